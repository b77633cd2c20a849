// Stand-in for the rest of the iGrid control (EvteRio.Windows.iGridLib), which no registry
// serves. 014_EvteRioWindowsiGridLib holds the cell painter of partial class iGrid; this half holds
// the fields the painter reads, the row/column/cell model, the public properties and events the
// product (016) uses, selection, tree rows, keyboard/mouse handling and in-place editing with
// combo/ellipsis buttons and drop-downs. Only the members the callers use are here.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    public partial class iGrid
    {
        #region Fields read by the painter

        internal bool fAdjustDrawingForPrinter, fAreCellsSrollableHorz;
        internal iGControlPaintStyle fCellControlPaintStyle = new iGControlPaintStyle();
        internal int fColCount;
        internal List<iGColData> fColDatas = new List<iGColData>();
        internal int[] fColIdxFromOrd = new int[0];
        private bool fColorizeRowLevelIndent;
        internal iGCellPos fCurCell = new iGCellPos { RowIndex = -1, ColIndex = -1 };
        private Color fCurCellBackColor = Color.Empty, fCurCellBackColorNoFocus = Color.Empty;
        internal IiGControlPaint fCustomControlPaint;
        private iGRowPattern fDefaultRow = new iGRowPattern();
        private float fDisplayVerticalResolution = 96f;
        private bool fDrawAsFocused;
        internal iGGridLinesMode fExtendGridLinesMode = iGGridLinesMode.None, fGridLinesMode = iGGridLinesMode.Both;
        private bool fFocusRect = true;
        private Color fFocusRectColor1 = SystemColors.ControlText, fFocusRectColor2 = Color.Transparent;
        internal int fFrozenColCount = 1, fFrozenRowCount, fFrozenColsWidth;
        internal iGPenStyle fFrozenColsSeparatingLineStyle = new iGPenStyle(SystemColors.ControlDark, 1);
        internal iGPenStyle fFrozenRowsSeparatingLineStyle = new iGPenStyle(SystemColors.ControlDark, 1);
        internal iGPenStyle fGroupRowsGridLinesStyle = new iGPenStyle(SystemColors.ControlDark, 1);
        internal iGPenStyle fHGridLinesStyle = new iGPenStyle(SystemColors.ControlLight, 1);
        internal iGPenStyle fVGridLinesStyle = new iGPenStyle(SystemColors.ControlLight, 1);
        internal iGPenStyle fHLastRowGridLineStyle = new iGPenStyle(SystemColors.ControlLight, 1);
        internal iGPenStyle fVLastColGridLineStyle = new iGPenStyle(SystemColors.ControlLight, 1);
        internal iGPenStyle fHExtendedGridLineStyle = new iGPenStyle(SystemColors.ControlLight, 1);
        internal iGPenStyle fVExtendedGridLineStyle = new iGPenStyle(SystemColors.ControlLight, 1);
        private HScrollBar fHScrollBar;
        private VScrollBar fVScrollBar;
        private bool fHeaderDrawSystem;
        private ImageAttributes fHighlightIconAttributes;
        private iGHighlightSelCellItems fHighlightSelCellItems = iGHighlightSelCellItems.None;
        private bool fHighlightSelCells = true;
        private int fHotTrackIconDegree = 30;
        private bool fHotTracking;
        private bool fIsOneOfTheGroupRowsVisible;
        internal int fLastVisibleColIndex = -1, fLastVisibleRowIndex = -1;
        internal int fLevelIndent = 16;
        private int fMergedCellCountAll, fMergedCellCountVert;
        internal iGMouseData fMouseData = new iGMouseData();
        private char fPasswordCharEffective = '*';
        internal bool fReadOnly;
        internal int fRowCount;
        internal iGRowHeader fRowHeader;
        internal bool fRowMode, fRowModeHasCurCell;
        private int fRowTextStartColNear;
        private double fScrollBarOpacity = 1d;
        private bool fScrollGroupRows, fScrollWindowVert = true;
        private Color fSelCellsBackColor = SystemColors.Highlight, fSelCellsBackColorNoFocus = SystemColors.Control;
        private Color fSelRowsBackColor = Color.Empty, fSelRowsBackColorNoFocus = Color.Empty;
        internal bool fShowControlsInAllCells;
        private TextRenderingHint fTextRenderingHint = TextRenderingHint.SystemDefault;
        private bool fTreeLinesVisible = true;
        private int fViewportFirstRowHiddenHeight, fViewportFirstRowIndex, fViewportFirstRowVisibleCountBefore;
        private int fVisibleColsWidthPlusGroupObjectLevelArea;

        /// <summary>Indices of the selected rows in ascending order (rebuilt when selection or rows change).</summary>
        private List<int> fSelectedRows { get { return SelectedRowIndices; } }

        #endregion

        #region Own fields

        internal readonly List<iGRowData> fRows = new List<iGRowData>();
        internal readonly List<iGCellData> fSelectedCells = new List<iGCellData>();
        private readonly List<int> fSelectedRowIndices = new List<int>();
        private bool fSelectedRowsDirty, fTreeDirty;
        private readonly iGRowCollection fRowsCollection;
        private readonly iGColCollection fColsCollection;
        private readonly iGHeader fHeader;
        private readonly iGGroupBox fGroupBox;
        private readonly iGFrozenArea fFrozenArea;
        private readonly iGFooter fFooter = new iGFooter();
        private readonly iGScrollBar fHScrollBarSettings;
        private readonly iGScrollBarSettings fScrollBarSettings = new iGScrollBarSettings();
        private readonly iGGridLines fGridLines;
        private readonly iGRowTextCol fRowTextCol;
        private readonly iGSortObject fSortObject, fGroupObject;
        private iGPenStyle fTreeLines = new iGPenStyle(SystemColors.ControlDark, 1) { DashStyle = System.Drawing.Drawing2D.DashStyle.Dot };
        private iGColPattern fDefaultCol = new iGColPattern();
        private iGRowPattern fDefaultAutoGroupRow = new iGRowPattern();
        private iGCellStyle[] fGroupRowLevelStyles = new iGCellStyle[0];
        internal int fGroupedColCount;
        private iGCol fTreeCol;
        private ImageList fImageList;
        private iGBorderStyle fBorderStyle = iGBorderStyle.Standard;
        private iGSelectionMode fSelectionMode = iGSelectionMode.One;
        private Color fBackColorEvenRows = Color.Empty, fBackColorOddRows = Color.Empty, fHoverBackColor = Color.Empty, fSelRowsForeColor = Color.Empty;
        private iGCellPos fSelectionAnchor = new iGCellPos { RowIndex = -1, ColIndex = -1 };

        private readonly TextBox fTextBox;
        private bool fEditing, fClosingDropDown;
        private iGRowData fEditRow;
        private int fEditCol;
        private ToolStripDropDown fDropDownHost;
        private IiGDropDownControl fActiveDropDown;

        #endregion

        public iGrid()
        {
            SetStyle(ControlStyles.UserPaint | ControlStyles.AllPaintingInWmPaint | ControlStyles.OptimizedDoubleBuffer |
                ControlStyles.ResizeRedraw | ControlStyles.Selectable | ControlStyles.SupportsTransparentBackColor, true);
            BackColor = SystemColors.Window;
            fRowsCollection = new iGRowCollection(this);
            fColsCollection = new iGColCollection(this);
            fHeader = new iGHeader(this);
            fRowHeader = new iGRowHeader(this);
            fGroupBox = new iGGroupBox(this);
            fFrozenArea = new iGFrozenArea(this);
            fHScrollBarSettings = new iGScrollBar(this);
            fGridLines = new iGGridLines(this);
            fRowTextCol = new iGRowTextCol(this);
            fSortObject = new iGSortObject(this);
            fGroupObject = new iGSortObject(this);
            iGColData rowTextCol = new iGColData { Visible = false };
            rowTextCol.HdrCells.Add(new iGColHdr(this, rowTextCol));
            fColDatas.Add(rowTextCol);
            fColCount = 1;
            RebuildColOrder();
            fHScrollBar = new HScrollBar { Visible = false, TabStop = false };
            fVScrollBar = new VScrollBar { Visible = false, TabStop = false };
            fHScrollBar.ValueChanged += ScrollBar_ValueChanged;
            fVScrollBar.ValueChanged += ScrollBar_ValueChanged;
            fTextBox = new TextBox { Visible = false, BorderStyle = System.Windows.Forms.BorderStyle.None, AutoSize = false };
            fTextBox.KeyDown += TextBox_KeyDown;
            fTextBox.KeyPress += delegate { TextBoxFilterChar?.Invoke(this, new iGTextBoxFilterCharEventArgs()); };
            fTextBox.LostFocus += TextBox_LostFocus;
            Controls.Add(fHScrollBar);
            Controls.Add(fVScrollBar);
            Controls.Add(fTextBox);
        }

        #region Public properties

        [Browsable(false)] public iGCellCollection Cells { get { return new iGCellCollection(this); } }
        [Browsable(false)] public iGColCollection Cols { get { return fColsCollection; } }
        [Browsable(false)] public iGRowCollection Rows { get { return fRowsCollection; } }
        public iGHeader Header { get { return fHeader; } }
        public iGFooter Footer { get { return fFooter; } }
        public iGRowHeader RowHeader { get { return fRowHeader; } }
        public iGGroupBox GroupBox { get { return fGroupBox; } }
        public iGFrozenArea FrozenArea { get { return fFrozenArea; } }
        public iGGridLines GridLines { get { return fGridLines; } }
        public iGRowTextCol RowTextCol { get { return fRowTextCol; } }
        public iGScrollBar HScrollBar { get { return fHScrollBarSettings; } }
        public iGScrollBarSettings ScrollBarSettings { get { return fScrollBarSettings; } }
        public iGSortObject SortObject { get { return fSortObject; } }
        public iGSortObject GroupObject { get { return fGroupObject; } }
        public iGSelectedCellsCollection SelectedCells { get { return new iGSelectedCellsCollection(this); } }
        public iGSelectedRowsCollection SelectedRows { get { return new iGSelectedRowsCollection(this); } }
        public iGCellStyle[] GroupRowLevelStyles { get { return fGroupRowLevelStyles; } set { fGroupRowLevelStyles = value ?? new iGCellStyle[0]; } }
        public iGColPattern DefaultCol { get { return fDefaultCol; } set { fDefaultCol = value ?? new iGColPattern(); } }
        public iGRowPattern DefaultRow { get { return fDefaultRow; } set { fDefaultRow = value ?? new iGRowPattern(); } }
        public iGRowPattern DefaultAutoGroupRow { get { return fDefaultAutoGroupRow; } set { fDefaultAutoGroupRow = value ?? new iGRowPattern(); } }
        public iGPenStyle TreeLines { get { return fTreeLines; } set { fTreeLines = value ?? fTreeLines; Invalidate(); } }
        public IiGControlPaint CustomControlPaint { get { return fCustomControlPaint; } set { fCustomControlPaint = value; Invalidate(); } }
        public ImageList ImageList { get { return fImageList; } set { fImageList = value; Invalidate(); } }
        public iGBorderStyle BorderStyle { get { return fBorderStyle; } set { fBorderStyle = value; InvalidateLayout(); } }
        public iGSelectionMode SelectionMode { get { return fSelectionMode; } set { fSelectionMode = value; } }
        public iGRowSelectionInCellModeTypes RowSelectionInCellMode { get; set; }
        public iGAutoHeightRowMode AutoHeightRowMode { get; set; }
        public iGAutoWidthColMode AutoWidthColMode { get; set; }
        public bool ProcessEnter { get; set; } = true;
        public bool ProcessTab { get; set; } = true;
        public bool EndEditByArrows { get; set; }
        public bool AllowRemoveSeparateCol { get; set; }
        public bool UniqueRowKey { get; set; } = true;
        public bool SortByLevels { get; set; }
        public bool AutoResizeCols { get; set; }
        public bool UseXPStyles { get { return fCellControlPaintStyle.UseXP; } set { fCellControlPaintStyle.UseXP = value; } }
        public bool ShowControlsInAllCells { get { return fShowControlsInAllCells; } set { fShowControlsInAllCells = value; Invalidate(); } }
        public bool ReadOnly { get { return fReadOnly; } set { fReadOnly = value; Invalidate(); } }
        public bool RowMode { get { return fRowMode; } set { fRowMode = value; Invalidate(); } }
        public bool RowModeHasCurCell { get { return fRowModeHasCurCell; } set { fRowModeHasCurCell = value; Invalidate(); } }
        public int RowTextStartColNear { get { return fRowTextStartColNear; } set { fRowTextStartColNear = value; } }
        public int LevelIndent { get { return fLevelIndent; } set { fLevelIndent = Math.Max(0, value); InvalidateLayout(); } }
        public bool IsEditing { get { return fEditing; } }
        public Color BackColorEvenRows { get { return fBackColorEvenRows; } set { fBackColorEvenRows = value; Invalidate(); } }
        public Color BackColorOddRows { get { return fBackColorOddRows; } set { fBackColorOddRows = value; Invalidate(); } }
        public Color Color_CurrentCell { get { return fCurCellBackColor; } set { fCurCellBackColor = value; Invalidate(); } }
        public Color Color_HoverCell { get { return fHoverBackColor; } set { fHoverBackColor = value; fHotTracking = !value.IsEmpty; Invalidate(); } }
        public Color SelRowsForeColor { get { return fSelRowsForeColor; } set { fSelRowsForeColor = value; Invalidate(); } }
        public Color SelCellsBackColorNoFocus { get { return fSelCellsBackColorNoFocus; } set { fSelCellsBackColorNoFocus = value; Invalidate(); } }
        public Color CellCtrlBackColor { get { return fTextBox.BackColor; } set { fTextBox.BackColor = value; } }

        public iGCol TreeCol { get { return fTreeCol; } set { fTreeCol = value; InvalidateLayout(); } }

        [Browsable(false)]
        public iGCell CurCell
        {
            get { return fCurCell.RowIndex >= 0 && fCurCell.ColIndex >= 0 ? GetCellHandle(fRows[fCurCell.RowIndex].Cells[fCurCell.ColIndex]) : null; }
            set { if (value == null) SetCurCellInternal(-1, -1); else SetCurCellInternal(value.fData.Row.Index, value.fData.Col.Index); }
        }

        [Browsable(false)]
        public iGRow CurRow
        {
            get { return fCurCell.RowIndex >= 0 ? GetRowHandle(fRows[fCurCell.RowIndex]) : null; }
            set
            {
                if (value == null) { SetCurCellInternal(-1, -1); return; }
                int col = fCurCell.ColIndex > 0 ? fCurCell.ColIndex : Math.Max(GetFirstVisibleColIndex(), 0);
                SetCurCellInternal(value.fData.Index, IsGroupRow(value.fData) ? 0 : col);
            }
        }

        public void SetCurCell(int rowIndex, int colIndex) { CurCell = Cells[rowIndex, colIndex]; }
        public void SetCurCell(int rowIndex, string colKey) { CurCell = Cells[rowIndex, colKey]; }

        public void BeginInit() { }
        public void EndInit() { InvalidateLayout(); }
        public void EndUpdate() { InvalidateLayout(); }

        #endregion

        #region Events

        public event EventHandler CurCellChanged, CurRowChanged, SelectionChanged;
        public event EventHandler AfterContentsSorted, BeforeContentsGrouped, AfterContentsGrouped;
        public event iGAfterCommitEditEventHandler AfterCommitEdit;
        public event iGBeforeCommitEditEventHandler BeforeCommitEdit;
        public event iGEllipsisButtonClickEventHandler CellEllipsisButtonClick;
        public event iGCellDoubleClickEventHandler CellDoubleClick;
        public event iGCellClickEventHandler CellClick;
        public event iGCellMouseDownEventHandler CellMouseDown;
        public event iGCellMouseUpEventHandler CellMouseUp;
        public event iGCellMouseMoveEventHandler CellMouseMove;
        public event iGCellMouseEnterLeaveEventHandler CellMouseEnter, CellMouseLeave;
        public event iGColHdrMouseUpEventHandler ColHdrMouseUp;
        public event iGColHdrMouseEnterLeaveEventHandler ColHdrMouseEnter, ColHdrMouseLeave;
        public event iGAfterAutoGroupRowCreatedEventHandler AfterAutoGroupRowCreated;
        public event iGBeforeRowStateChangedEventHandler BeforeRowStateChanged;
        public event iGAfterRowStateChangedEventHandler AfterRowStateChanged;
        public event iGColOrderChangedEventHandler ColOrderChanged;
        public event iGTextBoxFilterCharEventHandler TextBoxFilterChar;
        public event iGCustomDrawCellEventHandler CustomDrawCellForeground;
        public event iGCellDynamicContentsEventHandler CellDynamicContents;
        public event iGCellDynamicFormattingEventHandler CellDynamicFormatting;

        /// <summary>Called before a cell's editor opens.</summary>
        protected virtual void OnRequestEdit(iGRequestEditEventArgs e) { }

        #endregion

        #region Model

        internal iGRow GetRowHandle(iGRowData rd) { return rd.Handle ?? (rd.Handle = new iGRow(this, rd)); }
        internal iGCol GetColHandle(iGColData cd) { return cd.Handle ?? (cd.Handle = new iGCol(this, cd)); }
        internal iGCell GetCellHandle(iGCellData cd) { return cd.Handle ?? (cd.Handle = new iGCell(this, cd)); }
        internal iGCell GetCellPublic(iGRowData rd, iGColData cd) { return GetCellHandle(rd.Cells[cd.Index]); }

        internal iGRowData GetRowDataPublic(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= fRowCount) throw new ArgumentOutOfRangeException("rowIndex", rowIndex, "No row with this index.");
            return fRows[rowIndex];
        }

        internal iGRowData GetRowDataPublic(string key)
        {
            iGRowData rd = FindRowByKey(key);
            if (rd == null) throw new ArgumentException("No row with the key \"" + key + "\".", "key");
            return rd;
        }

        internal iGColData GetColDataPublic(int colIndex)
        {
            if (colIndex < 0 || colIndex >= fColCount - 1) throw new ArgumentOutOfRangeException("colIndex", colIndex, "No column with this index.");
            return fColDatas[colIndex + 1];
        }

        internal iGColData GetColDataPublic(string key)
        {
            iGColData cd = FindColByKey(key);
            if (cd == null) throw new ArgumentException("No column with the key \"" + key + "\".", "key");
            return cd;
        }

        internal iGRowData FindRowByKey(string key)
        {
            if (key == null) return null;
            foreach (iGRowData rd in fRows) if (string.Equals(rd.Key, key, StringComparison.OrdinalIgnoreCase)) return rd;
            return null;
        }

        internal iGColData FindColByKey(string key)
        {
            if (key == null) return null;
            for (int i = 1; i < fColCount; i++) if (string.Equals(fColDatas[i].Key, key, StringComparison.OrdinalIgnoreCase)) return fColDatas[i];
            return null;
        }

        private static iGCellData NewCell(iGRowData row, iGColData col)
        {
            return new iGCellData { Row = row, Col = col, Value = col.DefaultCellValue, AuxValue = col.DefaultCellAuxValue };
        }

        private void RenumberRows(int from) { for (int i = from; i < fRowCount; i++) fRows[i].Index = i; }

        internal void RowsChanged()
        {
            fSelectedRowsDirty = true;
            fTreeDirty = true;
            InvalidateLayout();
        }

        internal iGRowData InsertRowData(int index, iGRowPattern pattern)
        {
            if (index < 0 || index > fRowCount) throw new ArgumentOutOfRangeException("index");
            iGRowPattern p = pattern ?? fDefaultRow;
            iGRowData rd = new iGRowData { Height = p.Height, NormalCellHeight = p.Height, Sortable = p.Sortable, TreeButton = p.TreeButton, Level = p.Level };
            for (int c = 0; c < fColCount; c++) rd.Cells.Add(NewCell(rd, fColDatas[c]));
            fRows.Insert(index, rd);
            fRowCount++;
            RenumberRows(index);
            if (fCurCell.RowIndex >= index) fCurCell.RowIndex++;
            RowsChanged();
            return rd;
        }

        internal void RemoveRowRange(int index, int count)
        {
            if (count <= 0) return;
            if (index < 0 || index + count > fRowCount) throw new ArgumentOutOfRangeException("index");
            if (fEditing && fEditRow.Index >= index && fEditRow.Index < index + count) CancelEditCurCell();
            fSelectedCells.RemoveAll(c => c.Row.Index >= index && c.Row.Index < index + count);
            fRows.RemoveRange(index, count);
            fRowCount -= count;
            RenumberRows(index);
            bool curRemoved = fCurCell.RowIndex >= index && fCurCell.RowIndex < index + count;
            if (fCurCell.RowIndex >= index + count) fCurCell.RowIndex -= count;
            RowsChanged();
            if (curRemoved)
            {
                fCurCell = new iGCellPos { RowIndex = -1, ColIndex = -1 };
                CurCellChanged?.Invoke(this, EventArgs.Empty);
                CurRowChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void MoveRow(iGRowData rd, int index)
        {
            if (index < 0 || index >= fRowCount) throw new ArgumentOutOfRangeException("index");
            iGRowData cur = fCurCell.RowIndex >= 0 ? fRows[fCurCell.RowIndex] : null;
            fRows.Remove(rd);
            fRows.Insert(index, rd);
            RenumberRows(0);
            if (cur != null) fCurCell.RowIndex = cur.Index;
            RowsChanged();
        }

        internal iGColData InsertColData(int index, string key, object text, int width)
        {
            if (index < 1 || index > fColCount) throw new ArgumentOutOfRangeException("index");
            iGColData cd = new iGColData
            {
                Key = key,
                Width = width >= 0 ? width : 64,
                CellStyle = (iGCellStyle)fDefaultCol.CellStyle.Clone(),
                ColHdrStyle = (iGColHdrStyle)fDefaultCol.ColHdrStyle.Clone(),
                SortType = fDefaultCol.SortType,
                Order = index
            };
            for (int hr = 0; hr < fHeader.fRows.Count; hr++) cd.HdrCells.Add(new iGColHdr(this, cd));
            cd.HdrCells[0].Value = text;
            foreach (iGColData other in fColDatas) if (other.Order >= index) other.Order++;
            fColDatas.Insert(index, cd);
            fColCount++;
            for (int i = index; i < fColCount; i++) fColDatas[i].Index = i;
            foreach (iGRowData rd in fRows) rd.Cells.Insert(index, NewCell(rd, cd));
            if (fCurCell.ColIndex >= index) fCurCell.ColIndex++;
            if (fEditing && fEditCol >= index) fEditCol++;
            RebuildColOrder();
            InvalidateLayout();
            return cd;
        }

        internal void RemoveColData(iGColData cd)
        {
            int index = cd.Index;
            if (fEditing && fEditCol == index) CancelEditCurCell();
            fSelectedCells.RemoveAll(c => c.Col == cd);
            foreach (iGRowData rd in fRows) rd.Cells.RemoveAt(index);
            fColDatas.RemoveAt(index);
            fColCount--;
            for (int i = index; i < fColCount; i++) fColDatas[i].Index = i;
            foreach (iGColData other in fColDatas) if (other.Order > cd.Order) other.Order--;
            fSortObject.fItems.RemoveAll(s => s.fCol == cd);
            fGroupObject.fItems.RemoveAll(s => s.fCol == cd);
            if (fTreeCol != null && fTreeCol.fData == cd) fTreeCol = null;
            if (fEditing && fEditCol > index) fEditCol--;
            bool curRemoved = fCurCell.ColIndex == index;
            if (fCurCell.ColIndex > index) fCurCell.ColIndex--;
            RebuildColOrder();
            InvalidateLayout();
            if (curRemoved)
            {
                fCurCell = new iGCellPos { RowIndex = -1, ColIndex = -1 };
                CurCellChanged?.Invoke(this, EventArgs.Empty);
            }
        }

        internal void MoveCol(iGColData cd, int order)
        {
            order = Math.Max(1, Math.Min(fColCount - 1, order));
            if (order == cd.Order) return;
            foreach (iGColData other in fColDatas)
            {
                if (other == cd) continue;
                if (cd.Order < order && other.Order > cd.Order && other.Order <= order) other.Order--;
                else if (cd.Order > order && other.Order >= order && other.Order < cd.Order) other.Order++;
            }
            cd.Order = order;
            RebuildColOrder();
            InvalidateLayout();
            ColOrderChanged?.Invoke(this, new iGColOrderChangedEventArgs());
        }

        private void RebuildColOrder()
        {
            fColIdxFromOrd = new int[fColCount];
            foreach (iGColData cd in fColDatas) fColIdxFromOrd[cd.Order] = cd.Index;
        }

        internal string GetCellText(iGCellData cd)
        {
            return GetUniCellContentsInternal(iGGridSection.Cells, cd.Row.Index, cd.Col.Index, cd.Value, cd.AuxValue, cd.ImageIndex,
                cd.Style, cd.Row.CellStyle, cd.Col.CellStyle).Text;
        }

        internal void AutoHeightRow(iGRowData rd)
        {
            int height = fDefaultRow.Height;
            using (Graphics g = CreateGraphics())
                for (int c = 1; c < fColCount; c++)
                {
                    iGCellData cd = rd.Cells[c];
                    if (!IsColVisible(c)) continue;
                    Font font = PickFont(cd.Style, rd.CellStyle, cd.Col.CellStyle) ?? Font;
                    SizeF s = g.MeasureString(GetCellText(cd), font, Math.Max(1, cd.Col.Width - 4));
                    height = Math.Max(height, (int)Math.Ceiling(s.Height) + 4);
                }
            rd.Height = rd.NormalCellHeight = height;
            InvalidateLayout();
        }

        #endregion

        #region Tree rows

        internal void InvalidateTree() { fTreeDirty = true; InvalidateLayout(); }

        /// <summary>A row is shown only when every row above it at a lower level (its ancestors) is expanded.</summary>
        internal void EnsureTree()
        {
            if (!fTreeDirty) return;
            fTreeDirty = false;
            List<KeyValuePair<int, bool>> ancestors = new List<KeyValuePair<int, bool>>();
            foreach (iGRowData rd in fRows)
            {
                while (ancestors.Count > 0 && ancestors[ancestors.Count - 1].Key >= rd.Level) ancestors.RemoveAt(ancestors.Count - 1);
                rd.VisibleParentExpanded = ancestors.Count == 0 || ancestors[ancestors.Count - 1].Value;
                ancestors.Add(new KeyValuePair<int, bool>(rd.Level, rd.VisibleParentExpanded && rd.Expanded));
            }
        }

        internal iGRowData EnsureTree(iGRowData rd) { EnsureTree(); return rd; }

        internal void SetRowExpanded(iGRowData rd, bool expanded)
        {
            if (rd.Expanded == expanded) return;
            BeforeRowStateChanged?.Invoke(this, new iGBeforeRowStateChangedEventArgs(rd.Index));
            rd.Expanded = expanded;
            InvalidateTree();
            AfterRowStateChanged?.Invoke(this, new iGAfterRowStateChangedEventArgs(rd.Index, expanded));
        }

        #endregion

        #region Selection

        internal List<int> SelectedRowIndices
        {
            get
            {
                if (fSelectedRowsDirty)
                {
                    fSelectedRowIndices.Clear();
                    for (int r = 0; r < fRowCount; r++) if (fRows[r].Selected) fSelectedRowIndices.Add(r);
                    fSelectedRowsDirty = false;
                }
                return fSelectedRowIndices;
            }
        }

        internal void SetRowSelected(iGRowData rd, bool selected)
        {
            if (rd.Selected == selected) return;
            rd.Selected = selected;
            fSelectedRowsDirty = true;
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        internal void SetCellSelected(iGCellData cd, bool selected)
        {
            if (cd.Selected == selected) return;
            cd.Selected = selected;
            if (selected) fSelectedCells.Add(cd); else fSelectedCells.Remove(cd);
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void ClearSelectionQuiet()
        {
            foreach (iGCellData cd in fSelectedCells) cd.Selected = false;
            fSelectedCells.Clear();
            foreach (int r in SelectedRowIndices) fRows[r].Selected = false;
            fSelectedRowsDirty = true;
        }

        private void SelectQuiet(int rowIndex, int colIndex, bool toggle)
        {
            iGRowData rd = fRows[rowIndex];
            if (fRowMode || IsGroupRow(rd))
            {
                rd.Selected = toggle ? !rd.Selected : true;
                fSelectedRowsDirty = true;
                return;
            }
            iGCellData cd = rd.Cells[colIndex];
            if (!GetPropFromStyles_Selectable(cd.Style, rd.CellStyle, cd.Col.CellStyle)) return;
            bool selected = toggle ? !cd.Selected : true;
            if (selected == cd.Selected) return;
            cd.Selected = selected;
            if (selected) fSelectedCells.Add(cd); else fSelectedCells.Remove(cd);
        }

        /// <summary>Mouse/keyboard selection: plain click selects one, Ctrl toggles, Shift selects from the anchor.</summary>
        private void ApplySelection(int rowIndex, int colIndex, bool ctrl, bool shift)
        {
            if (rowIndex < 0 || colIndex < 0) return;
            bool multi = fSelectionMode != iGSelectionMode.One;
            if (multi && ctrl && !shift) SelectQuiet(rowIndex, colIndex, true);
            else if (multi && shift && fSelectionAnchor.RowIndex >= 0 && fSelectionAnchor.RowIndex < fRowCount)
            {
                ClearSelectionQuiet();
                SelectRangeQuiet(fSelectionAnchor.RowIndex, GetColOrder(Math.Max(fSelectionAnchor.ColIndex, 0)), rowIndex, GetColOrder(colIndex));
            }
            else
            {
                ClearSelectionQuiet();
                SelectQuiet(rowIndex, colIndex, false);
            }
            if (!shift) fSelectionAnchor = new iGCellPos { RowIndex = rowIndex, ColIndex = colIndex };
            Invalidate();
            SelectionChanged?.Invoke(this, EventArgs.Empty);
        }

        private void SelectRangeQuiet(int row1, int order1, int row2, int order2)
        {
            int rMin, rMax, oMin, oMax;
            GetMinMax(row1, row2, out rMin, out rMax);
            GetMinMax(order1, order2, out oMin, out oMax);
            for (int r = rMin; r <= rMax; r++)
            {
                if (!IsRowVisibleInternal(r)) continue;
                if (fRowMode || IsGroupRow(fRows[r])) { SelectQuiet(r, 0, false); continue; }
                for (int o = Math.Max(1, oMin); o <= oMax; o++)
                    if (IsColVisible(fColIdxFromOrd[o])) SelectQuiet(r, fColIdxFromOrd[o], false);
            }
        }

        #endregion

        #region Current cell and navigation

        private bool IsCurCellAt(int rowIndex, int colIndex) { return fCurCell.RowIndex == rowIndex && fCurCell.ColIndex == colIndex; }

        internal bool IsCellReadOnly(iGCellData cd)
        {
            return fReadOnly || GetPropFromStyles_ReadOnly(cd.Style, cd.Row.CellStyle, cd.Col.CellStyle);
        }

        private void SetCurCellInternal(int rowIndex, int colIndex)
        {
            if (rowIndex < 0 || colIndex < 0) rowIndex = colIndex = -1;
            if (IsCurCellAt(rowIndex, colIndex)) return;
            if (fEditing) CommitEditCurCell();
            int oldRow = fCurCell.RowIndex;
            fCurCell = new iGCellPos { RowIndex = rowIndex, ColIndex = colIndex };
            if (rowIndex >= 0) EnsureVisible(rowIndex, colIndex);
            Invalidate();
            CurCellChanged?.Invoke(this, EventArgs.Empty);
            if (oldRow != rowIndex) CurRowChanged?.Invoke(this, EventArgs.Empty);
        }

        private int NextVisibleRow(int rowIndex, int step)
        {
            for (int r = rowIndex + step; r >= 0 && r < fRowCount; r += step) if (IsRowVisibleInternal(r)) return r;
            return -1;
        }

        private int NextVisibleColOrder(int order, int step)
        {
            for (int o = order + step; o >= 1 && o < fColCount; o += step) if (IsColVisible(fColIdxFromOrd[o])) return o;
            return -1;
        }

        /// <summary>Moves the current cell; dRow/dCol are steps in display order (int.MaxValue means to the end).</summary>
        private void MoveCurCell(int dRow, int dCol, bool shift, bool ctrl)
        {
            EnsureLayout();
            int row = fCurCell.RowIndex, order = fCurCell.ColIndex > 0 ? GetColOrder(fCurCell.ColIndex) : -1;
            if (row < 0) { row = NextVisibleRow(-1, 1); order = NextVisibleColOrder(0, 1); }
            else
            {
                for (int i = 0; i < Math.Abs(dRow); i++) { int n = NextVisibleRow(row, Math.Sign(dRow)); if (n < 0) break; row = n; }
                for (int i = 0; i < Math.Abs(dCol); i++) { int n = NextVisibleColOrder(order, Math.Sign(dCol)); if (n < 0) break; order = n; }
            }
            if (row < 0) return;
            int col = IsGroupRow(fRows[row]) ? 0 : (order > 0 ? fColIdxFromOrd[order] : GetFirstVisibleColIndex());
            if (col < 0) return;
            SetCurCellInternal(row, col);
            ApplySelection(row, col, false, shift && fSelectionMode != iGSelectionMode.One);
        }

        protected override bool IsInputKey(Keys keyData)
        {
            switch (keyData & Keys.KeyCode)
            {
                case Keys.Up: case Keys.Down: case Keys.Left: case Keys.Right:
                case Keys.Home: case Keys.End: case Keys.PageUp: case Keys.PageDown: return true;
                case Keys.Tab: return ProcessTab && (keyData & (Keys.Control | Keys.Alt)) == 0;
                case Keys.Enter: return ProcessEnter;
            }
            return base.IsInputKey(keyData);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
            if (e.Handled) return;
            bool rtl = RightToLeft == RightToLeft.Yes;
            int page = Math.Max(1, (Height - fCellsTop) / Math.Max(1, fDefaultRow.Height) - 1);
            switch (e.KeyCode)
            {
                case Keys.Up: MoveCurCell(-1, 0, e.Shift, e.Control); break;
                case Keys.Down:
                    if (e.Alt) { ShowDropDown(); break; }
                    MoveCurCell(1, 0, e.Shift, e.Control); break;
                case Keys.Left: MoveCurCell(0, rtl ? 1 : -1, e.Shift, e.Control); break;
                case Keys.Right: MoveCurCell(0, rtl ? -1 : 1, e.Shift, e.Control); break;
                case Keys.PageUp: MoveCurCell(-page, 0, e.Shift, e.Control); break;
                case Keys.PageDown: MoveCurCell(page, 0, e.Shift, e.Control); break;
                case Keys.Home: MoveCurCell(e.Control ? -fRowCount : 0, -fColCount, e.Shift, e.Control); break;
                case Keys.End: MoveCurCell(e.Control ? fRowCount : 0, fColCount, e.Shift, e.Control); break;
                case Keys.Tab: MoveCurCell(0, e.Shift ? -1 : 1, false, false); break;
                case Keys.F4: ShowDropDown(); break;
                case Keys.F2: case Keys.Enter: BeginEdit(null); break;
                case Keys.Space:
                    if (fCurCell.RowIndex >= 0 && IsCheckCell(fCurCell.RowIndex, fCurCell.ColIndex)) ToggleCheck(fCurCell.RowIndex, fCurCell.ColIndex);
                    else if (fCurCell.RowIndex >= 0 && IsGroupRow(fRows[fCurCell.RowIndex]))
                        SetRowExpanded(fRows[fCurCell.RowIndex], !fRows[fCurCell.RowIndex].Expanded);
                    break;
                default: return;
            }
            e.Handled = true;
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
            if (e.Handled || char.IsControl(e.KeyChar) || e.KeyChar == ' ' && fCurCell.RowIndex >= 0 && IsCheckCell(fCurCell.RowIndex, fCurCell.ColIndex)) return;
            if (BeginEdit(e.KeyChar)) e.Handled = true;
        }

        #endregion

        #region Mouse

        private HitInfo fPressedHit, fHoverHit = new HitInfo();

        protected override void OnMouseDown(MouseEventArgs e)
        {
            if (!Focused && !fTextBox.Focused) Focus();
            HitInfo hit = HitTest(e.Location);
            if (fEditing && !(hit.RowIndex == fEditRow.Index && hit.ColIndex == fEditCol && hit.Area == HitArea.ComboButton)) CommitEditCurCell();
            fPressedHit = hit;
            base.OnMouseDown(e);
            bool ctrl = (ModifierKeys & Keys.Control) != 0, shift = (ModifierKeys & Keys.Shift) != 0;
            switch (hit.Area)
            {
                case HitArea.ColHdr:
                    fMouseData = new iGMouseData { Area = iGMouseArea.ColHdr, ColOrder = GetColOrder(hit.ColIndex), State = iGControlState.Pressed, Button = e.Button };
                    Invalidate();
                    break;
                case HitArea.TreeButton:
                    SetRowExpanded(fRows[hit.RowIndex], !fRows[hit.RowIndex].Expanded);
                    break;
                case HitArea.EllipsisButton:
                    SetCurCellInternal(hit.RowIndex, hit.ColIndex);
                    CellEllipsisButtonClick?.Invoke(this, new iGEllipsisButtonClickEventArgs(hit.RowIndex, hit.ColIndex - 1));
                    break;
                case HitArea.ComboButton:
                    SetCurCellInternal(hit.RowIndex, hit.ColIndex);
                    if (IsAnyDropDownActive()) CancelEditCurCell(); else ShowDropDown();
                    break;
                case HitArea.Cell:
                    bool wasCurrent = IsCurCellAt(hit.RowIndex, hit.ColIndex);
                    if (e.Button == MouseButtons.Left || !fRows[hit.RowIndex].Cells[hit.ColIndex].Selected)
                    {
                        SetCurCellInternal(hit.RowIndex, hit.ColIndex);
                        ApplySelection(hit.RowIndex, hit.ColIndex, ctrl, shift);
                    }
                    CellMouseDown?.Invoke(this, new iGCellMouseDownEventArgs(hit.RowIndex, hit.ColIndex - 1, e.Button));
                    if (e.Button != MouseButtons.Left) break;
                    bool singleClickEdit = GetPropFromStyles_SingleClickEdit(fRows[hit.RowIndex].Cells[hit.ColIndex].Style, fRows[hit.RowIndex].CellStyle, fColDatas[hit.ColIndex].CellStyle);
                    if (IsCheckCell(hit.RowIndex, hit.ColIndex)) ToggleCheck(hit.RowIndex, hit.ColIndex);
                    else if ((wasCurrent && e.Clicks == 1 && !ctrl && !shift) || singleClickEdit) BeginEdit(null);
                    else if (fSelectionMode != iGSelectionMode.One && !ctrl && !shift)
                    {
                        // A drag from here selects a range; the painter tints it until the button is released.
                        fMouseData = new iGMouseData
                        {
                            Area = iGMouseArea.Cells, RowIndex = hit.RowIndex, ColOrder = GetColOrder(hit.ColIndex), State = iGControlState.Pressed, Button = e.Button,
                            Tag = new iGSelectCellsData { EndRowIndex = hit.RowIndex, EndColOrder = GetColOrder(hit.ColIndex) }
                        };
                    }
                    break;
            }
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove(e);
            HitInfo hit = HitTest(e.Location);
            iGSelectCellsData drag = fMouseData.Tag as iGSelectCellsData;
            if (drag != null && e.Button == MouseButtons.Left)
            {
                if (hit.RowIndex >= 0 && hit.ColIndex > 0 && (drag.EndRowIndex != hit.RowIndex || drag.EndColOrder != GetColOrder(hit.ColIndex)))
                {
                    drag.EndRowIndex = hit.RowIndex;
                    drag.EndColOrder = GetColOrder(hit.ColIndex);
                    Invalidate();
                }
                return;
            }
            bool sameCell = hit.RowIndex == fHoverHit.RowIndex && hit.ColIndex == fHoverHit.ColIndex && (hit.Area == HitArea.ColHdr) == (fHoverHit.Area == HitArea.ColHdr);
            if (!sameCell)
            {
                RaiseLeave(fHoverHit);
                fHoverHit = hit;
                if (hit.Area == HitArea.ColHdr) ColHdrMouseEnter?.Invoke(this, new iGColHdrMouseEnterLeaveEventArgs(hit.ColIndex - 1));
                else if (hit.RowIndex >= 0 && hit.ColIndex >= 0) CellMouseEnter?.Invoke(this, new iGCellMouseEnterLeaveEventArgs(hit.RowIndex, hit.ColIndex - 1, hit.Bounds));
                if (e.Button == MouseButtons.None)
                {
                    fMouseData = hit.RowIndex >= 0 && hit.ColIndex >= 0
                        ? new iGMouseData { Area = iGMouseArea.Cells, RowIndex = hit.RowIndex, ColOrder = GetColOrder(hit.ColIndex), State = iGControlState.Hot }
                        : new iGMouseData();
                    if (fHotTracking) Invalidate();
                }
            }
            if (hit.RowIndex >= 0 && hit.ColIndex >= 0) CellMouseMove?.Invoke(this, new iGCellMouseMoveEventArgs(hit.RowIndex, hit.ColIndex - 1));
        }

        private void RaiseLeave(HitInfo hit)
        {
            if (hit.Area == HitArea.ColHdr) ColHdrMouseLeave?.Invoke(this, new iGColHdrMouseEnterLeaveEventArgs(hit.ColIndex - 1));
            else if (hit.RowIndex >= 0 && hit.ColIndex >= 0 && hit.RowIndex < fRowCount)
                CellMouseLeave?.Invoke(this, new iGCellMouseEnterLeaveEventArgs(hit.RowIndex, hit.ColIndex - 1, hit.Bounds));
        }

        protected override void OnMouseLeave(EventArgs e)
        {
            base.OnMouseLeave(e);
            RaiseLeave(fHoverHit);
            fHoverHit = new HitInfo();
            if (!(fMouseData.Tag is iGSelectCellsData)) { fMouseData = new iGMouseData(); Invalidate(); }
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            HitInfo hit = HitTest(e.Location);
            HitInfo pressed = fPressedHit;
            fPressedHit = null;
            iGSelectCellsData drag = fMouseData.Tag as iGSelectCellsData;
            if (drag != null)
            {
                if (drag.EndRowIndex != fMouseData.RowIndex || drag.EndColOrder != fMouseData.ColOrder)
                {
                    ClearSelectionQuiet();
                    SelectRangeQuiet(fMouseData.RowIndex, fMouseData.ColOrder, drag.EndRowIndex, drag.EndColOrder);
                    SelectionChanged?.Invoke(this, EventArgs.Empty);
                }
                fMouseData = new iGMouseData();
                Invalidate();
            }
            if (pressed == null) return;
            if (pressed.Area == HitArea.ColHdr)
            {
                fMouseData = new iGMouseData();
                Invalidate();
                if (hit.Area == HitArea.ColHdr && hit.ColIndex == pressed.ColIndex)
                {
                    ColHdrMouseUp?.Invoke(this, new iGColHdrMouseUpEventArgs(hit.ColIndex - 1));
                    if (e.Button == MouseButtons.Left) SortByHeaderClick(fColDatas[hit.ColIndex]);
                }
            }
            else if ((pressed.Area == HitArea.Cell || pressed.Area == HitArea.TreeButton) && hit.RowIndex == pressed.RowIndex && hit.ColIndex == pressed.ColIndex && hit.ColIndex >= 0)
            {
                CellMouseUp?.Invoke(this, new iGCellMouseUpEventArgs(hit.RowIndex, hit.ColIndex - 1, e.Button));
                CellClick?.Invoke(this, new iGCellClickEventArgs(hit.RowIndex, hit.ColIndex - 1));
            }
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            base.OnMouseDoubleClick(e);
            HitInfo hit = HitTest(e.Location);
            if (hit.Area != HitArea.Cell || e.Button != MouseButtons.Left) return;
            CellDoubleClick?.Invoke(this, new iGCellDoubleClickEventArgs(hit.RowIndex, hit.ColIndex - 1));
            if (IsGroupRow(fRows[hit.RowIndex])) SetRowExpanded(fRows[hit.RowIndex], !fRows[hit.RowIndex].Expanded);
            else if (IsCurCellAt(hit.RowIndex, hit.ColIndex) && !fEditing && !IsCheckCell(hit.RowIndex, hit.ColIndex)) BeginEdit(null);
        }

        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            if (!fVScrollBar.Visible) return;
            int max = fVScrollBar.Maximum - fVScrollBar.LargeChange + 1;
            fVScrollBar.Value = Math.Max(0, Math.Min(max, fVScrollBar.Value - Math.Sign(e.Delta) * 3 * fDefaultRow.Height));
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            InvalidateLayout();
            if (fEditing) PlaceEditor();
        }

        protected override void OnFontChanged(EventArgs e)
        {
            base.OnFontChanged(e);
            InvalidateLayout();
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            InvalidateLayout();
        }

        protected override void OnGotFocus(EventArgs e) { base.OnGotFocus(e); Invalidate(); }
        protected override void OnLostFocus(EventArgs e) { base.OnLostFocus(e); Invalidate(); }

        #endregion

        #region Editing

        private bool IsCheckCell(int rowIndex, int colIndex)
        {
            if (rowIndex < 0 || colIndex < 0) return false;
            iGCellData cd = fRows[rowIndex].Cells[colIndex];
            return GetPropFromStyles_DrawType(cd.Style, cd.Row.CellStyle, cd.Col.CellStyle) == iGCellDrawType.Check;
        }

        private void ToggleCheck(int rowIndex, int colIndex)
        {
            iGCellData cd = fRows[rowIndex].Cells[colIndex];
            if (IsCellReadOnly(cd)) return;
            bool isChecked = ToCheckState(cd.Value) == CheckState.Checked;
            cd.Value = cd.Value is iGBool ? (object)(isChecked ? iGBool.False : iGBool.True) : !isChecked;
            Invalidate();
            AfterCommitEdit?.Invoke(this, new iGAfterCommitEditEventArgs(rowIndex, colIndex - 1, Keys.None));
        }

        /// <summary>Opens the text editor over the current cell; a typed character replaces the text.</summary>
        private bool BeginEdit(char? typed)
        {
            if (fEditing || fCurCell.RowIndex < 0 || fCurCell.ColIndex <= 0) return false;
            iGRowData rd = fRows[fCurCell.RowIndex];
            iGCellData cd = rd.Cells[fCurCell.ColIndex];
            if (IsGroupRow(rd) || IsCellReadOnly(cd) || IsCheckCell(rd.Index, cd.Col.Index)) return false;
            iGCellDrawTypeFlags flags = GetPropFromStyles_DrawTypeFlags(cd.Style, rd.CellStyle, cd.Col.CellStyle);
            IiGDropDownControl dd = GetUniCellDropDownControl(iGGridSection.Cells, rd.Index, cd.Col.Index, cd.Style, rd.CellStyle, cd.Col.CellStyle, true);
            OnRequestEdit(new iGRequestEditEventArgs(rd.Index, cd.Col.Index - 1));
            if ((flags & iGCellDrawTypeFlags.NoTextEdit) != 0)
            {
                if (dd != null) ShowDropDown();
                return dd != null;
            }
            fEditing = true;
            fEditRow = rd;
            fEditCol = cd.Col.Index;
            fTextBox.Font = PickFont(cd.Style, rd.CellStyle, cd.Col.CellStyle) ?? Font;
            fTextBox.RightToLeft = RightToLeft;
            fTextBox.Text = typed.HasValue ? typed.Value.ToString() : GetCellText(cd);
            PlaceEditor();
            fTextBox.Visible = true;
            fTextBox.Focus();
            if (typed.HasValue) fTextBox.SelectionStart = fTextBox.Text.Length; else fTextBox.SelectAll();
            Invalidate();
            return true;
        }

        /// <summary>Puts the text box over the cell, leaving room for its combo and ellipsis buttons.</summary>
        private void PlaceEditor()
        {
            Rectangle r = GetCellContentBounds(fEditRow.Index, fEditCol);
            iGCellData cd = fEditRow.Cells[fEditCol];
            iGCellDrawTypeFlags flags = GetPropFromStyles_DrawTypeFlags(cd.Style, fEditRow.CellStyle, cd.Col.CellStyle);
            int buttons = ((flags & iGCellDrawTypeFlags.HasEllipsisButton) != 0 ? 16 : 0) +
                (GetUniCellDropDownControl(iGGridSection.Cells, fEditRow.Index, fEditCol, cd.Style, fEditRow.CellStyle, cd.Col.CellStyle, true) != null &&
                 (flags & iGCellDrawTypeFlags.HideComboButton) == 0 ? 16 : 0);
            r.Width = Math.Max(0, r.Width - buttons);
            if (RightToLeft == RightToLeft.Yes) r.X += buttons;
            int h = Math.Min(r.Height, fTextBox.PreferredHeight);
            fTextBox.SetBounds(r.X + 2, r.Y + (r.Height - h) / 2, Math.Max(0, r.Width - 4), h);
        }

        private void TextBox_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter: CommitEdit(Keys.Enter); break;
                case Keys.Escape: CancelEditCurCell(); break;
                case Keys.Tab: CommitEdit(Keys.Tab); MoveCurCell(0, e.Shift ? -1 : 1, false, false); break;
                case Keys.F4: ShowDropDown(); break;
                case Keys.Up: case Keys.Down:
                    if (e.Alt && e.KeyCode == Keys.Down) { ShowDropDown(); break; }
                    if (!EndEditByArrows) return;
                    CommitEdit(e.KeyCode);
                    MoveCurCell(e.KeyCode == Keys.Up ? -1 : 1, 0, false, false);
                    break;
                default: return;
            }
            e.Handled = true;
            e.SuppressKeyPress = true;
        }

        private void TextBox_LostFocus(object sender, EventArgs e)
        {
            if (fEditing && !IsAnyDropDownActive() && !ContainsFocus) CommitEditCurCell();
        }

        /// <summary>Commits the text being edited, or the item picked in the open drop-down.</summary>
        public void CommitEditCurCell() { CommitEdit(Keys.None); }

        private void CommitEdit(Keys key)
        {
            if (!fEditing) return;
            iGRowData rd = fEditRow;
            iGCellData cd = rd.Cells[fEditCol];
            object value;
            if (fActiveDropDown != null)
            {
                object item = fActiveDropDown.SelectedItem;
                value = item != null ? fActiveDropDown.GetItemValue(item) : cd.Value;
            }
            else
            {
                iGBeforeCommitEditEventArgs before = new iGBeforeCommitEditEventArgs(rd.Index, fEditCol - 1, fTextBox.Text);
                BeforeCommitEdit?.Invoke(this, before);
                value = ParseText(cd, before.NewText);
            }
            EndEdit();
            cd.Value = value;
            Invalidate();
            AfterCommitEdit?.Invoke(this, new iGAfterCommitEditEventArgs(rd.Index, cd.Col.Index - 1, key));
        }

        public void CancelEditCurCell()
        {
            if (fEditing) EndEdit();
        }

        private void EndEdit()
        {
            fEditing = false;
            fEditRow = null;
            bool hadFocus = fTextBox.Focused || IsAnyDropDownActive();
            fTextBox.Visible = false;
            CloseDropDown();
            if (hadFocus) Focus();
            Invalidate();
        }

        /// <summary>A drop-down's item for the text, else the text converted to the cell's value type.</summary>
        private object ParseText(iGCellData cd, string text)
        {
            IiGDropDownControl dd = GetUniCellDropDownControl(iGGridSection.Cells, cd.Row.Index, cd.Col.Index, cd.Style, cd.Row.CellStyle, cd.Col.CellStyle, true);
            if (dd != null && dd.AutoSubstitution)
            {
                object item = dd.GetItemByText(text);
                if (item != null) return dd.GetItemValue(item);
            }
            Type type = PickCell(cd.Style, cd.Row.CellStyle, cd.Col.CellStyle, s => s.ValueType, t => t != null, null) ?? (cd.Value != null && !(cd.Value is DBNull) ? cd.Value.GetType() : null);
            if (type == null || type == typeof(string)) return text;
            if (string.IsNullOrEmpty(text)) return null;
            try { return Convert.ChangeType(text, Nullable.GetUnderlyingType(type) ?? type, System.Globalization.CultureInfo.CurrentCulture); }
            catch (Exception ex) when (ex is FormatException || ex is InvalidCastException || ex is OverflowException) { return text; }
        }

        /// <summary>Opens the current cell's drop-down under the cell.</summary>
        private void ShowDropDown()
        {
            if (fCurCell.RowIndex < 0 || fCurCell.ColIndex <= 0 || IsAnyDropDownActive()) return;
            iGRowData rd = fRows[fCurCell.RowIndex];
            iGCellData cd = rd.Cells[fCurCell.ColIndex];
            IiGDropDownControl dd = GetUniCellDropDownControl(iGGridSection.Cells, rd.Index, cd.Col.Index, cd.Style, rd.CellStyle, cd.Col.CellStyle, true);
            if (dd == null || IsCellReadOnly(cd)) return;
            if (!fEditing) { fEditing = true; fEditRow = rd; fEditCol = cd.Col.Index; }
            fActiveDropDown = dd;
            dd.SelectedItem = dd.GetItemByValue(cd.Value, true);
            dd.OnShowing();
            Control c = dd.GetDropDownControl(this, Font, typeof(IiGDropDownControl));
            Rectangle cell = GetCellBounds(rd.Index, cd.Col.Index);
            int w = dd.Width > 0 ? dd.Width : cell.Width;
            if (dd.MinWidth > 0) w = Math.Max(w, dd.MinWidth);
            if (dd.MaxWidth > 0) w = Math.Min(w, dd.MaxWidth);
            c.Size = new Size(w, dd.Height > 0 ? dd.Height : 150);
            if (fDropDownHost == null)
            {
                fDropDownHost = new ToolStripDropDown { AutoSize = false, Padding = Padding.Empty };
                fDropDownHost.Closed += DropDownHost_Closed;
            }
            fDropDownHost.Items.Clear();
            fDropDownHost.Items.Add(new ToolStripControlHost(c) { AutoSize = false, Size = c.Size, Margin = Padding.Empty, Padding = Padding.Empty });
            fDropDownHost.Size = new Size(c.Width + 2, c.Height + 2);
            fDropDownHost.Show(this, new Point(RightToLeft == RightToLeft.Yes ? cell.Right - fDropDownHost.Width : cell.X, cell.Bottom));
            dd.OnShow();
            Invalidate();
        }

        private void DropDownHost_Closed(object sender, ToolStripDropDownClosedEventArgs e)
        {
            if (fClosingDropDown || fActiveDropDown == null) return;
            // Closed from outside (click elsewhere, Escape): commit only when the drop-down asks for it.
            if (fActiveDropDown.CommitOnHide && e.CloseReason != ToolStripDropDownCloseReason.Keyboard) CommitEditCurCell();
            else CancelEditCurCell();
        }

        private void CloseDropDown()
        {
            IiGDropDownControl dd = fActiveDropDown;
            if (dd == null) return;
            fActiveDropDown = null;
            fClosingDropDown = true;
            try { fDropDownHost.Close(); }
            finally { fClosingDropDown = false; }
            dd.OnHide();
        }

        #endregion
    }
}
