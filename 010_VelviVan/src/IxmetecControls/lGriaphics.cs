/*
 * Provides rounded-rectangle helpers: GetBackgroundPath builds a closed path from four corner
 * arcs, and the DrawRoundRectangle overloads stroke such a path with a given pen.
 */
using System;
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    public static class lGriaphics
    {
        
        public static void DrawRoundRectangle(Rectangle Fc, Graphics f, Pen Pn, Int32 Rnd)
        {
            if (Pn.Width > 0)
            {
                f.DrawPath(Pn, GetBackgroundPath(Fc, Rnd));
            }
            else f.DrawPath(Pn, GetBackgroundPath(Fc, Rnd));
        }
        public static void DrawRoundRectangle(Graphics f, System.Drawing.Drawing2D.GraphicsPath Pth, Pen Pn)
        {
            if (Pn.Width > 0)
            {
                f.DrawPath(Pn, Pth);
            }
            else f.DrawPath(Pn, Pth);
        }
        public static System.Drawing.Drawing2D.GraphicsPath GetBackgroundPath(Rectangle bounds, int radius)
        {
            int bx = bounds.X;
            int by = bounds.Y;
            int bw = bounds.Width;
            int bh = bounds.Height;
            System.Drawing.Drawing2D.GraphicsPath gp = new System.Drawing.Drawing2D.GraphicsPath();
            // Each arc sits in a square radius wide, so the visible corner radius is half of
            // radius; bounds 0,0,20,20 with radius 4 put 4x4 arcs in each corner. GraphicsPath
            // joins consecutive arcs with straight edges, and CloseFigure adds the final left
            // side.
            gp.AddArc(bx, by, radius, radius, 180, 90);
            gp.AddArc(bx + bw - radius, by, radius, radius, 270, 90);
            gp.AddArc(bx + bw - radius, by + bh - radius, radius, radius, 0, 90);
            gp.AddArc(bx, by + bh - radius, radius, radius, 90, 90);
            gp.CloseFigure();
            return gp;
        }
    }
}
