/*
 * Builds the report form's controls: a ribbon whose two tabs each switch to their own panel, one
 * with the report grid and options sidebar, one with a print view of that grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Report.DesignCard;
using System.Data.SqlTypes;

namespace Dalratra.Forms.Inherits
{
    public partial class HallReservations : Dalratra.Controls.Forms.XtraForm
    {
        /// <summary>
        /// Every control is suspended before its properties are set and resumed only afterwards, so
        /// the layout runs once and not after each property change.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinalReport));
            Dalratra.Controls.ViewData.ObdavoReportSetup obdavoReportSetup1 = new Dalratra.Controls.ViewData.ObdavoReportSetup();
            this.RbMainBt = new Dalratra.Controls.Ribbon.ObdavoRibbon();
            this.applicationMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenu();
            this.BtSave = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
            this.applicationMenuRightPanePopupMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenuRightPanePopupMenu();
            this.button1 = new Elegant.Ui.Button();
            this.BtPreview = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.separator1 = new Elegant.Ui.Separator();
            this.BtClose = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TbReport = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            this.RgRefresh = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.BtLoad = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtCancel = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.obdavoRibbonGroup2 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.BtFontColor = new Dalratra.Controls.XtraControls.FontColorChanger();
            this.BtBackColor = new Dalratra.Controls.XtraControls.BackColorChanger();
            this.obdavoRibbonGroup3 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.tranparentPanel2 = new Dalratra.Controls.ForProgram.TranparentPanel();
            this.CmbCurOptions = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtSaveOptions = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtSaveOptionsAS = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtDeleteSavedOptions = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.PnlMain = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.obdavoPanel1 = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.PnlReport = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.eTv = new Dalratra.Controls.ViewData.ObdavoReportGrid();
            this.obdavoStatusBar1 = new Dalratra.Controls.Ribbon.ObdavoStatusBar();
            this.statusBarNotificationsArea1 = new Elegant.Ui.StatusBarNotificationsArea();
            this.statusBarPane2 = new Elegant.Ui.StatusBarPane();
            this.Prg = new Elegant.Ui.ProgressBar();
            this.statusBarControlsArea1 = new Elegant.Ui.StatusBarControlsArea();
            this.statusBarPane3 = new Elegant.Ui.StatusBarPane();
            this.Lpdng = new Elegant.Ui.Label();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.CmbStart = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.EDFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.EDToDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbSources = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkReportSources = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbPreview = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            this.obdavoRibbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.BtView = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.Preview = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.tranparentPanel1 = new Dalratra.Controls.ForProgram.TranparentPanel();
            this.BtViewImg = new Elegant.Ui.Button();
            this.BtAlImgFar = new Elegant.Ui.Button();
            this.BtAlImgNear = new Elegant.Ui.Button();
            this.BtAlImgMiddle = new Elegant.Ui.Button();
            this.BtDelete = new Elegant.Ui.Button();
            this.BtImg = new Dalratra.Controls.Report.DesignCard.XtrImgButton();
            this.UdZoom = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            this.UdPages = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            this.TxRecord = new Elegant.Ui.TextBox();
            this.PPrev = new Dalratra.Controls.VSControls.TransparentButton();
            this.PNext = new Dalratra.Controls.VSControls.TransparentButton();
            this.CmbLineType = new Dalratra.Controls.EnterData.EnterComboData();
            this.TxWaterMark = new Dalratra.Controls.EnterData.EnterTextData();
            this.button2 = new Elegant.Ui.Button();
            this.BtPrint = new Elegant.Ui.Button();
            this.ChkColored = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkAll = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.PnlView = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.Tv = new Dalratra.Controls.ViewData.ObdavoPrintReportView(this.eTv);
            this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            this.Cntx = new Dalratra.Controls.VSControls.ObdavoContexMenuStrip();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.Tlp = new System.Windows.Forms.ToolTip(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbReport.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RgRefresh)).BeginInit();
            this.RgRefresh.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup2)).BeginInit();
            this.obdavoRibbonGroup2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup3)).BeginInit();
            this.obdavoRibbonGroup3.SuspendLayout();
            this.PnlMain.SuspendLayout();
            this.obdavoPanel1.SuspendLayout();
            this.PnlReport.SuspendLayout();
            this.obdavoStatusBar1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarNotificationsArea1)).BeginInit();
            this.statusBarNotificationsArea1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPane2)).BeginInit();
            this.statusBarPane2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarControlsArea1)).BeginInit();
            this.statusBarControlsArea1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPane3)).BeginInit();
            this.statusBarPane3.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.TbFields.SuspendLayout();
            this.TbSources.SuspendLayout();
            this.TbOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbPreview)).BeginInit();
            this.TbPreview.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).BeginInit();
            this.obdavoRibbonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Preview)).BeginInit();
            this.Preview.SuspendLayout();
            this.tranparentPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UdPages)).BeginInit();
            this.PnlView.SuspendLayout();
            this.Cntx.SuspendLayout();
            this.SuspendLayout();
            // 
            // RbMainBt
            // 
            this.RbMainBt.ApplicationButtonAccessibleDescription = null;
            this.RbMainBt.ApplicationButtonAccessibleName = null;
            this.RbMainBt.ApplicationButtonAnimationEnabled = false;
            this.RbMainBt.ApplicationButtonKeyTip = "fa";
            this.RbMainBt.ApplicationButtonPopup = this.applicationMenu1;
            this.RbMainBt.ApplicationButtonStyle = Elegant.Ui.RibbonApplicationButtonStyle.OfficeLiveStyle;
            this.RbMainBt.CurrentTabPage = this.TbReport;
            this.RbMainBt.Dock = System.Windows.Forms.DockStyle.Top;
            this.RbMainBt.HelpButtonAccessibleDescription = null;
            this.RbMainBt.HelpButtonAccessibleName = null;
            this.RbMainBt.Id = "#MainRibbon";
            this.RbMainBt.Location = new System.Drawing.Point(0, 0);
            this.RbMainBt.MinimizeButtonAccessibleDescription = null;
            this.RbMainBt.MinimizeButtonAccessibleName = null;
            this.RbMainBt.Name = "RbMainBt";
            this.RbMainBt.QuickAccessToolbarPlacementMode = Elegant.Ui.QuickAccessToolbarPlacementMode.Both;
            this.RbMainBt.Size = new System.Drawing.Size(868, 153);
            this.RbMainBt.TabIndex = 5;
            this.RbMainBt.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
            this.TbReport,
            this.TbPreview});
            this.RbMainBt.Text = "FinalRpt";
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ContentMinimumHeight = 0;
            this.applicationMenu1.ExitButtonAccessibleDescription = null;
            this.applicationMenu1.ExitButtonAccessibleName = null;
            this.applicationMenu1.ExitButtonCommandName = null;
            this.applicationMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.BtSave,
            this.BtPreview,
            this.separator1,
            this.BtClose});
            this.applicationMenu1.OptionsButtonAccessibleDescription = null;
            this.applicationMenu1.OptionsButtonAccessibleName = null;
            this.applicationMenu1.OptionsButtonCommandName = null;
            this.applicationMenu1.OptionsButtonVisible = false;
            this.applicationMenu1.PlacementMode = Elegant.Ui.PopupPlacementMode.BottomLeft;
            this.applicationMenu1.Showing += new System.EventHandler(this.applicationMenu1_Showing);
            this.applicationMenu1.Size = new System.Drawing.Size(100, 300);
            this.applicationMenu1.SizeToContentMode = Elegant.Ui.SizeToContentMode.WidthAndHeight;
            this.applicationMenu1.ExitButtonClick += new System.EventHandler(this.applicationMenu1_ExitButtonClick);
            // 
            // BtSave
            // 
            this.BtSave.Id = "BtSave";
            this.BtSave.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtSave.LargeImages"))))});
            this.BtSave.Location = new System.Drawing.Point(0, 0);
            this.BtSave.Name = "BtSave";
            this.BtSave.Popup = this.applicationMenuRightPanePopupMenu1;
            this.BtSave.Size = new System.Drawing.Size(156, 41);
            this.BtSave.TabIndex = 2;
            this.BtSave.Text = "Save";
            this.BtSave.TogglePopupByClickWhenOpen = false;
            this.BtSave.Word = "ذخیره";
            // 
            // applicationMenuRightPanePopupMenu1
            // 
            this.applicationMenuRightPanePopupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button1});
            this.applicationMenuRightPanePopupMenu1.PlacementMode = Elegant.Ui.PopupPlacementMode.RightTop;
            this.applicationMenuRightPanePopupMenu1.Size = new System.Drawing.Size(100, 100);
            // 
            // button1
            // 
            this.button1.Font = new System.Drawing.Font("Default", 20F, System.Drawing.FontStyle.Bold);
            this.button1.Id = "BtSaveAs. Pdf";
            this.button1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("button1.LargeImages"))))});
            this.button1.Location = new System.Drawing.Point(2, 2);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(296, 62);
            this.button1.TabIndex = 2;
            this.button1.Text = "Save As Pdf";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // BtPreview
            // 
            this.BtPreview.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPreview.Id = "BtPreview";
            this.BtPreview.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtPreview.LargeImages"))))});
            this.BtPreview.Location = new System.Drawing.Point(0, 41);
            this.BtPreview.MyCommand = "";
            this.BtPreview.Name = "BtPreview";
            this.BtPreview.Size = new System.Drawing.Size(156, 45);
            this.BtPreview.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPreview.TabIndex = 4;
            this.BtPreview.Text = "Preview";
            this.BtPreview.Word = "Preview";
            this.BtPreview.Click += new System.EventHandler(this.BtPreview_Click);
            // 
            // separator1
            // 
            this.separator1.Id = "separator1";
            this.separator1.Location = new System.Drawing.Point(0, 86);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(156, 5);
            this.separator1.TabIndex = 5;
            this.separator1.Text = "separator1";
            // 
            // BtClose
            // 
            this.BtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtClose.Id = "BtClose";
            this.BtClose.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtClose.LargeImages"))))});
            this.BtClose.Location = new System.Drawing.Point(0, 91);
            this.BtClose.MyCommand = "";
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(156, 45);
            this.BtClose.StartLocation = new System.Drawing.Point(0, 0);
            this.BtClose.TabIndex = 3;
            this.BtClose.Text = "خروج";
            this.BtClose.Word = "خروج";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // TbReport
            // 
            this.TbReport.Controls.Add(this.RgRefresh);
            this.TbReport.Controls.Add(this.obdavoRibbonGroup2);
            this.TbReport.Controls.Add(this.obdavoRibbonGroup3);
            this.TbReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbReport.ForDatabase = false;
            this.TbReport.Id = "TbReport";
            this.TbReport.IsPublic = true;
            this.TbReport.KeyTip = null;
            this.TbReport.Location = new System.Drawing.Point(0, 0);
            this.TbReport.MyPanel = this.PnlMain;
            this.TbReport.Name = "TbReport";
            this.TbReport.Size = new System.Drawing.Size(868, 101);
            this.TbReport.TabIndex = 0;
            this.TbReport.Text = "Report";
            this.TbReport.Word = "Report";
            // 
            // RgRefresh
            // 
            this.RgRefresh.Controls.Add(this.BtLoad);
            this.RgRefresh.Controls.Add(this.BtCancel);
            this.RgRefresh.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.RgRefresh.Id = "ObdavoRibbonGroup1";
            this.RgRefresh.Location = new System.Drawing.Point(4, 3);
            this.RgRefresh.Name = "RgRefresh";
            this.RgRefresh.Size = new System.Drawing.Size(95, 94);
            this.RgRefresh.TabIndex = 0;
            this.RgRefresh.Word = "Report";
            // 
            // BtLoad
            // 
            this.BtLoad.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtLoad.Id = "BtLoad";
            this.BtLoad.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtLoad.LargeImages"))))});
            this.BtLoad.Location = new System.Drawing.Point(4, 2);
            this.BtLoad.MyCommand = "";
            this.BtLoad.Name = "BtLoad";
            this.BtLoad.Size = new System.Drawing.Size(42, 72);
            this.BtLoad.StartLocation = new System.Drawing.Point(0, 0);
            this.BtLoad.TabIndex = 7;
            this.BtLoad.Text = "refresh";
            this.BtLoad.Word = "refresh";
            this.BtLoad.Click += new System.EventHandler(this.BtLoad_Click);
            // 
            // BtCancel
            // 
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.Id = "ObdavoButton6";
            this.BtCancel.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtCancel.LargeImages"))))});
            this.BtCancel.Location = new System.Drawing.Point(48, 2);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(42, 72);
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 8;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.Visible = false;
            this.BtCancel.Word = "Cancel";
            this.BtCancel.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // obdavoRibbonGroup2
            // 
            this.obdavoRibbonGroup2.Controls.Add(this.BtFontColor);
            this.obdavoRibbonGroup2.Controls.Add(this.BtBackColor);
            this.obdavoRibbonGroup2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.obdavoRibbonGroup2.Id = "obdavoRibbonGroup2";
            this.obdavoRibbonGroup2.Location = new System.Drawing.Point(101, 3);
            this.obdavoRibbonGroup2.Name = "obdavoRibbonGroup2";
            this.obdavoRibbonGroup2.Size = new System.Drawing.Size(95, 94);
            this.obdavoRibbonGroup2.TabIndex = 1;
            this.obdavoRibbonGroup2.Word = "اختیارات";
            // 
            // BtFontColor
            // 
            this.BtFontColor.Id = "BtFontColor";
            this.BtFontColor.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtFontColor.LargeImages"))))});
            this.BtFontColor.Location = new System.Drawing.Point(4, 2);
            this.BtFontColor.MaximumSize = new System.Drawing.Size(50, 100);
            this.BtFontColor.Name = "BtFontColor";
            this.BtFontColor.Size = new System.Drawing.Size(42, 72);
            this.BtFontColor.TabIndex = 9;
            this.BtFontColor.Value = System.Drawing.Color.Empty;
            this.BtFontColor.ValueChanged += new System.EventHandler(this.dropDownColorSelector2_ValueChanged);
            // 
            // BtBackColor
            // 
            this.BtBackColor.Id = "BtBackColor";
            this.BtBackColor.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtBackColor.LargeImages"))))});
            this.BtBackColor.Location = new System.Drawing.Point(48, 2);
            this.BtBackColor.MaximumSize = new System.Drawing.Size(50, 100);
            this.BtBackColor.Name = "BtBackColor";
            this.BtBackColor.Size = new System.Drawing.Size(42, 72);
            this.BtBackColor.TabIndex = 10;
            this.BtBackColor.Value = System.Drawing.Color.Empty;
            this.BtBackColor.ValueChanged += new System.EventHandler(this.BtBackColor_ValueChanged);
            // 
            // obdavoRibbonGroup3
            // 
            this.obdavoRibbonGroup3.Controls.Add(this.tranparentPanel2);
            this.obdavoRibbonGroup3.Controls.Add(this.CmbCurOptions);
            this.obdavoRibbonGroup3.Controls.Add(this.BtSaveOptions);
            this.obdavoRibbonGroup3.Controls.Add(this.BtSaveOptionsAS);
            this.obdavoRibbonGroup3.Controls.Add(this.BtDeleteSavedOptions);
            this.obdavoRibbonGroup3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.obdavoRibbonGroup3.Id = "obdavoRibbonGroup4";
            this.obdavoRibbonGroup3.Location = new System.Drawing.Point(198, 3);
            this.obdavoRibbonGroup3.Name = "obdavoRibbonGroup3";
            this.obdavoRibbonGroup3.Size = new System.Drawing.Size(326, 94);
            this.obdavoRibbonGroup3.TabIndex = 2;
            this.obdavoRibbonGroup3.Word = "اختیارات";
            // 
            // tranparentPanel2
            // 
            this.tranparentPanel2.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel2.Id = "RbCheckOptions";
            this.tranparentPanel2.Location = new System.Drawing.Point(3, 2);
            this.tranparentPanel2.Name = "RbCheckOptions";
            this.tranparentPanel2.Size = new System.Drawing.Size(75, 26);
            this.tranparentPanel2.TabIndex = 2;
            this.tranparentPanel2.Text = "RbCheckOptions";
            this.tranparentPanel2.UseVisualThemeForBackground = false;
            this.tranparentPanel2.UseVisualThemeForForeground = false;
            // 
            // CmbCurOptions
            // 
            this.CmbCurOptions.ClearOnNew = false;
            this.CmbCurOptions.DefaultValue = null;
            this.CmbCurOptions.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCurOptions.DroppedDown = false;
            this.CmbCurOptions.Editable = false;
            this.CmbCurOptions.FormatInfo = null;
            this.CmbCurOptions.FormatString = "";
            this.CmbCurOptions.FormattingEnabled = false;
            this.CmbCurOptions.Id = "CmbCurOptions";
            this.CmbCurOptions.IsNeeded = false;
            this.CmbCurOptions.Location = new System.Drawing.Point(4, 28);
            this.CmbCurOptions.Name = "CmbCurOptions";
            this.CmbCurOptions.SaveInField = "";
            this.CmbCurOptions.Size = new System.Drawing.Size(185, 24);
            this.CmbCurOptions.Sorted = false;
            this.CmbCurOptions.TabIndex = 1;
            this.CmbCurOptions.TextEditorWidth = 166;
            this.CmbCurOptions.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbCurOptions.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCurOptions.Word = "";
            // 
            // BtSaveOptions
            // 
            this.BtSaveOptions.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSaveOptions.Id = "BtSaveOptions";
            this.BtSaveOptions.Location = new System.Drawing.Point(191, 2);
            this.BtSaveOptions.MyCommand = "";
            this.BtSaveOptions.Name = "BtSaveOptions";
            this.BtSaveOptions.Size = new System.Drawing.Size(42, 72);
            this.BtSaveOptions.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveOptions.TabIndex = 8;
            this.BtSaveOptions.Text = "ذخیره";
            this.BtSaveOptions.Visible = false;
            this.BtSaveOptions.Word = "ذخیره";
            this.BtSaveOptions.Click += new System.EventHandler(this.BtSaveOptions_Click);
            // 
            // BtSaveOptionsAS
            // 
            this.BtSaveOptionsAS.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSaveOptionsAS.Id = "BtSaveOptionsAS";
            this.BtSaveOptionsAS.Location = new System.Drawing.Point(235, 2);
            this.BtSaveOptionsAS.MyCommand = "";
            this.BtSaveOptionsAS.Name = "BtSaveOptionsAS";
            this.BtSaveOptionsAS.Size = new System.Drawing.Size(42, 72);
            this.BtSaveOptionsAS.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveOptionsAS.TabIndex = 9;
            this.BtSaveOptionsAS.Text = "ذخیره بعنوان";
            this.BtSaveOptionsAS.Word = "ذخیره بعنوان";
            this.BtSaveOptionsAS.Click += new System.EventHandler(this.BtSaveOptionsAS_Click);
            // 
            // BtDeleteSavedOptions
            // 
            this.BtDeleteSavedOptions.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDeleteSavedOptions.Id = "BtDeleteSavedOptions";
            this.BtDeleteSavedOptions.Location = new System.Drawing.Point(279, 2);
            this.BtDeleteSavedOptions.MyCommand = "";
            this.BtDeleteSavedOptions.Name = "BtDeleteSavedOptions";
            this.BtDeleteSavedOptions.Size = new System.Drawing.Size(42, 72);
            this.BtDeleteSavedOptions.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDeleteSavedOptions.TabIndex = 10;
            this.BtDeleteSavedOptions.Text = "حذف";
            this.BtDeleteSavedOptions.Visible = false;
            this.BtDeleteSavedOptions.Word = "حذف";
            this.BtDeleteSavedOptions.Click += new System.EventHandler(this.BtDeleteSavedOptions_Click);
            // 
            // PnlMain
            // 
            this.PnlMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlMain.Controls.Add(this.obdavoPanel1);
            this.PnlMain.Controls.Add(this.TabMain);
            this.PnlMain.Id = "ObdavoPanel1";
            this.PnlMain.Location = new System.Drawing.Point(0, 153);
            this.PnlMain.Name = "PnlMain";
            this.PnlMain.Size = new System.Drawing.Size(868, 491);
            this.PnlMain.TabIndex = 9;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.PnlReport);
            this.obdavoPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoPanel1.Id = "pnlResult";
            this.obdavoPanel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoPanel1.Name = "obdavoPanel1";
            this.obdavoPanel1.Size = new System.Drawing.Size(582, 491);
            this.obdavoPanel1.TabIndex = 1;
            this.obdavoPanel1.Text = "obdavoPanel1";
            // 
            // PnlReport
            // 
            this.PnlReport.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlReport.Controls.Add(this.eTv);
            this.PnlReport.Controls.Add(this.obdavoStatusBar1);
            this.PnlReport.Id = "ObdavoPanel2";
            this.PnlReport.Location = new System.Drawing.Point(0, 0);
            this.PnlReport.Name = "PnlReport";
            this.PnlReport.Size = new System.Drawing.Size(580, 490);
            this.PnlReport.TabIndex = 0;
            this.PnlReport.Text = "obdavoPanel2";
            // 
            // eTv
            // 
            this.eTv.CountField = "";
            this.eTv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eTv.FooterHeight = 40;
            this.eTv.FooterValuesType = Dalratra.Classes.ReportGridFooterValues.None;
            this.eTv.HeaderVisible = false;
            this.eTv.Location = new System.Drawing.Point(0, 0);
            this.eTv.Name = "eTv";
            this.eTv.Size = new System.Drawing.Size(580, 468);
            this.eTv.TabIndex = 0;
            this.eTv.Text = "TableReport1";
            this.eTv.TotalField1 = "";
            this.eTv.WithBalance = false;
            this.eTv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.eTv_KeyDown);
            // 
            // obdavoStatusBar1
            // 
            this.obdavoStatusBar1.ControlsArea = this.statusBarControlsArea1;
            this.obdavoStatusBar1.Controls.Add(this.statusBarNotificationsArea1);
            this.obdavoStatusBar1.Controls.Add(this.statusBarControlsArea1);
            this.obdavoStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoStatusBar1.Id = "statusBar";
            this.obdavoStatusBar1.IntegrateWithForm = false;
            this.obdavoStatusBar1.Location = new System.Drawing.Point(0, 468);
            this.obdavoStatusBar1.Name = "obdavoStatusBar1";
            this.obdavoStatusBar1.NotificationsArea = this.statusBarNotificationsArea1;
            this.obdavoStatusBar1.Size = new System.Drawing.Size(580, 22);
            this.obdavoStatusBar1.TabIndex = 6;
            this.obdavoStatusBar1.Text = "obdavoStatusBar1";
            // 
            // statusBarNotificationsArea1
            // 
            this.statusBarNotificationsArea1.AutoSize = true;
            this.statusBarNotificationsArea1.Controls.Add(this.statusBarPane2);
            this.statusBarNotificationsArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBarNotificationsArea1.Id = "statusBarNotificationsArea1";
            this.statusBarNotificationsArea1.Location = new System.Drawing.Point(0, 0);
            this.statusBarNotificationsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.Name = "statusBarNotificationsArea1";
            this.statusBarNotificationsArea1.Size = new System.Drawing.Size(412, 22);
            this.statusBarNotificationsArea1.TabIndex = 1;
            // 
            // statusBarPane2
            // 
            this.statusBarPane2.AutoSize = true;
            this.statusBarPane2.Controls.Add(this.Prg);
            this.statusBarPane2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBarPane2.Id = "statusBarPane2";
            this.statusBarPane2.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane2.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane2.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane2.Name = "statusBarPane2";
            this.statusBarPane2.Size = new System.Drawing.Size(408, 22);
            this.statusBarPane2.TabIndex = 0;
            // 
            // Prg
            // 
            this.Prg.DesiredWidth = 384;
            this.Prg.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Prg.Id = "Prg";
            this.Prg.Location = new System.Drawing.Point(3, 2);
            this.Prg.Name = "Prg";
            this.Prg.Size = new System.Drawing.Size(384, 19);
            this.Prg.TabIndex = 0;
            this.Prg.Text = "progressBar1";
            this.Prg.Visible = false;
            // 
            // statusBarControlsArea1
            // 
            this.statusBarControlsArea1.AutoSize = true;
            this.statusBarControlsArea1.Controls.Add(this.statusBarPane3);
            this.statusBarControlsArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.statusBarControlsArea1.Id = "statusBarControlsArea1";
            this.statusBarControlsArea1.Location = new System.Drawing.Point(412, 0);
            this.statusBarControlsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.Name = "statusBarControlsArea1";
            this.statusBarControlsArea1.Size = new System.Drawing.Size(168, 22);
            this.statusBarControlsArea1.TabIndex = 0;
            // 
            // statusBarPane3
            // 
            this.statusBarPane3.AutoSize = true;
            this.statusBarPane3.Controls.Add(this.Lpdng);
            this.statusBarPane3.Id = "statusBarPane3";
            this.statusBarPane3.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane3.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.Name = "statusBarPane3";
            this.statusBarPane3.Size = new System.Drawing.Size(132, 22);
            this.statusBarPane3.TabIndex = 1;
            // 
            // Lpdng
            // 
            this.Lpdng.AutoSize = false;
            this.Lpdng.Id = "Lpdng";
            this.Lpdng.Location = new System.Drawing.Point(5, 2);
            this.Lpdng.Name = "lblMsg1";
            this.Lpdng.Size = new System.Drawing.Size(102, 19);
            this.Lpdng.TabIndex = 7;
            // 
            // TabMain
            // 
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Default", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(582, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 491);
            this.TabMain.TabIndex = 0;
            this.TabMain.Text = "اختیارات";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "اختیارات";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Controls.Add(this.TbFields);
            this.TbLst.Controls.Add(this.TbSources);
            this.TbLst.Controls.Add(this.TbOptions);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 462);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "xtrAnderControlList1";
            // 
            // TbConsts
            // 
            this.TbConsts.CaptionFont = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.CmbStart);
            this.TbConsts.Controls.Add(this.EDFDate);
            this.TbConsts.Controls.Add(this.NmbRate);
            this.TbConsts.Controls.Add(this.EDToDate);
            this.TbConsts.Controls.Add(this.SrhCurrency);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.Font = new System.Drawing.Font("Default", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts.Image")));
            this.TbConsts.IsExpand = true;
            this.TbConsts.Name = "TbConsts";
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new System.Drawing.Size(286, 384);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "ثابتها";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "ثابتها";
            this.TbConsts.Click += new System.EventHandler(this.TbConsts_Click);
            // 
            // CmbStart
            // 
            this.CmbStart.ClearOnNew = false;
            this.CmbStart.DefaultValue = null;
            this.CmbStart.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbStart.DroppedDown = false;
            this.CmbStart.FormatInfo = null;
            this.CmbStart.FormatString = "";
            this.CmbStart.FormattingEnabled = false;
            this.CmbStart.Id = "CmbStart";
            this.CmbStart.IsNeeded = false;
            this.CmbStart.LabelAreaWidthTemplate = "234565431";
            this.CmbStart.LabelText = "نوع شروع";
            this.CmbStart.Location = new System.Drawing.Point(16, 253);
            this.CmbStart.Name = "CmbStart";
            this.CmbStart.SaveInField = "";
            this.CmbStart.Size = new System.Drawing.Size(257, 21);
            this.CmbStart.Sorted = false;
            this.CmbStart.TabIndex = 31;
            this.CmbStart.TextEditorWidth = 238;
            this.CmbStart.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbStart.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbStart.Visible = false;
            this.CmbStart.Word = "نوع شروع";
            // 
            // EDFDate
            // 
            this.EDFDate.AllowNullValues = true;
            this.EDFDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EDFDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDFDate.DateType = Dalratra.IDateType.Miladi;
            this.EDFDate.DateValue = 41313D;
            this.EDFDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDFDate.Id = "TxbTimeSource";
            this.EDFDate.LabelAreaWidthTemplate = "234565431";
            this.EDFDate.LabelText = "از تاریخ";
            this.EDFDate.Location = new System.Drawing.Point(16, 280);
            this.EDFDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDFDate.Name = "TxbTimeStart";
            this.EDFDate.SaveInField = "";
            this.EDFDate.Size = new System.Drawing.Size(257, 21);
            this.EDFDate.TabIndex = 27;
            this.EDFDate.Text = "edDate3";
            this.EDFDate.TextEditorWidth = 165;
            this.EDFDate.Value = new System.DateTime(2013, 2, 10, 0, 0, 0, 0);
            this.EDFDate.Word = "از تاریخ";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = Dalratra.IFormatetype.Rate;
            this.NmbRate.Id = "#TbxRate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "234565431";
            this.NmbRate.Location = new System.Drawing.Point(67, 225);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "TxbMinRate";
            this.NmbRate.Number = 0D;
            this.NmbRate.NumberCustomFormat = "0";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "MinRate";
            this.NmbRate.Size = new System.Drawing.Size(206, 21);
            this.NmbRate.TabIndex = 29;
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 127;
            this.NmbRate.Value = "";
            this.NmbRate.Word = "MinRate";
            // 
            // EDToDate
            // 
            this.EDToDate.AllowNullValues = true;
            this.EDToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EDToDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDToDate.DateType = Dalratra.IDateType.Miladi;
            this.EDToDate.DateValue = 41313D;
            this.EDToDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDToDate.Id = "TxbTimeSource";
            this.EDToDate.LabelAreaWidthTemplate = "234565431";
            this.EDToDate.LabelText = "تا تاریخ";
            this.EDToDate.Location = new System.Drawing.Point(16, 311);
            this.EDToDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDToDate.Name = "TxbTimeEnd";
            this.EDToDate.SaveInField = "";
            this.EDToDate.Size = new System.Drawing.Size(257, 21);
            this.EDToDate.TabIndex = 28;
            this.EDToDate.Text = "edDate3";
            this.EDToDate.TextEditorWidth = 165;
            this.EDToDate.Value = new System.DateTime(2013, 2, 10, 0, 0, 0, 0);
            this.EDToDate.Word = "تا تاریخ";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "edCurrencyName";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "234565431";
            this.SrhCurrency.LabelText = "عنوان پول";
            this.SrhCurrency.Location = new System.Drawing.Point(8, 193);
            this.SrhCurrency.Name = "TxbCurrencyName";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CURRENCY_NAME";
            this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new System.Drawing.Size(222, 21);
            this.SrhCurrency.TabIndex = 30;
            this.SrhCurrency.Text = "EnterSearchData1";
            this.SrhCurrency.TextEditorWidth = 216;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "عنوان پول";
            // 
            // TbFields
            // 
            this.TbFields.CaptionFont = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbFields.CaptionHeight = 26;
            this.TbFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbFields.Controls.Add(this.ChkFields);
            this.TbFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbFields.Font = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbFields.Image = ((System.Drawing.Image)(resources.GetObject("TbFields.Image")));
            this.TbFields.IsExpand = false;
            this.TbFields.Name = "TbFields";
            this.TbFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbFields.Size = new System.Drawing.Size(286, 26);
            this.TbFields.TabIndex = 1;
            this.TbFields.Text = "فیلدهای موردنظر";
            this.TbFields.ToolTipTextCloseIcon = null;
            this.TbFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbFields.ToolTipTextExpandIconPanelExpanded = null;
            this.TbFields.Word = "فیلدهای موردنظر";
            // 
            // ChkFields
            // 
            this.ChkFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "";
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbSources
            // 
            this.TbSources.CaptionFont = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbSources.CaptionHeight = 26;
            this.TbSources.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbSources.Controls.Add(this.ChkReportSources);
            this.TbSources.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbSources.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbSources.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbSources.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbSources.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbSources.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbSources.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbSources.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbSources.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbSources.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbSources.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbSources.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbSources.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbSources.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbSources.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbSources.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbSources.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbSources.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbSources.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbSources.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbSources.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbSources.Font = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbSources.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbSources.Image = ((System.Drawing.Image)(resources.GetObject("TbSources.Image")));
            this.TbSources.IsExpand = false;
            this.TbSources.Name = "TbSources";
            this.TbSources.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbSources.Size = new System.Drawing.Size(286, 26);
            this.TbSources.TabIndex = 2;
            this.TbSources.Text = "نام منابع مورد گزارش";
            this.TbSources.ToolTipTextCloseIcon = null;
            this.TbSources.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbSources.ToolTipTextExpandIconPanelExpanded = null;
            this.TbSources.Word = "نام منابع مورد گزارش";
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkReportSources.CheckBoxes = true;
            this.ChkReportSources.DefaultValue = new string[0];
            this.ChkReportSources.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkReportSources.Location = new System.Drawing.Point(1, 26);
            this.ChkReportSources.Name = "ChkReportSources";
            this.ChkReportSources.RightToLeftLayout = true;
            this.ChkReportSources.SaveInField = "";
            this.ChkReportSources.Size = new System.Drawing.Size(284, 0);
            this.ChkReportSources.TabIndex = 1;
            this.ChkReportSources.UseCompatibleStateImageBehavior = false;
            this.ChkReportSources.Value = "";
            this.ChkReportSources.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkReportSources.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions
            // 
            this.TbOptions.CaptionFont = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions.CaptionHeight = 26;
            this.TbOptions.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions.Controls.Add(this.ChkOptions);
            this.TbOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions.Font = new System.Drawing.Font("Default", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions.Image = ((System.Drawing.Image)(resources.GetObject("TbOptions.Image")));
            this.TbOptions.IsExpand = false;
            this.TbOptions.Name = "TbOptions";
            this.TbOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions.Size = new System.Drawing.Size(286, 26);
            this.TbOptions.TabIndex = 3;
            this.TbOptions.Text = "انتخاب نحوه ترکیب اطلاعات گزارش";
            this.TbOptions.ToolTipTextCloseIcon = null;
            this.TbOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions.Word = "انتخاب نحوه ترکیب اطلاعات گزارش";
            // 
            // ChkOptions
            // 
            this.ChkOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.Size = new System.Drawing.Size(284, 0);
            this.ChkOptions.TabIndex = 1;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // TbPreview
            // 
            this.TbPreview.Controls.Add(this.obdavoRibbonGroup1);
            this.TbPreview.Controls.Add(this.Preview);
            this.TbPreview.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbPreview.ForDatabase = false;
            this.TbPreview.Id = "TbPreview";
            this.TbPreview.IsPublic = true;
            this.TbPreview.KeyTip = null;
            this.TbPreview.Location = new System.Drawing.Point(0, 0);
            this.TbPreview.MyPanel = this.PnlView;
            this.TbPreview.Name = "TbPreview";
            this.TbPreview.Size = new System.Drawing.Size(868, 101);
            this.TbPreview.TabIndex = 0;
            this.TbPreview.Text = "Preview";
            this.TbPreview.Word = "Preview";
            // 
            // obdavoRibbonGroup1
            // 
            this.obdavoRibbonGroup1.Controls.Add(this.BtView);
            this.obdavoRibbonGroup1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.obdavoRibbonGroup1.Id = "obdavoRibbonGroup1";
            this.obdavoRibbonGroup1.Location = new System.Drawing.Point(4, 3);
            this.obdavoRibbonGroup1.Name = "obdavoRibbonGroup1";
            this.obdavoRibbonGroup1.Size = new System.Drawing.Size(51, 0);
            this.obdavoRibbonGroup1.TabIndex = 2;
            this.obdavoRibbonGroup1.Word = "Preview";
            // 
            // BtView
            // 
            this.BtView.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtView.Id = "BtView";
            this.BtView.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtView.LargeImages"))))});
            this.BtView.Location = new System.Drawing.Point(9, 2);
            this.BtView.MyCommand = "";
            this.BtView.Name = "BtView";
            this.BtView.Size = new System.Drawing.Size(31, 0);
            this.BtView.StartLocation = new System.Drawing.Point(0, 0);
            this.BtView.TabIndex = 7;
            this.BtView.Text = "refresh";
            this.BtView.Word = "refresh";
            this.BtView.Click += new System.EventHandler(this.BtView_Click);
            // 
            // Preview
            // 
            this.Preview.Controls.Add(this.tranparentPanel1);
            this.Preview.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.Preview.Id = "ObdavoRibbonGroup1";
            this.Preview.Location = new System.Drawing.Point(57, 3);
            this.Preview.Name = "Preview";
            this.Preview.Size = new System.Drawing.Size(799, 0);
            this.Preview.TabIndex = 1;
            this.Preview.Word = "Report";
            // 
            // tranparentPanel1
            // 
            this.tranparentPanel1.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel1.Controls.Add(this.BtViewImg);
            this.tranparentPanel1.Controls.Add(this.BtAlImgFar);
            this.tranparentPanel1.Controls.Add(this.BtAlImgNear);
            this.tranparentPanel1.Controls.Add(this.BtAlImgMiddle);
            this.tranparentPanel1.Controls.Add(this.BtDelete);
            this.tranparentPanel1.Controls.Add(this.BtImg);
            this.tranparentPanel1.Controls.Add(this.UdZoom);
            this.tranparentPanel1.Controls.Add(this.UdPages);
            this.tranparentPanel1.Controls.Add(this.TxRecord);
            this.tranparentPanel1.Controls.Add(this.PPrev);
            this.tranparentPanel1.Controls.Add(this.PNext);
            this.tranparentPanel1.Controls.Add(this.CmbLineType);
            this.tranparentPanel1.Controls.Add(this.TxWaterMark);
            this.tranparentPanel1.Controls.Add(this.button2);
            this.tranparentPanel1.Controls.Add(this.BtPrint);
            this.tranparentPanel1.Controls.Add(this.ChkColored);
            this.tranparentPanel1.Controls.Add(this.ChkAll);
            this.tranparentPanel1.Id = "TranparentPanel1";
            this.tranparentPanel1.Location = new System.Drawing.Point(3, 2);
            this.tranparentPanel1.Name = "TranparentPanel1";
            this.tranparentPanel1.Size = new System.Drawing.Size(792, 72);
            this.tranparentPanel1.TabIndex = 0;
            this.tranparentPanel1.Text = "TranparentPanel1";
            this.tranparentPanel1.UseVisualThemeForBackground = false;
            this.tranparentPanel1.UseVisualThemeForForeground = false;
            // 
            // BtViewImg
            // 
            this.BtViewImg.Id = "BtViewImg";
            this.BtViewImg.Location = new System.Drawing.Point(606, 40);
            this.BtViewImg.Name = "BtViewImg";
            this.BtViewImg.Size = new System.Drawing.Size(22, 22);
            this.BtViewImg.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtViewImg.SmallImages"))))});
            this.BtViewImg.TabIndex = 40;
            this.BtViewImg.Click += new System.EventHandler(this.BtViewImg_Click);
            // 
            // BtAlImgFar
            // 
            this.BtAlImgFar.Id = "BtAlImgFar";
            this.BtAlImgFar.Location = new System.Drawing.Point(681, 40);
            this.BtAlImgFar.Name = "BtAlImgFar";
            this.BtAlImgFar.Size = new System.Drawing.Size(22, 22);
            this.BtAlImgFar.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtAlImgFar.SmallImages"))))});
            this.BtAlImgFar.TabIndex = 39;
            this.BtAlImgFar.Click += new System.EventHandler(this.BtAlImgFar_Click);
            // 
            // BtAlImgNear
            // 
            this.BtAlImgNear.Id = "BtAlImgNear";
            this.BtAlImgNear.Location = new System.Drawing.Point(631, 40);
            this.BtAlImgNear.Name = "BtAlImgNear";
            this.BtAlImgNear.Size = new System.Drawing.Size(22, 22);
            this.BtAlImgNear.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtAlImgNear.SmallImages"))))});
            this.BtAlImgNear.TabIndex = 38;
            this.BtAlImgNear.Click += new System.EventHandler(this.BtAlImgNear_Click);
            // 
            // BtAlImgMiddle
            // 
            this.BtAlImgMiddle.Id = "BtAlImgMiddle";
            this.BtAlImgMiddle.Location = new System.Drawing.Point(656, 40);
            this.BtAlImgMiddle.Name = "BtAlImgMiddle";
            this.BtAlImgMiddle.Size = new System.Drawing.Size(22, 22);
            this.BtAlImgMiddle.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtAlImgMiddle.SmallImages"))))});
            this.BtAlImgMiddle.TabIndex = 37;
            this.BtAlImgMiddle.Click += new System.EventHandler(this.BtAlImgMiddle_Click);
            // 
            // BtDelete
            // 
            this.BtDelete.Id = "BtDelete";
            this.BtDelete.Location = new System.Drawing.Point(581, 40);
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(22, 22);
            this.BtDelete.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtDelete.SmallImages"))))});
            this.BtDelete.TabIndex = 36;
            this.BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
            // 
            // BtImg
            // 
            this.BtImg.Id = "XtrImgButton1";
            this.BtImg.Location = new System.Drawing.Point(491, 1);
            this.BtImg.Name = "BtImg";
            this.BtImg.Size = new System.Drawing.Size(80, 47);
            this.BtImg.TabIndex = 35;
            this.BtImg.Text = "XtrImgButton1";
            this.BtImg.ImageChanged += new System.EventHandler(this.BtImg_ImageChanged);
            // 
            // UdZoom
            // 
            this.UdZoom.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.UdZoom.EditorImage = null;
            this.UdZoom.Id = "UdZomm";
            this.UdZoom.IntValue = 100;
            this.UdZoom.Location = new System.Drawing.Point(351, 39);
            this.UdZoom.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.UdZoom.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.UdZoom.Name = "UdZoom";
            this.UdZoom.Size = new System.Drawing.Size(133, 21);
            this.UdZoom.TabIndex = 34;
            this.UdZoom.TextEditorWidth = 110;
            this.UdZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UdZoom.Word = "درصد بزرگنمائی";
            // 
            // UdPages
            // 
            this.UdPages.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.UdPages.EditorImage = null;
            this.UdPages.Id = "UdPages";
            this.UdPages.IntValue = 1;
            this.UdPages.Location = new System.Drawing.Point(351, 6);
            this.UdPages.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.UdPages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UdPages.Name = "UdPages";
            this.UdPages.Size = new System.Drawing.Size(133, 21);
            this.UdPages.TabIndex = 33;
            this.UdPages.TextEditorWidth = 110;
            this.UdPages.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UdPages.Word = "تعداد صفحات";
            // 
            // TxRecord
            // 
            this.TxRecord.Id = "TxRecord";
            this.TxRecord.Location = new System.Drawing.Point(606, 5);
            this.TxRecord.Name = "TxRecord";
            this.TxRecord.ReadOnly = true;
            this.TxRecord.Size = new System.Drawing.Size(75, 21);
            this.TxRecord.TabIndex = 32;
            this.TxRecord.Text = "1";
            this.TxRecord.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // PPrev
            // 
            this.PPrev.BackColor = System.Drawing.Color.Transparent;
            this.PPrev.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PPrev.Id = "PPrev";
            this.PPrev.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("PPrev.LargeImages"))))});
            this.PPrev.Location = new System.Drawing.Point(581, 2);
            this.PPrev.Name = "PPrev";
            this.PPrev.Size = new System.Drawing.Size(25, 30);
            this.PPrev.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("PPrev.SmallImages"))))});
            this.PPrev.TabIndex = 31;
            this.PPrev.UseVisualThemeForBackground = false;
            this.PPrev.Click += new System.EventHandler(this.PPrev_Click);
            // 
            // PNext
            // 
            this.PNext.BackColor = System.Drawing.Color.Transparent;
            this.PNext.Cursor = System.Windows.Forms.Cursors.Hand;
            this.PNext.Id = "PNext";
            this.PNext.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("PNext.LargeImages"))))});
            this.PNext.Location = new System.Drawing.Point(687, 2);
            this.PNext.Name = "PNext";
            this.PNext.Size = new System.Drawing.Size(23, 30);
            this.PNext.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("PNext.SmallImages1"))))});
            this.PNext.TabIndex = 30;
            this.PNext.UseVisualThemeForBackground = false;
            this.PNext.Click += new System.EventHandler(this.PNext_Click);
            // 
            // CmbLineType
            // 
            this.CmbLineType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLineType.DroppedDown = false;
            this.CmbLineType.Editable = false;
            this.CmbLineType.FormatInfo = null;
            this.CmbLineType.FormatString = "";
            this.CmbLineType.FormattingEnabled = false;
            this.CmbLineType.Id = "CmbLineType";
            this.CmbLineType.IsNeeded = false;
            this.CmbLineType.Items.AddRange(new object[] {
            "تک خطی",
            "دو خطی",
            "دارای توضیحات"});
            this.CmbLineType.LabelAreaWidthTemplate = "234565431";
            this.CmbLineType.LoadFromTable = "";
            this.CmbLineType.Location = new System.Drawing.Point(1, 39);
            this.CmbLineType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbLineType.Name = "CmbLineType";
            this.CmbLineType.SaveInField = "";
            this.CmbLineType.Size = new System.Drawing.Size(260, 21);
            this.CmbLineType.Sorted = false;
            this.CmbLineType.TabIndex = 28;
            this.CmbLineType.TermValueMember = "";
            this.CmbLineType.Text = "تک خطی";
            this.CmbLineType.TextEditorWidth = 130;
            this.CmbLineType.ValueText = "تک خطی";
            this.CmbLineType.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbLineType.Word = "شکل گزارش";
            // 
            // TxWaterMark
            // 
            this.TxWaterMark.CaptionLenght = 18;
            this.TxWaterMark.CaptionWidth = 125;
            this.TxWaterMark.Id = "TbxWaterMark";
            this.TxWaterMark.IsNeeded = false;
            this.TxWaterMark.IsUnique = false;
            this.TxWaterMark.LabelAreaWidthTemplate = "234565431";
            this.TxWaterMark.Location = new System.Drawing.Point(1, 6);
            this.TxWaterMark.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxWaterMark.Name = "TxbWaterMark";
            this.TxWaterMark.PassChar = '\0';
            this.TxWaterMark.RelatedLabel = null;
            this.TxWaterMark.SaveInField = "";
            this.TxWaterMark.Size = new System.Drawing.Size(260, 21);
            this.TxWaterMark.TabIndex = 27;
            this.TxWaterMark.TextEditorWidth = 143;
            this.TxWaterMark.Value = "";
            this.TxWaterMark.Word = "متن واترمارک";
            // 
            // button2
            // 
            this.button2.Id = "BtMakeReportShape";
            this.button2.Location = new System.Drawing.Point(264, 0);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(72, 51);
            this.button2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("button2.SmallImages"))))});
            this.button2.TabIndex = 26;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // BtPrint
            // 
            this.BtPrint.Id = "BtPrint";
            this.BtPrint.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtPrint.LargeImages"))))});
            this.BtPrint.Location = new System.Drawing.Point(711, 0);
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(82, 70);
            this.BtPrint.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("BtPrint.SmallImages"))))});
            this.BtPrint.TabIndex = 17;
            this.BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            // 
            // ChkColored
            // 
            this.ChkColored.Id = "ChkColored";
            this.ChkColored.Location = new System.Drawing.Point(264, 53);
            this.ChkColored.Name = "ChkColored";
            this.ChkColored.Size = new System.Drawing.Size(84, 18);
            this.ChkColored.TabIndex = 41;
            this.ChkColored.Text = "رنگین چاپ";
            this.ChkColored.Word = "رنگین چاپ";
            this.ChkColored.CheckedChanged += new System.EventHandler(this.ChkAll_CheckedChanged);
            // 
            // ChkAll
            // 
            this.ChkAll.Id = "ChkAll";
            this.ChkAll.Location = new System.Drawing.Point(491, 52);
            this.ChkAll.Name = "ChkAll";
            this.ChkAll.Size = new System.Drawing.Size(90, 18);
            this.ChkAll.TabIndex = 41;
            this.ChkAll.Text = "چاپ همه صفحه";
            this.ChkAll.Word = "چاپ همه صفحه";
            this.ChkAll.CheckedChanged += new System.EventHandler(this.ChkAll_CheckedChanged);
            // 
            // PnlView
            // 
            this.PnlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlView.Controls.Add(this.Tv);
            this.PnlView.Id = "ObdavoPanel4";
            this.PnlView.Location = new System.Drawing.Point(0, 153);
            this.PnlView.Name = "PnlView";
            this.PnlView.Size = new System.Drawing.Size(868, 491);
            this.PnlView.TabIndex = 10;
            this.PnlView.Text = "obdavoPanel2";
            this.PnlView.Visible = false;
            // 
            // Tv
            // 
            this.Tv.AutoZoom = false;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.MyReportGrid = this.eTv;
            this.Tv.Name = "Tv";
            this.Tv.PrintColored = false;
            this.Tv.ReportSetup = obdavoReportSetup1;
            this.Tv.Size = new System.Drawing.Size(868, 491);
            this.Tv.TabIndex = 2;
            this.Tv.WootermarkText = "";
            this.Tv.Zoom = 1;
            this.Tv.PrintingFinished += new System.EventHandler(this.Tv_PrintingFinished);
            // 
            // formFrameSkinner
            // 
            this.formFrameSkinner.Form = this;
            // 
            // Cntx
            // 
            this.Cntx.Font = new System.Drawing.Font("Default", 9F);
            this.Cntx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem1});
            this.Cntx.Name = "contextMenuStrip1";
            this.Cntx.Size = new System.Drawing.Size(200, 26);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(199, 22);
            this.toolStripMenuItem1.Text = "toolStripMenuItem1";
            this.toolStripMenuItem1.Visible = false;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // Tlp
            // 
            this.Tlp.StripAmpersands = true;
            this.Tlp.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            // 
            // FinalReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 644);
            this.ContextMenuStrip = this.Cntx;
            this.Controls.Add(this.RbMainBt);
            this.Controls.Add(this.PnlMain);
            this.Controls.Add(this.PnlView);
            this.MinimumSize = new System.Drawing.Size(811, 660);
            this.Name = "FinalReport";
            this.Text = "FinalReport";
            this.Load += new System.EventHandler(this.FinalReport_Load);
            this.SizeChanged += new System.EventHandler(this.FinalReport_SizeChanged);
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbReport.ResumeLayout(false);
            this.TbReport.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.RgRefresh)).EndInit();
            this.RgRefresh.ResumeLayout(false);
            this.RgRefresh.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup2)).EndInit();
            this.obdavoRibbonGroup2.ResumeLayout(false);
            this.obdavoRibbonGroup2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup3)).EndInit();
            this.obdavoRibbonGroup3.ResumeLayout(false);
            this.obdavoRibbonGroup3.PerformLayout();
            this.PnlMain.ResumeLayout(false);
            this.obdavoPanel1.ResumeLayout(false);
            this.PnlReport.ResumeLayout(false);
            this.PnlReport.PerformLayout();
            this.obdavoStatusBar1.ResumeLayout(false);
            this.obdavoStatusBar1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarNotificationsArea1)).EndInit();
            this.statusBarNotificationsArea1.ResumeLayout(false);
            this.statusBarNotificationsArea1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPane2)).EndInit();
            this.statusBarPane2.ResumeLayout(false);
            this.statusBarPane2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarControlsArea1)).EndInit();
            this.statusBarControlsArea1.ResumeLayout(false);
            this.statusBarControlsArea1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statusBarPane3)).EndInit();
            this.statusBarPane3.ResumeLayout(false);
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.TbFields.ResumeLayout(false);
            this.TbSources.ResumeLayout(false);
            this.TbOptions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TbPreview)).EndInit();
            this.TbPreview.ResumeLayout(false);
            this.TbPreview.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).EndInit();
            this.obdavoRibbonGroup1.ResumeLayout(false);
            this.obdavoRibbonGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Preview)).EndInit();
            this.Preview.ResumeLayout(false);
            this.tranparentPanel1.ResumeLayout(false);
            this.tranparentPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UdPages)).EndInit();
            this.PnlView.ResumeLayout(false);
            this.Cntx.ResumeLayout(false);
            this.ResumeLayout(false);

        }
    }
}
