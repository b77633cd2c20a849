/*
 * Shows a companion control only while the combo box's last item is selected, checked again on
 * each selection change; with an empty list Count - 1 is -1, so having no selection also shows it.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Controls
{
    public class XtrOtherSet
    {
        public Control CrOth;
        public XtrComboBox CrCmb;
        public XtrOtherSet (Control ForCrOth, XtrComboBox ForCrCmb)
        {
            CrOth = ForCrOth;
            CrCmb = ForCrCmb;
            CrCmb.SelectedIndexChanged += new EventHandler(CrCmb_SelectedIndexChanged);
        }

        void CrCmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            CrOth.Visible = CrCmb.Items.Count - 1 == CrCmb.SelectedIndex;
        }
    }
}
