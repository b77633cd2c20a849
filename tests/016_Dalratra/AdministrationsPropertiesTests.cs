extern alias Dalratra;
using System;
using System.Data.SqlClient;
using Xunit;
using AdministrationsType = Dalratra::Dalratra.Classes.Database.AdministrationsType;
using ConnectionDetails = Dalratra::Dalratra.Classes.ConnectionDetails;
using DataFunctions = Dalratra::Dalratra.Classes.DataFunctions;
using PermissionsCommand = Dalratra::Dalratra.PermissionsCommand;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Properties = Dalratra::Dalratra.Classes.Database.Properties;
using Statics = Dalratra::Dalratra.Classes.Statics;

namespace Tests.Dalratra
{
    // The administration cards' permission check (AdministrationsPropertis.Properties.AllowAction) for a user
    // outside the administrators' group, on the program's connection to a database of the SQL Server stand-in.
    [Collection("Dalratra program")]
    public class AdministrationsPropertiesTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public AdministrationsPropertiesTests(Tests.SqlServer.StandIn server) { Server = server; }

        void Master(string Sql)
        {
            using (var Cn = new SqlConnection(Server.ConnectionString("master"))) { Cn.Open(); new SqlCommand(Sql, Cn).ExecuteNonQuery(); }
        }

        // A user allowed to update one bond type's card (key Tp2) is not allowed to update it as a bill type (Tp1).
        [Fact]
        public void APermissionCountsOnlyForItsAdministrationType()
        {
            string Db = "admprp" + Guid.NewGuid().ToString("N").Substring(0, 8);
            bool KeptAdmin = Statics.IsAdminGroup, KeptLoaded = ProgramProperties.ProgramLoaded;
            Master("CREATE DATABASE [" + Db + "]");
            try
            {
                ProgramProperties.ProgramLoaded = true;
                var Cs = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
                ProgramProperties.ConnectionDetails = new ConnectionDetails { ServerName = Cs.DataSource, UserName = Cs.UserID, Password = Cs.Password };
                Statics.DataConnection.Close();
                Statics.DataConnection.ConnectionString = DataFunctions.GetConnectionString(Db);
                Statics.DataConnection.Open();
                new SqlCommand("CREATE TABLE SecUsersPermissions (CID nvarchar(50), Tp nvarchar(50), BROW int, INS int, UPD int, DELE int); " +
                               "INSERT INTO SecUsersPermissions VALUES ('card1', 'Tp2', 1, 1, 1, 1)", Statics.DataConnection).ExecuteNonQuery();
                Statics.IsAdminGroup = false;
                var Prp = new Properties();
                Assert.True(Prp.AllowAction(AdministrationsType.BondsManagment, "card1", PermissionsCommand.UpdatePosted));
                Assert.False(Prp.AllowAction(AdministrationsType.BillsManagment, "card1", PermissionsCommand.UpdatePosted));
            }
            finally
            {
                Statics.IsAdminGroup = KeptAdmin;
                ProgramProperties.ProgramLoaded = KeptLoaded;
                Statics.DataConnection.Close();
                SqlConnection.ClearAllPools();
                Master("DROP DATABASE [" + Db + "]");
            }
        }
    }
}
