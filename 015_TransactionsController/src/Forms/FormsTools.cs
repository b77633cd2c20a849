/*
 * Small static helpers and named constants that the forms use: the machine name, a translated
 * message, a dated text log, a hardware identifier with a fallback, a registry key name, the
 * event-log channel names and fixed UI captions.
 */
using System;
using System.IO;
using TransactionsController.Classes;

namespace TransactionsController.Forms
{
    public static class LocalDomain
    {
        /// <summary>This machine's name.</summary>
        public static string MY_NAME => Environment.MachineName;
    }

    public static class LangGeneral
    {
        public static class LangAssemblyDataShared
        {
            /// <summary>
            /// The property is expression-bodied, so Translator.Term runs on every read and the
            /// text follows whatever language is in force at that moment.
            /// </summary>
            public static string No_Service_Selected => Translator.Term("No service is selected");
        }
    }

    public static class Logs
    {
        /// <summary>Adds a dated line to Log.txt in the program folder.</summary>
        public static void Log(string Txt)
        {
            // AppendAllText creates Log.txt if it is missing, and it opens and closes the file on
            // each call. The path is built by plain concatenation, so Location must end with a
            // directory separator. Each line holds the timestamp, a tab, then Txt.
            File.AppendAllText(ProgramProperties.Location + "Log.txt", DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + "\t" + Txt + Environment.NewLine);
        }
    }

    public static class PcTools
    {
        /// <summary>The disk's serial number, or the network adapter's address where none can be read.</summary>
        public static string GetHardNumber()
        {
            // The disk value is read first. The network value is read only when Functions.NoValue
            // reports that the disk value has no value.
            string id = StaticClasses.PcTools.HardSerialNumber;
            return Functions.NoValue(id) ? StaticClasses.PcTools.NetworkSerialNumber : id;
        }
    }

    public static class PublicObject
    {
        /// <summary>Registry key of the web application settings.</summary>
        public const string FrmWebApplicationSettingID = "WebApplicationSetting";
    }

    /// <summary>The event-log channels.</summary>
    public static class TransactionsTableNames
    {
        public const string Service = "Service";
        public const string COM = "COM";
        public const string TCPIP = "TCPIP";
    }

    namespace UI
    {
        public static class Label
        {
            public const string CONNECTTO = "Connect to";
            public const string INTERFACE = "Interface";
            public const string IPD = "IP address";
            public const string LANCOMBOX = "LAN";
            public const string LPT = "LPT";
            public const string NAME = "Name";
            public const string PORT = "Port";
            public const string RS232 = "RS232";
        }

        public static class Form
        {
            public const string FORMCONNECTTODEVICE = "Connect to device";
        }
    }
}
