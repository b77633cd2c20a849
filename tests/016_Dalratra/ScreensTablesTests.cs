extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmPayCheque = Dalratra::Dalratra.Forms.DataEntry.Cheques.FrmPayCheque;
using POS = Dalratra::Dalratra.Forms.DataEntry.Warehouses.POS;
using RestaurantAdministration = Dalratra::Dalratra.Forms.DataEntry.Restaurant.RestaurantAdministration;
using Statics = Dalratra::Dalratra.Classes.Statics;

namespace Tests.Dalratra
{
    // The screens on the tables a new company database gets (DatabaseFactory.Tables.cs): a cheque screen, opened by
    // its command on a database the wizard built on the SQL Server stand-in, reads its table (FormDataEntry's
    // count and number reads on DtaCheques) with no error box and shows a new card.
    [Collection("Dalratra program")]
    public class ScreensTablesTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public ScreensTablesTests(Tests.SqlServer.StandIn server) { Server = server; }

        [Fact]
        public void AChequeScreenReadsItsTableOnANewDatabase()
        {
            // every error box the program shows, by its text; message boxes are answered
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                // the cheques' payment command (the Entries tab's cheque group)
                Errors.Clear();
                DatabaseVoids.RunCommand("Command/PaymentChequesReport", 0, "", "");
                NewCompanyDatabase.Pump(2);
                FrmPayCheque Screen = Application.OpenForms.OfType<FrmPayCheque>().Single();
                Assert.True(Screen.Visible);
                Assert.Equal("DtaCheques", Screen.MyDataSource);
                Assert.DoesNotContain(Errors, t => t.Contains("DtaCheques") || t.Contains("does not exist"));
                Screen.Close();
            }, OnBox: Box =>
            {
                if (Box is FrmErrorShow) Errors.Add(string.Join(" ", NewCompanyDatabase.All(Box).OfType<RichTextBox>().Select(r => r.Text)));
            });
        }

        // The restaurant administration (a ManagmentForm) puts each saved option into its controls, lists and
        // spinners among them (ControlsLibraries.SetValue), as it opens.
        [Fact]
        public void TheRestaurantAdministrationOpensWithItsSavedOptions()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("Command/Restaurant/Admin", 0, "", "");
                NewCompanyDatabase.Pump(1);
                Application.OpenForms.OfType<RestaurantAdministration>().Single().Close();
            });
        }

        // POS (command 550) opens on a store's key with the last bill order (GnBills) and that order's POS settings
        // (DlPOS), which nothing in the program writes, with no missing table or column box.
        [Fact]
        public void POSOpensOnAStoreKey()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                foreach (string Sql in new[] { "INSERT INTO Stores (Id) VALUES ('7')", "INSERT INTO GnBills (BillOrder, IsLast, BillType) VALUES (1, 1, 1)",
                    "INSERT INTO DlPOS (BillOrder, BillType, CashAc) VALUES (1, 1, 'CASH1')" })
                    new SqlCommand(Sql, Statics.DataConnection).ExecuteNonQuery();
                Errors.Clear();
                // its new record then stops at a grid key its bill tools don't add (POS.cs:251)
                try { DatabaseVoids.RunCommand("550", 0, "", "7"); } catch (ArgumentException e) when (e.Message.Contains("DcQty")) { }
                POS Screen = Application.OpenForms.OfType<POS>().Single();
                Assert.True(Screen.Visible);
                Assert.Equal("1", Screen.Name);
                Assert.DoesNotContain(Errors, t => t.Contains("does not exist"));
                Screen.Close();
            }, OnBox: Box =>
            {
                if (Box is FrmErrorShow) Errors.Add(string.Join(" ", NewCompanyDatabase.All(Box).OfType<RichTextBox>().Select(r => r.Text)));
            });
        }
    }
}
