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

    public class Application
    {
        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; private set; }

        // There is no Excel window to show; the values are only kept.
        public bool Visible { get; set; }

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

        /// <summary>A range by its corner addresses, e.g. get_Range("A1", "C10") or get_Range("A1:C10").</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            IXLRange r = Cell2 == null ? Sheet.Range(Convert.ToString(Cell1)) : Sheet.Range(Convert.ToString(Cell1), Convert.ToString(Cell2));
            return new Range(Sheet, r.RangeAddress.FirstAddress.RowNumber, r.RangeAddress.FirstAddress.ColumnNumber,
                r.RangeAddress.LastAddress.RowNumber, r.RangeAddress.LastAddress.ColumnNumber);
        }
    }

    public class Range
    {
        private readonly IXLWorksheet sheet;
        private readonly int row1, col1, row2, col2;

        internal Range(IXLWorksheet sheet, int row1, int col1, int row2, int col2)
        {
            this.sheet = sheet;
            this.row1 = row1;
            this.col1 = col1;
            this.row2 = row2;
            this.col2 = col2;
        }

        /// <summary>The single cell at (row, column), counted from this range's top-left corner (1-based).</summary>
        public Range this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int r = row1 + Convert.ToInt32(RowIndex) - 1;
                int c = col1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(sheet, r, c, r, c);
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
                if (row1 == row2 && col1 == col2) return ToValue2(sheet.Cell(row1, col1));
                var values = (object[,])Array.CreateInstance(typeof(object), new[] { row2 - row1 + 1, col2 - col1 + 1 }, new[] { 1, 1 });
                // Only the used cells are visited, so a large range of a small sheet stays cheap.
                foreach (IXLCell cell in sheet.Range(row1, col1, row2, col2).CellsUsed())
                {
                    var a = cell.Address;
                    values[a.RowNumber - row1 + 1, a.ColumnNumber - col1 + 1] = ToValue2(cell);
                }
                return values;
            }
            set
            {
                var many = value as object[,];
                for (int r = row1; r <= row2; r++)
                    for (int c = col1; c <= col2; c++)
                        SetCell(sheet.Cell(r, c), many == null ? value : many[many.GetLowerBound(0) + r - row1, many.GetLowerBound(1) + c - col1]);
            }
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
}
