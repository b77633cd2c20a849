/*
 * Paints the grid's cell area and its row headers into a rectangle, limited to an invalidated clip
 * rectangle. Rows are visited in display order: frozen rows first, then rows from the first
 * viewport row on. For each row, columns are visited in draw order to work out cell bounds (level
 * indents, merged-cell spans, row-text strips), then contents, selection overlays, grid lines, the
 * focus rectangle and the row header are drawn. Clipping is kept in step in both the GDI+ Graphics
 * and its native device context, narrowed for scrolled rows and frozen columns and restored after
 * each row. Below the last row it can draw extended grid lines and blank row headers, then it
 * disposes the pens and brushes it created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    /// <summary>
    /// Represents the iGrid grid control. Allows you to display and edit tabular data.
    /// </summary>
    public partial class iGrid : Control, ISupportInitialize
    {
        /// <summary>
        /// Draws the rows that fall inside the rectangle (x, y, width, height), which covers both
        /// the row header strip and the cell area. clipRectangle is the invalidated area: rows and
        /// cells outside it are still measured, so positions stay right, but not painted. Running
        /// state such as y10 (top of the current row), lineStartX (the moving column edge), the
        /// level brushes and the selected-row search position is carried from row to row and from
        /// column to column. The steps inside a row therefore have to keep their order.
        /// </summary>
        private void DrawCellsAndRowHdrs(Graphics g, int x, int y, int width, int height, Rectangle clipRectangle)
        {
            // Nothing can be painted when the target rectangle is empty or misses the invalidated
            // area. For example, width 0 or a clip rectangle entirely below y + height returns at
            // once.
            if (!(width > 0 && height > 0 &&
                  clipRectangle.IntersectsWith(new Rectangle(x, y, width, height))))
            {
                return;
            }

            // With no rows and no extended grid lines, nothing would be drawn at all. The
            // extended-line pass below the last row is the only output possible for an empty grid,
            // so an empty grid still paints when that mode is on.
            if (fRowCount == 0 && fExtendGridLinesMode == iGGridLinesMode.None) {
                return;
            }

            Boolean rightToLeft = RightToLeft == RightToLeft.Yes;
            IiGControlPaint controlPaint = fCellControlPaintStyle.ControlPaint;
            // Int32.MaxValue marks that fSelectedRows has not yet been searched in this paint
            // pass. After the first search the variable holds a position in fSelectedRows, or a
            // negative value after a miss.
            int curSelectedRow = Int32.MaxValue;
            bool rowSelected = false;
            int selectionMinColIndex, selectionMaxColIndex;
            // The first and last column orders whose cells belong to a row's selection in row
            // mode. They bound the row highlight, the focus rectangle and the level-area selection
            // test.
            GetSelectableColsInRowMode(out selectionMinColIndex, out selectionMaxColIndex);
            Boolean mousePressedSelection = IsMousePressedSelection();
            int firstSelCellOrdY = 0, lastSelCellOrdY = 0, firstSelCellOrdX = 0, lastSelCellOrdX = 0;
            SolidBrush selRangeBrush = null;
            // While the mouse is dragging out a selection, the pressed cell (fMouseData) and the
            // current end cell (the iGSelectCellsData tag) are sorted into inclusive row and
            // column-order bounds. For example, a drag from row 7 up to row 3 gives
            // firstSelCellOrdY 3 and lastSelCellOrdY 7.
            if (mousePressedSelection) {
                iGSelectCellsData selectCellsData = (iGSelectCellsData)fMouseData.Tag;
                GetMinMax(selectCellsData.EndRowIndex, fMouseData.RowIndex, out firstSelCellOrdY, out lastSelCellOrdY);
                GetMinMax(selectCellsData.EndColOrder, fMouseData.ColOrder, out firstSelCellOrdX, out lastSelCellOrdX);
                Color selRangeColor;
                // In row mode the range overlay uses the row selection color when one is set and
                // falls back to the cell selection color when it is empty. In cell mode it always
                // uses the cell selection color.
                if (fRowMode) {
                    if (fSelRowsBackColor.IsEmpty)
                        selRangeColor = SelCellsBackColor;
                    else
                        selRangeColor = fSelRowsBackColor;
                }
                else {
                    selRangeColor = SelCellsBackColor;
                }
                // Alpha 50 of 255 makes the drag-range overlay translucent, so cell contents and
                // their own selection colors show through. The RGB channels of the chosen color
                // are kept unchanged.
                selRangeColor = Color.FromArgb(50, selRangeColor.R, selRangeColor.G, selRangeColor.B);
                selRangeBrush = new SolidBrush(selRangeColor);
            }
            // fExtendGridLinesMode is a flag set. Horizontal and Vertical are tested separately,
            // so both kinds of extended line can be on at once.
            bool extendHGridLines = (fExtendGridLinesMode & iGGridLinesMode.Horizontal) != 0;
            bool extendVGridLines = (fExtendGridLinesMode & iGGridLinesMode.Vertical) != 0;
            // Builds pen and geometry data (Pen, PenOffset, PenExtra, Visible) for every grid-line
            // style used below. The pens are disposed at the end of this method.
            GridLineParams vGridLineStyleParams = GetGridLineStyleParams(fVGridLinesStyle, iGOrientation.Vertical, false);
            GridLineParams vLastColGridLineStyleParams = GetGridLineStyleParams(fVLastColGridLineStyle, iGOrientation.Vertical, false);
            GridLineParams hGridLineStyleParams = GetGridLineStyleParams(fHGridLinesStyle, iGOrientation.Horizontal, false);
            GridLineParams hLastRowGridLineStyleParams = GetGridLineStyleParams(fHLastRowGridLineStyle, iGOrientation.Horizontal, false);
            GridLineParams groupRowsGridLinesStyleParams = GetGridLineStyleParams(fGroupRowsGridLinesStyle, iGOrientation.Horizontal, false);
            GridLineParams vFrozenColsSeparatingLineStyleParams = GetGridLineStyleParams(fFrozenColsSeparatingLineStyle, iGOrientation.Vertical, false);
            GridLineParams hFrozenRowsSeparatingLineStyleParams = GetGridLineStyleParams(fFrozenRowsSeparatingLineStyle, iGOrientation.Horizontal, false);
            GridLineParams hExtendedGridLineStyleParams = GetGridLineStyleParams(fHExtendedGridLineStyle, iGOrientation.Horizontal, false);
            GridLineParams vExtendedGridLineStyleParams = GetGridLineStyleParams(fVExtendedGridLineStyle, iGOrientation.Vertical, false);
            // The row header sits on the left, or on the right when RightToLeft is Yes. The normal
            // (cell) area takes the rest of the width. For example, x 0, width 500 and a header 40
            // wide give a header at 460 and cells from 0 to 459 in right-to-left, and a header at
            // 0 and cells from 40 to 499 otherwise.
            int rowHdrWidth = fRowHeader.EffectiveWidth();
            int rowHdrX = rightToLeft ? x + width - rowHdrWidth : x;
            int normalAreaX = rightToLeft ? x : x + rowHdrWidth;
            int normalAreaY = y;
            int normalAreaWidth = width - rowHdrWidth;
            int normalAreaHeight = height;
            // Bottom and right are inclusive pixel coordinates. With y 0 and height 300,
            // normalAreaBottom is 299. The row loop stops once a row's top passes this value.
            int normalAreaBottom = normalAreaY + normalAreaHeight - 1;
            int normalAreaRight = normalAreaX + normalAreaWidth - 1;
            // oldClip keeps the caller's GDI+ clip so it can be put back at the end. The Graphics
            // clip is then narrowed to the paint rectangle. clip holds the state that the per-row
            // restore returns to.
            Region oldClip = g.Clip;
            g.SetClip(new Rectangle(x, y, width, height), System.Drawing.Drawing2D.CombineMode.Intersect);
            Region clip = oldClip;
            // Two empty native regions are created to receive copies of the device context clip.
            // clipRgn holds the caller's region and prevClipRgn holds the region after narrowing
            // to the paint rectangle. Both are deleted at the end of the method.
            IntPtr clipRgn = iGNativeMethods.CreateRectRgn(0, 0, 0, 0);
            IntPtr prevClipRgn = iGNativeMethods.CreateRectRgn(0, 0, 0, 0);
            IntPtr hdc = g.GetHdc();
            // GetClipRgn returns 1 only when the device context has a clip region. The two flags
            // record this so that a restore can select the saved region, or select no region when
            // there was none to begin with.
            bool hasClipRgn = iGNativeMethods.GetClipRgn(hdc, clipRgn) == 1;
            // The native clip is narrowed to the same rectangle as the GDI+ clip, so native and
            // managed drawing cannot stray outside the paint area. The HDC must be released before
            // the Graphics object is used again.
            iGNativeMethods.IntersectClipRect(hdc, x, y, x + width, y + height);
            bool hasPrevClipRgn =
                iGNativeMethods.GetClipRgn(hdc, prevClipRgn) == 1;
            g.ReleaseHdc(hdc);

            // focusRectX stays at Int32.MinValue until the first selectable column of the current
            // row in row mode sets it. The focus rectangle is then widened column by column.
            int focusRectX = Int32.MinValue;
            int focusRectWidth = 0;
            bool focusRectInScrollableArea = false;
            // Stays true until the first non-frozen row is reached. That row triggers a one-time
            // clip narrowing, the level-brush and tree-branch setup, and the scroll-offset
            // adjustment of y10.
            bool isInFirstFreeRow = true;
            int lastFrozenColOrder = GetLastVisibleFrozenColOrder();
            int lastFrozenRowIndex = GetLastVisibleFrozenRowIndex();
            int maxGroupObjectLevel = GetGroupObjectColCount();
            int nextRowLevel = 0;
            // Holds one brush slot per grouping level. A slot is filled when a group row at that
            // level sets its brush, and cleared from a row's own level downward as each row
            // starts. lastBrushedLevel is the deepest slot that currently holds a brush, or -1
            // when none does.
            SolidBrush[] levelBrushes = new SolidBrush[maxGroupObjectLevel];
            Boolean isGroupRowContentAreaInLevelRow = IsLevelAreaScrollableNoTreeCol();
            Size treeButtonSize;
            // A custom control paint object supplies the tree-button size only when it says it
            // supports TreeButton. Otherwise the size comes from the cell control paint style.
            if (fCustomControlPaint != null && (fCustomControlPaint.SupportedFunctions & iGControlPaintFunctions.TreeButton) == iGControlPaintFunctions.TreeButton)
                treeButtonSize = fCustomControlPaint.GetTreeButtonSize();
            else
                treeButtonSize = controlPaint.GetTreeButtonSize();
            int treeButtonAreaWidth = GetTreeButtonAreaWidth(treeButtonSize);
            Boolean isGroupRowContentScrollable = IsGroupRowContentScrollable();
            int lastBrushedLevel = -1;
            int endVisibleColOrder = GetRowTextEndVisibleColOrder();
            Boolean isRowTextDisplayed = IsRowTextDisplayed();
            Boolean enabled = this.Enabled;
            Boolean drawAsFocused = GetDrawAsFocusedState();
            Int32 vScrollBarWidth = GetVScrollBarWidth();
            int vScrollBarPlacementX = normalAreaX;
            // When the scroll bar opacity is exactly 1, the vertical scroll bar covers part of the
            // cells. In right-to-left layout it sits on the left, so the viewport starts after it.
            // Otherwise its width comes off the right side of the paintable width.
            if (fScrollBarOpacity == 1d && rightToLeft)
                vScrollBarPlacementX += vScrollBarWidth;
            int normalAreaWidthToPaint = normalAreaWidth;
            if (fScrollBarOpacity == 1d)
                normalAreaWidthToPaint -= vScrollBarWidth;
            // These four values bound the visible viewport that FitContentsInViewport clamps to:
            // left edge, right edge (hScrollBarLeftX), top, and bottom. The bottom is raised by
            // the horizontal scroll bar height only when that bar is opaque.
            int hScrollBarLeftX = vScrollBarPlacementX + normalAreaWidthToPaint, hScrollBarTopY = normalAreaY, hScrollBarBottomY = hScrollBarTopY + normalAreaHeight;
            if (fScrollBarOpacity == 1d)
                hScrollBarBottomY -= GetHScrollBarHeight();
            List<iGTreeBranchState> levelTreeBranches = null;
            int y10 = normalAreaY;
            int nextVisibleRowIndex = 0;
            bool oddDisplayRow = false;
            // The pass with rowIndex -1 only runs the look-ahead that finds the first visible row
            // and its level, then continues. After that, each pass jumps straight to the next
            // visible row found by the previous pass's look-ahead.
            for (int rowIndex = -1; rowIndex < fRowCount; rowIndex = nextVisibleRowIndex) {
                // rowLevel comes from the look-ahead of the previous pass, so it is 0 for frozen
                // rows and the row's own Level for scrolled rows.
                int rowLevel = nextRowLevel;
                bool isGroupRow, isNormalGroupRow;
                iGRowData rowData;
                if (rowIndex > -1) {
                    rowData = GetRowDataInternal(rowIndex);
                    // AutoGroupRow rows get level brushes and the group-row indent fill. Manual
                    // group rows are treated like auto ones only for layout and grid lines
                    // (isNormalGroupRow).
                    isGroupRow = rowData.Type == iGRowType.AutoGroupRow;
                    isNormalGroupRow = isGroupRow || rowData.Type == iGRowType.ManualGroupRow;
                } else {
                    rowData = new iGRowData();       // compiler happy
                    isGroupRow = false;
                    isNormalGroupRow = false;
                }

                // This loop finds the next row to draw, skipping hidden rows and rows under
                // collapsed parents. When the index reaches fFrozenRowCount it jumps to
                // fViewportFirstRowIndex, so rows scrolled out above the viewport are never
                // visited. For example, with 2 frozen rows and viewport row 10, the order is 0, 1,
                // 10, 11, and so on.
                nextVisibleRowIndex = rowIndex + 1;
                while (true) {
                    if (nextVisibleRowIndex >= fRowCount) {
                        nextRowLevel = 0;
                        break;
                    }
                    if (nextVisibleRowIndex == fFrozenRowCount)
                        nextVisibleRowIndex = fViewportFirstRowIndex;
                    iGRowData nextRowData = GetRowDataInternal(nextVisibleRowIndex);
                    if (IsRowVisibleInternal(nextRowData.Visible, nextRowData.VisibleParentExpanded)) {
                        // Frozen rows report level 0 as the next level, because they are drawn
                        // without level indents.
                        if (nextVisibleRowIndex >= fFrozenRowCount)
                            nextRowLevel = nextRowData.Level;
                        else
                            nextRowLevel = 0;
                        break;
                    }
                    nextVisibleRowIndex++;
                }
                if (rowIndex == -1)
                {
                    continue;
                }

                // Records, in a field, that at least one group row was painted in this pass.
                if (isNormalGroupRow) fIsOneOfTheGroupRowsVisible = true;
                // Brushes at or deeper than this row's level belong to earlier sibling or deeper
                // groups and no longer apply, so their slots are cleared before this row sets or
                // reads them.
                for (int levelIndex = rowLevel; levelIndex < levelBrushes.Length; levelIndex++) {
                    levelBrushes[levelIndex] = null;
                }
                if (isGroupRow) {
                    SetLevelBrush(rowIndex, 0, rowLevel, ref levelBrushes);
                    lastBrushedLevel = rowLevel;
                } else {
                    // For a non-group row that is not deeper than the last brushed level, the
                    // search walks back to the nearest shallower level that still has a brush. For
                    // example, with lastBrushedLevel 2 and a row at level 1, slot 1 and deeper are
                    // cleared. Then lastBrushedLevel becomes 0 if slot 0 holds a brush, otherwise
                    // -1.
                    if (lastBrushedLevel >= rowLevel) {
                        lastBrushedLevel = rowLevel - 1;
                        while (lastBrushedLevel >= 0) {
                            if (levelBrushes[lastBrushedLevel] != null)
                                break;
                            lastBrushedLevel--;
                        }
                    }
                }
                // At the first scrolled row, the clip is narrowed to start at y10 so that scrolled
                // rows cannot paint over the frozen rows above. The new GDI+ clip and native
                // region become the state restored after every later row. If there are no frozen
                // rows, y10 is still the area top and no narrowing is needed.
                if (isInFirstFreeRow && rowIndex >= fFrozenRowCount) {
                    if (y10 > normalAreaY) {
                        g.SetClip(
                            new Rectangle(x, y10, width, y + height - y10), CombineMode.Intersect);
                        clip = g.Clip;
                        hdc = g.GetHdc();
                        iGNativeMethods.IntersectClipRect(hdc, x, y10, x + width, y + height);
                        hasPrevClipRgn = iGNativeMethods.GetClipRgn(hdc, prevClipRgn) == 1;
                        g.ReleaseHdc(hdc);
                    }
                    // The level brushes and tree branch states are rebuilt from the first scrolled
                    // row, because the rows scrolled out above it were skipped and never set them.
                    FillLevelAreaBrushes(rowIndex, isGroupRow, rowLevel, ref levelBrushes, ref lastBrushedLevel);
                    if (fTreeLinesVisible) {
                        levelTreeBranches = new List<iGTreeBranchState>();
                        FillTreeBranchData(levelTreeBranches, rowIndex, true, null);
                    }
                    // The first viewport row can be partly scrolled off, so its top is placed
                    // above the area by the hidden height. The banding parity restarts from the
                    // count of visible rows before it, so odd and even stripes do not shift while
                    // scrolling. For example, with 3 rows before it, oddDisplayRow becomes true.
                    y10 -= fViewportFirstRowHiddenHeight;
                    oddDisplayRow = fViewportFirstRowVisibleCountBefore % 2 == 1;
                    isInFirstFreeRow = false;
                }
                else {
                    // Later rows update the running branch states incrementally. This happens only
                    // when tree lines were enabled at the first scrolled row.
                    if (levelTreeBranches != null)
                        FillTreeBranchData(levelTreeBranches, rowIndex, false, null);
                }

                // x10 is the row's starting column edge and stays fixed except for group-row
                // indents. lineStartX advances across the columns. In right-to-left it is the
                // right edge of the next cell, and in left-to-right the left edge.
                int x10 = GetFirstColX(rightToLeft, normalAreaX, normalAreaWidth);
                int lineStartX = x10;
                int y11 = y10 + rowData.Height;

                // Rows wholly outside the invalidated band are skipped for drawing but still
                // advance y10, parity and the level state below.
                if (clipRectangle.Bottom >= y10 && clipRectangle.Top < y11) {
                    // The position in fSelectedRows carries over between rows. A miss stores -1,
                    // which the complement at the next row turns into 0, restarting the search
                    // from the start. A hit at position k makes the next row search from k onward.
                    // For example, with rows 5 and 6 selected, row 5 finds position 0 and row 6 is
                    // searched from 0 and found at 1.
                    if (fSelectedRows.Count > 0) {
                        if (curSelectedRow < 0)
                            curSelectedRow = ~curSelectedRow;
                        if (curSelectedRow == Int32.MaxValue)
                            curSelectedRow = fSelectedRows.IndexOf(rowIndex);
                        else if (curSelectedRow == fSelectedRows.Count)
                            curSelectedRow = ~curSelectedRow;
                        else
                            curSelectedRow = fSelectedRows.IndexOf(rowIndex, curSelectedRow);
                        rowSelected = curSelectedRow >= 0;
                    }

                    // The row-text strip is the part of a tall row below the normal cells. Its
                    // left edge, width and top are collected from the AboveRowText columns as they
                    // are drawn, then used by the RowText column and by the divider line after the
                    // column loop.
                    int rowTextLineXStart = Int32.MinValue;
                    int rowTextWidth = 0;
                    int rowTextY = 0;
                    int rowTextHLineX = Int32.MinValue;
                    int rowTextHLineWidth = 0;
                    bool treeColFound = false;
                    bool isLevelBranchAreaDrawn = false;
                    int treeColNegativeIndent = 0;
                    bool firstColInRow = true;
                    bool firstSelectableColInRow = true;
                    bool drawRowHGridLines = true;
                    // When merged cells exist and the next visible row is a normal row, no
                    // full-width bottom line is drawn for this row. Each cell draws its own bottom
                    // line instead, so a cell merged across rows is not crossed by a line.
                    if (fMergedCellCountAll > 0)
                    {
                        if (!isNormalGroupRow)
                        {
                            if (nextVisibleRowIndex < fRowCount && GetRowDataInternal(nextVisibleRowIndex).Type == iGRowType.Normal)
                            {
                                drawRowHGridLines = false;
                            }
                        }
                    }
                    for (int colOrder = 0; colOrder < fColCount; colOrder++) {
                        int drawColOrder;
                        // A group row is drawn as one cell spanning all columns, so it always uses
                        // draw order 0. The column loop breaks after this single pass.
                        if (isNormalGroupRow) {
                            drawColOrder = 0;
                        }
                        else {
                            drawColOrder = DrawColOrderToColOrder(colOrder);
                        }
                        int colIndex = fColIdxFromOrd[drawColOrder];
                        iGColData colData = fColDatas[colIndex];
                        Boolean isTreeCol;
                        // Without an explicit tree column, the first visible normal column becomes
                        // the tree column. treeColFound is set once that column has been laid out.
                        if (IsTreeColSpecified())
                            isTreeCol = IsTreeCol(colIndex);
                        else
                            isTreeCol = !treeColFound;
                        iGTreeButtonState curNodeTreeButtonState;
                        if (isTreeCol || isNormalGroupRow) {
                            curNodeTreeButtonState = rowData.TreeButton;
                        }
                        else {
                            curNodeTreeButtonState = iGTreeButtonState.Absent;
                        }
                        iGColDisposition colDisposition;
                        if (!isNormalGroupRow)
                            colDisposition = GetColDisposition(drawColOrder, isRowTextDisplayed);
                        else
                            colDisposition = iGColDisposition.Normal;
                        iGCellData cellData = GetCellDataInternal(rowIndex, colIndex);
                        Boolean isLastColInRow;
                        // A cell is last in the row when its column is the last visible one, when
                        // the row is a group row, when it is row text whose span ends at the last
                        // visible column, or when a merged span reaches that column. For example,
                        // a cell at order 3 spanning 2 columns checks the index of the column at
                        // order 4.
                        if (colIndex == fLastVisibleColIndex || isNormalGroupRow ||
                            (colDisposition == iGColDisposition.RowText &&
                             fColIdxFromOrd[endVisibleColOrder] == fLastVisibleColIndex))
                            isLastColInRow = true;
                        else
                            isLastColInRow = cellData.SpanCols > 1 &&
                                             fColIdxFromOrd[drawColOrder + cellData.SpanCols - 1] >= fLastVisibleColIndex;
                        // A merged cell whose span ends on the last frozen column counts as the
                        // last frozen column, so it gets the frozen separator line on its far
                        // edge.
                        Boolean isLastFrozenCol = drawColOrder == lastFrozenColOrder ||
                                                 (cellData.SpanCols > 1 &&
                                                  drawColOrder + cellData.SpanCols - 1 ==
                                                  lastFrozenColOrder);
                        bool drawHGridLine;
                        int hGridLineWidth;
                        // These two calls decide whether this cell gets a bottom and a far-side
                        // grid line, and how many pixels each takes. The widths are subtracted
                        // from the cell to get the content box.
                        GetHGridLineWidthAndVisible(rowIndex, lastFrozenRowIndex, isNormalGroupRow,
                                                    hFrozenRowsSeparatingLineStyleParams.Visible,
                                                    hGridLineStyleParams.Visible,
                                                    hLastRowGridLineStyleParams.Visible,
                                                    vGridLineStyleParams.Visible,
                                                    colDisposition == iGColDisposition.AboveRowText,
                                                    out drawHGridLine, out hGridLineWidth);
                        bool drawVGridLine;
                        int vGridLineWidth;
                        GetVGridLineWidthAndVisible(isLastColInRow, isLastFrozenCol,
                                                    vLastColGridLineStyleParams.Visible, vFrozenColsSeparatingLineStyleParams.Visible,
                                                    vGridLineStyleParams.Visible,
                                                    out drawVGridLine, out vGridLineWidth);

                        int cellX, cellY, cellHeight, cellWidth;
                        bool cellVisible = true;
                        int mergedWidthDelta = 0;
                        int mergedHeightDelta = 0;
                        int mergedYDelta = 0;
                        int ownerRowOffset = 0;
                        int ownerColOffset = 0;
                        int skipColCount = 0;
                        // Each cell starts with the row's stripe parity. A cell drawn for a merge
                        // owner in an earlier row flips it to match the owner row.
                        bool oddCellRow = oddDisplayRow;
                        // The row-text cell reuses the strip measured from the AboveRowText
                        // columns visited earlier in this loop. Its height is whatever the row has
                        // beyond the normal cell height, for example 60 - 20 = 40.
                        if (colDisposition == iGColDisposition.RowText) {
                            cellX = rowTextLineXStart;
                            if (rightToLeft)
                                cellX -= rowTextWidth;
                            cellY = rowTextY;
                            cellWidth = rowTextWidth;
                            cellHeight = rowData.Height - rowData.NormalCellHeight;
                        }
                        else {
                            // The first AboveRowText column at or after fRowTextStartColNear marks
                            // where the row-text strip begins. The MinValue check keeps later
                            // columns from moving that start.
                            bool isRowTextStartCol = colDisposition == iGColDisposition.AboveRowText &&
                                                     drawColOrder >= fRowTextStartColNear &&
                                                     rowTextLineXStart == Int32.MinValue;
                            int indentWidthOnNegativeCellWidth = 0;
                            // The level area is shown selected only for a selectable, selected row
                            // when highlighting is on and the column lies inside the row-mode
                            // selection bounds.
                            bool levelAreaSelected = rowSelected && rowData.Selectable && fHighlightSelCells &&
                                                     drawColOrder >= selectionMinColIndex && drawColOrder <= selectionMaxColIndex;
                            if (!isNormalGroupRow) {
                                // At the first scrollable column, the clip is switched by
                                // SetFrozenColClip and lineStartX is converted to scrolled
                                // coordinates. Columns after this point are placed relative to the
                                // horizontal scroll position. The clip change is undone by the
                                // restore at the end of the row.
                                if (drawColOrder == fFrozenColCount) {
                                    SetFrozenColClip(g, lineStartX, normalAreaX, normalAreaY, normalAreaWidth,
                                                     normalAreaHeight, rightToLeft);
                                    lineStartX = GetScrolledX(lineStartX, rightToLeft);
                                }
                                if (colDisposition == iGColDisposition.Auxiliary)
                                    continue;
                                if (!IsColVisible(colData.Visible, colData.ShowWhenGrouped, colIndex))
                                    continue;
                                // The level (indent) area left of the tree column is drawn once
                                // per row, and only for scrolled rows with level above 0. It spans
                                // the column width plus one indent per grouping level. For
                                // example, width 100, 2 levels and indent 16 give 132 pixels.
                                if (!isLevelBranchAreaDrawn && isTreeCol) {
                                    if (rowIndex >= fFrozenRowCount && rowLevel > 0) {
                                        int levelRectangleWidth = colData.Width + maxGroupObjectLevel * fLevelIndent;
                                        int levelRectangleLeft = lineStartX;
                                        if (rightToLeft)
                                            levelRectangleLeft -= levelRectangleWidth;
                                        DrawLevelArea(
                                             g, rowIndex, rowLevel, nextRowLevel, isNormalGroupRow, firstColInRow,
                                             firstSelectableColInRow && drawColOrder >= selectionMinColIndex,
                                             colDisposition == iGColDisposition.AboveRowText,
                                             isRowTextStartCol, levelRectangleLeft, levelRectangleWidth, y10, rowData.Height,
                                             rowData.NormalCellHeight, cellData.Style, rowData.CellStyle,
                                             colData.CellStyle, levelAreaSelected, drawAsFocused, levelBrushes,
                                             lastFrozenRowIndex, hFrozenRowsSeparatingLineStyleParams.Visible,
                                             hGridLineStyleParams.Visible, hLastRowGridLineStyleParams.Visible,
                                             vGridLineStyleParams.Visible, groupRowsGridLinesStyleParams, rightToLeft,
                                             levelTreeBranches, oddDisplayRow && !isNormalGroupRow,
                                             !oddDisplayRow && !isNormalGroupRow);
                                    }
                                    isLevelBranchAreaDrawn = true;
                                }
                                cellWidth = colData.Width;

                                // In scrolled rows the tree column is moved right by the row's
                                // level indent and widened by the levels it does not use, so its
                                // far edge stays in place. For example, width 100, 2 levels,
                                // indent 16 and row level 1 move the start by 16 and make the
                                // width 116. Frozen rows get the full level width with no shift.
                                if (isTreeCol) {
                                    if (rowIndex >= fFrozenRowCount) {
                                        if (rowLevel > 0) {
                                            if (rightToLeft)
                                                lineStartX -= rowLevel * fLevelIndent;
                                            else
                                                lineStartX += rowLevel * fLevelIndent;
                                        }
                                        cellWidth += (maxGroupObjectLevel - rowLevel) * fLevelIndent;
                                        // Tree levels deeper than the grouping levels can make
                                        // cellWidth negative. treeColNegativeIndent keeps a
                                        // still-negative width after adding back the unbrushed
                                        // levels. indentWidthOnNegativeCellWidth keeps the visible
                                        // part of the unbrushed indent. For example, width 20, 0
                                        // levels, indent 16, level 3 and no brush give cellWidth
                                        // -28 and an indent width of 48 - 28 = 20.
                                        if (rowLevel > maxGroupObjectLevel)
                                        {
                                            int levelDelta;
                                            if (rowLevel <= lastBrushedLevel)
                                                levelDelta = lastBrushedLevel - rowLevel;
                                            else
                                                levelDelta = rowLevel - (lastBrushedLevel + 1);
                                            if (cellWidth + levelDelta * fLevelIndent < 0)
                                                treeColNegativeIndent = cellWidth + levelDelta * fLevelIndent;
                                            if (rowLevel > lastBrushedLevel) {
                                                indentWidthOnNegativeCellWidth = (rowLevel - (lastBrushedLevel + 1)) * fLevelIndent;
                                                if (cellWidth < 0) {
                                                    indentWidthOnNegativeCellWidth += cellWidth;
                                                    if (indentWidthOnNegativeCellWidth < 0)
                                                        indentWidthOnNegativeCellWidth = 0;
                                                }
                                            }
                                        }
                                    }
                                    else {
                                        cellWidth += maxGroupObjectLevel * fLevelIndent;
                                    }
                                    treeColFound = true;
                                }
                            }
                            else {
                                // Group rows below top level draw a level area first. When the
                                // group content scrolls with the level row, the area is placed at
                                // scrolled X. Otherwise its width is limited to the frozen layout
                                // and, when content does not scroll, trimmed so it stops short of
                                // the vertical scroll bar.
                                if (rowLevel > 0) {
                                    int levelRectangleLeft = lineStartX;
                                    int levelRectangleWidth = fVisibleColsWidthPlusGroupObjectLevelArea;
                                    if (isGroupRowContentAreaInLevelRow)
                                    {
                                        levelRectangleLeft = GetScrolledX(levelRectangleLeft, rightToLeft);
                                        if (rightToLeft)
                                            levelRectangleLeft -= levelRectangleWidth;
                                    }
                                    else
                                    {
                                        levelRectangleWidth = GetGroupRowWidthWhenLevelAreaIsFrozen(levelRectangleLeft, levelRectangleWidth, rightToLeft);
                                        if (rightToLeft)
                                            levelRectangleLeft -= levelRectangleWidth;
                                        if (!isGroupRowContentScrollable)
                                        {
                                            int maxCorrect;
                                            if (rightToLeft)
                                            {
                                                maxCorrect =
                                                    normalAreaX + vScrollBarWidth - levelRectangleLeft;
                                                if (maxCorrect > 0)
                                                {
                                                    levelRectangleLeft = normalAreaX + vScrollBarWidth;
                                                    levelRectangleWidth -= maxCorrect;
                                                }
                                            }
                                            else
                                            {
                                                // In left-to-right the excess past the scroll bar
                                                // edge is cut off the width. For example, an area
                                                // from 10 with width 600, a normal area from 0 that
                                                // is 500 wide and a 17-pixel bar give 610 - 483 =
                                                // 127, leaving 473.
                                                maxCorrect = levelRectangleLeft + levelRectangleWidth -
                                                     (normalAreaX + normalAreaWidth - vScrollBarWidth);
                                                if (maxCorrect > 0)
                                                    levelRectangleWidth -= maxCorrect;
                                            }
                                        }
                                    }
                                    DrawLevelArea(
                                         g, rowIndex, rowLevel, nextRowLevel, isNormalGroupRow, true,
                                         true, false, false, levelRectangleLeft, levelRectangleWidth, y10, rowData.Height,
                                         rowData.NormalCellHeight, null, rowData.CellStyle, null,
                                         levelAreaSelected, drawAsFocused,
                                         levelBrushes, lastFrozenRowIndex,
                                         vFrozenColsSeparatingLineStyleParams.Visible,
                                         hGridLineStyleParams.Visible, hLastRowGridLineStyleParams.Visible,
                                         vGridLineStyleParams.Visible,
                                         groupRowsGridLinesStyleParams, rightToLeft, levelTreeBranches,
                                         oddDisplayRow && !isNormalGroupRow,
                                         !oddDisplayRow && !isNormalGroupRow);
                                }

                                // A group row cell spans all visible columns plus the level area,
                                // less the indent of its own level. With a 600-pixel total, indent
                                // 16 and level 2, x10 and lineStartX shift by 32 and the width
                                // becomes 568.
                                cellWidth = fVisibleColsWidthPlusGroupObjectLevelArea;
                                if (rowLevel > 0) {
                                    if (rightToLeft) {
                                        x10 -= rowLevel * fLevelIndent;
                                        lineStartX -= rowLevel * fLevelIndent;
                                    }
                                    else {
                                        x10 += rowLevel * fLevelIndent;
                                        lineStartX += rowLevel * fLevelIndent;
                                    }
                                    cellWidth -= rowLevel * fLevelIndent;
                                }
                                // A group row whose content scrolls with the level row is shifted
                                // by the horizontal scroll value. Otherwise its width is limited
                                // as if the level area were frozen.
                                if (isGroupRowContentAreaInLevelRow) {
                                    if (rightToLeft)
                                        lineStartX += fHScrollBar.Value;
                                    else
                                        lineStartX -= fHScrollBar.Value;
                                }
                                else
                                    cellWidth =
                                        GetGroupRowWidthWhenLevelAreaIsFrozen(lineStartX, cellWidth,
                                                                              rightToLeft);
                            }

                            if (!isNormalGroupRow && fMergedCellCountAll > 0)
                            {
                                // A cell with both spans at least 1 owns its merge (or is an
                                // ordinary cell). The width and height are grown to cover the
                                // span. skipColCount later makes the column loop jump over the
                                // columns it covers.
                                if (cellData.SpanCols >= 1 && cellData.SpanRows >= 1)
                                {
                                    cellVisible = true;
                                    if (cellData.SpanCols > 1)
                                    {
                                        mergedWidthDelta = MergedCellExpandWidthDelta(drawColOrder, cellData.SpanCols);
                                        skipColCount = cellData.SpanCols - 1;
                                    }
                                    if (cellData.SpanRows > 1)
                                    {
                                        mergedHeightDelta = MergedCellExpandHeightDelta(rowIndex, cellData.SpanRows);
                                    }
                                }
                                else
                                {
                                    // The cell is covered by a merged cell; it is drawn here only
                                    // if no part of the merged cell was drawn before.
                                    bool ownerPartDrawn = false;
                                    if (rowIndex + cellData.SpanRows < fViewportFirstRowIndex)
                                    {
                                        if (rowIndex > fViewportFirstRowIndex)
                                        {
                                            ownerPartDrawn = true;
                                        }
                                        else
                                        {
                                            for (int coveredRowIndex = rowIndex + cellData.SpanRows;
                                                coveredRowIndex < rowIndex; coveredRowIndex++)
                                            {
                                                if (IsRowVisibleInternal(coveredRowIndex))
                                                {
                                                    iGRowData coveredRowData = GetRowDataInternal(coveredRowIndex);
                                                    if (IsRowVisibleInternal(coveredRowData.Visible, coveredRowData.VisibleParentExpanded))
                                                    {
                                                        mergedYDelta -= coveredRowData.Height;
                                                        mergedHeightDelta += coveredRowData.Height;
                                                    }
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // When the owner row is not scrolled away, any visible row
                                        // from the owner down to this one has already drawn the
                                        // merge. This covered cell then stays undrawn.
                                        for (int coveredRowIndex = rowIndex + cellData.SpanRows;
                                            coveredRowIndex < rowIndex; coveredRowIndex++)
                                        {
                                            if (IsRowVisibleInternal(coveredRowIndex))
                                            {
                                                ownerPartDrawn = true;
                                                break;
                                            }
                                        }
                                    }
                                    // Likewise, if any visible column from the owner's column up
                                    // to this one came earlier in this row, that column has
                                    // already drawn the merge.
                                    if (!ownerPartDrawn)
                                    {
                                        for (int coveredColOrder = drawColOrder + cellData.SpanCols;
                                             coveredColOrder < drawColOrder; coveredColOrder++)
                                        {
                                            if (IsColVisible(fColIdxFromOrd[coveredColOrder]))
                                            {
                                                ownerPartDrawn = true;
                                                break;
                                            }
                                        }
                                    }
                                    if (ownerPartDrawn)
                                    {
                                        cellVisible = false;
                                    }
                                    else
                                    {
                                        cellVisible = true;
                                        ownerColOffset = cellData.SpanCols;
                                        ownerRowOffset = cellData.SpanRows;
                                        int mergeOwnerColOrder = drawColOrder + cellData.SpanCols;
                                        int mergeOwnerRowIndex = rowIndex + cellData.SpanRows;
                                        cellData = GetCellDataInternal(mergeOwnerRowIndex, fColIdxFromOrd[mergeOwnerColOrder]);
                                        int ownerCellColSpan = mergeOwnerColOrder + cellData.SpanCols - drawColOrder;
                                        int ownerCellRowSpan = mergeOwnerRowIndex + cellData.SpanRows - rowIndex;
                                        mergedWidthDelta += MergedCellExpandWidthDelta(drawColOrder, ownerCellColSpan);
                                        mergedHeightDelta += MergedCellExpandHeightDelta(rowIndex, ownerCellRowSpan);
                                        skipColCount = ownerCellColSpan - 1;
                                        for (int coveredRowIndex = rowIndex - 1;
                                                coveredRowIndex >= mergeOwnerRowIndex;
                                                coveredRowIndex--)
                                        {
                                            if (IsRowVisibleInternal(coveredRowIndex))
                                                oddCellRow = !oddCellRow;
                                        }
                                    }
                                }
                            }
                            cellWidth += mergedWidthDelta;
                            // In row mode, the focus rectangle for the current row starts at the
                            // first column inside the selection bounds and grows by each such
                            // cell's width. For tree columns, branchesCorrectX adds back the
                            // indent of levels left without a level brush, so the rectangle covers
                            // that area too.
                            if (fRowMode && fCurCell.RowIndex == rowIndex) {
                                if (drawColOrder >= selectionMinColIndex && drawColOrder <= selectionMaxColIndex) {
                                    int branchesCorrectX = (rowLevel - lastBrushedLevel - 1) * fLevelIndent;
                                    if (focusRectX == Int32.MinValue) {
                                        focusRectX = lineStartX;
                                        focusRectInScrollableArea = drawColOrder >= fFrozenColCount;
                                        if (!isGroupRow) {
                                            if (branchesCorrectX > 0) {
                                                if (isTreeCol && fColorizeRowLevelIndent) {
                                                    if (rightToLeft)
                                                        focusRectX += branchesCorrectX;
                                                    else
                                                        focusRectX -= branchesCorrectX;
                                                }
                                            }
                                        }
                                    }
                                    if (isTreeCol && (fColorizeRowLevelIndent || !firstSelectableColInRow)) {
                                        if (!isGroupRow) {
                                            if (branchesCorrectX > 0)
                                                focusRectWidth += branchesCorrectX;
                                        }
                                    }
                                    focusRectWidth += cellWidth;
                                }
                            }
                            // AboveRowText cells take the normal cell height, capped at the row
                            // height, and add their width to the row-text strip. A tree column
                            // adds only its own width to the strip, unless it is the start column.
                            // The divider width drops the last column's grid line so the line
                            // stops at the cell edge.
                            if (colDisposition == iGColDisposition.AboveRowText) {
                                cellHeight = rowData.NormalCellHeight > rowData.Height ? rowData.Height : rowData.NormalCellHeight;
                                if (cellWidth > 0)
                                    rowTextHLineWidth += cellWidth;
                                if (isTreeCol && !isRowTextStartCol)
                                    rowTextWidth += colData.Width;
                                else if (cellWidth > 0)
                                    rowTextWidth += cellWidth;
                                rowTextHLineWidth += indentWidthOnNegativeCellWidth;
                                if (isLastColInRow)
                                    rowTextHLineWidth -= vGridLineWidth;
                                // The strip starts at this column's edge. A negative cell width
                                // moves the start back so the strip lines up with where the next
                                // column begins. The divider line starts earlier by the visible
                                // unbrushed indent.
                                if (isRowTextStartCol) {
                                    rowTextLineXStart = lineStartX;
                                    if (cellWidth < 0)
                                    {
                                        if (rightToLeft)
                                            rowTextLineXStart -= cellWidth;
                                        else
                                            rowTextLineXStart += cellWidth;
                                    }
                                    rowTextY = y10 + cellHeight;
                                    if (rightToLeft)
                                        rowTextHLineX = rowTextLineXStart + indentWidthOnNegativeCellWidth;
                                    else
                                        rowTextHLineX = rowTextLineXStart - indentWidthOnNegativeCellWidth;
                                }
                            }
                            else
                            {
                                cellHeight = rowData.Height;
                            }
                            // Merge height growth applies to every non-row-text cell. A covered
                            // cell drawn for its owner also gets mergedYDelta, which moves its top
                            // up by the hidden owner rows.
                            cellHeight += mergedHeightDelta;

                            // In right-to-left the cell's left edge is found by stepping back by
                            // its width before placing it. Left-to-right advances lineStartX only
                            // after the cell is drawn.
                            if (rightToLeft)
                                lineStartX -= cellWidth;
                            cellX = lineStartX;
                            cellY = y10 + mergedYDelta;
                            // Once a laid-out column has passed, later columns are no longer the
                            // first in the row. The first-selectable flag clears once the
                            // selection's first column is reached.
                            firstColInRow = false;
                            if (drawColOrder >= selectionMinColIndex)
                                firstSelectableColInRow = false;
                        }

                        // Only horizontal overlap is tested, because the row already passed the
                        // vertical test. A merge part already drawn elsewhere is skipped even if
                        // it overlaps.
                        bool cellIntersectsClip = clipRectangle.Right > cellX && clipRectangle.X < cellX + cellWidth;
                        bool drawCell = cellIntersectsClip && cellVisible;
                        if (drawCell) {
                            // Covered cells are drawn as their owner, so state, selection and
                            // current-cell checks use the owner's row and column. For ordinary
                            // cells the offsets are 0.
                            int ownerRowIndex = rowIndex + ownerRowOffset;
                            int ownerColOrder = drawColOrder + ownerColOffset;
                            int ownerColIndex = fColIdxFromOrd[ownerColOrder];
                            iGrid.iGCellKindAsMerged cellKind = GetCellKindAsMerged(ownerRowIndex, ownerColIndex);
                            // The content box excludes the grid lines on the bottom and on the far
                            // side. In right-to-left the vertical line is on the left, so content
                            // moves right by its width.
                            int contentHeight = cellHeight - hGridLineWidth;
                            int contentWidth = cellWidth - vGridLineWidth;
                            int contentX = cellX;
                            if (rightToLeft)
                                contentX += vGridLineWidth;
                            bool cellEnabled = enabled && GetPropFromStyles_Enabled(cellData.Style, rowData.CellStyle, colData.CellStyle);
                            bool cellReadOnly = fReadOnly || GetPropFromStyles_ReadOnly(cellData.Style, rowData.CellStyle, colData.CellStyle);
                            iGControlState cellState;
                            // A disabled cell ignores the mouse. A pressed state from a non-left
                            // button is shown as Hot. Hot is shown as Normal when hot tracking is
                            // off or a cell drop-down is open.
                            if (!cellEnabled) {
                                cellState = iGControlState.Disabled;
                            }
                            else if (!fMouseData.IsEmpty && fMouseData.Area == iGMouseArea.Cells &&
                                fMouseData.RowIndex == ownerRowIndex && fMouseData.ColOrder == ownerColOrder) {
                                cellState = fMouseData.State;
                                if (fMouseData.State == iGControlState.Pressed &&
                                    fMouseData.Button != MouseButtons.Left) {
                                    cellState = iGControlState.Hot;
                                }
                                if (!fHotTracking || IsCellDropDownActive()) {
                                    if (cellState == iGControlState.Hot)
                                        cellState = iGControlState.Normal;
                                }
                            }
                            else {
                                cellState = iGControlState.Normal;
                            }
                            bool isCurRow = ownerRowIndex == fCurCell.RowIndex;
                            bool isCurCell = isCurRow && ownerColIndex == fCurCell.ColIndex;
                            bool isInTextEdit = IsCellInTextEdit(ownerRowIndex, ownerColIndex);
                            // The current cell is not marked while it is being text-edited. In row
                            // mode a normal row marks it only when fRowModeHasCurCell is set.
                            bool drawCurCell = isCurCell && !isInTextEdit &&
                                               (!(fRowMode && !IsGroupRow(rowData)) || fRowModeHasCurCell);
                            bool cellSelected = false;
                            bool cellInSelectionRange = false;
                            // In cell mode with a drag in progress, a merged root is in range when
                            // any of its span overlaps the dragged range, and non-root parts never
                            // count. In row mode a cell is in range when its row span overlaps the
                            // dragged rows.
                            if (!fRowMode) {
                                cellSelected = GetCellSelectedInternal(ownerRowIndex, ownerColIndex);
                                if (mousePressedSelection) {
                                    switch (cellKind) {
                                        case iGrid.iGCellKindAsMerged.Normal:
                                            cellInSelectionRange = DoTwoCellRangesIntersect(
                                                firstSelCellOrdY, firstSelCellOrdX, lastSelCellOrdY, lastSelCellOrdX,
                                                ownerRowIndex, ownerColOrder, ownerRowIndex, ownerColOrder);
                                            break;
                                        case iGrid.iGCellKindAsMerged.MergedRoot:
                                            iGCellData rootCellData = GetCellDataInternal(ownerRowIndex, ownerColIndex);
                                            cellInSelectionRange = DoTwoCellRangesIntersect(
                                                firstSelCellOrdY, firstSelCellOrdX, lastSelCellOrdY, lastSelCellOrdX,
                                                ownerRowIndex, ownerColOrder,
                                                ownerRowIndex + rootCellData.SpanRows - 1, ownerColOrder + rootCellData.SpanCols - 1);
                                            break;
                                        case iGrid.iGCellKindAsMerged.MergedNonRoot:
                                            break;
                                    }
                                }
                            }
                            else {
                                if (mousePressedSelection && !isNormalGroupRow) {
                                    cellInSelectionRange = firstSelCellOrdY <= ownerRowIndex + cellData.SpanRows - 1 &&
                                                           ownerRowIndex <= lastSelCellOrdY;
                                }
                            }
                            // Row mode never highlights single cells. In cell mode a cell must be
                            // selectable by style and its column must be included in selection.
                            bool selectableCell;
                            if (fRowMode)
                                selectableCell = false;
                            else
                                selectableCell = GetPropFromStyles_Selectable(cellData.Style, rowData.CellStyle, colData.CellStyle) && colData.IncludeInSelect;
                            Boolean cellInRows = (rowData.Selectable && ownerColOrder >= selectionMinColIndex && ownerColOrder <= selectionMaxColIndex) ||
                                                 colDisposition == iGColDisposition.RowText || isNormalGroupRow;
                            Boolean highlightSelectedCell = cellSelected && selectableCell && fHighlightSelCells && !isInTextEdit;
                            bool highlightCurSelNode = false;
                            // With vertical merges in row mode, a merged root cell is highlighted
                            // when any row it spans is selected, even if its own row is not.
                            if (fRowMode) {
                                if (fMergedCellCountVert > 0 && fSelectedRows.Count > 0) {
                                    if (cellKind == iGrid.iGCellKindAsMerged.MergedRoot) {
                                        for (int spannedRowIndex = ownerRowIndex; spannedRowIndex < ownerRowIndex + cellData.SpanRows;
                                             spannedRowIndex++) {
                                            if (fSelectedRows.Contains(spannedRowIndex)) {
                                                highlightCurSelNode = true;
                                                break;
                                            }
                                        }
                                    }
                                }
                            }
                            Boolean highlightSelectedRow = (rowSelected || highlightCurSelNode) && cellInRows &&
                                                           fHighlightSelCells && !isInTextEdit;
                            bool drawSelRange;
                            if (fRowMode)
                                drawSelRange = cellInRows && cellInSelectionRange;
                            else
                                drawSelRange = selectableCell && cellInSelectionRange;

                            int drawX, drawWidth;
                            // Group row text is clamped to the visible viewport. In the
                            // frozen-level layout it starts at x10 and uses the frozen width. When
                            // the content does not scroll, it stops at the vertical scroll bar.
                            // For example, in left-to-right with an area edge at 483, drawX 10 and
                            // width 500, 27 pixels are cut.
                            if (isNormalGroupRow) {
                                int overflow;
                                if (rightToLeft) {
                                    if (isGroupRowContentAreaInLevelRow && !fScrollGroupRows && !fTreeLinesVisible) {
                                        drawWidth = GetGroupRowWidthWhenLevelAreaIsFrozen(x10, cellWidth, rightToLeft) - vGridLineWidth;
                                        drawX = x10 - drawWidth;
                                    }
                                    else {
                                        drawX = contentX;
                                        drawWidth = contentWidth;
                                    }
                                    if (!isGroupRowContentScrollable) {
                                        overflow = normalAreaX + vScrollBarWidth - drawX;
                                        if (overflow > 0) {
                                            drawX = normalAreaX + vScrollBarWidth;
                                            drawWidth -= overflow;
                                        }
                                    }
                                }
                                else {
                                    if (isGroupRowContentAreaInLevelRow && !fScrollGroupRows && !fTreeLinesVisible) {
                                        drawX = x10;
                                        drawWidth = GetGroupRowWidthWhenLevelAreaIsFrozen(x10, cellWidth, rightToLeft) - vGridLineWidth;
                                    }
                                    else {
                                        drawX = contentX;
                                        drawWidth = contentWidth;
                                    }
                                    if (!isGroupRowContentScrollable) {
                                        overflow = drawX + drawWidth - (normalAreaX + normalAreaWidth - vScrollBarWidth);
                                        if (overflow > 0)
                                            drawWidth -= overflow;
                                    }
                                }
                            }
                            else {
                                drawX = contentX;
                                drawWidth = contentWidth;
                            }
                            int backX, backWidth, backHeight;
                            // When a grid line has width but is not drawn, the background fills
                            // the space the line would take, so there is no gap.
                            if (vGridLineWidth > 0 && !drawVGridLine) {
                                backX = cellX;
                                backWidth = cellWidth;
                            }
                            else {
                                backX = contentX;
                                backWidth = contentWidth;
                            }
                            int backY = cellY;
                            if (hGridLineWidth > 0 && !drawHGridLine)
                                backHeight = cellHeight;
                            else
                                backHeight = contentHeight;
                            Color backColor, foreColor;
                            Font font;
                            // Colors and font come from the cell, row and column styles plus
                            // state, stripe and selection. Group rows are excluded from striping.
                            // CheckDisposeFontForPrinter is applied to the font after drawing.
                            GetUniCellFormattingNoSelected(iGGridSection.Cells, ownerRowIndex, ownerColIndex,
                                                           cellData.Style, rowData.CellStyle, colData.CellStyle, cellState,
                                                           oddCellRow && !isNormalGroupRow, !oddCellRow && !isNormalGroupRow,
                                                           highlightSelectedCell, highlightSelectedRow,
                                                           out backColor, out foreColor, out font);
                            AdjustCellForeColorWithSelColors(ref foreColor, drawCurCell, highlightSelectedCell,
                                                             highlightSelectedRow, cellEnabled, drawAsFocused);
                            iGTreeBranchState treeBranchState;
                            // Tree branch state comes from the running branch list at this row's
                            // level. Group rows get no branch when an explicit tree column is set.
                            if (!isNormalGroupRow || !IsTreeColSpecified())
                                treeBranchState = levelTreeBranches == null ? iGTreeBranchState.None : levelTreeBranches[rowLevel];
                            else
                                treeBranchState = iGTreeBranchState.None;
                            int fitX = drawX;
                            int fitY = cellY;
                            int fitWidth = drawWidth;
                            int fitHeight = contentHeight;
                            iGCellFitContentsInViewport fitContents =
                                GetPropFromStyles_FitContentsInViewport(cellData.Style, rowData.CellStyle, colData.CellStyle);
                            // Content can be kept inside the viewport between the scroll bars. For
                            // example, fitX 5 with the viewport starting at 20 becomes fitX 20
                            // with the width reduced by 15. A right edge past hScrollBarLeftX is
                            // cut back to it.
                            if ((fitContents & iGCellFitContentsInViewport.Horizontally) != 0) {
                                if (fitX < vScrollBarPlacementX) {
                                    fitWidth -= vScrollBarPlacementX - fitX;
                                    fitX = vScrollBarPlacementX;
                                }
                                if (fitX + fitWidth > hScrollBarLeftX) {
                                    fitWidth = hScrollBarLeftX - fitX;
                                }
                            }
                            if ((fitContents & iGCellFitContentsInViewport.Vertically) != 0) {
                                if (fitY < hScrollBarTopY) {
                                    fitHeight -= hScrollBarTopY - fitY;
                                    fitY = hScrollBarTopY;
                                }
                                if (fitY + fitHeight > hScrollBarBottomY) {
                                    fitHeight = hScrollBarBottomY - fitY;
                                }
                            }
                            bool singleClickEdit = GetPropFromStyles_SingleClickEdit(cellData.Style, rowData.CellStyle, colData.CellStyle);
                            DrawUniCellContents(iGGridSection.Cells, g, controlPaint, ownerRowIndex, ownerColIndex,
                                                fitX, fitY, fitWidth, fitHeight, true,
                                                backX, backY, backWidth, backHeight,
                                                cellData.Value, cellData.AuxValue, cellData.ImageIndex,
                                                cellData.Style, rowData.CellStyle, colData.CellStyle,
                                                isCurCell, isCurRow, drawCurCell, highlightSelectedCell, highlightSelectedRow,
                                                cellState, cellState, cellReadOnly, singleClickEdit, drawAsFocused,
                                                rowData.Type, curNodeTreeButtonState, rowData.Expanded,
                                                treeButtonSize, treeButtonAreaWidth, treeBranchState, null,
                                                true, true, false, backColor, foreColor, font,
                                                iGSortOrder.None, -1, false, false, false);
                            CheckDisposeFontForPrinter(font);
                            // An auto group row with children fills the strip below its
                            // background, at its own level's brush and one indent wide, unless
                            // custom background drawing is set. For example, indent 16 and a
                            // 1-pixel grid line give a 15-pixel fill, capped by the cell's content
                            // width.
                            if (isGroupRow && nextRowLevel > rowLevel) {
                                iGCustomDrawFlags customDrawFlags =
                                    GetPropFromStyles_CustomDrawFlags(cellData.Style, rowData.CellStyle, colData.CellStyle);
                                if ((customDrawFlags & iGCustomDrawFlags.Background) == 0) {
                                    int levelFillWidth = fLevelIndent - hGridLineWidth;
                                    if (levelFillWidth > cellWidth - vGridLineWidth)
                                        levelFillWidth = cellWidth - vGridLineWidth;
                                    if (levelFillWidth > 0) {
                                        if (rightToLeft) {
                                            if (levelBrushes.Length > rowLevel && levelBrushes[rowLevel] != null)
                                                g.FillRectangle(levelBrushes[rowLevel], cellX + cellWidth - levelFillWidth,
                                                                cellY + backHeight, levelFillWidth, cellHeight - backHeight);
                                        }
                                        else {
                                            if (levelBrushes.Length > rowLevel && levelBrushes[rowLevel] != null)
                                                g.FillRectangle(levelBrushes[rowLevel], cellX,
                                                                cellY + backHeight, levelFillWidth, cellHeight - backHeight);
                                        }
                                    }
                                }
                            }
                            // The translucent drag-range overlay is drawn after the contents, so
                            // it tints them.
                            if (contentHeight > 0 && contentWidth > 0 && drawSelRange)
                                g.FillRectangle(selRangeBrush, backX, cellY, backWidth, backHeight);
                            // The vertical line goes at the far edge of the cell: the right edge
                            // in left-to-right, the left edge in right-to-left. The last column's
                            // line runs the full cell height, and other lines stop at the
                            // background height. The last column, the frozen separator and
                            // ordinary lines each use their own pen and offset.
                            if (drawVGridLine && contentHeight > 0) {
                                int vGridLineLeft;
                                if (rightToLeft)
                                    vGridLineLeft = contentX;
                                else
                                    vGridLineLeft = cellX + cellWidth;
                                int lineBottomY;
                                if (isLastColInRow) {
                                    lineBottomY = cellY + cellHeight;
                                    if (vLastColGridLineStyleParams.Visible) {
                                        vGridLineLeft -= vLastColGridLineStyleParams.PenOffset;
                                        if (lineBottomY == cellY)
                                            g.DrawLine(vLastColGridLineStyleParams.Pen,
                                                       vGridLineLeft, cellY - 1, vGridLineLeft, lineBottomY + vLastColGridLineStyleParams.PenExtra);
                                        else
                                            g.DrawLine(vLastColGridLineStyleParams.Pen,
                                                       vGridLineLeft, cellY, vGridLineLeft, lineBottomY + vLastColGridLineStyleParams.PenExtra);
                                    }
                                }
                                else {
                                    lineBottomY = cellY + backHeight;
                                    if (isLastFrozenCol && vFrozenColsSeparatingLineStyleParams.Visible) {
                                        vGridLineLeft -= vFrozenColsSeparatingLineStyleParams.PenOffset;
                                        if (lineBottomY == cellY)
                                            g.DrawLine(vFrozenColsSeparatingLineStyleParams.Pen,
                                                       vGridLineLeft, cellY - 1, vGridLineLeft, lineBottomY + vFrozenColsSeparatingLineStyleParams.PenExtra);
                                        else
                                            g.DrawLine(vFrozenColsSeparatingLineStyleParams.Pen,
                                                       vGridLineLeft, cellY, vGridLineLeft, lineBottomY + vFrozenColsSeparatingLineStyleParams.PenExtra);
                                    }
                                    else if (vGridLineStyleParams.Visible) {
                                        vGridLineLeft -= vGridLineStyleParams.PenOffset;
                                        if (lineBottomY == cellY)
                                            g.DrawLine(vGridLineStyleParams.Pen,
                                                       vGridLineLeft, cellY - 1, vGridLineLeft, lineBottomY + vGridLineStyleParams.PenExtra);
                                        else
                                            g.DrawLine(vGridLineStyleParams.Pen,
                                                       vGridLineLeft, cellY, vGridLineLeft, lineBottomY + vGridLineStyleParams.PenExtra);
                                    }
                                }
                            }
                            // Per-cell bottom lines are drawn only when the full-width row line is
                            // switched off. A row-text cell gets none when the row has no space
                            // beyond normal cells. The style is picked in order: last row, frozen
                            // separator, group row, normal.
                            if (drawHGridLine && !drawRowHGridLines) {
                                Boolean drawCellHGridLine = true;
                                if (colDisposition == iGColDisposition.RowText &&
                                    rowData.NormalCellHeight >= rowData.Height) {
                                    drawCellHGridLine = false;
                                }
                                if (drawCellHGridLine) {
                                    GridLineParams hGridLineStyleParamsUsed = null;
                                    if (rowIndex == fLastVisibleRowIndex) {
                                        if (hLastRowGridLineStyleParams.Visible)
                                            hGridLineStyleParamsUsed = hLastRowGridLineStyleParams;
                                    }
                                    else if (rowIndex == lastFrozenRowIndex && hFrozenRowsSeparatingLineStyleParams.Visible) {
                                        hGridLineStyleParamsUsed = hFrozenRowsSeparatingLineStyleParams;
                                    }
                                    else if (isNormalGroupRow) {
                                        if (groupRowsGridLinesStyleParams.Visible)
                                            hGridLineStyleParamsUsed = groupRowsGridLinesStyleParams;
                                    }
                                    else if (hGridLineStyleParams.Visible) {
                                        hGridLineStyleParamsUsed = hGridLineStyleParams;
                                    }
                                    if (hGridLineStyleParamsUsed != null) {
                                        int lineLeft = cellX;
                                        int lineRight = lineLeft + cellWidth +
                                                        hGridLineStyleParamsUsed.PenExtra;
                                        int hGridLineY;
                                        // In a tree column the line is extended over the level
                                        // indent so it meets the previous column. The last
                                        // column's line is shortened by the last-column line width
                                        // so the two do not overlap.
                                        if (isTreeCol) {
                                            int levelCorrectX = rowLevel * fLevelIndent;
                                            if (!rightToLeft)
                                                lineLeft -= levelCorrectX;
                                            else
                                                lineRight += levelCorrectX;
                                        }
                                        if (isLastColInRow) {
                                            if (rightToLeft)
                                                lineLeft += fVLastColGridLineStyle.Width;
                                            else
                                                lineRight -= fVLastColGridLineStyle.Width;
                                        }
                                        hGridLineY = cellY + cellHeight - hGridLineStyleParamsUsed.PenOffset;
                                        g.DrawLine(hGridLineStyleParamsUsed.Pen,
                                                   lineLeft, hGridLineY,
                                                   lineRight, hGridLineY);
                                    }
                                }
                            }
                        }
                        // Only normal and above-row-text columns move the column edge. Covered
                        // merge columns are skipped. Once the edge passes the area in either
                        // direction the rest of the row is skipped, unless a row-text strip still
                        // needs later columns.
                        if (colDisposition == iGColDisposition.Normal || colDisposition == iGColDisposition.AboveRowText) {
                            if (skipColCount > 0) {
                                colOrder += skipColCount;
                            }
                            if (rightToLeft) {
                                if (lineStartX <= normalAreaX && !isRowTextDisplayed) {
                                    break;
                                }
                            }
                            else {
                                lineStartX += cellWidth;
                                if (lineStartX > normalAreaRight && !isRowTextDisplayed) {
                                    break;
                                }
                            }
                        }
                        if (isNormalGroupRow) {
                            break;
                        }
                    }

                    // Draws the divider between the normal cells and the row-text strip, across
                    // the measured strip width. It is drawn only when row text is shown, both
                    // grid-line styles are visible and the row is taller than its normal cells.
                    if (drawRowHGridLines) {
                        if (vGridLineStyleParams.Visible && hGridLineStyleParams.Visible && isRowTextDisplayed &&
                            rowTextHLineX > Int32.MinValue && rowTextHLineWidth > 0 &&
                            rowData.NormalCellHeight < rowData.Height) {
                            if (rightToLeft)
                                g.DrawLine(hGridLineStyleParams.Pen,
                                           rowTextHLineX - rowTextHLineWidth, rowTextY - hGridLineStyleParams.PenOffset,
                                           rowTextHLineX + hGridLineStyleParams.PenExtra, rowTextY - hGridLineStyleParams.PenOffset);
                            else
                                g.DrawLine(hGridLineStyleParams.Pen,
                                           rowTextHLineX, rowTextY - hGridLineStyleParams.PenOffset,
                                           rowTextHLineX + rowTextHLineWidth + hGridLineStyleParams.PenExtra, rowTextY - hGridLineStyleParams.PenOffset);
                        }
                    }
                    // The bottom line of a scrolled row starts after the part of the level indent
                    // it shares with the next row, so it does not cross the colored level area.
                    // For example, a group row at level 1 with indent 16 and a 1-pixel group line
                    // gives 31. A next row at level 0 makes it 0 (a full-width line), and a next
                    // row at level 2 leaves 31.
                    int levelIndentWidth = 0;
                    if (rowIndex >= fFrozenRowCount) {
                        int indentLevelCount;
                        if (isGroupRow)
                            indentLevelCount = rowLevel + 1;
                        else {
                            if (rowLevel <= lastBrushedLevel)
                                indentLevelCount = rowLevel;
                            else
                                indentLevelCount = lastBrushedLevel + 1;
                        }
                        levelIndentWidth = indentLevelCount * fLevelIndent;
                        if (isGroupRow)
                            levelIndentWidth -= fGroupRowsGridLinesStyle.Width;
                        levelIndentWidth += treeColNegativeIndent;
                        if (nextRowLevel * fLevelIndent <= levelIndentWidth)
                            levelIndentWidth = nextRowLevel * fLevelIndent;
                    }

                    int cellsEndX = lineStartX;
                    int normalAreaEndX = rightToLeft ? normalAreaX : normalAreaRight + 1;
                    Boolean isSeparatingLinesVisible =
                        hGridLineStyleParams.Visible ||
                        hFrozenRowsSeparatingLineStyleParams.Visible ||
                        hLastRowGridLineStyleParams.Visible ||
                        groupRowsGridLinesStyleParams.Visible;
                    // The scrollable-area bottom line runs from the frozen columns' edge, shifted
                    // by the scroll value, to where the cells ended. When extension is on, an
                    // extra line runs from there to the area edge. Group rows draw it here only
                    // when their content scrolls with the level row, and the frozen pass below
                    // covers the rest.
                    bool drawScrollableAreaHLines = (!isNormalGroupRow || isGroupRowContentAreaInLevelRow) && isSeparatingLinesVisible;
                    if (drawScrollableAreaHLines) {
                        int hLineStartX, hLineEndX, extLineStartX, extLineEndX;
                        if (rightToLeft) {
                            hLineEndX = normalAreaRight + 1 - fFrozenColsWidth + fHScrollBar.Value;
                            if (fFrozenColsWidth == 0)
                                hLineEndX -= levelIndentWidth;
                            hLineStartX = cellsEndX;
                            extLineStartX = normalAreaEndX;
                            extLineEndX = hLineStartX;
                            if (vLastColGridLineStyleParams.Visible)
                                hLineStartX += fVLastColGridLineStyle.Width;
                        }
                        else {
                            hLineStartX = normalAreaX + fFrozenColsWidth - fHScrollBar.Value;
                            if (fFrozenColsWidth == 0)
                                hLineStartX += levelIndentWidth;
                            hLineEndX = cellsEndX;
                            extLineStartX = hLineEndX;
                            extLineEndX = normalAreaEndX;
                            if (vLastColGridLineStyleParams.Visible)
                                hLineEndX -= fVLastColGridLineStyle.Width;
                        }
                        Boolean lineToDraw = true;
                        // The pen is chosen in order: last row, frozen separator, group row,
                        // normal. lineToDraw records that a style applied, so the extended line is
                        // drawn only alongside a real bottom line and above the area bottom.
                        if (rowIndex == fLastVisibleRowIndex) {
                            if (hLastRowGridLineStyleParams.Visible)
                            {
                                if (hLineStartX < hLineEndX && drawRowHGridLines)
                                    g.DrawLine(hLastRowGridLineStyleParams.Pen,
                                               hLineStartX, y11 - hLastRowGridLineStyleParams.PenOffset, hLineEndX + hLastRowGridLineStyleParams.PenExtra, y11 - hLastRowGridLineStyleParams.PenOffset);
                            }
                            else
                                lineToDraw = false;
                        }
                        else if (rowIndex == lastFrozenRowIndex && hFrozenRowsSeparatingLineStyleParams.Visible) {
                            if (hLineStartX < hLineEndX && drawRowHGridLines)
                                g.DrawLine(hFrozenRowsSeparatingLineStyleParams.Pen,
                                           hLineStartX, y11 - hFrozenRowsSeparatingLineStyleParams.PenOffset, hLineEndX + hFrozenRowsSeparatingLineStyleParams.PenExtra, y11 - hFrozenRowsSeparatingLineStyleParams.PenOffset);
                        }
                        else if (isNormalGroupRow) {
                            if (groupRowsGridLinesStyleParams.Visible)
                            {
                                if (hLineStartX < hLineEndX && drawRowHGridLines)
                                    g.DrawLine(groupRowsGridLinesStyleParams.Pen,
                                               hLineStartX, y11 - groupRowsGridLinesStyleParams.PenOffset, hLineEndX + groupRowsGridLinesStyleParams.PenExtra, y11 - groupRowsGridLinesStyleParams.PenOffset);
                            }
                            else
                                lineToDraw = false;
                        }
                        else if (hGridLineStyleParams.Visible) {
                            if (hLineStartX < hLineEndX && drawRowHGridLines)
                                g.DrawLine(hGridLineStyleParams.Pen,
                                           hLineStartX, y11 - hGridLineStyleParams.PenOffset, hLineEndX + hGridLineStyleParams.PenExtra, y11 - hGridLineStyleParams.PenOffset);
                        }
                        else
                            lineToDraw = false;
                        if (hExtendedGridLineStyleParams.Visible && lineToDraw && extLineStartX < extLineEndX &&
                            extendHGridLines && y11 <= normalAreaBottom) {
                            g.DrawLine(hExtendedGridLineStyleParams.Pen,
                                extLineStartX, y11 - hExtendedGridLineStyleParams.PenOffset, extLineEndX + hExtendedGridLineStyleParams.PenExtra, y11 - hExtendedGridLineStyleParams.PenOffset);
                        }
                    }
                    // The row-mode focus rectangle is drawn only for the current row, with focus
                    // cues on. It loses the bottom and far-side grid-line widths, and when cells
                    // scroll horizontally a start in the frozen part loses the scroll offset. A
                    // rectangle with no width or height is dropped.
                    bool drawFocusRect = fRowMode && focusRectX > Int32.MinValue && fFocusRect &&
                                         fCurCell.RowIndex == rowIndex && drawAsFocused;
                    int focusRectTop = 0, focusRectHeight = 0;
                    if (drawFocusRect) {
                        focusRectTop = y10;
                        focusRectHeight = rowData.Height;
                        bool focusHGridLineVisible;
                        int focusHGridLineWidth;
                        GetHGridLineWidthAndVisible(rowIndex, lastFrozenRowIndex, isNormalGroupRow,
                                                  hFrozenRowsSeparatingLineStyleParams.Visible,
                                                  hGridLineStyleParams.Visible, hLastRowGridLineStyleParams.Visible,
                                                  vGridLineStyleParams.Visible, false,
                                                  out focusHGridLineVisible, out focusHGridLineWidth);
                        if (focusHGridLineVisible)
                            focusRectHeight -= focusHGridLineWidth;
                        if (fAreCellsSrollableHorz && !focusRectInScrollableArea)
                            focusRectWidth -= fHScrollBar.Value;
                        int lastSelColOrder = Math.Min(selectionMaxColIndex, GetLastVisibleColOrder());
                        Boolean lastColInLayout =
                            fColIdxFromOrd[lastSelColOrder] == fLastVisibleColIndex ||
                            isNormalGroupRow;
                        bool lastSelColIsLastFrozen = lastSelColOrder == lastFrozenColOrder;
                        bool focusVGridLineVisible;
                        int focusVGridLineWidth;
                        GetVGridLineWidthAndVisible(lastColInLayout, lastSelColIsLastFrozen,
                                                  vLastColGridLineStyleParams.Visible, vFrozenColsSeparatingLineStyleParams.Visible,
                                                  vGridLineStyleParams.Visible,
                                                  out focusVGridLineVisible, out focusVGridLineWidth);
                        if (focusVGridLineVisible)
                            focusRectWidth -= focusVGridLineWidth;
                        if (rightToLeft)
                            focusRectX -= focusRectWidth;
                        if (focusRectWidth <= 0 || focusRectHeight <= 0)
                            drawFocusRect = false;
                    }

                    // A rectangle starting in scrollable columns is drawn while the frozen-column
                    // clip is still active, so it is hidden under the frozen part. Otherwise it is
                    // drawn after the clip is restored, so it can cross the frozen boundary.
                    if (drawFocusRect && focusRectInScrollableArea)
                        DrawFocusRect(g, focusRectX, focusRectTop, focusRectWidth, focusRectHeight);
                    // Restores both native and GDI+ clips to the row-start state, undoing the
                    // frozen-column clip set during this row. This must happen before the next row
                    // starts placing columns from x10 again.
                    hdc = g.GetHdc();
                    if (hasPrevClipRgn)
                        iGNativeMethods.SelectClipRgn(hdc, prevClipRgn);
                    else
                        iGNativeMethods.SelectClipRgn(hdc, IntPtr.Zero);
                    g.ReleaseHdc(hdc);
                    g.Clip = clip;
                    if (drawFocusRect && !focusRectInScrollableArea)
                        DrawFocusRect(g, focusRectX, focusRectTop, focusRectWidth, focusRectHeight);

                    // The frozen-area bottom line spans the frozen columns, starting after the
                    // level indent. Group rows whose content does not scroll use groupLine bounds
                    // up to where the cells ended instead, plus an extended line to the area edge.
                    // The last-column line width is taken off where the frozen part or the group
                    // line ends at the last column.
                    bool drawFrozenAreaHLines = (!isNormalGroupRow || !isGroupRowContentAreaInLevelRow) && isSeparatingLinesVisible;
                    if (drawFrozenAreaHLines)
                    {
                        int frozenLineStartX, frozenLineEndX, extLineStartX, extLineEndX, groupLineStartX, groupLineEndX;
                        bool lastFrozenColIsLastCol = vLastColGridLineStyleParams.Visible && lastFrozenColOrder >= 0 &&
                                                      fColIdxFromOrd[lastFrozenColOrder] == fLastVisibleColIndex;
                        if (rightToLeft) {
                            frozenLineEndX = normalAreaRight + 1;
                            frozenLineEndX -= levelIndentWidth;
                            frozenLineStartX = normalAreaRight + 1 - fFrozenColsWidth;
                            if (lastFrozenColIsLastCol)
                                frozenLineStartX += fVLastColGridLineStyle.Width;
                            groupLineStartX = cellsEndX;
                            groupLineEndX = frozenLineEndX;
                            extLineStartX = normalAreaEndX;
                            extLineEndX = groupLineStartX;
                            if (vLastColGridLineStyleParams.Visible)
                                groupLineStartX += fVLastColGridLineStyle.Width;
                        }
                        else {
                            frozenLineStartX = normalAreaX;
                            frozenLineStartX += levelIndentWidth;
                            frozenLineEndX = normalAreaX + fFrozenColsWidth;
                            if (lastFrozenColIsLastCol)
                                frozenLineEndX -= fVLastColGridLineStyle.Width;
                            groupLineEndX = cellsEndX;
                            groupLineStartX = frozenLineStartX;
                            extLineStartX = groupLineEndX;
                            extLineEndX = normalAreaEndX;
                            if (vLastColGridLineStyleParams.Visible)
                                groupLineEndX -= fVLastColGridLineStyle.Width;
                        }
                        bool lineToDraw = true;
                        if (rowIndex == fLastVisibleRowIndex)
                        {
                            if (hLastRowGridLineStyleParams.Visible) {
                                if (isNormalGroupRow) {
                                    if (groupLineStartX < groupLineEndX && drawRowHGridLines)
                                        g.DrawLine(hLastRowGridLineStyleParams.Pen,
                                                   groupLineStartX, y11 - hLastRowGridLineStyleParams.PenOffset, groupLineEndX + hLastRowGridLineStyleParams.PenExtra, y11 - hLastRowGridLineStyleParams.PenOffset);
                                }
                                else if (frozenLineStartX < frozenLineEndX && drawRowHGridLines)
                                    g.DrawLine(hLastRowGridLineStyleParams.Pen,
                                               frozenLineStartX, y11 - hLastRowGridLineStyleParams.PenOffset, frozenLineEndX + hLastRowGridLineStyleParams.PenExtra, y11 - hLastRowGridLineStyleParams.PenOffset);
                            }
                            else
                                lineToDraw = false;
                        }
                        else if (rowIndex == lastFrozenRowIndex && hFrozenRowsSeparatingLineStyleParams.Visible) {
                            if (isNormalGroupRow) {
                                if (groupLineStartX < groupLineEndX && drawRowHGridLines)
                                    g.DrawLine(hFrozenRowsSeparatingLineStyleParams.Pen,
                                               groupLineStartX, y11 - hFrozenRowsSeparatingLineStyleParams.PenOffset, groupLineEndX + hFrozenRowsSeparatingLineStyleParams.PenExtra, y11 - hFrozenRowsSeparatingLineStyleParams.PenOffset);
                            }
                            else if (frozenLineStartX < frozenLineEndX && drawRowHGridLines)
                                g.DrawLine(hFrozenRowsSeparatingLineStyleParams.Pen,
                                           frozenLineStartX, y11 - hFrozenRowsSeparatingLineStyleParams.PenOffset, frozenLineEndX + hFrozenRowsSeparatingLineStyleParams.PenExtra, y11 - hFrozenRowsSeparatingLineStyleParams.PenOffset);
                        }
                        else if (isNormalGroupRow) {
                            if (groupRowsGridLinesStyleParams.Visible) {
                                if (groupLineStartX < groupLineEndX && drawRowHGridLines)
                                    g.DrawLine(groupRowsGridLinesStyleParams.Pen,
                                               groupLineStartX, y11 - groupRowsGridLinesStyleParams.PenOffset, groupLineEndX + groupRowsGridLinesStyleParams.PenExtra, y11 - groupRowsGridLinesStyleParams.PenOffset);
                            }
                            else
                                lineToDraw = false;
                        }
                        else if (hGridLineStyleParams.Visible) {
                            if (frozenLineStartX < frozenLineEndX && drawRowHGridLines)
                                g.DrawLine(hGridLineStyleParams.Pen,
                                           frozenLineStartX, y11 - hGridLineStyleParams.PenOffset, frozenLineEndX + hGridLineStyleParams.PenExtra, y11 - hGridLineStyleParams.PenOffset);
                        }
                        else
                            lineToDraw = false;
                        if (lineToDraw && isNormalGroupRow && hExtendedGridLineStyleParams.Visible &&
                            extLineEndX > extLineStartX && extendHGridLines) {
                            g.DrawLine(hExtendedGridLineStyleParams.Pen,
                                extLineStartX, y11 - hExtendedGridLineStyleParams.PenOffset, extLineEndX + hExtendedGridLineStyleParams.PenExtra, y11 - hExtendedGridLineStyleParams.PenOffset);
                        }
                    }
                    // The row header is shown Hot while resizing a row with the pointer over its
                    // header and no drop-down open, or while it is pressed. Otherwise it shows the
                    // mouse state for its row, or Normal.
                    iGControlState rowHdrState;
                    if (!fMouseData.IsEmpty) {
                        if (fMouseData.Area == iGMouseArea.RowResize && fMouseData.RowIndex == rowIndex) {
                            if (((iGResizeRowData)fMouseData.Tag).IsOverRowHdr && !IsAnyDropDownActive())
                                rowHdrState = iGControlState.Hot;
                            else
                                rowHdrState = iGControlState.Normal;
                        }
                        else if (fMouseData.Area == iGMouseArea.RowHdr && fMouseData.RowIndex == rowIndex) {
                            if (fMouseData.State == iGControlState.Pressed)
                                rowHdrState = iGControlState.Hot;
                            else
                                rowHdrState = fMouseData.State;
                        }
                        else
                            rowHdrState = iGControlState.Normal;
                    }
                    else
                        rowHdrState = iGControlState.Normal;

                    fRowHeader.DrawRowHdrWithGridLines(g, rowHdrX, y10, rowData.Height, rowIndex,
                        rowHdrState, GetRowHdrGlyph(rowIndex),
                        GetRowHdrBackColor(rowIndex), rowSelected, rightToLeft);
                }

                // Parity and y10 advance even for rows outside the invalidated band, so later rows
                // keep the right stripes and positions. The loop ends once the next row would
                // start below the area.
                oddDisplayRow = !oddDisplayRow;
                y10 = y11;
                if (y10 > normalAreaBottom) {
                    break;
                }
            }

            // Puts back the caller's native clip region, or none if it had none, before the
            // extension pass below the last row.
            hdc = g.GetHdc();
            if (hasClipRgn)
                iGNativeMethods.SelectClipRgn(hdc, clipRgn);
            else
                iGNativeMethods.SelectClipRgn(hdc, IntPtr.Zero);
            g.ReleaseHdc(hdc);
            g.Clip = oldClip;

            // Fills the space below the last row: vertical extended lines for each column with a
            // visible line style, horizontal extended lines every default row height, and blank
            // row headers. normalAreaBottom grows by one so the lines reach the last pixel row
            // inclusively.
            if (vExtendedGridLineStyleParams.Visible && extendVGridLines && y10 < normalAreaBottom) {
                int hLineStartX, hLineEndX, colX;
                if (rightToLeft) {
                    colX = normalAreaRight + 1 - maxGroupObjectLevel * fLevelIndent;
                    hLineStartX = normalAreaRight + 1;
                }
                else {
                    colX = normalAreaX + maxGroupObjectLevel * fLevelIndent;
                    hLineStartX = normalAreaX;
                }
                normalAreaBottom++;
                for (int colOrder = 0; colOrder < fColCount; colOrder++) {
                    // At the frozen boundary, horizontal extended lines are drawn across the
                    // frozen width first. Then the frozen-column clip is set and colX moves to
                    // scrolled coordinates for the remaining columns.
                    if (colOrder == fFrozenColCount) {
                        if (rightToLeft) {
                            hLineEndX = hLineStartX;
                            hLineStartX = colX;
                        }
                        else
                            hLineEndX = colX;

                        if (hExtendedGridLineStyleParams.Visible && hLineEndX > hLineStartX) {
                            int lineY = y10 + fDefaultRow.Height;
                            // Lines repeat every default row height, starting one row below the
                            // last drawn row's bottom, while a line still fits above the area
                            // bottom. For example, y10 200, height 20, a 300-pixel bottom and a
                            // 1-pixel line give lines at 220 through 300.
                            while (lineY - fHExtendedGridLineStyle.Width <= normalAreaBottom) {
                                g.DrawLine(hExtendedGridLineStyleParams.Pen,
                                    hLineStartX, lineY - hExtendedGridLineStyleParams.PenOffset, hLineEndX + hExtendedGridLineStyleParams.PenExtra, lineY - hExtendedGridLineStyleParams.PenOffset);
                                lineY += fDefaultRow.Height;
                            }
                        }

                        SetFrozenColClip(g, colX, normalAreaX, normalAreaY, normalAreaWidth, normalAreaHeight,
                                         rightToLeft);
                        colX = GetScrolledX(colX, rightToLeft);
                        hLineStartX = colX;
                    }
                    int colIndex = fColIdxFromOrd[colOrder];
                    iGColData colData = fColDatas[colIndex];
                    if (!IsColVisible(colData.Visible, colData.ShowWhenGrouped, colIndex))
                        continue;

                    if (rightToLeft)
                        colX -= colData.Width;
                    else
                        colX += colData.Width;
                    // Above-row-text columns get an extended vertical line only when
                    // IsDrawExtraVGridLineAboveRowText allows it. The last visible column needs
                    // its own visible style. Other columns need the frozen separator (when they
                    // are the last frozen column) or the ordinary vertical style.
                    iGColDisposition colDisposition = GetColDisposition(colOrder, isRowTextDisplayed);
                    if (colDisposition == iGColDisposition.AboveRowText &&
                        !IsDrawExtraVGridLineAboveRowText(colOrder, endVisibleColOrder))
                        continue;
                    if (fColIdxFromOrd[colOrder] == fLastVisibleColIndex) {
                        if (!vLastColGridLineStyleParams.Visible)
                            continue;
                    }
                    else if ((colOrder != lastFrozenColOrder || !vFrozenColsSeparatingLineStyleParams.Visible) &&
                             !vGridLineStyleParams.Visible)
                        continue;
                    int vLineX = colX;
                    if (rightToLeft)
                        vLineX += fVExtendedGridLineStyle.Width;
                    g.DrawLine(
                        vExtendedGridLineStyleParams.Pen,
                        vLineX - vExtendedGridLineStyleParams.PenOffset, y10, vLineX - vExtendedGridLineStyleParams.PenOffset, normalAreaBottom);
                }
                // The scrollable part's horizontal extended lines run to the last column's edge,
                // or to the full area edge when horizontal extension is on.
                if (hExtendedGridLineStyleParams.Visible) {
                    if (extendHGridLines) {
                        if (rightToLeft) {
                            if (normalAreaX < colX)
                                colX = normalAreaX;
                        }
                        else
                            colX = normalAreaRight + 1;
                    }
                    if (rightToLeft) {
                        hLineEndX = hLineStartX;
                        hLineStartX = colX;
                    }
                    else
                        hLineEndX = colX;
                    if (hLineEndX > hLineStartX) {
                        int lineY = y10 + fDefaultRow.Height;
                        while (lineY - fHExtendedGridLineStyle.Width <= normalAreaBottom) {
                            g.DrawLine(hExtendedGridLineStyleParams.Pen,
                                hLineStartX, lineY - hExtendedGridLineStyleParams.PenOffset, hLineEndX + hExtendedGridLineStyleParams.PenExtra, lineY - hExtendedGridLineStyleParams.PenOffset);
                            lineY += fDefaultRow.Height;
                        }
                    }
                }
                // Blank row headers at the default height fill the rest of the header strip, so it
                // continues below the last row.
                int rowHdrY = y10;
                while (rowHdrY <= normalAreaBottom) {
                    fRowHeader.DrawRowHdrWithGridLines(g, rowHdrX, rowHdrY, fDefaultRow.Height, -1,
                        iGControlState.Normal, iGRowHdrGlyph.None, SystemColors.Control, false, rightToLeft);
                    rowHdrY += fDefaultRow.Height;
                }
            }
            // The final restore is needed because SetFrozenColClip may have changed the clip
            // during the extension pass. The two native regions are then deleted and the caller's
            // GDI+ clip is put back.
            hdc = g.GetHdc();
            if (hasClipRgn)
                iGNativeMethods.SelectClipRgn(hdc, clipRgn);
            else
                iGNativeMethods.SelectClipRgn(hdc, IntPtr.Zero);
            g.ReleaseHdc(hdc);
            iGNativeMethods.DeleteObject(clipRgn);
            iGNativeMethods.DeleteObject(prevClipRgn);
            g.Clip = oldClip;

            // Pens built at the start by GetGridLineStyleParams, the range overlay brush and the
            // remaining level brushes are disposed here. Each is checked for null first, because
            // invisible styles and empty slots can hold none.
            if (vGridLineStyleParams.Pen != null)
                vGridLineStyleParams.Pen.Dispose();
            if (hGridLineStyleParams.Pen != null)
                hGridLineStyleParams.Pen.Dispose();
            if (groupRowsGridLinesStyleParams.Pen != null)
                groupRowsGridLinesStyleParams.Pen.Dispose();
            if (vLastColGridLineStyleParams.Pen != null)
                vLastColGridLineStyleParams.Pen.Dispose();
            if (hLastRowGridLineStyleParams.Pen != null)
                hLastRowGridLineStyleParams.Pen.Dispose();
            if (hExtendedGridLineStyleParams.Pen != null)
                hExtendedGridLineStyleParams.Pen.Dispose();
            if (vExtendedGridLineStyleParams.Pen != null)
                vExtendedGridLineStyleParams.Pen.Dispose();
            if (vFrozenColsSeparatingLineStyleParams.Pen != null)
                vFrozenColsSeparatingLineStyleParams.Pen.Dispose();
            if (hFrozenRowsSeparatingLineStyleParams.Pen != null)
                hFrozenRowsSeparatingLineStyleParams.Pen.Dispose();
            if (selRangeBrush != null)
                selRangeBrush.Dispose();
            for (int levelIndex = levelBrushes.Length - 1; levelIndex >= 0; levelIndex--) {
                if (levelBrushes[levelIndex] != null)
                    levelBrushes[levelIndex].Dispose();
            }
        }
    }
}
