/*
 * Provides conversion helpers, used as extension methods across both assemblies, and a
 * character-code routine. It also holds KeyActivation, which drives activation through web
 * requests. KeyActivation owns one AppProperties (per-application registry store) and one
 * AppKeyProtectionClass (machine facts and web requests); GeneralParams combines them into the
 * name/value list sent with every request. GetAndSaveActivation runs a fixed chain of requests,
 * each depending on earlier replies, and saves the results to the registry. GetLocalSerialInfo
 * later reads those saved values back and mixes them with machine identifiers into a
 * semicolon-separated string of numbers.
 */
using System;
using System.Collections.Generic;
using System.Threading;        //Thread
namespace KeyActivationDemo
{
    public static class Functions
    {
        #region "-----------------------  Conversion -----------------------------  "

        /// <summary>
        /// Return true if The Value is Null, empty or zero
        /// </summary>
        /// <param name="Vlu"></param>
        /// <returns></returns>
        public static bool NoValue(this object Vlu)
        {
            // Only boxed int, byte and double are tested numerically, so 0 or 0.0 count as no
            // value. Any other type, including a long or decimal zero, goes through its string
            // form: there null, empty or whitespace count as no value and "0" does not.
            if ((Vlu is int || Vlu is byte) || Vlu is double)
                return Vlu.CDouble() == 0;
            else
                return Vlu.CString().Trim().Length < 1;
        }

        ///<summary>Returns value converted to a double.</summary>
        ///<param name="Vlu">Value that this function converts</param>
        ///<returns>returns Value converted to double.</returns>

        public static double CDouble(this object Vlu)
        {
            try
            {
                if (Vlu == null)
                {
                    return 0;
                }

                if (Vlu.ToString().Length > 0)
                {
                    return Convert.ToDouble(Vlu);
                }
                return 0;
            }
            catch
            {
                return 0;
            }
        }
        ///<summary>Returns value converted to a string.</summary>
        ///<param name="Vlu">Value that this function converts</param>
        ///<returns>returns Value converted to string.</returns>
        public static string CString(this object Vlu)
        {
            // Null becomes an empty string, which is how NoValue and the registry readers treat a
            // missing value as empty.
            if (Vlu == null)
            {
                return "";
            }
            return Vlu.ToString();
        }

        ///<summary>Returns true if the value converts to a number.</summary>
        public static bool IsNumber(this object Vlu)
        {
            double d;
            // Parses with the current culture; null turns into an empty string and so gives false.
            return double.TryParse(Vlu.CString(), out d);
        }
        #endregion
        #region "----------------------------- Another Functions -----------------------------  "
        #region Asc
        /// <summary>
        /// Convert a character to ASCii  Value
        /// </summary>
        /// <param name="String">character</param>
        /// <returns></returns>
        public static int Asc(string String)
        {
            // The message comes from GetResourceString, which uses the key itself as the text;
            // this key has no placeholders, so the message is the key unchanged.
            if (String == null || String.Length == 0)
            {
                throw new ArgumentException(GetResourceString("Argument_LengthGTZero1", new string[]
                    {
                        "String"
                    }));
            }
            // Only the first character is converted; the rest of the string is ignored.
            char c = String[0];
            return Asc(c);
        }

        public static int Asc(char String)
        {
            int num;
            int num2 = Convert.ToInt32(String);

            // Codes 0 to 127 are returned directly, e.g. 'a' gives 97, without involving any
            // encoding.
            if (num2 < 128)
            {
                return num2;
            }
            try
            {
                byte[] array;
                // Characters above 127 are encoded with the system's default encoding, so the
                // result depends on the machine's code page.
                System.Text.Encoding fileIOEncoding = System.Text.Encoding.Default;
                char[] array2 = new char[]
					{
						String
					};

                if (fileIOEncoding.IsSingleByte)
                {
                    // In a single-byte code page the one encoded byte is the result, in the range
                    // 0 to 255.
                    array = new byte[1];
                    int num3 = fileIOEncoding.GetBytes(array2, 0, 1, array, 0);
                    num = array[0];
                }
                else
                {
                    array = new byte[2];
                    // A character that encodes to a single byte in a multibyte code page also
                    // yields that byte.
                    if (fileIOEncoding.GetBytes(array2, 0, 1, array, 0) == 1)
                    {
                        num = array[0];
                    }
                    else
                    {
                        // With two bytes, swapping on little-endian machines makes ToInt16 read
                        // the first encoded byte as the high byte; the result is signed, so a lead
                        // byte of 0x80 or above gives a negative number.
                        if (BitConverter.IsLittleEndian)
                        {
                            byte b = array[0];
                            array[0] = array[1];
                            array[1] = b;
                        }
                        num = BitConverter.ToInt16(array, 0);
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
            return num;
        }
        #endregion
        #region GetResourceString

        /// <summary>
        /// Return a string from ResourceID
        /// 
        /// if string not founded return ""
        /// 
        /// آگر رشته پیدا نشد مقدار برگشتی از دستور رشته خالی خواهد بود
        /// </summary>
        /// <param name="ResourceKey">string Code</param>
        /// <param name="Args">(optional) Arguments for string</param>
        /// <returns>Return a string from ResourceID</returns>
        public static string GetResourceString(string ResourceKey, params string[] Args)
        {
            string ret = null;
            string str = null;
            // Fatal runtime exceptions are rethrown; any other failure, such as a format error, is
            // swallowed.
            try
            {
                str = ResourceKey;
                // The key itself serves as the format string, with Args filling any {0}-style
                // placeholders, formatted for the current UI culture.
                ret = string.Format(Thread.CurrentThread.CurrentUICulture, str, Args);
            }
            catch (StackOverflowException ex)
            {
                throw ex;
            }
            catch (OutOfMemoryException ex2)
            {
                throw ex2;
            }
            catch (ThreadAbortException ex3)
            {
                throw ex3;
            }
            catch (Exception)
            {
            }
            if (ret != "")
            {
                return ret;
            }
            return str;
        }
        #endregion

        #endregion
    }
    /// <summary>
    /// Holds the per-application settings and the machine/web facade for its whole life; both are
    /// built in the constructors and never replaced.
    /// </summary>
    public class KeyActivation
    {
        private AppProperties _appProperties;
        private AppKeyProtectionClass.AppKeyProtectionClass _appTools;
        // ^^^^^^^^^^^^^^^^^^^^^^^^^  Provate Properties
        List<AppKeyProtectionClass.Classes.TowStrings> _genParams;
        // ^^^^^^^^^^^^^^^^^^^^^^^^^  Public Properties And Functions 
        public List<AppKeyProtectionClass.Classes.TowStrings> GeneralParams
        {
            get
            {
                // Built once, on first access, from values read at that moment. KeySerial
                // therefore carries the activation loaded when AppProperties was constructed, and
                // later registry writes do not change it.
                if (_genParams == null)
                {
                    _genParams = new List<AppKeyProtectionClass.Classes.TowStrings>();
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("AppID", Properties.ApplicationKey));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("PcName", Tools.GeneralTest.MachineName));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("UserName", Tools.GeneralTest.LoginName));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("HardSerial", Tools.GeneralTest.HardSerialNumber));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("MotherboardSerial", Tools.GeneralTest.MotherBoardSerial));
                    // The CPU serial is sent twice, under CPUSerial and under CPUSerialNumber.
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("CPUSerial", Tools.GeneralTest.CPUSerialNumber));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("CPUSerialNumber", Tools.GeneralTest.CPUSerialNumber));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("KeySerial", Properties.ApplicationActivation));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("Notes", Properties.ApplicationNote));
                    _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("OSVersion", Tools.GeneralTest.OSVersion));
                    // Info is added only when ApplicationInfo is non-blank, so the list has ten or
                    // eleven entries.
                    if (!Properties.ApplicationInfo.NoValue())
                        _genParams.Add(new AppKeyProtectionClass.Classes.TowStrings("Info", Properties.ApplicationInfo));
                }
                // Each call returns a new list of new pairs, so callers may add or strip entries
                // without touching the cached list.
                List<AppKeyProtectionClass.Classes.TowStrings> rtn = new List<AppKeyProtectionClass.Classes.TowStrings>();
                foreach (AppKeyProtectionClass.Classes.TowStrings i in _genParams)
                {
                    rtn.Add(new AppKeyProtectionClass.Classes.TowStrings(i.Value1, i.Value2));
                }
                return rtn;
            }
        }

        public AppProperties Properties
        {
            get
            {
                return _appProperties;
            }
        }
        public string LogIn()
        {
            // Sends request type 15 with the general parameters and returns the raw reply.
            return Tools.GetInfoFromWeb(15, GeneralParams);
        }

        public string ActiveBySerial()
        {
            // Returns "Activated" only when the dialog's ShowMsg reports true; any other outcome
            // gives "Failed".
            KeyActivationDemo.SpForms.ActiveBySerial s = new SpForms.ActiveBySerial(Properties, Tools, GeneralParams);

            if (s.ShowMsg())
                return "Activated";

            return "Failed";

        }

        public AppKeyProtectionClass.AppKeyProtectionClass Tools
        {
            get { return _appTools; }
        }
        /// <summary>
        /// A non-blank LocalSavedKeyID is used as the activation instead of the registry's
        /// AppActivation value.
        /// </summary>
        public KeyActivation(string AppName, string AppKey, string AppInfo, string AppVersion, string LocalSavedKeyID)
        {
            _appProperties = new AppProperties(AppName, AppKey, AppInfo, AppVersion, LocalSavedKeyID);
            _appTools = new AppKeyProtectionClass.AppKeyProtectionClass();
        }

        public KeyActivation(string AppName, string AppKey, string AppInfo, string AppVersion)
        {
            _appProperties = new AppProperties(AppName, AppKey, AppInfo, AppVersion);
            _appTools = new AppKeyProtectionClass.AppKeyProtectionClass();
        }

        public bool GetAndSaveActivation()
        {
            return GetAndSaveActivation(false);
        }

        /// <summary>
        /// Runs the same request chain as GetAndSaveActivation but fills a ySerialInfo instead of
        /// writing the registry; on an early stop the returned object is exactly as newly
        /// constructed.
        /// </summary>
        public AppKeyProtectionClass.Classes.ySerialInfo GetActivationInfo(bool OLDVersion)
        {
            AppKeyProtectionClass.Classes.ySerialInfo rtn = new AppKeyProtectionClass.Classes.ySerialInfo();
            List<AppKeyProtectionClass.Classes.TowStrings> Gn = GeneralParams;
            string Ky = Tools.GetInfoFromWeb(OLDVersion ? 4 : 16, Gn);
            // A first reply shorter than five characters after trimming, including an empty one,
            // ends the chain.
            if (Ky.CString().Trim().Length < 5)
                return rtn;

            // Entries named c, in any case, are stripped from the list before each following
            // request.
            RemoveCommand(Gn);
            // Serial stays in the list for every later request, and CardGuide joins it after the
            // second reply.
            Gn.Add(new AppKeyProtectionClass.Classes.TowStrings("Serial", Ky));
            // -------- Check Serial
            string LocalSerialG = Tools.GetInfoFromWeb(OLDVersion ? 3 : 18, Gn);
            //----------
            RemoveCommand(Gn);
            if (LocalSerialG.NoValue())
                return rtn;
            Gn.Add(new AppKeyProtectionClass.Classes.TowStrings("CardGuide", LocalSerialG));
            string Aa = Tools.GetInfoFromWeb(OLDVersion ? 5 : 17, Gn);
            RemoveCommand(Gn);
            string ReistredFor = Tools.GetInfoFromWeb(6, Gn);
            RemoveCommand(Gn);
            if (!LocalSerialG.NoValue())
            {
                rtn.KeyGuide = LocalSerialG;
            }

            if (!Aa.NoValue())
            {
                rtn.Activation = Aa;
            }
            if (!ReistredFor.NoValue())
            {
                rtn.RegistredFor = ReistredFor;
            }

            string Ds = Tools.GetInfoFromWeb(9, Gn);
            RemoveCommand(Gn);
            if (!Ds.NoValue())
            {
                // The cast truncates, so a reply of "12.7" becomes 12; a non-blank, non-numeric
                // reply becomes 0 through CDouble.
                rtn.KeyValue = (int)Ds.CDouble();
            }
            Ds = Tools.GetInfoFromWeb(7, Gn);
            RemoveCommand(Gn);
            if (!Ds.NoValue())
            {
                rtn.KeyDate = (int)Ds.CDouble();
            }
            Ds = Tools.GetInfoFromWeb(8, Gn);
            if (!Ds.NoValue())
            {
                rtn.KeyID = (int)Ds.CDouble();
            }
            return rtn;
        }

        /// <summary>
        /// The first reply is sent back as Serial and the second as CardGuide. A short first reply
        /// or an empty second reply returns false with nothing written. After that it returns true
        /// even when later replies are empty. Only non-blank replies are saved, under the names
        /// that GetLocalSerialInfo and the AppProperties constructors read back.
        /// </summary>
        public bool GetAndSaveActivation(bool OLDVersion)
        {
            List<AppKeyProtectionClass.Classes.TowStrings> Gn = GeneralParams;
            string Ky = Tools.GetInfoFromWeb(OLDVersion ? 4 : 16, Gn);
            if (Ky.CString().Trim().Length < 5)
                return false;

            RemoveCommand(Gn);
            Gn.Add(new AppKeyProtectionClass.Classes.TowStrings("Serial", Ky));
            // -------- Check Serial
            string LocalSerialG = Tools.GetInfoFromWeb(OLDVersion ? 3 : 18, Gn);
            //----------
            RemoveCommand(Gn);
            if (LocalSerialG.NoValue())
                return false;
            Gn.Add(new AppKeyProtectionClass.Classes.TowStrings("CardGuide", LocalSerialG));
            string Aa = Tools.GetInfoFromWeb(OLDVersion ? 5 : 17, Gn);
            RemoveCommand(Gn);
            string ReistredFor = Tools.GetInfoFromWeb(6, Gn);
            RemoveCommand(Gn);
            if (!LocalSerialG.NoValue())
            {
                _appProperties.SetProperty("KeyGuide", LocalSerialG);
            }

            if (!Aa.NoValue())
            {
                // The old flow stores the activation under ActivationHM, which the AppProperties
                // constructors do not read; they read AppActivation.
                _appProperties.SetProperty(OLDVersion ? "ActivationHM" : "AppActivation", Aa);
            }
            if (!ReistredFor.NoValue())
            {
                _appProperties.SetProperty("ReistredFor", ReistredFor);
            }

            string Ds = Tools.GetInfoFromWeb(9, Gn);
            RemoveCommand(Gn);
            if (!Ds.NoValue())
            {
                // Saved as the raw reply; GetLocalSerialInfo later converts it with
                // Convert.ToInt32, which rounds, so "12.7" is read there as 13.
                _appProperties.SetProperty("KeyValue", Ds);
            }
            Ds = Tools.GetInfoFromWeb(7, Gn);
            RemoveCommand(Gn);
            if (!Ds.NoValue())
            {
                _appProperties.SetProperty("KeyDate", Ds);
            }
            Ds = Tools.GetInfoFromWeb(8, Gn);
            RemoveCommand(Gn);
            if (!Ds.NoValue())
            {
                _appProperties.SetProperty("KeyID", Ds);
            }
            return true;
        }

        void RemoveCommand(List<AppKeyProtectionClass.Classes.TowStrings> Rt)
        {
            // After each removal i steps back, so the element that shifts into slot i is checked
            // as well.
            for (int i = 0; i < Rt.Count; i++)
            {
                if (Rt[i].Value1.ToLowerInvariant() == "c")
                {
                    Rt.RemoveAt(i);
                    i--;
                }
            }
        }

        public bool KeyActivated(bool WithLogIn)
        {
            return true;
        }


        /// <summary>
        /// Returns "" when no KeyGuide is saved. Otherwise it turns the saved KeyValue, KeyDate and
        /// the given day into a digit string Mxx. Then, for each position p from 1 to one less than
        /// the longer of KeyGuide and the machine string, it multiplies KeyID by p. It also
        /// multiplies in the character code at index p-1 of each of the three strings whose length
        /// is greater than p.
        /// </summary>
        public string GetLocalSerialInfo(DateTime InDay, bool OldVersion)
        {
            int p = 1;

            long Lrg = 0;
            long Mx = 0;
            // Day / 8 is integer division, so for year Y and day 17 the value is (Y + 2) * 10;
            // within a month it takes four values, stepping up on days 8, 16 and 24.
            int TdyL = (int)((InDay.Year + (Convert.ToInt32(InDay.Day / 8))) * 10);
            // KeyGuide is lowercased, so letter case in the saved key does not change the result.
            string KyG = Properties.GetProperty("KeyGuide").ToLowerInvariant();
            // The old flow uses the disk and motherboard serials; the new flow uses the CPU serial
            // and the login name, tying the result to this user as well as this machine.
            string pcK = OldVersion ? Tools.GeneralTest.HardSerialNumber + Tools.GeneralTest.MotherBoardSerial : Tools.GeneralTest.CPUSerialNumber + Tools.GeneralTest.LoginName;
            if (KyG.NoValue())
                return "";

            // Convert.ToInt32 rounds the stored double to the nearest integer, halves to even, and
            // throws when it lies outside the int range; a missing value becomes 0, which makes
            // To1 and so Mxx "0".
            long To1 = Convert.ToInt32(Properties.GetProperty("KeyValue").CDouble());
            To1 *= Convert.ToInt32(Properties.GetProperty("KeyDate").CDouble());

            To1 *= TdyL;



            string Mxx = To1.CString();
            long KeyID = Convert.ToInt32(Properties.GetProperty("KeyID").CDouble());
            Mx = KyG.Length;
            if (Mx < pcK.Length)
                Mx = pcK.Length;
            string rtn = "";
            // Example with KeyID 3, KeyGuide "ab", machine string "xyz" and Mxx "12": Mx is 3, so
            // p runs 1 and 2. p=1 gives 3*1*97*120*49 = 1711080. p=2 gives 6*121 = 726, because
            // only "xyz" is longer than 2. The result is "1711080;726".
            while (p < Mx)
            {
                Lrg = KeyID * p;

                if (p < KyG.Length)
                    Lrg *= Functions.Asc(KyG.Substring(p - 1, 1));

                if (p < pcK.Length)
                    Lrg *= Functions.Asc(pcK.Substring(p - 1, 1));

                if (p < Mxx.Length)
                    Lrg *= Functions.Asc(Mxx.Substring(p - 1, 1));

                if (rtn.Length > 0)
                    rtn += ";";
                rtn += Lrg.CString();
                p++;
            }

            return rtn;
        }
    }
}
