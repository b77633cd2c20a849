extern alias Dalratra;
using System;
using System.Data.SqlClient;
using System.Linq;
using Xunit;
using DatabaseOperations = Dalratra::Dalratra.Classes.DatabaseOperations;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using SpFun = Dalratra::Dalratra.Classes.SpFun;
using Statics = Dalratra::Dalratra.Classes.Statics;

namespace Tests.Dalratra
{
    // The new-database job as the main window's "new" command runs it (Voids.BuildNewDatabase → the
    // FormNewDatabase wizard → DatabaseFactory's timed steps → DatabaseOperations.OpenDatabase), on the
    // SQL Server stand-in that the connection settings (FrmConnection's ConnectionDetails) point at.
    [Collection("Dalratra program")]
    public class NewDatabaseTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public NewDatabaseTests(Tests.SqlServer.StandIn server) { Server = server; }

        [Fact]
        public void NewDatabaseScreenBuildsTheCompanyDatabaseAndOpensIt()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                // opened: the program's connection is on the new database, for the user the wizard named
                Assert.Equal(Db, Statics.DataConnection.Database);
                Assert.Equal("manager", Statics.CurrentUser);
                Assert.False(DatabaseOperations.IsNotMyData(Db, false));
                Assert.Equal(-1, DatabaseProperties.DefaultStyle);
                // no dongle option in a fresh database: it opens without one
                Assert.True(DatabaseProperties.OpenWithoutDongle);

                using (var Cn = new SqlConnection(Server.ConnectionString(Db)))
                {
                    Cn.Open();
                    Func<string, object> One = q => new SqlCommand(q, Cn).ExecuteScalar();
                    foreach (string T in new[] { "Users", "_OptionsCard", "OptionsBool", "EmployeesList", "CustomizeOptions", "Messages", "Accounts", "Bills", "Bill", "Entry", "Items", "Customers", "Products", "POS" })
                        Assert.True((int)One("SELECT COUNT(*) FROM sys.tables WHERE name = '" + T + "'") == 1, T);
                    // the administrator: the wizard's name, its password kept against the login date
                    using (SqlDataReader Rd = new SqlCommand("SELECT UserName, Pass, LoginDate FROM Users WHERE UserCode = 'admin'", Cn).ExecuteReader())
                    {
                        Assert.True(Rd.Read());
                        Assert.Equal("manager", Rd.GetString(0));
                        Assert.Equal("pw1", SpFun.GetTextFromPass(Rd.GetString(1), Rd.GetDateTime(2).ToOADate() + "manager"));
                        Assert.False(Rd.Read());
                    }
                    // default rows
                    Assert.Equal("Company 1", One("SELECT ConfigFile FROM NewDB0"));
                    Assert.Equal(7, One("SELECT COUNT(*) FROM Prefix"));
                    Assert.Equal(2, One("SELECT COUNT(*) FROM AccountGroups"));
                    Assert.Equal(3, One("SELECT COUNT(*) FROM BillType"));
                }
            });
        }

        // The program's messages (dbo.Messages) are read as the database opens (DatabaseOperations.FillMessages),
        // each with its two flags; a row for the signed-in user is among them.
        [Fact]
        public void TheProgramsMessagesAreReadWithTheirFlags()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO Messages (MessageText, ESA, XGroup, blocked) VALUES ('NoPrice', 0, 'manager', 1)", Statics.DataConnection).ExecuteNonQuery();
                DatabaseOperations.FillMessages();
                Assert.False(DatabaseProperties.ProgramMessages["NoPrice"].Bool1);
                Assert.True(DatabaseProperties.ProgramMessages["NoPrice"].Bool2);
            });
        }
    }
}
