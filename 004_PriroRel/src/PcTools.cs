/*
 * Static helpers for local files and machine identity. Each identity value (CPU, disk,
 * motherboard, network, OS, user and machine name) is queried once, mostly through WMI, and cached
 * in a private static field. For the disk, motherboard and CPUSerialID values, CheckAndReturn
 * replaces an empty or "none" result with a GUID. That GUID is stored encrypted in a .spprp file
 * next to the executable and read back on later runs. File paths are built from LocalLocation,
 * which comes from the entry assembly's path. The class also lists process owners, converts WMI
 * results to a DataTable and runs shell commands.
 */
using System;
using System.IO;
using System.Net;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Diagnostics;
using System.Threading;
using System.Globalization;
using System.Net.Sockets;
namespace PriroRel
{
    public static class PcTools
    {
        //*------------[ ذخیره و بارگذاری فایل ]------------*
        public static void SaveToFile(string FlName, string Vlu)
        {
            // Any existing file is deleted first and the whole value is written in one call.
            // StreamWriter's default encoding is UTF-8 without a byte-order mark.
            if (File.Exists(FlName)) File.Delete(FlName);
            StreamWriter fs = new StreamWriter(FlName);
            fs.Write(Vlu);
            fs.Close();
        }
        //--------------------------
        //[بارگذاری فایل تنظیمات]
        public static string ReadFile(string FlName)
        {
            // A missing file gives an empty string rather than an exception, and CheckAndReturn
            // treats that as no stored value.
            if (File.Exists(FlName))
            {
                StreamReader sr = new StreamReader(FlName);
                string rt = sr.ReadToEnd();
                sr.Close();
                return rt;
            }
            else return "";
        }
        //--------------------------
        //[موقعیت فایل اجرایی فعلی]
        private static string _loc = "";
        public static string LocalLocation
        {
            get
            {
                // A cached length under 3 counts as not yet computed.
                if (_loc.Length < 3)
                {
                    _loc = System.Reflection.Assembly.GetEntryAssembly().Location;
                    // Stops at index 6, so a separator in the first six characters is not treated
                    // as the folder end.
                    for (int i = _loc.Length - 1; i > 5; i--)
                    {
                        if (_loc.Substring(i, 1) == "\\" || _loc.Substring(i, 1) == "/")
                        {
                            _loc = _loc.Remove(i);
                            break;
                        }
                    }
                    // The folder always ends with a backslash so callers can append a file name
                    // directly. For example, C:\App\bin\app.exe loses "\app.exe" at the last
                    // separator and becomes C:\App\bin\.
                    if (!_loc.EndsWith("\\")) _loc = _loc + "\\";
                }
                return _loc;
            }
        }
        //*------------[ بازگرداندن آدرسهای فعال ]------------*
        private static List<string> _lcAddresses = null;
        /// <summary>
        /// Resolved once from the host name, dropping IPv6 link-local entries and keeping the rest.
        /// A DNS failure is swallowed and an empty list stays cached for the rest of the process,
        /// because the field is no longer null.
        /// </summary>
        public static List<string> LocalAddresses
        {
            get
            {
                if (_lcAddresses == null)
                {
                    _lcAddresses = new List<string>();
                    try
                    {
                        string strHostName = System.Net.Dns.GetHostName();
                        IPAddress[] ipaddress = System.Net.Dns.GetHostAddresses(strHostName);
                        foreach (IPAddress ip in ipaddress)
                            if (!ip.IsIPv6LinkLocal)
                                _lcAddresses.Add(ip.ToString());
                    }
                    catch { }
                }
                return _lcAddresses;
            }
        }

        //*------------[ بازگرداندن نام برنامه اصلی ]------------*
        private static string _mainApp = "";    
        public static string MainAppName
        {
            get
            {
                // Each pass of the loop drops everything up to and including the first backslash,
                // then the last four characters are removed. For example, C:\App\app.exe becomes
                // app.exe and then app.
                if (_mainApp.Length < 2)
                {
                    _mainApp = System.Reflection.Assembly.GetEntryAssembly().Location;
                    while (!(_mainApp.IndexOf('\\') < 0)) _mainApp = _mainApp.Substring(_mainApp.IndexOf('\\') + 1);
                    _mainApp = _mainApp.Substring(0, _mainApp.Length - 4);
                }
                return _mainApp;
            }
        }

        //*------------[ مجموعه تمام پردازشهای فعال ]------------*
        private static List<IntStrings2> _loadedProceses = null;    
        private static List<IntStrings2> LoadedProceses
        {
            get
            {
                if (_loadedProceses == null)
                {
                    // The list is assigned before ReloadProcesses runs because that method reads
                    // LoadedProceses again through GetLoadedProcessID. In the other order the
                    // getter would call itself without end.
                    _loadedProceses = new List<IntStrings2>();
                    // The list is filled only here, on first access; later reads return the cached
                    // list unchanged.
                    ReloadProcesses();
                }
                return _loadedProceses;
            }
        }
        /// <summary>
        /// Returns the position in the cached list of the entry with this process ID, or -1 if
        /// there is none.
        /// </summary>
        private static int GetLoadedProcessID(int ID)
        {
            for (int i = 0; i < LoadedProceses.Count; i++)
            {
                if (LoadedProceses[i].ID == ID) return i;
            }
            return -1;
        }
        private static void ReloadProcesses()
        {
            int indx = 0;
            IntStrings2 diItem = new IntStrings2(0, "", "");
            // When the application name is known, only processes with that name are scanned;
            // otherwise every process is.
            Process[] prs = MainAppName.Length > 1 ? Process.GetProcessesByName(MainAppName) : Process.GetProcesses();
            foreach (Process p in prs)
            {
                indx = GetLoadedProcessID(p.Id);
                if (indx < 0)
                {
                    // Each process not yet listed is added with its ID, name and WMI owner.
                    // GetProcessOwner returns "NO OWNER" rather than an empty string, so processes
                    // without an owner are listed too.
                    diItem = new IntStrings2(p.Id, p.ProcessName, GetProcessOwner(p.Id));
                    if (diItem.Value2.Length > 0) _loadedProceses.Add(diItem);
                }
            }
            // The loop runs backwards so that RemoveAt does not shift entries still to be checked.
            // Any cached ID that is missing from the fresh process array is dropped.
            for (int i = _loadedProceses.Count - 1; !(i < 0); i--)
            {
                bool running = false;
                foreach (Process pc in prs)
                {
                    if (pc.Id == LoadedProceses[i].ID)
                    {
                        running = true;
                        break;
                    }
                }
                if (!running) _loadedProceses.RemoveAt(i);
            }            
        }
        //*------------[ بازگرداندن کاربران پردازشی ]------------*
        public static List<string> GetAllUsers()
        {
            // Collects the distinct owner strings from the cached process list, in first-seen
            // order.
            List<string> rt = new List<string>();
            foreach (IntStrings2 vlu in LoadedProceses)
            {
                if (rt.IndexOf(vlu.Value2) < 0) rt.Add(vlu.Value2);
            }
            DataTable dt = zcg_WmiDataTable(@"root\CIMV2", "select * from Win32_UserAccount");
            return rt;
        }
        /// <summary>
        /// Queries WMI for the process and calls its GetOwner method, which fills argList with the
        /// user name and then the domain. A return code of 0 means success. If no process matches
        /// or every call returns non-zero, the result is "NO OWNER".
        /// </summary>
        public static string GetProcessOwner(int processId)
        {
            string query = "Select * From Win32_Process Where ProcessID = " + processId;
            ManagementObjectSearcher searcher = new ManagementObjectSearcher(query);
            ManagementObjectCollection processList = searcher.Get();
            foreach (ManagementObject obj in processList)
            {
                string[] argList = new string[] { string.Empty, string.Empty };
                int returnVal = Convert.ToInt32(obj.InvokeMethod("GetOwner", argList));
                if (returnVal == 0)
                {
                    // return DOMAIN\user
                    return argList[1] + "\\" + argList[0];
                }
            }
            return "NO OWNER";
        }

        /// <summary>
        /// Runs a WQL query in the given namespace and flattens the results into a table of
        /// strings.
        /// </summary>
        public static DataTable zcg_WmiDataTable(string @namespace, string query)
        {
            ManagementObjectSearcher QS = new ManagementObjectSearcher(@namespace, query);
            return zcg_WmiSearcherToDataTable(QS);
        }
        /// <summary>
        /// A column is added the first time a property name appears, with an empty-string default.
        /// Rows created after that column exists read "" where the property is missing, and null
        /// property values are also stored as "".
        /// </summary>
        private static DataTable zcg_WmiSearcherToDataTable(ManagementObjectSearcher QS)
        {
            DataTable tbl = new DataTable();
            foreach (ManagementObject ManObj in QS.Get())
            {
                DataRow nRow = tbl.NewRow();
                PropertyDataCollection.PropertyDataEnumerator pdc = ManObj.Properties.GetEnumerator();
                while (pdc.MoveNext())
                {
                    PropertyData PrD = pdc.Current;
                    if (tbl.Columns.IndexOf(PrD.Name) == -1)
                    {
                        tbl.Columns.Add(PrD.Name);
                        tbl.Columns[tbl.Columns.Count - 1].DefaultValue = "";
                    }
                    if (ManObj[PrD.Name] != null)
                    {
                        nRow[PrD.Name] = ManObj[PrD.Name].ToString();
                    }
                    else
                    {
                        nRow[PrD.Name] = "";
                    }
                }
                tbl.Rows.Add(nRow);
            }
            return tbl;
        }

        //*------------[ بازگرداندن شماره پورتهای فعال در دسترس ]------------*
        public static List<int> GetListUsedTCPPort()
        {
            // Collects the port of every active UDP listener reported by IPGlobalProperties. A
            // port is listed once for each address that listens on it.
            List<int> port = new List<int>();
            IPGlobalProperties ipGlobalProperties = IPGlobalProperties.GetIPGlobalProperties();
            IPEndPoint[] ipEndPoints = ipGlobalProperties.GetActiveUdpListeners();
            foreach (IPEndPoint endPoint in ipEndPoints)
            {
                port.Add(endPoint.Port);
            }
            return port;
        }
        //----------------
        public static void WriteFileProperty(string FlName, string Vlu)
        {
            // The name is trimmed and ".spprp" is appended unless it is already there, compared
            // case-insensitively. The file goes next to the executable, so "HardRandomNumber"
            // becomes that folder plus HardRandomNumber.spprp.
            FlName = FlName.Trim();
            if (!FlName.ToLowerInvariant().EndsWith(".spprp")) FlName = FlName + ".spprp";
            PcTools.SaveToFile(PcTools.LocalLocation + FlName, Vlu);
        }
        //----------------
        private static string ReadFileProperty(string FlName)
        {
            // Uses the same naming rule as WriteFileProperty so that both resolve the same file.
            FlName = FlName.Trim();
            if (!FlName.ToLowerInvariant().EndsWith(".spprp")) FlName = FlName + ".spprp";
            return PcTools.ReadFile(PcTools.LocalLocation + FlName);
        }
        //----------------
        //[پشتیبانی از مشخصات فایل]
        private static string CheckAndReturn(string Rt, string RndKey)
        {
            if (Functions.NoValue(Rt) || Rt.ToLowerInvariant().Trim() == "none")
            {
                Rt = PcTools.ReadFileProperty(RndKey);
                if (!Functions.NoValue(Rt)) Rt = Functions.QuickDeEncrypt(Rt, PcTools.OSVersion);
                if (Functions.NoValue(Rt) || Rt.IndexOf('\0') > 1)
                {
                    Rt = Guid.NewGuid().ToString();
                    WriteFileProperty(RndKey, Functions.QuickEncrypt(Rt, PcTools.OSVersion));
                }
            }
            return Rt.Replace("\\", "").Replace("/", "");
        }
        //*------------[ راهاندازی متغیرهای تنظیمات سطح سیستم ]------------*
        public static void InializeLanguageSettings()
        {
            // The current culture is cloned because CurrentCulture can be read-only. Forcing "."
            // as the decimal separator and "," as the group separator makes number text format and
            // parse the same under any locale, but only for the calling thread.
            CultureInfo ci = (CultureInfo)Thread.CurrentThread.CurrentCulture.Clone();
            ci.NumberFormat.NumberDecimalSeparator = ".";
            ci.NumberFormat.NumberGroupSeparator = ",";
            Thread.CurrentThread.CurrentCulture = ci;
        }
        //*------------[ بازگرداندن شماره سریال پردازنده ]------------*
        private static string _cpuID = "";
        /// <summary>
        /// Concatenates the processorID of every processor WMI reports, with no separator between
        /// them. This value has no CheckAndReturn fallback.
        /// </summary>
        public static string ProcessSerialNumber
        {
            get
            {
                if (_cpuID.Length < 2)
                {
                    ManagementClass mc = new ManagementClass("win32_processor");
                    ManagementObjectCollection moc = mc.GetInstances();
                    foreach (ManagementObject mo in moc)
                    {
                        _cpuID += mo.Properties["processorID"].Value.ToString();
                    }
                    return _cpuID;
                }
                else return _cpuID;

            }
        }
        //*------------[ بازگرداندن شماره سریال کارت شبکه ]------------*
        private static string _netID = "";
        /// <summary>
        /// Takes the first network interface whose physical address is not rejected by
        /// Functions.NoValue; PhysicalAddress.ToString gives hex digits without separators. Only if
        /// no interface qualifies does it fall back to the MACAddress values from
        /// Win32_NetworkAdapter, whose colons become underscores.
        /// </summary>
        public static string NetworkSerialNumber
        {
            get
            {
                if (_netID.Length < 2)
                {
                    foreach (NetworkInterface nic in NetworkInterface.GetAllNetworkInterfaces()) 
                    {
                        _netID = nic.GetPhysicalAddress().ToString().Trim().Replace(" ", "_").Replace(":", "_");
                        if (!Functions.NoValue(_netID)) return _netID;
                    }
                    ManagementClass adp = new ManagementClass("Win32_NetworkAdapter");
                    ManagementObjectCollection adpInfoCollection = adp.GetInstances();
                    foreach (ManagementObject mo in adpInfoCollection)
                    {
                        _netID = Functions.CString(mo.Properties["MACAddress"].Value).Trim().Replace(" ", "_").Replace(":", "_");
                        if (!Functions.NoValue(_netID))
                        {
                            break;
                        }
                    }
                }
                return _netID;
            }
        }
        //*------------[ بازگرداندن شماره سریال چیپ پردازشی ]------------*
        private static string _cpuInfo = "";
        public static string CPUSerialID
        {
            get
            {
                // An empty cache triggers a fresh scan of the processor entries on every call.
                if (_cpuInfo.Length<1)
                {
                    ManagementClass mc = new ManagementClass("win32_processor");
                    ManagementObjectCollection moc = mc.GetInstances();
                    bool fnd = false;
                    foreach (ManagementObject mo in moc)
                    {                        
                        fnd = false;
                        foreach (PropertyData prp in mo.Properties)
                        {
                            if (prp.Name.ToUpperInvariant() == "MACAddress")
                            {
                                fnd = true; 
                                break;
                            }
                        }
                        if (fnd)
                        {
                            _cpuInfo = Functions.CString(mo.Properties["MACAddress"].Value).Trim().Replace(" ", "_").Replace(":", "_");
                            if (!Functions.NoValue(_cpuInfo))
                            {
                                break;
                            }
                        }
                    }
                }
                // Whatever the scan leaves in _cpuInfo goes through CheckAndReturn with the
                // CPURandomNumber file, so an empty value becomes the stored or newly generated
                // GUID.
                return CheckAndReturn(_cpuInfo,"CPURandomNumber");
            }
        }
        //*------------[ بازگرداندن شماره سریال دیسک سخت ]------------*
        private static string _hardDrive = "";
        /// <summary>
        /// Reads the model and interface type of each disk, then walks Win32_PhysicalMedia by
        /// position alongside that list and takes the first non-null SerialNumber, trimmed. Any
        /// error, such as more media entries than disks or a missing Model value, is swallowed and
        /// leaves the value empty. CheckAndReturn then supplies the HardRandomNumber GUID.
        /// </summary>
        public static string HardSerialNumber
        {
            get
            {
                try
                {
                    if (_hardDrive.Length < 2)
                    {
                        //Get Hard drive model name
                        ManagementObjectSearcher query = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
                        List<ThreeStrings> lst = new List<ThreeStrings>();
                        ThreeStrings td;
                        foreach (ManagementObject wmi_HD in query.Get())
                        {
                            td = new ThreeStrings();
                            td.Value1 = wmi_HD["Model"].ToString();
                            td.Value2 = wmi_HD["InterfaceType"].ToString();
                            lst.Add(td);
                        }
                        //Get the Device ID
                        query = new ManagementObjectSearcher("SELECT * FROM Win32_PhysicalMedia");
                        int indx = 0;
                        foreach (ManagementObject wmi_HD in query.Get())
                        {
                            ThreeStrings lvu = lst[indx];
                            if (wmi_HD["SerialNumber"] == null) lvu.Value3 = "";
                            else
                            {
                                lvu.Value3 = wmi_HD["SerialNumber"].ToString();
                                _hardDrive = lvu.Value3.Trim();
                                break;
                            }
                            indx++;
                        }
                    }
                }
                catch { }
                return CheckAndReturn(_hardDrive, "HardRandomNumber");
            }
        }

        //*------------[ بازگرداندن شماره سریال مادربرد ]------------*
        private static string _motherBoard = "";
        /// <summary>
        /// Concatenates the SerialNumber of every baseboard. A null serial throws inside the try
        /// and keeps whatever was collected before it. Because the cache is tested for length 0, an
        /// empty result is queried again on the next call.
        /// </summary>
        public static string MotherBoardSerial
        {
            get
            {
                try
                {
                    if (_motherBoard.Length == 0)
                    {
                        _motherBoard = string.Empty;
                        ManagementObjectSearcher searcher = new ManagementObjectSearcher("Select * From Win32_BaseBoard");
                        foreach (ManagementObject wmi in searcher.Get())
                        {
                            _motherBoard += wmi["SerialNumber"].ToString();
                        }
                    }
                }
                catch { }
                return CheckAndReturn(_motherBoard, "MotherBoardRandomNumber");
            }
        }
        //*------------[ بازگرداندن مشخصات کامپیوتر ]------------*
        private static string _pcName = "";
        public static string MachineName
        {
            get
            {
                // Read once from Environment and cached for the rest of the process.
                if (Functions.NoValue(_pcName)) _pcName = System.Environment.MachineName;
                return _pcName;
            }
        }
        //
        private static string _usrName = "";
        public static string LoginName
        {
            get
            {
                if (Functions.NoValue(_usrName)) _usrName = System.Environment.UserName;
                return _usrName;
            }
        }
        //
        private static string _winVersion = "";
        /// <summary>
        /// Uses the Caption of the first operating-system entry, or "Unknown" when
        /// Functions.NoValue rejects it. If WMI throws, the Environment version string is used
        /// instead. If the query returns no rows, the value stays empty and is queried again next
        /// time. CheckAndReturn also passes this value as the encryption key for the .spprp files.
        /// </summary>
        public static string OSVersion
        {
            get
            {
                if (Functions.NoValue(_winVersion))
                {
                    try
                    {
                        ManagementObjectSearcher search = new ManagementObjectSearcher("SELECT Caption FROM Win32_OperatingSystem");
                        foreach (ManagementObject res in search.Get())
                        {
                            string rt = Functions.CString(res.GetPropertyValue("Caption"));
                            _winVersion = Functions.NoValue(rt) ? "Unknown" : rt.ToString();
                            return _winVersion;
                        }
                    }
                    catch { _winVersion = System.Environment.OSVersion.VersionString; }
                }
                return _winVersion;
            }
        }
        //*------------[ اجرای فرمان در ویندوز ]------------*
        public static void RunCmd(string command)
        {
            // Start the child process.
            ProcessStartInfo proc = new ProcessStartInfo("cmd.exe", "/c " + command);
            // Runs the text through cmd /c with no window and blocks until cmd exits; nothing
            // about the outcome is returned.
            proc.CreateNoWindow = true;
            proc.UseShellExecute = false;
            Process prStart = Process.Start(proc);
            // Wait for the user to quit the program.
            prStart.WaitForExit();
            int iExitCode = prStart.ExitCode;
            prStart.Close();
        }
        /// <summary>
        /// Works like RunCmd, but goes through the shell with the "runas" verb, which asks Windows
        /// for elevation. A verb applies only when UseShellExecute is true. If the elevation prompt
        /// is declined, Process.Start throws a Win32Exception.
        /// </summary>
        public static void RunCmdAsAdmin(string command)
        {
            ProcessStartInfo proc = new ProcessStartInfo("cmd.exe", "/c " + command);
            proc.CreateNoWindow = true;
            proc.UseShellExecute = true;
            proc.Verb = "runas";
            Process prStart = Process.Start(proc);
            prStart.WaitForExit();
            int iExitCode = prStart.ExitCode;
            prStart.Close();
        }
        //-------------- [End]
    }
    /// <summary>
    /// ReloadProcesses fills this with a process ID, the process name in Value1 and the owner
    /// string in Value2.
    /// </summary>
    public struct IntStrings2 
    {
        public int ID;
        public string Value1;
        public string Value2;
        public IntStrings2(int _id,string _vlu1,string _vlu2)
        {
            ID = _id;
            Value1 = _vlu1;
            Value2 = _vlu2;
        }
    }
}
