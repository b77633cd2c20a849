/*
 * Opens a workbook through Excel COM automation and reads worksheets into yDataTable objects with
 * a fixed 40 columns, keeping each table read by index. Before starting its own Excel instance it
 * records the IDs of Excel processes already running. CloseBook closes the books, quits Excel,
 * releases the COM objects and kills any EXCEL process not in that list. A sheet is read in one
 * call as a 2-D array of its used range, skipping blank rows and giving up after 10 of them.
 * Loading must come first, because SaveBooks and CloseBook use the workbook collection it creates.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.Collections.Generic;

using System.Diagnostics;
using Dalratra.Classes;


namespace Dalratra
{
    public class ExcelFileLoader
    {
        public string LoadedFileLocation = "";
        public bool FileLoaded = false;

        Application myAp;
        Workbooks myAllBooks;
        Workbook myBook;
        /// <summary>
        /// Missing.Value fills the optional COM parameters so that Excel applies its defaults.
        /// </summary>
        object ObMiss = System.Reflection.Missing.Value;
        List<Worksheet> _sheets = null;
        List<yDataTable> DataSheets = null;
        public System.Windows.Forms.Control MyLabel = null;
        /// <summary>
        /// Only columns 1 to 40 are read; any cells to the right are ignored.
        /// </summary>
        int FieldsCount = 40;
        /// <summary>
        /// IDs of EXCEL processes that existed before LoadFromFileLocation started its instance;
        /// CloseBook leaves these running.
        /// </summary>
        List<int> XlOthers = new List<int>();

        public ExcelFileLoader()
        {

        }

        public ExcelFileLoader(string Lc)
        {
            LoadFromFileLocation(Lc);
        }

        /// <summary>
        /// A book that fails to save is reported through ShowError, and the remaining books are
        /// still saved.
        /// </summary>
        public void SaveBooks()
        {
            if (myAllBooks.Count > 0)
            {
                foreach (Workbook wb in myAllBooks)
                {
                    try
                    {
                        wb.Save();
                    }
                    catch (Exception e)
                    {
                        DatabaseVoids.ShowError(e, LoadedFileLocation);
                    }
                }
            }
        }

        /// <summary>
        /// Order matters: books are closed without saving and released, then the collection is
        /// released, then Excel quits and is released. Last, leftover processes are killed, and
        /// errors at each step are swallowed.
        /// </summary>
        public void CloseBook()
        {
            Process[] excelProcs;
            if (myAllBooks.Count > 0)
            {
                foreach (Workbook wb in myAllBooks)
                {
                    try
                    {
                        // Passing false discards unsaved changes, so anything to keep must go
                        // through SaveBooks first.
                        wb.Close(false, ObMiss, ObMiss);
                       System.Runtime.InteropServices.Marshal.ReleaseComObject(wb);
                    }
                    catch
                    {
                    }
                }
                if (System.Runtime.InteropServices.Marshal.IsComObject(myAllBooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myAllBooks);
            }

            if (myAp != null)
            {
                myAp.Quit();
               if (System.Runtime.InteropServices.Marshal.IsComObject(myAp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(myAp);
            }
          
            // Every EXCEL process whose ID was not recorded when loading is killed, and failures
            // to kill are ignored.
            excelProcs = Process.GetProcessesByName("EXCEL");
            foreach (Process procExcel in excelProcs)
            {
                if (!XlOthers.Contains(procExcel.Id) && !string.IsNullOrEmpty(procExcel.ProcessName))
                {
                    try
                    {
                        procExcel.Kill();
                    }
                    catch
                    {

                    }
                }
            }
        }

        public void Show()
        {
            if (myAp == null) return;
            myAp.Visible = true;
            myAp.WindowState = XlWindowState.xlMaximized;
        }

        public void LoadFromFileLocation(string FileLc)
        {
            LoadedFileLocation = FileLc;
            // The snapshot is taken before the new instance starts, so that instance is not
            // protected and can be killed by CloseBook.
            foreach (Process procExcel in Process.GetProcessesByName("EXCEL")) XlOthers.Add(procExcel.Id);
            myAp = new ApplicationClass();
            myAllBooks = myAp.Workbooks;
            try
            {
                myBook = myAllBooks.Open(LoadedFileLocation, ObMiss, ObMiss, ObMiss, ObMiss, ObMiss,
                    ObMiss, ObMiss, ObMiss, ObMiss, ObMiss, ObMiss, ObMiss, ObMiss, ObMiss);
                FileLoaded = true;
            }
            catch (Exception)
            {
                // A failed open shuts Excel down at once and reports it only through FileLoaded;
                // the exception is not rethrown.
                CloseBook();
                FileLoaded = false;
                return;
            }
        }

        public List<string> MySheetsNames
        {
            get
            {
                List<Worksheet> LS = Sheets;
                if (LS == null) return null;
                List<string> Lt = new List<string>();
                foreach (Worksheet Asx in LS) Lt.Add(Asx.Name);
                return Lt;
            }

        }

        /// <summary>
        /// The worksheet list is built once and cached, so sheets added later do not appear in it.
        /// </summary>
        public List<Worksheet> Sheets
        {
            get
            {
                if (myBook == null) return null;
                if (_sheets == null)
                {
                    _sheets = new List<Worksheet>();
                    foreach (Worksheet Wt in myBook.Sheets) _sheets.Add(Wt);
                }
                return _sheets;
            }
        }

        /// <summary>
        /// Returns a table already in DataSheets whose ID equals Sh; otherwise reads Sheets[Sh],
        /// counted from zero, and stores the result.
        /// </summary>
        public yDataTable GetSheetData(int Sh)
        {
            if (DataSheets == null) DataSheets = new List<yDataTable>();
            foreach (yDataTable TheDt in DataSheets)
            {
                if (TheDt.ID == Sh) return TheDt;
            }
            yDataTable DT = GetSheetData(Sheets[Sh]);
            DataSheets.Add(DT);
            return DT;
        }

        public yDataTable GetSheetData(Worksheet Sh)
        {
            yDataTable Dt = new yDataTable();
            // Adds Col1 through Col40, so every table has FieldsCount columns whatever the sheet
            // holds.
            while (Dt.ColsCount < FieldsCount)
            {
                string SS = "Col" + (Dt.ColsCount + 1).ToString();
                Dt.AddColumn(SS, SS, OptionType.None);
            }
            // X is how many blank rows are tolerated. It is never reset, so reading stops at the
            // 10th blank row overall, not the 10th in a row: data rows 1–3, blank 4, data 5 and
            // then rows 6–14 blank ends the loop at row 14. Blank rows are never added.
            int X = 10;
            List<object> R = null;
            int Rn = 1;
            // Value2 of a range with more than one cell is a 2-D array counted from 1, so
            // GetUpperBound(0) below is the last row number.
            Range rng = Sh.get_Range("A1", Sh.UsedRange);
            object[,] DTa = (object[,])rng.Value2;

            while (X > 0 && Rn <= DTa.GetUpperBound(0))
            {
                R = RowData(DTa, Rn);
                if (R == null) X--;
                else
                {
                    yDataRow DR = Dt.AddRow();
                    for (int i = 0; i < FieldsCount; i++) DR[i] = R[i];
                }
                Rn++;
            }
            return Dt;
        }

        /// <summary>
        /// Returns 40 values with blank cells as null, or null when the whole row is blank, which
        /// is what the caller counts toward its stop limit.
        /// </summary>
        private List<object> RowData(object[,] vu, int Rx)
        {
            List<object> Rs = new List<object>();
            int Tec = 0;
            object A = null;
            for (int Cl = 1; Cl <= FieldsCount; Cl++)
            {
                A = vu[Rx,Cl];
                if (SpFun.NoText(A)) Rs.Add(null);
                else
                {
                    Rs.Add(A);
                    Tec++;
                }
            }
            if (Tec > 0) return Rs;
            else return null;
        }

        /// <summary>
        /// Same rule as the array version, but it reads each cell through its own COM call.
        /// </summary>
        private List<object> RowData(Worksheet Sh, int Row)
        {
            List<object> Rs = new List<object>();
            int Tec = 0;
            object A = null;
            for (int Cl = 1; Cl <= FieldsCount; Cl++)
            {
                A = (Sh.Cells[Row, Cl] as Microsoft.Office.Interop.Excel.Range).Value2;
                if (SpFun.NoText(A)) Rs.Add(null);
                else
                {
                    Rs.Add(A);
                    Tec++;
                }
            }
            if (Tec > 0) return Rs;
            else return null;
        }

    }
}
