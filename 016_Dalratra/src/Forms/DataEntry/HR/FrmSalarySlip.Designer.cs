using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.HR
{
    partial class FrmSalarySlip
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
            this.NmbCardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhEmployee = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.eFromDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbSalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.eToDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.CmbPeriod = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 480);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 480);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 480);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 480);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 480);
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("BTPrint", global::Dalratra.Properties.Resources.BTPrint)});
            this.BtnPrint.Location = new System.Drawing.Point(500, 449);
            this.BtnPrint.Size = new System.Drawing.Size(182, 23);
            this.BtnPrint.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("BTPrint", global::Dalratra.Properties.Resources.BTPrint)});
            // 
            // NmbCardNumber
            // 
            this.NmbCardNumber.ActivateAltAction = false;
            this.NmbCardNumber.AllowNegative = true;
            this.NmbCardNumber.AllowPart = true;
            this.NmbCardNumber.AutoNumber = true;
            this.NmbCardNumber.CharsList = "";
            this.NmbCardNumber.ClearOnNew = true;
            this.NmbCardNumber.DefaultValue = 0D;
            this.NmbCardNumber.FormatCostom = "0";
            this.NmbCardNumber.FormatType = IFormatetype.Custom;
            this.NmbCardNumber.Id = "NmbCardNumber";
            this.NmbCardNumber.IsNeeded = true;
            this.NmbCardNumber.IsUnique = true;
            this.NmbCardNumber.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.NmbCardNumber.LabelText = "Number";
            this.NmbCardNumber.LabelTip = "";
            this.NmbCardNumber.Location = new System.Drawing.Point(10, 10);
            this.NmbCardNumber.MaxLength = 256;
            this.NmbCardNumber.Name = "NmbCardNumber";
            this.NmbCardNumber.RelatedLabel = null;
            this.NmbCardNumber.ReserveWord = "";
            this.NmbCardNumber.SaveInField = "CardNumber";
            this.NmbCardNumber.Size = new System.Drawing.Size(273, 21);
            this.NmbCardNumber.TabIndex = 4;
            this.NmbCardNumber.TextEditorWidth = 168;
            this.NmbCardNumber.UseGroupStartNumber = false;
            this.NmbCardNumber.Value = 0D;
            this.NmbCardNumber.ValueEquation = "";
            this.NmbCardNumber.Word = "Number";
            // 
            // SrhEmployee
            // 
            this.SrhEmployee.ClearOnNew = true;
            this.SrhEmployee.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhEmployee.DefaultValue = "";
            this.SrhEmployee.Id = "SrhEmployee";
            this.SrhEmployee.IsNeeded = true;
            this.SrhEmployee.IsUnique = false;
            this.SrhEmployee.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhEmployee.LabelText = "Employee";
            this.SrhEmployee.LabelTip = "";
            this.SrhEmployee.Location = new System.Drawing.Point(10, 37);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = "EmployeeID";
            this.SrhEmployee.SearchAutoType = ICardType.Employees;
            this.SrhEmployee.SearchCondition = "";
            this.SrhEmployee.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhEmployee.Size = new System.Drawing.Size(383, 21);
            this.SrhEmployee.TabIndex = 5;
            this.SrhEmployee.Text = " ";
            this.SrhEmployee.TextEditorWidth = 266;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "Employee";
            // 
            // eFromDate
            // 
            this.eFromDate.AllowNullValues = false;
            this.eFromDate.DateFormat = DateFormats.MinusShort;
            this.eFromDate.DateType = IDateType.Miladi;
            this.eFromDate.DateValue = 45613D;
            this.eFromDate.DefaultValue = new System.DateTime(0L);
            this.eFromDate.Id = "eFromDate";
            this.eFromDate.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.eFromDate.LabelText = "From Date";
            this.eFromDate.Location = new System.Drawing.Point(500, 38);
            this.eFromDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eFromDate.Name = "eFromDate";
            this.eFromDate.OnlyDate = true;
            this.eFromDate.RelatedTimeControl = null;
            this.eFromDate.SaveInField = "FromDate";
            this.eFromDate.Size = new System.Drawing.Size(204, 21);
            this.eFromDate.TabIndex = 6;
            this.eFromDate.Text = "19-11-2024";
            this.eFromDate.TextEditorWidth = 129;
            this.eFromDate.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.eFromDate.ValueEquation = "";
            this.eFromDate.Word = "From Date";
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "TxNotes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.TxNotes.LabelText = "CurrencyName";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(10, 118);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "";
            this.TxNotes.Size = new System.Drawing.Size(764, 21);
            this.TxNotes.TabIndex = 7;
            this.TxNotes.TextEditorWidth = 619;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "CurrencyName";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BackColorOddRows = System.Drawing.Color.White;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(10, 200);
            this.Tv.MainField = "TypeID";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "SalarySlipDetails";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(762, 240);
            this.Tv.TabIndex = 8;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "BtBrowse";
            this.BtBrowse.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtBrowse.Location = new System.Drawing.Point(312, 449);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(182, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 44;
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
            this.enterImageData1.Location = new System.Drawing.Point(241, 449);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Image";
            this.enterImageData1.Size = new System.Drawing.Size(64, 54);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 45;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "SrhCurrency";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhCurrency.LabelText = "SrhCurrency";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(10, 91);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "SrhCurrency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(273, 21);
            this.SrhCurrency.TabIndex = 5;
            this.SrhCurrency.Text = " ";
            this.SrhCurrency.TextEditorWidth = 198;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "SrhCurrency";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.FormatCostom = "0.00";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "NmbRate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.NmbRate.LabelText = "NmbRate";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(332, 91);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "NmbRate";
            this.NmbRate.ScreenTip.Text = "Exchange rate";
            this.NmbRate.Size = new System.Drawing.Size(158, 21);
            this.NmbRate.TabIndex = 46;
            this.NmbRate.TextEditorWidth = 83;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "NmbRate";
            // 
            // NmbSalary
            // 
            this.NmbSalary.ActivateAltAction = false;
            this.NmbSalary.AllowNegative = true;
            this.NmbSalary.AllowPart = true;
            this.NmbSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbSalary.AutoNumber = false;
            this.NmbSalary.CharsList = "";
            this.NmbSalary.ClearOnNew = true;
            this.NmbSalary.DefaultValue = 0D;
            this.NmbSalary.FormatCostom = "0";
            this.NmbSalary.FormatType = IFormatetype.Ammount;
            this.NmbSalary.Id = "NmbSalary";
            this.NmbSalary.IsNeeded = false;
            this.NmbSalary.IsUnique = false;
            this.NmbSalary.LabelAreaWidthTemplate = "";
            this.NmbSalary.LabelTip = "";
            this.NmbSalary.Location = new System.Drawing.Point(80, 482);
            this.NmbSalary.MaxLength = 256;
            this.NmbSalary.Name = "NmbSalary";
            this.NmbSalary.RelatedLabel = null;
            this.NmbSalary.ReserveWord = "";
            this.NmbSalary.SaveInField = "Salary";
            this.NmbSalary.Size = new System.Drawing.Size(157, 21);
            this.NmbSalary.TabIndex = 47;
            this.NmbSalary.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbSalary.TextEditorWidth = 151;
            this.NmbSalary.UseGroupStartNumber = false;
            this.NmbSalary.Value = 0D;
            this.NmbSalary.ValueEquation = "";
            this.NmbSalary.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(80, 458);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(157, 21);
            this.obdavoLabel1.TabIndex = 48;
            this.obdavoLabel1.Text = "Salary";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Salary";
            // 
            // eToDate
            // 
            this.eToDate.AllowNullValues = false;
            this.eToDate.DateFormat = DateFormats.MinusShort;
            this.eToDate.DateType = IDateType.Miladi;
            this.eToDate.DateValue = 45613D;
            this.eToDate.DefaultValue = new System.DateTime(0L);
            this.eToDate.Id = "eToDate";
            this.eToDate.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.eToDate.LabelText = "To Date";
            this.eToDate.Location = new System.Drawing.Point(500, 66);
            this.eToDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eToDate.Name = "eToDate";
            this.eToDate.OnlyDate = true;
            this.eToDate.RelatedTimeControl = null;
            this.eToDate.SaveInField = "ToDate";
            this.eToDate.Size = new System.Drawing.Size(204, 21);
            this.eToDate.TabIndex = 6;
            this.eToDate.Text = "19-11-2024";
            this.eToDate.TextEditorWidth = 129;
            this.eToDate.Value = new System.DateTime(2024, 11, 19, 0, 0, 0, 0);
            this.eToDate.ValueEquation = "";
            this.eToDate.Word = "To Date";
            // 
            // CmbPeriod
            // 
            this.CmbPeriod.CharsList = "";
            this.CmbPeriod.ClearOnNew = true;
            this.CmbPeriod.DataValue = " ";
            this.CmbPeriod.DefaultValue = "";
            this.CmbPeriod.DisplayMemberIsTerm = false;
            this.CmbPeriod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPeriod.DroppedDown = false;
            this.CmbPeriod.FormatInfo = null;
            this.CmbPeriod.FormatString = "";
            this.CmbPeriod.FormattingEnabled = false;
            this.CmbPeriod.Id = "CmbPeriod";
            this.CmbPeriod.IsNeeded = false;
            this.CmbPeriod.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.CmbPeriod.LabelText = "Period";
            this.CmbPeriod.Location = new System.Drawing.Point(10, 64);
            this.CmbPeriod.Name = "CmbPeriod";
            this.CmbPeriod.OrderField = "ID";
            this.CmbPeriod.ReserveWord = "";
            this.CmbPeriod.SaveInField = "Period";
            this.CmbPeriod.SearchCondition = "";
            this.CmbPeriod.Size = new System.Drawing.Size(273, 21);
            this.CmbPeriod.Sorted = false;
            this.CmbPeriod.SourceStatement = "";
            this.CmbPeriod.TabIndex = 5;
            this.CmbPeriod.Text = " ";
            this.CmbPeriod.TextEditorWidth = 198;
            this.CmbPeriod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPeriod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbPeriod.Word = "Period";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "SrhProject";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(10, 172);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(274, 21);
            this.SrhProject.TabIndex = 105;
            this.SrhProject.Text = " ";
            this.SrhProject.TextEditorWidth = 205;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "SrhBranch";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(430, 145);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(274, 21);
            this.SrhBranch.TabIndex = 106;
            this.SrhBranch.Text = " ";
            this.SrhBranch.TextEditorWidth = 205;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "SrhCostCenter";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "XXXXXXXXXXXXXX";
            this.SrhCostCenter.LabelText = "Cost Center";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 145);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(274, 21);
            this.SrhCostCenter.TabIndex = 107;
            this.SrhCostCenter.Text = " ";
            this.SrhCostCenter.TextEditorWidth = 205;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Cost Center";
            // 
            // FrmSalarySlip
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(784, 510);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.NmbSalary);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.NmbCardNumber);
            this.Controls.Add(this.CmbPeriod);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.SrhEmployee);
            this.Controls.Add(this.eToDate);
            this.Controls.Add(this.eFromDate);
            this.Controls.Add(this.TxNotes);
            this.DataDateControl = this.eFromDate;
            this.Name = "FrmSalarySlip";
            this.SaveInTable = "SalarySlips";
            this.Text = "FrmSalarySlip";
            this.DataUpdateSuccessfully += new System.EventHandler(this.Frm_SalarySlip_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.Frm_SalarySlip_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.Frm_SalarySlip_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.Frm_SalarySlip_FormWillBeLoad);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.eFromDate, 0);
            this.Controls.SetChildIndex(this.eToDate, 0);
            this.Controls.SetChildIndex(this.SrhEmployee, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.CmbPeriod, 0);
            this.Controls.SetChildIndex(this.NmbCardNumber, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.NmbSalary, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCardNumber;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhEmployee;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eFromDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        public Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        public Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbSalary;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eToDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPeriod;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
    }
}
