/*
 * Keeps activation settings for the protection library in two places. String values live under
 * SOFTWARE\SpActivation in the registry, mirrored to the local-machine and current-user hives.
 * Small .spprp text files live in the program's startup folder. Reads prefer the local-machine
 * value and fall back to the current user, while writes go to both hives; each registry attempt
 * fails silently when access is refused. PHPLocation combines these to choose the server address,
 * taking an .spprp file over the built-in default.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.Windows.Forms;
using System.Management; //Use For WMI
using System.Net.NetworkInformation;
using System.IO;
using KeyActivationDemo;

namespace AppKeyProtectionClass.Classes
{
    /// <summary>
    /// Class For Read and Save App Properties From Registry
    /// </summary>
    public static class AppProperties
    {
        /// <summary>
        /// Empty until first read; an empty value, including one set through the setter, makes the
        /// getter resolve the address again.
        /// </summary>
        static string _p1 = "";
        public static string PHPLocation
        {
            get
            {
                if (Functions.NoValue(_p1))
                {
                    // This read goes through GetProperty, so when the SpActivation key is absent
                    // it tries to create the key with an empty Without_https value.
                    int i = GetIntProperty("Without_https", "");

                    // A PHPLocation.spprp file beside the program names another server.
                    _p1 = ReadFileProperty("PHPLocation").Trim();
                    if (Functions.NoValue(_p1))
                        _p1 = "http://203.0.113.10/keyapp/index.php";
                }
                return _p1;
            }
            set { _p1 = value; }
        }

        /// <summary>
        /// A missing or non-numeric value gives 0; a fractional one is truncated by the cast, so
        /// "12.9" gives 12.
        /// </summary>
        public static int GetIntProperty(string PrpName, string KyLoc)
        {
            string vl = GetProperty(PrpName, KyLoc);

            if (Functions.IsNumber(vl))
                return (int) Functions.CDouble(vl);
            return 0;
        }

        /// <summary>
        /// PrpName  => KeyID-KeyDate-KeyValue-UserPC
        /// </summary>
        /// <param name="PrpName"></param>
        /// <returns></returns>
        public static string GetProperty(string PrpName)
        {
            return GetProperty(PrpName, "");
        }

        /// <summary>
        /// PrpName  => KeyID-KeyDate-KeyValue-UserPC
        /// </summary>
        /// <param name="PrpName"></param>
        /// <returns></returns>
        public static string GetProperty(string PrpName, string KyLoc)
        {
            // A non-blank KyLoc names a subkey below SOFTWARE\SpActivation, e.g. "Keys" reads
            // SOFTWARE\SpActivation\Keys.
            if (!KyLoc.NoValue())
                KyLoc = @"SOFTWARE\SpActivation\" + KyLoc;
            else
                KyLoc = @"SOFTWARE\SpActivation";
            string rtn = "";
            try
            {

                // When the key is missing, OpenSubKey returns null and the GetValue call throws,
                // which moves control to the catch block that creates the key with an empty value;
                // a missing value under an existing key just reads as empty.
                RegistryKey r = Registry.LocalMachine.OpenSubKey(KyLoc);
                rtn = r.GetValue(PrpName).CString();
            }
            catch
            {
                try
                {
                    // Creating a key under the local machine usually needs elevated rights;
                    // failure here is swallowed and the current-user hive is tried next.
                    RegistryKey r = Registry.LocalMachine.CreateSubKey(KyLoc, RegistryKeyPermissionCheck.ReadWriteSubTree);

                    r.SetValue(PrpName, "", RegistryValueKind.String);
                }
                catch
                {
                }
            }

            try
            {
                // The current user is consulted only when the local-machine value is blank, so a
                // local-machine value always wins.
                if (rtn.NoValue())
                {
                    RegistryKey r = Registry.CurrentUser.OpenSubKey(KyLoc);

                    rtn = r.GetValue(PrpName).CString();
                }
            }
            catch
            {
                try
                {
                    RegistryKey r = Registry.CurrentUser.CreateSubKey(KyLoc, RegistryKeyPermissionCheck.ReadWriteSubTree);
                    r.SetValue(PrpName, "", RegistryValueKind.String);
                }
                catch
                {
                }
            }
            // Returns "" when neither hive holds a non-blank value.
            return rtn;

        }
        public static string ReadFileProperty(string FlName)
        {
            FlName = FlName.Trim();

            // The extension is matched case-insensitively and added only when absent, so
            // "PHPLocation" and "PHPLocation.SPPRP" both name a file in the startup folder.
            if (!FlName.ToLowerInvariant().EndsWith(".spprp"))
                FlName += ".spprp";
            // A missing file reads as an empty string rather than throwing.
            return ReadFile(LocalLocation + FlName);
        }
        public static void WriteFileProperty(string FlName, string Vlu)
        {
            FlName = FlName.Trim();

            if (!FlName.ToLowerInvariant().EndsWith(".spprp"))
                FlName += ".spprp";
            SaveToFile(LocalLocation + FlName, Vlu);
        }


        public static string LocalLocation
        {
            get
            {

                string Loc = System.Windows.Forms.Application.StartupPath;
                // Guarantees a trailing backslash so file names can be appended directly.
                if (!Loc.EndsWith("\\"))
                    Loc += "\\";
                return Loc;
            }
        }

        public static string ReadFile(string FlName)
        {
            if (!File.Exists(FlName))
                return "";
            StreamReader Rd = new StreamReader(FlName);
            string rtn = Rd.ReadToEnd();
            Rd.Close();
            return rtn;

        }
        public static void SaveToFile(string FlName, string Vlu)
        {
            // An existing file is deleted first, so the new value replaces the old content instead
            // of being added to it.
            if (File.Exists(FlName))
                File.Delete(FlName);
            StreamWriter Rt = new StreamWriter(FlName);
            Rt.Write(Vlu);
            Rt.Close();

        }

        /// <summary>
        /// Writes the same value to both hives, so GetProperty finds it in whichever hive is
        /// readable.
        /// </summary>
        public static void SetProperty(string PrpName, string value, string KyLoc)
        {
            if (!KyLoc.NoValue())
            KyLoc = @"SOFTWARE\SpActivation\" + KyLoc;
            else
            KyLoc = @"SOFTWARE\SpActivation";
            
            List<string> lx = new List<string>();


            RegistryKey r = null;
            try
            {
                // Opens the key for writing, or creates it when OpenSubKey returns null; if both
                // attempts fail, r stays null and the local-machine write is skipped.
                r = Registry.LocalMachine.OpenSubKey(KyLoc, true)
                    ?? Registry.LocalMachine.CreateSubKey(KyLoc, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch
            {
                try
                {
                    r = Registry.LocalMachine.CreateSubKey(KyLoc, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch
                {
                }
            }
            if (r != null)
                r.SetValue(PrpName, value, RegistryValueKind.String);
            try
            {
                r = Registry.CurrentUser.OpenSubKey(KyLoc, true)
                    ?? Registry.CurrentUser.CreateSubKey(KyLoc, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch
            {
                try
                {
                    r = Registry.CurrentUser.CreateSubKey(KyLoc, RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch
                {
                }
            }
            if (r != null)
                r.SetValue(PrpName, value, RegistryValueKind.String);
        }
    }
}
