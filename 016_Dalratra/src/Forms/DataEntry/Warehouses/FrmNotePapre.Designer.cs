using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmNotePapre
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

        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.EGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.LpDb = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDebit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpEx = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDifference = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpCr = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbCredit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtRelateBill = new Dalratra.Controls.EnterDataXtra.XtrDataButton();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.eDCollectDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.eGXtras = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbCollected = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtRBill = new Dalratra.Controls.GenaralControls.SpDropDown();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGXtras)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(684, 490);
            this.BtnClose.TabIndex = 22;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(590, 490);
            this.BtnDelete.TabIndex = 21;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(496, 490);
            this.BtnUpdate.TabIndex = 20;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(402, 490);
            this.BtnNew.TabIndex = 19;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(308, 490);
            this.BtnInsert.TabIndex = 18;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(685, 451);
            this.BtnPrint.Size = new System.Drawing.Size(89, 32);
            this.BtnPrint.TabIndex = 17;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "00000000-0000-0000-0000-000000000001";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new System.Drawing.Point(209, 5);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 87;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 45723D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "00000000-0000-0000-0000-000000000002";
            this.EdDoneIN.LabelAreaWidthTemplate = "XXXXXXXX";
            this.EdDoneIN.LabelText = "DoneIn";
            this.EdDoneIN.Location = new System.Drawing.Point(380, 5);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "DoneIn";
            this.EdDoneIN.Size = new System.Drawing.Size(165, 21);
            this.EdDoneIN.TabIndex = 2;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "2025-03-09";
            this.EdDoneIN.TextEditorWidth = 108;
            this.EdDoneIN.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "DoneIn";
            // 
            // NmbBondNumber
            // 
            this.NmbBondNumber.ActivateAltAction = false;
            this.NmbBondNumber.AllowNegative = true;
            this.NmbBondNumber.AllowPart = false;
            this.NmbBondNumber.AutoNumber = true;
            this.NmbBondNumber.CharsList = "";
            this.NmbBondNumber.ClearOnNew = true;
            this.NmbBondNumber.DefaultValue = 0D;
            this.NmbBondNumber.ExtraKeysCondition = null;
            this.NmbBondNumber.FormatCostom = "0";
            this.NmbBondNumber.FormatType = IFormatetype.Custom;
            this.NmbBondNumber.Id = "00000000-0000-0000-0000-000000000003";
            this.NmbBondNumber.IsNeeded = true;
            this.NmbBondNumber.IsUnique = true;
            this.NmbBondNumber.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.NmbBondNumber.LabelText = "Number";
            this.NmbBondNumber.LabelTip = "";
            this.NmbBondNumber.Location = new System.Drawing.Point(10, 5);
            this.NmbBondNumber.MaxLength = 256;
            this.NmbBondNumber.Name = "NmbBondNumber";
            this.NmbBondNumber.RelatedLabel = null;
            this.NmbBondNumber.ReserveWord = "";
            this.NmbBondNumber.SaveInField = "BondNumber";
            this.NmbBondNumber.Size = new System.Drawing.Size(185, 21);
            this.NmbBondNumber.TabIndex = 0;
            this.NmbBondNumber.TabStop = false;
            this.NmbBondNumber.Text = "1";
            this.NmbBondNumber.TextEditorWidth = 116;
            this.NmbBondNumber.UseGroupStartNumber = false;
            this.NmbBondNumber.Value = 1D;
            this.NmbBondNumber.ValueEquation = "";
            this.NmbBondNumber.Word = "Number";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "00000000-0000-0000-0000-000000000004";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.SrhCurrency.LabelText = "CurrencyName";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(209, 32);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CurrencyCode";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(295, 21);
            this.SrhCurrency.TabIndex = 4;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 226;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "CurrencyName";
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
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = "#,##0.00";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "00000000-0000-0000-0000-000000000005";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.NmbRate.LabelText = "CurrencyRate";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(560, 32);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "CurrencyRate";
            this.NmbRate.ScreenTip.Text = "CurrencyRateDesp";
            this.NmbRate.Size = new System.Drawing.Size(213, 21);
            this.NmbRate.TabIndex = 5;
            this.NmbRate.TextEditorWidth = 144;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "CurrencyRate";
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 45723D;
            this.InDate.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate.Id = "00000000-0000-0000-0000-000000000006";
            this.InDate.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.InDate.LabelText = "Date";
            this.InDate.Location = new System.Drawing.Point(10, 32);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "InDate";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = null;
            this.InDate.SaveInField = "BondDate";
            this.InDate.Size = new System.Drawing.Size(185, 21);
            this.InDate.TabIndex = 3;
            this.InDate.Text = "2025-03-09";
            this.InDate.TextEditorWidth = 116;
            this.InDate.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "Date";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "00000000-0000-0000-0000-000000000007";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.xtrDataText1.LabelText = "Description";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 87);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Description";
            this.xtrDataText1.Size = new System.Drawing.Size(494, 21);
            this.xtrDataText1.TabIndex = 8;
            this.xtrDataText1.TextEditorWidth = 425;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Description";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "00000000-0000-0000-0000-000000000008";
            this.xtrToggleButton1.Location = new System.Drawing.Point(305, 451);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(173, 33);
            this.xtrToggleButton1.TabIndex = 14;
            this.xtrToggleButton1.Word = "";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEntry.Id = "00000000-0000-0000-0000-000000000009";
            this.BtEntry.Location = new System.Drawing.Point(631, 423);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.PauseEvent = false;
            this.BtEntry.Size = new System.Drawing.Size(142, 23);
            this.BtEntry.TabIndex = 16;
            this.BtEntry.TabStop = false;
            this.BtEntry.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "00000000-0000-0000-0000-000000000010";
            this.BtBrowse.Location = new System.Drawing.Point(526, 451);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(152, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 15;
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
            this.enterImageData1.Location = new System.Drawing.Point(481, 451);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 49;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // EGrd
            // 
            this.EGrd.AfectRowSaveEvent = true;
            this.EGrd.AllowAddRows = true;
            this.EGrd.AllowDeleteRows = true;
            this.EGrd.AllowRemoveSeparateCol = true;
            this.EGrd.AllowUserToSortData = true;
            this.EGrd.AutoLoadData = true;
            this.EGrd.AutoRecalculate = true;
            this.EGrd.AutoSaveData = true;
            this.EGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGrd.BackColorOddRows = System.Drawing.Color.White;
            this.EGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.EGrd.ClearOnNew = true;
            this.EGrd.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGrd.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGrd.CurrencyField = "CurrencyCode";
            this.EGrd.CustomShowSource = "";
            this.EGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGrd.EndEditByArrows = true;
            this.EGrd.Header.Height = 20;
            this.EGrd.IsNeeded = true;
            this.EGrd.Location = new System.Drawing.Point(0, 0);
            this.EGrd.MainField = "ParCode";
            this.EGrd.MinRowsCount = 100;
            this.EGrd.Name = "EGrd";
            this.EGrd.NeedToSetChange = true;
            this.EGrd.ProcessEnter = false;
            this.EGrd.ProcessTab = false;
            this.EGrd.RecordGuideField = "Guide";
            this.EGrd.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGrd.SaveinTable = "Tbl_TabGuides_Deculrative_Bond_Data";
            this.EGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.ShowNumbers = true;
            this.EGrd.ShowUnifyWidthMenu = true;
            this.EGrd.Size = new System.Drawing.Size(763, 169);
            this.EGrd.TabIndex = 13;
            this.EGrd.UniqueRowKey = false;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.WindowKey = "";
            this.EGrd.Word = "Details";
            this.EGrd.BeforeCellValueChange += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.EGrd_BeforeCellValueChange);
            this.EGrd.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.EGrd_ValueChanged);
            this.EGrd.RowSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.EGrd_RowSaved);
            this.EGrd.RowLoaded += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.EGrd_RowLoaded);
            this.EGrd.CurCellChanged += new System.EventHandler(this.EGrd_CurCellChanged);
            // 
            // LpDb
            // 
            this.LpDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDb.Id = "00000000-0000-0000-0000-000000000011";
            this.LpDb.Location = new System.Drawing.Point(10, 426);
            this.LpDb.Name = "LpDb";
            this.LpDb.Size = new System.Drawing.Size(129, 16);
            this.LpDb.TabIndex = 56;
            this.LpDb.Text = "DebitVal";
            this.LpDb.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDb.Word = "DebitVal";
            // 
            // NmbDebit
            // 
            this.NmbDebit.ActivateAltAction = false;
            this.NmbDebit.AllowNegative = true;
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDebit.AutoNumber = false;
            this.NmbDebit.CharsList = "";
            this.NmbDebit.ClearOnNew = true;
            this.NmbDebit.DefaultValue = 0D;
            this.NmbDebit.ExtraKeysCondition = null;
            this.NmbDebit.FormatCostom = "#,##0.00";
            this.NmbDebit.FormatType = IFormatetype.Ammount;
            this.NmbDebit.Id = "00000000-0000-0000-0000-000000000012";
            this.NmbDebit.IsNeeded = false;
            this.NmbDebit.IsUnique = false;
            this.NmbDebit.LabelAreaWidthTemplate = "";
            this.NmbDebit.LabelTip = "";
            this.NmbDebit.Location = new System.Drawing.Point(10, 446);
            this.NmbDebit.MaxLength = 256;
            this.NmbDebit.Name = "NmbDebit";
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = this.LpDb;
            this.NmbDebit.ReserveWord = "DebitVal";
            this.NmbDebit.SaveInField = "";
            this.NmbDebit.Size = new System.Drawing.Size(129, 21);
            this.NmbDebit.TabIndex = 55;
            this.NmbDebit.TabStop = false;
            this.NmbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 123;
            this.NmbDebit.UseGroupStartNumber = false;
            this.NmbDebit.Value = 0D;
            this.NmbDebit.ValueEquation = "";
            this.NmbDebit.Word = "";
            // 
            // LpEx
            // 
            this.LpEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpEx.Id = "00000000-0000-0000-0000-000000000013";
            this.LpEx.Location = new System.Drawing.Point(10, 470);
            this.LpEx.Name = "LpEx";
            this.LpEx.Size = new System.Drawing.Size(129, 16);
            this.LpEx.TabIndex = 54;
            this.LpEx.Text = "Difference";
            this.LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpEx.Word = "Difference";
            // 
            // NmbDifference
            // 
            this.NmbDifference.ActivateAltAction = false;
            this.NmbDifference.AllowNegative = false;
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDifference.AutoNumber = false;
            this.NmbDifference.CharsList = "";
            this.NmbDifference.ClearOnNew = true;
            this.NmbDifference.DefaultValue = 0D;
            this.NmbDifference.ExtraKeysCondition = null;
            this.NmbDifference.FormatCostom = "#,##0.00";
            this.NmbDifference.FormatType = IFormatetype.Ammount;
            this.NmbDifference.Id = "00000000-0000-0000-0000-000000000014";
            this.NmbDifference.IsNeeded = false;
            this.NmbDifference.IsUnique = false;
            this.NmbDifference.LabelAreaWidthTemplate = "";
            this.NmbDifference.LabelTip = "";
            this.NmbDifference.Location = new System.Drawing.Point(10, 490);
            this.NmbDifference.MaxLength = 256;
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = this.LpEx;
            this.NmbDifference.ReserveWord = "Difference";
            this.NmbDifference.SaveInField = "";
            this.NmbDifference.Size = new System.Drawing.Size(129, 21);
            this.NmbDifference.TabIndex = 53;
            this.NmbDifference.TabStop = false;
            this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 123;
            this.NmbDifference.UseGroupStartNumber = false;
            this.NmbDifference.Value = 0D;
            this.NmbDifference.ValueEquation = "";
            this.NmbDifference.Word = "";
            // 
            // LpCr
            // 
            this.LpCr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpCr.Id = "00000000-0000-0000-0000-000000000015";
            this.LpCr.Location = new System.Drawing.Point(149, 426);
            this.LpCr.Name = "LpCr";
            this.LpCr.Size = new System.Drawing.Size(125, 16);
            this.LpCr.TabIndex = 58;
            this.LpCr.Text = "CreditVal";
            this.LpCr.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpCr.Word = "CreditVal";
            // 
            // NmbCredit
            // 
            this.NmbCredit.ActivateAltAction = false;
            this.NmbCredit.AllowNegative = true;
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbCredit.AutoNumber = false;
            this.NmbCredit.CharsList = "";
            this.NmbCredit.ClearOnNew = true;
            this.NmbCredit.DefaultValue = 0D;
            this.NmbCredit.ExtraKeysCondition = null;
            this.NmbCredit.FormatCostom = "#,##0.00";
            this.NmbCredit.FormatType = IFormatetype.Ammount;
            this.NmbCredit.Id = "00000000-0000-0000-0000-000000000016";
            this.NmbCredit.IsNeeded = false;
            this.NmbCredit.IsUnique = false;
            this.NmbCredit.LabelAreaWidthTemplate = "";
            this.NmbCredit.LabelTip = "";
            this.NmbCredit.Location = new System.Drawing.Point(147, 446);
            this.NmbCredit.MaxLength = 256;
            this.NmbCredit.Name = "NmbCredit";
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = this.LpCr;
            this.NmbCredit.ReserveWord = "CreditVal";
            this.NmbCredit.SaveInField = "";
            this.NmbCredit.Size = new System.Drawing.Size(129, 21);
            this.NmbCredit.TabIndex = 57;
            this.NmbCredit.TabStop = false;
            this.NmbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 123;
            this.NmbCredit.UseGroupStartNumber = false;
            this.NmbCredit.Value = 0D;
            this.NmbCredit.ValueEquation = "";
            this.NmbCredit.Word = "";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "00000000-0000-0000-0000-000000000017";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.xtrDataText2.LabelText = "ExtraText1";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(508, 87);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "ExtraText1";
            this.xtrDataText2.Size = new System.Drawing.Size(265, 21);
            this.xtrDataText2.TabIndex = 9;
            this.xtrDataText2.TextEditorWidth = 192;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "ExtraText1";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "00000000-0000-0000-0000-000000000018";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.xtrDataText3.LabelText = "ExtraText2";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(209, 114);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "ExtraText2";
            this.xtrDataText3.Size = new System.Drawing.Size(295, 21);
            this.xtrDataText3.TabIndex = 10;
            this.xtrDataText3.TextEditorWidth = 222;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "ExtraText2";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "00000000-0000-0000-0000-000000000019";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.xtrDataText4.LabelText = "ExtraText3";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(508, 114);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "ExtraText3";
            this.xtrDataText4.Size = new System.Drawing.Size(265, 21);
            this.xtrDataText4.TabIndex = 11;
            this.xtrDataText4.TextEditorWidth = 192;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "ExtraText3";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "00000000-0000-0000-0000-000000000020";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.SrhCostCenter.LabelText = "CostingName";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(444, 60);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostingCode";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(293, 21);
            this.SrhCostCenter.TabIndex = 7;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 224;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "CostingName";
            // 
            // BtRelateBill
            // 
            this.BtRelateBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRelateBill.Id = "00000000-0000-0000-0000-000000000021";
            this.BtRelateBill.Location = new System.Drawing.Point(481, 423);
            this.BtRelateBill.Name = "BtRelateBill";
            this.BtRelateBill.SaveInField = "RelatedBills";
            this.BtRelateBill.SearshAutoType = ICardType.None;
            this.BtRelateBill.Size = new System.Drawing.Size(142, 23);
            this.BtRelateBill.TabIndex = 59;
            this.BtRelateBill.Value = "";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "00000000-0000-0000-0000-000000000022";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.xtrSearchData3.LabelText = "BRNCODE";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(311, 141);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "BRNCODE";
            this.xtrSearchData3.SearchAutoType = ICardType.Branches;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData3.TabIndex = 14;
            this.xtrSearchData3.Text = "";
            this.xtrSearchData3.TextEditorWidth = 175;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Visible = false;
            this.xtrSearchData3.Word = "BRNCODE";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "00000000-0000-0000-0000-000000000023";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.xtrSearchData1.LabelText = "PRJCODE";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 141);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "PRJCODE";
            this.xtrSearchData1.SearchAutoType = ICardType.Projects;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(244, 21);
            this.xtrSearchData1.TabIndex = 13;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 175;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Visible = false;
            this.xtrSearchData1.Word = "PRJCODE";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "00000000-0000-0000-0000-000000000024";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.SrhAccount.LabelText = "AccountName";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(10, 60);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "AccountCode";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(363, 21);
            this.SrhAccount.TabIndex = 6;
            this.SrhAccount.Text = "";
            this.SrhAccount.TextEditorWidth = 246;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "AccountName";
            // 
            // eDCollectDate
            // 
            this.eDCollectDate.AllowNullValues = false;
            this.eDCollectDate.DateFormat = DateFormats.MinusShort;
            this.eDCollectDate.DateType = IDateType.Miladi;
            this.eDCollectDate.DateValue = 45723D;
            this.eDCollectDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDCollectDate.Id = "00000000-0000-0000-0000-000000000025";
            this.eDCollectDate.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.eDCollectDate.LabelText = "FromDate";
            this.eDCollectDate.Location = new System.Drawing.Point(10, 114);
            this.eDCollectDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDCollectDate.Name = "eDCollectDate";
            this.eDCollectDate.OnlyDate = false;
            this.eDCollectDate.RelatedTimeControl = null;
            this.eDCollectDate.SaveInField = "FromDate";
            this.eDCollectDate.Size = new System.Drawing.Size(185, 21);
            this.eDCollectDate.TabIndex = 60;
            this.eDCollectDate.Text = "2025-03-09";
            this.eDCollectDate.TextEditorWidth = 116;
            this.eDCollectDate.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
            this.eDCollectDate.ValueEquation = "";
            this.eDCollectDate.Word = "FromDate";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(10, 138);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.EGrd);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.eGXtras);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(763, 282);
            this.obdavoSplitContainer1.SplitterDistance = 169;
            this.obdavoSplitContainer1.TabIndex = 61;
            // 
            // eGXtras
            // 
            this.eGXtras.AfectRowSaveEvent = true;
            this.eGXtras.AllowAddRows = true;
            this.eGXtras.AllowDeleteRows = true;
            this.eGXtras.AllowRemoveSeparateCol = true;
            this.eGXtras.AllowUserToSortData = true;
            this.eGXtras.AutoLoadData = false;
            this.eGXtras.AutoRecalculate = true;
            this.eGXtras.AutoSaveData = false;
            this.eGXtras.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.eGXtras.BackColorOddRows = System.Drawing.Color.White;
            this.eGXtras.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.eGXtras.ClearOnNew = true;
            this.eGXtras.Color_CurrentCell = System.Drawing.Color.Empty;
            this.eGXtras.Color_HoverCell = System.Drawing.Color.Empty;
            this.eGXtras.CurrencyField = "CurrencyCode";
            this.eGXtras.CustomShowSource = "";
            this.eGXtras.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eGXtras.EndEditByArrows = true;
            this.eGXtras.Header.Height = 20;
            this.eGXtras.IsNeeded = false;
            this.eGXtras.Location = new System.Drawing.Point(0, 0);
            this.eGXtras.MainField = "ParCode";
            this.eGXtras.MinRowsCount = 100;
            this.eGXtras.Name = "eGXtras";
            this.eGXtras.NeedToSetChange = true;
            this.eGXtras.ProcessEnter = false;
            this.eGXtras.ProcessTab = false;
            this.eGXtras.RecordGuideField = "Guide";
            this.eGXtras.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.eGXtras.SaveinTable = "Tbl_TabGuides_Deculrative_Bond_Data";
            this.eGXtras.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.eGXtras.ShowControlsInAllCells = false;
            this.eGXtras.ShowNumbers = true;
            this.eGXtras.ShowUnifyWidthMenu = true;
            this.eGXtras.Size = new System.Drawing.Size(763, 109);
            this.eGXtras.TabIndex = 14;
            this.eGXtras.UniqueRowKey = false;
            this.eGXtras.UseProgramStyle = true;
            this.eGXtras.WindowKey = "";
            this.eGXtras.Word = "Details";
            this.eGXtras.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.eGXtras_ValueChanged);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel1.Id = "00000000-0000-0000-0000-000000000026";
            this.obdavoLabel1.Location = new System.Drawing.Point(147, 470);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(129, 16);
            this.obdavoLabel1.TabIndex = 63;
            this.obdavoLabel1.Text = "Collected";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Collected";
            // 
            // NmbCollected
            // 
            this.NmbCollected.ActivateAltAction = false;
            this.NmbCollected.AllowNegative = false;
            this.NmbCollected.AllowPart = true;
            this.NmbCollected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbCollected.AutoNumber = false;
            this.NmbCollected.CharsList = "";
            this.NmbCollected.ClearOnNew = true;
            this.NmbCollected.DefaultValue = 0D;
            this.NmbCollected.ExtraKeysCondition = null;
            this.NmbCollected.FormatCostom = "#,##0.00";
            this.NmbCollected.FormatType = IFormatetype.Ammount;
            this.NmbCollected.Id = "00000000-0000-0000-0000-000000000027";
            this.NmbCollected.IsNeeded = false;
            this.NmbCollected.IsUnique = false;
            this.NmbCollected.LabelAreaWidthTemplate = "";
            this.NmbCollected.LabelTip = "";
            this.NmbCollected.Location = new System.Drawing.Point(147, 490);
            this.NmbCollected.MaxLength = 256;
            this.NmbCollected.Name = "NmbCollected";
            this.NmbCollected.ReadOnly = true;
            this.NmbCollected.RelatedLabel = this.obdavoLabel1;
            this.NmbCollected.ReserveWord = "Difference";
            this.NmbCollected.SaveInField = "";
            this.NmbCollected.Size = new System.Drawing.Size(129, 21);
            this.NmbCollected.TabIndex = 62;
            this.NmbCollected.TabStop = false;
            this.NmbCollected.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCollected.TextEditorWidth = 123;
            this.NmbCollected.UseGroupStartNumber = false;
            this.NmbCollected.Value = 0D;
            this.NmbCollected.ValueEquation = "";
            this.NmbCollected.Word = "";
            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = "00000000-0000-0000-0000-000000000028";
            this.BtRBill.Location = new System.Drawing.Point(305, 423);
            this.BtRBill.Name = "BtRBill";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new System.Drawing.Size(173, 23);
            this.BtRBill.TabIndex = 64;
            this.BtRBill.Text = "RelatedBill";
            this.BtRBill.Word = "RelatedBill";
            // 
            // FrmNotePapre
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(780, 520);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.NmbCollected);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.eDCollectDate);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.BtRelateBill);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.LpCr);
            this.Controls.Add(this.NmbCredit);
            this.Controls.Add(this.LpDb);
            this.Controls.Add(this.NmbDebit);
            this.Controls.Add(this.LpEx);
            this.Controls.Add(this.NmbDifference);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.NmbBondNumber);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.SrhAccount);
            this.DataDateControl = this.InDate;
            this.Name = "FrmNotePapre";
            this.PostedField = "Posted";
            this.SaveInTable = "Tbl_TabGuides_Deculrative_Bond";
            this.Text = "FrmNotePapre";
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmNotePapre_BeforeDataDelete);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmNotePapre_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.EntryBond_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.EntryBond_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.EntryBond_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.FrmBond_DataRecordNew);
            this.ValueChanged += new System.EventHandler(this.FrmNotePapre_ValueChanged);
            this.FormLoaded += new System.EventHandler(this.EntryBond_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.EntryBond_FormWillBeLoad);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbBondNumber, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.NmbDifference, 0);
            this.Controls.SetChildIndex(this.LpEx, 0);
            this.Controls.SetChildIndex(this.NmbDebit, 0);
            this.Controls.SetChildIndex(this.LpDb, 0);
            this.Controls.SetChildIndex(this.NmbCredit, 0);
            this.Controls.SetChildIndex(this.LpCr, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.BtRelateBill, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.eDCollectDate, 0);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            this.Controls.SetChildIndex(this.NmbCollected, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).EndInit();
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGXtras)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpDb;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDebit;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpEx;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDifference;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCr;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCredit;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrDataButton BtRelateBill;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate eDCollectDate;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCollected;
        public Dalratra.Controls.GenaralControls.SpDropDown BtRBill;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGrd;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid eGXtras;
    }
}
