using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.SP.Education
{
    partial class StudyManagment
    {
        // Methods
        public StudyManagment()
        {
            this.components = null;
            this.InitializeComponent();
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.PnlStudents = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.PnlTeatches = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.PnlCategories = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData10 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData9 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData8 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.PnlStudents.SuspendLayout();
            this.PnlTeatches.SuspendLayout();
            this.PnlCategories.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Location = new System.Drawing.Point(602, 345);
            this.BtAccept.TabIndex = 7;
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(486, 345);
            this.BtClose.TabIndex = 6;
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "1320018";
            this.xtrSearchData1.IsNeeded = true;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(15, 50);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "nStudentID";
            this.xtrSearchData1.SearchAutoType = ICardType.AgentsGroups;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(220, 22);
            this.xtrSearchData1.TabIndex = 0;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 214;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "1320132";
            this.xtrSearchData2.IsNeeded = true;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData2.LabelText = "موضوع آموزشی :";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(296, 9);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "ctrSBResponsestProjectName";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "nLessonID";
            this.xtrSearchData2.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData2.TabIndex = 2;
            this.xtrSearchData2.Text = "";
            this.xtrSearchData2.TextEditorWidth = 249;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "موضوع آموزشی :";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "1320280";
            this.xtrSearchData3.IsNeeded = true;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(15, 50);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "ctrSBResponsestProjectName";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "nTacherID";
            this.xtrSearchData3.SearchAutoType = ICardType.AgentsGroups;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(220, 21);
            this.xtrSearchData3.TabIndex = 1;
            this.xtrSearchData3.Text = "";
            this.xtrSearchData3.TextEditorWidth = 214;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "1320394";
            this.xtrSearchData4.IsNeeded = true;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData4.LabelText = "تاریخ شروع دوره :";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(296, 39);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "ctrSBResponsestProjectTitle";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "dStartDate";
            this.xtrSearchData4.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData4.TabIndex = 3;
            this.xtrSearchData4.Text = "";
            this.xtrSearchData4.TextEditorWidth = 249;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "تاریخ شروع دوره :";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "1320608";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData5.LabelText = "وضعیت نهائی :";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(296, 99);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "nResponsibleID";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "nCategoryOneID";
            this.xtrSearchData5.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData5.TabIndex = 5;
            this.xtrSearchData5.Text = "";
            this.xtrSearchData5.TextEditorWidth = 249;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "وضعیت نهائی :";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "1320736";
            this.xtrSearchData6.IsNeeded = true;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData6.LabelText = "تاریخ پایان دوره :";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(296, 69);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "nParentID";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "dEndDate";
            this.xtrSearchData6.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData6.TabIndex = 4;
            this.xtrSearchData6.Text = "";
            this.xtrSearchData6.TextEditorWidth = 249;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "تاریخ پایان دوره :";
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = "1320862";
            this.xtrSearchData7.IsNeeded = true;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData7.LabelText = "نام مسؤل دوره :";
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(296, 129);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = "nCostCenterID";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "nTacherID2";
            this.xtrSearchData7.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData7.TabIndex = 4;
            this.xtrSearchData7.Text = "";
            this.xtrSearchData7.TextEditorWidth = 249;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "نام مسؤل دوره :";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "1321008";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(300, 255);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "bIsInvoice";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(362, 21);
            this.enterCheckBoxData2.TabIndex = 43;
            this.enterCheckBoxData2.Text = "فاکتور توسط موسسه صادر گردد؟";
            this.enterCheckBoxData2.Value = ((byte)(0));
            this.enterCheckBoxData2.Word = "فاکتور توسط موسسه صادر گردد؟";
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = "1321212";
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData13.LabelText = "اطلاعات کامل حساب :";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(296, 159);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = "csLegalConsumer";
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = "nAccountID";
            this.xtrSearchData13.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData13.TabIndex = 4;
            this.xtrSearchData13.Text = "";
            this.xtrSearchData13.TextEditorWidth = 249;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "اطلاعات کامل حساب :";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("B Nazanin", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Size = new System.Drawing.Size(286, 384);
            this.TabMain.TabIndex = 45;
            this.TabMain.Text = "tabPanel1";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "tabPanel1";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.PnlStudents);
            this.TbLst.Controls.Add(this.PnlTeatches);
            this.TbLst.Controls.Add(this.PnlCategories);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 355);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "antPanList2";
            // 
            // PnlStudents
            // 
            this.PnlStudents.AllowMinimize = true;
            this.PnlStudents.CaptionFont = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlStudents.CaptionHeight = 26;
            this.PnlStudents.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlStudents.Controls.Add(this.obdavoLabel2);
            this.PnlStudents.Controls.Add(this.xtrSearchData1);
            this.PnlStudents.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlStudents.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlStudents.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlStudents.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlStudents.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlStudents.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlStudents.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlStudents.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlStudents.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlStudents.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlStudents.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlStudents.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlStudents.Font = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlStudents.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlStudents.Image = null;
            this.PnlStudents.IsExpand = false;
            this.PnlStudents.Name = "antPanel1";
            this.PnlStudents.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlStudents.Size = new System.Drawing.Size(286, 26);
            this.PnlStudents.TabIndex = 1;
            this.PnlStudents.Text = "حاضرین در دوره";
            this.PnlStudents.ToolTipTextCloseIcon = null;
            this.PnlStudents.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlStudents.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlStudents.Word = "حاضرین در دوره";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "1321370";
            this.obdavoLabel2.Location = new System.Drawing.Point(8, 33);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(48, 14);
            this.obdavoLabel2.TabIndex = 3;
            this.obdavoLabel2.Text = "مسؤل";
            this.obdavoLabel2.Word = "مسؤل";
            // 
            // PnlTeatches
            // 
            this.PnlTeatches.AllowMinimize = true;
            this.PnlTeatches.CaptionFont = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlTeatches.CaptionHeight = 26;
            this.PnlTeatches.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlTeatches.Controls.Add(this.obdavoLabel1);
            this.PnlTeatches.Controls.Add(this.xtrSearchData3);
            this.PnlTeatches.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlTeatches.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlTeatches.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlTeatches.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlTeatches.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlTeatches.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlTeatches.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlTeatches.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlTeatches.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlTeatches.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlTeatches.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlTeatches.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlTeatches.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlTeatches.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlTeatches.Image = null;
            this.PnlTeatches.IsExpand = false;
            this.PnlTeatches.Name = "antPanel2";
            this.PnlTeatches.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlTeatches.Size = new System.Drawing.Size(286, 26);
            this.PnlTeatches.TabIndex = 3;
            this.PnlTeatches.Text = "همکاران";
            this.PnlTeatches.ToolTipTextCloseIcon = null;
            this.PnlTeatches.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlTeatches.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlTeatches.Word = "همکاران";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "1321478";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 33);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(48, 13);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Text = "مسؤل";
            this.obdavoLabel1.Word = "مسؤل";
            // 
            // PnlCategories
            // 
            this.PnlCategories.AllowMinimize = true;
            this.PnlCategories.CaptionFont = new System.Drawing.Font("B Nazanin", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlCategories.CaptionHeight = 26;
            this.PnlCategories.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlCategories.Controls.Add(this.xtrSearchData12);
            this.PnlCategories.Controls.Add(this.xtrSearchData11);
            this.PnlCategories.Controls.Add(this.xtrSearchData10);
            this.PnlCategories.Controls.Add(this.xtrSearchData9);
            this.PnlCategories.Controls.Add(this.xtrSearchData8);
            this.PnlCategories.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlCategories.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlCategories.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlCategories.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlCategories.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlCategories.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlCategories.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlCategories.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlCategories.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlCategories.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlCategories.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlCategories.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlCategories.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlCategories.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlCategories.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlCategories.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlCategories.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlCategories.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlCategories.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlCategories.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlCategories.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlCategories.Expand = true;
            this.PnlCategories.Font = new System.Drawing.Font("B Nazanin", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlCategories.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlCategories.Image = null;
            this.PnlCategories.IsExpand = true;
            this.PnlCategories.Name = "antPanel3";
            this.PnlCategories.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlCategories.Size = new System.Drawing.Size(286, 303);
            this.PnlCategories.TabIndex = 4;
            this.PnlCategories.Text = "گروه بندی ها";
            this.PnlCategories.ToolTipTextCloseIcon = null;
            this.PnlCategories.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlCategories.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlCategories.Word = "گروه بندی ها";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "1321584";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "";
            this.xtrSearchData12.LabelText = "کد4 :";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(12, 170);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = "ctrSBResponsestGoalNameAbstract";
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "nCategory4ID";
            this.xtrSearchData12.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(240, 21);
            this.xtrSearchData12.TabIndex = 9;
            this.xtrSearchData12.Text = "";
            this.xtrSearchData12.TextEditorWidth = 219;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "کد4 :";
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = "1321714";
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = "";
            this.xtrSearchData11.LabelText = "کد3 :";
            this.xtrSearchData11.LabelTip = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(12, 136);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = "ctrSBResponsestGoalTitleAbstract";
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = "nCategory3ID";
            this.xtrSearchData11.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(240, 21);
            this.xtrSearchData11.TabIndex = 8;
            this.xtrSearchData11.Text = "";
            this.xtrSearchData11.TextEditorWidth = 219;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = "کد3 :";
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = true;
            this.xtrSearchData10.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = "1321836";
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = "";
            this.xtrSearchData10.LabelText = "کد2 :";
            this.xtrSearchData10.LabelTip = "";
            this.xtrSearchData10.Location = new System.Drawing.Point(12, 102);
            this.xtrSearchData10.MaxLength = 256;
            this.xtrSearchData10.Name = "ctrSBResponsestWhoAbstract";
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = "nCategory2ID";
            this.xtrSearchData10.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData10.Size = new System.Drawing.Size(240, 21);
            this.xtrSearchData10.TabIndex = 7;
            this.xtrSearchData10.Text = "";
            this.xtrSearchData10.TextEditorWidth = 219;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = "کد2 :";
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = "1321958";
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = "";
            this.xtrSearchData9.LabelText = "کد1 :";
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(12, 68);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = "ctrSBResponsestProjectCodeAbstract";
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = "nCategory1ID";
            this.xtrSearchData9.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(240, 21);
            this.xtrSearchData9.TabIndex = 6;
            this.xtrSearchData9.Text = "";
            this.xtrSearchData9.TextEditorWidth = 219;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = "کد1 :";
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.ClearOnNew = true;
            this.xtrSearchData8.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = "1322080";
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = "";
            this.xtrSearchData8.LabelText = "کد :";
            this.xtrSearchData8.LabelTip = "";
            this.xtrSearchData8.Location = new System.Drawing.Point(12, 36);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = "ctrSBResponsestCodeABstract";
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = "nCategory0ID";
            this.xtrSearchData8.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData8.Size = new System.Drawing.Size(240, 21);
            this.xtrSearchData8.TabIndex = 5;
            this.xtrSearchData8.Text = "";
            this.xtrSearchData8.TextEditorWidth = 219;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = "کد :";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "1322202";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(300, 282);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "bIsTest";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(362, 21);
            this.enterCheckBoxData1.TabIndex = 46;
            this.enterCheckBoxData1.Text = "امکان برگزاری آزمون وجود داشته باشد؟";
            this.enterCheckBoxData1.Value = ((byte)(0));
            this.enterCheckBoxData1.Word = "امکان برگزاری آزمون وجود داشته باشد؟";
            // 
            // enterCheckBoxData3
            // 
            this.enterCheckBoxData3.CommandKey = "";
            this.enterCheckBoxData3.DefaultValue = false;
            this.enterCheckBoxData3.Id = "1322344";
            this.enterCheckBoxData3.Location = new System.Drawing.Point(300, 309);
            this.enterCheckBoxData3.Name = "enterCheckBoxData3";
            this.enterCheckBoxData3.SaveInField = "bIsTestAfter";
            this.enterCheckBoxData3.Size = new System.Drawing.Size(362, 21);
            this.enterCheckBoxData3.TabIndex = 47;
            this.enterCheckBoxData3.Text = "برگزاری آزمون پس از دوره اجباری باشد؟";
            this.enterCheckBoxData3.Value = ((byte)(0));
            this.enterCheckBoxData3.Word = "برگزاری آزمون پس از دوره اجباری باشد؟";
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = "1322472";
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData14.LabelText = "نام مدیر فروش :";
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(296, 189);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = "nCostCenterID";
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = "nCEOID";
            this.xtrSearchData14.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData14.TabIndex = 48;
            this.xtrSearchData14.Text = "";
            this.xtrSearchData14.TextEditorWidth = 249;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = "نام مدیر فروش :";
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = "1322620";
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = "ددددددددددددددددددد";
            this.xtrSearchData15.LabelText = "مبلغ حق شرکت در دوره :";
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(296, 222);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = "cPrice";
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = "nCasualRightFee";
            this.xtrSearchData15.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(366, 21);
            this.xtrSearchData15.TabIndex = 48;
            this.xtrSearchData15.Text = "";
            this.xtrSearchData15.TextEditorWidth = 249;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = "مبلغ حق شرکت در دوره :";
            // 
            // StudyManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(718, 384);
            this.Controls.Add(this.xtrSearchData15);
            this.Controls.Add(this.xtrSearchData14);
            this.Controls.Add(this.enterCheckBoxData3);
            this.Controls.Add(this.enterCheckBoxData1);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.xtrSearchData7);
            this.Controls.Add(this.xtrSearchData13);
            this.Controls.Add(this.xtrSearchData6);
            this.Controls.Add(this.xtrSearchData5);
            this.Controls.Add(this.xtrSearchData4);
            this.Controls.Add(this.xtrSearchData2);
            this.Font = new System.Drawing.Font("B Nazanin", 8.5F);
            this.Name = "StudyManagment";
            this.Text = "مشخصات اصلی دوره";
            this.Word = "مشخصات اصلی دوره";
            this.FormWillBeLoad += new System.EventHandler(this.StudyManagment_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.StudyManagment_FormClosed);
            this.Shown += new System.EventHandler(this.StudyManagment_Shown);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData4, 0);
            this.Controls.SetChildIndex(this.xtrSearchData5, 0);
            this.Controls.SetChildIndex(this.xtrSearchData6, 0);
            this.Controls.SetChildIndex(this.xtrSearchData13, 0);
            this.Controls.SetChildIndex(this.xtrSearchData7, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData14, 0);
            this.Controls.SetChildIndex(this.xtrSearchData15, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.PnlStudents.ResumeLayout(false);
            this.PnlStudents.PerformLayout();
            this.PnlTeatches.ResumeLayout(false);
            this.PnlTeatches.PerformLayout();
            this.PnlCategories.ResumeLayout(false);
            this.PnlCategories.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        // Fields
        private IContainer components;
        private XtrSearchData xtrSearchData1;
        private XtrSearchData xtrSearchData2;
        private XtrSearchData xtrSearchData3;
        private XtrSearchData xtrSearchData4;
        private XtrSearchData xtrSearchData5;
        private XtrSearchData xtrSearchData6;
        private XtrSearchData xtrSearchData7;
        private EnterCheckBoxData enterCheckBoxData2;
        private XtrSearchData xtrSearchData13;
        private XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private XtrAnderControl PnlStudents;
        private XtrAnderControl PnlTeatches;
        private XtrAnderControl PnlCategories;
        private XtrSearchData xtrSearchData12;
        private XtrSearchData xtrSearchData11;
        private XtrSearchData xtrSearchData10;
        private XtrSearchData xtrSearchData9;
        private XtrSearchData xtrSearchData8;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel1;
        private EnterCheckBoxData enterCheckBoxData1;
        private EnterCheckBoxData enterCheckBoxData3;
        private XtrSearchData xtrSearchData14;
        private XtrSearchData xtrSearchData15;
    }
}
