/*
 * Draws an icon with a vertical stack of centred text lines, in response to the RePrinted event of
 * its EmptyTuchButton base. The image sits at the top corner: left by default, right when
 * RightToLeft is Yes. Text comes first, then each non-empty string from _lstTexts, each placed in
 * a column beside the image. SetValues replaces both the text and the lines, then repaints. The
 * field Tp carries the running top position between PrintTexts and PrintThisText.
 */
using Dalratra.Classes;
using System.Collections.Generic;

namespace Dalratra.Controls.ElnoRa
{
    public class TestListTexts : EmptyTuchButton
    {
        public System.Drawing.Image Image
        {
            get
            {
                return _img;
            }
            set
            {
                _img = value;
                Refresh();
            }
        }
        System.Drawing.Image _img;
        public System.Drawing.Size ImageSize
        {
            get
            {
                return _igSize;
            }
            set
            {
                _igSize = value;
                Refresh();
            }
        }
        System.Drawing.Size _igSize;

        int Tp;
        internal List<string> _lstTexts;
        /// <summary>
        /// Stores the given list instance as it is, so changes the caller makes to it later also
        /// appear on the next repaint.
        /// </summary>
        internal void SetValues(string Txt, List<string> Values)
        {
            _lstTexts = Values;

            Text = Txt;
            Refresh();
        }
        void PrintTexts(System.Drawing.Graphics n)
        {
            Tp = 5;
                Tp += PrintThisText(this.Text, n) + 2;

                foreach (string s in _lstTexts)
                {
                    if (s.Length > 0)
                        Tp += PrintThisText(s, n) + 2;
                }
                return;
        }
        int PrintThisText(string Txt, System.Drawing.Graphics n)
        {
            System.Drawing.RectangleF Arc = GetRc(Tp);
            // Wraps to the column width less 1 and shrinks the rectangle to the measured height,
            // so the centred text sits inside its own band.
            System.Drawing.SizeF SzF = n.MeasureString(Txt, Font, (int)Arc.Width - 1);

            Arc.Height = SzF.Height;
            n.DrawString(Txt, Font, System.Drawing.Brushes.Black, Arc, Frmt);
            return (int)SzF.Height;
        }

        internal System.Drawing.RectangleF GetRc(int Tp)
        {
            // With the default 24 px image the column starts at x = 34 in left-to-right layouts.
            // In right-to-left layouts it starts at x = 5 and has the same width, Width - 35,
            // which leaves the image area clear on the right.
            int m = _igSize.Width + 10;
            if (IsRightToLeft)
                return new System.Drawing.Rectangle(5, Tp, Width - (m + 1), Height - 1);
            else
                return new System.Drawing.Rectangle(m, Tp, Width - (m + 1), Height - 1);
        }
        public bool IsRightToLeft
        {
            get
            {
              return RightToLeft == System.Windows.Forms.RightToLeft.Yes;
            }
        }
        System.Drawing.StringFormat Frmt;
        public TestListTexts()
        {
            _igSize = new System.Drawing.Size(24, 24);
            Tp = 2;
            Frmt = new System.Drawing.StringFormat();
                Frmt.Alignment = System.Drawing.StringAlignment.Center;
                Frmt.LineAlignment = System.Drawing.StringAlignment.Center;
            // The defaults are a 24×24 icon from the project resources, bold 10 pt Arial, and text
            // centred both ways.
            _img = Dalratra.Properties.Resources.SearchS;

            Font = new System.Drawing.Font("Arial", 10, System.Drawing.FontStyle.Bold);
            
            RePrinted += new SpPaintEventHandler(TestListTexts_RePrinted);
            _lstTexts=new List<string>();
        }

        void TestListTexts_RePrinted(System.Drawing.Graphics n)
        {
                PrintImage(n);
                PrintTexts(n);

            return;
        }
        void PrintImage(System.Drawing.Graphics n)
        {
            if (IsRightToLeft)
                n.DrawImage(_img, new System.Drawing.Rectangle(Width - (_igSize.Width + 5), 5, _igSize.Width, _igSize.Height));
            else
                n.DrawImage(_img, new System.Drawing.Rectangle(5, 5, _igSize.Width, _igSize.Height));
        }
    }
}
