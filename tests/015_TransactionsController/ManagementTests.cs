using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Microsoft.Win32;
using TransactionsController.Classes;
using TransactionsController.Controls;
using TransactionsController.Forms;
using TransactionsController.Forms.RelatedForms;
using Xunit;

namespace Tests.TransactionsController
{
    // The management window's jobs, from the tray's "services control" command, against the SQL
    // Server stand-in.
    [Collection("015 database")]
    public class ManagementTests : IDisposable
    {
        readonly Database Db;
        readonly FrmManagment Window;

        public ManagementTests(Database db)
        {
            Db = db;
            Voids.RunCommand(CommandCod.StartServices);
            Window = Voids.managementForm;
            Ui.WaitFor(() => Window.Visible && Tree.Nodes.Count > 0);
        }

        public void Dispose()
        {
            Window.Close();
            Application.DoEvents();
            // The tree's job listing makes the data folder.
            if (Directory.Exists(ProgramProperties.Location + "Data")) Directory.Delete(ProgramProperties.Location + "Data", true);
        }

        SbTreeView Tree => Ui.Field<SbTreeView>(Window, "treeView");

        TreeNode Select(string root, string child = null)
        {
            TreeNode n = Tree.Nodes.Find(root, false).First();
            if (child != null) n = n.Nodes.Find(child, false).First();
            Tree.SelectedNode = n;
            return n;
        }

        [Fact]
        public void RegistersAnSqlServerThatTheTreeThenLists()
        {
            ProgramProperties.DeleteSubProperties("SQLServers", Db.Name);
            Ui.Click(Window, "toolDevMan");
            Assert.Empty(Select("Sql").Nodes);
            using (Ui ui = new Ui().When<FrmSQLServer>(f =>
            {
                Ui.Field<ComboBox>(f, "cbServer").Text = Db.Name;
                Ui.Field<RadioButton>(f, "rbSQLServerAuthentication").Checked = true;
                Ui.Field<TextBox>(f, "txtUser").Text = "sa";
                Ui.Field<TextBox>(f, "txtPassword").Text = Db.Password;
                Ui.Click(f, "btnTestconnection");
                f.BtOK.PerformClick();
            }))
            {
                Ui.Click(Window, "mnuRepair");
                Assert.StartsWith("Test Connection succeeded.\r\nMicrosoft SQL Server", ui.Messages.Single());
            }
            Assert.Equal("sa", ServiceTools.GetServerInfo(Db.Name).Value1);
            Assert.Equal(Db.Password, ServiceTools.GetServerInfo(Db.Name).Value2);
            Assert.Equal(Db.Name, Select("Sql").Nodes.Cast<TreeNode>().Single().Text);
        }

        [Fact]
        public void RunsSqlOnARegisteredServerInItsPage()
        {
            Db.Exec("INSERT INTO USERACC (UserID, PassCode) VALUES ('nadia', 'x'), ('omar', 'y')");
            try
            {
                Select("Sql", Db.Name);
                Ui.Click(Window, "toolOpen");
                DataGridView grid = Run("SELECT UserID FROM USERACC ORDER BY UserID");
                Assert.Equal(new[] { "nadia", "omar" }, grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => (string)r.Cells[0].Value));
            }
            finally
            {
                Db.Exec("DELETE FROM USERACC");
            }
        }

        [Fact]
        public void RefreshListsTheRegisteredServersAgain()
        {
            try
            {
                ProgramProperties.DeleteSubProperties("SQLServers", Db.Name);
                Ui.Click(Window, "toolDevMan");
                Assert.Empty(Select("Sql").Nodes);
            }
            finally
            {
                Db.Register();
            }
            Ui.Click(Window, "toolDevMan");
            Assert.Single(Select("Sql").Nodes);
        }

        [Fact]
        public void DeletesARegisteredServerAfterAsking()
        {
            try
            {
                Select("Sql", Db.Name);
                using (Ui ui = new Ui())
                {
                    Ui.Click(Window, "toolDelete");
                    Assert.Equal("Are you sure of this", ui.Messages.Single());
                }
                Assert.Empty(Select("Sql").Nodes);
                Assert.Equal("", ServiceTools.GetServerInfo(Db.Name).Value1);
            }
            finally
            {
                Db.Register();
            }
        }

        [Fact]
        public void SwitchesTheLanguageAndRebuildsTheWindow()
        {
            try
            {
                Ui.Click(Window, "tsLanguageAr");
                Assert.Equal(ProgramLanguage.Arabic, ProgramProperties.CurrentLanguage);
                Assert.Equal(RightToLeft.Yes, Tree.RightToLeft);
                Assert.Single(Select("Sql").Nodes);
            }
            finally
            {
                Ui.Click(Window, "tsLanguageEn");
            }
            Assert.Equal(RightToLeft.No, Tree.RightToLeft);
        }

        /// <summary>In the share dialog: the registered server and its master catalog.</summary>
        static void PickMaster(FrmShareData f)
        {
            Ui.Field<ComboBox>(f, "cmbSQLServers").SelectedIndex = 0;
            Ui.Field<ComboBox>(f, "cmbSQLDataBases").SelectedItem = "master";
            f.BtOK.PerformClick();
        }

        [Fact]
        public void BuildsAndSavesAScheduledJob()
        {
            try
            {
                Select("Jobs");
                using (new Ui().When<FrmJob>(f =>
                {
                    Ui.Field<TextBox>(f, "txtName").Text = "Nightly";
                    Ui.Field<ComboBox>(f, "cmbDurationType").SelectedIndex = 2;
                    Ui.Field<NumericUpDown>(f, "numDurationLength").Value = 3;
                    SbTreeView tasks = Ui.Field<SbTreeView>(f, "treeJobs");
                    tasks.SelectedNode = tasks.Nodes[0];
                    Ui.Click(f, "tsbAddTask");
                    tasks.SelectedNode = tasks.Nodes[1];
                    Ui.Click(f, "btnSelect");
                    Ui.Field<Control>(f, "txtCommand").Text = "/Dir.new /tmp/x";
                    f.BtOK.PerformClick();
                }).When<FrmShareData>(PickMaster))
                    Ui.Click(Window, "toolNewJob");
                SpJob job = JobsTools.GetJobs().Single();
                Assert.Equal(new object[] { "Nightly", DurationType.Hour, 3 }, new object[] { job.Name, job.DurationType, job.DurationLength });
                SpJob task = job.Items.Single();
                Assert.Equal(new[] { "master", "/Dir.new /tmp/x" }, new[] { task.DBName, task.Command });
                Assert.Contains("password=" + Db.Password, task.ConnectionString);
                Assert.Equal(job.JopID, Select("Jobs").Nodes.Cast<TreeNode>().Single().Name);
            }
            finally
            {
                Directory.Delete(ProgramProperties.GetLocationFor(ProgramFolders.Data), true);
            }
        }

        [Fact]
        public void EditsAJobAndKeepsTheKindOfItsTasks()
        {
            SpJob saved = new SpJob { Name = "Weekly" };
            saved.AddJob(new SpJob { Name = "Copy", JobType = 1, Command = "/File.copy a, b" });
            JobsTools.SaveJob("job015", saved);
            try
            {
                Ui.Click(Window, "toolDevMan");
                Tree.SelectedNode = Select("Jobs").Nodes[0];
                using (new Ui().When<FrmJob>(f =>
                {
                    Assert.Equal("Weekly", Ui.Field<TextBox>(f, "txtName").Text);
                    Ui.Field<TextBox>(f, "txtName").Text = "Weekly2";
                    f.BtOK.PerformClick();
                }))
                    Ui.Click(Window, "itmPasteToSubNode");
                SpJob job = JobsTools.ReadJob("job015");
                Assert.Equal("Weekly2", job.Name);
                Assert.Equal(new object[] { 1, "/File.copy a, b" }, new object[] { job.Items.Single().JobType, job.Items.Single().Command });
            }
            finally
            {
                Directory.Delete(ProgramProperties.GetLocationFor(ProgramFolders.Data), true);
            }
        }

        [Fact]
        public void MovingTasksKeepsTheRootEntryFirst()
        {
            SpJob saved = new SpJob { Name = "Weekly" };
            saved.AddJob(new SpJob { Name = "Copy" });
            saved.AddJob(new SpJob { Name = "Zip" });
            JobsTools.SaveJob("job015", saved);
            try
            {
                Ui.Click(Window, "toolDevMan");
                Tree.SelectedNode = Select("Jobs").Nodes[0];
                using (new Ui().When<FrmJob>(f =>
                {
                    SbTreeView tasks = Ui.Field<SbTreeView>(f, "treeJobs");
                    TreeNode root = tasks.Nodes[0], copy = tasks.Nodes[1];
                    tasks.SelectedNode = copy;
                    Ui.Click(f, "btnMoveUp");
                    tasks.SelectedNode = root;
                    Ui.Click(f, "btnMoveDown");
                    f.BtOK.PerformClick();
                }))
                    Ui.Click(Window, "itmPasteToSubNode");
                Assert.Equal(new[] { "Copy", "Zip" }, JobsTools.ReadJob("job015").Items.Select(i => i.Name));
            }
            finally
            {
                Directory.Delete(ProgramProperties.GetLocationFor(ProgramFolders.Data), true);
            }
        }

        [Fact]
        public void DefinesADeviceThatTheTreeThenLists()
        {
            try
            {
                Select("Devices");
                using (new Ui().When<FrmConnectToDevice>(f =>
                {
                    Ui.Field<RadioButton>(f, "rbIP").Checked = true;
                    Ui.Field<TextBox>(f, "txtIP").Text = "127.0.0.1";
                    Ui.Field<SpNumberBox>(f, "nbPort").Value = 9100;
                    Ui.Field<TextBox>(f, "txtDeviceAddress").Text = "Reader1";
                    f.BtOK.PerformClick();
                }))
                    Ui.Click(Window, "toolRunOneTime");
                DeviceInfo d = DevicesStatics.GetSavedDevices("Device.xml").Single();
                Assert.Equal(new object[] { DeviceManager.Classes.ConnectType.IP, "127.0.0.1", 9100, "Reader1" }, new object[] { d.ConnectionType, d.Details1, d.Port, d.Description });
                Ui.Click(Window, "toolDevMan");
                Assert.Equal("Device.xml", Select("Devices").Nodes.Cast<TreeNode>().Single().Name);
            }
            finally
            {
                Directory.Delete(ProgramProperties.Location + "Devices", true);
            }
        }

        [Fact]
        public void EditsASavedDeviceFromItsSettings()
        {
            DeviceInfo saved = new DeviceInfo(DeviceManager.Classes.DeviceType.FingerPrint, DeviceManager.Classes.ConnectType.IP, "127.0.0.1", 4370) { Description = "Door" };
            DevicesStatics.SaveToXML("Door.xml", saved);
            try
            {
                Ui.Click(Window, "toolDevMan");
                Select("Devices", "Door.xml");
                using (new Ui().When<FrmConnectToDevice>(f =>
                {
                    Assert.True(Ui.Field<RadioButton>(f, "rbIP").Checked);
                    Assert.Equal(new object[] { "127.0.0.1", 4370.0, "Door" },
                        new object[] { Ui.Field<TextBox>(f, "txtIP").Text, Ui.Field<SpNumberBox>(f, "nbPort").Value, Ui.Field<TextBox>(f, "txtDeviceAddress").Text });
                    Ui.Field<TextBox>(f, "txtDeviceAddress").Text = "Gate";
                    f.BtOK.PerformClick();
                }))
                    Ui.Click(Window, "itmPasteToSubNode");
                DeviceInfo d = DevicesStatics.GetSavedDevices("Door.xml").Single();
                Assert.Equal(new object[] { "127.0.0.1", 4370, "Gate" }, new object[] { d.Details1, d.Port, d.Description });
            }
            finally
            {
                Directory.Delete(ProgramProperties.Location + "Devices", true);
            }
        }

        [Fact]
        public void RepairShowsTheSelectedServersSavedSettings()
        {
            Select("Sql", Db.Name);
            using (new Ui().When<FrmSQLServer>(f =>
            {
                Assert.True(Ui.Field<RadioButton>(f, "rbSQLServerAuthentication").Checked);
                Assert.Equal(new[] { Db.Name, "sa", Db.Password },
                    new[] { Ui.Field<ComboBox>(f, "cbServer").Text, Ui.Field<TextBox>(f, "txtUser").Text, Ui.Field<TextBox>(f, "txtPassword").Text });
                f.BtOK.PerformClick();
            }))
                Ui.Click(Window, "mnuRepair");
            Assert.Equal(Db.Password, ServiceTools.GetServerInfo(Db.Name).Value2);
        }

        [Fact]
        public void SetsTheSyncFolderFromASharedConnection()
        {
            try
            {
                using (new Ui().When<FrmShareDataOnWebApp>(f =>
                {
                    Ui.Click(f, "BtSetting");
                    f.BtOK.PerformClick();
                }).When<FrmShareData>(PickMaster))
                    Ui.Click(Window, "mnuCommand6");
                string address = (string)ProgramProperties.SingleGetFromRegestry("WebApplicationSetting", "WebApplAddress");
                Assert.Equal("master", address);
                Assert.Contains("password=" + Db.Password, ServiceTools.RePassCode(address, (string)ProgramProperties.SingleGetFromRegestry("WebApplicationSetting", "SecondPass")));
            }
            finally
            {
                Registry.CurrentUser.DeleteSubKeyTree("Software\\TransactionsController\\WebApplicationSetting", false);
            }
        }

        [Fact]
        public void RunsATransferDefinitionIntoAChosenDatabase()
        {
            string folder = Path.Combine(ProgramProperties.Location, "FilesToShare");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "users.xml"),
                "<FilesGroup><JlItem><ActionExe>Send users</ActionExe>" +
                "<Sites><ControlType>1</ControlType><Ln0>Sites</Ln0><ExecuteCondition>1</ExecuteCondition><ExecuteQry>INSERT INTO tmd (MdSiNo) VALUES (@Value)</ExecuteQry></Sites>" +
                "<Events><ControlType>5</ControlType><Ln0>Events</Ln0><DataSource>ExportEvent</DataSource><Field>EventID</Field><Value>0</Value>" +
                "<Fields><IsNew><Type>4</Type></IsNew></Fields><AutoID><E9><Note>first</Note></E9></AutoID></Events></JlItem>" +
                "<Category><USERACC><ControlType>0</ControlType><ReadOnly>0</ReadOnly><Ln0>Users</Ln0>" +
                "<MustBeSelect>INSERT INTO USERACC (UserID, PassCode) VALUES ('bulk1', 'p')</MustBeSelect></USERACC></Category></FilesGroup>");
            try
            {
                using (Ui ui = new Ui().When<FrmJobsBuilder>(f =>
                {
                    FlowLayoutPanel options = Ui.Field<FlowLayoutPanel>(f, "pnlOptions");
                    Ui.WaitFor(() => options.Controls.Count > 0);
                    Ui.Click(f, "btnBrowse");
                    OptionControl sites = options.Controls.OfType<OptionControl>().Single(o => o.Text == "Sites");
                    ((SpNumberBox)sites.HostedControl).Value = 5;
                    sites.Checked = true;
                    options.Controls.OfType<OptionControl>().Single(o => o.Text == "Events").Checked = true;
                    Ui.Click(f, "btnExecute");
                }).When<FrmShareData>(PickMaster))
                {
                    Ui.Click(Window, "mnuCommand4");
                    Assert.Equal("تمت العملية بنجاح ", ui.Messages.Single());
                }
                Assert.Equal("bulk1", Db.Scalar("SELECT UserID FROM USERACC"));
                Assert.Equal(5, Db.Scalar("SELECT MdSiNo FROM tmd"));
                Assert.Equal("E9|1", Db.Scalar("SELECT Val1 + '|' + Val2 FROM [Table]"));
            }
            finally
            {
                Directory.Delete(folder, true);
                Db.Exec("DELETE FROM USERACC; DELETE FROM tmd; DELETE FROM [Table]");
            }
        }

        // A step whose statement fails stops the run with the server's message, instead of leaving
        // the step timer firing for ever with nothing done.
        [Fact]
        public void StopsATransferWhoseStepFails()
        {
            string folder = Path.Combine(ProgramProperties.Location, "FilesToShare");
            Directory.CreateDirectory(folder);
            File.WriteAllText(Path.Combine(folder, "users.xml"),
                "<FilesGroup><JlItem><ActionExe>Send users</ActionExe></JlItem><Category><USERACC><ControlType>0</ControlType><Ln0>Users</Ln0>" +
                "<MustBeSelect>INSERT INTO USERACC (NoSuchColumn) VALUES (1)</MustBeSelect></USERACC></Category></FilesGroup>");
            try
            {
                using (Ui ui = new Ui().When<FrmJobsBuilder>(f =>
                {
                    Ui.Click(f, "btnBrowse");
                    Ui.Click(f, "btnExecute");
                    try { Ui.WaitFor(() => !Ui.Field<Timer>(f, "tr").Enabled, 5000); }
                    finally { f.Close(); }
                }).When<FrmShareData>(PickMaster))
                {
                    Ui.Click(Window, "mnuCommand4");
                    Assert.Contains("nosuchcolumn", ui.Messages.Single().ToLowerInvariant());
                }
            }
            finally
            {
                Directory.Delete(folder, true);
            }
        }

        static void ChangePass(FrmChangePass f, string login, string old, string pass)
        {
            Ui.Field<SbTextBox>(f, "TbLogin").FastText = login;
            Ui.Field<SbTextBox>(f, "TbPass").FastText = old;
            Ui.Field<SbTextBox>(f, "TbPassNew").FastText = pass;
            f.BtOK.PerformClick();
        }

        [Fact]
        public void ChangesAPasswordOnlyWithTheRightOldOne()
        {
            Db.Exec("INSERT INTO tmd (MdSiNo) VALUES (1); INSERT INTO cMds (MdLogin, MdPassword) VALUES ('layla', 'old1')");
            try
            {
                using (Ui ui = new Ui().When<FrmChangePass>(f => ChangePass(f, "layla", "bad", "new2")).When<FrmChangePass>(f => ChangePass(f, "layla", "old1", "new2")))
                {
                    Ui.Click(Window, "mnuCommand3");
                    Assert.Equal("old1", Db.Scalar("SELECT MdPassword FROM cMds"));
                    Ui.Click(Window, "mnuCommand3");
                    Assert.Equal(new[] { "WRONG LOGIN OR PASSWORD", "DONE! YOU CHANGED PASSWORD" }, ui.Messages);
                }
                Assert.Equal("new2", Db.Scalar("SELECT MdPassword FROM cMds"));
            }
            finally
            {
                Db.Exec("DELETE FROM cMds; DELETE FROM tmd");
            }
        }

        [Fact]
        public void ListsTheEventLogsNewestFirst()
        {
            string logs = Path.Combine(ProgramProperties.Location, "db.sqlite3", "Service", "logs");
            Directory.CreateDirectory(logs);
            File.WriteAllText(Path.Combine(logs, "2024-01-05.log"), "08:00:00\u0007Started\u0007ok\u000F");
            File.WriteAllText(Path.Combine(logs, "2024-03-02.log"), "09:15:00\u0007Opened port\u000F17:40:10\u0007Closed port\u000F");
            try
            {
                Ui.Click(Window, "mnuCommand5");
                FrmViewEvents f = Application.OpenForms.OfType<FrmViewEvents>().Single();
                Assert.Equal(new[] { "2024-03-02", "2024-01-05" }, Ui.Field<ListView>(f, "flvLogs").Items.Cast<ListViewItem>().Select(i => i.Text));
                Assert.Equal(new[] { "17:40:10", "09:15:00" }, Ui.Field<ListView>(f, "flvEvents").Items.Cast<ListViewItem>().Select(i => i.Text));
                f.Close();
            }
            finally
            {
                Directory.Delete(Path.Combine(ProgramProperties.Location, "db.sqlite3"), true);
            }
        }

        [Fact]
        public void SavesTheOptionsForAllUsers()
        {
            try
            {
                using (new Ui().When<FrmOptions>(f =>
                {
                    Ui.Field<TextBox>(f, "edtMarketingPass").Text = "mpass1";
                    Ui.Field<SpNumberBox>(f, "edtMaxDaysCardLogined").Value = 30;
                    Ui.Field<CheckBox>(f, "chbUseFaceRecognition").Checked = true;
                    f.BtOK.PerformClick();
                }))
                    Ui.Click(Window, "mnuCommand7");
                Assert.Equal("mpass1", ProgramProperties.SingleGetFromRegestry("Marketing", "MarketingPass", true, true));
                Assert.Equal(30, ProgramProperties.SingleGetFromRegestry("Marketing", "MaxDaysCardLoggedInTheApp", true, true));
                Assert.Equal(1, ProgramProperties.SingleGetFromRegestry("Use_Recognition", "UseFaceRecognition", true, true));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree("Software\\TransactionsController", false);
            }
        }

        [Fact]
        public void KeepsTheFractionOfAnOptionsNumber()
        {
            try
            {
                using (new Ui().When<FrmOptions>(f =>
                {
                    Ui.Field<SpNumberBox>(f, "edtMaxDaysCardLogined").Value = 2.5;
                    f.BtOK.PerformClick();
                }))
                    Ui.Click(Window, "mnuCommand7");
                Assert.Equal(2.5, Convert.ToDouble(ProgramProperties.SingleGetFromRegestry("Marketing", "MaxDaysCardLoggedInTheApp", true, true)));
            }
            finally
            {
                Registry.LocalMachine.DeleteSubKeyTree("Software\\TransactionsController", false);
            }
        }

        [Fact]
        public void SignsInOnlyWithTheRightPassword()
        {
            Db.Exec("INSERT INTO USERACC (UserID, PassCode) VALUES ('karim1', 'Secret9')");
            try
            {
                using (Ui ui = new Ui().When<FrmSignIn>(f =>
                {
                    Ui.Field<TextBox>(f, "TbLogin").Text = "karim1";
                    Ui.Field<TextBox>(f, "TbPassword").Text = "secret9";
                    f.BtOK.PerformClick();
                    Assert.True(f.Visible);
                    Ui.Field<TextBox>(f, "TbPassword").Text = "Secret9";
                    f.BtOK.PerformClick();
                }))
                {
                    Ui.Click(Window, "itmImportFromFrend");
                    Assert.Equal(new[] { "username and password mismatched, Login Failled", "Login Succeed" }, ui.Messages);
                }
                Assert.Equal("karim1", ProgramProperties.SingleGetFromRegestry("Security", "DB-Login"));
            }
            finally
            {
                Db.Exec("DELETE FROM USERACC");
            }
        }

        [Fact]
        public void ShowsTheAboutBoxWithTheVendorSite()
        {
            string site = null;
            using (new Ui().When<FrmAlromexAbout>(f =>
            {
                site = Ui.Field<string>(f, "_webSite");
                f.Close();
            }))
                Ui.Click(Window, "tsAbout");
            Assert.Equal("http://www.vendor-site.example/", site);
        }

        [Fact]
        public void RegistersThisPcForTheService()
        {
            ProgramProperties.SingleSetFromRegestry("SPID", new StringAndObject("0", 3));
            try
            {
                foreach (string sp in new[] { "Branch3", "Branch4" })
                    using (new Ui().When<FrmSharePC>(f =>
                    {
                        Ui.Field<TextBox>(f, "ClientPcTxt").Text = "frontpc";
                        Ui.Field<TextBox>(f, "ClientGatewayTxt").Text = "10.0.0.1";
                        Ui.Field<TextBox>(f, "SpNameTxt").Text = sp;
                        f.BtOK.PerformClick();
                    }))
                        Assert.True(Voids.RunCommand(2));
                Assert.Equal("3|Branch4|frontpc|10.0.0.1|" + PcTools.GetHardNumber(),
                    Db.Scalar("SELECT CAST(SP_INTERFACE AS nvarchar(10)) + '|' + SP_NAME + '|' + PC_NAME + '|' + PC_GATEWAY + '|' + HARD_NUMBERS FROM PC_CONFIGURATION"));
                Assert.Equal(1, Db.Scalar("SELECT COUNT(*) FROM PC_CONFIGURATION"));
            }
            finally
            {
                ProgramProperties.DeleteSubProperties("", "SPID");
                Db.Exec("DELETE FROM PC_CONFIGURATION");
            }
        }

        /// <summary>Types the text into the selected page's editor and runs it (F5).</summary>
        DataGridView Run(string text)
        {
            ResultBox box = Ui.Field<EditingControl>(Window, "editingControl").SelectedTab.Controls.OfType<ResultBox>().Single();
            Ui.Field<Control>(box, "mtbScripting").Text = text;
            Ui.Call(box, "MtbScriptingKeyUp", null, new KeyEventArgs(Keys.F5));
            return Ui.Field<DataGridView>(box, "dgrResult");
        }
    }
}
