/*
 * Prints a report template without a print dialog, returning an empty string on success or the
 * exception's message on failure. The array overload unpacks its arguments into the string
 * overload, and both share one lazily created report.
 */
using System;
using FastReport;
using System.Drawing.Printing;

namespace TransactionsController.Classes
{
    public static class FastReportClass
    {
        private static FastReport.Report _Report = null;

        /// <summary>
        /// Created on first use and then reused, so later calls load their template into the same
        /// object.
        /// </summary>
        private static FastReport.Report CurrentReport
        {
            get
            {
                if (_Report == null)
                    _Report = new FastReport.Report();
                return _Report;
            }
        }
        public static string PrintTemplate(string FileLocation, string PrinterName, string CustomQuery)
        {
            try
            {
                CurrentReport.Load(FileLocation);
                CurrentReport.PrintSettings.ShowDialog = false;
                if (!Functions.NoValue(PrinterName))
                    CurrentReport.PrintSettings.Printer = PrinterName;
                CurrentReport.Print();

                return "";
            }
            catch (System.Exception ex)
            {
                return ex.Message;
            }
        }
        public static string PrintTemplate(string[] Args)
        {
            // Args[0] is not read; entries two to four become file location, printer name and
            // query, and each defaults to empty when missing.
            string SendType = Args.Length > 1 ? Args[1] : "";
            string Email = Args.Length > 2 ? Args[2] : "";
            string CustomQuery = Args.Length > 3 ? Args[3] : "";
            if (Functions.NoValue(SendType))
                return "Unknown report";
            else
                return PrintTemplate(SendType, Email, CustomQuery);
        }
    }
}
