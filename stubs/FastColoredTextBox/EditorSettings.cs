// Stands in for the FastColoredTextBox editor settings that the ERP's (016) script editor sets in
// its designer code. The RichTextBox base draws the text; Zoom scales it, the other settings are
// kept for the callers that read them back.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace FastColoredTextBoxNS
{
    public enum HighlightingRangeType
    {
        VisibleRange
    }

    public enum Language
    {
        SQL
    }

    public partial class FastColoredTextBox : ISupportInitialize
    {
        public char[] AutoCompleteBracketsList { get; set; }
        public string AutoIndentCharsPatterns { get; set; }
        public Size AutoScrollMinSize { get; set; }
        public Brush BackBrush { get; set; }
        public int CharHeight { get; set; }
        public int CharWidth { get; set; }
        public string CommentPrefix { get; set; }
        public Color CurrentLineColor { get; set; }
        public int DelayedEventsInterval { get; set; }
        public int DelayedTextChangedInterval { get; set; }
        public Color DisabledColor { get; set; }
        public HighlightingRangeType HighlightingRangeType { get; set; }
        public bool IsReplaceMode { get; set; }
        public Language Language { get; set; }
        public char LeftBracket { get; set; }
        public char RightBracket { get; set; }
        public int LeftPadding { get; set; }
        public Padding Paddings { get; set; }

        /// <summary>The text's size in percent.</summary>
        public int Zoom
        {
            get { return (int)System.Math.Round(ZoomFactor * 100); }
            set { ZoomFactor = value / 100f; }
        }

        public void BeginInit()
        {
        }

        public void EndInit()
        {
        }
    }
}
