/*
 * Starts the Windows Forms app: it creates the main form and keeps it in a static field, hands an
 * executable path built from the program location to GeneralTools.RunApp, runs program
 * initialization, then enters the message loop.
 */
using System;
using System.Windows.Forms;
using DataTransactionsServiceDemo;
using TransactionsController.Classes;

namespace ProgramEntry
{
    internal static class Program
    {
        public static FrmMain MainForm;
        public static bool Initialized = false;

        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            ProgramProperties.LanguageChanged += OnLanguageChanged;
            // The form is constructed before Voids.InitializeProgram runs but only shown once
            // Application.Run starts.
            MainForm = new FrmMain();
            GeneralTools.RunApp(ProgramProperties.Location + "rdControllerOfTransactions.exe");
            Voids.InitializeProgram();
            Application.Run(MainForm);
        }

        private static void OnLanguageChanged(object c, EventArgs e)
        {
        }
    }
}
