namespace Dalratra.Forms.DataEntry.Cheques
{
    partial class FrmCheque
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
            this.components = new System.ComponentModel.Container();
            this.BtEntry = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.enterNumberData1 = new Dalratra.Controls.EnterData.EnterNumberData();
            this.ECardDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.eGXtras = new Dalratra.Controls.EnterData.EnterDataGrid();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TxCollectNotes = new Dalratra.Controls.EnterData.EnterTextData();
            this.eDDueDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.EdInDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.SrhCntrAccount = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbCheque = new Dalratra.Controls.EnterData.EnterNumberData();
            this.RTLFrm = new Dalratra.Controls.EnterData.EnterRelatedForm();
            this.SrhRelCostCenter = new Dalratra.Controls.EnterData.EnterBySearch();
            this.ChkCollected = new Dalratra.Controls.EnterData.EnterCheckButton();
            this.eDCollect = new Dalratra.Controls.EnterData.EnterDateData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TxNotes = new Dalratra.Controls.EnterData.EnterTextData();
            this.NmbValueRatio = new Dalratra.Controls.EnterData.EnterNumberData();
            this.NmbValue = new Dalratra.Controls.EnterData.EnterNumberData();
            this.SrhAccount = new Dalratra.Controls.EnterData.EnterBySearch();
            this.TxBnkName = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterCheckButton1 = new Dalratra.Controls.EnterData.EnterCheckButton();
            this.SrhMainCost = new Dalratra.Controls.EnterData.EnterBySearch();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGXtras)).BeginInit();
            this.RTLFrm.SuspendLayout();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.Location = new System.Drawing.Point(237, 7);
            this.MySec.Size = new System.Drawing.Size(183, 21);
            this.MySec.TextEditorWidth = 95;
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.SrhMainCost);
            this.obdavoPanel1.Controls.Add(this.enterCheckButton1);
            this.obdavoPanel1.Controls.Add(this.TxBnkName);
            this.obdavoPanel1.Controls.Add(this.RTLFrm);
            this.obdavoPanel1.Controls.Add(this.NmbCheque);
            this.obdavoPanel1.Controls.Add(this.BtEntry);
            this.obdavoPanel1.Controls.Add(this.BtBrowse);
            this.obdavoPanel1.Controls.Add(this.enterImageData1);
            this.obdavoPanel1.Controls.Add(this.enterNumberData1);
            this.obdavoPanel1.Controls.Add(this.ECardDate);
            this.obdavoPanel1.Controls.Add(this.NmbRate);
            this.obdavoPanel1.Controls.Add(this.SrhCurrency);
            this.obdavoPanel1.Controls.Add(this.TxCollectNotes);
            this.obdavoPanel1.Controls.Add(this.eDDueDate);
            this.obdavoPanel1.Controls.Add(this.EdInDate);
            this.obdavoPanel1.Controls.Add(this.SrhCntrAccount);
            this.obdavoPanel1.Size = new System.Drawing.Size(776, 394);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCntrAccount, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.EdInDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.eDDueDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxCollectNotes, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbRate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ECardDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterNumberData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterImageData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtBrowse, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtEntry, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbCheque, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.RTLFrm, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxBnkName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterCheckButton1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhMainCost, 0);
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtEntry.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEntry.Enabled = false;
            this.BtEntry.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9001";
            this.BtEntry.Location = new System.Drawing.Point(415, 319);
            this.BtEntry.MyCommand = "";
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.Size = new System.Drawing.Size(175, 33);
            this.BtEntry.StartLocation = new System.Drawing.Point(0, 0);
            this.BtEntry.TabIndex = 65;
            this.BtEntry.Text = "إنشاء القيد";
            this.BtEntry.Word = "إنشاء القيد";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9002";
            this.BtBrowse.Location = new System.Drawing.Point(231, 319);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(168, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 64;
            this.BtBrowse.Text = "استعراض";
            this.BtBrowse.Word = "استعراض";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(186, 319);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "CardImage";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 63;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "استعراض";
            // 
            // enterNumberData1
            // 
            this.enterNumberData1.AllowPart = true;
            this.enterNumberData1.AutoNumber = true;
            this.enterNumberData1.CaptionLenght = 13;
            this.enterNumberData1.CaptionWidth = 100;
            this.enterNumberData1.ClearOnNew = false;
            this.enterNumberData1.Formatetype = IFormatetype.Custom;
            this.enterNumberData1.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9003";
            this.enterNumberData1.IsNeeded = true;
            this.enterNumberData1.IsUnique = true;
            this.enterNumberData1.LabelAreaWidthTemplate = "رقم الشيك ";
            this.enterNumberData1.Location = new System.Drawing.Point(25, 7);
            this.enterNumberData1.MaximumSize = new System.Drawing.Size(220, 21);
            this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterNumberData1.Name = "enterNumberData1";
            this.enterNumberData1.Number = 0D;
            this.enterNumberData1.NumberCustomFormat = "0";
            this.enterNumberData1.PassChar = '\0';
            this.enterNumberData1.RelatedLabel = null;
            this.enterNumberData1.ReserveWord = "";
            this.enterNumberData1.SaveInField = "CardID";
            this.enterNumberData1.Size = new System.Drawing.Size(203, 21);
            this.enterNumberData1.TabIndex = 0;
            this.enterNumberData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.enterNumberData1.TextEditorWidth = 116;
            this.enterNumberData1.Value = "";
            this.enterNumberData1.Word = "رقم السند";
            // 
            // ECardDate
            // 
            this.ECardDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.ECardDate.ClearOnNew = false;
            this.ECardDate.CustomFormat = "yyyy/MM/dd";
            this.ECardDate.DateValue = 40614D;
            this.ECardDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 423);
            this.ECardDate.Enabled = false;
            this.ECardDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.ECardDate.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9004";
            this.ECardDate.LabelAreaWidthTemplate = "";
            this.ECardDate.Location = new System.Drawing.Point(290, 36);
            this.ECardDate.Name = "ECardDate";
            this.ECardDate.ReadOnly = false;
            this.ECardDate.SaveInField = "CardDate";
            this.ECardDate.SaveLoadTime = false;
            this.ECardDate.Size = new System.Drawing.Size(191, 21);
            this.ECardDate.TabIndex = 60;
            this.ECardDate.TextEditorWidth = 172;
            this.ECardDate.UseDefaultDate = false;
            this.ECardDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.ECardDate.Word = "التاريخ";
            // 
            // eGXtras
            // 
            this.eGXtras.AllowAddRows = false;
            this.eGXtras.AllowDeleteRow = true;
            this.eGXtras.AllowPasteData = true;
            this.eGXtras.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.eGXtras.AutoFillColumnSize = false;
            this.eGXtras.AutoLoadFormData = true;
            this.eGXtras.AutoRecalc = true;
            this.eGXtras.AutoSaveWithForm = false;
            this.eGXtras.CurrentID = "";
            this.eGXtras.EntersColumns = new string[0];
            this.eGXtras.FieldsToFill = "";
            this.eGXtras.FieldToReturn = "";
            this.eGXtras.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.eGXtras.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGXtras.Header.Height = 20;
            this.eGXtras.IDField = "ID";
            this.eGXtras.IsNeeded = false;
            this.eGXtras.KeyField = "";
            this.eGXtras.LoadFromSource = "";
            this.eGXtras.Location = new System.Drawing.Point(6, 129);
            this.eGXtras.MainField = "CardGuide";
            this.eGXtras.Name = "eGXtras";
            this.eGXtras.OrderByColumn = "";
            this.eGXtras.ProcessEnter = false;
            this.eGXtras.RecalcCol1 = false;
            this.eGXtras.ReCalcMyForm = false;
            this.eGXtras.RowHieght = 16;
            this.eGXtras.RowsCount = 0;
            this.eGXtras.SaveInTable = "__ChequeDetails";
            this.eGXtras.ShowControlsInAllCells = false;
            this.eGXtras.Size = new System.Drawing.Size(746, 101);
            this.eGXtras.SortByLevels = true;
            this.eGXtras.TabIndex = 4;
            this.eGXtras.TreeCol = null;
            this.eGXtras.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGXtras.UseProgramStyle = true;
            this.eGXtras.UseUltraColors = true;
            this.eGXtras.Visible = false;
            this.eGXtras.Word = "";
            this.eGXtras.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.eGXtras_AfterCommitEdit);
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = IFormatetype.Rate;
            this.NmbRate.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9005";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "سعر التعادل";
            this.NmbRate.Location = new System.Drawing.Point(556, 65);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0D;
            this.NmbRate.NumberCustomFormat = "#,##0.00";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "CurRate";
            this.NmbRate.Size = new System.Drawing.Size(196, 21);
            this.NmbRate.TabIndex = 6;
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 127;
            this.NmbRate.Value = "";
            this.NmbRate.Word = "CurRate";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9006";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "العملة ";
            this.SrhCurrency.Location = new System.Drawing.Point(506, 36);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = "CurrancyE02nP03";
            this.SrhCurrency.SaveInField = "CurCode";
            this.SrhCurrency.SearchFor = SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = "هذا الحقل إجباري";
            this.SrhCurrency.SearchinFields = "CurrancyE02nP03";
            this.SrhCurrency.SearchSource = "sourceJz_1__IDnum";
            this.SrhCurrency.Size = new System.Drawing.Size(218, 21);
            this.SrhCurrency.TabIndex = 5;
            this.SrhCurrency.TextEditorWidth = 143;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "العملة";
            // 
            // TxCollectNotes
            // 
            this.TxCollectNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TxCollectNotes.CaptionLenght = 18;
            this.TxCollectNotes.CaptionWidth = 125;
            this.TxCollectNotes.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9007";
            this.TxCollectNotes.IsNeeded = false;
            this.TxCollectNotes.IsUnique = false;
            this.TxCollectNotes.LabelAreaWidthTemplate = "تاريخ الاستحقاق";
            this.TxCollectNotes.Location = new System.Drawing.Point(335, 128);
            this.TxCollectNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCollectNotes.Multiline = true;
            this.TxCollectNotes.Name = "TxCollectNotes";
            this.TxCollectNotes.PassChar = '\0';
            this.TxCollectNotes.RelatedLabel = null;
            this.TxCollectNotes.SaveInField = "discription";
            this.TxCollectNotes.Size = new System.Drawing.Size(425, 50);
            this.TxCollectNotes.TabIndex = 7;
            this.TxCollectNotes.TextEditorWidth = 362;
            this.TxCollectNotes.Value = "";
            this.TxCollectNotes.Word = "discription";
            // 
            // eDDueDate
            // 
            this.eDDueDate.ClearOnNew = true;
            this.eDDueDate.CustomFormat = "yyyy/MM/dd";
            this.eDDueDate.DateValue = 41001D;
            this.eDDueDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 495);
            this.eDDueDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.eDDueDate.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9008";
            this.eDDueDate.LabelAreaWidthTemplate = "تاريخ الاستحقاق";
            this.eDDueDate.Location = new System.Drawing.Point(290, 65);
            this.eDDueDate.Name = "eDDueDate";
            this.eDDueDate.ReadOnly = false;
            this.eDDueDate.SaveInField = "DueDate";
            this.eDDueDate.SaveLoadTime = false;
            this.eDDueDate.Size = new System.Drawing.Size(191, 21);
            this.eDDueDate.TabIndex = 4;
            this.eDDueDate.TextEditorWidth = 115;
            this.eDDueDate.UseDefaultDate = false;
            this.eDDueDate.Value = new System.DateTime(2012, 4, 4, 0, 0, 0, 0);
            this.eDDueDate.Word = "تاريخ الاستحقاق";
            // 
            // EdInDate
            // 
            this.EdInDate.ClearOnNew = false;
            this.EdInDate.CustomFormat = "yyyy/MM/dd";
            this.EdInDate.DateValue = 40614D;
            this.EdInDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 495);
            this.EdInDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.EdInDate.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9009";
            this.EdInDate.LabelAreaWidthTemplate = "تاريخ الاستحقاق";
            this.EdInDate.Location = new System.Drawing.Point(56, 65);
            this.EdInDate.Name = "EdInDate";
            this.EdInDate.ReadOnly = false;
            this.EdInDate.SaveInField = "InDate";
            this.EdInDate.SaveLoadTime = false;
            this.EdInDate.Size = new System.Drawing.Size(167, 21);
            this.EdInDate.TabIndex = 2;
            this.EdInDate.TextEditorWidth = 91;
            this.EdInDate.UseDefaultDate = false;
            this.EdInDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.EdInDate.Word = "تاريخ الورود";
            // 
            // SrhCntrAccount
            // 
            this.SrhCntrAccount.AlwaysSearch = false;
            this.SrhCntrAccount.AutoSave = true;
            this.SrhCntrAccount.ClearOnNew = true;
            this.SrhCntrAccount.DefaultKey = "";
            this.SrhCntrAccount.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9010";
            this.SrhCntrAccount.IsNeeded = true;
            this.SrhCntrAccount.LabelAreaWidthTemplate = "الحساب المقابل";
            this.SrhCntrAccount.Location = new System.Drawing.Point(25, 97);
            this.SrhCntrAccount.Name = "SrhCntrAccount";
            this.SrhCntrAccount.OrderByColumn = "";
            this.SrhCntrAccount.RelatedLabel = null;
            this.SrhCntrAccount.ReturnFields = "AccFindest_P001";
            this.SrhCntrAccount.SaveInField = "CntrAccID";
            this.SrhCntrAccount.SearchFor = SearchControlType.Accounts;
            this.SrhCntrAccount.SearchIDField = "هذا الحقل إجباري";
            this.SrhCntrAccount.SearchinFields = "AccFindest_P001";
            this.SrhCntrAccount.SearchSource = "sourceJz_1__IDAcc";
            this.SrhCntrAccount.Size = new System.Drawing.Size(260, 21);
            this.SrhCntrAccount.TabIndex = 3;
            this.SrhCntrAccount.TextEditorWidth = 155;
            this.SrhCntrAccount.Value = "";
            this.SrhCntrAccount.Word = "الحساب المقابل";
            // 
            // NmbCheque
            // 
            this.NmbCheque.AllowPart = true;
            this.NmbCheque.AutoNumber = true;
            this.NmbCheque.CaptionLenght = 13;
            this.NmbCheque.CaptionWidth = 100;
            this.NmbCheque.ClearOnNew = false;
            this.NmbCheque.Formatetype = IFormatetype.Custom;
            this.NmbCheque.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9011";
            this.NmbCheque.IsNeeded = true;
            this.NmbCheque.IsUnique = false;
            this.NmbCheque.LabelAreaWidthTemplate = "رقم الشيك ";
            this.NmbCheque.Location = new System.Drawing.Point(25, 36);
            this.NmbCheque.MaximumSize = new System.Drawing.Size(220, 21);
            this.NmbCheque.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbCheque.Name = "NmbCheque";
            this.NmbCheque.Number = 0D;
            this.NmbCheque.NumberCustomFormat = "0";
            this.NmbCheque.PassChar = '\0';
            this.NmbCheque.RelatedLabel = null;
            this.NmbCheque.ReserveWord = "";
            this.NmbCheque.SaveInField = "ChequeNum";
            this.NmbCheque.Size = new System.Drawing.Size(203, 21);
            this.NmbCheque.TabIndex = 1;
            this.NmbCheque.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCheque.TextEditorWidth = 116;
            this.NmbCheque.Value = "";
            this.NmbCheque.Word = "رقم الشيك";
            // 
            // RTLFrm
            // 
            this.RTLFrm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.RTLFrm.BackColor = System.Drawing.Color.Transparent;
            this.RTLFrm.CardGuide = "7e2d4b90-1a3c-4f5e-8b6d-2c9a0e1f3b47";
            this.RTLFrm.Controls.Add(this.SrhRelCostCenter);
            this.RTLFrm.Controls.Add(this.ChkCollected);
            this.RTLFrm.Controls.Add(this.eDCollect);
            this.RTLFrm.Controls.Add(this.obdavoLabel1);
            this.RTLFrm.Controls.Add(this.TxNotes);
            this.RTLFrm.Controls.Add(this.NmbValueRatio);
            this.RTLFrm.Controls.Add(this.NmbValue);
            this.RTLFrm.Controls.Add(this.eGXtras);
            this.RTLFrm.Controls.Add(this.SrhAccount);
            this.RTLFrm.Location = new System.Drawing.Point(8, 181);
            this.RTLFrm.MainField = "CardGuide";
            this.RTLFrm.Name = "RTLFrm";
            this.RTLFrm.ReplasmentLabel = "";
            this.RTLFrm.SaveInTable = "__ChequeEntries";
            this.RTLFrm.Size = new System.Drawing.Size(758, 131);
            this.RTLFrm.TabIndex = 8;
            this.RTLFrm.TabStop = false;
            this.RTLFrm.Word = "";
            // 
            // SrhRelCostCenter
            // 
            this.SrhRelCostCenter.AlwaysSearch = false;
            this.SrhRelCostCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SrhRelCostCenter.AutoSave = true;
            this.SrhRelCostCenter.ClearOnNew = true;
            this.SrhRelCostCenter.DefaultKey = "";
            this.SrhRelCostCenter.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9012";
            this.SrhRelCostCenter.IsNeeded = false;
            this.SrhRelCostCenter.LabelAreaWidthTemplate = "";
            this.SrhRelCostCenter.Location = new System.Drawing.Point(384, 16);
            this.SrhRelCostCenter.MaximumSize = new System.Drawing.Size(300, 21);
            this.SrhRelCostCenter.Name = "SrhRelCostCenter";
            this.SrhRelCostCenter.OrderByColumn = "";
            this.SrhRelCostCenter.RelatedLabel = null;
            this.SrhRelCostCenter.ReturnFields = "CostName";
            this.SrhRelCostCenter.SaveInField = "CostID";
            this.SrhRelCostCenter.SearchFor = SearchControlType.CostCenters;
            this.SrhRelCostCenter.SearchIDField = "هذا الحقل إجباري";
            this.SrhRelCostCenter.SearchinFields = "CostName";
            this.SrhRelCostCenter.SearchSource = "sourceCostCenters";
            this.SrhRelCostCenter.Size = new System.Drawing.Size(300, 21);
            this.SrhRelCostCenter.TabIndex = 69;
            this.SrhRelCostCenter.TextEditorWidth = 294;
            this.SrhRelCostCenter.Value = "";
            this.SrhRelCostCenter.Word = "مركز الكلفة";
            // 
            // ChkCollected
            // 
            this.ChkCollected.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.ChkCollected.DefaultValue = false;
            this.ChkCollected.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9013";
            this.ChkCollected.Location = new System.Drawing.Point(210, -99);
            this.ChkCollected.MaximumSize = new System.Drawing.Size(140, 21);
            this.ChkCollected.MyGroupBox = null;
            this.ChkCollected.Name = "ChkCollected";
            this.ChkCollected.SaveInField = "Collected";
            this.ChkCollected.Size = new System.Drawing.Size(140, 21);
            this.ChkCollected.TabIndex = 66;
            this.ChkCollected.Text = "enterCheckButton1";
            this.ChkCollected.Visible = false;
            this.ChkCollected.Word = "Collected";
            // 
            // eDCollect
            // 
            this.eDCollect.ClearOnNew = true;
            this.eDCollect.CustomFormat = "yyyy/MM/dd";
            this.eDCollect.DateValue = 41001D;
            this.eDCollect.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 495);
            this.eDCollect.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.eDCollect.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9014";
            this.eDCollect.LabelAreaWidthTemplate = "سعر التعادل";
            this.eDCollect.Location = new System.Drawing.Point(8, 77);
            this.eDCollect.Name = "eDCollect";
            this.eDCollect.ReadOnly = false;
            this.eDCollect.SaveInField = "CollectDate";
            this.eDCollect.SaveLoadTime = false;
            this.eDCollect.Size = new System.Drawing.Size(191, 21);
            this.eDCollect.TabIndex = 64;
            this.eDCollect.TextEditorWidth = 115;
            this.eDCollect.UseDefaultDate = false;
            this.eDCollect.Value = new System.DateTime(2012, 4, 4, 0, 0, 0, 0);
            this.eDCollect.Visible = false;
            this.eDCollect.Word = "تاريخ التحصيل";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.obdavoLabel1.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9015";
            this.obdavoLabel1.Location = new System.Drawing.Point(8, 106);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(741, 19);
            this.obdavoLabel1.TabIndex = 63;
            this.obdavoLabel1.Text = "بيانات القيد";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Visible = false;
            this.obdavoLabel1.Word = "بيانات القيد";
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TxNotes.CaptionLenght = 18;
            this.TxNotes.CaptionWidth = 125;
            this.TxNotes.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9016";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "تاريخ الاستحقاق";
            this.TxNotes.Location = new System.Drawing.Point(327, 47);
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Multiline = true;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.PassChar = '\0';
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.SaveInField = "discription";
            this.TxNotes.Size = new System.Drawing.Size(425, 52);
            this.TxNotes.TabIndex = 3;
            this.TxNotes.TextEditorWidth = 362;
            this.TxNotes.Value = "";
            this.TxNotes.Word = "discription";
            // 
            // NmbValueRatio
            // 
            this.NmbValueRatio.AllowPart = true;
            this.NmbValueRatio.AutoNumber = false;
            this.NmbValueRatio.CaptionLenght = 18;
            this.NmbValueRatio.CaptionWidth = 125;
            this.NmbValueRatio.ClearOnNew = true;
            this.NmbValueRatio.Formatetype = IFormatetype.Custom;
            this.NmbValueRatio.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9017";
            this.NmbValueRatio.IsNeeded = true;
            this.NmbValueRatio.IsUnique = false;
            this.NmbValueRatio.LabelAreaWidthTemplate = "سعر التعادل";
            this.NmbValueRatio.Location = new System.Drawing.Point(8, 78);
            this.NmbValueRatio.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbValueRatio.Name = "NmbValueRatio";
            this.NmbValueRatio.Number = 0D;
            this.NmbValueRatio.NumberCustomFormat = "#,##0.00";
            this.NmbValueRatio.PassChar = '\0';
            this.NmbValueRatio.RelatedLabel = null;
            this.NmbValueRatio.ReserveWord = "";
            this.NmbValueRatio.SaveInField = "Behind";
            this.NmbValueRatio.Size = new System.Drawing.Size(258, 21);
            this.NmbValueRatio.TabIndex = 2;
            this.NmbValueRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbValueRatio.TextEditorWidth = 141;
            this.NmbValueRatio.Value = "";
            this.NmbValueRatio.Visible = false;
            this.NmbValueRatio.Word = "القيمة بالعملة";
            this.NmbValueRatio.NumberChanged += new System.EventHandler(this.NmbValueRatio_NumberChanged);
            // 
            // NmbValue
            // 
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CaptionLenght = 18;
            this.NmbValue.CaptionWidth = 125;
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.Formatetype = IFormatetype.Custom;
            this.NmbValue.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9018";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "سعر التعادل";
            this.NmbValue.Location = new System.Drawing.Point(8, 47);
            this.NmbValue.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.Number = 0D;
            this.NmbValue.NumberCustomFormat = "#,##0.00";
            this.NmbValue.PassChar = '\0';
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "Bondpap";
            this.NmbValue.Size = new System.Drawing.Size(258, 21);
            this.NmbValue.TabIndex = 1;
            this.NmbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbValue.TextEditorWidth = 141;
            this.NmbValue.Value = "";
            this.NmbValue.Word = "القيمة";
            this.NmbValue.NumberChanged += new System.EventHandler(this.NmbValue_NumberChanged);
            // 
            // SrhAccount
            // 
            this.SrhAccount.AlwaysSearch = false;
            this.SrhAccount.AutoSave = true;
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultKey = "";
            this.SrhAccount.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9019";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.LabelAreaWidthTemplate = "سعر التعادل";
            this.SrhAccount.Location = new System.Drawing.Point(8, 16);
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.OrderByColumn = "";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.ReturnFields = "AccFindest_P001";
            this.SrhAccount.SaveInField = "CntrAccount";
            this.SrhAccount.SearchFor = SearchControlType.Accounts;
            this.SrhAccount.SearchIDField = "هذا الحقل إجباري";
            this.SrhAccount.SearchinFields = "AccFindest_P001";
            this.SrhAccount.SearchSource = "sourceJz_1__IDAcc";
            this.SrhAccount.Size = new System.Drawing.Size(269, 21);
            this.SrhAccount.TabIndex = 0;
            this.SrhAccount.TextEditorWidth = 164;
            this.SrhAccount.Value = "";
            this.SrhAccount.Word = "حساب الحد الاقصى";
            // 
            // TxBnkName
            // 
            this.TxBnkName.CaptionLenght = 18;
            this.TxBnkName.CaptionWidth = 125;
            this.TxBnkName.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9020";
            this.TxBnkName.IsNeeded = false;
            this.TxBnkName.IsUnique = false;
            this.TxBnkName.LabelAreaWidthTemplate = "الحساب المقابل";
            this.TxBnkName.Location = new System.Drawing.Point(25, 128);
            this.TxBnkName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxBnkName.Name = "TxBnkName";
            this.TxBnkName.PassChar = '\0';
            this.TxBnkName.RelatedLabel = null;
            this.TxBnkName.SaveInField = "BankName";
            this.TxBnkName.Size = new System.Drawing.Size(260, 21);
            this.TxBnkName.TabIndex = 67;
            this.TxBnkName.TextEditorWidth = 155;
            this.TxBnkName.Value = "";
            this.TxBnkName.Word = "اسم البنك";
            // 
            // enterCheckButton1
            // 
            this.enterCheckButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.enterCheckButton1.DefaultValue = true;
            this.enterCheckButton1.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9021";
            this.enterCheckButton1.Location = new System.Drawing.Point(597, 319);
            this.enterCheckButton1.MaximumSize = new System.Drawing.Size(175, 33);
            this.enterCheckButton1.MyGroupBox = null;
            this.enterCheckButton1.Name = "enterCheckButton1";
            this.enterCheckButton1.SaveInField = "Posted";
            this.enterCheckButton1.Size = new System.Drawing.Size(163, 33);
            this.enterCheckButton1.TabIndex = 68;
            this.enterCheckButton1.Text = "Posted";
            this.enterCheckButton1.Word = "Posted";
            this.enterCheckButton1.PressedChanged += new System.EventHandler(this.enterCheckButton1_PressedChanged);
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.AlwaysSearch = false;
            this.SrhMainCost.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhMainCost.AutoSave = true;
            this.SrhMainCost.ClearOnNew = true;
            this.SrhMainCost.DefaultKey = "";
            this.SrhMainCost.Id = "c0a8f3e2-4b17-4d5e-9a21-3f6c7d8e9022";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(392, 97);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(300, 21);
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.OrderByColumn = "";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.ReturnFields = "CostName";
            this.SrhMainCost.SaveInField = "CostID";
            this.SrhMainCost.SearchFor = SearchControlType.CostCenters;
            this.SrhMainCost.SearchIDField = "هذا الحقل إجباري";
            this.SrhMainCost.SearchinFields = "CostName";
            this.SrhMainCost.SearchSource = "sourceCostCenters";
            this.SrhMainCost.Size = new System.Drawing.Size(300, 21);
            this.SrhMainCost.TabIndex = 69;
            this.SrhMainCost.TextEditorWidth = 294;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.Word = "مركز الكلفة";
            // 
            // FrmCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Card_SecurityType = CardSecurityType.Bond;
            this.CardCurrency = this.SrhCurrency;
            this.CardCurrencyRate = this.NmbRate;
            this.CardDate = this.ECardDate;
            this.ClientSize = new System.Drawing.Size(776, 394);
            this.FormKeyField = "CardGuide";
            this.MySecurityType = SecurityType.ByLevel;
            this.Name = "FrmCheque";
            this.Text = "FrmCheque";
            this.DataInsertSuccessfuly += new System.EventHandler(this.FrmCheque_DataInsertSuccessfuly);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.FrmCheque_DataUpdatedSuccessfuly);
            this.FormLoaded += new System.EventHandler(this.FrmCheque_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGXtras)).EndInit();
            this.RTLFrm.ResumeLayout(false);
            this.RTLFrm.PerformLayout();
            this.ResumeLayout(false);
        }

        private Dalratra.Controls.Ribbon.ObdavoButton BtEntry;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterData.EnterNumberData enterNumberData1;
        private Dalratra.Controls.EnterData.EnterDateData ECardDate;
        private Dalratra.Controls.EnterData.EnterDataGrid eGXtras;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        internal Dalratra.Controls.EnterData.EnterTextData TxCollectNotes;
        internal Dalratra.Controls.EnterData.EnterNumberData NmbValueRatio;
        internal Dalratra.Controls.EnterData.EnterTextData TxNotes;
        internal Dalratra.Controls.EnterData.EnterNumberData NmbCheque;
        internal Dalratra.Controls.EnterData.EnterDateData eDDueDate;
        internal Dalratra.Controls.EnterData.EnterRelatedForm RTLFrm;
        internal Dalratra.Controls.EnterData.EnterDateData eDCollect;
        internal Dalratra.Controls.EnterData.EnterCheckButton ChkCollected;
        internal Dalratra.Controls.EnterData.EnterNumberData NmbRate;
        internal Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        internal Dalratra.Controls.EnterData.EnterDateData EdInDate;
        public Dalratra.Controls.EnterData.EnterBySearch SrhCntrAccount;
        public Dalratra.Controls.EnterData.EnterNumberData NmbValue;
        public Dalratra.Controls.EnterData.EnterBySearch SrhAccount;
        public Dalratra.Controls.EnterData.EnterTextData TxBnkName;
        private Dalratra.Controls.EnterData.EnterCheckButton enterCheckButton1;
        private Dalratra.Controls.EnterData.EnterBySearch SrhMainCost;
        private Dalratra.Controls.EnterData.EnterBySearch SrhRelCostCenter;
    }
}
