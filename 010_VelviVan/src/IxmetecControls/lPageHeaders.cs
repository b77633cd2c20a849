/*
 * A strip of page title labels and tool buttons owned by an lPagesCollection. Its dock sides come
 * from that collection: titles dock to the left and tools to the right, swapped under
 * right-to-left. A right-to-left change re-docks every child accordingly.
 */
using System;

namespace VelviVan.IxmetecControls
{
    public class lPageHeaders : System.Windows.Forms.Control
    {

        public lToolButton AddToolButton(System.Drawing.Image Icn)
        {
            lToolButton _res = new lToolButton();
            _res.Icon = Icn;
            _res.Dock = _myMP.ToolDockStyle;
            this.Controls.Add(_res);
            return _res;
        }

        System.Windows.Forms.DockStyle TabsDockStyle
        {
            get
            {
                return _myMP.TabsDockStyle;
            }
        }
        VelviVan.IxmetecControls.lPagesCollection _myMP = null;
        public lPageHeaders(VelviVan.IxmetecControls.lPagesCollection _mainMP)
        {
            _myMP=_mainMP;
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
            RightToLeftChanged += new EventHandler(lPageHeaders_RightToLeftChanged);
        }

        void lPageHeaders_RightToLeftChanged(object sender, EventArgs e)
        {
            foreach (System.Windows.Forms.Control Cr in Controls)
            {
                if (Cr is lToolButton) Cr.Dock = _myMP.ToolDockStyle; else Cr.Dock = TabsDockStyle;
            }
        }

        public lPageLabel AddPageTitle(string PName, string Txt, VelviVan.IxmetecControls.lTabControl bd, System.Drawing.Image Icn)
        {
            VelviVan.IxmetecControls.lPageLabel _nr = new VelviVan.IxmetecControls.lPageLabel(this, bd);
            this.Controls.Add(_nr);
            // Brought to the front so it docks after the earlier titles and lines up next to them
            // instead of at the outer edge.
            _nr.BringToFront();
            _nr.Name = PName;
            _nr.Icon = Icn;
            _nr.Text = Txt;
            _nr.Dock = TabsDockStyle;
            // Links the page to its title label.
            bd.TitleControl = _nr;
            return _nr;
        }
        /// <summary>
        /// Clears Pressed on every title label; other children are skipped.
        /// </summary>
        public void UnSelectAll()
        {
            foreach (System.Windows.Forms.Control Cr in this.Controls)
            {
                if (Cr is VelviVan.IxmetecControls.lPageLabel)
                {
                    VelviVan.IxmetecControls.lPageLabel px = (VelviVan.IxmetecControls.lPageLabel)Cr;
                    if (px.Pressed) px.Pressed=false;
                }
            }
        }

    }
}
