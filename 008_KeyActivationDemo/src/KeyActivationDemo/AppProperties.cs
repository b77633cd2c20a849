/*
 * Holds one application's identity (name, key, info, version) and keeps its activation settings as
 * registry strings under SOFTWARE\<application name>\Activation. The values are mirrored to the
 * local-machine and current-user hives. The constructors load the saved activation once.
 * GetProperty reads the local machine first and falls back to the current user. SetProperty writes
 * both hives and ignores any hive it cannot open or create. KeyActivation copies these values into
 * request parameters and saves server replies through SetProperty.
 */
using AppKeyProtectionClass.Classes;
using Microsoft.Win32;
using System;
namespace KeyActivationDemo
{
    public class AppProperties
    {
        string _appName = "";
        string _appKey = "";
        string _appInfo = "";
        string _appVersion = "";
        string _appNote = "";
        string _appActivation = "";
        public AppProperties(string AppName, string AppKey, string AppInfo, string AppVersion)
        {
            _appName = AppName;
            _appKey = AppKey;
            _appInfo = AppInfo;
            _appVersion = AppVersion;
            // ApplicationVersion reads _appVersion, so that field must be assigned first; a
            // version of "1.2" gives "Version : 1.2".
            _appNote = "Version : " + ApplicationVersion;
            // GetProperty builds its registry path from ApplicationName, so _appName must already
            // be set before this call.
            _appActivation = GetProperty("AppActivation");
            // A blank activation is replaced by ".", so ApplicationActivation is never empty.
            if (_appActivation.NoValue())
                _appActivation = ".";

        }

        public AppProperties(string AppName, string AppKey, string AppInfo, string AppVersion, string LocalSavedKeyID)
        {
            _appName = AppName;
            _appKey = AppKey;
            _appInfo = AppInfo;
            _appVersion = AppVersion;
            _appNote = "Version : " + ApplicationVersion;
            // A non-blank LocalSavedKeyID takes precedence over the value stored in the registry.
            if (LocalSavedKeyID.NoValue())
                LocalSavedKeyID = GetProperty("AppActivation");
            _appActivation = LocalSavedKeyID;
            if (_appActivation.NoValue())
                _appActivation = ".";

        }

        public string ApplicationActivation { get { return _appActivation; } }
        public string ApplicationName { get { return _appName; } }
        public string ApplicationKey { get { return _appKey; } }
        public string ApplicationInfo { get { return _appInfo; } }
        public string ApplicationVersion { get { return _appVersion; } }
        public string ApplicationNote { get { return _appNote; } }
        public void SetProperty(string PrpName, string value)
        {
            RegistryKey r = null;
            try
            {
                // Opens the key for writing or creates it; when both attempts fail, r stays null
                // and only the current-user write below is attempted.
                r = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", true)
                    ?? Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch
            {
                try
                {
                    r = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch
                {
                }
            }
            if (r != null)
                r.SetValue(PrpName, value, RegistryValueKind.String);
            try
            {
                r = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", true)
                    ?? Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", RegistryKeyPermissionCheck.ReadWriteSubTree);
            }
            catch
            {
                try
                {
                    r = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", RegistryKeyPermissionCheck.ReadWriteSubTree);
                }
                catch
                {
                }
            }
            if (r != null)
                r.SetValue(PrpName, value, RegistryValueKind.String);
        }
        /// <summary>
        /// PrpName  => KeyID-KeyDate-KeyValue-UserPC
        /// </summary>
        /// <param name="PrpName"></param>
        /// <returns></returns>
        public string GetProperty(string PrpName)
        {


            string rtn = "";
            try
            {

                // A missing key makes OpenSubKey return null and GetValue throw; the catch then
                // creates the key holding an empty value, so a plain read can leave a new key
                // behind.
                RegistryKey r = Registry.LocalMachine.OpenSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation");
                rtn = r.GetValue(PrpName).CString();
            }
            catch (Exception)
            {
                try
                {
                    RegistryKey r = Registry.LocalMachine.CreateSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", RegistryKeyPermissionCheck.ReadWriteSubTree);

                    r.SetValue(PrpName, "", RegistryValueKind.String);
                }
                catch
                {
                }
            }

            try
            {
                // The current-user hive is read only when the local-machine value is blank; "" is
                // returned when neither hive has a value.
                if (rtn.NoValue())
                {
                    RegistryKey r = Registry.CurrentUser.OpenSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation");

                    rtn = r.GetValue(PrpName).CString();
                }
            }
            catch
            {
                try
                {
                    RegistryKey r = Registry.CurrentUser.CreateSubKey(@"SOFTWARE\" + ApplicationName + @"\Activation", RegistryKeyPermissionCheck.ReadWriteSubTree);
                    r.SetValue(PrpName, "", RegistryValueKind.String);
                }
                catch
                {
                }
            }
            return rtn;

        }
    }
}
