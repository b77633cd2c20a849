// Stands in for the theming core of the Elegant.Ui control library: glyphs, skins, paint information,
// the uxtheme/gdi32 helpers (in managed form, since Mono has neither library) and the skin manager that
// loads the theme assembly DefaultTheme names (002 for the System theme) and hands its glyphs to the controls.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    /// <summary>Something drawn into a rectangle of a control; themes derive their pictures from it.</summary>
    [Serializable]
    public abstract class Glyph
    {
        public virtual void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr hdc = GdiUtilities.GetHdc(g);
            try { Render(control, hdc, bounds); }
            finally { GdiUtilities.ReleaseHdc(hdc); }
        }

        public virtual void Render(WinControl control, IntPtr hdc, Rectangle bounds)
        {
            Render(control, GdiUtilities.FromHdc(hdc), bounds, false);
        }

        public void Render(WinControl control, Graphics g, Rectangle bounds)
        {
            Render(control, g, bounds, false);
        }
    }

    /// <summary>A plain colour fill; the background part of a control's paint information.</summary>
    [Serializable]
    public class BackgroundGlyph : Glyph
    {
        public Color BackgroundColor { get; set; } = SystemColors.Control;

        public override void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            using (Brush brush = new SolidBrush(BackgroundColor))
                g.FillRectangle(brush, bounds);
        }
    }

    /// <summary>A bitmap stretched over the bounds; the Padding margins keep their size (nine-slice).</summary>
    [Serializable]
    public class TextureGlyph : Glyph, IDisposable
    {
        Bitmap _bitmap;
        readonly Padding _margins;

        public TextureGlyph(string name, Padding margins, Bitmap bitmap)
        {
            _bitmap = bitmap;
            _margins = margins;
        }

        public TextureGlyph(Bitmap bitmap, Padding margins) : this("", margins, bitmap) { }

        /// <summary>Fill stretches the texture over the bounds; any other value draws it unscaled at the bounds' corner.</summary>
        public DockStyle GlyphAlignment { get; set; } = DockStyle.Fill;

        public override void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            if (_bitmap == null)
                return;
            if (GlyphAlignment != DockStyle.Fill)
            {
                g.DrawImageUnscaledAndClipped(_bitmap, new Rectangle(bounds.Location, _bitmap.Size));
                return;
            }
            Padding m = _margins;
            int w = _bitmap.Width, h = _bitmap.Height;
            int[] sx = { 0, m.Left, w - m.Right, w }, sy = { 0, m.Top, h - m.Bottom, h };
            int[] dx = { bounds.Left, bounds.Left + m.Left, bounds.Right - m.Right, bounds.Right };
            int[] dy = { bounds.Top, bounds.Top + m.Top, bounds.Bottom - m.Bottom, bounds.Bottom };
            for (int i = 0; i < 3; i++)
                for (int j = 0; j < 3; j++)
                {
                    Rectangle src = Rectangle.FromLTRB(sx[i], sy[j], sx[i + 1], sy[j + 1]);
                    Rectangle dst = Rectangle.FromLTRB(dx[i], dy[j], dx[i + 1], dy[j + 1]);
                    if (src.Width > 0 && src.Height > 0 && dst.Width > 0 && dst.Height > 0)
                        g.DrawImage(_bitmap, dst, src, GraphicsUnit.Pixel);
                }
        }

        public void Dispose()
        {
            if (_bitmap != null)
                _bitmap.Dispose();
            _bitmap = null;
        }
    }

    public enum EmbeddedTheme
    {
        Office2007Blue, Office2007Black, Office2007Silver, Office2010Blue, Office2010Black, Office2010Silver, Windows7, System
    }

    /// <summary>
    /// Chooses the theme: its glyphs, skins and paint information are the public classes of the assembly
    /// "ElegantUiCommonTheme" + theme name, looked up by class name. A part the theme lacks comes back null,
    /// and the control then draws the classic Windows look itself.
    /// </summary>
    public static class SkinManager
    {
        static EmbeddedTheme _defaultTheme = EmbeddedTheme.System;
        static readonly Dictionary<string, object> _parts = new Dictionary<string, object>();
        static Dictionary<string, Type> _types;

        public static EmbeddedTheme DefaultTheme
        {
            get { return _defaultTheme; }
            set
            {
                _defaultTheme = value;
                _parts.Clear();
                _types = null;
                foreach (Form form in Application.OpenForms)
                    form.Invalidate(true);
            }
        }

        internal static T Get<T>(string name) where T : class
        {
            object part;
            if (!_parts.TryGetValue(name, out part))
            {
                Type type;
                part = Types.TryGetValue(name, out type) ? Activator.CreateInstance(type) : null;
                _parts[name] = part;
            }
            return part as T;
        }

        static Dictionary<string, Type> Types
        {
            get
            {
                if (_types == null)
                {
                    _types = new Dictionary<string, Type>();
                    AddTypes(typeof(SkinManager).Assembly);
                    try { AddTypes(Assembly.Load("ElegantUiCommonTheme" + _defaultTheme)); }
                    catch (System.IO.FileNotFoundException) { }
                }
                return _types;
            }
        }

        static void AddTypes(Assembly assembly)
        {
            foreach (Type t in assembly.GetExportedTypes())
                if (!t.IsAbstract && t.GetConstructor(Type.EmptyTypes) != null && (typeof(Glyph).IsAssignableFrom(t)
                    || typeof(PaintInformation).IsAssignableFrom(t) || typeof(ControlSkin).IsAssignableFrom(t)))
                    _types[t.Name] = t;
        }
    }

    [Serializable]
    public class PaintInformation
    {
        public virtual Color ForegroundColor { get; set; } = SystemColors.ControlText;
        public BackgroundGlyph BackgroundGlyph { get; set; } = new BackgroundGlyph();
    }

    [Serializable] public class ComboBoxDropDownListItemPaintInformation : PaintInformation { }
    [Serializable] public class PopupMenuButtonPaintInformation : PaintInformation { }
    [Serializable] public class PopupMenuDropDownPaintInformation : PaintInformation { }
    [Serializable] public class PopupMenuToggleButtonPaintInformation : PaintInformation { }

    [Serializable]
    public class ControlSkin : IDisposable
    {
        public Color ForegroundColor { get; set; } = SystemColors.ControlText;

        public void Dispose()
        {
            Dispose(true);
        }

        protected virtual void Dispose(bool disposing) { }
    }

    [Serializable]
    public class ProgressBarSkin : ControlSkin
    {
        public virtual int MarqueeWith { get; set; } = 100;
    }

    [Serializable]
    public class PopupMenuSeparatorSkin : ControlSkin
    {
        public virtual int SeparatorHeight { get; set; } = 7;
    }

    [Serializable]
    public class FormFrameTopBorderSkin : ControlSkin
    {
        public virtual Glyph TopLeftCornerRegionMaskGlyph { get { return null; } }
        public virtual Glyph TopRightCornerRegionMaskGlyph { get { return null; } }
    }

    public static class SystemInfo
    {
        static bool IsWindowsNtAtLeast(int major, int minor)
        {
            OperatingSystem os = Environment.OSVersion;
            return os.Platform == PlatformID.Win32NT && os.Version >= new Version(major, minor);
        }

        public static bool IsWindowsVistaOrHigher { get { return IsWindowsNtAtLeast(6, 0); } }
        public static bool IsWindowsXPOrHigher { get { return IsWindowsNtAtLeast(5, 1); } }
    }

    public static class GraphicsUtilities
    {
        /// <summary>The classic half-tone mix of two colours (scroll bar tracks).</summary>
        public static Brush GetBlendedBrush(Color color1, Color color2)
        {
            return new HatchBrush(HatchStyle.Percent50, color1, color2);
        }
    }

    public static class Border3DPainter
    {
        public static void Draw(WinControl control, Graphics g, Rectangle bounds, Border3DStyle style)
        {
            ControlPaint.DrawBorder3D(g, bounds, style);
        }
    }

    /// <summary>
    /// GDI in managed form: a device context, pen or brush handle is a GCHandle of a managed object
    /// (a Graphics with the selected pen and current position, a Pen, a Brush).
    /// </summary>
    public static class GdiUtilities
    {
        internal sealed class DeviceContext
        {
            public Graphics Graphics;
            public IntPtr StockPen, Pen;
            public Point Position;
        }

        public static int ColorToRgb(Color color)
        {
            return color.R | (color.G << 8) | (color.B << 16);
        }

        internal static Color RgbToColor(int rgb)
        {
            return Color.FromArgb(rgb & 0xFF, (rgb >> 8) & 0xFF, (rgb >> 16) & 0xFF);
        }

        internal static IntPtr Alloc(object o)
        {
            return GCHandle.ToIntPtr(GCHandle.Alloc(o));
        }

        internal static object Get(IntPtr handle)
        {
            return GCHandle.FromIntPtr(handle).Target;
        }

        internal static void Free(IntPtr handle)
        {
            GCHandle gh = GCHandle.FromIntPtr(handle);
            IDisposable d = gh.Target as IDisposable;
            if (d != null)
                d.Dispose();
            gh.Free();
        }

        internal static IntPtr GetHdc(Graphics g)
        {
            IntPtr pen = Alloc(new Pen(Color.Black));
            return Alloc(new DeviceContext { Graphics = g, StockPen = pen, Pen = pen });
        }

        internal static void ReleaseHdc(IntPtr hdc)
        {
            Free(Dc(hdc).StockPen);
            Free(hdc);
        }

        internal static DeviceContext Dc(IntPtr hdc)
        {
            return (DeviceContext)Get(hdc);
        }

        internal static Graphics FromHdc(IntPtr hdc)
        {
            return Dc(hdc).Graphics;
        }
    }

    /// <summary>The gdi32/user32 calls the themes make, carried out on the managed device contexts of GdiUtilities.</summary>
    public static class WinApi
    {
        [StructLayout(LayoutKind.Sequential)]
        public struct RECT
        {
            public int left, top, right, bottom;

            public RECT(Rectangle r)
            {
                left = r.Left; top = r.Top; right = r.Right; bottom = r.Bottom;
            }

            internal Rectangle ToRectangle()
            {
                return Rectangle.FromLTRB(left, top, right, bottom);
            }
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct POINT
        {
            public int x, y;
        }

        /// <summary>uxtheme's IsThemeActive: non-zero while visual styles are on.</summary>
        public static int IsThemeActive()
        {
            return UxThemeUtilities.IsThemed() ? 1 : 0;
        }

        public static IntPtr CreateSolidBrush(int crColor)
        {
            return GdiUtilities.Alloc(new SolidBrush(GdiUtilities.RgbToColor(crColor)));
        }

        public static IntPtr CreatePen(int fnPenStyle, int nWidth, int crColor)
        {
            return GdiUtilities.Alloc(new Pen(GdiUtilities.RgbToColor(crColor), Math.Max(1, nWidth)));
        }

        public static bool DeleteObject(IntPtr hObject)
        {
            GdiUtilities.Free(hObject);
            return true;
        }

        public static int FillRect(IntPtr hDC, ref RECT lprc, IntPtr hbr)
        {
            GdiUtilities.FromHdc(hDC).FillRectangle((Brush)GdiUtilities.Get(hbr), lprc.ToRectangle());
            return 1;
        }

        /// <summary>Selects a pen (the only object the themes select) and returns the one selected before.</summary>
        public static IntPtr SelectObject(IntPtr hdc, IntPtr hgdiobj)
        {
            GdiUtilities.DeviceContext dc = GdiUtilities.Dc(hdc);
            IntPtr previous = dc.Pen;
            dc.Pen = hgdiobj;
            return previous;
        }

        public static bool MoveToEx(IntPtr hdc, int x, int y, ref POINT lpPoint)
        {
            GdiUtilities.DeviceContext dc = GdiUtilities.Dc(hdc);
            lpPoint.x = dc.Position.X;
            lpPoint.y = dc.Position.Y;
            dc.Position = new Point(x, y);
            return true;
        }

        /// <summary>As in GDI the end point itself is not drawn.</summary>
        public static bool LineTo(IntPtr hdc, int x, int y)
        {
            GdiUtilities.DeviceContext dc = GdiUtilities.Dc(hdc);
            Point from = dc.Position;
            Point to = new Point(x - Math.Sign(x - from.X), y - Math.Sign(y - from.Y));
            dc.Graphics.DrawLine((Pen)GdiUtilities.Get(dc.Pen), from, to);
            dc.Position = new Point(x, y);
            return true;
        }

        /// <summary>The BDR_* edge and BF_* side flags have the values of Border3DStyle and Border3DSide.</summary>
        public static bool DrawEdge(IntPtr hdc, ref RECT qrc, int edge, int grfFlags)
        {
            ControlPaint.DrawBorder3D(GdiUtilities.FromHdc(hdc), qrc.ToRectangle(), (Border3DStyle)edge, (Border3DSide)(grfFlags & 0xF));
            return true;
        }
    }

    /// <summary>
    /// Theme handles: with visual styles on, a handle stands for a theme class name and drawing goes through
    /// VisualStyleRenderer; with them off (always under Mono) every handle is IntPtr.Zero and the glyphs take
    /// their classic paths.
    /// </summary>
    public static class UxThemeHandleCache
    {
        static readonly List<string> _classes = new List<string>();

        public static IntPtr GetThemeHandle(WinControl control, string className)
        {
            return GetThemeHandle(IntPtr.Zero, className);
        }

        public static IntPtr GetThemeHandle(IntPtr hwnd, string className)
        {
            if (!UxThemeUtilities.IsThemed())
                return IntPtr.Zero;
            lock (_classes)
            {
                int i = _classes.IndexOf(className);
                if (i < 0)
                {
                    _classes.Add(className);
                    i = _classes.Count - 1;
                }
                return new IntPtr(i + 1);
            }
        }

        internal static string ClassName(IntPtr theme)
        {
            lock (_classes)
                return _classes[theme.ToInt32() - 1];
        }
    }

    public static class UxThemeUtilities
    {
        public static bool IsThemed()
        {
            return VisualStyleRenderer.IsSupported;
        }

        static VisualStyleRenderer Renderer(IntPtr theme, int part, int state)
        {
            return new VisualStyleRenderer(UxThemeHandleCache.ClassName(theme), part, state);
        }

        public static void DrawThemeBackground(IntPtr theme, Graphics g, int part, int state, Rectangle bounds)
        {
            Renderer(theme, part, state).DrawBackground(g, bounds);
        }

        public static void DrawThemeBackground(IntPtr theme, IntPtr hdc, int part, int state, ref WinApi.RECT bounds, ref WinApi.RECT clip)
        {
            Renderer(theme, part, state).DrawBackground(GdiUtilities.FromHdc(hdc), bounds.ToRectangle(), clip.ToRectangle());
        }

        public static Size GetThemePartSize(IntPtr theme, Graphics g, UxThemePart part, UxThemeState state)
        {
            return Renderer(theme, (int)part, (int)state).GetPartSize(g, ThemeSizeType.True);
        }
    }

    /// <summary>Theme part numbers, under friendly names and under their uxtheme (vsstyle.h) names.</summary>
    public enum UxThemePart
    {
        // BUTTON
        BP_PUSHBUTTON = 1, BP_RADIOBUTTON = 2, BP_CHECKBOX = 3, MenuPopupScrollButton = 1,
        // COMBOBOX
        Border = 4,
        // TOOLBAR
        ButtonItem = 1,
        // PROGRESS
        Chunk = 3, PP_CHUNK = 3, BarFilling = 5,
        // SCROLLBAR
        ArrowBox = 1, SBP_THUMBBTNHORZ = 2, SBP_LOWERTRACKHORZ = 4, SBP_UPPERTRACKHORZ = 5, SBP_LOWERTRACKVERT = 6,
        ThumbGripper = 8, SBP_GRIPPERVERT = 9,
        // MENU
        MENU_POPUPCHECKBACKGROUND = 12, MENU_POPUPITEM = 14, MENU_POPUPSEPARATOR = 15,
        // TAB
        TABP_TABITEM = 1, TABP_TOPTABITEM = 5, TABP_PANE = 9,
        // TOOLTIP
        TTP_STANDARD = 1,
        // WINDOW
        WP_FRAMEBOTTOM = 9, MaximizeBoxButton = 17, WP_CLOSEBUTTON = 18, HelpBoxButton = 23,
    }

    /// <summary>Theme state numbers, under friendly names and under their uxtheme (vsstyle.h) names.</summary>
    public enum UxThemeState
    {
        // BUTTON (push button, check box, radio button)
        PBS_NORMAL = 1, PBS_HOT = 2, ButtonHover = 2, ButtonPressed = 3, ButtonDisabled = 4,
        RBS_UNCHECKEDHOT = 2, CBS_UNCHECKEDHOT = 2, CBS_UNCHECKEDDISABLED = 4, CBS_CHECKEDDISABLED = 8,
        // COMBOBOX border
        ComboBoxBorderNormal = 1, ComboBoxBorderHot = 2, ComboBoxBorderFocused = 3, ComboBoxBorderDisabled = 4,
        // SCROLLBAR arrows and parts
        ArrowButtonNormal = 1, ArrowButtonHot = 2, ArrowButtonDisabled = 4, ArrowButtonDownHot = 6,
        ArrowButtonDownPressed = 7, ABS_DOWNDISABLED = 8, ArrowButtonRightPressed = 15, ArrowButtonRightDisabled = 16,
        ArrowButtonScrollHot = 17, ArrowButtonDownScrollHot = 18,
        SCRBS_NORMAL = 1, SCRBS_HOT = 2, ThumbGripperPressed = 3, SCRBS_DISABLED = 4, SCRBS_HOVER = 5,
        // MENU
        MPI_HOT = 2, MCB_BITMAP = 3,
        // TAB
        TABS_NORMAL = 1, TabActiveNormal = 1, TABS_HOT = 2, TabActiveHot = 2, TABS_SELECTED = 3,
        TABS_DISABLED = 4, TabActiveDisabled = 4,
        // TOOLTIP, WINDOW
        TS_NORMAL = 1, FS_ACTIVE = 1, FS_INACTIVE = 2,
    }
}

namespace Elegant.Ui.Properties
{
    /// <summary>The library's bundled bitmaps; the art is absent, so each is a blank placeholder of its size.</summary>
    public static class Resources
    {
        static Bitmap _calendarLeftArrow, _galleryCategoryExpandButtonCollapsed, _marquee;

        public static Bitmap CalendarLeftArrow { get { return _calendarLeftArrow ?? (_calendarLeftArrow = new Bitmap(4, 7)); } }
        public static Bitmap GalleryCategoryExpandButtonCollapsed { get { return _galleryCategoryExpandButtonCollapsed ?? (_galleryCategoryExpandButtonCollapsed = new Bitmap(7, 7)); } }
        public static Bitmap Marquee { get { return _marquee ?? (_marquee = new Bitmap(100, 16)); } }
    }
}
