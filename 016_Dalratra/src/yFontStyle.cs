/*
 * Splits an integer or FontStyle value into separate Bold, Italic, Underline and Strikeout flags,
 * and also keeps the raw number and its FontStyle cast. Both constructors reset every field before
 * calling Prepare.
 */
namespace Dalratra
{
    using System.Drawing;

    public class yFontStyle
    {
        public bool Bold;
        public bool Italic;
        public bool Underline;
        public bool Strikeout;
        public FontStyle Style;
        public int ValueStyle;

        public yFontStyle(FontStyle Lu)
        {
            Bold = false;
            Italic = false;
            Underline = false;
            Strikeout = false;
            Style = FontStyle.Regular;
            ValueStyle = 0;
            Prepare((int)Lu);
        }

        public yFontStyle(int Lu)
        {
            Bold = false;
            Italic = false;
            Underline = false;
            Strikeout = false;
            Style = FontStyle.Regular;
            ValueStyle = 0;
            Prepare(Lu);
        }

        /// <summary>
        /// Peels bits from the highest down, subtracting each value it finds. For 13, it sets
        /// Strikeout (13-8=5), then Underline (5-4=1), skips Italic, and the remaining 1 sets Bold.
        /// For 0 to 15 this matches FontStyle's flag values 8, 4, 2 and 1.
        /// </summary>
        public void Prepare(int Lu)
        {
            ValueStyle = Lu;
            Style = (FontStyle)Lu;
            if (!(Lu < 8))
            {
                Strikeout = true;
                Lu -= 8;
            }

            if (!(Lu < 4))
            {
                Underline = true;
                Lu -= 4;
            }

            if (!(Lu < 2))
            {
                Italic = true;
                Lu -= 2;
            }

            if (Lu > 0) Bold = true;
        }
    }
}
