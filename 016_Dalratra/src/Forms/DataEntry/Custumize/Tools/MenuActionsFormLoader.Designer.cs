using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class MenuActionsFormLoader
    {
        private System.ComponentModel.IContainer components = null;

		private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
		public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
		internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts;
		public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions;
		public Dalratra.Controls.Ribbon.ObdavoRibbonTabPage TbTools;
		internal Dalratra.Controls.Ribbon.ObdavoRibbonGroup GrFind;
        internal Dalratra.Controls.EnterDataXtra.XtrDataText TxFind;
        public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbValues;
        Dalratra.Controls.XtraControls.XtrGrid.xGrid TvVls;
		private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
		internal Dalratra.Controls.Ribbon.ObdavoRibbonGroup ribbonGroup1;
        internal Dalratra.Controls.Ribbon.ObdavoButton BtView;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        internal Dalratra.Controls.Ribbon.ObdavoRibbon RbMainBt;
        internal Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCndt;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes TvCndt;

        private Dalratra.Controls.Ribbon.XtrCheckBox ChkConditions;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MenuActionsFormLoader));
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkConditions = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.TvCndt = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbCndt = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TbOptions = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.TbValues = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.TvVls = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.RbMainBt = new Dalratra.Controls.Ribbon.ObdavoRibbon();
            this.TbTools = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            this.ribbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.BtView = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.GrFind = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.TxFind = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.TbValues.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvVls)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbTools)).BeginInit();
            this.TbTools.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).BeginInit();
            this.ribbonGroup1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrFind)).BeginInit();
            this.GrFind.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold);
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
            this.TabMain.Location = new System.Drawing.Point(372, 144);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 340);
            this.TabMain.TabIndex = 13;
            this.TabMain.Text = "Title";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Visible = false;
            this.TabMain.Word = "Title";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Controls.Add(this.TbOptions);
            this.TbLst.Controls.Add(this.TbValues);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 311);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "xtrAnderControlList1";
            // 
            // TbConsts
            // 
            this.TbConsts.AllowMinimize = true;
            this.TbConsts.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.ChkConditions);
            this.TbConsts.Controls.Add(this.TvCndt);
            this.TbConsts.Controls.Add(this.obdavoLabel1);
            this.TbConsts.Controls.Add(this.CmbCndt);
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
            this.TbConsts.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TbConsts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts.Image")));
            this.TbConsts.IsExpand = false;
            this.TbConsts.Name = "TbConsts";
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new System.Drawing.Size(286, 26);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "Definition Contans";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "Definition Contans";
            // 
            // ChkConditions
            // 
            ((Elegant.Ui.Control)(this.ChkConditions)).Id = "ChkConditions";
            this.ChkConditions.Location = new System.Drawing.Point(15, 81);
            this.ChkConditions.Name = "ChkConditions";
            this.ChkConditions.Size = new System.Drawing.Size(257, 23);
            this.ChkConditions.TabIndex = 37;
            this.ChkConditions.Text = "Use selected conditions";
            this.ChkConditions.Word = "Use selected conditions";
            this.ChkConditions.CheckedChanged += new System.EventHandler(this.ChkConditions_CheckedChanged);
            // 
            // TvCndt
            // 
            this.TvCndt.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvCndt.CheckBoxes = true;
            this.TvCndt.DefaultValue = new string[0];
            this.TvCndt.Enabled = false;
            this.TvCndt.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvCndt.LineAfter = -1;
            this.TvCndt.LineBefore = -1;
            this.TvCndt.Location = new System.Drawing.Point(8, 107);
            this.TvCndt.Name = "TvCndt";
            this.TvCndt.RightToLeftLayout = true;
            this.TvCndt.SaveInField = "";
            this.TvCndt.Size = new System.Drawing.Size(270, 0);
            this.TvCndt.TabIndex = 36;
            this.TvCndt.UseCompatibleStateImageBehavior = false;
            this.TvCndt.Value = "";
            this.TvCndt.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvCndt.View = System.Windows.Forms.View.Details;
            // 
            // obdavoLabel1
            // 
            ((Elegant.Ui.Control)(this.obdavoLabel1)).Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(15, 37);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(48, 13);
            this.obdavoLabel1.TabIndex = 30;
            this.obdavoLabel1.Text = "Optional:";
            this.obdavoLabel1.Word = "Optional:";
            // 
            // CmbCndt
            // 
            this.CmbCndt.ClearOnNew = false;
            this.CmbCndt.DataValue = null;
            this.CmbCndt.DefaultValue = null;
            this.CmbCndt.DisplayMemberIsTerm = false;
            this.CmbCndt.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCndt.DroppedDown = false;
            this.CmbCndt.Editable = false;
            this.CmbCndt.FormatInfo = null;
            this.CmbCndt.FormatString = "";
            this.CmbCndt.FormattingEnabled = false;
            ((Elegant.Ui.Control)(this.CmbCndt)).Id = "CmbCndt";
            this.CmbCndt.IsNeeded = false;
            ((Elegant.Ui.ControlWithLabel)(this.CmbCndt)).LabelAreaWidthTemplate = "";
            this.CmbCndt.Location = new System.Drawing.Point(19, 55);
            this.CmbCndt.Name = "CmbCndt";
            this.CmbCndt.OrderField = "12";
            this.CmbCndt.ReserveWord = "";
            this.CmbCndt.SaveInField = "";
            this.CmbCndt.SearchCondition = "";
            this.CmbCndt.Size = new System.Drawing.Size(257, 21);
            this.CmbCndt.Sorted = false;
            this.CmbCndt.SourceStatement = "";
            this.CmbCndt.TabIndex = 29;
            ((Elegant.Ui.InputControlWithLabel)(this.CmbCndt)).TextEditorWidth = 175;
            this.CmbCndt.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCndt.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCndt.Word = "";
            this.CmbCndt.SelectedIndexChanged += new System.EventHandler(this.CmbCndt_SelectedIndexChanged);
            // 
            // TbOptions
            // 
            this.TbOptions.AllowMinimize = true;
            this.TbOptions.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TbOptions.CaptionHeight = 26;
            this.TbOptions.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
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
            this.TbOptions.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TbOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions.Image = ((System.Drawing.Image)(resources.GetObject("TbOptions.Image")));
            this.TbOptions.IsExpand = false;
            this.TbOptions.Name = "TbOptions";
            this.TbOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions.Size = new System.Drawing.Size(286, 26);
            this.TbOptions.TabIndex = 3;
            this.TbOptions.Text = "Options";
            this.TbOptions.ToolTipTextCloseIcon = null;
            this.TbOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions.Word = "Options";
            // 
            // TbValues
            // 
            this.TbValues.AllowMinimize = true;
            this.TbValues.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TbValues.CaptionHeight = 26;
            this.TbValues.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbValues.Controls.Add(this.TvVls);
            this.TbValues.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbValues.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbValues.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbValues.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbValues.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbValues.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbValues.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbValues.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbValues.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbValues.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbValues.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbValues.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbValues.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbValues.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbValues.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbValues.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbValues.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbValues.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbValues.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbValues.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbValues.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbValues.Expand = true;
            this.TbValues.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TbValues.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbValues.Image = ((System.Drawing.Image)(resources.GetObject("TbValues.Image")));
            this.TbValues.IsExpand = true;
            this.TbValues.Name = "TbValues";
            this.TbValues.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbValues.Size = new System.Drawing.Size(286, 259);
            this.TbValues.TabIndex = 4;
            this.TbValues.Text = "Values";
            this.TbValues.ToolTipTextCloseIcon = null;
            this.TbValues.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbValues.ToolTipTextExpandIconPanelExpanded = null;
            this.TbValues.Visible = false;
            this.TbValues.Word = "Values";
            // 
            // TvVls
            // 
            this.TvVls.AllowUserToSortData = true;
            this.TvVls.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvVls.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvVls.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.TvVls.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.TvVls.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvVls.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvVls.Header.Height = 21;
            this.TvVls.Location = new System.Drawing.Point(1, 26);
            this.TvVls.Name = "ntbrptu_3443398dh";
            this.TvVls.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.TvVls.Size = new System.Drawing.Size(284, 233);
            this.TvVls.TabIndex = 0;
            this.TvVls.TreeCol = null;
            this.TvVls.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvVls.UseProgramStyle = true;
            this.TvVls.WindowKey = "";
            this.TvVls.Word = "";
            // 
            // RbMainBt
            // 
            this.RbMainBt.ApplicationButtonAccessibleDescription = null;
            this.RbMainBt.ApplicationButtonAccessibleName = null;
            this.RbMainBt.ApplicationButtonAnimationEnabled = false;
            this.RbMainBt.ApplicationButtonKeyTip = "F";
            this.RbMainBt.ApplicationButtonStyle = Elegant.Ui.RibbonApplicationButtonStyle.Office2007;
            this.RbMainBt.CurrentTabPage = this.TbTools;
            this.RbMainBt.Dock = System.Windows.Forms.DockStyle.Top;
            this.RbMainBt.HelpButtonAccessibleDescription = null;
            this.RbMainBt.HelpButtonAccessibleName = null;
            ((Elegant.Ui.Control)(this.RbMainBt)).Id = "Ribbon";
            this.RbMainBt.Location = new System.Drawing.Point(0, 0);
            this.RbMainBt.MinimizeButtonAccessibleDescription = null;
            this.RbMainBt.MinimizeButtonAccessibleName = null;
            this.RbMainBt.Name = "RbMainBt";
            this.RbMainBt.QuickAccessToolbarPlacementMode = Elegant.Ui.QuickAccessToolbarPlacementMode.Below;
            this.RbMainBt.Size = new System.Drawing.Size(658, 144);
            this.RbMainBt.TabIndex = 12;
            this.RbMainBt.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {this.TbTools});
            this.RbMainBt.Text = "Ribbon";
            // 
            // TbTools
            // 
            this.TbTools.Controls.Add(this.ribbonGroup1);
            this.TbTools.Controls.Add(this.GrFind);
            this.TbTools.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbTools.ForDatabase = false;
            ((Elegant.Ui.Control)(this.TbTools)).Id = "TbTools";
            this.TbTools.IsPublic = true;
            ((Elegant.Ui.Control)(this.TbTools)).KeyTip = null;
            this.TbTools.Location = new System.Drawing.Point(0, 0);
            this.TbTools.MyPanel = null;
            this.TbTools.Name = "TbTools";
            this.TbTools.Size = new System.Drawing.Size(658, 95);
            this.TbTools.TabIndex = 0;
            this.TbTools.Text = "Action";
            this.TbTools.Word = "Action";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Controls.Add(this.BtView);
            this.ribbonGroup1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            ((Elegant.Ui.ControlStrip)(this.ribbonGroup1)).Id = "MyRibbonGroup";
            this.ribbonGroup1.Location = new System.Drawing.Point(4, 3);
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.Size = new System.Drawing.Size(51, 88);
            this.ribbonGroup1.TabIndex = 2;
            this.ribbonGroup1.Word = "Action";
            // 
            // BtView
            // 
            this.BtView.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            ((Elegant.Ui.Control)(this.BtView)).Id = "BtView";
            ((Elegant.Ui.Control)(this.BtView)).LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
                    new Elegant.Ui.ControlImage("largeImage1", ((System.Drawing.Image)(resources.GetObject("BtView.LargeImages"))))});
            this.BtView.Location = new System.Drawing.Point(4, 2);
            this.BtView.MyCommand = "";
            this.BtView.Name = "BtView";
            this.BtView.Size = new System.Drawing.Size(42, 66);
            this.BtView.StartLocation = new System.Drawing.Point(0, 0);
            this.BtView.TabIndex = 8;
            this.BtView.Text = "View";
            this.BtView.Word = "View";
            this.BtView.Click += new System.EventHandler(this.BtView_Click);
            // 
            // GrFind
            // 
            this.GrFind.Controls.Add(this.TxFind);
            this.GrFind.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            ((Elegant.Ui.ControlStrip)(this.GrFind)).Id = "GrFind";
            this.GrFind.Location = new System.Drawing.Point(57, 3);
            this.GrFind.Name = "GrFind";
            this.GrFind.Size = new System.Drawing.Size(255, 88);
            this.GrFind.TabIndex = 3;
            this.GrFind.Visible = false;
            this.GrFind.Word = "Action";
            // 
            // TxFind
            // 
            this.TxFind.CharsList = "";
            this.TxFind.ClearOnNew = true;
            ((Elegant.Ui.Control)(this.TxFind)).Id = "TxFind";
            this.TxFind.IsNeeded = false;
            this.TxFind.IsUnique = false;
            ((Elegant.Ui.ControlWithLabel)(this.TxFind)).LabelAreaWidthTemplate = "Unpredictable";
            ((Elegant.Ui.ControlWithLabel)(this.TxFind)).LabelText = "Find";
            this.TxFind.Location = new System.Drawing.Point(4, 22);
            ((Elegant.Ui.Control)(this.TxFind)).Margin = new System.Windows.Forms.Padding(1, 20, 1, 0);
            this.TxFind.MaxLength = 256;
            this.TxFind.Name = "TxFind";
            this.TxFind.RelatedLabel = null;
            this.TxFind.ReserveWord = "";
            this.TxFind.SaveInField = "";
            this.TxFind.Size = new System.Drawing.Size(246, 22);
            this.TxFind.TabIndex = 0;
            ((Elegant.Ui.InputControlWithLabel)(this.TxFind)).TextEditorWidth = 195;
            this.TxFind.ValueEquation = "";
            this.TxFind.Word = "Find";
            this.TxFind.KeyDown += new System.Windows.Forms.KeyEventHandler(this.TxFind_KeyDown);
            this.TxFind.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxFind_KeyPress);
            // 
            // formFrameSkinner
            // 
            this.formFrameSkinner.Form = this;
            // 
            // MenuActionsFormLoader
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(658, 484);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.RbMainBt);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "MenuActionsFormLoader";
            this.Text = "MenuActionsFormLoader";
            this.Shown += new System.EventHandler(this.MenuActionsFormLoader_Shown);
            this.FormLoaded += new System.EventHandler(this.MenuActionsFormLoader_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.TbValues.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvVls)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RbMainBt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TbTools)).EndInit();
            this.TbTools.ResumeLayout(false);
            this.TbTools.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).EndInit();
            this.ribbonGroup1.ResumeLayout(false);
            this.ribbonGroup1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.GrFind)).EndInit();
            this.GrFind.ResumeLayout(false);
            this.GrFind.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
