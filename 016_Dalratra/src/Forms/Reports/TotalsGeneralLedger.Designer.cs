using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.Reports
{
    public partial class TotalsGeneralLedger
    {
        // Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        // Required by the Windows Form Designer

        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel11;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel9;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhDCard;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat05;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat04;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat03;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat02;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat01;

        // NOTE: The following procedure is required by the Windows Form Designer
        // It can be modified using the Windows Form Designer.  
        // Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            obdavoLabel11 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel9 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel8 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhDCard = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhCat05 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhCat04 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhCat03 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhCat02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhCat01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TbReport).BeginInit();
            TbMoreOptions.SuspendLayout();
            SuspendLayout();
            // 
            // TbConsts
            // 
            TbConsts.Controls.Add(SrhProject);
            TbConsts.Controls.Add(SrhBranch);
            TbConsts.Controls.Add(SrhMainCost);
            TbConsts.Controls.Add(obdavoLabel2);
            TbConsts.Controls.Add(obdavoLabel11);
            TbConsts.Controls.Add(SrhAccount);
            TbConsts.CustomColors.BackColor = SystemColors.Control;
            TbConsts.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConsts.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConsts.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConsts.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConsts.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConsts.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConsts.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConsts.CustomColors.CaptionText = SystemColors.ControlText;
            TbConsts.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConsts.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConsts.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConsts.Controls.SetChildIndex(SrhAccount, 0);
            TbConsts.Controls.SetChildIndex(obdavoLabel11, 0);
            TbConsts.Controls.SetChildIndex(obdavoLabel2, 0);
            TbConsts.Controls.SetChildIndex(SrhMainCost, 0);
            TbConsts.Controls.SetChildIndex(SrhBranch, 0);
            TbConsts.Controls.SetChildIndex(SrhProject, 0);
            // 
            // TbReport
            // 
            TbReport.Size = new Size(852, 101);
            // 
            // TbMoreOptions
            // 
            TbMoreOptions.Controls.Add(obdavoLabel9);
            TbMoreOptions.Controls.Add(SrhAgent);
            TbMoreOptions.Controls.Add(obdavoLabel8);
            TbMoreOptions.Controls.Add(SrhDCard);
            TbMoreOptions.Controls.Add(obdavoLabel7);
            TbMoreOptions.Controls.Add(SrhCat05);
            TbMoreOptions.Controls.Add(obdavoLabel6);
            TbMoreOptions.Controls.Add(SrhCat04);
            TbMoreOptions.Controls.Add(obdavoLabel5);
            TbMoreOptions.Controls.Add(SrhCat03);
            TbMoreOptions.Controls.Add(obdavoLabel4);
            TbMoreOptions.Controls.Add(SrhCat02);
            TbMoreOptions.Controls.Add(obdavoLabel3);
            TbMoreOptions.Controls.Add(SrhCat01);
            TbMoreOptions.CustomColors.BackColor = SystemColors.Control;
            TbMoreOptions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbMoreOptions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbMoreOptions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbMoreOptions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbMoreOptions.CustomColors.CaptionText = SystemColors.ControlText;
            TbMoreOptions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbMoreOptions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbMoreOptions.CustomColors.InnerBorderColor = SystemColors.Window;
            TbMoreOptions.Expand = true;
            TbMoreOptions.IsExpand = true;
            TbMoreOptions.Size = new Size(286, 438);
            TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            GBx.Location = new Point(0, 151);
            GBx.Size = new Size(852, 629);
            // 
            // TbConditions
            // 
            TbConditions.CustomColors.BackColor = SystemColors.Control;
            TbConditions.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConditions.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConditions.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConditions.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConditions.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConditions.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConditions.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConditions.CustomColors.CaptionText = SystemColors.ControlText;
            TbConditions.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConditions.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConditions.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConditions.Size = new Size(286, 280);
            TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            ChkPrintOptions.Size = new Size(271, 0);
            // 
            // GrOthers
            // 
            GrOthers.CustomColors.BackColor = SystemColors.Control;
            GrOthers.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            GrOthers.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            GrOthers.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            GrOthers.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            GrOthers.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            GrOthers.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            GrOthers.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            GrOthers.CustomColors.CaptionText = SystemColors.ControlText;
            GrOthers.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            GrOthers.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            GrOthers.CustomColors.InnerBorderColor = SystemColors.Window;
            GrOthers.Expand = false;
            GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            GrpCustomize.Size = new Size(848, 607);
            // 
            // Fv
            // 
            Fv.Location = new Point(4, 159);
            Fv.Size = new Size(844, 619);
            // 
            // GrExlExport
            // 
            GrExlExport.Size = new Size(848, 623);
            // 
            // SrhProject
            // 
            SrhProject.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SrhProject.ClearOnNew = false;
            SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhProject.DefaultValue = "";
            SrhProject.Font = new Font("UKIJ Basma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SrhProject.Id = "507";
            SrhProject.IsNeeded = false;
            SrhProject.IsUnique = false;
            SrhProject.LabelAreaWidthTemplate = "";
            SrhProject.LabelText = "مشروع";
            SrhProject.Location = new Point(10, 164);
            SrhProject.MaximumSize = new Size(232, 21);
            SrhProject.MaxLength = 256;
            SrhProject.Name = "SrhProject";
            SrhProject.RelatedLabel = null;
            SrhProject.SaveInField = "CostCenterID";
            SrhProject.SearchAutoType = Classes.ICardType.ProjectsAllWithMain;
            SrhProject.SearchCondition = "";
            SrhProject.Size = new Size(222, 21);
            SrhProject.TabIndex = 36;
            SrhProject.Text = "0";
            SrhProject.TextEditorWidth = 216;
            SrhProject.Value = "";
            SrhProject.ValueEquation = "";
            SrhProject.Word = "مشروع";
            // 
            // SrhBranch
            // 
            SrhBranch.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SrhBranch.ClearOnNew = false;
            SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhBranch.DefaultValue = "";
            SrhBranch.Font = new Font("UKIJ Basma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SrhBranch.Id = "506";
            SrhBranch.IsNeeded = false;
            SrhBranch.IsUnique = false;
            SrhBranch.LabelAreaWidthTemplate = "";
            SrhBranch.LabelText = "فرع";
            SrhBranch.Location = new Point(10, 129);
            SrhBranch.MaximumSize = new Size(232, 21);
            SrhBranch.MaxLength = 256;
            SrhBranch.Name = "SrhBranch";
            SrhBranch.RelatedLabel = null;
            SrhBranch.SaveInField = "CostCenterID";
            SrhBranch.SearchAutoType = Classes.ICardType.BranchesAllWithMain;
            SrhBranch.SearchCondition = "";
            SrhBranch.Size = new Size(222, 21);
            SrhBranch.TabIndex = 35;
            SrhBranch.Text = "0";
            SrhBranch.TextEditorWidth = 216;
            SrhBranch.Value = "";
            SrhBranch.ValueEquation = "";
            SrhBranch.Word = "فرع";
            // 
            // SrhMainCost
            // 
            SrhMainCost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SrhMainCost.ClearOnNew = false;
            SrhMainCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhMainCost.DefaultValue = "";
            SrhMainCost.Font = new Font("UKIJ Basma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SrhMainCost.Id = "505";
            SrhMainCost.IsNeeded = false;
            SrhMainCost.IsUnique = false;
            SrhMainCost.LabelAreaWidthTemplate = "";
            SrhMainCost.Location = new Point(10, 94);
            SrhMainCost.MaximumSize = new Size(232, 21);
            SrhMainCost.MaxLength = 256;
            SrhMainCost.Name = "SrhMainCost";
            SrhMainCost.RelatedLabel = obdavoLabel2;
            SrhMainCost.SaveInField = "CostCenterID";
            SrhMainCost.SearchAutoType = Classes.ICardType.CostCentersAllWithMain;
            SrhMainCost.SearchCondition = "";
            SrhMainCost.Size = new Size(222, 21);
            SrhMainCost.TabIndex = 34;
            SrhMainCost.Text = "0";
            SrhMainCost.TextEditorWidth = 216;
            SrhMainCost.Value = "";
            SrhMainCost.ValueEquation = "";
            SrhMainCost.Word = "";
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.Id = "504";
            obdavoLabel2.Location = new Point(7, 75);
            obdavoLabel2.Name = "obdavoLabel2";
            obdavoLabel2.Size = new Size(261, 17);
            obdavoLabel2.TabIndex = 37;
            obdavoLabel2.Text = "مركز التكلفة";
            obdavoLabel2.TextAlignment = ContentAlignment.MiddleLeft;
            obdavoLabel2.Word = "مركز التكلفة";
            // 
            // obdavoLabel11
            // 
            obdavoLabel11.Id = "502";
            obdavoLabel11.Location = new Point(7, 33);
            obdavoLabel11.Name = "obdavoLabel11";
            obdavoLabel11.Size = new Size(261, 17);
            obdavoLabel11.TabIndex = 38;
            obdavoLabel11.Text = "الحساب";
            obdavoLabel11.TextAlignment = ContentAlignment.MiddleLeft;
            obdavoLabel11.Word = "الحساب";
            // 
            // SrhAccount
            // 
            SrhAccount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            SrhAccount.ClearOnNew = true;
            SrhAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhAccount.DefaultValue = "";
            SrhAccount.Font = new Font("UKIJ Basma", 8.5f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SrhAccount.Id = "500";
            SrhAccount.IsNeeded = true;
            SrhAccount.IsUnique = false;
            SrhAccount.LabelAreaWidthTemplate = "";
            SrhAccount.Location = new Point(10, 52);
            SrhAccount.MaxLength = 256;
            SrhAccount.Name = "SrhAccount";
            SrhAccount.RelatedLabel = obdavoLabel11;
            SrhAccount.SaveInField = "AccountID";
            SrhAccount.SearchAutoType = Classes.ICardType.AllAccounts;
            SrhAccount.SearchCondition = "";
            SrhAccount.Size = new Size(222, 21);
            SrhAccount.TabIndex = 33;
            SrhAccount.Text = "0";
            SrhAccount.TextEditorWidth = 216;
            SrhAccount.Value = "";
            SrhAccount.ValueEquation = "";
            SrhAccount.Word = "";
            // 
            // obdavoLabel9
            // 
            obdavoLabel9.Id = "504";
            obdavoLabel9.Location = new Point(11, 33);
            obdavoLabel9.Name = "obdavoLabel9";
            obdavoLabel9.Size = new Size(207, 17);
            obdavoLabel9.TabIndex = 27;
            obdavoLabel9.Text = "الفرع";
            obdavoLabel9.Word = "الفرع";
            // 
            // SrhAgent
            // 
            SrhAgent.ClearOnNew = true;
            SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhAgent.DefaultValue = "";
            SrhAgent.Id = "506";
            SrhAgent.IsNeeded = false;
            SrhAgent.IsUnique = false;
            SrhAgent.LabelAreaWidthTemplate = "";
            SrhAgent.Location = new Point(38, 53);
            SrhAgent.MaxLength = 256;
            SrhAgent.Name = "SrhAgent";
            SrhAgent.RelatedLabel = obdavoLabel9;
            SrhAgent.SaveInField = "";
            SrhAgent.SearchAutoType = Classes.ICardType.AgentsCards;
            SrhAgent.SearchCondition = "";
            SrhAgent.Size = new Size(205, 21);
            SrhAgent.TabIndex = 26;
            SrhAgent.Text = "0";
            SrhAgent.TextEditorWidth = 199;
            SrhAgent.Value = "";
            SrhAgent.ValueEquation = "";
            SrhAgent.Word = "";
            // 
            // obdavoLabel8
            // 
            obdavoLabel8.Id = "504";
            obdavoLabel8.Location = new Point(11, 77);
            obdavoLabel8.Name = "obdavoLabel8";
            obdavoLabel8.Size = new Size(207, 17);
            obdavoLabel8.TabIndex = 25;
            obdavoLabel8.Text = "حساب التجميع";
            obdavoLabel8.Word = "حساب التجميع";
            // 
            // SrhDCard
            // 
            SrhDCard.ClearOnNew = true;
            SrhDCard.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhDCard.DefaultValue = "";
            SrhDCard.Id = "500";
            SrhDCard.IsNeeded = false;
            SrhDCard.IsUnique = false;
            SrhDCard.LabelAreaWidthTemplate = "";
            SrhDCard.Location = new Point(38, 97);
            SrhDCard.MaxLength = 256;
            SrhDCard.Name = "SrhDCard";
            SrhDCard.RelatedLabel = obdavoLabel8;
            SrhDCard.SaveInField = "";
            SrhDCard.SearchAutoType = Classes.ICardType.DynamicAccounts;
            SrhDCard.SearchCondition = "";
            SrhDCard.Size = new Size(205, 21);
            SrhDCard.TabIndex = 14;
            SrhDCard.Text = "0";
            SrhDCard.TextEditorWidth = 199;
            SrhDCard.Value = "";
            SrhDCard.ValueEquation = "";
            SrhDCard.Word = "";
            SrhDCard.ValueChanged += SrhDCard_ValueChanged;
            // 
            // obdavoLabel7
            // 
            obdavoLabel7.Id = "506";
            obdavoLabel7.Location = new Point(11, 297);
            obdavoLabel7.Name = "obdavoLabel7";
            obdavoLabel7.Size = new Size(207, 17);
            obdavoLabel7.TabIndex = 24;
            obdavoLabel7.Text = "تصنيف E";
            obdavoLabel7.Word = "تصنيف E";
            // 
            // SrhCat05
            // 
            SrhCat05.ClearOnNew = true;
            SrhCat05.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat05.DefaultValue = "";
            SrhCat05.Id = "495";
            SrhCat05.IsNeeded = false;
            SrhCat05.IsUnique = false;
            SrhCat05.LabelAreaWidthTemplate = "";
            SrhCat05.Location = new Point(38, 317);
            SrhCat05.MaxLength = 256;
            SrhCat05.Name = "SrhCat05";
            SrhCat05.RelatedLabel = obdavoLabel7;
            SrhCat05.SaveInField = "";
            SrhCat05.SearchAutoType = Classes.ICardType.Category;
            SrhCat05.SearchCondition = "";
            SrhCat05.Size = new Size(205, 21);
            SrhCat05.TabIndex = 22;
            SrhCat05.Text = "0";
            SrhCat05.TextEditorWidth = 199;
            SrhCat05.Value = "";
            SrhCat05.ValueEquation = "";
            SrhCat05.Word = "";
            // 
            // obdavoLabel6
            // 
            obdavoLabel6.Id = "504";
            obdavoLabel6.Location = new Point(11, 253);
            obdavoLabel6.Name = "obdavoLabel6";
            obdavoLabel6.Size = new Size(207, 17);
            obdavoLabel6.TabIndex = 23;
            obdavoLabel6.Text = "تصنيف D";
            obdavoLabel6.Word = "تصنيف D";
            // 
            // SrhCat04
            // 
            SrhCat04.ClearOnNew = true;
            SrhCat04.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat04.DefaultValue = "";
            SrhCat04.Id = "495";
            SrhCat04.IsNeeded = false;
            SrhCat04.IsUnique = false;
            SrhCat04.LabelAreaWidthTemplate = "";
            SrhCat04.Location = new Point(38, 273);
            SrhCat04.MaxLength = 256;
            SrhCat04.Name = "SrhCat04";
            SrhCat04.RelatedLabel = obdavoLabel6;
            SrhCat04.SaveInField = "";
            SrhCat04.SearchAutoType = Classes.ICardType.Category;
            SrhCat04.SearchCondition = "";
            SrhCat04.Size = new Size(205, 21);
            SrhCat04.TabIndex = 20;
            SrhCat04.Text = "0";
            SrhCat04.TextEditorWidth = 199;
            SrhCat04.Value = "";
            SrhCat04.ValueEquation = "";
            SrhCat04.Word = "";
            // 
            // obdavoLabel5
            // 
            obdavoLabel5.Id = "502";
            obdavoLabel5.Location = new Point(11, 209);
            obdavoLabel5.Name = "obdavoLabel5";
            obdavoLabel5.Size = new Size(207, 17);
            obdavoLabel5.TabIndex = 21;
            obdavoLabel5.Text = "تصنيف C";
            obdavoLabel5.Word = "تصنيف C";
            // 
            // SrhCat03
            // 
            SrhCat03.ClearOnNew = true;
            SrhCat03.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat03.DefaultValue = "";
            SrhCat03.Id = "495";
            SrhCat03.IsNeeded = false;
            SrhCat03.IsUnique = false;
            SrhCat03.LabelAreaWidthTemplate = "";
            SrhCat03.Location = new Point(38, 229);
            SrhCat03.MaxLength = 256;
            SrhCat03.Name = "SrhCat03";
            SrhCat03.RelatedLabel = obdavoLabel5;
            SrhCat03.SaveInField = "";
            SrhCat03.SearchAutoType = Classes.ICardType.Category;
            SrhCat03.SearchCondition = "";
            SrhCat03.Size = new Size(205, 21);
            SrhCat03.TabIndex = 18;
            SrhCat03.Text = "0";
            SrhCat03.TextEditorWidth = 199;
            SrhCat03.Value = "";
            SrhCat03.ValueEquation = "";
            SrhCat03.Word = "";
            // 
            // obdavoLabel4
            // 
            obdavoLabel4.Id = "500";
            obdavoLabel4.Location = new Point(11, 165);
            obdavoLabel4.Name = "obdavoLabel4";
            obdavoLabel4.Size = new Size(207, 17);
            obdavoLabel4.TabIndex = 19;
            obdavoLabel4.Text = "تصنيف B";
            obdavoLabel4.Word = "تصنيف B";
            // 
            // SrhCat02
            // 
            SrhCat02.ClearOnNew = true;
            SrhCat02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat02.DefaultValue = "";
            SrhCat02.Id = "495";
            SrhCat02.IsNeeded = false;
            SrhCat02.IsUnique = false;
            SrhCat02.LabelAreaWidthTemplate = "";
            SrhCat02.Location = new Point(38, 185);
            SrhCat02.MaxLength = 256;
            SrhCat02.Name = "SrhCat02";
            SrhCat02.RelatedLabel = obdavoLabel4;
            SrhCat02.SaveInField = "";
            SrhCat02.SearchAutoType = Classes.ICardType.Category;
            SrhCat02.SearchCondition = "";
            SrhCat02.Size = new Size(205, 21);
            SrhCat02.TabIndex = 17;
            SrhCat02.Text = "0";
            SrhCat02.TextEditorWidth = 199;
            SrhCat02.Value = "";
            SrhCat02.ValueEquation = "";
            SrhCat02.Word = "";
            // 
            // obdavoLabel3
            // 
            obdavoLabel3.Id = "500";
            obdavoLabel3.Location = new Point(11, 121);
            obdavoLabel3.Name = "obdavoLabel3";
            obdavoLabel3.Size = new Size(207, 17);
            obdavoLabel3.TabIndex = 16;
            obdavoLabel3.Text = "تصنيف A";
            obdavoLabel3.Word = "تصنيف A";
            // 
            // SrhCat01
            // 
            SrhCat01.ClearOnNew = true;
            SrhCat01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCat01.DefaultValue = "";
            SrhCat01.Id = "495";
            SrhCat01.IsNeeded = false;
            SrhCat01.IsUnique = false;
            SrhCat01.LabelAreaWidthTemplate = "";
            SrhCat01.Location = new Point(38, 141);
            SrhCat01.MaxLength = 256;
            SrhCat01.Name = "SrhCat01";
            SrhCat01.RelatedLabel = obdavoLabel3;
            SrhCat01.SaveInField = "";
            SrhCat01.SearchAutoType = Classes.ICardType.Category;
            SrhCat01.SearchCondition = "";
            SrhCat01.Size = new Size(205, 21);
            SrhCat01.TabIndex = 15;
            SrhCat01.Text = "0";
            SrhCat01.TextEditorWidth = 199;
            SrhCat01.Value = "";
            SrhCat01.ValueEquation = "";
            SrhCat01.Word = "";
            // 
            // TotalsGeneralLedger
            // 
            AutoDateControl = SrhAccount;
            AutoScaleDimensions = new SizeF(6f, 13.0f);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CheckFilterd = true;
            ClientSize = new Size(852, 780);
            DataSourceField = "SourceType";
            DateField = "TransDate";
            Name = "TotalsGeneralLedger";
            ShowStartFromCombo = true;
            Text = "TotalsGeneralLedger";
            ViewConstsTab = true;
            ViewFieldsTab = true;
            ViewMainConstsTab = true;
            ViewOptionsTab = true;
            ViewRefreshButton = true;
            Word = "سجل المعاملات الاجمالي";
            FormReady += TotalsGeneralLedger_FormReady;
            ReportWillBeLoad += TotalsGeneralLedger_ReportWillBeLoad;
            BeforePrepare += TotalsGeneralLedger_BeforePrepare;
            Controls.SetChildIndex(GBx, 0);
            Controls.SetChildIndex(GrpCustomize, 0);
            Controls.SetChildIndex(Fv, 0);
            Controls.SetChildIndex(GrExlExport, 0);
            TbConsts.ResumeLayout(false);
            TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)TbReport).EndInit();
            TbMoreOptions.ResumeLayout(false);
            TbMoreOptions.PerformLayout();
            ResumeLayout(false);
        }
    }
}
