/*
 * Bundles an icon and text with four switches for header names, vertical lines, horizontal lines
 * and border, all set in one constructor call.
 */
namespace Dalratra.Forms.Reports {
    public struct LinesStyle {
        public System.Drawing.Image Icon;
        public string Text;

        public bool HeaderNames;
        public bool Vertical;
        public bool Horizontal;
        public bool Border;

        public LinesStyle(System.Drawing.Image _icon, string _text, bool _headerNames, bool _vertical, bool _horizontal, bool _border) {
            Text = _text;
            HeaderNames = _headerNames;
            Vertical = _vertical;
            Horizontal = _horizontal;
            Icon = _icon;
            Border = _border;
        }
    }
}
