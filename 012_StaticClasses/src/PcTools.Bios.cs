using System.ServiceProcess;

namespace StaticClasses
{
    public static partial class PcTools
    {
        /// <summary>The machine's UUID as its BIOS reports it (WMI; "" under Mono).</summary>
        public static string BIOS_UUID
        {
            get { return WmiValue("SELECT UUID FROM Win32_ComputerSystemProduct", "UUID"); }
        }

        /// <summary>The BIOS serial number (WMI; "" under Mono).</summary>
        public static string BIOS_Serial_Number
        {
            get { return WmiValue("SELECT SerialNumber FROM Win32_BIOS", "SerialNumber"); }
        }

        /// <summary>Whether the Windows service of that name is installed (its status can be read).</summary>
        public static bool ServiceActivated(string ServiceName)
        {
            try
            {
                using (var sc = new ServiceController(ServiceName))
                {
                    var status = sc.Status;
                }
                return true;
            }
            catch
            {
                return false;
            }
        }
    }
}
