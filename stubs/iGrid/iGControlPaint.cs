// Stand-in for the painting helpers of the iGrid control (EvteRio.Windows.iGridLib): the
// IiGControlPaint interface a custom painter implements, the grid's own painter built on
// System.Windows.Forms.ControlPaint, and the small drawing/alignment helpers the cell painter (014)
// calls. iGNativeMethods calls gdi32/comctl32 on Windows and takes a managed path under Mono,
// where those libraries do not exist.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace EvteRio.Windows.iGridLib
{
    public struct iGIndent
    {
        public int fLeft, fTop, fRight, fBottom;
        public iGIndent(int left, int top, int right, int bottom) { fLeft = left; fTop = top; fRight = right; fBottom = bottom; }
    }

    public interface IiGControlPaint
    {
        iGControlPaintFunctions SupportedFunctions { get; }
        Size GetCheckBoxSize();
        void DrawCheckBox(Graphics g, int x, int y, int width, int height, CheckState checkState, iGControlState controlState);
        iGIndent GetHeaderIndent(bool rightToLeft);
        Size GetHeaderSortIconSize();
        void DrawHeader(Graphics g, int x, int y, int width, int height, iGHeaderPart headerPart, iGControlState controlState, bool rightToLeft);
        void DrawRowHdr(Graphics g, int x, int y, int width, int height, iGControlState controlState, bool rightToLeft);
        iGIndent GetRowHdrIndent(bool rightToLeft);
        void DrawEllipsisButton(Graphics g, int x, int y, int width, int height, iGControlState controlState);
        void DrawComboButton(Graphics g, int x, int y, int width, int height, iGControlState controlState, bool isHeader);
        void DrawGroupBoxBackground(Graphics g, int x, int y, int width, int height, bool rightToLeft);
        Color ControlsForeColor { get; }
        Color ControlsBackColor { get; }
        Color ControlsDisabledForeColor { get; }
        void DrawScrollBar(Graphics g, int x, int y, int width, int height, iGScrollBarPart scrollPart, iGControlState controlState);
        void DrawScrollBarCustomButton(Graphics g, int x, int y, int width, int height, iGControlState controlState);
        iGIndent GetScrollBarCustomButtonIndent { get; }
        bool OffsetScrollBarCustomButtonImageWhenPressed { get; }
        void DrawSizeBox(Graphics g, int x, int y, int width, int height, iGSizeBoxAlign align);
        void DrawTreeButton(Graphics g, int x, int y, int width, int height, bool expanded);
        Size GetTreeButtonSize();
        void OnSettingChange();
    }

    /// <summary>The grid's own painter for buttons, headers and check boxes (classic, unthemed look).</summary>
    internal class iGControlPaint : IiGControlPaint
    {
        public iGControlPaintFunctions SupportedFunctions { get { return iGControlPaintFunctions.SupportsAll | iGControlPaintFunctions.TreeButton; } }
        public Size GetCheckBoxSize() { return new Size(13, 13); }

        public void DrawCheckBox(Graphics g, int x, int y, int width, int height, CheckState checkState, iGControlState controlState)
        {
            ButtonState state = checkState == CheckState.Unchecked ? ButtonState.Flat : ButtonState.Checked | ButtonState.Flat;
            if (controlState == iGControlState.Disabled) state |= ButtonState.Inactive;
            ControlPaint.DrawCheckBox(g, x, y, width, height, state);
        }

        public iGIndent GetHeaderIndent(bool rightToLeft) { return new iGIndent(3, 2, 3, 2); }
        public Size GetHeaderSortIconSize() { return new Size(9, 5); }

        public void DrawHeader(Graphics g, int x, int y, int width, int height, iGHeaderPart headerPart, iGControlState controlState, bool rightToLeft)
        {
            if (width <= 0 || height <= 0) return;
            if (headerPart == iGHeaderPart.Button)
                ControlPaint.DrawButton(g, x, y, width, height, controlState == iGControlState.Pressed ? ButtonState.Pushed : ButtonState.Normal);
            else
                iGDrawGridItem.DrawArrow(g, ControlsForeColor, x, y, 5,
                    headerPart == iGHeaderPart.SortArrowUp || headerPart == iGHeaderPart.SortingArrow ? iGArrowDirection.Up : iGArrowDirection.Down);
        }

        public void DrawRowHdr(Graphics g, int x, int y, int width, int height, iGControlState controlState, bool rightToLeft)
        {
            DrawHeader(g, x, y, width, height, iGHeaderPart.Button, controlState, rightToLeft);
        }

        public iGIndent GetRowHdrIndent(bool rightToLeft) { return new iGIndent(2, 2, 2, 2); }

        public void DrawEllipsisButton(Graphics g, int x, int y, int width, int height, iGControlState controlState)
        {
            if (width <= 0 || height <= 0) return;
            ControlPaint.DrawButton(g, x, y, width, height, controlState == iGControlState.Pressed ? ButtonState.Pushed : ButtonState.Normal);
            Color dots = controlState == iGControlState.Disabled ? ControlsDisabledForeColor : ControlsForeColor;
            using (SolidBrush b = new SolidBrush(dots))
            {
                int cy = y + height / 2, cx = x + width / 2;
                for (int i = -1; i <= 1; i++) g.FillRectangle(b, cx + i * 3 - 1, cy, 2, 2);
            }
        }

        public void DrawComboButton(Graphics g, int x, int y, int width, int height, iGControlState controlState, bool isHeader)
        {
            if (width <= 0 || height <= 0) return;
            ControlPaint.DrawButton(g, x, y, width, height, controlState == iGControlState.Pressed ? ButtonState.Pushed : ButtonState.Normal);
            iGDrawGridItem.DrawArrow(g, controlState == iGControlState.Disabled ? ControlsDisabledForeColor : ControlsForeColor,
                x + width / 2 - 3, y + height / 2 - 1, 4, iGArrowDirection.Down);
        }

        public void DrawGroupBoxBackground(Graphics g, int x, int y, int width, int height, bool rightToLeft)
        {
            using (SolidBrush b = new SolidBrush(SystemColors.ControlDark)) g.FillRectangle(b, x, y, width, height);
        }

        public Color ControlsForeColor { get { return SystemColors.ControlText; } }
        public Color ControlsBackColor { get { return SystemColors.Control; } }
        public Color ControlsDisabledForeColor { get { return SystemColors.GrayText; } }
        public void DrawScrollBar(Graphics g, int x, int y, int width, int height, iGScrollBarPart scrollPart, iGControlState controlState) { }
        public void DrawScrollBarCustomButton(Graphics g, int x, int y, int width, int height, iGControlState controlState) { }
        public iGIndent GetScrollBarCustomButtonIndent { get { return new iGIndent(); } }
        public bool OffsetScrollBarCustomButtonImageWhenPressed { get { return false; } }
        public void DrawSizeBox(Graphics g, int x, int y, int width, int height, iGSizeBoxAlign align)
        {
            using (SolidBrush b = new SolidBrush(SystemColors.Control)) g.FillRectangle(b, x, y, width, height);
        }

        public void DrawTreeButton(Graphics g, int x, int y, int width, int height, bool expanded)
        {
            using (SolidBrush back = new SolidBrush(SystemColors.Window)) g.FillRectangle(back, x, y, width - 1, height - 1);
            using (Pen p = new Pen(SystemColors.ControlDark)) g.DrawRectangle(p, x, y, width - 1, height - 1);
            using (Pen p = new Pen(SystemColors.ControlText))
            {
                int cy = y + (height - 1) / 2, cx = x + (width - 1) / 2;
                g.DrawLine(p, x + 2, cy, x + width - 3, cy);
                if (!expanded) g.DrawLine(p, cx, y + 2, cx, y + height - 3);
            }
        }

        public Size GetTreeButtonSize() { return new Size(9, 9); }
        public void OnSettingChange() { }
    }

    /// <summary>The grid's control painter and whether XP visual styles are wanted.</summary>
    internal class iGControlPaintStyle
    {
        public IiGControlPaint ControlPaint = new iGControlPaint();
        public bool UseXP = true;
    }

    internal static class iGDrawGridItem
    {
        /// <summary>A filled triangle: size rows tall, 2 * size - 1 pixels wide at its base.</summary>
        public static void DrawArrow(Graphics g, Color color, int x, int y, int size, iGArrowDirection direction)
        {
            using (Pen pen = new Pen(color))
            {
                for (int i = 0; i < size; i++)
                {
                    int row = direction == iGArrowDirection.Up ? y + i : y + size - 1 - i;
                    int half = i;
                    if (half == 0) g.FillRectangle(pen.Brush, x + size - 1, row, 1, 1);
                    else g.DrawLine(pen, x + size - 1 - half, row, x + size - 1 + half, row);
                }
            }
        }

        /// <summary>A one-pixel frame painted with a brush (the focus rectangle).</summary>
        public static void DrawRectangleWithBrush(Graphics g, Brush brush, int x, int y, int width, int height)
        {
            if (width <= 0 || height <= 0) return;
            g.FillRectangle(brush, x, y, width, 1);
            g.FillRectangle(brush, x, y + height - 1, width, 1);
            g.FillRectangle(brush, x, y, 1, height);
            g.FillRectangle(brush, x + width - 1, y, 1, height);
        }
    }

    internal static class iGAligner
    {
        /// <summary>Places an image of the given size inside (x, y, width, height) less the indent.</summary>
        public static void AdjustImageLocation(ref int x, ref int y, int width, int height, int imageWidth, int imageHeight,
            ContentAlignment align, iGIndent indent, bool rightToLeft)
        {
            if (rightToLeft) indent = RtlTranslateIndent(indent);
            int areaX = x + indent.fLeft, areaY = y + indent.fTop;
            int areaW = width - indent.fLeft - indent.fRight, areaH = height - indent.fTop - indent.fBottom;
            int a = (int)align;
            bool center = (a & 0x222) != 0, right = (a & 0x444) != 0;
            if (rightToLeft && !center) right = !right;
            if (center) x = areaX + (areaW - imageWidth) / 2;
            else if (right) x = areaX + areaW - imageWidth;
            else x = areaX;
            if ((a & 0x070) != 0) y = areaY + (areaH - imageHeight) / 2;
            else if ((a & 0x700) != 0) y = areaY + areaH - imageHeight;
            else y = areaY;
        }

        public static iGIndent RtlTranslateIndent(iGIndent indent)
        {
            return new iGIndent(indent.fRight, indent.fTop, indent.fLeft, indent.fBottom);
        }
    }

    internal static class iGArrayManager
    {
        /// <summary>Returns a copy of array with count empty items inserted at index (of the first length items).</summary>
        public static Array ExtendArray(Array array, Type elementType, int index, int count, int length, bool clearNew)
        {
            Array result = Array.CreateInstance(elementType, length + count);
            Array.Copy(array, 0, result, 0, index);
            Array.Copy(array, index, result, index + count, length - index);
            return result;
        }
    }

    internal static class iGNativeMethods
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct IMAGELISTDRAWPARAMS
        {
            public int cbSize;
            public IntPtr himl;
            public int i;
            public IntPtr hdcDst;
            public int x, y, cx, cy, xBitmap, yBitmap, rgbBk, rgbFg, fStyle, dwRop, fState, Frame, crEffect;
        }

        private static readonly bool fManaged = Type.GetType("Mono.Runtime") != null;

        // Managed path: regions are kept as rectangles in a handle table and each device context's
        // clip is remembered, so images drawn through ImageList_DrawIndirect stay inside it.
        private static readonly Dictionary<IntPtr, Rectangle?> fRegions = new Dictionary<IntPtr, Rectangle?>();
        private static readonly Dictionary<IntPtr, Rectangle> fDcClips = new Dictionary<IntPtr, Rectangle>();
        private static int fNextRegion = 1;

        /// <summary>The image list whose handle the painter passes last (under Mono every image list has the same fake handle).</summary>
        [ThreadStatic] internal static ImageList fLastImageList;

        [DllImport("gdi32.dll", EntryPoint = "CreateRectRgn")] private static extern IntPtr NativeCreateRectRgn(int l, int t, int r, int b);
        [DllImport("gdi32.dll", EntryPoint = "DeleteObject")] private static extern bool NativeDeleteObject(IntPtr h);
        [DllImport("gdi32.dll", EntryPoint = "GetClipRgn")] private static extern int NativeGetClipRgn(IntPtr hdc, IntPtr rgn);
        [DllImport("gdi32.dll", EntryPoint = "SelectClipRgn")] private static extern int NativeSelectClipRgn(IntPtr hdc, IntPtr rgn);
        [DllImport("gdi32.dll", EntryPoint = "IntersectClipRect")] private static extern int NativeIntersectClipRect(IntPtr hdc, int l, int t, int r, int b);
        [DllImport("comctl32.dll", EntryPoint = "ImageList_DrawIndirect")] private static extern bool NativeImageList_DrawIndirect(ref IMAGELISTDRAWPARAMS p);

        /// <summary>
        /// On the managed path the handle is only a counter used as a key into fRegions, not a GDI
        /// object, so it means nothing to any native call. GDI's CreateRectRgn returns a real
        /// region handle.
        /// </summary>
        public static IntPtr CreateRectRgn(int left, int top, int right, int bottom)
        {
            if (!fManaged) return NativeCreateRectRgn(left, top, right, bottom);
            lock (fRegions)
            {
                IntPtr h = new IntPtr(fNextRegion++);
                fRegions[h] = Rectangle.FromLTRB(left, top, right, bottom);
                return h;
            }
        }

        /// <summary>
        /// Under Mono only handles made by CreateRectRgn above are known, so any other handle gives
        /// false. GDI's DeleteObject frees any pen, brush, font, bitmap, region or palette.
        /// </summary>
        public static bool DeleteObject(IntPtr handle)
        {
            if (!fManaged) return NativeDeleteObject(handle);
            lock (fRegions) return fRegions.Remove(handle);
        }

        /// <summary>Copies the DC's clip into rgn; 1 when the DC has a clip, 0 when it has none.</summary>
        public static int GetClipRgn(IntPtr hdc, IntPtr rgn)
        {
            if (!fManaged) return NativeGetClipRgn(hdc, rgn);
            lock (fRegions)
            {
                Rectangle clip;
                if (!fDcClips.TryGetValue(hdc, out clip)) return 0;
                fRegions[rgn] = clip;
                return 1;
            }
        }

        /// <summary>
        /// On this managed path the call always returns 1. GDI's SelectClipRgn instead returns the
        /// kind of region now selected (1 for NULLREGION, 2 for SIMPLEREGION, 3 for COMPLEXREGION),
        /// or 0 on error.
        /// </summary>
        public static int SelectClipRgn(IntPtr hdc, IntPtr rgn)
        {
            if (!fManaged) return NativeSelectClipRgn(hdc, rgn);
            lock (fRegions)
            {
                Rectangle? r;
                if (rgn == IntPtr.Zero || !fRegions.TryGetValue(rgn, out r) || r == null) fDcClips.Remove(hdc);
                else fDcClips[hdc] = r.Value;
                return 1;
            }
        }

        /// <summary>
        /// The managed path always returns 1. GDI's IntersectClipRect reports the kind of the
        /// resulting region (NULLREGION 1, SIMPLEREGION 2, COMPLEXREGION 3), or 0 on error.
        /// </summary>
        public static int IntersectClipRect(IntPtr hdc, int left, int top, int right, int bottom)
        {
            if (!fManaged) return NativeIntersectClipRect(hdc, left, top, right, bottom);
            lock (fRegions)
            {
                Rectangle r = Rectangle.FromLTRB(left, top, right, bottom), clip;
                fDcClips[hdc] = fDcClips.TryGetValue(hdc, out clip) ? Rectangle.Intersect(clip, r) : r;
                return 1;
            }
        }

        /// <summary>
        /// The managed path ignores p.himl and the fStyle, rgbBk, rgbFg, dwRop, fState, Frame and
        /// crEffect fields. It draws image p.i of fLastImageList, clipped to the rectangle
        /// remembered for the DC. comctl32 instead draws from the list that himl names and applies
        /// the style and state flags.
        /// </summary>
        public static bool ImageList_DrawIndirect(ref IMAGELISTDRAWPARAMS p)
        {
            if (!fManaged) return NativeImageList_DrawIndirect(ref p);
            ImageList imageList = fLastImageList;
            if (imageList == null || p.i < 0 || p.i >= imageList.Images.Count) return false;
            using (Graphics g = Graphics.FromHdc(p.hdcDst))
            {
                Rectangle clip;
                lock (fRegions)
                    if (fDcClips.TryGetValue(p.hdcDst, out clip)) g.SetClip(clip);
                g.DrawImage(imageList.Images[p.i], new Rectangle(p.x, p.y, p.cx, p.cy),
                    new Rectangle(p.xBitmap, p.yBitmap, p.cx, p.cy), GraphicsUnit.Pixel);
            }
            return true;
        }
    }
}
