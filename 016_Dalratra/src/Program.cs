/*
 * Starts the application: it raises the process priority, sets up Windows Forms visuals and global
 * exception logging, runs a start check, shows the about form and applies a theme. It then
 * optionally does an online login before handing control to Voids.LoadProgram. Static fields hold
 * forms and registration tools for other code to reach. DatabaseOpend and CloseDataBase raise the
 * database events, which Main first gives empty handlers.
 */
global using SpBoolean = StaticClasses.SpBoolean;
global using TypeProgram = StaticClasses.TypeProgram;
using System;
using System.IO;
using System.Diagnostics;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa.lControls;
using Dalratra.Classes;
using Dalratra.Forms;
using Dalratra.Forms.Tools;
using Dalratra.Classes.Methods;

namespace Dalratra
{
    /// <summary>
    /// Represents the main entry point for the application.
    /// </summary>
    public static partial class Program
    {
        /// <summary>
        /// Raised directly, with no null check, by DatabaseOpend and CloseDataBase, so they need at
        /// least one subscriber before either is called.
        /// </summary>
        public static event EventHandler DatabaseClosed;
        public static event EventHandler DatabaseOpened;

        /// <summary>
        /// Online registration tools used when activation is done by online serial.
        /// </summary>
        public static LpRegTools OnlineReg;

        /// <summary>
        /// Reference to the main form of the application.
        /// </summary>
        public static FrmMain MainForm;

        /// <summary>
        /// about frm
        /// </summary>
        public static EmptyForm FrmAb;

        public static FrmMainPage PgMn;

        public static InformationsForm FrmInfo;

        [STAThread]
        public static void Main(string[] args)
        {
            Process p = Process.GetCurrentProcess();
            p.PriorityClass = ProcessPriorityClass.High;
            // Both calls must come before any window is created; SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Statics.ProgramType = TypeProgram.Xtra;
            // Unhandled exceptions on any thread are appended to ExLog.txt, a relative path
            // resolved against the current working directory.
            AppDomain.CurrentDomain.UnhandledException +=
                delegate (object s, UnhandledExceptionEventArgs e) {
                    File.AppendAllText("ExLog.txt", $"Global Files Exception: {e.ExceptionObject}\n");
                };
            Application.ThreadException +=
                delegate (object s, System.Threading.ThreadExceptionEventArgs e) {
                    File.AppendAllText("ExLog.txt", $"Global Files Exception: {e.Exception}\n");
                };
            // A failed check makes Main return before any form is shown.
            if (!InitializingTools.AllowRunProgram()) return;
            FrmAb = Statics.GetAboutForm();
            FrmAb.ShowMe();
            // Errors here are logged and startup goes on, but the return inside ends Main when
            // DnxExist is false and CanOpenWithoutDongle is false.
            try
            {
                Elegant.Ui.SkinManager.DefaultTheme = (Elegant.Ui.EmbeddedTheme)7;
                if (!DatabaseValues.DnxExist())
                    if (!ProgramProperties.CanOpenWithoutDongle)
                        return;
            }
            catch (Exception ex)
            {
                File.AppendAllText(ProgramProperties.ErrorLogLocation, $"Exception In Setting Style: {ex}\n");
            }
            // Subscribing here keeps both events non-null, so DatabaseOpend and CloseDataBase do
            // not throw NullReferenceException when called after this point.
            DatabaseClosed += Program_DatabaseClosed;
            DatabaseOpened += Program_DatabaseOpened;
            Statics.LanguageLoaded += Statics_LanguageLoaded;
            try
            {
                // If LogIn throws, setup.exe is not run and the error is logged.
                if (ProgramProperties.ActivateBy_OnlineSerial)
                {
                    OnlineReg = new LpRegTools();
                    OnlineReg.LogIn();
                    Voids.RunApp(ProgramProperties.MyLocation + "\\FingerPrintReg\\setup.exe");
                }
            }
            catch (Exception ex)
            {
                File.AppendAllText(ProgramProperties.ErrorLogLocation, $"Exception In Setting Style: {ex}\n");
            }
            try
            {
                Voids.LoadProgram();
            }
            catch (Exception ex)
            {
                File.AppendAllText(ProgramProperties.ErrorLogLocation, $"Exception In Setting Style: {ex}\n");
            }
        }

        static void Program_DatabaseOpened(object sender, EventArgs e)
        {

        }

        static void Statics_LanguageLoaded(object sender, EventArgs e)
        {

        }

        static void Program_DatabaseClosed(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Subscribers are notified before LoadCurrentData loads the data.
        /// </summary>
        public static void DatabaseOpend()
        {
            DatabaseOpened(null, new EventArgs());
            lControlsStaticTools.LoadCurrentData();
        }

        /// <summary>
        /// Runs in the reverse order of DatabaseOpend: data is closed first, then subscribers are
        /// notified.
        /// </summary>
        public static void CloseDataBase()
        {
            lControlsStaticTools.CloseCurrentData();
            DatabaseClosed(null, new EventArgs());
        }

        public static bool SilentStart = false;
    }
}
