/*
 * Builds the option controls of an inventory check-list report and keeps linked checkboxes in
 * step. LocalLoad fills the unit combo according to the database unit-usage setting. It also fills
 * the price combo from the prices table, the print options, the quantity conditions and the sort
 * parameters, then attaches the handlers. The two ItemChecked handlers share the InCheck flag, so
 * a checkbox they change in code does not run them again. Changing the unit resets the level and
 * rebuilds the unit tools and extra fields.
 */
using System;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
namespace Dalratra.Forms.Reports
{
	public partial class InventoryCheckListXtra : FinalReport
	{
		private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// Setting another checkbox below raises an ItemChecked handler again; InCheck makes
			// those nested calls return at once, and it must be cleared at the end or every later
			// click would be ignored.
			if (InCheck)
			{
				return;
			}
			InCheck = true;

			// The values are checked if the fields are checked,
			// but the fields are not unchecked when the corresponding values are unchecked
			string ItemName = e.Item.Name.ToLowerInvariant();
			switch (ItemName)
			{
				case "packing":
					(ChkOptions["gerozz"]).Checked = e.Item.Checked;
					// With fixed units, index 2 of CmbUnit is the row with cb_value 1 in the table
					// built by LocalLoad, because rows -1, 0, 1 come first.
					if (e.Item.Checked && DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
					{
						(CmbUnit).SelectedIndex = 2;
					}

					break;
				case "quantity":
				case "colourset":
					// Quantity and colour set need a unit past the first row; with fixed units
					// index 0 is the cb_value -1 row, so the tick is undone and a tip shown, and
					// InCheck stops the undo from re-entering.
					if (e.Item.Checked && CmbUnit.SelectedIndex < 1)
					{
						ShowTip(ChkFields, "WN_INVERCHK_UCANTUSE");
						e.Item.Checked = false;
					}

					break;
			}

			InCheck = false;
		}
		private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			if (InCheck)
			{
				return;
			}
			InCheck = true;

			// The fields are checked if the values are checked
			// The values are unchecked if the fields are unchecked
			if (e.Item.Name == "gerozz")
			{
				// Ticking or clearing gerozz copies the same state onto the page_break field.
				ChkFields["page_break"].Checked = e.Item.Checked;
			}
			else if (e.Item.Name == "footer")
			{
				eTv.ShowFooter = e.Item.Checked;
				MyReportGrid = eTv;
			}
			else if (e.Item.Name == "showcosts")
			{
				LoadCostRules();
			}

			InCheck = false;
		}

		private void LocalLoad()
		{

			// UnitToUse
			DataTable TempTable = new DataTable();
			TempTable.Columns.Add("cb_value", typeof(int));
			TempTable.Columns.Add("DisplayMember", typeof(string));
			// Rows -1 to 3 appear unless units are variable, and rows 5 and 6 unless usage is
			// Unit. For example, VariableUnits gives only rows 5 and 6, so index 0 there is
			// cb_value 5.
			if (DatabaseProperties.UnitUsage != yUnitUsage.VariableUnits)
			{
				TempTable.Rows.Add(new object[] {
				-1,
				Translator.Term("SP_INVERCHK_ALL")
			});
				TempTable.Rows.Add(new object[] {
				0,
				Translator.Term("TX_ITEMS")
			});
				TempTable.Rows.Add(new object[] {
				1,
				Translator.Term("SP_INVERCHK_IN_UNIT")
			});
				TempTable.Rows.Add(new object[] {
				2,
				Translator.Term("SP_INVERCHK_IN_COLORPACK")
			});
				TempTable.Rows.Add(new object[] {
				3,
				Translator.Term("SP_INVERCHK_IN_PACK")
			});
			}

			if (DatabaseProperties.UnitUsage != yUnitUsage.Unit)
			{
				TempTable.Rows.Add(new object[] {
				5,
				Translator.Term("TX_UNITS")
			});
				TempTable.Rows.Add(new object[] {
				6,
				Translator.Term("TX_COLORPACKS")
			});
			}

			CmbUnit.LoadTable(TempTable, "DisplayMember", "cb_value");

            // Price Dropdown
            DataTable TmpPrice = DatabaseValues.PricesTable(false);
			TmpPrice.Columns.Add("DisplayMember", typeof(string));
			foreach (DataRow dr in TmpPrice.Rows)
			{
				dr["DisplayMember"] = Translator.Term(dr["pp_name"].ToString());
			}

			CmbPrice.DisplayMember = "DisplayMember";
			CmbPrice.ValueMember = "pp_id";
			CmbPrice.DataSource = TmpPrice;
			// Setting index 0 on an empty price list throws; the empty catch leaves the combo with
			// no selection.
			try
			{
				CmbPrice.SelectedIndex = 0;
			}
			catch
			{
			}

			// Units and Value fields are defaulted per database setting
			CmbUnit.SelectedIndex = DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits ? 0 : 1;

			// Print Options
			ChkOptions.AddChoice("footer", Translator.Term("LB_INVERCHK_DISPLAY_TOTALS"), true);
			ChkOptions.AddChoice("showcosts", Translator.Term("LB_INVERCHK_DISPLAY_COSTS"), false);
			ChkOptions.AddChoice("anpurcase", false, Term("LB_SHM_INVENTORY_PROPERTY") + " \"" + Term("LB_BALANCECLOSE_PURCHASETOTAD") + "\"");
			ChkOptions.AddChoice("anpaymentcase", false, Term("LB_SHM_INVENTORY_PROPERTY") + " \"" + Term("LB_BALANCECLOSE_PAYMENTSTOTAD") + "\"");
			// Handlers are attached after the defaults are set, so setting those initial values
			// runs none of them.
			ChkOptions.ItemChecked += OptionsView_ItemChecked;
			CmbUnit.SelectedIndexChanged += CmbUnit_SelectedIndexChanged;
			// Product Quantity
			(CmbQuantityCnd).AddItem(0, "SQ_ONHAND_EQUAlTO");
			(CmbQuantityCnd).AddItem(1, "SQ_ONHAND_GREATERTHAN");
			(CmbQuantityCnd).AddItem(2, "TX_GREATERTHAN_EQUAL_TO");
			(CmbQuantityCnd).AddItem(3, "SQ_ONHAND_LESSTHAN");
			(CmbQuantityCnd).AddItem(4, "TX_LESSTHAN_EQUAL_TO");
			// The first condition, added with value 0, is the default.
			CmbQuantityCnd.SelectedIndex = 0;
			// Sorting Options
			AddParametr("153", "LB_NAME");
			AddParametr("group_by", "LB_CATEGORY");
			AddParametr("106", "LB_QUANTITYONHAND");
			AddParametr("134", "LB_HASIMAGE");

		}
		private void CmbUnit_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The level returns to 1, and the extra fields are cleared before being reloaded for
			// the new unit.
			NbLvl.Value = 1;
			LoadUnitTools();
			ClearExtraFields();
			LoadExtraFields(null);
		}
		private void OptionsView_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// This handler has no InCheck guard, so each option it ticks raises ItemChecked again.
			switch (e.Item.Name)
			{
				case "colors":
					if (e.Item.Checked)
						this["imgcolwidth"] = true;
					break;
				case "mytogglesizes":
					if (e.Item.Checked)
					{
						(ChkOptions["togglefractions"]).Checked = true;
						(ChkOptions["togglefractions"]).Checked = true;
						(ChkOptions["imgcolwidth"]).Checked = true;
						(ChkOptions["guitoggle"]).Checked = true;
						(ChkOptions["footer"]).Checked = true;
						(ChkOptions["showcosts"]).Checked = true;
					}
					break;
			}
		}
	}
}
