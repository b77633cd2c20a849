/*
 * Holds the program's shared settings as static properties. These cover licensing and activation
 * state, the settings object, registry read and write helpers for the current-user and
 * local-machine hives, language and theme choices, and colors taken from the main form. Many
 * getters compute a value on first read and cache it in a static field, using a tri-state
 * SpBoolean where NotSet means "not computed yet". Cached values are re-read only after an
 * explicit reset: ResitKeys clears the serial keys, and SavePublicProperties drops the settings
 * object. Several properties read or write controls on Program.MainForm, so they need that form to
 * exist when called.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Microsoft.Win32;
using Dalratra.Controls;
using Dalratra.Classes.Methods;
using Dalratra.Classes.Methods.SMXTools;
using System.Globalization;
using SignClient;
using StaticClasses;
using System.Management;
using System.Data;
using System.Drawing;
namespace Dalratra.Classes
{
    public static partial class ProgramProperties
    {
        /// <summary>
        /// Created by the type initializer and exposed read-only through KeyLang.
        /// </summary>
        private static LanguageController _KeyLang = new LanguageController();
        public static LanguageController KeyLang { get { return _KeyLang; } }
        /// <summary>
        /// Null means no demo end date is set.
        /// </summary>
        public static Nullable<DateTime> DemoUntil = null;
        public static void LoadPublicProperties()
        {
            try
            {
                // Exceptions from loading are discarded, so callers get no signal that the load
                // failed.
                DefaultSettengs.LoadProperties();
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Null until HijriCulture is first read, then reused for the life of the process.
        /// </summary>
        private static CultureInfo _hijriCulture = null;
        public static CultureInfo HijriCulture
        {
            get
            {
                if (_hijriCulture == null)
                {
                    _hijriCulture = new CultureInfo("ar-SA");
                    // The calendar is set on the culture's DateTimeFormat, so text formatted with
                    // HijriCulture uses Hijri dates.
                    _hijriCulture.DateTimeFormat.Calendar = new HijriCalendar();
                }
                return _hijriCulture;
            }
        }
        /// <summary>
        /// NotSet means LicenseExists has not been evaluated yet.
        /// </summary>
        private static SpBoolean _licenseExists = SpBoolean.NotSet;
        public static bool LicenseExists
        {
            get
            {
                // Evaluated only once per process, so a change in ActivationType after the first
                // read is not reflected.
                if (_licenseExists == SpBoolean.NotSet)
                {
                    // Starts false; only SmartX or Register turn it true, and None leaves it
                    // false.
                    _licenseExists = SpBoolean.False;
                    switch (ActivationType)
                    {
                        case yActivationType.SmartX:
                        case yActivationType.Register:
                            _licenseExists = SpBoolean.True;
                            break;
                    }
                }
                return _licenseExists == SpBoolean.True;
            }
        }
        /// <summary>
        /// Recomputed on every read. A positive lSMXTools.UsCount takes priority over online
        /// registration: with UsCount 3 and an activation present, the result is SmartX.
        /// </summary>
        public static yActivationType ActivationType
        {
            get
            {
                if (lSMXTools.UsCount > 0)
                    return yActivationType.SmartX;
                else
                {
                    // When Program.OnlineReg is null, or has no activation, the result falls
                    // through to None.
                    if (Program.OnlineReg != null)
                    {
                        if (Program.OnlineReg.ActivationExists)
                            return yActivationType.Register;
                    }
                }
                return yActivationType.None;
            }
        }
        /// <summary>
        /// Calls the WMI GetOwner method, which fills the passed array as out parameters; the first
        /// slot is returned as text. Any exception, or an empty first slot, gives null.
        /// </summary>
        private static string GetProcessOwner(ManagementObject process)
        {
            try
            {
                object[] objPar = new object[2];
                process.InvokeMethod("GetOwner", objPar);
                return objPar[0]?.ToString();
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Always 0 as written, which also fixes the Register case of LisenceUsersCount.
        /// </summary>
        public static int OtherUsersCount
        {
            get
            {
                return 0;
            }
        }
        /// <summary>
        /// SmartX returns lSMXTools.UsCount. Register returns 1 - OtherUsersCount, which is 1 - 0 =
        /// 1. None returns 0.
        /// </summary>
        public static int LisenceUsersCount
        {
            get
            {
                switch (ActivationType)
                {
                    case yActivationType.SmartX:
                        return lSMXTools.UsCount;
                    case yActivationType.Register:
                        return 1 - OtherUsersCount;
                }
                return 0;
            }
        }
        #region Properties Cobnfiguration
        /// <summary>
        /// Saves through DefaultSettengs and ignores any failure. It then clears the cached
        /// settings object, so the next DefaultSettengs access builds a new one and loads it from
        /// storage.
        /// </summary>
        public static void SavePublicProperties()
        {
            try
            {
                DefaultSettengs.SaveProperties();
            }
            catch (Exception)
            {
            }
            // Runs even when the save threw, so unsaved changes held in the old object are
            // dropped.
            _genProperties = null;
        }
        public static string PublicDongleSeverIP
        {
            get
            {
                return DefaultSettengs.GetString(l.PublicDongleSeverIP);
            }
            set
            {
                // Stored through the settings object; l.RsDongleServCoonection is passed as the
                // third argument of SetString.
                DefaultSettengs.SetString(l.PublicDongleSeverIP, value, l.RsDongleServCoonection);
            }
        }
        public static bool ShareDongleSeverIP
        {
            get
            {
                // True whenever PublicDongleSeverIP has any text, as judged by SpFun.NoText.
                return !SpFun.NoText(PublicDongleSeverIP);
            }
        }
        public static lDefaultSettings DefaultSettengs
        {
            get
            {
                // Rebuilt and loaded on first use, and again after SavePublicProperties or outside
                // code sets _genProperties to null.
                if (_genProperties == null)
                {
                    _genProperties = new lDefaultSettings();
                    _genProperties.LoadProperties();
                }
                return _genProperties;
            }
        }
        /// <summary>
        /// An empty string means the log path has not been built yet.
        /// </summary>
        private static string errorLogLoc = "";
        /// <summary>
        /// Built once as temp path + program name + ".log", for example "C:\Temp\" + name + ".log".
        /// </summary>
        public static string ErrorLogLocation
        {
            get
            {
                // Built once; a later change to ProgamName does not change the cached path.
                if (string.IsNullOrEmpty(errorLogLoc))
                {
                    errorLogLoc = System.IO.Path.GetTempPath();
                    // Ensures exactly one backslash between the temp folder and the file name.
                    if (!errorLogLoc.EndsWith("\\")) errorLogLoc += "\\";
                    errorLogLoc = errorLogLoc + ProgamName + ".log";
                }
                return errorLogLoc;
            }
        }

        #endregion
        /// <summary>
        /// Public backing field of DefaultSettengs; setting it to null forces a fresh load on the
        /// next access.
        /// </summary>
        public static lDefaultSettings _genProperties = null;
        private static SpBoolean _activateBy_LocalDongle = SpBoolean.NotSet;
        public static bool ActivateBy_LocalDongle
        {
            get
            {
                if (_activateBy_LocalDongle == SpBoolean.NotSet)
                {
                    // The flag is on when SpFun.CInt of the stored value is above -1, so 0 or any
                    // positive number enables it. The value comes from
                    // SingleGetFromGeneralRegestry, so the current-user hive is checked before the
                    // local-machine hive.
                    if (SpFun.CInt(SingleGetFromGeneralRegestry(l.sActivationMethod.Key, l.sActivationMethod.LocalDongle)) > -1)
                        _activateBy_LocalDongle = SpBoolean.True;
                    else
                        _activateBy_LocalDongle = SpBoolean.False;
                }
                // Cached for the process; registry edits made after the first read are not seen.
                return _activateBy_LocalDongle == SpBoolean.True;
            }
        }
        private static SpBoolean _activateBy_OnlineSerial = SpBoolean.NotSet;
        public static bool ActivateBy_OnlineSerial
        {
            get
            {
                if (_activateBy_OnlineSerial == SpBoolean.NotSet)
                {
                    // Same rule as the local dongle flag, applied to the OnlineSerial value.
                    if (SpFun.CInt(SingleGetFromGeneralRegestry(l.sActivationMethod.Key, l.sActivationMethod.OnlineSerial)) > -1)
                        _activateBy_OnlineSerial = SpBoolean.True;
                    else
                        _activateBy_OnlineSerial = SpBoolean.False;
                }
                return _activateBy_OnlineSerial == SpBoolean.True;
            }
        }
        private static SpBoolean _activateBy_NetworkDongle = SpBoolean.NotSet;
        public static bool ActivateBy_NetworkDongle
        {
            get
            {
                if (_activateBy_NetworkDongle == SpBoolean.NotSet)
                {
                    // Same rule as the local dongle flag, applied to the NetworkDongle value.
                    if (SpFun.CInt(SingleGetFromGeneralRegestry(l.sActivationMethod.Key, l.sActivationMethod.NetworkDongle)) > -1)
                        _activateBy_NetworkDongle = SpBoolean.True;
                    else
                        _activateBy_NetworkDongle = SpBoolean.False;
                }
                return _activateBy_NetworkDongle == SpBoolean.True;
            }
        }
        /// <summary>
        /// Empty means the key has not been read; ResitKeys returns both keys to this state.
        /// </summary>
        private static string _activateBySerial_Key1 = "";
        private static string _activateBySerial_Key2 = "";
        /// <summary>
        /// Clears only the two cached serial keys, so the next read of each one goes back to the
        /// registry; the tri-state activation flags stay cached.
        /// </summary>
        public static void ResitKeys()
        {
            _activateBySerial_Key1 = "";
            _activateBySerial_Key2 = "";
        }
        public static string ActivateBySerial_Key1
        {
            get
            {
                // The key is re-fetched whenever the cache is empty, so a key that decrypts to
                // empty text is read and decrypted again on every access.
                if (SpFun.NoText(_activateBySerial_Key1))
                {
                    // The stored text is passed to GetStaticDeEncrypt along with
                    // PcTools.BIOS_UUID, which ties the result to this machine's BIOS identifier;
                    // the result is then trimmed.
                    _activateBySerial_Key1 = InitializingTools.GetStaticDeEncrypt(SpFun.CString(SingleGetFromGeneralRegestry(l.sActivationMethod.Key, l.sActivationMethod.OnlineSerial1)),
                        PcTools.BIOS_UUID).Trim();
                }
                return _activateBySerial_Key1;
            }
        }
        public static string ActivateBySerial_Key2
        {
            get
            {
                if (SpFun.NoText(_activateBySerial_Key2))
                {
                    // Same as Key1 but reads the OnlineSerial2 value.
                    _activateBySerial_Key2 = InitializingTools.GetStaticDeEncrypt(SpFun.CString(SingleGetFromGeneralRegestry(l.sActivationMethod.Key, l.sActivationMethod.OnlineSerial2)),
                        PcTools.BIOS_UUID).Trim();
                }
                return _activateBySerial_Key2;
            }
        }
        private static SpBoolean _activateBy_DoNotAskForAsk = SpBoolean.NotSet;
        public static bool ActivateBy_DoNotAskForAsk
        {
            get
            {
                if (_activateBy_DoNotAskForAsk == SpBoolean.NotSet)
                {
                    // Same above-minus-one rule as the other activation flags, applied to
                    // DoNotAskForActivation.
                    if (SpFun.CInt(SingleGetFromGeneralRegestry(l.sActivationMethod.Key, l.sActivationMethod.DoNotAskForActivation)) > -1)
                        _activateBy_DoNotAskForAsk = SpBoolean.True;
                    else
                        _activateBy_DoNotAskForAsk = SpBoolean.False;
                }
                return _activateBy_DoNotAskForAsk == SpBoolean.True;
            }
        }

        public static string QuickOpenDatabase
        {
            get
            {
                // Reads and writes the current-user hive under ProgamName, not under
                // Application.ProductName like MainRgFile, so the two can point at different keys.
                return SpFun.CString(RegTools.GetValueRegestry(RegKeyType.CurrentUser, "Software\\" + ProgamName + "\\", l.Connectoin.QuickOpenDatabase));
            }
            set
            {
                RegTools.SetValueRegestry(RegKeyType.CurrentUser, "Software\\" + ProgamName + "\\", l.Connectoin.QuickOpenDatabase, value);
                // A non-empty value disables the main form's BTNew button; setting an empty value
                // does not re-enable it.
                if (!SpFun.NoText(value))
                    Program.MainForm.BTNew.Enabled = false;
            }
        }
        public static string MyLocation
        {
            get
            {
                // Always ends with a backslash so file names can be appended directly.
                string _location = Application.StartupPath;
                if (!_location.EndsWith("\\")) _location += "\\";
                return _location;
            }
        }
        #region Registry CurrentUser
        /// <summary>
        /// Reads from the current-user hive only. It returns null when the key is missing or has no
        /// entries; otherwise it looks up Sb by name in the collection.
        /// </summary>
        public static object SingleGetFromRegestry(string Loc, string Sb)
        {
            ValuesCollection _r = ProgramProperties.GetFromRegestry(Loc);
            if (_r.Count > 0)
                return _r[Sb];
            else
                return null;
        }
        /// <summary>
        /// First drops entries whose values have no text. If nothing remains, it reads the same
        /// location from the local-machine hive. For example, a user key holding only empty values
        /// falls back to machine values. A user key with any non-empty entry is used as is, even if
        /// Sb exists only on the machine side.
        /// </summary>
        public static object SingleGetFromGeneralRegestry(string Loc, string Sb)
        {
            ValuesCollection _r = ProgramProperties.GetFromRegestry(Loc);
            if (_r.Count > 0)
            {
                // Walks backwards so RemoveAt does not shift items that have not been checked yet.
                for (int _i = _r.Count - 1; _i >= 0; _i--)
                {
                    if (SpFun.NoText(_r.Items[_i].Value))
                        _r.Items.RemoveAt(_i);
                }
            }
            if (_r.Count < 1)
                _r = ProgramProperties.GetFromRegestry(Loc, true);
            if (_r.Count > 0)
                return _r[Sb];
            else
                return null;
        }
        private static string MainRgFile
        {
            get
            {
                // Base path prepended to Loc by GetFromRegestry and, unless disabled, by
                // SetToRegestry.
                return "Software\\" + Application.ProductName + "\\";
            }
        }
        public static ValuesCollection GetFromRegestry(string Loc)
        {
            return GetFromRegestry(Loc, false);
        }
        /// <summary>
        /// Opens MainRgFile + Loc read-only in the chosen hive. A missing key gives an empty
        /// collection, and an exception returns whatever was collected before it.
        /// </summary>
        public static ValuesCollection GetFromRegestry(string Loc, bool AllUsers)
        {
            RegistryKey SoftKey;
            ValuesCollection _r = new ValuesCollection();
            try
            {
                if (AllUsers)
                    SoftKey = Registry.LocalMachine.OpenSubKey(MainRgFile + Loc);
                else
                    SoftKey = Registry.CurrentUser.OpenSubKey(MainRgFile + Loc);
                if (SoftKey != null)
                {
                    // Subkey names are added with the value of the same name in this key, which
                    // RegistryKey.GetValue returns as null when no such value exists.
                    foreach (string Sb in SoftKey.GetSubKeyNames())
                        _r.AddItem(Sb, SoftKey.GetValue(Sb));

                    // Values are added after subkeys, so a name that is both a subkey and a value
                    // is passed to AddItem twice.
                    foreach (string Sb in SoftKey.GetValueNames())
                        _r.AddItem(Sb, SoftKey.GetValue(Sb));
                }
            }
            catch (Exception)
            {
            }
            return _r;
        }
        /// <summary>
        /// Wraps one name/value pair in a collection and writes it to the current-user hive under
        /// MainRgFile + Loc. With DeleteOldValues true, every other value in that key is erased
        /// first.
        /// </summary>
        public static void SingleSetFromRegestry(string Loc, StringAndObject Sb, bool DeleteOldValues)
        {
            ValuesCollection _r = new ValuesCollection();
            _r.Items.Add(Sb);
            ProgramProperties.SetToRegestry(Loc, _r, DeleteOldValues);
        }
        public static void SetToRegestry(string Loc, ValuesCollection Rt, bool DeleteOldValues)
        {
            SetToRegestry(Loc, Rt, DeleteOldValues, false, false);
        }
        public static void SetToRegestry(string Loc, ValuesCollection Rt, bool DeleteOldValues, bool DisableMainRgLoc, bool AllUsers)
        {
            // With DisableMainRgLoc true, Loc is used as a full path from the hive root.
            if (!DisableMainRgLoc)
                Loc = MainRgFile + Loc;
            RegistryKey SoftKey;
            try
            {
                if (AllUsers)
                    SoftKey = Registry.LocalMachine.OpenSubKey(Loc, true);
                else
                    SoftKey = Registry.CurrentUser.OpenSubKey(Loc, true);
            }
            catch
            {
                if (AllUsers)
                    SoftKey = Registry.LocalMachine.CreateSubKey(Loc, RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    SoftKey = Registry.CurrentUser.CreateSubKey(Loc, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            // OpenSubKey returns null for a missing key, so both a thrown open and a missing key
            // end in CreateSubKey with read-write access.
            if (SoftKey == null)
            {
                if (AllUsers)
                    SoftKey = Registry.LocalMachine.CreateSubKey(Loc, RegistryKeyPermissionCheck.ReadWriteSubTree);
                else
                    SoftKey = Registry.CurrentUser.CreateSubKey(Loc, RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            // Only values are deleted; subkeys under the key are kept.
            if (DeleteOldValues)
            {
                foreach (string _old in SoftKey.GetValueNames())
                    SoftKey.DeleteValue(_old);
            }
            foreach (StringAndObject Sb in Rt.Items)
            {
                try
                {
                    // Int and byte values are stored as DWORD; anything else, including long, bool
                    // and null, goes through SpFun.CString and is stored as a string. A failing
                    // item is skipped so the rest are still written.
                    if (Sb.Value is int || Sb.Value is Byte)
                        SoftKey.SetValue(Sb.Name, Sb.Value, RegistryValueKind.DWord);
                    else
                        SoftKey.SetValue(Sb.Name, SpFun.CString(Sb.Value), RegistryValueKind.String);
                }
                catch (Exception)
                {
                }
            }
        }
        #endregion



        #region Special Properties
        /// <summary>
        /// Returns "" when the key is missing or any exception occurs, and null when the key exists
        /// but the value does not. A non-string value fails the cast and also yields "".
        /// </summary>
        public static string HKLM_GetString(string path, string key)
        {
            try
            {
                RegistryKey rk = Registry.LocalMachine.OpenSubKey(path);
                if (rk == null) return "";
                return (string)rk.GetValue(key);
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Builds display text from the video device map: the fixed prefix is added unless the
        /// device text already starts with it, then the driver version follows " (", then " - " and
        /// the OS bitness. For example, device "X" and version "1.0" on 64-bit give prefix + "X
        /// (1.0 - (64-bit OS)".
        /// </summary>
        public static string FriendlyName()
        {
            string ProductName = HKLM_GetString(@"HARDWARE\DEVICEMAP\Video", @"\Device\Video0");
            string VersAndDate = HKLM_GetString(@"HARDWARE\DEVICEMAP\Video", @"VideoDriverVersion");
            if (ProductName != "")
            {
                return (ProductName.StartsWith("NVIDIA") ? "" : "NVIDIA ") + ProductName +
                (VersAndDate != "" ? " (" + VersAndDate : "") + " - " + (SystemTools.Is64BitOperatingSystem ?
                "(64-bit OS)" : "(32-bit OS)");
            }
            else
                return "";
        }
        public static SelectedTheme SelectedTheme
        {
            // Indexes 0 to 7 map to fixed themes; any other index, including -1 when nothing is
            // selected, maps to System. The combo box is read on every access.
            get { switch (Program.MainForm.CmbStyle.SelectedIndex)
                {
                    case 0: return global::SelectedTheme.Office2010Blue;
                    case 1: return global::SelectedTheme.Office2010Silver;
                    case 2: return global::SelectedTheme.Office2010Black;
                    case 3: return global::SelectedTheme.Office2010TP;
                    case 4: return global::SelectedTheme.Windows7;
                    case 5: return global::SelectedTheme.Office2007Blue;
                    case 6: return global::SelectedTheme.Office2007Silver;
                    case 7: return global::SelectedTheme.Office2007Black;
                    default: return global::SelectedTheme.System;
                } 
            }
        }
        #endregion
        /// <summary>
        /// With AddDefault, the list starts with ID -1 and the translated "no language" text. Then
        /// every file in the Languages folder under the startup path is loaded as an SpLanguage,
        /// with no filter on extension. A missing folder leaves only the optional default entry.
        /// </summary>
        public static List<IntAndString> SupportedLanguages(bool AddDefault)
        {
            List<IntAndString> _Result = new List<IntAndString>();
            if (AddDefault)
                _Result.Add(new IntAndString(-1, ProgramLanguage.Term("No Language Selected")));
            string languagesLoc = Application.StartupPath;
            if (!languagesLoc.EndsWith("\\")) languagesLoc += "\\";
            languagesLoc += "Languages\\";
            if (System.IO.Directory.Exists(languagesLoc))
            {
                SpLanguage _lg;
                foreach (string file in System.IO.Directory.GetFiles(languagesLoc))
                {
                    _lg = new SpLanguage(file);
                    _Result.Add(new IntAndString(_lg.ID, _lg.Name));
                }
            }
            return _Result;
        }
        /// <summary>
        /// Both properties follow ProgramLanguage.IsRightToLeft at the time of reading.
        /// </summary>
        public static bool IsRightToLeft { get { return RightToLeft == System.Windows.Forms.RightToLeft.Yes; } }
        public static System.Windows.Forms.RightToLeft RightToLeft
        {
            get
            {
                if (ProgramLanguage.IsRightToLeft)
                    return System.Windows.Forms.RightToLeft.Yes;
                else
                    return System.Windows.Forms.RightToLeft.No;
            }
        }
        public static int Language
        {
            get
            {
                return ProgramLanguage.CurrentLanguage.ID;
            }
            set
            {
                // The value is compared with the item count: with 3 items, 3 becomes 0 and 2 is
                // kept. Negative values are not changed.
                if (value > ProgramLanguage.Items.Count - 1)
                    value = 0;
                // With an open data connection, the language is set and reloaded through the
                // database; otherwise Voids.Setlanguage handles it.
                if (Statics.DataConnection.State == ConnectionState.Open)
                {
                    ProgramLanguage.CurrentLanguageID = value;
                    DatabaseOperations.ReloadLanguage();
                }
                else {
                    Voids.Setlanguage(value);
                }
            }
        }
        public static string ProgramViewVersion
        {
            get
            {
                string _v = ProgramVersion.ToString();
                // Puts a dot after the first character of the version's text; for example, text
                // "105" becomes "1.05".
                return (_v.Substring(0, 1) + "." + _v.Substring(1));
            }
        }
        public static double ProgramVersion
        {
            // Recomputed from the executing assembly's version on every read.
            get { return SpFun.VersionNumber(System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString()); }
        }
        /// <summary>
        /// While false, StyleFormColor returns SystemColors.Control instead of reading the main
        /// form.
        /// </summary>
        public static bool ProgramLoaded = false;
        private static List<spFileType> _spFiles = null;
        public static List<spFileType> SupportedFile
        {
            get
            {
                // Built once with six types in a fixed order; the same list instance is returned
                // each time, so a change by one caller affects all callers.
                if (_spFiles == null)
                {
                    _spFiles = new List<spFileType>();
                    _spFiles.Add(spFileType.License);
                    _spFiles.Add(spFileType.Exe);
                    _spFiles.Add(spFileType.Image);
                    _spFiles.Add(spFileType.Reg);
                    _spFiles.Add(spFileType.Doc);
                    _spFiles.Add(spFileType.Language);
                }
                return _spFiles;
            }
        }
        public static Color StyleBackgroundColor
        {
            get
            {
                // Read from the main form's RbMain paint information on every access.
                return Program.MainForm.RbMain.PaintInformation.BackgroundGlyph.BackgroundColor;
            }
        }

        public static Color FormForeColor
        {
            get
            {
                // Compares the ARGB integer of StyleFormColor: the one listed value gives
                // CornflowerBlue, and every other value gives Black.
                int _c = StyleFormColor.ToArgb();
                switch (_c)
                {
                    case -2102281:
                        return Color.CornflowerBlue;
                    default:
                        return Color.Black;
                }
            }
        }
        public static Color StyleFormColor
        {
            get
            {
                // Falls back to the system control color during a silent start or before
                // ProgramLoaded, so the main form's panel is not read then.
                if (Program.SilentStart || !ProgramLoaded)
                    return SystemColors.Control;
                else
                    return Program.MainForm.obdavoPanel1.PaintInformation.BackgroundGlyph.BackgroundColor;
            }
        }
        public static bool SpecialVersion
        {
            get
            {
                return Statics.isSpecialVersion == SpBoolean.True;
            }
        }
        public static string ProgamName
        {
            get
            {
                // Replaces one fixed substring of the title with another. The result names the
                // error log file and the registry paths used by QuickOpenDatabase, RegConnectioLoc
                // and RegRecentLoc.
                return Statics.ProgramTitle.Replace("DataBank", "Repair");
            }
        }
        public static Color StyleForegroundColor
        {
            get
            {
                // Outside a silent start, a new skin object is created on each read to get its
                // foreground color.
                if (Program.SilentStart)
                    return SystemColors.ControlText;
                else
                    return new Elegant.Ui.ControlSkin().ForegroundColor;
            }
        }

        public static int DefaultLanguage
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\" + Application.ProductName + "\\Language");
                    // A missing key makes key null and the call throws, as does non-numeric text.
                    // The catch writes 0 through the setter and returns 0.
                    return Convert.ToInt32(key.GetValue("Index").ToString());
                }
                catch
                {
                    DefaultLanguage = 0;
                    return 0;
                }
            }
            set
            {
                try
                {
                    // Deletes the whole Language subtree, ignoring errors such as a missing key,
                    // then recreates it holding only Index, so any other values there are lost.
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + Application.ProductName + "\\Language");
                }
                catch
                {
                }
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\" + Application.ProductName + "\\Language");
                key.SetValue("Index", value);
            }
        }
        public static bool FreeWindowsType
        {
            get
            {
                // Index 0 means true; the setter chooses between index 0 and 1 only.
                return Program.MainForm.CmbWindowsType.SelectedIndex == 0;
            }
            set
            {
                if (value)
                    Program.MainForm.CmbWindowsType.SelectedIndex = 0;
                else
                    Program.MainForm.CmbWindowsType.SelectedIndex = 1;
            }
        }
        public static bool CanOpenWithoutDongle
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\" + Application.ProductName + "\\WithoutDongle");
                    // The stored text goes through Convert.ToByte, so any non-zero number is true;
                    // on any failure, true is written and returned.
                    return Convert.ToBoolean(Convert.ToByte(key.GetValue("Value").ToString()));
                }
                catch
                {
                    CanOpenWithoutDongle = true;
                    return true;
                }
            }
            set
            {
                try
                {
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + Application.ProductName + "\\WithoutDongle");
                }
                catch
                {
                }
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\" + Application.ProductName + "\\WithoutDongle");
                // Convert.ToByte turns true into 1 and false into 0; the getter reads the value
                // back through ToString.
                key.SetValue("Value", Convert.ToByte(value));
            }
        }
        public static int DefaultStyle
        {
            get
            {
                try
                {
                    Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.OpenSubKey("Software\\" + Application.ProductName + "\\Style");
                    return Convert.ToInt32(key.GetValue("Index").ToString());
                }
                catch
                {
                    // On failure, 6 is written through the setter and returned.
                    DefaultStyle = 6;
                    return 6;
                }
            }
            set
            {
                try
                {
                    Microsoft.Win32.Registry.CurrentUser.DeleteSubKeyTree("Software\\" + Application.ProductName + "\\Style");
                }
                catch
                {
                }
                Microsoft.Win32.RegistryKey key = Microsoft.Win32.Registry.CurrentUser.CreateSubKey("Software\\" + Application.ProductName + "\\Style");
                key.SetValue("Index", value);
                // The registry is written first; the database copy is updated only when the data
                // connection is open.
                if (Statics.DataConnection.State == ConnectionState.Open)
                    DatabaseProperties.DefaultStyle = value;
            }
        }
        /// <summary>
        /// Reads connection details from RegConnectioLoc. Any failure, such as a missing key or a
        /// missing Server, AuthType or UserName value, goes to the catch. There, Server and
        /// AuthType are overwritten with the machine name and Windows authentication, and those
        /// defaults are returned; fields filled before the failure keep their values.
        /// </summary>
        private static ConnectionDetails CurrentConnection()
        {
            RegistryKey _r;
            ConnectionDetails _c = new ConnectionDetails();
            try
            {
                _r = Microsoft.Win32.Registry.CurrentUser.OpenSubKey(RegConnectioLoc);
                _c.ServerName = _r.GetValue("Server").ToString();
                // AuthType is stored as a string (as Voids.SetConnection writes it), and only the
                // exact text "Windows" counts as Windows authentication.
                _c.WinAth = _r.GetValue("AuthType").ToString() == "Windows";
                if (!_c.WinAth)
                {
                    _c.UserName = _r.GetValue("UserName").ToString();
                    // The password comes from SpFun.GetTextFromPass, applied to the value stored
                    // under "UserType" with "AuthType" as the second argument.
                    _c.Password = SpFun.GetTextFromPass(_r.GetValue("UserType").ToString(), "AuthType");
                    // A missing Restricted value defaults to 0, which converts to false.
                    _c.Restricted = Convert.ToBoolean(_r.GetValue("Restricted", 0));
                }
            }
            catch
            {
                // CreateSubKey opens the key if it already exists, so existing Server and AuthType
                // values are overwritten here.
                _r = Microsoft.Win32.Registry.CurrentUser.CreateSubKey(RegConnectioLoc);
                _r.SetValue("Server", System.Environment.MachineName);
                _r.SetValue("AuthType", "Windows");
                _c.ServerName = System.Environment.MachineName;
                _c.WinAth = true;
            }
            return _c;
        }
        public static string MyRegLoc
        {
            get
            {
                // Only the product name, with no Software prefix, unlike MainRgFile.
                string _loc = Application.ProductName;
                return _loc;
            }
        }

        public static string RegConnectioLoc
        {
            get
            {
                // Built from ProgamName and Statics.RegConnectionKey, so it can differ from the
                // MainRgFile base.
                string _loc = "Software\\" + ProgamName + "\\" + Statics.RegConnectionKey;
                return _loc;
            }
        }
        public static string RegRecentLoc
        {
            get
            {
                string _loc = "Software\\" + ProgamName + "\\" + Statics.RegRecentLoc;
                return _loc;
            }
        }
        public static ConnectionDetails ConnectionDetails
        {
            // Every read goes back to the registry and may write the defaults; writes go through
            // Voids.SetConnection.
            get { return CurrentConnection(); }
            set { Voids.SetConnection(value); }
        }
        public static DataTable CopiedTable
        {
            get
            {
                // Reads and writes go through the SpFun and Voids clipboard helpers; nothing is
                // cached here.
                return SpFun.GetCopiedData(); 
            }
            set
            {
                Voids.CopyDataToClipbourd(value);
            }
        }
        private static PublicFormProperties _publicFormsProperties = null;
        public static PublicFormProperties PublicFormsProperties
        {
            get
            {
                // Created on first access and then shared by every caller.
                if (_publicFormsProperties == null)
                    _publicFormsProperties = new PublicFormProperties();
                return _publicFormsProperties;
            }
        }
    }
}
