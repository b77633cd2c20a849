namespace Dalratra.Forms.DataEntry.SP.Education
{
    partial class FmCources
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
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxCap = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.EDFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Chk1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk5 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk6 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk4 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.Chk0 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.SrhMethod = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhHall = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvSt = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.TvT = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.EDTDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TmFTime = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataTime1 = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbLsnsCount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.ChkInPrepare = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.BtLessons = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtViewAttendance = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvSt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvT)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(707, 502);
            this.BtnClose.TabIndex = 18;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(613, 502);
            this.BtnDelete.TabIndex = 17;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(519, 502);
            this.BtnUpdate.TabIndex = 16;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(425, 502);
            this.BtnNew.TabIndex = 15;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(331, 502);
            this.BtnInsert.TabIndex = 14;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(187, 501);
            this.BtnPrint.Size = new System.Drawing.Size(135, 23);
            this.BtnPrint.TabIndex = 13;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "#انتخاب نوع#Select Type";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "#وضعیت نمایش صفحه#Form View Status######";
            this.securityComboBox1.LabelText = "وضعیت نمایش";
            this.securityComboBox1.Location = new System.Drawing.Point(331, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(191, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 47;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 127;
            // 
            // CardNumber
            // 
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.CharsList = "";
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = "#######";
            this.CardNumber.FormatType = Dalratra.IFormatetype.Custom;
            this.CardNumber.Id = "#کد#No№";
            this.CardNumber.IsNeeded = true;
            this.CardNumber.IsUnique = true;
            this.CardNumber.LabelAreaWidthTemplate = "#کد#No№#######";
            this.CardNumber.LabelText = "#کد#No№";
            this.CardNumber.Location = new System.Drawing.Point(10, 9);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "RegNum";
            this.CardNumber.Size = new System.Drawing.Size(183, 21);
            this.CardNumber.TabIndex = 0;
            this.CardNumber.TextEditorWidth = 108;
            this.CardNumber.UseGroupStartNumber = false;
            this.CardNumber.Value = 0D;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = "#کد#No№";
            // 
            // TxCap
            // 
            this.TxCap.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCap.CharsList = "";
            this.TxCap.ClearOnNew = true;
            this.TxCap.Id = "Caption#عنوان";
            this.TxCap.IsNeeded = false;
            this.TxCap.IsUnique = false;
            this.TxCap.LabelAreaWidthTemplate = "#عنوان#Caption#######";
            this.TxCap.LabelText = "#عنوان#Caption";
            this.TxCap.Location = new System.Drawing.Point(9, 173);
            this.TxCap.MaxLength = 256;
            this.TxCap.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCap.Name = "txdataText1";
            this.TxCap.RelatedLabel = null;
            this.TxCap.ReserveWord = "";
            this.TxCap.SaveInField = "Objects";
            this.TxCap.Size = new System.Drawing.Size(783, 21);
            this.TxCap.TabIndex = 11;
            this.TxCap.TextEditorWidth = 606;
            this.TxCap.ValueEquation = "";
            this.TxCap.Word = "#عنوان#Caption";
            // 
            // EDFDate
            // 
            this.EDFDate.AllowNullValues = false;
            this.EDFDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDFDate.DateType = Dalratra.IDateType.Miladi;
            this.EDFDate.DateValue = 44274D;
            this.EDFDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDFDate.Id = "#تاریخ آغاز#DateStart";
            this.EDFDate.LabelAreaWidthTemplate = "#تاریخ آغاز#DateStart###";
            this.EDFDate.LabelText = "تاریخ آغاز";
            this.EDFDate.Location = new System.Drawing.Point(9, 75);
            this.EDFDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDFDate.Name = "EDFDate";
            this.EDFDate.OnlyDate = false;
            this.EDFDate.SaveInField = "";
            this.EDFDate.Size = new System.Drawing.Size(184, 21);
            this.EDFDate.TabIndex = 2;
            this.EDFDate.Text = "دوشنبه";
            this.EDFDate.TextEditorWidth = 109;
            this.EDFDate.Value = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.EDFDate.ValueEquation = "";
            this.EDFDate.Word = "تاریخ آغاز";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.Chk1);
            this.obdavoGroupBox1.Controls.Add(this.Chk5);
            this.obdavoGroupBox1.Controls.Add(this.Chk6);
            this.obdavoGroupBox1.Controls.Add(this.Chk4);
            this.obdavoGroupBox1.Controls.Add(this.Chk3);
            this.obdavoGroupBox1.Controls.Add(this.Chk2);
            this.obdavoGroupBox1.Controls.Add(this.Chk0);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(428, 39);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(363, 90);
            this.obdavoGroupBox1.TabIndex = 5;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "روزهای گلاس";
            this.obdavoGroupBox1.Word = "روزهای گلاس";
            // 
            // Chk1
            // 
            this.Chk1.CommandKey = "";
            this.Chk1.DefaultValue = false;
            this.Chk1.Id = "#دوشنبه#Monday";
            this.Chk1.Location = new System.Drawing.Point(105, 16);
            this.Chk1.Name = "Chk1";
            this.Chk1.SaveInField = "ColOne";
            this.Chk1.Size = new System.Drawing.Size(55, 26);
            this.Chk1.TabIndex = 2;
            this.Chk1.Text = "دوشنبه";
            this.Chk1.Value = 0;
            this.Chk1.Word = "دوشنبه";
            this.Chk1.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // Chk5
            // 
            this.Chk5.CommandKey = "";
            this.Chk5.DefaultValue = false;
            this.Chk5.Id = "#جمعه#Friday";
            this.Chk5.Location = new System.Drawing.Point(292, 16);
            this.Chk5.Name = "Chk5";
            this.Chk5.SaveInField = "ColFour";
            this.Chk5.Size = new System.Drawing.Size(65, 26);
            this.Chk5.TabIndex = 6;
            this.Chk5.Text = "چهارشنبه";
            this.Chk5.Value = 0;
            this.Chk5.Word = "چهارشنبه";
            this.Chk5.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // Chk6
            // 
            this.Chk6.CommandKey = "";
            this.Chk6.DefaultValue = false;
            this.Chk6.Id = "#شنبه#Saturday";
            this.Chk6.Location = new System.Drawing.Point(24, 16);
            this.Chk6.Name = "Chk6";
            this.Chk6.SaveInField = "ColThree";
            this.Chk6.Size = new System.Drawing.Size(61, 26);
            this.Chk6.TabIndex = 0;
            this.Chk6.Text = "یک شنبه";
            this.Chk6.Value = 0;
            this.Chk6.Word = "یک شنبه";
            this.Chk6.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // Chk4
            // 
            this.Chk4.CommandKey = "";
            this.Chk4.DefaultValue = false;
            this.Chk4.Id = "#پنج شنبه#Thursday";
            this.Chk4.Location = new System.Drawing.Point(198, 54);
            this.Chk4.Name = "Chk4";
            this.Chk4.SaveInField = "ColSeven";
            this.Chk4.Size = new System.Drawing.Size(62, 26);
            this.Chk4.TabIndex = 5;
            this.Chk4.Text = "پنج شنبه";
            this.Chk4.Value = 0;
            this.Chk4.Word = "پنج شنبه";
            this.Chk4.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // Chk3
            // 
            this.Chk3.CommandKey = "";
            this.Chk3.DefaultValue = false;
            this.Chk3.Id = "#سه‌شنبه#Tuesday";
            this.Chk3.Location = new System.Drawing.Point(198, 16);
            this.Chk3.Name = "Chk3";
            this.Chk3.SaveInField = "ColFive";
            this.Chk3.Size = new System.Drawing.Size(74, 26);
            this.Chk3.TabIndex = 4;
            this.Chk3.Text = "سه شنبه";
            this.Chk3.Value = 0;
            this.Chk3.Word = "سه شنبه";
            this.Chk3.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // Chk2
            // 
            this.Chk2.CommandKey = "";
            this.Chk2.DefaultValue = false;
            this.Chk2.Id = "#چهارشنبه#wednesday";
            this.Chk2.Location = new System.Drawing.Point(105, 54);
            this.Chk2.Name = "Chk2";
            this.Chk2.SaveInField = "ColSix";
            this.Chk2.Size = new System.Drawing.Size(58, 26);
            this.Chk2.TabIndex = 3;
            this.Chk2.Text = "چهارشنبه";
            this.Chk2.Value = 0;
            this.Chk2.Word = "چهارشنبه";
            this.Chk2.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // Chk0
            // 
            this.Chk0.CommandKey = "";
            this.Chk0.DefaultValue = false;
            this.Chk0.Id = "#یکشنبه#Sunday";
            this.Chk0.Location = new System.Drawing.Point(24, 54);
            this.Chk0.Name = "Chk0";
            this.Chk0.SaveInField = "ColEight";
            this.Chk0.Size = new System.Drawing.Size(53, 26);
            this.Chk0.TabIndex = 1;
            this.Chk0.Text = "یکشنبه";
            this.Chk0.Value = 0;
            this.Chk0.Word = "یکشنبه";
            this.Chk0.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // SrhMethod
            // 
            this.SrhMethod.ClearOnNew = true;
            this.SrhMethod.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhMethod.DefaultValue = "";
            this.SrhMethod.Id = "#مشخصات دوره#Course specifications";
            this.SrhMethod.IsNeeded = true;
            this.SrhMethod.IsUnique = false;
            this.SrhMethod.LabelAreaWidthTemplate = "#مشخصات دوره#Course specifications#######";
            this.SrhMethod.LabelText = "مشخصات دوره";
            this.SrhMethod.Location = new System.Drawing.Point(10, 42);
            this.SrhMethod.MaxLength = 256;
            this.SrhMethod.Name = "SrhMethod";
            this.SrhMethod.RelatedLabel = null;
            this.SrhMethod.SaveInField = "CostCenterGuide";
            this.SrhMethod.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhMethod.SearchCondition = "";
            this.SrhMethod.Size = new System.Drawing.Size(370, 21);
            this.SrhMethod.TabIndex = 1;
            this.SrhMethod.Text = "xtrSearchData1";
            this.SrhMethod.TextEditorWidth = 295;
            this.SrhMethod.Value = "";
            this.SrhMethod.ValueEquation = "";
            this.SrhMethod.Word = "مشخصات دوره";
            // 
            // SrhHall
            // 
            this.SrhHall.ClearOnNew = true;
            this.SrhHall.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhHall.DefaultValue = "";
            this.SrhHall.Id = "#مکان کلاس درس##Cource Location";
            this.SrhHall.IsNeeded = true;
            this.SrhHall.IsUnique = false;
            this.SrhHall.LabelAreaWidthTemplate = "#مکان کلاس درس##Cource Location#######";
            this.SrhHall.LabelText = "مکان کلاس درس";
            this.SrhHall.Location = new System.Drawing.Point(10, 108);
            this.SrhHall.MaxLength = 256;
            this.SrhHall.Name = "SrhHall";
            this.SrhHall.RelatedLabel = null;
            this.SrhHall.SaveInField = "CatCenterGuide";
            this.SrhHall.SearchAutoType = Dalratra.Classes.ICardType.EducaionHalls;
            this.SrhHall.SearchCondition = " And Objects='سالن کلاس' ";
            this.SrhHall.Size = new System.Drawing.Size(370, 21);
            this.SrhHall.TabIndex = 4;
            this.SrhHall.Text = "xtrSearchData1";
            this.SrhHall.TextEditorWidth = 295;
            this.SrhHall.Value = "";
            this.SrhHall.ValueEquation = "";
            this.SrhHall.Word = "مکان کلاس درس";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(10, 203);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvSt);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TvT);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(784, 263);
            this.obdavoSplitContainer1.SplitterDistance = 160;
            this.obdavoSplitContainer1.TabIndex = 12;
            // 
            // TvSt
            // 
            this.TvSt.AfectRowSaveEvent = true;
            this.TvSt.AllowAddRows = false;
            this.TvSt.AllowDeleteRows = true;
            this.TvSt.AllowUserToSortData = true;
            this.TvSt.AutoLoadData = true;
            this.TvSt.AutoSaveData = false;
            this.TvSt.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvSt.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvSt.ClearOnNew = true;
            this.TvSt.CurrencyField = "";
            this.TvSt.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvSt.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvSt.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvSt.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvSt.Header.Height = 20;
            this.TvSt.IsNeeded = false;
            this.TvSt.Location = new System.Drawing.Point(0, 0);
            this.TvSt.MainField = "RegNum";
            this.TvSt.MinRowsCount = 100;
            this.TvSt.Name = "TvSt";
            this.TvSt.NeedToSetChange = true;
            this.TvSt.ProcessEnter = false;
            this.TvSt.ProcessTab = false;
            this.TvSt.ReadOnly = true;
            this.TvSt.RecordGuideField = "CostCenterGuide";
            this.TvSt.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvSt.SaveinTable = "EducationSetCourceLedgers";
            this.TvSt.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvSt.ShowControlsInAllCells = false;
            this.TvSt.ShowNumbers = true;
            this.TvSt.Size = new System.Drawing.Size(784, 160);
            this.TvSt.TabIndex = 0;
            this.TvSt.TreeCol = null;
            this.TvSt.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvSt.UseProgramStyle = true;
            this.TvSt.WindowKey = "";
            this.TvSt.Word = "";
            this.TvSt.RowLoaded += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.TvSt_RowLoaded);
            // 
            // TvT
            // 
            this.TvT.AfectRowSaveEvent = true;
            this.TvT.AllowAddRows = false;
            this.TvT.AllowDeleteRows = true;
            this.TvT.AllowUserToSortData = true;
            this.TvT.AutoLoadData = true;
            this.TvT.AutoSaveData = false;
            this.TvT.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvT.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvT.ClearOnNew = true;
            this.TvT.CurrencyField = "";
            this.TvT.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvT.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvT.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvT.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvT.Header.Height = 20;
            this.TvT.IsNeeded = false;
            this.TvT.Location = new System.Drawing.Point(0, 0);
            this.TvT.MainField = "RegNum";
            this.TvT.MinRowsCount = 100;
            this.TvT.Name = "TvT";
            this.TvT.NeedToSetChange = true;
            this.TvT.ProcessEnter = false;
            this.TvT.ProcessTab = false;
            this.TvT.ReadOnly = true;
            this.TvT.RecordGuideField = "CostCenterGuide";
            this.TvT.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvT.SaveinTable = "EducationSetCourceLedgers";
            this.TvT.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvT.ShowControlsInAllCells = false;
            this.TvT.ShowNumbers = true;
            this.TvT.Size = new System.Drawing.Size(784, 99);
            this.TvT.TabIndex = 1;
            this.TvT.TreeCol = null;
            this.TvT.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvT.UseProgramStyle = true;
            this.TvT.WindowKey = "";
            this.TvT.Word = "";
            // 
            // EDTDate
            // 
            this.EDTDate.AllowNullValues = false;
            this.EDTDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EDTDate.DateType = Dalratra.IDateType.Miladi;
            this.EDTDate.DateValue = 44274D;
            this.EDTDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EDTDate.Id = "#تاریخ پایان#Date End";
            this.EDTDate.LabelAreaWidthTemplate = "#تاریخ پایان#Date End#######";
            this.EDTDate.LabelText = "تاریخ پایان";
            this.EDTDate.Location = new System.Drawing.Point(222, 75);
            this.EDTDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDTDate.Name = "EDTDate";
            this.EDTDate.OnlyDate = false;
            this.EDTDate.SaveInField = "";
            this.EDTDate.Size = new System.Drawing.Size(184, 21);
            this.EDTDate.TabIndex = 6;
            this.EDTDate.Text = "دوشنبه";
            this.EDTDate.TextEditorWidth = 109;
            this.EDTDate.Value = new System.DateTime(2021, 3, 21, 0, 0, 0, 0);
            this.EDTDate.ValueEquation = "";
            this.EDTDate.Word = "تاریخ پایان";
            // 
            // TmFTime
            // 
            this.TmFTime.AllowNull = true;
            this.TmFTime.DateValue = 2.314814814814815E-06D;
            this.TmFTime.Id = "#ساعت پایان#Time End";
            this.TmFTime.IsNeeded = true;
            this.TmFTime.LabelText = "";
            this.TmFTime.Location = new System.Drawing.Point(506, 140);
            this.TmFTime.MyLabel = this.obdavoLabel2;
            this.TmFTime.Name = "TmFTime";
            this.TmFTime.RelatedDateValue = this.EDFDate;
            this.TmFTime.SaveInField = "ColTwo";
            this.TmFTime.Size = new System.Drawing.Size(107, 21);
            this.TmFTime.TabIndex = 10;
            this.TmFTime.TextEditorWidth = 101;
            this.TmFTime.Value = null;
            this.TmFTime.ValueEquation = "";
            this.TmFTime.ValueNumber = 0D;
            this.TmFTime.View12Hours = true;
            this.TmFTime.ViewSeconds = false;
            this.TmFTime.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "#ساعت پایان#Time End";
            this.obdavoLabel2.Location = new System.Drawing.Point(428, 142);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(77, 18);
            this.obdavoLabel2.TabIndex = 52;
            this.obdavoLabel2.Text = "ساعت پایان";
            this.obdavoLabel2.Word = "ساعت پایان";
            // 
            // xtrDataTime1
            // 
            this.xtrDataTime1.AllowNull = true;
            this.xtrDataTime1.DateValue = 2.314814814814815E-06D;
            this.xtrDataTime1.Id = "#ساعت شروع#Time Start";
            this.xtrDataTime1.IsNeeded = true;
            this.xtrDataTime1.LabelText = "";
            this.xtrDataTime1.Location = new System.Drawing.Point(283, 140);
            this.xtrDataTime1.MyLabel = this.obdavoLabel1;
            this.xtrDataTime1.Name = "xtrDataTime1";
            this.xtrDataTime1.RelatedDateValue = this.EDTDate;
            this.xtrDataTime1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.xtrDataTime1.SaveInField = "Completion";
            this.xtrDataTime1.Size = new System.Drawing.Size(123, 21);
            this.xtrDataTime1.TabIndex = 8;
            this.xtrDataTime1.TextEditorWidth = 117;
            this.xtrDataTime1.Value = null;
            this.xtrDataTime1.ValueEquation = "";
            this.xtrDataTime1.ValueNumber = 0D;
            this.xtrDataTime1.View12Hours = false;
            this.xtrDataTime1.ViewSeconds = false;
            this.xtrDataTime1.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "#ساعت شروع#Time Start";
            this.obdavoLabel1.Location = new System.Drawing.Point(204, 142);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(69, 17);
            this.obdavoLabel1.TabIndex = 51;
            this.obdavoLabel1.Text = "ساعت شروع";
            this.obdavoLabel1.Word = "ساعت شروع";
            // 
            // NmbLsnsCount
            // 
            this.NmbLsnsCount.AllowNegative = false;
            this.NmbLsnsCount.AllowPart = false;
            this.NmbLsnsCount.AutoNumber = false;
            this.NmbLsnsCount.CharsList = "";
            this.NmbLsnsCount.ClearOnNew = true;
            this.NmbLsnsCount.DefaultValue = 0D;
            this.NmbLsnsCount.FormatCostom = "#######";
            this.NmbLsnsCount.FormatType = Dalratra.IFormatetype.Custom;
            this.NmbLsnsCount.Id = "#تعداد جلسات دوره#Number Lesson";
            this.NmbLsnsCount.IsNeeded = false;
            this.NmbLsnsCount.IsUnique = false;
            this.NmbLsnsCount.LabelAreaWidthTemplate = "#تعداد جلسات دوره#Number Lesson#######";
            this.NmbLsnsCount.LabelText = "تعداد جلسات دوره";
            this.NmbLsnsCount.Location = new System.Drawing.Point(10, 140);
            this.NmbLsnsCount.MaxLength = 256;
            this.NmbLsnsCount.Name = "NmbLsnsCount";
            this.NmbLsnsCount.RelatedLabel = null;
            this.NmbLsnsCount.ReserveWord = "";
            this.NmbLsnsCount.SaveInField = "Value";
            this.NmbLsnsCount.Size = new System.Drawing.Size(183, 21);
            this.NmbLsnsCount.TabIndex = 3;
            this.NmbLsnsCount.TextEditorWidth = 108;
            this.NmbLsnsCount.UseGroupStartNumber = false;
            this.NmbLsnsCount.Value = 0D;
            this.NmbLsnsCount.ValueEquation = "";
            this.NmbLsnsCount.Word = "تعداد جلسات دوره";
            this.NmbLsnsCount.ValueChanged += new System.EventHandler(this.NmbLsnsCount_ValueChanged);
            // 
            // ChkInPrepare
            // 
            this.ChkInPrepare.CommandKey = "";
            this.ChkInPrepare.DefaultValue = false;
            this.ChkInPrepare.Id = "#در حال آماده سازی##In Preparation";
            this.ChkInPrepare.Location = new System.Drawing.Point(224, 9);
            this.ChkInPrepare.Name = "ChkInPrepare";
            this.ChkInPrepare.SaveInField = "InPrepare";
            this.ChkInPrepare.Size = new System.Drawing.Size(89, 21);
            this.ChkInPrepare.TabIndex = 48;
            this.ChkInPrepare.Text = "در حال آماده سازی";
            this.ChkInPrepare.Value = 0;
            this.ChkInPrepare.Word = "در حال آماده سازی";
            // 
            // BtLessons
            // 
            this.BtLessons.Id = "#برگزاری کلاس#Class Performance";
            this.BtLessons.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtLessons.Location = new System.Drawing.Point(618, 140);
            this.BtLessons.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtLessons.Name = "BtLessons";
            this.BtLessons.Size = new System.Drawing.Size(173, 21);
            this.BtLessons.TabIndex = 49;
            this.BtLessons.Text = "برگزاری کلاس";
            this.BtLessons.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtLessons.Word = "برگزاری کلاس";
            this.BtLessons.Click += new System.EventHandler(this.BtLessons_Click);
            // 
            // BtViewAttendance
            // 
            this.BtViewAttendance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtViewAttendance.Id = "#مشاهده و چاپ حضور و غیاب#Printing and saving the attendance sheet";
            this.BtViewAttendance.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtViewAttendance.Location = new System.Drawing.Point(9, 501);
            this.BtViewAttendance.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtViewAttendance.Name = "BtViewAttendance";
            this.BtViewAttendance.Size = new System.Drawing.Size(173, 23);
            this.BtViewAttendance.TabIndex = 50;
            this.BtViewAttendance.Text = "مشاهده و چاپ حضور و غیاب";
            this.BtViewAttendance.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtViewAttendance.Word = "مشاهده و چاپ حضور و غیاب";
            this.BtViewAttendance.Click += new System.EventHandler(this.BtViewAttendance_Click);
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "#پروژه#Project";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "#پروژه#Project#######";
            this.SrhProject.LabelText = "پروژه";
            this.SrhProject.Location = new System.Drawing.Point(10, 473);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "ProjectGuide";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.Size = new System.Drawing.Size(242, 21);
            this.SrhProject.TabIndex = 1;
            this.SrhProject.Text = "xtrSearchData1";
            this.SrhProject.TextEditorWidth = 167;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "پروژه";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "#شعبه#Branch";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "#شعبه#Branch#######";
            this.SrhBranch.LabelText = "شعبه";
            this.SrhBranch.Location = new System.Drawing.Point(304, 473);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "BranchGuide";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.Size = new System.Drawing.Size(242, 21);
            this.SrhBranch.TabIndex = 1;
            this.SrhBranch.Text = "xtrSearchData1";
            this.SrhBranch.TextEditorWidth = 167;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "شعبه";
            // 
            // FmCources
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(803, 532);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.BtViewAttendance);
            this.Controls.Add(this.BtLessons);
            this.Controls.Add(this.ChkInPrepare);
            this.Controls.Add(this.NmbLsnsCount);
            this.Controls.Add(this.xtrDataTime1);
            this.Controls.Add(this.TmFTime);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.SrhHall);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.SrhMethod);
            this.Controls.Add(this.EDFDate);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.EDTDate);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.TxCap);
            this.Name = "FmCources";
            this.SaveInTable = "EducationSetCourceLedgers";
            this.Text = "#دوره#Course";
            this.Word = "#دوره#Course";
            this.Click += new System.EventHandler(this.FmCources_Click);
            this.MouseClick += new System.Windows.Forms.MouseEventHandler(this.FmCources_MouseClick);
            this.FormWillBeLoad += new System.EventHandler(this.FmCources_FormWillBeLoad);
            this.DataRecordNew += new System.EventHandler(this.FmCources_DataRecordNewA);
            this.DataRecordLoaded += new System.EventHandler(this.FmCources_DataRecordLoaded);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmCources_FormClosing);
            this.FormLoaded += new System.EventHandler(this.FmCources_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxCap, 0);
            this.Controls.SetChildIndex(this.CardNumber, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.EDTDate, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.EDFDate, 0);
            this.Controls.SetChildIndex(this.SrhMethod, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.SrhHall, 0);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            this.Controls.SetChildIndex(this.TmFTime, 0);
            this.Controls.SetChildIndex(this.xtrDataTime1, 0);
            this.Controls.SetChildIndex(this.NmbLsnsCount, 0);
            this.Controls.SetChildIndex(this.ChkInPrepare, 0);
            this.Controls.SetChildIndex(this.BtLessons, 0);
            this.Controls.SetChildIndex(this.BtViewAttendance, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvSt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvT)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        public Controls.EnterDataXtra.XtrDataText TxCap;
        private Controls.EnterDataXtra.XtrDataNumber CardNumber;
        public Controls.EnterDataXtra.XtrDataDate EDFDate;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Controls.EnterDataXtra.XtrSearchData SrhMethod;
        public Controls.EnterData.EnterCheckBoxData Chk6;
        public Controls.EnterData.EnterCheckBoxData Chk0;
        public Controls.EnterData.EnterCheckBoxData Chk1;
        public Controls.EnterData.EnterCheckBoxData Chk2;
        public Controls.EnterData.EnterCheckBoxData Chk5;
        public Controls.EnterData.EnterCheckBoxData Chk4;
        public Controls.EnterData.EnterCheckBoxData Chk3;
        public Controls.EnterDataXtra.XtrDataDate EDTDate;
        public Controls.EnterDataXtra.XtrSearchData SrhHall;
        private Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Controls.EnterDataXtra.XtrEnterDataGrid TvT;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        public Controls.EnterDataXtra.XtrDataTime TmFTime;
        public Controls.EnterData.EnterCheckBoxData ChkInPrepare;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Controls.EnterDataXtra.XtrEnterDataGrid TvSt;
        private Controls.XtraControls.XtrRibbon.XtrButton BtLessons;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Controls.EnterDataXtra.XtrDataNumber NmbLsnsCount;
        private Controls.XtraControls.XtrRibbon.XtrButton BtViewAttendance;
        private Controls.EnterDataXtra.XtrDataTime xtrDataTime1;
        private Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Controls.EnterDataXtra.XtrSearchData SrhBranch;


    }
}
