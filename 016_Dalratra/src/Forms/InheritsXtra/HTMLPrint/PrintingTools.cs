/*
 * Lists installed Windows printers and switches the system default printer and its page setup.
 * WindowsPrinters caches the installed printer names on first access, and PrinterIndex searches
 * that list. SetWindowsPrinter checks that the name exists, makes it the default through the
 * winspool SetDefaultPrinter call, then applies page size and orientation through
 * yPrinterSettings.
 */
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using Dalratra.Classes;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Management.Instrumentation;
using StringAndInt = Dalratra.StringAndInt;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    public class PrintingTools
    {

        public List<String> WindowsPrinters
        {
            get
            {
                // The list is read once, so printers installed later are not seen by this
                // instance.
                if (_windowsPrinters == null) _windowsPrinters = listAllPrinters();
                return _windowsPrinters;
            }
        }
        private List<String> _windowsPrinters = null;
        yPrinterSettings Ps = null;
        List<SpPrinterSitings> _lstPrinters = null;

        List<string> listAllPrinters()
        {
            List<string> letter = new List<string>();

            foreach (String fPrinterName in PrinterSettings.InstalledPrinters)
            {
                letter.Add(fPrinterName.ToString());
            }
            return letter;

        }
        public int PrinterIndex(String PrinterName)
        {
            // Both sides are lowercased with the invariant culture, so "HP Laser" matches "hp
            // laser"; an absent name returns -1.
            PrinterName = PrinterName.ToLowerInvariant();
            // Reading WindowsPrinters fills _windowsPrinters before the loop indexes the field
            // directly.
            for (int i = 0; i < WindowsPrinters.Count; i++)
            {
                if (_windowsPrinters[i].ToLowerInvariant() == PrinterName) return i;
            }
            return -1;
        }
        [DllImport("winspool.Drv", EntryPoint = "SetDefaultPrinter", SetLastError = true, CharSet = CharSet.Auto, CallingConvention = CallingConvention.StdCall)]
        public static extern bool SetDefaultPrinter(string Name);
        public void SetPrinterDefualtPaperSize(string PrinterName, int Pp, bool WidePage, int PageSizeIndex)
        {
            // Created on first use and reused for later calls.
            if (Ps == null) Ps = new yPrinterSettings();
            PrinterData pds = new PrinterData();
            pds.Size = PageSizeIndex;
            pds.Duplex = 3;
            // Orientation is 2 for a wide page and 0 otherwise, while duplex and source get fixed
            // values.
            pds.Orientation = WidePage == true ? 2 : 0;
            pds.source = 0;

            Ps.ChangePrinterSetting(PrinterName, pds);
        }
        public void SetWindowsPrinter(string PrinterName, bool WidePage, int PageSizeIndex)
        {
            // A name not in the installed list returns without changing anything.
            if (PrinterIndex(PrinterName) < 0) return;
            SetDefaultPrinter(PrinterName);
            SetPrinterDefualtPaperSize(PrinterName, 3, WidePage, PageSizeIndex);
        
        }
        public List<StringAndInt> GetPageSizes(string PrinterName)
        {
            if (_lstPrinters == null) _lstPrinters = new List<SpPrinterSitings>();
            return null;


        }


    }
}
