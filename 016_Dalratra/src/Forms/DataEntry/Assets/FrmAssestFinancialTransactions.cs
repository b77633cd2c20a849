/*
 * Runs a data-entry form titled CashTransactions. Its header controls save into
 * FormDbTransactions, and the Tv grid saves its lines into FormDbTransactionItems, linked through
 * the Guide field. ShowMe gets a guide from AssetsTools before the form opens. On load,
 * LocalPrepare sets the currency and contra defaults, then PrepareGrids builds the columns and
 * binds the EntryGridLocker to the currency and rate controls. Updates and deletes are refused for
 * records that have a VisitNo, or whose earliest line date fails the lock-date check; after an
 * insert or update, the saved item rows are renumbered and their dates truncated.
 */
using Dalratra.Controls;
namespace Dalratra.Forms.DataEntry.Assets
{
    using Elegant.Ui;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Forms.DataEntry.Accounting;
    using Dalratra.Forms.InheritsXtra;

    public class FrmAssestFinancialTransactions : FormDataEntryXtra
    {
        /// <summary>
        /// Assigned only in PrepareGrids, so it stays null until the FormWillBeLoad handler has
        /// run.
        /// </summary>
        private EntryGridLocker EgCls;
        private IContainer components;
        private XtrDataNumber NmbCardNumber;
        private SecurityComboBox securityComboBox1;
        private XtrSearchData SrhCurrency;
        private XtrDataDate EdCardDate;
        private XtrDataNumber NmbRate;
        private XtrSearchData SrhContraAccount;
        private XtrSearchData SrhCostCenter;
        private XtrSearchData SrhProject;
        private XtrSearchData xtrSearchData3;
        private XtrDataText TxNotes;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;

        public FrmAssestFinancialTransactions()
        {
            this.EgCls = null;
            this.components = null;
            this.InitializeComponent();
        }

        /// <summary>
        /// Hides the base ShowMe rather than overriding it, so this check runs only when the call
        /// is made through this type. An empty guide cancels and closes the form; otherwise the
        /// guide is stored under the Guide key before the base method opens the form.
        /// </summary>
        public new void ShowMe(string OnKey)
        {
            string keysToSave = AssetsTools.FinancialTransactionsGuide();
            if (SpFun.NoText(keysToSave))
            {
                base.CancelOpenForm = true;
                base.Close();
            }
            else
            {
                base.KeysToSave["Guide"] = keysToSave;
                base.ShowMe(OnKey);
            }
        }

        /// <summary>
        /// Runs on FormWillBeLoad after LocalPrepare, so SrhCurrency already holds its default when
        /// the currency column is tied to it. The EntryGridLocker is built last, after every column
        /// it names exists.
        /// </summary>
        public void PrepareGrids()
        {
            this.Tv.AddDateColumn("CDate", "Date", 100, true, DatabaseProperties.ShortDateFormat);
            this.Tv.AddSearchColumn("FromCard", "Bill", true, ICardType.Items);
            // Debit's final argument names Credit, and Credit's names Debit, as the Dr and Cr pair
            // does below; these four columns are also the ones passed to EntryGridLocker.
            this.Tv.AddNumber("Debit", "Dr", true, 0x7d, "=[R]", "Dr", (System.Windows.Forms.Control) null, DatabaseProperties.ValuesFormat, 0.0, "Credit");
            this.Tv.AddNumber("Credit", "Cr", true, 0x7d, "=[R]", "Cr", (System.Windows.Forms.Control) null, DatabaseProperties.ValuesFormat, 0.0, "Debit");
            this.Tv.AddNumber("AmountSDR", "AmountSDR", false, "", "", DatabaseProperties.ValuesFormat);
            this.Tv.AddSearchColumn("Account", "Account", true, ICardType.NormalAccounts);
            this.Tv.AddBoolean("AccountCheck", "CheckCard");
            this.Tv.AddBoolean("HaveCheques", "ChequeChecked");
            this.Tv.AddSearchColumn("UseBill", "DateOfBill", false, ICardType.AllBills);
            this.Tv.AddTextColumn("Notes");
            this.Tv.AddSearchColumn("CurrenciesCodeID", "Currency", true, ICardType.Currency, 150, "", this.SrhCurrency);
            this.Tv.AddNumberView("Rate", "Rate", 0x7d, "=[R]", "Rate", DatabaseProperties.RateFormat, "", this.NmbRate, true);
            this.Tv.AddNumber("Dr", "OriginalCredit", false, 0x7d, "", "Rate", (System.Windows.Forms.Control) null, DatabaseProperties.ValuesFormat, 0.0, "Cr");
            this.Tv.AddNumber("Cr", "OriginalDebit", false, 0x7d, "", "Rate", (System.Windows.Forms.Control) null, DatabaseProperties.ValuesFormat, 0.0, "Dr");
            this.Tv.AddSearchColumn("CostCenter", "CostCenter", false, ICardType.CostCenters);
            this.Tv.AddSearchColumn("SalesRepCode", "Contra", false, ICardType.NormalAccounts);
            this.Tv.AddSearchColumn("Category", "Category", false, ICardType.Category);
            this.EgCls = new EntryGridLocker(this, this.Tv, "Dr", "Debit", "Cr", "Credit", "", "", this.SrhCurrency, this.NmbRate);
        }

        /// <summary>
        /// Finds the earliest non-blank CDate across all grid rows and asks
        /// PublicMessages.LockDateNotValid about it. For example, rows dated 05-03, blank and 02-01
        /// test 02-01. With no dated rows the method returns true.
        /// </summary>
        private bool DateAllowed()
        {
            DateTime? nullable = null;
            for (int i = 0; i < this.Tv.Rows.Count; i++)
            {
                if (!SpFun.NoText(this.Tv["CDate", i]))
                {
                    // The first dated row seeds the minimum; continue skips comparing it with
                    // itself.
                    if (!nullable.HasValue)
                    {
                        nullable = new DateTime?(SpFun.CDate(this.Tv["CDate", i]));
                        continue;
                    }
                    if (SpFun.CDate(this.Tv["CDate", i]) < nullable.Value)
                    {
                        nullable = new DateTime?(SpFun.CDate(this.Tv["CDate", i]));
                    }
                }
            }
            if (nullable.HasValue)
            {
                return !PublicMessages.LockDateNotValid(nullable.Value);
            }
            return true;
        }

        /// <summary>
        /// A non-empty VisitNo on the loaded record blocks the delete with a message. Otherwise the
        /// lock-date check decides, and it shows its own message when it fails.
        /// </summary>
        private void FrmAssestFinancialTransactions_BeforeDataDelete(object sender, CancelEventArgs e)
        {
            if (!SpFun.NoText(this.MyReader["VisitNo"]))
            {
                SpFun.MsgBox("This Record Can't be deleted.\r\nRecord is linked to another module");
                e.Cancel = true;
            }
            else if (!this.DateAllowed())
            {
                e.Cancel = true;
            }
        }

        private void FrmAssestFinancialTransactions_BeforeDataSave(object sender, CancelEventArgs e)
        {
        }

        /// <summary>
        /// Applies the same two checks as a delete, in the same order, so a linked record is
        /// reported before any date check runs.
        /// </summary>
        private void FrmAssestFinancialTransactions_BeforeDataUpdate(object sender, CancelEventArgs e)
        {
            if (!SpFun.NoText(this.MyReader["VisitNo"]))
            {
                SpFun.MsgBox("This Record Can't be Modified.\r\nRecord is linked to another module");
                e.Cancel = true;
            }
            else if (!this.DateAllowed())
            {
                e.Cancel = true;
            }
        }

        private void FrmAssestFinancialTransactions_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            this.CheckCurrentRecord();
        }

        private void FrmAssestFinancialTransactions_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            this.CheckCurrentRecord();
        }

        private void FrmAssestFinancialTransactions_FormWillBeLoad(object sender, EventArgs e)
        {
            this.LocalPrepare();
            this.PrepareGrids();
        }

        /// <summary>
        /// Renumbers CIndex from 1 in the current CIndex order for this guide's item rows and drops
        /// the time part of CDate. For example, CIndex values 3, 7, 9 become 1, 2, 3. Single quotes
        /// in the guide are doubled so it stays inside the SQL string literal.
        /// </summary>
        private void CheckCurrentRecord()
        {
            DataFunctions.ExcuteThis("UPDATE [FormDbTransactionItems] SET CIndex=Row_Number() OVER (order by CIndex),CDate=CAST(CDate AS Date) WHERE [Guide] = '" + (Convert.ToString(this.CurrentGuide) ?? "").Replace("'", "''") + "'", 600);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.NmbCardNumber = new XtrDataNumber();
            this.securityComboBox1 = new SecurityComboBox();
            this.SrhCurrency = new XtrSearchData();
            this.EdCardDate = new XtrDataDate();
            this.NmbRate = new XtrDataNumber();
            this.SrhContraAccount = new XtrSearchData();
            this.SrhCostCenter = new XtrSearchData();
            this.SrhProject = new XtrSearchData();
            this.xtrSearchData3 = new XtrSearchData();
            this.TxNotes = new XtrDataText();
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
            ((ISupportInitialize) this.Errp).BeginInit();
            ((ISupportInitialize) this.Tv).BeginInit();
            base.SuspendLayout();
            base.BtnClose.Location = new Point(0x26a, 0x1af);
            base.BtnDelete.Location = new Point(0x20c, 0x1af);
            base.BtnUpdate.Location = new Point(430, 0x1af);
            base.BtnNew.Location = new Point(0x150, 0x1af);
            base.BtnInsert.Location = new Point(0xf2, 0x1af);
            base.BtnPrint.Location = new Point(0x8f, 0x1af);
            this.NmbCardNumber.ActivateAltAction = false;
            this.NmbCardNumber.AllowNegative = true;
            this.NmbCardNumber.AllowPart = true;
            this.NmbCardNumber.AutoNumber = true;
            this.NmbCardNumber.CharsList = "";
            this.NmbCardNumber.ClearOnNew = true;
            this.NmbCardNumber.DefaultValue = 0.0;
            this.NmbCardNumber.FormatCostom = "";
            this.NmbCardNumber.FormatType = IFormatetype.Custom;
            this.NmbCardNumber.Id = "NmbCardNumber";
            this.NmbCardNumber.IsNeeded = true;
            this.NmbCardNumber.IsUnique = true;
            this.NmbCardNumber.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.NmbCardNumber.LabelText = "Guide";
            this.NmbCardNumber.LabelTip = "";
            this.NmbCardNumber.Location = new Point(10, 9);
            this.NmbCardNumber.MaxLength = 0x100;
            this.NmbCardNumber.Name = "NmbCardNumber";
            this.NmbCardNumber.RelatedLabel = null;
            this.NmbCardNumber.ReserveWord = "";
            this.NmbCardNumber.SaveInField = "Guide";
            this.NmbCardNumber.Size = new Size(0xe1, 0x15);
            this.NmbCardNumber.TabIndex = 4;
            this.NmbCardNumber.TextEditorWidth = 120;
            this.NmbCardNumber.UseGroupStartNumber = false;
            this.NmbCardNumber.Value = 0.0;
            this.NmbCardNumber.ValueEquation = "";
            this.NmbCardNumber.Word = "Guide";
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "CheckIO";
            this.securityComboBox1.ItemHeight = 0x17;
            this.securityComboBox1.LabelText = "CheckIO";
            this.securityComboBox1.Location = new Point(0xfc, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new Size(0xe1, 0x15);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 5;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 0xa4;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "CurrenciesCodeID";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.SrhCurrency.LabelText = "Currency";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new Point(0xfc, 0x27);
            this.SrhCurrency.MaxLength = 0x100;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CurrenciesCodeID";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = SearchType.Normal;
            this.SrhCurrency.Size = new Size(0xe1, 0x15);
            this.SrhCurrency.TabIndex = 6;
            this.SrhCurrency.Text = "...";
            this.SrhCurrency.TextEditorWidth = 0x6c;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "Currency";
            this.EdCardDate.AllowNullValues = false;
            this.EdCardDate.DateFormat = DateFormats.MinusShort;
            this.EdCardDate.DateType = IDateType.Miladi;
            this.EdCardDate.DateValue = 45508.0;
            this.EdCardDate.DefaultValue = new DateTime(0L);
            this.EdCardDate.Id = "Date";
            this.EdCardDate.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.EdCardDate.LabelText = "Date";
            this.EdCardDate.Location = new Point(10, 0x27);
            this.EdCardDate.MinimumSize = new Size(50, 0x15);
            this.EdCardDate.Name = "EdCardDate";
            this.EdCardDate.OnlyDate = false;
            this.EdCardDate.RelatedTimeControl = null;
            this.EdCardDate.SaveInField = "CDate";
            this.EdCardDate.Size = new Size(0xe1, 0x15);
            this.EdCardDate.TabIndex = 7;
            this.EdCardDate.Text = "Sat 08-06-2024";
            this.EdCardDate.TextEditorWidth = 120;
            this.EdCardDate.Value = new DateTime(0x7e8, 8, 6, 0, 0, 0, 0);
            this.EdCardDate.ValueEquation = "";
            this.EdCardDate.Word = "Date";
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = true;
            this.NmbRate.DefaultValue = 0.0;
            this.NmbRate.FormatCostom = "#,###,###.0######";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "Rate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.NmbRate.LabelText = "Rate";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new Point(0x21b, 0x27);
            this.NmbRate.MaxLength = 0x100;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            this.NmbRate.ScreenTip.Text = "";
            this.NmbRate.Size = new Size(0xa5, 0x15);
            this.NmbRate.TabIndex = 8;
            this.NmbRate.TextEditorWidth = 60;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0.0;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "Rate";
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraAccount.DefaultValue = "";
            this.SrhContraAccount.Id = "ContraAccount";
            this.SrhContraAccount.IsNeeded = true;
            this.SrhContraAccount.IsUnique = false;
            this.SrhContraAccount.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.SrhContraAccount.LabelText = "Contra";
            this.SrhContraAccount.LabelTip = "";
            this.SrhContraAccount.Location = new Point(10, 0x45);
            this.SrhContraAccount.MaxLength = 0x100;
            this.SrhContraAccount.Name = "SrhContraAccount";
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "Account";
            this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            this.SrhContraAccount.SearchType = SearchType.Normal;
            this.SrhContraAccount.Size = new Size(300, 0x15);
            this.SrhContraAccount.TabIndex = 6;
            this.SrhContraAccount.Text = "...";
            this.SrhContraAccount.TextEditorWidth = 0xd8;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "Contra";
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "CostCenter";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.SrhCostCenter.LabelText = "CostCenter";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new Point(0x169, 0x45);
            this.SrhCostCenter.MaxLength = 0x100;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = SearchType.Normal;
            this.SrhCostCenter.Size = new Size(300, 0x15);
            this.SrhCostCenter.TabIndex = 6;
            this.SrhCostCenter.Text = "...";
            this.SrhCostCenter.TextEditorWidth = 0xe7;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "CostCenter";
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "MainMTSingleMam";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new Point(10, 0x63);
            this.SrhProject.MaxLength = 0x100;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = SearchType.Normal;
            this.SrhProject.Size = new Size(300, 0x15);
            this.SrhProject.TabIndex = 10;
            this.SrhProject.Text = "...";
            this.SrhProject.TextEditorWidth = 0xd8;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "SbTaskID";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.xtrSearchData3.LabelText = "Branch";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new Point(0x169, 0x63);
            this.xtrSearchData3.MaxLength = 0x100;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "Branch";
            this.xtrSearchData3.SearchAutoType = ICardType.Branches;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = SearchType.Normal;
            this.xtrSearchData3.Size = new Size(300, 0x15);
            this.xtrSearchData3.TabIndex = 9;
            this.xtrSearchData3.Text = "...";
            this.xtrSearchData3.TextEditorWidth = 0xe7;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "Branch";
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "Notes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "NNNNNNNNNN";
            this.TxNotes.LabelText = "Notes";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new Point(10, 0x81);
            this.TxNotes.MaxLength = 0x100;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "";
            this.TxNotes.Size = new Size(0x2b6, 0x15);
            this.TxNotes.TabIndex = 11;
            this.TxNotes.TextEditorWidth = 0x271;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "Notes";
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BackColorOddRows = Color.White;
            this.Tv.BorderStyle = iGBorderStyle.Flat;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = Color.Empty;
            this.Tv.Color_HoverCell = Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(10, 0xa0);
            this.Tv.MainField = "Guide";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.ColumnSpan;
            this.Tv.SaveinTable = "FormDbTransactionItems";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(0x2b6, 0x107);
            this.Tv.TabIndex = 12;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.CardCurrency = this.SrhCurrency;
            base.CardRate = this.NmbRate;
            base.ClientSize = new Size(0x2ca, 0x1cd);
            base.Controls.Add(this.Tv);
            base.Controls.Add(this.TxNotes);
            base.Controls.Add(this.SrhProject);
            base.Controls.Add(this.xtrSearchData3);
            base.Controls.Add(this.NmbRate);
            base.Controls.Add(this.NmbCardNumber);
            base.Controls.Add(this.securityComboBox1);
            base.Controls.Add(this.EdCardDate);
            base.Controls.Add(this.SrhCurrency);
            base.Controls.Add(this.SrhContraAccount);
            base.Controls.Add(this.SrhCostCenter);
            base.Name = "FrmAssestFinancialTransactions";
            base.SaveInTable = "FormDbTransactions";
            this.Text = "CashTransactions";
            base.Word = "CashTransactions";
            base.BeforeDataUpdate += new CancelEventHandler(this.FrmAssestFinancialTransactions_BeforeDataUpdate);
            base.BeforeDataDelete += new CancelEventHandler(this.FrmAssestFinancialTransactions_BeforeDataDelete);
            base.BeforeDataSave += new CancelEventHandler(this.FrmAssestFinancialTransactions_BeforeDataSave);
            base.DataUpdateSuccessfully += new EventHandler(this.FrmAssestFinancialTransactions_DataUpdateSuccessfully);
            base.DataInsertedSuccessfully += new EventHandler(this.FrmAssestFinancialTransactions_DataInsertedSuccessfully);
            base.FormWillBeLoad += new EventHandler(this.FrmAssestFinancialTransactions_FormWillBeLoad);
            base.Controls.SetChildIndex(this.SrhCostCenter, 0);
            base.Controls.SetChildIndex(this.SrhContraAccount, 0);
            base.Controls.SetChildIndex(this.SrhCurrency, 0);
            base.Controls.SetChildIndex(this.EdCardDate, 0);
            base.Controls.SetChildIndex(this.securityComboBox1, 0);
            base.Controls.SetChildIndex(this.NmbCardNumber, 0);
            base.Controls.SetChildIndex(this.NmbRate, 0);
            base.Controls.SetChildIndex(this.BtnPrint, 0);
            base.Controls.SetChildIndex(this.BtnClose, 0);
            base.Controls.SetChildIndex(this.BtnDelete, 0);
            base.Controls.SetChildIndex(this.BtnUpdate, 0);
            base.Controls.SetChildIndex(this.BtnNew, 0);
            base.Controls.SetChildIndex(this.BtnInsert, 0);
            base.Controls.SetChildIndex(this.xtrSearchData3, 0);
            base.Controls.SetChildIndex(this.SrhProject, 0);
            base.Controls.SetChildIndex(this.TxNotes, 0);
            base.Controls.SetChildIndex(this.Tv, 0);
            ((ISupportInitialize) this.Errp).EndInit();
            ((ISupportInitialize) this.Tv).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void LocalPrepare()
        {
            // Both defaults come from the general properties keys on each load, replacing the
            // empty DefaultValue set in InitializeComponent.
            this.SrhCurrency.DefaultValue = DatabaseProperties.GeneralProperties.GetKey("FromCurrencyId");
            this.SrhContraAccount.DefaultValue = DatabaseProperties.GeneralProperties.GetKey("InAccountID");
        }
    }
}
