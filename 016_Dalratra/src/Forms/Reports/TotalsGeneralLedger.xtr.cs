/*
 * Builds a general-ledger totals report for one account and its child accounts, for the accounts
 * listed under a dynamic card, or for a cost center. FormReady registers the columns and options.
 * ReportWillBeLoad resets the shared totals and calls StartReport, which calls LoadDetails, which
 * calls AddAccount. AddAccount recurses through child accounts, adds opening balances through
 * AddPreviusBalance, builds SQL from MyCondt and PrepareSelectStatement, and passes each result to
 * LoadFromTbl, which calls AddRow for each row. AllDebit, AllCredit and PreviusBalance accumulate
 * across all of these calls. The footer is built only after they finish, so the order of these
 * calls matters.
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{

    public partial class TotalsGeneralLedger : FinalReport
    {
        /// <summary>
        /// Report-wide debit total in the report currency, summed over every account and currency
        /// by LoadFromTbl and AddPreviusBalance. ReportWillBeLoad zeroes it before each run and
        /// reads it afterwards for the footer, so it must not be reset between AddAccount calls.
        /// </summary>
        private double AllDebit;
        /// <summary>
        /// Credit counterpart of AllDebit, with the same lifetime. A negative opening balance is
        /// added here as a positive amount.
        /// </summary>
        private double AllCredit;
        /// <summary>
        /// Sum of the signed opening balances (Value1) that AddPreviusBalance adds across all
        /// accounts and currencies. Positive means a debit opening, negative a credit opening. Zero
        /// makes ReportWillBeLoad skip the opening-balance footer lines.
        /// </summary>
        private double PreviusBalance;
        /// <summary>
        /// Rate parsed from NmbRate.Text in StartReport. It multiplies credits in the conversion
        /// expression and divides the opening totals in LoadFromTbl, so it must be set before
        /// LoadDetails runs.
        /// </summary>
        private double RpRate;
        /// <summary>
        /// Table expression that every query selects from. It is set once per run in
        /// ReportWillBeLoad before StartReport, because AddAccount, AccountMvCurrs and
        /// AccountPrevuisBalance all concatenate it into their SQL.
        /// </summary>
        private string Src;
        /// <summary>
        /// Copy of the DetailCurrency option, refreshed at the start of LoadDetails. When true,
        /// each account is split per currency and the raw CurrDebit column is selected instead of
        /// converted amounts.
        /// </summary>
        private bool DetailCurrency;
        /// <summary>
        /// True when the report currency equals the default currency, compared case-insensitively
        /// in StartReport. Together with RateByDate it decides which conversion expression the
        /// queries use.
        /// </summary>
        private bool IsMainCr;
        /// <summary>
        /// Copy of the RateByDate option, taken in StartReport. When the report currency is not the
        /// main one and this is true, credits use the conversion column instead of RpRate.
        /// </summary>
        private bool RateByDate;
        /// <summary>
        /// Recomputed for each leaf account in AddAccount from ExtraFields. AddRow calls
        /// LoadExtraFieldsRow only when it is true.
        /// </summary>
        private bool WithExtraFields;
        /// <summary>
        /// Cache behind EntryTerm; empty means the term has not been translated yet.
        /// </summary>
        private string trmentrY;

        /// <summary>
        /// Sets the defaults the first run reads: zero totals, an empty source, the report currency
        /// treated as the main one, and no per-currency split. The printing tab is also hidden.
        /// </summary>
        public TotalsGeneralLedger()
        {
            InitializeComponent();

            AllDebit = 0.0;
            AllCredit = 0.0;
            PreviusBalance = 0.0;
            RpRate = 0.0;
            Src = "";
            DetailCurrency = false;
            IsMainCr = true;
            RateByDate = false;
            WithExtraFields = false;
            trmentrY = "";
            TbPrinting.Visible = false;
            // Applied only when the user's group keeps financial reports separate. The cost
            // center, project and branch boxes are passed so the group rules can act on them; no
            // fourth control is given.
            if (UserProperties.Group.SeparateFinancialReports)
                ReportsTools.PrepareReportWithGroupRules(this, SrhMainCost, SrhProject, SrhBranch, null);
        }

        /// <summary>
        /// Registers the report's columns, options and printed parameters. It runs from FormReady.
        /// The option keys added here are read back through this[...] and ChkOptions[...], so
        /// renaming a key means changing every reader as well.
        /// </summary>
        private void LocalLoad()
        {
            // Each AddField call gives the column key used by AddRow and PrepareSelectStatement, a
            // caption, a flag and, for dates and amounts, a display format from
            // DatabaseProperties.
            AddField("TransDate", "اليومية", false, DatabaseProperties.DateFormat);
            AddField("ExtraFieldText1", "كود الحساب", true);
            AddField("GeneralComment", "ملاحظة عامة", false);
            AddField("EntryComment", "ملاحظة خاصة", false);
            AddField("CurrDebit", "Debit", true, DatabaseProperties.ValuesFormat);
            AddField("CurrCredit", "Credit", true, DatabaseProperties.ValuesFormat);
            AddField("CurrName", "CurrName", true);
            AddField("TransNo", "رقم القيد", false);
            AddField("Balance", "الرصيد", false, DatabaseProperties.ValuesFormat);
            AddField("Balance123", "Balance123", true, DatabaseProperties.ValuesFormat);
            AddField("EntryTitle", "شرح اليومية", false);
            AddField("Comment", "Comment", false);
            AddField("AccountName", "AccountName", false);
            AddField("TransCode", "TransCode", false);
            AddField("TransNum", "TransNum", false);
            AddField("Rate", "Rate", false, DatabaseProperties.RateFormat);
            AddField("Debit", "مدين", false, DatabaseProperties.ValuesFormat);
            AddField("Credit", "دائن", false, DatabaseProperties.ValuesFormat);
            AddField("CurrBalance", "CurrBalance", false, DatabaseProperties.ValuesFormat);
            AddField("ConstBrn", "ConstBrn", false, DatabaseProperties.ValuesFormat);
            AddField("ExpenseRevenue", "قيمة الحركة", false);
            AddField("AccountBalance", "رصيد الحساب", false);
            AddField("ProjectID", "ProjectID", false);
            AddField("CostCenterID", "مركز التكلفة", false);
            AddField("BranchID", "BranchID", false);
            AddField("BrranchName", "BrranchName", false);
            AddField("ConstTransCode", "ConstTransCode", false);
            AddField("AccountID", "AccountName", false);
            // The DebitCr caption joins two translated terms with " :: ". This call passes one
            // more boolean than the other AddField calls.
            AddField("DebitCr", this.Term("كود الحساب") + " :: " + Term("AccountName"), false, false);
            AddField("CategoryA", "تصنيف A", false);
            AddField("CategoryB", "تصنيف B", false);
            AddField("CategoryC", "تصنيف C", false);
            AddField("CategoryD", "تصنيف D", false);
            AddField("CategoryE", "تصنيف E", false);
            // Each option takes a key, a caption and its initial checked state. WithPreviusBalance
            // and ShowTotals start checked.
            ChkOptions.AddChoice("WithPreviusBalance", "اظهر الرصيد السابق", true);
            ChkOptions.AddChoice("TotalsInFooter", "اظهر التجميع في التذييل", false);
            ChkOptions.AddChoice("DetailCurrency", "تفصيل المعاملات العملات", false);
            ChkOptions.AddChoice("ShowTotals", "اظهر اجمالي", true);
            ChkOptions.AddChoice("Group", "Group", false);
            // The RateByDate option defaults to the general setting of the same name. StartReport
            // copies it into the RateByDate field on every run.
            ChkOptions.AddChoice("RateByDate", "معدل الاصدار", DatabaseProperties.GeneralProperties.GetBoolean("RateByDate"));
            // When checked, LoadFromTbl appends a bold italic totals row after each account or
            // currency block that returned rows.
            ChkOptions.AddChoice("EacrEntryRecored", Translator.Term("اظهر كل معاملة مستقلة"), false);
            ChkOptions.AddChoice("FooterTotalToTheEnd", Translator.Term("اظهر التجميع في نهاية الصفحة"), false);
            eTv.Details.GroupBox.Visible = true;
            // Report parameters with their captions, added after the options.
            AddParametr("DateFrom", "To.التحليل.من ");
            AddParametr("DateTo", "التاريخ To.");
            AddParametr("AccountID123", "كود الحساب");
        }
        /// <summary>
        /// Runs once the base form is ready. It adds the card button, lets the grid build its
        /// groups automatically, then registers the fields.
        /// </summary>
        private void TotalsGeneralLedger_FormReady(object sender, EventArgs e)
        {
            // The button opens the reconciliation form for whatever value SrhAccount holds, as a
            // normal account.
            AddRpButton("البطاقة", "buton", ProgramIcons.CardsAccount).Click += GeneralLadgerXtr_Click;
            eTv.AutoPrepareGroups = true;
            LocalLoad();
        }
        private void GeneralLadgerXtr_Click(object sender, EventArgs e)
        {
            new Forms.DataEntry.Tools.RelatedForm.FrmReconciliation().ShowMe(ICardType.NormalAccounts, SrhAccount.Value);
        }

        /// <summary>
        /// Runs before each report load and fills both the detail grid and the footer. Everything
        /// after StartReport relies on the totals that StartReport has just accumulated.
        /// </summary>
        private void TotalsGeneralLedger_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
            // Called first, before any query of this run reads the entries.
            DatabaseValues.CheckAllEntries();
            // Whether footer totals appear at the end of the page follows the FooterTotalToTheEnd
            // option.
            eTv.ShowTotals = this["FooterTotalToTheEnd"];
            // The totals are reset only here, because the recursive AddAccount adds into them for
            // every account and currency of the run.
            AllCredit = 0.0;
            AllDebit = 0.0;
            PreviusBalance = 0.0;
            // Points the grid's recalculation at CurrDebit as the positive column, CurrCredit as
            // the negative column and Balance as the result, with the rate from NmbRate.
            // LoadDetails later changes that rate to 0 when currencies are split.
            var recalcCol = new CalcCol();
            recalcCol.PosetiveCol = "CurrDebit";
            recalcCol.Necative = "CurrCredit";
            recalcCol.BalanceCol = "Balance";
            recalcCol.Rate = NmbRate.Value;
            eTv.Details.RecalcCol = recalcCol;
            eTv.Details.ReadRateField = false;
            // Admin users read through a subquery that also exposes Balance under the Debit and
            // Credit names. Other users read #Before directly, and MyCondt and AddAccount add the
            // group filter for them.
            Src = DatabaseValues.IsAdminGroup ? @"(Select *,Balance as Debit,Balance as Credit from #Before)" : "#Before";
            // Fills the detail rows and, as side effects, sets DetailCurrency, AllDebit, AllCredit
            // and PreviusBalance, which the following lines read.
            StartReport(eTv);
            // Uses the DetailCurrency value that LoadDetails just refreshed, not the value from
            // the previous run.
            eTv.Panel2Collapsed = DetailCurrency;
            // The footer is rebuilt from scratch on every run, so its old columns and rows must be
            // cleared before either layout adds new ones.
            eTv.Footer.Cols.Clear();
            eTv.Footer.Rows.Clear();
            // TotalsInFooter switches to a table footer built by LoadTotalsFooter. Otherwise the
            // footer shows labelled totals.
            if (this["TotalsInFooter"])
            {
                eTv.FooterValuesType = ReportGridFooterValues.Col0TermCol1Value;
                LoadTotalsFooter();
            }
            else
            {
                eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
                // Opening-balance lines appear only when the option is on and the net opening
                // balance is not zero. AddPreviusBalance already added that balance into AllDebit
                // or AllCredit, so it is taken out again here. With AllDebit 1000, AllCredit 400
                // and PreviusBalance 150, the lines show debit 850 and credit 400. With
                // PreviusBalance -200, the credit line shows AllCredit minus 200.
                if (this["WithPreviusBalance"] && PreviusBalance != 0.0)
                {
                    if (PreviusBalance > 0.0)
                        eTv.AddFooterValue(AllDebit - PreviusBalance, this.Term("Debit") + "(" + Term("الرصيد السابق") + ")", DatabaseProperties.ValuesFormat);
                    else
                        eTv.AddFooterValue(AllDebit, this.Term("Debit") + "(" + Term("الرصيد السابق") + ")", DatabaseProperties.ValuesFormat);
                    if (PreviusBalance < 0.0)
                        eTv.AddFooterValue(AllCredit - PreviusBalance * -1.0, this.Term("Credit") + "(" + Term("الرصيد السابق") + ")", DatabaseProperties.ValuesFormat);
                    else
                        eTv.AddFooterValue(AllCredit, this.Term("Credit") + "(" + Term("الرصيد السابق") + ")", DatabaseProperties.ValuesFormat);
                }
                // These totals include any opening balance. Balance is AllDebit minus AllCredit,
                // for example 1000 - 400 = 600.
                eTv.AddFooterValue("Debit", AllDebit, DatabaseProperties.ValuesFormat);
                eTv.AddFooterValue("Credit", AllCredit, DatabaseProperties.ValuesFormat);
                eTv.AddFooterValue("Balance", AllDebit - AllCredit, DatabaseProperties.ValuesFormat);
                eTv.Footer.Height = 50;
                eTv.Footer.SetColsWidth();
                // The added auto-group row shows the side with the larger total and the difference
                // written in words for the report currency, for example the Debit term, " :: ",
                // then the words for 600. Equal totals take the Credit label.
                var Rw = eTv.Footer.Rows.Add();
                Rw.Type = iGRowType.AutoGroupRow;
                Rw.RowTextCell.Value = ((AllDebit > AllCredit ? ProgramLanguage.Term("Debit") : ProgramLanguage.Term("Credit"))) + " :: " + NumberToString.GetNumberStringForCurrency(AllDebit - AllCredit, SrhCurrency.Value, DatabaseProperties.ValuesFormat, true);
                // The same text also goes to the preview footer under the translated Result term,
                // at this row's index.
                AddPreviewFooterValue(this.Term("Result"), Rw.RowTextCell.Value, Rw.Index, -1);
            }
        }

        /// <summary>
        /// Builds the table footer for the TotalsInFooter option. Every detail row, including
        /// opening-balance and totals rows, is passed to the collection with its entry title,
        /// currency name and four amounts, with the last two slots set to 0. A caption row is then
        /// written, followed by one footer row per item the collection yields.
        /// </summary>
        private void LoadTotalsFooter()
        {
            var RwTlsV = new String2Double6Collection();
            foreach (iGRow Row in eTv.Details.Rows)
                RwTlsV.AddValues(Row.Cells["EntryTitle"].Value, Row.Cells["CurrName"].Value, Row.Cells["Debit"].Value, Row.Cells["Credit"].Value, Row.Cells["CurrDebit"].Value, Row.Cells["CurrCredit"].Value, 0, 0);
            // The cell names used below must match these column keys. The title column is keyed by
            // its untranslated caption.
            eTv.Footer.AddColumn("شرح اليومية", "شرح اليومية", 120);
            eTv.Footer.AddColumn("CurrID", "CurrID", 120);
            eTv.Footer.AddColumn("CurrDebit", "مدين", 120, DatabaseProperties.ValuesFormat);
            eTv.Footer.AddColumn("CurrCredit", "دائن", 120, DatabaseProperties.ValuesFormat);
            eTv.Footer.AddColumn("Debit", "Debit", 120, DatabaseProperties.ValuesFormat);
            eTv.Footer.AddColumn("Credit", "Credit", 120, DatabaseProperties.ValuesFormat);
            var iGr = eTv.Footer.Rows.Add();
            // The first footer row holds the translated column captions.
            iGr.Cells["شرح اليومية"].Value = Term("شرح اليومية");
            iGr.Cells["CurrID"].Value = Term("CurrID");
            iGr.Cells["Debit"].Value = Term("مدين");
            iGr.Cells["Credit"].Value = Term("دائن");
            iGr.Cells["CurrDebit"].Value = Term("Debit");
            iGr.Cells["CurrCredit"].Value = Term("Credit");
            // Text1 and Text2 fill the title and currency cells. Number1 to Number4 fill Debit,
            // Credit, CurrDebit and CurrCredit, in the order the values were passed to AddValues.
            foreach (var RwT in RwTlsV)
            {
                var iGr2 = eTv.Footer.Rows.Add();
                iGr2.Cells["شرح اليومية"].Value = RwT.Text1;
                iGr2.Cells["CurrID"].Value = RwT.Text2;
                iGr2.Cells["Debit"].Value = RwT.Number1;
                iGr2.Cells["Credit"].Value = RwT.Number2;
                iGr2.Cells["CurrDebit"].Value = RwT.Number3;
                iGr2.Cells["CurrCredit"].Value = RwT.Number4;
            }
        }

        /// <summary>
        /// Adds the date range, then one header line for each filter whose Value is not empty, as
        /// its label and displayed text. Account and cost center use their separate label controls;
        /// the other filters use their own LabelText.
        /// </summary>
        private void LoadHead()
        {
            AddDateToHeaders(true);
            if (SrhAccount.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel11.Text + " : " + SrhAccount.Text);
            if (SrhMainCost.Value.Length > 0)
                AddValueToHeader(0, obdavoLabel2.Text + " : " + SrhMainCost.Text);
            if (SrhProject.Value.Length > 0)
                AddValueToHeader(0, SrhProject.LabelText + " : " + SrhProject.Text);
            if (SrhBranch.Value.Length > 0)
                AddValueToHeader(0, SrhBranch.LabelText + " : " + SrhBranch.Text);
            if (SrhAgent.Value.Length > 0)
                AddValueToHeader(0, SrhAgent.LabelText + " : " + SrhAgent.Text);
        }

        /// <summary>
        /// Translates the default entry title on first use and caches it in trmentrY. AddRow uses
        /// it for rows without an EntryTitle.
        /// </summary>
        private string EntryTerm => string.IsNullOrEmpty(trmentrY) ? trmentrY = Translator.Term("يومية") : trmentrY;

        /// <summary>
        /// Cost-center filter on the CostCenterID column for the current SrhMainCost value. It is
        /// empty when no cost center is chosen, and MyCondt then adds nothing for it.
        /// </summary>
        private string LoadCondition
        {
            get
            {
                string Str = "";
                if (SrhMainCost.Value.Length > 0)
                {
                    Str = DatabaseValues.CostCenterCondition(SrhMainCost.Value, "CostCenterID");
                }
                return Str;
            }
        }

        /// <summary>
        /// Always returns a new empty list. AddAccount passes it to GetExtraFielsStatement.
        /// </summary>
        private List<TowStringsValue> RplsPrmts
        {
            get
            {
                var Rpls = new List<TowStringsValue>();
                return Rpls;
            }
        }

        /// <summary>
        /// Sets the per-run values before LoadDetails builds any query. IsMainCr, RateByDate and
        /// RpRate all feed the conversion expression in AddAccount and AccountPrevuisBalance, so
        /// calling LoadDetails earlier would build SQL with the previous run's values.
        /// </summary>
        private void StartReport(Dalratra.Controls.ViewData.ObdavoReportGrid Tv)
        {
            IsMainCr = SrhCurrency.Value.ToLowerInvariant() == DatabaseProperties.DefaultCurrency.ToLowerInvariant();
            RateByDate = ChkOptions["RateByDate"].Checked;
            LoadHead();
            // RpRate is parsed from NmbRate's text, while other code reads NmbRate.Value directly.
            RpRate = EnCoding.Val(NmbRate.Text);
            LoadDetails(Tv);
        }

        /// <summary>
        /// Clears the detail rows, sets up the grouping, loads the accounts through AddAccount,
        /// then groups the grid.
        /// </summary>
        private void LoadDetails(Dalratra.Controls.ViewData.ObdavoReportGrid Tv)
        {
            Tv.Details.Rows.Clear();
            // DetailCurrency is refreshed here so that AddAccount and ReportWillBeLoad see this
            // run's choice.
            DetailCurrency = ChkOptions["DetailCurrency"].Checked;
            // AddRow and the totals rows write the parent key into AccountID, so a hidden column
            // is created when the field list has none.
            if (!Tv.Details.Cols.KeyExists("AccountID"))
            {
                Tv.Details.Cols.Add("AccountID", "");
                Tv.Details.Cols["AccountID"].Visible = false;
            }

            // Rows are grouped by account name when a dynamic card value longer than five
            // characters is chosen, or when the chosen account has child accounts, since both
            // cases put several accounts in one report. Otherwise the group box is shown unless
            // currencies are split.
            if (SrhDCard.Value.Length > 5 || SrhAccount.Value.Length > 0 && DatabaseValues.AccountSonsCount(SrhAccount.Value) > 0)
            {
                if (Tv.Details.Cols.KeyExists("AccountName"))
                    Tv.Details.GroupObject.Add("AccountName");
            }
            else if (!DetailCurrency)
            {
                Tv.Details.GroupBox.Visible = true;
            }

            // With currencies split, a CurrName column is added if missing and also used as a
            // grouping level.
            if (DetailCurrency)
            {
                if (!Tv.Details.Cols.KeyExists("CurrName"))
                    Tv.AddCol("CurrName", Translator.Term("العملة الفرعية"), 200);
                Tv.Details.GroupObject.Add("CurrName");
            }

            // For a dynamic card, every main account with SourceType 0 whose IncomeList contains
            // the card value between commas is loaded in turn; a value X matches an IncomeList
            // such as ",A,X,B,". Otherwise a single AddAccount call loads the chosen account, or
            // the cost center value when no account is chosen.
            if (SrhDCard.Value.Length > 5)
            {
                var ReDt = SpFun.GetTBReader(@"Select AccountID From Accounts Where SourceType=0 And MainAccount=1 And IncomeList Like '%," + SrhDCard.Value + ",%'", DataAccessingType.LocalOnly);
                while (ReDt.Read())
                    AddAccount(ReDt.GetString("AccountID"), Tv, "", "");
            }
            else
                AddAccount((SpFun.NoText(SrhAccount.Value) ? SrhMainCost.Value : SrhAccount.Value), Tv, "", "");
            Tv.Details.SetColsWidth();
            // The recalculation rate is 0 when currencies are split; otherwise it is NmbRate's
            // value.
            Tv.Details.RecalcCol.Rate = ChkOptions["DetailCurrency"].Checked ? 0.0 : NmbRate.Value;
            // Grouping runs only after all rows, including opening-balance and totals rows, have
            // been added.
            Tv.Group();
        }

        /// <summary>
        /// Shorthand that always includes the date condition.
        /// </summary>
        private string MyCondt(bool WithAnd)
        {
            return MyCondt(WithAnd, true);
        }

        /// <summary>
        /// Appends one detail row for a query row and copies values into cells by name. Blnce is
        /// the running balance computed by LoadFromTbl, and MainKey is the parent account label,
        /// empty for a top-level account. AllDebit and AllCredit are not touched here.
        /// </summary>
        private iGRow AddRow(DataRow Dr, Dalratra.Controls.ViewData.ObdavoReportGrid GTv, string MainKey, string MainCurr, double Blnce)
        {
            var tbl = GTv.Details.Rows.Add();
            // Amounts are copied only when present, so empty amounts leave their cells unset
            // instead of writing a blank.
            if (!SpFun.NoText(Dr["DebitN"])) tbl.Cells["CurrDebit"].Value = Dr["DebitN"];
            if (!SpFun.NoText(Dr["CreditN"])) tbl.Cells["CurrCredit"].Value = Dr["CreditN"];
            if (!SpFun.NoText(Dr["Debit"])) tbl.Cells["Debit"].Value = Dr["Debit"];
            if (!SpFun.NoText(Dr["Credit"])) tbl.Cells["Credit"].Value = Dr["Credit"];
            tbl.Cells["Rate"].Value = Dr["Rate(currency.Conversion)"];
            tbl.Cells["BrranchName"].Value = Dr["branch.EnName"];
            tbl.Cells["TransNo"].Value = Dr["TransNo"];
            tbl.Cells["TransDate"].Value = Dr["FullDate"];
            // Balance123 is the row's own currency movement: CurrDebit 50 with no credit gives 50.
            // Both cells are read back through CNumber.
            tbl.Cells["Balance123"].Value = SpFun.CNumber(tbl.Cells["CurrDebit"].Value) - SpFun.CNumber(tbl.Cells["CurrCredit"].Value);
            tbl.Cells["Balance"].Value = Blnce;
            tbl.Cells["ConstBrn"].Value = Dr["ConstBrn"];
            // Project, branch and cost center are shown as "code // name", and only when the row
            // carries the matching ID.
            if (!SpFun.NoText(Dr["ProjectID"])) tbl.Cells["ProjectID"].Value = Dr["ProjectCode"].ToString() + " // " + Dr["ProjectName"].ToString();
            if (!SpFun.NoText(Dr["BranchID"])) tbl.Cells["BranchID"].Value = Dr["BranchCode"].ToString() + " // " + Dr["BranchName"].ToString();
            if (!SpFun.NoText(Dr["CostCenterID"])) tbl.Cells["CostCenterID"].Value = Dr["CostCenterCode"].ToString() + " // " + Dr["CostCenterName"].ToString();
            // A missing entry title is replaced by the cached EntryTerm.
            if (SpFun.NoText(Dr["EntryTitle"]))
                tbl.Cells["EntryTitle"].Value = EntryTerm;
            else
                tbl.Cells["EntryTitle"].Value = Dr["EntryTitle"];
            tbl.Cells["CurrName"].Value = Dr["CurrName"];
            if (!SpFun.NoText(Dr["ExtraFieldID1"])) tbl.Cells["ExtraFieldText1"].Value = SpFun.CString(Dr["GeneralComment"]) + " // " + SpFun.CString(Dr["EntryComment"]);
            tbl.Cells["DebitCr"].Value = Dr["DebitCr"];
            tbl.Cells["AccountName"].Value = Dr["AccountName"];
            tbl.Cells["TransCode"].Value = Dr["TransCode"];
            tbl.Cells["TransNum"].Value = Dr["TransNum"];
            // AccountID holds the parent label, which ties child-account rows to their parent.
            tbl.Cells["AccountID"].Value = MainKey;
            tbl.Cells["ExpenseRevenue"].Value = Dr["ExpenseRevenue"];
            tbl.Cells["AccountBalance"].Value = Dr["AccountBalance"];
            tbl.Cells["ConstTransCode"].Value = Dr["ConstTransCode"];
            tbl.Cells["TransDate"].Value = Dr["FullDate"];
            tbl.Cells["ExtraFieldText1"].Value = Dr["ExtraFieldText1"];
            tbl.Cells["GeneralComment"].Value = Dr["GeneralComment"];
            tbl.Cells["EntryComment"].Value = Dr["EntryComment"];
            tbl.Cells["CategoryA"].Value = Dr["CategoryA"];
            tbl.Cells["CategoryB"].Value = Dr["CategoryB"];
            tbl.Cells["CategoryC"].Value = Dr["CategoryC"];
            tbl.Cells["CategoryD"].Value = Dr["CategoryD"];
            tbl.Cells["CategoryE"].Value = Dr["CategoryE"];
            // Extra field values are loaded only when the current leaf account has extra fields.
            if (WithExtraFields) LoadExtraFieldsRow(tbl, Dr);
            return tbl;
        }

        /// <summary>
        /// Turns one query result into detail rows for one account, or one account currency. The
        /// running balances start from the opening totals that AddPreviusBalance put into
        /// LocalDebit and LocalCredit. Each row's amounts are also added to the report-wide totals.
        /// </summary>
        private void LoadFromTbl(string ForAccountID, DataTable Dt, Dalratra.Controls.ViewData.ObdavoReportGrid Tv, string MainKey, string MainCurr, double LocalDebit, double LocalCredit)
        {
            // A conformity record is created for the account, report currency and date range
            // against the detail grid, and every row's date is added to it below.
            var Cfs = new AccountConformities(ForAccountID, SrhCurrency.Value, EDFDate.DateValue, EDToDate.DateValue, eTv.Details);
            Cfs.ExtraValuesToLoad.Add(new TowStringsValue("AccountID", MainKey));
            iGRow Rw;
            // CDebit and CCridet run over the Debit and Credit cells to give CurrBalance. CrDebit
            // and CrCridet run over the raw DebitN and CreditN for the totals row and start from
            // the opening totals divided by RpRate. When RpRate is 0 these divisions give
            // infinity, or NaN for a zero total, because double division does not throw.
            double CDebit = LocalDebit;
            double CrDebit = LocalDebit / RpRate;
            double CCridet = LocalCredit;
            double CrCridet = LocalCredit / RpRate;

            // A null table adds nothing, although the conformity record above has already been
            // created.
            if (Dt is null) return;
            foreach (DataRow Dr in Dt.Rows)
            {
                // Both branches add DebitN and CreditN into the local and report totals. They
                // differ only in that, for the report currency, the report totals are read through
                // CNumber instead of NumberValue.
                if (Dr["CurrencyCode"].ToString() != SrhCurrency.Value)
                {
                    LocalCredit += NumberValue(Dr["CreditN"]);
                    LocalDebit += NumberValue(Dr["DebitN"]);
                    AllDebit += NumberValue(Dr["DebitN"]);
                    AllCredit += NumberValue(Dr["CreditN"]);
                }
                else
                {
                    AllDebit += SpFun.CNumber(Dr["DebitN"]);
                    AllCredit += SpFun.CNumber(Dr["CreditN"]);
                    LocalCredit += NumberValue(Dr["CreditN"]);
                    LocalDebit += NumberValue(Dr["DebitN"]);
                }
                Cfs.AddConformity(SpFun.CDate(Dr["FullDate"]));
                // The balance passed is the running local balance after this row. With an opening
                // debit of 100, a row with DebitN 50 gives 150, and a following row with CreditN
                // 30 gives 120.
                Rw = AddRow(Dr, Tv, MainKey, MainCurr, LocalDebit - LocalCredit);
                // Read back from the cells AddRow has just filled.
                CDebit += SpFun.CNumber(Rw.Cells["Debit"].Value);
                CCridet += SpFun.CNumber(Rw.Cells["Credit"].Value);
                Rw.Cells["CurrBalance"].Value = CDebit - CCridet;
                CrDebit += SpFun.CNumber(Dr["DebitN"]);
                CrCridet += SpFun.CNumber(Dr["CreditN"]);
            }
            // Added only when the per-entry option is on and the query returned rows. The row goes
            // to the end of the detail grid, after the block it totals.
            if (ChkOptions["EacrEntryRecored"].Checked && Dt.Rows.Count > 0)
            {
                var Rw0 = eTv.Details.Rows.Add();
                // The fixed key and Sortable set to false keep this row identifiable and exclude
                // it from sorting.
                Rw0.Key = "TotalTitle";
                Rw0.Sortable = false;
                foreach (iGCell cell in Rw0.Cells)
                    cell.BackColor = ProgramProperties.StyleFormColor;
                Rw0.CellStyle.Font = new Font(Tv.Font, FontStyle.Bold | FontStyle.Italic);
                // Identity columns are copied from the first result row.
                Rw0.Cells["AccountName"].Value = Dt.Rows[0]["AccountName"];
                Rw0.Cells["TransCode"].Value = Dt.Rows[0]["TransCode"];
                Rw0.Cells["TransNum"].Value = Dt.Rows[0]["TransNum"];
                Rw0.Cells["AccountID"].Value = MainKey;
                Rw0.Cells["Debit"].Value = CDebit;
                Rw0.Cells["CurrDebit"].Value = CrDebit;
                Rw0.Cells["Credit"].Value = CCridet;
                Rw0.Cells["CurrCredit"].Value = CrCridet;
                // The totals-row balance uses the raw DebitN and CreditN totals, including the
                // opening totals divided by RpRate.
                Rw0.Cells["Balance"].Value = CrDebit - CrCridet;
                Rw0.Cells["TransNo"].Value = Dt.Rows[0]["TransNo"];
                Rw0.Cells["CurrName"].Value = Dt.Rows[0]["CurrName"];
            }
        }

        /// <summary>
        /// Builds the SQL filter text that the account queries share, from the search boxes and the
        /// base form's conditions. WithAnd means the text will follow an existing condition, so
        /// pieces are joined with "and". With WithAnd false, the first piece is written bare and
        /// the search filters open their own Where. WithDate false leaves out the date range, which
        /// AccountPrevuisBalance needs because it sets its own date bound.
        /// </summary>
        private string MyCondt(bool WithAnd, bool WithDate)
        {
            string Condt = "";
            string tmpCt = LoadCondition;
            if (tmpCt.Length > 0)
            {
                // Even when the caller expects no leading And, one is put before the cost-center
                // filter if an account value longer than five characters is chosen or currencies
                // are split.
                if (!WithAnd && (SrhAccount.Value.Length > 5 || ChkOptions["DetailCurrency"].Checked))
                    Condt += " And ";
                Condt += "(" + tmpCt + ")";
            }
            if (WithDate)
            {
                tmpCt = GetDateCondition("TransDate");
                if (tmpCt.Length > 0)
                {
                    // Condt.Length > 1 is the test for whether an earlier piece has already been
                    // written.
                    if (WithAnd || Condt.Length > 1)
                        Condt += " and ( " + tmpCt + ")";
                    else
                        Condt += @"(" + tmpCt + ")";
                }
            }

            // The source, posting and extra conditions come from the base form and are joined in
            // the same way as the date condition.
            tmpCt = SourceCondition;
            if (tmpCt.Length > 0)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " and ( " + tmpCt + ")";
                else
                    Condt += @"(" + tmpCt + ")";
            }

            tmpCt = GetPostedRole("TransDate");
            if (tmpCt.Length > 0)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " and ( " + tmpCt + ")";
                else
                    Condt += @"(" + tmpCt + ")";
            }

            tmpCt = GetExtraCondition(0);
            if (tmpCt.Length > 0)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " and ( " + tmpCt + ")";
                else
                    Condt += @"(" + tmpCt + ")";
            }

            // Project, branch, agent and the five category filters apply only to values longer
            // than five characters. When nothing comes before them they open with Where: with
            // WithAnd false, no other condition and only a project chosen, the result is " Where
            // (" plus the project condition and ")".
            if (SrhProject.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " and ( " + DatabaseValues.ProjectsCondition(SrhProject.Value, "ProjectID") + ")";
                else
                    Condt += " Where (" + DatabaseValues.ProjectsCondition(SrhProject.Value, "ProjectID") + ")";
            }

            if (SrhBranch.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " and ( " + DatabaseValues.BranchsCondition(SrhBranch.Value, "BranchID") + ")";
                else
                    Condt += " Where (" + DatabaseValues.BranchsCondition(SrhBranch.Value, "BranchID") + ")";
            }

            // The agent value is compared with InvParentID, and each category value with its
            // CategoryCost column.
            if (SrhAgent.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " And (InvParentID =" + SrhAgent.Value + ")";
                else
                    Condt += " Where (InvParentID = " + SrhAgent.Value + ")";
            }

            if (SrhCat01.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " And (CategoryCostAID =" + SrhCat01.Value + ")";
                else
                    Condt += " Where (CategoryCostAID = " + SrhCat01.Value + ")";
            }

            if (SrhCat02.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " And (CategoryCostBID =" + SrhCat02.Value + ")";
                else
                    Condt += " Where (CategoryCostBID = " + SrhCat02.Value + ")";
            }

            if (SrhCat03.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " And (CategoryCostCID =" + SrhCat03.Value + ")";
                else
                    Condt += " Where (CategoryCostCID = " + SrhCat03.Value + ")";
            }

            if (SrhCat04.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " And (CategoryCostDID =" + SrhCat04.Value + ")";
                else
                    Condt += " Where (CategoryCostDID = " + SrhCat04.Value + ")";
            }

            if (SrhCat05.Value.Length > 5)
            {
                if (WithAnd || Condt.Length > 1)
                    Condt += " And (CategoryCostEID =" + SrhCat05.Value + ")";
                else
                    Condt += " Where (CategoryCostEID = " + SrhCat05.Value + ")";
            }

            // Non-admin users are limited to rows whose GroupID1 is the current user's group.
            if (!DatabaseValues.IsAdminGroup)
            {
                if (WithAnd || Condt.Length > 1) Condt += @" And ";
                Condt += " (GroupID1=" + DatabaseProperties.CurrentUser.GroupID + ")";
            }

            // With WithAnd true, text that does not start with "where" gets a leading And so it
            // can be appended to a condition.
            if (WithAnd && !Condt.ToLowerInvariant().Trim().StartsWith("where"))
                Condt = " And " + Condt;
            return Condt;
        }

        /// <summary>
        /// Wraps a detail query in an aggregating select driven by the field list. A checked field
        /// is selected as is and added to the GROUP BY. An unchecked field is summed, taken as Max,
        /// or replaced by an empty string, so rows collapse across unchecked columns. CurrencyCode,
        /// the summed DebitN and CreditN, and the report currency are always present, and the
        /// result is grouped and ordered at least by currency.
        /// </summary>
        private string PrepareSelectStatement(string Qry)
        {
            var NmSlc = "CurrencyCode,Max(CurrName) As CurrName";
            var NmLSlc = "CurrencyCode";
            string Slc;
            string NSlc;
            string LSlc;
            // Once debit, debitcr, credit or balance has been handled, DbltAm is set and later
            // balance, amn or creditc items add nothing. Balance is therefore selected at most
            // once, and never after another amount column.
            bool DbltAm = false;
            bool DbltAmN = false;
            bool DbltAmC = false;
            bool DbltAmCR = false;
            foreach (System.Windows.Forms.ListViewItem Il in ChkFields.Items)
            {
                Slc = Il.Name;
                NSlc = "";
                LSlc = "";
                string lsl = Slc.ToLowerInvariant();
                // Names are matched in lower case; names not listed here add nothing.
                switch (lsl)
                {
                    case "debit":
                        {
                            if (!DbltAmN)
                            {
                                if (Il.Checked) NSlc = LSlc = "Debit"; else NSlc = "Sum(Debit) As Debit";
                                DbltAm = true;
                            }

                            break;
                        }
                    case "debitcr":
                        {
                            if (!DbltAmCR)
                            {
                                if (Il.Checked) NSlc = LSlc = "CurrDebit"; else NSlc = "Sum(CurrDebit) As CurrDebit";
                                DbltAm = true;
                            }

                            break;
                        }
                    case "credit":
                        {
                            if (!DbltAmC)
                            {
                                if (Il.Checked) NSlc = LSlc = "Credit"; else NSlc = "Sum(Credit) As Credit";
                                DbltAm = true;
                            }

                            break;
                        }
                    case "balance":
                    case "amn":
                    case "creditc":
                        {
                            if (!DbltAm)
                            {
                                if (Il.Checked) NSlc = LSlc = "Balance"; else NSlc = "Sum(Balance) As Balance";
                                DbltAm = true;
                            }

                            break;
                        }
                    // cate3 is always selected as an empty string under its own name.
                    case "cate3":
                        {
                            NSlc = "'' As " + Slc;
                            break;
                        }
                    case "entrytitle":
                        {
                            if (Il.Checked) NSlc = LSlc = "EntryTitle"; else NSlc = "'' As EntryTitle";
                            break;
                        }
                    case "brranchname":
                        {
                            if (Il.Checked) NSlc = LSlc = "branch.EnName"; else NSlc = "'' As BrranchName";
                            break;
                        }
                    case "transdate":
                        {
                            if (Il.Checked) NSlc = LSlc = "FullDate"; else NSlc = "Max(FullDate) As FullDate";
                            break;
                        }
                    // debit1 to debit4 are always summed and never grouped, whether checked or
                    // not.
                    case "debit1":
                    case "debit2":
                    case "debit3":
                    case "debit4":
                        {
                            NSlc = NSlc + "Sum(" + Slc + ") As " + Slc;
                            break;
                        }
                    // These fields join the grouping when checked and become empty strings when
                    // unchecked.
                    case "credit1":
                    case "credit2":
                    case "credit3":
                    case "credit4":
                    case "transno":
                    case "transcode":
                    case "transnum":
                    case "accountname":
                    case "accountid":
                    case "projectid":
                    case "costcenterid":
                    case "branchid":
                    case "consttranscode":
                    case "constbrn":
                    case "comment":
                        {
                            if (Il.Checked) NSlc = LSlc = Slc; else NSlc = "'' As " + Slc;
                            break;
                        }
                }
                // A piece is appended with a comma. NmSlc and NmLSlc start non-empty, so the comma
                // is always added.
                if (!SpFun.NoText(NSlc))
                {
                    if (!SpFun.NoText(NmSlc))
                        NmSlc += ", ";
                    NmSlc += NSlc;
                }
                if (!SpFun.NoText(LSlc))
                {
                    if (!SpFun.NoText(NmLSlc))
                        NmLSlc += @", ";
                    NmLSlc += LSlc;
                }
            }
            // NmLSlc always contains CurrencyCode, so a Group By is always present. Example: with
            // TransDate unchecked, EntryTitle checked and Debit unchecked, the select list is
            // CurrencyCode, Max(CurrName) As CurrName, Max(FullDate) As FullDate, EntryTitle,
            // Sum(Debit) As Debit, and the grouping is CurrencyCode, EntryTitle.
            if (!SpFun.NoText(NmLSlc))
                NmLSlc = @" Group By " + NmLSlc;
            // The incoming query is nested twice, which adds the report currency as ReportCurr and
            // ReportCurrCode on every row. The value of Qry is replaced by the full statement.
            Qry = @"Select " + NmSlc + " ,Sum(DebitN) As DebitN ,Sum(CreditN) As CreditN From (Select *,N'" + SrhCurrency.Value + "' As ReportCurr,N'" + SrhCurrency.Value + "' As ReportCurrCode From (" + Qry + ") As Tb1) As Tb2" + NmLSlc + " ";
            Qry += "Order By CurrencyCode";
            return Qry;
        }

        /// <summary>
        /// Lists the currencies an account moved in during the date range, summing CurrDebit and
        /// CurrCredit per currency, name and CurrBalance. AddAccount loops over this list when
        /// currencies are split. With an account value longer than five characters, rows are
        /// filtered by AccID; otherwise by the chosen cost center, if any, and the source
        /// condition.
        /// </summary>
        private System.Data.DataTable AccountMvCurrs(string AccID)
        {
            string Wher = DateCondition;
            string SecurityCondition = this.SourceCondition;

            // The date condition is prefixed with "and" so it can follow the first filter.
            if (Wher.Length > 0)
                Wher = " and ( " + Wher + ")";

            if (SrhAccount.Value.Length > 5)
            {
                if (SecurityCondition.Length > 0)
                    SecurityCondition = " and ( " + SecurityCondition + ")";
                return SpFun.GetTable(@"Select CurrencyCode As CurrID,CurrName As Curr,Sum(CurrDebit) As CrDebit,Sum(CurrCredit) As CrCredit,CurrBalance From " + Src + " Where AccountID=" + AccID + " " + Wher + SecurityCondition + " Group By CurrencyCode,CurrName,CurrBalance", DataAccessingType.LocalOnlyAndLocalDb);
            }
            else
            {
                string Kondition = SrhMainCost.IsEmpty ? "" : " CostCenterID=" + SrhMainCost.Value + " ";
                Kondition = SpFun.NoText(Kondition) ? " Where (" + SecurityCondition + ")" + Wher : " Where (" + Kondition + " And " + SecurityCondition + ")" + Wher;
                return SpFun.GetTable(@"Select CurrencyCode As CurrID,CurrName As Curr,Sum(CurrDebit) As CrDebit,Sum(CurrCredit) As CrCredit,CurrBalance From " + Src + Kondition + " Group By CurrencyCode,CurrName,CurrBalance", DataAccessingType.LocalOnlyAndLocalDb);
            }
        }

        /// <summary>
        /// Sums CurrBalance into Value1 and Balance into Value2 over every row dated before the
        /// start date. Rows are taken for the account, or for the dynamic account condition when a
        /// card is chosen, and only in currency ForCr when OnlyCr is set. MyCondt is called without
        /// its date part because the date bound here is TransDate before the start.
        /// </summary>
        private TowDoubleValues AccountPrevuisBalance(string AcID, string ForCr, double Rte, bool OnlyCr)
        {
            string CRID = "";
            if (OnlyCr)
                CRID = " And CurrencyCode = '" + ForCr + @"'";
            // Same conversion choice as in AddAccount. Split currencies select the raw CurrDebit.
            // Otherwise debits use the conversion column named after the report currency, and
            // credits use RpRate unless the currency is not the main one and rates follow the
            // date.
            string CurrCnd = DetailCurrency ? "CurrDebit" : IsMainCr || RateByDate == false ? " Debit*currency.Conversion" + SrhCurrency.Value + " As DebitN ,Credit*" + RpRate.ToString() + " As CreditN" : " Debit*currency.Conversion" + SrhCurrency.Value + " As DebitN ,Credit*currency.Conversion" + SrhCurrency.Value + " As CreditN";
            string StrQli = " Select " + CurrCnd + ",CurrBalance,Balance From " + Src + " Where (" + (IsDynamicAccount ? DatabaseValues.DynamicAccountCondition(AcID, "AccountID") : " AccountID=" + AcID + " ") + ") And TransTable.TransDate<" + EDFDate.DateValue.ToString() + CRID + " And (1=1 " + MyCondt(true, false) + ")";

            var tblR2 = SpFun.GetTBReader(StrQli, DataAccessingType.LocalOnlyAndLocalDb);
            var Bln = new TowDoubleValues(0.0, 0.0);
            ForCr = ForCr.ToLowerInvariant();
            // With no earlier rows both sums stay 0, and AddPreviusBalance then adds nothing.
            while (tblR2.Read())
            {
                Bln.Value1 += tblR2.GetDouble("CurrBalance");
                Bln.Value2 += tblR2.GetDouble("Balance");
            }
            return Bln;
        }

        /// <summary>
        /// Adds an opening-balance row dated the day before the start date, for an account or, when
        /// no account is given, for the chosen cost center. The amount is folded into the caller's
        /// local totals, passed by ref so that LoadFromTbl starts its running balance from it, and
        /// into the report totals. Nothing happens without a start date or when the
        /// WithPreviusBalance option is off.
        /// </summary>
        private void AddPreviusBalance(string AccountID, string ForCr, double Rte, bool OnlyCr, ref double LocalDebit, ref double LocalCredit, string MainKey)
        {
            if (EDFDate.DateValue > 0.0 && ChkOptions["WithPreviusBalance"].Checked)
            {
                var PrevBn = new TowDoubleValues(0.0, 0.0);
                if (AccountID.Length > 0) PrevBn = AccountPrevuisBalance(AccountID, ForCr, Rte, OnlyCr);
                else if (SrhMainCost.Value.Length > 5)
                    PrevBn = DatabaseValues.CostCenterBalance(AccountID, ForCr, NmbRate.Value, 0.0, EDFDate.DateValue);

                // A positive balance becomes a debit row in dark orange. A negative balance
                // becomes a credit row in dark green with the signs flipped: Value1 -250 and
                // Value2 -500 give CurrCredit 250, Credit 500 and CurrBalance -250, and
                // LocalCredit grows by 250. A zero balance adds no row.
                if (PrevBn.Value1 > 0.0)
                {
                    var er = eTv.Details.Rows.Add();
                    er.Cells["CurrDebit"].Value = PrevBn.Value1;
                    er.Cells["Debit"].Value = PrevBn.Value2;
                    // In the debit case CurrBalance copies the Debit cell (Value2); the credit
                    // case below stores Value1 instead.
                    er.Cells["CurrBalance"].Value = er.Cells["Debit"].Value;
                    er.Cells["Rate"].Value = SpFun.Ratio(PrevBn.Value2, PrevBn.Value1);
                    er.Cells["TransDate"].Value = EDFDate.Value.AddDays(-1d);
                    er.Cells["CurrName"].Value = DatabaseValues.CurrencyName(ForCr);
                    er.Cells["AccountName"].Value = DatabaseValues.AccountCodeandName(AccountID);
                    er.Cells["Comment"].Value = Translator.Term("الرصيد السابق");
                    er.Cells["AccountID"].Value = MainKey;

                    LocalDebit += PrevBn.Value1;
                    AllDebit += PrevBn.Value1;
                    er.CellStyle.ForeColor = Color.DarkOrange;
                }
                else if (PrevBn.Value1 < 0.0)
                {
                    var er = eTv.Details.Rows.Add();
                    er.Cells["CurrCredit"].Value = -PrevBn.Value1;
                    er.Cells["Credit"].Value = -PrevBn.Value2;
                    er.Cells["CurrBalance"].Value = PrevBn.Value1;
                    er.Cells["Rate"].Value = SpFun.Ratio(PrevBn.Value2, PrevBn.Value1);
                    er.Cells["TransDate"].Value = EDFDate.Value.AddDays(-1d);
                    er.Cells["CurrName"].Value = DatabaseValues.CurrencyName(ForCr);
                    er.Cells["AccountName"].Value = DatabaseValues.AccountCodeandName(AccountID);
                    er.Cells["Comment"].Value = Translator.Term("الرصيد السابق");
                    er.Cells["AccountID"].Value = MainKey;

                    LocalCredit += -PrevBn.Value1;
                    AllCredit += -PrevBn.Value1;
                    er.CellStyle.ForeColor = Color.DarkGreen;
                }
                // PreviusBalance always accumulates, so the footer sees the net opening balance
                // over all accounts and currencies.
                PreviusBalance += PrevBn.Value1;
            }
        }

        /// <summary>
        /// True whenever a dynamic card is chosen. The queries then filter through the dynamic
        /// account condition instead of a plain AccountID match.
        /// </summary>
        private bool IsDynamicAccount => !SrhDCard.IsEmpty;

        /// <summary>
        /// Loads one account into the grid, recursing through child accounts. A parent adds no rows
        /// itself; each child is loaded with the parent's code and name as MainKey. A leaf account,
        /// or an empty ID for the cost center or whole-ledger case, is loaded either once per
        /// currency it moved in, each with its own opening balance, or once in the report currency.
        /// </summary>
        private void AddAccount(string AccountID, Dalratra.Controls.ViewData.ObdavoReportGrid Tv, string MainKey, string MainCurr)
        {
            // An account value longer than five characters or a chosen dynamic card means rows are
            // filtered by account. Otherwise only the other filters apply.
            bool IsAccount = (SrhAccount.Value.Length > 5 || IsDynamicAccount || SrhDCard.Value.Length > 5) == true;
            string condt = "";

            if (AccountID.Length > 0 && DatabaseValues.AccountSonsCount(AccountID) > 0)
            {
                // Children receive their direct parent's code and name, so deeper levels are keyed
                // to that parent and not to the top account.
                string Ky = DatabaseValues.AccountCodeandName(AccountID);
                var ChildDt = DatabaseValues.AccountSons(AccountID, "AccountID,AccountName");

                foreach (DataRow DR in ChildDt.Rows)
                {
                    AddAccount(DR[0].ToString(), Tv, Ky, "");
                }
            }
            else
            {
                WithExtraFields = ExtraFields.Length != 0;
                string ExrF = GetExtraFielsStatement(RplsPrmts);
                double LcDebit = 0.0;
                double LcCredit = 0.0;
                // A leaf account whose SecurityLevel is above the user's account level is skipped
                // silently, unless the user is in the admin group. An empty ID skips the check.
                if (AccountID.Length == 0 || (SpFun.GetNumber("Select SecurityLevel from dbo.Accounts where AccountID=" + AccountID + "", DataAccessingType.LocalOnlyAndLocalDb) <= DatabaseValues.SecurityLevel(SearchControlType.Accounts) || DatabaseValues.IsAdminGroup))
                {
                    string CurrCnd = DetailCurrency ? "CurrDebit" : IsMainCr || RateByDate == false ? " Debit*currency.Conversion" + SrhCurrency.Value + " As DebitN ,Credit*" + RpRate.ToString() + " As CreditN" : " Debit*currency.Conversion" + SrhCurrency.Value + " As DebitN ,Credit*currency.Conversion" + SrhCurrency.Value + " As CreditN";
                    if (DetailCurrency)
                    {
                        System.Data.DataTable CurDt = AccountMvCurrs(AccountID);
                        foreach (DataRow DR in CurDt.Rows)
                        {
                            if (IsAccount && AccountID.Length > 0)
                            {
                                // Local totals restart for each currency, so a running balance
                                // does not carry from one currency into the next.
                                LcDebit = 0.0;
                                LcCredit = 0.0;
                                AddPreviusBalance(AccountID, DR["CurrID"].ToString(), DatabaseValues.CurrencyRate(DR["CurrID"].ToString()), true, ref LcDebit, ref LcCredit, MainKey);
                                condt = " Where ( " + (IsDynamicAccount ? DatabaseValues.DynamicAccountCondition(AccountID, "AccountID") : " AccountID=" + AccountID + " ") + ")";
                                // Admin users filter by account, currency and MyCondt only. Other
                                // users also get the current group's GroupID1 condition.
                                if (DatabaseValues.IsAdminGroup)
                                    condt += " And CurrencyCode = '" + DR["CurrID"].ToString() + @"'" + MyCondt(true);
                                else
                                    condt += " And (GroupID1 = " + Statics.CurrentGroup + " ) And CurrencyCode = '" + DR["CurrID"].ToString() + @"' " + MyCondt(true);
                            }
                            else
                            {
                                if (DatabaseValues.IsAdminGroup)
                                    condt = @"Where CurrencyCode = '" + DR["CurrID"].ToString() + @"' " + MyCondt(true);
                                else
                                    condt = @"Where (GroupID1=" + Statics.CurrentGroup + @") And CurrencyCode = '" + DR["CurrID"].ToString() + @"' " + MyCondt(true);
                            }
                            // The inner select takes the conversion expression, any extra field
                            // statement, all source columns and the translated entry term.
                            // PrepareSelectStatement then aggregates it, and LoadFromTbl turns it
                            // into rows.
                            LoadFromTbl(AccountID, SpFun.GetTable(PrepareSelectStatement(" Select " + CurrCnd + ExrF + " ,*,N'" + Translator.Term("يومية") + "' As EntryTerm From " + Src + " " + condt), DataAccessingType.LocalOnlyAndLocalDb), Tv, MainKey, MainCurr, LcDebit, LcCredit);
                        }
                    }
                    else
                    {
                        // In the single-currency path, the opening balance is computed once, in
                        // the report currency at NmbRate, before the movements are loaded.
                        AddPreviusBalance(AccountID, SrhCurrency.Value, NmbRate.Value, false, ref LcDebit, ref LcCredit, MainKey);
                        if (IsAccount && AccountID.Length > 0)
                        {
                            condt = IsDynamicAccount ? DatabaseValues.DynamicAccountCondition(AccountID, "AccountID") : " AccountID=" + AccountID + " ";
                            if (!SpFun.NoText(condt)) condt = " Where (" + condt + ")";
                            if (DatabaseValues.IsAdminGroup)
                                condt += MyCondt(!SpFun.NoText(condt));
                            else
                                condt += " And (GroupID1 = " + Statics.CurrentGroup + ") " + MyCondt(!SpFun.NoText(condt));
                        }
                        else
                        {
                            if (DatabaseValues.IsAdminGroup)
                                condt = MyCondt(false);
                            else
                            {
                                // For non-admin users the group restriction opens the Where
                                // clause. A leading "where" returned by MyCondt is therefore cut
                                // off (its first five characters after trimming) and replaced with
                                // And.
                                condt = MyCondt(true);
                                if (condt.Trim().ToLowerInvariant().StartsWith("where"))
                                    condt = " And " + condt.Trim().Substring(5);
                                condt = @"Where (GroupID1=" + Statics.CurrentGroup + ") " + condt;
                            }
                        }
                        LoadFromTbl(AccountID, SpFun.GetTable(PrepareSelectStatement(" Select " + CurrCnd + ExrF + " ,*,N'" + Translator.Term("يومية") + "' As EntryTerm From " + Src + " " + condt), DataAccessingType.LocalOnlyAndLocalDb), Tv, MainKey, MainCurr, LcDebit, LcCredit);
                    }
                }
            }
        }

        /// <summary>
        /// Registers the fields offered in the condition builder, each with a column, a caption, a
        /// value type and, for search fields, the card type to search. CurrDebit, CurrCredit and
        /// AccountName are offered twice with different value types.
        /// </summary>
        private void TotalsGeneralLedger_BeforePrepare(object sender, EventArgs e)
        {
            AddConditionField("TransDate", "اليومية", ValueType.Date);
            AddConditionField("CurrDebit", "Debit", ValueType.Number);
            AddConditionField("CurrCredit", "Credit", ValueType.Number);
            AddConditionField("CurrencyCode", "CurrID", ValueType.Search, 0, ICardType.Currency);
            AddConditionField("EntryTitle", "شرح اليومية", ValueType.Text);
            AddConditionField("Comment", "Comment", ValueType.Text);
            AddConditionField("CurrDebit", "مدينة", ValueType.Text);
            AddConditionField("CurrCredit", "دائنة", ValueType.Text);
            AddConditionField("CurrBalance", "الرصيد", ValueType.Text);
            AddConditionField("AccountName", "اسم الحساب", ValueType.Text);
            AddConditionField("AccountName", "AccountName", ValueType.Search, 0, ICardType.AllAccounts);
            AddConditionField("Debit", "مدين", ValueType.Number);
            AddConditionField("Credit", "دائن", ValueType.Number);
            AddConditionField("ExpenseRevenue", "قيمة الحركة", ValueType.Number);
            AddConditionField("AccountBalance", "رصيد الحساب", ValueType.Number);
            AddConditionField("ProjectID", "ProjectID", ValueType.Search, 0, ICardType.Projects);
            AddConditionField("CostCenterID", "مركز التكلفة", ValueType.Search, 0, ICardType.CostCenters);
            AddConditionField("BranchID", "BranchID", ValueType.Search, 0, ICardType.Branches);
            AddConditionField("ExtraFieldID1", "كود الحساب", ValueType.Search, 0, ICardType.AllAccounts);
            AddConditionField("CategoryA", "تصنيف A", ValueType.Search, 0, ICardType.Category);
            AddConditionField("CategoryB", "تصنيف B", ValueType.Search, 0, ICardType.Category);
            AddConditionField("CategoryC", "تصنيف C", ValueType.Search, 0, ICardType.Category);
            AddConditionField("CategoryD", "تصنيف D", ValueType.Search, 0, ICardType.Category);
            AddConditionField("CategoryE", "تصنيف E", ValueType.Search, 0, ICardType.Category);
        }

        /// <summary>
        /// Choosing or clearing a dynamic card recomputes whether an account is required.
        /// </summary>
        private void SrhDCard_ValueChanged(object sender, EventArgs e)
        {
            CheckForNeeded();
        }

        /// <summary>
        /// The account box is required unless a dynamic card is chosen, in which case LoadDetails
        /// can load the card's accounts instead of SrhAccount.
        /// </summary>
        private void CheckForNeeded()
        {
            SrhAccount.IsNeeded = true;
            if (!SrhDCard.IsEmpty) SrhAccount.IsNeeded = false;
        }
    }
}
