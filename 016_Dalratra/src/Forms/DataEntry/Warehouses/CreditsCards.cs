/*
 * A data-entry form for card records saved to the "CreditsCards" table, with an editable grid
 * whose rows are saved to "CreditsCardAccounts". Most behaviour comes from the base form and the
 * bound controls, each tied to a field through SaveInField. The two event handlers wired at the
 * end of InitializeComponent add only the grid columns and the cash-method choices.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
	public class CreditsCards : FormDataEntryXtra
	{
		private System.ComponentModel.IContainer components;

		private XtrDataText xtrDataText1;

		private SecurityComboBox securityComboBox1;

		private ObdavoButton BtBrowse;

		private EnterImageData enterImageData1;

		private XtrDataText xtrDataText2;

		private XtrDataNumber xtrDataNumber1;

		private Elegant.Ui.Label label1;

		private XtrSearchData xtrSearchData1;

		private XtrSearchData xtrSearchData2;

		private XtrSearchData xtrSearchData3;

		private XtrSearchData xtrSearchData4;

		private XtrSearchData xtrSearchData5;

		private XtrEnterDataGrid Tv;

		private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;

		private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;

		private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;

		private ObdavoLabel obdavoLabel1;

		private XtrSearchData xtrSearchData6;

		private XtrDataNumber xtrDataNumber2;

		private Elegant.Ui.Label label2;

		private XtrDataText xtrDataText3;

		private XtrDataCombo CmbCashMethod;

		private XtrDataText xtrDataText4;

		private XtrDataText xtrDataText5;

		private XtrDataText xtrDataText6;

		public CreditsCards()
		{
			
			components = null;
			InitializeComponent();
		}

		private void CreditsCards_FormWillBeLoad(object sender, EventArgs e)
		{
			// Adds the grid's three columns; the Material and Quantity columns each name the other
			// in the final argument.
			Tv.AddNumber("Item No_", "#", true, 90, "", "", null, DatabaseProperties.ValuesFormat, 0, "");
			Tv.AddNumber("Material", "CreditID", false, 70, "", "", null, DatabaseProperties.ValuesFormat, 0, "Quantity");
			Tv.AddNumber("Quantity", "#", false, 80, "", "", null, DatabaseProperties.ValuesFormat, 0, "Material");
		}

		private void CreditsCards_FormLoaded(object sender, EventArgs e)
		{
			
			// The combo saves its value member as a number to the Cashmethod field, so the stored
			// value is 1 or 2, or null while "Select" is chosen.
			CmbCashMethod.AddItem(null, "Select");
			CmbCashMethod.AddItem(1, "Internal");
			CmbCashMethod.AddItem(2, "External");
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}



		#region Windows Form Designer generated code

		/// <summary>
		/// xtrDataNumber1 is labelled CreditID but saves to the Material field.
		/// </summary>
		private void InitializeComponent()
		{
			this.xtrDataText1 = new XtrDataText();
			this.securityComboBox1 = new SecurityComboBox();
			this.BtBrowse = new ObdavoButton();
			this.enterImageData1 = new EnterImageData();
			this.xtrDataText2 = new XtrDataText();
			this.xtrDataNumber1 = new XtrDataNumber();
			this.label1 = new Elegant.Ui.Label();
			this.xtrSearchData1 = new XtrSearchData();
			this.xtrSearchData2 = new XtrSearchData();
			this.xtrSearchData3 = new XtrSearchData();
			this.xtrSearchData4 = new XtrSearchData();
			this.xtrSearchData5 = new XtrSearchData();
			this.Tv = new XtrEnterDataGrid();
			this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle();
			this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle();
			this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle();
			this.obdavoLabel1 = new ObdavoLabel();
			this.xtrSearchData6 = new XtrSearchData();
			this.xtrDataNumber2 = new XtrDataNumber();
			this.label2 = new Elegant.Ui.Label();
			this.xtrDataText3 = new XtrDataText();
			this.CmbCashMethod = new XtrDataCombo();
			this.xtrDataText4 = new XtrDataText();
			this.xtrDataText5 = new XtrDataText();
			this.xtrDataText6 = new XtrDataText();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(638, 438);
			this.BtnClose.TabIndex = 9;
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(544, 438);
			this.BtnDelete.TabIndex = 8;
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(450, 438);
			this.BtnUpdate.TabIndex = 7;
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(356, 438);
			this.BtnNew.TabIndex = 6;
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(262, 438);
			this.BtnInsert.TabIndex = 5;
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(638, 408);
			this.BtnPrint.TabIndex = 10;
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.ActivateAltAction = false;
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "Name";
			this.xtrDataText1.IsNeeded = true;
			this.xtrDataText1.IsUnique = true;
			this.xtrDataText1.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataText1.LabelText = "Name";
			this.xtrDataText1.LabelTip = "";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 42);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = "xtrDataText1";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "Name";
			this.xtrDataText1.Size = new System.Drawing.Size(398, 21);
			this.xtrDataText1.TabIndex = 1;
			this.xtrDataText1.TextEditorWidth = 305;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "Name";
			// 
			// securityComboBox1
			// 
			this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.securityComboBox1.DroppedDown = false;
			this.securityComboBox1.Editable = false;
			this.securityComboBox1.FormatInfo = null;
			this.securityComboBox1.FormatString = "";
			this.securityComboBox1.FormattingEnabled = false;
			this.securityComboBox1.Id = "Branch";
			this.securityComboBox1.ItemHeight = 23;
			this.securityComboBox1.LabelAreaWidthTemplate = "Has Been";
			this.securityComboBox1.LabelText = "Branch";
			this.securityComboBox1.Location = new System.Drawing.Point(10, 11);
			this.securityComboBox1.Name = "securityComboBox1";
			this.securityComboBox1.Size = new System.Drawing.Size(186, 21);
			this.securityComboBox1.Sorted = false;
			this.securityComboBox1.TabIndex = 0;
			this.securityComboBox1.TabStop = false;
			this.securityComboBox1.TextEditorWidth = 104;
			// 
			// BtBrowse
			// 
			this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.BtBrowse.CommandType = CommandType.None;
			this.BtBrowse.Id = "Browse";
			this.BtBrowse.Location = new System.Drawing.Point(262, 407);
			this.BtBrowse.MyCommand = "";
			this.BtBrowse.Name = "BtBrowse";
			this.BtBrowse.SecurityKey = null;
			this.BtBrowse.Size = new System.Drawing.Size(223, 23);
			this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
			this.BtBrowse.TabIndex = 3;
			this.BtBrowse.Text = "Browse";
			this.BtBrowse.Word = "Browse";
			// 
			// enterImageData1
			// 
			this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left))));
			this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
			this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.enterImageData1.BrowseButton = this.BtBrowse;
			this.enterImageData1.FileType = 0;
			this.enterImageData1.ImageLocation = "Image";
			this.enterImageData1.IsNeeded = false;
			this.enterImageData1.Location = new System.Drawing.Point(10, 353);
			this.enterImageData1.MyFunction = "";
			this.enterImageData1.Name = "enterImageData1";
			this.enterImageData1.RelatedValue = null;
			this.enterImageData1.SaveInField = "Image";
			this.enterImageData1.Size = new System.Drawing.Size(242, 107);
			this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.enterImageData1.TabIndex = 33;
			this.enterImageData1.TabStop = false;
			this.enterImageData1.Word = "Browse";
			// 
			// xtrDataText2
			// 
			this.xtrDataText2.ActivateAltAction = false;
			this.xtrDataText2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right))));
			this.xtrDataText2.CharsList = "";
			this.xtrDataText2.ClearOnNew = true;
			this.xtrDataText2.Id = "Notes";
			this.xtrDataText2.IsNeeded = false;
			this.xtrDataText2.IsUnique = false;
			this.xtrDataText2.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataText2.LabelText = "Notes";
			this.xtrDataText2.LabelTip = "";
			this.xtrDataText2.Location = new System.Drawing.Point(264, 353);
			this.xtrDataText2.MaxLength = 256;
			this.xtrDataText2.Multiline = true;
			this.xtrDataText2.Name = "xtrDataText2";
			this.xtrDataText2.RelatedLabel = null;
			this.xtrDataText2.ReserveWord = "";
			this.xtrDataText2.SaveInField = "Notes";
			this.xtrDataText2.Size = new System.Drawing.Size(462, 43);
			this.xtrDataText2.TabIndex = 3;
			this.xtrDataText2.TextEditorWidth = 369;
			this.xtrDataText2.ValueEquation = "";
			this.xtrDataText2.Word = "Notes";
			// 
			// xtrDataNumber1
			// 
			this.xtrDataNumber1.ActivateAltAction = false;
			this.xtrDataNumber1.AllowNegative = true;
			this.xtrDataNumber1.AllowPart = true;
			this.xtrDataNumber1.AutoNumber = false;
			this.xtrDataNumber1.CharsList = "";
			this.xtrDataNumber1.ClearOnNew = true;
			this.xtrDataNumber1.DefaultValue = 0D;
			this.xtrDataNumber1.ExtraKeysCondition = null;
			this.xtrDataNumber1.FormatCostom = "000.00";
			this.xtrDataNumber1.FormatType = IFormatetype.Custom;
			this.xtrDataNumber1.Id = "CreditID";
			this.xtrDataNumber1.IsNeeded = false;
			this.xtrDataNumber1.IsUnique = false;
			this.xtrDataNumber1.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataNumber1.LabelText = "CreditID";
			this.xtrDataNumber1.LabelTip = "";
			this.xtrDataNumber1.Location = new System.Drawing.Point(10, 73);
			this.xtrDataNumber1.MaxLength = 256;
			this.xtrDataNumber1.Name = "xtrDataNumber1";
			this.xtrDataNumber1.RelatedLabel = null;
			this.xtrDataNumber1.ReserveWord = "";
			this.xtrDataNumber1.SaveInField = "Material";
			this.xtrDataNumber1.Size = new System.Drawing.Size(247, 21);
			this.xtrDataNumber1.TabIndex = 2;
			this.xtrDataNumber1.TextEditorWidth = 154;
			this.xtrDataNumber1.UseGroupStartNumber = false;
			this.xtrDataNumber1.Value = 0D;
			this.xtrDataNumber1.ValueEquation = "";
			this.xtrDataNumber1.Word = "CreditID";
			// 
			// label1
			// 
			this.label1.Id = "#";
			this.label1.Location = new System.Drawing.Point(262, 75);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(17, 21);
			this.label1.TabIndex = 35;
			this.label1.Text = "#";
			this.label1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// xtrSearchData1
			// 
			this.xtrSearchData1.ClearOnNew = true;
			this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData1.DefaultValue = "";
			this.xtrSearchData1.Id = "CreditAccount";
			this.xtrSearchData1.IsNeeded = false;
			this.xtrSearchData1.IsUnique = false;
			this.xtrSearchData1.LabelAreaWidthTemplate = "Has Been";
			this.xtrSearchData1.LabelText = "CreditAccount";
			this.xtrSearchData1.LabelTip = "";
			this.xtrSearchData1.Location = new System.Drawing.Point(10, 104);
			this.xtrSearchData1.MaxLength = 256;
			this.xtrSearchData1.Name = "xtrSearchData1";
			this.xtrSearchData1.RelatedLabel = null;
			this.xtrSearchData1.SaveInField = "CreditAccount";
			this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
			this.xtrSearchData1.SearchCondition = "";
			this.xtrSearchData1.SearchType = SearchType.Normal;
			this.xtrSearchData1.Size = new System.Drawing.Size(354, 21);
			this.xtrSearchData1.TabIndex = 4;
			this.xtrSearchData1.Text = "xtrSearchData1";
			this.xtrSearchData1.TextEditorWidth = 261;
			this.xtrSearchData1.Value = "";
			this.xtrSearchData1.ValueEquation = "";
			this.xtrSearchData1.Word = "CreditAccount";
			// 
			// xtrSearchData2
			// 
			this.xtrSearchData2.ClearOnNew = true;
			this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData2.DefaultValue = "";
			this.xtrSearchData2.Id = "Costcenter";
			this.xtrSearchData2.IsNeeded = false;
			this.xtrSearchData2.IsUnique = false;
			this.xtrSearchData2.LabelAreaWidthTemplate = "Has Been";
			this.xtrSearchData2.LabelText = "Costcenter";
			this.xtrSearchData2.LabelTip = "";
			this.xtrSearchData2.Location = new System.Drawing.Point(10, 166);
			this.xtrSearchData2.MaxLength = 256;
			this.xtrSearchData2.Name = "xtrSearchData2";
			this.xtrSearchData2.RelatedLabel = null;
			this.xtrSearchData2.SaveInField = "Costcenter";
			this.xtrSearchData2.SearchAutoType = ICardType.CostCenters;
			this.xtrSearchData2.SearchCondition = "";
			this.xtrSearchData2.SearchType = SearchType.Normal;
			this.xtrSearchData2.Size = new System.Drawing.Size(354, 21);
			this.xtrSearchData2.TabIndex = 4;
			this.xtrSearchData2.Text = "xtrSearchData1";
			this.xtrSearchData2.TextEditorWidth = 261;
			this.xtrSearchData2.Value = "";
			this.xtrSearchData2.ValueEquation = "";
			this.xtrSearchData2.Word = "Costcenter";
			// 
			// xtrSearchData3
			// 
			this.xtrSearchData3.ClearOnNew = true;
			this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData3.DefaultValue = "";
			this.xtrSearchData3.Id = "Project";
			this.xtrSearchData3.IsNeeded = false;
			this.xtrSearchData3.IsUnique = false;
			this.xtrSearchData3.LabelAreaWidthTemplate = "Has Been";
			this.xtrSearchData3.LabelText = "Project";
			this.xtrSearchData3.LabelTip = "";
			this.xtrSearchData3.Location = new System.Drawing.Point(378, 195);
			this.xtrSearchData3.MaxLength = 256;
			this.xtrSearchData3.Name = "xtrSearchData3";
			this.xtrSearchData3.RelatedLabel = null;
			this.xtrSearchData3.SaveInField = "Project";
			this.xtrSearchData3.SearchAutoType = ICardType.Projects;
			this.xtrSearchData3.SearchCondition = "";
			this.xtrSearchData3.SearchType = SearchType.Normal;
			this.xtrSearchData3.Size = new System.Drawing.Size(300, 21);
			this.xtrSearchData3.TabIndex = 4;
			this.xtrSearchData3.Text = "xtrSearchData1";
			this.xtrSearchData3.TextEditorWidth = 207;
			this.xtrSearchData3.Value = "";
			this.xtrSearchData3.ValueEquation = "";
			this.xtrSearchData3.Word = "Project";
			// 
			// xtrSearchData4
			// 
			this.xtrSearchData4.ClearOnNew = true;
			this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData4.DefaultValue = "";
			this.xtrSearchData4.Id = "Branch0";
			this.xtrSearchData4.IsNeeded = false;
			this.xtrSearchData4.IsUnique = false;
			this.xtrSearchData4.LabelAreaWidthTemplate = "Has Been";
			this.xtrSearchData4.LabelText = "Branch0";
			this.xtrSearchData4.LabelTip = "";
			this.xtrSearchData4.Location = new System.Drawing.Point(10, 195);
			this.xtrSearchData4.MaxLength = 256;
			this.xtrSearchData4.Name = "xtrSearchData4";
			this.xtrSearchData4.RelatedLabel = null;
			this.xtrSearchData4.SaveInField = "Branch0";
			this.xtrSearchData4.SearchAutoType = ICardType.Branches;
			this.xtrSearchData4.SearchCondition = "";
			this.xtrSearchData4.SearchType = SearchType.Normal;
			this.xtrSearchData4.Size = new System.Drawing.Size(300, 21);
			this.xtrSearchData4.TabIndex = 4;
			this.xtrSearchData4.Text = "xtrSearchData1";
			this.xtrSearchData4.TextEditorWidth = 207;
			this.xtrSearchData4.Value = "";
			this.xtrSearchData4.ValueEquation = "";
			this.xtrSearchData4.Word = "Branch0";
			// 
			// xtrSearchData5
			// 
			this.xtrSearchData5.ClearOnNew = true;
			this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData5.DefaultValue = "";
			this.xtrSearchData5.Id = "Currency";
			this.xtrSearchData5.IsNeeded = false;
			this.xtrSearchData5.IsUnique = false;
			this.xtrSearchData5.LabelAreaWidthTemplate = "Has Been";
			this.xtrSearchData5.LabelText = "Currency";
			this.xtrSearchData5.LabelTip = "";
			this.xtrSearchData5.Location = new System.Drawing.Point(10, 135);
			this.xtrSearchData5.MaxLength = 256;
			this.xtrSearchData5.Name = "xtrSearchData5";
			this.xtrSearchData5.RelatedLabel = null;
			this.xtrSearchData5.SaveInField = "Currency";
			this.xtrSearchData5.SearchAutoType = ICardType.Currency;
			this.xtrSearchData5.SearchCondition = "";
			this.xtrSearchData5.SearchType = SearchType.Normal;
			this.xtrSearchData5.Size = new System.Drawing.Size(354, 21);
			this.xtrSearchData5.TabIndex = 36;
			this.xtrSearchData5.Text = "xtrSearchData1";
			this.xtrSearchData5.TextEditorWidth = 261;
			this.xtrSearchData5.Value = "";
			this.xtrSearchData5.ValueEquation = "";
			this.xtrSearchData5.Word = "Currency";
			// 
			// Tv
			// 
			this.Tv.AfectRowSaveEvent = false;
			this.Tv.AllowAddRows = true;
			this.Tv.AllowDeleteRows = true;
			this.Tv.AllowRemoveSeparateCol = true;
			this.Tv.AllowUserToSortData = true;
			this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
						| System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right)));
			this.Tv.AutoLoadData = true;
			this.Tv.AutoRecalculate = true;
			this.Tv.AutoSaveData = true;
			this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.Tv.BackColorOddRows = System.Drawing.Color.White;
			this.Tv.BorderStyle = ((EvteRio.Windows.iGridLib.iGBorderStyle)(2));
			this.Tv.ClearOnNew = true;
			this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
			this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
			this.Tv.CurrencyField = "";
			this.Tv.CustomShowSource = "";
			this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
			this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
			this.Tv.EndEditByArrows = true;
			this.Tv.Header.Height = 20;
			this.Tv.IsNeeded = false;
			this.Tv.Location = new System.Drawing.Point(422, 69);
			this.Tv.MainField = "OoICalcAmount";
			this.Tv.MinRowsCount = 25;
			this.Tv.Name = "Tv";
			this.Tv.NeedToSetChange = true;
			this.Tv.ProcessEnter = false;
			this.Tv.ProcessTab = false;
			this.Tv.RecordGuideField = "";
			this.Tv.RowSelectionInCellMode = ((EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes)(2));
			this.Tv.SaveinTable = "CreditsCardAccounts";
			this.Tv.ShowControlsInAllCells = false;
			this.Tv.ShowNumbers = true;
			this.Tv.ShowUnifyWidthMenu = true;
			this.Tv.Size = new System.Drawing.Size(304, 119);
			this.Tv.TabIndex = 37;
			this.Tv.UniqueRowKey = false;
			this.Tv.UseProgramStyle = true;
			this.Tv.WindowKey = "";
			this.Tv.Word = "";
			// 
			// obdavoLabel1
			// 
			this.obdavoLabel1.Id = "Postingaccounts";
			this.obdavoLabel1.Location = new System.Drawing.Point(422, 42);
			this.obdavoLabel1.Name = "obdavoLabel1";
			this.obdavoLabel1.Size = new System.Drawing.Size(304, 19);
			this.obdavoLabel1.TabIndex = 38;
			this.obdavoLabel1.Text = "Posting accounts";
			this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			this.obdavoLabel1.Word = "Posting accounts";
			// 
			// xtrSearchData6
			// 
			this.xtrSearchData6.ClearOnNew = true;
			this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
			this.xtrSearchData6.DefaultValue = "";
			this.xtrSearchData6.Id = "Cashaccount";
			this.xtrSearchData6.IsNeeded = false;
			this.xtrSearchData6.IsUnique = false;
			this.xtrSearchData6.LabelAreaWidthTemplate = "Has Been";
			this.xtrSearchData6.LabelText = "Cashaccount";
			this.xtrSearchData6.LabelTip = "";
			this.xtrSearchData6.Location = new System.Drawing.Point(10, 226);
			this.xtrSearchData6.MaxLength = 256;
			this.xtrSearchData6.Name = "xtrSearchData6";
			this.xtrSearchData6.RelatedLabel = null;
			this.xtrSearchData6.SaveInField = "Cashaccount";
			this.xtrSearchData6.SearchAutoType = ICardType.NormalAccounts;
			this.xtrSearchData6.SearchCondition = "";
			this.xtrSearchData6.SearchType = SearchType.Normal;
			this.xtrSearchData6.Size = new System.Drawing.Size(354, 21);
			this.xtrSearchData6.TabIndex = 4;
			this.xtrSearchData6.Text = "xtrSearchData1";
			this.xtrSearchData6.TextEditorWidth = 261;
			this.xtrSearchData6.Value = "";
			this.xtrSearchData6.ValueEquation = "";
			this.xtrSearchData6.Word = "Cashaccount";
			// 
			// xtrDataNumber2
			// 
			this.xtrDataNumber2.ActivateAltAction = false;
			this.xtrDataNumber2.AllowNegative = true;
			this.xtrDataNumber2.AllowPart = true;
			this.xtrDataNumber2.AutoNumber = false;
			this.xtrDataNumber2.CharsList = "";
			this.xtrDataNumber2.ClearOnNew = true;
			this.xtrDataNumber2.DefaultValue = 0D;
			this.xtrDataNumber2.ExtraKeysCondition = null;
			this.xtrDataNumber2.FormatCostom = "000.00";
			this.xtrDataNumber2.FormatType = IFormatetype.Custom;
			this.xtrDataNumber2.Id = "Cashlimit";
			this.xtrDataNumber2.IsNeeded = false;
			this.xtrDataNumber2.IsUnique = false;
			this.xtrDataNumber2.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataNumber2.LabelText = "Cashlimit";
			this.xtrDataNumber2.LabelTip = "";
			this.xtrDataNumber2.Location = new System.Drawing.Point(10, 256);
			this.xtrDataNumber2.MaxLength = 256;
			this.xtrDataNumber2.Name = "xtrDataNumber2";
			this.xtrDataNumber2.RelatedLabel = null;
			this.xtrDataNumber2.ReserveWord = "";
			this.xtrDataNumber2.SaveInField = "Cashlimit";
			this.xtrDataNumber2.Size = new System.Drawing.Size(247, 21);
			this.xtrDataNumber2.TabIndex = 2;
			this.xtrDataNumber2.TextEditorWidth = 154;
			this.xtrDataNumber2.UseGroupStartNumber = false;
			this.xtrDataNumber2.Value = 0D;
			this.xtrDataNumber2.ValueEquation = "";
			this.xtrDataNumber2.Word = "Cashlimit";
			// 
			// label2
			// 
			this.label2.Id = "#";
			this.label2.Location = new System.Drawing.Point(262, 256);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(17, 21);
			this.label2.TabIndex = 35;
			this.label2.Text = "#";
			this.label2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// xtrDataText3
			// 
			this.xtrDataText3.ActivateAltAction = false;
			this.xtrDataText3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right))));
			this.xtrDataText3.CharsList = "";
			this.xtrDataText3.ClearOnNew = true;
			this.xtrDataText3.Id = "CreditsCardType";
			this.xtrDataText3.IsNeeded = false;
			this.xtrDataText3.IsUnique = false;
			this.xtrDataText3.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataText3.LabelText = "Notes";
			this.xtrDataText3.LabelTip = "";
			this.xtrDataText3.Location = new System.Drawing.Point(280, 257);
			this.xtrDataText3.MaxLength = 256;
			this.xtrDataText3.Name = "xtrDataText3";
			this.xtrDataText3.RelatedLabel = null;
			this.xtrDataText3.ReserveWord = "";
			this.xtrDataText3.SaveInField = "CreditsCardType";
			this.xtrDataText3.Size = new System.Drawing.Size(446, 21);
			this.xtrDataText3.TabIndex = 3;
			this.xtrDataText3.TextEditorWidth = 377;
			this.xtrDataText3.ValueEquation = "";
			this.xtrDataText3.Word = "Notes";
			// 
			// CmbCashMethod
			// 
			this.CmbCashMethod.CharsList = "";
			this.CmbCashMethod.ClearOnNew = false;
			this.CmbCashMethod.DataValue = null;
			this.CmbCashMethod.DefaultValue = null;
			this.CmbCashMethod.DisplayMemberIsTerm = false;
			this.CmbCashMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.CmbCashMethod.DroppedDown = false;
			this.CmbCashMethod.Editable = false;
			this.CmbCashMethod.FormatInfo = null;
			this.CmbCashMethod.FormatString = "";
			this.CmbCashMethod.FormattingEnabled = false;
			this.CmbCashMethod.Id = "Cashmethod";
			this.CmbCashMethod.IsNeeded = false;
			this.CmbCashMethod.LabelText = "Cashmethod";
			this.CmbCashMethod.Location = new System.Drawing.Point(10, 286);
			this.CmbCashMethod.Name = "CmbCashMethod";
			this.CmbCashMethod.OrderField = "OrderNr";
			this.CmbCashMethod.ReserveWord = "";
			this.CmbCashMethod.SaveInField = "Cashmethod";
			this.CmbCashMethod.SearchCondition = "";
			this.CmbCashMethod.Size = new System.Drawing.Size(304, 21);
			this.CmbCashMethod.Sorted = false;
			this.CmbCashMethod.SourceStatement = "";
			this.CmbCashMethod.TabIndex = 39;
			this.CmbCashMethod.TextEditorWidth = 285;
			this.CmbCashMethod.ValueMemberType = XtrValueMemberType.Number;
			this.CmbCashMethod.ValueType = XtrComboValueType.ValueMember;
			this.CmbCashMethod.Word = "Cashmethod";
			// 
			// xtrDataText4
			// 
			this.xtrDataText4.ActivateAltAction = false;
			this.xtrDataText4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right))));
			this.xtrDataText4.CharsList = "";
			this.xtrDataText4.ClearOnNew = true;
			this.xtrDataText4.Id = "Username";
			this.xtrDataText4.IsNeeded = false;
			this.xtrDataText4.IsUnique = false;
			this.xtrDataText4.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataText4.LabelText = "Username";
			this.xtrDataText4.LabelTip = "";
			this.xtrDataText4.Location = new System.Drawing.Point(10, 317);
			this.xtrDataText4.MaxLength = 256;
			this.xtrDataText4.Name = "xtrDataText4";
			this.xtrDataText4.RelatedLabel = null;
			this.xtrDataText4.ReserveWord = "";
			this.xtrDataText4.SaveInField = "Username";
			this.xtrDataText4.Size = new System.Drawing.Size(346, 21);
			this.xtrDataText4.TabIndex = 3;
			this.xtrDataText4.TextEditorWidth = 277;
			this.xtrDataText4.ValueEquation = "";
			this.xtrDataText4.Word = "Username";
			// 
			// xtrDataText5
			// 
			this.xtrDataText5.ActivateAltAction = false;
			this.xtrDataText5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right))));
			this.xtrDataText5.CharsList = "";
			this.xtrDataText5.ClearOnNew = true;
			this.xtrDataText5.Id = "Password";
			this.xtrDataText5.IsNeeded = false;
			this.xtrDataText5.IsUnique = false;
			this.xtrDataText5.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataText5.LabelText = "Password";
			this.xtrDataText5.LabelTip = "";
			this.xtrDataText5.Location = new System.Drawing.Point(378, 317);
			this.xtrDataText5.MaxLength = 256;
			this.xtrDataText5.Name = "xtrDataText5";
			this.xtrDataText5.PasswordChar = '*';
			this.xtrDataText5.RelatedLabel = null;
			this.xtrDataText5.ReserveWord = "";
			this.xtrDataText5.SaveInField = "Password";
			this.xtrDataText5.Size = new System.Drawing.Size(346, 21);
			this.xtrDataText5.TabIndex = 3;
			this.xtrDataText5.TextEditorWidth = 277;
			this.xtrDataText5.ValueEquation = "";
			this.xtrDataText5.Word = "Password";
			// 
			// xtrDataText6
			// 
			this.xtrDataText6.ActivateAltAction = false;
			this.xtrDataText6.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
						| System.Windows.Forms.AnchorStyles.Right))));
			this.xtrDataText6.CharsList = "";
			this.xtrDataText6.ClearOnNew = true;
			this.xtrDataText6.Id = "Cardnumber";
			this.xtrDataText6.IsNeeded = false;
			this.xtrDataText6.IsUnique = false;
			this.xtrDataText6.LabelAreaWidthTemplate = "Has Been";
			this.xtrDataText6.LabelText = "Cador num";
			this.xtrDataText6.LabelTip = "";
			this.xtrDataText6.Location = new System.Drawing.Point(378, 286);
			this.xtrDataText6.MaxLength = 256;
			this.xtrDataText6.Name = "xtrDataText6";
			this.xtrDataText6.RelatedLabel = null;
			this.xtrDataText6.ReserveWord = "";
			this.xtrDataText6.SaveInField = "Cardnumber";
			this.xtrDataText6.Size = new System.Drawing.Size(346, 21);
			this.xtrDataText6.TabIndex = 40;
			this.xtrDataText6.TextEditorWidth = 277;
			this.xtrDataText6.ValueEquation = "";
			this.xtrDataText6.Word = "Cador num";
			// 
			// CreditsCards
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(734, 468);
			this.Controls.Add(this.xtrDataText6);
			this.Controls.Add(this.CmbCashMethod);
			this.Controls.Add(this.obdavoLabel1);
			this.Controls.Add(this.Tv);
			this.Controls.Add(this.xtrSearchData5);
			this.Controls.Add(this.xtrSearchData4);
			this.Controls.Add(this.xtrSearchData3);
			this.Controls.Add(this.xtrSearchData2);
			this.Controls.Add(this.xtrSearchData6);
			this.Controls.Add(this.xtrSearchData1);
			this.Controls.Add(this.label2);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.xtrDataNumber2);
			this.Controls.Add(this.xtrDataNumber1);
			this.Controls.Add(this.BtBrowse);
			this.Controls.Add(this.enterImageData1);
			this.Controls.Add(this.securityComboBox1);
			this.Controls.Add(this.xtrDataText5);
			this.Controls.Add(this.xtrDataText4);
			this.Controls.Add(this.xtrDataText3);
			this.Controls.Add(this.xtrDataText2);
			this.Controls.Add(this.xtrDataText1);
			this.Name = "CreditsCards";
			this.SaveInTable = "CreditsCards";
			this.Text = "Card";
			this.Word = "Card";
			this.FormLoaded += new System.EventHandler(this.CreditsCards_FormLoaded);
			this.FormWillBeLoad += new System.EventHandler(this.CreditsCards_FormWillBeLoad);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.xtrDataText2, 0);
			this.Controls.SetChildIndex(this.xtrDataText3, 0);
			this.Controls.SetChildIndex(this.xtrDataText4, 0);
			this.Controls.SetChildIndex(this.xtrDataText5, 0);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			this.Controls.SetChildIndex(this.securityComboBox1, 0);
			this.Controls.SetChildIndex(this.enterImageData1, 0);
			this.Controls.SetChildIndex(this.BtBrowse, 0);
			this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
			this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
			this.Controls.SetChildIndex(this.label1, 0);
			this.Controls.SetChildIndex(this.label2, 0);
			this.Controls.SetChildIndex(this.xtrSearchData1, 0);
			this.Controls.SetChildIndex(this.xtrSearchData6, 0);
			this.Controls.SetChildIndex(this.xtrSearchData2, 0);
			this.Controls.SetChildIndex(this.xtrSearchData3, 0);
			this.Controls.SetChildIndex(this.xtrSearchData4, 0);
			this.Controls.SetChildIndex(this.xtrSearchData5, 0);
			this.Controls.SetChildIndex(this.Tv, 0);
			this.Controls.SetChildIndex(this.obdavoLabel1, 0);
			this.Controls.SetChildIndex(this.CmbCashMethod, 0);
			this.Controls.SetChildIndex(this.xtrDataText6, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
