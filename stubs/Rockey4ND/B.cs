// Stands in for R4ND_VS2005_Control.B of the dongle vendor's control library: RunFile opens a
// file or address with the system's handler.
using System.Diagnostics;

namespace R4ND_VS2005_Control
{
    public class B
    {
        public enum OpenAppType
        {
            Default,
            InternetExplorer
        }

        public static void RunFile(string fileOrUrl, OpenAppType appType)
        {
            Process.Start(new ProcessStartInfo(fileOrUrl) { UseShellExecute = true });
        }
    }
}
