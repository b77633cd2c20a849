using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.HR
{
    partial class FrmBeginningCard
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
            this.TxDescription = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.eDDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhContract = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.eDExpDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.SrhLastRefinement = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.GrBuildVacation = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.NmbCutoutDays = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.SrhVacationType = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(611, 445);
            this.BtnClose.TabIndex = 12;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(517, 445);
            this.BtnDelete.TabIndex = 11;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(423, 445);
            this.BtnUpdate.TabIndex = 10;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(329, 445);
            this.BtnNew.TabIndex = 9;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(235, 445);
            this.BtnInsert.TabIndex = 8;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(136, 445);
            this.BtnPrint.TabIndex = 7;
            this.BtnPrint.Visible = true;
            // 
            // TxDescription
            // 
            this.TxDescription.ActivateAltAction = false;
            this.TxDescription.CharsList = "";
            this.TxDescription.ClearOnNew = true;
            this.TxDescription.Id = "FrmBeginningCard.TxDescription";
            this.TxDescription.IsNeeded = true;
            this.TxDescription.IsUnique = false;
            this.TxDescription.LabelAreaWidthTemplate = "00000000000";
            this.TxDescription.LabelText = "Description";
            this.TxDescription.LabelTip = "";
            this.TxDescription.Location = new System.Drawing.Point(10, 163);
            this.TxDescription.MaxLength = 256;
            this.TxDescription.Multiline = true;
            this.TxDescription.Name = "TxDescription";
            this.TxDescription.RelatedLabel = null;
            this.TxDescription.ReserveWord = "";
            this.TxDescription.SaveInField = "SDescription";
            this.TxDescription.Size = new System.Drawing.Size(421, 37);
            this.TxDescription.TabIndex = 5;
            this.TxDescription.TextEditorWidth = 346;
            this.TxDescription.ValueEquation = "";
            this.TxDescription.Word = "Description";
            // 
            // eDDate
            // 
            this.eDDate.AllowNullValues = false;
            this.eDDate.DateFormat = DateFormats.MinusShort;
            this.eDDate.DateType = IDateType.Miladi;
            this.eDDate.DateValue = 45613D;
            this.eDDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDDate.Id = "FrmBeginningCard.eDDate";
            this.eDDate.LabelAreaWidthTemplate = "0000000000";
            this.eDDate.LabelText = "Date";
            this.eDDate.Location = new System.Drawing.Point(10, 43);
            this.eDDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDDate.Name = "eDDate";
            this.eDDate.OnlyDate = false;
            this.eDDate.RelatedTimeControl = null;
            this.eDDate.SaveInField = "TDate";
            this.eDDate.Size = new System.Drawing.Size(189, 21);
            this.eDDate.TabIndex = 2;
            this.eDDate.Text = "19-11-2024";
            this.eDDate.TextEditorWidth = 114;
            this.eDDate.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.eDDate.ValueEquation = "";
            this.eDDate.Word = "Date";
            // 
            // SrhContract
            // 
            this.SrhContract.ClearOnNew = true;
            this.SrhContract.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhContract.DefaultValue = "";
            this.SrhContract.Id = "FrmBeginningCard.SrhContract";
            this.SrhContract.IsNeeded = false;
            this.SrhContract.IsUnique = false;
            this.SrhContract.LabelAreaWidthTemplate = "00000000000";
            this.SrhContract.LabelText = "Contract";
            this.SrhContract.LabelTip = "";
            this.SrhContract.Location = new System.Drawing.Point(10, 103);
            this.SrhContract.MaxLength = 256;
            this.SrhContract.Name = "SrhContract";
            this.SrhContract.RelatedLabel = null;
            this.SrhContract.SaveInField = "CContract";
            this.SrhContract.SearchAutoType = ICardType.HRContracts;
            this.SrhContract.SearchCondition = "";
            this.SrhContract.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhContract.Size = new System.Drawing.Size(372, 21);
            this.SrhContract.TabIndex = 4;
            this.SrhContract.Text = "";
            this.SrhContract.TextEditorWidth = 297;
            this.SrhContract.Value = "";
            this.SrhContract.ValueEquation = "";
            this.SrhContract.Word = "Contract";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "FrmBeginningCard.securityComboBox1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "000000000";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new System.Drawing.Point(216, 13);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(191, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 127;
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "FrmBeginningCard.SrhAgent";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "00000000000";
            this.SrhAgent.LabelText = "Employee";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 73);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "CEmployee";
            this.SrhAgent.SearchAutoType = ICardType.AllAgents;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(372, 21);
            this.SrhAgent.TabIndex = 3;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 297;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "Employee";
            this.SrhAgent.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged);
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
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "FrmBeginningCard.xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataNumber1.LabelText = "Number";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 13);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "NNumber";
            this.xtrDataNumber1.Size = new System.Drawing.Size(189, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.TextEditorWidth = 114;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Number";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "FrmBeginningCard.BtBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(598, 357);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(100, 78);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 6;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(448, 357);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "IImage";
            this.enterImageData1.Size = new System.Drawing.Size(147, 78);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 96;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // eDExpDate
            // 
            this.eDExpDate.AllowNullValues = true;
            this.eDExpDate.DateFormat = DateFormats.MinusShort;
            this.eDExpDate.DateType = IDateType.Miladi;
            this.eDExpDate.DateValue = 45613D;
            this.eDExpDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDExpDate.Id = "FrmBeginningCard.eDExpDate";
            this.eDExpDate.LabelAreaWidthTemplate = "0000000000";
            this.eDExpDate.LabelText = "Expiry date";
            this.eDExpDate.Location = new System.Drawing.Point(10, 133);
            this.eDExpDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDExpDate.Name = "eDExpDate";
            this.eDExpDate.OnlyDate = false;
            this.eDExpDate.ReadOnly = true;
            this.eDExpDate.RelatedTimeControl = null;
            this.eDExpDate.SaveInField = "TExpDate";
            this.eDExpDate.Size = new System.Drawing.Size(305, 21);
            this.eDExpDate.TabIndex = 2;
            this.eDExpDate.Text = "19-11-2024";
            this.eDExpDate.TextEditorWidth = 151;
            this.eDExpDate.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.eDExpDate.ValueEquation = "";
            this.eDExpDate.Word = "Expiry date";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "FrmBeginningCard.obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(449, 44);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(250, 16);
            this.obdavoLabel1.TabIndex = 97;
            this.obdavoLabel1.Text = "Employee info";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Employee info";
            // 
            // Tv
            // 
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoRecalculate = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.Header.Height = 20;
            this.Tv.Location = new System.Drawing.Point(448, 63);
            this.Tv.Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(250, 276);
            this.Tv.TabIndex = 98;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // SrhLastRefinement
            // 
            this.SrhLastRefinement.ClearOnNew = true;
            this.SrhLastRefinement.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhLastRefinement.DefaultValue = "";
            this.SrhLastRefinement.Id = "FrmBeginningCard.SrhLastRefinement";
            this.SrhLastRefinement.IsNeeded = false;
            this.SrhLastRefinement.IsUnique = false;
            this.SrhLastRefinement.LabelAreaWidthTemplate = "00000000000";
            this.SrhLastRefinement.LabelText = "Last refinement";
            this.SrhLastRefinement.LabelTip = "";
            this.SrhLastRefinement.Location = new System.Drawing.Point(10, 237);
            this.SrhLastRefinement.MaxLength = 256;
            this.SrhLastRefinement.Name = "SrhLastRefinement";
            this.SrhLastRefinement.RelatedLabel = null;
            this.SrhLastRefinement.SaveInField = "CLastRefinement";
            this.SrhLastRefinement.SearchAutoType = ICardType.HrRefinementCards;
            this.SrhLastRefinement.SearchCondition = "";
            this.SrhLastRefinement.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhLastRefinement.Size = new System.Drawing.Size(372, 21);
            this.SrhLastRefinement.TabIndex = 99;
            this.SrhLastRefinement.Text = "";
            this.SrhLastRefinement.TextEditorWidth = 255;
            this.SrhLastRefinement.Value = "";
            this.SrhLastRefinement.ValueEquation = "";
            this.SrhLastRefinement.Word = "Last refinement";
            // 
            // GrBuildVacation
            // 
            this.GrBuildVacation.CommandKey = "";
            this.GrBuildVacation.DefaultValue = false;
            this.GrBuildVacation.Id = "FrmBeginningCard.GrBuildVacation";
            this.GrBuildVacation.Location = new System.Drawing.Point(10, 297);
            this.GrBuildVacation.Name = "GrBuildVacation";
            this.GrBuildVacation.SaveInField = "BBuildVacation";
            this.GrBuildVacation.Size = new System.Drawing.Size(305, 19);
            this.GrBuildVacation.TabIndex = 100;
            this.GrBuildVacation.Text = "Build vacation";
            this.GrBuildVacation.Value = 0;
            this.GrBuildVacation.Word = "Build vacation";
            this.GrBuildVacation.CheckedChanged += new System.EventHandler(this.GrBuildVacation_CheckedChanged);
            // 
            // NmbCutoutDays
            // 
            this.NmbCutoutDays.ActivateAltAction = false;
            this.NmbCutoutDays.AllowNegative = true;
            this.NmbCutoutDays.AllowPart = true;
            this.NmbCutoutDays.AutoNumber = false;
            this.NmbCutoutDays.CharsList = "";
            this.NmbCutoutDays.ClearOnNew = true;
            this.NmbCutoutDays.DefaultValue = 0D;
            this.NmbCutoutDays.FormatCostom = "0";
            this.NmbCutoutDays.FormatType = IFormatetype.Custom;
            this.NmbCutoutDays.Id = "FrmBeginningCard.NmbCutoutDays";
            this.NmbCutoutDays.IsNeeded = false;
            this.NmbCutoutDays.IsUnique = false;
            this.NmbCutoutDays.LabelAreaWidthTemplate = "00000000000";
            this.NmbCutoutDays.LabelText = "Cutout days";
            this.NmbCutoutDays.LabelTip = "";
            this.NmbCutoutDays.Location = new System.Drawing.Point(10, 267);
            this.NmbCutoutDays.MaxLength = 256;
            this.NmbCutoutDays.Name = "NmbCutoutDays";
            this.NmbCutoutDays.RelatedLabel = null;
            this.NmbCutoutDays.ReserveWord = "";
            this.NmbCutoutDays.SaveInField = "NCutoutDays";
            this.NmbCutoutDays.Size = new System.Drawing.Size(305, 21);
            this.NmbCutoutDays.TabIndex = 101;
            this.NmbCutoutDays.TextEditorWidth = 230;
            this.NmbCutoutDays.UseGroupStartNumber = false;
            this.NmbCutoutDays.Value = 0D;
            this.NmbCutoutDays.ValueEquation = "";
            this.NmbCutoutDays.Word = "Cutout days";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "FrmBeginningCard.enterCheckBoxData1";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(10, 209);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "BOption";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(421, 19);
            this.enterCheckBoxData1.TabIndex = 100;
            this.enterCheckBoxData1.Text = "Additional option";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "Additional option";
            // 
            // SrhVacationType
            // 
            this.SrhVacationType.ClearOnNew = true;
            this.SrhVacationType.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhVacationType.DefaultValue = "";
            this.SrhVacationType.Id = "FrmBeginningCard.SrhVacationType";
            this.SrhVacationType.IsNeeded = false;
            this.SrhVacationType.IsUnique = false;
            this.SrhVacationType.LabelAreaWidthTemplate = "00000000000";
            this.SrhVacationType.LabelText = "Vacation type";
            this.SrhVacationType.LabelTip = "";
            this.SrhVacationType.Location = new System.Drawing.Point(10, 325);
            this.SrhVacationType.MaxLength = 256;
            this.SrhVacationType.Name = "SrhVacationType";
            this.SrhVacationType.ReadOnly = true;
            this.SrhVacationType.RelatedLabel = null;
            this.SrhVacationType.SaveInField = "CVacationType";
            this.SrhVacationType.SearchAutoType = ICardType.HRGeneral_Vacation;
            this.SrhVacationType.SearchCondition = "";
            this.SrhVacationType.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhVacationType.Size = new System.Drawing.Size(372, 21);
            this.SrhVacationType.TabIndex = 99;
            this.SrhVacationType.Text = "";
            this.SrhVacationType.TextEditorWidth = 255;
            this.SrhVacationType.Value = "";
            this.SrhVacationType.ValueEquation = "";
            this.SrhVacationType.Word = "Vacation type";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "FrmBeginningCard.SrhProject";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "00000000";
            this.SrhProject.LabelText = "CProject";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(10, 415);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "CProject";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(274, 21);
            this.SrhProject.TabIndex = 102;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 205;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "CProject";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "FrmBeginningCard.SrhBranch";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "00000000";
            this.SrhBranch.LabelText = "CBranch";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(10, 385);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "CBranch";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(274, 21);
            this.SrhBranch.TabIndex = 103;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 205;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "CBranch";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "FrmBeginningCard.SrhCostCenter";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "00000000";
            this.SrhCostCenter.LabelText = "Cost Center";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 355);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CCostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(274, 21);
            this.SrhCostCenter.TabIndex = 104;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 205;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Cost Center";
            // 
            // FrmBeginningCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(707, 475);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.NmbCutoutDays);
            this.Controls.Add(this.enterCheckBoxData1);
            this.Controls.Add(this.GrBuildVacation);
            this.Controls.Add(this.SrhLastRefinement);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.TxDescription);
            this.Controls.Add(this.SrhVacationType);
            this.Controls.Add(this.eDExpDate);
            this.Controls.Add(this.eDDate);
            this.Controls.Add(this.SrhContract);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.xtrDataNumber1);
            this.Name = "FrmBeginningCard";
            this.SaveInTable = "HrBeginningCards";
            this.Text = "Beginning Card";
            this.Word = "Beginning Card";
            this.SaveButtonClicked += new System.EventHandler(this.FrmBeginningCard_SaveButtonClicked);
            this.DataUpdateSuccessfully += new System.EventHandler(this.FrmBeginningCard_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.FrmBeginningCard_DataInsertedSuccessfully);
            this.DataDeletedSuccessfully += new System.EventHandler(this.FrmBeginningCard_DataDeletedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmBeginningCard_DataRecordLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmBeginningCard_FormWillBeLoad);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhContract, 0);
            this.Controls.SetChildIndex(this.eDDate, 0);
            this.Controls.SetChildIndex(this.eDExpDate, 0);
            this.Controls.SetChildIndex(this.SrhVacationType, 0);
            this.Controls.SetChildIndex(this.TxDescription, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.SrhLastRefinement, 0);
            this.Controls.SetChildIndex(this.GrBuildVacation, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.Controls.SetChildIndex(this.NmbCutoutDays, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxDescription;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDDate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContract;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDExpDate;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhLastRefinement;
        private Dalratra.Controls.EnterData.EnterCheckBoxData GrBuildVacation;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCutoutDays;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhVacationType;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
    }
}
