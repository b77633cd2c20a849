namespace Dalratra.Forms.Tools
{
    partial class FrmPricingManagement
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
            this.components = new System.ComponentModel.Container();
            TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            RdItmGrp = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            GrItem_Group = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ChkTree = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            GrGroups = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            Tv = new Dalratra.Controls.ViewData.CompleteTree();
            ChkBill = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            GrFromBill = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            Lv = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            NmbBillNum = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            CmbBill = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            Cmb = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            RdFromEquation = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            GrEquation = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            CmbFun = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtDeleteFun = new Dalratra.Controls.Ribbon.ObdavoButton();
            BtSaveFun = new Dalratra.Controls.Ribbon.ObdavoButton();
            BtEdit = new Dalratra.Controls.Ribbon.ObdavoButton();
            Tex = new Dalratra.Controls.EnterDataXtra.SpViewFunction();
            RdFromPrice = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            GrPrice = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            CmbFromNumber = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            CmbFromBill = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            NmbRnd = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            CmbRnd = new Dalratra.Controls.Ribbon.ObdavoComboBox();
            CmbPrice = new Dalratra.Controls.Ribbon.ObdavoComboBox();
            TxtEq = new Controls.Equations.EquationTextBox();
            Lpl = new Elegant.Ui.Label();
            Pgs = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            Btn = new Dalratra.Controls.Ribbon.ObdavoButton();
            LpPer = new Elegant.Ui.Label();
            SrhCost = new Controls.EnterDataXtra.XtrSearchData();
            SrhProject = new Controls.EnterDataXtra.XtrSearchData();
            SrhBranch = new Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            TabMain.SuspendLayout();
            TbLst.SuspendLayout();
            TbConsts1.SuspendLayout();
            GrItem_Group.SuspendLayout();
            GrGroups.SuspendLayout();
            GrFromBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)NmbBillNum).BeginInit();
            TbOptions2.SuspendLayout();
            GrEquation.SuspendLayout();
            GrPrice.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)CmbFromNumber).BeginInit();
            SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(526, 473);
            this.BtClose.Size = new System.Drawing.Size(186, 30);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Calibri", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(318, 511);
            this.TabMain.TabIndex = 71;
            this.TabMain.Text = "Who";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Who";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(318, 482);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "Dalratra ";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.RdItmGrp);
            this.TbConsts1.Controls.Add(this.ChkTree);
            this.TbConsts1.Controls.Add(this.ChkBill);
            this.TbConsts1.Controls.Add(this.GrFromBill);
            this.TbConsts1.Controls.Add(this.GrItem_Group);
            this.TbConsts1.Controls.Add(this.GrGroups);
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
            this.TbConsts1.Expand = true;
            this.TbConsts1.Font = new System.Drawing.Font("Calibri", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(318, 456);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "Groups";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "Groups";
            // 
            // RdItmGrp
            // 
            this.RdItmGrp.Checked = true;
            this.RdItmGrp.Id = null;
            this.RdItmGrp.Location = new System.Drawing.Point(17, 57);
            this.RdItmGrp.MyControl = this.GrItem_Group;
            this.RdItmGrp.Name = "RdItmGrp";
            this.RdItmGrp.Size = new System.Drawing.Size(205, 18);
            this.RdItmGrp.TabIndex = 73;
            this.RdItmGrp.Text = "Items Code & Groups";
            this.RdItmGrp.Word = "Items Code & Groups";
            // 
            // GrItem_Group
            // 
            this.GrItem_Group.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrItem_Group.BackColor = System.Drawing.Color.Transparent;
            this.GrItem_Group.Controls.Add(this.obdavoLabel2);
            this.GrItem_Group.Controls.Add(this.obdavoLabel1);
            this.GrItem_Group.Controls.Add(this.SrhGroup);
            this.GrItem_Group.Controls.Add(this.SrhItem);
            this.GrItem_Group.Location = new System.Drawing.Point(8, 74);
            this.GrItem_Group.Name = "GrItem_Group";
            this.GrItem_Group.RelatedControl = null;
            this.GrItem_Group.ReplasmentLabel = "";
            this.GrItem_Group.Size = new System.Drawing.Size(301, 430);
            this.GrItem_Group.TabIndex = 75;
            this.GrItem_Group.TabStop = false;
            this.GrItem_Group.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = null;
            this.obdavoLabel2.Location = new System.Drawing.Point(16, 69);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(130, 17);
            this.obdavoLabel2.TabIndex = 1;
            this.obdavoLabel2.Text = "Items Group";
            this.obdavoLabel2.Word = "Items Group";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = null;
            this.obdavoLabel1.Location = new System.Drawing.Point(16, 19);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(130, 17);
            this.obdavoLabel1.TabIndex = 1;
            this.obdavoLabel1.Text = "Items Code";
            this.obdavoLabel1.Word = "Items Code";
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = null;
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(16, 89);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(210, 21);
            this.SrhGroup.TabIndex = 0;
            this.SrhGroup.Text = ".";
            this.SrhGroup.TextEditorWidth = 93;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = null;
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(16, 39);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(210, 21);
            this.SrhItem.TabIndex = 0;
            this.SrhItem.Text = ".";
            this.SrhItem.TextEditorWidth = 93;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "";
            // 
            // ChkTree
            // 
            this.ChkTree.Id = null;
            this.ChkTree.Location = new System.Drawing.Point(152, 35);
            this.ChkTree.MyControl = this.GrGroups;
            this.ChkTree.Name = "ChkTree";
            this.ChkTree.Size = new System.Drawing.Size(75, 18);
            this.ChkTree.TabIndex = 72;
            this.ChkTree.Text = "Tree";
            this.ChkTree.Word = "Tree";
            this.ChkTree.CheckedChanged += new System.EventHandler(this.ChkTree_CheckedChanged);
            // 
            // GrGroups
            // 
            this.GrGroups.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrGroups.BackColor = System.Drawing.Color.Transparent;
            this.GrGroups.Controls.Add(this.Tv);
            this.GrGroups.Location = new System.Drawing.Point(8, 74);
            this.GrGroups.Name = "GrGroups";
            this.GrGroups.RelatedControl = null;
            this.GrGroups.ReplasmentLabel = "";
            this.GrGroups.Size = new System.Drawing.Size(301, 430);
            this.GrGroups.TabIndex = 70;
            this.GrGroups.TabStop = false;
            this.GrGroups.Visible = false;
            this.GrGroups.Word = "";
            // 
            // Tv
            // 
            this.Tv.AutoCheck = true;
            this.Tv.AutoFillData = false;
            this.Tv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Tv.CardGuide = "";
            this.Tv.CheckBoxes = true;
            this.Tv.DefaultChecked = true;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.FullAutoLoad = true;
            this.Tv.GrupBy = "";
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(3, 16);
            this.Tv.MainField = "ItemCode";
            this.Tv.Name = "Tv";
            this.Tv.OrderColumn = "";
            this.Tv.SaveCardField = "CardTbl";
            this.Tv.SaveInTable = "ItemTree";
            this.Tv.SaveMainField = "Father";
            this.Tv.SaveMainGroupField = "GroupFather";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(295, 411);
            this.Tv.SlaveCardGuide = "";
            this.Tv.SlaveMainField = "GroupCode";
            this.Tv.SlaveSaveCardField = "GroupCard";
            this.Tv.SlaveSaveInTable = "GroupTree";
            this.Tv.SlaveSaveMainField = "Father";
            this.Tv.Slavetable = "ItemsGroup";
            this.Tv.SlaveTextField1 = "Name";
            this.Tv.SlaveTextField2 = "Name2";
            this.Tv.TabIndex = 65;
            this.Tv.TableName = "TblItems";
            this.Tv.TextField1 = "Name";
            this.Tv.TextField2 = "LatinName";
            // 
            // ChkBill
            // 
            this.ChkBill.Id = null;
            this.ChkBill.Location = new System.Drawing.Point(17, 35);
            this.ChkBill.MyControl = this.GrFromBill;
            this.ChkBill.Name = "ChkBill";
            this.ChkBill.Size = new System.Drawing.Size(75, 18);
            this.ChkBill.TabIndex = 71;
            this.ChkBill.Text = "From Bill";
            this.ChkBill.Word = "From Bill";
            // 
            // GrFromBill
            // 
            this.GrFromBill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrFromBill.BackColor = System.Drawing.Color.Transparent;
            this.GrFromBill.Controls.Add(this.Lv);
            this.GrFromBill.Controls.Add(this.NmbBillNum);
            this.GrFromBill.Controls.Add(this.CmbBill);
            this.GrFromBill.Location = new System.Drawing.Point(8, 74);
            this.GrFromBill.Name = "GrFromBill";
            this.GrFromBill.RelatedControl = null;
            this.GrFromBill.ReplasmentLabel = "";
            this.GrFromBill.Size = new System.Drawing.Size(301, 374);
            this.GrFromBill.TabIndex = 74;
            this.GrFromBill.TabStop = false;
            this.GrFromBill.Visible = false;
            this.GrFromBill.Word = "";
            // 
            // Lv
            // 
            this.Lv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Lv.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Lv.CheckBoxes = true;
            this.Lv.DefaultValue = new string[0];
            this.Lv.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.Lv.LineAfter = -1;
            this.Lv.LineBefore = -1;
            this.Lv.Location = new System.Drawing.Point(7, 70);
            this.Lv.Name = "Lv";
            this.Lv.RightToLeftLayout = true;
            this.Lv.SaveInField = "";
            this.Lv.ShowItemToolTips = true;
            this.Lv.Size = new System.Drawing.Size(288, 296);
            this.Lv.TabIndex = 2;
            this.Lv.UseCompatibleStateImageBehavior = false;
            this.Lv.Value = "";
            this.Lv.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.Lv.View = System.Windows.Forms.View.Details;
            // 
            // NmbBillNum
            // 
            this.NmbBillNum.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbBillNum.EditorImage = (System.Drawing.Image)null;
            this.NmbBillNum.Id = null;
            this.NmbBillNum.IntValue = 0;
            this.NmbBillNum.LabelText = "Bill No.";
            this.NmbBillNum.Location = new System.Drawing.Point(13, 46);
            this.NmbBillNum.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NmbBillNum.Name = "NmbBillNum";
            this.NmbBillNum.Size = new System.Drawing.Size(197, 21);
            this.NmbBillNum.TabIndex = 1;
            this.NmbBillNum.TextEditorWidth = 119;
            this.NmbBillNum.Word = "Bill No.";
            // 
            // CmbBill
            // 
            this.CmbBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = (System.IFormatProvider)null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = null;
            this.CmbBill.LabelText = "Bill";
            this.CmbBill.Location = new System.Drawing.Point(13, 16);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.Size = new System.Drawing.Size(220, 21);
            this.CmbBill.Sorted = false;
            this.CmbBill.TabIndex = 0;
            this.CmbBill.TextEditorWidth = 159;
            this.CmbBill.Word = "Bill";
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.ChkOptions);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Font = new System.Drawing.Font("Calibri", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = null;
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = "TbOptions2";
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(318, 26);
            this.TbOptions2.TabIndex = 2;
            this.TbOptions2.Text = "Options";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "Options";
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
            this.ChkOptions.Size = new System.Drawing.Size(316, 369);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // Cmb
            // 
            this.Cmb.CharsList = "";
            this.Cmb.ClearOnNew = false;
            this.Cmb.DataValue = "";
            this.Cmb.DefaultValue = null;
            this.Cmb.DisplayMemberIsTerm = false;
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.FormatInfo = (System.IFormatProvider)null;
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = null;
            this.Cmb.IsNeeded = false;
            this.Cmb.LabelAreaWidthTemplate = "9999999999999999999999999999999";
            this.Cmb.LabelText = "Target Price";
            this.Cmb.Location = new System.Drawing.Point(334, 9);
            this.Cmb.Name = "Cmb";
            this.Cmb.OrderField = "CustIndx";
            this.Cmb.ReserveWord = "";
            this.Cmb.SaveInField = "";
            this.Cmb.SearchCondition = "";
            this.Cmb.Size = new System.Drawing.Size(283, 21);
            this.Cmb.Sorted = false;
            this.Cmb.SourceStatement = "";
            this.Cmb.TabIndex = 72;
            this.Cmb.TextEditorWidth = 264;
            this.Cmb.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.Cmb.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.Cmb.Word = "Target Price";
            this.Cmb.SelectedIndexChanged += new System.EventHandler(this.Cmb_SelectedIndexChanged);
            // 
            // RdFromEquation
            // 
            this.RdFromEquation.Id = null;
            this.RdFromEquation.Location = new System.Drawing.Point(488, 47);
            this.RdFromEquation.MyControl = this.GrEquation;
            this.RdFromEquation.Name = "RdFromEquation";
            this.RdFromEquation.Size = new System.Drawing.Size(75, 18);
            this.RdFromEquation.TabIndex = 74;
            this.RdFromEquation.Text = "Equation";
            this.RdFromEquation.Word = "Equation";
            // 
            // GrEquation
            // 
            this.GrEquation.BackColor = System.Drawing.Color.Transparent;
            this.GrEquation.Controls.Add(this.CmbFun);
            this.GrEquation.Controls.Add(this.BtDeleteFun);
            this.GrEquation.Controls.Add(this.BtSaveFun);
            this.GrEquation.Controls.Add(this.BtEdit);
            this.GrEquation.Controls.Add(this.Tex);
            this.GrEquation.Location = new System.Drawing.Point(334, 68);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new System.Drawing.Size(375, 198);
            this.GrEquation.TabIndex = 76;
            this.GrEquation.TabStop = false;
            this.GrEquation.Visible = false;
            this.GrEquation.Word = "";
            // 
            // CmbFun
            // 
            this.CmbFun.CharsList = "";
            this.CmbFun.ClearOnNew = false;
            this.CmbFun.DataValue = null;
            this.CmbFun.DefaultValue = null;
            this.CmbFun.DisplayMemberIsTerm = false;
            this.CmbFun.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbFun.DroppedDown = false;
            this.CmbFun.Editable = false;
            this.CmbFun.FormatInfo = (System.IFormatProvider)null;
            this.CmbFun.FormatString = "";
            this.CmbFun.FormattingEnabled = false;
            this.CmbFun.Id = null;
            this.CmbFun.IsNeeded = false;
            this.CmbFun.LabelAreaWidthTemplate = "1111111111";
            this.CmbFun.LabelText = "Saved";
            this.CmbFun.Location = new System.Drawing.Point(70, 168);
            this.CmbFun.Name = "CmbFun";
            this.CmbFun.OrderField = "CustIndx";
            this.CmbFun.ReserveWord = "";
            this.CmbFun.SaveInField = "";
            this.CmbFun.SearchCondition = "";
            this.CmbFun.Size = new System.Drawing.Size(236, 21);
            this.CmbFun.Sorted = false;
            this.CmbFun.SourceStatement = "";
            this.CmbFun.TabIndex = 83;
            this.CmbFun.TextEditorWidth = 172;
            this.CmbFun.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbFun.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbFun.Word = "Saved";
            this.CmbFun.SelectedIndexChanged += new System.EventHandler(this.CmbFun_SelectedIndexChanged);
            // 
            // BtDeleteFun
            // 
            this.BtDeleteFun.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtDeleteFun.Id = null;
            this.BtDeleteFun.Location = new System.Drawing.Point(316, 168);
            this.BtDeleteFun.MyCommand = "";
            this.BtDeleteFun.Name = "BtDeleteFun";
            this.BtDeleteFun.SecurityKey = null;
            this.BtDeleteFun.Size = new System.Drawing.Size(52, 21);
            this.BtDeleteFun.StartLocation = new System.Drawing.Point(0, 0);
            this.BtDeleteFun.TabIndex = 82;
            this.BtDeleteFun.Text = "Delete";
            this.BtDeleteFun.Word = "Delete";
            this.BtDeleteFun.Click += new System.EventHandler(this.BtDeleteFun_Click);
            // 
            // BtSaveFun
            // 
            this.BtSaveFun.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSaveFun.Enabled = false;
            this.BtSaveFun.Id = null;
            this.BtSaveFun.Location = new System.Drawing.Point(8, 168);
            this.BtSaveFun.MyCommand = "";
            this.BtSaveFun.Name = "BtSaveFun";
            this.BtSaveFun.SecurityKey = null;
            this.BtSaveFun.Size = new System.Drawing.Size(52, 21);
            this.BtSaveFun.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSaveFun.TabIndex = 81;
            this.BtSaveFun.Text = "Save";
            this.BtSaveFun.Word = "Save";
            this.BtSaveFun.Click += new System.EventHandler(this.BtSaveFun_Click);
            // 
            // BtEdit
            // 
            this.BtEdit.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEdit.Id = null;
            this.BtEdit.Location = new System.Drawing.Point(8, 134);
            this.BtEdit.MyCommand = "";
            this.BtEdit.Name = "BtEdit";
            this.BtEdit.SecurityKey = null;
            this.BtEdit.Size = new System.Drawing.Size(360, 27);
            this.BtEdit.StartLocation = new System.Drawing.Point(0, 0);
            this.BtEdit.TabIndex = 80;
            this.BtEdit.Text = "Edit";
            this.BtEdit.Word = "Edit";
            this.BtEdit.Click += new System.EventHandler(this.BtEdit_Click);
            // 
            // Tex
            // 
            this.Tex.ActivateAltAction = false;
            this.Tex.CharsList = "";
            this.Tex.ClearOnNew = true;
            this.Tex.Id = null;
            this.Tex.IsNeeded = false;
            this.Tex.IsUnique = false;
            this.Tex.LabelAreaWidthTemplate = "";
            this.Tex.LabelTip = "";
            this.Tex.Location = new System.Drawing.Point(7, 14);
            this.Tex.MaxLength = 20000;
            this.Tex.MinimumSize = new System.Drawing.Size(361, 114);
            this.Tex.Multiline = true;
            this.Tex.Name = "Tex";
            this.Tex.ReadOnly = true;
            this.Tex.RelatedLabel = null;
            this.Tex.ReserveWord = "";
            this.Tex.SaveInField = "";
            this.Tex.Size = new System.Drawing.Size(361, 114);
            this.Tex.TabIndex = 0;
            this.Tex.TextEditorWidth = 355;
            this.Tex.Value = "";
            this.Tex.ValueEquation = "";
            this.Tex.Word = "";
            this.Tex.TextChanged += new System.EventHandler(this.Tex_TextChanged);
            // 
            // RdFromPrice
            // 
            this.RdFromPrice.Checked = true;
            this.RdFromPrice.Id = null;
            this.RdFromPrice.Location = new System.Drawing.Point(353, 47);
            this.RdFromPrice.MyControl = this.GrPrice;
            this.RdFromPrice.Name = "RdFromPrice";
            this.RdFromPrice.Size = new System.Drawing.Size(75, 18);
            this.RdFromPrice.TabIndex = 73;
            this.RdFromPrice.Text = "Price";
            this.RdFromPrice.Word = "Price";
            // 
            // GrPrice
            // 
            this.GrPrice.BackColor = System.Drawing.Color.Transparent;
            this.GrPrice.Controls.Add(this.CmbFromNumber);
            this.GrPrice.Controls.Add(this.CmbFromBill);
            this.GrPrice.Controls.Add(this.NmbRnd);
            this.GrPrice.Controls.Add(this.CmbRnd);
            this.GrPrice.Controls.Add(this.CmbPrice);
            this.GrPrice.Controls.Add(this.TxtEq);
            this.GrPrice.Location = new System.Drawing.Point(334, 68);
            this.GrPrice.Name = "GrPrice";
            this.GrPrice.RelatedControl = null;
            this.GrPrice.ReplasmentLabel = "";
            this.GrPrice.Size = new System.Drawing.Size(375, 198);
            this.GrPrice.TabIndex = 75;
            this.GrPrice.TabStop = false;
            this.GrPrice.Word = "";
            // 
            // CmbFromNumber
            // 
            this.CmbFromNumber.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.CmbFromNumber.EditorImage = (System.Drawing.Image)null;
            this.CmbFromNumber.Id = null;
            this.CmbFromNumber.IntValue = 0;
            this.CmbFromNumber.LabelText = "Bill No.";
            this.CmbFromNumber.Location = new System.Drawing.Point(201, 150);
            this.CmbFromNumber.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.CmbFromNumber.Name = "CmbFromNumber";
            this.CmbFromNumber.Size = new System.Drawing.Size(142, 21);
            this.CmbFromNumber.TabIndex = 67;
            this.CmbFromNumber.TextEditorWidth = 64;
            this.CmbFromNumber.Visible = false;
            this.CmbFromNumber.Word = "Bill No.";
            // 
            // CmbFromBill
            // 
            this.CmbFromBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbFromBill.DroppedDown = false;
            this.CmbFromBill.Editable = false;
            this.CmbFromBill.FormatInfo = (System.IFormatProvider)null;
            this.CmbFromBill.FormatString = "";
            this.CmbFromBill.FormattingEnabled = false;
            this.CmbFromBill.Id = null;
            this.CmbFromBill.LabelText = "Bill";
            this.CmbFromBill.Location = new System.Drawing.Point(23, 150);
            this.CmbFromBill.Name = "CmbFromBill";
            this.CmbFromBill.Size = new System.Drawing.Size(168, 21);
            this.CmbFromBill.Sorted = false;
            this.CmbFromBill.TabIndex = 66;
            this.CmbFromBill.TextEditorWidth = 107;
            this.CmbFromBill.Visible = false;
            this.CmbFromBill.Word = "Bill";
            // 
            // NmbRnd
            // 
            this.NmbRnd.ActivateAltAction = false;
            this.NmbRnd.AllowNegative = true;
            this.NmbRnd.AllowPart = true;
            this.NmbRnd.AutoNumber = false;
            this.NmbRnd.CharsList = "";
            this.NmbRnd.ClearOnNew = true;
            this.NmbRnd.DefaultValue = 0D;
            this.NmbRnd.ExtraKeysCondition = null;
            this.NmbRnd.FormatCostom = "F2";
            this.NmbRnd.FormatType = Dalratra.IFormatetype.Custom;
            this.NmbRnd.Id = null;
            this.NmbRnd.IsNeeded = false;
            this.NmbRnd.IsUnique = false;
            this.NmbRnd.LabelAreaWidthTemplate = "";
            this.NmbRnd.LabelTip = "";
            this.NmbRnd.Location = new System.Drawing.Point(201, 79);
            this.NmbRnd.MaxLength = 256;
            this.NmbRnd.Name = "NmbRnd";
            this.NmbRnd.RelatedLabel = null;
            this.NmbRnd.ReserveWord = "";
            this.NmbRnd.SaveInField = "";
            this.NmbRnd.Size = new System.Drawing.Size(118, 21);
            this.NmbRnd.TabIndex = 65;
            this.NmbRnd.TextEditorWidth = 112;
            this.NmbRnd.UseGroupStartNumber = false;
            this.NmbRnd.Value = 0D;
            this.NmbRnd.ValueEquation = "";
            this.NmbRnd.Word = "";
            // 
            // CmbRnd
            // 
            this.CmbRnd.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbRnd.DroppedDown = false;
            this.CmbRnd.Editable = false;
            this.CmbRnd.FormatInfo = (System.IFormatProvider)null;
            this.CmbRnd.FormatString = "";
            this.CmbRnd.FormattingEnabled = false;
            this.CmbRnd.Id = null;
            this.CmbRnd.Location = new System.Drawing.Point(28, 79);
            this.CmbRnd.Name = "CmbRnd";
            this.CmbRnd.Size = new System.Drawing.Size(162, 21);
            this.CmbRnd.Sorted = false;
            this.CmbRnd.TabIndex = 64;
            this.CmbRnd.TextEditorWidth = 143;
            // 
            // CmbPrice
            // 
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = (System.IFormatProvider)null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = null;
            this.CmbPrice.Location = new System.Drawing.Point(28, 32);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.Size = new System.Drawing.Size(162, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 62;
            this.CmbPrice.TextEditorWidth = 143;
            this.CmbPrice.SelectedIndexChanged += new System.EventHandler(this.CmbPrice_SelectedIndexChanged_1);
            // 
            // TxtEq
            // 
            this.TxtEq.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TxtEq.Id = null;
            this.TxtEq.LabelTip = "";
            this.TxtEq.Location = new System.Drawing.Point(201, 32);
            this.TxtEq.MaxLength = 256;
            this.TxtEq.Name = "TxtEq";
            this.TxtEq.RelatedLabel = null;
            this.TxtEq.Size = new System.Drawing.Size(142, 21);
            this.TxtEq.TabIndex = 61;
            this.TxtEq.TextEditorWidth = 214;
            // 
            // Lpl
            // 
            this.Lpl.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Lpl.Id = null;
            this.Lpl.Location = new System.Drawing.Point(334, 416);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(378, 29);
            this.Lpl.TabIndex = 78;
            this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lpl.Visible = false;
            // 
            // Pgs
            // 
            this.Pgs.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Pgs.DesiredWidth = 378;
            this.Pgs.Id = null;
            this.Pgs.Location = new System.Drawing.Point(334, 445);
            this.Pgs.Name = "Pgs";
            this.Pgs.Size = new System.Drawing.Size(378, 23);
            this.Pgs.TabIndex = 77;
            this.Pgs.Text = "obdavoProgressBar1";
            this.Pgs.Visible = false;
            // 
            // Btn
            // 
            this.Btn.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.Btn.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.Btn.Id = null;
            this.Btn.Location = new System.Drawing.Point(334, 378);
            this.Btn.MyCommand = "";
            this.Btn.Name = "Btn";
            this.Btn.SecurityKey = null;
            this.Btn.Size = new System.Drawing.Size(183, 38);
            this.Btn.StartLocation = new System.Drawing.Point(0, 0);
            this.Btn.TabIndex = 79;
            this.Btn.Text = "Change Selected";
            this.Btn.Word = "Change Selected";
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // LpPer
            // 
            this.LpPer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.LpPer.Font = new System.Drawing.Font("Calibri", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LpPer.Id = null;
            this.LpPer.Location = new System.Drawing.Point(334, 479);
            this.LpPer.Name = "LpPer";
            this.LpPer.Size = new System.Drawing.Size(79, 23);
            this.LpPer.TabIndex = 80;
            this.LpPer.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SrhCost
            // 
            this.SrhCost.ClearOnNew = true;
            this.SrhCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCost.DefaultValue = "";
            this.SrhCost.Id = null;
            this.SrhCost.IsNeeded = false;
            this.SrhCost.IsUnique = false;
            this.SrhCost.LabelAreaWidthTemplate = "1111111111111111111111";
            this.SrhCost.LabelText = "Cost Cnter.";
            this.SrhCost.LabelTip = "";
            this.SrhCost.Location = new System.Drawing.Point(334, 269);
            this.SrhCost.MaxLength = 256;
            this.SrhCost.Name = "SrhCost";
            this.SrhCost.RelatedLabel = null;
            this.SrhCost.SaveInField = "";
            this.SrhCost.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCost.SearchCondition = "";
            this.SrhCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCost.Size = new System.Drawing.Size(296, 21);
            this.SrhCost.TabIndex = 81;
            this.SrhCost.Text = ".";
            this.SrhCost.TextEditorWidth = 179;
            this.SrhCost.Value = "";
            this.SrhCost.ValueEquation = "";
            this.SrhCost.Word = "Cost Cnter.";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = null;
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "1111111111111111111111";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(334, 296);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(296, 21);
            this.SrhProject.TabIndex = 82;
            this.SrhProject.Text = ".";
            this.SrhProject.TextEditorWidth = 179;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = null;
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "1111111111111111111111";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(334, 323);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(296, 21);
            this.SrhBranch.TabIndex = 83;
            this.SrhBranch.Text = ".";
            this.SrhBranch.TextEditorWidth = 179;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // FrmPricingManagement
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(721, 511);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhCost);
            this.Controls.Add(this.LpPer);
            this.Controls.Add(this.Btn);
            this.Controls.Add(this.Lpl);
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.RdFromEquation);
            this.Controls.Add(this.RdFromPrice);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.GrEquation);
            this.Controls.Add(this.GrPrice);
            this.Font = new System.Drawing.Font("Calibri", 8.5F);
            this.Name = "FrmPricingManagement";
            this.Text = "Update Data";
            this.Word = "Update Data";
            this.FormLoaded += new System.EventHandler(this.FrmPricingManagementSp_FormLoaded);
            this.Controls.SetChildIndex(this.GrPrice, 0);
            this.Controls.SetChildIndex(this.GrEquation, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.Cmb, 0);
            this.Controls.SetChildIndex(this.RdFromPrice, 0);
            this.Controls.SetChildIndex(this.RdFromEquation, 0);
            this.Controls.SetChildIndex(this.Pgs, 0);
            this.Controls.SetChildIndex(this.Lpl, 0);
            this.Controls.SetChildIndex(this.Btn, 0);
            this.Controls.SetChildIndex(this.LpPer, 0);
            this.Controls.SetChildIndex(this.SrhCost, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            TabMain.ResumeLayout(false);
            TbLst.ResumeLayout(false);
            TbConsts1.ResumeLayout(false);
            GrItem_Group.ResumeLayout(false);
            GrItem_Group.PerformLayout();
            GrGroups.ResumeLayout(false);
            GrFromBill.ResumeLayout(false);
            GrFromBill.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)NmbBillNum).EndInit();
            TbOptions2.ResumeLayout(false);
            GrEquation.ResumeLayout(false);
            GrEquation.PerformLayout();
            GrPrice.ResumeLayout(false);
            GrPrice.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)CmbFromNumber).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
        internal Controls.Explorer.StyledCheckBoxes ChkOptions;
        #region private Fileds            
        private Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        private Controls.EnterDataXtra.XtrRadioButton RdItmGrp;
        private Controls.EnterDataXtra.XtrRadioButton ChkTree;
        private Controls.Ribbon.ObdavoGroupBox GrGroups;
        private Controls.ViewData.CompleteTree Tv;
        private Controls.EnterDataXtra.XtrRadioButton ChkBill;
        private Controls.Ribbon.ObdavoGroupBox GrItem_Group;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Controls.EnterDataXtra.XtrSearchData SrhGroup;
        private Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Controls.Ribbon.ObdavoGroupBox GrFromBill;
        private Controls.Explorer.StyledCheckBoxes Lv;
        private Controls.Ribbon.ObdavoNumeric NmbBillNum;
        private Controls.EnterDataXtra.XtrComboBox CmbBill;
        private Controls.EnterDataXtra.XtrDataCombo Cmb;
        private Controls.EnterDataXtra.XtrRadioButton RdFromEquation;
        private Controls.Ribbon.ObdavoGroupBox GrEquation;
        private Controls.EnterDataXtra.XtrRadioButton RdFromPrice;
        private Controls.Ribbon.ObdavoGroupBox GrPrice;
        private Elegant.Ui.Label Lpl;
        private Controls.Ribbon.ObdavoProgressBar Pgs;
        private Controls.Ribbon.ObdavoButton Btn;
        private Controls.Ribbon.ObdavoNumeric CmbFromNumber;
        private Controls.EnterDataXtra.XtrComboBox CmbFromBill;
        private Controls.EnterDataXtra.XtrDataNumber NmbRnd;
        private Controls.Ribbon.ObdavoComboBox CmbRnd;
        private Controls.Ribbon.ObdavoComboBox CmbPrice;
        private Controls.Equations.EquationTextBox TxtEq;
        private Elegant.Ui.Label LpPer;
        private Controls.EnterDataXtra.SpViewFunction Tex;
        private Controls.Ribbon.ObdavoButton BtEdit;
        private Controls.EnterDataXtra.XtrDataCombo CmbFun;
        private Controls.Ribbon.ObdavoButton BtDeleteFun;
        private Controls.Ribbon.ObdavoButton BtSaveFun;
        private Controls.EnterDataXtra.XtrSearchData SrhCost;
        private Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Controls.EnterDataXtra.XtrSearchData SrhBranch;

        #endregion
    }
}
