/*
 * Opens the named printer with full access, reads its level-2 information into an unmanaged buffer
 * and edits the DEVMODE it points to, or one fetched from the driver when it has none. Requested
 * values are written at fixed byte offsets and their bits added to dmFields, the driver merges the
 * result, and SetPrinter stores the record. Every handle and buffer is released in finally,
 * whichever path returns.
 */
using System;
using System.Runtime.InteropServices;
using Dalratra.Classes;

namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    /// <summary>One installed printer with the page sizes it offers (the printing tools keep a list of them).</summary>
    public class SpPrinterSitings
    {
    }

    /// <summary>
    /// Changes a printer's stored defaults (its DEVMODE in Windows): paper size, duplex, orientation
    /// and paper source. A value of 0 in PrinterData leaves that setting as it is. Where the
    /// Windows spooler is not there (Mono), nothing changes and false is returned.
    /// </summary>
    public class yPrinterSettings
    {
        [StructLayout(LayoutKind.Sequential)]
        private struct PRINTER_DEFAULTS { public IntPtr pDatatype; public IntPtr pDevMode; public int DesiredAccess; }

        [StructLayout(LayoutKind.Sequential)]
        private struct PRINTER_INFO_2
        {
            /// <summary>
            /// Field order mirrors PRINTER_INFO_2, since PtrToStructure and StructureToPtr copy it
            /// by position; the string pointers refer into the buffer GetPrinter fills.
            /// </summary>
            public IntPtr pServerName, pPrinterName, pShareName, pPortName, pDriverName, pComment, pLocation, pDevMode,
                pSepFile, pPrintProcessor, pDatatype, pParameters, pSecurityDescriptor;
            public uint Attributes, Priority, DefaultPriority, StartTime, UntilTime, Status, cJobs, AveragePPM;
        }

        [DllImport("winspool.drv", EntryPoint = "OpenPrinterW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern bool OpenPrinter(string pPrinterName, out IntPtr phPrinter, ref PRINTER_DEFAULTS pDefault);
        [DllImport("winspool.drv", SetLastError = true)]
        private static extern bool ClosePrinter(IntPtr hPrinter);
        [DllImport("winspool.drv", EntryPoint = "GetPrinterW", SetLastError = true)]
        private static extern bool GetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int cbBuf, out int pcbNeeded);
        [DllImport("winspool.drv", EntryPoint = "SetPrinterW", SetLastError = true)]
        private static extern bool SetPrinter(IntPtr hPrinter, int Level, IntPtr pPrinter, int Command);
        [DllImport("winspool.drv", EntryPoint = "DocumentPropertiesW", CharSet = CharSet.Unicode, SetLastError = true)]
        private static extern int DocumentProperties(IntPtr hwnd, IntPtr hPrinter, string pDeviceName, IntPtr pDevModeOutput, IntPtr pDevModeInput, int fMode);

        /// <summary>
        /// Full access usually needs the right to administer the printer; without it OpenPrinter
        /// fails and the method returns false.
        /// </summary>
        private const int PRINTER_ALL_ACCESS = 0x000F000C, DM_IN_BUFFER = 8, DM_OUT_BUFFER = 2;
        // DEVMODEW: dmFields at 72; dmOrientation 76, dmPaperSize 78, dmDefaultSource 88, dmDuplex 94.
        private const int OfsFields = 72, OfsOrientation = 76, OfsPaperSize = 78, OfsSource = 88, OfsDuplex = 94;
        private const int DM_ORIENTATION = 0x1, DM_PAPERSIZE = 0x2, DM_DEFAULTSOURCE = 0x200, DM_DUPLEX = 0x1000;

        public bool ChangePrinterSetting(string PrinterName, PrinterData Pd)
        {
            IntPtr hPrinter = IntPtr.Zero, pInfo = IntPtr.Zero, pDevMode = IntPtr.Zero;
            bool OwnDevMode = false;
            try
            {
                PRINTER_DEFAULTS Df = new PRINTER_DEFAULTS { DesiredAccess = PRINTER_ALL_ACCESS };
                if (!OpenPrinter(PrinterName, out hPrinter, ref Df)) return false;
                int Need;
                // This call passes no buffer and only asks for the size; its result is ignored
                // because it fails on purpose.
                GetPrinter(hPrinter, 2, IntPtr.Zero, 0, out Need);
                if (Need <= 0) return false;
                pInfo = Marshal.AllocHGlobal(Need);
                if (!GetPrinter(hPrinter, 2, pInfo, Need, out Need)) return false;
                PRINTER_INFO_2 Pi = (PRINTER_INFO_2)Marshal.PtrToStructure(pInfo, typeof(PRINTER_INFO_2));
                pDevMode = Pi.pDevMode;
                // Some printers have no stored DEVMODE, so one is built from the driver defaults
                // instead.
                if (pDevMode == IntPtr.Zero)
                {
                    // With mode 0 and no buffers, DocumentProperties returns the DEVMODE size in
                    // bytes, driver extra data included.
                    int Sz = DocumentProperties(IntPtr.Zero, hPrinter, PrinterName, IntPtr.Zero, IntPtr.Zero, 0);
                    if (Sz <= 0) return false;
                    pDevMode = Marshal.AllocHGlobal(Sz);
                    OwnDevMode = true;
                    if (DocumentProperties(IntPtr.Zero, hPrinter, PrinterName, pDevMode, IntPtr.Zero, DM_OUT_BUFFER) < 0) return false;
                }
                // Reading the current flags first keeps the bits of untouched settings; for
                // example Orientation 2 with all else 0 writes 2 at offset 76 and adds only 0x1.
                int Fields = Marshal.ReadInt32(pDevMode, OfsFields);
                if (Pd.Orientation > 0) { Marshal.WriteInt16(pDevMode, OfsOrientation, (short)Pd.Orientation); Fields |= DM_ORIENTATION; }
                if (Pd.Size > 0) { Marshal.WriteInt16(pDevMode, OfsPaperSize, (short)Pd.Size); Fields |= DM_PAPERSIZE; }
                if (Pd.source > 0) { Marshal.WriteInt16(pDevMode, OfsSource, (short)Pd.source); Fields |= DM_DEFAULTSOURCE; }
                if (Pd.Duplex > 0) { Marshal.WriteInt16(pDevMode, OfsDuplex, (short)Pd.Duplex); Fields |= DM_DUPLEX; }
                Marshal.WriteInt32(pDevMode, OfsFields, Fields);
                // Passing the edited DEVMODE as both input and output lets the driver merge and
                // check the changes in place.
                if (DocumentProperties(IntPtr.Zero, hPrinter, PrinterName, pDevMode, pDevMode, DM_IN_BUFFER | DM_OUT_BUFFER) < 0) return false;
                // Needed when the DEVMODE was built here; otherwise the pointer is unchanged.
                Pi.pDevMode = pDevMode;
                // A zero security descriptor makes SetPrinter leave the printer's security as it
                // is.
                Pi.pSecurityDescriptor = IntPtr.Zero;
                // false because the struct holds only pointers and integers, so nothing old needs
                // freeing.
                Marshal.StructureToPtr(Pi, pInfo, false);
                return SetPrinter(hPrinter, 2, pInfo, 0);
            }
            catch (DllNotFoundException) { return false; }
            catch (EntryPointNotFoundException) { return false; }
            finally
            {
                // Only a DEVMODE allocated here is freed; one found through GetPrinter lies inside
                // the pInfo buffer.
                if (OwnDevMode && pDevMode != IntPtr.Zero) Marshal.FreeHGlobal(pDevMode);
                if (pInfo != IntPtr.Zero) Marshal.FreeHGlobal(pInfo);
                if (hPrinter != IntPtr.Zero) ClosePrinter(hPrinter);
            }
        }
    }
}
