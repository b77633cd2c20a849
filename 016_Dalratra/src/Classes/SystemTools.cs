using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace Dalratra.Classes
{
    /// <summary>Facts about the machine and a few system actions the program uses.</summary>
    public static class SystemTools
    {
        public static bool Is64BitOperatingSystem
        {
            get { return Environment.Is64BitOperatingSystem; }
        }

        /// <summary>How many copies of the named program are running.</summary>
        public static int CountRunningInstances(string ProgramName)
        {
            return Process.GetProcessesByName(ProgramName).Length;
        }

        /// <summary>The bounds of the main screen.</summary>
        public static Rectangle GetScreenSize()
        {
            return Screen.PrimaryScreen.Bounds;
        }

        /// <summary>Runs a command line of the system's shell and waits for it.</summary>
        public static void RunCmd(string Cmd)
        {
            bool Win = Environment.OSVersion.Platform == PlatformID.Win32NT;
            var Psi = new ProcessStartInfo(Win ? "cmd.exe" : "/bin/sh", (Win ? "/c " : "-c \"") + Cmd + (Win ? "" : "\""))
            { UseShellExecute = false, CreateNoWindow = true };
            using (var P = Process.Start(Psi)) P.WaitForExit();
        }

        [DllImport("user32.dll")]
        static extern void mouse_event(int Flags, int X, int Y, int Data, IntPtr Extra);

        static void Mouse(int Flags)
        {
            try { mouse_event(Flags, 0, 0, 0, IntPtr.Zero); }
            catch (DllNotFoundException) { }
            catch (EntryPointNotFoundException) { }
        }

        /// <summary>Presses the left mouse button (where the system lets a program do it).</summary>
        public static void LeftDown() { Mouse(0x0002); }

        /// <summary>Releases the left mouse button.</summary>
        public static void LeftUp() { Mouse(0x0004); }

        /// <summary>Releases the right mouse button.</summary>
        public static void RightUp() { Mouse(0x0010); }
    }
}
