/*
 * Builds a grouped report for one employee. On FormReady, LocalLoad registers the grid columns. On
 * ReportWillBeLoad, LoadReport calls CheckData to settle the FD/TD date range, then asks
 * HRStaticsTools for a list of tables. Each table becomes an expanded header row followed by its
 * detail rows, and a footer shows the MAX_DEBIT total. FD and TD are shared state: CheckData
 * writes them and LoadReport reads them.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using EvteRio.Windows.iGridLib;
using Dalratra.Properties;
namespace Dalratra.Forms.DataEntry.HR
{
    public partial class EmployeeRefinement : FinalReport
    {
        /// <summary>
        /// Numeric date values where 0 means unset; CheckData rewrites both on every report load.
        /// </summary>
        private double FD;
        private double TD;
        public EmployeeRefinement()
        {
            FD = 0;
            TD = 0;
            InitializeComponent();
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
            Shown += new EventHandler(EmployeeRefinement_Shown);

        }
        void EmployeeRefinement_Shown(object sender, EventArgs e)
        {
            TabMain.IsExpand = true;
        }
        private void EmployeeRefinement_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            LoadReport();
        }
        private void LoadReport()
        {
            // CheckData must run first because it fills FD and TD for the query below; it returns
            // false only when even today's value comes back as 0.
            if (!CheckData()) return;
            HRStaticsTools.PrepareForCalcReport();
            List<yDataTable> Dts = HRStaticsTools.GetEmployeeRefinement(SrhEmployees.Value, FD, TD);
            double DBalance = 0;
            foreach (yDataTable Dt in Dts)
            {
                AddHeadTitle(Dt);
                foreach (yDataRow Rx in Dt.Rows)
                {
                    AddDataRow(Rx);
                    // Only tables that have a MAX_DEBIT column add to the total, so the sum spans
                    // several tables but skips those without it.
                    if (Dt.ColumnExist("MAX_DEBIT"))
                    DBalance += Rx["MAX_DEBIT"].CNumber();
                }
            }
            // The footer holds the running sum over every table, not per group, formatted like the
            // other value columns.
            eTv.AddFooterValue("MAX_DEBIT", DBalance.ToString(DatabaseProperties.ValuesFormat));
        }
        /// <summary>
        /// Copies a cell only when the grid already has a column keyed by that name, so data
        /// columns not registered in LocalLoad are silently dropped; level 1 nests the row under
        /// the last header.
        /// </summary>
        private iGRow AddDataRow(yDataRow Rx)
        {
            iGRow Rw = eTv.Details.Rows.Add();
            Rw.Level = 1;
            foreach (yDataColumn Col in Rx.Table.Cols)
            {
                if (eTv.Details.Cols.KeyExists(Col.Name)) Rw.Cells[Col.Name].Value = Rx[Col.Name];
            }
            return Rw;
        }
        /// <summary>
        /// Level-0 expanded header whose caption is the translated term for the table's name, so
        /// each returned table forms one collapsible group.
        /// </summary>
        private iGRow AddHeadTitle(yDataTable Dt)
        {
            iGRow Rw = eTv.Details.Rows.Add();
            Rw.Type = iGRowType.Header;
            Rw.Level = 0;
            Rw.TreeButton = iGTreeButtonState.Visible | iGTreeButtonState.Expanded;
            Rw.Expanded = true;
            Rw.RowTextCell.Value = ProgramLanguage.Term(Dt.Name);
            Rw.RowTextCell.TextAlign = iGContentAlignment.MiddleCenter;
            return Rw;
        }
        private void EmployeeRefinement_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
        }
        /// <summary>
        /// The result is concatenated into SQL, so only a parsed number is emitted: "1,234" becomes
        /// "1234", while empty or non-numeric input becomes "0".
        /// </summary>
        private string SqlEmployeeCode()
        {
            decimal Code;
            if (decimal.TryParse(Convert.ToString(SrhEmployees.Value), NumberStyles.Number, CultureInfo.InvariantCulture, out Code))
                return Code.ToString(CultureInfo.InvariantCulture);
            return "0";
        }
        private bool CheckData()
        {
            object SFD = null;
            object STD = null;
            FD = EDFDate.DateValue;
            TD = EDToDate.DateValue;
            string Code = SqlEmployeeCode();
            // An unset start date falls back to the employee's stored dates, taking the earlier of
            // Start_Date and Stop_Date (start 2024, stop 2023 gives 2023).
            if (FD == 0)
            {
                 SFD = SpFun.GetObject("Select Start_Date from AGENT_BASIC where Code = " + Code + ";", DataAccessingType.Direct);
                STD = SpFun.GetObject("Select Stop_Date from AGENT_BASIC where Code = " + Code + ";", DataAccessingType.Direct);
                if (!SFD.NoText())
                {
                    if (SFD.NoValue() || SFD is DateTime && STD is DateTime) { if (SFD.NoValue() || (DateTime)SFD > (DateTime)STD) SFD = STD; }
                    FD = SpFun.GetDateValue(SFD.CDate());

                }
                else
                {
                    // Without a start date, ANCESTOR_REFRENCE_DATE is used under the same
                    // earlier-of rule against the Stop_Date read above.
                    SFD = SpFun.GetObject("Select ANCESTOR_REFRENCE_DATE from AGENT_BASIC where Code = " + Code + ";", DataAccessingType.Direct);
                    if (SFD.NoValue() || SFD is DateTime && STD is DateTime) { if (SFD.NoValue() || (DateTime)SFD > (DateTime)STD) SFD = STD; }
                    if (!SFD.NoText())
                        FD = SpFun.GetDateValue(SFD.CDate());
                }
            }
            if (TD == 0)
            {
                 SFD = SpFun.GetObject("Select Start_Date from AGENT_BASIC where Code = " + Code + ";", DataAccessingType.Direct);
                 STD = SpFun.GetObject("Select Stop_Date from AGENT_BASIC where Code = " + Code + ";", DataAccessingType.Direct);
                if (!SFD.NoText())
                {
                    // The comparison is reversed here, so TD takes the later of the two dates
                    // (start 2020, stop 2023 gives 2023).
                    if (SFD.NoValue() || SFD is DateTime && STD is DateTime) { if (SFD.NoValue() || (DateTime)SFD < (DateTime)STD) SFD = STD; }
                    // TD is set only when a stop date exists; otherwise it stays 0 and falls to
                    // today below.
                    if (!STD.NoValue()) TD = SpFun.GetDateValue(SFD.CDate());

                }
                else
                {
                    SFD = SpFun.GetObject("Select ANCESTOR_REFRENCE_DATE from AGENT_BASIC where Code = " + Code + ";", DataAccessingType.Direct);
                    if (SFD.NoValue() || SFD is DateTime && STD is DateTime) { if (SFD.NoValue() || (DateTime)SFD < (DateTime)STD) SFD = STD; }
                    if (!SFD.NoText())
                        TD = SpFun.GetDateValue(SFD.CDate());
                }
            }
            // Any bound still unresolved defaults to today.
            if (FD == 0) FD = SpFun.TodayValue();
            if (TD == 0) TD = SpFun.TodayValue();
            if (FD == 0 || TD == 0) return false;
            else return true;
        }
        /// <summary>
        /// Column keys must match the data table column names, since AddDataRow matches cells by
        /// key.
        /// </summary>
        private void LocalLoad()
        {
            AddField("Description", "Description", true);
            AddField("CREDIT_AMOUNT", "CREDIT_AMOUNT", true, DatabaseProperties.ValuesFormat);
            AddField("DEBIT_AMOUNT", "DEBIT_AMOUNT", true, DatabaseProperties.ValuesFormat);
            AddField("MAX_DEBIT", "MAX_DEBIT", true, DatabaseProperties.ValuesFormat);
            AddField("AC_CREATE_DATE", "AC_CREATE_DATE", true, DatabaseProperties.ValuesFormat);
            AddField("RELATION_SERIAL", "RELATION_SERIAL", true, DatabaseProperties.ValuesFormat);
        }
    }
}
