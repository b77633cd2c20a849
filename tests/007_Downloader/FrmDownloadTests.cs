/*
 * Runs FrmDownload.ShowMe end to end against a SQL Server database from the class fixture and a
 * loopback HttpListener that serves a 20000-byte file under a unique Update_*.zip name. The
 * constructor creates tables with a random 8-character suffix and the objects Prc003, Fun003 and
 * Fun002 that read or write them. It also sets MyTools' static connection string, program type 3
 * and version 12. The test checks that the form saved the file to the temp folder, showed news
 * only for later versions, and called Prc003 with the program type. Dispose drops the functions
 * and tables, clears the connection string and deletes the downloaded file.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Initializing;
using Xunit;

namespace Tests.Downloader
{
    public class FrmDownloadTests : IClassFixture<Tests.SqlServer.StandIn>, IDisposable
    {
        /// <summary>
        /// 20000 bytes of i*3 truncated to a byte, so the file comparison catches any reordered or
        /// missing chunk.
        /// </summary>
        readonly byte[] Data = Enumerable.Range(0, 20000).Select(i => (byte)(i * 3)).ToArray();
        readonly string FileName = "Update_" + Guid.NewGuid().ToString("N") + ".zip";
        /// <summary>
        /// Keeps this instance's tables apart from other instances in the shared DownloaderTests
        /// database.
        /// </summary>
        readonly string Suffix = Guid.NewGuid().ToString("N").Substring(0, 8);
        readonly HttpListener Http = new HttpListener();
        readonly string Url;

        public FrmDownloadTests(Tests.SqlServer.StandIn Server)
        {
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            int Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();
            Http.Prefixes.Add("http://127.0.0.1:" + Port + "/");
            Http.Start();
            Url = "http://127.0.0.1:" + Port + "/" + FileName;
            new Thread(Serve) { IsBackground = true }.Start();

            // The database is created only on first use and is reused afterwards; this has to run
            // against master because the target database may not exist yet.
            Exec(Server.ConnectionString("master"), "IF NOT EXISTS (SELECT name FROM sys.databases WHERE name = N'DownloaderTests') CREATE DATABASE [DownloaderTests]");
            MyTools.ConnectionString = Server.ConnectionString("DownloaderTests");
            MyTools.ProgramType = 3;
            // Version 12 matches the "Installed" row, so only the version 13 row counts as newer.
            MyTools.MyVersion = 12;
            // Fun003 returns the Url of the highest version for a program type (13 here). Fun002
            // returns News for versions above @Version in language @Lang, which with 12 and 0 is
            // only "Faster reports". Prc003 records its program type in Checks so that the call
            // can be seen.
            Exec(MyTools.ConnectionString, "CREATE TABLE Releases_" + Suffix + " (ProgramType int, Version int, Lang int, Url nvarchar(200), News nvarchar(200))",
                "CREATE TABLE Checks_" + Suffix + " (ProgramType int)",
                "INSERT INTO Releases_" + Suffix + " VALUES (3, 12, 0, @Url, 'Installed'), (3, 13, 0, @Url, 'Faster reports')",
                "CREATE PROCEDURE dbo.Prc003 @ProgramType int, @User int AS INSERT INTO Checks_" + Suffix + " (ProgramType) VALUES (@ProgramType)",
                "CREATE OR ALTER FUNCTION dbo.Fun003(@ProgramType int) RETURNS nvarchar(200) AS BEGIN RETURN (SELECT TOP 1 Url FROM Releases_" + Suffix + " WHERE ProgramType = @ProgramType ORDER BY Version DESC) END",
                "CREATE OR ALTER FUNCTION dbo.Fun002(@Version int, @Lang int) RETURNS TABLE AS RETURN (SELECT News FROM Releases_" + Suffix + " WHERE ProgramType = 3 AND Version > @Version AND Lang = @Lang)");
        }

        void Exec(string ConnectionString, params string[] Sql)
        {
            using (SqlConnection Cn = new SqlConnection(ConnectionString))
            {
                Cn.Open();
                foreach (string S in Sql)
                {
                    SqlCommand Cmd = new SqlCommand(S, Cn);
                    if (S.Contains("@Url")) Cmd.Parameters.AddWithValue("@Url", Url);
                    Cmd.ExecuteNonQuery();
                }
            }
        }

        void Serve()
        {
            while (Http.IsListening)
            {
                HttpListenerContext Ctx;
                try { Ctx = Http.GetContext(); } catch { return; }
                // Only the exact file path is served, and the length is set before the body is
                // written.
                if (Ctx.Request.Url.AbsolutePath == "/" + FileName)
                {
                    Ctx.Response.ContentLength64 = Data.Length;
                    Ctx.Response.OutputStream.Write(Data, 0, Data.Length);
                }
                else Ctx.Response.StatusCode = 404;
                Ctx.Response.Close();
            }
        }

        public void Dispose()
        {
            Http.Close();
            Exec(MyTools.ConnectionString, "DROP FUNCTION dbo.Fun002", "DROP FUNCTION dbo.Fun003", "DROP TABLE Releases_" + Suffix, "DROP TABLE Checks_" + Suffix);
            // MyTools.ConnectionString is static, so it is cleared to keep later tests from
            // reaching this database.
            MyTools.ConnectionString = "";
            string Downloaded = Path.Combine(Path.GetTempPath(), FileName);
            if (File.Exists(Downloaded)) File.Delete(Downloaded);
        }

        [Fact]
        public void ShowMeDownloadsTheProgramsUpdateToTheTempFolder()
        {
            using (FrmDownload Frm = new FrmDownload())
            {
                // Value2 equals Value1 + FileName with no separator added, so Value1 must be the
                // temp folder path that already ends with a separator.
                ThreeStringsAndInt Rt = Frm.ShowMe();
                Assert.Equal(1, Rt.Number);
                Assert.StartsWith(Path.GetTempPath(), Rt.Value1);
                Assert.Equal(Rt.Value1 + FileName, Rt.Value2);
                Assert.Equal(Data, File.ReadAllBytes(Path.Combine(Path.GetTempPath(), FileName)));
                // what's new: only the news of versions after MyVersion
                Assert.Equal("Faster reports", Frm.Controls.Find("LpN", true)[0].Text);
            }
            using (SqlConnection Cn = new SqlConnection(MyTools.ConnectionString))
            {
                Cn.Open();
                // Prc003 must have run once and stored program type 3.
                Assert.Equal(3, new SqlCommand("SELECT ProgramType FROM Checks_" + Suffix, Cn).ExecuteScalar());
            }
        }
    }
}
