/*
 * Exports the Details grid of an ObdavoReportGrid to a new Excel workbook through COM interop,
 * showing progress on a progress bar. ExportToExcel drives the work: LoadCols picks and orders the
 * visible columns and their header texts. The sheet then gets the title, the grid's Header cells,
 * a reserved block of column-header rows, the detail rows and the Footer cells. Nested detail rows
 * become Excel outline groups through the GroupCols list, which AddGroupRow fills and
 * RemoveAfterLevel drains as row levels rise and fall. Column headers are written only after the
 * data, once the last data row is known.
 */
using System;
using Elegant.Ui;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using iTextSharp.text.pdf;
using iTextSharp.text;
using System.Text.RegularExpressions;
using Excel = Microsoft.Office.Interop.Excel;
using Dalratra.Controls.ViewData;

namespace Dalratra.Classes
{
    public class ReportExporter
    {
        /// <summary>
        /// Open outline groups, innermost last: IntKey is the Details row index of a row that has
        /// children, IntValue the sheet row where those children start. ExportToExcel clears it at
        /// the start of each export.
        /// </summary>
        List<IntAndInt> GroupCols= new List<IntAndInt> ();
        private ObdavoReportGrid Tv;
        public string ReportText = "";
        private Elegant.Ui.ProgressBar Pgs;
        public List<ControlInPrint> Headers;
        public iTextSharp.text.Font ReportTextFont;
        /// <summary>
        /// Count of column-header rows in the Details grid, set by LoadCols; ExportToExcel reserves
        /// and fills that many sheet rows. Stays 1 until LoadCols runs.
        /// </summary>
        int HeadersRowsCount = 1;
        string CrFrmt = "";
        /// <summary>
        /// Static, so all instances share it; it is created on the first export, and later exports
        /// add a new workbook to the same Excel instance.
        /// </summary>
        static Microsoft.Office.Interop.Excel.Application Exl;

        /// <summary>
        /// Keeps entries 0..Tx and drops the rest; with 5 entries and Tx 2, entries 3 and 4 go.
        /// Does nothing when Tx is the last index or beyond.
        /// </summary>
        void RemoveAfter(int Tx)
        {
            if (Tx+1<GroupCols.Count) GroupCols.RemoveRange(Tx + 1, GroupCols.Count - (Tx + 1));

        }
        /// <summary>
        /// Closes every open group whose parent row is at level Lvl or deeper, walking from the
        /// innermost entry outwards. Each closed group covers the sheet rows from its start up to
        /// Rw - 1, the row before the one now being written. Example: a level-1 parent opened its
        /// children at sheet row 10, and a level-1 or level-0 row arrives at sheet row 15; rows 10
        /// to 14 are grouped and the entry removed.
        /// </summary>
        void RemoveAfterLevel(int Lvl, int Rw, Microsoft.Office.Interop.Excel.Worksheet Shk)
        {
            for (int i = GroupCols.Count-1; i >-1; i--)
            {
                if (Tv.Details.Rows[GroupCols[i].IntKey].Level >= Lvl)
                {
                    Shk.get_Range(GroupCols[i].IntValue.ToString() + "_" + GroupCols[i].IntValue.ToString(),  (Rw -1).ToString() + "_" + (Rw - 1).ToString()).Group();
                    GroupCols.RemoveAt(i);
                }
            }
        }
        public ReportExporter(ObdavoReportGrid ForTv, Elegant.Ui.ProgressBar _pgs,string Txt)
        {
            Tv = ForTv;
            Pgs = _pgs;
            ReportText = Txt;
        }
        /// <summary>
        /// Builds the export column list for the requested grid; any value other than Details
        /// returns an empty list. The list is sorted by display order, so its position i is sheet
        /// column i + 1, while ColIndex keeps the grid column to read cells from.
        /// </summary>
        List<ExportCol> LoadCols(GridReportCurrentGrid ForGrd)
        {
            
            List<ExportCol> _Cols = new List<ExportCol>();
            switch (ForGrd)
            {
                case GridReportCurrentGrid.Details:
                    HeadersRowsCount= Tv.Details.Header.Rows.Count;
                    int LastCol = 0;
                    iGColHdr LCH = null;
                    for (int COL = 0; COL < Tv.Details.Cols.Count; COL++)
                    {
                        // Skips hidden columns, columns 2 pixels wide or narrower, and columns
                        // whose key SpFun.NoText flags.
                        if (Tv.Details.Cols[COL].Width > 2 && (!SpFun.NoText(Tv.Details.Cols[COL].Key)) && Tv.Details.Cols[COL].Visible )
                        {
                            ExportCol ClE=new ExportCol();
                            ClE.ClKey = SpFun.CString(Tv.Details.Cols[COL].Key );
                            ClE.ColIndex = COL;
                            ClE.ColOrder = Tv.Details.Cols[COL].Order;
                            ClE.ColWidth = Tv.Details.Cols[COL].Width;
                            if (!SpFun.NoText(Tv.Details.Cols[COL].CellStyle.FormatString))
                            {
                                CrFrmt = Tv.Details.Cols[COL].CellStyle.FormatString;
                                // Keeps the text between the first ":" and the next "}", so
                                // "{0:#,##0.00}" gives "#,##0.00". Without a ":" the text is kept
                                // from the start, and without a "}" it is kept to the end.
                                CrFrmt = CrFrmt.Substring(CrFrmt.IndexOf(":") + 1);
                                if (CrFrmt.IndexOf("}") >= 0) CrFrmt = CrFrmt.Substring(0, CrFrmt.IndexOf("}"));
                                ClE.ClFormat = CrFrmt;
                            }
                            else ClE.ClFormat = "";

                            // With several header rows, one entry is stored per header cell, top
                            // row first, and ClText stays unset; with one row, only ClText is
                            // filled.
                            if (HeadersRowsCount > 1)
                            {
                                int Hr = 0;
                                ClE.HeaderCells = new List<TowIntAndString>();
                                while (Hr < HeadersRowsCount)
                                {
                                    LCH = Tv.Details.Header.Cells[Hr, COL];
                                    // An empty header cell is replaced by the nearest cell to its
                                    // left on the same row that has text, unless that cell was
                                    // already taken (LastCol). In that case the empty cell itself
                                    // is stored, so a spanning caption is not repeated under each
                                    // column it covers.
                                    if (SpFun.NoText(Tv.Details.Header.Cells[Hr, COL].Value))
                                    {
                                        iGColHdr lch = LastColText(COL, Hr);
                                        if (lch.ColIndex != LastCol)
                                        {
                                            LastCol = lch.ColIndex;
                                            LCH = lch;
                                        }
                                    }
                                    else if (Hr > 0) LastCol = LCH.ColIndex;
                                    ClE.HeaderCells.Add(new TowIntAndString(LCH.SpanCols, LCH.SpanRows, SpFun.CString(LCH.Value)));

                                    // Steps by the cell's row span, so a cell spanning two header
                                    // rows yields one entry, not two.
                                    Hr += Tv.Details.Header.Cells[Hr, COL].SpanRows;
                                }

                            }
                            else ClE.ClText = SpFun.CString(Tv.Details.Cols[COL].Text);
                            _Cols.Add(ClE);
                            LCH = null;
                        }
                    }
                    break;
            }
            // Exchange sort on ColOrder, ascending: whenever a later entry has a smaller order,
            // the two swap, so position i ends with the smallest remaining order.
            for (int i = 0; i < _Cols.Count; i++)
            {
                for (int nX = i + 1; nX < _Cols.Count; nX++)
                {
                    if (_Cols[i].ColOrder > _Cols[nX].ColOrder)
                    {
                        ExportCol Ex = new ExportCol();
                        Ex.ClKey = _Cols[nX].ClKey;
                        Ex.ColIndex = _Cols[nX].ColIndex;
                        Ex.ColOrder = _Cols[nX].ColOrder;
                        Ex.ColWidth = _Cols[nX].ColWidth;
                        Ex.ClText = _Cols[nX].ClText;
                        Ex.ClFormat = _Cols[nX].ClFormat;
                        Ex.HeaderCells = _Cols[nX].HeaderCells;
                        _Cols[nX] = _Cols[i];
                        _Cols[i] = Ex;
                    }
                }
            }
            return _Cols;
        }
        /// <summary>
        /// Scans header row nRw from column iFw leftwards and returns the first cell with text. If
        /// none has text, it returns the cell at iFw itself.
        /// </summary>
        iGColHdr LastColText(int iFw, int nRw)
        {
            int LastIndex = iFw;
            for (int i = (LastIndex); i >= 0; i--)
            {

                if (!SpFun.NoText(Tv.Details.Header.Cells[nRw, i].Value)) return Tv.Details.Header.Cells[nRw, i];
            }
            return Tv.Details.Header.Cells[nRw, iFw] ;
        }
        /// <summary>
        /// Opens a group: XlRw is the Details row index of the parent and Rw the sheet row of its
        /// first child.
        /// </summary>
        void AddGroupRow(int XlRw,int Rw)
        {
            IntAndInt Rws = new IntAndInt();
            Rws.IntKey = XlRw;
            Rws.IntValue = Rw;
            GroupCols.Add(Rws);
        }
        /// <summary>
        /// Runs the whole export on the calling thread and then makes Excel visible. The sheet
        /// layout is: row 1 title, then the grid's Header rows, one blank row, HeadersRowsCount
        /// column-header rows, the visible detail rows, and after one more blank row the Footer
        /// rows.
        /// </summary>
        public void ExportToExcel()
        {
            // Changes the culture of the calling thread during the export, and restores the
            // previous culture when this method returns.
            System.Globalization.CultureInfo PrevCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("de-DE");
            try
            {
            List<ExportCol> _Cols = LoadCols(GridReportCurrentGrid.Details);
            int CurrentRow = 1;
            Pgs.Visible = true;
            Pgs.Value = 0;
            // Kept at 1 or more so an empty grid still gives the bar a valid range; Value grows
            // only for visible rows.
            Pgs.Maximum = Tv.Details.Rows.Count > 0 ? Tv.Details.Rows.Count : 1;
            GroupCols.Clear();
            if (Exl == null) Exl = new Excel.ApplicationClass();
            Excel.Workbook Wk;
            Excel.Worksheet Sh;
            Wk = Exl.Workbooks.Add(1);
            Sh = (Excel.Worksheet)Wk.Sheets[1];
            Sh.Cells.VerticalAlignment = Excel.Constants.xlCenter;
            if (Tv.RightToLeft == RightToLeft.Yes)
            {
                Sh.DisplayRightToLeft = true;
                Sh.Cells.ReadingOrder = -5004;
                Sh.Cells.HorizontalAlignment = -4152;
            }
            else
            {
                Sh.DisplayRightToLeft = false;
                Sh.Cells.ReadingOrder = -5003;
                Sh.Cells.HorizontalAlignment = -4131;
            }
            Sh.Cells[CurrentRow, 1] = ReportText;
            // The title spans as many columns as the export has, so merging, centring and size 16
            // cover the same width as the data.
            Sh.get_Range(Sh.Cells[CurrentRow, 1], Sh.Cells[CurrentRow, _Cols.Count]).Merge(true);
            Sh.get_Range(Sh.Cells[CurrentRow, 1], Sh.Cells[CurrentRow, _Cols.Count]).HorizontalAlignment = Excel.Constants.xlCenter;
            Sh.get_Range(Sh.Cells[CurrentRow, 1], Sh.Cells[CurrentRow, _Cols.Count]).Font.Size = 16;
            CurrentRow += 1;
            for (int iRow = 0; iRow < Tv.Header.Rows.Count; iRow++)
            {
                for (int iCol = 0; iCol < Tv.Header.Cols.Count; iCol++)
                {
                    Sh.Cells[CurrentRow, iCol + 1] = Tv.Header.Cells[iRow, iCol].Value;
                    Sh.get_Range(Sh.Cells[CurrentRow, iCol + 1], Sh.Cells[CurrentRow, iCol + 1]).Font.Size = SpFun.IfNullFont(Tv.Header.Cells[iRow, iCol].Font, Tv.Header.Font).Size;

                }
                CurrentRow += 1;
            }
            // One blank row, then room for the column headers, which are filled after the data
            // loop; data starts below the reserved rows.
            CurrentRow += 1;
            int HeaderStartRow = CurrentRow;
            CurrentRow += HeadersRowsCount;
            Color CurrentForeGround = Color.Empty;
            for (int RowIndex = 0; RowIndex < Tv.Details.Rows.Count; RowIndex++)
            {
                if (Tv.Details.Rows[RowIndex].Visible)
                {
                    // Before a row is written, groups are closed when its level drops below the
                    // previous row's level. A group is opened when the next row is deeper, with
                    // children starting on the next sheet row (CurrentRow + 1).
                    if (RowIndex > 0)
                    {
                        if (GroupCols.Count > 0)
                        {
                            if (Tv.Details.Rows[RowIndex].Level < Tv.Details.Rows[RowIndex - 1].Level)
                            {
                                RemoveAfterLevel(Tv.Details.Rows[RowIndex].Level,CurrentRow,Sh);
                            }
                        }
                        if (RowIndex<Tv.Details.Rows.Count-1 ) if (Tv.Details.Rows[RowIndex + 1].Level > Tv.Details.Rows[RowIndex].Level)
                            {
                                AddGroupRow(RowIndex, CurrentRow+1);
                            }
                    }
                    else
                    {
                        if (RowIndex < Tv.Details.Rows.Count-1) if (Tv.Details.Rows[RowIndex + 1].Level > Tv.Details.Rows[RowIndex ].Level)
                                AddGroupRow(RowIndex, CurrentRow + 1);
                    }
                    if (Tv.Details.Rows[RowIndex].Type == iGRowType.Normal)
                    {
                        for (int ColIndex = 0; ColIndex < _Cols.Count; ColIndex++)
                        {
                            // A value Excel rejects leaves that cell empty and the export goes on;
                            // the colour step below still runs.
                            try
                            {
                                Sh.Cells[CurrentRow, ColIndex + 1] = Tv.Details.Cells[RowIndex, _Cols[ColIndex].ColIndex].Value;
                            }
                            catch { }
                            // Cell fore colour wins; if empty, the row style's fore colour is
                            // used, and with neither the Excel font colour is left unchanged.
                            CurrentForeGround = Tv.Details.Cells[RowIndex, _Cols[ColIndex].ColIndex].ForeColor;
                            if (CurrentForeGround == Color.Empty)
                            {
                                if (Tv.Details.Rows[RowIndex].CellStyle != null) CurrentForeGround = Tv.Details.Rows[RowIndex].CellStyle.ForeColor;
                            }
                            if (CurrentForeGround != Color.Empty) Sh.get_Range(Sh.Cells[CurrentRow, ColIndex + 1], Sh.Cells[CurrentRow, ColIndex + 1]).Font.Color = SpFun.RGB(CurrentForeGround.R, CurrentForeGround.G, CurrentForeGround.B);
                        }
                    }
                    else
                    {
                        // Non-normal rows write only their row text into column 1, merged across
                        // all export columns, centred and bordered.
                        Sh.Cells[CurrentRow, 1] = Tv.Details.Rows[RowIndex].RowTextCell.Value;
                        Sh.get_Range(Sh.Cells[CurrentRow, 1], Sh.Cells[CurrentRow, _Cols.Count]).Merge(true);
                        Sh.get_Range(Sh.Cells[CurrentRow, 1], Sh.Cells[CurrentRow, _Cols.Count]).HorizontalAlignment = -4108;
                        SetRangeRound(Sh.get_Range(Sh.Cells[CurrentRow, 1], Sh.Cells[CurrentRow, _Cols.Count]));
                    }
                    CurrentRow += 1;
                    Pgs.Value += 1;
                    // Pauses 10 ms per visible row, so 1,000 visible rows add about 10 seconds.
                    Thread.Sleep(10);
                }
            }
            
            if (Tv.Details.Rows.Count > 0)
            {
                // A grid that ends inside a nested level has a group still open; only the
                // innermost one is closed here, down to the last data row.
                if (Tv.Details.Rows[Tv.Details.Rows.Count - 1].Level > 0 && GroupCols.Count > 0)
                {
                    Sh.get_Range(GroupCols[GroupCols.Count - 1].IntValue.ToString() + '_' + GroupCols[GroupCols.Count - 1].IntValue.ToString(), (CurrentRow - 1).ToString() + '_' + (CurrentRow - 1).ToString()).Group();
                }
                SetRangeRound(Sh.get_Range(Sh.Cells[HeaderStartRow, 1], Sh.Cells[HeaderStartRow, _Cols.Count]));
                Sh.get_Range(Sh.Cells[HeaderStartRow, 1], Sh.Cells[HeaderStartRow, _Cols.Count]).HorizontalAlignment = -4108;
            }
            for (int iX = 0; iX < _Cols.Count; iX++)
            {
                string ColName = SpFun.ExcelColumnName(iX + 1);
                // Grid pixel width divided by 10 becomes the Excel column width, so 120 gives 12.
                // ClFormat, the text taken from the column's format string in LoadCols, becomes
                // the whole column's number format.
                Sh.get_Range(ColName + '_' + ColName, Type.Missing).ColumnWidth = _Cols[iX].ColWidth / 10;
                Sh.get_Range(ColName + '_' + ColName, Type.Missing).NumberFormat = _Cols[iX].ClFormat;
                if (HeadersRowsCount > 1 && _Cols[iX].HeaderCells != null)
                {
                    int Hr = 0;
                    // Header entries are written in reverse of the order LoadCols stored them,
                    // starting at HeaderStartRow; each advances Hr by its row span (Int2), and a
                    // span above 1 merges that many rows vertically.
                    for (int nX =_Cols[iX].HeaderCells.Count - 1; nX >= 0; nX--)
                    {
                        TowIntAndString HC = _Cols[iX].HeaderCells[nX];
                        Sh.Cells[HeaderStartRow + (Hr), iX + 1] = HC.Text;
                        if (HC.Int2 > 1) Sh.get_Range(ColName +(HeaderStartRow + (Hr)).ToString() +'_' +ColName +(HeaderStartRow + Hr + (HC.Int2-1)).ToString(), Type.Missing).Merge();
                        Hr += HC.Int2;
                    }
                }
                else
                {
                    Sh.Cells[HeaderStartRow, iX + 1] = _Cols[iX].ClText;
                }
                // Borders the block from this column's header cell to the last data row in the
                // last export column; each pass covers the columns from iX + 1 rightwards.
                SetRangeRound(Sh.get_Range(Sh.Cells[HeaderStartRow, iX + 1], Sh.Cells[CurrentRow - 1, (_Cols.Count)]));
            }
            // Merges each header-row caption rightwards over the empty header cells after it.
            // LastMergeFrom holds the 1-based sheet column of the last caption found. Example:
            // captions in sheet columns 1 and 4 merge columns 1 to 3 when column 4 is reached, and
            // LastMergeFrom becomes 4.
            int LastMergeFrom = -1;
            int Col = 0;
            for (Col = 0; Col < _Cols.Count; Col++)
            {
                if (!SpFun.NoText(Sh.Cells[HeaderStartRow, Col + 1].Value2))
                {
                    if (LastMergeFrom>=0 && Col>LastMergeFrom) Sh.get_Range(SpFun.ExcelColumnName(LastMergeFrom)+HeaderStartRow + '_' + SpFun.ExcelColumnName(Col)+HeaderStartRow, Type.Missing).Merge();
                    LastMergeFrom = Col+1;

                }
            }
            // After the loop Col equals the column count, the 1-based number of the last export
            // column. If that cell is empty, the last caption is merged up to it; with 6 columns
            // and the last caption in column 4, columns 4 to 6 merge.
            if (SpFun.NoText(Sh.Cells[HeaderStartRow, Col].Value2))
                if (LastMergeFrom >= 0 && Col>LastMergeFrom) Sh.get_Range(SpFun.ExcelColumnName(LastMergeFrom) + HeaderStartRow + '_' + SpFun.ExcelColumnName(Col) + HeaderStartRow, Type.Missing).Merge();

            // CurrentRow is already the first free row, so the pre-increment leaves one blank row
            // before the first footer row.
            for (int Rw = 0; Rw < Tv.Footer.Rows.Count; Rw++)
            {
                CurrentRow += 1;
                for (int Cl = 0; Cl < Tv.Footer.Cols.Count; Cl++)
                {
                    Sh.Cells[CurrentRow, Cl + 1] = Tv.Footer.Cells[Rw, Cl].Value;
                    Sh.get_Range(Sh.Cells[CurrentRow, Cl + 1], Sh.Cells[CurrentRow, Cl + 1]).Font.Size = SpFun.IfNullFont(Tv.Footer.Cells[Rw, Cl].Font, Tv.Footer.Font).Size;
                }
            }
            // Excel is shown only once everything is written, and the workbook stays open there
            // for the user.
            Exl.Visible = true;
            Pgs.Visible = false;
            }
            finally
            {
                System.Threading.Thread.CurrentThread.CurrentCulture = PrevCulture;
            }
        }

        /// <summary>
        /// Draws a thin dotted line along the top edge of the range only.
        /// </summary>
        void SetRangeUp(Excel.Range Rng)
        {
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlDot;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlThin;
        }
        /// <summary>
        /// Draws thin continuous lines on all four outer edges and on every inner line, so every
        /// cell in the range is boxed.
        /// </summary>
        void SetRangeRound(Excel.Range Rng)
        {
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeRight].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlInsideVertical].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
        }

    }
}
