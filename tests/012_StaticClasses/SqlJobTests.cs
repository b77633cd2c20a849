/*
 * Checks that iGeneralDataTools reads rows from a real SQL Server database through an
 * iSQLDataTools connection added to it. The constructor creates a table with a random suffix and
 * two rows, and Dispose drops it. Because xUnit builds a new instance for each test, no test ever
 * sees another test's rows. The class fixture only supplies the connection string.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using StaticClasses;
using Xunit;

namespace Tests.StaticClasses
{
    public class SqlJobTests : IClassFixture<Tests.SqlServer.StandIn>, IDisposable
    {
        readonly SqlConnectionStringBuilder Server;
        /// <summary>
        /// Guid format "N" has no hyphens, so its first eight hex characters can be used as a
        /// table-name suffix.
        /// </summary>
        readonly string Table = "Units_" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SqlJobTests(Tests.SqlServer.StandIn StandIn)
        {
            Server = new SqlConnectionStringBuilder(StandIn.ConnectionString("StandInTests"));
            Exec("CREATE TABLE " + Table + " (ID int NOT NULL, Name nvarchar(20) NOT NULL); INSERT INTO " + Table + " VALUES (1, 'Box'), (2, 'Kg')");
        }

        public void Dispose() => Exec("DROP TABLE " + Table);

        void Exec(string Sql)
        {
            using (SqlConnection Cn = new SqlConnection(Server.ConnectionString))
            {
                Cn.Open();
                new SqlCommand(Sql, Cn).ExecuteNonQuery();
            }
        }

        [Fact]
        public void SqlConnectionAnswersQueriesThroughGeneralDataTools()
        {
            var Tools = new iGeneralDataTools();
            // The server, catalog, user and password are taken from the fixture's connection
            // string, so this connection reaches the same database the constructor filled.
            Tools.AddConnection(new iSQLDataTools(Server.DataSource, Server.InitialCatalog, iAthType.UserNameAndPassword, Server.UserID, Server.Password, ";Application Name=Tests"), false);

            DataTable Dt = Tools.GetTable("SELECT ID, Name FROM " + Table + " ORDER BY ID");
            Assert.Equal(new[] { "1 Box", "2 Kg" }, Dt.Rows.Cast<DataRow>().Select(r => r["ID"] + " " + r["Name"]));
            // After a query the active connection reports ready, and a second query through it
            // returns the single row with ID 2.
            Assert.True(Tools.ActiveConnection.ConnectionReady);
            Assert.Single(Tools.GetTable("SELECT Name FROM " + Table + " WHERE ID = 2").Rows);
        }
    }
}
