/*
 * Draws one calendar day cell. OnPaint gives it an indigo border and centres its date text in the
 * top 30 px. Its parent must be an SpMonthCalender. On mouse down, when SelectionActionON is set,
 * the cell registers itself as the parent's LastSelectedControl, refreshes the previously selected
 * cell and repaints itself light green. That highlight is drawn outside OnPaint, so any later
 * refresh of the cell removes it.
 */
using Dalratra.Classes;
using System;
using System.Windows.Forms;
using System.Drawing;

namespace Dalratra.Controls.ElnoRa
{
    public class mCell : System.Windows.Forms.Control
    {
        public bool SelectionActionON;
        /// <summary>
        /// Each access disposes the previous Graphics and creates a new one, so only the most
        /// recent one is kept open; callers must not hold on to the returned object.
        /// </summary>
        Graphics Mg
        {
            get
            {
                if (g != null) g.Dispose();
                g = CreateGraphics();
                return g;
            }
        }
        System.Drawing.Graphics g;
        public mCell()
        {
            SelectionActionON = true;
            g = null;
            r = null;

            Sf = new System.Drawing.StringFormat();
            Sf.Alignment = System.Drawing.StringAlignment.Center;
            Sf.LineAlignment = System.Drawing.StringAlignment.Center;
        }
        System.Drawing.Pen r;
        /// <summary>
        /// Created once on first use as a 1 px indigo pen and reused for every border.
        /// </summary>
        System.Drawing.Pen PRnd
        {
            get
            {
                if (r == null)
                {
                    r = new System.Drawing.Pen(System.Drawing.Brushes.Indigo);
                    r.Width = 1;
                }
                return r;
            }
        }
        public void SetText(string Txt)
        {
            Text = Txt;
            // Refresh repaints at once through OnPaint; PaintText then draws the new text a second
            // time on a separate Graphics.
            Refresh();
            PaintText();
        }
        public System.Drawing.StringFormat Sf;
        public void PaintText()
        {
            Mg.DrawString(Text, this.Font, System.Drawing.Brushes.DarkGreen, new System.Drawing.RectangleF(0, 0, Width, 30), Sf);
        }
        System.DateTime _mV;
        public System.DateTime Value
        {
            get { return _mV; }
            set
            {
                _mV = value;

                // Removes any child controls before showing the date in the short date pattern.
                Controls.Clear();
                SetText(_mV.ToString("d"));
            }
        }
        protected override void OnPaint(System.Windows.Forms.PaintEventArgs e)
        {
            base.OnPaint(e);

            e.Graphics.Clear(this.BackColor);
            e.Graphics.DrawRectangle(PRnd, 0, 0, Width - 1, Height - 1);
            PaintText();
        }
        protected override void OnMouseDown(System.Windows.Forms.MouseEventArgs e)
        {
            if (!SelectionActionON) return;

            SelectMe();
        }
        private void SelectMe()
        {
            // The casts throw if the parent is not an SpMonthCalender. The earlier cell's Refresh
            // repaints it without its highlight.
            if (((SpMonthCalender)Parent).LastSelectedControl != null) ((SpMonthCalender)Parent).LastSelectedControl.Refresh();
            ((SpMonthCalender)Parent).LastSelectedControl = this;
            Mg.Clear(System.Drawing.Color.LightGreen);
            RePaint();
        }
        private void RePaint()
        {
            Mg.DrawRectangle(PRnd, 0, 0, Width - 1, Height - 1);
            PaintText();
        }
    }
}
