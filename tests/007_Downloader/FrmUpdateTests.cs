/*
 * Checks that FrmUpdate.ShowMe extracts an update zip into TempForUpdate under the temp folder and
 * removes that folder when it finishes. The extracted file exists only while ShowMe runs, so a
 * WinForms timer polls for it every 100 ms and keeps the first contents it sees. The ticks reach
 * the handler only through this thread's message loop, so they run while ShowMe is pumping
 * messages.
 */
using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Initializing;
using Xunit;

namespace Tests.Downloader
{
    public class FrmUpdateTests : IDisposable
    {
        readonly string Work = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));

        public void Dispose()
        {
            if (Directory.Exists(Work)) Directory.Delete(Work, true);
        }

        [Fact]
        public void UpdateUnzipsThePackageIntoItsFolder()
        {
            Directory.CreateDirectory(Work);
            string Zip = Path.Combine(Work, "Update_12.zip");
            // A package with a single UTF-8 entry, notes.txt.
            using (ZipArchive Za = ZipFile.Open(Zip, ZipArchiveMode.Create))
            using (StreamWriter W = new StreamWriter(Za.CreateEntry("notes.txt").Open(), Encoding.UTF8))
                W.Write("new version");
            string Unzipped = Path.Combine(Path.GetTempPath(), "TempForUpdate", "notes.txt");
            string Seen = null;
            var Watch = new System.Windows.Forms.Timer { Interval = 100 };
            // Seen is set only once, so a later tick cannot replace the captured text.
            Watch.Tick += (s, e) => { if (Seen == null && File.Exists(Unzipped)) Seen = File.ReadAllText(Unzipped); };
            Watch.Start();

            new FrmUpdate().ShowMe(Zip, Work);
            Watch.Stop();

            Assert.Equal("new version", Seen);
            // The last step removes the unzipped folder.
            Assert.False(File.Exists(Unzipped));
        }
    }
}
