using System;
using System.Management; //Use For WMI
using KeyActivationDemo;

namespace AppKeyProtectionClass.Classes
{
    /// <summary>
    /// Machine identity sent with every activation request (WMI, as 004's PcTools reads it).
    /// A WMI query that fails leaves its value empty.
    /// </summary>
    public class PcTools
    {
        static string WmiValue(string Query, string Property)
        {
            try
            {
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(Query);
                foreach (ManagementObject mo in searcher.Get())
                {
                    string rtn = mo[Property].CString().Trim();
                    if (!rtn.NoValue())
                        return rtn;
                }
            }
            catch
            {
            }
            return "";
        }

        public string HardSerialNumber
        {
            get { return WmiValue("SELECT SerialNumber FROM Win32_PhysicalMedia", "SerialNumber"); }
        }

        public string MotherBoardSerial
        {
            get { return WmiValue("SELECT SerialNumber FROM Win32_BaseBoard", "SerialNumber"); }
        }

        public string CPUSerialNumber
        {
            get { return WmiValue("SELECT ProcessorId FROM Win32_Processor", "ProcessorId"); }
        }

        public string MachineName
        {
            get { return Environment.MachineName; }
        }

        public string LoginName
        {
            get { return Environment.UserName; }
        }

        public string OSVersion
        {
            get
            {
                string rtn = WmiValue("SELECT Caption FROM Win32_OperatingSystem", "Caption");
                return rtn.NoValue() ? Environment.OSVersion.VersionString : rtn;
            }
        }
    }
}
