using Dalratra.Classes;
namespace Dalratra.Forms.Reports {
    partial class AdvancedItemActivity {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.EnterData.EnterComboData CmbUnit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.EnterData.EnterTextData TxSerial;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentsGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCostCenter;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpAccount;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpAgentGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpBranch;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpProject;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpVariableUnits;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhVariableUnit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhImC2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhImC1;
        private Dalratra.Controls.EnterData.EnterComboData NbLvl;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvReportFields;

        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private static void ApplyPanelColors(dynamic Pnl) {
            Pnl.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            Pnl.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            Pnl.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            Pnl.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            Pnl.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            Pnl.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            Pnl.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            Pnl.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            Pnl.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            Pnl.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            Pnl.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            Pnl.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            Pnl.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            Pnl.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            Pnl.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            Pnl.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            Pnl.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            Pnl.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            Pnl.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            Pnl.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            Pnl.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
        }

        private void InitializeComponent() {
            this.TvReportFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.TxSerial = new Dalratra.Controls.EnterData.EnterTextData();
            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpCostCenter = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgentsGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpAgentGroup = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpAccount = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpProject = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpBranch = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpVariableUnits = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhVariableUnit = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhImC1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhImC2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NbLvl = new Dalratra.Controls.EnterData.EnterComboData();
            ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).BeginInit();
            this.TbFields.SuspendLayout();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // TvReportFields
            // 
            this.TvReportFields.AfectRowSaveEvent = false;
            this.TvReportFields.AllowAddRows = true;
            this.TvReportFields.AllowDeleteRows = true;
            this.TvReportFields.AllowRemoveSeparateCol = true;
            this.TvReportFields.AllowUserToSortData = true;
            this.TvReportFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvReportFields.AutoLoadData = true;
            this.TvReportFields.AutoRecalculate = true;
            this.TvReportFields.AutoSaveData = true;
            this.TvReportFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvReportFields.BackColorOddRows = System.Drawing.Color.White;
            this.TvReportFields.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.TvReportFields.ClearOnNew = true;
            this.TvReportFields.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvReportFields.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvReportFields.CurrencyField = "";
            this.TvReportFields.CustomShowSource = "";
            this.TvReportFields.EndEditByArrows = true;
            this.TvReportFields.Footer.Height = 16;
            this.TvReportFields.IsNeeded = true;
            this.TvReportFields.Location = new System.Drawing.Point(3, 16);
            this.TvReportFields.MainField = "";
            this.TvReportFields.MinRowsCount = 100;
            this.TvReportFields.Name = "TvReportFields";
            this.TvReportFields.NeedToSetChange = true;
            this.TvReportFields.ProcessEnter = false;
            this.TvReportFields.ProcessTab = false;
            this.TvReportFields.RecordGuideField = "";
            this.TvReportFields.RowHeader.Visible = true;
            this.TvReportFields.RowHeader.Width = 5;
            this.TvReportFields.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvReportFields.SaveinTable = "";
            this.TvReportFields.ShowControlsInAllCells = false;
            this.TvReportFields.ShowNumbers = true;
            this.TvReportFields.ShowUnifyWidthMenu = true;
            this.TvReportFields.Size = new System.Drawing.Size(454, 501);
            this.TvReportFields.TabIndex = 0;
            this.TvReportFields.UniqueRowKey = false;
            this.TvReportFields.UseProgramStyle = true;
            this.TvReportFields.WindowKey = "";
            this.TvReportFields.Word = "";
            // 
            // TbFields
            // 
            this.TbFields.Controls.Add(this.TvReportFields);
            ApplyPanelColors(this.TbFields);
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.NbLvl);
            this.TbConsts.Controls.Add(this.TxSerial);
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.Controls.Add(this.SrhStore);
            ApplyPanelColors(this.TbConsts);
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 481);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            this.TbConsts.Controls.SetChildIndex(this.TxSerial, 0);
            this.TbConsts.Controls.SetChildIndex(this.NbLvl, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(876, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhImC2);
            this.TbMoreOptions.Controls.Add(this.SrhImC1);
            this.TbMoreOptions.Controls.Add(this.LpVariableUnits);
            this.TbMoreOptions.Controls.Add(this.SrhVariableUnit);
            this.TbMoreOptions.Controls.Add(this.LpBranch);
            this.TbMoreOptions.Controls.Add(this.LpProject);
            this.TbMoreOptions.Controls.Add(this.LpCostCenter);
            this.TbMoreOptions.Controls.Add(this.LpAccount);
            this.TbMoreOptions.Controls.Add(this.LpAgentGroup);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhAccount);
            this.TbMoreOptions.Controls.Add(this.SrhAgentsGroup);
            this.TbMoreOptions.Controls.Add(this.SrhMainCost);
            ApplyPanelColors(this.TbMoreOptions);
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 155);
            this.GBx.Size = new System.Drawing.Size(876, 660);
            // 
            // TbConditions
            // 
            ApplyPanelColors(this.TbConditions);
            this.TbConditions.Size = new System.Drawing.Size(286, 385);
            this.TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            ApplyPanelColors(this.GrOthers);
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(856, 539);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(860, 650);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Location = new System.Drawing.Point(4, 159);
            this.GrExlExport.Size = new System.Drawing.Size(860, 650);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // GrPivotTable
            // 
            this.GrPivotTable.Location = new System.Drawing.Point(4, 159);
            this.GrPivotTable.Size = new System.Drawing.Size(860, 650);
            // 
            // TxSerial
            // 
            this.TxSerial.CaptionLenght = 18;
            this.TxSerial.CaptionWidth = 125;
            this.TxSerial.Id = "AdvancedItemActivity.TxSerial";
            this.TxSerial.IsNeeded = false;
            this.TxSerial.IsUnique = false;
            this.TxSerial.LabelAreaWidthTemplate = "WWWWWWWWWWWWWW";
            this.TxSerial.LabelText = "serialno";
            this.TxSerial.LabelTip = "";
            this.TxSerial.Location = new System.Drawing.Point(13, 166);
            this.TxSerial.MaxLength = 256;
            this.TxSerial.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxSerial.MinLength = 0;
            this.TxSerial.Name = "TxSerial";
            this.TxSerial.PassChar = '\0';
            this.TxSerial.RelatedLabel = null;
            this.TxSerial.SaveInField = "";
            this.TxSerial.Size = new System.Drawing.Size(257, 21);
            this.TxSerial.TabIndex = 5;
            this.TxSerial.TextEditorWidth = 251;
            this.TxSerial.Value = "";
            this.TxSerial.Word = "serialno";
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
            this.CmbUnit.Id = "AdvancedItemActivity.CmbUnit";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "WWWWWWWWWW";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(38, 112);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(216, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 3;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 146;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = "lvl";
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "AdvancedItemActivity.SrhItem";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "WWWWWWWWWW";
            this.SrhItem.LabelText = "item";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(13, 31);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(222, 21);
            this.SrhItem.TabIndex = 0;
            this.SrhItem.Text = " ";
            this.SrhItem.TextEditorWidth = 87;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "item";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "AdvancedItemActivity.SrhGroup";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "WWWWWWWWWW";
            this.SrhGroup.LabelText = "itmgrp";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(13, 58);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhGroup.TabIndex = 1;
            this.SrhGroup.Text = " ";
            this.SrhGroup.TextEditorWidth = 87;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "itmgrp";
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "AdvancedItemActivity.SrhStore";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "WWWWWWWWWW";
            this.SrhStore.LabelText = "stor";
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(13, 139);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(222, 21);
            this.SrhStore.TabIndex = 4;
            this.SrhStore.Text = " ";
            this.SrhStore.TextEditorWidth = 216;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "stor";
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "AdvancedItemActivity.SrhAgent";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "WWWWWWWWWW";
            this.SrhAgent.LabelText = "agnt";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(13, 85);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 2;
            this.SrhAgent.Text = " ";
            this.SrhAgent.TextEditorWidth = 216;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "agnt";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhMainCost.Id = "AdvancedItemActivity.SrhMainCost";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.LabelTip = "";
            this.SrhMainCost.Location = new System.Drawing.Point(21, 136);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = this.LpCostCenter;
            this.SrhMainCost.SaveInField = "ccname";
            this.SrhMainCost.SearchAutoType = ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.TabIndex = 71;
            this.SrhMainCost.Text = " ";
            this.SrhMainCost.TextEditorWidth = 216;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";
            // 
            // LpCostCenter
            // 
            this.LpCostCenter.Id = "AdvancedItemActivity.LpCostCenter";
            this.LpCostCenter.Location = new System.Drawing.Point(9, 116);
            this.LpCostCenter.Name = "LpCostCenter";
            this.LpCostCenter.Size = new System.Drawing.Size(93, 16);
            this.LpCostCenter.TabIndex = 74;
            this.LpCostCenter.Text = "cstcntr";
            this.LpCostCenter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpCostCenter.Word = "cstcntr";
            // 
            // SrhAgentsGroup
            // 
            this.SrhAgentsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgentsGroup.ClearOnNew = true;
            this.SrhAgentsGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentsGroup.DefaultValue = "";
            this.SrhAgentsGroup.Id = "AdvancedItemActivity.SrhAgentsGroup";
            this.SrhAgentsGroup.IsNeeded = false;
            this.SrhAgentsGroup.IsUnique = false;
            this.SrhAgentsGroup.LabelAreaWidthTemplate = "";
            this.SrhAgentsGroup.LabelTip = "";
            this.SrhAgentsGroup.Location = new System.Drawing.Point(21, 50);
            this.SrhAgentsGroup.MaxLength = 256;
            this.SrhAgentsGroup.Name = "SrhAgentsGroup";
            this.SrhAgentsGroup.RelatedLabel = this.LpAgentGroup;
            this.SrhAgentsGroup.SaveInField = "";
            this.SrhAgentsGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentsGroup.SearchCondition = "";
            this.SrhAgentsGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentsGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhAgentsGroup.TabIndex = 72;
            this.SrhAgentsGroup.Text = " ";
            this.SrhAgentsGroup.TextEditorWidth = 216;
            this.SrhAgentsGroup.Value = "";
            this.SrhAgentsGroup.ValueEquation = "";
            this.SrhAgentsGroup.Word = "";
            // 
            // LpAgentGroup
            // 
            this.LpAgentGroup.Id = "AdvancedItemActivity.LpAgentGroup";
            this.LpAgentGroup.Location = new System.Drawing.Point(9, 30);
            this.LpAgentGroup.Name = "LpAgentGroup";
            this.LpAgentGroup.Size = new System.Drawing.Size(93, 16);
            this.LpAgentGroup.TabIndex = 74;
            this.LpAgentGroup.Text = "agntgrp";
            this.LpAgentGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAgentGroup.Word = "agntgrp";
            // 
            // SrhAccount
            // 
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "AdvancedItemActivity.SrhAccount";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(21, 93);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = this.LpAccount;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.TabIndex = 73;
            this.SrhAccount.Text = " ";
            this.SrhAccount.TextEditorWidth = 216;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "";
            // 
            // LpAccount
            // 
            this.LpAccount.Id = "AdvancedItemActivity.LpAccount";
            this.LpAccount.Location = new System.Drawing.Point(9, 73);
            this.LpAccount.Name = "LpAccount";
            this.LpAccount.Size = new System.Drawing.Size(93, 16);
            this.LpAccount.TabIndex = 74;
            this.LpAccount.Text = "accnt";
            this.LpAccount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAccount.Word = "accnt";
            // 
            // SrhProject
            // 
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "AdvancedItemActivity.SrhProject";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(21, 179);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = this.LpProject;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(222, 21);
            this.SrhProject.TabIndex = 73;
            this.SrhProject.Text = " ";
            this.SrhProject.TextEditorWidth = 216;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // LpProject
            // 
            this.LpProject.Id = "AdvancedItemActivity.LpProject";
            this.LpProject.Location = new System.Drawing.Point(9, 159);
            this.LpProject.Name = "LpProject";
            this.LpProject.Size = new System.Drawing.Size(93, 16);
            this.LpProject.TabIndex = 74;
            this.LpProject.Text = "prjct";
            this.LpProject.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpProject.Word = "prjct";
            // 
            // SrhBranch
            // 
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "AdvancedItemActivity.SrhBranch";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(21, 222);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = this.LpBranch;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(222, 21);
            this.SrhBranch.TabIndex = 73;
            this.SrhBranch.Text = " ";
            this.SrhBranch.TextEditorWidth = 216;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // LpBranch
            // 
            this.LpBranch.Id = "AdvancedItemActivity.LpBranch";
            this.LpBranch.Location = new System.Drawing.Point(9, 202);
            this.LpBranch.Name = "LpBranch";
            this.LpBranch.Size = new System.Drawing.Size(93, 16);
            this.LpBranch.TabIndex = 74;
            this.LpBranch.Text = "branch";
            this.LpBranch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpBranch.Word = "branch";
            // 
            // LpVariableUnits
            // 
            this.LpVariableUnits.Id = "AdvancedItemActivity.LpVariableUnits";
            this.LpVariableUnits.Location = new System.Drawing.Point(9, 248);
            this.LpVariableUnits.Name = "LpVariableUnits";
            this.LpVariableUnits.Size = new System.Drawing.Size(93, 16);
            this.LpVariableUnits.TabIndex = 76;
            this.LpVariableUnits.Text = "blnc";
            this.LpVariableUnits.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpVariableUnits.Word = "blnc";
            // 
            // SrhVariableUnit
            // 
            this.SrhVariableUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhVariableUnit.ClearOnNew = true;
            this.SrhVariableUnit.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhVariableUnit.DefaultValue = "";
            this.SrhVariableUnit.Id = "AdvancedItemActivity.SrhVariableUnit";
            this.SrhVariableUnit.IsNeeded = false;
            this.SrhVariableUnit.IsUnique = false;
            this.SrhVariableUnit.LabelAreaWidthTemplate = "";
            this.SrhVariableUnit.LabelTip = "";
            this.SrhVariableUnit.Location = new System.Drawing.Point(21, 268);
            this.SrhVariableUnit.MaxLength = 256;
            this.SrhVariableUnit.Name = "SrhVariableUnit";
            this.SrhVariableUnit.RelatedLabel = this.LpVariableUnits;
            this.SrhVariableUnit.SaveInField = "";
            this.SrhVariableUnit.SearchAutoType = ICardType.VariableUnits;
            this.SrhVariableUnit.SearchCondition = "itmvu7";
            this.SrhVariableUnit.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhVariableUnit.Size = new System.Drawing.Size(222, 21);
            this.SrhVariableUnit.TabIndex = 75;
            this.SrhVariableUnit.Text = " ";
            this.SrhVariableUnit.TextEditorWidth = 216;
            this.SrhVariableUnit.Value = "";
            this.SrhVariableUnit.ValueEquation = "";
            this.SrhVariableUnit.Word = "";
            // 
            // SrhImC1
            // 
            this.SrhImC1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhImC1.ClearOnNew = true;
            this.SrhImC1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhImC1.DefaultValue = "";
            this.SrhImC1.Id = "AdvancedItemActivity.SrhImC1";
            this.SrhImC1.IsNeeded = false;
            this.SrhImC1.IsUnique = false;
            this.SrhImC1.LabelAreaWidthTemplate = "";
            this.SrhImC1.LabelText = "vu2";
            this.SrhImC1.LabelTip = "";
            this.SrhImC1.Location = new System.Drawing.Point(9, 296);
            this.SrhImC1.MaxLength = 256;
            this.SrhImC1.Name = "SrhImC1";
            this.SrhImC1.RelatedLabel = null;
            this.SrhImC1.SaveInField = "";
            this.SrhImC1.SearchAutoType = ICardType.Category;
            this.SrhImC1.SearchCondition = "";
            this.SrhImC1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhImC1.Size = new System.Drawing.Size(234, 21);
            this.SrhImC1.TabIndex = 77;
            this.SrhImC1.Text = " ";
            this.SrhImC1.TextEditorWidth = 228;
            this.SrhImC1.Value = "";
            this.SrhImC1.ValueEquation = "";
            this.SrhImC1.Word = "vu2";
            // 
            // SrhImC2
            // 
            this.SrhImC2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhImC2.ClearOnNew = true;
            this.SrhImC2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhImC2.DefaultValue = "";
            this.SrhImC2.Id = "AdvancedItemActivity.SrhImC2";
            this.SrhImC2.IsNeeded = false;
            this.SrhImC2.IsUnique = false;
            this.SrhImC2.LabelAreaWidthTemplate = "";
            this.SrhImC2.LabelText = "ctname2";
            this.SrhImC2.LabelTip = "";
            this.SrhImC2.Location = new System.Drawing.Point(9, 324);
            this.SrhImC2.MaxLength = 256;
            this.SrhImC2.Name = "SrhImC2";
            this.SrhImC2.RelatedLabel = null;
            this.SrhImC2.SaveInField = "";
            this.SrhImC2.SearchAutoType = ICardType.Category;
            this.SrhImC2.SearchCondition = "";
            this.SrhImC2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhImC2.Size = new System.Drawing.Size(234, 21);
            this.SrhImC2.TabIndex = 78;
            this.SrhImC2.Text = " ";
            this.SrhImC2.TextEditorWidth = 228;
            this.SrhImC2.Value = "";
            this.SrhImC2.ValueEquation = "";
            this.SrhImC2.Word = "ctname2";
            // 
            // NbLvl
            // 
            this.NbLvl.CharsList = "";
            this.NbLvl.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.NbLvl.DroppedDown = false;
            this.NbLvl.FormatInfo = null;
            this.NbLvl.FormatString = "";
            this.NbLvl.FormattingEnabled = false;
            this.NbLvl.Id = "AdvancedItemActivity.NbLvl";
            this.NbLvl.IsNeeded = false;
            this.NbLvl.LabelAreaWidthTemplate = "WWWWWWWWWW";
            this.NbLvl.LabelText = "lvls";
            this.NbLvl.LoadFromTable = "";
            this.NbLvl.Location = new System.Drawing.Point(9, 320);
            this.NbLvl.MinimumSize = new System.Drawing.Size(150, 21);
            this.NbLvl.Name = "NbLvl";
            this.NbLvl.SaveInField = "";
            this.NbLvl.Size = new System.Drawing.Size(259, 21);
            this.NbLvl.Sorted = false;
            this.NbLvl.TabIndex = 71;
            this.NbLvl.TermValueMember = "";
            this.NbLvl.TextEditorWidth = 53;
            this.NbLvl.ValueText = "";
            this.NbLvl.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.NbLvl.Visible = false;
            this.NbLvl.Word = "lvls";
            // 
            // AdvancedItemActivity
            // 
            this.AllowAddField = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(876, 815);
            this.DataSourceField = "vi";
            this.DateField = "vdt";
            this.LoadEnteries = false;
            this.Name = "AdvancedItemActivity";
            this.Text = "Advanced item activity";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.WithReservedRules = true;
            this.Word = "advitmact";
            this.FormReady += new System.EventHandler(this.ItemActivityReportDalratra_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.ItemActivityReportDalratra_ReportWillBeLoad);
            this.BeforePrepare += new System.EventHandler(this.ItemActivityReportDalratra_BeforePrepare);
            this.Shown += new System.EventHandler(this.ItemActivityReportDalratra_Shown);
            this.Controls.SetChildIndex(this.GrPivotTable, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).EndInit();
            this.TbFields.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
