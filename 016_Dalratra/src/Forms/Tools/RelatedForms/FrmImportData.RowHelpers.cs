/*
 * Builds working copies of import tables from the dataset Ds. Some rows are filtered out, some
 * tables are merged through AddValues, and rows are copied between tables whose columns may
 * differ. When a copied row has a Hid_Aii value, that value and Old_Aii go to ReplaceValue for
 * related tables, and then Hid_Aii overwrites Old_Aii. CheckBeforeSave loads a table into Ads once
 * and fills Hid_Aii and Hid_Dte for rows in Ds that match on the given id fields.
 */
using System;
using System.Collections.Generic;
using System.Data;
using Dalratra.Classes;
using StaticClasses;

namespace Dalratra.Forms.Tools.RelatedForms {
    public partial class FrmImportData : Dalratra.Controls.Forms.XtrForm {

		private void SetTBL085() {
			IntAndInt Iai = GetImportType(85);
			TBL085 = Ds.Tables["TBL085"].Clone();

			List<string> Lst = SpFun.GetList("084");

			CopyRows(Ds.Tables["TBL085"], ref TBL085);
			// Walks backwards so RemoveAt does not shift rows that are still unchecked. A row
			// stays only if its 084-Oee text is an exact, case-sensitive entry in the list.
			for (int i = TBL085.Rows.Count - 1; i >= 0; i--) {
				if (Lst.IndexOf(SpFun.CString(TBL085.Rows[i]["084-Oee"])) < 0) TBL085.Rows.RemoveAt(i);
			}
			// TBL093 is copied only when Ds contains it.
			if (Ds.Tables.IndexOf("TBL093") > -1) {
				TBL093 = Ds.Tables["TBL093"].Clone();
				CopyRows(Ds.Tables["TBL093"], ref TBL093);
			}
		}
		private void SetTBL081() {
			IntAndInt Iai = GetImportType(81);
			int Imt = Iai.IntKey;
			TBL081 = Ds.Tables["TBL081"].Clone();
			CopyRows(Ds.Tables["TBL081"], ref TBL081);
			Moved.Clear();
			foreach (DataRow DR in TBL081.Rows) {
				if (!SpFun.NoText(DR["Hid_Aii"])) {
					ReplaceValue(ref TBL016, "194", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "218", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "242", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "266", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "290", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "23358", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "23418", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "23478", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "23538", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					ReplaceValue(ref TBL016, "23598", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					DR["Old_Aii"] = DR["Hid_Aii"];
				}
			}
			TBL081.TableName = "TBL081";
		}
		private void SetTBL107() {
			IntAndInt Iai = GetImportType(107);
			// Import type 0 merges through AddValues and type 1 copies the rows as they are. Any
			// other value leaves TBL107 as it was before this call.
			switch (Iai.IntKey) {
				case 0:
					TBL107 = Ds.Tables["TBL107"].Clone();
					AddValues(ref TBL107, TBL023, Ds.Tables["TBL107"], "23086", "Old_Aii");
					break;
				case 1:
					TBL107 = Ds.Tables["TBL107"].Clone();
					CopyRows(Ds.Tables["TBL107"], ref TBL107);
					break;
			}
			Moved.Clear();
			foreach (DataRow DR in TBL107.Rows) {
				if (SpFun.NoText(DR["Hid_Aii"])) {
				}
				else {
					// Same as TBL081, but only key 23086 in TBL023 is updated.
					ReplaceValue(ref TBL023, "23086", SpFun.CString(DR["Hid_Aii"]), SpFun.CString(DR["Old_Aii"]));
					DR["Old_Aii"] = DR["Hid_Aii"];
				}
			}
			TBL107.TableName = "TBL107";
		}

		///based on condition getting another table
		private DataTable DeleteRows(DataTable Dt, string Fld, string Cndt) {
			//convert cndt so its not casesensitive
			DataTable TDt = Dt.Clone();
			// Both sides are lowercased, so a condition of "Yes" drops rows holding "YES" or
			// "yes". Every other row is copied into a clone and Dt is left unchanged.
			int Dc = Dt.Rows.Count;
			Cndt = Cndt.ToLowerInvariant();
			for (int i = 0; i < Dc; i++) {
				if (Dt.Rows[i][Fld].ToString().ToLowerInvariant() != Cndt)
					TDt.Rows.Add(Dt.Rows[i].ItemArray);
			}
			return TDt;
		}
		public DataTable SelectValues(DataTable Dt, params DataColumn[] Flds) {
			DataTable BFDt = new DataTable();

			bool BlGot;
			int Fc;
			foreach (DataColumn DC in Flds) {
				if (DC != null) BFDt.Columns.Add(DC.ColumnName, DC.DataType);
			}
			BlGot = false;
			Fc = Flds.Length;
			// A row is added only when no collected row matches it on every non-null column,
			// ignoring case. The values are compared as text, so ("A",1) and ("a",1) give a single
			// row.
			for (int i = 0; i < Dt.Rows.Count; i++) {
				BlGot = false;
				for (int j = 0; j < BFDt.Rows.Count; j++) {
					for (int l = 0; l < Fc; l++) {
						if (Flds[l] != null) {
							if (SpFun.CString(BFDt.Rows[j][Flds[l].ColumnName]).ToLowerInvariant() != SpFun.CString(Dt.Rows[i][Flds[l].ColumnName]).ToLowerInvariant()) {
								BlGot = false;
								break;
							}
							else BlGot = true;
						}
					}
					if (BlGot) break;
				}
				if (BlGot) {
				}
				else {
					DataRow DR = BFDt.NewRow();
					for (int k = 0; k < Fc; k++) {
						if (Flds[k] != null) DR[Flds[k].ColumnName] = Dt.Rows[i][Flds[k].ColumnName];
					}
					BFDt.Rows.Add(DR);
				}
			}
			return BFDt;
		}

		private void CopyRows(DataTable BFDt, ref DataTable TDt) {
			// ToTable copies the view's current rows, which leaves out deleted rows.
			DataView DTV = new DataView(BFDt);
			DataTable DT = DTV.ToTable();
			if (TDt == null) TDt = DT.Clone();
			// With equal column counts the values are copied by position. Otherwise only the
			// destination columns that also exist in the source are filled, by name.
			if (TDt.Columns.Count == DT.Columns.Count) {
				for (int i = 0; i < DT.Rows.Count; i++) TDt.Rows.Add(DT.Rows[i].ItemArray);
			}
			else {
				for (int i = 0; i < DT.Rows.Count; i++) {
					DataRow DR = TDt.NewRow();
					foreach (DataColumn DC in TDt.Columns) {
						if (BFDt.Columns.IndexOf(DC.ColumnName) > -1)
							DR[DC.ColumnName] = BFDt.Rows[i][DC.ColumnName];
					}
					TDt.Rows.Add(DR);
				}
			}
		}
		private void CheckBeforeSave(DataTable Dt, int Dx, params string[] IdFld) {
			string Fstr = "";
			Dt = null;
			// Each table is loaded into Ads only once, and only if Ds has a table of that name.
			if (Ads.Tables.IndexOf("TBL" + Dx.ToString("000")) < 0 && Ds.Tables.IndexOf("TBL" + Dx.ToString("000")) > -1) {
				string Strx = SpFun.GetSelectStatement("TBL" + Dx.ToString("000"));
				DataTable DT = SpFun.GetTable(Strx, DataAccessingType.ClickAccess);
				DT.TableName = DT.Namespace = "TBL" + Dx.ToString("000");
				Ads.Tables.Add(DT);
				if ((IdFld.Length > 0) && (IdFld[0].Length > 0)) {
					DataView DTV = new DataView(DT);
					DataTable BF = Ds.Tables["TBL" + Dx.ToString("000")];
					for (int i = 0; i < BF.Rows.Count; i++) {
						Fstr = "";
						foreach (string St in IdFld) {
							if (St.Length > 0) {
								if (!SpFun.NoText(BF.Rows[i][St])) {
									if (Fstr.Length > 0) Fstr += " and ";
									// Builds a filter such as "Code = 'O''B' and Name = 'X'",
									// doubling single quotes. Id fields that are blank in the row
									// are skipped.
									Fstr = Fstr + St + " = '" + BF.Rows[i][St].ToString().Replace(@"'", "''") + "'";
								}
							}
						}
						DTV.RowFilter = Fstr;
						// The first matching row supplies Hid_Aii from the first id field and
						// Hid_Dte from CrTime. An empty filter writes nothing.
						if (Fstr.Length > 0 && DTV.ToTable().Rows.Count > 0) {
							BF.Rows[i]["Hid_Aii"] = DTV.ToTable().Rows[0][IdFld[0]];
							BF.Rows[i]["Hid_Dte"] = DTV.ToTable().Rows[0]["CrTime"];
						}
					}
				}
			}
		}
    }
}
