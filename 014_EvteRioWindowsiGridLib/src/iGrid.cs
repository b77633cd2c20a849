/*
 * Paints a single cell of the grid's cells, column header or footer section through one routine,
 * DrawUniCellContents, which receives every style, state, color and font already resolved by its
 * caller. It first fills the background or raises a custom-draw background event. It then narrows
 * the contents rectangle step by step: the tree button area, the ellipsis and combo buttons and,
 * for headers, a sort area each shrink cellContentsX and cellContentsWidth. Selection and
 * current-cell colors are laid down in two passes around the images and buttons, and text, the
 * header sort arrow and the focus rectangle follow. Helper methods draw images through the native
 * image list call, draw text with right-to-left and rotation support, fill partial selection areas
 * and check whether cell parts are clipped.
 */
using System;
using System.Drawing;
using EvteRio.Windows;
using EvteRio.Windows.iGridLib;

namespace EvteRio.Windows.iGridLib
{
    public partial class iGrid
    {
        // Unified Drawing function
        private void DrawUniCellContents(iGGridSection gridSection, System.Drawing.Graphics g, IiGControlPaint controlPaint,
            int rowIndex, int colIndex, int contentsX, int contentsY, int contentsWidth, int contentsHeight,
            bool drawBackground, int backgroundX, int backgroundY, int backgroundWidth, int backgroundHeight,
            object cellDataValue, object cellDataAuxValue, int cellDataImageIndex,
            iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle,
            bool isCurCell, bool isCurRow, bool drawCellAsCurrent, bool drawCellAsSelected, bool drawCellAsRowSelected,
            iGControlState cellState, iGControlState cellButtonState, bool isReadOnly, bool singleClickEdit, bool drawAsFocused,
            iGRowType rowType, iGTreeButtonState treeButtonState, bool isTreeButtonExpanded,
            System.Drawing.Size fullTreeButtonSize, int treeButtonAreaWidth, iGTreeBranchState treeBranchState, System.Drawing.Pen customTreeLinesPen,
            bool drawComboButton, bool drawEllipsisButton, bool plainCheckBox,
            System.Drawing.Color cellBackColor, System.Drawing.Color cellForeColor, System.Drawing.Font cellFont,
            iGSortOrder headerSortOrder, int headerSortIndex, bool headerForceDrawSortInfo, bool headerPlainSortInfo, bool headerForceSortAreaRightAlign)
        {
            // An empty background area stops everything, including the focus rectangle at the end.
            // The contents area is checked separately below, so a cell with a visible background
            // but zero-size contents still gets its fill and its focus rectangle.
            if (backgroundWidth <= 0 || backgroundHeight <= 0) return;
            // Right-to-left layout flips the side from which the tree area, buttons and sort area
            // are taken in every later step, and it flips how the coordinates are adjusted.
            bool rightToLeft = RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            int backgroundXEffective;
            // int.MinValue means no background X was given, so one is derived from the contents
            // box and right-aligned to it in RTL. Example: contentsX 10, contentsWidth 100,
            // backgroundWidth 120 gives 10 + (100 - 120) = -10 in RTL and 10 otherwise.
            if (backgroundX == int.MinValue)
            {
                if (rightToLeft)
                    backgroundXEffective = contentsX + (contentsWidth - backgroundWidth);
                else
                    backgroundXEffective = contentsX;
            }
            else
                backgroundXEffective = backgroundX;
            // Focused and unfocused drawing use separate color sets. The selected-rows color falls
            // back to the selected-cells color when it is unset (see GetSelRowsBackColor).
            System.Drawing.Color realSelectedRowsColor = GetSelRowsBackColor(drawAsFocused);
            System.Drawing.Color realSelectedCellsColor = drawAsFocused ? fSelCellsBackColor : fSelCellsBackColorNoFocus;
            System.Drawing.Color realCurrentCellColor = drawAsFocused ? fCurCellBackColor : fCurCellBackColorNoFocus;

            iGCellDrawType cellDrawType;
            iGCellDrawTypeFlags cellDrawTypeFlags;
            // Footer cells ignore the style's draw type and draw type flags and are always drawn
            // as Text. That keeps check box, combo and ellipsis handling away from them. Draw
            // flags and custom draw flags still come from the styles for every section.
            if (gridSection == iGGridSection.Footer)
            {
                cellDrawType = iGCellDrawType.Text;
                cellDrawTypeFlags = iGCellDrawTypeFlags.None;
            }
            else
            {
                cellDrawType = GetPropFromStyles_DrawType(cellStyle, rowStyle, colStyle);
                cellDrawTypeFlags = GetPropFromStyles_DrawTypeFlags(cellStyle, rowStyle, colStyle);
            }
            iGCellDrawFlags cellDrawFlags = GetPropFromStyles_DrawFlags(cellStyle, rowStyle, colStyle);
            
            iGCustomDrawFlags customDrawFlags = GetPropFromStyles_CustomDrawFlags(cellStyle, rowStyle, colStyle);

            // With drawBackground false, both the fill and the two selection passes below are
            // skipped, and whatever is already on the Graphics stays under the contents.
            if (drawBackground)
            {
                // With the Background custom draw flag, the grid does not fill the cell. The
                // section's event handler gets the whole background rectangle and paints it. Each
                // event args object is built with colIndex - 1, not colIndex.
                if ((customDrawFlags & iGCustomDrawFlags.Background) != 0)
                {
                    System.Drawing.Rectangle customCellBounds = new System.Drawing.Rectangle(backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight);
                    switch (gridSection)
                    {
                        case iGGridSection.Cells:
                            iGCustomDrawCellEventArgs customDrawCellEventArgsBack = new iGCustomDrawCellEventArgs(
                                rowIndex, colIndex - 1, g, customCellBounds,
                                cellState, drawCellAsSelected, drawCellAsRowSelected);
                            OnCustomDrawCellBackground(customDrawCellEventArgsBack);
                            break;
                        case iGGridSection.Header:
                            iGCustomDrawColHdrEventArgs customDrawColHdrEventArgsBack = new iGCustomDrawColHdrEventArgs(
                                rowIndex, colIndex - 1, g, customCellBounds, cellState);
                            OnCustomDrawColHdrBackground(customDrawColHdrEventArgsBack);
                            break;
                        case iGGridSection.Footer:
                            iGCustomDrawFooterCellEventArgs customDrawFooterCellEventArgsBack = new iGCustomDrawFooterCellEventArgs(
                                rowIndex, colIndex - 1, g, customCellBounds);
                            OnCustomDrawFooterCellBackground(customDrawFooterCellEventArgsBack);
                            break;
                    }
                }
                else
                {
                    // The plain fill uses the resolved cellBackColor. Selection and current-cell
                    // colors are laid over it later by FillCellPartsWithSemitransparentSelColor.
                    FillCell(g, backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight, cellBackColor);
                }
            }

            // All layout and content drawing runs only for a non-empty contents box. The focus
            // rectangle after this block does not depend on it.
            if (contentsWidth > 0 && contentsHeight > 0)
            {
                // Stays an empty indent unless the non-custom foreground branch replaces it with
                // the styles' content indent. It then positions both the cell image and the check
                // box.
                iGIndent ellipsisTreeButtonsCheckIndent = new iGIndent();

                System.Drawing.ContentAlignment imageAlignEffective = GetPropFromStyles_ImageAlign(cellStyle, rowStyle, colStyle);
                System.Drawing.StringFormat stringFormatEffective = GetUniCellStringFormat(gridSection, rowIndex, colIndex, cellStyle, rowStyle, colStyle);
                int cellContentsX = contentsX;
                int cellContentsWidth = contentsWidth;
                // Header cells always allow their right-area widgets. Other cells show combo and
                // ellipsis buttons only when fShowControlsInAllCells is set or the cell is current
                // (the row, in row mode), and never when the cell is read-only.
                bool drawCellRightAreaInteractiveWidgets;
                if (gridSection == iGGridSection.Header)
                    drawCellRightAreaInteractiveWidgets = true;
                else
                    drawCellRightAreaInteractiveWidgets = (fShowControlsInAllCells || (fRowMode ? isCurRow : isCurCell)) && !isReadOnly;
                IiGDropDownControl dropDownControlEffective = GetUniCellDropDownControl(gridSection, rowIndex, colIndex,
                    cellStyle, rowStyle, colStyle, false);

                // shifting header content if the header is pressed
                if (gridSection == iGGridSection.Header)
                {
                    // Pressed header content moves one pixel right and down. contentsY is the
                    // parameter itself, so the shift also reaches the tree lines, buttons, image,
                    // text and custom foreground bounds computed later.
                    if (cellState == iGControlState.Pressed)
                    {
                        cellContentsX++;
                        contentsY++;
                    }
                }

                System.Drawing.Rectangle ellipsisTreeButtonsBounds = System.Drawing.Rectangle.Empty;

                // reserving the space for the tree button
                if (treeButtonState == iGTreeButtonState.Visible || treeButtonState == iGTreeButtonState.Hidden)
                {
                    // The tree button bounds come from the full contents box, not from the shifted
                    // cellContentsX, so the button keeps its place even in a pressed header. Both
                    // Visible and Hidden reserve the space; only Visible draws the button later.
                    ellipsisTreeButtonsBounds = GetTreeButtonBounds(contentsX, contentsY, contentsWidth, contentsHeight, rightToLeft);
                    // If treeButtonAreaWidth exceeds the available width, the content collapses to
                    // zero width placed 3 px from the button's edge. Otherwise the area shrinks.
                    // In RTL the button sits at the right end, so only the width changes.
                    // Left-to-right both change: X 10, width 100, area 20 gives X 30, width 80.
                    if (rightToLeft)
                    {
                        if (treeButtonAreaWidth > cellContentsWidth)
                        {
                            cellContentsX = ellipsisTreeButtonsBounds.X + 3;
                            cellContentsWidth = 0;
                        }
                        else
                            cellContentsWidth -= treeButtonAreaWidth;
                    }
                    else
                    {
                        if (treeButtonAreaWidth > cellContentsWidth)
                        {
                            cellContentsX = ellipsisTreeButtonsBounds.Right + 3;
                            cellContentsWidth = 0;
                        }
                        else
                        {
                            cellContentsX += treeButtonAreaWidth;
                            cellContentsWidth -= treeButtonAreaWidth;
                        }
                    }
                }

                // updating cell conents width with ellipsis button width
                System.Drawing.Rectangle ellipsisBounds;
                // The ellipsis needs all three conditions: widgets allowed for this cell,
                // HasEllipsisButton in the style's draw type flags, and the caller's
                // drawEllipsisButton.
                bool drawEllipsisEffective = drawCellRightAreaInteractiveWidgets &&
                    ((cellDrawTypeFlags & iGCellDrawTypeFlags.HasEllipsisButton) != 0) &&
                    drawEllipsisButton;
                if (drawEllipsisEffective)
                {
                    // The button rectangle is measured inside the area left after the tree space.
                    // Left-to-right the content ends where the button starts: X 10, width 100,
                    // button X 92 gives 100 - (10 + 100 - 92) = 82. In RTL the content starts
                    // after the button: button X 10, width 18 gives width 82 and X 28.
                    ellipsisBounds = GetEllipsisRectangle(cellContentsX, contentsY, cellContentsWidth, contentsHeight, rightToLeft);
                    if (rightToLeft)
                    {
                        cellContentsWidth -= (ellipsisBounds.X - cellContentsX + ellipsisBounds.Width);
                        cellContentsX = ellipsisBounds.X + ellipsisBounds.Width;
                    }
                    else
                        cellContentsWidth -= (cellContentsX + cellContentsWidth - ellipsisBounds.X);
                }
                else
                    ellipsisBounds = System.Drawing.Rectangle.Empty;

                // updating cell conents width with combo button width
                System.Drawing.Rectangle comboBounds;
                // The combo is measured after the ellipsis in the same way, so when both show, the
                // combo is taken from what remains beside the ellipsis. ShouldDrawComboButton
                // decides from the draw type, the flags and the effective drop-down control.
                bool drawComboEffective = (drawCellRightAreaInteractiveWidgets &&
                    drawComboButton && ShouldDrawComboButton(cellDrawType, cellDrawTypeFlags, dropDownControlEffective));
                if (drawComboEffective)
                {
                    comboBounds = GetComboRectangle(cellContentsX, contentsY, cellContentsWidth, contentsHeight, rightToLeft);
                    if (rightToLeft)
                    {
                        cellContentsWidth -= (comboBounds.X - cellContentsX + comboBounds.Width);
                        cellContentsX = comboBounds.X + comboBounds.Width;
                    }
                    else
                        cellContentsWidth -= (cellContentsX + cellContentsWidth - comboBounds.X);
                }
                else
                    comboBounds = System.Drawing.Rectangle.Empty;

                // updating cell contents width with sort area width (column header only)
                string text = null;
                System.Drawing.Size sortImageListImageSize = System.Drawing.Size.Empty;
                int sortImageIndentX, sortImageIndentY;
                sortImageIndentX = sortImageIndentY = 0;
                int sortImageX, textX, textY, sortImageY;
                // int.MinValue marks the sort text and image as not placed. The drawing step only
                // paints them when their X is at least contentsX, so unplaced values are skipped
                // without a separate flag.
                textX = sortImageX = textY = sortImageY = int.MinValue;
                if (gridSection == iGGridSection.Header)
                {
                    // GetSortAreaWidth returns the width to reserve for sort info, or zero for
                    // none. Through out parameters it also returns the sort image indents, the
                    // image list image size and the sort text drawn beside the arrow.
                    int sortAreaWidth = GetSortAreaWidth(g, headerSortIndex, controlPaint, cellFont, cellStyle as iGColHdrStyle, colStyle as iGColHdrStyle,
                        headerForceDrawSortInfo, headerPlainSortInfo, out sortImageIndentX, out sortImageIndentY, out sortImageListImageSize, out text);
                    if (sortAreaWidth > 0)
                    {
                        System.Drawing.StringAlignment hAlign = GetPropFromStyles_TextHAlign(cellStyle, rowStyle, colStyle);
                        bool useSortAreaRightAlignment = imageAlignEffective == System.Drawing.ContentAlignment.TopLeft ||
                        imageAlignEffective == System.Drawing.ContentAlignment.MiddleLeft ||
                        imageAlignEffective == System.Drawing.ContentAlignment.BottomLeft;
                        // Text width is measured only when the sort indicator may sit right after
                        // near-aligned text: horizontal alignment Near, image aligned on the left,
                        // no forced right alignment, and no DirectionRightToLeft in the format. In
                        // every other case textNeededWidth is the whole contentsWidth, which
                        // always pushes the indicator to the edge.
                        bool measureTextWidth = (hAlign == System.Drawing.StringAlignment.Near) && useSortAreaRightAlignment &&
                            (!headerForceSortAreaRightAlign) &&
                            ((stringFormatEffective.FormatFlags & System.Drawing.StringFormatFlags.DirectionRightToLeft) == 0);
                        // autoworkaround
                        // if the text is to be right-aligned to reserve the space for the sort image but it doesn't fit,
                        // we will reposition the sort image in the area reserved so that the sort image doesn't cover the text. 
                        int textNeededWidth;
                        if (measureTextWidth)
                            textNeededWidth = GetUniCellContentsWidth(gridSection, g, cellFont, contentsHeight, cellContentsWidth - sortAreaWidth,
                                cellDataValue, cellDataAuxValue, cellDataImageIndex, rowIndex, colIndex, cellStyle, rowStyle, colStyle, false);
                        else
                            textNeededWidth = contentsWidth;
                        if (!rightToLeft)
                        {
                            // Left-to-right example: cellContentsX 0, width 100, sortAreaWidth 20,
                            // textNeededWidth 40, image width 8, indent 4. Since 60 < 100,
                            // sortImageX = 0 + 40 + 3 = 43 and textX = 47. If the text needed 90,
                            // sortImageX would be 100 - 3 - 8 - 4 = 85, at the right edge.
                            if (sortAreaWidth + textNeededWidth >= cellContentsWidth)
                                sortImageX = cellContentsX + cellContentsWidth - 3 - sortImageListImageSize.Width - sortImageIndentX;
                            else
                                sortImageX = cellContentsX + textNeededWidth + 3;
                            textX = sortImageX + sortImageIndentX;
                        }
                        else
                        {
                            // RTL mirrors the placement: the indicator goes to the left edge when
                            // text and sort area do not fit, else just left of the right-aligned
                            // text. The sort area is then removed from the left side by moving
                            // cellContentsX.
                            if (sortAreaWidth + textNeededWidth >= cellContentsWidth)
                            {
                                textX = cellContentsX + 3;
                                sortImageX = textX + sortImageListImageSize.Width;
                            }
                            else
                            {
                                sortImageX = cellContentsX + cellContentsWidth - textNeededWidth - 3 - sortImageIndentX;
                                textX = sortImageX - sortImageListImageSize.Width;
                            }
                            cellContentsX += sortAreaWidth;
                        }
                        // The sort image is centered using sortImageIndentY as its height, and the
                        // sort text using the image list image height. Example: contentsY 0,
                        // height 20, sortImageIndentY 8 gives sortImageY 6.
                        sortImageY = contentsY + (contentsHeight - sortImageIndentY) / 2;
                        textY = contentsY + (contentsHeight - sortImageListImageSize.Height) / 2;
                        // Both directions lose sortAreaWidth from the content width. Only RTL also
                        // moved the start above.
                        cellContentsWidth -= sortAreaWidth;
                    }
                }
                System.Drawing.Rectangle checkBounds;
                // For the Check draw type, everything left after the widgets becomes checkBounds.
                // The content area is then collapsed to zero width at contentsX, so the selection
                // fills treat the whole cell as the controls part, and no image or text is drawn.
                bool drawAsCheckBoxEffective = cellDrawType == iGCellDrawType.Check;
                if (drawAsCheckBoxEffective)
                {
                    checkBounds = new System.Drawing.Rectangle(cellContentsX, contentsY, cellContentsWidth, contentsHeight);
                    cellContentsX = contentsX;
                    cellContentsWidth = 0;
                }
                else
                    checkBounds = System.Drawing.Rectangle.Empty;
                
                // painting cell selection/focus prior to drawing the cell contents if drawing backgrounds
                if (drawBackground)
                {
                    // painting cell's selected/current state over the cell contents area
                    if (drawCellAsRowSelected)
                        FillCellPartsWithSemitransparentSelColor(g, realSelectedRowsColor,
                            backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight,
                            cellContentsX, cellContentsWidth,
                            (realSelectedRowsColor.A == 255) || ((fHighlightSelCellItems & iGHighlightSelCellItems.Controls) != iGHighlightSelCellItems.Controls),
                            (realSelectedRowsColor.A == 255) || ((fHighlightSelCellItems & iGHighlightSelCellItems.Images) != iGHighlightSelCellItems.Images),
                            false);
                    // This first selection pass runs before any button or image is drawn. An
                    // opaque color fills both parts here. A translucent color fills only the parts
                    // whose flag in fHighlightSelCellItems is off; flagged parts wait for the
                    // second pass. Row, cell and current colors go in that order, so the
                    // current-cell color ends on top.
                    if (drawCellAsSelected)
                        FillCellPartsWithSemitransparentSelColor(g, realSelectedCellsColor,
                            backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight,
                            cellContentsX, cellContentsWidth,
                            (realSelectedCellsColor.A == 255) || ((fHighlightSelCellItems & iGHighlightSelCellItems.Controls) != iGHighlightSelCellItems.Controls),
                            (realSelectedCellsColor.A == 255) || ((fHighlightSelCellItems & iGHighlightSelCellItems.Images) != iGHighlightSelCellItems.Images),
                            false);
                    if (drawCellAsCurrent)
                        FillCellPartsWithSemitransparentSelColor(g, realCurrentCellColor,
                            backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight,
                            cellContentsX, cellContentsWidth,
                            (realCurrentCellColor.A == 255) || ((fHighlightSelCellItems & iGHighlightSelCellItems.Controls) != iGHighlightSelCellItems.Controls),
                            (realCurrentCellColor.A == 255) || ((fHighlightSelCellItems & iGHighlightSelCellItems.Images) != iGHighlightSelCellItems.Images),
                            false);
                }

                // drawing tree lines
                if (treeButtonState == iGTreeButtonState.Visible || treeButtonState == iGTreeButtonState.Hidden)
                {
                    // Lines are drawn only for branch states other than None and NotSpecified. The
                    // vertical middle of the button rectangle is where the vertical and horizontal
                    // lines meet.
                    if (treeBranchState != iGTreeBranchState.None && treeBranchState != iGTreeBranchState.NotSpecified)
                    {
                        int pos1X, pos2X;
                        bool drawTreeLines;
                        // we suppose here that the area on the left of the tree button is of the same width as the area on the right of the tree button
                        // that's why we divide the width by 2
                        if (rightToLeft)
                        {
                            // In RTL the vertical line sits half a button width in from the
                            // button's right edge, and the horizontal stub runs to 3 px left of
                            // the button, clamped to contentsX. Lines are skipped entirely when
                            // the vertical line would fall left of the contents.
                            pos1X = ellipsisTreeButtonsBounds.X + ellipsisTreeButtonsBounds.Width - fullTreeButtonSize.Width / 2 - 1;
                            pos2X = ellipsisTreeButtonsBounds.X - 3;
                            if (pos2X < contentsX)
                                pos2X = contentsX;
                            drawTreeLines = pos1X >= contentsX;
                        }
                        else
                        {
                            // Left-to-right example: button X 20, full button width 9 gives pos1X
                            // 24 and pos2X 32. pos2X is clamped to the last pixel of the contents,
                            // and lines are skipped when pos1X lies past it.
                            pos1X = ellipsisTreeButtonsBounds.X + fullTreeButtonSize.Width / 2;
                            pos2X = ellipsisTreeButtonsBounds.X + fullTreeButtonSize.Width + 3;
                            if (pos2X >= contentsX + contentsWidth)
                                pos2X = contentsX + contentsWidth - 1;
                            drawTreeLines = pos1X < contentsX + contentsWidth;
                        }
                        if (drawTreeLines)
                        {
                            // Up draws from the cell top to the button middle, Down from the
                            // middle to the cell bottom, and Full both. The horizontal stub is
                            // drawn whenever lines are drawn at all.
                            if (treeBranchState == iGTreeBranchState.Up || treeBranchState == iGTreeBranchState.Full)
                                DrawTreeBranch(g, pos1X, contentsY, pos1X, ellipsisTreeButtonsBounds.Y + ellipsisTreeButtonsBounds.Height / 2, customTreeLinesPen);
                            if (treeBranchState == iGTreeBranchState.Down || treeBranchState == iGTreeBranchState.Full)
                                DrawTreeBranch(g, pos1X, ellipsisTreeButtonsBounds.Y + ellipsisTreeButtonsBounds.Height / 2, pos1X, contentsY + contentsHeight, customTreeLinesPen);
                            DrawTreeBranch(g, pos1X, ellipsisTreeButtonsBounds.Y + ellipsisTreeButtonsBounds.Height / 2, pos2X, ellipsisTreeButtonsBounds.Y + ellipsisTreeButtonsBounds.Height / 2, customTreeLinesPen);
                        }
                    }
                }

                // drawing tree buttons
                if (treeButtonState == iGTreeButtonState.Visible)
                {
                    // A custom control painter draws the tree button only when it declares the
                    // TreeButton function; otherwise the controlPaint argument draws it. A Hidden
                    // button keeps its space and lines but is not drawn.
                    if (fCustomControlPaint != null && (fCustomControlPaint.SupportedFunctions & iGControlPaintFunctions.TreeButton) == iGControlPaintFunctions.TreeButton)
                        fCustomControlPaint.DrawTreeButton(g, ellipsisTreeButtonsBounds.X, ellipsisTreeButtonsBounds.Y, ellipsisTreeButtonsBounds.Width, ellipsisTreeButtonsBounds.Height, isTreeButtonExpanded);
                    else
                        controlPaint.DrawTreeButton(g, ellipsisTreeButtonsBounds.X, ellipsisTreeButtonsBounds.Y, ellipsisTreeButtonsBounds.Width, ellipsisTreeButtonsBounds.Height, isTreeButtonExpanded);
                }

                // drawing ellipsis
                if (drawEllipsisEffective)
                {
                    // Buttons are drawn after the first selection pass, so an opaque selection
                    // does not cover them; the second pass may tint them.
                    DrawEllipsis(g, controlPaint, rowIndex, colIndex, cellButtonState, isReadOnly, singleClickEdit, ellipsisBounds, rightToLeft);
                }

                // drawing combo button
                if (drawComboEffective)
                {
                    // DrawCombo is told whether text editing is allowed, which is true when
                    // NoTextEdit is absent from the draw type flags.
                    DrawCombo(gridSection, g, controlPaint, rowIndex, colIndex, isCurCell, ((cellDrawTypeFlags & iGCellDrawTypeFlags.NoTextEdit) != iGCellDrawTypeFlags.NoTextEdit),
                        singleClickEdit, cellButtonState, isReadOnly, comboBounds);
                }

                // Without the Foreground custom draw flag, the grid draws the check or image, text
                // and sort info itself. With it, the else branch hands the remaining content
                // rectangle to the section's custom foreground event.
                if ((customDrawFlags & iGCustomDrawFlags.Foreground) == 0)
                {
                    // cell contents text and image drawing
                    ellipsisTreeButtonsCheckIndent = GetPropFromStyles_ContentIndent(cellStyle, rowStyle, colStyle);
                    System.Drawing.Size cellImageSize = System.Drawing.Size.Empty;

                    iGrid.iGCellContents cellContents = GetUniCellContentsInternal(gridSection, rowIndex, colIndex, cellDataValue, cellDataAuxValue, cellDataImageIndex,
                        cellStyle, rowStyle, colStyle, cellDrawType, cellDrawTypeFlags, cellDrawFlags, dropDownControlEffective);
                    // Password cells draw one fPasswordCharEffective per character, so three
                    // characters show as three mask characters. Null text stays null and is then
                    // not drawn.
                    if ((cellDrawTypeFlags & iGCellDrawTypeFlags.Password) != 0 && cellContents.Text != null)
                    {
                        cellContents.Text = new string(fPasswordCharEffective, cellContents.Text.Length);
                    }

                    if (drawAsCheckBoxEffective)
                    {
                        // The check box is drawn inside checkBounds, placed by the image alignment
                        // and the content indent, using the check state resolved into the cell
                        // contents.
                        DrawCheck(g, controlPaint, cellContents.CheckState, GetPropFromStyles_DrawTypeFlags(cellStyle, rowStyle, colStyle), 
                            cellState, isReadOnly, singleClickEdit,
                            isCurCell, checkBounds.X, checkBounds.Y,
                            checkBounds.Width, checkBounds.Height, imageAlignEffective, ellipsisTreeButtonsCheckIndent,
                            plainCheckBox, rightToLeft);
                    }
                    else
                    {
                        // cellImageSize stays empty when no image is drawn, so the text indent
                        // below does not make room for one. Images are drawn hot only for header
                        // cells that are hot or pressed.
                        if (IsCellImageReallyDrawn(cellContents))
                        {
                            cellImageSize = cellContents.ImageList.ImageSize;
                            bool hot = gridSection == iGGridSection.Header &&
                                (cellState == iGControlState.Hot || cellState == iGControlState.Pressed);
                            DrawImage(g, cellContents.ImageList, cellContents.ImageIndex,
                                cellContentsX, contentsY, cellContentsWidth, contentsHeight, imageAlignEffective,
                                ellipsisTreeButtonsCheckIndent, rightToLeft, hot);
                        }
                    }

                    // painting cell's selected/current state over the cell contents area
                    if (drawBackground && fHighlightSelCellItems != iGHighlightSelCellItems.None)
                    {
                        // This second pass runs after buttons and images but before text. It fills
                        // only the parts whose flag is set, and opaque colors are lowered to alpha
                        // 90 so the items under them show through. Example: an opaque selection
                        // color with the Images flag fills the contents part in the first pass,
                        // and the second pass tints the drawn image with alpha 90.
                        bool highlightCellControlsIfCellOrRowSelected = (fHighlightSelCellItems & iGHighlightSelCellItems.Controls) == iGHighlightSelCellItems.Controls;
                        bool highlightCellContentsIfCellOrRowSelected = (fHighlightSelCellItems & iGHighlightSelCellItems.Images) == iGHighlightSelCellItems.Images;
                        if (drawCellAsRowSelected)
                            FillCellPartsWithSemitransparentSelColor(g, realSelectedRowsColor,
                                backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight,
                                cellContentsX, cellContentsWidth,
                                highlightCellControlsIfCellOrRowSelected, highlightCellContentsIfCellOrRowSelected,
                                true);
                        if (drawCellAsSelected)
                            FillCellPartsWithSemitransparentSelColor(g, realSelectedCellsColor,
                                backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight,
                                cellContentsX, cellContentsWidth,
                                highlightCellControlsIfCellOrRowSelected, highlightCellContentsIfCellOrRowSelected,
                                true);
                        if (drawCellAsCurrent)
                            FillCellPartsWithSemitransparentSelColor(g, realCurrentCellColor,
                                backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight,
                                cellContentsX, cellContentsWidth,
                                highlightCellControlsIfCellOrRowSelected, highlightCellContentsIfCellOrRowSelected,
                                true);
                    }

                    if (!drawAsCheckBoxEffective)
                    {
                        if (IsCellTextReallyDrawn(cellContents))
                        {
                            // The text indent combines the content indent, the image size and the
                            // image alignment, so the text does not overlap a drawn image. The RTL
                            // mirroring of the indent happens inside DrawText.
                            iGIndent indent2 = GetCellTextIndent_NoRightToLeft(cellStyle, rowStyle, colStyle, cellImageSize,
                                ellipsisTreeButtonsCheckIndent, imageAlignEffective);
                            using (System.Drawing.SolidBrush textBrush = new System.Drawing.SolidBrush(cellForeColor))
                            {
                                DrawText(g, cellContents.Text, cellFont, textBrush,
                                    stringFormatEffective, cellContentsX, contentsY, cellContentsWidth, contentsHeight,
                                    indent2, rightToLeft);
                            }
                        }
                    }

                    // drawing header's sort image
                    if (gridSection == iGGridSection.Header)
                    {
                        // The sort text is drawn only when it was placed inside the contents (an
                        // unplaced int.MinValue fails this test) and a font exists.
                        if (textX >= contentsX && cellFont != null)
                        {
                            using (System.Drawing.Brush textBrush = new System.Drawing.SolidBrush(cellForeColor))
                            {
                                g.TextRenderingHint = fTextRenderingHint;
                                g.DrawString(text, cellFont, textBrush, textX, textY);
                            }
                        }
                        if (sortImageX >= contentsX)
                        {
                            // Plain sort info, or a header not drawn by the system, gets a simple
                            // size-5 arrow. The arrow takes the custom painter's controls fore
                            // color when that painter supports ControlsColors. Otherwise the
                            // painter's themed sort arrow part is drawn, sized by the two indents.
                            if (headerPlainSortInfo || !fHeaderDrawSystem)
                            {
                                EvteRio.Windows.iGridLib.iGArrowDirection arrowDirection;
                                if (headerSortOrder == iGSortOrder.Ascending)
                                    arrowDirection = iGArrowDirection.Up;
                                else
                                    arrowDirection = iGArrowDirection.Down;
                                System.Drawing.Color arrowColor;
                                if (fCustomControlPaint != null && (fCustomControlPaint.SupportedFunctions & iGControlPaintFunctions.ControlsColors) == iGControlPaintFunctions.ControlsColors)
                                    arrowColor = fCustomControlPaint.ControlsForeColor;
                                else
                                    arrowColor = controlPaint.ControlsForeColor;
                                iGDrawGridItem.DrawArrow(g, arrowColor, sortImageX, sortImageY, 5, arrowDirection);
                            }
                            else
                            {
                                EvteRio.Windows.iGridLib.iGHeaderPart headerPart;
                                if (headerSortOrder == iGSortOrder.Ascending)
                                    headerPart = iGHeaderPart.SortArrowUp;
                                else
                                    headerPart = iGHeaderPart.SortArrowDown;
                                controlPaint.DrawHeader(g, sortImageX, sortImageY, sortImageIndentX, sortImageIndentY, headerPart, iGControlState.Normal, rightToLeft);
                            }
                        }
                    }
                }
                else
                {
                    // Custom foreground bounds are what remains after the tree area, the buttons
                    // and the sort area, including the one-pixel shift of a pressed header.
                    System.Drawing.Rectangle customCellBounds = new System.Drawing.Rectangle(cellContentsX, contentsY, cellContentsWidth, contentsHeight);
                    switch (gridSection)
                    {
                        case iGGridSection.Cells:
                            iGCustomDrawCellEventArgs customDrawCellEventArgsFore = new iGCustomDrawCellEventArgs(
                                rowIndex, colIndex - 1, g, customCellBounds,
                                cellState, drawCellAsSelected, drawCellAsRowSelected);
                            OnCustomDrawCellForeground(customDrawCellEventArgsFore);
                            break;
                        case iGGridSection.Header:
                            iGCustomDrawColHdrEventArgs customDrawColHdrEventArgsFore = new iGCustomDrawColHdrEventArgs(
                                rowIndex, colIndex - 1, g, customCellBounds, cellState);
                            OnCustomDrawColHdrForeground(customDrawColHdrEventArgsFore);
                            break;
                        case iGGridSection.Footer:
                            iGCustomDrawFooterCellEventArgs customDrawFooterCellEventArgsFore = new iGCustomDrawFooterCellEventArgs(
                                rowIndex, colIndex - 1, g, customCellBounds);
                            OnCustomDrawFooterCellForeground(customDrawFooterCellEventArgsFore);
                            break;
                    }
                }
            }

            // drawing focus rect at the end - it should be drawn also in empty space
            if (isCurCell && drawAsFocused && fFocusRect && (!fRowMode || IsGroupRow(rowType)))
                DrawFocusRect(g, backgroundXEffective, backgroundY, backgroundWidth, backgroundHeight);
        }

        /// <summary>
        /// Text counts as drawn only when the contents ask for text and it is non-empty; an empty
        /// string is treated like null.
        /// </summary>
        private bool IsCellTextReallyDrawn(iGrid.iGCellContents cellContents)
        {
            return cellContents.DrawText && cellContents.Text != null && cellContents.Text.Length > 0;
        }

        /// <summary>
        /// The image index must lie inside the image list, so a negative index means no image. Both
        /// image drawing and the text indent depend on this test.
        /// </summary>
        private bool IsCellImageReallyDrawn(iGrid.iGCellContents cellContents)
        {
            return cellContents.DrawImage && cellContents.ImageList != null &&
                cellContents.ImageIndex >= 0 && cellContents.ImageIndex < cellContents.ImageList.Images.Count;
        }

        /// <summary>
        /// An empty rows color falls back to the cells color of the same focus state, so selected
        /// rows and cells look alike unless a rows color is set.
        /// </summary>
        private System.Drawing.Color GetSelRowsBackColor(bool drawAsFocused)
        {
            if (drawAsFocused)
            {
                if (fSelRowsBackColor.IsEmpty)
                    return fSelCellsBackColor;
                else
                    return fSelRowsBackColor;
            }
            else
            {
                if (fSelRowsBackColorNoFocus.IsEmpty)
                    return fSelCellsBackColorNoFocus;
                else
                    return fSelRowsBackColorNoFocus;
            }
        }

        /// <summary>
        /// Splits the fill rectangle into the controls parts, left and right of the contents span,
        /// and the contents span itself. Example: fill X 0, width 100, contents X 20, width 50
        /// gives controls parts 0-20 and 70-100 and a contents part 20-70. Opaque colors become
        /// alpha 90 only when asked to.
        /// </summary>
        private void FillCellPartsWithSemitransparentSelColor(System.Drawing.Graphics g, System.Drawing.Color color,
            int fillX, int fillY, int fillWidth, int fillHeight, int withoutControlsX, int withoutControlsWidth,
            bool highlightControlsArea, bool highlightContentsArea, bool makeOpaqueColorSemitransparent)
        {
            if (makeOpaqueColorSemitransparent && color.A == 255)
                color = System.Drawing.Color.FromArgb(90, color);
            using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(color))
            {
                if (highlightControlsArea)
                {
                    if (fillX < withoutControlsX)
                        g.FillRectangle(brush, fillX, fillY, withoutControlsX - fillX, fillHeight);
                    if (fillX + fillWidth > withoutControlsX + withoutControlsWidth)
                        g.FillRectangle(brush, withoutControlsX + withoutControlsWidth, fillY, 
                            fillX + fillWidth - (withoutControlsX + withoutControlsWidth), fillHeight);
                }
                if (highlightContentsArea)
                {
                    // A zero-width contents span, as for check cells, fills nothing here; the
                    // controls parts then cover the whole cell.
                    if (withoutControlsWidth > 0)
                        g.FillRectangle(brush, withoutControlsX, fillY, withoutControlsWidth, fillHeight);
                }
            }
        }

        private void DrawFocusRect(System.Drawing.Graphics g, int x, int y, int width, int height)
        {
            System.Drawing.Drawing2D.HatchBrush focusRectBrush;
            int rectOffset;
            // fScrollWindowVert selects which scroll bar to read. The parity of its value decides
            // which of the two focus colors comes first in the 50% hatch, so odd and even scroll
            // positions swap the pattern's colors.
            if (fScrollWindowVert)
                rectOffset = fVScrollBar.Value % 2;
            else
                rectOffset = fHScrollBar.Value % 2;
            if (rectOffset == 0)
                focusRectBrush = new System.Drawing.Drawing2D.HatchBrush(
                    System.Drawing.Drawing2D.HatchStyle.Percent50, fFocusRectColor1, fFocusRectColor2);
            else
                focusRectBrush = new System.Drawing.Drawing2D.HatchBrush(
                    System.Drawing.Drawing2D.HatchStyle.Percent50, fFocusRectColor2, fFocusRectColor1);
            EvteRio.Windows.iGridLib.iGDrawGridItem.DrawRectangleWithBrush(g, focusRectBrush, x, y, width, height);
            focusRectBrush.Dispose();
        }

        private void DrawImage(System.Drawing.Graphics g, System.Windows.Forms.ImageList imageList, int imageIndex,
            int x, int y, int width, int height, System.Drawing.ContentAlignment align, iGIndent indent, bool rightToLeft, bool hot)
        {
            // Returns without drawing for a null list, an index past the end, or indents that
            // leave no width or height.
            if (imageList == null) return;
            if (imageIndex >= imageList.Images.Count) return;
            int displayWidth = (width - indent.fLeft - indent.fRight);
            if (displayWidth <= 0) return;
            int displayHeight = (height - indent.fTop - indent.fBottom);
            if (displayHeight <= 0) return;
            System.Drawing.Size imageSize = imageList.ImageSize;
            int imageX = x, imageY = y;
            // imageX and imageY are the aligned position within the whole box. They may fall
            // outside the indented display rectangle when the image is larger, and the paths below
            // crop for this.
            iGAligner.AdjustImageLocation(ref imageX, ref imageY, width, height, imageSize.Width, imageSize.Height, align, indent, rightToLeft);

            System.Drawing.Rectangle displayRect = new System.Drawing.Rectangle(x + indent.fLeft, y + indent.fTop, displayWidth, displayHeight);

            bool drawingImageHot = hot && ((GetHotTrackFlags() & iGHdrHotTrackFlags.Icon) != 0);
            // in the part of the code following below, it would be possible to close the image more precisely to the real image size
            // but we don't really need to be more precise
            bool useClippingOnClientSide = (!((imageX >= displayRect.X) && (imageY >= displayRect.Y) &&
                (imageX + imageSize.Width <= displayRect.Right) && (imageY + imageSize.Height <= displayRect.Bottom))) &&
                (drawingImageHot || fAdjustDrawingForPrinter);
            // Clipping is used only on the hot and printer paths, which draw the whole image with
            // Graphics.DrawImage. The native path crops through its own source offset and size.
            // The original clip is saved here and put back at the end.
            System.Drawing.Region prevClientSideClip = null;
            if (useClippingOnClientSide)
            {
                prevClientSideClip = g.Clip;
                g.SetClip(displayRect, System.Drawing.Drawing2D.CombineMode.Intersect);
            }
            if (drawingImageHot)
            {
                // The attributes are built once and kept in fHighlightIconAttributes, so this
                // method does not rebuild them after fHotTrackIconDegree changes.
                if (fHighlightIconAttributes == null)
                {
                    fHighlightIconAttributes = new System.Drawing.Imaging.ImageAttributes();
                    System.Drawing.Imaging.ColorMatrix colorMatrix = new System.Drawing.Imaging.ColorMatrix();
                    colorMatrix.Matrix00 = 1.0f;
                    colorMatrix.Matrix11 = 1.0f;
                    colorMatrix.Matrix22 = 1.0f;
                    colorMatrix.Matrix33 = 1.0f;
                    colorMatrix.Matrix44 = 1.0f;
                    System.Drawing.Imaging.ColorMatrix colorMatrix2 = colorMatrix;
                    // Row 4 of a ColorMatrix is a translation, so degree / 100 is added to green
                    // and blue. colorMatrix2 is the same object, so Matrix40 adds it to red too.
                    // Example: a degree of 20 adds 0.2 to each color channel, brightening the
                    // icon.
                    colorMatrix.Matrix41 = colorMatrix.Matrix42 = fHotTrackIconDegree / 100f;
                    colorMatrix2.Matrix40 = colorMatrix.Matrix41;
                    fHighlightIconAttributes.SetColorMatrix(colorMatrix);
                }
                g.DrawImage(imageList.Images[imageIndex], new System.Drawing.Rectangle(new System.Drawing.Point(imageX, imageY), imageSize), 
                    0, 0, imageSize.Width, imageSize.Height,
                    System.Drawing.GraphicsUnit.Pixel, fHighlightIconAttributes);
            }
            else
            {
                // Printer output uses Graphics.DrawImage. Screen output goes through
                // ImageList_DrawIndirect on the device context.
                if (fAdjustDrawingForPrinter)
                    g.DrawImage(imageList.Images[imageIndex], new System.Drawing.Rectangle(imageX, imageY, imageSize.Width, imageSize.Height));
                else
                {
                    EvteRio.Windows.iGridLib.iGNativeMethods.IMAGELISTDRAWPARAMS imageListDrawParams = new EvteRio.Windows.iGridLib.iGNativeMethods.IMAGELISTDRAWPARAMS();
                    // The HDC taken by GetHdc must be released before the Graphics is used again.
                    // The finally block releases it even if the native call throws.
                    IntPtr hDC = g.GetHdc();
                    imageListDrawParams.himl = imageList.Handle;
                    imageListDrawParams.hdcDst = hDC;
                    imageListDrawParams.cbSize = System.Runtime.InteropServices.Marshal.SizeOf(imageListDrawParams.GetType());
                    imageListDrawParams.i = imageIndex;
                    // Cropping at the top and left moves the destination into the display
                    // rectangle and skips the hidden source pixels. Example: imageX 5, display X 8
                    // gives x 8 and xBitmap 3. cx and cy never exceed the display size.
                    imageListDrawParams.x = Math.Max(imageX, displayRect.X);
                    imageListDrawParams.y = Math.Max(imageY, displayRect.Y);
                    imageListDrawParams.cx = Math.Min(imageSize.Width, displayWidth);
                    imageListDrawParams.cy = Math.Min(imageSize.Height, displayHeight);
                    if (imageX < displayRect.X)
                        imageListDrawParams.xBitmap = displayRect.X - imageX;
                    if (imageY < displayRect.Y)
                        imageListDrawParams.yBitmap = displayRect.Y - imageY;
                    imageListDrawParams.rgbBk = unchecked((int)0xFFFFFFFF);
                    imageListDrawParams.rgbFg = unchecked((int)0xFFFFFFFF);
                    imageListDrawParams.fStyle = 1; // ILD_TRANSPARENT
                    try
                    {
                        EvteRio.Windows.iGridLib.iGNativeMethods.ImageList_DrawIndirect(ref imageListDrawParams);
                    }
                    finally
                    {
                        g.ReleaseHdc(hDC);
                    }
                }
            }

            if (useClippingOnClientSide)
            {
                g.Clip = prevClientSideClip;
            }
        }
        
        private void DrawText(System.Drawing.Graphics g, string text, System.Drawing.Font font, System.Drawing.Brush brush, System.Drawing.StringFormat stringFormat,
            int x, int y, int width, int height, iGIndent indent, bool rightToLeft)
        {
            // The indent shrinks the box before anything is drawn, and nothing is drawn if no
            // width or height is left.
            height -= indent.fTop + indent.fBottom;
            width -= indent.fLeft + indent.fRight;
            if (height <= 0 || width <= 0) return;
            System.Drawing.StringFormatFlags oldStringFormatFlags = stringFormat.FormatFlags;
            // In RTL the direction flag is added and the indent is mirrored, so left and right
            // indents swap. The flags are restored at the end only in this case, because only this
            // case changes them.
            if (rightToLeft)
            {
                stringFormat.FormatFlags |= System.Drawing.StringFormatFlags.DirectionRightToLeft;
                indent = iGAligner.RtlTranslateIndent(indent);
            }
            x += indent.fLeft;
            y += indent.fTop;
            System.Drawing.StringAlignment oldLineAlignment = stringFormat.LineAlignment;
            System.Drawing.StringAlignment oldAlignment = stringFormat.Alignment;
            if ((oldStringFormatFlags & System.Drawing.StringFormatFlags.DirectionVertical) != 0)
            {
                // doing this so that the text in vertical orientation is correctly aligned.
                // The stringFormat object is restored below so that it is not left modified for the other places where it is used.
                stringFormat.LineAlignment = oldAlignment;
                stringFormat.Alignment = oldLineAlignment;
            }
            g.TextRenderingHint = fTextRenderingHint;
            // When bit 65536 of the original flags is set, the text is drawn turned 180° around
            // the box center. The origin moves to the center, the rectangle is centered on it, and
            // Near and Far alignments swap so the text lands on the intended side after rotation.
            // Example: width 101 gives halfWidth 50 and a box from -50 to 51. ResetTransform then
            // clears the whole Graphics transform.
            if ((oldStringFormatFlags & (System.Drawing.StringFormatFlags)65536) != 0)
            {
                int halfWidth = (int)Math.Floor(width / 2.0f);
                int halfHeight = (int)Math.Floor(height / 2.0f);
                g.TranslateTransform(x + width / 2.0f, y + height / 2.0f);
                g.RotateTransform(180);
                if (stringFormat.LineAlignment == System.Drawing.StringAlignment.Near)
                    stringFormat.LineAlignment = System.Drawing.StringAlignment.Far;
                else if (stringFormat.LineAlignment == System.Drawing.StringAlignment.Far)
                    stringFormat.LineAlignment = System.Drawing.StringAlignment.Near;
                if (stringFormat.Alignment == System.Drawing.StringAlignment.Near)
                    stringFormat.Alignment = System.Drawing.StringAlignment.Far;
                else if (stringFormat.Alignment == System.Drawing.StringAlignment.Far)
                    stringFormat.Alignment = System.Drawing.StringAlignment.Near;
                g.DrawString(text, font, brush, new System.Drawing.RectangleF(-halfWidth, -halfHeight, width, height), stringFormat);
                g.ResetTransform();
            }
            else
            {
                g.DrawString(text, font, brush, new System.Drawing.Rectangle(x, y, width, height), stringFormat);
            }
            // Restoring both alignments undoes the vertical-text swap and the rotated-text
            // mirroring alike.
            stringFormat.LineAlignment = oldLineAlignment;
            stringFormat.Alignment = oldAlignment;
            if (rightToLeft) // restore 
                stringFormat.FormatFlags = oldStringFormatFlags;
        }

        /// <summary>
        /// Checks whether any of the specified parts of the grid section cell is clipped (partially or wholly).
        /// When the icon and sort parts get clipped and conditional text settings are applied, this function takes the conditional text setting into account.
        /// </summary>
        /// <param name="gridSection">The section of the grid the cell in belongs to.</param>
        /// <param name="rowIndex">Index of the row the cell is in.</param>
        /// <param name="colIndex">Index of the column the cell is in.</param>
        /// <param name="parts">An enumeration with all of the parts the function should check.</param>
        /// <param name="checkIfPartiallyHidden">If set to <c>true</c>, the function returns <c>true</c> also about the parts partially clipped
        /// (even if the area shown on the screen is larger than zero).</param>
        /// <returns><c>true</c> if any of the specified parts of the cell of the specified grid section is clipped; otherwise, <c>false</c>.</returns>
        internal bool IsUniCellPartClippedInternal(iGGridSection gridSection, int rowIndex, int colIndex, iGClippedCellParts parts, bool checkIfPartiallyHidden, 
            object cellDataValue, object cellDataAuxValue, int cellDataImageIndex, iGStyleBase cellStyle, iGStyleBase rowStyle, iGStyleBase colStyle)
        {
            // Builds the cell contents from the data values and the three styles, then hands them
            // to the overload that takes ready-made contents.
            iGrid.iGCellContents cellContents = GetUniCellContentsInternal(gridSection, rowIndex, colIndex, cellDataValue, cellDataAuxValue, cellDataImageIndex,
                cellStyle, rowStyle, colStyle);
            return IsUniCellPartClippedInternal(gridSection, rowIndex, colIndex, parts, checkIfPartiallyHidden, cellContents, cellStyle, rowStyle, colStyle);
        }
    }
}
