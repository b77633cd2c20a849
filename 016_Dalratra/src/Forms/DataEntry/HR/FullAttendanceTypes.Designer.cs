using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HR
{
    partial class FullAttendanceTypes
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FullAttendanceTypes));
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel11 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel12 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel10 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData10 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel9 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData9 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel8 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData8 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.PnlFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrAnderControl2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.Ctv = new Dalratra.Controls.ViewData.CompleteTree();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.xtrAnderControl1.SuspendLayout();
            this.PnlFields.SuspendLayout();
            this.xtrAnderControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(668, 481);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(574, 481);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(480, 481);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(386, 481);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(292, 481);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(670, 451);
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
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 511);
            this.TabMain.TabIndex = 36;
            this.TabMain.Text = "Main";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Main";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Controls.Add(this.PnlFields);
            this.TbLst.Controls.Add(this.xtrAnderControl2);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 482);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "ControlList";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.obdavoLabel11);
            this.TbConsts1.Controls.Add(this.obdavoLabel6);
            this.TbConsts1.Controls.Add(this.obdavoLabel2);
            this.TbConsts1.Controls.Add(this.xtrSearchData11);
            this.TbConsts1.Controls.Add(this.xtrSearchData6);
            this.TbConsts1.Controls.Add(this.obdavoLabel5);
            this.TbConsts1.Controls.Add(this.xtrSearchData1);
            this.TbConsts1.Controls.Add(this.xtrSearchData5);
            this.TbConsts1.Controls.Add(this.obdavoLabel1);
            this.TbConsts1.Controls.Add(this.xtrSearchData2);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = global::Dalratra.Properties.Resources.Pic003;
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 26);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "VacationTypes";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "VacationTypes";
            // 
            // obdavoLabel11
            // 
            this.obdavoLabel11.AutoSize = false;
            this.obdavoLabel11.Id = "FullAttendanceTypes.obdavoLabel11";
            this.obdavoLabel11.Location = new System.Drawing.Point(9, 219);
            this.obdavoLabel11.Name = "obdavoLabel11";
            this.obdavoLabel11.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel11.TabIndex = 19;
            this.obdavoLabel11.Text = "FifthType";
            this.obdavoLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel11.Word = "FifthType";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.AutoSize = false;
            this.obdavoLabel6.Id = "FullAttendanceTypes.obdavoLabel6";
            this.obdavoLabel6.Location = new System.Drawing.Point(9, 172);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel6.TabIndex = 19;
            this.obdavoLabel6.Text = "GroupAndSubGroupCommodity";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel6.Word = "GroupAndSubGroupCommodity";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "FullAttendanceTypes.obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(9, 77);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel2.TabIndex = 19;
            this.obdavoLabel2.Text = "SecondType";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "SecondType";
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = "FullAttendanceTypes.xtrSearchData11";
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(17, 236);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = "xtrSearchData11";
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = "VacationType5";
            this.xtrSearchData11.SearchAutoType = ICardType.HRVacation_Types;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData11.TabIndex = 20;
            this.xtrSearchData11.Text = "";
            this.xtrSearchData11.TextEditorWidth = 225;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = "";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "FullAttendanceTypes.xtrSearchData6";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(17, 189);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "VacationType4";
            this.xtrSearchData6.SearchAutoType = ICardType.HRVacation_Types;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData6.TabIndex = 20;
            this.xtrSearchData6.Text = "";
            this.xtrSearchData6.TextEditorWidth = 225;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.AutoSize = false;
            this.obdavoLabel5.Id = "FullAttendanceTypes.obdavoLabel5";
            this.obdavoLabel5.Location = new System.Drawing.Point(9, 125);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel5.TabIndex = 0;
            this.obdavoLabel5.Text = "SignCommodity";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = "SignCommodity";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "FullAttendanceTypes.xtrSearchData1";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(17, 94);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "VacationType2";
            this.xtrSearchData1.SearchAutoType = ICardType.HRVacation_Types;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData1.TabIndex = 20;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 225;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "FullAttendanceTypes.xtrSearchData5";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(17, 142);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "VacationType3";
            this.xtrSearchData5.SearchAutoType = ICardType.HRVacation_Types;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData5.TabIndex = 10;
            this.xtrSearchData5.Text = "";
            this.xtrSearchData5.TextEditorWidth = 225;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "FullAttendanceTypes.obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 30);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel1.TabIndex = 0;
            this.obdavoLabel1.Text = "FirstType";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "FirstType";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "FullAttendanceTypes.xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(17, 47);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "VacationType1";
            this.xtrSearchData2.SearchAutoType = ICardType.HRVacation_Types;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData2.TabIndex = 10;
            this.xtrSearchData2.Text = "";
            this.xtrSearchData2.TextEditorWidth = 225;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel12);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel10);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel3);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData12);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel4);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData10);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData3);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel9);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel7);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData9);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData4);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData7);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel8);
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData8);
            this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = global::Dalratra.Properties.Resources.Pic003;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(286, 26);
            this.xtrAnderControl1.TabIndex = 1;
            this.xtrAnderControl1.Text = "AdditionsDeductions";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "AdditionsDeductions";
            // 
            // obdavoLabel12
            // 
            this.obdavoLabel12.AutoSize = false;
            this.obdavoLabel12.Id = "FullAttendanceTypes.obdavoLabel12";
            this.obdavoLabel12.Location = new System.Drawing.Point(9, 310);
            this.obdavoLabel12.Name = "obdavoLabel12";
            this.obdavoLabel12.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel12.TabIndex = 26;
            this.obdavoLabel12.Text = "FifthType";
            this.obdavoLabel12.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel12.Word = "FifthType";
            // 
            // obdavoLabel10
            // 
            this.obdavoLabel10.AutoSize = false;
            this.obdavoLabel10.Id = "FullAttendanceTypes.obdavoLabel10";
            this.obdavoLabel10.Location = new System.Drawing.Point(9, 260);
            this.obdavoLabel10.Name = "obdavoLabel10";
            this.obdavoLabel10.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel10.TabIndex = 26;
            this.obdavoLabel10.Text = "CommodityIndex";
            this.obdavoLabel10.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel10.Word = "CommodityIndex";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Id = "FullAttendanceTypes.obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(9, 170);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel3.TabIndex = 26;
            this.obdavoLabel3.Text = "GroupAndSubGroupCommodity";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "GroupAndSubGroupCommodity";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "FullAttendanceTypes.xtrSearchData12";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(17, 330);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = "xtrSearchData12";
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "DeductionType7";
            this.xtrSearchData12.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData12.TabIndex = 28;
            this.xtrSearchData12.Text = "";
            this.xtrSearchData12.TextEditorWidth = 225;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.AutoSize = false;
            this.obdavoLabel4.Id = "FullAttendanceTypes.obdavoLabel4";
            this.obdavoLabel4.Location = new System.Drawing.Point(9, 80);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel4.TabIndex = 25;
            this.obdavoLabel4.Text = "SecondType";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "SecondType";
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = true;
            this.xtrSearchData10.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = "FullAttendanceTypes.xtrSearchData10";
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = "";
            this.xtrSearchData10.Location = new System.Drawing.Point(17, 280);
            this.xtrSearchData10.MaxLength = 256;
            this.xtrSearchData10.Name = "xtrSearchData10";
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = "DeductionType6";
            this.xtrSearchData10.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData10.TabIndex = 28;
            this.xtrSearchData10.Text = "";
            this.xtrSearchData10.TextEditorWidth = 225;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = "";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "FullAttendanceTypes.xtrSearchData3";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(17, 190);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "DeductionType4";
            this.xtrSearchData3.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData3.TabIndex = 28;
            this.xtrSearchData3.Text = "";
            this.xtrSearchData3.TextEditorWidth = 225;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // obdavoLabel9
            // 
            this.obdavoLabel9.AutoSize = false;
            this.obdavoLabel9.Id = "FullAttendanceTypes.obdavoLabel9";
            this.obdavoLabel9.Location = new System.Drawing.Point(9, 215);
            this.obdavoLabel9.Name = "obdavoLabel9";
            this.obdavoLabel9.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel9.TabIndex = 22;
            this.obdavoLabel9.Text = "DescriptionsCommodity";
            this.obdavoLabel9.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel9.Word = "DescriptionsCommodity";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.AutoSize = false;
            this.obdavoLabel7.Id = "FullAttendanceTypes.obdavoLabel7";
            this.obdavoLabel7.Location = new System.Drawing.Point(9, 125);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel7.TabIndex = 22;
            this.obdavoLabel7.Text = "SignCommodity";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel7.Word = "SignCommodity";
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = "FullAttendanceTypes.xtrSearchData9";
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(17, 235);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = "xtrSearchData9";
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = "DeductionType5";
            this.xtrSearchData9.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData9.TabIndex = 23;
            this.xtrSearchData9.Text = "";
            this.xtrSearchData9.TextEditorWidth = 225;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = "";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "FullAttendanceTypes.xtrSearchData4";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(17, 100);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "DeductionType2";
            this.xtrSearchData4.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData4.TabIndex = 27;
            this.xtrSearchData4.Text = "";
            this.xtrSearchData4.TextEditorWidth = 225;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "";
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = "FullAttendanceTypes.xtrSearchData7";
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(17, 145);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = "xtrSearchData7";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "DeductionType3";
            this.xtrSearchData7.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData7.TabIndex = 23;
            this.xtrSearchData7.Text = "";
            this.xtrSearchData7.TextEditorWidth = 225;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.AutoSize = false;
            this.obdavoLabel8.Id = "FullAttendanceTypes.obdavoLabel8";
            this.obdavoLabel8.Location = new System.Drawing.Point(9, 35);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(256, 16);
            this.obdavoLabel8.TabIndex = 21;
            this.obdavoLabel8.Text = "FirstType";
            this.obdavoLabel8.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel8.Word = "FirstType";
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.ClearOnNew = true;
            this.xtrSearchData8.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = "FullAttendanceTypes.xtrSearchData8";
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = "";
            this.xtrSearchData8.Location = new System.Drawing.Point(17, 55);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = "xtrSearchData8";
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = "DeductionType1";
            this.xtrSearchData8.SearchAutoType = ICardType.HRAddition_Deduction;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData8.TabIndex = 24;
            this.xtrSearchData8.Text = "";
            this.xtrSearchData8.TextEditorWidth = 225;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = "";
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.CaptionHeight = 26;
            this.PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlFields.Controls.Add(this.ChkFields);
            this.PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlFields.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = ((System.Drawing.Image)(resources.GetObject("PnlFields.Image")));
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(286, 26);
            this.PnlFields.TabIndex = 2;
            this.PnlFields.Text = "Fields";
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = "Fields";
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "Fields";
            this.ChkFields.Size = new System.Drawing.Size(284, 404);
            this.ChkFields.TabIndex = 35;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // xtrAnderControl2
            // 
            this.xtrAnderControl2.AllowMinimize = true;
            this.xtrAnderControl2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.CaptionHeight = 26;
            this.xtrAnderControl2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl2.Controls.Add(this.Ctv);
            this.xtrAnderControl2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl2.Expand = true;
            this.xtrAnderControl2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.Image = ((System.Drawing.Image)(resources.GetObject("xtrAnderControl2.Image")));
            this.xtrAnderControl2.IsExpand = true;
            this.xtrAnderControl2.Name = "xtrAnderControl2";
            this.xtrAnderControl2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl2.Size = new System.Drawing.Size(286, 404);
            this.xtrAnderControl2.TabIndex = 3;
            this.xtrAnderControl2.Text = "Items";
            this.xtrAnderControl2.ToolTipTextCloseIcon = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl2.Word = "Items";
            // 
            // Ctv
            // 
            this.Ctv.AutoCheck = true;
            this.Ctv.AutoFillData = true;
            this.Ctv.CardGuide = "0";
            this.Ctv.CheckBoxes = true;
            this.Ctv.DefaultChecked = true;
            this.Ctv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctv.FullAutoLoad = false;
            this.Ctv.GrupBy = "";
            this.Ctv.ImageIndex = 0;
            this.Ctv.Location = new System.Drawing.Point(1, 26);
            this.Ctv.MainField = "Guide";
            this.Ctv.Name = "Ctv";
            this.Ctv.OrderColumn = "";
            this.Ctv.SaveCardField = "";
            this.Ctv.SaveInTable = "FullAttendanceRecords";
            this.Ctv.SaveMainField = "";
            this.Ctv.SaveMainGroupField = "";
            this.Ctv.SelectedImageIndex = 0;
            this.Ctv.Size = new System.Drawing.Size(284, 378);
            this.Ctv.SlaveCardGuide = "";
            this.Ctv.SlaveMainField = "";
            this.Ctv.SlaveSaveCardField = "";
            this.Ctv.SlaveSaveInTable = "";
            this.Ctv.SlaveSaveMainField = "";
            this.Ctv.Slavetable = "";
            this.Ctv.SlaveTextField1 = "";
            this.Ctv.SlaveTextField2 = "";
            this.Ctv.TabIndex = 0;
            this.Ctv.TableName = "FullAttendanceTypesHR";
            this.Ctv.TextField1 = "";
            this.Ctv.TextField2 = "";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "FullAttendanceTypes.xtrDataText1";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "";
            this.xtrDataText1.LabelText = "NameTitle";
            this.xtrDataText1.Location = new System.Drawing.Point(301, 41);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Name";
            this.xtrDataText1.Size = new System.Drawing.Size(361, 21);
            this.xtrDataText1.TabIndex = 37;
            this.xtrDataText1.TextEditorWidth = 292;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "NameTitle";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "FullAttendanceTypes.xtrDataText2";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "";
            this.xtrDataText2.LabelText = "CodeTitle";
            this.xtrDataText2.Location = new System.Drawing.Point(301, 75);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Code";
            this.xtrDataText2.Size = new System.Drawing.Size(361, 21);
            this.xtrDataText2.TabIndex = 37;
            this.xtrDataText2.TextEditorWidth = 292;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "CodeTitle";
            // 
            // FullAttendanceTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 511);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TabMain);
            this.Name = "FullAttendanceTypes";
            this.SaveInTable = "FullAttendanceTypesTable";
            this.Text = "FullAttendanceTypesForm";
            this.Word = "FullAttendanceTypesForm";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FullAttendanceTypes_FormClosed);
            this.DataUpdateSuccessfully += new System.EventHandler(this.FullAttendanceTypes_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.FullAttendanceTypes_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FullAttendanceTypes_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.FullAttendanceTypes_FormLoaded);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.xtrAnderControl1.ResumeLayout(false);
            this.xtrAnderControl1.PerformLayout();
            this.PnlFields.ResumeLayout(false);
            this.xtrAnderControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel10;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData10;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel9;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData9;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData11;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel12;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData12;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlFields;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl2;
        private Dalratra.Controls.ViewData.CompleteTree Ctv;
    }
}
