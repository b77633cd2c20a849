// Stand-in for the rest of the iGrid control (EvteRio.Windows.iGridLib): sorting by the
// SortObject (also by a header click), sorting within tree levels, and grouping by the GroupObject
// into auto group rows with tree buttons.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Linq;

namespace EvteRio.Windows.iGridLib
{
    public partial class iGrid
    {
        private static readonly iGCellStyle fDefaultGroupRowStyle = new iGCellStyle { BackColor = SystemColors.Control };

        /// <summary>Sorts the rows by the columns in SortObject; a grouped grid is grouped again.</summary>
        public void Sort()
        {
            if (fEditing) CommitEditCurCell();
            if (fGroupedColCount > 0) { Group(); return; }
            iGRowData cur = fCurCell.RowIndex >= 0 ? fRows[fCurCell.RowIndex] : null;
            List<iGRowData> sorted = SortByLevels || fRows.Any(r => r.Level > 0)
                ? SortBlocks(fRows, 0, fRowCount, fSortObject.fItems)
                : SortFlat(fRows, fSortObject.fItems);
            ReplaceRows(sorted, cur);
            UpdateSortIndicators();
            AfterContentsSorted?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>A header click sorts by that column, ascending first and descending on the next click.</summary>
        private void SortByHeaderClick(iGColData col)
        {
            if (col.SortType == iGSortType.None || col.Index <= 0) return;
            iGSortOrder order = fSortObject.Count == 1 && fSortObject[0].fCol == col && fSortObject[0].SortOrder == iGSortOrder.Ascending
                ? iGSortOrder.Descending : iGSortOrder.Ascending;
            fSortObject.Clear();
            fSortObject.Add(col.Index - 1, order);
            Sort();
        }

        private void UpdateSortIndicators()
        {
            foreach (iGColData c in fColDatas) { c.SortIndex = -1; c.SortOrder = iGSortOrder.None; }
            for (int i = 0; i < fSortObject.Count; i++)
            {
                fSortObject[i].fCol.SortIndex = i;
                fSortObject[i].fCol.SortOrder = fSortObject[i].SortOrder;
            }
        }

        private void ReplaceRows(List<iGRowData> rows, iGRowData curRow)
        {
            fRows.Clear();
            fRows.AddRange(rows);
            fRowCount = fRows.Count;
            RenumberRows(0);
            if (curRow != null) fCurCell.RowIndex = fRows.IndexOf(curRow);
            if (fCurCell.RowIndex < 0) fCurCell = new iGCellPos { RowIndex = -1, ColIndex = -1 };
            RowsChanged();
        }

        /// <summary>Sortable rows are ordered among the places sortable rows held; the others stay where they are.</summary>
        private List<iGRowData> SortFlat(List<iGRowData> rows, List<iGSortItem> items)
        {
            List<iGRowData> result = new List<iGRowData>(rows);
            List<int> places = new List<int>();
            for (int i = 0; i < rows.Count; i++) if (rows[i].Sortable) places.Add(i);
            List<iGRowData> ordered = places.Select(i => rows[i]).OrderBy(r => r, new RowComparer(this, items)).ToList();
            for (int i = 0; i < places.Count; i++) result[places[i]] = ordered[i];
            return result;
        }

        /// <summary>Sorts sibling rows (each with the rows under it) within their parent, level by level.</summary>
        private List<iGRowData> SortBlocks(List<iGRowData> rows, int start, int end, List<iGSortItem> items)
        {
            List<List<iGRowData>> blocks = new List<List<iGRowData>>();
            int level = int.MaxValue;
            for (int i = start; i < end; i++) level = Math.Min(level, rows[i].Level);
            for (int i = start; i < end; i++)
            {
                if (rows[i].Level == level || blocks.Count == 0) blocks.Add(new List<iGRowData>());
                blocks[blocks.Count - 1].Add(rows[i]);
            }
            RowComparer comparer = new RowComparer(this, items);
            List<int> places = new List<int>();
            for (int i = 0; i < blocks.Count; i++) if (blocks[i][0].Sortable) places.Add(i);
            List<List<iGRowData>> ordered = places.Select(i => blocks[i]).OrderBy(b => b[0], comparer).ToList();
            for (int i = 0; i < places.Count; i++) blocks[places[i]] = ordered[i];
            List<iGRowData> result = new List<iGRowData>();
            foreach (List<iGRowData> block in blocks)
            {
                result.Add(block[0]);
                if (block.Count > 1) result.AddRange(SortBlocks(block, 1, block.Count, items));
            }
            return result;
        }

        private class RowComparer : IComparer<iGRowData>
        {
            private readonly iGrid fGrid;
            private readonly List<iGSortItem> fItems;
            public RowComparer(iGrid grid, List<iGSortItem> items) { fGrid = grid; fItems = items; }

            public int Compare(iGRowData a, iGRowData b)
            {
                foreach (iGSortItem item in fItems)
                {
                    iGColData col = item.fCol;
                    if (col.SortType == iGSortType.None) continue;
                    int c = fGrid.CompareCells(a.Cells[col.Index], b.Cells[col.Index], col.SortType);
                    if (item.SortOrder == iGSortOrder.Descending) c = -c;
                    if (c != 0) return c;
                }
                return 0;
            }
        }

        /// <summary>Compares two cells of a column by its sort type; empty cells come first.</summary>
        private int CompareCells(iGCellData a, iGCellData b, iGSortType sortType)
        {
            object x = a.Value is DBNull ? null : a.Value, y = b.Value is DBNull ? null : b.Value;
            if (sortType == iGSortType.ByText) return string.Compare(GetCellText(a), GetCellText(b), StringComparison.CurrentCultureIgnoreCase);
            if (x == null || y == null) return x == null ? (y == null ? 0 : -1) : 1;
            if (sortType == iGSortType.Numeric || (IsNumber(x) && IsNumber(y)))
            {
                double dx, dy;
                bool okx = TryNumber(x, out dx), oky = TryNumber(y, out dy);
                if (okx && oky) return dx.CompareTo(dy);
                if (okx != oky) return okx ? 1 : -1;
            }
            if (sortType == iGSortType.Date)
            {
                DateTime dx, dy;
                if (DateTime.TryParse(Convert.ToString(x), out dx) && DateTime.TryParse(Convert.ToString(y), out dy)) return dx.CompareTo(dy);
            }
            if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
            return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool IsNumber(object v)
        {
            return v is byte || v is short || v is int || v is long || v is float || v is double || v is decimal || v is sbyte || v is ushort || v is uint || v is ulong;
        }

        private static bool TryNumber(object v, out double d)
        {
            if (IsNumber(v)) { d = Convert.ToDouble(v, CultureInfo.InvariantCulture); return true; }
            return double.TryParse(Convert.ToString(v), NumberStyles.Any, CultureInfo.CurrentCulture, out d);
        }

        /// <summary>
        /// Groups the rows by the columns in GroupObject: rows are sorted by the group columns (then by
        /// SortObject) and an auto group row with a tree button heads each run of equal values, one
        /// level per group column. An empty GroupObject removes the grouping.
        /// </summary>
        public void Group()
        {
            if (fEditing) CommitEditCurCell();
            BeforeContentsGrouped?.Invoke(this, EventArgs.Empty);
            iGRowData cur = fCurCell.RowIndex >= 0 && fRows[fCurCell.RowIndex].Type != iGRowType.AutoGroupRow ? fRows[fCurCell.RowIndex] : null;
            bool wasGrouped = fGroupedColCount > 0;
            List<iGRowData> data = fRows.Where(r => r.Type != iGRowType.AutoGroupRow).ToList();
            if (wasGrouped) foreach (iGRowData rd in data) rd.Level = 0;
            List<iGSortItem> groupItems = fGroupObject.fItems.ToList();
            fGroupedColCount = groupItems.Count;
            List<iGSortItem> order = groupItems.Concat(fSortObject.fItems.Where(s => !groupItems.Any(g => g.fCol == s.fCol))).ToList();
            data = data.OrderBy(r => r, new RowComparer(this, order)).ToList();
            List<iGRowData> result = new List<iGRowData>();
            List<iGRowData> groupRows = new List<iGRowData>();
            string[] previous = null;
            foreach (iGRowData rd in data)
            {
                string[] keys = groupItems.Select(g => GetCellText(rd.Cells[g.fCol.Index])).ToArray();
                for (int level = 0; level < keys.Length; level++)
                {
                    if (previous != null && Enumerable.Range(0, level + 1).All(l => keys[l] == previous[l])) continue;
                    iGRowData group = NewGroupRow(level, groupItems[level].fCol, rd.Cells[groupItems[level].fCol.Index]);
                    result.Add(group);
                    groupRows.Add(group);
                }
                rd.Level = keys.Length;
                result.Add(rd);
                previous = keys;
            }
            fSelectedCells.RemoveAll(c => c.Row.Type == iGRowType.AutoGroupRow);
            ReplaceRows(result, cur);
            UpdateSortIndicators();
            foreach (iGRowData group in groupRows) AfterAutoGroupRowCreated?.Invoke(this, new iGAfterAutoGroupRowCreatedEventArgs(group.Index));
            AfterContentsGrouped?.Invoke(this, EventArgs.Empty);
        }

        private iGRowData NewGroupRow(int level, iGColData groupCol, iGCellData source)
        {
            iGRowData group = new iGRowData
            {
                Type = iGRowType.AutoGroupRow, Level = level, TreeButton = iGTreeButtonState.Visible, Expanded = true, Sortable = false,
                Height = fDefaultAutoGroupRow.Height, NormalCellHeight = fDefaultAutoGroupRow.Height
            };
            iGCellStyle levelStyle = level < fGroupRowLevelStyles.Length && fGroupRowLevelStyles[level] != null ? fGroupRowLevelStyles[level] : fDefaultGroupRowStyle;
            group.CellStyle = (iGCellStyle)levelStyle.Clone();
            for (int c = 0; c < fColCount; c++) group.Cells.Add(NewCell(group, fColDatas[c]));
            // The group row shows "column: value" in its row text cell and keeps the value in the grouped column.
            group.Cells[0].Value = Convert.ToString(groupCol.HdrCells[0].Value) + ": " + GetCellText(source);
            group.Cells[groupCol.Index].Value = source.Value;
            return group;
        }
    }
}
