using Dalratra.Classes;
namespace Dalratra.Forms.Tools
{
    partial class FrmOptions
    {
        /// <summary>
        /// متغير المصمم المطلوب.
        /// </summary>

        #region Windows Form Designer generated code

        /// <summary>
        /// الطريقة المطلوبة لدعم المصمم - لا تعدل
        /// محتويات هذه الطريقة باستخدام محرر التعليمات البرمجية.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmOptions));
            this.ribbonTabPage1 = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            this.ribbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.GrAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtMessagesCategories = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoButton2 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.CmbCostPrice = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtGuidesFields = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TxNumEnd = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNumStart = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtPreviousYears = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtPrices = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TvLExption = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle4 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle4 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.SrhBalance = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhTrade = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel18 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel17 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel16 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel15 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.BtLcCtmz = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxLocCtmz = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.ChkMs = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbMiscellaneous = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.xtrEnterDataGrid1RowTextColCellStyle4 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BtOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.Nvg = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator3 = new Elegant.Ui.Separator();
            this.TbGeneral = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbProductsUnitsUsage = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtExecuteForUnit = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtSetExportLocation = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxExportLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbDesktopRefreshTime = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.BtFileInfo = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkUseEnterAsTab = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkHeaderOnFPage = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtUpdateLoc = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtCardImageSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtSetImagesLocation = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxDefUpdateFolder = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxImagesLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbFingerField = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbLang0 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.GrLock = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbDays = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.eDLockDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.CmbDateType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.ChkFinanceIsYear = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkManagePathFromServer = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkClassicDesktop = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkLocDate = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.eDCloseDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eDStartDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.TxFileName = new Dalratra.Controls.EnterData.EnterTextData();
            this.ChkAutoUpdate = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChlNotLock = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.separator5 = new Elegant.Ui.Separator();
            this.TbFormats = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrFormats = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.LpFR = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpFQ = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpFV = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TxtRplcWTab = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.ChkUseFormats = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkCollectRealValues = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbImageSize = new Dalratra.Controls.EnterData.EnterNumberData();
            this.CmbCardPic = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbPrintigsPic = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CRDate = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CNDate = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TxRF = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxQF = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxVF = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxRFrmt = new Dalratra.Controls.EnterData.EnterNumberData();
            this.TxQFrmt = new Dalratra.Controls.EnterData.EnterNumberData();
            this.TxVFrmt = new Dalratra.Controls.EnterData.EnterNumberData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xDcTD = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcTL = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcTS = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcPD = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.TxCompactBarcodeLeft = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxBalanceLeft = new Dalratra.Controls.EnterData.EnterTextData();
            this.xDcPL = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcPS = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcQD = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcQL = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDcQS = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel23 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xDCxBL = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.obdavoLabel22 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xDcBL = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xDCxBS = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xDcBS = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.separator4 = new Elegant.Ui.Separator();
            this.TbMessages = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrMessages = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkAskEveryTime = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkMessagesAreSame = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.mTv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.separator2 = new Elegant.Ui.Separator();
            this.TbDevices = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrDeviceManager = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxtDongleIP = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtOpenCash = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDvAdv = new Elegant.Ui.Button();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.GvDvc = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.CmbCustomerInterfacePort = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmbCashBoxPort = new Dalratra.Controls.EnterData.EnterComboData();
            this.ChkDongleIPIspublic = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.separator6 = new Elegant.Ui.Separator();
            this.TbFields = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrFields = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkRelateToBill = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.obdavoLabel21 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TvDefFindType = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.NmbSearchRecords = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Fv = new Dalratra.Controls.VSControls.StyledIconTreeView();
            this.obdavoLabel12 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.FvS = new Dalratra.Controls.VSControls.StyledIconTreeView();
            this.obdavoLabel13 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.ChkShowColor = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkLoadEquationsFields = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkSortResults = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkAutoSearchOnOpenning = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.obdavoLabel11 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.separator7 = new Elegant.Ui.Separator();
            this.TbMonitoring = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrMonitoring = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkStopTriggers = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkSencMode = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkMSaveInOtherDatabase = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.GrLevel = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.RdVNone = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.obdavoLabel10 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel9 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel8 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel14 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.RdMVeryHigh = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdMHigh = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdMMedium = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdVLow = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.RdMLow = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.separator8 = new Elegant.Ui.Separator();
            this.separator1 = new Elegant.Ui.Separator();
            this.BtExtraFields = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrExtraFields = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.spTabPagesControl1 = new Dalratra.Controls.ElnoRa.SpTabPagesControl();
            this.tabPage1 = new Dalratra.Controls.ElnoRa.SpTabPage();
            this.BtAddBillField = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TvBillExtraFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle3 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle3 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.tabPage2 = new Dalratra.Controls.ElnoRa.SpTabPage();
            this.BtAddBondField = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TvBondsExtraFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator9 = new Elegant.Ui.Separator();
            this.BtConsts = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrConsts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkOfflineOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.BtLcOfflineForSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxLcOfflineForSave = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtLcOfflineForRead = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxLcOfflineForRead = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.ChkOfflineForSave = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkOfflineForRead = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TvConsts = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator10 = new Elegant.Ui.Separator();
            this.BtTaxes = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrTax = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhTaxBlockCard = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtTaxPeriods = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtTaxFields = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtTaxMethods = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtSetTax = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbTax = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.separator11 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle3 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle2 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid2DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid2DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid2RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage1)).BeginInit();
            this.ribbonTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).BeginInit();
            this.GrAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvLExption)).BeginInit();
            this.Nvg.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDesktopRefreshTime)).BeginInit();
            this.GrLock.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.GrFormats.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xDcTD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcTL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcTS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcPD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcPL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcPS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcQD)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcQL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcQS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDCxBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcBL)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDCxBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xDcBS)).BeginInit();
            this.GrMessages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.mTv)).BeginInit();
            this.GrDeviceManager.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GvDvc)).BeginInit();
            this.GrFields.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvDefFindType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbSearchRecords)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.GrMonitoring.SuspendLayout();
            this.GrLevel.SuspendLayout();
            this.GrExtraFields.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvBillExtraFields)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvBondsExtraFields)).BeginInit();
            this.GrConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvConsts)).BeginInit();
            this.GrTax.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbonTabPage1
            // 
            this.ribbonTabPage1.Controls.Add(this.ribbonGroup1);
            this.ribbonTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonTabPage1.ForDatabase = false;
            this.ribbonTabPage1.Id = "1673506170";
            this.ribbonTabPage1.IsPublic = true;
            this.ribbonTabPage1.KeyTip = null;
            this.ribbonTabPage1.Location = new System.Drawing.Point(0, 0);
            this.ribbonTabPage1.MyPanel = null;
            this.ribbonTabPage1.Name = "RbnFirst";
            this.ribbonTabPage1.Size = new System.Drawing.Size(746, 101);
            this.ribbonTabPage1.TabIndex = 0;
            this.ribbonTabPage1.Text = "ريبون أول";
            this.ribbonTabPage1.Word = "ريبون أول";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Id = "40568246";
            this.ribbonGroup1.Location = new System.Drawing.Point(4, 3);
            this.ribbonGroup1.Name = "GrpControl";
            this.ribbonGroup1.Size = new System.Drawing.Size(20, 0);
            this.ribbonGroup1.TabIndex = 0;
            this.ribbonGroup1.Word = "";
            // 
            // GrAccounts
            // 
            this.GrAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAccounts.BackColor = System.Drawing.Color.Transparent;
            this.GrAccounts.Controls.Add(this.BtMessagesCategories);
            this.GrAccounts.Controls.Add(this.obdavoButton2);
            this.GrAccounts.Controls.Add(this.CmbCostPrice);
            this.GrAccounts.Controls.Add(this.BtGuidesFields);
            this.GrAccounts.Controls.Add(this.TxNumEnd);
            this.GrAccounts.Controls.Add(this.TxNumStart);
            this.GrAccounts.Controls.Add(this.BtPreviousYears);
            this.GrAccounts.Controls.Add(this.obdavoButton1);
            this.GrAccounts.Controls.Add(this.BtPrices);
            this.GrAccounts.Controls.Add(this.TvLExption);
            this.GrAccounts.Controls.Add(this.SrhBalance);
            this.GrAccounts.Controls.Add(this.SrhTrade);
            this.GrAccounts.Controls.Add(this.obdavoLabel18);
            this.GrAccounts.Controls.Add(this.obdavoLabel17);
            this.GrAccounts.Controls.Add(this.obdavoLabel16);
            this.GrAccounts.Controls.Add(this.obdavoLabel15);
            this.GrAccounts.Controls.Add(this.BtLcCtmz);
            this.GrAccounts.Controls.Add(this.TxLocCtmz);
            this.GrAccounts.Controls.Add(this.ChkMs);
            this.GrAccounts.Location = new System.Drawing.Point(175, 9);
            this.GrAccounts.Name = "GrAccounts";
            this.GrAccounts.RelatedControl = this.TbMiscellaneous;
            this.GrAccounts.ReplasmentLabel = "";
            this.GrAccounts.Size = new System.Drawing.Size(620, 494);
            this.GrAccounts.TabIndex = 11;
            this.GrAccounts.TabStop = false;
            this.GrAccounts.Visible = false;
            this.GrAccounts.Word = "";
            // 
            // BtMessagesCategories
            // 
            this.BtMessagesCategories.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtMessagesCategories.Id = "1673506246";
            this.BtMessagesCategories.Location = new System.Drawing.Point(15, 429);
            this.BtMessagesCategories.MyCommand = "";
            this.BtMessagesCategories.Name = "BtMessagesCategories";
            this.BtMessagesCategories.SecurityKey = null;
            this.BtMessagesCategories.Size = new System.Drawing.Size(243, 21);
            this.BtMessagesCategories.StartLocation = new System.Drawing.Point(0, 0);
            this.BtMessagesCategories.TabIndex = 56;
            this.BtMessagesCategories.Text = "تصنيفات الموردين";
            this.BtMessagesCategories.Word = "تصنيفات الموردين";
            this.BtMessagesCategories.Click += new System.EventHandler(this.BtMessagesCategories_Click);
            // 
            // obdavoButton2
            // 
            this.obdavoButton2.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton2.Id = "1673506366";
            this.obdavoButton2.Location = new System.Drawing.Point(15, 401);
            this.obdavoButton2.MyCommand = "";
            this.obdavoButton2.Name = "obdavoButton2";
            this.obdavoButton2.SecurityKey = null;
            this.obdavoButton2.Size = new System.Drawing.Size(243, 21);
            this.obdavoButton2.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton2.TabIndex = 56;
            this.obdavoButton2.Text = "تصنيفات العملاء";
            this.obdavoButton2.Word = "تصنيفات العملاء";
            this.obdavoButton2.Click += new System.EventHandler(this.obdavoButton2_Click);
            // 
            // CmbCostPrice
            // 
            this.CmbCostPrice.CharsList = "";
            this.CmbCostPrice.ClearOnNew = false;
            this.CmbCostPrice.DataValue = null;
            this.CmbCostPrice.DefaultValue = null;
            this.CmbCostPrice.DisplayMemberIsTerm = false;
            this.CmbCostPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCostPrice.DroppedDown = false;
            this.CmbCostPrice.Editable = false;
            this.CmbCostPrice.FormatInfo = null;
            this.CmbCostPrice.FormatString = "";
            this.CmbCostPrice.FormattingEnabled = false;
            this.CmbCostPrice.Id = "1673506382";
            this.CmbCostPrice.IsNeeded = false;
            this.CmbCostPrice.LabelAreaWidthTemplate = "سعر الصنف (للجرد-تعديلات صلاحية الجرد-الخ)";
            this.CmbCostPrice.LabelText = "نوع الأسعار";
            this.CmbCostPrice.Location = new System.Drawing.Point(6, 224);
            this.CmbCostPrice.Name = "mcmbUnitsUsage";
            this.CmbCostPrice.OrderField = "1";
            this.CmbCostPrice.ReserveWord = "";
            this.CmbCostPrice.SaveInField = "PriceType";
            this.CmbCostPrice.SearchCondition = "";
            this.CmbCostPrice.Size = new System.Drawing.Size(252, 21);
            this.CmbCostPrice.Sorted = false;
            this.CmbCostPrice.SourceStatement = "";
            this.CmbCostPrice.TabIndex = 55;
            this.CmbCostPrice.TextEditorWidth = 170;
            this.CmbCostPrice.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCostPrice.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCostPrice.Word = "نوع الأسعار";
            // 
            // BtGuidesFields
            // 
            this.BtGuidesFields.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtGuidesFields.Id = "1673506454";
            this.BtGuidesFields.Location = new System.Drawing.Point(15, 373);
            this.BtGuidesFields.MyCommand = "";
            this.BtGuidesFields.Name = "BtGuidesFields";
            this.BtGuidesFields.SecurityKey = null;
            this.BtGuidesFields.Size = new System.Drawing.Size(243, 21);
            this.BtGuidesFields.StartLocation = new System.Drawing.Point(0, 0);
            this.BtGuidesFields.TabIndex = 54;
            this.BtGuidesFields.Text = "المسؤولين عن التعليمات";
            this.BtGuidesFields.Word = "المسؤولين عن التعليمات";
            this.BtGuidesFields.Click += new System.EventHandler(this.BtGuidesFields_Click);
            // 
            // TxNumEnd
            // 
            this.TxNumEnd.ActivateAltAction = false;
            this.TxNumEnd.CharsList = "";
            this.TxNumEnd.ClearOnNew = true;
            this.TxNumEnd.Id = "1673506512";
            this.TxNumEnd.IsNeeded = false;
            this.TxNumEnd.IsUnique = false;
            this.TxNumEnd.LabelAreaWidthTemplate = "أقصى عدد للسجالت (للبحث الموسع)";
            this.TxNumEnd.LabelText = "العدد (نهاية)";
            this.TxNumEnd.LabelTip = "";
            this.TxNumEnd.Location = new System.Drawing.Point(6, 191);
            this.TxNumEnd.MaxLength = 256;
            this.TxNumEnd.Name = "TxNumEnd";
            this.TxNumEnd.RelatedLabel = null;
            this.TxNumEnd.ReserveWord = "";
            this.TxNumEnd.SaveInField = "";
            this.TxNumEnd.Size = new System.Drawing.Size(253, 21);
            this.TxNumEnd.TabIndex = 53;
            this.TxNumEnd.TextEditorWidth = 141;
            this.TxNumEnd.ValueEquation = "";
            this.TxNumEnd.Word = "العدد (نهاية)";
            // 
            // TxNumStart
            // 
            this.TxNumStart.ActivateAltAction = false;
            this.TxNumStart.CharsList = "";
            this.TxNumStart.ClearOnNew = true;
            this.TxNumStart.Id = "1673506552";
            this.TxNumStart.IsNeeded = false;
            this.TxNumStart.IsUnique = false;
            this.TxNumStart.LabelAreaWidthTemplate = "أقصى عدد للسجالت (للبحث الموسع)";
            this.TxNumStart.LabelText = "العدد (بداية)";
            this.TxNumStart.LabelTip = "";
            this.TxNumStart.Location = new System.Drawing.Point(6, 165);
            this.TxNumStart.MaxLength = 256;
            this.TxNumStart.Name = "TxNumStart";
            this.TxNumStart.RelatedLabel = null;
            this.TxNumStart.ReserveWord = "";
            this.TxNumStart.SaveInField = "";
            this.TxNumStart.Size = new System.Drawing.Size(253, 21);
            this.TxNumStart.TabIndex = 52;
            this.TxNumStart.TextEditorWidth = 135;
            this.TxNumStart.ValueEquation = "";
            this.TxNumStart.Word = "العدد (بداية)";
            // 
            // BtPreviousYears
            // 
            this.BtPreviousYears.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPreviousYears.Id = "1673506600";
            this.BtPreviousYears.Location = new System.Drawing.Point(15, 345);
            this.BtPreviousYears.MyCommand = "";
            this.BtPreviousYears.Name = "BtPreviousYears";
            this.BtPreviousYears.SecurityKey = null;
            this.BtPreviousYears.Size = new System.Drawing.Size(243, 21);
            this.BtPreviousYears.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPreviousYears.TabIndex = 50;
            this.BtPreviousYears.Text = "قوائم السنوات السابقة";
            this.BtPreviousYears.Word = "قوائم السنوات السابقة";
            this.BtPreviousYears.Click += new System.EventHandler(this.BtPreviousYears_Click);
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "1673506678";
            this.obdavoButton1.Location = new System.Drawing.Point(15, 317);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.SecurityKey = null;
            this.obdavoButton1.Size = new System.Drawing.Size(243, 21);
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 50;
            this.obdavoButton1.Text = "المسؤولين عن متابعة استحقاق العملاء";
            this.obdavoButton1.Word = "المسؤولين عن متابعة استحقاق العملاء";
            this.obdavoButton1.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // BtPrices
            // 
            this.BtPrices.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPrices.Id = "1673506712";
            this.BtPrices.Location = new System.Drawing.Point(15, 289);
            this.BtPrices.MyCommand = "";
            this.BtPrices.Name = "BtPrices";
            this.BtPrices.SecurityKey = null;
            this.BtPrices.Size = new System.Drawing.Size(243, 21);
            this.BtPrices.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPrices.TabIndex = 49;
            this.BtPrices.Text = "تشكيل أسعار التسعيرات (السعر فقط)";
            this.BtPrices.Word = "تشكيل أسعار التسعيرات (السعر فقط)";
            this.BtPrices.Click += new System.EventHandler(this.BtPrices_Click);
            // 
            // TvLExption
            // 
            this.TvLExption.AfectRowSaveEvent = false;
            this.TvLExption.AllowAddRows = true;
            this.TvLExption.AllowDeleteRows = true;
            this.TvLExption.AllowRemoveSeparateCol = true;
            this.TvLExption.AllowUserToSortData = true;
            this.TvLExption.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvLExption.AutoLoadData = true;
            this.TvLExption.AutoRecalculate = true;
            this.TvLExption.AutoSaveData = true;
            this.TvLExption.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvLExption.BackColorOddRows = System.Drawing.Color.White;
            this.TvLExption.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard3D;
            this.TvLExption.ClearOnNew = true;
            this.TvLExption.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvLExption.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvLExption.CurrencyField = "";
            this.TvLExption.CustomShowSource = "";
            this.TvLExption.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle4;
            this.TvLExption.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle4;
            this.TvLExption.EndEditByArrows = true;
            this.TvLExption.Header.Height = 20;
            this.TvLExption.IsNeeded = true;
            this.TvLExption.Location = new System.Drawing.Point(265, 304);
            this.TvLExption.MainField = "";
            this.TvLExption.MinRowsCount = 25;
            this.TvLExption.Name = "TvLExption";
            this.TvLExption.NeedToSetChange = true;
            this.TvLExption.ProcessEnter = false;
            this.TvLExption.ProcessTab = false;
            this.TvLExption.RecordGuideField = "";
            this.TvLExption.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowOnly;
            this.TvLExption.SaveinTable = "";
            this.TvLExption.ShowControlsInAllCells = false;
            this.TvLExption.ShowNumbers = true;
            this.TvLExption.ShowUnifyWidthMenu = true;
            this.TvLExption.Size = new System.Drawing.Size(345, 180);
            this.TvLExption.TabIndex = 46;
            this.TvLExption.UniqueRowKey = false;
            this.TvLExption.UseProgramStyle = true;
            this.TvLExption.WindowKey = "";
            this.TvLExption.Word = "";
            // 
            // SrhBalance
            // 
            this.SrhBalance.ClearOnNew = false;
            this.SrhBalance.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBalance.DefaultValue = "";
            this.SrhBalance.Id = "1673506732";
            this.SrhBalance.IsNeeded = true;
            this.SrhBalance.IsUnique = false;
            this.SrhBalance.LabelAreaWidthTemplate = "";
            this.SrhBalance.LabelTip = "";
            this.SrhBalance.Location = new System.Drawing.Point(14, 137);
            this.SrhBalance.MaxLength = 256;
            this.SrhBalance.Name = "SrhCash";
            this.SrhBalance.RelatedLabel = null;
            this.SrhBalance.SaveInField = "AccCashLoc";
            this.SrhBalance.SearchAutoType = ICardType.ClosingAccounts;
            this.SrhBalance.SearchCondition = "";
            this.SrhBalance.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBalance.Size = new System.Drawing.Size(210, 21);
            this.SrhBalance.TabIndex = 45;
            this.SrhBalance.Text = "SrhCash";
            this.SrhBalance.TextEditorWidth = 204;
            this.SrhBalance.Value = "";
            this.SrhBalance.ValueEquation = "";
            this.SrhBalance.Word = "";
            // 
            // SrhTrade
            // 
            this.SrhTrade.ClearOnNew = false;
            this.SrhTrade.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhTrade.DefaultValue = "";
            this.SrhTrade.Id = "1673506778";
            this.SrhTrade.IsNeeded = true;
            this.SrhTrade.IsUnique = false;
            this.SrhTrade.LabelAreaWidthTemplate = "";
            this.SrhTrade.LabelTip = "";
            this.SrhTrade.Location = new System.Drawing.Point(14, 90);
            this.SrhTrade.MaxLength = 256;
            this.SrhTrade.Name = "SrhTrade";
            this.SrhTrade.RelatedLabel = null;
            this.SrhTrade.SaveInField = "";
            this.SrhTrade.SearchAutoType = ICardType.ClosingAccounts;
            this.SrhTrade.SearchCondition = "";
            this.SrhTrade.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhTrade.Size = new System.Drawing.Size(210, 21);
            this.SrhTrade.TabIndex = 45;
            this.SrhTrade.Text = "SrhCash";
            this.SrhTrade.TextEditorWidth = 204;
            this.SrhTrade.Value = "";
            this.SrhTrade.ValueEquation = "";
            this.SrhTrade.Word = "";
            // 
            // obdavoLabel18
            // 
            this.obdavoLabel18.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel18.AutoSize = false;
            this.obdavoLabel18.Id = "1673506818";
            this.obdavoLabel18.Location = new System.Drawing.Point(268, 282);
            this.obdavoLabel18.Name = "obdavoLabel18";
            this.obdavoLabel18.Size = new System.Drawing.Size(278, 20);
            this.obdavoLabel18.TabIndex = 44;
            this.obdavoLabel18.Text = "مستثنيات التجميد على مستوى الأفلام";
            this.obdavoLabel18.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel18.Word = "مستثنيات التجميد على مستوى الأفلام";
            // 
            // obdavoLabel17
            // 
            this.obdavoLabel17.AutoSize = false;
            this.obdavoLabel17.Id = "1673506860";
            this.obdavoLabel17.Location = new System.Drawing.Point(6, 115);
            this.obdavoLabel17.Name = "obdavoLabel17";
            this.obdavoLabel17.Size = new System.Drawing.Size(210, 20);
            this.obdavoLabel17.TabIndex = 44;
            this.obdavoLabel17.Text = "حساب العملة البديلة";
            this.obdavoLabel17.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel17.Word = "حساب العملة البديلة";
            // 
            // obdavoLabel16
            // 
            this.obdavoLabel16.AutoSize = false;
            this.obdavoLabel16.Id = "1673506902";
            this.obdavoLabel16.Location = new System.Drawing.Point(6, 68);
            this.obdavoLabel16.Name = "obdavoLabel16";
            this.obdavoLabel16.Size = new System.Drawing.Size(210, 20);
            this.obdavoLabel16.TabIndex = 44;
            this.obdavoLabel16.Text = "فروقات القطع";
            this.obdavoLabel16.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel16.Word = "فروقات القطع";
            // 
            // obdavoLabel15
            // 
            this.obdavoLabel15.AutoSize = false;
            this.obdavoLabel15.Id = "1673506936";
            this.obdavoLabel15.Location = new System.Drawing.Point(7, 17);
            this.obdavoLabel15.Name = "obdavoLabel15";
            this.obdavoLabel15.Size = new System.Drawing.Size(188, 20);
            this.obdavoLabel15.TabIndex = 44;
            this.obdavoLabel15.Text = "حساب العملة المحلية";
            this.obdavoLabel15.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel15.Word = "حساب العملة المحلية";
            // 
            // BtLcCtmz
            // 
            this.BtLcCtmz.Id = "1673507006";
            this.BtLcCtmz.Location = new System.Drawing.Point(199, 15);
            this.BtLcCtmz.MyCommand = FormCommand.None;
            this.BtLcCtmz.Name = "BtLcCtmz";
            this.BtLcCtmz.PauseEvent = false;
            this.BtLcCtmz.Size = new System.Drawing.Size(59, 24);
            this.BtLcCtmz.TabIndex = 43;
            this.BtLcCtmz.Text = "تنسيق";
            this.BtLcCtmz.Word = "تنسيق";
            this.BtLcCtmz.Click += new System.EventHandler(this.BtLcCtmz_Click);
            // 
            // TxLocCtmz
            // 
            this.TxLocCtmz.ActivateAltAction = false;
            this.TxLocCtmz.CharsList = "";
            this.TxLocCtmz.ClearOnNew = true;
            this.TxLocCtmz.Id = "1673507022";
            this.TxLocCtmz.IsNeeded = false;
            this.TxLocCtmz.IsUnique = false;
            this.TxLocCtmz.LabelAreaWidthTemplate = "";
            this.TxLocCtmz.LabelTip = "";
            this.TxLocCtmz.Location = new System.Drawing.Point(11, 43);
            this.TxLocCtmz.MaxLength = 256;
            this.TxLocCtmz.Name = "TxLocCtmz";
            this.TxLocCtmz.RelatedLabel = null;
            this.TxLocCtmz.ReserveWord = "";
            this.TxLocCtmz.SaveInField = "";
            this.TxLocCtmz.Size = new System.Drawing.Size(247, 21);
            this.TxLocCtmz.TabIndex = 42;
            this.TxLocCtmz.TextEditorWidth = 241;
            this.TxLocCtmz.ValueEquation = "";
            this.TxLocCtmz.Word = "";
            // 
            // ChkMs
            // 
            this.ChkMs.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkMs.CheckBoxes = true;
            this.ChkMs.DefaultValue = new string[0];
            this.ChkMs.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkMs.LineAfter = -1;
            this.ChkMs.LineBefore = -1;
            this.ChkMs.Location = new System.Drawing.Point(265, 19);
            this.ChkMs.Name = "mChkTpAccLst";
            this.ChkMs.RightToLeftLayout = true;
            this.ChkMs.SaveInField = "";
            this.ChkMs.ShowItemToolTips = true;
            this.ChkMs.Size = new System.Drawing.Size(345, 259);
            this.ChkMs.TabIndex = 41;
            this.ChkMs.UseCompatibleStateImageBehavior = false;
            this.ChkMs.Value = "";
            this.ChkMs.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkMs.View = System.Windows.Forms.View.Details;
            this.ChkMs.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ChkMs_ItemChecked);
            // 
            // TbMiscellaneous
            // 
            this.TbMiscellaneous.Id = "1673507098";
            this.TbMiscellaneous.Location = new System.Drawing.Point(2, 231);
            this.TbMiscellaneous.MyGroupBox = this.GrAccounts;
            this.TbMiscellaneous.Name = "ToggleButton3";
            this.TbMiscellaneous.RadioGroupName = "Basics";
            this.TbMiscellaneous.Size = new System.Drawing.Size(152, 28);
            this.TbMiscellaneous.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("TbMiscellaneous.SmallImages"))))});
            this.TbMiscellaneous.TabIndex = 3;
            this.TbMiscellaneous.Text = "حسابات النظام";
            this.TbMiscellaneous.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbMiscellaneous.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbMiscellaneous.Word = "حسابات النظام";
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.BackColor = System.Drawing.SystemColors.Control;
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "1673510812";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(575, 508);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.SecurityKey = null;
            this.BtCancel.Size = new System.Drawing.Size(108, 44);
            this.BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages"))))});
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 9;
            this.BtCancel.Text = "تراجع";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "تراجع";
            // 
            // BtOK
            // 
            this.BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtOK.Id = "1673510856";
            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.Location = new System.Drawing.Point(690, 508);
            this.BtOK.MyCommand = "";
            this.BtOK.Name = "BtOK";
            this.BtOK.SecurityKey = null;
            this.BtOK.Size = new System.Drawing.Size(108, 44);
            this.BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages"))))});
            this.BtOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BtOK.TabIndex = 8;
            this.BtOK.Text = "موافق";
            this.BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtOK.Word = "موافق";
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // Nvg
            // 
            this.Nvg.BackColor = System.Drawing.Color.Transparent;
            this.Nvg.Controls.Add(this.separator3);
            this.Nvg.Controls.Add(this.TbGeneral);
            this.Nvg.Controls.Add(this.separator5);
            this.Nvg.Controls.Add(this.TbFormats);
            this.Nvg.Controls.Add(this.separator4);
            this.Nvg.Controls.Add(this.TbMessages);
            this.Nvg.Controls.Add(this.separator2);
            this.Nvg.Controls.Add(this.TbDevices);
            this.Nvg.Controls.Add(this.separator6);
            this.Nvg.Controls.Add(this.TbFields);
            this.Nvg.Controls.Add(this.separator7);
            this.Nvg.Controls.Add(this.TbMonitoring);
            this.Nvg.Controls.Add(this.separator8);
            this.Nvg.Controls.Add(this.TbMiscellaneous);
            this.Nvg.Controls.Add(this.separator1);
            this.Nvg.Controls.Add(this.BtExtraFields);
            
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }

        #endregion
    }
}
