/*
 * Builds the one SQL Server database that all 015 tests share. The constructor drops the listed
 * tables, runs Schema.sql batch by batch in master, and registers the server with the sa login in
 * the program's settings. Exec and Scalar open a new connection to master for each call. Dispose
 * drops the tables, removes the program's settings key for the current user and disposes the
 * server object. DatabaseCollection ties this fixture to the "015 database" collection, so xUnit
 * builds it once for all the classes in that collection.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using Microsoft.Win32;
using TransactionsController.Classes;
using Xunit;

namespace Tests.TransactionsController
{
    // The SQL Server stand-in with 015's Schema.sql loaded into master (where the program's main
    // connection goes), registered in the program's settings as FrmSQLServer saves a server.
    public sealed class Database : IDisposable
    {
        public readonly Tests.SqlServer.StandIn Server = new Tests.SqlServer.StandIn();
        public readonly string Name, Password;
        /// <summary>
        /// Drop trims the brackets only for the sys.tables lookup. [Table] keeps them in the DROP
        /// statement because TABLE is a reserved word.
        /// </summary>
        static readonly string[] Tables = { "USERACC", "tmd", "cMds", "SpComputer", "Recivers", "ControlTowerDocs", "[Table]",
            "GLOBAL_NetworkSQLData", "PC_CONFIGURATION", "Events", "Tables", "TBL006", "TBL010" };

        public Database()
        {
            SqlConnectionStringBuilder b = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
            Name = b.DataSource;
            Password = b.Password;
            // Dropping first means the schema script starts with none of these tables present.
            Drop();
            // Walks up from the binaries to the folder that holds
            // 015_TransactionsController/Schema.sql.
            string root = AppDomain.CurrentDomain.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "015_TransactionsController", "Schema.sql"))) root = Path.GetDirectoryName(root);
            // GO is a batch separator of the SQL Server tools, not T-SQL, so the script is split
            // on lines that hold only GO. Blank pieces are skipped.
            foreach (string batch in Regex.Split(File.ReadAllText(Path.Combine(root, "015_TransactionsController", "Schema.sql")), @"^GO\s*$", RegexOptions.Multiline))
                if (batch.Trim().Length > 0) Exec(batch);
            Register();
        }

        /// <summary>The server in the program's settings, with the sa login (and the first-run wizard seen).</summary>
        public void Register()
        {
            ProgramProperties.RunedBefore = true;
            ValuesCollection v = new ValuesCollection();
            v.AddItem("UseWinAuth", "False");
            v.AddItem("username", "sa");
            // The password is stored in its PassCode form keyed by the server name. The tests read
            // it back in plain form through ServiceTools.GetServerInfo as Value2.
            v.AddItem("password", ServiceTools.PassCode(Name, Password));
            ProgramProperties.SetToRegestry("SQLServers\\" + Name, v);
        }

        void Drop()
        {
            foreach (string t in Tables) Exec("IF EXISTS (SELECT name FROM sys.tables WHERE name = '" + t.Trim('[', ']') + "') DROP TABLE " + t);
        }

        public int Exec(string Sql, params object[] Values)
        {
            using (SqlConnection c = new SqlConnection(Server.ConnectionString("master")))
            using (SqlCommand cmd = new SqlCommand(Sql, c))
            {
                c.Open();
                // Values bind by position to @p0, @p1 and so on. For example, Exec(sql, 5, "a")
                // sets @p0 = 5 and @p1 = "a".
                for (int i = 0; i < Values.Length; i++) cmd.Parameters.AddWithValue("@p" + i, Values[i]);
                return cmd.ExecuteNonQuery();
            }
        }

        public object Scalar(string Sql)
        {
            using (SqlConnection c = new SqlConnection(Server.ConnectionString("master")))
            {
                c.Open();
                return new SqlCommand(Sql, c).ExecuteScalar();
            }
        }

        public void Dispose()
        {
            Drop();
            // With false, no exception is thrown if the key is already gone.
            Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController", false);
            Server.Dispose();
        }
    }

    [CollectionDefinition("015 database")]
    public class DatabaseCollection : ICollectionFixture<Database>
    {
    }
}
