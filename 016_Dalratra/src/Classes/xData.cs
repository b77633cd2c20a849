/*
 * Provides an in-memory table model, yDataTable with its columns and rows, and yDataSave, which
 * mirrors such a table into a database table. A yDataTable grows on demand: writing to an unknown
 * column adds that column, and indexing past the last row appends rows. yDataSave builds SELECT
 * and DELETE statements from the table's columns and from the ExtraValuesToSave pairs. Those pairs
 * act both as the WHERE filter and as fixed columns on every insert. ReSave deletes the matching
 * database rows and then inserts every in-memory row again. yDataSet holds a list of tables that
 * can be looked up by name or by index.
 */
using StaticClasses;
using System;
using System.Collections.Generic;
using System.Data;

namespace Dalratra.Classes
{
    /// <summary>
    /// Binds one yDataTable to a source table name. Every statement this class builds is scoped by
    /// the ExtraValuesToSave pairs.
    /// </summary>
    public class yDataSave
    {
        private string _src = "";
        private string _showStmnt = "";
        /// <summary>
        /// -1 means no numbered table. Source falls back to "TABLE"+number only when this value is
        /// positive.
        /// </summary>
        private int _tbl = -1;
        public StringAndObjectCollection ExtraValuesToSave;

        /// <summary>
        /// Returns false when there is no delete statement or when executing it throws; otherwise
        /// it returns true.
        /// </summary>
        public bool DeleteData()
        {
            if (DeleteStatement.NoText()) return false;

            try
            {
                DataFunctions.ExcuteThis(DeleteStatement);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// When no statement has been set and the table has columns, the getter builds "SELECT
        /// Source.col,… FROM Source" once and caches it. It also adds extra-value names that are
        /// not already columns. The condition is rebuilt on every read. For example, Source "Inv",
        /// columns A and B, and an extra pair C gives "SELECT Inv.A, Inv.B, Inv.C FROM Inv WHERE
        /// [Inv].[C]=&lt;value&gt;".
        /// </summary>
        public string ShowStatement
        {
            get
            {
                string _clName = "";
                string _ffs = "";
                if (_showStmnt.NoText() && Data.Cols.Count > 0)
                {
                    foreach (yDataColumn _cl in Data.Cols)
                    {
                        if (!_clName.NoText()) _clName += ", ";
                        _clName += Source + "." + _cl.Name;
                    }
                    foreach (lFastComponent _lc in ExtraValuesToSave.Items)
                    {
                        if (!Data.ColumnExist(_lc.Name))
                        {
                            if (!_clName.NoText()) _clName += ", ";
                            _clName += Source + "." + _lc.Name;
                        }
                    }

                    if (_clName.Length > 2)
                    {
                        _showStmnt = "SELECT " + _clName + " FROM " + Source;
                    }
                }
                _ffs = GetCondition();
                if (_ffs.Length > 2) _ffs = " WHERE " + _ffs;
                return _showStmnt + _ffs;
            }
            set { _showStmnt = value; }
        }
        /// <summary>
        /// Joins each extra pair as [Source].[Name]=value with " And " between them. With no pairs
        /// the result is "", which leaves DeleteStatement empty.
        /// </summary>
        private string GetCondition()
        {
            string _ffs = "";
            foreach (lFastComponent _lc in ExtraValuesToSave.Items)
            {
                if (!_ffs.NoText()) _ffs += " And ";
                _ffs += "[" + Source + "]." + "[" + _lc.Name + "]" + "=" + SpFun.ValueToSQLText(_lc.Value, _lc.ValueType) + " ";
            }
            return _ffs;
        }

        public void ShowData()
        {
            // Loads nothing when no statement can be formed.
            if (ShowStatement.NoText()) return;
            ShowData(ShowStatement);
        }
        public void ShowDataBySource(string _src)
        {
            // The argument is used only when no source is set yet, so an existing Source always
            // wins.
            if (_src.Length > 0 && Source.Length == 0) Source = _src;
            ShowData();
        }
        public void ShowData(string Stmnt)
        {
            // The query result replaces the rows. A null table leaves the current data unchanged.
            DataTable _dt = SpFun.GetTable(Stmnt);
            if (_dt != null) Data.LoadFromDataTable(_dt);
        }

        public yDataTable Data
        {
            get { return Db; }
        }
        public string Source
        {
            get
            {
                // An explicit name comes first, then "TABLE"+SourceTable, then "".
                if (!_src.NoText()) return _src;
                else if (SourceTable > 0) return "TABLE" + _tbl.ToString("0");
                else return "";
            }
            set { _src = value; }
        }
        public int SourceTable
        {
            get { return _tbl; }
            set { _tbl = value; }
        }


        /// <summary>
        /// Setting both statements to "" makes them fall back to generated text on their next read.
        /// </summary>
        public void Clear()
        {
            ExtraValuesToSave.Clear();
            ShowStatement = "";
            DeleteStatement = "";
        }
        public void AddExtraValueToSave(string Fld, object Vlu)
        {
            ExtraValuesToSave.Items.Add(new lFastComponent(Fld, Vlu));
        }


        private yDataTable Db;
        private string _delStmnt = "";
        public string DeleteStatement
        {
            get
            {
                if (!_delStmnt.NoText()) return _delStmnt;

                string _ffs = GetCondition();
                // A statement is generated only when both Source and the condition are non-empty,
                // so with no extra values it never deletes the whole table.
                if (!Source.NoText() && !_ffs.NoText()) return "DELETE FROM " + Source + " WHERE " + _ffs;
                else return "";
            }
            set { _delStmnt = value; }
        }


        public yDataSave(yDataTable mDb, string _src)
        {
            ExtraValuesToSave = new StringAndObjectCollection();
            Source = _src;
            Db = mDb;
        }

        /// <summary>
        /// Writes _src directly, replacing any existing source, unlike ShowDataBySource.
        /// </summary>
        public void ReSave(string Src)
        {
            _src = Src;
            ReSave();
        }
        /// <summary>
        /// The delete runs first, then one insert per row; with no delete statement nothing happens
        /// at all. Each insert lists the extra pairs first, then the row's non-empty cells in
        /// columns that are not extra keys. An empty cell in an IsNeeded column skips the whole
        /// row. For example, with extras {Doc=7} and a needed column Amt, row (Acc="A", Amt="") is
        /// skipped, while (Acc="A", Amt=5) inserts Doc, Acc and Amt.
        /// </summary>
        public void ReSave()
        {
            if (DeleteStatement.NoText()) return;
            DataFunctions.ExcuteThis(DeleteStatement);
            foreach (yDataRow X in Db.Rows)
            {
                string _fld = "";
                string _vlu = "";
                bool _skipRow = false;
                foreach (lFastComponent Cp in ExtraValuesToSave.Items)
                {
                    if (!_fld.NoText()) _fld += ", ";
                    if (!_vlu.NoText()) _vlu += ", ";
                    _fld += Cp.Name;
                    _vlu += SpFun.ValueToSQLText(Cp.Value);
                }
                foreach (yDataColumn C in Db.Cols)
                {
                    // Columns whose key matches an extra pair are left out, because the pair
                    // already supplies that value.
                    if (ExtraValuesToSave.IndexOf(C.Key) < 0)
                    {
                        if (!X[C].NoText())
                        {
                            if (!_fld.NoText()) _fld += ", ";
                            if (!_vlu.NoText()) _vlu += ", ";
                            _fld += C.Name;
                            _vlu += SpFun.ValueToSQLText(X[C], C.MyType);
                        }
                        else
                            if (C.IsNeeded) { _skipRow = true; break; }
                    }
                }
                // The break only leaves the column loop, so this continue is what drops the row.
                if (_skipRow) continue;
                if (!_fld.NoText())
                {
                    SpFun.InsertValues(Source, _fld, _vlu);
                }
            }

        }
    }

    /// <summary>
    /// Holds tables that can be looked up by name or index.
    /// </summary>
    public class yDataSet
    {
        List<yDataTable> _tables;

        public List<yDataTable> Tables
        {
            get { return _tables; }
        }

        public yDataSet()
        {
            _tables = new List<yDataTable>();
        }
        public yDataTable this[string tableName]
        {
            get
            {
                foreach (yDataTable E in _tables)
                {
                    // The name lookup returns the first match according to IsEqualString; null
                    // when none matches.
                    if (tableName.IsEqualString(E.Name)) return E;
                }
                return null;
            }
        }
        public yDataTable this[int tableIndex]
        {
            get
            {
                // An index at or beyond Count returns null instead of throwing.
                if (tableIndex < _tables.Count)
                    return _tables[tableIndex];
                else
                    return null;
            }
        }

    }
    /// <summary>
    /// Pairs a field in the main table with its counterpart in a related table.
    /// </summary>
    public struct yDatatableRelation
    {
        public string MainField;
        public string RelatedField;

        public yDatatableRelation(string _mainField, string _relatedField)
        {
            MainField = _mainField;
            RelatedField = _relatedField;
        }
    }
    public struct yDatatableKeyValue
    {
        public string Field;
        public string Value;

        /// <summary>
        /// The first argument becomes Field and the second becomes Value.
        /// </summary>
        public yDatatableKeyValue(string _mainField, string _relatedField)
        {
            Field = _mainField;
            Value = _relatedField;
        }
    }
    public partial class yDataTable
    {
        PropertiesCollection _properties = null;
        public string Name = "";
        public string TableName
        {
            get { return Name; }
            set { Name = value; }
        }
        yDatatableRelation _rltn = new yDatatableRelation();
        public yDatatableRelation Relation
        {
            get { return _rltn; }
            set { _rltn = value; }
        }
        /// <summary>
        /// Stays null until the first AddKeyValue call creates the list.
        /// </summary>
        private List<yDatatableKeyValue> KeysValues = null;
        public void AddKeyValue(string _field, string _value)
        {
            if (KeysValues == null)
                KeysValues = new List<yDatatableKeyValue>();
            KeysValues.Add(new yDatatableKeyValue(_field, _value));
        }

        public int ID = 0;

        /// <summary>
        /// Returns a table with the same columns that holds copies of the rows matching every
        /// filter. Both values null counts as a match; exactly one null fails; otherwise the values
        /// are compared as case-insensitive strings. A row can only be kept by passing every
        /// filter, so a filter naming a missing column always yields an empty table.
        /// </summary>
        public yDataTable GetTable(List<yDataValue> dbFilters)
        {
            yDataTable yNewTable = Clone();
            foreach (yDataRow yRow in Rows)
            {
                bool _stop = false;
                bool _match = true;
                foreach (yDataValue yVal in dbFilters)
                {
                    if (!ColumnExist(yVal.Name)) { _stop = true; break; }
                    if (yRow[yVal.Name] == null && yVal.Value == null) continue;
                    if (yRow[yVal.Name] == null && yVal.Value != null)
                    { _match = false; break; }

                    if (yRow[yVal.Name] != null && yVal.Value == null)
                    { _match = false; break; }

                    if (yRow[yVal.Name].ToString().ToLowerInvariant() != yVal.Value.ToString().ToLowerInvariant())
                    { _match = false; break; }
                }
                if (_stop) break;
                if (!_match) continue;
                yNewTable.Rows.Add(yRow.Clone(this));
            }
            return yNewTable;
        }

        #region xyDbTable
        /// <summary>
        /// Each top-level node becomes a row keyed by its name. A node with children writes its own
        /// value under its own name, then each child's value under the child's name. When a child
        /// has children of its own, the [0] value of each column of the table built from them
        /// overwrites that child's cell, so the last column wins. A top-level node without children
        /// gets a row with no cells.
        /// </summary>
        public yDataTable(ObjectsTree Lst)
        {
            Cols = new List<yDataColumn>();
            Rows = new List<yDataRow>();
            if (Lst == null) return;
            if (Lst.Items == null) return;

            foreach (ObjectsTree _ot in Lst.Items)
            {
                AddRow(_ot.Name);
                if (_ot.Items != null)
                {
                    this[Count - 1, _ot.Name] = _ot.Value;
                    foreach (ObjectsTree _ot2 in _ot.Items)
                    {
                        this[Count - 1, _ot2.Name] = _ot2.Value;
                        yDataTable CFrm = new yDataTable(_ot2);
                        if (CFrm.Count > 0)
                        {
                            foreach (yDataColumn _t in CFrm.Cols)
                            {
                                this[Count - 1, _ot2.Name] = _t[0];
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Builds one node per row, named by the row's Name or "Row"+index as a fallback. Each
        /// value with text becomes a child node, and empty values are left out.
        /// </summary>
        public ObjectsTree ToObjectsTree()
        {
            ObjectsTree _tr = new ObjectsTree();
            string Temp = "";
            int I = 0;
            if (Rows != null)
            {
                foreach (yDataRow _d in Rows)
                {
                    Temp = SpFun.IsEmpty(_d.Name, "Row" + I.ToString());
                    ObjectsTree _t = new ObjectsTree();
                    _t.Name = Temp;
                    foreach (yDataValue _v in _d.Values)
                    {
                        ObjectsTree _v2 = new ObjectsTree();
                        _v2.Name = _v.Name;
                        _v2.Value = _v.Value;
                        if (!_v2.Value.NoText()) _t.AddItem(_v2);
                    }
                    _tr.AddItem(_t);
                    I++;
                }
            }
            return _tr;
        }
        #endregion
        public PropertiesCollection Properties
        {
            get
            {
                if (_properties == null)
                    _properties = new PropertiesCollection();
                return _properties;
            }
        }

        #region XYDATABASED
        /// <summary>
        /// SaveTools is created lazily with Name as its Source. If Source is empty later, it is
        /// reset to the current Name.
        /// </summary>
        yDataSave _db = null;
        public bool NeedToSave = false;
        public yDataSave SaveTools
        {
            get
            {
                if (_db == null) _db = new yDataSave(this, Name);
                if (_db.Source.NoText()) _db.Source = Name;
                return _db;
            }
        }
        /// <summary>
        /// Sums the field as numbers over all rows. When Cndt has text, only rows passing
        /// CheckCondition are counted.
        /// </summary>
        public double GetTotal(string Fld, string Cndt)
        {
            double amount = 0;
            bool _conditionConsist = !Cndt.NoText();
            foreach (yDataRow X in Rows)
            {
                if (_conditionConsist)
                {
                    if (X.CheckCondition(Cndt))
                        amount += X[Fld].CNumber();
                }
                else
                    amount += X[Fld].CNumber();
            }
            return amount;
        }
        public int Count
        {
            get
            {
                if (Rows != null) return Rows.Count;
                else return 0;
            }
        }

        /// <summary>
        /// Returns RtFld from the first row whose Fld value equals Vlu according to IsEqualString,
        /// or null when no row matches.
        /// </summary>
        public object Vloockup(string Fld, object Vlu, string RtFld)
        {
            for (int i = 0; i < Rows.Count; i++)
            {
                if (this[i, Fld].IsEqualString(Vlu)) return this[i, RtFld];
            }
            return null;
        }
        public override string ToString()
        {
            return "Cl::" + ColsCount.ToString() + " rw::" + RowsCount.ToString();
        }
        /// <summary>
        /// Copies only the columns and NeedToSave, with no rows and no name; Copy adds row clones
        /// on top of this.
        /// </summary>
        public yDataTable Clone()
        {
            yDataTable dt = new yDataTable();
            for (int i = 0; i < ColsCount; i++) dt.Cols.Add(Cols[i].Clone(dt));
            dt.NeedToSave = NeedToSave;
            return dt;
        }

        public void Clear()
        {
            Rows.Clear();
            Cols.Clear();
        }
        public yDataTable Copy()
        {
            yDataTable dt = Clone();
            for (int i = 0; i < RowsCount; i++) dt.Rows.Add(Rows[i].Clone(this));
            return dt;
        }


        /// <summary>
        /// The getter returns null unless both the row key and the column exist. The setter adds a
        /// missing column, but the row key must already exist: otherwise index -1 reaches the Rows
        /// list and throws.
        /// </summary>
        public object this[string RowKey, string ColKey]
        {
            get
            {
                int row = GetRowIndex(RowKey);
                int column = GetColumnIndex(ColKey);
                if (row > -1 && column > -1) return this[row, ColKey];
                else
                    return null;
            }
            set
            {
                int row = GetRowIndex(RowKey);
                if (GetColumnIndex(ColKey) < 0) AddColumn(ColKey, ColKey, OptionType.None);
                this[row, ColKey] = value;
            }
        }

        /// <summary>
        /// Reading an unknown column returns null without creating it. Reading a known column at
        /// row 10 of a 3-row table appends rows up to index 10 through this[int]. The setter
        /// creates both the column and the rows.
        /// </summary>
        public object this[int Rw, string Fw]
        {
            get
            {
                if (GetColumnIndex(Fw) < 0) return null;
                else
                    return this[Rw][Fw];
            }
            set
            {
                if (GetColumnIndex(Fw) < 0) AddColumn(Fw, Fw, OptionType.None);
                this[Rw][Fw] = value;
            }
        }
        /// <summary>
        /// Copies cell by cell by column key, with row z going to row z. This table grows rows as
        /// needed, and existing cells are overwritten.
        /// </summary>
        public void CopyFrom(object Oj)
        {
            if (Oj is yDataTable)
            {
                yDataTable t = (yDataTable)Oj;
                if (!t.NoText())
                {
                    foreach (yDataColumn X in t.Cols)
                    {
                        int row = 0;
                        for (int z = 0; z < t.RowsCount; z++)
                        {
                            this[row][X.Key] = X[z];
                            row++;
                        }
                    }
                }
            }
        }
        public bool ColumnExist(object Clx)
        {
            // An int is treated as existing when it is below Cols.Count, and any yDataColumn is
            // treated as existing without checking which table it belongs to.
            if (Clx is int) return (SpFun.CInt(Clx) < Cols.Count);
            else if (Clx is yDataColumn) return true;
            else
                return (GetColumnIndex(Clx.CString()) > -1);
        }
        public bool RowExist(object Clx)
        {
            if (Clx is int) return (SpFun.CInt(Clx) < Rows.Count);
            else
                return (GetRowIndex(Clx.CString()) > -1);
        }
        /// <summary>
        /// An unknown name gives index -1, and Cols[-1] throws ArgumentOutOfRangeException.
        /// </summary>
        public yDataColumn GetColumn(object Clx)
        {
            if (Clx is int) return Cols[SpFun.CInt(Clx)];
            else if (Clx is yDataColumn) return (yDataColumn)Clx;
            else
                return Cols[GetColumnIndex(Clx.CString())];
        }
        private int GetColumnIndex(string Im)
        {
            // The name is lowered and trimmed, so a match needs the stored Key to be in that same
            // form.
            Im = Im.ToLowerInvariant().Trim();
            for (int i = 0; i < Cols.Count; i++)
            {
                if (Cols[i].Key == Im) return i;
            }
            return -1;
        }
        private int GetRowIndex(string Im)
        {
            // AddRow(string) stores names trimmed and lowercased, so a lookup finds them with any
            // casing or spacing.
            Im = Im.ToLowerInvariant().Trim();
            for (int i = 0; i < Rows.Count; i++)
            {
                if (Rows[i].RowKey == Im) return i;
            }
            return -1;
        }
        /// <summary>
        /// When true, which is the default, LoadFromDataTable discards the existing columns. When
        /// false, columns keep their settings and a load can only add new ones.
        /// </summary>
        private bool _autoClearCols = true;
        public bool AutoColsDataOnShow
        {
            get { return _autoClearCols; }
            set { _autoClearCols = value; }
        }
        /// <summary>
        /// All conditions must match. An empty list returns every row, and the returned rows are
        /// the table's own objects.
        /// </summary>
        public List<yDataRow> GetRows(List<StringAndObject> Cndts)
        {
            List<yDataRow> _rs = new List<yDataRow>();
            foreach (yDataRow _row in Rows)
            {
                bool _match = true;
                foreach (StringAndObject _cnd in Cndts)
                {
                    if (!_row[_cnd.Name].IsEqualString(_cnd.Value)) { _match = false; break; }
                }
                if (!_match) continue;
                _rs.Add(_row);
            }


            return _rs;
        }


        public yDataTable(DataTable Dt)
        {
            // Cols is created inside the load only because AutoColsDataOnShow defaults to true.
            LoadFromDataTable(Dt);
        }

        public void LoadFromDataTable(DataTable Dt)
        {
            if (AutoColsDataOnShow) Cols = new List<yDataColumn>();
            Rows = new List<yDataRow>();
            // An empty result still creates its columns, so the schema is kept.
            if (Dt.Rows.Count == 0)
            {
                foreach (DataColumn _dc in Dt.Columns)
                {
                    if (!ColumnExist(_dc.ColumnName))
                        AddColumn(_dc.ColumnName, _dc.ColumnName, OptionType.None);
                }
            }
            else
            {
                for (int i = 0; i < Dt.Rows.Count; i++)
                {
                    foreach (DataColumn _dc in Dt.Columns)
                    {
                        // Any column named "id", in any case, is skipped. The other cells are
                        // written through the indexer, which creates columns on their first write
                        // and appends rows as they are needed.
                        if (_dc.ColumnName.ToLowerInvariant() != "id")
                            this[i, _dc.ColumnName] = Dt.Rows[i][_dc];
                    }
                }
            }
            #endregion
        }


        public yDataTable()
        {
            Cols = new List<yDataColumn>();
            Rows = new List<yDataRow>();
        }

        public int ColsCount
        {
            get
            {
                return Cols.Count;
            }
        }
        public int RowsCount
        {
            get { return Rows.Count; }
            set
            {
                // Truncates or pads the row list: 5 rows set to 2 removes indices 2–4, and set to
                // 7 appends two empty rows.
                if (Rows.Count > value) Rows.RemoveRange(value, Rows.Count - value);
                while (value > Rows.Count) AddRow();
            }
        }

        public yDataRow this[int Ix]
        {
            get
            {
                while (Ix + 1 > Rows.Count) AddRow();
                return Rows[Ix];
            }
        }
        public List<yDataColumn> Cols;
        public List<yDataRow> Rows;


        /// <summary>
        /// Returns the index of the new row, whose key is stored trimmed and lowercased.
        /// </summary>
        public int AddRow(string RKy)
        {
            yDataRow newRw = new yDataRow(this);
            newRw.Name = RKy.Trim().ToLowerInvariant();
            Rows.Add(newRw);
            return Rows.Count - 1;
        }
        public yDataRow AddRow()
        {
            yDataRow newRw = new yDataRow(this);
            Rows.Add(newRw);
            return newRw;
        }

        public yDataColumn AddColumn(string CName, string CTxt, OptionType CType)
        {
            return AddColumn(CName, CTxt, CType, false);
        }

        /// <summary>
        /// A duplicate name, matched after trimming and lowercasing, throws. IsNeeded makes ReSave
        /// skip any row whose cell in this column is empty.
        /// </summary>
        public yDataColumn AddColumn(string CName, string CTxt, OptionType CType, bool _isNeeded)
        {
            if (ColumnExist(CName)) throw new Exception("يوجد عمود بهذا الاسم بالفعل.");
            yDataColumn yNew = new yDataColumn(this);
            yNew.Name = CName;
            yNew.Type = CType;
            yNew.Text = CTxt;
            yNew.IsNeeded = _isNeeded;
            Cols.Add(yNew);
            return yNew;
        }
    }
}
