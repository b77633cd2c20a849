extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using Xunit;
using ConnectionDetails = Dalratra::Dalratra.Classes.ConnectionDetails;
using DatabaseOperations = Dalratra::Dalratra.Classes.DatabaseOperations;
using DatabaseProperties = Dalratra::Dalratra.DatabaseProperties;
using FormNewDatabase = Dalratra::Dalratra.Forms.Tools.FormNewDatabase;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmMain = Dalratra::Dalratra.FrmMain;
using Program = Dalratra::Dalratra.Program;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using SpFun = Dalratra::Dalratra.Classes.SpFun;
using Statics = Dalratra::Dalratra.Classes.Statics;
using Voids = Dalratra::Dalratra.Classes.Voids;

namespace Tests.Dalratra
{
    // The new-database job as the main window's "new" command runs it (Voids.BuildNewDatabase → the
    // FormNewDatabase wizard → DatabaseFactory's timed steps → DatabaseOperations.OpenDatabase), on the
    // SQL Server stand-in that the connection settings (FrmConnection's ConnectionDetails) point at.
    [Collection("Dalratra program")]
    public class NewDatabaseTests : IClassFixture<Tests.SqlServer.StandIn>
    {
        readonly Tests.SqlServer.StandIn Server;
        public NewDatabaseTests(Tests.SqlServer.StandIn server) { Server = server; }

        static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

        // The registry keys the job writes (connection, recent databases), kept to be put back.
        static Dictionary<string, Dictionary<string, object>> Keep(params string[] Keys)
        {
            var Kept = new Dictionary<string, Dictionary<string, object>>();
            foreach (string K in Keys)
                using (RegistryKey R = Registry.CurrentUser.OpenSubKey(K))
                    Kept[K] = R?.GetValueNames().ToDictionary(n => n, n => R.GetValue(n));
            return Kept;
        }

        static void PutBack(Dictionary<string, Dictionary<string, object>> Kept)
        {
            foreach (var K in Kept)
            {
                Registry.CurrentUser.DeleteSubKeyTree(K.Key, false);
                if (K.Value != null)
                    using (RegistryKey R = Registry.CurrentUser.CreateSubKey(K.Key))
                        foreach (var V in K.Value) R.SetValue(V.Key, V.Value);
            }
        }

        [Fact]
        public void NewDatabaseScreenBuildsTheCompanyDatabaseAndOpensIt()
        {
            string Db = "dalratra" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var Kept = Keep(ProgramProperties.RegConnectioLoc, ProgramProperties.RegRecentLoc);
            try
            {
                // as Program.Main and Voids.LoadProgram prepare the program (the languages from the folder beside it)
                Statics.ProgramType = global::StaticClasses.TypeProgram.Xtra;
                ShippedLanguages.Load();
                Program.DatabaseOpened += (s, e) => { };
                Program.DatabaseClosed += (s, e) => { };
                Program.MainForm = new FrmMain();
                var Cs = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
                ProgramProperties.ConnectionDetails = new ConnectionDetails { ServerName = Cs.DataSource, UserName = Cs.UserID, Password = Cs.Password };

                // the user: fills the wizard and clicks through its four steps; answers every message and error box
                int Clicks = 0;
                var User = new Timer { Interval = 100 };
                User.Tick += (s, e) =>
                {
                    Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is FrmErrorShow));
                    if (Box != null) { Box.Close(); return; }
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
                // steps 9 and 10 and the last one run on the job's timer after the wizard closes
                for (DateTime End = DateTime.Now.AddSeconds(1.5); DateTime.Now < End; System.Threading.Thread.Sleep(20)) Application.DoEvents();
                User.Stop();

                // opened: the program's connection is on the new database, for the user the wizard named
                Assert.Equal(Db, Statics.DataConnection.Database);
                Assert.Equal("manager", Statics.CurrentUser);
                Assert.False(DatabaseOperations.IsNotMyData(Db, false));
                Assert.Equal(-1, DatabaseProperties.DefaultStyle);
                // no dongle option in a fresh database: it opens without one
                Assert.True(DatabaseProperties.OpenWithoutDongle);

                using (var Cn = new SqlConnection(Server.ConnectionString(Db)))
                {
                    Cn.Open();
                    Func<string, object> One = q => new SqlCommand(q, Cn).ExecuteScalar();
                    foreach (string T in new[] { "Users", "_OptionsCard", "OptionsBool", "EmployeesList", "CustomizeOptions", "Messages", "Accounts", "Bills", "Bill", "Entry", "Items", "Customers", "Products", "POS" })
                        Assert.True((int)One("SELECT COUNT(*) FROM sys.tables WHERE name = '" + T + "'") == 1, T);
                    // the administrator: the wizard's name, its password kept against the login date
                    using (SqlDataReader Rd = new SqlCommand("SELECT UserName, Pass, LoginDate FROM Users WHERE UserCode = 'admin'", Cn).ExecuteReader())
                    {
                        Assert.True(Rd.Read());
                        Assert.Equal("manager", Rd.GetString(0));
                        Assert.Equal("pw1", SpFun.GetTextFromPass(Rd.GetString(1), Rd.GetDateTime(2).ToOADate() + "manager"));
                        Assert.False(Rd.Read());
                    }
                    // default rows
                    Assert.Equal("Company 1", One("SELECT ConfigFile FROM NewDB0"));
                    Assert.Equal(7, One("SELECT COUNT(*) FROM Prefix"));
                    Assert.Equal(2, One("SELECT COUNT(*) FROM AccountGroups"));
                    Assert.Equal(3, One("SELECT COUNT(*) FROM BillType"));
                }
            }
            finally
            {
                if (Statics.DataConnection.State == System.Data.ConnectionState.Open) DatabaseOperations.CloseCurrentDatabase();
                Statics.DataConnection.Close();
                SqlConnection.ClearAllPools();
                using (var Cn = new SqlConnection(Server.ConnectionString("master")))
                {
                    Cn.Open();
                    new SqlCommand("IF EXISTS (SELECT name FROM sys.databases WHERE name = N'" + Db + "') DROP DATABASE [" + Db + "]", Cn).ExecuteNonQuery();
                }
                PutBack(Kept);
            }
        }
    }
}
