namespace Dalratra.Forms.DataEntry
{
	partial class EntryBond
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

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
			this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.EDTime = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
			this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
			this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
			this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
			this.EGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
			this.LpDs = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.NmbDebit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.LpEx = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.NmbDifference = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.NmbCredit = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
			this.DiffRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.BtRelateBill = new Dalratra.Controls.EnterDataXtra.XtrDataButton();
			this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.TxNote2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.SrhCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCategory05 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCategory04 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCategory03 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.EGrd)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(664, 481);
			this.BtnClose.TabIndex = 12;
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(570, 481);
			this.BtnDelete.TabIndex = 10;
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(476, 481);
			this.BtnUpdate.TabIndex = 9;
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(382, 481);
			this.BtnNew.TabIndex = 8;
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(288, 481);
			this.BtnInsert.TabIndex = 7;
			// 
			// BtnPrint
			// 
			this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtnPrint.Location = new System.Drawing.Point(666, 442);
			this.BtnPrint.Size = new System.Drawing.Size(88, 32);
			this.BtnPrint.TabIndex = 11;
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
			this.securityComboBox1.Id = "xA9D307C9";
			this.securityComboBox1.ItemHeight = 23;
			this.securityComboBox1.LabelAreaWidthTemplate = "_____________";
			this.securityComboBox1.LabelText = "ا,گ<چ» رگ<ظ£";
			this.securityComboBox1.Location = new System.Drawing.Point(209, 5);
			this.securityComboBox1.Name = "ComboField";
			this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
			this.securityComboBox1.Sorted = false;
			this.securityComboBox1.TabIndex = 10;
			this.securityComboBox1.TabStop = false;
			this.securityComboBox1.TextEditorWidth = 87;
			// 
			// EdDoneIN
			// 
			this.EdDoneIN.AllowNullValues = false;
			this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
			this.EdDoneIN.DateType = Dalratra.IDateType.Miladi;
			this.EdDoneIN.DateValue = 45723D;
			this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
			this.EdDoneIN.Enabled = false;
			this.EdDoneIN.Id = "xB815D0A9";
			this.EdDoneIN.LabelAreaWidthTemplate = "______________________";
			this.EdDoneIN.LabelText = "رگ<ظ£ر,چ<<چ,ز.ط¯";
			this.EdDoneIN.Location = new System.Drawing.Point(383, 5);
			this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
			this.EdDoneIN.Name = "EdDateInSys";
			this.EdDoneIN.OnlyDate = false;
			this.EdDoneIN.RelatedTimeControl = null;
			this.EdDoneIN.SaveInField = "DateDone";
			this.EdDoneIN.Size = new System.Drawing.Size(160, 21);
			this.EdDoneIN.TabIndex = 11;
			this.EdDoneIN.TabStop = false;
			this.EdDoneIN.Text = "9/3/2025";
			this.EdDoneIN.TextEditorWidth = 103;
			this.EdDoneIN.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
			this.EdDoneIN.ValueEquation = "";
			this.EdDoneIN.Word = "رگ<ظ£ر,چ<<چ,ز.ط¯";
			// 
			// NmbBondNumber
			// 
			this.NmbBondNumber.ActivateAltAction = false;
			this.NmbBondNumber.AllowNegative = true;
			this.NmbBondNumber.AllowPart = false;
			this.NmbBondNumber.AutoNumber = true;
			this.NmbBondNumber.CharsList = "";
			this.NmbBondNumber.ClearOnNew = true;
			this.NmbBondNumber.DefaultValue = 0;
			this.NmbBondNumber.ExtraKeysCondition = null;
			this.NmbBondNumber.FormatCostom = "################################";
			this.NmbBondNumber.FormatType = Dalratra.IFormatetype.Custom;
			this.NmbBondNumber.Id = "x7FAFF2F3";
			this.NmbBondNumber.IsNeeded = true;
			this.NmbBondNumber.IsUnique = true;
			this.NmbBondNumber.LabelAreaWidthTemplate = "_____________";
			this.NmbBondNumber.LabelText = "ط±رˆظ‡,ر‡ظ…ط§ط±ظ†ط¯ظ‡";
			this.NmbBondNumber.LabelTip = "";
			this.NmbBondNumber.Location = new System.Drawing.Point(10, 5);
			this.NmbBondNumber.MaxLength = 256;
			this.NmbBondNumber.Name = "NumNO";
			this.NmbBondNumber.RelatedLabel = null;
			this.NmbBondNumber.ReserveWord = "";
			this.NmbBondNumber.SaveInField = "NumNo";
			this.NmbBondNumber.Size = new System.Drawing.Size(185, 21);
			this.NmbBondNumber.TabIndex = 12;
			this.NmbBondNumber.TabStop = false;
			this.NmbBondNumber.Text = "0";
			this.NmbBondNumber.TextEditorWidth = 116;
			this.NmbBondNumber.UseGroupStartNumber = true;
			this.NmbBondNumber.Value = 1D;
			this.NmbBondNumber.ValueEquation = "";
			this.NmbBondNumber.Word = "ط±رˆظ‡,ر‡ظ…ط§ط±ظ†ط¯ظ‡";
			// 
			// SrhCostCenter
			// 
			this.SrhCostCenter.ClearOnNew = true;
			this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCostCenter.DefaultValue = "";
			this.SrhCostCenter.Id = "x1704C0E7";
			this.SrhCostCenter.IsNeeded = false;
			this.SrhCostCenter.IsUnique = false;
			this.SrhCostCenter.LabelAreaWidthTemplate = "_____________";
			this.SrhCostCenter.LabelText = "ظ…ط±ع©ط² ظ‡ط²ظ†ظ‡";
			this.SrhCostCenter.LabelTip = "";
			this.SrhCostCenter.Location = new System.Drawing.Point(10, 59);
			this.SrhCostCenter.MaxLength = 256;
			this.SrhCostCenter.Name = "SrhCost";
			this.SrhCostCenter.RelatedLabel = null;
			this.SrhCostCenter.SaveInField = "CostCenterGuide";
			this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
			this.SrhCostCenter.SearchCondition = "";
			this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCostCenter.Size = new System.Drawing.Size(244, 21);
			this.SrhCostCenter.TabIndex = 5;
			this.SrhCostCenter.Text = "0";
			this.SrhCostCenter.TextEditorWidth = 175;
			this.SrhCostCenter.Value = "";
			this.SrhCostCenter.ValueEquation = "";
			this.SrhCostCenter.Word = "ظ…ط±ع©ط² ظ‡ط²ظ†ظ‡";
			// 
			// SrhCurrency
			// 
			this.SrhCurrency.ClearOnNew = true;
			this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCurrency.DefaultValue = "";
			this.SrhCurrency.Id = "x26059DB6";
			this.SrhCurrency.IsNeeded = true;
			this.SrhCurrency.IsUnique = false;
			this.SrhCurrency.LabelAreaWidthTemplate = "_____________";
			this.SrhCurrency.LabelText = "ظ†ظˆط¹ ط§ط±ط²";
			this.SrhCurrency.LabelTip = "";
			this.SrhCurrency.Location = new System.Drawing.Point(209, 32);
			this.SrhCurrency.MaxLength = 256;
			this.SrhCurrency.Name = "SrhMyCurrency";
			this.SrhCurrency.RelatedLabel = null;
			this.SrhCurrency.SaveInField = "GridCurrencyGuide";
			this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
			this.SrhCurrency.SearchCondition = "";
			this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCurrency.Size = new System.Drawing.Size(261, 21);
			this.SrhCurrency.TabIndex = 3;
			this.SrhCurrency.Text = "0";
			this.SrhCurrency.TextEditorWidth = 192;
			this.SrhCurrency.Value = "";
			this.SrhCurrency.ValueEquation = "";
			this.SrhCurrency.Word = "ظ†ظˆط¹ ط§ط±ط²";
			// 
			// NmbRate
			// 
			this.NmbRate.ActivateAltAction = false;
			this.NmbRate.AllowNegative = true;
			this.NmbRate.AllowPart = true;
			this.NmbRate.AutoNumber = false;
			this.NmbRate.CharsList = "";
			this.NmbRate.ClearOnNew = false;
			this.NmbRate.DefaultValue = 0;
			this.NmbRate.ExtraKeysCondition = null;
			this.NmbRate.FormatCostom = "######################";
			this.NmbRate.FormatType = Dalratra.IFormatetype.Rate;
			this.NmbRate.Id = "xB94C52E6";
			this.NmbRate.IsNeeded = true;
			this.NmbRate.IsUnique = false;
			this.NmbRate.LabelAreaWidthTemplate = "_____________";
			this.NmbRate.LabelText = "ظ†ط±ط®";
			this.NmbRate.LabelTip = "";
			this.NmbRate.Location = new System.Drawing.Point(530, 32);
			this.NmbRate.MaxLength = 256;
			this.NmbRate.Name = "NumRate";
			this.NmbRate.RelatedLabel = null;
			this.NmbRate.ReserveWord = "";
			this.NmbRate.SaveInField = "CurRate";
			this.NmbRate.ScreenTip.Text = "ط¨ظ‡ ط§ط²ط§ظ‰ ظ‡ط± ظˆط§ط­ط¯ ط§ط²ظ† ظ†ظˆط¹ ط§ط±ط²";
			this.NmbRate.Size = new System.Drawing.Size(189, 21);
			this.NmbRate.TabIndex = 4;
			this.NmbRate.TextEditorWidth = 120;
			this.NmbRate.UseGroupStartNumber = false;
			this.NmbRate.Value = 0D;
			this.NmbRate.ValueEquation = "";
			this.NmbRate.Word = "ظ†ط±ط®";
			this.NmbRate.ValueChanged += new System.EventHandler(this.NmbRate_ValueChanged);
			// 
			// InDate
			// 
			this.InDate.AllowNullValues = false;
			this.InDate.DateFormat = Dalratra.DateFormats.MinusShort;
			this.InDate.DateType = Dalratra.IDateType.Miladi;
			this.InDate.DateValue = 45723D;
			this.InDate.DefaultValue = new System.DateTime(((long)(0)));
			this.InDate.Id = "x3B8844DD";
			this.InDate.LabelAreaWidthTemplate = "_____________";
			this.InDate.LabelText = "طھط§ط±ظٹط®";
			this.InDate.Location = new System.Drawing.Point(10, 32);
			this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
			this.InDate.Name = "EdDoEnDate";
			this.InDate.OnlyDate = false;
			this.InDate.RelatedTimeControl = this.EDTime;
			this.InDate.SaveInField = "EnDate";
			this.InDate.Size = new System.Drawing.Size(185, 21);
			this.InDate.TabIndex = 1;
			this.InDate.Text = "9/3/2025";
			this.InDate.TextEditorWidth = 116;
			this.InDate.Value = new System.DateTime(2025, 3, 9, 0, 0, 0, 0);
			this.InDate.ValueEquation = "";
			this.InDate.Word = "طھط§ط±ظٹط®";
			// 
			// EDTime
			// 
			this.EDTime.AllowNull = true;
			this.EDTime.DateValue = 2.31482E-06D;
			this.EDTime.Id = "x9EF1C903";
			this.EDTime.IsNeeded = false;
			this.EDTime.LabelText = "";
			this.EDTime.Location = new System.Drawing.Point(197, 32);
			this.EDTime.MyLabel = null;
			this.EDTime.Name = "EdLabTimeDoEnDate";
			this.EDTime.RelatedDateValue = null;
			this.EDTime.SaveInField = "";
			this.EDTime.Size = new System.Drawing.Size(10, 21);
			this.EDTime.TabIndex = 72;
			this.EDTime.TextEditorWidth = 4;
			this.EDTime.Value = null;
			this.EDTime.ValueEquation = "";
			this.EDTime.ValueNumber = 0D;
			this.EDTime.View12Hours = true;
			this.EDTime.ViewSeconds = true;
			this.EDTime.Word = "";
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.ActivateAltAction = false;
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "xFB9E6F27";
			this.xtrDataText1.IsNeeded = false;
			this.xtrDataText1.IsUnique = false;
			this.xtrDataText1.LabelAreaWidthTemplate = "_____________";
			this.xtrDataText1.LabelText = "ط¨ط§ط¨طھ";
			this.xtrDataText1.LabelTip = "";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 86);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = "TxRecord";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "Description";
			this.xtrDataText1.Size = new System.Drawing.Size(460, 21);
			this.xtrDataText1.TabIndex = 2;
			this.xtrDataText1.TextEditorWidth = 391;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "ط¨ط§ط¨طھ";
			// 
			// xtrToggleButton1
			// 
			this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.xtrToggleButton1.Id = "x90F92EA";
			this.xtrToggleButton1.Location = new System.Drawing.Point(285, 442);
			this.xtrToggleButton1.Name = "BtPosted";
			this.xtrToggleButton1.Size = new System.Drawing.Size(173, 33);
			this.xtrToggleButton1.TabIndex = 51;
			this.xtrToggleButton1.Word = "";
			// 
			// BtEntry
			// 
			this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.BtEntry.Id = "x11A12727";
			this.BtEntry.Location = new System.Drawing.Point(506, 414);
			this.BtEntry.MyCommand = Dalratra.Classes.FormCommand.None;
			this.BtEntry.Name = "BtEntry";
			this.BtEntry.PauseEvent = false;
			this.BtEntry.Size = new System.Drawing.Size(248, 23);
			this.BtEntry.TabIndex = 50;
			this.BtEntry.TabStop = false;
			this.BtEntry.Word = "";
			// 
			// BtBrowse
			// 
			this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
			this.BtBrowse.Id = "x815D07";
			this.BtBrowse.Location = new System.Drawing.Point(506, 442);
			this.BtBrowse.MyCommand = "";
			this.BtBrowse.Name = "BtShowFile";
			this.BtBrowse.SecurityKey = null;
			this.BtBrowse.Size = new System.Drawing.Size(152, 33);
			this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
			this.BtBrowse.TabIndex = 6;
			this.BtBrowse.Text = "ظ…ط±ظˆط±ع¯ط±";
			this.BtBrowse.Word = "ظ…ط±ظˆط±ع¯ط±";
			// 
			// enterImageData1
			// 
			this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
			this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.enterImageData1.BrowseButton = this.BtBrowse;
			this.enterImageData1.FileType = 0;
			this.enterImageData1.ImageLocation = "";
			this.enterImageData1.IsNeeded = false;
			this.enterImageData1.Location = new System.Drawing.Point(461, 442);
			this.enterImageData1.MyFunction = "";
			this.enterImageData1.Name = "imgFileAddress";
			this.enterImageData1.RelatedValue = null;
			this.enterImageData1.SaveInField = "FileAddress";
			this.enterImageData1.Size = new System.Drawing.Size(37, 33);
			this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.enterImageData1.TabIndex = 49;
			this.enterImageData1.TabStop = false;
			this.enterImageData1.Word = "ظ…ط±ظˆط±ع¯ط±";
			// 
			// EGrd
			// 
			this.EGrd.AfectRowSaveEvent = false;
			this.EGrd.AllowAddRows = true;
			this.EGrd.AllowDeleteRows = true;
			this.EGrd.AllowRemoveSeparateCol = true;
			this.EGrd.AllowUserToSortData = true;
			this.EGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.EGrd.AutoLoadData = true;
			this.EGrd.AutoRecalculate = true;
			this.EGrd.AutoSaveData = true;
			this.EGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.EGrd.BackColorOddRows = System.Drawing.Color.White;
			this.EGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Solid3D;
			this.EGrd.ClearOnNew = true;
			this.EGrd.Color_CurrentCell = System.Drawing.Color.Empty;
			this.EGrd.Color_HoverCell = System.Drawing.Color.Empty;
			this.EGrd.CurrencyField = "GridCurrencyGuide";
			this.EGrd.CustomShowSource = "";
			this.EGrd.EndEditByArrows = true;
			this.EGrd.Header.Height = 20;
			this.EGrd.IsNeeded = true;
			this.EGrd.Location = new System.Drawing.Point(10, 140);
			this.EGrd.MainField = "Credit";
			this.EGrd.MinRowsCount = 100;
			this.EGrd.Name = "EGrid";
			this.EGrd.NeedToSetChange = true;
			this.EGrd.ProcessEnter = false;
			this.EGrd.ProcessTab = false;
			this.EGrd.RecordGuideField = "";
			this.EGrd.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.WholeRowOneCell;
			this.EGrd.SaveinTable = "SBRecDetail107";
			this.EGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
			this.EGrd.ShowControlsInAllCells = false;
			this.EGrd.ShowNumbers = true;
			this.EGrd.ShowUnifyWidthMenu = true;
			this.EGrd.Size = new System.Drawing.Size(743, 269);
			this.EGrd.TabIndex = 0;
			this.EGrd.UniqueRowKey = false;
			this.EGrd.UseProgramStyle = true;
			this.EGrd.WindowKey = "";
			this.EGrd.Word = "Word";
			this.EGrd.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.EGrd_ValueChanged);
			this.EGrd.RowWillBeSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.EGrd_RowWillBeSaved);
			this.EGrd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.EGrd_KeyDown);
			// 
			// LpDs
			// 
			this.LpDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.LpDs.Id = "x60A5E54E";
			this.LpDs.Location = new System.Drawing.Point(12, 417);
			this.LpDs.Name = "LpDs";
			this.LpDs.Size = new System.Drawing.Size(125, 16);
			this.LpDs.TabIndex = 56;
			this.LpDs.Text = "ط¨ط¯ظ‡ع©ط§ط±";
			this.LpDs.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LpDs.Word = "ط¨ط¯ظ‡ع©ط§ط±";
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
			this.NmbDebit.DefaultValue = 0;
			this.NmbDebit.ExtraKeysCondition = null;
			this.NmbDebit.FormatCostom = "######################";
			this.NmbDebit.FormatType = Dalratra.IFormatetype.Ammount;
			this.NmbDebit.Id = "x51F3E8ED";
			this.NmbDebit.IsNeeded = false;
			this.NmbDebit.IsUnique = false;
			this.NmbDebit.LabelAreaWidthTemplate = "";
			this.NmbDebit.LabelTip = "";
			this.NmbDebit.Location = new System.Drawing.Point(10, 437);
			this.NmbDebit.MaxLength = 256;
			this.NmbDebit.Name = "NumDebit";
			this.NmbDebit.ReadOnly = true;
			this.NmbDebit.RelatedLabel = this.LpDs;
			this.NmbDebit.ReserveWord = "ط¨ط¯ظ‡ع©ط§ط±";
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
			this.LpEx.Id = "x61EC54DF";
			this.LpEx.Location = new System.Drawing.Point(12, 461);
			this.LpEx.Name = "LpEx";
			this.LpEx.Size = new System.Drawing.Size(125, 16);
			this.LpEx.TabIndex = 54;
			this.LpEx.Text = "ط±ط§ظ‡ظ†ظ…ط§";
			this.LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.LpEx.Word = "ط±ط§ظ‡ظ†ظ…ط§";
			// 
			// NmbDifference
			// 
			this.NmbDifference.ActivateAltAction = false;
			this.NmbDifference.AllowNegative = true;
			this.NmbDifference.AllowPart = true;
			this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.NmbDifference.AutoNumber = false;
			this.NmbDifference.CharsList = "";
			this.NmbDifference.ClearOnNew = true;
			this.NmbDifference.DefaultValue = 0;
			this.NmbDifference.ExtraKeysCondition = null;
			this.NmbDifference.FormatCostom = "######################";
			this.NmbDifference.FormatType = Dalratra.IFormatetype.Ammount;
			this.NmbDifference.Id = "x6800B3A0";
			this.NmbDifference.IsNeeded = false;
			this.NmbDifference.IsUnique = false;
			this.NmbDifference.LabelAreaWidthTemplate = "";
			this.NmbDifference.LabelTip = "";
			this.NmbDifference.Location = new System.Drawing.Point(10, 481);
			this.NmbDifference.MaxLength = 256;
			this.NmbDifference.Name = "NumDifference";
			this.NmbDifference.ReadOnly = true;
			this.NmbDifference.RelatedLabel = this.LpEx;
			this.NmbDifference.ReserveWord = "ط±ط§ظ‡ظ†ظ…ط§";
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
			// obdavoLabel2
			// 
			this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.obdavoLabel2.Id = "x630A5CE7";
			this.obdavoLabel2.Location = new System.Drawing.Point(149, 417);
			this.obdavoLabel2.Name = "obdavoLabel2";
			this.obdavoLabel2.Size = new System.Drawing.Size(125, 16);
			this.obdavoLabel2.TabIndex = 58;
			this.obdavoLabel2.Text = "ط¨ط³طھط§ظ†ظƒط§ط±";
			this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel2.Word = "ط¨ط³طھط§ظ†ظƒط§ط±";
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
			this.NmbCredit.DefaultValue = 0;
			this.NmbCredit.ExtraKeysCondition = null;
			this.NmbCredit.FormatCostom = "######################";
			this.NmbCredit.FormatType = Dalratra.IFormatetype.Ammount;
			this.NmbCredit.Id = "x61305877";
			this.NmbCredit.IsNeeded = false;
			this.NmbCredit.IsUnique = false;
			this.NmbCredit.LabelAreaWidthTemplate = "";
			this.NmbCredit.LabelTip = "";
			this.NmbCredit.Location = new System.Drawing.Point(147, 437);
			this.NmbCredit.MaxLength = 256;
			this.NmbCredit.Name = "NumCredit";
			this.NmbCredit.ReadOnly = true;
			this.NmbCredit.RelatedLabel = this.obdavoLabel2;
			this.NmbCredit.ReserveWord = "ط¨ط³طھط§ظ†ظƒط§ط±";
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
			// obdavoLabel1
			// 
			this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.obdavoLabel1.Id = "xB1EF7CC";
			this.obdavoLabel1.Location = new System.Drawing.Point(149, 462);
			this.obdavoLabel1.Name = "obdavoLabel1";
			this.obdavoLabel1.Size = new System.Drawing.Size(125, 16);
			this.obdavoLabel1.TabIndex = 62;
			this.obdavoLabel1.Text = "ط§ط®طھظ„ط§ظپ ظ†ط±ط®";
			this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel1.Word = "ط§ط®طھظ„ط§ظپ ظ†ط±ط®";
			// 
			// DiffRate
			// 
			this.DiffRate.ActivateAltAction = false;
			this.DiffRate.AllowNegative = true;
			this.DiffRate.AllowPart = true;
			this.DiffRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.DiffRate.AutoNumber = false;
			this.DiffRate.CharsList = "";
			this.DiffRate.ClearOnNew = true;
			this.DiffRate.DefaultValue = 0;
			this.DiffRate.ExtraKeysCondition = null;
			this.DiffRate.FormatCostom = "######################";
			this.DiffRate.FormatType = Dalratra.IFormatetype.Ammount;
			this.DiffRate.Id = "x64216B1F";
			this.DiffRate.IsNeeded = false;
			this.DiffRate.IsUnique = false;
			this.DiffRate.LabelAreaWidthTemplate = "";
			this.DiffRate.LabelTip = "";
			this.DiffRate.Location = new System.Drawing.Point(147, 482);
			this.DiffRate.MaxLength = 256;
			this.DiffRate.Name = "NumDifferenceRate";
			this.DiffRate.ReadOnly = true;
			this.DiffRate.RelatedLabel = this.obdavoLabel1;
			this.DiffRate.ReserveWord = "ط±ط§ظ‡ظ†ظ…ط§";
			this.DiffRate.SaveInField = "";
			this.DiffRate.Size = new System.Drawing.Size(129, 21);
			this.DiffRate.TabIndex = 61;
			this.DiffRate.TabStop = false;
			this.DiffRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.DiffRate.TextEditorWidth = 123;
			this.DiffRate.UseGroupStartNumber = false;
			this.DiffRate.Value = 0D;
			this.DiffRate.ValueEquation = "";
			this.DiffRate.Word = "";
			// 
			// SrhBranch
			// 
			this.SrhBranch.ClearOnNew = true;
			this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhBranch.DefaultValue = "";
			this.SrhBranch.Id = "xD421B833";
			this.SrhBranch.IsNeeded = false;
			this.SrhBranch.IsUnique = false;
			this.SrhBranch.LabelAreaWidthTemplate = "_____________";
			this.SrhBranch.LabelText = "ط´ط¹ط¨ظ‡";
			this.SrhBranch.LabelTip = "";
			this.SrhBranch.Location = new System.Drawing.Point(475, 86);
			this.SrhBranch.MaxLength = 256;
			this.SrhBranch.Name = "SrhBranch";
			this.SrhBranch.RelatedLabel = null;
			this.SrhBranch.SaveInField = "Branch";
			this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
			this.SrhBranch.SearchCondition = "";
			this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhBranch.Size = new System.Drawing.Size(244, 21);
			this.SrhBranch.TabIndex = 64;
			this.SrhBranch.Text = "0";
			this.SrhBranch.TextEditorWidth = 175;
			this.SrhBranch.Value = "";
			this.SrhBranch.ValueEquation = "";
			this.SrhBranch.Word = "ط´ط¹ط¨ظ‡";
			// 
			// SrhProject
			// 
			this.SrhProject.ClearOnNew = true;
			this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhProject.DefaultValue = "";
			this.SrhProject.Id = "x54B2BDF1";
			this.SrhProject.IsNeeded = false;
			this.SrhProject.IsUnique = false;
			this.SrhProject.LabelAreaWidthTemplate = "_____________";
			this.SrhProject.LabelText = "ظ¾ط±ظˆرکظ‡";
			this.SrhProject.LabelTip = "";
			this.SrhProject.Location = new System.Drawing.Point(475, 59);
			this.SrhProject.MaxLength = 256;
			this.SrhProject.Name = "SrhProject";
			this.SrhProject.RelatedLabel = null;
			this.SrhProject.SaveInField = "ProjectGuide";
			this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
			this.SrhProject.SearchCondition = "";
			this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhProject.Size = new System.Drawing.Size(244, 21);
			this.SrhProject.TabIndex = 63;
			this.SrhProject.Text = "0";
			this.SrhProject.TextEditorWidth = 175;
			this.SrhProject.Value = "";
			this.SrhProject.ValueEquation = "";
			this.SrhProject.Word = "ظ¾ط±ظˆرکظ‡";
			// 
			// BtRelateBill
			// 
			this.BtRelateBill.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right))));
			this.BtRelateBill.Id = "xD75DEDC";
			this.BtRelateBill.Location = new System.Drawing.Point(285, 414);
			this.BtRelateBill.Name = "BtRelatedToBill";
			this.BtRelateBill.SaveInField = "RelatedToORDGuide";
			this.BtRelateBill.SearshAutoType = Dalratra.Classes.ICardType.None;
			this.BtRelateBill.Size = new System.Drawing.Size(213, 23);
			this.BtRelateBill.TabIndex = 65;
			this.BtRelateBill.Text = "ط§ظ†طھط®ط§ط¨ ظپط§ع©طھظˆط± مŒط§ط³ظ†ط§ط¯ ظ…ط±طھط¨ط·";
			this.BtRelateBill.Value = "";
			// 
			// xtrDataText3
			// 
			this.xtrDataText3.ActivateAltAction = false;
			this.xtrDataText3.CharsList = "";
			this.xtrDataText3.ClearOnNew = true;
			this.xtrDataText3.Id = "x972B1245";
			this.xtrDataText3.IsNeeded = false;
			this.xtrDataText3.IsUnique = false;
			this.xtrDataText3.LabelAreaWidthTemplate = "_____________";
			this.xtrDataText3.LabelText = "ظ¾ط²";
			this.xtrDataText3.LabelTip = "";
			this.xtrDataText3.Location = new System.Drawing.Point(386, 112);
			this.xtrDataText3.MaxLength = 256;
			this.xtrDataText3.Name = "TxRecord1";
			this.xtrDataText3.RelatedLabel = null;
			this.xtrDataText3.ReserveWord = "";
			this.xtrDataText3.SaveInField = "Record1";
			this.xtrDataText3.Size = new System.Drawing.Size(367, 21);
			this.xtrDataText3.TabIndex = 67;
			this.xtrDataText3.TextEditorWidth = 294;
			this.xtrDataText3.ValueEquation = "";
			this.xtrDataText3.Word = "ظ¾ط²";
			// 
			// TxNote2
			// 
			this.TxNote2.ActivateAltAction = false;
			this.TxNote2.CharsList = "";
			this.TxNote2.ClearOnNew = true;
			this.TxNote2.Id = "x4B5669F7";
			this.TxNote2.IsNeeded = false;
			this.TxNote2.IsUnique = false;
			this.TxNote2.LabelAreaWidthTemplate = "_____________";
			this.TxNote2.LabelText = "ظ…ظˆط¶ظˆط¹";
			this.TxNote2.LabelTip = "";
			this.TxNote2.Location = new System.Drawing.Point(9, 112);
			this.TxNote2.MaxLength = 256;
			this.TxNote2.Name = "TxDescription";
			this.TxNote2.RelatedLabel = null;
			this.TxNote2.ReserveWord = "";
			this.TxNote2.SaveInField = "Note2";
			this.TxNote2.Size = new System.Drawing.Size(367, 21);
			this.TxNote2.TabIndex = 66;
			this.TxNote2.TextEditorWidth = 294;
			this.TxNote2.ValueEquation = "";
			this.TxNote2.Word = "ظ…ظˆط¶ظˆط¹";
			// 
			// SrhCategory01
			// 
			this.SrhCategory01.ClearOnNew = true;
			this.SrhCategory01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCategory01.DefaultValue = "";
			this.SrhCategory01.Id = "xC4AB6DE";
			this.SrhCategory01.IsNeeded = false;
			this.SrhCategory01.IsUnique = false;
			this.SrhCategory01.LabelAreaWidthTemplate = "_____________";
			this.SrhCategory01.LabelText = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 1";
			this.SrhCategory01.LabelTip = "";
			this.SrhCategory01.Location = new System.Drawing.Point(9, 140);
			this.SrhCategory01.MaxLength = 256;
			this.SrhCategory01.Name = "cp";
			this.SrhCategory01.RelatedLabel = null;
			this.SrhCategory01.SaveInField = "Category";
			this.SrhCategory01.SearchAutoType = Dalratra.Classes.ICardType.Category;
			this.SrhCategory01.SearchCondition = "";
			this.SrhCategory01.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCategory01.Size = new System.Drawing.Size(244, 21);
			this.SrhCategory01.TabIndex = 5;
			this.SrhCategory01.Text = "0";
			this.SrhCategory01.TextEditorWidth = 175;
			this.SrhCategory01.Value = "";
			this.SrhCategory01.ValueEquation = "";
			this.SrhCategory01.Visible = false;
			this.SrhCategory01.Word = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 1";
			// 
			// SrhCategory05
			// 
			this.SrhCategory05.ClearOnNew = true;
			this.SrhCategory05.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCategory05.DefaultValue = "";
			this.SrhCategory05.Id = "x4673DD63";
			this.SrhCategory05.IsNeeded = false;
			this.SrhCategory05.IsUnique = false;
			this.SrhCategory05.LabelAreaWidthTemplate = "_____________";
			this.SrhCategory05.LabelText = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 5";
			this.SrhCategory05.LabelTip = "";
			this.SrhCategory05.Location = new System.Drawing.Point(9, 202);
			this.SrhCategory05.MaxLength = 256;
			this.SrhCategory05.Name = "Cat05";
			this.SrhCategory05.RelatedLabel = null;
			this.SrhCategory05.SaveInField = "Category05";
			this.SrhCategory05.SearchAutoType = Dalratra.Classes.ICardType.Category;
			this.SrhCategory05.SearchCondition = "";
			this.SrhCategory05.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCategory05.Size = new System.Drawing.Size(244, 21);
			this.SrhCategory05.TabIndex = 68;
			this.SrhCategory05.Text = "0";
			this.SrhCategory05.TextEditorWidth = 175;
			this.SrhCategory05.Value = "";
			this.SrhCategory05.ValueEquation = "";
			this.SrhCategory05.Visible = false;
			this.SrhCategory05.Word = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 5";
			// 
			// SrhCategory04
			// 
			this.SrhCategory04.ClearOnNew = true;
			this.SrhCategory04.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCategory04.DefaultValue = "";
			this.SrhCategory04.Id = "x413E97D0";
			this.SrhCategory04.IsNeeded = false;
			this.SrhCategory04.IsUnique = false;
			this.SrhCategory04.LabelAreaWidthTemplate = "_____________";
			this.SrhCategory04.LabelText = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 4";
			this.SrhCategory04.LabelTip = "";
			this.SrhCategory04.Location = new System.Drawing.Point(320, 171);
			this.SrhCategory04.MaxLength = 256;
			this.SrhCategory04.Name = "Cat04";
			this.SrhCategory04.RelatedLabel = null;
			this.SrhCategory04.SaveInField = "Category04";
			this.SrhCategory04.SearchAutoType = Dalratra.Classes.ICardType.Category;
			this.SrhCategory04.SearchCondition = "";
			this.SrhCategory04.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCategory04.Size = new System.Drawing.Size(244, 21);
			this.SrhCategory04.TabIndex = 69;
			this.SrhCategory04.Text = "0";
			this.SrhCategory04.TextEditorWidth = 175;
			this.SrhCategory04.Value = "";
			this.SrhCategory04.ValueEquation = "";
			this.SrhCategory04.Visible = false;
			this.SrhCategory04.Word = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 4";
			// 
			// SrhCategory02
			// 
			this.SrhCategory02.ClearOnNew = true;
			this.SrhCategory02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCategory02.DefaultValue = "";
			this.SrhCategory02.Id = "x40DB29AF";
			this.SrhCategory02.IsNeeded = false;
			this.SrhCategory02.IsUnique = false;
			this.SrhCategory02.LabelAreaWidthTemplate = "_____________";
			this.SrhCategory02.LabelText = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 2";
			this.SrhCategory02.LabelTip = "";
			this.SrhCategory02.Location = new System.Drawing.Point(320, 140);
			this.SrhCategory02.MaxLength = 256;
			this.SrhCategory02.Name = "Cat02";
			this.SrhCategory02.RelatedLabel = null;
			this.SrhCategory02.SaveInField = "Category02";
			this.SrhCategory02.SearchAutoType = Dalratra.Classes.ICardType.Category;
			this.SrhCategory02.SearchCondition = "";
			this.SrhCategory02.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCategory02.Size = new System.Drawing.Size(244, 21);
			this.SrhCategory02.TabIndex = 70;
			this.SrhCategory02.Text = "0";
			this.SrhCategory02.TextEditorWidth = 175;
			this.SrhCategory02.Value = "";
			this.SrhCategory02.ValueEquation = "";
			this.SrhCategory02.Visible = false;
			this.SrhCategory02.Word = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 2";
			// 
			// SrhCategory03
			// 
			this.SrhCategory03.ClearOnNew = true;
			this.SrhCategory03.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhCategory03.DefaultValue = "";
			this.SrhCategory03.Id = "x418A4668";
			this.SrhCategory03.IsNeeded = false;
			this.SrhCategory03.IsUnique = false;
			this.SrhCategory03.LabelAreaWidthTemplate = "_____________";
			this.SrhCategory03.LabelText = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 3";
			this.SrhCategory03.LabelTip = "";
			this.SrhCategory03.Location = new System.Drawing.Point(9, 171);
			this.SrhCategory03.MaxLength = 256;
			this.SrhCategory03.Name = "Cat03";
			this.SrhCategory03.RelatedLabel = null;
			this.SrhCategory03.SaveInField = "Category03";
			this.SrhCategory03.SearchAutoType = Dalratra.Classes.ICardType.Category;
			this.SrhCategory03.SearchCondition = "";
			this.SrhCategory03.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhCategory03.Size = new System.Drawing.Size(244, 21);
			this.SrhCategory03.TabIndex = 71;
			this.SrhCategory03.Text = "0";
			this.SrhCategory03.TextEditorWidth = 175;
			this.SrhCategory03.Value = "";
			this.SrhCategory03.ValueEquation = "";
			this.SrhCategory03.Visible = false;
			this.SrhCategory03.Word = "ط¯ط³طھظ‡ ط¨ظ†ط¯ظٹ 3";
			// 
			// EntryBond
			// 
			this.AllowPrinting = true;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CardCurrency = this.SrhCurrency;
			this.CardDateControl = this.EdDoneIN;
			this.CardRate = this.NmbRate;
			this.ClientSize = new System.Drawing.Size(760, 511);
			this.Controls.Add(this.EDTime);
			this.Controls.Add(this.SrhCategory03);
			this.Controls.Add(this.SrhCategory02);
			this.Controls.Add(this.SrhCategory04);
			this.Controls.Add(this.SrhCategory05);
			this.Controls.Add(this.SrhCategory01);
			this.Controls.Add(this.xtrDataText3);
			this.Controls.Add(this.TxNote2);
			this.Controls.Add(this.BtRelateBill);
			this.Controls.Add(this.SrhBranch);
			this.Controls.Add(this.SrhProject);
			this.Controls.Add(this.obdavoLabel1);
			this.Controls.Add(this.DiffRate);
			this.Controls.Add(this.obdavoLabel2);
			this.Controls.Add(this.NmbCredit);
			this.Controls.Add(this.LpDs);
			this.Controls.Add(this.NmbDebit);
			this.Controls.Add(this.LpEx);
			this.Controls.Add(this.NmbDifference);
			this.Controls.Add(this.EGrd);
			this.Controls.Add(this.xtrToggleButton1);
			this.Controls.Add(this.BtEntry);
			this.Controls.Add(this.BtBrowse);
			this.Controls.Add(this.enterImageData1);
			this.Controls.Add(this.xtrDataText1);
			this.Controls.Add(this.InDate);
			this.Controls.Add(this.SrhCostCenter);
			this.Controls.Add(this.SrhCurrency);
			this.Controls.Add(this.NmbRate);
			this.Controls.Add(this.NmbBondNumber);
			this.Controls.Add(this.securityComboBox1);
			this.Controls.Add(this.EdDoneIN);
			this.DataDateControl = this.InDate;
			this.Name = "EntryBond";
			this.PostedField = "bPosted";
			this.SaveInTable = "BAccount102";
			this.Text = "EntryBond";
			this.AfterRecordLoad += new System.EventHandler(this.EntryBond_AfterRecordLoad);
			this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.EntryBond_BeforeDataDelete);
			this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.EntryBond_BeforeDataSave);
			this.DataUpdateSuccessfully += new System.EventHandler(this.EntryBond_DataUpdateSuccessfully);
			this.DataInsertedSuccessfully += new System.EventHandler(this.EntryBond_DataInsertedSuccessfully);
			this.DataRecordLoaded += new System.EventHandler(this.EntryBond_DataRecordLoaded);
			this.DataRecordNew += new System.EventHandler(this.EntryBond_DataRecordNew);
			this.ValueChanged += new System.EventHandler(this.EntryBond_ValueChanged);
			this.FormLoaded += new System.EventHandler(this.EntryBond_FormLoaded);
			this.FormWillBeLoad += new System.EventHandler(this.EntryBond_FormWillBeLoad);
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
			this.Controls.SetChildIndex(this.SrhCostCenter, 0);
			this.Controls.SetChildIndex(this.InDate, 0);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.enterImageData1, 0);
			this.Controls.SetChildIndex(this.BtBrowse, 0);
			this.Controls.SetChildIndex(this.BtEntry, 0);
			this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
			this.Controls.SetChildIndex(this.EGrd, 0);
			this.Controls.SetChildIndex(this.NmbDifference, 0);
			this.Controls.SetChildIndex(this.LpEx, 0);
			this.Controls.SetChildIndex(this.NmbDebit, 0);
			this.Controls.SetChildIndex(this.LpDs, 0);
			this.Controls.SetChildIndex(this.NmbCredit, 0);
			this.Controls.SetChildIndex(this.obdavoLabel2, 0);
			this.Controls.SetChildIndex(this.DiffRate, 0);
			this.Controls.SetChildIndex(this.obdavoLabel1, 0);
			this.Controls.SetChildIndex(this.SrhProject, 0);
			this.Controls.SetChildIndex(this.SrhBranch, 0);
			this.Controls.SetChildIndex(this.BtRelateBill, 0);
			this.Controls.SetChildIndex(this.TxNote2, 0);
			this.Controls.SetChildIndex(this.xtrDataText3, 0);
			this.Controls.SetChildIndex(this.SrhCategory01, 0);
			this.Controls.SetChildIndex(this.SrhCategory05, 0);
			this.Controls.SetChildIndex(this.SrhCategory04, 0);
			this.Controls.SetChildIndex(this.SrhCategory02, 0);
			this.Controls.SetChildIndex(this.SrhCategory03, 0);
			this.Controls.SetChildIndex(this.EDTime, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.EGrd)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
		private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
		public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEntry;
		private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
		private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
		public Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGrd;
		private Dalratra.Controls.Ribbon.ObdavoLabel LpDs;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDebit;
		private Dalratra.Controls.Ribbon.ObdavoLabel LpEx;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDifference;
		private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
		private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbCredit;
		private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber DiffRate;
		private Dalratra.Controls.EnterDataXtra.XtrDataButton BtRelateBill;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxNote2;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory01;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory05;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory04;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory02;
		public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory03;
		private Dalratra.Controls.EnterDataXtra.XtrDataTime EDTime;
		private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
	}
}
