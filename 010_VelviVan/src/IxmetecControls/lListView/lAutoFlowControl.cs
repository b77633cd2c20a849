/*
 * Lays out a transparent control's children in wrapping rows, from left to right or from right to
 * left, and resizes its own height to fit them. It hides itself when it has no children. When Text
 * is not empty, it draws Text as a caption with a horizontal rule beside it and starts the rows
 * below it. Every layout trigger calls ReOrderControls: adding or removing a child, or a change in
 * size, margin, padding, direction or text. Text size is measured with a Graphics object that is
 * created once and cached.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace VelviVan.IxmetecControls.lListView
{
    [ToolboxItem(false)]
    public class lAutoFlowControl : Control
    {
        /// <summary>
        /// ایجاد یک نمونه از فلوی چندین شی نامرئی زیر هم قابل نمایش در پنل
        /// </summary>
        public lAutoFlowControl():base()
        {
            // The transparent-background style has to be enabled before BackColor is set to
            // Transparent, because a plain Control rejects a transparent back color otherwise.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
            Padding = new Padding(5);
            MinimumSize = Size = new Size(100, 10);
            this.SizeChanged += new EventHandler(LAutoFlowControl_SizeChanged);
            this.MarginChanged += new EventHandler(LAutoFlowControl_MarginChanged);
            this.PaddingChanged += new EventHandler(LAutoFlowControl_PaddingChanged);
            this.ControlAdded += new ControlEventHandler(LAutoFlowControl_ControlAdded);
            this.ControlRemoved += new ControlEventHandler(LAutoFlowControl_ControlRemoved);
            // The control has no children yet, so this first layout pass hides it.
            ReOrderControls();
        }

        private void LAutoFlowControl_ControlRemoved(object sender, ControlEventArgs e)
        {
            ReOrderControls();
        }
        /// <summary>
        /// Rebuilds the brush and pen that OnPaint uses for the caption, so the caption follows
        /// ForeColor.
        /// </summary>
        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            BrText = new SolidBrush(this.ForeColor);
            PnText = new Pen(ForeColor);
        }

        Brush BrText = Brushes.Black;
        Pen PnText = Pens.Black;
        Size TextSize = new Size(0, 0);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // TextSize comes from OnTextChanged. In right-to-left mode the caption is
            // right-aligned and the rule runs to its left; otherwise the rule starts 40 px after
            // the caption. The rule is drawn through the caption's vertical middle.
            if (Text != "")
            {
                if (RightToLeft == RightToLeft.Yes)
                    e.Graphics.DrawString(Text, Font, BrText, Width - (TextSize.Width + 40), 2);
                else
                    e.Graphics.DrawString(Text, Font, BrText, 2, 2);
                e.Graphics.DrawLine(PnText,
                    RightToLeft == RightToLeft.Yes ? Margin.Left : TextSize.Width + Margin.Left + 40,
                    TextSize.Height / 2 + 1,
                    RightToLeft == RightToLeft.Yes ? Width - (TextSize.Width + Margin.Left+40) : Width - Margin.Left,
                    TextSize.Height / 2 + 1);
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            // Skips the repaint while hidden, for example when ReOrderControls has hidden an empty
            // control.
            if (!this.Visible) return;
            Refresh();
        }

        Graphics _grrph = null;
        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // The measurement wraps at Width - 20. It runs before ReOrderControls so that the
            // first row starts below the new caption height.
            SizeF ss = mGraph.MeasureString(Text, Font, Width - 20);
            TextSize = new Size((int)ss.Width, (int)ss.Height);
            ReOrderControls();
            Refresh();
        }

        private void LAutoFlowControl_ControlAdded(object sender, ControlEventArgs e)
        {
            ReOrderControls();
        }

        private void LAutoFlowControl_PaddingChanged(object sender, EventArgs e)
        {
            ReOrderControls();
        }

        private void LAutoFlowControl_MarginChanged(object sender, EventArgs e)
        {
            ReOrderControls();
        }

        private void LAutoFlowControl_SizeChanged(object sender, EventArgs e)
        {
            ReOrderControls();
        }

        /// <summary>
        /// Created on first access and reused for every later text measurement.
        /// </summary>
        private Graphics mGraph
        {
            get
            {
                if (_grrph == null) _grrph = CreateGraphics();
                return _grrph;
            }
        }
        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            ReOrderControls();
        }

        private void ReOrderControls()
        {
            // An empty control hides itself and stops here. A later pass that finds children makes
            // it visible again.
            if (Controls.Count < 1)
            {
                Visible = false;
                return;
            }
            else
                if (Visible == false) Visible = true;

            bool RTL = RightToLeft == RightToLeft.Yes;
            // LftPox is the running x position. In right-to-left mode it starts at the right edge
            // less Margin.Right; otherwise it starts at Margin.Left.
            int LftPox = RTL ? Width - Margin.Right : Margin.Left;
            int TopPos = Margin.Top + (Text == "" ? 0 : TextSize.Height);
            // HiTemp holds the tallest child in the current row; it sets how far the next row
            // moves down.
            int HiTemp = 0;
            foreach (Control c in this.Controls)
            {
                if (RTL)
                {
                    if (LftPox - (c.Width + Padding.Left) < Margin.Left)
                    {
                        LftPox = Width - (Padding.Right + Margin.Right) - c.Width;
                        TopPos += HiTemp + Padding.Top + Padding.Bottom;
                        HiTemp = 0;
                    }
                    else
                        LftPox -= c.Width + Padding.Right + Padding.Left;
                }
                else
                {
                    // Example: Width 100, Margin 3, Padding 5, and two children 40 px wide. The
                    // first child fits, because 3+5+5+40=53 is not over 92, so it is placed at x 8
                    // and LftPox becomes 53. The second child needs 53+10+40=103, which is over
                    // 92, so it wraps to x 8 on a new row.
                    if ((LftPox + Padding.Left + Padding.Right + c.Width) > (Width - Margin.Right - Padding.Right))
                    {
                        LftPox = Padding.Left + Margin.Left;
                        TopPos += HiTemp + Padding.Top + Padding.Bottom;
                        HiTemp = 0;
                    }
                    else LftPox += Padding.Left;
                }
                c.Location = new Point(LftPox, TopPos);
                // In right-to-left mode the child's width was already subtracted before placement,
                // so only the left padding remains to step over.
                if (RTL)
                    LftPox -= Padding.Left;
                else
                    LftPox += Padding.Right + c.Width;
                if (HiTemp < c.Height) HiTemp = c.Height;
            }
            // Setting Height raises SizeChanged, which runs this method again; that pass finds the
            // same width and so computes the same height.
            Height = TopPos + HiTemp + Padding.Bottom;
        }

        }
}
