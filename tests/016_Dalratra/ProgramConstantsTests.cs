extern alias Dalratra;
using System;
using System.Data.SqlClient;
using Xunit;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using DatabaseValues = Dalratra::Dalratra.Classes.DatabaseValues;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Statics = Dalratra::Dalratra.Classes.Statics;

namespace Tests.Dalratra
{
    // The settings the open database's screens read through DatabaseProperties (the default currency
    // the journal and the reports start from, the options table), on a database of the SQL Server
    // stand-in holding those two tables as the new database builds them; the program's connection
    // points at it as DatabaseOperations.OpenDatabase leaves it.
    [Collection("Dalratra program")]
    public class ProgramConstantsTests : IClassFixture<Tests.SqlServer.StandIn>, IDisposable
    {
        readonly Tests.SqlServer.StandIn Server;
        readonly string Db = "consts" + Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly SqlConnection Kept = Statics.DataConnection;
        readonly bool KeptLoaded = ProgramProperties.ProgramLoaded, KeptCatch = DatabaseVoids.CatchAllErrors;

        public ProgramConstantsTests(Tests.SqlServer.StandIn server)
        {
            Server = server;
            Exec("master", "CREATE DATABASE [" + Db + "]");
            Exec(Db, "CREATE TABLE [dbo].[_DBCurrency] ([FldGuide] [nvarchar](50) NULL, [CrrIsDefault] [bit] NULL)");
            Exec(Db, "CREATE TABLE [dbo].[_OptionsCard] ([Option_FldOption] nvarchar(255) NULL, [FldCode] nvarchar(MAX) NULL)");
            ProgramProperties.ProgramLoaded = true;
            DatabaseVoids.CatchAllErrors = false;   // a failing statement throws instead of showing its error box
            Statics.DataConnection = new SqlConnection(Server.ConnectionString(Db));
            Statics.DataConnection.Open();
            DatabaseProperties._defCrr = "";
        }

        void Exec(string Catalog, string Sql)
        {
            using (var Cn = new SqlConnection(Server.ConnectionString(Catalog)))
            {
                Cn.Open();
                new SqlCommand(Sql, Cn).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Statics.DataConnection.Close();
            Statics.DataConnection = Kept;
            ProgramProperties.ProgramLoaded = KeptLoaded;
            DatabaseVoids.CatchAllErrors = KeptCatch;
            DatabaseProperties._defCrr = "";
            SqlConnection.ClearAllPools();
            Exec("master", "DROP DATABASE [" + Db + "]");
        }

        [Fact]
        public void TheDefaultCurrencyIsTheOneMarkedDefault()
        {
            Exec(Db, "INSERT INTO _DBCurrency (FldGuide, CrrIsDefault) VALUES ('EURO-0001', 0), ('DINAR-0002', 1)");
            Assert.Equal("dinar-0002", DatabaseProperties.DefaultCurrency);
        }

        [Fact]
        public void AnOptionWithAQuoteIsSavedAndReadBack()
        {
            DatabaseProperties.SetOptionValue("Owner's name", "O'Neil");
            DatabaseProperties.SetOptionValue("Owner's name", "O'Hara");
            Assert.Equal("O'Hara", DatabaseProperties.GetOptionValue("Owner's name"));
        }

        // A journal row saved as a bond (FrmMainPage.SaveData, DatabaseValues.BuildBond) keeps its rate, debit and credit in
        // their columns, when the bond is made and when the row is saved again under its key.
        [Fact]
        public void ABondRowKeepsItsRateDebitAndCredit()
        {
            Exec(Db, "CREATE TABLE tb1_VouchersKinds (ID int, Min_Index int)");
            Exec(Db, "CREATE TABLE c06_ProceduresBonds (BondId_PK int IDENTITY(1,1), BondDate float, BondNo int, BondType nvarchar(50), Edte float, " +
                     "Crncy nvarchar(50), CurRate float, Notes nvarchar(255), BondTitle nvarchar(50), ProjectId_Fk nvarchar(50), BranchID_Fk nvarchar(50), CostCenterId_Fk nvarchar(50))");
            Exec(Db, "CREATE TABLE c06_ProceduresBonds_Items (BondId_Fk int, AccountId_Fk nvarchar(50), Crncy nvarchar(50), CrcValue float, CurRate float, " +
                     "DebitValue float, CreditValue float, Notes nvarchar(255))");
            string Key = DatabaseValues.BuildBond("", "1", "", "", "", 45000, "Cash", "Sales", 100, 0, "USD", 2, "");
            Assert.Equal("2 100 0", BondItem());
            DatabaseValues.BuildBond(Key, "1", "", "", "", 45000, "Cash", "Sales", 0, 50, "USD", 2, "");
            Assert.Equal("2 0 50", BondItem());
        }

        string BondItem()
        {
            using (var Rd = new SqlCommand("SELECT CurRate, DebitValue, CreditValue FROM c06_ProceduresBonds_Items", Statics.DataConnection).ExecuteReader())
            {
                Assert.True(Rd.Read());
                return Rd[0] + " " + Rd[1] + " " + Rd[2];
            }
        }
    }
}
