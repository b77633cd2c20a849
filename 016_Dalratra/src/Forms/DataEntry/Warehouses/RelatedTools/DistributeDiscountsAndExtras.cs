/*
 * Spreads a bill's total discount and total charges across the item rows of a details grid, then
 * recalculates each row and raises NeedRelcalcTotals so the form can refresh its totals. With a
 * second grid (AcGridType 0), the totals are the unused amounts of its rows, converted to the
 * form's currency. With a number control instead (AcGridType 1), both totals are zero, so the
 * distributed columns are cleared. Row deletions in either grid, cell edits and changes to the
 * number control all call RecallValues.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using System.Management;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using VelviVan;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class DistributeDiscountsAndExtras
    {
        FormDataEntryXtra Frm;
        XtrEnterDataGrid Etv;
        XtrEnterDataGrid Atv;
        Timer Tmr = null;
        /// <summary>
        /// Raised with a null EventArgs after every distribution or recalculation so the owning
        /// form can recompute its totals.
        /// </summary>
        public event EventHandler NeedRelcalcTotals;

        /// <summary>
        /// 1 when built with a number control, 0 when built with a second grid. GetTotalDiscounts
        /// branches on it.
        /// </summary>
        public int AcGridType = 0;
        /// <summary>
        /// Column indexes of the details grid whose edits trigger a recalculation of the edited row
        /// before the redistribution. Only LocalCurrDiscount is listed.
        /// </summary>
        List<int> DsFlds = null;
        XtrColInformations Tf;
        XtrDataNumber NmbDs = null;

        public DistributeDiscountsAndExtras(FormDataEntryXtra _frm, XtrEnterDataGrid _etv, XtrDataNumber _nmbDs)
        {
            AcGridType = 1;
            LocalPrepare(_frm, _etv, null, _nmbDs);
        }

        public DistributeDiscountsAndExtras(FormDataEntryXtra _frm, XtrEnterDataGrid _etv, XtrEnterDataGrid _atv)
        {
            AcGridType = 0;
            LocalPrepare(_frm, _etv, _atv, null);
        }
        void LocalPrepare(FormDataEntryXtra _frm, XtrEnterDataGrid _etv, XtrEnterDataGrid _atv,
                           XtrDataNumber _nmbDs)
        {
            Frm = _frm;
            Etv = _etv;
            Etv.RowDeleted += Etv_RowDeleted;
            Atv = _atv;
            NmbDs = _nmbDs;
            Frm.FormClosed += Frm_FormClosed;

            // The second grid takes precedence: the number control's ValueChanged is hooked only
            // when no grid was passed.
            if (Atv != null) {
                Atv.AfterCellValueChanged += Atv_AfterCellValueChanged;
                Atv.RowDeleted += Atv_RowDeleted;
            } else if (_nmbDs != null)
                NmbDs.ValueChanged += NmbDs_ValueChanged;
            Etv.AfterCellValueChanged += Etv_AfterCellValueChanged;
            int Ct = Etv.Cols["Quantity"].Order;
            DsFlds = new List<int>();
            DsFlds.Add(Etv.Cols["LocalCurrDiscount"].Index);
            Tf = (XtrColInformations) Etv.Cols["UnitPrice"].Tag;
        }

        void Atv_RowDeleted(object sender, EventArgs e)
        {
            RecallValues();
        }

        void Etv_RowDeleted(object sender, EventArgs e)
        {
            RecallValues();
        }

        void NmbDs_ValueChanged(object sender, EventArgs e)
        {
            RecallValues();
        }

        /// <summary>
        /// An edit to ItemName or UnitName, matched in any letter case, sets
        /// BillStaticTools.BreakChangePrice. Every edit ends with a full redistribution.
        /// </summary>
        private void Etv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (DsFlds.IndexOf(e.ColIndex) >= 0)
                RecalcRow(e.RowIndex);
            if (sender.Cols[e.ColIndex].Key.ToLowerInvariant() == "itemname" || sender.Cols[e.ColIndex].Key.ToLowerInvariant() == "unitname")
                BillStaticTools.BreakChangePrice = true;
            RecallValues();
        }

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null)
                Tmr.Stop();
        }

        private void Atv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            RecallValues();
        }

		/// <summary>
		/// Rows whose percentage and amount are both zero receive a share. Each share is rounded to
		/// RDigit, and the row reached when Ct equals Wc - 1 gets the remainder
		/// instead. For example, 10 split three ways at 2 digits gives 3.33, 3.33 and 3.34.
		/// </summary>
		public void RecallValues()
        {
            // Value1 is the discount total and Value2 is the charges total.
            TowDoubleValues Tds = GetTotalDiscounts();
            double Dis = Tds.Value1;
            double Cha = Tds.Value2;
            if (Dis != 0) {
                int Wc = 0;
                for (int i = 0; i < Etv.Rows.Count; i++) {
                    // A row counts only while both its LocalCurrDiscountPerc and LocalCurrDiscount
                    // read zero, so a row already holding any discount amount keeps it.
                    if (SpFun.CNumber(Etv["LocalCurrDiscountPerc", i]) == 0 && SpFun.CNumber(Etv["LocalCurrDiscount", i]) == 0)
                        Wc += 1;
                }
                // Nothing is written when the grid is empty or when no row is counted in Wc.
                if (Etv.Rows.Count > 0 && Wc > 0) {
                    // Rm tracks what is left after each share, so the last counted row absorbs the
                    // rounding difference and the written shares add up to Dis.
                    double Rm = Dis;
                    double Fx = Math.Round(Dis / Wc, SjFun.RDigit);
                    int Ct = 0;
                    for (int i = 0; i < Etv.Rows.Count; i++) {
                        if (SpFun.CNumber(Etv["LocalCurrDiscountPerc", i]) == 0 && SpFun.CNumber(Etv["LocalCurrDiscount", i]) == 0) {
                            if (Ct == Wc - 1)
                                Etv["LocalCurrDiscount", i] = Rm;
                            else
                                Etv["LocalCurrDiscount", i] = Fx;
                            Rm -= Fx;
                            Ct += 1;
                        }
                    }
                }
            } else {
                for (int i = 0; i < Etv.Rows.Count; i++) {
                    Etv["LocalCurrDiscount", i] = 0;
                }
            }
            // Charges follow the same counting, sharing and remainder steps on
            // LocalCurrChargesPerc and LocalCurrCharges.
            if (Cha != 0) {
                int Wc = 0;
                for (int i = 0; i < Etv.Rows.Count; i++) {
                    if (SpFun.CNumber(Etv["LocalCurrChargesPerc", i]) == 0 && SpFun.CNumber(Etv["LocalCurrCharges", i]) == 0)
                        Wc += 1;
                }
                if (Etv.Rows.Count > 0 && Wc > 0) {
                    double Rm = Cha;
                    double Fx = Math.Round(Cha / Wc, SjFun.RDigit);
                    int Ct = 0;
                    for (int i = 0; i < Etv.Rows.Count; i++) {
                        if (SpFun.CNumber(Etv["LocalCurrChargesPerc", i]) == 0 && SpFun.CNumber(Etv["LocalCurrCharges", i]) == 0) {
                            if (Ct == Wc - 1)
                                Etv["LocalCurrCharges", i] = Rm;
                            else
                                Etv["LocalCurrCharges", i] = Fx;
                            Rm -= Fx;
                            Ct += 1;
                        }
                    }

                }
            } else {
                for (int i = 0; i < Etv.Rows.Count; i++) {
                    Etv["LocalCurrCharges", i] = 0;
                }
            }
            // All rows are recalculated after both columns are written, so each row's prices see
            // its final discount and charge.
            for (int i = 0; i < Etv.Rows.Count; i++)
                RecalcRow(i);
            if (NeedRelcalcTotals != null)
                NeedRelcalcTotals(this, null);
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            ResitValues();
        }

        /// <summary>
        /// Recalculates the rows and notifies listeners without redistributing any amounts.
        /// </summary>
        void ResitValues()
        {
            TowDoubleValues Tds = GetTotalDiscounts();
            for (int i = 0; i < Etv.Rows.Count; i++)
                RecalcRow(i);
            if (NeedRelcalcTotals != null)
                NeedRelcalcTotals(this, null);

        }
        /// <summary>
        /// UnitPrice is recalculated before TotalPrice.
        /// </summary>
        void RecalcRow(int Rw)
        {
            XtrGridTools.RecalcCell(Etv, "UnitPrice", Rw, false);
            XtrGridTools.RecalcCell(Etv, "TotalPrice", Rw, false);
        }
        /// <summary>
        /// AcGridType 1 has no source grid, so both totals are zero and RecallValues clears both
        /// distributed columns.
        /// </summary>
        TowDoubleValues GetTotalDiscounts()
        {
            switch (AcGridType) {
                case 1: return new TowDoubleValues(0, 0);
                default: return GetNormalTotalDiscounts();
            }
        }

        /// <summary>
        /// Each row adds its unused amount, CurrencyAmount minus CurrencyAmountUsed, times a
        /// currency factor. For example, 100 with 40 used in the form's own currency adds 60. A row
        /// can add to both totals: to discounts when it is not IsNegative, and to charges when it
        /// is not IsDistributary.
        /// </summary>
        TowDoubleValues GetNormalTotalDiscounts()
        {
            double Dis = 0, Cha = 0;
            double Fctr = 1.0;
            for (int i = 0; i < Atv.Rows.Count; i++) {
                // Rows in the form's CardCurrency use factor 1. Other rows use SpFun.Ratio of the
                // row's OrigCurrRate and the form's CardRate.
                if (SpFun.IsEqualString(Atv["CurrName", i], Frm.CardCurrency.Value))
                    Fctr = 1.0;
                else
                    Fctr = SpFun.Ratio(Atv["OrigCurrRate", i], Frm.CardRate.Value);
                if (!SpFun.CBoolean(Atv["IsNegative", i]))
                    Dis += (SpFun.CNumber(Atv["CurrencyAmount", i]) - SpFun.CNumber(Atv["CurrencyAmountUsed", i])) * Fctr;
                if (!SpFun.CBoolean(Atv["IsDistributary", i]))
                    Cha += (SpFun.CNumber(Atv["CurrencyAmount", i]) - SpFun.CNumber(Atv["CurrencyAmountUsed", i])) * Fctr;
            }
            return new TowDoubleValues(Dis, Cha);
        }

    }
}
