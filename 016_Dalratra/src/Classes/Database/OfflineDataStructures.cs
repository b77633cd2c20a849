/*
 * Keeps query results and file locations on local disk so they can be answered without reaching
 * the database. SpOfflineCollectionValues holds named values under lowercased names, each with a
 * typed value, a text form for saving and a type tag. SpOfflineIndexFile manages two XML files in
 * the folder given by its tools object: a values file of scalar query results and an index file
 * mapping query text to file locations. GetSavedValue loads the values file on first use and
 * answers from memory when the normalized query is known. Otherwise it fetches the value online,
 * appends it and rewrites the whole file.
 */
using System;
using System.Collections.Generic;
using System.Data;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Classes.Database
{
    /// <summary>
    /// Holds a single-row table of named values plus an optional set of related tables.
    /// </summary>
    internal struct OfflineDataValue
    {
        public yDataTable Value;
        public yDataSet RelatedValues;
        public OfflineDataValue(string _name, object _value)
        {
            RelatedValues = null;
            Value = new yDataTable();
            // Stores the value in row 0 under the given column name.
            Value[0, _name] = _value;
        }
        /// <summary>
        /// Creates the related-table set on first use.
        /// </summary>
        public void AddTable(yDataTable Dt)
        {
            if (RelatedValues == null) RelatedValues = new yDataSet();
            RelatedValues.Tables.Add(Dt);
        }
        public void SetValue(string _name, object _value)
        {
            if (Value == null) Value = new yDataTable();
            Value[0, _name] = _value;
        }
    }
    /// <summary>
    /// Name is the lowercased lookup key, Text is the string written to disk, and Value is the
    /// typed value used in memory.
    /// </summary>
    public struct SpOfflineValue
    {
        public string Name;
        public string Text;
        public object Value;
        public ValueType ValueType;

        public SpOfflineValue(string _name, string _text, object _value, ValueType _vtype)
        {
            Name = _name;
            Text = _text;
            Value = _value;
            ValueType = _vtype;
        }
    }
    /// <summary>
    /// Names are lowercased on every add and lookup, so matching ignores case.
    /// </summary>
    public class SpOfflineCollectionValues
    {
        public List<SpOfflineValue> Items;
        public SpOfflineCollectionValues()
        {
            Items = new List<SpOfflineValue>();
        }
        public int Count { get { return Items.Count; } }
        public void Clear()
        {
            Items.Clear();
        }
        public object this[string _name]
        {
            get
            {
                SpOfflineValue? ov = GetItem(_name);
                if (ov.HasValue) return ov.Value.Value;
                else return null;
            }
            // Assigning by name replaces the first entry with that name and moves it to the end of
            // the list.
            set
            {
                string key = _name.ToLowerInvariant();
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Items[i].Name == key)
                    {
                        Items.RemoveAt(i);
                        break;
                    }
                }
                AddItem(key, value);
            }
        }
        /// <summary>
        /// Linear search that returns the first match, or null when no entry has the name.
        /// </summary>
        public SpOfflineValue? GetItem(string _name)
        {
            _name = _name.ToLowerInvariant();
            foreach (SpOfflineValue item in Items)
            {
                if (item.Name == _name) return item;
            }
            return null;
        }
        /// <summary>
        /// Infers the type: strings stay text, other numeric values become Number, DateTime becomes
        /// Date, and anything else is stored as text.
        /// </summary>
        public void AddItem(string _name, object _value)
        {
            ValueType _vtype = ValueType.Text;
            // Strings are tested before the numeric check, so a string value is always tagged as
            // text.
            if (_value is string)
            {
                _value = SpFun.CString(_value);
            }
            else if (SpFun.IsNumber(_value))
            {
                _vtype = ValueType.Number;
                _value = SpFun.CNumber(_value);

            }
            else if(_value is DateTime)
                _vtype = ValueType.Date;

            AddItem(_name, _value, _vtype);
        }
        /// <summary>
        /// Does not check for duplicates; if a name is added twice, GetItem returns the earlier
        /// entry.
        /// </summary>
        public void AddItem(string _name, object _value, ValueType _vtype)
        {
            string _svalue = "";
            switch (_vtype)
            {
                case ValueType.Number:
                    _svalue = SpFun.CNumber(_value).ToString();
                    break;
                case ValueType.Date:
                case ValueType.Time:
                    // Dates are saved as OLE Automation day numbers; a Date or Time value that is
                    // not a DateTime leaves the text empty.
                    if (_value is DateTime)
                        _svalue = ((DateTime)_value).ToOADate().ToString();
                    break;
                case ValueType.Text:
                case ValueType.Script:
                case ValueType.Search:
                    _svalue = SpFun.CString(_value);
                    break;
                default:
                    _svalue = SpFun.CString(_value);
                    break;
            }
            Items.Add(new SpOfflineValue(_name.ToLowerInvariant(), _svalue, _value, _vtype));
        }
    }

    /// <summary>
    /// Both caches live in the folder given by FilesLocation.
    /// </summary>
    public class SpOfflineIndexFile
    {
        /// <summary>
        /// Cached query results; stays null until the values file is first loaded or created.
        /// </summary>
        SpOfflineCollectionValues _loadedValues = null;
        /// <summary>
        /// Maps query text to an offline file location; saved in the index file by ReBuild.
        /// </summary>
        TowStringsValueCollection Items = null;
        SpOfflineTools mClass = null;
        string _mFileLocation = "";
        public SpOfflineIndexFile(SpOfflineTools _spClass)
        {
            Items = new TowStringsValueCollection();
            mClass = _spClass;
        }
        private string ValuesLocation
        {
            get { return FilesLocation + "_ValuesIndexFile.xml"; }
        }
        public double GetSavedNumber(string Qr)
        {
            return SpFun.CNumber(GetSavedValue(Qr, ValueType.Number));
        }
        public DateTime GetSavedDate(string Qr)
        {
            return SpFun.CDate(GetSavedValue(Qr, ValueType.Date));
        }
        public string GetSavedText(string Qr)
        {
            return SpFun.CString(GetSavedValue(Qr, ValueType.Text));
        }
        /// <summary>
        /// Returns the cached value for the query when present; on a miss it fetches online, caches
        /// the result and rewrites the values file.
        /// </summary>
        public object GetSavedValue(string Qry, ValueType vTp)
        {
            // Normalizes the query into the cache key: lower case, one fixed fragment removed,
            // doubled apostrophes dropped, so "WHERE n = 'it''s'" becomes "where n = 'its'".
            string de_qry = Qry.ToLowerInvariant().Replace("'','',0),","").Replace("''", "").Replace("''", "");
            // The first call loads the values file, or creates an empty one if it does not exist.
            if(_loadedValues == null)
            {
                RebuildValuesIndexFile(false);
            }
            for (int i = 0; i < _loadedValues.Count; i++)
            {
                SpOfflineValue sp = _loadedValues.Items[i];
                if(sp.Name == de_qry)
                {
                    // Values loaded from disk hold their saved text, so a request for another type
                    // retags or converts the entry; a Text request returns it unchanged.
                    if(vTp != ValueType.Text && vTp!= sp.ValueType)
                    {
                        switch (vTp)
                        {
                            case ValueType.Number:
                                // Only the tag changes; the value is left as it is, and
                                // GetSavedNumber converts it afterwards.
                                sp.ValueType = vTp;
                                _loadedValues.Items[i] = sp;
                                break;
                            case ValueType.Date:
                            case ValueType.Time:
                                // A stored day number becomes a DateTime and is written back, so
                                // later reads skip the conversion.
                                if (sp.Value is DateTime) {
                                }
                                else
                                    sp.Value = DateTime.FromOADate(SpFun.CNumber(sp.Value));
                                // SpOfflineValue is a struct, so the changed copy must be stored
                                // back into the list.
                                _loadedValues.Items[i] = sp;
                                break;
                        }
                    }
                    return sp.Value;
                }
            }
            // The online lookup uses the original query text, not the normalized key.
            var g = DataFunctions.OnlineGetObject(Qry, 600);
            SpOfflineValue lvs = new SpOfflineValue();
            lvs.Name = de_qry;
            switch (vTp)
            {
                case ValueType.Number:
                   // Booleans are kept as a byte, 0 or 1, while the text holds their numeric form.
                   if(g is bool)
                        lvs.Value = Convert.ToByte(g);
                   else
                        lvs.Value = SpFun.CNumber(g);
                   lvs.Text = SpFun.CNumber(g).ToString();
                    break;
                case ValueType.Date: 
                    // A non-date result leaves Value and Text null, but the raw result is still
                    // returned.
                    if (g is DateTime)
                    {
                        lvs.Value = (DateTime)g;
                        lvs.Text = ((DateTime)g).ToOADate().ToString();
                    }
                    break;
                case ValueType.Text:
                case ValueType.Script:
                case ValueType.Search:
                    lvs.Text = SpFun.CString(g);
                    lvs.Value = g;
                    break;
                default:
                    lvs.Text = SpFun.CString(g);
                    lvs.Value = g;
                    break;
            }
            
            _loadedValues.Items.Add(lvs);
            // Deletes and rewrites the whole values file, so every miss saves the full cache.
            RebuildValuesIndexFile(true);
            return g;
        }
        /// <summary>
        /// With DeleteOlfFile true the file is rewritten from memory; otherwise an existing file is
        /// read into memory and a missing one is created from what is held.
        /// </summary>
        private void RebuildValuesIndexFile(bool DeleteOlfFile)
        {
            string filelocation = ValuesLocation;
            if(DeleteOlfFile)
            {
                if(System.IO.File.Exists(filelocation))
                    System.IO.File.Delete(filelocation);
            }
            if (!System.IO.File.Exists(filelocation))
            {
                // Makes sure the collection exists, so a missing file produces an empty collection
                // and an empty table on disk.
                if (_loadedValues == null) _loadedValues = new SpOfflineCollectionValues();
                DataSet ds = new DataSet();
                ds.Tables.Add(GetValuesTable());
                SpFun.ExportThisToXML(ds, ValuesLocation, "LanveNorIndexFiles", DatabaseProperties.DatabaseName, "", false);
            }
            else
            {
                // Offline file use is switched off around this read and on again afterwards.
                SpFun.AllowUsingOfflineFiles = false;
                DataSet ds = SpFun.ReadXMLFile(ValuesLocation);
                SpFun.AllowUsingOfflineFiles = true;
                // Reloading clears entries already in memory instead of appending to them.
                if (_loadedValues == null) _loadedValues = new SpOfflineCollectionValues();
                else _loadedValues.Clear();
                foreach (DataTable dt in ds.Tables)
                {
                    if (SpFun.IsEqualString(dt.TableName, "LoadedValues"))
                    {
                        foreach (DataRow dr in dt.Rows)
                            _loadedValues.AddItem(SpFun.CString(dr["_name"]), dr["_text"], (ValueType)SpFun.CInt(dr["_valuetype"]));
                    }
                }
            }
        }

        /// <summary>
        /// Builds the same LoadedValues layout as GetValuesTable, but with untyped columns and the
        /// type cast to int.
        /// </summary>
        private DataTable GetDataLoadedValues()
        {
            DataTable dt = new DataTable();
            dt.TableName = "LoadedValues";
            dt.Columns.Add("idra");
            dt.Columns.Add("_name");
            dt.Columns.Add("_text");
            dt.Columns.Add("_valuetype");
            int row = 0;
            if(_loadedValues != null)
            {
                foreach (SpOfflineValue lvs in _loadedValues.Items)
                {
                    row++;
                    dt.Rows.Add(new object[] {row,lvs.Name,lvs.Text,(int)lvs.ValueType});
                }
            }
            return dt;
        }
        /// <summary>
        /// Rows are numbered from 1 in idra, and the type tag goes into an int column.
        /// </summary>
        private DataTable GetValuesTable()
        {
            DataTable dt = new DataTable();
            dt.TableName = "LoadedValues";
            dt.Columns.Add("idra", typeof(int));
            dt.Columns.Add("_name", typeof(string));
            dt.Columns.Add("_text", typeof(string));
            dt.Columns.Add("_valuetype", typeof(int));
            if (_loadedValues != null)
            {
                int row = 0;
                foreach (SpOfflineValue lvs in _loadedValues.Items)
                {
                    row++;
                    dt.Rows.Add(new object[] { row, lvs.Name, lvs.Text, lvs.ValueType });
                }
            }
            return dt;
        }
        /// <summary>
        /// Lowercases the query before the lookup, like SetOfflineLocation; the string indexer
        /// below uses the key exactly as given.
        /// </summary>
        public string GetOfflineLocation(string Qry)
        {
            Qry = Qry.ToLowerInvariant();
            return Items[Qry];
        }
        public void SetOfflineLocation(string Qry, string Location)
        {
            Qry = Qry.ToLowerInvariant();
            Items[Qry] = Location;
        }
        public string this[string Qry]
        {
            get { return Items[Qry]; }
            set { Items[Qry] = value; }
        }
        /// <summary>
        /// Taken once from the tools object's read location, with a backslash added if missing, and
        /// reused while it is not empty.
        /// </summary>
        public string FilesLocation
        {
            get
            {
                if (SpFun.NoText(_mFileLocation))
                {
                    _mFileLocation = mClass.LocationForRead;
                    if (!_mFileLocation.EndsWith("\\")) _mFileLocation += "\\";
                }
                return _mFileLocation;
            }
        }
        private string IndexLocation
        {
            get { return FilesLocation + "_filesindex.xml"; }
        }
        /// <summary>
        /// Clears the map first; with no index file, ReBuild writes an empty index, because the map
        /// is now empty.
        /// </summary>
        public void Reload()
        {
            Items.Clear();
            if (!System.IO.File.Exists(IndexLocation))
            {
                ReBuild();
            }
            else
            {
                DataSet ds = SpFun.ReadXMLFile(IndexLocation);
                foreach (DataTable dt in ds.Tables)
                {
                    if (SpFun.IsEqualString(dt.TableName, "IndexFile"))
                    {
                        foreach (DataRow dr in dt.Rows)
                        {
                            Items.Add(SpFun.CString(dr["_name"]), SpFun.CString(dr["_text"]));
                        }
                        // Only the first table named IndexFile is read.
                        break;
                    }
                }
            }
        }
        /// <summary>
        /// Replaces the index file with the current contents of the location map.
        /// </summary>
        public void ReBuild()
        {
            if (System.IO.File.Exists(IndexLocation))
                System.IO.File.Delete(IndexLocation);
            
            DataSet ds = new DataSet();
            ds.Tables.Add(GetInfoData());
            SpFun.ExportThisToXML(ds, IndexLocation, "LanveNorIndexFiles", DatabaseProperties.DatabaseName, "", false);
        }
        private DataTable GetInfoData()
        {
            DataTable dt = new DataTable();
            dt.TableName = "IndexFile";
            // idra is declared as string although the row counter is an int.
            dt.Columns.Add("idra", typeof(string));
            dt.Columns.Add("_name", typeof(string));
            dt.Columns.Add("_text", typeof(string));
            int row = 0;
            foreach (TowStringsValue item in Items.Items)
            {
                row++;
                dt.Rows.Add(new object[] { row, item.Value1, item.Value2 });
            }
            return dt;
        }
    }
}
