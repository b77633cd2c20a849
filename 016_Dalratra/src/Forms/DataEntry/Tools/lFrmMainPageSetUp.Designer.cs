using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class lFrmMainPageSetUp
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
            this.BtOK = new Dalratra.Controls.SpLaptikaControls.lButton();
            this.lButton2 = new Dalratra.Controls.SpLaptikaControls.lButton();
            this.SrhCashAccount = new Dalratra.Controls.ElnoRa.SpDataControls.lSearchData();
            this.SrhCurrency = new Dalratra.Controls.ElnoRa.SpDataControls.lSearchData();
            this.GrCommands = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvCmnds = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.CrFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.PnlFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.PnlBills = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.PnBonds = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions3 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.PnlQuickBills = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TvSecurityLevels = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.GrCommands.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.CrFields.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.TbOptions1.SuspendLayout();
            this.TbOptions3.SuspendLayout();
            this.xtrAnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvSecurityLevels)).BeginInit();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.BackColor = System.Drawing.Color.Transparent;
            this.BtOK.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.BtOK.Location = new System.Drawing.Point(653, 451);
            this.BtOK.Name = "BtOK";
            this.BtOK.Selected = false;
            this.BtOK.Size = new System.Drawing.Size(125, 35);
            this.BtOK.TabIndex = 0;
            this.BtOK.Text = "OK";
            this.BtOK.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.BtOK.Word = "OK";
            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);
            // 
            // lButton2
            // 
            this.lButton2.BackColor = System.Drawing.Color.Transparent;
            this.lButton2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(21)))), ((int)(((byte)(66)))), ((int)(((byte)(139)))));
            this.lButton2.Location = new System.Drawing.Point(522, 451);
            this.lButton2.Name = "lButton2";
            this.lButton2.Selected = false;
            this.lButton2.Size = new System.Drawing.Size(125, 35);
            this.lButton2.TabIndex = 0;
            this.lButton2.Text = "Cancel";
            this.lButton2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.lButton2.Word = "Cancel";
            this.lButton2.Click += new System.EventHandler(this.lButton2_Click);
            // 
            // SrhCashAccount
            // 
            this.SrhCashAccount.ClearOnNew = true;
            this.SrhCashAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCashAccount.DefaultValue = "";
            this.SrhCashAccount.IsNeeded = false;
            this.SrhCashAccount.IsUnique = false;
            this.SrhCashAccount.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCashAccount.LabelText = "Cash account";
            this.SrhCashAccount.Location = new System.Drawing.Point(297, 12);
            this.SrhCashAccount.MaximumSize = new System.Drawing.Size(5000, 20);
            this.SrhCashAccount.MultiLine = false;
            this.SrhCashAccount.Name = "SrhCashAccount";
            this.SrhCashAccount.PassChar = '\0';
            this.SrhCashAccount.ReadOnly = false;
            this.SrhCashAccount.SaveInField = "";
            this.SrhCashAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhCashAccount.SearchCondition = "";
            this.SrhCashAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCashAccount.Size = new System.Drawing.Size(398, 20);
            this.SrhCashAccount.TabIndex = 1;
            this.SrhCashAccount.TextLabelWidth = 117;
            this.SrhCashAccount.Value = "";
            this.SrhCashAccount.ValueEquation = "";
            this.SrhCashAccount.Word = "Cash account";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCurrency.LabelText = "Currency";
            this.SrhCurrency.Location = new System.Drawing.Point(297, 50);
            this.SrhCurrency.MaximumSize = new System.Drawing.Size(5000, 20);
            this.SrhCurrency.MultiLine = false;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.PassChar = '\0';
            this.SrhCurrency.ReadOnly = false;
            this.SrhCurrency.SaveInField = "";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(398, 20);
            this.SrhCurrency.TabIndex = 1;
            this.SrhCurrency.TextLabelWidth = 117;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "Currency";
            // 
            // GrCommands
            // 
            this.GrCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCommands.BackColor = System.Drawing.Color.Transparent;
            this.GrCommands.Controls.Add(this.TvCmnds);
            this.GrCommands.Location = new System.Drawing.Point(294, 80);
            this.GrCommands.Name = "GrCommands";
            this.GrCommands.RelatedControl = null;
            this.GrCommands.ReplasmentLabel = "";
            this.GrCommands.Size = new System.Drawing.Size(484, 356);
            this.GrCommands.TabIndex = 13;
            this.GrCommands.TabStop = false;
            this.GrCommands.Text = "Commands";
            this.GrCommands.Word = "Commands";
            // 
            // TvCmnds
            // 
            this.TvCmnds.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TvCmnds.CheckBoxes = true;
            this.TvCmnds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvCmnds.ImageIndex = 0;
            this.TvCmnds.Location = new System.Drawing.Point(3, 16);
            this.TvCmnds.Name = "TvCmnds";
            this.TvCmnds.SelectedImageIndex = 0;
            this.TvCmnds.Size = new System.Drawing.Size(478, 337);
            this.TvCmnds.TabIndex = 0;
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 498);
            this.TabMain.TabIndex = 36;
            this.TabMain.Text = "Settings";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Settings";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.CrFields);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Controls.Add(this.TbOptions3);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 469);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // CrFields
            // 
            this.CrFields.AllowMinimize = true;
            this.CrFields.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CrFields.CaptionHeight = 26;
            this.CrFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.CrFields.Controls.Add(this.PnlFields);
            this.CrFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.CrFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.CrFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.CrFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.CrFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.CrFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.CrFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.CrFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.CrFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.CrFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.CrFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.CrFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.CrFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.CrFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.CrFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.CrFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.CrFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.CrFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.CrFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.CrFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.CrFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.CrFields.Expand = true;
            this.CrFields.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.CrFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.CrFields.Image = null;
            this.CrFields.IsExpand = true;
            this.CrFields.Name = "CrFields";
            this.CrFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.CrFields.Size = new System.Drawing.Size(286, 365);
            this.CrFields.TabIndex = 1;
            this.CrFields.Text = "RefreshKeyCol";
            this.CrFields.ToolTipTextCloseIcon = null;
            this.CrFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.CrFields.ToolTipTextExpandIconPanelExpanded = null;
            this.CrFields.Word = "RefreshKeyCol";
            // 
            // PnlFields
            // 
            this.PnlFields.CheckBoxes = true;
            this.PnlFields.DefaultValue = new string[0];
            this.PnlFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PnlFields.LineAfter = -1;
            this.PnlFields.LineBefore = -1;
            this.PnlFields.Location = new System.Drawing.Point(1, 26);
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.RightToLeftLayout = true;
            this.PnlFields.SaveInField = "RefreshKeyCol";
            this.PnlFields.ShowItemToolTips = true;
            this.PnlFields.Size = new System.Drawing.Size(284, 339);
            this.PnlFields.TabIndex = 0;
            this.PnlFields.UseCompatibleStateImageBehavior = false;
            this.PnlFields.Value = "";
            this.PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.PnlBills);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = null;
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = "TbOptions2";
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(286, 26);
            this.TbOptions2.TabIndex = 2;
            this.TbOptions2.Text = "PrintModulsPriority";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "PrintModulsPriority";
            // 
            // PnlBills
            // 
            this.PnlBills.CheckBoxes = true;
            this.PnlBills.DefaultValue = new string[0];
            this.PnlBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlBills.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PnlBills.LineAfter = -1;
            this.PnlBills.LineBefore = -1;
            this.PnlBills.Location = new System.Drawing.Point(1, 26);
            this.PnlBills.Name = "PnlBills";
            this.PnlBills.RightToLeftLayout = true;
            this.PnlBills.SaveInField = "";
            this.PnlBills.ShowItemToolTips = true;
            this.PnlBills.Size = new System.Drawing.Size(284, 339);
            this.PnlBills.TabIndex = 36;
            this.PnlBills.UseCompatibleStateImageBehavior = false;
            this.PnlBills.Value = "";
            this.PnlBills.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlBills.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.PnBonds);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = null;
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = "TbOptions1";
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(286, 26);
            this.TbOptions1.TabIndex = 3;
            this.TbOptions1.Text = "Entries";
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = "Entries";
            // 
            // PnBonds
            // 
            this.PnBonds.CheckBoxes = true;
            this.PnBonds.DefaultValue = new string[0];
            this.PnBonds.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnBonds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PnBonds.LineAfter = -1;
            this.PnBonds.LineBefore = -1;
            this.PnBonds.Location = new System.Drawing.Point(1, 26);
            this.PnBonds.Name = "PnBonds";
            this.PnBonds.RightToLeftLayout = true;
            this.PnBonds.SaveInField = "";
            this.PnBonds.ShowItemToolTips = true;
            this.PnBonds.Size = new System.Drawing.Size(284, 339);
            this.PnBonds.TabIndex = 37;
            this.PnBonds.UseCompatibleStateImageBehavior = false;
            this.PnBonds.Value = "";
            this.PnBonds.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnBonds.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions3
            // 
            this.TbOptions3.AllowMinimize = true;
            this.TbOptions3.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions3.CaptionHeight = 26;
            this.TbOptions3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions3.Controls.Add(this.PnlQuickBills);
            this.TbOptions3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.Image = null;
            this.TbOptions3.IsExpand = false;
            this.TbOptions3.Name = "TbOptions3";
            this.TbOptions3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions3.Size = new System.Drawing.Size(286, 26);
            this.TbOptions3.TabIndex = 3;
            this.TbOptions3.Text = "Quick bills";
            this.TbOptions3.ToolTipTextCloseIcon = null;
            this.TbOptions3.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions3.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions3.Word = "Quick bills";
            // 
            // PnlQuickBills
            // 
            this.PnlQuickBills.CheckBoxes = true;
            this.PnlQuickBills.DefaultValue = new string[0];
            this.PnlQuickBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlQuickBills.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PnlQuickBills.LineAfter = -1;
            this.PnlQuickBills.LineBefore = -1;
            this.PnlQuickBills.Location = new System.Drawing.Point(1, 26);
            this.PnlQuickBills.Name = "PnlQuickBills";
            this.PnlQuickBills.RightToLeftLayout = true;
            this.PnlQuickBills.SaveInField = "";
            this.PnlQuickBills.ShowItemToolTips = true;
            this.PnlQuickBills.Size = new System.Drawing.Size(284, 339);
            this.PnlQuickBills.TabIndex = 37;
            this.PnlQuickBills.UseCompatibleStateImageBehavior = false;
            this.PnlQuickBills.Value = "";
            this.PnlQuickBills.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlQuickBills.View = System.Windows.Forms.View.Details;
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.ChkOptions);
            this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(286, 26);
            this.xtrAnderControl1.TabIndex = 4;
            this.xtrAnderControl1.Text = "Options";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "Options";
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
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(284, 339);
            this.ChkOptions.TabIndex = 37;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // TvSecurityLevels
            // 
            this.TvSecurityLevels.AfectRowSaveEvent = false;
            this.TvSecurityLevels.AllowAddRows = true;
            this.TvSecurityLevels.AllowDeleteRows = true;
            this.TvSecurityLevels.AllowRemoveSeparateCol = true;
            this.TvSecurityLevels.AllowUserToSortData = true;
            this.TvSecurityLevels.AutoLoadData = true;
            this.TvSecurityLevels.AutoRecalculate = true;
            this.TvSecurityLevels.AutoSaveData = true;
            this.TvSecurityLevels.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvSecurityLevels.BackColorOddRows = System.Drawing.Color.White;
            this.TvSecurityLevels.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.TvSecurityLevels.ClearOnNew = true;
            this.TvSecurityLevels.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvSecurityLevels.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvSecurityLevels.CurrencyField = "";
            this.TvSecurityLevels.CustomShowSource = "";
            this.TvSecurityLevels.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvSecurityLevels.EndEditByArrows = true;
            this.TvSecurityLevels.IsNeeded = false;
            this.TvSecurityLevels.Location = new System.Drawing.Point(1, 26);
            this.TvSecurityLevels.MainField = "SecurityLevelID";
            this.TvSecurityLevels.MinRowsCount = 25;
            this.TvSecurityLevels.Name = "TvSecurityLevels";
            this.TvSecurityLevels.NeedToSetChange = true;
            this.TvSecurityLevels.ProcessEnter = false;
            this.TvSecurityLevels.ProcessTab = false;
            this.TvSecurityLevels.RecordGuideField = "";
            this.TvSecurityLevels.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvSecurityLevels.SaveinTable = "SecurityLevels";
            this.TvSecurityLevels.ShowControlsInAllCells = false;
            this.TvSecurityLevels.ShowNumbers = true;
            this.TvSecurityLevels.ShowUnifyWidthMenu = true;
            this.TvSecurityLevels.Size = new System.Drawing.Size(284, 339);
            this.TvSecurityLevels.TabIndex = 0;
            this.TvSecurityLevels.UniqueRowKey = false;
            this.TvSecurityLevels.UseProgramStyle = true;
            this.TvSecurityLevels.WindowKey = "";
            this.TvSecurityLevels.Word = "";
            // 
            // lFrmMainPageSetUp
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(790, 498);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.GrCommands);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.SrhCashAccount);
            this.Controls.Add(this.lButton2);
            this.Controls.Add(this.BtOK);
            this.Name = "lFrmMainPageSetUp";
            this.Text = "Main page settings";
            this.Word = "Main page settings";
            this.FormLoaded += new System.EventHandler(this.lFrmMainPageSetUp_FormLoaded);
            this.GrCommands.ResumeLayout(false);
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.CrFields.ResumeLayout(false);
            this.TbOptions2.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions3.ResumeLayout(false);
            this.xtrAnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvSecurityLevels)).EndInit();
            this.ResumeLayout(false);

        }

        private Dalratra.Controls.SpLaptikaControls.lButton BtOK;
        private Dalratra.Controls.SpLaptikaControls.lButton lButton2;
        private Dalratra.Controls.ElnoRa.SpDataControls.lSearchData SrhCashAccount;
        private Dalratra.Controls.ElnoRa.SpDataControls.lSearchData SrhCurrency;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCommands;
        private Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView TvCmnds;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl CrFields;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes PnlFields;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes PnlBills;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions1;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes PnBonds;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions3;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes PnlQuickBills;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvSecurityLevels;
    }
}
