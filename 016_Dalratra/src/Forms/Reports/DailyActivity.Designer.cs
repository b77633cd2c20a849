namespace Dalratra.Forms.Reports
{
    partial class DailyActivity
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {

            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgentsGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpQOption = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpCost = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbENT = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.NmbENF = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.CmbQOp = new Dalratra.Controls.EnterData.EnterComboData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbENT)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbENF)).BeginInit();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.SrhAgentsGroup);
            this.TbConsts.Controls.Add(this.SrhAccount);
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhStore);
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
            this.TbConsts.Size = new System.Drawing.Size(286, 438);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgentsGroup, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(868, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.CmbQOp);
            this.TbMoreOptions.Controls.Add(this.obdavoGroupBox2);
            this.TbMoreOptions.Controls.Add(this.SrhCategory5);
            this.TbMoreOptions.Controls.Add(this.SrhCategory4);
            this.TbMoreOptions.Controls.Add(this.SrhCategory3);
            this.TbMoreOptions.Controls.Add(this.SrhCategory2);
            this.TbMoreOptions.Controls.Add(this.SrhCategory1);
            this.TbMoreOptions.Controls.Add(this.LpQOption);
            this.TbMoreOptions.Controls.Add(this.LpCost);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.SrhMainCost);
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
            this.TbConditions.Expand = false;
            this.TbConditions.IsExpand = false;
            this.TbConditions.Size = new System.Drawing.Size(286, 287);
            this.TbConditions.Visible = true;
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
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(848, 504);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(860, 619);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Size = new System.Drawing.Size(848, 520);
            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.CharsList = "";
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = StringProtection.StringStore.Get(570894);
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = StringProtection.StringStore.Get(455172);
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(34, 312);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = StringProtection.StringStore.Get(455344);
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(185, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 0;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 97;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = StringProtection.StringStore.Get(570970);
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = StringProtection.StringStore.Get(570992);
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = StringProtection.StringStore.Get(233910);
            this.SrhItem.LabelText = StringProtection.StringStore.Get(204994);
            this.SrhItem.Location = new System.Drawing.Point(13, 131);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = StringProtection.StringStore.Get(130594);
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(222, 21);
            this.SrhItem.TabIndex = 3;
            this.SrhItem.Text = StringProtection.StringStore.Get(3296);
            this.SrhItem.TextEditorWidth = 157;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = StringProtection.StringStore.Get(204994);
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = StringProtection.StringStore.Get(571068);
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = StringProtection.StringStore.Get(484366);
            this.SrhGroup.LabelText = StringProtection.StringStore.Get(95104);
            this.SrhGroup.Location = new System.Drawing.Point(13, 100);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = StringProtection.StringStore.Get(116572);
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhGroup.TabIndex = 2;
            this.SrhGroup.Text = StringProtection.StringStore.Get(3296);
            this.SrhGroup.TextEditorWidth = 157;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = StringProtection.StringStore.Get(95104);
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = StringProtection.StringStore.Get(571144);
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = StringProtection.StringStore.Get(484366);
            this.SrhStore.LabelText = StringProtection.StringStore.Get(254008);
            this.SrhStore.Location = new System.Drawing.Point(13, 162);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = StringProtection.StringStore.Get(242530);
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = Dalratra.Classes.ICardType.StoresAllWithMain;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(222, 21);
            this.SrhStore.TabIndex = 4;
            this.SrhStore.Text = StringProtection.StringStore.Get(3296);
            this.SrhStore.TextEditorWidth = 157;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = StringProtection.StringStore.Get(254008);
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = StringProtection.StringStore.Get(571220);
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = StringProtection.StringStore.Get(484366);
            this.SrhAgent.LabelText = StringProtection.StringStore.Get(93792);
            this.SrhAgent.Location = new System.Drawing.Point(13, 39);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = StringProtection.StringStore.Get(242770);
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = StringProtection.StringStore.Get(217712);
            this.SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 0;
            this.SrhAgent.Text = StringProtection.StringStore.Get(3296);
            this.SrhAgent.TextEditorWidth = 122;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = StringProtection.StringStore.Get(93792);
            // 
            // SrhAccount
            // 
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Font = new System.Drawing.Font(StringProtection.StringStore.Get(44896), 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhAccount.Id = StringProtection.StringStore.Get(571296);
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = StringProtection.StringStore.Get(484366);
            this.SrhAccount.LabelText = StringProtection.StringStore.Get(101270);
            this.SrhAccount.Location = new System.Drawing.Point(13, 70);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = StringProtection.StringStore.Get(110336);
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = StringProtection.StringStore.Get(102248);
            this.SrhAccount.SearchAutoType = Dalratra.Classes.ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.TabIndex = 1;
            this.SrhAccount.Text = StringProtection.StringStore.Get(3296);
            this.SrhAccount.TextEditorWidth = 216;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = StringProtection.StringStore.Get(101270);
            // 
            // SrhAgentsGroup
            // 
            this.SrhAgentsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgentsGroup.ClearOnNew = true;
            this.SrhAgentsGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgentsGroup.DefaultValue = "";
            this.SrhAgentsGroup.Id = StringProtection.StringStore.Get(571372);
            this.SrhAgentsGroup.IsNeeded = false;
            this.SrhAgentsGroup.IsUnique = false;
            this.SrhAgentsGroup.LabelAreaWidthTemplate = StringProtection.StringStore.Get(455172);
            this.SrhAgentsGroup.LabelText = StringProtection.StringStore.Get(108632);
            this.SrhAgentsGroup.Location = new System.Drawing.Point(13, 340);
            this.SrhAgentsGroup.MaxLength = 256;
            this.SrhAgentsGroup.Name = StringProtection.StringStore.Get(478530);
            this.SrhAgentsGroup.RelatedLabel = null;
            this.SrhAgentsGroup.SaveInField = "";
            this.SrhAgentsGroup.SearchAutoType = Dalratra.Classes.ICardType.AgentsGroups;
            this.SrhAgentsGroup.SearchCondition = "";
            this.SrhAgentsGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentsGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhAgentsGroup.TabIndex = 76;
            this.SrhAgentsGroup.Text = StringProtection.StringStore.Get(3296);
            this.SrhAgentsGroup.TextEditorWidth = 216;
            this.SrhAgentsGroup.Value = "";
            this.SrhAgentsGroup.ValueEquation = "";
            this.SrhAgentsGroup.Word = StringProtection.StringStore.Get(108632);
            // 
            // SrhCategory5
            // 
            this.SrhCategory5.ClearOnNew = true;
            this.SrhCategory5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory5.DefaultValue = "";
            this.SrhCategory5.Id = StringProtection.StringStore.Get(571448);
            this.SrhCategory5.IsNeeded = false;
            this.SrhCategory5.IsUnique = false;
            this.SrhCategory5.LabelAreaWidthTemplate = "";
            this.SrhCategory5.LabelText = StringProtection.StringStore.Get(94198);
            this.SrhCategory5.Location = new System.Drawing.Point(10, 265);
            this.SrhCategory5.MaxLength = 256;
            this.SrhCategory5.Name = StringProtection.StringStore.Get(571524);
            this.SrhCategory5.RelatedLabel = null;
            this.SrhCategory5.SaveInField = "";
            this.SrhCategory5.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory5.SearchCondition = "";
            this.SrhCategory5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory5.Size = new System.Drawing.Size(225, 21);
            this.SrhCategory5.TabIndex = 111;
            this.SrhCategory5.Text = StringProtection.StringStore.Get(3296);
            this.SrhCategory5.TextEditorWidth = 219;
            this.SrhCategory5.Value = "";
            this.SrhCategory5.ValueEquation = "";
            this.SrhCategory5.Word = StringProtection.StringStore.Get(94198);
            // 
            // SrhCategory4
            // 
            this.SrhCategory4.ClearOnNew = true;
            this.SrhCategory4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory4.DefaultValue = "";
            this.SrhCategory4.Id = StringProtection.StringStore.Get(571552);
            this.SrhCategory4.IsNeeded = false;
            this.SrhCategory4.IsUnique = false;
            this.SrhCategory4.LabelAreaWidthTemplate = "";
            this.SrhCategory4.LabelText = StringProtection.StringStore.Get(94152);
            this.SrhCategory4.Location = new System.Drawing.Point(10, 239);
            this.SrhCategory4.MaxLength = 256;
            this.SrhCategory4.Name = StringProtection.StringStore.Get(571628);
            this.SrhCategory4.RelatedLabel = null;
            this.SrhCategory4.SaveInField = "";
            this.SrhCategory4.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory4.SearchCondition = "";
            this.SrhCategory4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory4.Size = new System.Drawing.Size(225, 21);
            this.SrhCategory4.TabIndex = 109;
            this.SrhCategory4.Text = StringProtection.StringStore.Get(3296);
            this.SrhCategory4.TextEditorWidth = 219;
            this.SrhCategory4.Value = "";
            this.SrhCategory4.ValueEquation = "";
            this.SrhCategory4.Word = StringProtection.StringStore.Get(94152);
            // 
            // SrhCategory3
            // 
            this.SrhCategory3.ClearOnNew = true;
            this.SrhCategory3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory3.DefaultValue = "";
            this.SrhCategory3.Id = StringProtection.StringStore.Get(571656);
            this.SrhCategory3.IsNeeded = false;
            this.SrhCategory3.IsUnique = false;
            this.SrhCategory3.LabelAreaWidthTemplate = "";
            this.SrhCategory3.LabelText = StringProtection.StringStore.Get(94106);
            this.SrhCategory3.Location = new System.Drawing.Point(10, 213);
            this.SrhCategory3.MaxLength = 256;
            this.SrhCategory3.Name = StringProtection.StringStore.Get(571732);
            this.SrhCategory3.RelatedLabel = null;
            this.SrhCategory3.SaveInField = "";
            this.SrhCategory3.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory3.SearchCondition = "";
            this.SrhCategory3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory3.Size = new System.Drawing.Size(225, 21);
            this.SrhCategory3.TabIndex = 107;
            this.SrhCategory3.Text = StringProtection.StringStore.Get(3296);
            this.SrhCategory3.TextEditorWidth = 219;
            this.SrhCategory3.Value = "";
            this.SrhCategory3.ValueEquation = "";
            this.SrhCategory3.Word = StringProtection.StringStore.Get(94106);
            // 
            // SrhCategory2
            // 
            this.SrhCategory2.ClearOnNew = true;
            this.SrhCategory2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory2.DefaultValue = "";
            this.SrhCategory2.Id = StringProtection.StringStore.Get(571760);
            this.SrhCategory2.IsNeeded = false;
            this.SrhCategory2.IsUnique = false;
            this.SrhCategory2.LabelAreaWidthTemplate = "";
            this.SrhCategory2.LabelText = StringProtection.StringStore.Get(94060);
            this.SrhCategory2.Location = new System.Drawing.Point(10, 187);
            this.SrhCategory2.MaxLength = 256;
            this.SrhCategory2.Name = StringProtection.StringStore.Get(571836);
            this.SrhCategory2.RelatedLabel = null;
            this.SrhCategory2.SaveInField = "";
            this.SrhCategory2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory2.SearchCondition = "";
            this.SrhCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory2.Size = new System.Drawing.Size(225, 21);
            this.SrhCategory2.TabIndex = 105;
            this.SrhCategory2.Text = StringProtection.StringStore.Get(3296);
            this.SrhCategory2.TextEditorWidth = 219;
            this.SrhCategory2.Value = "";
            this.SrhCategory2.ValueEquation = "";
            this.SrhCategory2.Word = StringProtection.StringStore.Get(94060);
            // 
            // SrhCategory1
            // 
            this.SrhCategory1.ClearOnNew = true;
            this.SrhCategory1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory1.DefaultValue = "";
            this.SrhCategory1.Id = StringProtection.StringStore.Get(571864);
            this.SrhCategory1.IsNeeded = false;
            this.SrhCategory1.IsUnique = false;
            this.SrhCategory1.LabelAreaWidthTemplate = "";
            this.SrhCategory1.LabelText = StringProtection.StringStore.Get(94014);
            this.SrhCategory1.Location = new System.Drawing.Point(10, 161);
            this.SrhCategory1.MaxLength = 256;
            this.SrhCategory1.Name = StringProtection.StringStore.Get(571940);
            this.SrhCategory1.RelatedLabel = null;
            this.SrhCategory1.SaveInField = "";
            this.SrhCategory1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory1.SearchCondition = "";
            this.SrhCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory1.Size = new System.Drawing.Size(225, 21);
            this.SrhCategory1.TabIndex = 103;
            this.SrhCategory1.Text = StringProtection.StringStore.Get(3296);
            this.SrhCategory1.TextEditorWidth = 219;
            this.SrhCategory1.Value = "";
            this.SrhCategory1.ValueEquation = "";
            this.SrhCategory1.Word = StringProtection.StringStore.Get(94014);
            // 
            // LpQOption
            // 
            this.LpQOption.AutoSize = false;
            this.LpQOption.Id = StringProtection.StringStore.Get(571968);
            this.LpQOption.Location = new System.Drawing.Point(10, 118);
            this.LpQOption.Name = StringProtection.StringStore.Get(572044);
            this.LpQOption.Size = new System.Drawing.Size(95, 16);
            this.LpQOption.TabIndex = 99;
            this.LpQOption.Text = StringProtection.StringStore.Get(572066);
            this.LpQOption.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpQOption.Word = StringProtection.StringStore.Get(572066);
            // 
            // LpCost
            // 
            this.LpCost.AutoSize = false;
            this.LpCost.Id = StringProtection.StringStore.Get(572100);
            this.LpCost.Location = new System.Drawing.Point(8, 29);
            this.LpCost.Name = StringProtection.StringStore.Get(572176);
            this.LpCost.Size = new System.Drawing.Size(95, 15);
            this.LpCost.TabIndex = 101;
            this.LpCost.Text = StringProtection.StringStore.Get(93834);
            this.LpCost.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpCost.Word = StringProtection.StringStore.Get(93834);
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = StringProtection.StringStore.Get(572192);
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = StringProtection.StringStore.Get(233910);
            this.SrhProject.LabelText = StringProtection.StringStore.Get(328);
            this.SrhProject.Location = new System.Drawing.Point(10, 71);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = StringProtection.StringStore.Get(243040);
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(225, 21);
            this.SrhProject.TabIndex = 98;
            this.SrhProject.Text = StringProtection.StringStore.Get(3296);
            this.SrhProject.TextEditorWidth = 219;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = StringProtection.StringStore.Get(328);
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = StringProtection.StringStore.Get(572268);
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = StringProtection.StringStore.Get(233910);
            this.SrhBranch.LabelText = StringProtection.StringStore.Get(346);
            this.SrhBranch.Location = new System.Drawing.Point(10, 96);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = StringProtection.StringStore.Get(243174);
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(225, 21);
            this.SrhBranch.TabIndex = 97;
            this.SrhBranch.Text = StringProtection.StringStore.Get(3296);
            this.SrhBranch.TextEditorWidth = 219;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = StringProtection.StringStore.Get(346);
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.ClearOnNew = true;
            this.SrhMainCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = StringProtection.StringStore.Get(572344);
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(10, 46);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = StringProtection.StringStore.Get(99174);
            this.SrhMainCost.RelatedLabel = this.LpCost;
            this.SrhMainCost.SaveInField = "";
            this.SrhMainCost.SearchAutoType = Dalratra.Classes.ICardType.CostCentersAllWithMain;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(225, 21);
            this.SrhMainCost.TabIndex = 96;
            this.SrhMainCost.Text = StringProtection.StringStore.Get(3296);
            this.SrhMainCost.TextEditorWidth = 219;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";

            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.NmbENT);
            this.obdavoGroupBox2.Controls.Add(this.NmbENF);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(10, 288);
            this.obdavoGroupBox2.Name = StringProtection.StringStore.Get(157244);
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(268, 75);
            this.obdavoGroupBox2.TabIndex = 112;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = StringProtection.StringStore.Get(480594);
            this.obdavoGroupBox2.Word = StringProtection.StringStore.Get(480594);
            // 
            // NmbENT
            // 
            this.NmbENT.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbENT.DefaultValue = 1;
            this.NmbENT.EditorImage = null;
            this.NmbENT.Id = StringProtection.StringStore.Get(572420);
            this.NmbENT.LabelAreaWidthTemplate = StringProtection.StringStore.Get(135002);
            this.NmbENT.LabelText = StringProtection.StringStore.Get(241796);
            this.NmbENT.Location = new System.Drawing.Point(15, 44);
            this.NmbENT.Name = StringProtection.StringStore.Get(572496);
            this.NmbENT.SaveInField = "";
            this.NmbENT.Size = new System.Drawing.Size(236, 21);
            this.NmbENT.TabIndex = 0;
            this.NmbENT.TextEditorWidth = 168;
            this.NmbENT.Word = StringProtection.StringStore.Get(241796);
            // 
            // NmbENF
            // 
            this.NmbENF.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbENF.DefaultValue = 1;
            this.NmbENF.EditorImage = null;
            this.NmbENF.Id = StringProtection.StringStore.Get(572512);
            this.NmbENF.LabelAreaWidthTemplate = StringProtection.StringStore.Get(135002);
            this.NmbENF.LabelText = StringProtection.StringStore.Get(241914);
            this.NmbENF.Location = new System.Drawing.Point(15, 16);
            this.NmbENF.Name = StringProtection.StringStore.Get(572588);
            this.NmbENF.SaveInField = "";
            this.NmbENF.Size = new System.Drawing.Size(236, 21);
            this.NmbENF.TabIndex = 0;
            this.NmbENF.TextEditorWidth = 168;
            this.NmbENF.Word = StringProtection.StringStore.Get(241914);
            // 
            // CmbQOp
            // 
            this.CmbQOp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbQOp.CharsList = "";
            this.CmbQOp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbQOp.DroppedDown = false;
            this.CmbQOp.Editable = false;
            this.CmbQOp.FormatInfo = null;
            this.CmbQOp.FormatString = "";
            this.CmbQOp.FormattingEnabled = false;
            this.CmbQOp.Id = StringProtection.StringStore.Get(572604);
            this.CmbQOp.IsNeeded = false;
            this.CmbQOp.LabelAreaWidthTemplate = "";
            this.CmbQOp.LoadFromTable = "";
            this.CmbQOp.Location = new System.Drawing.Point(10, 134);
            this.CmbQOp.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbQOp.Name = StringProtection.StringStore.Get(572680);
            this.CmbQOp.SaveInField = "";
            this.CmbQOp.Size = new System.Drawing.Size(251, 21);
            this.CmbQOp.Sorted = false;
            this.CmbQOp.TabIndex = 113;
            this.CmbQOp.TermValueMember = "";
            this.CmbQOp.TextEditorWidth = 181;
            this.CmbQOp.ValueText = "";
            this.CmbQOp.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbQOp.Word = "";
            // 
            // DailyActivity
            // 
            this.AllowAddField = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CheckFilterd = true;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.DataSourceField = StringProtection.StringStore.Get(302324);
            this.DataStockedItemsField = StringProtection.StringStore.Get(572696);
            this.DateField = StringProtection.StringStore.Get(307376);
            this.LoadEnteries = false;
            this.Name = StringProtection.StringStore.Get(58550);
            this.PostedField = StringProtection.StringStore.Get(567156);
            this.PostedFieldForBills = StringProtection.StringStore.Get(567156);
            this.SecurityLevelFieldForBills = StringProtection.StringStore.Get(567122);
            this.Text = StringProtection.StringStore.Get(572738);
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.WithReservedRules = true;
            this.Word = StringProtection.StringStore.Get(58670);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.DailyActivity_FormClosed);
            this.ReportWillBeLoadInThread += new System.EventHandler(this.DailyActivity_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.DailyActivity_FormReady);
            this.Shown += new System.EventHandler(this.DailyActivity_Shown);
            this.BeforePrepare += new System.EventHandler(this.DailyActivity_BeforePrepare);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbENT)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbENF)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
