// Stands in for the glyph base classes of the Elegant.Ui control library that the System theme (002)
// derives from: each draws its theme part through uxtheme when visual styles are on, else the classic way.
using System;
using System.Drawing;
using System.Windows.Forms;
using WinControl = System.Windows.Forms.Control;

namespace Elegant.Ui
{
    public enum TabsPlacement { Top, Bottom, Left, Right }

    public enum NumericUpDownButtonState { Normal, UpDownButtonPressed }

    /// <summary>One part of a theme class in one state; RenderNonThemed draws it when there is no theme.</summary>
    [Serializable]
    public abstract class ThemePartGlyph : Glyph
    {
        protected abstract string ThemeClass { get; }
        protected abstract UxThemePart ThemePartId { get; }
        protected abstract UxThemeState ThemeState { get; }
        protected abstract void RenderNonThemed(Graphics g, Rectangle bounds);

        public override void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr theme = UxThemeHandleCache.GetThemeHandle(control, ThemeClass);
            if (theme != IntPtr.Zero)
                UxThemeUtilities.DrawThemeBackground(theme, g, (int)ThemePartId, (int)ThemeState, Control.RectangleToWindowfulParent(control, bounds));
            else
                RenderNonThemed(g, bounds);
        }
    }

    [Serializable]
    public abstract class StatusBarButtonGlyphBase : ThemePartGlyph
    {
        protected override string ThemeClass { get { return "BUTTON"; } }
        protected override UxThemePart ThemePartId { get { return UxThemePart.BP_PUSHBUTTON; } }
    }

    /// <summary>The bottom edge of a form's frame; its glyph needs the frame's side border widths.</summary>
    public class FormFrameBottomBorder : Control
    {
        public FormFrame FormFrame { get; set; }

        protected override void OnPaint(PaintEventArgs e)
        {
            Glyph glyph = SkinManager.Get<Glyph>("FormFrameBottomBorderGlyph");
            if (glyph != null)
                glyph.Render(this, e.Graphics, ClientRectangle);
        }
    }

    /// <summary>The frame around a form: where its side borders lie, in window coordinates.</summary>
    public class FormFrame
    {
        public FormFrame(Form form)
        {
            Form = form;
        }

        public Form Form { get; private set; }

        int BorderWidth
        {
            get
            {
                bool sizable = Form.FormBorderStyle == FormBorderStyle.Sizable || Form.FormBorderStyle == FormBorderStyle.SizableToolWindow;
                return (sizable ? SystemInformation.FrameBorderSize : SystemInformation.FixedFrameBorderSize).Width;
            }
        }

        public Rectangle LeftBorder { get { return new Rectangle(0, 0, BorderWidth, Form.Height); } }
        public Rectangle RightBorder { get { return new Rectangle(Form.Width - BorderWidth, 0, BorderWidth, Form.Height); } }
    }

    public abstract class FormFrameTitleBarGlyph : Glyph
    {
        /// <summary>A Fixed3D form has a sunken edge inside its frame.</summary>
        public static bool Border3DFrame(FormFrame formFrame)
        {
            return formFrame.Form.FormBorderStyle == FormBorderStyle.Fixed3D;
        }
    }
}

namespace Elegant.Ui.Common.Theme.System
{
    [Serializable]
    public abstract class ButtonGlyphBase : ThemePartGlyph
    {
        protected override string ThemeClass { get { return "BUTTON"; } }
        protected override UxThemePart ThemePartId { get { return UxThemePart.BP_PUSHBUTTON; } }
    }

    [Serializable]
    public abstract class SplitButtonGlyphBase : ButtonGlyphBase { }

    [Serializable]
    public abstract class CheckBoxGlyphBase : ThemePartGlyph
    {
        protected override string ThemeClass { get { return "BUTTON"; } }
        protected override UxThemePart ThemePartId { get { return UxThemePart.BP_CHECKBOX; } }
    }

    [Serializable]
    public abstract class RadioButtonGlyphBase : ThemePartGlyph
    {
        protected override string ThemeClass { get { return "BUTTON"; } }
        protected override UxThemePart ThemePartId { get { return UxThemePart.BP_RADIOBUTTON; } }
    }

    [Serializable]
    public abstract class VerticalScrollBarNextTrackBaseGlyph : ThemePartGlyph
    {
        protected override string ThemeClass { get { return "SCROLLBAR"; } }
        protected override UxThemePart ThemePartId { get { return UxThemePart.SBP_LOWERTRACKVERT; } }
    }

    [Serializable]
    public abstract class VerticalScrollBarNextButtonBaseGlyph : ThemePartGlyph
    {
        protected abstract ButtonState ButtonState { get; }
        protected override string ThemeClass { get { return "SCROLLBAR"; } }
        protected override UxThemePart ThemePartId { get { return UxThemePart.ArrowBox; } }

        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            ControlPaint.DrawScrollButton(g, bounds, ScrollButton.Down, ButtonState);
        }
    }

    [Serializable]
    public abstract class VerticalScrollBarPreviousButtonBaseGlyph : VerticalScrollBarNextButtonBaseGlyph
    {
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            ControlPaint.DrawScrollButton(g, bounds, ScrollButton.Up, ButtonState);
        }
    }

    /// <summary>A tab of a tab strip; Placement is the side of the pages the tabs sit on.</summary>
    [Serializable]
    public abstract class TabGlyphBase : Glyph
    {
        protected abstract UxThemeState ThemeState { get; }
        protected abstract TabsPlacement Placement { get; }

        /// <summary>How far the tab draws past its bounds on each side.</summary>
        protected virtual int LeftOverflow { get { return 0; } }
        protected virtual int RightOverflow { get { return 0; } }
        protected virtual int BottomOverflow { get { return 0; } }

        public override void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr theme = UxThemeHandleCache.GetThemeHandle(control, "TAB");
            if (theme != IntPtr.Zero)
                RenderThemed(control, theme, g, bounds, rtlCorrection);
            else
                RenderNonThemed(control, g, bounds, rtlCorrection);
        }

        protected virtual void RenderThemed(WinControl control, IntPtr themeHandle, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            UxThemeUtilities.DrawThemeBackground(themeHandle, g, (int)UxThemePart.TABP_TABITEM, (int)ThemeState, Control.RectangleToWindowfulParent(control, bounds));
        }

        protected virtual void RenderNonThemed(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            PaintNonThemedTab(control, false, g, bounds, rtlCorrection, Placement);
        }

        /// <summary>The classic tab: lit on the outer edges, shaded on the far side, open towards the page.</summary>
        protected void PaintNonThemedTab(WinControl control, bool selected, Graphics g, Rectangle bounds, bool rtlCorrection, TabsPlacement placement)
        {
            g.FillRectangle(selected ? SystemBrushes.Control : SystemBrushes.ControlLight, bounds);
            Point tl = new Point(bounds.Left, bounds.Top), tr = new Point(bounds.Right - 1, bounds.Top);
            Point bl = new Point(bounds.Left, bounds.Bottom - 1), br = new Point(bounds.Right - 1, bounds.Bottom - 1);
            Point[] light, dark;
            switch (placement)
            {
                case TabsPlacement.Bottom: light = new[] { tl, bl }; dark = new[] { bl, br, tr }; break;
                case TabsPlacement.Left: light = new[] { tr, tl, bl }; dark = new[] { bl, br }; break;
                case TabsPlacement.Right: light = new[] { tl, tr }; dark = new[] { tr, br, bl }; break;
                default: light = new[] { bl, tl, tr }; dark = new[] { tr, br }; break;
            }
            g.DrawLines(SystemPens.ControlLightLight, light);
            g.DrawLines(SystemPens.ControlDarkDark, dark);
        }
    }

    [Serializable]
    public abstract class TabGlyphTopBase : TabGlyphBase
    {
        protected override TabsPlacement Placement { get { return TabsPlacement.Top; } }
    }

    [Serializable]
    public abstract class TabGlyphLeftBase : TabGlyphBase
    {
        protected override TabsPlacement Placement { get { return TabsPlacement.Left; } }
    }

    [Serializable]
    public abstract class TabGlyphRightBase : TabGlyphBase
    {
        protected override TabsPlacement Placement { get { return TabsPlacement.Right; } }
    }

    /// <summary>The selected top tab: it rises 2 pixels above the others and covers the page edge below it.</summary>
    [Serializable]
    public class TabGlyphTopSelected : TabGlyphTopBase
    {
        protected override UxThemeState ThemeState { get { return UxThemeState.TABS_SELECTED; } }

        protected override void RenderNonThemed(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            bounds.Y -= 2;
            bounds.Height += 3;
            PaintNonThemedTab(control, true, g, bounds, rtlCorrection, Placement);
        }

        public static bool IntersectsWithParentDisplayRectangle(WinControl control)
        {
            return control.Parent != null && control.Bounds.IntersectsWith(control.Parent.DisplayRectangle);
        }
    }

    /// <summary>The page area of a tab control.</summary>
    [Serializable]
    public abstract class TabPageGlyphBase : Glyph
    {
        protected abstract TabsPlacement TabsPlacement { get; }

        public override void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            DrawTabPage(control, g, bounds);
        }

        public static void DrawTabPage(WinControl control, Graphics g, Rectangle bounds)
        {
            IntPtr theme = UxThemeHandleCache.GetThemeHandle(control, "TAB");
            if (theme != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(theme, g, (int)UxThemePart.TABP_PANE, 0, Control.RectangleToWindowfulParent(control, bounds));
                return;
            }
            g.FillRectangle(SystemBrushes.Control, bounds);
            ControlPaint.DrawBorder3D(g, bounds, Border3DStyle.Raised);
        }
    }

    /// <summary>A minimize/maximize/close/help button of a title bar.</summary>
    [Serializable]
    public abstract class TitleBarButtonGlyphBase : Glyph
    {
        protected abstract CaptionButton CaptionButtonType { get; }
        protected abstract UxThemePart ThemePart { get; }

        public override void Render(WinControl control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            Draw(control, g, bounds);
        }

        public override void Render(WinControl control, IntPtr hdc, Rectangle bounds)
        {
            Draw(control, GdiUtilities.FromHdc(hdc), bounds);
        }

        void Draw(WinControl control, Graphics g, Rectangle bounds)
        {
            IntPtr theme = UxThemeHandleCache.GetThemeHandle(control, "WINDOW");
            if (theme != IntPtr.Zero)
                UxThemeUtilities.DrawThemeBackground(theme, g, (int)ThemePart, 1 /* normal */, bounds);
            else
                ControlPaint.DrawCaptionButton(g, bounds, CaptionButtonType, ButtonState.Normal);
        }
    }
}
