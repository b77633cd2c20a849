/*
 * Builds SQL text and copies rows between DataTables and numbered database tables named "Table_"
 * plus a number, for the DatabaseFactory class. CopyToTable and CopyInTable both first run
 * CheckTableBeforeSave, which can fill empty Staff values from Description using the
 * ID-to-position map from GetIndexForTable. CopyToTable writes each row as a hand-built INSERT
 * statement and can skip rows whose key value already exists, while CopyInTable appends rows
 * through a SqlDataAdapter and command builder. CopyLaterMainBills copies DocumentBase bills dated
 * after the form's end date, then copies each bill's detail rows through CopyInTable while
 * advancing the form's progress bar.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using Elegant.Ui;
using System.Windows.Forms;
using Microsoft.Win32;
using System.Windows;
using System.Data.SqlClient;
using Dalratra.Forms;
using Dalratra.Forms.DataEntry;

namespace Dalratra.Classes
{
	public partial class DatabaseFactory : IDisposable
	{
		/// <summary>
		/// Returns query text built from the form's end date, the price type cast to a byte,
		/// DefaultCurrency and DetailByFieldField fragments, with a FROM clause that calls
		/// ProductsQuantityAtDateSort.
		/// </summary>
		private string StartingInventory(PriceType Tp)
		{
			// The end date's numeric value plus 0.99999 is the inclusive upper bound on BillDate.
			var sEnDate = BNfFrm.eDDate.DateValue + 0.99999;
			string str = "SELECT DISTINCT Products.fId FROM Products RIGHT JOIN (SELECT * FROM DocumentsRows WHERE BillType=101 OR ( BillType=105 OR BillType=109 OR BillType=110 OR BillType=114 ) AND PriceType=" + (byte)Tp + " AND BillDate<=" + sEnDate + ") AS NewDocumentsRows ON Products.fId=NewDocumentsRows.RowMaterial WHERE Currency=" + DatabaseProperties.DefaultCurrency + " AND Units=1 " + DetailByFieldField("FabricTrust", "FabricTrustID", "SupplyFabricTrust", "TrustedForBarFabric") + ", " + DetailByFieldField("OurBankAccount", "OurBankAccountID", "", "TrustedForBarFabric") + ", " + DetailByFieldField("ClothetsTrust", "ClothetsTrustID", "", "TrustedForClothetsStore") + " AND ProductSection=1 " + DetailByFieldField("OurBankAccount", "OurBankAccountID", "SupplyClothetsTrust", "TrustedForClothetsStore") + ", " + DetailByFieldField("SparePartsTrust", "SparePartsTrustID", "SupplySparePartsTrust", "TrustedForSparePartsStore") + ", " + DetailByFieldField("OurBankAccount", "OurBankAccountID", "SupplySparePartsTrust", "TrustedForSparePartsStore") + ", " + DetailByFieldField("SparePartsTrust", "SparePartsTrustID", "SupplySparePartsTrust", "TrustedForSparePartsStore") + ", " + DetailByFieldField("OurBankAccount", "OurBankAccountID", "SupplySparePartsTrust", "TrustedForSparePartsStore") + ", " + DetailByFieldField("SparePartsTrust", "SparePartsTrustID", "SupplySparePartsTrust", "") + ", " + DetailByFieldField("OurBankAccount", "OurBankAccountID", "SupplySparePartsTrust", "");
			// The function's date argument is the end date's value plus one, followed by two -1
			// arguments.
			string str1 = (this.BNfFrm.eDDate.DateValue + 1.0).ToString();
			return string.Concat(new string[] { str, " FROM ProductsQuantityAtDateSort(", str1, ", -1, -1 )" });
		}

		/// <summary>
		/// Returns Fld when the OpName general property is true, otherwise when the form flag
		/// FrmFld is true, otherwise a quoted empty literal; a non-empty FldID then appends " AND
		/// Products." plus FldID. Example: ("OurBankAccount", "OurBankAccountID", "", "X") with X
		/// false gives "'' AND Products.OurBankAccountID".
		/// </summary>
		private string DetailByFieldField(string Fld, string FldID, string FrmFld, string OpName)
		{
			bool Check = false;
			// OpName is tested first, so a true general property wins whatever FrmFld holds; an
			// empty name skips its test.
			if (!(SpFun.NoText(OpName)) && DatabaseProperties.GeneralProperties.GetBoolean(OpName))
				Check = true;
			else if (!(SpFun.NoText(FrmFld)) && BNfFrm[FrmFld])
				Check = true;
			string Res = "";
			if (Check)
				Res = Fld;
			else
				Res = "\'\'";
			if (!(SpFun.NoText(FldID)))
				Res += " AND Products." + FldID;
			return Res;
		}

		/// <summary>
		/// Changes the table only for table numbers 0x17 and 38, and only when the form's
		/// CreditorStaff flag is true.
		/// </summary>
		private void CheckTableBeforeSave(DataTable Dt, int TbIndex)
		{
			switch (TbIndex)
			{
				case 0x17:
				case 38:
					if (BNfFrm["CreditorStaff"])
					{
						var Vw = new System.Data.DataView(Dt);
						// Rows with empty Staff are copied out through the view, so the loop reads
						// VwTbl while it writes into Dt.
						Vw.RowFilter = "Staff=\'\'";
						var VwTbl = Vw.ToTable();
						var IndexCollection = GetIndexForTable(Dt);
						int N = 0;
						foreach (DataRow Dr in VwTbl.Rows)
						{
							// Maps the copied row's ID back to its row position in Dt.
							N = IndexCollection[(SpFun.CInt(Dr["ID"]))];
							Dt.Rows[N]["Staff"] = Dr["Description"];
							// AttributesJson is rebuilt from GetGeneralInfos with 22 and the row's
							// description.
							Dt.Rows[N]["AttributesJson"] = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.JSonClass.DataToJSon(Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.JSonClass.GetGeneralInfos(22, SpFun.CString(Dr["Description"]), ""), "Attributes");
						}

					}

					break;
			}

		}

		/// <summary>
		/// Pairs each row's ID with its row index in order; IDs 7 and 3 give (7, 0) and (3, 1).
		/// </summary>
		private TowIntValueCollection GetIndexForTable(System.Data.DataTable Dt)
		{
			var IA = new TowIntValueCollection();
			for (int C = 0; C < Dt.Rows.Count; C++) { IA.Items.Add(new Dalratra.IntAndInt(SpFun.CInt(Dt.Rows[C]["ID"]), C)); }
			return IA;
		}
		/// <summary>
		/// Inserts each row of Dt into Table_ plus InTable, skipping the ID column and skipping
		/// Operator except for table 91. When Ky is non-empty, a row whose Ky value already exists
		/// in the target is not inserted.
		/// </summary>
		private void CopyToTable(DataTable Dt, int InTable, string Ky = "", string inFld = "")
		{
			CheckTableBeforeSave(Dt, InTable);
			// ADO.NET objects
			CurTable = "Table_" + InTable.ToString();
			var InsertSqlString = "";
			var ValuesSqlString = "";
			var da = new SqlDataAdapter("SELECT * FROM Table_" + InTable, DatabaseConnection);
			var cb = new SqlCommandBuilder(da);
			var tblClient = new DataTable();
			var cmd = new SqlCommand("", DatabaseConnection);
			// Fill tblClient
			try
			{
				// tblClient is read only for its column names; if the fill throws it stays without
				// columns, so every column falls to the later tests.
				da.Fill(tblClient);
			}
			catch (Exception) { }
			bool Rp;
			for (int n = 0; n < Dt.Rows.Count; n++)
			{
				Rp = true;
				InsertSqlString = "";
				ValuesSqlString = "";
				for (int c = 0; c < Dt.Columns.Count; c++)
				{
					switch (Dt.Columns[c].ColumnName)
					{
						case "ID":
							break;
						default:
							{
								if (Dt.Columns[c].ColumnName == "Operator" && InTable != 91)
									break;
								// A column is included if the target already has it, or
								// AutoBuildNewTables is true and this is not the first row, or
								// AddColumnToTable returns true; short-circuiting means
								// AddColumnToTable runs only when the earlier tests fail.
								if (tblClient.Columns.IndexOf(Dt.Columns[c].ColumnName) > -1 || (AutoBuildNewTables == SpBoolean.True && n > 0) || AddColumnToTable(Dt.Columns[c].ColumnName))
								{
									switch (Dt.Columns[c].DataType.Name)
									{
										case "Int32":
											if (InsertSqlString.Length > 0)
												InsertSqlString += ", ";
											if (ValuesSqlString.Length > 0)
												ValuesSqlString += ", ";
											InsertSqlString += Dt.Columns[c].ColumnName;
											// Int32 columns are always written, even when the cell
											// is empty, through SpFun.CInt.
											ValuesSqlString += SpFun.CInt((Dt.Rows[n][c])).ToString();
											break;
										case "Int64":
										case "Double":
											if (!SpFun.NoText(Dt.Rows[n][c]))
											{
												if (InsertSqlString.Length > 0)
													InsertSqlString += ", ";
												if (ValuesSqlString.Length > 0)
													ValuesSqlString += ", ";
												InsertSqlString += Dt.Columns[c].ColumnName;
												// Invariant culture keeps the decimal point as "."
												// inside the SQL text.
												ValuesSqlString += SpFun.CNumber((Dt.Rows[n][c])).ToString(System.Globalization.CultureInfo.InvariantCulture);
											}
											break;
										case "DateTime":
											if (!SpFun.NoText(Dt.Rows[n][c]))
											{
												if (InsertSqlString.Length > 0)
													InsertSqlString += ", ";
												if (ValuesSqlString.Length > 0)
													ValuesSqlString += ", ";
												InsertSqlString += Dt.Columns[c].ColumnName;
												// Dates are written unquoted as the OLE Automation
												// value minus a fixed offset.
												ValuesSqlString += (SpFun.CDate(Dt.Rows[n][c]).ToOADate() - 1.99999999143).ToString(System.Globalization.CultureInfo.InvariantCulture);
											}
											break;
										case "Byte[]":
											if (!SpFun.NoText(Dt.Rows[n][c]))
											{
												if (InsertSqlString.Length > 0)
													InsertSqlString += ", ";
												if (ValuesSqlString.Length > 0)
													ValuesSqlString += ", ";
												InsertSqlString += Dt.Columns[c].ColumnName;
												// Byte arrays are appended unquoted as the text from
												// ConvertBytesToString.
												ValuesSqlString += SpFun.ConvertBytesToString((byte[])Dt.Rows[n][c]);
											}
											break;
										default:
											if (!SpFun.NoText(Dt.Rows[n][c]))
											{
												if (InsertSqlString.Length > 0)
													InsertSqlString += ", ";
												if (ValuesSqlString.Length > 0)
													ValuesSqlString += ", ";
												InsertSqlString += Dt.Columns[c].ColumnName;
												// Text is written as N'...' with single quotes
												// doubled, so O'Neil becomes N'O''Neil'.
												ValuesSqlString += "N\'" + SpFun.CString(Dt.Rows[n][c]).Replace("\'", "\'\'") + "\'";
											}
											else
											{
												if (InsertSqlString.Length > 0)
													InsertSqlString += ", ";
												if (ValuesSqlString.Length > 0)
													ValuesSqlString += ", ";
												InsertSqlString += Dt.Columns[c].ColumnName;
												// An empty text value is still written, as an empty
												// literal.
												ValuesSqlString += "\'\'";
											}
											break;
									}
								}
								break;
							}
					}

				}
				// Counts target rows with the same Ky value; any match clears Rp.
				if (Ky.Length > 0) { if (GetNumber("SELECT COUNT(*) FROM Table_" + InTable + " WHERE [" + Ky + "]=\'" + SpFun.CString(Dt.Rows[n][Ky]).Replace("\'", "\'\'") + "\'") > 0) Rp = false; }
				// A failed insert is caught and the loop goes on to the next row.
				if (Rp) { cmd.CommandText = "INSERT INTO Table_" + InTable + "(" + InsertSqlString + ") VALUES (" + ValuesSqlString + ");"; try { cmd.ExecuteNonQuery(); } catch (Exception) { } }
			}
		}
		/// <summary>
		/// Appends every row of Dt to the target through the adapter, copying only columns the
		/// target has; when Ky is non-empty it is written into column inFld. All rows are sent in
		/// one Update call.
		/// </summary>
		private void CopyInTable(DataTable Dt, int InTable, string Ky, string inFld)
		{
			CheckTableBeforeSave(Dt, InTable);

			// ADO.NET objects
			var da = new SqlDataAdapter("SELECT * FROM Table_" + InTable, DatabaseConnection);
			// The command builder gives the adapter the INSERT command that da.Update needs.
			var cd = new SqlCommandBuilder(da);
			var tblClient = new DataTable();
			// Fill tblClient
			da.Fill(tblClient);
			for (int n = 0; n < Dt.Rows.Count; n++)
			{
				DataRow newRow = tblClient.NewRow();
				for (int c = 0; c < Dt.Columns.Count; c++)
				{
					if (tblClient.Columns.IndexOf(Dt.Columns[c].ColumnName) > -1)
					{
						newRow[Dt.Columns[c].ColumnName] = Dt.Rows[n][c];

					}

				}
				if (Ky.Length > 0) newRow[inFld] = Ky;
				tblClient.Rows.Add(newRow);
			}

			da.Update(tblClient);
		}
		private void CopyThisRow(DataRow FromDr, ref DataRow ToDr)
		{
			CopyThisRow(FromDr, ref ToDr, null);
		}
		/// <summary>
		/// Copies values by column name for columns found in both rows' tables.
		/// </summary>
		private void CopyThisRow(DataRow FromDr, ref DataRow ToDr, List<string> ExceptFlds)
		{
			var FromCn = FromDr.Table.Columns;
			var ToCn = ToDr.Table.Columns;
			for (int C = 0; C < FromCn.Count; C++)
				if(ExceptFlds==null || ExceptFlds.IndexOf(FromCn[C].ColumnName.ToLowerInvariant())<1)
				if (ToCn.IndexOf(FromCn[C].ColumnName) > -1)
				{

					ToDr[FromCn[C].ColumnName] = FromDr[C];
				}
		}
		private void CopyLaterMainBills()
		{
			var OldIDs = new StringAndDoubleCollection();
			string DataQuery = "SELECT * FROM DocumentBase WHERE BillDate>";

			var BillDate = BNfFrm.eDDate.Value.Date;
			// Only bills dated after the day following the form's date value are read.
			double BillDateV = SpFun.GetDateValue(BillDate.AddDays(1));
			var DtBill = SpFun.GetTable(DataQuery + BillDateV + "", DataAccessingType.NewData);

			// The whole DocumentBase is loaded so NewRow and Update match the target schema.
			var da = new SqlDataAdapter("SELECT * FROM DocumentBase", DatabaseConnection);
			var cd = new SqlCommandBuilder(da);
			var DtTarget = new DataTable();
			da.Fill(DtTarget);
			var ky = "";
			// The progress bar is reset; its Maximum is set only when there are bills.
			BNfFrm.TGS.Value = 0;
			if (DtBill.Rows.Count > 0)
			{
				BNfFrm.TGS.Maximum = DtBill.Rows.Count;
				BNfFrm.Refresh();
				System.Threading.Thread.Sleep(1);
			}
			var LockOldIDs = BNfFrm["TrustedIDInNewYear"];
			for (int i = 0; i < DtBill.Rows.Count; i++)
			{
				var newRow = DtTarget.NewRow();
				CopyThisRow(DtBill.Rows[i], ref newRow);

				// A counter per BillType goes up for each bill; unless TrustedIDInNewYear is set,
				// it becomes the new ID, so IDs run in sequence within each BillType.
				OldIDs[newRow["BillType"].ToString()]++;
				if (!LockOldIDs) newRow["ID"] = (int)OldIDs[newRow["BillType"].ToString()];
				// Links to other bills are cleared on the copy.
				newRow["ReferenceBill"] = DBNull.Value;
				newRow["ReferenceID"] = DBNull.Value;

				DtTarget.Rows.Add(newRow);
				// Each header is saved before its detail rows are copied.
				da.Update(DtTarget);

				var BillLiteral = DtBill.Rows[i]["Bill"].ToString().Replace("\'", "\'\'");
				// ky is empty, so CopyInTable copies the detail rows without setting BillType;
				// quotes in the bill value are doubled first.
				CopyInTable(SpFun.GetTable("SELECT * FROM DocumentsRows WHERE Bill=\'" + BillLiteral + "\'", DataAccessingType.NewData), 28, ky, "BillType");
				CopyInTable(SpFun.GetTable("SELECT * FROM DocumentServices WHERE Bill=\'" + BillLiteral + "\'", DataAccessingType.NewData), 29, ky, "BillType");
				CopyInTable(SpFun.GetTable("SELECT * FROM DocumentTaxDuties WHERE Bill=\'" + BillLiteral + "\'", DataAccessingType.NewData), 158, ky, "BillType");
				CopyInTable(SpFun.GetTable("SELECT * FROM SalaryCalculationsHeader WHERE Bill=\'" + BillLiteral + "\'", DataAccessingType.NewData), 31, ky, "BillType");
				CopyInTable(SpFun.GetTable("SELECT * FROM BillsStockControl WHERE Bill=\'" + BillLiteral + "\'", DataAccessingType.NewData), 32, ky, "BillType");

				// The form is refreshed after each bill so the progress shows while the loop runs.
				BNfFrm.TGS.Value++;
				BNfFrm.Refresh();
				System.Threading.Thread.Sleep(1);
			}
		}
	}
}
