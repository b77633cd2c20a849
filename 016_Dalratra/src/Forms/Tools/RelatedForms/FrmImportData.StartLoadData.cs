/*
 * Builds the import options tree for the tables of the loaded data set, and provides helpers that
 * read that tree back and edit DataTable contents. StartLoadData walks the tables in Ds and
 * chooses an import case from each table's Namespace. For most recognised tables it adds a
 * collapsed top-level row to the Tv grid, with a drop-down of choices for that case, and it adds
 * three tracking columns to every recognised table. Other helpers find Tv rows keyed "main" plus a
 * table number, read the chosen drop-down entries and the per-level child values, and add, replace
 * or overwrite values in DataTables. The bond and bill lists are cached in fields, so each source
 * is read at most once per form.
 */
namespace Dalratra.Forms.Tools.RelatedForms {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using EvteRio.Windows.iGridLib;
    using Dalratra.Classes;
    using Dalratra.Controls;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.XtraControls.XtrGrid;
    public partial class FrmImportData:XtrForm {
        // 
        // Methods
        // 
        private void StartLoadData() {
            // Both are cleared first so a repeated load does not keep tables or tree rows from an
            // earlier one.
            this.Ads.Tables.Clear();
            this.Tv.Rows.Clear();

            // Each matched case assigns importCase before it is read, and unmatched tables hit
            // continue first, so no value carries over from the previous table.
            byte importCase = 0;
            foreach(DataTable table in this.Ds.Tables) {
                string words = "";
                string tableNamespace = table.Namespace;
                switch(tableNamespace) {
                    case @"Namespace01":
                        importCase = 1;
                        words = Translator.Term(@"Title01");
                        break;
                    case @"Namespace02":
                        importCase = 1;
                        words = Translator.Term(@"Title02");
                        break;
                    case @"Namespace03":
                        importCase = 1;
                        words = Translator.Term(@"Title03");
                        break;
                    case @"Namespace04":
                        importCase = 1;
                        words = Translator.Term(@"Title04");
                        break;
                    case @"Namespace05":
                        importCase = 1;
                        words = Translator.Term(@"Title05");
                        break;
                    case @"Namespace06":
                        importCase = 1;
                        words = Translator.Term(@"Title06");
                        break;
                    case @"Namespace07":
                        importCase = 1;
                        words = Translator.Term(@"Title07");
                        break;
                    case @"Namespace08":
                        importCase = 2;
                        words = Translator.Term(@"Title08");
                        break;
                    case @"Namespace09":
                        importCase = 2;
                        words = Translator.Term(@"Title09");
                        break;
                    case @"Namespace10":
                        importCase = 1;
                        words = Translator.Term(@"Title10");
                        break;
                    case @"Namespace11":
                        importCase = 1;
                        words = Translator.Term(@"Title11");
                        break;
                    case @"Namespace12":
                        importCase = 2;
                        words = Translator.Term(@"Title12");
                        break;
                    case @"Namespace13":
                        importCase = 1;
                        words = Translator.Term(@"Title13");
                        break;
                    case @"Namespace14":
                        importCase = 1;
                        words = Translator.Term(@"Title14");
                        break;
                    case @"Namespace15":
                        importCase = 0;
                        words = Translator.Term(@"Title15");
                        break;
                    case @"Namespace16":
                        importCase = 0;
                        words = Translator.Term(@"Title16");
                        break;
                    case @"Namespace17":
                        importCase = 1;
                        words = Translator.Term(@"Title17");
                        break;
                    case @"Namespace18":
                        importCase = 1;
                        words = Translator.Term(@"Title18");
                        break;
                    case @"Namespace19":
                        importCase = 1;
                        words = Translator.Term(@"Title19");
                        break;
                    case @"Namespace20":
                        importCase = 1;
                        words = Translator.Term(@"Title20");
                        break;
                    // This case sets no title and importCase 6, so it never gets a tree row below;
                    // the table only receives the three import columns.
                    case @"Namespace21":
                        importCase = 6;
                        break;
                    case @"Namespace22":
                        importCase = 0;
                        words = Translator.Term(@"Title22");
                        break;
                    // A table whose Namespace matches no case is skipped entirely: it gets no tree
                    // row and no import columns.
                    default:
                        continue;
                }

                // Only cases 0, 1 and 2 reach this block. For example, a 12-row table in a case-2
                // namespace gets a collapsed row captioned with its title followed by " (12)", and
                // the four-choice list.
                if(importCase < 5) {
                    iGRow row = this.Tv.Rows.Add();
                    // The row key is the table's namespace string itself.
                    row.Key = table.Namespace;
                    row.TreeButton = iGTreeButtonState.Visible;
                    row.Cells[0].Value = words + @" (" + table.Rows.Count + @")";
                    row.Expanded = false;
                    // The row index tells the setup method which row's column 1 receives the
                    // drop-down.
                    switch(importCase) {
                        case 0:
                            this.SetImportCase0(row.Index);
                            break;
                        case 1:
                            this.SetImportCase1(row.Index);
                            break;
                        case 2:
                            this.SetImportCase2(row.Index);
                            break;
                    }
                }

                // None of these names may already exist on the table, because
                // DataColumnCollection.Add throws DuplicateNameException for a repeated name.
                table.Columns.Add(@"ImportFlag", typeof(int));
                table.Columns.Add(@"ImportKey", typeof(string));
                table.Columns.Add(@"ImportValue", typeof(string));
            }
        }

        /// <summary>
        /// Gives row Rw the same column-1 cell type, drop-down control and current value as row
        /// Rmain.
        /// </summary>
        private void CopyImportCase(int Rmain, int Rw) {
            this.Tv.Cells[Rw, 1].TypeFlags = this.Tv.Cells[Rmain, 1].TypeFlags;
            this.Tv.Cells[Rw, 1].DropDownControl = this.Tv.Cells[Rmain, 1].DropDownControl;
            this.Tv.Cells[Rw, 1].Value = this.Tv.Cells[Rmain, 1].Value;
        }

        /// <summary>
        /// Case 0 offers two choices, and its default is the second one, not importing.
        /// </summary>
        private void SetImportCase0(int Rw) {
            this.Tv.Cells[Rw, 1].TypeFlags = iGCellTypeFlags.ComboPreferValue;
            iGDropDownList igDropDown =  new iGDropDownList();
            igDropDown.Items.Add(Translator.Term("Update Using New Code"));
            igDropDown.Items.Add(Translator.Term("Donot Import"));
            this.Tv.Cells[Rw, 1].DropDownControl = igDropDown;
            // The cell value is the list item object at index 1, which makes that item the
            // selection shown.
            this.Tv.Cells[Rw, 1].Value = igDropDown.Items[1];
        }

        private void SetImportCase1(int Rw) {
            this.Tv.Cells[Rw, 1].TypeFlags = iGCellTypeFlags.ComboPreferValue;
            iGDropDownList igDropDown =  new iGDropDownList();
            igDropDown.Items.Add(Translator.Term("Replace Using New Value"));
            igDropDown.Items.Add(Translator.Term("Donot Import Any"));
            this.Tv.Cells[Rw, 1].DropDownControl = igDropDown;
            this.Tv.Cells[Rw, 1].Value = igDropDown.Items[1];
        }

        /// <summary>
        /// Built on first use and kept in _cmbBnds, so later calls return the same list without
        /// querying again. Each item comes from the BnName and BnID columns, with the ID converted
        /// to a string.
        /// </summary>
        private iGDropDownList CmbBonds() {
            if(this._cmbBnds == null) {
                this._cmbBnds =  new iGDropDownList();
                TBReader rdrSrc = SpFun.GetTBReader("BnID ,BnName ", DataAccessingType.SqlServerBased);
                while(rdrSrc.Read()) {
                    this._cmbBnds.Items.Add( new iGDropDownListItem(rdrSrc["BnName"], SpFun.CString(rdrSrc["BnID"])));
                }
            }

            return this._cmbBnds;
        }

        private iGDropDownList CmbBills() {
            if(this._cmbBills == null) {
                this._cmbBills =  new iGDropDownList();
                TBReader rdrSrc = SpFun.GetTBReader("BlID ,BlName ", DataAccessingType.SqlServerBased);
                while(rdrSrc.Read()) {
                    this._cmbBills.Items.Add( new iGDropDownListItem(rdrSrc["BlName"], SpFun.CString(rdrSrc["BlID"])));
                }

                // One extra entry is appended after all the bills read from the source.
                this._cmbBills.Items.Add(@"All Bills", Translator.Term("New Bill"));
            }

            return this._cmbBills;
        }

        /// <summary>
        /// Case 2 offers four choices, and its default is the second entry.
        /// </summary>
        private void SetImportCase2(int Rw) {
            this.Tv.Cells[Rw, 1].TypeFlags = iGCellTypeFlags.ComboPreferValue;
            iGDropDownList igDropDownList =  new iGDropDownList();
            igDropDownList.Items.Add(Translator.Term("Update Using New Code"));
            igDropDownList.Items.Add(Translator.Term("Generate New Code"));
            igDropDownList.Items.Add(Translator.Term("Use All Available Code"));
            igDropDownList.Items.Add(Translator.Term("Donot Import Any"));
            this.Tv.Cells[Rw, 1].DropDownControl = igDropDownList;
            this.Tv.Cells[Rw, 1].Value = igDropDownList.Items[1];
        }

        /// <summary>
        /// Returns a new, empty collection whatever Tbl is; GetListOfValues falls back to it when
        /// no child row yields values.
        /// </summary>
        private TowStringsAndIntCollection GetTableCustomize(int Tbl) {
            TowStringsAndIntCollection twstr =  new TowStringsAndIntCollection();
            return twstr;
        }

        /// <summary>
        /// Finds the first row whose key, as a lowercased string, equals "main" plus Tbl. Number
        /// holds that row's index, and Bool is true when the next row is a child (level above 0).
        /// If no row matches, the result is -1 and false. Example: Tbl 3, key "Main3" at row 4, row
        /// 5 at level 1, gives 4 and true. A match on the last row keeps Bool false.
        /// </summary>
        private BoolAndInt GetTablePosetion(int Tbl) {
            var getFormulaItems = new BoolAndInt(false) {Number = - 1};
            var str = @"main" + Tbl.ToString();
            for(var S = 0; S < this.Tv.Rows.Count; S++) {
                if(SpFun.CString(this.Tv.Rows[S].Key).ToLowerInvariant() != str) continue;
                getFormulaItems.Number = S;
                if(S < this.Tv.Rows.Count - 1) getFormulaItems.Bool = this.Tv.Rows[S + 1].Level > 0;
                return getFormulaItems;
            }
            return getFormulaItems;
        }

        /// <summary>
        /// Returns the index of the list item whose Value equals the cell's Text, or -1 when the
        /// cell has no drop-down, has a null value, or matches nothing. object.Equals compares by
        /// type as well, so an item whose Value is not a string never matches.
        /// </summary>
        private int SelectedIndex(iGCell Cll) {
            if(Cll.DropDownControl == null) return - 1;
            if(Cll.Value == null) return - 1;
            var igDropDown = (iGDropDownList)Cll.DropDownControl;
            var text = Cll.Text;
            for(var i = 0; i < igDropDown.Items.Count; i++) {
                if(object.Equals(text, igDropDown.Items[i].Value)) return i;
            }

            return - 1;
        }

        /// <summary>
        /// Both fields start at -1, and only IntKey is assigned here. It comes from column 1 of the
        /// first child row when the matching top-level row has children, and from the top-level row
        /// itself otherwise.
        /// </summary>
        private IntAndInt GetImportType(int TBL) {
            var result = new IntAndInt {IntKey = - 1,IntValue = - 1};
            for(var i = 0; i < this.Tv.Rows.Count; i++) {
                if(this.Tv.Rows[i].Level >= 1) continue;
                if(this.Tv.Rows[i].Key != @"main" + TBL.ToString()) continue;
                if(i < this.Tv.Rows.Count - 1) {
                    if(this.Tv.Rows[i + 1].Level > 0) {
                        result.IntKey = SpFun.CInt(this[i + 1, 1]);
                        // Scans the rest of the child block. The first row at level exactly 1
                        // returns the key already read. If there is none, i has moved past the
                        // block and the outer scan carries on from there.
                        for(i += 2; i < this.Tv.Rows.Count && this.Tv.Rows[i].Level > 0; i++) {
                            if(this.Tv.Rows[i].Level == 1) {
                                return result;
                            }
                        }
                    } else {
                        result.IntKey = SpFun.CInt(this[i, 1]);
                    }
                } else {
                    result.IntKey = SpFun.CInt(this[i, 1]);
                }
            }

            return result;
        }

        /// <summary>
        /// Collects a (row key, text, int) entry from each child row at level Lvl under the first
        /// top-level row keyed "main" plus TBL. The text comes from column 2, and the int from
        /// column 1. If column 2 is blank and that cell has no drop-down, the row key is used as
        /// the text instead.
        /// </summary>
        private TowStringsAndIntCollection GetListOfValues(int TBL, int Lvl) {
            var tbColFits = new TowStringsAndIntCollection();
            var count = this.Tv.Rows.Count;
            for(var index = 0; index < count; index++) {
                if(this.Tv.Rows[index].Level >= 1) continue;
                if(this.Tv.Rows[index].Key != @"main" + TBL.ToString()) continue;

                // Steps into the child block. The while loop leaves index on the first non-child
                // row, and the break then ends the scan, so only the first matching top-level row
                // is read.
                index++;
                while(index < this.Tv.Rows.Count && this.Tv.Rows[index].Level > 0) {
                    if(this.Tv.Rows[index].Level == Lvl) {
                        var str2 = SpFun.CString(this[index, 2]);
                        if(!SpFun.NoText(str2)) tbColFits.Items.Add(new TowStringsAndInt(SpFun.CString(this.Tv.Rows[index].Key), str2, SpFun.CInt(this[index, 1])));
                        else if(this.Tv.Cells[index, 2].DropDownControl == null) tbColFits.Items.Add(new TowStringsAndInt(SpFun.CString(this.Tv.Rows[index].Key), this.Tv.Rows[index].Key, SpFun.CInt(this[index, 1])));
                    }

                    index++;
                }

                break;
            }

            // An empty result is replaced by the table's custom list.
            if(tbColFits.Items.Count == 0) {
                tbColFits = this.GetTableCustomize(TBL);
            }

            return tbColFits;
        }

        /// <summary>
        /// Copies into Dt each SrcDt row whose IDFld value is not yet in Dt but appears among FDt's
        /// Fld values, and returns how many rows were added. Example: Dt holds IDs 1 and 2, FDt's
        /// Fld holds 2, 3 and 3, and SrcDt holds 1 to 4; only ID 3 is added, and the result is 1.
        /// </summary>
        private int AddValues(ref DataTable Dt, DataTable FDt, DataTable SrcDt, string Fld, string IDFld) {
            var num = 0;
            // A null or empty FDt returns 0 before Dt is touched.
            if(FDt == null || FDt.Rows.Count == 0) return 0;
            var dataView = new DataView(Dt);
            var dataView2 = new DataView(FDt);
            // ToTable(true, Fld) keeps only the distinct values of Fld; this temporary table is
            // disposed when the loop ends.
            using(var dataTable = dataView2.ToTable(true, Fld)) {
                var dataview = new DataView(dataTable);
                for(var i = 0; i < SrcDt.Rows.Count; i++) {
                    // Single quotes are doubled so the ID can sit inside a quoted RowFilter
                    // literal.
                    var idValue = SrcDt.Rows[i][IDFld].ToString().Replace(@"'", @"''");
                    dataView.RowFilter = IDFld + @"='" + idValue + @"'";
                    if(dataView.ToTable().Rows.Count != 0) continue;
                    dataview.RowFilter = Fld + @"='" + idValue + @"'";
                    if(dataview.ToTable().Rows.Count <= 0) continue;
                    num++;
                    // Rows.Add places the values by position, so Dt's columns must line up with
                    // SrcDt's.
                    Dt.Rows.Add(SrcDt.Rows[i].ItemArray);
                }
            }

            return num;
        }

        // The cells set by ReplaceValue in the running pass. Each SetTBL clears it before its pass, so a row whose
        // old key equals the new key of a row handled before it leaves the references already moved alone.
        private readonly HashSet<Tuple<DataRow, int>> Moved = new HashSet<Tuple<DataRow, int>>();

        /// <summary>
        /// Passes the shared Moved set along, so the helper can record the cells it changes in the
        /// current pass and consult them.
        /// </summary>
        private void ReplaceValue(ref DataTable Dt, string Fld, object NewValue, string OldValue) {
            DatabaseVoids.ReplaceValue(ref Dt, Fld, NewValue, OldValue, Moved);
        }

        /// <summary>
        /// Sets Col to NewVl in every row whose CndtCol text equals Cndt, ignoring case; "AB"
        /// matches "ab" and "Ab". An empty NewVl changes nothing, and a null one throws when its
        /// Length is read.
        /// </summary>
        private void UpdateValue(DataTable TBl, string Col, string CndtCol, string Cndt, string NewVl) {
            if(NewVl.Length <= 0) return;
            var count = TBl.Rows.Count;
            Cndt = Cndt.ToLowerInvariant();
            for(var i = 0; i < count; i++) {
                if(TBl.Rows[i][CndtCol].ToString().ToLowerInvariant() == Cndt) TBl.Rows[i][Col] = NewVl;
            }
        }
    }
}
