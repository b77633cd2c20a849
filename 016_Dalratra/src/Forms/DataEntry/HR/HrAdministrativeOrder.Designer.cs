using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HR
{
    partial class HrAdministrativeOrder
    {
        private System.ComponentModel.IContainer components;
        private XtrDataNumber xtrDataNumber1;
        private SecurityComboBox securityComboBox1;
        private EnterCheckBoxData ChkBitValue8;
        private XtrDataDate xtrDataDate3;
        private XtrDataText xtrDataText3;
        private XtrSearchData SrhCategory2;
        private XtrSearchData SrhCategory1;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private XtrSearchData SrhCostCenter;
        private ObdavoGroupBox GrEmp;
        private XtrEnterDataGrid TvE;
        private ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator1;
        private ObdavoToggleButton obdavoToggleButton1;
        private ObdavoGroupBox GrGen;
        private Elegant.Ui.Separator separator2;
        private XtrButton BtSelect;
        private XtrSearchData SrhPermanenceCards;
        private XtrDataNumber NmbValue;
        private XtrDataRadio xtrDataRadio1;
        private XtrDataRadio Rdu1;
        private XtrDataCombo CmbVType;
        private XtrDataCombo CmbBasicSalary;
        private ObdavoGroupBox GrChangeBasicSalary;
        private ObdavoGroupBox GrStopSalary;
        private XtrDataDate EdStopToDate;
        private XtrDataDate EdStopFromDate;
        private XtrButton BtTexEdit;
        private SpViewFunction Tex;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new XtrDataNumber();
            this.securityComboBox1 = new SecurityComboBox();
            this.ChkBitValue8 = new EnterCheckBoxData();
            this.xtrDataDate3 = new XtrDataDate();
            this.xtrDataText3 = new XtrDataText();
            this.SrhCategory2 = new XtrSearchData();
            this.SrhCategory1 = new XtrSearchData();
            this.SrhProject = new XtrSearchData();
            this.SrhBranch = new XtrSearchData();
            this.SrhCostCenter = new XtrSearchData();
            this.GrEmp = new ObdavoGroupBox();
            this.BtSelect = new XtrButton();
            this.TvE = new XtrEnterDataGrid();
            this.obdavoToggleButton2 = new ObdavoToggleButton();
            this.obdavoNavigationBar1 = new ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new ObdavoToggleButton();
            this.GrGen = new ObdavoGroupBox();
            this.CmbBasicSalary = new XtrDataCombo();
            this.SrhPermanenceCards = new XtrSearchData();
            this.GrChangeBasicSalary = new ObdavoGroupBox();
            this.BtTexEdit = new XtrButton();
            this.Rdu1 = new XtrDataRadio();
            this.NmbValue = new XtrDataNumber();
            this.CmbVType = new XtrDataCombo();
            this.xtrDataRadio1 = new XtrDataRadio();
            this.Tex = new SpViewFunction();
            this.GrStopSalary = new ObdavoGroupBox();
            this.EdStopToDate = new XtrDataDate();
            this.EdStopFromDate = new XtrDataDate();
            this.separator2 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrEmp.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvE)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGen.SuspendLayout();
            this.GrChangeBasicSalary.SuspendLayout();
            this.GrStopSalary.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(853, 567);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(759, 567);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(665, 567);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(571, 567);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(477, 567);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(267, 567);
            this.BtnPrint.Size = new System.Drawing.Size(195, 23);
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
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = DBTables.Field.Guid;
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "7b2e4c10-0000-4000-8000-000000000001";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = DatabaseProperties.NumberLabelAreaWidthTemplate;
            this.xtrDataNumber1.LabelText = Words.Number;
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(9, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = DBTables.Fields.Number;
            this.xtrDataNumber1.Size = new System.Drawing.Size(233, 21);
            this.xtrDataNumber1.TabIndex = 57;
            this.xtrDataNumber1.TextEditorWidth = 158;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = Words.Number;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "7b2e4c10-0000-4000-8000-000000000002";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.securityComboBox1.LabelText = Words.Security;
            this.securityComboBox1.Location = new System.Drawing.Point(294, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(233, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 56;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 172;
            // 
            // ChkBitValue8
            // 
            this.ChkBitValue8.CommandKey = "";
            this.ChkBitValue8.DefaultValue = false;
            this.ChkBitValue8.Id = "7b2e4c10-0000-4000-8000-000000000003";
            this.ChkBitValue8.Location = new System.Drawing.Point(537, 9);
            this.ChkBitValue8.Name = "ChkBitValue8";
            this.ChkBitValue8.SaveInField = DBTables.Fields.BitValue8;
            this.ChkBitValue8.Size = new System.Drawing.Size(141, 21);
            this.ChkBitValue8.TabIndex = 55;
            this.ChkBitValue8.Text = Words.CheckValue;
            this.ChkBitValue8.Value = 0;
            this.ChkBitValue8.Word = Words.CheckValue;
            // 
            // xtrDataDate3
            // 
            this.xtrDataDate3.AllowNullValues = false;
            this.xtrDataDate3.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate3.DateType = IDateType.Miladi;
            this.xtrDataDate3.DateValue = 45850D;
            this.xtrDataDate3.DefaultValue = new System.DateTime(0L);
            this.xtrDataDate3.Id = "7b2e4c10-0000-4000-8000-000000000004";
            this.xtrDataDate3.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.xtrDataDate3.LabelText = Words.Date;
            this.xtrDataDate3.Location = new System.Drawing.Point(10, 41);
            this.xtrDataDate3.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate3.Name = "xtrDataDate3";
            this.xtrDataDate3.OnlyDate = true;
            this.xtrDataDate3.RelatedTimeControl = null;
            this.xtrDataDate3.SaveInField = DBTables.Fields.Date;
            this.xtrDataDate3.Size = new System.Drawing.Size(233, 21);
            this.xtrDataDate3.TabIndex = 54;
            this.xtrDataDate3.Text = DatabaseProperties.DateText;
            this.xtrDataDate3.TextEditorWidth = 164;
            this.xtrDataDate3.Value = new System.DateTime(2025, 7, 14, 0, 0, 0, 0);
            this.xtrDataDate3.ValueEquation = "";
            this.xtrDataDate3.Word = Words.Date;
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "7b2e4c10-0000-4000-8000-000000000005";
            this.xtrDataText3.IsNeeded = true;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.xtrDataText3.LabelText = Words.Notes;
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(254, 41);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = DBTables.Fields.Notes;
            this.xtrDataText3.Size = new System.Drawing.Size(671, 21);
            this.xtrDataText3.TabIndex = 59;
            this.xtrDataText3.TextEditorWidth = 602;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = Words.Notes;
            // 
            // SrhCategory2
            // 
            this.SrhCategory2.ClearOnNew = true;
            this.SrhCategory2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory2.DefaultValue = "";
            this.SrhCategory2.Id = "7b2e4c10-0000-4000-8000-000000000006";
            this.SrhCategory2.IsNeeded = false;
            this.SrhCategory2.IsUnique = false;
            this.SrhCategory2.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.SrhCategory2.LabelText = Words.Category2;
            this.SrhCategory2.LabelTip = "";
            this.SrhCategory2.Location = new System.Drawing.Point(413, 120);
            this.SrhCategory2.MaxLength = 256;
            this.SrhCategory2.Name = "SrhCategory2";
            this.SrhCategory2.RelatedLabel = null;
            this.SrhCategory2.SaveInField = DBTables.Fields.Category2;
            this.SrhCategory2.SearchAutoType = ICardType.Category;
            this.SrhCategory2.SearchCondition = "";
            this.SrhCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory2.Size = new System.Drawing.Size(350, 21);
            this.SrhCategory2.TabIndex = 60;
            this.SrhCategory2.Text = DatabaseProperties.SearchText;
            this.SrhCategory2.TextEditorWidth = 185;
            this.SrhCategory2.Value = "";
            this.SrhCategory2.ValueEquation = "";
            this.SrhCategory2.Word = Words.Category2;
            // 
            // SrhCategory1
            // 
            this.SrhCategory1.ClearOnNew = true;
            this.SrhCategory1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory1.DefaultValue = "";
            this.SrhCategory1.Id = "7b2e4c10-0000-4000-8000-000000000007";
            this.SrhCategory1.IsNeeded = false;
            this.SrhCategory1.IsUnique = false;
            this.SrhCategory1.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.SrhCategory1.LabelText = Words.Category1;
            this.SrhCategory1.LabelTip = "";
            this.SrhCategory1.Location = new System.Drawing.Point(13, 120);
            this.SrhCategory1.MaxLength = 256;
            this.SrhCategory1.Name = "SrhCategory1";
            this.SrhCategory1.RelatedLabel = null;
            this.SrhCategory1.SaveInField = DBTables.Fields.Category1;
            this.SrhCategory1.SearchAutoType = ICardType.Category;
            this.SrhCategory1.SearchCondition = "";
            this.SrhCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory1.Size = new System.Drawing.Size(350, 21);
            this.SrhCategory1.TabIndex = 61;
            this.SrhCategory1.Text = DatabaseProperties.SearchText;
            this.SrhCategory1.TextEditorWidth = 185;
            this.SrhCategory1.Value = "";
            this.SrhCategory1.ValueEquation = "";
            this.SrhCategory1.Word = Words.Category1;
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "7b2e4c10-0000-4000-8000-000000000008";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.SrhProject.LabelText = DBTables.Table_Projects;
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(13, 87);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = DBTables.Table_Projects;
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(350, 21);
            this.SrhProject.TabIndex = 62;
            this.SrhProject.Text = DatabaseProperties.SearchText;
            this.SrhProject.TextEditorWidth = 281;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = DBTables.Table_Projects;
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "7b2e4c10-0000-4000-8000-000000000009";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.SrhBranch.LabelText = DBTables.Table_Branches;
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(413, 87);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = DBTables.Table_Branches;
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(350, 21);
            this.SrhBranch.TabIndex = 63;
            this.SrhBranch.Text = DatabaseProperties.SearchText;
            this.SrhBranch.TextEditorWidth = 281;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = DBTables.Table_Branches;
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "7b2e4c10-0000-4000-8000-000000000010";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.SrhCostCenter.LabelText = Words.CostCenters;
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(13, 54);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = DBTables.Table_COSTCENTERS;
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(350, 21);
            this.SrhCostCenter.TabIndex = 64;
            this.SrhCostCenter.Text = DatabaseProperties.SearchText;
            this.SrhCostCenter.TextEditorWidth = 281;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = Words.CostCenters;
            // 
            // GrEmp
            // 
            this.GrEmp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrEmp.BackColor = System.Drawing.Color.Transparent;
            this.GrEmp.Controls.Add(this.BtSelect);
            this.GrEmp.Controls.Add(this.TvE);
            this.GrEmp.Location = new System.Drawing.Point(124, 71);
            this.GrEmp.Name = "GrEmp";
            this.GrEmp.RelatedControl = this.obdavoToggleButton2;
            this.GrEmp.ReplasmentLabel = "";
            this.GrEmp.Size = new System.Drawing.Size(817, 488);
            this.GrEmp.TabIndex = 91;
            this.GrEmp.TabStop = false;
            this.GrEmp.Text = Words.Employees;
            this.GrEmp.Word = Words.Employees;
            // 
            // BtSelect
            // 
            this.BtSelect.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtSelect.Id = "7b2e4c10-0000-4000-8000-000000000011";
            this.BtSelect.Location = new System.Drawing.Point(601, 440);
            this.BtSelect.MyCommand = FormCommand.None;
            this.BtSelect.Name = "BtSelect";
            this.BtSelect.PauseEvent = false;
            this.BtSelect.Size = new System.Drawing.Size(203, 35);
            this.BtSelect.TabIndex = 4;
            this.BtSelect.Text = Words.SelectEmployees;
            this.BtSelect.Word = Words.SelectEmployees;
            this.BtSelect.Click += new System.EventHandler(this.BtSelect_Click);
            // 
            // TvE
            // 
            this.TvE.AfectRowSaveEvent = false;
            this.TvE.AllowAddRows = true;
            this.TvE.AllowDeleteRows = true;
            this.TvE.AllowRemoveSeparateCol = true;
            this.TvE.AllowUserToSortData = true;
            this.TvE.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TvE.AutoLoadData = true;
            this.TvE.AutoRecalculate = false;
            this.TvE.AutoSaveData = true;
            this.TvE.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvE.BackColorOddRows = System.Drawing.Color.White;
            this.TvE.BorderStyle = iGBorderStyle.System;
            this.TvE.ClearOnNew = true;
            this.TvE.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvE.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvE.CurrencyField = "";
            this.TvE.CustomShowSource = "";
            this.TvE.EndEditByArrows = true;
            this.TvE.Header.Height = 20;
            this.TvE.IsNeeded = false;
            this.TvE.Location = new System.Drawing.Point(10, 20);
            this.TvE.MainField = DBTables.Fields.EmployeeGuid;
            this.TvE.MinRowsCount = 100;
            this.TvE.Name = "TvE";
            this.TvE.NeedToSetChange = true;
            this.TvE.ProcessEnter = false;
            this.TvE.ProcessTab = false;
            this.TvE.ReadOnly = true;
            this.TvE.RecordGuideField = "";
            this.TvE.RowSelectionInCellMode = iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvE.SaveinTable = DBTables.Table_HR_OrderOfOfficialEmployees;
            this.TvE.SelectionMode = iGSelectionMode.MultiExtended;
            this.TvE.ShowControlsInAllCells = false;
            this.TvE.ShowNumbers = true;
            this.TvE.ShowUnifyWidthMenu = true;
            this.TvE.Size = new System.Drawing.Size(795, 380);
            this.TvE.TabIndex = 3;
            this.TvE.UniqueRowKey = false;
            this.TvE.UseProgramStyle = true;
            this.TvE.WindowKey = "";
            this.TvE.Word = "";
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "7b2e4c10-0000-4000-8000-000000000012";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(DatabaseProperties.NormalImageKey, Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrEmp;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "NavigationGroup";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(DatabaseProperties.NormalImageKey, Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = Words.Employees;
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = Words.Employees;
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Id = "7b2e4c10-0000-4000-8000-000000000013";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(4, 71);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 375);
            this.obdavoNavigationBar1.TabIndex = 90;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "7b2e4c10-0000-4000-8000-000000000014";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // separator1
            // 
            this.separator1.Id = "7b2e4c10-0000-4000-8000-000000000015";
            this.separator1.Location = new System.Drawing.Point(2, 39);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "7b2e4c10-0000-4000-8000-000000000016";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(DatabaseProperties.NormalImageKey, Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrGen;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "NavigationGroup";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(DatabaseProperties.NormalImageKey, Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = Words.General;
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = Words.General;
            // 
            // GrGen
            // 
            this.GrGen.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrGen.BackColor = System.Drawing.Color.Transparent;
            this.GrGen.Controls.Add(this.CmbBasicSalary);
            this.GrGen.Controls.Add(this.SrhPermanenceCards);
            this.GrGen.Controls.Add(this.SrhCategory1);
            this.GrGen.Controls.Add(this.SrhCostCenter);
            this.GrGen.Controls.Add(this.SrhBranch);
            this.GrGen.Controls.Add(this.SrhCategory2);
            this.GrGen.Controls.Add(this.SrhProject);
            this.GrGen.Controls.Add(this.GrChangeBasicSalary);
            this.GrGen.Controls.Add(this.GrStopSalary);
            this.GrGen.Location = new System.Drawing.Point(124, 71);
            this.GrGen.Name = "GrGen";
            this.GrGen.RelatedControl = this.obdavoToggleButton1;
            this.GrGen.ReplasmentLabel = "";
            this.GrGen.Size = new System.Drawing.Size(817, 488);
            this.GrGen.TabIndex = 92;
            this.GrGen.TabStop = false;
            this.GrGen.Text = Words.General;
            this.GrGen.Visible = false;
            this.GrGen.Word = Words.General;
            // 
            // CmbBasicSalary
            // 
            this.CmbBasicSalary.CharsList = "";
            this.CmbBasicSalary.ClearOnNew = false;
            this.CmbBasicSalary.DataValue = null;
            this.CmbBasicSalary.DefaultValue = null;
            this.CmbBasicSalary.DisplayMemberIsTerm = false;
            this.CmbBasicSalary.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBasicSalary.DroppedDown = false;
            this.CmbBasicSalary.Editable = false;
            this.CmbBasicSalary.FormatInfo = null;
            this.CmbBasicSalary.FormatString = "";
            this.CmbBasicSalary.FormattingEnabled = false;
            this.CmbBasicSalary.Id = "7b2e4c10-0000-4000-8000-000000000017";
            this.CmbBasicSalary.IsNeeded = false;
            this.CmbBasicSalary.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.CmbBasicSalary.LabelText = Words.Value;
            this.CmbBasicSalary.Location = new System.Drawing.Point(13, 185);
            this.CmbBasicSalary.Name = "CmbBasicSalary";
            this.CmbBasicSalary.OrderField = DBTables.Fields.Order;
            this.CmbBasicSalary.ReserveWord = "";
            this.CmbBasicSalary.SaveInField = DBTables.Fields.BasicSalaryType;
            this.CmbBasicSalary.SearchCondition = "";
            this.CmbBasicSalary.Size = new System.Drawing.Size(284, 21);
            this.CmbBasicSalary.Sorted = false;
            this.CmbBasicSalary.SourceStatement = "";
            this.CmbBasicSalary.TabIndex = 85;
            this.CmbBasicSalary.TextEditorWidth = 202;
            this.CmbBasicSalary.ValueMemberType = XtrValueMemberType.Number;
            this.CmbBasicSalary.ValueType = XtrComboValueType.ValueMember;
            this.CmbBasicSalary.Word = Words.Value;
            this.CmbBasicSalary.SelectedIndexChanged += new System.EventHandler(this.CmbBasicSalary_SelectedIndexChanged);
            // 
            // SrhPermanenceCards
            // 
            this.SrhPermanenceCards.ClearOnNew = true;
            this.SrhPermanenceCards.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPermanenceCards.DefaultValue = "";
            this.SrhPermanenceCards.Id = "7b2e4c10-0000-4000-8000-000000000018";
            this.SrhPermanenceCards.IsNeeded = false;
            this.SrhPermanenceCards.IsUnique = false;
            this.SrhPermanenceCards.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.SrhPermanenceCards.LabelText = Words.HRPermanenceCards;
            this.SrhPermanenceCards.LabelTip = "";
            this.SrhPermanenceCards.Location = new System.Drawing.Point(13, 23);
            this.SrhPermanenceCards.MaxLength = 256;
            this.SrhPermanenceCards.Name = "SrhPermanenceCards";
            this.SrhPermanenceCards.RelatedLabel = null;
            this.SrhPermanenceCards.SaveInField = DBTables.Table_HR_PERMENANCECARDS;
            this.SrhPermanenceCards.SearchAutoType = ICardType.HRPermanenceCards;
            this.SrhPermanenceCards.SearchCondition = "";
            this.SrhPermanenceCards.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPermanenceCards.Size = new System.Drawing.Size(350, 21);
            this.SrhPermanenceCards.TabIndex = 80;
            this.SrhPermanenceCards.Text = DatabaseProperties.SearchText;
            this.SrhPermanenceCards.TextEditorWidth = 245;
            this.SrhPermanenceCards.Value = "";
            this.SrhPermanenceCards.ValueEquation = "";
            this.SrhPermanenceCards.Word = Words.HRPermanenceCards;
            // 
            // GrChangeBasicSalary
            // 
            this.GrChangeBasicSalary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrChangeBasicSalary.BackColor = System.Drawing.Color.Transparent;
            this.GrChangeBasicSalary.Controls.Add(this.BtTexEdit);
            this.GrChangeBasicSalary.Controls.Add(this.Rdu1);
            this.GrChangeBasicSalary.Controls.Add(this.NmbValue);
            this.GrChangeBasicSalary.Controls.Add(this.CmbVType);
            this.GrChangeBasicSalary.Controls.Add(this.xtrDataRadio1);
            this.GrChangeBasicSalary.Controls.Add(this.Tex);
            this.GrChangeBasicSalary.Location = new System.Drawing.Point(321, 168);
            this.GrChangeBasicSalary.Name = "GrChangeBasicSalary";
            this.GrChangeBasicSalary.RelatedControl = this.obdavoToggleButton1;
            this.GrChangeBasicSalary.ReplasmentLabel = "";
            this.GrChangeBasicSalary.Size = new System.Drawing.Size(483, 101);
            this.GrChangeBasicSalary.TabIndex = 93;
            this.GrChangeBasicSalary.TabStop = false;
            this.GrChangeBasicSalary.Visible = false;
            this.GrChangeBasicSalary.Word = "";
            // 
            // BtTexEdit
            // 
            this.BtTexEdit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtTexEdit.Id = "7b2e4c10-0000-4000-8000-000000000019";
            this.BtTexEdit.Location = new System.Drawing.Point(447, 45);
            this.BtTexEdit.MyCommand = FormCommand.None;
            this.BtTexEdit.Name = "BtTexEdit";
            this.BtTexEdit.PauseEvent = false;
            this.BtTexEdit.Size = new System.Drawing.Size(33, 23);
            this.BtTexEdit.TabIndex = 87;
            this.BtTexEdit.Text = Words.Edit;
            this.BtTexEdit.Visible = false;
            this.BtTexEdit.Word = Words.Edit;
            this.BtTexEdit.Click += new System.EventHandler(this.BtTexEdit_Click);
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.Checked = true;
            this.Rdu1.CheckedValue = 0;
            this.Rdu1.DefaultValue = true;
            this.Rdu1.Id = "7b2e4c10-0000-4000-8000-000000000020";
            this.Rdu1.Location = new System.Drawing.Point(13, 17);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "Rdu1";
            this.Rdu1.SaveInField = DBTables.Fields.ValueKind;
            this.Rdu1.Size = new System.Drawing.Size(68, 21);
            this.Rdu1.TabIndex = 84;
            this.Rdu1.Text = Words.FirstChoice;
            this.Rdu1.Word = Words.FirstChoice;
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
            this.NmbValue.ExtraKeysCondition = null;
            this.NmbValue.FormatCostom = DBTables.Field.Guid;
            this.NmbValue.FormatType = IFormatetype.Ammount;
            this.NmbValue.Id = "7b2e4c10-0000-4000-8000-000000000021";
            this.NmbValue.IsNeeded = false;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "";
            this.NmbValue.LabelTip = "";
            this.NmbValue.Location = new System.Drawing.Point(176, 45);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = DBTables.Fields.Value;
            this.NmbValue.Size = new System.Drawing.Size(233, 21);
            this.NmbValue.TabIndex = 57;
            this.NmbValue.TextEditorWidth = 158;
            this.NmbValue.UseGroupStartNumber = false;
            this.NmbValue.Value = 0D;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "";
            // 
            // CmbVType
            // 
            this.CmbVType.CharsList = "";
            this.CmbVType.ClearOnNew = false;
            this.CmbVType.DataValue = null;
            this.CmbVType.DefaultValue = null;
            this.CmbVType.DisplayMemberIsTerm = false;
            this.CmbVType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbVType.DroppedDown = false;
            this.CmbVType.Editable = false;
            this.CmbVType.FormatInfo = null;
            this.CmbVType.FormatString = "";
            this.CmbVType.FormattingEnabled = false;
            this.CmbVType.Id = "7b2e4c10-0000-4000-8000-000000000022";
            this.CmbVType.IsNeeded = false;
            this.CmbVType.Location = new System.Drawing.Point(30, 45);
            this.CmbVType.Name = "CmbVType";
            this.CmbVType.OrderField = DBTables.Fields.Order;
            this.CmbVType.ReserveWord = "";
            this.CmbVType.SaveInField = DBTables.Fields.ValueType;
            this.CmbVType.SearchCondition = "";
            this.CmbVType.Size = new System.Drawing.Size(144, 21);
            this.CmbVType.Sorted = false;
            this.CmbVType.SourceStatement = "";
            this.CmbVType.TabIndex = 85;
            this.CmbVType.TextEditorWidth = 125;
            this.CmbVType.ValueMemberType = XtrValueMemberType.Number;
            this.CmbVType.ValueType = XtrComboValueType.ValueMember;
            this.CmbVType.Word = "";
            this.CmbVType.SelectedIndexChanged += new System.EventHandler(this.CmbVType_SelectedIndexChanged);
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 1;
            this.xtrDataRadio1.DefaultValue = true;
            this.xtrDataRadio1.Id = "7b2e4c10-0000-4000-8000-000000000023";
            this.xtrDataRadio1.Location = new System.Drawing.Point(163, 17);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = "xtrDataRadio1";
            this.xtrDataRadio1.SaveInField = DBTables.Fields.ValueKind;
            this.xtrDataRadio1.Size = new System.Drawing.Size(68, 21);
            this.xtrDataRadio1.TabIndex = 83;
            this.xtrDataRadio1.Text = Words.SecondChoice;
            this.xtrDataRadio1.Word = Words.SecondChoice;
            // 
            // Tex
            // 
            this.Tex.ActivateAltAction = false;
            this.Tex.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.Tex.CharsList = "";
            this.Tex.ClearOnNew = true;
            this.Tex.Id = "7b2e4c10-0000-4000-8000-000000000024";
            this.Tex.IsNeeded = false;
            this.Tex.IsUnique = false;
            this.Tex.LabelAreaWidthTemplate = "";
            this.Tex.LabelTip = "";
            this.Tex.Location = new System.Drawing.Point(176, 45);
            this.Tex.MaxLength = 20000;
            this.Tex.MinimumSize = new System.Drawing.Size(200, 40);
            this.Tex.Multiline = true;
            this.Tex.Name = "Tex";
            this.Tex.ReadOnly = true;
            this.Tex.RelatedLabel = null;
            this.Tex.ReserveWord = "";
            this.Tex.SaveInField = DBTables.Fields.Function;
            this.Tex.Size = new System.Drawing.Size(266, 46);
            this.Tex.TabIndex = 88;
            this.Tex.TextEditorWidth = 260;
            this.Tex.Value = "";
            this.Tex.ValueEquation = "";
            this.Tex.Visible = false;
            this.Tex.Word = "";
            // 
            // GrStopSalary
            // 
            this.GrStopSalary.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrStopSalary.BackColor = System.Drawing.Color.Transparent;
            this.GrStopSalary.Controls.Add(this.EdStopToDate);
            this.GrStopSalary.Controls.Add(this.EdStopFromDate);
            this.GrStopSalary.Location = new System.Drawing.Point(321, 168);
            this.GrStopSalary.Name = "GrStopSalary";
            this.GrStopSalary.RelatedControl = this.obdavoToggleButton1;
            this.GrStopSalary.ReplasmentLabel = "";
            this.GrStopSalary.Size = new System.Drawing.Size(483, 101);
            this.GrStopSalary.TabIndex = 94;
            this.GrStopSalary.TabStop = false;
            this.GrStopSalary.Visible = false;
            this.GrStopSalary.Word = "";
            // 
            // EdStopToDate
            // 
            this.EdStopToDate.AllowNullValues = true;
            this.EdStopToDate.DateFormat = DateFormats.MinusShort;
            this.EdStopToDate.DateType = IDateType.Miladi;
            this.EdStopToDate.DateValue = 45850D;
            this.EdStopToDate.DefaultValue = new System.DateTime(0L);
            this.EdStopToDate.Id = "7b2e4c10-0000-4000-8000-000000000025";
            this.EdStopToDate.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.EdStopToDate.LabelText = Words.ToDate;
            this.EdStopToDate.Location = new System.Drawing.Point(19, 47);
            this.EdStopToDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdStopToDate.Name = "EdStopToDate";
            this.EdStopToDate.OnlyDate = true;
            this.EdStopToDate.RelatedTimeControl = null;
            this.EdStopToDate.SaveInField = DBTables.Fields.StopToDate;
            this.EdStopToDate.Size = new System.Drawing.Size(268, 21);
            this.EdStopToDate.TabIndex = 56;
            this.EdStopToDate.Text = DatabaseProperties.DateText;
            this.EdStopToDate.TextEditorWidth = 199;
            this.EdStopToDate.Value = new System.DateTime(2025, 7, 14, 0, 0, 0, 0);
            this.EdStopToDate.ValueEquation = "";
            this.EdStopToDate.Word = Words.ToDate;
            // 
            // EdStopFromDate
            // 
            this.EdStopFromDate.AllowNullValues = true;
            this.EdStopFromDate.DateFormat = DateFormats.MinusShort;
            this.EdStopFromDate.DateType = IDateType.Miladi;
            this.EdStopFromDate.DateValue = 45850D;
            this.EdStopFromDate.DefaultValue = new System.DateTime(0L);
            this.EdStopFromDate.Id = "7b2e4c10-0000-4000-8000-000000000026";
            this.EdStopFromDate.LabelAreaWidthTemplate = DatabaseProperties.LabelAreaWidthTemplate;
            this.EdStopFromDate.LabelText = Words.FromDate;
            this.EdStopFromDate.Location = new System.Drawing.Point(19, 17);
            this.EdStopFromDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdStopFromDate.Name = "EdStopFromDate";
            this.EdStopFromDate.OnlyDate = true;
            this.EdStopFromDate.RelatedTimeControl = null;
            this.EdStopFromDate.SaveInField = DBTables.Fields.StopFromDate;
            this.EdStopFromDate.Size = new System.Drawing.Size(268, 21);
            this.EdStopFromDate.TabIndex = 55;
            this.EdStopFromDate.Text = DatabaseProperties.DateText;
            this.EdStopFromDate.TextEditorWidth = 199;
            this.EdStopFromDate.Value = new System.DateTime(2025, 7, 14, 0, 0, 0, 0);
            this.EdStopFromDate.ValueEquation = "";
            this.EdStopFromDate.Word = Words.FromDate;
            // 
            // separator2
            // 
            this.separator2.Id = "7b2e4c10-0000-4000-8000-000000000027";
            this.separator2.Location = new System.Drawing.Point(2, 76);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // HrAdministrativeOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(949, 597);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.ChkBitValue8);
            this.Controls.Add(this.xtrDataDate3);
            this.Controls.Add(this.GrGen);
            this.Controls.Add(this.GrEmp);
            this.Name = "HrAdministrativeOrder";
            this.SaveInTable = DBTables.Table_HR_OrderOfOfficial;
            this.Text = Words.HrAdministrativeOrder;
            this.Word = Words.HrAdministrativeOrder;
            this.FormWillBeLoad += new System.EventHandler(this.HrAdministrativeOrder_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrEmp, 0);
            this.Controls.SetChildIndex(this.GrGen, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataDate3, 0);
            this.Controls.SetChildIndex(this.ChkBitValue8, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrEmp.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvE)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGen.ResumeLayout(false);
            this.GrGen.PerformLayout();
            this.GrChangeBasicSalary.ResumeLayout(false);
            this.GrChangeBasicSalary.PerformLayout();
            this.GrStopSalary.ResumeLayout(false);
            this.GrStopSalary.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
