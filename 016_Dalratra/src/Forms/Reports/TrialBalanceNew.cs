/*
 * Builds a trial balance report in a grid from account balances. When a report is requested,
 * TrialBalance_StartViewReport copies the option flags into fields, loads the matching rows of
 * TrialBalanceReport into RpData and wraps them in the RpViw view, then calls LocalLoadReport.
 * LocalLoadDetails walks the account tree from either the chosen account or the main accounts, and
 * AddAccount recurses through child accounts, adding one row per kept account and summing debit
 * and credit totals upward through ref parameters. In tree mode parent rows stay with levels and
 * tree buttons, and closing-entry and store-closing rows can be appended; in flat mode parent rows
 * are removed.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.ViewData;
using ReportHeader = Dalratra.Controls.ViewData.ObdavoReportView.ReportHeader;
using ReportFooter = Dalratra.Controls.ViewData.ObdavoReportView.ReportFooter;
using ReportGrid = Dalratra.Controls.ViewData.ObdavoReportView.ReportGrid;

namespace Dalratra.Forms.Reports
{
    public class TrialBalanceNew : Inherits.FrmMainReport
    {
        DataTable RpData = new DataTable();
        /// <summary>
        /// Created over RpData in TrialBalance_StartViewReport; AddAccount replaces its RowFilter
        /// for every leaf account, so it must exist before any row is built.
        /// </summary>
        DataView RpViw;
        /// <summary>
        /// These two flags are copied from the options at the start of each report run and read
        /// throughout the recursive row building.
        /// </summary>
        bool TreeReport = false;
        bool ViewClosed = false;
        /// <summary>
        /// Child account IDs read from Setup_Statement_System; ContraAccountCnnd turns each one
        /// into a SQL clause.
        /// </summary>
        List<string> CashCnnd = new List<string>();
        /// <summary>
        /// Translated labels written into the "Balance_" column: CrtTrm when the balance is
        /// negative, DbtTrm otherwise.
        /// </summary>
        string DbtTrm = "";
        string CrtTrm = "";
        /// <summary>
        /// Combined WHERE text for the TrialBalanceReport query, rebuilt on every report run.
        /// </summary>
        string Cndt = "";

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterData.EnterBySearch SrhAccount;
        private Dalratra.Controls.EnterData.EnterComboData CmbPrice;

        #region "GENERAL EVENTS"

        /// <summary>
        /// The first argument of each field choice is the column key matched by the switch
        /// statements in AddAccount, AddClosingAdd and AddClosingStore. "Latin_Name" and
        /// "Latin_name" are separate keys: the first shows the account name, the second the value
        /// passed as AccLtName.
        /// </summary>
        void LocalPrepare()
        {
            LoadReportSource();
            ChkFields.AddChoice("Code", "Code", true);
            ChkFields.AddChoice("Name", "Name", true);
            ChkFields.AddChoice("Latin_Name", "Latin_name", true);
            ChkFields.AddChoice("Debit_Balance", "Debit_Balance", true);
            ChkFields.AddChoice("Credit_Balance", "Credit_Balance", true);
            ChkFields.AddChoice("Date", "Closing_Date", true);
            ChkFields.AddChoice("Number", "Number", true);
            // The two number-balance columns start unchecked; they split Debit minus Credit into a
            // positive debit side or a positive credit side.
            ChkFields.AddChoice("Debit_Number_Balance", "Debit_Number_Balance", false);
            ChkFields.AddChoice("Credit_Number_Balance", "Credit_Number_Balance", false);
            ChkFields.AddChoice("Balances", "Balances", true);
            ChkFields.AddChoice("Balance_", "Balance", true);
            ChkFields.AddChoice("Latin_name", "Latin_name", false);
            ChkFields.AddChoice("Closing_account", "ClosingAccount", false);
            // Each option key is read by name through ChkOptions[...] when the report runs.
            ChkOptions.AddChoice("TREE_REPORT", "Tree_Report", true);
            ChkOptions.AddChoice("VIEW_CLOSED", "View_Closed_Accounts", true);
            ChkOptions.AddChoice("INCLUDE_OPEN_BALANCE", "Include_Open_Balance", true);
            ChkOptions.AddChoice("IGNORE_CONVERT_CURRENCY", "Ignore_Convert_Currency", true);
            ChkOptions.AddChoice("ADD_CLOSING_ENTRY", "view_closing_entry", false);
        }

        public TrialBalanceNew()
        {
            // The menu item opens the statement of the account whose ID is stored as the selected
            // row's Key.
            eGrd.AddMenu("show_contra_account_Statement", "O").Click += new EventHandler(AgentStatementNew_Click);
            InitializeComponent();
        }

        void AgentStatementNew_Click(object sender, System.EventArgs e)
        {
            // Runs only with a selected cell, at least one column and a row key with text.
            // Closing-entry rows and blank spacer rows never get a Key, so they are skipped.
            if (eGrd.Details.SelectedCells.Count > 0 && eGrd.Details.Cols.Count > 0 && !eGrd.Details.Rows[eGrd.Details.SelectedCells[0].RowIndex].Key.NoText())
            {
                DatabaseVoids.RunCommand("show_account", 0, eGrd.Details.Rows[eGrd.Details.SelectedCells[0].RowIndex].Key.CString(), "");
            }
        }

        #endregion

        #region "FORM EVENTS"

        private void TrialBalanceNew_Load(object sender, System.EventArgs e)
        {
            LocalPrepare();
            eGrd.AutoPrepareGroups = false;

            // The pricing types fill CmbPrice; their ID values are the strings that
            // AddClosingStore switches on.
            DataTable Dt = SpFun.GetTable("SELECT ID, Name FROM v_PricingTypesTr", DataAccessingType.Web);
            Dt.Columns.Add("NameTr", typeof(string));
            // A translated display column is added so users see translated names while the ID
            // stays the selected value.
            foreach (DataRow Dr in Dt.Rows) Dr["NameTr"] = Translator.Term(Dr["Name"].ToString());
            CmbPrice.DisplayMember = "NameTr";
            CmbPrice.ValueMember = "ID";
            CmbPrice.DataSource = Dt;
        }

        private void LoadHead(ReportHeader Tv)
        {
            // The header cell is set only when an account has been chosen; otherwise it keeps its
            // previous value.
            if (SrhAccount.Value.Length > 0) Tv.Cells[0, 0].Value = SrhAccount.LabelText + " : " + SrhAccount.Text;
        }

        private void LocalLoadReport(ObdavoReportGrid Tv)
        {
            // Tree mode rebuilds the columns from scratch and freezes the first column so the tree
            // column stays visible while scrolling.
            if (TreeReport)
            {
                eGrd.Details.Cols.Clear();
                eGrd.Details.Rows.Clear();
                LocalLoacCols(eGrd);
                eGrd.Details.FrozenArea.ColCount = 1;
            }
            else LoadCols(Tv);
            LocalLoadDetails(Tv.Details);
            LoadFooter(Tv.Footer);
        }

        private void LoadFooter(ReportFooter Tv)
        {
            Tv.Visible = false;
        }


        /// <summary>
        /// Fills the grid through one of three paths: the sons of the chosen account, the chosen
        /// account alone when it has no sons, or every main account. DbtBal, CrtBal and SonsCount
        /// collect the totals of the top-level rows.
        /// </summary>
        private void LocalLoadDetails(ReportGrid Tv)
        {
            double DbtBal = 0, CrtBal = 0;
            int SonsCount = 0;
            if (SrhAccount.Value.Length > 0)
            {
                // When the chosen account has sons, each son becomes a level-0 row and the chosen
                // account itself gets no row.
                if (DatabaseValues.AccountSonsCount(SrhAccount.Value) > 0)
                {
                    DataTable AccSon = DatabaseValues.AccountSons(SrhAccount.Value, "Account_ID");
                    foreach (DataRow Dr in AccSon.Rows)
                    {
                        // Column 0 is the account ID, column 1 its son count, 2 the code and 3 the
                        // name; the name is passed both as the name and as the Latin name. A son
                        // count above zero makes AddAccount treat the row as a main account and
                        // recurse.
                        AddAccount(Tv, 0, Dr[0].ToString(), Dr[2].ToString(), Dr[3].ToString(), Dr[3].ToString(), ref DbtBal, ref CrtBal, (Convert.ToInt32(Dr[1]) > 0), ref SonsCount, Dr["Account_Code_to_Close_the_account"].ToString());
                    }
                }
                else
                {
                    AddAccount(Tv, 0, SrhAccount.Value, DatabaseValues.AccountCode(SrhAccount.Value), DatabaseValues.AccountName(SrhAccount.Value), DatabaseValues.AccountLatinName(SrhAccount.Value), ref DbtBal, ref CrtBal, false, ref SonsCount, DatabaseValues.AccountClosingAccountInfo(SrhAccount.Value));
                }
            }
            else
            {
                DataTable AccSon = DatabaseValues.MainAccount("Account_ID");
                foreach (DataRow Dr in AccSon.Rows)
                {
                    AddAccount(Tv, 0, Dr[0].ToString(), Dr[2].ToString(), Dr[3].ToString(), Dr[3].ToString(), ref DbtBal, ref CrtBal, (Convert.ToInt32(Dr[1]) > 0), ref SonsCount, Dr["Account_Code_to_Close_the_account"].ToString());
                }
                // Closing rows are added only when no account is chosen and both the tree report
                // and closing-entry options are checked.
                if (ChkOptions["TREE_REPORT"].Checked && ChkOptions["ADD_CLOSING_ENTRY"].Checked)
                {
                    // An empty, unselectable row separates the account tree from the closing rows.
                    Tv.Rows.Add().Selectable = false;
                    DataTable Dt = SpFun.GetTable("SELECT DISTINCT FindingAccountID, Name FROM V_ENTRIES_STORE WHERE SORT_Info=1001 ORDER BY Name", DataAccessingType.Web);
                    foreach (DataRow Dr in Dt.Rows) AddClosingAdd(Tv, 0, Dr);
                    AddClosingStore(Tv);
                }
            }
            // The group box is offered only in flat mode, because grouping would break the tree
            // levels.
            Tv.GroupBox.Visible = !TreeReport;
        }

        /// <summary>
        /// Adds one green row for a closing finding account, then recurses into the accounts whose
        /// ADD_ID points to it, one level deeper each time. Top-level rows come from SORT_Info 1001
        /// and children from SORT_Info 1002. The balance is read at cost price over the form's date
        /// range.
        /// </summary>
        void AddClosingAdd(ReportGrid Tv, int Lvl, DataRow FDr)
        {
            EvteRio.Windows.iGridLib.iGRow CRow = Tv.Rows.Add();
            CRow.Level = Lvl;
            CRow.CellStyle.ForeColor = Color.Green;
            AccountBalanceValue A = DatabaseValues.ClosingAccountBalance(FDr["FindingAccountID"].CString(), EDFDate.DateValue, EDToDate.DateValue, PriceType.Cost, SrhCurrency.Value, NmbRate.Number, "", ChkOptions["INCLUDE_OPEN_BALANCE"].Checked, ChkOptions["IGNORE_CONVERT_CURRENCY"].Checked, "", "", true, true, 0, false, false, "", false);
            // Blc is the unscaled debit minus credit, while the two balance columns below divide
            // by NmbRate.
            double Blc = A.DebitBalance - A.CreditBalance;
            foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
            {
                switch (Col.Key)
                {
                    case ("Code"):
                        CRow.Cells[Col.Key].Value = FDr["Account_ID"].CString() + " - " + FDr["ClosingAddName"].CString();
                        break;
                    case ("Name"):
                        CRow.Cells[Col.Key].Value = FDr["Account_ID"].CString();
                        break;
                    case ("Latin_Name"):
                        CRow.Cells[Col.Key].Value = FDr["ClosingAddName"].CString();
                        break;
                    case ("Debit_Balance"):
                        CRow.Cells[Col.Key].Value = ShowNumber(A.DebitBalance / NmbRate.Number, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Credit_Balance"):
                        CRow.Cells[Col.Key].Value = ShowNumber(A.CreditBalance / NmbRate.Number, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Debit_Number_Balance"):
                        // For example, debit 500 and credit 200 give Blc 300: the debit-number
                        // column shows 300 and the credit-number column shows 0.
                        if (Blc > 0) CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Credit_Number_Balance"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = ShowNumber(-Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Balances"):
                        CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Balance_"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = CrtTrm; else CRow.Cells[Col.Key].Value = DbtTrm;
                        break;
                    case ("Latin_name"):
                        CRow.Cells[Col.Key].Value = FDr["ClosingAddCode"].CString();
                        break;
                }
            }

            // The child query puts the parent's FindingAccountID straight into the SQL text.
            DataTable Dt = SpFun.GetTable("SELECT DISTINCT FindingAccountID, Name FROM V_ENTRIES_STORE WHERE SORT_Info=1002 AND ADD_ID = " + FDr["FindingAccountID"].CString() + " ORDER BY Name", DataAccessingType.Web);
            foreach (DataRow Di in Dt.Rows)
            {
                // The tree button is set inside the loop, so it appears only when at least one
                // child row exists.
                CRow.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
                AddClosingAdd(Tv, Lvl + 1, Di);
            }
        }

        /// <summary>
        /// The row is added before any child rows, so a parent sits above its children. Child
        /// totals collect in the local Dbt and Crt through ref and are added to the caller's
        /// MainDbt and MainCrt only if this row is kept. ScCount counts the child rows that
        /// survived.
        /// </summary>
        void AddAccount(ReportGrid Tv, int TreeLvl, string AccID, string AccCode, string AccName, string AccLtName, ref double MainDbt, ref double MainCrt, bool IsMain, ref int SonsCount, string ClAcc)
        {
            double Dbt = 0, Crt = 0;
            int ScCount = 0;
            EvteRio.Windows.iGridLib.iGRow CRow = Tv.Rows.Add();
            CRow.Key = AccID;
            if (IsMain)
            {
                DataTable AccSon = DatabaseValues.AccountSons(AccID, "Account_ID");
                foreach (DataRow Dr in AccSon.Rows)
                {
                    AddAccount(Tv, TreeLvl + 1, Dr[0].ToString(), Dr[2].ToString(), Dr[3].ToString(), Dr[3].ToString(), ref Dbt, ref Crt, (Convert.ToInt32(Dr[1]) > 0), ref ScCount, Dr["Account_Code_to_Close_the_account"].ToString());
                }
                // In flat mode every main account row is removed and only its leaf rows remain.
                // Returning here also means that branch's totals never reach the caller. In tree
                // mode a parent is removed only when closed accounts are shown, its children sum
                // to zero and none of them were kept.
                if ((Dbt + Crt == 0 && ViewClosed && ScCount == 0) || TreeReport == false)
                {
                    Tv.Rows.RemoveAt(CRow.Index);
                    return;
                }
            }
            else
            {
                // Single quotes in the currency value are doubled because it is placed inside a
                // quoted RowFilter literal.
                string CurFlt = (SrhCurrency.Value ?? "").Replace("'", "''");
                // Rows with a date supply currency amounts as they are; only the first matching
                // row is used.
                RpViw.RowFilter = "Account_ID=" + AccID + " AND DATE IS NOT NULL AND Secondary_Currency='" + CurFlt + "'";
                if (RpViw.ToTable().Rows.Count > 0)
                {
                    Dbt = RpViw.ToTable().Rows[0]["Currency_Debit"].CNumber();
                    Crt = RpViw.ToTable().Rows[0]["Currency_Credit"].CNumber();
                }

                // Rows without a date supply base-currency balances, divided by NmbRate before
                // they are added. For example, currency debit 50 plus a dateless debit of 300 at
                // rate 3 gives Dbt 150.
                RpViw.RowFilter = "Account_ID=" + AccID + " AND DATE IS NULL AND Secondary_Currency='" + CurFlt + "'";
                if (RpViw.ToTable().Rows.Count > 0)
                {
                    Dbt += RpViw.ToTable().Rows[0]["Debit_Balance"].CNumber() / NmbRate.Number;
                    Crt += RpViw.ToTable().Rows[0]["Credit_Balance"].CNumber() / NmbRate.Number;
                }
            }
            double Blc = Dbt - Crt;
            // With closed accounts hidden, any account whose balance is zero and which has no kept
            // children is dropped. For example, Dbt 200 and Crt 200 give Blc 0 and the row is
            // removed.
            if (ViewClosed == false && Blc == 0 && ScCount == 0) { Tv.Rows.RemoveAt(CRow.Index); return; }
            CRow.CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleLeft;
            if (TreeReport && ScCount > 0) CRow.TreeButton = EvteRio.Windows.iGridLib.iGTreeButtonState.Visible;
            // Red marks parents that kept children; blue marks other rows with a credit (negative)
            // balance.
            if (ScCount > 0) CRow.CellStyle.ForeColor = Color.Red;
            else if (Blc < 0) CRow.CellStyle.ForeColor = Color.Blue;
            // The level is set only in tree mode; flat rows stay at the default level.
            if (TreeReport) CRow.Level = TreeLvl;
            MainCrt += Crt;
            MainDbt += Dbt;
            // Tells the caller that this child row survived, which keeps the parent's red color
            // and tree button.
            SonsCount++;
            foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
            {
                switch (Col.Key)
                {
                    case ("Code"):
                        CRow.Cells[Col.Key].Value = AccCode + " - " + AccName;
                        break;
                    case ("Name"):
                        CRow.Cells[Col.Key].Value = AccCode;
                        break;
                    case ("Latin_Name"):
                        CRow.Cells[Col.Key].Value = AccName;
                        break;
                    case ("Debit_Balance"):
                        CRow.Cells[Col.Key].Value = ShowNumber(Dbt, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Credit_Balance"):
                        CRow.Cells[Col.Key].Value = ShowNumber(Crt, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Debit_Number_Balance"):
                        if (Blc > 0) CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Credit_Number_Balance"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = ShowNumber(-Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Balances"):
                        CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Balance_"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = CrtTrm; else CRow.Cells[Col.Key].Value = DbtTrm;
                        break;
                    case ("Latin_name"):
                        CRow.Cells[Col.Key].Value = AccLtName;
                        break;
                    case ("Closing_account"):
                        CRow.Cells[Col.Key].Value = ClAcc;
                        break;
                    case ("Date"):
                    case ("Number"):
                        // Reads the account's latest v_Balance entry, ordered by highest ID, with
                        // the contra-account clause appended. Both "Date" and "Number" reach this
                        // case, so when both columns are shown the query runs twice and each run
                        // fills both cells.
                        DataTable EndEn = SpFun.GetTable("SELECT TOP 1 ID, [Date],[Debit_Balance],[Credit_Balance],[Currency_Debit],[Currency_Credit],[Secondary_Currency] FROM v_Balance WHERE Account_ID='" + AccID.Replace("'", "''") + "'" + AndContraAccCnn + " ORDER BY ID DESC", DataAccessingType.Web);
                        if (EndEn.Rows.Count > 0)
                        {
                            if (Tv.Cols.KeyExists("Date")) CRow.Cells["Date"].Value = Convert.ToDateTime(EndEn.Rows[0]["Date"]).ToString(DatabaseProperties.DateFormat);
                            if (Tv.Cols.KeyExists("Number"))
                            {
                                // When the entry's secondary currency matches the selected
                                // currency, Number shows currency debit plus currency credit;
                                // otherwise it shows base debit plus credit divided by NmbRate.
                                if (EndEn.Rows[0]["Secondary_Currency"].ToString() == SrhCurrency.Value) CRow.Cells["Number"].Value = ShowNumber(Convert.ToDouble(EndEn.Rows[0]["Currency_Debit"]) + Convert.ToDouble(EndEn.Rows[0]["Currency_Credit"]), DatabaseProperties.ValuesFormat);
                                else
                                    CRow.Cells["Number"].Value = ShowNumber((Convert.ToDouble(EndEn.Rows[0]["Debit_Balance"]) + Convert.ToDouble(EndEn.Rows[0]["Credit_Balance"])) / NmbRate.Number, DatabaseProperties.ValuesFormat);
                            }
                        }
                        break;
                }
            }
        }

        /// <summary>
        /// Builds one subquery clause for each ID in CashCnnd against a fixed list of child account
        /// IDs, joins the clauses with AND and wraps them in parentheses. It is an empty string
        /// when CashCnnd is empty.
        /// </summary>
        string ContraAccountCnnd
        {
            get
            {
                string Cnn = "";
                foreach (string Df in CashCnnd)
                {
                    if (Cnn.Length > 0) Cnn += "\n AND ";
                    Cnn += @"(Select Child_Account_ID FROM Status_Statement WHERE Parent_Account_ID=" + Df + ") NOT IN(1501, 1502, 1503, 1504, 1505, 1506, 1507, 1508, 1509, 1510, 1511, 2601, 2602, 2603, 2604, 2605, 2606, 2607, 2608, 2609, 2610) ";
                }
                if (Cnn.Length > 0) Cnn = "(" + Cnn + ")";
                return Cnn;
            }
        }
        /// <summary>
        /// Adds a leading " And " so the result can be appended straight after an existing WHERE
        /// condition; it stays empty when there is no clause.
        /// </summary>
        string AndContraAccCnn
        {
            get
            {
                string Cnn = ContraAccountCnnd;
                if (Cnn.Length > 0) Cnn = " And " + Cnn;
                return Cnn;
            }
        }

        /// <summary>
        /// Adds a blank row and then one dark-orange store closing row. Its group balance is read
        /// at the price type matching the CmbPrice ID "0" through "4"; any other ID leaves the
        /// balance at 0.
        /// </summary>
        void AddClosingStore(ReportGrid Tv)
        {
            Tv.Rows.Add();
            EvteRio.Windows.iGridLib.iGRow CRow = Tv.Rows.Add();
            CRow.CellStyle.ForeColor = Color.DarkOrange;
            double Blc = 0;
            switch (CmbPrice.SelectedValue.ToString())
            {
                case ("0"):
                    Blc = DatabaseValues.GroupBalance(EDFDate.DateValue, EDToDate.DateValue, "", LocalSourceCondition("Combination_ID"), PriceType.PurchaseCost);
                    break;
                case ("1"):
                    Blc = DatabaseValues.GroupBalance(EDFDate.DateValue, EDToDate.DateValue, "", LocalSourceCondition("Combination_ID"), PriceType.Wholesale);
                    break;
                case ("2"):
                    Blc = DatabaseValues.GroupBalance(EDFDate.DateValue, EDToDate.DateValue, "", LocalSourceCondition("Combination_ID"), PriceType.Pricing);
                    break;
                case ("3"):
                    Blc = DatabaseValues.GroupBalance(EDFDate.DateValue, EDToDate.DateValue, "", LocalSourceCondition("Combination_ID"), PriceType.Cost);
                    break;
                case ("4"):
                    Blc = DatabaseValues.GroupBalance(EDFDate.DateValue, EDToDate.DateValue, "", LocalSourceCondition("Combination_ID"), PriceType.Moving);
                    break;
            }
            foreach (EvteRio.Windows.iGridLib.iGCol Col in Tv.Cols)
            {
                switch (Col.Key)
                {
                    case ("Code"):
                        CRow.Cells[Col.Key].Value = Translator.Term("Store_Closing_Account");
                        break;
                    case ("Latin_Name"):
                        CRow.Cells[Col.Key].Value = Translator.Term("Store_Closing_Account");
                        break;
                    case ("Debit_Balance"):
                        // The debit and credit columns split Blc by sign. For example, Blc -75
                        // shows debit 0 and credit 75, and the "Balance_" column shows CrtTrm.
                        if (Blc > 0) CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Credit_Balance"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = ShowNumber(-Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Debit_Number_Balance"):
                        if (Blc > 0) CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Credit_Number_Balance"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = ShowNumber(-Blc, DatabaseProperties.ValuesFormat); else CRow.Cells[Col.Key].Value = ShowNumber(0, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Balances"):
                        CRow.Cells[Col.Key].Value = ShowNumber(Blc, DatabaseProperties.ValuesFormat);
                        break;
                    case ("Balance_"):
                        if (Blc < 0) CRow.Cells[Col.Key].Value = CrtTrm; else CRow.Cells[Col.Key].Value = DbtTrm;
                        break;
                    case ("Latin_name"):
                        CRow.Cells[Col.Key].Value = "Store_Closing_Account";
                        break;
                }
            }
        }

        /// <summary>
        /// The order of steps matters. CashCnnd, the flags and the translated terms must be set
        /// before LocalLoadReport, because AddAccount and the contra clause read them while
        /// building rows.
        /// </summary>
        private void TrialBalance_StartViewReport(object sender, System.EventArgs e)
        {
            // Cleared first so IDs from an earlier run are not repeated in the contra clause.
            CashCnnd.Clear();
            DataTable Dt = SpFun.GetTable("SELECT Child_Account_ID FROM Setup_Statement_System WHERE Parent_Account_ID = 1103", DataAccessingType.Web);
            foreach (DataRow Dr in Dt.Rows) CashCnnd.Add(Dr[0].ToString());

            TreeReport = ChkOptions["TREE_REPORT"].Checked;
            ViewClosed = ChkOptions["VIEW_CLOSED"].Checked;
            DbtTrm = Translator.Term("Debit_Balance");
            CrtTrm = Translator.Term("Credit_Balance");
            string Csc;

            Cndt = this.DateCondition;
            Csc = SourceCondition;
            // " And " is inserted only when both parts have text. For example, a date condition
            // with an empty source condition leaves the date condition followed by two spaces.
            if (Csc.Length > 0 && Cndt.Trim().Length > 0) Cndt += " And " + Csc; else Cndt += "  " + Csc;
            Csc = PostedRole;
            if (Csc.Length > 0 && Cndt.Trim().Length > 0) Cndt += " And " + Csc; else Cndt += "  " + Csc;

            string AccSec = "";
            // Accounts above the user's security level are filtered out for users outside the
            // admin group.
            if (!DatabaseValues.IsAdminGroup) AccSec = " AND Security_Level <= " + DatabaseValues.SecurityLevel(SearchControlType.Accounts) + "  ";

            RpData = SpFun.GetTable("SELECT FindingAccountID,Account_ID,[Date],[Document_Type],[Debit_Balance],[Credit_Balance],[Credit_Number_Balance],[Debit_Number_Balance],[Currency_Debit],[Currency_Credit],[Secondary_Currency],[Closing_account] FROM TrialBalanceReport WHERE " + Cndt + AccSec + "ORDER BY Code", DataAccessingType.Web);
            // A fresh view over the new data; AddAccount changes its filter for each account.
            RpViw = new System.Data.DataView(RpData);
            LocalLoadReport(eGrd);
        }

        /// <summary>
        /// Rebuilds the printed header: the title is centered in bold blue 12-point, account and
        /// currency go on the near side, and dates go on the far side. Each is added only when it
        /// has a value.
        /// </summary>
        private void TrialBalanceNew_ReportWillBeView(object sender, System.EventArgs e)
        {
            if (Tv == null) return;
            // Clears any header controls left from a previous view before adding new ones.
            Tv.ClearMyControls();
            Font Fnt = new Font(this.Font.Name, 12, FontStyle.Bold);
            Tv.AddHeaderText(this.Text, SideControl.Middle, Fnt, Color.Blue);
            if (SrhAccount.Text.Length > 0) Tv.AddHeaderText(SrhAccount.LabelText + " : " + SrhAccount.Text, SideControl.Near, SrhAccount.Font, SrhAccount.ForeColor);
            if (SrhCurrency.Text.Length > 0) Tv.AddHeaderText(SrhCurrency.LabelText + " : " + SrhCurrency.Text, SideControl.Near, SrhCurrency.Font, SrhCurrency.ForeColor);
            if (EDFDate.Value.HasValue) Tv.AddHeaderText(EDFDate.LabelText + " : " + EDFDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDFDate.Font, EDFDate.ForeColor);
            if (EDToDate.Value.HasValue) Tv.AddHeaderText(EDToDate.LabelText + " : " + EDToDate.Value.Value.ToString(DatabaseProperties.DateFormat), SideControl.Far, EDToDate.Font, EDToDate.ForeColor);
        }
        #endregion

        #region "DESIGNER"

        /// <summary>
        /// Disposes the designer components container when managed resources are released, then
        /// lets the base form finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Creates the account search box and price-type combo, places them in PnlButtons, and
        /// wires Load, ReportWillLoad and ReportWillBeView to this form's handlers. It runs after
        /// the contra-statement menu item has been added in the constructor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhAccount = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbPrice = new Dalratra.Controls.EnterData.EnterComboData();
            this.PnlReport.SuspendLayout();
            this.PnlView.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).BeginInit();
            this.PnlButtons.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.Location = new System.Drawing.Point(12, 136);
            // 
            // EDToDate
            // 
            this.EDToDate.Location = new System.Drawing.Point(12, 91);
            // 
            // EDFDate
            // 
            this.EDFDate.Location = new System.Drawing.Point(12, 46);
            // 
            // ChkFields
            // 
            this.ChkFields.Visible = true;
            // 
            // PnlButtons
            // 
            this.PnlButtons.Controls.Add(this.CmbPrice);
            this.PnlButtons.Controls.Add(this.SrhAccount);
            this.PnlButtons.Controls.SetChildIndex(this.SrhAccount, 0);
            this.PnlButtons.Controls.SetChildIndex(this.CmbPrice, 0);
            // 
            // eGrd
            // 
            this.eGrd.HeaderVisible = true;
            // 
            // SrhAccount
            // 
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.AutoSave = true;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultKey = "";
            this.SrhAccount.Id = "TrialBalanceNew_SrhAccount";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
            this.SrhAccount.Location = new System.Drawing.Point(91, 12);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.OrderByColumn = "";
            this.SrhAccount.ReturnFields = "Code,Name";
            this.SrhAccount.SaveInField = "Account";
            this.SrhAccount.SearchFor = SearchControlType.Accounts;
            this.SrhAccount.SearchIDField = "FindingAccountID";
            this.SrhAccount.SearchinFields = "Code,Name";
            this.SrhAccount.SearchSource = "Accounts";
            this.SrhAccount.Size = new System.Drawing.Size(321, 21);
            this.SrhAccount.TabIndex = 35;
            this.SrhAccount.TextEditorWidth = 204;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "Account";
            // 
            // CmbPrice
            // 
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = "TrialBalanceNew_CmbPrice";
            this.CmbPrice.IsNeeded = false;
            this.CmbPrice.LabelAreaWidthTemplate = "XXXXXXXXXXXX";
            this.CmbPrice.LoadFromTable = "";
            this.CmbPrice.Location = new System.Drawing.Point(91, 48);
            this.CmbPrice.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.SaveInField = "";
            this.CmbPrice.Size = new System.Drawing.Size(261, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 36;
            this.CmbPrice.TermValueMember = "";
            this.CmbPrice.TextEditorWidth = 131;
            this.CmbPrice.ValueText = "";
            this.CmbPrice.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbPrice.Word = "Price_Type";
            // 
            // TrialBalanceNew
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.DataSourceField = "Data_Source";
            this.DateField = "Date";
            this.Name = "TrialBalanceNew";
            this.PostedFieldForBills = "Posted";
            this.PostedFieldForBonds = "Posted";
            this.PostedFieldForEntries = "Posted";
            this.SecurityLevelFieldForBills = "Bill_Security_Level";
            this.SecurityLevelFieldForBonds = "Bond_Security_Level";
            this.SecurityLevelFieldForEntries = "Entry_Security_Level";
            this.Text = "TrialBalanceNew";
            this.Word = "Trial_Balance";
            this.Load += new System.EventHandler(this.TrialBalanceNew_Load);
            this.ReportWillLoad += new System.EventHandler(this.TrialBalance_StartViewReport);
            this.ReportWillBeView += new System.EventHandler(this.TrialBalanceNew_ReportWillBeView);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.Controls.SetChildIndex(this.PGs, 0);
            this.PnlReport.ResumeLayout(false);
            this.PnlView.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).EndInit();
            this.PnlButtons.ResumeLayout(false);
            this.PnlButtons.PerformLayout();
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
