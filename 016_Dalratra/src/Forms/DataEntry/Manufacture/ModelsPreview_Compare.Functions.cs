/*
 * A form that compares two production methods side by side. Choosing a method in Srh1 or Srh2
 * loads that method's MethodChilds rows into TvIm1 or TvIm2, and the group and item pickers narrow
 * what those search boxes offer. Any cell edit recomputes the footer totals and each row's
 * percentage shares and prices, then sets NmbQty to the total Number of the side chosen in
 * CmbGenType. BtGenerate turns the chosen side into a production record: an ItemsReport row under
 * a new GUID, ExportDetails rows for its items and for the target item, and then any configured
 * follow-up statements.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Forms;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Manufacture
{
	public partial class ModelsPreview_Compare : XtrCloseForm
	{
		/// <summary>
		/// Writes one SelectedItems row for each grid row that has both an item and a number,
		/// tagged with Fltr. Rows missing either value are skipped.
		/// </summary>
		private void SaveSelectedData(XtrEnterDataGrid Gv, int Fltr)
		{
			string Fl = "";
			string Vl = "";
			int RowsCount = 0;
			for (int i = 0; i < Gv.Rows.Count; i++)
			{
				if (!Gv["ItemID", i].NoText() && !Gv["Number", i].NoNumber())
				{
					RowsCount = Gv["PackCount", i].CInt();
					// A pack count below 1 is stored as 1.
					if (RowsCount < 1) RowsCount = 1;
					Fl = "ItemID, Number, PackCount, Filter";
					// The stored Number is scaled by NmbCount, which counts as 1 when it holds no
					// number. For example, Number 3 with NmbCount 2 is stored as 6.
					Vl = "'" + Gv["ItemID", i].CString().Replace("'", "''") + "', " + (Gv["Number", i].CNumber() * NmbCount.Value.IsNoNumber(1)).ToString() + ", " + RowsCount.ToString() + ", " + Fltr.ToString();
					if (!Gv["CODE", i].NoText())
					{
						Fl += ", CODE";
						Vl += ", '" + Gv["CODE", i].CString().Replace("'", "''") + "'";
					}
					SpFun.InsertValues(Tables.SelectedItems, Fl, Vl);
				}
			}
		}

		private void Srh1_ValueChanged(object sender, EventArgs e)
		{
			// The grid is reloaded first so that GeneralPrepare then sets the captions and
			// CmbGenType entries from the new selection.
			LoadInnerItems(TvIm1, GetItemsOfMethod(TvIm1, Srh1.Value));
			GeneralPrepare();
		}

		private void LoadInnerItems(XtrEnterDataGrid Gv, string Qry)
		{
			// An empty query leaves the grid as it was; it is not cleared.
			if (Qry.NoText()) return;
			XtrGridTools.ShowGridData(Gv, Qry.GetTable());
		}

		private string GetItemsOfMethod(XtrEnterDataGrid Gv, string Mth)
		{
			// No method gives an empty query, which LoadInnerItems treats as nothing to do.
			if (Mth.NoText()) return "";
			else
				return XtrGridTools.GetShowStatement(Gv, "SELECT " + ExFields() + " FROM MethodChilds WHERE ParentID = '" + Mth + "'");
		}
		private void Srh2_ValueChanged(object sender, EventArgs e)
		{
			LoadInnerItems(TvIm2, GetItemsOfMethod(TvIm2, Srh2.Value));
			GeneralPrepare();
		}

		private void SrhItem1_ValueChanged(object sender, EventArgs e)
		{
			SetFilters();
		}

		private void SrhItem2_ValueChanged(object sender, EventArgs e)
		{
			SetFilters();
		}
		private void SetFilters()
		{
			// A chosen group limits the item search to that group.
			SrhItem1.SearchCondition = SrhGroup1.IsEmpty ? "" : "Groups.ID = '" + SrhGroup1.Value + "'";
			SrhItem2.SearchCondition = SrhGroup2.IsEmpty ? "" : "Groups.ID = '" + SrhGroup2.Value + "'";
			// Once an item is chosen, the method box switches to a full item search limited to
			// that item through the %SrhItem1% placeholder. Otherwise it searches methods.
			Srh1.SearchAutoType = SrhItem1.IsEmpty ? ICardType.Method : ICardType.ItemFullSearch;
			Srh1.SearchCondition = SrhItem1.IsEmpty ? "" : "ItemID = %SrhItem1%";
			Srh2.SearchAutoType = SrhItem2.IsEmpty ? ICardType.Method : ICardType.ItemFullSearch;
			Srh2.SearchCondition = SrhItem2.IsEmpty ? "" : "ItemID = %SrhItem2%";
		}

		private void GeneralPrepare()
		{
			TLp1.Text = Srh1.IsEmpty ? ProgramLanguage.Term("MethodName") : Srh1.Text;
			// The second caption gets " 2" so that the two fallback captions stay distinct.
			TLp2.Text = Srh2.IsEmpty ? ProgramLanguage.Term("MethodName") + " 2" : Srh2.Text;
			// The entries are rebuilt in a fixed order, so index 0 always means side 1 in
			// RecalcQuantity and BtGenerate_Click.
			CmbGenType.Items.Clear();
			CmbGenType.AddItem(1, TLp1.Text);
			CmbGenType.AddItem(2, TLp2.Text);
		}

		#region Ratios

		private void SetRowsRatios()
		{
			SetRowsRatios(TvIm1);
			SetRowsRatios(TvIm2);
			SetRowsRatios(TvR);
		}

		/// <summary>
		/// Each ratio is a row's share of its column total, rounded to four places and then shown
		/// as a percent. For example, 1 of 3 gives 0.3333, which is shown as 33.33.
		/// </summary>
		private void SetRowsRatios(XtrEnterDataGrid Tv)
		{
			PriceType PT = (PriceType)CmbPrice.Value.CInt();
			double Tot = Tv.GetTotal("Number");
			bool HasCost = Tv.Cols.KeyExists("CostPrice");
			for (int i = 0; i < Tv.Rows.Count; i++)
			{
				Tv["NumberRatio", i] = Math.Round(Tv["Number", i].Ratio(Tot), 4) * 100;
				if (PT != PriceType.NonPrice)
				{
					// Rows without an item keep their NumberRatio but get no price.
					if (Tv["ItemID", i].NoText()) continue;
					Tv["UnitPrice", i] = DatabaseValues.ItemPrice(Tv["ItemID", i].CString(), Tv["PackCount", i].CInt(), PT);
					Tv["Price", i] = Tv["UnitPrice", i].CNumber() * Tv["Number", i].CNumber();
					if (HasCost)
					{
						// CostPrice is the unit price times Cost, while Price is the unit price
						// times Number.
						Tv["CostPrice", i] = Tv["UnitPrice", i].CNumber() * Tv["Cost", i].CNumber();
					}
				}
			}
			if (Tv.Cols.KeyExists("Cost"))
			{
				Tot = Tv.GetTotal("Cost");
				for (int i = 0; i < Tv.Rows.Count; i++) Tv["CostRatio", i] = Math.Round(Tv["Cost", i].Ratio(Tot), 4) * 100;
			}
			// Price shares are computed after the loop, so the total includes every price that was
			// just recomputed.
			if (PT != PriceType.NonPrice)
			{
				Tot = Tv.GetTotal("Price");
				for (int i = 0; i < Tv.Rows.Count; i++) Tv["PriceRatio", i] = Math.Round(Tv["Price", i].Ratio(Tot), 4) * 100;
				if (HasCost)
				{
					double Cs = Tv.GetTotal("CostPrice");
					for (int i = 0; i < Tv.Rows.Count; i++) Tv["CostPriceRatio", i] = Math.Round(Tv["CostPrice", i].Ratio(Cs), 4) * 100;
				}
			}
		}

		#endregion Ratios

		#region Totals

		private void SetTotals()
		{
			// The flag stops SetTotals from running again until SetRowsRatios has finished.
			// RecalcQuantity runs only after the flag is cleared.
			if (InCalcRatios) return;
			InCalcRatios = true;
			LpIm1.Text = Term("Amount") + ": " + TvIm1.GetTotal("Number");
			LpIm2.Text = Term("Amount") + ": " + TvIm2.GetTotal("Number");
			if (TvR.Cols.KeyExists("Cost"))
			{
				LpR.Text = Term("Number") + ": " + TvR.GetTotal("Number") + " | " + Term("Number") + ": " + TvR.GetTotal("Cost") + " | " + Term("Price") + ": " + TvR.GetTotal("Price") + " | ";
			}
			else
			{
				LpR.Text = Term("Amount") + ": " + TvR.GetTotal("Number");
			}
			SetRowsRatios();
			InCalcRatios = false;
			RecalcQuantity();
		}

		#endregion Totals

		private void TvIm1_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
		{
			SetTotals();
		}

		private void TvIm2_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
		{
			SetTotals();
		}

		private void TvR_CellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
		{
			SetTotals();
		}

		private void TbConsts1_StyleChanged(object sender, EventArgs e)
		{

		}

		private void TbConsts1_SizeChanged(object sender, EventArgs e)
		{
			// Replays the type-change handler whenever this panel is resized.
			CmbType_SelectedIndexChanged(CmbType, e);
		}

		private void BtGenerate_Click(object sender, EventArgs e)
		{
			// Index 0 takes the item, the method and the grid from side 1; any other index takes
			// all three from side 2.
			GenerateModal(SelectedItem(CmbGenType.SelectedIndex == 0 ? SrhItem1.Value : SrhItem2.Value, CmbGenType.SelectedIndex == 0 ? Srh1.Value : Srh2.Value), CmbGenType.SelectedIndex == 0 ? TvIm1 : TvIm2);
		}
		/// <summary>
		/// An empty list ends the method silently. SelectedItem returns an empty list after it has
		/// already shown an error for a non-positive NmbQty.
		/// </summary>
		private void GenerateModal(List<String2Double6> Lst, XtrEnterDataGrid Tv)
		{
			if (Lst.Count == 0) return;
			if (SrhItem.IsEmpty)
			{
				ShowError(SrhItem);
				return;
			}
			if (NmbQty.Value == 0)
			{
				ShowError(NmbQty);
				return;
			}
			string MethodName = ("SELECT Description FROM Items INNER JOIN Methods ON Methods.ItemID = Items.ID WHERE Methods.Method = '" + Lst[0].Text1 + "'").GetString();
			// Cancelling the name prompt stops before anything is written.
			StringAndBool sB = SpFun.InpuBox("MethodName", "", MethodName);
			if (!sB.BoolValue) return;
			string MyGuid = System.Guid.NewGuid().ToString();
			// The new serial is one more than the highest existing ProductionSerial.
			int Serial = (int)"SELECT MAX(ProductionSerial) FROM ItemsReport".GetNumber() + 1;

			string Fld, Vl;
			Fld = "ItemsReport";
			Vl = "'" + MyGuid + "', " + Serial + ", '" + (sB.StringValue ?? "").Replace("'", "''") + "', " + DatabaseProperties.DefaultCurrency + ", 1, 0, 0";
			SpFun.InsertValues(Tables.ItemsReport, Fld, Vl);

			// Grid rows without an item or a number are skipped by the continue statements, while
			// pack count and CODE are optional. CODE is stored in the Ratio field.
			for (int i = 0; i < Tv.Rows.Count; i++)
			{
				Fld = "ExportDetails";
				Vl = "'" + MyGuid + "'";
				if (!Tv["ItemID", i].NoText())
				{
					Fld += ", CODE";
					Vl += ", '" + Tv["ItemID", i].CString().Replace("'", "''") + "'";
				}
				else continue;
				if (!Tv["Number", i].NoNumber())
				{
					Fld += ", ItemCount";
					Vl += ", " + Tv["Number", i].CNumber().ToString();
				}
				else continue;
				if (!Tv["PackCount", i].NoNumber())
				{
					Fld += ", ItemPack";
					Vl += ", " + Tv["PackCount", i].CNumber().ToString();
				}
				if (!Tv["CODE", i].NoNumber())
				{
					Fld += ", Ratio";
					Vl += ", '" + Tv["CODE", i].CString().Replace("'", "''") + "'";
				}
				SpFun.InsertValues(Tables.ExportDetails, Fld, Vl, true);
			}

			Fld = "ExportDetails";
			// The closing row records the target item with NmbQty as its quantity, under the same
			// GUID as the grid rows.
			Vl = "'" + MyGuid + "', '" + (SrhItem.Value ?? "").Replace("'", "''") + "', " + NmbQty.Text + ", 0, 0, 100, 0";
			SpFun.InsertValues(Tables.ExportDetails, Fld, Vl, true);

			// Statements configured for form type 22 run with all three placeholders replaced by
			// the new GUID.
			foreach (string QexceupString in GetEventsForAdding())
			{
				if (!QexceupString.NoText())
				{
					string Qry = StatementsTools.Replace(QexceupString, "%MyGuid%", "'" + MyGuid + "'");
					Qry = StatementsTools.Replace(Qry, "%RootGuid%", "'" + MyGuid + "'");
					Qry = StatementsTools.Replace(Qry, "%CustomerID%", "'" + MyGuid + "'");
					DataFunctions.ExcuteThis(Qry);
				}
			}
			SpFun.MsgBox("TheCommandSucceeded");
		}

		private List<string> GetEventsForAdding()
		{
			// The statements are queried on the first call only and then reused for the life of
			// the form.
			if (EventsForAdding == null)
			{
				EventsForAdding = "SELECT Statement FROM EventsForAdding WHERE FormType = 22".GetList();
			}
			return EventsForAdding;
		}

		/// <summary>
		/// Lists the product PrID at quantity NmbQty with pack 1, followed by the children of
		/// method Mnfctr whose NormalConverter is positive. A non-positive NmbQty shows an error
		/// and returns an empty list.
		/// </summary>
		public List<String2Double6> SelectedItem(string PrID, string Mnfctr)
		{
			List<String2Double6> Lst = new List<String2Double6>();
			if (NmbQty.Value <= 0)
			{
				ShowError(NmbQty);
				return Lst;
			}

			if (!PrID.NoText()) Lst.Add(new String2Double6(PrID, "", NmbQty.Value, 1));
			if (!Mnfctr.NoText())
			{
				TBReader tb = ("SELECT * FROM MethodChilds WHERE ParentID = '" + Mnfctr.Replace("'", "''") + "' AND NormalConverter >= 0.0000000000000000000000000000000001").GetTBReader();
				while (tb.Read())
				{
					// If the reader has more than one column, each child's Number and PackCount
					// are used. Otherwise NmbQty and 1 are used.
					Lst.Add(new String2Double6(tb.GetString("ItemID"), "", tb.Count > 1 ? tb.GetDouble("Number") : NmbQty.Value, tb.Count > 1 ? tb.GetDouble("PackCount") : 1));
				}
			}
			return Lst;
		}

		private void CmbGenType_SelectedIndexChanged(object sender, EventArgs e)
		{
			RecalcQuantity();
		}

		private void RecalcQuantity()
		{
			// Any index other than 0, including no selection, uses TvIm2.
			if (CmbGenType.SelectedIndex == 0) SetQuantity(TvIm1); else SetQuantity(TvIm2);
		}

		private void SetQuantity(XtrEnterDataGrid Tv)
		{
			NmbQty.Value = Tv.GetTotal("Number");
		}

		private void SrhGroup2_ValueChanged(object sender, EventArgs e)
		{
			SetFilters();
		}

		private void xtrDataColor1_ValueChanged(object sender, EventArgs e)
		{
			// Each colour picker sets the even-row background of its own grid.
			TvIm1.BackColorEvenRows = xtrDataColor1.Value;
		}

		private void xtrDataColor2_ValueChanged(object sender, EventArgs e)
		{
			TvIm2.BackColorEvenRows = xtrDataColor2.Value;
		}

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
	}
}
