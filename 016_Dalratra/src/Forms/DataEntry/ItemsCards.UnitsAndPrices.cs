/*
 * Keeps an item card's second and third units in step with its base unit. Changing a unit factor
 * rescales that unit's prices and dimensions and turns its price fields on or off. Record events
 * generate the item code, load last purchase prices and the variable-unit grid, and can cancel a
 * save. A save is cancelled when component ratios do not reach 100 and the user declines, when
 * variable units are invalid, or when a unit factor already used in stored quantities is changed.
 * The InShowData flag stops recalculation while a record is being displayed, and lcCange stops
 * ResetPrices from re-entering itself.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry
{
    public partial class ItemsCards : FormDataEntryXtra
    {
        /// <summary>
        /// Works out the second and third unit prices by multiplying each base price by that unit's
        /// factor. For example, Tagp 10 with TxFactor2 12 gives Tagp2 120. Only Tagp, Twp, Tep and
        /// Tsc are scaled here.
        /// </summary>
        private void ResetPrices()
        {
            // Returning while InShowData is set keeps the loaded prices from being overwritten.
            // While lcCange is true, any nested call returns at once, so setting the price values
            // below cannot start another recalculation.
            if (lcCange || InShowData) return;
            lcCange = true;
            Tagp2.Value = Tagp.Value * TxFactor2.Value;
            Twp2.Value = Twp.Value * TxFactor2.Value;
            Tep2.Value = Tep.Value * TxFactor2.Value;
            Tsc2.Value = Tsc.Value * TxFactor2.Value;

            Tagp3.Value = Tagp.Value * TxFactor3.Value;
            Twp3.Value = Twp.Value * TxFactor3.Value;
            Tep3.Value = Tep.Value * TxFactor3.Value;
            Tsc3.Value = Tsc.Value * TxFactor3.Value;
            lcCange = false;
        }
        /// <summary>
        /// The unit 2 fields are enabled only when the base unit text is not blank after trimming.
        /// A unit of only spaces therefore disables them.
        /// </summary>
        private void PrepareUnit2()
        {
            bool b = CmbUnit.Text.Trim().Length > 0;
            CmbUnt2.Enabled = b;
            Rdu2.Enabled = b;
            TxBarcode2.Enabled = b;
            TxFactor2.Enabled = b;
        }

        private void TxBarcode2_TextChanged(object sender, EventArgs e)
        {
            PrepareUnit3();
        }

        /// <summary>
        /// The text change both re-evaluates unit 3 and rescales prices. Field enabling and
        /// dimension rescaling happen in TxFactor2_ValueChanged.
        /// </summary>
        private void TxFactor2_TextChanged(object sender, EventArgs e)
        {
            PrepareUnit3();
            ResetPrices();

        }
        /// <summary>
        /// Scales each base dimension by both factors at once. For example, NmbDWeight 2 with
        /// TxFactor3 24 gives NmbDWeight3 48. Either factor changing therefore recomputes both
        /// units. Unlike ResetPrices, there is no lcCange guard.
        /// </summary>
        private void ResetDimensions()
        {
            if (InShowData) return;
            NmbDHieght3.Value = NmbDHieght.Value * TxFactor3.Value;
            NmbDHieght2.Value = NmbDHieght.Value * TxFactor2.Value;
            NmbDLength3.Value = NmbDLength.Value * TxFactor3.Value;
            NmbDLength2.Value = NmbDLength.Value * TxFactor2.Value;
            NmbDQty3.Value = NmbDQty.Value * TxFactor3.Value;
            NmbDQty2.Value = NmbDQty.Value * TxFactor2.Value;
            NmbDWeight3.Value = NmbDWeight.Value * TxFactor3.Value;
            NmbDWeight2.Value = NmbDWeight.Value * TxFactor2.Value;
            NmbDWidth3.Value = NmbDWidth.Value * TxFactor3.Value;
            NmbDWidth2.Value = NmbDWidth.Value * TxFactor2.Value;
        }

        private void CmbUnt3_TextChanged(object sender, EventArgs e)
        {
            CheckUnit3();
        }

        private void TxBarcode3_TextChanged(object sender, EventArgs e)
        {
            CheckUnit3();
        }

        private void TxFactor3_TextChanged(object sender, EventArgs e)
        {
            CheckUnit3();
            ResetPrices();
        }

        private void CmbUnit_TextChanged(object sender, EventArgs e)
        {
            PrepareUnit2();
        }

        private void CmbUnt2_TextChanged(object sender, EventArgs e)
        {
            PrepareUnit3();
        }

        /// <summary>
        /// The code is regenerated first. The group's default tax is applied only when a group is
        /// chosen, so clearing the group leaves NmbTax as it was.
        /// </summary>
        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            ChangeCode();
            if (SrhGroup.Value.Length > 0)
                NmbTax.Value = DatabaseValues.DefaultGroupTax(SrhGroup.Value);
        }
        /// <summary>
        /// Skipped while a record is being shown, so an existing item keeps its stored code. With
        /// an empty group, the code is cleared.
        /// </summary>
        private void ChangeCode()
        {
            if (!InShowData)
            {
                if (SrhGroup.Value.Length > 0)
                    TxCode.Text = DatabaseValues.NewProductCode(SrhGroup.Value, 1);
                else TxCode.Text = "";
            }
        }
        /// <summary>
        /// DataChanged is reset after ChangeCode writes TxCode, so the generated code alone does
        /// not count as an edit.
        /// </summary>
        private void ItemsCards_DataRecordNew(object sender, EventArgs e)
        {
            ChangeCode();
            DataChanged = false;
            BtEditUnits.Visible = false;
            TvAutoSaveVariableUnits.NewRecord();
        }
        private void LoadItemsOptions()
        {
            // Each uniqueness flag is the inverse of the matching repetition setting.
            TxItemName.IsUnique = !DatabaseProperties.AllowItemsNameRepetition;
            TxLatinName.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("AllowProductName2Repetition");
        }

        private void ItemsCards_Shown(object sender, EventArgs e)
        {
            LoadItemsOptions();
            // The search text is copied into the name only when no record is current, that is, for
            // a new card.
            if (CurrentGuide.Length == 0 && Statics.DynamicSearchText.Length > 0)
                TxItemName.Text = Statics.DynamicSearchText;
            TvAutoSaveVariableUnits.ColumnsSort = new string[] { "UNIT_NAME", "BARCODE", "UNIT_FACTOR", "UNIT_NAME_CODE" };
        }

        private void ItemsCards_FormLoaded(object sender, EventArgs e)
        {
            LocalPrepare();
        }

        private void CmbProductType_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Returns true to cancel the save. The check runs only when TvGr has more than one row.
        /// The ratio total is cut to an integer, so 99.6 becomes 99 and raises the prompt, while
        /// 100.4 becomes 100 and passes. A total of 0 skips the prompt. When the prompt is shown,
        /// the save is cancelled if the answer is false.
        /// </summary>
        private bool CheckRatios()
        {
            if (TvGr.Rows.Count > 1)
            {
                double Ptg = 0;
                for (int i = 0; i < TvGr.Rows.Count; i++)
                {
                    Ptg += SpFun.CNumber(TvGr["RATIO", i]);
                }
                Ptg = (int)Ptg;
                if (Ptg > 0 && (Ptg != 100))
                    return !SpFun.BooleanMessege("WillProduce%doNotEqual100! ProceedWithoOutput?");
            }
            return false;
        }

        private void BtCalc_Click(object sender, EventArgs e)
        {
            // AgentPrice is the default, so a CmbPrice value that matches no case below is priced
            // as AgentPrice.
            PriceType currentPriceType = PriceType.AgentPrice;
            double sum = 0;
            string item;
            switch (SpFun.CString(CmbPrice.SelectedValue))
            {
                case "Agent":
                    currentPriceType = PriceType.AgentPrice;
                    break;
                case "Wholesale":
                    currentPriceType = PriceType.WholePrice;
                    break;
                case "EndUser":
                    currentPriceType = PriceType.EndUserPrice;
                    break;
                case "CostAverage":
                    currentPriceType = PriceType.CostAverage;
                    break;
                case "StanderCost":
                    currentPriceType = PriceType.StanderCost;
                    break;
                case "SalePrice5":
                    currentPriceType = PriceType.Price5;
                    break;
                case "SalePrice6":
                    currentPriceType = PriceType.Price6;
                    break;
                case "LastPurchasePrice":
                    currentPriceType = PriceType.LastPurchasePrice;
                    break;
                case "MaxPurchasePrice":
                    currentPriceType = PriceType.MaxPurchasePrice;
                    break;
                case "MinPurchasePrice":
                    currentPriceType = PriceType.MinPurchasePrice;
                    break;
            }

            // Each row's ratio becomes its item price in the default currency for that row's
            // warehouse, times its UNIT_FACTOR. The ratios are then turned into percentages of the
            // total. For example, 30 and 10 become 75 and 25.
            item = "";
            for (int i = 0; i < TvGr.Rows.Count; i++)
            {
                // Zeroing first means a row with no item code neither keeps an old ratio nor
                // counts toward the sum.
                TvGr["RATIO", i] = 0;
                item = SpFun.CString(TvGr["ITEM_CODE", i]);
                if (item.Length > 0)
                {
                    TvGr["RATIO", i] = DatabaseValues.ItemPrice(
                        item,
                        "", (int)SpFun.CNumber(TvGr["WAREHOUSE", i]),
                                                currentPriceType, DatabaseProperties.DefaultCurrency, 1) * SpFun.CNumber(TvGr["UNIT_FACTOR", i]);
                    sum += SpFun.CNumber(TvGr["RATIO", i]);
                }
            }


            SpFun.MsgBox(Term("TotalPriceOfTheGroup") + ": " + sum.ToString(DatabaseProperties.ValuesFormat));
            // The sum > 0 guard prevents dividing by zero. Rows with a ratio of 0 stay 0.
            if (sum > 0)
                for (int i = 0; i < TvGr.Rows.Count; i++)
                    if (SpFun.CNumber(TvGr["RATIO", i]) > 0)
                    {
                        TvGr["RATIO", i] = SpFun.CNumber(TvGr["RATIO", i]) * 100 / sum;
                    }
        }

        private void ItemsCards_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The variable-unit check runs only if the ratio check did not already cancel the
            // insert.
            e.Cancel = CheckRatios();
            if (!e.Cancel) e.Cancel = !CheckVariableUnits();
        }

        /// <summary>
        /// Passes at once unless units are in VariableUnits mode. On failure, it presses
        /// obdavoToggleButton4 when that button is visible, then shows the error on the
        /// variable-unit grid.
        /// </summary>
        private bool CheckVariableUnits()
        {
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits) return true;
            if (CheckVarUnit()) return true;
            else
            {
                if (obdavoToggleButton4.Visible)
                {
                    obdavoToggleButton4.Pressed = true;
                }
                ShowError(TvAutoSaveVariableUnits);
                return false;
            }
        }

        /// <summary>
        /// The check succeeds when at least one row has a unit name, a factor above 0 and a
        /// first-cell ImageIndex below 1. Among those rows, non-blank UNIT_NAME_CODE values must be
        /// unique. Rows with ImageIndex 1 or more are ignored entirely. For example, codes A, B, A
        /// fail on the third row.
        /// </summary>
        private bool CheckVarUnit()
        {
            if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits) return true;
            else
            {
                System.Collections.Generic.List<string> UnitsName = new System.Collections.Generic.List<string>();
                bool OneItemAtList = false;
                string UnitName = "";

                for (int i = 0; i < TvAutoSaveVariableUnits.Rows.Count; i++)
                {
                    if (!SpFun.NoText(TvAutoSaveVariableUnits["UNIT_NAME", i]) && SpFun.CNumber(TvAutoSaveVariableUnits["UNIT_FACTOR", i]) > 0)
                    {
                        if (TvAutoSaveVariableUnits.Cells[i, 0].ImageIndex < 1)
                        {
                            UnitName = SpFun.CString(TvAutoSaveVariableUnits["UNIT_NAME_CODE", i]);
                            if (!SpFun.NoText(UnitName))
                            {
                                // List IndexOf uses the default string equality, so the comparison
                                // is case-sensitive and "A" and "a" count as different codes.
                                if (UnitsName.IndexOf(UnitName) >= 0)
                                {
                                    TvAutoSaveVariableUnits.ShowError("SameUnitNameCodeCannotBeUsedMoreThanOnce!", i);
                                    return false;
                                }
                                UnitsName.Add(UnitName);
                            }
                            OneItemAtList = true;
                        }
                    }
                }
                return OneItemAtList;
            }
        }

        private void CheckAll()
        {
            CheckUnit2();
            CheckUnit3();
        }

        /// <summary>
        /// Cancels the update when the ratios are rejected. It also cancels when a unit factor that
        /// was stored above 0 has changed and stk_guides_items holds rows with a non-zero quantity
        /// for this item in that unit. For example, a stored factor of 12 edited to 10 with one
        /// such row is blocked. A stored factor of 0 may be changed freely.
        /// </summary>
        private void ItemsCards_BeforeDataUpdate(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = CheckRatios();
            if (!e.Cancel)
            {
                if (MyReader.GetDouble("SECOND_UNIT_FACTOR") > 0)
                {
                    if (TxFactor2.Value != MyReader.GetDouble("SECOND_UNIT_FACTOR"))
                    {
                        if (SpFun.GetNumber("select count(*) from stk_guides_items where UNIT2=" + CurrentGuide + " and quantity <> 0", DataAccessingType.Single) > 0)
                        {
                            SpFun.MsgBox("This operation is banned because there are Guides or an Inventories registrated Second Unit of the product!");
                            e.Cancel = true;
                            // The return skips the other factor check and the variable-unit check,
                            // since the update is already cancelled.
                            return;
                        }
                    }
                }

                if (MyReader.GetDouble("THIRD_UNIT_FACTOR") > 0)
                {
                    if (TxFactor3.Value != MyReader.GetDouble("THIRD_UNIT_FACTOR"))
                    {
                        if (SpFun.GetNumber("select count(*) from stk_guides_items where UNIT3=" + CurrentGuide + " and quantity <> 0", DataAccessingType.Single) > 0)
                        {
                            SpFun.MsgBox("This operation is banned because there are Guides or an Inventories registrated Thired Unit of the product!");
                            e.Cancel = true;
                            return;
                        }
                    }
                }

            }
            // Update calls CheckVarUnit directly, so a failure here does not press the toggle
            // button or show the grid error the way insert does.
            if (!e.Cancel) e.Cancel = !CheckVarUnit();
        }

        /// <summary>
        /// A non-admin user whose PRICE_S is above NmbLstPr1.MinSecurity sees "-" in disabled
        /// fields and nothing is queried. Otherwise, if INV_LASTPURCHASEPURCHASES has a row for
        /// this item, the base price is scaled by that row's factors rather than by the form's. For
        /// example, price 5 with factor 12 gives 60. With no row, the fields are left as they were.
        /// </summary>
        private void ShowLastPurchasePrice()
        {
            if (!Statics.IsAdminGroup)
            {
                if (SpFun.CInt(MyReader["PRICE_S"]) > NmbLstPr1.MinSecurity)
                {
                    NmbLstPr1.Value = NmbLstPr2.Value = NmbLstPr3.Value = 0;
                    NmbLstPr1.Text = NmbLstPr2.Text = NmbLstPr3.Text = Translator.Term("-");
                    NmbLstPr1.Enabled = NmbLstPr2.Enabled =
                                        NmbLstPr3.Enabled = false;
                    return;
                }
            }
            Classes.TBReader tb = SpFun.GetTBReader("select * from INV_LASTPURCHASEPURCHASES WHERE ITEM_ID=" + CurrentGuide, DataAccessingType.Single);
            if (tb.Read())
            {
                NmbLstPr1.Value = DatabaseValues.ItemPrice(CurrentGuide, 1, PriceType.LastPurchasePrice);
                NmbLstPr2.Value = NmbLstPr1.Value * SpFun.CNumber(tb["SECOND_UNIT_FACTOR"]);
                NmbLstPr3.Value = NmbLstPr1.Value * SpFun.CNumber(tb["THIRD_UNIT_FACTOR"]);
                NmbLstPr1.Enabled = NmbLstPr2.Enabled =
                                    NmbLstPr3.Enabled = true;
                NmbLastP.Value = DatabaseValues.ItemPrice(CurrentGuide, 1, PriceType.LastPurchasePrice);
            }
        }

        private void ItemsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            // Unt2Active and Unt3Active come from the stored factors, not from the form fields.
            Unt2Active = SpFun.CNumber(MyReader["SECOND_UNIT_FACTOR"]) > 0;
            Unt3Active = SpFun.CNumber(MyReader["THIRD_UNIT_FACTOR"]) > 0;
            ShowLastPurchasePrice();

            // Each unit's price fields are editable only while its factor is above 0.
            Twp2.Enabled = Tep2.Enabled = Tprc52.Enabled =
            Tprc62.Enabled = Tprc72.Enabled = Tsc2.Enabled = Tagp2.Enabled = TxFactor2.Value > 0;
            Twp3.Enabled = Tep3.Enabled = Tprc53.Enabled =
            Tprc63.Enabled = Tprc73.Enabled = Tsc3.Enabled = Tagp3.Enabled = TxFactor3.Value > 0;
            BtEditUnits.Visible = true;
            NmbTax.Enabled = !ChkNotTaxable.Checked;
            PrepareUnit3();
            CheckUnit3();
            PrepareUnit2();
            TvAutoSaveVariableUnits.Enabled = true;
            XtrGridTools.ShowGridData(TvAutoSaveVariableUnits, null, CurrentGuide, "", "", false);
            // Only rows from the item's highest TRAN_SERIAL are read. Each matching grid row,
            // found by comparing its Key with UNIT_NAME, has its UNIT_FACTOR cell made writable.
            // No cell is made read-only here.
            Classes.TBReader TB = SpFun.GetTBReader("select * from inv_variable_units where ITEM_CODE=" + CurrentGuide + " and TRAN_SERIAL = (select MAX(TRAN_SERIAL) from inv_variable_units where ITEM_CODE = " + CurrentGuide + " ) ", DataAccessingType.Multiple);
            while (TB.Read())
            {
                for (int i = 0; i < TvAutoSaveVariableUnits.Rows.Count; i++)
                {
                    if (SpFun.IsEqualString(TvAutoSaveVariableUnits.Rows[i].Key, TB["UNIT_NAME"]))
                    {
                        TvAutoSaveVariableUnits.Cells[i, "UNIT_FACTOR"].ReadOnly = iGBool.False;
                        // The break stops at the first matching grid row, so each unit read
                        // unlocks at most one row.
                        break;
                    }
                }
            }
        }

        /// <summary>
        /// Enables the unit 2 price fields by factor and rescales dimensions. Prices are rescaled
        /// by the TextChanged handler instead.
        /// </summary>
        private void TxFactor2_ValueChanged(object sender, EventArgs e)
        {
            Twp2.Enabled = Tep2.Enabled = Tprc52.Enabled =
            Tprc62.Enabled = Tprc72.Enabled = Tsc2.Enabled = Tagp2.Enabled = TxFactor2.Value > 0;
            ResetDimensions();
        }

        /// <summary>
        /// This mirrors TxFactor2_ValueChanged for the third unit. ResetDimensions recomputes both
        /// units regardless of which factor changed.
        /// </summary>
        private void TxFactor3_ValueChanged(object sender, EventArgs e)
        {
            Twp3.Enabled = Tep3.Enabled = Tprc53.Enabled =
            Tprc63.Enabled = Tprc73.Enabled = Tsc3.Enabled = Tagp3.Enabled = TxFactor3.Value > 0;
            ResetDimensions();
        }
    }
}
