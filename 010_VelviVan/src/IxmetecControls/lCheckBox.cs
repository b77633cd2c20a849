/*
 * lCheckBox is a composite control: it hosts a fixed lSingleCheckBox child and paints its own Text
 * beside it. A click anywhere on the outer control toggles the child. The child's CheckedChanged
 * is passed on with the outer control as sender. Size and RightToLeft changes move the box to the
 * left or right edge, rebuild the text rectangle and centre the box vertically. lSingleCheckBox
 * draws a border and a two-stroke tick at 16x16. Its Checked setter repaints and raises
 * CheckedChanged on every assignment, even when the value is unchanged.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// lCheckBox group checked control and label into and deal with rtl and ltr digit
    /// </summary>
    public class lCheckBox : Control
    {
        //the signle checkbox contol
        lSingleCheckBox _chk = null;
        /// <summary>
        /// Starts black whatever ForeColor is, and is replaced only when ForeColor changes.
        /// </summary>
        Brush TxtBr = Brushes.Black;
        /// <summary>
        /// Placeholder until ResitRc runs after the first size change.
        /// </summary>
        RectangleF TxtRc = new RectangleF(1, 1, 1, 18);
        StringFormat TxtFrmt = null;
        public lCheckBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            // Setting Size here raises OnSizeChanged and so runs ResitRc before _chk exists, which
            // is why ResitRc checks _chk for null.
            MinimumSize = Size = new System.Drawing.Size(20, 20);
            _chk = new lSingleCheckBox();
            Controls.Add(_chk);
            _chk.Location = new Point(2, 2);
            _chk.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            TxtFrmt = new StringFormat();
            _chk.CheckedChanged += _chk_CheckedChanged;
        }

        public event EventHandler CheckedChanged;

        private void _chk_CheckedChanged(object sender, EventArgs e)
        {
            // Subscribers get this control as sender and null event args, so they must not read e.
            if (CheckedChanged != null) CheckedChanged(this, null);
        }

        //click on control = click on check box
        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            // Goes through the child's setter, which repaints and raises the event that is relayed
            // above.
            Checked = !Checked;
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);
            if (RightToLeft == RightToLeft.Yes)
            {
                TxtFrmt = new StringFormat(StringFormatFlags.DirectionRightToLeft);
                // Width minus 18 leaves the 16-pixel box 2 pixels from the right edge; for a width
                // of 100 the box sits at x = 82. The right anchor keeps it there when the control
                // is resized.
                _chk.Location = new Point(this.Width - 18, 2);
                _chk.Anchor = AnchorStyles.Right | AnchorStyles.Top;
            }
            else
            {
                TxtFrmt = new StringFormat();
                _chk.Location = new Point(2, 2);
                _chk.Anchor = AnchorStyles.Left | AnchorStyles.Top;
            }
            ResitRc();
        }

        public bool Checked
        {
            get { return _chk.Checked; }
            set { _chk.Checked = value; }
        }

        protected override void OnForeColorChanged(EventArgs e)
        {
            base.OnForeColorChanged(e);
            TxtBr = new SolidBrush(this.ForeColor);
            Refresh();
        }

        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            ResitRc();
        }

        /// <summary>
        /// Measures the text wrapped to Width - 18 and offsets it so the text block is vertically
        /// centred; for Height 20 and a measured height of 14, hg = 3. The offset is not clamped,
        /// so text taller than the control starts above the top. In LTR the text starts at x = 20
        /// to clear the box; in RTL it starts at 1.
        /// </summary>
        private void ResitRc()
        {
            int hg;
            using (Graphics _g = CreateGraphics())
                hg = (int)((Height - _g.MeasureString(this.Text, this.Font, this.Width - 18).Height) / 2);
            if (RightToLeft == RightToLeft.Yes)
                TxtRc = new RectangleF(1, hg, Width - 20, Height - 2);
            else
                TxtRc = new RectangleF(20, hg, Width - 20, Height - 2);
            if (_chk != null)
            {
                // Centres the 16-pixel box: Height 20 gives Top 2, and any result below 1 is
                // raised to 1.
                hg = (Height / 2) - 8;
                if (hg < 1) hg = 1;
                _chk.Top = hg;

            }
            Refresh();
        }

        protected override void OnTextChanged(EventArgs e)
        {
            base.OnTextChanged(e);
            // Only repaints; the vertical offset stays at the value measured at the last size or
            // RTL change.
            Refresh();
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            // With empty text only the base painting and the child box show.
            if (Text == "") return;
            e.Graphics.DrawString(Text, Font, TxtBr, TxtRc, TxtFrmt);

        }
    }

    /// <summary>
    /// Single ceck box control , chekcked or not  
    /// </summary>
    [ToolboxItem(false)]
    public class lSingleCheckBox : Control
    {
        /// <summary>
        /// The color is read back from the current pen; setting it replaces the pen and repaints.
        /// </summary>
        public Color BorderColor
        {
            get
            {
                return _borderPen.Color;
            }
            set
            {
                _borderPen = new Pen(value);
                Refresh();
            }
        }

        public Color CheckColor
        {
            get
            {
                return _checkPen.Color;
            }
            set
            {
                // The tick pen is always 4 pixels wide, whatever color is given.
                _checkPen = new Pen(value, 4);
                Refresh();
            }
        }

        Pen _borderPen = Pens.DarkGray;
        Pen _checkPen = new Pen(Color.CornflowerBlue, 4);
        public lSingleCheckBox()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            // Goes through the BorderColor setter, so _borderPen is replaced.
            BorderColor = Color.FromArgb(102, 102, 102, 0);
            // Setting maximum, minimum and size to the same value fixes the control at 16x16; the
            // border drawn from 0 to 15 fills exactly that area.
            MaximumSize = MinimumSize = Size = new Size(16, 16);
        }

        bool _checked = false;

        /// <summary>
        /// is control checked or not? also can be setted
        /// </summary>
        public bool Checked
        {
            get { return _checked; }
            set
            {
                // There is no equality check, so assigning the current value still repaints and
                // raises CheckedChanged.
                _checked = value;
                Refresh();
                if (CheckedChanged != null)
                    CheckedChanged(this, null);
            }
        }
        public event EventHandler CheckedChanged;
        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            //draw Border
            e.Graphics.DrawRectangle(_borderPen, 0, 0, 15, 15);
            //draw on checked
            if (_checked)
            {
                //Check draw
                e.Graphics.DrawLine(_checkPen, 2, 8, 7, 11);
                // The second, longer stroke runs from near the bottom of the first one up to the
                // top right, finishing the tick.
                e.Graphics.DrawLine(_checkPen, 6, 12, 13, 2);
            }
        }

        protected override void OnMouseClick(MouseEventArgs e)
        {
            base.OnMouseClick(e);
            //on click change
            Checked = !Checked;
        }

    }
}
