/*
 * Exports the visible rows of an iGrid into a new Excel worksheet, one grid row per timer tick, so
 * the progress bar and label keep updating while the sheet fills. ShowMe collects the rows and the
 * row count, then shows the form. Its Shown handler switches the thread culture, builds the column
 * list, opens the workbook and writes the header row. Each tick writes the row at Gx into sheet
 * row Rw and opens or closes Excel outline groups from the grid's row levels. When the last row is
 * written, or the form is closed, the shared Excel application is made visible and maximized.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

using Excel = Microsoft.Office.Interop.Excel;
using EvteRio.Windows.iGridLib;

using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.EnterDataXtra.RelatedDataControls
{
    /// <summary>
    /// A form to export a EvteRio.Windows.iGridLib.iGrid to Excel
    /// </summary>
    public partial class GridExporter : XtrForm
    {
        /// <summary>
        /// Open outline groups, newest last: IntKey is the ExportedRows index of the header row,
        /// IntValue is the first sheet row of its children.
        /// </summary>
        private List<IntAndInt> GroupCols = new List<IntAndInt>();
        private string CrFrmt = "";
        private iGrid Tv;

        /// <summary>
        /// Number of data rows to write; the export ends once that many rows follow the header.
        /// </summary>
        private int LRw = -1;
        private Timer Tmr;
        private List<ExportCol> TvCols;
        private Excel.Workbook Wrbk;
        private Excel.Worksheet Shk;
        /// <summary>
        /// Next sheet row to write (1-based); row 1 holds the headers, so data starts at 2.
        /// </summary>
        private int Rw = 1;
        /// <summary>
        /// Index into ExportedRows of the next grid row to export.
        /// </summary>
        private int Gx = 0;
        private Color CurClr;
        /// <summary>
        /// True while a tick is writing, so an overlapping tick backs off instead of writing.
        /// </summary>
        private bool InSet = false;
        private string Lrm = "";
        private List<iGRow> ExportedRows;
        /// <summary>
        /// Export EvteRio.Windows.iGridLib.iGrid to Excel
        /// </summary>
        /// <param name="ForGrid">The Grid to export</param>
        /// <param name="LastRow">The last row index to export, -1 to export all</param>
        public void ShowMe(EvteRio.Windows.iGridLib.iGrid ForGrid, int LastRow)
        {
            // Progress label prefix; the count "written / total" is appended on each tick.
            Lrm = Classes.ProgramLanguage.Term(1876620) + ":  ";
            Tv = ForGrid;
            ExportedRows = new List<iGRow>();
            // Only visible rows are exported, so collapsed or filtered-out rows are skipped.
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (Tv.Rows[i].Visible)
                    ExportedRows.Add(Tv.Rows[i]);
            }
            // With LastRow -1 every visible row is exported; otherwise LastRow rows are written.
            LRw = (LastRow > -1 ? LastRow : ExportedRows.Count);
            // The bar starts at 1 and gains 1 per row, so its maximum is the row count plus 1.
            Pgs.Maximum = LRw + 1;
            Pgs.Value = 1;
            // Sheet setup waits for Shown, so the form is on screen before Excel work starts.
            Shown += GridExporter_Shown;
            ShowMe(Tv.FindForm());
        }
        private void GridExporter_Shown(object sender, EventArgs e)
        {
            // Later values and number formats are passed to Excel under en-US. The UI thread gets
            // its culture back when this form closes.
            System.Globalization.CultureInfo PrevCulture = System.Threading.Thread.CurrentThread.CurrentCulture;
            // The captured culture is restored on FormClosed, however the form is closed.
            FormClosed += (s, a) => System.Threading.Thread.CurrentThread.CurrentCulture = PrevCulture;
            System.Threading.Thread.CurrentThread.CurrentCulture = System.Globalization.CultureInfo.CreateSpecificCulture("en-US");
            TvCols = LoadCols();
            // The Excel application is kept in FastExport.Excl and reused across exports; one is
            // created only when none exists yet.
            if (FastExport.Excl == null) FastExport.Excl = new Excel.Application();
            Tmr = new Timer();
            Tmr.Tick += Tmr_Elapsed;
            Wrbk = FastExport.Excl.Workbooks.Add(1);
            Shk = (Excel.Worksheet)Wrbk.Sheets[1];
            Shk.Cells.VerticalAlignment = Excel.XlVAlign.xlVAlignCenter;
            if (Tv.RightToLeft == RightToLeft.Yes)
            {
                Shk.DisplayRightToLeft = true;
                Shk.Cells.ReadingOrder = (int)Excel.XlReadingOrder.xlRTL;
                Shk.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignRight;
            }
            else
            {
                Shk.DisplayRightToLeft = false;
                Shk.Cells.ReadingOrder = (int)Excel.XlReadingOrder.xlLTR;
                Shk.Cells.HorizontalAlignment = Excel.XlHAlign.xlHAlignLeft;
            }
            // The timer starts here, but its first tick runs through the message loop after this
            // handler returns, so the header row is written first.
            Tmr.Interval = 1; Tmr.Enabled = true;
            CurClr = Color.Empty;
            for (int Cl = 0; Cl < TvCols.Count; Cl++)
            {
                string CC = SpFun.ExcelColumnName(Cl + 1);
                // Grid pixel widths are divided by 10 to give Excel column widths, e.g. 120
                // becomes 12.
                Shk.get_Range(CC + ":" + CC).ColumnWidth = TvCols[Cl].ColWidth / 10;
                Shk.get_Range(CC + ":" + CC).NumberFormat = TvCols[Cl].ClFormat;
                Shk.Cells[1, Cl + 1] = TvCols[Cl].ClText;
                // Borders run from the current column to the last one in row 1.
                SetRangeRound(Shk.get_Range(Shk.Cells[1, Cl + 1], Shk.Cells[1, TvCols.Count]));
            }
            // Moves past the header row so the first data row lands in sheet row 2.
            Rw++;
        }
        private void Tmr_Elapsed(object sender, EventArgs e)
        {
            if (InSet)
            {
                // A tick that arrives during a write widens the interval by 1 ms, and later ticks
                // narrow it back toward 1.
                Tmr.Interval++;
            }
            else
            {
                if (Tmr.Interval > 1) Tmr.Interval--;
                // With no visible rows nothing is written beyond the header and the form closes.
                if (ExportedRows.Count == 0)
                {
                    Tmr.Enabled = false;
                    Close();
                    return;
                }
                InSet = true;
                if (Gx > 0)
                {
                    if (GroupCols.Count > 0)
                    {
                        // A drop in level closes the groups at that level or deeper. Example:
                        // levels 0,1,1,0 written to rows 2 to 5; at row 5 the group opened at row
                        // 2 covers rows 3:4.
                        if (ExportedRows[Gx].Level < ExportedRows[Gx - 1].Level)
                        {
                            RemoveAfterLevel(ExportedRows[Gx].Level, Rw, Shk);
                        }
                    }
                    // A row whose next row is deeper heads a group that starts at the following
                    // sheet row.
                    if (Gx < ExportedRows.Count - 1)
                        if (ExportedRows[Gx + 1].Level > ExportedRows[Gx].Level)
                        {
                            AddGroupRow(Gx, Rw + 1, ExportedRows[Gx].RowTextCell.Value.CString());
                        }
                }
                else
                {
                    if (Gx < ExportedRows.Count - 1)
                        if (ExportedRows[Gx + 1].Level > ExportedRows[Gx].Level) AddGroupRow(Gx, Rw + 1, ExportedRows[Gx].RowTextCell.Value.CString());
                }
                if (ExportedRows[Gx].Type == iGRowType.Normal)
                {
                    for (int Cl = 0; Cl < TvCols.Count; Cl++)
                    {
                        // Cells are read by the grid column index stored in each ExportCol, while
                        // the sheet column follows the sorted list position.
                        Shk.Cells[Rw, Cl + 1] = ExportedRows[Gx].Cells[TvCols[Cl].ColIndex].Value;
                        CurClr = ExportedRows[Gx].Cells[TvCols[Cl].ColIndex].ForeColor;
                        // A cell with no color of its own takes the row style's color; the font is
                        // set only when a color is found.
                        if (CurClr == Color.Empty)
                        {
                            if (ExportedRows[Gx].CellStyle != null) CurClr = ExportedRows[Gx].CellStyle.ForeColor;
                        }
                        if (CurClr != Color.Empty) Shk.get_Range(Shk.Cells[Rw, Cl + 1], Shk.Cells[Rw, Cl + 1]).Font.Color = SpFun.RGB(CurClr.R, CurClr.G, CurClr.B);
                    }
                }
                else
                {
                    // Rows that are not Normal put their row text in column 1, merged across all
                    // columns and centered.
                    Shk.Cells[Rw, 1] = ExportedRows[Gx].RowTextCell.Value;
                    Shk.get_Range(Shk.Cells[Rw, 1], Shk.Cells[Rw, TvCols.Count]).Merge(true);
                    Shk.get_Range(Shk.Cells[Rw, 1], Shk.Cells[Rw, TvCols.Count]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    SetRangeRound(Shk.get_Range(Shk.Cells[Rw, 1], Shk.Cells[Rw, TvCols.Count]));
                }
                Gx++;
                Rw++;
                // After k data rows Rw is k+2, so with LRw = 3 the test passes after the third row
                // (Rw = 5 > 4).
                if (Rw > LRw + 1)
                {
                    if (LRw > 0)
                    {
                        Shk.get_Range(Shk.Cells[1, 1], Shk.Cells[Rw, 1]).RowHeight = 14;
                        // If the final visible row is nested, the most recent open group is
                        // grouped from its first child row to the last written row.
                        if (ExportedRows[ExportedRows.Count - 1].Level > 0 && GroupCols.Count > 0) Shk.get_Range(GroupCols[GroupCols.Count - 1].IntValue + ":" + GroupCols[GroupCols.Count - 1].IntValue, (Rw - 1) + ":" + (Rw - 1)).Group();
                        SetRangeRound(Shk.get_Range(Shk.Cells[1, 1], Shk.Cells[1, TvCols.Count]));
                        Shk.get_Range(Shk.Cells[1, 1], Shk.Cells[1, TvCols.Count]).HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    }
                    // Widths, formats and headers are written again, and borders now span the
                    // header and every data row.
                    for (int Cl = 0; Cl < TvCols.Count; Cl++)
                    {
                        string CC = SpFun.ExcelColumnName(Cl + 1);
                        Shk.get_Range(CC + ":" + CC).ColumnWidth = TvCols[Cl].ColWidth / 10;
                        Shk.get_Range(CC + ":" + CC).NumberFormat = TvCols[Cl].ClFormat;
                        Shk.Cells[1, Cl + 1] = TvCols[Cl].ClText;
                        SetRangeRound(Shk.get_Range(Shk.Cells[1, Cl + 1], Shk.Cells[Rw - 1, TvCols.Count]));
                    }
                    Tmr.Enabled = false;
                    Close();
                }
                else
                {
                    // Shows rows written so far against the total, e.g. "5 / 40" after the prefix.
                    Pgs.Value++; Lp.Text = Lrm + (Rw - 1).ToString() + " " + "/" + LRw.ToString();
                }
                InSet = false;
            }

        }
        private void AddGroupRow(int XlRw, int bRw, string Tx)
        {
            IntAndInt Gi = new IntAndInt();
            Gi.IntKey = XlRw;
            Gi.IntValue = bRw;
            // Writes the header text into column 1 of the current sheet row (the field Rw, not
            // bRw).
            Shk.Cells[Rw, 1] = Tx;
            GroupCols.Add(Gi);
        }
        private void RemoveAfterLevel(int Lvl, int Rw, Excel.Worksheet Shk)
        {
            // Walks from the newest entry down so RemoveAt does not shift entries not yet visited.
            for (int Lv = GroupCols.Count - 1; Lv > -1; Lv--)
            {
                if (ExportedRows[GroupCols[Lv].IntKey].Level >= Lvl)
                {

                    // Groups sheet rows from the first child row to Rw-1, the last row written
                    // before the current one.
                    Shk.get_Range(GroupCols[Lv].IntValue + ":" + GroupCols[Lv].IntValue, (Rw - 1) + ":" + (Rw - 1)).Group();
                    GroupCols.RemoveAt(Lv);
                }
            }
        }
        private void GridExporter_FormClosing(object sender, FormClosingEventArgs e)
        {
            Tmr.Enabled = false;
            // Runs on every close, including Cancel in mid-export, so a partly filled sheet is
            // shown too.
            if (!FastExport.Excl.Visible) FastExport.Excl.Visible = true;
            FastExport.Excl.WindowState = Excel.XlWindowState.xlMaximized;
        }
        /// <summary>
        /// Outer edges and inner vertical lines are thin and continuous; inner horizontal lines are
        /// dotted.
        /// </summary>
        private void SetRangeRound(Excel.Range Rng)
        {
            Rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeRight].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeRight].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlInsideVertical].LineStyle = Excel.XlLineStyle.xlContinuous;
            Rng.Borders[Excel.XlBordersIndex.xlInsideVertical].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            Rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].LineStyle = Excel.XlLineStyle.xlDot;
            Rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].ColorIndex = 0;
            Rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlThin;
        }

        public GridExporter()
        {
            InitializeComponent();
        }

        private List<ExportCol> LoadCols()
        {
            List<ExportCol> Rt = new List<ExportCol>();
            for (int cl = 0; cl < Tv.Cols.Count; cl++)
            {
                // Keeps columns that are visible, wider than 2 pixels and whose Key is not NoText.
                if (Tv.Cols[cl].Width > 2 && !Tv.Cols[cl].Key.NoText() && Tv.Cols[cl].Visible)
                {
                    ExportCol Ec = new ExportCol();
                    Ec.ClKey = Tv.Cols[cl].Key.CString();
                    Ec.ColIndex = cl;
                    Ec.ColOrder = Tv.Cols[cl].Order;
                    Ec.ColWidth = Tv.Cols[cl].Width;
                    if (!Tv.Cols[cl].CellStyle.FormatString.NoText())
                    {
                        CrFrmt = Tv.Cols[cl].CellStyle.FormatString;
                        // Keeps the text between the first ':' and the next '}', e.g.
                        // "{0:#,##0.00}" gives "#,##0.00", used as the Excel number format.
                        CrFrmt = CrFrmt.Substring(CrFrmt.IndexOf(":") + 1);
                        CrFrmt = CrFrmt.Substring(0, CrFrmt.IndexOf("}"));
                        Ec.ClFormat = CrFrmt;
                    }
                    else Ec.ClFormat = "";
                    Ec.ClText = Tv.Cols[cl].Text.CString();  
                    Rt.Add(Ec);
                }
            }
            // Exchange sort into ascending ColOrder, so sheet columns follow the grid's display
            // order and not its index order.
            for (int i = 0; i < Rt.Count; i++)
                for (int j = i + 1; j < Rt.Count; j++)
                    if (Rt[i].ColOrder > Rt[j].ColOrder)
                    {
                        ExportCol Temp = new ExportCol();
                        Temp.ClKey = Rt[j].ClKey;
                        Temp.ColIndex = Rt[j].ColIndex;
                        Temp.ColOrder = Rt[j].ColOrder;
                        Temp.ColWidth = Rt[j].ColWidth;
                        Temp.ClText = Rt[j].ClText;
                        Temp.ClFormat = Rt[j].ClFormat;
                        Rt[j] = Rt[i];
                        Rt[i] = Temp;
                    }
            return Rt;
        }
    }
    /// <summary>
    /// Holds three lists; the constructor fills two from its arguments and leaves ExtraOptions
    /// null.
    /// </summary>
    public struct SeletcedFindRows
    {
        public List<string> SelectedRows;
        public List<TowStringsValue> ExtraFields;
        public List<string> ExtraOptions;
        public SeletcedFindRows(List<TowStringsValue> _selectedRows, List<string> _extraFields)
        {
            ExtraFields = _selectedRows;
            SelectedRows = _extraFields;
            ExtraOptions = null;
        }
    }
}
