using System;
using System.Data;
using System.Data.SqlClient;
using System.Globalization;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using StaticClasses;

namespace Dalratra.Classes
{
    /// <summary>
    /// The other forms in which the program calls SpFun: reads on a named database of the server,
    /// inserts into a named table, expressions over a screen's fields or a row's fields, and
    /// hidden texts passed by number.
    /// </summary>
    public static partial class SpFun
    {
        #region On a named database
        public static double GetNumber(this string Qry, string DbName)
        {
            return CNumber(GetObject(Qry, OnDatabase(DbName), 0, false));
        }

        public static string GetString(this string Qry, string DbName)
        {
            return CString(GetObject(Qry, OnDatabase(DbName), 0, false));
        }

        /// <summary>The database to read on: callers that pass "true"/"false" in place of a name read the open database.</summary>
        private static string OnDatabase(string DbName)
        {
            bool b;
            return bool.TryParse(DbName, out b) ? Statics.DataConnection.Database : DbName;
        }

        public static string GetString(this string Qry, int TmOut)
        {
            return CString(GetObject(Qry, DataAccessingType.Direct, TmOut));
        }

        /// <summary>The rows of the statement on a named database; an empty table when the read fails.</summary>
        public static DataTable GetTable(this string Qry, string DbName)
        {
            if (NoText(Qry)) return null;
            var tb = new DataTable();
            try
            {
                using (var cn = new SqlConnection(DataFunctions.GetConnectionString(OnDatabase(DbName))))
                using (var ad = new SqlDataAdapter(Qry, cn))
                    ad.Fill(tb);
            }
            catch (Exception ex)
            {
                DatabaseVoids.ShowError(ex, Qry);
                return new DataTable();
            }
            return tb;
        }
        #endregion

        #region Inserting into a named table
        /// <summary>Inserts one row: Fields is the field list (with or without brackets), Values its values; Log writes the statement to the events log.</summary>
        public static int InsertValues(string Table, string Fields, string Values, bool Log)
        {
            return InsertValues(0, Table, Fields, Values, Log);
        }

        public static int InsertValues(this int TableNo, string Table, string Fields, string Values)
        {
            return InsertValues(TableNo, Table, Fields, Values, false);
        }

        public static int InsertValues(this int TableNo, string Table, string Fields, string Values, bool Log)
        {
            string f = CString(Fields).Trim();
            if (f.StartsWith("(") && f.EndsWith(")")) f = f.Substring(1, f.Length - 2);
            string q = "INSERT INTO " + Bracket(Table) + " (" + f + ") VALUES (" + ValuesList(Values) + ")";
            int n = DataFunctions.ExcuteThis(q, 0);
            if (Log && n > 0) DatabaseVoids.AddEventToData("", q, 0, TableNo, "", "");
            return n;
        }

        /// <summary>Inserts one row into a table written with its field list ("Table (F1,F2)").</summary>
        public static int InsertValues(this string TableWithFields, string Values, bool Log)
        {
            string q = "INSERT INTO " + TableWithFields + " VALUES (" + ValuesList(Values) + ")";
            int n = DataFunctions.ExcuteThis(q, 0);
            if (Log && n > 0) DatabaseVoids.AddEventToData("", q, 0, 0, "", "");
            return n;
        }

        /// <summary>Inserts one row into a numbered table; with ListsGoOn the field and value lists are written as continuations (",F1,F2" / ",V1,V2").</summary>
        public static int InsertValues(this int TableNo, string Fields, string Values, bool Log, bool ListsGoOn)
        {
            if (ListsGoOn)
            {
                Fields = CString(Fields).TrimStart().TrimStart(',');
                Values = CString(Values).TrimStart().TrimStart(',');
            }
            return InsertValues(TableNo, GetTableName(TableNo), Fields, Values, Log);
        }

        /// <summary>Deletes the row of a named table whose guide is Key.</summary>
        public static int DeleteThis(string Table, string Key)
        {
            return DeleteThis(Table, Key, true, "Guide");
        }

        public static int DeleteThis(string Table, string Key, bool Ask)
        {
            return DeleteThis(Table, Key, Ask, "Guide");
        }

        public static TBReader GetRelationsForTable(int TableNo)
        {
            return GetRelationsForTable(GetTableName(TableNo));
        }

        /// <summary>A reader over a statement run on a named database; closing the reader closes its connection.</summary>
        public static SqlDataReader GetReader(string Qry, string DbName)
        {
            var cn = new SqlConnection(DataFunctions.GetConnectionString(DbName));
            try
            {
                cn.Open();
                return new SqlCommand(Qry, cn).ExecuteReader(CommandBehavior.CloseConnection);
            }
            catch (Exception ex)
            {
                cn.Dispose();
                DatabaseVoids.ShowError(ex, Qry);
                return null;
            }
        }

        public static bool CheckAndDeleteColumn(string Column, int TableNo)
        {
            return CheckAndDeleteColumn(Column, GetTableName(TableNo));
        }
        #endregion

        #region Backups of a named database
        /// <summary>A backup of the named database into the program's backup folder, named by the date.</summary>
        public static bool QuiqeBackUP(string DbName)
        {
            return QuiqeBackUP(DbName, System.IO.Path.Combine(GetFolderLocation(), "Backup"));
        }

        public static bool QuiqeBackUP(string DbName, string Folder)
        {
            if (NoText(DbName)) return false;
            System.IO.Directory.CreateDirectory(Folder);
            string file = System.IO.Path.Combine(Folder, DbName + "_" + DateTime.Now.ToString("yyyyMMdd_HHmmss") + ".bak");
            using (var cm = new SqlCommand("BACKUP DATABASE [" + DbName.Replace("]", "]]") + "] TO DISK=@f", Statics.DataConnection))
            {
                cm.CommandTimeout = 0;
                cm.Parameters.AddWithValue("@f", file);
                try { cm.ExecuteNonQuery(); return true; }
                catch (Exception ex) { DatabaseVoids.ShowError(ex, cm.CommandText); return false; }
            }
        }
        #endregion

        #region Other forms of the value helpers
        public static double IsNoNumber(this object Vlu, object Other)
        {
            return IsNoNumber(Vlu, CNumber(Other));
        }

        public static double CPositive(object Vlu)
        {
            return CPositive(CNumber(Vlu));
        }

        public static bool IsPureNumber(object Vlu)
        {
            return IsPureNumber(CString(Vlu));
        }

        public static TowStringsValue GetNameIDFromText(object Txt)
        {
            return GetNameIDFromText(CString(Txt));
        }

        public static string GetPass(object Txt, string Key)
        {
            return GetPass(CString(Txt), Key);
        }

        /// <summary>A colour kept in a cell (a colour or its number); an empty colour otherwise.</summary>
        private static System.Drawing.Color ToColor(object Vlu)
        {
            if (Vlu is System.Drawing.Color) return (System.Drawing.Color)Vlu;
            if (IsNumber(Vlu)) return System.Drawing.Color.FromArgb(CInt(Vlu));
            return System.Drawing.Color.Empty;
        }

        public static bool NoColor(object Cl)
        {
            return NoColor(ToColor(Cl));
        }

        public static int GetColorValue(object Cl)
        {
            return GetColorValue(ToColor(Cl));
        }

        /// <summary>Copies a file; with AskForReplace an existing target is replaced only when the user agrees.</summary>
        public static bool CopyFile(string Source, string Target, Dalratra.Controls.XtraControls.XtrRibbon.TypeReplace Tp)
        {
            if (System.IO.File.Exists(Target) && Tp == Dalratra.Controls.XtraControls.XtrRibbon.TypeReplace.AskForReplace
                && !BooleanMessege("الملف موجود، هل تريد استبداله؟")) return false;
            return CopyFile(Source, Target, true);
        }

        public static Control FindControl(this string Name, Control Parent, int Level)
        {
            return FindControl(Name, Parent);
        }
        #endregion

        #region Expressions over fields
        /// <summary>Evaluates an expression whose names ([Name] or Name) are the fields of the row.</summary>
        public static double Calculate(DataRow Row, string Expression)
        {
            return Calculate(FillNames(Expression, n => Row != null && Row.Table.Columns.Contains(n) ? Row[n] : null));
        }

        /// <summary>Evaluates an expression whose names ([Name] or Name) are the fields (controls) of the screen.</summary>
        public static double Calculate(Control Frm, string Expression)
        {
            return Calculate(FillNames(Expression, n =>
            {
                if (Frm == null) return null;
                Control[] c = Frm.Controls.Find(n, true);
                if (c.Length == 0) return null;
                var p = c[0].GetType().GetProperty("Value", Type.EmptyTypes);
                return p != null ? p.GetValue(c[0], null) : c[0].Text;
            }));
        }

        private static string FillNames(string Expression, Func<string, object> ValueOf)
        {
            string e = CString(Expression).Trim().TrimStart('=', '.');
            return Regex.Replace(e, @"\[([^\]]+)\]|(?<![\w.])[A-Za-z_]\w*", m =>
            {
                string n = m.Groups[1].Success ? m.Groups[1].Value : m.Value;
                object v = ValueOf(n);
                if (v == null) return m.Groups[1].Success ? "0" : m.Value;
                return CNumber(v).ToString(EnglishDigit);
            });
        }
        #endregion

        #region Dates
        /// <summary>The date as the number it is saved as: the day only, or the day with its time.</summary>
        public static double GetDateValue(this DateTime Dt, bool DayOnly)
        {
            return DayOnly ? GetDateValue(Dt) : Dt.ToOADate();
        }

        /// <summary>A date text of a grid cell (in the program's date format or any date form) as a date; null when it is none.</summary>
        public static DateTime? GetMiladiDate(string Txt)
        {
            if (NoText(Txt)) return null;
            DateTime d;
            if (DateTime.TryParseExact(Txt.Trim(), DatabaseProperties.ShortDateFormat, CultureInfo.CurrentCulture, DateTimeStyles.None, out d)) return d;
            if (DateTime.TryParse(Txt.Trim(), out d)) return d;
            return null;
        }

        /// <summary>A date and time as text: the date in the program's date format and the time, with seconds when asked.</summary>
        public static string DateTimeToString(DateTime Dt, bool WithSeconds)
        {
            return DateTimeToString(Dt, "") + " " + Dt.ToString(WithSeconds ? "HH:mm:ss" : "HH:mm");
        }

        /// <summary>The day of the first value at the time of the second; null when the first is no date.</summary>
        public static DateTime? CDate(object DayVlu, object TimeVlu)
        {
            if (NoText(DayVlu)) return null;
            return CDate(DayVlu).Date + (NoText(TimeVlu) ? TimeSpan.Zero : CDate(TimeVlu).TimeOfDay);
        }
        #endregion

        #region Hidden texts passed by number
        // Messages and titles kept hidden under a number: the hidden texts are not in this build, so every id gives "".
        public static void MsgBox(int Id)
        {
            MsgBox("");
        }

        public static bool BooleanMessege(int Id)
        {
            return BooleanMessege("");
        }

        public static StringAndBool InpuBox(int Msg, string Title, int DefValue, Dalratra.Forms.Tools.Messages.ValueType Tp)
        {
            return InpuBox("", Title, "", Tp);
        }

        public static StringAndBool InpuBox(string Msg, int Title, string DefValue, Dalratra.Forms.Tools.Messages.ValueType Tp, System.Collections.Generic.List<StringAndObject> Lst)
        {
            return InpuBox(Msg, "", DefValue, Tp, Lst);
        }
        #endregion
    }
}
