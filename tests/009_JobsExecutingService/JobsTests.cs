using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using ClosedXML.Excel;
using JobsExecutingService;
using TransactionsController.Classes;
using Xunit;

namespace Tests.JobsExecutingService
{
    // The local jobs: each runs as the service runs it (JobsExcutingTools.ExecuteThis), on files in a
    // temporary folder; a child job's {column} placeholders take the rows its parent returns.
    public class JobsTests : IDisposable
    {
        readonly string Dir = Path.Combine(Path.GetTempPath(), "jobs-" + Guid.NewGuid().ToString("N"));

        public JobsTests()
        {
            Directory.CreateDirectory(Dir);
        }

        public void Dispose()
        {
            JobsExcutingTools.JobsToRun.Clear();
            Directory.Delete(Dir, true);
        }

        string P(string Name) => Path.Combine(Dir, Name);

        static SpJob Job(string Command, params SpJob[] Childs)
        {
            SpJob Jp = new SpJob { Command = Command };
            foreach (SpJob C in Childs) Jp.AddJob(C);
            return Jp;
        }

        static void Run(string Command, params SpJob[] Childs) => JobsExcutingTools.ExecuteThis(Job(Command, Childs), null);

        [Fact]
        public void ServiceRunsASavedDueJobAndItsChildOncePerDuration()
        {
            File.WriteAllText(P("a.txt"), "a");
            File.WriteAllText(P("b.txt"), "b");
            string Id = Guid.NewGuid().ToString();
            SpJob Root = new SpJob { Name = Id, DurationType = DurationType.Minute, DurationLength = 1 };
            Root.AddJob(Job("rp_localfiles " + Dir, Job("rp_buildlocaldirectory " + P("out/{NetName}"))));
            JobsTools.SaveJob(Id, Root);
            try
            {
                JobsService.LoadJobs();
                JobsExcutingTools.JobsToRun.RemoveAll(R => R.Job.Name != Id);
                Assert.Single(JobsExcutingTools.JobsToRun);

                JobsExcutingTools.ExecuteAll();
                Assert.Equal(new[] { "a", "b" }, Directory.GetDirectories(P("out")).Select(Path.GetFileName).OrderBy(n => n));

                Directory.Delete(P("out"), true);
                JobsExcutingTools.ExecuteAll();
                Assert.False(Directory.Exists(P("out")));
            }
            finally
            {
                File.Delete(ProgramProperties.GetLocationFor(ProgramFolders.Data) + Id + ".job");
            }
        }

        // A job runs only between its start and stop times of day (seconds after midnight).
        [Theory]
        [InlineData(86399, null)]
        [InlineData(null, 0)]
        public void JobOutsideItsHoursDoesNotRun(int? StartAt, int? StopAt)
        {
            SpJob Root = new SpJob { StartAt = StartAt, StopAt = StopAt };
            Root.AddJob(Job("rp_buildlocaldirectory " + P("out")));
            JobsExcutingTools.JobsToRun.Add(new JobRun(Root, DateTime.MinValue));
            JobsExcutingTools.ExecuteAll();
            Assert.False(Directory.Exists(P("out")));
        }

        [Fact]
        public void BuildsDeletesAndListsFolders()
        {
            Run("rp_buildlocaldirectory " + P("x/y"));
            Assert.True(Directory.Exists(P("x/y")));
            Run("rp_localdirectories " + P("x"), Job("rp_deletelocaldirectory {Location}"));
            Assert.False(Directory.Exists(P("x/y")));
            Run("rp_deletelocaldirectory " + P("x"));
            Assert.False(Directory.Exists(P("x")));
        }

        [Fact]
        public void CopiesAndDeletesFiles()
        {
            Directory.CreateDirectory(P("src/sub"));
            File.WriteAllText(P("src/sub/f.txt"), "data");
            Run("rp_copy " + P("src") + ", " + P("dst"));
            Run("rp_copy " + P("src/sub/f.txt") + ", " + P("g.txt"));
            Assert.Equal("data", File.ReadAllText(P("dst/sub/f.txt")));
            Assert.Equal("data", File.ReadAllText(P("g.txt")));
            Run("rp_deletefile " + P("g.txt"));
            Assert.False(File.Exists(P("g.txt")));
        }

        [Fact]
        public void CompressesAndExtracts()
        {
            Directory.CreateDirectory(P("src"));
            File.WriteAllText(P("src/f.txt"), "data");
            Run("rp_compress " + P("src") + ", " + P("pack"));
            Run("rp_extract " + P("pack.zip") + ", " + P("out"));
            Assert.Equal("data", File.ReadAllText(P("out/src/f.txt")));
        }

        [Fact]
        public void EncryptsAndDecryptsAFile()
        {
            File.WriteAllText(P("plain.txt"), "some secret text");
            Run("rp_encryptfile " + P("plain.txt") + ", " + P("enc.bin") + ", key1, key2");
            Assert.NotEqual(File.ReadAllBytes(P("plain.txt")), File.ReadAllBytes(P("enc.bin")));
            Run("rp_decryptfile " + P("enc.bin") + ", " + P("dec.txt") + ", key1, key2");
            Assert.Equal("some secret text", File.ReadAllText(P("dec.txt")));
        }

        [Fact]
        public void ExcelSheetRowsGoToTheChild()
        {
            using (XLWorkbook Wb = new XLWorkbook())
            {
                Wb.AddWorksheet("First").Cell(1, 1).Value = "unused";
                IXLWorksheet Ws = Wb.AddWorksheet("Second");
                Ws.Cell(1, 1).Value = "pen";
                Ws.Cell(2, 1).Value = "ink";
                Wb.SaveAs(P("book.xlsx"));
            }
            Run("rp_fromexcelsheet " + P("book.xlsx") + ", Second", Job("rp_buildlocaldirectory " + P("out/{A}")));
            Assert.Equal(new[] { "ink", "pen" }, Directory.GetDirectories(P("out")).Select(Path.GetFileName).OrderBy(n => n));
        }

        [Fact]
        public void XmlTableRowsGoToTheChild()
        {
            File.WriteAllText(P("t.xml"), "<Rp_Table><Columns><ID><Type>Int32</Type></ID><Name><Type>String</Type></Name></Columns>" +
                "<Data><R_0><ID>1</ID><Name>pen</Name></R_0><R_1><ID>2</ID><Name>ink</Name></R_1></Data></Rp_Table>");
            Run("rp_fromxmltable " + P("t"), Job("rp_buildlocaldirectory " + P("out/{ID}_{Name}")));
            Assert.Equal(new[] { "1_pen", "2_ink" }, Directory.GetDirectories(P("out")).Select(Path.GetFileName).OrderBy(n => n));
        }

        // A placeholder takes only its own column (not one whose name starts the same), at each place it appears.
        [Fact]
        public void EachPlaceholderTakesItsOwnColumnWhereverItAppears()
        {
            File.WriteAllText(P("t.xml"), "<Rp_Table><Columns><Name><Type>String</Type></Name><NameAr><Type>String</Type></NameAr></Columns>" +
                "<Data><R_0><Name>pen</Name><NameAr>qalam</NameAr></R_0></Data></Rp_Table>");
            Run("rp_fromxmltable " + P("t"), Job("rp_buildlocaldirectory " + P("out/{Name}_{NameAr}_{Name}")));
            Assert.Equal(new[] { "pen_qalam_pen" }, Directory.GetDirectories(P("out")).Select(Path.GetFileName));
        }

        [Fact]
        public void ConvertsAnImageFile()
        {
            using (Bitmap Bm = new Bitmap(40, 20)) Bm.Save(P("a.png"), ImageFormat.Png);
            Run("rp_convertimage " + P("a.png") + ", " + P("b.png") + ", png, 20, 20");
            using (Image Img = Image.FromFile(P("b.png"))) Assert.Equal(new Size(20, 10), Img.Size);
        }

        // The reply of the link becomes the column Result; the values the parent gave are copied
        // beside it for the child. A second argument is sent as the body.
        [Theory]
        [InlineData("rp_executeweblink", "", "GET")]
        [InlineData("rp_postweblink", ", {}", "POST")]
        public void WebLinkReplyGoesToTheChild(string Command, string Body, string Reply)
        {
            TcpListener Free = new TcpListener(IPAddress.Loopback, 0);
            Free.Start();
            string Url = "http://127.0.0.1:" + ((IPEndPoint)Free.LocalEndpoint).Port + "/";
            Free.Stop();
            using (HttpListener Http = new HttpListener())
            {
                Http.Prefixes.Add(Url);
                Http.Start();
                Thread Server = new Thread(() =>
                {
                    HttpListenerContext C = Http.GetContext();
                    byte[] B = System.Text.Encoding.UTF8.GetBytes(C.Request.HttpMethod);
                    C.Response.OutputStream.Write(B, 0, B.Length);
                    C.Response.Close();
                });
                Server.Start();
                ValuesCollection Parent = new ValuesCollection();
                Parent.AddItem("Who", "me");
                JobsExcutingTools.ExecuteThis(Job(Command + " " + Url + Body, Job("rp_buildlocaldirectory " + P("out/{Result}_{Who}"))), Parent);
                Server.Join(5000);
            }
            Assert.True(Directory.Exists(P("out/" + Reply + "_me")));
        }

        // A template that can't be loaded is reported in the service's event log.
        [Fact]
        public void PrintReportsAMissingTemplate()
        {
            string Old = Environment.GetEnvironmentVariable("MONO_EVENTLOG_TYPE");
            Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", "local:" + P("log"));
            try
            {
                File.WriteAllText(P("r.frx"), "<Report/>");
                Run("rp_printfastreport " + P("r.frx"));
                Assert.DoesNotContain("Error During Printing", Log());
                Run("rp_printfastreport " + P("none.frx"));
                Assert.Contains("Error During Printing", Log());
            }
            finally
            {
                Environment.SetEnvironmentVariable("MONO_EVENTLOG_TYPE", Old);
            }
        }

        string Log() => string.Concat(Directory.GetFiles(P("log"), "*", SearchOption.AllDirectories).Select(File.ReadAllText));
    }
}
