extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using ControlsLibraries = Dalratra::Dalratra.Controls.ControlsLibraries;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmPayCheque = Dalratra::Dalratra.Forms.DataEntry.Cheques.FrmPayCheque;
using RestaurantAdministration = Dalratra::Dalratra.Forms.DataEntry.Restaurant.RestaurantAdministration;
using SpFun = Dalratra::Dalratra.Classes.SpFun;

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

        // The restaurant administration (a ManagmentForm) saves its controls' values on OK and puts each saved
        // option back into its controls, lists and spinners among them (ControlsLibraries.SetValue), as it opens.
        [Fact]
        public void TheRestaurantAdministrationOpensWithItsSavedOptions()
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                string[] Shown = null;
                for (int i = 0; i < 2; i++)
                {
                    DatabaseVoids.RunCommand("Command/Restaurant/Admin", 0, "", "");
                    NewCompanyDatabase.Pump(1);
                    var F = Application.OpenForms.OfType<RestaurantAdministration>().Single();
                    var Crs = new[] { "xtrDataNumeric1", "CmbVoidField" }.Select(n => NewCompanyDatabase.All(F).First(c => c.Name == n)).ToArray();
                    if (i == 0) { ControlsLibraries.SetValue(Crs[0], 3); ControlsLibraries.SetValue(Crs[1], "Room1"); F.SetAccepted(); }
                    else { Shown = Crs.Select(c => SpFun.CrValue(c, "", true)).ToArray(); F.Close(); }
                }
                Assert.Equal(new[] { "3", "Room1" }, Shown);
            });
        }
    }
}
