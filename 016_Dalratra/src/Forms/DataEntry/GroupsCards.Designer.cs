namespace Dalratra.Forms.DataEntry
{
    partial class GroupsCards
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(GroupsCards));
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhMainGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterNumberData1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.label1 = new Elegant.Ui.Label();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.SrhBalance = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhTrade = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataColor1 = new Dalratra.Controls.EnterDataXtra.XtrDataColor();
            this.CmbBarcodeType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.separator2 = new Elegant.Ui.Separator();
            this.TgAccounts = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.EGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.SppAccounts = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrRules = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkInvPatch = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRPatch = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkInvCat05 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRCat05 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkInvCat04 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRCat04 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkInvCat03 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRCat03 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkInvCat02 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRCat02 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkInvCost = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkInvCat01 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRCat01 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkRCost = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkForceCodesInOutput = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkForceCodesInInput = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator1 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            this.GrRules.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 431);
            this.BtnClose.TabIndex = 14;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 431);
            this.BtnDelete.TabIndex = 13;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 431);
            this.BtnUpdate.TabIndex = 12;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 431);
            this.BtnNew.TabIndex = 11;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 431);
            this.BtnInsert.TabIndex = 10;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(11, 430);
            this.BtnPrint.Size = new System.Drawing.Size(249, 23);
            this.BtnPrint.TabIndex = 15;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // enterTextData4
            // 
            this.enterTextData4.ActivateAltAction = false;
            this.enterTextData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "Notes";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "QQQQQQ";
            this.enterTextData4.LabelText = "Notes";
            this.enterTextData4.LabelTip = "";
            this.enterTextData4.Location = new System.Drawing.Point(11, 196);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Multiline = true;
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "Notes";
            this.enterTextData4.Size = new System.Drawing.Size(629, 42);
            this.enterTextData4.TabIndex = 8;
            this.enterTextData4.TextEditorWidth = 512;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "Notes";
            // 
            // SrhMainGroup
            // 
            this.SrhMainGroup.ClearOnNew = false;
            this.SrhMainGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainGroup.DefaultValue = "";
            this.SrhMainGroup.Id = "Group";
            this.SrhMainGroup.IsNeeded = false;
            this.SrhMainGroup.IsUnique = false;
            this.SrhMainGroup.LabelAreaWidthTemplate = "QQQQQQ";
            this.SrhMainGroup.LabelText = "Main Group";
            this.SrhMainGroup.LabelTip = "";
            this.SrhMainGroup.Location = new System.Drawing.Point(11, 76);
            this.SrhMainGroup.MaxLength = 256;
            this.SrhMainGroup.Name = "SrhMainGroup";
            this.SrhMainGroup.RelatedLabel = null;
            this.SrhMainGroup.SaveInField = "Group";
            this.SrhMainGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhMainGroup.SearchCondition = "";
            this.SrhMainGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainGroup.Size = new System.Drawing.Size(299, 21);
            this.SrhMainGroup.TabIndex = 4;
            this.SrhMainGroup.Text = "   ";
            this.SrhMainGroup.TextEditorWidth = 182;
            this.SrhMainGroup.Value = "";
            this.SrhMainGroup.ValueEquation = "";
            this.SrhMainGroup.Word = "Main Group";
            this.SrhMainGroup.ValueChanged += new System.EventHandler(this.SrhMainGroup_ValueChanged);
            // 
            // enterTextData3
            // 
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "CodeOffLang";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = true;
            this.enterTextData3.LabelAreaWidthTemplate = "QQQQQQ";
            this.enterTextData3.LabelText = "ArabicName";
            this.enterTextData3.LabelTip = "";
            this.enterTextData3.Location = new System.Drawing.Point(11, 46);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "TxNameOffLang";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "NameOffLang";
            this.enterTextData3.Size = new System.Drawing.Size(352, 21);
            this.enterTextData3.TabIndex = 3;
            this.enterTextData3.TextEditorWidth = 235;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "ArabicName";
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "Name";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "QQQQQQ";
            this.TxName.LabelText = "Name";
            this.TxName.LabelTip = "";
            this.TxName.Location = new System.Drawing.Point(127, 38);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(450, 21);
            this.TxName.TabIndex = 2;
            this.TxName.TextEditorWidth = 333;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // TxCode
            // 
            this.TxCode.ActivateAltAction = false;
            this.TxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "CodeEn";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "QQQQQQ";
            this.TxCode.LabelText = "Code";
            this.TxCode.LabelTip = "";
            this.TxCode.Location = new System.Drawing.Point(127, 9);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "CodeEn";
            this.TxCode.Size = new System.Drawing.Size(279, 21);
            this.TxCode.TabIndex = 1;
            this.TxCode.TextEditorWidth = 162;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "Code";
            // 
            // enterNumberData1
            // 
            this.enterNumberData1.ActivateAltAction = false;
            this.enterNumberData1.AllowNegative = true;
            this.enterNumberData1.AllowPart = true;
            this.enterNumberData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterNumberData1.AutoNumber = false;
            this.enterNumberData1.CharsList = "";
            this.enterNumberData1.ClearOnNew = false;
            this.enterNumberData1.DefaultValue = 0D;
            this.enterNumberData1.ExtraKeysCondition = null;
            this.enterNumberData1.FormatCostom = "0";
            this.enterNumberData1.FormatType = IFormatetype.Custom;
            this.enterNumberData1.Id = "PrintingOrder";
            this.enterNumberData1.IsNeeded = false;
            this.enterNumberData1.IsUnique = false;
            this.enterNumberData1.LabelAreaWidthTemplate = "QQQQQQ";
            this.enterNumberData1.LabelText = "PrintingOrder";
            this.enterNumberData1.LabelTip = "";
            this.enterNumberData1.Location = new System.Drawing.Point(11, 106);
            this.enterNumberData1.MaxLength = 256;
            this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterNumberData1.Name = "PrintingOrder";
            this.enterNumberData1.RelatedLabel = null;
            this.enterNumberData1.ReserveWord = "";
            this.enterNumberData1.SaveInField = "LevelTotal";
            this.enterNumberData1.Size = new System.Drawing.Size(216, 21);
            this.enterNumberData1.TabIndex = 5;
            this.enterNumberData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.enterNumberData1.TextEditorWidth = 99;
            this.enterNumberData1.UseGroupStartNumber = false;
            this.enterNumberData1.Value = 0D;
            this.enterNumberData1.ValueEquation = "";
            this.enterNumberData1.Word = "PrintingOrder";
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.Id = "CurrencyTerm";
            this.label1.Location = new System.Drawing.Point(228, 106);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(17, 21);
            this.label1.TabIndex = 30;
            this.label1.Text = "%";
            this.label1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "BrBrowseImage";
            this.BtBrowse.Location = new System.Drawing.Point(385, 166);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BrBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(249, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 16;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = Dalratra.Controls.EnterDataXtra.XtrDataImageType.Images;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(367, 16);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Image";
            this.enterImageData1.Size = new System.Drawing.Size(273, 147);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 31;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // SrhBalance
            // 
            this.SrhBalance.ClearOnNew = false;
            this.SrhBalance.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBalance.DefaultValue = "";
            this.SrhBalance.Id = "BalanceSheetAccount";
            this.SrhBalance.IsNeeded = true;
            this.SrhBalance.IsUnique = false;
            this.SrhBalance.LabelAreaWidthTemplate = "QQQQQQ";
            this.SrhBalance.LabelText = "BalanceSheetAccount";
            this.SrhBalance.LabelTip = "";
            this.SrhBalance.Location = new System.Drawing.Point(11, 166);
            this.SrhBalance.MaxLength = 256;
            this.SrhBalance.Name = "SrhBalance";
            this.SrhBalance.RelatedLabel = null;
            this.SrhBalance.SaveInField = "BalanceSheetAccount";
            this.SrhBalance.SearchAutoType = Dalratra.Classes.ICardType.ClosingAccounts;
            this.SrhBalance.SearchCondition = "";
            this.SrhBalance.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBalance.Size = new System.Drawing.Size(279, 21);
            this.SrhBalance.TabIndex = 7;
            this.SrhBalance.Text = "   ";
            this.SrhBalance.TextEditorWidth = 160;
            this.SrhBalance.Value = "";
            this.SrhBalance.ValueEquation = "";
            this.SrhBalance.Word = "BalanceSheetAccount";
            // 
            // SrhTrade
            // 
            this.SrhTrade.ClearOnNew = false;
            this.SrhTrade.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhTrade.DefaultValue = "";
            this.SrhTrade.Id = "TradingAccount";
            this.SrhTrade.IsNeeded = true;
            this.SrhTrade.IsUnique = false;
            this.SrhTrade.LabelAreaWidthTemplate = "QQQQQQ";
            this.SrhTrade.LabelText = "TradingAccount";
            this.SrhTrade.LabelTip = "";
            this.SrhTrade.Location = new System.Drawing.Point(11, 136);
            this.SrhTrade.MaxLength = 256;
            this.SrhTrade.Name = "SrhTrade";
            this.SrhTrade.RelatedLabel = null;
            this.SrhTrade.SaveInField = "TradingAccount";
            this.SrhTrade.SearchAutoType = Dalratra.Classes.ICardType.ClosingAccounts;
            this.SrhTrade.SearchCondition = "";
            this.SrhTrade.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhTrade.Size = new System.Drawing.Size(279, 21);
            this.SrhTrade.TabIndex = 6;
            this.SrhTrade.Text = "   ";
            this.SrhTrade.TextEditorWidth = 162;
            this.SrhTrade.Value = "";
            this.SrhTrade.ValueEquation = "";
            this.SrhTrade.Word = "TradingAccount";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "Status";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "QQQQQQ";
            this.securityComboBox1.LabelText = "Status";
            this.securityComboBox1.Location = new System.Drawing.Point(11, 16);
            this.securityComboBox1.Name = "Status";
            this.securityComboBox1.Size = new System.Drawing.Size(268, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 138;
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.TgAccounts);
            this.obdavoNavigationBar1.Controls.Add(this.SppAccounts);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = "Groups";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 9);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 277);
            this.obdavoNavigationBar1.TabIndex = 32;
            this.obdavoNavigationBar1.Text = "Groups";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "Separator";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "GeneralInformation";
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrGeneral;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "Startup";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton2.SmallImages.Images"))))});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "General";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "General";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.xtrDataColor1);
            this.GrGeneral.Controls.Add(this.CmbBarcodeType);
            this.GrGeneral.Controls.Add(this.xtrDataText2);
            this.GrGeneral.Controls.Add(this.xtrDataText1);
            this.GrGeneral.Controls.Add(this.SrhBalance);
            this.GrGeneral.Controls.Add(this.label1);
            this.GrGeneral.Controls.Add(this.SrhTrade);
            this.GrGeneral.Controls.Add(this.securityComboBox1);
            this.GrGeneral.Controls.Add(this.enterNumberData1);
            this.GrGeneral.Controls.Add(this.enterTextData4);
            this.GrGeneral.Controls.Add(this.SrhMainGroup);
            this.GrGeneral.Controls.Add(this.enterTextData3);
            this.GrGeneral.Controls.Add(this.enterImageData1);
            this.GrGeneral.Controls.Add(this.obdavoButton1);
            this.GrGeneral.Controls.Add(this.BtBrowse);
            this.GrGeneral.Location = new System.Drawing.Point(127, 62);
            this.GrGeneral.Name = "MGeneralInformation";
            this.GrGeneral.RelatedControl = this.obdavoToggleButton2;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(650, 360);
            this.GrGeneral.TabIndex = 33;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // xtrDataColor1
            // 
            this.xtrDataColor1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataColor1.ColorValue = 16777215;
            this.xtrDataColor1.Id = "Colour";
            this.xtrDataColor1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xtrDataColor1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.LargeImages.Images"))))});
            this.xtrDataColor1.Location = new System.Drawing.Point(466, 245);
            this.xtrDataColor1.Name = "xtrDataColor1";
            this.xtrDataColor1.SaveInField = "Colour";
            this.xtrDataColor1.Size = new System.Drawing.Size(174, 23);
            this.xtrDataColor1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images1")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images2")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images3")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images4")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images5")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images6")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images7")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images8")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images9")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images10")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images11")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images12")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images13")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images14")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images15")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images16")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images17")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images18")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images19")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images20")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images21")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images22")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images23")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images24")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images25")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images26")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images27")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images28")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images29")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images30")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images31")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images32")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images33")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images34")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images35")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images36")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images37")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images38")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images39")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images40")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images41")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images42")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images43")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images44")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images45")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images46")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images47")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images48")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images49")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images50")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images51")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images52")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images53")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images54")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images55")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images56")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images57")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images58")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images59")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images60")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images61")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images62")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images63")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images64")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images65")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images66")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images67")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images68")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images69")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images70")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images71")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images72")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images73")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images74")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images75")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images76")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images77")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images78")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images79")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images80")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images81")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images82")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images83")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images84")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images85")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images86")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images87")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images88")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images89")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images90")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images91")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images92")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images93")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images94")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images95")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images96")))),
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("xtrDataColor1.SmallImages.Images97"))))});
            this.xtrDataColor1.TabIndex = 34;
            this.xtrDataColor1.Text = "Colour";
            this.xtrDataColor1.Value = System.Drawing.Color.Transparent;
            this.xtrDataColor1.Word = "Colour";
            // 
            // CmbBarcodeType
            // 
            this.CmbBarcodeType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.CmbBarcodeType.CharsList = "";
            this.CmbBarcodeType.ClearOnNew = false;
            this.CmbBarcodeType.DataValue = null;
            this.CmbBarcodeType.DefaultValue = null;
            this.CmbBarcodeType.DisplayMemberIsTerm = false;
            this.CmbBarcodeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBarcodeType.DroppedDown = false;
            this.CmbBarcodeType.Editable = false;
            this.CmbBarcodeType.FormatInfo = null;
            this.CmbBarcodeType.FormatString = "";
            this.CmbBarcodeType.FormattingEnabled = false;
            this.CmbBarcodeType.Id = "BarcodeType";
            this.CmbBarcodeType.IsNeeded = false;
            this.CmbBarcodeType.LabelAreaWidthTemplate = "QQQQQQ";
            this.CmbBarcodeType.LabelText = "BarcodeType";
            this.CmbBarcodeType.Location = new System.Drawing.Point(11, 247);
            this.CmbBarcodeType.Name = "CmbBarcodeType";
            this.CmbBarcodeType.OrderField = "OrderNumber";
            this.CmbBarcodeType.ReserveWord = "";
            this.CmbBarcodeType.SaveInField = "HashBarCode";
            this.CmbBarcodeType.SearchCondition = "";
            this.CmbBarcodeType.Size = new System.Drawing.Size(307, 21);
            this.CmbBarcodeType.Sorted = false;
            this.CmbBarcodeType.SourceStatement = "";
            this.CmbBarcodeType.TabIndex = 33;
            this.CmbBarcodeType.TextEditorWidth = 219;
            this.CmbBarcodeType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbBarcodeType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBarcodeType.Word = "BarcodeType";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "DefaultPriceCalc";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "QQQQQQ";
            this.xtrDataText2.LabelText = "DefaultPriceCalc";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(333, 277);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText2.Name = "TxDefaultPriceCalc";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "DefaultPriceCalc";
            this.xtrDataText2.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText2.TabIndex = 32;
            this.xtrDataText2.TextEditorWidth = 190;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "DefaultPriceCalc";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "PriceCalc";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "QQQQQQ";
            this.xtrDataText1.LabelText = "PriceCalc";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(11, 277);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "PriceCalc";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "PriceCalc";
            this.xtrDataText1.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText1.TabIndex = 32;
            this.xtrDataText1.TextEditorWidth = 190;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "PriceCalc";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoButton1.Id = "IncludeInPrint";
            this.obdavoButton1.Location = new System.Drawing.Point(245, 106);
            this.obdavoButton1.MyCommand = Dalratra.Classes.FormCommand.None;
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.PauseEvent = false;
            this.obdavoButton1.Size = new System.Drawing.Size(118, 21);
            this.obdavoButton1.TabIndex = 16;
            this.obdavoButton1.Text = "IncludeInPrint";
            this.obdavoButton1.Word = "IncludeInPrint";
            this.obdavoButton1.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // separator2
            // 
            this.separator2.Id = "Separator";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // TgAccounts
            // 
            this.TgAccounts.Id = "AccountsMovementIndexLinks";
            this.TgAccounts.Location = new System.Drawing.Point(2, 46);
            this.TgAccounts.MyGroupBox = this.GrAccounts;
            this.TgAccounts.Name = "TgAccounts";
            this.TgAccounts.RadioGroupName = "Startup";
            this.TgAccounts.Size = new System.Drawing.Size(111, 28);
            this.TgAccounts.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("TgAccounts.SmallImages.Images"))))});
            this.TgAccounts.TabIndex = 1;
            this.TgAccounts.Text = "Accounts";
            this.TgAccounts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgAccounts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgAccounts.Word = "Accounts";
            // 
            // GrAccounts
            // 
            this.GrAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAccounts.BackColor = System.Drawing.Color.Transparent;
            this.GrAccounts.Controls.Add(this.EGrd);
            this.GrAccounts.Location = new System.Drawing.Point(127, 62);
            this.GrAccounts.Name = "MAccounts";
            this.GrAccounts.RelatedControl = this.TgAccounts;
            this.GrAccounts.ReplasmentLabel = "";
            this.GrAccounts.Size = new System.Drawing.Size(650, 360);
            this.GrAccounts.TabIndex = 34;
            this.GrAccounts.TabStop = false;
            this.GrAccounts.Visible = false;
            this.GrAccounts.Word = "";
            // 
            // EGrd
            // 
            this.EGrd.AfectRowSaveEvent = false;
            this.EGrd.AllowAddRows = false;
            this.EGrd.AllowDeleteRows = true;
            this.EGrd.AllowRemoveSeparateCol = true;
            this.EGrd.AllowUserToSortData = true;
            this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGrd.AutoLoadData = false;
            this.EGrd.AutoRecalculate = true;
            this.EGrd.AutoSaveData = false;
            this.EGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGrd.BackColorOddRows = System.Drawing.Color.White;
            this.EGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.None;
            this.EGrd.ClearOnNew = false;
            this.EGrd.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGrd.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGrd.CurrencyField = "";
            this.EGrd.CustomShowSource = "";
            this.EGrd.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.EGrd.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.EGrd.EndEditByArrows = true;
            this.EGrd.Header.Height = 20;
            this.EGrd.IsNeeded = false;
            this.EGrd.Location = new System.Drawing.Point(3, 17);
            this.EGrd.MainField = "";
            this.EGrd.MinRowsCount = 0;
            this.EGrd.Name = "EGrd";
            this.EGrd.NeedToSetChange = true;
            this.EGrd.ProcessEnter = false;
            this.EGrd.ProcessTab = false;
            this.EGrd.RecordGuideField = "";
            this.EGrd.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.CurrentCell;
            this.EGrd.SaveinTable = "";
            this.EGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.ShowNumbers = false;
            this.EGrd.ShowUnifyWidthMenu = true;
            this.EGrd.Size = new System.Drawing.Size(644, 340);
            this.EGrd.TabIndex = 0;
            this.EGrd.UniqueRowKey = false;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.WindowKey = "";
            this.EGrd.Word = "";
            // 
            // SppAccounts
            // 
            this.SppAccounts.Id = "Separator";
            this.SppAccounts.Location = new System.Drawing.Point(2, 76);
            this.SppAccounts.Name = "SppAccounts";
            this.SppAccounts.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.SppAccounts.Size = new System.Drawing.Size(111, 5);
            this.SppAccounts.TabIndex = 9;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "EffectInBalanceSheetProfitAccount";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton1.MyGroupBox = this.GrRules;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "Startup";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton1.SmallImages.Images"))))});
            this.obdavoToggleButton1.TabIndex = 10;
            this.obdavoToggleButton1.Text = "EffectAccountsAllocations";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "EffectAccountsAllocations";
            // 
            // GrRules
            // 
            this.GrRules.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrRules.BackColor = System.Drawing.Color.Transparent;
            this.GrRules.Controls.Add(this.obdavoGroupBox2);
            this.GrRules.Controls.Add(this.obdavoGroupBox1);
            this.GrRules.Location = new System.Drawing.Point(127, 62);
            this.GrRules.Name = "MEffect";
            this.GrRules.RelatedControl = this.obdavoToggleButton1;
            this.GrRules.ReplasmentLabel = "";
            this.GrRules.Size = new System.Drawing.Size(650, 360);
            this.GrRules.TabIndex = 35;
            this.GrRules.TabStop = false;
            this.GrRules.Visible = false;
            this.GrRules.Word = "";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.ChkInvPatch);
            this.obdavoGroupBox2.Controls.Add(this.ChkRPatch);
            this.obdavoGroupBox2.Controls.Add(this.ChkInvCat05);
            this.obdavoGroupBox2.Controls.Add(this.ChkRCat05);
            this.obdavoGroupBox2.Controls.Add(this.ChkInvCat04);
            this.obdavoGroupBox2.Controls.Add(this.ChkRCat04);
            this.obdavoGroupBox2.Controls.Add(this.ChkInvCat03);
            this.obdavoGroupBox2.Controls.Add(this.ChkRCat03);
            this.obdavoGroupBox2.Controls.Add(this.ChkInvCat02);
            this.obdavoGroupBox2.Controls.Add(this.ChkRCat02);
            this.obdavoGroupBox2.Controls.Add(this.ChkInvCost);
            this.obdavoGroupBox2.Controls.Add(this.ChkInvCat01);
            this.obdavoGroupBox2.Controls.Add(this.ChkRCat01);
            this.obdavoGroupBox2.Controls.Add(this.ChkRCost);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData2);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(11, 70);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(629, 228);
            this.obdavoGroupBox2.TabIndex = 12;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "Inventory-System Effect";
            this.obdavoGroupBox2.Word = "Inventory-System Effect";
            // 
            // ChkInvPatch
            // 
            this.ChkInvPatch.CommandKey = "";
            this.ChkInvPatch.DefaultValue = false;
            this.ChkInvPatch.Id = "FiledInInvEffect";
            this.ChkInvPatch.Location = new System.Drawing.Point(379, 190);
            this.ChkInvPatch.Name = "ChkInvPatch";
            this.ChkInvPatch.SaveInField = "FiledInInvEffect";
            this.ChkInvPatch.Size = new System.Drawing.Size(173, 17);
            this.ChkInvPatch.TabIndex = 19;
            this.ChkInvPatch.Text = "Filed In Inv. Effect";
            this.ChkInvPatch.Value = ((byte)(0));
            this.ChkInvPatch.Visible = false;
            this.ChkInvPatch.Word = "Filed In Inv. Effect";
            // 
            // ChkRPatch
            // 
            this.ChkRPatch.CommandKey = "";
            this.ChkRPatch.DefaultValue = false;
            this.ChkRPatch.Id = "EffectOnTotaling";
            this.ChkRPatch.Location = new System.Drawing.Point(206, 190);
            this.ChkRPatch.Name = "ChkRPatch";
            this.ChkRPatch.SaveInField = "EffectOnTotaling";
            this.ChkRPatch.Size = new System.Drawing.Size(165, 17);
            this.ChkRPatch.TabIndex = 18;
            this.ChkRPatch.Text = "EffectOnTotaling";
            this.ChkRPatch.Value = ((byte)(0));
            this.ChkRPatch.Word = "EffectOnTotaling";
            this.ChkRPatch.CheckedChanged += new System.EventHandler(this.ChkRPatch_CheckedChanged);
            // 
            // ChkInvCat05
            // 
            this.ChkInvCat05.CommandKey = "";
            this.ChkInvCat05.DefaultValue = false;
            this.ChkInvCat05.Id = "FiledInInvEffect";
            this.ChkInvCat05.Location = new System.Drawing.Point(379, 162);
            this.ChkInvCat05.Name = "ChkInvCat05";
            this.ChkInvCat05.SaveInField = "FiledInInvEffect";
            this.ChkInvCat05.Size = new System.Drawing.Size(173, 17);
            this.ChkInvCat05.TabIndex = 17;
            this.ChkInvCat05.Text = "Filed In Inv. Effect";
            this.ChkInvCat05.Value = ((byte)(0));
            this.ChkInvCat05.Visible = false;
            this.ChkInvCat05.Word = "Filed In Inv. Effect";
            // 
            // ChkRCat05
            // 
            this.ChkRCat05.CommandKey = "";
            this.ChkRCat05.DefaultValue = false;
            this.ChkRCat05.Id = "EffectOnAccountCategory5";
            this.ChkRCat05.Location = new System.Drawing.Point(206, 162);
            this.ChkRCat05.Name = "ChkRCat05";
            this.ChkRCat05.SaveInField = "EffectOnAccountCategory5";
            this.ChkRCat05.Size = new System.Drawing.Size(165, 17);
            this.ChkRCat05.TabIndex = 17;
            this.ChkRCat05.Text = "EffectOnAccountCategory5";
            this.ChkRCat05.Value = ((byte)(0));
            this.ChkRCat05.Word = "EffectOnAccountCategory5";
            this.ChkRCat05.CheckedChanged += new System.EventHandler(this.ChkRCat05_CheckedChanged);
            // 
            // ChkInvCat04
            // 
            this.ChkInvCat04.CommandKey = "";
            this.ChkInvCat04.DefaultValue = false;
            this.ChkInvCat04.Id = "FiledInInvEffect";
            this.ChkInvCat04.Location = new System.Drawing.Point(379, 134);
            this.ChkInvCat04.Name = "ChkInvCat04";
            this.ChkInvCat04.SaveInField = "FiledInInvEffect";
            this.ChkInvCat04.Size = new System.Drawing.Size(173, 17);
            this.ChkInvCat04.TabIndex = 16;
            this.ChkInvCat04.Text = "Filed In Inv. Effect";
            this.ChkInvCat04.Value = ((byte)(0));
            this.ChkInvCat04.Visible = false;
            this.ChkInvCat04.Word = "Filed In Inv. Effect";
            // 
            // ChkRCat04
            // 
            this.ChkRCat04.CommandKey = "";
            this.ChkRCat04.DefaultValue = false;
            this.ChkRCat04.Id = "EffectOnAccountCategory4";
            this.ChkRCat04.Location = new System.Drawing.Point(206, 134);
            this.ChkRCat04.Name = "ChkRCat04";
            this.ChkRCat04.SaveInField = "EffectOnAccountCategory4";
            this.ChkRCat04.Size = new System.Drawing.Size(165, 17);
            this.ChkRCat04.TabIndex = 16;
            this.ChkRCat04.Text = "EffectOnAccountCategory4";
            this.ChkRCat04.Value = ((byte)(0));
            this.ChkRCat04.Word = "EffectOnAccountCategory4";
            this.ChkRCat04.CheckedChanged += new System.EventHandler(this.ChkRCat04_CheckedChanged);
            // 
            // ChkInvCat03
            // 
            this.ChkInvCat03.CommandKey = "";
            this.ChkInvCat03.DefaultValue = false;
            this.ChkInvCat03.Id = "FiledInInvEffect";
            this.ChkInvCat03.Location = new System.Drawing.Point(379, 106);
            this.ChkInvCat03.Name = "ChkInvCat03";
            this.ChkInvCat03.SaveInField = "FiledInInvEffect";
            this.ChkInvCat03.Size = new System.Drawing.Size(173, 17);
            this.ChkInvCat03.TabIndex = 15;
            this.ChkInvCat03.Text = "Filed In Inv. Effect";
            this.ChkInvCat03.Value = ((byte)(0));
            this.ChkInvCat03.Visible = false;
            this.ChkInvCat03.Word = "Filed In Inv. Effect";
            // 
            // ChkRCat03
            // 
            this.ChkRCat03.CommandKey = "";
            this.ChkRCat03.DefaultValue = false;
            this.ChkRCat03.Id = "EffectOnAccountCategory3";
            this.ChkRCat03.Location = new System.Drawing.Point(206, 106);
            this.ChkRCat03.Name = "ChkRCat03";
            this.ChkRCat03.SaveInField = "EffectOnAccountCategory3";
            this.ChkRCat03.Size = new System.Drawing.Size(165, 17);
            this.ChkRCat03.TabIndex = 15;
            this.ChkRCat03.Text = "EffectOnAccountCategory3";
            this.ChkRCat03.Value = ((byte)(0));
            this.ChkRCat03.Word = "EffectOnAccountCategory3";
            this.ChkRCat03.CheckedChanged += new System.EventHandler(this.ChkRCat03_CheckedChanged);
            // 
            // ChkInvCat02
            // 
            this.ChkInvCat02.CommandKey = "";
            this.ChkInvCat02.DefaultValue = false;
            this.ChkInvCat02.Id = "FiledInInvEffect";
            this.ChkInvCat02.Location = new System.Drawing.Point(379, 78);
            this.ChkInvCat02.Name = "ChkInvCat02";
            this.ChkInvCat02.SaveInField = "FiledInInvEffect";
            this.ChkInvCat02.Size = new System.Drawing.Size(173, 17);
            this.ChkInvCat02.TabIndex = 14;
            this.ChkInvCat02.Text = "Filed In Inv. Effect";
            this.ChkInvCat02.Value = ((byte)(0));
            this.ChkInvCat02.Visible = false;
            this.ChkInvCat02.Word = "Filed In Inv. Effect";
            // 
            // ChkRCat02
            // 
            this.ChkRCat02.CommandKey = "";
            this.ChkRCat02.DefaultValue = false;
            this.ChkRCat02.Id = "EffectOnAccountCategory2";
            this.ChkRCat02.Location = new System.Drawing.Point(206, 78);
            this.ChkRCat02.Name = "ChkRCat02";
            this.ChkRCat02.SaveInField = "EffectOnAccountCategory2";
            this.ChkRCat02.Size = new System.Drawing.Size(165, 17);
            this.ChkRCat02.TabIndex = 14;
            this.ChkRCat02.Text = "EffectOnAccountCategory2";
            this.ChkRCat02.Value = ((byte)(0));
            this.ChkRCat02.Word = "EffectOnAccountCategory2";
            this.ChkRCat02.CheckedChanged += new System.EventHandler(this.ChkRCat02_CheckedChanged);
            // 
            // ChkInvCost
            // 
            this.ChkInvCost.CommandKey = "";
            this.ChkInvCost.DefaultValue = false;
            this.ChkInvCost.Id = "FiledInInvEffect";
            this.ChkInvCost.Location = new System.Drawing.Point(379, 23);
            this.ChkInvCost.Name = "ChkInvCost";
            this.ChkInvCost.SaveInField = "FiledInInvEffect";
            this.ChkInvCost.Size = new System.Drawing.Size(173, 17);
            this.ChkInvCost.TabIndex = 13;
            this.ChkInvCost.Text = "Filed In Inv. Effect";
            this.ChkInvCost.Value = ((byte)(0));
            this.ChkInvCost.Visible = false;
            this.ChkInvCost.Word = "Filed In Inv. Effect";
            // 
            // ChkInvCat01
            // 
            this.ChkInvCat01.CommandKey = "";
            this.ChkInvCat01.DefaultValue = false;
            this.ChkInvCat01.Id = "FiledInInvEffect";
            this.ChkInvCat01.Location = new System.Drawing.Point(379, 50);
            this.ChkInvCat01.Name = "ChkInvCat01";
            this.ChkInvCat01.SaveInField = "FiledInInvEffect";
            this.ChkInvCat01.Size = new System.Drawing.Size(173, 17);
            this.ChkInvCat01.TabIndex = 13;
            this.ChkInvCat01.Text = "Filed In Inv. Effect";
            this.ChkInvCat01.Value = ((byte)(0));
            this.ChkInvCat01.Visible = false;
            this.ChkInvCat01.Word = "Filed In Inv. Effect";
            // 
            // ChkRCat01
            // 
            this.ChkRCat01.CommandKey = "";
            this.ChkRCat01.DefaultValue = false;
            this.ChkRCat01.Id = "EffectOnAccountCategory1";
            this.ChkRCat01.Location = new System.Drawing.Point(206, 50);
            this.ChkRCat01.Name = "ChkRCat01";
            this.ChkRCat01.SaveInField = "EffectOnAccountCategory1";
            this.ChkRCat01.Size = new System.Drawing.Size(165, 17);
            this.ChkRCat01.TabIndex = 13;
            this.ChkRCat01.Text = "EffectOnAccountCategory1";
            this.ChkRCat01.Value = ((byte)(0));
            this.ChkRCat01.Word = "EffectOnAccountCategory1";
            this.ChkRCat01.CheckedChanged += new System.EventHandler(this.ChkRCat01_CheckedChanged);
            // 
            // ChkRCost
            // 
            this.ChkRCost.CommandKey = "";
            this.ChkRCost.DefaultValue = false;
            this.ChkRCost.Id = "EffectInCost";
            this.ChkRCost.Location = new System.Drawing.Point(206, 23);
            this.ChkRCost.Name = "ChkRCost";
            this.ChkRCost.SaveInField = "EffectInCost";
            this.ChkRCost.Size = new System.Drawing.Size(165, 17);
            this.ChkRCost.TabIndex = 12;
            this.ChkRCost.Text = "EffectInCost";
            this.ChkRCost.Value = ((byte)(0));
            this.ChkRCost.Word = "EffectInCost";
            this.ChkRCost.CheckedChanged += new System.EventHandler(this.ChkRCost_CheckedChanged);
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "EffectOnItemsGroupingCriteria";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(16, 23);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "EffectOnItemsGroupingCriteria";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(173, 17);
            this.enterCheckBoxData2.TabIndex = 11;
            this.enterCheckBoxData2.Text = " EffectOnItemsGroupingCriteria";
            this.enterCheckBoxData2.Value = ((byte)(0));
            this.enterCheckBoxData2.Word = " EffectOnItemsGroupingCriteria";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.enterCheckBoxData1);
            this.obdavoGroupBox1.Controls.Add(this.ChkForceCodesInOutput);
            this.obdavoGroupBox1.Controls.Add(this.ChkForceCodesInInput);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(11, 20);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(629, 43);
            this.obdavoGroupBox1.TabIndex = 10;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Enter Item Category Manually";
            this.obdavoGroupBox1.Word = "Enter Item Category Manually";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "AllowItemsWithoutCategory";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(450, 16);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "AllowItemsWithoutCategory";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(173, 17);
            this.enterCheckBoxData1.TabIndex = 1;
            this.enterCheckBoxData1.Text = "AllowItemsWithoutCategory";
            this.enterCheckBoxData1.Value = ((byte)(0));
            this.enterCheckBoxData1.Word = "AllowItemsWithoutCategory";
            // 
            // ChkForceCodesInOutput
            // 
            this.ChkForceCodesInOutput.CommandKey = "";
            this.ChkForceCodesInOutput.DefaultValue = false;
            this.ChkForceCodesInOutput.Id = "EffectOnSalesItemsCategory";
            this.ChkForceCodesInOutput.Location = new System.Drawing.Point(194, 16);
            this.ChkForceCodesInOutput.Name = "ChkForceCodesInOutput";
            this.ChkForceCodesInOutput.SaveInField = "TradeCategoryManually";
            this.ChkForceCodesInOutput.Size = new System.Drawing.Size(173, 17);
            this.ChkForceCodesInOutput.TabIndex = 1;
            this.ChkForceCodesInOutput.Text = "EffectOnSalesItemsCategory";
            this.ChkForceCodesInOutput.Value = ((byte)(0));
            this.ChkForceCodesInOutput.Word = "EffectOnSalesItemsCategory";
            // 
            // ChkForceCodesInInput
            // 
            this.ChkForceCodesInInput.CommandKey = "";
            this.ChkForceCodesInInput.DefaultValue = false;
            this.ChkForceCodesInInput.Id = "EffectOnPurchaseItemsCategory";
            this.ChkForceCodesInInput.Location = new System.Drawing.Point(6, 16);
            this.ChkForceCodesInInput.Name = "ChkForceCodesInInput";
            this.ChkForceCodesInInput.SaveInField = "PurchaseCategoryManually";
            this.ChkForceCodesInInput.Size = new System.Drawing.Size(173, 17);
            this.ChkForceCodesInInput.TabIndex = 1;
            this.ChkForceCodesInInput.Text = "EffectOnPurchaseItemsCategory";
            this.ChkForceCodesInInput.Value = ((byte)(0));
            this.ChkForceCodesInInput.Word = "EffectOnPurchaseItemsCategory";
            // 
            // separator1
            // 
            this.separator1.Id = "Separator";
            this.separator1.Location = new System.Drawing.Point(2, 113);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 11;
            // 
            // GroupsCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 461);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.TxCode);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrRules);
            this.Controls.Add(this.GrAccounts);
            this.ControlToGetNewText = this.TxName;
            this.MainCardControl = this.SrhMainGroup;
            this.Name = "Units";
            this.SaveInTable = "Groups";
            this.Text = "Groups";
            this.Word = "Groups";
            this.DataUpdateSuccessfully += new System.EventHandler(this.GroupsCards_DataUpdatedSuccessfuly);
            this.DataInsertedSuccessfully += new System.EventHandler(this.GroupsCards_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.GroupsCards_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.GroupsCards_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.GroupsCards_FormLoaded);
            this.Load += new System.EventHandler(this.GroupsCards_Load);
            this.Controls.SetChildIndex(this.GrAccounts, 0);
            this.Controls.SetChildIndex(this.GrRules, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            this.GrRules.ResumeLayout(false);
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.EnterDataXtra.XtrDataText enterTextData4;
        private Controls.EnterDataXtra.XtrSearchData SrhMainGroup;
        private Controls.EnterDataXtra.XtrDataText enterTextData3;
        public Controls.EnterDataXtra.XtrDataText TxName;
        private Controls.EnterDataXtra.XtrDataText TxCode;
        private Controls.EnterDataXtra.XtrDataNumber enterNumberData1;
        private Elegant.Ui.Label label1;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        internal Controls.EnterDataXtra.XtrSearchData SrhBalance;
        internal Controls.EnterDataXtra.XtrSearchData SrhTrade;
        private Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        public Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Elegant.Ui.Separator separator2;
        public Controls.Ribbon.ObdavoToggleButton TgAccounts;
        public Controls.Ribbon.ObdavoGroupBox GrAccounts;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGrd;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        public Elegant.Ui.Separator SppAccounts;
        public Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        public Controls.Ribbon.ObdavoGroupBox GrRules;
        public Elegant.Ui.Separator separator1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkForceCodesInOutput;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkForceCodesInInput;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        private Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Controls.EnterData.EnterCheckBoxData ChkInvPatch;
        private Controls.EnterData.EnterCheckBoxData ChkRPatch;
        private Controls.EnterData.EnterCheckBoxData ChkInvCat05;
        private Controls.EnterData.EnterCheckBoxData ChkRCat05;
        private Controls.EnterData.EnterCheckBoxData ChkInvCat04;
        private Controls.EnterData.EnterCheckBoxData ChkRCat04;
        private Controls.EnterData.EnterCheckBoxData ChkInvCat03;
        private Controls.EnterData.EnterCheckBoxData ChkRCat03;
        private Controls.EnterData.EnterCheckBoxData ChkInvCat02;
        private Controls.EnterData.EnterCheckBoxData ChkRCat02;
        private Controls.EnterData.EnterCheckBoxData ChkInvCost;
        private Controls.EnterData.EnterCheckBoxData ChkInvCat01;
        private Controls.EnterData.EnterCheckBoxData ChkRCat01;
        private Controls.EnterData.EnterCheckBoxData ChkRCost;
        private Controls.XtraControls.XtrRibbon.XtrButton obdavoButton1;
        private Controls.EnterDataXtra.XtrDataColor xtrDataColor1;
        private Controls.EnterDataXtra.XtrDataCombo CmbBarcodeType;
    }
}
