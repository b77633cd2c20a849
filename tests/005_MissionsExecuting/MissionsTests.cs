/*
 * Tests the MissionsExecuting settings form, the job list and the SyrianTax static mission.
 * Settings tests create a registry key and temp folder with unique names; each subfolder may hold
 * a mission file of key = value lines, and Dispose removes both. The tax tests create two tables
 * in the fixture server's database, build SM_SyrianTax from a job whose registry folder holds the
 * connection string, and drop the tables afterwards. Post receives a one-row DataTable with the
 * employer registration number, ID and document number columns it reads.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Microsoft.Win32;
using MissionsExecuting.Classes;
using MissionsExecuting.Forms;
using Xunit;
using CommandType = MissionsExecuting.Classes.CommandType;

namespace Tests.MissionsExecuting
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// A GUID in the key and folder names keeps repeated or parallel runs from sharing state.
        /// </summary>
        readonly string Key = @"SOFTWARE\MissionsExecutingTests_" + Guid.NewGuid().ToString("N");
        readonly string Folder = Path.Combine(Path.GetTempPath(), "missions-" + Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            // Passing false means no exception is thrown if the key does not exist.
            Registry.CurrentUser.DeleteSubKeyTree(Key, false);
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void ReloadButtonRebuildsTheMissionFoldersAfterYes()
        {
            Directory.CreateDirectory(Path.Combine(Folder, "Tax"));
            Directory.CreateDirectory(Path.Combine(Folder, "Stock"));
            File.WriteAllLines(Path.Combine(Folder, "Tax", yRegMissionFolder.MissionFile), new[] { "ConnectionString = Data Source=127.0.0.1", "Language=ar" });
            // This registry-only subkey has no folder on disk and is expected to be gone after the
            // reload.
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(Key + @"\Old")) k.SetValue("Language", "en");
            GeneralProperties.MainLocation = new yRegMissionFolder(Key, Folder);
            // One subfolder is expected before the reload even though two exist on disk.
            Assert.Single(GeneralProperties.MainLocation.SubFolders);

            using (FrmSettings Frm = new FrmSettings())
            using (Timer Answer = new Timer { Interval = 100 })
            {
                // answers the confirmation with Yes once it shows
                Answer.Tick += (s, e) =>
                {
                    foreach (Form f in Application.OpenForms.Cast<Form>().ToArray())
                        if (f.GetType().Name == "MessageBoxForm") f.DialogResult = DialogResult.Yes;
                };
                Frm.Show();
                Answer.Start();
                ((Button)typeof(FrmSettings).GetField("CmdReload", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Frm)).PerformClick();
            }

            // Keys are the leaf folder names, so exactly Stock and Tax show that the list was
            // rebuilt from disk.
            var Missions = GeneralProperties.MainLocation.SubFolders.ToDictionary(f => Path.GetFileName(f.Location));
            Assert.Equal(new[] { "Stock", "Tax" }, Missions.Keys.OrderBy(n => n));
            Assert.Equal("Data Source=127.0.0.1", Missions["Tax"].Properties["ConnectionString"]);
            Assert.Equal("ar", Missions["Tax"].Properties["Language"]);
            // A folder without a mission file gets an empty property set.
            Assert.Empty(Missions["Stock"].Properties);
        }
    }

    public class WorkJobsTests
    {
        [Fact]
        public void JobsKeepTheOrderAdded()
        {
            yWorkJobs Jobs = new yWorkJobs();
            object Rec = new object();
            Jobs.AddJob(CommandType.RunMission, "B", null, 3);
            Jobs.AddJob(CommandType.RunMission, "A", null, 1, Rec);
            Jobs.AddJob(CommandType.StaticMission, "C", null, 2, null, yStaticMissionType.SyrianTax);
            Assert.Equal(3, Jobs.Count);
            // Items keep the order they were added, not SortNumber order: B with 3 stays ahead of
            // A with 1.
            Assert.Equal(new[] { "B", "A", "C" }, Jobs.Items.Select(j => j.Location));
            // SortNumber holds doubles, so the 3.0 makes the expected array a double array.
            Assert.Equal(new[] { 3.0, 1, 2 }, Jobs.Items.Select(j => j.SortNumber));
            Assert.Same(Rec, Jobs.Items[1].RelatedObject);
            // Jobs added without a static mission type default to None.
            Assert.Equal(new[] { yStaticMissionType.None, yStaticMissionType.None, yStaticMissionType.SyrianTax }, Jobs.Items.Select(j => j.StaticMissionType).ToArray());
        }
    }

    public class SyrianTaxTests : IClassFixture<Tests.SqlServer.StandIn>, IDisposable
    {
        readonly string Cs;
        readonly SM_SyrianTax Tax;

        public SyrianTaxTests(Tests.SqlServer.StandIn Server)
        {
            Cs = Server.ConnectionString("StandInTests");
            // One company row with registration number R-100, plus the empty failure log table
            // that Post writes to.
            Statics.ExecuteThis("CREATE TABLE vwTaxation_Cloud_Company (CompanyInfo nvarchar(200), WB_EmployerRegNumber nvarchar(50)); " +
                "INSERT INTO vwTaxation_Cloud_Company VALUES (N'Acme Ltd, Damascus', 'R-100'); " +
                "CREATE TABLE MECOrderFailed (ID int, LogOrder nvarchar(400))", Cs);
            yRegMissionFolder Folder = new yRegMissionFolder(@"SOFTWARE\MissionsExecutingTests_" + Guid.NewGuid().ToString("N"), "");
            // Post takes its database connection from this folder's ConnectionString property.
            Folder.Properties["ConnectionString"] = Cs;
            Tax = new SM_SyrianTax(new yJobToWork { MySubKey = Folder, StaticMissionType = yStaticMissionType.SyrianTax });
        }

        public void Dispose()
        {
            Statics.ExecuteThis("DROP TABLE vwTaxation_Cloud_Company; DROP TABLE MECOrderFailed", Cs);
        }

        static DataRow Row(string RegNumber, object ID)
        {
            DataTable Dt = new DataTable();
            Dt.Columns.Add("WB_EmployerRegNumber");
            Dt.Columns.Add("ID", typeof(int));
            Dt.Columns.Add("DocumentNo_");
            return Dt.Rows.Add(RegNumber, ID, "D-7");
        }

        [Fact]
        public void PostReadsTheCompanyAndReturnsThePostingResult()
        {
            // The spaces around the registration number are expected to be ignored when it is
            // matched against R-100.
            string Result = Tax.Post(Row(" R-100 ", 42));
            Assert.True(Result.Length > 11, Result);
            // Picks the document whose base and ID appear in the result; its ID comes from the row
            // and its info from the company table.
            var Doc = CSClassLibrary4.Statics.StaticsFunctions.Documents.Last(d => Result.Contains(d.Base + " " + d.ID));
            Assert.Equal("42", Doc.ID);
            Assert.Equal("Acme Ltd, Damascus", Doc.Info);
            Assert.Empty(Statics.GetTable("SELECT * FROM MECOrderFailed", Cs).Rows);
        }

        [Fact]
        public void ShortResultIsLoggedAndEmptyReturned()
        {
            // A DBNull ID yields a short result, so Post returns empty and logs one row with ID -1
            // and text ending in the row's document number.
            Assert.Equal("", Tax.Post(Row("R-100", DBNull.Value)));
            DataTable Log = Statics.GetTable("SELECT ID, LogOrder FROM MECOrderFailed", Cs);
            Assert.Single(Log.Rows);
            Assert.Equal(-1, Convert.ToInt32(Log.Rows[0][0]));
            Assert.EndsWith(" D-7", Log.Rows[0][1].ToString());
        }

        [Fact]
        public void UnknownCompanyIsNotPosted()
        {
            int Before = CSClassLibrary4.Statics.StaticsFunctions.Documents.Count;
            // An unmatched registration number returns this message and adds no document.
            Assert.Equal("WB_EmployeeNumber not found", Tax.Post(Row("R-999", 1)));
            Assert.Equal(Before, CSClassLibrary4.Statics.StaticsFunctions.Documents.Count);
        }
    }
}
