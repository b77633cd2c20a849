/*
 * On form load, copies the main form's Lpdng text into the read-only box, unless
 * DatabaseValues.DnxExist() returns false.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools.Messages
{
    public partial class FrmAllInfo : XtrForm
    {
        public FrmAllInfo()
        {
              InitializeComponent();
        }

        private void FrmAllInfo_FormLoaded(object sender, EventArgs e)
        {
            Rc.RightToLeft = RightToLeft.No;
            // Stays empty when that check fails, so the box then shows no text.
            var toDisplay = "";
            if (DatabaseValues.DnxExist())
                toDisplay = Program.MainForm.Lpdng.Text;
            Rc.Text = toDisplay;
        }
    }
}
