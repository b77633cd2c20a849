/*
 * Draws a 6-pixel hatched bar that the user drags up and down with the left mouse button, inside
 * the height of the MainCr control. PrepareMe must run after the bar has a parent: it picks
 * MainCr, sizes the bar, and wires the mouse and parent-resize handlers that keep its width and
 * position in range.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Report.DesignCard {
    public class XtrSplitter : Control {
        /// <summary>
        /// Control whose height bounds the drag; PrepareMe falls back to Parent when
        /// SpFun.NoText(MainCr) holds.
        /// </summary>
        public Control MainCr;
        /// <summary>
        /// True between a left-button press and release; only then does MouseMove reposition the
        /// bar.
        /// </summary>
        private bool InSet;
        private int PrTop;
        private int MainHt;
        private int cct;
        public XtrSplitter() {
            InSet = false;
            PrTop = 0;
            MainHt = 0;
            cct = 0;
            Cursor = Cursors.HSplit;
            Paint += new PaintEventHandler(XtrSplitter_Paint);
            // The fixed height of 6 matches the 6 pixels kept free below the bar when MainCr is
            // not the form.
            MaximumSize = new Size(9000, 6);
            MinimumSize = new Size(0, 6);
        }
        private void XtrSplitter_Paint(object sender, PaintEventArgs e) {
            HatchBrush hBrush = new HatchBrush(HatchStyle.DarkDownwardDiagonal, Color.White, Color.DarkMagenta);
            Graphics g = e.Graphics;
            g.FillRectangle(hBrush, new Rectangle(new Point(0, 0), this.Size));
        }
        private void PrepareSize() {
            // Width follows the parent less CutWidth. Top is then clamped so the bar stays within
            // MainCr, with 44 pixels kept free instead when MainCr is the form itself, matched by
            // name.
            Width = Parent.Width - CutWidth;
            if (MainCr != null) {
                Form frm = FindForm();
                if (frm != null) {
                    if (MainCr.Name == frm.Name) {
                        if (Top > MainCr.Height - 44) {
                            Top = MainCr.Height - 44;
                        }
                    } else {
                        if (Top > MainCr.Height - 6) {
                            Top = MainCr.Height - 6;
                        }
                    }
                }
            }
            Left = 0;
        }
        public void PrepareMe() {
            if (SpFun.NoText(MainCr)) {
                MainCr = Parent;
            }
            PrepareSize();
            Parent.SizeChanged += new EventHandler(Parent_SizeChanged);
            MouseDown += new MouseEventHandler(XtrSplitter_MouseDown);
            MouseUp += new MouseEventHandler(XtrSplitter_MouseUp);
            MouseMove += new MouseEventHandler(XtrSplitter_MouseMove);
        }
        private void XtrSplitter_MouseMove(object sender, MouseEventArgs e) {
            if (InSet) {
                // PrTop holds the offset taken at MouseDown, so Top follows the pointer. With Top
                // 100 and a press at screen Y 400, PrTop is 300, and moving to 450 gives Top 150.
                // A result of 0 or less, or of MainHt or more, is ignored.
                int dh = Control.MousePosition.Y - PrTop;
                if ((dh > 0) && (dh < MainHt)) {
                    Top = dh;
                }
            }
        }
        private void XtrSplitter_MouseUp(object sender, MouseEventArgs e) {
            InSet = false;
        }
        private void XtrSplitter_MouseDown(object sender, MouseEventArgs e) {
            if (e.Button == MouseButtons.Left) {
                InSet = true;
                PrTop = Control.MousePosition.Y - Top;
                if (MainCr.Name == FindForm().Name) {
                    MainHt = MainCr.Height - 44;
                } else {
                    MainHt = MainCr.Height - 6;
                }
            }
        }
        public int CutWidth {
            get {
                return cct;
            }
            set {
                cct = value;
                // Before the program has loaded, the value is only stored, and sizing waits for
                // PrepareMe.
                if (Classes.ProgramProperties.ProgramLoaded) {
                    PrepareSize();
                }
            }
        }
        private void Parent_SizeChanged(object sender, System.EventArgs e) {
            PrepareSize();
        }
    }
}
