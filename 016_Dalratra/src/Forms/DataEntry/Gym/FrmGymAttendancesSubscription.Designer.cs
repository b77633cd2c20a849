using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Gym
{
    partial class FrmGymAttendancesSubscription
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhContraAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EDEditDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.RtlAc = new Dalratra.Controls.EnterDataXtra.XtrRelatedWindow();
            this.NmbPaid = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbPaidRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbRateValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCashAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbCardType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCoach = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.eDEndDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.RtlAc.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(583, 471);
            this.BtnClose.TabIndex = 16;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(489, 471);
            this.BtnDelete.TabIndex = 15;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(395, 471);
            this.BtnUpdate.TabIndex = 14;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(301, 471);
            this.BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(207, 471);
            this.BtnInsert.TabIndex = 12;
            // 
            // BtnPrint
            // 
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(51, 470);
            this.BtnPrint.Size = new System.Drawing.Size(143, 23);
            this.BtnPrint.TabIndex = 11;
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrToggleButton1.Id = "4752c930-ff27-475c-b5ed-4d8ea8e97dd1";
            this.xtrToggleButton1.Location = new System.Drawing.Point(201, 442);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(186, 23);
            this.xtrToggleButton1.TabIndex = 10;
            this.xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "5c4dd202-f20f-4e22-9edf-c43731019c96";
            this.BtBrowse.Location = new System.Drawing.Point(556, 408);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(115, 56);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 17;
            this.BtBrowse.Text = "Brows";
            this.BtBrowse.Word = "Brows";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEntry.Id = "7bdd8f18-80ad-4e9b-a26c-bb67795171c0";
            this.BtEntry.Location = new System.Drawing.Point(8, 441);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "xtrButton1";
            this.BtEntry.Size = new System.Drawing.Size(186, 23);
            this.BtEntry.TabIndex = 9;
            this.BtEntry.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = Dalratra.Classes.ImageFileType.Image;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(400, 408);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "CardImage";
            this.enterImageData1.Size = new System.Drawing.Size(153, 57);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 70;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Brows";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "5bc12964-5132-45b4-bc50-505fa88bc601";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "Period Begin :";
            this.securityComboBox1.LabelText = "Status :";
            this.securityComboBox1.Location = new System.Drawing.Point(255, 6);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(157, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 55;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 96;
            // 
            // TxNotes
            // 
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "7c32656f-fa53-4799-8b58-8bce48b9fe04";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "Period Begin :";
            this.TxNotes.LabelText = "Notes";
            this.TxNotes.Location = new System.Drawing.Point(7, 385);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Notes";
            this.TxNotes.Size = new System.Drawing.Size(405, 21);
            this.TxNotes.TabIndex = 6;
            this.TxNotes.TextEditorWidth = 336;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "Notes";
            // 
            // SrhContraAccount
            // 
            this.SrhContraAccount.ClearOnNew = true;
            this.SrhContraAccount.DefaultValue = "";
            this.SrhContraAccount.Id = "ddccb3c5-65c5-4dfd-9b21-fb026c7bf7bb";
            this.SrhContraAccount.IsNeeded = true;
            this.SrhContraAccount.IsUnique = false;
            this.SrhContraAccount.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhContraAccount.LabelText = "ContraAccount";
            this.SrhContraAccount.Location = new System.Drawing.Point(7, 415);
            this.SrhContraAccount.MaxLength = 256;
            this.SrhContraAccount.Name = "SrhContraAcount";
            this.SrhContraAccount.ReadOnly = true;
            this.SrhContraAccount.RelatedLabel = null;
            this.SrhContraAccount.SaveInField = "ContraAccountID";
            this.SrhContraAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhContraAccount.SearchCondition = "";
            this.SrhContraAccount.Size = new System.Drawing.Size(345, 21);
            this.SrhContraAccount.TabIndex = 7;
            this.SrhContraAccount.Text = "";
            this.SrhContraAccount.TextEditorWidth = 246;
            this.SrhContraAccount.Value = "";
            this.SrhContraAccount.ValueEquation = "";
            this.SrhContraAccount.Word = "ContraAccount";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0;
            this.NmbRate.FormatCostom = "#,0.000";
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "d4ba995d-406a-453a-8d9c-a28200e6b1c3";
            this.NmbRate.IsNeeded = false;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "Period Begin :";
            this.NmbRate.LabelText = "CurrencyRate";
            this.NmbRate.Location = new System.Drawing.Point(255, 63);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "CurrencyRate";
            this.NmbRate.Size = new System.Drawing.Size(157, 21);
            this.NmbRate.TabIndex = 3;
            this.NmbRate.Text = "1.000";
            this.NmbRate.TextEditorWidth = 106;
            this.NmbRate.Value = 1;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "CurrencyRate";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "36427cf8-47d8-4012-9c23-6205420286ab";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhCurrency.LabelText = "Currency";
            this.SrhCurrency.Location = new System.Drawing.Point(7, 63);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CurrencyID";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new System.Drawing.Size(198, 21);
            this.SrhCurrency.TabIndex = 2;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 145;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "Currency";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 43318D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "35028c41-8c00-42d5-b588-bf3479f8dde3";
            this.EdDoneIN.LabelAreaWidthTemplate = "Period Begin :";
            this.EdDoneIN.LabelText = "Done in Date";
            this.EdDoneIN.Location = new System.Drawing.Point(512, 35);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "xtrDataDate1";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.SaveInField = "DoneDate";
            this.EdDoneIN.Size = new System.Drawing.Size(157, 21);
            this.EdDoneIN.TabIndex = 61;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "8/8/2018";
            this.EdDoneIN.Value = new System.DateTime(2018, 8, 8, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "Done in Date";
            // 
            // EDEditDate
            // 
            this.EDEditDate.AllowNullValues = false;
            this.EDEditDate.DateFormat = DateFormats.MinusShort;
            this.EDEditDate.DateType = IDateType.Miladi;
            this.EDEditDate.DateValue = 43318D;
            this.EDEditDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDEditDate.Id = "5734f96e-0448-4d91-9479-daa009c15246";
            this.EDEditDate.LabelAreaWidthTemplate = "Period Begin :";
            this.EDEditDate.LabelText = "Date";
            this.EDEditDate.Location = new System.Drawing.Point(7, 35);
            this.EDEditDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDEditDate.Name = "EDEditDate";
            this.EDEditDate.OnlyDate = false;
            this.EDEditDate.SaveInField = "EditDate";
            this.EDEditDate.Size = new System.Drawing.Size(234, 21);
            this.EDEditDate.TabIndex = 1;
            this.EDEditDate.Text = "8/8/2018";
            this.EDEditDate.TextEditorWidth = 228;
            this.EDEditDate.Value = new System.DateTime(2018, 8, 8, 0, 0, 0, 0);
            this.EDEditDate.ValueEquation = "";
            this.EDEditDate.Word = "Date";
            // 
            // NmbNumber
            // 
            this.NmbNumber.AllowNegative = true;
            this.NmbNumber.AllowPart = true;
            this.NmbNumber.AutoNumber = true;
            this.NmbNumber.CharsList = "";
            this.NmbNumber.ClearOnNew = true;
            this.NmbNumber.DefaultValue = 0;
            this.NmbNumber.FormatCostom = "Paper\\Single";
            this.NmbNumber.FormatType = IFormatetype.Custom;
            this.NmbNumber.Id = "9d509cc1-e045-4e44-9d9d-6cde07e05b56";
            this.NmbNumber.IsNeeded = true;
            this.NmbNumber.IsUnique = true;
            this.NmbNumber.LabelAreaWidthTemplate = "Period Begin :";
            this.NmbNumber.LabelText = "Number";
            this.NmbNumber.Location = new System.Drawing.Point(7, 6);
            this.NmbNumber.MaxLength = 256;
            this.NmbNumber.Name = "NmbNumber";
            this.NmbNumber.RelatedLabel = null;
            this.NmbNumber.ReserveWord = "";
            this.NmbNumber.SaveInField = "Address";
            this.NmbNumber.Size = new System.Drawing.Size(234, 21);
            this.NmbNumber.TabIndex = 0;
            this.NmbNumber.TabStop = false;
            this.NmbNumber.Text = "1";
            this.NmbNumber.TextEditorWidth = 129;
            this.NmbNumber.Value = 1;
            this.NmbNumber.ValueEquation = "";
            this.NmbNumber.Word = "Number";
            // 
            // RtlAc
            // 
            this.RtlAc.BackColor = System.Drawing.Color.Transparent;
            this.RtlAc.Controls.Add(this.NmbPaid);
            this.RtlAc.Controls.Add(this.NmbPaidRate);
            this.RtlAc.Controls.Add(this.NmbRateValue);
            this.RtlAc.Controls.Add(this.NmbValue);
            this.RtlAc.Controls.Add(this.SrhCashAcc);
            this.RtlAc.Controls.Add(this.SrhAccount);
            this.RtlAc.DataChanged = false;
            this.RtlAc.DataGuideField = "SubscriptionID";
            this.RtlAc.DataMainGuideField = "CardID";
            this.RtlAc.InShowData = false;
            this.RtlAc.Location = new System.Drawing.Point(9, 253);
            this.RtlAc.Name = "groupBoxExtra1";
            this.RtlAc.RelatedControl = null;
            this.RtlAc.ReplasmentLabel = "Value :";
            this.RtlAc.SaveInTable = "SubscriptionAddition";
            this.RtlAc.Size = new System.Drawing.Size(403, 125);
            this.RtlAc.TabIndex = 5;
            this.RtlAc.TabStop = false;
            this.RtlAc.Word = "";
            // 
            // NmbPaid
            // 
            this.NmbPaid.AllowNegative = true;
            this.NmbPaid.AllowPart = true;
            this.NmbPaid.AutoNumber = false;
            this.NmbPaid.CharsList = "";
            this.NmbPaid.ClearOnNew = true;
            this.NmbPaid.DefaultValue = 0;
            this.NmbPaid.FormatCostom = "#,0.000";
            this.NmbPaid.FormatType = IFormatetype.Ammount;
            this.NmbPaid.Id = "d3287f03-ce6b-4496-b9bd-d1ee0ac47480";
            this.NmbPaid.IsNeeded = false;
            this.NmbPaid.IsUnique = false;
            this.NmbPaid.LabelAreaWidthTemplate = "Period Begin :";
            this.NmbPaid.LabelText = "Interests paid";
            this.NmbPaid.Location = new System.Drawing.Point(8, 43);
            this.NmbPaid.MaxLength = 256;
            this.NmbPaid.Name = "NmbPaid";
            this.NmbPaid.RelatedLabel = null;
            this.NmbPaid.ReserveWord = "";
            this.NmbPaid.SaveInField = "InterestsPaid";
            this.NmbPaid.Size = new System.Drawing.Size(300, 21);
            this.NmbPaid.TabIndex = 8;
            this.NmbPaid.TextEditorWidth = 231;
            this.NmbPaid.Value = 0;
            this.NmbPaid.ValueEquation = "";
            this.NmbPaid.Word = "Interests paid";
            // 
            // NmbPaidRate
            // 
            this.NmbPaidRate.AllowNegative = true;
            this.NmbPaidRate.AllowPart = true;
            this.NmbPaidRate.AutoNumber = false;
            this.NmbPaidRate.CharsList = "";
            this.NmbPaidRate.ClearOnNew = true;
            this.NmbPaidRate.DefaultValue = 0;
            this.NmbPaidRate.FormatCostom = "Paper\\Single";
            this.NmbPaidRate.FormatType = IFormatetype.Ammount;
            this.NmbPaidRate.Id = "c9a43abf-32e9-472b-ba89-6e305b6d074b";
            this.NmbPaidRate.IsNeeded = false;
            this.NmbPaidRate.IsUnique = false;
            this.NmbPaidRate.LabelAreaWidthTemplate = "Period Begin :";
            this.NmbPaidRate.LabelText = "Local";
            this.NmbPaidRate.Location = new System.Drawing.Point(323, 43);
            this.NmbPaidRate.MaxLength = 256;
            this.NmbPaidRate.Name = "NmbPaidRate";
            this.NmbPaidRate.RelatedLabel = null;
            this.NmbPaidRate.ReserveWord = "";
            this.NmbPaidRate.SaveInField = "InterestsPaidLoc";
            this.NmbPaidRate.Size = new System.Drawing.Size(107, 21);
            this.NmbPaidRate.TabIndex = 3;
            this.NmbPaidRate.TextEditorWidth = 38;
            this.NmbPaidRate.Value = 0;
            this.NmbPaidRate.ValueEquation = "";
            this.NmbPaidRate.Visible = false;
            this.NmbPaidRate.Word = "Local";
            // 
            // NmbRateValue
            // 
            this.NmbRateValue.AllowNegative = true;
            this.NmbRateValue.AllowPart = true;
            this.NmbRateValue.AutoNumber = false;
            this.NmbRateValue.CharsList = "";
            this.NmbRateValue.ClearOnNew = true;
            this.NmbRateValue.DefaultValue = 0;
            this.NmbRateValue.FormatCostom = "Paper\\Single";
            this.NmbRateValue.FormatType = IFormatetype.Ammount;
            this.NmbRateValue.Id = "61e2708f-03f7-401c-8911-0b8925171174";
            this.NmbRateValue.IsNeeded = true;
            this.NmbRateValue.IsUnique = false;
            this.NmbRateValue.LabelAreaWidthTemplate = "Period Begin :";
            this.NmbRateValue.LabelText = "Local";
            this.NmbRateValue.Location = new System.Drawing.Point(323, 16);
            this.NmbRateValue.MaxLength = 256;
            this.NmbRateValue.Name = "NmbRateValue";
            this.NmbRateValue.RelatedLabel = null;
            this.NmbRateValue.ReserveWord = "";
            this.NmbRateValue.SaveInField = "";
            this.NmbRateValue.Size = new System.Drawing.Size(107, 21);
            this.NmbRateValue.TabIndex = 3;
            this.NmbRateValue.TextEditorWidth = 38;
            this.NmbRateValue.Value = 0;
            this.NmbRateValue.ValueEquation = "";
            this.NmbRateValue.Visible = false;
            this.NmbRateValue.Word = "Local";
            // 
            // NmbValue
            // 
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0;
            this.NmbValue.FormatCostom = "Paper\\Single";
            this.NmbValue.FormatType = IFormatetype.Ammount;
            this.NmbValue.Id = "095b31f0-4bbb-4239-bc4c-0d58ef7e7c59";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "Period Begin :";
            this.NmbValue.LabelText = "Value";
            this.NmbValue.Location = new System.Drawing.Point(8, 16);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "";
            this.NmbValue.Size = new System.Drawing.Size(300, 21);
            this.NmbValue.TabIndex = 1;
            this.NmbValue.TextEditorWidth = 231;
            this.NmbValue.Value = 0;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "Value";
            // 
            // SrhCashAcc
            // 
            this.SrhCashAcc.ClearOnNew = true;
            this.SrhCashAcc.DefaultValue = "";
            this.SrhCashAcc.Id = "c3c61760-cd49-43f7-8947-2b1c0218111b";
            this.SrhCashAcc.IsNeeded = true;
            this.SrhCashAcc.IsUnique = false;
            this.SrhCashAcc.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhCashAcc.LabelText = "Cash Account";
            this.SrhCashAcc.Location = new System.Drawing.Point(8, 71);
            this.SrhCashAcc.MaxLength = 256;
            this.SrhCashAcc.Name = "SrhCashAcc";
            this.SrhCashAcc.ReadOnly = true;
            this.SrhCashAcc.RelatedLabel = null;
            this.SrhCashAcc.SaveInField = "CashAccountID";
            this.SrhCashAcc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhCashAcc.SearchCondition = "";
            this.SrhCashAcc.Size = new System.Drawing.Size(300, 21);
            this.SrhCashAcc.TabIndex = 2;
            this.SrhCashAcc.Text = "";
            this.SrhCashAcc.TextEditorWidth = 207;
            this.SrhCashAcc.Value = "";
            this.SrhCashAcc.ValueEquation = "";
            this.SrhCashAcc.Word = "Cash Account";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "f20fcffe-00db-4a09-98b7-a69fb28919d0";
            this.SrhAccount.IsNeeded = true;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhAccount.LabelText = "Subscription Account";
            this.SrhAccount.Location = new System.Drawing.Point(8, 97);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.ReadOnly = true;
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "ContraAccountID";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(335, 21);
            this.SrhAccount.TabIndex = 2;
            this.SrhAccount.Text = "";
            this.SrhAccount.TextEditorWidth = 242;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "Subscription Account";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "95476248-566f-4014-976f-7f2a48196af4";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhCostCenter.LabelText = "Subscription Center";
            this.SrhCostCenter.Location = new System.Drawing.Point(7, 122);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CenterID";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "CostType =\'S\'";
            this.SrhCostCenter.Size = new System.Drawing.Size(362, 21);
            this.SrhCostCenter.TabIndex = 0;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 281;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Subscription Center";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "8dfba38e-a477-4229-850a-763785677ff5";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhAgent.LabelText = "Member name";
            this.SrhAgent.Location = new System.Drawing.Point(7, 91);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "AgentID";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(362, 21);
            this.SrhAgent.TabIndex = 4;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 263;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "Member name";
            // 
            // CmbCardType
            // 
            this.CmbCardType.ClearOnNew = false;
            this.CmbCardType.DataValue = null;
            this.CmbCardType.DefaultValue = null;
            this.CmbCardType.DisplayMemberIsTerm = false;
            this.CmbCardType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCardType.DroppedDown = false;
            this.CmbCardType.Editable = false;
            this.CmbCardType.FormatInfo = null;
            this.CmbCardType.FormatString = "";
            this.CmbCardType.FormattingEnabled = false;
            this.CmbCardType.Id = "390a9be1-b5fd-441e-9282-07c4ef3694c2";
            this.CmbCardType.IsNeeded = true;
            this.CmbCardType.LabelAreaWidthTemplate = "Period Begin :";
            this.CmbCardType.LabelText = "Card Type";
            this.CmbCardType.Location = new System.Drawing.Point(7, 177);
            this.CmbCardType.Name = "CmbCardType";
            this.CmbCardType.OrderField = "Active";
            this.CmbCardType.ReserveWord = "";
            this.CmbCardType.SaveInField = "CardType";
            this.CmbCardType.SearchCondition = "";
            this.CmbCardType.Size = new System.Drawing.Size(310, 21);
            this.CmbCardType.Sorted = false;
            this.CmbCardType.SourceStatement = "";
            this.CmbCardType.TabIndex = 71;
            this.CmbCardType.TextEditorWidth = 198;
            this.CmbCardType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbCardType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCardType.Word = "Card Type";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(418, 91);
            this.Tv.MainField = "CardID";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "SubscriptionAttendance";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(253, 311);
            this.Tv.TabIndex = 72;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "07c153d4-0512-4f64-8138-6d9561c1bb9d";
            this.obdavoLabel1.Location = new System.Drawing.Point(418, 60);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(252, 24);
            this.obdavoLabel1.TabIndex = 73;
            this.obdavoLabel1.Text = "Member Attendance";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Member Attendance";
            // 
            // SrhCoach
            // 
            this.SrhCoach.ClearOnNew = true;
            this.SrhCoach.DefaultValue = "";
            this.SrhCoach.Id = "7fab7344-31c3-45b7-9310-20d3808c4feb";
            this.SrhCoach.IsNeeded = true;
            this.SrhCoach.IsUnique = false;
            this.SrhCoach.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhCoach.LabelText = "Coach";
            this.SrhCoach.Location = new System.Drawing.Point(7, 150);
            this.SrhCoach.MaxLength = 256;
            this.SrhCoach.Name = "SrhCoach";
            this.SrhCoach.RelatedLabel = null;
            this.SrhCoach.SaveInField = "CoachID";
            this.SrhCoach.SearchAutoType = ICardType.AgentsCards;
            this.SrhCoach.SearchCondition = "";
            this.SrhCoach.Size = new System.Drawing.Size(362, 21);
            this.SrhCoach.TabIndex = 4;
            this.SrhCoach.Text = "";
            this.SrhCoach.TextEditorWidth = 263;
            this.SrhCoach.Value = "";
            this.SrhCoach.ValueEquation = "";
            this.SrhCoach.Word = "Coach";
            // 
            // eDEndDate
            // 
            this.eDEndDate.AllowNullValues = false;
            this.eDEndDate.DateFormat = DateFormats.MinusShort;
            this.eDEndDate.DateType = IDateType.Miladi;
            this.eDEndDate.DateValue = 43318D;
            this.eDEndDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDEndDate.Id = "8a847a8d-dfa2-4303-baa5-a27a3cd5a957";
            this.eDEndDate.LabelAreaWidthTemplate = "Period Begin :";
            this.eDEndDate.LabelText = "End Date";
            this.eDEndDate.Location = new System.Drawing.Point(255, 35);
            this.eDEndDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDEndDate.Name = "eDEndDate";
            this.eDEndDate.OnlyDate = false;
            this.eDEndDate.SaveInField = "EndDate";
            this.eDEndDate.Size = new System.Drawing.Size(157, 21);
            this.eDEndDate.TabIndex = 74;
            this.eDEndDate.Text = "8/8/2018";
            this.eDEndDate.TextEditorWidth = 88;
            this.eDEndDate.Value = new System.DateTime(2018, 8, 8, 0, 0, 0, 0);
            this.eDEndDate.ValueEquation = "";
            this.eDEndDate.Word = "End Date";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "c42f5bd2-2e13-4e63-8d46-7a0968ad9f74";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.Location = new System.Drawing.Point(7, 204);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(310, 21);
            this.SrhProject.TabIndex = 75;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 193;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "ecb55c1b-fb3c-4621-97fb-5ea975993838";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "Period Begin :";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.Location = new System.Drawing.Point(7, 232);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(310, 21);
            this.SrhBranch.TabIndex = 75;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 193;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // FrmGymAttendancesSubscription
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(679, 501);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.eDEndDate);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.CmbCardType);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.SrhCoach);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.SrhContraAccount);
            this.Controls.Add(this.EDEditDate);
            this.Controls.Add(this.NmbNumber);
            this.Controls.Add(this.RtlAc);
            this.DataDateControl = this.EDEditDate;
            this.Name = "FrmGymAttendancesSubscription";
            this.PostedField = "Posted";
            this.SaveInTable = "SubscriptionCard";
            this.Text = "";
            this.Word = "";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.SingleNotePaper_BeforeDataSave);
            this.FormWillBeLoad += new System.EventHandler(this.SingleNotePaper_FormWillBeLoad);
            this.DataUpdateSuccessfully += new System.EventHandler(this.SingleNotePaper_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.SingleNotePaper_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.SingleNotePaper_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.RtlAc, 0);
            this.Controls.SetChildIndex(this.NmbNumber, 0);
            this.Controls.SetChildIndex(this.EDEditDate, 0);
            this.Controls.SetChildIndex(this.SrhContraAccount, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.SrhCoach, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.CmbCardType, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.eDEndDate, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.RtlAc.ResumeLayout(false);
            this.RtlAc.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhContraAccount;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDEditDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbNumber;
        private Dalratra.Controls.EnterDataXtra.XtrRelatedWindow RtlAc;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRateValue;
        public Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCardType;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbPaid;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCashAcc;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbPaidRate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCoach;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDEndDate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
    }
}
