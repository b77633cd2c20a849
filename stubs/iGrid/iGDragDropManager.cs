// Stand-in for iGDragDropManager, the drag-and-drop helper shipped with the iGrid control
// (EvteRio.Windows.iGridLib). Only moving rows inside one grid is offered, which is all the product uses.
using System;
using System.Drawing;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    public class iGDragDropManager
    {
        private iGRow fDragRow;
        private Point fDownPoint;
        private bool fDragging, fAllowDrop;

        /// <summary>Whether a row dragged in a grid may be dropped back into the same grid (to reorder it).</summary>
        public bool AllowMoveWithinOneGrid { get; set; }

        /// <summary>Lets rows be dragged from (allowDrag) and dropped into (allowDrop) the grid.</summary>
        public void Manage(iGrid grid, bool allowDrag, bool allowDrop)
        {
            fAllowDrop = allowDrop;
            if (!allowDrag) return;
            grid.MouseDown += Grid_MouseDown;
            grid.MouseMove += Grid_MouseMove;
            grid.MouseUp += Grid_MouseUp;
        }

        private static iGRow RowAt(iGrid grid, int y)
        {
            foreach (iGRow row in grid.Rows)
            {
                int top = row.Y;
                if (top >= 0 && y >= top && y < top + row.Height) return row;
            }
            return null;
        }

        private void Grid_MouseDown(object sender, MouseEventArgs e)
        {
            fDragging = false;
            fDragRow = e.Button == MouseButtons.Left ? RowAt((iGrid)sender, e.Y) : null;
            fDownPoint = e.Location;
        }

        private void Grid_MouseMove(object sender, MouseEventArgs e)
        {
            if (fDragRow == null || e.Button != MouseButtons.Left) return;
            Size drag = SystemInformation.DragSize;
            if (Math.Abs(e.Y - fDownPoint.Y) > drag.Height || Math.Abs(e.X - fDownPoint.X) > drag.Width) fDragging = true;
        }

        private void Grid_MouseUp(object sender, MouseEventArgs e)
        {
            iGrid grid = (iGrid)sender;
            iGRow source = fDragRow;
            fDragRow = null;
            if (!fDragging || source == null || !fAllowDrop || !AllowMoveWithinOneGrid) return;
            fDragging = false;
            iGRow target = RowAt(grid, e.Y);
            if (target == null || target == source) return;
            source.Index = target.Index;
            grid.CurRow = source;
        }
    }
}
