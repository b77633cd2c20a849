/*
 * Lists account balances in a report grid, grouped by account group. When the form is ready,
 * LoadOptions registers the grid columns and builds two pieces of SQL: a select list (AllFlds) and
 * LEFT JOIN clauses (LftJn). It also adds the option checkboxes and a button. Before each load,
 * StartLoadReport reads the options and queries account details into AccInfoDt. It then combines
 * the filter conditions into Cndt and aggregates journal lines into RpData. LoadDetails then walks
 * the account groups through AddGroup and AddAccount, which add rows through ShowAccountInfo using
 * the fields StartLoadReport has just set, so that method must run first.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Forms.DataEntry;
using Dalratra.Forms.Inherits;

namespace Dalratra.Forms.Reports
{
    public partial class AgentsBalances : FinalReport
    {
        /// <summary>
        /// Comma-separated select expressions appended by AddToFlds and AddRFld, spliced into the
        /// AccInfoDt query after the fixed AccountG columns.
        /// </summary>
        private string AllFlds;
        /// <summary>
        /// One LEFT JOIN clause per AddRFld call, each using the table alias Tbl+Fld, appended to
        /// the AccInfoDt query.
        /// </summary>
        private string LftJn;
        /// <summary>
        /// Cache of the output column aliases parsed from AllFlds by GetAllFdl; the
        /// ReportWillBeLoad handler clears it so it is rebuilt on each load.
        /// </summary>
        private List<string> _getAllFlds;
        private bool DetailingCurrencies;
        private bool UseDefaultCurrency;
        /// <summary>
        /// Report currency name; StartLoadReport falls back to the database default currency when
        /// the currency box is empty.
        /// </summary>
        private string RpCurrency;
        /// <summary>
        /// Divisor applied to rate-weighted totals for rows whose currency differs from the target
        /// currency; a value of 0 yields infinite or NaN doubles rather than an exception.
        /// </summary>
        private double RpRate;
        /// <summary>
        /// Set in LoadDetails when either last-payment column is visible; when false, AddAccount
        /// skips its per-account payment query.
        /// </summary>
        private bool ShowLastPayment;
        /// <summary>
        /// IDs of accounts whose AccountType is 0, refilled on each load and turned into an OR
        /// condition by ContraAccountCnnd.
        /// </summary>
        private List<string> CashCnnd;
        /// <summary>
        /// View over the whole Currency table, filtered by currency name in ShowAccountInfo.
        /// </summary>
        private DataView DvCrr;
        /// <summary>
        /// Journal totals per account, date, operation number, cost center and currency, together
        /// with the account's active state and inactivation date.
        /// </summary>
        private DataTable RpData;
        /// <summary>
        /// One row per account, with its group, cost center, user, clearing currency name and the
        /// extra joined fields.
        /// </summary>
        private DataTable AccInfoDt;
        private DataView DvAccInfo;
        /// <summary>
        /// View over RpData, filtered to one account ID at a time in AddAccount.
        /// </summary>
        private DataView RpViw;
        private string DbtTrm;
        private string CrtTrm;
        /// <summary>
        /// Combined WHERE text built in StartLoadReport and reused by the journal query and the
        /// footer query.
        /// </summary>
        private string Cndt;
        /// <summary>
        /// When true, AddGroup adds a red header row for each group and passes its totals up to the
        /// parent.
        /// </summary>
        private bool TreeReport;
        /// <summary>
        /// When true, accounts and groups are shown even when their balance nets to zero.
        /// </summary>
        private bool ViewClosed;
        public AgentsBalances()
        {
            InitializeComponent();
            AllFlds = "";
            LftJn = "";
            _getAllFlds = new List<string>();
            DetailingCurrencies = false;
            UseDefaultCurrency = false;
            RpCurrency = "";
            RpRate = 1;
            ShowLastPayment = false;
            CashCnnd = new List<string>();
            RpData = new DataTable();
            DbtTrm = "";
            CrtTrm = "";
            Cndt = "";
            TreeReport = false;
            ViewClosed = false;
        }
        private void AddToFlds(string Fld, bool Chk)
        {
            AddToFlds(Fld, Fld, Chk);
        }
        /// <summary>
        /// Joins Tbl under the alias Tbl+Fld on IDF = alias.ID, registers a grid column, and
        /// selects the alias name. Example: with Tbl "T", IDF "X", Fld "F" and ColName "", it
        /// appends " LEFT JOIN T TF on X = TF.ID " and "TF As F". ColName only takes effect when it
        /// is at least two characters long.
        /// </summary>
        private void AddRFld(string Tbl, string IDF, string Fld, string ColName, string Trm, bool Chk)
        {
            LftJn += " LEFT JOIN " + Tbl + " " + Tbl + Fld + " on " + IDF + " = " + Tbl + Fld + ".ID ";
            AddField(Fld, Trm, Chk);
            if (AllFlds.Length > 1) AllFlds += ",";
            if (ColName.Length > 1) AllFlds += Tbl + Fld + " As " + ColName + "_" + Fld; else AllFlds += Tbl + Fld + " As " + Fld;
        }
        private void AddToFlds(string Fld, string Trm, bool Chk)
        {
            AddToFlds(Fld, Trm, Chk, "");
        }
        private void AddToFlds(string Fld, string Trm, bool Chk, string ColName)
        {
            AddToFlds(Fld, Trm, Chk, ColName, "");
        }
        /// <summary>
        /// Items added here are "Accounts.Fld" or "Accounts.ColName_Fld" with no " As ", so
        /// GetAllFdl skips them; only AddRFld items reach the per-row copy in ShowAccountInfo.
        /// </summary>
        private void AddToFlds(string Fld, string Trm, bool Chk, string ColName, string cFormat)
        {
            AddField(Fld, Trm, Chk, cFormat);
            if (AllFlds.Length > 1) AllFlds += ",";
            if (ColName.Length > 1) AllFlds += "Accounts." + ColName + "_" + Fld; else AllFlds += "Accounts." + Fld;
        }
        /// <summary>
        /// Splits AllFlds on commas and keeps, for each item containing " As " after its first
        /// character, the trimmed text that follows the alias marker. The list is built only while
        /// the cache is empty.
        /// </summary>
        private string[] GetAllFdl
        {
            get
            {
                if (_getAllFlds.Count == 0)
                {
                    string f = "";
                    string[] fld = AllFlds.Split(',');
                    foreach (string F in fld)
                    {
                        if (F.IndexOf(" As ") > 0)
                        {
                            f = F.Substring(F.IndexOf(" As ") + 4);
                            // Handles a second, case-insensitive alias marker in the remainder.
                            // Example: "A As B as C" gives "B as C" after the first cut, then "
                            // C", which is trimmed to "C".
                            if (f.ToLowerInvariant().IndexOf(" as ") > 0) f = f.Substring(f.ToLowerInvariant().IndexOf(" as ") + 3);
                            _getAllFlds.Add(f.Trim());
                        }
                    }
                }
                return _getAllFlds.ToArray();
            }
        }
        /// <summary>
        /// Runs from FormReady. Each call appends to AllFlds and LftJn without resetting them, and
        /// adds the option choices and the button again.
        /// </summary>
        private void LoadOptions()
        {
            eTv.Details.Cols.Clear();
            AddField(FN.FullName, "Full Name", true);
            AddField(FN.Code, "Code", false);
            AddField(FN.CurrencyName, FN.CurrencyName, true);
            AddField(FN.Nationality, "Nationality", false);
            AddField(FN.AccountType, "Account Type", false);
            AddField(FN.DebtorName, FN.DebtorName, true, DatabaseProperties.ValuesFormat);
            AddField(FN.CreditorName, FN.CreditorName, true, DatabaseProperties.ValuesFormat);
            AddField(FN.RateDebtorName, "Rate Debtor", true, DatabaseProperties.ValuesFormat);
            AddField(FN.RateCreditorName, "Rate Creditor", true, DatabaseProperties.ValuesFormat);
            AddField(FN.LastPayment, "Last Payment", false, DatabaseProperties.DateFormat);
            AddField(FN.LastPaymentValue, "Last Payment Value", false, DatabaseProperties.ValuesFormat);
            AddField(FN.RateDebtorDifferentsName, "Debtor Differents", false, DatabaseProperties.ValuesFormat);
            AddField(FN.RateCreditorDifferentsName, "Creditor Differents", false, DatabaseProperties.ValuesFormat);
            AddField(FN.ClearingRateName, "Clearing Rate", false, DatabaseProperties.ValuesFormat);
            AddField(FN.ClearingRateValues, "Clearing Rate Values", false, DatabaseProperties.ValuesFormat);
            AddField(FN.Difference, FN.Difference, true, DatabaseProperties.ValuesFormat);
            AddField(FN.CurrencyRate, false);
            AddField(FN.ClearingRateTypeName, "Clearing Rate Type", true, DatabaseProperties.ValuesFormat);
            AddField("AccountType", "Type", false);
            AddField("InactivatedDate", "Inactivated Date", false);
            AddField("OpDate", "Last Date", false, DatabaseProperties.ShortDateFormat);
            // And Columns
            AddToFlds(FN._SrlNMbr, false);
            AddToFlds(FN.OpDate, false);
            AddToFlds(FN._JpID, FN.JpID, false);
            AddToFlds(FN.DocNmbr, false);
            AddToFlds(FN._JGDID, FN.JGDID, false);
            AddToFlds(FN.OpBox1, false);
            AddToFlds(FN.OpBox2, FN.DocDate, false, FN.DocDate);
            AddToFlds(FN.OpNbr, false);
            AddToFlds(FN.ExpNmbr, false);
            AddToFlds(FN.Notes, "Notes", false);
            AddToFlds(FN.UUCD, "User", false);
            AddToFlds(FN.Address, "Address", false);
            AddToFlds(FN.Phone, "Phone", false);
            AddToFlds(FN.Mobile, "Mobile", false);
            AddToFlds(FN.UpDt, FN.UpDt, false, "", DatabaseProperties.ShortDateFormat);
            // And Booleans
            for (int i = 0; i < 16; i++)
            {
                AddToFlds("OpBool" + i.ToString(), "Bool " + i.ToString(), false);
            }
            // i runs from 1 to 10 with two-digit formatting, so the suffixes are "01" through
            // "10". Each one adds a join back into Accounts through the matching field column.
            for (int i = 1; i < 11; i++)
            {
                AddRFld(FN.Accounts, FN.Field + i.ToString("00"), FN.FieldName + i.ToString("00"), FN.FieldName, "Field " + i.ToString(), false);
            }
            // Adds the date columns OpDt0 through OpDt9 with the short date format.
            for (int i = 0; i < 10; i++)
            {
                AddToFlds("OpDt" + i.ToString(), "Date " + i.ToString(), false, "", DatabaseProperties.ShortDateFormat);
            }
            AddRFld(FN.CostCenters, FN.MainID, FN.Name, "", FN.Dependence, false);
            AddRFld(FN.CostCenters, FN.MainID, FN.MainID, "", FN.MainCostID, false);

            AddRFld(FN.CostCenters, FN.AccountG, FN.GroupName, FN.Name, FN.GroupDependence, false);
            AddRFld(FN.CostCenters, FN.AccountG, FN.AccountG, FN.MainID, FN.AccountGID, false);

            AddRFld(FN.Journal, FN.JdID, FN.FullName, "", FN.MainJID, false);
            AddRFld(FN.Journal, FN.JIDR, FN.JournalD, FN.FullName, FN.ExpenceType, false);

            // The third argument is the choice's initial checked state; StartLoadReport reads
            // these choices by name on each load.
            ChkOptions.AddChoice(FN.TreeReport, "Report With Tree", true);
            ChkOptions.AddChoice(FN.ViewClosedAccounts, "View closed accounts", false);
            ChkOptions.AddChoice(FN.ShowSumaries, "Show summaries", true);
            ChkOptions.AddChoice(FN.ShowDetails, "Show details", false);
            ChkOptions.AddChoice(FN.UseDefaultCurrency, "Use default currency of account", false);
            ChkOptions.AddChoice(FN.DetailingCurrencies, "Detailing currencies", false);
            ChkOptions.AddChoice(FN.ViewEmptyAccounts, "View Empty Accounts", true);
            ChkOptions.AddChoice(FN.ViewNotPostedAccounts, "View Not Posted Accounts", true);
            ChkOptions.ItemChecked += ChkOptions_ItemChecked;
            // The added button opens a journal form that is filled from the current grid rows.
            System.Windows.Forms.Control BtRp = AddRpButton(FN.AgentStatement, "Agent Statement");
            BtRp.Click += AgentStatementXtra_Click;
        }
        /// <summary>
        /// Fills the journal only once it is shown, through the Shown handler; nothing is hooked
        /// when the command returns null.
        /// </summary>
        private void AgentStatementXtra_Click(object sender, EventArgs e)
        {
            JournalEntry frm = (JournalEntry)DatabaseVoids.RunCommand(Commands.OpenJournalExpenses);
            if (frm != null) frm.Shown += Frm_FormLoaded;
        }
        /// <summary>
        /// Copies each account row into the journal grid. Group header rows added by AddGroup never
        /// get an AuxValue, so they are skipped. The sides are crossed: a credit surplus goes into
        /// the debtor column and a debit surplus into the creditor column. Example: Dbt 100 and Crt
        /// 30 give RateDebtorDifferents 70, which lands in RateCreditorName.
        /// </summary>
        private void Frm_FormLoaded(object sender, EventArgs e)
        {
            JournalEntry frm = (JournalEntry)sender;
            int i = 0;
            foreach (iGRow R in eTv.Details.Rows)
            {
                if (!(SpFun.NoText(R.Cells[0].AuxValue)))
                {
                    // Overwrites existing journal rows from index 0 and adds a row only when the
                    // existing rows run out.
                    if (i > frm.EGrd.Rows.Count - 1) frm.EGrd.Rows.Add();
                    frm.EGrd[FN.AccountID, i] = R.Cells[0].AuxValue;
                    frm.EGrd[FN.DebtorName, i] = R.Cells[FN.ClearingRateValues].Value;
                    frm.EGrd[FN.CreditorName, i] = R.Cells[FN.ClearingRateName].Value;
                    frm.EGrd[FN.RateDebtorName, i] = R.Cells[FN.RateCreditorDifferentsName].Value;
                    frm.EGrd[FN.RateCreditorName, i] = R.Cells[FN.RateDebtorDifferentsName].Value;
                    i++;
                }
            }
            // The grid is refreshed before the journal totals are recomputed from it.
            frm.EGrd.RefreshGrid();
            frm.SetTotals();
        }
        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // In a tree report the group box is hidden; unchecking the option shows it again.
            if (e.Item.Name == FN.TreeReport)
                eTv.Details.GroupBox.Visible = !e.Item.Checked;
        }
        private void StartLoadReport()
        {
            TreeReport = ChkOptions[FN.TreeReport].Checked;
            DetailingCurrencies = ChkOptions[FN.DetailingCurrencies].Checked;
            UseDefaultCurrency = ChkOptions[FN.UseDefaultCurrency].Checked;
            ViewClosed = ChkOptions[FN.ViewClosedAccounts].Checked;
            // AcGpID duplicates AccountG.ID so that AddGroup can filter on it. The currency name
            // is joined through the account's ClearingRateType matched against Currency.Code.
            AccInfoDt = SpFun.GetTable("SELECT CostCenters.Name CostCentersName,CostCenters.ID CostCenters,AccountG.Name AccountGName,AccountG.ID AccountG,AccountG.ID AcGpID," +
                AllFlds +
                ",Accounts.* " +
                ",System.User AS System_User_Name,Currency.Name AS CrrName " +
                "FROM [Accounts] " +
                "LEFT OUTER JOIN [AccountG] ON Accounts.[AccountG] = AccountG.ID " +
                "LEFT OUTER JOIN [CostCenters] ON Accounts.[CostCenters] = CostCenters.ID " +
                "LEFT OUTER JOIN [System] ON [Accounts].[UUCD] = [System].[User] " +
                LftJn +
                "LEFT OUTER JOIN [Currency] ON [Accounts].[ClearingRateType] = [Currency].[Code]", DataAccessingType.ADODotNetDataTable);
            RpCurrency = SrhCurrency.Value;
            if (RpCurrency.Length == 0) RpCurrency = DatabaseProperties.DefaultCurrency;
            RpRate = NmbRate.Value;
            DvAccInfo = new DataView(this.AccInfoDt);
            DvCrr = new DataView(SpFun.GetTable("SELECT Currency.* FROM [Currency]", DataAccessingType.ADODotNetDataTable));

            DetailingCurrencies = ChkOptions[FN.DetailingCurrencies].Checked;


            // Cleared first so that repeated loads do not accumulate duplicate IDs.
            CashCnnd.Clear();
            DataTable ContraAccount = SpFun.GetTable("SELECT Accounts.ID FROM [Accounts] Where Accounts.AccountType = 0", DataAccessingType.ADODotNetDataReader);
            foreach (DataRow C in ContraAccount.Rows)
            {
                CashCnnd.Add(C[0].ToString());
            }
            // Translated labels written by ShowAccountInfo into the clearing-type column to show
            // which side dominates.
            DbtTrm = Translator.Term(FN.DebtorName);
            CrtTrm = Translator.Term(FN.CreditorName);
            string SCndt = "";
            Cndt = DateCondition;
            SCndt = SourceCondition;
            if (SCndt.Length > 0)
            {
                // Example: Cndt "D" and source condition "S" give " (D) AND S ". With an empty
                // Cndt, only the source condition remains.
                if (Cndt.Trim().Length > 0) Cndt = " (" + Cndt + ") AND " + SCndt + " "; else Cndt = Cndt + " " + SCndt + " ";
            }
            SCndt = PostedRole;
            if ((SCndt.Length > 0) && (Cndt.Trim().Length > 0)) Cndt = Cndt + " AND " + SCndt + " "; else if (SCndt.Length > 0) Cndt = Cndt + " " + SCndt + " ";
            SCndt = LoadCondition;
            // The cost-center condition is appended only when Cndt already holds something;
            // otherwise it is dropped.
            if ((SCndt.Length > 0) && (Cndt.Trim().Length > 0)) Cndt = Cndt + " AND " + SCndt + " ";
            // Main Accounts (Group)
            SCndt = "";
            // The group filter applies only when the group box holds more than 3 characters, and
            // is added only to a non-empty Cndt.
            if (SrhAgentGroup.Value.Length > 3)
            {
                SCndt = DatabaseValues.AgentsGroupCondition(SrhAgentGroup.Value, "Account");
                if (SCndt.Length > 0)
                {
                    if (Cndt.Trim().Length > 0) Cndt = Cndt + " AND " + SCndt + " ";
                }
            }

            // Accounts
            if (SrhAccount.Value.Length > 3)
            {
                // Builds the account filter on the AccountID column.
                SCndt = DatabaseValues.AccountCondition(SrhAccount.Value, FN.AccountID);
                if (SCndt.Length > 0)
                {
                    if (Cndt.Trim().Length > 0) Cndt = Cndt + " AND " + SCndt + " ";
                }
            }

            if (SrhAccount.Value.Length > 3)
            {
                SCndt = DatabaseValues.AccountCondition(SrhAccount.Value, FN.AccountID);
                if (SCndt.Length > 0)
                {
                    if (Cndt.Trim().Length > 0) Cndt = Cndt + " AND " + SCndt + " ";
                }
            }
            else if (SCndt.Length > 0)
                Cndt = Cndt + " AND " + SCndt + " ";

            // Users outside the admin group are limited to cost centers whose security level is at
            // most their level for accounts. SScrt starts with " AND ", so it must follow a
            // condition.
            string SScrt = "";
            if (!DatabaseValues.IsAdminGroup) SScrt = " AND CostCenters.SecurityLevel <= " + DatabaseValues.SecurityLevel(SearchControlType.Accounts).ToString() + " ";
            string DateScrt = "";
            // A DateValue of 1 or less means no start date. Otherwise only accounts whose latest
            // journal line date is on or after the chosen date are kept.
            if (XtrDtFromDt.DateValue > 1)
                DateScrt = " where (Select Max(JGenDetails.OpDate) from JGenDetails Where JGenDetails.ID = Temp.ID)>=" + XtrDtFromDt.DateValue.ToString();

            // Filters only when the two options differ. Empty-only keeps rows whose Crt+Dbt is 0;
            // not-posted-only keeps rows where it is non-zero. With both checked or both
            // unchecked, nothing is filtered here.
            if (ChkOptions[FN.ViewEmptyAccounts].Checked != ChkOptions[FN.ViewNotPostedAccounts].Checked)
            {
                if (DateScrt.Length > 2)
                    DateScrt += " and";
                else
                    DateScrt = " where";
                if (ChkOptions[FN.ViewEmptyAccounts].Checked)
                    DateScrt += " Cast((IsNull(Temp.Crt,0)+IsNull(Temp.Dbt,0)) as decimal(16,4)) =0";
                else
                    DateScrt += " Cast((IsNull(Temp.Crt,0)+IsNull(Temp.Dbt,0)) as decimal(16,4)) <>0";
            }

            // Cndt is placed straight after "where", so the SQL is well formed only when Cndt
            // holds a condition. Rate columns sum each amount times its rate factor, and only
            // active JGen headers count.
            RpData = SpFun.GetTable(@"
Select Temp.*,Accounts.IsActive,Accounts.InactivatedDate from (
 Select
JGenDetails.ID ID,OpDate,OpNbr,CostCenter,Currency,
 Sum(Debtor) Debtor,Sum(Creditor) Creditor,
 Sum(RitoD*Cast(Debtor as decimal(16,4))) RitoD,Sum(CritoD*Cast(Creditor as decimal(16,4))) CritoD
  from JGenDetails 
   Inner join JGen on JGen.ID= JGenDetails.MainID where " + Cndt + SScrt + @" AND JGen.IsActive = 1 Group By JGenDetails.ID,OpDate,OpNbr,CostCenter,Currency
) As Temp LEFT JOIN Accounts on Temp.ID = Accounts.ID " + DateScrt, DataAccessingType.ADODotNetDataAdapter);
            // RpViw must exist before LoadDetails, because AddAccount filters it for every
            // account.
            RpViw = new DataView(RpData);
            LoadDetails();
            // Footer source, one row per account group that has an active account with active
            // journal lines matching Cndt. CType holds the translated group label.
            TBReader ListOfCurrience = SpFun.GetTBReader(@"
 Select AccountG.ID AS ID,AccountG.Name AS Name,'" + ProgramLanguage.Term(FN.AccountG) + @"' as CType
,Case when AccountG.AccountType = 0 Then Debtor Else Creditor End as CValue
 from AccountG where Exists (Select Accounts.ID from Accounts Where Accounts.AccountG = AccountG.ID AND Accounts.IsActive = 1 AND Exists (Select JGenDetails.ID from JGenDetails Inner join JGen on JGen.ID= JGenDetails.MainID Where JGenDetails.ID = Accounts.ID AND JGen.IsActive = 1 "
                + (Cndt.Trim().Length > 0 ? " AND (" + Cndt + ")" : "") + SScrt + @")) Group By AccountG.ID,AccountG.Name,AccountG.AccountType

", DataAccessingType.ADODotNetDataTable);
            // The footer is rebuilt on every load. It has seven columns, and the loop fills the
            // first six.
            eTv.Footer.Cols.Clear();
            eTv.Footer.Rows.Clear();
            eTv.AddFooterCol(FN.Group);
            eTv.AddFooterCol(FN.DebtorName);
            eTv.AddFooterCol(FN.CreditorName);
            eTv.AddFooterCol("Rate Debtor");
            eTv.AddFooterCol("Rate Creditor");
            eTv.AddFooterCol(FN.Difference);
            eTv.AddFooterCol(FN.WithBalance);
            while (ListOfCurrience.Read())
            {
                iGRow Ro = eTv.Footer.Rows.Add();
                Ro.Cells[0].Value = ListOfCurrience["CType"];
                Ro.Cells[1].Value = ListOfCurrience[FN.DebtorName];
                Ro.Cells[2].Value = ListOfCurrience[FN.CreditorName];
                Ro.Cells[3].Value = ListOfCurrience[FN.RateDebtorName];
                Ro.Cells[4].Value = ListOfCurrience[FN.RateCreditorName];
                // The sixth cell is the debit total minus the credit total.
                Ro.Cells[5].Value = ListOfCurrience.GetDouble(FN.DebtorName) - ListOfCurrience.GetDouble(FN.CreditorName);
            }
        }
        private void LoadDetails()
        {
            // Computed per load from column visibility, so showing a last-payment column takes
            // effect on the next load.
            ShowLastPayment = eTv.Details.Cols[FN.LastPayment].Visible || eTv.Details.Cols[FN.LastPaymentValue].Visible;
            double LstDbt = 0;
            double LstCrt = 0;
            double LstD_Rate = 0;
            double LstC_Rate = 0;
            DataView DvMA = new DataView(AccInfoDt);
            // A selected group adds every group matching the agents-group condition, then the
            // selected group itself by ID. If no group has that ID, Rows[0] throws.
            if (SrhAgentGroup.Value.Length > 1)
            {
                TBReader MainAnalisys = SpFun.GetTBReader("SELECT AccountG.* FROM [AccountG] Where " + DatabaseValues.AgentsGroupCondition(SrhAgentGroup.Value, FN.AccountG), DataAccessingType.ADODotNetDataTable);

                while (MainAnalisys.Read())
                {
                    AddGroup(MainAnalisys.CurrentRow, ref LstDbt, ref LstCrt, 0, ref LstD_Rate, ref LstC_Rate);
                }
                AddGroup(SpFun.GetTable("SELECT AccountG.* FROM [AccountG] Where AccountG.ID='" + SrhAgentGroup.Value.Replace("'", "''") + "' ", DataAccessingType.ADODotNetDataTable).Rows[0], ref LstDbt, ref LstCrt, 0, ref LstD_Rate, ref LstC_Rate);
            }
            else
            {
                TBReader MainAnalisys = SpFun.GetTBReader("SELECT AccountG.* FROM [AccountG]", DataAccessingType.ADODotNetDataTable);

                while (MainAnalisys.Read())
                {
                    AddGroup(MainAnalisys.CurrentRow, ref LstDbt, ref LstCrt, 0, ref LstD_Rate, ref LstC_Rate);
                }
                // Without a selected group, accounts that have no group are added at level 0 after
                // all the groups.
                DvMA.RowFilter = "AccountG is null";
                foreach (DataRow Dr in DvMA.ToTable().Rows)
                    AddAccount(Dr, ref LstDbt, ref LstCrt, 0, ref LstD_Rate, ref LstC_Rate);
            }

        }
        /// <summary>
        /// The local names are crossed against their contents. Children receive LstDbt in the MCrt
        /// slot, so LstDbt ends up holding the credit total and LstCrt the debit total; the writes
        /// below cross back, so DebtorName gets the debits. Totals reach the parent only in tree
        /// mode.
        /// </summary>
        private void AddGroup(DataRow Dr, ref double MCrt, ref double MDbt, int TrLvl, ref double MCrtRate, ref double MDbtRate)
        {
            double LstDbt = 0;
            double LstCrt = 0;
            double LstD_Rate = 0;
            double LstC_Rate = 0;
            iGRow NwR = null;
            if (TreeReport)
            {
                NwR = eTv.Details.Rows.Add();
                NwR.TreeButton = iGTreeButtonState.Visible;
                NwR.Expanded = true;
                NwR.Level = TrLvl;
                NwR.CellStyle.ForeColor = Color.Red;
                // The header row shows the first column of the group row in both the name and
                // currency cells.
                NwR.Cells[FN.CurrencyName].Value = NwR.Cells[FN.FullName].Value = Dr[0];

            }
            DataView DvMA = new DataView(AccInfoDt);
            // Rows of AccInfoDt whose AcGpID matches this group's ID are reduced to distinct rows
            // of three columns, and each is recursed into as a group one level deeper.
            DvMA.RowFilter = "AcGpID=" + SpFun.CString(Dr["ID"]) + "";
            foreach (DataRow Dr2 in DvMA.ToTable(true, new string[] { "AccountGName", "ID", "AcGpID_Name" }).Rows)
                AddGroup(Dr2, ref LstDbt, ref LstCrt, TrLvl + 1, ref LstD_Rate, ref LstC_Rate);
            // Accounts belonging directly to this group are added one level below its header.
            DvMA.RowFilter = "AccountG=" + SpFun.CString(Dr["ID"]) + "";
            foreach (DataRow Dr2 in DvMA.ToTable().Rows)
                AddAccount(Dr2, ref LstDbt, ref LstCrt, TrLvl + 1, ref LstD_Rate, ref LstC_Rate);
            if (TreeReport)
            {
                // Keeps the header when closed accounts are wanted or the combined total is
                // positive. Otherwise only the header row is removed, and nothing is passed up.
                if ((ViewClosed) || ((LstCrt + LstDbt) > 0))
                {
                    NwR.Cells[FN.DebtorName].Value = LstCrt;
                    NwR.Cells[FN.CreditorName].Value = LstDbt;
                    NwR.Cells[FN.RateDebtorName].Value = LstC_Rate;
                    NwR.Cells[FN.RateCreditorName].Value = LstD_Rate;
                    MCrt += LstDbt;
                    MDbt += LstCrt;
                    MCrtRate += LstD_Rate;
                    MDbtRate += LstC_Rate;
                }
                else eTv.Details.Rows.RemoveAt(NwR.Index);
            }
        }
        /// <summary>
        /// Cost-center filter on the CostCenter column. Unlike the group and account boxes, any
        /// non-empty value applies.
        /// </summary>
        private string LoadCondition
        {
            get
            {
                string Cndt = "";
                if (SrhMainCost.Value.Length > 0)
                {
                    Cndt = DatabaseValues.CostCenterCondition(SrhMainCost.Value, "CostCenter");
                }
                return Cndt;
            }
        }
        private void TrialBalanceXtr_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Clearing the cache makes GetAllFdl parse AllFlds again before rows are filled.
            _getAllFlds.Clear();
            StartLoadReport();
        }
        private void AgentsBalances_FormReady(object sender, EventArgs e)
        {
            LoadOptions();
        }
        /// <summary>
        /// Example: IDs 5 and 7 give " ( Accounts.ID=5  OR  Accounts.ID=7 )". The if guards only
        /// the " OR "; the append after it always runs. An empty list gives an empty string.
        /// </summary>
        private string ContraAccountCnnd
        {
            get
            {
                string ContraAccoCnnd = "";
                foreach (string A in CashCnnd)
                {
                    if (ContraAccoCnnd.Length > 0) ContraAccoCnnd += " OR "; ContraAccoCnnd += " Accounts.ID=" + A + " ";
                }
                if (ContraAccoCnnd.Length > 0) ContraAccoCnnd = " (" + ContraAccoCnnd + ")";
                return ContraAccoCnnd;
            }
        }
        /// <summary>
        /// Prefixes " AND " so the contra condition can be appended to an existing WHERE clause; it
        /// stays empty when there are no contra accounts.
        /// </summary>
        private string AndContraAccCnn
        {
            get
            {
                string CCnnd = ContraAccountCnnd;
                if (CCnnd.Length > 0) CCnnd = " AND " + CCnnd;
                return CCnnd;
            }
        }
        /// <summary>
        /// The ref parameters feed the caller's totals, which are passed crossed as described in
        /// AddGroup. The payment query unions one row from single-sided entries with one from
        /// entries that have both sides, and only the first returned row is used.
        /// </summary>
        private void AddAccount(DataRow Dr, ref double MCrt, ref double MDbt, int TrLvl, ref double MCrtRate, ref double MDbtRate)
        {
            object LstDate = null;
            double Crt = 0;
            double Dbt = 0;
            double CrtRate = 0;
            double DbtRate = 0;
            string I = Dr["ID"].ToString();
            DataRow LstPayment = null;
            if ((ShowLastPayment))
            {
                DataTable lstPayment = SpFun.GetTable("Select Top 1 EntryPayments.EntryID,IsNull(EntryPayments.Debtor,0) as Debtor ,IsNull(EntryPayments.Creditor,0) as Creditor,EntryPayments.Currency,Journal.OpDate as Data, EntryPayments.Creditor+EntryPayments.Debtor As Value,Journal.OpNbr from EntryPayments Inner join Journal on Journal.ID=EntryPayments.JournalID where (EntryPayments.Debtor=0 OR EntryPayments.Creditor=0) AND Journal.IsActive = 1 AND EntryPayments.AccountID=" + I + " " + AndContraAccCnn + " Union Select Top 1 EntryPayments.EntryID,IsNull(EntryPayments.Debtor,0) as Debtor ,IsNull(EntryPayments.Creditor,0) as Creditor,EntryPayments.Currency,Journal.OpDate as Data, EntryPayments.Creditor+EntryPayments.Debtor As Value,Journal.OpNbr from EntryPayments Inner join Journal on Journal.ID=EntryPayments.JournalID where Not (EntryPayments.Debtor=0 OR EntryPayments.Creditor=0) AND Journal.IsActive = 1 AND EntryPayments.AccountID=" + I + " " + AndContraAccCnn + " ", DataAccessingType.ADODotNetDataAdapter);
                if (lstPayment.Rows.Count > 0) LstPayment = lstPayment.Rows[0];
            }

            RpViw.RowFilter = "ID=" + I + "";
            // Detailing adds one grid row per aggregated journal row instead of one per account.
            // IsEmpty starts as ViewClosed and clears on the first row, so a closed account with
            // no rows still gets a single zero row in the report currency.
            if (DetailingCurrencies)
            {
                bool IsEmpty = ViewClosed;
                foreach (DataRow DrA in RpViw.ToTable().Rows)
                {
                    IsEmpty = false;
                    Dbt = Convert.ToDouble(DrA["Debtor"]);
                    Crt = Convert.ToDouble(DrA["Creditor"]);
                    DbtRate = Convert.ToDouble(DrA["RitoD"]);
                    CrtRate = Convert.ToDouble(DrA["CritoD"]);
                    // LstDate keeps the earliest OpDate seen among the account's rows.
                    if (LstDate == null) LstDate = DrA["OpDate"];
                    else if ((DrA["OpDate"] != null) && (SpFun.CNumber(LstDate) > SpFun.CNumber(DrA["OpDate"]))) LstDate = DrA["OpDate"];
                    if (ViewClosed || (Dbt - Crt) != 0)
                    {
                        this.ShowAccountInfo(I, Dr, Crt, Dbt, SpFun.CDate(DrA["OpDate"]), DrA["Currency"].ToString(), TrLvl, -1, LstPayment, CrtRate, DbtRate);
                        if (DrA["Currency"].ToString() == RpCurrency)
                        {
                            MDbt += Dbt;
                            MCrt += Crt;
                        }
                        else
                        {
                            // Rows in another currency contribute their rate-weighted sums divided
                            // by RpRate. Example: RitoD 500 with RpRate 2 adds 250.
                            MDbt += (Convert.ToDouble(DrA["RitoD"]) / RpRate);
                            MCrt += (Convert.ToDouble(DrA["CritoD"]) / RpRate);
                        }
                        MCrtRate += CrtRate;
                        MDbtRate += DbtRate;
                    }
                }
                if (IsEmpty) ShowAccountInfo(I, Dr, Crt, Dbt, SpFun.CDate(LstDate), RpCurrency, TrLvl, -1, LstPayment, CrtRate, DbtRate);
            }
            else
            {
                // The account's own clearing currency replaces the report currency only when that
                // option is on and the account has one.
                string UsrCrrncy = RpCurrency;
                if (UseDefaultCurrency && (!SpFun.NoText(Dr["ClearingRateType"])))
                    UsrCrrncy = Dr["ClearingRateType"].ToString();
                foreach (DataRow DrA in RpViw.ToTable().Rows)
                {
                    if (LstDate == null) LstDate = DrA["OpDate"];
                    else if ((DrA["OpDate"] != null) && (LstDate != null) && (Convert.ToDateTime(LstDate).ToOADate() > Convert.ToDateTime(DrA["OpDate"]).ToOADate())) LstDate = DrA["OpDate"];
                    // Rate totals always sum over every row, whatever its currency.
                    DbtRate += Convert.ToDouble(DrA["RitoD"]);
                    CrtRate += Convert.ToDouble(DrA["CritoD"]);
                    if (UsrCrrncy == DrA["Currency"].ToString())
                    {
                        Dbt += Convert.ToDouble(DrA["Debtor"]);
                        Crt += Convert.ToDouble(DrA["Creditor"]);
                    }
                    else
                    {
                        // Example: one matching row with Debtor 100 and another with RitoD 300, at
                        // RpRate 3, give Dbt = 100 + 100 = 200.
                        Dbt += Convert.ToDouble(DrA["RitoD"]) / RpRate;
                        Crt += Convert.ToDouble(DrA["CritoD"]) / RpRate;
                    }
                }
                // Only accounts with a non-zero net, or any account when ViewClosed is on, are
                // shown and added to the parent totals.
                if (ViewClosed || (Dbt - Crt) != 0)
                {
                    ShowAccountInfo(I, Dr, Crt, Dbt, SpFun.CDate(LstDate), UsrCrrncy, TrLvl, -1, LstPayment, CrtRate, DbtRate);
                    MDbt += Dbt;
                    MCrt += Crt;
                    MCrtRate += CrtRate;
                    MDbtRate += DbtRate;
                }
            }
        }
        /// <summary>
        /// IDX -1 appends the row, and every call here passes -1. The currency lookup takes the
        /// first Currency row whose Name equals Crr; if none matches, Rows[0] throws.
        /// </summary>
        private iGRow ShowAccountInfo(string AcID, DataRow Dr, double Crt, double Dbt, DateTime LstDt, string Crr, int Lvl, int IDX, DataRow LstPaymentDr, double CrtRate, double DbtRate)
        {
            iGRow NwR;
            if (IDX > -1) NwR = eTv.Details.Rows.Insert(IDX);
            else NwR = eTv.Details.Rows.Add();
            // Red when ExNmbr is positive, which also shows a tree button; blue when credit
            // exceeds debit; black otherwise, including equal sides.
            NwR.CellStyle.ForeColor = (Convert.ToInt32(Dr["ExNmbr"]) > 0 ? Color.Red : (Crt > Dbt ? Color.Blue : Color.Black));
            NwR.Key = AcID;
            NwR.Level = Lvl;
            if (Convert.ToInt32(Dr["ExNmbr"]) > 0)
            {
                NwR.TreeButton = iGTreeButtonState.Visible;
                NwR.Expanded = true;
            }
            DvCrr.RowFilter = "Name='" + Crr + "'";
            DataRow DrCrr = DvCrr.ToTable().Rows[0];
            NwR.Cells[FN.FullName].Value = Dr[FN.FullName];
            // The account ID in AuxValue is what Frm_FormLoaded uses to tell account rows from
            // group headers.
            NwR.Cells[0].AuxValue = Dr[FN.ID];
            NwR.Cells[FN.CurrencyName].Value = Dr[FN.CurrencyName];
            NwR.Cells[FN.Nationality].Value = Dr[FN.Name];
            NwR.Cells[FN.AccountType].Value = Dr[FN.AccountType];
            NwR.Cells[FN.DebtorName].Value = Dbt;
            NwR.Cells[FN.CreditorName].Value = Crt;
            NwR.Cells[FN.RateDebtorName].Value = DbtRate;
            NwR.Cells[FN.RateCreditorName].Value = CrtRate;
            if (!SpFun.NoText(LstPaymentDr))
            {
                NwR.Cells[FN.LastPayment].Value = LstPaymentDr["OpDate"];
                // A payment in the row's currency shows its debit plus credit. Otherwise its rate
                // values are summed and divided by that currency's Rate.
                NwR.Cells[FN.LastPaymentValue].Value = (LstPaymentDr["Currency"].ToString() == Crr ? (Convert.ToDouble(LstPaymentDr["Debtor"]) + Convert.ToDouble(LstPaymentDr["Creditor"])) : ((Convert.ToDouble(LstPaymentDr["RitoD"]) + Convert.ToDouble(LstPaymentDr["CritoD"])) / Convert.ToDouble(DrCrr["Rate"])));
            }

            // Each surplus column holds one side's excess or 0. Example: Dbt 100 and Crt 30 give
            // 70 and 0, Difference 70, and the debtor label.
            NwR.Cells[FN.RateDebtorDifferentsName].Value = (Dbt > Crt ? Dbt - Crt : 0);
            NwR.Cells[FN.RateCreditorDifferentsName].Value = (Crt > Dbt ? Crt - Dbt : 0);
            NwR.Cells[FN.ClearingRateName].Value = (DbtRate > CrtRate ? DbtRate - CrtRate : 0);
            NwR.Cells[FN.ClearingRateValues].Value = (CrtRate > DbtRate ? CrtRate - DbtRate : 0);
            NwR.Cells[FN.Difference].Value = (Dbt - Crt);
            NwR.Cells[FN.CurrencyRate].Value = DrCrr["CurrentRate"];
            // Equal sides get the debtor label, because the creditor label needs Crt strictly
            // greater.
            NwR.Cells[FN.ClearingRateTypeName].Value = (Crt > Dbt ? CrtTrm : DbtTrm);
            NwR.Cells["AccountType"].Value = Dr["AccountType"];
            NwR.Cells["InactivatedDate"].Value = Dr["InactivatedDate"];
            // The OpDate cell stays unset when the date value is 1 or less.
            if (SpFun.GetDateValue(LstDt) > 1) NwR.Cells["OpDate"].Value = LstDt;
            // Copies each joined alias from the account row into the grid cell of the same name.
            foreach (string V in GetAllFdl)
            {
                NwR.Cells[V].Value = Dr[V];
            }
            return NwR;
        }
    }
}
