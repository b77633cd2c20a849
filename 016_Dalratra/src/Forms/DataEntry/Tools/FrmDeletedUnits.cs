/*
 * Loads a table through SpFun.GetTable into MyData in CheckDeletedUnits, and shows the form as a
 * dialog only when that table has rows. When FormLoaded fires, the grid gets five text-sorted
 * columns and one row per data row, and each grid row is keyed by that row's ID. Double-clicking a
 * row updates the DeletedUnits record whose ID matches that key. CheckDeletedUnits must run before
 * the form loads, because the loader reads MyData.
 */
using Elegant.Ui;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Tools
{
	public class FrmDeletedUnits : XtrForm
	{
		/// <summary>
		/// Filled by CheckDeletedUnits and read by the FormLoaded handler.
		/// </summary>
		private DataTable MyData;
		private IContainer components;
		private xGrid Tv;
		private iGCellStyle xGrid1DefaultCellStyle;
		private iGColHdrStyle xGrid1DefaultColHdrStyle;
		private iGCellStyle xGrid1RowTextColCellStyle;
		private XtrButton xtrButton1;
		private ObdavoLabel obdavoLabel1;
		public FrmDeletedUnits()
		{
			components = null;
			InitializeComponent();
		}
		public void CheckDeletedUnits()
		{
			string commandText = "هذا يبب أن يتم عرضه عند السحب من عملية تسليم المشتغلين وهو يعني أن الوحدة في المسحوب الآجل إلا أنها تم حذفها من توزيع المشتغلين مما تسبب في حدوث خطأ في البرنامج\rويرجى إرسال تقرير بالخطأ وماتم عمله لكي يتم تحسينه بالنسخ الجديدة";
			MyData = SpFun.GetTable(commandText, DataAccessingType.Select);
			obdavoLabel1.Word = "عرض قائمة الوحدات التي تم حذفها من توزيع المشتغلين";
			// The dialog opens only when the query returns rows, so an empty or failed read never
			// shows the form.
			if (MyData != null && MyData.Rows.Count > 0)
			{
				ShowMeAsDialog();
				return;
			}
		}
		private void FrmDeletedUnits_FormLoaded(object sender, EventArgs e)
		{
			Tv.Cols.Add("UnitID", Translator.Term("المقر"), 125).SortType = iGSortType.ByText;
			Tv.Cols.Add("حالة الوحدة", Translator.Term("حالة الوحدة"), 125).SortType = iGSortType.ByText;
			Tv.Cols.Add("نوع العملية", Translator.Term("نوع العملية"), 125).SortType = iGSortType.ByText;
			Tv.Cols.Add("نوع الإجراء", Translator.Term("نوع الإجراء"), 125).SortType = iGSortType.ByText;
			Tv.Cols.Add("Success", Translator.Term("الاجراء تم بنجاح"), 125).SortType = iGSortType.ByText;
			// Sizing the rows first makes each index i below address an existing grid row.
			Tv.Rows.Count = MyData.Rows.Count;
			for (int i = 0; i < MyData.Rows.Count; i++)
			{
				Tv.Cells[i, "UnitID"].Value = MyData.Rows[i]["UnitID"];
				Tv.Cells[i, "حالة الوحدة"].Value = MyData.Rows[i]["حالة الوحدة"];
				Tv.Cells[i, "نوع العملية"].Value = MyData.Rows[i]["نوع العملية"];
				Tv.Cells[i, "نوع الإجراء"].Value = MyData.Rows[i]["نوع الإجراء"];
				// The key keeps the ID as a string so the double-click handler can pass it back as
				// @ID.
				Tv.Rows[i].Key = SpFun.CString(MyData.Rows[i]["ID"]);
				// Only 3 and 2 are mapped; any other value, such as the 1 written on double-click,
				// leaves the cell empty.
				switch (SpFun.CInt(MyData.Rows[i]["Success"]))
				{
				case 3:
					Tv.Cells[i, "Success"].Value = Translator.Term("نعم");
					break;
				case 2:
					Tv.Cells[i, "Success"].Value = Translator.Term("لا");
					break;
				}
			}
			Tv.CellDoubleClick += Tv_CellDoubleClick;
		}
		private void Tv_CellDoubleClick(object sender, iGCellDoubleClickEventArgs e)
		{
			// Marks the matching record with Success 1, Affected 0 and AffDbID -1.
			SpFun.ExecuteWithValues("Update d set d.Success=1,d.Affected=0,d.Message=N'موجودة وتم تسليمها',d.AffDbID=-1 from DeletedUnits d where d.ID=@ID", "@ID", SpFun.CString(Tv.Rows[e.RowIndex].Key));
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
		/// Wires FormLoaded to the loader, so columns and rows are built only then.
		/// </summary>
		private void InitializeComponent()
		{
			Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
			xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
			xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
			((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
			((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
			base.SuspendLayout();
			Tv.AllowRemoveSeparateCol = true;
			Tv.AllowUserToSortData = true;
			Tv.Anchor = (AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right);
			Tv.AutoRecalculate = true;
			Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Dark;
			Tv.Color_CurrentCell = Color.Empty;
			Tv.Color_HoverCell = Color.Empty;
			Tv.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
			Tv.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
			Tv.EndEditByArrows = true;
			Tv.Location = new Point(6, 70);
			Tv.Name = "Tv";
			Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
			Tv.Size = new Size(635, 276);
			Tv.TabIndex = 1;
			Tv.UniqueRowKey = false;
			Tv.UseProgramStyle = true;
			Tv.WindowKey = "";
			Tv.Word = "";
			xtrButton1.Anchor = (AnchorStyles.Bottom | AnchorStyles.Right);
			xtrButton1.Id = "المقر";
			xtrButton1.Location = new Point(646, 354);
			xtrButton1.MyCommand = FormCommand.CloseForm;
			xtrButton1.Name = "Button";
			xtrButton1.Size = new Size(143, 23);
			xtrButton1.TabIndex = 2;
			xtrButton1.Text = "Button";
			xtrButton1.Word = "Button";
			obdavoLabel1.Anchor = (AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right);
			obdavoLabel1.AutoSize = false;
			obdavoLabel1.Font = new Font("Tahoma", 9f);
			obdavoLabel1.ForeColor = Color.Red;
			obdavoLabel1.Id = "Label";
			obdavoLabel1.Location = new Point(6, 5);
			obdavoLabel1.Name = "Label4";
			obdavoLabel1.Size = new Size(783, 62);
			obdavoLabel1.TabIndex = 3;
			obdavoLabel1.Text = "Label----------- 800";
			obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
			obdavoLabel1.UseVisualThemeForForeground = false;
			obdavoLabel1.Word = "Label----------- 800";
			base.AutoScaleDimensions = new SizeF(6f, 13f);
			base.AutoScaleMode = AutoScaleMode.Font;
			base.ClientSize = new Size(798, 385);
			base.Controls.Add(obdavoLabel1);
			base.Controls.Add(xtrButton1);
			base.Controls.Add(Tv);
			base.Font = new Font("Times New Roman", 8.5f);
			base.Name = "FrmDeletedUnits";
			base.Text = "Label";
			base.TopMost = true;
			base.Word = "Label";
			base.FormLoaded += FrmDeletedUnits_FormLoaded;
			((System.ComponentModel.ISupportInitialize)Errp).EndInit();
			((System.ComponentModel.ISupportInitialize)Tv).EndInit();
			base.ResumeLayout(false);
		}
	}
}
