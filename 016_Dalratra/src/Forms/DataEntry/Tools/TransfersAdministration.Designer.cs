using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class TransfersAdministration : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        #region IDE built Code
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TransfersAdministration));
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkContinuousInventory = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.GrCntuInv = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhCntuCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData30 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCntuStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData23 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData22 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbBillTp1 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData20 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData17 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData16 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TbConsts2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData26 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData27 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData28 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData24 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData25 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData21 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbBillTp2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData18 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData19 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData8 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData9 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData10 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.PnlFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions1 = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions2 = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.PnlSettings = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.xtrAnderControlList1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.xtrAnderControl2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.TvRB = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrAnderControl3 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.Gps = new Dalratra.Controls.ViewData.CompleteTree();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbAcType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbPrice2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.AcTv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel11 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Btn = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbBarcodeType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhPrnt = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbTaxMethod = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbUPrice2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.GrCntuInv.SuspendLayout();
            this.TbConsts2.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            this.PnlFields.SuspendLayout();
            this.TbOptions1.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.PnlSettings.SuspendLayout();
            this.xtrAnderControl1.SuspendLayout();
            this.xtrAnderControlList1.SuspendLayout();
            this.xtrAnderControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvRB)).BeginInit();
            this.xtrAnderControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(938, 581);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(844, 581);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(750, 581);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(656, 581);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(562, 581);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(937, 85);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 14.25F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = StringTable.Get(155412);
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(429, 611);
            this.TabMain.TabIndex = 33;
            this.TabMain.Text = StringTable.Get(51102);
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = StringTable.Get(51102);
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.TbConsts2);
            this.TbLst.Controls.Add(this.PnlFields);
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Controls.Add(this.PnlSettings);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = StringTable.Get(155430);
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(429, 582);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = StringTable.Get(155444);
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.ChkContinuousInventory);
            this.TbConsts1.Controls.Add(this.GrCntuInv);
            this.TbConsts1.Controls.Add(this.xtrSearchData23);
            this.TbConsts1.Controls.Add(this.xtrSearchData22);
            this.TbConsts1.Controls.Add(this.CmbBillTp1);
            this.TbConsts1.Controls.Add(this.xtrSearchData20);
            this.TbConsts1.Controls.Add(this.xtrSearchData17);
            this.TbConsts1.Controls.Add(this.xtrSearchData16);
            this.TbConsts1.Controls.Add(this.xtrSearchData5);
            this.TbConsts1.Controls.Add(this.xtrSearchData3);
            this.TbConsts1.Controls.Add(this.xtrSearchData4);
            this.TbConsts1.Controls.Add(this.xtrSearchData2);
            this.TbConsts1.Controls.Add(this.xtrSearchData1);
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
            this.TbConsts1.Font = new System.Drawing.Font(StringTable.Get(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts1.Image")));
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = StringTable.Get(234650);
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(429, 426);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = StringTable.Get(1266086);
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = StringTable.Get(1266086);
            // 
            // ChkContinuousInventory
            // 
            this.ChkContinuousInventory.CommandKey = "";
            this.ChkContinuousInventory.DefaultValue = false;
            this.ChkContinuousInventory.Id = StringTable.Get(1266116);
            this.ChkContinuousInventory.Location = new System.Drawing.Point(9, 303);
            this.ChkContinuousInventory.Name = StringTable.Get(1190010);
            this.ChkContinuousInventory.SaveInField = StringTable.Get(1242538);
            this.ChkContinuousInventory.Size = new System.Drawing.Size(264, 19);
            this.ChkContinuousInventory.TabIndex = 57;
            this.ChkContinuousInventory.Text = StringTable.Get(1190116);
            this.ChkContinuousInventory.Value = 0;
            this.ChkContinuousInventory.Word = StringTable.Get(1190116);
            this.ChkContinuousInventory.CheckedChanged += new System.EventHandler(this.ChkContinuousInventory_CheckedChanged);
            // 
            // GrCntuInv
            // 
            this.GrCntuInv.BackColor = System.Drawing.Color.Transparent;
            this.GrCntuInv.Controls.Add(this.SrhCntuCost);
            this.GrCntuInv.Controls.Add(this.xtrSearchData30);
            this.GrCntuInv.Controls.Add(this.SrhCntuStore);
            this.GrCntuInv.Enabled = false;
            this.GrCntuInv.Location = new System.Drawing.Point(9, 319);
            this.GrCntuInv.Name = StringTable.Get(1189378);
            this.GrCntuInv.RelatedControl = null;
            this.GrCntuInv.ReplasmentLabel = "";
            this.GrCntuInv.Size = new System.Drawing.Size(405, 93);
            this.GrCntuInv.TabIndex = 58;
            this.GrCntuInv.TabStop = false;
            this.GrCntuInv.Word = "";
            // 
            // SrhCntuCost
            // 
            this.SrhCntuCost.ClearOnNew = true;
            this.SrhCntuCost.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCntuCost.DefaultValue = "";
            this.SrhCntuCost.Id = StringTable.Get(1266192);
            this.SrhCntuCost.IsNeeded = false;
            this.SrhCntuCost.IsUnique = false;
            this.SrhCntuCost.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.SrhCntuCost.LabelText = StringTable.Get(331014);
            this.SrhCntuCost.LabelTip = "";
            this.SrhCntuCost.Location = new System.Drawing.Point(8, 14);
            this.SrhCntuCost.MaxLength = 256;
            this.SrhCntuCost.Name = StringTable.Get(1189844);
            this.SrhCntuCost.RelatedLabel = null;
            this.SrhCntuCost.SaveInField = StringTable.Get(1266268);
            this.SrhCntuCost.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhCntuCost.SearchCondition = "";
            this.SrhCntuCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCntuCost.Size = new System.Drawing.Size(342, 21);
            this.SrhCntuCost.TabIndex = 2;
            this.SrhCntuCost.Text = StringTable.Get(3296);
            this.SrhCntuCost.TextEditorWidth = 269;
            this.SrhCntuCost.Value = "";
            this.SrhCntuCost.ValueEquation = "";
            this.SrhCntuCost.Word = StringTable.Get(331014);
            // 
            // xtrSearchData30
            // 
            this.xtrSearchData30.ClearOnNew = true;
            this.xtrSearchData30.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData30.DefaultValue = "";
            this.xtrSearchData30.Id = StringTable.Get(1266306);
            this.xtrSearchData30.IsNeeded = false;
            this.xtrSearchData30.IsUnique = false;
            this.xtrSearchData30.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.xtrSearchData30.LabelText = StringTable.Get(492240);
            this.xtrSearchData30.LabelTip = "";
            this.xtrSearchData30.Location = new System.Drawing.Point(8, 64);
            this.xtrSearchData30.MaxLength = 256;
            this.xtrSearchData30.Name = StringTable.Get(1245860);
            this.xtrSearchData30.RelatedLabel = null;
            this.xtrSearchData30.SaveInField = StringTable.Get(1266382);
            this.xtrSearchData30.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData30.SearchCondition = "";
            this.xtrSearchData30.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData30.Size = new System.Drawing.Size(342, 21);
            this.xtrSearchData30.TabIndex = 4;
            this.xtrSearchData30.Text = StringTable.Get(3296);
            this.xtrSearchData30.TextEditorWidth = 311;
            this.xtrSearchData30.Value = "";
            this.xtrSearchData30.ValueEquation = "";
            this.xtrSearchData30.Word = StringTable.Get(492240);
            // 
            // SrhCntuStore
            // 
            this.SrhCntuStore.ClearOnNew = true;
            this.SrhCntuStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCntuStore.DefaultValue = "";
            this.SrhCntuStore.Id = StringTable.Get(1266420);
            this.SrhCntuStore.IsNeeded = false;
            this.SrhCntuStore.IsUnique = false;
            this.SrhCntuStore.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.SrhCntuStore.LabelText = StringTable.Get(331042);
            this.SrhCntuStore.LabelTip = "";
            this.SrhCntuStore.Location = new System.Drawing.Point(8, 39);
            this.SrhCntuStore.MaxLength = 256;
            this.SrhCntuStore.Name = StringTable.Get(1189674);
            this.SrhCntuStore.RelatedLabel = null;
            this.SrhCntuStore.SaveInField = StringTable.Get(1266496);
            this.SrhCntuStore.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhCntuStore.SearchCondition = "";
            this.SrhCntuStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCntuStore.Size = new System.Drawing.Size(342, 21);
            this.SrhCntuStore.TabIndex = 4;
            this.SrhCntuStore.Text = StringTable.Get(3296);
            this.SrhCntuStore.TextEditorWidth = 265;
            this.SrhCntuStore.Value = "";
            this.SrhCntuStore.ValueEquation = "";
            this.SrhCntuStore.Word = StringTable.Get(331042);
            // 
            // xtrSearchData23
            // 
            this.xtrSearchData23.ClearOnNew = true;
            this.xtrSearchData23.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData23.DefaultValue = "";
            this.xtrSearchData23.Id = StringTable.Get(1266534);
            this.xtrSearchData23.IsNeeded = false;
            this.xtrSearchData23.IsUnique = false;
            this.xtrSearchData23.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData23.LabelText = StringTable.Get(110014);
            this.xtrSearchData23.LabelTip = "";
            this.xtrSearchData23.Location = new System.Drawing.Point(9, 181);
            this.xtrSearchData23.MaxLength = 256;
            this.xtrSearchData23.Name = StringTable.Get(1245036);
            this.xtrSearchData23.RelatedLabel = null;
            this.xtrSearchData23.SaveInField = StringTable.Get(1156996);
            this.xtrSearchData23.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.xtrSearchData23.SearchCondition = "";
            this.xtrSearchData23.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData23.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData23.TabIndex = 56;
            this.xtrSearchData23.Text = StringTable.Get(3296);
            this.xtrSearchData23.TextEditorWidth = 270;
            this.xtrSearchData23.Value = "";
            this.xtrSearchData23.ValueEquation = "";
            this.xtrSearchData23.Word = StringTable.Get(110014);
            // 
            // xtrSearchData22
            // 
            this.xtrSearchData22.ClearOnNew = true;
            this.xtrSearchData22.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData22.DefaultValue = "";
            this.xtrSearchData22.Id = StringTable.Get(1266610);
            this.xtrSearchData22.IsNeeded = false;
            this.xtrSearchData22.IsUnique = false;
            this.xtrSearchData22.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData22.LabelText = StringTable.Get(109980);
            this.xtrSearchData22.LabelTip = "";
            this.xtrSearchData22.Location = new System.Drawing.Point(9, 156);
            this.xtrSearchData22.MaxLength = 256;
            this.xtrSearchData22.Name = StringTable.Get(1252692);
            this.xtrSearchData22.RelatedLabel = null;
            this.xtrSearchData22.SaveInField = StringTable.Get(1132614);
            this.xtrSearchData22.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.xtrSearchData22.SearchCondition = "";
            this.xtrSearchData22.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData22.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData22.TabIndex = 54;
            this.xtrSearchData22.Text = StringTable.Get(3296);
            this.xtrSearchData22.TextEditorWidth = 269;
            this.xtrSearchData22.Value = "";
            this.xtrSearchData22.ValueEquation = "";
            this.xtrSearchData22.Word = StringTable.Get(109980);
            // 
            // CmbBillTp1
            // 
            this.CmbBillTp1.CharsList = "";
            this.CmbBillTp1.ClearOnNew = false;
            this.CmbBillTp1.DataValue = null;
            this.CmbBillTp1.DefaultValue = null;
            this.CmbBillTp1.DisplayMemberIsTerm = false;
            this.CmbBillTp1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBillTp1.DroppedDown = false;
            this.CmbBillTp1.Editable = false;
            this.CmbBillTp1.FormatInfo = null;
            this.CmbBillTp1.FormatString = "";
            this.CmbBillTp1.FormattingEnabled = false;
            this.CmbBillTp1.Id = StringTable.Get(1266686);
            this.CmbBillTp1.IsNeeded = false;
            this.CmbBillTp1.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.CmbBillTp1.LabelText = StringTable.Get(491874);
            this.CmbBillTp1.Location = new System.Drawing.Point(9, 106);
            this.CmbBillTp1.Name = StringTable.Get(1266762);
            this.CmbBillTp1.OrderField = StringTable.Get(23232);
            this.CmbBillTp1.ReserveWord = "";
            this.CmbBillTp1.SaveInField = StringTable.Get(1266786);
            this.CmbBillTp1.SearchCondition = "";
            this.CmbBillTp1.Size = new System.Drawing.Size(350, 21);
            this.CmbBillTp1.Sorted = false;
            this.CmbBillTp1.SourceStatement = "";
            this.CmbBillTp1.TabIndex = 53;
            this.CmbBillTp1.TextEditorWidth = 254;
            this.CmbBillTp1.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbBillTp1.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBillTp1.Word = StringTable.Get(491874);
            // 
            // xtrSearchData20
            // 
            this.xtrSearchData20.ClearOnNew = true;
            this.xtrSearchData20.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData20.DefaultValue = "";
            this.xtrSearchData20.Id = StringTable.Get(1266818);
            this.xtrSearchData20.IsNeeded = false;
            this.xtrSearchData20.IsUnique = false;
            this.xtrSearchData20.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData20.LabelText = StringTable.Get(331072);
            this.xtrSearchData20.LabelTip = "";
            this.xtrSearchData20.Location = new System.Drawing.Point(9, 281);
            this.xtrSearchData20.MaxLength = 256;
            this.xtrSearchData20.Name = StringTable.Get(1249220);
            this.xtrSearchData20.RelatedLabel = null;
            this.xtrSearchData20.SaveInField = StringTable.Get(1266894);
            this.xtrSearchData20.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData20.SearchCondition = "";
            this.xtrSearchData20.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData20.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData20.TabIndex = 51;
            this.xtrSearchData20.Text = StringTable.Get(3296);
            this.xtrSearchData20.TextEditorWidth = 281;
            this.xtrSearchData20.Value = "";
            this.xtrSearchData20.ValueEquation = "";
            this.xtrSearchData20.Word = StringTable.Get(331072);
            // 
            // xtrSearchData17
            // 
            this.xtrSearchData17.ClearOnNew = true;
            this.xtrSearchData17.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData17.DefaultValue = "";
            this.xtrSearchData17.Id = StringTable.Get(1266930);
            this.xtrSearchData17.IsNeeded = false;
            this.xtrSearchData17.IsUnique = false;
            this.xtrSearchData17.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData17.LabelText = StringTable.Get(331310);
            this.xtrSearchData17.LabelTip = "";
            this.xtrSearchData17.Location = new System.Drawing.Point(9, 256);
            this.xtrSearchData17.MaxLength = 256;
            this.xtrSearchData17.Name = StringTable.Get(1253244);
            this.xtrSearchData17.RelatedLabel = null;
            this.xtrSearchData17.SaveInField = StringTable.Get(1267006);
            this.xtrSearchData17.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData17.SearchCondition = "";
            this.xtrSearchData17.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData17.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData17.TabIndex = 51;
            this.xtrSearchData17.Text = StringTable.Get(3296);
            this.xtrSearchData17.TextEditorWidth = 268;
            this.xtrSearchData17.Value = "";
            this.xtrSearchData17.ValueEquation = "";
            this.xtrSearchData17.Word = StringTable.Get(331310);
            // 
            // xtrSearchData16
            // 
            this.xtrSearchData16.ClearOnNew = true;
            this.xtrSearchData16.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData16.DefaultValue = "";
            this.xtrSearchData16.Id = StringTable.Get(1267042);
            this.xtrSearchData16.IsNeeded = false;
            this.xtrSearchData16.IsUnique = false;
            this.xtrSearchData16.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData16.LabelText = StringTable.Get(331272);
            this.xtrSearchData16.LabelTip = "";
            this.xtrSearchData16.Location = new System.Drawing.Point(9, 231);
            this.xtrSearchData16.MaxLength = 256;
            this.xtrSearchData16.Name = StringTable.Get(1162164);
            this.xtrSearchData16.RelatedLabel = null;
            this.xtrSearchData16.SaveInField = StringTable.Get(1267118);
            this.xtrSearchData16.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData16.SearchCondition = "";
            this.xtrSearchData16.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData16.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData16.TabIndex = 49;
            this.xtrSearchData16.Text = StringTable.Get(3296);
            this.xtrSearchData16.TextEditorWidth = 253;
            this.xtrSearchData16.Value = "";
            this.xtrSearchData16.ValueEquation = "";
            this.xtrSearchData16.Word = StringTable.Get(331272);
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = StringTable.Get(1267154);
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData5.LabelText = StringTable.Get(1157364);
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(9, 56);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = StringTable.Get(1077698);
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = StringTable.Get(1157394);
            this.xtrSearchData5.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData5.TabIndex = 47;
            this.xtrSearchData5.Text = StringTable.Get(3296);
            this.xtrSearchData5.TextEditorWidth = 274;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = StringTable.Get(1157364);
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = StringTable.Get(1267230);
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData3.LabelText = StringTable.Get(331450);
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(9, 131);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = StringTable.Get(1060800);
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = StringTable.Get(1157248);
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData3.TabIndex = 45;
            this.xtrSearchData3.Text = StringTable.Get(3296);
            this.xtrSearchData3.TextEditorWidth = 245;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = StringTable.Get(331450);
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = StringTable.Get(1267306);
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData4.LabelText = StringTable.Get(99978);
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(9, 81);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = StringTable.Get(1077548);
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = StringTable.Get(1158830);
            this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData4.TabIndex = 41;
            this.xtrSearchData4.Text = StringTable.Get(3296);
            this.xtrSearchData4.TextEditorWidth = 264;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = StringTable.Get(99978);
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = StringTable.Get(1267382);
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData2.LabelText = StringTable.Get(331208);
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(9, 206);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = StringTable.Get(1060908);
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = StringTable.Get(1158680);
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData2.TabIndex = 41;
            this.xtrSearchData2.Text = StringTable.Get(3296);
            this.xtrSearchData2.TextEditorWidth = 257;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = StringTable.Get(331208);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = StringTable.Get(1267458);
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData1.LabelText = StringTable.Get(331546);
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(9, 31);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = StringTable.Get(108660);
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = StringTable.Get(1156220);
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData1.TabIndex = 42;
            this.xtrSearchData1.Text = StringTable.Get(3296);
            this.xtrSearchData1.TextEditorWidth = 277;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = StringTable.Get(331546);
            // 
            // TbConsts2
            // 
            this.TbConsts2.AllowMinimize = true;
            this.TbConsts2.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts2.CaptionHeight = 26;
            this.TbConsts2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts2.Controls.Add(this.enterCheckBoxData1);
            this.TbConsts2.Controls.Add(this.obdavoGroupBox1);
            this.TbConsts2.Controls.Add(this.xtrSearchData24);
            this.TbConsts2.Controls.Add(this.xtrSearchData25);
            this.TbConsts2.Controls.Add(this.xtrSearchData21);
            this.TbConsts2.Controls.Add(this.CmbBillTp2);
            this.TbConsts2.Controls.Add(this.xtrSearchData18);
            this.TbConsts2.Controls.Add(this.xtrSearchData19);
            this.TbConsts2.Controls.Add(this.xtrSearchData6);
            this.TbConsts2.Controls.Add(this.xtrSearchData7);
            this.TbConsts2.Controls.Add(this.xtrSearchData8);
            this.TbConsts2.Controls.Add(this.xtrSearchData9);
            this.TbConsts2.Controls.Add(this.xtrSearchData10);
            this.TbConsts2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts2.Font = new System.Drawing.Font(StringTable.Get(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts2.Image")));
            this.TbConsts2.IsExpand = false;
            this.TbConsts2.Name = StringTable.Get(1206516);
            this.TbConsts2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts2.Size = new System.Drawing.Size(429, 26);
            this.TbConsts2.TabIndex = 0;
            this.TbConsts2.Text = StringTable.Get(1206538);
            this.TbConsts2.ToolTipTextCloseIcon = null;
            this.TbConsts2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts2.Word = StringTable.Get(1206538);
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = StringTable.Get(1267534);
            this.enterCheckBoxData1.Location = new System.Drawing.Point(10, 310);
            this.enterCheckBoxData1.Name = StringTable.Get(1098708);
            this.enterCheckBoxData1.SaveInField = StringTable.Get(1242572);
            this.enterCheckBoxData1.Size = new System.Drawing.Size(264, 19);
            this.enterCheckBoxData1.TabIndex = 69;
            this.enterCheckBoxData1.Text = StringTable.Get(1190116);
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = StringTable.Get(1190116);
            this.enterCheckBoxData1.CheckedChanged += new System.EventHandler(this.enterCheckBoxData1_CheckedChanged);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData26);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData27);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData28);
            this.obdavoGroupBox1.Enabled = false;
            this.obdavoGroupBox1.Location = new System.Drawing.Point(10, 326);
            this.obdavoGroupBox1.Name = StringTable.Get(191680);
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(405, 93);
            this.obdavoGroupBox1.TabIndex = 70;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Word = "";
            // 
            // xtrSearchData26
            // 
            this.xtrSearchData26.ClearOnNew = true;
            this.xtrSearchData26.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData26.DefaultValue = "";
            this.xtrSearchData26.Id = StringTable.Get(1267610);
            this.xtrSearchData26.IsNeeded = false;
            this.xtrSearchData26.IsUnique = false;
            this.xtrSearchData26.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.xtrSearchData26.LabelText = StringTable.Get(331014);
            this.xtrSearchData26.LabelTip = "";
            this.xtrSearchData26.Location = new System.Drawing.Point(8, 14);
            this.xtrSearchData26.MaxLength = 256;
            this.xtrSearchData26.Name = StringTable.Get(1239166);
            this.xtrSearchData26.RelatedLabel = null;
            this.xtrSearchData26.SaveInField = StringTable.Get(1267686);
            this.xtrSearchData26.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData26.SearchCondition = "";
            this.xtrSearchData26.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData26.Size = new System.Drawing.Size(342, 21);
            this.xtrSearchData26.TabIndex = 2;
            this.xtrSearchData26.Text = StringTable.Get(3296);
            this.xtrSearchData26.TextEditorWidth = 269;
            this.xtrSearchData26.Value = "";
            this.xtrSearchData26.ValueEquation = "";
            this.xtrSearchData26.Word = StringTable.Get(331014);
            // 
            // xtrSearchData27
            // 
            this.xtrSearchData27.ClearOnNew = true;
            this.xtrSearchData27.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData27.DefaultValue = "";
            this.xtrSearchData27.Id = StringTable.Get(1267724);
            this.xtrSearchData27.IsNeeded = false;
            this.xtrSearchData27.IsUnique = false;
            this.xtrSearchData27.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.xtrSearchData27.LabelText = StringTable.Get(492240);
            this.xtrSearchData27.LabelTip = "";
            this.xtrSearchData27.Location = new System.Drawing.Point(8, 64);
            this.xtrSearchData27.MaxLength = 256;
            this.xtrSearchData27.Name = StringTable.Get(1224280);
            this.xtrSearchData27.RelatedLabel = null;
            this.xtrSearchData27.SaveInField = StringTable.Get(1267800);
            this.xtrSearchData27.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData27.SearchCondition = "";
            this.xtrSearchData27.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData27.Size = new System.Drawing.Size(342, 21);
            this.xtrSearchData27.TabIndex = 4;
            this.xtrSearchData27.Text = StringTable.Get(3296);
            this.xtrSearchData27.TextEditorWidth = 311;
            this.xtrSearchData27.Value = "";
            this.xtrSearchData27.ValueEquation = "";
            this.xtrSearchData27.Word = StringTable.Get(492240);
            // 
            // xtrSearchData28
            // 
            this.xtrSearchData28.ClearOnNew = true;
            this.xtrSearchData28.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData28.DefaultValue = "";
            this.xtrSearchData28.Id = StringTable.Get(1267838);
            this.xtrSearchData28.IsNeeded = false;
            this.xtrSearchData28.IsUnique = false;
            this.xtrSearchData28.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.xtrSearchData28.LabelText = StringTable.Get(331042);
            this.xtrSearchData28.LabelTip = "";
            this.xtrSearchData28.Location = new System.Drawing.Point(8, 39);
            this.xtrSearchData28.MaxLength = 256;
            this.xtrSearchData28.Name = StringTable.Get(1255712);
            this.xtrSearchData28.RelatedLabel = null;
            this.xtrSearchData28.SaveInField = StringTable.Get(1267914);
            this.xtrSearchData28.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData28.SearchCondition = "";
            this.xtrSearchData28.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData28.Size = new System.Drawing.Size(342, 21);
            this.xtrSearchData28.TabIndex = 4;
            this.xtrSearchData28.Text = StringTable.Get(3296);
            this.xtrSearchData28.TextEditorWidth = 265;
            this.xtrSearchData28.Value = "";
            this.xtrSearchData28.ValueEquation = "";
            this.xtrSearchData28.Word = StringTable.Get(331042);
            // 
            // xtrSearchData24
            // 
            this.xtrSearchData24.ClearOnNew = true;
            this.xtrSearchData24.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData24.DefaultValue = "";
            this.xtrSearchData24.Id = StringTable.Get(1267952);
            this.xtrSearchData24.IsNeeded = false;
            this.xtrSearchData24.IsUnique = false;
            this.xtrSearchData24.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData24.LabelText = StringTable.Get(110014);
            this.xtrSearchData24.LabelTip = "";
            this.xtrSearchData24.Location = new System.Drawing.Point(10, 183);
            this.xtrSearchData24.MaxLength = 256;
            this.xtrSearchData24.Name = StringTable.Get(1245146);
            this.xtrSearchData24.RelatedLabel = null;
            this.xtrSearchData24.SaveInField = StringTable.Get(1161912);
            this.xtrSearchData24.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.xtrSearchData24.SearchCondition = "";
            this.xtrSearchData24.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData24.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData24.TabIndex = 68;
            this.xtrSearchData24.Text = StringTable.Get(3296);
            this.xtrSearchData24.TextEditorWidth = 257;
            this.xtrSearchData24.Value = "";
            this.xtrSearchData24.ValueEquation = "";
            this.xtrSearchData24.Word = StringTable.Get(110014);
            // 
            // xtrSearchData25
            // 
            this.xtrSearchData25.ClearOnNew = true;
            this.xtrSearchData25.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData25.DefaultValue = "";
            this.xtrSearchData25.Id = StringTable.Get(1268028);
            this.xtrSearchData25.IsNeeded = false;
            this.xtrSearchData25.IsUnique = false;
            this.xtrSearchData25.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData25.LabelText = StringTable.Get(109980);
            this.xtrSearchData25.LabelTip = "";
            this.xtrSearchData25.Location = new System.Drawing.Point(10, 158);
            this.xtrSearchData25.MaxLength = 256;
            this.xtrSearchData25.Name = StringTable.Get(1239056);
            this.xtrSearchData25.RelatedLabel = null;
            this.xtrSearchData25.SaveInField = StringTable.Get(1162054);
            this.xtrSearchData25.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.xtrSearchData25.SearchCondition = "";
            this.xtrSearchData25.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData25.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData25.TabIndex = 66;
            this.xtrSearchData25.Text = StringTable.Get(3296);
            this.xtrSearchData25.TextEditorWidth = 257;
            this.xtrSearchData25.Value = "";
            this.xtrSearchData25.ValueEquation = "";
            this.xtrSearchData25.Word = StringTable.Get(109980);
            // 
            // xtrSearchData21
            // 
            this.xtrSearchData21.ClearOnNew = true;
            this.xtrSearchData21.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData21.DefaultValue = "";
            this.xtrSearchData21.Id = StringTable.Get(1268104);
            this.xtrSearchData21.IsNeeded = false;
            this.xtrSearchData21.IsUnique = false;
            this.xtrSearchData21.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData21.LabelText = StringTable.Get(331072);
            this.xtrSearchData21.LabelTip = "";
            this.xtrSearchData21.Location = new System.Drawing.Point(10, 283);
            this.xtrSearchData21.MaxLength = 256;
            this.xtrSearchData21.Name = StringTable.Get(1252830);
            this.xtrSearchData21.RelatedLabel = null;
            this.xtrSearchData21.SaveInField = StringTable.Get(1268180);
            this.xtrSearchData21.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData21.SearchCondition = "";
            this.xtrSearchData21.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData21.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData21.TabIndex = 65;
            this.xtrSearchData21.Text = StringTable.Get(3296);
            this.xtrSearchData21.TextEditorWidth = 257;
            this.xtrSearchData21.Value = "";
            this.xtrSearchData21.ValueEquation = "";
            this.xtrSearchData21.Word = StringTable.Get(331072);
            // 
            // CmbBillTp2
            // 
            this.CmbBillTp2.CharsList = "";
            this.CmbBillTp2.ClearOnNew = false;
            this.CmbBillTp2.DataValue = null;
            this.CmbBillTp2.DefaultValue = null;
            this.CmbBillTp2.DisplayMemberIsTerm = false;
            this.CmbBillTp2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBillTp2.DroppedDown = false;
            this.CmbBillTp2.Editable = false;
            this.CmbBillTp2.FormatInfo = null;
            this.CmbBillTp2.FormatString = "";
            this.CmbBillTp2.FormattingEnabled = false;
            this.CmbBillTp2.Id = StringTable.Get(1268218);
            this.CmbBillTp2.IsNeeded = false;
            this.CmbBillTp2.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.CmbBillTp2.LabelText = StringTable.Get(491874);
            this.CmbBillTp2.Location = new System.Drawing.Point(10, 108);
            this.CmbBillTp2.Name = StringTable.Get(1268294);
            this.CmbBillTp2.OrderField = StringTable.Get(23232);
            this.CmbBillTp2.ReserveWord = "";
            this.CmbBillTp2.SaveInField = StringTable.Get(1268318);
            this.CmbBillTp2.SearchCondition = "";
            this.CmbBillTp2.Size = new System.Drawing.Size(350, 21);
            this.CmbBillTp2.Sorted = false;
            this.CmbBillTp2.SourceStatement = "";
            this.CmbBillTp2.TabIndex = 63;
            this.CmbBillTp2.TextEditorWidth = 244;
            this.CmbBillTp2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbBillTp2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBillTp2.Word = StringTable.Get(491874);
            // 
            // xtrSearchData18
            // 
            this.xtrSearchData18.ClearOnNew = true;
            this.xtrSearchData18.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData18.DefaultValue = "";
            this.xtrSearchData18.Id = StringTable.Get(1268350);
            this.xtrSearchData18.IsNeeded = false;
            this.xtrSearchData18.IsUnique = false;
            this.xtrSearchData18.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData18.LabelText = StringTable.Get(331310);
            this.xtrSearchData18.LabelTip = "";
            this.xtrSearchData18.Location = new System.Drawing.Point(10, 258);
            this.xtrSearchData18.MaxLength = 256;
            this.xtrSearchData18.Name = StringTable.Get(1253106);
            this.xtrSearchData18.RelatedLabel = null;
            this.xtrSearchData18.SaveInField = StringTable.Get(1268426);
            this.xtrSearchData18.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData18.SearchCondition = "";
            this.xtrSearchData18.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData18.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData18.TabIndex = 61;
            this.xtrSearchData18.Text = StringTable.Get(3296);
            this.xtrSearchData18.TextEditorWidth = 257;
            this.xtrSearchData18.Value = "";
            this.xtrSearchData18.ValueEquation = "";
            this.xtrSearchData18.Word = StringTable.Get(331310);
            // 
            // xtrSearchData19
            // 
            this.xtrSearchData19.ClearOnNew = true;
            this.xtrSearchData19.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData19.DefaultValue = "";
            this.xtrSearchData19.Id = StringTable.Get(1268462);
            this.xtrSearchData19.IsNeeded = false;
            this.xtrSearchData19.IsUnique = false;
            this.xtrSearchData19.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData19.LabelText = StringTable.Get(331272);
            this.xtrSearchData19.LabelTip = "";
            this.xtrSearchData19.Location = new System.Drawing.Point(10, 233);
            this.xtrSearchData19.MaxLength = 256;
            this.xtrSearchData19.Name = StringTable.Get(1252968);
            this.xtrSearchData19.RelatedLabel = null;
            this.xtrSearchData19.SaveInField = StringTable.Get(1268538);
            this.xtrSearchData19.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData19.SearchCondition = "";
            this.xtrSearchData19.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData19.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData19.TabIndex = 59;
            this.xtrSearchData19.Text = StringTable.Get(3296);
            this.xtrSearchData19.TextEditorWidth = 253;
            this.xtrSearchData19.Value = "";
            this.xtrSearchData19.ValueEquation = "";
            this.xtrSearchData19.Word = StringTable.Get(331272);
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = StringTable.Get(1268574);
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData6.LabelText = StringTable.Get(1157364);
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(10, 58);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = StringTable.Get(1077848);
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = StringTable.Get(1162526);
            this.xtrSearchData6.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData6.TabIndex = 57;
            this.xtrSearchData6.Text = StringTable.Get(3296);
            this.xtrSearchData6.TextEditorWidth = 257;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = StringTable.Get(1157364);
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = StringTable.Get(1268650);
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData7.LabelText = StringTable.Get(331450);
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(10, 133);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = StringTable.Get(1108782);
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = StringTable.Get(1162198);
            this.xtrSearchData7.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData7.TabIndex = 55;
            this.xtrSearchData7.Text = StringTable.Get(3296);
            this.xtrSearchData7.TextEditorWidth = 245;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = StringTable.Get(331450);
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.ClearOnNew = true;
            this.xtrSearchData8.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = StringTable.Get(1268726);
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData8.LabelText = StringTable.Get(99978);
            this.xtrSearchData8.LabelTip = "";
            this.xtrSearchData8.Location = new System.Drawing.Point(10, 83);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = StringTable.Get(1104032);
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = StringTable.Get(1268802);
            this.xtrSearchData8.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData8.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData8.TabIndex = 49;
            this.xtrSearchData8.Text = StringTable.Get(3296);
            this.xtrSearchData8.TextEditorWidth = 257;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = StringTable.Get(99978);
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = StringTable.Get(1268838);
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData9.LabelText = StringTable.Get(331208);
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(10, 208);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = StringTable.Get(1115472);
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = StringTable.Get(1268914);
            this.xtrSearchData9.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData9.TabIndex = 50;
            this.xtrSearchData9.Text = StringTable.Get(3296);
            this.xtrSearchData9.TextEditorWidth = 257;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = StringTable.Get(331208);
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = true;
            this.xtrSearchData10.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = StringTable.Get(1268950);
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = StringTable.Get(107614);
            this.xtrSearchData10.LabelText = StringTable.Get(331546);
            this.xtrSearchData10.LabelTip = "";
            this.xtrSearchData10.Location = new System.Drawing.Point(10, 33);
            this.xtrSearchData10.MaxLength = 256;
            this.xtrSearchData10.Name = StringTable.Get(1162936);
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = StringTable.Get(1162314);
            this.xtrSearchData10.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData10.Size = new System.Drawing.Size(350, 21);
            this.xtrSearchData10.TabIndex = 51;
            this.xtrSearchData10.Text = StringTable.Get(3296);
            this.xtrSearchData10.TextEditorWidth = 257;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = StringTable.Get(331546);
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.PnlFields.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = ((System.Drawing.Image)(resources.GetObject("PnlFields.Image")));
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = StringTable.Get(1163898);
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(429, 26);
            this.PnlFields.TabIndex = 1;
            this.PnlFields.Text = StringTable.Get(104052);
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = StringTable.Get(104052);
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
            this.ChkFields.Name = StringTable.Get(395312);
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = StringTable.Get(104052);
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(427, 400);
            this.ChkFields.TabIndex = 35;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.ChkOptions1);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = ((System.Drawing.Image)(resources.GetObject("TbOptions1.Image")));
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = StringTable.Get(297096);
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(429, 26);
            this.TbOptions1.TabIndex = 2;
            this.TbOptions1.Text = StringTable.Get(1269026);
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = StringTable.Get(1269026);
            // 
            // ChkOptions1
            // 
            this.ChkOptions1.CheckBoxes = true;
            this.ChkOptions1.DefaultValue = new string[0];
            this.ChkOptions1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions1.LineAfter = -1;
            this.ChkOptions1.LineBefore = -1;
            this.ChkOptions1.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions1.Name = StringTable.Get(1269058);
            this.ChkOptions1.RightToLeftLayout = true;
            this.ChkOptions1.SaveInField = "";
            this.ChkOptions1.ShowItemToolTips = true;
            this.ChkOptions1.Size = new System.Drawing.Size(284, 377);
            this.ChkOptions1.TabIndex = 36;
            this.ChkOptions1.UseCompatibleStateImageBehavior = false;
            this.ChkOptions1.Value = "";
            this.ChkOptions1.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions1.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.ChkOptions2);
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
            this.TbOptions2.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = ((System.Drawing.Image)(resources.GetObject("TbOptions2.Image")));
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = StringTable.Get(240094);
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(429, 26);
            this.TbOptions2.TabIndex = 3;
            this.TbOptions2.Text = StringTable.Get(1269084);
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = StringTable.Get(1269084);
            // 
            // ChkOptions2
            // 
            this.ChkOptions2.CheckBoxes = true;
            this.ChkOptions2.DefaultValue = new string[0];
            this.ChkOptions2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions2.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions2.LineAfter = -1;
            this.ChkOptions2.LineBefore = -1;
            this.ChkOptions2.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions2.Name = StringTable.Get(1269114);
            this.ChkOptions2.RightToLeftLayout = true;
            this.ChkOptions2.SaveInField = "";
            this.ChkOptions2.ShowItemToolTips = true;
            this.ChkOptions2.Size = new System.Drawing.Size(284, 377);
            this.ChkOptions2.TabIndex = 36;
            this.ChkOptions2.UseCompatibleStateImageBehavior = false;
            this.ChkOptions2.Value = "";
            this.ChkOptions2.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions2.View = System.Windows.Forms.View.Details;
            // 
            // PnlSettings
            // 
            this.PnlSettings.AllowMinimize = true;
            this.PnlSettings.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlSettings.CaptionHeight = 26;
            this.PnlSettings.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlSettings.Controls.Add(this.ChkOptions);
            this.PnlSettings.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlSettings.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.PnlSettings.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlSettings.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlSettings.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlSettings.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.PnlSettings.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlSettings.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.PnlSettings.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlSettings.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlSettings.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlSettings.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlSettings.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlSettings.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlSettings.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.PnlSettings.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.PnlSettings.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlSettings.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("PnlSettings.Image")));
            this.PnlSettings.IsExpand = false;
            this.PnlSettings.Name = StringTable.Get(1156708);
            this.PnlSettings.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlSettings.Size = new System.Drawing.Size(429, 26);
            this.PnlSettings.TabIndex = 4;
            this.PnlSettings.Text = StringTable.Get(33220);
            this.PnlSettings.ToolTipTextCloseIcon = null;
            this.PnlSettings.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlSettings.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlSettings.Word = StringTable.Get(33220);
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
            this.ChkOptions.Name = StringTable.Get(235236);
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = StringTable.Get(104052);
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(427, 400);
            this.ChkOptions.TabIndex = 35;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.xtrAnderControlList1);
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
            this.xtrAnderControl1.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = StringTable.Get(235200);
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(429, 26);
            this.xtrAnderControl1.TabIndex = 7;
            this.xtrAnderControl1.Text = StringTable.Get(29526);
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = StringTable.Get(29526);
            // 
            // xtrAnderControlList1
            // 
            this.xtrAnderControlList1.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.xtrAnderControlList1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl2);
            this.xtrAnderControlList1.Controls.Add(this.xtrAnderControl3);
            this.xtrAnderControlList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtrAnderControlList1.GradientBackground = System.Drawing.Color.Empty;
            this.xtrAnderControlList1.Location = new System.Drawing.Point(0, 26);
            this.xtrAnderControlList1.Name = StringTable.Get(155444);
            this.xtrAnderControlList1.PanelColors = null;
            this.xtrAnderControlList1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControlList1.ShowExpandIcon = true;
            this.xtrAnderControlList1.Size = new System.Drawing.Size(286, 350);
            this.xtrAnderControlList1.TabIndex = 1;
            this.xtrAnderControlList1.Text = StringTable.Get(155444);
            // 
            // xtrAnderControl2
            // 
            this.xtrAnderControl2.AllowMinimize = true;
            this.xtrAnderControl2.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.CaptionHeight = 26;
            this.xtrAnderControl2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl2.Controls.Add(this.TvRB);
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
            this.xtrAnderControl2.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.Image = null;
            this.xtrAnderControl2.IsExpand = true;
            this.xtrAnderControl2.Name = StringTable.Get(1238260);
            this.xtrAnderControl2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl2.Size = new System.Drawing.Size(286, 324);
            this.xtrAnderControl2.TabIndex = 7;
            this.xtrAnderControl2.Text = StringTable.Get(1250470);
            this.xtrAnderControl2.ToolTipTextCloseIcon = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl2.Word = StringTable.Get(1250470);
            // 
            // TvRB
            // 
            this.TvRB.AfectRowSaveEvent = false;
            this.TvRB.AllowAddRows = true;
            this.TvRB.AllowDeleteRows = true;
            this.TvRB.AllowRemoveSeparateCol = true;
            this.TvRB.AllowUserToSortData = true;
            this.TvRB.AutoLoadData = true;
            this.TvRB.AutoRecalculate = true;
            this.TvRB.AutoSaveData = true;
            this.TvRB.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvRB.BackColorOddRows = System.Drawing.Color.White;
            this.TvRB.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.ThemedThin;
            this.TvRB.ClearOnNew = true;
            this.TvRB.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvRB.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvRB.CurrencyField = "";
            this.TvRB.CustomShowSource = "";
            this.TvRB.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvRB.EndEditByArrows = true;
            this.TvRB.Header.Height = 21;
            this.TvRB.IsNeeded = false;
            this.TvRB.Location = new System.Drawing.Point(1, 26);
            this.TvRB.MainField = StringTable.Get(106864);
            this.TvRB.MinRowsCount = 100;
            this.TvRB.Name = StringTable.Get(1250516);
            this.TvRB.NeedToSetChange = true;
            this.TvRB.ProcessEnter = false;
            this.TvRB.ProcessTab = false;
            this.TvRB.RecordGuideField = "";
            this.TvRB.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvRB.SaveinTable = StringTable.Get(1269140);
            this.TvRB.ShowControlsInAllCells = false;
            this.TvRB.ShowNumbers = true;
            this.TvRB.ShowUnifyWidthMenu = true;
            this.TvRB.Size = new System.Drawing.Size(284, 298);
            this.TvRB.TabIndex = 0;
            this.TvRB.UniqueRowKey = false;
            this.TvRB.UseProgramStyle = true;
            this.TvRB.WindowKey = "";
            this.TvRB.Word = "";
            // 
            // xtrAnderControl3
            // 
            this.xtrAnderControl3.AllowMinimize = true;
            this.xtrAnderControl3.CaptionFont = new System.Drawing.Font(StringTable.Get(44896), 9F, ((System.Drawing.FontStyle.Bold)), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl3.CaptionHeight = 26;
            this.xtrAnderControl3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl3.Controls.Add(this.Gps);
            this.xtrAnderControl3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.xtrAnderControl3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.xtrAnderControl3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.xtrAnderControl3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl3.Font = new System.Drawing.Font(StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.Image = null;
            this.xtrAnderControl3.IsExpand = false;
            this.xtrAnderControl3.Name = StringTable.Get(1237948);
            this.xtrAnderControl3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl3.Size = new System.Drawing.Size(286, 26);
            this.xtrAnderControl3.TabIndex = 8;
            this.xtrAnderControl3.Text = StringTable.Get(1186008);
            this.xtrAnderControl3.ToolTipTextCloseIcon = null;
            this.xtrAnderControl3.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl3.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl3.Word = StringTable.Get(1186008);
            // 
            // Gps
            // 
            this.Gps.AutoCheck = true;
            this.Gps.AutoFillData = true;
            this.Gps.CardGuide = StringTable.Get(1246);
            this.Gps.CheckBoxes = true;
            this.Gps.DefaultChecked = true;
            this.Gps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gps.FullAutoLoad = false;
            this.Gps.GrupBy = "";
            this.Gps.ImageIndex = 0;
            this.Gps.Location = new System.Drawing.Point(1, 26);
            this.Gps.MainField = StringTable.Get(106864);
            this.Gps.Name = StringTable.Get(1163018);
            this.Gps.OrderColumn = "";
            this.Gps.SaveCardField = "";
            this.Gps.SaveInTable = "";
            this.Gps.SaveMainField = "";
            this.Gps.SaveMainGroupField = "";
            this.Gps.SelectedImageIndex = 0;
            this.Gps.Size = new System.Drawing.Size(284, 298);
            this.Gps.SlaveCardGuide = "";
            this.Gps.SlaveMainField = "";
            this.Gps.SlaveSaveCardField = "";
            this.Gps.SlaveSaveInTable = "";
            this.Gps.SlaveSaveMainField = "";
            this.Gps.Slavetable = "";
            this.Gps.SlaveTextField1 = "";
            this.Gps.SlaveTextField2 = "";
            this.Gps.TabIndex = 0;
            this.Gps.TableName = StringTable.Get(206578);
            this.Gps.TextField1 = StringTable.Get(99558);
            this.Gps.TextField2 = StringTable.Get(177820);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = StringTable.Get(1269156);
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.xtrDataText1.LabelText = StringTable.Get(92694);
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(438, 39);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = StringTable.Get(100398);
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = StringTable.Get(251450);
            this.xtrDataText1.Size = new System.Drawing.Size(353, 21);
            this.xtrDataText1.TabIndex = 34;
            this.xtrDataText1.TextEditorWidth = 248;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = StringTable.Get(92694);
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = StringTable.Get(1269232);
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.xtrDataText2.LabelText = StringTable.Get(92716);
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(438, 73);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = StringTable.Get(100532);
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = StringTable.Get(256612);
            this.xtrDataText2.Size = new System.Drawing.Size(260, 21);
            this.xtrDataText2.TabIndex = 34;
            this.xtrDataText2.TextEditorWidth = 179;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = StringTable.Get(92716);
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = StringTable.Get(1269308);
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.LabelText = StringTable.Get(109904);
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(438, 103);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = StringTable.Get(395224);
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = StringTable.Get(1160766);
            this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(281, 21);
            this.SrhCurrency.TabIndex = 45;
            this.SrhCurrency.Text = StringTable.Get(3296);
            this.SrhCurrency.TextEditorWidth = 190;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = StringTable.Get(109904);
            // 
            // CmbType
            // 
            this.CmbType.CharsList = "";
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMember = ((string)(StringTable.Get(111078)));
            this.CmbType.DisplayMemberIsTerm = true;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = StringTable.Get(1269384);
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.CmbType.LabelText = StringTable.Get(111136);
            this.CmbType.Location = new System.Drawing.Point(438, 163);
            this.CmbType.Name = StringTable.Get(107856);
            this.CmbType.OrderField = StringTable.Get(23232);
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "PriceType";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(242, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = StringTable.Get(164774);
            this.CmbType.TabIndex = 46;
            this.CmbType.TextEditorWidth = 148;
            this.CmbType.ValueMember = StringTable.Get(23232);
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = StringTable.Get(111136);
            // 
            // CmbAcType
            // 
            this.CmbAcType.CharsList = "";
            this.CmbAcType.ClearOnNew = false;
            this.CmbAcType.DataValue = null;
            this.CmbAcType.DefaultValue = null;
            this.CmbAcType.DisplayMember = ((string)(StringTable.Get(111078)));
            this.CmbAcType.DisplayMemberIsTerm = true;
            this.CmbAcType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbAcType.DroppedDown = false;
            this.CmbAcType.Editable = false;
            this.CmbAcType.FormatInfo = null;
            this.CmbAcType.FormatString = "";
            this.CmbAcType.FormattingEnabled = false;
            this.CmbAcType.Id = StringTable.Get(1269460);
            this.CmbAcType.IsNeeded = false;
            this.CmbAcType.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.CmbAcType.LabelText = StringTable.Get(1193120);
            this.CmbAcType.Location = new System.Drawing.Point(438, 9);
            this.CmbAcType.Name = StringTable.Get(1269536);
            this.CmbAcType.OrderField = StringTable.Get(23232);
            this.CmbAcType.ReserveWord = "";
            this.CmbAcType.SaveInField = StringTable.Get(107874);
            this.CmbAcType.SearchCondition = "";
            this.CmbAcType.Size = new System.Drawing.Size(242, 21);
            this.CmbAcType.Sorted = false;
            this.CmbAcType.SourceStatement = "";
            this.CmbAcType.TabIndex = 46;
            this.CmbAcType.TextEditorWidth = 223;
            this.CmbAcType.ValueMember = StringTable.Get(23232);
            this.CmbAcType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbAcType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbAcType.Word = StringTable.Get(1193120);
            // 
            // CmbPrice2
            // 
            this.CmbPrice2.CharsList = "";
            this.CmbPrice2.ClearOnNew = false;
            this.CmbPrice2.DataValue = null;
            this.CmbPrice2.DefaultValue = null;
            this.CmbPrice2.DisplayMember = ((string)(StringTable.Get(111078)));
            this.CmbPrice2.DisplayMemberIsTerm = true;
            this.CmbPrice2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice2.DroppedDown = false;
            this.CmbPrice2.Editable = false;
            this.CmbPrice2.FormatInfo = null;
            this.CmbPrice2.FormatString = "";
            this.CmbPrice2.FormattingEnabled = false;
            this.CmbPrice2.Id = StringTable.Get(1269558);
            this.CmbPrice2.IsNeeded = false;
            this.CmbPrice2.LabelAreaWidthTemplate = StringTable.Get(233910);
            this.CmbPrice2.LabelText = StringTable.Get(1188970);
            this.CmbPrice2.Location = new System.Drawing.Point(752, 163);
            this.CmbPrice2.Name = StringTable.Get(1188948);
            this.CmbPrice2.OrderField = StringTable.Get(23232);
            this.CmbPrice2.ReserveWord = "";
            this.CmbPrice2.SaveInField = StringTable.Get(1156120);
            this.CmbPrice2.SearchCondition = "";
            this.CmbPrice2.Size = new System.Drawing.Size(230, 21);
            this.CmbPrice2.Sorted = false;
            this.CmbPrice2.SourceStatement = StringTable.Get(164774);
            this.CmbPrice2.TabIndex = 46;
            this.CmbPrice2.TextEditorWidth = 147;
            this.CmbPrice2.ValueMember = StringTable.Get(23232);
            this.CmbPrice2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPrice2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrice2.Word = StringTable.Get(1188970);
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = StringTable.Get(1269634);
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = StringTable.Get(233910);
            this.xtrSearchData11.LabelText = StringTable.Get(94198);
            this.xtrSearchData11.LabelTip = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(440, 295);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = StringTable.Get(1157214);
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = StringTable.Get(490);
            this.xtrSearchData11.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(270, 21);
            this.xtrSearchData11.TabIndex = 64;
            this.xtrSearchData11.Text = StringTable.Get(3296);
            this.xtrSearchData11.TextEditorWidth = 162;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = StringTable.Get(94198);
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = StringTable.Get(1269710);
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = StringTable.Get(233910);
            this.xtrSearchData12.LabelText = StringTable.Get(94152);
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(752, 263);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = StringTable.Get(1157104);
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = StringTable.Get(466);
            this.xtrSearchData12.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(270, 21);
            this.xtrSearchData12.TabIndex = 63;
            this.xtrSearchData12.Text = StringTable.Get(3296);
            this.xtrSearchData12.TextEditorWidth = 162;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = StringTable.Get(94152);
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = StringTable.Get(1269786);
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = StringTable.Get(233910);
            this.xtrSearchData13.LabelText = StringTable.Get(94106);
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(438, 263);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = StringTable.Get(1156962);
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = StringTable.Get(442);
            this.xtrSearchData13.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(270, 21);
            this.xtrSearchData13.TabIndex = 62;
            this.xtrSearchData13.Text = StringTable.Get(3296);
            this.xtrSearchData13.TextEditorWidth = 162;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = StringTable.Get(94106);
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = StringTable.Get(1269862);
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = StringTable.Get(233910);
            this.xtrSearchData14.LabelText = StringTable.Get(94060);
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(752, 232);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = StringTable.Get(1161878);
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = StringTable.Get(418);
            this.xtrSearchData14.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(270, 21);
            this.xtrSearchData14.TabIndex = 61;
            this.xtrSearchData14.Text = StringTable.Get(3296);
            this.xtrSearchData14.TextEditorWidth = 162;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = StringTable.Get(94060);
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = StringTable.Get(1269938);
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = StringTable.Get(233910);
            this.xtrSearchData15.LabelText = StringTable.Get(94014);
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(438, 232);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = StringTable.Get(1162020);
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = StringTable.Get(394);
            this.xtrSearchData15.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(270, 21);
            this.xtrSearchData15.TabIndex = 60;
            this.xtrSearchData15.Text = StringTable.Get(3296);
            this.xtrSearchData15.TextEditorWidth = 162;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = StringTable.Get(94014);
            // 
            // AcTv
            // 
            this.AcTv.AfectRowSaveEvent = false;
            this.AcTv.AllowAddRows = true;
            this.AcTv.AllowDeleteRows = true;
            this.AcTv.AllowRemoveSeparateCol = true;
            this.AcTv.AllowUserToSortData = true;
            this.AcTv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right));
            this.AcTv.AutoLoadData = true;
            this.AcTv.AutoRecalculate = true;
            this.AcTv.AutoSaveData = true;
            this.AcTv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.AcTv.BackColorOddRows = System.Drawing.Color.White;
            this.AcTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.ThemedThin;
            this.AcTv.ClearOnNew = true;
            this.AcTv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.AcTv.Color_HoverCell = System.Drawing.Color.Empty;
            this.AcTv.CurrencyField = "";
            this.AcTv.CustomShowSource = "";
            this.AcTv.DefaultAutoGroupRow.Height = 19;
            this.AcTv.DefaultRow.Height = 19;
            this.AcTv.DefaultRow.NormalCellHeight = 19;
            this.AcTv.EndEditByArrows = true;
            this.AcTv.Font = new System.Drawing.Font(StringTable.Get(44896), 8.5F);
            this.AcTv.Header.Height = 20;
            this.AcTv.IsNeeded = false;
            this.AcTv.Location = new System.Drawing.Point(440, 424);
            this.AcTv.MainField = StringTable.Get(106864);
            this.AcTv.MinRowsCount = 10;
            this.AcTv.Name = StringTable.Get(108428);
            this.AcTv.NeedToSetChange = true;
            this.AcTv.ProcessEnter = false;
            this.AcTv.ProcessTab = false;
            this.AcTv.RecordGuideField = "";
            this.AcTv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.AcTv.SaveinTable = StringTable.Get(649450);
            this.AcTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.AcTv.ShowControlsInAllCells = false;
            this.AcTv.ShowNumbers = true;
            this.AcTv.ShowUnifyWidthMenu = true;
            this.AcTv.Size = new System.Drawing.Size(580, 146);
            this.AcTv.SortByLevels = true;
            this.AcTv.TabIndex = 65;
            this.AcTv.UniqueRowKey = false;
            this.AcTv.UseProgramStyle = true;
            this.AcTv.WindowKey = "";
            this.AcTv.Word = "";
            // 
            // obdavoLabel11
            // 
            this.obdavoLabel11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel11.Id = StringTable.Get(1270014);
            this.obdavoLabel11.Location = new System.Drawing.Point(440, 404);
            this.obdavoLabel11.Name = StringTable.Get(197412);
            this.obdavoLabel11.Size = new System.Drawing.Size(584, 17);
            this.obdavoLabel11.TabIndex = 66;
            this.obdavoLabel11.Text = StringTable.Get(1270090);
            this.obdavoLabel11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel11.Word = StringTable.Get(1270090);
            // 
            // Btn
            // 
            this.Btn.Id = StringTable.Get(1270124);
            this.Btn.Location = new System.Drawing.Point(440, 373);
            this.Btn.MyCommand = FormCommand.None;
            this.Btn.Name = StringTable.Get(207732);
            this.Btn.PauseEvent = false;
            this.Btn.Size = new System.Drawing.Size(474, 23);
            this.Btn.TabIndex = 73;
            this.Btn.Text = StringTable.Get(349540);
            this.Btn.Visible = false;
            this.Btn.Word = StringTable.Get(349540);
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // CmbBarcodeType
            // 
            this.CmbBarcodeType.CharsList = "";
            this.CmbBarcodeType.ClearOnNew = false;
            this.CmbBarcodeType.DataValue = null;
            this.CmbBarcodeType.DefaultValue = null;
            this.CmbBarcodeType.DisplayMemberIsTerm = false;
            this.CmbBarcodeType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBarcodeType.DroppedDown = false;
            this.CmbBarcodeType.Editable = false;
            this.CmbBarcodeType.FormatInfo = null;
            this.CmbBarcodeType.FormatString = "";
            this.CmbBarcodeType.FormattingEnabled = false;
            this.CmbBarcodeType.Id = StringTable.Get(1270200);
            this.CmbBarcodeType.IsNeeded = false;
            this.CmbBarcodeType.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.CmbBarcodeType.LabelText = StringTable.Get(1095608);
            this.CmbBarcodeType.Location = new System.Drawing.Point(752, 328);
            this.CmbBarcodeType.Name = StringTable.Get(1095636);
            this.CmbBarcodeType.OrderField = StringTable.Get(23232);
            this.CmbBarcodeType.ReserveWord = "";
            this.CmbBarcodeType.SaveInField = StringTable.Get(1036062);
            this.CmbBarcodeType.SearchCondition = "";
            this.CmbBarcodeType.Size = new System.Drawing.Size(247, 21);
            this.CmbBarcodeType.Sorted = false;
            this.CmbBarcodeType.SourceStatement = "";
            this.CmbBarcodeType.TabIndex = 74;
            this.CmbBarcodeType.TextEditorWidth = 159;
            this.CmbBarcodeType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbBarcodeType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBarcodeType.Word = StringTable.Get(1095608);
            // 
            // SrhPrnt
            // 
            this.SrhPrnt.ClearOnNew = true;
            this.SrhPrnt.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPrnt.DefaultValue = "";
            this.SrhPrnt.Enabled = false;
            this.SrhPrnt.Id = StringTable.Get(1270276);
            this.SrhPrnt.IsNeeded = false;
            this.SrhPrnt.IsUnique = false;
            this.SrhPrnt.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.SrhPrnt.LabelText = StringTable.Get(1132498);
            this.SrhPrnt.LabelTip = "";
            this.SrhPrnt.Location = new System.Drawing.Point(438, 132);
            this.SrhPrnt.MaxLength = 256;
            this.SrhPrnt.Name = StringTable.Get(1131996);
            this.SrhPrnt.RelatedLabel = null;
            this.SrhPrnt.SaveInField = StringTable.Get(1127430);
            this.SrhPrnt.SearchAutoType = Dalratra.Classes.ICardType.Templates;
            this.SrhPrnt.SearchCondition = "";
            this.SrhPrnt.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPrnt.Size = new System.Drawing.Size(337, 21);
            this.SrhPrnt.TabIndex = 75;
            this.SrhPrnt.Text = StringTable.Get(3296);
            this.SrhPrnt.TextEditorWidth = 331;
            this.SrhPrnt.Value = "";
            this.SrhPrnt.ValueEquation = "";
            this.SrhPrnt.Word = StringTable.Get(1132498);
            // 
            // CmbTaxMethod
            // 
            this.CmbTaxMethod.CharsList = "";
            this.CmbTaxMethod.ClearOnNew = false;
            this.CmbTaxMethod.DataValue = null;
            this.CmbTaxMethod.DefaultValue = null;
            this.CmbTaxMethod.DisplayMemberIsTerm = false;
            this.CmbTaxMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTaxMethod.DroppedDown = false;
            this.CmbTaxMethod.Editable = false;
            this.CmbTaxMethod.FormatInfo = null;
            this.CmbTaxMethod.FormatString = "";
            this.CmbTaxMethod.FormattingEnabled = false;
            this.CmbTaxMethod.Id = StringTable.Get(1270352);
            this.CmbTaxMethod.IsNeeded = false;
            this.CmbTaxMethod.LabelAreaWidthTemplate = StringTable.Get(105584);
            this.CmbTaxMethod.LabelText = StringTable.Get(570870);
            this.CmbTaxMethod.Location = new System.Drawing.Point(440, 328);
            this.CmbTaxMethod.Name = StringTable.Get(1247774);
            this.CmbTaxMethod.OrderField = StringTable.Get(23232);
            this.CmbTaxMethod.ReserveWord = "";
            this.CmbTaxMethod.SaveInField = StringTable.Get(8386);
            this.CmbTaxMethod.SearchCondition = "";
            this.CmbTaxMethod.Size = new System.Drawing.Size(240, 21);
            this.CmbTaxMethod.Sorted = false;
            this.CmbTaxMethod.SourceStatement = "";
            this.CmbTaxMethod.TabIndex = 76;
            this.CmbTaxMethod.TextEditorWidth = 158;
            this.CmbTaxMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbTaxMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbTaxMethod.Word = StringTable.Get(570870);
            // 
            // CmbUPrice2
            // 
            this.CmbUPrice2.CharsList = "";
            this.CmbUPrice2.ClearOnNew = false;
            this.CmbUPrice2.DataValue = null;
            this.CmbUPrice2.DefaultValue = null;
            this.CmbUPrice2.DisplayMember = ((string)(StringTable.Get(111078)));
            this.CmbUPrice2.DisplayMemberIsTerm = true;
            this.CmbUPrice2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUPrice2.DroppedDown = false;
            this.CmbUPrice2.Editable = false;
            this.CmbUPrice2.FormatInfo = null;
            this.CmbUPrice2.FormatString = "";
            this.CmbUPrice2.FormattingEnabled = false;
            this.CmbUPrice2.Id = StringTable.Get(1270428);
            this.CmbUPrice2.IsNeeded = false;
            this.CmbUPrice2.LabelAreaWidthTemplate = StringTable.Get(292490);
            this.CmbUPrice2.LabelText = StringTable.Get(1265002);
            this.CmbUPrice2.Location = new System.Drawing.Point(438, 194);
            this.CmbUPrice2.Name = StringTable.Get(1270504);
            this.CmbUPrice2.OrderField = StringTable.Get(23232);
            this.CmbUPrice2.ReserveWord = "";
            this.CmbUPrice2.SaveInField = StringTable.Get(234288);
            this.CmbUPrice2.SearchCondition = "";
            this.CmbUPrice2.Size = new System.Drawing.Size(242, 21);
            this.CmbUPrice2.Sorted = false;
            this.CmbUPrice2.SourceStatement = StringTable.Get(164774);
            this.CmbUPrice2.TabIndex = 46;
            this.CmbUPrice2.TextEditorWidth = 148;
            this.CmbUPrice2.ValueMember = StringTable.Get(23232);
            this.CmbUPrice2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbUPrice2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbUPrice2.Word = StringTable.Get(1265002);
            // 
            // TransfersAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1034, 611);
            this.Controls.Add(this.CmbTaxMethod);
            this.Controls.Add(this.SrhPrnt);
            this.Controls.Add(this.CmbBarcodeType);
            this.Controls.Add(this.Btn);
            this.Controls.Add(this.obdavoLabel11);
            this.Controls.Add(this.AcTv);
            this.Controls.Add(this.xtrSearchData11);
            this.Controls.Add(this.xtrSearchData12);
            this.Controls.Add(this.xtrSearchData13);
            this.Controls.Add(this.xtrSearchData14);
            this.Controls.Add(this.xtrSearchData15);
            this.Controls.Add(this.CmbAcType);
            this.Controls.Add(this.CmbUPrice2);
            this.Controls.Add(this.CmbPrice2);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TabMain);
            this.Name = StringTable.Get(62572);
            this.SaveInTable = StringTable.Get(1132738);
            this.Text = StringTable.Get(62650);
            this.Word = StringTable.Get(62650);
            this.DataUpdateSuccessfully += new System.EventHandler(this.TransfersAdministration_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.TransfersAdministration_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.TransfersAdministration_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.TransfersAdministration_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.TransfersAdministration_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.TransfersAdministration_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.TransfersAdministration_FormClosed);
            this.Shown += new System.EventHandler(this.TransfersAdministration_Shown);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.CmbPrice2, 0);
            this.Controls.SetChildIndex(this.CmbUPrice2, 0);
            this.Controls.SetChildIndex(this.CmbAcType, 0);
            this.Controls.SetChildIndex(this.xtrSearchData15, 0);
            this.Controls.SetChildIndex(this.xtrSearchData14, 0);
            this.Controls.SetChildIndex(this.xtrSearchData13, 0);
            this.Controls.SetChildIndex(this.xtrSearchData12, 0);
            this.Controls.SetChildIndex(this.xtrSearchData11, 0);
            this.Controls.SetChildIndex(this.AcTv, 0);
            this.Controls.SetChildIndex(this.obdavoLabel11, 0);
            this.Controls.SetChildIndex(this.Btn, 0);
            this.Controls.SetChildIndex(this.CmbBarcodeType, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.SrhPrnt, 0);
            this.Controls.SetChildIndex(this.CmbTaxMethod, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.GrCntuInv.ResumeLayout(false);
            this.GrCntuInv.PerformLayout();
            this.TbConsts2.ResumeLayout(false);
            this.TbConsts2.PerformLayout();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.PnlFields.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions2.ResumeLayout(false);
            this.PnlSettings.ResumeLayout(false);
            this.xtrAnderControl1.ResumeLayout(false);
            this.xtrAnderControlList1.ResumeLayout(false);
            this.xtrAnderControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvRB)).EndInit();
            this.xtrAnderControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AcTv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
