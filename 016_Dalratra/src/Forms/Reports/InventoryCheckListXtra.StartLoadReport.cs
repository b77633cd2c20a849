/*
 * Fills the eTv detail grid with one row per stock record read from RpData, after choosing the
 * source view, price column, unit mode and store display from the form's controls and general
 * database properties. For each record the final balance is the opening amount vInit plus the
 * movement vMove. Rows whose rounded balance is zero are skipped unless option 5 is checked.
 * Quantities are either split into the two larger units plus a base remainder (negative unit
 * number) or converted into a single unit, and each row gets a cost and total. Running sums go to
 * the footer, filters to the header, and LoadHead runs last.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;

using Dalratra;
using Dalratra.Classes;
using System.Data.SqlClient;
using System.Data.Sql;
using System.Data.SqlTypes;

using Dalratra.Forms.Reports;
using Dalratra.Forms.Inherits;



using EvteRio.Windows.iGridLib;


namespace Dalratra.Forms.Reports
{
    public partial class InventoryCheckListXtra : Dalratra.Forms.Inherits.FinalReport
    {
        #region End Load definitions

        private void StartLoadReport()
        {
            // Emptied so that CustomPriceField is still empty when TotalValueField is computed
            // below; it only gets its "AverageCost" value after that.
            CustomPriceField = "";

             bool CostByDate = !DatabaseProperties.GeneralProperties.GetBoolean("28d8b9e3c0174f");
             // When RateByDate is true, each row's rate comes from its vRate column and Dr1Rate
             // stays 1, so no currency division is applied.
             RateByDate = DatabaseProperties.GeneralProperties.GetBoolean("17eae0e34f974d");

             // Option 2 and DetailSerials together pick one of four views; the serial variants add
             // the SerialNumber column read at the end of each row.
             if (ChkOptions[2].Checked)
                 RPSource = DetailSerials ? "vwInventoryWS" : "vwInventoryW";
             else
                 RPSource = DetailSerials ? "vwInventoryS" : "vwInventory";

             // Only price index 3 selects the plain "Cost" column; every other index uses
             // "AverageCost".
             if (CmbPrice.SelectedIndex == 3) DataStockedItemsField = "Cost"; else DataStockedItemsField = "AverageCost";

             // Gives the id field plus the date column qualified by the chosen view, e.g. IdField
             // "A", view "vwInventory", DateRefField "B" gives "A,vwInventory.B".
             DateField = IdField + "," + RPSource + "." + DateRefField;

             // The store goes into the header-style ShowStore path only when a store is picked and
             // neither store column is visible; otherwise ShowStore simply follows the visibility
             // of those columns.
             bool _ShowStore = (SrhStore.Value.Length > 0 && !FieldIsVisible("FStore") && !FieldIsVisible("TStore"));
             string _FStore = "";
             string _TStore = "";
             string _StoreFilter = "";
             if (_ShowStore)
             {
                 if (SrhStore.Value.Length > 0)
                 {
                     ShowStore = true;
                     _StoreFilter = SrhStore.Text;
                     long StoreNumber;
                     // If Value is not a number, TryParse leaves StoreNumber at 0, and that 0 is
                     // what the two queries below receive.
                     long.TryParse(SrhStore.Value, out StoreNumber);
                     _FStore = SpFun.GetString(" WHERE (LFNumber = SN AND SN = " + StoreNumber + ")", DataAccessingType.ExecuteScalar);
                     _TStore = SpFun.GetString(" WHERE (LTNumber = SN AND SN = " + StoreNumber + ")", DataAccessingType.ExecuteScalar);
                 }
             }
             else
                 ShowStore = (FieldIsVisible("FStore") || FieldIsVisible("TStore"));

             // Option 5 keeps rows whose final balance rounds to zero.
             bool ShowBalance1 = ChkOptions[5].Checked;

             // With CustomPriceField empty, this is the price combo's value when an index above 0
             // is chosen; index 0 leaves it empty, which means cost is used.
             string TotalValueField = SpFun.IsEmpty(CustomPriceField, CmbPrice.SelectedIndex > 0 ? SpFun.CString(CmbPrice.SelectedValue) : "");
             AddToAdjusmentList = SrhStore.Value.Length > 0;

             // A negative unit number selects the split display below, 0 means each item's own
             // MasterUnit, and 5 or more turns on variable units, with 6 also making the variable
             // unit the default.
             int _UnitNumber = SpFun.CInt(CmbUnit.SelectedValue);
             UseVariableUnit = _UnitNumber >= 5;
             if (UseVariableUnit) DefaultVariableUnit = _UnitNumber == 6;
             
             // Kept separately because a row can overwrite UnitNumber; it is reset from
             // _UnitNumber at the start of every row.
             int UnitNumber = _UnitNumber;

             CustomPriceField = "AverageCost";
             // If a price index is chosen but the combo gives no column name, the average cost
             // column is used as the price column.
             if (SpFun.NoText(TotalValueField) && CmbPrice.SelectedIndex > 0) TotalValueField = CustomPriceField;
             // RpData may return null; that case is handled inside the try so the finally block
             // still runs.
             SqlDataReader DataReader = RpData();

             // Clears earlier rows so a reload does not append to the previous result.
             eTv.Details.Rows.Clear();

             double Dr1Unit = 0;
             double Dr2Unit = 0;

             // Dr1Rate is the divisor that converts stored prices by the form's rate.
             double Dr1Rate = RateByDate ? 1 : (double) NmbRate.Value;

            bool unitIsCost = true;
            // CostAverage marks the unit cost as not to be divided by the rate in the single-unit
            // branch; the last-purchase, by-date and FIFO prices force the divisor to 1.
            switch (MyPrice)
            {
                case PriceType.CostAverage:
                    unitIsCost = false;
                    break;
                case PriceType.LastPurchasePrice:
                case PriceType.CostByDate:
                case PriceType.FIFO:
                    Dr1Rate = 1;
                    break;
            }
             // Decimal places of the quantity format, e.g. "#,0.000" gives 3 and a format without
             // a point gives 0; used to round the final balance.
             int NumberOfDecimals = DatabaseProperties.QuantityFormat.IndexOf(".") >= 0 ? DatabaseProperties.QuantityFormat.Split('.')[1].Length : 0;

             if (SpFun.NoText(CustomPriceField)) CustomPriceField = "AverageCost";
             
             // Running sums for the footer; they add whatever units each row ends up in.
             double TotalFinalValue = 0;
             double TotalFinalMove = 0;
             double TotalFinalBalance = 0;
             double TotalFinalCost = 0;
             // Without a price column name, the row is forced to cost mode so the cost column is
             // read instead of a price column with no name.
             if (!PrcIsCost && SpFun.NoText(TotalValueField)) PrcIsCost = true;

             try
             {
                 if (DataReader == null)  return;
                 while (DataReader.Read())
                 {
                     UnitNumber = _UnitNumber;
                     double pFinalBalance = SpFun.CNumber(DataReader["vInit"]);
                     double FinalBalance = SpFun.CNumber(DataReader["vMove"]) + pFinalBalance;
                     // With 3 decimals a balance of 0.0004 rounds to 0, so the row is skipped
                     // unless option 5 is checked.
                     if ((Math.Round(FinalBalance, NumberOfDecimals) != 0) | ShowBalance1)
                     {
                         iGRow Row = eTv.Details.Rows.Add();
                         // F1 shows number and name together, e.g. "100 - Bolt".
                         Row.Cells["F1"].Value = SpFun.CString(DataReader["INumber"]) + " - " + SpFun.CString(DataReader["IName"]);
                         Row.Cells["IKind"].Value = SpFun.CString(DataReader["INumber"]);
                         Row.Cells["IWord"].Value = SpFun.CString(DataReader["IName"]);
                         Row.Cells["Ucode"].Value = SpFun.CString(DataReader["Ucode"]);
                         Row.Cells["UnitWord"].Value = SpFun.CString(DataReader["UnitWord"]);
                         Row.Cells["UCWord"].Value = SpFun.CString(DataReader["UCWord"]);
                         Row.Cells["M11"].Value = SpFun.CString(DataReader["M11"]);
                         Row.Cells["M12"].Value = SpFun.CString(DataReader["M12"]);
                         Row.Cells["M13"].Value = SpFun.CString(DataReader["M13"]);
                         Row.Cells["M21"].Value = DataReader["M21"];
                         Row.Cells["M22"].Value = DataReader["M22"];
                         Row.Cells["M23"].Value = DataReader["M23"];
                         Row.Cells["M31"].Value = DataReader["M31"];
                         Row.Cells["M32"].Value = DataReader["M32"];
                         Row.Cells["M33"].Value = DataReader["M33"];
                         Row.Cells["M41"].Value = DataReader["M41"];
                         Row.Cells["M42"].Value = DataReader["M42"];
                         Row.Cells["M43"].Value = DataReader["M43"];
                         Row.Cells["M44"].Value = DataReader["M44"];
                         Row.Cells["M51"].Value = DataReader["M51"];
                         Row.Cells["M52"].Value = DataReader["M52"];
                         Row.Cells["M53"].Value = DataReader["M53"];
                         Row.Cells["M54"].Value = DataReader["M54"];
                         Row.Cells["UnitMove3"].Value = DataReader["UnitMove3"];
                         Row.Cells["UFactorInUnitPrice3"].Value = DataReader["UFactorInUnitPrice3"];
                         Row.Cells["UnitPricePlace3"].Value = DataReader["UnitPricePlace3"];
                         Row.Cells["UFactor3"].Value = DataReader["UFactor3"];
                         Row.Cells["AdditionalField1"].Value = DataReader["AdditionalField1"];
                         Row.Cells["AdditionalField2"].Value = DataReader["AdditionalField2"];


                         if (AddVariableUnitsFields)
                         {
                             // The VariableUnitName cell shows the PlaceAfterPoint2 value and
                             // carries the unit name in its AuxValue.
                             Row.Cells["VariableUnitName"].Value = DataReader["PlaceAfterPoint2"];
                             Row.Cells["VariableUnitName"].AuxValue = DataReader["VariableUnitName"];
                             Row.Cells["VariableUnitAbbrev"].Value = DataReader["VariableUnitAbbrev"];
                             Row.Cells["VariableUnitFactor"].Value = DataReader["VariableUnitFactor"];
                             Row.Cells["VariableDimDecPlace"].Value = DataReader["VariableDimDecPlace"];
                             Row.Cells["PlaceAfterPoint2"].Value = DataReader["PlaceAfterPoint2"];
                             Row.Cells["VariableDimName"].Value = DataReader["VariableDimName"];
                         }

                         if (ShowPics)
                         {
                             // Only byte-array values are treated as images; the row then shows
                             // the image at the last index of IgLst and grows to fit it.
                             if (DataReader["IImage"] is byte[])
                             {
                                 Image im = SpFun.CImage(DataReader["IImage"]);
                                 if (im != null) IgLst.Images.Add(im);
                                 Row.Cells["MPic3"].ImageIndex = IgLst.Images.Count - 1;
                                 Row.AutoHeight();
                             }
                         }

                         if (ShowPreviousBalance) Row.Cells["InitialAmount"].Value = DataReader["InitialAmount"];
                         Row.Cells["ItemMainUnit"].Value = SpFun.CString(DataReader["ItemMainUnit"]);
                         Row.Cells["TStore"].Value = SpFun.CString(DataReader["TStore"]);
                         Row.Cells["FStore"].Value = SpFun.CString(DataReader["FStore"]);

                         // Factors of the two larger units in base quantity; DRUnit2 is taken out
                         // first in the split display, so it is the larger one.
                         Dr1Unit = SpFun.CNumber(DataReader["DRUnit1"]);
                         Dr2Unit = SpFun.CNumber(DataReader["DRUnit2"]);
                         Row.Key = SpFun.CString(DataReader["RepKeyCode"]);

                         // Positive balances are black, negative red and zero (only kept with
                         // option 5) blue.
                         Row.CellStyle.ForeColor = FinalBalance > 0 ? Color.Black : FinalBalance < 0 ? Color.Red : Color.Blue;

                         double F1 = SpFun.CNumber(DataReader["DRFirstValue1"]);
                         double F2 = SpFun.CNumber(DataReader["DRFirstValue2"]);

                         string dp = DatabaseProperties.DateFormat;
                         if (ReadExpiryDate && !SpFun.NoText(DataReader["ExpiryDate"]))
                         {
                             Row.Cells["ExpiryDate"].Value = DataReader["ExpiryDate"];
                         }
                         if (ReadPatchCode)
                         {
                             Row.Cells["PatchCode"].Value = DataReader["PatchCode"];
                         }
                         // cRate is the per-row rate when RateByDate is set, otherwise the custom
                         // price column in cost mode, and stays 0 in price mode until a price
                         // column is read.
                         double cRate = 0;
                         if (RateByDate)
                         {
                             cRate = SpFun.CNumber(DataReader["vRate"]);
                         }
                         else if (PrcIsCost)
                         {
                             cRate = SpFun.CNumber(DataReader[CustomPriceField]);
                         }

                         // A user outside the admin group whose MaxItemSecurity is below the
                         // item's DRItemSecurity sees a zero rate; the same test follows every
                         // later price read so no hidden value reaches a cell.
                         if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;

                         // Split display: each quantity is broken into large units, middle units
                         // and a base remainder, each priced separately.
                         if (UnitNumber < 0)
                         {
                             double q1 = 0, q2 = 0, tc1 = 0, tc2 = 0;

                             if (Dr2Unit > 0)
                             {
                                 // Whole large units in F1, e.g. F1 27 with Dr2Unit 12: 27 % 12 =
                                 // 3, (27 - 3) / 12 = 2, leaving F1 at 3.
                                 q1 = (F1 - F1 % Dr2Unit) / Dr2Unit;
                                 if (q1 > 0) Row.Cells["Fq2"].Value = q1;
                                 q2 = (F2 - F2 % Dr2Unit) / Dr2Unit;
                                 if (q2 > 0) Row.Cells["Sq2"].Value = q2;
                                 F1 -= q1 * Dr2Unit;
                                 F2 -= q2 * Dr2Unit;

                                 // In cost mode a large unit costs the base rate times its factor;
                                 // in price mode it is the price column with suffix "1" divided by
                                 // the rate.
                                 if (PrcIsCost)
                                 {
                                     tc2 = cRate * Dr2Unit;
                                     Row.Cells["FindUnitCost2"].Value = tc2;
                                 }
                                 else
                                 {
                                     tc2 = SpFun.CNumber(DataReader[TotalValueField + "1"]) / Dr1Rate;
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) tc2 = 0;
                                     Row.Cells["FindUnitCost2"].Value = tc2;
                                 }

                                 // Rewrites M21 as text because this row shows a large-unit part.
                                 Row.Cells["M21"].Value = SpFun.CString(DataReader["M21"]);
                             }

                             if (Dr1Unit > 0)
                             {
                                 // The middle unit is taken from what the large unit left, and it
                                 // is priced from the suffix "2" column in price mode.
                                 q1 = (F1 - F1 % Dr1Unit) / Dr1Unit;
                                 if (q1 > 0) Row.Cells["Fq1"].Value = q1;
                                 q2 = (F2 - F2 % Dr1Unit) / Dr1Unit;
                                 if (q2 > 0) Row.Cells["Sq1"].Value = q2;
                                 F1 -= q1 * Dr1Unit;
                                 F2 -= q2 * Dr1Unit;

                                 if (PrcIsCost)
                                 {
                                     tc1 = cRate * Dr1Unit;
                                     Row.Cells["FindUnitCost1"].Value = tc1;
                                 }
                                 else
                                 {
                                     tc1 = SpFun.CNumber(DataReader[TotalValueField + "2"]) / Dr1Rate;
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) tc1 = 0;
                                     Row.Cells["FindUnitCost1"].Value = tc1;
                                 }

                                 Row.Cells["M11"].Value = SpFun.CString(DataReader["M11"]);
                             }

                             // Only positive leftovers in base units are shown.
                             if (F1 > 0) Row.Cells["DRFirstValue1"].Value = F1;
                             if (F2 > 0) Row.Cells["DRFirstValue2"].Value = F2;

                             // The Cost cell holds the price of one base unit, used for the
                             // remainder below.
                             if (PrcIsCost)
                             {
                                 Row.Cells["Cost"].Value = cRate;
                             }
                             else
                             {
                                 if (TotalValueField.Length > 1)
                                 {
                                     cRate = SpFun.CNumber(DataReader[TotalValueField]) / Dr1Rate;
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     Row.Cells["Cost"].Value = cRate;
                                 }
                             }

                             double F3 = 0;
                             double tm = 0;

                             // Worked example: balance 30, Dr2Unit 12, Dr1Unit 4 gives 2 large, 1
                             // middle and 2 base, so tm = 2*tc2 + 1*tc1 + 2*cRate. C# % keeps the
                             // sign, so -30 gives -2 large and a remainder of -6.
                             if (Dr2Unit > 0)
                             {
                                 F3 = FinalBalance - FinalBalance % Dr2Unit;
                                 FinalBalance -= F3;
                                 F3 /= Dr2Unit;
                                 if (F3 != 0) Row.Cells["FinalQ2"].Value = F3;
                                 tm += F3 * tc2;
                             }
                             if (Dr1Unit > 0)
                             {
                                 F3 = FinalBalance - FinalBalance % Dr1Unit;
                                 FinalBalance -= F3;
                                 F3 /= Dr1Unit;
                                 if (F3 != 0) Row.Cells["FinalQ1"].Value = F3;
                                 tm += F3 * tc1;
                             }

                             // The base remainder is shown only when non-zero, but it is always
                             // priced into the total.
                             if (FinalBalance != 0)
                                 Row.Cells["vMove"].Value = FinalBalance;
                             tm += FinalBalance * cRate;

                             Row.Cells["Total"].Value = tm;
                             TotalFinalCost += tm;

                             Row.Cells["mapname"].Value = SpFun.CString(DataReader["mapname"]);

                         }
                         else
                         {
                             // Unit 0 means the item's own master unit decides which branch below
                             // is used.
                             if (UnitNumber == 0) UnitNumber = SpFun.CInt(DataReader["MasterUnit"]);

                             // Large-unit view: every quantity is divided by the factor, e.g.
                             // balance 30 with Dr2Unit 12 gives 2.5.
                             if (UnitNumber > 2 && Dr2Unit > 0)
                             {
                                 Row.Cells["VariableUnitFactor"].Value = Dr2Unit;
                                 F1 /= Dr2Unit;
                                 F2 /= Dr2Unit;
                                 FinalBalance /= Dr2Unit;
                                 pFinalBalance /= Dr2Unit;

                                 Row.Cells["DRFirstValue1"].Value = F1;
                                 Row.Cells["DRFirstValue2"].Value = F2;
                                 Row.Cells["vMove"].Value = FinalBalance;
                                 Row.Cells["vInit"].Value = pFinalBalance;

                                 // The base cost is divided by the rate and then scaled to one
                                 // large unit, so the total stays the same, e.g. 1.5 * 12 = 18 and
                                 // 18 * 2.5 = 45 = 30 * 1.5.
                                 if (PrcIsCost)
                                 {
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     cRate /= Dr1Rate;
                                     Row.Cells["Cost"].Value = cRate * Dr2Unit;
                                     cRate *= Dr2Unit;
                                 }
                                 else if (TotalValueField.Length > 0)
                                 {
                                     // In price mode the suffix "1" column, passed through
                                     // ViewPrice, is already a large-unit price, so it is not
                                     // scaled.
                                     cRate = ViewPrice(DataReader[TotalValueField + "1"], DataReader);
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     Row.Cells["Cost"].Value = cRate;
                                 }
                                 Row.Cells["mapname"].Value = SpFun.CString(DataReader["M21"]);
                             }
                             else if (UnitNumber > 1 && Dr1Unit > 0)
                             {
                                 // Middle-unit view, also reached when a large unit is asked for
                                 // but Dr2Unit is 0; UnitNumber is set to 2 so the tag below uses
                                 // Dr1Unit as the factor.
                                 Row.Cells["VariableUnitFactor"].Value = Dr1Unit;
                                 UnitNumber = 2;
                                 F1 /= Dr1Unit;
                                 F2 /= Dr1Unit;
                                 FinalBalance /= Dr1Unit;
                                 pFinalBalance /= Dr1Unit;

                                 Row.Cells["DRFirstValue1"].Value = F1;
                                 Row.Cells["DRFirstValue2"].Value = F2;
                                 Row.Cells["vMove"].Value = FinalBalance;
                                 Row.Cells["vInit"].Value = pFinalBalance;
                                 if (PrcIsCost)
                                 {
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     cRate /= Dr1Rate;
                                     Row.Cells["Cost"].Value = cRate * Dr1Unit;
                                     cRate *= Dr1Unit;
                                 }
                                 else if (TotalValueField.Length > 0)
                                 {
                                     // The middle-unit price comes from the suffix "2" column
                                     // through ViewPrice.
                                     cRate = ViewPrice(DataReader[TotalValueField + "2"], DataReader);
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     Row.Cells["Cost"].Value = cRate;
                                 }
                                 Row.Cells["mapname"].Value = SpFun.CString(DataReader["M11"]);
                             }
                             else
                             {
                                 // Base-unit fallback with factor 1; UnitNumber becomes 1 so the
                                 // tag factor is 1.
                                 Row.Cells["VariableUnitFactor"].Value = 1;
                                 UnitNumber = 1;
                                 Row.Cells["DRFirstValue1"].Value = F1;
                                 Row.Cells["DRFirstValue2"].Value = F2;
                                 Row.Cells["vMove"].Value = FinalBalance;
                                 Row.Cells["vInit"].Value = pFinalBalance;
                                 if (PrcIsCost)
                                 {
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     // Unlike the larger-unit branches, the rate division here is
                                     // skipped for the CostAverage price type.
                                     if (unitIsCost) cRate /= Dr1Rate;
                                     Row.Cells["Cost"].Value = cRate;
                                 }
                                 else if (TotalValueField.Length > 0)
                                 {
                                     cRate = ViewPrice(DataReader[TotalValueField], DataReader);
                                     if (!Statics.IsAdminGroup && MaxItemSecurity < Convert.ToInt32(DataReader["DRItemSecurity"])) cRate = 0;
                                     Row.Cells["Cost"].Value = cRate;
                                 }
                                 Row.Cells["mapname"].Value = SpFun.CString(DataReader["mapname"]);
                             }
                             // cRate and FinalBalance are in the same unit at this point, so their
                             // product is the row value in every branch.
                             Row.Cells["Total"].Value = cRate * FinalBalance;
                             TotalFinalCost += cRate * FinalBalance;
                         }

                         Row.Cells["ItemNotes"].Value = DataReader["ItemNotes"];
                         Row.Cells["DRItemNotes"].Value = DataReader["DRItemNotes"];
                         Row.Cells["UnitAbbrev"].Value = DataReader["UnitAbbrev"];

                         if (AddVariableUnitsFields)
                         {
                             // In cost mode the variable cost is the variable factor times the
                             // rate; otherwise the column value is used, and the total multiplies
                             // it by the VariableDimDecPlace column.
                             Row.Cells["VariableCost"].Value = (PrcIsCost ?
                                 SpFun.CNumber(DataReader["VariableUnitFactor"]) * cRate :
                                 DataReader["VariableCost"]);
                             Row.Cells["VariableTotal"].Value =
                                 SpFun.CNumber(Row.Cells["VariableCost"].Value) *
                               SpFun.CNumber(DataReader["VariableDimDecPlace"]);
                         }

                         if (DetailSerials) Row.Cells["SerialNumber"].Value = DataReader["SerialNumber"];

                         // In split mode F1, F2 and FinalBalance hold only the base leftovers, so
                         // these sums add only those parts.
                         TotalFinalValue += F1;
                         TotalFinalMove += F2;
                         TotalFinalBalance += FinalBalance;
                         // The tag carries F1 - F2 and the factor of the shown unit: Dr2Unit for
                         // unit numbers above 2, Dr1Unit for 2, otherwise 1 (including the split
                         // display).
                         Row.Tag = new InventoryItemInfo(F1 - F2, UnitNumber > 2 ? Dr2Unit : (UnitNumber > 1 ? Dr1Unit : 1),
                             DataReader["RepKeyCode"], DataReader["ItemMainUnit"],
                             DataReader["ItemAlternative1"],
                             DataReader["ItemAlternative2"],
                             DataReader["DRItemNotes"],
                             DataReader["MPic1"]);

                         if (WithExtraFields) LoadExtraFieldsRow(Row, DataReader);
                     }
                 }

                 // Each active filter is added as a header line once all rows are loaded.
                 if (SrhGroup.Value.Length > 0) AddValueToHeader(0, SrhGroup.LabelText + ": " + SrhGroup.Text);
                 if (SrhItem.Value.Length > 0) AddValueToHeader(0, SrhItem.LabelText + ": " + SrhItem.Text);
                 if (SrhMainCost.Value.Length > 0) AddValueToHeader(0, SrhMainCost.LabelText + ": " + SrhMainCost.Text);
                 if (SrhStore.Value.Length > 0) AddValueToHeader(0, SrhStore.LabelText + ": " + SrhStore.Text);
             }
             finally
             {
                 // Runs on the early return and on exceptions as well, so the reader is always
                 // closed once it exists.
                 if (DataReader != null) DataReader.Close();
             }
            
             // The price column's footer starts at 0, and one footer cell then shows the chosen
             // price name.
             eTv.AddFooterValue(CmbPrice.Word, 0, DatabaseProperties.ValuesFormat);

             eTv.Footer.Cells[1, 0].Value = CmbPrice.Text;
             // The quantity sums use the quantity format and the total value uses the values
             // format.
             eTv.AddFooterValue("Total", TotalFinalCost, DatabaseProperties.ValuesFormat);
             eTv.AddFooterValue("DRFirstValue1", TotalFinalValue, DatabaseProperties.QuantityFormat);
             eTv.AddFooterValue("DRFirstValue2", TotalFinalMove, DatabaseProperties.QuantityFormat);
             eTv.AddFooterValue("vMove", TotalFinalBalance, DatabaseProperties.QuantityFormat);
             // Widths are set after all footer values exist so they fit the final text.
             eTv.Footer.SetColsWidth();

             LoadHead();
        }

        #endregion
    }
}
