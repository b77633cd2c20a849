/*
 * Builds the columns of an XtrEnterDataGrid from a property table. Each row of that table carries
 * a PROP_ID, a ControlType, an INCLUDED flag and a name/value pair (PropertyName, PropertyValue,
 * PropertyIntValue). PrepareGrid reads the table, gathers the rows of each included property and
 * sends them, by ControlType, to one Add method. That method reads the pairs into local settings,
 * skips keys the grid already has and creates the column through XtrGridTools or the grid itself.
 * The Add methods share state through fields: TmpEq carries the current column's expression to
 * CheckEqCol, while RecalcCols, UniqueFields and AutoValueCols collect names across columns. After
 * all columns are built, PrepareGrid hands the collected lists to helper objects for default
 * values, pre-save checks and after-save actions, and returns RecalcCols.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra;
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
	/// <summary>
	/// AutoValueCols and UniqueFields are never cleared in this class, so calling PrepareGrid again
	/// on the same instance adds to what earlier calls gathered.
	/// </summary>
	public class GridLoader
	{
		private XtrEnterDataGrid Tv;

		/// <summary>
		/// When false, PrepareGrid skips ControlType 8 rows, so no image column, capture hook or
		/// after-save field is made.
		/// </summary>
		public bool LoadImageCol;

		/// <summary>
		/// Expression for the column being built. PrepareGrid clears it before each property, the
		/// Add method fills it from an "eq" row or by its own rules, and CheckEqCol then pairs it
		/// with the new column's key.
		/// </summary>
		private string TmpEq;

		/// <summary>
		/// Pairs of column key and expression gathered by CheckEqCol; PrepareGrid passes them to
		/// GridCustomValueBuilder when a form is set.
		/// </summary>
		public List<TowStringsValue> AutoValueCols;

		/// <summary>
		/// Column names gathered by AddTextCol and AddFindCol and handed to
		/// CheckGridConditionsBeforeSave by PrepareGrid.
		/// </summary>
		public List<string> UniqueFields;

		/// <summary>
		/// Set only by the two-argument PrepareGrid and null otherwise; it is the form given to
		/// image capture and to the form-bound helpers.
		/// </summary>
		private XtrForm Frm;

		/// <summary>
		/// Names of columns that have an expression. The list is created only in
		/// PrepareGrid(string), so Add methods that write to it must not run before that call, or
		/// the list is null.
		/// </summary>
		private List<string> RecalcCols;

		public GridLoader(XtrEnterDataGrid _tv)
		{
			LoadImageCol = true;
			TmpEq = "";
			AutoValueCols = new List<TowStringsValue>();
			UniqueFields = new List<string>();
			Frm = null;
			Tv = _tv;
		}

		/// <summary>
		/// Builds a check-box column whose key comes from the "del_normval" row, not "name". An
		/// "eq" row, or a positive "col_readonly" row, stores an expression in TmpEq ("0" in the
		/// second case). It also moves the key to the end of RecalcCols, but only if "del_normval"
		/// came earlier in row order. The "col_ammount" row is the one that makes the cells
		/// read-only.
		/// </summary>
		public iGCol AddBoolCol(DataTable Dt)
		{
			string _group = "";
			string empty2 = "";
			string text = "";
			bool read_only = false;
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "del_normval":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "group":
					_group = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						TmpEq = SpFun.CString(row["PropertyValue"]);
						if (text.Length > 0)
						{
							for (int i = 0; i < RecalcCols.Count; i++)
							{
								if (RecalcCols[i] == text)
								{
									RecalcCols.RemoveAt(i);
								}
							}
							RecalcCols.Add(text);
						}
					}
					break;
				case "col_readonly":
					if (SpFun.CInt(row["PropertyIntValue"]) > 0)
					{
						TmpEq = "0";
						if (text.Length > 0)
						{
							for (int j = 0; j < RecalcCols.Count; j++)
							{
								if (RecalcCols[j] == text)
								{
									RecalcCols.RemoveAt(j);
								}
							}
							RecalcCols.Add(text);
						}
					}
					break;
				case "col_ammount":
					read_only = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				}
			}
			// A key already in the grid yields null, so a property is not added twice; an empty
			// key skips this check.
			if (!SpFun.NoText(text) && Tv.Cols.KeyExists(text))
			{
				return null;
			}
			// In the second language, a non-empty "cap" replaces the "group" text passed to the
			// new column.
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				_group = empty2;
			}
			iGCol iGCol = Tv.AddBoolean(text, _group);
			if (read_only)
			{
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			return iGCol;
		}

		/// <summary>
		/// Builds a text column, or a formula column when there is no "name". With a name it is a
		/// text column 150 wide, and "mul_line" and "col_white_space" pass through to
		/// XtrGridTools.AddText. Without a name but with an "eq" expression, it is a formula column
		/// 100 wide keyed by the "new_sel" value. With neither, no column is created.
		/// </summary>
		public iGCol AddTextCol(DataTable Dt)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			string text5 = "";
			string text6 = "";
			bool flag = false;
			bool read_only = false;
			bool enable = true;
			bool e_column = false;
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "name":
					text3 = SpFun.CString(row["PropertyValue"]);
					break;
				case "new_sel":
					text6 = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						// An "eq" row records the column in RecalcCols only if "name" was read
						// before it.
						TmpEq = (text4 = SpFun.CString(row["PropertyValue"]));
						if (text4.Length > 1)
						{
							text4 = TmpEq;
						}
						if (text3.Length > 0)
						{
							RecalcCols.Add(text3);
						}
					}
					break;
				case "group":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					text2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "fields":
					text5 = SpFun.CString(row["PropertyValue"]);
					break;
				case "mul_line":
					flag = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_readonly":
					read_only = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_lefttoright":
					e_column = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_white_space":
					enable = SpFun.CBoolean(row["PropertyIntValue"]);
					break;
				}
			}
			if (!SpFun.NoText(text3) && Tv.Cols.KeyExists(text3))
			{
				return null;
			}
			iGCol iGCol = null;
			if (ProgramLanguage.IsSecondLang && text2.Length > 0)
			{
				text = text2;
			}
			if (text3.Length > 0)
			{
				// The name is non-empty here, so the conditional always takes the AddText branch.
				iGCol = ((text3.Length <= 0) ? XtrGridTools.AddFormula(Tv, text6, text, 100, TmpEq) : XtrGridTools.AddText(Tv, text3, text, 150, flag, enable, false));
				if (read_only)
				{
					iGCol.CellStyle.ReadOnly = iGBool.True;
				}
			}
			else if (text4.Length > 0)
			{
				// The whole expression is lowercased, not only the placeholder. Example: with
				// SaveinTable t1, "SUM(#CNDT#.Qty)" becomes "sum(t1.qty)".
				text4 = text4.ToLowerInvariant().Replace("#cndt#", Tv.SaveinTable);
				// The name is empty here, so the AddFormula branch is always taken.
				iGCol = ((text3.Length <= 0) ? XtrGridTools.AddFormula(Tv, text6, text, 100, text4) : XtrGridTools.AddText(Tv, text3, text, 150, flag, true, false));
			}
			// The "fields" value is run as a query; the first column of every row becomes a
			// drop-down item, shown 20 rows at a time and sorted ascending.
			if (!SpFun.NoText(text5))
			{
				iGDropDownList iGDropDownList = new iGDropDownList();
				foreach (DataRow row2 in SpFun.GetTable(text5).Rows)
				{
					iGDropDownList.Items.Add(row2[0]);
				}
				iGDropDownList.MaxVisibleRowCount = 20;
				iGCol.CellStyle.DropDownControl = iGDropDownList;
				iGCol.CellStyle.TypeFlags = iGCellTypeFlags.DropDownItemsSortedAscX;
			}
			if (e_column && iGCol != null)
			{
				Tv.SetColForceLeftToRight(text3);
			}
			// A false "col_white_space" puts the name in UniqueFields, which PrepareGrid passes to
			// the pre-save check.
			if (!enable)
			{
				UniqueFields.Add(text3);
			}
			return iGCol;
		}

		/// <summary>
		/// Builds a number column. Without a "name" it is a read-only view column keyed by
		/// "paytype", its value taken from the "eq" expression made into a select on SaveinTable by
		/// SpFun.ToSQLSelect. With a name it is a number column whose formula is TmpEq with every
		/// "=" and "#" removed; "eq1rate" and "col_new_readonly" pass through.
		/// </summary>
		public iGCol AddNumberCol(DataTable Dt)
		{
			string text = "";
			string empty2 = "";
			string empty3 = "";
			bool eq1rate = false;
			bool newReadOnly = false;
			string text2 = "";
			string text3 = "";
			bool enable = true;
			bool readOnly = false;
			string valueFormat = "";
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "name":
					empty3 = SpFun.CString(row["PropertyValue"]);
					break;
				case "paytype":
					text2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						TmpEq = (text3 = SpFun.CString(row["PropertyValue"]));
						if (text3.Length > 1)
						{
							text3 = TmpEq;
						}
						if (empty3.Length > 0)
						{
							RecalcCols.Add(empty3);
						}
					}
					break;
				case "group":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq1rate":
					eq1rate = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_new_readonly":
					newReadOnly = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_white_space":
					// Unlike the text column, this reads PropertyValue as a number. Any value
					// above zero, or no such row at all, leaves auto-numbering on.
					enable = (EnCoding.Val(row["PropertyValue"]) > 0.0);
					break;
				case "col_readonly":
					readOnly = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_valueformat":
					valueFormat = SpFun.CString(row["PropertyValue"]);
					break;
				}
			}
			valueFormat = SpFun.IsEmpty(valueFormat, DatabaseProperties.ValuesFormat);
			if (!SpFun.NoText(empty3) && Tv.Cols.KeyExists(empty3))
			{
				return null;
			}
			iGCol iGCol = null;
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				text = empty2;
			}
			if (SpFun.NoText(empty3))
			{
				iGCol = Tv.AddNumberView(text2, text, 100, SpFun.ToSQLSelect(text3, Tv.SaveinTable), "", valueFormat, "");
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			else
			{
				// Example: an "eq" of "=#a#*#b#" is passed as "a*b".
				iGCol = XtrGridTools.AddNumber(Tv, empty3, text, eq1rate, 100, TmpEq.Replace("=", "").Replace("#", ""), "", null, valueFormat, 0.0, "", newReadOnly, true, false);
			}
			// New rows get their value from this query, which counts the non-null values of the
			// column in SaveinTable and adds one. With 4 filled rows it gives 5; on an empty table
			// COUNT is 0, so it gives 1.
			if (enable)
			{
				string sqlNewValue = "select ( isnull(COUNT(" + SpFun.CString(iGCol.Key) + ")+1 ,1)) new_id from " + Tv.SaveinTable;
				// The column's Tag must hold an XtrColInformations; it is read, changed and
				// written back.
				XtrColInformations xtrColInformations = (XtrColInformations)iGCol.Tag;
				xtrColInformations.AutoNewValue = sqlNewValue;
				iGCol.Tag = xtrColInformations;
			}
			if (readOnly)
			{
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			return iGCol;
		}

		/// <summary>
		/// Builds an image column. Through AfterSaveCheckField it returns the field name that
		/// XtrGridTools.AddImageCol reports, which PrepareGrid gathers for GridAfterSaveActions.
		/// The out value stays empty whenever no column is made.
		/// </summary>
		public iGCol AddImageCol(DataTable Dt, out string AfterSaveCheckField)
		{
			AfterSaveCheckField = "";
			int defImgType = 0;
			string empty = "";
			string text = "";
			string empty2 = "";
			string empty3 = "";
			string text3 = "";
			bool allowEdit = false;
			bool readOnly = false;
			spFileType storeType = spFileType.Image;
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "col_db_type":
					storeType = (spFileType)SpFun.CInt(row["PropertyIntValue"]);
					break;
				case "col_edit":
					allowEdit = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						TmpEq = (empty3 = SpFun.CString(row["PropertyValue"]));
						if (empty3.Length > 1)
						{
							empty3 = TmpEq;
						}
						if (text.Length > 0)
						{
							RecalcCols.Add(text);
						}
					}
					break;
				case "name":
					text = SpFun.CString(row["PropertyValue"]);
					// A name with a dot after its first character ends the method at once with
					// null; rows after it are not read.
					if (text.IndexOf('.') > 0)
					{
						return null;
					}
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "group":
					empty = SpFun.CString(row["PropertyValue"]);
					break;
				case "col_readonly":
					readOnly = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				case "imgsourcepath":
				{
					// The capture hook is registered as "grid name,column name" using the name
					// read so far, so "name" must come before "imgsourcepath". It is attached to
					// Frm, which is null unless the two-argument PrepareGrid was used. It is made
					// even if the column is later rejected as a duplicate.
					text3 = SpFun.CString(row["PropertyValue"]);
					if (text3.Length <= 0)
					{
						break;
					}
					NewImageCapture newImageCapture = new NewImageCapture(Frm);
					newImageCapture.SetFromLocation(text3);
					newImageCapture.AddToList(Tv.Name + "," + text);
					ControlsLibraries.AddToRelatedClass(Frm, newImageCapture);
					break;
				}
				case "defimgtype":
					defImgType = SpFun.CInt(row["PropertyIntValue"]);
					break;
				}
			}
			if (!SpFun.NoText(text) && Tv.Cols.KeyExists(text))
			{
				return null;
			}
			iGCol iGCol = null;
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				empty = empty2;
			}
			if (text.Length > 0)
			{
				iGCol = XtrGridTools.AddImageCol(Tv, text, empty, allowEdit, false, "", false, defImgType, out AfterSaveCheckField);
				if (readOnly)
				{
					iGCol.CellStyle.ReadOnly = iGBool.True;
				}
				// Any non-zero "col_db_type" creates an ImageForFile for this column; the instance
				// is not kept, so its effect comes from its constructor.
				if ((byte)storeType != 0)
				{
					ImageForFile imageForFile = new ImageForFile(Tv, text, storeType);
				}
			}
			return iGCol;
		}

		/// <summary>
		/// Adds the column key with the current TmpEq to AutoValueCols when TmpEq is not empty.
		/// PrepareGrid calls it right after each Add method, so whatever that method left in TmpEq
		/// is what gets recorded.
		/// </summary>
		private void CheckEqCol(iGCol Gw)
		{
			if (!SpFun.NoText(TmpEq) && TmpEq.Length > 0)
			{
				AutoValueCols.Add(new TowStringsValue(Gw.Key, TmpEq));
			}
		}

		/// <summary>
		/// Builds a time column 100 wide in the database time format, and the "search" flag passes
		/// through. Here an "eq" row only sets TmpEq and does not enter RecalcCols. There is no
		/// branch for an empty name, so the column is added with an empty key.
		/// </summary>
		public iGCol AddTimeCol(DataTable Dt)
		{
			string text = "";
			string empty2 = "";
			string empty3 = "";
			bool col_NumberAmpt = false;
			string text2 = "";
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "name":
					empty3 = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						TmpEq = (text2 = SpFun.CString(row["PropertyValue"]));
					}
					break;
				case "group":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "search":
					col_NumberAmpt = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				}
			}
			if (!SpFun.NoText(empty3) && Tv.Cols.KeyExists(empty3))
			{
				return null;
			}
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				text = empty2;
			}
			return XtrGridTools.AddTime(Tv, empty3, text, 100, col_NumberAmpt, DatabaseProperties.TimeFormat, true, false);
		}

		/// <summary>
		/// Builds a date column in the short date format. Without a "name" it is a read-only view
		/// column keyed by "new_sel", its value taken from the "eq" expression made into a select
		/// on SaveinTable. With a name it is a date column whose "search" flag passes through.
		/// </summary>
		public iGCol AddDateCol(DataTable Dt)
		{
			string text = "";
			string empty2 = "";
			string text2 = "";
			bool col_NumberAmpt = false;
			string sqlStatement = "";
			string text3 = "";
			bool enable = true;
			bool read_only = false;
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "name":
					text2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "new_sel":
					sqlStatement = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						TmpEq = (text3 = SpFun.CString(row["PropertyValue"]));
					}
					break;
				case "group":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "search":
					col_NumberAmpt = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				case "col_white_space":
					enable = (EnCoding.Val(row["PropertyValue"]) > 0.0);
					break;
				case "col_readonly":
					read_only = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				}
			}
			if (!SpFun.NoText(text2) && Tv.Cols.KeyExists(text2))
			{
				return null;
			}
			iGCol iGCol = null;
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				text = empty2;
			}
			if (SpFun.NoText(text2))
			{
				iGCol = XtrGridTools.AddDateView(Tv, sqlStatement, text, 100, SpFun.ToSQLSelect(text3, Tv.SaveinTable), DatabaseProperties.ShortDateFormat);
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			else
			{
				iGCol = XtrGridTools.AddDate(Tv, text2, text, 100, col_NumberAmpt, DatabaseProperties.ShortDateFormat, false);
			}
			// Unless a "col_white_space" row holds zero or less, TmpEq is overwritten with
			// GETDATE(). CheckEqCol then records the SQL Server current-date function instead of
			// any "eq" expression.
			if (enable)
			{
				TmpEq = "GETDATE()";
			}
			if (read_only)
			{
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			return iGCol;
		}

		/// <summary>
		/// Builds a column from the "stmt" value through XtrGridTools.AddXMLByPOPUP. It returns
		/// null when there is no "name" and, unlike the other Add methods, does not check whether
		/// the key already exists.
		/// </summary>
		public iGCol AddWindowValue(DataTable Dt)
		{
			string empty = "";
			string empty2 = "";
			string empty3 = "";
			string text2 = "";
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "stmt":
					text2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "name":
					empty3 = SpFun.CString(row["PropertyValue"]);
					break;
				case "group":
					empty = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				}
			}
			if (SpFun.NoText(empty3))
			{
				return null;
			}
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				empty = empty2;
			}
			return XtrGridTools.AddXMLByPOPUP(Tv, empty3, empty, text2, 100, false, false);
		}

		/// <summary>
		/// Builds an item-unit column 150 wide from the "name", "value", "group"/"cap", "search"
		/// and "col_readonly" rows.
		/// </summary>
		public iGCol AddUnitCol(DataTable Dt)
		{
			string empty2 = "";
			string text = "";
			string empty3 = "";
			string empty4 = "";
			string empty5 = "";
			bool enable = false;
			bool read_only = false;
			ICardType cardType = ICardType.ItemUnits;
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "group":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					empty2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "search":
					enable = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				case "name":
					empty3 = SpFun.CString(row["PropertyValue"]);
					break;
				case "col_readonly":
					read_only = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				case "value":
					empty4 = SpFun.CString(row["PropertyValue"]);
					break;
				}
			}
			// The expression is always built. An SQL CASE with no ELSE gives NULL, so it fills the
			// column from a select on the "value" source only when the column is null. Example:
			// name u and value t give " case when u is null then(select u from t) end ".
			TmpEq = (empty5 = " case when " + empty3 + " is null then(select " + empty3 + " from " + empty4 + ") end ");
			if (empty5.Length > 1)
			{
				empty5 = TmpEq;
			}
			// The name enters RecalcCols before the duplicate check, so it is recorded even when
			// null is then returned.
			if (empty3.Length > 0)
			{
				RecalcCols.Add(empty3);
			}
			if (!SpFun.NoText(empty3) && Tv.Cols.KeyExists(empty3))
			{
				return null;
			}
			iGCol iGCol = null;
			if (ProgramLanguage.IsSecondLang && empty2.Length > 0)
			{
				text = empty2;
			}
			SpFun.GetSearchInformation(cardType);
			iGCol = Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddItemUnitCol(Tv, empty3, text, enable, 150, empty4, "", false);
			if (read_only)
			{
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			return iGCol;
		}

		/// <summary>
		/// Builds a lookup column for the card type given in "cardtype". With "col_ammount" it
		/// becomes a combo filled from that card type's search query; otherwise it is a search
		/// column using the "value" setting. An "allow_dupl" of zero sets BoolParametr1 on the
		/// column's Tag and adds the name to UniqueFields.
		/// </summary>
		public iGCol AddFindCol(DataTable Dt)
		{
			string text = "";
			string text2 = "";
			string text3 = "";
			string text4 = "";
			string text6 = "";
			string ExtCondColName = "";
			bool CardPartCol = false;
			bool cardReadOnly = false;
			bool col_NumberAmpt = false;
			bool uniqueField = false;
			bool e_Column = false;
			ICardType result = ICardType.None;
			foreach (DataRow row in Dt.Rows)
			{
				switch (SpFun.CString(row["PropertyName"]).ToLowerInvariant())
				{
				case "cardtype":
					result = (ICardType)SpFun.CInt(row["PropertyIntValue"]);
					break;
				case "search":
					CardPartCol = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				case "name":
					text3 = SpFun.CString(row["PropertyValue"]);
					break;
				case "group":
					text = SpFun.CString(row["PropertyValue"]);
					break;
				case "cap":
					text2 = SpFun.CString(row["PropertyValue"]);
					break;
				case "eq":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						TmpEq = (text6 = SpFun.CString(row["PropertyValue"]));
						if (text6.Length > 1)
						{
							text6 = TmpEq;
						}
						if (text3.Length > 0)
						{
							RecalcCols.Add(text3);
						}
					}
					break;
				case "value":
					text4 = SpFun.CString(row["PropertyValue"]);
					break;
				case "allow_dupl":
					uniqueField = (SpFun.CInt(row["PropertyIntValue"]) == 0);
					break;
				case "col_lefttoright":
					e_Column = (SpFun.CInt(row["PropertyIntValue"]) > 0);
					break;
				// Each "fields" value is appended as a quoted literal, comma separated: a then b
				// gives 'a','b'.
				case "fields":
					if (!SpFun.NoText(ExtCondColName))
					{
						ExtCondColName += ",";
					}
					ExtCondColName = ExtCondColName + "'" + SpFun.CString(row["PropertyValue"]) + "'";
					break;
				case "col_readonly":
					cardReadOnly = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				case "col_ammount":
					col_NumberAmpt = SpFun.CInt(row["PropertyIntValue"]) > 0;
					break;
				// Appends a "'column' as itemname,value as code" fragment. The column literal is
				// chosen by the card type read so far, so "cardtype" must come before this row.
				// For card types not listed, the literal is the property name as stored. Example:
				// Items with value 5 adds 'ITEM_NAME' as itemname,5 as code.
				case "card_col_new":
					if (!SpFun.NoText(row["PropertyValue"]))
					{
						string columnString = SpFun.CString(row["PropertyName"]);
						switch (result)
						{
						case ICardType.VariableUnits:
							columnString = "ITEM_NAME";
							if (!SpFun.NoText(ExtCondColName))
							{
								ExtCondColName += ",";
							}
							ExtCondColName = ExtCondColName + "'" + columnString + "' as itemname," + SpFun.CString(row["PropertyValue"]) + " as code ";
							break;
						case ICardType.Users:
							columnString = "username";
							break;
						case ICardType.Items:
							columnString = "ITEM_NAME";
							break;
						case ICardType.Branches:
							columnString = "branch_name";
							break;
						case ICardType.Projects:
							columnString = "PROJECT_NAME";
							break;
						case ICardType.NormalAccounts:
							columnString = "ACC_NAME";
							break;
						case ICardType.CostCenters:
							columnString = "cst_center_NAME";
							break;
						case ICardType.Category:
							columnString = "C_NAME";
							break;
						case ICardType.AgentsCards:
							columnString = "NAME";
							break;
						case ICardType.EntryBills:
							columnString = "BILL_NO";
							break;
						case ICardType.EntryBonds:
							columnString = "BILL_NO";
							break;
						}
						if (result != ICardType.VariableUnits)
						{
							if (!SpFun.NoText(ExtCondColName))
							{
								ExtCondColName += ",";
							}
							ExtCondColName = ExtCondColName + "'" + columnString + "' as itemname," + SpFun.CString(row["PropertyValue"]) + " as code  ";
						}
					}
					break;
				}
			}
			if (!SpFun.NoText(text3) && Tv.Cols.KeyExists(text3))
			{
				return null;
			}
			iGCol iGCol = null;
			if (ProgramLanguage.IsSecondLang && text2.Length > 0)
			{
				text = text2;
			}
			if (col_NumberAmpt)
			{
				FourStringsValues searchInformation = SpFun.GetSearchInformation(result);
				// Selects the search's Value2 columns from Value1, its semicolons turned into line
				// breaks, as the derived table zz, then appends Value3. Fragments from "fields"
				// and "card_col_new" are added as one more row through union all.
				string text7 = "select   " + searchInformation.Value2 + " from (\r\n" + searchInformation.Value1.Replace(";", "\r\n") + "\r\n) zz \r\n" + searchInformation.Value3;
				if (!SpFun.NoText(ExtCondColName))
				{
					text7 = text7 + "\r\n union all select " + ExtCondColName + " ";
				}
				text7 += "";
				// When a "#" appears after the first character, every parameter that
				// ControlsLibraries.GetParamsFromStatement finds is removed from the text before
				// it is run.
				if (text7.IndexOf("#") > 0)
				{
					foreach (string paramsFromStatement in ControlsLibraries.GetParamsFromStatement(text7))
					{
						text7 = text7.Replace(paramsFromStatement, "");
					}
				}
				iGCol = XtrGridTools.AddComo(Tv, text3, text, 150, SpFun.GetTBReader(text7), searchInformation.Value2, "", false, CardPartCol, false);
			}
			else
			{
				// The "value" setting fills three parameters, and the "fields"/"card_col_new"
				// fragment is passed as the extra condition.
				iGCol = XtrGridTools.AddSearchCol(Tv, text3, text, CardPartCol, result, 150, "", null, text4, text4, ExtCondColName, true, "", false, text4, false);
			}
			if (cardReadOnly)
			{
				iGCol.CellStyle.ReadOnly = iGBool.True;
			}
			if (uniqueField)
			{
				XtrColInformations xtrColInformations = (XtrColInformations)iGCol.Tag;
				xtrColInformations.BoolParametr1 = true;
				iGCol.Tag = xtrColInformations;
			}
			if (e_Column && iGCol != null)
			{
				Tv.SetColForceLeftToRight(text3);
			}
			if (uniqueField)
			{
				UniqueFields.Add(text3);
			}
			return iGCol;
		}

		/// <summary>
		/// Sets Frm before loading, so image capture and the form-bound helpers receive the form;
		/// this overload drops the returned RecalcCols.
		/// </summary>
		public void PrepareGrid(string Cndt, XtrForm mFrm)
		{
			Frm = mFrm;
			PrepareGrid(Cndt);
		}

		/// <summary>
		/// Loads the table named by Cndt in ordr, prop_id order, builds one column per INCLUDED = 1
		/// row and returns the names recorded in RecalcCols. Cndt is placed into the SQL text as
		/// given.
		/// </summary>
		public List<string> PrepareGrid(string Cndt)
		{
			string empty = "";
			RecalcCols = new List<string>();
			DataTable table = SpFun.GetTable("select * from " + Cndt + " order by ordr,prop_id", DataAccessingType.FromCommandBytes);
			DataView dataView = new DataView(table);
			dataView.RowFilter = "INCLUDED = 1";
			List<string> list = new List<string>();
			foreach (DataRow row in dataView.ToTable().Rows)
			{
				empty = "";
				// Each column gets every row of its PROP_ID from the full table, including rows
				// not flagged INCLUDED. If two included rows share a PROP_ID, the Add methods that
				// check KeyExists return null the second time when the key is non-empty.
				DataView dataView2 = new DataView(table);
				dataView2.RowFilter = "PROP_ID=" + SpFun.CInt(row["PROP_ID"]);
				iGCol iGCol = null;
				// Cleared so that a previous column's expression is not recorded for this one.
				TmpEq = "";
				switch (SpFun.CInt(row["ControlType"]))
				{
				case 1:
					iGCol = AddTextCol(dataView2.ToTable());
					break;
				case 2:
					iGCol = AddNumberCol(dataView2.ToTable());
					break;
				case 3:
					iGCol = AddDateCol(dataView2.ToTable());
					break;
				case 7:
					iGCol = AddFindCol(dataView2.ToTable());
					break;
				case 8:
					if (LoadImageCol)
					{
						iGCol = AddImageCol(dataView2.ToTable(), out empty);
					}
					break;
				case 10:
					iGCol = AddBoolCol(dataView2.ToTable());
					break;
				case 25:
					iGCol = AddWindowValue(dataView2.ToTable());
					break;
				case 26:
					iGCol = AddTimeCol(dataView2.ToTable());
					break;
				case 27:
					iGCol = AddUnitCol(dataView2.ToTable());
					break;
				// Types 4, 5, 6 and 9, and any type not listed, create no column.
				case 4:
				case 5:
				case 6:
				case 9:
					break;
				}
				if (iGCol != null)
				{
					CheckEqCol(iGCol);
				}
				if (!SpFun.NoText(empty))
				{
					list.Add(empty);
				}
			}
			// This filter replaces INCLUDED = 1, so it matches PROP_ID -3 rows whatever their
			// flag; only the first match's PropertyValue is appended to ExtraDataCondition.
			dataView.RowFilter = "PROP_ID=-3";
			foreach (DataRow row2 in dataView.ToTable().Rows)
			{
				Tv.ExtraDataCondition += SpFun.CString(row2["PropertyValue"]);
				break;
			}
			// The helpers below are created but not stored, so their effect comes from their
			// constructors. The value builder needs a form, and the pre-save check needs a
			// FormDataEntryXtra.
			if (Frm != null && AutoValueCols.Count > 0)
			{
				GridCustomValueBuilder gridCustomValueBuilder = new GridCustomValueBuilder(Frm, Tv, AutoValueCols);
			}
			if (Frm is FormDataEntryXtra && UniqueFields.Count > 0)
			{
				CheckGridConditionsBeforeSave checkGridConditionsBeforeSave = new CheckGridConditionsBeforeSave((FormDataEntryXtra)Frm, Tv, UniqueFields);
			}
			if (list.Count > 0)
			{
				GridAfterSaveActions gridAfterSaveActions = new GridAfterSaveActions(Tv, list);
			}
			return RecalcCols;
		}
	}
}
