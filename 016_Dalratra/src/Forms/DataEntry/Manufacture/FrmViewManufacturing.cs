/*
 * Shows designated and manufactured items, each as an items grid above an accounts grid. After
 * load, the combo switches the outer split between side-by-side (index 0) and stacked (index 1),
 * and the checkbox hides or shows both accounts grids.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Xtra.Enums;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class FrmViewManufacturing : Dalratra.Controls.Forms.XtrCloseForm
    {
        public FrmViewManufacturing()
        {
            InitializeComponent();
        }

        #region -- Events --

        private void FrmViewManufacturing_FormLoaded(object sender, EventArgs e)
        {
            GrForManufactDetails.Text = Term("Designated") + " " + Term("Items");
            GrManufacturedDetails.Text = Term("Manufactured") + " " + Term("Items");

            //الترتيب
            Cmb.AddItem(0, "Items-Stock-Acc");
            Cmb.AddItem(1, "Stock-Acc-Items");
            // Index 1 matches the stacked layout the designer already sets.
            Cmb.SelectedIndex = 1;

            // The designer starts this box checked, so clearing it hides the accounts grids by
            // default through Chk_CheckedChanged.
            Chk.Checked = false;
        }
        private void Cmb_SelectedIndexChanged(object sender, EventArgs e)
        {
            switch (Dalratra.Classes.SpFun.CInt(Cmb.SelectedIndex))
            {
                case 0:
                    obdavoSplitContainer1.Orientation = Orientation.Vertical;
                    break;
                case 1:
                    obdavoSplitContainer1.Orientation = Orientation.Horizontal;
                    break;
            }
        }
        private void Chk_CheckedChanged(object sender, EventArgs e)
        {
            // One value drives both panels, so the two accounts grids are always hidden or shown
            // together.
            obdavoSplitContainer2.Panel2Collapsed = obdavoSplitContainer3.Panel2Collapsed = !Chk.Checked;
        }
        #endregion
    }
}
