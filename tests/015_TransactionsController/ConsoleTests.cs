/*
 * Tests the query and command console of the management window from start to finish. Each test
 * types a command into a page's editor, runs it the way F5 does and reads the page's result grid.
 * It then checks what the command did to files, to database tables, to a local HTTP listener, to
 * an FTP server started by a script, to a TCP listener saved as a device, or to the
 * ControlTowerDocs table used for remote computers. The constructor starts the services, waits for
 * the window and its tree, and opens a page on the first registered SQL server. Dispose closes the
 * window and removes the temp folder and the Data and Devices folders. The "015 database"
 * collection makes xUnit run these tests one at a time with the other classes that share its
 * fixture and tables.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml;
using DeviceManager.Classes;
using TransactionsController.Classes;
using TransactionsController.Controls;
using TransactionsController.Forms;
using Xunit;

namespace Tests.TransactionsController
{
    // Skipped, with the reason, where the FTP server (Debian's proftpd-core, started by the test) is missing.
    public sealed class FtpFactAttribute : FactAttribute
    {
        public FtpFactAttribute()
        {
            // Both files must exist. If either is missing, setting Skip makes xUnit report the
            // test as skipped instead of failed.
            if (!File.Exists("/usr/sbin/proftpd") || !File.Exists("/usr/bin/openssl"))
                Skip = "the FTP_* commands need an FTP server: apt-get install -y proftpd-core openssl";
        }
    }

    // The query/command console of the management window: a page of a registered SQL server runs
    // SQL and the local commands; a page of a remote computer sends its commands through the
    // control tower tables.
    [Collection("015 database")]
    public class ConsoleTests : IDisposable
    {
        readonly Database Db;
        readonly FrmManagment Window;
        /// <summary>
        /// Each test instance gets its own folder, deleted in Dispose, so file commands in
        /// different tests never touch the same paths.
        /// </summary>
        readonly string Temp = Path.Combine(Path.GetTempPath(), "015-console-" + Guid.NewGuid().ToString("N"));

        public ConsoleTests(Database db)
        {
            Db = db;
            Directory.CreateDirectory(Temp);
            // This must come first, because the next lines take the window from
            // Voids.managementForm and wait until it is visible and its tree has nodes.
            Voids.RunCommand(CommandCod.StartServices);
            Window = Voids.managementForm;
            Ui.WaitFor(() => Window.Visible && Tree.Nodes.Count > 0);
            // Find with false looks only at direct children, by node Name. The first child of
            // "Sql" is the server that the Database fixture registered, so the page opened by
            // toolOpen runs against that server.
            Tree.SelectedNode = Tree.Nodes.Find("Sql", false)[0].Nodes[0];
            Ui.Click(Window, "toolOpen");
        }

        public void Dispose()
        {
            Window.Close();
            // Lets the pending window messages run, so the close has finished before the next test
            // starts the services again.
            Application.DoEvents();
            Directory.Delete(Temp, true);
            // The commands leave these folders under ProgramProperties.Location. Removing them
            // keeps them out of later tests' tree listings and device lookups.
            foreach (string dir in new[] { "Data", "Devices" })
                if (Directory.Exists(ProgramProperties.Location + dir)) Directory.Delete(ProgramProperties.Location + dir, true);
        }

        SbTreeView Tree => Ui.Field<SbTreeView>(Window, "treeView");
        // The page last added (under Mono bringing it to the front moves it to the first tab).
        ResultBox Box => Ui.Field<EditingControl>(Window, "editingControl").TabPages[0].Controls.OfType<ResultBox>().Single();

        /// <summary>Types the text into the page's editor, runs it (F5) and gives the result grid.</summary>
        DataGridView Run(string text)
        {
            Ui.Field<Control>(Box, "mtbScripting").Text = text;
            Ui.Call(Box, "MtbScriptingKeyUp", null, new KeyEventArgs(Keys.F5));
            return Ui.Field<DataGridView>(Box, "dgrResult");
        }

        static object[] Column(DataGridView grid, string name)
        {
            // Skips the empty new-row placeholder that DataGridView keeps at the end, so only
            // result rows come back, in grid order.
            return grid.Rows.Cast<DataGridViewRow>().Where(r => !r.IsNewRow).Select(r => r.Cells[name].Value).ToArray();
        }

        static int FreePort()
        {
            // Port 0 lets the operating system choose a free port. The listener is stopped at once
            // and the number is returned, so another server can bind to it.
            TcpListener l = new TcpListener(IPAddress.Loopback, 0);
            l.Start();
            int port = ((IPEndPoint)l.LocalEndpoint).Port;
            l.Stop();
            return port;
        }

        [Fact]
        public void ExportsAQueryToXmlThenImportsAndRebuildsIt()
        {
            Db.Exec("INSERT INTO cMds (MdLogin, MdPassword) VALUES ('layla', 'p1'), ('omar', 'p2')");
            string file = Path.Combine(Temp, "logins.xml");
            try
            {
                // The quoted query is exported to the file, and importing it back must return MdNo
                // as int values, not as text.
                Run("/File.export 'SELECT MdNo, MdLogin FROM cMds ORDER BY MdNo' " + file);
                DataGridView grid = Run("/File.import " + file);
                Assert.Equal(new object[] { "layla", "omar" }, Column(grid, "MdLogin"));
                Assert.All(Column(grid, "MdNo"), v => Assert.IsType<int>(v));

                // Rebuild makes table Logins015 from the file and ImportData then adds rows. The
                // file holds two rows, so a count of 4 means both steps wrote them, and the second
                // login appears twice.
                Run("/File.rebuild " + file + ", Logins015");
                Run("/File.ImportData " + file + ", Logins015");
                Assert.Equal(4, Db.Scalar("SELECT COUNT(*) FROM Logins015"));
                Assert.Equal(2, Db.Scalar("SELECT COUNT(*) FROM Logins015 WHERE MdLogin = 'omar' AND MdNo > 0"));
            }
            finally
            {
                // The drop is guarded, because if a step fails before rebuild the table was never
                // created.
                Db.Exec("DELETE FROM cMds; IF EXISTS (SELECT name FROM sys.tables WHERE name = 'Logins015') DROP TABLE Logins015");
            }
        }

        [Fact]
        public void MakesCopiesAndArchivesOfFolders()
        {
            string d1 = Path.Combine(Temp, "d1"), zip = Path.Combine(Temp, "d1.zip"), d2 = Path.Combine(Temp, "d2"), copy = Path.Combine(Temp, "b.txt");
            Run("/Dir.new " + d1);
            File.WriteAllText(Path.Combine(d1, "a.txt"), "hello");
            // Compress then Extract keeps the folder name inside the archive, so the file comes
            // back at d2/d1/a.txt, the path the copy below reads.
            Run("/Compress " + d1 + ", " + zip);
            Run("/Extract " + zip + ", " + d2);
            Run("/File.copy " + Path.Combine(d2, "d1", "a.txt") + ", " + copy);
            Assert.Equal("hello", File.ReadAllText(copy));
            // d1 and d2 are folders, so listing the files of Temp leaves only b.txt and the
            // archive.
            Assert.Equal(new object[] { "b.txt", "d1.zip" }, Column(Run("/Files.local " + Temp), "Name").OrderBy(n => n));
            Run("/File.delete " + copy);
            Run("/Dir.delete " + d1);
            Assert.False(File.Exists(copy) || Directory.Exists(d1));
        }

        [Fact]
        public void ExportsAnEventForTheServices()
        {
            // The Events row and the Tables row share XmlLoc K1. The Tables row with TableID 7
            // names Orders015 as its UpdateXmlLoc, which is the table whose row appears in the
            // exported XML below.
            Db.Exec("INSERT INTO Events (Name, TableName, ProcessID, EvntType, XmlLoc) VALUES ('New order', 'ev_Orders', 0, 0, 'K1')");
            Db.Exec("INSERT INTO Tables (TableID, ProcID, EvntType, XmlLoc, UpdateXmlLoc) VALUES (7, 0, 0, 'K1', 'Orders015')");
            Db.Exec("CREATE TABLE Orders015 (XmlLoc nvarchar(20), Amount int); INSERT INTO Orders015 VALUES ('K1', 250)");
            try
            {
                // /Export 7 must write one TransType 1 row to [Table], with Val1 "7" from the
                // command and Val2 "1".
                Run("/Export 7");
                Assert.Equal("7|1", Db.Scalar("SELECT Val1 + '|' + Val2 FROM [Table] WHERE TransType = 1"));

                string file = Path.Combine(Temp, "event.xml");
                // ExportData writes event 7 to an XML file with Properties, Events and Tables
                // sections. Rows of Orders015 appear under Tables/Orders015/Row.
                Run("/File.ExportData " + file + ", 7");
                XmlDocument x = new XmlDocument();
                x.Load(file);
                Assert.Equal("Orders", x.SelectSingleNode("/Event/Properties/MyUser").InnerText);
                Assert.Equal("New order", x.SelectSingleNode("/Event/Events/Event0").InnerText);
                Assert.Equal("250", x.SelectSingleNode("/Event/Tables/Orders015/Row/Amount").InnerText);
            }
            finally
            {
                Db.Exec("DROP TABLE Orders015; DELETE FROM Events; DELETE FROM Tables; DELETE FROM [Table]");
            }
        }

        [Fact]
        public void ReadsAWebAddressAndPrintsATemplate()
        {
            int port = FreePort();
            HttpListener http = new HttpListener();
            http.Prefixes.Add("http://127.0.0.1:" + port + "/");
            http.Start();
            // The task answers exactly two requests, one for each command below. It echoes the
            // method and body so the asserts can tell the GET from the POST.
            Task server = Task.Run(() =>
            {
                for (int i = 0; i < 2; i++)
                {
                    HttpListenerContext c = http.GetContext();
                    // A GET has an empty body, so its reply is "pong GET " with a trailing space,
                    // as the first assert expects.
                    byte[] b = Encoding.UTF8.GetBytes("pong " + c.Request.HttpMethod + " " + new StreamReader(c.Request.InputStream).ReadToEnd());
                    c.Response.OutputStream.Write(b, 0, b.Length);
                    c.Response.Close();
                }
            });
            try
            {
                // /Sql with a web address sends a GET. /Cmd sends a POST whose body is the text
                // after the "$".
                Assert.Equal("pong GET ", Run("/Sql http://127.0.0.1:" + port + "/q")["Result", 0].Value);
                Assert.Equal("pong POST {\"id\":5}", Run("/Cmd http://127.0.0.1:" + port + "/q ${\"id\":5}")["Result", 0].Value);
            }
            finally
            {
                // Closing the listener releases the port even when an assert fails before both
                // requests arrive.
                http.Close();
            }

            string template = Path.Combine(Temp, "card.frx");
            // While the template file does not exist, the result text contains its file name. Once
            // the file exists, the result column is empty.
            Assert.Contains("card.frx", (string)Run("/Tmplt " + template)["Result", 0].Value);
            File.WriteAllText(template, "<Report/>");
            Assert.Empty(Column(Run("/Tmplt " + template), "Result"));
        }

        [FtpFact]
        public void RunsTheFtpCommandsOnAnFtpServer()
        {
            // Walks up from the test binaries until it finds the folder that holds the ftp.sh
            // script.
            string root = AppDomain.CurrentDomain.BaseDirectory, ftp = Path.Combine(Temp, "ftp");
            while (!File.Exists(Path.Combine(root, "tests", "015_TransactionsController", "ftp.sh"))) root = Path.GetDirectoryName(root);
            int port = FreePort();
            Process start = Process.Start(new ProcessStartInfo("bash", Path.Combine(root, "tests", "015_TransactionsController", "ftp.sh") + " " + ftp + " " + port + " tester pass015")
            { RedirectStandardOutput = true, UseShellExecute = false });
            // ReadToEnd returns when the script's standard output closes. The script prints the
            // server's process id there, which is kept so finally can kill the server.
            Process server = Process.GetProcessById(int.Parse(start.StandardOutput.ReadToEnd().Trim()));
            // Each FTP command takes comma-separated arguments, with the user and password last,
            // as this suffix shows.
            string url = "ftp://127.0.0.1:" + port + "/", login = ", tester, pass015";
            try
            {
                File.WriteAllText(Path.Combine(Temp, "a.txt"), "hello");
                Directory.CreateDirectory(Path.Combine(Temp, "back"));
                Run("FTP_BuildDirectory " + url + "up" + login);
                Run("FTP_UploadFile " + Path.Combine(Temp, "a.txt") + ", " + url + "up/" + login);
                Assert.Equal(new object[] { "a.txt" }, Column(Run("FTP_FilesList " + url + "up" + login), "DISPLAY"));
                // The download target is a folder path ending in "/", and the file keeps its name
                // a.txt inside that folder.
                Run("FTP_DownloadFile " + url + "up/a.txt, " + Path.Combine(Temp, "back") + "/" + login);
                Assert.Equal("hello", File.ReadAllText(Path.Combine(Temp, "back", "a.txt")));
                Run("FTP_DeleteFile " + url + "up/a.txt" + login);
                Run("FTP_DeleteDirectory " + url + "up" + login);
                // The server serves files from ftp/home, so deleting the remote folder "up" must
                // remove that local folder.
                Assert.False(Directory.Exists(Path.Combine(ftp, "home", "up")));
            }
            finally
            {
                server.Kill();
            }
        }

        [Fact]
        public void RunsACommandOnADeviceStandIn()
        {
            TcpListener device = new TcpListener(IPAddress.Loopback, 0);
            device.Start();
            // The device is a TCP listener on a free loopback port, saved under the name Reader1
            // that the Dvc_ commands use.
            DeviceInfo info = new DeviceInfo(DeviceType.FingerPrint, ConnectType.IP, "127.0.0.1", ((IPEndPoint)device.LocalEndpoint).Port);
            info.Description = "Reader1";
            DevicesStatics.SaveToXML("Reader1", info);
            string request = null;
            // Accepts one connection, reads one line into request and answers with one line.
            // request is written by the task and read only after Wait below.
            Task answer = Task.Run(() =>
            {
                using (TcpClient c = device.AcceptTcpClient())
                {
                    NetworkStream s = c.GetStream();
                    request = new StreamReader(s).ReadLine();
                    new StreamWriter(s) { AutoFlush = true }.WriteLine("accepted");
                }
            });
            try
            {
                DataGridView grid = Run("Dvc_RunCommand Reader1, 5, 42");
                // If five seconds pass first, request stays null and the next assert fails instead
                // of the test hanging.
                answer.Wait(5000);
                // The command's two arguments reach the device as one tab-separated line, and the
                // device's answer fills the Return column.
                Assert.Equal("5\t42", request);
                Assert.Equal(new object[] { "accepted" }, Column(grid, "Return"));
                // Dvc_Help for Reader1 gives a single row whose Name is EmployeeNumber.
                Assert.Equal(new object[] { "EmployeeNumber" }, Column(Run("Dvc_Help Reader1"), "Name"));
            }
            finally
            {
                device.Stop();
            }
        }

        [Fact]
        public void SendsACommandToARemoteComputerAndShowsItsReplies()
        {
            // The PC1 page becomes the one Box finds, so Run sends its text to that remote
            // computer instead of running it on the SQL server.
            Ui.Field<EditingControl>(Window, "editingControl").AddPage("PC1", "Front desk", false);
            try
            {
                Run("/Dir.local");
                // A remote page does not run the command itself. It writes one non-final
                // ControlTowerDocs row addressed to PC1 that carries the command text.
                Assert.Equal("PC1|/Dir.local|0", Db.Scalar("SELECT ForData + '|' + DocText + '|' + CAST(IsFinal AS nvarchar(5)) FROM ControlTowerDocs"));
                // The remote computer's replies: a row, then a final text.
                Db.Exec("INSERT INTO ControlTowerDocs (ForData, DocText, IsFinal) VALUES ('PC1', '<Name>C:</Name><Size>10</Size>', 0), ('PC1', 'finished', 1)");
                // One call of the timer handler of _StartCommand reads the replies now, without
                // waiting for the timer.
                Ui.Call(Ui.Field<object>(Box, "_StartCommand"), "tmr_Tick", null, EventArgs.Empty);
                DataGridView grid = Ui.Field<DataGridView>(Box, "dgrResult");
                // Each element of the non-final reply becomes a column of one grid row, so Name is
                // "C:" and Size is the text "10".
                Assert.Equal(new object[] { "C:" }, Column(grid, "Name"));
                Assert.Equal(new object[] { "10" }, Column(grid, "Size"));
                // The final reply goes to the log, and the command button is enabled again once
                // the command has ended.
                Assert.Contains("finished", Ui.Field<Control>(Box, "rtbLog").Text);
                Assert.True(Ui.Field<ToolStripButton>(Box, "btCommand").Enabled);
            }
            finally
            {
                Db.Exec("DELETE FROM ControlTowerDocs");
            }
        }

        [Fact]
        public void ShowsEachReplyOfARemoteComputerOnce()
        {
            Ui.Field<EditingControl>(Window, "editingControl").AddPage("PC1", "Front desk", false);
            try
            {
                Run("/Dir.local");
                // A reply that is not final: the next poll must not show it again.
                Db.Exec("INSERT INTO ControlTowerDocs (ForData, DocText, IsFinal) VALUES ('PC1', '<Name>C:</Name>', 0)");
                // Two polls with one non-final reply: the grid must still hold a single row, or
                // the reply was added twice.
                Ui.Call(Ui.Field<object>(Box, "_StartCommand"), "tmr_Tick", null, EventArgs.Empty);
                Ui.Call(Ui.Field<object>(Box, "_StartCommand"), "tmr_Tick", null, EventArgs.Empty);
                Assert.Equal(new object[] { "C:" }, Column(Ui.Field<DataGridView>(Box, "dgrResult"), "Name"));
            }
            finally
            {
                // Break ends the command, so its poll stops and no later test meets its timer.
                Ui.Call(Box, "btBreak_Click", null, EventArgs.Empty);
                Db.Exec("DELETE FROM ControlTowerDocs");
            }
        }
    }
}
