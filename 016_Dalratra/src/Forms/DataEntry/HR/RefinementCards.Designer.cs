using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.HR
{
    partial class RefinementCards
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

        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.SrhContract = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrContractDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvContractDetails = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrReceivables = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvReceivables = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrHistoryDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvDisExtr = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator3 = new Elegant.Ui.Separator();
            this.obdavoToggleButton4 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrRefinemenDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhRfnCat2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhRfnCat1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxDetails = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.separator4 = new Elegant.Ui.Separator();
            this.obdavoToggleButton5 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrExecutions = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvExecutions = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator6 = new Elegant.Ui.Separator();
            this.obdavoToggleButton6 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrPaymentDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.GrPaymentBond = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataDate2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhCurrencyGuide02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccountGuide02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxTextValue02 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.ChkIsPaid = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator7 = new Elegant.Ui.Separator();
            this.NmbTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbBalance = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.eDDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxDescription = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.eDBegin = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.ChkLayoff = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.BtRefresh = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrContractDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvContractDetails)).BeginInit();
            this.GrReceivables.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvReceivables)).BeginInit();
            this.GrHistoryDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvDisExtr)).BeginInit();
            this.GrRefinemenDetails.SuspendLayout();
            this.GrExecutions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExecutions)).BeginInit();
            this.GrPaymentDetails.SuspendLayout();
            this.GrPaymentBond.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(703, 519);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(609, 519);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(515, 519);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(421, 519);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(327, 519);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(76, 517);
            this.BtnPrint.Visible = true;
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelText = "";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "";
            this.xtrDataNumber1.Size = new System.Drawing.Size(217, 21);
            this.xtrDataNumber1.TabIndex = 7;
            this.xtrDataNumber1.TextEditorWidth = 142;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.LabelText = "";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 38);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AllAgents;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(305, 21);
            this.SrhAgent.TabIndex = 8;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 230;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            this.SrhAgent.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "";
            this.securityComboBox1.LabelText = "";
            this.securityComboBox1.Location = new System.Drawing.Point(251, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(199, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 56;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 111;
            // 
            // SrhContract
            // 
            this.SrhContract.ClearOnNew = true;
            this.SrhContract.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContract.DefaultValue = "";
            this.SrhContract.Id = "";
            this.SrhContract.IsNeeded = false;
            this.SrhContract.IsUnique = false;
            this.SrhContract.LabelAreaWidthTemplate = "";
            this.SrhContract.LabelText = "";
            this.SrhContract.LabelTip = "";
            this.SrhContract.Location = new System.Drawing.Point(381, 38);
            this.SrhContract.MaxLength = 256;
            this.SrhContract.Name = "SrhContract";
            this.SrhContract.RelatedLabel = null;
            this.SrhContract.SaveInField = "RefinementCard";
            this.SrhContract.SearchAutoType = ICardType.HRContracts;
            this.SrhContract.SearchCondition = "";
            this.SrhContract.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhContract.Size = new System.Drawing.Size(305, 21);
            this.SrhContract.TabIndex = 81;
            this.SrhContract.Text = "";
            this.SrhContract.TextEditorWidth = 230;
            this.SrhContract.Value = "";
            this.SrhContract.ValueEquation = "";
            this.SrhContract.Word = "";
            this.SrhContract.ValueChanged += new System.EventHandler(this.SrhProcessType_ValueChanged);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton4);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton5);
            this.obdavoNavigationBar1.Controls.Add(this.separator6);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton6);
            this.obdavoNavigationBar1.Controls.Add(this.separator7);
            this.obdavoNavigationBar1.Id = "";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 152);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 307);
            this.obdavoNavigationBar1.TabIndex = 82;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrContractDetails;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "";
            // 
            // GrContractDetails
            // 
            this.GrContractDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrContractDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrContractDetails.Controls.Add(this.TvContractDetails);
            this.GrContractDetails.Location = new System.Drawing.Point(131, 149);
            this.GrContractDetails.Name = "GrContractDetails";
            this.GrContractDetails.RelatedControl = this.obdavoToggleButton2;
            this.GrContractDetails.ReplasmentLabel = "";
            this.GrContractDetails.Size = new System.Drawing.Size(658, 297);
            this.GrContractDetails.TabIndex = 83;
            this.GrContractDetails.TabStop = false;
            this.GrContractDetails.Text = "";
            this.GrContractDetails.Word = "";
            // 
            // TvContractDetails
            // 
            this.TvContractDetails.AfectRowSaveEvent = false;
            this.TvContractDetails.AllowAddRows = true;
            this.TvContractDetails.AllowDeleteRows = true;
            this.TvContractDetails.AllowRemoveSeparateCol = true;
            this.TvContractDetails.AllowUserToSortData = true;
            this.TvContractDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvContractDetails.AutoLoadData = true;
            this.TvContractDetails.AutoRecalculate = true;
            this.TvContractDetails.AutoSaveData = true;
            this.TvContractDetails.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvContractDetails.BackColorOddRows = System.Drawing.Color.White;
            this.TvContractDetails.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Simple;
            this.TvContractDetails.ClearOnNew = true;
            this.TvContractDetails.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvContractDetails.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvContractDetails.CurrencyField = "";
            this.TvContractDetails.CustomShowSource = "";
            this.TvContractDetails.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvContractDetails.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvContractDetails.EndEditByArrows = true;
            this.TvContractDetails.Header.Height = 20;
            this.TvContractDetails.IsNeeded = false;
            this.TvContractDetails.Location = new System.Drawing.Point(6, 20);
            this.TvContractDetails.MainField = "";
            this.TvContractDetails.MinRowsCount = 100;
            this.TvContractDetails.Name = "TvContractDetails";
            this.TvContractDetails.NeedToSetChange = true;
            this.TvContractDetails.ProcessEnter = false;
            this.TvContractDetails.ProcessTab = false;
            this.TvContractDetails.ReadOnly = true;
            this.TvContractDetails.RecordGuideField = "";
            this.TvContractDetails.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvContractDetails.SaveinTable = "";
            this.TvContractDetails.ShowControlsInAllCells = false;
            this.TvContractDetails.ShowNumbers = true;
            this.TvContractDetails.ShowUnifyWidthMenu = true;
            this.TvContractDetails.Size = new System.Drawing.Size(646, 271);
            this.TvContractDetails.TabIndex = 1;
            this.TvContractDetails.UniqueRowKey = false;
            this.TvContractDetails.UseProgramStyle = true;
            this.TvContractDetails.WindowKey = "";
            this.TvContractDetails.Word = "";
            // 
            // separator2
            // 
            this.separator2.Id = "";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrReceivables;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "";
            // 
            // GrReceivables
            // 
            this.GrReceivables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrReceivables.BackColor = System.Drawing.Color.Transparent;
            this.GrReceivables.Controls.Add(this.TvReceivables);
            this.GrReceivables.Location = new System.Drawing.Point(131, 149);
            this.GrReceivables.Name = "GrReceivables";
            this.GrReceivables.RelatedControl = this.obdavoToggleButton1;
            this.GrReceivables.ReplasmentLabel = "";
            this.GrReceivables.Size = new System.Drawing.Size(658, 297);
            this.GrReceivables.TabIndex = 86;
            this.GrReceivables.TabStop = false;
            this.GrReceivables.Text = "";
            this.GrReceivables.Visible = false;
            this.GrReceivables.Word = "";
            // 
            // TvReceivables
            // 
            this.TvReceivables.AfectRowSaveEvent = false;
            this.TvReceivables.AllowAddRows = true;
            this.TvReceivables.AllowDeleteRows = true;
            this.TvReceivables.AllowRemoveSeparateCol = true;
            this.TvReceivables.AllowUserToSortData = true;
            this.TvReceivables.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvReceivables.AutoLoadData = true;
            this.TvReceivables.AutoRecalculate = true;
            this.TvReceivables.AutoSaveData = true;
            this.TvReceivables.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvReceivables.BackColorOddRows = System.Drawing.Color.White;
            this.TvReceivables.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Simple;
            this.TvReceivables.ClearOnNew = true;
            this.TvReceivables.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvReceivables.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvReceivables.CurrencyField = "";
            this.TvReceivables.CustomShowSource = "";
            this.TvReceivables.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvReceivables.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvReceivables.EndEditByArrows = true;
            this.TvReceivables.Header.Height = 20;
            this.TvReceivables.IsNeeded = false;
            this.TvReceivables.Location = new System.Drawing.Point(6, 20);
            this.TvReceivables.MainField = "";
            this.TvReceivables.MinRowsCount = 100;
            this.TvReceivables.Name = "TvReceivables";
            this.TvReceivables.NeedToSetChange = true;
            this.TvReceivables.ProcessEnter = false;
            this.TvReceivables.ProcessTab = false;
            this.TvReceivables.ReadOnly = true;
            this.TvReceivables.RecordGuideField = "";
            this.TvReceivables.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvReceivables.SaveinTable = "";
            this.TvReceivables.ShowControlsInAllCells = false;
            this.TvReceivables.ShowNumbers = true;
            this.TvReceivables.ShowUnifyWidthMenu = true;
            this.TvReceivables.Size = new System.Drawing.Size(646, 271);
            this.TvReceivables.TabIndex = 0;
            this.TvReceivables.UniqueRowKey = false;
            this.TvReceivables.UseProgramStyle = true;
            this.TvReceivables.WindowKey = "";
            this.TvReceivables.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "";
            this.separator1.Location = new System.Drawing.Point(2, 76);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "";
            this.obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton3.MyGroupBox = this.GrHistoryDetails;
            this.obdavoToggleButton3.Name = "obdavoToggleButton3";
            this.obdavoToggleButton3.RadioGroupName = "";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.TabIndex = 11;
            this.obdavoToggleButton3.Text = "";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "";
            // 
            // GrHistoryDetails
            // 
            this.GrHistoryDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrHistoryDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrHistoryDetails.Controls.Add(this.TvDisExtr);
            this.GrHistoryDetails.Location = new System.Drawing.Point(131, 149);
            this.GrHistoryDetails.Name = "GrHistoryDetails";
            this.GrHistoryDetails.RelatedControl = this.obdavoToggleButton3;
            this.GrHistoryDetails.ReplasmentLabel = "";
            this.GrHistoryDetails.Size = new System.Drawing.Size(658, 297);
            this.GrHistoryDetails.TabIndex = 85;
            this.GrHistoryDetails.TabStop = false;
            this.GrHistoryDetails.Text = "";
            this.GrHistoryDetails.Visible = false;
            this.GrHistoryDetails.Word = "";
            // 
            // TvDisExtr
            // 
            this.TvDisExtr.AfectRowSaveEvent = false;
            this.TvDisExtr.AllowAddRows = true;
            this.TvDisExtr.AllowDeleteRows = true;
            this.TvDisExtr.AllowRemoveSeparateCol = true;
            this.TvDisExtr.AllowUserToSortData = true;
            this.TvDisExtr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvDisExtr.AutoLoadData = true;
            this.TvDisExtr.AutoRecalculate = true;
            this.TvDisExtr.AutoSaveData = true;
            this.TvDisExtr.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvDisExtr.BackColorOddRows = System.Drawing.Color.White;
            this.TvDisExtr.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Simple;
            this.TvDisExtr.ClearOnNew = true;
            this.TvDisExtr.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvDisExtr.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvDisExtr.CurrencyField = "";
            this.TvDisExtr.CustomShowSource = "";
            this.TvDisExtr.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvDisExtr.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvDisExtr.EndEditByArrows = true;
            this.TvDisExtr.Header.Height = 20;
            this.TvDisExtr.IsNeeded = false;
            this.TvDisExtr.Location = new System.Drawing.Point(6, 20);
            this.TvDisExtr.MainField = "";
            this.TvDisExtr.MinRowsCount = 100;
            this.TvDisExtr.Name = "TvDisExtr";
            this.TvDisExtr.NeedToSetChange = true;
            this.TvDisExtr.ProcessEnter = false;
            this.TvDisExtr.ProcessTab = false;
            this.TvDisExtr.RecordGuideField = "";
            this.TvDisExtr.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvDisExtr.SaveinTable = "";
            this.TvDisExtr.ShowControlsInAllCells = false;
            this.TvDisExtr.ShowNumbers = true;
            this.TvDisExtr.ShowUnifyWidthMenu = true;
            this.TvDisExtr.Size = new System.Drawing.Size(646, 269);
            this.TvDisExtr.TabIndex = 1;
            this.TvDisExtr.UniqueRowKey = false;
            this.TvDisExtr.UseProgramStyle = true;
            this.TvDisExtr.WindowKey = "";
            this.TvDisExtr.Word = "";
            this.TvDisExtr.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.TvDisExtr_AfterCellValueChanged);
            // 
            // separator3
            // 
            this.separator3.Id = "";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 12;
            // 
            // obdavoToggleButton4
            // 
            this.obdavoToggleButton4.Id = "";
            this.obdavoToggleButton4.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton4.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton4.MyGroupBox = this.GrRefinemenDetails;
            this.obdavoToggleButton4.Name = "obdavoToggleButton4";
            this.obdavoToggleButton4.RadioGroupName = "";
            this.obdavoToggleButton4.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton4.TabIndex = 13;
            this.obdavoToggleButton4.Text = "";
            this.obdavoToggleButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton4.Word = "";
            // 
            // GrRefinemenDetails
            // 
            this.GrRefinemenDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrRefinemenDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrRefinemenDetails.Controls.Add(this.SrhRfnCat2);
            this.GrRefinemenDetails.Controls.Add(this.SrhRfnCat1);
            this.GrRefinemenDetails.Controls.Add(this.TxDetails);
            this.GrRefinemenDetails.Location = new System.Drawing.Point(131, 149);
            this.GrRefinemenDetails.Name = "GrRefinemenDetails";
            this.GrRefinemenDetails.RelatedControl = this.obdavoToggleButton4;
            this.GrRefinemenDetails.ReplasmentLabel = "";
            this.GrRefinemenDetails.Size = new System.Drawing.Size(658, 297);
            this.GrRefinemenDetails.TabIndex = 84;
            this.GrRefinemenDetails.TabStop = false;
            this.GrRefinemenDetails.Text = "";
            this.GrRefinemenDetails.Visible = false;
            this.GrRefinemenDetails.Word = "";
            // 
            // SrhRfnCat2
            // 
            this.SrhRfnCat2.ClearOnNew = true;
            this.SrhRfnCat2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhRfnCat2.DefaultValue = "";
            this.SrhRfnCat2.Id = "";
            this.SrhRfnCat2.IsNeeded = false;
            this.SrhRfnCat2.IsUnique = false;
            this.SrhRfnCat2.LabelAreaWidthTemplate = "";
            this.SrhRfnCat2.LabelText = "";
            this.SrhRfnCat2.LabelTip = "";
            this.SrhRfnCat2.Location = new System.Drawing.Point(12, 271);
            this.SrhRfnCat2.MaxLength = 256;
            this.SrhRfnCat2.Name = "SrhRfnCat2";
            this.SrhRfnCat2.RelatedLabel = null;
            this.SrhRfnCat2.SaveInField = "";
            this.SrhRfnCat2.SearchAutoType = ICardType.Category;
            this.SrhRfnCat2.SearchCondition = "";
            this.SrhRfnCat2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhRfnCat2.Size = new System.Drawing.Size(346, 21);
            this.SrhRfnCat2.TabIndex = 9;
            this.SrhRfnCat2.Text = "";
            this.SrhRfnCat2.TextEditorWidth = 225;
            this.SrhRfnCat2.Value = "";
            this.SrhRfnCat2.ValueEquation = "";
            this.SrhRfnCat2.Word = "";
            // 
            // SrhRfnCat1
            // 
            this.SrhRfnCat1.ClearOnNew = true;
            this.SrhRfnCat1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhRfnCat1.DefaultValue = "";
            this.SrhRfnCat1.Id = "";
            this.SrhRfnCat1.IsNeeded = false;
            this.SrhRfnCat1.IsUnique = false;
            this.SrhRfnCat1.LabelAreaWidthTemplate = "";
            this.SrhRfnCat1.LabelText = "";
            this.SrhRfnCat1.LabelTip = "";
            this.SrhRfnCat1.Location = new System.Drawing.Point(12, 242);
            this.SrhRfnCat1.MaxLength = 256;
            this.SrhRfnCat1.Name = "SrhRfnCat1";
            this.SrhRfnCat1.RelatedLabel = null;
            this.SrhRfnCat1.SaveInField = "002";
            this.SrhRfnCat1.SearchAutoType = ICardType.Category;
            this.SrhRfnCat1.SearchCondition = "";
            this.SrhRfnCat1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhRfnCat1.Size = new System.Drawing.Size(346, 21);
            this.SrhRfnCat1.TabIndex = 9;
            this.SrhRfnCat1.Text = "";
            this.SrhRfnCat1.TextEditorWidth = 225;
            this.SrhRfnCat1.Value = "";
            this.SrhRfnCat1.ValueEquation = "";
            this.SrhRfnCat1.Word = "";
            // 
            // TxDetails
            // 
            this.TxDetails.ActivateAltAction = false;
            this.TxDetails.CharsList = "";
            this.TxDetails.ClearOnNew = true;
            this.TxDetails.Id = "";
            this.TxDetails.IsNeeded = false;
            this.TxDetails.IsUnique = false;
            this.TxDetails.LabelAreaWidthTemplate = "";
            this.TxDetails.LabelTip = "";
            this.TxDetails.Location = new System.Drawing.Point(12, 20);
            this.TxDetails.MaxLength = 256;
            this.TxDetails.Multiline = true;
            this.TxDetails.Name = "TxDetails";
            this.TxDetails.RelatedLabel = null;
            this.TxDetails.ReserveWord = "";
            this.TxDetails.SaveInField = "Description";
            this.TxDetails.Size = new System.Drawing.Size(635, 213);
            this.TxDetails.TabIndex = 0;
            this.TxDetails.TextEditorWidth = 629;
            this.TxDetails.ValueEquation = "";
            this.TxDetails.Word = "";
            // 
            // separator4
            // 
            this.separator4.Id = "";
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 14;
            // 
            // obdavoToggleButton5
            // 
            this.obdavoToggleButton5.Id = "";
            this.obdavoToggleButton5.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton5.Location = new System.Drawing.Point(2, 157);
            this.obdavoToggleButton5.MyGroupBox = this.GrExecutions;
            this.obdavoToggleButton5.Name = "obdavoToggleButton5";
            this.obdavoToggleButton5.RadioGroupName = "";
            this.obdavoToggleButton5.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton5.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton5.TabIndex = 15;
            this.obdavoToggleButton5.Text = "RefinementCard";
            this.obdavoToggleButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton5.Word = "RefinementCard";
            // 
            // GrExecutions
            // 
            this.GrExecutions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrExecutions.BackColor = System.Drawing.Color.Transparent;
            this.GrExecutions.Controls.Add(this.TvExecutions);
            this.GrExecutions.Location = new System.Drawing.Point(131, 149);
            this.GrExecutions.Name = "GrExecutions";
            this.GrExecutions.RelatedControl = this.obdavoToggleButton5;
            this.GrExecutions.ReplasmentLabel = "";
            this.GrExecutions.Size = new System.Drawing.Size(658, 297);
            this.GrExecutions.TabIndex = 92;
            this.GrExecutions.TabStop = false;
            this.GrExecutions.Text = "RefinementCard";
            this.GrExecutions.Visible = false;
            this.GrExecutions.Word = "RefinementCard";
            // 
            // TvExecutions
            // 
            this.TvExecutions.AfectRowSaveEvent = false;
            this.TvExecutions.AllowAddRows = true;
            this.TvExecutions.AllowDeleteRows = true;
            this.TvExecutions.AllowRemoveSeparateCol = true;
            this.TvExecutions.AllowUserToSortData = true;
            this.TvExecutions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvExecutions.AutoLoadData = true;
            this.TvExecutions.AutoRecalculate = true;
            this.TvExecutions.AutoSaveData = true;
            this.TvExecutions.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvExecutions.BackColorOddRows = System.Drawing.Color.White;
            this.TvExecutions.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Simple;
            this.TvExecutions.ClearOnNew = true;
            this.TvExecutions.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvExecutions.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvExecutions.CurrencyField = "";
            this.TvExecutions.CustomShowSource = "";
            this.TvExecutions.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvExecutions.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvExecutions.EndEditByArrows = true;
            this.TvExecutions.Header.Height = 20;
            this.TvExecutions.IsNeeded = false;
            this.TvExecutions.Location = new System.Drawing.Point(6, 20);
            this.TvExecutions.MainField = "";
            this.TvExecutions.MinRowsCount = 100;
            this.TvExecutions.Name = "TvExecutions";
            this.TvExecutions.NeedToSetChange = true;
            this.TvExecutions.ProcessEnter = false;
            this.TvExecutions.ProcessTab = false;
            this.TvExecutions.ReadOnly = true;
            this.TvExecutions.RecordGuideField = "";
            this.TvExecutions.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvExecutions.SaveinTable = "";
            this.TvExecutions.ShowControlsInAllCells = false;
            this.TvExecutions.ShowNumbers = true;
            this.TvExecutions.ShowUnifyWidthMenu = true;
            this.TvExecutions.Size = new System.Drawing.Size(646, 271);
            this.TvExecutions.TabIndex = 0;
            this.TvExecutions.UniqueRowKey = false;
            this.TvExecutions.UseProgramStyle = true;
            this.TvExecutions.WindowKey = "";
            this.TvExecutions.Word = "";
            // 
            // separator6
            // 
            this.separator6.Id = "";
            this.separator6.Location = new System.Drawing.Point(2, 187);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 16;
            // 
            // obdavoToggleButton6
            // 
            this.obdavoToggleButton6.Id = "";
            this.obdavoToggleButton6.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton6.Location = new System.Drawing.Point(2, 194);
            this.obdavoToggleButton6.MyGroupBox = this.GrPaymentDetails;
            this.obdavoToggleButton6.Name = "obdavoToggleButton6";
            this.obdavoToggleButton6.RadioGroupName = "";
            this.obdavoToggleButton6.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton6.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton6.TabIndex = 17;
            this.obdavoToggleButton6.Text = "";
            this.obdavoToggleButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton6.Word = "";
            // 
            // GrPaymentDetails
            // 
            this.GrPaymentDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPaymentDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrPaymentDetails.Controls.Add(this.GrPaymentBond);
            this.GrPaymentDetails.Controls.Add(this.ChkIsPaid);
            this.GrPaymentDetails.Location = new System.Drawing.Point(131, 149);
            this.GrPaymentDetails.Name = "GrPaymentDetails";
            this.GrPaymentDetails.RelatedControl = this.obdavoToggleButton6;
            this.GrPaymentDetails.ReplasmentLabel = "";
            this.GrPaymentDetails.Size = new System.Drawing.Size(658, 297);
            this.GrPaymentDetails.TabIndex = 93;
            this.GrPaymentDetails.TabStop = false;
            this.GrPaymentDetails.Text = "";
            this.GrPaymentDetails.Visible = false;
            this.GrPaymentDetails.Word = "";
            // 
            // GrPaymentBond
            // 
            this.GrPaymentBond.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPaymentBond.BackColor = System.Drawing.Color.Transparent;
            this.GrPaymentBond.Controls.Add(this.xtrDataDate2);
            this.GrPaymentBond.Controls.Add(this.SrhCurrencyGuide02);
            this.GrPaymentBond.Controls.Add(this.SrhAccountGuide02);
            this.GrPaymentBond.Controls.Add(this.NmbRateValue);
            this.GrPaymentBond.Controls.Add(this.NmbRate);
            this.GrPaymentBond.Controls.Add(this.TxTextValue02);
            this.GrPaymentBond.Controls.Add(this.NmbValue);
            this.GrPaymentBond.Enabled = false;
            this.GrPaymentBond.Location = new System.Drawing.Point(12, 41);
            this.GrPaymentBond.Name = "GrPaymentBond";
            this.GrPaymentBond.RelatedControl = null;
            this.GrPaymentBond.ReplasmentLabel = "";
            this.GrPaymentBond.Size = new System.Drawing.Size(635, 201);
            this.GrPaymentBond.TabIndex = 94;
            this.GrPaymentBond.TabStop = false;
            this.GrPaymentBond.Word = "";
            // 
            // xtrDataDate2
            // 
            this.xtrDataDate2.AllowNullValues = false;
            this.xtrDataDate2.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate2.DateType = IDateType.Miladi;
            this.xtrDataDate2.DateValue = 45613D;
            this.xtrDataDate2.DefaultValue = new System.DateTime(0L);
            this.xtrDataDate2.Id = "";
            this.xtrDataDate2.LabelAreaWidthTemplate = "";
            this.xtrDataDate2.LabelText = "";
            this.xtrDataDate2.Location = new System.Drawing.Point(307, 21);
            this.xtrDataDate2.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate2.Name = "xtrDataDate2";
            this.xtrDataDate2.OnlyDate = false;
            this.xtrDataDate2.RelatedTimeControl = null;
            this.xtrDataDate2.SaveInField = "";
            this.xtrDataDate2.Size = new System.Drawing.Size(250, 21);
            this.xtrDataDate2.TabIndex = 87;
            this.xtrDataDate2.Text = "";
            this.xtrDataDate2.TextEditorWidth = 181;
            this.xtrDataDate2.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.xtrDataDate2.ValueEquation = "";
            this.xtrDataDate2.Word = "";
            this.xtrDataDate2.ValueChanged += new System.EventHandler(this.eDDate_ValueChanged);
            this.xtrDataDate2.Leave += new System.EventHandler(this.eDDate_Leave);
            // 
            // SrhCurrencyGuide02
            // 
            this.SrhCurrencyGuide02.ClearOnNew = true;
            this.SrhCurrencyGuide02.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrencyGuide02.DefaultValue = "";
            this.SrhCurrencyGuide02.Id = "";
            this.SrhCurrencyGuide02.IsNeeded = false;
            this.SrhCurrencyGuide02.IsUnique = false;
            this.SrhCurrencyGuide02.LabelAreaWidthTemplate = "";
            this.SrhCurrencyGuide02.LabelText = "";
            this.SrhCurrencyGuide02.LabelTip = "";
            this.SrhCurrencyGuide02.Location = new System.Drawing.Point(14, 164);
            this.SrhCurrencyGuide02.MaxLength = 256;
            this.SrhCurrencyGuide02.Name = "SrhCurrencyGuide02";
            this.SrhCurrencyGuide02.RelatedLabel = null;
            this.SrhCurrencyGuide02.SaveInField = "";
            this.SrhCurrencyGuide02.SearchAutoType = ICardType.Currency;
            this.SrhCurrencyGuide02.SearchCondition = "";
            this.SrhCurrencyGuide02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrencyGuide02.Size = new System.Drawing.Size(359, 21);
            this.SrhCurrencyGuide02.TabIndex = 8;
            this.SrhCurrencyGuide02.Text = "";
            this.SrhCurrencyGuide02.TextEditorWidth = 290;
            this.SrhCurrencyGuide02.Value = "";
            this.SrhCurrencyGuide02.ValueEquation = "";
            this.SrhCurrencyGuide02.Word = "";
            this.SrhCurrencyGuide02.ValueChanged += new System.EventHandler(this.SrhCurrencyGuide02_ValueChanged);
            // 
            // SrhAccountGuide02
            // 
            this.SrhAccountGuide02.ClearOnNew = true;
            this.SrhAccountGuide02.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccountGuide02.DefaultValue = "";
            this.SrhAccountGuide02.Id = "";
            this.SrhAccountGuide02.IsNeeded = false;
            this.SrhAccountGuide02.IsUnique = false;
            this.SrhAccountGuide02.LabelAreaWidthTemplate = "";
            this.SrhAccountGuide02.LabelText = "";
            this.SrhAccountGuide02.LabelTip = "";
            this.SrhAccountGuide02.Location = new System.Drawing.Point(14, 54);
            this.SrhAccountGuide02.MaxLength = 256;
            this.SrhAccountGuide02.Name = "SrhAccountGuide02";
            this.SrhAccountGuide02.RelatedLabel = null;
            this.SrhAccountGuide02.SaveInField = "";
            this.SrhAccountGuide02.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccountGuide02.SearchCondition = "";
            this.SrhAccountGuide02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccountGuide02.Size = new System.Drawing.Size(359, 21);
            this.SrhAccountGuide02.TabIndex = 8;
            this.SrhAccountGuide02.Text = "";
            this.SrhAccountGuide02.TextEditorWidth = 290;
            this.SrhAccountGuide02.Value = "";
            this.SrhAccountGuide02.ValueEquation = "";
            this.SrhAccountGuide02.Word = "";
            this.SrhAccountGuide02.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged);
            // 
            // NmbRateValue
            // 
            this.NmbRateValue.ActivateAltAction = false;
            this.NmbRateValue.AllowNegative = true;
            this.NmbRateValue.AllowPart = true;
            this.NmbRateValue.AutoNumber = false;
            this.NmbRateValue.CharsList = "";
            this.NmbRateValue.ClearOnNew = true;
            this.NmbRateValue.DefaultValue = 0D;
            this.NmbRateValue.FormatCostom = "";
            this.NmbRateValue.FormatType = IFormatetype.Custom;
            this.NmbRateValue.Id = "";
            this.NmbRateValue.IsNeeded = false;
            this.NmbRateValue.IsUnique = false;
            this.NmbRateValue.LabelAreaWidthTemplate = "";
            this.NmbRateValue.LabelText = "";
            this.NmbRateValue.LabelTip = "";
            this.NmbRateValue.Location = new System.Drawing.Point(307, 131);
            this.NmbRateValue.MaxLength = 256;
            this.NmbRateValue.Name = "NmbRateValue";
            this.NmbRateValue.RelatedLabel = null;
            this.NmbRateValue.ReserveWord = "";
            this.NmbRateValue.SaveInField = "5";
            this.NmbRateValue.Size = new System.Drawing.Size(250, 21);
            this.NmbRateValue.TabIndex = 1;
            this.NmbRateValue.TextEditorWidth = 181;
            this.NmbRateValue.UseGroupStartNumber = false;
            this.NmbRateValue.Value = 0D;
            this.NmbRateValue.ValueEquation = "";
            this.NmbRateValue.Word = "";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = true;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.FormatCostom = "";
            this.NmbRate.FormatType = IFormatetype.Custom;
            this.NmbRate.Id = "";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "";
            this.NmbRate.LabelText = "";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(14, 131);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "3";
            this.NmbRate.Size = new System.Drawing.Size(250, 21);
            this.NmbRate.TabIndex = 1;
            this.NmbRate.TextEditorWidth = 181;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "";
            // 
            // TxTextValue02
            // 
            this.TxTextValue02.ActivateAltAction = false;
            this.TxTextValue02.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxTextValue02.CharsList = "";
            this.TxTextValue02.ClearOnNew = true;
            this.TxTextValue02.Id = "";
            this.TxTextValue02.IsNeeded = false;
            this.TxTextValue02.IsUnique = false;
            this.TxTextValue02.LabelAreaWidthTemplate = "";
            this.TxTextValue02.LabelText = "Description";
            this.TxTextValue02.LabelTip = "";
            this.TxTextValue02.Location = new System.Drawing.Point(14, 87);
            this.TxTextValue02.MaxLength = 256;
            this.TxTextValue02.Name = "TxTextValue02";
            this.TxTextValue02.RelatedLabel = null;
            this.TxTextValue02.ReserveWord = "";
            this.TxTextValue02.SaveInField = "OtherNotes";
            this.TxTextValue02.Size = new System.Drawing.Size(608, 21);
            this.TxTextValue02.TabIndex = 88;
            this.TxTextValue02.TextEditorWidth = 468;
            this.TxTextValue02.ValueEquation = "";
            this.TxTextValue02.Word = "Description";
            // 
            // NmbValue
            // 
            this.NmbValue.ActivateAltAction = false;
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0D;
            this.NmbValue.FormatCostom = "";
            this.NmbValue.FormatType = IFormatetype.Custom;
            this.NmbValue.Id = "";
            this.NmbValue.IsNeeded = false;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "";
            this.NmbValue.LabelText = "dayvalue";
            this.NmbValue.LabelTip = "";
            this.NmbValue.Location = new System.Drawing.Point(14, 21);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "4";
            this.NmbValue.Size = new System.Drawing.Size(250, 21);
            this.NmbValue.TabIndex = 1;
            this.NmbValue.TextEditorWidth = 181;
            this.NmbValue.UseGroupStartNumber = false;
            this.NmbValue.Value = 0D;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "dayvalue";
            // 
            // ChkIsPaid
            // 
            this.ChkIsPaid.CommandKey = "";
            this.ChkIsPaid.DefaultValue = false;
            this.ChkIsPaid.Id = "";
            this.ChkIsPaid.Location = new System.Drawing.Point(12, 20);
            this.ChkIsPaid.Name = "ChkIsPaid";
            this.ChkIsPaid.SaveInField = "";
            this.ChkIsPaid.Size = new System.Drawing.Size(207, 19);
            this.ChkIsPaid.TabIndex = 89;
            this.ChkIsPaid.Text = "";
            this.ChkIsPaid.Value = 0;
            this.ChkIsPaid.Word = "";
            this.ChkIsPaid.CheckedChanged += new System.EventHandler(this.ChkIsPaid_CheckedChanged);
            // 
            // separator7
            // 
            this.separator7.Id = "";
            this.separator7.Location = new System.Drawing.Point(2, 224);
            this.separator7.Name = "separator7";
            this.separator7.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator7.Size = new System.Drawing.Size(111, 5);
            this.separator7.TabIndex = 18;
            // 
            // NmbTotal
            // 
            this.NmbTotal.ActivateAltAction = false;
            this.NmbTotal.AllowNegative = true;
            this.NmbTotal.AllowPart = true;
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbTotal.AutoNumber = false;
            this.NmbTotal.CharsList = "";
            this.NmbTotal.ClearOnNew = true;
            this.NmbTotal.DefaultValue = 0D;
            this.NmbTotal.FormatCostom = "";
            this.NmbTotal.FormatType = IFormatetype.Custom;
            this.NmbTotal.Id = "";
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "";
            this.NmbTotal.LabelText = "amountperday";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(494, 488);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "NmbTotal";
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = null;
            this.NmbTotal.ReserveWord = "";
            this.NmbTotal.SaveInField = "";
            this.NmbTotal.Size = new System.Drawing.Size(289, 21);
            this.NmbTotal.TabIndex = 2;
            this.NmbTotal.TextEditorWidth = 220;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "amountperday";
            // 
            // NmbBalance
            // 
            this.NmbBalance.ActivateAltAction = false;
            this.NmbBalance.AllowNegative = true;
            this.NmbBalance.AllowPart = true;
            this.NmbBalance.AutoNumber = false;
            this.NmbBalance.CharsList = "";
            this.NmbBalance.ClearOnNew = true;
            this.NmbBalance.DefaultValue = 0D;
            this.NmbBalance.FormatCostom = "";
            this.NmbBalance.FormatType = IFormatetype.Custom;
            this.NmbBalance.Id = "";
            this.NmbBalance.IsNeeded = false;
            this.NmbBalance.IsUnique = false;
            this.NmbBalance.LabelAreaWidthTemplate = "";
            this.NmbBalance.LabelText = "monthamount";
            this.NmbBalance.LabelTip = "";
            this.NmbBalance.Location = new System.Drawing.Point(251, 67);
            this.NmbBalance.MaxLength = 256;
            this.NmbBalance.Name = "NmbBalance";
            this.NmbBalance.RelatedLabel = null;
            this.NmbBalance.ReserveWord = "";
            this.NmbBalance.SaveInField = "1";
            this.NmbBalance.Size = new System.Drawing.Size(199, 21);
            this.NmbBalance.TabIndex = 1;
            this.NmbBalance.TextEditorWidth = 130;
            this.NmbBalance.UseGroupStartNumber = false;
            this.NmbBalance.Value = 0D;
            this.NmbBalance.ValueEquation = "";
            this.NmbBalance.Word = "monthamount";
            // 
            // eDDate
            // 
            this.eDDate.AllowNullValues = false;
            this.eDDate.DateFormat = DateFormats.MinusShort;
            this.eDDate.DateType = IDateType.Miladi;
            this.eDDate.DateValue = 45613D;
            this.eDDate.DefaultValue = new System.DateTime(0L);
            this.eDDate.Id = "";
            this.eDDate.LabelAreaWidthTemplate = "";
            this.eDDate.LabelText = "";
            this.eDDate.Location = new System.Drawing.Point(10, 67);
            this.eDDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDDate.Name = "eDDate";
            this.eDDate.OnlyDate = false;
            this.eDDate.RelatedTimeControl = null;
            this.eDDate.SaveInField = "";
            this.eDDate.Size = new System.Drawing.Size(217, 21);
            this.eDDate.TabIndex = 87;
            this.eDDate.Text = "";
            this.eDDate.TextEditorWidth = 142;
            this.eDDate.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.eDDate.ValueEquation = "";
            this.eDDate.Word = "";
            this.eDDate.ValueChanged += new System.EventHandler(this.eDDate_ValueChanged);
            this.eDDate.Leave += new System.EventHandler(this.eDDate_Leave);
            // 
            // TxDescription
            // 
            this.TxDescription.ActivateAltAction = false;
            this.TxDescription.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxDescription.CharsList = "";
            this.TxDescription.ClearOnNew = true;
            this.TxDescription.Id = "";
            this.TxDescription.IsNeeded = false;
            this.TxDescription.IsUnique = false;
            this.TxDescription.LabelAreaWidthTemplate = "";
            this.TxDescription.LabelText = "SimCode";
            this.TxDescription.LabelTip = "";
            this.TxDescription.Location = new System.Drawing.Point(10, 96);
            this.TxDescription.MaxLength = 256;
            this.TxDescription.Name = "TxDescription";
            this.TxDescription.RelatedLabel = null;
            this.TxDescription.ReserveWord = "";
            this.TxDescription.SaveInField = "Description";
            this.TxDescription.Size = new System.Drawing.Size(781, 21);
            this.TxDescription.TabIndex = 88;
            this.TxDescription.TextEditorWidth = 641;
            this.TxDescription.ValueEquation = "";
            this.TxDescription.Word = "SimCode";
            // 
            // eDBegin
            // 
            this.eDBegin.AllowNullValues = true;
            this.eDBegin.DateFormat = DateFormats.MinusShort;
            this.eDBegin.DateType = IDateType.Miladi;
            this.eDBegin.DateValue = 45613D;
            this.eDBegin.DefaultValue = new System.DateTime(0L);
            this.eDBegin.Id = "";
            this.eDBegin.LabelAreaWidthTemplate = "";
            this.eDBegin.LabelText = "";
            this.eDBegin.Location = new System.Drawing.Point(469, 67);
            this.eDBegin.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDBegin.Name = "eDBegin";
            this.eDBegin.OnlyDate = false;
            this.eDBegin.RelatedTimeControl = null;
            this.eDBegin.SaveInField = "";
            this.eDBegin.Size = new System.Drawing.Size(217, 21);
            this.eDBegin.TabIndex = 87;
            this.eDBegin.Text = "";
            this.eDBegin.TextEditorWidth = 142;
            this.eDBegin.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.eDBegin.ValueEquation = "";
            this.eDBegin.Word = "";
            this.eDBegin.ValueChanged += new System.EventHandler(this.eDBegin_ValueChanged);
            this.eDBegin.Leave += new System.EventHandler(this.eDBegin_Leave);
            // 
            // ChkLayoff
            // 
            this.ChkLayoff.CommandKey = "";
            this.ChkLayoff.DefaultValue = false;
            this.ChkLayoff.Id = "";
            this.ChkLayoff.Location = new System.Drawing.Point(45, 125);
            this.ChkLayoff.Name = "ChkLayoff";
            this.ChkLayoff.SaveInField = "";
            this.ChkLayoff.Size = new System.Drawing.Size(91, 19);
            this.ChkLayoff.TabIndex = 89;
            this.ChkLayoff.Text = "";
            this.ChkLayoff.Value = 0;
            this.ChkLayoff.Word = "";
            this.ChkLayoff.CheckedChanged += new System.EventHandler(this.ChkLayoff_CheckedChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Id = "";
            this.BtRefresh.Location = new System.Drawing.Point(208, 125);
            this.BtRefresh.MyCommand = FormCommand.None;
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.Size = new System.Drawing.Size(142, 21);
            this.BtRefresh.TabIndex = 91;
            this.BtRefresh.Text = "";
            this.BtRefresh.Word = "";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45613D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(0L);
            this.xtrDataDate1.Id = "";
            this.xtrDataDate1.LabelAreaWidthTemplate = "";
            this.xtrDataDate1.LabelText = "";
            this.xtrDataDate1.Location = new System.Drawing.Point(469, 125);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "";
            this.xtrDataDate1.Size = new System.Drawing.Size(217, 21);
            this.xtrDataDate1.TabIndex = 87;
            this.xtrDataDate1.Text = "";
            this.xtrDataDate1.TextEditorWidth = 142;
            this.xtrDataDate1.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "";
            this.xtrDataDate1.ValueChanged += new System.EventHandler(this.eDBegin_ValueChanged);
            this.xtrDataDate1.Leave += new System.EventHandler(this.eDBegin_Leave);
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelText = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(9, 488);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(274, 21);
            this.SrhProject.TabIndex = 105;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 205;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelText = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(340, 459);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(274, 21);
            this.SrhBranch.TabIndex = 106;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 205;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelText = "";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(9, 459);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(274, 21);
            this.SrhCostCenter.TabIndex = 107;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 205;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "";
            // 
            // RefinementCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(799, 549);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.BtRefresh);
            this.Controls.Add(this.ChkLayoff);
            this.Controls.Add(this.NmbTotal);
            this.Controls.Add(this.NmbBalance);
            this.Controls.Add(this.TxDescription);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.eDBegin);
            this.Controls.Add(this.eDDate);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.SrhContract);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.GrPaymentDetails);
            this.Controls.Add(this.GrContractDetails);
            this.Controls.Add(this.GrRefinemenDetails);
            this.Controls.Add(this.GrExecutions);
            this.Controls.Add(this.GrReceivables);
            this.Controls.Add(this.GrHistoryDetails);
            this.Name = "RefinementCards";
            this.SaveInTable = "";
            this.Text = "";
            this.Word = "";
            this.DataUpdateSuccessfully += new System.EventHandler(this.RefinementCards_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.RefinementCards_DataInsertedSuccessfully);
            this.DataDeletedSuccessfully += new System.EventHandler(this.RefinementCards_DataDeletedSuccessfully);
            this.DataWillBeUpdated += new System.EventHandler(this.RefinementCards_DataWillBeUpdated);
            this.DataWillBeInserted += new BooleanEventHandler(this.RefinementCards_DataWillBeInserted);
            this.DataWillBeDeleted += new System.EventHandler(this.RefinementCards_DataWillBeDeleted);
            this.FormLoaded += new System.EventHandler(this.RefinementCards_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.RefinementCards_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrHistoryDetails, 0);
            this.Controls.SetChildIndex(this.GrReceivables, 0);
            this.Controls.SetChildIndex(this.GrExecutions, 0);
            this.Controls.SetChildIndex(this.GrRefinemenDetails, 0);
            this.Controls.SetChildIndex(this.GrContractDetails, 0);
            this.Controls.SetChildIndex(this.GrPaymentDetails, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhContract, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.eDDate, 0);
            this.Controls.SetChildIndex(this.eDBegin, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.TxDescription, 0);
            this.Controls.SetChildIndex(this.NmbBalance, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.ChkLayoff, 0);
            this.Controls.SetChildIndex(this.BtRefresh, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrContractDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvContractDetails)).EndInit();
            this.GrReceivables.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvReceivables)).EndInit();
            this.GrHistoryDetails.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvDisExtr)).EndInit();
            this.GrRefinemenDetails.ResumeLayout(false);
            this.GrRefinemenDetails.PerformLayout();
            this.GrExecutions.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvExecutions)).EndInit();
            this.GrPaymentDetails.ResumeLayout(false);
            this.GrPaymentBond.ResumeLayout(false);
            this.GrPaymentBond.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContract;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrContractDetails;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton4;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrRefinemenDetails;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrHistoryDetails;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrReceivables;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvContractDetails;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvReceivables;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvDisExtr;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDetails;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDescription;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBalance;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDBegin;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTotal;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhRfnCat1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhRfnCat2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkLayoff;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton5;
        private Elegant.Ui.Separator separator6;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrExecutions;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvExecutions;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton6;
        private Elegant.Ui.Separator separator7;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrPaymentDetails;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrPaymentBond;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate2;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccountGuide02;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkIsPaid;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrencyGuide02;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRateValue;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxTextValue02;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
    }
}
