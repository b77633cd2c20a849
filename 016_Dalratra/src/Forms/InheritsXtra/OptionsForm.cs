/*
 * Builds an options dialog on DataForm, with a collapsible checkbox panel on the left and Close
 * and Accept buttons at the bottom right that move whenever the form is resized.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.InheritsXtra
{
    public partial class OptionsForm : DataForm
    {
        public OptionsForm()
        {
            InitializeComponent();
            WithMsg = IsXtrDataEntry = false;
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
        }

        private void OptionsForm_SizeChanged(object sender, EventArgs e)
        {
            // The offsets put Accept 116 pixels right of Close, which leaves a 9-pixel gap between
            // the two 107-wide buttons.
            BtAccept.Top = BtClose.Top = Height - 77;
            BtAccept.Left = Width - 132;
            BtClose.Left = Width - 248;
        }

        private void OptionsForm_Shown(object sender, EventArgs e)
        {
        }
    }
}
