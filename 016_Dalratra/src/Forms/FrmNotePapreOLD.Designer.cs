namespace Dalratra.Forms
{
    namespace DataEntry
    {
        partial class FrmNotePapreOLD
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
                this.components = new System.ComponentModel.Container();
                this.SrhBill = new Dalratra.Controls.EnterData.EnterBySearch();
                this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
                this.NmbDifference = new Dalratra.Controls.EnterData.NumberView();
                this.NmbDebit = new Dalratra.Controls.EnterData.NumberView();
                this.EGrd = new Dalratra.Controls.EnterData.EnterDataGrid();
                this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
                this.NmbCredit = new Dalratra.Controls.EnterData.NumberView();
                this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
                this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
                this.ECardDate = new Dalratra.Controls.EnterData.EnterDateData();
                this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
                this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
                this.enterDateData1 = new Dalratra.Controls.EnterData.EnterDateData();
                this.SrhAccount = new Dalratra.Controls.EnterData.EnterBySearch();
                this.enterNumberData1 = new Dalratra.Controls.EnterData.EnterNumberData();
                this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
                this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
                this.BtEntry = new Dalratra.Controls.Ribbon.ObdavoButton();
                this.enterDateData2 = new Dalratra.Controls.EnterData.EnterDateData();
                this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
                this.eGXtras = new Dalratra.Controls.EnterData.EnterDataGrid();
                this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
                this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
                this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
                this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
                this.NmbCollected = new Dalratra.Controls.EnterData.NumberView();
                this.obdavoPanel1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
                ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
                this.obdavoSplitContainer1.Panel1.SuspendLayout();
                this.obdavoSplitContainer1.Panel2.SuspendLayout();
                this.obdavoSplitContainer1.SuspendLayout();
                ((System.ComponentModel.ISupportInitialize)(this.eGXtras)).BeginInit();
                this.SuspendLayout();
                // 
                // MySec
                // 
                this.MySec.Location = new System.Drawing.Point(254, 10);
                this.MySec.Size = new System.Drawing.Size(188, 21);
                this.MySec.TextEditorWidth = 100;
                // 
                // obdavoPanel1
                // 
                this.obdavoPanel1.Controls.Add(this.obdavoLabel4);
                this.obdavoPanel1.Controls.Add(this.NmbCollected);
                this.obdavoPanel1.Controls.Add(this.obdavoSplitContainer1);
                this.obdavoPanel1.Controls.Add(this.BtEntry);
                this.obdavoPanel1.Controls.Add(this.BtBrowse);
                this.obdavoPanel1.Controls.Add(this.enterImageData1);
                this.obdavoPanel1.Controls.Add(this.enterNumberData1);
                this.obdavoPanel1.Controls.Add(this.SrhBill);
                this.obdavoPanel1.Controls.Add(this.obdavoLabel3);
                this.obdavoPanel1.Controls.Add(this.NmbDifference);
                this.obdavoPanel1.Controls.Add(this.obdavoLabel2);
                this.obdavoPanel1.Controls.Add(this.NmbCredit);
                this.obdavoPanel1.Controls.Add(this.obdavoLabel1);
                this.obdavoPanel1.Controls.Add(this.NmbDebit);
                this.obdavoPanel1.Controls.Add(this.ECardDate);
                this.obdavoPanel1.Controls.Add(this.NmbRate);
                this.obdavoPanel1.Controls.Add(this.SrhCurrency);
                this.obdavoPanel1.Controls.Add(this.enterTextData1);
                this.obdavoPanel1.Controls.Add(this.enterDateData2);
                this.obdavoPanel1.Controls.Add(this.enterDateData1);
                this.obdavoPanel1.Controls.Add(this.SrhAccount);
                this.obdavoPanel1.Size = new System.Drawing.Size(780, 520);
                this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.SrhAccount, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.enterDateData1, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.enterDateData2, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.NmbRate, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.ECardDate, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.NmbDebit, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel1, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.NmbCredit, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel2, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.NmbDifference, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel3, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.SrhBill, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.enterNumberData1, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.enterImageData1, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.BtBrowse, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.BtEntry, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.NmbCollected, 0);
                this.obdavoPanel1.Controls.SetChildIndex(this.obdavoLabel4, 0);
                // 
                // SrhBill
                // 
                this.SrhBill.AlwaysSearch = false;
                this.SrhBill.AutoSave = true;
                this.SrhBill.ClearOnNew = false;
                this.SrhBill.DefaultKey = "";
                this.SrhBill.Id = "Prog.DataEntry.FrmNotePapre.SrhBook";
                this.SrhBill.IsNeeded = true;
                this.SrhBill.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.SrhBill.Location = new System.Drawing.Point(531, 43);
                this.SrhBill.Name = "SrhBill";
                this.SrhBill.OrderByColumn = "";
                this.SrhBill.RelatedLabel = null;
                this.SrhBill.ReturnFields = "GuideID";
                this.SrhBill.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
                this.SrhBill.SearchFor = Dalratra.SearchControlType.None;
                this.SrhBill.SearchIDField = "TableBaseID";
                this.SrhBill.SearchinFields = "GuideID";
                this.SrhBill.SearchSource = "QUV_TBL_EnterGuide";
                this.SrhBill.Size = new System.Drawing.Size(204, 21);
                this.SrhBill.TabIndex = 43;
                this.SrhBill.TextEditorWidth = 87;
                this.SrhBill.Value = "";
                this.SrhBill.Visible = false;
                this.SrhBill.Word = "حركة رقم";
                // 
                // obdavoLabel3
                // 
                this.obdavoLabel3.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.obdavoLabel3.Id = "Prog.DataEntry.FrmNotePapre.LabDifference";
                this.obdavoLabel3.Location = new System.Drawing.Point(14, 466);
                this.obdavoLabel3.Name = "obdavoLabel3";
                this.obdavoLabel3.Size = new System.Drawing.Size(165, 17);
                this.obdavoLabel3.TabIndex = 48;
                this.obdavoLabel3.Text = "عدد";
                this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.obdavoLabel3.Word = "عدد";
                // 
                // NmbDifference
                // 
                this.NmbDifference.AllowPart = true;
                this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.NmbDifference.Formatetype = Dalratra.IFormatetype.Ammount;
                this.NmbDifference.Id = "Prog.DataEntry.FrmNotePapre.NmbDifference";
                this.NmbDifference.Location = new System.Drawing.Point(14, 486);
                this.NmbDifference.MaximumSize = new System.Drawing.Size(165, 21);
                this.NmbDifference.MinimumSize = new System.Drawing.Size(165, 21);
                this.NmbDifference.MyControl1 = null;
                this.NmbDifference.MyControl2 = null;
                this.NmbDifference.MyField = "";
                this.NmbDifference.Name = "NmbDifference";
                this.NmbDifference.Number = 0;
                this.NmbDifference.NumberCustomFormat = "000.00";
                this.NmbDifference.RatedControl = null;
                this.NmbDifference.ReadOnly = true;
                this.NmbDifference.RelatedLabel = null;
                this.NmbDifference.ReserveWord = "عدد";
                this.NmbDifference.Size = new System.Drawing.Size(165, 21);
                this.NmbDifference.TabIndex = 47;
                this.NmbDifference.Text = "000.00";
                this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.NmbDifference.TextEditorWidth = 159;
                // 
                // NmbDebit
                // 
                this.NmbDebit.AllowPart = true;
                this.NmbDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.NmbDebit.Formatetype = Dalratra.IFormatetype.Ammount;
                this.NmbDebit.Id = "Prog.DataEntry.FrmNotePapre.NmbDebit";
                this.NmbDebit.Location = new System.Drawing.Point(14, 441);
                this.NmbDebit.MaximumSize = new System.Drawing.Size(165, 21);
                this.NmbDebit.MinimumSize = new System.Drawing.Size(165, 21);
                this.NmbDebit.MyControl1 = this.EGrd;
                this.NmbDebit.MyControl2 = this.NmbRate;
                this.NmbDebit.MyField = "OtherDebit";
                this.NmbDebit.Name = "NmbDebit";
                this.NmbDebit.Number = 0;
                this.NmbDebit.NumberCustomFormat = "000.00";
                this.NmbDebit.RatedControl = this.NmbDifference;
                this.NmbDebit.ReadOnly = true;
                this.NmbDebit.RelatedLabel = null;
                this.NmbDebit.ReserveWord = "OtherDebit";
                this.NmbDebit.Size = new System.Drawing.Size(165, 21);
                this.NmbDebit.TabIndex = 42;
                this.NmbDebit.Text = "000.00";
                this.NmbDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.NmbDebit.TextEditorWidth = 159;
                // 
                // EGrd
                // 
                this.EGrd.AllowAddRows = true;
                this.EGrd.AllowDeleteRow = true;
                this.EGrd.AllowPasteData = true;
                this.EGrd.AutoFillColumnSize = false;
                this.EGrd.AutoLoadFormData = true;
                this.EGrd.AutoRecalc = true;
                this.EGrd.AutoSaveWithForm = true;
                this.EGrd.CurrentID = "";
                this.EGrd.Dock = System.Windows.Forms.DockStyle.Fill;
                this.EGrd.EntersColumns = new string[] {
        "Report",
        "AccID",
        l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302)};
                this.EGrd.FieldsToFill = "";
                this.EGrd.FieldToReturn = "FiscalYearID";
                this.EGrd.Font = new System.Drawing.Font("Tahoma", 8.5F);
                this.EGrd.ForeColor = System.Drawing.SystemColors.WindowText;
                this.EGrd.Header.Height = 20;
                this.EGrd.IDField = "TableBaseID";
                this.EGrd.IsNeeded = true;
                this.EGrd.KeyField = "";
                this.EGrd.LoadFromSource = "";
                this.EGrd.Location = new System.Drawing.Point(0, 0);
                this.EGrd.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
                this.EGrd.Name = "EGrd";
                this.EGrd.OrderByColumn = "";
                this.EGrd.ProcessEnter = false;
                this.EGrd.RecalcCol1 = false;
                this.EGrd.ReCalcMyForm = true;
                this.EGrd.RowHieght = 16;
                this.EGrd.RowsCount = 9999;
                this.EGrd.SaveInTable = "TBL_EnterGuide";
                this.EGrd.ShowControlsInAllCells = false;
                this.EGrd.Size = new System.Drawing.Size(764, 176);
                this.EGrd.SortByLevels = true;
                this.EGrd.TabIndex = 38;
                this.EGrd.TreeCol = null;
                this.EGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
                this.EGrd.UseProgramStyle = true;
                this.EGrd.UseUltraColors = true;
                this.EGrd.Word = "";
                this.EGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGrd_KeyDown);
                this.EGrd.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.EGrd_AfterCommitEdit);
                this.EGrd.CurCellChanged += new System.EventHandler(this.EGrd_CurCellChanged);
                this.EGrd.NeedToRecalc += new System.EventHandler(this.EGrd_NeedToRecalc);
                this.EGrd.RowLoaded += new Dalratra.Controls.EnterData.RowEventHandler(this.EGrd_RowLoaded);
                // 
                // NmbRate
                // 
                this.NmbRate.AllowPart = true;
                this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.NmbRate.AutoNumber = false;
                this.NmbRate.CaptionLenght = ((short)(18));
                this.NmbRate.CaptionWidth = ((short)(125));
                this.NmbRate.ClearOnNew = false;
                this.NmbRate.Formatetype = Dalratra.IFormatetype.Rate;
                this.NmbRate.Id = "Prog.DataEntry.FrmNotePapre.NmbCurrRate";
                this.NmbRate.IsNeeded = true;
                this.NmbRate.IsUnique = false;
                this.NmbRate.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.NmbRate.Location = new System.Drawing.Point(531, 102);
                this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
                this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
                this.NmbRate.Name = "NmbRate";
                this.NmbRate.Number = 0;
                this.NmbRate.NumberCustomFormat = "000.00";
                this.NmbRate.PassChar = '\0';
                this.NmbRate.RelatedLabel = null;
                this.NmbRate.ReserveWord = "";
                this.NmbRate.SaveInField = "Rate";
                this.NmbRate.Size = new System.Drawing.Size(206, 21);
                this.NmbRate.TabIndex = 40;
                this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.NmbRate.TextEditorWidth = 89;
                this.NmbRate.Value = "";
                this.NmbRate.Word = "Rate";
                // 
                // NmbCredit
                // 
                this.NmbCredit.AllowPart = true;
                this.NmbCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.NmbCredit.Formatetype = Dalratra.IFormatetype.Ammount;
                this.NmbCredit.Id = "Prog.DataEntry.FrmNotePapre.NmbCredit";
                this.NmbCredit.Location = new System.Drawing.Point(194, 441);
                this.NmbCredit.MaximumSize = new System.Drawing.Size(165, 21);
                this.NmbCredit.MinimumSize = new System.Drawing.Size(165, 21);
                this.NmbCredit.MyControl1 = this.EGrd;
                this.NmbCredit.MyControl2 = this.NmbRate;
                this.NmbCredit.MyField = "OtherCredit";
                this.NmbCredit.Name = "NmbCredit";
                this.NmbCredit.Number = 0;
                this.NmbCredit.NumberCustomFormat = "000.00";
                this.NmbCredit.RatedControl = this.NmbDifference;
                this.NmbCredit.ReadOnly = true;
                this.NmbCredit.RelatedLabel = null;
                this.NmbCredit.ReserveWord = "OtherCredit";
                this.NmbCredit.Size = new System.Drawing.Size(165, 21);
                this.NmbCredit.TabIndex = 45;
                this.NmbCredit.Text = "000.00";
                this.NmbCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.NmbCredit.TextEditorWidth = 159;
                // 
                // obdavoLabel2
                // 
                this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.obdavoLabel2.Id = "Prog.DataEntry.FrmNotePapre.LabCredit";
                this.obdavoLabel2.Location = new System.Drawing.Point(194, 421);
                this.obdavoLabel2.Name = "obdavoLabel2";
                this.obdavoLabel2.Size = new System.Drawing.Size(165, 17);
                this.obdavoLabel2.TabIndex = 46;
                this.obdavoLabel2.Text = "OtherCredit";
                this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.obdavoLabel2.Word = "OtherCredit";
                // 
                // obdavoLabel1
                // 
                this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.obdavoLabel1.Id = "Prog.DataEntry.FrmNotePapre.LabDebit";
                this.obdavoLabel1.Location = new System.Drawing.Point(14, 421);
                this.obdavoLabel1.Name = "obdavoLabel1";
                this.obdavoLabel1.Size = new System.Drawing.Size(165, 17);
                this.obdavoLabel1.TabIndex = 44;
                this.obdavoLabel1.Text = "OtherDebit";
                this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.obdavoLabel1.Word = "OtherDebit";
                // 
                // ECardDate
                // 
                this.ECardDate.ClearOnNew = false;
                this.ECardDate.CustomFormat = "d/M/yyyy";
                this.ECardDate.DateValue = 40614D;
                this.ECardDate.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 423);
                this.ECardDate.Enabled = false;
                this.ECardDate.Format = Elegant.Ui.DateTimePickerFormat.ShortDate;
                this.ECardDate.Id = "Prog.DataEntry.FrmNotePapre.DatCollationDate";
                this.ECardDate.LabelAreaWidthTemplate = "";
                this.ECardDate.Location = new System.Drawing.Point(454, 10);
                this.ECardDate.Name = "ECardDate";
                this.ECardDate.ReadOnly = false;
                this.ECardDate.SaveInField = "CardDate";
                this.ECardDate.SaveLoadTime = false;
                this.ECardDate.Size = new System.Drawing.Size(132, 21);
                this.ECardDate.TabIndex = 41;
                this.ECardDate.TextEditorWidth = 113;
                this.ECardDate.UseDefaultDate = false;
                this.ECardDate.Value = new System.Nullable<System.DateTime>(new System.DateTime(2011, 3, 14, 17, 16, 10, 120));
                this.ECardDate.Word = "CardDate";
                // 
                // SrhCurrency
                // 
                this.SrhCurrency.AlwaysSearch = false;
                this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
                this.SrhCurrency.AutoSave = true;
                this.SrhCurrency.ClearOnNew = true;
                this.SrhCurrency.DefaultKey = "";
                this.SrhCurrency.Id = "Prog.DataEntry.FrmNotePapre.SrhCurrency";
                this.SrhCurrency.IsNeeded = true;
                this.SrhCurrency.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.SrhCurrency.Location = new System.Drawing.Point(525, 73);
                this.SrhCurrency.Name = "SrhCurrency";
                this.SrhCurrency.OrderByColumn = "";
                this.SrhCurrency.RelatedLabel = null;
                this.SrhCurrency.ReturnFields = "Currency";
                this.SrhCurrency.SaveInField = "DCurrency";
                this.SrhCurrency.SearchFor = Dalratra.SearchControlType.Currencies;
                this.SrhCurrency.SearchIDField = "TableBaseID";
                this.SrhCurrency.SearchinFields = "Currency";
                this.SrhCurrency.SearchSource = "SQUV_TBL_CurrencyGuide";
                this.SrhCurrency.Size = new System.Drawing.Size(212, 21);
                this.SrhCurrency.TabIndex = 39;
                this.SrhCurrency.TextEditorWidth = 137;
                this.SrhCurrency.Value = "";
                this.SrhCurrency.Word = "عملة الحزم";
                // 
                // enterTextData1
                // 
                this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.enterTextData1.CaptionLenght = ((short)(18));
                this.enterTextData1.CaptionWidth = ((short)(125));
                this.enterTextData1.Id = "Prog.DataEntry.FrmNotePapre.TxtDetailes";
                this.enterTextData1.IsNeeded = false;
                this.enterTextData1.IsUnique = false;
                this.enterTextData1.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.enterTextData1.Location = new System.Drawing.Point(28, 102);
                this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
                this.enterTextData1.Name = "enterTextData1";
                this.enterTextData1.PassChar = '\0';
                this.enterTextData1.RelatedLabel = null;
                this.enterTextData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
                this.enterTextData1.Size = new System.Drawing.Size(475, 21);
                this.enterTextData1.TabIndex = 37;
                this.enterTextData1.TextEditorWidth = 370;
                this.enterTextData1.Value = "";
                this.enterTextData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
                // 
                // enterDateData1
                // 
                this.enterDateData1.ClearOnNew = false;
                this.enterDateData1.CustomFormat = "d/M/yyyy";
                this.enterDateData1.DateValue = 40614D;
                this.enterDateData1.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 495);
                this.enterDateData1.Format = Elegant.Ui.DateTimePickerFormat.ShortDate;
                this.enterDateData1.Id = "Prog.DataEntry.FrmNotePapre.DatGuideDate";
                this.enterDateData1.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.enterDateData1.Location = new System.Drawing.Point(28, 73);
                this.enterDateData1.Name = "enterDateData1";
                this.enterDateData1.ReadOnly = false;
                this.enterDateData1.SaveInField = "CardDate";
                this.enterDateData1.SaveLoadTime = false;
                this.enterDateData1.Size = new System.Drawing.Size(233, 21);
                this.enterDateData1.TabIndex = 36;
                this.enterDateData1.TextEditorWidth = 115;
                this.enterDateData1.UseDefaultDate = false;
                this.enterDateData1.Value = new System.Nullable<System.DateTime>(new System.DateTime(2011, 3, 14, 17, 16, 10, 120));
                this.enterDateData1.Word = "CardDate";
                // 
                // SrhAccount
                // 
                this.SrhAccount.AlwaysSearch = false;
                this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
                this.SrhAccount.AutoSave = true;
                this.SrhAccount.ClearOnNew = true;
                this.SrhAccount.DefaultKey = "";
                this.SrhAccount.Id = "Prog.DataEntry.FrmNotePapre.SrhAcc";
                this.SrhAccount.IsNeeded = true;
                this.SrhAccount.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.SrhAccount.Location = new System.Drawing.Point(28, 43);
                this.SrhAccount.Name = "SrhAccount";
                this.SrhAccount.OrderByColumn = "";
                this.SrhAccount.RelatedLabel = null;
                this.SrhAccount.ReturnFields = "AccountGuideName";
                this.SrhAccount.SaveInField = "AccID";
                this.SrhAccount.SearchFor = Dalratra.SearchControlType.Accounts;
                this.SrhAccount.SearchIDField = "TableBaseID";
                this.SrhAccount.SearchinFields = "AccountGuideName";
                this.SrhAccount.SearchSource = "CGAVUV_TBL_OnlyRootGuide";
                this.SrhAccount.Size = new System.Drawing.Size(329, 21);
                this.SrhAccount.TabIndex = 49;
                this.SrhAccount.TextEditorWidth = 160;
                this.SrhAccount.Value = "";
                this.SrhAccount.Word = "AccountGuideEmplacement";
                // 
                // enterNumberData1
                // 
                this.enterNumberData1.AllowPart = true;
                this.enterNumberData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.enterNumberData1.AutoNumber = true;
                this.enterNumberData1.CaptionLenght = ((short)(13));
                this.enterNumberData1.CaptionWidth = ((short)(100));
                this.enterNumberData1.ClearOnNew = false;
                this.enterNumberData1.Formatetype = Dalratra.IFormatetype.Custom;
                this.enterNumberData1.Id = "Prog.DataEntry.FrmNotePapre.EntryNoForCard";
                this.enterNumberData1.IsNeeded = false;
                this.enterNumberData1.IsUnique = false;
                this.enterNumberData1.LabelAreaWidthTemplate = "رقم الحركة داخل البطاقة";
                this.enterNumberData1.Location = new System.Drawing.Point(46, 10);
                this.enterNumberData1.MaximumSize = new System.Drawing.Size(182, 21);
                this.enterNumberData1.MinimumSize = new System.Drawing.Size(100, 21);
                this.enterNumberData1.Name = "enterNumberData1";
                this.enterNumberData1.Number = 0;
                this.enterNumberData1.NumberCustomFormat = "0";
                this.enterNumberData1.PassChar = '\0';
                this.enterNumberData1.RelatedLabel = null;
                this.enterNumberData1.ReserveWord = "";
                this.enterNumberData1.SaveInField = "EntryNoForCard";
                this.enterNumberData1.Size = new System.Drawing.Size(182, 21);
                this.enterNumberData1.TabIndex = 50;
                this.enterNumberData1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.enterNumberData1.TextEditorWidth = 95;
                this.enterNumberData1.Value = "";
                this.enterNumberData1.Word = "EntryNoForCard";
                // 
                // BtBrowse
                // 
                this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
                this.BtBrowse.Id = "Prog.DataEntry.FrmNotePapre.BtImage";
                this.BtBrowse.Location = new System.Drawing.Point(408, 429);
                this.BtBrowse.MyCommand = "";
                this.BtBrowse.Name = "BtBrowse";
                this.BtBrowse.Size = new System.Drawing.Size(168, 33);
                this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
                this.BtBrowse.TabIndex = 52;
                this.BtBrowse.Text = "BrowseImage";
                this.BtBrowse.Word = "BrowseImage";
                // 
                // enterImageData1
                // 
                this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
                this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
                this.enterImageData1.BrowseButton = this.BtBrowse;
                this.enterImageData1.Location = new System.Drawing.Point(363, 429);
                this.enterImageData1.Name = "enterImageData1";
                this.enterImageData1.SaveInField = "Image";
                this.enterImageData1.Size = new System.Drawing.Size(37, 33);
                this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
                this.enterImageData1.TabIndex = 51;
                this.enterImageData1.TabStop = false;
                this.enterImageData1.Word = "BrowseImage";
                // 
                // BtEntry
                // 
                this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
                this.BtEntry.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
                this.BtEntry.Enabled = false;
                this.BtEntry.Id = "Prog.DataEntry.FrmNotePapre.BtPrintEntry";
                this.BtEntry.Location = new System.Drawing.Point(592, 429);
                this.BtEntry.MyCommand = "";
                this.BtEntry.Name = "BtEntry";
                this.BtEntry.Size = new System.Drawing.Size(175, 33);
                this.BtEntry.StartLocation = new System.Drawing.Point(0, 0);
                this.BtEntry.TabIndex = 53;
                this.BtEntry.Text = "PrintEntry";
                this.BtEntry.Word = "PrintEntry";
                // 
                // enterDateData2
                // 
                this.enterDateData2.AllowEmptyDate = true;
                this.enterDateData2.ClearOnNew = true;
                this.enterDateData2.CustomFormat = "d/M/yyyy";
                this.enterDateData2.DateValue = -2D;
                this.enterDateData2.DefaultDate = new System.DateTime(2011, 11, 15, 23, 58, 0, 495);
                this.enterDateData2.Format = Elegant.Ui.DateTimePickerFormat.ShortDate;
                this.enterDateData2.Id = "Prog.DataEntry.FrmNotePapre.DatChequesDate";
                this.enterDateData2.LabelAreaWidthTemplate = "هذا العمود لتجهيز حجم الخلية ولا يظهر";
                this.enterDateData2.Location = new System.Drawing.Point(303, 73);
                this.enterDateData2.Name = "enterDateData2";
                this.enterDateData2.ReadOnly = false;
                this.enterDateData2.SaveInField = "AddDetails";
                this.enterDateData2.SaveLoadTime = false;
                this.enterDateData2.Size = new System.Drawing.Size(200, 21);
                this.enterDateData2.TabIndex = 36;
                this.enterDateData2.TextEditorWidth = 112;
                this.enterDateData2.UseDefaultDate = false;
                this.enterDateData2.Value = new System.Nullable<System.DateTime>(new System.DateTime(1899, 12, 30, 0, 0, 0, 0));
                this.enterDateData2.Word = "AddDetails";
                // 
                // obdavoSplitContainer1
                // 
                this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                            | System.Windows.Forms.AnchorStyles.Left)
                            | System.Windows.Forms.AnchorStyles.Right)));
                this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
                this.obdavoSplitContainer1.Location = new System.Drawing.Point(7, 129);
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
                this.obdavoSplitContainer1.Size = new System.Drawing.Size(764, 289);
                this.obdavoSplitContainer1.SplitterDistance = 176;
                this.obdavoSplitContainer1.TabIndex = 54;
                // 
                // eGXtras
                // 
                this.eGXtras.AllowAddRows = true;
                this.eGXtras.AllowDeleteRow = true;
                this.eGXtras.AllowPasteData = true;
                this.eGXtras.AutoFillColumnSize = false;
                this.eGXtras.AutoLoadFormData = true;
                this.eGXtras.AutoRecalc = true;
                this.eGXtras.AutoSaveWithForm = false;
                this.eGXtras.CurrentID = "";
                this.eGXtras.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
                this.eGXtras.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
                this.eGXtras.Dock = System.Windows.Forms.DockStyle.Fill;
                this.eGXtras.EntersColumns = new string[0];
                this.eGXtras.FieldsToFill = "";
                this.eGXtras.FieldToReturn = "";
                this.eGXtras.Font = new System.Drawing.Font("Tahoma", 8.5F);
                this.eGXtras.ForeColor = System.Drawing.SystemColors.WindowText;
                this.eGXtras.Header.Height = 20;
                this.eGXtras.IDField = "TableBaseID";
                this.eGXtras.IsNeeded = false;
                this.eGXtras.KeyField = "";
                this.eGXtras.LoadFromSource = "";
                this.eGXtras.Location = new System.Drawing.Point(0, 0);
                this.eGXtras.MainField = "";
                this.eGXtras.Name = "eGXtras";
                this.eGXtras.OrderByColumn = "";
                this.eGXtras.ProcessEnter = false;
                this.eGXtras.RecalcCol1 = false;
                this.eGXtras.ReCalcMyForm = false;
                this.eGXtras.RowHieght = 16;
                this.eGXtras.RowsCount = 10;
                this.eGXtras.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
                this.eGXtras.SaveInTable = "";
                this.eGXtras.ShowControlsInAllCells = false;
                this.eGXtras.Size = new System.Drawing.Size(764, 109);
                this.eGXtras.SortByLevels = true;
                this.eGXtras.TabIndex = 0;
                this.eGXtras.TreeCol = null;
                this.eGXtras.TreeLines.Color = System.Drawing.SystemColors.WindowText;
                this.eGXtras.UseProgramStyle = true;
                this.eGXtras.UseUltraColors = true;
                this.eGXtras.Word = "";
                this.eGXtras.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.eGXtras_AfterCommitEdit);
                this.eGXtras.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(this.eGXtras_EllipsisButtonClick);
                // 
                // obdavoLabel4
                // 
                this.obdavoLabel4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.obdavoLabel4.Id = "Prog.DataEntry.FrmNotePapre.ObdavoLabel1";
                this.obdavoLabel4.Location = new System.Drawing.Point(194, 466);
                this.obdavoLabel4.Name = "obdavoLabel4";
                this.obdavoLabel4.Size = new System.Drawing.Size(165, 17);
                this.obdavoLabel4.TabIndex = 56;
                this.obdavoLabel4.Text = "Collected";
                this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
                this.obdavoLabel4.Word = "Collected";
                // 
                // NmbCollected
                // 
                this.NmbCollected.AllowPart = true;
                this.NmbCollected.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
                this.NmbCollected.Formatetype = Dalratra.IFormatetype.Ammount;
                this.NmbCollected.Id = "Prog.DataEntry.FrmNotePapre.NmbAmmountCollected";
                this.NmbCollected.Location = new System.Drawing.Point(194, 486);
                this.NmbCollected.MaximumSize = new System.Drawing.Size(165, 21);
                this.NmbCollected.MinimumSize = new System.Drawing.Size(165, 21);
                this.NmbCollected.MyControl1 = this.EGrd;
                this.NmbCollected.MyControl2 = this.NmbRate;
                this.NmbCollected.MyField = "OtherCredit";
                this.NmbCollected.Name = "NmbCollected";
                this.NmbCollected.Number = 0;
                this.NmbCollected.NumberCustomFormat = "000.00";
                this.NmbCollected.RatedControl = this.NmbDifference;
                this.NmbCollected.ReadOnly = true;
                this.NmbCollected.RelatedLabel = null;
                this.NmbCollected.ReserveWord = "Collected";
                this.NmbCollected.Size = new System.Drawing.Size(165, 21);
                this.NmbCollected.TabIndex = 55;
                this.NmbCollected.Text = "000.00";
                this.NmbCollected.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
                this.NmbCollected.TextEditorWidth = 159;
                // 
                // FrmNotePapreOLD
                // 
                this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
                this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
                this.Card_SecurityType = Dalratra.CardSecurityType.Bond;
                this.CardCurrency = this.SrhCurrency;
                this.CardCurrencyRate = this.NmbRate;
                this.ClientSize = new System.Drawing.Size(780, 520);
                this.MyDataSource = "GeneralGuide";
                this.MySecurityType = Dalratra.SecurityType.ByLevel;
                this.Name = "FrmNotePapre";
                this.Text = "FrmNotePapre";
                this.TypeField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106864);
                this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmNotePapre_BeforeDataDelete);
                this.Load += new System.EventHandler(this.FrmNotePapre_Load);
                this.DataInsertSuccessfuly += new System.EventHandler(this.FrmNotePapre_DataInsertSuccessfuly);
                this.RecordShown += new System.EventHandler(this.FrmNotePapre_RecordShown);
                this.DataUpdatedSuccessfuly += new System.EventHandler(this.FrmNotePapre_DataUpdatedSuccessfuly);
                this.FormReCalced += new System.EventHandler(this.FrmNotePapre_FormReCalced);
                this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.FrmNotePapre_DataRecordNew);
                this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.FrmNotePapre_BeforeDataInsert);
                this.FormLoaded += new System.EventHandler(this.FrmNotePapre_FormLoaded);
                this.Controls.SetChildIndex(this.obdavoPanel1, 0);
                this.obdavoPanel1.ResumeLayout(false);
                this.obdavoPanel1.PerformLayout();
                ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
                ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
                this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
                this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
                this.obdavoSplitContainer1.ResumeLayout(false);
                ((System.ComponentModel.ISupportInitialize)(this.eGXtras)).EndInit();
                this.ResumeLayout(false);

            }

            #endregion

            private Controls.EnterData.EnterBySearch SrhBill;
            private Controls.Ribbon.ObdavoLabel obdavoLabel3;
            private Controls.EnterData.NumberView NmbDifference;
            private Controls.EnterData.NumberView NmbDebit;
            private Controls.EnterData.EnterDataGrid EGrd;
            private Controls.EnterData.EnterNumberData NmbRate;
            private Controls.EnterData.NumberView NmbCredit;
            private Controls.Ribbon.ObdavoLabel obdavoLabel2;
            private Controls.Ribbon.ObdavoLabel obdavoLabel1;
            private Controls.EnterData.EnterDateData ECardDate;
            private Controls.EnterData.EnterBySearch SrhCurrency;
            private Controls.EnterData.EnterTextData enterTextData1;
            private Controls.EnterData.EnterDateData enterDateData1;
            private Controls.EnterData.EnterBySearch SrhAccount;
            private Controls.EnterData.EnterNumberData enterNumberData1;
            private Controls.Ribbon.ObdavoButton BtBrowse;
            private Controls.EnterData.EnterImageData enterImageData1;
            private Controls.Ribbon.ObdavoButton BtEntry;
            private Controls.EnterData.EnterDateData enterDateData2;
            private Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
            private Controls.EnterData.EnterDataGrid eGXtras;
            private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
            private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
            private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
            private Controls.Ribbon.ObdavoLabel obdavoLabel4;
            private Controls.EnterData.NumberView NmbCollected;
        }
    }
}
