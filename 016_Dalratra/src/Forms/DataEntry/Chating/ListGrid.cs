/*
 * Extends the WinForms ListView into a details-view grid with checkboxes and full-row selection,
 * with helpers that add keyed columns, named items and named context-menu entries. When AddMainCol
 * is true, the first column is stretched to the control width minus 20 on every resize.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Chating
{
    public class ListGrid : ListView
    {
        public ListGrid()
        {
            // Runs first, while _mainCol is still false, so the constructor itself adds no extra
            // column.
            AddMainCol = false;
            Cols = new List<string>();
            Ctx = new ContextMenuStrip();
            ContextMenuStrip = Ctx;
            View = View.Details;
            FullRowSelect = true;
            CheckBoxes = true;
            this.SizeChanged += new System.EventHandler(this.ListGrid_SizeChanged);
        }

        void ListGrid_SizeChanged(object sender, System.EventArgs e)
        {
            if (_mainCol)
            {
                Columns[0].Width = this.Width - 20;
            }
        }

        /// <summary>
        /// Cols records keys in the order columns are added, each 125 pixels wide. A column added
        /// by AddMainCol has no key in Cols.
        /// </summary>
        public void AddColumn(string CKy, string CTxt)
        {
            Cols.Add(CKy);
            Columns.Add(CKy, CTxt, 125);
        }
        public ListViewItem AddItem(string Nm, string Txt)
        {
            ListViewItem itm = new ListViewItem();
            itm.Name = Nm; itm.Text = Txt;
            Items.Add(itm);
            return itm;
        }
        public ToolStripMenuItem AddMenuItem(string Nm, string Txt)
        {
            ToolStripMenuItem itm = new ToolStripMenuItem();
            itm.Name = Nm; itm.Text = Txt;
            Ctx.Items.Add(itm);
            return itm;
        }
        private bool _mainCol;

        public bool AddMainCol
        {
            get { return _mainCol; }
            // Each assignment of true adds one more column.
            set
            {
                _mainCol = value;
                if (_mainCol)
                {
                    Columns.Add("vsfsad");
                }
            }
        }



        private ContextMenuStrip Ctx;
        public List<string> Cols;
    }
}
