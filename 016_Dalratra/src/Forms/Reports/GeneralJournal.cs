/*
 * Builds a general journal report: the filter controls become one SQL WHERE clause, and three
 * queries load entry headers, per-line details with exchange rates, and per-account footer sums
 * into a tree grid and its footer. Each load runs ReportWillBeLoadInThread, which stops any
 * running timer, picks the name language, then calls PrepareData, LoadData and LoadDataValues in
 * that order. LoadData only arms a Windows Forms timer. Each tick reads one header record from
 * HeadDt and adds its grid row, plus child rows taken from DetailsDt through the shared DataView,
 * so the grid fills gradually while the footer is written at once from FooterDT. Context-menu and
 * double-click handlers read the key of the selected row, or of the nearest keyed row above it, to
 * open the entry or an account statement.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Database = Dalratra.Classes.Database;

namespace Dalratra.Forms.Reports
{
    public partial class GeneralJournal : Inherits.FinalReport
    {

        /// <summary>
        /// Forward-only result of the header query. PrepareData replaces it and Tmr_Tick advances
        /// it one record per tick, which is why the load handler stops the timer before PrepareData
        /// runs.
        /// </summary>
        Classes.TBReader HeadDt = null;
        /// <summary>
        /// Detail query result. Its Data table backs oDv, which Tmr_Tick filters by HmNo to get the
        /// child rows of each header.
        /// </summary>
        Classes.TBReader DetailsDt = null;

        /// <summary>
        /// Aggregated footer rows ordered by account pair and entry currency; LoadDataValues merges
        /// consecutive rows that share DataSource.
        /// </summary>
        DataTable FooterDT = new DataTable();

        /// <summary>
        /// Running debit and credit of the header being added. AddEntry adds to them by ref, and
        /// Tmr_Tick resets them to zero before each header.
        /// </summary>
        private double oDbt = 0, oCrt = 0;
        /// <summary>
        /// View over DetailsDt.Data created in LoadData. Its RowFilter is rewritten on every tick,
        /// so only one header's details are visible at a time.
        /// </summary>
        private DataView oDv = null;

        /// <summary>
        /// Copied from the ContinuOttracksCalculationResult option at load. When false, each header
        /// row is removed after its children are added, and the children carry the header's key,
        /// date, document number, name and account cells instead.
        /// </summary>
        bool ShowTitle = true;

        /// <summary>
        /// Created once and reused by later loads; stopped on reload and on close.
        /// </summary>
        private Timer Tmr = null;

        /// <summary>
        /// Set from ProgramLanguage.IsSecondLang at each load; selects the longer fallback chain
        /// for account names and notes in the grid and the footer.
        /// </summary>
        bool UseLatinName = false;

        /// <summary>
        /// Extra columns that AddEntry copies cell for cell, by the same name, from each detail
        /// row; each has a matching AddField in LocalLoad.
        /// </summary>
        private string[] tFields = { Columns.AgentArNm, Columns.CurrencyName, Columns.YN, Columns.BarCode, Columns.CMacintoshAddress, Columns.CIPAddress, Columns.MacintoshAddress, Columns.IPAddress };

        /// <summary>
        /// Designer container, disposed in Dispose when disposing is true.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Filter controls read by LoadCondition and LoadDataValues; their layout and events are
        /// set in InitializeComponent.
        /// </summary>
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkByNumber;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrByNum;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCostCenter;
        private Dalratra.Controls.EnterData.EnterNumberData NmbTo;
        private Dalratra.Controls.EnterData.EnterNumberData NmbFrom;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpAgent;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpProject;

        /// <summary>
        /// Registers the grid fields and the option choices when the form is ready. Tmr_Tick and
        /// AddEntry write cells by these same titles and column names, so a field renamed here must
        /// be renamed there too.
        /// </summary>
        private void LocalLoad()
        {
            // Date and amount fields take their formats from DatabaseProperties, so displayed
            // values follow the database settings.
            AddField(TitleDate, TitleDate, true, DatabaseProperties.DateFormat);
            AddField(Titles.EntryNumber, true);
            AddField(Titles.Statement, Columns.Statement, false);
            AddField(Titles.AccountNumber, Columns.Num2, false);

            AddField(Titles.Dbit, Titles.Dbit, true, DatabaseProperties.ValuesFormat);
            AddField(Titles.Crit, Titles.Crit, true, DatabaseProperties.ValuesFormat);
            AddField(Titles.Adbt, Columns.Adbt, true, DatabaseProperties.ValuesFormat);
            AddField(Titles.Acrt, Columns.Acrt, true, DatabaseProperties.ValuesFormat);

            AddField(Titles.DocNumber, true);
            AddField(Columns.Name, Columns.AccountName, false, Columns.ExName);
            AddField(Titles.Accounts, true);
            AddField(Titles.OppAccount, Columns.OppAccountName, true);
            AddField(Titles.Note, true);
            AddField(Titles.ExBnc, Titles.ExBnc, true, DatabaseProperties.RateFormat);

            // Titles.No is filled per detail row with amCrrnc, or with a barcode pair when the
            // detail has no No value (see AddEntry).
            AddField(Titles.No, Columns.PprNum, true);
            AddField(Titles.PaperDate, Columns.PprDate, false, DatabaseProperties.DateFormat);

            AddField(Titles.Counter, Columns.GNo, false);
            AddField(Titles.Indxer, Columns.Notes, false);
            AddField(Titles.Currency, Columns.Currency, false);
            AddField(Titles.Qissa, Titles.Qissa, false);

            AddField(Columns.GNm, Columns.oGNm, false);
            AddField(Columns.DNm, Columns.oDNm, false);
            AddField(Columns.CNm, Columns.CNm, false);
            AddField(Columns.PNm, Columns.oPNm, false);
            AddField(Columns.BNm, Columns.oBNm, false);
            AddField(Titles.Job, Titles.Job, false);
            AddField(Columns.EmpNm, Titles.EmpNm, false);
            AddField(Columns.EmpArNm, Titles.EmpArNm, false);
            AddField(Columns.AgentNote, Columns.oAgentNote, false);
            AddField(Columns.eArName, Titles.eArName, false);
            AddField(Columns.AgentNm, Columns.oAgentNm, false);
            AddField(Columns.AgentArNm, Titles.AgentArNm, false);
            AddField(Columns.CurrencyName, Titles.CurrencyName, false);
            AddField(Columns.YN, Titles.YN, false);
            AddField(Columns.BarCode, Titles.BarCode, false);
            AddField(Columns.CMacintoshAddress, Titles.CMacintoshAddress, false);
            AddField(Columns.CIPAddress, Titles.CIPAddress, false);
            AddField(Columns.MacintoshAddress, Titles.MacintoshAddress, false);
            AddField(Columns.IPAddress, Titles.IPAddress, false);

            // Options are read through this[...]. ContinuOttracksCalculationResult starts checked
            // and drives ShowTitle and the group box visibility at the end of a load, while
            // IssueShowDetails starts from the stored general property.
            ChkOptions.AddChoice(TitleValue, Titles.Value, true);
            ChkOptions.AddChoice(Titles.BalancesAfterLine, Captions.BalancesAfterLine, false);
            ChkOptions.AddChoice(Captions.IssueShowDetails, Titles.IssueShowDetails, DatabaseProperties.GeneralProperties.GetBoolean(Captions.IssueShowDetails));
            ChkOptions.AddChoice(Captions.ContinuOttracksCalculationResult, Titles.ContinuOttracksCalculationResult, true);
            
        }
        
        /// <summary>
        /// Sets up grid behaviour before any load: group-row totals off, a collapse-all command, a
        /// term/value footer layout, two context menus, and double-click to open the entry.
        /// </summary>
        public GeneralJournal()
        {
            InitializeComponent();

            MyTotalsRow.CalculateGoupRow = false;
            AddCollapseAll();

            eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
            eTv.AddMenu(Menus.rAgentsStatement, Images.Bake).Click += new EventHandler(AgentStatementNew_Click);
            eTv.AddMenu(Menus.rGeneralLadger, Images.OpenLadger).Click += new EventHandler(GeneralLadgerNew_Click);
            eTv.Details.CellDoubleClick += new iGCellDoubleClickEventHandler(Details_CellDoubleClick);

            // When the user's group keeps financial reports separate, the cost centre, project and
            // branch search boxes are passed to the shared group-rule preparation; no fourth
            // control is passed.
            if (Database.UserProperties.Group.SeparateFinancialReports)
                ReportsTools.PrepareReportWithGroupRules((Inherits.FinalReport)this, SrhMainCost, SrhProject, SrhBranch, null);
            
        }

        /// <summary>
        /// Double-click reuses the ledger handler, which does not read its event args, so null is
        /// passed.
        /// </summary>
        void Details_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
        {
            GeneralLadgerNew_Click(sender, null);
        }

        /// <summary>
        /// Runs the account statement command for the selected row's key. Child rows under a
        /// visible header have no key of their own, so the fallback walks upward to the nearest
        /// keyed row. When headers are hidden, children copy the header key and the first branch is
        /// taken.
        /// </summary>
        void AgentStatementNew_Click(object sender, EventArgs e)
        {
            // Nothing happens when no cell is selected or the grid has no columns.
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key) == false)
                    {
                        DatabaseVoids.RunCommand("AgentAccountStatement", 0, SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key), "");
                    }
                    else
                    {
                        // The upward walk stops at -1 when no keyed row exists above, and the
                        // following check then skips the command.
                        int oRow = eTv.Details.SelectedCells[0].RowIndex;

                        while (oRow > -1 && SpFun.NoText(eTv.Details.Rows[oRow].Key)) oRow--;

                        if (oRow > -1 && SpFun.NoText(eTv.Details.Rows[oRow].Key) == false)
                        {
                            DatabaseVoids.RunCommand("AgentAccountStatement", 0, SpFun.CString(eTv.Details.Rows[oRow].Key), "");
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Same row lookup as AgentStatementNew_Click, but the key is treated as the entry number
        /// and passed to OpenEntryMain.
        /// </summary>
        void GeneralLadgerNew_Click(object sender, EventArgs e)
        {
            if (eTv.Details.SelectedCells.Count > 0)
            {
                if (eTv.Details.Cols.Count > 0)
                {
                    if (SpFun.NoText(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key) == false)
                    {
                        string EntryId = SpFun.CString(eTv.Details.Rows[eTv.Details.SelectedCells[0].RowIndex].Key);
                        DatabaseVoids.OpenEntryMain( EntryId);
                    }
                    else
                    {
                        int oRow = eTv.Details.SelectedCells[0].RowIndex;

                        while (oRow > -1 && SpFun.NoText(eTv.Details.Rows[oRow].Key)) oRow--;
                        
                        if (oRow > -1 && SpFun.NoText(eTv.Details.Rows[oRow].Key) == false)
                        {
                            string EntryId = SpFun.CString(eTv.Details.Rows[oRow].Key);
                            DatabaseVoids.OpenEntryMain( EntryId);
                        }
                    }
                }
            }
        }

        private void FrmGeneralJournal_FormReady(object sender, EventArgs e)
        {

            LocalLoad();
        }

        /// <summary>
        /// Enables the range group only while the box is checked, and on checking prefills From and
        /// To with what SpFun.GetNumber returns for heMin and heMax. Unchecking leaves the numbers
        /// in place, but LoadCondition and LoadDataValues then ignore them.
        /// </summary>
        private void ChkByNumber_CheckedChanged(object sender, EventArgs e)
        {
            GrByNum.Enabled = ChkByNumber.Checked;
            if (ChkByNumber.Checked)
            {
                NmbFrom.Number = SpFun.GetNumber("heMin", DataAccessingType.Counter);
                NmbTo.Number = SpFun.GetNumber("heMax", DataAccessingType.Counter);
            }
        }

        /// <summary>
        /// Joins the filter fragments into one WHERE clause. The first non-empty fragment is
        /// wrapped as " ( x ) " and each later one is appended as " AND x ". Example:
        /// SourceCondition a=1 and DateCondition b=2 give " WHERE  ( a=1 )  AND b=2 ". With no
        /// fragments the result is empty, so callers concatenate it directly.
        /// </summary>
        string LoadCondition
        {
            get
            {
                string RC = SourceCondition, ToRC = "";

                if (RC.Length > 0) ToRC = " ( " + RC + " ) ";

                RC = DateCondition;
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                RC = SecurityConditionForEntries;
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                RC = PostedRole;
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                // Search values are embedded as SQL literals with single quotes doubled, so a code
                // such as O'B becomes 'O''B'.
                if (SrhMainCost.Value.Length > 0) RC = "he.acFoot = '" + SrhMainCost.Value.Replace("'", "''") + "'";
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                if (SrhProject.Value.Length > 0) RC = "he.ProCode = '" + SrhProject.Value.Replace("'", "''") + "'";
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                if (SrhBranch.Value.Length > 0) RC = "he.BraCode = '" + SrhBranch.Value.Replace("'", "''") + "'";
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                if (SrhAgent.Value.Length > 0) RC = "he.ParCode = '" + SrhAgent.Value.Replace("'", "''") + "'";
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                // RC is cleared here, so the number range is added only when the box is checked
                // and at least one bound is above zero.
                RC = "";
                if (ChkByNumber.Checked)
                {
                    // A bound of zero means open-ended: From 10 and To 0 give "heMin >= 10", while
                    // From 10 and To 20 give "heMin >= 10 AND heMax <= 20".
                    if (NmbFrom.Number > 0) RC = "heMin >= " + NmbFrom.Number.ToString();
                    if (NmbTo.Number > 0)
                    {
                        if (RC.Length > 0) RC += " AND ";
                        RC += "heMax <= " + NmbTo.Number.ToString();
                    }
                }
                if (RC.Length > 0) { if (ToRC.Length > 0) ToRC += " AND " + RC + " "; else ToRC = " ( " + RC + " ) "; }

                if (ToRC.Length > 0) ToRC = " WHERE " + ToRC;

                return ToRC;
            }
        }

        /// <summary>
        /// Runs the three queries for one load, all filtered by LoadCondition, and stores their
        /// results in HeadDt, DetailsDt and FooterDT. LoadData and LoadDataValues read only these
        /// results, so this must run first.
        /// </summary>
        private void PrepareData()
        {
            // The selected currency code is quoted into every query; doubling single quotes keeps
            // it inside its literal.
            string Crr = SrhCurrency.Value.Replace("'", "''");

            string ViewFrom = "";
            // With account locking on, each query that uses ViewFrom is prefixed with a FROM
            // clause naming the view from GetViewName(3), and ViewLocksCondition appends ac.adLock
            // = 0 after the filter.
            if (DatabaseProperties.CurrentUser.LockAccounts)
                ViewFrom = " FROM " + DatabaseValues.GroupOperations.GetViewName(3) + " ";

            string ViewLocksCondition = (DatabaseProperties.CurrentUser.LockAccounts) ? " AND ac.adLock = 0" : "";
            // Rate expression returned as cVal. When the selected currency is the main one or
            // rates are not taken by date, lines whose amount currency matches get RpRate as a
            // text literal and other lines get the dated rate cV.cVal. Otherwise a matching line
            // uses the entry's RsRate, with 0 read as 1. Other lines get 1 when the entry currency
            // matches and cV.cVal when it does not.
            string ViewSelect = (IsMainCr || RateByDate == false) ?
                 " ( CASE WHEN am.amCrrnc = '" + Crr + "' THEN '" + RpRate.ToString() + "' ELSE cV.cVal END ) " :
                 " ( CASE WHEN am.amCrrnc = '" + Crr + "' THEN "
                 + "(CASE WHEN hd.RsRate = 0 THEN 1 ELSE hd.RsRate END) ELSE (CASE WHEN hd.heCurrency = '" + Crr + "' THEN 1 ELSE cV.cVal END) END) ";


            // Header query: one row per statement line, with header, account, opposite account and
            // currency name columns, ordered by account order; heMin and heMax are the columns the
            // number range filters.
            string Qry = ViewFrom + "SELECT " +
                         "       hd.heNo AS HmNo, hd.heDate, hd.DocNum AS heDocNum, his.hsStatement, ac.acCode AS Acc1 " +
                         "     , ac.acName, ac.acOName, ISNULL([his].[OppAccountCode],'') AS Acc2 " +
                         "     , ISNULL([his].[OppAccountName],'') AS OppAccountName " +
                         "     , his.btDebit, his.btCredit " +
                         "     , hd.PrTime, hd.PrUser AS PrCode , hd.Attach, hd.YearNo, hd.BranchNo, hd.BraCode, hd.RsRate, hd.Cancel " +
                         "     , hd.ProRate, hd.PrType, hd.Account, hd.ProCode, hd.EmpCode, hd.EmpName, hd.ChqNo " +
                         "     , hd.ChqDate, hd.DocPrefix, hd.amPrefix, hd.DocCode, hd.heDoc, hd.DiaryNo " +
                         "     , hd.FootCode, hd.Post, hd.SecLevel AS hmSecLevel, hd.AmndStop, hd.AccountCashType,hd.CardNumber " +
                         "     , hd.heCurrency AS DataSource, u.CommandCode, am.Source, heMin, heMax , hd.PayMethodNo , hd.AgentPayMethodNo " +
                         "     , his.htCrdtOrg, his.htDbtOrg, his.htCredit, his.htDebit, '' AS Notes " +
                         "     , [dbo].[udf_GetNamefromAcc]('CU', hd.heCurrency, hd.heCurrency, 0, 0) AS CurrencyName " +
                         " FROM dbo.VIEW_BaseEntryHeaderInfo as hd " +
                         "      INNER JOIN dbo.VIEW_BaseEntryStatementInfo as his ON (his.htNo = hd.heNo) " +
                         "      INNER JOIN dbo.VIEW_BaseAccounts as ac ON his.acCode = ac.acCode " +
                         "      INNER JOIN dbo.VIEW_BaseAccountsInfo as ai ON (ai.Account = ac.acGUID) " +
                         "      INNER JOIN dbo.VIEW_BaseAmounts as am ON (his.htAmndNo = am.amNo) " +
                         "      LEFT OUTER JOIN dbo.VIEW_BaseCustomUsers as u ON (u.UserCode = hd.PrUser) " +
                         "      LEFT OUTER JOIN dbo.VIEW_BaseCurrenciesHistory as ch ON (am.amCrrnc = ch.acCurrency AND hd.heDate BETWEEN ch.cSDate AND ch.cEDate) " +
                         "      LEFT OUTER JOIN dbo.VIEW_BaseCurrenciesHistory as cV ON (hd.heCurrency = cV.acCurrency AND hd.heDate BETWEEN cV.cSDate AND cV.cEDate) " +
                         "" + LoadCondition + "" + ViewLocksCondition + " ORDER BY ac.acOrder ";

            // Loaded as a reader so Tmr_Tick can step through it; its Count sizes the progress
            // bar.
            HeadDt = SpFun.GetTBReader(Qry, DataAccessingType.Reader);

            /* Details */
            Qry = "SELECT " + ViewSelect + " AS cVal"
                         + " , hd.heNo AS HmNo, hd.heCurrency, his.acCode, his.htCrNm "
                         + " , his.btDbtC, his.btDebit, his.btCrdtC, his.btCredit "
                         + " FROM dbo.VIEW_BaseEntryHeaderInfo as hd "
                         + " INNER JOIN dbo.VIEW_BaseEntryStatementInfo as his ON his.htNo = hd.heNo "
                         + " INNER JOIN dbo.VIEW_BaseAmounts as am ON (his.htAmndNo = am.amNo) "
                         + " LEFT OUTER JOIN dbo.VIEW_BaseCurrenciesHistory as cV ON (hd.heCurrency = cV.acCurrency AND hd.heDate BETWEEN cV.cSDate AND cV.cEDate) "
                         + " " + LoadCondition;

            // The first details query is nested as subquery d. This outer query adds account and
            // opposite account names, and takes Dbt and Crt from btDbtC/btCrdtC when the entry
            // currency differs from the selected one, else from btDebit/btCredit.
            Qry = ViewFrom + "SELECT d.cVal, d.HmNo "
                         + " , ac.acCode AS Acc1Code, ac.acName AS Acc1Name, ac.acOName AS Acc1OName "
                         + " , x.acCode AS Acc2Code , x.acName AS Acc2Name , x.acOName AS Acc2OName "
                         + " , (CASE WHEN d.heCurrency <> '" + Crr + "' THEN d.btDbtC ELSE d.btDebit END) AS Dbt "
                         + " , (CASE WHEN d.heCurrency <> '" + Crr + "' THEN d.btCrdtC ELSE d.btCredit END) AS Crt "
                         + " FROM ( " + Qry + " ) AS d "
                         + " INNER JOIN dbo.VIEW_BaseAccounts as ac ON d.acCode = ac.acCode "
                         + " INNER JOIN dbo.VIEW_BaseAccounts as x ON d.htCrNm = x.acCode" + ViewLocksCondition
                         + " ";

            DetailsDt = SpFun.GetTBReader(Qry, DataAccessingType.Reader);

            /* Footer */
            Qry = " SELECT ac.acCode AS Acc1Code, ac.acName AS Acc1Name, ac.acOName AS Acc1OName "
                         + "  , coa.acCode AS Acc2Code, coa.acName AS Acc2Name, coa.acOName AS Acc2OName "
                         + "  , ISNULL(SUM(CASE WHEN hd.heCurrency <> '" + Crr + "' THEN his.btDbtC ELSE his.btDebit END),0) AS Dbt "
                         + "  , ISNULL(SUM(CASE WHEN hd.heCurrency <> '" + Crr + "' THEN his.btCrdtC ELSE his.btCredit END),0) AS Crt "
                         + "  , am.amCrrnc AS Currency, hd.heCurrency AS DataSource, " + ViewSelect + " AS cVal "
                         + " FROM dbo.VIEW_BaseEntryHeaderInfo as hd "
                         + "  INNER JOIN dbo.VIEW_BaseEntryStatementInfo as his ON his.htNo = hd.heNo "
                         + "  INNER JOIN dbo.VIEW_BaseAccounts as ac ON his.acCode = ac.acCode "
                         + "  INNER JOIN dbo.VIEW_BaseAccounts as coa ON his.htCrNm = coa.acCode "
                         + "  INNER JOIN dbo.VIEW_BaseAccountsInfo as ai ON ai.Account = ac.acGUID "
                         + "  INNER JOIN dbo.VIEW_BaseAmounts as am ON (his.htAmndNo = am.amNo) "
                         + "  LEFT OUTER JOIN dbo.VIEW_BaseCurrenciesHistory as cV ON (hd.heCurrency = cV.acCurrency AND hd.heDate BETWEEN cV.cSDate AND cV.cEDate) "
                         + " " + LoadCondition
                         + " GROUP BY ac.acCode, ac.acName, ac.acOName, ac.acOrder, coa.acCode, coa.acName, coa.acOName, coa.acOrder, am.amCrrnc, hd.heCurrency, hd.RsRate, cV.cVal "
                         + " ORDER BY ac.acOrder, coa.acOrder, hd.heCurrency, cV.cVal ";

            // Footer sums are grouped by account, opposite account, amount currency, entry
            // currency, RsRate and rate. The ordering keeps rows of the same account pair and
            // entry currency adjacent for the merge in LoadDataValues.
            FooterDT = SpFun.GetTable(Qry, DataAccessingType.Counter);
        }


        /// <summary>
        /// Prepares the grid for a timed fill: hides column 0, builds oDv over the detail data,
        /// resets the running totals and starts the timer. With no header rows it returns before
        /// the timer or progress bar is touched, so the grid gets no rows.
        /// </summary>
        private void LoadData()
        {
            eTv.Details.Cols[0].Visible = false;
            oDv = new DataView(DetailsDt.Data);
            oDbt = 0; oCrt = 0;
 
            if (HeadDt.Count < 1) return;

            ShowTitle = this[Captions.ContinuOttracksCalculationResult];

            // The timer is built once and later loads reuse it, so the Tick handler is attached
            // only one time.
            if (Tmr == null)
            {
                Tmr = new Timer();
                // There are 5 ms between ticks. Each tick adds one header and its details, and the
                // form processes messages between them.
                Tmr.Interval = 5;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
        
            // Progress counts headers: Maximum is HeadDt.Count and each tick adds 1.
            Prg.Value = 0;
            Prg.Maximum = HeadDt.Count;
            Prg.Visible = true;

            Tmr.Enabled = true;
            Tmr.Start();
        }


        /// <summary>
        /// Adds one header record per tick: a red, expanded level-0 row keyed by HmNo, with account
        /// cells filled by a fallback chain. oDv is filtered to the detail rows with the same HmNo,
        /// and AddEntry appends them as children while summing their original amounts. When Read
        /// returns false, the timer stops, the progress bar hides, and the group box shows only if
        /// the ContinuOttracksCalculationResult option is off.
        /// </summary>
        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (HeadDt.Read())
            {
                // Totals are per header, so they restart at zero here before AddEntry accumulates
                // into them.
                oDbt = 0; oCrt = 0;

                iGRow O = eTv.Details.Rows.Add();

                O.Key = HeadDt.GetString("HmNo");
                O.Level = 0;
                O.CellStyle.ForeColor = System.Drawing.Color.Red;
                O.TreeButton = iGTreeButtonState.Visible;
                O.Expanded = true;

                O.Cells[TitleDate].Value = HeadDt["heDate"];
                O.Cells[Titles.DocNumber].Value = HeadDt["heDocNum"];
                O.Cells[Columns.Name].Value = HeadDt[Columns.Name];

                // The second-language path tries acOName, then OppAccountName, then hsStatement,
                // then acName. The opposite account cell takes Acc2 for the first two cases, and
                // otherwise the OppAccountCode column unless DataSource is "0".
                if (UseLatinName)
                {
                    if (SpFun.NoText(HeadDt["acOName"]) == false)
                    {
                        O.Cells[Titles.Accounts].Value = HeadDt["acOName"];
                        O.Cells[Titles.OppAccount].Value = HeadDt["Acc2"];
                    }
                    else if (SpFun.NoText(HeadDt["OppAccountName"]) == false)
                    {
                        O.Cells[Titles.Accounts].Value = HeadDt["OppAccountName"];
                        O.Cells[Titles.OppAccount].Value = HeadDt["Acc2"];
                    }
                    else if (SpFun.NoText(HeadDt["hsStatement"]) == false)
                    {
                        O.Cells[Titles.Accounts].Value = HeadDt["hsStatement"];
                        if (HeadDt.GetString("DataSource") != "0") O.Cells[Titles.OppAccount].Value = HeadDt[Columns.OppAccountCode];
                    }
                    else
                    {
                        O.Cells[Titles.Accounts].Value = HeadDt["acName"];
                        if (HeadDt.GetString("DataSource") != "0") O.Cells[Titles.OppAccount].Value = HeadDt[Columns.OppAccountCode];
                    }
                    O.Cells[Titles.Note].Value = HeadDt["Notes"];
                    // Note falls back to heNote when Notes is empty.
                    if (SpFun.NoText(O.Cells[Titles.Note].Value)) O.Cells[Titles.Note].Value = HeadDt["heNote"];

                }
                else
                {
                    // The first-language path tries OppAccountName, then acName; if both are
                    // empty, the account cells stay blank.
                    if (SpFun.NoText(HeadDt["OppAccountName"]) == false)
                    {
                        O.Cells[Titles.Accounts].Value = HeadDt["OppAccountName"];
                        O.Cells[Titles.OppAccount].Value = HeadDt["Acc2"];
                    }
                    else if (SpFun.NoText(HeadDt["acName"]) == false)
                    {
                        O.Cells[Titles.Accounts].Value = HeadDt["acName"];
                        if (HeadDt.GetString("DataSource") != "0") O.Cells[Titles.OppAccount].Value = HeadDt[Columns.OppAccountCode];
                    }
                    O.Cells[Titles.Note].Value = HeadDt["heNote"];
                }

                O.Cells[Titles.ExBnc].Value = HeadDt[Titles.ExBnc];
                // HmNo is quoted as a string in the filter. ToTable copies the filtered rows, so
                // AddEntry works on its own table.
                oDv.RowFilter = "HmNo = '" + HeadDt.GetString("HmNo") + "'";
                AddEntry(oDv.ToTable(), ref oDbt, ref oCrt, O);

                // Dbit/Crit show the sums of the children's original amounts; Adbt/Acrt come from
                // the header record.
                O.Cells[Titles.Dbit].Value = oDbt;
                O.Cells[Titles.Crit].Value = oCrt;
                O.Cells[Titles.Adbt].Value = HeadDt.GetDouble(Titles.Dbit);
                O.Cells[Titles.Acrt].Value = HeadDt.GetDouble(Titles.Crit);

                // With ShowTitle off, the header row is removed after its children were added.
                // Only the children remain, and they already copied the header cells.
                if (ShowTitle == false) eTv.Details.Rows.RemoveAt(O.Index);
                Prg.Value += 1;
            }
            else
            {
                Tmr.Stop(); Prg.Visible = false; eTv.Details.GroupBox.Visible = !this[Captions.ContinuOttracksCalculationResult];
            }
        }

        /// <summary>
        /// Appends one level-1 row under hRw for each detail row, and adds each row's htDbtOrg and
        /// htCrdtOrg to Dbt and Crt by ref; the caller reads those totals afterwards.
        /// </summary>
        private void AddEntry(DataTable Dt, ref double Dbt, ref double Crt, iGRow hRw)
        {
            for (int j = 0; j < Dt.Rows.Count; j++)
            {

                Crt += NumberValue(Dt.Rows[j]["htCrdtOrg"]);
                Dbt += NumberValue(Dt.Rows[j]["htDbtOrg"]);

                iGRow K = eTv.Details.Rows.Add();
                K.Level = 1;

                // When headers are hidden, each child copies the header's key and identifying
                // cells, so the context-menu handlers still find a key on the row itself.
                if (ShowTitle == false)
                {
                    K.Key = hRw.Key;
                    K.Cells[TitleDate].Value = hRw.Cells[TitleDate].Value;
                    K.Cells[Titles.DocNumber].Value = hRw.Cells[Titles.DocNumber].Value;
                    K.Cells[Columns.Name].Value = hRw.Cells[Columns.Name].Value;
                    K.Cells[Titles.Accounts].Value = hRw.Cells[Titles.Accounts].Value;
                    K.Cells[Titles.OppAccount].Value = hRw.Cells[Titles.OppAccount].Value;
                }

                K.Cells[Titles.EntryNumber].Value = Dt.Rows[j][Titles.EntryNumber];
                K.Cells[Titles.Statement].Value = Dt.Rows[j]["htStatement"];
                K.Cells[Titles.AccountNumber].Value = Dt.Rows[j][Titles.AccountNumber];
                K.Cells[Titles.Adbt].Value = SpFun.CNumber(Dt.Rows[j][Titles.Dbit]);
                K.Cells[Titles.Acrt].Value = SpFun.CNumber(Dt.Rows[j][Titles.Crit]);

                K.Cells[Titles.Counter].Value = Dt.Rows[j]["FootCode"];
                K.Cells[Titles.Indxer].Value = Dt.Rows[j][Titles.Indxer];
                K.Cells[Titles.Currency].Value = Dt.Rows[j][Titles.Currency];
                K.Cells[Titles.Qissa].Value = Dt.Rows[j][Titles.Qissa];
                K.Cells[Columns.GNm].Value = Dt.Rows[j][Columns.GNm];
                K.Cells[Columns.DNm].Value = Dt.Rows[j][Columns.DNm];
                K.Cells[Columns.CNm].Value = Dt.Rows[j][Columns.CNm];
                K.Cells[Columns.PNm].Value = Dt.Rows[j][Columns.PNm];
                K.Cells[Columns.BNm].Value = Dt.Rows[j][Columns.BNm];
                K.Cells[Columns.EmpNm].Value = Dt.Rows[j][Columns.EmpNm];
                K.Cells[Columns.EmpArNm].Value = Dt.Rows[j][Columns.EmpArNm];
                K.Cells[Columns.AgentNote].Value = Dt.Rows[j][Columns.AgentNote];
                K.Cells[Columns.eArName].Value = Dt.Rows[j][Columns.eArName];
                K.Cells[Columns.AgentNm].Value = Dt.Rows[j][Columns.AgentNm];

                // Copies the eight tFields columns by name.
                foreach (string f in tFields) K.Cells[f].Value = Dt.Rows[j][f];

                K.Cells[Titles.Job].Value = Dt.Rows[j][Columns.arName];
                K.Cells[Titles.PaperDate].Value = Dt.Rows[j][Titles.PaperDate];
                // Titles.No is first set from amCrrnc; the check at the end of the loop may
                // overwrite it.
                K.Cells[Titles.No].Value = Dt.Rows[j]["amCrrnc"];

                // A child's Dbit/Crit hold its original amounts, the same values summed into the
                // header.
                K.Cells[Titles.Dbit].Value = Dt.Rows[j]["htDbtOrg"];
                K.Cells[Titles.Crit].Value = Dt.Rows[j]["htCrdtOrg"];
                K.Cells[Titles.DocNumber].Value = Dt.Rows[j]["heDoc"];

                if (UseLatinName)
                {
                    K.Cells[Titles.Note].Value = Dt.Rows[j]["Notes"];
                    if (SpFun.NoText(K.Cells[Titles.Note].Value)) K.Cells[Titles.Note].Value = Dt.Rows[j]["heNote"];
                }
                else K.Cells[Titles.Note].Value = Dt.Rows[j]["heNote"];

                // The rate shown in ExBnc is amount divided by converted amount, so a debit line
                // with Dbit 150 and Adbt 100 shows 1.5. Lines with no positive debit use the
                // credit pair instead and are coloured blue.
                if (SpFun.CNumber(Dt.Rows[j][Titles.Dbit]) > 0) K.Cells[Titles.ExBnc].Value = SpFun.CNumber(Dt.Rows[j][Titles.Dbit]) / SpFun.CNumber(Dt.Rows[j][Titles.Adbt]);
                else
                {
                    K.Cells[Titles.ExBnc].Value = SpFun.CNumber(Dt.Rows[j][Titles.Crit]) / SpFun.CNumber(Dt.Rows[j][Titles.Acrt]);
                    K.CellStyle.ForeColor = System.Drawing.Color.Blue;
                }

                // When the detail row's No value is empty, the cell shows BarCode and
                // CMacintoshAddress joined by the barcode separator.
                if (SpFun.NoText(Dt.Rows[j][Titles.No])) K.Cells[Titles.No].Value = Dt.Rows[j]["BarCode"].ToString()
                        + DBValues.GroupOperations.Separater_BarCode + Dt.Rows[j]["CMacintoshAddress"].ToString();
            }
        }

        /// <summary>
        /// Entry point for each report load. It stops a timer still filling from the previous load
        /// before PrepareData replaces HeadDt. It then reads the language flag, so all later steps
        /// use the same name rule, and builds data, grid and footer in that order.
        /// </summary>
        private void GeneralJournal_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            if (Tmr != null) Tmr.Stop();
            UseLatinName = ProgramLanguage.IsSecondLang;
            PrepareData();
            LoadData();
            LoadDataValues();
        }

        /// <summary>
        /// Writes the filter values into the report header and builds the footer from FooterDT
        /// rather than from the grid rows, so it completes before the timer finishes filling the
        /// grid. Each account group gets debit, credit and debit minus credit, followed by a
        /// Balance row with the totals.
        /// </summary>
        private void LoadDataValues()
        {
            // Cost centre text goes to header column 0.
            if (SrhMainCost.Value.Length > 0) AddValueToHeader(0, SrhMainCost.Text);

            if (ChkByNumber.Checked)
            {
                // Both bounds go to the column index equal to the current header column count.
                int I = eTv.Header.Cols.Count;
                if (NmbFrom.Number > 0) AddValueToHeader(I, NmbFrom.LabelText + " : " + NmbFrom.Text);
                if (NmbTo.Number > 0) AddValueToHeader(I, NmbTo.LabelText + " : " + NmbTo.Text);
            }

            List<double> vL = new List<double>();

            AddDateToHeaders(false);
            eTv.Header.SetColsWidth();

            double tBalDbit = 0, tBalCrit = 0;

            // Each outer pass starts a group at row i. The inner while consumes the following rows
            // with the same DataSource and advances i, so the for loop resumes after the group.
            for (int i = 0; i < FooterDT.Rows.Count; i++)
            {

                vL.Clear();
                string AccName = "";
                // Group label fallback: the second language tries acOName, OppAccountName,
                // hsStatement, then acName, while the first tries OppAccountName, then acName.
                // With nothing found, the translated WithoutAccount term is used.
                if (UseLatinName)
                {
                    AccName = SpFun.CString(FooterDT.Rows[i]["acOName"]);
                    if (AccName.Length == 0) AccName = SpFun.CString(FooterDT.Rows[i]["OppAccountName"]);
                    if (AccName.Length == 0) AccName = SpFun.CString(FooterDT.Rows[i]["hsStatement"]);
                    if (AccName.Length == 0) AccName = SpFun.CString(FooterDT.Rows[i]["acName"]);
                    if (AccName.Length == 0) AccName = Translator.Term(Titles.WithoutAccount);

                }
                else
                {
                    AccName = SpFun.CString(FooterDT.Rows[i]["OppAccountName"]);
                    if (AccName.Length == 0) AccName = SpFun.CString(FooterDT.Rows[i]["acName"]);
                    if (AccName.Length == 0) AccName = Translator.Term(Titles.WithoutAccount);
                }

                double syBalDbit = 0, syBalCrit = 0;

                // The first row of a group is added from its Adbt/Acrt columns without a currency
                // check.
                syBalDbit += SpFun.CNumber(FooterDT.Rows[i][Titles.Adbt]);
                syBalCrit += SpFun.CNumber(FooterDT.Rows[i][Titles.Acrt]);

                while (i + 1 < FooterDT.Rows.Count && Equals(FooterDT.Rows[i + 1]["DataSource"], FooterDT.Rows[i]["DataSource"]))
                {
                    i += 1;

                    // Later rows in the selected currency add Adbt/Acrt; others add Dbit/Crit
                    // divided by NmbRate, so Dbit 300 at rate 3 adds 100.
                    if (FooterDT.Rows[i]["Currency"].ToString() == SrhCurrency.Value)
                    {
                        syBalDbit += SpFun.CNumber(FooterDT.Rows[i][Titles.Adbt]);
                        syBalCrit += SpFun.CNumber(FooterDT.Rows[i][Titles.Acrt]);
                    }
                    else
                    {
                        syBalDbit += SpFun.CNumber(FooterDT.Rows[i][Titles.Dbit]) / NmbRate.Value;
                        syBalCrit += SpFun.CNumber(FooterDT.Rows[i][Titles.Crit]) / NmbRate.Value;
                    }

                }

                tBalCrit += syBalCrit;
                tBalDbit += syBalDbit;

                vL.Add(syBalDbit);
                vL.Add(syBalCrit);
                // The third value is debit minus credit, so 500 and 200 give 300.
                vL.Add(syBalDbit - syBalCrit);

                eTv.AddFooterValue(AccName, vL, DatabaseProperties.ValuesFormat);
            }

            vL.Clear();

            vL.Add(tBalDbit);
            vL.Add(tBalCrit);
            vL.Add(tBalDbit - tBalCrit);

            // The grand row carries the same three values summed over all groups.
            eTv.AddFooterValue(Translator.Term(Columns.Balance), vL, DatabaseProperties.ValuesFormat);
            eTv.Footer.Height = 75;
            eTv.Footer.SetColsWidth();

        }

        /// <summary>
        /// Stops the timer so no tick runs against the grid or reader after the form closes.
        /// </summary>
        private void GeneralJournal_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (Tmr != null) Tmr.Stop();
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
        /// Designer layout. It places the cost-centre and entry-number controls on TbConsts and the
        /// project, branch and agent searches on TbMoreOptions, starts GrByNum disabled, and wires
        /// CheckedChanged, FormClosed, ReportWillBeLoadInThread and FormReady. It also sets
        /// DateField to heDate, DataSourceField to DataSource, PostedFieldForEntries to Post and
        /// SecurityLevelFieldForEntries to hmSecLevel, names that match columns selected by the
        /// header query.
        /// </summary>
        private void InitializeComponent()
        {
            this.GrByNum = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbTo = new Dalratra.Controls.EnterData.EnterNumberData();
            this.NmbFrom = new Dalratra.Controls.EnterData.EnterNumberData();
            this.ChkByNumber = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpCostCenter = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpProject = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpBranch = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpAgent = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.GrByNum.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.TbConsts.Controls.Add(this.LpCostCenter);
            this.TbConsts.Controls.Add(this.ChkByNumber);
            this.TbConsts.Controls.Add(this.GrByNum);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Controls.SetChildIndex(this.GrByNum, 0);
            this.TbConsts.Controls.SetChildIndex(this.ChkByNumber, 0);
            this.TbConsts.Controls.SetChildIndex(this.LpCostCenter, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(868, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhAgent);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.LpAgent);
            this.TbMoreOptions.Controls.Add(this.LpBranch);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.LpProject);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Expand = true;
            this.TbMoreOptions.IsExpand = true;
            this.TbMoreOptions.Size = new System.Drawing.Size(286, 438);
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(868, 629);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 280);
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(848, 504);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(860, 619);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(848, 520);
            // 
            // GrByNum
            // 
            this.GrByNum.BackColor = System.Drawing.Color.Transparent;
            this.GrByNum.Controls.Add(this.NmbTo);
            this.GrByNum.Controls.Add(this.NmbFrom);
            this.GrByNum.Enabled = false;
            this.GrByNum.Location = new System.Drawing.Point(13, 111);
            this.GrByNum.Name = "GrByNum";
            this.GrByNum.RelatedControl = null;
            this.GrByNum.ReplasmentLabel = "";
            this.GrByNum.Size = new System.Drawing.Size(257, 75);
            this.GrByNum.TabIndex = 31;
            this.GrByNum.TabStop = false;
            this.GrByNum.Word = "";
            // 
            // NmbTo
            // 
            this.NmbTo.AllowPart = false;
            this.NmbTo.AutoNumber = false;
            this.NmbTo.CaptionLenght = 18;
            this.NmbTo.CaptionWidth = 125;
            this.NmbTo.ClearOnNew = false;
            this.NmbTo.Formatetype = IFormatetype.Custom;
            this.NmbTo.Id = "7b1d2c4e-0a5f-4c3b-9e21-5f6a8d3c2b10";
            this.NmbTo.IsNeeded = false;
            this.NmbTo.IsUnique = false;
            this.NmbTo.LabelAreaWidthTemplate = "Number";
            this.NmbTo.Location = new System.Drawing.Point(16, 46);
            this.NmbTo.MaxLength = 256;
            this.NmbTo.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbTo.MinLength = 0;
            this.NmbTo.Name = "NmbTo";
            this.NmbTo.Number = 0D;
            this.NmbTo.NumberCustomFormat = Columns.ExName;
            this.NmbTo.PassChar = '\0';
            this.NmbTo.RelatedLabel = null;
            this.NmbTo.ReserveWord = "";
            this.NmbTo.SaveInField = "";
            this.NmbTo.Size = new System.Drawing.Size(227, 21);
            this.NmbTo.TabIndex = 1;
            this.NmbTo.Text = Columns.ExName;
            this.NmbTo.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTo.TextEditorWidth = 176;
            this.NmbTo.Value = Columns.ExName;
            this.NmbTo.Word = "ToNumber";
            // 
            // NmbFrom
            // 
            this.NmbFrom.AllowPart = false;
            this.NmbFrom.AutoNumber = false;
            this.NmbFrom.CaptionLenght = 18;
            this.NmbFrom.CaptionWidth = 125;
            this.NmbFrom.ClearOnNew = false;
            this.NmbFrom.Formatetype = IFormatetype.Custom;
            this.NmbFrom.Id = "9c4e1a7b-3d2f-4b8a-a615-2e7d9f0c4a21";
            this.NmbFrom.IsNeeded = false;
            this.NmbFrom.IsUnique = false;
            this.NmbFrom.LabelAreaWidthTemplate = "Number";
            this.NmbFrom.Location = new System.Drawing.Point(16, 16);
            this.NmbFrom.MaxLength = 256;
            this.NmbFrom.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbFrom.MinLength = 0;
            this.NmbFrom.Name = "NmbFrom";
            this.NmbFrom.Number = 0D;
            this.NmbFrom.NumberCustomFormat = Columns.ExName;
            this.NmbFrom.PassChar = '\0';
            this.NmbFrom.RelatedLabel = null;
            this.NmbFrom.ReserveWord = "";
            this.NmbFrom.SaveInField = "";
            this.NmbFrom.Size = new System.Drawing.Size(227, 21);
            this.NmbFrom.TabIndex = 0;
            this.NmbFrom.Text = Columns.ExName;
            this.NmbFrom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbFrom.TextEditorWidth = 176;
            this.NmbFrom.Value = Columns.ExName;
            this.NmbFrom.Word = "FromNumber";
            // 
            // ChkByNumber
            // 
            this.ChkByNumber.Id = "2a6f8d3c-5e1b-47c9-8d04-6b3e1f9a7c32";
            this.ChkByNumber.Location = new System.Drawing.Point(13, 94);
            this.ChkByNumber.Name = "ChkByNumber";
            this.ChkByNumber.Size = new System.Drawing.Size(257, 23);
            this.ChkByNumber.TabIndex = 32;
            this.ChkByNumber.Text = "ByEntryNumber";
            this.ChkByNumber.Word = "ByEntryNumber";
            this.ChkByNumber.CheckedChanged += new System.EventHandler(this.ChkByNumber_CheckedChanged);
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhMainCost.Id = "4e8b2f6a-1c7d-4a3e-b952-7d0c3a6e8f43";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(16, 61);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = this.LpCostCenter;
            this.SrhMainCost.SaveInField = Titles.Counter;
            this.SrhMainCost.SearchAutoType = ICardType.CostCentersAllWithMain;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.TabIndex = 67;
            this.SrhMainCost.Text = "";
            this.SrhMainCost.TextEditorWidth = 216;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";
            // 
            // LpCostCenter
            // 
            this.LpCostCenter.Id = "6d1a9e4c-8b3f-4e2a-9c76-1f5b8e2d0a54";
            this.LpCostCenter.Location = new System.Drawing.Point(13, 38);
            this.LpCostCenter.Name = "LpCostCenter";
            this.LpCostCenter.Size = new System.Drawing.Size(261, 23);
            this.LpCostCenter.TabIndex = 66;
            this.LpCostCenter.Text = Columns.GNo;
            this.LpCostCenter.Word = Columns.GNo;
            // 
            // SrhProject
            // 
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.ClearOnNew = false;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhProject.Id = "8f3c5b1e-2d9a-4f6c-a087-3e1d6b9f2c65";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new System.Drawing.Point(9, 49);
            this.SrhProject.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = this.LpProject;
            this.SrhProject.SaveInField = Titles.Counter;
            this.SrhProject.SearchAutoType = ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(222, 21);
            this.SrhProject.TabIndex = 69;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 216;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // LpProject
            // 
            this.LpProject.Id = "1b7e3a9d-4f2c-4d8b-b318-9a6c2e5d7f76";
            this.LpProject.Location = new System.Drawing.Point(5, 31);
            this.LpProject.Name = "LpProject";
            this.LpProject.Size = new System.Drawing.Size(225, 15);
            this.LpProject.TabIndex = 68;
            this.LpProject.Text = Titles.Qissa;
            this.LpProject.Word = Titles.Qissa;
            // 
            // SrhBranch
            // 
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.ClearOnNew = false;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhBranch.Id = "3c9a6e2f-7b4d-4a1e-8d29-5b8f1c3e9a87";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.Location = new System.Drawing.Point(9, 92);
            this.SrhBranch.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = this.LpBranch;
            this.SrhBranch.SaveInField = Titles.Counter;
            this.SrhBranch.SearchAutoType = ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(222, 21);
            this.SrhBranch.TabIndex = 71;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 216;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // LpBranch
            // 
            this.LpBranch.Id = "5e2d8b4a-9c6f-4b3d-a14a-7c3e9d1f5b98";
            this.LpBranch.Location = new System.Drawing.Point(5, 74);
            this.LpBranch.Name = "LpBranch";
            this.LpBranch.Size = new System.Drawing.Size(225, 15);
            this.LpBranch.TabIndex = 70;
            this.LpBranch.Text = Columns.CNm;
            this.LpBranch.Word = Columns.CNm;
            // 
            // LpAgent
            // 
            this.LpAgent.Id = "7a4f1c6d-3e8b-4c5a-9e5b-1d9b3f7a2ca9";
            this.LpAgent.Location = new System.Drawing.Point(5, 120);
            this.LpAgent.Name = "LpAgent";
            this.LpAgent.Size = new System.Drawing.Size(225, 15);
            this.LpAgent.TabIndex = 70;
            this.LpAgent.Text = Titles.Job;
            this.LpAgent.Word = Titles.Job;
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = false;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhAgent.Id = "9b6c3e8f-5a1d-4e7c-b26c-3f2a5c9e4dba";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.Location = new System.Drawing.Point(9, 138);
            this.SrhAgent.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = this.LpAgent;
            this.SrhAgent.SaveInField = Titles.Counter;
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 71;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 216;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            // 
            // GeneralJournal
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.DataSourceField = "DataSource";
            this.DateField = "heDate";
            this.Name = "GeneralJournal";
            this.PostedFieldForEntries = "Post";
            this.SecurityLevelFieldForEntries = "hmSecLevel";
            this.Text = "General Journal";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "GeneralJournalReport";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.GeneralJournal_FormClosed);
            this.ReportWillBeLoadInThread += new System.EventHandler(this.GeneralJournal_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.FrmGeneralJournal_FormReady);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.GrByNum.ResumeLayout(false);
            this.GrByNum.PerformLayout();
            this.ResumeLayout(false);

        }

    }
}
