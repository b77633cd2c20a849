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
using DatabaseVoids = Dalratra::Dalratra.Classes.DatabaseVoids;
using FormNewDatabase = Dalratra::Dalratra.Forms.Tools.FormNewDatabase;
using FrmErrorShow = Dalratra::Dalratra.Forms.FrmErrorShow;
using FrmMain = Dalratra::Dalratra.FrmMain;
using FrmPayCheque = Dalratra::Dalratra.Forms.DataEntry.Cheques.FrmPayCheque;
using Program = Dalratra::Dalratra.Program;
using ProgramProperties = Dalratra::Dalratra.Classes.ProgramProperties;
using Statics = Dalratra::Dalratra.Classes.Statics;
using Voids = Dalratra::Dalratra.Classes.Voids;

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

        static IEnumerable<Control> All(Control c) { foreach (Control x in c.Controls) { yield return x; foreach (Control y in All(x)) yield return y; } }

        static void Pump(double Seconds)
        {
            for (DateTime End = DateTime.Now.AddSeconds(Seconds); DateTime.Now < End; System.Threading.Thread.Sleep(20)) Application.DoEvents();
        }

        [Fact]
        public void AChequeScreenReadsItsTableOnANewDatabase()
        {
            string Db = "dalratra" + Guid.NewGuid().ToString("N").Substring(0, 8);
            string[] Keys = { ProgramProperties.RegConnectioLoc, ProgramProperties.RegRecentLoc };
            var Kept = new Dictionary<string, Dictionary<string, object>>();
            foreach (string K in Keys)
                using (RegistryKey R = Registry.CurrentUser.OpenSubKey(K))
                    Kept[K] = R?.GetValueNames().ToDictionary(n => n, n => R.GetValue(n));
            // every error box the program shows, by its text; message boxes are answered
            var Errors = new List<string>();
            int Clicks = 0;
            var User = new Timer { Interval = 100 };
            User.Tick += (s, e) =>
            {
                Form Box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && (f.GetType().Name == "MessageBoxForm" || f is FrmErrorShow));
                if (Box != null)
                {
                    if (Box is FrmErrorShow) Errors.Add(string.Join(" ", All(Box).OfType<RichTextBox>().Select(r => r.Text)));
                    Box.Close();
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
            try
            {
                Statics.ProgramType = global::StaticClasses.TypeProgram.Xtra;
                ShippedLanguages.Load();
                Program.DatabaseOpened += (s, e) => { };
                Program.DatabaseClosed += (s, e) => { };
                Program.MainForm = new FrmMain();
                var Cs = new SqlConnectionStringBuilder(Server.ConnectionString("master"));
                ProgramProperties.ConnectionDetails = new ConnectionDetails { ServerName = Cs.DataSource, UserName = Cs.UserID, Password = Cs.Password };
                User.Start();
                Voids.BuildNewDatabase();
                Pump(1.5);
                Assert.Equal(Db, Statics.DataConnection.Database);

                // the cheques' payment command (the Entries tab's cheque group)
                Errors.Clear();
                DatabaseVoids.RunCommand("Command/PaymentChequesReport", 0, "", "");
                Pump(2);
                FrmPayCheque Screen = Application.OpenForms.OfType<FrmPayCheque>().Single();
                Assert.True(Screen.Visible);
                Assert.Equal("DtaCheques", Screen.MyDataSource);
                Assert.DoesNotContain(Errors, t => t.Contains("DtaCheques") || t.Contains("does not exist"));
                Screen.Close();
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
