/*
 * Defines a data-entry form for agent groups, saved to the AgentsGrp table, with a grid of
 * per-group accounts saved to AgentsGrpAccs. Load handlers fill the price-type combo and add an
 * account search column to the grid. The unified-account and main-account search fields are kept
 * mutually exclusive: choosing one clears the other and makes only the chosen one required. Two
 * toggle buttons in one radio group are each tied to one of two group boxes placed at the same
 * spot, and the accounts box starts hidden.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Classes;
using Elegant.Ui;
namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class AgentsGroups : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        public AgentsGroups()
        {
            components = null;
            InitializeComponent();
            // ViewSource is cleared only for users whose LockAgentGroups flag is set.
            if (DatabaseProperties.CurrentUser.LockAgentGroups)
                ViewSource = "";
        }
        private void AgentsGroups_FormLoaded(object sender, EventArgs e)
        {
            eGBillsAccounts.AddSearchColumn("ACCT_NO", Translator.Term(""), "ACCT_ID", "ACCT_NAME", "ACCT_NAME",
                true, "", null, 150, SearchControlType.Accounts);
            // The grid column is added here, once the form has loaded, rather than in the designer
            // code.
            CmbPayType.Editable = false;
        }
        private void AgentsGroups_FormWillBeLoad(object sender, EventArgs e)
        {
            CmbPayType.LoadFromTable("S0_PriceTypes", "PRICE_TYPE_ID", "PRICE_TYPE_NAME");
        }
        private void SrhUnifiedAccount_ValueChanged(object sender, EventArgs e)
        {
            // This guard skips records being shown or reset for a new entry, so a stored pair of
            // account values is not cleared.
            if (InShowData || InSetNewRecord) return;
            if (!SrhUnifiedAccount.IsEmpty)
            {
                // Setting this to "" fires SrhMainAccount_ValueChanged, and its IsEmpty check
                // stops it from clearing this field back. Emptying a field changes nothing.
                SrhMainAccount.Value = "";
                SrhMainAccount.IsNeeded = false;
                SrhUnifiedAccount.IsNeeded = true;
            }
        }
        private void SrhMainAccount_ValueChanged(object sender, EventArgs e)
        {
            if (InShowData || InSetNewRecord) return;
            if (!SrhMainAccount.IsEmpty)
            {
                SrhUnifiedAccount.Value = "";
                SrhUnifiedAccount.IsNeeded = false;
                SrhMainAccount.IsNeeded = true;
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainGroup;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainAccount;
        private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData4;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton toggleButton2;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrMain;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAccounts;
        private Dalratra.Controls.EnterData.EnterDataGrid eGBillsAccounts;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPayType;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhUnifiedAccount;
        /// <summary>
        /// The grid's MainField is MainAcc, the same field SrhMainGroup saves to, and SrhMainGroup
        /// is the form's MainCardControl.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentsGroups));
            this.SrhMainGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhMainAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrMain = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbPayType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhUnifiedAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGBillsAccounts = new Dalratra.Controls.EnterData.EnterDataGrid();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.separator3 = new Elegant.Ui.Separator();
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrMain.SuspendLayout();
            this.GrAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGBillsAccounts)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(586, 341);
            this.BtnClose.TabIndex = 10;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(492, 341);
            this.BtnDelete.TabIndex = 9;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(398, 341);
            this.BtnUpdate.TabIndex = 8;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(304, 341);
            this.BtnNew.TabIndex = 7;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(210, 341);
            this.BtnInsert.TabIndex = 6;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(10, 341);
            this.BtnPrint.TabIndex = 11;
            // 
            // SrhMainGroup
            // 
            this.SrhMainGroup.ClearOnNew = false;
            this.SrhMainGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainGroup.DefaultValue = "";
            this.SrhMainGroup.Id = "";
            this.SrhMainGroup.IsNeeded = false;
            this.SrhMainGroup.IsUnique = false;
            this.SrhMainGroup.LabelAreaWidthTemplate = "";
            this.SrhMainGroup.LabelText = "Group Name";
            this.SrhMainGroup.LabelTip = "";
            this.SrhMainGroup.Location = new System.Drawing.Point(10, 25);
            this.SrhMainGroup.MaxLength = 256;
            this.SrhMainGroup.Name = "SrhMainGroup";
            this.SrhMainGroup.RelatedLabel = null;
            this.SrhMainGroup.SaveInField = "MainAcc";
            this.SrhMainGroup.SearchAutoType = Dalratra.Classes.ICardType.AgentsGroups;
            this.SrhMainGroup.SearchCondition = "";
            this.SrhMainGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainGroup.Size = new System.Drawing.Size(368, 21);
            this.SrhMainGroup.TabIndex = 2;
            this.SrhMainGroup.Text = "xtrSearchData1";
            this.SrhMainGroup.TextEditorWidth = 300;
            this.SrhMainGroup.Value = "";
            this.SrhMainGroup.ValueEquation = "";
            this.SrhMainGroup.Word = "Group Name";
            // 
            // enterTextData3
            // 
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = true;
            this.enterTextData3.LabelAreaWidthTemplate = "";
            this.enterTextData3.LabelText = "62";
            this.enterTextData3.LabelTip = "";
            this.enterTextData3.Location = new System.Drawing.Point(345, 43);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "Order";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "Rem";
            this.enterTextData3.Size = new System.Drawing.Size(324, 21);
            this.enterTextData3.TabIndex = 1;
            this.enterTextData3.TextEditorWidth = 207;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "62";
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "";
            this.TxName.LabelText = "274";
            this.TxName.LabelTip = "";
            this.TxName.Location = new System.Drawing.Point(10, 43);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "FldName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "FldName";
            this.TxName.Size = new System.Drawing.Size(324, 21);
            this.TxName.TabIndex = 0;
            this.TxName.TextEditorWidth = 207;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "274";
            // 
            // SrhMainAccount
            // 
            this.SrhMainAccount.ClearOnNew = false;
            this.SrhMainAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainAccount.DefaultValue = "";
            this.SrhMainAccount.Id = "";
            this.SrhMainAccount.IsNeeded = true;
            this.SrhMainAccount.IsUnique = false;
            this.SrhMainAccount.LabelAreaWidthTemplate = "";
            this.SrhMainAccount.LabelText = "51";
            this.SrhMainAccount.LabelTip = "";
            this.SrhMainAccount.Location = new System.Drawing.Point(10, 58);
            this.SrhMainAccount.MaxLength = 256;
            this.SrhMainAccount.Name = "MainMatCode";
            this.SrhMainAccount.RelatedLabel = null;
            this.SrhMainAccount.SaveInField = "MainAccount";
            this.SrhMainAccount.SearchAutoType = Dalratra.Classes.ICardType.MainAccounts;
            this.SrhMainAccount.SearchCondition = "";
            this.SrhMainAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainAccount.Size = new System.Drawing.Size(368, 21);
            this.SrhMainAccount.TabIndex = 3;
            this.SrhMainAccount.Text = "xtrSearchData1";
            this.SrhMainAccount.TextEditorWidth = 300;
            this.SrhMainAccount.Value = "";
            this.SrhMainAccount.ValueEquation = "";
            this.SrhMainAccount.Word = "51";
            this.SrhMainAccount.ValueChanged += new System.EventHandler(this.SrhMainAccount_ValueChanged);
            // 
            // enterTextData4
            // 
            this.enterTextData4.ActivateAltAction = false;
            this.enterTextData4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "";
            this.enterTextData4.LabelText = "Notes";
            this.enterTextData4.LabelTip = "";
            this.enterTextData4.Location = new System.Drawing.Point(10, 190);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Multiline = true;
            this.enterTextData4.Name = "Remarks";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "Notes";
            this.enterTextData4.Size = new System.Drawing.Size(475, 54);
            this.enterTextData4.TabIndex = 4;
            this.enterTextData4.TextEditorWidth = 358;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "Notes";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "";
            this.securityComboBox1.LabelText = "224";
            this.securityComboBox1.Location = new System.Drawing.Point(10, 10);
            this.securityComboBox1.Name = "SecurityID";
            this.securityComboBox1.Size = new System.Drawing.Size(261, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 5;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 131;
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Id = "";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(7, 76);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(164, 192);
            this.obdavoNavigationBar1.TabIndex = 12;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator5.Size = new System.Drawing.Size(160, 5);
            this.separator5.TabIndex = 8;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "";
            this.toggleButton1.Location = new System.Drawing.Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrMain;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = "ObdavoNavigationBar";
            this.toggleButton1.Size = new System.Drawing.Size(160, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("toggleButton1.SmallImages"))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "DefAgGrp";
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "DefAgGrp";
            // 
            // GrMain
            // 
            this.GrMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrMain.BackColor = System.Drawing.Color.Transparent;
            this.GrMain.Controls.Add(this.CmbPayType);
            this.GrMain.Controls.Add(this.SrhMainGroup);
            this.GrMain.Controls.Add(this.xtrSearchData1);
            this.GrMain.Controls.Add(this.SrhUnifiedAccount);
            this.GrMain.Controls.Add(this.SrhMainAccount);
            this.GrMain.Controls.Add(this.enterTextData4);
            this.GrMain.Location = new System.Drawing.Point(174, 67);
            this.GrMain.Name = "GrMain";
            this.GrMain.RelatedControl = this.toggleButton1;
            this.GrMain.ReplasmentLabel = "Rstrike";
            this.GrMain.Size = new System.Drawing.Size(496, 258);
            this.GrMain.TabIndex = 13;
            this.GrMain.TabStop = false;
            this.GrMain.Word = "";
            // 
            // CmbPayType
            // 
            this.CmbPayType.ClearOnNew = false;
            this.CmbPayType.DataValue = null;
            this.CmbPayType.DefaultValue = null;
            this.CmbPayType.DisplayMemberIsTerm = true;
            this.CmbPayType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPayType.DroppedDown = false;
            this.CmbPayType.Editable = false;
            this.CmbPayType.FormatInfo = null;
            this.CmbPayType.FormatString = "";
            this.CmbPayType.FormattingEnabled = false;
            this.CmbPayType.Id = "";
            this.CmbPayType.IsNeeded = false;
            this.CmbPayType.LabelAreaWidthTemplate = "";
            this.CmbPayType.LabelText = "94450";
            this.CmbPayType.Location = new System.Drawing.Point(10, 124);
            this.CmbPayType.Name = "DefaultPriceType";
            this.CmbPayType.OrderField = "PRICE_TYPE_ID";
            this.CmbPayType.ReserveWord = "";
            this.CmbPayType.SaveInField = "DefaultPriceText";
            this.CmbPayType.SearchCondition = "";
            this.CmbPayType.Size = new System.Drawing.Size(368, 21);
            this.CmbPayType.Sorted = false;
            this.CmbPayType.SourceStatement = "";
            this.CmbPayType.TabIndex = 5;
            this.CmbPayType.TextEditorWidth = 349;
            this.CmbPayType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPayType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPayType.Word = "94450";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelText = "16004";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 157);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "AccId";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "AccId";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.MainAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(368, 21);
            this.xtrSearchData1.TabIndex = 3;
            this.xtrSearchData1.Text = "xtrSearchData1";
            this.xtrSearchData1.TextEditorWidth = 300;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "16004";
            // 
            // SrhUnifiedAccount
            // 
            this.SrhUnifiedAccount.ClearOnNew = false;
            this.SrhUnifiedAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhUnifiedAccount.DefaultValue = "";
            this.SrhUnifiedAccount.Id = "";
            this.SrhUnifiedAccount.IsNeeded = false;
            this.SrhUnifiedAccount.IsUnique = false;
            this.SrhUnifiedAccount.LabelAreaWidthTemplate = "";
            this.SrhUnifiedAccount.LabelText = "16001";
            this.SrhUnifiedAccount.LabelTip = "";
            this.SrhUnifiedAccount.Location = new System.Drawing.Point(10, 91);
            this.SrhUnifiedAccount.MaxLength = 256;
            this.SrhUnifiedAccount.Name = "UnifiedAccount";
            this.SrhUnifiedAccount.RelatedLabel = null;
            this.SrhUnifiedAccount.SaveInField = "UnifiedAccount";
            this.SrhUnifiedAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhUnifiedAccount.SearchCondition = "";
            this.SrhUnifiedAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhUnifiedAccount.Size = new System.Drawing.Size(368, 21);
            this.SrhUnifiedAccount.TabIndex = 3;
            this.SrhUnifiedAccount.Text = "xtrSearchData1";
            this.SrhUnifiedAccount.TextEditorWidth = 300;
            this.SrhUnifiedAccount.Value = "";
            this.SrhUnifiedAccount.ValueEquation = "";
            this.SrhUnifiedAccount.Word = "16001";
            this.SrhUnifiedAccount.ValueChanged += new System.EventHandler(this.SrhUnifiedAccount_ValueChanged);
            // 
            // separator2
            // 
            this.separator2.Id = "";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator2.Size = new System.Drawing.Size(160, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = "";
            this.toggleButton2.Location = new System.Drawing.Point(2, 46);
            this.toggleButton2.MyGroupBox = this.GrAccounts;
            this.toggleButton2.Name = "toggleButton2";
            this.toggleButton2.RadioGroupName = "ObdavoNavigationBar";
            this.toggleButton2.Size = new System.Drawing.Size(160, 28);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("toggleButton2.SmallImages1"))))});
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = "Replacements";
            this.toggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = "Replacements";
            // 
            // GrAccounts
            // 
            this.GrAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAccounts.BackColor = System.Drawing.Color.Transparent;
            this.GrAccounts.Controls.Add(this.eGBillsAccounts);
            this.GrAccounts.Location = new System.Drawing.Point(174, 67);
            this.GrAccounts.Name = "GrAccounts";
            this.GrAccounts.RelatedControl = this.toggleButton2;
            this.GrAccounts.ReplasmentLabel = "Rstrike";
            this.GrAccounts.Size = new System.Drawing.Size(496, 258);
            this.GrAccounts.TabIndex = 14;
            this.GrAccounts.TabStop = false;
            this.GrAccounts.Visible = false;
            this.GrAccounts.Word = "";
            // 
            // eGBillsAccounts
            // 
            this.eGBillsAccounts.AllowAddRows = true;
            this.eGBillsAccounts.AllowDeleteRow = true;
            this.eGBillsAccounts.AllowPasteData = true;
            this.eGBillsAccounts.AllowRemoveSeparateCol = true;
            this.eGBillsAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGBillsAccounts.AutoFillColumnSize = false;
            this.eGBillsAccounts.AutoLoadFormData = true;
            this.eGBillsAccounts.AutoRecalc = true;
            this.eGBillsAccounts.AutoSaveWithForm = true;
            this.eGBillsAccounts.Color_CurrentCell = System.Drawing.Color.Empty;
            this.eGBillsAccounts.Color_HoverCell = System.Drawing.Color.Empty;
            this.eGBillsAccounts.CurrentID = "";
            this.eGBillsAccounts.DefaultAutoGroupRow.Height = 19;
            this.eGBillsAccounts.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.eGBillsAccounts.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.eGBillsAccounts.DefaultRow.Height = 19;
            this.eGBillsAccounts.DefaultRow.NormalCellHeight = 19;
            this.eGBillsAccounts.EntersColumns = new string[0];
            this.eGBillsAccounts.FieldsToFill = "";
            this.eGBillsAccounts.FieldToReturn = "";
            this.eGBillsAccounts.Font = new System.Drawing.Font("Pakenham", 8.5F);
            this.eGBillsAccounts.Header.Height = 20;
            this.eGBillsAccounts.IDField = "PRICE_TYPE_ID";
            this.eGBillsAccounts.IsNeeded = false;
            this.eGBillsAccounts.KeyField = "";
            this.eGBillsAccounts.LoadFromSource = "";
            this.eGBillsAccounts.Location = new System.Drawing.Point(3, 16);
            this.eGBillsAccounts.MainField = "MainAcc";
            this.eGBillsAccounts.Name = "eGBillsAccounts";
            this.eGBillsAccounts.OrderByColumn = "";
            this.eGBillsAccounts.ProcessEnter = false;
            this.eGBillsAccounts.RecalcCol1 = false;
            this.eGBillsAccounts.ReCalcMyForm = false;
            this.eGBillsAccounts.RowHieght = 19;
            this.eGBillsAccounts.RowsCount = 0;
            this.eGBillsAccounts.SaveInTable = "AgentsGrpAccs";
            this.eGBillsAccounts.ShowControlsInAllCells = false;
            this.eGBillsAccounts.Size = new System.Drawing.Size(490, 239);
            this.eGBillsAccounts.SortByLevels = true;
            this.eGBillsAccounts.TabIndex = 0;
            this.eGBillsAccounts.UniqueRowKey = false;
            this.eGBillsAccounts.UseProgramStyle = true;
            this.eGBillsAccounts.UseUltraColors = true;
            this.eGBillsAccounts.Word = "";
            // 
            // separator3
            // 
            this.separator3.Id = "";
            this.separator3.Location = new System.Drawing.Point(2, 76);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator3.Size = new System.Drawing.Size(160, 5);
            this.separator3.TabIndex = 4;
            // 
            // AgentsGroups
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(682, 371);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.enterTextData3);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.GrMain);
            this.Controls.Add(this.GrAccounts);
            this.ControlToGetNewText = this.TxName;
            this.MainCardControl = this.SrhMainGroup;
            this.Name = "AgentsGroups";
            this.SaveInTable = "AgentsGrp";
            this.Text = "DefAgGrp";
            this.Word = "DefAgGrp";
            this.FormLoaded += new System.EventHandler(this.AgentsGroups_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.AgentsGroups_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrAccounts, 0);
            this.Controls.SetChildIndex(this.GrMain, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.enterTextData3, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrMain.ResumeLayout(false);
            this.GrMain.PerformLayout();
            this.GrAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGBillsAccounts)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
