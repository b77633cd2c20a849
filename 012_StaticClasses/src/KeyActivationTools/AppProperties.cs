/*
 * Stores fixed descriptive values for one application and reads and writes its string settings in
 * the Windows registry under SOFTWARE\<ApplicationName>\Config, in both the local-machine and
 * current-user hives. The constructor stores the given values, derives a note from the version,
 * and loads the stored "Activation" setting through GetProperty, falling back to "N". GetProperty
 * prefers the local-machine value, and SetProperty writes the same value to both hives. Registry
 * errors are swallowed, so callers get an empty result or a skipped write rather than an
 * exception.
 */
using Microsoft.Win32;
using System;
using System.Resources;

namespace StaticClasses.KeyActivationTools
{
    public class AppProperties
    {
        private string _ApplicationName = "";
        private string _ApplicationKey = "";
        private string _ApplicationInfo = "";
        private string _ApplicationVersion = "";
        private string _ApplicationNote = "";
        /// <summary>
        /// Read once in the constructor; a later SetProperty("Activation", ...) changes the
        /// registry but not this field.
        /// </summary>
        private string _ApplicationActivation = "";

        public AppProperties(string AppName, string AppKey, string AppInfo, string AppVersion)
        {
            _ApplicationName = AppName;
            _ApplicationKey = AppKey;
            _ApplicationInfo = AppInfo;
            _ApplicationVersion = AppVersion;
            // The version field is assigned first, so the note includes it: version "2.1" gives
            // "Visio Multi :v2.1".
            _ApplicationNote = "Visio Multi :v" + this.ApplicationVersion;
            // Needs _ApplicationName already set, since GetProperty builds the registry path from
            // ApplicationName.
            _ApplicationActivation = GetProperty("Activation");
            if (Functions.NoValue(_ApplicationActivation)) _ApplicationActivation = "N";
        }

        public string ApplicationActivation
        {
            get
            {
                return (this._ApplicationActivation);
            }
        }
        public string ApplicationName
        {
            get
            {
                return (this._ApplicationName);
            }
        }
        public string ApplicationKey
        {
            get
            {
                return (this._ApplicationKey);
            }
        }
        public string ApplicationInfo
        {
            get
            {
                return (this._ApplicationInfo);
            }
        }
        public string ApplicationVersion
        {
            get
            {
                return (this._ApplicationVersion);
            }
        }
        public string ApplicationNote
        {
            get
            {
                return (this._ApplicationNote);
            }
        }

        public void SetProperty(string PrpName, string value)
        {
            RegistryKey ApplicationKey = null;
            try
            {
                // Opens the key for writing, or creates it when OpenSubKey returns null because
                // the key is absent; an exception here falls through to one more create attempt.
                ApplicationKey = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", true)
                    ?? Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch
            {
                try
                {
                    ApplicationKey = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch { }
            }
            // A null key means both attempts failed, and the write to this hive is skipped without
            // error.
            if (ApplicationKey != null) ApplicationKey.SetValue(PrpName, value, RegistryValueKind.String);

            // The same value is also stored in the current-user hive, so GetProperty can still
            // find it when the local-machine copy cannot be read.
            try
            {
                ApplicationKey = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", true)
                    ?? Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch
            {
                try
                {
                    ApplicationKey = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch { }
            }
            if (ApplicationKey != null) ApplicationKey.SetValue(PrpName, value, RegistryValueKind.String);
        }

        public string GetProperty(string PrpName)
        {
            string result = "";
            try
            {
                // If the key is missing, OpenSubKey returns null and the GetValue call throws; the
                // catch then tries to create the key with an empty value for PrpName.
                result = Functions.CString(Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config").GetValue(PrpName));
            }
            catch (Exception)
            {
                try
                {
                    Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", RegistryKeyPermissionCheck.ReadWriteSubTree).SetValue(PrpName, "", RegistryValueKind.String);
                }
                catch { }
            };

            try
            {
                // The current-user hive is read only when the local-machine lookup gave no value,
                // so a local-machine value takes precedence.
                if (Functions.NoValue(result)) result = Functions.CString(Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config").GetValue(PrpName));
            }
            catch
            {
                try
                {
                    Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + this.ApplicationName + @"\Config", RegistryKeyPermissionCheck.ReadWriteSubTree).SetValue(PrpName, "", RegistryValueKind.String);
                }
                catch { }
            }
            return result;
        }

    }
}
