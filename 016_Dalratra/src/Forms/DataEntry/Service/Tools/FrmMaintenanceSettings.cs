/*
 * Lets the user edit the maintenance job's settings, which are held in
 * Classes.Jobs.Maintenance.Properties. When the FormLoaded event fires, LocalPrepare fills the two
 * combo boxes, and then LoadSettings copies each property into its control, so the combos already
 * hold their items when values are selected in them. When the Accepted event fires, SaveSettings
 * writes the controls back to the properties and then runs two SQL updates. A false return cancels
 * the acceptance. Two toggle buttons in one radio group switch between the Accounts and Items
 * group boxes, which sit at the same position.
 */
using System;
using
        System.
    Drawing;

using System.Windows      .Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Service.Tools
{
    public
       class      FrmMaintenanceSettings
        :
        Controls.Forms.FormOKCancel
    {
        private System.ComponentModel.IContainer components = null;
        private Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Controls.Ribbon.ObdavoGroupBox GrAccounts;
        private Controls.EnterData.EnterBySearch TxReceiver;
        private Elegant.Ui.Separator separator1;
        private Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Controls.Ribbon.ObdavoGroupBox GrItems;
        private Controls.Ribbon.XtrCheckBox ChkAutoBuildBill;
        private Elegant.Ui.Separator separator4;
        private Controls.EnterDataXtra.XtrSearchData TxProfitAcc;
        private Controls.EnterDataXtra.XtrSearchData TxFeesAcc;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrSearchData TxAcc;
        private Controls.EnterDataXtra.XtrSearchData TxStore;
        private Controls.EnterDataXtra.XtrSearchData SrhReceiversGroup;
        private Controls.EnterDataXtra.XtrSearchData SrhTechnicalsGroup;
        private Controls.EnterDataXtra.XtrSearchData SrhTemplatesCategory;
        private Controls.EnterDataXtra.XtrDataCombo CmbBill;
        private Controls.EnterDataXtra.XtrDataCombo CmbBillTp;

        /// <summary>
        /// The FormLoaded and Accepted handlers are only attached inside InitializeComponent, so
        /// loading and saving start there.
        /// </summary>
        public FrmMaintenanceSettings()
        {
            InitializeComponent();
        }

        private void LocalPrepare()
        {
            // Lists the bills the user may insert as posted, and stores each BillID as the item
            // value.
            Classes.TBReader RBill = Classes.DatabaseValues.UserBills(PermissionsCommand.InsertPosted);
            while (RBill.Read())
            {
                // In the second language the label comes from IsNull with Name2 first and Name1 as
                // the alternative. Otherwise Name1 is used.
                if (Classes.ProgramLanguage.IsSecondLang)
                    CmbBill.AddItem(RBill["BillID"], Classes.SpFun.CString(RBill.IsNull("Name2", "Name1")), null);
                else
                    CmbBill.AddItem(RBill["BillID"], RBill.GetString("Name1"), null);
            }
            CmbBill.Editable = false;

            // The item values -1 to 3 are what GenerateEntry stores. Index 3 ("Multiple") stays
            // selected unless LoadSettings sets a different value.
            CmbBillTp.AddItem(-1, "None");
            CmbBillTp.AddItem(0, "Invoice");
            CmbBillTp.AddItem(1, "Manfacturing");
            CmbBillTp.AddItem(2, "Selling");
            CmbBillTp.AddItem(3, "Multiple");
            CmbBillTp.SelectedIndex = 3;
            CmbBillTp.Editable = false;
        }

        private void LoadSettings()
        {
            ChkAutoBuildBill.Checked = Classes.Jobs.Maintenance.Properties.AutoGenerateBill;
            CmbBillTp.SetValue(Classes.Jobs.Maintenance.Properties.GenerateEntry);
            TxAcc.Value = Classes.Jobs.Maintenance.Properties.CashAccount;
            TxFeesAcc.Value = Classes.Jobs.Maintenance.Properties.FeesAccount;
            TxProfitAcc.Value = Classes.Jobs.Maintenance.Properties.ProfitAccount;
            TxStore.Value = Classes.Jobs.Maintenance.Properties.DefaultItemsStore;
            SrhCurrency.Value = Classes.Jobs.Maintenance.Properties.DefaultCurrency1;
            TxReceiver.Value = Classes.Jobs.Maintenance.Properties.DefaultReceiver;
            SrhTemplatesCategory.Value = Classes.Jobs.Maintenance.Properties.OperationsTemplate;
            SrhReceiversGroup.Value = Classes.Jobs.Maintenance.Properties.ReceiversGroup;
            SrhTechnicalsGroup.Value = Classes.Jobs.Maintenance.Properties.TechnicalsGroup;
            // The saved bill is applied only when it is longer than five characters. An empty or
            // short string leaves CmbBill with no selection.
            string GetBillFromProperties = Classes.Jobs.Maintenance.Properties.BillOfFixingItems;
            if (GetBillFromProperties.Length > 5) CmbBill.SetValue(GetBillFromProperties);
        }

        private bool SaveSettings()
        {
            // If DataNotReady reports true, nothing is written and the form is not accepted.
            if (DataNotReady())
                return false;
            Classes.Jobs.Maintenance.Properties.AutoGenerateBill = ChkAutoBuildBill.Checked;
            // CInt converts the selected value, so "Selling" is stored as 2.
            Classes.Jobs.Maintenance.Properties.GenerateEntry = Classes.SpFun.CInt(CmbBillTp.Value);
            Classes.Jobs.Maintenance.Properties.CashAccount = TxAcc.Value;
            Classes.Jobs.Maintenance.Properties.FeesAccount = TxFeesAcc.Value;
            Classes.Jobs.Maintenance.Properties.ProfitAccount = TxProfitAcc.Value;
            Classes.Jobs.Maintenance.Properties.BillOfFixingItems = Classes.SpFun.CString(CmbBill.Value);
            Classes.Jobs.Maintenance.Properties.DefaultItemsStore = TxStore.Value;
            Classes.Jobs.Maintenance.Properties.DefaultCurrency1 = SrhCurrency.Value;
            Classes.Jobs.Maintenance.Properties.DefaultReceiver = TxReceiver.Value;
            Classes.Jobs.Maintenance.Properties.OperationsTemplate = SrhTemplatesCategory.Value;
            Classes.Jobs.Maintenance.Properties.ReceiversGroup = SrhReceiversGroup.Value;
            Classes.Jobs.Maintenance.Properties.TechnicalsGroup = SrhTechnicalsGroup.Value;

            // The Internal account's technicals-group columns are cleared only when the query
            // returns a number above zero.
            if (Classes.SpFun.GetNumber("Select TechnicalsGroup From Mc_Account Where ReceiverKey = 'Internal'",
                Dalratra.DataAccessingType.ExecuteForceOnGarbageConnection) > 0)
                Classes.DataFunctions.ExcuteThis("Update Mc_Account Set TechnicalsGroup = null, TechnicalsGroupWord = null Where ReceiverKey = 'Internal'");

            // Non-deleted cards of type 4 whose Group2 (null counts as 0) differs from the saved
            // technicals group are reset to 0. For example, with group 5, cards holding 3 or null
            // become 0 and cards holding 5 keep it. The group goes into the SQL text as an integer
            // from CInt.
            Classes.DataFunctions.ExcuteThis("Update Mc_Cards SET Group2 = 0 WHERE CardType = 4 AND IsDeleted = 0 AND ISNULL(Group2, 0) <> " + Classes.SpFun.CInt(Classes.Jobs.Maintenance.Properties.TechnicalsGroup) + "");
            return true;
        }

        private void FrmMaintenanceSettings_FormLoaded(object sender, EventArgs e)
        {
            LocalPrepare();
            LoadSettings();
        }

        /// <summary>
        /// Setting e.Cancel tells the base form that acceptance failed when saving was refused.
        /// </summary>
        private void FrmMaintenanceSettings_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (!SaveSettings())
                e.Cancel = true;
        }

        /// <summary>
        /// Disposes the designer component container before the base form cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. GrItems starts hidden while obdavoToggleButton2 starts pressed, and
        /// each toggle button names its group box through MyGroupBox. The handler wiring at the end
        /// makes this method a required first step for the form to work.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMaintenanceSettings));
            this.obdavoNavigationBar1 = new Controls.Ribbon.ObdavoNavigationBar();
            this.obdavoToggleButton2 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrAccounts = new Controls.Ribbon.ObdavoGroupBox();
            this.CmbBillTp = new Controls.EnterDataXtra.XtrDataCombo();
            this.SrhReceiversGroup = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhTechnicalsGroup = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhTemplatesCategory = new Controls.EnterDataXtra.XtrSearchData();
            this.TxProfitAcc = new Controls.EnterDataXtra.XtrSearchData();
            this.TxFeesAcc = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhCurrency = new Controls.EnterDataXtra.XtrSearchData();
            this.TxAcc = new Controls.EnterDataXtra.XtrSearchData();
            this.TxReceiver = new Controls.EnterData.EnterBySearch();
            this.separator1 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrItems = new Controls.Ribbon.ObdavoGroupBox();
            this.CmbBill = new Controls.EnterDataXtra.XtrDataCombo();
            this.TxStore = new Controls.EnterDataXtra.XtrSearchData();
            this.ChkAutoBuildBill = new Controls.Ribbon.XtrCheckBox();
            this.separator4 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrAccounts.SuspendLayout();
            this.GrItems.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Id = "FrmMaintenanceSettings.obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new Point(9, 10);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new Size(156, 226);
            this.obdavoNavigationBar1.TabIndex = 15;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "FrmMaintenanceSettings.obdavoToggleButton2";
            this.obdavoToggleButton2.Location = new Point(2, 2);
            this.obdavoToggleButton2.MyGroupBox = this.GrAccounts;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "Navigation";
            this.obdavoToggleButton2.Size = new Size(152, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Default", ((Image)(resources.GetObject("obdavoToggleButton2.SmallImages.Images"))))});
            this.obdavoToggleButton2.TabIndex = 5;
            this.obdavoToggleButton2.Text = "Accounts";
            this.obdavoToggleButton2.TextAlign = ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "Accounts";
            // 
            // GrAccounts
            // 
            this.GrAccounts.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.GrAccounts.BackColor = Color.Transparent;
            this.GrAccounts.Controls.Add(this.CmbBillTp);
            this.GrAccounts.Controls.Add(this.SrhReceiversGroup);
            this.GrAccounts.Controls.Add(this.SrhTechnicalsGroup);
            this.GrAccounts.Controls.Add(this.SrhTemplatesCategory);
            this.GrAccounts.Controls.Add(this.TxProfitAcc);
            this.GrAccounts.Controls.Add(this.TxFeesAcc);
            this.GrAccounts.Controls.Add(this.SrhCurrency);
            this.GrAccounts.Controls.Add(this.TxAcc);
            this.GrAccounts.Controls.Add(this.TxReceiver);
            this.GrAccounts.Location = new Point(177, 10);
            this.GrAccounts.Name = "GrAccounts";
            this.GrAccounts.RelatedControl = null;
            this.GrAccounts.ReplasmentLabel = "";
            this.GrAccounts.Size = new Size(471, 314);
            this.GrAccounts.TabIndex = 16;
            this.GrAccounts.TabStop = false;
            this.GrAccounts.Word = "";
            // 
            // CmbBillTp
            // 
            this.CmbBillTp.ClearOnNew = false;
            this.CmbBillTp.DataValue = null;
            this.CmbBillTp.DefaultValue = null;
            this.CmbBillTp.DisplayMemberIsTerm = false;
            this.CmbBillTp.DrawMode = DrawMode.Normal;
            this.CmbBillTp.DroppedDown = false;
            this.CmbBillTp.Editable = false;
            this.CmbBillTp.FormatInfo = null;
            this.CmbBillTp.FormatString = "";
            this.CmbBillTp.FormattingEnabled = false;
            this.CmbBillTp.Id = "FrmMaintenanceSettings.CmbBillTp";
            this.CmbBillTp.IsNeeded = false;
            this.CmbBillTp.LabelAreaWidthTemplate = "Templates Category";
            this.CmbBillTp.LabelText = "Generated Entry";
            this.CmbBillTp.Location = new Point(17, 18);
            this.CmbBillTp.Name = "CmbBillTp";
            this.CmbBillTp.OrderField = "ID";
            this.CmbBillTp.ReserveWord = "";
            this.CmbBillTp.SaveInField = "GenerateEntry";
            this.CmbBillTp.SearchCondition = "";
            this.CmbBillTp.Size = new Size(339, 21);
            this.CmbBillTp.Sorted = false;
            this.CmbBillTp.SourceStatement = "";
            this.CmbBillTp.TabIndex = 31;
            this.CmbBillTp.TextEditorWidth = 227;
            this.CmbBillTp.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbBillTp.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBillTp.Word = "Generated Entry";
            // 
            // SrhReceiversGroup
            // 
            this.SrhReceiversGroup.ClearOnNew = true;
            this.SrhReceiversGroup.DefaultValue = "";
            this.SrhReceiversGroup.Id = "FrmMaintenanceSettings.SrhReceiversGroup";
            this.SrhReceiversGroup.IsNeeded = false;
            this.SrhReceiversGroup.IsUnique = false;
            this.SrhReceiversGroup.LabelAreaWidthTemplate = "Templates Category";
            this.SrhReceiversGroup.LabelText = "Receivers Group";
            this.SrhReceiversGroup.Location = new Point(17, 242);
            this.SrhReceiversGroup.MaxLength = 256;
            this.SrhReceiversGroup.Name = "SrhReceiversGroup";
            this.SrhReceiversGroup.RelatedLabel = null;
            this.SrhReceiversGroup.SaveInField = "";
            this.SrhReceiversGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhReceiversGroup.SearchCondition = "";
            this.SrhReceiversGroup.Size = new Size(339, 21);
            this.SrhReceiversGroup.TabIndex = 30;
            this.SrhReceiversGroup.Text = "";
            this.SrhReceiversGroup.TextEditorWidth = 236;
            this.SrhReceiversGroup.Value = "";
            this.SrhReceiversGroup.Word = "Receivers Group";
            // 
            // SrhTechnicalsGroup
            // 
            this.SrhTechnicalsGroup.ClearOnNew = true;
            this.SrhTechnicalsGroup.DefaultValue = "";
            this.SrhTechnicalsGroup.Id = "FrmMaintenanceSettings.SrhTechnicalsGroup";
            this.SrhTechnicalsGroup.IsNeeded = false;
            this.SrhTechnicalsGroup.IsUnique = false;
            this.SrhTechnicalsGroup.LabelAreaWidthTemplate = "Templates Category";
            this.SrhTechnicalsGroup.LabelText = "Technicals Group";
            this.SrhTechnicalsGroup.Location = new Point(17, 210);
            this.SrhTechnicalsGroup.MaxLength = 256;
            this.SrhTechnicalsGroup.Name = "SrhTechnicalsGroup";
            this.SrhTechnicalsGroup.RelatedLabel = null;
            this.SrhTechnicalsGroup.SaveInField = "";
            this.SrhTechnicalsGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhTechnicalsGroup.SearchCondition = "";
            this.SrhTechnicalsGroup.Size = new Size(339, 21);
            this.SrhTechnicalsGroup.TabIndex = 29;
            this.SrhTechnicalsGroup.Text = "";
            this.SrhTechnicalsGroup.TextEditorWidth = 236;
            this.SrhTechnicalsGroup.Value = "";
            this.SrhTechnicalsGroup.Word = "Technicals Group";
            // 
            // SrhTemplatesCategory
            // 
            this.SrhTemplatesCategory.ClearOnNew = true;
            this.SrhTemplatesCategory.DefaultValue = "";
            this.SrhTemplatesCategory.Id = "FrmMaintenanceSettings.SrhTemplatesCategory";
            this.SrhTemplatesCategory.IsNeeded = false;
            this.SrhTemplatesCategory.IsUnique = false;
            this.SrhTemplatesCategory.LabelAreaWidthTemplate = "Templates Category";
            this.SrhTemplatesCategory.LabelText = "Templates Category";
            this.SrhTemplatesCategory.Location = new Point(17, 178);
            this.SrhTemplatesCategory.MaxLength = 256;
            this.SrhTemplatesCategory.Name = "SrhTemplatesCategory";
            this.SrhTemplatesCategory.RelatedLabel = null;
            this.SrhTemplatesCategory.SaveInField = "";
            this.SrhTemplatesCategory.SearchAutoType = ICardType.CategoriesTypes;
            this.SrhTemplatesCategory.SearchCondition = "";
            this.SrhTemplatesCategory.Size = new Size(339, 21);
            this.SrhTemplatesCategory.TabIndex = 28;
            this.SrhTemplatesCategory.Text = "";
            this.SrhTemplatesCategory.TextEditorWidth = 236;
            this.SrhTemplatesCategory.Value = "";
            this.SrhTemplatesCategory.Word = "Templates Category";
            // 
            // TxProfitAcc
            // 
            this.TxProfitAcc.ClearOnNew = true;
            this.TxProfitAcc.DefaultValue = "";
            this.TxProfitAcc.Id = "FrmMaintenanceSettings.TxProfitAcc";
            this.TxProfitAcc.IsNeeded = true;
            this.TxProfitAcc.IsUnique = false;
            this.TxProfitAcc.LabelAreaWidthTemplate = "Templates Category";
            this.TxProfitAcc.LabelText = "Profit Account";
            this.TxProfitAcc.Location = new Point(17, 82);
            this.TxProfitAcc.MaxLength = 256;
            this.TxProfitAcc.Name = "TxProfitAcc";
            this.TxProfitAcc.RelatedLabel = null;
            this.TxProfitAcc.SaveInField = "";
            this.TxProfitAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxProfitAcc.SearchCondition = "";
            this.TxProfitAcc.Size = new Size(339, 21);
            this.TxProfitAcc.TabIndex = 27;
            this.TxProfitAcc.Text = "";
            this.TxProfitAcc.TextEditorWidth = 240;
            this.TxProfitAcc.Value = "";
            this.TxProfitAcc.Word = "Profit Account";
            // 
            // TxFeesAcc
            // 
            this.TxFeesAcc.ClearOnNew = true;
            this.TxFeesAcc.DefaultValue = "";
            this.TxFeesAcc.Id = "FrmMaintenanceSettings.TxFeesAcc";
            this.TxFeesAcc.IsNeeded = true;
            this.TxFeesAcc.IsUnique = false;
            this.TxFeesAcc.LabelAreaWidthTemplate = "Templates Category";
            this.TxFeesAcc.LabelText = "Fees Account";
            this.TxFeesAcc.Location = new Point(17, 114);
            this.TxFeesAcc.MaxLength = 256;
            this.TxFeesAcc.Name = "TxFeesAcc";
            this.TxFeesAcc.RelatedLabel = null;
            this.TxFeesAcc.SaveInField = "";
            this.TxFeesAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxFeesAcc.SearchCondition = "";
            this.TxFeesAcc.Size = new Size(339, 21);
            this.TxFeesAcc.TabIndex = 26;
            this.TxFeesAcc.Text = "";
            this.TxFeesAcc.TextEditorWidth = 240;
            this.TxFeesAcc.Value = "";
            this.TxFeesAcc.Word = "Fees Account";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "FrmMaintenanceSettings.SrhCurrency";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "Templates Category";
            this.SrhCurrency.LabelText = "Currency";
            this.SrhCurrency.Location = new Point(17, 146);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new Size(339, 21);
            this.SrhCurrency.TabIndex = 25;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 234;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "Currency";
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = "FrmMaintenanceSettings.TxAcc";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = "Templates Category";
            this.TxAcc.LabelText = "Cash Account";
            this.TxAcc.Location = new Point(17, 50);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "";
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.Size = new Size(339, 21);
            this.TxAcc.TabIndex = 24;
            this.TxAcc.Text = "";
            this.TxAcc.TextEditorWidth = 240;
            this.TxAcc.Value = "";
            this.TxAcc.Word = "Cash Account";
            // 
            // TxReceiver
            // 
            this.TxReceiver.AlwaysSearch = false;
            this.TxReceiver.AutoSave = true;
            this.TxReceiver.AutoSetButtonLeft = true;
            this.TxReceiver.ClearOnNew = true;
            this.TxReceiver.DefaultKey = "";
            this.TxReceiver.Id = "FrmMaintenanceSettings.TxReceiver";
            this.TxReceiver.IsNeeded = false;
            this.TxReceiver.LabelAreaWidthTemplate = "Templates Category";
            this.TxReceiver.Location = new Point(17, 274);
            this.TxReceiver.MaxLength = 256;
            this.TxReceiver.Name = "TxReceiver";
            this.TxReceiver.OrderByColumn = "";
            this.TxReceiver.RelatedLabel = null;
            this.TxReceiver.ReturnFields = "Name";
            this.TxReceiver.SaveInField = "Receiver";
            this.TxReceiver.SearchFor = SearchControlType.Receivers;
            this.TxReceiver.SearchIDField = "BillID";
            this.TxReceiver.SearchinFields = "Name";
            this.TxReceiver.SearchSource = "Receivers";
            this.TxReceiver.Size = new Size(339, 21);
            this.TxReceiver.TabIndex = 22;
            this.TxReceiver.TextEditorWidth = 240;
            this.TxReceiver.Value = "";
            this.TxReceiver.Word = "Default Receiver";
            // 
            // separator1
            // 
            this.separator1.Id = "FrmMaintenanceSettings.separator1";
            this.separator1.Location = new Point(2, 32);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new Size(152, 5);
            this.separator1.TabIndex = 6;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "FrmMaintenanceSettings.toggleButton1";
            this.toggleButton1.Location = new Point(2, 39);
            this.toggleButton1.MyGroupBox = this.GrItems;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.RadioGroupName = "Navigation";
            this.toggleButton1.Size = new Size(152, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                new Elegant.Ui.ControlImage("Default", ((Image)(resources.GetObject("toggleButton1.SmallImages.Images"))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "Items";
            this.toggleButton1.TextAlign = ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "Items";
            // 
            // GrItems
            // 
            this.GrItems.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom)
                | AnchorStyles.Left)
                | AnchorStyles.Right)));
            this.GrItems.BackColor = Color.Transparent;
            this.GrItems.Controls.Add(this.CmbBill);
            this.GrItems.Controls.Add(this.TxStore);
            this.GrItems.Controls.Add(this.ChkAutoBuildBill);
            this.GrItems.Location = new Point(177, 10);
            this.GrItems.Name = "GrItems";
            this.GrItems.RelatedControl = null;
            this.GrItems.ReplasmentLabel = "";
            this.GrItems.Size = new Size(471, 314);
            this.GrItems.TabIndex = 17;
            this.GrItems.TabStop = false;
            this.GrItems.Visible = false;
            this.GrItems.Word = "";
            // 
            // CmbBill
            // 
            this.CmbBill.ClearOnNew = false;
            this.CmbBill.DataValue = null;
            this.CmbBill.DefaultValue = null;
            this.CmbBill.DisplayMemberIsTerm = false;
            this.CmbBill.DrawMode = DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = "FrmMaintenanceSettings.CmbBill";
            this.CmbBill.IsNeeded = false;
            this.CmbBill.LabelText = "Fixing Items Bill";
            this.CmbBill.Location = new Point(17, 53);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.OrderField = "ID";
            this.CmbBill.ReserveWord = "";
            this.CmbBill.SaveInField = "";
            this.CmbBill.SearchCondition = "";
            this.CmbBill.Size = new Size(339, 21);
            this.CmbBill.Sorted = false;
            this.CmbBill.SourceStatement = "";
            this.CmbBill.TabIndex = 26;
            this.CmbBill.TextEditorWidth = 185;
            this.CmbBill.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbBill.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBill.Word = "Fixing Items Bill";
            // 
            // TxStore
            // 
            this.TxStore.ClearOnNew = true;
            this.TxStore.DefaultValue = "";
            this.TxStore.Id = "FrmMaintenanceSettings.TxStore";
            this.TxStore.IsNeeded = false;
            this.TxStore.IsUnique = false;
            this.TxStore.LabelAreaWidthTemplate = "Templates Category";
            this.TxStore.LabelText = "Items Store";
            this.TxStore.Location = new Point(17, 90);
            this.TxStore.MaxLength = 256;
            this.TxStore.Name = "TxStore";
            this.TxStore.RelatedLabel = null;
            this.TxStore.SaveInField = "";
            this.TxStore.SearchAutoType = ICardType.Stores;
            this.TxStore.SearchCondition = "";
            this.TxStore.Size = new Size(339, 21);
            this.TxStore.TabIndex = 25;
            this.TxStore.Text = "";
            this.TxStore.TextEditorWidth = 240;
            this.TxStore.Value = "";
            this.TxStore.Word = "Items Store";
            // 
            // ChkAutoBuildBill
            // 
            this.ChkAutoBuildBill.Id = "FrmMaintenanceSettings.ChkAutoBuildBill";
            this.ChkAutoBuildBill.Location = new Point(17, 23);
            this.ChkAutoBuildBill.Name = "ChkAutoBuildBill";
            this.ChkAutoBuildBill.Size = new Size(339, 23);
            this.ChkAutoBuildBill.TabIndex = 0;
            this.ChkAutoBuildBill.Text = "Build the bill automatically";
            this.ChkAutoBuildBill.Word = "Build the bill automatically";
            // 
            // separator4
            // 
            this.separator4.Id = "FrmMaintenanceSettings.separator4";
            this.separator4.Location = new Point(2, 69);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new Size(152, 5);
            this.separator4.TabIndex = 7;
            // 
            // FrmMaintenanceSettings
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(657, 374);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.GrAccounts);
            this.Controls.Add(this.GrItems);
            this.Font = new Font("Tahoma", 8.5F);
            this.Name = "FrmMaintenanceSettings";
            this.Text = "Maintenance Settings";
            this.Word = "Maintenance Settings";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmMaintenanceSettings_Accepted);
            this.FormLoaded += new EventHandler(this.FrmMaintenanceSettings_FormLoaded);
            this.Controls.SetChildIndex(this.GrItems, 0);
            this.Controls.SetChildIndex(this.GrAccounts, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrAccounts.ResumeLayout(false);
            this.GrAccounts.PerformLayout();
            this.GrItems.ResumeLayout(false);
            this.GrItems.PerformLayout();
            this.ResumeLayout(false);
        }
    }
}
