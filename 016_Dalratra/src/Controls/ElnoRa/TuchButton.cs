/*
 * Two plain button controls that draw their own look. EmptyTuchButton draws only a gray border and
 * passes each Graphics it paints on to RePrinted subscribers, which draw the content;
 * AffectReprint pushes a caller's Graphics through the same event. TuchButton draws its Text
 * centred in black, outlines itself on hover and paints over the outline in its background colour
 * on leave. Both show a pressed state by clearing to linen on mouse down through a new Graphics
 * from CreateGraphics, and they repaint on mouse up and whenever the text changes.
 */
namespace Dalratra.Controls.ElnoRa
{
    using System;
    using System.Drawing;
    using System.Windows.Forms;


    public class EmptyTuchButton : Control
    {
        public event SpPaintEventHandler RePrinted;

        public void AffectReprint(Graphics n)
        {
            RePrinted(n);
        }

        Pen _emtP = null;

        Pen _rP = null;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            G.Clear(Color.Linen);
            PrintRound(G);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            Refresh();
            PrintRound(G);
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            PrintRound(e.Graphics);
        }




        public EmptyTuchButton()
        {
            BackColor = Color.Gainsboro;
            MouseHover += new EventHandler(TuchButton_MouseHover);
            // This empty handler keeps RePrinted non-null, so PrintRound and AffectReprint can
            // raise it without a check.
            this.RePrinted += new SpPaintEventHandler(EmptyTuchButton_RePrinted);
        }

        void EmptyTuchButton_RePrinted(Graphics n)
        {
            
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Refresh();
        }
        private Pen TmptPen
        {
            get
            {
                if (_emtP == null)
                    _emtP = new Pen(new SolidBrush(BackColor));
                    return _emtP;
            }
        }
        private Pen RndPen
        {
            get
            {
                if (_rP == null)
                    _rP = new Pen(Brushes.DarkGray);
                return _rP;
            }
        }
        /// <summary>
        /// Each access creates a separate Graphics, so each call in the mouse handlers draws on its
        /// own object.
        /// </summary>
        internal Graphics G
        {
            get { return CreateGraphics(); }
        }

        void TuchButton_MouseHover(object sender, EventArgs e)
        {
        }

        private void PrintRound(Graphics n)
        {
            n.DrawRectangle(RndPen , 0 , 0 , Width - 1, Height - 1);
            RePrinted(n);
        }


    }
    public class TuchButton : Control
    {
        Pen _emtP = null;

        Pen _rP = null;

        protected override void OnMouseDown(MouseEventArgs e)
        {
            G.Clear(Color.Linen);
            PrintText(G);
            PrintRound(G);
        }
        protected override void OnMouseUp(MouseEventArgs e)
        {
            Refresh();
            PrintRound(G);
        }

        private void PrintText(Graphics n)
        {
            SizeF SSf = n.MeasureString(Text, Font, Width - 1);
            // The text is centred inside the area one pixel smaller than the control. For example,
            // a 100 by 100 button with text measuring 40 by 15 draws it at (29, 42).
            Point Ppt = new Point((int)((Width - 1 - SSf.Width) / 2), (int)((Height - 1 - SSf.Height) / 2));
            n.DrawString(Text, Font, Brushes.Black, Ppt);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            PrintText(e.Graphics);
        }

        protected override void OnTextChanged(EventArgs e)
        {
            Refresh();
        }


        public TuchButton()
        {
            BackColor = Color.Gainsboro;
            MouseHover += new EventHandler(TuchButton_MouseHover);
            MouseLeave += new EventHandler(TuchButton_MouseLeave);
        }
        private Pen TmptPen
        {
            get
            {
                // The pen captures BackColor at first use, so a later change to BackColor does not
                // change the colour used to erase the outline.
                if (_emtP == null)
                    _emtP = new Pen(new SolidBrush(BackColor));
                return _emtP;
            }
        }

        private Pen RndPen
        {
            get
            {
                if (_rP == null)
                    _rP = new Pen(Brushes.DarkGray);
                return _rP;
            }
        }

        private Graphics G
        {
            get { return CreateGraphics(); }
        }

        void TuchButton_MouseLeave(object sender, EventArgs e)
        {
            // Redraws the hover outline in the background colour so the border disappears.
            G.DrawRectangle(TmptPen, 0, 0, Width - 1, Height - 1);
        }

        void TuchButton_MouseHover(object sender, EventArgs e)
        {
            PrintRound(G);
        }

        private void PrintRound(Graphics n)
        {
            n.DrawRectangle(RndPen , 0 , 0 , Width - 1, Height - 1);
        }


    }

    
}
