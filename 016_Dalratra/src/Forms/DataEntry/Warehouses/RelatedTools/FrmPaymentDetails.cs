/*
 * Collects how a bill is paid and recalculates its discount and tax totals in a modal dialog.
 * ShowMe copies the caller's item grid into ItemsTable and stores the settings, and the number
 * boxes then show the bill tax and discount spread across those items. The grid Tv holds payment
 * lines, each with an account or credit card, a currency, a rate and a value. Events run in this
 * order: FormWillBeLoad builds the grid columns, FormLoaded fills rows from a query and from Dt,
 * and Shown runs the first RecalcTotals. On acceptance, DataAccepted rewrites Dt, which ShowMe
 * returns. Re-entry is held off by the flags InWorkingJob, inWork and InSetNewNet.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// Modal OK/Cancel form whose public number boxes and fields can be read or set by the caller
    /// before or after ShowMe; the private fields below carry the state ShowMe receives.
    /// </summary>
    public class FrmPaymentDetails : FormOKCancel
    {
        private XtrDataText TxNotes;
        private ObdavoGroupBox GrDetails;
        private XtrEnterDataGrid Tv;
        public XtrSearchData SrhCashAccount;
        public XtrDataNumber NmbDownPayment;
        /// <summary>
        /// Read through FormCurrency whenever the current grid cell changes, so the caller must
        /// assign it before the dialog is shown.
        /// </summary>
        public XtrSearchData SrhCuurency = null;
        public XtrDataDate DtInDate = null;
        /// <summary>
        /// Copied into TxNotes during FormLoaded only when the loaded notes are blank.
        /// </summary>
        public string DefaultNotes = "";
        public int CalculatinSide = 1;
        /// <summary>
        /// Selects the branch in RecalcTotals that applies NmbViewDisc proportionally per item and
        /// taxes each line after that discount.
        /// </summary>
        public bool DiscountAfterTotal = false;
        private XtrDataNumber NmbTotal;
        /// <summary>
        /// Filled only through AddDistriputeControl; GetDiscountsTotal reads it only while
        /// WithDistriputeControls is true.
        /// </summary>
        private List<IntAndControl> DistriputeControls = null;
        private bool WithDistriputeControls = false;
        public XtrDataNumber NmbCurrentNetTotal;
        public XtrDataNumber NmbDisValue;
        public XtrDataNumber NmbDisRatio;
        private XtrButton BtAutoDiscount;
        public XtrDataNumber NmbNetTotal;
        public XtrDataNumber NmbNetAfterTax;
        public XtrDataNumber NmbTaxRatio;
        public XtrDataNumber NmbInvoiceTax;
        /// <summary>
        /// When true, a grid row whose currency equals the form currency keeps its rate cells
        /// editable, in addition to rows in the default currency.
        /// </summary>
        private bool _forceExactCardCurrency = false;
        public bool ForceExactCardCurrency
        {
            get { return _forceExactCardCurrency; }
            set { _forceExactCardCurrency = value; }
        }
        /// <summary>
        /// The box ShowMe receives and returns; FormLoaded loads its rows into the grid and
        /// DataAccepted clears it and refills it.
        /// </summary>
        private PaymentDetailsBox Dt = null;
        /// <summary>
        /// When non-empty, FormLoaded runs a query built from this key and shows its rows as
        /// read-only grid lines.
        /// </summary>
        private string OnID = "";
        private string RpCurrency = "";
        /// <summary>
        /// Only its sign matters: FormLoaded picks one of two query fragments depending on whether
        /// it is above zero.
        /// </summary>
        private int TrSide = 1;
        /// <summary>
        /// Divisor that converts the sum of the grid's 481848 column into NmbTotal.
        /// </summary>
        private double RpRate = 0.0D;
        /// <summary>
        /// Step used by BtAutoDiscount_Click; a value of 0 makes that handler show a message and
        /// stop.
        /// </summary>
        private double Rnd = 0.0D;
        public double CurDiscounts = 0.0D;
        private bool Calculating = false;
        private double OlDiscount = 0.0D;
        public XtrDataNumber NmbItemsTax;
        public double CurBillTaxRatio = 0.0D;
        public double CurBillTaxRound = 0.0D;
        /// <summary>
        /// One BillDetailValue per non-empty row of the caller's item grid, built in ShowMe. Every
        /// total method iterates it, so it must exist before any of them runs. Each element is
        /// read, changed and stored back at the same index.
        /// </summary>
        private List<BillDetailValue> ItemsTable = null;
        public bool CurTotalIncludeTax = false;
        public int PayMethod = 0;
        private ObdavoGroupBox GrpDiscounts;
        public XtrDataNumber NmbViewDisc;
        public XtrDataNumber NmbNewNet;
        private IContainer components = null;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private double ItemsTaxRatio = 0;
        /// <summary>
        /// Sums the discounts held by the controls registered with AddDistriputeControl. A number
        /// box adds its value to Value1. A grid adds its DisC and ExC totals to Value1 and Value2.
        /// Value3 and Value4, which GetAllTotals reads, are only ever the values Double7Values(0)
        /// starts with.
        /// </summary>
        private Double7Values GetDiscountsTotal()
        {
            Double7Values TotalddT = new Double7Values(0);
            if (WithDistriputeControls)
            {
                foreach (IntAndControl RlO in DistriputeControls)
                {
                    switch ((ControlType)RlO.Number)
                    {
                        case ControlType.NumberBox:
                            TotalddT.Value1 += ((XtrDataNumber)RlO.myControl).Value;
                            break;
                        case ControlType.Grid:
                            Double7Values ud = TotalDiscountsAndExtra((XtrEnterDataGrid)RlO.myControl);
                            TotalddT.Value1 += ud.Value1;
                            TotalddT.Value2 += ud.Value2;
                            break;
                    }
                }
            }
            return TotalddT;
        }

        /// <summary>
        /// Scans the grid for rows whose 109002 cell is non-empty and builds six sums. It uses the
        /// 484826 and 512390 columns, with the A and B sums limited by the flags in the 1243076 and
        /// 1724692 columns. For example, a row with 484826 = 10 and 512390 = 3 and both flags false
        /// adds DisC 10, ExC 3, DisA 7, ExA 7, DisB 10 and ExB 3.
        /// </summary>
        private Double7Values TotalDiscountsAndExtra(XtrEnterDataGrid Atv)
        {
            double DisC = 0.0D;
            double ExC = 0.0D;
            double DisA = 0.0D;
            double ExA = 0.0D;
            double DisB = 0.0D;
            double ExB = 0.0D;
            for (int i = 0; i < Atv.Rows.Count; i++)
            {
                if (SpFun.NoText(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002), i]) == false)
                {
                    DisC += SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484826), i]);
                    ExC += SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512390), i]);
                    if (SpFun.CBoolean(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1243076), i]) == false)
                        DisA += SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484826), i]) - SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512390), i]);
                    if (SpFun.CBoolean(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724692), i]) == false)
                        ExA += SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484826), i]) - SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512390), i]);
                    if (SpFun.CBoolean(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1243076), i]) == false)
                        DisB += SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484826), i]);
                    if (SpFun.CBoolean(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724692), i]) == false)
                        ExB += SpFun.CNumber(Atv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512390), i]);
                }
            }
            return new Double7Values(DisC, ExC, DisA, ExA, DisB, ExB);
        }

        /// <summary>
        /// Reads SrhCuurency.Value, so it requires SrhCuurency to have been assigned.
        /// </summary>
        private string FormCurrency
        {
            get
            {
                return SrhCuurency.Value;
            }
        }
        /// <summary>
        /// Locks or unlocks the rate cell and the 481848 cell of the row the user moves into. The
        /// row's currency is lowercased before it is compared with
        /// DatabaseProperties.DefaultCurrency, so that value only matches when it is itself
        /// lowercase. Rows that match neither test get both cells read-only.
        /// </summary>
        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            if (Tv.CurCell == null)
                return;
            if (SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), Tv.CurCell.RowIndex]).ToLowerInvariant() == DatabaseProperties.DefaultCurrency || (_forceExactCardCurrency == true && SpFun.IsEqualString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), Tv.CurCell.RowIndex], FormCurrency)))
            {
                Tv.Cells[Tv.CurCell.RowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636)].ReadOnly = iGBool.False;
                Tv.Cells[Tv.CurCell.RowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848)].ReadOnly = iGBool.False;
            }
            else
            {
                Tv.Cells[Tv.CurCell.RowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636)].ReadOnly = iGBool.True;
                Tv.Cells[Tv.CurCell.RowIndex, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848)].ReadOnly = iGBool.True;
            }
        }
        /// <summary>
        /// Each read runs a full RecalcTotals, which rewrites the summary number boxes, and then
        /// yields 0. Callers that subtract it therefore subtract nothing, but they do trigger that
        /// refresh.
        /// </summary>
        public double CurItemsTax
        {
            get
            {
                RecalcTotals(0, false, false);
                return 0;
            }
        }


        private iBillFeatures billFeature = iBillFeatures.None;
        private bool ShowDiscountsMethods = true;

        /// <summary>
        /// Zeroes every item's stored bill tax and Discount1 so that a pass toward a new target
        /// total starts from the items' own values.
        /// </summary>
        private void ClearSavedDiscounts()
        {
            for (int i=0;i < ItemsTable.Count; i++)
            {
                BillDetailValue v = ItemsTable[i];
                v.BillTax = 0;
                v.Discount1 = 0;
                ItemsTable[i] = v;
            }

        }
        double CurNetTotal = 0;
        /// <summary>
        /// Spreads the bill tax and the bill discount over ItemsTable and then writes the summary
        /// boxes. When ForNewTotal is true, NewNetTotal is the target net the items must add up to.
        /// When it is false, the target is derived from the current totals.
        /// </summary>
        private void RecalcTotals(double NewNetTotal, bool ForNewTotal, bool OnlyCalcing)
        {
            Calculating = true;
            bool RsChanged = false;
            double TotalPay = 0;
            double TotalIvTax = 0;
            // Raw totals, with tax computed from each line's gross value and nothing of the
            // previous distribution reused.
            BillDetailValue T1 = GetAllTotals(false);
            if (ForNewTotal == true)
            {
                ClearSavedDiscounts();
            }
            double CurTotal = ForNewTotal ? NewNetTotal : T1.TotalValue - T1.DiscountValue;
            double OTotal = T1.TotalValue - T1.DiscountValue;
            double YTDiscounts = T1.DiscountValue;
            // A target of zero or below falls back to the current net, so it behaves as "keep the
            // present total".
            if (ForNewTotal == true && CurTotal <= 0)
            {
                double Tot = T1.TotalValue - T1.DiscountValue;
                OTotal = Tot;
                NewNetTotal = Tot;
                CurTotal = Tot;
            }
            double PerCent = 0;
            double DisValue = NmbViewDisc.Value;
            double CurTmpTotal = 0;
            if (CurTotalIncludeTax == true)
            {
                // Pulls the bill-tax part out of a tax-inclusive total; for example, a total of
                // 115 at a bill ratio of 15 gives 115 − 115 / 1.15 = 15.
                CurTmpTotal = CurTotal - (CurTotal / (1 + (CurBillTaxRatio / 100)));
                if (ForNewTotal == false) NewNetTotal = ForNewTotal ? NewNetTotal : CurTotal - T1.Discounts;
            }
            else
            {
                if (ForNewTotal == false)
                {
                    // For tax-exclusive bills, item tax is added first, so the extracted bill-tax
                    // part is taken from a total that already includes item tax.
                    CurTotal += T1.TaxValue;
                }
                CurTmpTotal = System.Math.Round((double)(CurTotal - (CurTotal / (1 + (CurBillTaxRatio / 100)))),8);
                if (ForNewTotal == false) NewNetTotal = ForNewTotal ? NewNetTotal : OTotal + CurTmpTotal - T1.Discounts;
                // Marks this path so that TotalPay, accumulated in the plain branch of the loop,
                // is the value picked for TotalSnW.
                RsChanged = (ForNewTotal == false);
            }
            CurTmpTotal = System.Math.Round(CurTmpTotal,8);
            // Shows the viewed discount as a percentage of total less line discounts; for example,
            // a discount of 50 on 1000 gives 5.
            NmbDisRatio.Value = SpFun.Ratio(NmbViewDisc.Value, T1.TotalValue - YTDiscounts) * 100;
            double SubTax = 0; double SubNet = 0;
            for (int i = 0; i < ItemsTable.Count; i++)
            {
                BillDetailValue V = ItemsTable[i];
                V.Discount1 = V.BillTax = 0;
                SubNet = V.NetValue;
                // Each item's share is its net over the original net, and SubTax becomes that
                // share of the target. For example, a net of 300 of 1000 with a target of 900
                // gives a share of 0.3 and a portion of 270.
                PerCent = SpFun.Ratio(SubNet, OTotal);
                SubTax = PerCent * NewNetTotal;
                // Tax-inclusive: the item's portion becomes its final total. Bill tax is extracted
                // from it (270 at 15 gives about 35.22), item tax is extracted from the rest at
                // the item's own ratio, and Discount1 is the gap between the line's gross value
                // and the portion.
                if (CurTotalIncludeTax == true)
                {
                    V.FinalNetTotal = SubTax;
                    SubNet = SubTax - (SubTax / ((100 + CurBillTaxRatio) / 100));
                    V.BillTax=SubNet;
                    TotalIvTax += SubNet;
                    SubNet = SubTax - SubNet;
                    PerCent = V.TaxRatio / 100;
                    PerCent = SubNet - (SubNet / (1 + PerCent));
                    V.TaxValue = PerCent;
                    PerCent = SubNet - PerCent;
                    SubNet = V.TotalValue + V.ExtraValue - V.DiscountValue;
                    V.Discount1 = SubNet - SubTax;
                }
                else if (ForNewTotal == true && DiscountAfterTotal == true)
                {
                    SubNet = V.TotalValue + V.ExtraValue - V.DiscountValue;
                    V.Discount1 = DisValue * PerCent;
                    V.TaxValue = ((SubNet-V.Discount1) * V.TaxRatio / 100);
                    TotalIvTax += V.TaxValue;
                }
                else if (ForNewTotal == true)
                {
                    V.FinalNetTotal = SubTax;
                    SubNet = CurTmpTotal * PerCent;
                    V.BillTax = SubNet;
                    TotalIvTax += SubNet;
                    SubNet = SubTax - SubNet;
                    PerCent = V.TaxRatio / 100;
                    PerCent = SubNet - (SubNet / (1 + PerCent));
                    V.TaxValue = PerCent;
                    PerCent = SubNet - PerCent;
                    SubNet = V.TotalValue + V.ExtraValue - V.DiscountValue;
                    V.Discount1 = SubNet - PerCent;
                }
                else
                {
                    PerCent = V.TaxRatio / 100;
                    SubTax = SubNet * PerCent;
                    V.TaxValue = SubTax;
                    SubNet += SubTax;
                    SubTax = V.NetValue* CurBillTaxRatio/100;
                    V.BillTax = SubTax;
                    TotalIvTax += SubTax;
                    SubNet += V.BillTax ;
                    V.FinalNetTotal = SubNet;
                    TotalPay += SubNet;
                }
                ItemsTable[i] = V;
            }
            // For discount-after-total, the payable is the target less the discount, and the
            // summed line taxes are then added back on top to give the final net.
            if (ForNewTotal == true && DiscountAfterTotal == true)
            {
                CurTmpTotal = TotalIvTax;
                TotalPay = NewNetTotal - DisValue;
                NewNetTotal = TotalPay + CurTmpTotal;
                T1.BillTax = CurTmpTotal;
                T1.FinalNetTotal = NewNetTotal;
                T1.TotalValue = TotalPay;
            }
            // Re-reads the totals by summing the stored fields, so that the values written in the
            // loop are the ones displayed.
            T1 = GetAllTotals(true);
            double TotalSnW = RsChanged ? TotalPay : CurTotalIncludeTax | ForNewTotal ? NewNetTotal : T1.TotalValue - T1.Discounts - T1.DiscountValue + T1.TaxValue + T1.BillTax;

            double DisCountT1 = T1.Discount1;
            double OTax = T1.BillTax;
            ControlsLibraries.BreakValuesEvents = true;
            // NmbNetTotal is computed here from NmbDisValue before NmbDisValue is refreshed on the
            // next lines. It is then overwritten again after BreakValuesEvents is cleared.
            NmbCurrentNetTotal.Value = GetTotal(BillTotalType.NetBeforeBillDiscount);
            NmbNetTotal.Value = NmbCurrentNetTotal.Value - NmbDisValue.Value;
            NmbItemsTax.Value = T1.TaxValue;
            NmbDisValue.Value = GetTotal(BillTotalType.Discount1)+GetTotal(BillTotalType.DiscountValue);
            NmbInvoiceTax.Value = OTax;
            if (ForNewTotal == true && DiscountAfterTotal == true) NmbNetAfterTax.Value = NewNetTotal;
            else NmbNetAfterTax.Value = GetTotal(BillTotalType.FinalNetTotal);
            ControlsLibraries.BreakValuesEvents = false;
            // The displayed net is the after-tax total less both taxes, or, in
            // discount-after-total mode, the target less the summed line taxes.
            if (ForNewTotal == true && DiscountAfterTotal == true)
                NmbNetTotal.Value = NewNetTotal - TotalIvTax;
            else NmbNetTotal.Value = NmbNetAfterTax.Value - (NmbItemsTax.Value + NmbInvoiceTax.Value);
            OlDiscount = NmbViewDisc.Value;

        }
        /// <summary>
        /// Sums one field over ItemsTable. NetBeforeBillDiscount maps to NetValue, a type not
        /// listed adds nothing, and an empty list gives 0.
        /// </summary>
        private double GetTotal(BillTotalType Tp)
        {
            double Total = 0;
            foreach (BillDetailValue r in ItemsTable)
            {
                switch (Tp)
                {
                    case BillTotalType.TotalValue:
                        Total += r.TotalValue;
                        break;
                    case BillTotalType.DiscountValue:
                        Total += r.DiscountValue;
                        break;
                    case BillTotalType.ExtraValue:
                        Total += r.ExtraValue;
                        break;
                    case BillTotalType.TaxValue:
                        Total += r.TaxValue;
                        break;
                    case BillTotalType.DiscountRatio:
                        Total += r.DiscountRatio;
                        break;
                    case BillTotalType.ExtraRatio:
                        Total += r.ExtraRatio;
                        break;
                    case BillTotalType.TaxRatio:
                        Total += r.TaxRatio;
                        break;
                    case BillTotalType.Discount1:
                        Total += r.Discount1;
                        break;
                    case BillTotalType.BillTax:
                        Total += r.BillTax;
                        break;
                    case BillTotalType.Discounts:
                        Total += r.Discounts;
                        break;
                    case BillTotalType.Extras:
                        Total += r.Extras;
                        break;
                    case BillTotalType.DiscountsAffectPrice:
                        Total += r.DiscountsAffectPrice;
                        break;
                    case BillTotalType.DiscountsAffectTax:
                        Total += r.DiscountsAffectTax;
                        break;
                    case BillTotalType.AffectedDiscounts:
                        Total += r.AffectedDiscounts;
                        break;
                    case BillTotalType.AffectedExtras:
                        Total += r.AffectedExtras;
                        break;
                    case BillTotalType.NetBeforeBillDiscount:
                        Total += r.NetValue;
                        break;
                    case BillTotalType.FinalNetTotal:
                        Total += r.FinalNetTotal;
                        break;
                }

            }
            return Total;
        }
        /// <summary>
        /// Starts from the registered discount totals and sums ItemsTable. With OnlyTotals, it adds
        /// the stored fields as they are. Without it, it recomputes each line's tax from the line's
        /// gross value and does not store the result.
        /// </summary>
        private BillDetailValue GetAllTotals(bool OnlyTotals = false)
        {
            Double7Values Ds= GetDiscountsTotal(); 
            BillDetailValue P = new BillDetailValue(0, 0, 0, 0, 0, 0, 0, 0, 0, Ds.Value3, Ds.Value4, 0, 0, Ds.Value1, Ds.Value2, 0);
            double SubB = 0;
            double SubTax = 0;
            double SubTotal=0;
            for (int i = 0; i < ItemsTable.Count; i++)
            {
                BillDetailValue V = ItemsTable[i];
                if (OnlyTotals == true)
                {
                    P.TotalValue += V.TotalValue;
                    P.TaxValue += V.TaxValue;
                    P.Discount1 += V.Discount1;
                    P.DiscountValue += V.DiscountValue;
                    P.ExtraValue += V.ExtraValue;
                    P.BillTax += V.BillTax;
                    P.FinalNetTotal += V.FinalNetTotal;
                    continue;
                }
                SubTotal = V.TotalValue - V.DiscountValue + V.ExtraValue;
                // DiscountValue is summed net of extras, so a line with a discount of 10 and an
                // extra of 4 adds 6.
                P.DiscountValue += V.DiscountValue - V.ExtraValue;
                P.Discount1 += V.Discount1;
                P.TotalValue += V.TotalValue;
                // A tax-inclusive SubTotal of 115 at 15% gives a tax of 15, while a tax-exclusive
                // SubTotal of 115 at 15% gives 17.25.
                if (CurTotalIncludeTax == true)
                    SubTax = SubTotal - (SubTotal / (1 + (V.TaxRatio / 100)));
                else
                    SubTax = SubTotal * (V.TaxRatio / 100);
                P.TaxValue += SubTax;
                if (CurTotalIncludeTax == true)
                {
                    // P.Discount1 here is the running total over all rows read so far, including
                    // this one.
                    SubB = SubTotal - P.Discount1 - SubTax;
                    SubB = SubB - (SubB / (1 + (CurBillTaxRatio / 100)));
                }
                else
                {
                    SubB = SubTotal * (CurBillTaxRatio / 100);
                }
                P.BillTax += SubB;
                
                ItemsTable[i] = V;
            }
            return P;
        }
        /// <summary>
        /// Entry point. It stores the caller's settings, builds ItemsTable from EGDetails rows
        /// whose 222182 cell is non-empty, fills the opening boxes, shows the dialog, and returns
        /// the same box it was given. That box is only rewritten when the user accepts.
        /// </summary>
        public PaymentDetailsBox ShowMe(PaymentDetailsBox oDt, string OnKy, int InvSide, string fCurrency, double fRate, double Vlu, double RoundValue, double _curDiscounts, 
                                        XtrEnterDataGrid EGDetails, double _curBillTaxRatio, double _curBillTaxRound, bool _curTaxInTotal, int _payMethod, iBillFeatures _billtype,bool _showDiscountsMethods, double _curNetTotal)
        {
            CurNetTotal = _curNetTotal;
            billFeature = _billtype;
            // Discount methods are hidden for Totals bills regardless of the flag passed in.
            ShowDiscountsMethods = !(billFeature == iBillFeatures.Totals) & _showDiscountsMethods;
            // Raised while boxes are being set so that RecalcTotal returns at once during setup.
            InWorkingJob = true;
            RpRate = fRate;
            RpCurrency = fCurrency;
            Dt = oDt;
            TrSide = InvSide;
            OnID = OnKy;
            Rnd = RoundValue;
            CurDiscounts = _curDiscounts;
            // ItemsTable is only built here, so a null EGDetails leaves it as it was before, which
            // is null on a new form.
            if (EGDetails != null)
            {
                ItemsTable = new List<BillDetailValue>();
                for (int i = 0; i < EGDetails.Rows.Count; i++)
                {
                    if (SpFun.NoText(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(222182), i]) == false)
                        ItemsTable.Add(new BillDetailValue(SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(431516), i], 8), SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(747446), i], 8), SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(747476), i], 8), SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(518068), i], 8), SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(260426), i], 8), SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(260488), i], 8), SpFun.CNumber(EGDetails[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(20148), i], 8), 0, 0, 0, 0, 0, 0, 0, 0, 0));
                }
            }
            CurBillTaxRatio = _curBillTaxRatio;
            CurBillTaxRound = _curBillTaxRound;
            CurTotalIncludeTax = _curTaxInTotal;
            NmbTaxRatio.Value = CurBillTaxRatio;
            NmbViewDisc.Value = NmbDisValue.Value = CurDiscounts;
            // Because CurItemsTax returns 0, both branches show Vlu as the current net; reading it
            // also refreshes the summary boxes through RecalcTotals.
            if (CurTotalIncludeTax == false)
                NmbCurrentNetTotal.Value = Vlu - CurItemsTax;
            else
            {
                NmbCurrentNetTotal.Value = Vlu;
                NmbNetTotal.Value -= CurItemsTax;
            }

            PayMethod = _payMethod;
            InWorkingJob = false;
            // A Totals bill hides all three discount inputs.
            switch (billFeature)
            {
                case iBillFeatures.Totals:
                    NmbViewDisc.Visible = NmbDisValue.Visible = NmbDisRatio.Visible = false;
                    break;
            }
            ShowMeAsDialog();
            return Dt;
        }

        /// <summary>
        /// Adjusts the layout. With discount methods shown and pay method 0 or 1 in a
        /// single-currency database, it hides the payment grid, the total, the cash account and the
        /// down payment, moves the notes up and shrinks the form. With discount methods hidden, it
        /// hides the discount group and moves the payment controls to the top instead.
        /// </summary>
        private void LoadPayType()
        {
            if (ShowDiscountsMethods == true)
            {
                switch (PayMethod)
                {
                    case 0:
                    case 1:
                        if (DatabaseProperties.IsMultiCurrencies == false)
                        {
                            GrDetails.Visible = NmbTotal.Visible = SrhCashAccount.Visible = NmbDownPayment.Visible = false;
                            TxNotes.Top = NmbDownPayment.Top;
                            this.Height = TxNotes.Top + 110;
                        }
                        break;
                }
            }
            else
            {
                GrpDiscounts.Visible = false;
                NmbDownPayment.Top = SrhCashAccount.Top = 10;
                GrDetails.Top = 40; GrDetails.Height = 300;
            }
        }
        /// <summary>
        /// The current-cell handler is attached here in code; the other grid handlers are attached
        /// in InitializeComponent and PrepareGrid.
        /// </summary>
        public FrmPaymentDetails()
        {
            InitializeComponent();
            Tv.CurCellChanged += Tv_CurCellChanged;
        }
        /// <summary>
        /// Registers a control whose values feed GetDiscountsTotal. The first call creates the list
        /// and turns the feature on. Only controls recognised as NumberBox or Grid add anything to
        /// the totals.
        /// </summary>
        public void AddDistriputeControl(Control Cr)
        {
            if (DistriputeControls == null)
            {
                DistriputeControls = new List<IntAndControl>();
                WithDistriputeControls = true;
            }
            ControlType Ct = ControlsLibraries.TypeOfControl(Cr);
            DistriputeControls.Add(new IntAndControl((int)Ct, Cr));
        }

        /// <summary>
        /// Builds the columns before FormLoaded fills rows, because LoadRow copies only the fields
        /// whose names match existing column keys.
        /// </summary>
        private void FrmPaymentDetails_FormWillBeLoad(object sender, EventArgs e)
        {
            PrepareGrid();
        }
        /// <summary>
        /// Defines the payment columns: value, account, credit card, currency, rate, the 481848
        /// amount, notes and date. A general property only changes which column key is passed as
        /// the fifth argument of the 481848 column.
        /// </summary>
        private void PrepareGrid()
        {
            Tv.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724720), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), DatabaseProperties.ValuesFormat);
            Tv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270), false, ICardType.NormalAccounts);
            Tv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127128), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(542938), false, ICardType.CreditCards);
            Tv.AddSearchColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600), false, ICardType.Currency);
            Tv.AddNumberView(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), 100, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724752), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), DatabaseProperties.RateFormat, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725026));
            if (DatabaseProperties.GeneralProperties.GetBoolean(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(173612)))
                Tv.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481870), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724786), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), DatabaseProperties.ValuesFormat);
            else Tv.AddNumber(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481870), true, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724786), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), DatabaseProperties.ValuesFormat);
            Tv.AddTextColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302));
            // The date column is made editable explicitly.
            Tv.AddDateColumn(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082), 100, false, DatabaseProperties.ShortDateFormat).CellStyle.ReadOnly = iGBool.False;
            Tv.AfterCellValueChanged += new CellEventHandler(this.Tv_AfterCellValueChanged);
        }
        /// <summary>
        /// When the 327792 column changes on a row that has a currency but no rate, it fills the
        /// rate for that currency and sets the 481848 cell to rate × value. For example, a rate of
        /// 3.75 and a value of 100 give 375.
        /// </summary>
        private void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            string ColKey = Tv.Cols[e.ColIndex].Key.ToLowerInvariant();
            if (ColKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(327792))
            {
                if (SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), e.RowIndex]) == false && SpFun.NoNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), e.RowIndex]) == true)
                {
                    Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), e.RowIndex] = DatabaseValues.CurrencyRate(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), e.RowIndex]));
                    Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), e.RowIndex] = SpFun.CNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), e.RowIndex]) * SpFun.CNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), e.RowIndex]);
                }
            }
        }

		/// <summary>
		/// Returns the same key and caption pairs that PrepareGrid uses, in the same order.
		/// </summary>
		public List<TowStringsValue> GetGeneralFields()
        {
            List<TowStringsValue> Fld = new List<TowStringsValue>();
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127128), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(542938)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103600)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481870)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)));
            Fld.Add(new TowStringsValue(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(258486), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(24082)));
            return Fld;
        }

        private bool InWorkingJob = false;

        /// <summary>
        /// Doubles every single quote so that a value can sit inside a quoted SQL literal; for
        /// example, a'b becomes a''b, and null passes through as null.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }

        /// <summary>
        /// Loads the grid with InWorkingJob raised, so no total is recomputed until every row is
        /// in. The single RecalcTotal(true) at the end then sees the complete data.
        /// </summary>
        private void FrmPaymentDetails_FormLoaded(object sender, EventArgs e)
        {
            InWorkingJob = true;
            XtrGridTools.SetRowsCount(100, Tv);
            Tv.CellValueChanged+=new CellEventHandler(this.Tv_CellValueChanged);
            // Rows from this query are marked with ReadOnly False and drawn in grey. DataAccepted
            // skips rows marked this way, so they are shown but never written back to Dt.
            if (SpFun.NoText(OnID) == false)
            {
                string qr =
                     l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1724810) +
                     SqlText(RpCurrency) +
                     l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725284) +
                     SqlText(RpCurrency) +
                     l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725366) +
                     (TrSide > 0 ? l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725470) : l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725454)) +
                     l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725486) +
                     SqlText(OnID) +
                     l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725542);
                TBReader Dc = SpFun.GetTBReader(qr);
                while (Dc.Read())
                {
                    iGRow RS = LoadRow(Dc.CurrentRow);
                    if (RS != null)
                    {
                        RS.CellStyle.ReadOnly = iGBool.False;
                        RS.CellStyle.ForeColor = System.Drawing.Color.DimGray;
                    }
                }
            }
            // Dt's rows load after the query rows, continuing from the next free grid row. A row
            // with a negative ValueType fills the header controls instead of taking a grid row.
            foreach (DataRow DtR in Dt.Rows)
                LoadRow(DtR);
            if (SpFun.NoText(TxNotes.Text)) TxNotes.Text = DefaultNotes;
            LoadPayType();
            InWorkingJob = false;
            RecalcTotal(true);
            ControlsLibraries.AddAccountCurrencyGridLoc(this, Tv, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), SrhCuurency, DtInDate);
            NmbNewNet.LabelText = Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354586)) +
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23904) +
                Term(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32746)) +
                l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23956);
        }
        /// <summary>
        /// Refreshes the simple summary boxes and the payment total; it does nothing while
        /// InWorkingJob is set. Tax-inclusive: a net of 115 at 15 gives an invoice tax of 15, an
        /// after-tax total of 115 and a shown net of 100. Tax-exclusive: a net of 100 with an item
        /// tax of 5 at 15 gives an invoice tax of 15.75 and 120.75 after tax.
        /// </summary>
        private void RecalcTotal(bool ForLoad)
        {
            if (InWorkingJob == true) return;
            InWorkingJob = true;
            double Total = 0;
            if (CurTotalIncludeTax == true)
            {
                NmbNetTotal.Value = NmbCurrentNetTotal.Value - NmbDisValue.Value;
                NmbItemsTax.Value = CurItemsTax;
                NmbInvoiceTax.Value = NmbNetTotal.Value - (NmbNetTotal.Value / (1 + NmbTaxRatio.Value / 100));
                NmbNetAfterTax.Value = CurTotalIncludeTax ? NmbNetTotal.Value : NmbNetTotal.Value + NmbInvoiceTax.Value;
                NmbNetTotal.Value = NmbNetTotal.Value / (1 + NmbTaxRatio.Value / 100);
            }
            else
            {
                // Reading CurItemsTax first runs RecalcTotals, which rewrites several boxes, and
                // the 0 it returns is then stored here.
                NmbItemsTax.Value = CurItemsTax;
                NmbNetTotal.Value = NmbCurrentNetTotal.Value - NmbDisValue.Value;
                NmbTaxRatio.Value = CurBillTaxRatio;
                NmbInvoiceTax.Value = (NmbNetTotal.Value + NmbItemsTax.Value) * (NmbTaxRatio.Value / 100);
                NmbNetAfterTax.Value = NmbNetTotal.Value + NmbInvoiceTax.Value + NmbItemsTax.Value;
                if (ForLoad == true)
                {
                    // Plain double division, so a current net of 0 yields Infinity or NaN rather
                    // than an exception.
                    ItemsTaxRatio = NmbItemsTax.Value / NmbCurrentNetTotal.Value;
                }
            }
            for (int i = 0; i < Tv.Rows.Count; i++)
                Total += SpFun.CNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), i]);
            // The sum of the 481848 column converted by RpRate; for example, 375 at a rate of 3.75
            // gives 100.
            NmbTotal.Value = SpFun.Ratio(Total, RpRate);
            OLDDiscount = NmbDisValue.Value;
            InWorkingJob = false;

        }
        private void Tv_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            RecalcCell(e.RowIndex, e.ColIndex);
        }
        /// <summary>
        /// A change in the 327792 column reloads that row's rate from the cell's currency. A change
        /// in the 895096 column copies the row's 1725596 number into the 481848 cell.
        /// </summary>
        private void RecalcCell(int Rw, int Fw)
        {
            string ColKey = SpFun.CString(Tv.Cols[Fw].Key).ToLowerInvariant();
            if (ColKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(327792))
                Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101636), Rw] = DatabaseValues.CurrencyRate(SpFun.CString(Tv[Fw, Rw]));
            else if (ColKey == l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(895096)) Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), Rw] = Tv.GetNumber(Rw, l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725596));
        }
        private void FrmPaymentDetails_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            DataAccepted();
        }
        /// <summary>
        /// Rebuilds Dt from scratch, adding its ValueType column and its 1127102 column when they
        /// are missing. The first row, with type −1, carries the cash account and notes, plus the
        /// down payment only when it is positive and an account is chosen; otherwise its value is
        /// 0. It is followed by grid rows that are not query rows, have a positive value, and have
        /// an account or a card.
        /// </summary>
        private void DataAccepted()
        {
            Dt.Rows.Clear();
            if (Dt.Columns.IndexOf("ValueType") < 0) Dt.Columns.Add("ValueType", typeof(int));
            if (Dt.Columns.IndexOf(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127102)) < 0) Dt.Columns.Add(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127102), typeof(double));
            if (NmbDownPayment.Value > 0 && SpFun.NoText(SrhCashAccount.Value) == false)
                AddValue(-1, "", SrhCashAccount.Value, "", NmbDownPayment.Value, 0, TxNotes.Text);
            else AddValue(-1, "", SrhCashAccount.Value, "", 0, 0, TxNotes.Text);
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (Tv.Rows[i].CellStyle.ReadOnly != iGBool.False && SpFun.CNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), i]) > 0 && (SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), i]) == false || SpFun.NoText(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127128), i]) == false))
                    AddValue(SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764), i]), SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634), i]), SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127128), i]), SpFun.CNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752), i]), SpFun.CNumber(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848), i]), SpFun.CString(Tv[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302), i]));
            }
            Dt.DiscountChanged = (NmbDisValue.Value > 0);
            Dt.NewNetBalance = NmbNetTotal.Value;
            Dt.NewDiscount = NmbDisValue.Value;
            Dt.NewTax = NmbInvoiceTax.Value;
            // Stored as a fraction, so a ratio of 15 becomes 0.15.
            Dt.TaxRatio = NmbTaxRatio.Value / 100;
            Dt.NewNetTotal = NmbNetAfterTax.Value;
            Dt.NewViewDiscount = NmbViewDisc.Value;
            Dt.ChangeAccepted = true;
        }
        /// <summary>
        /// Grid payment lines are always written with type 1.
        /// </summary>
        private void AddValue(string CurrencyGuide, string AccountGuide, string CreditCardGuide, double Value, double ValueRate, string Notes)
        {
            AddValue(1, CurrencyGuide, AccountGuide, CreditCardGuide, Value, ValueRate, Notes);
        }
        /// <summary>
        /// Empty strings are stored as DBNull so that the box holds nulls rather than blank text.
        /// </summary>
        private void AddValue(int VType, string CurrencyGuide, string AccountGuide, string CreditCardGuide, double Value, double ValueRate, string Notes)
        {
            DataRow DtR = Dt.NewRow();
            DtR["ValueType"] = VType;
            DtR[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102764)] = NullIfEmpty(CurrencyGuide);
            DtR[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634)] = NullIfEmpty(AccountGuide);
            DtR[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1127128)] = NullIfEmpty(CreditCardGuide);
            DtR[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752)] = Value;
            DtR[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(481848)] = ValueRate;
            DtR[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)] = NullIfEmpty(Notes);
            Dt.Rows.Add(DtR);
        }
        private object NullIfEmpty(string Fd)
        {
            if (SpFun.NoText(Fd)) return DBNull.Value;
            return Fd;
        }
        /// <summary>
        /// A row with a negative ValueType restores the down payment, the notes and, when present,
        /// the cash account, and returns null without using a grid row. Any other row goes to the
        /// next grid row, copying only the fields whose names match grid keys.
        /// </summary>
        private iGRow LoadRow(DataRow Dr)
        {
            if (SpFun.CInt(Dr["ValueType"]) < 0)
            {
                NmbDownPayment.Value = SpFun.CNumber(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752)]);
                TxNotes.Text = SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)]);
                if (SpFun.NoText(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634)]) == false)
                    SrhCashAccount.Value = SpFun.CString(Dr[l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102634)]);
                return null;
            }
            LstRw++;
            foreach (iGCol C in Tv.Cols)
            {
                if (Dr.Table.Columns.IndexOf(C.Key) > -1)
                {
                    Tv[C.Key, LstRw] = Dr[C.Key];
                }
            }
            return Tv.Rows[LstRw];
        }
        /// <summary>
        /// Starts at −1 so that the first loaded row lands at index 0. It is only ever increased,
        /// within the 100 rows set up in FormLoaded.
        /// </summary>
        private int LstRw = -1;

        private void Tv_RowDeleted(object sender, EventArgs e)
        {
            RecalcTotal(false);
        }
        /// <summary>
        /// The designer-wired grid handler: it refreshes the summary and then reruns the
        /// viewed-discount logic.
        /// </summary>
        private void Tv_CellValueChanged_1(XtrEnterDataGrid sender, CellEventArgs e)
        {
            RecalcTotal(false);
            NmbViewDisc_ValueChanged(NmbViewDisc, e);
        }
        /// <summary>
        /// Shared guard for the discount value, discount ratio and viewed-discount handlers, so
        /// that a change made by one handler does not re-enter another.
        /// </summary>
        bool inWork = false;
        private void NmbDisValue_ValueChanged(object sender, EventArgs e)
        {
            if (inWork == true) return;
            inWork = true;
            // The ratio is the discount over the current net; for example, 50 of 1000 gives 5.
            NmbDisRatio.Value = SpFun.Ratio(NmbDisValue.Value, NmbCurrentNetTotal.Value) * 100;
            RecalcTotal(false);
            inWork = false;
        }

        private void NmbDisRatio_ValueChanged(object sender, EventArgs e)
        {
            if (inWork == true) return;
            inWork = true;
            // Converts the ratio back into an amount. The guard is released before the
            // viewed-discount handler is called, because that handler returns at once while inWork
            // is set.
            NmbViewDisc.Value = NmbCurrentNetTotal.Value * (NmbDisRatio.Value / 100);
            inWork = false;
            NmbViewDisc_ValueChanged(NmbViewDisc, e);
        }

        private void BtAutoDiscount_Click(object sender, EventArgs e)
        {
            if (Rnd == 0)
            {
                SpFun.MsgBox(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725620));
                return;
            }
            // Adds the remainder of the after-tax total modulo Rnd to the discount; for example,
            // 1237 with a step of 5 adds 2.
            double Dif = NmbNetAfterTax.Value % Rnd;
            NmbDisValue.Value = NmbDisValue.Value + Dif;

        }

        private void NmbTaxRatio_ValueChanged(object sender, EventArgs e)
        {
            RecalcTotal(false);
        }
        bool InSetNewNet = false;
        /// <summary>
        /// A value of 0 is ignored. A new net below the after-tax total becomes the viewed
        /// discount, for example 1150 − 1100 = 50. Any other value is reset to 0 through SetValue
        /// instead.
        /// </summary>
        private void NmbNewNet_ValueChanged(object sender, EventArgs e)
        {
            if (InSetNewNet == true || NmbNewNet.Value == 0) return;
            InSetNewNet = true;
            NmbViewDisc.Value = 0;
            if (NmbNewNet.Value < NmbNetAfterTax.Value)
                NmbViewDisc.Value = NmbNetAfterTax.Value - NmbNewNet.Value;
            else
            {
                NmbNewNet.SetValue(0, false, false);
            }
            InSetNewNet = false;

        }

        private void NmbInvoiceTax_ValueChanged(object sender, EventArgs e)
        {
            RecalcTotal(false);
        }
        double OLDDiscount = 0;
        /// <summary>
        /// The first pass refreshes NmbNetAfterTax without a target. The second pass then passes
        /// the target: the current net in discount-after-total mode with a positive discount, and
        /// otherwise the after-tax total less the discount, for example 1150 − 50 = 1100. A new
        /// target is applied only when the discount is above zero.
        /// </summary>
        private void NmbViewDisc_ValueChanged(object sender, EventArgs e)
        {
            if (inWork == true) return;
            inWork = true;
            RecalcTotals(0, false, false);
            if (DiscountAfterTotal == true && NmbViewDisc.Value > 0)
                RecalcTotals(NmbCurrentNetTotal.Value, (NmbViewDisc.Value > 0), false);
            else RecalcTotals(NmbNetAfterTax.Value - NmbViewDisc.Value, (NmbViewDisc.Value > 0), false);
            inWork = false;
        }

        /// <summary>
        /// For tax-exclusive bills, the opening discount is the gap between the computed after-tax
        /// total and the net the caller passed, for example 1150 − 1100 = 50. That discount is then
        /// applied with the same two-pass pattern as NmbViewDisc_ValueChanged.
        /// </summary>
        private void FrmPaymentDetails_Shown(object sender, EventArgs e)
        {
            RecalcTotals(0, false, false);
            if (CurTotalIncludeTax == false)
            {
                NmbViewDisc.Value = NmbNetAfterTax.Value - CurNetTotal;
                RecalcTotals(0, false, false);
            }
            if (DiscountAfterTotal == true && NmbViewDisc.Value > 0)
                RecalcTotals(NmbCurrentNetTotal.Value, (NmbViewDisc.Value > 0), false);
            else RecalcTotals(NmbNetAfterTax.Value - NmbViewDisc.Value, (NmbViewDisc.Value > 0), false);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Most summary boxes are read-only and BtAutoDiscount starts hidden. It
        /// wires the grid's value-changed and row-deleted handlers, the ValueChanged handlers of
        /// the discount, ratio, tax, viewed-discount and new-net boxes, and the form's Accepted,
        /// FormLoaded, FormWillBeLoad and Shown events, which drive the whole calculation order.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhCashAccount = new XtrSearchData();
            this.NmbDownPayment = new XtrDataNumber();
            this.TxNotes = new XtrDataText();
            this.GrDetails = new ObdavoGroupBox();
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            this.NmbTotal = new XtrDataNumber();
            this.NmbCurrentNetTotal = new XtrDataNumber();
            this.NmbDisValue = new XtrDataNumber();
            this.NmbDisRatio = new XtrDataNumber();
            this.BtAutoDiscount = new XtrButton();
            this.NmbNetTotal = new XtrDataNumber();
            this.NmbNetAfterTax = new XtrDataNumber();
            this.NmbTaxRatio = new XtrDataNumber();
            this.NmbInvoiceTax = new XtrDataNumber();
            this.NmbItemsTax = new XtrDataNumber();
            this.NmbViewDisc = new XtrDataNumber();
            this.GrpDiscounts = new ObdavoGroupBox();
            this.NmbNewNet = new XtrDataNumber();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.GrDetails.SuspendLayout();
            ((ISupportInitialize)(this.Tv)).BeginInit();
            this.GrpDiscounts.SuspendLayout();
            this.SuspendLayout();
            // 
            // SrhCashAccount
            // 
            this.SrhCashAccount.ClearOnNew = true;
            this.SrhCashAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCashAccount.DefaultValue = "";
            this.SrhCashAccount.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725714);
            this.SrhCashAccount.IsNeeded = false;
            this.SrhCashAccount.IsUnique = false;
            this.SrhCashAccount.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.SrhCashAccount.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331180);
            this.SrhCashAccount.LabelTip = "";
            this.SrhCashAccount.Location = new Point(271, 221);
            this.SrhCashAccount.MaxLength = 256;
            this.SrhCashAccount.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1163804);
            this.SrhCashAccount.RelatedLabel = null;
            this.SrhCashAccount.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1122066);
            this.SrhCashAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhCashAccount.SearchCondition = "";
            this.SrhCashAccount.SearchType = SearchType.Normal;
            this.SrhCashAccount.Size = new Size(280, 21);
            this.SrhCashAccount.TabIndex = 1;
            this.SrhCashAccount.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhCashAccount.TextEditorWidth = 193;
            this.SrhCashAccount.Value = "";
            this.SrhCashAccount.ValueEquation = "";
            this.SrhCashAccount.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331180);
            // 
            // NmbDownPayment
            // 
            this.NmbDownPayment.ActivateAltAction = false;
            this.NmbDownPayment.AllowNegative = true;
            this.NmbDownPayment.AllowPart = true;
            this.NmbDownPayment.AutoNumber = false;
            this.NmbDownPayment.CharsList = "";
            this.NmbDownPayment.ClearOnNew = true;
            this.NmbDownPayment.DefaultValue = 0D;
            this.NmbDownPayment.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbDownPayment.FormatType = IFormatetype.Ammount;
            this.NmbDownPayment.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725790);
            this.NmbDownPayment.IsNeeded = false;
            this.NmbDownPayment.IsUnique = false;
            this.NmbDownPayment.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbDownPayment.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512282);
            this.NmbDownPayment.LabelTip = "";
            this.NmbDownPayment.Location = new Point(9, 221);
            this.NmbDownPayment.MaxLength = 256;
            this.NmbDownPayment.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1129130);
            this.NmbDownPayment.RelatedLabel = null;
            this.NmbDownPayment.ReserveWord = "";
            this.NmbDownPayment.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102388);
            this.NmbDownPayment.Size = new Size(252, 21);
            this.NmbDownPayment.TabIndex = 0;
            this.NmbDownPayment.TextAlign = HorizontalAlignment.Center;
            this.NmbDownPayment.TextEditorWidth = 165;
            this.NmbDownPayment.UseGroupStartNumber = false;
            this.NmbDownPayment.Value = 0D;
            this.NmbDownPayment.ValueEquation = "";
            this.NmbDownPayment.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(512282);
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.Anchor = ((AnchorStyles)(((AnchorStyles.Bottom | AnchorStyles.Left) | AnchorStyles.Right)));
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725866);
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxNotes.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new Point(10, 403);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(160752);
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            this.TxNotes.Size = new Size(585, 21);
            this.TxNotes.TabIndex = 2;
            this.TxNotes.TextEditorWidth = 365;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            // 
            // GrDetails
            // 
            this.GrDetails.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.GrDetails.BackColor = Color.Transparent;
            this.GrDetails.Controls.Add(this.Tv);
            this.GrDetails.Location = new Point(9, 245);
            this.GrDetails.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1129032);
            this.GrDetails.RelatedControl = null;
            this.GrDetails.ReplasmentLabel = "";
            this.GrDetails.Size = new Size(585, 153);
            this.GrDetails.TabIndex = 3;
            this.GrDetails.TabStop = false;
            this.GrDetails.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1130292);
            this.GrDetails.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1130292);
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BackColorOddRows = Color.White;
            this.Tv.BorderStyle = iGBorderStyle.Standard;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = Color.Empty;
            this.Tv.Color_HoverCell = Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(6, 18);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105910);
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(573, 128);
            this.Tv.TabIndex = 0;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CellValueChanged += new CellEventHandler(this.Tv_CellValueChanged_1);
            this.Tv.RowDeleted += new RowEventHandler(this.Tv_RowDeleted);
            // 
            // NmbTotal
            // 
            this.NmbTotal.ActivateAltAction = false;
            this.NmbTotal.AllowNegative = true;
            this.NmbTotal.AllowPart = true;
            this.NmbTotal.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Left)));
            this.NmbTotal.AutoNumber = false;
            this.NmbTotal.CharsList = "";
            this.NmbTotal.ClearOnNew = true;
            this.NmbTotal.DefaultValue = 0D;
            this.NmbTotal.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbTotal.FormatType = IFormatetype.Ammount;
            this.NmbTotal.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1725942);
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187672);
            this.NmbTotal.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352);
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new Point(10, 431);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1348326);
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = null;
            this.NmbTotal.ReserveWord = "";
            this.NmbTotal.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102388);
            this.NmbTotal.Size = new Size(234, 21);
            this.NmbTotal.TabIndex = 4;
            this.NmbTotal.TextAlign = HorizontalAlignment.Center;
            this.NmbTotal.TextEditorWidth = 147;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102352);
            // 
            // NmbCurrentNetTotal
            // 
            this.NmbCurrentNetTotal.ActivateAltAction = false;
            this.NmbCurrentNetTotal.AllowNegative = true;
            this.NmbCurrentNetTotal.AllowPart = true;
            this.NmbCurrentNetTotal.AutoNumber = false;
            this.NmbCurrentNetTotal.CharsList = "";
            this.NmbCurrentNetTotal.ClearOnNew = true;
            this.NmbCurrentNetTotal.DefaultValue = 0D;
            this.NmbCurrentNetTotal.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbCurrentNetTotal.FormatType = IFormatetype.Ammount;
            this.NmbCurrentNetTotal.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726018);
            this.NmbCurrentNetTotal.IsNeeded = false;
            this.NmbCurrentNetTotal.IsUnique = false;
            this.NmbCurrentNetTotal.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbCurrentNetTotal.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(650206);
            this.NmbCurrentNetTotal.LabelTip = "";
            this.NmbCurrentNetTotal.Location = new Point(6, 10);
            this.NmbCurrentNetTotal.MaxLength = 256;
            this.NmbCurrentNetTotal.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726094);
            this.NmbCurrentNetTotal.ReadOnly = true;
            this.NmbCurrentNetTotal.RelatedLabel = null;
            this.NmbCurrentNetTotal.ReserveWord = "";
            this.NmbCurrentNetTotal.SaveInField = "";
            this.NmbCurrentNetTotal.Size = new Size(252, 21);
            this.NmbCurrentNetTotal.TabIndex = 0;
            this.NmbCurrentNetTotal.TabStop = false;
            this.NmbCurrentNetTotal.TextAlign = HorizontalAlignment.Center;
            this.NmbCurrentNetTotal.TextEditorWidth = 165;
            this.NmbCurrentNetTotal.UseGroupStartNumber = false;
            this.NmbCurrentNetTotal.Value = 0D;
            this.NmbCurrentNetTotal.ValueEquation = "";
            this.NmbCurrentNetTotal.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(650206);
            // 
            // NmbDisValue
            // 
            this.NmbDisValue.ActivateAltAction = false;
            this.NmbDisValue.AllowNegative = true;
            this.NmbDisValue.AllowPart = true;
            this.NmbDisValue.AutoNumber = false;
            this.NmbDisValue.CharsList = "";
            this.NmbDisValue.ClearOnNew = true;
            this.NmbDisValue.DefaultValue = 0D;
            this.NmbDisValue.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbDisValue.FormatType = IFormatetype.Ammount;
            this.NmbDisValue.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726134);
            this.NmbDisValue.IsNeeded = false;
            this.NmbDisValue.IsUnique = false;
            this.NmbDisValue.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbDisValue.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726210);
            this.NmbDisValue.LabelTip = "";
            this.NmbDisValue.Location = new Point(7, 64);
            this.NmbDisValue.MaxLength = 256;
            this.NmbDisValue.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726238);
            this.NmbDisValue.ReadOnly = true;
            this.NmbDisValue.RelatedLabel = null;
            this.NmbDisValue.ReserveWord = "";
            this.NmbDisValue.SaveInField = "";
            this.NmbDisValue.Size = new Size(252, 21);
            this.NmbDisValue.TabIndex = 5;
            this.NmbDisValue.TextAlign = HorizontalAlignment.Center;
            this.NmbDisValue.TextEditorWidth = 165;
            this.NmbDisValue.UseGroupStartNumber = false;
            this.NmbDisValue.Value = 0D;
            this.NmbDisValue.ValueEquation = "";
            this.NmbDisValue.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726210);
            this.NmbDisValue.ValueChanged += new EventHandler(this.NmbDisValue_ValueChanged);
            // 
            // NmbDisRatio
            // 
            this.NmbDisRatio.ActivateAltAction = false;
            this.NmbDisRatio.AllowNegative = true;
            this.NmbDisRatio.AllowPart = true;
            this.NmbDisRatio.AutoNumber = false;
            this.NmbDisRatio.CharsList = "";
            this.NmbDisRatio.ClearOnNew = true;
            this.NmbDisRatio.DefaultValue = 0D;
            this.NmbDisRatio.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbDisRatio.FormatType = IFormatetype.Ammount;
            this.NmbDisRatio.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726264);
            this.NmbDisRatio.IsNeeded = false;
            this.NmbDisRatio.IsUnique = false;
            this.NmbDisRatio.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbDisRatio.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354452);
            this.NmbDisRatio.LabelTip = "";
            this.NmbDisRatio.Location = new Point(282, 37);
            this.NmbDisRatio.MaxLength = 256;
            this.NmbDisRatio.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726340);
            this.NmbDisRatio.RelatedLabel = null;
            this.NmbDisRatio.ReserveWord = "";
            this.NmbDisRatio.SaveInField = "";
            this.NmbDisRatio.Size = new Size(291, 21);
            this.NmbDisRatio.TabIndex = 5;
            this.NmbDisRatio.TextAlign = HorizontalAlignment.Center;
            this.NmbDisRatio.TextEditorWidth = 204;
            this.NmbDisRatio.UseGroupStartNumber = false;
            this.NmbDisRatio.Value = 0D;
            this.NmbDisRatio.ValueEquation = "";
            this.NmbDisRatio.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354452);
            this.NmbDisRatio.ValueChanged += new EventHandler(this.NmbDisRatio_ValueChanged);
            // 
            // BtAutoDiscount
            // 
            this.BtAutoDiscount.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726366);
            this.BtAutoDiscount.Location = new Point(364, 10);
            this.BtAutoDiscount.MyCommand = FormCommand.None;
            this.BtAutoDiscount.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726442);
            this.BtAutoDiscount.Size = new Size(209, 22);
            this.BtAutoDiscount.TabIndex = 6;
            this.BtAutoDiscount.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726474);
            this.BtAutoDiscount.Visible = false;
            this.BtAutoDiscount.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726474);
            this.BtAutoDiscount.Click += new EventHandler(this.BtAutoDiscount_Click);
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.ActivateAltAction = false;
            this.NmbNetTotal.AllowNegative = true;
            this.NmbNetTotal.AllowPart = true;
            this.NmbNetTotal.AutoNumber = false;
            this.NmbNetTotal.CharsList = "";
            this.NmbNetTotal.ClearOnNew = true;
            this.NmbNetTotal.DefaultValue = 0D;
            this.NmbNetTotal.Font = new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5F, FontStyle.Bold);
            this.NmbNetTotal.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbNetTotal.FormatType = IFormatetype.Ammount;
            this.NmbNetTotal.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726502);
            this.NmbNetTotal.IsNeeded = false;
            this.NmbNetTotal.IsUnique = false;
            this.NmbNetTotal.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbNetTotal.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(458268);
            this.NmbNetTotal.LabelTip = "";
            this.NmbNetTotal.Location = new Point(282, 91);
            this.NmbNetTotal.MaxLength = 256;
            this.NmbNetTotal.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1347798);
            this.NmbNetTotal.ReadOnly = true;
            this.NmbNetTotal.RelatedLabel = null;
            this.NmbNetTotal.ReserveWord = "";
            this.NmbNetTotal.SaveInField = "";
            this.NmbNetTotal.Size = new Size(291, 21);
            this.NmbNetTotal.TabIndex = 7;
            this.NmbNetTotal.TabStop = false;
            this.NmbNetTotal.TextAlign = HorizontalAlignment.Center;
            this.NmbNetTotal.TextEditorWidth = 204;
            this.NmbNetTotal.UseGroupStartNumber = false;
            this.NmbNetTotal.Value = 0D;
            this.NmbNetTotal.ValueEquation = "";
            this.NmbNetTotal.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(458268);
            // 
            // NmbNetAfterTax
            // 
            this.NmbNetAfterTax.ActivateAltAction = false;
            this.NmbNetAfterTax.AllowNegative = true;
            this.NmbNetAfterTax.AllowPart = true;
            this.NmbNetAfterTax.AutoNumber = false;
            this.NmbNetAfterTax.CharsList = "";
            this.NmbNetAfterTax.ClearOnNew = true;
            this.NmbNetAfterTax.DefaultValue = 0D;
            this.NmbNetAfterTax.Font = new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.NmbNetAfterTax.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbNetAfterTax.FormatType = IFormatetype.Ammount;
            this.NmbNetAfterTax.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726578);
            this.NmbNetAfterTax.IsNeeded = false;
            this.NmbNetAfterTax.IsUnique = false;
            this.NmbNetAfterTax.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbNetAfterTax.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(569300);
            this.NmbNetAfterTax.LabelTip = "";
            this.NmbNetAfterTax.Location = new Point(6, 172);
            this.NmbNetAfterTax.MaxLength = 256;
            this.NmbNetAfterTax.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726654);
            this.NmbNetAfterTax.ReadOnly = true;
            this.NmbNetAfterTax.RelatedLabel = null;
            this.NmbNetAfterTax.ReserveWord = "";
            this.NmbNetAfterTax.SaveInField = "";
            this.NmbNetAfterTax.Size = new Size(542, 32);
            this.NmbNetAfterTax.TabIndex = 10;
            this.NmbNetAfterTax.TabStop = false;
            this.NmbNetAfterTax.TextAlign = HorizontalAlignment.Center;
            this.NmbNetAfterTax.TextEditorWidth = 390;
            this.NmbNetAfterTax.UseGroupStartNumber = false;
            this.NmbNetAfterTax.Value = 0D;
            this.NmbNetAfterTax.ValueEquation = "";
            this.NmbNetAfterTax.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(569300);
            // 
            // NmbTaxRatio
            // 
            this.NmbTaxRatio.ActivateAltAction = false;
            this.NmbTaxRatio.AllowNegative = true;
            this.NmbTaxRatio.AllowPart = true;
            this.NmbTaxRatio.AutoNumber = false;
            this.NmbTaxRatio.CharsList = "";
            this.NmbTaxRatio.ClearOnNew = true;
            this.NmbTaxRatio.DefaultValue = 0D;
            this.NmbTaxRatio.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbTaxRatio.FormatType = IFormatetype.Ammount;
            this.NmbTaxRatio.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726686);
            this.NmbTaxRatio.IsNeeded = false;
            this.NmbTaxRatio.IsUnique = false;
            this.NmbTaxRatio.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbTaxRatio.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119442);
            this.NmbTaxRatio.LabelTip = "";
            this.NmbTaxRatio.Location = new Point(282, 118);
            this.NmbTaxRatio.MaxLength = 256;
            this.NmbTaxRatio.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726762);
            this.NmbTaxRatio.ReadOnly = true;
            this.NmbTaxRatio.RelatedLabel = null;
            this.NmbTaxRatio.ReserveWord = "";
            this.NmbTaxRatio.SaveInField = "";
            this.NmbTaxRatio.Size = new Size(291, 21);
            this.NmbTaxRatio.TabIndex = 9;
            this.NmbTaxRatio.TextAlign = HorizontalAlignment.Center;
            this.NmbTaxRatio.TextEditorWidth = 204;
            this.NmbTaxRatio.UseGroupStartNumber = false;
            this.NmbTaxRatio.Value = 0D;
            this.NmbTaxRatio.ValueEquation = "";
            this.NmbTaxRatio.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119442);
            this.NmbTaxRatio.ValueChanged += new EventHandler(this.NmbTaxRatio_ValueChanged);
            // 
            // NmbInvoiceTax
            // 
            this.NmbInvoiceTax.ActivateAltAction = false;
            this.NmbInvoiceTax.AllowNegative = true;
            this.NmbInvoiceTax.AllowPart = true;
            this.NmbInvoiceTax.AutoNumber = false;
            this.NmbInvoiceTax.CharsList = "";
            this.NmbInvoiceTax.ClearOnNew = true;
            this.NmbInvoiceTax.DefaultValue = 0D;
            this.NmbInvoiceTax.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbInvoiceTax.FormatType = IFormatetype.Ammount;
            this.NmbInvoiceTax.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726788);
            this.NmbInvoiceTax.IsNeeded = false;
            this.NmbInvoiceTax.IsUnique = false;
            this.NmbInvoiceTax.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbInvoiceTax.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1239756);
            this.NmbInvoiceTax.LabelTip = "";
            this.NmbInvoiceTax.Location = new Point(6, 118);
            this.NmbInvoiceTax.MaxLength = 256;
            this.NmbInvoiceTax.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726864);
            this.NmbInvoiceTax.ReadOnly = true;
            this.NmbInvoiceTax.RelatedLabel = null;
            this.NmbInvoiceTax.ReserveWord = "";
            this.NmbInvoiceTax.SaveInField = "";
            this.NmbInvoiceTax.Size = new Size(252, 21);
            this.NmbInvoiceTax.TabIndex = 8;
            this.NmbInvoiceTax.TextAlign = HorizontalAlignment.Center;
            this.NmbInvoiceTax.TextEditorWidth = 165;
            this.NmbInvoiceTax.UseGroupStartNumber = false;
            this.NmbInvoiceTax.Value = 0D;
            this.NmbInvoiceTax.ValueEquation = "";
            this.NmbInvoiceTax.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1239756);
            this.NmbInvoiceTax.ValueChanged += new EventHandler(this.NmbInvoiceTax_ValueChanged);
            // 
            // NmbItemsTax
            // 
            this.NmbItemsTax.ActivateAltAction = false;
            this.NmbItemsTax.AllowNegative = true;
            this.NmbItemsTax.AllowPart = true;
            this.NmbItemsTax.AutoNumber = false;
            this.NmbItemsTax.CharsList = "";
            this.NmbItemsTax.ClearOnNew = true;
            this.NmbItemsTax.DefaultValue = 0D;
            this.NmbItemsTax.Font = new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5F, FontStyle.Bold);
            this.NmbItemsTax.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbItemsTax.FormatType = IFormatetype.Ammount;
            this.NmbItemsTax.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726894);
            this.NmbItemsTax.IsNeeded = false;
            this.NmbItemsTax.IsUnique = false;
            this.NmbItemsTax.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbItemsTax.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(676912);
            this.NmbItemsTax.LabelTip = "";
            this.NmbItemsTax.Location = new Point(6, 91);
            this.NmbItemsTax.MaxLength = 256;
            this.NmbItemsTax.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726970);
            this.NmbItemsTax.ReadOnly = true;
            this.NmbItemsTax.RelatedLabel = null;
            this.NmbItemsTax.ReserveWord = "";
            this.NmbItemsTax.SaveInField = "";
            this.NmbItemsTax.Size = new Size(253, 21);
            this.NmbItemsTax.TabIndex = 11;
            this.NmbItemsTax.TabStop = false;
            this.NmbItemsTax.TextAlign = HorizontalAlignment.Center;
            this.NmbItemsTax.TextEditorWidth = 153;
            this.NmbItemsTax.UseGroupStartNumber = false;
            this.NmbItemsTax.Value = 0D;
            this.NmbItemsTax.ValueEquation = "";
            this.NmbItemsTax.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(676912);
            // 
            // NmbViewDisc
            // 
            this.NmbViewDisc.ActivateAltAction = false;
            this.NmbViewDisc.AllowNegative = true;
            this.NmbViewDisc.AllowPart = true;
            this.NmbViewDisc.AutoNumber = false;
            this.NmbViewDisc.CharsList = "";
            this.NmbViewDisc.ClearOnNew = true;
            this.NmbViewDisc.DefaultValue = 0D;
            this.NmbViewDisc.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbViewDisc.FormatType = IFormatetype.Ammount;
            this.NmbViewDisc.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1726996);
            this.NmbViewDisc.IsNeeded = false;
            this.NmbViewDisc.IsUnique = false;
            this.NmbViewDisc.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbViewDisc.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354286);
            this.NmbViewDisc.LabelTip = "";
            this.NmbViewDisc.Location = new Point(6, 37);
            this.NmbViewDisc.MaxLength = 256;
            this.NmbViewDisc.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727072);
            this.NmbViewDisc.RelatedLabel = null;
            this.NmbViewDisc.ReserveWord = "";
            this.NmbViewDisc.SaveInField = "";
            this.NmbViewDisc.Size = new Size(252, 21);
            this.NmbViewDisc.TabIndex = 5;
            this.NmbViewDisc.TextAlign = HorizontalAlignment.Center;
            this.NmbViewDisc.TextEditorWidth = 165;
            this.NmbViewDisc.UseGroupStartNumber = false;
            this.NmbViewDisc.Value = 0D;
            this.NmbViewDisc.ValueEquation = "";
            this.NmbViewDisc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(354286);
            this.NmbViewDisc.ValueChanged += new EventHandler(this.NmbViewDisc_ValueChanged);
            // 
            // GrpDiscounts
            // 
            this.GrpDiscounts.BackColor = Color.Transparent;
            this.GrpDiscounts.Controls.Add(this.NmbNewNet);
            this.GrpDiscounts.Controls.Add(this.NmbItemsTax);
            this.GrpDiscounts.Controls.Add(this.NmbCurrentNetTotal);
            this.GrpDiscounts.Controls.Add(this.NmbNetAfterTax);
            this.GrpDiscounts.Controls.Add(this.NmbDisValue);
            this.GrpDiscounts.Controls.Add(this.NmbTaxRatio);
            this.GrpDiscounts.Controls.Add(this.NmbViewDisc);
            this.GrpDiscounts.Controls.Add(this.NmbInvoiceTax);
            this.GrpDiscounts.Controls.Add(this.NmbDisRatio);
            this.GrpDiscounts.Controls.Add(this.NmbNetTotal);
            this.GrpDiscounts.Controls.Add(this.BtAutoDiscount);
            this.GrpDiscounts.Location = new Point(2, -1);
            this.GrpDiscounts.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727098);
            this.GrpDiscounts.RelatedControl = null;
            this.GrpDiscounts.ReplasmentLabel = "";
            this.GrpDiscounts.Size = new Size(599, 219);
            this.GrpDiscounts.TabIndex = 12;
            this.GrpDiscounts.TabStop = false;
            this.GrpDiscounts.Word = "";
            // 
            // NmbNewNet
            // 
            this.NmbNewNet.ActivateAltAction = false;
            this.NmbNewNet.AllowNegative = true;
            this.NmbNewNet.AllowPart = true;
            this.NmbNewNet.AutoNumber = false;
            this.NmbNewNet.CharsList = "";
            this.NmbNewNet.ClearOnNew = true;
            this.NmbNewNet.DefaultValue = 0D;
            this.NmbNewNet.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.NmbNewNet.FormatType = IFormatetype.Ammount;
            this.NmbNewNet.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727126);
            this.NmbNewNet.IsNeeded = false;
            this.NmbNewNet.IsUnique = false;
            this.NmbNewNet.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187368);
            this.NmbNewNet.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727202);
            this.NmbNewNet.LabelTip = "";
            this.NmbNewNet.Location = new Point(6, 145);
            this.NmbNewNet.MaxLength = 256;
            this.NmbNewNet.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727224);
            this.NmbNewNet.RelatedLabel = null;
            this.NmbNewNet.ReserveWord = "";
            this.NmbNewNet.SaveInField = "";
            this.NmbNewNet.Size = new Size(409, 21);
            this.NmbNewNet.TabIndex = 12;
            this.NmbNewNet.TextAlign = HorizontalAlignment.Center;
            this.NmbNewNet.TextEditorWidth = 322;
            this.NmbNewNet.UseGroupStartNumber = false;
            this.NmbNewNet.Value = 0D;
            this.NmbNewNet.ValueEquation = "";
            this.NmbNewNet.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727202);
            this.NmbNewNet.ValueChanged += new EventHandler(this.NmbNewNet_ValueChanged);
            // 
            // FrmPaymentDetails
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(604, 465);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhCashAccount);
            this.Controls.Add(this.NmbTotal);
            this.Controls.Add(this.NmbDownPayment);
            this.Controls.Add(this.GrpDiscounts);
            this.Controls.Add(this.GrDetails);
            this.Font = new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5F);
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1727246);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1130292);
            this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1130292);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmPaymentDetails_Accepted);
            this.FormLoaded += new EventHandler(this.FrmPaymentDetails_FormLoaded);
            this.FormWillBeLoad += new EventHandler(this.FrmPaymentDetails_FormWillBeLoad);
            this.Shown += new EventHandler(this.FrmPaymentDetails_Shown);
            this.Controls.SetChildIndex(this.GrDetails, 0);
            this.Controls.SetChildIndex(this.GrpDiscounts, 0);
            this.Controls.SetChildIndex(this.NmbDownPayment, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.SrhCashAccount, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.GrDetails.ResumeLayout(false);
            ((ISupportInitialize)(this.Tv)).EndInit();
            this.GrpDiscounts.ResumeLayout(false);
            this.GrpDiscounts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
