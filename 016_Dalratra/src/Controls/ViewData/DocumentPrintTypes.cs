using System.Drawing;

namespace Dalratra.Controls.ViewData
{
    /// <summary>The part of a report the document printer is printing.</summary>
    public enum iCurrentGrid
    {
        Header,
        Report,
        Footer
    }

    /// <summary>A grid column as the document printer prints it: its key, place, width and heading.</summary>
    public class ColForPrint
    {
        public int ColIndex;
        public int ColSortIndex;
        public string ColKey = "";
        public int ColWidht;
        public string ColText = "";
        public Font mFont;
        public Brush mColor;
    }

    /// <summary>A text printed in a report's header or footer, with its side, font, colours and frame.</summary>
    public class ControlInPrint
    {
        public string ControlForPrint;
        public bool ForAllPages;
        public SideControl ControlSide;
        public Font PrintFont;
        public Color ForColor;
        public Pen RcPen;
        public bool DrawLines;
        public Brush BackColor;
        public StringFormat TxtFormat;
    }
}
