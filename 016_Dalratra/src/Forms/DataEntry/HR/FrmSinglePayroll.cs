/*
 * Builds a data-entry screen in which the entry number, employee, date, cost center, project,
 * branch and statement controls each name a column through SaveInField, and the form itself names
 * table PY2Lid. The grid Tv names table PY2Lin. The currency and rate controls are handed to the
 * base form as CardCurrency and CardRate, and they have no column of their own.
 */
using System;
using System.Windows.Forms;

using System.Data.SqlClient;
using Dalratra.Classes;


using EvteRio.Windows.iGridLib;
using StaticClasses;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HR {
	public class FrmSinglePayroll : FormDataEntryXtra {

		public FrmSinglePayroll() {
			InitializeComponent();
		}

		/// <summary>
		/// The designer components are released only on an explicit dispose. A finalizer call skips
		/// them. The base form then releases its own resources.
		/// </summary>
		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private System.ComponentModel.IContainer components = null;

		#region Windows Form Designer generated code

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent() {
			this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
			this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
			this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
			this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
			this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
			this.SuspendLayout();
			// 
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(628, 395);
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(534, 395);
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(440, 395);
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(346, 395);
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(252, 395);
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(155, 395);
			// 
			// xtrDataNumber1
			// 
			this.xtrDataNumber1.AllowNegative = true;
			this.xtrDataNumber1.AllowPart = true;
			this.xtrDataNumber1.AutoNumber = false;
			this.xtrDataNumber1.CharsList = "";
			this.xtrDataNumber1.ClearOnNew = true;
			this.xtrDataNumber1.DefaultValue = 0D;
			this.xtrDataNumber1.FormatCostom = "";
			this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
			this.xtrDataNumber1.Id = "NmbCode";
			this.xtrDataNumber1.IsNeeded = true;
			this.xtrDataNumber1.IsUnique = true;
			this.xtrDataNumber1.LabelAreaWidthTemplate = "UserName : ";
			this.xtrDataNumber1.LabelText = "رقم القيد";
			this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
			this.xtrDataNumber1.MaxLength = 256;
			this.xtrDataNumber1.Name = "NmbCode";
			this.xtrDataNumber1.RelatedLabel = null;
			this.xtrDataNumber1.ReserveWord = "";
			this.xtrDataNumber1.SaveInField = "PY2LinCode";
			this.xtrDataNumber1.Size = new System.Drawing.Size(280, 21);
			this.xtrDataNumber1.TabIndex = 4;
			this.xtrDataNumber1.TextEditorWidth = 175;
			this.xtrDataNumber1.Value = 0D;
			this.xtrDataNumber1.ValueEquation = "";
			this.xtrDataNumber1.Word = "رقم القيد";
			// 
			// xtrDataDate1
			// 
			this.xtrDataDate1.AllowNullValues = false;
			this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
			this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
			this.xtrDataDate1.DateValue = 43157D;
			this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
			this.xtrDataDate1.Id = "DtpMovnDa";
			this.xtrDataDate1.LabelAreaWidthTemplate = "UserName : ";
			this.xtrDataDate1.LabelText = "تاريخ القيد";
			this.xtrDataDate1.Location = new System.Drawing.Point(10, 63);
			this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
			this.xtrDataDate1.Name = "DtpMovnDa";
			this.xtrDataDate1.OnlyDate = false;
			this.xtrDataDate1.SaveInField = "MovnDa";
			this.xtrDataDate1.Size = new System.Drawing.Size(204, 21);
			this.xtrDataDate1.TabIndex = 5;
			this.xtrDataDate1.Text = "28/02/2018 12:00 ص";
			this.xtrDataDate1.TextEditorWidth = 99;
			this.xtrDataDate1.Value = new System.DateTime(2018, 2, 28, 0, 0, 0, 0);
			this.xtrDataDate1.ValueEquation = "";
			this.xtrDataDate1.Word = "تاريخ القيد";
			// 
			// xtrSearchData1
			// 
			this.xtrSearchData1.ClearOnNew = true;
			this.xtrSearchData1.DefaultValue = "";
			this.xtrSearchData1.Id = "SrhEmpCode";
			this.xtrSearchData1.IsNeeded = false;
			this.xtrSearchData1.IsUnique = false;
			this.xtrSearchData1.LabelAreaWidthTemplate = "UserName : ";
			this.xtrSearchData1.LabelText = "كود الموظف";
			this.xtrSearchData1.Location = new System.Drawing.Point(10, 36);
			this.xtrSearchData1.MaxLength = 256;
			this.xtrSearchData1.Name = "SrhEmpCode";
			this.xtrSearchData1.RelatedLabel = null;
			this.xtrSearchData1.SaveInField = "EmpCode";
			this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.Employees;
			this.xtrSearchData1.SearchCondition = "";
			this.xtrSearchData1.Size = new System.Drawing.Size(392, 21);
			this.xtrSearchData1.TabIndex = 6;
			this.xtrSearchData1.Text = "0";
			this.xtrSearchData1.TextEditorWidth = 317;
			this.xtrSearchData1.Value = "";
			this.xtrSearchData1.ValueEquation = "";
			this.xtrSearchData1.Word = "كود الموظف";
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "TxtTotMoveNar";
			this.xtrDataText1.IsNeeded = false;
			this.xtrDataText1.IsUnique = false;
			this.xtrDataText1.LabelAreaWidthTemplate = "UserName : ";
			this.xtrDataText1.LabelText = "البيان";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 144);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.Name = "TxtTotMoveNar";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "البيان";
			this.xtrDataText1.Size = new System.Drawing.Size(702, 21);
			this.xtrDataText1.TabIndex = 7;
			this.xtrDataText1.TextEditorWidth = 627;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "البيان";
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
			this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Office2007Custom;
			this.Tv.ClearOnNew = true;
			this.Tv.CurrencyField = "";
			this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
			this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
			this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
			this.Tv.Header.Height = 20;
			this.Tv.IsNeeded = true;
			this.Tv.Location = new System.Drawing.Point(10, 171);
			this.Tv.MainField = "MovnNo";
			this.Tv.MinRowsCount = 0;
			this.Tv.Name = "Tv";
			this.Tv.NeedToSetChange = true;
			this.Tv.ProcessEnter = false;
			this.Tv.ProcessTab = false;
			this.Tv.RecordGuideField = "";
			this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
			this.Tv.SaveinTable = "PY2Lin";
			this.Tv.ShowControlsInAllCells = false;
			this.Tv.ShowNumbers = true;
			this.Tv.Size = new System.Drawing.Size(702, 210);
			this.Tv.TabIndex = 8;
			this.Tv.TreeCol = null;
			this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
			this.Tv.UseProgramStyle = true;
			this.Tv.WindowKey = "";
			this.Tv.Word = "";
			// 
			// SrhCurrency
			// 
			this.SrhCurrency.ClearOnNew = true;
			this.SrhCurrency.DefaultValue = "";
			this.SrhCurrency.Id = "SrhCurrency";
			this.SrhCurrency.IsNeeded = false;
			this.SrhCurrency.IsUnique = false;
			this.SrhCurrency.LabelAreaWidthTemplate = "UserName : ";
			this.SrhCurrency.LabelText = "العملة";
			this.SrhCurrency.Location = new System.Drawing.Point(241, 63);
			this.SrhCurrency.MaxLength = 256;
			this.SrhCurrency.Name = "SrhCurrency";
			this.SrhCurrency.RelatedLabel = null;
			this.SrhCurrency.SaveInField = "";
			this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
			this.SrhCurrency.SearchCondition = "";
			this.SrhCurrency.Size = new System.Drawing.Size(239, 21);
			this.SrhCurrency.TabIndex = 6;
			this.SrhCurrency.Text = "0";
			this.SrhCurrency.TextEditorWidth = 164;
			this.SrhCurrency.Value = "";
			this.SrhCurrency.ValueEquation = "";
			this.SrhCurrency.Word = "العملة";
			// 
			// NmbRate
			// 
			this.NmbRate.AllowNegative = true;
			this.NmbRate.AllowPart = true;
			this.NmbRate.AutoNumber = false;
			this.NmbRate.CharsList = "";
			this.NmbRate.ClearOnNew = true;
			this.NmbRate.DefaultValue = 0D;
			this.NmbRate.FormatCostom = "";
			this.NmbRate.FormatType = Dalratra.IFormatetype.Custom;
			this.NmbRate.Id = "NmbRate";
			this.NmbRate.IsNeeded = false;
			this.NmbRate.IsUnique = false;
			this.NmbRate.LabelAreaWidthTemplate = "UserName :  ";
			this.NmbRate.LabelText = "الصرف";
			this.NmbRate.Location = new System.Drawing.Point(534, 63);
			this.NmbRate.MaxLength = 256;
			this.NmbRate.Name = "NmbRate";
			this.NmbRate.RelatedLabel = null;
			this.NmbRate.ReserveWord = "";
			this.NmbRate.SaveInField = "";
			this.NmbRate.Size = new System.Drawing.Size(176, 21);
			this.NmbRate.TabIndex = 9;
			this.NmbRate.TextEditorWidth = 107;
			this.NmbRate.Value = 0D;
			this.NmbRate.ValueEquation = "";
			this.NmbRate.Word = "الصرف";
			// 
			// xtrSearchData2
			// 
			this.xtrSearchData2.ClearOnNew = true;
			this.xtrSearchData2.DefaultValue = "";
			this.xtrSearchData2.Id = "SrhCcNo";
			this.xtrSearchData2.IsNeeded = false;
			this.xtrSearchData2.IsUnique = false;
			this.xtrSearchData2.LabelAreaWidthTemplate = "UserName : ";
			this.xtrSearchData2.LabelText = "مركز الكلفة";
			this.xtrSearchData2.Location = new System.Drawing.Point(10, 90);
			this.xtrSearchData2.MaxLength = 256;
			this.xtrSearchData2.Name = "SrhCcNo";
			this.xtrSearchData2.RelatedLabel = null;
			this.xtrSearchData2.SaveInField = "CcNo";
			this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
			this.xtrSearchData2.SearchCondition = "";
			this.xtrSearchData2.Size = new System.Drawing.Size(303, 21);
			this.xtrSearchData2.TabIndex = 6;
			this.xtrSearchData2.Text = "0";
			this.xtrSearchData2.TextEditorWidth = 228;
			this.xtrSearchData2.Value = "";
			this.xtrSearchData2.ValueEquation = "";
			this.xtrSearchData2.Word = "مركز الكلفة";
			// 
			// xtrSearchData3
			// 
			this.xtrSearchData3.ClearOnNew = true;
			this.xtrSearchData3.DefaultValue = "";
			this.xtrSearchData3.Id = "SrhProjNo";
			this.xtrSearchData3.IsNeeded = false;
			this.xtrSearchData3.IsUnique = false;
			this.xtrSearchData3.LabelAreaWidthTemplate = "UserName : ";
			this.xtrSearchData3.LabelText = "المشروع";
			this.xtrSearchData3.Location = new System.Drawing.Point(10, 117);
			this.xtrSearchData3.MaxLength = 256;
			this.xtrSearchData3.Name = "SrhProjNo";
			this.xtrSearchData3.RelatedLabel = null;
			this.xtrSearchData3.SaveInField = "ProjNo";
			this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.Projects;
			this.xtrSearchData3.SearchCondition = "";
			this.xtrSearchData3.Size = new System.Drawing.Size(303, 21);
			this.xtrSearchData3.TabIndex = 6;
			this.xtrSearchData3.Text = "0";
			this.xtrSearchData3.TextEditorWidth = 228;
			this.xtrSearchData3.Value = "";
			this.xtrSearchData3.ValueEquation = "";
			this.xtrSearchData3.Word = "المشروع";
			// 
			// xtrSearchData4
			// 
			this.xtrSearchData4.ClearOnNew = true;
			this.xtrSearchData4.DefaultValue = "";
			this.xtrSearchData4.Id = "SrhBrNo";
			this.xtrSearchData4.IsNeeded = false;
			this.xtrSearchData4.IsUnique = false;
			this.xtrSearchData4.LabelAreaWidthTemplate = "UserName : ";
			this.xtrSearchData4.LabelText = "الفرع";
			this.xtrSearchData4.Location = new System.Drawing.Point(372, 117);
			this.xtrSearchData4.MaxLength = 256;
			this.xtrSearchData4.Name = "SrhBrNo";
			this.xtrSearchData4.RelatedLabel = null;
			this.xtrSearchData4.SaveInField = "BrNo";
			this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.Branches;
			this.xtrSearchData4.SearchCondition = "";
			this.xtrSearchData4.Size = new System.Drawing.Size(305, 21);
			this.xtrSearchData4.TabIndex = 6;
			this.xtrSearchData4.Text = "0";
			this.xtrSearchData4.TextEditorWidth = 230;
			this.xtrSearchData4.Value = "";
			this.xtrSearchData4.ValueEquation = "";
			this.xtrSearchData4.Word = "الفرع";
			// 
			// FrmSinglePayroll
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CardCurrency = this.SrhCurrency;
			this.CardRate = this.NmbRate;
			this.ClientSize = new System.Drawing.Size(724, 425);
			this.Controls.Add(this.xtrSearchData1);
			this.Controls.Add(this.xtrDataNumber1);
			this.Controls.Add(this.Tv);
			this.Controls.Add(this.xtrDataDate1);
			this.Controls.Add(this.xtrDataText1);
			this.Controls.Add(this.xtrSearchData3);
			this.Controls.Add(this.xtrSearchData2);
			this.Controls.Add(this.SrhCurrency);
			this.Controls.Add(this.NmbRate);
			this.Controls.Add(this.xtrSearchData4);
			this.Name = "FrmSinglePayroll";
			this.SaveInTable = "PY2Lid";
			this.Text = "قيود الرواتب المنفردة";
			this.Word = "قيود الرواتب المنفردة";
			this.Controls.SetChildIndex(this.xtrSearchData4, 0);
			this.Controls.SetChildIndex(this.NmbRate, 0);
			this.Controls.SetChildIndex(this.SrhCurrency, 0);
			this.Controls.SetChildIndex(this.xtrSearchData2, 0);
			this.Controls.SetChildIndex(this.xtrSearchData3, 0);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.xtrDataDate1, 0);
			this.Controls.SetChildIndex(this.Tv, 0);
			this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
			this.Controls.SetChildIndex(this.xtrSearchData1, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion



		private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
		private Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
		private Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
		private Controls.EnterDataXtra.XtrDataText xtrDataText1;
		/// <summary>
		/// This grid is anchored on all four sides, so it is the only control here that resizes
		/// with the form.
		/// </summary>
		private Controls.EnterDataXtra.XtrEnterDataGrid Tv;
		private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
		private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
		private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
		private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
		private Controls.EnterDataXtra.XtrDataNumber NmbRate;
		private Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
		private Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
		private Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
	}
}
