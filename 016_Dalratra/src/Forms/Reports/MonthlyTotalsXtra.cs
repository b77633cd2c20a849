/*
 * Builds a grid of each account's net amount per month (debit minus credit, divided by NmbRate)
 * from SSheet. It has one column per month, a Totals column per account and a totals row at the
 * bottom. Each reload first runs ResetCondition to build the shared filter lcCondtn. LoadCols then
 * rebuilds the month columns from the distinct months found, and LoadData fills the rows by
 * matching each account and month label in a DataView. The Debit/Credit choice on BtType picks
 * entries with positive Vlt or positive Dlt; pressing either choice reloads, and so does the
 * report-load event.
 */
using System;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.ViewData.ObdavoReportView;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class MonthlyTotalsXtra : FinalReport
    {
        /// <summary>
        /// Filter text shared by RpAccounts, Columns and RpData, and rebuilt on every load by
        /// ResetCondition. All three queries place it straight after their FROM or JOIN and append
        /// more And terms after it.
        /// </summary>
        private string lcCondtn = "";

        /// <summary>
        /// Runs once from FormReady. It sets the three base columns; LoadCols later keeps only the
        /// first two and appends the months and a fresh Totals column.
        /// </summary>
        private void LocalPrepare()
        {
            eTv.Details.Cols.Clear();
            AddField("AccountCode", "AccountCode", true);
            AddField("AccountName", "AccountName", false);
            AddField("Totals", "Totals", false);
            ChkOptions.AddChoice(XtrFields.Zeors , "Show Zeros" , true );
            ChkOptions.AddChoice(XtrFields.AfterClose , "After Close" , true );
            // Pressing either the Debit or the Credit choice reloads the whole report.
            BtType.AddChoice("Debit" , "Debit" ).PressedChanged += AccountMonthlyMovment_PressedChanged;
            BtType.AddChoice("Credit" , "Credit" ).PressedChanged += AccountMonthlyMovment_PressedChanged;
        }

        public MonthlyTotalsXtra()
        {
            InitializeComponent();
        }

        private void MonthlyTotalsXtra_FormReady(object sender, EventArgs e)
        {
            LocalPrepare();
        }

        private void AccountMonthlyMovment_PressedChanged(object sender, EventArgs e)
        {
            LoadMyReport();
        }

        private void RdByWeak_CheckedChanged(object sender, EventArgs e)
        {
            LoadMyReport();
        }

        /// <summary>
        /// Reload path taken when the base report is about to load.
        /// </summary>
        private void MonthlyTotalsXtra_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            LoadMyReport();
        }

        private System.Data.DataTable RpAccounts()
        {
            string lcS1 = @"Select Y.Code , Y.Name From Accounts Y " + lcCondtn + @" And Y.Locked = 'False' Order By Y.Code ";
            var dt = SpFun.GetTable(lcS1, DataAccessingType.Report);
            return dt;
        }

        /// <summary>
        /// A filter part is added, with an "And " prefix, only when it is non-empty. The account,
        /// branch, cost-center and project filters are used only when their search box holds more
        /// than two characters. For users outside the admin group, accounts are limited to codes
        /// listed in SecurityAccountsLevels at or above the user's account security level.
        /// </summary>
        private void ResetCondition()
        {
            lcCondtn = "";
            var txt = DateCondition.Trim();
            if (txt.Length > 0) AddCondition(ref lcCondtn , "And " + txt + " ");
            txt = DataSourceCondition.Trim();
            if (txt.Length > 0) AddCondition(ref lcCondtn , "And " + txt + " ");
            if (SrhAccount.Value.Length > 2) txt = DatabaseValues.AccountCondition(SrhAccount.Value, "Code");
            if (txt.Length > 0) AddCondition(ref lcCondtn , "And " + txt + " ");
            if (SrhBranch.Value.Length > 2) txt = DatabaseValues.BranchsCondition(SrhBranch.Value, "Branch");
            if (txt.Length > 0) AddCondition(ref lcCondtn , "And " + txt + " ");
            if (SrhMainCost.Value.Length > 2) txt = DatabaseValues.CostCenterCondition(SrhMainCost.Value, "Project");
            if (txt.Length > 0) AddCondition(ref lcCondtn , "And " + txt + " ");
            if (SrhProject.Value.Length > 2) txt = DatabaseValues.ProjectsCondition(SrhProject.Value, "Project");
            if (txt.Length > 0) AddCondition(ref lcCondtn , "And " + txt + " ");
            if (!DatabaseValues.IsAdminGroup) AddCondition(ref lcCondtn , "And " + "Y.Code " + " In (Select S.AccountCode From SecurityAccountsLevels As S Where S.[Level] >= " + DatabaseValues.SecurityLevel(SearchControlType.Accounts) + ")");
            if (!DatabaseValues.IsAdminGroup) AddCondition(ref lcCondtn , "And " + "Y.Code " + " In (Select S.AccountCode From SecurityAccountsLevels As S Where S.[Level] >= " + DatabaseValues.SecurityLevel(SearchControlType.Accounts) + ")");
        }

        /// <summary>
        /// Returns one row per distinct month: column 0 is YearMonth and column 1 is a label "start
        /// / last day" in style 101 (mm/dd/yyyy). The last day comes from moving one month ahead
        /// and then stepping back by that date's day number, which lands on the final day of
        /// YearMonth's month. Debit mode keeps months with Vlt &gt; 0, and Credit mode keeps months
        /// with Dlt &gt; 0.
        /// </summary>
        private System.Data.DataTable Columns()
        {
            string lcS1 = "";
            if (BtType.Value == "Debit")
            {
                lcS1 = @"Select Distinct S.YearMonth, CONVERT(varchar(10) , S.YearMonth , 101) + '  /  ' + CONVERT(varchar(10) , DATEADD(day , - DAY(DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , 101) From SSheet As S    Left outer Join Accounts As Y On S.AccountCode = Y.Code  " + lcCondtn + @" And S.Vlt > 0 Order By S.YearMonth ";
            }
            else
            {
                lcS1 = @"Select Distinct S.YearMonth, CONVERT(varchar(10) , S.YearMonth , 101) + '  /  ' + CONVERT(varchar(10) , DATEADD(day , - DAY(DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , 101) From SSheet As S  Left outer Join Accounts As Y On S.AccountCode = Y.Code   " + lcCondtn + @" And S.Dlt > 0 Order By S.YearMonth ";
            }
            var dt = SpFun.GetTable(lcS1, DataAccessingType.Report);
            return dt;
        }

        private void LoadCols()
        {
            // Keeps the first two columns and drops month columns and any Totals column from a
            // previous load, so repeated loads don't pile columns up.
            if (eTv.Details.Cols.Count > 2) eTv.Details.Cols.RemoveRange(2 , eTv.Details.Cols.Count - 2);
            foreach (System.Data.DataRow dr in Columns().Rows)
            {
                // The label becomes the column key and YearMonth becomes the caption. LoadData
                // matches data to columns through this key, so it must equal the DateName that
                // RpData builds with the same expression.
                eTv.Details.Cols.Add(dr[1].ToString() , dr[0].ToString() , 100);
            }

            eTv.Details.Cols.Add("Totals" , Translator.Term("Totals") , 100);
        }

        /// <summary>
        /// The order matters: the queries behind LoadCols and LoadData read lcCondtn, and LoadData
        /// walks the columns that LoadCols has just built.
        /// </summary>
        private void LoadMyReport()
        {
            ResetCondition();
            LoadCols();
            LoadData(eTv.Details);
        }

        /// <summary>
        /// Sums Vlt as Debit and Dlt as Credit for each account and month. DateName is built the
        /// same way as the column labels in Columns.
        /// </summary>
        private System.Data.DataTable RpData()
        {
            string lcS1 = "";
            if (BtType.Value == "Debit")
            {
                lcS1 = @"Select S.AccountCode, S.YearMonth, CONVERT(varchar(10) , S.YearMonth , 101) + '  /  ' + CONVERT(varchar(10) , DATEADD(day , - DAY(DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , 101) As DateName , sum(S.Vlt) As Debit, sum(S.Dlt) As Credit  From SSheet As S   Left outer Join Accounts As Y On S.AccountCode = Y.Code " + lcCondtn + @" And S.Vlt > 0 Group By S.YearMonth, S.AccountCode Order By S.AccountCode,S.YearMonth ";
            }
            else
            {
                lcS1 = @"Select S.AccountCode, S.YearMonth, CONVERT(varchar(10) , S.YearMonth , 101) + '  /  ' + CONVERT(varchar(10) , DATEADD(day , - DAY(DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , DATEADD(month , 1 , CONVERT(varchar(10) , S.YearMonth , 101))) , 101) As DateName , sum(S.Vlt) As Debit, sum(S.Dlt) As Credit  From SSheet As S   Left outer Join Accounts As Y On S.AccountCode = Y.Code " + lcCondtn + @" And S.Dlt > 0 Group By S.YearMonth, S.AccountCode Order By S.AccountCode,S.YearMonth ";
            }
            var dt = SpFun.GetTable(lcS1, DataAccessingType.Report);
            return dt;
        }

        private void LoadData(ReportGrid GTv)
        {
            var dtv = new System.Data.DataView(RpData());
            GTv.Rows.Clear();
            double H1 = 0;
            double vlu = 0;
            // Adds one row for each unlocked account from RpAccounts, even when it has no month
            // data; such a row gets a Totals of zero.
            foreach (System.Data.DataRow dr in RpAccounts().Rows)
            {
                H1 = 0;
                var row = GTv.Rows.Add();
                row.Key = dr["Code"].ToString();
                row.Cells["AccountCode"].Value = dr["Code"];
                // Skips the two leading columns and the last column, Totals, so only month columns
                // are filled. A month with no matching data row stays empty.
                for (int i = 2; i < GTv.Cols.Count - 1; i++)
                {
                    if (BtType.Value == "Debit")
                        dtv.RowFilter = "AccountCode = " + row.Key + " And  DateName='" + GTv.Cols[i].Key + "'";
                    else
                        dtv.RowFilter = "AccountCode = " + row.Key + " And  DateName='" + GTv.Cols[i].Key + "'";
                    if (dtv.ToTable().Rows.Count > 0)
                    {
                        // The net is debit minus credit, divided by NmbRate. For example, Debit
                        // 500 and Credit 200 give 300 at rate 1 and 150 at rate 2. H1 adds these
                        // values up for the row's Totals cell.
                        vlu = (Convert.ToDouble(dtv.ToTable().Rows[0]["Debit"]) - Convert.ToDouble(dtv.ToTable().Rows[0]["Credit"])) / NmbRate.Value;
                        H1 += vlu;
                        row.Cells[GTv.Cols[i].Key].Value = vlu.ToString(DatabaseProperties.ValuesFormat);
                    }
                }

                row.Cells["Totals"].Value = H1.ToString(DatabaseProperties.ValuesFormat);
            }

            // Adds the bottom totals row, which sums each column from the first month column
            // through Totals over all rows above it. The loop on j stops before Rows.Count - 1, so
            // the totals row itself is left out.
            var row2 = GTv.Rows.Add();
            row2.Cells["AccountCode"].Value = Translator.Term("Totals");
            for (int i = 2; i < GTv.Cols.Count; i++)
            {
                double vlu2 = 0;
                for (int j = 0; j < GTv.Rows.Count - 1; j++)
                {
                    vlu2 += EnCoding.Val(GTv.Cells[j , i].Value);
                }

                row2.Cells[i].Value = vlu2.ToString(DatabaseProperties.ValuesFormat);
            }

            row2.Sortable = false;
        }
    }
}
