// Stand-in for Microsoft.Office.Interop.Excel (Excel COM automation). No Excel process is started:
// workbooks are real .xlsx files read and written through ClosedXML. Only the members the parts call.
using System;
using System.Collections;
using System.Collections.Generic;
using ClosedXML.Excel;

namespace Microsoft.Office.Interop.Excel
{
    public enum XlWindowState
    {
        xlMaximized = -4137,
        xlMinimized = -4140,
        xlNormal = -4143
    }

    public enum XlFileFormat
    {
        xlOpenXMLWorkbook = 51
    }

    public enum XlSaveAsAccessMode
    {
        xlNoChange = 1
    }

    public enum Constants
    {
        xlCenter = -4108
    }

    public enum XlHAlign
    {
        xlHAlignCenter = -4108,
        xlHAlignLeft = -4131,
        xlHAlignRight = -4152
    }

    public enum XlVAlign
    {
        xlVAlignCenter = -4108
    }

    public enum XlReadingOrder
    {
        xlLTR = -5003,
        xlRTL = -5004
    }

    public enum XlBordersIndex
    {
        xlEdgeLeft = 7,
        xlEdgeTop = 8,
        xlEdgeBottom = 9,
        xlEdgeRight = 10,
        xlInsideVertical = 11,
        xlInsideHorizontal = 12
    }

    public enum XlLineStyle
    {
        xlContinuous = 1,
        xlDot = -4118
    }

    public enum XlBorderWeight
    {
        xlThin = 2
    }

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        /// <summary>Kept only: workbooks are always written as .xlsx.</summary>
        public XlFileFormat DefaultSaveFormat { get; set; }

        /// <summary>
        /// There is no Excel window: making the application visible saves each workbook not shown
        /// before that has no file yet to a temporary .xlsx file, and opens it with the desktop's
        /// program for .xlsx files where there is one.
        /// </summary>
        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (value) Workbooks.Show();
            }
        }

        private bool visible;

        public XlWindowState WindowState { get; set; }

        public void Quit()
        {
            Workbooks.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }

    public class Workbooks : IEnumerable
    {
        private readonly List<Workbook> items = new List<Workbook>();

        public int Count
        {
            get { return items.Count; }
        }

        /// <summary>Opens an .xlsx file; the optional interop arguments are ignored.</summary>
        public Workbook Open(string Filename, params object[] options)
        {
            var wb = new Workbook(this, new XLWorkbook(Filename), Filename);
            items.Add(wb);
            return wb;
        }

        public Workbook Add(object Template = null)
        {
            var book = new XLWorkbook();
            book.AddWorksheet("Sheet1");
            var wb = new Workbook(this, book, null);
            items.Add(wb);
            return wb;
        }

        internal void Remove(Workbook wb)
        {
            items.Remove(wb);
        }

        internal void Show()
        {
            foreach (Workbook wb in items)
            {
                if (wb.Shown) continue;
                wb.Shown = true;
                if (wb.FullName == null) wb.SaveAs(System.IO.Path.Combine(System.IO.Path.GetTempPath(), "Book" + Guid.NewGuid().ToString("N") + ".xlsx"));
                try
                {
                    System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo(wb.FullName) { UseShellExecute = true });
                }
                catch (System.ComponentModel.Win32Exception)
                {
                    // No program for .xlsx files here; the file stays for the user.
                }
            }
        }

        internal void Clear()
        {
            foreach (Workbook wb in items.ToArray()) wb.Close(false);
        }

        public IEnumerator GetEnumerator()
        {
            return items.ToArray().GetEnumerator();
        }
    }

    public class Workbook
    {
        private readonly Workbooks owner;
        internal readonly XLWorkbook Book;
        internal bool Shown;
        private string fullName;

        internal Workbook(Workbooks owner, XLWorkbook book, string fullName)
        {
            this.owner = owner;
            Book = book;
            this.fullName = fullName;
            Sheets = new Sheets(this);
        }

        public Sheets Sheets { get; private set; }

        public string FullName
        {
            get { return fullName; }
        }

        public void Save()
        {
            if (fullName == null) throw new InvalidOperationException("The workbook has no file name; use SaveAs.");
            Book.SaveAs(fullName);
        }

        public void SaveAs(object Filename, params object[] options)
        {
            fullName = Convert.ToString(Filename);
            Book.SaveAs(fullName);
        }

        public void Close(object SaveChanges = null, object Filename = null, object RouteWorkbook = null)
        {
            if (SaveChanges is bool && (bool)SaveChanges)
            {
                if (Filename is string) SaveAs(Filename); else Save();
            }
            Book.Dispose();
            owner.Remove(this);
        }
    }

    public class Sheets : IEnumerable
    {
        private readonly Workbook owner;

        internal Sheets(Workbook owner)
        {
            this.owner = owner;
        }

        public int Count
        {
            get { return owner.Book.Worksheets.Count; }
        }

        /// <summary>A sheet by its 1-based position or its name.</summary>
        public Worksheet this[object Index]
        {
            get
            {
                return new Worksheet(Index is string ? owner.Book.Worksheet((string)Index) : owner.Book.Worksheet(Convert.ToInt32(Index)));
            }
        }

        public IEnumerator GetEnumerator()
        {
            var list = new List<Worksheet>();
            foreach (IXLWorksheet ws in owner.Book.Worksheets) list.Add(new Worksheet(ws));
            return list.GetEnumerator();
        }
    }

    public class Worksheet
    {
        internal readonly IXLWorksheet Sheet;

        internal Worksheet(IXLWorksheet sheet)
        {
            Sheet = sheet;
            Cells = new Range(sheet, 1, 1, XLHelper.MaxRowNumber, XLHelper.MaxColumnNumber);
        }

        public string Name
        {
            get { return Sheet.Name; }
            set { Sheet.Name = value; }
        }

        /// <summary>All cells of the sheet; index it as Cells[row, column] (1-based).</summary>
        public Range Cells { get; private set; }

        /// <summary>The block of cells in use, up to the sheet's last used cell (A1 alone on an empty sheet).</summary>
        public Range UsedRange
        {
            get
            {
                IXLRange used = Sheet.RangeUsed();
                if (used == null) return new Range(Sheet, 1, 1, 1, 1);
                IXLRangeAddress r = used.RangeAddress;
                return new Range(Sheet, r.FirstAddress.RowNumber, r.FirstAddress.ColumnNumber, r.LastAddress.RowNumber, r.LastAddress.ColumnNumber);
            }
        }

        public bool DisplayRightToLeft
        {
            get { return Sheet.RightToLeft; }
            set { Sheet.RightToLeft = value; }
        }

        /// <summary>
        /// A range by its corners, given as addresses or as ranges: get_Range("A1", "C10"),
        /// get_Range("A1:C10"), get_Range("A:A") or get_Range(Cells[1, 1], Cells[10, 3]).
        /// </summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            Range a = ToRange(Cell1);
            Range b = Cell2 == null || Cell2 is System.Reflection.Missing ? a : ToRange(Cell2);
            return new Range(Sheet, Math.Min(a.Row1, b.Row1), Math.Min(a.Col1, b.Col1), Math.Max(a.Row2, b.Row2), Math.Max(a.Col2, b.Col2));
        }

        private Range ToRange(object cell)
        {
            var range = cell as Range;
            if (range != null) return range;
            IXLRangeAddress r = Sheet.Range(Convert.ToString(cell)).RangeAddress;
            return new Range(Sheet, r.FirstAddress.RowNumber, r.FirstAddress.ColumnNumber, r.LastAddress.RowNumber, r.LastAddress.ColumnNumber);
        }

        /// <summary>
        /// Pastes the clipboard's text at the active cell (see Range.Select) as Excel does: lines
        /// become rows, tabs separate cells, and text that reads as a number is stored as one.
        /// </summary>
        public void Paste(object Destination = null, object Link = null)
        {
            IXLCell start = Sheet.ActiveCell ?? Sheet.Cell(1, 1);
            string[] lines = System.Windows.Forms.Clipboard.GetText().Replace("\r", "").Split('\n');
            int count = lines.Length > 0 && lines[lines.Length - 1].Length == 0 ? lines.Length - 1 : lines.Length;
            for (int i = 0; i < count; i++)
            {
                string[] cells = lines[i].Split('\t');
                for (int j = 0; j < cells.Length; j++)
                {
                    if (cells[j].Length == 0) continue;
                    double number;
                    IXLCell cell = Sheet.Cell(start.Address.RowNumber + i, start.Address.ColumnNumber + j);
                    if (double.TryParse(cells[j], out number)) cell.Value = number;
                    else cell.SetValue(cells[j]);
                }
            }
        }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        internal readonly int Row1, Col1, Row2, Col2;

        internal Range(IXLWorksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet;
            Row1 = row1;
            Col1 = col1;
            Row2 = row2;
            Col2 = col2;
        }

        private bool WholeRows
        {
            get { return Col1 == 1 && Col2 == XLHelper.MaxColumnNumber; }
        }

        private bool WholeColumns
        {
            get { return Row1 == 1 && Row2 == XLHelper.MaxRowNumber; }
        }

        /// <summary>The style of these cells; whole sheets, rows and columns are styled as such, not cell by cell.</summary>
        private IXLStyle Style
        {
            get
            {
                if (WholeRows && WholeColumns) return sheet.Style;
                if (WholeRows) return sheet.Rows(Row1, Row2).Style;
                if (WholeColumns) return sheet.Columns(Col1, Col2).Style;
                return sheet.Range(Row1, Col1, Row2, Col2).Style;
            }
        }

        /// <summary>The number of this range's first row.</summary>
        public int Row
        {
            get { return Row1; }
        }

        /// <summary>This range's rows: their Count is the number of rows.</summary>
        public Range Rows
        {
            get { return this; }
        }

        /// <summary>The number of rows (the only count a caller takes, through Rows).</summary>
        public int Count
        {
            get { return Row2 - Row1 + 1; }
        }

        /// <summary>
        /// The single cell at (row, column), counted from this range's top-left corner (1-based).
        /// Typed dynamic as in the interop assembly: Cells[r, c].Value2 reads it, Cells[r, c] = v writes it.
        /// </summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = Row1 + Convert.ToInt32(RowIndex) - 1;
                int c = Col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
            }
            set
            {
                SetCell(sheet.Cell(Row1 + Convert.ToInt32(RowIndex) - 1, Col1 + Convert.ToInt32(ColumnIndex) - 1), value);
            }
        }

        /// <summary>
        /// As in Excel: one cell gives its value, a larger range a 1-based object[rows, columns];
        /// numbers and dates come as double, text as string, empty cells as null.
        /// </summary>
        public object Value2
        {
            get
            {
                if (Row1 == Row2 && Col1 == Col2) return ToValue2(sheet.Cell(Row1, Col1));
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { Row2 - Row1 + 1, Col2 - Col1 + 1 }, new[] { 1, 1 });
                // Only the used cells are visited, so a large range of a small sheet stays cheap.
                foreach (IXLCell cell in sheet.Range(Row1, Col1, Row2, Col2).CellsUsed())
                {
                    var a = cell.Address;
                    values[a.RowNumber - Row1 + 1, a.ColumnNumber - Col1 + 1] = ToValue2(cell);
                }
                return values;
            }
            set
            {
                var many = value as object[,];
                for (int r = Row1; r <= Row2; r++)
                    for (int c = Col1; c <= Col2; c++)
                        SetCell(sheet.Cell(r, c), many == null ? value : many[many.GetLowerBound(0) + r - Row1, many.GetLowerBound(1) + c - Col1]);
            }
        }

        public Borders Borders
        {
            get { return new Borders(sheet, this); }
        }

        public Font Font
        {
            get { return new Font(Style.Font); }
        }

        /// <summary>xlLeft (-4131), xlCenter (-4108) or xlRight (-4152), as a number or an Xl enum value.</summary>
        public object HorizontalAlignment
        {
            set
            {
                int v = Convert.ToInt32(value);
                Style.Alignment.Horizontal = v == -4108 ? XLAlignmentHorizontalValues.Center
                    : v == -4152 ? XLAlignmentHorizontalValues.Right
                    : v == -4131 ? XLAlignmentHorizontalValues.Left : XLAlignmentHorizontalValues.General;
            }
        }

        /// <summary>xlTop (-4160), xlCenter (-4108) or xlBottom (-4107).</summary>
        public object VerticalAlignment
        {
            set
            {
                int v = Convert.ToInt32(value);
                Style.Alignment.Vertical = v == -4108 ? XLAlignmentVerticalValues.Center
                    : v == -4160 ? XLAlignmentVerticalValues.Top : XLAlignmentVerticalValues.Bottom;
            }
        }

        /// <summary>xlRTL (-5004), xlLTR (-5003) or by context.</summary>
        public int ReadingOrder
        {
            set
            {
                Style.Alignment.ReadingOrder = value == -5004 ? XLAlignmentReadingOrderValues.RightToLeft
                    : value == -5003 ? XLAlignmentReadingOrderValues.LeftToRight : XLAlignmentReadingOrderValues.ContextDependent;
            }
        }

        public object NumberFormat
        {
            set { Style.NumberFormat.Format = Convert.ToString(value); }
        }

        /// <summary>Width of the range's columns, in characters.</summary>
        public object ColumnWidth
        {
            set { sheet.Columns(Col1, Col2).Width = Convert.ToDouble(value); }
        }

        /// <summary>Height of the range's rows, in points.</summary>
        public object RowHeight
        {
            set { sheet.Rows(Row1, Row2).Height = Convert.ToDouble(value); }
        }

        /// <summary>Makes the range's top-left cell the active cell, where Worksheet.Paste writes.</summary>
        public void Select()
        {
            sheet.ActiveCell = sheet.Cell(Row1, Col1);
        }

        /// <summary>Merges the range into one cell, or each of its rows into one cell when Across is true.</summary>
        public void Merge(object Across = null)
        {
            if (Across is bool && (bool)Across)
                for (int r = Row1; r <= Row2; r++) sheet.Range(r, Col1, r, Col2).Merge();
            else
                sheet.Range(Row1, Col1, Row2, Col2).Merge();
        }

        /// <summary>Groups (outlines) the range's columns when it spans whole columns, else its rows.</summary>
        public void Group()
        {
            if (WholeColumns && !WholeRows) sheet.Columns(Col1, Col2).Group();
            else sheet.Rows(Row1, Row2).Group();
        }

        private static object ToValue2(IXLCell cell)
        {
            if (cell.IsEmpty()) return null;
            object v = cell.Value;
            if (v is DateTime) return ((DateTime)v).ToOADate();
            if (v is TimeSpan) return ((TimeSpan)v).TotalDays;
            if (v is string && ((string)v).Length == 0) return null;
            return v;
        }

        private static void SetCell(IXLCell cell, object v)
        {
            if (v == null || v is DBNull) cell.Clear(XLClearOptions.Contents);
            else cell.Value = v;
        }
    }

    /// <summary>Font of a range: Size in points, Color as an Excel RGB number (red + green * 256 + blue * 65536).</summary>
    public class Font
    {
        private readonly IXLFont font;

        internal Font(IXLFont font)
        {
            this.font = font;
        }

        public object Size
        {
            set { font.FontSize = Convert.ToDouble(value); }
        }

        public object Color
        {
            set
            {
                int v = Convert.ToInt32(value);
                font.FontColor = XLColor.FromArgb(v & 0xFF, (v >> 8) & 0xFF, (v >> 16) & 0xFF);
            }
        }
    }

    public class Borders
    {
        private readonly IXLWorksheet sheet;
        private readonly Range range;

        internal Borders(IXLWorksheet sheet, Range range)
        {
            this.sheet = sheet;
            this.range = range;
        }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(sheet, range, Index); }
        }
    }

    /// <summary>
    /// One edge, or the inner lines, of a range. LineStyle draws it: xlContinuous as a thin line,
    /// xlDot dotted. ColorIndex and Weight are kept only (lines are black; xlThin is the one weight).
    /// </summary>
    public class Border
    {
        private readonly IXLWorksheet sheet;
        private readonly Range r;
        private readonly XlBordersIndex index;

        internal Border(IXLWorksheet sheet, Range range, XlBordersIndex index)
        {
            this.sheet = sheet;
            r = range;
            this.index = index;
        }

        public object ColorIndex { get; set; }

        public object Weight { get; set; }

        public object LineStyle
        {
            set
            {
                var style = Convert.ToInt32(value) == (int)XlLineStyle.xlDot ? XLBorderStyleValues.Dotted : XLBorderStyleValues.Thin;
                switch (index)
                {
                    case XlBordersIndex.xlEdgeTop: sheet.Range(r.Row1, r.Col1, r.Row1, r.Col2).Style.Border.TopBorder = style; break;
                    case XlBordersIndex.xlEdgeBottom: sheet.Range(r.Row2, r.Col1, r.Row2, r.Col2).Style.Border.BottomBorder = style; break;
                    case XlBordersIndex.xlEdgeLeft: sheet.Range(r.Row1, r.Col1, r.Row2, r.Col1).Style.Border.LeftBorder = style; break;
                    case XlBordersIndex.xlEdgeRight: sheet.Range(r.Row1, r.Col2, r.Row2, r.Col2).Style.Border.RightBorder = style; break;
                    case XlBordersIndex.xlInsideHorizontal: if (r.Row2 > r.Row1) sheet.Range(r.Row1, r.Col1, r.Row2 - 1, r.Col2).Style.Border.BottomBorder = style; break;
                    case XlBordersIndex.xlInsideVertical: if (r.Col2 > r.Col1) sheet.Range(r.Row1, r.Col1, r.Row2, r.Col2 - 1).Style.Border.RightBorder = style; break;
                }
            }
        }
    }
}
