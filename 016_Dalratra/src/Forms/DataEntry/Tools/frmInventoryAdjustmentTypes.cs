/*
 * Fills the entry form's lists after it loads, changes the red label when one option is toggled,
 * and reloads adjustment types once the form closes. Each row from one reader goes to the decrease
 * or increase combo by the sign of IsInt. Each price row feeds the same id and text pair to three
 * combos.
 */
using System;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls;
using XTC = Dalratra.Controls.EnterDataXtra.XtrDataCombo;
using Dalratra;

namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class FrmInventoryAdjustmentTypes : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public FrmInventoryAdjustmentTypes()
        {
            InitializeComponent();
            // Fixes the BillType entry of KeysToSave when the form is built, before any load runs.
            KeysToSave["BillType"] = ll.bs("117340");
            SecurityType = global::Dalratra.SecurityType.ByAllow;
        }

        void LocalPrepare()
        {
            using (var rse = SpFun.GetTBReader(ll.bs("1154362")))
            {
                while (rse.Read())
                { 
                    // A negative IsInt goes to CmpOut and zero or above to CmpIn; for example -1
                    // goes to CmpOut and 0 goes to CmpIn.
                    if (SpFun.CNumber(rse["IsInt"]) < 0)
                    {
                        // The value is always Description, while the shown text uses the current
                        // language's column and falls back to the other column when that one is
                        // empty.
                        if (ProgramLanguage.IsSecondLang)
                            CmpOut.AddItem(rse["Description"], SpFun.NoText(rse["DescriptionL2"]) ? SpFun.CString(rse["Description"]) : SpFun.CString(rse["DescriptionL2"]), null);
                        else
                            CmpOut.AddItem(rse["Description"], SpFun.NoText(rse["Description"]) ? SpFun.CString(rse["DescriptionL2"]) : SpFun.CString(rse["Description"]), null);
                    }
                    else
                    {
                        if (ProgramLanguage.IsSecondLang)
                            CmpIn.AddItem(rse["Description"], SpFun.NoText(rse["DescriptionL2"]) ? SpFun.CString(rse["Description"]) : SpFun.CString(rse["DescriptionL2"]), null);
                        else
                            CmpIn.AddItem(rse["Description"], SpFun.NoText(rse["Description"]) ? SpFun.CString(rse["DescriptionL2"]) : SpFun.CString(rse["Description"]), null);
                    }
                }
            }
            foreach (DataRow r in DatabaseValues.PricesTable(true).Rows)
            {
                CmpPriceType.AddItem(SpFun.CInt(r[ll.bs("23232")]), SpFun.CString(r[ll.bs("111078")]));
                CmbInput.AddItem(SpFun.CInt(r[ll.bs("23232")]), SpFun.CString(r[ll.bs("111078")]));
                CmbOutput.AddItem(SpFun.CInt(r[ll.bs("23232")]), SpFun.CString(r[ll.bs("111078")]));
            }
            // The chained assignment runs right to left and selects the first price entry in all
            // three combos.
            CmbInput.SelectedIndex = CmbOutput.SelectedIndex = CmpPriceType.SelectedIndex = 0;
            PnlOptions.AddChoice(ll.bs("1154440"), ll.bs("1154472"), true);
            PnlOptions.AddChoice(ll.bs("1154510"), ll.bs("1154542"), true);
            // This third choice starts unchecked, and its key is the one PnlOptions_ItemChecked
            // watches.
            PnlOptions.AddChoice(ll.bs("1154578"), ll.bs("1154610"), false);
        }

        private void FrmInventoryAdjustmentTypes_FormLoaded(object sender, EventArgs e)
        {
            LocalPrepare();
        }

        private void FrmInventoryAdjustmentTypes_FormClosed(object sender, System.Windows.Forms.FormClosedEventArgs e)
        {
            DatabaseOperations.LoadInventoryAdjustmentTypes();
        }

        private void PnlOptions_ItemChecked(object sender, System.Windows.Forms.ItemCheckedEventArgs e)
        {
            // Only the third choice updates Lp1, with a different term for the checked and
            // unchecked states, passed through Term.
            if (e.Item.Name == ll.bs("1154578"))
            {
                Lp1.Text = Term(e.Item.Checked ? ll.bs("1155016") : ll.bs("1154662"));
            }
        }
    }
}
