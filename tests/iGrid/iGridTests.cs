/*
 * xUnit tests exercise the grid through its public API and through a small subclass that can paint
 * and take keystrokes. Each test builds a fresh grid with NewGrid, which has a Name column and an
 * int-typed Qty column and one row per given name. The test then changes cells, sorting, tree
 * levels, grouping or filtering, and asserts on values, row order, levels, visibility or raised
 * events. The paint test renders into a bitmap and counts dark pixels inside cell bounds, so it
 * checks what was drawn rather than grid state.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using EvteRio.Windows.iGridLib.Filtering;
using Xunit;

namespace Tests.EvteRioWindowsiGridLib
{
    public class iGridTests
    {
        /// <summary>Lets a test paint the grid and type into it the way Windows Forms would.</summary>
        private class TestGrid : iGrid
        {
            /// <summary>
            /// OnPaint is protected, so this wrapper lets a test render into any Graphics, such as
            /// one made from a bitmap, with the whole client area as the clip rectangle.
            /// </summary>
            public void PaintTo(Graphics g) { OnPaint(new PaintEventArgs(g, ClientRectangle)); }
            /// <summary>
            /// Sends one character through OnKeyPress as a real keystroke would; the editing tests
            /// rely on this to start an edit in the current cell.
            /// </summary>
            public void Type(char c) { OnKeyPress(new KeyPressEventArgs(c)); }
        }

        /// <summary>
        /// Each argument becomes the Name value of one new row, in argument order; Qty is left
        /// unset on every row.
        /// </summary>
        private static TestGrid NewGrid(params object[] names)
        {
            TestGrid grid = new TestGrid { Size = new Size(400, 200), BorderStyle = iGBorderStyle.None };
            grid.Cols.Add("name", "Name", 100);
            // Giving Qty an int value type is what lets a typed character be committed as a number
            // rather than as text.
            grid.Cols.Add("qty", "Qty", 60).CellStyle.ValueType = typeof(int);
            foreach (object name in names) grid.Rows.Add().Cells["name"].Value = name;
            return grid;
        }

        [Fact]
        public void Paint_DrawsTextAndCheckCellsThroughThePainter()
        {
            using (TestGrid grid = NewGrid("Apples", "Hammer"))
            using (Bitmap bmp = new Bitmap(400, 200))
            {
                grid.Cols["qty"].CellStyle.Type = iGCellType.Check;
                grid.Cells[0, "qty"].Value = true;
                grid.Cells[1, "qty"].Value = false;
                using (Graphics g = Graphics.FromImage(bmp)) grid.PaintTo(g);
                // Cell bounds serve as the pixel regions to inspect, so the test does not depend
                // on where cells are laid out.
                Rectangle text = grid.Cells[0, "name"].Bounds, check = grid.Cells[0, "qty"].Bounds, empty = grid.Cells[1, "qty"].Bounds;
                Assert.True(DarkPixels(bmp, text) > 10, "the text of the first cell is drawn");
                // The checked and unchecked cells are compared with each other, not with a fixed
                // count, so the assertion holds whatever the box is drawn like.
                Assert.True(DarkPixels(bmp, check) > DarkPixels(bmp, empty), "a checked box shows its mark");
            }
        }

        /// <summary>
        /// Scans r pixel by pixel with GetPixel and counts pixels whose HSL brightness is below
        /// 0.3; Right and Bottom are exclusive, so a 100x20 cell tests exactly 2000 pixels.
        /// </summary>
        private static int DarkPixels(Bitmap bmp, Rectangle r)
        {
            int n = 0;
            for (int x = r.Left; x < r.Right; x++)
                for (int y = r.Top; y < r.Bottom; y++)
                    if (bmp.GetPixel(x, y).GetBrightness() < 0.3f) n++;
            return n;
        }

        [Fact]
        public void TransparentBackColor_IsKept()
        {
            using (TestGrid grid = NewGrid("Apples"))
            {
                grid.BackColor = Color.Transparent;
                Assert.Equal(Color.Transparent, grid.BackColor);
            }
        }

        [Fact]
        public void TypingIntoACell_CommitsTheConvertedValueAndRaisesAfterCommitEdit()
        {
            using (TestGrid grid = NewGrid("Apples", "Hammer"))
            {
                int committedRow = -1, committedCol = -1;
                grid.AfterCommitEdit += (s, e) => { committedRow = e.RowIndex; committedCol = e.ColIndex; };
                // The target cell must be current before typing, since the keystroke goes to the
                // current cell.
                grid.CurCell = grid.Cells[1, "qty"];
                grid.Type('7');
                Assert.True(grid.IsEditing);
                grid.CommitEditCurCell();
                Assert.False(grid.IsEditing);
                // The typed '7' is read back as the int 7, not the string "7", which shows the
                // column's value type was applied on commit.
                Assert.Equal(7, grid.Cells[1, "qty"].Value);
                Assert.Equal(1, committedRow);
                // Qty is column index 1 because it is added second in NewGrid.
                Assert.Equal(1, committedCol);
            }
        }

        [Fact]
        public void CancelEdit_LeavesTheValue()
        {
            using (TestGrid grid = NewGrid("Apples"))
            {
                bool committed = false;
                grid.AfterCommitEdit += (s, e) => committed = true;
                grid.CurCell = grid.Cells[0, "name"];
                grid.Type('x');
                grid.CancelEditCurCell();
                Assert.Equal("Apples", grid.Cells[0, "name"].Value);
                Assert.False(committed);
            }
        }

        [Fact]
        public void Sort_OrdersRowsByTheSortObjectAndKeepsUnsortableRowsInPlace()
        {
            using (TestGrid grid = NewGrid("b", "c", "a", "new"))
            {
                // Excluded from sorting, so "new" stays at index 3 while the other rows are
                // ordered in descending order.
                grid.Rows[3].Sortable = false;
                grid.SortObject.Add("name", iGSortOrder.Descending);
                grid.Sort();
                Assert.Equal(new[] { "c", "b", "a", "new" }, grid.Rows.Select(r => (string)r.Cells["name"].Value));
            }
        }

        [Fact]
        public void Sort_ByLevelsKeepsChildrenUnderTheirParent()
        {
            using (TestGrid grid = NewGrid("b", "b2", "a", "a1"))
            {
                // Level 1 makes "b2" a child of "b" and "a1" a child of "a"; with SortByLevels
                // each child moves together with its parent.
                grid.Rows[1].Level = 1;
                grid.Rows[3].Level = 1;
                grid.SortByLevels = true;
                grid.SortObject.Add("name");
                grid.Sort();
                Assert.Equal(new[] { "a", "a1", "b", "b2" }, grid.Rows.Select(r => (string)r.Cells["name"].Value));
            }
        }

        [Fact]
        public void ExpandingATreeRow_ShowsItsChildren()
        {
            using (TestGrid grid = NewGrid("root", "child", "grandchild", "next"))
            {
                grid.Rows[0].TreeButton = iGTreeButtonState.Visible;
                grid.Rows[1].Level = 1;
                grid.Rows[2].Level = 2;
                grid.Rows[0].Expanded = false;
                // Collapsing the root hides both deeper rows, while "next" at level 0 sits outside
                // the subtree and is unaffected.
                Assert.False(grid.Rows[2].VisibleParentExpanded);
                Assert.True(grid.Rows[3].VisibleParentExpanded);
                int changed = -1;
                grid.AfterRowStateChanged += (s, e) => changed = e.RowIndex;
                grid.Rows[0].Expanded = true;
                Assert.True(grid.Rows[1].VisibleParentExpanded);
                Assert.True(grid.Rows[2].VisibleParentExpanded);
                // The state-change event reports the index of the row that was expanded, not of
                // its children.
                Assert.Equal(0, changed);
            }
        }

        [Fact]
        public void Group_InsertsAGroupRowPerValue()
        {
            using (TestGrid grid = NewGrid("x", "y", "x"))
            {
                int created = 0;
                grid.AfterAutoGroupRowCreated += (s, e) => { Assert.Equal(iGRowType.AutoGroupRow, grid.Rows[e.AutoGroupRowIndex].Type); created++; };
                grid.GroupObject.Add("name");
                grid.Group();
                Assert.Equal(2, created);
                // Three data rows plus one group row for "x" and one for "y" give five rows; the
                // levels 0,1,1,0,1 show that both "x" rows follow the first group row.
                Assert.Equal(5, grid.Rows.Count);
                Assert.Equal(new[] { 0, 1, 1, 0, 1 }, grid.Rows.Select(r => r.Level));
                grid.GroupObject.Clear();
                grid.Group();
                // Regrouping with an empty GroupObject removes the auto group rows and leaves only
                // the three data rows.
                Assert.Equal(3, grid.Rows.Count);
            }
        }

        [Fact]
        public void AutoFilter_HidesRowsOutsideTheCriteriaAndClearingShowsThemAgain()
        {
            using (TestGrid grid = NewGrid("a", "b", "a"))
            {
                grid.Rows[1].Cells["qty"].Value = 1;
                // The filter manager works on the grid it is attached to through its Grid
                // property.
                iGAutoFilterManager filter = new iGAutoFilterManager { Grid = grid };
                // The criterion for column 0 is passed as Base64 of the UTF-8 text "a", so only
                // rows whose Name is "a" stay visible.
                filter.SetColFilterAsString(0, Convert.ToBase64String(Encoding.UTF8.GetBytes("a")));
                filter.ReapplyFilter();
                Assert.Equal(new[] { true, false, true }, grid.Rows.Select(r => r.Visible));
                Assert.True(filter.IsColAutoFilterCreated(0));
                filter.SetColFilterAsString(0, string.Empty);
                filter.ReapplyFilter();
                Assert.All(grid.Rows, r => Assert.True(r.Visible));
            }
        }
    }
}
