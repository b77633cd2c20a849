extern alias Dalratra;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using ConnectionDetails = Dalratra::Dalratra.Classes.ConnectionDetails;
using ControlsLibraries = Dalratra::Dalratra.Controls.ControlsLibraries;
using DatabaseOperations = Dalratra::Dalratra.Classes.DatabaseOperations;
using FormNewDatabase = Dalratra::Dalratra.Forms.Tools.FormNewDatabase;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmMain = Dalratra::Dalratra.FrmMain;
using Program = Dalratra::Dalratra.Program;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Statics = Dalratra::Dalratra.Classes.Statics;
using Voids = Dalratra::Dalratra.Classes.Voids;

namespace Tests.Dalratra
{
    // The company database the 016 job tests run on, built as the main window's "new" command builds it
    // (Voids.BuildNewDatabase → the FormNewDatabase wizard → DatabaseFactory's timed steps → the open), on
    // the SQL Server stand-in that the connection settings (FrmConnection's ConnectionDetails) point at.
    static class NewCompanyDatabase
    {
        public static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

        public static void Pump(double Seconds)
        {
            for (DateTime End = DateTime.Now.AddSeconds(Seconds); DateTime.Now < End; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        /// <summary>
        /// Prepares the program as Program.Main and Voids.LoadProgram do (the languages from the folder beside
        /// it), builds a company database with the wizard for "manager" (password pw1) and runs Test on it once
        /// it is open, given its name. The user, on a timer, closes every message and error box (handing it to
        /// OnBox first), then lets OnTick answer any other window (true when it did), then fills the wizard and
        /// clicks through its four steps. The database and the registry keys the job writes (connection,
        /// recent databases) are removed after.
        /// </summary>
        public static void Run(Tests.SqlServer.StandIn Server, Action<string> Test, Action<Form> OnBox = null, Func<bool> OnTick = null)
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
                    if (Box != null) { OnBox?.Invoke(Box); Box.Close(); return; }
                    if (OnTick != null && OnTick()) return;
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
                Pump(1.5);
                Xunit.Assert.Equal(Db, Statics.DataConnection.Database);
                Test(Db);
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
