namespace Dalratra.Forms.Inherits
{
    #region << Using >>
    using System.Windows.Forms;
    using Elegant.Ui;
    using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
    using Dalratra.Controls.Report.ForFastReport;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Forms.Tools.HTMLPrint;
    #endregion

    public partial class FinalReport : Dalratra.Controls.Forms.XtraForm
    {
        #region İlkleme

        /// <summary>
        /// Creates all controls and suspends layout; setup continues in InitializeComponentPart2
        /// through Part5, in order.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources =
                new System.ComponentModel.ComponentResourceManager(typeof(FinalReport));
            RbMainBt = new ObdavoRibbon();
            applicationMenu1 = new ObdavoApplicationMenu();
            BtSave = new ObdavoRibbonDropDown();
            applicationMenuRightPanePopupMenu1 = new ObdavoApplicationMenuRightPanePopupMenu();
            button1 = new Elegant.Ui.Button();
            BtPreview = new ObdavoButton();
            separator1 = new Separator();
            BtSaveReport = new ObdavoButton();
            BtClose = new ObdavoButton();
            TbPreview = new ObdavoRibbonTabPage();
            obdavoRibbonGroup1 = new ObdavoRibbonGroup();
            BtView = new ObdavoButton();
            Preview = new ObdavoRibbonGroup();
            tranparentPanel1 = new Dalratra.Controls.ForProgram.TranparentPanel();
            CmbFooter = new Dalratra.Controls.EnterData.EnterComboData();
            BtViewImg = new Elegant.Ui.Button();
            BtAlImgFar = new Elegant.Ui.Button();
            BtAlImgNear = new Elegant.Ui.Button();
            BtAlImgMiddle = new Elegant.Ui.Button();
            BtDelete = new Elegant.Ui.Button();
            BtImg = new Dalratra.Controls.Report.DesignCard.XtrImgButton();
            UdZoom = new ObdavoNumeric();
            UdPages = new ObdavoNumeric();
            TxRecord = new Elegant.Ui.TextBox();
            PPrev = new Dalratra.Controls.VSControls.TransparentButton();
            PNext = new Dalratra.Controls.VSControls.TransparentButton();
            CmbLineType = new Dalratra.Controls.EnterData.EnterComboData();
            TxWaterMark = new Dalratra.Controls.EnterData.EnterTextData();
            button2 = new Elegant.Ui.Button();
            BtPrint = new Elegant.Ui.Button();
            ChkColored = new XtrCheckBox();
            ChkAll = new XtrCheckBox();
            PnlView = new ObdavoPanel();
            TbReport = new ObdavoRibbonTabPage();
            RgRefresh = new ObdavoRibbonGroup();
            BtLoad = new ObdavoButton();
            BtCancel = new ObdavoButton();
            obdavoRibbonGroup5 = new ObdavoRibbonGroup();
            tranparentPanel4 = new Dalratra.Controls.ForProgram.TranparentPanel();
            obdavoLabel1 = new ObdavoLabel();
            tranparentPanel5 = new Dalratra.Controls.ForProgram.TranparentPanel();
            TxFind = new ObdavoTextBox();
            obdavoRibbonGroup3 = new ObdavoRibbonGroup();
            tranparentPanel3 = new Dalratra.Controls.ForProgram.TranparentPanel();
            CmbOpCat = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            tranparentPanel2 = new Dalratra.Controls.ForProgram.TranparentPanel();
            CmbCurOptions = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtSaveOptions = new ObdavoButton();
            BtSaveOptionsAS = new ObdavoButton();
            BtDeleteSavedOptions = new ObdavoButton();
            BtSetDefault = new ObdavoButton();
            BtAddField = new ObdavoButton();
            BtAddToGroup = new ObdavoButton();
            RgExtra = new ObdavoRibbonGroup();
            ChkTotals = new XtrCheckBox();
            ChkLabels = new XtrCheckBox();
            obdavoRibbonGroup2 = new ObdavoRibbonGroup();
            BtFontColor = new Dalratra.Controls.XtraControls.FontColorChanger();
            BtBackColor = new Dalratra.Controls.XtraControls.BackColorChanger();
            BtViewColors = new ObdavoButton();
            PnlMain = new ObdavoPanel();
            obdavoPanel1 = new ObdavoPanel();
            PnlReport = new ObdavoPanel();
            eTv = new Dalratra.Controls.ViewData.ObdavoReportGrid();
            obdavoStatusBar1 = new ObdavoStatusBar();
            statusBarNotificationsArea1 = new StatusBarNotificationsArea();
            statusBarPane2 = new StatusBarPane();
            Prg = new Elegant.Ui.ProgressBar();
            statusBarControlsArea1 = new StatusBarControlsArea();
            statusBarPane3 = new StatusBarPane();
            Lpdng = new Elegant.Ui.Label();
            TabMain = new XtrTabPanel();
            TbLst = new XtrAnderControlList();
            TbConsts = new XtrAnderControl();
            CmbStart = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            EDFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            EDToDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            TbMoreOptions = new XtrAnderControl();
            TbFields = new XtrAnderControl();
            ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            TbSources = new XtrAnderControl();
            ChkReportSources = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            TbOptions = new XtrAnderControl();
            ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            GrOthers = new XtrAnderControl();
            xtrAnderControlList1 = new XtrAnderControlList();
            TbConditions = new XtrAnderControl();
            Spp = new Dalratra.Forms.Reports.Controls.SpReportConditionBuilder();
            TbPrinting = new XtrAnderControl();
            NmbTextBorder = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            DrpLines = new Dalratra.Controls.GenaralControls.SpDropDown();
            TxtPMiddle = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            TxtPFar = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            TxPNear = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ChkPrintOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            TbPrintTemplates = new ObdavoRibbonTabPage();
            obdavoRibbonGroup6 = new ObdavoRibbonGroup();
            BtViewTemplate = new ObdavoButton();
            obdavoButton1 = new ObdavoButton();
            BtImportFastTemplate = new ObdavoButton();
            BtFastPaperSetup = new ObdavoButton();
            BtFastDesign = new ObdavoButton();
            tranparentPanel6 = new Dalratra.Controls.ForProgram.TranparentPanel();
            CmbFastTemplates = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtSetAsDefault = new ObdavoButton();
            BtSaveFastTemplate = new ObdavoButton();
            BtDeleteFastTemplate = new ObdavoButton();
            BtSaveCurrentTemplate = new ObdavoButton();
            BtPrintTemplate = new ObdavoButton();
            Fv = new FastPreview();
            TbSettings = new ObdavoRibbonTabPage();
            GrSettings = new ObdavoRibbonGroup();
            BtSaveSet = new ObdavoButton();
            GBx = new ObdavoGroupBox();
            ribbonTabPage1 = new ObdavoRibbonTabPage();
            ribbonGroup1 = new ObdavoRibbonGroup();
            BtDesView = new ObdavoButton();
            tranparentPanel8 = new Dalratra.Controls.ForProgram.TranparentPanel();
            CmbPrint = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtNew = new ObdavoButton();
            BtDesign = new ObdavoButton();
            BtDesDelete = new ObdavoButton();
            BtImport = new ObdavoButton();
            BtExport = new ObdavoButton();
            BtDesPrint = new ObdavoButton();
            BtImportTemplate = new ObdavoButton();
            Hv = new HTMLPreview();
            TBCustomize = new ObdavoRibbonTabPage();
            obdavoRibbonGroup4 = new ObdavoRibbonGroup();
            BtSaveCustomize = new ObdavoButton();
            GrpCustomize = new ObdavoGroupBox();
            obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            obdavoGroupBox1 = new ObdavoGroupBox();
            obdavoGroupBox2 = new ObdavoGroupBox();
            TvReportFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            ribbonTabPage2 = new ObdavoRibbonTabPage();
            ribbonGroup2 = new ObdavoRibbonGroup();
            BtExlAttach = new ObdavoButton();
            tranparentPanel7 = new Dalratra.Controls.ForProgram.TranparentPanel();
            xtrDataCombo4 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            obdavoButton3 = new ObdavoButton();
            obdavoButton4 = new ObdavoButton();
            obdavoButton5 = new ObdavoButton();
            obdavoButton6 = new ObdavoButton();
            obdavoButton7 = new ObdavoButton();
            obdavoButton9 = new ObdavoButton();
            GrExlExport = new ObdavoGroupBox();
            TbPivotTable = new ObdavoRibbonTabPage();
            obdavoRibbonGroup7 = new ObdavoRibbonGroup();
            BtViewPivot = new ObdavoButton();
            BtPrintPivot = new ObdavoButton();
            GrPivotTable = new ObdavoPanel();
            xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            formFrameSkinner = new FormFrameSkinner();
            Cntx = new Dalratra.Controls.VSControls.ObdavoContexMenuStrip();
            toolStripMenuItem1 = new ToolStripMenuItem();
            obdavoToolStripItem1 = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            Tlp = new ToolTip(this.components);

            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(applicationMenuRightPanePopupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TbPreview)).BeginInit();
            TbPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup1)).BeginInit();
            obdavoRibbonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(Preview)).BeginInit();
            Preview.SuspendLayout();
            tranparentPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(UdZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(UdPages)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TbReport)).BeginInit();
            TbReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(RgRefresh)).BeginInit();
            RgRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup5)).BeginInit();
            obdavoRibbonGroup5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup3)).BeginInit();
            obdavoRibbonGroup3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(RgExtra)).BeginInit();
            RgExtra.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup2)).BeginInit();
            obdavoRibbonGroup2.SuspendLayout();
            PnlMain.SuspendLayout();
            obdavoPanel1.SuspendLayout();
            PnlReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(eTv)).BeginInit();
            eTv.SuspendLayout();
            obdavoStatusBar1.SuspendLayout();
            statusBarNotificationsArea1.SuspendLayout();
            statusBarPane2.SuspendLayout();
            statusBarControlsArea1.SuspendLayout();
            statusBarPane3.SuspendLayout();
            TabMain.SuspendLayout();
            TbLst.SuspendLayout();
            TbConsts.SuspendLayout();
            TbFields.SuspendLayout();
            TbSources.SuspendLayout();
            TbOptions.SuspendLayout();
            GrOthers.SuspendLayout();
            xtrAnderControlList1.SuspendLayout();
            TbConditions.SuspendLayout();
            TbPrinting.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(NmbTextBorder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(TbPrintTemplates)).BeginInit();
            TbPrintTemplates.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup6)).BeginInit();
            obdavoRibbonGroup6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TbSettings)).BeginInit();
            TbSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(GrSettings)).BeginInit();
            GrSettings.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ribbonTabPage1)).BeginInit();
            ribbonTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ribbonGroup1)).BeginInit();
            ribbonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TBCustomize)).BeginInit();
            TBCustomize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup4)).BeginInit();
            obdavoRibbonGroup4.SuspendLayout();
            GrpCustomize.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoSplitContainer1)).BeginInit();
            obdavoSplitContainer1.Panel1.SuspendLayout();
            obdavoSplitContainer1.Panel2.SuspendLayout();
            obdavoSplitContainer1.SuspendLayout();
            obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TvReportFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(ribbonTabPage2)).BeginInit();
            ribbonTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(ribbonGroup2)).BeginInit();
            ribbonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TbPivotTable)).BeginInit();
            TbPivotTable.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(obdavoRibbonGroup7)).BeginInit();
            obdavoRibbonGroup7.SuspendLayout();
            Cntx.SuspendLayout();
            this.SuspendLayout();

            // 
            // RbMainBt
            // 
            RbMainBt.ApplicationButtonAccessibleDescription = null;
            RbMainBt.ApplicationButtonAccessibleName = null;
            RbMainBt.ApplicationButtonAnimationEnabled = false;
            RbMainBt.ApplicationButtonKeyTip = Crd.Dec(32484);
            RbMainBt.ApplicationButtonPopup = applicationMenu1;
            RbMainBt.ApplicationButtonVisible = false;
            RbMainBt.CurrentTabPage = TbPrintTemplates;
            RbMainBt.Dock = DockStyle.Top;
            RbMainBt.HelpButtonAccessibleDescription = null;
            RbMainBt.HelpButtonAccessibleName = null;
            RbMainBt.Id = Crd.Dec(407930);
            RbMainBt.Location = new System.Drawing.Point(0, 0);
            RbMainBt.MinimizeButtonAccessibleDescription = null;
            RbMainBt.MinimizeButtonAccessibleName = null;
            RbMainBt.MinimizeButtonVisible = false;
            RbMainBt.Name = Crd.Dec(295648);
            RbMainBt.Size = new System.Drawing.Size(1292, 153);
            RbMainBt.TabIndex = 5;
            RbMainBt.TabPages.AddRange(new RibbonTabPage[]
                {TbReport, TbPreview, TbPrintTemplates, TbSettings, ribbonTabPage1, TBCustomize, ribbonTabPage2, TbPivotTable});
            RbMainBt.Text = Crd.Dec(32566);
            RbMainBt.CurrentTabPageChanged += RbMainBt_CurrentTabPageChanged;
            RbMainBt.SizeChanged += RbMainBt_SizeChanged;

            // 
            // applicationMenu1
            // 
            applicationMenu1.ContentMinimumHeight = 0;
            applicationMenu1.ExitButtonAccessibleDescription = null;
            applicationMenu1.ExitButtonAccessibleName = null;
            applicationMenu1.ExitButtonCommandName = null;
            applicationMenu1.Items.AddRange(new System.Windows.Forms.Control[] {BtSave, BtPreview, separator1, BtSaveReport, BtClose});
            applicationMenu1.OptionsButtonAccessibleDescription = null;
            applicationMenu1.OptionsButtonAccessibleName = null;
            applicationMenu1.OptionsButtonCommandName = null;
            applicationMenu1.OptionsButtonVisible = false;
            applicationMenu1.PlacementMode = PopupPlacementMode.Top;
            applicationMenu1.Size = new System.Drawing.Size(100, 300);
            applicationMenu1.SizeToContentMode = SizeToContentMode.Width;
            applicationMenu1.ExitButtonClick += applicationMenu1_ExitButtonClick;
            applicationMenu1.Showing += applicationMenu1_Showing;
            // 
            // BtSave
            // 
            BtSave.Id = Crd.Dec(408006);
            BtSave.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(391794)))))
                });
            BtSave.Location = new System.Drawing.Point(0, 0);
            BtSave.Name = Crd.Dec(94766);
            BtSave.Popup = applicationMenuRightPanePopupMenu1;
            BtSave.Size = new System.Drawing.Size(156, 41);
            BtSave.TabIndex = 2;
            BtSave.Text = Crd.Dec(33198);
            BtSave.TogglePopupByClickWhenOpen = false;
            BtSave.Word = Crd.Dec(247180);
            // 
            // applicationMenuRightPanePopupMenu1
            // 
            applicationMenuRightPanePopupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {button1});
            applicationMenuRightPanePopupMenu1.PlacementMode = PopupPlacementMode.Right;
            applicationMenuRightPanePopupMenu1.Size = new System.Drawing.Size(100, 100);
            // 
            // button1
            // 
            button1.Id = Crd.Dec(408082);
            button1.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(33688)))))
                });
            button1.Location = new System.Drawing.Point(2, 2);
            button1.Name = Crd.Dec(33776);
            button1.Size = new System.Drawing.Size(296, 62);
            button1.TabIndex = 2;
            button1.Text = Crd.Dec(229922);
            button1.Click += button1_Click;

            // 
            // BtPreview
            // 
            BtPreview.CommandType = CommandType.None;
            BtPreview.Id = Crd.Dec(408158);
            BtPreview.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(392000)))))
                });
            BtPreview.Location = new System.Drawing.Point(0, 41);
            BtPreview.MyCommand = "";
            BtPreview.Name = Crd.Dec(392060);
            BtPreview.SecurityKey = null;
            BtPreview.Size = new System.Drawing.Size(156, 45);
            BtPreview.StartLocation = new System.Drawing.Point(0, 0);
            BtPreview.TabIndex = 4;
            BtPreview.Text = Crd.Dec(98834);
            BtPreview.Word = Crd.Dec(98834);
            BtPreview.Click += BtPreview_Click;
            // 
            // separator1
            // 
            separator1.Id = Crd.Dec(408234);
            separator1.Location = new System.Drawing.Point(0, 86);
            separator1.Name = Crd.Dec(33008);
            separator1.Orientation = SeparatorOrientation.Horizontal;
            separator1.Size = new System.Drawing.Size(156, 5);
            separator1.TabIndex = 5;
            separator1.Text = Crd.Dec(33008);
            // 
            // BtSaveReport
            // 
            BtSaveReport.CommandType = CommandType.None;
            BtSaveReport.Id = Crd.Dec(408310);
            BtSaveReport.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(408386)))))
                });
            BtSaveReport.Location = new System.Drawing.Point(0, 91);
            BtSaveReport.MyCommand = "";
            BtSaveReport.Name = Crd.Dec(408452);
            BtSaveReport.SecurityKey = null;
            BtSaveReport.Size = new System.Drawing.Size(156, 45);
            BtSaveReport.StartLocation = new System.Drawing.Point(0, 0);
            BtSaveReport.TabIndex = 6;
            BtSaveReport.Text = Crd.Dec(408480);
            BtSaveReport.Word = Crd.Dec(408480);
            BtSaveReport.Click += BtSaveReport_Click;
            // 
            // BtClose
            // 
            BtClose.CommandType = CommandType.None;
            BtClose.Id = Crd.Dec(408510);
            BtClose.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(392234)))))
                });
            BtClose.Location = new System.Drawing.Point(0, 136);
            BtClose.MyCommand = "";
            BtClose.Name = Crd.Dec(129498);
            BtClose.SecurityKey = null;
            BtClose.Size = new System.Drawing.Size(156, 45);
            BtClose.StartLocation = new System.Drawing.Point(0, 0);
            BtClose.TabIndex = 3;
            BtClose.Text = Crd.Dec(129516);
            BtClose.Word = Crd.Dec(129516);
            BtClose.Click += BtClose_Click;
            // 
            // TbPreview
            // 
            TbPreview.Controls.Add(obdavoRibbonGroup1);
            TbPreview.Controls.Add(Preview);
            TbPreview.Dock = DockStyle.Fill;
            TbPreview.ForDatabase = false;
            TbPreview.Id = Crd.Dec(408586);
            TbPreview.IsPublic = true;
            TbPreview.KeyTip = null;
            TbPreview.Location = new System.Drawing.Point(0, 0);
            TbPreview.MyPanel = PnlView;
            TbPreview.Name = Crd.Dec(395600);
            TbPreview.Size = new System.Drawing.Size(1292, 101);
            TbPreview.TabIndex = 0;
            TbPreview.Text = Crd.Dec(98834);
            TbPreview.Word = Crd.Dec(98834);
            // 
            // obdavoRibbonGroup1
            // 
            obdavoRibbonGroup1.Controls.Add(BtView);
            obdavoRibbonGroup1.Id = Crd.Dec(408662);
            obdavoRibbonGroup1.Location = new System.Drawing.Point(4, 3);
            obdavoRibbonGroup1.Name = Crd.Dec(51068);
            obdavoRibbonGroup1.Size = new System.Drawing.Size(51, 94);
            obdavoRibbonGroup1.TabIndex = 2;
            obdavoRibbonGroup1.Word = Crd.Dec(98834);
            // 
            // BtView
            // 
            BtView.CommandType = CommandType.None;
            BtView.Id = Crd.Dec(408738);
            BtView.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(395774)))))
                });
            BtView.Location = new System.Drawing.Point(4, 2);
            BtView.MyCommand = "";
            BtView.Name = Crd.Dec(226028);
            BtView.SecurityKey = null;
            BtView.Size = new System.Drawing.Size(42, 72);
            BtView.StartLocation = new System.Drawing.Point(0, 0);
            BtView.TabIndex = 7;
            BtView.Text = Crd.Dec(224456);
            BtView.Word = Crd.Dec(224456);
            BtView.Click += BtView_Click;
            // 
            // Preview
            // 
            Preview.Controls.Add(tranparentPanel1);
            Preview.Id = Crd.Dec(408814);
            Preview.Location = new System.Drawing.Point(57, 3);
            Preview.Name = Crd.Dec(98834);
            Preview.Size = new System.Drawing.Size(799, 94);
            Preview.TabIndex = 1;
            Preview.Word = Crd.Dec(31096);
            // 
            // tranparentPanel1
            // 
            tranparentPanel1.BackColor = System.Drawing.Color.Transparent;
            tranparentPanel1.Controls.Add(CmbFooter);
            tranparentPanel1.Controls.Add(BtViewImg);
            tranparentPanel1.Controls.Add(BtAlImgFar);
            tranparentPanel1.Controls.Add(BtAlImgNear);
            tranparentPanel1.Controls.Add(BtAlImgMiddle);
            tranparentPanel1.Controls.Add(BtDelete);
            tranparentPanel1.Controls.Add(BtImg);
            tranparentPanel1.Controls.Add(UdZoom);
            tranparentPanel1.Controls.Add(UdPages);
            tranparentPanel1.Controls.Add(TxRecord);
            tranparentPanel1.Controls.Add(PPrev);
            tranparentPanel1.Controls.Add(PNext);
            tranparentPanel1.Controls.Add(CmbLineType);
            tranparentPanel1.Controls.Add(TxWaterMark);
            tranparentPanel1.Controls.Add(button2);
            tranparentPanel1.Controls.Add(BtPrint);
            tranparentPanel1.Controls.Add(ChkColored);
            tranparentPanel1.Controls.Add(ChkAll);
            tranparentPanel1.Id = Crd.Dec(408890);
            tranparentPanel1.Location = new System.Drawing.Point(3, 2);
            tranparentPanel1.Name = Crd.Dec(395980);
            tranparentPanel1.Size = new System.Drawing.Size(792, 72);
            tranparentPanel1.TabIndex = 0;
            tranparentPanel1.Text = Crd.Dec(395980);
            tranparentPanel1.UseVisualThemeForBackground = false;
            tranparentPanel1.UseVisualThemeForForeground = false;
            // 
            // CmbFooter
            // 
            CmbFooter.CharsList = "";
            CmbFooter.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbFooter.DroppedDown = false;
            CmbFooter.FormatInfo = null;
            CmbFooter.FormatString = "";
            CmbFooter.FormattingEnabled = false;
            CmbFooter.Id = Crd.Dec(408966);
            CmbFooter.IsNeeded = false;
            CmbFooter.LabelAreaWidthTemplate = Crd.Dec(105584);
            CmbFooter.LoadFromTable = "";
            CmbFooter.Location = new System.Drawing.Point(1, 47);
            CmbFooter.MinimumSize = new System.Drawing.Size(150, 21);
            CmbFooter.Name = Crd.Dec(409042);
            CmbFooter.SaveInField = "";
            CmbFooter.Size = new System.Drawing.Size(260, 21);
            CmbFooter.Sorted = false;
            CmbFooter.TabIndex = 42;
            CmbFooter.TermValueMember = "";
            CmbFooter.Text = Crd.Dec(397672);
            CmbFooter.TextEditorWidth = 130;
            CmbFooter.ValueText = Crd.Dec(397672);
            CmbFooter.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            CmbFooter.Word = Crd.Dec(409064);
            // 
            // BtViewImg
            // 
            BtViewImg.Id = Crd.Dec(409080);
            BtViewImg.Location = new System.Drawing.Point(606, 40);
            BtViewImg.Name = Crd.Dec(396092);
            BtViewImg.Size = new System.Drawing.Size(22, 22);
            BtViewImg.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(396114)))))
                });
            BtViewImg.TabIndex = 40;
            BtViewImg.Click += BtViewImg_Click;
            // 
            // BtAlImgFar
            // 
            BtAlImgFar.Id = Crd.Dec(409156);
            BtAlImgFar.Location = new System.Drawing.Point(681, 40);
            BtAlImgFar.Name = Crd.Dec(396250);
            BtAlImgFar.Size = new System.Drawing.Size(22, 22);
            BtAlImgFar.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(396274)))))
                });
            BtAlImgFar.TabIndex = 39;
            BtAlImgFar.Click += BtAlImgFar_Click;
            // 
            // BtAlImgNear
            // 
            BtAlImgNear.Id = Crd.Dec(409232);
            BtAlImgNear.Location = new System.Drawing.Point(631, 40);
            BtAlImgNear.Name = Crd.Dec(396412);
            BtAlImgNear.Size = new System.Drawing.Size(22, 22);
            BtAlImgNear.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(396438)))))
                });
            BtAlImgNear.TabIndex = 38;
            BtAlImgNear.Click += BtAlImgNear_Click;
            // 
            // BtAlImgMiddle
            // 
            BtAlImgMiddle.Id = Crd.Dec(409308);
            BtAlImgMiddle.Location = new System.Drawing.Point(656, 40);
            BtAlImgMiddle.Name = Crd.Dec(396578);
            BtAlImgMiddle.Size = new System.Drawing.Size(22, 22);
            BtAlImgMiddle.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(396608)))))
                });
            BtAlImgMiddle.TabIndex = 37;
            BtAlImgMiddle.Click += BtAlImgMiddle_Click;
            // 
            // BtDelete
            // 
            BtDelete.Id = Crd.Dec(409384);
            BtDelete.Location = new System.Drawing.Point(581, 40);
            BtDelete.Name = Crd.Dec(94692);
            BtDelete.Size = new System.Drawing.Size(22, 22);
            BtDelete.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(130832)))))
                });
            BtDelete.TabIndex = 36;
            BtDelete.Click += BtDelete_Click;
            // 
            // BtImg
            // 
            BtImg.Id = Crd.Dec(409460);
            BtImg.Location = new System.Drawing.Point(491, 1);
            BtImg.Name = Crd.Dec(396828);
            BtImg.Size = new System.Drawing.Size(80, 47);
            BtImg.TabIndex = 35;
            BtImg.Text = Crd.Dec(396842);
            BtImg.ImageChanged += BtImg_ImageChanged;
            // 
            // UdZoom
            // 
            UdZoom.BannerTextStyle = System.Drawing.FontStyle.Regular;
            UdZoom.EditorImage = null;
            UdZoom.Id = Crd.Dec(409536);
            UdZoom.IntValue = 100;
            UdZoom.Location = new System.Drawing.Point(351, 39);
            UdZoom.Maximum = new decimal(new[] {1000, 0, 0, 0});
            UdZoom.Minimum = new decimal(new[] {25, 0, 0, 0});
            UdZoom.Name = Crd.Dec(396948);
            UdZoom.Size = new System.Drawing.Size(133, 21);
            UdZoom.TabIndex = 34;
            UdZoom.TextEditorWidth = 110;
            UdZoom.Value = new decimal(new[] {100, 0, 0, 0});
            UdZoom.Word = Crd.Dec(396964);
            // 
            // UdPages
            // 
            UdPages.BannerTextStyle = System.Drawing.FontStyle.Regular;
            UdPages.EditorImage = null;
            UdPages.Id = Crd.Dec(409612);
            UdPages.IntValue = 1;
            UdPages.Location = new System.Drawing.Point(351, 6);
            UdPages.Maximum = new decimal(new[] {1000, 0, 0, 0});
            UdPages.Minimum = new decimal(new[] {1, 0, 0, 0});
            UdPages.Name = Crd.Dec(397068);
            UdPages.Size = new System.Drawing.Size(133, 21);
            UdPages.TabIndex = 33;
            UdPages.TextEditorWidth = 110;
            UdPages.Value = new decimal(new[] {1, 0, 0, 0});
            UdPages.Word = Crd.Dec(397086);
            // 
            // TxRecord
            // 
            TxRecord.Id = Crd.Dec(409688);
            TxRecord.Location = new System.Drawing.Point(606, 5);
            TxRecord.Name = Crd.Dec(397188);
            TxRecord.ReadOnly = true;
            TxRecord.Size = new System.Drawing.Size(75, 21);
            TxRecord.TabIndex = 32;
            TxRecord.Text = Crd.Dec(744);
            TxRecord.TextAlign = HorizontalAlignment.Center;
            // 
            // PPrev
            // 
            PPrev.BackColor = System.Drawing.Color.Transparent;
            PPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            PPrev.Id = Crd.Dec(409764);
            PPrev.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(397284)))))
                });
            PPrev.Location = new System.Drawing.Point(581, 2);
            PPrev.Name = Crd.Dec(397336);
            PPrev.Size = new System.Drawing.Size(25, 30);
            PPrev.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(397350)))))
                });
            PPrev.TabIndex = 31;
            PPrev.UseVisualThemeForBackground = false;
            PPrev.Click += PPrev_Click;
            // 
            // PNext
            // 
            PNext.BackColor = System.Drawing.Color.Transparent;
            PNext.Cursor = System.Windows.Forms.Cursors.Hand;
            PNext.Id = Crd.Dec(409840);
            PNext.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(397478)))))
                });
            PNext.Location = new System.Drawing.Point(687, 2);
            PNext.Name = Crd.Dec(397530);
            PNext.Size = new System.Drawing.Size(23, 30);
            PNext.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(397544)))))
                });
            PNext.TabIndex = 30;
            PNext.UseVisualThemeForBackground = false;
            PNext.Click += PNext_Click;
            // 
            // CmbLineType
            // 
            CmbLineType.CharsList = "";
            CmbLineType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbLineType.DroppedDown = false;
            CmbLineType.Editable = false;
            CmbLineType.FormatInfo = null;
            CmbLineType.FormatString = "";
            CmbLineType.FormattingEnabled = false;
            CmbLineType.Id = Crd.Dec(409916);
            CmbLineType.IsNeeded = false;
            CmbLineType.Items.AddRange(
                new object[] {Crd.Dec(397672), Crd.Dec(397732), Crd.Dec(397830), ""});
            CmbLineType.LabelAreaWidthTemplate = Crd.Dec(105584);
            CmbLineType.LoadFromTable = "";
            CmbLineType.Location = new System.Drawing.Point(1, 24);
            CmbLineType.MinimumSize = new System.Drawing.Size(150, 21);
            CmbLineType.Name = Crd.Dec(397890);
            CmbLineType.SaveInField = "";
            CmbLineType.Size = new System.Drawing.Size(260, 21);
            CmbLineType.Sorted = false;
            CmbLineType.TabIndex = 28;
            CmbLineType.TermValueMember = "";
            CmbLineType.Text = Crd.Dec(397672);
            CmbLineType.TextEditorWidth = 130;
            CmbLineType.ValueText = Crd.Dec(397672);
            CmbLineType.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            CmbLineType.Word = Crd.Dec(397916);
            CmbLineType.SelectedIndexChanged += CmbLineType_SelectedIndexChanged;
            // 
            // TxWaterMark
            // 
            TxWaterMark.CaptionLenght = 18;
            TxWaterMark.CaptionWidth = 125;
            TxWaterMark.Id = Crd.Dec(409992);
            TxWaterMark.IsNeeded = false;
            TxWaterMark.IsUnique = false;
            TxWaterMark.LabelAreaWidthTemplate = Crd.Dec(105584);
            TxWaterMark.LabelTip = "";
            TxWaterMark.Location = new System.Drawing.Point(1, 1);
            TxWaterMark.MaxLength = 256;
            TxWaterMark.MinimumSize = new System.Drawing.Size(100, 21);
            TxWaterMark.MinLength = 0;
            TxWaterMark.Name = Crd.Dec(398018);
            TxWaterMark.PassChar = '\0';
            TxWaterMark.RelatedLabel = null;
            TxWaterMark.SaveInField = "";
            TxWaterMark.Size = new System.Drawing.Size(260, 21);
            TxWaterMark.TabIndex = 27;
            TxWaterMark.TextEditorWidth = 143;
            TxWaterMark.Value = "";
            TxWaterMark.Word = Crd.Dec(398044);
            // 
            // button2
            // 
            button2.Id = Crd.Dec(410068);
            button2.Location = new System.Drawing.Point(264, 0);
            button2.Name = Crd.Dec(33982);
            button2.Size = new System.Drawing.Size(72, 51);
            button2.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(398144)))))
                });
            button2.TabIndex = 26;
            button2.Click += button2_Click;
            // 
            // BtPrint
            // 
            BtPrint.Id = Crd.Dec(410144);
            BtPrint.LargeImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(398276)))))
                });
            BtPrint.Location = new System.Drawing.Point(711, 0);
            BtPrint.Name = Crd.Dec(135970);
            BtPrint.Size = new System.Drawing.Size(82, 70);
            BtPrint.SmallImages.Images.AddRange(new ControlImage[]
                {
                    new ControlImage(Crd.Dec(32664),
                        ((System.Drawing.Image)(resources.GetObject(Crd.Dec(398332)))))
                });
            BtPrint.TabIndex = 17;
            BtPrint.Click += BtPrint_Click;
            // 
            // ChkColored
            // 
            ChkColored.Id = Crd.Dec(410220);
            ChkColored.Location = new System.Drawing.Point(264, 53);
            ChkColored.Name = Crd.Dec(398464);
            ChkColored.Size = new System.Drawing.Size(84, 18);
            ChkColored.TabIndex = 41;
            ChkColored.Text = Crd.Dec(398488);
            ChkColored.Word = Crd.Dec(398488);
            ChkColored.CheckedChanged += ChkAll_CheckedChanged;
            // 
            // ChkAll
            // 
            ChkAll.Id = Crd.Dec(410296);
            InitializeComponentPart2();
            InitializeComponentPart3();
            InitializeComponentPart4();
            InitializeComponentPart5();
        }
        #endregion
    }
}
