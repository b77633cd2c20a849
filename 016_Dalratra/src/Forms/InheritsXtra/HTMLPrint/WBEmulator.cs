namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    using System;
    using System.IO;
    using System.Security;
    using Microsoft.Win32;

    /// <summary>
    /// Reads and writes the per-user FEATURE_BROWSER_EMULATION value that selects which Internet
    /// Explorer mode the WebBrowser control uses for this executable.
    /// </summary>
    public static class WBEmulator
    {
        /// <summary>
        /// Returns the major version of Internet Explorer installed on the machine,
        /// or 0 when it cannot be read.
        /// </summary>
        public static int GetInternetExplorerMajorVersion()
        {
            int result = 0;

            try
            {
                RegistryKey ieKey = Registry.LocalMachine.OpenSubKey(@"Software\Microsoft\Internet Explorer");

                if (ieKey != null)
                {
                    // svcVersion is tried first because Version can report 9.x on Internet
                    // Explorer 10 and later.
                    object ieVersionValue = ieKey.GetValue("svcVersion", null) ?? ieKey.GetValue("Version", null);

                    if (ieVersionValue != null)
                    {
                        string ieVersion = ieVersionValue.ToString();

                        // Only the part before the first dot is parsed, e.g. "11.0.9600" gives 11.
                        // A value with no dot, or a non-numeric part, leaves 0.
                        int separatorIndex = ieVersion.IndexOf('.');

                        if (separatorIndex != -1)
                        {
                            int.TryParse(ieVersion.Substring(0, separatorIndex), out result);
                        }
                    }
                }
            }
            catch (SecurityException)
            {
                // The user does not have the permissions required to read from the registry key.
            }
            catch (UnauthorizedAccessException)
            {
                // The user does not have the necessary registry rights.
            }

            return result;
        }

        /// <summary>
        /// Returns the emulation mode of WepBrowser control emulates in current application domain.
        /// </summary>
        public static BrowserEmulationVersion GetBrowserEmulationVersion()
        {
            BrowserEmulationVersion result = BrowserEmulationVersion.Default;

            try
            {
                // The key is opened writable, so lacking write rights returns Default even when a
                // value is stored.
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);

                if (key != null)
                {
                    // The value name is the executable's file name, e.g. "App.exe", so it applies
                    // to every copy run under that name.
                    string programName = Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                    object value = key.GetValue(programName, null);

                    if (value != null)
                    {
                        // The stored number is cast as is, even if it matches no named member.
                        result = (BrowserEmulationVersion)Convert.ToInt32(value);
                    }
                }
            }
            catch (SecurityException)
            {
                // The user does not have the permissions required to read from the registry key.
            }
            catch (UnauthorizedAccessException)
            {
                // The user does not have the necessary registry rights.
            }

            return result;
        }

        /// <summary>
        /// Sets the emulation mode of WepBrowser control emulates in current application domain.
        /// </summary>
        public static bool SetBrowserEmulationVersion(BrowserEmulationVersion browserEmulationVersion)
        {
            bool result = false;

            try
            {
                RegistryKey key = Registry.CurrentUser.OpenSubKey(@"Software\Microsoft\Internet Explorer\Main\FeatureControl\FEATURE_BROWSER_EMULATION", true);

                if (key != null)
                {
                    string programName = Path.GetFileName(Environment.GetCommandLineArgs()[0]);

                    // Default removes the value, leaving the control in its built-in mode.
                    if (browserEmulationVersion != BrowserEmulationVersion.Default)
                    {
                        // if it's a valid value, update or create the value
                        key.SetValue(programName, (int)browserEmulationVersion, RegistryValueKind.DWord);
                    }
                    else
                    {
                        // otherwise, remove the existing value
                        key.DeleteValue(programName, false);
                    }

                    // True only when the key exists. A missing key is not created, and false is
                    // returned.
                    result = true;
                }
            }
            catch (SecurityException)
            {
                // The user does not have the permissions required to read from the registry key.
            }
            catch (UnauthorizedAccessException)
            {
                // The user does not have the necessary registry rights.
            }

            return result;
        }

        /// <summary>
        /// Sets the emulation mode of WebBrowser control according the major version of Internet Explorer installed on machine.
        /// </summary>
        public static bool SetBrowserEmulationVersion()
        {
            int ieVersion = GetInternetExplorerMajorVersion();

            BrowserEmulationVersion emulationCode;

            // Every version from 11 up maps to Version11.
            if (ieVersion >= 11)
            {
                emulationCode = BrowserEmulationVersion.Version11;
            }
            else
            {
                switch (ieVersion)
                {
                    case 10:
                        emulationCode = BrowserEmulationVersion.Version10;
                        break;
                    case 9:
                        emulationCode = BrowserEmulationVersion.Version9;
                        break;
                    case 8:
                        emulationCode = BrowserEmulationVersion.Version8;
                        break;
                    // Older, unknown or unreadable versions (0) fall back to Version7.
                    default:
                        emulationCode = BrowserEmulationVersion.Version7;
                        break;
                }
            }

            return SetBrowserEmulationVersion(emulationCode);
        }

        /// <summary>
        /// Determines whether the browser emulation was set and is already applied to current application domain.
        /// </summary>
        public static bool IsBrowserEmulationSet()
        {
            // Any stored value for this executable counts as set, and the check reads only the
            // registry.
            return BrowserEmulationVersion.Default != GetBrowserEmulationVersion();
        }
    }
}
