using Dalratra.Classes;
#pragma warning disable 1591

namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class POS
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(POS));
            this.EGDetails = new Controls.EnterDataXtra.XtrEnterDataGrid();
            this.SrhCurrency = new Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Controls.EnterDataXtra.SecurityComboBox();
            this.EdDoneIN = new Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataNumber1 = new Controls.EnterDataXtra.XtrDataNumber();
            this.InDate = new Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataTime1 = new Controls.EnterDataXtra.XtrDataTime();
            this.SrhStore = new Controls.EnterDataXtra.XtrSearchData();
            this.BtnPayments = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxNote3 = new Controls.EnterDataXtra.XtrDataText();
            this.TxNote2 = new Controls.EnterDataXtra.XtrDataText();
            this.TxNotes = new Controls.EnterDataXtra.XtrDataText();
            this.SrhAgAccount = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhCreditCard = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Controls.EnterDataXtra.XtrSearchData();
            this.CmbPayMethod = new Controls.EnterDataXtra.XtrDataCombo();
            this.NmbOrderNumber = new Controls.EnterDataXtra.XtrDataNumber();
            this.CmbTables = new Controls.EnterDataXtra.XtrDataCombo();
            this.TxBlnce = new Controls.EnterDataXtra.XtrDataNumber();
            this.xtrToggleButton1 = new Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.SrhAgent = new Controls.EnterDataXtra.XtrSearchData();
            this.BtAddQty = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDeleteQty = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.LpNetTotal = new Controls.Ribbon.ObdavoLabel();
            this.NmbNetTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpDiscRatio = new Controls.Ribbon.ObdavoLabel();
            this.NbDiscRatio = new Controls.EnterDataXtra.XtrDataNumber();
            this.LpDisc = new Controls.Ribbon.ObdavoLabel();
            this.NmbDisc = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDs = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbTotal = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbLcTax = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbEx = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbRent = new Controls.EnterDataXtra.XtrDataNumber();
            this.BtOpenCash = new Controls.XtraControls.XtrRibbon.XtrButton();
            this.NmbDownPayment = new Controls.EnterDataXtra.XtrDataNumber();
            this.POSButtonsPanel = new Controls.VSControls.ObdavoSplitContainer();
            this.GrItems = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.GrGroups = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.GrPrints = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.BtTg1 = new Dalratra.Controls.EnterDataXtra.XtrDataToggleButton();
            this.BtTg2 = new Dalratra.Controls.EnterDataXtra.XtrDataToggleButton();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbRound = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCashAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtRBill = new Dalratra.Controls.GenaralControls.SpDropDown();
            this.BtReturn = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SrhBrnch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhPrjct = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtnExtraCommands = new Dalratra.Controls.GenaralControls.SpDropDown();
            this.BtPayments = new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.PaymentsDetailsButton();
            this.NmbTax = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxNote4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNote5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.POSButtonsPanel)).BeginInit();
            this.POSButtonsPanel.Panel1.SuspendLayout();
            this.POSButtonsPanel.Panel2.SuspendLayout();
            this.POSButtonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(898, 670);
            this.BtnClose.Size = new System.Drawing.Size(102, 23);
            this.BtnClose.TabIndex = 14;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(912, 642);
            this.BtnDelete.TabIndex = 12;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(784, 642);
            this.BtnUpdate.TabIndex = 10;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(784, 670);
            this.BtnNew.Size = new System.Drawing.Size(107, 23);
            this.BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Font = new System.Drawing.Font("Times New Roman", 24F);
            this.BtnInsert.Location = new System.Drawing.Point(784, 554);
            this.BtnInsert.Size = new System.Drawing.Size(216, 82);
            this.BtnInsert.TabIndex = 9;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(845, 642);
            this.BtnPrint.TabIndex = 11;
            // 
            // EGDetails
            // 
            this.EGDetails.AfectRowSaveEvent = true;
            this.EGDetails.AllowAddRows = true;
            this.EGDetails.AllowDeleteRows = true;
            this.EGDetails.AllowRemoveSeparateCol = true;
            this.EGDetails.AllowUserToSortData = true;
            this.EGDetails.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGDetails.AutoLoadData = true;
            this.EGDetails.AutoRecalculate = true;
            this.EGDetails.AutoSaveData = true;
            this.EGDetails.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGDetails.BackColorOddRows = System.Drawing.Color.White;
            this.EGDetails.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Thin;
            this.EGDetails.ClearOnNew = true;
            this.EGDetails.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGDetails.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGDetails.CurrencyField = "";
            this.EGDetails.CustomShowSource = "";
            this.EGDetails.EndEditByArrows = true;
            this.EGDetails.Header.Height = 20;
            this.EGDetails.IsNeeded = true;
            this.EGDetails.Location = new System.Drawing.Point(574, 33);
            this.EGDetails.MainField = "NO";
            this.EGDetails.MinRowsCount = 1000;
            this.EGDetails.Name = "EGDetails";
            this.EGDetails.NeedToSetChange = true;
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.ProcessTab = false;
            this.EGDetails.RecordGuideField = "";
            this.EGDetails.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.Cell;
            this.EGDetails.SaveinTable = "QLIST";
            this.EGDetails.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtendedIgnoreActiveCell;
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.ShowNumbers = true;
            this.EGDetails.ShowUnifyWidthMenu = true;
            this.EGDetails.Size = new System.Drawing.Size(428, 166);
            this.EGDetails.TabIndex = 0;
            this.EGDetails.UniqueRowKey = false;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.WindowKey = "";
            this.EGDetails.Word = "NO";
            this.EGDetails.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(this.EGDetails_EllipsisButtonClick);
            this.EGDetails.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGDetails_KeyDown);
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "1658824";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "wwwwwwwww:";
            this.SrhCurrency.LabelText = "العملة:";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(10, 33);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(165, 21);
            this.SrhCurrency.TabIndex = 8;
            this.SrhCurrency.TabStop = false;
            this.SrhCurrency.Text = "SrhCurrency";
            this.SrhCurrency.TextEditorWidth = 108;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة";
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
            this.NmbRate.FormatCostom = "N6";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "1658900";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "wwwwwwwwwwww:";
            this.NmbRate.LabelText = "سعر الصرف:";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(220, 33);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "سعر الصرف";
            this.NmbRate.ScreenTip.Text = "قيمة اليدج الواحدة بعملتها";
            this.NmbRate.Size = new System.Drawing.Size(123, 21);
            this.NmbRate.TabIndex = 9;
            this.NmbRate.TabStop = false;
            this.NmbRate.TextEditorWidth = 72;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "سعر الصرف";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "1658976";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "wwwwwwwwwwww:";
            this.securityComboBox1.LabelText = "نوع الأمر:";
            this.securityComboBox1.Location = new System.Drawing.Point(620, 6);
            this.securityComboBox1.Name = "cmbDataEntryType";
            this.securityComboBox1.Size = new System.Drawing.Size(134, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 6;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 70;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 45783D;
            this.EdDoneIN.DefaultValue = new System.DateTime(0L);
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "1659052";
            this.EdDoneIN.LabelAreaWidthTemplate = "Wwwwww Wwwwwww:";
            this.EdDoneIN.LabelText = "تاريخ عملية السحب:";
            this.EdDoneIN.Location = new System.Drawing.Point(485, 6);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "XtrDataDate1";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "تاريخ عملية السحب";
            this.EdDoneIN.Size = new System.Drawing.Size(133, 21);
            this.EdDoneIN.TabIndex = 7;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "XtrDataDate1";
            this.EdDoneIN.TextEditorWidth = 86;
            this.EdDoneIN.Value = new System.DateTime(2025, 5, 8, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاريخ عملية السحب";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "REC:000000000000";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "1659150";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "Wwwwww Wwwww Wwwww:";
            this.xtrDataNumber1.LabelText = "رقم عملية السحب:";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 6);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "رقم عملية السحب";
            this.xtrDataNumber1.Size = new System.Drawing.Size(147, 21);
            this.xtrDataNumber1.TabIndex = 10;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = "444";
            this.xtrDataNumber1.TextEditorWidth = 84;
            this.xtrDataNumber1.UseGroupStartNumber = true;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "رقم عملية السحب";
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 45783D;
            this.InDate.DefaultValue = new System.DateTime(0L);
            this.InDate.Id = "1659226";
            this.InDate.LabelAreaWidthTemplate = "Wwwwwwwww Wwwww:";
            this.InDate.LabelText = "تاريخ البيع:";
            this.InDate.Location = new System.Drawing.Point(160, 6);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "txt-DataDate";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = this.xtrDataTime1;
            this.InDate.SaveInField = "DateOfRead";
            this.InDate.Size = new System.Drawing.Size(118, 21);
            this.InDate.TabIndex = 11;
            this.InDate.TabStop = false;
            this.InDate.Text = "XtrDataDate1";
            this.InDate.TextEditorWidth = 79;
            this.InDate.Value = new System.DateTime(2025, 5, 8, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "تاريخ البيع";
            // 
            // xtrDataTime1
            // 
            this.xtrDataTime1.AllowNull = true;
            this.xtrDataTime1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrDataTime1.DateValue = 2.314814814814815E-06D;
            this.xtrDataTime1.Id = "1659302";
            this.xtrDataTime1.IsNeeded = false;
            this.xtrDataTime1.LabelText = "";
            this.xtrDataTime1.Location = new System.Drawing.Point(446, 672);
            this.xtrDataTime1.MyLabel = null;
            this.xtrDataTime1.Name = "xtrDataTime1";
            this.xtrDataTime1.ReadOnly = true;
            this.xtrDataTime1.RelatedDateValue = null;
            this.xtrDataTime1.SaveInField = "";
            this.xtrDataTime1.Size = new System.Drawing.Size(102, 21);
            this.xtrDataTime1.TabIndex = 66;
            this.xtrDataTime1.TextEditorWidth = 96;
            this.xtrDataTime1.Value = null;
            this.xtrDataTime1.ValueEquation = "";
            this.xtrDataTime1.ValueNumber = 0D;
            this.xtrDataTime1.View12Hours = true;
            this.xtrDataTime1.ViewSeconds = true;
            this.xtrDataTime1.Visible = false;
            this.xtrDataTime1.Word = "";
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "1659378";
            this.SrhStore.IsNeeded = true;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "Wwwwwwwwww Wwwww:";
            this.SrhStore.LabelText = "مخزن تنفيذ الأمر:";
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(282, 6);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "XtrDataSearch1";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "المخزن المستهدف";
            this.SrhStore.SearchAutoType = ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(160, 21);
            this.SrhStore.TabIndex = 13;
            this.SrhStore.TabStop = false;
            this.SrhStore.Text = "SrhStore";
            this.SrhStore.TextEditorWidth = 125;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "مخزن تنفيذ الأمر";
            // 
            // BtnPayments
            // 
            this.BtnPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtnPayments.Id = "1659466";
            this.BtnPayments.Location = new System.Drawing.Point(882, 264);
            this.BtnPayments.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtnPayments.Name = "BtnPayments";
            this.BtnPayments.PauseEvent = false;
            this.BtnPayments.Size = new System.Drawing.Size(86, 21);
            this.BtnPayments.TabIndex = 6;
            this.BtnPayments.TabStop = false;
            this.BtnPayments.Text = "الدفعات المقدمة";
            this.BtnPayments.Visible = false;
            this.BtnPayments.Word = "الدفعات المقدمة";
            // 
            // TxNote3
            // 
            this.TxNote3.ActivateAltAction = false;
            this.TxNote3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNote3.CharsList = "";
            this.TxNote3.ClearOnNew = true;
            this.TxNote3.Id = "1659542";
            this.TxNote3.IsNeeded = false;
            this.TxNote3.IsUnique = false;
            this.TxNote3.LabelAreaWidthTemplate = "wwwwwwww wwwwwwwwwww:";
            this.TxNote3.LabelText = "ملاحظات 3:";
            this.TxNote3.LabelTip = "";
            this.TxNote3.Location = new System.Drawing.Point(572, 552);
            this.TxNote3.MaxLength = 256;
            this.TxNote3.Name = "txNote3";
            this.TxNote3.RelatedLabel = null;
            this.TxNote3.ReserveWord = "";
            this.TxNote3.SaveInField = "ملاحظات 3";
            this.TxNote3.Size = new System.Drawing.Size(204, 21);
            this.TxNote3.TabIndex = 25;
            this.TxNote3.TabStop = false;
            this.TxNote3.TextEditorWidth = 143;
            this.TxNote3.ValueEquation = "";
            this.TxNote3.Visible = false;
            this.TxNote3.Word = "ملاحظات 3";
            // 
            // TxNote2
            // 
            this.TxNote2.ActivateAltAction = false;
            this.TxNote2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNote2.CharsList = "";
            this.TxNote2.ClearOnNew = true;
            this.TxNote2.Id = "1659618";
            this.TxNote2.IsNeeded = false;
            this.TxNote2.IsUnique = false;
            this.TxNote2.LabelAreaWidthTemplate = "wwwwwwwww wwwwwwwwwww:";
            this.TxNote2.LabelText = "مرجع صرف 2:";
            this.TxNote2.LabelTip = "";
            this.TxNote2.Location = new System.Drawing.Point(779, 500);
            this.TxNote2.MaxLength = 256;
            this.TxNote2.Name = "txNote";
            this.TxNote2.RelatedLabel = null;
            this.TxNote2.ReserveWord = "";
            this.TxNote2.SaveInField = "ملاحظات 2";
            this.TxNote2.Size = new System.Drawing.Size(220, 21);
            this.TxNote2.TabIndex = 23;
            this.TxNote2.TextEditorWidth = 159;
            this.TxNote2.ValueEquation = "";
            this.TxNote2.Visible = false;
            this.TxNote2.Word = "مرجع صرف 2";
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "1659694";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.TxNotes.LabelText = "بيان الصرف:";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(574, 347);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "txGen";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "النص الموجز";
            this.TxNotes.Size = new System.Drawing.Size(425, 21);
            this.TxNotes.TabIndex = 7;
            this.TxNotes.TabStop = false;
            this.TxNotes.TextEditorWidth = 359;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "النص الموجز";
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgAccount.ClearOnNew = true;
            this.SrhAgAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgAccount.DefaultValue = "";
            this.SrhAgAccount.Id = "1659770";
            this.SrhAgAccount.IsNeeded = true;
            this.SrhAgAccount.IsUnique = false;
            this.SrhAgAccount.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.SrhAgAccount.LabelText = "اسم الحساب:";
            this.SrhAgAccount.LabelTip = "";
            this.SrhAgAccount.Location = new System.Drawing.Point(574, 319);
            this.SrhAgAccount.MaxLength = 256;
            this.SrhAgAccount.Name = "SrhAgAccount";
            this.SrhAgAccount.RelatedLabel = null;
            this.SrhAgAccount.SaveInField = "اسم الحساب";
            this.SrhAgAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAgAccount.SearchCondition = "";
            this.SrhAgAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgAccount.Size = new System.Drawing.Size(267, 21);
            this.SrhAgAccount.TabIndex = 6;
            this.SrhAgAccount.TabStop = false;
            this.SrhAgAccount.Text = "xtrDataSearch1";
            this.SrhAgAccount.TextEditorWidth = 198;
            this.SrhAgAccount.Value = "";
            this.SrhAgAccount.ValueEquation = "";
            this.SrhAgAccount.Word = "اسم الحساب";
            // 
            // SrhCreditCard
            // 
            this.SrhCreditCard.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCreditCard.ClearOnNew = true;
            this.SrhCreditCard.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCreditCard.DefaultValue = "";
            this.SrhCreditCard.Id = "1659846";
            this.SrhCreditCard.IsNeeded = true;
            this.SrhCreditCard.IsUnique = false;
            this.SrhCreditCard.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.SrhCreditCard.LabelText = "بطاقة الائتمان:";
            this.SrhCreditCard.LabelTip = "";
            this.SrhCreditCard.Location = new System.Drawing.Point(759, 291);
            this.SrhCreditCard.MaxLength = 256;
            this.SrhCreditCard.Name = "SrhCreditCard";
            this.SrhCreditCard.RelatedLabel = null;
            this.SrhCreditCard.SaveInField = "بطاقة الائتمان";
            this.SrhCreditCard.SearchAutoType = ICardType.CreditCards;
            this.SrhCreditCard.SearchCondition = "";
            this.SrhCreditCard.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCreditCard.Size = new System.Drawing.Size(184, 21);
            this.SrhCreditCard.TabIndex = 5;
            this.SrhCreditCard.Text = "xtrDataSearch1";
            this.SrhCreditCard.TextEditorWidth = 115;
            this.SrhCreditCard.Value = "";
            this.SrhCreditCard.ValueEquation = "";
            this.SrhCreditCard.Word = "بطاقة الائتمان";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "1659922";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.SrhCostCenter.LabelText = "مركز التكلفة:";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(723, 202);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "مركز التكلفة";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(245, 21);
            this.SrhCostCenter.TabIndex = 2;
            this.SrhCostCenter.TabStop = false;
            this.SrhCostCenter.Text = "xtrDataSearch1";
            this.SrhCostCenter.TextEditorWidth = 176;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مركز التكلفة";
            // 
            // CmbPayMethod
            // 
            this.CmbPayMethod.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPayMethod.CharsList = "";
            this.CmbPayMethod.ClearOnNew = false;
            this.CmbPayMethod.DataValue = null;
            this.CmbPayMethod.DefaultValue = null;
            this.CmbPayMethod.DisplayMemberIsTerm = false;
            this.CmbPayMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPayMethod.DroppedDown = false;
            this.CmbPayMethod.Editable = false;
            this.CmbPayMethod.FormatInfo = null;
            this.CmbPayMethod.FormatString = "";
            this.CmbPayMethod.FormattingEnabled = false;
            this.CmbPayMethod.Id = "1659998";
            this.CmbPayMethod.IsNeeded = false;
            this.CmbPayMethod.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.CmbPayMethod.LabelText = "نوع الدفع:";
            this.CmbPayMethod.Location = new System.Drawing.Point(574, 291);
            this.CmbPayMethod.Name = "COMBO1";
            this.CmbPayMethod.OrderField = "";
            this.CmbPayMethod.ReserveWord = "";
            this.CmbPayMethod.SaveInField = "نوع الدفع";
            this.CmbPayMethod.SearchCondition = "";
            this.CmbPayMethod.Size = new System.Drawing.Size(180, 21);
            this.CmbPayMethod.Sorted = false;
            this.CmbPayMethod.SourceStatement = "";
            this.CmbPayMethod.TabIndex = 4;
            this.CmbPayMethod.TabStop = false;
            this.CmbPayMethod.TextEditorWidth = 98;
            this.CmbPayMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPayMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPayMethod.Word = "نوع الدفع";
            this.CmbPayMethod.SelectedIndexChanged += new System.EventHandler(this.CmbPayMethod_SelectedIndexChanged);
            // 
            // NmbOrderNumber
            // 
            this.NmbOrderNumber.ActivateAltAction = false;
            this.NmbOrderNumber.AllowNegative = true;
            this.NmbOrderNumber.AllowPart = false;
            this.NmbOrderNumber.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbOrderNumber.AutoNumber = true;
            this.NmbOrderNumber.CharsList = "";
            this.NmbOrderNumber.ClearOnNew = true;
            this.NmbOrderNumber.DefaultValue = 0D;
            this.NmbOrderNumber.ExtraKeysCondition = null;
            this.NmbOrderNumber.FormatCostom = "REC:000000000000";
            this.NmbOrderNumber.FormatType = IFormatetype.Custom;
            this.NmbOrderNumber.Id = "1660074";
            this.NmbOrderNumber.IsNeeded = true;
            this.NmbOrderNumber.IsUnique = false;
            this.NmbOrderNumber.LabelAreaWidthTemplate = "Wwwww Wwwwwwwww:";
            this.NmbOrderNumber.LabelText = "رقم الأمر:";
            this.NmbOrderNumber.LabelTip = "";
            this.NmbOrderNumber.Location = new System.Drawing.Point(574, 202);
            this.NmbOrderNumber.MaxLength = 256;
            this.NmbOrderNumber.Name = "NmbOrderNumber";
            this.NmbOrderNumber.RelatedLabel = null;
            this.NmbOrderNumber.ReserveWord = "";
            this.NmbOrderNumber.SaveInField = "رقم الأمر";
            this.NmbOrderNumber.Size = new System.Drawing.Size(142, 21);
            this.NmbOrderNumber.TabIndex = 1;
            this.NmbOrderNumber.TabStop = false;
            this.NmbOrderNumber.Text = "444";
            this.NmbOrderNumber.TextEditorWidth = 79;
            this.NmbOrderNumber.UseGroupStartNumber = false;
            this.NmbOrderNumber.Value = 1D;
            this.NmbOrderNumber.ValueEquation = "";
            this.NmbOrderNumber.Word = "رقم الأمر";
            // 
            // CmbTables
            // 
            this.CmbTables.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbTables.CharsList = "";
            this.CmbTables.ClearOnNew = false;
            this.CmbTables.DataValue = "";
            this.CmbTables.DefaultValue = null;
            this.CmbTables.DisplayMemberIsTerm = false;
            this.CmbTables.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTables.DroppedDown = false;
            this.CmbTables.Font = new System.Drawing.Font("Times New Roman", 12F);
            this.CmbTables.FormatInfo = null;
            this.CmbTables.FormatString = "";
            this.CmbTables.FormattingEnabled = false;
            this.CmbTables.Id = "1660208";
            this.CmbTables.IsNeeded = false;
            this.CmbTables.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.CmbTables.LabelText = "الطاولة:";
            this.CmbTables.Location = new System.Drawing.Point(574, 231);
            this.CmbTables.Name = "cmb-Tables";
            this.CmbTables.OrderField = "";
            this.CmbTables.ReserveWord = "";
            this.CmbTables.SaveInField = "رقم الطاولة2";
            this.CmbTables.SearchCondition = "";
            this.CmbTables.Size = new System.Drawing.Size(267, 27);
            this.CmbTables.Sorted = false;
            this.CmbTables.SourceStatement = "";
            this.CmbTables.TabIndex = 2;
            this.CmbTables.TabStop = false;
            this.CmbTables.TextEditorWidth = 126;
            this.CmbTables.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbTables.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbTables.Visible = false;
            this.CmbTables.Word = "الطاولة";
            // 
            // TxBlnce
            // 
            this.TxBlnce.ActivateAltAction = false;
            this.TxBlnce.AllowNegative = true;
            this.TxBlnce.AllowPart = true;
            this.TxBlnce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxBlnce.AutoNumber = false;
            this.TxBlnce.CharsList = "";
            this.TxBlnce.ClearOnNew = true;
            this.TxBlnce.DefaultValue = 0D;
            this.TxBlnce.ExtraKeysCondition = null;
            this.TxBlnce.FormatCostom = "N6";
            this.TxBlnce.FormatType = IFormatetype.Ammount;
            this.TxBlnce.Id = "1660342";
            this.TxBlnce.IsNeeded = false;
            this.TxBlnce.IsUnique = false;
            this.TxBlnce.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.TxBlnce.LabelText = "الرصيد:";
            this.TxBlnce.LabelTip = "";
            this.TxBlnce.Location = new System.Drawing.Point(10, 672);
            this.TxBlnce.MaxLength = 256;
            this.TxBlnce.Name = "txBlnce";
            this.TxBlnce.ReadOnly = true;
            this.TxBlnce.RelatedLabel = null;
            this.TxBlnce.ReserveWord = "BALANCE";
            this.TxBlnce.SaveInField = "";
            this.TxBlnce.Size = new System.Drawing.Size(185, 21);
            this.TxBlnce.TabIndex = 31;
            this.TxBlnce.TabStop = false;
            this.TxBlnce.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxBlnce.TextEditorWidth = 116;
            this.TxBlnce.UseGroupStartNumber = false;
            this.TxBlnce.Value = 0D;
            this.TxBlnce.ValueEquation = "";
            this.TxBlnce.Word = "الرصيد";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "1660436";
            this.xtrToggleButton1.Location = new System.Drawing.Point(845, 231);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(123, 27);
            this.xtrToggleButton1.TabIndex = 4;
            this.xtrToggleButton1.TabStop = false;
            this.xtrToggleButton1.Word = "";
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "1660512";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "www الحاسب:";
            this.SrhAgent.LabelText = "www الحاسب:";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(574, 264);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "المندوب";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(267, 21);
            this.SrhAgent.TabIndex = 3;
            this.SrhAgent.Text = "SrhAgent";
            this.SrhAgent.TextEditorWidth = 198;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "الحاسب";
            // 
            // BtAddQty
            // 
            this.BtAddQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAddQty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtAddQty.Id = "1660588";
            this.BtAddQty.Location = new System.Drawing.Point(971, 236);
            this.BtAddQty.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAddQty.Name = "BtAddQty";
            this.BtAddQty.PauseEvent = false;
            this.BtAddQty.Size = new System.Drawing.Size(33, 31);
            this.BtAddQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Pic074", ((System.Drawing.Image)(resources.GetObject("BtAddQty.ControlImages"))))});
            this.BtAddQty.TabIndex = 7;
            this.BtAddQty.TabStop = false;
            this.BtAddQty.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtAddQty.Word = "";
            this.BtAddQty.Click += new System.EventHandler(this.BtAddQty_Click);
            // 
            // BtDeleteQty
            // 
            this.BtDeleteQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDeleteQty.Id = "1660742";
            this.BtDeleteQty.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Pic068", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.ControlImages"))))});
            this.BtDeleteQty.Location = new System.Drawing.Point(971, 270);
            this.BtDeleteQty.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDeleteQty.Name = "BtDeleteQty";
            this.BtDeleteQty.PauseEvent = false;
            this.BtDeleteQty.Size = new System.Drawing.Size(33, 31);
            this.BtDeleteQty.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Pic066", ((System.Drawing.Image)(resources.GetObject("BtDeleteQty.ControlImages1"))))});
            this.BtDeleteQty.TabIndex = 8;
            this.BtDeleteQty.TabStop = false;
            this.BtDeleteQty.Word = "";
            this.BtDeleteQty.Click += new System.EventHandler(this.BtDeleteQty_Click);
            // 
            // LpNetTotal
            // 
            this.LpNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LpNetTotal.Font = new System.Drawing.Font("Times New Roman", 20F);
            this.LpNetTotal.Id = "1660972";
            this.LpNetTotal.Location = new System.Drawing.Point(778, 407);
            this.LpNetTotal.Name = "label3";
            this.LpNetTotal.Size = new System.Drawing.Size(221, 33);
            this.LpNetTotal.TabIndex = 36;
            this.LpNetTotal.Text = "الصافي الإجمالي";
            this.LpNetTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpNetTotal.Word = "الصافي الإجمالي";
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.ActivateAltAction = false;
            this.NmbNetTotal.AllowNegative = true;
            this.NmbNetTotal.AllowPart = true;
            this.NmbNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbNetTotal.AutoNumber = false;
            this.NmbNetTotal.CharsList = "";
            this.NmbNetTotal.ClearOnNew = true;
            this.NmbNetTotal.DefaultValue = 0D;
            this.NmbNetTotal.ExtraKeysCondition = null;
            this.NmbNetTotal.Font = new System.Drawing.Font("Times New Roman", 26F);
            this.NmbNetTotal.FormatCostom = "N6";
            this.NmbNetTotal.FormatType = IFormatetype.Ammount;
            this.NmbNetTotal.Id = "1661048";
            this.NmbNetTotal.IsNeeded = false;
            this.NmbNetTotal.IsUnique = false;
            this.NmbNetTotal.LabelAreaWidthTemplate = "";
            this.NmbNetTotal.LabelTip = "";
            this.NmbNetTotal.Location = new System.Drawing.Point(778, 444);
            this.NmbNetTotal.MaxLength = 256;
            this.NmbNetTotal.Name = "NmbNetTotal";
            this.NmbNetTotal.ReadOnly = true;
            this.NmbNetTotal.RelatedLabel = this.LpNetTotal;
            this.NmbNetTotal.ReserveWord = "الصافي الإجمالي";
            this.NmbNetTotal.SaveInField = "";
            this.NmbNetTotal.Size = new System.Drawing.Size(221, 50);
            this.NmbNetTotal.TabIndex = 21;
            this.NmbNetTotal.TabStop = false;
            this.NmbNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbNetTotal.TextEditorWidth = 215;
            this.NmbNetTotal.UseGroupStartNumber = false;
            this.NmbNetTotal.Value = 0D;
            this.NmbNetTotal.ValueEquation = "";
            this.NmbNetTotal.Word = "";
            // 
            // LpDiscRatio
            // 
            this.LpDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LpDiscRatio.Id = "1661124";
            this.LpDiscRatio.Location = new System.Drawing.Point(687, 454);
            this.LpDiscRatio.Name = "label13";
            this.LpDiscRatio.Size = new System.Drawing.Size(89, 16);
            this.LpDiscRatio.TabIndex = 46;
            this.LpDiscRatio.Text = "معدل الحسم %";
            this.LpDiscRatio.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDiscRatio.Visible = false;
            this.LpDiscRatio.Word = "معدل الحسم %";
            // 
            // NbDiscRatio
            // 
            this.NbDiscRatio.ActivateAltAction = false;
            this.NbDiscRatio.AllowNegative = true;
            this.NbDiscRatio.AllowPart = true;
            this.NbDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NbDiscRatio.AutoNumber = false;
            this.NbDiscRatio.CharsList = "";
            this.NbDiscRatio.ClearOnNew = true;
            this.NbDiscRatio.DefaultValue = 0D;
            this.NbDiscRatio.ExtraKeysCondition = null;
            this.NbDiscRatio.FormatCostom = "N6";
            this.NbDiscRatio.FormatType = IFormatetype.Custom;
            this.NbDiscRatio.Id = "1661200";
            this.NbDiscRatio.IsNeeded = false;
            this.NbDiscRatio.IsUnique = false;
            this.NbDiscRatio.LabelAreaWidthTemplate = "";
            this.NbDiscRatio.LabelTip = "";
            this.NbDiscRatio.Location = new System.Drawing.Point(687, 472);
            this.NbDiscRatio.MaxLength = 256;
            this.NbDiscRatio.Name = "NbDiscRatio";
            this.NbDiscRatio.RelatedLabel = this.LpDiscRatio;
            this.NbDiscRatio.ReserveWord = "معدل الحسم %";
            this.NbDiscRatio.SaveInField = "";
            this.NbDiscRatio.Size = new System.Drawing.Size(89, 21);
            this.NbDiscRatio.TabIndex = 20;
            this.NbDiscRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NbDiscRatio.TextEditorWidth = 83;
            this.NbDiscRatio.UseGroupStartNumber = false;
            this.NbDiscRatio.Value = 0D;
            this.NbDiscRatio.ValueEquation = "";
            this.NbDiscRatio.Visible = false;
            this.NbDiscRatio.Word = "";
            // 
            // LpDisc
            // 
            this.LpDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.LpDisc.Id = "1661276";
            this.LpDisc.Location = new System.Drawing.Point(574, 454);
            this.LpDisc.Name = "label13";
            this.LpDisc.Size = new System.Drawing.Size(109, 16);
            this.LpDisc.TabIndex = 18;
            this.LpDisc.Text = "الحسومات:";
            this.LpDisc.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDisc.Visible = false;
            this.LpDisc.Word = "الحسومات:";
            // 
            // NmbDisc
            // 
            this.NmbDisc.ActivateAltAction = false;
            this.NmbDisc.AllowNegative = true;
            this.NmbDisc.AllowPart = true;
            this.NmbDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbDisc.AutoNumber = false;
            this.NmbDisc.CharsList = "";
            this.NmbDisc.ClearOnNew = true;
            this.NmbDisc.DefaultValue = 0D;
            this.NmbDisc.ExtraKeysCondition = null;
            this.NmbDisc.FormatCostom = "N6";
            this.NmbDisc.FormatType = IFormatetype.Ammount;
            this.NmbDisc.Id = "1661352";
            this.NmbDisc.IsNeeded = false;
            this.NmbDisc.IsUnique = false;
            this.NmbDisc.LabelAreaWidthTemplate = "";
            this.NmbDisc.LabelTip = "";
            this.NmbDisc.Location = new System.Drawing.Point(574, 472);
            this.NmbDisc.MaxLength = 256;
            this.NmbDisc.Name = "NmbDisc";
            this.NmbDisc.RelatedLabel = this.LpDisc;
            this.NmbDisc.ReserveWord = "الحسومات:";
            this.NmbDisc.SaveInField = "المبلغ";
            this.NmbDisc.Size = new System.Drawing.Size(109, 21);
            this.NmbDisc.TabIndex = 19;
            this.NmbDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDisc.TextEditorWidth = 103;
            this.NmbDisc.UseGroupStartNumber = false;
            this.NmbDisc.Value = 0D;
            this.NmbDisc.ValueEquation = "";
            this.NmbDisc.Visible = false;
            this.NmbDisc.Word = "";
            this.NmbDisc.ValueChanged += new System.EventHandler(this.NmbDisc_ValueChanged);
            // 
            // NmbDs
            // 
            this.NmbDs.ActivateAltAction = false;
            this.NmbDs.AllowNegative = true;
            this.NmbDs.AllowPart = true;
            this.NmbDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbDs.AutoNumber = false;
            this.NmbDs.CharsList = "";
            this.NmbDs.ClearOnNew = true;
            this.NmbDs.DefaultValue = 0D;
            this.NmbDs.ExtraKeysCondition = null;
            this.NmbDs.FormatCostom = "N6";
            this.NmbDs.FormatType = IFormatetype.Ammount;
            this.NmbDs.Id = "1661428";
            this.NmbDs.IsNeeded = false;
            this.NmbDs.IsUnique = false;
            this.NmbDs.LabelAreaWidthTemplate = "";
            this.NmbDs.LabelText = "مجموع البنود";
            this.NmbDs.LabelTip = "";
            this.NmbDs.Location = new System.Drawing.Point(574, 432);
            this.NmbDs.MaxLength = 256;
            this.NmbDs.Name = "NmbDs";
            this.NmbDs.ReadOnly = true;
            this.NmbDs.RelatedLabel = null;
            this.NmbDs.ReserveWord = "";
            this.NmbDs.SaveInField = "";
            this.NmbDs.Size = new System.Drawing.Size(202, 21);
            this.NmbDs.TabIndex = 17;
            this.NmbDs.TabStop = false;
            this.NmbDs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDs.TextEditorWidth = 147;
            this.NmbDs.UseGroupStartNumber = false;
            this.NmbDs.Value = 0D;
            this.NmbDs.ValueEquation = "";
            this.NmbDs.Word = "مجموع البنود";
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
            this.NmbTotal.ExtraKeysCondition = null;
            this.NmbTotal.FormatCostom = "N6";
            this.NmbTotal.FormatType = IFormatetype.Ammount;
            this.NmbTotal.Id = "1661504";
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbTotal.LabelText = "المجموع الشامل:";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(574, 376);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "NmbTotal";
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = null;
            this.NmbTotal.ReserveWord = "المجموع الشامل:";
            this.NmbTotal.SaveInField = "";
            this.NmbTotal.Size = new System.Drawing.Size(202, 21);
            this.NmbTotal.TabIndex = 8;
            this.NmbTotal.TabStop = false;
            this.NmbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTotal.TextEditorWidth = 151;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "المجموع الشامل:";
            // 
            // NmbLcTax
            // 
            this.NmbLcTax.ActivateAltAction = false;
            this.NmbLcTax.AllowNegative = true;
            this.NmbLcTax.AllowPart = true;
            this.NmbLcTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbLcTax.AutoNumber = false;
            this.NmbLcTax.CharsList = "";
            this.NmbLcTax.ClearOnNew = true;
            this.NmbLcTax.DefaultValue = 0D;
            this.NmbLcTax.ExtraKeysCondition = null;
            this.NmbLcTax.FormatCostom = "N6";
            this.NmbLcTax.FormatType = IFormatetype.Ammount;
            this.NmbLcTax.Id = "1661580";
            this.NmbLcTax.IsNeeded = false;
            this.NmbLcTax.IsUnique = false;
            this.NmbLcTax.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbLcTax.LabelText = "مقتطع بالليرة:";
            this.NmbLcTax.LabelTip = "";
            this.NmbLcTax.Location = new System.Drawing.Point(784, 376);
            this.NmbLcTax.MaxLength = 256;
            this.NmbLcTax.Name = "NmbLcTax";
            this.NmbLcTax.ReadOnly = true;
            this.NmbLcTax.RelatedLabel = null;
            this.NmbLcTax.ReserveWord = "";
            this.NmbLcTax.SaveInField = "";
            this.NmbLcTax.Size = new System.Drawing.Size(215, 21);
            this.NmbLcTax.TabIndex = 16;
            this.NmbLcTax.TabStop = false;
            this.NmbLcTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbLcTax.TextEditorWidth = 93;
            this.NmbLcTax.UseGroupStartNumber = false;
            this.NmbLcTax.Value = 0D;
            this.NmbLcTax.ValueEquation = "";
            this.NmbLcTax.Word = "مقتطع بالليرة:";
            // 
            // NmbEx
            // 
            this.NmbEx.ActivateAltAction = false;
            this.NmbEx.AllowNegative = true;
            this.NmbEx.AllowPart = true;
            this.NmbEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbEx.AutoNumber = false;
            this.NmbEx.CharsList = "";
            this.NmbEx.ClearOnNew = true;
            this.NmbEx.DefaultValue = 0D;
            this.NmbEx.ExtraKeysCondition = null;
            this.NmbEx.FormatCostom = "N6";
            this.NmbEx.FormatType = IFormatetype.Ammount;
            this.NmbEx.Id = "1661656";
            this.NmbEx.IsNeeded = false;
            this.NmbEx.IsUnique = false;
            this.NmbEx.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbEx.LabelText = "مجموع الاقتطاع:";
            this.NmbEx.LabelTip = "";
            this.NmbEx.Location = new System.Drawing.Point(574, 404);
            this.NmbEx.MaxLength = 256;
            this.NmbEx.Name = "NmbEx";
            this.NmbEx.ReadOnly = true;
            this.NmbEx.RelatedLabel = null;
            this.NmbEx.ReserveWord = "";
            this.NmbEx.SaveInField = "";
            this.NmbEx.Size = new System.Drawing.Size(202, 21);
            this.NmbEx.TabIndex = 15;
            this.NmbEx.TabStop = false;
            this.NmbEx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbEx.TextEditorWidth = 151;
            this.NmbEx.UseGroupStartNumber = false;
            this.NmbEx.Value = 0D;
            this.NmbEx.ValueEquation = "";
            this.NmbEx.Word = "مجموع الاقتطاع:";
            // 
            // NmbRent
            // 
            this.NmbRent.ActivateAltAction = false;
            this.NmbRent.AllowNegative = true;
            this.NmbRent.AllowPart = true;
            this.NmbRent.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRent.AutoNumber = false;
            this.NmbRent.CharsList = "";
            this.NmbRent.ClearOnNew = true;
            this.NmbRent.DefaultValue = 0D;
            this.NmbRent.ExtraKeysCondition = null;
            this.NmbRent.FormatCostom = "N6";
            this.NmbRent.FormatType = IFormatetype.Ammount;
            this.NmbRent.Id = "1661732";
            this.NmbRent.IsNeeded = false;
            this.NmbRent.IsUnique = false;
            this.NmbRent.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbRent.LabelText = "ريع الصك:";
            this.NmbRent.LabelTip = "";
            this.NmbRent.Location = new System.Drawing.Point(779, 526);
            this.NmbRent.MaxLength = 256;
            this.NmbRent.Name = "NmbRent";
            this.NmbRent.ReadOnly = true;
            this.NmbRent.RelatedLabel = null;
            this.NmbRent.ReserveWord = "المجموع الشامل:";
            this.NmbRent.SaveInField = "";
            this.NmbRent.Size = new System.Drawing.Size(220, 21);
            this.NmbRent.TabIndex = 24;
            this.NmbRent.TabStop = false;
            this.NmbRent.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRent.TextEditorWidth = 172;
            this.NmbRent.UseGroupStartNumber = false;
            this.NmbRent.Value = 0D;
            this.NmbRent.ValueEquation = "";
            this.NmbRent.Word = "ريع الصك:";
            // 
            // BtOpenCash
            // 
            this.BtOpenCash.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtOpenCash.Id = "1661826";
            this.BtOpenCash.Location = new System.Drawing.Point(882, 319);
            this.BtOpenCash.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtOpenCash.Name = "BtOpenCash";
            this.BtOpenCash.PauseEvent = false;
            this.BtOpenCash.Size = new System.Drawing.Size(117, 21);
            this.BtOpenCash.TabIndex = 12;
            this.BtOpenCash.Text = "فتح الدرج";
            this.BtOpenCash.Word = "فتح الدرج";
            this.BtOpenCash.Click += new System.EventHandler(this.BtOpenCash_Click);
            // 
            // NmbDownPayment
            // 
            this.NmbDownPayment.ActivateAltAction = false;
            this.NmbDownPayment.AllowNegative = true;
            this.NmbDownPayment.AllowPart = true;
            this.NmbDownPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbDownPayment.AutoNumber = false;
            this.NmbDownPayment.CharsList = "";
            this.NmbDownPayment.ClearOnNew = true;
            this.NmbDownPayment.DefaultValue = 0D;
            this.NmbDownPayment.ExtraKeysCondition = null;
            this.NmbDownPayment.FormatCostom = "N6";
            this.NmbDownPayment.FormatType = IFormatetype.Ammount;
            this.NmbDownPayment.Id = "1661924";
            this.NmbDownPayment.IsNeeded = false;
            this.NmbDownPayment.IsUnique = false;
            this.NmbDownPayment.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbDownPayment.LabelText = "مجموع الدفعات:";
            this.NmbDownPayment.LabelTip = "";
            this.NmbDownPayment.Location = new System.Drawing.Point(574, 526);
            this.NmbDownPayment.MaxLength = 256;
            this.NmbDownPayment.Name = "txblc1";
            this.NmbDownPayment.RelatedLabel = null;
            this.NmbDownPayment.ReserveWord = "";
            this.NmbDownPayment.SaveInField = "PAID";
            this.NmbDownPayment.Size = new System.Drawing.Size(202, 21);
            this.NmbDownPayment.TabIndex = 1;
            this.NmbDownPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDownPayment.TextEditorWidth = 173;
            this.NmbDownPayment.UseGroupStartNumber = false;
            this.NmbDownPayment.Value = 0D;
            this.NmbDownPayment.ValueEquation = "";
            this.NmbDownPayment.Word = "مجموع الدفعات:";
            this.NmbDownPayment.ValueChanged += new System.EventHandler(this.NmbDownPayment_ValueChanged);
            this.NmbDownPayment.MouseHover += new System.EventHandler(this.NmbDownPayment_MouseHover);
            // 
            // POSButtonsPanel
            // 
            this.POSButtonsPanel.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.POSButtonsPanel.BackColor = System.Drawing.Color.Transparent;
            this.POSButtonsPanel.Location = new System.Drawing.Point(10, 62);
            this.POSButtonsPanel.Name = "SplitContainer1";
            this.POSButtonsPanel.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // POSButtonsPanel.Panel1
            // 
            this.POSButtonsPanel.Panel1.Controls.Add(this.GrItems);
            this.POSButtonsPanel.Panel1Word = "";
            // 
            // POSButtonsPanel.Panel2
            // 
            this.POSButtonsPanel.Panel2.Controls.Add(this.GrGroups);
            this.POSButtonsPanel.Panel2Word = "";
            this.POSButtonsPanel.Size = new System.Drawing.Size(558, 603);
            this.POSButtonsPanel.SplitterDistance = 479;
            this.POSButtonsPanel.TabIndex = 47;
            this.POSButtonsPanel.TabStop = false;
            // 
            // GrItems
            // 
            this.GrItems.AutoScroll = true;
            this.GrItems.BackColor = System.Drawing.Color.Transparent;
            this.GrItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrItems.Location = new System.Drawing.Point(0, 0);
            this.GrItems.Name = "GrItems";
            this.GrItems.SaveValue = "";
            this.GrItems.Size = new System.Drawing.Size(558, 479);
            this.GrItems.TabIndex = 6;
            // 
            // GrGroups
            // 
            this.GrGroups.AutoScroll = true;
            this.GrGroups.BackColor = System.Drawing.Color.Transparent;
            this.GrGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrGroups.Location = new System.Drawing.Point(0, 0);
            this.GrGroups.Name = "GrGroups";
            this.GrGroups.SaveValue = "";
            this.GrGroups.Size = new System.Drawing.Size(558, 120);
            this.GrGroups.TabIndex = 7;
            //
            // GrPrints
            //
            this.GrPrints.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPrints.AutoScroll = true;
            this.GrPrints.BackColor = System.Drawing.Color.Transparent;
            this.GrPrints.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrPrints.Location = new System.Drawing.Point(574, 554);
            this.GrPrints.Name = "GrPrints";
            this.GrPrints.Padding = new System.Windows.Forms.Padding(5);
            this.GrPrints.SaveValue = "";
            this.GrPrints.Size = new System.Drawing.Size(205, 139);
            this.GrPrints.TabIndex = 48;

            // BtTg1
            // 
            this.BtTg1.DefaultValue = true;
            this.BtTg1.Id = "1662054";
            this.BtTg1.Location = new System.Drawing.Point(346, 33);
            this.BtTg1.Name = "BtTg1";
            this.BtTg1.SaveInField = "DEHSALE";
            this.BtTg1.Size = new System.Drawing.Size(109, 21);
            this.BtTg1.TabIndex = 49;
            this.BtTg1.TabStop = false;
            this.BtTg1.Text = "متل مقبوضة";
            // 
            // BtTg2
            // 
            this.BtTg2.DefaultValue = false;
            this.BtTg2.Id = "1662188";
            this.BtTg2.Location = new System.Drawing.Point(459, 33);
            this.BtTg2.Name = "BtTg2";
            this.BtTg2.SaveInField = "DEHSALE";
            this.BtTg2.Size = new System.Drawing.Size(109, 21);
            this.BtTg2.TabIndex = 49;
            this.BtTg2.TabStop = false;
            this.BtTg2.Text = "متل مقبوضة";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45783D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(0L);
            this.xtrDataDate1.Id = "1662278";
            this.xtrDataDate1.LabelAreaWidthTemplate = "wwwwwwwwwww:";
            this.xtrDataDate1.LabelText = "سعر الصرف:";
            this.xtrDataDate1.Location = new System.Drawing.Point(602, 33);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "txt-DateOfExpier";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "DateOfExpier";
            this.xtrDataDate1.Size = new System.Drawing.Size(244, 21);
            this.xtrDataDate1.TabIndex = 50;
            this.xtrDataDate1.Text = "string";
            this.xtrDataDate1.TextEditorWidth = 159;
            this.xtrDataDate1.Value = new System.DateTime(2025, 5, 8, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Visible = false;
            this.xtrDataDate1.Word = "سعر الصرف";
            // 
            // NmbRound
            // 
            this.NmbRound.ActivateAltAction = false;
            this.NmbRound.AllowNegative = true;
            this.NmbRound.AllowPart = true;
            this.NmbRound.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRound.AutoNumber = false;
            this.NmbRound.CharsList = "";
            this.NmbRound.ClearOnNew = true;
            this.NmbRound.DefaultValue = 0D;
            this.NmbRound.ExtraKeysCondition = null;
            this.NmbRound.FormatCostom = "N6";
            this.NmbRound.FormatType = IFormatetype.Ammount;
            this.NmbRound.Id = "1662354";
            this.NmbRound.IsNeeded = false;
            this.NmbRound.IsUnique = false;
            this.NmbRound.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbRound.LabelText = "مقدار التقريب:";
            this.NmbRound.LabelTip = "";
            this.NmbRound.Location = new System.Drawing.Point(574, 500);
            this.NmbRound.MaxLength = 256;
            this.NmbRound.Name = "NmbRound";
            this.NmbRound.RelatedLabel = null;
            this.NmbRound.ReserveWord = "";
            this.NmbRound.SaveInField = "لاما";
            this.NmbRound.Size = new System.Drawing.Size(202, 21);
            this.NmbRound.TabIndex = 51;
            this.NmbRound.TabStop = false;
            this.NmbRound.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRound.TextEditorWidth = 173;
            this.NmbRound.UseGroupStartNumber = false;
            this.NmbRound.Value = 0D;
            this.NmbRound.ValueEquation = "";
            this.NmbRound.Visible = false;
            this.NmbRound.Word = "مقدار التقريب:";
            // 
            // SrhCashAccount
            // 
            this.SrhCashAccount.ClearOnNew = true;
            this.SrhCashAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCashAccount.DefaultValue = "";
            this.SrhCashAccount.Id = "1662450";
            this.SrhCashAccount.IsNeeded = false;
            this.SrhCashAccount.IsUnique = false;
            this.SrhCashAccount.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.SrhCashAccount.LabelText = "نوع الحركة:";
            this.SrhCashAccount.LabelTip = "";
            this.SrhCashAccount.Location = new System.Drawing.Point(574, 606);
            this.SrhCashAccount.MaxLength = 256;
            this.SrhCashAccount.Name = "SrhCashAccount";
            this.SrhCashAccount.RelatedLabel = null;
            this.SrhCashAccount.SaveInField = "ACCNO";
            this.SrhCashAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhCashAccount.SearchCondition = "";
            this.SrhCashAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCashAccount.Size = new System.Drawing.Size(179, 21);
            this.SrhCashAccount.TabIndex = 52;
            this.SrhCashAccount.TabStop = false;
            this.SrhCashAccount.Text = "SrhAccount1";
            this.SrhCashAccount.TextEditorWidth = 104;
            this.SrhCashAccount.Value = "";
            this.SrhCashAccount.ValueEquation = "";
            this.SrhCashAccount.Visible = false;
            this.SrhCashAccount.Word = "نوع الحركة:";
            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = "1662526";
            this.BtRBill.Location = new System.Drawing.Point(566, 670);
            this.BtRBill.Name = "BtRefund";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new System.Drawing.Size(109, 23);
            this.BtRBill.TabIndex = 53;
            this.BtRBill.Text = "مرجع des";
            this.BtRBill.Visible = false;
            this.BtRBill.Word = "مرجع des";
            // 
            // BtReturn
            // 
            this.BtReturn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtReturn.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtReturn.Id = "1662602";
            this.BtReturn.ImageAlign = System.Drawing.ContentAlignment.BottomRight;
            this.BtReturn.Location = new System.Drawing.Point(971, 202);
            this.BtReturn.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtReturn.Name = "BtReturn";
            this.BtReturn.PauseEvent = false;
            this.BtReturn.Size = new System.Drawing.Size(33, 31);
            this.BtReturn.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Pic053", global::Dalratra.Properties.Resources.Pic053)});
            this.BtReturn.TabIndex = 54;
            this.BtReturn.TabStop = false;
            this.BtReturn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtReturn.Visible = false;
            this.BtReturn.Word = "";
            this.BtReturn.Click += new System.EventHandler(this.BtReturn_Click);
            // 
            // SrhBrnch
            // 
            this.SrhBrnch.ClearOnNew = true;
            this.SrhBrnch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBrnch.DefaultValue = "";
            this.SrhBrnch.Id = "1662678";
            this.SrhBrnch.IsNeeded = false;
            this.SrhBrnch.IsUnique = false;
            this.SrhBrnch.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.SrhBrnch.LabelText = "الفرع:";
            this.SrhBrnch.LabelTip = "";
            this.SrhBrnch.Location = new System.Drawing.Point(574, 662);
            this.SrhBrnch.MaxLength = 256;
            this.SrhBrnch.Name = "SrhBrnch";
            this.SrhBrnch.RelatedLabel = null;
            this.SrhBrnch.SaveInField = "الفرع";
            this.SrhBrnch.SearchAutoType = ICardType.Branches;
            this.SrhBrnch.SearchCondition = "";
            this.SrhBrnch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBrnch.Size = new System.Drawing.Size(179, 21);
            this.SrhBrnch.TabIndex = 56;
            this.SrhBrnch.Text = "SrhAccount1";
            this.SrhBrnch.TextEditorWidth = 110;
            this.SrhBrnch.Value = "";
            this.SrhBrnch.ValueEquation = "";
            this.SrhBrnch.Visible = false;
            this.SrhBrnch.Word = "الفرع";
            // 
            // SrhPrjct
            // 
            this.SrhPrjct.ClearOnNew = true;
            this.SrhPrjct.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPrjct.DefaultValue = "";
            this.SrhPrjct.Id = "1662754";
            this.SrhPrjct.IsNeeded = false;
            this.SrhPrjct.IsUnique = false;
            this.SrhPrjct.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.SrhPrjct.LabelText = "المشروع:";
            this.SrhPrjct.LabelTip = "";
            this.SrhPrjct.Location = new System.Drawing.Point(574, 634);
            this.SrhPrjct.MaxLength = 256;
            this.SrhPrjct.Name = "SrhPrjct";
            this.SrhPrjct.RelatedLabel = null;
            this.SrhPrjct.SaveInField = "المشروع";
            this.SrhPrjct.SearchAutoType = ICardType.Projects;
            this.SrhPrjct.SearchCondition = "";
            this.SrhPrjct.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPrjct.Size = new System.Drawing.Size(179, 21);
            this.SrhPrjct.TabIndex = 55;
            this.SrhPrjct.Text = "SrhAccount1";
            this.SrhPrjct.TextEditorWidth = 110;
            this.SrhPrjct.Value = "";
            this.SrhPrjct.ValueEquation = "";
            this.SrhPrjct.Visible = false;
            this.SrhPrjct.Word = "المشروع";
            // 
            // BtnExtraCommands
            // 
            this.BtnExtraCommands.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnExtraCommands.Enabled = false;
            this.BtnExtraCommands.Id = "1662830";
            this.BtnExtraCommands.Location = new System.Drawing.Point(336, 670);
            this.BtnExtraCommands.Name = "btnMoreCommands";
            this.BtnExtraCommands.PrepareChildItems = false;
            this.BtnExtraCommands.Size = new System.Drawing.Size(109, 23);
            this.BtnExtraCommands.TabIndex = 58;
            this.BtnExtraCommands.Text = "أوامر أخرى";
            this.BtnExtraCommands.Word = "أوامر أخرى";
            // 
            // BtPayments
            // 
            this.BtPayments.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPayments.Id = "1662942";
            this.BtPayments.Location = new System.Drawing.Point(207, 672);
            this.BtPayments.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtPayments.Name = "btnPaymentsDetails";
            this.BtPayments.NmbNetTotal = null;
            this.BtPayments.PauseEvent = false;
            this.BtPayments.Size = new System.Drawing.Size(119, 21);
            this.BtPayments.TabIndex = 59;
            this.BtPayments.TabStop = false;
            this.BtPayments.Text = "تفاصيل الدفعات";
            this.BtPayments.Word = "تفاصيل الدفعات";
            // 
            // NmbTax
            // 
            this.NmbTax.ActivateAltAction = false;
            this.NmbTax.AllowNegative = true;
            this.NmbTax.AllowPart = true;
            this.NmbTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbTax.AutoNumber = false;
            this.NmbTax.CharsList = "";
            this.NmbTax.ClearOnNew = true;
            this.NmbTax.DefaultValue = 0D;
            this.NmbTax.ExtraKeysCondition = null;
            this.NmbTax.FormatCostom = "N6";
            this.NmbTax.FormatType = IFormatetype.Ammount;
            this.NmbTax.Id = "1663042";
            this.NmbTax.IsNeeded = false;
            this.NmbTax.IsUnique = false;
            this.NmbTax.LabelAreaWidthTemplate = "wwwwwwwwwwwwwwww:";
            this.NmbTax.LabelText = "مقتطع بالليرة:";
            this.NmbTax.LabelTip = "";
            this.NmbTax.Location = new System.Drawing.Point(785, 386);
            this.NmbTax.MaxLength = 256;
            this.NmbTax.Name = "NmbTax";
            this.NmbTax.ReadOnly = true;
            this.NmbTax.RelatedLabel = null;
            this.NmbTax.ReserveWord = "";
            this.NmbTax.SaveInField = "";
            this.NmbTax.Size = new System.Drawing.Size(215, 21);
            this.NmbTax.TabIndex = 16;
            this.NmbTax.TabStop = false;
            this.NmbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTax.TextEditorWidth = 93;
            this.NmbTax.UseGroupStartNumber = false;
            this.NmbTax.Value = 0D;
            this.NmbTax.ValueEquation = "";
            this.NmbTax.Visible = false;
            this.NmbTax.Word = "مقتطع بالليرة:";
            // 
            // TxNote4
            // 
            this.TxNote4.ActivateAltAction = false;
            this.TxNote4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNote4.CharsList = "";
            this.TxNote4.ClearOnNew = true;
            this.TxNote4.Id = "1663118";
            this.TxNote4.IsNeeded = false;
            this.TxNote4.IsUnique = false;
            this.TxNote4.LabelAreaWidthTemplate = "wwwwwwwww wwwwwwwwwww:";
            this.TxNote4.LabelText = "مرجع صرف 3:";
            this.TxNote4.LabelTip = "";
            this.TxNote4.Location = new System.Drawing.Point(800, 423);
            this.TxNote4.MaxLength = 256;
            this.TxNote4.Name = "TxNote4";
            this.TxNote4.RelatedLabel = null;
            this.TxNote4.ReserveWord = "";
            this.TxNote4.SaveInField = "مرجع صرف 3";
            this.TxNote4.Size = new System.Drawing.Size(204, 21);
            this.TxNote4.TabIndex = 60;
            this.TxNote4.TabStop = false;
            this.TxNote4.TextEditorWidth = 143;
            this.TxNote4.ValueEquation = "";
            this.TxNote4.Visible = false;
            this.TxNote4.Word = "مرجع صرف 3";
            // 
            // TxNote5
            // 
            this.TxNote5.ActivateAltAction = false;
            this.TxNote5.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNote5.CharsList = "";
            this.TxNote5.ClearOnNew = true;
            this.TxNote5.Id = "1663194";
            this.TxNote5.IsNeeded = false;
            this.TxNote5.IsUnique = false;
            this.TxNote5.LabelAreaWidthTemplate = "wwwwwwwww wwwwwwwwwww:";
            this.TxNote5.LabelText = "مرجع صرف 4:";
            this.TxNote5.LabelTip = "";
            this.TxNote5.Location = new System.Drawing.Point(800, 454);
            this.TxNote5.MaxLength = 256;
            this.TxNote5.Name = "TxNote5";
            this.TxNote5.RelatedLabel = null;
            this.TxNote5.ReserveWord = "";
            this.TxNote5.SaveInField = "مرجع صرف 4";
            this.TxNote5.Size = new System.Drawing.Size(204, 21);
            this.TxNote5.TabIndex = 61;
            this.TxNote5.TabStop = false;
            this.TxNote5.TextEditorWidth = 143;
            this.TxNote5.ValueEquation = "";
            this.TxNote5.Visible = false;
            this.TxNote5.Word = "مرجع صرف 4";
            // 
            // POS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSetOperationsButtons = false;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(1008, 701);
            this.Controls.Add(this.xtrDataTime1);
            this.Controls.Add(this.TxNote5);
            this.Controls.Add(this.TxNote4);
            this.Controls.Add(this.BtnExtraCommands);
            this.Controls.Add(this.SrhBrnch);
            this.Controls.Add(this.SrhPrjct);
            this.Controls.Add(this.BtReturn);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.SrhCashAccount);
            this.Controls.Add(this.NmbRound);
            this.Controls.Add(this.TxNote3);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.BtTg2);
            this.Controls.Add(this.BtTg1);
            this.Controls.Add(this.GrPrints);
            this.Controls.Add(this.POSButtonsPanel);
            this.Controls.Add(this.NmbDownPayment);
            this.Controls.Add(this.LpDiscRatio);
            this.Controls.Add(this.NbDiscRatio);
            this.Controls.Add(this.LpDisc);
            this.Controls.Add(this.NmbDisc);
            this.Controls.Add(this.NmbDs);
            this.Controls.Add(this.BtPayments);
            this.Controls.Add(this.NmbRent);
            this.Controls.Add(this.NmbTotal);
            this.Controls.Add(this.NmbEx);
            this.Controls.Add(this.LpNetTotal);
            this.Controls.Add(this.NmbNetTotal);
            this.Controls.Add(this.BtDeleteQty);
            this.Controls.Add(this.BtAddQty);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.TxBlnce);
            this.Controls.Add(this.NmbOrderNumber);
            this.Controls.Add(this.BtOpenCash);
            this.Controls.Add(this.BtnPayments);
            this.Controls.Add(this.TxNote2);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhAgAccount);
            this.Controls.Add(this.SrhCreditCard);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.CmbTables);
            this.Controls.Add(this.CmbPayMethod);
            this.Controls.Add(this.SrhStore);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.EGDetails);
            this.Controls.Add(this.NmbTax);
            this.Controls.Add(this.NmbLcTax);
            this.DataDateControl = this.InDate;
            this.Name = "POS";
            this.PostedField = "";
            this.SaveInTable = "OREF";
            this.Text = "POS";
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.POS_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.POS_BeforeDataInsert);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.POS_BeforeDataDelete);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.POSNew_BeforeDataSave);
            this.DataDeletedSuccessfully += new System.EventHandler(this.POS_DataDeletedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.POSXtr_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.POSNew_DataRecordNew);
            this.DataWillBeUpdated += new System.EventHandler(this.POS_DataWillBeUpdated_1);
            this.DataWillBeInserted += new BooleanEventHandler(this.POS_DataWillBeInserted_1);
            this.DataWillBeDeleted += new System.EventHandler(this.POSNew_DataWillBeDeleted);
            this.FormLoaded += new System.EventHandler(this.POS_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.POSNew_FormWillBeLoad);
            this.Controls.SetChildIndex(this.NmbLcTax, 0);
            this.Controls.SetChildIndex(this.NmbTax, 0);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.SrhStore, 0);
            this.Controls.SetChildIndex(this.CmbPayMethod, 0);
            this.Controls.SetChildIndex(this.CmbTables, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.SrhCreditCard, 0);
            this.Controls.SetChildIndex(this.SrhAgAccount, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.TxNote2, 0);
            this.Controls.SetChildIndex(this.BtnPayments, 0);
            this.Controls.SetChildIndex(this.BtOpenCash, 0);
            this.Controls.SetChildIndex(this.NmbOrderNumber, 0);
            this.Controls.SetChildIndex(this.TxBlnce, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.BtAddQty, 0);
            this.Controls.SetChildIndex(this.BtDeleteQty, 0);
            this.Controls.SetChildIndex(this.NmbNetTotal, 0);
            this.Controls.SetChildIndex(this.LpNetTotal, 0);
            this.Controls.SetChildIndex(this.NmbEx, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.NmbRent, 0);
            this.Controls.SetChildIndex(this.BtPayments, 0);
            this.Controls.SetChildIndex(this.NmbDs, 0);
            this.Controls.SetChildIndex(this.NmbDisc, 0);
            this.Controls.SetChildIndex(this.LpDisc, 0);
            this.Controls.SetChildIndex(this.NbDiscRatio, 0);
            this.Controls.SetChildIndex(this.LpDiscRatio, 0);
            this.Controls.SetChildIndex(this.NmbDownPayment, 0);
            this.Controls.SetChildIndex(this.POSButtonsPanel, 0);
            this.Controls.SetChildIndex(this.GrPrints, 0);
            this.Controls.SetChildIndex(this.BtTg1, 0);
            this.Controls.SetChildIndex(this.BtTg2, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.TxNote3, 0);
            this.Controls.SetChildIndex(this.NmbRound, 0);
            this.Controls.SetChildIndex(this.SrhCashAccount, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            this.Controls.SetChildIndex(this.BtReturn, 0);
            this.Controls.SetChildIndex(this.SrhPrjct, 0);
            this.Controls.SetChildIndex(this.SrhBrnch, 0);
            this.Controls.SetChildIndex(this.BtnExtraCommands, 0);
            this.Controls.SetChildIndex(this.TxNote4, 0);
            this.Controls.SetChildIndex(this.TxNote5, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.xtrDataTime1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            this.POSButtonsPanel.Panel1.ResumeLayout(false);
            this.POSButtonsPanel.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.POSButtonsPanel)).EndInit();
            this.POSButtonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
