extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using Xunit;
using AdministrationsType = Dalratra::Dalratra.Classes.Database.AdministrationsType;
using BillStaticTools = Dalratra::Dalratra.Forms.DataEntry.Warehouses.RelatedTools.BillStaticTools;
using ConnectionDetails = Dalratra::Dalratra.Classes.ConnectionDetails;
using DataFunctions = Dalratra::Dalratra.Classes.DataFunctions;
using DataPropertiesCollection = Dalratra::Dalratra.Classes.DataPropertiesCollection;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using NumberToString = Dalratra::Dalratra.Classes.NumberToString;
using PermissionsCommand = Dalratra::Dalratra.PermissionsCommand;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Properties = Dalratra::Dalratra.Classes.Database.Properties;
using SpFun = Dalratra::Dalratra.Classes.SpFun;
using Statics = Dalratra::Dalratra.Classes.Statics;

namespace Tests.Dalratra
{
    // The options store (DatabaseProperties.GeneralProperties is a DataPropertiesCollection), SpFun.InsertValues, NumberToString's amounts in words and the
    // administration permission check, on the program's data connection opened on a database of the SQL Server stand-in.
    [Collection("Dalratra program")]
    public class SpFunTests : IClassFixture<Tests.SqlServer.StandIn>, IDisposable
    {
        readonly Tests.SqlServer.StandIn Server;
        readonly string Db = "spfun" + Guid.NewGuid().ToString("N").Substring(0, 8);

        public SpFunTests(Tests.SqlServer.StandIn server)
        {
            Server = server;
            Master("CREATE DATABASE [" + Db + "]");
            // as Voids.LoadProgram leaves the program, with the connection settings pointing at the stand-in
            ProgramProperties.ProgramLoaded = true;
            var Cs = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
            ProgramProperties.ConnectionDetails = new ConnectionDetails { ServerName = Cs.DataSource, UserName = Cs.UserID, Password = Cs.Password };
            Statics.DataConnection.Close();
            Statics.DataConnection.ConnectionString = DataFunctions.GetConnectionString(Db);
            Statics.DataConnection.Open();
            // the table as the new database makes it (DatabaseFactory.Tables.cs, System_Properties)
            Exec("CREATE TABLE System_Properties ([Property_Name] nvarchar(255) NULL, [Property_Number] float NULL, [Property_Boolean] int NULL, " +
                 "[Property_Date] float NULL, [Property_Text] nvarchar(MAX) NULL, [Property_Value] nvarchar(255) NULL)");
        }

        public void Dispose()
        {
            Statics.DataConnection.Close();
            SqlConnection.ClearAllPools();
            Master("DROP DATABASE [" + Db + "]");
        }

        void Master(string Sql)
        {
            using (var Cn = new SqlConnection(Server.ConnectionString("master"))) { Cn.Open(); new SqlCommand(Sql, Cn).ExecuteNonQuery(); }
        }

        object Exec(string Sql) => new SqlCommand(Sql, Statics.DataConnection).ExecuteScalar();

        [Fact]
        public void OptionsAreSavedAndReadBackUnderTheirNames()
        {
            var Saved = new DataPropertiesCollection();
            Saved.SetText("ReportTitle", "first");
            Saved.SetText("ReportTitle", "second");
            Saved.SetNumber("DefaultQuantity", 3);
            Saved.SetBoolean("UseFR", true);

            // a new session reads what the last one saved, one row a name
            var Loaded = new DataPropertiesCollection();
            Assert.Equal("second", Loaded.GetText("ReportTitle"));
            Assert.Equal(3, Loaded.GetNumber("DefaultQuantity"));
            Assert.True(Loaded.GetBoolean("usefr"));
            Assert.Equal(1, Convert.ToInt32(Exec("SELECT COUNT(*) FROM System_Properties WHERE Property_Name = 'ReportTitle'")));

            // turning an option off removes it
            Loaded.SetBoolean("UseFR", false);
            Assert.False(new DataPropertiesCollection().GetBoolean("UseFR"));
        }

        // The printer chosen for a print type (the card designer's page setup saves it, the print reads it back),
        // in the options table as the new database makes it (DatabaseFactory.Tables.cs, _OptionsCard).
        [Fact]
        public void APrinterSavedForAPrintTypeIsReadBackForIt()
        {
            Exec("CREATE TABLE _OptionsCard ([Option_FldOption] nvarchar(255) NULL, [Option] nvarchar(255) NULL, [Value] nvarchar(MAX) NULL, [FldCode] nvarchar(MAX) NULL, " +
                 "[FldGuid] nvarchar(50) NULL, [FldInt] int NULL, [Option_FldDate] float NULL, [Option_BackupPath] nvarchar(MAX) NULL, [Option_OpenedDataFile] nvarchar(MAX) NULL, " +
                 "[AgentGroup] nvarchar(255) NULL, [AgentLetter] nvarchar(255) NULL)");
            DatabaseProperties.SetPrinterNameForType("card-1", "Office Laser");
            Assert.Equal("Office Laser", DatabaseProperties.GetPrinterNameForType("card-1"));
        }

        [Fact]
        public void InsertValuesTakesValuesWithOrWithoutTheCallersParentheses()
        {
            Exec("CREATE TABLE ShClt (Cmd nvarchar(255), GroupNo int, KeyNo int, Modifiers int)");
            // FrmShortCuts opens the list and leaves it open; DataEntryMethods wraps it whole
            Assert.Equal(1, SpFun.InsertValues(53, "ShClt", "('Command/Find' ,2,70,1", false));
            Assert.Equal(1, SpFun.InsertValues(34, "ShClt", "('Command/Save',(1),83,2)", false));
            Assert.Equal(1, SpFun.InsertValues(35, "ShClt", "'Command/New',1,78,2", false));
            Assert.Equal(70 + 83 + 78, Convert.ToInt32(Exec("SELECT SUM(KeyNo) FROM ShClt")));
            Assert.Equal(2, Convert.ToInt32(Exec("SELECT GroupNo FROM ShClt WHERE Cmd = 'Command/Find'")));
        }

        [Fact]
        public void AmountInWordsKeepsTheUnitARoundedFractionCarries()
        {
            Exec("CREATE TABLE tblCurrencies (CurrencyID int, DefaultCurrencyDescr nvarchar(50), DefaultCurrencyLeftDescr nvarchar(50))");
            Exec("INSERT INTO tblCurrencies VALUES (1, 'Dollar', 'Cent')");
            // 12.999 shows as 13.00 under "0.00", so its words are those of 13
            Assert.Equal(NumberToString.GetNumberStringForCurrency(13, "1", "0.00", true, 0),
                         NumberToString.GetNumberStringForCurrency(12.999, "1", "0.00", true, 0));
        }

        // The linked-bill statement of a bill (BillStaticTools.LinkedBillStatement, which the bill relations drop-down
        // and the bill tools query) reads the positive lines of that bill only, not those of other bills of its type.
        [Fact]
        public void ALinkedBillStatementReadsOnlyTheLinesOfItsBill()
        {
            Exec("CREATE TABLE BillTypes (DocNumber int, InvType int)");
            Exec("CREATE TABLE BillOfAccount (BillOid int, BillRowNumber int, DocDate float, DocVendNo nvarchar(50), Acc1 nvarchar(50), " +
                 "ItemID nvarchar(50), ItemPrice float, Quantity float, UnitType int)");
            Exec("INSERT INTO BillTypes VALUES (5, 1), (6, 1)");
            Exec("INSERT INTO BillOfAccount (BillOid, BillRowNumber, Quantity) VALUES (1, 5, 2), (2, 6, 3), (3, 5, 0)");
            var Lines = new List<int>();
            using (var R = new SqlCommand(BillStaticTools.LinkedBillStatement(true, "5", 1), Statics.DataConnection).ExecuteReader())
                while (R.Read()) Lines.Add(Convert.ToInt32(R["BillOid"]));
            Assert.Equal(new[] { 1 }, Lines);
        }

        // The administration cards' permission check (AdministrationsPropertis.Properties.AllowAction) for a user outside
        // the administrators' group: a user allowed to update one bond type's card (key Tp2) may not update it as a bill type (Tp1).
        [Fact]
        public void APermissionCountsOnlyForItsAdministrationType()
        {
            bool KeptAdmin = Statics.IsAdminGroup;
            Exec("CREATE TABLE SecUsersPermissions (CID nvarchar(50), Tp nvarchar(50), BROW int, INS int, UPD int, DELE int); " +
                 "INSERT INTO SecUsersPermissions VALUES ('card1', 'Tp2', 1, 1, 1, 1)");
            Statics.IsAdminGroup = false;
            try
            {
                var Prp = new Properties();
                Assert.True(Prp.AllowAction(AdministrationsType.BondsManagment, "card1", PermissionsCommand.UpdatePosted));
                Assert.False(Prp.AllowAction(AdministrationsType.BillsManagment, "card1", PermissionsCommand.UpdatePosted));
            }
            finally { Statics.IsAdminGroup = KeptAdmin; }
        }
    }
}
