/*
 * Builds a form with a right-docked collapsible panel of four expandable sections (a date range, a
 * rate and currency inputs, then three checkbox lists) beside a split area and a bottom strip. All
 * controls and their settings are created once in InitializeComponent, which the constructor
 * calls.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.VSControls;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class BillsPayments : XtrForm
    {
        private IContainer components = null;
        internal XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        public XtrAnderControl TbConsts;
        internal XtrDataDate EDFDate;
        internal XtrDataNumber NmbRate;
        internal XtrDataDate EDToDate;
        internal XtrSearchData SrhCurrency;
        private XtrAnderControl TbFields;
        internal StyledCheckBoxes ChkFields;
        internal XtrAnderControl TbSources;
        internal StyledCheckBoxes ChkReportSources;
        internal XtrAnderControl TbOptions;
        internal StyledCheckBoxes ChkOptions;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private XtrPanel xtrPanel1;

        public BillsPayments()
        {
            // Must run first, because every control field stays null until this creates it.
            InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs even when components is null, so the base form still disposes its child
            // controls.
            base.Dispose(disposing);
        }

        /// <summary>
        /// Layout is suspended on each container before setup and resumed at the end, so positions
        /// are computed once rather than after every property change.
        /// </summary>
        private void InitializeComponent()
        {
            ComponentResourceManager resources = new ComponentResourceManager(typeof(BillsPayments));
            this.TabMain = new XtrTabPanel();
            this.TbLst = new XtrAnderControlList();
            this.TbConsts = new XtrAnderControl();
            this.EDFDate = new XtrDataDate();
            this.NmbRate = new XtrDataNumber();
            this.EDToDate = new XtrDataDate();
            this.SrhCurrency = new XtrSearchData();
            this.TbFields = new XtrAnderControl();
            this.ChkFields = new StyledCheckBoxes();
            this.TbSources = new XtrAnderControl();
            this.ChkReportSources = new StyledCheckBoxes();
            this.TbOptions = new XtrAnderControl();
            this.ChkOptions = new StyledCheckBoxes();
            this.obdavoSplitContainer1 = new ObdavoSplitContainer();
            this.xtrPanel1 = new XtrPanel();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.TbFields.SuspendLayout();
            this.TbSources.SuspendLayout();
            this.TbOptions.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoScroll = true;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = Color.Transparent;
            this.TabMain.CaptionFont = new Font("", 14.25F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TabMain.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionText = SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TabMain.Dock = DockStyle.Right;
            this.TabMain.ForeColor = SystemColors.ControlText;
            this.TabMain.Image = ((Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = LinearGradientMode.Vertical;
            this.TabMain.Location = new Point(328, 0);
            this.TabMain.MinimumSize = new Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new Size(286, 391);
            this.TabMain.TabIndex = 10;
            this.TabMain.Text = "";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Controls.Add(this.TbFields);
            this.TbLst.Controls.Add(this.TbSources);
            this.TbLst.Controls.Add(this.TbOptions);
            this.TbLst.Dock = DockStyle.Fill;
            this.TbLst.GradientBackground = Color.Empty;
            this.TbLst.Location = new Point(0, 28);
            this.TbLst.MinimumSize = new Size(0, 300);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new Size(286, 362);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "";
            // 
            // TbConsts
            // 
            this.TbConsts.AllowMinimize = true;
            this.TbConsts.CaptionFont = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.EDFDate);
            this.TbConsts.Controls.Add(this.NmbRate);
            this.TbConsts.Controls.Add(this.EDToDate);
            this.TbConsts.Controls.Add(this.SrhCurrency);
            this.TbConsts.CustomColors.BackColor = SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbConsts.Font = new Font("", 8F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.ForeColor = SystemColors.ControlText;
            this.TbConsts.Image = ((Image)(resources.GetObject("TbConsts.Image")));
            this.TbConsts.IsExpand = false;
            this.TbConsts.Name = "TbConsts";
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new Size(286, 26);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "";
            // 
            // EDFDate
            // 
            this.EDFDate.AllowNullValues = true;
            this.EDFDate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EDFDate.DateFormat = DateFormats.MinusShort;
            this.EDFDate.DateType = IDateType.Miladi;
            this.EDFDate.DateValue = 44521D;
            this.EDFDate.DefaultValue = new DateTime(((long)(0)));
            this.EDFDate.Id = "";
            this.EDFDate.LabelAreaWidthTemplate = "";
            this.EDFDate.LabelText = "";
            this.EDFDate.Location = new Point(14, 124);
            this.EDFDate.MinimumSize = new Size(50, 21);
            this.EDFDate.Name = "EDFDate";
            this.EDFDate.OnlyDate = true;
            this.EDFDate.SaveInField = "";
            this.EDFDate.Size = new Size(257, 21);
            this.EDFDate.TabIndex = 27;
            this.EDFDate.Text = "";
            this.EDFDate.TextEditorWidth = 165;
            this.EDFDate.Value = new DateTime(2021, 11, 23, 0, 0, 0, 0);
            this.EDFDate.ValueEquation = "";
            this.EDFDate.Word = "";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.FormatCostom = "";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "";
            this.NmbRate.LabelText = "";
            this.NmbRate.Location = new Point(71, 69);
            this.NmbRate.MaximumSize = new Size(206, 21);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.MinimumSize = new Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "";
            this.NmbRate.ScreenTip.Text = "";
            this.NmbRate.Size = new Size(206, 21);
            this.NmbRate.TabIndex = 29;
            this.NmbRate.TextAlign = HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 127;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "";
            // 
            // EDToDate
            // 
            this.EDToDate.AllowNullValues = true;
            this.EDToDate.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EDToDate.DateFormat = DateFormats.MinusShort;
            this.EDToDate.DateType = IDateType.Miladi;
            this.EDToDate.DateValue = 44521D;
            this.EDToDate.DefaultValue = new DateTime(((long)(0)));
            this.EDToDate.Id = "";
            this.EDToDate.LabelAreaWidthTemplate = "";
            this.EDToDate.LabelText = "";
            this.EDToDate.Location = new Point(14, 155);
            this.EDToDate.MinimumSize = new Size(50, 21);
            this.EDToDate.Name = "EDToDate";
            this.EDToDate.OnlyDate = true;
            this.EDToDate.SaveInField = "";
            this.EDToDate.Size = new Size(257, 21);
            this.EDToDate.TabIndex = 28;
            this.EDToDate.Text = "";
            this.EDToDate.TextEditorWidth = 165;
            this.EDToDate.Value = new DateTime(2021, 11, 23, 0, 0, 0, 0);
            this.EDToDate.ValueEquation = "";
            this.EDToDate.Word = "";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.LabelText = "";
            this.SrhCurrency.Location = new Point(12, 37);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new Size(222, 21);
            this.SrhCurrency.TabIndex = 30;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 216;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "";
            // 
            // TbFields
            // 
            this.TbFields.AllowMinimize = true;
            this.TbFields.CaptionFont = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TbFields.CaptionHeight = 26;
            this.TbFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbFields.Controls.Add(this.ChkFields);
            this.TbFields.CustomColors.BackColor = SystemColors.Control;
            this.TbFields.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbFields.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbFields.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbFields.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbFields.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbFields.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbFields.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbFields.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbFields.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbFields.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbFields.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbFields.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbFields.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbFields.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbFields.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbFields.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbFields.ForeColor = SystemColors.ControlText;
            this.TbFields.Image = ((Image)(resources.GetObject("TbFields.Image")));
            this.TbFields.IsExpand = false;
            this.TbFields.Name = "TbFields";
            this.TbFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbFields.Size = new Size(286, 26);
            this.TbFields.TabIndex = 1;
            this.TbFields.Text = "";
            this.TbFields.ToolTipTextCloseIcon = null;
            this.TbFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbFields.ToolTipTextExpandIconPanelExpanded = null;
            this.TbFields.Word = "";
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = DockStyle.Fill;
            this.ChkFields.HeaderStyle = ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new Point(1, 26);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "";
            this.ChkFields.Size = new Size(284, 208);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = View.Details;
            // 
            // TbSources
            // 
            this.TbSources.AllowMinimize = true;
            this.TbSources.CaptionFont = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TbSources.CaptionHeight = 26;
            this.TbSources.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbSources.Controls.Add(this.ChkReportSources);
            this.TbSources.CustomColors.BackColor = SystemColors.Control;
            this.TbSources.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbSources.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbSources.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbSources.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbSources.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbSources.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbSources.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbSources.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbSources.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbSources.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbSources.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbSources.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbSources.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbSources.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbSources.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbSources.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbSources.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbSources.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbSources.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbSources.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbSources.Expand = true;
            this.TbSources.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbSources.ForeColor = SystemColors.ControlText;
            this.TbSources.Image = ((Image)(resources.GetObject("TbSources.Image")));
            this.TbSources.IsExpand = true;
            this.TbSources.Name = "TbSources";
            this.TbSources.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbSources.Size = new Size(286, 284);
            this.TbSources.TabIndex = 2;
            this.TbSources.Text = "";
            this.TbSources.ToolTipTextCloseIcon = null;
            this.TbSources.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbSources.ToolTipTextExpandIconPanelExpanded = null;
            this.TbSources.Word = "";
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.CheckBoxes = true;
            this.ChkReportSources.DefaultValue = new string[0];
            this.ChkReportSources.Dock = DockStyle.Fill;
            this.ChkReportSources.HeaderStyle = ColumnHeaderStyle.None;
            this.ChkReportSources.LineAfter = -1;
            this.ChkReportSources.LineBefore = -1;
            this.ChkReportSources.Location = new Point(1, 26);
            this.ChkReportSources.Name = "ChkReportSources";
            this.ChkReportSources.RightToLeftLayout = true;
            this.ChkReportSources.SaveInField = "";
            this.ChkReportSources.Size = new Size(284, 258);
            this.ChkReportSources.TabIndex = 2;
            this.ChkReportSources.UseCompatibleStateImageBehavior = false;
            this.ChkReportSources.Value = "";
            this.ChkReportSources.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkReportSources.View = View.Details;
            // 
            // TbOptions
            // 
            this.TbOptions.AllowMinimize = true;
            this.TbOptions.CaptionFont = new Font("", 9F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions.CaptionHeight = 26;
            this.TbOptions.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions.Controls.Add(this.ChkOptions);
            this.TbOptions.CustomColors.BackColor = SystemColors.Control;
            this.TbOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            this.TbOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            this.TbOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            this.TbOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionText = SystemColors.ControlText;
            this.TbOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            this.TbOptions.Font = new Font("", 9F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions.ForeColor = SystemColors.ControlText;
            this.TbOptions.Image = ((Image)(resources.GetObject("TbOptions.Image")));
            this.TbOptions.IsExpand = false;
            this.TbOptions.Name = "TbOptions";
            this.TbOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions.Size = new Size(286, 26);
            this.TbOptions.TabIndex = 3;
            this.TbOptions.Text = "";
            this.TbOptions.ToolTipTextCloseIcon = null;
            this.TbOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions.Word = "";
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = DockStyle.Fill;
            this.ChkOptions.HeaderStyle = ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new Point(1, 26);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.Size = new Size(284, 260);
            this.ChkOptions.TabIndex = 1;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.View = View.Details;
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.BackColor = Color.Transparent;
            this.obdavoSplitContainer1.Dock = DockStyle.Fill;
            this.obdavoSplitContainer1.Location = new Point(0, 0);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = Orientation.Horizontal;
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new Size(328, 326);
            this.obdavoSplitContainer1.SplitterDistance = 191;
            this.obdavoSplitContainer1.TabIndex = 11;
            // 
            // xtrPanel1
            // 
            this.xtrPanel1.Dock = DockStyle.Bottom;
            this.xtrPanel1.Location = new Point(0, 326);
            this.xtrPanel1.Name = "xtrPanel1";
            this.xtrPanel1.Size = new Size(328, 65);
            this.xtrPanel1.TabIndex = 12;
            // 
            // BillsPayments
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(614, 391);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.xtrPanel1);
            this.Controls.Add(this.TabMain);
            this.Font = new Font("", 8.5F);
            this.Name = "BillsPayments";
            this.Text = "BillsPayments";
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.TbFields.ResumeLayout(false);
            this.TbSources.ResumeLayout(false);
            this.TbOptions.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
