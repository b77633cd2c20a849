/*
 * Runs a fixed-asset card form that edits one row of the Items table, plus a transactions grid
 * that saves to AssetsTransactions keyed on ItemGuid. The constructor builds the controls and sets
 * save keys and security. FormWillBeLoad then prepares data, filters and grid columns, and
 * FormLoaded fills the asset-type combo and the default group. While a record is being edited,
 * choosing a group or starting a new record regenerates the code. Loading a record recomputes the
 * read-only carrying amount for today's date.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Assets
{
    /// <summary>
    /// بطاقات ألاصول
    /// </summary>
    public class AssetsCards : FormDataEntryXtra
    {
        /// <summary>
        /// القسم الرئيسي
        /// </summary>
        public string MainGroup = "";
        /// <summary>
        /// Created in the constructor from TxItemName and SrhGroup, and kept for the form's
        /// lifetime.
        /// </summary>
        private ItemAccountLocker MTls;
        /// <summary>
        /// Stays null in this form, so the null check in Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #region الحقول
        private SecurityComboBox securityComboBox1;

        /// <summary>
        /// Required and unique, and saved to ItemNo; ChangeCode overwrites its text whenever the
        /// group changes outside of record display.
        /// </summary>
        private XtrDataText TxCode;
        private XtrDataText TxLatinName;
        private XtrDataText TxItemName;
        private Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Controls.Ribbon.ObdavoToggleButton toggleButton1;
        private Elegant.Ui.Separator separator2;
        private Controls.Ribbon.ObdavoToggleButton toggleButton2;
        private Elegant.Ui.Separator separator3;
        private Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private Controls.Ribbon.ObdavoGroupBox GrPic;
        private Controls.Ribbon.ObdavoButton BtBrowse;
        private Controls.EnterData.EnterImageData enterImageData1;
        private Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Controls.EnterDataXtra.XtrDataText enterTextData12;
        private Controls.EnterDataXtra.XtrDataText enterTextData13;
        private Controls.EnterDataXtra.XtrDataText enterTextData11;
        private Controls.EnterDataXtra.XtrDataText enterTextData10;
        private Controls.EnterDataXtra.XtrDataText TxStatementName;
        private Controls.EnterDataXtra.XtrDataText enterTextData9;
        private Controls.EnterDataXtra.XtrDataText enterTextData5;
        private Controls.EnterDataXtra.XtrDataText enterTextData4;
        /// <summary>
        /// Required group search, saved to Group; ClearOnNew is false, so the chosen group survives
        /// a new record and seeds the next code.
        /// </summary>
        private Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Controls.Ribbon.ObdavoGroupBox GrTransactions;
        private Controls.EnterDataXtra.XtrSearchData SrhCat1;
        private Controls.EnterDataXtra.XtrSearchData SrhCat5;
        private Controls.EnterDataXtra.XtrSearchData SrhCat4;
        private Controls.EnterDataXtra.XtrSearchData SrhCat3;
        private Controls.EnterDataXtra.XtrSearchData SrhCat2;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Controls.EnterDataXtra.XtrSearchData TxAcc;
        /// <summary>
        /// Child grid bound through MainField ItemGuid to table AssetsTransactions; its columns are
        /// added at run time by PrepareGrids, not in the designer.
        /// </summary>
        private Controls.EnterDataXtra.XtrEnterDataGrid TvTrans;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle1;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle1;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle1;
        private Controls.EnterDataXtra.XtrDataCombo CmbItemType;
        private Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        /// <summary>
        /// Read-only and with an empty SaveInField; its value comes only from
        /// AssetsCards_DataRecordLoaded.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataNumber NmbCarryingAmount;
        private Controls.Ribbon.ObdavoGroupBox GrPrices;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Controls.EnterDataXtra.XtrDataNumber Tprc7;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber13;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber14;
        private Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber15;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber16;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber17;
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber18;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private Controls.EnterDataXtra.XtrSearchData SrhDefaultCurrency;
        private Controls.EnterDataXtra.XtrDataNumber Tprc6;
        private Controls.EnterDataXtra.XtrDataNumber Tprc5;
        private Controls.EnterDataXtra.XtrDataNumber Tsc;
        private Controls.EnterDataXtra.XtrDataNumber Tep;
        private Controls.EnterDataXtra.XtrDataNumber Twp;
        private Controls.EnterDataXtra.XtrDataNumber Tagp;
        private Controls.Ribbon.ObdavoToggleButton toggleButton3;
        private Elegant.Ui.Separator separator6;
        #endregion
        /// <summary>
        /// creates form
        /// </summary>
        public AssetsCards()
        {
            // Must run first, because every line below uses controls it creates.
            InitializeComponent();
            BtnPrint.DefaultSmallImage = ProgramResource.BTPrint1;
            // Maps the key ItemCode to Code for the base form's save logic.
            KeysToSave["ItemCode"] = "Code";
            CardSecurityType = CardSecurityType.Card;
            SecurityCardName = "AssetsCards";
            // Needs TxItemName and SrhGroup to already exist, so it has to follow
            // InitializeComponent.
            MTls = new ItemAccountLocker(this, TxItemName, SrhGroup);
        }
        //=========================================================
        private void AssetsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            // Before any record is shown, moves rows of the assets item type that have Group 0
            // into Group 1.
            Classes.DataFunctions.ExcuteThis("Update Items Set [Group]=1 Where [Group]=0 And ItemType=" + AssetsTools.AssetsGroup);
            // التحكم بالمجموعات للبحث
            string cGuid = DatabaseProperties.GetGuidOption("AssetsFirstLevelGrope");
            // Option values of five characters or fewer are ignored. An unset option of length 0
            // leaves SrhCat1 with the empty condition from the designer, so the search is
            // unfiltered.
            if (cGuid.Length>5)
            SrhCat1.SearchCondition = "[groups].IDi=" + cGuid + " And groups.[Group]=0 ";
            cGuid = DatabaseProperties.GetGuidOption("AssetsSecondLevelGrope");
            if (cGuid.Length > 5)
                SrhCat2.SearchCondition = "[groups].IDi=" + cGuid + " And groups.[Group]=0 ";
            cGuid = DatabaseProperties.GetGuidOption("AssetsThirdLevelGrope");
            if (cGuid.Length > 5)
                SrhCat3.SearchCondition = "[groups].IDi=" + cGuid + " And groups.[Group]=0 ";
            cGuid = DatabaseProperties.GetGuidOption("AssetsFourthLevelGrope");
            if (cGuid.Length > 5)
                SrhCat4.SearchCondition = "[groups].IDi=" + cGuid + " And groups.[Group]=0 ";
            cGuid = DatabaseProperties.GetGuidOption("AssetsFifthLevelGrope");
            if (cGuid.Length > 5)
                SrhCat5.SearchCondition = "[groups].IDi=" + cGuid + " And groups.[Group]=0 ";
            // Columns are added on every FormWillBeLoad; the grid starts with none from the
            // designer.
            PrepareGrids();
        }

        private void AssetsCards_DataRecordNew(object sender, EventArgs e)
        {
            ChangeCode();
        }

        /// <summary>
        /// The else binds to the inner if. While InShowData is true nothing changes, so displaying
        /// a stored record never rewrites its saved code.
        /// </summary>
        private void ChangeCode()
        {
            // With a group selected, asks DatabaseValues for a new code under that group (argument
            // 1); with no group, the code is cleared.
            if (InShowData == false)
                if (SrhGroup.Value.Length > 0)
                    TxCode.Text = DatabaseValues.NewProductCode(SrhGroup.Value, 1);
                else
                    TxCode.Text = "";
        }

        private void SrhGroup_ValueChanged(object sender, EventArgs e)
        {
            ChangeCode();
        }

        private void AssetsCards_FormLoaded(object sender, EventArgs e)
        {
            // Value column is byte and saved through ItemType: 1 shows as budget and 0 as asset,
            // both labels passed through Translator.
            DataTable Dt1 = new DataTable();
            Dt1.Columns.Add("val", typeof(byte));
            Dt1.Columns.Add("txt", typeof(string));
            Dt1.Rows.Add(new object[] { 1, Translator.Term("ميزانية") });
            Dt1.Rows.Add(new object[] { 0, Translator.Term("أصل") });
            CmbItemType.DisplayMember = "txt";
            CmbItemType.ValueMember = "val";
            // DisplayMember and ValueMember are set before DataSource so the binding picks up
            // both.
            CmbItemType.DataSource = Dt1;
            // Set here, after the controls exist, so new records start in the configured default
            // group.
            SrhGroup.DefaultValue = DatabaseProperties.GetGuidOption("AssetsDefaultSecondLevelGropes");
        }//---------------------------------
        #region Gr

        public void PrepareGrids()
        {
            // The extra key is added before ResetExtraKeys so that the reset includes it.
            TvTrans.KeysToSave.Add(new TowStringsValue("CostType", "Tab2R1Add"));
            TvTrans.ResetExtraKeys();
            //
            string tmpSecondStat = DatabaseProperties.GeneralProperties.GetKey("SecondStatementAndCostCenter");
            // When the setting has text, it is wrapped into the same group-filter shape as the
            // category searches; otherwise it is passed through unchanged.
            if (!SpFun.NoText(tmpSecondStat)) tmpSecondStat = "[groups].IDi=" + tmpSecondStat + " And groups.[Group]=0 ";
            // First column is a required category search saved to cat1, limited by the filter
            // built above.
            TvTrans.AddSearchColumn("cat1", "12T1Cat1", true,
                ICardType.Category, 120, "", null, "", "", tmpSecondStat);
            // The amount column gets its script from AssetsTools.AssetsFunctions.
            XtrGridTools.AddScriptCol(TvTrans, "AccAmmount", "Tab2R1Ammount", "", 120, true,
                AssetsTools.AssetsFunctions());
            TvTrans.AddNumber("Original_Value", "Tab2R1AmmountOr", false, 100);
            List<TowStringsValue> costItems = new List<TowStringsValue>();
            costItems.Add(new TowStringsValue("Tab2R1Add", "Addition"));
            costItems.Add(new TowStringsValue("Code", "Depreciation"));
            costItems.Add(new TowStringsValue("Sale", "Sale of asset"));
            // Each TowStringsValue pair becomes one choice in the Cost combo column.
            XtrGridTools.AddComo(TvTrans, "Cost", "Tab2R1In",
                100, costItems, true);
            TvTrans.AddNumber("OrgCost", "Tab2R1Org", false, 150);
            List<TowStringsValue> ioCostItems = new List<TowStringsValue>();
            ioCostItems.Add(new TowStringsValue("Tab2R1Add", "In"));
            ioCostItems.Add(new TowStringsValue("Code", "Out"));
            // Second combo column, saved to IOCost, with its own two-entry list.
            XtrGridTools.AddComo(TvTrans, "IOCost", "Cost3",
                100, ioCostItems, true);
            //
            TvTrans.AddSearchColumn("DepAccNo", "Tab2R1AccDep", false,
                ICardType.NormalAccounts);
            // Account, cost-center and currency columns are optional searches of their card types.
            TvTrans.AddSearchColumn("OnCreditAcc", "Tab2R1AccCredit", false,
                ICardType.NormalAccounts);
            TvTrans.AddSearchColumn("Sc", "15T1Cn", false,
                ICardType.CostCenters);
            TvTrans.AddSearchColumn("CoinType", "12T1Cur", false,
                ICardType.Currency);
        }//-------------
        #endregion
        /// <summary>
        /// عند اظهار النموذج
        /// </summary>
        private void AssetsCards_Shown(object sender, EventArgs e)
        {
        }//======================
        private void TvTrans_ColVisibleChanged(object sender, ColEventArgs e)
        {
        }
        /// <summary>
        /// Fires after a stored record is shown; CurrentGuide identifies that record.
        /// </summary>
        private void AssetsCards_DataRecordLoaded(object sender, EventArgs e)
        {
           // Carrying amount is recalculated on every load from AssetsTools for SpFun.TodayValue,
           // so the same asset can show different values on different days.
           NmbCarryingAmount.Value= AssetsTools.AssetsUpToDatePrice(this.CurrentGuide, SpFun.TodayValue());
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released when disposing is true; base.Dispose always
            // runs.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The four panels GrGeneral, GrTransactions, GrPrices and GrPic share location 125,61.
        /// Only GrGeneral starts visible, and its toggle button starts pressed. The toggle buttons
        /// share the radio group NavigationGroup and point to their panels through MyGroupBox. Form
        /// events are wired at the end, and SetChildIndex calls fix the z-order.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AssetsCards));
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxItemName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator6 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbCarryingAmount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmbItemType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData12 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData13 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData11 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData10 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxStatementName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData9 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrTransactions = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.TvTrans = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.separator5 = new Elegant.Ui.Separator();
            this.toggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrPrices = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tprc7 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber13 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber14 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoLabel8 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataNumber15 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber16 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber17 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber18 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData8 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhDefaultCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Tprc6 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tprc5 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tsc = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tep = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Twp = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tagp = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.separator3 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrPic = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.separator1 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrTransactions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvTrans)).BeginInit();
            this.GrPrices.SuspendLayout();
            this.GrPic.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 532);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 532);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 532);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 532);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 532);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPrint.Location = new System.Drawing.Point(9, 508);
            this.BtnPrint.Size = new System.Drawing.Size(88, 45);
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "AssetsCards.securityComboBox1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "xxxxxxxxxx";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new System.Drawing.Point(271, 6);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(189, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 20;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 119;
            // 
            // TxCode
            // 
            this.TxCode.ActivateAltAction = false;
            this.TxCode.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "AssetsCards.TxCode";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "xxxxxxxxxxxxx";
            this.TxCode.LabelText = "Code No.";
            this.TxCode.LabelTip = "";
            this.TxCode.Location = new System.Drawing.Point(7, 6);
            this.TxCode.MaximumSize = new System.Drawing.Size(287, 21);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "ItemNo";
            this.TxCode.Size = new System.Drawing.Size(247, 21);
            this.TxCode.TabIndex = 21;
            this.TxCode.TextEditorWidth = 154;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "Code No.";
            // 
            // TxLatinName
            // 
            this.TxLatinName.ActivateAltAction = false;
            this.TxLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = "AssetsCards.TxLatinName";
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = true;
            this.TxLatinName.LabelAreaWidthTemplate = "xxxxxxxxxxxxx";
            this.TxLatinName.LabelText = "Latin Name";
            this.TxLatinName.LabelTip = "";
            this.TxLatinName.Location = new System.Drawing.Point(495, 37);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLatinName.Name = "TxLatinName";
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = "LatinName";
            this.TxLatinName.Size = new System.Drawing.Size(275, 21);
            this.TxLatinName.TabIndex = 23;
            this.TxLatinName.TextEditorWidth = 158;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = "Latin Name";
            // 
            // TxItemName
            // 
            this.TxItemName.ActivateAltAction = false;
            this.TxItemName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxItemName.CharsList = "";
            this.TxItemName.ClearOnNew = true;
            this.TxItemName.Id = "AssetsCards.TxItemName";
            this.TxItemName.IsNeeded = true;
            this.TxItemName.IsUnique = true;
            this.TxItemName.LabelAreaWidthTemplate = "xxxxxxxxxxxxx";
            this.TxItemName.LabelText = "Name";
            this.TxItemName.LabelTip = "";
            this.TxItemName.Location = new System.Drawing.Point(7, 37);
            this.TxItemName.MaxLength = 256;
            this.TxItemName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxItemName.Name = "TxItemName";
            this.TxItemName.RelatedLabel = null;
            this.TxItemName.ReserveWord = "";
            this.TxItemName.SaveInField = "ItemName";
            this.TxItemName.Size = new System.Drawing.Size(453, 21);
            this.TxItemName.TabIndex = 22;
            this.TxItemName.TextEditorWidth = 289;
            this.TxItemName.ValueEquation = "";
            this.TxItemName.Word = "Name";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator6);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = "AssetsCards.obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(7, 69);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 277);
            this.obdavoNavigationBar1.TabIndex = 24;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator6
            // 
            this.separator6.Id = "AssetsCards.separator6";
            this.separator6.Location = new System.Drawing.Point(2, 2);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 11;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "AssetsCards.toggleButton1";
            this.toggleButton1.Location = new System.Drawing.Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrGeneral;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = "NavigationGroup";
            this.toggleButton1.Size = new System.Drawing.Size(111, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("toggleButton1.SmallImages"))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "General";
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "General";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.NmbCarryingAmount);
            this.GrGeneral.Controls.Add(this.CmbItemType);
            this.GrGeneral.Controls.Add(this.TxAcc);
            this.GrGeneral.Controls.Add(this.SrhCat5);
            this.GrGeneral.Controls.Add(this.SrhCat4);
            this.GrGeneral.Controls.Add(this.SrhCat3);
            this.GrGeneral.Controls.Add(this.SrhCat2);
            this.GrGeneral.Controls.Add(this.SrhCat1);
            this.GrGeneral.Controls.Add(this.enterTextData12);
            this.GrGeneral.Controls.Add(this.enterTextData13);
            this.GrGeneral.Controls.Add(this.enterTextData11);
            this.GrGeneral.Controls.Add(this.enterTextData10);
            this.GrGeneral.Controls.Add(this.TxStatementName);
            this.GrGeneral.Controls.Add(this.enterTextData9);
            this.GrGeneral.Controls.Add(this.enterTextData5);
            this.GrGeneral.Controls.Add(this.enterTextData4);
            this.GrGeneral.Controls.Add(this.SrhGroup);
            this.GrGeneral.Location = new System.Drawing.Point(125, 61);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = this.toggleButton1;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(651, 464);
            this.GrGeneral.TabIndex = 26;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Word = "";
            // 
            // NmbCarryingAmount
            // 
            this.NmbCarryingAmount.ActivateAltAction = false;
            this.NmbCarryingAmount.AllowNegative = true;
            this.NmbCarryingAmount.AllowPart = true;
            this.NmbCarryingAmount.AutoNumber = false;
            this.NmbCarryingAmount.CharsList = "";
            this.NmbCarryingAmount.ClearOnNew = true;
            this.NmbCarryingAmount.DefaultValue = 0D;
            this.NmbCarryingAmount.ExtraKeysCondition = null;
            this.NmbCarryingAmount.FormatCostom = "#,##0.00";
            this.NmbCarryingAmount.FormatType = IFormatetype.Custom;
            this.NmbCarryingAmount.Id = "AssetsCards.NmbCarryingAmount";
            this.NmbCarryingAmount.IsNeeded = false;
            this.NmbCarryingAmount.IsUnique = false;
            this.NmbCarryingAmount.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.NmbCarryingAmount.LabelText = "Carrying Amount";
            this.NmbCarryingAmount.LabelTip = "";
            this.NmbCarryingAmount.Location = new System.Drawing.Point(332, 325);
            this.NmbCarryingAmount.MaxLength = 256;
            this.NmbCarryingAmount.Name = "NmbCarryingAmount";
            this.NmbCarryingAmount.ReadOnly = true;
            this.NmbCarryingAmount.RelatedLabel = null;
            this.NmbCarryingAmount.ReserveWord = "";
            this.NmbCarryingAmount.SaveInField = "";
            this.NmbCarryingAmount.Size = new System.Drawing.Size(284, 21);
            this.NmbCarryingAmount.TabIndex = 16;
            this.NmbCarryingAmount.TextEditorWidth = 179;
            this.NmbCarryingAmount.UseGroupStartNumber = false;
            this.NmbCarryingAmount.Value = 0D;
            this.NmbCarryingAmount.ValueEquation = "";
            this.NmbCarryingAmount.Word = "Carrying Amount";
            // 
            // CmbItemType
            // 
            this.CmbItemType.CharsList = "";
            this.CmbItemType.ClearOnNew = false;
            this.CmbItemType.DataValue = null;
            this.CmbItemType.DefaultValue = null;
            this.CmbItemType.DisplayMemberIsTerm = false;
            this.CmbItemType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbItemType.DroppedDown = false;
            this.CmbItemType.Editable = false;
            this.CmbItemType.FormatInfo = null;
            this.CmbItemType.FormatString = "";
            this.CmbItemType.FormattingEnabled = false;
            this.CmbItemType.Id = "AssetsCards.CmbItemType";
            this.CmbItemType.IsNeeded = true;
            this.CmbItemType.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxxxx";
            this.CmbItemType.LabelText = "Asset Type";
            this.CmbItemType.Location = new System.Drawing.Point(370, 86);
            this.CmbItemType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbItemType.Name = "CmbItemType";
            this.CmbItemType.OrderField = "ID";
            this.CmbItemType.ReserveWord = "";
            this.CmbItemType.SaveInField = "ItemType";
            this.CmbItemType.SearchCondition = "";
            this.CmbItemType.Size = new System.Drawing.Size(261, 21);
            this.CmbItemType.Sorted = false;
            this.CmbItemType.SourceStatement = "";
            this.CmbItemType.TabIndex = 15;
            this.CmbItemType.TextEditorWidth = 131;
            this.CmbItemType.ValueMemberType = XtrValueMemberType.Number;
            this.CmbItemType.ValueType = XtrComboValueType.ValueMember;
            this.CmbItemType.Word = "Asset Type";
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = "AssetsCards.TxAcc";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.TxAcc.LabelText = "Account";
            this.TxAcc.LabelTip = "";
            this.TxAcc.Location = new System.Drawing.Point(15, 120);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "AccNo";
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.TxAcc.Size = new System.Drawing.Size(342, 21);
            this.TxAcc.TabIndex = 14;
            this.TxAcc.Text = "...";
            this.TxAcc.TextEditorWidth = 243;
            this.TxAcc.Value = "";
            this.TxAcc.ValueEquation = "";
            this.TxAcc.Word = "Account";
            // 
            // SrhCat5
            // 
            this.SrhCat5.ClearOnNew = true;
            this.SrhCat5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat5.DefaultValue = "";
            this.SrhCat5.Id = "AssetsCards.SrhCat5";
            this.SrhCat5.IsNeeded = false;
            this.SrhCat5.IsUnique = false;
            this.SrhCat5.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.SrhCat5.LabelText = "Category 5";
            this.SrhCat5.LabelTip = "";
            this.SrhCat5.Location = new System.Drawing.Point(332, 291);
            this.SrhCat5.MaxLength = 256;
            this.SrhCat5.Name = "SrhCat5";
            this.SrhCat5.RelatedLabel = null;
            this.SrhCat5.SaveInField = "cat5";
            this.SrhCat5.SearchAutoType = ICardType.Category;
            this.SrhCat5.SearchCondition = "";
            this.SrhCat5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat5.Size = new System.Drawing.Size(284, 21);
            this.SrhCat5.TabIndex = 13;
            this.SrhCat5.Text = "...";
            this.SrhCat5.TextEditorWidth = 167;
            this.SrhCat5.Value = "";
            this.SrhCat5.ValueEquation = "";
            this.SrhCat5.Word = "Category 5";
            // 
            // SrhCat4
            // 
            this.SrhCat4.ClearOnNew = true;
            this.SrhCat4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat4.DefaultValue = "";
            this.SrhCat4.Id = "AssetsCards.SrhCat4";
            this.SrhCat4.IsNeeded = false;
            this.SrhCat4.IsUnique = false;
            this.SrhCat4.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.SrhCat4.LabelText = "Category 4";
            this.SrhCat4.LabelTip = "";
            this.SrhCat4.Location = new System.Drawing.Point(332, 257);
            this.SrhCat4.MaxLength = 256;
            this.SrhCat4.Name = "SrhCat4";
            this.SrhCat4.RelatedLabel = null;
            this.SrhCat4.SaveInField = "cat4";
            this.SrhCat4.SearchAutoType = ICardType.Category;
            this.SrhCat4.SearchCondition = "";
            this.SrhCat4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat4.Size = new System.Drawing.Size(284, 21);
            this.SrhCat4.TabIndex = 13;
            this.SrhCat4.Text = "...";
            this.SrhCat4.TextEditorWidth = 167;
            this.SrhCat4.Value = "";
            this.SrhCat4.ValueEquation = "";
            this.SrhCat4.Word = "Category 4";
            // 
            // SrhCat3
            // 
            this.SrhCat3.ClearOnNew = true;
            this.SrhCat3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat3.DefaultValue = "";
            this.SrhCat3.Id = "AssetsCards.SrhCat3";
            this.SrhCat3.IsNeeded = false;
            this.SrhCat3.IsUnique = false;
            this.SrhCat3.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.SrhCat3.LabelText = "Category 3";
            this.SrhCat3.LabelTip = "";
            this.SrhCat3.Location = new System.Drawing.Point(15, 325);
            this.SrhCat3.MaxLength = 256;
            this.SrhCat3.Name = "SrhCat3";
            this.SrhCat3.RelatedLabel = null;
            this.SrhCat3.SaveInField = "cat3";
            this.SrhCat3.SearchAutoType = ICardType.Category;
            this.SrhCat3.SearchCondition = "";
            this.SrhCat3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat3.Size = new System.Drawing.Size(284, 21);
            this.SrhCat3.TabIndex = 13;
            this.SrhCat3.Text = "...";
            this.SrhCat3.TextEditorWidth = 167;
            this.SrhCat3.Value = "";
            this.SrhCat3.ValueEquation = "";
            this.SrhCat3.Word = "Category 3";
            // 
            // SrhCat2
            // 
            this.SrhCat2.ClearOnNew = true;
            this.SrhCat2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat2.DefaultValue = "";
            this.SrhCat2.Id = "AssetsCards.SrhCat2";
            this.SrhCat2.IsNeeded = false;
            this.SrhCat2.IsUnique = false;
            this.SrhCat2.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.SrhCat2.LabelText = "Category 2";
            this.SrhCat2.LabelTip = "";
            this.SrhCat2.Location = new System.Drawing.Point(15, 291);
            this.SrhCat2.MaxLength = 256;
            this.SrhCat2.Name = "SrhCat2";
            this.SrhCat2.RelatedLabel = null;
            this.SrhCat2.SaveInField = "cat2";
            this.SrhCat2.SearchAutoType = ICardType.Category;
            this.SrhCat2.SearchCondition = "";
            this.SrhCat2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat2.Size = new System.Drawing.Size(284, 21);
            this.SrhCat2.TabIndex = 13;
            this.SrhCat2.Text = "...";
            this.SrhCat2.TextEditorWidth = 167;
            this.SrhCat2.Value = "";
            this.SrhCat2.ValueEquation = "";
            this.SrhCat2.Word = "Category 2";
            // 
            // SrhCat1
            // 
            this.SrhCat1.ClearOnNew = true;
            this.SrhCat1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat1.DefaultValue = "";
            this.SrhCat1.Id = "AssetsCards.SrhCat1";
            this.SrhCat1.IsNeeded = false;
            this.SrhCat1.IsUnique = false;
            this.SrhCat1.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.SrhCat1.LabelText = "Category 1";
            this.SrhCat1.LabelTip = "";
            this.SrhCat1.Location = new System.Drawing.Point(15, 257);
            this.SrhCat1.MaxLength = 256;
            this.SrhCat1.Name = "SrhCat1";
            this.SrhCat1.RelatedLabel = null;
            this.SrhCat1.SaveInField = "cat1";
            this.SrhCat1.SearchAutoType = ICardType.Category;
            this.SrhCat1.SearchCondition = "";
            this.SrhCat1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat1.Size = new System.Drawing.Size(284, 21);
            this.SrhCat1.TabIndex = 13;
            this.SrhCat1.Text = "...";
            this.SrhCat1.TextEditorWidth = 167;
            this.SrhCat1.Value = "";
            this.SrhCat1.ValueEquation = "";
            this.SrhCat1.Word = "Category 1";
            // 
            // enterTextData12
            // 
            this.enterTextData12.ActivateAltAction = false;
            this.enterTextData12.CharsList = "";
            this.enterTextData12.ClearOnNew = true;
            this.enterTextData12.Id = "AssetsCards.enterTextData12";
            this.enterTextData12.IsNeeded = false;
            this.enterTextData12.IsUnique = false;
            this.enterTextData12.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData12.LabelText = "Detail 5";
            this.enterTextData12.LabelTip = "";
            this.enterTextData12.Location = new System.Drawing.Point(332, 223);
            this.enterTextData12.MaximumSize = new System.Drawing.Size(298, 21);
            this.enterTextData12.MaxLength = 256;
            this.enterTextData12.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData12.Name = "enterTextData12";
            this.enterTextData12.RelatedLabel = null;
            this.enterTextData12.ReserveWord = "";
            this.enterTextData12.SaveInField = "Detail5";
            this.enterTextData12.Size = new System.Drawing.Size(284, 21);
            this.enterTextData12.TabIndex = 11;
            this.enterTextData12.TextEditorWidth = 167;
            this.enterTextData12.ValueEquation = "";
            this.enterTextData12.Word = "Detail 5";
            // 
            // enterTextData13
            // 
            this.enterTextData13.ActivateAltAction = false;
            this.enterTextData13.CharsList = "";
            this.enterTextData13.ClearOnNew = true;
            this.enterTextData13.Id = "AssetsCards.enterTextData13";
            this.enterTextData13.IsNeeded = false;
            this.enterTextData13.IsUnique = false;
            this.enterTextData13.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData13.LabelText = "Detail 4";
            this.enterTextData13.LabelTip = "";
            this.enterTextData13.Location = new System.Drawing.Point(332, 189);
            this.enterTextData13.MaximumSize = new System.Drawing.Size(298, 21);
            this.enterTextData13.MaxLength = 256;
            this.enterTextData13.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData13.Name = "enterTextData13";
            this.enterTextData13.RelatedLabel = null;
            this.enterTextData13.ReserveWord = "";
            this.enterTextData13.SaveInField = "Detail4";
            this.enterTextData13.Size = new System.Drawing.Size(284, 21);
            this.enterTextData13.TabIndex = 10;
            this.enterTextData13.TextEditorWidth = 167;
            this.enterTextData13.ValueEquation = "";
            this.enterTextData13.Word = "Detail 4";
            // 
            // enterTextData11
            // 
            this.enterTextData11.ActivateAltAction = false;
            this.enterTextData11.CharsList = "";
            this.enterTextData11.ClearOnNew = true;
            this.enterTextData11.Id = "AssetsCards.enterTextData11";
            this.enterTextData11.IsNeeded = false;
            this.enterTextData11.IsUnique = false;
            this.enterTextData11.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData11.LabelText = "Detail 3";
            this.enterTextData11.LabelTip = "";
            this.enterTextData11.Location = new System.Drawing.Point(15, 223);
            this.enterTextData11.MaximumSize = new System.Drawing.Size(298, 21);
            this.enterTextData11.MaxLength = 256;
            this.enterTextData11.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData11.Name = "enterTextData11";
            this.enterTextData11.RelatedLabel = null;
            this.enterTextData11.ReserveWord = "";
            this.enterTextData11.SaveInField = "Detail3";
            this.enterTextData11.Size = new System.Drawing.Size(284, 21);
            this.enterTextData11.TabIndex = 9;
            this.enterTextData11.TextEditorWidth = 167;
            this.enterTextData11.ValueEquation = "";
            this.enterTextData11.Word = "Detail 3";
            // 
            // enterTextData10
            // 
            this.enterTextData10.ActivateAltAction = false;
            this.enterTextData10.CharsList = "";
            this.enterTextData10.ClearOnNew = true;
            this.enterTextData10.Id = "AssetsCards.enterTextData10";
            this.enterTextData10.IsNeeded = false;
            this.enterTextData10.IsUnique = false;
            this.enterTextData10.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData10.LabelText = "Detail 2";
            this.enterTextData10.LabelTip = "";
            this.enterTextData10.Location = new System.Drawing.Point(15, 189);
            this.enterTextData10.MaximumSize = new System.Drawing.Size(298, 21);
            this.enterTextData10.MaxLength = 256;
            this.enterTextData10.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData10.Name = "enterTextData10";
            this.enterTextData10.RelatedLabel = null;
            this.enterTextData10.ReserveWord = "";
            this.enterTextData10.SaveInField = "Detail2";
            this.enterTextData10.Size = new System.Drawing.Size(284, 21);
            this.enterTextData10.TabIndex = 8;
            this.enterTextData10.TextEditorWidth = 167;
            this.enterTextData10.ValueEquation = "";
            this.enterTextData10.Word = "Detail 2";
            // 
            // TxStatementName
            // 
            this.TxStatementName.ActivateAltAction = false;
            this.TxStatementName.CharsList = "";
            this.TxStatementName.ClearOnNew = true;
            this.TxStatementName.Id = "AssetsCards.TxStatementName";
            this.TxStatementName.IsNeeded = false;
            this.TxStatementName.IsUnique = false;
            this.TxStatementName.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.TxStatementName.LabelText = "Statement";
            this.TxStatementName.LabelTip = "";
            this.TxStatementName.Location = new System.Drawing.Point(15, 19);
            this.TxStatementName.MaxLength = 256;
            this.TxStatementName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxStatementName.Name = "TxStatementName";
            this.TxStatementName.RelatedLabel = null;
            this.TxStatementName.ReserveWord = "";
            this.TxStatementName.SaveInField = "StatementName";
            this.TxStatementName.Size = new System.Drawing.Size(616, 21);
            this.TxStatementName.TabIndex = 0;
            this.TxStatementName.TextEditorWidth = 487;
            this.TxStatementName.ValueEquation = "";
            this.TxStatementName.Word = "Statement";
            // 
            // enterTextData9
            // 
            this.enterTextData9.ActivateAltAction = false;
            this.enterTextData9.CharsList = "";
            this.enterTextData9.ClearOnNew = true;
            this.enterTextData9.Id = "AssetsCards.enterTextData9";
            this.enterTextData9.IsNeeded = false;
            this.enterTextData9.IsUnique = false;
            this.enterTextData9.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData9.LabelText = "Detail 1";
            this.enterTextData9.LabelTip = "";
            this.enterTextData9.Location = new System.Drawing.Point(15, 154);
            this.enterTextData9.MaxLength = 256;
            this.enterTextData9.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData9.Name = "enterTextData9";
            this.enterTextData9.RelatedLabel = null;
            this.enterTextData9.ReserveWord = "";
            this.enterTextData9.SaveInField = "Detail1";
            this.enterTextData9.Size = new System.Drawing.Size(616, 21);
            this.enterTextData9.TabIndex = 7;
            this.enterTextData9.TextEditorWidth = 487;
            this.enterTextData9.ValueEquation = "";
            this.enterTextData9.Word = "Detail 1";
            // 
            // enterTextData5
            // 
            this.enterTextData5.ActivateAltAction = false;
            this.enterTextData5.CharsList = "";
            this.enterTextData5.ClearOnNew = true;
            this.enterTextData5.Id = "AssetsCards.enterTextData5";
            this.enterTextData5.IsNeeded = false;
            this.enterTextData5.IsUnique = false;
            this.enterTextData5.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData5.LabelText = "Location";
            this.enterTextData5.LabelTip = "";
            this.enterTextData5.Location = new System.Drawing.Point(15, 86);
            this.enterTextData5.MaxLength = 256;
            this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData5.Name = "enterTextData5";
            this.enterTextData5.RelatedLabel = null;
            this.enterTextData5.ReserveWord = "";
            this.enterTextData5.SaveInField = "Location";
            this.enterTextData5.Size = new System.Drawing.Size(342, 21);
            this.enterTextData5.TabIndex = 3;
            this.enterTextData5.TextEditorWidth = 237;
            this.enterTextData5.ValueEquation = "";
            this.enterTextData5.Word = "Location";
            // 
            // enterTextData4
            // 
            this.enterTextData4.ActivateAltAction = false;
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "AssetsCards.enterTextData4";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.enterTextData4.LabelText = "Notes";
            this.enterTextData4.LabelTip = "";
            this.enterTextData4.Location = new System.Drawing.Point(17, 359);
            this.enterTextData4.MaximumSize = new System.Drawing.Size(604, 80);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Multiline = true;
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "Notes";
            this.enterTextData4.Size = new System.Drawing.Size(604, 80);
            this.enterTextData4.TabIndex = 12;
            this.enterTextData4.TextEditorWidth = 487;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "Notes";
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = false;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "AssetsCards.SrhGroup";
            this.SrhGroup.IsNeeded = true;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxxx";
            this.SrhGroup.LabelText = "Main Group";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(15, 53);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "Group";
            this.SrhGroup.SearchAutoType = ICardType.AssetsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(342, 21);
            this.SrhGroup.TabIndex = 1;
            this.SrhGroup.Text = "...";
            this.SrhGroup.TextEditorWidth = 213;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "Main Group";
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);
            // 
            // separator2
            // 
            this.separator2.Id = "AssetsCards.separator2";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = "AssetsCards.toggleButton2";
            this.toggleButton2.Location = new System.Drawing.Point(2, 46);
            this.toggleButton2.MyGroupBox = this.GrTransactions;
            this.toggleButton2.Name = "toggleButton2";
            this.toggleButton2.RadioGroupName = "NavigationGroup";
            this.toggleButton2.Size = new System.Drawing.Size(111, 28);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("toggleButton2.SmallImages"))))});
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = "Transactions";
            this.toggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = "Transactions";
            // 
            // GrTransactions
            // 
            this.GrTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrTransactions.BackColor = System.Drawing.Color.Transparent;
            this.GrTransactions.Controls.Add(this.enterCheckBoxData2);
            this.GrTransactions.Controls.Add(this.TvTrans);
            this.GrTransactions.Location = new System.Drawing.Point(125, 61);
            this.GrTransactions.Name = "GrTransactions";
            this.GrTransactions.RelatedControl = this.toggleButton2;
            this.GrTransactions.ReplasmentLabel = "";
            this.GrTransactions.Size = new System.Drawing.Size(651, 464);
            this.GrTransactions.TabIndex = 27;
            this.GrTransactions.TabStop = false;
            this.GrTransactions.Visible = false;
            this.GrTransactions.Word = "";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "AssetsCards.enterCheckBoxData2";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(9, 17);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "StopDepreciation";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(175, 21);
            this.enterCheckBoxData2.TabIndex = 3;
            this.enterCheckBoxData2.Text = "Stop Depreciation";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "Stop Depreciation";
            // 
            // TvTrans
            // 
            this.TvTrans.AfectRowSaveEvent = false;
            this.TvTrans.AllowAddRows = true;
            this.TvTrans.AllowDeleteRows = true;
            this.TvTrans.AllowRemoveSeparateCol = true;
            this.TvTrans.AllowUserToSortData = true;
            this.TvTrans.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvTrans.AutoLoadData = true;
            this.TvTrans.AutoRecalculate = true;
            this.TvTrans.AutoSaveData = true;
            this.TvTrans.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvTrans.BackColorOddRows = System.Drawing.Color.White;
            this.TvTrans.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.TvTrans.ClearOnNew = true;
            this.TvTrans.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvTrans.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvTrans.CurrencyField = "";
            this.TvTrans.CustomShowSource = "";
            this.TvTrans.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle1;
            this.TvTrans.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle1;
            this.TvTrans.EndEditByArrows = true;
            this.TvTrans.Header.Height = 20;
            this.TvTrans.IsNeeded = false;
            this.TvTrans.Location = new System.Drawing.Point(9, 47);
            this.TvTrans.MainField = "ItemGuid";
            this.TvTrans.MinRowsCount = 100;
            this.TvTrans.Name = "TvTrans";
            this.TvTrans.NeedToSetChange = true;
            this.TvTrans.ProcessEnter = false;
            this.TvTrans.ProcessTab = false;
            this.TvTrans.RecordGuideField = "";
            this.TvTrans.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvTrans.SaveinTable = "AssetsTransactions";
            this.TvTrans.ShowControlsInAllCells = false;
            this.TvTrans.ShowNumbers = true;
            this.TvTrans.ShowUnifyWidthMenu = true;
            this.TvTrans.Size = new System.Drawing.Size(633, 407);
            this.TvTrans.TabIndex = 0;
            this.TvTrans.UniqueRowKey = false;
            this.TvTrans.UseProgramStyle = true;
            this.TvTrans.WindowKey = "";
            this.TvTrans.Word = "";
            this.TvTrans.ColVisibleChanged += new Dalratra.Controls.EnterData.ColEventHandler(this.TvTrans_ColVisibleChanged);
            // 
            // separator5
            // 
            this.separator5.Id = "AssetsCards.separator5";
            this.separator5.Location = new System.Drawing.Point(2, 76);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // toggleButton3
            // 
            this.toggleButton3.Id = "AssetsCards.toggleButton3";
            this.toggleButton3.Location = new System.Drawing.Point(2, 83);
            this.toggleButton3.MyGroupBox = this.GrPrices;
            this.toggleButton3.Name = "toggleButton3";
            this.toggleButton3.RadioGroupName = "NavigationGroup";
            this.toggleButton3.Size = new System.Drawing.Size(111, 28);
            this.toggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("toggleButton3.SmallImages"))))});
            this.toggleButton3.TabIndex = 10;
            this.toggleButton3.Text = "Prices";
            this.toggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton3.Word = "Prices";
            // 
            // GrPrices
            // 
            this.GrPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPrices.BackColor = System.Drawing.Color.Transparent;
            this.GrPrices.Controls.Add(this.xtrSearchData7);
            this.GrPrices.Controls.Add(this.xtrSearchData6);
            this.GrPrices.Controls.Add(this.xtrSearchData5);
            this.GrPrices.Controls.Add(this.xtrSearchData4);
            this.GrPrices.Controls.Add(this.xtrSearchData3);
            this.GrPrices.Controls.Add(this.xtrSearchData2);
            this.GrPrices.Controls.Add(this.xtrDataNumber1);
            this.GrPrices.Controls.Add(this.Tprc7);
            this.GrPrices.Controls.Add(this.xtrDataNumber13);
            this.GrPrices.Controls.Add(this.xtrDataNumber14);
            this.GrPrices.Controls.Add(this.obdavoLabel8);
            this.GrPrices.Controls.Add(this.obdavoLabel5);
            this.GrPrices.Controls.Add(this.xtrDataNumber15);
            this.GrPrices.Controls.Add(this.xtrDataNumber16);
            this.GrPrices.Controls.Add(this.xtrDataNumber17);
            this.GrPrices.Controls.Add(this.xtrDataNumber18);
            this.GrPrices.Controls.Add(this.xtrSearchData8);
            this.GrPrices.Controls.Add(this.SrhDefaultCurrency);
            this.GrPrices.Controls.Add(this.Tprc6);
            this.GrPrices.Controls.Add(this.Tprc5);
            this.GrPrices.Controls.Add(this.Tsc);
            this.GrPrices.Controls.Add(this.Tep);
            this.GrPrices.Controls.Add(this.Twp);
            this.GrPrices.Controls.Add(this.Tagp);
            this.GrPrices.Location = new System.Drawing.Point(125, 61);
            this.GrPrices.Name = "GrPrices";
            this.GrPrices.RelatedControl = this.toggleButton3;
            this.GrPrices.ReplasmentLabel = "";
            this.GrPrices.Size = new System.Drawing.Size(675, 463);
            this.GrPrices.TabIndex = 28;
            this.GrPrices.TabStop = false;
            this.GrPrices.Text = "Prices";
            this.GrPrices.Visible = false;
            this.GrPrices.Word = "Prices";
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData7.ClearOnNew = false;
            this.xtrSearchData7.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = "AssetsCards.xtrSearchData7";
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "";
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(288, 258);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = "xtrSearchData7";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "Crn_sc";
            this.xtrSearchData7.SearchAutoType = ICardType.Currency;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData7.TabIndex = 49;
            this.xtrSearchData7.Text = "...";
            this.xtrSearchData7.TextEditorWidth = 129;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData6.ClearOnNew = false;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "AssetsCards.xtrSearchData6";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(288, 222);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "Crn_prc7";
            this.xtrSearchData6.SearchAutoType = ICardType.Currency;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData6.TabIndex = 48;
            this.xtrSearchData6.Text = "...";
            this.xtrSearchData6.TextEditorWidth = 129;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData5.ClearOnNew = false;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "AssetsCards.xtrSearchData5";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(288, 186);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "Crn_prc6";
            this.xtrSearchData5.SearchAutoType = ICardType.Currency;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData5.TabIndex = 47;
            this.xtrSearchData5.Text = "...";
            this.xtrSearchData5.TextEditorWidth = 129;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData4.ClearOnNew = false;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "AssetsCards.xtrSearchData4";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(288, 150);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "Crn_prc5";
            this.xtrSearchData4.SearchAutoType = ICardType.Currency;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData4.TabIndex = 46;
            this.xtrSearchData4.Text = "...";
            this.xtrSearchData4.TextEditorWidth = 129;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData3.ClearOnNew = false;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "AssetsCards.xtrSearchData3";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(288, 114);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "Crn_agp";
            this.xtrSearchData3.SearchAutoType = ICardType.Currency;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData3.TabIndex = 45;
            this.xtrSearchData3.Text = "...";
            this.xtrSearchData3.TextEditorWidth = 129;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData2.ClearOnNew = false;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "AssetsCards.xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(288, 78);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "Crn_wp";
            this.xtrSearchData2.SearchAutoType = ICardType.Currency;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData2.TabIndex = 44;
            this.xtrSearchData2.Text = "...";
            this.xtrSearchData2.TextEditorWidth = 129;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "#,##0.###";
            this.xtrDataNumber1.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber1.Id = "AssetsCards.xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(208, 222);
            this.xtrDataNumber1.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Rate_prc7";
            this.xtrDataNumber1.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber1.TabIndex = 42;
            this.xtrDataNumber1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber1.TextEditorWidth = 69;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // Tprc7
            // 
            this.Tprc7.ActivateAltAction = false;
            this.Tprc7.AllowNegative = true;
            this.Tprc7.AllowPart = true;
            this.Tprc7.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc7.AutoNumber = false;
            this.Tprc7.CharsList = "";
            this.Tprc7.ClearOnNew = true;
            this.Tprc7.DefaultValue = 0D;
            this.Tprc7.ExtraKeysCondition = null;
            this.Tprc7.FormatCostom = "#,##0.###";
            this.Tprc7.FormatType = IFormatetype.Ammount;
            this.Tprc7.Id = "AssetsCards.Tprc7";
            this.Tprc7.IsNeeded = false;
            this.Tprc7.IsUnique = false;
            this.Tprc7.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Tprc7.LabelText = "Price 7";
            this.Tprc7.LabelTip = "";
            this.Tprc7.Location = new System.Drawing.Point(10, 222);
            this.Tprc7.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tprc7.MaxLength = 256;
            this.Tprc7.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tprc7.Name = "Tprc7";
            this.Tprc7.RelatedLabel = null;
            this.Tprc7.ReserveWord = "";
            this.Tprc7.SaveInField = "prc7";
            this.Tprc7.Size = new System.Drawing.Size(192, 21);
            this.Tprc7.TabIndex = 39;
            this.Tprc7.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tprc7.TextEditorWidth = 105;
            this.Tprc7.UseGroupStartNumber = false;
            this.Tprc7.Value = 0D;
            this.Tprc7.ValueEquation = "";
            this.Tprc7.Word = "Price 7";
            // 
            // xtrDataNumber13
            // 
            this.xtrDataNumber13.ActivateAltAction = false;
            this.xtrDataNumber13.AllowNegative = true;
            this.xtrDataNumber13.AllowPart = true;
            this.xtrDataNumber13.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber13.AutoNumber = false;
            this.xtrDataNumber13.CharsList = "";
            this.xtrDataNumber13.ClearOnNew = true;
            this.xtrDataNumber13.DefaultValue = 0D;
            this.xtrDataNumber13.ExtraKeysCondition = null;
            this.xtrDataNumber13.FormatCostom = "#,##0.###";
            this.xtrDataNumber13.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber13.Id = "AssetsCards.xtrDataNumber13";
            this.xtrDataNumber13.IsNeeded = false;
            this.xtrDataNumber13.IsUnique = false;
            this.xtrDataNumber13.LabelAreaWidthTemplate = "";
            this.xtrDataNumber13.LabelTip = "";
            this.xtrDataNumber13.Location = new System.Drawing.Point(208, 186);
            this.xtrDataNumber13.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber13.MaxLength = 256;
            this.xtrDataNumber13.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber13.Name = "xtrDataNumber13";
            this.xtrDataNumber13.RelatedLabel = null;
            this.xtrDataNumber13.ReserveWord = "";
            this.xtrDataNumber13.SaveInField = "Rate_prc6";
            this.xtrDataNumber13.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber13.TabIndex = 37;
            this.xtrDataNumber13.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber13.TextEditorWidth = 69;
            this.xtrDataNumber13.UseGroupStartNumber = false;
            this.xtrDataNumber13.Value = 0D;
            this.xtrDataNumber13.ValueEquation = "";
            this.xtrDataNumber13.Word = "";
            // 
            // xtrDataNumber14
            // 
            this.xtrDataNumber14.ActivateAltAction = false;
            this.xtrDataNumber14.AllowNegative = true;
            this.xtrDataNumber14.AllowPart = true;
            this.xtrDataNumber14.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber14.AutoNumber = false;
            this.xtrDataNumber14.CharsList = "";
            this.xtrDataNumber14.ClearOnNew = true;
            this.xtrDataNumber14.DefaultValue = 0D;
            this.xtrDataNumber14.ExtraKeysCondition = null;
            this.xtrDataNumber14.FormatCostom = "#,##0.###";
            this.xtrDataNumber14.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber14.Id = "AssetsCards.xtrDataNumber14";
            this.xtrDataNumber14.IsNeeded = false;
            this.xtrDataNumber14.IsUnique = false;
            this.xtrDataNumber14.LabelAreaWidthTemplate = "";
            this.xtrDataNumber14.LabelTip = "";
            this.xtrDataNumber14.Location = new System.Drawing.Point(208, 150);
            this.xtrDataNumber14.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber14.MaxLength = 256;
            this.xtrDataNumber14.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber14.Name = "xtrDataNumber14";
            this.xtrDataNumber14.RelatedLabel = null;
            this.xtrDataNumber14.ReserveWord = "";
            this.xtrDataNumber14.SaveInField = "Rate_prc5";
            this.xtrDataNumber14.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber14.TabIndex = 36;
            this.xtrDataNumber14.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber14.TextEditorWidth = 69;
            this.xtrDataNumber14.UseGroupStartNumber = false;
            this.xtrDataNumber14.Value = 0D;
            this.xtrDataNumber14.ValueEquation = "";
            this.xtrDataNumber14.Word = "";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.Id = "AssetsCards.obdavoLabel8";
            this.obdavoLabel8.Location = new System.Drawing.Point(288, 16);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(134, 20);
            this.obdavoLabel8.TabIndex = 32;
            this.obdavoLabel8.Text = "12T1Cur";
            this.obdavoLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel8.Word = "12T1Cur";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = "AssetsCards.obdavoLabel5";
            this.obdavoLabel5.Location = new System.Drawing.Point(208, 17);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(75, 20);
            this.obdavoLabel5.TabIndex = 32;
            this.obdavoLabel5.Text = "Exchange Rate";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel5.Word = "Exchange Rate";
            // 
            // xtrDataNumber15
            // 
            this.xtrDataNumber15.ActivateAltAction = false;
            this.xtrDataNumber15.AllowNegative = true;
            this.xtrDataNumber15.AllowPart = true;
            this.xtrDataNumber15.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber15.AutoNumber = false;
            this.xtrDataNumber15.CharsList = "";
            this.xtrDataNumber15.ClearOnNew = true;
            this.xtrDataNumber15.DefaultValue = 0D;
            this.xtrDataNumber15.ExtraKeysCondition = null;
            this.xtrDataNumber15.FormatCostom = "#,##0.###";
            this.xtrDataNumber15.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber15.Id = "AssetsCards.xtrDataNumber15";
            this.xtrDataNumber15.IsNeeded = false;
            this.xtrDataNumber15.IsUnique = false;
            this.xtrDataNumber15.LabelAreaWidthTemplate = "";
            this.xtrDataNumber15.LabelTip = "";
            this.xtrDataNumber15.Location = new System.Drawing.Point(208, 258);
            this.xtrDataNumber15.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber15.MaxLength = 256;
            this.xtrDataNumber15.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber15.Name = "xtrDataNumber15";
            this.xtrDataNumber15.RelatedLabel = null;
            this.xtrDataNumber15.ReserveWord = "";
            this.xtrDataNumber15.SaveInField = "Rate_sc";
            this.xtrDataNumber15.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber15.TabIndex = 38;
            this.xtrDataNumber15.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber15.TextEditorWidth = 69;
            this.xtrDataNumber15.UseGroupStartNumber = false;
            this.xtrDataNumber15.Value = 0D;
            this.xtrDataNumber15.ValueEquation = "";
            this.xtrDataNumber15.Word = "";
            // 
            // xtrDataNumber16
            // 
            this.xtrDataNumber16.ActivateAltAction = false;
            this.xtrDataNumber16.AllowNegative = true;
            this.xtrDataNumber16.AllowPart = true;
            this.xtrDataNumber16.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber16.AutoNumber = false;
            this.xtrDataNumber16.CharsList = "";
            this.xtrDataNumber16.ClearOnNew = true;
            this.xtrDataNumber16.DefaultValue = 0D;
            this.xtrDataNumber16.ExtraKeysCondition = null;
            this.xtrDataNumber16.FormatCostom = "#,##0.###";
            this.xtrDataNumber16.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber16.Id = "AssetsCards.xtrDataNumber16";
            this.xtrDataNumber16.IsNeeded = false;
            this.xtrDataNumber16.IsUnique = false;
            this.xtrDataNumber16.LabelAreaWidthTemplate = "";
            this.xtrDataNumber16.LabelTip = "";
            this.xtrDataNumber16.Location = new System.Drawing.Point(208, 42);
            this.xtrDataNumber16.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber16.MaxLength = 256;
            this.xtrDataNumber16.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber16.Name = "xtrDataNumber16";
            this.xtrDataNumber16.RelatedLabel = null;
            this.xtrDataNumber16.ReserveWord = "";
            this.xtrDataNumber16.SaveInField = "Rate_ep";
            this.xtrDataNumber16.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber16.TabIndex = 35;
            this.xtrDataNumber16.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber16.TextEditorWidth = 69;
            this.xtrDataNumber16.UseGroupStartNumber = false;
            this.xtrDataNumber16.Value = 0D;
            this.xtrDataNumber16.ValueEquation = "";
            this.xtrDataNumber16.Word = "";
            // 
            // xtrDataNumber17
            // 
            this.xtrDataNumber17.ActivateAltAction = false;
            this.xtrDataNumber17.AllowNegative = true;
            this.xtrDataNumber17.AllowPart = true;
            this.xtrDataNumber17.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber17.AutoNumber = false;
            this.xtrDataNumber17.CharsList = "";
            this.xtrDataNumber17.ClearOnNew = true;
            this.xtrDataNumber17.DefaultValue = 0D;
            this.xtrDataNumber17.ExtraKeysCondition = null;
            this.xtrDataNumber17.FormatCostom = "#,##0.###";
            this.xtrDataNumber17.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber17.Id = "AssetsCards.xtrDataNumber17";
            this.xtrDataNumber17.IsNeeded = false;
            this.xtrDataNumber17.IsUnique = false;
            this.xtrDataNumber17.LabelAreaWidthTemplate = "";
            this.xtrDataNumber17.LabelTip = "";
            this.xtrDataNumber17.Location = new System.Drawing.Point(208, 78);
            this.xtrDataNumber17.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber17.MaxLength = 256;
            this.xtrDataNumber17.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber17.Name = "xtrDataNumber17";
            this.xtrDataNumber17.RelatedLabel = null;
            this.xtrDataNumber17.ReserveWord = "";
            this.xtrDataNumber17.SaveInField = "Rate_wp";
            this.xtrDataNumber17.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber17.TabIndex = 34;
            this.xtrDataNumber17.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber17.TextEditorWidth = 69;
            this.xtrDataNumber17.UseGroupStartNumber = false;
            this.xtrDataNumber17.Value = 0D;
            this.xtrDataNumber17.ValueEquation = "";
            this.xtrDataNumber17.Word = "";
            // 
            // xtrDataNumber18
            // 
            this.xtrDataNumber18.ActivateAltAction = false;
            this.xtrDataNumber18.AllowNegative = true;
            this.xtrDataNumber18.AllowPart = true;
            this.xtrDataNumber18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataNumber18.AutoNumber = false;
            this.xtrDataNumber18.CharsList = "";
            this.xtrDataNumber18.ClearOnNew = true;
            this.xtrDataNumber18.DefaultValue = 0D;
            this.xtrDataNumber18.ExtraKeysCondition = null;
            this.xtrDataNumber18.FormatCostom = "#,##0.###";
            this.xtrDataNumber18.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber18.Id = "AssetsCards.xtrDataNumber18";
            this.xtrDataNumber18.IsNeeded = false;
            this.xtrDataNumber18.IsUnique = false;
            this.xtrDataNumber18.LabelAreaWidthTemplate = "";
            this.xtrDataNumber18.LabelTip = "";
            this.xtrDataNumber18.Location = new System.Drawing.Point(208, 114);
            this.xtrDataNumber18.MaximumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber18.MaxLength = 256;
            this.xtrDataNumber18.MinimumSize = new System.Drawing.Size(75, 21);
            this.xtrDataNumber18.Name = "xtrDataNumber18";
            this.xtrDataNumber18.RelatedLabel = null;
            this.xtrDataNumber18.ReserveWord = "";
            this.xtrDataNumber18.SaveInField = "Rate_agp";
            this.xtrDataNumber18.Size = new System.Drawing.Size(75, 21);
            this.xtrDataNumber18.TabIndex = 33;
            this.xtrDataNumber18.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.xtrDataNumber18.TextEditorWidth = 69;
            this.xtrDataNumber18.UseGroupStartNumber = false;
            this.xtrDataNumber18.Value = 0D;
            this.xtrDataNumber18.ValueEquation = "";
            this.xtrDataNumber18.Word = "";
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrSearchData8.ClearOnNew = false;
            this.xtrSearchData8.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = "AssetsCards.xtrSearchData8";
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = "";
            this.xtrSearchData8.LabelTip = "";
            this.xtrSearchData8.Location = new System.Drawing.Point(288, 42);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = "xtrSearchData8";
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = "Crn_ep";
            this.xtrSearchData8.SearchAutoType = ICardType.Currency;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData8.Size = new System.Drawing.Size(135, 21);
            this.xtrSearchData8.TabIndex = 31;
            this.xtrSearchData8.Text = "...";
            this.xtrSearchData8.TextEditorWidth = 129;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = "";
            // 
            // SrhDefaultCurrency
            // 
            this.SrhDefaultCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhDefaultCurrency.ClearOnNew = false;
            this.SrhDefaultCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhDefaultCurrency.DefaultValue = "";
            this.SrhDefaultCurrency.Id = "AssetsCards.SrhDefaultCurrency";
            this.SrhDefaultCurrency.IsNeeded = false;
            this.SrhDefaultCurrency.IsUnique = false;
            this.SrhDefaultCurrency.LabelAreaWidthTemplate = "xxxxxxxxxxxxxxx";
            this.SrhDefaultCurrency.LabelText = "12T1Cur";
            this.SrhDefaultCurrency.LabelTip = "";
            this.SrhDefaultCurrency.Location = new System.Drawing.Point(17, 366);
            this.SrhDefaultCurrency.MaxLength = 256;
            this.SrhDefaultCurrency.Name = "SrhDefaultCurrency";
            this.SrhDefaultCurrency.RelatedLabel = null;
            this.SrhDefaultCurrency.SaveInField = "DefaultCurrency";
            this.SrhDefaultCurrency.SearchAutoType = ICardType.Currency;
            this.SrhDefaultCurrency.SearchCondition = "";
            this.SrhDefaultCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhDefaultCurrency.Size = new System.Drawing.Size(334, 21);
            this.SrhDefaultCurrency.TabIndex = 31;
            this.SrhDefaultCurrency.Text = "...";
            this.SrhDefaultCurrency.TextEditorWidth = 229;
            this.SrhDefaultCurrency.Value = "";
            this.SrhDefaultCurrency.ValueEquation = "";
            this.SrhDefaultCurrency.Word = "12T1Cur";
            // 
            // Tprc6
            // 
            this.Tprc6.ActivateAltAction = false;
            this.Tprc6.AllowNegative = true;
            this.Tprc6.AllowPart = true;
            this.Tprc6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc6.AutoNumber = false;
            this.Tprc6.CharsList = "";
            this.Tprc6.ClearOnNew = true;
            this.Tprc6.DefaultValue = 0D;
            this.Tprc6.ExtraKeysCondition = null;
            this.Tprc6.FormatCostom = "#,##0.###";
            this.Tprc6.FormatType = IFormatetype.Ammount;
            this.Tprc6.Id = "AssetsCards.Tprc6";
            this.Tprc6.IsNeeded = false;
            this.Tprc6.IsUnique = false;
            this.Tprc6.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Tprc6.LabelText = "Price 6";
            this.Tprc6.LabelTip = "";
            this.Tprc6.Location = new System.Drawing.Point(10, 186);
            this.Tprc6.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tprc6.MaxLength = 256;
            this.Tprc6.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tprc6.Name = "Tprc6";
            this.Tprc6.RelatedLabel = null;
            this.Tprc6.ReserveWord = "";
            this.Tprc6.SaveInField = "prc6";
            this.Tprc6.Size = new System.Drawing.Size(192, 21);
            this.Tprc6.TabIndex = 4;
            this.Tprc6.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tprc6.TextEditorWidth = 105;
            this.Tprc6.UseGroupStartNumber = false;
            this.Tprc6.Value = 0D;
            this.Tprc6.ValueEquation = "";
            this.Tprc6.Word = "Price 6";
            // 
            // Tprc5
            // 
            this.Tprc5.ActivateAltAction = false;
            this.Tprc5.AllowNegative = true;
            this.Tprc5.AllowPart = true;
            this.Tprc5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tprc5.AutoNumber = false;
            this.Tprc5.CharsList = "";
            this.Tprc5.ClearOnNew = true;
            this.Tprc5.DefaultValue = 0D;
            this.Tprc5.ExtraKeysCondition = null;
            this.Tprc5.FormatCostom = "#,##0.###";
            this.Tprc5.FormatType = IFormatetype.Ammount;
            this.Tprc5.Id = "AssetsCards.Tprc5";
            this.Tprc5.IsNeeded = false;
            this.Tprc5.IsUnique = false;
            this.Tprc5.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Tprc5.LabelText = "Price 5";
            this.Tprc5.LabelTip = "";
            this.Tprc5.Location = new System.Drawing.Point(10, 150);
            this.Tprc5.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tprc5.MaxLength = 256;
            this.Tprc5.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tprc5.Name = "Tprc5";
            this.Tprc5.RelatedLabel = null;
            this.Tprc5.ReserveWord = "";
            this.Tprc5.SaveInField = "prc5";
            this.Tprc5.Size = new System.Drawing.Size(192, 21);
            this.Tprc5.TabIndex = 3;
            this.Tprc5.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tprc5.TextEditorWidth = 105;
            this.Tprc5.UseGroupStartNumber = false;
            this.Tprc5.Value = 0D;
            this.Tprc5.ValueEquation = "";
            this.Tprc5.Word = "Price 5";
            // 
            // Tsc
            // 
            this.Tsc.ActivateAltAction = false;
            this.Tsc.AllowNegative = true;
            this.Tsc.AllowPart = true;
            this.Tsc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tsc.AutoNumber = false;
            this.Tsc.CharsList = "";
            this.Tsc.ClearOnNew = true;
            this.Tsc.DefaultValue = 0D;
            this.Tsc.ExtraKeysCondition = null;
            this.Tsc.FormatCostom = "#,##0.###";
            this.Tsc.FormatType = IFormatetype.Ammount;
            this.Tsc.Id = "AssetsCards.Tsc";
            this.Tsc.IsNeeded = false;
            this.Tsc.IsUnique = false;
            this.Tsc.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Tsc.LabelText = "Cost Price";
            this.Tsc.LabelTip = "";
            this.Tsc.Location = new System.Drawing.Point(10, 258);
            this.Tsc.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tsc.MaxLength = 256;
            this.Tsc.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tsc.Name = "Tsc";
            this.Tsc.RelatedLabel = null;
            this.Tsc.ReserveWord = "";
            this.Tsc.SaveInField = "sc";
            this.Tsc.Size = new System.Drawing.Size(192, 21);
            this.Tsc.TabIndex = 5;
            this.Tsc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tsc.TextEditorWidth = 105;
            this.Tsc.UseGroupStartNumber = false;
            this.Tsc.Value = 0D;
            this.Tsc.ValueEquation = "";
            this.Tsc.Word = "Cost Price";
            // 
            // Tep
            // 
            this.Tep.ActivateAltAction = false;
            this.Tep.AllowNegative = true;
            this.Tep.AllowPart = true;
            this.Tep.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tep.AutoNumber = false;
            this.Tep.CharsList = "";
            this.Tep.ClearOnNew = true;
            this.Tep.DefaultValue = 0D;
            this.Tep.ExtraKeysCondition = null;
            this.Tep.FormatCostom = "#,##0.###";
            this.Tep.FormatType = IFormatetype.Ammount;
            this.Tep.Id = "AssetsCards.Tep";
            this.Tep.IsNeeded = false;
            this.Tep.IsUnique = false;
            this.Tep.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Tep.LabelText = "End User Price";
            this.Tep.LabelTip = "";
            this.Tep.Location = new System.Drawing.Point(10, 42);
            this.Tep.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tep.MaxLength = 256;
            this.Tep.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tep.Name = "Tep";
            this.Tep.RelatedLabel = null;
            this.Tep.ReserveWord = "";
            this.Tep.SaveInField = "ep";
            this.Tep.Size = new System.Drawing.Size(192, 21);
            this.Tep.TabIndex = 2;
            this.Tep.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tep.TextEditorWidth = 105;
            this.Tep.UseGroupStartNumber = false;
            this.Tep.Value = 0D;
            this.Tep.ValueEquation = "";
            this.Tep.Word = "End User Price";
            // 
            // Twp
            // 
            this.Twp.ActivateAltAction = false;
            this.Twp.AllowNegative = true;
            this.Twp.AllowPart = true;
            this.Twp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Twp.AutoNumber = false;
            this.Twp.CharsList = "";
            this.Twp.ClearOnNew = true;
            this.Twp.DefaultValue = 0D;
            this.Twp.ExtraKeysCondition = null;
            this.Twp.FormatCostom = "#,##0.###";
            this.Twp.FormatType = IFormatetype.Ammount;
            this.Twp.Id = "AssetsCards.Twp";
            this.Twp.IsNeeded = false;
            this.Twp.IsUnique = false;
            this.Twp.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Twp.LabelText = "Wholesale Price";
            this.Twp.LabelTip = "";
            this.Twp.Location = new System.Drawing.Point(10, 78);
            this.Twp.MaximumSize = new System.Drawing.Size(233, 21);
            this.Twp.MaxLength = 256;
            this.Twp.MinimumSize = new System.Drawing.Size(100, 21);
            this.Twp.Name = "Twp";
            this.Twp.RelatedLabel = null;
            this.Twp.ReserveWord = "";
            this.Twp.SaveInField = "wp";
            this.Twp.Size = new System.Drawing.Size(192, 21);
            this.Twp.TabIndex = 1;
            this.Twp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Twp.TextEditorWidth = 105;
            this.Twp.UseGroupStartNumber = false;
            this.Twp.Value = 0D;
            this.Twp.ValueEquation = "";
            this.Twp.Word = "Wholesale Price";
            // 
            // Tagp
            // 
            this.Tagp.ActivateAltAction = false;
            this.Tagp.AllowNegative = true;
            this.Tagp.AllowPart = true;
            this.Tagp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tagp.AutoNumber = false;
            this.Tagp.CharsList = "";
            this.Tagp.ClearOnNew = true;
            this.Tagp.DefaultValue = 0D;
            this.Tagp.ExtraKeysCondition = null;
            this.Tagp.FormatCostom = "#,##0.###";
            this.Tagp.FormatType = IFormatetype.Ammount;
            this.Tagp.Id = "AssetsCards.Tagp";
            this.Tagp.IsNeeded = false;
            this.Tagp.IsUnique = false;
            this.Tagp.LabelAreaWidthTemplate = "xxxxxxxxxxxx";
            this.Tagp.LabelText = "Agent Price";
            this.Tagp.LabelTip = "";
            this.Tagp.Location = new System.Drawing.Point(10, 114);
            this.Tagp.MaximumSize = new System.Drawing.Size(233, 21);
            this.Tagp.MaxLength = 256;
            this.Tagp.MinimumSize = new System.Drawing.Size(100, 21);
            this.Tagp.Name = "Tagp";
            this.Tagp.RelatedLabel = null;
            this.Tagp.ReserveWord = "";
            this.Tagp.SaveInField = "agp";
            this.Tagp.Size = new System.Drawing.Size(192, 21);
            this.Tagp.TabIndex = 0;
            this.Tagp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.Tagp.TextEditorWidth = 105;
            this.Tagp.UseGroupStartNumber = false;
            this.Tagp.Value = 0D;
            this.Tagp.ValueEquation = "";
            this.Tagp.Word = "Agent Price";
            // 
            // separator3
            // 
            this.separator3.Id = "AssetsCards.separator3";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 4;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "AssetsCards.obdavoToggleButton1";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton1.MyGroupBox = this.GrPic;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "NavigationGroup";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton1.SmallImages"))))});
            this.obdavoToggleButton1.TabIndex = 7;
            this.obdavoToggleButton1.Text = "Picture";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "Picture";
            // 
            // GrPic
            // 
            this.GrPic.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPic.BackColor = System.Drawing.Color.Transparent;
            this.GrPic.Controls.Add(this.BtBrowse);
            this.GrPic.Controls.Add(this.enterImageData1);
            this.GrPic.Location = new System.Drawing.Point(125, 61);
            this.GrPic.Name = "GrPic";
            this.GrPic.RelatedControl = this.obdavoToggleButton1;
            this.GrPic.ReplasmentLabel = "";
            this.GrPic.Size = new System.Drawing.Size(651, 464);
            this.GrPic.TabIndex = 25;
            this.GrPic.TabStop = false;
            this.GrPic.Visible = false;
            this.GrPic.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "AssetsCards.BtBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(495, 18);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(134, 82);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 30;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(15, 18);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Image";
            this.enterImageData1.Size = new System.Drawing.Size(474, 428);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 29;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // separator1
            // 
            this.separator1.Id = "AssetsCards.separator1";
            this.separator1.Location = new System.Drawing.Point(2, 150);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 0;
            // 
            // AssetsCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 562);
            this.Controls.Add(this.GrPrices);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.TxCode);
            this.Controls.Add(this.TxLatinName);
            this.Controls.Add(this.TxItemName);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrTransactions);
            this.Controls.Add(this.GrPic);
            this.Name = "AssetsCards";
            this.SaveInTable = "Items";
            this.Text = "Assets Cards";
            this.Word = "Assets Cards";
            this.DataRecordLoaded += new System.EventHandler(this.AssetsCards_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.AssetsCards_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.AssetsCards_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.AssetsCards_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.AssetsCards_Shown);
            this.Controls.SetChildIndex(this.GrPic, 0);
            this.Controls.SetChildIndex(this.GrTransactions, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.TxItemName, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.GrPrices, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrTransactions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvTrans)).EndInit();
            this.GrPrices.ResumeLayout(false);
            this.GrPrices.PerformLayout();
            this.GrPic.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
