namespace Dalratra.Forms.DataEntry.Service.Tools
{
    partial class FrmMaintenanceSettingsOLD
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaintenanceSettingsOLD));
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BtOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhTemplatesCategory = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxReceiver = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TxFeesAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TxProfitAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TxAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.ChkAutoBuildEntry = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.separator1 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrItems = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxStore = new Dalratra.Controls.EnterData.EnterBySearch();
            this.ChkAutoBuildBill = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.CmbBill = new Dalratra.Controls.EnterData.EnterComboData();
            this.separator4 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrAccounts.SuspendLayout();
            this.GrItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "cef01bdf-ec41-4bb0-bac8-56966502a84c";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(425, 321);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(108, 44);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("2d24a52f-3467-4352-867d-ac518a0940c9", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages.Images1"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 11;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancel";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BtOK
            // 
            this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = "c61cfe98-6b81-43ce-87c8-56966502a87a";
            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.Location = new System.Drawing.Point(540, 321);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = "BtOK";
            this.BtOK.Size = new System.Drawing.Size(108, 44);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("2d24a52f-3467-4352-867d-ac518a0940c9", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages.Images1"))))});
            this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOK.TabIndex = 10;
            this.BtOK.Text = "OK";
            this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOK.Word = "OK";
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Id = "3db82f5a-aa9c-4d36-9f07-fbdcd54c4a98";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 9);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(156, 226);
            this.obdavoNavigationBar1.TabIndex = 12;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "2b7f73dc-3398-498c-8157-3ae8a5c9beba";
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 2);
            this.obdavoToggleButton2.MyGroupBox = this.GrAccounts;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "90182417-2e47-4d9c-a09d-597d7b21d1a7";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(152, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("2d24a52f-3467-4352-867d-ac518a0940c9", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton2.SmallImages.Images1"))))});
            this.obdavoToggleButton2.TabIndex = 5;
            this.obdavoToggleButton2.Text = "Accounts";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "Accounts";
            // 
            // GrAccounts
            // 
            this.GrAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAccounts.BackColor = System.Drawing.Color.Transparent;
            this.GrAccounts.Controls.Add(this.SrhTemplatesCategory);
            this.GrAccounts.Controls.Add(this.TxReceiver);
            this.GrAccounts.Controls.Add(this.SrhCurrency);
            this.GrAccounts.Controls.Add(this.TxFeesAcc);
            this.GrAccounts.Controls.Add(this.TxProfitAcc);
            this.GrAccounts.Controls.Add(this.TxAcc);
            this.GrAccounts.Controls.Add(this.ChkAutoBuildEntry);
            this.GrAccounts.Location = new System.Drawing.Point(177, 9);
            this.GrAccounts.Name = "GrAccounts";
            this.GrAccounts.RelatedControl = null;
            this.GrAccounts.ReplasmentLabel = "";
            this.GrAccounts.Size = new System.Drawing.Size(471, 299);
            this.GrAccounts.TabIndex = 13;
            this.GrAccounts.TabStop = false;
            this.GrAccounts.Word = "";
            // 
            // SrhTemplatesCategory
            // 
            this.SrhTemplatesCategory.ClearOnNew = true;
            this.SrhTemplatesCategory.DefaultValue = "";
            this.SrhTemplatesCategory.Id = "c285ba8c-3422-481f-8b06-2e2df2a8b387";
            this.SrhTemplatesCategory.IsNeeded = false;
            this.SrhTemplatesCategory.IsUnique = false;
            this.SrhTemplatesCategory.LabelAreaWidthTemplate = "dskaadasdjk";
            this.SrhTemplatesCategory.LabelText = "TemplatesCategory";
            this.SrhTemplatesCategory.Location = new System.Drawing.Point(17, 241);
            this.SrhTemplatesCategory.MaxLength = 256;
            this.SrhTemplatesCategory.Name = "SrhTemplatesCategory";
            this.SrhTemplatesCategory.RelatedLabel = null;
            this.SrhTemplatesCategory.SaveInField = "";
            this.SrhTemplatesCategory.SearchAutoType = Dalratra.Classes.ICardType.ArchiveTypes;
            this.SrhTemplatesCategory.SearchCondition = "";
            this.SrhTemplatesCategory.Size = new System.Drawing.Size(302, 21);
            this.SrhTemplatesCategory.TabIndex = 23;
            this.SrhTemplatesCategory.Text = "srhData1";
            this.SrhTemplatesCategory.TextEditorWidth = 185;
            this.SrhTemplatesCategory.Value = "";
            this.SrhTemplatesCategory.Word = "TemplatesCategory";
            // 
            // TxReceiver
            // 
            this.TxReceiver.AlwaysSearch = false;
            this.TxReceiver.AutoSave = true;
            this.TxReceiver.AutoSetButtonLeft = true;
            this.TxReceiver.ClearOnNew = true;
            this.TxReceiver.DefaultKey = "";
            this.TxReceiver.Id = "42b9edc2-970b-4ce2-b96b-56966504e8d6";
            this.TxReceiver.IsNeeded = false;
            this.TxReceiver.LabelAreaWidthTemplate = "dskaadasdjk";
            this.TxReceiver.Location = new System.Drawing.Point(17, 205);
            this.TxReceiver.MaxLength = 256;
            this.TxReceiver.Name = "TxReceiver";
            this.TxReceiver.OrderByColumn = "";
            this.TxReceiver.RelatedLabel = null;
            this.TxReceiver.ReturnFields = "NAME";
            this.TxReceiver.SaveInField = "Receiver";
            this.TxReceiver.SearchFor = Dalratra.SearchControlType.Receivers;
            this.TxReceiver.SearchIDField = "ID";
            this.TxReceiver.SearchinFields = "NAME";
            this.TxReceiver.SearchSource = "RECEIVERS";
            this.TxReceiver.Size = new System.Drawing.Size(302, 21);
            this.TxReceiver.TabIndex = 22;
            this.TxReceiver.TextEditorWidth = 185;
            this.TxReceiver.Value = "";
            this.TxReceiver.Word = "Receiver";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.AutoSetButtonLeft = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "5e05442c-e92b-4254-888c-56966504e8e0";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "dskaadasdjk";
            this.SrhCurrency.Location = new System.Drawing.Point(17, 166);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = "NAME";
            this.SrhCurrency.SaveInField = "ORGINALCURRENCYID";
            this.SrhCurrency.SearchFor = Dalratra.SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = "ID";
            this.SrhCurrency.SearchinFields = "NAME";
            this.SrhCurrency.SearchSource = "SPECIALCURRENCIES";
            this.SrhCurrency.Size = new System.Drawing.Size(302, 21);
            this.SrhCurrency.TabIndex = 21;
            this.SrhCurrency.TextEditorWidth = 203;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "Currency";
            // 
            // TxFeesAcc
            // 
            this.TxFeesAcc.AlwaysSearch = false;
            this.TxFeesAcc.AutoSave = true;
            this.TxFeesAcc.AutoSetButtonLeft = true;
            this.TxFeesAcc.ClearOnNew = true;
            this.TxFeesAcc.DefaultKey = "";
            this.TxFeesAcc.Id = "1e8f605b-5fdb-4fd1-8054-56966504e8fa";
            this.TxFeesAcc.IsNeeded = true;
            this.TxFeesAcc.LabelAreaWidthTemplate = "dskaadasdjk";
            this.TxFeesAcc.Location = new System.Drawing.Point(17, 126);
            this.TxFeesAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxFeesAcc.MaxLength = 256;
            this.TxFeesAcc.Name = "TxFeesAcc";
            this.TxFeesAcc.OrderByColumn = "";
            this.TxFeesAcc.RelatedLabel = null;
            this.TxFeesAcc.ReturnFields = "IDCODE";
            this.TxFeesAcc.SaveInField = "NAME";
            this.TxFeesAcc.SearchFor = Dalratra.SearchControlType.Accounts;
            this.TxFeesAcc.SearchIDField = "ID";
            this.TxFeesAcc.SearchinFields = "IDCODE";
            this.TxFeesAcc.SearchSource = "ACCOUNTS";
            this.TxFeesAcc.Size = new System.Drawing.Size(302, 21);
            this.TxFeesAcc.TabIndex = 14;
            this.TxFeesAcc.TextEditorWidth = 203;
            this.TxFeesAcc.Value = "";
            this.TxFeesAcc.Word = "FeesAccount";
            // 
            // TxProfitAcc
            // 
            this.TxProfitAcc.AlwaysSearch = false;
            this.TxProfitAcc.AutoSave = true;
            this.TxProfitAcc.AutoSetButtonLeft = true;
            this.TxProfitAcc.ClearOnNew = true;
            this.TxProfitAcc.DefaultKey = "";
            this.TxProfitAcc.Id = "a51feefc-f562-424f-8e56-56966504e900";
            this.TxProfitAcc.IsNeeded = true;
            this.TxProfitAcc.LabelAreaWidthTemplate = "dskaadasdjk";
            this.TxProfitAcc.Location = new System.Drawing.Point(17, 90);
            this.TxProfitAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxProfitAcc.MaxLength = 256;
            this.TxProfitAcc.Name = "TxProfitAcc";
            this.TxProfitAcc.OrderByColumn = "";
            this.TxProfitAcc.RelatedLabel = null;
            this.TxProfitAcc.ReturnFields = "IDCODE";
            this.TxProfitAcc.SaveInField = "NAME";
            this.TxProfitAcc.SearchFor = Dalratra.SearchControlType.Accounts;
            this.TxProfitAcc.SearchIDField = "ID";
            this.TxProfitAcc.SearchinFields = "IDCODE";
            this.TxProfitAcc.SearchSource = "ACCOUNTS";
            this.TxProfitAcc.Size = new System.Drawing.Size(302, 21);
            this.TxProfitAcc.TabIndex = 13;
            this.TxProfitAcc.TextEditorWidth = 203;
            this.TxProfitAcc.Value = "";
            this.TxProfitAcc.Word = "PROFITS";
            // 
            // TxAcc
            // 
            this.TxAcc.AlwaysSearch = false;
            this.TxAcc.AutoSave = true;
            this.TxAcc.AutoSetButtonLeft = true;
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.DefaultKey = "";
            this.TxAcc.Id = "d6d2dbf0-f2d4-40cb-a63f-56966504f1be";
            this.TxAcc.IsNeeded = true;
            this.TxAcc.LabelAreaWidthTemplate = "dskaadasdjk";
            this.TxAcc.Location = new System.Drawing.Point(17, 53);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.OrderByColumn = "";
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.ReturnFields = "IDCODE";
            this.TxAcc.SaveInField = "NAME";
            this.TxAcc.SearchFor = Dalratra.SearchControlType.Accounts;
            this.TxAcc.SearchIDField = "ID";
            this.TxAcc.SearchinFields = "IDCODE";
            this.TxAcc.SearchSource = "ACCOUNTS";
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 12;
            this.TxAcc.TextEditorWidth = 203;
            this.TxAcc.Value = "";
            this.TxAcc.Word = "CashAccount";
            // 
            // ChkAutoBuildEntry
            // 
            this.ChkAutoBuildEntry.Id = "c9650bc6-f637-4130-9f4c-9cac07a1a1d8";
            this.ChkAutoBuildEntry.Location = new System.Drawing.Point(17, 16);
            this.ChkAutoBuildEntry.Name = "ChkAutoBuildEntry";
            this.ChkAutoBuildEntry.Size = new System.Drawing.Size(298, 23);
            this.ChkAutoBuildEntry.TabIndex = 0;
            this.ChkAutoBuildEntry.Text = "AutoGenerateEntry";
            this.ChkAutoBuildEntry.Word = "AutoGenerateEntry";
            // 
            // separator1
            // 
            this.separator1.Id = "a9883bcb-85bc-43b5-8036-0d6fbcba8468";
            this.separator1.Location = new System.Drawing.Point(2, 32);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(152, 5);
            this.separator1.TabIndex = 6;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "97abf31f-23b7-4e59-b03a-edf833ce43ab";
            this.toggleButton1.Location = new System.Drawing.Point(2, 39);
            this.toggleButton1.MyGroupBox = this.GrItems;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.RadioGroupName = "90182417-2e47-4d9c-a09d-597d7b21d1a7";
            this.toggleButton1.Size = new System.Drawing.Size(152, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("2d24a52f-3467-4352-867d-ac518a0940c9", ((System.Drawing.Image)(resources.GetObject("toggleButton1.SmallImages.Images1"))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "Items";
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "Items";
            // 
            // GrItems
            // 
            this.GrItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrItems.BackColor = System.Drawing.Color.Transparent;
            this.GrItems.Controls.Add(this.TxStore);
            this.GrItems.Controls.Add(this.ChkAutoBuildBill);
            this.GrItems.Controls.Add(this.CmbBill);
            this.GrItems.Location = new System.Drawing.Point(177, 9);
            this.GrItems.Name = "GrItems";
            this.GrItems.RelatedControl = null;
            this.GrItems.ReplasmentLabel = "";
            this.GrItems.Size = new System.Drawing.Size(471, 299);
            this.GrItems.TabIndex = 14;
            this.GrItems.TabStop = false;
            this.GrItems.Visible = false;
            this.GrItems.Word = "";
            // 
            // TxStore
            // 
            this.TxStore.AlwaysSearch = false;
            this.TxStore.AutoSave = true;
            this.TxStore.AutoSetButtonLeft = true;
            this.TxStore.ClearOnNew = true;
            this.TxStore.DefaultKey = "";
            this.TxStore.Id = "af00cbe6-9299-4f5f-99df-c2e190ea5ee8";
            this.TxStore.IsNeeded = false;
            this.TxStore.LabelAreaWidthTemplate = "helloguys";
            this.TxStore.Location = new System.Drawing.Point(17, 105);
            this.TxStore.MaxLength = 256;
            this.TxStore.Name = "TxStore";
            this.TxStore.OrderByColumn = "";
            this.TxStore.RelatedLabel = null;
            this.TxStore.ReturnFields = "CODE";
            this.TxStore.SaveInField = "Stor";
            this.TxStore.SearchFor = Dalratra.SearchControlType.Stors;
            this.TxStore.SearchIDField = "ID";
            this.TxStore.SearchinFields = "CODE";
            this.TxStore.SearchSource = "STORS";
            this.TxStore.Size = new System.Drawing.Size(302, 21);
            this.TxStore.TabIndex = 17;
            this.TxStore.TextEditorWidth = 185;
            this.TxStore.Value = "";
            this.TxStore.Word = "DefaultItemsStore";
            // 
            // ChkAutoBuildBill
            // 
            this.ChkAutoBuildBill.Id = "213776b1-b88b-460c-aeb3-939e3f8ad14c";
            this.ChkAutoBuildBill.Location = new System.Drawing.Point(17, 23);
            this.ChkAutoBuildBill.Name = "ChkAutoBuildBill";
            this.ChkAutoBuildBill.Size = new System.Drawing.Size(339, 23);
            this.ChkAutoBuildBill.TabIndex = 0;
            this.ChkAutoBuildBill.Text = "AutoGenerateBillWithItems";
            this.ChkAutoBuildBill.Word = "AutoGenerateBillWithItems";
            // 
            // CmbBill
            // 
            this.CmbBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = "f45742d3-d505-48e4-bfc2-4be1a07ed95b";
            this.CmbBill.IsNeeded = true;
            this.CmbBill.LabelAreaWidthTemplate = "helloguys";
            this.CmbBill.LoadFromTable = "";
            this.CmbBill.Location = new System.Drawing.Point(17, 53);
            this.CmbBill.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.SaveInField = "RecordType";
            this.CmbBill.Size = new System.Drawing.Size(294, 21);
            this.CmbBill.Sorted = false;
            this.CmbBill.TabIndex = 13;
            this.CmbBill.TermValueMember = "";
            this.CmbBill.TextEditorWidth = 164;
            this.CmbBill.ValueText = "";
            this.CmbBill.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbBill.Word = "Bill";
            // 
            // separator4
            // 
            this.separator4.Id = "8fe0b9d4-242d-4804-962a-9307e347bbf5";
            this.separator4.Location = new System.Drawing.Point(2, 69);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(152, 5);
            this.separator4.TabIndex = 7;
            // 
            // FrmMaintenanceSettingsOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(657, 374);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BtOK);
            this.Controls.Add(this.GrAccounts);
            this.Controls.Add(this.GrItems);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.Name = "d08f41e1-2e3b-4743-9c35-1c3f8c008b08";
            this.ShowCostomizeButton = false;
            this.Text = "SETTINGS";
            this.Word = "SETTINGS";
            this.FormLoaded += new System.EventHandler(this.FrmMaintenanceSettings_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrAccounts.ResumeLayout(false);
            this.GrAccounts.PerformLayout();
            this.GrItems.ResumeLayout(false);
            this.GrItems.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.ForProgram.ObdavoOKButton BtOK;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAccounts;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrItems;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAutoBuildEntry;
        private Dalratra.Controls.EnterData.EnterBySearch TxAcc;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkAutoBuildBill;
        private Dalratra.Controls.EnterData.EnterComboData CmbBill;
        private Dalratra.Controls.EnterData.EnterBySearch TxFeesAcc;
        private Dalratra.Controls.EnterData.EnterBySearch TxProfitAcc;
        private Dalratra.Controls.EnterData.EnterBySearch TxStore;
        public Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private Dalratra.Controls.EnterData.EnterBySearch TxReceiver;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhTemplatesCategory;
    }
}
