/*
 * Builds an accounts cross report that groups receivable amounts into age buckets, and loads it
 * into the grid in the background. The user chooses a report type, a period type, a duration, a
 * count and search filters. The form then assembles one long query statement from named fragments
 * and opens a reader on it. A WinForms timer drains that reader in batches. Rows sharing an
 * account, cost-centre, project and branch key merge into one grid row, and a bucket column is
 * created the first time its index appears. RecordsLoaded tracks grid rows through each row's Tag.
 * IndexesLoaded and LoadedFlds together map bucket indexes to grid columns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;
namespace Dalratra.Forms.Reports
{
    public partial class AccountsCrossReports : FinalReport
    {
        GeneralReportFields PFields;
        /// <summary>
        /// Selected report type index, set by SelectReport. Types 0 and 1 currently build the same
        /// statement, and the value is also passed into that statement as the report ID parameter.
        /// </summary>
        int RpID;
        /// <summary>
        /// Lower-case keys of every field registered through LocalAddField, kept without
        /// duplicates. StartReport keeps only grid columns whose key appears here or in AddedCols.
        /// </summary>
        List<string> RpFields;
        /// <summary>
        /// Parallel to LoadedFlds: position i holds a bucket index, and LoadedFlds[i] holds the
        /// grid column created for that bucket.
        /// </summary>
        List<int> IndexesLoaded;
        List<int> LoadedFlds;
        /// <summary>
        /// One entry per grid row, in row order. Each row's Tag stores its position here, so the
        /// menu handlers can map the current cell back to the account ID in Value1.
        /// </summary>
        List<Strings6> RecordsLoaded;
        /// <summary>
        /// Set by MyStatement; while true, LoadRecord adds every reader row's amount into its
        /// age-bucket column.
        /// </summary>
        bool LoadByIndex;
        /// <summary>
        /// Period type text captured when the statement is built, and used as the prefix of
        /// positive bucket headers.
        /// </summary>
        string IndexFieldText = "";
        /// <summary>
        /// Lower-case keys of the base columns that survive when LoadReportConts strips a previous
        /// report type's columns.
        /// </summary>
        List<string> MainFields;
        /// <summary>
        /// Pairs of grid column key and reader field name, copied into each new row.
        /// LoadReportConts rebuilds the list on every report type change.
        /// </summary>
        List<TowStringsValue> ExtraFields;
        bool WithExtraFields;
        /// <summary>
        /// MainFields is not created here but in FormReady, so LoadReportConts must not run before
        /// that handler.
        /// </summary>
        public AccountsCrossReports()
        {
            InitializeComponent();
            PFields = null;
            RpID = 0;
            RpFields = new List<string>();
            IndexesLoaded = new List<int>();
            RecordsLoaded = new List<Strings6>();
            LoadedFlds = new List<int>();
            // Items are added in this order (day, then week), so index 1 set in FormReady selects
            // the week entry.
            CmbPeriodType.AddItem(Period_Day, PeriodDay);
            CmbPeriodType.AddItem(Period_Week, PeriodWeek);
            eTv.Details.GroupBox.Visible = true;
            PFields = new GeneralReportFields();
            if (Dalratra.Classes.Database.UserProperties.Group.SeparateFinancialReports)
                ReportsTools.PrepareReportWithGroupRules(this, SrhCostCenter, SrhProject, SrhBranch, null);
        }
        /// <summary>
        /// Linear search over all six key values, returning -1 when no entry matches. It runs once
        /// per reader row, so loading n distinct keys costs about n²/2 comparisons. Callers pass
        /// lower-case IDs and empty strings for the last two values.
        /// </summary>
        int RowIndex(string S1, string S2, string S3, string S4, string S5, string S6)
        {
            for (int d = 0; d < RecordsLoaded.Count; d++)
            {
                if (RecordsLoaded[d].Value1 == S1 && RecordsLoaded[d].Value2 == S2 && RecordsLoaded[d].Value3 == S3 && RecordsLoaded[d].Value4 == S4
                    && RecordsLoaded[d].Value5 == S5 && RecordsLoaded[d].Value6 == S6)
                    return d;
            }
            return -1;
        }

        /// <summary>
        /// Order matters here. LocalAddField fills RpFields, and MainFields must exist before
        /// LoadReportConts runs at the end.
        /// </summary>
        private void AccountsCrossReports_FormReady(object sender, EventArgs e)
        {
            AddReportType(0, Rp_AccountsCrossReports);
            AddReportType(1, Rp_AccountsCrossReportsAccounts);
            LocalAddField(StxAccNm, true);
            LocalAddField(StxAgntNm, StxAcntNm, false);
            LocalAddField(StxMngr, StxCstCntrNm, false);
            LocalAddField(StxHdMngr, StxPrjctNm, false);
            LocalAddField(StxEnvrmntNm, true);
            LocalAddField(StxDstCr, StxCrdtRd, false);
            LocalAddField(StxDstDC, StxDbtRd, false);
            // The title is composed from two Term results joined by MinusString, so it is passed
            // with IsTerm false. The same applies to the local and foreign balance fields below.
            LocalAddField(StxDstBal, Term(StxDstGroup) + MinusString + Term(StxPrjctNm), false, false);
            LocalAddField(StxDstCrLc, StxLcCrd, false);
            LocalAddField(StxDstDCLc, StxLcDbt, false);
            LocalAddField(StxDstBalLc, Term(StxProjects) + MinusString + Term(StxPrjctNm), false, false);
            LocalAddField(StxDstCrRf, StxFrgnCrd, false);
            LocalAddField(StxDstDCRf, StxFrgnDbt, false);
            LocalAddField(StxDstBalRf, Term(StxBranches) + MinusString + Term(StxPrjctNm), false, false);

            // Lists all fourteen base fields registered above. DefaultExtraField2 is not listed,
            // so every report type change removes its column and re-adds it.
            MainFields = new List<string>();
            MainFields.Add(StxAccNm.ToLowerInvariant());
            MainFields.Add(StxAgntNm.ToLowerInvariant());
            MainFields.Add(StxMngr.ToLowerInvariant());
            MainFields.Add(StxEnvrmntNm.ToLowerInvariant());
            MainFields.Add(StxDstCr.ToLowerInvariant());
            MainFields.Add(StxDstDC.ToLowerInvariant());
            MainFields.Add(StxDstCrLc.ToLowerInvariant());
            MainFields.Add(StxDstDCLc.ToLowerInvariant());
            MainFields.Add(StxDstCrRf.ToLowerInvariant());
            MainFields.Add(StxDstDCRf.ToLowerInvariant());
            MainFields.Add(StxHdMngr.ToLowerInvariant());
            MainFields.Add(StxDstBal.ToLowerInvariant());
            MainFields.Add(StxDstBalLc.ToLowerInvariant());
            MainFields.Add(StxDstBalRf.ToLowerInvariant());
            CmbPeriodType.Editable = false;
            CmbPeriodType.SelectedIndex = 1;
            ChkOptions.AddChoice(obdavoInvoiceCases, stxDepitedAmounts, true);
            ChkOptions.AddChoice(obdavoReturnedCases, stxCreditedAmounts, false);
            // The default for showing accounts with no transactions comes from the stored general
            // database property rather than a fixed value.
            ChkOptions.AddChoice(Terms.ShowAllAccountsReceivables, stxShowAccountsWithNoTrans, DatabaseProperties.GeneralProperties.GetBoolean(Terms.ShowAllAccountsReceivables));
            ChkOptions.AddChoice(Terms.UseReferencesInVoids, ssxUseRefsInVoucs, false);
            ChkOptions.AddChoice(Terms.SplitWithMainCurrency, obdavoUseMaincurrency, false);
            ChkOptions.AddChoice(EsUseMainCurrency, stxEsUseMainCurrency, false);
            LoadPreviousYearsOptions();
            // Both menu items act on the account of the grid's current row; see the two click
            // handlers below.
            eTv.AddMenu(BtOpenGeneralLedger, "AccountsLedgerCrossReports").Click += AccountsLedgerCrossReports_Click;
            eTv.AddMenu(AccountsCard, "AccountsCardCrossReports").Click += AccountsCardCrossReports_Click;
            LoadReportConts();
            // Registers the parameter whose name RplsPrmts pairs with the
            // Terms.AccountsReceivablesAgesAsOn term.
            AddParametr(SaveDateParametrName, Dalratra.Tools.Program.BeginingOfTime);
        }
        /// <summary>
        /// Returns a new list on each read, holding one name/term pair, for GetExtraFielsStatement.
        /// </summary>
        private List<TowStringsValue> RplsPrmts
        {
            get
            {
                List<TowStringsValue> FinalValue = new List<TowStringsValue>();
                FinalValue.Add(new TowStringsValue(SaveDateParametrName, Terms.AccountsReceivablesAgesAsOn));
                return FinalValue;
            }
        }
        /// <summary>
        /// Row.Tag holds the row's position in RecordsLoaded, and Value1 there is the lower-cased
        /// Stx1 value read for that row. The handler does nothing when no cell is current.
        /// </summary>
        private void AccountsCardCrossReports_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            string RcIDV = RecordsLoaded[SpFun.CInt(eTv.Details.CurCell.Row.Tag)].Value1;
            DatabaseVoids.RunCommand(ICardType.AllAccounts, RcIDV);
        }
        /// <summary>
        /// Same lookup as the card handler, but opens the general ledger for the row's account.
        /// </summary>
        private void AccountsLedgerCrossReports_Click(object sender, EventArgs e)
        {
            if (eTv.Details.CurCell == null) return;
            string RcIDV = RecordsLoaded[SpFun.CInt(eTv.Details.CurCell.Row.Tag)].Value1;
            DatabaseVoids.RunCommand(ICardType.GeneralLedger, RcIDV);
        }
        private void LocalAddField(string Fd, bool Vsbl)
        {
            LocalAddField(Fd, Fd, Vsbl);
        }
        private void LocalAddField(string Fd, string Trm, bool Vsbl)
        {
            LocalAddField(Fd, Trm, Vsbl, true);
        }
        /// <summary>
        /// An empty title falls back to the field key. RpFields stores the key in lower case only
        /// once, however often the field is re-added.
        /// </summary>
        private void LocalAddField(string Fd, string Trm, bool Vsbl, bool IsTerm)
        {
            if (SpFun.NoText(Trm)) Trm = Fd;
            AddField(Fd, Trm, Vsbl, IsTerm);
            if (RpFields.IndexOf(Fd.ToLowerInvariant()) < 0) RpFields.Add(Fd.ToLowerInvariant());
        }
        /// <summary>
        /// Each choice is named RpID_ plus its index. AccountsCrossReports_Click and SelectReport
        /// read that index back from the name with EnCoding.Val.
        /// </summary>
        private void AddReportType(int rpIx, string rpWrd)
        {
            Control tgb = (Control)BtType.AddChoice(RpID_ + rpIx.ToString(), Term(rpWrd));
            tgb.Click += AccountsCrossReports_Click;
        }

        void AccountsCrossReports_Click(object sender, EventArgs e)
        {
            Control Snd = (Control)sender;
            int ID = (int)EnCoding.Val(Snd.Name);
            SelectReport(ID);
        }
        /// <summary>
        /// Presses only the toggle whose name maps to RpID and copies its text into the form title.
        /// It then rebuilds the columns for the new type.
        /// </summary>
        private void SelectReport(int rpIx)
        {
            RpID = rpIx;
            foreach (Control ctrl in BtType.Items)
            {
                if (ctrl is ObdavoToggleButton)
                {
                    ObdavoToggleButton tgl = (ObdavoToggleButton)ctrl;
                    tgl.Pressed = (int)EnCoding.Val(ctrl.Name) == RpID;
                    if (tgl.Pressed) Text = tgl.Text;
                }
            }
            LoadReportConts();
        }

        /// <summary>
        /// Columns are removed from last to first, so the remaining indexes stay valid, and column
        /// 0 is never removed. Any RpID other than 0 or 1 leaves ExtraFields empty, so no extra
        /// column is filled.
        /// </summary>
        private void LoadReportConts()
        {
            if (ExtraFields == null) ExtraFields = new List<TowStringsValue>(); else ExtraFields.Clear();
            for (int d = eTv.Details.Cols.Count - 1; d > 0; d--)
                if (MainFields.IndexOf(eTv.Details.Cols[d].Key.ToLowerInvariant()) < 0)
                    eTv.Details.Cols.RemoveAt(d);

            switch (RpID)
            {
                case 0:
                case 1:
                    LocalAddField(DefaultExtraField2, GridSummaryText, false);
                    // The column key and the reader field name are the same, so LoadRecord copies
                    // Rd[DefaultExtraField2] into that column.
                    ExtraFields.Add(new TowStringsValue(DefaultExtraField2, DefaultExtraField2));
                    break;
            }
        }
        /// <summary>
        /// Returns an empty string for unknown report types, and the load handler then stops
        /// without opening a reader.
        /// </summary>
        private string MyStatement()
        {
            switch (RpID)
            {
                case 0:
                case 1:
                    LoadByIndex = true;
                    IndexFieldText = CmbPeriodType.Text;
                    return Statement1AccountsReceivablesAges();
            }
            return "";
        }
        /// <summary>
        /// Turns a boolean option into one of two constant strings for the statement's parameter
        /// section.
        /// </summary>
        private string GetOptionAsText(string OpID)
        {
            return this[OpID] ? Period_Week : Period_Day;
        }
        private string CrrRateFld
        {
            get
            {
                bool FixedRate = false;
                bool RevMain = false;
                string OnCrr = RevMain ? CurrencyRateStart + SrhCurrency.Value + EndBrackets : DivDirection + SrhCurrency.Value + DivDirection;
                string PefectValue = RevMain ? ChangesRateStart + OnCrr + ChangesRateEnd : RpRate.ToString();
                string FinalValue = OnCrr + CommaString +
                         (FixedRate ? MainRateValue : ((!IsMainCr && RateByDate) ?
                         RateCaseStart + OnCrr + RateByDateMiddle + OnCrr + RateByDateEnd :
                         RateCaseStart + OnCrr + RateFixedMiddle + PefectValue + ThenEndWord));
                FinalValue = OpenBrackets + FinalValue + CloseBrackets;
                return FinalValue;
            }
        }
        /// <summary>
        /// Reports a dimension as selected when any of its credit, debit or balance fields is
        /// checked. Any other key returns false. The key is lower-cased before the switch, so only
        /// lower-case case labels can match.
        /// </summary>
        private bool IsSelected(string Fld)
        {
            switch (Fld.ToLowerInvariant())
            {
                case DstFld_DC:
                    return ChkFields[StxDstCr].Checked || ChkFields[StxDstDC].Checked || ChkFields[StxDstBal].Checked;
                case DstFld_LC:
                    return ChkFields[StxDstCrLc].Checked || ChkFields[StxDstDCLc].Checked || ChkFields[StxDstBalLc].Checked;
                case DstFld_RF:
                    return ChkFields[StxDstCrRf].Checked || ChkFields[StxDstDCRf].Checked || ChkFields[StxDstBalRf].Checked;
            }
            return false;

        }
        /// <summary>
        /// Assembles the full statement in three parts: the filter conditions, the per-dimension
        /// grouping and sum pieces, and one block per previous year. These are joined with the
        /// closing-entries and opening-entries sub-statements and the report parameters.
        /// </summary>
        string Statement1AccountsReceivablesAges()
        {
            WithExtraFields = (ExtraFields.Count > 0);

            string DateCndtn = GetDateCondition(DateField);
            string AllCondition = "";
            // Each non-empty filter adds WhereWord + condition + ResultEnter, and an empty search
            // box adds nothing.
            if (!SpFun.NoText(DateCndtn)) AllCondition += WhereWord + DateCndtn + ResultEnter;
            DateCndtn = GetPostedRole(PostedRoleField);
            if (!SpFun.NoText(DateCndtn)) AllCondition += WhereWord + DateCndtn + ResultEnter;
            if (!SrhAccount.IsEmpty) AllCondition += WhereWord + DatabaseValues.AccountCondition(SrhAccount.Value, AccountConditionField) + ResultEnter;
            if (!SrhCostCenter.IsEmpty) AllCondition += WhereWord + DatabaseValues.CostCenterCondition(SrhCostCenter.Value, CostCenterConditionField) + ResultEnter;
            if (!SrhAgentGroup.IsEmpty) AllCondition += WhereWord + DatabaseValues.AgentsGroupCondition(SrhAgentGroup.Value, AgentsGroupConditionField) + ResultEnter;
            if (!SrhProject.IsEmpty) AllCondition += WhereWord + DatabaseValues.ProjectsCondition(SrhProject.Value, ProjectsConditionField) + ResultEnter;
            if (!SrhBranch.IsEmpty) AllCondition += WhereWord + DatabaseValues.BranchsCondition(SrhBranch.Value, BranchsConditionField) + ResultEnter;
            if (!SrhUserGroup.IsEmpty) AllCondition += UserGroupCondition + SrhUserGroup.Value + EndBrackets;
            // A separate condition for the reference-side fields of cost centre, project, branch
            // and user group. GetCondition merges each part into it, and it is applied only to the
            // opening and closing entries.
            string RefCondition = GetPostedRole(RefPostedRoleField);
            if (!SrhCostCenter.IsEmpty) RefCondition = GetCondition(RefCondition, DatabaseValues.CostCenterCondition(SrhCostCenter.Value, RefCostCenterField));
            if (!SrhProject.IsEmpty) RefCondition = GetCondition(RefCondition, DatabaseValues.ProjectsCondition(SrhProject.Value, RefProjectsField));
            if (!SrhBranch.IsEmpty) RefCondition = GetCondition(RefCondition, DatabaseValues.BranchsCondition(SrhBranch.Value, RefBranchsField));
            if (!SrhUserGroup.IsEmpty) RefCondition = GetCondition(RefCondition, RefUserGroupCondition + SrhUserGroup.Value + DivDirection);
            // Snapshot taken before the source condition is added. The first previous-year block
            // uses this snapshot, while later blocks and the main block use AllCondition including
            // the source condition.
            string AllPFilterCond = AllCondition;
            DateCndtn = GetSourceCondition(SourceConditionField);
            if (!SpFun.NoText(DateCndtn)) AllCondition += WhereWord + DateCndtn + ResultEnter;
            string statement = "";
            int c = 0;
            string MainStatement = "";
            string CrrncValue = "";
            if (this[EsUseMainCurrency])
            {
                MainStatement = SaveAmountCondition + SrhCurrency.Value + DivDirection;
                CrrncValue = CrrValueCondition + SrhCurrency.Value + DivDirection;
            }
            string CREntry = "";
            string DBEntry = "";
            string Part2 = "";
            string Part3 = "";
            // A selected dimension appears in every part. An unselected one becomes a zero
            // placeholder in CREntry and Part2 and is left out of DBEntry and Part3. Example: with
            // only projects checked, CREntry holds zero-group, projects, zero-branches, while
            // DBEntry holds projects alone.
            foreach (string Pv in new string[] { StxDstGroup, StxProjects, StxBranches })
            {
                if (IsSelected(Pv))
                {
                    CREntry += OpenBrackets + Pv + BracketsComma;
                    DBEntry += OpenBrackets + Pv + BracketsComma;
                    Part2 += SumStart + Pv + SumMiddle + Pv + SumEnd + Pv + BracketsComma;
                    Part3 += SumStart + Pv + SumMiddle + Pv + ResultEnter;
                }
                else
                {
                    CREntry += ZeroAsStart + Pv + BracketsComma;
                    Part2 += ZeroSumStart + Pv + BracketsComma;
                }
            }
            string EffectiveFlds = GetExtraFielsStatement(RplsPrmts);
            bool First = true;
            // Each previous year gets its own block numbered by c. After the loop c equals the
            // number of years, so with two previous years the blocks use 0 and 1 and the main part
            // uses 2.
            foreach (StringAndObject PrsYr in PreviusYears)
            {
                statement += PySelect + Part2 + PyFrom + PrsYr.Name + PyJoin1 + PrsYr.Name + PyJoin2 + PrsYr.Name + PyJoin3 + PrsYr.Name +
                    PyIndex + c.ToString() + PyIndexEnd + (First ? AllPFilterCond : AllCondition) + MainStatement + PyGroup + Part3 + PyEnd;
                First = false;
                c++;
            }
            string RateFld = this[Terms.UseReferencesInVoids] ? CurrencyRateStart + SrhCurrency.Value + EndBrackets : DivDirection + SrhCurrency.Value + DivDirection;
            // Closing entries are bounded by the To date plus one when a To date is set, and
            // opening entries by the From date. Both also carry RefCondition and, when the
            // main-currency option is on, the currency condition.
            string ClosingEntries = EntriesSelect + CREntry + EntriesCurrency + DatabaseProperties.DefaultCurrency + EntriesRate + RateFld + EntriesFrom +
                GetCondition(GetCondition(EDToDate.DateValue > 0d ? DateBeforeCondition + (EDToDate.DateValue + 1d).ToString() : "", RefCondition), CrrncValue) + EntriesGroup + DBEntry;
            string OpeningEntries = EntriesSelect + CREntry + EntriesCurrency + DatabaseProperties.DefaultCurrency + EntriesRate + RateFld + EntriesFrom +
                GetCondition(GetCondition(DateBeforeCondition + EDFDate.DateValue.ToString(), RefCondition), CrrncValue) + EntriesGroup + DBEntry;
            string AgeExpression = AgesExpression;
            // The parameter section passes report ID, option texts, currency, rate, period type,
            // duration and count. The tail depends on whether a To date is set, drops one part
            // when SplitWithMainCurrency is on, and ends with the extra fields and the user's
            // extra condition.
            return CrossStart + ClosingEntries + CrossOpening + OpeningEntries + ParamReportID + RpID.ToString() +
                ParamRefsOption + GetOptionAsText(Terms.UseReferencesInVoids) + ParamShowAllOption + GetOptionAsText(Terms.ShowAllAccountsReceivables) +
                ParamCurrency + SrhCurrency.Value + ParamRate + NmbRate.Value.ToString(RateFormat) + ParamPeriodType + CmbPeriodType.Value +
                ParamDuration + NmbDuration.Value.ToString(Period_Day) + ParamCount + NmbCount.Value.ToString(Period_Day) +
                CrossEntries + CREntry + CrossPart1 + c.ToString() + PyIndexEnd + AllCondition + MainStatement + CrossPart2 + DBEntry + statement +
                CrossPart3 + CREntry + CrossPart4 + DBEntry + CrossPart5 + AgeExpression + CrossPart6 + AgeExpression + CrossPart7 + AgeExpression +
                CrossPart8 + AgeExpression + CrossPart9 +
                (EDToDate.DateValue > 0d ? CrossPart10 + EDToDate.DateValue.ToString() + CrossPart11 : CrossPart12) +
                CrossPart13 + AgeExpression + CrossPart14 + AgeExpression + CrossPart15 + AgeExpression + CrossPart16 + AgeExpression +
                CrossPart17 + AgeExpression + CrossPart18 + CrossPart19 +
                (this[Terms.SplitWithMainCurrency] ? "" : CrossPart20 + AgeExpression + CrossPart21) +
                CrossPart22 + EffectiveFlds + CrossPart23 + GetMainExtraCondition() + CrossPart24;
        }


        /// <summary>
        /// Stops any running timer before replacing Rd, so ticks never read a reader that is being
        /// swapped. Loading starts only when the reader returned rows.
        /// </summary>
        void AccountsCrossReports_ReportWillBeLoadInThread(object sender, EventArgs e)
        {
            DatabaseValues.CheckAllEntries();
            StopReport();
            string statement = MyStatement();
            if (SpFun.NoText(statement))
            return;
            Rd = SpFun.GetTBReader(statement, DataAccessingType.AllEvents);
            if (Rd.Count > 0)
                StartReport();
        }
        /// <summary>
        /// Shared between the load handler, which opens it, and Tmr_Tick, which drains it.
        /// </summary>
        TBReader Rd;
        /// <summary>
        /// Guards Tmr_Tick against re-entry while a batch is still being loaded.
        /// </summary>
        bool Inwork;
        /// <summary>
        /// Columns copied straight from the reader field of the same key for each new row.
        /// </summary>
        string[] FDs = new string[] { StxDstCr, StxDstDC, StxDstCrLc, StxDstDCLc, StxDstCrRf, StxDstDCRf, StxHdMngr, StxDstBal, StxDstBalLc, StxDstBalRf };
        /// <summary>
        /// Creates the 20 ms timer once and reuses it afterwards. It removes columns not in
        /// RpFields or AddedCols, which drops the previous run's bucket columns. The bucket and
        /// record lists are cleared so new buckets and rows start fresh.
        /// </summary>
        private void StartReport()
        {
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Interval = 20;
                Tmr.Tick += Tmr_Tick;
            }
            Inwork = false;
            for (int d = eTv.Details.Cols.Count - 1; d > 0; d--)
            {

                if (RpFields.IndexOf(eTv.Details.Cols[d].Key.ToLowerInvariant()) < 0)
                {
                    bool Added = false;
                    foreach (string sp in AddedCols)
                    {
                        if (SpFun.IsEqualString(eTv.Details.Cols[d].Key, sp))
                        {
                            Added = true;
                            break;
                        }
                    }
                    if (!Added) eTv.Details.Cols.RemoveAt(d);
                }
            }

            LoadedFlds.Clear();
            IndexesLoaded.Clear();
            RecordsLoaded.Clear();
            Prg.Visible = true;
            Prg.Value = 0;
            Prg.Maximum = Rd.Count;
            Tmr.Start();
        }

        System.Windows.Forms.Timer Tmr = null;
        /// <summary>
        /// Each tick loads up to 101 records: one from the Read at the top and up to 100 more
        /// inside the loop. With 250 rows the ticks load 101, 101 and 48, and the third tick stops
        /// the timer when Read fails.
        /// </summary>
        void Tmr_Tick(object sender, EventArgs e)
        {
            if (!Rd.Read())
            {
                StopReport();
                Prg.Value = Rd.CurrentRowIndex;
            }
            else
            {
                if (Inwork) return;
                Inwork = true;
                for (int d = 0; d <= 100; d++)
                {
                    // IDs are lower-cased so RowIndex matches the same key regardless of its case
                    // in the data.
                    LoadRecord(Rd.GetString(Stx1).ToLowerInvariant(), Rd.GetString(DstFld_CoID).ToLowerInvariant(), Rd.GetString(StxPrID).ToLowerInvariant(), Rd.GetString(StxBID).ToLowerInvariant());
                    if (d < 100)
                    {
                        if (!Rd.Read())
                        {
                            StopReport();
                            Prg.Value = Rd.CurrentRowIndex;
                            return;
                        }
                    }
                }
                Prg.Value = Rd.CurrentRowIndex;
                Inwork = false;
            }
        }
        /// <summary>
        /// A key not seen before gets a new grid row, a matching RecordsLoaded entry and its
        /// descriptive cells. Every reader row, new or repeated, then adds its amount to its
        /// bucket, so repeated keys accumulate.
        /// </summary>
        private void LoadRecord(string RcID, string coID, string prID, string brID)
        {
            int R = RowIndex(RcID, coID, prID, brID, "", "");
            if (R < 0)
            {
                R = eTv.Details.Rows.Add().Index;
                eTv.Details.Rows[R].Tag = R;
                RecordsLoaded.Add(new Strings6(RcID, coID, prID, brID, "", ""));
                eTv.Details.Cells[R, StxAccNm].Value = Rd[DefaultFldcountryvalue];
                eTv.Details.Cells[R, StxAgntNm].Value = Rd[StxAgntNm];
                eTv.Details.Cells[R, StxMngr].Value = Rd[StxMngr];
                eTv.Details.Cells[R, StxEnvrmntNm].Value = Rd[StxEnvrmntFld];
                foreach (string Pv in FDs)
                {
                    eTv.Details.Cells[R, Pv].Value = Rd[Pv];
                }
                foreach (TowStringsValue Tk in ExtraFields) eTv.Details.Cells[R, Tk.Value1].Value = Rd[Tk.Value2];
                if (WithExtraFields) LoadExtraFieldsRow(eTv.Details.Rows[R], Rd.CurrentRow);
            }
            if (LoadByIndex) SetByFieldIndex(R, Rd[DefaultFldstate], Rd.GetInt(DefaultValuesSchema));
        }
        /// <summary>
        /// Header text depends on the bucket index. Below -4 it is the Drawings term plus
        /// count×duration, for example 10×1 gives 10. From -4 to -1 it is the post-dated cheques
        /// term, and 0 is Current. A positive index uses period text + index×duration, so index 3
        /// with duration 7 shows 21.
        /// </summary>
        void SetByFieldIndex(int Rw, object Vlu, int FDIx)
        {
            int V = IndexesLoaded.IndexOf(FDIx);
            if (V < 0)
            {
                string txt = "";
                if (FDIx < -4)
                    txt = Term(Terms.Drawings) + (this.NmbCount.Value * this.NmbDuration.Value).ToString("#,0");
                else if (FDIx < 0)
                    txt = Term(Terms.PostDatedCheques);
                else if (FDIx == 0)
                    txt = Term(Terms.Current);
                else
                    txt = IndexFieldText + SpaceString + (FDIx * this.NmbDuration.Value).ToString() + EGrthType;
                // Bucket column keys are FieldTitle1 plus the index, with the minus sign replaced,
                // and use width 70 and the values format.
                LoadedFlds.Add(AddColumn(FieldTitle1 + FDIx.ToString().Replace(MinusString, SceientificallSymbol), txt, 70, DatabaseProperties.ValuesFormat).Index);
                IndexesLoaded.Add(FDIx);
                V = IndexesLoaded.Count - 1;
            }
            int Et1 = LoadedFlds[V];
            // Adds to the cell's current numeric value rather than overwriting it, so several
            // reader rows for one key and bucket sum up.
            eTv.Details.Cells[Rw, Et1].Value = SpFun.CNumber(eTv.Details.Cells[Rw, Et1].Value) + SpFun.CNumber(Vlu);
        }
        /// <summary>
        /// Does nothing until StartReport has created the timer. Once stopped, the DefaultFldState1
        /// column, if present, is moved to the last position.
        /// </summary>
        void StopReport()
        {
            if (Tmr != null)
            {
                Tmr.Stop();
                if (eTv.Details.Cols.KeyExists(DefaultFldState1))
                    eTv.Details.Cols[DefaultFldState1].Move(eTv.Details.Cols.Count - 1);
            }
        }

        /// <summary>
        /// Stops the timer so that no further ticks touch the grid after the form closes.
        /// </summary>
        private void AccountsCrossReports_FormClosed(object sender, FormClosedEventArgs e)
        {
            StopReport();
        }


        /// <summary>
        /// Registers cost-centre, project and branch search conditions. MainExtraCondition later
        /// rewrites their keys to name fields.
        /// </summary>
        private void AccountsCrossReports_BeforePrepare(object sender, EventArgs e)
        {
            AddConditionField(StxCstCntrCnd, Term(StxCostCenter) + Rstats + Term(Terms.Pairs), ValueType.Search, (byte)0, ICardType.CostCenters);
            AddConditionField(StxPrjctCnd, Term(StxProjects) + Rstats + Term(Terms.Pairs), ValueType.Search, (byte)0, ICardType.Projects);
            AddConditionField(StxBName, Term(StxBranches) + Rstats + Term(Terms.Pairs), ValueType.Search, (byte)0, ICardType.Branches);
        }
        /// <summary>
        /// Adds WhrWord only when a condition exists, so an empty condition leaves the statement
        /// tail unchanged.
        /// </summary>
        string GetMainExtraCondition()
        {
            string FS = MainExtraCondition();
            if (!SpFun.NoText(FS)) FS = WhrWord + FS;
            return FS;
        }
        /// <summary>
        /// Swaps the condition keys registered in BeforePrepare for the corresponding name fields
        /// before the condition enters the statement.
        /// </summary>
        string MainExtraCondition()
        {
            string S = GetExtraCondition(0);
            if (S.Length > 0)
            {
                S = S.Replace(StxCstCntrCnd, CstNm);
                S = S.Replace(StxPrjctCnd, PrjctNm);
                S = S.Replace(StxBName, BrNm);
            }
            return S;
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Besides layout, this connects the FormReady, BeforePrepare, ReportWillBeLoadInThread and
        /// FormClosed handlers that drive the report.
        /// </summary>
        private void InitializeComponent()
        {
            this.TvExtraFields = new XtrEnterDataGrid();
            this.BtType = new ObdavoDropDownButton();
            this.obdavoLabel3 = new ObdavoLabel();
            this.GrRp0 = new ObdavoGroupBox();
            this.NmbCount = new XtrNumeric();
            this.CmbPeriodType = new XtrDataCombo();
            this.NmbDuration = new XtrNumeric();
            this.SrhAccount = new XtrSearchData();
            this.obdavoLabel2 = new ObdavoLabel();
            this.obdavoLabel4 = new ObdavoLabel();
            this.SrhCostCenter = new XtrSearchData();
            this.obdavoLabel5 = new ObdavoLabel();
            this.SrhAgentGroup = new XtrSearchData();
            this.obdavoLabel6 = new ObdavoLabel();
            this.SrhUserGroup = new XtrSearchData();
            this.obdavoLabel7 = new ObdavoLabel();
            this.SrhProject = new XtrSearchData();
            this.obdavoLabel8 = new ObdavoLabel();
            this.SrhBranch = new XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtraFields)).BeginInit();
            this.GrRp0.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDuration)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.GrRp0);
            this.TbConsts.Controls.Add(this.BtType);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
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
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 481);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.BtType, 0);
            this.TbConsts.Controls.SetChildIndex(this.GrRp0, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(812, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.obdavoLabel8);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel7);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel6);
            this.TbMoreOptions.Controls.Add(this.SrhUserGroup);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel5);
            this.TbMoreOptions.Controls.Add(this.SrhAgentGroup);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.SrhCostCenter);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel2);
            this.TbMoreOptions.Controls.Add(this.SrhAccount);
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
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 155);
            this.GBx.Size = new System.Drawing.Size(812, 908);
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
            this.TbConditions.Size = new System.Drawing.Size(286, 385);
            this.TbConditions.Visible = true;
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
            this.GrpCustomize.Size = new System.Drawing.Size(812, 890);
            // 
            // TvExtraFields
            // 
            this.TvExtraFields.AfectRowSaveEvent = false;
            this.TvExtraFields.AllowAddRows = false;
            this.TvExtraFields.AllowDeleteRows = false;
            this.TvExtraFields.AllowRemoveSeparateCol = true;
            this.TvExtraFields.AllowUserToSortData = true;
            this.TvExtraFields.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TvExtraFields.AutoLoadData = true;
            this.TvExtraFields.AutoRecalculate = true;
            this.TvExtraFields.AutoSaveData = true;
            this.TvExtraFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvExtraFields.BackColorOddRows = System.Drawing.Color.White;
            this.TvExtraFields.BorderStyle = iGBorderStyle.Sunken;
            this.TvExtraFields.ClearOnNew = true;
            this.TvExtraFields.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvExtraFields.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvExtraFields.CurrencyField = "";
            this.TvExtraFields.CustomShowSource = "";
            this.TvExtraFields.Footer.Height = 16;
            this.TvExtraFields.IsNeeded = true;
            this.TvExtraFields.Location = new System.Drawing.Point(6, 19);
            this.TvExtraFields.MainField = "";
            this.TvExtraFields.MinRowsCount = 0;
            this.TvExtraFields.Name = "TvExtraFields";
            this.TvExtraFields.NeedToSetChange = true;
            this.TvExtraFields.ProcessEnter = false;
            this.TvExtraFields.ProcessTab = false;
            this.TvExtraFields.RecordGuideField = "";
            this.TvExtraFields.SaveinTable = "";
            this.TvExtraFields.ShowControlsInAllCells = false;
            this.TvExtraFields.ShowNumbers = true;
            this.TvExtraFields.Size = new System.Drawing.Size(791, 851);
            this.TvExtraFields.TabIndex = 0;
            this.TvExtraFields.UniqueRowKey = false;
            this.TvExtraFields.UseProgramStyle = true;
            this.TvExtraFields.WindowKey = "";
            this.TvExtraFields.Word = "";
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(796, 898);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(856, 971);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // BtType
            // 
            this.BtType.Id = BtTypeId;
            this.BtType.Location = new System.Drawing.Point(74, 310);
            this.BtType.Name = "BtType";
            this.BtType.Size = new System.Drawing.Size(207, 23);
            this.BtType.TabIndex = 79;
            this.BtType.Text = ReportTypeText;
            this.BtType.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = ObdavoLabel3Id;
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 310);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(63, 21);
            this.obdavoLabel3.TabIndex = 78;
            this.obdavoLabel3.Text = StxReportType;
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = StxReportType;
            // 
            // GrRp0
            // 
            this.GrRp0.BackColor = System.Drawing.Color.Transparent;
            this.GrRp0.Controls.Add(this.NmbCount);
            this.GrRp0.Controls.Add(this.CmbPeriodType);
            this.GrRp0.Controls.Add(this.NmbDuration);
            this.GrRp0.Location = new System.Drawing.Point(5, 29);
            this.GrRp0.Name = "GrRp0";
            this.GrRp0.RelatedControl = null;
            this.GrRp0.ReplasmentLabel = "";
            this.GrRp0.Size = new System.Drawing.Size(275, 160);
            this.GrRp0.TabIndex = 80;
            this.GrRp0.TabStop = false;
            this.GrRp0.Word = "";
            // 
            // NmbCount
            // 
            this.NmbCount.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbCount.EditorImage = null;
            this.NmbCount.Id = NmbCountId;
            this.NmbCount.LabelAreaWidthTemplate = NmbCountWidthTemplate;
            this.NmbCount.LabelText = StxCount;
            this.NmbCount.Location = new System.Drawing.Point(10, 49);
            this.NmbCount.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NmbCount.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NmbCount.Name = "NmbCount";
            this.NmbCount.Size = new System.Drawing.Size(185, 21);
            this.NmbCount.TabIndex = 50;
            this.NmbCount.TextEditorWidth = 99;
            this.NmbCount.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.NmbCount.Word = StxCount;
            // 
            // CmbPeriodType
            // 
            this.CmbPeriodType.ClearOnNew = false;
            this.CmbPeriodType.DataValue = null;
            this.CmbPeriodType.DefaultValue = null;
            this.CmbPeriodType.DisplayMemberIsTerm = false;
            this.CmbPeriodType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPeriodType.DroppedDown = false;
            this.CmbPeriodType.Editable = false;
            this.CmbPeriodType.FormatInfo = null;
            this.CmbPeriodType.FormatString = "";
            this.CmbPeriodType.FormattingEnabled = false;
            this.CmbPeriodType.Id = CmbPeriodTypeId;
            this.CmbPeriodType.IsNeeded = false;
            this.CmbPeriodType.LabelAreaWidthTemplate = CmbPeriodTypeWidthTemplate;
            this.CmbPeriodType.LabelText = StxPeriodType;
            this.CmbPeriodType.Location = new System.Drawing.Point(108, 16);
            this.CmbPeriodType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPeriodType.Name = "CmbPeriodType";
            this.CmbPeriodType.OrderField = OrderFieldName;
            this.CmbPeriodType.ReserveWord = "";
            this.CmbPeriodType.SaveInField = "";
            this.CmbPeriodType.SearchCondition = "";
            this.CmbPeriodType.Size = new System.Drawing.Size(150, 21);
            this.CmbPeriodType.Sorted = false;
            this.CmbPeriodType.SourceStatement = "";
            this.CmbPeriodType.TabIndex = 49;
            this.CmbPeriodType.TextEditorWidth = 98;
            this.CmbPeriodType.ValueMemberType = XtrValueMemberType.Number;
            this.CmbPeriodType.ValueType = XtrComboValueType.ValueMember;
            this.CmbPeriodType.Word = StxPeriodType;
            // 
            // NmbDuration
            // 
            this.NmbDuration.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbDuration.EditorImage = null;
            this.NmbDuration.Id = NmbDurationId;
            this.NmbDuration.LabelAreaWidthTemplate = NmbDurationWidthTemplate;
            this.NmbDuration.LabelText = StxDuration;
            this.NmbDuration.Location = new System.Drawing.Point(11, 16);
            this.NmbDuration.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.NmbDuration.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.NmbDuration.Name = "NmbDuration";
            this.NmbDuration.Size = new System.Drawing.Size(90, 21);
            this.NmbDuration.TabIndex = 47;
            this.NmbDuration.TextEditorWidth = 26;
            this.NmbDuration.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.NmbDuration.Word = StxDuration;
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = SrhAccountId;
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(18, 49);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(212, 21);
            this.SrhAccount.TabIndex = 0;
            this.SrhAccount.Text = SearchDefaultText;
            this.SrhAccount.TextEditorWidth = 206;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = ObdavoLabel2Id;
            this.obdavoLabel2.Location = new System.Drawing.Point(7, 33);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(177, 14);
            this.obdavoLabel2.TabIndex = 2;
            this.obdavoLabel2.Text = StxAccount;
            this.obdavoLabel2.Word = StxAccount;
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = ObdavoLabel4Id;
            this.obdavoLabel4.Location = new System.Drawing.Point(7, 76);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(177, 14);
            this.obdavoLabel4.TabIndex = 4;
            this.obdavoLabel4.Text = StxCostCenter;
            this.obdavoLabel4.Word = StxCostCenter;
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = SrhCostCenterId;
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(18, 92);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(212, 21);
            this.SrhCostCenter.TabIndex = 3;
            this.SrhCostCenter.Text = SearchDefaultText;
            this.SrhCostCenter.TextEditorWidth = 206;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = ObdavoLabel5Id;
            this.obdavoLabel5.Location = new System.Drawing.Point(7, 119);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(177, 14);
            this.obdavoLabel5.TabIndex = 6;
            this.obdavoLabel5.Text = StxAgentGroup;
            this.obdavoLabel5.Word = StxAgentGroup;
            // 
            // SrhAgentGroup
            // 
            this.SrhAgentGroup.ClearOnNew = true;
            this.SrhAgentGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentGroup.DefaultValue = "";
            this.SrhAgentGroup.Id = SrhAgentGroupId;
            this.SrhAgentGroup.IsNeeded = false;
            this.SrhAgentGroup.IsUnique = false;
            this.SrhAgentGroup.LabelAreaWidthTemplate = "";
            this.SrhAgentGroup.LabelTip = "";
            this.SrhAgentGroup.Location = new System.Drawing.Point(18, 135);
            this.SrhAgentGroup.MaxLength = 256;
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.RelatedLabel = null;
            this.SrhAgentGroup.SaveInField = "";
            this.SrhAgentGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentGroup.SearchCondition = "";
            this.SrhAgentGroup.SearchType = SearchType.Normal;
            this.SrhAgentGroup.Size = new System.Drawing.Size(212, 21);
            this.SrhAgentGroup.TabIndex = 5;
            this.SrhAgentGroup.Text = SearchDefaultText;
            this.SrhAgentGroup.TextEditorWidth = 206;
            this.SrhAgentGroup.Value = "";
            this.SrhAgentGroup.ValueEquation = "";
            this.SrhAgentGroup.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = ObdavoLabel6Id;
            this.obdavoLabel6.Location = new System.Drawing.Point(7, 162);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(177, 14);
            this.obdavoLabel6.TabIndex = 8;
            this.obdavoLabel6.Text = StxUserGroup;
            this.obdavoLabel6.Word = StxUserGroup;
            // 
            // SrhUserGroup
            // 
            this.SrhUserGroup.ClearOnNew = true;
            this.SrhUserGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhUserGroup.DefaultValue = "";
            this.SrhUserGroup.Id = SrhUserGroupId;
            this.SrhUserGroup.IsNeeded = false;
            this.SrhUserGroup.IsUnique = false;
            this.SrhUserGroup.LabelAreaWidthTemplate = "";
            this.SrhUserGroup.LabelTip = "";
            this.SrhUserGroup.Location = new System.Drawing.Point(18, 178);
            this.SrhUserGroup.MaxLength = 256;
            this.SrhUserGroup.Name = "SrhUserGroup";
            this.SrhUserGroup.RelatedLabel = null;
            this.SrhUserGroup.SaveInField = "";
            this.SrhUserGroup.SearchAutoType = ICardType.UsersGroups;
            this.SrhUserGroup.SearchCondition = "";
            this.SrhUserGroup.SearchType = SearchType.Normal;
            this.SrhUserGroup.Size = new System.Drawing.Size(212, 21);
            this.SrhUserGroup.TabIndex = 7;
            this.SrhUserGroup.Text = SearchDefaultText;
            this.SrhUserGroup.TextEditorWidth = 206;
            this.SrhUserGroup.Value = "";
            this.SrhUserGroup.ValueEquation = "";
            this.SrhUserGroup.Word = "";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = ObdavoLabel7Id;
            this.obdavoLabel7.Location = new System.Drawing.Point(7, 205);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(177, 14);
            this.obdavoLabel7.TabIndex = 10;
            this.obdavoLabel7.Text = StxProjects;
            this.obdavoLabel7.Word = StxProjects;
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = SrhProjectId;
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(18, 221);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(212, 21);
            this.SrhProject.TabIndex = 9;
            this.SrhProject.Text = SearchDefaultText;
            this.SrhProject.TextEditorWidth = 206;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.Id = ObdavoLabel8Id;
            this.obdavoLabel8.Location = new System.Drawing.Point(7, 248);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(177, 14);
            this.obdavoLabel8.TabIndex = 12;
            this.obdavoLabel8.Text = StxBranches;
            this.obdavoLabel8.Word = StxBranches;
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = SrhBranchId;
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(18, 264);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(212, 21);
            this.SrhBranch.TabIndex = 11;
            this.SrhBranch.Text = SearchDefaultText;
            this.SrhBranch.TextEditorWidth = 206;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // AccountsCrossReports
            // 
            this.AllowAddField = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 1063);
            this.Name = "AccountsCrossReports";
            this.Text = "AccountsCrossReports";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = StxAccountsCrossReports;
            this.ReportWillBeLoadInThread += new System.EventHandler(this.AccountsCrossReports_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.AccountsCrossReports_FormReady);
            this.BeforePrepare += new System.EventHandler(this.AccountsCrossReports_BeforePrepare);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.AccountsCrossReports_FormClosed);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtraFields)).EndInit();
            this.GrRp0.ResumeLayout(false);
            this.GrRp0.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDuration)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Holds the report type toggles added by AddReportType.
        /// </summary>
        private ObdavoDropDownButton BtType;
        private ObdavoLabel obdavoLabel3;
        private ObdavoGroupBox GrRp0;
        /// <summary>
        /// Range 1–1000, default 1. It multiplies the bucket index in column headers and is passed
        /// as the duration parameter.
        /// </summary>
        private XtrNumeric NmbDuration;
        /// <summary>
        /// Its two items come from the constructor, and its text becomes IndexFieldText when the
        /// statement is built.
        /// </summary>
        private XtrDataCombo CmbPeriodType;
        /// <summary>
        /// Range 1–1000, default 10. It is multiplied by the duration for the header of buckets
        /// below -4 and passed as the count parameter.
        /// </summary>
        private XtrNumeric NmbCount;
        private XtrSearchData SrhAccount;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhCostCenter;
        private ObdavoLabel obdavoLabel5;
        private XtrSearchData SrhAgentGroup;
        private ObdavoLabel obdavoLabel8;
        private XtrSearchData SrhBranch;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData SrhProject;
        private ObdavoLabel obdavoLabel6;
        private XtrSearchData SrhUserGroup;
        private XtrEnterDataGrid TvExtraFields;
    }
}
