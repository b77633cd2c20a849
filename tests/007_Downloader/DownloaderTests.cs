/*
 * Tests Downloader.Downloader against a loopback HttpListener that serves a 64 KiB byte pattern at
 * /file.bin. A plain request gets only the first quarter and is then held on ReleaseFirst and
 * aborted, which lets a test stop the download at a known point. A request with an open-ended
 * Range header gets the remainder as 206, which is what resuming has to ask for. The downloader's
 * events set wait handles, and the test thread blocks on those with timeouts. Dispose releases any
 * held response, closes the listener and deletes the target file.
 */
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Downloader;
using Xunit;

namespace Tests.Downloader
{
    public class DownloaderTests : IDisposable
    {
        /// <summary>
        /// 65536 bytes of i*7 truncated to a byte; the varying pattern means a chunk written at the
        /// wrong offset fails the final byte comparison.
        /// </summary>
        readonly byte[] Data = Enumerable.Range(0, 64 * 1024).Select(i => (byte)(i * 7)).ToArray();
        /// <summary>
        /// Once set, this stays set, so every held first response is released from then on.
        /// </summary>
        readonly ManualResetEvent ReleaseFirst = new ManualResetEvent(false);
        readonly HttpListener Server = new HttpListener();
        readonly string BaseUrl;
        readonly string FilePath = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".bin");

        public DownloaderTests()
        {
            TcpListener Probe = new TcpListener(IPAddress.Loopback, 0);
            Probe.Start();
            int Port = ((IPEndPoint)Probe.LocalEndpoint).Port;
            Probe.Stop();
            BaseUrl = "http://127.0.0.1:" + Port + "/";
            Server.Prefixes.Add(BaseUrl);
            Server.Start();
            new Thread(Serve) { IsBackground = true }.Start();
        }

        // /file.bin: without a Range the first quarter is sent and the rest held back until
        // ReleaseFirst; with "Range: bytes=N-" the rest from N comes as 206. Anything else is 404.
        void Serve()
        {
            while (Server.IsListening)
            {
                HttpListenerContext Ctx;
                try { Ctx = Server.GetContext(); } catch { return; }
                // Each request runs on its own thread, so a first response that is still held does
                // not block the resume request.
                new Thread(() =>
                {
                    try
                    {
                        var Rs = Ctx.Response;
                        if (Ctx.Request.Url.AbsolutePath != "/file.bin") { Rs.StatusCode = 404; Rs.Close(); return; }
                        string Range = Ctx.Request.Headers["Range"];
                        // Substring(6) drops "bytes=" and TrimEnd drops the dash; "bytes=16384-"
                        // gives 16384. Only the open-ended form parses.
                        int From = Range == null ? 0 : int.Parse(Range.Substring(6).TrimEnd('-'));
                        // For From 16384 this sends "bytes 16384-65535/65536".
                        if (From > 0) { Rs.StatusCode = 206; Rs.AddHeader("Content-Range", "bytes " + From + "-" + (Data.Length - 1) + "/" + Data.Length); }
                        // The declared length is the whole remainder, so the first response is
                        // short by three quarters until the abort cuts it off.
                        Rs.ContentLength64 = Data.Length - From;
                        if (From == 0)
                        {
                            Rs.OutputStream.Write(Data, 0, Data.Length / 4);
                            Rs.OutputStream.Flush();
                            ReleaseFirst.WaitOne(10000);
                            Rs.Abort();
                            return;
                        }
                        Rs.OutputStream.Write(Data, From, Data.Length - From);
                        Rs.Close();
                    }
                    catch { }
                }) { IsBackground = true }.Start();
            }
        }

        public void Dispose()
        {
            ReleaseFirst.Set();
            Server.Close();
            if (File.Exists(FilePath)) File.Delete(FilePath);
        }

        [Fact]
        public void DownloadShowsProgress_StopsResumesAndCompletes()
        {
            var Dn = new global::Downloader.Downloader { DownloadPath = FilePath, FileURL = BaseUrl + "file.bin" };
            var Quarter = new ManualResetEvent(false);
            var Done = new ManualResetEvent(false);
            long Total = 0, Read = 0;
            bool Ok = false;
            // Quarter fires once 16384 bytes have arrived; Total must already show the full 65536
            // from the first response.
            Dn.DownloadProgressChanged += (s, e) => { Total = e.TotalBytes; Read = e.BytesRead; if (e.BytesRead >= Data.Length / 4) Quarter.Set(); };
            Dn.DownloadCompleted += (s, e) => { Ok = e.IsSuccessfull; Done.Set(); };
            Dn.DownloadError += (s, e) => Done.Set();

            Dn.TryDownload();
            Assert.True(Quarter.WaitOne(10000));
            Assert.Equal(Data.Length, Total);
            // Stop is called before the held response is released, so the abort that follows must
            // produce neither a completed nor an error event within 300 ms.
            Dn.Stop();
            Assert.False(Dn.IsRunning);
            ReleaseFirst.Set();
            Assert.False(Done.WaitOne(300));
            // The file keeps exactly the first 16384 bytes, which is the offset that Resume
            // continues from.
            Assert.Equal(Data.Length / 4, new FileInfo(FilePath).Length);

            // Resume must fetch the rest (a ranged request gets 206) and append it, so that the
            // file matches Data byte for byte.
            Dn.Resume();
            Assert.True(Done.WaitOne(10000));
            Assert.True(Ok);
            Assert.Equal(Data.Length, Read);
            Assert.Equal(Data, File.ReadAllBytes(FilePath));
        }

        [Fact]
        public void MissingAddressReportsError()
        {
            // The server answers 404 for any path other than /file.bin.
            var Dn = new global::Downloader.Downloader { DownloadPath = FilePath, FileURL = BaseUrl + "missing.bin" };
            var Done = new ManualResetEvent(false);
            DownloadErrorEventArgs Err = null;
            Dn.DownloadCompleted += (s, e) => Done.Set();
            Dn.DownloadError += (s, e) => { Err = e; Done.Set(); };
            Dn.TryDownload();
            Assert.True(Done.WaitOne(10000));
            Assert.NotNull(Err);
            // The error event must carry the WebException from the 404, and the downloader must no
            // longer be running.
            Assert.IsType<WebException>(Err.Exception);
            Assert.False(Dn.IsRunning);
        }
    }
}
