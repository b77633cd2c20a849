// Stand-in for the rest of the iGrid control (EvteRio.Windows.iGridLib), drawing half: layout
// and scrolling, OnPaint (header and group box here, cells and row headers through the painter in
// 014_EvteRioWindowsiGridLib), hit testing, and the style-cascade and geometry helpers the painter calls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    public partial class iGrid
    {
        /// <summary>What the painter draws in one cell: resolved text, image and check state.</summary>
        internal class iGCellContents
        {
            public string Text;
            public ImageList ImageList;
            public int ImageIndex = -1;
            public CheckState CheckState;
            public bool DrawText, DrawImage;
        }

        internal enum iGCellKindAsMerged { Normal, MergedRoot, MergedNonRoot }

        /// <summary>A grid line ready to draw; the pen is created for one paint and disposed by the painter.</summary>
        internal class GridLineParams
        {
            public bool Visible;
            public Pen Pen;
            public int PenOffset;
            public int PenExtra;
        }

        internal struct iGCellPos { public int RowIndex, ColIndex; }

        internal class iGMouseData
        {
            public object Tag;
            public int RowIndex = -1, ColOrder = -1;
            public iGMouseArea Area;
            public iGControlState State;
            public MouseButtons Button;
            public bool IsEmpty { get { return Area == iGMouseArea.None; } }
        }

        internal class iGSelectCellsData { public int EndRowIndex, EndColOrder; }

        internal class iGResizeRowData { public bool IsOverRowHdr; }

        internal struct ColSpan { public int ColIndex, X, Width; }

        #region Layout and scrolling

        private bool fLayoutDirty = true, fInLayout;
        internal int fCellsTop;
        private int fTreeColIndex = -1;

        internal void InvalidateLayout() { fLayoutDirty = true; Invalidate(); }

        internal int LevelAreaWidth { get { return GetGroupObjectColCount() * fLevelIndent; } }

        internal void EnsureLayout()
        {
            if (!fLayoutDirty || fInLayout) return;
            fInLayout = true;
            try
            {
                EnsureTree();
                fTreeColIndex = fTreeCol != null ? fTreeCol.fData.Index : GetFirstVisibleColIndex();
                fLastVisibleColIndex = GetLastVisibleColIndex();
                fLastVisibleRowIndex = GetLastVisibleRowIndex(-1);
                int frozenWidth = 0, scrollWidth = 0, visibleWidth = 0;
                for (int order = 1; order < fColCount; order++)
                {
                    int ci = fColIdxFromOrd[order];
                    if (!IsColVisible(ci)) continue;
                    int w = fColDatas[ci].Width + (ci == fTreeColIndex ? LevelAreaWidth : 0);
                    if (order < fFrozenColCount) frozenWidth += w; else scrollWidth += w;
                    visibleWidth += fColDatas[ci].Width;
                }
                fFrozenColsWidth = frozenWidth;
                fVisibleColsWidthPlusGroupObjectLevelArea = visibleWidth + LevelAreaWidth;
                int frozenRowsHeight = 0, scrollRowsHeight = 0;
                for (int r = 0; r < fRowCount; r++)
                {
                    iGRowData rd = fRows[r];
                    if (!IsRowVisibleInternal(rd.Visible, rd.VisibleParentExpanded)) continue;
                    if (r < fFrozenRowCount) frozenRowsHeight += rd.Height; else scrollRowsHeight += rd.Height;
                }

                int b = GetBorderSize();
                fCellsTop = b + fGroupBox.Height + fHeader.TotalHeight;
                int availW = Width - 2 * b - fRowHeader.EffectiveWidth(), availH = Height - b - fCellsTop;
                int vsw = SystemInformation.VerticalScrollBarWidth, hsh = SystemInformation.HorizontalScrollBarHeight;
                bool vs = false, hs = false;
                for (int pass = 0; pass < 2; pass++)
                {
                    hs = fHScrollBarSettings.Visibility != iGScrollBarVisibility.Hide && frozenWidth + scrollWidth > availW - (vs ? vsw : 0);
                    vs = frozenRowsHeight + scrollRowsHeight > availH - (hs ? hsh : 0);
                }
                bool rtl = RightToLeft == RightToLeft.Yes;
                int viewW = Math.Max(1, availW - (vs ? vsw : 0) - frozenWidth);
                int viewH = Math.Max(1, availH - (hs ? hsh : 0) - frozenRowsHeight);
                SetupScrollBar(fHScrollBar, hs, scrollWidth, viewW, 16);
                SetupScrollBar(fVScrollBar, vs, scrollRowsHeight, viewH, fDefaultRow.Height);
                int hsX = b + (rtl ? (vs ? vsw : 0) : fRowHeader.EffectiveWidth());
                fHScrollBar.SetBounds(hsX, Height - b - hsh, Math.Max(0, availW - (vs ? vsw : 0)), hsh);
                fVScrollBar.SetBounds(rtl ? b : Width - b - vsw, fCellsTop, vsw, Math.Max(0, availH - (hs ? hsh : 0)));
                fAreCellsSrollableHorz = hs;

                // The first scrollable row in the viewport and how much of it is scrolled out.
                int v = vs ? fVScrollBar.Value : 0, acc = 0;
                int countBefore = 0;
                for (int r = 0; r < Math.Min(fFrozenRowCount, fRowCount); r++)
                    if (IsRowVisibleInternal(r)) countBefore++;
                fViewportFirstRowIndex = Math.Min(fFrozenRowCount, fRowCount);
                fViewportFirstRowHiddenHeight = 0;
                for (int r = fFrozenRowCount; r < fRowCount; r++)
                {
                    if (!IsRowVisibleInternal(r)) continue;
                    int h = fRows[r].Height;
                    if (acc + h > v) { fViewportFirstRowIndex = r; fViewportFirstRowHiddenHeight = v - acc; break; }
                    acc += h;
                    countBefore++;
                }
                fViewportFirstRowVisibleCountBefore = countBefore;
                fLayoutDirty = false;
            }
            finally { fInLayout = false; }
        }

        private static void SetupScrollBar(ScrollBar bar, bool visible, int total, int view, int smallChange)
        {
            bar.Visible = visible;
            if (!visible) { bar.Value = 0; return; }
            bar.Minimum = 0;
            bar.Maximum = Math.Max(0, total - 1);
            bar.LargeChange = Math.Max(1, view);
            bar.SmallChange = Math.Max(1, smallChange);
            int max = Math.Max(0, total - view);
            if (bar.Value > max) bar.Value = max;
        }

        private void ScrollBar_ValueChanged(object sender, EventArgs e)
        {
            if (fInLayout) return;
            if (fEditing) CommitEditCurCell();
            InvalidateLayout();
        }

        private int GetFirstVisibleColIndex()
        {
            for (int order = 1; order < fColCount; order++)
                if (IsColVisible(fColIdxFromOrd[order])) return fColIdxFromOrd[order];
            return -1;
        }

        /// <summary>Visible columns in display order with their left x (left-to-right coordinates, scrolled).</summary>
        internal List<ColSpan> GetColSpans()
        {
            List<ColSpan> spans = new List<ColSpan>();
            int x = GetBorderSize() + fRowHeader.EffectiveWidth();
            for (int order = 1; order < fColCount; order++)
            {
                if (order == fFrozenColCount && IsScrollableHorz()) x -= fHScrollBar.Value;
                int ci = fColIdxFromOrd[order];
                if (!IsColVisible(ci)) continue;
                int w = fColDatas[ci].Width + (ci == fTreeColIndex ? LevelAreaWidth : 0);
                spans.Add(new ColSpan { ColIndex = ci, X = x, Width = w });
                x += w;
            }
            return spans;
        }

        /// <summary>The rows on screen with their top y, in display order (frozen rows, then the viewport).</summary>
        internal IEnumerable<KeyValuePair<int, int>> GetDisplayedRows()
        {
            int y = fCellsTop, bottom = Height - GetBorderSize();
            for (int r = 0; r < Math.Min(fFrozenRowCount, fRowCount); r++)
            {
                if (!IsRowVisibleInternal(r)) continue;
                yield return new KeyValuePair<int, int>(r, y);
                y += fRows[r].Height;
            }
            bool first = true;
            for (int r = fViewportFirstRowIndex; r < fRowCount && y <= bottom; r++)
            {
                if (r < fFrozenRowCount || !IsRowVisibleInternal(r)) continue;
                if (first) { y -= fViewportFirstRowHiddenHeight; first = false; }
                yield return new KeyValuePair<int, int>(r, y);
                y += fRows[r].Height;
            }
        }

        private Rectangle Mirror(Rectangle r)
        {
            if (RightToLeft != RightToLeft.Yes) return r;
            return new Rectangle(Width - r.X - r.Width, r.Y, r.Width, r.Height);
        }

        /// <summary>The cell's area in client coordinates (empty when the cell is not on screen).</summary>
        internal Rectangle GetCellBounds(int rowIndex, int colIndex)
        {
            EnsureLayout();
            foreach (KeyValuePair<int, int> row in GetDisplayedRows())
            {
                if (row.Key != rowIndex) continue;
                iGRowData rd = fRows[rowIndex];
                List<ColSpan> spans = GetColSpans();
                if (spans.Count == 0) return Rectangle.Empty;
                if (IsGroupRow(rd))
                {
                    int gx = spans[0].X + rd.Level * fLevelIndent;
                    return Mirror(new Rectangle(gx, row.Value, fVisibleColsWidthPlusGroupObjectLevelArea - rd.Level * fLevelIndent, rd.Height));
                }
                foreach (ColSpan s in spans)
                {
                    if (s.ColIndex != colIndex) continue;
                    int x = s.X, w = s.Width;
                    if (colIndex == fTreeColIndex && rowIndex >= fFrozenRowCount) { x += rd.Level * fLevelIndent; w -= rd.Level * fLevelIndent; }
                    return Mirror(new Rectangle(x, row.Value, w, rd.Height));
                }
            }
            return Rectangle.Empty;
        }

        /// <summary>The cell's area less its grid lines: where the editor goes.</summary>
        private Rectangle GetCellContentBounds(int rowIndex, int colIndex)
        {
            Rectangle r = GetCellBounds(rowIndex, colIndex);
            if (r.IsEmpty) return r;
            int vw = GetGridLineStyleParamsWidth(fVGridLinesStyle, iGOrientation.Vertical);
            int hw = GetGridLineStyleParamsWidth(fHGridLinesStyle, iGOrientation.Horizontal);
            if (RightToLeft == RightToLeft.Yes) r.X += vw;
            r.Width -= vw;
            r.Height -= hw;
            return r;
        }

        internal int GetRowY(int rowIndex)
        {
            EnsureLayout();
            foreach (KeyValuePair<int, int> row in GetDisplayedRows()) if (row.Key == rowIndex) return row.Value;
            return -1;
        }

        internal int GetColX(iGColData col)
        {
            EnsureLayout();
            foreach (ColSpan s in GetColSpans()) if (s.ColIndex == col.Index) return Mirror(new Rectangle(s.X, 0, s.Width, 1)).X;
            return -1;
        }

        internal Rectangle GetHdrCellBounds(iGColHdr hdr)
        {
            EnsureLayout();
            int hr = hdr.fCol.HdrCells.IndexOf(hdr);
            foreach (ColSpan s in GetColSpans())
                if (s.ColIndex == hdr.fCol.Index)
                    return Mirror(new Rectangle(s.X, fCellsTop - (hr + hdr.SpanRows) * fHeader.Height, s.Width, hdr.SpanRows * fHeader.Height));
            return Rectangle.Empty;
        }

        /// <summary>Scrolls so the row (and column) is inside the viewport.</summary>
        internal void EnsureVisible(int rowIndex, int colIndex)
        {
            EnsureLayout();
            if (rowIndex >= fFrozenRowCount && rowIndex < fRowCount && fVScrollBar.Visible && IsRowVisibleInternal(rowIndex))
            {
                int top = 0;
                for (int r = fFrozenRowCount; r < rowIndex; r++) if (IsRowVisibleInternal(r)) top += fRows[r].Height;
                int view = fVScrollBar.LargeChange;
                int v = fVScrollBar.Value;
                if (top < v) v = top;
                else if (top + fRows[rowIndex].Height > v + view) v = top + fRows[rowIndex].Height - view;
                v = Math.Max(0, Math.Min(v, fVScrollBar.Maximum - fVScrollBar.LargeChange + 1));
                if (v != fVScrollBar.Value) fVScrollBar.Value = v;
            }
            if (colIndex > 0 && fHScrollBar.Visible && GetColOrder(colIndex) >= fFrozenColCount)
            {
                int left = 0;
                for (int order = fFrozenColCount; order < fColCount; order++)
                {
                    int ci = fColIdxFromOrd[order];
                    if (ci == colIndex) break;
                    if (IsColVisible(ci)) left += fColDatas[ci].Width + (ci == fTreeColIndex ? LevelAreaWidth : 0);
                }
                int w = fColDatas[colIndex].Width, view = fHScrollBar.LargeChange, v = fHScrollBar.Value;
                if (left < v) v = left;
                else if (left + w > v + view) v = left + w - view;
                v = Math.Max(0, Math.Min(v, fHScrollBar.Maximum - fHScrollBar.LargeChange + 1));
                if (v != fHScrollBar.Value) fHScrollBar.Value = v;
            }
            EnsureLayout();
        }

        #endregion

        #region Hit testing

        internal enum HitArea { None, GroupBox, ColHdr, Cell, TreeButton, EllipsisButton, ComboButton }

        internal class HitInfo
        {
            public HitArea Area;
            public int RowIndex = -1, ColIndex = -1, HdrRowIndex = -1;
            public Rectangle Bounds;
        }

        internal HitInfo HitTest(Point p)
        {
            EnsureLayout();
            HitInfo hit = new HitInfo();
            int b = GetBorderSize();
            if (p.Y < b || p.Y >= Height - b) return hit;
            if ((fVScrollBar.Visible && fVScrollBar.Bounds.Contains(p)) || (fHScrollBar.Visible && fHScrollBar.Bounds.Contains(p))) return hit;
            bool rtl = RightToLeft == RightToLeft.Yes;
            int lx = rtl ? Width - 1 - p.X : p.X;
            if (p.Y < b + fGroupBox.Height) { hit.Area = HitArea.GroupBox; return hit; }
            List<ColSpan> spans = GetColSpans();
            if (p.Y < fCellsTop)
            {
                foreach (ColSpan s in spans)
                    if (lx >= s.X && lx < s.X + s.Width)
                    {
                        hit.Area = HitArea.ColHdr;
                        hit.ColIndex = s.ColIndex;
                        hit.HdrRowIndex = Math.Max(0, (fCellsTop - 1 - p.Y) / Math.Max(1, fHeader.Height));
                        hit.Bounds = Mirror(new Rectangle(s.X, b + fGroupBox.Height, s.Width, fHeader.TotalHeight));
                        return hit;
                    }
                return hit;
            }
            if (lx < b + fRowHeader.EffectiveWidth() || spans.Count == 0) return hit;
            foreach (KeyValuePair<int, int> row in GetDisplayedRows())
            {
                iGRowData rd = fRows[row.Key];
                if (p.Y < row.Value || p.Y >= row.Value + rd.Height) continue;
                hit.RowIndex = row.Key;
                if (IsGroupRow(rd))
                {
                    hit.ColIndex = 0;
                    hit.Bounds = GetCellBounds(row.Key, 0);
                }
                else
                    foreach (ColSpan s in spans)
                    {
                        if (lx < s.X || lx >= s.X + s.Width) continue;
                        hit.ColIndex = s.ColIndex;
                        hit.Bounds = GetCellBounds(row.Key, s.ColIndex);
                        break;
                    }
                if (hit.ColIndex < 0) return hit;
                hit.Area = HitArea.Cell;
                Rectangle c = GetCellContentBounds(row.Key, hit.ColIndex);
                if (rd.TreeButton == iGTreeButtonState.Visible && (hit.ColIndex == fTreeColIndex || IsGroupRow(rd)))
                {
                    Rectangle tb = GetTreeButtonBounds(c.X, c.Y, c.Width, c.Height, rtl);
                    tb.Inflate(2, 2);
                    if (tb.Contains(p)) { hit.Area = HitArea.TreeButton; return hit; }
                }
                iGCellData cd = GetCellDataInternal(row.Key, hit.ColIndex);
                iGColData col = fColDatas[hit.ColIndex];
                bool widgets = (fShowControlsInAllCells || IsCurCellAt(row.Key, hit.ColIndex)) && !IsCellReadOnly(cd);
                if (widgets && !IsGroupRow(rd))
                {
                    iGCellDrawTypeFlags flags = GetPropFromStyles_DrawTypeFlags(cd.Style, rd.CellStyle, col.CellStyle);
                    Rectangle area = c;
                    if ((flags & iGCellDrawTypeFlags.HasEllipsisButton) != 0)
                    {
                        Rectangle eb = GetEllipsisRectangle(area.X, area.Y, area.Width, area.Height, rtl);
                        if (eb.Contains(p)) { hit.Area = HitArea.EllipsisButton; return hit; }
                        if (rtl) { area.Width -= eb.Right - area.X; area.X = eb.Right; } else area.Width = eb.X - area.X;
                    }
                    if (ShouldDrawComboButton(GetPropFromStyles_DrawType(cd.Style, rd.CellStyle, col.CellStyle), flags,
                        GetUniCellDropDownControl(iGGridSection.Cells, row.Key, hit.ColIndex, cd.Style, rd.CellStyle, col.CellStyle, false)))
                    {
                        if (GetComboRectangle(area.X, area.Y, area.Width, area.Height, rtl).Contains(p)) { hit.Area = HitArea.ComboButton; return hit; }
                    }
                }
                return hit;
            }
            return hit;
        }

        #endregion

        #region Painting

        internal IiGControlPaint EffectiveControlPaint { get { return PaintFor(iGControlPaintFunctions.RowHeader, fCellControlPaintStyle.ControlPaint); } }

        /// <summary>The custom painter when it supports the function, otherwise the given one.</summary>
        private IiGControlPaint PaintFor(iGControlPaintFunctions function, IiGControlPaint controlPaint)
        {
            if (fCustomControlPaint != null && (fCustomControlPaint.SupportedFunctions & function) == function) return fCustomControlPaint;
            return controlPaint;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            EnsureLayout();
            Graphics g = e.Graphics;
            using (SolidBrush back = new SolidBrush(BackColor)) g.FillRectangle(back, ClientRectangle);
            int b = GetBorderSize();
            if (fGroupBox.Visible) DrawGroupBox(g, b);
            if (fHeader.TotalHeight > 0) DrawHeader(g, b);
            DrawCellsAndRowHdrs(g, b, fCellsTop, Width - 2 * b, Height - b - fCellsTop, e.ClipRectangle);
            if (fHScrollBar.Visible && fVScrollBar.Visible)
                using (SolidBrush corner = new SolidBrush(SystemColors.Control))
                    g.FillRectangle(corner, fVScrollBar.Left, fHScrollBar.Top, fVScrollBar.Width, fHScrollBar.Height);
            DrawBorder(g, b);
            base.OnPaint(e);
        }

        private void DrawBorder(Graphics g, int b)
        {
            if (b == 0) return;
            if (b == 1) ControlPaint.DrawBorder(g, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
            else ControlPaint.DrawBorder3D(g, ClientRectangle, Border3DStyle.Sunken);
        }

        private void DrawGroupBox(Graphics g, int b)
        {
            bool rtl = RightToLeft == RightToLeft.Yes;
            int h = fGroupBox.Height;
            PaintFor(iGControlPaintFunctions.GroupBox, fCellControlPaintStyle.ControlPaint).DrawGroupBoxBackground(g, b, b, Width - 2 * b, h, rtl);
            // The grouped columns are shown as buttons, in grouping order.
            int x = b + 6;
            foreach (iGSortItem item in fGroupObject.fItems)
            {
                string text = Convert.ToString(item.fCol.HdrCells[0].Value);
                int w = TextRenderer.MeasureText(text, Font).Width + 12;
                Rectangle r = Mirror(new Rectangle(x, b + 4, w, h - 8));
                PaintFor(iGControlPaintFunctions.Header, fCellControlPaintStyle.ControlPaint).DrawHeader(g, r.X, r.Y, r.Width, r.Height, iGHeaderPart.Button, iGControlState.Normal, rtl);
                TextRenderer.DrawText(g, text, Font, r, SystemColors.ControlText, TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
                x += w + 6;
            }
        }

        private void DrawHeader(Graphics g, int b)
        {
            bool rtl = RightToLeft == RightToLeft.Yes;
            IiGControlPaint controlPaint = fCellControlPaintStyle.ControlPaint;
            IiGControlPaint hdrPaint = PaintFor(iGControlPaintFunctions.Header, controlPaint);
            int top = b + fGroupBox.Height, rowH = fHeader.Height;
            int rowHdrW = fRowHeader.EffectiveWidth();
            if (rowHdrW > 0)
            {
                Rectangle corner = Mirror(new Rectangle(b, top, rowHdrW, fHeader.TotalHeight));
                hdrPaint.DrawHeader(g, corner.X, corner.Y, corner.Width, corner.Height, iGHeaderPart.Button, iGControlState.Normal, rtl);
            }
            List<ColSpan> spans = GetColSpans();
            int hdrRows = fHeader.fRows.Count;
            // Cells covered by another header cell's span are not drawn on their own.
            HashSet<long> covered = new HashSet<long>();
            for (int i = 0; i < spans.Count; i++)
                for (int hr = 0; hr < hdrRows; hr++)
                {
                    iGColHdr hdr = fColDatas[spans[i].ColIndex].HdrCells[hr];
                    for (int dc = 0; dc < hdr.SpanCols; dc++)
                        for (int dr = 0; dr < hdr.SpanRows; dr++)
                            if (dc + dr > 0) covered.Add(((long)(i + dc) << 32) | (uint)(hr + dr));
                }
            int frozenRight = b + rowHdrW + fFrozenColsWidth;
            Region oldClip = g.Clip;
            // Scrolled columns first, clipped so they do not run under the frozen ones; then the frozen ones.
            for (int pass = 0; pass < 2; pass++)
            {
                if (pass == 0) g.SetClip(Mirror(new Rectangle(frozenRight, top, Math.Max(0, Width - b - frozenRight), fHeader.TotalHeight)), CombineMode.Intersect);
                else g.Clip = oldClip.Clone();
                for (int i = 0; i < spans.Count; i++)
                {
                    ColSpan s = spans[i];
                    iGColData col = fColDatas[s.ColIndex];
                    bool frozen = GetColOrder(s.ColIndex) < fFrozenColCount;
                    if (frozen != (pass == 1)) continue;
                    int y = fCellsTop;
                    for (int hr = 0; hr < hdrRows; hr++)
                    {
                        if (!fHeader.fRows[hr].Visible) continue;
                        iGColHdr hdr = col.HdrCells[hr];
                        int h = rowH * Math.Min(hdr.SpanRows, hdrRows - hr);
                        y -= rowH;
                        if (covered.Contains(((long)i << 32) | (uint)hr)) continue;
                        int w = s.Width;
                        for (int dc = 1; dc < hdr.SpanCols && i + dc < spans.Count; dc++) w += spans[i + dc].Width;
                        Rectangle r = Mirror(new Rectangle(s.X, y + rowH - h, w, h));
                        iGControlState state = iGControlState.Normal;
                        if (fMouseData.Area == iGMouseArea.ColHdr && fMouseData.ColOrder == col.Order && hr == 0) state = fMouseData.State;
                        hdrPaint.DrawHeader(g, r.X, r.Y, r.Width, r.Height, iGHeaderPart.Button, state, rtl);
                        iGIndent indent = hdrPaint.GetHeaderIndent(rtl);
                        Color fore = PickColor(hdr.fStyle, null, col.ColHdrStyle, s2 => s2.ForeColor);
                        Font font = PickFont(hdr.fStyle, null, col.ColHdrStyle) ?? Font;
                        bool sorted = hr == 0 && col.SortIndex >= 0 && col.SortOrder != iGSortOrder.None;
                        DrawUniCellContents(iGGridSection.Header, g, controlPaint, hr, s.ColIndex,
                            r.X + indent.fLeft, r.Y + indent.fTop, r.Width - indent.fLeft - indent.fRight, r.Height - indent.fTop - indent.fBottom,
                            false, r.X, r.Y, r.Width, r.Height,
                            hdr.Value, null, hr == 0 ? col.ImageIndex : -1, hdr.fStyle, null, col.ColHdrStyle,
                            false, false, false, false, false, state, state, true, false, false,
                            iGRowType.Normal, iGTreeButtonState.Absent, false, Size.Empty, 0, iGTreeBranchState.None, null,
                            false, false, false, Color.Empty, fore.IsEmpty ? hdrPaint.ControlsForeColor : fore, font,
                            sorted ? col.SortOrder : iGSortOrder.None, sorted ? col.SortIndex : -1, false, false, false);
                    }
                }
            }
            g.Clip = oldClip;
        }

        #endregion

        #region Helpers for the cell painter (014)

        internal Color SelCellsBackColor { get { return fSelCellsBackColor; } }

        internal iGRowData GetRowDataInternal(int rowIndex) { return fRows[rowIndex]; }
        internal iGColData GetColData(int colIndex) { return fColDatas[colIndex]; }
        internal iGColData GetColDataInternal(int colIndex) { return fColDatas[colIndex]; }
        internal iGCellData GetCellDataInternal(int rowIndex, int colIndex) { return fRows[rowIndex].Cells[colIndex]; }
        internal int GetColOrder(int colIndex) { return fColDatas[colIndex].Order; }

        private void CheckRowIndex(int rowIndex)
        {
            if (rowIndex < 0 || rowIndex >= fRowCount) throw new ArgumentOutOfRangeException("rowIndex");
        }

        private void CheckCellIndices(int rowIndex, int colIndex)
        {
            CheckRowIndex(rowIndex);
            if (colIndex < 1 || colIndex >= fColCount) throw new ArgumentOutOfRangeException("colIndex");
        }

        // No font is ever scaled for a printer here, so there is nothing to release.
        private void CheckDisposeFontForPrinter(Font font) { }

        private int GetBorderSize()
        {
            switch (fBorderStyle)
            {
                case iGBorderStyle.None: case iGBorderStyle.NoBorder: return 0;
                case iGBorderStyle.Flat: case iGBorderStyle.FixedSingle: case iGBorderStyle.Single: case iGBorderStyle.Simple:
                case iGBorderStyle.Thin: case iGBorderStyle.Dot: case iGBorderStyle.FlatSingle: case iGBorderStyle.Office2007:
                case iGBorderStyle.Office2007Custom: case iGBorderStyle.Office2007White: case iGBorderStyle.ThemedThin:
                case iGBorderStyle.ThemeSolid: case iGBorderStyle.Custom: case iGBorderStyle.Dark: case iGBorderStyle.Bordered:
                    return 1;
                default: return 2;
            }
        }

        private int GetHScrollBarHeight() { return fHScrollBar.Visible ? fHScrollBar.Height : 0; }
        private int GetVScrollBarWidth() { return fVScrollBar.Visible ? fVScrollBar.Width : 0; }
        private bool IsScrollableHorz() { return fHScrollBar.Visible; }
        private iGHdrHotTrackFlags GetHotTrackFlags() { return iGHdrHotTrackFlags.None; }
        private bool IsRowTextDisplayed() { return false; }
        private int GetRowTextEndVisibleColOrder() { return Math.Max(0, GetLastVisibleColOrder()); }
        private int DrawColOrderToColOrder(int drawColOrder) { return drawColOrder; }
        private bool IsDrawExtraVGridLineAboveRowText(int colOrder, int endVisibleColOrder) { return true; }
        private iGRowHdrGlyph GetRowHdrGlyph(int rowIndex) { return iGRowHdrGlyph.None; }
        private Color GetRowHdrBackColor(int rowIndex) { return fRowHeader.BackColor.IsEmpty ? SystemColors.Control : fRowHeader.BackColor; }
        private int GetGroupObjectColCount() { return fGroupedColCount; }
        private bool IsTreeColSpecified() { return fTreeCol != null; }
        private bool IsTreeCol(int colIndex) { return fTreeCol != null && fTreeCol.fData.Index == colIndex; }

        /// <summary>Internal column 0 (row text) is never a visible column here.</summary>
        private iGColDisposition GetColDisposition(int colOrder, bool rowTextDisplayed)
        {
            if (colOrder == 0) return rowTextDisplayed ? iGColDisposition.RowText : iGColDisposition.Auxiliary;
            return rowTextDisplayed ? iGColDisposition.AboveRowText : iGColDisposition.Normal;
        }

        private bool IsColVisible(int colIndex)
        {
            iGColData c = fColDatas[colIndex];
            return IsColVisible(c.Visible, c.ShowWhenGrouped, colIndex);
        }

        /// <summary>A column grouped by is hidden unless it asks to be shown when grouped.</summary>
        private bool IsColVisible(bool visible, bool showWhenGrouped, int colIndex)
        {
            if (colIndex <= 0 || !visible) return false;
            if (showWhenGrouped || fGroupedColCount == 0) return true;
            foreach (iGSortItem item in fGroupObject.fItems) if (item.fCol.Index == colIndex) return false;
            return true;
        }

        private bool IsFirstVisibleCol(int colOrder)
        {
            for (int order = 1; order < colOrder; order++) if (IsColVisible(fColIdxFromOrd[order])) return false;
            return true;
        }

        private bool IsRowVisibleInternal(bool visible, bool visibleParentExpanded) { return visible && visibleParentExpanded; }

        private bool IsRowVisibleInternal(int rowIndex)
        {
            iGRowData rd = fRows[rowIndex];
            return rd.Visible && rd.VisibleParentExpanded;
        }

        private static bool IsGroupRow(iGRowType type) { return type != iGRowType.Normal; }
        private static bool IsGroupRow(iGRowData rowData) { return IsGroupRow(rowData.Type); }

        private static void GetMinMax(int a, int b, out int min, out int max) { min = Math.Min(a, b); max = Math.Max(a, b); }

        private static bool DoTwoCellRangesIntersect(int top1, int left1, int bottom1, int right1, int top2, int left2, int bottom2, int right2)
        {
            return top1 <= bottom2 && top2 <= bottom1 && left1 <= right2 && left2 <= right1;
        }

        private iGCellKindAsMerged GetCellKindAsMerged(int rowIndex, int colIndex)
        {
            iGCellData cd = fRows[rowIndex].Cells[colIndex];
            if (cd.SpanRows <= 0 || cd.SpanCols <= 0) return iGCellKindAsMerged.MergedNonRoot;
            return cd.SpanRows > 1 || cd.SpanCols > 1 ? iGCellKindAsMerged.MergedRoot : iGCellKindAsMerged.Normal;
        }

        private int MergedCellExpandWidthDelta(int colOrder, int spanCols)
        {
            int delta = 0;
            for (int order = colOrder + 1; order < colOrder + spanCols && order < fColCount; order++)
                if (IsColVisible(fColIdxFromOrd[order])) delta += fColDatas[fColIdxFromOrd[order]].Width;
            return delta;
        }

        private int MergedCellExpandHeightDelta(int rowIndex, int spanRows)
        {
            int delta = 0;
            for (int r = rowIndex + 1; r < rowIndex + spanRows && r < fRowCount; r++)
                if (IsRowVisibleInternal(r)) delta += fRows[r].Height;
            return delta;
        }

        private bool GetCellSelectedInternal(int rowIndex, int colIndex) { return fRows[rowIndex].Cells[colIndex].Selected; }
        private bool IsCellInTextEdit(int rowIndex, int colIndex) { return fEditing && fTextBox.Visible && fEditRow == fRows[rowIndex] && fEditCol == colIndex; }
        private bool IsTextBoxVisible() { return fEditing && fTextBox.Visible; }
        private bool IsAnyDropDownActive() { return fDropDownHost != null && fDropDownHost.Visible; }
        private bool IsCellDropDownActive() { return IsAnyDropDownActive(); }
        private bool IsMousePressedSelection() { return fMouseData.Area == iGMouseArea.Cells && fMouseData.Tag is iGSelectCellsData; }

        // Custom drawing of the level indent is not offered, so the default drawing always runs.
        private bool DoCustomDrawLevelIndentPart(int rowIndex, int level, Graphics g, Rectangle bounds) { return true; }

        protected virtual void OnCustomDrawCellBackground(iGCustomDrawCellEventArgs e) { }
        protected virtual void OnCustomDrawCellForeground(iGCustomDrawCellEventArgs e) { CustomDrawCellForeground?.Invoke(this, e); }
        /// <summary>
        /// These four have empty bodies here as well, so the column-header and footer custom-draw
        /// events never fire in this stub, whereas the library raises each matching event from its
        /// On method.
        /// </summary>
        protected virtual void OnCustomDrawColHdrBackground(iGCustomDrawColHdrEventArgs e) { }
        protected virtual void OnCustomDrawColHdrForeground(iGCustomDrawColHdrEventArgs e) { }
        protected virtual void OnCustomDrawFooterCellBackground(iGCustomDrawFooterCellEventArgs e) { }
        protected virtual void OnCustomDrawFooterCellForeground(iGCustomDrawFooterCellEventArgs e) { }

        private int GetGridLineStyleParamsWidth(iGPenStyle style, iGOrientation orientation)
        {
            GridLineParams p = GetGridLineStyleParams(style, orientation, false);
            if (p.Pen != null) p.Pen.Dispose();
            return p.Visible ? style.Width : 0;
        }

        /// <summary>Builds the pen for a line style; the grid-lines mode switches the normal lines on and off.</summary>
        private GridLineParams GetGridLineStyleParams(iGPenStyle style, iGOrientation orientation, bool forPrinter)
        {
            GridLineParams p = new GridLineParams();
            bool modeOn = true;
            if (style == fHGridLinesStyle || style == fHLastRowGridLineStyle || style == fGroupRowsGridLinesStyle || style == fHExtendedGridLineStyle)
                modeOn = (fGridLinesMode & iGGridLinesMode.Horizontal) != 0;
            else if (style == fVGridLinesStyle || style == fVLastColGridLineStyle || style == fVExtendedGridLineStyle)
                modeOn = (fGridLinesMode & iGGridLinesMode.Vertical) != 0;
            p.Visible = modeOn && style != null && style.Width > 0 && style.Color.A > 0;
            if (!p.Visible) return p;
            p.Pen = new Pen(style.Color, style.Width) { DashStyle = style.DashStyle };
            // The line occupies the last style.Width pixels before the given coordinate.
            p.PenOffset = (style.Width + 1) / 2;
            p.PenExtra = -1;
            return p;
        }

        private void GetHGridLineWidthAndVisible(int rowIndex, int lastFrozenRowIndex, bool isGroupRow, bool frozenSeparatorVisible,
            bool hLinesVisible, bool hLastRowVisible, bool vLinesVisible, bool spanAbove, out bool draw, out int width)
        {
            iGPenStyle style;
            if (rowIndex == fLastVisibleRowIndex) { draw = hLastRowVisible; style = fHLastRowGridLineStyle; }
            else if (rowIndex == lastFrozenRowIndex && frozenSeparatorVisible) { draw = true; style = fFrozenRowsSeparatingLineStyle; }
            else if (isGroupRow) { draw = hLinesVisible; style = fGroupRowsGridLinesStyle; }
            else { draw = hLinesVisible; style = fHGridLinesStyle; }
            width = draw ? style.Width : 0;
        }

        private void GetVGridLineWidthAndVisible(bool isLastCol, bool isLastFrozenCol, bool vLastColVisible, bool frozenSeparatorVisible,
            bool vLinesVisible, out bool draw, out int width)
        {
            iGPenStyle style;
            if (isLastCol) { draw = vLastColVisible; style = fVLastColGridLineStyle; }
            else if (isLastFrozenCol && frozenSeparatorVisible) { draw = true; style = fFrozenColsSeparatingLineStyle; }
            else { draw = vLinesVisible; style = fVGridLinesStyle; }
            width = draw ? style.Width : 0;
        }

        private void DrawTreeBranch(Graphics g, int x1, int y1, int x2, int y2, Pen customPen)
        {
            if (customPen != null) { g.DrawLine(customPen, x1, y1, x2, y2); return; }
            using (Pen pen = new Pen(fTreeLines.Color, Math.Max(1, fTreeLines.Width)) { DashStyle = fTreeLines.DashStyle })
                g.DrawLine(pen, x1, y1, x2, y2);
        }

        private Rectangle GetTreeButtonBounds(int x, int y, int width, int height, bool rightToLeft)
        {
            Size s = GetTreeButtonFullSize();
            int bx = rightToLeft ? x + width - GetTreeButtonIndent() - s.Width : x + GetTreeButtonIndent();
            return new Rectangle(bx, y + (height - s.Height) / 2, s.Width, s.Height);
        }

        private void GetTreeButtonXCoordinates(int buttonWidth, int levelX, int levelIndent, bool rightToLeft, out int treeButtonX, out int treeButtonAreaWidth)
        {
            treeButtonAreaWidth = GetTreeButtonAreaWidth(new Size(buttonWidth, 0));
            treeButtonX = rightToLeft ? levelX + levelIndent - treeButtonAreaWidth : levelX;
        }

        private static Rectangle GetSideButtonRectangle(int x, int y, int width, int height, bool rightToLeft)
        {
            int w = Math.Min(16, Math.Max(0, width));
            return new Rectangle(rightToLeft ? x : x + width - w, y, w, height);
        }

        private Rectangle GetEllipsisRectangle(int x, int y, int width, int height, bool rightToLeft) { return GetSideButtonRectangle(x, y, width, height, rightToLeft); }
        private Rectangle GetComboRectangle(int x, int y, int width, int height, bool rightToLeft) { return GetSideButtonRectangle(x, y, width, height, rightToLeft); }

        private static bool ShouldDrawComboButton(iGCellDrawType drawType, iGCellDrawTypeFlags flags, IiGDropDownControl dropDownControl)
        {
            return dropDownControl != null && drawType == iGCellDrawType.Text && (flags & iGCellDrawTypeFlags.HideComboButton) == 0;
        }

        private void DrawEllipsis(Graphics g, IiGControlPaint controlPaint, int rowIndex, int colIndex, iGControlState state, bool readOnly,
            bool singleClickEdit, Rectangle bounds, bool rightToLeft)
        {
            PaintFor(iGControlPaintFunctions.EllipsisButton, controlPaint).DrawEllipsisButton(g, bounds.X, bounds.Y, bounds.Width, bounds.Height,
                readOnly ? iGControlState.Disabled : state);
        }

        private void DrawCombo(iGGridSection section, Graphics g, IiGControlPaint controlPaint, int rowIndex, int colIndex, bool isCurCell,
            bool textEditable, bool singleClickEdit, iGControlState state, bool readOnly, Rectangle bounds)
        {
            PaintFor(iGControlPaintFunctions.ComboButton, controlPaint).DrawComboButton(g, bounds.X, bounds.Y, bounds.Width, bounds.Height,
                readOnly ? iGControlState.Disabled : state, section == iGGridSection.Header);
        }

        private void DrawCheck(Graphics g, IiGControlPaint controlPaint, CheckState checkState, iGCellDrawTypeFlags flags, iGControlState state,
            bool readOnly, bool singleClickEdit, bool isCurCell, int x, int y, int width, int height, ContentAlignment align, iGIndent indent,
            bool plain, bool rightToLeft)
        {
            IiGControlPaint paint = PaintFor(iGControlPaintFunctions.CheckBoxButton, controlPaint);
            Size s = paint.GetCheckBoxSize();
            if (s.Width > width || s.Height > height) return;
            int cx = x, cy = y;
            iGAligner.AdjustImageLocation(ref cx, ref cy, width, height, s.Width, s.Height, align, indent, rightToLeft);
            paint.DrawCheckBox(g, cx, cy, s.Width, s.Height, checkState, readOnly && state == iGControlState.Normal ? iGControlState.Disabled : state);
        }

        private int GetSortAreaWidth(Graphics g, int sortIndex, IiGControlPaint controlPaint, Font font, iGColHdrStyle cellStyle, iGColHdrStyle colStyle,
            bool forceDrawSortInfo, bool plainSortInfo, out int sortImageIndentX, out int sortImageIndentY, out Size sortTextSize, out string text)
        {
            text = string.Empty;
            sortTextSize = Size.Empty;
            sortImageIndentX = sortImageIndentY = 0;
            if (sortIndex < 0 && !forceDrawSortInfo) return 0;
            Size icon = PaintFor(iGControlPaintFunctions.Header, controlPaint).GetHeaderSortIconSize();
            sortImageIndentX = icon.Width;
            sortImageIndentY = icon.Height;
            // With several sort columns, the column's place in the sort order is written after the arrow.
            if (fSortObject.Count > 1 && sortIndex >= 0 && font != null)
            {
                text = (sortIndex + 1).ToString();
                sortTextSize = Size.Ceiling(g.MeasureString(text, font));
            }
            return sortImageIndentX + sortTextSize.Width + 6;
        }

        private void AdjustCellForeColorWithSelColors(ref Color foreColor, bool drawCurCell, bool selectedCell, bool selectedRow, bool enabled, bool drawAsFocused)
        {
            if (!enabled) return;
            Color back = Color.Empty;
            if (drawCurCell) back = drawAsFocused ? fCurCellBackColor : fCurCellBackColorNoFocus;
            if (back.A < 255 && selectedCell) back = drawAsFocused ? fSelCellsBackColor : fSelCellsBackColorNoFocus;
            if (back.A < 255 && selectedRow) back = GetSelRowsBackColor(drawAsFocused);
            // Text over an opaque selection colour takes the selection's text colour.
            if (back.A == 255)
                foreColor = selectedRow && !fSelRowsForeColor.IsEmpty ? fSelRowsForeColor : (drawAsFocused ? SystemColors.HighlightText : SystemColors.ControlText);
        }

        private void FillTreeBranchData(List<iGTreeBranchState> data, int rowIndex, bool firstRow, iGRowData rowData)
        {
            data.Clear();
            int level = fRows[rowIndex].Level;
            for (int l = 0; l <= level; l++)
            {
                bool down = HasNextSibling(rowIndex, l);
                if (l < level) data.Add(down ? iGTreeBranchState.Full : iGTreeBranchState.None);
                else
                {
                    bool up = HasPreviousSibling(rowIndex, l);
                    data.Add(up && down ? iGTreeBranchState.Full : up ? iGTreeBranchState.Up : down ? iGTreeBranchState.Down : iGTreeBranchState.None);
                }
            }
        }

        /// <summary>Whether a later visible row sits at the level before any row of a lower level.</summary>
        private bool HasNextSibling(int rowIndex, int level)
        {
            for (int r = rowIndex + 1; r < fRowCount; r++)
            {
                iGRowData rd = fRows[r];
                if (rd.Level < level) return false;
                if (rd.Level == level && rd.Visible) return true;
            }
            return false;
        }

        private bool HasPreviousSibling(int rowIndex, int level)
        {
            for (int r = rowIndex - 1; r >= 0; r--)
            {
                iGRowData rd = fRows[r];
                if (rd.Level < level) return false;
                if (rd.Level == level && rd.Visible) return true;
            }
            return false;
        }

        // --- Style cascade: cell style, then row style, then column style; unset values fall through. ---

        private static T Pick<T>(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, Func<iGStyleBase, T> get, Func<T, bool> isSet, T defaultValue)
        {
            if (cellStyle != null) { T v = get(cellStyle); if (isSet(v)) return v; }
            if (rowStyle != null) { T v = get(rowStyle); if (isSet(v)) return v; }
            if (colStyle != null) { T v = get(colStyle); if (isSet(v)) return v; }
            return defaultValue;
        }

        private static T PickCell<T>(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, Func<iGCellStyle, T> get, Func<T, bool> isSet, T defaultValue)
        {
            return Pick(cellStyle, rowStyle, colStyle, s => s is iGCellStyle ? get((iGCellStyle)s) : default(T), isSet, defaultValue);
        }

        private static Color PickColor(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, Func<iGStyleBase, Color> get)
        {
            return Pick(cellStyle, rowStyle, colStyle, get, c => !c.IsEmpty, Color.Empty);
        }

        private static Font PickFont(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            return Pick(cellStyle, rowStyle, colStyle, s => s.Font, f => f != null, null);
        }

        private static bool PickBool(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, Func<iGCellStyle, iGBool> get, bool defaultValue)
        {
            iGBool v = PickCell(cellStyle, rowStyle, colStyle, get, b => b != iGBool.NotSet, iGBool.NotSet);
            return v == iGBool.NotSet ? defaultValue : v == iGBool.True;
        }

        private bool GetPropFromStyles_ReadOnly(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle) { return PickBool(cellStyle, rowStyle, colStyle, s => s.ReadOnly, false); }
        private bool GetPropFromStyles_Enabled(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle) { return PickBool(cellStyle, rowStyle, colStyle, s => s.Enabled, true); }
        private bool GetPropFromStyles_Selectable(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle) { return PickBool(cellStyle, rowStyle, colStyle, s => s.Selectable, true); }
        private bool GetPropFromStyles_SingleClickEdit(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle) { return PickBool(cellStyle, rowStyle, colStyle, s => s.SingleClickEdit, false); }
        private iGCellFitContentsInViewport GetPropFromStyles_FitContentsInViewport(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle) { return iGCellFitContentsInViewport.None; }
        private iGIndent GetPropFromStyles_ContentIndent(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle) { return new iGIndent(2, 1, 2, 1); }

        private iGCustomDrawFlags GetPropFromStyles_CustomDrawFlags(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            return Pick(cellStyle, rowStyle, colStyle, s => s.CustomDrawFlags, f => f != iGCustomDrawFlags.None, iGCustomDrawFlags.None);
        }

        private iGCellDrawFlags GetPropFromStyles_DrawFlags(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            iGCellFlags f = Pick(cellStyle, rowStyle, colStyle, s => s.Flags, v => v != iGCellFlags.NotSet, iGCellFlags.DisplayText | iGCellFlags.DisplayImage);
            return (iGCellDrawFlags)(int)f;
        }

        private iGCellDrawType GetPropFromStyles_DrawType(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            iGCellType t = PickCell(cellStyle, rowStyle, colStyle, s => s.Type, v => v != iGCellType.NotSet, iGCellType.Text);
            return t == iGCellType.Check || t == iGCellType.CheckBox ? iGCellDrawType.Check : iGCellDrawType.Text;
        }

        private iGCellDrawTypeFlags GetPropFromStyles_DrawTypeFlags(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            iGCellTypeFlags f = PickCell(cellStyle, rowStyle, colStyle, s => s.TypeFlags, v => v != iGCellTypeFlags.NotSet, iGCellTypeFlags.NotSet);
            iGCellDrawTypeFlags d = iGCellDrawTypeFlags.None;
            if ((f & iGCellTypeFlags.NoTextEdit) != 0) d |= iGCellDrawTypeFlags.NoTextEdit;
            if ((f & iGCellTypeFlags.HasEllipsisButton) != 0) d |= iGCellDrawTypeFlags.HasEllipsisButton;
            if ((f & iGCellTypeFlags.HideComboButton) != 0) d |= iGCellDrawTypeFlags.HideComboButton;
            if ((f & iGCellTypeFlags.ComboPreferValue) != 0) d |= iGCellDrawTypeFlags.ComboPreferValue;
            if ((f & iGCellTypeFlags.Password) != 0) d |= iGCellDrawTypeFlags.Password;
            return d;
        }

        private ContentAlignment GetPropFromStyles_ImageAlign(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            iGContentAlignment a = Pick(cellStyle, rowStyle, colStyle, s => s.ImageAlign, v => v != iGContentAlignment.NotSet, iGContentAlignment.NotSet);
            if (a != iGContentAlignment.NotSet) return (ContentAlignment)(int)a;
            // A check box sits in the middle of its cell unless a style says otherwise.
            return GetPropFromStyles_DrawType(cellStyle, rowStyle, colStyle) == iGCellDrawType.Check ? ContentAlignment.MiddleCenter : ContentAlignment.MiddleLeft;
        }

        private ContentAlignment GetPropFromStyles_TextAlign(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            iGContentAlignment a = Pick(cellStyle, rowStyle, colStyle, s => s.TextAlign, v => v != iGContentAlignment.NotSet, iGContentAlignment.MiddleLeft);
            return (ContentAlignment)(int)a;
        }

        private StringAlignment GetPropFromStyles_TextHAlign(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            int a = (int)GetPropFromStyles_TextAlign(cellStyle, rowStyle, colStyle);
            return (a & 0x222) != 0 ? StringAlignment.Center : (a & 0x444) != 0 ? StringAlignment.Far : StringAlignment.Near;
        }

        private StringFormat GetUniCellStringFormat(iGGridSection section, int rowIndex, int colIndex, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            int a = (int)GetPropFromStyles_TextAlign(cellStyle, rowStyle, colStyle);
            StringFormat sf = new StringFormat();
            sf.Alignment = GetPropFromStyles_TextHAlign(cellStyle, rowStyle, colStyle);
            sf.LineAlignment = (a & 0x070) != 0 ? StringAlignment.Center : (a & 0x700) != 0 ? StringAlignment.Far : StringAlignment.Near;
            iGStringFormatFlags f = Pick(cellStyle, rowStyle, colStyle, s => s.TextFormatFlags, v => v != iGStringFormatFlags.None, iGStringFormatFlags.None);
            if ((f & iGStringFormatFlags.WordWrap) == 0) sf.FormatFlags |= StringFormatFlags.NoWrap;
            if ((f & iGStringFormatFlags.Vertical) != 0) sf.FormatFlags |= StringFormatFlags.DirectionVertical;
            if ((f & iGStringFormatFlags.DirectionRigthToLeft) != 0) sf.FormatFlags |= StringFormatFlags.DirectionRightToLeft;
            iGStringTrimming t = Pick(cellStyle, rowStyle, colStyle, s => s.TextTrimming, v => v != iGStringTrimming.NotSet, iGStringTrimming.EllipsisCharacter);
            sf.Trimming = t == iGStringTrimming.None ? StringTrimming.None : t == iGStringTrimming.Character ? StringTrimming.Character :
                t == iGStringTrimming.Word ? StringTrimming.Word : t == iGStringTrimming.EllipsisWord ? StringTrimming.EllipsisWord : StringTrimming.EllipsisCharacter;
            return sf;
        }

        private iGIndent GetCellTextIndent_NoRightToLeft(iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, Size imageSize, iGIndent indent, ContentAlignment imageAlign)
        {
            if (imageSize.Width <= 0) return indent;
            int a = (int)imageAlign;
            if ((a & 0x111) != 0) indent.fLeft += imageSize.Width + 2;
            else if ((a & 0x444) != 0) indent.fRight += imageSize.Width + 2;
            return indent;
        }

        private IiGDropDownControl GetUniCellDropDownControl(iGGridSection section, int rowIndex, int colIndex, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, bool forEditing)
        {
            if (section != iGGridSection.Cells) return null;
            return PickCell(cellStyle, rowStyle, colStyle, s => s.DropDownControl, d => d != null, null);
        }

        private iGCellContents GetUniCellContentsInternal(iGGridSection section, int rowIndex, int colIndex, object value, object auxValue, int imageIndex,
            iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            return GetUniCellContentsInternal(section, rowIndex, colIndex, value, auxValue, imageIndex, cellStyle, rowStyle, colStyle,
                GetPropFromStyles_DrawType(cellStyle, rowStyle, colStyle), GetPropFromStyles_DrawTypeFlags(cellStyle, rowStyle, colStyle),
                GetPropFromStyles_DrawFlags(cellStyle, rowStyle, colStyle), GetUniCellDropDownControl(section, rowIndex, colIndex, cellStyle, rowStyle, colStyle, false));
        }

        private iGCellContents GetUniCellContentsInternal(iGGridSection section, int rowIndex, int colIndex, object value, object auxValue, int imageIndex,
            iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, iGCellDrawType drawType, iGCellDrawTypeFlags drawTypeFlags,
            iGCellDrawFlags drawFlags, IiGDropDownControl dropDownControl)
        {
            if (section == iGGridSection.Cells && CellDynamicContents != null)
                CellDynamicContents(this, new iGCellDynamicContentsEventArgs(rowIndex, colIndex - 1));
            iGCellContents c = new iGCellContents();
            c.DrawText = (drawFlags & iGCellDrawFlags.DisplayText) != 0;
            c.DrawImage = (drawFlags & iGCellDrawFlags.DisplayImage) != 0;
            c.ImageList = Pick(cellStyle, rowStyle, colStyle, s => s.ImageList, l => l != null, fImageList);
            c.ImageIndex = imageIndex;
            if (drawType == iGCellDrawType.Check) c.CheckState = ToCheckState(value);
            object item = dropDownControl != null && value != null ? dropDownControl.GetItemByValue(value, true) : null;
            if (item != null && (drawTypeFlags & iGCellDrawTypeFlags.ComboPreferValue) == 0)
            {
                c.Text = item is iGDropDownListItem ? ((iGDropDownListItem)item).Text : Convert.ToString(item);
                if (imageIndex < 0 && dropDownControl.ImageList != null)
                {
                    c.ImageList = dropDownControl.ImageList;
                    c.ImageIndex = dropDownControl.GetItemImageIndex(item);
                }
            }
            else
                c.Text = FormatValue(value, Pick(cellStyle, rowStyle, colStyle, s => s.FormatString, f => !string.IsNullOrEmpty(f), null),
                    Pick(cellStyle, rowStyle, colStyle, s => s.FormatProvider, p => p != null, null));
            iGNativeMethods.fLastImageList = c.ImageList;
            return c;
        }

        private static CheckState ToCheckState(object value)
        {
            if (value is CheckState) return (CheckState)value;
            if (value is bool) return (bool)value ? CheckState.Checked : CheckState.Unchecked;
            if (value is iGBool) return (iGBool)value == iGBool.True ? CheckState.Checked : CheckState.Unchecked;
            if (value == null || value is DBNull) return CheckState.Unchecked;
            bool b;
            if (bool.TryParse(value.ToString(), out b)) return b ? CheckState.Checked : CheckState.Unchecked;
            double d;
            return double.TryParse(value.ToString(), out d) && d != 0 ? CheckState.Checked : CheckState.Unchecked;
        }

        /// <summary>Text of a value: FormatString may be a composite format ("{0:N2}") or a plain one ("N2").</summary>
        internal static string FormatValue(object value, string formatString, IFormatProvider provider)
        {
            if (value == null || value is DBNull) return string.Empty;
            try
            {
                if (!string.IsNullOrEmpty(formatString))
                {
                    if (formatString.IndexOf('{') >= 0) return string.Format(provider, formatString, value);
                    if (value is IFormattable) return ((IFormattable)value).ToString(formatString, provider);
                }
            }
            catch (FormatException) { }
            return Convert.ToString(value, provider ?? System.Globalization.CultureInfo.CurrentCulture);
        }

        private int GetUniCellContentsWidth(iGGridSection section, Graphics g, Font font, int height, int width, object value, object auxValue, int imageIndex,
            int rowIndex, int colIndex, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle, bool forAutoWidth)
        {
            iGCellContents c = GetUniCellContentsInternal(section, rowIndex, colIndex, value, auxValue, imageIndex, cellStyle, rowStyle, colStyle);
            iGIndent indent = GetPropFromStyles_ContentIndent(cellStyle, rowStyle, colStyle);
            int w = indent.fLeft + indent.fRight;
            if (IsCellTextReallyDrawn(c) && font != null) w += (int)Math.Ceiling(g.MeasureString(c.Text, font).Width);
            if (IsCellImageReallyDrawn(c)) w += c.ImageList.ImageSize.Width + 2;
            return w;
        }

        internal bool IsUniCellPartClippedInternal(iGGridSection section, int rowIndex, int colIndex, iGClippedCellParts parts, bool checkIfPartiallyHidden,
            iGCellContents contents, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            int width = fColDatas[colIndex].Width;
            Font font = PickFont(cellStyle, rowStyle, colStyle) ?? Font;
            int needed = 0;
            using (Graphics g = CreateGraphics())
            {
                if ((parts & iGClippedCellParts.Text) != 0 && IsCellTextReallyDrawn(contents)) needed += (int)Math.Ceiling(g.MeasureString(contents.Text, font).Width);
                if ((parts & iGClippedCellParts.Image) != 0 && IsCellImageReallyDrawn(contents)) needed += contents.ImageList.ImageSize.Width;
            }
            return needed > width;
        }

        private Color GetUniCellBackColorNoDynamicNoSelected(iGGridSection section, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle,
            iGControlState state, bool isEven, bool isOdd)
        {
            Color c = PickColor(cellStyle, rowStyle, colStyle, s => s.BackColor);
            if (!c.IsEmpty) return c;
            if (isEven && !fBackColorEvenRows.IsEmpty) return fBackColorEvenRows;
            if (isOdd && !fBackColorOddRows.IsEmpty) return fBackColorOddRows;
            return BackColor;
        }

        private Color GetUniCellBackColorNoSelected(iGGridSection section, int rowIndex, int colIndex, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle,
            iGControlState state, bool isEven, bool isOdd, bool selectedCell, bool selectedRow)
        {
            Color c = GetUniCellBackColorNoDynamicNoSelected(section, cellStyle, rowStyle, colStyle, state, isEven, isOdd);
            if (state == iGControlState.Hot && fHotTracking && !fHoverBackColor.IsEmpty) c = fHoverBackColor;
            if (section == iGGridSection.Cells && CellDynamicFormatting != null)
            {
                iGCellDynamicFormattingEventArgs e = new iGCellDynamicFormattingEventArgs(rowIndex, colIndex - 1, c);
                CellDynamicFormatting(this, e);
                c = e.BackColor;
            }
            return c;
        }

        private void GetUniCellFormattingNoSelected(iGGridSection section, int rowIndex, int colIndex, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle,
            iGControlState state, bool isEven, bool isOdd, bool selectedCell, bool selectedRow, out Color backColor, out Color foreColor, out Font font)
        {
            backColor = GetUniCellBackColorNoSelected(section, rowIndex, colIndex, cellStyle, rowStyle, colStyle, state, isEven, isOdd, selectedCell, selectedRow);
            foreColor = PickColor(cellStyle, rowStyle, colStyle, s => s.ForeColor);
            if (foreColor.IsEmpty) foreColor = ForeColor;
            if (state == iGControlState.Disabled) foreColor = SystemColors.GrayText;
            font = PickFont(cellStyle, rowStyle, colStyle) ?? Font;
        }

        #endregion
    }
}
