using System.Diagnostics;
using System.IO.Compression;
using System.Threading;

namespace Initializing
{
    public static class MShellClass
    {
        /// <summary>True while a program started with Wait runs.</summary>
        public static volatile bool InWork = false;

        /// <summary>Starts a program, or opens a file (an installer package) with its program; with Wait, InWork stays set until it ends. A program that can't start throws here.</summary>
        public static void Execute(string FileName, string Arguments, bool Wait)
        {
            Process P = Process.Start(new ProcessStartInfo(FileName, Arguments) { UseShellExecute = true });
            if (!Wait || P == null) return;
            InWork = true;
            new Thread(() => {
                try { P.WaitForExit(); } finally { InWork = false; }
            }) { IsBackground = true }.Start();
        }

        /// <summary>Extracts every entry of the zip file into Folder.</summary>
        public static void Unzip(string ZipFile, string Folder)
        {
            System.IO.Compression.ZipFile.ExtractToDirectory(ZipFile, Folder);
        }
    }
}
