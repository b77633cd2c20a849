/*
 * Builds the variable parts of the inventory check-list SQL statement from the report's field
 * checkboxes and grid columns, and wires the form's field checkboxes to grid column visibility.
 * MoreFields walks the checkboxes in a fixed order, appending RPSource columns for checked ones,
 * and uses the flags it collects to decide on the derived name and subtotal columns. ExpiryFields
 * reads grid column visibility and width instead of checkboxes. RpData builds the statement and
 * opens a reader on it. GetValue and GetFieldForCost supply quoted filter values and optional cost
 * fields.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using System.Data;
using System.Data.SqlClient;
using System.Web.UI.WebControls;
using AxZKFPEngXControl;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using System.Xml.Serialization;

namespace Dalratra.Forms.Reports
{
	public partial class InventoryCheckListXtra : Dalratra.Forms.Inherits.FinalReport
	{

		#region  rep
// ===================================== REP ===============

		private string MoreFields(bool WithAs)
		{

			// Result accumulates a comma-terminated column list. With WithAs false, unchecked
			// fields add nothing. With WithAs true, every field appears, and unchecked ones become
			// [dbo].[name] aliases, so the column set is the same whichever boxes are ticked.
			string Result = "";
			// These four flags are set while walking the checkboxes and used at the end to choose
			// whether _ReportType, _SectionName, _GroupName and _SubTotal come from RPSource.
			bool _Subtotaled = false;
			bool _IsSection = false;
			bool _IsGroup = false;
			bool _IsRow = false;

			// Any one of the three model/type boxes pulls model, type and catalog together from
			// RPSource.
			if ((ChkFields[_ModelCol].Checked || ChkFields[_TypeCol].Checked) || ChkFields[_ModelCol2].Checked)
			{
				_IsRow = true;
				Result = RPSource + "[_Model],";
			}
			else
			{
				Result = WithAs ? "[dbo].[_Model] as [_Model]," : "";
			}
			// This check adds a comma when the text does not end in one. An empty Result, length
			// 0, is skipped.
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (_IsRow)
			{
				Result += RPSource + "[_Type],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_Type] as [_Type]," : "";
			}

			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (_IsRow)
			{
				Result += RPSource + "[_Catalog],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_Catalog] as [_Catalog]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// _Cat2 and _Cat1 set the section flag, which later selects _SectionName from
			// RPSource.
			if (ChkFields[_Cat2].Checked)
			{
				_IsSection = true;
				Result += RPSource + "[_Cat2],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_Cat2] as [_Cat2]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_Cat1].Checked)
			{
				_IsSection = true;
				Result += RPSource + "[_Cat1],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_Cat1] as [_Cat1]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// _Cat3 also brings _CatType, but sets no flag.
			if (ChkFields[_Cat3].Checked)
			{
					Result += RPSource + "[_CatType],"+ RPSource + "[_Cat3],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_CatType] as [_CatType],[dbo].[_Cat3] as [_Cat3]," : "";
			}
			if (Result.Length > 2 && !Result.Trim().EndsWith(","))
			{
				Result += ",";
			}

			// _Cat4 and _Cat5 set the group flag behind _GroupName.
			if (ChkFields[_Cat4].Checked)
			{
				_IsGroup = true;
				Result += RPSource + "[_Cat4],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_Cat4] as [_Cat4]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_Cat5].Checked)
			{
				_IsGroup = true;
				Result += RPSource + "[_Cat5],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_Cat5] as [_Cat5]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// Currency or amount marks the result as subtotaled, which later selects _SubTotal
			// from RPSource.
			if (ChkFields[_CurrencyCol].Checked)
			{
				_Subtotaled = true;
				Result += RPSource + "[_CurrencyCol],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_CurrencyCol] as [_CurrencyCol]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_AmountCol].Checked)
			{
				_Subtotaled = true;
				Result += RPSource + "[_AmountCol],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_AmountCol] as [_AmountCol]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// Net, profit, secondary and price fields each add a pair of columns, so one checkbox
			// controls two output columns.
			if (ChkFields[_NetCol].Checked)
			{
				Result += RPSource + "[_NetCol]," + RPSource + "[_NetColAmount],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_NetCol] as [_NetCol],[dbo].[_NetColAmount] as [_NetColAmount]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_ProfitCol].Checked)
			{
				Result += RPSource + "[_ProfitColAmountCost], " + RPSource + "[_ProfitColAmount],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_ProfitColAmountCost] as [_ProfitColAmountCost],[dbo].[_ProfitColAmount] as [_ProfitColAmount]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_SecColumn].Checked)
			{
				Result += RPSource + "[_SecColumn] ,  " + RPSource + "[_SecondaryBarcodes],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_SecColumn] as [_SecColumn], [dbo].[_SecondaryBarcodes] as [_SecondaryBarcodes]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_Price2].Checked)
			{
				Result += RPSource + "[_Price2]," + RPSource + "[_Price2Amount],";
			}
			else
			{
				// When the second price is unchecked and WithAs is true, both of its aliases are
				// filled from _Cat4. The third price below does the same.
				Result += WithAs ? "_Cat4 as [_Price2],_Cat4 as [_Price2Amount]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_Price3].Checked)
			{
				Result += RPSource + "[_Price3]," + RPSource + "[_Price3Amount],";
			}
			else
			{
				Result += WithAs ? "_Cat4 as [_Price3],_Cat4 as [_Price3Amount]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			if (ChkFields[_FullNote].Checked)
			{
				Result += RPSource + "[_FullNote],";
			}
			else
			{
				Result += WithAs ? "[dbo].[_FullNote] as [_FullNote]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// Unit-price columns need both the AddVariableUnitsFields switch and the checkbox. If
			// the unit combo index is above 4 and variable units are shown or used, only
			// QttSold.VariableQuanPrice is read, wrapped in ISNULL to 0 under WithAs. Otherwise
			// three RPSource columns are taken.
			if (AddVariableUnitsFields && ChkFields[_UnitPrice].Checked)
			{
				if (CmbUnit.SelectedIndex > 4 && (ShowVariableUnits || UseVariableUnit))
				{
					if (WithAs)
					{
						Result += @"ISNULL(QttSold.VariableQuanPrice, 0) as [_VariableQuanPrice],";
					}
					else
					{
						Result += @"QttSold.VariableQuanPrice,";
					}
				}
				else
				{
					if (WithAs)
					{
						Result += RPSource + "[_UnitPrice]," + RPSource + "[_VariableQuanPrice]," + RPSource + "[_VariableQuanAmnt] as [_VariableQuanAmnt],";
					}
					else
					{
						Result += RPSource + "[_UnitPrice]," + RPSource + "[_VariableQuanPrice]," + RPSource + "[_VariableQuanAmnt],";
					}

				}
			}
			else
			{
				// Typed null columns (money, money, nvarchar(max)) keep the aliased list complete
				// when unit fields are off.
				Result += WithAs ? @"convert(money,null) as [_UnitPrice],convert(money,null) as [_VariableQuanPrice],convert(nvarchar(max),null) as [_VariableQuanAmnt]," : "";
			}
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// Example with only _Cat4 checked and WithAs false: _IsGroup is true, so only
			// RPSource[_GroupName] is added in this block, and _ReportType, _SectionName and
			// _SubTotal add nothing.
			Result += _IsRow ? RPSource + "[_ReportType]," : WithAs ? "[dbo].[_ReportType] as [_ReportType]," : "";
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			Result += _IsSection ? RPSource + "[_SectionName]," : WithAs ? "[dbo].[_SectionName] as [_SectionName]," : "";
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			Result += _IsGroup ? RPSource + "[_GroupName]," : WithAs ? "[dbo].[_GroupName] as [_GroupName]," : "";
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			Result += _Subtotaled ? RPSource + "[_SubTotal]," : WithAs ? "[dbo].[_SubTotal] as [_SubTotal]," : "";
			if (Result.Length > 2 && Result.Trim().Substring(Result.Length - 1, 1) != ",")
			{
				Result += ",";
			}

			// The returned text keeps its trailing comma. For the example above it ends in
			// "[_Cat4]," followed by the RPSource-prefixed "[_GroupName],".
			return Result;
		}

		/// <summary>
		/// Any item checks made by the loading calls happen before ItemChecked is attached, so they
		/// do not go through the visibility handler.
		/// </summary>
		private void InventoryCheckListXtra_FormReady(object sender, EventArgs e)
		{
			LocalLoad();
			LoadMyCols(true);
			LocalLoadOptions();
			ChkFields.ItemChecked += MyView_ItemChecked;
			LoadBillsButtons();
			this.TbPrinting.IsExpand = true;
		}


		/// <summary>
		/// Mirrors a checkbox onto the grid. Each of five names toggles up to three columns: the
		/// plain key, the key with a leading underscore, and the key with underscores on both
		/// sides. Missing keys are skipped, and any other item toggles the column with its own
		/// name.
		/// </summary>
		void MyView_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			string name = e.Item.Name;
			if (name == "ProfitColAmountCost")
			{
				if (eTv.Details.Cols.KeyExists("ProfitColAmountCost")) eTv.Details.Cols["ProfitColAmountCost"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_ProfitColAmountCost")) eTv.Details.Cols["_ProfitColAmountCost"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_ProfitColAmountCost_")) eTv.Details.Cols["_ProfitColAmountCost_"].Visible = e.Item.Checked;
			}
			else if (name == "ProfitColAmount")
			{
				if (eTv.Details.Cols.KeyExists("ProfitColAmount")) eTv.Details.Cols["ProfitColAmount"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_ProfitColAmount")) eTv.Details.Cols["_ProfitColAmount"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_ProfitColAmount_")) eTv.Details.Cols["_ProfitColAmount_"].Visible = e.Item.Checked;
			}
			else if (name == "CostPrice")
			{
				if (eTv.Details.Cols.KeyExists("CostPrice")) eTv.Details.Cols["CostPrice"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_CostPrice")) eTv.Details.Cols["_CostPrice"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_CostPrice_")) eTv.Details.Cols["_CostPrice_"].Visible = e.Item.Checked;
			}
			else if (name == "CostAmount")
			{
				if (eTv.Details.Cols.KeyExists("CostAmount")) eTv.Details.Cols["CostAmount"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_CostAmount")) eTv.Details.Cols["_CostAmount"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_CostAmount_")) eTv.Details.Cols["_CostAmount_"].Visible = e.Item.Checked;
			}
			else if (name == "SalesPrice")
			{
				if (eTv.Details.Cols.KeyExists("SalesPrice")) eTv.Details.Cols["SalesPrice"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_SalesPrice")) eTv.Details.Cols["_SalesPrice"].Visible = e.Item.Checked;
				if (eTv.Details.Cols.KeyExists("_SalesPrice_")) eTv.Details.Cols["_SalesPrice_"].Visible = e.Item.Checked;
			}
			else
			{
				if (eTv.Details.Cols.KeyExists(e.Item.Name)) eTv.Details.Cols[e.Item.Name].Visible = e.Item.Checked;
			}
		}

		/// <summary>
		/// The statement is built first, then QuickScan runs, and only then is the query executed.
		/// The reader is returned open and is not closed here.
		/// </summary>
		private SqlDataReader RpData()
		{
			var sql = GetStatement();

			BillStaticTools.QuickScan();

			return SpFun.GetReader(sql);
		}

		/// <summary>
		/// A column is read only when it is visible with a width above zero, and the results are
		/// stored in the ReadExpiryDate and ReadPatchCode fields. Each piece starts with a comma so
		/// it can follow an existing list. An unread column is filled from _Cat4 when _goupping is
		/// false, and left out entirely when it is true. Example: ExpiryDate visible, PatchCode
		/// hidden, no grouping gives ",", RPSource, "[ExpiryDate],[PatchCode]=_Cat4".
		/// </summary>
		private string ExpiryFields(bool _goupping)
		{
			string Result = "";
			ReadExpiryDate = eTv.Details.Cols["ExpiryDate"].Visible && eTv.Details.Cols["ExpiryDate"].Width > 0;
			ReadPatchCode = eTv.Details.Cols["PatchCode"].Visible && eTv.Details.Cols["PatchCode"].Width > 0;
			if (ReadExpiryDate)
			{
				Result = "," + RPSource + "[ExpiryDate]";
			}
			else if (!_goupping)
			{
				Result = ",[ExpiryDate]=_Cat4";
			}
			if (ReadPatchCode)
			{
				Result += "," + RPSource + "[PatchCode]";
			}
			else if (!_goupping)
			{
				Result += ",[PatchCode]=_Cat4";
			}
			return Result;
		}
		#endregion

		/// <summary>
		/// Maps codes 1 to 10 to search boxes. Code 1 always reads the currency box. Codes 2 to 10
		/// read their box only when the matching indexer flag is true.
		/// </summary>
		string GetValue(int Tp)
		{
			string Value = "";
			switch (Tp)
			{
				case 1:
					Value = SrhCurrency.Value;
					break;
				case 2:
					if (this[_cCost]) Value = SrhMainCost.Value;
					break;
				case 3:
					if (this[_cPrjct]) Value = SrhPrjct.Value;
					break;
				case 4:
					if (this[_cBrnch]) Value = SrhBrnch.Value;
					break;
				case 5:
					if (this[_cStore]) Value = SrhStore.Value;
					break;
				case 6:
					if (this[_cCln1]) Value = SrhCat1.Value;
					break;
				case 7:
					if (this[_cCln2]) Value = SrhCat2.Value;
					break;
				case 8:
					if (this[_cCln3]) Value = SrhCat3.Value;
					break;
				case 9:
					if (this[_cCln4]) Value = SrhCat4.Value;
					break;
				case 10:
					if (this[_cCln5]) Value = SrhCat5.Value;
					break;
			}
			// Values for which NoText is true, and unknown codes, give an empty string. Otherwise
			// the value is single-quoted with inner quotes doubled, so ab'c becomes 'ab''c'.
			Value = Value.NoText() ? "" : ("'" + Value.Replace("'", "''") + "'");

			return Value;
		}
		/// <summary>
		/// Returns Fld when the _SecCost flag or the named general database property is true.
		/// Otherwise it returns an empty string, so the field drops out of the statement.
		/// </summary>
		string GetFieldForCost(string Fld, string OpName)
		{
			return this[_SecCost] || DatabaseProperties.GeneralProperties.GetBoolean(OpName) ? Fld : "";
		}
	}
}
