using Microsoft.Win32;

namespace Initializing
{
    public static class ProgramProperties
    {
        /// <summary>The program's executable name without ".exe".</summary>
        public static string AppName = "Dalratra";

        /// <summary>The product code of the program's installer package.</summary>
        public static string ProductID = "";

        /// <summary>Whether the installer package is installed (it has an entry under Windows' Uninstall key).</summary>
        public static bool ProductExists()
        {
            if (string.IsNullOrEmpty(ProductID)) return false;
            foreach (RegistryView View in new RegistryView[] { RegistryView.Registry64, RegistryView.Registry32 }) {
                using (RegistryKey Bs = RegistryKey.OpenBaseKey(RegistryHive.LocalMachine, View))
                using (RegistryKey Ky = Bs.OpenSubKey(@"SOFTWARE\Microsoft\Windows\CurrentVersion\Uninstall\" + ProductID)) {
                    if (Ky != null) return true;
                }
            }
            return false;
        }
    }
}
