using Dalratra.Classes;
using Dalratra.Controls;
using Xtra.AppCode;

namespace Dalratra.Forms.DataEntry
{
    partial class JournalEntryOLD
    {
        private System.ComponentModel.IContainer components = null;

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
            this.components = new System.ComponentModel.Container();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern3 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern4 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern5 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern3 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern4 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern5 = new EvteRio.Windows.iGridLib.iGCellPattern();
            this.enterNumberData1 = new Dalratra.Controls.EnterData.EnterNumberData();
            this.InDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.EGrd = new Dalratra.Controls.EnterData.EnterDataGrid();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.ECardDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.NmbDebit = new Dalratra.Controls.EnterData.NumberView();
            this.NmbDifference = new Dalratra.Controls.EnterData.NumberView();
            this.NmbCredit = new Dalratra.Controls.EnterData.NumberView();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.BtEntry = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.SrhMainCost = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterCheckButton1 = new Dalratra.Controls.EnterData.EnterCheckButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.Location = new System.Drawing.Point(13, 7);
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.enterCheckButton1);
            this.obdavoPanel1.Controls.Add(this.SrhMainCost);
            this.obdavoPanel1.Controls.Add(this.BtBrowse);
            this.obdavoPanel1.Controls.Add(this.enterImageData1);
            this.obdavoPanel1.Controls.Add(this.BtEntry);
            this.obdavoPanel1.Controls.Add(this.obdavoLabel3);
            this.obdavoPanel1.Controls.Add(this.NmbDifference);
            this.obdavoPanel1.Controls.Add(this.obdavoLabel2);
            this.obdavoPanel1.Controls.Add(this.NmbCredit);
            this.obdavoPanel1.Controls.Add(this.obdavoLabel1);
            this.obdavoPanel1.Controls.Add(this.NmbDebit);
            this.obdavoPanel1.Controls.Add(this.ECardDate);
            this.obdavoPanel1.Controls.Add(this.NmbRate);
            this.obdavoPanel1.Controls.Add(this.SrhCurrency);
            this.obdavoPanel1.Controls.Add(this.EGrd);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.Add(this.InDate);
            this.obdavoPanel1.Controls.Add(this.enterNumberData1);
            this.obdavoPanel1.Size = new System.Drawing.Size(760, 511);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterNumberData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.InDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.EGrd, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbRate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.ECardDate, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbDebit, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbCredit, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbDifference, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel3, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtEntry, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterImageData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.BtBrowse, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterCheckButton1, 0);
            // 
            // enterNumberData1
            // 
            this.enterNumberData1.AllowPart = true;
            this.enterNumberData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterNumberData1.AutoNumber = true;
            this.enterNumberData1.CaptionLenght = 18;
            this.enterNumberData1.CaptionWidth = 125;
            this.enterNumberData1.ClearOnNew = false;
            this.enterNumberData1.Formatetype = IFormatetype.Custom;
            this.enterNumberData1.Id = "";
            this.enterNumberData1.IsNeeded = false;
            this.enterNumberData1.IsUnique = false;
            this.enterNumberData1.LabelAreaWidthTemplate = "";
            this.enterNumberData1.Location = new System.Drawing.Point(13, 35);
            this.enterNumberData1.MaximumSize = new System.Drawing.Size(264, 21);
            this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterNumberData1.Name = "enterNumberData1";
            this.enterNumberData1.Number = 0D;
            this.enterNumberData1.NumberCustomFormat = "";
            this.enterNumberData1.PassChar = '\0';
            this.enterNumberData1.RelatedLabel = null;
            this.enterNumberData1.ReserveWord = "";
            this.enterNumberData1.SaveInField = "";
            this.enterNumberData1.Size = new System.Drawing.Size(264, 21);
            this.enterNumberData1.TabIndex = 8;
            this.enterNumberData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.enterNumberData1.TextEditorWidth = 147;
            this.enterNumberData1.Value = "";
            this.enterNumberData1.Word = "";
            // 
            // InDate
            // 
            this.InDate.ClearOnNew = false;
            this.InDate.CustomFormat = "";
            this.InDate.DateValue = 40614D;
            this.InDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 59, 55, 235);
            this.InDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.InDate.Id = "";
            this.InDate.LabelAreaWidthTemplate = "";
            this.InDate.Location = new System.Drawing.Point(13, 64);
            this.InDate.Name = "InDate";
            this.InDate.ReadOnly = false;
            this.InDate.SaveInField = "";
            this.InDate.SaveLoadTime = false;
            this.InDate.Size = new System.Drawing.Size(246, 21);
            this.InDate.TabIndex = 9;
            this.InDate.TextEditorWidth = 116;
            this.InDate.UseDefaultDate = false;
            this.InDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.InDate.Word = "";
            // 
            // enterTextData1
            // 
            this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "";
            this.enterTextData1.IsNeeded = false;
            this.enterTextData1.IsUnique = false;
            this.enterTextData1.LabelAreaWidthTemplate = "";
            this.enterTextData1.Location = new System.Drawing.Point(13, 94);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.RelatedLabel = null;
            this.enterTextData1.SaveInField = "";
            this.enterTextData1.Size = new System.Drawing.Size(735, 21);
            this.enterTextData1.TabIndex = 11;
            this.enterTextData1.Text = "enterTextData1";
            this.enterTextData1.TextEditorWidth = 643;
            this.enterTextData1.Value = "enterTextData1";
            this.enterTextData1.Word = "";
            // 
            // EGrd
            // 
            this.EGrd.AllowAddRows = true;
            this.EGrd.AllowDeleteRow = true;
            this.EGrd.AllowPasteData = true;
            this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EGrd.AutoFillColumnSize = false;
            this.EGrd.AutoLoadFormData = true;
            this.EGrd.AutoRecalc = false;
            this.EGrd.AutoSaveWithForm = true;
            this.EGrd.CurrentID = "";
            this.EGrd.EntersColumns = new string[] {
        "",
        Ln.CashBank,
        Ln.Comment};
            this.EGrd.FieldsToFill = "";
            this.EGrd.FieldToReturn = "";
            this.EGrd.Font = new System.Drawing.Font("", 8.5F);
            this.EGrd.ForeColor = System.Drawing.SystemColors.WindowText;
            this.EGrd.Header.Height = 20;
            this.EGrd.IDField = "";
            this.EGrd.IsNeeded = true;
            this.EGrd.KeyField = "";
            this.EGrd.LoadFromSource = "";
            this.EGrd.Location = new System.Drawing.Point(13, 121);
            this.EGrd.MainField = "Entry_MainGuide";
            this.EGrd.Name = "EGrd";
            this.EGrd.OrderByColumn = "";
            this.EGrd.ProcessEnter = false;
            this.EGrd.RecalcCol1 = false;
            this.EGrd.ReCalcMyForm = true;
            this.EGrd.RowHieght = 16;
            this.EGrd.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1,
            iGRowPattern2,
            iGRowPattern3,
            iGRowPattern4,
            iGRowPattern5}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1,
            iGCellPattern2,
            iGCellPattern3,
            iGCellPattern4,
            iGCellPattern5});
            this.EGrd.RowsCount = 9999;
            this.EGrd.SaveInTable = "";
            this.EGrd.ShowControlsInAllCells = false;
            this.EGrd.Size = new System.Drawing.Size(735, 293);
            this.EGrd.SortByLevels = true;
            this.EGrd.TabIndex = 12;
            this.EGrd.TreeCol = null;
            this.EGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.EGrd.UseProgramStyle = true;
            this.EGrd.UseUltraColors = true;
            this.EGrd.Word = "";
            this.EGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGrd_KeyDown);
            this.EGrd.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.EGrd_AfterCommitEdit);
            this.EGrd.NeedToRecalc += new System.EventHandler(this.EGrd_NeedToRecalc);
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.Location = new System.Drawing.Point(264, 64);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = Ln.CurrencyDescription;
            this.SrhCurrency.SaveInField = Ln.Currency;
            this.SrhCurrency.SearchFor = SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = Ln.ID;
            this.SrhCurrency.SearchinFields = Ln.CurrencyDescription;
            this.SrhCurrency.SearchSource = Ln.CurrenciesList;
            this.SrhCurrency.Size = new System.Drawing.Size(230, 21);
            this.SrhCurrency.TabIndex = 13;
            this.SrhCurrency.TextEditorWidth = 161;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = IFormatetype.Rate;
            this.NmbRate.Id = "";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "";
            this.NmbRate.Location = new System.Drawing.Point(542, 64);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0D;
            this.NmbRate.NumberCustomFormat = "";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = Ln.CRate;
            this.NmbRate.Size = new System.Drawing.Size(206, 21);
            this.NmbRate.TabIndex = 14;
            this.NmbRate.Text = "";
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 89;
            this.NmbRate.Value = "";
            this.NmbRate.Word = Ln.CRate;
            // 
            // ECardDate
            // 
            this.ECardDate.ClearOnNew = false;
            this.ECardDate.CustomFormat = "";
            this.ECardDate.DateValue = 40614D;
            this.ECardDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 59, 55, 327);
            this.ECardDate.Enabled = false;
            this.ECardDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.ECardDate.Id = "";
            this.ECardDate.LabelAreaWidthTemplate = "";
            this.ECardDate.Location = new System.Drawing.Point(283, 7);
            this.ECardDate.Name = "ECardDate";
            this.ECardDate.ReadOnly = false;
            this.ECardDate.SaveInField = "";
            this.ECardDate.SaveLoadTime = false;
            this.ECardDate.Size = new System.Drawing.Size(211, 21);
            this.ECardDate.TabIndex = 15;
            this.ECardDate.TextEditorWidth = 81;
            this.ECardDate.UseDefaultDate = false;
            this.ECardDate.Value = new System.DateTime(2011, 3, 14, 17, 16, 10, 120);
            this.ECardDate.Word = "";
            // 
            // NmbDebit
            // 
            this.NmbDebit.AllowPart = true;
            this.NmbDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDebit.Formatetype = IFormatetype.Ammount;
            this.NmbDebit.Id = "";
            this.NmbDebit.Location = new System.Drawing.Point(13, 438);
            this.NmbDebit.MaximumSize = new System.Drawing.Size(165, 21);
            this.NmbDebit.MinimumSize = new System.Drawing.Size(165, 21);
            this.NmbDebit.MyControl1 = this.EGrd;
            this.NmbDebit.MyControl2 = this.NmbRate;
            this.NmbDebit.MyField = Ln.Debit;
            this.NmbDebit.Name = "NmbDebit";
            this.NmbDebit.Number = 0D;
            this.NmbDebit.NumberCustomFormat = "";
            this.NmbDebit.RatedControl = this.NmbDifference;
            this.NmbDebit.ReadOnly = true;
            this.NmbDebit.RelatedLabel = null;
            this.NmbDebit.ReserveWord = "";
            this.NmbDebit.Size = new System.Drawing.Size(165, 21);
            this.NmbDebit.TabIndex = 16;
            this.NmbDebit.Text = "";
            this.NmbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDebit.TextEditorWidth = 159;
            // 
            // NmbDifference
            // 
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDifference.Formatetype = IFormatetype.Ammount;
            this.NmbDifference.Id = "";
            this.NmbDifference.Location = new System.Drawing.Point(13, 483);
            this.NmbDifference.MaximumSize = new System.Drawing.Size(165, 21);
            this.NmbDifference.MinimumSize = new System.Drawing.Size(165, 21);
            this.NmbDifference.MyControl1 = this.NmbDebit;
            this.NmbDifference.MyControl2 = this.NmbCredit;
            this.NmbDifference.MyField = "";
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.Number = 0D;
            this.NmbDifference.NumberCustomFormat = "";
            this.NmbDifference.RatedControl = null;
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = null;
            this.NmbDifference.ReserveWord = "";
            this.NmbDifference.Size = new System.Drawing.Size(165, 21);
            this.NmbDifference.TabIndex = 20;
            this.NmbDifference.Text = "";
            this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 159;
            // 
            // NmbCredit
            // 
            this.NmbCredit.AllowPart = true;
            this.NmbCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbCredit.Formatetype = IFormatetype.Ammount;
            this.NmbCredit.Id = "";
            this.NmbCredit.Location = new System.Drawing.Point(193, 438);
            this.NmbCredit.MaximumSize = new System.Drawing.Size(165, 21);
            this.NmbCredit.MinimumSize = new System.Drawing.Size(165, 21);
            this.NmbCredit.MyControl1 = this.EGrd;
            this.NmbCredit.MyControl2 = this.NmbRate;
            this.NmbCredit.MyField = Ln.Credit;
            this.NmbCredit.Name = "NmbCredit";
            this.NmbCredit.Number = 0D;
            this.NmbCredit.NumberCustomFormat = "";
            this.NmbCredit.RatedControl = this.NmbDifference;
            this.NmbCredit.ReadOnly = true;
            this.NmbCredit.RelatedLabel = null;
            this.NmbCredit.ReserveWord = "";
            this.NmbCredit.Size = new System.Drawing.Size(165, 21);
            this.NmbCredit.TabIndex = 18;
            this.NmbCredit.Text = "";
            this.NmbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbCredit.TextEditorWidth = 159;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(13, 418);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(165, 17);
            this.obdavoLabel1.TabIndex = 17;
            this.obdavoLabel1.Text = Ln.Debit;
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = Ln.Debit;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel2.Id = "";
            this.obdavoLabel2.Location = new System.Drawing.Point(193, 418);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(165, 17);
            this.obdavoLabel2.TabIndex = 19;
            this.obdavoLabel2.Text = Ln.Credit;
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = Ln.Credit;
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoLabel3.Id = "";
            this.obdavoLabel3.Location = new System.Drawing.Point(13, 463);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(165, 17);
            this.obdavoLabel3.TabIndex = 21;
            this.obdavoLabel3.Text = "";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEntry.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtEntry.Id = "";
            this.BtEntry.Location = new System.Drawing.Point(578, 421);
            this.BtEntry.MaximumSize = new System.Drawing.Size(170, 22);
            this.BtEntry.MyCommand = "";
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.Size = new System.Drawing.Size(170, 22);
            this.BtEntry.StartLocation = new System.Drawing.Point(0, 0);
            this.BtEntry.TabIndex = 39;
            this.BtEntry.Text = "";
            this.BtEntry.Visible = false;
            this.BtEntry.Word = "";
            this.BtEntry.Click += new System.EventHandler(this.BtEntry_Click);
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "";
            this.BtBrowse.Location = new System.Drawing.Point(409, 421);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(152, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 42;
            this.BtBrowse.Text = "";
            this.BtBrowse.Word = "";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(364, 421);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 41;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "";
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.AlwaysSearch = false;
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.AutoSave = true;
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.DefaultKey = "";
            this.SrhMainCost.Id = "";
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.Location = new System.Drawing.Point(291, 35);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.OrderByColumn = "";
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.ReturnFields = Ln.MainCostCenter;
            this.SrhMainCost.SaveInField = Ln.MainCostField;
            this.SrhMainCost.SearchFor = SearchControlType.CostCenters;
            this.SrhMainCost.SearchIDField = Ln.ID;
            this.SrhMainCost.SearchinFields = Ln.MainCostCenter;
            this.SrhMainCost.SearchSource = "";
            this.SrhMainCost.Size = new System.Drawing.Size(232, 21);
            this.SrhMainCost.TabIndex = 43;
            this.SrhMainCost.TextEditorWidth = 226;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.Word = "";
            // 
            // enterCheckButton1
            // 
            this.enterCheckButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckButton1.DefaultValue = true;
            this.enterCheckButton1.Id = "";
            this.enterCheckButton1.Location = new System.Drawing.Point(578, 448);
            this.enterCheckButton1.MaximumSize = new System.Drawing.Size(170, 22);
            this.enterCheckButton1.MyGroupBox = null;
            this.enterCheckButton1.Name = "enterCheckButton1";
            this.enterCheckButton1.SaveInField = "";
            this.enterCheckButton1.Size = new System.Drawing.Size(170, 22);
            this.enterCheckButton1.TabIndex = 63;
            this.enterCheckButton1.Text = "";
            this.enterCheckButton1.Word = "";
            this.enterCheckButton1.PressedChanged += new System.EventHandler(this.enterCheckButton1_PressedChanged);
            // 
            // JournalEntryOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Card_SecurityType = CardSecurityType.Entry;
            this.CardCurrency = this.SrhCurrency;
            this.CardCurrencyRate = this.NmbRate;
            this.CardDate = this.ECardDate;
            this.ClientSize = new System.Drawing.Size(760, 511);
            this.IDField = "";
            this.MyDataSource = "";
            this.MySecurityType = SecurityType.ByLevel;
            this.Name = "JournalEntry";
            this.Text = "JournalEntry";
            this.Load += new System.EventHandler(this.JournalEntry_Load);
            this.RecordShown += new System.EventHandler(this.JournalEntry_RecordShown);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.JournalEntry_DataUpdatedSuccessfuly);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.JournalEntry_BeforeDataUpdate);
            this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.JournalEntry_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.JournalEntry_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);

        }

        private Dalratra.Controls.EnterData.EnterNumberData enterNumberData1;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
        private Dalratra.Controls.EnterData.EnterDataGrid EGrd;
        private Dalratra.Controls.EnterData.EnterNumberData NmbRate;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private Dalratra.Controls.EnterData.EnterDateData ECardDate;
        private Dalratra.Controls.EnterData.NumberView NmbDebit;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterData.NumberView NmbDifference;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterData.NumberView NmbCredit;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtEntry;
        public Dalratra.Controls.EnterData.EnterDateData InDate;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterData.EnterBySearch SrhMainCost;
        private Dalratra.Controls.EnterData.EnterCheckButton enterCheckButton1;
    }
}
