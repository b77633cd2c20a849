/*
 * Holds chart data in a yDataTable and draws it into a bitmap. ReDraw places the axes from the
 * bitmap size. DrawChart then replaces the bitmap with a blank one and draws the two axes, a
 * labelled tick for each data column along the bottom, a labelled tick for each FixedValues entry
 * up the left side, and each data row as a polyline with square markers. ToImage hands out the
 * bitmap from the last draw.
 */
using System.Collections.Generic;
using System.Drawing;
using Dalratra.Classes;

namespace Dalratra.Controls.ElnoRa.SimpleChart {
    public class spChartData {
        /// <summary>
        /// Length in pixels of the axis ticks and of the side of each point marker.
        /// </summary>
        public int InfoLineLength;
        /// <summary>
        /// Values labelled on the vertical axis; their largest entry also sets the top of the
        /// plotting scale.
        /// </summary>
        public List<double> FixedValues;
        private Font _fnt;
        private soChatLine LineVertical;
        private soChatLine LineHorizontal;
        private Point PTL;
        private Point PBL;
        private Point PTR;
        private Point PBR;
        private Image _img;
        private yDataTable _db;

        public Font Font
        {
            get => _fnt;
            // Rebuilds both axis lines so they carry the new font; a null font leaves the old
            // lines in place. SetLines also rebuilds them on every redraw.
            set {
                _fnt = value;
                if (_fnt != null) {
                    LineVertical = new soChatLine(PTL, PBL, _fnt);
                    LineHorizontal = new soChatLine(PBL, PBR, _fnt);
                }

            }
        }

        public Size Size
        {
            get => _img.Size;
            // Scales the current image into a new bitmap of the given size, which the next redraw
            // then uses.
            set => _img = new Bitmap(_img, value.Width, value.Height);
        }

        /// <summary>
        /// Margins are a twentieth of each side, capped at 50, and doubled at the bottom and right:
        /// at 800×600 the corners are (40,30), (40,540), (720,30) and (720,540).
        /// </summary>
        private void SetLines() {
            int _sub = Size.Height / 20;
            if (_sub > 50) _sub = 50;

            int _leftsub = Size.Width / 20;
            if (_leftsub > 50) _leftsub = 50;

            PTL = new Point(_leftsub, _sub);
            PBL = new Point(_leftsub, Size.Height - _sub * 2);
            PTR = new Point(Size.Width - _leftsub * 2, _sub);
            PBR = new Point(Size.Width - _leftsub * 2, Size.Height - _sub * 2);
            LineVertical = new soChatLine(PTL, PBL, _fnt);
            LineHorizontal = new soChatLine(PBL, PBR, _fnt);
        }

        public Image ToImage() {
            return _img;
        }

        public yDataTable Data
        {
            get => _db;
            set => _db = value;
        }

        public spChartData() {
            InfoLineLength = 10;
            _fnt = new Font("tahoma", 12, FontStyle.Regular);
            LineVertical = null;
            LineHorizontal = null;
            PTL = new Point();
            PBL = new Point();
            PTR = new Point();
            PBR = new Point();
            _img = new Bitmap(800, 600);
            _db = new yDataTable();
            FixedValues = new List<double>();
        }

        /// <summary>
        /// The column is chosen by h_Value.ToString(), so a null key throws.
        /// </summary>
        public object this[int v_Value, object h_Value] {
            get => _db[v_Value, h_Value.ToString()];
            set => _db[v_Value, h_Value.ToString()] = value;
        }

        private void ResitParams() {
            SetLines();
        }

        public void ReDraw() {
            ResitParams();
            DrawChart();
        }

        private void DrawChart() {
            SizeF _v;
            _v = new SizeF();

            // A fresh bitmap is made on each draw, so nothing from an earlier draw remains.
            _img = new Bitmap(_img.Width, _img.Height);
            Graphics g = Graphics.FromImage(_img);
            g.DrawLine(LineVertical.Pen, LineVertical.Point1, LineVertical.Point2);
            g.DrawLine(LineHorizontal.Pen, LineHorizontal.Point1, LineHorizontal.Point2);

            // Column ticks start at the axis's left end and are spaced by SpFun.Ratio of the axis
            // width and one less than the column count.
            int ovr = (int)SpFun.Ratio(LineHorizontal.Width, Data.Cols.Count - 1);
            int cur = LineHorizontal.Left;
            int _mv = 0;

            foreach (yDataColumn col in Data.Cols) {
                g.DrawLine(LineHorizontal.Pen, new Point(cur, LineHorizontal.Top),
                    new Point(cur, LineHorizontal.Top + InfoLineLength));
                _mv = (int)g.MeasureString(col.Text, LineHorizontal.Font).Width;
                // Each label is centred under its tick by shifting it left by half its measured
                // width.
                g.DrawString(col.Text, LineHorizontal.Font, LineHorizontal.TextBruch,
                    new PointF(cur - _mv / 2, LineHorizontal.Top + InfoLineLength + 1));
                cur += ovr;
            }

            ovr = (int)SpFun.Ratio(LineVertical.Height, FixedValues.Count - 1);
            cur = LineVertical.Top;
            // The last entry is drawn at the top and each earlier one a step lower, so ascending
            // values read upward.
            for (int r = FixedValues.Count - 1; r > -1; r--) {
                double v = FixedValues[r];
                g.DrawLine(LineVertical.Pen, new Point(LineVertical.Left - InfoLineLength, cur),
                    new Point(LineVertical.Left, cur));
                _v = g.MeasureString(v.ToString(), LineVertical.Font);
                g.DrawString(v.ToString(), LineVertical.Font, LineVertical.TextBruch,
                    new PointF(LineVertical.Left - (InfoLineLength + _v.Width + 1), cur - _v.Height / 2));
                cur += ovr;
            }

            int subp = InfoLineLength / 2;

            // The top of the scale is the largest FixedValues entry truncated to int, or 0 if the
            // list is empty.
            _mv = 0;
            foreach (double ve in FixedValues) {
                if (_mv < ve) _mv = (int)ve;
            }

            foreach (yDataRow dr in _db.Rows) {
                bool _prepov = false;
                Point _prep = new Point(0, 0);
                Point _point = new Point(0, 0);
                for (int clm = 0; clm < _db.Cols.Count; clm++) {
                    _prep = _point;
                    // x follows the column's position along the axis. y is the bottom of the
                    // vertical axis less SpFun.Ratio of the integer cell value and that top,
                    // scaled by the axis height.
                    _point = new Point(
                        (int)(SpFun.Ratio(clm, _db.Cols.Count - 1) *
                              LineHorizontal.Width + LineHorizontal.Left),
                        (int)(LineVertical.Height + LineVertical.Top -
                              SpFun.Ratio(SpFun.CInt(dr[clm]), _mv) * LineVertical.Height));
                    g.FillRectangle(Brushes.Black, _point.X - subp, _point.Y - subp, InfoLineLength,
                        InfoLineLength);
                    // Each point after the first in a row is joined to the point before it;
                    // separate rows are never joined to each other.
                    if (_prepov)
                        g.DrawLine(LineVertical.Pen, _prep, _point);
                    else
                        _prepov = true;
                }
            }
        }
    }
}
