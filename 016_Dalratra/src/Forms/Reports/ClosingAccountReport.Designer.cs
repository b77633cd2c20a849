namespace Dalratra.Forms.Reports
{
    partial class ClosingAccountReport
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.SrhAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel0 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NbLvl = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.CmbPrice = new Dalratra.Controls.EnterData.EnterComboData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.ChkTotalDetails = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ClrMAc = new Dalratra.Controls.EnterDataXtra.XtrDataColor();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCat5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NbLvl)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.ChkTotalDetails);
            this.TbConsts.Controls.Add(this.CmbPrice);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.NbLvl);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.obdavoLabel0);
            this.TbConsts.Controls.Add(this.SrhAcc);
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
            this.TbConsts.Size = new System.Drawing.Size(286, 469);
            this.TbConsts.Controls.SetChildIndex(this.SrhAcc, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel0, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.NbLvl, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbPrice, 0);
            this.TbConsts.Controls.SetChildIndex(this.ChkTotalDetails, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(868, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhCat5);
            this.TbMoreOptions.Controls.Add(this.SrhCat4);
            this.TbMoreOptions.Controls.Add(this.SrhCat3);
            this.TbMoreOptions.Controls.Add(this.SrhCat2);
            this.TbMoreOptions.Controls.Add(this.SrhCat1);
            this.TbMoreOptions.Controls.Add(this.CmbCostCenter);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.ClrMAc);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(868, 722);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 416);
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Size = new System.Drawing.Size(286, 469);
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(848, 597);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(860, 712);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(848, 606);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // SrhAcc
            // 
            this.SrhAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAcc.ClearOnNew = false;
            this.SrhAcc.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAcc.DefaultValue = "";
            this.SrhAcc.Id = "Cls001";
            this.SrhAcc.IsNeeded = false;
            this.SrhAcc.IsUnique = false;
            this.SrhAcc.LabelAreaWidthTemplate = "";
            this.SrhAcc.Location = new System.Drawing.Point(17, 57);
            this.SrhAcc.MaxLength = 256;
            this.SrhAcc.Name = "SrhAcc";
            this.SrhAcc.RelatedLabel = this.obdavoLabel0;
            this.SrhAcc.SaveInField = "StartAccount";
            this.SrhAcc.SearchAutoType = Dalratra.Classes.ICardType.ClosingAccounts;
            this.SrhAcc.SearchCondition = "";
            this.SrhAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAcc.Size = new System.Drawing.Size(206, 21);
            this.SrhAcc.TabIndex = 0;
            this.SrhAcc.Text = " ";
            this.SrhAcc.TextEditorWidth = 200;
            this.SrhAcc.Value = "";
            this.SrhAcc.ValueEquation = "";
            this.SrhAcc.Word = "";
            // 
            // obdavoLabel0
            // 
            this.obdavoLabel0.Id = "Cls002";
            this.obdavoLabel0.Location = new System.Drawing.Point(13, 34);
            this.obdavoLabel0.Name = "obdavoLabel0";
            this.obdavoLabel0.Size = new System.Drawing.Size(245, 17);
            this.obdavoLabel0.TabIndex = 28;
            this.obdavoLabel0.Text = "ExtraField1";
            this.obdavoLabel0.Word = "ExtraField1";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "Cls003";
            this.obdavoLabel2.Location = new System.Drawing.Point(14, 85);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(118, 21);
            this.obdavoLabel2.TabIndex = 46;
            this.obdavoLabel2.Text = "Number of Levels";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Number of Levels";
            // 
            // NbLvl
            // 
            this.NbLvl.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NbLvl.EditorImage = null;
            this.NbLvl.Id = "Cls004";
            this.NbLvl.Location = new System.Drawing.Point(135, 85);
            this.NbLvl.Maximum = new decimal(new int[] {
            9,
            0,
            0,
            0});
            this.NbLvl.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.NbLvl.Name = "NbrLvl";
            this.NbLvl.Size = new System.Drawing.Size(139, 21);
            this.NbLvl.TabIndex = 1;
            this.NbLvl.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            this.NbLvl.Word = "";
            this.NbLvl.ValueChanged += new System.EventHandler(this.NbLvl_ValueChanged);
            // 
            // CmbPrice
            // 
            this.CmbPrice.CharsList = "";
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = "Cls005";
            this.CmbPrice.IsNeeded = false;
            this.CmbPrice.LabelAreaWidthTemplate = "";
            this.CmbPrice.LoadFromTable = "";
            this.CmbPrice.Location = new System.Drawing.Point(13, 162);
            this.CmbPrice.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.SaveInField = "";
            this.CmbPrice.Size = new System.Drawing.Size(261, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 2;
            this.CmbPrice.TermValueMember = "";
            this.CmbPrice.TextEditorWidth = 242;
            this.CmbPrice.ValueText = "";
            this.CmbPrice.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbPrice.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "Cls006";
            this.obdavoLabel3.Location = new System.Drawing.Point(14, 138);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(260, 17);
            this.obdavoLabel3.TabIndex = 28;
            this.obdavoLabel3.Text = "Select To Print Prices";
            this.obdavoLabel3.Word = "Select To Print Prices";
            // 
            // ChkTotalDetails
            // 
            this.ChkTotalDetails.Id = "Cls007";
            this.ChkTotalDetails.Location = new System.Drawing.Point(18, 110);
            this.ChkTotalDetails.Name = "ChkTotalDetails";
            this.ChkTotalDetails.Size = new System.Drawing.Size(250, 21);
            this.ChkTotalDetails.TabIndex = 51;
            this.ChkTotalDetails.Text = "Show Totals Details Accounts";
            this.ChkTotalDetails.Word = "Show Totals Details Accounts";
            this.ChkTotalDetails.CheckedChanged += new System.EventHandler(this.ChkTotalDetails_CheckedChanged);
            // 
            // ClrMAc
            // 
            this.ClrMAc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ClrMAc.ColorValue = 0;
            this.ClrMAc.Id = "Cls008";
            this.ClrMAc.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.ClrMAc.Location = new System.Drawing.Point(10, 332);
            this.ClrMAc.Name = "ClrMAc";
            this.ClrMAc.SaveInField = "";
            this.ClrMAc.Size = new System.Drawing.Size(265, 23);
            this.ClrMAc.TabIndex = 0;
            this.ClrMAc.Text = "واجهة الحساب الرئيسي";
            this.ClrMAc.Value = System.Drawing.Color.Empty;
            this.ClrMAc.Word = "واجهة الحساب الرئيسي";
            // 
            // SrhBranch
            // 
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.ClearOnNew = false;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhBranch.Id = "Cls009";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "                        9999";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.Location = new System.Drawing.Point(13, 119);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "BranchValue";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(238, 21);
            this.SrhBranch.TabIndex = 51;
            this.SrhBranch.Text = " ";
            this.SrhBranch.TextEditorWidth = 187;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // SrhProject
            // 
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.ClearOnNew = false;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhProject.Id = "Cls010";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "                        9999";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.Location = new System.Drawing.Point(13, 86);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "VoucherProject";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(238, 21);
            this.SrhProject.TabIndex = 52;
            this.SrhProject.Text = " ";
            this.SrhProject.TextEditorWidth = 187;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // CmbCostCenter
            // 
            this.CmbCostCenter.ClearOnNew = true;
            this.CmbCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.CmbCostCenter.DefaultValue = "";
            this.CmbCostCenter.Id = "Cls011";
            this.CmbCostCenter.IsNeeded = false;
            this.CmbCostCenter.IsUnique = false;
            this.CmbCostCenter.LabelAreaWidthTemplate = "";
            this.CmbCostCenter.Location = new System.Drawing.Point(13, 53);
            this.CmbCostCenter.MaxLength = 256;
            this.CmbCostCenter.Name = "CmbCostCenter";
            this.CmbCostCenter.RelatedLabel = this.obdavoLabel4;
            this.CmbCostCenter.SaveInField = "";
            this.CmbCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCentersAllWithMain;
            this.CmbCostCenter.SearchCondition = "";
            this.CmbCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.CmbCostCenter.Size = new System.Drawing.Size(206, 21);
            this.CmbCostCenter.TabIndex = 54;
            this.CmbCostCenter.Text = " ";
            this.CmbCostCenter.TextEditorWidth = 89;
            this.CmbCostCenter.Value = "";
            this.CmbCostCenter.ValueEquation = "";
            this.CmbCostCenter.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "Cls012";
            this.obdavoLabel4.Location = new System.Drawing.Point(10, 36);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(245, 16);
            this.obdavoLabel4.TabIndex = 53;
            this.obdavoLabel4.Text = "Select To Cost Center";
            this.obdavoLabel4.Word = "Select To Cost Center";
            // 
            // SrhCat5
            // 
            this.SrhCat5.ClearOnNew = true;
            this.SrhCat5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat5.DefaultValue = "";
            this.SrhCat5.Id = "Cls013";
            this.SrhCat5.IsNeeded = false;
            this.SrhCat5.IsUnique = false;
            this.SrhCat5.LabelAreaWidthTemplate = "";
            this.SrhCat5.LabelText = "FLDCat5";
            this.SrhCat5.Location = new System.Drawing.Point(13, 268);
            this.SrhCat5.MaxLength = 256;
            this.SrhCat5.Name = "SrhCat5";
            this.SrhCat5.RelatedLabel = null;
            this.SrhCat5.SaveInField = "";
            this.SrhCat5.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat5.SearchCondition = "";
            this.SrhCat5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat5.Size = new System.Drawing.Size(243, 21);
            this.SrhCat5.TabIndex = 59;
            this.SrhCat5.Text = " ";
            this.SrhCat5.TextEditorWidth = 135;
            this.SrhCat5.Value = "";
            this.SrhCat5.ValueEquation = "";
            this.SrhCat5.Word = "FLDCat5";
            // 
            // SrhCat4
            // 
            this.SrhCat4.ClearOnNew = true;
            this.SrhCat4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat4.DefaultValue = "";
            this.SrhCat4.Id = "Cls014";
            this.SrhCat4.IsNeeded = false;
            this.SrhCat4.IsUnique = false;
            this.SrhCat4.LabelAreaWidthTemplate = "";
            this.SrhCat4.LabelText = "FLDCat4";
            this.SrhCat4.Location = new System.Drawing.Point(13, 239);
            this.SrhCat4.MaxLength = 256;
            this.SrhCat4.Name = "SrhCat4";
            this.SrhCat4.RelatedLabel = null;
            this.SrhCat4.SaveInField = "";
            this.SrhCat4.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat4.SearchCondition = "";
            this.SrhCat4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat4.Size = new System.Drawing.Size(243, 21);
            this.SrhCat4.TabIndex = 58;
            this.SrhCat4.Text = " ";
            this.SrhCat4.TextEditorWidth = 135;
            this.SrhCat4.Value = "";
            this.SrhCat4.ValueEquation = "";
            this.SrhCat4.Word = "FLDCat4";
            // 
            // SrhCat3
            // 
            this.SrhCat3.ClearOnNew = true;
            this.SrhCat3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat3.DefaultValue = "";
            this.SrhCat3.Id = "Cls015";
            this.SrhCat3.IsNeeded = false;
            this.SrhCat3.IsUnique = false;
            this.SrhCat3.LabelAreaWidthTemplate = "";
            this.SrhCat3.LabelText = "FLDCat3";
            this.SrhCat3.Location = new System.Drawing.Point(13, 208);
            this.SrhCat3.MaxLength = 256;
            this.SrhCat3.Name = "SrhCat3";
            this.SrhCat3.RelatedLabel = null;
            this.SrhCat3.SaveInField = "";
            this.SrhCat3.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat3.SearchCondition = "";
            this.SrhCat3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat3.Size = new System.Drawing.Size(243, 21);
            this.SrhCat3.TabIndex = 57;
            this.SrhCat3.Text = " ";
            this.SrhCat3.TextEditorWidth = 135;
            this.SrhCat3.Value = "";
            this.SrhCat3.ValueEquation = "";
            this.SrhCat3.Word = "FLDCat3";
            // 
            // SrhCat2
            // 
            this.SrhCat2.ClearOnNew = true;
            this.SrhCat2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat2.DefaultValue = "";
            this.SrhCat2.Id = "Cls016";
            this.SrhCat2.IsNeeded = false;
            this.SrhCat2.IsUnique = false;
            this.SrhCat2.LabelAreaWidthTemplate = "";
            this.SrhCat2.LabelText = "FLDCat2";
            this.SrhCat2.Location = new System.Drawing.Point(13, 178);
            this.SrhCat2.MaxLength = 256;
            this.SrhCat2.Name = "SrhCat2";
            this.SrhCat2.RelatedLabel = null;
            this.SrhCat2.SaveInField = "";
            this.SrhCat2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat2.SearchCondition = "";
            this.SrhCat2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat2.Size = new System.Drawing.Size(243, 21);
            this.SrhCat2.TabIndex = 56;
            this.SrhCat2.Text = " ";
            this.SrhCat2.TextEditorWidth = 135;
            this.SrhCat2.Value = "";
            this.SrhCat2.ValueEquation = "";
            this.SrhCat2.Word = "FLDCat2";
            // 
            // SrhCat1
            // 
            this.SrhCat1.ClearOnNew = true;
            this.SrhCat1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCat1.DefaultValue = "";
            this.SrhCat1.Id = "Cls017";
            this.SrhCat1.IsNeeded = false;
            this.SrhCat1.IsUnique = false;
            this.SrhCat1.LabelAreaWidthTemplate = "";
            this.SrhCat1.LabelText = "FLDCat1";
            this.SrhCat1.Location = new System.Drawing.Point(13, 149);
            this.SrhCat1.MaxLength = 256;
            this.SrhCat1.Name = "SrhCat1";
            this.SrhCat1.RelatedLabel = null;
            this.SrhCat1.SaveInField = "";
            this.SrhCat1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCat1.SearchCondition = "";
            this.SrhCat1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat1.Size = new System.Drawing.Size(243, 21);
            this.SrhCat1.TabIndex = 55;
            this.SrhCat1.Text = " ";
            this.SrhCat1.TextEditorWidth = 135;
            this.SrhCat1.Value = "";
            this.SrhCat1.ValueEquation = "";
            this.SrhCat1.Word = "FLDCat1";
            // 
            // ClosingAccountReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 873);
            this.DateField = "Date";
            this.LoadBills = false;
            this.LoadEnteries = false;
            this.Name = "ClosingAccountReport";
            this.PostedField = "STA";
            this.Text = "ClosingAccountReport";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "ClosingAccountReport";
            this.FormReady += new System.EventHandler(this.ClosingAccountReport_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.ClosingAccountReport_ReportWillBeLoad);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NbLvl)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAcc;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel0;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric NbLvl;
        private Dalratra.Controls.EnterData.EnterComboData CmbPrice;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkTotalDetails;
        private Dalratra.Controls.EnterDataXtra.XtrDataColor ClrMAc;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData CmbCostCenter;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCat1;
    }
}
