using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.SP.Education
{
    partial class FrmCourseRecipt
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EDEditDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.RtlAc = new Dalratra.Controls.EnterDataXtra.XtrRelatedWindow();
            this.NmbRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhContraCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCource = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.RtlAc.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            ((Elegant.Ui.Control)(this.BtnClose)).Location = new System.Drawing.Point(539, 372);
            ((Elegant.Ui.Control)(this.BtnClose)).TabIndex = 16;
            // 
            // BtnDelete
            // 
            ((Elegant.Ui.Control)(this.BtnDelete)).Location = new System.Drawing.Point(445, 372);
            ((Elegant.Ui.Control)(this.BtnDelete)).TabIndex = 15;
            // 
            // BtnUpdate
            // 
            ((Elegant.Ui.Control)(this.BtnUpdate)).Location = new System.Drawing.Point(351, 372);
            ((Elegant.Ui.Control)(this.BtnUpdate)).TabIndex = 14;
            // 
            // BtnNew
            // 
            ((Elegant.Ui.Control)(this.BtnNew)).Location = new System.Drawing.Point(257, 372);
            ((Elegant.Ui.Control)(this.BtnNew)).TabIndex = 13;
            // 
            // BtnInsert
            // 
            ((Elegant.Ui.Control)(this.BtnInsert)).Location = new System.Drawing.Point(163, 372);
            ((Elegant.Ui.Control)(this.BtnInsert)).TabIndex = 12;
            // 
            // BtnPrint
            // 
            ((Elegant.Ui.ButtonBase)(this.BtnPrint)).ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            ((Elegant.Ui.Control)(this.BtnPrint)).Location = new System.Drawing.Point(7, 371);
            ((Elegant.Ui.Control)(this.BtnPrint)).Size = new System.Drawing.Size(143, 23);
            ((Elegant.Ui.Control)(this.BtnPrint)).TabIndex = 11;
            // 
            // xtrToggleButton1
            // 
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Id = "107169";
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Location = new System.Drawing.Point(201, 341);
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Name = "xtrRibButton1";
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).Size = new System.Drawing.Size(186, 23);
            ((Elegant.Ui.Control)(this.xtrToggleButton1)).TabIndex = 10;
            this.xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            ((System.Windows.Forms.Control)(this.BtBrowse)).Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            ((Elegant.Ui.Control)(this.BtBrowse)).Id = "107185";
            ((System.Windows.Forms.Control)(this.BtBrowse)).Location = new System.Drawing.Point(421, 340);
            this.BtBrowse.MyCommand = "";
            ((System.Windows.Forms.Control)(this.BtBrowse)).Name = "BtBrowse";
            ((System.Windows.Forms.Control)(this.BtBrowse)).Size = new System.Drawing.Size(202, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            ((System.Windows.Forms.Control)(this.BtBrowse)).TabIndex = 17;
            ((System.Windows.Forms.Control)(this.BtBrowse)).Text = "استعراض";
            this.BtBrowse.Word = "استعراض";
            // 
            // BtEntry
            // 
            ((Elegant.Ui.Control)(this.BtEntry)).Id = "107187";
            ((System.Windows.Forms.Control)(this.BtEntry)).Location = new System.Drawing.Point(8, 340);
            this.BtEntry.MyCommand = FormCommand.None;
            ((System.Windows.Forms.Control)(this.BtEntry)).Name = "BtEntry";
            ((System.Windows.Forms.Control)(this.BtEntry)).Size = new System.Drawing.Size(186, 23);
            ((System.Windows.Forms.Control)(this.BtEntry)).TabIndex = 9;
            this.BtEntry.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = ((byte)(0));
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(421, 248);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "ImageField";
            this.enterImageData1.Size = new System.Drawing.Size(202, 90);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 70;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "استعراض";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.securityComboBox1)).Id = "107121";
            this.securityComboBox1.ItemHeight = 23;
            ((Elegant.Ui.ControlWithLabel)(this.securityComboBox1)).LabelAreaWidthTemplate = "";
            ((Elegant.Ui.ControlWithLabel)(this.securityComboBox1)).LabelText = "الحالة";
            ((System.Windows.Forms.Control)(this.securityComboBox1)).Location = new System.Drawing.Point(255, 6);
            ((System.Windows.Forms.Control)(this.securityComboBox1)).Name = "securityComboBox1";
            ((System.Windows.Forms.Control)(this.securityComboBox1)).Size = new System.Drawing.Size(157, 21);
            this.securityComboBox1.Sorted = false;
            ((System.Windows.Forms.Control)(this.securityComboBox1)).TabIndex = 55;
            ((System.Windows.Forms.Control)(this.securityComboBox1)).TabStop = false;
            ((Elegant.Ui.InputControlWithLabel)(this.securityComboBox1)).TextEditorWidth = 96;
            // 
            // TxNotes
            // 
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxNotes)).Id = "107221";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxNotes)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.TxNotes)).LabelText = "Note";
            ((System.Windows.Forms.Control)(this.TxNotes)).Location = new System.Drawing.Point(7, 247);
            this.TxNotes.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.TxNotes)).Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Note";
            ((System.Windows.Forms.Control)(this.TxNotes)).Size = new System.Drawing.Size(378, 21);
            ((System.Windows.Forms.Control)(this.TxNotes)).TabIndex = 6;
            ((Elegant.Ui.InputControlWithLabel)(this.TxNotes)).TextEditorWidth = 279;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "Note";
            // 
            // SrhContraAccount
            // 
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraAccount.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhContraAccount)).Id = "107249";
            this.SrhContraAccount.IsNeeded = true;
            this.SrhContraAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraAccount)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraAccount)).LabelText = "الطالب";
            ((System.Windows.Forms.Control)(this.SrhContraAccount)).Location = new System.Drawing.Point(7, 279);
            this.SrhContraAccount.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhContraAccount)).Name = "SrhContraAccount";
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "Contraccount";
            this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.SrhContraAccount)).Size = new System.Drawing.Size(378, 21);
            ((System.Windows.Forms.Control)(this.SrhContraAccount)).TabIndex = 7;
            ((System.Windows.Forms.Control)(this.SrhContraAccount)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhContraAccount)).TextEditorWidth = 273;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "الطالب";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0;
            this.NmbRate.FormatCostom = "0.0000";
            this.NmbRate.FormatType = IFormatetype.Rate;
            ((Elegant.Ui.Control)(this.NmbRate)).Id = "107236";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbRate)).LabelAreaWidthTemplate = "سعر الصرف    ";
            ((Elegant.Ui.ControlWithLabel)(this.NmbRate)).LabelText = "Rate";
            ((System.Windows.Forms.Control)(this.NmbRate)).Location = new System.Drawing.Point(475, 37);
            this.NmbRate.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbRate)).Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            ((System.Windows.Forms.Control)(this.NmbRate)).Size = new System.Drawing.Size(144, 21);
            ((System.Windows.Forms.Control)(this.NmbRate)).TabIndex = 3;
            ((System.Windows.Forms.Control)(this.NmbRate)).Text = "1.0000";
            ((Elegant.Ui.InputControlWithLabel)(this.NmbRate)).TextEditorWidth = 93;
            this.NmbRate.Value = 1;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "Rate";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCurrency)).Id = "107247";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCurrency)).LabelAreaWidthTemplate = "سعر الصرف    ";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCurrency)).LabelText = "العملة";
            ((System.Windows.Forms.Control)(this.SrhCurrency)).Location = new System.Drawing.Point(250, 37);
            this.SrhCurrency.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhCurrency)).Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.SrhCurrency)).Size = new System.Drawing.Size(176, 21);
            ((System.Windows.Forms.Control)(this.SrhCurrency)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.SrhCurrency)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCurrency)).TextEditorWidth = 123;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 44086;
            this.EdDoneIN.DefaultValue = new System.DateTime(0L);
            ((System.Windows.Forms.Control)(this.EdDoneIN)).Enabled = false;
            ((Elegant.Ui.Control)(this.EdDoneIN)).Id = "107282";
            ((Elegant.Ui.ControlWithLabel)(this.EdDoneIN)).LabelAreaWidthTemplate = "اسم مستخدم الادخال";
            ((Elegant.Ui.ControlWithLabel)(this.EdDoneIN)).LabelText = "تاريخ الادخال";
            ((System.Windows.Forms.Control)(this.EdDoneIN)).Location = new System.Drawing.Point(469, 67);
            ((System.Windows.Forms.Control)(this.EdDoneIN)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.EdDoneIN)).Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.SaveInField = "EnterDate";
            ((System.Windows.Forms.Control)(this.EdDoneIN)).Size = new System.Drawing.Size(150, 21);
            ((System.Windows.Forms.Control)(this.EdDoneIN)).TabIndex = 61;
            ((System.Windows.Forms.Control)(this.EdDoneIN)).TabStop = false;
            ((System.Windows.Forms.Control)(this.EdDoneIN)).Text = "2020/09/14";
            ((Elegant.Ui.InputControlWithLabel)(this.EdDoneIN)).TextEditorWidth = 93;
            this.EdDoneIN.Value = new System.DateTime(2020, 9, 14, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاريخ الادخال";
            // 
            // EDEditDate
            // 
            this.EDEditDate.AllowNullValues = false;
            this.EDEditDate.DateFormat = DateFormats.MinusShort;
            this.EDEditDate.DateType = IDateType.Miladi;
            this.EDEditDate.DateValue = 44086;
            this.EDEditDate.DefaultValue = new System.DateTime(0L);
            ((Elegant.Ui.Control)(this.EDEditDate)).Id = "107306";
            ((Elegant.Ui.ControlWithLabel)(this.EDEditDate)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.EDEditDate)).LabelText = "تاريخ   التسجيل";
            ((System.Windows.Forms.Control)(this.EDEditDate)).Location = new System.Drawing.Point(9, 37);
            ((System.Windows.Forms.Control)(this.EDEditDate)).MinimumSize = new System.Drawing.Size(50, 21);
            ((System.Windows.Forms.Control)(this.EDEditDate)).Name = "EDEditDate";
            this.EDEditDate.OnlyDate = false;
            this.EDEditDate.SaveInField = "AddFrom";
            ((System.Windows.Forms.Control)(this.EDEditDate)).Size = new System.Drawing.Size(234, 21);
            ((System.Windows.Forms.Control)(this.EDEditDate)).TabIndex = 1;
            ((System.Windows.Forms.Control)(this.EDEditDate)).Text = "2020/09/14";
            ((Elegant.Ui.InputControlWithLabel)(this.EDEditDate)).TextEditorWidth = 228;
            this.EDEditDate.Value = new System.DateTime(2020, 9, 14, 0, 0, 0, 0);
            this.EDEditDate.ValueEquation = "";
            this.EDEditDate.Word = "تاريخ   التسجيل";
            // 
            // NmbNumber
            // 
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = true;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0;
            this.NmbNumber.FormatCostom = "0.0000";
            this.NmbNumber.FormatType = IFormatetype.Custom;
            ((Elegant.Ui.Control)(this.NmbNumber)).Id = "107326";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            ((Elegant.Ui.ControlWithLabel)(this.NmbNumber)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.NmbNumber)).LabelText = "الرقم";
            ((System.Windows.Forms.Control)(this.NmbNumber)).Location = new System.Drawing.Point(10, 6);
            this.NmbNumber.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbNumber)).Name = "NmbNumber";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "Bon1No";
            ((System.Windows.Forms.Control)(this.NmbNumber)).Size = new System.Drawing.Size(234, 21);
            ((System.Windows.Forms.Control)(this.NmbNumber)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.NmbNumber)).TabStop = false;
            ((System.Windows.Forms.Control)(this.NmbNumber)).Text = "34";
            ((Elegant.Ui.InputControlWithLabel)(this.NmbNumber)).TextEditorWidth = 129;
            this.NmbNumber.Value = 1;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "الرقم";
            // 
            // RtlAc
            // 
            this.RtlAc.BackColor = System.Drawing.Color.Transparent;
            this.RtlAc.Controls.Add(this.NmbRateValue);
            this.RtlAc.Controls.Add(this.NmbValue);
            this.RtlAc.Controls.Add(this.SrhCostCenter);
            this.RtlAc.Controls.Add(this.SrhAccount);
            this.RtlAc.DataChanged = false;
            this.RtlAc.DataGuideField = "GuideField";
            this.RtlAc.DataMainGuideField = "Number";
            this.RtlAc.InShowData = false;
            this.RtlAc.Location = new System.Drawing.Point(9, 124);
            this.RtlAc.Name = "RtlAc";
            this.RtlAc.RelatedControl = null;
            this.RtlAc.ReplasmentLabel = "";
            this.RtlAc.SaveInTable = "BondHRelation";
            this.RtlAc.Size = new System.Drawing.Size(611, 114);
            this.RtlAc.TabIndex = 5;
            this.RtlAc.TabStop = false;
            this.RtlAc.Word = "";
            // 
            // NmbRateValue
            // 
            this.NmbRateValue.AllowNegative = true;
            this.NmbRateValue.AllowPart = true;
            this.NmbRateValue.AutoNumber = false;
            this.NmbRateValue.CharsList = "";
            this.NmbRateValue.ClearOnNew = true;
            this.NmbRateValue.DefaultValue = 0;
            this.NmbRateValue.FormatCostom = "0.0000";
            this.NmbRateValue.FormatType = IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbRateValue)).Id = "107344";
            this.NmbRateValue.IsNeeded = false;
            this.NmbRateValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbRateValue)).LabelAreaWidthTemplate = "قيمة الخصم    ";
            ((Elegant.Ui.ControlWithLabel)(this.NmbRateValue)).LabelText = "قيمة العملة";
            ((System.Windows.Forms.Control)(this.NmbRateValue)).Location = new System.Drawing.Point(319, 48);
            this.NmbRateValue.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbRateValue)).Name = "NmbRateValue";
            this.NmbRateValue.RelatedLabel = null;
            this.NmbRateValue.ReserveWord = "";
            this.NmbRateValue.SaveInField = "";
            ((System.Windows.Forms.Control)(this.NmbRateValue)).Size = new System.Drawing.Size(275, 21);
            ((System.Windows.Forms.Control)(this.NmbRateValue)).TabIndex = 3;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbRateValue)).TextEditorWidth = 206;
            this.NmbRateValue.Value = 0;
            this.NmbRateValue.ValueEquation = "";
            this.NmbRateValue.Word = "قيمة العملة";
            // 
            // NmbValue
            // 
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0;
            this.NmbValue.FormatCostom = "0.0000";
            this.NmbValue.FormatType = IFormatetype.Ammount;
            ((Elegant.Ui.Control)(this.NmbValue)).Id = "107362";
            this.NmbValue.IsNeeded = false;
            this.NmbValue.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.NmbValue)).LabelAreaWidthTemplate = "صرف بالدولار";
            ((Elegant.Ui.ControlWithLabel)(this.NmbValue)).LabelText = "المبلغ";
            ((System.Windows.Forms.Control)(this.NmbValue)).Location = new System.Drawing.Point(10, 48);
            this.NmbValue.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.NmbValue)).Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "";
            ((System.Windows.Forms.Control)(this.NmbValue)).Size = new System.Drawing.Size(300, 21);
            ((System.Windows.Forms.Control)(this.NmbValue)).TabIndex = 1;
            ((Elegant.Ui.InputControlWithLabel)(this.NmbValue)).TextEditorWidth = 231;
            this.NmbValue.Value = 0;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "المبلغ";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCostCenter)).Id = "107238";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelAreaWidthTemplate = "صرف بالدولار";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCostCenter)).LabelText = "مركز التكاليف";
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Location = new System.Drawing.Point(10, 19);
            this.SrhCostCenter.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Size = new System.Drawing.Size(362, 21);
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).TabIndex = 0;
            ((System.Windows.Forms.Control)(this.SrhCostCenter)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCostCenter)).TextEditorWidth = 281;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مركز التكاليف";
            this.SrhCostCenter.ValueChanged += new System.EventHandler(this.SrhCostCenter_ValueChanged);
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhAccount)).Id = "107270";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhAccount)).LabelAreaWidthTemplate = "صرف بالدولار";
            ((Elegant.Ui.ControlWithLabel)(this.SrhAccount)).LabelText = "المالية الرئيسية";
            ((System.Windows.Forms.Control)(this.SrhAccount)).Location = new System.Drawing.Point(10, 79);
            this.SrhAccount.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhAccount)).Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "Contraccount";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.SrhAccount)).Size = new System.Drawing.Size(362, 21);
            ((System.Windows.Forms.Control)(this.SrhAccount)).TabIndex = 2;
            ((System.Windows.Forms.Control)(this.SrhAccount)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhAccount)).TextEditorWidth = 257;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "المالية الرئيسية";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhAgent)).Id = "107198";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhAgent)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.SrhAgent)).LabelText = "التخصص";
            ((System.Windows.Forms.Control)(this.SrhAgent)).Location = new System.Drawing.Point(9, 67);
            this.SrhAgent.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhAgent)).Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agent";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.SrhAgent)).Size = new System.Drawing.Size(378, 21);
            ((System.Windows.Forms.Control)(this.SrhAgent)).TabIndex = 4;
            ((System.Windows.Forms.Control)(this.SrhAgent)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhAgent)).TextEditorWidth = 273;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "التخصص";
            this.SrhAgent.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged_1);
            // 
            // SrhContraCost
            // 
            this.SrhContraCost.ClearOnNew = true;
            this.SrhContraCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContraCost.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhContraCost)).Id = "107258";
            this.SrhContraCost.IsNeeded = false;
            this.SrhContraCost.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraCost)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.SrhContraCost)).LabelText = "مركز التكلفة";
            ((System.Windows.Forms.Control)(this.SrhContraCost)).Location = new System.Drawing.Point(7, 310);
            this.SrhContraCost.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhContraCost)).Name = "SrhContraCost";
            this.SrhContraCost.RelatedLabel = null;
            this.SrhContraCost.SaveInField = "CostCenter";
            this.SrhContraCost.SearchAutoType = ICardType.CostCenters;
            this.SrhContraCost.SearchCondition = "";
            ((System.Windows.Forms.Control)(this.SrhContraCost)).Size = new System.Drawing.Size(378, 21);
            ((System.Windows.Forms.Control)(this.SrhContraCost)).TabIndex = 8;
            ((System.Windows.Forms.Control)(this.SrhContraCost)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhContraCost)).TextEditorWidth = 309;
            this.SrhContraCost.Value = "";
            this.SrhContraCost.ValueEquation = "";
            this.SrhContraCost.Word = "مركز التكلفة";
            this.SrhContraCost.ValueChanged += new System.EventHandler(this.SrhContraCost_ValueChanged);
            // 
            // SrhCource
            // 
            this.SrhCource.ClearOnNew = true;
            this.SrhCource.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCource.DefaultValue = "";
            ((Elegant.Ui.Control)(this.SrhCource)).Id = "107278";
            this.SrhCource.IsNeeded = true;
            this.SrhCource.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.SrhCource)).LabelAreaWidthTemplate = "وصف التخصصات";
            ((Elegant.Ui.ControlWithLabel)(this.SrhCource)).LabelText = "الدورة";
            ((System.Windows.Forms.Control)(this.SrhCource)).Location = new System.Drawing.Point(9, 100);
            this.SrhCource.MaxLength = 256;
            ((System.Windows.Forms.Control)(this.SrhCource)).Name = "SrhCource";
            this.SrhCource.RelatedLabel = null;
            this.SrhCource.SaveInField = "SubCosting";
            this.SrhCource.SearchAutoType = ICardType.ArchiveCostCards;
            this.SrhCource.SearchCondition = "[card_desritionim] like \'%True%\'";
            ((System.Windows.Forms.Control)(this.SrhCource)).Size = new System.Drawing.Size(378, 21);
            ((System.Windows.Forms.Control)(this.SrhCource)).TabIndex = 7;
            ((System.Windows.Forms.Control)(this.SrhCource)).Text = "...";
            ((Elegant.Ui.InputControlWithLabel)(this.SrhCource)).TextEditorWidth = 273;
            this.SrhCource.Value = "";
            this.SrhCource.ValueEquation = "";
            this.SrhCource.Word = "الدورة";
            // 
            // FrmCourseRecipt
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(635, 402);
            this.Controls.Add(this.SrhContraCost);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.SrhCource);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.SrhContraAccount);
            this.Controls.Add(this.EDEditDate);
            this.Controls.Add(this.NmbNumber);
            this.Controls.Add(this.RtlAc);
            this.DataDateControl = this.EDEditDate;
            this.Name = "FrmBond";
            this.PostedField = "Posted";
            this.SaveInTable = "BondH";
            this.Text = "استلام دورة";
            this.Word = "استلام دورة";
            this.FormWillBeLoad += new System.EventHandler(this.SingleNotePaper_FormWillBeLoad);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.SingleNotePaper_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.SingleNotePaper_DataUpdateSuccessfully);
            this.FormLoaded += new System.EventHandler(this.SingleNotePaper_FormLoaded);
            this.DataRecordLoaded += new System.EventHandler(this.FrmCourseRecipt_DataRecordLoaded);
            this.DataInsertedSuccessfully += new System.EventHandler(this.SingleNotePaper_DataInsertedSuccessfully);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.RtlAc, 0);
            this.Controls.SetChildIndex(this.NmbNumber, 0);
            this.Controls.SetChildIndex(this.EDEditDate, 0);
            this.Controls.SetChildIndex(this.SrhContraAccount, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.SrhCource, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhContraCost, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.RtlAc.ResumeLayout(false);
            this.RtlAc.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Dalratra.Controls.EnterDataXtra.XtrRelatedWindow RtlAc;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRateValue;
        public Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraCost;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCource;
    }
}
