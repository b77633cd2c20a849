using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Ribbon;
namespace Dalratra.Forms.Reports
{
    partial class MonthlyTotalsXtra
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MonthlyTotalsXtra));
            this.TbLst = new XtrAnderControlList();
            this.TbFields = new XtrAnderControl();
            this.TbSources = new XtrAnderControl();
            this.TbConsts = new XtrAnderControl();
            this.TbOptions = new XtrAnderControl();
            this.TabMain = new XtrTabPanel();
            this.SrhMainCost = new EnterBySearch();
            this.obdavoLabel2 = new ObdavoLabel();
            this.obdavoLabel1 = new ObdavoLabel();
            this.SrhAccount = new EnterBySearch();
            this.SrhBranch = new EnterBySearch();
            this.SrhProject = new EnterBySearch();
            this.BtType = new ObdavoDropDownButton();
            this.obdavoLabel3 = new ObdavoLabel();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.SuspendLayout();

            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(TbConsts);
            this.TbLst.Controls.Add(TbFields);
            this.TbLst.Controls.Add(TbSources);
            this.TbLst.Controls.Add(TbOptions);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 470);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "XtrAnderControlList1";
            // 
            // TbFields
            // 
            this.TbFields.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TbFields.CaptionHeight = 26;
            this.TbFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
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
            this.TbFields.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TbFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbFields.Image = ((System.Drawing.Image)(resources.GetObject("TbFields.Image")));
            this.TbFields.IsExpand = false;
            this.TbFields.Name = "TbFields";
            this.TbFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbFields.Size = new System.Drawing.Size(286, 26);
            this.TbFields.TabIndex = 1;
            this.TbFields.Text = "Fields";
            this.TbFields.ToolTipTextCloseIcon = null;
            this.TbFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbFields.ToolTipTextExpandIconPanelExpanded = null;
            this.TbFields.Word = "Fields";
            // 
            // TbSources
            // 
            this.TbSources.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TbSources.CaptionHeight = 26;
            this.TbSources.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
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
            this.TbSources.Font = new System.Drawing.Font("Tahoma", 9F);
            this.TbSources.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbSources.Image = ((System.Drawing.Image)(resources.GetObject("TbSources.Image")));
            this.TbSources.IsExpand = false;
            this.TbSources.Name = "TbSources";
            this.TbSources.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbSources.Size = new System.Drawing.Size(286, 26);
            this.TbSources.TabIndex = 2;
            this.TbSources.Text = "Sources";
            this.TbSources.ToolTipTextCloseIcon = null;
            this.TbSources.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbSources.ToolTipTextExpandIconPanelExpanded = null;
            this.TbSources.Word = "Sources";
            // 
            // TbConsts
            // 
            this.TbConsts.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(BtType);
            this.TbConsts.Controls.Add(obdavoLabel3);
            this.TbConsts.Controls.Add(SrhBranch);
            this.TbConsts.Controls.Add(SrhProject);
            this.TbConsts.Controls.Add(SrhMainCost);
            this.TbConsts.Controls.Add(obdavoLabel2);
            this.TbConsts.Controls.Add(obdavoLabel1);
            this.TbConsts.Controls.Add(SrhAccount);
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
            this.TbConsts.Font = new System.Drawing.Font("Tahoma", 8F);
            this.TbConsts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts.Image")));
            this.TbConsts.IsExpand = true;
            this.TbConsts.Name = "TbConsts";
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new System.Drawing.Size(286, 392);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "Consts";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "Consts";
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhProject, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhBranch, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.BtType, 0);
            // 
            // TbOptions
            // 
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
            // TabMain
            // 
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, (System.Drawing.FontStyle.Bold));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(TbLst);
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
            this.TabMain.Size = new System.Drawing.Size(286, 499);
            this.TabMain.TabIndex = 0;
            this.TabMain.Text = "Conditions";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Conditions";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.AlwaysSearch = false;
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.AutoSave = true;
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.DefaultKey = "";
            this.SrhMainCost.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.SrhMainCost.Id = "obdavoEnterBySearch6";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(12, 95);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.OrderByColumn = "";
            this.SrhMainCost.ReturnFields = "Name";
            this.SrhMainCost.SaveInField = "No";
            this.SrhMainCost.SearchFor = Dalratra.SearchControlType.CostCenters;
            this.SrhMainCost.SearchIDField = "ID";
            this.SrhMainCost.SearchinFields = "Name";
            this.SrhMainCost.SearchSource = "CostCenter";
            this.SrhMainCost.Size = new System.Drawing.Size(224, 21);
            this.SrhMainCost.TabIndex = 71;
            this.SrhMainCost.TextEditorWidth = 218;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(9, 76);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(261, 16);
            this.obdavoLabel2.TabIndex = 70;
            this.obdavoLabel2.Text = "Cost Centers";
            this.obdavoLabel2.Word = "Cost Centers";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 33);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(257, 17);
            this.obdavoLabel1.TabIndex = 69;
            this.obdavoLabel1.Text = "Accounts";
            this.obdavoLabel1.Word = "Accounts";
            // 
            // SrhAccount
            // 
            this.SrhAccount.AlwaysSearch = false;
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.AutoSave = true;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultKey = "";
            this.SrhAccount.Id = "obdavoEnterBySearch1";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.Location = new System.Drawing.Point(12, 53);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.OrderByColumn = "";
            this.SrhAccount.ReturnFields = "Code";
            this.SrhAccount.SaveInField = "AccountCode";
            this.SrhAccount.SearchFor = Dalratra.SearchControlType.Accounts;
            this.SrhAccount.SearchIDField = "ID";
            this.SrhAccount.SearchinFields = "Code";
            this.SrhAccount.SearchSource = "Accounts";
            this.SrhAccount.Size = new System.Drawing.Size(224, 21);
            this.SrhAccount.TabIndex = 68;
            this.SrhAccount.TextEditorWidth = 218;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "";
            // 
            // SrhBranch
            // 
            this.SrhBranch.AlwaysSearch = false;
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.AutoSave = true;
            this.SrhBranch.ClearOnNew = false;
            this.SrhBranch.DefaultKey = "";
            this.SrhBranch.Id = "obdavoEnterBySearch3";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.LabelAreaWidthTemplate = "Line Of Business";
            this.SrhBranch.Location = new System.Drawing.Point(16, 160);
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.OrderByColumn = "";
            this.SrhBranch.ReturnFields = "Code";
            this.SrhBranch.SaveInField = "BranchCode";
            this.SrhBranch.SearchFor = Dalratra.SearchControlType.Branches;
            this.SrhBranch.SearchIDField = "ID";
            this.SrhBranch.SearchinFields = "Code";
            this.SrhBranch.SearchSource = "Branchs";
            this.SrhBranch.Size = new System.Drawing.Size(220, 21);
            this.SrhBranch.TabIndex = 73;
            this.SrhBranch.TextEditorWidth = 103;
            this.SrhBranch.Value = "";
            this.SrhBranch.Word = "Branch";
            // 
            // SrhProject
            // 
            this.SrhProject.AlwaysSearch = false;
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.AutoSave = true;
            this.SrhProject.ClearOnNew = false;
            this.SrhProject.DefaultKey = "";
            this.SrhProject.Id = "obdavoEnterBySearch2";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.LabelAreaWidthTemplate = "Line Of Business";
            this.SrhProject.Location = new System.Drawing.Point(16, 129);
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.OrderByColumn = "";
            this.SrhProject.ReturnFields = "Code";
            this.SrhProject.SaveInField = "ProjectCode";
            this.SrhProject.SearchFor = Dalratra.SearchControlType.Projects;
            this.SrhProject.SearchIDField = "ID";
            this.SrhProject.SearchinFields = "Code";
            this.SrhProject.SearchSource = "Projects";
            this.SrhProject.Size = new System.Drawing.Size(220, 21);
            this.SrhProject.TabIndex = 72;
            this.SrhProject.TextEditorWidth = 103;
            this.SrhProject.Value = "";
            this.SrhProject.Word = "Project";
            // 
            // BtType
            // 
            this.BtType.Id = "obdavoDropDownButton1";
            this.BtType.Location = new System.Drawing.Point(96, 318);
            this.BtType.Name = "BtType";
            this.BtType.Size = new System.Drawing.Size(140, 23);
            this.BtType.TabIndex = 75;
            this.BtType.Text = "\\";
            this.BtType.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(29, 320);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(67, 21);
            this.obdavoLabel3.TabIndex = 74;
            this.obdavoLabel3.Text = "Show :";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "Show :";
            // 
            // MonthlyTotalsXtra
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 912);
            this.Name = "MonthlyTotalsXtra";
            this.Text = "MonthlyTotalsXtra";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "Monthly Molvment";
            this.FormReady += new System.EventHandler(this.MonthlyTotalsXtra_FormReady);
            this.ReportWillBeLoadInThread += new System.EventHandler(this.MonthlyTotalsXtra_ReportWillBeLoadInThread);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private EnterBySearch SrhMainCost;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel1;
        private EnterBySearch SrhAccount;
        private EnterBySearch SrhBranch;
        private EnterBySearch SrhProject;
        private ObdavoDropDownButton BtType;
        private ObdavoLabel obdavoLabel3;
        private XtrAnderControlList TbLst;
        private XtrAnderControl TbConsts;
        private XtrAnderControl TbFields;
        private XtrAnderControl TbSources;
        private XtrAnderControl TbOptions;
        private XtrTabPanel TabMain;
    }
}
