/*
 * Reads license data from a SmartX hardware key, or from a network key service when no local key
 * is found, and uses it to decide which features of the running program are enabled. LoadDevice
 * locates the key and returns its identifier. FeatureIDIsActivated lazily fills the
 * activated-feature list from decrypted key pages 32 and 35 onward and checks it against the
 * per-program FeatuesList. When the device version is below 2, it instead decodes a users count
 * from two key pages chosen by a checksum of DeviceID. Local page reads open the key with the four
 * PINs of AppInfo and close it again after each read.
 */
using System;
using System.Text;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Classes;

using Dalratra.Properties;
using Dalratra.Classes.Methods.ySerial;
using StaticClasses;

namespace Dalratra.Classes.Methods
{
    static public class SmXDeviceInfo{
		
        /// <summary>
        /// Filled on first use of FeatuesList and then reused, so a later change of
        /// Statics.ProgramType is not reflected.
        /// </summary>
        static List<TowIntAndString> _featuesList = null;
        /// <summary>
        /// Built once by LoadActivatedFeatures on the first feature query; holds the subset of
        /// FeatuesList the key enables.
        /// </summary>
        static List<TowIntAndString> _activatedFeatues = null;
		
        static string _apName = "";

        private static string FullDeviceNumber = "";
		
        static SmartApp SmX = null;
        static string _dvcID = "";
        static string _shrtID = "";
        static int UsCount = 0;
		/// <summary>
		/// Network key client, created in LoadDevice only after the local key search fails and
		/// network activation is enabled.
		/// </summary>
		static SignClient.SmartService NetSmX =null;
        /// <summary>
        /// Set by CheckUsersCount from the "v" entry of key page 31; it stays 0 when that entry is
        /// absent.
        /// </summary>
        public static int DeviceVersion = 0;

#region "دوال عامة"

		
		
        /// <summary>
        /// هل الميزة موجودة في الذاكرة
        /// </summary>
        public static bool FeatureIsActivated(yApplicationFeature fID)
        {
            // Casts the enum to its integer value, which is then matched against the Int2 flag of
            // each feature entry.
            return FeatureIDIsActivated((int)fID);
        }
		
        /// <summary>
        /// هل الميزة موجودة في الذاكرة
        /// </summary>
        public static bool FeatureIDIsActivated(int fID)
        {
			// Loading happens before the FullDeviceNumber test, so the list is filled even when
			// the serial path answers.
			if(_activatedFeatues ==null)
				LoadActivatedFeatures();
			
            if(SpFun.NoText(FullDeviceNumber)){
                return Dalratra.Classes.Methods.ySerial.SerialStaticTools.SerialReady();
            }
			// The version checked here is the one held by SMXTools.lSMXTools, not this class's
			// DeviceVersion field.
			if (SMXTools.lSMXTools.DeviceVersion<2)
				CheckUsersCount();
			if (SMXTools.lSMXTools.DeviceVersion<2)
				return true;
			
			// A feature is enabled if its flag is in the activated list, disabled if it is only in
			// FeatuesList, and enabled when the ID is unknown to both.
			foreach(TowIntAndString f in _activatedFeatues){
				if(f.Int2 ==fID)
					return true;
			}
			foreach(TowIntAndString f in FeatuesList){
				if(f.Int2 ==fID)
					return false;
			}
			return true;
        }

        private static void LoadActivatedFeatures()
        {
            _activatedFeatues = new List<TowIntAndString>();
            // Page 32 acts as a switch: unless its decrypted text contains "#BsmlMrk#" after the
            // first character, every known feature is treated as activated, which includes the
            // case where the page cannot be read.
            string pg = ReadCryptedPage(32);


            bool GetAllFlags = true;
            if (!SpFun.NoText(pg)) {
                if (pg.IndexOf("#BsmlMrk#") > 0) {
                    GetAllFlags = false;
                }
            }
            if (GetAllFlags)
            {
                foreach (var FL in FeatuesList)
                {
                    _activatedFeatues.Add(new TowIntAndString(FL.Int1, FL.Int2, FL.Text));
                }
            }
            else
            {
                int IdxF;
                int FId, FSub;
                // One page per known feature, starting at page 35; with four features, pages 35 to
                // 38 are read.
                for (int i = 35; i < 35 + FeatuesList.Count; i++)
                {
                    pg = ReadCryptedPage(i);
                    // Each page is expected to hold "sub:index"; pages without a colon after the
                    // first character are skipped.
                    if (pg.IndexOf(":") > 0)
                    {
                        IdxF = 0;
                        FId = 0;
                        FSub = 0;
                        string[] spl = pg.Split(':');
                        FSub = (int)EnCoding.Val(spl[0]);
                        IdxF = (int)EnCoding.Val(spl[1]);
                        foreach (var FL in FeatuesList)
                        {
                            // An entry is added only when both numbers match a known feature, so
                            // unknown pairs on the key are ignored.
                            if (FL.Int1 == IdxF && FL.Int2 == FSub)
                            {
                                _activatedFeatues.Add(new TowIntAndString(IdxF, FSub, FL.Text));
                            }
                        }
                    }
                }
            }
        }
		
		public static List<TowIntAndString> FeatuesList
		{get
			{
				if(_featuesList ==null)
				{
					_featuesList = new List<TowIntAndString>();



                // Only Xtra and GarlaTro get entries; every other program type gets an empty list,
                // so FeatureIDIsActivated answers true for all of its IDs.
                switch (Statics.ProgramType) {
                    case TypeProgram.Xtra:
                        // Int2 values are single bits (1, 2, 4, 8), which is how feature IDs are
                        // matched in FeatureIDIsActivated.
                        _featuesList.Add(new TowIntAndString(451839563, 1, "cPassport+"));
                        _featuesList.Add(new TowIntAndString(205342296, 2, "Bsml"));
                        _featuesList.Add(new TowIntAndString(630952779, 4, "StdExp"));
                        _featuesList.Add(new TowIntAndString(544206871, 8, "Ab5Sched"));
                        break;
                    case TypeProgram.GarlaTro:


                        _featuesList.Add(new TowIntAndString(302972903, 1, "cPassport+"));
                        _featuesList.Add(new TowIntAndString(553341828, 2, "Bsml"));
                        _featuesList.Add(new TowIntAndString(161249596, 4, "StdExp"));
                        _featuesList.Add(new TowIntAndString(486315746, 8, "Ab5Sched"));
                        break;
                }
				


				}
				return _featuesList;
			}
		}

        public static string Hex(long n)
        {
            return Hex(n, 0);
        }

        /// <summary>
        /// A positive ln zero-pads to that many lowercase digits, e.g. Hex(255, 4) gives "00ff";
        /// otherwise there is no padding, giving "ff".
        /// </summary>
        public static string Hex(long n, int ln)
        {
            if (ln > 0)
                return n.ToString("x" + ln.ToString());
            else
                return n.ToString("x"); 
        }


        public static byte Asc(char i)
        {
            // Convert.ToByte throws OverflowException for characters above 255.
            return Convert.ToByte( i);
        }

        /// <summary>
        /// Sums the character codes, e.g. "AB" gives 65 + 66 = 131; used as a checksum of DeviceID.
        /// </summary>
        public static long Asc(string i)
        {
            long n = 0;
            foreach (var c in i)
            {
                n += Asc(c);
            }
            return n;
        }




        static TypeProgram ProgramType
        {
            get
            {
                return Statics.ProgramType;
            }
        }

        public static string AppName
        {
            get
            {
                if (_apName.Length == 0)
                {
                    _apName = ProgramType.ToString();
                    // Cached after the first call; short names are padded, e.g. "Xtra" becomes
                    // "Xtra*****" and "Mini_Xtra" becomes "Mini_Xtra*****".
                    if (_apName.Length < 10)
                        _apName += "*****";
                }
                return _apName;
            }
        }

        public static string DeviceID{
			get{return _dvcID;}}
		
		public static string ShortID{
			get{return _shrtID;}}

		
		public static int UsersCount
		{
			get{
				return UsCount;
			}
		}
		

        private static void ClosePort()
        {
            SmX.SmartX1Close(keyHandles[0]);
        }

        /// <summary>
        /// Returns "" when ShortID is empty or the raw page is shorter than 10 characters;
        /// otherwise the page is decrypted with ShortID as the key.
        /// </summary>
        private static string ReadCryptedPage(int PgIX)
        {
			string dvc_id = ShortID;
            if (SpFun.NoText(ShortID)) return "";
            string LtPg = ReadPage(PgIX);
            if (LtPg.Length < 10) return "";
            string pg = Functions.QuickDeEncrypt(LtPg, dvc_id);
            return pg;
        }

        private static string ReadPage(int PgIX)
        {
            string pg1 = "";
			// For a network device no page is read, so callers get "" and ReadCryptedPage also
			// returns "".
			if(IsNetworkDevice)
			{
			}
			else
			{
				byte[] PgV =new byte[240];
				int PgLen =240;
				// A failed open returns at once without a close call; after a successful open the
				// key is closed whether or not the read succeeds.
				int I = SmX.SmartX1Open(keyHandles[0], AppInfo.PIN1, AppInfo.PIN2, AppInfo.PIN3, AppInfo.PIN4);
				if(I !=0) return "";
				
					I = SmX.SmartX1ReadPage(keyHandles[0], PgIX, 0, ref PgLen, PgV);
				SmX.SmartX1Close(keyHandles[0]);
				if (I != 0) return "";
				// Every one of the 240 bytes becomes one character, trailing zero bytes included,
				// so a successful read always yields 240 characters.
				foreach (var pgt in PgV)
					pg1 += ((char)(pgt)).ToString();
			}

            return pg1;
        }
		
		private static void CheckUsersCount()
		{
			try{
				// Nothing is done unless all four PINs are nonzero; any exception in the decoding
				// is swallowed and UsCount keeps its previous value.
				if(AppInfo.PIN1  !=0 && AppInfo.PIN2 != 0 && AppInfo.PIN3 !=0 && AppInfo.PIN4 !=0){
					long s = SmXDeviceInfo.Asc(DeviceID);
					// The cast binds before %, giving a page number from 1 to 30 (0 is mapped to
					// 30); e.g. DeviceID "AB" gives s = 131 and fx = 131 % 31 = 7.
					int fx = (int)s % 31;
					if (fx == 0)
						fx = 30;

					byte[] PgV = new byte[((int)(239 + 1))];
					byte[] PgV2 = new byte[((int)(239 + 1))];

					int PgLen = 240;
					string pg = "";
					string pgY = "";
					if (IsNetworkDevice)
					{
						// The network path supplies only the data page, so pgY stays empty and
						// DeviceVersion is not updated.
						pg = NetSmX.PageInfo;
					} else {
						int I = SmX.SmartX1Open(keyHandles[0], AppInfo.PIN1,  AppInfo.PIN2, AppInfo.PIN3, AppInfo.PIN4);
						if (I != 0)
							return;
						I = SmX.SmartX1ReadPage(keyHandles[0], fx, 0, ref PgLen, PgV);
						if (I != 0)
						{
							SmX.SmartX1Close(keyHandles[0]);
							return;
						}
						// Page 31 holds newline-separated "key:value" lines; only the "v" entry is
						// used, for DeviceVersion.
						I = SmX.SmartX1ReadPage(keyHandles[0], 31, 0, ref PgLen, PgV2);
						SmX.SmartX1Close(keyHandles[0]);
						if (I != 0)
						return;

						foreach (var pgt in PgV)
							pg += ((char)(pgt)).ToString();
						foreach (var pgt in PgV2)
							pgY += ((char)(pgt)).ToString(System.Globalization.CultureInfo.CurrentCulture);
					}
					
					if(!SpFun.NoText(pgY)){
						pgY = pgY.Trim().Replace("#FP#","");
						bool found = false;
						foreach(string s1 in pgY.Split('\n')){
							string[] pt = s1.Split(new char[]{':'});
							foreach(string s2 in pt){
								string p2 = s2.Trim().ToLowerInvariant();
								if(p2 == "v"){
									
									// The value is always taken from the second part of the line,
									// pt[1].
									if(pt.Length >1)
										DeviceVersion = (int)SpFun.CNumber(pt[1]);
									found = true;
									break;
								}
							}
							if(found)
								break;
						}
					}
					// s % 4 picks one of four PIN orders, in hex for ps1 and in decimal for ps2;
					// for s = 131, n is 3.
					long n = s % 4;
					string ps1 = "";
					string ps2 = "";
					switch(n){
						case 0:
							ps1 = AppInfo.HxPIN2 + AppInfo.HxPIN3 + AppInfo.HxPIN1 + AppInfo.HxPIN4;
							ps2 = AppInfo.PIN4.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN3.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN1.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN2.ToString(System.Globalization.CultureInfo.CurrentCulture);
							break;
						case 1:
							ps1 = AppInfo.HxPIN4 + AppInfo.HxPIN1 + AppInfo.HxPIN3 + AppInfo.HxPIN2;
							ps2 = AppInfo.PIN2.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN4.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN3.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN1.ToString(System.Globalization.CultureInfo.CurrentCulture);
							break;
						case 2:
							ps1 = AppInfo.HxPIN1 + AppInfo.HxPIN4 + AppInfo.HxPIN2 + AppInfo.HxPIN3;
							ps2 = AppInfo.PIN3.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN1.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN2.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN4.ToString(System.Globalization.CultureInfo.CurrentCulture);
							break;
						case 3:
							ps1 = AppInfo.HxPIN3 + AppInfo.HxPIN2 + AppInfo.HxPIN4 + AppInfo.HxPIN1;
							ps2 = AppInfo.PIN1.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN2.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN4.ToString(System.Globalization.CultureInfo.CurrentCulture) + AppInfo.PIN3.ToString(System.Globalization.CultureInfo.CurrentCulture);
							break;
					}
					string[] cnst = {DeviceID + ":" + ShortID, FullDeviceNumber + ":" + Hex(Convert.ToInt64(ShortID)) , ps1, ps2 };
					int l = cnst[0].Length;
					if(l <cnst[1].Length)l = cnst[1].Length;
					if(l <cnst[2].Length)l = cnst[2].Length;
					if(l <cnst[3].Length)l = cnst[3].Length;
					// Expected length of the decoded text, from 4 to 38; for s = 131 and fx = 7,
					// (138 % 35) + 4 = 37.
					int lp = ((int)s +fx) % 35;
					lp +=4;
					
					string sf = "";
					string sd = "";
					int iX =0;
					int pos =0;
					// Each ';'-separated token is a hex number; decoding stops at the first empty
					// token or one starting with "#FP#".
					foreach(string s2 in pg.Split(';')){
						if(s2.StartsWith("#FP#")|| s2 =="") break;
						iX = pos;
						// The offset for position pos is pos plus the character codes at pos of
						// each key string that is long enough; at odd positions it becomes s minus
						// that sum.
						if(pos <cnst[0].Length)iX +=Asc(cnst[0][pos]);
						if(pos <cnst[1].Length)iX +=Asc(cnst[1][pos]);
						if(pos <cnst[2].Length)iX +=Asc(cnst[2][pos]);
						if(pos <cnst[3].Length)iX +=Asc(cnst[3][pos]);
						if(pos <sd.Length)iX +=Asc(sd[pos]);
						if(pos %2 >0)
							iX =(int)s - iX;
						int Lmx = Convert.ToInt32(s2,16);
						int Lfx =0;
						// The absolute difference is the decoded character code; a zero difference
						// adds no character but still advances pos.
						Lfx = Lmx - iX;
						if(Lfx<0)Lfx *=-1;
						if(Lfx>0)
							sf += ((char)((byte)Lfx)).ToString();
						pos++;
					}
					
					// Only text of exactly the expected length is accepted; it is parsed as hex,
					// and results outside 0 to 1500 are set to 0.
					if(lp == sf.Length){
						try{
							UsCount  = Convert.ToInt32(sf , 16);
							if((UsCount)>1500 || UsCount <0)
								UsCount =0;
						}
						catch(Exception ex){
							
						}
					}
					
				}
			}
			catch(Exception ex){
				
			}
		}
		
		/// <summary>
		/// حساب رقم القفل
		/// </summary>
		public static string GetDongleNumber(string SmartID)
		{
			string L = "";
			string Ln = "";
			string ShrtID = SmartID;
			// Splits the hex text into chunks of up to 10 digits and appends each chunk's decimal
			// value, e.g. "0000000001FF" gives "1" then "255", so "1255"; leading zeros are lost
			// and empty input gives "".
			while(ShrtID.Length >0){
				if(ShrtID.Length <10)
					Ln = ShrtID;
				else
					Ln = ShrtID.Substring(0 , 10);
				ShrtID = ShrtID.Substring(Ln.Length);
				L +=Convert.ToInt64(Ln , 16);
			}
			return L;
		}
		
		/// <summary>
		/// تقصير الرقم
		/// </summary>
		public static string ShrinkID(string lID, int Ln)
		{
			string rL = "";
			string SmID = lID;
			string S ="";
			int vl = 0;
			// Each chunk of up to Ln characters is replaced by the decimal sum of its character
			// codes, e.g. "ABCD" with Ln 2 gives "131" + "135" = "131135"; Ln must be positive for
			// the loop to progress.
			while(SmID.Length >0){
				if(SmID.Length >Ln)
					S = SmID.Substring(0, Ln);
				else
					S = SmID;
				SmID = SmID.Substring(S.Length);
				vl = 0;
				foreach(char c in S)
					vl +=Convert.ToByte(c);
				rL += vl.ToString();
			}
			return rL;
		}
		
		static List<SmartXAppInfo> _appList = null;

        /// <summary>
        /// One entry per program type, five in all, each with 24 key strings; built on first use.
        /// </summary>
        static List<SmartXAppInfo> AppList
        {
            get
            {
                if (_appList == null)
                {
                    _appList = new List<SmartXAppInfo>();
                    _appList.Add(new SmartXAppInfo(TypeProgram.GarlaTro, new string[] {
                        "<COMMON_KEY_00>", "<GARLATRO_KEY_01>", "<GARLATRO_KEY_02>", "<GARLATRO_KEY_03>", "<GARLATRO_KEY_04>", "<GARLATRO_KEY_05>",
                        "<COMMON_KEY_06>", "<GARLATRO_KEY_07>", "<GARLATRO_KEY_08>", "<GARLATRO_KEY_09>", "<GARLATRO_KEY_10>", "<GARLATRO_KEY_11>",
                        "<GARLATRO_KEY_12>", "<GARLATRO_KEY_13>", "<GARLATRO_KEY_14>", "<GARLATRO_KEY_15>", "<GARLATRO_KEY_16>", "<GARLATRO_KEY_17>",
                        "<GARLATRO_KEY_18>", "<GARLATRO_KEY_19>", "<SHARED_KEY_20>", "<GARLATRO_KEY_21>", "<GARLATRO_KEY_22>", "<GARLATRO_KEY_23>" }));
                    _appList.Add(new SmartXAppInfo(TypeProgram.Xtra, new string[] {
                        "<COMMON_KEY_00>", "<XTRA_KEY_01>", "<XTRA_KEY_02>", "<XTRA_KEY_03>", "<XTRA_KEY_04>", "<XTRA_KEY_05>",
                        "<COMMON_KEY_06>", "<XTRA_KEY_07>", "<XTRA_KEY_08>", "<XTRA_KEY_09>", "<XTRA_KEY_10>", "<XTRA_KEY_11>",
                        "<COMMON_KEY_12>", "<XTRA_KEY_13>", "<XTRA_KEY_14>", "<XTRA_KEY_15>", "<XTRA_KEY_16>", "<XTRA_KEY_17>",
                        "<COMMON_KEY_18>", "<XTRA_KEY_19>", "<XTRA_KEY_20>", "<XTRA_KEY_21>", "<XTRA_KEY_22>", "<XTRA_KEY_23>" }));
                    _appList.Add(new SmartXAppInfo(TypeProgram.Mini_Xtra, new string[] {
                        "<COMMON_KEY_00>", "<MINI_XTRA_KEY_01>", "<MINI_XTRA_KEY_02>", "<MINI_XTRA_KEY_03>", "<MINI_XTRA_KEY_04>", "<MINI_XTRA_KEY_05>",
                        "<COMMON_KEY_06>", "<MINI_XTRA_KEY_07>", "<MINI_XTRA_KEY_08>", "<MINI_XTRA_KEY_09>", "<MINI_XTRA_KEY_10>", "<MINI_XTRA_KEY_11>",
                        "<COMMON_KEY_12>", "<MINI_XTRA_KEY_13>", "<MINI_XTRA_KEY_14>", "<MINI_XTRA_KEY_15>", "<MINI_XTRA_KEY_16>", "<MINI_XTRA_KEY_17>",
                        "<COMMON_KEY_18>", "<MINI_XTRA_KEY_19>", "<SHARED_KEY_20>", "<MINI_XTRA_KEY_21>", "<MINI_XTRA_KEY_22>", "<MINI_XTRA_KEY_23>" }));
                    _appList.Add(new SmartXAppInfo(TypeProgram.GarlaTro_Mini, new string[] {
                        "<COMMON_KEY_00>", "<GARLATRO_MINI_KEY_01>", "<GARLATRO_MINI_KEY_02>", "<GARLATRO_MINI_KEY_03>", "<GARLATRO_MINI_KEY_04>", "<GARLATRO_MINI_KEY_05>",
                        "<COMMON_KEY_06>", "<GARLATRO_MINI_KEY_07>", "<GARLATRO_MINI_KEY_08>", "<GARLATRO_MINI_KEY_09>", "<GARLATRO_MINI_KEY_10>", "<GARLATRO_MINI_KEY_11>",
                        "<COMMON_KEY_12>", "<GARLATRO_MINI_KEY_13>", "<GARLATRO_MINI_KEY_14>", "<GARLATRO_MINI_KEY_15>", "<GARLATRO_MINI_KEY_16>", "<GARLATRO_MINI_KEY_17>",
                        "<COMMON_KEY_18>", "<GARLATRO_MINI_KEY_19>", "<GARLATRO_MINI_KEY_20>", "<GARLATRO_MINI_KEY_21>", "<GARLATRO_MINI_KEY_22>", "<GARLATRO_MINI_KEY_23>" }));
                    _appList.Add(new SmartXAppInfo(TypeProgram.Qawi, new string[] {
                        "<COMMON_KEY_00>", "<QAWI_KEY_01>", "<QAWI_KEY_02>", "<QAWI_KEY_03>", "<QAWI_KEY_04>", "<QAWI_KEY_05>",
                        "<COMMON_KEY_06>", "<QAWI_KEY_07>", "<QAWI_KEY_08>", "<QAWI_KEY_09>", "<QAWI_KEY_10>", "<QAWI_KEY_11>",
                        "<COMMON_KEY_12>", "<QAWI_KEY_13>", "<QAWI_KEY_14>", "<QAWI_KEY_15>", "<QAWI_KEY_16>", "<QAWI_KEY_17>",
                        "<COMMON_KEY_18>", "<QAWI_KEY_19>", "<QAWI_KEY_20>", "<QAWI_KEY_21>", "<QAWI_KEY_22>", "<QAWI_KEY_23>" }));
                }
                return _appList;
            }
        }

        /// <summary>
        /// Filled by SmartX1Find; only index 0 is used for open, read, close and UID calls.
        /// </summary>
        static int[] keyHandles = new int[8];
        static int[] keyNumber = new int[8];
        static SmartXAppInfo AppInfo;

        static bool IsNetworkDevice = false;

		public static string LoadDevice()
		{
			// Reset on each call so a previous network result does not persist when a local key is
			// now found.
			IsNetworkDevice = false;
            if (SmX == null) SmX = new SmartApp();
            // "Mini_" is dropped so mini variants search under their base name, e.g.
            // "Mini_Xtra*****" becomes "Xtra*****".
            int Find = SmX.SmartX1Find(AppName.Replace("Mini_", ""), keyHandles, keyNumber);
            if (Find != 0) {
                // The network service is tried only when the local search fails and network
                // activation is enabled; its errors are swallowed and "" is returned.
                if (ProgramProperties.ActivateBy_NetworkDongle) {
                    try {
						if ( NetSmX == null )
							NetSmX = new SignClient.SmartService((int)Statics.ProgramType, InitializingTools.NetworkDongleServerIP);
						
						if (!SpFun.NoText(NetSmX.DeviceID)) {
							IsNetworkDevice = true;
							return NetSmX.DeviceID;
						}
                    } catch (Exception ex) {

                    }
                }
                return "";
            }
            // The UID buffer is given a capacity of 32 when the SmartApp instance reports 32-bit
            // mode.
            StringBuilder pUID = SmX._is32ibt ? new StringBuilder(32) : new StringBuilder();
            IntAndString pRetVal2 = SmX.SmartX1GetUid(keyHandles[0], pUID);
            Find = pRetVal2.IntValue;
            if (Find != 0)
                return "";

            return pRetVal2.StringValue;
        }
		
        public static List<string> GetPinsFromLiteDeEncrypt(string Lt)
        {
            List<string> ls = new List<string>();
            string upLt = Lt.ToUpperInvariant();
            int ix = 0;
            while (upLt.Length > 0)
            {
                // The search starts at index 1 so the "PIN" at the head of the current chunk is
                // skipped; each chunk loses its first two characters, e.g. "AB12PIN34" gives "12",
                // then the rest "PIN34" gives "N34".
                ix = upLt.IndexOf("PIN", 1);
                // A match at index 1 or 2 counts as no match, and the rest of the text becomes the
                // last entry.
                if (ix > 2)
                {
                    ls.Add(upLt.Substring(2, ix - 2));
                    upLt = upLt.Substring(ix);
                }
                else
                {
                    ls.Add(upLt.Substring(2));
                    upLt = "";
                }
            }
            return ls;
        }
		
        public static string LiteDeEncrypt(string[] Lst)
        {
            string LSt = "";
            foreach (var S in Lst)
                LSt += S;
            string LtD = "";
            int CntS = 0;
            int Ln = 0;
            int cn = 0;
            // The i-th token (from 1) is divided by 250 - i and the quotient becomes one
            // character, e.g. "16185;16120" gives 16185 / 249 = 65 and 16120 / 248 = 65, so "AA";
            // an empty token, including one after a trailing ';', makes Convert.ToInt32 throw.
            foreach (var s in LSt.Split(';'))
            {
                CntS +=1;
                Ln = 250 - CntS;
                cn = Convert.ToInt32(s) / Ln;
                LtD += ((char)(byte)cn).ToString();
            }
            return LtD;
        }

#endregion
    }
}
