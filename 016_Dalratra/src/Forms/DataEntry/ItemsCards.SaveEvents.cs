/*
 * Runs the item card's save-time work: it checks and adjusts values before an item is inserted or
 * updated, then writes extra item columns and the auto-saved variable-unit rows once the save has
 * succeeded. The insert and update success handlers share SetItemAlternative and SaveVariableUnits
 * and differ only in whether unit rows are saved as new rows. Price-level text handlers derive the
 * larger-unit prices from the base price. The lcCange flag keeps these handlers from re-entering
 * one another. The unit grid checks each row's barcode for duplicates before the row is stored.
 */
#region

using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;

#endregion

namespace Dalratra.Forms.DataEntry
{
    public partial class ItemsCards : InheritsXtra.FormDataEntryXtra
    {
        #region Items Limits
        
        private void TvGr_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            // This only applies in variable-unit mode. In that mode the row's LineNo value is
            // copied into its Unit cell just before the row is written.
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits) return;
            TvGr["Unit", e.RowIndex] = TvGr["LineNo", e.RowIndex];
        }
        
        #endregion

        private void SetItemAlternative()
        {
            // Writes the item's own guide into Alt, and also into VU and VUItem in variable-unit
            // mode. It stores the checkbox as 0 or 1 using Convert.ToByte.
            DataFunctions.ExcuteThis("Update Items Set Alt = '" + CurrentGuide + "' , AutoSaveVariableUnitItemUsageLevel = "
                + Convert.ToByte(xtrCheckBox1.Checked).ToString() +
                (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits
                ? ", VU = '" + CurrentGuide + "', VUItem = '" + CurrentGuide + "'"
                : "") + " Where Guide = '" + CurrentGuide + "'");
        }

        private void ItemsCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            SetItemAlternative();
            // Clears the cached limits held for this item so that later reads pick up the values
            // just saved.
            DatabaseProperties.DataItemsLimits.Clear(CurrentGuide);
            SaveVariableUnits(false);
        }

        
        private void ItemsCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            SetItemAlternative();
            // Passing true clears each qualifying unit row's key, so SaveAll stores the rows as
            // new records for the newly inserted item.
            SaveVariableUnits(true);
        }

        private bool VariableUnitUsed(string vu)
        {
            // Returns true only when the guide is non-empty, its Bill pack×amount sum is not
            // positive and its BillBom sum is exactly zero. For example, a Bill sum of 0 with a
            // BillBom sum of 5 gives false.
            if (string.IsNullOrEmpty(vu)) return false;
            if (
                SpFun.GetNumber(
                    "Select Sum(ItemPack * ItemAmount) sm From Bill Where ItemGuide = '" + vu + "'",
                    DataAccessingType.Tek) > 0) return false;
            return SpFun.GetNumber(
                "Select Sum(BomItemPack * BomItemAmount) sm From BillBom Where BomItemGuide = '" + vu + "'",
                DataAccessingType.Tek) == 0;
        }

        private void SaveVariableUnits(bool asInsert)
        {
            // Returns when the database uses a single unit. Otherwise, rows with no name or with a
            // Unit factor of zero or less are skipped and keep their current state. The rest get
            // level 1 and this item's guide before everything is saved.
            if (DatabaseProperties.UnitUsage == yUnitUsage.Unit) return;
            for (var i = 0; i < TvAutoSaveVariableUnits.Rows.Count; i++)
            {
                if (
                    SpFun.NoText(
                        TvAutoSaveVariableUnits["UnitName", i]) ||
                    SpFun.CNumber(TvAutoSaveVariableUnits["Unit", i]) <= 0) continue;
                TvAutoSaveVariableUnits.Rows[i].Level = 1;
                if (asInsert) TvAutoSaveVariableUnits.Rows[i].Key = "";
                TvAutoSaveVariableUnits["ItemGuide", i] = CurrentGuide;
            }
            TvAutoSaveVariableUnits.SaveAll();
            BillStaticTools.CheckForItem(CurrentGuide, true);
        }

        private void Tprc5_TextChanged(object sender, EventArgs e)
        {
            // InShowData stops recalculation while a record is being loaded. lcCange stops the
            // price fields set below from re-running these handlers. Example: a base price of 10
            // with factor 2 set to 12 sets Tprc52 to 120. A factor of zero or less leaves its
            // field unchanged.
            if (lcCange || InShowData) return;
            lcCange = true;
            if (TxFactor2.Value > 0) Tprc52.Value = Tprc5.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0) Tprc53.Value = Tprc5.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void Tprc6_TextChanged(object sender, EventArgs e)
        {
            if (lcCange || InShowData) return;
            lcCange = true;
            if (TxFactor2.Value > 0) Tprc62.Value = Tprc6.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0) Tprc63.Value = Tprc6.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void Tprc7_TextChanged(object sender, EventArgs e)
        {
            if (lcCange || InShowData) return;
            lcCange = true;
            if (TxFactor2.Value > 0) Tprc72.Value = Tprc7.Value * TxFactor2.Value;
            if (TxFactor3.Value > 0) Tprc73.Value = Tprc7.Value * TxFactor3.Value;
            lcCange = false;
        }

        private void BtEditUnits_Click(object sender, EventArgs e)
        {
            string otherUnit = "";
            // The key of the selected row, or an empty string when no cell is selected, is passed
            // to the command. Both unit grids are then reloaded to show its result.
            if (TvVariableUnits.CurCell != null)
                otherUnit = SpFun.CString(TvVariableUnits.CurCell.RowKey);
            DatabaseVoids.RunCommand("7", 0, CurrentGuide, otherUnit);
            XtrGridTools.ShowGridData(TvVariableUnits, CurrentGuide);
            XtrGridTools.ShowGridData(TvAutoSaveVariableUnits, null, CurrentGuide);
        }

        private void ChkNotTaxable_CheckedChanged(object sender, EventArgs e)
        {
            // When the item is marked non-taxable, the tax box is disabled. CheckBeforeSave then
            // zeroes the tax unless block cards are in use.
            NmbTax.Enabled = !ChkNotTaxable.Checked;
        }

        private void ItemsCards_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            CheckBeforeSave();
        }

        private void ItemsCards_DataWillBeUpdated(object sender, EventArgs e)
        {
            CheckBeforeSave();
        }

        private void ItemsCards_SaveButtonClicked(object sender, EventArgs e)
        {
            CheckAll();
        }

        private void TvAutoSaveVariableUnits_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            switch (TvAutoSaveVariableUnits.Cols[e.ColIndex].Key.ToLowerInvariant())
            {
                case "unit":
                    // Changing a row's unit resets its barcode to the item's default value.
                    TvAutoSaveVariableUnits["UnitBarcode", e.RowIndex] = DatabaseValues.ItemDefaultUint(CurrentGuide);
                    break;
                case "price":
                    // This only happens on an edit to the first row and only after the user
                    // confirms. Each later row with a positive Unit factor gets the first row's
                    // price multiplied by that factor. For example, 5 with factor 12 gives 60. The
                    // first row's own factor is not applied.
                    if (e.RowIndex == 0 && SpFun.BooleanMessegeYesNo("Copy value for all CU ?"))
                    {
                        double ucF = 0;
                        double valC = SpFun.CNumber(TvAutoSaveVariableUnits[e.ColIndex, e.RowIndex]);
                        if (valC > 0)
                        {
                            for (int i = 1; i < TvAutoSaveVariableUnits.Rows.Count; i++)
                            {
                                ucF = SpFun.CNumber(TvAutoSaveVariableUnits["Unit", i]);
                                if (ucF > 0) TvAutoSaveVariableUnits[e.ColIndex, i] = valC * ucF;
                            }
                        }
                    }
                    break;
            }
            // Rows added in the grid get the current item's guide so that they link to it when
            // saved.
            if (SpFun.NoText(TvAutoSaveVariableUnits["ItemGuide", e.RowIndex]))
                TvAutoSaveVariableUnits["ItemGuide", e.RowIndex] = CurrentGuide;
        }

        private void TvAutoSaveVariableUnits_RowWillBeSaved(XtrEnterDataGrid sender, RowEventArgs e)
        {
            e.Cancel = !BarcodeAllow(e.RowIndex);
        }

        private bool BarcodeAllow(int Rw)
        {
            TvAutoSaveVariableUnits.ClearError(Rw);
            if (BillStaticTools.AllowDuplicateBarcode) return true;
            var barcode = SpFun.CString(TvAutoSaveVariableUnits["UnitBarcode", Rw]);
            if (SpFun.NoText(barcode)) return true;
            // Single quotes in the barcode are doubled. For a row that already exists, its own
            // Guide is excluded so that it is not counted as a duplicate of itself.
            string stSql = " Select Count(*) From ItemUnits Where UnitBarcode = '" +
                           barcode.Replace("'", "''") + "'";
            if (!SpFun.NoText(TvAutoSaveVariableUnits.Rows[Rw].Key))
                stSql = stSql + " And Guide <> '" + TvAutoSaveVariableUnits.Rows[Rw].Key + "'";
            if (SpFun.GetNumber(stSql, DataAccessingType.Tek) > 0)
            {
                // The message is shown on the row, and returning false makes RowWillBeSaved cancel
                // that row's save.
                TvAutoSaveVariableUnits.ShowError(
                    Term("Duplicates") +
                    " ويرجى التأكد هنا من عدم تكرار قيممة" + TvAutoSaveVariableUnits.Cols["UnitBarcode"].Text
                    , Rw);
                return false;
            }
            return true;
        }
        private void ItemsCards_DataWillBeDeleted(object sender, EventArgs e)
        {
            // Removes all unit rows of the item as it is about to be deleted.
            DataFunctions.ExcuteThis("Delete From ItemUnits Where ItemGuide = '" + CurrentGuide + "'");
        }

        private void BtEditAllVU_Click(object sender, EventArgs e)
        {
            var frm = new FrmCustomVUnits();
            frm.ShowMe(this);
        }
        
        private void CheckBeforeSave()
        {
            if (!DatabaseProperties.IsUsingBlockCards && !NmbTax.Enabled) NmbTax.Value = 0;
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are disposed only on an explicit dispose, before the base
            // form releases its own resources.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
