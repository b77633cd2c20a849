using Dalratra.Classes;
namespace Dalratra.Forms.Reports {
    partial class ProfitabilityOfBillsItems {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmpPrice = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCategory1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgentGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBill = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.SrhAccount);
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.Controls.Add(this.CmpPrice);
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 438);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmpPrice, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAccount, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(868, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhBill);
            this.TbMoreOptions.Controls.Add(this.SrhCategory5);
            this.TbMoreOptions.Controls.Add(this.SrhCategory4);
            this.TbMoreOptions.Controls.Add(this.SrhCategory3);
            this.TbMoreOptions.Controls.Add(this.SrhCategory2);
            this.TbMoreOptions.Controls.Add(this.SrhCategory1);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel3);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel2);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel1);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhAgentGroup);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.SrhMainCost);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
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
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 280);
            this.TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(848, 512);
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
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "5d1c8a5e-2f7b-4b0e-9a43-1e6f0c2d7a11";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "Item Number";
            this.SrhItem.LabelText = "Item";
            this.SrhItem.Location = new System.Drawing.Point(13, 69);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(222, 21);
            this.SrhItem.TabIndex = 1;
            this.SrhItem.Text = " ";
            this.SrhItem.TextEditorWidth = 157;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "Item";
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "8e2f4b61-3c9a-4d72-b815-2a7d9e0f4c22";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "Agent Name";
            this.SrhGroup.LabelText = "Group";
            this.SrhGroup.Location = new System.Drawing.Point(13, 38);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhGroup.TabIndex = 0;
            this.SrhGroup.Text = " ";
            this.SrhGroup.TextEditorWidth = 157;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "Group";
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
            this.CmbUnit.Id = "a4c7e913-6d28-4f5b-9c0e-3b8f1d2e5a33";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "Price Type";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(34, 319);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(185, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 76;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 97;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Visible = false;
            this.CmbUnit.Word = "Unit";
            // 
            // CmpPrice
            // 
            this.CmpPrice.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmpPrice.ClearOnNew = false;
            this.CmpPrice.DataValue = null;
            this.CmpPrice.DefaultValue = null;
            this.CmpPrice.DisplayMemberIsTerm = false;
            this.CmpPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpPrice.DroppedDown = false;
            this.CmpPrice.Editable = false;
            this.CmpPrice.FormatInfo = null;
            this.CmpPrice.FormatString = "";
            this.CmpPrice.FormattingEnabled = false;
            this.CmpPrice.Id = "c19b5d27-8e4f-4a63-a7d1-4c9e2f3b6b44";
            this.CmpPrice.IsNeeded = false;
            this.CmpPrice.LabelAreaWidthTemplate = "Price Type";
            this.CmpPrice.LabelText = "Price";
            this.CmpPrice.Location = new System.Drawing.Point(13, 319);
            this.CmpPrice.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmpPrice.Name = "CmpPrice";
            this.CmpPrice.OrderField = "ID";
            this.CmpPrice.ReserveWord = "";
            this.CmpPrice.SaveInField = "";
            this.CmpPrice.SearchCondition = "";
            this.CmpPrice.Size = new System.Drawing.Size(257, 21);
            this.CmpPrice.Sorted = false;
            this.CmpPrice.SourceStatement = "";
            this.CmpPrice.TabIndex = 0;
            this.CmpPrice.TextEditorWidth = 179;
            this.CmpPrice.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmpPrice.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmpPrice.Word = "Price";
            this.CmpPrice.SelectedIndexChanged += new System.EventHandler(this.CmpPrice_SelectedIndexChanged);
            // 
            // SrhAccount
            // 
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Font = new System.Drawing.Font("Tahoma", 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhAccount.Id = "e7a3f851-9b2c-4e84-8f62-5d0a3e4c7c55";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Agent Name";
            this.SrhAccount.LabelText = "Account";
            this.SrhAccount.Location = new System.Drawing.Point(13, 131);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "Biller";
            this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.TabIndex = 3;
            this.SrhAccount.Text = " ";
            this.SrhAccount.TextEditorWidth = 216;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "Account";
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "f2d6c438-1a7e-4b95-b3c7-6e1b4f5d8d66";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "Agent Name";
            this.SrhAgent.LabelText = "Agent";
            this.SrhAgent.Location = new System.Drawing.Point(13, 100);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agn";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 2;
            this.SrhAgent.Text = " ";
            this.SrhAgent.TextEditorWidth = 122;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "Agent";
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "0b9e7a14-4c3d-4fa6-9d28-7f2c5a6e9e77";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "Agent Name";
            this.SrhStore.LabelText = "Store";
            this.SrhStore.Location = new System.Drawing.Point(13, 161);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.StoresAllWithMain;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(222, 21);
            this.SrhStore.TabIndex = 4;
            this.SrhStore.Text = " ";
            this.SrhStore.TextEditorWidth = 157;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "Store";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.ClearOnNew = true;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = "1c8f2e93-5d4a-4b07-a1e9-8a3d6b7f0f88";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(12, 47);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = "";
            this.SrhMainCost.SearchAutoType = ICardType.CostCentersAllWithMain;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(225, 21);
            this.SrhMainCost.TabIndex = 83;
            this.SrhMainCost.Text = " ";
            this.SrhMainCost.TextEditorWidth = 219;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "2d7a3f84-6e5b-4c18-b2fa-9b4e7c8a1a99";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.Location = new System.Drawing.Point(12, 129);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.BranchesAllWithMain;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(225, 21);
            this.SrhBranch.TabIndex = 84;
            this.SrhBranch.Text = " ";
            this.SrhBranch.TextEditorWidth = 219;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "3e6b4a75-7f6c-4d29-83ab-0c5f8d9b2baa";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.Location = new System.Drawing.Point(12, 88);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.ProjectsAllWithMain;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(225, 21);
            this.SrhProject.TabIndex = 85;
            this.SrhProject.Text = " ";
            this.SrhProject.TextEditorWidth = 219;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "4f5c5b66-8a7d-4e3a-94bc-1d6a9eac3cbb";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 28);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(95, 17);
            this.obdavoLabel1.TabIndex = 86;
            this.obdavoLabel1.Text = "Cost Center";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Cost Center";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "5a4d6c57-9b8e-4f4b-a5cd-2e7bafbd4dcc";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 69);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(95, 17);
            this.obdavoLabel2.TabIndex = 86;
            this.obdavoLabel2.Text = "Project";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Project";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Id = "6b3e7d48-ac9f-405c-b6de-3f8cb0ce5edd";
            this.obdavoLabel3.Location = new System.Drawing.Point(10, 110);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(95, 17);
            this.obdavoLabel3.TabIndex = 86;
            this.obdavoLabel3.Text = "Branch";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "Branch";
            // 
            // SrhCategory1
            // 
            this.SrhCategory1.ClearOnNew = true;
            this.SrhCategory1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory1.DefaultValue = "";
            this.SrhCategory1.Id = "7c2f8e39-bdaa-416d-87ef-4a9dc1df6fee";
            this.SrhCategory1.IsNeeded = false;
            this.SrhCategory1.IsUnique = false;
            this.SrhCategory1.LabelAreaWidthTemplate = "";
            this.SrhCategory1.LabelText = "Category 1";
            this.SrhCategory1.Location = new System.Drawing.Point(12, 195);
            this.SrhCategory1.MaxLength = 256;
            this.SrhCategory1.Name = "SrhCategory1";
            this.SrhCategory1.RelatedLabel = null;
            this.SrhCategory1.SaveInField = "";
            this.SrhCategory1.SearchAutoType = ICardType.Category;
            this.SrhCategory1.SearchCondition = "";
            this.SrhCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory1.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory1.TabIndex = 87;
            this.SrhCategory1.Text = " ";
            this.SrhCategory1.TextEditorWidth = 125;
            this.SrhCategory1.Value = "";
            this.SrhCategory1.ValueEquation = "";
            this.SrhCategory1.Word = "Category 1";
            // 
            // SrhCategory2
            // 
            this.SrhCategory2.ClearOnNew = true;
            this.SrhCategory2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory2.DefaultValue = "";
            this.SrhCategory2.Id = "8d1a9f2a-cebb-427e-98fa-5baed2ea70ff";
            this.SrhCategory2.IsNeeded = false;
            this.SrhCategory2.IsUnique = false;
            this.SrhCategory2.LabelAreaWidthTemplate = "";
            this.SrhCategory2.LabelText = "Category 2";
            this.SrhCategory2.Location = new System.Drawing.Point(12, 220);
            this.SrhCategory2.MaxLength = 256;
            this.SrhCategory2.Name = "SrhCategory2";
            this.SrhCategory2.RelatedLabel = null;
            this.SrhCategory2.SaveInField = "";
            this.SrhCategory2.SearchAutoType = ICardType.Category;
            this.SrhCategory2.SearchCondition = "";
            this.SrhCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory2.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory2.TabIndex = 89;
            this.SrhCategory2.Text = " ";
            this.SrhCategory2.TextEditorWidth = 125;
            this.SrhCategory2.Value = "";
            this.SrhCategory2.ValueEquation = "";
            this.SrhCategory2.Word = "Category 2";
            // 
            // SrhCategory3
            // 
            this.SrhCategory3.ClearOnNew = true;
            this.SrhCategory3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory3.DefaultValue = "";
            this.SrhCategory3.Id = "9e0bab1b-dfcc-438f-a90b-6cbfe3fb8101";
            this.SrhCategory3.IsNeeded = false;
            this.SrhCategory3.IsUnique = false;
            this.SrhCategory3.LabelAreaWidthTemplate = "";
            this.SrhCategory3.LabelText = "Category 3";
            this.SrhCategory3.Location = new System.Drawing.Point(12, 245);
            this.SrhCategory3.MaxLength = 256;
            this.SrhCategory3.Name = "SrhCategory3";
            this.SrhCategory3.RelatedLabel = null;
            this.SrhCategory3.SaveInField = "";
            this.SrhCategory3.SearchAutoType = ICardType.Category;
            this.SrhCategory3.SearchCondition = "";
            this.SrhCategory3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory3.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory3.TabIndex = 91;
            this.SrhCategory3.Text = " ";
            this.SrhCategory3.TextEditorWidth = 125;
            this.SrhCategory3.Value = "";
            this.SrhCategory3.ValueEquation = "";
            this.SrhCategory3.Word = "Category 3";
            // 
            // SrhCategory4
            // 
            this.SrhCategory4.ClearOnNew = true;
            this.SrhCategory4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory4.DefaultValue = "";
            this.SrhCategory4.Id = "af1cbc0c-e0dd-4490-ba1c-7dc0f40c9212";
            this.SrhCategory4.IsNeeded = false;
            this.SrhCategory4.IsUnique = false;
            this.SrhCategory4.LabelAreaWidthTemplate = "";
            this.SrhCategory4.LabelText = "Category 4";
            this.SrhCategory4.Location = new System.Drawing.Point(12, 270);
            this.SrhCategory4.MaxLength = 256;
            this.SrhCategory4.Name = "SrhCategory4";
            this.SrhCategory4.RelatedLabel = null;
            this.SrhCategory4.SaveInField = "";
            this.SrhCategory4.SearchAutoType = ICardType.Category;
            this.SrhCategory4.SearchCondition = "";
            this.SrhCategory4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory4.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory4.TabIndex = 93;
            this.SrhCategory4.Text = " ";
            this.SrhCategory4.TextEditorWidth = 125;
            this.SrhCategory4.Value = "";
            this.SrhCategory4.ValueEquation = "";
            this.SrhCategory4.Word = "Category 4";
            // 
            // SrhCategory5
            // 
            this.SrhCategory5.ClearOnNew = true;
            this.SrhCategory5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory5.DefaultValue = "";
            this.SrhCategory5.Id = "b02dcdfd-f1ee-45a1-8b2d-8ed1051da323";
            this.SrhCategory5.IsNeeded = false;
            this.SrhCategory5.IsUnique = false;
            this.SrhCategory5.LabelAreaWidthTemplate = "";
            this.SrhCategory5.LabelText = "Category 5";
            this.SrhCategory5.Location = new System.Drawing.Point(12, 295);
            this.SrhCategory5.MaxLength = 256;
            this.SrhCategory5.Name = "SrhCategory5";
            this.SrhCategory5.RelatedLabel = null;
            this.SrhCategory5.SaveInField = "";
            this.SrhCategory5.SearchAutoType = ICardType.Category;
            this.SrhCategory5.SearchCondition = "";
            this.SrhCategory5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory5.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory5.TabIndex = 95;
            this.SrhCategory5.Text = " ";
            this.SrhCategory5.TextEditorWidth = 125;
            this.SrhCategory5.Value = "";
            this.SrhCategory5.ValueEquation = "";
            this.SrhCategory5.Word = "Category 5";
            // 
            // SrhAgentGroup
            // 
            this.SrhAgentGroup.ClearOnNew = true;
            this.SrhAgentGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentGroup.DefaultValue = "";
            this.SrhAgentGroup.Id = "c13edeee-02ff-46b2-9c3e-9fe2162eb434";
            this.SrhAgentGroup.IsNeeded = false;
            this.SrhAgentGroup.IsUnique = false;
            this.SrhAgentGroup.LabelAreaWidthTemplate = "";
            this.SrhAgentGroup.Location = new System.Drawing.Point(12, 170);
            this.SrhAgentGroup.MaxLength = 256;
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.RelatedLabel = null;
            this.SrhAgentGroup.SaveInField = "";
            this.SrhAgentGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentGroup.SearchCondition = "";
            this.SrhAgentGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentGroup.Size = new System.Drawing.Size(225, 21);
            this.SrhAgentGroup.TabIndex = 84;
            this.SrhAgentGroup.Text = " ";
            this.SrhAgentGroup.TextEditorWidth = 219;
            this.SrhAgentGroup.Value = "";
            this.SrhAgentGroup.ValueEquation = "";
            this.SrhAgentGroup.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.AutoSize = false;
            this.obdavoLabel4.Id = "d24fefdf-1300-47c3-ad4f-a0f3273fc545";
            this.obdavoLabel4.Location = new System.Drawing.Point(10, 151);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(95, 17);
            this.obdavoLabel4.TabIndex = 86;
            this.obdavoLabel4.Text = "Agents Group";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "Agents Group";
            // 
            // SrhBill
            // 
            this.SrhBill.ClearOnNew = true;
            this.SrhBill.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBill.DefaultValue = "";
            this.SrhBill.Id = "e350f0d0-2411-48d4-be50-b104384fd656";
            this.SrhBill.IsNeeded = false;
            this.SrhBill.IsUnique = false;
            this.SrhBill.LabelAreaWidthTemplate = "";
            this.SrhBill.LabelText = "Bill";
            this.SrhBill.Location = new System.Drawing.Point(12, 320);
            this.SrhBill.MaxLength = 256;
            this.SrhBill.Name = "SrhBill";
            this.SrhBill.RelatedLabel = null;
            this.SrhBill.SaveInField = "";
            this.SrhBill.SearchAutoType = ICardType.EntryBills;
            this.SrhBill.SearchCondition = "";
            this.SrhBill.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBill.Size = new System.Drawing.Size(233, 21);
            this.SrhBill.TabIndex = 96;
            this.SrhBill.Text = " ";
            this.SrhBill.TextEditorWidth = 125;
            this.SrhBill.Value = "";
            this.SrhBill.ValueEquation = "";
            this.SrhBill.Word = "Bill";
            // 
            // ProfitabilityOfBillsItems
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(868, 780);
            this.DataSourceField = "Entry_Date";
            this.DataStockedItemsField = "Item_Card_ID";
            this.DateField = "Entry_DateTime";
            this.LoadEnteries = false;
            this.Name = "ProfitabilityOfBillsItems";
            this.PostedFieldForBills = "ePosted";
            this.PostedFieldForBonds = "ePosted";
            this.PostedFieldForEntries = "ePosted";
            this.SecurityLevelFieldForBills = "Important";
            this.Text = "ProfitabilityOfBillsItems";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.ViewRefreshButton = true;
            this.Word = "Profitability Of Bills Items";
            this.ReportWillBeLoadInThread += new System.EventHandler(this.ProfitabilityOfBillsItems_ReportWillBeLoadInThread);
            this.FormReady += new System.EventHandler(this.ProfitabilityOfBillsItems_FormReady);
            this.Shown += new System.EventHandler(this.ProfitabilityOfBillsItems_Shown);
            this.BeforePrepare += new System.EventHandler(this.ProfitabilityOfBillsItems_BeforePrepare);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            this.ResumeLayout(false);
        }

        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmpPrice;
        private Dalratra.Controls.EnterData.EnterComboData CmbUnit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBill;
    }
}
