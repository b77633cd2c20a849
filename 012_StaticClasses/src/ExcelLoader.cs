/*
 * Reads Excel workbooks through COM interop into DataTables. Loading records the ids of Excel
 * processes already running and then starts a new Excel instance; Sheets and GetSheetData read
 * from the opened workbook, caching the sheet list and each sheet's table. CloseBook closes
 * everything without saving, quits the instance and kills every Excel process not recorded at
 * load. A load must come first, since SaveBooks and CloseBook dereference oBooks and Sheets
 * returns null until a workbook is open. Each table has 50 columns named A to AX and skips rows
 * with no text.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Windows.Forms;
using Excel = Microsoft.Office.Interop.Excel;

namespace StaticClasses
{
    public class ExcelLoader
    {
        #region Variable Definitions
        public string LoadedFileLocation;
        public Boolean FileLoaded;
        private Excel.Application XlApp;
        private Excel.Workbooks oBooks;
        private Excel.Workbook oBook;
        /// <summary>
        /// Missing.Value, passed for every optional COM argument.
        /// </summary>
        private Object reMi;
        private List<Excel.Worksheet> MySheets;
        /// <summary>
        /// Cache of sheet tables indexed by sheet position, filled in order by GetSheetData(int).
        /// </summary>
        private List<DataTable> MyDataTables;
        public Control MyLabel = null;
        /// <summary>
        /// Number of columns read from each row and created in every table.
        /// </summary>
        private int MaxCollumm = 50;
        /// <summary>
        /// Ids of Excel processes found before this instance started, which CloseBook spares;
        /// entries are appended on every load and never removed.
        /// </summary>
        private List<int> XlOthers = new List<int>();
        #endregion
        #region Get Array Name
        public string GetFieldName(int FD)
        {
            string Fd = "";
            int Df = 0;
            while (FD > 0)
            {
                // Converts a 1-based column number to letters. For 28: Df = (28 - 2) / 26 = 1 and
                // the remainder 2 is nonzero, so 'A' is added and FD becomes 2, then 2 + 64 gives
                // 'B', yielding "AB"; 26 goes straight to the else branch and gives "Z". For the 1
                // to 50 range used here the names run A to Z, then AA to AX.
                Df = FD - (FD % 26);
                Df /= 26;
                if (Df > 0 && FD % 26 != 0)
                {
                    Df += 64;
                    Fd += Convert.ToChar(Df);
                    FD = FD % 26;
                }
                else
                {
                    Df = FD + 64;
                    Fd += Convert.ToChar(Df);
                    break;
                }
            }
            return Fd;
        }
        #endregion
        #region Initialize Excel Spreadsheet
        public ExcelLoader()
        {
            LoadedFileLocation = "";
            FileLoaded = false;
            reMi = System.Reflection.Missing.Value;
            MySheets = null;
            MyDataTables = null;
        }

        public ExcelLoader(string Lc)
        {
            LoadedFileLocation = "";
            FileLoaded = false;
            reMi = System.Reflection.Missing.Value;
            MySheets = null;
            MyDataTables = null;
            LoadFromFileLocation(Lc);
        }
        #endregion
        #region Close Operations
        public void SaveBooks()
        {
            // Saves every open workbook in place; a failure on one is ignored so the others are
            // still saved.
            if (oBooks.Count > 0)
            {
                foreach (Excel.Workbook qMKS in oBooks)
                {
                    try
                    {
                        qMKS.Save();
                    }
                    catch
                    {
                    }

                }
            }
        }

        public void CloseBook()
        {
            if (oBooks.Count > 0)
            {
                foreach (Excel.Workbook qMKS in oBooks)
                {
                    try
                    {
                        // Closes without saving changes, with Missing for the file name and
                        // routing arguments.
                        qMKS.Close(false, reMi, reMi);
                        System.Runtime.InteropServices.Marshal.ReleaseComObject(qMKS);
                    }
                    catch
                    {
                    }
                }
                if (System.Runtime.InteropServices.Marshal.IsComObject(oBooks)) System.Runtime.InteropServices.Marshal.ReleaseComObject(oBooks);
            }
            if (XlApp != null)
            {
                XlApp.Quit();
                if (System.Runtime.InteropServices.Marshal.IsComObject(XlApp)) System.Runtime.InteropServices.Marshal.ReleaseComObject(XlApp);
            }

            // Kills every process named excel whose id is not in XlOthers, which includes the
            // instance started here and any Excel started after the load; kill failures are
            // ignored.
            Process[] proceses = Process.GetProcessesByName("excel");
            foreach (Process uPrc in proceses)
            {
                // If The Process For Excel May Be There
                if (!XlOthers.Contains(uPrc.Id) && !String.IsNullOrEmpty(uPrc.ProcessName))
                {
                    try
                    {
                        uPrc.Kill();


                    }
                    catch
                    {

                    }
                }
            }
        }

        public void Show()
        {
            if (XlApp == null)
                return;
            XlApp.Visible = true;
            XlApp.WindowState = Excel.XlWindowState.xlNormal;
        }
        #endregion
        #region Load Excel File
        public void LoadFromFileLocation(string FileLc)
        {
            LoadedFileLocation = FileLc;
            // The snapshot is taken before the new instance starts so that CloseBook can tell it
            // apart from Excel processes that were already running.
            foreach (Process uPrc in Process.GetProcessesByName("excel")) XlOthers.Add(uPrc.Id);
            XlApp = new Excel.ApplicationClass();
            oBooks = XlApp.Workbooks;
            try
            {
                oBook = oBooks.Open(LoadedFileLocation, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi, reMi);
                FileLoaded = true;
            }
            catch (Exception)
            {
                // On failure the instance is shut down at once, FileLoaded stays false and oBook
                // stays null, so Sheets returns null.
                this.CloseBook();
            }
        }
        #endregion
        #region Getting Things Out
        public List<string> MySheetsNames
        {
            get
            {
                // Returns null rather than an empty list when no workbook is open.
                List<Excel.Worksheet> mSePt = this.Sheets;
                if (mSePt == null)
                    return null;
                List<string> MyList = new List<string>();
                foreach (Excel.Worksheet QQ in mSePt)
                    MyList.Add(QQ.Name);
                return MyList;
            }
        }

        public List<Excel.Worksheet> Sheets
        {
            get
            {
                if (oBook == null)
                    return null;
                // Built once from the workbook and then reused, so sheets added or removed later
                // are not reflected.
                if (MySheets == null)
                {
                    MySheets = new List<Excel.Worksheet>();
                    foreach (Excel.Worksheet kk in oBook.Sheets)
                        MySheets.Add(kk);
                }
                return MySheets;
            }
        }

        public DataTable GetSheetData(int Sh)
        {
            if (MyDataTables == null)
                MyDataTables = new List<DataTable>();
            // Sh is a zero-based position; a position at or past the sheet count returns null.
            if (this.Sheets.Count <= Sh)
                return null;
            // Fills the cache in sheet order up to Sh, so asking for sheet 2 first reads sheets 0,
            // 1 and 2; later calls return the cached table without reading Excel again.
            while (MyDataTables.Count <= Sh)
            {
                DataTable qQq = this.GetSheetData(Sheets[MyDataTables.Count]);
                MyDataTables.Add(qQq);
            }
            return MyDataTables[Sh];
        }

        public DataTable GetSheetData(Excel.Worksheet Sh)
        {
            DataTable MyDataTable = new DataTable();
            #region Setting Data Table Collumn
            // Creates columns A through AX, matching the 50 values each row list holds.
            while (MyDataTable.Columns.Count < MaxCollumm)
            {
                string MyFieldName = this.GetFieldName(MyDataTable.Columns.Count + 1);
                MyDataTable.Columns.Add(MyFieldName);
            }
            #endregion
            #region Get Value
            int DtC = 10;  // Making Up To 10 Attempt For Vacant Lines
            List<object> Prq = null;
            int ix_Cn = 1;
            Excel.Range uRng = Sh.UsedRange;
            // Last used row: a used range starting at row 3 with 10 rows ends at row 12. Starting
            // the read at A1 keeps array row numbers equal to sheet row numbers.
            int lastRow = uRng.Row + uRng.Rows.Count - 1;
            Excel.Range rng = Sh.get_Range("A1", "SL" + lastRow);
            // Value2 fetches the whole block in one COM call as a 1-based two-dimensional array,
            // which is why ix_Cn and the column loop start at 1; only its first 50 columns are
            // read.
            object[,] valueArray = (object[,])rng.Value2;
            // Empty rows are skipped rather than added, and the budget is never reset when text is
            // found, so reading stops at the tenth empty row overall, not the tenth in a row.
            while (DtC > 0 && ix_Cn <= valueArray.GetUpperBound(0))
            {
                Prq = this.Get_Data_Row_Values(valueArray, ix_Cn);
                if (Prq == null)
                    DtC--;
                else
                {
                    DataRow qQs = MyDataTable.NewRow();
                    for (int df = 0; df < MaxCollumm; df++)
                        qQs[df] = Prq[df];
                    MyDataTable.Rows.Add(qQs);
                }
                ix_Cn++;
            }
            #endregion
            return MyDataTable;
        }

        private List<object> Get_Data_Row_Values(object[,] rng, int RowIx)
        {
            List<object> Rst = new List<object>();
            int SerCn = 0;
            object l1 = null;
            for (int cl = 1; cl <= this.MaxCollumm; cl++)
            {
                // Cells that Functions.NoText flags become null; the row list is returned only if
                // at least one cell held text, and null otherwise.
                l1 = rng[ RowIx, cl];
                if (Functions.NoText(l1))
                    Rst.Add(null);
                else
                {
                    Rst.Add(l1);
                    SerCn++;
                }
            }
            if (SerCn > 0)
                return Rst;
            else
                return null;
        }

        private List<object> Get_Data_Row_Values(Excel.Worksheet pRd, int RowIx)
        {
            List<object> Rst = new List<object>();
            int SerCn = 0;
            object l1 = null;
            for (int cl = 1; cl <= this.MaxCollumm; cl++)
            {
                // Same rule as the array overload, but each cell is fetched through its own COM
                // call.
                l1 = ((Excel.Range)pRd.Cells[RowIx, cl]).Value2;
                if (Functions.NoText(l1))
                    Rst.Add(null);
                else
                {
                    Rst.Add(l1);
                    SerCn++;
                }
            }
            if (SerCn > 0)
                return Rst;
            else
                return null;
        }
        #endregion

    }
}
