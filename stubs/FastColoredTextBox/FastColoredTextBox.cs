// Stands in for the FastColoredTextBox editor control: a RichTextBox whose Range colours the
// text that matches a pattern with a TextStyle.
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public abstract class Style
    {
        internal abstract void Apply(RichTextBox tb);
    }

    public class TextStyle : Style
    {
        public Brush ForeBrush;
        public Brush BackgroundBrush;
        public FontStyle FontStyle;

        public TextStyle(Brush foreBrush, Brush backgroundBrush, FontStyle fontStyle)
        {
            ForeBrush = foreBrush;
            BackgroundBrush = backgroundBrush;
            FontStyle = fontStyle;
        }

        /// <summary>
        /// Only solid brushes take effect here, and other brushes are skipped. FastColoredTextBox
        /// paints the text with any brush the style holds.
        /// </summary>
        internal override void Apply(RichTextBox tb)
        {
            if (ForeBrush is SolidBrush fore) tb.SelectionColor = fore.Color;
            if (BackgroundBrush is SolidBrush back) tb.SelectionBackColor = back.Color;
            tb.SelectionFont = new Font(tb.Font, FontStyle);
        }
    }

    public class Range
    {
        private readonly FastColoredTextBox tb;

        public Range(FastColoredTextBox tb)
        {
            this.tb = tb;
        }

        /// <summary>
        /// The styles argument is ignored here: every character gets back the box's own colours and
        /// font. FastColoredTextBox removes only the styles that are named.
        /// </summary>
        public void ClearStyle(params Style[] styles)
        {
            tb.Restyle(() =>
            {
                tb.SelectAll();
                tb.SelectionColor = tb.ForeColor;
                tb.SelectionBackColor = tb.BackColor;
                tb.SelectionFont = tb.Font;
            });
        }

        public void SetStyle(Style style, string regexPattern)
        {
            SetStyle(style, regexPattern, RegexOptions.None);
        }

        public void SetStyle(Style style, string regexPattern, RegexOptions options)
        {
            tb.Restyle(() =>
            {
                foreach (Match m in Regex.Matches(tb.Text, regexPattern, options))
                {
                    tb.Select(m.Index, m.Length);
                    style.Apply(tb);
                }
            });
        }
    }

    public partial class FastColoredTextBox : RichTextBox
    {
        public FastColoredTextBox()
        {
            AcceptsTab = true;
            WordWrap = false;
            DetectUrls = false;
        }

        /// <summary>The whole text.</summary>
        public Range Range => new Range(this);

        internal void Restyle(System.Action work)
        {
            int start = SelectionStart, length = SelectionLength;
            work();
            Select(start, length);
        }
    }
}
