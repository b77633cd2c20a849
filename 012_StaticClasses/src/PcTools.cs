using System;
using System.Management;
using System.Net.NetworkInformation;

namespace StaticClasses
{
    /// <summary>
    /// Machine facts sent with a licence key (KeyActivation). The hardware serials come from WMI,
    /// which is absent under Mono; there they are "".
    /// </summary>
    public static partial class PcTools
    {
        public static string MachineName
        {
            get { return Environment.MachineName; }
        }

        public static string LoginName
        {
            get { return Environment.UserName; }
        }

        public static string OSVersion
        {
            get { return Environment.OSVersion.VersionString; }
        }

        /// <summary>The address of the first network adapter that has one, with ':' and ' ' as '_'.</summary>
        public static string NetworkSerialNumber
        {
            get
            {
                try
                {
                    foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces())
                    {
                        string id = nic.GetPhysicalAddress().ToString().Trim().Replace(" ", "_").Replace(":", "_");
                        if (!Functions.NoValue(id)) return id;
                    }
                }
                catch { }
                return "";
            }
        }

        public static string HardSerialNumber
        {
            get { return WmiValue("SELECT SerialNumber FROM Win32_PhysicalMedia", "SerialNumber"); }
        }

        public static string MotherBoardSerial
        {
            get { return WmiValue("SELECT SerialNumber FROM Win32_BaseBoard", "SerialNumber"); }
        }

        private static string WmiValue(string Qry, string Prop)
        {
            try
            {
                using (var search = new ManagementObjectSearcher(Qry))
                    foreach (ManagementObject mo in search.Get())
                    {
                        string v = Functions.CString(mo[Prop]).Trim();
                        if (!Functions.NoValue(v)) return v;
                    }
            }
            catch { }
            return "";
        }
    }
}
