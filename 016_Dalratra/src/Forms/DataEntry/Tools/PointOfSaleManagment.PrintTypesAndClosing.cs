/*
 * Handles the point-of-sale management form's print-type editing, its reload on closing, grid
 * resizing and reactions to two combo boxes. Editing print types opens a POS form chosen by the
 * selected window-form code, prepared for the current guide.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.TouchPOS;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.HTMLPrint;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class PointOfSaleManagment : FormDataEntryXtra
    {
        private void BtEditPrintTypes_Click(object sender, EventArgs e)
        {
            POS f = null;
            // The window-form code picks the form: 11 uses the touch form, 8 and 7 their own
            // forms, and any other value the base POS.
            switch (SpFun.CInt(CmbWinForm.Value))
            {
                case 11:
                    FrmTouchPOS f2 = new FrmTouchPOS {Name = CurrentGuide};
                    f2.Prepare();
                    f2.Text = DatabaseValues.BillName(CurrentGuide);
                    // The touch case opens the HTML print preview directly and returns, so it
                    // skips the RecordPrint command below.
                    new FrmHTMLPrintPreview(f2).ShowMe(f2,CurrentGuide,null);
                    return;
                case 8:
                    f = new FrmPOS8();
                    break;
                case 7:
                    f = new FrmPOS7();
                    break;
                default:
                    f = new POS();
                    break;
            }
            // The current guide is stored as the Identify key, then the form is prepared and the
            // RecordPrint command runs on it.
            f.KeysToSave[DataEntryKeys.Identify] = CurrentGuide;
            f.Prepare();
            DataEntryMethods.RunFormCommand(f, FormCommand.RecordPrint);
        }

        private void PointOfSaleManagment_FormClosed(object sender, FormClosedEventArgs e)
        {
            // POS data is reloaded once this form closes.
            DatabaseOperations.LoadPOS();
        }

        private void xtrAnderControl1_SizeChanged(object sender, EventArgs e)
        {
            // The grid keeps a 95-pixel gap; a 400-high control gives a 305-high grid.
            Grd.Height = xtrAnderControl1.Height - 95;
        }

        private void CmbPostToBill_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The default-account checkbox shows only when an item after the first is selected.
            ChkDefAcc.Visible = CmbPostToBill.SelectedIndex>0;
        }

        private void CmbWinForm_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Changes made while showing data or setting a new record are ignored, so only user
            // selections are remapped.
            if (InShowData || InSetNewRecord) return;
            int cod= (int)EnCoding.Val(CmbWinForm.Value);
            // The value is rewritten only when ChangPOSCase returns a different code.
            int namecod = ChangPOSCase(cod);
            if (namecod != cod)
                CmbWinForm.SetValue(namecod);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
