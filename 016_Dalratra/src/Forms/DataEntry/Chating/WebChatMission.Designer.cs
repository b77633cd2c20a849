using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Chating
{
  partial class WebChatMission
  {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WebChatMission));
      this.RbMainBt = new Dalratra.Controls.Ribbon.ObdavoRibbon();
      this.applicationMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenu();
      this.ribbonTabPage3 = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
      this.obdavoRibbonGroup2 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
      this.BtStop3 = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.obdavoRibbonGroup3 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
      this.tranparentPanel2 = new Dalratra.Controls.ForProgram.TranparentPanel();
      this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.obdavoRibbonGroup4 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
      this.tranparentPanel1 = new Dalratra.Controls.ForProgram.TranparentPanel();
      this.ChkClose = new Dalratra.Controls.Ribbon.XtrCheckBox();
      this.PnlSteps = new Dalratra.Controls.Ribbon.ObdavoPanel();
      this.AcTv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
      this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
      this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.ribbonTabPage2 = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
      this.obdavoRibbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
      this.BtStop2 = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.TxLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
      this.obdavoPanel2 = new Dalratra.Controls.Ribbon.ObdavoPanel();
      this.Wb = new exBrowser();
      this.TbCards = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
      this.RgRefresh = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
      this.BtLoad = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.BtStop = new Dalratra.Controls.Ribbon.ObdavoButton();
      this.PnlCards = new Dalratra.Controls.Ribbon.ObdavoPanel();
      this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
      this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
      this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
      this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
      this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
      this.TbTree = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
      this.TbMoreOptions = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
      this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
      this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage3)).BeginInit();
      this.ribbonTabPage3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup2)).BeginInit();
      this.obdavoRibbonGroup2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup3)).BeginInit();
      this.obdavoRibbonGroup3.SuspendLayout();
      this.tranparentPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup4)).BeginInit();
      this.obdavoRibbonGroup4.SuspendLayout();
      this.tranparentPanel1.SuspendLayout();
      this.PnlSteps.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.AcTv)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage2)).BeginInit();
      this.ribbonTabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).BeginInit();
      this.obdavoRibbonGroup1.SuspendLayout();
      this.obdavoPanel2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TbCards)).BeginInit();
      this.TbCards.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RgRefresh)).BeginInit();
      this.RgRefresh.SuspendLayout();
      this.PnlCards.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
      this.TabMain.SuspendLayout();
      this.TbLst.SuspendLayout();
      this.TbMoreOptions.SuspendLayout();
      this.SuspendLayout();
      // 
      // RbMainBt
      // 
      this.RbMainBt.ApplicationButtonAccessibleDescription = null;
      this.RbMainBt.ApplicationButtonAccessibleName = null;
      this.RbMainBt.ApplicationButtonAnimationEnabled = false;
      this.RbMainBt.ApplicationButtonKeyTip = "32484";
      this.RbMainBt.ApplicationButtonPopup = this.applicationMenu1;
      this.RbMainBt.ApplicationButtonStyle = Elegant.Ui.RibbonApplicationButtonStyle.Office2007;
      this.RbMainBt.CurrentTabPage = this.ribbonTabPage2;
      this.RbMainBt.Dock = System.Windows.Forms.DockStyle.Top;
      this.RbMainBt.HelpButtonAccessibleDescription = null;
      this.RbMainBt.HelpButtonAccessibleName = null;
      this.RbMainBt.Id = "1149046";
      this.RbMainBt.Location = new System.Drawing.Point(0, 0);
      this.RbMainBt.MinimizeButtonAccessibleDescription = null;
      this.RbMainBt.MinimizeButtonAccessibleName = null;
      this.RbMainBt.Name = "295648";
      this.RbMainBt.QuickAccessToolbarPlacementMode = Elegant.Ui.QuickAccessToolbarPlacementMode.BelowRibbon;
      this.RbMainBt.Size = new System.Drawing.Size(737, 144);
      this.RbMainBt.TabIndex = 7;
      this.RbMainBt.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
            this.ribbonTabPage3,
            this.ribbonTabPage2,
            this.TbCards});
      this.RbMainBt.Text = "32566";
      // 
      // applicationMenu1
      // 
      this.applicationMenu1.ContentMinimumHeight = 0;
      this.applicationMenu1.ExitButtonAccessibleDescription = null;
      this.applicationMenu1.ExitButtonAccessibleName = null;
      this.applicationMenu1.ExitButtonCommandName = null;
      this.applicationMenu1.OptionsButtonAccessibleDescription = null;
      this.applicationMenu1.OptionsButtonAccessibleName = null;
      this.applicationMenu1.OptionsButtonCommandName = null;
      this.applicationMenu1.OptionsButtonVisible = false;
      this.applicationMenu1.PlacementMode = Elegant.Ui.PopupPlacementMode.Bottom;
      this.applicationMenu1.Size = new System.Drawing.Size(100, 100);
      // 
      // ribbonTabPage3
      // 
      this.ribbonTabPage3.Controls.Add(this.obdavoRibbonGroup2);
      this.ribbonTabPage3.Controls.Add(this.obdavoRibbonGroup3);
      this.ribbonTabPage3.Controls.Add(this.obdavoRibbonGroup4);
      this.ribbonTabPage3.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ribbonTabPage3.ForDatabase = false;
      this.ribbonTabPage3.Id = "1149122";
      this.ribbonTabPage3.IsPublic = true;
      this.ribbonTabPage3.KeyTip = null;
      this.ribbonTabPage3.Location = new System.Drawing.Point(0, 0);
      this.ribbonTabPage3.MyPanel = this.PnlSteps;
      this.ribbonTabPage3.Name = "1149198";
      this.ribbonTabPage3.Size = new System.Drawing.Size(737, 95);
      this.ribbonTabPage3.TabIndex = 0;
      this.ribbonTabPage3.Text = "108542";
      this.ribbonTabPage3.Word = "108542";
      // 
      // obdavoRibbonGroup2
      // 
      this.obdavoRibbonGroup2.Controls.Add(this.BtStop3);
      this.obdavoRibbonGroup2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.obdavoRibbonGroup2.Id = "1149230";
      this.obdavoRibbonGroup2.Location = new System.Drawing.Point(4, 3);
      this.obdavoRibbonGroup2.Name = "59368";
      this.obdavoRibbonGroup2.Size = new System.Drawing.Size(51, 88);
      this.obdavoRibbonGroup2.TabIndex = 3;
      this.obdavoRibbonGroup2.Word = "31096";
      // 
      // BtStop3
      // 
      this.BtStop3.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtStop3.Id = "1149306";
      this.BtStop3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("32664", Dalratra.Properties.Resources.Pic035)});
      this.BtStop3.Location = new System.Drawing.Point(4, 2);
      this.BtStop3.MyCommand = "";
      this.BtStop3.Name = "1149382";
      this.BtStop3.Size = new System.Drawing.Size(42, 66);
      this.BtStop3.StartLocation = new System.Drawing.Point(0, 0);
      this.BtStop3.TabIndex = 8;
      this.BtStop3.Text = "193280";
      this.BtStop3.Word = "193280";
      this.BtStop3.Click += new System.EventHandler(this.BtStop_Click);
      // 
      // obdavoRibbonGroup3
      // 
      this.obdavoRibbonGroup3.Controls.Add(this.tranparentPanel2);
      this.obdavoRibbonGroup3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.obdavoRibbonGroup3.Id = "1149400";
      this.obdavoRibbonGroup3.Location = new System.Drawing.Point(57, 3);
      this.obdavoRibbonGroup3.Name = "51840";
      this.obdavoRibbonGroup3.Size = new System.Drawing.Size(353, 88);
      this.obdavoRibbonGroup3.TabIndex = 4;
      this.obdavoRibbonGroup3.Word = "31096";
      // 
      // tranparentPanel2
      // 
      this.tranparentPanel2.BackColor = System.Drawing.Color.Transparent;
      this.tranparentPanel2.Controls.Add(this.SrhGroup);
      this.tranparentPanel2.Controls.Add(this.SrhAgent);
      this.tranparentPanel2.Id = "1149476";
      this.tranparentPanel2.Location = new System.Drawing.Point(3, 2);
      this.tranparentPanel2.Name = "393308";
      this.tranparentPanel2.Size = new System.Drawing.Size(346, 66);
      this.tranparentPanel2.TabIndex = 4;
      this.tranparentPanel2.Text = "393308";
      this.tranparentPanel2.UseVisualThemeForBackground = false;
      this.tranparentPanel2.UseVisualThemeForForeground = false;
      // 
      // SrhGroup
      // 
      this.SrhGroup.ClearOnNew = true;
      this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
      this.SrhGroup.DefaultValue = "";
      this.SrhGroup.Id = "1149552";
      this.SrhGroup.IsNeeded = false;
      this.SrhGroup.IsUnique = false;
      this.SrhGroup.LabelAreaWidthTemplate = "104786";
      this.SrhGroup.LabelText = "95104";
      this.SrhGroup.Location = new System.Drawing.Point(1, 8);
      this.SrhGroup.Margin = new System.Windows.Forms.Padding(1, 8, 1, 0);
      this.SrhGroup.MaxLength = 256;
      this.SrhGroup.Name = "116572";
      this.SrhGroup.RelatedLabel = null;
      this.SrhGroup.SaveInField = "";
      this.SrhGroup.SearchAutoType = ICardType.AgentsGroups;
      this.SrhGroup.SearchCondition = "";
      this.SrhGroup.Size = new System.Drawing.Size(274, 21);
      this.SrhGroup.TabIndex = 2;
      this.SrhGroup.Text = "3296";
      this.SrhGroup.TextEditorWidth = 199;
      this.SrhGroup.Value = "";
      this.SrhGroup.ValueEquation = "";
      this.SrhGroup.Word = "95104";
      // 
      // SrhAgent
      // 
      this.SrhAgent.ClearOnNew = true;
      this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
      this.SrhAgent.DefaultValue = "";
      this.SrhAgent.Id = "1149628";
      this.SrhAgent.IsNeeded = false;
      this.SrhAgent.IsUnique = false;
      this.SrhAgent.LabelAreaWidthTemplate = "104786";
      this.SrhAgent.LabelText = "93792";
      this.SrhAgent.Location = new System.Drawing.Point(1, 37);
      this.SrhAgent.Margin = new System.Windows.Forms.Padding(1, 8, 1, 0);
      this.SrhAgent.MaxLength = 256;
      this.SrhAgent.Name = "242770";
      this.SrhAgent.RelatedLabel = null;
      this.SrhAgent.SaveInField = "";
      this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
      this.SrhAgent.SearchCondition = "";
      this.SrhAgent.Size = new System.Drawing.Size(274, 21);
      this.SrhAgent.TabIndex = 3;
      this.SrhAgent.Text = "3296";
      this.SrhAgent.TextEditorWidth = 199;
      this.SrhAgent.Value = "";
      this.SrhAgent.ValueEquation = "";
      this.SrhAgent.Word = "93792";
      // 
      // obdavoRibbonGroup4
      // 
      this.obdavoRibbonGroup4.Controls.Add(this.tranparentPanel1);
      this.obdavoRibbonGroup4.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.obdavoRibbonGroup4.Id = "1149704";
      this.obdavoRibbonGroup4.Location = new System.Drawing.Point(412, 3);
      this.obdavoRibbonGroup4.Name = "80200";
      this.obdavoRibbonGroup4.Size = new System.Drawing.Size(170, 88);
      this.obdavoRibbonGroup4.TabIndex = 5;
      this.obdavoRibbonGroup4.Word = "31096";
      // 
      // tranparentPanel1
      // 
      this.tranparentPanel1.BackColor = System.Drawing.Color.Transparent;
      this.tranparentPanel1.Controls.Add(this.ChkClose);
      this.tranparentPanel1.Id = "1149780";
      this.tranparentPanel1.Location = new System.Drawing.Point(3, 2);
      this.tranparentPanel1.Name = "395980";
      this.tranparentPanel1.Size = new System.Drawing.Size(163, 66);
      this.tranparentPanel1.TabIndex = 4;
      this.tranparentPanel1.Text = "395980";
      this.tranparentPanel1.UseVisualThemeForBackground = false;
      this.tranparentPanel1.UseVisualThemeForForeground = false;
      // 
      // ChkClose
      // 
      this.ChkClose.Checked = true;
      this.ChkClose.CheckState = System.Windows.Forms.CheckState.Checked;
      this.ChkClose.Id = "1149856";
      this.ChkClose.Location = new System.Drawing.Point(18, 18);
      this.ChkClose.Name = "1149932";
      this.ChkClose.Size = new System.Drawing.Size(128, 23);
      this.ChkClose.TabIndex = 0;
      this.ChkClose.Text = "1149952";
      this.ChkClose.Word = "1149952";
      // 
      // PnlSteps
      // 
      this.PnlSteps.Controls.Add(this.AcTv);
      this.PnlSteps.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PnlSteps.Id = "1149986";
      this.PnlSteps.Location = new System.Drawing.Point(0, 144);
      this.PnlSteps.Name = "1150062";
      this.PnlSteps.Size = new System.Drawing.Size(737, 305);
      this.PnlSteps.TabIndex = 11;
      this.PnlSteps.Text = "426578";
      // 
      // AcTv
      // 
      this.AcTv.AfectRowSaveEvent = false;
      this.AcTv.AllowAddRows = false;
      this.AcTv.AllowDeleteRows = false;
      this.AcTv.AllowUserToSortData = true;
      this.AcTv.AutoLoadData = true;
      this.AcTv.AutoSaveData = true;
      this.AcTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.AcTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.System;
      this.AcTv.ClearOnNew = true;
      this.AcTv.CurrencyField = "";
      this.AcTv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
      this.AcTv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
      this.AcTv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.AcTv.ForeColor = System.Drawing.SystemColors.WindowText;
      this.AcTv.Header.Height = 20;
      this.AcTv.IsNeeded = true;
      this.AcTv.Location = new System.Drawing.Point(0, 0);
      this.AcTv.MainField = "106864";
      this.AcTv.MinRowsCount = 0;
      this.AcTv.Name = "108428";
      this.AcTv.NeedToSetChange = true;
      this.AcTv.ProcessEnter = false;
      this.AcTv.ProcessTab = false;
      this.AcTv.ReadOnly = true;
      this.AcTv.RecordGuideField = "";
      this.AcTv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
      this.AcTv.SaveinTable = "108440";
      this.AcTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
      this.AcTv.ShowControlsInAllCells = false;
      this.AcTv.ShowNumbers = true;
      this.AcTv.Size = new System.Drawing.Size(737, 305);
      this.AcTv.TabIndex = 0;
      this.AcTv.TreeCol = null;
      this.AcTv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
      this.AcTv.UseProgramStyle = true;
      this.AcTv.WindowKey = "";
      this.AcTv.Word = "";
      // 
      // ribbonTabPage2
      // 
      this.ribbonTabPage2.Controls.Add(this.obdavoRibbonGroup1);
      this.ribbonTabPage2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ribbonTabPage2.ForDatabase = false;
      this.ribbonTabPage2.Id = "1150082";
      this.ribbonTabPage2.IsPublic = true;
      this.ribbonTabPage2.KeyTip = null;
      this.ribbonTabPage2.Location = new System.Drawing.Point(0, 0);
      this.ribbonTabPage2.MyPanel = this.obdavoPanel2;
      this.ribbonTabPage2.Name = "419672";
      this.ribbonTabPage2.Size = new System.Drawing.Size(737, 95);
      this.ribbonTabPage2.TabIndex = 0;
      this.ribbonTabPage2.Text = "98834";
      this.ribbonTabPage2.Word = "98834";
      // 
      // obdavoRibbonGroup1
      // 
      this.obdavoRibbonGroup1.Controls.Add(this.BtStop2);
      this.obdavoRibbonGroup1.Controls.Add(this.TxLoc);
      this.obdavoRibbonGroup1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.obdavoRibbonGroup1.Id = "1150158";
      this.obdavoRibbonGroup1.Location = new System.Drawing.Point(4, 3);
      this.obdavoRibbonGroup1.Name = "51068";
      this.obdavoRibbonGroup1.Size = new System.Drawing.Size(387, 88);
      this.obdavoRibbonGroup1.TabIndex = 2;
      this.obdavoRibbonGroup1.Word = "31096";
      // 
      // BtStop2
      // 
      this.BtStop2.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtStop2.Id = "1150234";
      this.BtStop2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("32664", Dalratra.Properties.Resources.Pic035)});
      this.BtStop2.Location = new System.Drawing.Point(4, 2);
      this.BtStop2.MyCommand = "";
      this.BtStop2.Name = "1150310";
      this.BtStop2.Size = new System.Drawing.Size(42, 66);
      this.BtStop2.StartLocation = new System.Drawing.Point(0, 0);
      this.BtStop2.TabIndex = 8;
      this.BtStop2.Text = "193280";
      this.BtStop2.Word = "193280";
      this.BtStop2.Click += new System.EventHandler(this.BtStop_Click);
      // 
      // TxLoc
      // 
      this.TxLoc.CharsList = "";
      this.TxLoc.ClearOnNew = true;
      this.TxLoc.Id = "1150328";
      this.TxLoc.IsNeeded = false;
      this.TxLoc.IsUnique = false;
      this.TxLoc.LabelAreaWidthTemplate = "105874";
      this.TxLoc.LabelText = "6690";
      this.TxLoc.Location = new System.Drawing.Point(48, 22);
      this.TxLoc.Margin = new System.Windows.Forms.Padding(1, 20, 1, 0);
      this.TxLoc.MaxLength = 256;
      this.TxLoc.Name = "152714";
      this.TxLoc.ReadOnly = true;
      this.TxLoc.RelatedLabel = null;
      this.TxLoc.ReserveWord = "";
      this.TxLoc.SaveInField = "";
      this.TxLoc.Size = new System.Drawing.Size(334, 22);
      this.TxLoc.TabIndex = 1;
      this.TxLoc.TextEditorWidth = 229;
      this.TxLoc.ValueEquation = "";
      this.TxLoc.Word = "6690";
      // 
      // obdavoPanel2
      // 
      this.obdavoPanel2.Controls.Add(this.Wb);
      this.obdavoPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
      this.obdavoPanel2.Id = "1150404";
      this.obdavoPanel2.Location = new System.Drawing.Point(0, 144);
      this.obdavoPanel2.Name = "394072";
      this.obdavoPanel2.Size = new System.Drawing.Size(737, 305);
      this.obdavoPanel2.TabIndex = 10;
      this.obdavoPanel2.Text = "394072";
      this.obdavoPanel2.Visible = false;
      // 
      // Wb
      // 
      this.Wb.AffectLinks = true;
      this.Wb.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Wb.Location = new System.Drawing.Point(0, 0);
      this.Wb.MinimumSize = new System.Drawing.Size(20, 20);
      this.Wb.Name = "349416";
      this.Wb.Size = new System.Drawing.Size(737, 305);
      this.Wb.TabIndex = 0;
      this.Wb.Navigating += new System.Windows.Forms.WebBrowserNavigatingEventHandler(this.Wb_Navigating);
      this.Wb.Navigated += new System.Windows.Forms.WebBrowserNavigatedEventHandler(this.Wb_Navigated);
      // 
      // TbCards
      // 
      this.TbCards.Controls.Add(this.RgRefresh);
      this.TbCards.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TbCards.ForDatabase = false;
      this.TbCards.Id = "1150480";
      this.TbCards.IsPublic = true;
      this.TbCards.KeyTip = null;
      this.TbCards.Location = new System.Drawing.Point(0, 0);
      this.TbCards.MyPanel = this.PnlCards;
      this.TbCards.Name = "1150556";
      this.TbCards.Size = new System.Drawing.Size(737, 95);
      this.TbCards.TabIndex = 0;
      this.TbCards.Text = "50260";
      this.TbCards.Word = "50260";
      // 
      // RgRefresh
      // 
      this.RgRefresh.Controls.Add(this.BtLoad);
      this.RgRefresh.Controls.Add(this.BtStop);
      this.RgRefresh.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
      this.RgRefresh.Id = "1150574";
      this.RgRefresh.Location = new System.Drawing.Point(4, 3);
      this.RgRefresh.Name = "392462";
      this.RgRefresh.Size = new System.Drawing.Size(95, 0);
      this.RgRefresh.TabIndex = 1;
      this.RgRefresh.Word = "31096";
      // 
      // BtLoad
      // 
      this.BtLoad.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtLoad.Id = "1150650";
      this.BtLoad.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("32664", ((System.Drawing.Image)(resources.GetObject("392560"))))});
      this.BtLoad.Location = new System.Drawing.Point(14, 2);
      this.BtLoad.MyCommand = "";
      this.BtLoad.Name = "296118";
      this.BtLoad.Size = new System.Drawing.Size(32, 0);
      this.BtLoad.StartLocation = new System.Drawing.Point(0, 0);
      this.BtLoad.TabIndex = 7;
      this.BtLoad.Text = "224456";
      this.BtLoad.Visible = false;
      this.BtLoad.Word = "224456";
      // 
      // BtStop
      // 
      this.BtStop.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
      this.BtStop.Id = "1150726";
      this.BtStop.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("32664", Dalratra.Properties.Resources.Pic035)});
      this.BtStop.Location = new System.Drawing.Point(48, 2);
      this.BtStop.MyCommand = "";
      this.BtStop.Name = "1150802";
      this.BtStop.Size = new System.Drawing.Size(31, 0);
      this.BtStop.StartLocation = new System.Drawing.Point(0, 0);
      this.BtStop.TabIndex = 8;
      this.BtStop.Text = "193280";
      this.BtStop.Word = "193280";
      this.BtStop.Click += new System.EventHandler(this.BtStop_Click);
      // 
      // PnlCards
      // 
      this.PnlCards.Controls.Add(this.Tv);
      this.PnlCards.Controls.Add(this.TabMain);
      this.PnlCards.Dock = System.Windows.Forms.DockStyle.Fill;
      this.PnlCards.Id = "1150818";
      this.PnlCards.Location = new System.Drawing.Point(0, 144);
      this.PnlCards.Name = "1150894";
      this.PnlCards.Size = new System.Drawing.Size(737, 305);
      this.PnlCards.TabIndex = 9;
      this.PnlCards.Text = "88976";
      this.PnlCards.Visible = false;
      // 
      // Tv
      // 
      this.Tv.AfectRowSaveEvent = false;
      this.Tv.AllowAddRows = false;
      this.Tv.AllowDeleteRows = true;
      this.Tv.AllowUserToSortData = true;
      this.Tv.AutoLoadData = true;
      this.Tv.AutoSaveData = true;
      this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.System;
      this.Tv.ClearOnNew = true;
      this.Tv.CurrencyField = "";
      this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
      this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
      this.Tv.Header.Height = 20;
      this.Tv.IsNeeded = true;
      this.Tv.Location = new System.Drawing.Point(0, 0);
      this.Tv.MainField = "";
      this.Tv.MinRowsCount = 0;
      this.Tv.Name = "105910";
      this.Tv.NeedToSetChange = true;
      this.Tv.ProcessEnter = false;
      this.Tv.ProcessTab = false;
      this.Tv.RecordGuideField = "";
      this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
      this.Tv.SaveinTable = "";
      this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
      this.Tv.ShowControlsInAllCells = false;
      this.Tv.ShowNumbers = true;
      this.Tv.Size = new System.Drawing.Size(451, 305);
      this.Tv.TabIndex = 10;
      this.Tv.TreeCol = null;
      this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
      this.Tv.UseProgramStyle = true;
      this.Tv.WindowKey = "";
      this.Tv.Word = "";
      // 
      // TabMain
      // 
      this.TabMain.AllowMinimize = true;
      this.TabMain.AssociatedSplitter = null;
      this.TabMain.AutoSetDock = true;
      this.TabMain.BackColor = System.Drawing.Color.Transparent;
      this.TabMain.CaptionFont = new System.Drawing.Font("44896", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TabMain.CaptionHeight = 27;
      this.TabMain.ChangeOnIconClick = false;
      this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
      this.TabMain.Controls.Add(this.TbLst);
      this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
      this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
      this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
      this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("234620")));
      this.TabMain.IsExpand = true;
      this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
      this.TabMain.Location = new System.Drawing.Point(451, 0);
      this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
      this.TabMain.Name = "155412";
      this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
      this.TabMain.ShowExpandIcon = true;
      this.TabMain.ShowXPanderPanelProfessionalStyle = true;
      this.TabMain.Size = new System.Drawing.Size(286, 305);
      this.TabMain.TabIndex = 9;
      this.TabMain.Text = "51102";
      this.TabMain.ToolTipTextCloseIcon = null;
      this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
      this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
      this.TabMain.Word = "51102";
      // 
      // TbLst
      // 
      this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
      this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
      this.TbLst.Controls.Add(this.TbTree);
      this.TbLst.Controls.Add(this.TbMoreOptions);
      this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TbLst.GradientBackground = System.Drawing.Color.Empty;
      this.TbLst.Location = new System.Drawing.Point(0, 28);
      this.TbLst.Name = "155430";
      this.TbLst.PanelColors = null;
      this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
      this.TbLst.ShowExpandIcon = true;
      this.TbLst.Size = new System.Drawing.Size(286, 276);
      this.TbLst.TabIndex = 0;
      this.TbLst.Text = "155444";
      // 
      // TbTree
      // 
      this.TbTree.AllowMinimize = true;
      this.TbTree.CaptionFont = new System.Drawing.Font("104858", 8F, System.Drawing.FontStyle.Bold);
      this.TbTree.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
      this.TbTree.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbTree.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.TbTree.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbTree.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbTree.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbTree.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbTree.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbTree.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbTree.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbTree.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbTree.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbTree.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbTree.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbTree.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbTree.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbTree.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbTree.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbTree.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbTree.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbTree.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbTree.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbTree.Expand = true;
      this.TbTree.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TbTree.Image = null;
      this.TbTree.IsExpand = true;
      this.TbTree.Name = "1150914";
      this.TbTree.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
      this.TbTree.Size = new System.Drawing.Size(286, 250);
      this.TbTree.TabIndex = 0;
      this.TbTree.Text = "178596";
      this.TbTree.ToolTipTextCloseIcon = null;
      this.TbTree.ToolTipTextExpandIconPanelCollapsed = null;
      this.TbTree.ToolTipTextExpandIconPanelExpanded = null;
      this.TbTree.Word = "178596";
      // 
      // TbMoreOptions
      // 
      this.TbMoreOptions.AllowMinimize = true;
      this.TbMoreOptions.CaptionFont = new System.Drawing.Font("44896", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TbMoreOptions.CaptionHeight = 26;
      this.TbMoreOptions.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
      this.TbMoreOptions.Controls.Add(this.ChkOptions);
      this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
      this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
      this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
      this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
      this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
      this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
      this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
      this.TbMoreOptions.Font = new System.Drawing.Font("44896", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
      this.TbMoreOptions.ForeColor = System.Drawing.SystemColors.ControlText;
      this.TbMoreOptions.Image = ((System.Drawing.Image)(resources.GetObject("414102")));
      this.TbMoreOptions.IsExpand = false;
      this.TbMoreOptions.Name = "414144";
      this.TbMoreOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
      this.TbMoreOptions.Size = new System.Drawing.Size(286, 26);
      this.TbMoreOptions.TabIndex = 4;
      this.TbMoreOptions.Text = "412338";
      this.TbMoreOptions.ToolTipTextCloseIcon = null;
      this.TbMoreOptions.ToolTipTextExpandIconPanelCollapsed = null;
      this.TbMoreOptions.ToolTipTextExpandIconPanelExpanded = null;
      this.TbMoreOptions.Visible = false;
      this.TbMoreOptions.Word = "412338";
      // 
      // ChkOptions
      // 
      this.ChkOptions.CheckBoxes = true;
      this.ChkOptions.DefaultValue = new string[0];
      this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
      this.ChkOptions.LineAfter = -1;
      this.ChkOptions.LineBefore = -1;
      this.ChkOptions.Location = new System.Drawing.Point(1, 26);
      this.ChkOptions.Name = "235236";
      this.ChkOptions.RightToLeftLayout = true;
      this.ChkOptions.SaveInField = "";
      this.ChkOptions.Size = new System.Drawing.Size(284, 224);
      this.ChkOptions.TabIndex = 2;
      this.ChkOptions.UseCompatibleStateImageBehavior = false;
      this.ChkOptions.Value = "";
      this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
      this.ChkOptions.View = System.Windows.Forms.View.Details;
      // 
      // formFrameSkinner
      // 
      this.formFrameSkinner.Form = this;
      // 
      // WebChatMission
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(737, 449);
      this.Controls.Add(this.PnlSteps);
      this.Controls.Add(this.obdavoPanel2);
      this.Controls.Add(this.PnlCards);
      this.Controls.Add(this.RbMainBt);
      this.Font = new System.Drawing.Font("44896", 8.5F);
      this.Name = "1150930";
      this.Text = "1150962";
      this.FormWillBeLoad += new System.EventHandler(this.WebChatMission_FormWillBeLoad);
      this.Shown += new System.EventHandler(this.WebChatMission_Shown);
      this.FormLoaded += new System.EventHandler(this.WebChatMission_FormLoaded);
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage3)).EndInit();
      this.ribbonTabPage3.ResumeLayout(false);
      this.ribbonTabPage3.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup2)).EndInit();
      this.obdavoRibbonGroup2.ResumeLayout(false);
      this.obdavoRibbonGroup2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup3)).EndInit();
      this.obdavoRibbonGroup3.ResumeLayout(false);
      this.tranparentPanel2.ResumeLayout(false);
      this.tranparentPanel2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup4)).EndInit();
      this.obdavoRibbonGroup4.ResumeLayout(false);
      this.tranparentPanel1.ResumeLayout(false);
      this.PnlSteps.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.AcTv)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage2)).EndInit();
      this.ribbonTabPage2.ResumeLayout(false);
      this.ribbonTabPage2.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbonGroup1)).EndInit();
      this.obdavoRibbonGroup1.ResumeLayout(false);
      this.obdavoRibbonGroup1.PerformLayout();
      this.obdavoPanel2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.TbCards)).EndInit();
      this.TbCards.ResumeLayout(false);
      this.TbCards.PerformLayout();
      ((System.ComponentModel.ISupportInitialize)(this.RgRefresh)).EndInit();
      this.RgRefresh.ResumeLayout(false);
      this.RgRefresh.PerformLayout();
      this.PnlCards.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
      this.TabMain.ResumeLayout(false);
      this.TbLst.ResumeLayout(false);
      this.TbMoreOptions.ResumeLayout(false);
      this.ResumeLayout(false);
    }

    private Dalratra.Controls.Ribbon.ObdavoRibbon RbMainBt;
    private Elegant.Ui.FormFrameSkinner formFrameSkinner;
    private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage TbCards;
    private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage ribbonTabPage2;
    public Dalratra.Controls.Ribbon.ObdavoRibbonGroup RgRefresh;
    private Dalratra.Controls.Ribbon.ObdavoButton BtLoad;
    internal Dalratra.Controls.Ribbon.ObdavoButton BtStop;
    public Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup1;
    internal Dalratra.Controls.Ribbon.ObdavoButton BtStop2;
    private Dalratra.Controls.Ribbon.ObdavoApplicationMenu applicationMenu1;
    private Dalratra.Controls.Ribbon.ObdavoPanel PnlCards;
    internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
    private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
    public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbTree;
    public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbMoreOptions;
    internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
    private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
    private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
    private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
    private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
    private Dalratra.Controls.Ribbon.ObdavoPanel obdavoPanel2;
    private exBrowser Wb;
    private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage ribbonTabPage3;
    public Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup2;
    internal Dalratra.Controls.Ribbon.ObdavoButton BtStop3;
    private Dalratra.Controls.Ribbon.ObdavoPanel PnlSteps;
    private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid AcTv;
    private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
    private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
    private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
    private Dalratra.Controls.EnterDataXtra.XtrDataText TxLoc;
    public Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup3;
    private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
    private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
    private Dalratra.Controls.ForProgram.TranparentPanel tranparentPanel2;
    public Dalratra.Controls.Ribbon.ObdavoRibbonGroup obdavoRibbonGroup4;
    private Dalratra.Controls.ForProgram.TranparentPanel tranparentPanel1;
    private Dalratra.Controls.Ribbon.XtrCheckBox ChkClose;
  }
}
