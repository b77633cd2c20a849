using System.Configuration;

namespace Help.Classes
{
    public static class MyProperties
    {
        /// <summary>The program whose pages sit under the Accounting topics.</summary>
        public static string AppName = "Dalratra";

        /// <summary>
        /// The help server's folder of pages, ending with '/'. The setting HelpServer in Help.exe.config
        /// names it (this machine's stand-in server for a run); without it, the company's server.
        /// </summary>
        public static string HelpServer = ConfigurationManager.AppSettings["HelpServer"] ?? "http://203.0.113.10/help/";
    }
}
