/*
 * Describes one chart axis segment: two end points, a font and a black brush for its labels, and a
 * pen whose colour, width and dash style are exposed as properties. Top and Left take the smaller
 * coordinates and Width and Height the absolute differences, so the points may be given in either
 * order.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dalratra.Controls.ElnoRa.SimpleChart {
    public class soChatLine {
        public Brush TextBruch;
        public Point Point1;
        public Point Point2;
        public Font Font;
        private Pen LPen;

        public Pen Pen => LPen;

        public int Top => Point1.Y > Point2.Y ? Point2.Y : Point1.Y;

        public int Left => Point1.X > Point2.X ? Point2.X : Point1.X;

        public Color LineColor
        {
            get => LPen.Color;
            set => LPen.Color = value;
        }

        public int Width {
            get {
                int ret = Point2.X - Point1.X;
                if (ret < 0) ret *= -1;
                return ret;
            }
        }

        public int Height {
            get {
                int ret = Point2.Y - Point1.Y;
                if (ret < 0) ret *= -1;
                return ret;
            }
        }

        public float LineWidth
        {
            get => LPen.Width;
            set => LPen.Width = value;
        }

        public DashStyle DashStyle
        {
            get => LPen.DashStyle;
            set => LPen.DashStyle = value;
        }

        /// <summary>
        /// Starts with a black pen of the default width 1 and black label text.
        /// </summary>
        public soChatLine(Point _point1, Point _point2, Font _fnt) {
            TextBruch = Brushes.Black;
            LPen = null;
            Point1 = _point1;
            Point2 = _point2;
            LPen = new Pen(Brushes.Black);
            Font = _fnt;
        }
    }
}
