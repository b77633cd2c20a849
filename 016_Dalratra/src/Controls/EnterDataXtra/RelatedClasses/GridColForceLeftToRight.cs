/*
 * Draws the text of selected grid columns itself. SetColForceLeftToRight stores a column key in
 * lowercase and turns on foreground custom drawing for that column. The CustomDrawCellForeground
 * handler, hooked in the constructor, paints a cell's text only when its column key is in that
 * list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;
namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public  class GridColForceLeftToRight
    {
        xGrid Tv;
        /// <summary>
        /// Created with no flags or alignment set, and reused for every cell drawn.
        /// </summary>
        StringFormat sf = new StringFormat();
        List<string> Items = null;
        public GridColForceLeftToRight(xGrid _tv)
        {
            Tv = _tv;
            Tv.CustomDrawCellForeground +=new iGCustomDrawCellEventHandler(iGrid1_CustomDrawCellForeground);
        }

        void iGrid1_CustomDrawCellForeground(object sender, iGCustomDrawCellEventArgs e)
        {
            if(ForceLeftToRight(Tv.Cols[e.ColIndex].Key))
                e.Graphics.DrawString(Tv.Cells[e.RowIndex, e.ColIndex].Text, Tv.Font, 
                    Brushes.Black, e.Bounds, sf); 
        }

        public void SetColForceLeftToRight(string Fw)
        {
            if (!(Tv.Cols.KeyExists(Fw)))
                return;
            // Turns on foreground custom drawing for this column's cells, which the handler relies
            // on to paint their text. Keys not in the grid were ignored by the check above.
            Tv.Cols[Fw].CellStyle.CustomDrawFlags = iGCustomDrawFlags.Foreground;
            if (Items == null)
                Items = new List<string>();
            Items.Add(Fw.ToLowerInvariant());
        }

        /// <summary>
        /// Compares case-insensitively, so a key "Amount" matches a stored "amount". It returns
        /// false until a column has been registered.
        /// </summary>
        private bool ForceLeftToRight(string Fw)
        {
            Fw = Fw.ToLowerInvariant();
            if (Items == null)
                return false;
            foreach (string Q in Items)
            {
                if (Q == Fw)
                    return true;
            }
            return false;
        }
    }
}
