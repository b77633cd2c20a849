namespace Dalratra.Forms.Reports
{
    partial class AgentsBalances
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentGroup;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhDnmcAcc;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate XtrDtFromDt;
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
            this.SrhAgentGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhDnmcAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.XtrDtFromDt = new Dalratra.Controls.EnterDataXtra.XtrDataDate();

            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.XtrDtFromDt);
            this.TbConsts.Controls.Add(this.SrhDnmcAcc);
            this.TbConsts.Controls.Add(this.obdavoLabel4);
            this.TbConsts.Controls.Add(this.SrhMainCost);
            this.TbConsts.Controls.Add(this.obdavoLabel3);
            this.TbConsts.Controls.Add(this.SrhAccount);
            this.TbConsts.Controls.Add(this.obdavoLabel2);
            this.TbConsts.Controls.Add(this.SrhAgentGroup);
            this.TbConsts.Controls.Add(this.obdavoLabel1);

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
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 406);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgentGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.TbConsts.Controls.SetChildIndex(this.obdavoLabel4, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhDnmcAcc, 0);
            this.TbConsts.Controls.SetChildIndex(this.XtrDtFromDt, 0);
            // 
            // TbMoreOptions
            // 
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
            this.GBx.Location = new System.Drawing.Point(0, 151);
            this.GBx.Size = new System.Drawing.Size(868, 629);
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
            this.TbConditions.Size = new System.Drawing.Size(286, 385);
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
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            this.GrOthers.Size = new System.Drawing.Size(286, 438);
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(804, 479);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(860, 619);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(848, 560);
            // 
            // SrhAgentGroup
            // 
            this.SrhAgentGroup.ClearOnNew = true;
            this.SrhAgentGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentGroup.DefaultValue = "";
            this.SrhAgentGroup.Id = "CC-XTR-809030";
            this.SrhAgentGroup.IsNeeded = false;
            this.SrhAgentGroup.IsUnique = false;
            this.SrhAgentGroup.LabelAreaWidthTemplate = "";
            this.SrhAgentGroup.Location = new System.Drawing.Point(16, 52);
            this.SrhAgentGroup.MaxLength = 256;
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.RelatedLabel = null;
            this.SrhAgentGroup.SaveInField = "";
            this.SrhAgentGroup.SearchAutoType = Dalratra.Classes.ICardType.AgentsGroups;
            this.SrhAgentGroup.SearchCondition = "";
            this.SrhAgentGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhAgentGroup.TabIndex = 32;
            this.SrhAgentGroup.Text = "";
            this.SrhAgentGroup.TextEditorWidth = 105;
            this.SrhAgentGroup.Value = "";
            this.SrhAgentGroup.ValueEquation = "";
            this.SrhAgentGroup.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "CC-XTR-809112";
            this.obdavoLabel1.Location = new System.Drawing.Point(8, 31);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel1.TabIndex = 33;
            this.obdavoLabel1.Text = "الحساب الاجمالي";
            this.obdavoLabel1.Word = "الحساب الاجمالي";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "CC-XTR-809188";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.Location = new System.Drawing.Point(16, 105);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = Dalratra.Classes.ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.TabIndex = 34;
            this.SrhAccount.Text = "";
            this.SrhAccount.TextEditorWidth = 105;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "CC-XTR-809260";
            this.obdavoLabel2.Location = new System.Drawing.Point(8, 84);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel2.TabIndex = 35;
            this.obdavoLabel2.Text = "الحساب";
            this.obdavoLabel2.Word = "الحساب";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.ClearOnNew = true;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = "CC-XTR-809342";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(16, 158);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = "";
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.TabIndex = 36;
            this.SrhMainCost.Text = "";
            this.SrhMainCost.TextEditorWidth = 105;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "CC-XTR-809416";
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 137);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(222, 18);
            this.obdavoLabel3.TabIndex = 37;
            this.obdavoLabel3.Text = "مركز التكلفة";
            this.obdavoLabel3.Word = "مركز التكلفة";
            // 
            // SrhDnmcAcc
            // 
            this.SrhDnmcAcc.ClearOnNew = true;
            this.SrhDnmcAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhDnmcAcc.DefaultValue = "";
            this.SrhDnmcAcc.Id = "CC-XTR-809492";
            this.SrhDnmcAcc.IsNeeded = false;
            this.SrhDnmcAcc.IsUnique = false;
            this.SrhDnmcAcc.LabelAreaWidthTemplate = "";
            this.SrhDnmcAcc.Location = new System.Drawing.Point(16, 332);
            this.SrhDnmcAcc.MaxLength = 256;
            this.SrhDnmcAcc.Name = "SrhDnmcAcc";
            this.SrhDnmcAcc.RelatedLabel = null;
            this.SrhDnmcAcc.SaveInField = "";
            this.SrhDnmcAcc.SearchAutoType = Dalratra.Classes.ICardType.DynamicAccounts;
            this.SrhDnmcAcc.SearchCondition = "";
            this.SrhDnmcAcc.Size = new System.Drawing.Size(222, 21);
            this.SrhDnmcAcc.TabIndex = 72;
            this.SrhDnmcAcc.Text = "";
            this.SrhDnmcAcc.TextEditorWidth = 216;
            this.SrhDnmcAcc.Value = "";
            this.SrhDnmcAcc.ValueEquation = "";
            this.SrhDnmcAcc.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "CC-XTR-809568";
            this.obdavoLabel4.Location = new System.Drawing.Point(8, 317);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(261, 15);
            this.obdavoLabel4.TabIndex = 71;
            this.obdavoLabel4.Text = "الحساب الجاري أو الداينمك";
            this.obdavoLabel4.Word = "الحساب الجاري أو الداينمك";
            // 
            // XtrDtFromDt
            // 
            this.XtrDtFromDt.AllowNullValues = true;
            this.XtrDtFromDt.DateFormat = Dalratra.DateFormats.MinusShort;
            this.XtrDtFromDt.DateType = Dalratra.IDateType.Miladi;
            this.XtrDtFromDt.DateValue = 44233;
            this.XtrDtFromDt.DefaultValue = new System.DateTime(((long)(0)));
            this.XtrDtFromDt.Id = "CC-XTR-809632";
            this.XtrDtFromDt.LabelAreaWidthTemplate = "XXXXXXXXXXXXX";
            this.XtrDtFromDt.LabelText = "شامل من تاريخ";
            this.XtrDtFromDt.Location = new System.Drawing.Point(8, 361);
            this.XtrDtFromDt.MinimumSize = new System.Drawing.Size(50, 21);
            this.XtrDtFromDt.Name = "XtrDtFromDt";
            this.XtrDtFromDt.OnlyDate = false;
            this.XtrDtFromDt.SaveInField = "";
            this.XtrDtFromDt.Size = new System.Drawing.Size(265, 21);
            this.XtrDtFromDt.TabIndex = 73;
            this.XtrDtFromDt.Text = "";
            this.XtrDtFromDt.TextEditorWidth = 160;
            this.XtrDtFromDt.Value = new System.DateTime(2021, 2, 8, 0, 0, 0, 0);
            this.XtrDtFromDt.ValueEquation = "";
            this.XtrDtFromDt.Word = "شامل من تاريخ";
            // 
            // AgentsBalances
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.DataSourceField = "TryExportLines";
            this.DateField = "OpDate";
            this.Name = "AgentsBalances";
            this.PostedFieldForBills = "Locked";
            this.PostedFieldForBonds = "Locked";
            this.PostedFieldForEntries = "Locked";
            this.SecurityLevelFieldForBills = "CB100401";
            this.SecurityLevelFieldForBonds = "CB100501";
            this.SecurityLevelFieldForEntries = "CB100601";
            this.Text = "AgentsBalances";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "ميزان مراجعة للحسابات";

            this.Controls.SetChildIndex(Fv, 0);
            this.Controls.SetChildIndex(GrExlExport, 0);
            this.Controls.SetChildIndex(GBx, 0);
            this.Controls.SetChildIndex(GrpCustomize, 0);
            this.FormReady += new System.EventHandler(this.AgentsBalances_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.TrialBalanceXtr_ReportWillBeLoad);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion
    }
}
