/*
 * Wraps either a SQL Server connection or an OleDb (Access) connection behind one object, and
 * MyType picks which pair of connection and command fields the members use. SetConnection builds
 * and opens the connection, remembers its string and creates a reusable command. It returns an
 * empty string on success and the exception message otherwise. GetTable reopens a closed
 * connection from the remembered string before filling a DataTable, while GetResult and Excute
 * only make sure a command object exists. Most failures come back as values: null, an empty table,
 * a one-row table holding the error text, or a message string.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;

namespace TransactionsController.Classes
{
    public class SpConnection
    {
        /// <summary>
        /// Created in the constructor; GetTable sends each query, and any fill error with its
        /// message, to it.
        /// </summary>
        public SpReporting Reporting;
        /// <summary>
        /// SQL Server side. Mycn is replaced on each SQL SetConnection call, and Cmd is the single
        /// command Excute reuses, so its CommandText is overwritten on every call.
        /// </summary>
        private SqlConnection Mycn;
        private SqlCommand Cmd = null;

        /// <summary>
        /// Access side, used when MyType is Access; mirrors Mycn and Cmd.
        /// </summary>
        private OleDbConnection oleMycn;
        private OleDbCommand oleCmd = null;
        /// <summary>
        /// Defaults to SQL, so State, Connection and the query methods target the SQL fields until
        /// MyType is changed.
        /// </summary>
        private ConnectionType myType = ConnectionType.SQL;
        /// <summary>
        /// Holds the last string passed to SetConnection for each type, stored even when opening
        /// failed; TryAndReconnect reuses it to reopen.
        /// </summary>
        private string sqlCnString = "";
        private string oleCnString = "";


        /// <summary>
        /// جدول یک تجمعی از فیلدهای موجود در یک جدول یا نمای مشخص در یک دیتابیس
        /// </summary>
        /// <param name="Src">نام جدول یا نمایی که فیلدهاینش مد ظر است</param>
        /// <returns>جدولی شامل تجمیع فیلدهای موجود در یک جدول یا نمای مشخص در یک دیتابیس</returns>
        public StaticClasses.FieldsList GetSourceFields(string Src)
        {
            // Stays empty for Access connections, and for SQL when the table or view has no
            // columns or the connection cannot be opened.
            StaticClasses.FieldsList Rs = new StaticClasses.FieldsList();
            DataReader MyD;
            switch (MyType)
            {
                case ConnectionType.Access:
                    return Rs;

                case ConnectionType.SQL:
                    {
                        // The condition indid<=1 keeps only the sysindexes row for the heap or
                        // clustered index, so each column appears once instead of once per index.
                        // Apostrophes in Src are doubled to stay inside the literal, a null Src
                        // matches the empty name, and rows come sorted by column name.
                        MyD = GetTable("select c.name,c.status,c.xusertype as type,c.cdefault from sysobjects o,syscolumns c, sysindexes i where c.id=o.id and o.id=i.id and i.indid<=1 and o.name='" + (Src ?? "").Replace("'", "''") + "' order by o.id,o.name,c.name");
                        // GetTable gives null only when the connection could not be opened, and
                        // the list is then returned empty.
                        if (MyD == null)
                            break;
                        // Each row becomes a field whose type is the raw xusertype number cast to
                        // FieldType.
                        while (MyD.Read())
                            Rs.AddField(MyD.GetString("name"), (StaticClasses.FieldType)MyD.GetInt("type"), !MyD.GetBoolean("cdefault"));
                        break;
                    }
            }
            return Rs;
        }

        public string DatabaseName
        {
            get
            {
                switch (MyType)
                {
                    case ConnectionType.Access:
                        return "";
                    case ConnectionType.SQL:
                        {
                            // Access, and a missing or closed SQL connection, all yield an empty
                            // name.
                            if (Mycn == null)
                                return "";
                            if (Mycn.State != ConnectionState.Open)
                                return "";
                            return Mycn.Database;
                        }
                }
                return "";
            }
        }

        public SpConnection()//مقدار دیفالت این کلاس 
        {
            Reporting = new SpReporting();
        }

        /// <summary>
        /// Changing the type opens and closes nothing; State and Connection then read the other
        /// connection object, which SetConnection must already have created.
        /// </summary>
        public ConnectionType MyType
        {
            get { return myType; }
            set { myType = value; }
        }
        public DataReader GetTable(string Qry)
        {
            // Returns null only when the connection is still not open after the reconnect attempt;
            // otherwise a reader is always returned.
            if (!TryAndReconnect())
                return null;
            Reporting.SaveReport("GetTable", Qry);
            System.Data.DataTable MyT = new System.Data.DataTable();
            try
            {
                switch (MyType)
                {
                    case ConnectionType.Access:
                        {
                            OleDbDataAdapter DA = new OleDbDataAdapter(Qry, oleMycn);
                            // Timeout is in seconds, so long queries get ten minutes here against
                            // 120 seconds in Excute.
                            DA.SelectCommand.CommandTimeout = 600;
                            DA.Fill(MyT);
                            break;
                        }
                    default:
                        {
                            SqlDataAdapter DA = new SqlDataAdapter(Qry, Mycn);
                            DA.SelectCommand.CommandTimeout = 600;
                            DA.Fill(MyT);
                            break;
                        }
                }
            }
            catch (Exception Ex)
            {
                // A failing query is logged and an empty table is returned, so by the return value
                // alone an error looks like a result with no rows.
                Reporting.SaveReport("GetTable" + Qry, Ex.Message);
            }
            return new DataReader( MyT);
        }
        /// <summary>
        /// Acts only when State is not Open. It then calls SetConnection with the remembered
        /// string, which builds a new connection object in place of the old one. Errors are
        /// swallowed, and the result is read back from State.
        /// </summary>
        private bool TryAndReconnect()
        {
            if (State != ConnectionState.Open)
            {
                try
                {
                    SetConnection(MyType, MyType == ConnectionType.SQL ? sqlCnString : oleCnString);
                }
                catch { }
            }
            return (State == ConnectionState.Open);
        }
        public ConnectionState State
        {
            get
            {
                // Reads the connection of the current type, so SetConnection must have created it
                // first; any type other than SQL reads the OleDb side.
                switch (myType)
                {
                    case ConnectionType.SQL:
                        return Mycn.State;
                    default:
                        return oleMycn.State;
                }
            }
        }
        /// <summary>
        /// Returned as object; callers cast it to SqlConnection or OleDbConnection according to
        /// MyType.
        /// </summary>
        public object Connection
        {
            get
            {
                switch (myType)
                {
                    case ConnectionType.SQL:
                        return Mycn;
                    default:
                        return oleMycn;
                }
            }
        }

        public string ConnectionString
        {
            get
            {
                switch (myType)
                {
                    case ConnectionType.SQL:
                        return Mycn == null ? "" : Mycn.ConnectionString;
                    default:
                        return oleMycn == null ? "" : oleMycn.ConnectionString;
                }
            }
        }

        //این دو تابع هر دو به یک کار می پردازن 
        //در صورت موفقیت درست بر می گرداند و در صورت خطا خطا را بر میگرداند
        public string SetConnection(ConnectionType Tp, string LocOrServer, string Db, string Usr, string Ps)
        {
            string bbb = "";
            switch (Tp)
            {
                // Usr must not be null. Example: server ".", database "Shop" and an empty user
                // give "Integrated Security=True;Initial Catalog=Shop;Connect Timeout=10;Data
                // Source=.", a ten-second connect timeout.
                case ConnectionType.SQL:
                    // An empty user name switches to Windows integrated security. Otherwise the
                    // password and user are written into the string as given, and kept in
                    // ConnectionString after the open, which callers hand on to reconnect.
                    if (Usr.Length > 0)
                        bbb = @"Persist Security Info=True;password=" + Ps + ";User ID=" + Usr + @";Initial Catalog=" + Db + @";Connect Timeout=10;Data Source=" + LocOrServer;
                    else
                        bbb = @"Integrated Security=True;Initial Catalog=" + Db + @";Connect Timeout=10;Data Source=" + LocOrServer;
                    // The new connection replaces the old one, and its string is remembered before
                    // Open, so a failed open still leaves the string for TryAndReconnect to retry.
                    Mycn = new SqlConnection(bbb);
                    sqlCnString = bbb;
                    try
                    {
                        Mycn.Open();
                        Cmd = new SqlCommand("", Mycn);
                    }
                    catch (Exception Ex)
                    {
                        return Ex.Message;
                    }
                    break;
                // For Access nothing is built or opened, and the empty success value is returned.
                case ConnectionType.Access:
                    break;
            }
            return "";
        }

        //این دو تابع هر دو به یک کار می پردازن 
        //src:=http://msdn.microsoft.com/en-us/library/ms715953(v=vs.85).aspx
        //src:=http://www.connectionstrings.com/sql-server-2005
        //src:=http://www.connectionstrings.com/access-2007/
        public string SetConnection(ConnectionType Tp, string MyCn)
        {
            // Takes a complete connection string, so unlike the other overload it also opens
            // Access connections.
            switch (Tp)
            {
                case ConnectionType.SQL:
                    Mycn = new SqlConnection(MyCn);
                    sqlCnString = MyCn;
                    try
                    {
                        Mycn.Open();
                        Cmd = new SqlCommand("", Mycn);
                    }
                    catch (Exception Ex)
                    {
                        return Ex.Message;
                    }
                    break;

                case ConnectionType.Access:
                    oleMycn = new OleDbConnection(MyCn);
                    oleCnString = MyCn;
                    try
                    {
                        oleMycn.Open();
                        oleCmd = new OleDbCommand("", oleMycn);
                    }
                    catch (Exception Ex)
                    {
                        return Ex.Message;
                    }
                    break;
            }
            return "";
        }

        /// <summary>
        /// Converts the first cell through Functions.CDouble; when GetResult fails, that cell is
        /// the error text.
        /// </summary>
        public double GetNumber(string Stmnt)
        {
            return Functions.CDouble(GetObject(Stmnt));
        }

        public object GetObject(string Stmnt)//gets the very first object
        {
            DataReader DD = GetResult(Stmnt);
            // Example: for "select count(*) from T" returning 5, DD[0] is 5. Because GetResult
            // reports failures as a one-row table, an error yields the message string here; null
            // comes only from a result with no rows.
            if (DD.Read())
                return DD[0];
            return null;
        }

        /// <summary>
        /// Unlike GetTable, it does not call TryAndReconnect; it only requires a command object,
        /// which exists once a connection object has been created. The adapter's Fill opens a
        /// closed connection for the call and closes it again.
        /// </summary>
        public DataReader GetResult(string Stmnt)// گرفتن یک جدول
        {
            System.Data.DataTable Rt = new System.Data.DataTable();
            // Kept when no connection object exists for the type; replaced by the exception
            // message when filling fails.
            string ErMsg = "سرویس ارتقا خطا ایجاد نموده است";
            try
            {
                switch (myType)
                {
                    case ConnectionType.SQL:
                        if (TryAndReconnectOleDb())
                        {
                            SqlDataAdapter DA = new SqlDataAdapter(Stmnt, Mycn);
                            DA.Fill(Rt);
                            return new DataReader( Rt);  
                        }
                        break;
                    case ConnectionType.Access:
                        if (TryAndReconnectOle())
                        {
                            OleDbDataAdapter DA = new OleDbDataAdapter(Stmnt, oleMycn);
                            DA.Fill(Rt);
                            return new DataReader( Rt);  
                        }
                        break;
                }
            }
            catch (Exception ex){ ErMsg = ex.Message;}
            // On the failure path a string column is added and a row holding the message is
            // inserted first, so readers see the error as the first value.
            Rt.Columns.Add("الف", typeof(string));
            DataRow R = Rt.NewRow();
            R[0] = ErMsg;
            Rt.Rows.InsertAt(R, 0);
            return new DataReader( Rt);
        }

        //( e:=http://msdn.microsoft.com/en-us/library/system.data.sqlclient.sqlcommand.commandtype.aspx)
        //برای اجرای دستورات غیر خواندن مثل اینزرت
        public string Excute(string Stmnt)
        {
            // Runs a non-query through the shared command with a 120-second timeout and returns a
            // Persian text with the affected row count. It does not reopen the connection, so on a
            // closed one the exception message is returned. The default message means no
            // connection object exists.
            try
            {
                 switch (myType)
                 {
                     case ConnectionType.SQL:
                        if (TryAndReconnectOleDb())
                         {
                             Cmd.CommandText = Stmnt;
                             Cmd.CommandTimeout = 120;
                             int i = Cmd.ExecuteNonQuery();
                             return "تعداد سطر تحت تاثیر قرار گرفته: " + i;
                         }
                        break;
                     case ConnectionType.Access:
                         if (TryAndReconnectOle())
                         {
                             oleCmd.CommandText = Stmnt;
                             oleCmd.CommandTimeout = 120;
                             int i = oleCmd.ExecuteNonQuery();
                             return "تعداد سطر تحت تاثیر قرار گرفته: " + i;
                         }
                         break;
                     // Any other connection type returns an empty string.
                     default:
                         return "";
                 }
                return "سرویس ارتقا خطا ایجاد نموده است";
             }
             catch (Exception Ex)
             {
                 return Ex.Message;
             }
        }

        /// <summary>
        /// Creates Cmd on the current Mycn when it is missing and reports whether a command now
        /// exists; whether the connection is open is not checked.
        /// </summary>
        private bool TryAndReconnectOleDb()
        {
            if (Cmd == null && Mycn != null)
                Cmd = new SqlCommand("", Mycn);
            return (!(Cmd == null));
        }

        /// <summary>
        /// Same check for the OleDb command and connection.
        /// </summary>
        private bool TryAndReconnectOle()
        {
            if (oleCmd == null && oleMycn != null)
                oleCmd = new OleDbCommand("", oleMycn);
            return (!(oleCmd == null));
        }
    }
}
