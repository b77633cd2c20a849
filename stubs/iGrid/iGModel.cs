// Stand-in for the row/column/cell model of the iGrid control (EvteRio.Windows.iGridLib):
// the internal row/column/cell data the painter (014) reads, and the public handles and collections
// (iGRow, iGCol, iGCell, Rows, Cols, Cells, header cells, sort/group objects) the product uses.
// Internal column 0 is the row text column (group rows show it); public column i is internal i + 1.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    internal class iGCellData
    {
        public iGRowData Row;
        public iGColData Col;
        public object Value;
        public object AuxValue;
        public int ImageIndex = -1;
        public iGCellStyle Style;
        public int SpanRows = 1, SpanCols = 1;
        public bool Selected;
        public iGCell Handle;
    }

    internal class iGRowData
    {
        public int Index;
        public string Key;
        public object Tag;
        public int Height = 18, NormalCellHeight = 18, Level;
        public bool Visible = true, VisibleParentExpanded = true, Expanded = true, Sortable = true, Selectable = true, Selected;
        public iGRowType Type;
        public iGTreeButtonState TreeButton;
        public iGCellStyle CellStyle;
        public List<iGCellData> Cells = new List<iGCellData>();
        public iGRow Handle;
    }

    internal class iGColData
    {
        public int Index, Order;
        public string Key;
        public object Tag;
        public int Width = 64;
        public bool Visible = true, ShowWhenGrouped, IncludeInSelect = true, AllowMoving = true, AllowSizing = true, AllowGrouping = true;
        public iGCellStyle CellStyle = new iGCellStyle();
        public iGColHdrStyle ColHdrStyle = new iGColHdrStyle();
        public iGSortType SortType = iGSortType.ByValue;
        public iGSortOrder SortOrder;
        public int SortIndex = -1;
        public object DefaultCellValue, DefaultCellAuxValue;
        public int ImageIndex = -1;
        public List<iGColHdr> HdrCells = new List<iGColHdr>();
        public iGCol Handle;
    }

    public class iGCell
    {
        internal readonly iGrid fGrid;
        internal readonly iGCellData fData;
        internal iGCell(iGrid grid, iGCellData data) { fGrid = grid; fData = data; }

        private iGCellStyle OwnStyle { get { return fData.Style ?? (fData.Style = new iGCellStyle()); } }
        private void Changed() { fGrid.Invalidate(); }

        public iGrid Grid { get { return fGrid; } }
        public int RowIndex { get { return fData.Row.Index; } }
        public int ColIndex { get { return fData.Col.Index - 1; } }
        public iGRow Row { get { return fGrid.GetRowHandle(fData.Row); } }
        public iGCol Col { get { return fGrid.GetColHandle(fData.Col); } }
        public string RowKey { get { return fData.Row.Key; } }
        public string ColKey { get { return fData.Col.Key; } }
        public object Value { get { return fData.Value; } set { fData.Value = value; Changed(); } }
        public object AuxValue { get { return fData.AuxValue; } set { fData.AuxValue = value; Changed(); } }
        public int ImageIndex { get { return fData.ImageIndex; } set { fData.ImageIndex = value; Changed(); } }
        public string Text { get { return fGrid.GetCellText(fData); } }
        public bool Selected { get { return fData.Selected; } set { fGrid.SetCellSelected(fData, value); } }
        public Rectangle Bounds { get { return fGrid.GetCellBounds(fData.Row.Index, fData.Col.Index); } }
        public iGCellStyle Style { get { return OwnStyle; } set { fData.Style = value; Changed(); } }
        public iGBool ReadOnly { get { return OwnStyle.ReadOnly; } set { OwnStyle.ReadOnly = value; Changed(); } }
        public iGBool Selectable { get { return OwnStyle.Selectable; } set { OwnStyle.Selectable = value; } }
        public Color BackColor { get { return OwnStyle.BackColor; } set { OwnStyle.BackColor = value; Changed(); } }
        public Color ForeColor { get { return OwnStyle.ForeColor; } set { OwnStyle.ForeColor = value; Changed(); } }
        public Font Font { get { return OwnStyle.Font; } set { OwnStyle.Font = value; Changed(); } }
        public iGCellType Type { get { return OwnStyle.Type; } set { OwnStyle.Type = value; Changed(); } }
        public iGCellTypeFlags TypeFlags { get { return OwnStyle.TypeFlags; } set { OwnStyle.TypeFlags = value; Changed(); } }
        public IiGDropDownControl DropDownControl { get { return OwnStyle.DropDownControl; } set { OwnStyle.DropDownControl = value; Changed(); } }
        public iGContentAlignment TextAlign { get { return OwnStyle.TextAlign; } set { OwnStyle.TextAlign = value; Changed(); } }
        public iGContentAlignment ImageAlign { get { return OwnStyle.ImageAlign; } set { OwnStyle.ImageAlign = value; Changed(); } }
        public iGTextPosToImage TextPosToImage { get { return OwnStyle.TextPosToImage; } set { OwnStyle.TextPosToImage = value; } }
        public iGStringFormatFlags TextFormatFlags { get { return OwnStyle.TextFormatFlags; } set { OwnStyle.TextFormatFlags = value; Changed(); } }
        public Type ValueType { get { return OwnStyle.ValueType; } set { OwnStyle.ValueType = value; } }
        public string FormatString { get { return OwnStyle.FormatString; } set { OwnStyle.FormatString = value; Changed(); } }
        public IFormatProvider FormatProvider { get { return OwnStyle.FormatProvider; } set { OwnStyle.FormatProvider = value; Changed(); } }
        public ImageList ImageList { get { return OwnStyle.ImageList; } set { OwnStyle.ImageList = value; Changed(); } }
    }

    public class iGRow
    {
        internal readonly iGrid fGrid;
        internal readonly iGRowData fData;
        internal iGRow(iGrid grid, iGRowData data) { fGrid = grid; fData = data; }

        public iGrid Grid { get { return fGrid; } }
        /// <summary>The row's position; setting it moves the row there.</summary>
        public int Index { get { return fData.Index; } set { fGrid.MoveRow(fData, value); } }
        public string Key { get { return fData.Key; } set { fData.Key = value; } }
        public object Tag { get { return fData.Tag; } set { fData.Tag = value; } }
        public iGRowCellCollection Cells { get { return new iGRowCellCollection(fGrid, fData); } }
        public iGCellStyle CellStyle { get { return fData.CellStyle ?? (fData.CellStyle = new iGCellStyle()); } set { fData.CellStyle = value; fGrid.Invalidate(); } }
        public int Level { get { return fData.Level; } set { fData.Level = Math.Max(0, value); fGrid.InvalidateTree(); } }
        public iGTreeButtonState TreeButton { get { return fData.TreeButton; } set { fData.TreeButton = value; fGrid.Invalidate(); } }
        public bool Visible { get { return fData.Visible; } set { fData.Visible = value; fGrid.InvalidateLayout(); } }
        public bool Expanded { get { return fData.Expanded; } set { fGrid.SetRowExpanded(fData, value); } }
        public bool VisibleParentExpanded { get { return fGrid.EnsureTree(fData).VisibleParentExpanded; } }
        public bool Sortable { get { return fData.Sortable; } set { fData.Sortable = value; } }
        public bool Selectable { get { return fData.Selectable; } set { fData.Selectable = value; } }
        public iGRowType Type { get { return fData.Type; } set { fData.Type = value; fGrid.Invalidate(); } }
        public int Height { get { return fData.Height; } set { fData.Height = value; fData.NormalCellHeight = value; fGrid.InvalidateLayout(); } }
        public bool Selected { get { return fData.Selected; } set { fGrid.SetRowSelected(fData, value); } }
        public iGCell RowTextCell { get { return fGrid.GetCellHandle(fData.Cells[0]); } }
        public int Y { get { return fGrid.GetRowY(fData.Index); } }

        /// <summary>Makes the row tall enough for the tallest text of its cells.</summary>
        public void AutoHeight() { fGrid.AutoHeightRow(fData); }
    }

    public class iGCol
    {
        internal readonly iGrid fGrid;
        internal readonly iGColData fData;
        internal iGCol(iGrid grid, iGColData data) { fGrid = grid; fData = data; }

        public iGrid Grid { get { return fGrid; } }
        public int Index { get { return fData.Index - 1; } }
        public string Key { get { return fData.Key; } set { fData.Key = value; } }
        public object Tag { get { return fData.Tag; } set { fData.Tag = value; } }
        public object Text { get { return fData.HdrCells[0].Value; } set { fData.HdrCells[0].Value = value; fGrid.Invalidate(); } }
        public bool Visible { get { return fData.Visible; } set { fData.Visible = value; fGrid.InvalidateLayout(); } }
        public int Width { get { return fData.Width; } set { fData.Width = Math.Max(0, value); fGrid.InvalidateLayout(); } }
        public iGCellStyle CellStyle { get { return fData.CellStyle; } set { fData.CellStyle = value ?? new iGCellStyle(); fGrid.Invalidate(); } }
        public iGColHdrStyle ColHdrStyle { get { return fData.ColHdrStyle; } set { fData.ColHdrStyle = value ?? new iGColHdrStyle(); fGrid.Invalidate(); } }
        public iGColCellCollection Cells { get { return new iGColCellCollection(fGrid, fData); } }
        public int Order { get { return fData.Order - 1; } set { fGrid.MoveCol(fData, value + 1); } }
        public void Move(int order) { fGrid.MoveCol(fData, order + 1); }
        public int X { get { return fGrid.GetColX(fData); } }
        public iGSortType SortType { get { return fData.SortType; } set { fData.SortType = value; } }
        public iGSortOrder SortOrder { get { return fData.SortOrder; } set { fData.SortOrder = value; fGrid.Invalidate(); } }
        public bool AllowMoving { get { return fData.AllowMoving; } set { fData.AllowMoving = value; } }
        public bool AllowSizing { get { return fData.AllowSizing; } set { fData.AllowSizing = value; } }
        public bool AllowGrouping { get { return fData.AllowGrouping; } set { fData.AllowGrouping = value; } }
        public object DefaultCellValue { get { return fData.DefaultCellValue; } set { fData.DefaultCellValue = value; } }
        public object DefaultCellAuxValue { get { return fData.DefaultCellAuxValue; } set { fData.DefaultCellAuxValue = value; } }
        public int ImageIndex { get { return fData.ImageIndex; } set { fData.ImageIndex = value; fGrid.Invalidate(); } }
    }

    /// <summary>A column header cell; header row 0 is the one next to the cells, higher rows are above it.</summary>
    public class iGColHdr
    {
        internal readonly iGrid fGrid;
        internal readonly iGColData fCol;
        internal iGColHdrStyle fStyle;
        private object fValue;
        private int fSpanRows = 1, fSpanCols = 1;
        internal iGColHdr(iGrid grid, iGColData col) { fGrid = grid; fCol = col; }

        private iGColHdrStyle OwnStyle { get { return fStyle ?? (fStyle = new iGColHdrStyle()); } }
        public object Value { get { return fValue; } set { fValue = value; fGrid.Invalidate(); } }
        public int SpanRows { get { return fSpanRows; } set { fSpanRows = Math.Max(1, value); fGrid.Invalidate(); } }
        public int SpanCols { get { return fSpanCols; } set { fSpanCols = Math.Max(1, value); fGrid.Invalidate(); } }
        public int ColIndex { get { return fCol.Index - 1; } }
        public Rectangle Bounds { get { return fGrid.GetHdrCellBounds(this); } }
        public iGContentAlignment TextAlign { get { return OwnStyle.TextAlign; } set { OwnStyle.TextAlign = value; fGrid.Invalidate(); } }
        public iGContentAlignment ImageAlign { get { return OwnStyle.ImageAlign; } set { OwnStyle.ImageAlign = value; fGrid.Invalidate(); } }
        public iGTextPosToImage TextPosToImage { get { return OwnStyle.TextPosToImage; } set { OwnStyle.TextPosToImage = value; } }
    }

    public class iGColHdrRow
    {
        private readonly iGrid fGrid;
        private bool fVisible = true;
        internal iGColHdrRow(iGrid grid) { fGrid = grid; }
        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.InvalidateLayout(); } }
    }

    public class iGHeader
    {
        private readonly iGrid fGrid;
        private int fHeight = 20;
        private bool fVisible = true;
        internal readonly List<iGColHdrRow> fRows = new List<iGColHdrRow>();
        internal iGHeader(iGrid grid) { fGrid = grid; fRows.Add(new iGColHdrRow(grid)); }

        /// <summary>The height of one header row.</summary>
        public int Height { get { return fHeight; } set { fHeight = Math.Max(0, value); fGrid.InvalidateLayout(); } }
        public bool Visible { get { return fVisible; } set { fVisible = value; fGrid.InvalidateLayout(); } }
        public Font Font { get { return fGrid.Font; } }
        public Color BackColor { get; set; } = Color.Empty;
        public Color SolidSortIconColor { get; set; } = Color.Empty;
        public iGControlPaintAppearance Appearance { get; set; }
        public bool UseXPStyles { get; set; } = true;
        public iGColHdrCellCollection Cells { get { return new iGColHdrCellCollection(fGrid); } }
        public iGColHdrRowCollection Rows { get { return new iGColHdrRowCollection(fGrid, this); } }

        internal int TotalHeight
        {
            get
            {
                if (!fVisible) return 0;
                int n = 0;
                foreach (iGColHdrRow r in fRows) if (r.Visible) n++;
                return n * fHeight;
            }
        }
    }

    public class iGColHdrRowCollection
    {
        private readonly iGrid fGrid;
        private readonly iGHeader fHeader;
        internal iGColHdrRowCollection(iGrid grid, iGHeader header) { fGrid = grid; fHeader = header; }
        public int Count { get { return fHeader.fRows.Count; } }
        public iGColHdrRow this[int index] { get { return fHeader.fRows[index]; } }
        public iGColHdrRow Add()
        {
            iGColHdrRow row = new iGColHdrRow(fGrid);
            fHeader.fRows.Add(row);
            foreach (iGColData col in fGrid.fColDatas) col.HdrCells.Add(new iGColHdr(fGrid, col));
            fGrid.InvalidateLayout();
            return row;
        }
        public void RemoveAt(int index)
        {
            fHeader.fRows.RemoveAt(index);
            foreach (iGColData col in fGrid.fColDatas) col.HdrCells.RemoveAt(index);
            fGrid.InvalidateLayout();
        }
    }

    public class iGColHdrCellCollection : IEnumerable<iGColHdr>
    {
        private readonly iGrid fGrid;
        internal iGColHdrCellCollection(iGrid grid) { fGrid = grid; }
        public iGColHdr this[int rowIndex, int colIndex] { get { return fGrid.GetColDataPublic(colIndex).HdrCells[rowIndex]; } }
        public iGColHdr this[int rowIndex, string colKey] { get { return fGrid.GetColDataPublic(colKey).HdrCells[rowIndex]; } }
        public IEnumerator<iGColHdr> GetEnumerator()
        {
            for (int c = 1; c < fGrid.fColCount; c++) foreach (iGColHdr hdr in fGrid.fColDatas[c].HdrCells) yield return hdr;
        }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGCellCollection
    {
        private readonly iGrid fGrid;
        internal iGCellCollection(iGrid grid) { fGrid = grid; }
        public iGCell this[int rowIndex, int colIndex] { get { return fGrid.GetCellPublic(fGrid.GetRowDataPublic(rowIndex), fGrid.GetColDataPublic(colIndex)); } }
        public iGCell this[int rowIndex, string colKey] { get { return fGrid.GetCellPublic(fGrid.GetRowDataPublic(rowIndex), fGrid.GetColDataPublic(colKey)); } }
        public iGCell this[string rowKey, string colKey] { get { return fGrid.GetCellPublic(fGrid.GetRowDataPublic(rowKey), fGrid.GetColDataPublic(colKey)); } }
        public iGCell this[string rowKey, int colIndex] { get { return fGrid.GetCellPublic(fGrid.GetRowDataPublic(rowKey), fGrid.GetColDataPublic(colIndex)); } }
    }

    public class iGRowCellCollection : IEnumerable<iGCell>
    {
        private readonly iGrid fGrid;
        private readonly iGRowData fRow;
        internal iGRowCellCollection(iGrid grid, iGRowData row) { fGrid = grid; fRow = row; }
        public iGCell this[int colIndex] { get { return fGrid.GetCellPublic(fRow, fGrid.GetColDataPublic(colIndex)); } }
        public iGCell this[string colKey] { get { return fGrid.GetCellPublic(fRow, fGrid.GetColDataPublic(colKey)); } }
        public int Count { get { return fGrid.fColCount - 1; } }
        public IEnumerator<iGCell> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGColCellCollection : IEnumerable<iGCell>
    {
        private readonly iGrid fGrid;
        private readonly iGColData fCol;
        internal iGColCellCollection(iGrid grid, iGColData col) { fGrid = grid; fCol = col; }
        public iGCell this[int rowIndex] { get { return fGrid.GetCellPublic(fGrid.GetRowDataPublic(rowIndex), fCol); } }
        public iGCell this[string rowKey] { get { return fGrid.GetCellPublic(fGrid.GetRowDataPublic(rowKey), fCol); } }
        public IEnumerator<iGCell> GetEnumerator() { for (int i = 0; i < fGrid.fRowCount; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGRowCollection : IEnumerable<iGRow>
    {
        private readonly iGrid fGrid;
        internal iGRowCollection(iGrid grid) { fGrid = grid; }

        public int Count
        {
            get { return fGrid.fRowCount; }
            set
            {
                while (fGrid.fRowCount < value) fGrid.InsertRowData(fGrid.fRowCount, null);
                if (fGrid.fRowCount > value) fGrid.RemoveRowRange(Math.Max(0, value), fGrid.fRowCount - Math.Max(0, value));
            }
        }
        public iGRow this[int index] { get { return fGrid.GetRowHandle(fGrid.GetRowDataPublic(index)); } }
        public iGRow this[string key] { get { return fGrid.GetRowHandle(fGrid.GetRowDataPublic(key)); } }
        public iGRow Add() { return fGrid.GetRowHandle(fGrid.InsertRowData(fGrid.fRowCount, null)); }
        public iGRow Insert(int index) { return fGrid.GetRowHandle(fGrid.InsertRowData(index, null)); }
        public void AddRange(iGRowPattern[] rows, iGCellPattern[] cells)
        {
            for (int i = 0; i < rows.Length; i++) fGrid.InsertRowData(fGrid.fRowCount, rows[i]);
        }
        public void RemoveAt(int index) { fGrid.GetRowDataPublic(index); fGrid.RemoveRowRange(index, 1); }
        public void RemoveRange(int index, int count) { fGrid.RemoveRowRange(index, count); }
        public void Clear() { fGrid.RemoveRowRange(0, fGrid.fRowCount); }
        public bool KeyExists(string key) { return fGrid.FindRowByKey(key) != null; }
        public IEnumerator<iGRow> GetEnumerator() { for (int i = 0; i < fGrid.fRowCount; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGColCollection : IEnumerable<iGCol>
    {
        private readonly iGrid fGrid;
        internal iGColCollection(iGrid grid) { fGrid = grid; }

        public int Count
        {
            get { return fGrid.fColCount - 1; }
            set
            {
                while (Count < value) Add();
                while (Count > Math.Max(0, value)) RemoveAt(Count - 1);
            }
        }
        public iGCol this[int index] { get { return fGrid.GetColHandle(fGrid.GetColDataPublic(index)); } }
        public iGCol this[string key] { get { return fGrid.GetColHandle(fGrid.GetColDataPublic(key)); } }
        public iGCol Add() { return Insert(Count, null, null, -1); }
        public iGCol Add(string key) { return Insert(Count, key, null, -1); }
        public iGCol Add(string key, int width) { return Insert(Count, key, null, width); }
        public iGCol Add(string key, object text) { return Insert(Count, key, text, -1); }
        public iGCol Add(string key, object text, int width) { return Insert(Count, key, text, width); }
        public iGCol Insert(int index, string key, int width) { return Insert(index, key, null, width); }
        public iGCol Insert(int index, string key, object text) { return Insert(index, key, text, -1); }
        public iGCol Insert(int index, string key, object text, int width)
        {
            return fGrid.GetColHandle(fGrid.InsertColData(index + 1, key, text, width));
        }
        public void RemoveAt(int index) { fGrid.RemoveColData(fGrid.GetColDataPublic(index)); }
        public void RemoveAt(string key) { fGrid.RemoveColData(fGrid.GetColDataPublic(key)); }
        public void RemoveRange(int index, int count) { for (int i = 0; i < count; i++) RemoveAt(index); }
        public void Clear() { while (Count > 0) RemoveAt(Count - 1); }
        public bool KeyExists(string key) { return fGrid.FindColByKey(key) != null; }
        public iGCol FromOrder(int order) { return fGrid.GetColHandle(fGrid.fColDatas[fGrid.fColIdxFromOrd[order + 1]]); }
        public IEnumerator<iGCol> GetEnumerator() { for (int i = 0; i < Count; i++) yield return this[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGSelectedCellsCollection : IEnumerable<iGCell>
    {
        private readonly iGrid fGrid;
        internal iGSelectedCellsCollection(iGrid grid) { fGrid = grid; }
        public int Count { get { return fGrid.fSelectedCells.Count; } }
        public iGCell this[int index] { get { return fGrid.GetCellHandle(fGrid.fSelectedCells[index]); } }
        public IEnumerator<iGCell> GetEnumerator() { foreach (iGCellData c in fGrid.fSelectedCells.ToArray()) yield return fGrid.GetCellHandle(c); }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGSelectedRowsCollection : IEnumerable<iGRow>
    {
        private readonly iGrid fGrid;
        internal iGSelectedRowsCollection(iGrid grid) { fGrid = grid; }
        public int Count { get { return fGrid.SelectedRowIndices.Count; } }
        public iGRow this[int index] { get { return fGrid.Rows[fGrid.SelectedRowIndices[index]]; } }
        public IEnumerator<iGRow> GetEnumerator() { foreach (int i in fGrid.SelectedRowIndices.ToArray()) yield return fGrid.Rows[i]; }
        IEnumerator IEnumerable.GetEnumerator() { return GetEnumerator(); }
    }

    public class iGSortItem
    {
        internal iGColData fCol;
        internal iGSortItem(iGColData col, iGSortOrder order) { fCol = col; SortOrder = order; }
        public int ColIndex { get { return fCol.Index - 1; } }
        public iGSortOrder SortOrder { get; set; }
    }

    /// <summary>The list of columns to sort (SortObject) or group (GroupObject) by.</summary>
    public class iGSortObject
    {
        private readonly iGrid fGrid;
        internal readonly List<iGSortItem> fItems = new List<iGSortItem>();
        internal iGSortObject(iGrid grid) { fGrid = grid; }
        public int Count { get { return fItems.Count; } }
        public iGSortItem this[int index] { get { return fItems[index]; } }
        public iGSortItem Add(string colKey) { return Add(colKey, iGSortOrder.Ascending); }
        public iGSortItem Add(int colIndex) { return Add(colIndex, iGSortOrder.Ascending); }
        public iGSortItem Add(string colKey, iGSortOrder order) { return AddItem(fGrid.GetColDataPublic(colKey), order); }
        public iGSortItem Add(int colIndex, iGSortOrder order) { return AddItem(fGrid.GetColDataPublic(colIndex), order); }
        public void Clear() { fItems.Clear(); }
        private iGSortItem AddItem(iGColData col, iGSortOrder order)
        {
            iGSortItem item = new iGSortItem(col, order == iGSortOrder.None ? iGSortOrder.Ascending : order);
            fItems.Add(item);
            return item;
        }
    }
}
