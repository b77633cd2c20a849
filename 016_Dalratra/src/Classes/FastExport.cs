/*
 * Exports a grid control to a new Excel workbook through COM automation, and forwards card PDF
 * export to a shared exporter. ExportToExcel first orders the visible columns by their display
 * order. It then builds a tab-separated text block of headers and cell texts and moves it into the
 * sheet by placing it on the clipboard and pasting, flushing every 500 visible rows. After the
 * last paste it draws borders over the data area, gives date columns a day-month-year number
 * format and shows Excel. The Excel application lives in a static field, so once it exists each
 * call adds a workbook to the same instance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Classes
{
    public static class FastExport
    {
        /// <summary>
        /// description  :    Export PDF width design 
        /// </summary>
        /// <returns></returns>
        public static bool ExportCardFoFile(string printID, XtrForm frm, string loc)
        {
            // Passes the call to the shared exporter from PDFClass and returns its result
            // unchanged.
            return PDFClass.ExportCardFoFile(printID, frm, loc);          
        }

        private static CardToPDFExporter _pdfClass;  

        /// <summary>
        /// The exporter is created on the first read and reused by every later call.
        /// </summary>
        public static CardToPDFExporter PDFClass
        {
            get
            {
                if (_pdfClass == null)
                    _pdfClass = new CardToPDFExporter();       

                return _pdfClass;
            }
        }

        /// <summary>
        /// ExportToExcel creates this only while it is null, so later exports open new workbooks in
        /// the same Excel instance.
        /// </summary>
        public static Microsoft.Office.Interop.Excel.Application Excl;
        public static void ExportToExcel(xGrid Tv)
        {
            List<int> Cols = new List<int>();
            List<IntAndInt> SelCols = new List<IntAndInt>();
            // Pairs each visible column with its Order so the sheet follows the on-screen column
            // order rather than the collection index; after sorting, Cols holds grid column
            // indexes in display order.
            for (int c = 0; c < Tv.Cols.Count; c++)
            {
                if (Tv.Cols[c].Visible)
                    SelCols.Add(new IntAndInt(c, Tv.Cols[c].Order));
            }
            foreach (IntAndInt I in SortArrey(SelCols))
                Cols.Add(I.IntKey);

            string Tab = "";

            if (Excl == null)
            {
                Excl = new Microsoft.Office.Interop.Excel.ApplicationClass();
                Excl.DefaultSaveFormat = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;
            }

            Excl.DefaultSaveFormat = Microsoft.Office.Interop.Excel.XlFileFormat.xlOpenXMLWorkbook;
            Microsoft.Office.Interop.Excel.Workbook W = Excl.Workbooks.Add(1);
            // Only the first sheet of the new workbook receives output.
            Microsoft.Office.Interop.Excel.Worksheet WSheet1 = (Microsoft.Office.Interop.Excel.Worksheet)W.Sheets[1];
            // A right-to-left grid is mirrored in the sheet's direction and cell alignment.
            if (((Control)Tv).RightToLeft == RightToLeft.Yes)
            {
                WSheet1.DisplayRightToLeft = true;
                WSheet1.Cells.Select();
                WSheet1.Cells.ReadingOrder = -5004;
                WSheet1.Cells.HorizontalAlignment = -4152;
            }
            WSheet1.Cells.VerticalAlignment = -4108;


            List<int> NumCols = new List<int>();
            // For each output column c, the sheet width is the grid pixel width divided by 8, e.g.
            // 160 gives 20, capped at 255, the widest column Excel allows; the header text is
            // appended to the first text row.
            for (int c = 0; c < Cols.Count; c++)
            {
                string clc = SpFun.ExcelColumnName(c + 1);
                int w = Tv.Cols[Cols[c]].Width / 8;
                if (w > 255)
                    w = 255;
                WSheet1.get_Range(clc + ':' + clc).ColumnWidth = w;
                if (Tv.Cols[Cols[c]].CellStyle != null)
                {
                    if (Tv.Cols[Cols[c]].CellStyle.FormatString != null)
                    {
                        // Any format string containing dd in any letter case, e.g. dd/MM/yyyy,
                        // marks the column as a date; NumCols stores the output position c, not
                        // the grid index.
                        if (Tv.Cols[Cols[c]].CellStyle.FormatString.ToLowerInvariant().Contains("dd"))
                            NumCols.Add(c);
                    }
                }
                Tab += SpFun.CString(Tv.Cols[Cols[c]].Text);
                Tab += '\t';
            }
            Tab += '\n';


            // j is the sheet row where the next paste starts, i walks all grid rows, and v counts
            // the visible rows written so far.
            int j = 1, i = 0, v = 0;

            WSheet1.get_Range("A" + j.ToString(), System.Type.Missing).Select(); i = 0;

            for (; i < Tv.Rows.Count; i++)
            {
                if (Tv.Rows[i].Visible)
                {
                    // Every 500 visible rows, the accumulated text is pasted and cleared instead
                    // of being kept for one large paste.
                    if (v > 0 && v % 500 == 0)
                        // exspecially for long copies - stop connection refused issue
                        while (true)
                        {
                            // Repeats until setting the clipboard and pasting both succeed,
                            // waiting 10 ms and pumping messages between tries.
                            try
                            {

                                Clipboard.SetText(Tab);
                                WSheet1.Paste(System.Type.Missing);
                                Tab = "";
                                // The first flush (v = 500) also holds the header line, so it
                                // covers 501 rows and moves j from 1 to 502; later flushes (v =
                                // 1000, 1500, ...) cover exactly 500 rows, e.g. 502 to 1002.
                                j += (v > 700 ? 500 : 501);

                                WSheet1.get_Range("A" + j.ToString(), System.Type.Missing).Select();
                            }
                            catch (Exception E)
                            { System.Threading.Thread.Sleep(System.TimeSpan.FromMilliseconds(10)); Application.DoEvents(); continue; }
                            break;

                        }


                    int c = 0;

                    for (; c < Cols.Count; c++)
                    {
                        // Date values in marked columns are written as OLE Automation serial
                        // numbers so that Excel stores real dates; other cells use their display
                        // text, with line breaks and tabs turned into spaces so they cannot split
                        // a row or column.
                        if (NumCols.Contains(c) && Tv.Cells[i, Cols[c]].Value is DateTime)
                            Tab += ((DateTime)Tv.Cells[i, Cols[c]].Value).ToOADate().ToString();
                        else
                            Tab += Tv.Cells[i, Cols[c]].Text.Replace("\r", " ").Replace("\n", " ").Replace("\t", " ").Replace("\x160", " ").Trim();
                        Tab += '\t';

                    }
                    Tab += '\n';
                    v++;


                }
            }
            // Pastes the remainder, which is the whole text, header included, when there are fewer
            // than 500 visible rows.
            Clipboard.SetText(Tab);
            WSheet1.Paste(System.Type.Missing);

            WSheet1.get_Range("A2", System.Type.Missing).Select();

            // Borders start at row 2, below the header, and end at row i + 1, where i now equals
            // the grid row count.
            SetRangeRound(WSheet1.get_Range("A2:" + SpFun.ExcelColumnName(Cols.Count) + (i + 1).ToString(), System.Type.Missing));

            // cell format
            foreach (int N in NumCols)
                WSheet1.get_Range(SpFun.ExcelColumnName(N + 1) + ":" + SpFun.ExcelColumnName(N + 1), System.Type.Missing).NumberFormat = "DD/MM/YYYY";






            Excl.Visible = true;
        }
        /// <summary>
        /// Sorts Arr in place by IntValue ascending with a pairwise exchange sort and returns the
        /// same list; e.g. (key, order) pairs (0,2),(1,0),(2,1) end as keys 1, 2, 0.
        /// </summary>
        private static List<IntAndInt> SortArrey(List<IntAndInt> Arr)
        {
            for (int i = 0; i < Arr.Count; i++)
            {
                for (int j = i + 1; j < Arr.Count; j++)
                {
                    if (Arr[j].IntValue < Arr[i].IntValue)
                    {
                        IntAndInt temp = new IntAndInt(Arr[i].IntKey, Arr[i].IntValue);
                        Arr[i] = Arr[j];
                        Arr[j] = temp;
                    }
                }
            }
            return Arr;
        }
        /// <summary>
        /// Draws thin continuous outer edges and inner vertical lines, with dotted lines between
        /// rows.
        /// </summary>
        private static void SetRangeRound(Microsoft.Office.Interop.Excel.Range Rng)
        {
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].ColorIndex = 0;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeTop].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].ColorIndex = 0;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeBottom].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].ColorIndex = 0;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].ColorIndex = 0;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlDot;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = 0;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideHorizontal].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;

            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].LineStyle = Microsoft.Office.Interop.Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].ColorIndex = 0;
            Rng.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlInsideVertical].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
        }

    }
}
