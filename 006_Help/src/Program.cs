using System;
using System.Windows.Forms;
using Help.Classes;

namespace Help
{
    public static class Program
    {
        /// <summary>The main (MDI) window.</summary>
        public static MainForm FrmMain;

        [STAThread]
        public static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ReadArguments(args);
            FrmMain = new MainForm();
            Application.Run(FrmMain);
        }

        /// <summary>
        /// The first argument is a quick-launch link as the ERP passes it, {Xtra\Prog\lang\Form\Ctrl\};
        /// it names the page &lt;HelpServer&gt;Xtra/Prog/lang/Form/Ctrl/index.html, which the index
        /// window opens first. A link with no path ("\}") opens the index only.
        /// </summary>
        public static void ReadArguments(string[] args)
        {
            if (args.Length == 0) return;
            string Lnk = args[0].Trim().Trim('{', '}').Trim('\\');
            if (Lnk.Length > 0)
                Statcics.QuickLaunchLink = MyProperties.HelpServer + Lnk.Replace('\\', '/') + "/index.html";
        }
    }
}
