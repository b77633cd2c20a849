/*
 * Detects a hardware license key, either a local SmartX1 dongle or a device exposed through
 * ClientCommands. It reads the key's id and protected pages and derives from them a licensed user
 * count and the set of enabled features. IntializeTools starts a timer whose callback runs
 * DeviceReady, which calls CheckDevice; only when the device id changes does CheckDevice recompute
 * ShortID, FullDeviceNumber and UsCount through CheckUsersCount. All state is held in static
 * fields shared by the timer thread and callers, and lcDongleType decides whether page reads go to
 * the SmartX1 API or to MyCmd.MyDevice. Feature checks try online registration first, then an
 * activated-feature list loaded lazily from encrypted pages 32 and 35 onward.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using StaticClasses;
using SignClient;
namespace Dalratra.Classes.Methods.SMXTools
{
    public static class lSMXTools
    {
        /// <summary>
        /// Must run before anything that relies on SmX, MyCmd or Tmr. The timer fires at once (due
        /// time 0) and then every Prd milliseconds, starting from 1000.
        /// </summary>
        public static void IntializeTools()
        {
            MyCmd = new ClientCommands();
            Clb = new TimerCallback(MethodWork);
            Tmr = new Timer(Clb, null, 0, Prd);
            SmX = new FunctionClasses.SmartApp();
        }

        /// <summary>
        /// Built once, on first read, for the current Statics.ProgramType. Each entry pairs a
        /// per-program code (Int1) with a yApplicationFeature value (Int2) and a display label. For
        /// program types with no case the list stays empty, so FeatureIDIsActivated reaches its
        /// final true for every id. The list is cached, so a later change of Statics.ProgramType is
        /// not reflected.
        /// </summary>
        public static List<TowIntAndString> FeatuesList
        {
            get
            {
                if (_featuesList == null)
                {
                    _featuesList = new List<TowIntAndString>();
                    switch (Statics.ProgramType)
                    {
                        case TypeProgram.Xtra:
                            _featuesList.Add(new TowIntAndString((Int32)(451839563), (Int32)(yApplicationFeature.Eye_Report), "تقرير حراسة النظر"));
                            _featuesList.Add(new TowIntAndString((Int32)(205342296), (Int32)(yApplicationFeature.Finger_Report), "تقرير تحليل البصمات"));
                            _featuesList.Add(new TowIntAndString((Int32)(630952779), (Int32)(yApplicationFeature.Iris_Report), "تقرير تحليل القزحيات"));
                            _featuesList.Add(new TowIntAndString((Int32)(544206871), (Int32)(yApplicationFeature.RecordingStation_Service), "جهاز البصمة"));
                            break;
                        case TypeProgram.GarlaTro:
                            _featuesList.Add(new TowIntAndString((Int32)(302972903), (Int32)(yApplicationFeature.Eye_Report), "تقرير حراسة النظر"));
                            _featuesList.Add(new TowIntAndString((Int32)(553341828), (Int32)(yApplicationFeature.Finger_Report), "تقرير تحليل البصمات"));
                            _featuesList.Add(new TowIntAndString((Int32)(161249596), (Int32)(yApplicationFeature.Iris_Report), "تقرير تحليل القزحيات"));
                            _featuesList.Add(new TowIntAndString((Int32)(486315746), (Int32)(yApplicationFeature.RecordingStation_Service), "جهاز البصمة"));
                            break;

                    }
                }
                return _featuesList;
            }
        }

        #region Copied
        
        private static TypeProgram ProgramType
        {
            get
            {
                return Statics.ProgramType;
            }
        }
        
        /// <summary>
        /// Computed once from the program type's name. Names shorter than 10 characters get
        /// "_Application" appended, so "Xtra" becomes "Xtra_Application". LoadDevice swaps
        /// underscores for hyphens before searching the dongle.
        /// </summary>
        public static string AppName
        {
            get
            {
                if (_apName.Length == 0)
                {
                    _apName = ProgramType.ToString();
                    if (_apName.Length < 10)
                        _apName += "_Application";
                }
                return _apName;
            }
        }

        /// <summary>
        /// Timer callback. The InWork flag makes an overlapping tick return at once. Each tick
        /// lengthens the period by one second until it reaches 30000 (1000, 2000, ... 30000), after
        /// which it stays fixed. Exceptions are swallowed so the timer keeps running, and InWork is
        /// cleared afterwards.
        /// </summary>
        private static void MethodWork(Object state)
        {
            if (InWork == true) return;
            InWork = true;
            try
            {
                if (Prd < 30000)
                {
                    Prd += 1000;
                    Tmr.Change(0, Prd);
                }
                DeviceReady();
            }
            catch (Exception Ex)
            {
            }
            InWork = false;
        }

        /// <summary>
        /// Cached tri-state: the first read fixes the answer from
        /// ProgramProperties.ActivateBy_LocalDongle, and later changes to that property are not
        /// seen.
        /// </summary>
        private static bool CanUseLocalDevice
        {
            get
            {
                if (_lcanUseLocalDevice == SpBoolean.NotSet)
                {
                    if ((ProgramProperties.ActivateBy_LocalDongle == false))
                    {
                        _lcanUseLocalDevice = SpBoolean.False;
                        return false;
                    }

                    _lcanUseLocalDevice = SpBoolean.True;
                }
                return _lcanUseLocalDevice == SpBoolean.True;
            }
        }

        /// <summary>
        /// True only when a device is found and its decoded user count is positive.
        /// </summary>
        public static bool DeviceReady()
        {
            if (CheckDevice())
                return (UsCount > 0);
            else
                return false;
        }

        public static String DeviceID { get; set; }

        /// <summary>
        /// Returns false at once when neither activation mode is enabled. An id shorter than 10
        /// characters after trimming clears DeviceID and UsCount. When the id equals the one from
        /// the previous call, only AppInfo is refreshed through ClosePort, so the costly decode
        /// runs once per newly seen device.
        /// </summary>
        public static bool CheckDevice()
        {
            if (ProgramProperties.ActivateBy_LocalDongle == false
                && ProgramProperties.ActivateBy_NetworkDongle == false)
                return false;


            IsNetworkDevice = false;
            String DvcID = LoadDevice();

            // The comparison must happen before DeviceID is overwritten on the next line.
            var isNewone = DvcID != DeviceID;
            DeviceID = DvcID;
            if (DvcID.Trim().Length < 10)
            {
                DeviceID = "";
                UsCount = 0;
                return false;
            }

            if (isNewone == false)
            {
                ClosePort();
                return true;
            }

            // Clearing the list makes the next feature query run LoadActivatedFeatures again for
            // the new device.
            _activatedFeatues = null;
            UsCount = 0;

            // ShortID and FullDeviceNumber must be set before CheckUsersCount, because it builds
            // its decoding keys from both.
            _shrtID = ShrinkID(DeviceID, 7);
            FullDeviceNumber = GetDongleNumber(DeviceID);

            CheckUsersCount();
            ClosePort();

            return (SpFun.NoText(DeviceID) == false);
        }
        public static String FullDeviceNumber { get; set; }

        /// <summary>
        /// For the service device nothing is held open. For any other type, key handle 0 is closed
        /// and AppInfo is re-selected as the AppList entry for the current program type, with
        /// PrepareMe called on it. If no entry matches, AppInfo stays null.
        /// </summary>
        private static void ClosePort()
        {
            switch (lcDongleType)
            {
                case lDongleType.New_Service:
                    break;
                default:
                    SmX.SmartX1Close(keyHandles[0]);
                    AppInfo = null;
                    foreach (var i in AppList)
                    {
                        if (i.ProgramType == ProgramType)
                        {
                            AppInfo = i;
                            break;
                        }
                    }
                    if (AppInfo != null)
                        AppInfo.PrepareMe();
                    break;


            }
        }

        /// <summary>
        /// A local dongle is tried first when allowed: it is searched by AppName with hyphens, and
        /// its UID is read from the first handle. An IntValue of 0 marks success and sets the type
        /// to LocalDongle. Otherwise a ready ClientCommands service supplies the id and the type
        /// becomes New_Service. An empty return means no device, and lcDongleType then keeps its
        /// earlier value.
        /// </summary>
        private static String LoadDevice()
        {
            if (SmX == null)
                SmX = new FunctionClasses.SmartApp();
            int i = -1;
            if (CanUseLocalDevice)
            {
                i = SmX.SmartX1Find(AppName.Replace("_", "-"), keyHandles, keyNumber);
                var vt = SmX.SmartX1GetUid(keyHandles[0]);
                SmX.SmartX1Close(keyHandles[0]);
                if (vt.IntValue == 0)
                {
                    lcDongleType = lDongleType.LocalDongle;
                    return vt.StringValue;
                }


            }

            if (MyCmd == null)
                MyCmd = new ClientCommands();

            if (MyCmd.IsReady)
            {
                lcDongleType = lDongleType.New_Service;
                return MyCmd.MyDevice.DeviceID;
            }
            return "";


        }

        private static lDongleType lcDongleType { get; set; }
        private static ClientCommands MyCmd;
        private static Timer Tmr;
        private static TimerCallback Clb;
        private static FunctionClasses.SmartApp SmX;
        /// <summary>
        /// Decoded licensed user count. CheckUsersCount keeps it within 0..1500, and 0 means no
        /// usable count.
        /// </summary>
        public static Int32 UsCount;
        /// <summary>
        /// Timer period in milliseconds, grown by MethodWork up to 30000.
        /// </summary>
        private static Int32 Prd = 1000;
        private static String _apName = "";
        private static bool InWork = false;
        private static SpBoolean _lcanUseLocalDevice = SpBoolean.NotSet;
        private static FunctionClasses.SmartXAppInfo AppInfo;
        private static SmartService NetSmX;
        private static bool IsNetworkDevice = false;
        private static List<FunctionClasses.SmartXAppInfo> _appList;
        /// <summary>
        /// SmartX1Find fills these arrays, and only index 0 of keyHandles is used afterwards.
        /// </summary>
        private static Int32[] keyHandles = new Int32[8];
        private static Int32[] keyNumber = new Int32[8];
        private static List<TowIntAndString> _featuesList;
        private static List<TowIntAndString> _activatedFeatues;
        /// <summary>
        /// LocalDongle and Network_Dongle_OLD_Version use the value computed by ShrinkID, and
        /// New_Service uses the device's own short id. Any other type, including the default before
        /// detection, gives "", which makes ReadCryptedPage return "".
        /// </summary>
        public static String ShortID
        {
            get
            {
                switch (lcDongleType)
                {
                    case lDongleType.LocalDongle:
                    case lDongleType.Network_Dongle_OLD_Version:
                        return _shrtID;
                    case lDongleType.New_Service:
                        return MyCmd.MyDevice.ShortID;
                    default:
                        return "";
                }
            }
        }
        private static String _shrtID = "";

        public static String Hex(Int64 n)
        {
            return Hex(n, 0);
        }
        /// <summary>
        /// Lowercase hex; a positive ln pads to that many digits, so Hex(255, 4) gives "00ff".
        /// </summary>
        public static String Hex(Int64 n, Int32 ln)
        {
            if (ln > 0)
                return n.ToString("x" + ln.ToString());
            return n.ToString("x");
        }
        public static byte Asc(char i)
        {
            // Convert.ToByte(char) throws OverflowException for character codes above 255.
            return System.Convert.ToByte(i);
        }
        /// <summary>
        /// Sum of character codes: "AB" gives 65 + 66 = 131, and an empty string gives 0. The sum
        /// seeds the page index, the PIN order and the decoding offsets in CheckUsersCount.
        /// </summary>
        public static Int64 Asc(String i)
        {
            Int64 r = 0;
            foreach (char c in i)
                r += Asc(c);
            return r;
        }
        /// <summary>
        /// Reads page ix (the encoded count) and page 31 (version text), either from the service
        /// device or by opening the dongle with the four PINs, then decodes the count. Every early
        /// return leaves UsCount unchanged, which is 0 when called from CheckDevice, and all
        /// exceptions are swallowed.
        /// </summary>
        private static void CheckUsersCount()
        {
            try
            {
                if (lcDongleType == lDongleType.New_Service)
                {
                    if (AppInfo == null)
                    {
                        foreach (var i in AppList)
                        {
                            if (i.ProgramType == ProgramType)
                            {
                                AppInfo = i;
                                AppInfo.PrepareMe();
                                break;
                            }
                        }
                    }
                    // Returns before any page is read when any of the four PINs is zero.
                    if (AppInfo.PIN1 == 0 || AppInfo.PIN2 == 0 || AppInfo.PIN3 == 0 || AppInfo.PIN4 == 0) return;
                }
                else if (lcDongleType == lDongleType.LocalDongle)
                {
                    if (AppInfo == null)
                    {
                        foreach (var i in AppList)
                        {
                            if (i.ProgramType == ProgramType)
                            {
                                AppInfo = i;
                                AppInfo.PrepareMe();
                                break;
                            }
                        }
                    }
                    if (AppInfo.PIN1 == 0 || AppInfo.PIN2 == 0 || AppInfo.PIN3 == 0 || AppInfo.PIN4 == 0) return;
                }
                // Worked example: a char-code sum of 1240 gives 1240 % 31 = 0, so ix becomes 30.
                // It also selects PIN order case 0 (1240 % 4) and an expected decoded length of
                // (1240 + 30) % 35 + 4 = 14.
                Int64 i2 = Asc(DeviceID);
                Int32 ix = (Int32)i2 % 31;
                if (ix == 0) ix = 30;
                byte[] Contents = new byte[240];
                byte[] Contents2 = new byte[240];
                Int32 m = 240;
                String cn = "";
                String dd = "";
                String FlPin = "";
                String FlPin2 = "";

                if (IsNetworkDevice)
                {
                    cn = NetSmX.PageInfo;
                }
                else
                {
                    // The open is attempted up to four times: after failures TryAgain drops 3, 2,
                    // 1, 0, and the fourth failure returns. The service branch breaks at once
                    // without opening anything.
                    var TryAgain = 3;
                    while (true)
                    {
                        if (lcDongleType == lDongleType.New_Service)
                        {
                            cn = MyCmd.MyDevice[ix];
                            dd = MyCmd.MyDevice[31];
                            break;
                        }
                        var k2 = SmX.SmartX1Open(keyHandles[0], AppInfo.PIN1, AppInfo.PIN2, AppInfo.PIN3, AppInfo.PIN4);
                        if (k2 == 0)
                        {
                            var k = SmX.SmartX1ReadPage(keyHandles[0], ix, 0, ref m, Contents);
                            if (k != 0)
                            {
                                SmX.SmartX1Close(keyHandles[0]);
                                return;
                            }
                            k = SmX.SmartX1ReadPage(keyHandles[0], 31, 0, ref m, Contents2);
                            SmX.SmartX1Close(keyHandles[0]);
                            if (k != 0)
                            {
                                return;
                            }

                            // Every byte becomes one char, so all 240 bytes are appended, trailing
                            // zeros included.
                            foreach (var i in Contents) cn = cn + ((char)i).ToString();
                            foreach (var i in Contents2) dd = dd + ((char)i).ToString();
                            break;
                        }
                        if (TryAgain <= 0)
                            return;
                        TryAgain -= 1;
                    }
                }
                #region Qs2
                // Page 31 is scanned line by line for a colon-separated token equal to "v"
                // (case-insensitive). The second field of that line sets DeviceVersion, so "V: 3"
                // gives 3. The first such line ends the scan, and with no such line DeviceVersion
                // keeps its previous value.
                if (SpFun.NoText(dd) == false)
                {
                    dd = dd.Trim().Replace("\r", "");
                    var VersionFound = false;
                    foreach (var i in dd.Split('\n'))
                    {
                        var k = i.Split(':');
                        foreach (var m1 in k)
                        {
                            var k2 = m1.Trim().ToLowerInvariant();
                            if (k2 == "v")
                            {
                                if (k.Length > 1)
                                    DeviceVersion = (Int32)SpFun.CNumber(k[1]);
                                VersionFound = true;
                                break;

                            }
                        }
                        if (VersionFound) break;
                    }
                }
                #endregion
                #region Qs3
                // The sum is non-negative, so sa is 0..3 and picks one of four orders for joining
                // the hex and decimal PIN strings. For example, a sum of 1241 (remainder 1) orders
                // the hex forms PIN4, PIN1, PIN3, PIN2.
                var sa = i2 % 4;
                switch (sa)
                {
                    case 0:
                        FlPin = AppInfo.HxPIN2 + AppInfo.HxPIN3 + AppInfo.HxPIN1 + AppInfo.HxPIN4;
                        FlPin2 = AppInfo.PIN4.ToString() + AppInfo.PIN3.ToString() + AppInfo.PIN1.ToString() + AppInfo.PIN2.ToString();
                        break;
                    case 1:
                        FlPin = AppInfo.HxPIN4 + AppInfo.HxPIN1 + AppInfo.HxPIN3 + AppInfo.HxPIN2;
                        FlPin2 = AppInfo.PIN2.ToString() + AppInfo.PIN4.ToString() + AppInfo.PIN3.ToString() + AppInfo.PIN1.ToString();
                        break;
                    case 2:
                        FlPin = AppInfo.HxPIN1 + AppInfo.HxPIN4 + AppInfo.HxPIN2 + AppInfo.HxPIN3;
                        FlPin2 = AppInfo.PIN3.ToString() + AppInfo.PIN1.ToString() + AppInfo.PIN2.ToString() + AppInfo.PIN4.ToString();
                        break;
                    case 3:
                        FlPin = AppInfo.HxPIN3 + AppInfo.HxPIN2 + AppInfo.HxPIN4 + AppInfo.HxPIN1;
                        FlPin2 = AppInfo.PIN1.ToString() + AppInfo.PIN2.ToString() + AppInfo.PIN4.ToString() + AppInfo.PIN3.ToString();
                        break;
                }
                #endregion
                // The four key strings combine the device id, short id, full number, the hex of
                // the short id and the PIN strings. Convert.ToInt64 needs ShortID to be a decimal
                // number, or the outer catch abandons the decode.
                String4 d = new String4(DeviceID + "-" + ShortID, FullDeviceNumber + "-" + Hex(Convert.ToInt64(ShortID)), FlPin, FlPin2);

                m = d.Value1.Length;
                if (m < d.Value2.Length) m = d.Value2.Length;
                if (m < d.Value3.Length) m = d.Value3.Length;
                if (m < d.Value4.Length) m = d.Value4.Length;

                // Expected length of the decoded text: (sum + ix) mod 35, plus 4, which always
                // lies in 4..38.
                Int32 i4 = (Int32)((i2 + ix) % (Int32)(35));
                i4 += 4;
                String Ct = "";
                String Ct2 = "";
                int k1 = 0;
                // Page ix holds semicolon-separated hex numbers, and decoding stops at the first
                // empty field or one starting with "-". At position k1, Diff is k1 plus the char
                // codes at k1 of each key string long enough, and on odd positions Diff becomes i2
                // - Diff. Example: Diff 300 and field "15f" (351) give 51, which is '3'.
                foreach (String z1 in cn.Split(';'))
                {
                    if (z1.StartsWith("-") || z1 == "")
                    {
                        break;
                    }
                    Int32 Diff = k1;
                    if (k1 < d.Value1.Length) Diff = Diff + (Int32)Asc(d.Value1[k1]);
                    if (k1 < d.Value2.Length) Diff = Diff + (Int32)Asc(d.Value2[k1]);
                    if (k1 < d.Value3.Length) Diff = Diff + (Int32)Asc(d.Value3[k1]);
                    if (k1 < d.Value4.Length) Diff = Diff + (Int32)Asc(d.Value4[k1]);
                    if (k1 < Ct.Length) Diff = Diff + (Int32)Asc(Ct[k1]);
                    if (k1 % 2 > 0) Diff = (Int32)i2 - Diff;

                    // A non-hex field throws FormatException, which the outer catch turns into an
                    // abandoned decode.
                    Int32 iCr = Convert.ToInt32(z1, 16);
                    Int32 i3 = iCr - Diff;
                    if (i3 < 0) i3 = i3 * -1;
                    // A result of zero adds nothing, and the byte cast keeps only the low 8 bits,
                    // so 300 becomes 44.
                    if (i3 > 0) Ct2 = Ct2 + ((char)(byte)i3).ToString();
                    k1 += 1;
                }
                // The text counts only when its length equals i4. It is then parsed as hex, a
                // value outside 0..1500 resets the count to 0, and a parse failure leaves UsCount
                // as it was.
                if (i4 == Ct2.Length)
                {
                    try
                    {
                        UsCount = Convert.ToInt32(Ct2, 16);
                        if (UsCount > 1500 || UsCount < 0) UsCount = 0;
                    }
                    catch
                    {
                    }
                }
            }
            catch (Exception Ex)
            {
            }
        }

        /// <summary>
        /// Taken from page 31. A version below 2 makes FeatureIDIsActivated report every feature as
        /// active.
        /// </summary>
        public static Int32 DeviceVersion = 0;
        /// <summary>
        /// Splits the hex id into 10-character chunks and appends each chunk's value in decimal.
        /// For example, "00000000ff0A" gives "255" + "10" = "25510". A non-hex character throws
        /// FormatException to the caller.
        /// </summary>
        public static String GetDongleNumber(String SmartID)
        {
            string lDnglNmbr = "";
            string lcA = "";
            String lid = SmartID;
            while (lid.Length > 0)
            {
                if (lid.Length < 10)
                    lcA = lid;
                else
                    lcA = lid.Substring(0, 10);
                lid = lid.Substring(lcA.Length);
                lDnglNmbr = lDnglNmbr + Convert.ToInt64(lcA, 16);
            }
            return lDnglNmbr;
        }

        /// <summary>
        /// Splits the id into chunks of Ln characters and appends each chunk's char-code sum in
        /// decimal. With Ln 7, "ABCDEFGH" gives 476 (65 to 71 summed) then 72, so "47672". An empty
        /// id gives "".
        /// </summary>
        public static String ShrinkID(String lID, Int32 Ln)
        {
            string lst = "";
            String lid = lID;
            String lc = "";
            int i2 = 0;
            while (lid.Length > 0)
            {
                if (lid.Length > Ln)
                    lc = lid.Substring(0, Ln);
                else
                    lc = lid;
                lid = lid.Substring(lc.Length);
                i2 = 0;
                foreach (char i in lc)
                {
                    i2 += Convert.ToByte(i);
                }
                lst += i2.ToString();
            }
            return lst;
        }

        /// <summary>
        /// One SmartXAppInfo per program type, built once, each from a 24-entry string array. The
        /// entry matching ProgramType becomes AppInfo, whose PIN values open the local dongle and
        /// shape the decoding keys.
        /// </summary>
        private static List<FunctionClasses.SmartXAppInfo> AppList
        {
            get
            {
                if (_appList == null)
                {
                    _appList = new List<FunctionClasses.SmartXAppInfo>();
                    _appList.Add(new FunctionClasses.SmartXAppInfo(TypeProgram.GarlaTro, new String[] { "<KEY_00>", "<KEY_AY_01>", "<KEY_AY_02>", "<KEY_AY_03>", "<KEY_AY_04>", "<KEY_AY_05>", "<KEY_06>", "<KEY_AY_07>", "<KEY_AY_08>", "<KEY_AY_09>", "<KEY_AY_10>",
        "<KEY_AY_11>", "<KEY_AY_12>", "<KEY_AY_13>", "<KEY_AY_14>", "<KEY_AY_15>", "<KEY_AY_16>", "<KEY_AY_17>", "<KEY_AY_18>", "<KEY_AY_19>", "<KEY_20>", "<KEY_AY_21>",
        "<KEY_AY_22>", "<KEY_AY_23>" }));
                    _appList.Add(new FunctionClasses.SmartXAppInfo(TypeProgram.Xtra, new String[] { "<KEY_00>", "<KEY_XT_01>", "<KEY_XT_02>", "<KEY_XT_03>", "<KEY_XT_04>", "<KEY_XT_05>", "<KEY_06>", "<KEY_XT_07>", "<KEY_XT_08>", "<KEY_XT_09>", "<KEY_XT_10>",
        "<KEY_XT_11>", "<KEY_12>", "<KEY_XT_13>", "<KEY_XT_14>", "<KEY_XT_15>", "<KEY_XT_16>", "<KEY_XT_17>", "<KEY_18>", "<KEY_XT_19>", "<KEY_XT_20>", "<KEY_XT_21>",
        "<KEY_XT_22>", "<KEY_XT_23>" }));
                    _appList.Add(new FunctionClasses.SmartXAppInfo(TypeProgram.Mini_Xtra, new String[] { "<KEY_00>", "<KEY_MX_01>", "<KEY_MX_02>", "<KEY_MX_03>", "<KEY_MX_04>", "<KEY_MX_05>", "<KEY_06>", "<KEY_MX_07>", "<KEY_MX_08>", "<KEY_MX_09>", "<KEY_MX_10>",
        "<KEY_MX_11>", "<KEY_12>", "<KEY_MX_13>", "<KEY_MX_14>", "<KEY_MX_15>", "<KEY_MX_16>", "<KEY_MX_17>", "<KEY_18>", "<KEY_MX_19>", "<KEY_20>", "<KEY_MX_21>",
        "<KEY_MX_22>", "<KEY_MX_23>" }));
                    _appList.Add(new FunctionClasses.SmartXAppInfo(TypeProgram.GarlaTro_Mini, new String[] { "<KEY_00>", "<KEY_AM_01>", "<KEY_AM_02>", "<KEY_AM_03>", "<KEY_AM_04>", "<KEY_AM_05>", "<KEY_06>", "<KEY_AM_07>", "<KEY_AM_08>", "<KEY_AM_09>", "<KEY_AM_10>",
        "<KEY_AM_11>", "<KEY_12>", "<KEY_AM_13>", "<KEY_AM_14>", "<KEY_AM_15>", "<KEY_AM_16>", "<KEY_AM_17>", "<KEY_18>", "<KEY_AM_19>", "<KEY_AM_20>", "<KEY_AM_21>",
        "<KEY_AM_22>", "<KEY_AM_23>" }));
                    _appList.Add(new FunctionClasses.SmartXAppInfo(TypeProgram.Qawi, new String[] { "<KEY_00>", "<KEY_QW_01>", "<KEY_QW_02>", "<KEY_QW_03>", "<KEY_QW_04>", "<KEY_QW_05>", "<KEY_06>", "<KEY_QW_07>", "<KEY_QW_08>", "<KEY_QW_09>", "<KEY_QW_10>",
        "<KEY_QW_11>", "<KEY_12>", "<KEY_QW_13>", "<KEY_QW_14>", "<KEY_QW_15>", "<KEY_QW_16>", "<KEY_QW_17>", "<KEY_18>", "<KEY_QW_19>", "<KEY_QW_20>", "<KEY_QW_21>",
        "<KEY_QW_22>", "<KEY_QW_23>" }));

                }
                return _appList;
            }
        }

        #region Features

        /// <summary>
        /// An online registration whose activation lists the feature wins; otherwise the answer
        /// comes from the dongle-based check.
        /// </summary>
        public static bool FeatureIsActivated(yApplicationFeature fID)
        {
            if (Program.OnlineReg != null)
            {
                if (Program.OnlineReg.ActivationExists == true)
                {
                    if (Program.OnlineReg.FeatureExists(fID))
                        return true;
                }
            }
            return FeatureIDIsActivated((Int32)fID);
        }

        /// <summary>
        /// In order: a ready serial license means true, and the activated list is loaded lazily. No
        /// FullDeviceNumber means true, and a DeviceVersion below 2 triggers a fresh decode and, if
        /// the version is still below 2, true. After that a feature in the activated list is true,
        /// a catalogued but unactivated feature is false, and an id not in FeatuesList is true.
        /// </summary>
        public static bool FeatureIDIsActivated(Int32 fID)
        {
            if (ySerial.SerialStaticTools.SerialReady()) return true;

            if (_activatedFeatues == null)
                LoadActivatedFeatures();
            if (SpFun.NoText(FullDeviceNumber)) return true;
            if (DeviceVersion < 2) CheckUsersCount();
            if (DeviceVersion < 2) return true;
            foreach (TowIntAndString i in _activatedFeatues)
            {
                if (i.Int2 == fID) return true;
            }
            foreach (TowIntAndString i in FeatuesList)
            {
                if (i.Int2 == fID) return false;
            }
            return true;
        }

        /// <summary>
        /// Decrypts page 32. If its text contains DeviceVersion at an index above 0, features come
        /// from the per-feature pages; otherwise every catalogue feature counts as active. For
        /// example, DeviceVersion 3 and text "ver3" find "3" at index 3 and switch to per-feature
        /// mode. A missing page or version text, or version text at index 0, keeps the full
        /// catalogue.
        /// </summary>
        private static void LoadActivatedFeatures()
        {
            _activatedFeatues = new List<TowIntAndString>();
            var o = ReadCryptedPage(32);
            bool IsMain = true;
            if (SpFun.NoText(o) == false)
            {
                if (o.IndexOf(DeviceVersion.ToString()) > 0)
                {
                    IsMain = false;
                }
            }
            if (IsMain)
            {
                foreach (var i in FeatuesList)
                {
                    _activatedFeatues.Add(new TowIntAndString(i.Int1, i.Int2, i.Text));
                }

            }
            else
            {
                Int32 i2 = 0, fID = 0;
                // Reads pages 35 through 35 + Count inclusive, so 4 features give pages 35..39. A
                // page with a colon after its first character is split into feature id and code. A
                // pair is kept only when it matches a catalogue entry, and it is stored as (code,
                // feature id) so Int1 and Int2 follow the catalogue layout.
                for (Int32 i = 35; i < 35 + FeatuesList.Count + 1; i++)
                {
                    o = ReadCryptedPage(i);
                    if (o.IndexOf(":") > 0)
                    {
                        i2 = 0; fID = 0;
                        var s = o.Split(':');
                        i2 = (Int32)EnCoding.Val(s[0]);
                        fID = (Int32)EnCoding.Val(s[1]);
                        foreach (var ir in FeatuesList)
                        {
                            if (ir.Int1 == fID && ir.Int2 == i2)
                            {
                                _activatedFeatues.Add(new TowIntAndString(fID, i2, ir.Text));
                            }
                        }
                    }
                }
            }


        }
        /// <summary>
        /// Returns "" when there is no ShortID or the raw page is shorter than 10 characters.
        /// Otherwise the page is decrypted with QuickDeEncrypt keyed by ShortID.
        /// </summary>
        private static String ReadCryptedPage(Int32 PgIX)
        {
            var id = ShortID;
            if (SpFun.NoText(ShortID)) return "";
            var s = ReadPage(PgIX);
            if (s.Length < 10) return "";
            var ds = PriroRel.Functions.QuickDeEncrypt(s, id);
            return ds;
        }
        /// <summary>
        /// Service devices return the stored page data directly. A local dongle is opened with the
        /// four PINs, one 240-byte page is read and the handle closed, and each byte becomes one
        /// char. Any failed open or read gives "".
        /// </summary>
        private static String ReadPage(Int32 PgIX)
        {
            string cn = "";
            if (IsNetworkDevice == false)
            {
                if (lcDongleType == lDongleType.New_Service)
                {
                    if (MyCmd.MyDevice.Pages.Count < PgIX - 1) return "";
                    return MyCmd.MyDevice.Pages[PgIX].Data;
                }
                byte[] Contents = null;
                Contents = new byte[240];
                Int32 m = 240;
                Int32 k2 = SmX.SmartX1Open(keyHandles[0], AppInfo.PIN1, AppInfo.PIN2, AppInfo.PIN3, AppInfo.PIN4);
                if (k2 != 0) return "";
                Int32 k = SmX.SmartX1ReadPage(keyHandles[0], PgIX, 0, ref m, Contents);
                SmX.SmartX1Close(keyHandles[0]);
                if (k != 0) return "";
                if (Contents != null)
                {

                    foreach (var i in Contents) cn = cn + ((char)i).ToString();
                }
            }
            return cn;
        }

        #endregion

        #endregion

    }
}
