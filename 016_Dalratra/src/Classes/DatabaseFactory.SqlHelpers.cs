/*
 * Wraps the instance's DatabaseConnection in helpers that send text commands to SQL Server: scalar
 * reads (GetValue, with GetString and GetNumber on top), table reads (GetTable, GetList,
 * GetTbReader) and non-queries (ExcuteThis). GetValue and ExcuteThis share one recovery pattern:
 * if a command throws while the connection is not open, they open it once and rerun; otherwise
 * they report through DatabaseVoids.ShowError and return null or -1. Schema chores sit on these
 * helpers: checking and dropping tables with the foreign keys that point at them, writing the
 * version table, storing boolean options and creating a database. DatabaseConnection has to be
 * set, as SetThisDb and BuildNewDatabaseFile do, before any helper runs.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;

namespace Dalratra.Classes
{
    public partial class DatabaseFactory : IDisposable
    {
        /// <summary>
        /// A true option is kept as a row with Vlu 1, updated or inserted. A false option deletes
        /// the row, so a missing row means false. Single quotes are doubled so the name stays
        /// inside its literal.
        /// </summary>
        private void SetXtrBoolOption(string OpName, bool Vlu)
        {   
            OpName = OpName == null ? null : OpName.Replace("'", "''");
            if (Vlu)
            {
                // When no row matches, ExecuteScalar gives null and GetNumber turns that into 0,
                // which leads to the INSERT.
                if(GetNumber("SELECT * FROM dbo.OptionsBool WHERE OpName='" + OpName + "'") > 0)
                    ExcuteThis("UPDATE dbo.OptionsBool SET Vlu=" + Convert.ToByte(Vlu) + " WHERE OpName='" + OpName + "'");
                else ExcuteThis("INSERT INTO dbo.OptionsBool ([Vlu],[OpName]) VALUES (" + Convert.ToByte(Vlu) + ",'" + OpName + "')");
            }
            else ExcuteThis("DELETE FROM dbo.OptionsBool WHERE OpName='" + OpName + "'");
        }
        /// <summary>
        /// A null result from GetValue, which comes from no rows or a reported failure, becomes an
        /// empty string. A SQL NULL arrives as DBNull, whose ToString is also empty.
        /// </summary>
        public string GetString(string tStatement)
        {
            object sc = GetValue(tStatement);
            if (sc == null) return "";
            return sc.ToString();
        }
        /// <summary>
        /// Values are given as name and value pairs ("@a", Text, ...) and sent as parameters.
        /// </summary>
        public int ExcuteThis(string Qry, params object[] NamesAndValues)
        {
            // retry allows exactly one reopen per call. A second failure, or a failure while the
            // connection is already open, is reported and the method returns -1.
            bool retry = true;
            int succrow;
            while (true)
            {
                try
                {
                    SqlCommand sqlCommand = SpFun.CommandWithValues(Qry, NamesAndValues, DatabaseConnection);
                    // Each statement may run for up to 600 seconds instead of the SqlCommand
                    // default of 30.
                    sqlCommand.CommandTimeout = 600;
                    succrow = sqlCommand.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    if (DatabaseConnection.State != System.Data.ConnectionState.Open & retry)
                    {
                        DatabaseConnection.Open();
                        retry = false;
                        continue;
                    }
                    DatabaseVoids.ShowError(ex,Qry);
                    succrow = -1;
                }
                // Reached after a success or after a reported failure. Only the reopen path goes
                // round the loop again.
                break;
            }
            return succrow;
        }
        private string FileVesion()
        { 
           // For example, a version that prints as 1.2.3 yields "V123".
           string TMPST = ProgramProperties.ProgramVersion.ToString();
           return "V" + TMPST.Replace(".", ""); 
        }
        private bool IFIsExist(string Tbl,string tCondition) 
        {
            // Tbl and tCondition are spliced in unchanged, so callers must pass valid SQL text.
            return GetNumber("SELECT COUNT(*) from dbo." + Tbl + " WHERE " + tCondition) > 0;
        }
        private bool TableExsit(string TblName) 
        {
            TblName = TblName == null ? null : TblName.Replace("'", "''");
            return GetNumber("Select Count(*) from sys.tables WHERE name ='" + TblName + "'") > 0;
        }
        private void DropTbl(int Tbl) 
        {
            // The number is written in hexadecimal, so 26 targets the table "Tbl1A".
            DropTbl("Tbl" + Tbl.ToString("X"));
        }
        private void DropTbl(string Tbl) 
        {
            if (TableExsit(Tbl))
            {
                // Foreign keys from other tables that reference Tbl are dropped first, because SQL
                // Server refuses to drop a table that a foreign key still references. Each row
                // supplies the owning table in F_Tbl and the key name in FKName.
                DataTable TMPDT = GetTable(SpFun.GetRelationsStatement(Tbl));
                foreach (DataRow row in TMPDT.Rows)
                        ExcuteThis("ALTER TABLE dbo." + SpFun.CString(row["F_Tbl"]) + " DROP CONSTRAINT " + SpFun.CString(row["FKName"]) + ";");
                ExcuteThis("DROP TABLE dbo." + Tbl + ";");            
            }
        }
        private object GetValue(string nStatement)
        {
            bool retry = true;
            object Obj;
            while (true)
            {
                try
                {
                    // No CommandTimeout is set here, so the 30-second default applies, unlike
                    // ExcuteThis.
                    SqlCommand sqlCommand = new SqlCommand(nStatement, DatabaseConnection);
                    Obj = sqlCommand.ExecuteScalar();
                }
                catch (Exception ex)
                {
                    if (DatabaseConnection.State != System.Data.ConnectionState.Open & retry)
                    {
                        DatabaseConnection.Open();
                        retry = false;
                        continue;
                    }
                    DatabaseVoids.ShowError(ex,nStatement);
                    Obj = null;
                }
                break;
            }
            return Obj;
        }
        private DataTable GetTable(string nStatement)
        {
            // There is no retry or error reporting here, so a closed connection or a bad statement
            // throws to the caller.
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(nStatement, DatabaseConnection);
            DataTable TMPDT = new DataTable();
            sqlDataAdapter.SelectCommand.CommandTimeout = 600;
            sqlDataAdapter.Fill(TMPDT);
            return TMPDT;
        }
        private List<string> GetList(string Statement)
        {
            List<string> TMPL = new List<string>();
            DataTable dt = GetTable(Statement);
            foreach (DataRow row in dt.Rows) 
            {
                // Only the first column of each row is kept, converted through SpFun.CString.
                TMPL.Add(SpFun.CString(row[0]));
            }
            return TMPL;
        }
        private TBReader GetTbReader(string nStatement)
        {
            SqlDataAdapter sqlDataAdapter = new SqlDataAdapter(nStatement, DatabaseConnection);
            TBReader TMPR = new TBReader();
            sqlDataAdapter.Fill(TMPR.Data);
            return TMPR;
        }

        public double GetNumber(string nStatement)
        {
            object Obj = GetValue(nStatement);
            if (Obj != null)
                return EnCoding.Val(Obj.ToString());
            // A missing row, a failed query and a real zero all come back as 0.
            return 0;
        }
        private void SetDbVersion()//بررسی و ایجاد جدول نسخه دیتابیس
        {
           // The table is dropped first, so the check normally finds it gone and recreates it with
           // the current version.
           DropTbl(Statics.DBInfoTableName);
           if (!TableExsit(Statics.DBInfoTableName))
           {
               // DatabaseProperties.DatabaseVersion reads the version from the name of the first
               // column, after its six letters "DBInfo".
               string Inf = "DBInfo" + FileVesion().Substring(1);
               // For version V123 this creates column DBInfo123, inserts the row ('V123',
               // ProgramType as int) and sets 'V123' as the column default.
               string qry = "CREATE TABLE dbo." + Statics.DBInfoTableName + " (" + Inf + " nvarchar(100), ProductID int);INSERT INTO dbo." + Statics.DBInfoTableName + " VALUES('" + FileVesion() + "', " + (int)Statics.ProgramType + ");" +
                                "ALTER TABLE dbo." + Statics.DBInfoTableName + " ADD CONSTRAINT DF_" + Statics.DBInfoTableName + "_Inf Default '" + FileVesion() + "' for " + Inf + " ;";
               ExcuteThis(qry);
           }
        }
        private void SetThisDb(string DBName)
        {
            DatabaseConnection = new SqlConnection(DataFunctions.GetConnectionString(DBName));
            DatabaseConnection.Open();
            // For a productversion such as "15.0.2000.5", only the part before the first dot is
            // kept, giving 15.
            ServerVersion = (byte)EnCoding.Val(GetString("SELECT SERVERPROPERTY ('productversion')").Split('.')[0]);
        }
        private static string EscapeBracketName(string name)
        {
            // Doubling ] lets the name sit inside [ ] without ending the bracketed identifier
            // early.
            return name == null ? null : name.Replace("]", "]]");
        }
        private static string EscapeLiteral(string text)
        {
            return text == null ? null : text.Replace("'", "''");
        }
        private static bool IsCollationName(string name)
        {
            // Only letters, digits and underscores pass, because the name follows COLLATE
            // unquoted. An empty string would pass, but the caller trims it and checks it with
            // NoText first.
            foreach (char c in name)
            {
                if (!char.IsLetterOrDigit(c) && c != '_')
                    return false;
            }
            return true;
        }
        public void BuildNewDatabaseFile(string DBName, string Location, string DBCollation)
        {
            string andDBCollation = "";
            if (!SpFun.NoText(DBCollation))
            {
                DBCollation = DBCollation.Trim();
                if (!IsCollationName(DBCollation))
                    throw new ArgumentException("Invalid collation name.", "DBCollation");
                andDBCollation = " COLLATE " + DBCollation;
            }
            string bracketDBName = EscapeBracketName(DBName);
            // An empty Location runs a plain CREATE DATABASE against master. Otherwise a single
            // batch, also run in master, builds its text from sys.master_files and backs the
            // database up under Location plus DBName plus "Backup.Bak".
            if (Location.Length == 0)
                DataFunctions.ExcuteThis("CREATE DATABASE [" + bracketDBName + "]" + andDBCollation,"master");
            else DataFunctions.ExcuteThis("DECLARE @SQL varchar(8000)" +
                "SELECT @SQL = 'CREATE DATABASE [" + EscapeLiteral(bracketDBName) + "]" + "' +" +
                "',    FILENAME = ''' + physical_name + '''' +" +
                "',    SIZE = '    + CONVERT(varchar(20), size*8) + 'KB' +" +
                "',    FILEGROWTH = '    + CONVERT(varchar(20), growth * 8) + 'KB'" +
                "FROM sys.master_files" +
                "WHERE database_id = DB_ID('[]') AND type_desc = 'ROWS'" +
                "SELECT @SQL = @SQL + '" +
                "FOR ATTACH_REBUILD_LOG;'" +

                "Backup database [" + bracketDBName + "] TO disk ='" + EscapeLiteral(Location) + "" + EscapeLiteral(DBName) + "Backup.Bak' with FORMAT,INIT" + andDBCollation,"master");
            // The instance connection is then replaced by one to the new database, in the same
            // steps as SetThisDb.
            DatabaseConnection = new SqlConnection(DataFunctions.GetConnectionString(DBName));
            DatabaseConnection.Open();
            ServerVersion = (byte)EnCoding.Val(GetString("SELECT SERVERPROPERTY ('productversion')").Split('.')[0]);
        }
    }
}
