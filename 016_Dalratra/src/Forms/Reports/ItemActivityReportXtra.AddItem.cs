/*
 * Builds the per-item movement rows of an item activity report. AddItem composes a SQL query over
 * the report source table, joined to its side, SExRecords, Item and DocType tables, and loads the
 * result. It can first add a previous-balance row, then passes each data row to LoadRow, carrying
 * the running totals by ref. The instance totals TotIn, TotOut, VUTotIn and VUTotOut and the cost
 * fields are shared by AddItem, LoadPrevBalance and SetItmPrices, so AddItem resets them for each
 * item. RecalcBalanceField later walks the detail grid again to rebuild the running balances.
 */
#pragma warning disable 109
namespace Dalratra.Forms.Reports
{
    using System;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Forms.Inherits;
    using Dalratra.Controls.ViewData;
    using Dalratra.Controls.ViewData.ObdavoReportView;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.EnterData;
    using EvteRio.Windows.iGridLib;
    
    public partial class ItemActivityReportXtra : FinalReport
    {
        /// <summary>
        /// True only when GnAvg is set and IsMainCr is false.
        /// </summary>
        private bool AffectCurrencyCost { get { return GnAvg && !IsMainCr; } }
        
        /// <summary>
        /// Doubles single quotes so the value can sit inside a '...' SQL literal, e.g. O'Neil
        /// becomes O''Neil; null is returned as null and so concatenates as empty text.
        /// </summary>
        private static string SqlText(string Value)
        {
            return Value == null ? null : Value.Replace("'", "''");
        }
        
        private void AddItem(ReportGrid Tv, string ItemID)
        {
            // SQL expression for the currency rate, placed in the select list as CurRate.
            string RateQ = PFields.GetFieldStatament(0, RPSource, SrhCurrency.Value, RpRate, RateByDate);
            // These totals are added to by LoadPrevBalance and LoadRow, so they must start at zero
            // for each item.
            TotIn = 0; TotOut = 0;
            VUTotIn = 0; VUTotOut = 0;
            FfPrc = new CostAvgClass();
            GgPrc = new TowDoubleValues(0, 0);
            // Combo index 0 means the item's default unit; any other index is used directly as the
            // unit number.
            if (CmbUnit.SelectedIndex == 0) { Unt = DatabaseValues.ItemDefaultUint(ItemID); }
            else Unt = CmbUnit.SelectedIndex;
            // Factor converts quantities into the chosen unit; Ids.Text is passed on to LoadRow
            // with each row.
            IntDoubleString Ids = DatabaseValues.UnitFact(ItemID, Unt); double Factor = Ids.Value;
            // With no variable-unit level, the VU columns are replaced by constants 0 and '' and
            // fldDate takes DOC_Date, so the result always has the same column names.
            bool VUUse = NbLvl.Value > 0;
            string Q1 = PFields.GetFieldStatament(4, RPSource);
            // Quantities are multiplied by IN_OUT so that movements carry a sign. Only rows with a
            // nonzero Exref for this item are kept, together with the statement and posted-role
            // conditions.
            string Q2 =
             "SELECT " + (VUUse ? "VUQty*IN_OUT" : "0") + " AS VUQty," +
             (VUUse ? "VUItemID" : "''") + " AS VUItemID,QTY*IN_OUT AS Qty,doc_no," +
             (VUUse ? "VUDesc" : RPSource + ".DOC_Date") + " AS fldDate," +
             RPSource + ".ST_ROW AS rwID," +
             RPSource + ".COST_AVG AS cost_avg," +
             RPSource + ".COST AS cost," + GetQeuryFields(RPSource) +
             "ClientName,RemarkDetail,IN_OUT,DocTypename As TypeName,Item.Name As ItemDesc," +
             RPSource + ".ItemID," +
             RPSource + ".price AS OriginalValue," +
             RPSource + ".CURRENCY_ID AS OriginalCurrency," +
             RPSource + ".RATE AS OriginalRate," +
             RPSource + ".COST_FULL AS cost_full," +
             RPSource + ".price AS price," +
             RPSource + ".doc_serial," +
             RPSource + ".DocType AS DocTypeID," +
             RPSource + ".CenterID," +
             RPSource + ".PFoot," +
             RPSource + ".InkindDesc," +
             RPSource + ".TERM_IDtext," +
             RPSource + ".Item_NoText," +
             RPSource + ".ST_Row," + ExFd + RateQ + " AS CurRate FROM " +
             RPSource + " LEFT OUTER JOIN " + RPSource + "_Side ON " + RPSource + ".Doc_No=" +
             RPSource + "_Side.DocNode LEFT OUTER JOIN SExRecords ON " + RPSource + ".Mcu=SExRecords.Mcu" +
             " LEFT OUTER JOIN Item ON " + RPSource + ".ITEM_ID=Item.ITEM_ID LEFT OUTER JOIN DocType ON " +
             RPSource + ".DocType=DocType.DocTypeID AND DocType.GroupID=" + Statics.CurrentGroup + " WHERE(" +
             RPSource + ".Exref<>0)AND((" + RPSource +
             ".ItemID='" + SqlText(ItemID) + "')" + AndStatementCondition + AndPostedRole + ")";
            Q2 = PrepareQryForPreviusYears(Q2, RPSource);
            // Wraps the query as a derived table and adds VULevel and NoVU; the opening
            // parenthesis is closed by the ")as myRes" appended below.
            Q2 = "SELECT " + NbLvl.Value.ToString("0") + " AS VULevel," + (NbLvl.Value > 0 ? "0" : "1") + " AS NoVU,* FROM (" + Q2;
            string Q4 = MainExtraCondition();
            // The extra condition is appended to the end of the inner query text, before the
            // derived table is closed.
            if (!Q4.NoText()) Q2 += " AND " + Q4;
            Q2 += ")as myRes";
            DataTable Dt = Q2.GetTable();
            double MainTot = 0, VUMainTot = 0;
            // Runs only when the option is checked and a start date is set; the returned balance
            // is multiplied by Factor and becomes the opening running total.
            if (ChkOptions["ShowPreviousBalance"].Checked && EDFDate.DateValue > 1)
            {
                LoadPrevBalance(ItemID, Tv, ref MainTot, ref VUMainTot, Factor); MainTot *= Factor;
            }
            // With no rows the method returns here, so no totals row is added, although a
            // previous-balance row may already be in the grid.
            if (Dt == null || Dt.Rows.Count < 1) return;
            // Price statistics are gathered only while an item search value is entered.
            bool HvSrh = SrhItem.Value.Length > 0;
            for (int l = 0; l < Dt.Rows.Count; l++)
            {
                // LoadRow can return null, and SetItmPrices is skipped for such rows.
                iGRow R = LoadRow(Tv, Dt.Rows[l], ref MainTot, ref VUMainTot, Factor, Ids.Text);
                if (HvSrh && R != null) SetItmPrices(R);
            }
            // The totals row is added only when some quantity moved and ShowTotals is on; its date
            // cell comes from the first data row.
            if ((TotIn + TotOut) > 0 && this["ShowTotals"])
            {
                iGRow R = Tv.Rows.Add(); R.Key = "SumChk"; R.Sortable = false;
                foreach (iGCell C in R.Cells) C.BackColor = ProgramProperties.StyleFormColor;
                R.CellStyle.Font = new Font(Tv.Font, FontStyle.Italic | FontStyle.Bold);
                R.Cells[DateCol.Key].Value = Dt.Rows[0][DateCol.Key]; R.Cells[InCol.Key].Value = TotIn;
                R.Cells[OutCol.Key].Value = TotOut; R.Cells[UnitBalanceCol.Key].Value = (TotIn - TotOut);
                R.Cells[BalanceColumn.Key].Value = BalanceTerm; R.Cells[UnitVUInCol.Key].Value = VUTotIn;
                R.Cells[UnitVUOutCol.Key].Value = VUTotOut; R.Cells[UnitVUBalanceCol.Key].Value = (VUTotIn - VUTotOut);
            }
        }

        /// <summary>
        /// Rebuilds the running balances: with In 10 and Out 3 the balance is 7, and a next row
        /// with Out 2 gives 5. Any non-normal row resets both balances to zero, so each group
        /// starts again.
        /// </summary>
        private void RecalcBalanceField()
        {
            int Col1 = eTv.Details.Cols[InCol.Key].Index, Col2 = eTv.Details.Cols[OutCol.Key].Index;
            int Col3 = eTv.Details.Cols[UnitBalanceCol.Key].Index, Col4 = eTv.Details.Cols[UnitVUInCol.Key].Index;
            int Col5 = eTv.Details.Cols[UnitVUOutCol.Key].Index, Col6 = eTv.Details.Cols[UnitVUBalanceCol.Key].Index;
            double MnBlnce = 0, VUBlnce = 0;
            for (int q = 0; q < eTv.Details.Rows.Count; q++)
            {
                if (eTv.Details.Rows[q].Type == iGRowType.Normal)
                {
                    MnBlnce += eTv.Details.Cells[q, Col1].Value.CNumber() - eTv.Details.Cells[q, Col2].Value.CNumber();
                    VUBlnce += eTv.Details.Cells[q, Col4].Value.CNumber() - eTv.Details.Cells[q, Col5].Value.CNumber();
                    eTv.Details.Cells[q, Col3].Value = MnBlnce; eTv.Details.Cells[q, Col6].Value = VUBlnce;
                }
                else { MnBlnce = 0; VUBlnce = 0; }
            }
        }
        
        /// <summary>
        /// Returns " Src.mof,Src.CsFld1,...,Src.CInter, " with a trailing comma so the caller's
        /// next field follows directly; SerialNo is added only when DetailSerials is set.
        /// </summary>
        private string GetQeuryFields(string Src)
        {
            string Sq = " ";
            foreach (string Fld1 in new string[]
             { "mof", "CsFld1", "CrdRmk", "CsRmk", "CsFld10", "CsFld16", "CsFld17", "CsFld2", "CsFld3", "CsFld4", "CsFld5", "CsFld6", "CsFld7",
             "CsFld8", "CsFld9", "CsFld11", "CsFld12", "CsFld13", "CsFld14", "CsFld15", "CsFld18", "CsFld19", "CsFld20", "CInter" })
                Sq += Src + "." + Fld1 + ",";
            if (DetailSerials)
            {
                foreach (string Fld in new string[] { "SerialNo" }) Sq += Src + "." + Fld + ",";
            }
            return Sq + " ";
        }
        
        /// <summary>
        /// Caches the translated term in BlnceTerm and looks it up again while the stored text is
        /// shorter than three characters.
        /// </summary>
        private string BalanceTerm
        {
            get
            {
                if (BlnceTerm.Length < 3) BlnceTerm = Translator.Term(UnitBalanceCol.Key);
                return BlnceTerm;
            }
        }
        
        /// <summary>
        /// Acts only on rows whose Tag converts to true. Rows with a positive In quantity update
        /// CostMax and CostMin, and the first such row seeds CostMin through SetForMin. They also
        /// add to the cost quantity and cost totals. Any other row adds its Out quantity and
        /// BuyCost to the sale totals.
        /// </summary>
        private void SetItmPrices(iGRow Rw)
        {
            if (Convert.ToBoolean(Rw.Tag))
            {
                if (Rw.Cells[InCol.Key].Value.CNumber() > 0)
                {
                    if (CostMax < Rw.Cells[CostCol.Key].Value.CNumber()) CostMax = Rw.Cells[CostCol.Key].Value.CNumber();
                    if (SetForMin)
                    {
                        if (CostMin > Rw.Cells[CostCol.Key].Value.CNumber()) CostMin = Rw.Cells[CostCol.Key].Value.CNumber();
                    }
                    else { CostMin = Rw.Cells[CostCol.Key].Value.CNumber(); SetForMin = true; }
                    CostQtyTot += Rw.Cells[InCol.Key].Value.CNumber(); CostTot += Rw.Cells[BuyCostCol.Key].Value.CNumber();
                }
                else
                {
                    SaleQtyTot += Rw.Cells[OutCol.Key].Value.CNumber(); SaleTot += Rw.Cells[BuyCostCol.Key].Value.CNumber();
                }
            }
        }
        
        /// <summary>
        /// Returns 0 when no start date is set; otherwise it sums the signed quantity of the item
        /// on or before EDFDate under the non-detail statement condition.
        /// </summary>
        public double ItemBalance(string PrcID)
        {
            if (EDFDate.DateValue < 1) return 0;
            else
            {
                string Q3 = StatementCondition(false);
                if (Q3.Length > 0) Q3 += " AND ";
                // Gives " AND cond AND (DOC_Date <= d)", or " AND (DOC_Date <= d)" when there is
                // no condition.
                Q3 = " AND " + Q3 + "(DOC_Date <= " +
                    EDFDate.DateValue.ToString() + ")";
                string sq =
                 "SELECT Sum(QTY*IN_OUT) FROM " + RPSource + " LEFT OUTER JOIN " + RPSource +
                 "_Side ON Doc_No=DocNode WHERE(" + RPSource + ".ItemID='" + SqlText(PrcID) +
                 "')" + Q3 + AndPostedRole;
                return sq.GetNumber();
            }
        }
        
        private void LoadPrevBalance(string Itm, ReportGrid Tv, ref double Blnce, ref double VUBlnce, double Prtt)
        {
            // When the balance is zero, no row is added and the ref totals keep their values.
            Blnce = ItemBalance(Itm).Ratio(Prtt); if (Blnce == 0) return;
            iGRow Rw = Tv.Rows.Add(); double VUDvd = 0;
            Rw.Cells[DateCol.Key].Value = ("SELECT Name FROM Item WHERE ITEM_ID='" + SqlText(Itm) + "'").GetString();
            Rw.Cells["TypeName"].Value = Rw.Cells[UnitInCol.Key].Value = Rw.Cells[UnitOutCol.Key].Value = ProgramLanguage.Term("Previous Balance");
            if (NbLvl.Value > 0)
            {
                // VU divisor for the chosen level, scaled by the unit factor; at level 0 it stays
                // 0.
                VUDvd = ("SELECT Divide FROM ViewBalanceVariableUnit Where VU_ID='" + SqlText(Convert.ToString(DatabaseValues.VariableUnitByID(Itm, (int)NbLvl.Value))) + "'").GetNumber(DataAccessingType.Local);
                VUDvd = VUDvd / Prtt;
            }
            // A positive balance goes to the In column and TotIn. A negative balance is shown as a
            // positive Out value and TotOut, while the VU balance keeps its sign.
            if (Blnce > 0)
            {
                Rw.Cells[InCol.Key].Value = Blnce; Rw.Cells[UnitVUBalanceCol.Key].Value = Rw.Cells[UnitVUInCol.Key].Value = VUBlnce = Blnce.Ratio(VUDvd);
                TotIn = Blnce;
            }
            else
            {
                Rw.Cells[OutCol.Key].Value = -Blnce; Rw.Cells[UnitVUOutCol.Key].Value = (-Blnce).Ratio(VUDvd);
                Rw.Cells[UnitVUBalanceCol.Key].Value = VUBlnce = Blnce.Ratio(VUDvd); TotOut = -Blnce;

            }
            // Replaces the UnitOutCol label set above with the Translator term.
            Rw.Cells[UnitOutCol.Key].Value = Translator.Term("Previous Balance");
        }
        
        /// <summary>
        /// Gives " AND " plus the detail statement condition, or an empty string when there is
        /// none.
        /// </summary>
        private string AndStatementCondition
        {
            get
            {
                string Q2 = StatementCondition(true);
                if (Q2.Length > 0) return " AND " + Q2; else return "";
            }
        }
        
        private void LoadReport(ObdavoReportGrid Tv)
        {
            // The details are loaded before the footer.
            LoadReport(Tv.Details);
            LoadFooter();
        }
        
        #region Control Events ----------------------------------
        
        private void SrhItem_ValueChanged(object sender, EventArgs e)
        {
            // A new item invalidates any chosen variable unit, so it is cleared before CheckNeeded
            // runs.
            SrhVariableUnit.Value = ""; CheckNeeded();
        }
        
        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
        }
        
        #endregion ------------------------------------------------
    }
}
