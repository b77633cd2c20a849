/*
 * Splits a total amount into dated instalment rows, lets the user edit them in a grid, and returns
 * the accepted table. ShowMe fills the interval combo from the database, stores the total and the
 * start date, keeps a copy of any table passed in, and then blocks in ShowMeAsDialog. When the
 * form loads and whenever the count or amount changes, RecalcGrid rebuilds RtTbl and shows it in
 * Tv, and SetTotals mirrors the grid's cost sum. Accept succeeds only when that sum matches the
 * total to three decimals.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;

#pragma warning disable CS0658 // 'characters' es una palabra clave incompatible. Para identificadores daaados, utilice '@characters'.
#pragma warning disable CS0105 // La directiva using apareció anteriormente en este espacio de nombres
namespace Dalratra.Controls.EnterDataXtra.RelatedDataControls
{
	public class XtrFrmPayments: XtrForm
	{
		/// <summary>
		/// This is the caller's own table when one is passed, so RecalcGrid and AcceptValues clear
		/// and refill the caller's rows.
		/// </summary>
		DataTable RtTbl;
		double TmpNmb;
		System.DateTime OnDate;
		/// <summary>
		/// ShowMe returns this: the pre-dialog copy, null if no table was given, or RtTbl after a
		/// successful accept.
		/// </summary>
		System.Data.DataTable TmpDt;
		private IContainer components;
		private XtrDataCombo CmbInvrtl;
		private XtrDataNumber NmbValue;
		private XtrButton btCalc;
		private XtrNumeric NmbCnt;
		private XtrDataNumber NmbRnd;
		private XtrDataNumber NmbTotal;
		private XtrButton BtAccept;
		private XtrButton BtClose;
		private XtrEnterDataGrid Tv;
		private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
		private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
		private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
		private ObdavoLabel obdavoLabel1;
		private XtrDataDate eDate;
		public XtrFrmPayments()
		{
			TmpNmb=0;//max value of payments
			components = null;
			InitializeComponent();

			BtClose.DefaultSmallImage = ProgramResource.BtCancel;
			BtAccept.DefaultSmallImage = ProgramResource.BtAccept;
		}
		/// <param name="Dt">Payments DataTable reference</param>
		/// <param name="ForNumber">Max payments Value</param>
		/// <param name="StartDate">First Date</param>
		public DataTable ShowMe(DataTable Dt, double ForNumber,  System.DateTime StartDate)
		{
			RtTbl=Dt;
			PrepareMyTBL();
			foreach(DataRow O in SpFun.GetTable("select Id, Word from IntervalsType",DataAccessingType.DataBase).Rows)
			{
				CmbInvrtl.AddItem(O["Id"],Translator.Term(SpFun.CString(O["Word"])));
			}
			OnDate=StartDate; 
			TmpNmb=ForNumber; //maximum payments amount
			// The copy is taken before the dialog runs, so closing without accepting returns the
			// original rows even though RtTbl has been cleared.
			if(Dt!=null)
				TmpDt=SpFun.CopyFromTable(Dt);

			ShowMeAsDialog();
			return TmpDt;
		}
		private void PrepareMyTBL()
		{
			if(RtTbl==null)
			{
				RtTbl=new DataTable();
				RtTbl.Columns.Add("Cost",typeof(double));
				RtTbl.Columns.Add("PaymentDate",typeof(DateTime));
				RtTbl.Columns.Add("PaymentNotes",typeof(string));
			}
		}

		private void XtrFrmPayments_FormLoaded(object sender, EventArgs e)
		{
			Tv.AddNumber("Cost", "Cost", true, "", "", DatabaseProperties.ValuesFormat);
			Tv.AddDateColumn("PaymentDate", "PaymentDate", 120, true, DatabaseProperties.DateFormat);
			Tv.AddTextColumn("PaymentNotes", "PaymentNotes", 150, false);

			if(CmbInvrtl.Items.Count > 0)
				CmbInvrtl.SelectedIndex=0;

			NmbCnt.Value=5;
			// The default splits the total into 5 unrounded parts, for example 1000 into 200 each.
			NmbValue.Value=TmpNmb / (double)NmbCnt.Value;

			// The handlers are attached only after the defaults are set, so the two assignments
			// above don't trigger recalculation or rounding.
			NmbCnt.ValueChanged+=new EventHandler(NmbCnt_ValueChanged);
			NmbValue.ValueChanged += new EventHandler(NmbValue_ValueChanged);

			// Rows that were passed in are shown as they are; otherwise a default schedule is
			// built.
			if (RtTbl.Rows.Count>0) 	XtrGridTools.ShowGridData(Tv, RtTbl);
			else	RecalcGrid();	
				
			SetTotals();
		}
		private void NmbValue_ValueChanged(object sender, EventArgs e)
		{
			RecalcGrid();
			SetTotals();

		}

		/// <summary>
		/// For a total of 1000 and an amount of 300, this gives rows of 300, 300, 300 and 100, each
		/// dated one interval after the previous. If the combo has no items, the loop breaks before
		/// adding a row, so the table stays empty.
		/// </summary>
		private void RecalcGrid()
		{
			RtTbl.Rows.Clear();
			double tmpV=TmpNmb;
			// A DateValue above 10 makes the picker's date the first due date; otherwise the
			// StartDate given to ShowMe is used.
			System.DateTime GoingDate = eDate.DateValue>10 ? eDate.Value:OnDate;
			while(tmpV>0 && NmbValue.Value>0)
			{
				DataRow NewRw=RtTbl.NewRow();
				if(tmpV>NmbValue.Value) NewRw["Cost"]=NmbValue.Value; else NewRw["Cost"]=tmpV; 
				NewRw["PaymentDate"]=GoingDate;
				if(CmbInvrtl.Items.Count > 0)	GoingDate=SpFun.AddDate(GoingDate,SpFun.CString(CmbInvrtl.Value),1);
				else { break; }
				tmpV-=NmbValue.Value;
				RtTbl.Rows.Add(NewRw);
			}

			XtrGridTools.ShowGridData(Tv, RtTbl);

		}

		private void Tv_ValueChanged(XtrEditableGrid sender, CellEventArgs e)
		{
			SetTotals();
		}
		private void SetTotals()
		{
			NmbTotal.Value=Tv.GetTotal("Cost");
		}

		private void NmbCnt_ValueChanged(object sender, EventArgs e)
		{
			// Setting NmbValue fires NmbValue_ValueChanged, which rebuilds the grid and the total.
			NmbValue.Value=SpFun.MathRoundUpNumber(TmpNmb / (double)NmbCnt.Value, NmbRnd.Value);
		}

		private void btCalc_Click(object sender, EventArgs e)
		{
			RecalcGrid();
		}

		private void BtAccept_Click(object sender, EventArgs e)
		{
			if (AcceptValues())
			{ 
				// RtTbl, refilled from the grid by AcceptValues, becomes ShowMe's result.
				TmpDt = RtTbl;
				this.Close();
			}
		}
		private bool AcceptValues()
		{
			// Rounding both sides to 3 decimals lets sums such as 333.333+333.333+333.334 match
			// 1000 despite floating-point error.
			double  TotalPayments = Math.Round(Tv.GetTotal("Cost"), 3);
			if (TotalPayments != Math.Round(TmpNmb, 3))
			{
				SpFun.MsgBox("Total Payments Value in Data Grid not equal Values length");
				return false;
			}
			else
			{
				// The table is rebuilt from the grid, so the user's edits, added rows and deleted
				// rows become the result.
				RtTbl.Rows.Clear();
				for(int I = 0; I < Tv.Rows.Count; I++)
				{
					// Only grid rows whose save statement is non-empty are copied back.
					if(XtrGridTools.GetSaveStatement(Tv, I, "", "", false).Length > 0)
					{
						DataRow NewRw=RtTbl.NewRow();
						NewRw["Cost"]=Tv["Cost", I];
						NewRw["PaymentDate"]=Tv["PaymentDate", I];
						NewRw["PaymentNotes"]=Tv["PaymentNotes", I];
						RtTbl.Rows.Add(NewRw);
					}
				}
				return true;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// btCalc is the form's AcceptButton, so Enter rebuilds the grid. BtClose, with
		/// DialogResult Cancel, is the CancelButton.
		/// </summary>
		private void InitializeComponent()
		{
			this.CmbInvrtl = new XtrDataCombo();
			this.NmbValue = new XtrDataNumber();
			this.btCalc = new XtrButton();
			this.NmbCnt = new XtrNumeric();
			this.NmbRnd = new XtrDataNumber();
			this.NmbTotal = new XtrDataNumber();
			this.BtAccept = new XtrButton();
			this.BtClose = new XtrButton();
			this.Tv = new XtrEnterDataGrid();
			this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
			this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
			this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
			this.obdavoLabel1 = new ObdavoLabel();
			this.eDate = new XtrDataDate();
			((ISupportInitialize)(this.Errp)).BeginInit();
			((ISupportInitialize)(this.NmbCnt)).BeginInit();
			((ISupportInitialize)(this.Tv)).BeginInit();
			this.SuspendLayout();
			// 
			// CmbInvrtl
			// 
			this.CmbInvrtl.ClearOnNew = false;
			this.CmbInvrtl.DataValue = null;
			this.CmbInvrtl.DefaultValue = null;
			this.CmbInvrtl.DisplayMemberIsTerm = false;
			this.CmbInvrtl.DrawMode = DrawMode.Normal;
			this.CmbInvrtl.DroppedDown = false;
			this.CmbInvrtl.Editable = false;
			this.CmbInvrtl.FormatInfo = null;
			this.CmbInvrtl.FormatString = "";
			this.CmbInvrtl.FormattingEnabled = false;
			this.CmbInvrtl.Id = "CmbInvrtl";
			this.CmbInvrtl.IsNeeded = false;
			this.CmbInvrtl.LabelAreaWidthTemplate = "";
			this.CmbInvrtl.LabelText = "";
			this.CmbInvrtl.Location = new Point(10, 9);
			this.CmbInvrtl.Name = "CmbInvrtl";
			this.CmbInvrtl.OrderField = "";
			this.CmbInvrtl.ReserveWord = "";
			this.CmbInvrtl.SaveInField = "";
			this.CmbInvrtl.SearchCondition = "";
			this.CmbInvrtl.Size = new Size(275, 21);
			this.CmbInvrtl.Sorted = false;
			this.CmbInvrtl.SourceStatement = "";
			this.CmbInvrtl.TabIndex = 1;
			this.CmbInvrtl.TextEditorWidth = 157;
			this.CmbInvrtl.ValueMemberType = XtrValueMemberType.String;
			this.CmbInvrtl.ValueType = XtrComboValueType.ValueMember;
			this.CmbInvrtl.Word = "";
			// 
			// NmbValue
			// 
			this.NmbValue.AllowNegative = true;
			this.NmbValue.AllowPart = true;
			this.NmbValue.AutoNumber = false;
			this.NmbValue.CharsList = "";
			this.NmbValue.ClearOnNew = true;
			this.NmbValue.DefaultValue = 0;
			this.NmbValue.FormatCostom = "";
			this.NmbValue.FormatType = IFormatetype.Ammount;
			this.NmbValue.Id = "NmbValue";
			this.NmbValue.IsNeeded = false;
			this.NmbValue.IsUnique = false;
			this.NmbValue.LabelAreaWidthTemplate = "";
			this.NmbValue.Location = new Point(287, 9);
			this.NmbValue.MaxLength = 256;
			this.NmbValue.Name = "NmbValue";
			this.NmbValue.RelatedLabel = null;
			this.NmbValue.ReserveWord = "";
			this.NmbValue.SaveInField = "";
			this.NmbValue.Size = new Size(152, 21);
			this.NmbValue.TabIndex = 2;
			this.NmbValue.TextAlign = HorizontalAlignment.Center;
			this.NmbValue.TextEditorWidth = 146;
			this.NmbValue.Value = 0;
			this.NmbValue.ValueEquation = "";
			this.NmbValue.Word = "";
			// 
			// btCalc
			// 
			this.btCalc.Id = "btCalc";
			this.btCalc.Location = new Point(440, 9);
			this.btCalc.MyCommand = FormCommand.None;
			this.btCalc.Name = "btCalc";
			this.btCalc.Size = new Size(133, 21);
			this.btCalc.TabIndex = 3;
			this.btCalc.Text = "";
			this.btCalc.Word = "";
			this.btCalc.Click += new EventHandler(this.btCalc_Click);
			// 
			// NmbCnt
			// 
			this.NmbCnt.BannerTextStyle = FontStyle.Regular;
			this.NmbCnt.EditorImage = null;
			this.NmbCnt.Id = "NmbCnt";
			this.NmbCnt.LabelAreaWidthTemplate = "";
			this.NmbCnt.LabelText = "";
			this.NmbCnt.Location = new Point(193, 39);
			this.NmbCnt.Name = "NmbCnt";
			this.NmbCnt.Size = new Size(177, 21);
			this.NmbCnt.TabIndex = 4;
			this.NmbCnt.TextEditorWidth = 55;
			this.NmbCnt.Word = "";
			// 
			// NmbRnd
			// 
			this.NmbRnd.AllowNegative = true;
			this.NmbRnd.AllowPart = false;
			this.NmbRnd.AutoNumber = false;
			this.NmbRnd.CharsList = "";
			this.NmbRnd.ClearOnNew = true;
			this.NmbRnd.DefaultValue = 1;
			this.NmbRnd.FormatCostom = "";
			this.NmbRnd.FormatType = IFormatetype.Custom;
			this.NmbRnd.Id = "NmbRnd";
			this.NmbRnd.IsNeeded = false;
			this.NmbRnd.IsUnique = false;
			this.NmbRnd.LabelAreaWidthTemplate = "";
			this.NmbRnd.LabelText = "";
			this.NmbRnd.Location = new Point(381, 39);
			this.NmbRnd.MaxLength = 256;
			this.NmbRnd.Name = "NmbRnd";
			this.NmbRnd.RelatedLabel = null;
			this.NmbRnd.ReserveWord = "";
			this.NmbRnd.SaveInField = "";
			this.NmbRnd.Size = new Size(192, 21);
			this.NmbRnd.TabIndex = 5;
			this.NmbRnd.Text = "";
			this.NmbRnd.TextAlign = HorizontalAlignment.Center;
			this.NmbRnd.TextEditorWidth = 117;
			this.NmbRnd.Value = 1;
			this.NmbRnd.ValueEquation = "";
			this.NmbRnd.Word = "";
			// 
			// NmbTotal
			// 
			this.NmbTotal.AllowNegative = true;
			this.NmbTotal.AllowPart = true;
			this.NmbTotal.AutoNumber = false;
			this.NmbTotal.CharsList = "";
			this.NmbTotal.ClearOnNew = true;
			this.NmbTotal.DefaultValue = 0;
			this.NmbTotal.FormatCostom = "";
			this.NmbTotal.FormatType = IFormatetype.Ammount;
			this.NmbTotal.Id = "NmbTotal";
			this.NmbTotal.IsNeeded = false;
			this.NmbTotal.IsUnique = false;
			this.NmbTotal.LabelAreaWidthTemplate = "";
			this.NmbTotal.LabelText = "";
			this.NmbTotal.Location = new Point(10, 358);
			this.NmbTotal.MaxLength = 256;
			this.NmbTotal.Name = "NmbTotal";
			this.NmbTotal.ReadOnly = true;
			this.NmbTotal.RelatedLabel = null;
			this.NmbTotal.ReserveWord = "";
			this.NmbTotal.SaveInField = "";
			this.NmbTotal.Size = new Size(198, 21);
			this.NmbTotal.TabIndex = 2;
			this.NmbTotal.TextAlign = HorizontalAlignment.Center;
			this.NmbTotal.TextEditorWidth = 129;
			this.NmbTotal.Value = 0;
			this.NmbTotal.ValueEquation = "";
			this.NmbTotal.Word = "";
			// 
			// BtAccept
			// 
			this.BtAccept.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.BtAccept.Id = "BtAccept";
			this.BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtAccept.Location = new Point(467, 358);
			this.BtAccept.MyCommand = FormCommand.None;
			this.BtAccept.Name = "BtAccept";
			this.BtAccept.Size = new Size(107, 30);
			this.BtAccept.TabIndex = 9;
			this.BtAccept.Text = "";
			this.BtAccept.Word = "";
			this.BtAccept.Click += new EventHandler(this.BtAccept_Click);
			// 
			// BtClose
			// 
			this.BtClose.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
			this.BtClose.DialogResult = DialogResult.Cancel;
			this.BtClose.Id = "BtClose";
			this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
			this.BtClose.Location = new Point(351, 358);
			this.BtClose.MyCommand = FormCommand.CloseForm;
			this.BtClose.Name = "BtClose";
			this.BtClose.Size = new Size(107, 30);
			this.BtClose.TabIndex = 10;
			this.BtClose.Text = "";
			this.BtClose.Word = "";
			// 
			// Tv
			// 
			this.Tv.AfectRowSaveEvent = false;
			this.Tv.AllowAddRows = true;
			this.Tv.AllowDeleteRows = true;
			this.Tv.AllowUserToSortData = true;
			this.Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			this.Tv.AutoLoadData = true;
			this.Tv.AutoSaveData = true;
			this.Tv.BackColorEvenRows = Color.LemonChiffon;
			this.Tv.BorderStyle = iGBorderStyle.Sunken;
			this.Tv.ClearOnNew = true;
			this.Tv.CurrencyField = "";
			this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
			this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
			this.Tv.ForeColor = SystemColors.WindowText;
			this.Tv.Header.Height = 19;
			this.Tv.IsNeeded = true;
			this.Tv.Location = new Point(10, 89);
			this.Tv.MainField = "";
			this.Tv.MinRowsCount = 0;
			this.Tv.Name = "Tv";
			this.Tv.NeedToSetChange = true;
			this.Tv.ProcessEnter = false;
			this.Tv.ProcessTab = false;
			this.Tv.RecordGuideField = "";
			this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
			this.Tv.SaveinTable = "";
			this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
			this.Tv.ShowControlsInAllCells = false;
			this.Tv.ShowNumbers = true;
			this.Tv.Size = new Size(563, 257);
			this.Tv.TabIndex = 11;
			this.Tv.TreeCol = null;
			this.Tv.TreeLines.Color = SystemColors.WindowText;
			this.Tv.UseProgramStyle = true;
			this.Tv.WindowKey = "";
			this.Tv.Word = "";
			this.Tv.CellValueChanged += new CellEventHandler(this.Tv_ValueChanged);
			// 
			// obdavoLabel1
			// 
			this.obdavoLabel1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
			this.obdavoLabel1.Id = "obdavoLabel1";
			this.obdavoLabel1.Location = new Point(11, 65);
			this.obdavoLabel1.Name = "obdavoLabel1";
			this.obdavoLabel1.Size = new Size(563, 21);
			this.obdavoLabel1.TabIndex = 18;
			this.obdavoLabel1.Text = "";
			this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
			this.obdavoLabel1.Word = "";
			// 
			// eDate
			// 
			this.eDate.AllowNullValues = true;
			this.eDate.DateFormat = DateFormats.MinusShort;
			this.eDate.DateType = IDateType.Miladi;
			this.eDate.DateValue = 44215;
			this.eDate.DefaultValue = new DateTime(0);
			this.eDate.Id = "eDate";
			this.eDate.LabelAreaWidthTemplate = "";
			this.eDate.LabelText = "";
			this.eDate.Location = new Point(10, 39);
			this.eDate.MinimumSize = new Size(50, 21);
			this.eDate.Name = "eDate";
			this.eDate.OnlyDate = false;
			this.eDate.SaveInField = "";
			this.eDate.Size = new Size(181, 21);
			this.eDate.TabIndex = 19;
			this.eDate.Text = "";
			this.eDate.TextEditorWidth = 76;
			this.eDate.Value = new DateTime(2021, 1, 21, 0, 0, 0, 0);
			this.eDate.ValueEquation = "";
			this.eDate.Word = "";
			// 
			// XtrFrmPayments
			// 
			this.AcceptButton = this.btCalc;
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.CancelButton = this.BtClose;
			this.ClientSize = new Size(583, 397);
			this.Controls.Add(this.eDate);
			this.Controls.Add(this.Tv);
			this.Controls.Add(this.obdavoLabel1);
			this.Controls.Add(this.BtAccept);
			this.Controls.Add(this.BtClose);
			this.Controls.Add(this.NmbRnd);
			this.Controls.Add(this.NmbTotal);
			this.Controls.Add(this.btCalc);
			this.Controls.Add(this.CmbInvrtl);
			this.Controls.Add(this.NmbCnt);
			this.Controls.Add(this.NmbValue);
			this.Font = new Font(FontFamily.GenericSansSerif, 8.5F);
			this.Name = "XtrFrmPayments";
			this.Text = "";
			this.Word = "";
			this.FormLoaded += new EventHandler(this.XtrFrmPayments_FormLoaded);
			((ISupportInitialize)(this.Errp)).EndInit();
			((ISupportInitialize)(this.NmbCnt)).EndInit();
			((ISupportInitialize)(this.Tv)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
