/*
 * Builds the name/value pairs an activation login sends and passes them to a web call. The
 * constructor creates an AppProperties, which reads the stored activation flag at that point.
 * GeneralParams collects application values and machine details from PcTools once and caches them,
 * and LogIn forwards a copy to WebAppTools.GetInfoFromWeb.
 */
using System.Collections.Generic;

namespace StaticClasses.KeyActivationTools
{
    public class KeyActivation
    {
        private AppProperties _Properties;
        public AppProperties Properties
        {
            get { return this._Properties; }
        }

        public KeyActivation(string AppName, string AppKey, string AppInfo, string AppVersion)
        {
            _Properties = new AppProperties(AppName, AppKey, AppInfo, AppVersion);
        }

        private List<TowStrings> _GeneralParams;
        public List<TowStrings> GeneralParams
        {
            get
            {
                // Built on first access only, so later changes to the registry or to machine
                // details do not reach this instance.
                if (_GeneralParams == null)
                {
                    _GeneralParams = new List<TowStrings>();
                    _GeneralParams.Add(new TowStrings("Key", Properties.ApplicationKey));
                    _GeneralParams.Add(new TowStrings("Machine", PcTools.MachineName));
                    _GeneralParams.Add(new TowStrings("Login", PcTools.LoginName));
                    _GeneralParams.Add(new TowStrings("HardSerial", PcTools.HardSerialNumber));
                    _GeneralParams.Add(new TowStrings("MotherBoardSerial", PcTools.MotherBoardSerial));
                    _GeneralParams.Add(new TowStrings("NetworkSerial", PcTools.NetworkSerialNumber));
                    _GeneralParams.Add(new TowStrings("Activation", PcTools.NetworkSerialNumber));
                    _GeneralParams.Add(new TowStrings("Activation", Properties.ApplicationActivation));
                    _GeneralParams.Add(new TowStrings("Note", Properties.ApplicationNote));
                    _GeneralParams.Add(new TowStrings("OS", PcTools.OSVersion));
                    // Info is added only when ApplicationInfo has a value, so the list holds ten
                    // or eleven entries.
                    if (!Functions.NoValue(Properties.ApplicationInfo)) _GeneralParams.Add(new TowStrings("Info", Properties.ApplicationInfo));
                }

                // Returns a new list of new pairs, so changes a caller makes to the returned list
                // never reach the cache.
                List<TowStrings> result = new List<TowStrings>();
                foreach (TowStrings tw in _GeneralParams) result.Add(new TowStrings(tw.Value1,tw.Value2));
                return (result);
            }
        }

        public string LogIn()
        {
            // Each call sends a fresh copy of the parameters along with the value 15 and returns
            // the string the web call yields.
            return (WebAppTools.GetInfoFromWeb(15, this.GeneralParams));
        }
    }
}
