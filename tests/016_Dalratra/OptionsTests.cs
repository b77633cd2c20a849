extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using AssetsTools = Dalratra::Dalratra.Forms.DataEntry.Assets.AssetsTools;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FrmOptions = Dalratra::Dalratra.Forms.Tools.FrmOptions;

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
    }
}
