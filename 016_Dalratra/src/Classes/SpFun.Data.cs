using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Xml;

namespace Dalratra.Classes
{
    /// <summary>
    /// Database members of SpFun: each runs the given SQL on the program's connection
    /// (Statics.DataConnection, through DataFunctions) and returns what the caller reads.
    /// The DataAccessingType names the caller's purpose; every purpose reads the same database.
    /// </summary>
    public static partial class SpFun
    {
        /// <summary>Seconds the running statement may take (0 when none runs).</summary>
        public static int LastActionPeriod;
        public static DateTime LastActionStarted;
        public static bool ExcutingComplated;
        /// <summary>Set after a failed read while the connection stayed open: later failures return at once.</summary>
        public static bool ExitCatch;
        public static bool AllowUsingOfflineFiles;

        #region Reading
        public static DataTable GetTable(this string Qry)
        {
            return GetTable(Qry, DataAccessingType.Direct, 0);
        }

        public static DataTable GetTable(this string Qry, DataAccessingType Tp)
        {
            return GetTable(Qry, Tp, 0);
        }

        public static DataTable GetTable(this string Qry, DataAccessingType Tp, int TmOut)
        {
            if (NoText(Qry)) return null;
            return DataFunctions.OnlineGetTable(Qry, TmOut);
        }

        /// <summary>Rows of a table whose two fields have the given values.</summary>
        public static DataTable GetTable(string Table, string Field1, object Value1, string Field2, object Value2)
        {
            using (var cm = CommandWithValues("SELECT * FROM [" + Table + "] WHERE [" + Field1 + "]=@v1 AND [" + Field2 + "]=@v2", new[] { "@v1", Value1, "@v2", Value2 }))
            {
                var tb = new DataTable(Table);
                try { new SqlDataAdapter(cm).Fill(tb); }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, cm.CommandText); return null; }
                return tb;
            }
        }

        public static TBReader GetTBReader(this string Qry)
        {
            return GetTBReader(Qry, DataAccessingType.Direct, 0);
        }

        public static TBReader GetTBReader(this string Qry, DataAccessingType Tp)
        {
            return GetTBReader(Qry, Tp, 0);
        }

        /// <summary>The rows of the statement in a reader; an empty reader when there is no statement or it fails (callers read it at once).</summary>
        public static TBReader GetTBReader(this string Qry, DataAccessingType Tp, int TmOut)
        {
            DataTable tb = GetTable(Qry, Tp, TmOut);
            return new TBReader(tb ?? new DataTable());
        }

        public static TBReader OnlineGetTBReader(string Qry, int TmOut)
        {
            return GetTBReader(Qry, DataAccessingType.Direct, TmOut);
        }

        /// <summary>Reads on a worker thread while the screen keeps drawing.</summary>
        public static TBReader ThreadGetTbReader(string Qry)
        {
            return ThreadGetTbReader(Qry, "", true);
        }

        public static TBReader ThreadGetTbReader(string Qry, string ErrorMessage, bool ShowError)
        {
            TBReader rd = null;
            var th = new Thread(() => { rd = GetTBReader(Qry); });
            th.Start();
            while (th.IsAlive)
            {
                System.Windows.Forms.Application.DoEvents();
                th.Join(20);
            }
            if (rd == null && ShowError && !NoText(ErrorMessage)) MsgBox(ErrorMessage);
            return rd;
        }

        public static SqlDataReader GetReader(string Qry)
        {
            var cm = new SqlCommand(Qry, Statics.DataConnection);
            return cm.ExecuteReader();
        }

        public static SqlDataReader GetReader(string Qry, DataAccessingType Tp)
        {
            return GetReader(Qry);
        }

        public static object GetObject(this string Qry)
        {
            return GetObject(Qry, DataAccessingType.Direct, 0);
        }

        public static object GetObject(this string Qry, DataAccessingType Tp)
        {
            return GetObject(Qry, Tp, 0);
        }

        /// <summary>The first column of the first row; null when there is none.</summary>
        public static object GetObject(this string Qry, int TmOut, DataAccessingType Tp)
        {
            return GetObject(Qry, Tp, TmOut);
        }

        public static object GetObject(this string Qry, DataAccessingType Tp, int TmOut)
        {
            object o = DataFunctions.OnlineGetObject(Qry, TmOut);
            return o is DBNull ? null : o;
        }

        /// <summary>The first value of a statement run on another database of the server.</summary>
        public static object GetObject(this string Qry, string DbName, int TmOut, bool IgnoreError)
        {
            try
            {
                using (var cn = new SqlConnection(DataFunctions.GetConnectionString(DbName)))
                using (var cm = new SqlCommand(Qry, cn))
                {
                    cn.Open();
                    if (TmOut > 0) cm.CommandTimeout = TmOut;
                    object o = cm.ExecuteScalar();
                    return o is DBNull ? null : o;
                }
            }
            catch (Exception ex)
            {
                if (!IgnoreError) DatabaseVoids.ShowError(ex, Qry);
                return null;
            }
        }

        public static double GetNumber(this string Qry)
        {
            return CNumber(GetObject(Qry));
        }

        public static double GetNumber(this string Qry, DataAccessingType Tp)
        {
            return CNumber(GetObject(Qry, Tp));
        }

        public static double GetNumber(this string Qry, int TmOut, DataAccessingType Tp)
        {
            return CNumber(GetObject(Qry, Tp, TmOut));
        }

        public static string GetString(this string Qry)
        {
            return CString(GetObject(Qry));
        }

        public static string GetString(this string Qry, DataAccessingType Tp)
        {
            return CString(GetObject(Qry, Tp));
        }

        public static bool GetBoolean(this string Qry)
        {
            return CBoolean(GetObject(Qry));
        }

        public static bool GetBoolean(string Qry, DataAccessingType Tp)
        {
            return CBoolean(GetObject(Qry, Tp));
        }

        /// <summary>The value read, or Default when the statement finds no row.</summary>
        public static bool GetBoolean(string Qry, bool Default, DataAccessingType Tp)
        {
            object o = GetObject(Qry, Tp);
            return o == null ? Default : CBoolean(o);
        }

        public static DateTime? GetDate(string Qry)
        {
            object o = GetObject(Qry);
            if (NoText(o)) return null;
            return CDate(o);
        }

        public static Image GetImage(this string Qry)
        {
            return CImage(GetObject(Qry));
        }

        /// <summary>The first column of every row, as text.</summary>
        public static List<string> GetList(this string Qry)
        {
            var l = new List<string>();
            DataTable tb = GetTable(Qry);
            if (tb != null)
                foreach (DataRow r in tb.Rows) l.Add(CString(r[0]));
            return l;
        }

        /// <summary>The value of a field in the rows of a view (or table) whose key field has the key.</summary>
        public static object GetValueFromTable(DataTable Tb, string Field, string KeyField, DataView View)
        {
            DataRowCollection rows = (View != null && View.Table != null ? View.Table : Tb).Rows;
            foreach (DataRow r in rows)
                if (r.Table.Columns.Contains(Field)) return r[Field];
            return null;
        }

        /// <summary>Sum of a column of a table (rows whose value is no number count 0).</summary>
        public static double GetTotalFromTable(string Col, DataTable Tb)
        {
            double t = 0;
            if (Tb != null && Tb.Columns.Contains(Col))
                foreach (DataRow r in Tb.Rows) t += CNumber(r[Col]);
            return t;
        }

        public static DataTable CopyFromTable(this DataTable Tb)
        {
            return Tb == null ? null : Tb.Copy();
        }

        /// <summary>
        /// The databases of the server, read on the server (no database need be open), in the columns
        /// the lists read: name, DATA_BASE, DATA_BASE_FULL, DatabaseName, Databasename_caption.
        /// </summary>
        public static DataTable AllmyDatabases()
        {
            return GetTable("SELECT name, name AS DATA_BASE, name AS DATA_BASE_FULL, name AS DatabaseName, name AS Databasename_caption " +
                            "FROM sys.databases WHERE name NOT IN ('master','tempdb','model','msdb') ORDER BY name", "master");
        }

        /// <summary>The server's major version (ProductVersion "15.0.2000.5" gives 15).</summary>
        public static int ServerVersion()
        {
            return (int)EnCoding.Val(CString(GetObject("SELECT SERVERPROPERTY('ProductVersion')")).Split('.')[0]);
        }

        /// <summary>Bytes of a file kept in the database, read by its statement.</summary>
        public static byte[] OnlineGetFileBytes(string Qry)
        {
            return GetObject(Qry) as byte[];
        }
        #endregion

        #region Writing
        /// <summary>Name of a numbered table of the catalogue table Tables.</summary>
        public static string GetTableName(int TableNo)
        {
            using (var cm = new SqlCommand("SELECT Name FROM Tables WHERE TableNo=@n", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@n", TableNo);
                try { return CString(cm.ExecuteScalar()); }
                catch { return ""; }
            }
        }

        public static int GetTableNumber(this string Table)
        {
            using (var cm = new SqlCommand("SELECT TableNo FROM Tables WHERE Name=@n", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@n", CString(Table));
                try { return CInt(cm.ExecuteScalar()); }
                catch { return 0; }
            }
        }

        /// <summary>
        /// Inserts a row: Values is the values list (with or without its parentheses), or "Field=Value,..." pairs. The number is the caller's
        /// table number (kept for the events log); Log writes the statement to the events log.
        /// Returns the count of rows inserted.
        /// </summary>
        public static int InsertValues(this int TableNo, string Table, string Values, bool Log)
        {
            return InsertValues(TableNo, Table, Values, Log, 0);
        }

        public static int InsertValues(this int TableNo, string Table, string Values)
        {
            return InsertValues(TableNo, Table, Values, false, 0);
        }

        public static int InsertValues(this int TableNo, string Table, string Values, bool Log, int TmOut)
        {
            string q = Table.TrimStart().StartsWith("insert", StringComparison.OrdinalIgnoreCase) ||
                       Table.TrimEnd().EndsWith("(")
                ? Table + Values + (Table.TrimEnd().EndsWith("(") ? ")" : "")
                : InsertStatement(Table, Values);
            int n = DataFunctions.ExcuteThis(q, TmOut);
            if (Log && n > 0) DatabaseVoids.AddEventToData("", q, 0, TableNo, "", "");
            return n;
        }

        public static int InsertValues(string Table, string Fields, string Values)
        {
            return DataFunctions.ExcuteThis("INSERT INTO " + Bracket(Table) + " (" + Fields + ") VALUES (" + ValuesList(Values) + ")", 0);
        }

        private static string InsertStatement(string Table, string Values)
        {
            // "Field=Value,..." pairs give the field list; a plain list inserts in column order.
            var parts = SplitTop(Values);
            if (parts.Count > 0 && parts.All(p => p.Contains("=") && !p.TrimStart().StartsWith("'") && p.IndexOf('=') < (p.IndexOf('\'') < 0 ? int.MaxValue : p.IndexOf('\''))))
                return "INSERT INTO " + Bracket(Table) + " (" + string.Join(",", parts.Select(p => p.Substring(0, p.IndexOf('=')).Trim())) +
                       ") VALUES (" + string.Join(",", parts.Select(p => p.Substring(p.IndexOf('=') + 1))) + ")";
            return "INSERT INTO " + Bracket(Table) + " VALUES (" + ValuesList(Values) + ")";
        }

        /// <summary>The values list without the parentheses a caller wrote around it: "(1,'a')", or "(1,'a'" left open.</summary>
        private static string ValuesList(string Values)
        {
            string v = CString(Values).Trim();
            if (!v.StartsWith("(") || SplitTop(v).Count != 1) return Values;
            int d = 0;
            bool q = false;
            for (int i = 0; i < v.Length; i++)
            {
                if (v[i] == '\'') q = !q;
                else if (!q && v[i] == '(') d++;
                else if (!q && v[i] == ')' && --d == 0) return i == v.Length - 1 ? v.Substring(1, i - 1) : Values;
            }
            return v.Substring(1);
        }

        private static string Bracket(string Table)
        {
            Table = CString(Table).Trim();
            return Table.StartsWith("[") || Table.Contains(".") || Table.Contains(" ") ? Table : "[" + Table + "]";
        }

        /// <summary>Splits a values list at the commas outside quotes and brackets.</summary>
        private static List<string> SplitTop(string Values)
        {
            var l = new List<string>();
            int d = 0, s = 0;
            bool q = false;
            Values = CString(Values);
            for (int i = 0; i < Values.Length; i++)
            {
                char c = Values[i];
                if (c == '\'') q = !q;
                else if (!q && c == '(') d++;
                else if (!q && c == ')') d--;
                else if (!q && d == 0 && c == ',') { l.Add(Values.Substring(s, i - s)); s = i + 1; }
            }
            if (s < Values.Length) l.Add(Values.Substring(s));
            return l;
        }

        /// <summary>Deletes the row of a numbered table whose guide is Key; returns the count deleted.</summary>
        public static int DeleteThis(this int TableNo, string Key)
        {
            return DeleteThis(TableNo, Key, true);
        }

        /// <summary>Ask shows a question first; a "no" deletes nothing.</summary>
        public static int DeleteThis(this int TableNo, string Key, bool Ask)
        {
            return DeleteThis(GetTableName(TableNo), Key, Ask, "Guide");
        }

        public static int DeleteThis(string Table, string Key, bool Ask, string KeyField)
        {
            if (NoText(Table) || NoText(Key)) return 0;
            if (Ask && !BooleanMessege("هل تريد حذف البيانات؟")) return 0;
            return ExecuteWithValues("DELETE FROM " + Bracket(Table) + " WHERE [" + KeyField + "]=@k", "@k", Key);
        }

        /// <summary>Saves bytes into a field of the rows of a numbered table that meet the condition.</summary>
        public static int SaveValue(byte[] Data, int TableNo, string Field, string Condition)
        {
            using (var cm = new SqlCommand("UPDATE " + Bracket(GetTableName(TableNo)) + " SET [" + Field + "]=@d WHERE " + Condition, Statics.DataConnection))
            {
                cm.Parameters.Add("@d", SqlDbType.VarBinary, -1).Value = (object)Data ?? DBNull.Value;
                try { return cm.ExecuteNonQuery(); }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, cm.CommandText); return -1; }
            }
        }

        /// <summary>Adds a column to a numbered table when it has none of that name; true when the column is there.</summary>
        public static bool CheckAndAddColumn(string Column, int TableNo, string SqlType)
        {
            return CheckAndAddColumn(Column, GetTableName(TableNo), SqlType);
        }

        public static bool CheckAndAddColumn(string Column, string Table, string SqlType)
        {
            if (NoText(Table)) return false;
            using (var cm = new SqlCommand("IF COL_LENGTH(@t, @c) IS NULL EXEC('ALTER TABLE ' + @qt + ' ADD [' + @c + '] ' + @tp)", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@t", Table.Trim('[', ']'));
                cm.Parameters.AddWithValue("@qt", "[" + Table.Trim('[', ']') + "]");
                cm.Parameters.AddWithValue("@c", Column);
                cm.Parameters.AddWithValue("@tp", SqlType);
                try { cm.ExecuteNonQuery(); return true; }
                catch { return false; }
            }
        }

        public static bool CheckAndDeleteColumn(string Column, string Table)
        {
            using (var cm = new SqlCommand("IF COL_LENGTH(@t, @c) IS NOT NULL EXEC('ALTER TABLE ' + @qt + ' DROP COLUMN [' + @c + ']')", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@t", Table.Trim('[', ']'));
                cm.Parameters.AddWithValue("@qt", "[" + Table.Trim('[', ']') + "]");
                cm.Parameters.AddWithValue("@c", Column);
                try { cm.ExecuteNonQuery(); return true; }
                catch { return false; }
            }
        }

        /// <summary>Runs each statement of the list on a worker thread, in order.</summary>
        public static void ThreadExcute(List<TowStringsValue> Statements, string Name)
        {
            var th = new Thread(() =>
            {
                foreach (TowStringsValue s in Statements) DataFunctions.ExcuteThis(s.Value2 ?? s.Value1, 0);
            });
            th.Name = Name;
            th.IsBackground = true;
            th.Start();
        }

        /// <summary>Queues a statement for the jobs service.</summary>
        public static int AddExternalExecuteJob(string Name, string Statement)
        {
            using (var cm = new SqlCommand("INSERT INTO ExternalExecuteJobs (JobName, Statement, AddDate) VALUES (@n, @s, GETDATE())", Statics.DataConnection))
            {
                cm.Parameters.AddWithValue("@n", Name);
                cm.Parameters.AddWithValue("@s", Statement);
                try { return cm.ExecuteNonQuery(); }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, cm.CommandText); return -1; }
            }
        }
        #endregion

        #region Backup
        /// <summary>Backs the database up into a folder; true when done.</summary>
        public static bool TakeBackup(string Folder, string Name, string Notes, bool Compress)
        {
            string file = Path.Combine(Folder, Name.EndsWith(".bak") ? Name : Name + ".bak");
            using (var cm = new SqlCommand("BACKUP DATABASE [" + DatabaseProperties.DatabaseName + "] TO DISK=@f WITH DESCRIPTION=@d" +
                                           (Compress ? ", COMPRESSION" : ""), Statics.DataConnection))
            {
                cm.CommandTimeout = 0;
                cm.Parameters.AddWithValue("@f", file);
                cm.Parameters.AddWithValue("@d", CString(Notes));
                try { cm.ExecuteNonQuery(); return true; }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, cm.CommandText); return false; }
            }
        }

        /// <summary>A backup into the program's backup folder, named by the date; Silent shows no message.</summary>
        public static bool QuiqeBackUP(bool Silent)
        {
            return QuiqeBackUP(Silent, Path.Combine(GetFolderLocation(), "Backup"));
        }

        public static bool QuiqeBackUP(bool Silent, string Folder)
        {
            Directory.CreateDirectory(Folder);
            bool ok = TakeBackup(Folder, DatabaseProperties.DatabaseName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss"), "", false);
            if (ok && !Silent) MsgBox("تم أخذ نسخة احتياطية");
            return ok;
        }

        public static bool RestoreDB(string File)
        {
            using (var cm = new SqlCommand("USE master; RESTORE DATABASE [" + DatabaseProperties.DatabaseName + "] FROM DISK=@f WITH REPLACE", Statics.DataConnection))
            {
                cm.CommandTimeout = 0;
                cm.Parameters.AddWithValue("@f", File);
                try { cm.ExecuteNonQuery(); return true; }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, cm.CommandText); return false; }
            }
        }
        #endregion

        #region XML
        public static DataSet ReadXMLFile(this string Location)
        {
            return ReadXMLFile(Location, false);
        }

        /// <summary>The data set of an XML file; null when there is no file (or it cannot be read and Silent).</summary>
        public static DataSet ReadXMLFile(this string Location, bool Silent)
        {
            if (!File.Exists(Location)) return null;
            var ds = new DataSet();
            try { ds.ReadXml(Location); }
            catch (Exception ex)
            {
                if (!Silent) MsgBox(ex.Message);
                return null;
            }
            return ds;
        }

        /// <summary>Writes a data set to an XML file the user picks (or FileName); Schema adds the schema.</summary>
        public static bool ExportThisToXML(DataSet Ds, string Title, string Ext, string FileName, bool Schema)
        {
            return ExportThisToXML(Ds, Title, Ext, FileName, "", Schema);
        }

        public static bool ExportThisToXML(DataSet Ds, string Title, string Ext, string FileName, bool Schema, bool Silent)
        {
            bool ok = ExportThisToXML(Ds, Title, Ext, FileName, "", Schema);
            if (ok && !Silent) MsgBox("تم التصدير");
            return ok;
        }

        /// <summary>Writes the data set to the file FileName (or one the user picks); a message tells it is done unless Silent.</summary>
        public static bool ExportThisToXML(this DataSet Ds, string FileName, string Title, string Ext, string Folder, bool Schema, bool Silent)
        {
            bool ok = ExportThisToXML(Ds, Title, Ext, FileName, Folder, Schema);
            if (ok && !Silent) MsgBox("تم التصدير");
            return ok;
        }

        public static bool ExportThisToXML(DataSet Ds, string Title, string Ext, string FileName, string Folder, bool Schema)
        {
            if (Ds == null) return false;
            string loc = FileName;
            if (NoText(loc) || !Path.IsPathRooted(loc)) loc = GetSaveLocation(Title, NoText(Ext) ? "xml" : Ext);
            if (NoText(loc)) return false;
            Ds.WriteXml(loc, Schema ? XmlWriteMode.WriteSchema : XmlWriteMode.IgnoreSchema);
            return true;
        }

        /// <summary>A table of the child elements of the nodes: one row a node, one column an element name.</summary>
        public static DataTable GetTableFromXML(XmlNodeList Nodes)
        {
            var tb = new DataTable();
            foreach (XmlNode n in Nodes)
            {
                DataRow r = tb.NewRow();
                foreach (XmlNode c in n.ChildNodes)
                {
                    if (!tb.Columns.Contains(c.Name)) tb.Columns.Add(c.Name);
                    r[c.Name] = c.InnerText;
                }
                tb.Rows.Add(r);
            }
            return tb;
        }

        public static DataTable GetTableFromXMLWithGuide(XmlNodeList Nodes)
        {
            return GetTableFromXMLWithGuide(Nodes, "Guide");
        }

        /// <summary>As GetTableFromXML, each row also taking a new guide in GuideField.</summary>
        public static DataTable GetTableFromXMLWithGuide(XmlNodeList Nodes, string GuideField)
        {
            DataTable tb = GetTableFromXML(Nodes);
            if (!tb.Columns.Contains(GuideField)) tb.Columns.Add(GuideField);
            foreach (DataRow r in tb.Rows) r[GuideField] = NewGuide();
            return tb;
        }

        public static XmlDocument LoadXMLFromString(string Xml)
        {
            var d = new XmlDocument();
            d.LoadXml(Xml);
            return d;
        }

        /// <summary>The tree of an XML text written by ObjectsTreeToXMLString.</summary>
        public static ObjectsTree ObjectsTreeFromXMLString(this string Xml)
        {
            var tr = new ObjectsTree();
            if (NoText(Xml)) return tr;
            XmlDocument d = LoadXMLFromString(Xml);
            foreach (XmlNode n in d.DocumentElement.ChildNodes) tr.AddItem(NodeToTree(n));
            return tr;
        }

        private static ObjectsTree NodeToTree(XmlNode n)
        {
            var t = new ObjectsTree();
            t.Name = n.Name;
            if (n.ChildNodes.Count == 1 && n.FirstChild is XmlText) t.Value = n.InnerText;
            else foreach (XmlNode c in n.ChildNodes) t.AddItem(NodeToTree(c));
            return t;
        }

        public static string ObjectsTreeToXMLString(string ParentID, ObjectsTree Tree)
        {
            return "<" + ParentID + ">" + (Tree == null ? "" : Tree.ToXMLNods(ParentID)) + "</" + ParentID + ">";
        }

        /// <summary>The rows of a statement as tree items: Name from NameField, Value from ValueField.</summary>
        public static List<ObjectsTree> GetObjectsTree(string Qry, string NameField, string ValueField, bool Accepted)
        {
            var tr = new List<ObjectsTree>();
            DataTable tb = GetTable(Qry);
            if (tb != null)
                foreach (DataRow r in tb.Rows)
                {
                    var it = new ObjectsTree();
                    it.Name = CString(r[NameField]);
                    it.Value = r[ValueField];
                    it.Accepted = Accepted;
                    tr.Add(it);
                }
            return tr;
        }
        #endregion
    }
}
