/*
 * A window for entering one bond record: header fields for number, date, currency, rate, account,
 * cost center, project and branch, plus an editable grid of account lines with credit and debit
 * amounts. A settings row for the bond type is read into MyOrd by LoadOptions. PrepareGrid then
 * uses MyOrd to build the grid columns, choose which ones are visible and create the
 * EntryGridLocker that computes the totals boxes. Grid edits, pasted data, deleted rows and loaded
 * records all end in SetTotals, which forwards to that locker. Save and delete are gated by
 * lock-date and account-permission checks; a successful insert or update runs the bond entry check
 * and may quick-print with the configured template.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Text;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrGrid;
namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBond : FormDataEntryXtra
    {
        public bool TempOption = false;
        /// <summary>
        /// Settings row for this form's bond type, loaded by LoadOptions. PrepareGrid and the
        /// FormLoaded handler both read it, so they expect LoadOptions to have run first.
        /// </summary>
        private TBReader MyOrd;
        /// <summary>
        /// Column information for the grid's Rate column, taken from that column's Tag in
        /// PrepareGrid.
        /// </summary>
        private XtrColInformations RateCol;
        /// <summary>
        /// Print template name from the settings row; while it is empty, neither auto-print
        /// property ever returns true.
        /// </summary>
        private string DefPrintTp = "";
        private bool _autoPrintOnUpdate = false;
        private bool _autoPrintOnInsert = false;
        /// <summary>
        /// Totals engine for the grid, created in PrepareGrid. SetTotals dereferences it, so
        /// calling SetTotals before PrepareGrid throws a NullReferenceException.
        /// </summary>
        private EntryGridLocker EgCls = null;
        /// <summary>
        /// Set in LoadOptions from DatabaseProperties.IsInstallmentBond; only deletions of
        /// installment bonds run the deleted-bond check.
        /// </summary>
        private bool IsInstallment = false;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpDb;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDebit;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpEx;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDifference;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCr;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCredit;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNote2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText5;
        private Dalratra.Controls.EnterDataXtra.XtrDataButton BtRelateBill;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText6;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText7;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText8;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate eDOperation;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrDataTime EDTime;
        public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGrd;
        public FrmBond()
        {
            // Controls must exist before anything below touches BtnPrint, BtEntry or EGrd, so
            // InitializeComponent comes first.
            InitializeComponent();
            this.CardSecurityType = CardSecurityType.Bond;
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            ControlsLibraries.PrepareButtonForShowEntry(BtEntry, this, false);
            EGrd.ColumnsSort = new string[] { "GuideInBond", "AccountId", "Brief" };
            // Pasting into the form or into the grid both recalculate the totals, as does deleting
            // a grid row.
            this.AfterDataPast += new EventHandler(JournalEntry_AfterDataPast);
            EGrd.AfterDataPast += new EventHandler(JournalEntry_AfterDataPast);
            EGrd.RowDeleted += new RowEventHandler(EGrd_RowDeleted);
            // Maps the Credit and Debit names to the grid's detail amount columns as extra
            // function fields.
            this.AddExtraFunctionField("Credit", AccColumnNames.DetailsCredit);
            this.AddExtraFunctionField("Debit", AccColumnNames.DetailsDebit);
        }
        /// <summary>
        /// Returns false when the form is hidden or no print template is set. Otherwise, if the
        /// stored flag is on, it asks a yes/no question and returns the answer. Because of
        /// short-circuiting, the question appears only when the flag is true. Each read can show a
        /// dialog, so the property is read once per update event.
        /// </summary>
        private bool AutoPrintOnUpdate
        {
            get
            {
                if (!this.Visible) return false;
                if (SpFun.NoText(DefPrintTp)) return false;
                return this._autoPrintOnUpdate && SpFun.BooleanMessegeYesNo(MgBoxSentences.MessegeYouWeatClose);
            }
            set
            {
                this._autoPrintOnUpdate = value;
            }
        }
        /// <summary>
        /// Same rules as AutoPrintOnUpdate, but driven by the insert flag; read once in the
        /// insert-success handler.
        /// </summary>
        private bool AutoPrintOnInsert
        {
            get
            {
                if (!this.Visible) return false;
                if (SpFun.NoText(DefPrintTp)) return false;
                return this._autoPrintOnInsert && SpFun.BooleanMessegeYesNo(MgBoxSentences.MessegeYouWeatClose);
            }
            set
            {
                this._autoPrintOnInsert = value;
            }
        }
        private void EGrd_RowDeleted(object sender, EventArgs e)
        {
            this.SetTotals();
        }
        private void JournalEntry_AfterDataPast(object sender, EventArgs e)
        {
            this.SetTotals();
        }
        /// <summary>
        /// Runs after the options and grid exist. It sets the window title from the entry name and
        /// applies currency handling. It then applies group rules, record-date adjustment for the
        /// grid's record-time column, and bond-number preparation.
        /// </summary>
        private void EntryBond_FormLoaded(object sender, EventArgs e)
        {
            this.Text = DatabaseValues.EntryName(this.Name);
            // When the setting forces the account currency, the currency is locked in both the
            // header and the grid column. Otherwise the account column is linked to the currency
            // and rate columns, so a chosen account fills them.
            if (MyOrd.GetBoolean("ApplyAddAccCurrencyOnInsert"))
            {
                SrhCurrency.ReadOnly = true;
                EGrd.Cols[EntryGridColumnsNames.Currency].CellStyle.ReadOnly = iGBool.True;
            }
            else ControlsLibraries.AddAccountCurrencyGridLoc(this, EGrd, AccColumnNames.AccountId, EntryGridColumnsNames.Currency, EntryGridColumnsNames.Rate, SrhCurrency, DataDateControl);
            if (Dalratra.Classes.Database.UserProperties.Group.SeparateGroup) DataEntryMethods.PrepareFormWithGroupRules(this, SrhCostCenter, xtrSearchData1, xtrSearchData3, null, SrhAccount);
            DataEntryMethods.DataRecordDateAdjustment(this, EGrd, EntryGridColumnsNames.AccRecordTime);
            DataEntryMethods.CheckAndPrepareDataNumber(NmbBondNumber, this, SrhCostCenter, xtrSearchData1, xtrSearchData3);
            // The bond number is saved only when the user may change card numbers and
            // auto-numbering on insert is enabled; either one false blocks it.
            NmbBondNumber.AllowSaveData = this.AccessLevel.ChangeCardNumber && MyOrd.GetBoolean("AutoNumberOnInsert");
            AddSpecialValue(GlobalColumnNames.guide, DatabaseTables.BondTableNameGroup.GetFieldName(DatabaseTables.BondTableNameGroup.Guide));
        }
        /// <summary>
        /// The order matters. LoadOptions fills MyOrd, which PrepareGrid reads for captions,
        /// filters and visible columns. AddCreditAccountLoc then needs the finished grid columns.
        /// </summary>
        private void EntryBond_FormWillBeLoad(object sender, EventArgs e)
        {
            LoadOptions();
            PrepareGrid();
            ControlsLibraries.AddCreditAccountLoc(null, SrhCurrency, SrhAccount, this, NmbDifference, NmbRate, false, EGrd, AccColumnNames.AccountId
                , AccColumnNames.Credit, AccColumnNames.Debit, EntryGridColumnsNames.Currency, EntryGridColumnsNames.Rate, SrhCostCenter, xtrSearchData1, xtrSearchData3);
            // With the designer positions, the currency box and the security combo both move from
            // x 209 to 239 and lose 30 in width. The currency box's right edge stays at 504
            // (239+265) and the combo's at 378 (239+139). The time box moves from 197 to 162 with
            // width 70, ending at 232, while the date box, now 150 wide from x 10, ends at 160.
            if (DatabaseProperties.GeneralProperties.GetBoolean(GeneralProperties.Colchecks151))
            {
                securityComboBox1.LabelAreaWidthTemplate = SrhCurrency.LabelAreaWidthTemplate = "MMMMMMMMMM";
                securityComboBox1.Left = SrhCurrency.Left = SrhCurrency.Left + 30;
                securityComboBox1.Width -= 30;
                SrhCurrency.Width -= 30;
                InDate.Width = 150;
                EDTime.Left -= 35;
                EDTime.Width = 70;
                NmbBondNumber.Width += 36;
                EDTime.Visible = true;
            }
            else EDTime.Visible = false;
        }
        /// <summary>
        /// Builds every grid column and then hides those not listed in the settings. It applies
        /// caption overrides, creates the totals locker and binds the totals boxes to it. Columns
        /// added after the visibility loop are not governed by the ViewColumns list.
        /// </summary>
        public void PrepareGrid()
        {
            EGrd.AddNumber(AccColumnNames.Credit, AccColumnNames.DetailsCredit, true, 125, AccColumnNames.CreditName, AccColumnNames.DetailsCredit, null, DatabaseProperties.ValuesFormat, 0, AccColumnNames.Debit);
            EGrd.AddNumber(AccColumnNames.Debit, AccColumnNames.DetailsDebit, true, 125, AccColumnNames.DebitName, AccColumnNames.DetailsDebit, null, DatabaseProperties.ValuesFormat, 0, AccColumnNames.Credit);
            // For a form named by a GUID, the account column searches the accounts view restricted
            // to rows whose ViewName is 'Entry' plus the form name, but only when such rows exist.
            // Otherwise the plain account search is used.
            if (SpFun.IsGuid(this.Name) && SpFun.GetNumber("SELECT COUNT(*) FROM " + DatabaseValues.GroupOperations.GetViewName(MyViews.AccountsTbl) + " WHERE ViewName = 'Entry" + this.Name + "'", DataAccessingType.Adapter) > 0)
                XtrGridTools.AddSearchCol(EGrd, AccColumnNames.AccountId, "MainForm", true, ICardType.NormalAccounts, 200, "", null, "", DatabaseValues.GroupOperations.GetViewName(MyViews.AccountsTbl), "ViewName = 'Entry" + this.Name + "'", true, "", true, "", true);
            else EGrd.AddSearchColumn(AccColumnNames.AccountId, "MainForm", true, ICardType.NormalAccounts);
            EGrd.AddTextColumn(CompColumnNames.Brief);
            EGrd.AddTextColumn("DocNo", "DocNoHint", 150, false);
            EGrd.AddTextColumn("2ndRefField", "2ndRefFieldHint", 150, false);
            EGrd.AddTextColumn("3rdRefField", "3rdRefFieldHint", 150, false);
            EGrd.AddTextColumn("OtherNumber", "OtherNumberHint", 150, false);
            EGrd.AddTextColumn("FormData1", "FormData1Hint", 150, false);
            EGrd.AddTextColumn("FormData2", "FormData2Hint", 150, false);
            EGrd.AddTextColumn("FormData3", "FormData3Hint", 150, false);
            EGrd.AddTextColumn("FormData4", "FormData4Hint", 150, false);
            EGrd.AddSearchColumn(EntryGridColumnsNames.Currency, "CurrencyHint", true, ICardType.Currency, 150, "", SrhCurrency);
            // Binds the Rate column to the header rate box. The condition string passed last is
            // the concatenation of five GetColumnStructureV2AddCond pieces.
            EGrd.AddNumberView(EntryGridColumnsNames.Rate, EntryGridColumnsNames.Rate, 125, CardFieldNames.Rate, "RateViewHint", DatabaseProperties.RateFormat, "", NmbRate, true, false, EGrd.GetColumnStructureV2AddCond(AccColumnNames.Credit) + EGrd.GetColumnStructureV2AddCond(AccColumnNames.Debit) + EGrd.GetColumnStructureV2AddCond(EntryGridColumnsNames.Rate) + EGrd.GetColumnStructureV2AddCond(DatabaseProperties.ValuesFormat) + EGrd.GetColumnStructureV2AddCond(EntryGridColumnsNames.AccNeedToAccount));
            // The two branches differ only in the sixth argument of each detail amount column: the
            // Credit or Debit column when ColDatabaseCur is on, the Rate column otherwise.
            if (DatabaseProperties.GeneralProperties.GetBoolean(GeneralProperties.ColDatabaseCur))
            {
                EGrd.AddNumber(AccColumnNames.DetailsCredit, AccColumnNames.CreditCur, false, 125, "CreditValueInCur", AccColumnNames.Credit, null, DatabaseProperties.ValuesFormat, 0, AccColumnNames.DetailsDebit);
                EGrd.AddNumber(AccColumnNames.DetailsDebit, AccColumnNames.DebitCur, false, 125, "DebitValueInCur", AccColumnNames.Debit, null, DatabaseProperties.ValuesFormat, 0, AccColumnNames.DetailsCredit);
            }
            else
            {
                EGrd.AddNumber(AccColumnNames.DetailsCredit, AccColumnNames.CreditCur, false, 125, "CreditValueInCur", EntryGridColumnsNames.Rate, null, DatabaseProperties.ValuesFormat, 0, AccColumnNames.DetailsDebit);
                EGrd.AddNumber(AccColumnNames.DetailsDebit, AccColumnNames.DebitCur, false, 125, "DebitValueInCur", EntryGridColumnsNames.Rate, null, DatabaseProperties.ValuesFormat, 0, AccColumnNames.DetailsCredit);
            }
            EGrd.AddSearchColumn(AccColumnNames.Tcost, "TcostHint", false, ICardType.CostCenters);
            EGrd.AddSearchColumn(AccColumnNames.Exchange, "ExchangeHint", false, ICardType.NormalAccounts);
            EGrd.AddSearchColumn(AccColumnNames.Project, AccColumnNames.Project, false, ICardType.Projects);
            EGrd.AddSearchColumn(AccColumnNames.Branch, AccColumnNames.Branch, false, ICardType.Branches);
            EGrd.AddDateColumn(EntryGridColumnsNames.AccRecordTime, EntryGridColumnsNames.AccRecordTime, 100, false, DatabaseProperties.ShortDateFormat);
            EGrd.AddNumber(GlobalColumnNames.ChequeId, AccColumnNames.GuideO, false, 125, "OppositeChequedName", GlobalColumnNames.ChequeIGuide, null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddNumber(GlobalColumnNames.ChequeIGuide, AccColumnNames.GuideI, false, 125, "ChequeIGuideName", GlobalColumnNames.ChequeId, null, DatabaseProperties.ValuesFormat, 0, "");
            EGrd.AddSearchColumn(AccColumnNames.ChequeAccountOpposite, "OppositeAccountHint", false, ICardType.NormalAccounts);
            EGrd.AddTextColumn("CheckContent", "CheckContentHint", 150, false);
            // Linked bills are limited to those whose Cheque value is blank after trimming and
            // null-to-empty conversion.
            EGrd.AddSearchColumn(AccColumnNames.Bond, "BondRelated", false, ICardType.EntryBills, 120, "", null, "", "", " WHERE LTRIM(ISNULL(Cheque,'')) = ''");
            EGrd.AddSearchColumn(AccColumnNames.Account, AccColumnNames.Account, false, ICardType.AgentsCards);
            // Each category column is filtered by ColTwoValue equal to its configured value, with
            // single quotes doubled so the value stays one SQL literal (a'b becomes a''b). An
            // empty setting adds no filter.
            EGrd.AddSearchColumn(AccColumnNames.Category, AccColumnNames.Category, false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd[AccColumnNames.Category]) ? "" : " WHERE ColTwoValue='" + MyOrd.GetString(AccColumnNames.Category).Replace("'", "''") + "'");
            EGrd.AddSearchColumn(AccColumnNames.Category2, AccColumnNames.Category2, false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd[AccColumnNames.Category2]) ? "" : " WHERE ColTwoValue='" + MyOrd.GetString(AccColumnNames.Category2).Replace("'", "''") + "'");
            EGrd.AddSearchColumn(AccColumnNames.Category3, AccColumnNames.Category3, false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd[AccColumnNames.Category3]) ? "" : " WHERE ColTwoValue='" + MyOrd.GetString(AccColumnNames.Category3).Replace("'", "''") + "'");
            EGrd.AddSearchColumn(AccColumnNames.Category4, AccColumnNames.Category4, false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd[AccColumnNames.Category4]) ? "" : " WHERE ColTwoValue='" + MyOrd.GetString(AccColumnNames.Category4).Replace("'", "''") + "'");
            EGrd.AddSearchColumn(AccColumnNames.Category5, AccColumnNames.Category5, false, ICardType.Category, 125, "", null, "", "", SpFun.NoText(MyOrd[AccColumnNames.Category5]) ? "" : " WHERE ColTwoValue='" + MyOrd.GetString(AccColumnNames.Category5).Replace("'", "''") + "'");
            EGrd.AddSearchColumn(AccColumnNames.Card, "CardAccount", false, ICardType.CreditCards);
            XtrGridTools.AddExtraCol(EGrd, AccColumnNames.DetailName, AccColumnNames.Detail, "AccDetails", AccColumnNames.AccountId);
            XtrGridTools.AddExtraCol(EGrd, AccColumnNames.Code, AccColumnNames.Code, "AccCode", AccColumnNames.AccountId);
            EGrd.AddBoolean("ViewChequeAccount", "HintViewChequeAccount");
            // ViewColumns is a comma list of column keys. Each column whose key is not found by
            // SpFun.InRange is hidden. For example, the list "AccountId,Credit,Debit" hides Brief.
            // The id column, the Account column and keys starting with ExtraCol keep their current
            // visibility.
            string[] acs = MyOrd[AccColumnNames.ViewColumns].ToString().Split(',');
            if (SpFun.InRange(CComponentsFields.EntryReferenceNumber, acs)) XtrGridTools.AddFormDataViewField(EGrd, CComponentsFields.EntryReferenceNumber, CComponentsFields.EntryReferenceNumber, 100);
            foreach (iGCol ic in EGrd.Cols)
            {
                if (ic.Key != GlobalColumnNames.id && ic.Key != AccColumnNames.Account && !ic.Key.StartsWith("ExtraCol"))
                    ic.Visible = SpFun.InRange(ic.Key, acs);
            }
            // With HideZeroColumn set, captions from the settings replace the defaults. The Credit
            // column and the LpDb label take the debit caption, and the Debit column and the LpCr
            // label take the credit caption. An empty caption leaves the default.
            if (SpFun.CBoolean(MyOrd[AccColumnNames.HideZeroColumn]))
            {
                if (!SpFun.NoText(MyOrd[CapColumnNames.DebitCaption]))
                    EGrd.Cols[AccColumnNames.Credit].Text = LpDb.Word = SpFun.CString(MyOrd[CapColumnNames.DebitCaption]);
                if (!SpFun.NoText(MyOrd[CapColumnNames.CreditCaption]))
                    EGrd.Cols[AccColumnNames.Debit].Text = LpCr.Word = SpFun.CString(MyOrd[CapColumnNames.CreditCaption]);
            }
            // If either amount column is hidden, the separate credit and debit totals and their
            // labels are hidden. The remaining difference box is relabelled as Amount.
            if (!EGrd.Cols[AccColumnNames.Credit].Visible || !EGrd.Cols[AccColumnNames.Debit].Visible)
            {
                NmbCredit.Visible = NmbDebit.Visible = LpCr.Visible = LpDb.Visible = false;
                LpEx.Word = CompColumnNames.Amount;
            }
            // A direct cast, so a Tag of another type throws InvalidCastException.
            RateCol = (XtrColInformations)EGrd.Cols[EntryGridColumnsNames.Rate].Tag;
            ControlsLibraries.LoadExtraFields(EGrd, EGrd.SaveinTable, this.Name);
            ControlsLibraries.AddGridCustomValueBuilder(this.Name, EGrd);
            // The locker receives the detail and base amount column pairs, the two cheque columns
            // and the header currency and rate controls. Its NeedRecalcTotals event feeds back
            // into SetTotals.
            EgCls = new EntryGridLocker(this, EGrd, AccColumnNames.DetailsCredit, AccColumnNames.Credit, AccColumnNames.DetailsDebit, AccColumnNames.Debit, GlobalColumnNames.ChequeIGuide, GlobalColumnNames.ChequeId, SrhCurrency, NmbRate);
            EgCls.CardProperties = MyOrd;
            EgCls.NeedRecalcTotals += new EventHandler(EgCls_NeedRecalcTotals);

            EgCls.NmbCredit = NmbCredit;
            EgCls.NmbDebit = NmbDebit;
            EgCls.NmbDifference = NmbDifference;
            // CheckRef is added after the visibility loop and hidden explicitly, so ViewColumns
            // cannot show it.
            EGrd.AddSearchColumn(AccColumnNames.CheckRef, AccColumnNames.CheckRef, false, ICardType.Items).Visible=false;

        }

        private void EgCls_NeedRecalcTotals(object sender, EventArgs e)
        {
            this.SetTotals();
        }
        private void EGrd_RowWillBeSave(XtrEditableGrid sender, RowEventArgs e)
        {

        }

        /// <summary>
        /// A form named by a GUID reads the Bonds row whose ViewName is its own name; any other
        /// form reads the row named 'Bond'. Read() moves to that row before any field is taken.
        /// </summary>
        private void LoadOptions()
        {
            if (SpFun.IsGuid(this.Name)) this.MyOrd = SpFun.GetTBReader("SELECT * FROM Bonds WHERE ViewName='" + this.Name + "'", DataAccessingType.Adapter);
            else MyOrd = SpFun.GetTBReader("SELECT * FROM Bonds WHERE ViewName='Bond'", DataAccessingType.Adapter);
            MyOrd.Read();
            _autoPrintOnInsert = MyOrd.GetBoolean("AutoPrintOnInsert");
            _autoPrintOnUpdate = MyOrd.GetBoolean("AutoPrintOnUpdate");
            DefPrintTp = MyOrd.GetString("DefPrintTp");
            SrhCurrency.DefaultValue = SpFun.CString(MyOrd["Cur"]);
            SrhAccount.DefaultValue = MyOrd["Account"].ToString();
            SrhCurrency.DefaultValue = MyOrd["Cur"].ToString();
            SrhCostCenter.DefaultValue = SpFun.CString(MyOrd["TCost"]);
            xtrSearchData1.DefaultValue = MyOrd["Project"].ToString();
            xtrSearchData3.DefaultValue = MyOrd["Branch"].ToString();
            this.IsInstallment = DatabaseProperties.IsInstallmentBond(this.Name);
            // The posted toggle is prepared with the negation of ApplyAddPostedOnInsert, together
            // with the security combo.
            ControlsLibraries.PrepareXtrPostedToggleButton(xtrToggleButton1, !Convert.ToBoolean(MyOrd["ApplyAddPostedOnInsert"]), this,securityComboBox1);
            // Held only in a local variable. It links the relate-bill button to the currency, rate
            // and grid, and adds split payment when ApplyKeyBondCredit is set.
            RelatedBillButtonLocker RBBL = new RelatedBillButtonLocker(this, BtRelateBill, SrhCurrency, NmbRate, EGrd);
            RBBL.ForBond = MyOrd.GetBoolean("ApplyKeyBondCredit");
            // Swaps the operation date into the second note's place. With the designer tops,
            // eDOperation moves from 197 up to 114 and the hidden TxNote2 moves down to 197.
            if (MyOrd.GetBoolean("ApplyOperationBond"))
            {
                TxNote2.Visible = false;
                eDOperation.Visible = true;
                int TopT = TxNote2.Top;
                TxNote2.Top = eDOperation.Top;
                eDOperation.Top = TopT;
            }
            enterImageData1.FileType = MyOrd.GetInt("TypeFile");
            if (MyOrd.GetBoolean("ApplyKeyBondCredit")) RBBL.AddSplitPayment();
        }
        private void LoadCustomValues()
        {
        }

        /// <summary>
        /// The bond entry check runs before the print prompt, so it happens whether or not the user
        /// chooses to print.
        /// </summary>
        private void EntryBond_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
            if (AutoPrintOnInsert)
                DataEntryMethods.BQuickPrint(this, DefPrintTp);
        }

        private void EntryBond_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckBondEntry(CurrentGuide);
            if (AutoPrintOnUpdate)
                DataEntryMethods.BQuickPrint(this, DefPrintTp);
        }

        private void EntryBond_DataRecordLoaded(object sender, EventArgs e)
        {
            SetTotals();
        }
        /// <summary>
        /// Every recalculation of the credit, debit and difference boxes goes through this method
        /// to the grid locker.
        /// </summary>
        public void SetTotals()
        {
            EgCls.SetTotals();
        }
        private void EGrd_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
        {
        }

        /// <summary>
        /// A new record puts focus in the grid and sets the document date to the current time from
        /// SpFun.Now.
        /// </summary>
        private void FrmBond_DataRecordNew(object sender, EventArgs e)
        {
            EGrd.Select();
            InDate.Value = SpFun.Now();
        }

        /// <summary>
        /// Turns a percentage typed into a cheque column into an amount before it is stored. In the
        /// ChequeId column, text containing % becomes (Credit + Debit) × the number read by
        /// EnCoding.Val ÷ 100. For example, Debit 200 and Credit 0 with 5% gives 10. The
        /// ChequeIGuide column does the same with DetailsCredit and DetailsDebit. Any other column
        /// returns unchanged.
        /// </summary>
        private void EGrd_BeforeCellValueChange(XtrEnterDataGrid sender, CellEventArgs e)
        {
            var dd = EGrd.Cols[e.ColIndex].Key;
            if ((dd == GlobalColumnNames.ChequeId))
            {
                if (SpFun.CString(EGrd.Cells[e.RowIndex, e.ColIndex].Value).IndexOf("%") > -1)
                    EGrd.Cells[e.RowIndex, e.ColIndex].Value = (SpFun.CNumber(EGrd[AccColumnNames.Credit, e.RowIndex]) + SpFun.CNumber(EGrd[AccColumnNames.Debit, e.RowIndex])) * EnCoding.Val(EGrd.Cells[e.RowIndex, e.ColIndex].Value) / 100;
                return;
            }
            else if (dd == GlobalColumnNames.ChequeIGuide)
            {

            }
            else return;
            if (SpFun.CString(EGrd.Cells[e.RowIndex, e.ColIndex].Value).IndexOf("%") > -1)
                EGrd.Cells[e.RowIndex, e.ColIndex].Value = (SpFun.CNumber(EGrd[AccColumnNames.DetailsCredit, e.RowIndex]) + SpFun.CNumber(EGrd[AccColumnNames.DetailsDebit, e.RowIndex])) * EnCoding.Val(EGrd.Cells[e.RowIndex, e.ColIndex].Value) / 100;

        }

        /// <summary>
        /// Each check runs only if the previous ones passed. The lock date is tested against the
        /// earlier of EdDoneIN and InDate. The header account is checked with the net Debit minus
        /// Credit and the grid accounts line by line. A date other than today then needs
        /// confirmation, and answering no cancels the save.
        /// </summary>
        private void FrmBond_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = PublicMessages.LockDateNotValid(this.EdDoneIN.DateValue > this.InDate.DateValue ? this.InDate.Value : this.EdDoneIN.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(this.SrhAccount.Value, this.NmbDebit.Value - this.NmbCredit.Value, this.InDate.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(this.EGrd, AccColumnNames.AccountId, AccColumnNames.Credit, AccColumnNames.Debit, this.InDate.Value, EntryGridColumnsNames.AccRecordTime);
            if (!e.Cancel && this.InDate.Value.Date != DateTime.Now.Date) e.Cancel = !SpFun.BooleanMessege(MgBoxSentences.OldDateMessege);
        }

        /// <summary>
        /// Only installment bonds run the deleted-bond check, using the guide of the record just
        /// removed.
        /// </summary>
        private void FrmBond_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            if (this.IsInstallment)
                DatabaseValues.CheckDeletedBond(this.CurrentGuide);
        }

        /// <summary>
        /// Keeps any cancel already set by an earlier handler. It runs the same account, grid and
        /// lock-date checks as saving, in a different order and without the old-date prompt.
        /// </summary>
        private void FrmBond_BeforeDataDelete(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccount(this.SrhAccount.Value, this.NmbDebit.Value - this.NmbCredit.Value, this.InDate.Value);
            if (!e.Cancel) e.Cancel = !PublicMessages.ChangesAllowedForAccountsGrid(this.EGrd, AccColumnNames.AccountId, AccColumnNames.Credit, AccColumnNames.Debit, this.InDate.Value, EntryGridColumnsNames.AccRecordTime);
            if (!e.Cancel) e.Cancel = PublicMessages.LockDateNotValid(this.EdDoneIN.DateValue > this.InDate.DateValue ? this.InDate.Value : this.EdDoneIN.Value);
        }

        private void FrmBond_BeforeDataInsert(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// Returns when the reader holds no rows. A record with a Code value has editing blocked
        /// and shows that code on the relate-bill button; otherwise the button is cleared.
        /// </summary>
        private void FrmBond_AfterRecordLoad(object sender, EventArgs e)
        {
            if (MyReader.Count < 1) return;
            if (!SpFun.NoText(MyReader[AccColumnNames.Code]))
            {
                this.BlockEditing();
                this.BtRelateBill.Value = MyReader.GetString(AccColumnNames.Code);
            }
            else this.BtRelateBill.Value = "";
        }

        /// <summary>
        /// When PrintingUnSaved is 0 or below the record's security level, unsaved changes disable
        /// printing and a saved state lets CheckFormPrinting decide. Otherwise the print button is
        /// left as it is.
        /// </summary>
        private void FrmBond_ValueChanged(object sender, EventArgs e)
        {
            if (this.AccessLevel.PrintingUnSaved == 0 || this.AccessLevel.PrintingUnSaved < this.CurrentSecurity)
            {
                if (this.DataChanged) this.BtnPrint.Enabled = false;
                else DataEntryMethods.CheckFormPrinting(this);
            }
        }

        private void EGrd_CurCellChanged(object sender, EventArgs e)
        {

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
        /// Creates and positions all controls and sets their properties. It links the base form's
        /// card currency, rate and date controls and its data date control, and wires the grid and
        /// form events that drive the handlers above.
        /// </summary>
        private void InitializeComponent()
        {
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EDTime = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.EGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.LpDb = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDebit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpEx = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDifference = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpCr = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbCredit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxNote2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtRelateBill = new Dalratra.Controls.EnterDataXtra.XtrDataButton();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText6 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText8 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.eDOperation = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            this.SuspendLayout();
            this.BtnClose.Location = new System.Drawing.Point(664, 481);
            this.BtnClose.TabIndex = 22;
            this.BtnDelete.Location = new System.Drawing.Point(570, 481);
            this.BtnDelete.TabIndex = 21;
            this.BtnUpdate.Location = new System.Drawing.Point(476, 481);
            this.BtnUpdate.TabIndex = 20;
            this.BtnNew.Location = new System.Drawing.Point(382, 481);
            this.BtnNew.TabIndex = 19;
            this.BtnInsert.Location = new System.Drawing.Point(288, 481);
            this.BtnInsert.TabIndex = 18;
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(665, 442);
            this.BtnPrint.Size = new System.Drawing.Size(89, 32);
            this.BtnPrint.TabIndex = 17;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "";
            this.securityComboBox1.LabelText = "";
            this.securityComboBox1.Location = new System.Drawing.Point(209, 5);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 87;
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 45723D;
            this.EdDoneIN.DefaultValue = new System.DateTime(0L);
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "";
            this.EdDoneIN.LabelAreaWidthTemplate = "";
            this.EdDoneIN.LabelText = "";
            this.EdDoneIN.Location = new System.Drawing.Point(380, 5);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "";
            this.EdDoneIN.Size = new System.Drawing.Size(165, 21);
            this.EdDoneIN.TabIndex = 2;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "";
            this.EdDoneIN.TextEditorWidth = 108;
            this.EdDoneIN.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "";
            this.NmbBondNumber.ActivateAltAction = false;
            this.NmbBondNumber.AllowNegative = true;
            this.NmbBondNumber.AllowPart = false;
            this.NmbBondNumber.AutoNumber = true;
            this.NmbBondNumber.CharsList = "";
            this.NmbBondNumber.ClearOnNew = true;
            this.NmbBondNumber.DefaultValue = 0D;
            this.NmbBondNumber.ExtraKeysCondition = null;
            this.NmbBondNumber.FormatCostom = "";
            this.NmbBondNumber.FormatType = IFormatetype.Custom;
            this.NmbBondNumber.Id = "";
            this.NmbBondNumber.IsNeeded = true;
            this.NmbBondNumber.IsUnique = true;
            this.NmbBondNumber.LabelAreaWidthTemplate = "";
            this.NmbBondNumber.LabelText = "";
            this.NmbBondNumber.LabelTip = "";
            this.NmbBondNumber.Location = new System.Drawing.Point(10, 5);
            this.NmbBondNumber.MaxLength = 256;
            this.NmbBondNumber.Name = "NmbBondNumber";
            this.NmbBondNumber.RelatedLabel = null;
            this.NmbBondNumber.ReserveWord = "";
            this.NmbBondNumber.SaveInField = "";
            this.NmbBondNumber.Size = new System.Drawing.Size(185, 21);
            this.NmbBondNumber.TabIndex = 0;
            this.NmbBondNumber.TabStop = false;
            this.NmbBondNumber.Text = "";
            this.NmbBondNumber.TextEditorWidth = 116;
            this.NmbBondNumber.UseGroupStartNumber = true;
            this.NmbBondNumber.Value = 1D;
            this.NmbBondNumber.ValueEquation = "";
            this.NmbBondNumber.Word = "";
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.LabelText = "CurrencyHint";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(209, 32);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = EntryGridColumnsNames.Currency;
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(295, 21);
            this.SrhCurrency.TabIndex = 4;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 226;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "CurrencyHint";
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = "";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "";
            this.NmbRate.LabelText = EntryGridColumnsNames.Rate;
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(560, 32);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = EntryGridColumnsNames.Rate;
            this.NmbRate.ScreenTip.Text = "";
            this.NmbRate.Size = new System.Drawing.Size(193, 21);
            this.NmbRate.TabIndex = 5;
            this.NmbRate.TextEditorWidth = 124;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = EntryGridColumnsNames.Rate;
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 45723D;
            this.InDate.DefaultValue = new System.DateTime(0L);
            this.InDate.Id = "";
            this.InDate.LabelAreaWidthTemplate = "";
            this.InDate.LabelText = "";
            this.InDate.Location = new System.Drawing.Point(10, 32);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "InDate";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = this.EDTime;
            this.InDate.SaveInField = "";
            this.InDate.Size = new System.Drawing.Size(185, 21);
            this.InDate.TabIndex = 3;
            this.InDate.Text = "";
            this.InDate.TextEditorWidth = 116;
            this.InDate.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "";
            this.EDTime.AllowNull = true;
            this.EDTime.DateValue = 2.31482E-06D;
            this.EDTime.Id = "";
            this.EDTime.IsNeeded = false;
            this.EDTime.LabelText = "";
            this.EDTime.Location = new System.Drawing.Point(197, 32);
            this.EDTime.MyLabel = null;
            this.EDTime.Name = "EDTime";
            this.EDTime.RelatedDateValue = null;
            this.EDTime.SaveInField = "";
            this.EDTime.Size = new System.Drawing.Size(10, 21);
            this.EDTime.TabIndex = 63;
            this.EDTime.TextEditorWidth = 4;
            this.EDTime.Value = null;
            this.EDTime.ValueEquation = "";
            this.EDTime.ValueNumber = 0D;
            this.EDTime.View12Hours = true;
            this.EDTime.ViewSeconds = true;
            this.EDTime.Word = "";
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "";
            this.xtrDataText1.LabelText = CompColumnNames.Brief;
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 114);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = CompColumnNames.Brief;
            this.xtrDataText1.Size = new System.Drawing.Size(494, 21);
            this.xtrDataText1.TabIndex = 8;
            this.xtrDataText1.TextEditorWidth = 425;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = CompColumnNames.Brief;
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "";
            this.xtrToggleButton1.Location = new System.Drawing.Point(285, 442);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(173, 33);
            this.xtrToggleButton1.TabIndex = 14;
            this.xtrToggleButton1.Text = "";
            this.xtrToggleButton1.Word = "";
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEntry.Id = "";
            this.BtEntry.Location = new System.Drawing.Point(506, 414);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.PauseEvent = false;
            this.BtEntry.Size = new System.Drawing.Size(248, 23);
            this.BtEntry.TabIndex = 16;
            this.BtEntry.TabStop = false;
            this.BtEntry.Text = "";
            this.BtEntry.Word = "";
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "";
            this.BtBrowse.Location = new System.Drawing.Point(506, 442);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(152, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 15;
            this.BtBrowse.Text = "";
            this.BtBrowse.Word = "";
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(461, 442);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 49;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "";
            this.EGrd.AfectRowSaveEvent = false;
            this.EGrd.AllowAddRows = true;
            this.EGrd.AllowDeleteRows = true;
            this.EGrd.AllowRemoveSeparateCol = true;
            this.EGrd.AllowUserToSortData = true;
            this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGrd.AutoLoadData = true;
            this.EGrd.AutoRecalculate = true;
            this.EGrd.AutoSaveData = true;
            this.EGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGrd.BackColorOddRows = System.Drawing.Color.White;
            this.EGrd.BorderStyle = iGBorderStyle.Sunken;
            this.EGrd.ClearOnNew = true;
            this.EGrd.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGrd.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGrd.CurrencyField = EntryGridColumnsNames.Currency;
            this.EGrd.CustomShowSource = "";
            this.EGrd.EndEditByArrows = true;
            this.EGrd.Header.Height = 20;
            this.EGrd.IsNeeded = true;
            this.EGrd.Location = new System.Drawing.Point(10, 138);
            this.EGrd.MainField = "";
            this.EGrd.MinRowsCount = 100;
            this.EGrd.Name = "EGrd";
            this.EGrd.NeedToSetChange = true;
            this.EGrd.ProcessEnter = false;
            this.EGrd.ProcessTab = false;
            this.EGrd.RecordGuideField = "";
            this.EGrd.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGrd.SaveinTable = "";
            this.EGrd.SelectionMode = iGSelectionMode.MultiExtended;
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.ShowNumbers = true;
            this.EGrd.ShowUnifyWidthMenu = true;
            this.EGrd.Size = new System.Drawing.Size(743, 273);
            this.EGrd.TabIndex = 13;
            this.EGrd.UniqueRowKey = false;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.WindowKey = "";
            this.EGrd.Word = "";
            this.EGrd.BeforeCellValueChange += new CellEventHandler(this.EGrd_BeforeCellValueChange);
            this.EGrd.AfterCellValueChanged += new CellEventHandler(this.EGrd_ValueChanged);
            this.EGrd.CurCellChanged += new System.EventHandler(this.EGrd_CurCellChanged);
            this.LpDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDb.Id = "";
            this.LpDb.Location = new System.Drawing.Point(12, 417);
            this.LpDb.Name = "LpDb";
            this.LpDb.Size = new System.Drawing.Size(125, 16);
            this.LpDb.TabIndex = 56;
            this.LpDb.Text = AccColumnNames.DetailsCredit;
            this.LpDb.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDb.Word = AccColumnNames.DetailsCredit;
            this.NmbDebit.ActivateAltAction = false;
            this.NmbDebit.AllowNegative = true;
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDebit.AutoNumber = false;
            this.NmbDebit.CharsList = "";
            this.NmbDebit.ClearOnNew = true;
            this.NmbDebit.DefaultValue = 0D;
            this.NmbDebit.ExtraKeysCondition = null;
            this.NmbDebit.FormatCostom = "";
            this.NmbDebit.FormatType = IFormatetype.Ammount;
            this.NmbDebit.Id = "";
            this.NmbDebit.IsNeeded = false;
            this.NmbDebit.IsUnique = false;
            this.NmbDebit.LabelAreaWidthTemplate = "";
            this.NmbDebit.LabelTip = "";
            this.NmbDebit.Location = new System.Drawing.Point(10, 437);
            this.NmbDebit.MaxLength = 256;
            this.NmbDebit.Name = "NmbDebit";
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = this.LpDb;
            this.NmbDebit.ReserveWord = AccColumnNames.DetailsCredit;
            this.NmbDebit.SaveInField = "";
            this.NmbDebit.Size = new System.Drawing.Size(129, 21);
            this.NmbDebit.TabIndex = 55;
            this.NmbDebit.TabStop = false;
            this.NmbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 123;
            this.NmbDebit.UseGroupStartNumber = false;
            this.NmbDebit.Value = 0D;
            this.NmbDebit.ValueEquation = "";
            this.NmbDebit.Word = "";
            this.LpEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpEx.Id = "";
            this.LpEx.Location = new System.Drawing.Point(10, 461);
            this.LpEx.Name = "LpEx";
            this.LpEx.Size = new System.Drawing.Size(266, 16);
            this.LpEx.TabIndex = 54;
            this.LpEx.Text = "";
            this.LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpEx.Word = "";
            this.NmbDifference.ActivateAltAction = false;
            this.NmbDifference.AllowNegative = false;
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDifference.AutoNumber = false;
            this.NmbDifference.CharsList = "";
            this.NmbDifference.ClearOnNew = true;
            this.NmbDifference.DefaultValue = 0D;
            this.NmbDifference.ExtraKeysCondition = null;
            this.NmbDifference.FormatCostom = "";
            this.NmbDifference.FormatType = IFormatetype.Ammount;
            this.NmbDifference.Id = "";
            this.NmbDifference.IsNeeded = false;
            this.NmbDifference.IsUnique = false;
            this.NmbDifference.LabelAreaWidthTemplate = "";
            this.NmbDifference.LabelTip = "";
            this.NmbDifference.Location = new System.Drawing.Point(10, 481);
            this.NmbDifference.MaxLength = 256;
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = this.LpEx;
            this.NmbDifference.ReserveWord = "";
            this.NmbDifference.SaveInField = "";
            this.NmbDifference.Size = new System.Drawing.Size(266, 21);
            this.NmbDifference.TabIndex = 53;
            this.NmbDifference.TabStop = false;
            this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 260;
            this.NmbDifference.UseGroupStartNumber = false;
            this.NmbDifference.Value = 0D;
            this.NmbDifference.ValueEquation = "";
            this.NmbDifference.Word = "";
            this.LpCr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpCr.Id = "";
            this.LpCr.Location = new System.Drawing.Point(149, 417);
            this.LpCr.Name = "LpCr";
            this.LpCr.Size = new System.Drawing.Size(125, 16);
            this.LpCr.TabIndex = 58;
            this.LpCr.Text = AccColumnNames.DetailsDebit;
            this.LpCr.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpCr.Word = AccColumnNames.DetailsDebit;
            this.NmbCredit.ActivateAltAction = false;
            this.NmbCredit.AllowNegative = true;
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbCredit.AutoNumber = false;
            this.NmbCredit.CharsList = "";
            this.NmbCredit.ClearOnNew = true;
            this.NmbCredit.DefaultValue = 0D;
            this.NmbCredit.ExtraKeysCondition = null;
            this.NmbCredit.FormatCostom = "";
            this.NmbCredit.FormatType = IFormatetype.Ammount;
            this.NmbCredit.Id = "";
            this.NmbCredit.IsNeeded = false;
            this.NmbCredit.IsUnique = false;
            this.NmbCredit.LabelAreaWidthTemplate = "";
            this.NmbCredit.LabelTip = "";
            this.NmbCredit.Location = new System.Drawing.Point(147, 437);
            this.NmbCredit.MaxLength = 256;
            this.NmbCredit.Name = "NmbCredit";
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = this.LpCr;
            this.NmbCredit.ReserveWord = AccColumnNames.DetailsDebit;
            this.NmbCredit.SaveInField = "";
            this.NmbCredit.Size = new System.Drawing.Size(129, 21);
            this.NmbCredit.TabIndex = 57;
            this.NmbCredit.TabStop = false;
            this.NmbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 123;
            this.NmbCredit.UseGroupStartNumber = false;
            this.NmbCredit.Value = 0D;
            this.NmbCredit.ValueEquation = "";
            this.NmbCredit.Word = "";
            this.TxNote2.ActivateAltAction = false;
            this.TxNote2.CharsList = "";
            this.TxNote2.ClearOnNew = true;
            this.TxNote2.Id = "";
            this.TxNote2.IsNeeded = false;
            this.TxNote2.IsUnique = false;
            this.TxNote2.LabelAreaWidthTemplate = "";
            this.TxNote2.LabelText = "";
            this.TxNote2.LabelTip = "";
            this.TxNote2.Location = new System.Drawing.Point(508, 114);
            this.TxNote2.MaxLength = 256;
            this.TxNote2.Name = "TxNote2";
            this.TxNote2.RelatedLabel = null;
            this.TxNote2.ReserveWord = "";
            this.TxNote2.SaveInField = "";
            this.TxNote2.Size = new System.Drawing.Size(245, 21);
            this.TxNote2.TabIndex = 9;
            this.TxNote2.TextEditorWidth = 172;
            this.TxNote2.ValueEquation = "";
            this.TxNote2.Word = "";
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "";
            this.xtrDataText3.LabelText = "";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 141);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "";
            this.xtrDataText3.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText3.TabIndex = 10;
            this.xtrDataText3.TextEditorWidth = 172;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Visible = false;
            this.xtrDataText3.Word = "";
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "";
            this.xtrDataText4.LabelText = "";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(259, 141);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "";
            this.xtrDataText4.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText4.TabIndex = 11;
            this.xtrDataText4.TextEditorWidth = 172;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Visible = false;
            this.xtrDataText4.Word = "";
            this.xtrDataText5.ActivateAltAction = false;
            this.xtrDataText5.CharsList = "";
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = "";
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "";
            this.xtrDataText5.LabelText = "";
            this.xtrDataText5.LabelTip = "";
            this.xtrDataText5.Location = new System.Drawing.Point(508, 141);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.Name = "xtrDataText5";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "";
            this.xtrDataText5.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText5.TabIndex = 12;
            this.xtrDataText5.TextEditorWidth = 172;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Visible = false;
            this.xtrDataText5.Word = "";
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelText = "TcostHint";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(444, 60);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = AccColumnNames.Tcost;
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(273, 21);
            this.SrhCostCenter.TabIndex = 7;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 204;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "TcostHint";
            this.BtRelateBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRelateBill.Id = "";
            this.BtRelateBill.Location = new System.Drawing.Point(285, 414);
            this.BtRelateBill.Name = "BtRelateBill";
            this.BtRelateBill.SaveInField = "";
            this.BtRelateBill.SearshAutoType = ICardType.None;
            this.BtRelateBill.Size = new System.Drawing.Size(213, 23);
            this.BtRelateBill.TabIndex = 59;
            this.BtRelateBill.Value = "";
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.LabelText = AccColumnNames.Branch;
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(443, 87);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = AccColumnNames.Branch;
            this.xtrSearchData3.SearchAutoType = ICardType.Branches;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(274, 21);
            this.xtrSearchData3.TabIndex = 14;
            this.xtrSearchData3.Text = "";
            this.xtrSearchData3.TextEditorWidth = 205;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = AccColumnNames.Branch;
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelText = AccColumnNames.Project;
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 87);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = AccColumnNames.Project;
            this.xtrSearchData1.SearchAutoType = ICardType.Projects;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData1.TabIndex = 13;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 197;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = AccColumnNames.Project;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.LabelText = "MainForm";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(10, 60);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = AccColumnNames.AccountId;
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(363, 21);
            this.SrhAccount.TabIndex = 6;
            this.SrhAccount.Text = "";
            this.SrhAccount.TextEditorWidth = 246;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "MainForm";
            this.xtrDataText6.ActivateAltAction = false;
            this.xtrDataText6.CharsList = "";
            this.xtrDataText6.ClearOnNew = true;
            this.xtrDataText6.Id = "";
            this.xtrDataText6.IsNeeded = false;
            this.xtrDataText6.IsUnique = false;
            this.xtrDataText6.LabelAreaWidthTemplate = "";
            this.xtrDataText6.LabelText = "";
            this.xtrDataText6.LabelTip = "";
            this.xtrDataText6.Location = new System.Drawing.Point(507, 169);
            this.xtrDataText6.MaxLength = 256;
            this.xtrDataText6.Name = "xtrDataText6";
            this.xtrDataText6.RelatedLabel = null;
            this.xtrDataText6.ReserveWord = "";
            this.xtrDataText6.SaveInField = "";
            this.xtrDataText6.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText6.TabIndex = 62;
            this.xtrDataText6.TextEditorWidth = 172;
            this.xtrDataText6.ValueEquation = "";
            this.xtrDataText6.Visible = false;
            this.xtrDataText6.Word = "";
            this.xtrDataText7.ActivateAltAction = false;
            this.xtrDataText7.CharsList = "";
            this.xtrDataText7.ClearOnNew = true;
            this.xtrDataText7.Id = "";
            this.xtrDataText7.IsNeeded = false;
            this.xtrDataText7.IsUnique = false;
            this.xtrDataText7.LabelAreaWidthTemplate = "";
            this.xtrDataText7.LabelText = "";
            this.xtrDataText7.LabelTip = "";
            this.xtrDataText7.Location = new System.Drawing.Point(258, 169);
            this.xtrDataText7.MaxLength = 256;
            this.xtrDataText7.Name = "xtrDataText7";
            this.xtrDataText7.RelatedLabel = null;
            this.xtrDataText7.ReserveWord = "";
            this.xtrDataText7.SaveInField = "";
            this.xtrDataText7.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText7.TabIndex = 61;
            this.xtrDataText7.TextEditorWidth = 172;
            this.xtrDataText7.ValueEquation = "";
            this.xtrDataText7.Visible = false;
            this.xtrDataText7.Word = "";
            this.xtrDataText8.ActivateAltAction = false;
            this.xtrDataText8.CharsList = "";
            this.xtrDataText8.ClearOnNew = true;
            this.xtrDataText8.Id = "";
            this.xtrDataText8.IsNeeded = false;
            this.xtrDataText8.IsUnique = false;
            this.xtrDataText8.LabelAreaWidthTemplate = "";
            this.xtrDataText8.LabelText = "";
            this.xtrDataText8.LabelTip = "";
            this.xtrDataText8.Location = new System.Drawing.Point(9, 169);
            this.xtrDataText8.MaxLength = 256;
            this.xtrDataText8.Name = "xtrDataText8";
            this.xtrDataText8.RelatedLabel = null;
            this.xtrDataText8.ReserveWord = "";
            this.xtrDataText8.SaveInField = "";
            this.xtrDataText8.Size = new System.Drawing.Size(245, 21);
            this.xtrDataText8.TabIndex = 60;
            this.xtrDataText8.TextEditorWidth = 172;
            this.xtrDataText8.ValueEquation = "";
            this.xtrDataText8.Visible = false;
            this.xtrDataText8.Word = "";
            this.eDOperation.AllowNullValues = true;
            this.eDOperation.DateFormat = DateFormats.MinusShort;
            this.eDOperation.DateType = IDateType.Miladi;
            this.eDOperation.DateValue = 45723D;
            this.eDOperation.DefaultValue = new System.DateTime(0L);
            this.eDOperation.Id = "";
            this.eDOperation.LabelAreaWidthTemplate = "";
            this.eDOperation.LabelText = "";
            this.eDOperation.Location = new System.Drawing.Point(508, 197);
            this.eDOperation.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDOperation.Name = "eDOperation";
            this.eDOperation.OnlyDate = false;
            this.eDOperation.RelatedTimeControl = null;
            this.eDOperation.SaveInField = "";
            this.eDOperation.Size = new System.Drawing.Size(190, 21);
            this.eDOperation.TabIndex = 3;
            this.eDOperation.Text = "";
            this.eDOperation.TextEditorWidth = 107;
            this.eDOperation.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.eDOperation.ValueEquation = "";
            this.eDOperation.Visible = false;
            this.eDOperation.Word = "";
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(760, 511);
            this.Controls.Add(this.EDTime);
            this.Controls.Add(this.eDOperation);
            this.Controls.Add(this.xtrDataText6);
            this.Controls.Add(this.xtrDataText7);
            this.Controls.Add(this.xtrDataText8);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.BtRelateBill);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.xtrDataText5);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.TxNote2);
            this.Controls.Add(this.LpCr);
            this.Controls.Add(this.NmbCredit);
            this.Controls.Add(this.LpDb);
            this.Controls.Add(this.NmbDebit);
            this.Controls.Add(this.LpEx);
            this.Controls.Add(this.NmbDifference);
            this.Controls.Add(this.EGrd);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.NmbBondNumber);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.SrhAccount);
            this.DataDateControl = this.InDate;
            this.Name = "FrmBond";
            this.PostedField = "";
            this.SaveInTable = "";
            this.Text = "";
            this.AfterRecordLoad += new System.EventHandler(this.FrmBond_AfterRecordLoad);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.FrmBond_BeforeDataInsert);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmBond_BeforeDataDelete);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmBond_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.EntryBond_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.EntryBond_DataInsertedSuccessfully);
            this.DataDeletedSuccessfully += new System.EventHandler(this.FrmBond_DataDeletedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.EntryBond_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.FrmBond_DataRecordNew);
            this.ValueChanged += new System.EventHandler(this.FrmBond_ValueChanged);
            this.FormLoaded += new System.EventHandler(this.EntryBond_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.EntryBond_FormWillBeLoad);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbBondNumber, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.EGrd, 0);
            this.Controls.SetChildIndex(this.NmbDifference, 0);
            this.Controls.SetChildIndex(this.LpEx, 0);
            this.Controls.SetChildIndex(this.NmbDebit, 0);
            this.Controls.SetChildIndex(this.LpDb, 0);
            this.Controls.SetChildIndex(this.NmbCredit, 0);
            this.Controls.SetChildIndex(this.LpCr, 0);
            this.Controls.SetChildIndex(this.TxNote2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.xtrDataText5, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.BtRelateBill, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrDataText8, 0);
            this.Controls.SetChildIndex(this.xtrDataText7, 0);
            this.Controls.SetChildIndex(this.xtrDataText6, 0);
            this.Controls.SetChildIndex(this.eDOperation, 0);
            this.Controls.SetChildIndex(this.EDTime, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
