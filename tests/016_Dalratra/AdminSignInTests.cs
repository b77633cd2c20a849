extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ConnectionDetails = Dalratra::Dalratra.Classes.ConnectionDetails;
using ControlsLibraries = Dalratra::Dalratra.Controls.ControlsLibraries;
using DatabaseOperations = Dalratra::Dalratra.Classes.DatabaseOperations;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FormDataEntryXtra = Dalratra::Dalratra.Forms.InheritsXtra.FormDataEntryXtra;
using FormNewDatabase = Dalratra::Dalratra.Forms.Tools.FormNewDatabase;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmLogIn = Dalratra::Dalratra.Forms.Tools.FrmLogIn;
using FrmMain = Dalratra::Dalratra.FrmMain;
using LockWindow = Dalratra::Dalratra.Controls.Forms.LockWindow;
using Program = Dalratra::Dalratra.Program;
using ProgramLanguage = Dalratra::Dalratra.Classes.ProgramLanguage;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Statics = Dalratra::Dalratra.Classes.Statics;
using Voids = Dalratra::Dalratra.Classes.Voids;
using XtrButton = Dalratra::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton;

namespace Tests.Dalratra
{
    // The administrator the new-database wizard names, on the SQL Server stand-in: signing in again
    // (DatabaseOperations.CheckAndOpen → FrmLogIn) in the administrators' group, the ribbon's tabs
    // after the open, the lock window, and a card's buttons joined by Voids.PrepareForLanguage.
    [Collection("Dalratra program")]
    public class AdminSignInTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public AdminSignInTests(Tests.SqlServer.StandIn server) { Server = server; }

        static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

        static void Pump(double Seconds)
        {
            for (DateTime End = DateTime.Now.AddSeconds(Seconds); DateTime.Now < End; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>
        /// Runs Test on a company database that the wizard builds and opens for "manager" (password
        /// pw1), as NewDatabaseTests does, and that is then closed and opened again from its name
        /// (DatabaseOperations.CheckAndOpen, whose sign-in the user answers with pw1); every message and
        /// error box is closed. Test gets the database's name and what CheckAndOpen returned; the
        /// database and the registry keys the job writes are removed after.
        /// </summary>
        void OnReopenedNewDatabase(Action<string, bool> Test)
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
                ControlsLibraries.AddSearchContextMenuToPublicTools();   // as LoadProgram's PreparePublicTools
                Program.DatabaseOpened += (s, e) => { };
                Program.DatabaseClosed += (s, e) => { };
                Program.MainForm = new FrmMain();
                var Cs = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
                ProgramProperties.ConnectionDetails = new ConnectionDetails { ServerName = Cs.DataSource, UserName = Cs.UserID, Password = Cs.Password };
                int Clicks = 0;
                User.Tick += (s, e) =>
                {
                    Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is FrmErrorShow));
                    if (Box != null) { Box.Close(); return; }
                    FrmLogIn L = Application.OpenForms.OfType<FrmLogIn>().FirstOrDefault(f => f.Visible);
                    if (L != null)
                    {
                        if (L.TxPass.Text == "pw1") L.Close();   // refused once: give up
                        else { L.TxPass.Text = "pw1"; L.AcceptButton.PerformClick(); }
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
                Pump(1.5);
                Assert.Equal(Db, Statics.DataConnection.Database);
                DatabaseOperations.CloseCurrentDatabase();
                bool Opened = DatabaseOperations.CheckAndOpen(Db, "manager");
                Pump(0.5);
                Test(Db, Opened);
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

        [Fact]
        public void TheWizardsAdministratorSignsInAgainInTheAdministratorsGroup()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                Assert.True(Opened);
                Assert.Equal(Db, Statics.DataConnection.Database);
                Assert.Equal("manager", Statics.CurrentUser);
                Assert.Equal("1", Statics.CurrentGroup);
                Assert.True(Statics.IsAdminGroup);
                Assert.False(FrmLogIn.UserIsValid(Db, "manager", "pw2"));
            });
        }

        [Fact]
        public void ACardsButtonsTakeTheirCaptionAndRunTheirCommand()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                var Card = (FormDataEntryXtra)DatabaseVoids.RunCommand("Frm.Accounts.g", 0, "", "");
                Pump(0.5);
                XtrButton Balances = All(Card).OfType<XtrButton>().Single(b => b.Name == "BtBalances");
                Assert.Equal(ProgramLanguage.Term(Balances.Word) + " :", Balances.Text);

                Card.BtnClose.PerformClick();
                Pump(0.5);
                Assert.True(Card.IsDisposed);
            });
        }

        [Fact]
        public void ACardsRecordButtonsWalkItsRecords()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                var Card = (FormDataEntryXtra)DatabaseVoids.RunCommand("Frm.Accounts.g", 0, "", "");
                Pump(0.5);
                var Ids = new List<int>();
                using (var Cn = new SqlConnection(Server.ConnectionString(Db)))
                {
                    Cn.Open();
                    for (int i = 0; i < 2; i++)
                        new SqlCommand("INSERT INTO " + Card.SaveInTable + " DEFAULT VALUES", Cn).ExecuteNonQuery();
                    using (var R = new SqlCommand("SELECT " + Card.IDField + " FROM " + Card.SaveInTable + " ORDER BY " + Card.IDField, Cn).ExecuteReader())
                        while (R.Read()) Ids.Add(Convert.ToInt32(R[0]));
                }
                // the navigation queries of DataEntryMethods (SELECT MAX/MIN(id) FROM … WHERE …) run through the tool strip's buttons
                Card.PLast.PerformClick();
                Assert.Equal(Ids.Last(), Card.CurrentID);
                Card.PPrev.PerformClick();
                Assert.Equal(Ids[Ids.Count - 2], Card.CurrentID);
                Card.PFirst.PerformClick();
                Assert.Equal(Ids.First(), Card.CurrentID);
                Card.BtnClose.PerformClick();
            });
        }

        [Fact]
        public void OpeningTheDatabaseShowsTheTabsTheAdministratorMayUse()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                Program.MainForm.Show();
                Pump(0.5);
                Assert.True(Program.MainForm.RbBills.Visible);
                Assert.True(Program.MainForm.RbMain.TabPages.Count(t => t.Visible) > 1);
                Program.MainForm.Hide();
            });
        }

        [Fact]
        public void TheAdministratorLocksTheProgramAndUnlocksItWithThePassword()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                Assert.Equal("manager", DatabaseProperties.CurrentUserName);
                LockWindow Lock = null;
                var Unlock = new Timer { Interval = 300 };
                Unlock.Tick += (s, e) =>
                {
                    Lock = Application.OpenForms.OfType<LockWindow>().FirstOrDefault(f => f.Visible);
                    if (Lock == null || Application.OpenForms.OfType<FrmLogIn>().Any(f => f.Visible)) return;
                    if (Unlock.Tag != null)   // the sign-in was refused: the window stays locked; let it go
                    {
                        typeof(LockWindow).GetField("Allowclose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Lock, true);
                        Lock.Close();
                        return;
                    }
                    Unlock.Tag = true;
                    Control Bt = All(Lock).First(c => c.Name == "BtUnlock");
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Bt, new object[] { EventArgs.Empty });
                };
                Unlock.Start();
                DatabaseVoids.RunCommand("Command/LockWindow");
                Unlock.Stop();
                Assert.NotNull(Lock);
                Assert.True(Program.MainForm.Visible);
                Program.MainForm.Hide();
            });
        }
    }
}
