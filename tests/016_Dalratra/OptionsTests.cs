extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ConnectionDetails = Dalratra::Dalratra.Classes.ConnectionDetails;
using DatabaseOperations = Dalratra::Dalratra.Classes.DatabaseOperations;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FormNewDatabase = Dalratra::Dalratra.Forms.Tools.FormNewDatabase;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmMain = Dalratra::Dalratra.FrmMain;
using FrmOptions = Dalratra::Dalratra.Forms.Tools.FrmOptions;
using Program = Dalratra::Dalratra.Program;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Statics = Dalratra::Dalratra.Classes.Statics;
using Voids = Dalratra::Dalratra.Classes.Voids;

namespace Tests.Dalratra
{
    // The options screen (DatabaseVoids.RunCommand("settings") → FrmOptions) on a database the wizard
    // builds, as NewDatabaseTests builds it: one option changed, OK, the screen opened again.
    [Collection("Dalratra program")]
    public class OptionsTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public OptionsTests(Tests.SqlServer.StandIn server) { Server = server; }

        static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

        static T Field<T>(FrmOptions O, string Name) => (T)typeof(FrmOptions).GetField(Name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(O);

        [Fact]
        public void OkSavesTheOptionsAndTheScreenShowsThemAgain()
        {
            string Db = "dalratra" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var Kept = new[] { ProgramProperties.RegConnectioLoc, ProgramProperties.RegRecentLoc }.ToDictionary(k => k, k =>
            {
                using (RegistryKey R = Registry.CurrentUser.OpenSubKey(k)) return R?.GetValueNames().ToDictionary(n => n, n => R.GetValue(n));
            });
            var User = new Timer { Interval = 100 };
            try
            {
                Statics.ProgramType = global::StaticClasses.TypeProgram.Xtra;
                ShippedLanguages.Load();
                Program.DatabaseOpened += (s, e) => { };
                Program.DatabaseClosed += (s, e) => { };
                Program.MainForm = new FrmMain();
                var Cs = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
                ProgramProperties.ConnectionDetails = new ConnectionDetails { ServerName = Cs.DataSource, UserName = Cs.UserID, Password = Cs.Password };

                // the user: builds the database with the wizard, closes every message and error box;
                // on the options screen: the first time changes two options and presses OK (posted, so
                // this timer goes on answering the boxes OK shows), the second time reads them and closes
                int Clicks = 0, Opened = 0;
                var Seen = new HashSet<Form>();
                bool? EnterAsTab = null, ShownAgain = null;
                string ShownText = null;
                Exception OkFailed = null;
                User.Tick += (s, e) =>
                {
                    Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is FrmErrorShow));
                    if (Box != null) { Box.Close(); return; }
                    FrmOptions O = Application.OpenForms.OfType<FrmOptions>().FirstOrDefault(f => f.Visible && !Seen.Contains(f));
                    if (O != null)
                    {
                        Seen.Add(O); Opened++;
                        var Chk = Field<Elegant.Ui.CheckBox>(O, "ChkUseEnterAsTab");
                        var Tx = Field<Control>(O, "TxtRplcWTab");
                        if (Opened == 1)
                        {
                            EnterAsTab = Chk.Checked = !Chk.Checked;
                            Tx.Text = "zz";
                            var Ok = (Elegant.Ui.Button)All(O).First(c => c.Name == "BtOK");
                            O.BeginInvoke((Action)(() =>
                            {
                                try { Ok.PerformClick(); }
                                catch (Exception x) { OkFailed = x; O.Close(); }
                            }));
                        }
                        else { ShownAgain = Chk.Checked; ShownText = Tx.Text; O.Close(); }
                        return;
                    }
                    FormNewDatabase F = Application.OpenForms.OfType<FormNewDatabase>().FirstOrDefault();
                    if (F == null || !F.Visible || Clicks == 4) return;
                    if (Clicks == 0)
                    {
                        F.CmbDBName.Text = Db;
                        F.TxUserName.Value = "manager";
                        F.TxPass.Value = F.TxCrmPass.Value = "pw1";
                        F.TxFileName.Value = "Company 1";
                    }
                    ((Elegant.Ui.Button)All(F).First(c => c.Name == "BtDone")).PerformClick();
                    Clicks++;
                };
                User.Start();
                Voids.BuildNewDatabase();
                for (DateTime End = DateTime.Now.AddSeconds(1.5); DateTime.Now < End; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                Assert.Equal(Db, Statics.DataConnection.Database);

                DatabaseVoids.RunCommand("settings", 0, "", "");
                Assert.Null(OkFailed);   // OK saved everything and closed the screen itself
                DatabaseVoids.RunCommand("settings", 0, "", "");
                Assert.Equal(2, Opened);
                Assert.Equal(EnterAsTab, ShownAgain);
                Assert.Equal("zz", ShownText);
            }
            finally
            {
                User.Stop();
                if (Statics.DataConnection.State == System.Data.ConnectionState.Open) DatabaseOperations.CloseCurrentDatabase();
                Statics.DataConnection.Close();
                SqlConnection.ClearAllPools();
                using (var Cn = new SqlConnection(Server.ConnectionString("master")))
                {
                    Cn.Open();
                    new SqlCommand("IF EXISTS (SELECT name FROM sys.databases WHERE name = N'" + Db + "') DROP DATABASE [" + Db + "]", Cn).ExecuteNonQuery();
                }
                foreach (var K in Kept)
                {
                    Registry.CurrentUser.DeleteSubKeyTree(K.Key, false);
                    if (K.Value != null)
                        using (RegistryKey R = Registry.CurrentUser.CreateSubKey(K.Key))
                            foreach (var V in K.Value) R.SetValue(V.Key, V.Value);
                }
            }
        }
    }
}
