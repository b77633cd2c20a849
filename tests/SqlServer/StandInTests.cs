/*
 * Gives tests a shared SQL Server connection through the StandIn fixture and checks that reads,
 * writes, schema queries and T-SQL forms work through SqlClient. StandIn finds the server scripts
 * by walking up from the test binaries and starts a server only when none answers on the port. It
 * arranges for that server to stop when the app domain unloads or the process exits, and it makes
 * sure the StandInTests database exists. StandInTests gives every test its own randomly named
 * table on its own open connection, created in the constructor and dropped in Dispose, so tests
 * never see each other's rows.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Net.Sockets;
using Xunit;

namespace Tests.SqlServer
{
    // The SQL Server stand-in (stubs/SqlServer on PostgreSQL) at 127.0.0.1:SQLSERVER_PORT (14330) with the sa login
    // (SQLSERVER_PASSWORD, start.sh's default). When nothing listens there, start.sh starts one in a temporary folder that
    // serves the whole run (a server restarted per test class would leave SqlClient's pool holding dead connections) and
    // goes when the tests' app domain ends; one that CI or a person started is used and left running.
    // Other parts' tests can take it as a class fixture and call ConnectionString(catalog).
    public class StandIn : IDisposable
    {
        /// <summary>
        /// Connection string without a catalog; ConnectionString appends one.
        /// </summary>
        public readonly string Server;
        /// <summary>
        /// The folder that holds stubs/SqlServer, found by the constructor's upward search.
        /// </summary>
        readonly string Root;
        /// <summary>
        /// Gate and Folder are static because every fixture instance must agree on one started
        /// server. A non-null Folder means this process started the server and must stop it.
        /// </summary>
        static readonly object Gate = new object();
        static string Folder;

        public StandIn()
        {
            Root = AppDomain.CurrentDomain.BaseDirectory;
            // Walks up one directory at a time. Past the root, GetDirectoryName returns null,
            // which ends the search with an InvalidOperationException instead of an endless loop.
            while (!File.Exists(Path.Combine(Root, "stubs", "SqlServer", "start.sh")))
                Root = Path.GetDirectoryName(Root) ?? throw new InvalidOperationException("stubs/SqlServer/start.sh not found above " + AppDomain.CurrentDomain.BaseDirectory);
            string Port = Environment.GetEnvironmentVariable("SQLSERVER_PORT") ?? "14330";
            // The port and password can both come from the environment; the built-in defaults are
            // used otherwise.
            Server = "Data Source=127.0.0.1," + Port + ";User ID=sa;Password=" + (Environment.GetEnvironmentVariable("SQLSERVER_PASSWORD") ?? "StandIn-Pass1");
            lock (Gate)
            {
                // A server is started at most once per process, and only when nothing accepts a
                // TCP connection on the port. A server already running is used as it is and never
                // stopped here.
                if (Folder == null && !Listening(int.Parse(Port)))
                {
                    // Each start gets a new temporary folder, which is passed to both scripts as
                    // SQLSERVER_DIR.
                    Folder = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N"));
                    Script("start.sh");
                    // Stop runs the script at most once, because it clears Folder under Gate;
                    // whichever of the two events fires second finds null and does nothing.
                    EventHandler Stop = (s, e) => { lock (Gate) if (Folder != null) { Script("stop.sh"); Folder = null; } };
                    AppDomain.CurrentDomain.DomainUnload += Stop; // xunit runs the tests in an app domain of their own
                    AppDomain.CurrentDomain.ProcessExit += Stop;  // or in the process's own
                }
                // This runs for every fixture, whether or not it started the server, and IF NOT
                // EXISTS makes the CREATE do nothing after the first time.
                using (SqlConnection Cn = new SqlConnection(ConnectionString("master")))
                {
                    Cn.Open();
                    new SqlCommand("IF NOT EXISTS (SELECT name FROM sys.databases WHERE name = N'StandInTests') CREATE DATABASE [StandInTests]", Cn).ExecuteNonQuery();
                }
            }
        }

        public string ConnectionString(string Catalog) => Server + ";Initial Catalog=" + Catalog;

        /// <summary>
        /// A connection accepted on the loopback address counts as listening; a refused one
        /// surfaces as SocketException and counts as free.
        /// </summary>
        static bool Listening(int Port)
        {
            try { using (new TcpClient("127.0.0.1", Port)) return true; }
            catch (SocketException) { return false; }
        }

        string Script(string Name)
        {
            // Runs the named script under bash from stubs/SqlServer; only stop.sh is given
            // --clean.
            ProcessStartInfo Info = new ProcessStartInfo("bash", Path.Combine(Root, "stubs", "SqlServer", Name) + (Name == "stop.sh" ? " --clean" : ""))
            { RedirectStandardOutput = true, RedirectStandardError = true, UseShellExecute = false };
            Info.EnvironmentVariables["SQLSERVER_DIR"] = Folder;
            using (Process P = Process.Start(Info))
            {
                // Both streams are read to the end before WaitForExit. A non-zero exit throws with
                // the errors and then the output, so the script's messages reach the test log.
                string Output = P.StandardOutput.ReadToEnd(), Errors = P.StandardError.ReadToEnd();
                P.WaitForExit();
                if (P.ExitCode != 0) throw new InvalidOperationException(Name + " failed: " + Errors + Output);
                return Output;
            }
        }

        // Nothing to free per fixture: the server outlives it.
        public void Dispose()
        {
        }
    }

    public class StandInTests : IClassFixture<StandIn>, IDisposable
    {
        readonly SqlConnection Cn;
        /// <summary>
        /// Eight hex digits of a new Guid give each test its own table, because xunit builds the
        /// class anew for every test.
        /// </summary>
        readonly string Table = "Items_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public StandInTests(StandIn Server)
        {
            Cn = new SqlConnection(Server.ConnectionString("StandInTests"));
            Cn.Open();
            // ID starts at 1 and steps by 1. The tests rely on this when they expect the first
            // row's ID to be 1 and a third insert to get 3.
            Exec("CREATE TABLE [dbo].[" + Table + "] ([ID] int IDENTITY(1,1) NOT NULL PRIMARY KEY, [Name] nvarchar(50) NOT NULL, " +
                 "[Price] money, [Qty] decimal(18,3), [Weight] float, [Active] bit, [Added] datetime DEFAULT GETDATE(), " +
                 "[Code] uniqueidentifier, [Big] bigint, [Pic] varbinary(max))");
        }

        public void Dispose()
        {
            // The table is dropped on the same connection, before that connection is disposed.
            Exec("DROP TABLE " + Table);
            Cn.Dispose();
        }

        int Exec(string Sql, SqlTransaction Tr = null) => new SqlCommand(Sql, Cn, Tr).ExecuteNonQuery();

        /// <summary>
        /// Fills every column except ID and Added. Only Name, Price and Active vary; the other
        /// values are fixed so that reads can compare them exactly. Returns the affected row count,
        /// which is 1 on success.
        /// </summary>
        int Insert(string Name, decimal Price, bool Active, SqlTransaction Tr = null)
        {
            SqlCommand Cmd = new SqlCommand("INSERT INTO " + Table + " (Name, Price, Qty, Weight, Active, Code, Big, Pic) VALUES (@Name, @Price, @Qty, @Weight, @Active, @Code, @Big, @Pic)", Cn, Tr);
            Cmd.Parameters.AddWithValue("@Name", Name);
            Cmd.Parameters.AddWithValue("@Price", Price);
            Cmd.Parameters.AddWithValue("@Qty", 2.125m);
            Cmd.Parameters.AddWithValue("@Weight", 0.5);
            Cmd.Parameters.AddWithValue("@Active", Active);
            Cmd.Parameters.AddWithValue("@Code", new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff"));
            Cmd.Parameters.AddWithValue("@Big", 10000000000L);
            Cmd.Parameters.AddWithValue("@Pic", new byte[] { 1, 2, 3 });
            return Cmd.ExecuteNonQuery();
        }

        /// <summary>
        /// COUNT(*) comes back as an int. While a transaction is open, SqlClient requires the
        /// command to carry it, so a count inside one must be given Tr.
        /// </summary>
        int Count(SqlTransaction Tr = null) => (int)new SqlCommand("SELECT COUNT(*) FROM " + Table, Cn, Tr).ExecuteScalar();

        [Fact]
        public void InsertsWithParametersAndReadsBackThroughDataReader()
        {
            Assert.Equal(1, Insert("Chair", 12.5m, true));
            Assert.Equal(1, Insert("Table", 40m, false));
            using (SqlDataReader Rd = new SqlCommand("SELECT * FROM " + Table + " ORDER BY ID", Cn).ExecuteReader())
            {
                Assert.True(Rd.Read());
                Assert.Equal(1, Rd.GetInt32(Rd.GetOrdinal("ID")));
                Assert.Equal("Chair", Rd.GetString(Rd.GetOrdinal("Name")));
                Assert.Equal(12.5m, Rd.GetDecimal(Rd.GetOrdinal("Price")));
                Assert.Equal(2.125m, Rd.GetDecimal(Rd.GetOrdinal("Qty")));
                Assert.Equal(0.5, Rd.GetDouble(Rd.GetOrdinal("Weight")));
                Assert.True(Rd.GetBoolean(Rd.GetOrdinal("Active")));
                // Added comes from the GETDATE() default, so only its date is compared with
                // today's.
                Assert.Equal(DateTime.Now.Date, Rd.GetDateTime(Rd.GetOrdinal("Added")).Date);
                Assert.Equal(new Guid("6f9619ff-8b86-d011-b42d-00c04fc964ff"), Rd.GetGuid(Rd.GetOrdinal("Code")));
                Assert.Equal(10000000000L, Rd.GetInt64(Rd.GetOrdinal("Big")));
                Assert.Equal(new byte[] { 1, 2, 3 }, (byte[])Rd["Pic"]);
                Assert.True(Rd.Read());
                Assert.False(Rd.GetBoolean(Rd.GetOrdinal("Active")));
                Assert.False(Rd.Read());
            }
        }

        [Fact]
        public void FillsDataTableWithColumnNamesAndTypes()
        {
            Insert("Chair", 12.5m, true);
            DataTable Dt = new DataTable();
            // SqlDataAdapter maps int to int, nvarchar to string, money to decimal, bit to bool
            // and datetime to DateTime, which the next asserts check.
            new SqlDataAdapter("SELECT ID, Name, Price, Active, Added FROM " + Table, Cn).Fill(Dt);
            Assert.Single(Dt.Rows);
            Assert.Equal(new[] { "ID", "Name", "Price", "Active", "Added" }, new[] { Dt.Columns[0].ColumnName, Dt.Columns[1].ColumnName, Dt.Columns[2].ColumnName, Dt.Columns[3].ColumnName, Dt.Columns[4].ColumnName });
            Assert.Equal(new[] { typeof(int), typeof(string), typeof(decimal), typeof(bool), typeof(DateTime) }, new[] { Dt.Columns[0].DataType, Dt.Columns[1].DataType, Dt.Columns[2].DataType, Dt.Columns[3].DataType, Dt.Columns[4].DataType });
            Assert.Equal("Chair", Dt.Rows[0]["Name"]);
        }

        [Fact]
        public void RollsBackTransaction()
        {
            Insert("Kept", 1m, true);
            using (SqlTransaction Tr = Cn.BeginTransaction())
            {
                Insert("Dropped", 2m, true, Tr);
                Assert.Equal(2, Count(Tr));
                Tr.Rollback();
            }
            Assert.Equal(1, Count());
        }

        [Fact]
        public void SavesDataTableThroughCommandBuilder()
        {
            Insert("Chair", 12.5m, true);
            Insert("Table", 40m, false);
            SqlDataAdapter Da = new SqlDataAdapter("SELECT ID, Name, Price, Added FROM " + Table + " ORDER BY ID", Cn);
            // The builder attaches itself to Da and derives the INSERT, UPDATE and DELETE that
            // Update runs, keyed on ID, which is why ID is selected.
            new SqlCommandBuilder(Da);
            DataTable Dt = new DataTable();
            Da.Fill(Dt);
            Dt.Rows[0]["Name"] = "Armchair";
            Dt.Rows[1].Delete();
            DataRow New = Dt.NewRow();
            New["Name"] = "Stool";
            Dt.Rows.Add(New);
            // Three rows change: one update, one delete and one insert.
            Assert.Equal(3, Da.Update(Dt));
            DataTable Saved = new DataTable();
            Da.Fill(Saved);
            // ID 2 has been deleted and the new row takes identity 3, hence "1 Armchair" and "3
            // Stool".
            Assert.Equal(new[] { "1 Armchair", "3 Stool" }, new[] { Saved.Rows[0]["ID"] + " " + Saved.Rows[0]["Name"], Saved.Rows[1]["ID"] + " " + Saved.Rows[1]["Name"] });
        }

        /// <summary>
        /// The numbers are SQL Server's error numbers: 208 for an invalid object name, 102 for a
        /// syntax error, and 515 for NULL inserted into a NOT NULL column, here Name.
        /// </summary>
        [Theory]
        [InlineData("SELECT * FROM NoSuchTable", 208, "nosuchtable")]
        [InlineData("SELECT Name FROM {0} WHERE ORDER BY ID", 102, "Incorrect syntax near 'ORDER'")]
        [InlineData("INSERT INTO {0} (Price) VALUES (1)", 515, "name")]
        public void BadStatementRaisesServerMessage(string Sql, int Number, string Message)
        {
            // string.Format puts the table name in place of {0}; a statement without {0} passes
            // through unchanged.
            SqlException Ex = Assert.Throws<SqlException>(() => Exec(string.Format(Sql, Table)));
            Assert.Equal(Number, Ex.Number);
            Assert.Contains(Message, Ex.Message);
        }

        // The T-SQL forms the parts' SQL uses, as the stand-in rewrites them for PostgreSQL.
        [Theory]
        [InlineData("SELECT TOP 1 [Name] FROM dbo.{0} WITH (NOLOCK) ORDER BY ID DESC", "Table")]
        [InlineData("SELECT ISNULL(NULL, N'x') + 'y'", "xy")]
        [InlineData("SELECT 'a' + CHAR(66) + 'c'", "aBc")]
        [InlineData("DECLARE @N nvarchar(20); SET @N = 'Ch'; SELECT COUNT(*) FROM {0} WHERE Name = @N + 'air'", "1")]
        [InlineData("IF EXISTS (SELECT * FROM sys.tables WHERE name = '{0}') SELECT 'yes' ELSE SELECT 'no'", "yes")]
        [InlineData("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE TABLE_NAME = '{0}' AND COLUMN_NAME = 'price'", "1")]
        [InlineData("INSERT INTO {0} (Name) VALUES ('Stool'); SELECT SCOPE_IDENTITY()", "3")]
        [InlineData("SELECT Name FROM {0} WHERE Active = 1", "Chair")]
        public void RewritesTSql(string Sql, string Expected)
        {
            // Chair and Table get IDs 1 and 2. So TOP 1 by ID DESC gives Table, 'Ch' + 'air'
            // matches one row, Active = 1 gives Chair, and the third insert's SCOPE_IDENTITY is 3.
            Insert("Chair", 12.5m, true);
            Insert("Table", 40m, false);
            // Convert.ToString turns each scalar, whether a count, an identity or text, into the
            // string form the cases compare.
            Assert.Equal(Expected, Convert.ToString(new SqlCommand(string.Format(Sql, Table), Cn).ExecuteScalar()));
        }
    }
}
