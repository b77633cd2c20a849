/*
 * Backs a report form by summing quantities for one type through a query built from the search
 * fields, and by filling footer rows per bill type. Footer cells show the value without its sign
 * but keep the signed value as AuxValue, so the sign is still there for later use. On show it
 * inserts a hidden first column and clears the footer. Before preparing it registers the extra
 * condition fields, and on close it stops the timer.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class DailyActivity : FinalReport
    {
        /// <summary>
        /// Parses with the invariant culture and Number style, so "1,234.50" becomes "1234.50".
        /// Unparsable text yields the SQL word NULL, and a comparison with NULL matches no row in
        /// standard SQL, so a bad filter value excludes rows instead of injecting text.
        /// </summary>
        private static string NumericLiteral(string Value)
        {
            decimal N;
            if (decimal.TryParse(SpFun.CString(Value).Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out N))
                return N.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        private double QuantityOfType(string Tp)
        {
            // Sum Quantity
            string Cnd = "[@Type]='" + SpFun.CString(Tp).Replace("'", "''") + "' ";
            string Cd = GetDateCondition("[DocDate]");
            // Each optional filter is appended as " AND (...)" only when its helper returns
            // non-empty text.
            if (Cd.Length > 0) Cd = " AND (" + Cd + ")";
            string Rs = GetPostedRole("[Role]");
            if (Rs.Length > 0) Cd = Cd + " AND (" + Rs + ")";
            Rs = GetByBaymentCondetion("[Paymited]");
            if (Rs.Length > 0) Cd = Cd + " AND (" + Rs + ")";
            Rs = GetStockedItems("[Outed]");
            if (Rs.Length > 0) Cd = Cd + " AND (" + Rs + ")";

            if (SrhAccount.Value.Length > 0) Cd = Cd + " AND (" + DatabaseValues.AccountCondition(SrhAccount.Value, "[Acc]") + ")";
            if (SrhAgent.Value.Length > 0) Cd = Cd + " AND ([AgentCode]=" + NumericLiteral(SrhAgent.Value) + ")";
            if (SrhAgentsGroup.Value.Length > 0) Cd = Cd + " AND ([AgentGroup]=" + NumericLiteral(SrhAgentsGroup.Value) + ")";
            if (SrhGroup.Value.Length > 0) Cd = Cd + " AND (" + DatabaseValues.GroupCondition(SrhGroup.Value, "[ItmsGrpCod]") + ")";
            if (SrhMainCost.Value.Length > 0) Cd = Cd + " AND (" + DatabaseValues.CostCenterCondition(SrhMainCost.Value, "[MainCost]") + ")";
            if (!SrhProject.IsEmpty) Cd = Cd + " AND (" + DatabaseValues.CostCenterCondition(SrhProject.Value, "[Project]") + ")";
            if (!SrhBranch.IsEmpty) Cd = Cd + " AND (" + DatabaseValues.CostCenterCondition(SrhBranch.Value, "[Branch]") + ")";
            // A store matches by name or by numeric code; a non-numeric value turns the code side
            // into =NULL, leaving only the name test able to match.
            if (SrhStore.Value.Length > 0) Cd = Cd + " AND ([Wh]='" + SrhStore.Value.Replace("'", "''") + "' OR [WhCode]=" + NumericLiteral(SrhStore.Value) + ")";
            if (SrhItem.Value.Length > 0) Cd = Cd + " AND ([Item]=" + NumericLiteral(SrhItem.Value) + ")";
            if (Cd.Length > 0 && !Cd.Trim().ToLowerInvariant().StartsWith("and")) Cd = " WHERE " + Cd;
            // The final text is the type test followed by the AND-joined filters, evaluated
            // read-only.
            return SpFun.GetNumber(Cnd + Cd, DataAccessingType.ReadOnly);
        }

        private void SetFooterValue(iGCell FRw, double Nmb, string Frmt = "")
        {
            // Only the magnitude is shown, so -1500 displays as 1500 in the given format, or in
            // DatabaseProperties.ValuesFormat through SpFun.IsEmpty.
            double V = Nmb;
            if (V < 0) V *= -1;
            // A zero value does not write the cell, so it keeps whatever text it already had.
            if (V > 0) FRw.Value = V.ToString(SpFun.IsEmpty(Frmt, DatabaseProperties.ValuesFormat));
            FRw.AuxValue = Nmb;
        }

        /// <summary>
        /// Footer rows are looked up by the lowercased bill type, so "Sale" and "sale" share one
        /// row; a new row is added only on a miss.
        /// </summary>
        private iGRow GetFooterBill(string Btp)
        {
            string Ky = Btp.ToLowerInvariant();
            foreach (iGRow R in eTv.Footer.Rows)
            {
                if (SpFun.CString(R.Key) == Ky) return R;
            }

            iGRow Rw = eTv.Footer.Rows.Add();
            Rw.Key = Ky;
            Rw.Cells[0].Value = DatabaseValues.BillName(Btp);
            // The count must be stored in BillCounts as a boxed int for this cast.
            int Cnt = (int)BillCounts[Btp];
            // A zero count leaves the Count cell blank, while its AuxValue still holds 0.
            if (Cnt > 0)
            {
                Rw.Cells["Count"].Value = Cnt.ToString("#,##0");
            }
            Rw.Cells["Count"].AuxValue = Cnt;
            return Rw;
        }

        private void DailyActivity_Shown(object sender, EventArgs e)
        {
            SetThisCol();
            eTv.Footer.Rows.Clear();
            eTv.Footer.GridLines.Mode = iGGridLinesMode.Both;
        }

        private void SetThisCol()
        {
            // The helper column goes at index 0 and is hidden and locked against sorting, moving,
            // sizing and grouping.
            iGCol C = eTv.Details.Cols.Insert(0, "", 1);
            C.SortType = iGSortType.None;
            C.AllowMoving = C.AllowSizing = C.AllowGrouping = false;
            C.Visible = false;
            // Inserting at index 0 shifts every column right, so a non-empty frozen area grows by
            // one to keep the same visible columns frozen.
            if (eTv.Details.FrozenArea.ColCount > 0) eTv.Details.FrozenArea.ColCount++;
        }

        private void DailyActivity_BeforePrepare(object sender, EventArgs e)
        {
            AddConditionField("[AccountType]", "اصناف القید", ValueType.Search, 1, ICardType.Currency);
            AddConditionField("[AccountCode]", "شرط الحساب", ValueType.Text, 1);
            AddConditionField("[ItemCode]", "شرط الصنف", ValueType.Text, 1);
            AddConditionField("[Days]", "شرط الایام", ValueType.Text, 1);
            // Some labels go through Translator.Term and others are passed as written.
            AddConditionField("[ItemCode]", Translator.Term("شرط الصنف"), ValueType.Text);
            AddConditionField("[Group]", Translator.Term("Main Group Id"), ValueType.Search, 0, ICardType.Category);
            AddConditionField("[SubGroup]", Translator.Term("Sub Group Id"), ValueType.Search, 0, ICardType.Category);
            AddConditionField("[SubSubGroup]", Translator.Term("Sub Sub Group Id"), ValueType.Search, 0, ICardType.Category);
            AddConditionField("[Group1]", Translator.Term("Grouped Main Group 1"), ValueType.Search, 0, ICardType.Category);
            AddConditionField("[Group2]", Translator.Term("Grouped Main Group 2"), ValueType.Search, 0, ICardType.Category);
            AddConditionField("[AgentGroup]", Translator.Term("مجموعة الاشخاص"), ValueType.Search, 0, ICardType.AgentsCards);
            AddConditionField("[TaxMethod]", "طریقة الاحتساب", ValueType.Search, 0, ICardType.TaxMethod);
        }

        private void DailyActivity_FormClosed(object sender, FormClosedEventArgs e)
        {
            // The timer may never have been created, hence the null check.
            if (Tmr != null) Tmr.Stop();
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
