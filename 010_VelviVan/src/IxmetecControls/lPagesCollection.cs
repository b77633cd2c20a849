/*
 * A tabbed page container: a header strip docked at the top holds the titles and tool buttons, and
 * each page is an lTabControl that fills the rest. AddPage creates the page, registers its title
 * with the strip and adds the page hidden. Clear disposes all pages and empties the strip while
 * keeping the strip itself.
 */
using System;
using System.Linq;

namespace VelviVan.IxmetecControls
{
    public class lPagesCollection : System.Windows.Forms.Control
    {
        public lToolButton AddToolButton(System.Drawing.Image Icn)
        {
            return _hrd.AddToolButton(Icn); 
        }
        private VelviVan.IxmetecControls.lPageHeaders _hrd = null;
        MainDesktopControl _myMD = null;
        public lPagesCollection(MainDesktopControl _mainCr)
        {
            _myMD = _mainCr;
            _hrd = new VelviVan.IxmetecControls.lPageHeaders(this);
            _hrd.Size = new System.Drawing.Size(this.Width - 10, 25);
            _hrd.Dock = System.Windows.Forms.DockStyle.Top;
            this.Controls.Add(_hrd);
        }

        public System.Windows.Forms.DockStyle ToolDockStyle
        {
            get
            {
                return this.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? System.Windows.Forms.DockStyle.Left : System.Windows.Forms.DockStyle.Right;
            }
        }
        public System.Windows.Forms.DockStyle TabsDockStyle
        {
            get
            {
                return this.RightToLeft == System.Windows.Forms.RightToLeft.Yes ? System.Windows.Forms.DockStyle.Right : System.Windows.Forms.DockStyle.Left;
            }
        }
        public void Clear()
        {
            // Copied with ToList because disposing a child can remove it from Controls while the
            // loop runs.
            foreach (var _pg in this.Controls.OfType<lTabControl>().ToList())
                _pg.Dispose();
            // Re-adding the header after clearing keeps the strip; clearing its children drops
            // both titles and tool buttons.
            this.Controls.Clear();
            this.Controls.Add(_hrd);
            _hrd.Controls.Clear();
        }
        /// <summary>
        /// Indexes the raw Controls list. AddPage brings each page to the front, so index 0 is the
        /// newest page and the header strip comes after all pages, where the as-cast returns null.
        /// </summary>
        public lTabControl GetPageByIndex(int Idx)
        {
            if (Idx >= 0 && Idx<this.Controls.Count) {
                return Controls[Idx] as lTabControl;
            } else return null;
        }
        public lTabControl AddPage(string _pName, string _pText, System.Drawing.Image Icn)
        {
            lTabControl _res = new VelviVan.IxmetecControls.lTabControl();
            _hrd.AddPageTitle(_pName, _pText, _res, Icn);
            _res.BringToFront();
            _res.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Controls.Add(_res);
            _res.BringToFront();
            // Pages start hidden, so a new page does not show until it is made visible.
            _res.Visible = false;
            return _res;
        }
        
    }
}
