namespace Dalratra.Forms.DataEntry.Accounting
{
    partial class FrmTwoCurrenciesSingleBond
    {
        /// <summary>
        /// متغیر طراحی مورد نیاز .
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// پاک کردن تمام منابعی که در حال استفاده هستند.
        /// </summary>
        /// <param name="disposing">اگر منابع تحت مدیریت باید حذف شوند مقدار true را دارد؛ در غیر این صورت false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region کد تولید شده توسط طراح فرم

        /// <summary> 
        /// متد مورد نیاز برای پشتیبانی از طراحی - محتویات این متد را با ویرایشگر کد تغییر ندهید.
        /// </summary>
        private void InitializeComponent()
        {
            this.NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDbtValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.EDEditDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.RtlDbtAc = new Dalratra.Controls.EnterDataXtra.XtrRelatedWindow();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhContraCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.NmbDbtRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.xtrNote2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrNote4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrNote5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrNote3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.RtlCrtAc = new Dalratra.Controls.EnterDataXtra.XtrRelatedWindow();
            this.SrhRateCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhRateAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbCrtValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbCrtRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCrrCrt = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbCrtRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbCrTrnct = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbCrTrnctRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhDCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhDCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbDbtRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCrrDbt = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbDbTrnctRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDbTrnct = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.RtlDbtAc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.RtlCrtAc.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            ((Elegant.Ui.Control)(this.BtnClose)).Location = new System.Drawing.Point(663, 480);
            ((Elegant.Ui.Control)(this.BtnClose)).TabIndex = 20;
            // 
            // BtnDelete
            // 
            ((Elegant.Ui.Control)(this.BtnDelete)).Location = new System.Drawing.Point(569, 480);
            ((Elegant.Ui.Control)(this.BtnDelete)).TabIndex = 19;
            // 
            // BtnUpdate
            // 
            ((Elegant.Ui.Control)(this.BtnUpdate)).Location = new System.Drawing.Point(475, 480);
            ((Elegant.Ui.Control)(this.BtnUpdate)).TabIndex = 18;
            // 
            // BtnNew
            // 
            ((Elegant.Ui.Control)(this.BtnNew)).Location = new System.Drawing.Point(381, 480);
            ((Elegant.Ui.Control)(this.BtnNew)).TabIndex = 17;
            // 
            // BtnInsert
            // 
            ((Elegant.Ui.Control)(this.BtnInsert)).Location = new System.Drawing.Point(287, 480);
            ((Elegant.Ui.Control)(this.BtnInsert)).TabIndex = 16;
            // 
            // BtnPrint
            // 
            ((Elegant.Ui.Control)(this.BtnPrint)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ((Elegant.Ui.ButtonBase)(this.BtnPrint)).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.Control)(this.BtnPrint)).Location = new System.Drawing.Point(193, 479);
            ((Elegant.Ui.Control)(this.BtnPrint)).TabIndex = 23;
            ((Elegant.Ui.ButtonBase)(this.BtnPrint)).TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // NmbNumber
            // 
            this.NmbNumber.ActivateAltAction = false;
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = true;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0D;
            this.NmbNumber.FormatCostom = "000";
            this.NmbNumber.FormatType = Dalratra.IFormatetype.Custom;
            ((Elegant.Ui.Control)(this.NmbNumber)).Id = "1791432";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            ((Elegant.Ui.ControlWithLabel)(this.NmbNumber)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbNumber)).LabelText = "شماره سند رسمی ";
            ((Elegant.Ui.Control)(this.NmbNumber)).Location = new System.Drawing.Point(10, 9);
            this.NmbNumber.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbNumber)).Name = "NmbNumber";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "Number";
            ((Elegant.Ui.Control)(this.NmbNumber)).Size = new System.Drawing.Size(234, 21);
            ((Elegant.Ui.Control)(this.NmbNumber)).TabIndex = 0;
            ((Elegant.Ui.Control)(this.NmbNumber)).TabStop = false;
            ((Elegant.Ui.Control)(this.NmbNumber)).Text = "1";
            ((Elegant.Ui.InputControlWithLabel)(this.NmbNumber)).TextEditorWidth = 129;
            this.NmbNumber.UseGroupStartNumber = false;
            this.NmbNumber.Value = 1D;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "شماره سند رسمی ";
            // 
            // NmbDbtValue
            // 
            this.NmbDbtValue.ActivateAltAction = false;
            this.NmbDbtValue.AllowNegative = true;
            this.NmbDbtValue.AllowPart = true;
            this.NmbDbtValue.AutoNumber = false;
            this.NmbDbtValue.CharsList = "";
            this.NmbDbtValue.ClearOnNew = true;
            this.NmbDbtValue.DefaultValue = 0D;
            this.NmbDbtValue.FormatCostom = "000";
            this.NmbDbtValue.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbDbtValue)).Id = "1791508";
            this.NmbDbtValue.IsNeeded = true;
            this.NmbDbtValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbtValue)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbtValue)).LabelText = "مبلغ حواله";
            ((Elegant.Ui.Control)(this.NmbDbtValue)).Location = new System.Drawing.Point(14, 41);
            this.NmbDbtValue.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbDbtValue)).Name = "NmbDbtValue";
            this.NmbDbtValue.RelatedLabel = null;
            this.NmbDbtValue.ReserveWord = "";
            this.NmbDbtValue.SaveInField = "DbtValue";
            ((Elegant.Ui.Control)(this.NmbDbtValue)).Size = new System.Drawing.Size(273, 21);
            ((Elegant.Ui.Control)(this.NmbDbtValue)).TabIndex = 1;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDbtValue)).TextEditorWidth = 192;
            this.NmbDbtValue.UseGroupStartNumber = false;
            this.NmbDbtValue.Value = 0D;
            this.NmbDbtValue.ValueEquation = "";
            this.NmbDbtValue.Word = "مبلغ حواله";
            this.NmbDbtValue.ValueChanged += new System.EventHandler(this.NmbDbtValue_ValueChanged);
            // 
            // EDEditDate
            // 
            this.EDEditDate.AllowNullValues = false;
            this.EDEditDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDEditDate.DateType = Dalratra.IDateType.Miladi;
            this.EDEditDate.DateValue = 44941D;
            this.EDEditDate.DefaultValue = new System.DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.EDEditDate)).Id = "1791610";
            ((Elegant.Ui.ControlWithLabel)(this.EDEditDate)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.EDEditDate)).LabelText = "تاریخ سند";
            ((Elegant.Ui.Control)(this.EDEditDate)).Location = new System.Drawing.Point(10, 35);
            ((Elegant.Ui.Control)(this.EDEditDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((Elegant.Ui.Control)(this.EDEditDate)).Name = "EdEditDate";
            this.EDEditDate.OnlyDate = false;
            this.EDEditDate.RelatedTimeControl = null;
            this.EDEditDate.SaveInField = "EditDate";
            ((Elegant.Ui.Control)(this.EDEditDate)).Size = new System.Drawing.Size(234, 21);
            ((Elegant.Ui.Control)(this.EDEditDate)).TabIndex = 5;
            ((Elegant.Ui.Control)(this.EDEditDate)).Text = "1396/10/17";
            ((Elegant.Ui.InputControlWithLabel)(this.EDEditDate)).TextEditorWidth = 228;
            this.EDEditDate.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.EDEditDate.ValueEquation = "";
            this.EDEditDate.Word = "تاریخ سند";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCurrency)).Id = "1791686";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCurrency)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCurrency)).LabelText = "نوع پول فرعی";
            ((Elegant.Ui.Control)(this.SrhCurrency)).Location = new System.Drawing.Point(558, 35);
            this.SrhCurrency.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhCurrency)).Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhCurrency)).Size = new System.Drawing.Size(163, 21);
            ((Elegant.Ui.Control)(this.SrhCurrency)).TabIndex = 2;
            ((Elegant.Ui.Control)(this.SrhCurrency)).Text = "ريال";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCurrency)).TextEditorWidth = 110;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            ((Elegant.Ui.Control)(this.SrhCurrency)).Visible = false;
            this.SrhCurrency.Word = "نوع پول فرعی";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.FormatCostom = "000";
            this.NmbRate.FormatType = Dalratra.IFormatetype.Rate;
            ((Elegant.Ui.Control)(this.NmbRate)).Id = "1791762";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbRate)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbRate)).LabelText = "نرخ تسعیر به پول فرعی";
            ((Elegant.Ui.Control)(this.NmbRate)).Location = new System.Drawing.Point(436, 35);
            this.NmbRate.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbRate)).Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            ((Elegant.Ui.Control)(this.NmbRate)).ScreenTip.Text = "اگر مقدار پایه برابر نرخ باشد، این تنظیم رعایت نمی شود و در این حالت، نرخ هر ریال " +
    "پایه یک ریال فرعی است";
            ((Elegant.Ui.Control)(this.NmbRate)).Size = new System.Drawing.Size(107, 21);
            ((Elegant.Ui.Control)(this.NmbRate)).TabIndex = 3;
            ((Elegant.Ui.Control)(this.NmbRate)).Text = "1/13,000";
            ((Elegant.Ui.InputControlWithLabel)(this.NmbRate)).TextEditorWidth = 62;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 1D;
            this.NmbRate.ValueEquation = "";
            ((Elegant.Ui.Control)(this.NmbRate)).Visible = false;
            this.NmbRate.Word = "نرخ تسعیر به پول فرعی";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.securityComboBox1)).Id = "1793122";
            this.securityComboBox1.ItemHeight = 23;
            ((Elegant.Ui.ControlWithLabel)(this.securityComboBox1)).LabelAreaWidthTemplate = "";
            ((Elegant.Ui.ControlWithLabel)(this.securityComboBox1)).LabelText = "وضعیت سند";
            ((Elegant.Ui.Control)(this.securityComboBox1)).Location = new System.Drawing.Point(263, 9);
            ((Elegant.Ui.Control)(this.securityComboBox1)).Name = "securityComboBox1";
            ((Elegant.Ui.Control)(this.securityComboBox1)).Size = new System.Drawing.Size(157, 21);
            this.securityComboBox1.Sorted = false;
            ((Elegant.Ui.Control)(this.securityComboBox1)).TabIndex = 1;
            ((Elegant.Ui.Control)(this.securityComboBox1)).TabStop = false;
            ((Elegant.Ui.InputControlWithLabel)(this.securityComboBox1)).TextEditorWidth = 96;
            // 
            // RtlDbtAc
            // 
            this.RtlDbtAc.BackColor = System.Drawing.Color.Transparent;
            this.RtlDbtAc.Controls.Add(this.SrhCCategory02);
            this.RtlDbtAc.Controls.Add(this.SrhCCategory01);
            this.RtlDbtAc.Controls.Add(this.NmbDbtRate);
            this.RtlDbtAc.Controls.Add(this.SrhCrrDbt);
            this.RtlDbtAc.Controls.Add(this.NmbDbTrnctRate);
            this.RtlDbtAc.Controls.Add(this.NmbDbTrnct);
            this.RtlDbtAc.Controls.Add(this.NmbDbtRateValue);
            this.RtlDbtAc.Controls.Add(this.NmbDbtValue);
            this.RtlDbtAc.Controls.Add(this.SrhCostCenter);
            this.RtlDbtAc.Controls.Add(this.xtrSearchData3);
            this.RtlDbtAc.Controls.Add(this.SrhAccount);
            this.RtlDbtAc.DataChanged = false;
            this.RtlDbtAc.DataGuideField = "";
            this.RtlDbtAc.DataMainGuideField = "";
            this.RtlDbtAc.InShowData = false;
            this.RtlDbtAc.Location = new System.Drawing.Point(10, 135);
            this.RtlDbtAc.Name = "RtlDetailA";
            this.RtlDbtAc.RelatedControl = null;
            this.RtlDbtAc.ReplasmentLabel = "wdlabel";
            this.RtlDbtAc.SaveInTable = "Data";
            this.RtlDbtAc.Size = new System.Drawing.Size(367, 282);
            this.RtlDbtAc.TabIndex = 7;
            this.RtlDbtAc.TabStop = false;
            this.RtlDbtAc.Text = "بدهکار";
            this.RtlDbtAc.Word = "بدهکار";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Id = "1792590";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelText = "مرکز هزینه";
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Location = new System.Drawing.Point(14, 119);
            this.SrhCostCenter.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhCostCenter)).TabIndex = 5;
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Text = "110100-09";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCostCenter)).TextEditorWidth = 232;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مرکز هزینه";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhAccount)).Id = "1792742";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhAccount)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhAccount)).LabelText = "حساب تفضیلی";
            ((Elegant.Ui.Control)(this.SrhAccount)).Location = new System.Drawing.Point(14, 93);
            this.SrhAccount.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhAccount)).Name = "SrhPreAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "Account";
            this.SrhAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhAccount)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhAccount)).TabIndex = 4;
            ((Elegant.Ui.Control)(this.SrhAccount)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhAccount)).TextEditorWidth = 232;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "حساب تفضیلی";
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxNotes)).Id = "1792818";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxNotes)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.TxNotes)).LabelText = "شرح سند";
            ((Elegant.Ui.Control)(this.TxNotes)).Location = new System.Drawing.Point(10, 60);
            this.TxNotes.MaxLength = 256;
            ((Elegant.Ui.Control)(this.TxNotes)).Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Notes";
            ((Elegant.Ui.Control)(this.TxNotes)).Size = new System.Drawing.Size(739, 21);
            ((Elegant.Ui.Control)(this.TxNotes)).TabIndex = 6;
            ((Elegant.Ui.InputControlWithLabel)(this.TxNotes)).TextEditorWidth = 640;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "شرح سند";
            // 
            // SrhContraCostCenter
            // 
            this.SrhContraCostCenter.ClearOnNew = true;
            this.SrhContraCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhContraCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhContraCostCenter)).Id = "1792894";
            this.SrhContraCostCenter.IsNeeded = false;
            this.SrhContraCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraCostCenter)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraCostCenter)).LabelText = "مرکز هزینه";
            ((Elegant.Ui.Control)(this.SrhContraCostCenter)).Location = new System.Drawing.Point(491, 425);
            this.SrhContraCostCenter.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhContraCostCenter)).Name = "SrhContraCostCenter";
            this.SrhContraCostCenter.RelatedLabel = null;
            this.SrhContraCostCenter.SaveInField = "CostCenter";
            this.SrhContraCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhContraCostCenter.SearchCondition = "";
            this.SrhContraCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhContraCostCenter)).Size = new System.Drawing.Size(230, 21);
            ((Elegant.Ui.Control)(this.SrhContraCostCenter)).TabIndex = 14;
            ((Elegant.Ui.Control)(this.SrhContraCostCenter)).Text = "110100-09";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhContraCostCenter)).TextEditorWidth = 131;
            this.SrhContraCostCenter.Value = "";
            this.SrhContraCostCenter.ValueEquation = "";
            this.SrhContraCostCenter.Word = "مرکز هزینه";
            // 
            // SrhContraAccount
            // 
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhContraAccount.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhContraAccount)).Id = "1792970";
            this.SrhContraAccount.IsNeeded = true;
            this.SrhContraAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraAccount)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraAccount)).LabelText = "حساب تفضیلی";
            ((Elegant.Ui.Control)(this.SrhContraAccount)).Location = new System.Drawing.Point(193, 425);
            this.SrhContraAccount.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhContraAccount)).Name = "SrhContraAccount";
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "Account";
            this.SrhContraAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            this.SrhContraAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhContraAccount)).Size = new System.Drawing.Size(232, 21);
            ((Elegant.Ui.Control)(this.SrhContraAccount)).TabIndex = 13;
            ((Elegant.Ui.Control)(this.SrhContraAccount)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhContraAccount)).TextEditorWidth = 133;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "حساب تفضیلی";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdDoneIN.DateType = Dalratra.IDateType.Miladi;
            this.EdDoneIN.DateValue = 44941D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            ((Elegant.Ui.Control)(this.EdDoneIN)).Enabled = false;
            ((Elegant.Ui.Control)(this.EdDoneIN)).Id = "1793046";
            ((Elegant.Ui.ControlWithLabel)(this.EdDoneIN)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.EdDoneIN)).LabelText = "تاریخ واقعی سند";
            ((Elegant.Ui.Control)(this.EdDoneIN)).Location = new System.Drawing.Point(263, 35);
            ((Elegant.Ui.Control)(this.EdDoneIN)).MinimumSize = new System.Drawing.Size(50, 21);
            ((Elegant.Ui.Control)(this.EdDoneIN)).Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "DoneIN";
            ((Elegant.Ui.Control)(this.EdDoneIN)).Size = new System.Drawing.Size(157, 21);
            ((Elegant.Ui.Control)(this.EdDoneIN)).TabIndex = 4;
            ((Elegant.Ui.Control)(this.EdDoneIN)).TabStop = false;
            ((Elegant.Ui.Control)(this.EdDoneIN)).Text = "1396/10/17";
            ((Elegant.Ui.InputControlWithLabel)(this.EdDoneIN)).TextEditorWidth = 110;
            this.EdDoneIN.Value = new System.DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاریخ واقعی سند";
            // 
            // BtEntry
            // 
            ((Elegant.Ui.Control)(this.BtEntry)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            ((Elegant.Ui.Control)(this.BtEntry)).Id = "1793198";
            ((Elegant.Ui.Control)(this.BtEntry)).Location = new System.Drawing.Point(381, 453);
            this.BtEntry.MyCommand = Dalratra.Classes.FormCommand.None;
            ((Elegant.Ui.Control)(this.BtEntry)).Name = "BtEntry";
            ((Elegant.Ui.Control)(this.BtEntry)).Size = new System.Drawing.Size(184, 23);
            ((Elegant.Ui.Control)(this.BtEntry)).TabIndex = 21;
            this.BtEntry.Word = "جزئیات حسابداری";
            // 
            // NmbDbtRateValue
            // 
            this.NmbDbtRateValue.ActivateAltAction = false;
            this.NmbDbtRateValue.AllowNegative = true;
            this.NmbDbtRateValue.AllowPart = true;
            this.NmbDbtRateValue.AutoNumber = false;
            this.NmbDbtRateValue.CharsList = "";
            this.NmbDbtRateValue.ClearOnNew = true;
            this.NmbDbtRateValue.DefaultValue = 0D;
            this.NmbDbtRateValue.FormatCostom = "000";
            this.NmbDbtRateValue.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbDbtRateValue)).Id = "1792480";
            this.NmbDbtRateValue.IsNeeded = true;
            this.NmbDbtRateValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbtRateValue)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbtRateValue)).LabelText = "معادل ریالی مبلغ";
            ((Elegant.Ui.Control)(this.NmbDbtRateValue)).Location = new System.Drawing.Point(14, 67);
            this.NmbDbtRateValue.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbDbtRateValue)).Name = "NmbDbtRateValue";
            this.NmbDbtRateValue.RelatedLabel = null;
            this.NmbDbtRateValue.ReserveWord = "";
            this.NmbDbtRateValue.SaveInField = "ValueIN";
            ((Elegant.Ui.Control)(this.NmbDbtRateValue)).Size = new System.Drawing.Size(202, 21);
            ((Elegant.Ui.Control)(this.NmbDbtRateValue)).TabIndex = 3;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDbtRateValue)).TextEditorWidth = 133;
            this.NmbDbtRateValue.UseGroupStartNumber = false;
            this.NmbDbtRateValue.Value = 0D;
            this.NmbDbtRateValue.ValueEquation = "";
            this.NmbDbtRateValue.Word = "معادل ریالی مبلغ";
            this.NmbDbtRateValue.ValueChanged += new System.EventHandler(this.NmbDbtRateValue_ValueChanged);
            // 
            // BtBrowse
            // 
            ((Elegant.Ui.Control)(this.BtBrowse)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            ((Elegant.Ui.Control)(this.BtBrowse)).Id = "1793274";
            ((Elegant.Ui.Control)(this.BtBrowse)).Location = new System.Drawing.Point(9, 479);
            this.BtBrowse.MyCommand = "";
            ((Elegant.Ui.Control)(this.BtBrowse)).Name = "BtBrowse";
            ((Elegant.Ui.Control)(this.BtBrowse)).Size = new System.Drawing.Size(136, 24);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            ((Elegant.Ui.Control)(this.BtBrowse)).TabIndex = 15;
            ((Elegant.Ui.Control)(this.BtBrowse)).Text = "انتخاب فایل...";
            this.BtBrowse.Word = "انتخاب فایل...";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(9, 426);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "ImageAddress";
            this.enterImageData1.Size = new System.Drawing.Size(136, 50);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 49;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "انتخاب فایل...";
            // 
            // xtrNote2
            // 
            this.xtrNote2.ActivateAltAction = false;
            this.xtrNote2.CharsList = "";
            this.xtrNote2.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.xtrNote2)).Id = "1793350";
            this.xtrNote2.IsNeeded = false;
            this.xtrNote2.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote2)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote2)).LabelText = "توضیحات تکمیلی (2)";
            ((Elegant.Ui.Control)(this.xtrNote2)).Location = new System.Drawing.Point(24, 86);
            this.xtrNote2.MaxLength = 256;
            ((Elegant.Ui.Control)(this.xtrNote2)).Name = "xtrNote2";
            this.xtrNote2.RelatedLabel = null;
            this.xtrNote2.ReserveWord = "";
            this.xtrNote2.SaveInField = "Notes2";
            ((Elegant.Ui.Control)(this.xtrNote2)).Size = new System.Drawing.Size(306, 21);
            ((Elegant.Ui.Control)(this.xtrNote2)).TabIndex = 9;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrNote2)).TextEditorWidth = 233;
            this.xtrNote2.ValueEquation = "";
            this.xtrNote2.Word = "توضیحات تکمیلی (2)";
            // 
            // xtrNote4
            // 
            this.xtrNote4.ActivateAltAction = false;
            this.xtrNote4.CharsList = "";
            this.xtrNote4.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.xtrNote4)).Id = "1793446";
            this.xtrNote4.IsNeeded = false;
            this.xtrNote4.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote4)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote4)).LabelText = "توضیحات تکمیلی (4)";
            ((Elegant.Ui.Control)(this.xtrNote4)).Location = new System.Drawing.Point(394, 86);
            this.xtrNote4.MaxLength = 256;
            ((Elegant.Ui.Control)(this.xtrNote4)).Name = "xtrNote4";
            this.xtrNote4.RelatedLabel = null;
            this.xtrNote4.ReserveWord = "";
            this.xtrNote4.SaveInField = "Notes4";
            ((Elegant.Ui.Control)(this.xtrNote4)).Size = new System.Drawing.Size(305, 21);
            ((Elegant.Ui.Control)(this.xtrNote4)).TabIndex = 11;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrNote4)).TextEditorWidth = 232;
            this.xtrNote4.ValueEquation = "";
            this.xtrNote4.Word = "توضیحات تکمیلی (4)";
            // 
            // xtrNote5
            // 
            this.xtrNote5.ActivateAltAction = false;
            this.xtrNote5.CharsList = "";
            this.xtrNote5.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.xtrNote5)).Id = "1793542";
            this.xtrNote5.IsNeeded = false;
            this.xtrNote5.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote5)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote5)).LabelText = "توضیحات تکمیلی (5)";
            ((Elegant.Ui.Control)(this.xtrNote5)).Location = new System.Drawing.Point(394, 112);
            this.xtrNote5.MaxLength = 256;
            ((Elegant.Ui.Control)(this.xtrNote5)).Name = "xtrNote5";
            this.xtrNote5.RelatedLabel = null;
            this.xtrNote5.ReserveWord = "";
            this.xtrNote5.SaveInField = "Notes5";
            ((Elegant.Ui.Control)(this.xtrNote5)).Size = new System.Drawing.Size(305, 21);
            ((Elegant.Ui.Control)(this.xtrNote5)).TabIndex = 12;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrNote5)).TextEditorWidth = 232;
            this.xtrNote5.ValueEquation = "";
            this.xtrNote5.Word = "توضیحات تکمیلی (5)";
            // 
            // xtrNote3
            // 
            this.xtrNote3.ActivateAltAction = false;
            this.xtrNote3.CharsList = "";
            this.xtrNote3.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.xtrNote3)).Id = "1793638";
            this.xtrNote3.IsNeeded = false;
            this.xtrNote3.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote3)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.xtrNote3)).LabelText = "توضیحات تکمیلی (3)";
            ((Elegant.Ui.Control)(this.xtrNote3)).Location = new System.Drawing.Point(24, 111);
            this.xtrNote3.MaxLength = 256;
            ((Elegant.Ui.Control)(this.xtrNote3)).Name = "xtrNote3";
            this.xtrNote3.RelatedLabel = null;
            this.xtrNote3.ReserveWord = "";
            this.xtrNote3.SaveInField = "Notes3";
            ((Elegant.Ui.Control)(this.xtrNote3)).Size = new System.Drawing.Size(306, 21);
            ((Elegant.Ui.Control)(this.xtrNote3)).TabIndex = 10;
            ((Elegant.Ui.InputControlWithLabel)(this.xtrNote3)).TextEditorWidth = 233;
            this.xtrNote3.ValueEquation = "";
            this.xtrNote3.Word = "توضیحات تکمیلی (3)";
            // 
            // xtrToggleButton1
            // 
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Id = "1793734";
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Location = new System.Drawing.Point(192, 453);
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Name = "xtrToggleButton1";
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Size = new System.Drawing.Size(183, 23);
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).TabIndex = 22;
            this.xtrToggleButton1.Word = "عدم نمایش با خطی";
            // 
            // RtlCrtAc
            // 
            this.RtlCrtAc.BackColor = System.Drawing.Color.Transparent;
            this.RtlCrtAc.Controls.Add(this.SrhDCategory02);
            this.RtlCrtAc.Controls.Add(this.SrhDCategory01);
            this.RtlCrtAc.Controls.Add(this.NmbCrTrnctRate);
            this.RtlCrtAc.Controls.Add(this.NmbCrTrnct);
            this.RtlCrtAc.Controls.Add(this.xtrSearchData6);
            this.RtlCrtAc.Controls.Add(this.NmbCrtRate);
            this.RtlCrtAc.Controls.Add(this.SrhCrrCrt);
            this.RtlCrtAc.Controls.Add(this.NmbCrtRateValue);
            this.RtlCrtAc.Controls.Add(this.NmbCrtValue);
            this.RtlCrtAc.Controls.Add(this.SrhRateCostCenter);
            this.RtlCrtAc.Controls.Add(this.SrhRateAccount);
            this.RtlCrtAc.DataChanged = false;
            this.RtlCrtAc.DataGuideField = "";
            this.RtlCrtAc.DataMainGuideField = "";
            this.RtlCrtAc.InShowData = false;
            this.RtlCrtAc.Location = new System.Drawing.Point(382, 135);
            this.RtlCrtAc.Name = "RtlDetailB";
            this.RtlCrtAc.RelatedControl = null;
            this.RtlCrtAc.ReplasmentLabel = "wdlabel";
            this.RtlCrtAc.SaveInTable = "Data";
            this.RtlCrtAc.Size = new System.Drawing.Size(367, 282);
            this.RtlCrtAc.TabIndex = 8;
            this.RtlCrtAc.TabStop = false;
            this.RtlCrtAc.Text = "بستانکار";
            this.RtlCrtAc.Word = "بستانکار";
            // 
            // SrhRateCostCenter
            // 
            this.SrhRateCostCenter.ClearOnNew = true;
            this.SrhRateCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhRateCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhRateCostCenter)).Id = "1794740";
            this.SrhRateCostCenter.IsNeeded = false;
            this.SrhRateCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhRateCostCenter)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhRateCostCenter)).LabelText = "مرکز هزینه";
            ((Elegant.Ui.Control)(this.SrhRateCostCenter)).Location = new System.Drawing.Point(12, 119);
            this.SrhRateCostCenter.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhRateCostCenter)).Name = "SrhRateCostCenter";
            this.SrhRateCostCenter.RelatedLabel = null;
            this.SrhRateCostCenter.SaveInField = "CostCenter";
            this.SrhRateCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhRateCostCenter.SearchCondition = "";
            this.SrhRateCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhRateCostCenter)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhRateCostCenter)).TabIndex = 5;
            ((Elegant.Ui.Control)(this.SrhRateCostCenter)).Text = "110100-09";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhRateCostCenter)).TextEditorWidth = 232;
            this.SrhRateCostCenter.Value = "";
            this.SrhRateCostCenter.ValueEquation = "";
            this.SrhRateCostCenter.Word = "مرکز هزینه";
            // 
            // SrhRateAccount
            // 
            this.SrhRateAccount.ClearOnNew = true;
            this.SrhRateAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhRateAccount.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhRateAccount)).Id = "1794854";
            this.SrhRateAccount.IsNeeded = true;
            this.SrhRateAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhRateAccount)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhRateAccount)).LabelText = "حساب تفضیلی";
            ((Elegant.Ui.Control)(this.SrhRateAccount)).Location = new System.Drawing.Point(12, 93);
            this.SrhRateAccount.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhRateAccount)).Name = "SrhRatePreAccount";
            this.SrhRateAccount.RelatedLabel = null;
            this.SrhRateAccount.SaveInField = "Account";
            this.SrhRateAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhRateAccount.SearchCondition = "";
            this.SrhRateAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhRateAccount)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhRateAccount)).TabIndex = 4;
            ((Elegant.Ui.Control)(this.SrhRateAccount)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhRateAccount)).TextEditorWidth = 232;
            this.SrhRateAccount.Value = "";
            this.SrhRateAccount.ValueEquation = "";
            this.SrhRateAccount.Word = "حساب تفضیلی";
            // 
            // NmbCrtValue
            // 
            this.NmbCrtValue.ActivateAltAction = false;
            this.NmbCrtValue.AllowNegative = true;
            this.NmbCrtValue.AllowPart = true;
            this.NmbCrtValue.AutoNumber = false;
            this.NmbCrtValue.CharsList = "";
            this.NmbCrtValue.ClearOnNew = true;
            this.NmbCrtValue.DefaultValue = 0D;
            this.NmbCrtValue.FormatCostom = "000";
            this.NmbCrtValue.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbCrtValue)).Id = "1794638";
            this.NmbCrtValue.IsNeeded = true;
            this.NmbCrtValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrtValue)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrtValue)).LabelText = "مبلغ";
            ((Elegant.Ui.Control)(this.NmbCrtValue)).Location = new System.Drawing.Point(12, 41);
            this.NmbCrtValue.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbCrtValue)).Name = "NmbCrtValue";
            this.NmbCrtValue.RelatedLabel = null;
            this.NmbCrtValue.ReserveWord = "";
            this.NmbCrtValue.SaveInField = "CrtValue";
            ((Elegant.Ui.Control)(this.NmbCrtValue)).Size = new System.Drawing.Size(273, 21);
            ((Elegant.Ui.Control)(this.NmbCrtValue)).TabIndex = 1;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbCrtValue)).TextEditorWidth = 204;
            this.NmbCrtValue.UseGroupStartNumber = false;
            this.NmbCrtValue.Value = 0D;
            this.NmbCrtValue.ValueEquation = "";
            this.NmbCrtValue.Word = "مبلغ";
            this.NmbCrtValue.ValueChanged += new System.EventHandler(this.NmbCrtValue_ValueChanged);
            // 
            // NmbCrtRateValue
            // 
            this.NmbCrtRateValue.ActivateAltAction = false;
            this.NmbCrtRateValue.AllowNegative = true;
            this.NmbCrtRateValue.AllowPart = true;
            this.NmbCrtRateValue.AutoNumber = false;
            this.NmbCrtRateValue.CharsList = "";
            this.NmbCrtRateValue.ClearOnNew = true;
            this.NmbCrtRateValue.DefaultValue = 0D;
            this.NmbCrtRateValue.FormatCostom = "000";
            this.NmbCrtRateValue.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbCrtRateValue)).Id = "1794528";
            this.NmbCrtRateValue.IsNeeded = true;
            this.NmbCrtRateValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrtRateValue)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrtRateValue)).LabelText = "معادل ریالی مبلغ";
            ((Elegant.Ui.Control)(this.NmbCrtRateValue)).Location = new System.Drawing.Point(12, 67);
            this.NmbCrtRateValue.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbCrtRateValue)).Name = "NmbCrtRateValue";
            this.NmbCrtRateValue.RelatedLabel = null;
            this.NmbCrtRateValue.ReserveWord = "";
            this.NmbCrtRateValue.SaveInField = "Value";
            ((Elegant.Ui.Control)(this.NmbCrtRateValue)).Size = new System.Drawing.Size(202, 21);
            ((Elegant.Ui.Control)(this.NmbCrtRateValue)).TabIndex = 3;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbCrtRateValue)).TextEditorWidth = 133;
            this.NmbCrtRateValue.UseGroupStartNumber = false;
            this.NmbCrtRateValue.Value = 0D;
            this.NmbCrtRateValue.ValueEquation = "";
            this.NmbCrtRateValue.Word = "معادل ریالی مبلغ";
            this.NmbCrtRateValue.ValueChanged += new System.EventHandler(this.NmbCrtRateValue_ValueChanged);
            // 
            // SrhCrrCrt
            // 
            this.SrhCrrCrt.ClearOnNew = true;
            this.SrhCrrCrt.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCrrCrt.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCrrCrt)).Id = "1794430";
            this.SrhCrrCrt.IsNeeded = false;
            this.SrhCrrCrt.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCrrCrt)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCrrCrt)).LabelText = "نوع پول فرعی";
            ((Elegant.Ui.Control)(this.SrhCrrCrt)).Location = new System.Drawing.Point(12, 15);
            this.SrhCrrCrt.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhCrrCrt)).Name = "SrhCrrCrt";
            this.SrhCrrCrt.RelatedLabel = null;
            this.SrhCrrCrt.SaveInField = "Currency";
            this.SrhCrrCrt.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCrrCrt.SearchCondition = "";
            this.SrhCrrCrt.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhCrrCrt)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhCrrCrt)).TabIndex = 0;
            ((Elegant.Ui.Control)(this.SrhCrrCrt)).Text = "ريال";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCrrCrt)).TextEditorWidth = 232;
            this.SrhCrrCrt.Value = "";
            this.SrhCrrCrt.ValueEquation = "";
            this.SrhCrrCrt.Word = "نوع پول فرعی";
            this.SrhCrrCrt.ValueChanged += new System.EventHandler(this.SrhCrrCrt_ValueChanged);
            // 
            // NmbCrtRate
            // 
            this.NmbCrtRate.ActivateAltAction = false;
            this.NmbCrtRate.AllowNegative = true;
            this.NmbCrtRate.AllowPart = true;
            this.NmbCrtRate.AutoNumber = false;
            this.NmbCrtRate.CharsList = "";
            this.NmbCrtRate.ClearOnNew = false;
            this.NmbCrtRate.DefaultValue = 0D;
            this.NmbCrtRate.FormatCostom = "000000.##";
            this.NmbCrtRate.FormatType = Dalratra.IFormatetype.Rate;
            ((Elegant.Ui.Control)(this.NmbCrtRate)).Id = "1794330";
            this.NmbCrtRate.IsNeeded = false;
            this.NmbCrtRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrtRate)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrtRate)).LabelText = "شاخص تسعیر به ریال";
            ((Elegant.Ui.Control)(this.NmbCrtRate)).Location = new System.Drawing.Point(222, 67);
            this.NmbCrtRate.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbCrtRate)).Name = "NmbCrtRate";
            this.NmbCrtRate.RelatedLabel = null;
            this.NmbCrtRate.ReserveWord = "";
            this.NmbCrtRate.SaveInField = "";
            ((Elegant.Ui.Control)(this.NmbCrtRate)).ScreenTip.Text = "اگر مقدار پایه برابر نرخ باشد، این تنظیم رعایت نمی شود و در این حالت، نرخ هر ریال " +
    "پایه یک ریال فرعی است";
            ((Elegant.Ui.Control)(this.NmbCrtRate)).Size = new System.Drawing.Size(134, 21);
            ((Elegant.Ui.Control)(this.NmbCrtRate)).TabIndex = 2;
            ((Elegant.Ui.Control)(this.NmbCrtRate)).Text = "1/13,000";
            ((Elegant.Ui.InputControlWithLabel)(this.NmbCrtRate)).TextEditorWidth = 95;
            this.NmbCrtRate.UseGroupStartNumber = false;
            this.NmbCrtRate.Value = 1D;
            this.NmbCrtRate.ValueEquation = "";
            this.NmbCrtRate.Word = "شاخص تسعیر به ریال";
            this.NmbCrtRate.ValueChanged += new System.EventHandler(this.NmbCrtValue_ValueChanged);
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            ((Elegant.Ui.Control)(this.xtrSearchData6)).Id = "1794254";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrSearchData6)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.xtrSearchData6)).LabelText = "حساب عملکرد";
            ((Elegant.Ui.Control)(this.xtrSearchData6)).Location = new System.Drawing.Point(12, 252);
            this.xtrSearchData6.MaxLength = 256;
            ((Elegant.Ui.Control)(this.xtrSearchData6)).Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "PerformanceAccount";
            this.xtrSearchData6.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.xtrSearchData6)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.xtrSearchData6)).TabIndex = 10;
            ((Elegant.Ui.Control)(this.xtrSearchData6)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.xtrSearchData6)).TextEditorWidth = 201;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "حساب عملکرد";
            // 
            // NmbCrTrnct
            // 
            this.NmbCrTrnct.ActivateAltAction = false;
            this.NmbCrTrnct.AllowNegative = true;
            this.NmbCrTrnct.AllowPart = true;
            this.NmbCrTrnct.AutoNumber = false;
            this.NmbCrTrnct.CharsList = "";
            this.NmbCrTrnct.ClearOnNew = true;
            this.NmbCrTrnct.DefaultValue = 0D;
            this.NmbCrTrnct.FormatCostom = "000";
            this.NmbCrTrnct.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbCrTrnct)).Id = "1794154";
            this.NmbCrTrnct.IsNeeded = false;
            this.NmbCrTrnct.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrTrnct)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrTrnct)).LabelText = "کارمزد حواله";
            ((Elegant.Ui.Control)(this.NmbCrTrnct)).Location = new System.Drawing.Point(12, 198);
            this.NmbCrTrnct.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbCrTrnct)).Name = "NmbCrTrnct";
            this.NmbCrTrnct.RelatedLabel = null;
            this.NmbCrTrnct.ReserveWord = "";
            this.NmbCrTrnct.SaveInField = "Commission";
            ((Elegant.Ui.Control)(this.NmbCrTrnct)).Size = new System.Drawing.Size(273, 21);
            ((Elegant.Ui.Control)(this.NmbCrTrnct)).TabIndex = 8;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbCrTrnct)).TextEditorWidth = 186;
            this.NmbCrTrnct.UseGroupStartNumber = false;
            this.NmbCrTrnct.Value = 0D;
            this.NmbCrTrnct.ValueEquation = "";
            this.NmbCrTrnct.Word = "کارمزد حواله";
            // 
            // NmbCrTrnctRate
            // 
            this.NmbCrTrnctRate.ActivateAltAction = false;
            this.NmbCrTrnctRate.AllowNegative = true;
            this.NmbCrTrnctRate.AllowPart = true;
            this.NmbCrTrnctRate.AutoNumber = false;
            this.NmbCrTrnctRate.CharsList = "";
            this.NmbCrTrnctRate.ClearOnNew = true;
            this.NmbCrTrnctRate.DefaultValue = 0D;
            this.NmbCrTrnctRate.FormatCostom = "000";
            this.NmbCrTrnctRate.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbCrTrnctRate)).Id = "1794046";
            this.NmbCrTrnctRate.IsNeeded = false;
            this.NmbCrTrnctRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrTrnctRate)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbCrTrnctRate)).LabelText = "کارمزد به ریال";
            ((Elegant.Ui.Control)(this.NmbCrTrnctRate)).Location = new System.Drawing.Point(12, 225);
            this.NmbCrTrnctRate.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbCrTrnctRate)).Name = "NmbCrTrnctRate";
            this.NmbCrTrnctRate.RelatedLabel = null;
            this.NmbCrTrnctRate.ReserveWord = "";
            this.NmbCrTrnctRate.SaveInField = "CommissionIN";
            ((Elegant.Ui.Control)(this.NmbCrTrnctRate)).Size = new System.Drawing.Size(273, 21);
            ((Elegant.Ui.Control)(this.NmbCrTrnctRate)).TabIndex = 9;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbCrTrnctRate)).TextEditorWidth = 156;
            this.NmbCrTrnctRate.UseGroupStartNumber = false;
            this.NmbCrTrnctRate.Value = 0D;
            this.NmbCrTrnctRate.ValueEquation = "";
            this.NmbCrTrnctRate.Word = "کارمزد به ریال";
            // 
            // SrhDCategory01
            // 
            this.SrhDCategory01.ClearOnNew = true;
            this.SrhDCategory01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhDCategory01.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhDCategory01)).Id = "1793938";
            this.SrhDCategory01.IsNeeded = false;
            this.SrhDCategory01.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhDCategory01)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhDCategory01)).LabelText = "طرف حساب کلان";
            ((Elegant.Ui.Control)(this.SrhDCategory01)).Location = new System.Drawing.Point(12, 145);
            this.SrhDCategory01.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhDCategory01)).Name = "SrhDCategory01";
            this.SrhDCategory01.RelatedLabel = null;
            this.SrhDCategory01.SaveInField = "Category01";
            this.SrhDCategory01.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhDCategory01.SearchCondition = "";
            this.SrhDCategory01.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhDCategory01)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhDCategory01)).TabIndex = 11;
            ((Elegant.Ui.Control)(this.SrhDCategory01)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhDCategory01)).TextEditorWidth = 181;
            this.SrhDCategory01.Value = "";
            this.SrhDCategory01.ValueEquation = "";
            this.SrhDCategory01.Word = "طرف حساب کلان";
            // 
            // SrhDCategory02
            // 
            this.SrhDCategory02.ClearOnNew = true;
            this.SrhDCategory02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhDCategory02.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhDCategory02)).Id = "1793830";
            this.SrhDCategory02.IsNeeded = false;
            this.SrhDCategory02.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhDCategory02)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhDCategory02)).LabelText = "طرف حساب معین";
            ((Elegant.Ui.Control)(this.SrhDCategory02)).Location = new System.Drawing.Point(12, 171);
            this.SrhDCategory02.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhDCategory02)).Name = "SrhDCategory02";
            this.SrhDCategory02.RelatedLabel = null;
            this.SrhDCategory02.SaveInField = "Category02";
            this.SrhDCategory02.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhDCategory02.SearchCondition = "";
            this.SrhDCategory02.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhDCategory02)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhDCategory02)).TabIndex = 12;
            ((Elegant.Ui.Control)(this.SrhDCategory02)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhDCategory02)).TextEditorWidth = 181;
            this.SrhDCategory02.Value = "";
            this.SrhDCategory02.ValueEquation = "";
            this.SrhDCategory02.Word = "طرف حساب معین";
            // 
            // NmbDbtRate
            // 
            this.NmbDbtRate.ActivateAltAction = false;
            this.NmbDbtRate.AllowNegative = true;
            this.NmbDbtRate.AllowPart = true;
            this.NmbDbtRate.AutoNumber = false;
            this.NmbDbtRate.CharsList = "";
            this.NmbDbtRate.ClearOnNew = false;
            this.NmbDbtRate.DefaultValue = 0D;
            this.NmbDbtRate.FormatCostom = "000000.##";
            this.NmbDbtRate.FormatType = Dalratra.IFormatetype.Rate;
            ((Elegant.Ui.Control)(this.NmbDbtRate)).Id = "1792074";
            this.NmbDbtRate.IsNeeded = false;
            this.NmbDbtRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbtRate)).LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbtRate)).LabelText = "شاخص تسعیر به ریال";
            ((Elegant.Ui.Control)(this.NmbDbtRate)).Location = new System.Drawing.Point(223, 67);
            this.NmbDbtRate.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbDbtRate)).Name = "NmbDbtRate";
            this.NmbDbtRate.RelatedLabel = null;
            this.NmbDbtRate.ReserveWord = "";
            this.NmbDbtRate.SaveInField = "";
            ((Elegant.Ui.Control)(this.NmbDbtRate)).ScreenTip.Text = "اگر مقدار پایه برابر نرخ باشد، این تنظیم رعایت نمی شود و در این حالت، نرخ هر ریال " +
    "پایه یک ریال فرعی است";
            ((Elegant.Ui.Control)(this.NmbDbtRate)).Size = new System.Drawing.Size(134, 21);
            ((Elegant.Ui.Control)(this.NmbDbtRate)).TabIndex = 2;
            ((Elegant.Ui.Control)(this.NmbDbtRate)).Text = "1/13,000";
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDbtRate)).TextEditorWidth = 95;
            this.NmbDbtRate.UseGroupStartNumber = false;
            this.NmbDbtRate.Value = 1D;
            this.NmbDbtRate.ValueEquation = "";
            this.NmbDbtRate.Word = "شاخص تسعیر به ریال";
            this.NmbDbtRate.ValueChanged += new System.EventHandler(this.NmbDbtValue_ValueChanged);
            // 
            // SrhCrrDbt
            // 
            this.SrhCrrDbt.ClearOnNew = true;
            this.SrhCrrDbt.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCrrDbt.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCrrDbt)).Id = "1792174";
            this.SrhCrrDbt.IsNeeded = false;
            this.SrhCrrDbt.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCrrDbt)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCrrDbt)).LabelText = "نوع پول فرعی";
            ((Elegant.Ui.Control)(this.SrhCrrDbt)).Location = new System.Drawing.Point(14, 15);
            this.SrhCrrDbt.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhCrrDbt)).Name = "SrhCrrDbt";
            this.SrhCrrDbt.RelatedLabel = null;
            this.SrhCrrDbt.SaveInField = "Currency";
            this.SrhCrrDbt.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCrrDbt.SearchCondition = "";
            this.SrhCrrDbt.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhCrrDbt)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhCrrDbt)).TabIndex = 0;
            ((Elegant.Ui.Control)(this.SrhCrrDbt)).Text = "ريال";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCrrDbt)).TextEditorWidth = 232;
            this.SrhCrrDbt.Value = "";
            this.SrhCrrDbt.ValueEquation = "";
            this.SrhCrrDbt.Word = "نوع پول فرعی";
            this.SrhCrrDbt.ValueChanged += new System.EventHandler(this.SrhCrrDbt_ValueChanged);
            // 
            // NmbDbTrnctRate
            // 
            this.NmbDbTrnctRate.ActivateAltAction = false;
            this.NmbDbTrnctRate.AllowNegative = true;
            this.NmbDbTrnctRate.AllowPart = true;
            this.NmbDbTrnctRate.AutoNumber = false;
            this.NmbDbTrnctRate.CharsList = "";
            this.NmbDbTrnctRate.ClearOnNew = true;
            this.NmbDbTrnctRate.DefaultValue = 0D;
            this.NmbDbTrnctRate.FormatCostom = "000";
            this.NmbDbTrnctRate.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbDbTrnctRate)).Id = "1792272";
            this.NmbDbTrnctRate.IsNeeded = false;
            this.NmbDbTrnctRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbTrnctRate)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbTrnctRate)).LabelText = "کارمزد به ریال";
            ((Elegant.Ui.Control)(this.NmbDbTrnctRate)).Location = new System.Drawing.Point(14, 225);
            this.NmbDbTrnctRate.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbDbTrnctRate)).Name = "NmbDbTrnctRate";
            this.NmbDbTrnctRate.RelatedLabel = null;
            this.NmbDbTrnctRate.ReserveWord = "";
            this.NmbDbTrnctRate.SaveInField = "CommissionIN";
            ((Elegant.Ui.Control)(this.NmbDbTrnctRate)).Size = new System.Drawing.Size(273, 21);
            ((Elegant.Ui.Control)(this.NmbDbTrnctRate)).TabIndex = 3;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDbTrnctRate)).TextEditorWidth = 156;
            this.NmbDbTrnctRate.UseGroupStartNumber = false;
            this.NmbDbTrnctRate.Value = 0D;
            this.NmbDbTrnctRate.ValueEquation = "";
            this.NmbDbTrnctRate.Word = "کارمزد به ریال";
            this.NmbDbTrnctRate.ValueChanged += new System.EventHandler(this.NmbDbtRateValue_ValueChanged);
            // 
            // NmbDbTrnct
            // 
            this.NmbDbTrnct.ActivateAltAction = false;
            this.NmbDbTrnct.AllowNegative = true;
            this.NmbDbTrnct.AllowPart = true;
            this.NmbDbTrnct.AutoNumber = false;
            this.NmbDbTrnct.CharsList = "";
            this.NmbDbTrnct.ClearOnNew = true;
            this.NmbDbTrnct.DefaultValue = 0D;
            this.NmbDbTrnct.FormatCostom = "000";
            this.NmbDbTrnct.FormatType = Dalratra.IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbDbTrnct)).Id = "1792380";
            this.NmbDbTrnct.IsNeeded = false;
            this.NmbDbTrnct.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbTrnct)).LabelAreaWidthTemplate = "MMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.NmbDbTrnct)).LabelText = "کارمزد حواله";
            ((Elegant.Ui.Control)(this.NmbDbTrnct)).Location = new System.Drawing.Point(14, 198);
            this.NmbDbTrnct.MaxLength = 256;
            ((Elegant.Ui.Control)(this.NmbDbTrnct)).Name = "NmbDbTrnct";
            this.NmbDbTrnct.RelatedLabel = null;
            this.NmbDbTrnct.ReserveWord = "";
            this.NmbDbTrnct.SaveInField = "Commission";
            ((Elegant.Ui.Control)(this.NmbDbTrnct)).Size = new System.Drawing.Size(273, 21);
            ((Elegant.Ui.Control)(this.NmbDbTrnct)).TabIndex = 3;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbDbTrnct)).TextEditorWidth = 186;
            this.NmbDbTrnct.UseGroupStartNumber = false;
            this.NmbDbTrnct.Value = 0D;
            this.NmbDbTrnct.ValueEquation = "";
            this.NmbDbTrnct.Word = "کارمزد حواله";
            this.NmbDbTrnct.ValueChanged += new System.EventHandler(this.NmbDbtRateValue_ValueChanged);
            // 
            // SrhCCategory02
            // 
            this.SrhCCategory02.ClearOnNew = true;
            this.SrhCCategory02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCCategory02.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCCategory02)).Id = "1791858";
            this.SrhCCategory02.IsNeeded = false;
            this.SrhCCategory02.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCCategory02)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCCategory02)).LabelText = "طرف حساب معین";
            ((Elegant.Ui.Control)(this.SrhCCategory02)).Location = new System.Drawing.Point(14, 171);
            this.SrhCCategory02.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhCCategory02)).Name = "SrhCCategory02";
            this.SrhCCategory02.RelatedLabel = null;
            this.SrhCCategory02.SaveInField = "Category02";
            this.SrhCCategory02.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCCategory02.SearchCondition = "";
            this.SrhCCategory02.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhCCategory02)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhCCategory02)).TabIndex = 7;
            ((Elegant.Ui.Control)(this.SrhCCategory02)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCCategory02)).TextEditorWidth = 181;
            this.SrhCCategory02.Value = "";
            this.SrhCCategory02.ValueEquation = "";
            this.SrhCCategory02.Word = "طرف حساب معین";
            // 
            // SrhCCategory01
            // 
            this.SrhCCategory01.ClearOnNew = true;
            this.SrhCCategory01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCCategory01.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCCategory01)).Id = "1791966";
            this.SrhCCategory01.IsNeeded = false;
            this.SrhCCategory01.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCCategory01)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCCategory01)).LabelText = "طرف حساب کلان";
            ((Elegant.Ui.Control)(this.SrhCCategory01)).Location = new System.Drawing.Point(14, 145);
            this.SrhCCategory01.MaxLength = 256;
            ((Elegant.Ui.Control)(this.SrhCCategory01)).Name = "SrhCCategory01";
            this.SrhCCategory01.RelatedLabel = null;
            this.SrhCCategory01.SaveInField = "Category01";
            this.SrhCCategory01.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCCategory01.SearchCondition = "";
            this.SrhCCategory01.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.SrhCCategory01)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.SrhCCategory01)).TabIndex = 6;
            ((Elegant.Ui.Control)(this.SrhCCategory01)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCCategory01)).TextEditorWidth = 181;
            this.SrhCCategory01.Value = "";
            this.SrhCCategory01.ValueEquation = "";
            this.SrhCCategory01.Word = "طرف حساب کلان";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            ((Elegant.Ui.Control)(this.xtrSearchData3)).Id = "1792666";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.xtrSearchData3)).LabelAreaWidthTemplate = "MMMMMMMMMMMM";
            ((Elegant.Ui.ControlWithLabel)(this.xtrSearchData3)).LabelText = "حساب عملکرد";
            ((Elegant.Ui.Control)(this.xtrSearchData3)).Location = new System.Drawing.Point(14, 252);
            this.xtrSearchData3.MaxLength = 256;
            ((Elegant.Ui.Control)(this.xtrSearchData3)).Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "PerformanceAccount";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            ((Elegant.Ui.Control)(this.xtrSearchData3)).Size = new System.Drawing.Size(301, 21);
            ((Elegant.Ui.Control)(this.xtrSearchData3)).TabIndex = 4;
            ((Elegant.Ui.Control)(this.xtrSearchData3)).Text = "1101-0001 - نمونه";
            ((Elegant.Ui.InputControlWithLabel)(this.xtrSearchData3)).TextEditorWidth = 201;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "حساب عملکرد";
            // 
            // FrmTwoCurrenciesSingleBond
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(759, 510);
            this.Controls.Add(this.RtlCrtAc);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.xtrNote5);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.xtrNote3);
            this.Controls.Add(this.xtrNote4);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.xtrNote2);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhContraCostCenter);
            this.Controls.Add(this.SrhContraAccount);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.EDEditDate);
            this.Controls.Add(this.NmbNumber);
            this.Controls.Add(this.RtlDbtAc);
            this.DataDateControl = this.EDEditDate;
            this.Name = "FrmTwoCurrenciesSingleBond";
            this.PostedField = "Posted";
            this.SaveInTable = "Master";
            this.Text = "Two Currencies Single Bond";
            this.FormWillBeLoad += new System.EventHandler(this.SingleNotePaper_FormWillBeLoad);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmTwoCurrenciesSingleBond_BeforeDataDelete);
            this.DataRecordNew += new System.EventHandler(this.FrmTwoCurrenciesSingleBond_DataRecordNew);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.SingleNotePaper_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.SingleNotePaper_DataUpdateSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmTwoCurrenciesSingleBond_DataRecordLoaded);
            this.DataInsertedSuccessfully += new System.EventHandler(this.SingleNotePaper_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.SingleNotePaper_FormLoaded);
            this.Controls.SetChildIndex(this.RtlDbtAc, 0);
            this.Controls.SetChildIndex(this.NmbNumber, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.EDEditDate, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhContraAccount, 0);
            this.Controls.SetChildIndex(this.SrhContraCostCenter, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.xtrNote2, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.xtrNote4, 0);
            this.Controls.SetChildIndex(this.xtrNote3, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrNote5, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.RtlCrtAc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.RtlDbtAc.ResumeLayout(false);
            this.RtlDbtAc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.RtlCrtAc.ResumeLayout(false);
            this.RtlCrtAc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Controls.EnterDataXtra.XtrRelatedWindow RtlDbtAc;
        private Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Controls.EnterDataXtra.XtrDataText TxNotes;
        private Controls.EnterDataXtra.XtrSearchData SrhContraCostCenter;
        private Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
        private Controls.EnterDataXtra.XtrDataNumber NmbDbtRateValue;
        private Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        public Controls.EnterDataXtra.XtrDataNumber NmbDbtValue;
        public Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private Controls.EnterDataXtra.XtrDataText xtrNote2;
        private Controls.EnterDataXtra.XtrDataText xtrNote4;
        private Controls.EnterDataXtra.XtrDataText xtrNote5;
        private Controls.EnterDataXtra.XtrDataText xtrNote3;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Controls.EnterDataXtra.XtrRelatedWindow RtlCrtAc;
        private Controls.EnterDataXtra.XtrDataNumber NmbCrtRateValue;
        public Controls.EnterDataXtra.XtrDataNumber NmbCrtValue;
        private Controls.EnterDataXtra.XtrSearchData SrhRateCostCenter;
        public Controls.EnterDataXtra.XtrSearchData SrhRateAccount;
        private Controls.EnterDataXtra.XtrDataNumber NmbDbtRate;
        private Controls.EnterDataXtra.XtrSearchData SrhCrrDbt;
        private Controls.EnterDataXtra.XtrDataNumber NmbCrtRate;
        private Controls.EnterDataXtra.XtrSearchData SrhCrrCrt;
        private Controls.EnterDataXtra.XtrSearchData SrhCCategory02;
        private Controls.EnterDataXtra.XtrSearchData SrhCCategory01;
        private Controls.EnterDataXtra.XtrDataNumber NmbDbTrnct;
        private Controls.EnterDataXtra.XtrDataNumber NmbDbTrnctRate;
        public Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Controls.EnterDataXtra.XtrSearchData SrhDCategory02;
        private Controls.EnterDataXtra.XtrSearchData SrhDCategory01;
        private Controls.EnterDataXtra.XtrDataNumber NmbCrTrnctRate;
        private Controls.EnterDataXtra.XtrDataNumber NmbCrTrnct;
        public Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
    }
}
