// Stands in for the Krypton Toolkit (ComponentFactory.Krypton.Toolkit): the built-in palettes as
// colour sets, the redirects that read them, and a plain renderer that fills backs with the
// palette's gradient, draws a one-pixel border and draws check boxes with ControlPaint.
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ComponentFactory.Krypton.Toolkit
{
    public enum PaletteState { Disabled, Normal, Tracking, Pressed }

    public enum PaletteBackStyle { ButtonGridPanel, ButtonNavigator }

    public enum PaletteBorderStyle { ButtonGridPanel, ButtonNavigator }

    public enum InheritBool { Inherit, True, False }

    public enum VisualOrientation { Top, Bottom, Left, Right }

    public interface IPalette
    {
        IRenderer GetRenderer();
    }

    public interface IRenderer
    {
        IRenderGlyph RenderGlyph { get; }
        IRenderBack RenderStandardBack { get; }
        IRenderBorder RenderStandardBorder { get; }
    }

    public interface IRenderGlyph
    {
        Size GetCheckBoxPreferredSize(ViewLayoutContext context, IPalette palette, bool enabled, CheckState checkState, bool tracking, bool pressed);
        void DrawCheckBox(RenderContext context, Rectangle displayRect, IPalette palette, bool enabled, CheckState checkState, bool tracking, bool pressed);
    }

    public interface IRenderBack
    {
        IDisposable DrawBack(RenderContext context, Rectangle rect, GraphicsPath path, PaletteBackInheritRedirect palette, VisualOrientation orientation, PaletteState state, IDisposable memento);
    }

    public interface IRenderBorder
    {
        GraphicsPath GetBackPath(RenderContext context, Rectangle rect, PaletteBorderInheritRedirect palette, VisualOrientation orientation, PaletteState state);
        void DrawBorder(RenderContext context, Rectangle rect, PaletteBorderInheritRedirect palette, VisualOrientation orientation, PaletteState state);
    }

    public static class KryptonManager
    {
        private static readonly Palette blue = new Palette(Color.FromArgb(227, 239, 255), Color.FromArgb(175, 210, 255), Color.FromArgb(101, 147, 207));
        private static readonly Palette silver = new Palette(Color.FromArgb(243, 244, 250), Color.FromArgb(205, 208, 220), Color.FromArgb(111, 112, 116));
        private static readonly Palette black = new Palette(Color.FromArgb(240, 240, 240), Color.FromArgb(190, 190, 195), Color.FromArgb(76, 83, 92));
        private static readonly Palette office2003 = new Palette(Color.FromArgb(221, 236, 254), Color.FromArgb(129, 169, 226), Color.FromArgb(59, 97, 156));

        /// <summary>The global palette: Office 2007 blue.</summary>
        public static IPalette CurrentGlobalPalette { get { return blue; } }
        /// <summary>
        /// This always gives the blue palette here, whereas Krypton returns the palette matching
        /// the global palette mode set on the KryptonManager.
        /// </summary>
        public static IPalette PaletteOffice2007Blue { get { return blue; } }
        public static IPalette PaletteOffice2007Silver { get { return silver; } }
        public static IPalette PaletteOffice2007Black { get { return black; } }
        public static IPalette PaletteProfessionalOffice2003 { get { return office2003; } }
    }

    internal sealed class Palette : IPalette
    {
        private static readonly RenderPlain renderer = new RenderPlain();
        private readonly Color light, dark, border;

        internal Palette(Color light, Color dark, Color border)
        {
            this.light = light;
            this.dark = dark;
            this.border = border;
        }

        public IRenderer GetRenderer()
        {
            return renderer;
        }

        /// <summary>
        /// Start and end of the back gradient and the border colour: normal uses the palette's colours,
        /// tracking and pressed the Office orange, disabled the control colour.
        /// </summary>
        internal void GetColors(PaletteState state, out Color back1, out Color back2, out Color border)
        {
            border = this.border;
            switch (state)
            {
                case PaletteState.Tracking: back1 = Color.FromArgb(255, 248, 225); back2 = Color.FromArgb(255, 215, 112); break;
                case PaletteState.Pressed: back1 = Color.FromArgb(255, 200, 130); back2 = Color.FromArgb(248, 160, 80); break;
                case PaletteState.Disabled: back1 = back2 = SystemColors.Control; border = SystemColors.ControlDark; break;
                default: back1 = light; back2 = dark; break;
            }
        }
    }

    /// <summary>Passes every request on to the palette it wraps.</summary>
    public class PaletteRedirect : IPalette
    {
        private readonly IPalette target;

        public PaletteRedirect(IPalette target)
        {
            this.target = target;
        }

        public IRenderer GetRenderer()
        {
            return target.GetRenderer();
        }

        /// <summary>The built-in palette at the end of the chain of redirects.</summary>
        internal Palette Source
        {
            get { return target as Palette ?? ((PaletteRedirect)target).Source; }
        }
    }

    public class PaletteRedirectCheckBox : PaletteRedirect
    {
        public PaletteRedirectCheckBox(IPalette target, CheckBoxImages images) : base(target)
        {
            Images = images;
        }

        public CheckBoxImages Images { get; private set; }
    }

    /// <summary>Images for the check box states; with none given the renderer draws standard check boxes.</summary>
    public class CheckBoxImages
    {
        /// <summary>
        /// The needPaint callback is ignored and the object holds no images, so the renderer here
        /// always draws standard check boxes, unlike Krypton's image set.
        /// </summary>
        public CheckBoxImages(EventHandler needPaint)
        {
        }
    }

    /// <summary>The back of one style (Style) read from a redirect; every style of these palettes draws its back.</summary>
    public class PaletteBackInheritRedirect
    {
        internal readonly PaletteRedirect Redirect;

        public PaletteBackInheritRedirect(PaletteRedirect redirect)
        {
            Redirect = redirect;
        }

        public PaletteBackStyle Style { get; set; }

        /// <summary>
        /// This is always True here, whatever the style or state, whereas Krypton reads it from the
        /// palette.
        /// </summary>
        public InheritBool GetBackDraw(PaletteState state)
        {
            return InheritBool.True;
        }
    }

    public class PaletteBorderInheritRedirect
    {
        internal readonly PaletteRedirect Redirect;

        public PaletteBorderInheritRedirect(PaletteRedirect redirect)
        {
            Redirect = redirect;
        }

        public PaletteBorderStyle Style { get; set; }
    }

    public class PaletteContentInheritRedirect
    {
        internal readonly PaletteRedirect Redirect;

        public PaletteContentInheritRedirect(PaletteRedirect redirect)
        {
            Redirect = redirect;
        }
    }

    /// <summary>Context for measuring; the plain renderer's sizes need nothing from it.</summary>
    public class ViewLayoutContext : IDisposable
    {
        /// <summary>
        /// The control and renderer are ignored here, and the render context below keeps only the
        /// Graphics. Krypton's contexts also expose the control, renderer and clip rectangle.
        /// </summary>
        public ViewLayoutContext(Control control, IRenderer renderer)
        {
        }

        public void Dispose()
        {
        }
    }

    public class RenderContext : IDisposable
    {
        public RenderContext(Control control, Graphics graphics, Rectangle clipRect, IRenderer renderer)
        {
            Graphics = graphics;
        }

        public Graphics Graphics { get; private set; }

        public void Dispose()
        {
        }
    }

    internal sealed class RenderPlain : IRenderer, IRenderGlyph, IRenderBack, IRenderBorder
    {
        public IRenderGlyph RenderGlyph { get { return this; } }
        public IRenderBack RenderStandardBack { get { return this; } }
        public IRenderBorder RenderStandardBorder { get { return this; } }

        public Size GetCheckBoxPreferredSize(ViewLayoutContext context, IPalette palette, bool enabled, CheckState checkState, bool tracking, bool pressed)
        {
            // This is always 13 by 13 here, whatever the palette, state or check state, whereas
            // Krypton's renderer sizes the check box from the palette's images.
            return new Size(13, 13);
        }

        public void DrawCheckBox(RenderContext context, Rectangle displayRect, IPalette palette, bool enabled, CheckState checkState, bool tracking, bool pressed)
        {
            ButtonState state = ButtonState.Normal;
            if (checkState != CheckState.Unchecked) state |= ButtonState.Checked;
            if (!enabled) state |= ButtonState.Inactive;
            if (pressed) state |= ButtonState.Pushed;
            if (checkState == CheckState.Indeterminate) ControlPaint.DrawMixedCheckBox(context.Graphics, displayRect, state);
            else ControlPaint.DrawCheckBox(context.Graphics, displayRect, state);
        }

        public IDisposable DrawBack(RenderContext context, Rectangle rect, GraphicsPath path, PaletteBackInheritRedirect palette, VisualOrientation orientation, PaletteState state, IDisposable memento)
        {
            if (rect.Width <= 0 || rect.Height <= 0) return memento;
            Color back1, back2, border;
            palette.Redirect.Source.GetColors(state, out back1, out back2, out border);
            var mode = orientation == VisualOrientation.Top || orientation == VisualOrientation.Bottom ? LinearGradientMode.Vertical : LinearGradientMode.Horizontal;
            using (var brush = new LinearGradientBrush(rect, back1, back2, mode))
                context.Graphics.FillPath(brush, path);
            return memento;
        }

        public GraphicsPath GetBackPath(RenderContext context, Rectangle rect, PaletteBorderInheritRedirect palette, VisualOrientation orientation, PaletteState state)
        {
            // This is always a plain rectangle here, with no rounding taken from the palette's
            // border settings as Krypton does.
            var path = new GraphicsPath();
            path.AddRectangle(rect);
            return path;
        }

        public void DrawBorder(RenderContext context, Rectangle rect, PaletteBorderInheritRedirect palette, VisualOrientation orientation, PaletteState state)
        {
            Color back1, back2, border;
            palette.Redirect.Source.GetColors(state, out back1, out back2, out border);
            using (var pen = new Pen(border))
                context.Graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width - 1, rect.Height - 1);
        }
    }
}
