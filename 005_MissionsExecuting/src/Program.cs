/*
 * Starts the WinForms application: visual styles on, compatible GDI+ text rendering off, then
 * FrmSettings runs as the main form until it closes.
 */
using System;
using System.Windows.Forms;

namespace MissionsExecuting
{
    public static class Program
    {
        [STAThread]
        public static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Forms.FrmSettings());
        }
    }
}
