extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using AssetsTools = Dalratra::Dalratra.Forms.DataEntry.Assets.AssetsTools;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using EnterNumberData = Dalratra::Dalratra.Controls.EnterData.EnterNumberData;
using FrmOptions = Dalratra::Dalratra.Forms.Tools.FrmOptions;
using Statics = Dalratra::Dalratra.Classes.Statics;
using XtrDataCombo = Dalratra::Dalratra.Controls.EnterDataXtra.XtrDataCombo;

namespace Tests.Dalratra
{
    // The options screen (DatabaseVoids.RunCommand("settings") → FrmOptions) on a database the wizard
    // builds (NewCompanyDatabase): one option changed, OK, the screen opened again.
    [Collection("Dalratra program")]
    public class OptionsTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public OptionsTests(Tests.SqlServer.StandIn server) { Server = server; }

        static T Field<T>(FrmOptions O, string Name) => (T)typeof(FrmOptions).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(O);

        [Fact]
        public void OkSavesTheOptionsAndTheScreenShowsThemAgain()
        {
            // on the options screen, the user: the first time changes two options and presses OK (posted, so
            // the user's timer goes on answering the boxes OK shows), the second time reads them and closes
            int Opened = 0;
            var Seen = new HashSet<Form>();
            bool? EnterAsTab = null, ShownAgain = null;
            string ShownText = null;
            Exception OkFailed = null;
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("settings", 0, "", "");
                Assert.Null(OkFailed);   // OK saved everything and closed the screen itself
                DatabaseVoids.RunCommand("settings", 0, "", "");
                Assert.Equal(2, Opened);
                Assert.Equal(EnterAsTab, ShownAgain);
                Assert.Equal("zz", ShownText);
            }, OnTick: () =>
            {
                FrmOptions O = Application.OpenForms.OfType<FrmOptions>().FirstOrDefault(f => f.Visible && !Seen.Contains(f));
                if (O == null) return false;
                Seen.Add(O); Opened++;
                var Chk = Field<Elegant.Ui.CheckBox>(O, "ChkUseEnterAsTab");
                var Tx = Field<Control>(O, "TxtRplcWTab");
                if (Opened == 1)
                {
                    EnterAsTab = Chk.Checked = !Chk.Checked;
                    Tx.Text = "zz";
                    var Ok = (Elegant.Ui.Button)NewCompanyDatabase.All(O).First(c => c.Name == "BtOK");
                    O.BeginInvoke((Action)(() =>
                    {
                        try { Ok.PerformClick(); }
                        catch (Exception x) { OkFailed = x; O.Close(); }
                    }));
                }
                else { ShownAgain = Chk.Checked; ShownText = Tx.Text; O.Close(); }
                return true;
            });
        }

        // The asset groups' readiness check (AssetsTools.ReadyForGroups, which the asset and asset-group commands
        // run first) only reads the AssetsGroups option: with the option set it passes, with no error box.
        [Fact]
        public void TheAssetGroupsReadinessCheckPassesOnItsSetOption()
        {
            var Errors = new List<string>();
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseProperties.SetGuidOption("AssetsGroups", "AssetsGroup1");
                Errors.Clear();
                Assert.True(AssetsTools.ReadyForGroups());
                Assert.Empty(Errors);
            }, OnBox: Box => Errors.Add(string.Join(" ", NewCompanyDatabase.All(Box).Select(c => c.Text))));
        }

        // Without custom formats the screen saves each decimal count as a fixed-point format (FrmOptions.SaveAllData)
        // and counts the decimals of the saved format when it opens again (LoadEntryData): 3 decimals for
        // quantities and none for values are shown again as 3 and 0.
        [Fact]
        public void TheChosenDecimalCountsAreShownAgain()
        {
            int Opened = 0;
            var Seen = new HashSet<Form>();
            double? Quantities = null, Values = null;
            NewCompanyDatabase.Run(Server, Db =>
            {
                DatabaseVoids.RunCommand("settings", 0, "", "");
                DatabaseVoids.RunCommand("settings", 0, "", "");
                Assert.Equal(2, Opened);
                Assert.Equal(3d, Quantities);
                Assert.Equal(0d, Values);
            }, OnTick: () =>
            {
                FrmOptions O = Application.OpenForms.OfType<FrmOptions>().FirstOrDefault(f => f.Visible && !Seen.Contains(f));
                if (O == null) return false;
                Seen.Add(O); Opened++;
                var Q = Field<EnterNumberData>(O, "TxQFrmt");
                var V = Field<EnterNumberData>(O, "TxVFrmt");
                if (Opened == 1)
                {
                    Field<Elegant.Ui.CheckBox>(O, "ChkUseFormats").Checked = false;
                    Q.Number = 3;
                    V.Number = 0;
                    var Ok = (Elegant.Ui.Button)NewCompanyDatabase.All(O).First(c => c.Name == "BtOK");
                    O.BeginInvoke((Action)(() => { try { Ok.PerformClick(); } finally { if (O.Visible) O.Close(); } }));
                }
                else { Quantities = Q.Number; Values = V.Number; O.Close(); }
                return true;
            });
        }

        // The unit conversion (usage mode 2, the button beside the usage choice): a unit row whose code and unit
        // occur once gets type 3 and keeps its unit; a row with no unit gets type 0.
        [Fact]
        public void TheUnitConversionGivesASingleUnitType3()
        {
            var Types = new Dictionary<string, string>();
            bool Clicked = false;
            NewCompanyDatabase.Run(Server, Db =>
            {
                new SqlCommand("INSERT INTO PRODUCTS_UNITS (Code, CODEUNIT, UNIT) VALUES ('A', 1, 'box'), ('B', 0, 'each')", Statics.DataConnection).ExecuteNonQuery();
                DatabaseVoids.RunCommand("settings", 0, "", "");
                using (var R = new SqlCommand("SELECT Code, [TYPE], UNIT FROM PRODUCTS_UNITS", Statics.DataConnection).ExecuteReader())
                    while (R.Read()) Types[R.GetString(0)] = (R.IsDBNull(1) ? "null" : R.GetValue(1).ToString()) + " " + R.GetValue(2);
                Assert.Equal("3 box", Types["A"]);
                Assert.Equal("0 ", Types["B"]);
            }, OnTick: () =>
            {
                FrmOptions O = Application.OpenForms.OfType<FrmOptions>().FirstOrDefault(f => f.Visible);
                if (O == null || Clicked) return false;
                Clicked = true;
                Field<XtrDataCombo>(O, "CmbProductsUnitsUsage").SetValue((object)2);
                var Run = Field<Elegant.Ui.Button>(O, "BtExecuteForUnit");
                O.BeginInvoke((Action)(() => { try { Run.PerformClick(); } finally { O.Close(); } }));
                return true;
            });
        }
    }
}
