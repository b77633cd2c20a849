/*
 * Builds a data-entry card for an account record on top of FormDataEntryXtra. InitializeComponent
 * lays out the bound fields, each tied to a column through SaveInField, and wires the Shown,
 * DataRecordNew, DataRecordLoaded and value-changed handlers; the constructor adds the insert and
 * update handlers. Choosing a main account makes ChangeCode generate the account code and fills in
 * the closing account. After each successful insert or update, the tax check runs for the current
 * record's guide. The statement button is hidden for new records and recomputed from the user's
 * access level whenever a record loads.
 */
namespace Dalratra.Forms.DataEntry
{
    using Elegant.Ui;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.XtraControls;
    using Dalratra.Controls.XtraControls.XtrRibbon;
    using Dalratra.Forms;
    using Dalratra.Forms.DataEntry.Tools.RelatedForm;
    using Dalratra.Forms.InheritsXtra;

    public partial class AccountsCards : FormDataEntryXtra
    {
        private IContainer components;
        private XtrDataText enterTextData3;
        private XtrDataText TxName;
        private XtrDataText TxCode;
        private XtrSearchData SrhMainAccount;
        private XtrSearchData SrhClosingAccount;
        private XtrDataText TxNotes;
        public XtrSearchData SrhCurrency;
        private XtrSearchData SrhMainCost;
        private XtrSearchData enterBySearch1;
        private XtrSearchData enterBySearch2;
        private ObdavoButton BtBrowse;
        private EnterImageData enterImageData1;
        private SecurityComboBox securityComboBox1;
        private ObdavoButton BtView;
        private EnterCheckBoxData enterCheckBoxData2;
        private XtrDataNumber xtrDataNumber1;
        private XtrDataNumber xtrDataNumber2;
        private ObdavoGroupBox obdavoGroupBox1;
        private XtrDataText TxTaxCode;
        private XtrDataNumber xtrDataNumber4;
        private XtrDataNumber xtrDataNumber3;
        private XtrButton BtBalances;

        public AccountsCards()
        {
            InitializeComponent();
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            base.DataInsertedSuccessfully += new EventHandler(this.AccountsCards_DataInsertedSuccessfully);
            base.DataUpdateSuccessfully += new EventHandler(this.AccountsCards_DataUpdateSuccessfully);
            // The condition reduces to "not a silent start and the user has LockAccounts set". For
            // example, a normal start by a locked user switches ViewSource; a silent start keeps
            // the default for everyone.
            if (!(Program.SilentStart || !DatabaseProperties.CurrentUser.LockAccounts))
            {
                base.ViewSource = DatabaseValues.GroupOperations.GetViewName(174);
            }
            Accounting.AccountingRelatedClasses.BalancesButtonClass balancesButton = new Accounting.AccountingRelatedClasses.BalancesButtonClass(this, this.BtBalances, "0x19131");
        }

        private void AccountsCards_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckTaxForAccount(base.CurrentGuide);
        }

        private void AccountsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            // Shown only for non-main accounts, and then only for admins or for a CurrentSecurity
            // at or below ShowBalance.
            this.BtView.Visible = !DatabaseValues.IsMainAccount(base.CurrentGuide) && (Statics.IsAdminGroup || (base.CurrentSecurity <= AccessLevel.ShowBalance));
        }

        private void AccountsCards_DataRecordNew(object sender, EventArgs e)
        {
            this.BtView.Visible = false;
            this.ChangeCode();
        }

        private void AccountsCards_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            DatabaseValues.CheckTaxForAccount(base.CurrentGuide);
        }

        private void AccountsCards_Shown(object sender, EventArgs e)
        {
            // An empty CurrentGuide means no record is loaded, so pending dynamic search text
            // pre-fills the name.
            if ((base.CurrentGuide.Length == 0) && (Statics.DynamicSearchText.Length > 0))
            {
                this.TxName.Text = Statics.DynamicSearchText;
            }
            // A general property that is set turns the uniqueness check off; these flags are read
            // each time the form is shown.
            this.TxTaxCode.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("0x29286");
            this.TxName.IsUnique = this.enterTextData3.IsUnique = !DatabaseProperties.GeneralProperties.GetBoolean("0x1abe6");
        }

        private void BtView_Click(object sender, EventArgs e)
        {
            new FrmReconciliation().ShowMe(ICardType.NormalAccounts, base.CurrentGuide);
        }

        private void ChangeCode()
        {
            // Skipped while a record is being displayed, so a loaded account keeps its stored
            // code.
            if (!base.InShowData)
            {
                if (this.SrhMainAccount.Value.Length > 0)
                {
                    this.TxCode.Text = DatabaseValues.NewAccountCode(this.SrhMainAccount.Value, 1);
                }
                else
                {
                    // With no main account, the code is cleared.
                    this.TxCode.Text = "";
                }
            }
        }

        /// <summary>
        /// Attached to SrhMainAccount's ValueChanged, not to the enterBySearch1 field.
        /// </summary>
        private void enterBySearch1_ValueChanged(object sender, EventArgs e)
        {
            if (!this.SrhMainAccount.IsEmpty)
            {
                if (!DatabaseValues.AccountAllowedToBeMain(this.SrhMainAccount.Value))
                {
                    // A main account that isn't allowed is cleared instead of generating a code
                    // from it.
                    this.SrhMainAccount.ClearValue();
                }
                else
                {
                    this.ChangeCode();
                    if (this.SrhMainAccount.Value.Length > 0)
                    {
                        // The closing account follows the chosen main account.
                        this.SrhClosingAccount.Value = DatabaseValues.AccountClosingAccount(this.SrhMainAccount.Value);
                    }
                }
            }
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
            this.TxCode = new XtrDataText();
            this.TxName = new XtrDataText();
            this.enterTextData3 = new XtrDataText();
            this.SrhMainAccount = new XtrSearchData();
            this.SrhClosingAccount = new XtrSearchData();
            this.TxNotes = new XtrDataText();
            this.SrhCurrency = new XtrSearchData();
            this.SrhMainCost = new XtrSearchData();
            this.enterBySearch1 = new XtrSearchData();
            this.enterBySearch2 = new XtrSearchData();
            this.BtBrowse = new ObdavoButton();
            this.enterImageData1 = new EnterImageData();
            this.securityComboBox1 = new SecurityComboBox();
            this.BtView = new ObdavoButton();
            this.enterCheckBoxData2 = new EnterCheckBoxData();
            this.xtrDataNumber1 = new XtrDataNumber();
            this.xtrDataNumber2 = new XtrDataNumber();
            this.obdavoGroupBox1 = new ObdavoGroupBox();
            this.xtrDataNumber4 = new XtrDataNumber();
            this.xtrDataNumber3 = new XtrDataNumber();
            this.TxTaxCode = new XtrDataText();
            this.BtBalances = new XtrButton();
            ((ISupportInitialize) this.Errp).BeginInit();
            ((ISupportInitialize) this.enterImageData1).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            base.SuspendLayout();
            this.BtnClose.Location = new Point(580, 0x1e7);
            this.BtnClose.TabIndex = 0x12;
            this.BtnDelete.Location = new Point(0x1e2, 0x1e7);
            this.BtnDelete.TabIndex = 0x11;
            this.BtnUpdate.Location = new Point(0x188, 0x1e7);
            this.BtnUpdate.TabIndex = 0x10;
            this.BtnNew.Location = new Point(0x12a, 0x1e7);
            this.BtnNew.TabIndex = 15;
            this.BtnInsert.Location = new Point(0xcc, 0x1e7);
            this.BtnInsert.TabIndex = 14;
            this.BtnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtnPrint.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new Point(0x1ee, 0x100);
            this.BtnPrint.Size = new Size(170, 0x17);
            this.BtnPrint.TabIndex = 20;
            this.BtnPrint.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.TxCode.ActivateAltAction = false;
            this.TxCode.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "0xf4fa";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "0xd892";
            this.TxCode.LabelText = "رمز الحساب";
            this.TxCode.Location = new Point(0x15, 0x2e);
            this.TxCode.MaxLength = 0x100;
            this.TxCode.MinimumSize = new Size(100, 0x15);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "ctmACCCode";
            this.TxCode.Size = new Size(0x153, 0x15);
            this.TxCode.TabIndex = 1;
            this.TxCode.TextEditorWidth = 0x90;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "رمز الحساب";
            this.TxName.ActivateAltAction = false;
            this.TxName.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "0xf520";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "0xd892";
            this.TxName.LabelText = "اسم الحساب";
            this.TxName.Location = new Point(0x15, 0x4e);
            this.TxName.MaxLength = 0x100;
            this.TxName.MinimumSize = new Size(100, 0x15);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "ctmACCName";
            this.TxName.Size = new Size(0x1a7, 0x15);
            this.TxName.TabIndex = 3;
            this.TxName.TextEditorWidth = 0xd6;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "اسم الحساب";
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "0xf564";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = true;
            this.enterTextData3.LabelAreaWidthTemplate = "0xd892";
            this.enterTextData3.LabelText = "اختصار";
            this.enterTextData3.Location = new Point(0x15, 0x6e);
            this.enterTextData3.MaxLength = 0x100;
            this.enterTextData3.MinimumSize = new Size(100, 0x15);
            this.enterTextData3.Name = "enterTextData3";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "ctmACCLatinName";
            this.enterTextData3.Size = new Size(0x1a7, 0x15);
            this.enterTextData3.TabIndex = 4;
            this.enterTextData3.TextEditorWidth = 0xd6;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "اختصار";
            this.SrhMainAccount.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.SrhMainAccount.ClearOnNew = false;
            this.SrhMainAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainAccount.DefaultValue = "";
            this.SrhMainAccount.Id = "0xf5a8";
            this.SrhMainAccount.IsNeeded = false;
            this.SrhMainAccount.IsUnique = false;
            this.SrhMainAccount.LabelAreaWidthTemplate = "0xd892";
            this.SrhMainAccount.LabelText = "الحساب الرئيسي";
            this.SrhMainAccount.Location = new Point(0x15, 0x8e);
            this.SrhMainAccount.MaxLength = 0x100;
            this.SrhMainAccount.Name = "enterBySearch1";
            this.SrhMainAccount.RelatedLabel = null;
            this.SrhMainAccount.SaveInField = "btmMainAccount";
            this.SrhMainAccount.SearchAutoType = ICardType.MainAccounts;
            this.SrhMainAccount.SearchCondition = "";
            this.SrhMainAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainAccount.Size = new Size(0x1a7, 0x15);
            this.SrhMainAccount.TabIndex = 5;
            this.SrhMainAccount.Text = "enterBySearch1";
            this.SrhMainAccount.TextEditorWidth = 0xd6;
            this.SrhMainAccount.Value = "";
            this.SrhMainAccount.ValueEquation = "";
            this.SrhMainAccount.Word = "الحساب الرئيسي";
            this.SrhMainAccount.ValueChanged += new EventHandler(this.enterBySearch1_ValueChanged);
            this.SrhClosingAccount.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.SrhClosingAccount.ClearOnNew = false;
            this.SrhClosingAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhClosingAccount.DefaultValue = "";
            this.SrhClosingAccount.Id = "0xf5dc";
            this.SrhClosingAccount.IsNeeded = true;
            this.SrhClosingAccount.IsUnique = false;
            this.SrhClosingAccount.LabelAreaWidthTemplate = "0xd892";
            this.SrhClosingAccount.LabelText = "حساب الإقفال";
            this.SrhClosingAccount.Location = new Point(0x15, 0xae);
            this.SrhClosingAccount.MaxLength = 0x100;
            this.SrhClosingAccount.Name = "enterBySearch2";
            this.SrhClosingAccount.RelatedLabel = null;
            this.SrhClosingAccount.SaveInField = "btmClosingAccount";
            this.SrhClosingAccount.SearchAutoType = ICardType.ClosingAccounts;
            this.SrhClosingAccount.SearchCondition = "";
            this.SrhClosingAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhClosingAccount.Size = new Size(0x1a7, 0x15);
            this.SrhClosingAccount.TabIndex = 6;
            this.SrhClosingAccount.Text = "enterBySearch2";
            this.SrhClosingAccount.TextEditorWidth = 0xd6;
            this.SrhClosingAccount.Value = "";
            this.SrhClosingAccount.ValueEquation = "";
            this.SrhClosingAccount.Word = "حساب الإقفال";
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "0xf5fe";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "0xd892";
            this.TxNotes.LabelText = "ملاحظات";
            this.TxNotes.Location = new Point(0x15, 0x1bc);
            this.TxNotes.MaxLength = 0x100;
            this.TxNotes.MinimumSize = new Size(100, 0x15);
            this.TxNotes.Multiline = true;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "ملاحظات";
            this.TxNotes.Size = new Size(0x283, 0x23);
            this.TxNotes.TabIndex = 13;
            this.TxNotes.TextEditorWidth = 0x1c0;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "ملاحظات";
            this.SrhCurrency.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "0xf602";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "0xd892";
            this.SrhCurrency.LabelText = "العملة الافتراضية";
            this.SrhCurrency.Location = new Point(0x15, 0xee);
            this.SrhCurrency.MaxLength = 0x100;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "btmMyCurrency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new Size(0x1a7, 0x15);
            this.SrhCurrency.TabIndex = 8;
            this.SrhCurrency.Text = "SrhCurrency";
            this.SrhCurrency.TextEditorWidth = 0xdc;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة الافتراضية";
            this.SrhMainCost.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = "0xf63e";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "0xd892";
            this.SrhMainCost.LabelText = "مركز الكلفة الافتراضية";
            this.SrhMainCost.Location = new Point(0x15, 270);
            this.SrhMainCost.MaxLength = 0x100;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = "btmMainCostCenter";
            this.SrhMainCost.SearchAutoType = ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new Size(0x1a7, 0x15);
            this.SrhMainCost.TabIndex = 9;
            this.SrhMainCost.Text = "SrhMainCost";
            this.SrhMainCost.TextEditorWidth = 0xdc;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "مركز الكلفة الافتراضية";
            this.enterBySearch1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.enterBySearch1.ClearOnNew = false;
            this.enterBySearch1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.enterBySearch1.DefaultValue = "";
            this.enterBySearch1.Id = "0xf67a";
            this.enterBySearch1.IsNeeded = false;
            this.enterBySearch1.IsUnique = false;
            this.enterBySearch1.LabelAreaWidthTemplate = "0xd892";
            this.enterBySearch1.LabelText = "المشروع الافتراضي";
            this.enterBySearch1.Location = new Point(0x15, 0x12e);
            this.enterBySearch1.MaxLength = 0x100;
            this.enterBySearch1.Name = "enterBySearch1";
            this.enterBySearch1.RelatedLabel = null;
            this.enterBySearch1.SaveInField = "btmMyProject";
            this.enterBySearch1.SearchAutoType = ICardType.Projects;
            this.enterBySearch1.SearchCondition = "";
            this.enterBySearch1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.enterBySearch1.Size = new Size(0x1a7, 0x15);
            this.enterBySearch1.TabIndex = 10;
            this.enterBySearch1.Text = "enterBySearch1";
            this.enterBySearch1.TextEditorWidth = 0xdc;
            this.enterBySearch1.Value = "";
            this.enterBySearch1.ValueEquation = "";
            this.enterBySearch1.Word = "المشروع الافتراضي";
            this.enterBySearch2.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
            this.enterBySearch2.ClearOnNew = false;
            this.enterBySearch2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.enterBySearch2.DefaultValue = "";
            this.enterBySearch2.Id = "0xf69e";
            this.enterBySearch2.IsNeeded = false;
            this.enterBySearch2.IsUnique = false;
            this.enterBySearch2.LabelAreaWidthTemplate = "0xd892";
            this.enterBySearch2.LabelText = "الفرع الافتراضي";
            this.enterBySearch2.Location = new Point(0x15, 0x14e);
            this.enterBySearch2.MaxLength = 0x100;
            this.enterBySearch2.Name = "enterBySearch2";
            this.enterBySearch2.RelatedLabel = null;
            this.enterBySearch2.SaveInField = "btmMyBranch";
            this.enterBySearch2.SearchAutoType = ICardType.Branches;
            this.enterBySearch2.SearchCondition = "";
            this.enterBySearch2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.enterBySearch2.Size = new Size(0x1a7, 0x15);
            this.enterBySearch2.TabIndex = 11;
            this.enterBySearch2.Text = "enterBySearch2";
            this.enterBySearch2.TextEditorWidth = 0xdc;
            this.enterBySearch2.Value = "";
            this.enterBySearch2.ValueEquation = "";
            this.enterBySearch2.Word = "الفرع الافتراضي";
            this.BtBrowse.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.BtBrowse.CommandType = CommandType.None;
            this.BtBrowse.Id = "0xf6d2";
            this.BtBrowse.Location = new Point(0x1ee, 0xe2);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new Size(170, 0x17);
            this.BtBrowse.StartLocation = new Point(0, 0);
            this.BtBrowse.TabIndex = 0x13;
            this.BtBrowse.Text = "استعراض";
            this.BtBrowse.Word = "استعراض";
            this.enterImageData1.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.enterImageData1.BackColor = Color.Transparent;
            this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = IFiletype.Image;
            this.enterImageData1.ImageLocation = @"C:\";
            this.enterImageData1.Location = new Point(0x1ee, 0x2a);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "private_image";
            this.enterImageData1.Size = new Size(170, 0xb1);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 0x1f;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "استعراض";
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "0xf6d6";
            this.securityComboBox1.ItemHeight = 0x17;
            this.securityComboBox1.LabelAreaWidthTemplate = "0xd892";
            this.securityComboBox1.LabelText = "مستوى الأمان";
            this.securityComboBox1.Location = new Point(0x15, 14);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new Size(0x105, 0x15);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 0x83;
            this.BtView.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.BtView.CommandType = CommandType.None;
            this.BtView.Id = "0xf70a";
            this.BtView.Location = new Point(0x1ee, 0x11f);
            this.BtView.MyCommand = "";
            this.BtView.Name = "BtView";
            this.BtView.Size = new Size(170, 0x17);
            this.BtView.StartLocation = new Point(0, 0);
            this.BtView.TabIndex = 0x15;
            this.BtView.Text = "كشف حساب";
            this.BtView.Word = "كشف حساب";
            this.BtView.Click += new EventHandler(this.BtView_Click);
            this.enterCheckBoxData2.Anchor = (AnchorStyles.Top | AnchorStyles.Right);
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "0xf742";
            this.enterCheckBoxData2.Location = new Point(0x173, 0x2e);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "LockAccount";
            this.enterCheckBoxData2.Size = new Size(0x6d, 0x15);
            this.enterCheckBoxData2.TabIndex = 2;
            this.enterCheckBoxData2.Text = "الغاء القفل";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "الغاء القفل";
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0.0;
            this.xtrDataNumber1.FormatCostom = "";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber1.Id = "0xf766";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "0xd892";
            this.xtrDataNumber1.LabelText = "الحد الأدنى";
            this.xtrDataNumber1.Location = new Point(13, 0x11);
            this.xtrDataNumber1.MaxLength = 0x100;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Min_Val";
            this.xtrDataNumber1.Size = new Size(310, 0x15);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.TextEditorWidth = 0xc1;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0.0;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "الحد الأدنى";
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0.0;
            this.xtrDataNumber2.FormatCostom = "";
            this.xtrDataNumber2.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber2.Id = "0xf7aa";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "0xd892";
            this.xtrDataNumber2.LabelText = "الحد الأعلى";
            this.xtrDataNumber2.Location = new Point(13, 0x31);
            this.xtrDataNumber2.MaxLength = 0x100;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "Max_Val";
            this.xtrDataNumber2.Size = new Size(310, 0x15);
            this.xtrDataNumber2.TabIndex = 1;
            this.xtrDataNumber2.TextEditorWidth = 0xc1;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0.0;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "الحد الأعلى";
            this.obdavoGroupBox1.BackColor = Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber4);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber3);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber1);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber2);
            this.obdavoGroupBox1.Location = new Point(8, 0x166);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new Size(0x290, 0x4f);
            this.obdavoGroupBox1.TabIndex = 12;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "الرصيد المسموح به للحساب";
            this.obdavoGroupBox1.Word = "الرصيد المسموح به للحساب";
            this.xtrDataNumber4.ActivateAltAction = false;
            this.xtrDataNumber4.AllowNegative = true;
            this.xtrDataNumber4.AllowPart = true;
            this.xtrDataNumber4.AutoNumber = false;
            this.xtrDataNumber4.CharsList = "";
            this.xtrDataNumber4.ClearOnNew = true;
            this.xtrDataNumber4.DefaultValue = 0.0;
            this.xtrDataNumber4.FormatCostom = "";
            this.xtrDataNumber4.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber4.Id = "0xf810";
            this.xtrDataNumber4.IsNeeded = false;
            this.xtrDataNumber4.IsUnique = false;
            this.xtrDataNumber4.LabelAreaWidthTemplate = "0xd892";
            this.xtrDataNumber4.LabelText = "تحذير: الحد الأدنى";
            this.xtrDataNumber4.Location = new Point(0x14f, 0x11);
            this.xtrDataNumber4.MaxLength = 0x100;
            this.xtrDataNumber4.Name = "xtrDataNumber4";
            this.xtrDataNumber4.RelatedLabel = null;
            this.xtrDataNumber4.ReserveWord = "";
            this.xtrDataNumber4.SaveInField = "Min_Warn";
            this.xtrDataNumber4.Size = new Size(0x136, 0x15);
            this.xtrDataNumber4.TabIndex = 0;
            this.xtrDataNumber4.TextEditorWidth = 0xc1;
            this.xtrDataNumber4.UseGroupStartNumber = false;
            this.xtrDataNumber4.Value = 0.0;
            this.xtrDataNumber4.ValueEquation = "";
            this.xtrDataNumber4.Word = "تحذير: الحد الأدنى";
            this.xtrDataNumber3.ActivateAltAction = false;
            this.xtrDataNumber3.AllowNegative = true;
            this.xtrDataNumber3.AllowPart = true;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.CharsList = "";
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = 0.0;
            this.xtrDataNumber3.FormatCostom = "";
            this.xtrDataNumber3.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber3.Id = "0xf856";
            this.xtrDataNumber3.IsNeeded = false;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = "0xd892";
            this.xtrDataNumber3.LabelText = "تحذير: الحد الأعلى";
            this.xtrDataNumber3.Location = new Point(0x14f, 0x31);
            this.xtrDataNumber3.MaxLength = 0x100;
            this.xtrDataNumber3.Name = "xtrDataNumber3";
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = "Max_Warn";
            this.xtrDataNumber3.Size = new Size(0x136, 0x15);
            this.xtrDataNumber3.TabIndex = 1;
            this.xtrDataNumber3.TextEditorWidth = 0xc1;
            this.xtrDataNumber3.UseGroupStartNumber = false;
            this.xtrDataNumber3.Value = 0.0;
            this.xtrDataNumber3.ValueEquation = "";
            this.xtrDataNumber3.Word = "تحذير: الحد الأعلى";
            this.TxTaxCode.ActivateAltAction = false;
            this.TxTaxCode.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
            this.TxTaxCode.CharsList = "";
            this.TxTaxCode.ClearOnNew = true;
            this.TxTaxCode.Id = "0xf88c";
            this.TxTaxCode.IsNeeded = false;
            this.TxTaxCode.IsUnique = true;
            this.TxTaxCode.LabelAreaWidthTemplate = "0xd892";
            this.TxTaxCode.LabelText = "الرقم الضريبي";
            this.TxTaxCode.Location = new Point(0x15, 0xce);
            this.TxTaxCode.MaxLength = 0x100;
            this.TxTaxCode.MinimumSize = new Size(100, 0x15);
            this.TxTaxCode.Name = "TxTaxCode";
            this.TxTaxCode.RelatedLabel = null;
            this.TxTaxCode.ReserveWord = "";
            this.TxTaxCode.SaveInField = "ItemTaxCode";
            this.TxTaxCode.Size = new Size(0x1a7, 0x15);
            this.TxTaxCode.TabIndex = 7;
            this.TxTaxCode.TextEditorWidth = 0xd6;
            this.TxTaxCode.ValueEquation = "";
            this.TxTaxCode.Word = "الرقم الضريبي";
            this.BtBalances.Id = "0xf8ae";
            this.BtBalances.Location = new Point(0x1ee, 0x13f);
            this.BtBalances.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtBalances.Name = "BtBalances";
            this.BtBalances.Size = new Size(170, 0x24);
            this.BtBalances.TabIndex = 0x35;
            this.BtBalances.Text = "عرض الأرصدة";
            this.BtBalances.Word = "عرض الأرصدة";
            base.AllowPrinting = true;
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(0x2a4, 0x205);
            base.Controls.Add(this.BtBalances);
            base.Controls.Add(this.TxTaxCode);
            base.Controls.Add(this.obdavoGroupBox1);
            base.Controls.Add(this.enterCheckBoxData2);
            base.Controls.Add(this.BtView);
            base.Controls.Add(this.securityComboBox1);
            base.Controls.Add(this.BtBrowse);
            base.Controls.Add(this.enterImageData1);
            base.Controls.Add(this.enterBySearch2);
            base.Controls.Add(this.enterBySearch1);
            base.Controls.Add(this.SrhMainCost);
            base.Controls.Add(this.SrhCurrency);
            base.Controls.Add(this.TxNotes);
            base.Controls.Add(this.SrhClosingAccount);
            base.Controls.Add(this.SrhMainAccount);
            base.Controls.Add(this.enterTextData3);
            base.Controls.Add(this.TxName);
            base.Controls.Add(this.TxCode);
            base.ControlToGetNewText = this.TxName;
            base.MainCardControl = this.SrhMainAccount;
            this.Name = "AccountsCards";
            base.SaveInTable = "ctmCurrency";
            this.Text = "بطاقة حساب";
            this.Word = "بطاقة حساب";
            base.Shown += new EventHandler(this.AccountsCards_Shown);
            base.DataRecordNew += new EventHandler(this.AccountsCards_DataRecordNew);
            base.DataRecordLoaded += new EventHandler(this.AccountsCards_DataRecordLoaded);
            base.Controls.SetChildIndex(this.BtnClose, 0);
            base.Controls.SetChildIndex(this.BtnPrint, 0);
            base.Controls.SetChildIndex(this.BtnDelete, 0);
            base.Controls.SetChildIndex(this.BtnUpdate, 0);
            base.Controls.SetChildIndex(this.BtnNew, 0);
            base.Controls.SetChildIndex(this.BtnInsert, 0);
            base.Controls.SetChildIndex(this.TxCode, 0);
            base.Controls.SetChildIndex(this.TxName, 0);
            base.Controls.SetChildIndex(this.enterTextData3, 0);
            base.Controls.SetChildIndex(this.SrhMainAccount, 0);
            base.Controls.SetChildIndex(this.SrhClosingAccount, 0);
            base.Controls.SetChildIndex(this.TxNotes, 0);
            base.Controls.SetChildIndex(this.SrhCurrency, 0);
            base.Controls.SetChildIndex(this.SrhMainCost, 0);
            base.Controls.SetChildIndex(this.enterBySearch1, 0);
            base.Controls.SetChildIndex(this.enterBySearch2, 0);
            base.Controls.SetChildIndex(this.enterImageData1, 0);
            base.Controls.SetChildIndex(this.BtBrowse, 0);
            base.Controls.SetChildIndex(this.securityComboBox1, 0);
            base.Controls.SetChildIndex(this.BtView, 0);
            base.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            base.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            base.Controls.SetChildIndex(this.TxTaxCode, 0);
            base.Controls.SetChildIndex(this.BtBalances, 0);
            ((ISupportInitialize) this.Errp).EndInit();
            ((ISupportInitialize) this.enterImageData1).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            base.ResumeLayout(false);
            base.PerformLayout();
        }
    }
}
