/*
 * Hosts a report preview window around the FastPreview control Fv, with a ribbon of template
 * buttons and a print combo. The constructor builds the controls, then hands Fv and the caller's
 * form to a FastPreviewLoader, and gives the buttons, combo and loader to a FastPreviewControler.
 * ShowPreview stores an optional template id, hooks Fv's Ready event and shows the form as a
 * dialog; when Ready fires, the stored id is passed to the loader. MyForm and SourceIsGrid forward
 * to the loader.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.Report.ForFastReport;
using Dalratra.Controls.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Properties;

namespace Dalratra.Controls.Report.DesignCard
{
    public class FrmFastPreview : XtraForm
    {
        /// <summary>
        /// Only created here; the form keeps no other use of it.
        /// </summary>
        FastPreviewControler mTols;
        FastPreviewLoader Pl;
        /// <summary>
        /// Template id read by Fv_Ready; set by LocalShow before the dialog opens.
        /// </summary>
        string _OnID;

        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.Ribbon.ObdavoRibbon RbMainBt;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private Dalratra.Controls.Ribbon.ObdavoApplicationMenu applicationMenu1;
        private Dalratra.Controls.Ribbon.ObdavoRibbon obdavoRibbon1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonDropDown dropDown1;
        private Elegant.Ui.ApplicationMenuRightPanePopupMenu applicationMenuRightPanePopupMenu1;
        private Dalratra.Controls.Ribbon.ObdavoButton button1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage TbGeneral;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xtrNumeric2;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric xtrNumeric1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber4;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber3;
        private System.Windows.Forms.PropertyGrid propertyGrid1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup ribbonGroup1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtLoad;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPrint;
        private Dalratra.Controls.Ribbon.ObdavoButton BtNew;
        private Dalratra.Controls.Ribbon.ObdavoButton BtDesign;
        private Dalratra.Controls.Ribbon.ObdavoButton BtDelete;
        private Dalratra.Controls.Ribbon.ObdavoButton BtImport;
        private Dalratra.Controls.Ribbon.ObdavoButton BtExport;
        private Dalratra.Controls.Ribbon.ObdavoButton BtPrint;
        private Dalratra.Controls.Ribbon.ObdavoButton BtImportTemplate;
        private Dalratra.Controls.ForProgram.TranparentPanel tranparentPanel8;
        private Dalratra.Controls.Report.ForFastReport.FastPreview Fv;

        public Form MyForm
        {
            // Returns null while no loader exists instead of throwing.
            get { if (Pl == null) return null; else return Pl.MyForm; }
        }

        public FrmFastPreview(Form _frm)
        {
            // The loader is cleared before InitializeComponent so the null guards in MyForm and
            // SourceIsGrid hold during construction.
            Pl = null;
            _OnID = ""; 
            InitializeComponent();
            // Must follow InitializeComponent, because Fv and the ribbon buttons are only created
            // there.
            Pl = new FastPreviewLoader(Fv,_frm);
            mTols = new FastPreviewControler(BtPrint, BtNew, BtLoad, BtImport, BtExport, BtDelete,
                                             BtDesign,BtImportTemplate,CmbPrint,Pl);
        }

        public bool SourceIsGrid
        {
            get { if (Pl == null) return false; else return Pl.SourceIsGrid; }
            // Writes are dropped while no loader exists.
            set { if (Pl == null) return; Pl.SourceIsGrid = value; }
        }

        public void LoadSourceFromGrid(iGrid Lv)
        {
            // Calls the loader without a null check; the constructor always assigns it.
            Pl.LoadSourceFromGrid(Lv);
        }

        public void ShowPreview()
        {
            LocalShow("");
        }

        public void ShowPreview(string _onID)
        {
            LocalShow(_onID);
        }
        
        private void LocalShow(string _onID)
        {
            _OnID = _onID;
            // Attached before ShowMeAsDialog so the handler is in place when Fv raises Ready.
            Fv.Ready += Fv_Ready;
            ShowMeAsDialog();
        }

        void Fv_Ready(object sender, EventArgs e)
        {
            // Loads a template only when NoText reports the stored id has text, so ShowPreview()
            // with no id leaves Fv as is.
            if (!_OnID.NoText())
                Pl.LoadTemplate(_OnID);
        }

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
            this.RbMainBt = new Dalratra.Controls.Ribbon.ObdavoRibbon();
            this.applicationMenu1 = new Dalratra.Controls.Ribbon.ObdavoApplicationMenu();
            this.dropDown1 = new Dalratra.Controls.Ribbon.ObdavoRibbonDropDown();
            this.applicationMenuRightPanePopupMenu1 = new Elegant.Ui.ApplicationMenuRightPanePopupMenu();
            this.button1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.TbGeneral = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            this.ribbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.BtLoad = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.tranparentPanel8 = new Dalratra.Controls.ForProgram.TranparentPanel();
            this.CmbPrint = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtNew = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtDesign = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtDelete = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtImport = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtExport = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtPrint = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtImportTemplate = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            this.obdavoRibbon1 = new Dalratra.Controls.Ribbon.ObdavoRibbon();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbOptions1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.propertyGrid1 = new System.Windows.Forms.PropertyGrid();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumber4 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber3 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrNumeric2 = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.xtrNumeric1 = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.Fv = new Dalratra.Controls.Report.ForFastReport.FastPreview();
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbGeneral)).BeginInit();
            this.TbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).BeginInit();
            this.ribbonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbon1)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbOptions1.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrNumeric2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrNumeric1)).BeginInit();
            this.SuspendLayout();
            // 
            // RbMainBt
            // 
            this.RbMainBt.ApplicationButtonAccessibleDescription = null;
            this.RbMainBt.ApplicationButtonAccessibleName = null;
            this.RbMainBt.ApplicationButtonAnimationEnabled = false;
            this.RbMainBt.ApplicationButtonKeyTip = "";
            this.RbMainBt.ApplicationButtonPopup = this.applicationMenu1;
            this.RbMainBt.ApplicationButtonStyle = (Elegant.Ui.RibbonApplicationButtonStyle)0;
            this.RbMainBt.CurrentTabPage = this.TbGeneral;
            this.RbMainBt.Dock = System.Windows.Forms.DockStyle.Top;
            this.RbMainBt.HelpButtonAccessibleDescription = null;
            this.RbMainBt.HelpButtonAccessibleName = null;
            this.RbMainBt.Id = "FrmFastPreview.RbMainBt";
            this.RbMainBt.Location = new System.Drawing.Point(0, 0);
            this.RbMainBt.MinimizeButtonAccessibleDescription = null;
            this.RbMainBt.MinimizeButtonAccessibleName = null;
            this.RbMainBt.Name = "RbMainBt";
            this.RbMainBt.QuickAccessToolbarPlacementMode = (Elegant.Ui.QuickAccessToolbarPlacementMode)1;
            this.RbMainBt.Size = new System.Drawing.Size(810, 153);
            this.RbMainBt.TabIndex = 7;
            this.RbMainBt.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
            this.TbGeneral});
            this.RbMainBt.Text = "";
            // 
            // applicationMenu1
            // 
            this.applicationMenu1.ContentMinimumHeight = 0;
            this.applicationMenu1.ExitButtonAccessibleDescription = null;
            this.applicationMenu1.ExitButtonAccessibleName = null;
            this.applicationMenu1.ExitButtonCommandName = null;
            this.applicationMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.dropDown1});
            this.applicationMenu1.OptionsButtonAccessibleDescription = null;
            this.applicationMenu1.OptionsButtonAccessibleName = null;
            this.applicationMenu1.OptionsButtonCommandName = null;
            this.applicationMenu1.OptionsButtonVisible = false;
            this.applicationMenu1.PlacementMode = (Elegant.Ui.PopupPlacementMode)3;
            this.applicationMenu1.Size = new System.Drawing.Size(100, 300);
            this.applicationMenu1.SizeToContentMode = (Elegant.Ui.SizeToContentMode)1;
            // 
            // dropDown1
            // 
            this.dropDown1.Id = "FrmFastPreview.dropDown1";
            this.dropDown1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Resources.Pic100)});
            this.dropDown1.Location = new System.Drawing.Point(0, 0);
            this.dropDown1.Name = "dropDown1";
            this.dropDown1.Popup = this.applicationMenuRightPanePopupMenu1;
            this.dropDown1.Size = new System.Drawing.Size(156, 41);
            this.dropDown1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Resources.Pic100)});
            this.dropDown1.TabIndex = 2;
            this.dropDown1.Text = "dropDown1";
            this.dropDown1.TogglePopupByClickWhenOpen = false;
            this.dropDown1.Word = "";
            // 
            // applicationMenuRightPanePopupMenu1
            // 
            this.applicationMenuRightPanePopupMenu1.Items.AddRange(new System.Windows.Forms.Control[] {
            this.button1});
            this.applicationMenuRightPanePopupMenu1.PlacementMode = (Elegant.Ui.PopupPlacementMode)2;
            this.applicationMenuRightPanePopupMenu1.Size = new System.Drawing.Size(100, 100);
            // 
            // button1
            // 
            this.button1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.button1.Id = "FrmFastPreview.button1";
            this.button1.Location = new System.Drawing.Point(2, 2);
            this.button1.MyCommand = "";
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(296, 23);
            this.button1.StartLocation = new System.Drawing.Point(0, 0);
            this.button1.TabIndex = 2;
            this.button1.Text = "";
            this.button1.Visible = false;
            this.button1.Word = "";
            // 
            // TbGeneral
            // 
            this.TbGeneral.Controls.Add(this.ribbonGroup1);
            this.TbGeneral.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbGeneral.ForDatabase = false;
            this.TbGeneral.Id = "FrmFastPreview.TbGeneral";
            this.TbGeneral.IsPublic = true;
            this.TbGeneral.KeyTip = null;
            this.TbGeneral.Location = new System.Drawing.Point(0, 0);
            this.TbGeneral.MyPanel = null;
            this.TbGeneral.Name = "TbGeneral";
            this.TbGeneral.Size = new System.Drawing.Size(810, 101);
            this.TbGeneral.TabIndex = 0;
            this.TbGeneral.Text = "";
            this.TbGeneral.Word = "";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Controls.Add(this.BtLoad);
            this.ribbonGroup1.Controls.Add(this.tranparentPanel8);
            this.ribbonGroup1.Controls.Add(this.CmbPrint);
            this.ribbonGroup1.Controls.Add(this.BtNew);
            this.ribbonGroup1.Controls.Add(this.BtDesign);
            this.ribbonGroup1.Controls.Add(this.BtDelete);
            this.ribbonGroup1.Controls.Add(this.BtImport);
            this.ribbonGroup1.Controls.Add(this.BtExport);
            this.ribbonGroup1.Controls.Add(this.BtPrint);
            this.ribbonGroup1.Controls.Add(this.BtImportTemplate);
            this.ribbonGroup1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ribbonGroup1.Id = "FrmFastPreview.ribbonGroup1";
            this.ribbonGroup1.Location = new System.Drawing.Point(4, 3);
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.Size = new System.Drawing.Size(619, 94);
            this.ribbonGroup1.TabIndex = 2;
            this.ribbonGroup1.Word = "";
            // 
            // BtLoad
            // 
            this.BtLoad.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtLoad.Id = "FrmFastPreview.BtLoad";
            this.BtLoad.Location = new System.Drawing.Point(4, 2);
            this.BtLoad.MyCommand = "";
            this.BtLoad.Name = "BtLoad";
            this.BtLoad.Size = new System.Drawing.Size(42, 72);
            this.BtLoad.StartLocation = new System.Drawing.Point(0, 0);
            this.BtLoad.TabIndex = 8;
            this.BtLoad.Text = "";
            this.BtLoad.Word = "";
            // 
            // tranparentPanel8
            // 
            this.tranparentPanel8.BackColor = System.Drawing.Color.Transparent;
            this.tranparentPanel8.Id = "FrmFastPreview.tranparentPanel8";
            this.tranparentPanel8.Location = new System.Drawing.Point(47, 2);
            this.tranparentPanel8.Name = "tranparentPanel8";
            this.tranparentPanel8.Size = new System.Drawing.Size(75, 25);
            this.tranparentPanel8.TabIndex = 29;
            this.tranparentPanel8.Text = "tranparentPanel8";
            this.tranparentPanel8.UseVisualThemeForBackground = false;
            this.tranparentPanel8.UseVisualThemeForForeground = false;
            // 
            // CmbPrint
            // 
            this.CmbPrint.ClearOnNew = false;
            this.CmbPrint.DataValue = null;
            this.CmbPrint.DefaultValue = null;
            this.CmbPrint.DisplayMemberIsTerm = false;
            this.CmbPrint.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrint.DroppedDown = false;
            this.CmbPrint.Editable = false;
            this.CmbPrint.FormatInfo = null;
            this.CmbPrint.FormatString = "";
            this.CmbPrint.FormattingEnabled = false;
            this.CmbPrint.Id = "FrmFastPreview.CmbPrint";
            this.CmbPrint.IsNeeded = false;
            this.CmbPrint.Location = new System.Drawing.Point(48, 27);
            this.CmbPrint.Name = "CmbPrint";
            this.CmbPrint.OrderField = "";
            this.CmbPrint.ReserveWord = "";
            this.CmbPrint.SaveInField = "";
            this.CmbPrint.SearchCondition = "";
            this.CmbPrint.Size = new System.Drawing.Size(248, 24);
            this.CmbPrint.Sorted = false;
            this.CmbPrint.SourceStatement = "";
            this.CmbPrint.TabIndex = 9;
            this.CmbPrint.TextEditorWidth = 229;
            this.CmbPrint.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPrint.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrint.Word = "";
            // 
            // BtNew
            // 
            this.BtNew.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtNew.Id = "FrmFastPreview.BtNew";
            this.BtNew.Location = new System.Drawing.Point(298, 2);
            this.BtNew.MyCommand = "";
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(42, 72);
            this.BtNew.StartLocation = new System.Drawing.Point(0, 0);
            this.BtNew.TabIndex = 10;
            this.BtNew.Text = "";
            this.BtNew.Word = "";
            // 
            // BtDesign
            // 
            this.BtDesign.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDesign.Id = "FrmFastPreview.BtDesign";
            this.BtDesign.Location = new System.Drawing.Point(342, 2);
            this.BtDesign.MyCommand = "";
            this.BtDesign.Name = "BtDesign";
            this.BtDesign.Size = new System.Drawing.Size(42, 72);
            this.BtDesign.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDesign.TabIndex = 11;
            this.BtDesign.Text = "";
            this.BtDesign.Word = "";
            // 
            // BtDelete
            // 
            this.BtDelete.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDelete.Id = "FrmFastPreview.BtDelete";
            this.BtDelete.Location = new System.Drawing.Point(386, 2);
            this.BtDelete.MyCommand = "";
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(42, 72);
            this.BtDelete.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDelete.TabIndex = 12;
            this.BtDelete.Text = "";
            this.BtDelete.Word = "";
            // 
            // BtImport
            // 
            this.BtImport.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtImport.Id = "FrmFastPreview.BtImport";
            this.BtImport.Location = new System.Drawing.Point(430, 2);
            this.BtImport.MyCommand = "";
            this.BtImport.Name = "BtImport";
            this.BtImport.Size = new System.Drawing.Size(42, 72);
            this.BtImport.StartLocation = new System.Drawing.Point(0, 0);
            this.BtImport.TabIndex = 13;
            this.BtImport.Text = "";
            this.BtImport.Word = "";
            // 
            // BtExport
            // 
            this.BtExport.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtExport.Id = "FrmFastPreview.BtExport";
            this.BtExport.Location = new System.Drawing.Point(474, 2);
            this.BtExport.MyCommand = "";
            this.BtExport.Name = "BtExport";
            this.BtExport.Size = new System.Drawing.Size(42, 72);
            this.BtExport.StartLocation = new System.Drawing.Point(0, 0);
            this.BtExport.TabIndex = 14;
            this.BtExport.Text = "";
            this.BtExport.Word = "";
            // 
            // BtPrint
            // 
            this.BtPrint.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtPrint.Id = "FrmFastPreview.BtPrint";
            this.BtPrint.Location = new System.Drawing.Point(518, 2);
            this.BtPrint.MyCommand = "";
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(42, 72);
            this.BtPrint.StartLocation = new System.Drawing.Point(0, 0);
            this.BtPrint.TabIndex = 15;
            this.BtPrint.Text = "";
            this.BtPrint.Word = "";
            // 
            // BtImportTemplate
            // 
            this.BtImportTemplate.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtImportTemplate.Id = "FrmFastPreview.BtImportTemplate";
            this.BtImportTemplate.Location = new System.Drawing.Point(562, 2);
            this.BtImportTemplate.MyCommand = "";
            this.BtImportTemplate.Name = "BtImportTemplate";
            this.BtImportTemplate.Size = new System.Drawing.Size(52, 72);
            this.BtImportTemplate.StartLocation = new System.Drawing.Point(0, 0);
            this.BtImportTemplate.TabIndex = 17;
            this.BtImportTemplate.Text = "";
            this.BtImportTemplate.Word = "";
            // 
            // formFrameSkinner
            // 
            this.formFrameSkinner.Form = this;
            // 
            // obdavoRibbon1
            // 
            this.obdavoRibbon1.ApplicationButtonAccessibleDescription = null;
            this.obdavoRibbon1.ApplicationButtonAccessibleName = null;
            this.obdavoRibbon1.ApplicationButtonAnimationEnabled = false;
            this.obdavoRibbon1.ApplicationButtonKeyTip = "";
            this.obdavoRibbon1.ApplicationButtonPopup = this.applicationMenu1;
            this.obdavoRibbon1.ApplicationButtonStyle = (Elegant.Ui.RibbonApplicationButtonStyle)0;
            this.obdavoRibbon1.CurrentTabPage = null;
            this.obdavoRibbon1.CustomTitleBarEnabled = false;
            this.obdavoRibbon1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoRibbon1.HelpButtonAccessibleDescription = null;
            this.obdavoRibbon1.HelpButtonAccessibleName = null;
            this.obdavoRibbon1.Id = "FrmFastPreview.obdavoRibbon1";
            this.obdavoRibbon1.Location = new System.Drawing.Point(0, 0);
            this.obdavoRibbon1.MinimizeButtonAccessibleDescription = null;
            this.obdavoRibbon1.MinimizeButtonAccessibleName = null;
            this.obdavoRibbon1.Name = "obdavoRibbon1";
            this.obdavoRibbon1.QuickAccessToolbarPlacementMode = (Elegant.Ui.QuickAccessToolbarPlacementMode)1;
            this.obdavoRibbon1.Size = new System.Drawing.Size(868, 153);
            this.obdavoRibbon1.TabIndex = 5;
            this.obdavoRibbon1.Text = "";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(0, 153);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 322);
            this.TabMain.TabIndex = 34;
            this.TabMain.Text = "";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Visible = false;
            this.TabMain.Word = "";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 293);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "";
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = false;
            this.TbOptions1.CaptionFont = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.propertyGrid1);
            this.TbOptions1.Controls.Add(this.obdavoGroupBox1);
            this.TbOptions1.Controls.Add(this.xtrNumeric2);
            this.TbOptions1.Controls.Add(this.xtrNumeric1);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Expand = true;
            this.TbOptions1.Font = new System.Drawing.Font("", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = null;
            this.TbOptions1.IsExpand = true;
            this.TbOptions1.Name = "TbOptions1";
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(286, 293);
            this.TbOptions1.TabIndex = 2;
            this.TbOptions1.Text = "";
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = "";
            // 
            // propertyGrid1
            // 
            this.propertyGrid1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.propertyGrid1.Location = new System.Drawing.Point(10, 172);
            this.propertyGrid1.Name = "propertyGrid1";
            this.propertyGrid1.Size = new System.Drawing.Size(267, 110);
            this.propertyGrid1.TabIndex = 3;
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber4);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber2);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber3);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber1);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(10, 72);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(267, 94);
            this.obdavoGroupBox1.TabIndex = 2;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Margins";
            this.obdavoGroupBox1.Word = "Margins";
            // 
            // xtrDataNumber4
            // 
            this.xtrDataNumber4.AllowNegative = true;
            this.xtrDataNumber4.AllowPart = true;
            this.xtrDataNumber4.AutoNumber = false;
            this.xtrDataNumber4.CharsList = "";
            this.xtrDataNumber4.ClearOnNew = true;
            this.xtrDataNumber4.DefaultValue = 0D;
            this.xtrDataNumber4.FormatCostom = "";
            this.xtrDataNumber4.FormatType = IFormatetype.Custom;
            this.xtrDataNumber4.Id = "FrmFastPreview.xtrDataNumber4";
            this.xtrDataNumber4.IsNeeded = false;
            this.xtrDataNumber4.IsUnique = false;
            this.xtrDataNumber4.LabelAreaWidthTemplate = "";
            this.xtrDataNumber4.LabelText = "";
            this.xtrDataNumber4.Location = new System.Drawing.Point(140, 57);
            this.xtrDataNumber4.MaxLength = 256;
            this.xtrDataNumber4.Name = "xtrDataNumber4";
            this.xtrDataNumber4.RelatedLabel = null;
            this.xtrDataNumber4.ReserveWord = "";
            this.xtrDataNumber4.SaveInField = "";
            this.xtrDataNumber4.Size = new System.Drawing.Size(111, 22);
            this.xtrDataNumber4.TabIndex = 1;
            this.xtrDataNumber4.TextEditorWidth = 60;
            this.xtrDataNumber4.Value = 0D;
            this.xtrDataNumber4.ValueEquation = "";
            this.xtrDataNumber4.Word = "";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.FormatCostom = "";
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = "FrmFastPreview.xtrDataNumber2";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "";
            this.xtrDataNumber2.LabelText = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(16, 57);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "";
            this.xtrDataNumber2.Size = new System.Drawing.Size(111, 22);
            this.xtrDataNumber2.TabIndex = 1;
            this.xtrDataNumber2.TextEditorWidth = 60;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "";
            // 
            // xtrDataNumber3
            // 
            this.xtrDataNumber3.AllowNegative = true;
            this.xtrDataNumber3.AllowPart = true;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.CharsList = "";
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = 0D;
            this.xtrDataNumber3.FormatCostom = "";
            this.xtrDataNumber3.FormatType = IFormatetype.Custom;
            this.xtrDataNumber3.Id = "FrmFastPreview.xtrDataNumber3";
            this.xtrDataNumber3.IsNeeded = false;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = "";
            this.xtrDataNumber3.LabelText = "";
            this.xtrDataNumber3.Location = new System.Drawing.Point(140, 24);
            this.xtrDataNumber3.MaxLength = 256;
            this.xtrDataNumber3.Name = "xtrDataNumber3";
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = "";
            this.xtrDataNumber3.Size = new System.Drawing.Size(111, 22);
            this.xtrDataNumber3.TabIndex = 1;
            this.xtrDataNumber3.TextEditorWidth = 60;
            this.xtrDataNumber3.Value = 0D;
            this.xtrDataNumber3.ValueEquation = "";
            this.xtrDataNumber3.Word = "";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "FrmFastPreview.xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelText = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(16, 24);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "";
            this.xtrDataNumber1.Size = new System.Drawing.Size(111, 22);
            this.xtrDataNumber1.TabIndex = 1;
            this.xtrDataNumber1.TextEditorWidth = 60;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // xtrNumeric2
            // 
            this.xtrNumeric2.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xtrNumeric2.EditorImage = null;
            this.xtrNumeric2.Id = "FrmFastPreview.xtrNumeric2";
            this.xtrNumeric2.LabelText = "";
            this.xtrNumeric2.Location = new System.Drawing.Point(147, 37);
            this.xtrNumeric2.Minimum = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.xtrNumeric2.Name = "xtrNumeric2";
            this.xtrNumeric2.Size = new System.Drawing.Size(114, 22);
            this.xtrNumeric2.TabIndex = 0;
            this.xtrNumeric2.TextEditorWidth = 43;
            this.xtrNumeric2.Value = new decimal(new int[] {
            40,
            0,
            0,
            0});
            this.xtrNumeric2.Word = "";
            // 
            // xtrNumeric1
            // 
            this.xtrNumeric1.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xtrNumeric1.EditorImage = null;
            this.xtrNumeric1.Id = "FrmFastPreview.xtrNumeric1";
            this.xtrNumeric1.LabelText = "";
            this.xtrNumeric1.Location = new System.Drawing.Point(10, 37);
            this.xtrNumeric1.Minimum = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.xtrNumeric1.Name = "xtrNumeric1";
            this.xtrNumeric1.Size = new System.Drawing.Size(114, 22);
            this.xtrNumeric1.TabIndex = 0;
            this.xtrNumeric1.TextEditorWidth = 43;
            this.xtrNumeric1.Value = new decimal(new int[] {
            20,
            0,
            0,
            0});
            this.xtrNumeric1.Word = "";
            // 
            // Fv
            // 
            this.Fv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Fv.Location = new System.Drawing.Point(286, 153);
            this.Fv.Name = "Fv";
            this.Fv.Size = new System.Drawing.Size(524, 322);
            this.Fv.TabIndex = 35;
            this.Fv.Text = "";
            // 
            // FrmFastPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(810, 475);
            this.Controls.Add(this.Fv);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.RbMainBt);
            this.Name = "FrmFastPreview";
            this.Text = "";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationMenuRightPanePopupMenu1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbGeneral)).EndInit();
            this.TbGeneral.ResumeLayout(false);
            this.TbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).EndInit();
            this.ribbonGroup1.ResumeLayout(false);
            this.ribbonGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbon1)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions1.PerformLayout();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrNumeric2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtrNumeric1)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
