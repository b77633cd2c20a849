/*
 * Static helpers that draw and fill rounded rectangles and circles on a GDI+ Graphics. Every
 * rounded shape comes from GetBackgroundPath. The overloads fill in defaults: a corner size of 1
 * and, for outlines, the pen's default width. Fills use either a horizontal gradient whose blend
 * peaks in the middle or a plain vertical two-color gradient.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Dalratra.Classes
{
    public static class MiGraphics
    {
        public static void DrawRoundRectangle(Rectangle Fc, Graphics f, Color Cr)
        {
            DrawRoundRectangle(Fc, f, Cr, 1);
        }
        public static void DrawRoundRectangle(Rectangle Fc, Graphics f, Color Cr, int Rnd)
        {
            DrawRoundRectangle(Fc, f, Cr, Rnd, 0);
        }
        public static void DrawRoundRectangle(Rectangle Fc, Graphics f, Color Cr, int Rnd, int Wdth)
        {
            // A width of zero or less leaves the pen at its default width.
            if (Wdth > 0)
            {
                Pen MyPen = new Pen(new SolidBrush(Cr)) { Width = Wdth };
                f.DrawPath(MyPen, GetBackgroundPath(Fc, Rnd));
            }
            else f.DrawPath(new Pen(new SolidBrush(Cr)), GetBackgroundPath(Fc, Rnd));
        }
        public static void FillRoundRectangle(Rectangle Fc, Graphics f, Color Cr1, Color Cr2)
        {
            FillRoundRectangle(Fc, f, Cr1, Cr2, 1);
        }
        public static void FillRoundRectangle(Rectangle Fc, Graphics f, Color Cr1, Color Cr2, int Rnd)
        {
            // The brush rectangle starts one height above Fc and is three heights tall; the hover
            // blend is always used here.
            LinearGradientBrush gdBrsh = GetFlatGradientBackBrush(new Rectangle(Fc.X, Fc.Y - Fc.Height, Fc.Width, Fc.Height * 3), Cr1, Cr2, true);
            f.FillPath(gdBrsh, GetBackgroundPath(Fc, Rnd));
        }
        public static void FillRoundRectangleLiner(Rectangle Fc, Graphics f, Color Cr1, Color Cr2, int Rnd)
        {
            f.FillPath(GetLinerBackBrush(Fc, Cr1, Cr2), GetBackgroundPath(Fc, Rnd));
        }
        public static GraphicsPath GetBackgroundPath(Rectangle bounds, int radius)
        {
            int x = bounds.X, y = bounds.Y, width = bounds.Width, height = bounds.Height;
            GraphicsPath path = new GraphicsPath();
            // The radius is the width and height of each corner's arc box, so the curve's true
            // radius is half of it. Arcs run clockwise from the top-left, and CloseFigure joins
            // them with straight edges; for bounds (0,0,100,40) and radius 10 the boxes sit at
            // (0,0), (90,0), (90,30) and (0,30).
            path.AddArc(x, y, radius, radius, 180, 90);
            path.AddArc(x + width - radius, y, radius, radius, 270, 90);
            path.AddArc(x + width - radius, y + height - radius, radius, radius, 0, 90);
            path.AddArc(x, y + height - radius, radius, radius, 90, 90);
            path.CloseFigure();
            return path;
        }
        public static LinearGradientBrush GetFlatGradientBackBrush(Rectangle bounds, Color colorGradientBegin, Color colorGradientEnd, bool bHover)
        {
            LinearGradientBrush gdBrush = null;
            // Each factor is the share of the end color at the matching position across the brush.
            // With hover, both sides are 40% end color and the middle is pure end color; without
            // it, both sides stay the begin color and the middle reaches 60%.
            Blend blend = new Blend() { Positions = new float[] { 0.0f, 0.2f, 0.3f, 0.4f, 0.5f, 0.6f, 0.7f, 0.8f, 1.0f } };
            if (!bHover)
            {
                blend.Factors = new float[] { 0.0f, 0.0f, 0.2f, 0.4f, 0.6f, 0.4f, 0.2f, 0.0f, 0.0f };
            }
            else
            {
                blend.Factors = new float[] { 0.4f, 0.5f, 0.6f, 0.8f, 1f, 0.8f, 0.6f, 0.5f, 0.4f };
            }
            gdBrush = gdBrush = new LinearGradientBrush(bounds, colorGradientBegin, colorGradientEnd, LinearGradientMode.Horizontal);
            if (gdBrush != null) { gdBrush.Blend = blend; }
            return gdBrush;
        }
        public static LinearGradientBrush GetLinerBackBrush(Rectangle bounds, Color color1, Color color2)
        {
            // Colors change from color1 at the top to color2 at the bottom.
            return new LinearGradientBrush(bounds, color1, color2, LinearGradientMode.Vertical);
        }

        public static void DrawCircle(this Graphics g, Pen pen, float centerX, float centerY, float radius)
        {
            // The bounding box is the center less the radius and twice the radius wide, e.g.
            // center (50,50) with radius 10 gives box (40,40,20,20).
            g.DrawEllipse(pen, centerX - radius, centerY - radius, radius + radius, radius + radius);
        }
    }
}
