using Dalratra.Classes;
#pragma warning disable CS0108 // This hides an inherited member.
namespace Dalratra.Forms.DataEntry.HR
{
	partial class AdditionsandDeductions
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
			this.xtrDataNumber1 = new global::Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.securityComboBox1 = new global::Dalratra.Controls.EnterDataXtra.SecurityComboBox();
			this.TxDescription = new global::Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.eDDate = new global::Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.xtrDataText2 = new global::Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.SrhProcessType = new global::Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.Tv = new global::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
			this.SrhCategory2 = new global::Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.SrhCategory1 = new global::Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.ChkActivated = new global::Dalratra.Controls.EnterData.EnterCheckBoxData();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(570, 386);
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(476, 386);
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(382, 386);
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(288, 386);
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(194, 386);
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(96, 386);
			// 
			// xtrDataNumber1
			// 
			this.xtrDataNumber1.AllowNegative = true;
			this.xtrDataNumber1.AllowPart = true;
			this.xtrDataNumber1.AutoNumber = true;
			this.xtrDataNumber1.CharsList = "";
			this.xtrDataNumber1.ClearOnNew = true;
			this.xtrDataNumber1.DefaultValue = 0D;
			this.xtrDataNumber1.FormatCostom = "0";
			this.xtrDataNumber1.FormatType = IFormatetype.Custom;
			this.xtrDataNumber1.Id = "AdditionsandDeductions.xtrDataNumber1";
			this.xtrDataNumber1.IsNeeded = true;
			this.xtrDataNumber1.IsUnique = true;
			this.xtrDataNumber1.LabelAreaWidthTemplate = "Process Type";
			this.xtrDataNumber1.LabelText = "No.";
			this.xtrDataNumber1.Location = new System.Drawing.Point(10, 10);
			this.xtrDataNumber1.MaxLength = 256;
			this.xtrDataNumber1.Name = "xtrDataNumber1";
			this.xtrDataNumber1.RelatedLabel = null;
			this.xtrDataNumber1.ReserveWord = "";
			this.xtrDataNumber1.SaveInField = "Serial";
			this.xtrDataNumber1.Size = new System.Drawing.Size(233, 21);
			this.xtrDataNumber1.TabIndex = 6;
			this.xtrDataNumber1.TextEditorWidth = 158;
			this.xtrDataNumber1.Value = 0D;
			this.xtrDataNumber1.ValueEquation = "";
			this.xtrDataNumber1.Word = "No.";
			// 
			// securityComboBox1
			// 
			this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.securityComboBox1.DroppedDown = false;
			this.securityComboBox1.Editable = false;
			this.securityComboBox1.FormatInfo = null;
			this.securityComboBox1.FormatString = "";
			this.securityComboBox1.FormattingEnabled = false;
			this.securityComboBox1.Id = "AdditionsandDeductions.securityComboBox1";
			this.securityComboBox1.ItemHeight = 23;
			this.securityComboBox1.LabelAreaWidthTemplate = "Process Type";
			this.securityComboBox1.LabelText = "Security";
			this.securityComboBox1.Location = new System.Drawing.Point(392, 41);
			this.securityComboBox1.Name = "securityComboBox1";
			this.securityComboBox1.Size = new System.Drawing.Size(231, 21);
			this.securityComboBox1.Sorted = false;
			this.securityComboBox1.TabIndex = 55;
			this.securityComboBox1.TabStop = false;
			this.securityComboBox1.TextEditorWidth = 143;
			// 
			// TxDescription
			// 
			this.TxDescription.CharsList = "";
			this.TxDescription.ClearOnNew = true;
			this.TxDescription.Id = "AdditionsandDeductions.TxDescription";
			this.TxDescription.IsNeeded = true;
			this.TxDescription.IsUnique = false;
			this.TxDescription.LabelAreaWidthTemplate = "Process Type";
			this.TxDescription.LabelText = "RowDescription";
			this.TxDescription.Location = new System.Drawing.Point(9, 134);
			this.TxDescription.MaxLength = 256;
			this.TxDescription.Name = "TxDescription";
			this.TxDescription.RelatedLabel = null;
			this.TxDescription.ReserveWord = "";
			this.TxDescription.SaveInField = "Description";
			this.TxDescription.Size = new System.Drawing.Size(649, 21);
			this.TxDescription.TabIndex = 49;
			this.TxDescription.TextEditorWidth = 574;
			this.TxDescription.ValueEquation = "";
			this.TxDescription.Word = "RowDescription";
			// 
			// eDDate
			// 
			this.eDDate.AllowNullValues = false;
			this.eDDate.DateFormat = DateFormats.MinusShort;
			this.eDDate.DateType = IDateType.Miladi;
			this.eDDate.DateValue = 43600D;
			this.eDDate.DefaultValue = new System.DateTime(((long)(0)));
			this.eDDate.Id = "AdditionsandDeductions.eDDate";
			this.eDDate.LabelAreaWidthTemplate = "Process Type";
			this.eDDate.LabelText = "Date";
			this.eDDate.Location = new System.Drawing.Point(10, 41);
			this.eDDate.MinimumSize = new System.Drawing.Size(50, 21);
			this.eDDate.Name = "eDDate";
			this.eDDate.OnlyDate = false;
			this.eDDate.SaveInField = "TimeStamp";
			this.eDDate.Size = new System.Drawing.Size(233, 21);
			this.eDDate.TabIndex = 51;
			this.eDDate.Text = "2019-05-17";
			this.eDDate.TextEditorWidth = 164;
			this.eDDate.Value = new System.DateTime(2019, 5, 17, 0, 0, 0, 0);
			this.eDDate.ValueEquation = "";
			this.eDDate.Word = "Date";
			// 
			// xtrDataText2
			// 
			this.xtrDataText2.CharsList = "";
			this.xtrDataText2.ClearOnNew = true;
			this.xtrDataText2.Id = "AdditionsandDeductions.xtrDataText2";
			this.xtrDataText2.IsNeeded = false;
			this.xtrDataText2.IsUnique = false;
			this.xtrDataText2.LabelAreaWidthTemplate = "Process Type";
			this.xtrDataText2.LabelText = "Notes";
			this.xtrDataText2.Location = new System.Drawing.Point(9, 165);
			this.xtrDataText2.MaxLength = 256;
			this.xtrDataText2.Name = "xtrDataText2";
			this.xtrDataText2.RelatedLabel = null;
			this.xtrDataText2.ReserveWord = "";
			this.xtrDataText2.SaveInField = "Number";
			this.xtrDataText2.Size = new System.Drawing.Size(649, 21);
			this.xtrDataText2.TabIndex = 56;
			this.xtrDataText2.TextEditorWidth = 574;
			this.xtrDataText2.ValueEquation = "";
			this.xtrDataText2.Word = "Notes";
			// 
			// SrhProcessType
			// 
			this.SrhProcessType.ClearOnNew = true;
			this.SrhProcessType.DefaultValue = "";
			this.SrhProcessType.Id = "AdditionsandDeductions.SrhProcessType";
			this.SrhProcessType.IsNeeded = false;
			this.SrhProcessType.IsUnique = false;
			this.SrhProcessType.LabelAreaWidthTemplate = "Process Type";
			this.SrhProcessType.LabelText = "Process Type";
			this.SrhProcessType.Location = new System.Drawing.Point(10, 72);
			this.SrhProcessType.MaxLength = 256;
			this.SrhProcessType.Name = "SrhProcessType";
			this.SrhProcessType.RelatedLabel = null;
			this.SrhProcessType.SaveInField = "GUIDProcess";
			this.SrhProcessType.SearchAutoType = ICardType.HRAddition_Deduction;
			this.SrhProcessType.SearchCondition = "";
			this.SrhProcessType.Size = new System.Drawing.Size(299, 21);
			this.SrhProcessType.TabIndex = 80;
			this.SrhProcessType.Text = "";
			this.SrhProcessType.TextEditorWidth = 194;
			this.SrhProcessType.Value = "";
			this.SrhProcessType.ValueEquation = "";
			this.SrhProcessType.Word = "Process Type";
			// 
			// Tv
			// 
			this.Tv.AfectRowSaveEvent = false;
			this.Tv.AllowAddRows = true;
			this.Tv.AllowDeleteRows = true;
			this.Tv.AllowUserToSortData = true;
			this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
			| System.Windows.Forms.AnchorStyles.Left)
			| System.Windows.Forms.AnchorStyles.Right)));
			this.Tv.AutoLoadData = true;
			this.Tv.AutoSaveData = true;
			this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
			this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
			this.Tv.ClearOnNew = true;
			this.Tv.CurrencyField = "";
			this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Tv.Header.Height = 20;
			this.Tv.IsNeeded = true;
			this.Tv.Location = new System.Drawing.Point(9, 196);
			this.Tv.MainField = "GUIDAdditionAndDeduction";
			this.Tv.MinRowsCount = 100;
			this.Tv.Name = "Tv";
			this.Tv.NeedToSetChange = true;
			this.Tv.ProcessEnter = false;
			this.Tv.ProcessTab = false;
			this.Tv.RecordGuideField = "";
			this.Tv.SaveinTable = "AdditionsandDeductionsRows";
			this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
			this.Tv.ShowControlsInAllCells = false;
			this.Tv.ShowNumbers = true;
			this.Tv.Size = new System.Drawing.Size(649, 181);
			this.Tv.TabIndex = 81;
			this.Tv.TreeCol = null;
			this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
			this.Tv.UseProgramStyle = true;
			this.Tv.WindowKey = "";
			this.Tv.Word = "";
			this.Tv.AfterCellValueChanged += new global::Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.Tv_AfterCellValueChanged);
			this.Tv.CellMouseEnter += new EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventHandler(this.Tv_CellMouseEnter);
			// 
			// SrhCategory2
			// 
			this.SrhCategory2.ClearOnNew = true;
			this.SrhCategory2.DefaultValue = "";
			this.SrhCategory2.Id = "AdditionsandDeductions.SrhCategory2";
			this.SrhCategory2.IsNeeded = false;
			this.SrhCategory2.IsUnique = false;
			this.SrhCategory2.LabelAreaWidthTemplate = "Category 0";
			this.SrhCategory2.LabelText = "Category 2";
			this.SrhCategory2.Location = new System.Drawing.Point(340, 103);
			this.SrhCategory2.MaxLength = 256;
			this.SrhCategory2.Name = "SrhCategory2";
			this.SrhCategory2.RelatedLabel = null;
			this.SrhCategory2.SaveInField = "Category2";
			this.SrhCategory2.SearchAutoType = ICardType.Category;
			this.SrhCategory2.SearchCondition = "";
			this.SrhCategory2.Size = new System.Drawing.Size(283, 21);
			this.SrhCategory2.TabIndex = 83;
			this.SrhCategory2.Text = "";
			this.SrhCategory2.TextEditorWidth = 165;
			this.SrhCategory2.Value = "";
			this.SrhCategory2.ValueEquation = "";
			this.SrhCategory2.Word = "Category 2";
			// 
			// SrhCategory1
			// 
			this.SrhCategory1.ClearOnNew = true;
			this.SrhCategory1.DefaultValue = "";
			this.SrhCategory1.Id = "AdditionsandDeductions.SrhCategory1";
			this.SrhCategory1.IsNeeded = false;
			this.SrhCategory1.IsUnique = false;
			this.SrhCategory1.LabelAreaWidthTemplate = "Category 0";
			this.SrhCategory1.LabelText = "Category 1";
			this.SrhCategory1.Location = new System.Drawing.Point(10, 103);
			this.SrhCategory1.MaxLength = 256;
			this.SrhCategory1.Name = "SrhCategory1";
			this.SrhCategory1.RelatedLabel = null;
			this.SrhCategory1.SaveInField = "Category1";
			this.SrhCategory1.SearchAutoType = ICardType.Category;
			this.SrhCategory1.SearchCondition = "";
			this.SrhCategory1.Size = new System.Drawing.Size(283, 21);
			this.SrhCategory1.TabIndex = 82;
			this.SrhCategory1.Text = "";
			this.SrhCategory1.TextEditorWidth = 165;
			this.SrhCategory1.Value = "";
			this.SrhCategory1.ValueEquation = "";
			this.SrhCategory1.Word = "Category 1";
			// 
			// ChkActivated
			// 
			this.ChkActivated.CommandKey = "";
			this.ChkActivated.DefaultValue = false;
			this.ChkActivated.Id = "AdditionsandDeductions.ChkActivated";
			this.ChkActivated.Location = new System.Drawing.Point(392, 72);
			this.ChkActivated.Name = "ChkActivated";
			this.ChkActivated.SaveInField = "Active";
			this.ChkActivated.Size = new System.Drawing.Size(231, 21);
			this.ChkActivated.TabIndex = 84;
			this.ChkActivated.Text = "Activated";
			this.ChkActivated.Value = 0;
			this.ChkActivated.Word = "Activated";
			// 
			// AdditionsandDeductions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(666, 416);
			this.Controls.Add(this.ChkActivated);
			this.Controls.Add(this.SrhCategory2);
			this.Controls.Add(this.SrhCategory1);
			this.Controls.Add(this.Tv);
			this.Controls.Add(this.SrhProcessType);
			this.Controls.Add(this.xtrDataText2);
			this.Controls.Add(this.securityComboBox1);
			this.Controls.Add(this.TxDescription);
			this.Controls.Add(this.eDDate);
			this.Controls.Add(this.xtrDataNumber1);
			this.Name = "AdditionsandDeductions";
			this.SaveInTable = "AdditionsandDeductions";
			this.Text = "Additions and Deductions";
			this.Word = "Additions and Deductions";
			this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.AdditionsandDeductions_BeforeDataSave);
			this.FormWillBeLoad += new System.EventHandler(this.AdditionsandDeductions_FormWillBeLoad);
			this.FormLoaded += new System.EventHandler(this.AdditionsandDeductions_FormLoaded);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
			this.Controls.SetChildIndex(this.eDDate, 0);
			this.Controls.SetChildIndex(this.TxDescription, 0);
			this.Controls.SetChildIndex(this.securityComboBox1, 0);
			this.Controls.SetChildIndex(this.xtrDataText2, 0);
			this.Controls.SetChildIndex(this.SrhProcessType, 0);
			this.Controls.SetChildIndex(this.Tv, 0);
			this.Controls.SetChildIndex(this.SrhCategory1, 0);
			this.Controls.SetChildIndex(this.SrhCategory2, 0);
			this.Controls.SetChildIndex(this.ChkActivated, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private global::Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
		private global::Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
		private global::Dalratra.Controls.EnterDataXtra.XtrDataText TxDescription;
		private global::Dalratra.Controls.EnterDataXtra.XtrDataDate eDDate;
		private global::Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
		private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProcessType;
		private global::Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
		private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory2;
		private global::Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory1;
		private global::Dalratra.Controls.EnterData.EnterCheckBoxData ChkActivated;
	}
}
#pragma warning restore CS0108
