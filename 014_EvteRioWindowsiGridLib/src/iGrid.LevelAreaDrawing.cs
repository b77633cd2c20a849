/*
 * Paints the indent area that precedes row content at each nesting level, and supplies the
 * coordinate, visibility and clipping helpers that row painting depends on. FillLevelAreaBrushes
 * walks upward from a row to find the auto group rows that enclose it. SetLevelBrush stores one
 * brush per level in an array passed by ref. DrawLevelArea then uses those brushes to fill each
 * indent slot, or falls back to cell and selection colors. The public DrawCellContents and
 * DrawRowHdrContents set printer-adjustment state for the duration of one call and reset it in
 * finally blocks.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Drawing;
using System.Drawing.Design;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Schema;

namespace EvteRio.Windows.iGridLib
{
	public partial class iGrid : System.Windows.Forms.Control, System.ComponentModel.ISupportInitialize
	{
		#region Methods

		private bool GetDrawAsFocusedState()
		{
			// The grid is painted as focused not only when it has input focus but also while its
			// edit text box or a drop-down is shown, or when fDrawAsFocused is set.
			return Focused || IsTextBoxVisible() || fDrawAsFocused || IsAnyDropDownActive();
		}

		/// <summary>
		/// Gets the first and the last selectable column as column orders. AboveRowText areas are also included. Auxiliary and RowText areas are excluded.
		/// </summary>
		/// <param name="firstSelectableColOrder">The first selectable column order.</param>
		/// <param name="lastSelectableColOrder">The last selectable column order.</param>
		private void GetSelectableColsInRowMode(out int firstSelectableColOrder, out int lastSelectableColOrder)
		{
			// Both outputs stay -1 when no column qualifies, for example when fColCount is zero.
			firstSelectableColOrder = -1;
			lastSelectableColOrder = -1;
			bool rowTextDisplayed = IsRowTextDisplayed();
			for (int colOrder = 0; colOrder < fColCount; colOrder++)
			{
				// The disposition depends on whether row text is displayed, which is why that flag
				// is computed once before the loop.
				iGColDisposition colDisposition = GetColDisposition(colOrder, rowTextDisplayed);
				if (colDisposition == iGColDisposition.RowText || colDisposition == iGColDisposition.Auxiliary) continue;
				// AboveRowText columns count even when IncludeInSelect is false. Only the first
				// and last qualifying orders are kept, so if orders 1 and 3 qualify the result is
				// 1 and 3, even when order 2 does not qualify.
				if (fColDatas[fColIdxFromOrd[colOrder]].IncludeInSelect || colDisposition == iGColDisposition.AboveRowText)
				{
					if (firstSelectableColOrder < 0) firstSelectableColOrder = colOrder;
					lastSelectableColOrder = colOrder;
				}
			}
		}

		/// <summary>
		/// The level area can scroll horizontally only when no frozen columns take width.
		/// </summary>
		private bool IsLevelAreaScrollableNoTreeCol()
		{
			return (fFrozenColsWidth == 0) && IsScrollableHorz();
		}

		private bool IsGroupRowContentScrollable()
		{
			return (fScrollGroupRows || fTreeLinesVisible) && IsLevelAreaScrollableNoTreeCol();
		}

		/// <summary>
		/// Draws one slot of fLevelIndent pixels for each level below the row's level. In
		/// left-to-right layout a slot starts at colWithAutoLevelX plus drawLevel times the indent.
		/// In right-to-left layout it is mirrored from the right edge. With indent 16, X 100, width
		/// 200 and drawLevel 1, that gives 116 left-to-right or 100+200-16-16=268 right-to-left.
		/// </summary>
		private void DrawLevelArea(Graphics g, int rowIndex, int level, int nextLevel, bool isGroupRow, bool isFirstVisibleCol,
			bool isFirstVisibleIncludedInRowSelectionCol, bool isAboveRowText,
			bool isFirstVisibleAboveRowTextCol, int colWithAutoLevelX, int colWithAutoLevelWidth,
			int rowY, int rowHeight, int normalCellHeight, iGCellStyle cellStyle, iGCellStyle rowStyle,
			iGCellStyle colStyle, bool drawAsRowSelected, bool drawAsFocused,
			SolidBrush[] levelAreaBrushes, int lastVisibleFrozenRowIndex,
			bool drawHFrozenSeparating, bool drawHorizontalLines, bool drawHorizontalLastRow,
			bool drawVerticalLines, GridLineParams hGridLinesGroupRow, bool rightToLeft,
			List<iGTreeBranchState> treeBranchData,
			bool isEven, bool isOdd)
		{
			Region clip = null, newClip = null;
			// When the column is narrower than the full indent (level 3 at 16 px needs 48),
			// drawing is clipped to the column rectangle. A column with zero or negative width
			// draws nothing.
			if (colWithAutoLevelWidth < (level * fLevelIndent))
			{
				if (colWithAutoLevelWidth <= 0) return;
				clip = g.Clip;
				newClip = clip.Clone();
				newClip.Intersect(new Rectangle(colWithAutoLevelX, 0, colWithAutoLevelWidth, Height));
				g.Clip = newClip;
			}

			// The group-row grid line width is taken off the fill width so the fill does not cover
			// that line. In right-to-left layout the fill start also moves right by the same
			// amount.
			int groupRowExtraWidth;
			if (hGridLinesGroupRow.Visible) groupRowExtraWidth = fGroupRowsGridLinesStyle.Width;
			else groupRowExtraWidth = 0;

			// In a data row, an AboveRowText column that is not the first such column has its slot
			// heights limited to normalCellHeight.
			bool spanAbove = !isGroupRow && !isFirstVisibleAboveRowTextCol && isAboveRowText;
			bool cutHeight;
			int scuttedHeight;
			GetHGridLineWidthAndVisible(rowIndex, lastVisibleFrozenRowIndex, isGroupRow, drawHFrozenSeparating,
				drawHorizontalLines, drawHorizontalLastRow, drawVerticalLines, spanAbove,
				out cutHeight, out scuttedHeight);

			Size treeButtonFullSize = GetTreeButtonFullSize();

			Color selectedBackColor = GetSelRowsBackColor(drawAsFocused);

			int levelX = 0;
			for (int drawLevel = 0; drawLevel < level; drawLevel++)
			{
				int iLevelX;
				if (rightToLeft) iLevelX = colWithAutoLevelX + colWithAutoLevelWidth - levelX - fLevelIndent;
				else iLevelX = colWithAutoLevelX + levelX;
				int iLevelX_GroupRowExtra = iLevelX;
				if (rightToLeft) iLevelX_GroupRowExtra += groupRowExtraWidth;
				int iLevelWidth = fLevelIndent - groupRowExtraWidth;

				bool gridLinesDrawn;
				int iRowHeight;
				if (spanAbove) iRowHeight = Math.Min(normalCellHeight, rowHeight);
				else iRowHeight = rowHeight;
				// A slot whose level does not continue into the next row (nextLevel <= drawLevel)
				// loses its bottom scuttedHeight pixels when GetHGridLineWidthAndVisible reported
				// cutHeight.
				if (nextLevel <= drawLevel && cutHeight) iRowHeight -= scuttedHeight;

				// Default painting for the slot runs only when DoCustomDrawLevelIndentPart returns
				// true. Otherwise neither fill nor grid line is drawn, although the tree branch
				// below still is.
				if (DoCustomDrawLevelIndentPart(rowIndex, drawLevel, g, new Rectangle(iLevelX, rowY, fLevelIndent, iRowHeight)))
				{
					// A brush prepared for this level fills the slot and enables the group-row
					// vertical line. A brush with an empty color skips the fill but still allows
					// the line.
					if (drawLevel < levelAreaBrushes.Length && levelAreaBrushes[drawLevel] != null)
					{
						if (!levelAreaBrushes[drawLevel].Color.IsEmpty)
							g.FillRectangle(levelAreaBrushes[drawLevel], iLevelX_GroupRowExtra, rowY, iLevelWidth, iRowHeight);
						gridLinesDrawn = true;
					}
					else
					{
						// Without a level brush, the cell background is used. In the first visible
						// column this happens only when fColorizeRowLevelIndent is set.
						if (fColorizeRowLevelIndent || !isFirstVisibleCol)
						{
							Color color = GetUniCellBackColorNoDynamicNoSelected(iGGridSection.Cells, cellStyle, rowStyle, colStyle, iGControlState.Normal, isEven, isOdd);
							if (!color.IsEmpty)
							{
								using (Brush brush = new SolidBrush(color))
								{
									g.FillRectangle(brush, iLevelX, rowY, fLevelIndent, iRowHeight);
								}
							}
						}
						// The selection color is painted over the background for selected rows,
						// under the same rule but checked against the first column that is
						// included in row selection.
						if (fColorizeRowLevelIndent || !isFirstVisibleIncludedInRowSelectionCol)
						{
							if (drawAsRowSelected)
							{
								using (Brush selBrush = new SolidBrush(selectedBackColor))
								{
									g.FillRectangle(selBrush, iLevelX, rowY, fLevelIndent, iRowHeight);
								}
							}
						}
						gridLinesDrawn = false;
					}
				}
				else gridLinesDrawn = false;

				// The vertical group-row line sits on the slot's edge next to the row content: the
				// left edge of the fill in right-to-left layout and the right edge in
				// left-to-right layout. The pen's PenOffset and PenExtra shift and lengthen it.
				if (hGridLinesGroupRow.Visible && gridLinesDrawn)
				{
					if (rightToLeft)
					{
						g.DrawLine(hGridLinesGroupRow.Pen, iLevelX_GroupRowExtra - hGridLinesGroupRow.PenOffset, rowY, iLevelX_GroupRowExtra - hGridLinesGroupRow.PenOffset, rowY + rowHeight + hGridLinesGroupRow.PenExtra);
					}
					else
					{
						g.DrawLine(hGridLinesGroupRow.Pen, iLevelX_GroupRowExtra + fLevelIndent - hGridLinesGroupRow.PenOffset, rowY, iLevelX_GroupRowExtra + fLevelIndent - hGridLinesGroupRow.PenOffset, rowY + rowHeight + hGridLinesGroupRow.PenExtra);
					}
				}

				// treeBranchData holds one state per level and must have at least level entries. A
				// Full state draws a vertical line through the centre of the tree button area
				// across the row, or across the limited height when spanAbove is set.
				if (treeBranchData != null)
				{
					if (treeBranchData[drawLevel] == iGTreeBranchState.Full)
					{
						int treeButtonX, treeButtonAreaWidth;
						GetTreeButtonXCoordinates(treeButtonFullSize.Width, iLevelX, fLevelIndent, rightToLeft, out treeButtonX, out treeButtonAreaWidth);
						int middleX = treeButtonX + (treeButtonAreaWidth / 2);
						int yy2;
						if (spanAbove) yy2 = rowY + Math.Min(normalCellHeight, rowHeight);
						else yy2 = rowY + rowHeight;
						DrawTreeBranch(g, middleX, rowY, middleX, yy2, null);
					}
				}
				levelX += fLevelIndent;
			}

			// The original clip is restored and both regions are disposed only when clipping was
			// applied above.
			if (clip != null)
			{
				g.Clip = clip;
				newClip.Dispose();
				clip.Dispose();
			}
		}

		/// <summary>
		/// Resolves the normal, unselected back color of the given cell and stores it as a new
		/// brush at slot level, disposing any brush already there. The array grows to level+1 when
		/// needed: length 2 with level 4 is extended by 3 to length 5.
		/// </summary>
		private void SetLevelBrush(int rowIndex, int groupColIndex, int level, ref SolidBrush[] levelAreaBrushes)
		{
			Color color = GetUniCellBackColorNoSelected(iGGridSection.Cells, rowIndex, groupColIndex, GetCellDataInternal(rowIndex, groupColIndex).Style, GetRowDataInternal(rowIndex).CellStyle, GetColDataInternal(groupColIndex).CellStyle, iGControlState.Normal, false, false, false, false);
			if (levelAreaBrushes.Length < (level + 1))
				levelAreaBrushes = (SolidBrush[])iGArrayManager.ExtendArray(levelAreaBrushes, typeof(SolidBrush), levelAreaBrushes.Length, level - levelAreaBrushes.Length + 1, levelAreaBrushes.Length, true);
			if (levelAreaBrushes[level] != null) levelAreaBrushes[level].Dispose();
			levelAreaBrushes[level] = new SolidBrush(color);
		}

		/// <summary>
		/// Fills the level area brushes from the current row up.
		/// </summary>
		/// <param name="rowIndex">The row index.</param>
		/// <param name="isAutoGroupRow">If set to <c>true</c> [is automatic group row].</param>
		/// <param name="level">The level.</param>
		private void FillLevelAreaBrushes(int rowIndex, bool isAutoGroupRow, int level, ref SolidBrush[] levelAreaBrushes, ref int lastAutoGroupRowLevel)
		{
			// Rows at level 0 have no indent, so no brush is needed.
			if (level == 0) return;
			bool isLastAutoGroupRowFoundOne = false;
			// Scans upward, lowering level each time a shallower row is met. Take a row at level 3
			// with auto group rows above it at levels 2 and then 1: brushes are set for 2 and 1,
			// and the scan stops at the first row reaching level 0. Levels enclosed by rows that
			// are not auto group rows keep whatever brush the array already holds.
			for (int iRowIndex = rowIndex - 1; iRowIndex >= 0; iRowIndex--)
			{
				iGRowData rowData = GetRowDataInternal(iRowIndex);
				if (rowData.Type == iGRowType.AutoGroupRow)
				{
					if (rowData.Level < level)
					{
						if (!isLastAutoGroupRowFoundOne)
						{
							// lastAutoGroupRowLevel is taken only from the nearest enclosing auto
							// group row, and only when the starting row is not itself an auto
							// group row.
							if (!isAutoGroupRow) lastAutoGroupRowLevel = rowData.Level; // Inner level auto group row or data row
							isLastAutoGroupRowFoundOne = true; // This is the first auto group row above
						}
						level = rowData.Level;
						SetLevelBrush(iRowIndex, 0, level, ref levelAreaBrushes);
						if (level == 0) return;
					}
					// Auto group rows at the same or a deeper level are skipped without changing
					// level.
					continue;
				}
				if (rowData.Level < level)
				{
					level = rowData.Level;
					if (level == 0) return;
				}
			}
		}

		/// <summary>
		/// Returns the part of colsWidth still visible after scrolling. With startX 50, scroll 20
		/// and colsWidth 300, the scrolled x is 30 left-to-right (or 70 right-to-left), and either
		/// way the result is 280. Without horizontal scrolling it equals colsWidth.
		/// </summary>
		private int GetGroupRowWidthWhenLevelAreaIsFrozen(int startX, int colsWidth, bool rightToLeft)
		{
			if (rightToLeft)
				return colsWidth - (GetScrolledX(startX, rightToLeft) - startX);
			return colsWidth - (startX - GetScrolledX(startX, rightToLeft));
		}

		private int GetLastVisibleColIndex()
		{
			int lastVisibleColOrder = GetLastVisibleColOrder();
			if (lastVisibleColOrder >= 0) return fColIdxFromOrd[lastVisibleColOrder];
			return -1;
		}

		private int GetLastVisibleColOrder()
		{
			for (int iColOrder = fColCount - 1; iColOrder >= 0; iColOrder--)
			{
				// Columns are walked backwards in drawing order and mapped back with
				// DrawColOrderToColOrder, so "last" means last as drawn. The method returns -1
				// when no column is visible.
				int colOrder = DrawColOrderToColOrder(iColOrder);
				if (IsColVisible(fColIdxFromOrd[colOrder])) return colOrder;
			}
			return -1;
		}

		private int GetLastVisibleRowIndex(int startSearchFromRowIndex)
		{
			return GetLastVisibleRowIndex(startSearchFromRowIndex, 0);
		}

		private int GetLastVisibleRowIndex(int startSearchFromRowIndex, int searchTillRowIndex)
		{
			// -1 starts the search at the last row. searchTillRowIndex is an inclusive lower
			// bound, and the method returns -1 when no visible row is found.
			if (startSearchFromRowIndex == -1) startSearchFromRowIndex = fRowCount - 1;
			for (int rowIndex = startSearchFromRowIndex; rowIndex >= searchTillRowIndex; rowIndex--)
			{
				iGRowData rowData = GetRowDataInternal(rowIndex);
				if (IsRowVisibleInternal(rowData.Visible, rowData.VisibleParentExpanded)) return rowIndex;
			}
			return -1;
		}

		/// <summary>
		/// Only the tree column, or the first visible column when no tree column is set, is widened
		/// by the indent the row does not use. With indent 16, groupObjectColCount 3 and level 1
		/// that adds 32 px. Frozen rows always get the full 3*16 whatever their level.
		/// </summary>
		private int GetCellWidthFromColWidth(bool isFirstVisibleCol, int colIndex, int colDataWidth, int rowIndex, int rowDataLevel, int groupObjectColCount)
		{
			bool isCellFirstVisibleCol;
			if (IsTreeColSpecified()) isCellFirstVisibleCol = IsTreeCol(colIndex);
			else isCellFirstVisibleCol = isFirstVisibleCol;

			if (isCellFirstVisibleCol)
			{
				if (rowIndex < fFrozenRowCount) return colDataWidth + (groupObjectColCount * fLevelIndent);
				else return colDataWidth + ((groupObjectColCount - rowDataLevel) * fLevelIndent);
			}
			return colDataWidth;
		}

		/// <summary>
		/// Returns the size of the tree button including outer 3D border.
		/// </summary>
		/// <returns></returns>
		public Size GetTreeButtonFullSize()
		{
			// The custom painter is used only when it reports TreeButton support; otherwise the
			// cell paint style's painter is used.
			if (fCustomControlPaint != null && (fCustomControlPaint.SupportedFunctions & iGControlPaintFunctions.TreeButton) == iGControlPaintFunctions.TreeButton)
				return fCustomControlPaint.GetTreeButtonSize();
			else return fCellControlPaintStyle.ControlPaint.GetTreeButtonSize();
		}

		public static int GetTreeButtonIndent()
		{
			return 3;
		}

		private int GetTreeButtonAreaWidth()
		{
			return GetTreeButtonAreaWidth(GetTreeButtonFullSize());
		}

		private int GetTreeButtonAreaWidth(Size buttonSize)
		{
			// The area is the button width plus 6, so a 9 px button gives 15.
			return buttonSize.Width + 6;
		}

		private int GetLastVisibleFrozenColOrder()
		{
			// Math.Min keeps the search inside the column array when fFrozenColCount exceeds
			// fColCount.
			for (int iColOrder = Math.Min(fFrozenColCount - 1, fColCount - 1); iColOrder >= 0; iColOrder--)
			{
				int colIndex = fColIdxFromOrd[iColOrder];
				if (IsColVisible(colIndex)) return iColOrder;
			}
			return -1;
		}

		private int GetLastVisibleFrozenRowIndex()
		{
			// Math.Min keeps the search inside the row array when fFrozenRowCount exceeds
			// fRowCount.
			for (int iRowIndex = Math.Min(fFrozenRowCount - 1, fRowCount - 1); iRowIndex >= 0; iRowIndex--)
			{
				iGRowData rowData = GetRowDataInternal(iRowIndex);
				if (IsRowVisibleInternal(rowData.Visible, rowData.VisibleParentExpanded)) return iRowIndex;
			}
			return -1;
		}

		private int GetFirstColX(bool rightToLeft)
		{
			// Columns start after the border and the effective row header width, measured from the
			// right edge in right-to-left layout.
			if (rightToLeft) return Width - GetBorderSize() - fRowHeader.EffectiveWidth();
			else return GetBorderSize() + fRowHeader.EffectiveWidth();
		}

		private int GetFirstColX(bool rightToLeft, int colsAreaX, int colsAreaWidth)
		{
			if (rightToLeft) return colsAreaX + colsAreaWidth;
			else return colsAreaX;
		}

		private void SetFrozenColClip(Graphics g, int lastFrozenColRightPlusOne, int x, int y, int width, int height, bool rightToLeft)
		{
			// Without horizontal scrolling nothing is clipped. Otherwise the clip covers only the
			// scrolling area: left-to-right, x 0 and width 500 with lastFrozenColRightPlusOne 120
			// become x 120 and width 380. Right-to-left, the area ends at that boundary.
			if (!IsScrollableHorz()) return;
			if (rightToLeft) width = lastFrozenColRightPlusOne - x;
			else
			{
				width -= lastFrozenColRightPlusOne - x;
				x = lastFrozenColRightPlusOne;
			}
			g.SetClip(new Rectangle(x, y, width, height), CombineMode.Intersect);
			// The same rectangle is also intersected into the native device context clip with
			// IntersectClipRect.
			IntPtr hdc = g.GetHdc();
			iGNativeMethods.IntersectClipRect(hdc, x, y, x + width, y + height);
			g.ReleaseHdc(hdc);
		}

		private int GetScrolledX(int x, bool rightToLeft)
		{
			// With scroll value 20, x 100 maps to 80 left-to-right and 120 right-to-left.
			if (!IsScrollableHorz()) return x;
			else if (rightToLeft) return x + fHScrollBar.Value; // A larger scroll bar value scrolls to the left
			else return x - fHScrollBar.Value;
		}

		private void FillCell(Graphics g, int x, int y, int width, int height, Color backColor)
		{
			// Zero or negative sizes and an empty color draw nothing.
			if (width <= 0 || height <= 0) return;
			if (!backColor.IsEmpty)
			{
				using (SolidBrush brush = new SolidBrush(backColor))
				{
					g.FillRectangle(brush, x, y, width, height);
				}
			}
		}

		/// <summary>
		/// Draws the contents of a specified row header.
		/// </summary>
		/// <param name="g">The Graphics object to which to draw.</param>
		/// <param name="rowIndex">The index of the row.</param>
		/// <param name="x">The x-coordinate of the upper-left corner at which to draw the row header contents.</param>
		/// <param name="y">The y-coordinate of the upper-left corner at which to draw the row header contents.</param>
		/// <param name="width">The width of the row header contents.</param>
		/// <param name="height">The height of the row header contents.</param>
		public void DrawRowHdrContents(Graphics g, int rowIndex, int x, int y, int width, int height, bool drawBackground, bool drawSystemBackground, bool adjustForPrinter)
		{
			if (g == null) throw new System.ArgumentNullException("g");
			CheckRowIndex(rowIndex);
			if (width < 0) throw new ArgumentOutOfRangeException("width", "Width cannot be negative");
			if (height < 0) throw new ArgumentOutOfRangeException("height", "Height cannot be negative");

			// The printer flag stays set only for this call and is reset in finally even if
			// drawing throws.
			fAdjustDrawingForPrinter = adjustForPrinter;
			fDisplayVerticalResolution = CreateGraphics().DpiY;
			try
			{
				fRowHeader.DrawRowHdrWithoutGridLines(g, x, y, width, height, rowIndex, iGControlState.Normal, iGRowHdrGlyph.None, GetRowHdrBackColor(rowIndex), false, drawBackground, drawSystemBackground, RightToLeft == RightToLeft.Yes);
			}
			finally
			{
				fAdjustDrawingForPrinter = false;
			}
		}

		/// <summary>
		/// Draws the contents of a specified cell.
		/// </summary>
		/// <param name="g">The Graphics object to which to draw.</param>
		/// <param name="rowIndex">The index of the row.</param>
		/// <param name="colIndex">The index of the column.</param>
		/// <param name="x">The x-coordinate of the upper-left corner at which to draw the cell contents.</param>
		/// <param name="y">The y-coordinate of the upper-left corner at which to draw the cell contents.</param>
		/// <param name="width">The width of the cell contents.</param>
		/// <param name="height">The height of the cell contents.</param>
		public void DrawCellContents(Graphics g, int rowIndex, int colIndex, int x, int y, int width, int height, bool drawBackground,
			int backgroundX, int backgroundY, int backgroundWidth, int backgroundHeight, bool isEven, bool isOdd,
			bool drawComboButton, bool drawEllipsisButton, bool drawTreeButton, iGTreeBranchState treeBranchState, bool forceTreeButtonExpanded, Pen customTreeLinesPen, bool plainCheckBox, bool adjustForPrinter)
		{
			// Callers pass an index one lower than the internal column index. Every check and
			// lookup below uses the shifted value.
			colIndex++;
			if (g == null) throw new System.ArgumentNullException("g");
			CheckCellIndices(rowIndex, colIndex);
			if (width < 0) throw new ArgumentOutOfRangeException("width", "Width cannot be negative");
			if (height < 0) throw new ArgumentOutOfRangeException("height", "Height cannot be negative");
			if (drawBackground)
			{
				if (backgroundWidth < 0) throw new ArgumentOutOfRangeException("backgroundWidth", "The background width cannot be negative");
				if (backgroundHeight < 0) throw new ArgumentOutOfRangeException("backgroundHeight", "The background height cannot be negative");
			}

			iGCellData cellData = GetCellDataInternal(rowIndex, colIndex);
			iGCellStyle cellStyle = GetColData(colIndex).CellStyle;
			iGRowData rowData = GetRowDataInternal(rowIndex);

			bool prevXPState = fCellControlPaintStyle.UseXP;
			// XP-style control painting is turned off for printer output and restored in finally.
			if (adjustForPrinter) fCellControlPaintStyle.UseXP = false;

			IiGControlPaint paint = fCellControlPaintStyle.ControlPaint;

			Size treeButtonSize;
			if (fCustomControlPaint != null && (fCustomControlPaint.SupportedFunctions & iGControlPaintFunctions.TreeButton) == iGControlPaintFunctions.TreeButton)
				treeButtonSize = fCustomControlPaint.GetTreeButtonSize();
			else treeButtonSize = paint.GetTreeButtonSize();

			int treeButtonAreaWidth = GetTreeButtonAreaWidth(treeButtonSize);

			iGTreeButtonState buttonState; bool groupObjectCell;
			if (IsTreeColSpecified()) groupObjectCell = IsTreeCol(colIndex);
			else groupObjectCell = IsFirstVisibleCol(GetColOrder(colIndex));
			// A tree button is drawn for group rows, or for the tree column (the first visible
			// column when none is set) with internal index at least 1. In every other case it is
			// Absent.
			if (drawTreeButton && (IsGroupRow(rowData) || (colIndex >= 1 && groupObjectCell))) buttonState = rowData.TreeButton;
			else buttonState = iGTreeButtonState.Absent;

			fAdjustDrawingForPrinter = adjustForPrinter;
			fDisplayVerticalResolution = CreateGraphics().DpiY;

			// The cell is drawn disabled when either the control or the merged cell, row and
			// column styles disable it.
			iGControlState iControlState = (Enabled && GetPropFromStyles_Enabled(cellData.Style, rowData.CellStyle, cellStyle)) ? iGControlState.Normal : iGControlState.Disabled;

			Color foreColor;
			Color backColor;
			Font font;
			// Formatting is resolved without selection colors. The font obtained here is handed to
			// CheckDisposeFontForPrinter in finally.
			GetUniCellFormattingNoSelected(iGGridSection.Cells, rowIndex, colIndex, cellData.Style, rowData.CellStyle, cellStyle,
				iControlState, isEven, isOdd, false, false, out foreColor, out backColor, out font);

			try
			{
				DrawUniCellContents(iGGridSection.Cells, g, paint, rowIndex, colIndex, x, y, width, height,
					drawBackground, backgroundX, backgroundY, backgroundWidth, backgroundHeight,
					cellData.Value, cellData.AuxValue, cellData.ImageIndex, cellData.Style, rowData.CellStyle, cellStyle,
					false, false, false, false, false,
					iControlState, iControlState, GetPropFromStyles_ReadOnly(cellData.Style, rowData.CellStyle, cellStyle),
					GetPropFromStyles_SingleClickEdit(cellData.Style, rowData.CellStyle, cellStyle), true,
					rowData.Type, buttonState, rowData.Expanded || forceTreeButtonExpanded,
					treeButtonSize, treeButtonAreaWidth, treeBranchState, customTreeLinesPen, drawComboButton, drawEllipsisButton, plainCheckBox,
					foreColor, backColor, font, iGSortOrder.None, -1, false, false, false);
			}
			finally
			{
				CheckDisposeFontForPrinter(font);
				fAdjustDrawingForPrinter = false;
				if (adjustForPrinter) fCellControlPaintStyle.UseXP = prevXPState;
			}
		}
		#endregion Methods
	}
}
