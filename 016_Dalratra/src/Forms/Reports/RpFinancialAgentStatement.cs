/*
 * Builds a financial statement for an account, taken from the account search or the selected
 * agent, and fills a tree grid with statement lines and the invoice lines behind them. StartReport
 * runs two SQL queries assembled by GetStatement and GetCondition from the date, source, cost
 * center, project and branch filters. It then groups the statement rows by the Account column and
 * hands that reader to a timer, which draws one account group per tick through ShowCurRecord. Each
 * statement row carries a running balance, and AddBillDetails nests the matching required-detail
 * rows beneath it. The readers Rdh, RdI, RdAc and RdE are shared form state, so each new load
 * stops the timer before replacing them.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using eLib = Elegant.Ui;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using fLib = Dalratra.Forms;
using Dalratra.Controls;

namespace Dalratra.Forms.Reports
{
    /// <summary>
    /// Report form that fills the inherited grid eTv from bill-detail and required-detail queries,
    /// with context-menu actions on the selected entry.
    /// </summary>
    public class RpFinancialAgentStatement : FinalReport
    {
        /// <summary>
        /// Columns copied from each statement row into its grid row; empty until LoadOptions runs
        /// on FormReady.
        /// </summary>
        private string[] rpFields = new string[] { };
        /// <summary>
        /// Columns copied from each required-detail (invoice) row into a nested child row.
        /// </summary>
        private string[] ivFields = new string[] { };
        /// <summary>
        /// Rdh holds every statement row, RdI every required-detail row, RdAc the Account groups
        /// walked one per tick, and RdE the current group's rows, which AddBillDetails also reads.
        /// </summary>
        private TBReader RdE = null, Rdh = null, RdI = null, RdAc = null;
        /// <summary>
        /// Account condition value for both queries, resolved in StartReport; an empty value stops
        /// the report.
        /// </summary>
        private string RpAc = "";
        /// <summary>
        /// Created once on first display and reused, so Tick is attached only once.
        /// </summary>
        private Timer Tmr = null;
        /// <summary>
        /// Light gray background given to nested invoice rows.
        /// </summary>
        private Color BillRecordsColor = Color.FromArgb(224, 224, 224);
        private System.ComponentModel.IContainer components = null;
        internal XtrSearchData SrhAc;
        internal ObdavoLabel Lp1;
        internal ObdavoLabel Lp2;
        internal XtrSearchData SrhAg;
        internal ObdavoLabel Lp3;
        internal XtrSearchData SrhCo;
        internal ObdavoLabel Lp4;
        internal XtrSearchData SrhPr;
        internal ObdavoLabel Lp5;
        internal XtrSearchData SrhBr;

        /// <summary>
        /// Defines the grid columns, the field lists used to copy reader values, the menu items and
        /// the option checkboxes. It runs once, when the form is ready.
        /// </summary>
        private void LoadOptions()
        {
            eTv.Details.Cols.Clear();
            AddField("Date", "Date", true, DatabaseProperties.DateFormat);
            AddField("Debit", "Debit", true, DatabaseProperties.ValuesFormat);
            AddField("Credit", "Credit", true, DatabaseProperties.ValuesFormat);
            AddField("Balance", "Balance", true, DatabaseProperties.ValuesFormat);
            AddField("DocNo", "DocNo", true);
            AddField("Description", "Description", true);
            AddField("E_ID", "Description", false);
            AddField("EntryID", "Tr.ID", true);
            // When unit usage is VariableUnits, the flag argument turns Quantity and Rate off and
            // turns on Currency, Unit_Rate and BalanceWithOutCurrency instead.
            AddField("Quantity", "Quantity", DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits, DatabaseProperties.QuantityFormat);
            AddField("UnitName", "UnitName", false, DatabaseProperties.QuantityFormat);
            AddField("Rate", "Rate", DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits, DatabaseProperties.ValuesFormat);
            AddField("Row", "Row", true);
            AddField("Currency", "Cu.Name", DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits);
            AddField("Unit_Rate", "1Unit.Rate", DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits);
            AddField("BalanceWithOutCurrency", "BalanceWithOutCurrency", DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits, DatabaseProperties.ValuesFormat);
            AddField("BalanceWithCurrency", "BalanceWithCurrency", false, DatabaseProperties.ValuesFormat);
            AddField("CurrencyRate", "CurrencyRate", true, DatabaseProperties.ValuesFormat);
            AddField("DebitWithCurrency", "BalanceWithOutCurrency", false, DatabaseProperties.ValuesFormat);
            AddField("RelatedEntry", "Related EN.ID", true);
            AddField("Reference", "Reference", false);
            AddField("Branch", "Branch", false);
            AddField("Account", "Account", false);
            AddField("CreateName", "Issue Name", false);
            // Every name in these two lists must match both a column added above and a column
            // returned by the matching query, because rows are filled by name.
            rpFields = new string[] { "Date", "Debit", "Credit", "RelatedEntry", "DocNo", "Description", "E_ID", "Branch", "Account" };
            ivFields = new string[] { "EntryID", "RelatedEntry", "Quantity", "UnitName", "Row", "Reference", "Rate", "BalanceWithCurrency", "CurrencyRate", "DebitWithCurrency", "Currency", "Unit_Rate", "BalanceWithOutCurrency" };
            eTv.AddMenu("Issue Insert", "Issue a insertion bill for selected entry").Click += AgentStatementNew_Click;
            eTv.AddMenu("GeneralLadger_Insert", "Insert a new Enter for this Entry").Click += GeneralLadgerNew_Click;
            ChkOptions.AddChoice("Display the Related Inoices", "Display the invoice of Selected Record", true);
            ChkOptions.AddChoice("Expand all Related Rows", "Expand All Related Rows", false);
            // GetStatement reads this choice as this["Send Email"] to add the unit and rate
            // columns to the query.
            ChkOptions.AddChoice("Send Email", "Send Email", false);
            // Both menu items share one key but show different captions, and they collapse
            // different tree depths.
            eTv.AddMenu("Financial statment", Term("Financial statment") + " [ " + Term("branch basis") + " ]").Click += RpFinancialAgentStatement_Click;
            eTv.AddMenu("Financial statment", Term("Financial statment") + " [ " + Term("cost center basis") + " ]").Click += RpFinancialAgentStatement_Click1;
            AddCollapseAll();
            this.Text = ProgramLanguage.Term("Statement") + " - " + ProgramLanguage.Term("Financial");
        }

        /// <summary>
        /// Returns the deepest row level in the grid, or 0 for an empty or flat grid.
        /// </summary>
        private int MaxLevel()
        {
            int m = 0;
            foreach (iGRow r in eTv.Details.Rows)
            {
                if (r.Level > m) m = r.Level;
            }
            return m;
        }

        /// <summary>
        /// Collapses rows one level above the deepest. For example, with levels 0, 1 and 2 it folds
        /// every expandable level-1 row; with a flat grid L is -1 and nothing happens.
        /// </summary>
        private void RpFinancialAgentStatement_Click1(object sender, EventArgs e)
        {
            int L = MaxLevel() - 1;
            if (L < 0) return;
            foreach (iGRow r in eTv.Details.Rows)
            {
                if (r.Level == L && r.TreeButton == iGTreeButtonState.Visible)
                {
                    r.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Collapses rows two levels above the deepest. With levels 0, 1 and 2 it folds level 0,
        /// but when the deepest level is below 2 it does nothing.
        /// </summary>
        private void RpFinancialAgentStatement_Click(object sender, EventArgs e)
        {
            int L = MaxLevel() - 2;
            if (L < 0) return;
            foreach (iGRow r in eTv.Details.Rows)
            {
                if (r.Level == L && r.TreeButton == iGTreeButtonState.Visible)
                {
                    r.Expanded = false;
                }
            }
        }

        /// <summary>
        /// Opens the "Agent Inv New" command for the selected row's key, provided a cell is
        /// selected, columns exist and the key has text.
        /// </summary>
        private void AgentStatementNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (!CurEntry.NoText())
                    {
                        DatabaseVoids.RunCommand("Agent Inv New", 0, CurEntry, "");
                    }
                }
            }
        }

        /// <summary>
        /// Key of the first selected cell's row, else of the current cell's row, else an empty
        /// string.
        /// </summary>
        private string CurEntry
        {
            get
            {
                if (eTv.Details.SelectedCells.Count > 0) return eTv.Details.SelectedCells[0].RowKey;
                else if (eTv.Details.CurCell != null) return eTv.Details.CurCell.RowKey;
                else return "";
            }
        }

        /// <summary>
        /// Opens the source document for the selected entry. It looks up the entry's Bill_ID, falls
        /// back to its Order_ID and that order's Bill_Type, and runs "Agent Inv New" when neither
        /// exists.
        /// </summary>
        private void GeneralLadgerNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (!eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key.NoText())
                    {
                        string EN = eTv.Details.SelectedCells[0].RowKey;
                        string B = "";
                        if (EN.Length > 0)
                        {
                            // The row key is matched against Entries.Type_ID, with single quotes
                            // doubled so the key stays inside the SQL literal.
                            B = ("Select Bill_ID From Entries Where Type_ID = '" + EN.Replace("'", "''") + "'").GetString(DataAccessingType.Simple);
                            if (B.Length > 0) DatabaseVoids.RunCommand("GeneralLadger", 0, "", B);
                            else
                            {
                                B = ("Select Order_ID From Entries Where Type_ID = '" + EN.Replace("'", "''") + "'").GetString(DataAccessingType.Simple);
                                if (B.Length > 0)
                                {
                                    // The order's Bill_Type is passed together with the order ID
                                    // to the "AccountStatement" command.
                                    string Ord = ("Select Bill_Type From Orders Where Ord_ID = '" + B.Replace("'", "''") + "'").GetString(DataAccessingType.Simple);
                                    if (EN.Length > 0) DatabaseVoids.RunCommand("AccountStatement", 0, Ord, B);
                                    else DatabaseVoids.RunCommand("Agent Inv New", 0, EN, "");
                                }
                                else DatabaseVoids.RunCommand("Agent Inv New", 0, EN, "");
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// The columns and menus come later, from FormReady; each report load goes through
        /// ReportWillBeLoad.
        /// </summary>
        public RpFinancialAgentStatement()
        {
            InitializeComponent();
            FormReady += RpFinancialAgentStatement_FormReady;
            ReportWillBeLoad += RpFinancialAgentStatement_ReportWillBeLoad;
            FormClosed += RpFinancialAgentStatement_FormClosed;
        }

        /// <summary>
        /// Stops the timer so that no further tick adds rows to the grid after the form closes.
        /// </summary>
        private void RpFinancialAgentStatement_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null) Tmr.Stop();
        }

        private void RpFinancialAgentStatement_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            // Stops any fill still running, so that old ticks do not read RdAc while StartReport
            // replaces the readers.
            if (Tmr != null) Tmr.Stop();
            StartReport();
        }

        /// <summary>
        /// Builds the SQL for the statement rows (tp 1) or the required-detail rows (tp 10); any
        /// other value returns an empty string.
        /// </summary>
        private string GetStatement(int tp)
        {
            string Q = "";
            string RevD = "";
            switch (tp)
            {
                case 1:
                    // Q is the divisor for the currency columns: a per-row dbo.Exchange call when
                    // RateByDate is set, otherwise NmbRate written in invariant culture. For
                    // example, 3.75 becomes "3.75", never "3,75", so the SQL stays valid.
                    Q = RateByDate ? "(dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1,'',0))" : NmbRate.Value.ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture);
                    // The To Date column falls back to today when EDToDate holds no real date,
                    // meaning a value of 10 or less. The unit and rate columns are selected only
                    // when "Send Email" is checked.
                    RevD = "SELECT *, Bill_Date as Date, '" + (EDToDate.DateValue > 10d ? EDToDate.DateValue.ToString("yyyy-MM-dd") : SpFun.TodayValue().ToString("yyyy-MM-dd")) + "' as ToDate, " + (this["Send Email"] ? "UnitName, Unit_Type as Unit_Type, " : "") + "Quantity, " + (this["Send Email"] ? "Rate, " : "") + "Debit as BalanceWithOutCurrency, " + (this["Send Email"] ? "Rate as CurrencyRate, (dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1,'',0)*Debit/" + Q + ") as DebitWithCurrency, (dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1,'',0)*Credit/" + Q + ") as CreditWithCurrency" : "(dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1,'',0)*Debit/" + Q + ") as DebitWithCurrency, (dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1,'',0)*Credit/" + Q + ") as CreditWithCurrency") + " FROM BillsDoneDetails WHERE (" + GetCondition(2) + ") " + GetCondition(1) + " ORDER BY Bill_Date";
                    break;
                case 10:
                    Q = RateByDate ? "(dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1,'',0))" : NmbRate.Value.ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture);
                    // Only BalanceWithCurrency is computed here; the other ivFields come from the
                    // table's own columns through SELECT *.
                    RevD = "SELECT *, (dbo.Exchange(Bill_Date," + SrhCurrency.Value + ",1, Type," + Q + ")) as BalanceWithCurrency " + "FROM BillsRequiredDetails WHERE (" + GetCondition(10) + ")";
                    break;
            }
            return RevD;
        }

        /// <summary>
        /// Joins the filters for a query type with AddCnd. Type 1 gives an empty string, so
        /// GetCondition(1) after the WHERE clause in GetStatement adds nothing.
        /// </summary>
        private string GetCondition(int Tp)
        {
            string Cndt = "";
            switch (Tp)
            {
                case 1:
                    break;
                case 2:
                    AddCnd(DatabaseValues.AccountCondition(RpAc, "Debit_Account"), ref Cndt);
                    AddCnd(GetDateCondition("Bill_Date"), ref Cndt);
                    AddCnd(GetSourceCondition("Bill_Type"), ref Cndt);
                    AddCnd(GetConstsCondition(1), ref Cndt);
                    // Only the statement query takes this posted-status filter; the
                    // required-details query does not.
                    AddCnd(GetPostedRole("Status <> 'N'"), ref Cndt);
                    break;
                case 10:
                    AddCnd(DatabaseValues.AccountCondition(RpAc, "Account"), ref Cndt);
                    AddCnd(GetDateCondition("Bill_Date"), ref Cndt);
                    AddCnd(GetSourceCondition("Source"), ref Cndt);
                    AddCnd(GetConstsCondition(10), ref Cndt);
                    break;
            }
            return Cndt;
        }

        /// <summary>
        /// Builds "Column = 'value'" pairs joined by AND for each non-empty search control. For
        /// example, a branch of A'1 becomes Branch = 'A''1'.
        /// </summary>
        private string GetConstsCondition(int tp)
        {
            string C = "";
            foreach (StringAndControl sC in GetConstsControls(tp))
            {
                if (sC.Control is XtrSearchData)
                {
                    if (!((XtrSearchData)sC.Control).IsEmpty)
                    {
                        if (!C.NoText()) C += " AND ";
                        C += sC.Value + " = '" + ("" + ((XtrSearchData)sC.Control).Value).Replace("'", "''") + "'";
                    }
                }
            }
            return C;
        }

        private List<StringAndControl> GetConstsControls(int tp)
        {
            List<StringAndControl> L = new List<StringAndControl>();
            // Both the bill-detail query and the required-details query (tp 10) use these
            // columns unqualified.
            L.Add(new StringAndControl("Cost_Center", SrhCo));
            L.Add(new StringAndControl("Project", SrhPr));
            L.Add(new StringAndControl("Branch", SrhBr));
            return L;
        }

        private void RpFinancialAgentStatement_FormReady(object sender, EventArgs e)
        {
            LoadOptions();
        }

        /// <summary>
        /// Clears grouping, resolves the account and loads both readers. It leaves the grid
        /// unchanged when the account is empty or the statement returns no rows.
        /// </summary>
        private void StartReport()
        {
            eTv.Details.GroupObject.Clear();
            // RpAc is SrhAc.Value passed through IsEmpty with the agent account for SrhAg as its
            // argument.
            RpAc = SrhAc.Value.IsEmpty(DatabaseValues.AgentAccount(SrhAg.Value));
            if (RpAc.NoText()) return;
            string SS = GetStatement(1);
            Rdh = SS.GetTBReader(DataAccessingType.Simple);
            if (Rdh == null) return;
            if (Rdh.Count == 0) return;
            // The required-details reader is loaded only after statement rows are found, because
            // AddBillDetails filters it by each row's Bill_ID.
            SS = GetStatement(10);
            RdI = SS.GetTBReader(DataAccessingType.Simple);
            // The rows are grouped by Account so the timer can draw one account at a time.
            RdAc = Rdh.GroupBy("Account");
            StartShowData();
        }

        private void StartShowData()
        {
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 10;
                Tmr.Tick += Tmr_Tick;
            }
            Prg.Visible = true;
            Prg.Value = 0;
            Prg.Maximum = Rdh.Count;
            // Stop before Start restarts the cycle cleanly when a fill is already running.
            Tmr.Stop();
            Tmr.Start();
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            // Read() is checked before ShowCurRecord runs, and the tick on which it returns false
            // only stops the timer. The timer draws one account group per tick, which keeps the window
            // responsive while a long statement fills in.
            if (!RdAc.Read())
            {
                Prg.Visible = false;
                Tmr.Stop();
                return;
            }
            ShowCurRecord();
        }

        /// <summary>
        /// Draws one account group from RdAc and adds a row for each of its statement lines in
        /// query order, Bill_Date ascending.
        /// </summary>
        private void ShowCurRecord()
        {
            Font fnt = new Font(eTv.Details.Font.Name, 10);
            // RdE stays positioned on the current statement row while AddBillDetails runs, because
            // the child rows copy its Account, Description, E_ID and DocNo.
            RdE = Rdh.GetTBReader("Account = '" + ("" + RdAc.GetString("Account")).Replace("'", "''") + "'");
            iGRow MainRw = null;
            // A header row is added only when RdAc.Count is above 1; otherwise the lines sit at
            // level 0 with no header.
            if (RdAc.Count > 1)
            {
                MainRw = eTv.Details.Rows.Add();
                MainRw.TreeButton = iGTreeButtonState.Visible;
                MainRw.Expanded = true;
                MainRw.Type = iGRowType.ManualGroupRow;
                MainRw.CellStyle.Font = fnt;
                MainRw.CellStyle.ForeColor = Color.DarkGreen;
                MainRw.RowTextCell.TextAlign = iGContentAlignment.MiddleCenter;
            }
            int L = RdAc.Count > 1 ? 1 : 0;
            Double CurBalance = 0;
            while (RdE.Read())
            {
                iGRow Rw = eTv.Details.Rows.Add();
                Rw.Key = RdE.GetString("E_ID");
                Rw.Level = L;
                foreach (string fld in rpFields)
                {
                    Rw.Cells[fld].Value = RdE[fld];
                }
                // The running balance restarts at 0 for each account. For example, debit 100 and
                // then credit 40 give balances of 100 and 60.
                CurBalance += RdE.GetDouble("Debit") - RdE.GetDouble("Credit");
                Rw.Cells["Account"].AuxValue = RdE["Account_Name"];
                // When invoice rows exist, AddBillDetails sets the color. Otherwise only rows with
                // a credit turn blue.
                if (!RdE["Bill_ID"].NoText())
                {
                    if (!AddBillDetails(Rw, RdE.GetString("Bill_ID")))
                        if (RdE.GetDouble("Credit") > 0) Rw.CellStyle.ForeColor = Color.Blue;
                }
                Rw.Cells["Balance"].Value = CurBalance;
                // Each drawn line advances the progress bar, whose maximum is Rdh.Count; the check
                // keeps the value from passing that maximum.
                if (Prg.Value < Prg.Maximum) Prg.Value = Prg.Value + 1;
            }
            // The header shows the account and its closing balance, which is known only after all
            // its lines have been read.
            if (MainRw != null)
            {
                MainRw.RowTextCell.Value = RdAc.GetString("Account") + " [ " + CurBalance.ToString(DatabaseProperties.ValuesFormat) + " ]";
            }
        }

		/// <summary>
		/// If the row's "FatherBill" property holds a grid row, this places iRw one level deeper
		/// and just below it. For example, a parent at level 1, index 5 gives level 2, index 6.
		/// </summary>
		private void SetRowLevel(iGRow iRw)
        {
            object RP = GetRowPropety(iRw, "FatherBill");
            if (RP is iGRow)
            {
                iRw.Level = ((iGRow)RP).Level + 1;
                iRw.Index = ((iGRow)RP).Index + 1;
            }
        }

        /// <summary>
        /// Nests the required-detail rows whose Bill_ID matches under Rw, and returns false when
        /// there are none. It also colors Rw red for a debit and blue otherwise.
        /// </summary>
        private bool AddBillDetails(iGRow Rw, string bID)
        {
            TBReader RN = RdI.GetTBReader("Bill_ID = '" + ("" + bID).Replace("'", "''") + "'");
            if (RN == null) return false;
            if (RN.Count == 0) return false;
            Rw.TreeButton = iGTreeButtonState.Visible;
            Rw.Expanded = true;
            if (RdE.GetDouble("Debit") > 0) Rw.CellStyle.ForeColor = Color.Red;
            else Rw.CellStyle.ForeColor = Color.Blue;
            while (RN.Read())
            {
                iGRow Sw = eTv.Details.Rows.Add();
                // Child rows reuse the parent entry's E_ID as their key, so the menu commands act
                // on the same entry.
                Sw.Key = RdE.GetString("E_ID");
                Sw.Level = Rw.Level + 1;
                foreach (string fld in ivFields)
                {
                    Sw.Cells[fld].Value = RN[fld];
                }
                SetColor(Sw, BillRecordsColor);
                // These four values are not in ivFields, so they come from the parent statement
                // row.
                Sw.Cells["Account"].Value = RdE["Account"];
                Sw.Cells["Description"].Value = RdE["Description"];
                Sw.Cells["E_ID"].Value = RdE["E_ID"];
                Sw.Cells["DocNo"].Value = RdE["DocNo"];
            }
            return true;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the filter labels and searches: account, agent and cost center go on TbConsts,
        /// and project and branch on TbMoreOptions. The coordinates repeat because each tab is a
        /// separate container.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Text = "RpFinancialAgentStatement";
            Lp1 = new ObdavoLabel();
            Lp1.Location = new Point(10, 30);
            Lp1.AutoSize = true;
            Lp1.Word = "Account";
            TbConsts.Controls.Add(Lp1);
            SrhAc = new XtrSearchData();
            SrhAc.Location = new Point(20, 50);
            SrhAc.Size = new Size(230, 21);
            SrhAc.LabelAreaWidthTemplate = "";
            SrhAc.SearchAutoType = ICardType.AllAccounts;
            TbConsts.Controls.Add(SrhAc);
            Lp2 = new ObdavoLabel();
            Lp2.Location = new Point(10, 80);
            Lp2.AutoSize = true;
            Lp2.Word = "Agent";
            TbConsts.Controls.Add(Lp2);
            SrhAg = new XtrSearchData();
            SrhAg.Location = new Point(20, 100);
            SrhAg.Size = new Size(230, 21);
            SrhAg.LabelAreaWidthTemplate = "";
            SrhAg.SearchAutoType = ICardType.AllAgents;
            TbConsts.Controls.Add(SrhAg);
            Lp3 = new ObdavoLabel();
            Lp3.Location = new Point(10, 130);
            Lp3.AutoSize = true;
            Lp3.Word = "Cost Center";
            TbConsts.Controls.Add(Lp3);
            SrhCo = new XtrSearchData();
            SrhCo.Location = new Point(20, 150);
            SrhCo.Size = new Size(230, 21);
            SrhCo.LabelAreaWidthTemplate = "";
            SrhCo.SearchAutoType = ICardType.CostCenters;
            TbConsts.Controls.Add(SrhCo);
            Lp4 = new ObdavoLabel();
            Lp4.Location = new Point(10, 30);
            Lp4.AutoSize = true;
            Lp4.Word = "Project";
            TbMoreOptions.Controls.Add(Lp4);
            SrhPr = new XtrSearchData();
            SrhPr.Location = new Point(20, 50);
            SrhPr.Size = new Size(230, 21);
            SrhPr.LabelAreaWidthTemplate = "";
            SrhPr.SearchAutoType = ICardType.Projects;
            TbMoreOptions.Controls.Add(SrhPr);
            Lp5 = new ObdavoLabel();
            Lp5.Location = new Point(10, 80);
            Lp5.AutoSize = true;
            Lp5.Word = "Branch";
            TbMoreOptions.Controls.Add(Lp5);
            SrhBr = new XtrSearchData();
            SrhBr.Location = new Point(20, 100);
            SrhBr.Size = new Size(230, 21);
            SrhBr.LabelAreaWidthTemplate = "";
            SrhBr.SearchAutoType = ICardType.Branches;
            TbMoreOptions.Controls.Add(SrhBr);
        }
    }
}
