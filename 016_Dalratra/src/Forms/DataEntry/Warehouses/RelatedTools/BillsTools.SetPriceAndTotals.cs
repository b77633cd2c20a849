/*
 * Fills a bill detail row's unit price and discount ratios in the EGDetails grid, reruns the
 * grid's row calculation, and sums the rows into a bill total. SetPrice reads the item key and
 * multiplier from a row and takes the price either from the last customer price or from
 * LocalItemPrice. It writes the values into the cells and then calls RecalcRow, first from the
 * unit price column and then, when pending values exist, from the net value or discount column.
 * GetTableTotal and the cell readers use each cell's AuxValue number before its displayed Value.
 * The file also holds a lookup that writes finder results into a row, a single-value query helper
 * and a cached compact barcode setting.
 */
using System;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public partial class BillsTools
    {
        public event CellEventHandler AfterCellRowCalculated;
        /// <summary>
        /// Saves the grid's InRecalcRow flag and clears it along with CalcedFields, so
        /// XtrGridTools.RecalcRow starts fresh from column Tef. Afterwards it restores the flag, so
        /// a caller that was already inside a recalculation keeps its state.
        /// </summary>
        private void RecalcRow(int Rw, XtrColInformations Tef, XtrEnterDataGrid Cr)
        {
            var tmpB = Cr.InRecalcRow;
            Cr.InRecalcRow = false;
            Cr.CalcedFields.Clear();
            XtrGridTools.RecalcRow(Rw, Tef, Cr);
            Cr.InRecalcRow = tmpB;
        }
        public void SetPrice(int Rx)
        {
            // With no rate control nothing happens, and a rate of zero or less also skips all
            // work.
            if (NmbRate == null) return;
            EGDetails.InRecalcRow = false;
            if (NmbRate.Value > 0)
            {
                var Itn = EGDetails[Constants.ItemSNShortName, Rx].CString();
                if (!Itn.NoText())
                {
                    // A pending quantity in TmpQty is written into the row only once, because it
                    // is then reset to 0.
                    if (TmpQty > 0)
                    {
                        EGDetails[Constants.Quantity, Rx] = TmpQty;
                        EGDetails.Rows[Rx].Tag = SpBoolean.False;
                        TmpQty = 0;
                    }

                    // The cast drops any fraction of the multiplier.
                    int Multp = (int)EGDetails.GetNumber(Rx, Constants.Multip);

                    string CurWhereClause = $"{(Multp > 1 ? Multp.ToString() : "")}";
                    // In the customer-price result, index 0 is the price and indexes 1 and 2 are
                    // fractions turned into percents, for example 0.05 becomes 5.
                    if (myPriceType == PriceType.LastCostomerPriceWithDetails)
                    {
                        var Ex = DatabaseValues.GetLastCustomerPrice(Itn, SrhAgent.Value, Multp,
                            SrhCurrency.Value, NmbRate.Value);
                        if (Ex.Items.Count > 0)
                        {
                            EGDetails[Constants.UnitPrice, Rx] = Ex[0];
                            EGDetails[Constants.ValueDiscountRatio, Rx] = Ex[1] * 100;
                            EGDetails[Constants.ItemGenerlaDiscountRatio, Rx] = Ex[2] * 100;
                        }
                    }
                    else
                    {
                        String2Double6 Ex = LocalItemPrice(Rx, Multp);
                        if (Ex.Number4 > 0)
                        {
                            // If the price carries its own currency and it differs from the bill's
                            // currency, the price is converted through both rates. For example, a
                            // price of 10 at rate 1500 with a bill rate of 3 gives 10 * 1500 / 3 =
                            // 5000.
                            if (!Ex.Text1.NoText() && !Ex.Text1.IsEqualString(SrhCurrency.Value))
                            {
                                Ex.Number1 = Ex.Number1 * Ex.Number4 / NmbRate.Value;
                            }
                            // AuxValue holds the raw number and Value the formatted text;
                            // GetCellValue reads AuxValue first.
                            EGDetails.Cells[Rx, Constants.UnitPrice].AuxValue = Ex.Number1;
                            EGDetails.Cells[Rx, Constants.UnitPrice].Value = Ex.Number1.ToString(DatabaseProperties.ValuesFormat);
                            EGDetails.Cells[Rx, Constants.ValueDiscountRatio].AuxValue = Ex.Number2;
                            EGDetails.Cells[Rx, Constants.ValueDiscountRatio].Value = Ex.Number2.ToString(DatabaseProperties.ValuesFormat);
                            EGDetails.Cells[Rx, Constants.ItemGenerlaDiscountRatio].AuxValue = Ex.Number3;
                            EGDetails.Cells[Rx, Constants.ItemGenerlaDiscountRatio].Value = Ex.Number3.ToString(DatabaseProperties.ValuesFormat);
                        }
                        else
                        {
                            // Without a positive rate the price is used unconverted and both
                            // discount ratios are cleared.
                            EGDetails.Cells[Rx, Constants.UnitPrice].AuxValue = Ex.Number1;
                            EGDetails.Cells[Rx, Constants.UnitPrice].Value = Ex.Number1.ToString(DatabaseProperties.ValuesFormat);
                            EGDetails.Cells[Rx, Constants.ValueDiscountRatio].AuxValue = EGDetails.Cells[Rx, Constants.ValueDiscountRatio].Value = null;
                            EGDetails.Cells[Rx, Constants.ItemGenerlaDiscountRatio].AuxValue = EGDetails.Cells[Rx, Constants.ItemGenerlaDiscountRatio].Value = null;
                        }
                    }
                    EGDetails.InRecalcRow = false;
                    RecalcRow(Rx, (XtrColInformations)EGDetails.Cols[Constants.UnitPrice].Tag, EGDetails);
                    // A positive pending total overrides the net line value, and the row is
                    // recalculated from that column.
                    if (TmpTotl > 0)
                    {
                        EGDetails[Constants.NetLineValue, Rx] = TmpTotl;
                        RecalcRow(Rx, (XtrColInformations)EGDetails.Cols[Constants.NetLineValue].Tag, EGDetails);
                        if (TmpQty < 0) EGDetails[Constants.Quantity, Rx] = EGDetails[Constants.Quantity, Rx].CNumber() * -1;
                    }
                    if (DefDs > 0)
                    {
                        // The discount ratio is DefDs times the number returned for this item,
                        // with single quotes in the item key doubled inside the literal.
                        EGDetails[Constants.ValueDiscountRatio, Rx] = DefDs * (XtraProperties.Sales_Item_Generl_Dsc + "AND " + Constants.ItemSNShortName + "='" + Itn.Replace("'", "''") + "'" + DatabaseProperties.GetPriceColmnValueCondition()).GetNumber();
                        RecalcRow(Rx, (XtrColInformations)EGDetails.Cols[Constants.ValueDiscountRatio].Tag, EGDetails);
                    }
                }
                else
                {
                    // An empty item key zeroes the price, amounts and quantity of the row.
                    EGDetails[Constants.UnitPrice, Rx] = 0;
                    EGDetails[Constants.NetLineValue, Rx] = 0;
                    EGDetails[Constants.TaxAmount, Rx] = 0;
                    EGDetails[Constants.LineTaxAmount, Rx] = 0;
                    EGDetails[Constants.LineDiscountAmount, Rx] = 0;
                    EGDetails[Constants.NetLinePrice, Rx] = 0;
                    EGDetails[Constants.Quantity, Rx] = 0;
                }
                // This final pass from the unit price column runs whether or not an item key was
                // found.
                RecalcRow(Rx, (XtrColInformations)EGDetails.Cols[Constants.UnitPrice].Tag, EGDetails);
            }
        }
        void RecalcTotals()
        {
            OnNeedToRecalc(this, null);
        }

        void EGDetails_RowDeleted(object sender, EventArgs e)
        {
            RecalcTotals();
        }
        void BillsTools_NeedToRecalc(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// For each row, adds net value plus line tax minus line discount, and adds TaxAmount only
        /// when tax is not included in the value. For example, 100 + 5 - 10 with an excluded tax of
        /// 14 gives 109.
        /// </summary>
        public double GetTableTotal()
        {
            double Rtn = 0;
            for (int I = 0; I < EGDetails.Rows.Count; I++)
            {
                Rtn += GetCellValueNumber(Constants.NetLineValue, I)
                    + GetCellValueNumber(Constants.LineTaxAmount, I)
                    - GetCellValueNumber(Constants.LineDiscountAmount, I);
                if (!TaxInludeInValue) Rtn += GetCellValueNumber(Constants.TaxAmount, I);
            }
            return Rtn;
        }
        double GetCellValueNumber(string Fd, int Rw)
        {
            return GetCellValue(Fd, Rw).CNumber();
        }
        object GetCellValue(string Fd, int Rw)
        {
            // AuxValue is read first, and the cell's Value is passed to IsNull as the fallback.
            return EGDetails.Cells[Rw, Fd].AuxValue.IsNull(EGDetails.Cells[Rw, Fd].Value);
        }

        private void EGDetails_ColVisibleChanged(object sender, ColEventArgs e)
        {
            // Keeps ShowNameB in step with the visibility of the name column.
            ShowNameB = EGDetails.Cols[Constants.PNameIndex].Visible;
        }
        bool FoundedByMethod(int Rw, string Txt)
        {
            if (BFndr == null) return false;
            else
            {
                // The finder's result is stored even when it is empty. A non-empty result clears
                // the item key and then writes each name/value pair into the row.
                ExtraValuesToSet = BFndr.FindThis(Txt);
                if (ExtraValuesToSet != null && ExtraValuesToSet.Count > 0)
                {
                    EGDetails[Constants.ItemSNShortName, Rw] = null;
                    foreach (StringAndObject Ky in ExtraValuesToSet) EGDetails[Ky.Name, Rw] = Ky.Value;
                    return true;
                }
                else return false;
            }
        }

        private string GetIfEqual1(string Qry)
        {
            DataTable Tbl = Qry.GetTable();
            // Returns the first cell only when the query yields exactly one row; zero or several
            // rows give "".
            if (Tbl.Rows.Count == 1) return Tbl.Rows[0][0].CString();
            else return "";
        }

        TowIntAndString CompactBarcode
        {
            get
            {
                // Built once from DatabaseProperties and cached, so later changes to those
                // settings are not picked up.
                if (!_compactBarcode.HasValue) _compactBarcode = new TowIntAndString(DatabaseProperties.CompactBarcode.IntKey, DatabaseProperties.CompactBarcode.IntValue, DatabaseProperties.CompactBarcodeStartWith);
                return _compactBarcode.Value;
            }
        }
    }
}
