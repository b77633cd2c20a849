using Dalratra.Classes;
namespace Dalratra.Forms.Reports.SP.Education
{
    partial class FrmHallReservations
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
            Dalratra.Controls.ViewData.HjDayView.DrawTool drawTool1 = new Dalratra.Controls.ViewData.HjDayView.DrawTool();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmHallReservations));
            this.Tv = new Dalratra.Controls.ViewData.DayView();
            this.NmbUpDn = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.eDDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhHall = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbUpDn)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(680, 442);
            this.BtClose.Size = new System.Drawing.Size(126, 30);
            // 
            // Tv
            // 
            drawTool1.DayView = this.Tv;
            this.Tv.ActiveTool = drawTool1;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.DaysToShow = 7;
            this.Tv.Font = new System.Drawing.Font("Segoe UI", 8F);
            this.Tv.Location = new System.Drawing.Point(10, 38);
            this.Tv.Name = "Tv";
            this.Tv.SelectionEnd = new System.DateTime(0L);
            this.Tv.SelectionStart = new System.DateTime(0L);
            this.Tv.Size = new System.Drawing.Size(749, 394);
            this.Tv.StartDate = new System.DateTime(0L);
            this.Tv.TabIndex = 54;
            this.Tv.WeekHoleday = ((System.Collections.Generic.List<System.DayOfWeek>)(resources.GetObject("Tv.WeekHoleday")));
            this.Tv.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Tv_MouseDown);
            this.Tv.ResolveAppointments += new Dalratra.Controls.ViewData.HjDayView.ResolveAppointmentsEventHandler(this.Tv_ResolveAppointments);
            // 
            // NmbUpDn
            // 
            this.NmbUpDn.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbUpDn.EditorImage = null;
            this.NmbUpDn.Id = "3f6a2c1e-8b4d-4e27-9a51-0c7d2e9b4f10";
            this.NmbUpDn.LabelText = "Days";
            this.NmbUpDn.Location = new System.Drawing.Point(306, 9);
            this.NmbUpDn.Maximum = new decimal(new int[] {
            31,
            0,
            0,
            0});
            this.NmbUpDn.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NmbUpDn.Name = "NmbUpDn";
            this.NmbUpDn.Size = new System.Drawing.Size(169, 21);
            this.NmbUpDn.TabIndex = 1;
            this.NmbUpDn.TextEditorWidth = 87;
            this.NmbUpDn.Value = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.NmbUpDn.Word = "Days";
            this.NmbUpDn.ValueChanged += new System.EventHandler(this.NmbUpDn_ValueChanged);
            // 
            // eDDate
            // 
            this.eDDate.AllowNullValues = false;
            this.eDDate.DateFormat = DateFormats.MinusShort;
            this.eDDate.DateType = IDateType.Miladi;
            this.eDDate.DateValue = 42561D;
            this.eDDate.DefaultValue = new System.DateTime(0L);
            this.eDDate.Id = "b81d5f47-2c9e-4a06-8f3b-6e1a7d0c5b92";
            this.eDDate.LabelAreaWidthTemplate = "Date:";
            this.eDDate.LabelText = "Date";
            this.eDDate.Location = new System.Drawing.Point(497, 9);
            this.eDDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDDate.Name = "eDDate";
            this.eDDate.OnlyDate = false;
            this.eDDate.SaveInField = "";
            this.eDDate.Size = new System.Drawing.Size(253, 21);
            this.eDDate.TabIndex = 2;
            this.eDDate.Text = "12-07-16";
            this.eDDate.TextEditorWidth = 148;
            this.eDDate.Value = new System.DateTime(2016, 7, 12, 0, 0, 0, 0);
            this.eDDate.ValueEquation = "";
            this.eDDate.Word = "Date";
            this.eDDate.ValueChanged += new System.EventHandler(this.NmbUpDn_ValueChanged);
            // 
            // SrhHall
            // 
            this.SrhHall.ClearOnNew = true;
            this.SrhHall.DefaultValue = "";
            this.SrhHall.Id = "5c0e9a83-71f2-4d6b-b3c8-2a9f4e6d1c07";
            this.SrhHall.IsNeeded = true;
            this.SrhHall.IsUnique = false;
            this.SrhHall.LabelAreaWidthTemplate = "Hall:";
            this.SrhHall.LabelText = "Hall";
            this.SrhHall.Location = new System.Drawing.Point(10, 9);
            this.SrhHall.MaxLength = 256;
            this.SrhHall.Name = "SrhHall";
            this.SrhHall.RelatedLabel = null;
            this.SrhHall.SaveInField = "HallID";
            this.SrhHall.SearchAutoType = ICardType.ArchiveCards;
            this.SrhHall.SearchCondition = "";
            this.SrhHall.Size = new System.Drawing.Size(250, 21);
            this.SrhHall.TabIndex = 53;
            this.SrhHall.Text = ":";
            this.SrhHall.TextEditorWidth = 193;
            this.SrhHall.Value = "";
            this.SrhHall.Word = "Hall";
            this.SrhHall.ValueChanged += new System.EventHandler(this.SrhHall_ValueChanged);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = true;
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
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(529, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(267, 481);
            this.TabMain.TabIndex = 55;
            this.TabMain.Text = "Filters";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Filters";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(267, 452);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts
            // 
            this.TbConsts.AllowMinimize = true;
            this.TbConsts.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.obdavoLabel1);
            this.TbConsts.Controls.Add(this.SrhBranch);
            this.TbConsts.Controls.Add(this.SrhProject);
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
            this.TbConsts.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts.Image")));
            this.TbConsts.IsExpand = true;
            this.TbConsts.Name = "TbConsts";
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new System.Drawing.Size(267, 452);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = "Conditions";
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = "Conditions";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "e42b7c90-5d13-4f8a-a6e2-9b0c3d8f1a64";
            this.obdavoLabel2.Location = new System.Drawing.Point(15, 95);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(133, 21);
            this.obdavoLabel2.TabIndex = 4;
            this.obdavoLabel2.Text = "Branch";
            this.obdavoLabel2.Word = "Branch";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "7a9d1e35-c6b0-4b72-8e4f-1d5a2c9e0b83";
            this.obdavoLabel1.Location = new System.Drawing.Point(15, 33);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(133, 21);
            this.obdavoLabel1.TabIndex = 4;
            this.obdavoLabel1.Text = "Project";
            this.obdavoLabel1.Word = "Project";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "0d6f3b28-9e47-4c15-b8a0-5f2e7c1d9a36";
            this.SrhBranch.IsNeeded = true;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.Location = new System.Drawing.Point(15, 118);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(206, 21);
            this.SrhBranch.TabIndex = 3;
            this.SrhBranch.Text = ":";
            this.SrhBranch.TextEditorWidth = 200;
            this.SrhBranch.Value = "";
            this.SrhBranch.Word = "";
            this.SrhBranch.ValueChanged += new System.EventHandler(this.SrhHall_ValueChanged);
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "c3e85a17-4b9f-4d20-96c1-8a7b0e2f5d49";
            this.SrhProject.IsNeeded = true;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new System.Drawing.Point(15, 56);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(206, 21);
            this.SrhProject.TabIndex = 2;
            this.SrhProject.Text = ":";
            this.SrhProject.TextEditorWidth = 200;
            this.SrhProject.Value = "";
            this.SrhProject.Word = "";
            this.SrhProject.ValueChanged += new System.EventHandler(this.SrhHall_ValueChanged);
            // 
            // FrmHallReservations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(796, 481);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.SrhHall);
            this.Controls.Add(this.eDDate);
            this.Controls.Add(this.NmbUpDn);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmHallReservations";
            this.Text = "Hall Reservations";
            this.Word = "Hall Reservations";
            this.Shown += new System.EventHandler(this.FrmHallReservations_Shown);
            this.FormLoaded += new System.EventHandler(this.FrmHallReservations_FormLoaded);
            this.Controls.SetChildIndex(this.NmbUpDn, 0);
            this.Controls.SetChildIndex(this.eDDate, 0);
            this.Controls.SetChildIndex(this.SrhHall, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbUpDn)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbUpDn;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDDate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhHall;
        private Dalratra.Controls.ViewData.DayView Tv;
        internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        public Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
    }
}
