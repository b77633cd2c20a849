/*
 * Data-entry form for project records, built on FormDataEntryXtra. InitializeComponent creates and
 * binds the fields, and the constructor then applies per-user and per-setting options. When
 * SrhMainCost changes or a new record starts, TxCode is regenerated through
 * DatabaseValues.NewCode, unless InShowData is set.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.DataEntry.Accounting.AccountingRelatedClasses;

namespace Dalratra.Forms {
	public class Projects :InheritsXtra.FormDataEntryXtra {
		private System.ComponentModel.IContainer components = null;
		private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
		private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData3;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxCode;
		private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
		private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
		private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
		private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccounts;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes2;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes3;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
		private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtBalances;

		public Projects() {
            InitializeComponent();
			BtnPrint.DefaultSmallImage = Classes.ProgramResource.BTPrint1;
			// Only the ViewSource assignment depends on the lock flag; the balances helper below
			// is created in every case.
			if (DatabaseProperties.CurrentUser.LockProjects)
				ViewSource = "Project View With Lock";
				 BalancesButtonClass b = new BalancesButtonClass(this, BtBalances, "Project");
			// This runs after InitializeComponent, so the setting replaces the designer's IsUnique
			// = true.
			TxName.IsUnique = DatabaseProperties.GeneralProperties.GetBoolean("UniqueProjectName");
		}
		void ChangeCode() {
			if (!InShowData) {
				// An empty main entry clears the code instead of generating one. Otherwise NewCode
				// receives the Projects card type, the main value and 1.
				if (SrhMainCost.Value.Length > 0)
					TxCode.Text = DatabaseValues.NewCode(ICardType.Projects, SrhMainCost.Value, 1);
				else TxCode.Text = "";
			}
		}

		private void SrhMainCost_ValueChanged(object sender, EventArgs e) {
		 	ChangeCode();
		}

		private void Projects_DataRecordNew(object sender, EventArgs e) {
		 	ChangeCode();
		}

		protected override void Dispose(bool disposing) {
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Besides laying out the controls, this wires SrhMainCost.ValueChanged and DataRecordNew
		/// to the handlers that call ChangeCode.
		/// </summary>
		private void InitializeComponent() {
			SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
			enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
			securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
			SrhAccounts = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			TxNotes2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			TxNotes3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
			BtBalances = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			((ISupportInitialize)Errp).BeginInit();
			((ISupportInitialize)enterImageData1).BeginInit();
			SuspendLayout();
			// 
			// BtnClose
			// 
			BtnClose.Location = new System.Drawing.Point(492, 383);
			BtnClose.TabIndex = 16;
			// 
			// BtnDelete
			// 
			BtnDelete.Location = new System.Drawing.Point(398, 383);
			BtnDelete.TabIndex = 15;
			// 
			// BtnUpdate
			// 
			BtnUpdate.Location = new System.Drawing.Point(304, 383);
			BtnUpdate.TabIndex = 14;
			// 
			// BtnNew
			// 
			BtnNew.Location = new System.Drawing.Point(210, 383);
			BtnNew.TabIndex = 13;
			// 
			// BtnInsert
			// 
			BtnInsert.Location = new System.Drawing.Point(116, 383);
			BtnInsert.TabIndex = 12;
			// 
			// BtnPrint
			// 
			BtnPrint.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtnPrint.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
			BtnPrint.Location = new System.Drawing.Point(427, 267);
			BtnPrint.Size = new System.Drawing.Size(155, 50);
			BtnPrint.TabIndex = 18;
			BtnPrint.TextImageRelation = TextImageRelation.ImageAboveText;
			// 
			// SrhMainCost
			// 
			SrhMainCost.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			SrhMainCost.ClearOnNew = false;
			SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
			SrhMainCost.DefaultValue = "";
			SrhMainCost.Id = StringTable.Get(99070);
			SrhMainCost.IsNeeded = false;
			SrhMainCost.IsUnique = false;
			SrhMainCost.LabelAreaWidthTemplate = StringTable.Get(88810);
			SrhMainCost.LabelText = StringTable.Get(99146);
			SrhMainCost.LabelTip = "";
			SrhMainCost.Location = new System.Drawing.Point(10, 125);
			SrhMainCost.MaxLength = 256;
			SrhMainCost.Name = StringTable.Get(99174);
			SrhMainCost.RelatedLabel = null;
			SrhMainCost.SaveInField = StringTable.Get(99200);
			SrhMainCost.SearchAutoType = ICardType.ProjectsAllWithMain;
			SrhMainCost.SearchCondition = "";
			SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
			SrhMainCost.Size = new System.Drawing.Size(314, 21);
			SrhMainCost.TabIndex = 4;
			SrhMainCost.Text = StringTable.Get(3296);
			SrhMainCost.TextEditorWidth = 197;
			SrhMainCost.Value = "";
			SrhMainCost.ValueEquation = "";
			SrhMainCost.Word = StringTable.Get(99146);
			SrhMainCost.ValueChanged += new EventHandler(SrhMainCost_ValueChanged);
			// 
			// enterTextData3
			// 
			enterTextData3.ActivateAltAction = false;
			enterTextData3.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			enterTextData3.CharsList = "";
			enterTextData3.ClearOnNew = true;
			enterTextData3.Id = StringTable.Get(99226);
			enterTextData3.IsNeeded = false;
			enterTextData3.IsUnique = false;
			enterTextData3.LabelAreaWidthTemplate = StringTable.Get(88810);
			enterTextData3.LabelText = StringTable.Get(99302);
			enterTextData3.LabelTip = "";
			enterTextData3.Location = new System.Drawing.Point(10, 183);
			enterTextData3.MaxLength = 256;
			enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
			enterTextData3.Multiline = true;
			enterTextData3.Name = StringTable.Get(99316);
			enterTextData3.RelatedLabel = null;
			enterTextData3.ReserveWord = "";
			enterTextData3.SaveInField = StringTable.Get(99302);
			enterTextData3.Size = new System.Drawing.Size(411, 47);
			enterTextData3.TabIndex = 6;
			enterTextData3.TextEditorWidth = 294;
			enterTextData3.ValueEquation = "";
			enterTextData3.Word = StringTable.Get(99302);
			// 
			// TxName
			// 
			TxName.ActivateAltAction = false;
			TxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			TxName.CharsList = "";
			TxName.ClearOnNew = true;
			TxName.Id = StringTable.Get(99348);
			TxName.IsNeeded = true;
			TxName.IsUnique = true;
			TxName.LabelAreaWidthTemplate = StringTable.Get(88810);
			TxName.LabelText = StringTable.Get(27508);
			TxName.LabelTip = "";
			TxName.Location = new System.Drawing.Point(10, 67);
			TxName.MaxLength = 256;
			TxName.MinimumSize = new System.Drawing.Size(100, 21);
			TxName.Name = StringTable.Get(99424);
			TxName.RelatedLabel = null;
			TxName.ReserveWord = "";
			TxName.SaveInField = StringTable.Get(99440);
			TxName.Size = new System.Drawing.Size(358, 21);
			TxName.TabIndex = 2;
			TxName.TextEditorWidth = 241;
			TxName.ValueEquation = "";
			TxName.Word = StringTable.Get(27508);
			// 
			// TxCode
			// 
			TxCode.ActivateAltAction = false;
			TxCode.CharsList = "";
			TxCode.ClearOnNew = true;
			TxCode.Id = StringTable.Get(99466);
			TxCode.IsNeeded = true;
			TxCode.IsUnique = true;
			TxCode.LabelAreaWidthTemplate = StringTable.Get(88810);
			TxCode.LabelText = StringTable.Get(93380);
			TxCode.LabelTip = "";
			TxCode.Location = new System.Drawing.Point(10, 38);
			TxCode.MaxLength = 256;
			TxCode.MinimumSize = new System.Drawing.Size(100, 21);
			TxCode.Name = StringTable.Get(99542);
			TxCode.RelatedLabel = null;
			TxCode.ReserveWord = "";
			TxCode.SaveInField = StringTable.Get(99558);
			TxCode.Size = new System.Drawing.Size(267, 21);
			TxCode.TabIndex = 1;
			TxCode.TextEditorWidth = 150;
			TxCode.ValueEquation = "";
			TxCode.Word = StringTable.Get(93380);
			// 
			// BtBrowse
			// 
			BtBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
			BtBrowse.Id = StringTable.Get(99578);
			BtBrowse.Location = new System.Drawing.Point(427, 237);
			BtBrowse.MyCommand = "";
			BtBrowse.Name = StringTable.Get(99654);
			BtBrowse.SecurityKey = null;
			BtBrowse.Size = new System.Drawing.Size(155, 23);
			BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
			BtBrowse.TabIndex = 17;
			BtBrowse.Text = StringTable.Get(99674);
			BtBrowse.Word = StringTable.Get(99674);
			// 
			// enterImageData1
			// 
			enterImageData1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			enterImageData1.BackColor = System.Drawing.Color.Transparent;
			enterImageData1.BorderStyle = BorderStyle.FixedSingle;
			enterImageData1.BrowseButton = BtBrowse;
			enterImageData1.FileType = 0;
			enterImageData1.ImageLocation = StringTable.Get(99706);
			enterImageData1.IsNeeded = false;
			enterImageData1.Location = new System.Drawing.Point(427, 53);
			enterImageData1.MyFunction = "";
			enterImageData1.Name = StringTable.Get(99712);
			enterImageData1.RelatedValue = null;
			enterImageData1.SaveInField = StringTable.Get(99746);
			enterImageData1.Size = new System.Drawing.Size(155, 177);
			enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
			enterImageData1.TabIndex = 29;
			enterImageData1.TabStop = false;
			enterImageData1.Word = StringTable.Get(99674);
			// 
			// securityComboBox1
			// 
			securityComboBox1.DrawMode = DrawMode.Normal;
			securityComboBox1.DroppedDown = false;
			securityComboBox1.Editable = false;
			securityComboBox1.FormatInfo = null;
			securityComboBox1.FormatString = "";
			securityComboBox1.FormattingEnabled = false;
			securityComboBox1.Id = StringTable.Get(99768);
			securityComboBox1.ItemHeight = 23;
			securityComboBox1.LabelAreaWidthTemplate = StringTable.Get(88810);
			securityComboBox1.LabelText = StringTable.Get(99844);
			securityComboBox1.Location = new System.Drawing.Point(10, 9);
			securityComboBox1.Name = StringTable.Get(99864);
			securityComboBox1.Size = new System.Drawing.Size(267, 21);
			securityComboBox1.Sorted = false;
			securityComboBox1.TabIndex = 0;
			securityComboBox1.TabStop = false;
			securityComboBox1.TextEditorWidth = 137;
			// 
			// SrhAccounts
			// 
			SrhAccounts.ClearOnNew = true;
			SrhAccounts.CostomFilter = CustomSecurityFilter.NeedToSet;
			SrhAccounts.DefaultValue = "";
			SrhAccounts.Id = StringTable.Get(99902);
			SrhAccounts.IsNeeded = false;
			SrhAccounts.IsUnique = false;
			SrhAccounts.LabelAreaWidthTemplate = StringTable.Get(88810);
			SrhAccounts.LabelText = StringTable.Get(99978);
			SrhAccounts.LabelTip = "";
			SrhAccounts.Location = new System.Drawing.Point(10, 154);
			SrhAccounts.MaxLength = 256;
			SrhAccounts.Name = StringTable.Get(100012);
			SrhAccounts.RelatedLabel = null;
			SrhAccounts.SaveInField = StringTable.Get(100038);
			SrhAccounts.SearchAutoType = ICardType.NormalAccounts;
			SrhAccounts.SearchCondition = "";
			SrhAccounts.SearchType = Dalratra.Controls.SearchType.Normal;
			SrhAccounts.Size = new System.Drawing.Size(314, 21);
			SrhAccounts.TabIndex = 5;
			SrhAccounts.Text = StringTable.Get(3296);
			SrhAccounts.TextEditorWidth = 197;
			SrhAccounts.Value = "";
			SrhAccounts.ValueEquation = "";
			SrhAccounts.Word = StringTable.Get(99978);
			// 
			// TxNotes2
			// 
			TxNotes2.ActivateAltAction = false;
			TxNotes2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			TxNotes2.CharsList = "";
			TxNotes2.ClearOnNew = true;
			TxNotes2.Id = StringTable.Get(100070);
			TxNotes2.IsNeeded = false;
			TxNotes2.IsUnique = false;
			TxNotes2.LabelAreaWidthTemplate = StringTable.Get(88810);
			TxNotes2.LabelText = StringTable.Get(92982);
			TxNotes2.LabelTip = "";
			TxNotes2.Location = new System.Drawing.Point(10, 238);
			TxNotes2.MaxLength = 256;
			TxNotes2.MinimumSize = new System.Drawing.Size(100, 21);
			TxNotes2.Name = StringTable.Get(100146);
			TxNotes2.RelatedLabel = null;
			TxNotes2.ReserveWord = "";
			TxNotes2.SaveInField = StringTable.Get(100166);
			TxNotes2.Size = new System.Drawing.Size(411, 21);
			TxNotes2.TabIndex = 7;
			TxNotes2.TextEditorWidth = 294;
			TxNotes2.ValueEquation = "";
			TxNotes2.Word = StringTable.Get(92982);
			// 
			// TxNotes3
			// 
			TxNotes3.ActivateAltAction = false;
			TxNotes3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			TxNotes3.CharsList = "";
			TxNotes3.ClearOnNew = true;
			TxNotes3.Id = StringTable.Get(100196);
			TxNotes3.IsNeeded = false;
			TxNotes3.IsUnique = false;
			TxNotes3.LabelAreaWidthTemplate = StringTable.Get(88810);
			TxNotes3.LabelText = StringTable.Get(93016);
			TxNotes3.LabelTip = "";
			TxNotes3.Location = new System.Drawing.Point(10, 267);
			TxNotes3.MaxLength = 256;
			TxNotes3.MinimumSize = new System.Drawing.Size(100, 21);
			TxNotes3.Name = StringTable.Get(100272);
			TxNotes3.RelatedLabel = null;
			TxNotes3.ReserveWord = "";
			TxNotes3.SaveInField = StringTable.Get(100292);
			TxNotes3.Size = new System.Drawing.Size(411, 21);
			TxNotes3.TabIndex = 8;
			TxNotes3.TextEditorWidth = 294;
			TxNotes3.ValueEquation = "";
			TxNotes3.Word = StringTable.Get(93016);
			// 
			// xtrDataText1
			// 
			xtrDataText1.ActivateAltAction = false;
			xtrDataText1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			xtrDataText1.CharsList = "";
			xtrDataText1.ClearOnNew = true;
			xtrDataText1.Id = StringTable.Get(100322);
			xtrDataText1.IsNeeded = false;
			xtrDataText1.IsUnique = false;
			xtrDataText1.LabelAreaWidthTemplate = StringTable.Get(88810);
			xtrDataText1.LabelText = StringTable.Get(93050);
			xtrDataText1.LabelTip = "";
			xtrDataText1.Location = new System.Drawing.Point(10, 296);
			xtrDataText1.MaxLength = 256;
			xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
			xtrDataText1.Name = StringTable.Get(100398);
			xtrDataText1.RelatedLabel = null;
			xtrDataText1.ReserveWord = "";
			xtrDataText1.SaveInField = StringTable.Get(100426);
			xtrDataText1.Size = new System.Drawing.Size(411, 21);
			xtrDataText1.TabIndex = 9;
			xtrDataText1.TextEditorWidth = 294;
			xtrDataText1.ValueEquation = "";
			xtrDataText1.Word = StringTable.Get(93050);
			// 
			// xtrDataText2
			// 
			xtrDataText2.ActivateAltAction = false;
			xtrDataText2.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			xtrDataText2.CharsList = "";
			xtrDataText2.ClearOnNew = true;
			xtrDataText2.Id = StringTable.Get(100456);
			xtrDataText2.IsNeeded = false;
			xtrDataText2.IsUnique = false;
			xtrDataText2.LabelAreaWidthTemplate = StringTable.Get(88810);
			xtrDataText2.LabelText = StringTable.Get(93084);
			xtrDataText2.LabelTip = "";
			xtrDataText2.Location = new System.Drawing.Point(10, 325);
			xtrDataText2.MaxLength = 256;
			xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
			xtrDataText2.Name = StringTable.Get(100532);
			xtrDataText2.RelatedLabel = null;
			xtrDataText2.ReserveWord = "";
			xtrDataText2.SaveInField = StringTable.Get(100560);
			xtrDataText2.Size = new System.Drawing.Size(411, 21);
			xtrDataText2.TabIndex = 10;
			xtrDataText2.TextEditorWidth = 294;
			xtrDataText2.ValueEquation = "";
			xtrDataText2.Word = StringTable.Get(93084);
			// 
			// xtrDataText3
			// 
			xtrDataText3.ActivateAltAction = false;
			xtrDataText3.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			xtrDataText3.CharsList = "";
			xtrDataText3.ClearOnNew = true;
			xtrDataText3.Id = StringTable.Get(100590);
			xtrDataText3.IsNeeded = false;
			xtrDataText3.IsUnique = false;
			xtrDataText3.LabelAreaWidthTemplate = StringTable.Get(88810);
			xtrDataText3.LabelText = StringTable.Get(93118);
			xtrDataText3.LabelTip = "";
			xtrDataText3.Location = new System.Drawing.Point(10, 354);
			xtrDataText3.MaxLength = 256;
			xtrDataText3.MinimumSize = new System.Drawing.Size(100, 21);
			xtrDataText3.Name = StringTable.Get(100666);
			xtrDataText3.RelatedLabel = null;
			xtrDataText3.ReserveWord = "";
			xtrDataText3.SaveInField = StringTable.Get(100694);
			xtrDataText3.Size = new System.Drawing.Size(411, 21);
			xtrDataText3.TabIndex = 11;
			xtrDataText3.TextEditorWidth = 294;
			xtrDataText3.ValueEquation = "";
			xtrDataText3.Word = StringTable.Get(93118);
			// 
			// xtrDataText4
			// 
			xtrDataText4.ActivateAltAction = false;
			xtrDataText4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			xtrDataText4.CharsList = "";
			xtrDataText4.ClearOnNew = true;
			xtrDataText4.Id = StringTable.Get(100724);
			xtrDataText4.IsNeeded = false;
			xtrDataText4.IsUnique = true;
			xtrDataText4.LabelAreaWidthTemplate = StringTable.Get(88810);
			xtrDataText4.LabelText = StringTable.Get(100800);
			xtrDataText4.LabelTip = "";
			xtrDataText4.Location = new System.Drawing.Point(10, 96);
			xtrDataText4.MaxLength = 256;
			xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
			xtrDataText4.Name = StringTable.Get(100840);
			xtrDataText4.RelatedLabel = null;
			xtrDataText4.ReserveWord = "";
			xtrDataText4.SaveInField = StringTable.Get(100868);
			xtrDataText4.Size = new System.Drawing.Size(358, 21);
			xtrDataText4.TabIndex = 3;
			xtrDataText4.TextEditorWidth = 241;
			xtrDataText4.ValueEquation = "";
			xtrDataText4.Word = StringTable.Get(100800);
			// 
			// enterCheckBoxData2
			// 
			enterCheckBoxData2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			enterCheckBoxData2.CommandKey = "";
			enterCheckBoxData2.DefaultValue = false;
			enterCheckBoxData2.Id = StringTable.Get(100890);
			enterCheckBoxData2.Location = new System.Drawing.Point(304, 38);
			enterCheckBoxData2.Name = StringTable.Get(100966);
			enterCheckBoxData2.SaveInField = StringTable.Get(101006);
			enterCheckBoxData2.Size = new System.Drawing.Size(120, 21);
			enterCheckBoxData2.TabIndex = 51;
			enterCheckBoxData2.Text = StringTable.Get(101028);
			enterCheckBoxData2.Value = 0;
			enterCheckBoxData2.Word = StringTable.Get(101028);
			// 
			// BtBalances
			// 
			BtBalances.Anchor = AnchorStyles.Top | AnchorStyles.Right;
			BtBalances.Id = StringTable.Get(101052);
			BtBalances.Location = new System.Drawing.Point(427, 325);
			BtBalances.MyCommand = FormCommand.None;
			BtBalances.Name = StringTable.Get(101128);
			BtBalances.PauseEvent = false;
			BtBalances.Size = new System.Drawing.Size(155, 50);
			BtBalances.TabIndex = 52;
			BtBalances.Text = StringTable.Get(101152);
			BtBalances.Word = StringTable.Get(101152);
			// 
			// Projects
			// 
			AllowPrinting = true;
			AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			ClientSize = new System.Drawing.Size(588, 413);
			Controls.Add(BtBalances);
			Controls.Add(enterCheckBoxData2);
			Controls.Add(xtrDataText4);
			Controls.Add(xtrDataText3);
			Controls.Add(xtrDataText2);
			Controls.Add(xtrDataText1);
			Controls.Add(SrhAccounts);
			Controls.Add(securityComboBox1);
			Controls.Add(BtBrowse);
			Controls.Add(enterImageData1);
			Controls.Add(SrhMainCost);
			Controls.Add(enterTextData3);
			Controls.Add(TxCode);
			Controls.Add(TxNotes3);
			Controls.Add(TxNotes2);
			Controls.Add(TxName);
			ControlToGetNewText = TxName;
			MainCardControl = SrhMainCost;
			Name = StringTable.Get(904);
			SaveInTable = StringTable.Get(101186);
			Text = StringTable.Get(904);
			Word = StringTable.Get(904);
			DataRecordNew += new EventHandler(Projects_DataRecordNew);
			Controls.SetChildIndex(TxName, 0);
			Controls.SetChildIndex(TxNotes2, 0);
			Controls.SetChildIndex(TxNotes3, 0);
			Controls.SetChildIndex(TxCode, 0);
			Controls.SetChildIndex(enterTextData3, 0);
			Controls.SetChildIndex(SrhMainCost, 0);
			Controls.SetChildIndex(enterImageData1, 0);
			Controls.SetChildIndex(BtBrowse, 0);
			Controls.SetChildIndex(securityComboBox1, 0);
			Controls.SetChildIndex(SrhAccounts, 0);
			Controls.SetChildIndex(xtrDataText1, 0);
			Controls.SetChildIndex(xtrDataText2, 0);
			Controls.SetChildIndex(xtrDataText3, 0);
			Controls.SetChildIndex(BtnClose, 0);
			Controls.SetChildIndex(BtnPrint, 0);
			Controls.SetChildIndex(BtnDelete, 0);
			Controls.SetChildIndex(BtnUpdate, 0);
			Controls.SetChildIndex(BtnNew, 0);
			Controls.SetChildIndex(BtnInsert, 0);
			Controls.SetChildIndex(xtrDataText4, 0);
			Controls.SetChildIndex(enterCheckBoxData2, 0);
			Controls.SetChildIndex(BtBalances, 0);
			((ISupportInitialize)Errp).EndInit();
			((ISupportInitialize)enterImageData1).EndInit();
			ResumeLayout(false);
			PerformLayout();
		}
	}
}
