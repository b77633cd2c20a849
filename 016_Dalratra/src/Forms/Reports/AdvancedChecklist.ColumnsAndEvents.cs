/*
 * Builds and maintains the report grid's columns and group headers, creates one ribbon button per
 * bill type, fills a new bill from the report rows, falls back to barcode finders when a search
 * fails, and keeps linked option and field checkboxes in step. AdvancedChecklist_FormReady runs
 * the setup order: it loads settings and options, then the bill buttons, then all columns. Only
 * after that does it hook the search fallback. LoadMyCols adds any columns that are missing and
 * then rebuilds the group header row through LoadGroupsFields. The InCheck flag is shared by the
 * two checkbox handlers so each can set the other's boxes without looping.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.Inherits;
using Dalratra.Properties;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Reports;

public partial class AdvancedChecklist : FinalReport
{
	/// <summary>
	/// Walks the columns from last to index 1 and removes any column whose key is not in
	/// FixedFields. Going backwards keeps the indexes of the columns still to be visited valid
	/// after RemoveAt. Column 0 is never tested, so it always stays.
	/// </summary>
	private void DeleteOLDFields()
	{
		for (int num = eTv.Details.Cols.Count - 1; num > 0; num--)
		{
			if (!FixedFields.Contains(eTv.Details.Cols[num].Key))
			{
				eTv.Details.Cols.RemoveAt(num);
			}
		}
	}

	/// <summary>
	/// Adds each field from GetFields(DeleteAll) only if it is missing. Number1 &gt; 0 makes it
	/// visible and Number2 gives its width. Left-to-right forcing is applied only on a full load
	/// (DeleteAll) and only when EnForceFields is set.
	/// </summary>
	private void LoadMyCols(bool DeleteAll)
	{
		foreach (ThreeStringsTowInt field in GetFields(DeleteAll))
		{
			CheckAndAddField(field.Value1, field.Value2, field.Value3, field.Number2, field.Number1 > 0);
		}
		if (EnForceFields != null && DeleteAll)
		{
			TowStringsValue[] array = new TowStringsValue[5]
			{
				new TowStringsValue("UPrice", "UPrice"),
				new TowStringsValue("LPrice", "LPrice"),
				new TowStringsValue("CostPrice", "CostPrice"),
				new TowStringsValue("OAgencyPrice", "OAgencyPrice"),
				new TowStringsValue("BarCode", "BarCode")
			};
			foreach (TowStringsValue towStringsValue in array)
			{
				if (EnForceFields.Contains(towStringsValue.Value2))
				{
					eTv.Details.SetColForceLeftToRight(towStringsValue.Value1);
				}
			}
		}
		while (eTv.Details.Header.Rows.Count > 1)
		{
			eTv.Details.Header.Rows.RemoveAt(1);
		}
		LoadGroupsFields();
	}

	/// <summary>
	/// Resets the header to one row; with groups it adds a second row. Every row-0 cell first spans
	/// both rows, then each group's covered columns drop back to one row. Example: Value1 at index
	/// 4, Number 3 sets cells 4–6 to span 1 and inserts hidden "Group1" at 4. That shifts those
	/// columns to 5–7, and its row-1 cell spans 4 columns with the caption Value2.
	/// </summary>
	private void LoadGroupsFields()
	{
		while (eTv.Details.Header.Rows.Count > 1)
		{
			eTv.Details.Header.Rows.RemoveAt(1);
		}
		if (GroupFields.Count > 0)
		{
			eTv.Details.Header.Rows.Add();
			foreach (iGCol item in eTv.Details.Cols)
			{
				eTv.Details.Header.Cells[0, item.Index].SpanRows = 2;
			}
			int num = 0;
			foreach (ThreeStringsAndInt groupField in GroupFields)
			{
				num++;
				// Value1 must be an existing column key; Cols[...] is indexed by it directly.
				int index = eTv.Details.Cols[groupField.Value1].Index;
				for (int i = index; i < index + groupField.Number; i++)
				{
					eTv.Details.Header.Cells[0, i].SpanRows = 1;
				}
				index = eTv.Details.Cols.Insert(index, "Group" + num, groupField.Value2).Index;
				eTv.Details.Cols[index].Visible = false;
				eTv.Details.Header.Cells[1, index].SpanCols = groupField.Number + 1;
				eTv.Details.Header.Cells[1, index].Value = groupField.Value2;
			}
		}
	}

	/// <summary>
	/// Skipping existing keys lets LoadMyCols run repeatedly without duplicating columns. A width
	/// of zero or less keeps the default width.
	/// </summary>
	private void CheckAndAddField(string FldName, string FldText, string Frmt, int Wdth, bool Vsbl)
	{
		if (!eTv.Details.Cols.KeyExists(FldName))
		{
			ListViewItem listViewItem = AddField(FldName, FldText, Vsbl, false, Frmt);
			// Only the list item's text colour changes here, not the grid column.
			if (FldName.StartsWith("LastPrice"))
			{
				listViewItem.ForeColor = Color.DarkBlue;
			}
			if (Wdth > 0)
			{
				eTv.Details.Cols[FldName].Width = Wdth;
			}
		}
	}

	/// <summary>
	/// Resets NbLvl to 1 and adds any new columns without removing existing ones. When the unit
	/// value is -1 and none of UPrice, CostPrice or BarCode is checked, LPrice is turned on.
	/// </summary>
	private void CmbUnit_SelectedIndexChanged(object sender, System.EventArgs e)
	{
		NbLvl.Value = 1m;
		LoadMyCols(DeleteAll: false);
		if (SpFun.CInt(CmbUnit.SelectedValue) != -1)
		{
			return;
		}
		if (!ChkFields["UPrice"].Checked && !ChkFields["CostPrice"].Checked && !ChkFields["BarCode"].Checked)
		{
			ChkFields["LPrice"].Checked = true;
		}
	}

	/// <summary>
	/// Only Key5 and Key3 are handled. Checking Key3 turns on a set of options, but unchecking it
	/// leaves them as they are. Checking Key5 enables EnableApplyType through the form's indexer.
	/// </summary>
	private void OptionsView_ItemChecked(object sender, ItemCheckedEventArgs e)
	{
		string text = e.Item.Name;
		if (!(text == "Key5"))
		{
			if (!(text == "Key3"))
			{
				return;
			}
			if (e.Item.Checked)
			{
				ChkOptions["Key1"].Checked = true;
				ChkOptions["Key1"].Checked = true;
				ChkOptions["EnableApplyType"].Checked = true;
				ChkOptions["Key11"].Checked = true;
				ChkOptions["Key7"].Checked = true;
				ChkOptions["Key9"].Checked = true;
			}
			return;
		}
		if (e.Item.Checked)
		{
			this["EnableApplyType"] = true;
		}
	}

	/// <summary>
	/// Sets up the bill-type grid: a searchable BName column, a Quantity script column with seven
	/// choices, a PriceType combo filled from ItemBarCodeType, and a Credit checkbox.
	/// </summary>
	private void PrepareSettings()
	{
		AcTv.AddSearchColumn("BName", "BName", true, ICardType.NormalBills);
		List<TowStringsValue> list = new List<TowStringsValue>
		{
			new TowStringsValue("Normal", ProgramLanguage.Term("Normal")),
			new TowStringsValue("ByOList", ProgramLanguage.Term("ByOList")),
			new TowStringsValue("Quantity", ProgramLanguage.Term("Quantity")),
			new TowStringsValue("Price", ProgramLanguage.Term("BarcodeParts")),
			new TowStringsValue("ItemsWithSameRules", ProgramLanguage.Term("ItemsWithSameRules")),
			new TowStringsValue("ByDiscount", ProgramLanguage.Term("ByDiscount")),
			new TowStringsValue("ByCountrySpec", ProgramLanguage.Term("ByCountrySpec"))
		};
		XtrGridTools.AddScriptCol(AcTv, "Quantity", "Quantity", "", 200, true, list);
		XtrGridTools.AddComo(AcTv, "PriceType", "FirstUnit", 150, SpFun.GetTBReader("Select ItemBarCodeType From ItemBarCodeType", DataAccessingType.Cached), "Key1", "Name", true);
		AcTv.AddBoolean("Credit", "Credit");
		AcTv.SetRowsNumbers();
	}

	/// <summary>
	/// Copies each AllBills record into the grid row of the same index and adds a ribbon button for
	/// it. The grid is resized to Count + 1 rows only when there are more than 9 records.
	/// </summary>
	private void LoadBillsButtons()
	{
		TBReader tBReader = SpFun.GetTBReader("Select * From AllBills", DataAccessingType.Cached);
		if (tBReader.Rows.Count > 9)
		{
			AcTv.Rows.Count = tBReader.Count + 1;
			AcTv.SetRowsNumbers();
		}
		string text = ProgramLanguage.Term("BName");
		while (tBReader.Read())
		{
			AcTv["BName", tBReader.CurrentRowIndex] = tBReader["BName"];
			AcTv["Quantity", tBReader.CurrentRowIndex] = tBReader["ItemBarCodeType"];
			AcTv["PriceType", tBReader.CurrentRowIndex] = tBReader["FirstUnit"];
			AcTv["Credit", tBReader.CurrentRowIndex] = tBReader["Credit"];
			Elegant.Ui.Button button = new Elegant.Ui.Button();
			button.DefaultLargeImage = Dalratra.Properties.Resources.Bills;
			button.DefaultSmallImage = Dalratra.Properties.Resources.SmallBill;
			// The tag carries Value1 = BName, Value2 = ItemBarCodeType, BoolValue = Credit and
			// Number = FirstUnit. Frm_DataRecordNew reads them back under those names.
			button.Tag = new TowStringsIntBoolean(tBReader.GetString("BName"), tBReader.GetString("ItemBarCodeType"), tBReader.GetBoolean("Credit"), tBReader.GetInt("FirstUnit"));
			// The button caption is read back from the grid cell just written rather than from the
			// reader.
			button.Text = SpFun.CString(AcTv.Cells[tBReader.CurrentRowIndex, "BName"].Value);
			button.ScreenTip.Text = button.Text;
			button.ScreenTip.Caption = text;
			button.Click += Btn_Click;
			obdavoRibbonGroup3.Controls.Add(button);
		}
	}

	/// <summary>
	/// Opens a bill through command "103356" using the button's BName. When a form comes back, it
	/// stores the tag on that form and subscribes to DataRecordNew so each new record is filled
	/// from the report.
	/// </summary>
	private void Btn_Click(object sender, System.EventArgs e)
	{
		TowStringsIntBoolean towStringsIntBoolean = (TowStringsIntBoolean)((System.Windows.Forms.Control)sender).Tag;
		FrmBill frmBill = (FrmBill)DatabaseVoids.RunCommand("103356", 0, towStringsIntBoolean.Value1, "", null, false, this);
		if (frmBill != null)
		{
			frmBill.Tag = towStringsIntBoolean;
			frmBill.DataRecordNew += Frm_DataRecordNew;
		}
	}

	/// <summary>
	/// For every report row, it writes the row key as CostCode and GetNumber(ItemBarCodeType, i) as
	/// Quantity. It sets Discount to 1 and takes Price from ItemPrice with FirstUnit as the price
	/// type. Credit is looked up per item only when the bill's credit flag is set. RecalcRow then
	/// updates each row's derived columns.
	/// </summary>
	private void Frm_DataRecordNew(object sender, System.EventArgs e)
	{
		FrmBill frmBill = (FrmBill)sender;
		TowStringsIntBoolean towStringsIntBoolean = (TowStringsIntBoolean)frmBill.Tag;
		if (frmBill == null)
		{
			return;
		}
		string text = "";
		// The handler removes its earlier subscription before subscribing again, so each new
		// record runs the fill exactly once.
		frmBill.DataRecordNew -= Frm_DataRecordNew;
		frmBill.DataRecordNew += Frm_DataRecordNew;
		// The bill grid is grown to one more than the report's row count only when it is shorter.
		if (frmBill.EGDetails.Rows.Count < eTv.Details.Rows.Count)
		{
			frmBill.EGDetails.Rows.Count = eTv.Details.Rows.Count + 1;
			frmBill.EGDetails.SetRowsNumbers();
		}
		for (int i = 0; i < eTv.Details.Rows.Count; i++)
		{
			text = SpFun.CString(eTv.Details.Rows[i].Key);
			frmBill.EGDetails["CostCode", i] = text;
			frmBill.EGDetails["Quantity", i] = GetNumber(towStringsIntBoolean.Value2, i);
			frmBill.EGDetails["Discount", i] = 1;
			frmBill.EGDetails["Price", i] = DatabaseValues.ItemPrice(text, 1, (PriceType)towStringsIntBoolean.Number);
			if (towStringsIntBoolean.BoolValue)
			{
				frmBill.EGDetails["Credit", i] = SpFun.GetString("Select Credit from ItemCard where CostCode='" + text.Replace("'", "''") + "'", DataAccessingType.Normal);
			}
			XtrGridTools.RecalcRow(i, (XtrColInformations)frmBill.EGDetails.Cols["Quantity"].Tag, frmBill.EGDetails);
		}
	}

	private void AdvancedChecklist_FormReady(object sender, System.EventArgs e)
	{
		LocalLoad();
		LocalLoadOptions();
		LoadBillsButtons();
		LoadMyCols(DeleteAll: true);
		TbPrinting.IsExpand = true;
		eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
		SrhItem.BeforeSearchValueNotFound += new StringAndBoolEventHandler(SrhItem_BeforeSearchValueNotFound);
	}

	/// <summary>
	/// Builds the finder list once from the settings table, ordered by Level, and reuses it
	/// afterwards. Finders are tried in that order, and the first one returning any pairs wins. An
	/// empty list means no finder matched or none exist.
	/// </summary>
	private List<TowStringsValue> AdvancedFind()
	{
		if (BFndr == null)
		{
			TBReader tBReader = SpFun.GetTBReader("Select LevelName from NBarcodeFinderSettings order by Level", DataAccessingType.Settings);
			BFndr = new List<BillBarcodeFinder>();
			while (tBReader.Read())
			{
				BFndr.Add(new BillBarcodeFinder(tBReader.GetString(0)));
			}
		}
		List<TowStringsValue> list = new List<TowStringsValue>();
		foreach (BillBarcodeFinder item in BFndr)
		{
			List<StringAndObject> list2 = item.FindThis(SrhItem.Text);
			if (list2 == null || list2.Count <= 0)
			{
				continue;
			}
			foreach (StringAndObject item2 in list2)
			{
				list.Add(new TowStringsValue(item2.Name, SpFun.CString(item2.Value)));
			}
			break;
		}
		return list;
	}

	/// <summary>
	/// Runs only when the normal search fails. It returns untouched if no finder matched.
	/// </summary>
	private void SrhItem_BeforeSearchValueNotFound(ref StringAndBool e)
	{
		List<TowStringsValue> list = AdvancedFind();
		if (list.Count <= 0)
		{
			return;
		}
		// Clears all seven search boxes, including SrhItem, before the found values are applied.
		XtrSearchData[] array = new XtrSearchData[7] { SrhItem, SrhMainCost, SrhCat1, SrhCat2, SrhCat3, SrhCat4, SrhCat5 };
		foreach (XtrSearchData searchData in array)
		{
			searchData.Value = "";
		}
		foreach (TowStringsValue item in list)
		{
			// Names match case-insensitively and unknown names are ignored. Example:
			// [("Cat2","15"),("ItemBarcode","123")] sets SrhCat2 to "15" and e.StringValue to
			// "123".
			switch (item.Value1.ToLowerInvariant())
			{
			case "itembarcode":
				e.BoolValue = true;
				e.StringValue = item.Value2;
				break;
			case "mainorgan":
				SrhMainCost.Value = item.Value2;
				break;
			case "cat1":
				SrhCat1.Value = item.Value2;
				break;
			case "cat2":
				SrhCat2.Value = item.Value2;
				break;
			case "cat3":
				SrhCat3.Value = item.Value2;
				break;
			case "cat4":
				SrhCat4.Value = item.Value2;
				break;
			case "cat5":
				SrhCat5.Value = item.Value2;
				break;
			}
		}
		// Marked handled whenever any pair was found, even without an item barcode.
		e.BoolValue = true;
	}

	/// <summary>
	/// Checking Barcode mirrors the Format option and selects unit index 2. CardBarcode or Format
	/// can't be checked while CmbUnit.SelectedIndex is below 1; a tip is shown and the box is
	/// unchecked again.
	/// </summary>
	private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
	{
		if (InCheck)
		{
			return;
		}
		InCheck = true;
		string text = e.Item.Name.ToLowerInvariant();
		if (!(text == "barcode"))
		{
			if (text == "cardbarcode" || text == "format")
			{
				if (e.Item.Checked && CmbUnit.SelectedIndex < 1)
				{
					ShowTip(ChkFields, "CantSelectBeforeSelectOnlyOneUnit");
					e.Item.Checked = false;
				}
			}
		}
		else
		{
			ChkOptions["Format"].Checked = e.Item.Checked;
			if (e.Item.Checked)
			{
				CmbUnit.SelectedIndex = 2;
			}
		}
		InCheck = false;
	}

	/// <summary>
	/// Format mirrors the Barcode field. ShowFooter toggles the footer and reassigns MyReportGrid.
	/// ShowCoverPage re-applies the price field rules.
	/// </summary>
	private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
	{
		if (InCheck)
		{
			return;
		}
		InCheck = true;
		if (e.Item.Name == "Format")
		{
			ChkFields["Barcode"].Checked = e.Item.Checked;
		}
		else if (e.Item.Name == "ShowFooter")
		{
			eTv.ShowFooter = e.Item.Checked;
			MyReportGrid = eTv;
		}
		else if (e.Item.Name == "ShowCoverPage")
		{
			LoadCostRules();
		}
		InCheck = false;
	}

	/// <summary>
	/// First makes all nine price fields editable. When DetailPriceByInfo is on, ShowCoverPage is
	/// off and the selected price is a cost price, each name in PriceDetailedFields is forced on.
	/// "chainprice" maps to OAgencyPrice, and names not listed are ignored.
	/// </summary>
	private void LoadCostRules()
	{
		string[] array = new string[9] { "SPrice", "LPrice", "CostPrice", "OAgencyPrice", "IntroPrice", "UPrice", "WPrice", "CPrice", "IncenPrice" };
		foreach (string fieldName in array)
		{
			SetFieldReadOnly(fieldName, false);
		}
		if (!DatabaseProperties.DetailPriceByInfo)
		{
			return;
		}
		if (!this["ShowCoverPage"] && IsCostPrice)
		{
			var priceDetailedFields = DatabaseProperties.PriceDetailedFields;
			foreach (string text in priceDetailedFields)
			{
				switch (text.ToLowerInvariant())
				{
				case "lprice":
					SetFieldForceValue("LPrice", SpBoolean.True);
					break;
				case "costprice":
					SetFieldForceValue("CostPrice", SpBoolean.True);
					break;
				case "chainprice":
					SetFieldForceValue("OAgencyPrice", SpBoolean.True);
					break;
				case "sprice":
					SetFieldForceValue("SPrice", SpBoolean.True);
					break;
				case "introprice":
					SetFieldForceValue("IntroPrice", SpBoolean.True);
					break;
				case "uprice":
					SetFieldForceValue("UPrice", SpBoolean.True);
					break;
				case "wprice":
					SetFieldForceValue("WPrice", SpBoolean.True);
					break;
				case "cprice":
					SetFieldForceValue("CPrice", SpBoolean.True);
					break;
				case "incenprice":
					SetFieldForceValue("IncenPrice", SpBoolean.True);
					break;
				}
			}
		}
	}

	/// <summary>
	/// Evaluated on each read from the current CmbPrice selection, so it follows combo changes.
	/// </summary>
	private bool IsCostPrice
	{
		get
		{
			return DatabaseValues.PriceIsCost(DatabaseValues.GetPriceType(SpFun.CString(CmbPrice.SelectedValue)));
		}
	}
}
