/*
 * Draws whitespace marks over editor text: a short dash at the centre of each space cell, and a
 * pilcrow one character width past the last character of each line in the range. TbInfo only holds
 * an autocomplete menu reference.
 */
using System;
using FastColoredTextBoxNS;
using System.Drawing;
using System.Xml.Linq;

namespace TransactionsController.Controls
{
    public class InvisibleCharsRenderer : Style
    {
        Pen pen;

        public InvisibleCharsRenderer(Pen pen)
        {
            this.pen = pen;
        }

        public override void Draw(System.Drawing.Graphics gr, Point position, Range range)
        {
            var tb = range.tb;
            // The brush is created per draw and disposed afterwards, while the pen belongs to the
            // caller.
            using (Brush brush = new SolidBrush(this.pen.Color))
                foreach (var place in range)
                {
                    if (tb[place].c == ' ')
                    {
                        var point = tb.PlaceToPoint(place);
                        point.Offset(tb.CharWidth / 2, tb.CharHeight / 2);
                        gr.DrawLine(pen, point.X, point.Y, point.X + 1, point.Y);
                    }
                    // An empty line has Count minus one equal to -1, which no column matches, so
                    // it gets no pilcrow.
                    if (tb[place.iLine].Count - 1 == place.iChar)
                    {
                        var point = tb.PlaceToPoint(place);
                        point.Offset(tb.CharWidth, 0);
                        gr.DrawString("¶", tb.Font, brush, point);
                    }
                }
        }
    }

    public class TbInfo
    {
        public AutocompleteMenu popupMenu;
    }
}
