/*
 * Drives the Dalratra program in-process against the server that the StandIn fixture provides. For
 * each test, NewCompanyDatabase builds and opens a company database, which is then closed and
 * reopened through CheckAndOpen while a tick callback answers the sign-in form. The test body then
 * runs with that reopened session current in Statics and Program.MainForm. All tests share the
 * program's static state. That is why the class belongs to the "Dalratra program" collection,
 * which xunit never runs in parallel with StartTests.
 */
extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Xunit;
using DatabaseOperations = Dalratra::Dalratra.Classes.DatabaseOperations;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FormDataEntryXtra = Dalratra::Dalratra.Forms.InheritsXtra.FormDataEntryXtra;
using FrmLogIn = Dalratra::Dalratra.Forms.Tools.FrmLogIn;
using LockWindow = Dalratra::Dalratra.Controls.Forms.LockWindow;
using Program = Dalratra::Dalratra.Program;
using ProgramLanguage = Dalratra::Dalratra.Classes.ProgramLanguage;
using Statics = Dalratra::Dalratra.Classes.Statics;
using XtrButton = Dalratra::Dalratra.Controls.XtraControls.XtrRibbon.XtrButton;

namespace Tests.Dalratra
{
    // The administrator the new-database wizard names, on the SQL Server stand-in: signing in again
    // (DatabaseOperations.CheckAndOpen → FrmLogIn) in the administrators' group, the ribbon's tabs
    // after the open, the lock window, and a card's buttons joined by Voids.PrepareForLanguage.
    [Collection("Dalratra program")]
    public class AdminSignInTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        /// <summary>
        /// Created once per class by xunit through IClassFixture and handed to
        /// NewCompanyDatabase.Run, so the wizard's database is made on that server.
        /// </summary>
        readonly Tests.SqlServer.StandIn Server;
        public AdminSignInTests(Tests.SqlServer.StandIn server) { Server = server; }

        /// <summary>
        /// These forward to NewCompanyDatabase's helpers of the same names, so the card and lock
        /// tests can call them unqualified.
        /// </summary>
        static IEnumerable<Control> All(Control c) => NewCompanyDatabase.All(c);
        static void Pump(double Seconds) => NewCompanyDatabase.Pump(Seconds);

        /// <summary>
        /// Runs Test on a company database that the wizard builds and opens (NewCompanyDatabase), and that
        /// is then closed and opened again from its name (DatabaseOperations.CheckAndOpen, whose sign-in the
        /// user answers with pw1). Test gets the database's name and what CheckAndOpen returned.
        /// </summary>
        void OnReopenedNewDatabase(Action<string, bool> Test)
        {
            NewCompanyDatabase.Run(Server, Db =>
            {
                // The wizard's run leaves the database open, so it is closed first and the reopen
                // goes through CheckAndOpen and its sign-in.
                DatabaseOperations.CloseCurrentDatabase();
                // Opened is handed on rather than asserted here, so each test decides what a
                // failed open means; only the first test checks it.
                bool Opened = DatabaseOperations.CheckAndOpen(Db, "manager");
                Pump(0.5);
                Test(Db, Opened);
            }, OnTick: () =>
            {
                // Only a visible FrmLogIn is answered. The callback returns false when none is
                // showing and true after it has acted on one.
                FrmLogIn L = Application.OpenForms.OfType<FrmLogIn>().FirstOrDefault(f => f.Visible);
                if (L == null) return false;
                // The password is typed only once. If a later tick still finds the form with pw1
                // in it, the sign-in was refused, and closing the form ends the wait instead of
                // retrying forever.
                if (L.TxPass.Text == "pw1") L.Close();   // refused once: give up
                else { L.TxPass.Text = "pw1"; L.AcceptButton.PerformClick(); }
                return true;
            });
        }

        [Fact]
        public void TheWizardsAdministratorSignsInAgainInTheAdministratorsGroup()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                Assert.True(Opened);
                Assert.Equal(Db, Statics.DataConnection.Database);
                Assert.Equal("manager", Statics.CurrentUser);
                // The wizard's administrator must land in group "1", and IsAdminGroup must agree
                // with it on the next line.
                Assert.Equal("1", Statics.CurrentGroup);
                Assert.True(Statics.IsAdminGroup);
                // A wrong password must be refused, so a check that accepted any password would
                // fail here.
                Assert.False(FrmLogIn.UserIsValid(Db, "manager", "pw2"));
            });
        }

        [Fact]
        public void ACardsButtonsTakeTheirCaptionAndRunTheirCommand()
        {
            OnReopenedNewDatabase((Db, Opened) =>
            {
                // RunCommand returns an object. The cast expects "Frm.Accounts.g" to open a
                // FormDataEntryXtra card and throws InvalidCastException otherwise.
                var Card = (FormDataEntryXtra)DatabaseVoids.RunCommand("Frm.Accounts.g", 0, "", "");
                Pump(0.5);
                XtrButton Balances = All(Card).OfType<XtrButton>().Single(b => b.Name == "BtBalances");
                // The caption is the button's Word translated by ProgramLanguage.Term, followed by
                // " :". For example, a term X must give the text "X :".
                Assert.Equal(ProgramLanguage.Term(Balances.Word) + " :", Balances.Text);

                // Closing through the card's own button must dispose the form, not just hide it.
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
                // Rows are added over a separate connection, straight into the card's table and id
                // column, so the navigation reads what the table holds rather than what the card
                // saved.
                using (var Cn = new SqlConnection(Server.ConnectionString(Db)))
                {
                    Cn.Open();
                    // Two DEFAULT VALUES rows guarantee at least two ids, which keeps Ids.Count -
                    // 2 a valid index; any rows already in the table are read back too.
                    for (int i = 0; i < 2; i++)
                        new SqlCommand("INSERT INTO " + Card.SaveInTable + " DEFAULT VALUES", Cn).ExecuteNonQuery();
                    // Ids ends in ascending order, the order the first, previous and last buttons
                    // are expected to follow.
                    using (var R = new SqlCommand("SELECT " + Card.IDField + " FROM " + Card.SaveInTable + " ORDER BY " + Card.IDField, Cn).ExecuteReader())
                        while (R.Read()) Ids.Add(Convert.ToInt32(R[0]));
                }
                // the navigation queries of DataEntryMethods (SELECT MAX/MIN(id) FROM … WHERE …) run through the tool strip's buttons
                Card.PLast.PerformClick();
                // With ids [1, 2], PLast gives 2, PPrev then gives 1, and PFirst gives 1.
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
                // A control's Visible reads true only while its form is shown, so the form is
                // shown before the tabs are counted and hidden again afterwards.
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
                // The administrator named here is the one whose password the unlock must accept.
                Assert.Equal("manager", DatabaseProperties.CurrentUserName);
                LockWindow Lock = null;
                // RunCommand below does not return while the lock window is up, so a timer does
                // the unlocking; its ticks run on the same UI thread inside that wait.
                var Unlock = new Timer { Interval = 300 };
                Unlock.Tick += (s, e) =>
                {
                    Lock = Application.OpenForms.OfType<LockWindow>().FirstOrDefault(f => f.Visible);
                    // A tick does nothing until the lock window has shown, and nothing while a
                    // FrmLogIn is open, leaving that sign-in to be answered elsewhere.
                    if (Lock == null || Application.OpenForms.OfType<FrmLogIn>().Any(f => f.Visible)) return;
                    if (Unlock.Tag != null)   // the sign-in was refused: the window stays locked; let it go
                    {
                        // Allowclose is set through reflection before Close, so even the refused
                        // case ends RunCommand's wait and lets the asserts below report it.
                        typeof(LockWindow).GetField("Allowclose", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).SetValue(Lock, true);
                        Lock.Close();
                        return;
                    }
                    // Tag records that BtUnlock was clicked once. A later tick that still finds
                    // the window open, with no sign-in showing, treats the unlock as refused.
                    Unlock.Tag = true;
                    Control Bt = All(Lock).First(c => c.Name == "BtUnlock");
                    // OnClick is protected on Control, so it is invoked through reflection;
                    // BtUnlock is found only as a plain Control, which has no PerformClick.
                    typeof(Control).GetMethod("OnClick", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(Bt, new object[] { EventArgs.Empty });
                };
                Unlock.Start();
                DatabaseVoids.RunCommand("Command/LockWindow");
                Unlock.Stop();
                Assert.NotNull(Lock);
                // The main window must be visible once the lock is lifted. It is then hidden, as
                // the tabs test also leaves it.
                Assert.True(Program.MainForm.Visible);
                Program.MainForm.Hide();
            });
        }
    }
}
