/*
 * Glyph subclasses that draw scroll bars, tabs, check boxes, radio buttons, push buttons, menus,
 * tooltips, a progress marquee and form frame edges in the current Windows visual style, with a
 * plain system-color drawing used when no style is available. Many follow one path: ask
 * UxThemeHandleCache for a handle to a theme class such as "SCROLLBAR" or "MENU", draw a theme
 * part and state when the handle is non-zero, and call RenderNonThemed otherwise. Classes built on
 * a shared base such as TabGlyphRightBase or CheckBoxGlyphBase supply only a ThemeState, and
 * sometimes a fallback drawing, and leave the drawing path to that base. Where right-to-left
 * layout is handled, the Graphics is shifted by Control.RtlCorrectionOffset before drawing and
 * shifted back right after, so the caller's transform is left unchanged.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
    /// <summary>
    /// Draws the hot horizontal scroll bar thumb using part SBP_THUMBBTNHORZ and state SCRBS_HOT of
    /// the "SCROLLBAR" theme, with bounds mapped through Control.RectangleToWindowfulParent before
    /// drawing.
    /// </summary>
    [Serializable]
    public class HorizontalScrollBarHoveredThumbGlyph : Glyph
    {
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g, Convert.ToInt32(UxThemePart.SBP_THUMBBTNHORZ), Convert.ToInt32(UxThemeState.SCRBS_HOT), Control.RectangleToWindowfulParent(control, bounds));
            }
            else
            {
                RenderNonThemed(g, bounds);
            }
        }

        /// <summary>
        /// Fallback used when no "SCROLLBAR" theme handle exists: draws a raised 3D button filling
        /// the whole of bounds.
        /// </summary>
        protected void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            ControlPaint.DrawButton(g, bounds, ButtonState.Normal);
        }
    }

    /// <summary>
    /// Supplies only the disabled state and the non-themed drawing; the theme part and the choice
    /// between themed and plain drawing come from VerticalScrollBarNextTrackBaseGlyph.
    /// </summary>
    [Serializable]
    public class VerticalScrollBarNextDisabledTrackGlyph : VerticalScrollBarNextTrackBaseGlyph
    {
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.SCRBS_DISABLED; }
        }

        /// <summary>
        /// Fills bounds with a brush from GraphicsUtilities.GetBlendedBrush built from ControlLight
        /// and ControlLightLight; the using block disposes the brush once the fill is done.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            Color startColor = SystemColors.ControlLight;
            Color endColor = SystemColors.ControlLightLight;

            using (Brush brush = GraphicsUtilities.GetBlendedBrush(startColor, endColor))
                g.FillRectangle(brush, bounds);
        }
    }

    [Serializable]
    public class TabGlyphRightSelected : TabGlyphRightBase
    {
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.TABS_SELECTED; }
        }

        /// <summary>
        /// Grows the tab before the base draws it: 2 pixels taller, and 2 pixels wider on each side
        /// when the control's bounds meet its parent's DisplayRectangle. With no parent, only the
        /// height grows. For example, bounds (10,0,60,20) become (8,0,64,22) when they meet the
        /// display rectangle and (10,0,60,22) when they do not. Rectangle is a value type, so the
        /// caller's rectangle stays as it was.
        /// </summary>
        protected override void RenderThemed(global::System.Windows.Forms.Control control, IntPtr themeHandle, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            bool rightMostSelectedTab = false;
            if (control.Parent != null)
            {
                Rectangle parentDisplayRect = control.Parent.DisplayRectangle;

                rightMostSelectedTab = control.Bounds.IntersectsWith(parentDisplayRect);
            }

            bounds.Height += 2;
            if (rightMostSelectedTab)
            {
                bounds.X -= 2;
                bounds.Width += 4;
            }
            
            base.RenderThemed(control, themeHandle, g, bounds, rtlCorrection);
        }

        /// <summary>
        /// Each of the three overflow values is 2, the same amount RenderThemed adds below the tab
        /// and on each side of it.
        /// </summary>
        protected override int BottomOverflow
        {
            get { return 2; }
        }

        protected override int LeftOverflow
        {
            get { return 2; }
        }

        protected override int RightOverflow
        {
            get { return 2; }
        }

        /// <summary>
        /// The plain drawing grows the height by only 1. It widens by 2 on each side using
        /// TabGlyphTopSelected.IntersectsWithParentDisplayRectangle, then hands the result to
        /// PaintNonThemedTab along with this glyph's Placement.
        /// </summary>
        protected override void RenderNonThemed(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            bounds.Height += 1;
            if (TabGlyphTopSelected.IntersectsWithParentDisplayRectangle(control))
            {
                bounds.X -= 2;
                bounds.Width += 4;
            }

            PaintNonThemedTab(control, true, g, bounds, rtlCorrection, Placement);
        }
    }
    
    /// <summary>
    /// Supplies only the normal tab state; all drawing is inherited from TabGlyphRightBase.
    /// </summary>
    [Serializable]
    public class TabGlyphRightNormal : TabGlyphRightBase
    {
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.TABS_NORMAL; }
        }
    }

    /// <summary>
    /// Supplies only the hot tab state to TabGlyphLeftBase.
    /// </summary>
    [Serializable]
    public class TabGlyphLeftHovered : TabGlyphLeftBase
    {
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.TABS_HOT; }
        }
    }
    
    /// <summary>
    /// Selects left placement for the tab page drawing in TabPageGlyphBase.
    /// </summary>
    [Serializable]
    public class TabPageLeftGlyph : TabPageGlyphBase
    {
        protected override TabsPlacement TabsPlacement
        {
            get { return TabsPlacement.Left; }
        }
    }
    
    [Serializable]
    public class SeparatorGlyph : Glyph
    {
        /// <summary>
        /// Only the fill is drawn under the right-to-left shift. The transform is undone before the
        /// line is drawn, so the line along the last pixel row of bounds (Bottom - 1) is never
        /// shifted.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            if (control.RightToLeft == RightToLeft.Yes)
                g.TranslateTransform(Control.RtlCorrectionOffset, 0);

            g.FillRectangle(SystemBrushes.Control, bounds);

            if (control.RightToLeft == RightToLeft.Yes)
                g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
            
            g.DrawLine(SystemPens.ControlDark, bounds.X, bounds.Bottom - 1, bounds.Right, bounds.Bottom - 1);
        }
    }

    [Serializable]
    public class ProgressBarMarqueeGlyph : Glyph
    {
        /// <summary>
        /// Shared by all instances. It is built from the Marquee resource with Padding(0, 9, 0, 5)
        /// on the first read of MarqueeTg and reused after that.
        /// </summary>
        static TextureGlyph _marqueeTg;
        public static TextureGlyph MarqueeTg
        {
            get
            {
                if (_marqueeTg == null)
                    _marqueeTg = new TextureGlyph(Elegant.Ui.Properties.Resources.Marquee, new Padding(0, 9, 0, 5));

                return _marqueeTg;
            }
        }

        /// <summary>
        /// On Vista or later with a "PROGRESS" theme, bounds grow by one pixel above and one below,
        /// and the marquee texture is drawn. On older themed systems, one chunk tile is built and
        /// repeated across bounds. Without a theme, bounds are filled with the highlight color.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "PROGRESS");
            if (themeHandle != IntPtr.Zero)
            {
                if (SystemInfo.IsWindowsVistaOrHigher)
                {
                    bounds.Y -= 1; bounds.Height += 2;
                    MarqueeTg.Render(control, g, bounds);
                }
                else
                {
                    // One tile is a chunk plus its gap. Only the left chunkThickness columns are
                    // drawn into the bitmap, so the gap columns stay transparent. The tile is 2
                    // pixels shorter than bounds, so bounds must be taller than 2 pixels, since
                    // Bitmap rejects a zero or negative height.
                    int chunkThickness = Convert.ToInt32(ProgressBarRenderer.ChunkThickness);
                    int spaceThickness = Convert.ToInt32(ProgressBarRenderer.ChunkSpaceThickness);
                    using (Bitmap chunk = new Bitmap(chunkThickness + spaceThickness, bounds.Height - 2))
                    {
                        using (Graphics chunkG = Graphics.FromImage(chunk))
                            UxThemeUtilities.DrawThemeBackground(themeHandle, chunkG, Convert.ToInt32(UxThemePart.PP_CHUNK), 0, new Rectangle(0, 0, chunkThickness, chunk.Height));

                        // Tiles are moved down 1 pixel and start 4 pixels in from bounds.X. With a
                        // chunk of 8, a space of 2 and a width of 50, the tile is 10 wide and k
                        // takes the values 4, 14, 24, 34 and 44, giving five tiles.
                        bounds.Y += 1;
                        for (int k = 4; k < bounds.Width; k += chunk.Width)
                        {
                            int x = bounds.X + k;
                            g.DrawImage(chunk, x, bounds.Y);
                        }
                    }
                }
            }
            else
                RenderNonThemed(g, bounds);
        }

        void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.Highlight, bounds);
        }
    }

    [Serializable]
    public class SystemPopupMenuDropDownSelectedPaintInformation : PopupMenuDropDownPaintInformation
    {
        /// <summary>
        /// The getter never reads the stored value. It returns MenuText when a "MENU" theme handle
        /// exists for the invisible dummy window and HighlightText otherwise. The setter still
        /// passes the value to the base. XmlIgnore keeps this property out of XML serialization.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        public override Color ForegroundColor
        {
            get
            {
                if (UxThemeHandleCache.GetThemeHandle(Control.InvisibleDummyWindow, "MENU") != IntPtr.Zero)
                    return SystemColors.MenuText;
                else
                    return SystemColors.HighlightText;
            }
            set
            {
                base.ForegroundColor = value;
            }
        }
    }

    [Serializable]
    public class SystemPopupMenuButtonSelectedPaintInformation : PopupMenuButtonPaintInformation
    {
        /// <summary>
        /// Works the same as the drop-down version above: the color depends only on whether a
        /// "MENU" theme handle exists, and an assigned value goes to the base, which this getter
        /// never reads.
        /// </summary>
        [global::System.Xml.Serialization.XmlIgnore]
        public override Color ForegroundColor
        {
            get
            {
                if (UxThemeHandleCache.GetThemeHandle(Control.InvisibleDummyWindow, "MENU") != IntPtr.Zero)
                    return SystemColors.MenuText;
                else
                    return SystemColors.HighlightText;
            }
            set
            {
                base.ForegroundColor = value;
            }
        }
    }

    [Serializable]
    public class GalleryItemsContainerBackgroundGlyph : Glyph
    {
        /// <summary>
        /// FillRectangle covers rows Y through Bottom - 1, so the line at bounds.Bottom falls on
        /// the row just below the filled area.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            g.FillRectangle(SystemBrushes.Window, bounds);
            g.DrawLine(SystemPens.ControlDark, bounds.X, bounds.Bottom, bounds.Right, bounds.Bottom);
        }
    }

    [Serializable]
    public class TitleBarCloseButtonGlyph : TitleBarButtonGlyphBase
    {
        /// <summary>
        /// Both Render overloads move the button 1 pixel left when the system is not themed, then
        /// hand off to TitleBarButtonGlyphBase. CaptionButtonType and ThemePart tell that base
        /// which caption button and theme part to use.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            if (!UxThemeUtilities.IsThemed())
                bounds.X -= 1;

            base.Render(control, g, bounds, rtlCorrection);
        }

        public override void Render(global::System.Windows.Forms.Control control, IntPtr hdc, Rectangle bounds)
        {
            if (!UxThemeUtilities.IsThemed())
                bounds.X -= 1;

            base.Render(control, hdc, bounds);
        }

        protected override CaptionButton CaptionButtonType
        {
            get { return CaptionButton.Close; }
        }

        protected override UxThemePart ThemePart
        {
            get { return UxThemePart.WP_CLOSEBUTTON; }
        }
    }

    [Serializable]
    public class CheckBoxGlyphCheckedDisabled : CheckBoxGlyphBase
    {
        /// <summary>
        /// Draws at bounds.Location only, so the check box takes the renderer's own size and not
        /// the width and height of bounds. ThemeState gives the base the matching themed state.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            CheckBoxRenderer.DrawCheckBox(g, bounds.Location, CheckBoxState.CheckedDisabled);
        }

        protected override UxThemeState ThemeState
        { 
            get { return UxThemeState.CBS_CHECKEDDISABLED; } 
        }
    }

    [Serializable]
    public class StatusBarNotificationsAreaGlyph : Glyph
    {
        /// <summary>
        /// Fills the area, then draws a dark line along its top row (bounds.Y).
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            g.FillRectangle(SystemBrushes.Control, bounds);
            g.DrawLine(SystemPens.ControlDark, bounds.X, bounds.Y, bounds.Right, bounds.Y);
        }
    }

    [Serializable]
    public class HorizontalScrollBarPreviousNormalTrackGlyph : Glyph
    {
        /// <summary>
        /// Draws the horizontal track area before the thumb using part SBP_LOWERTRACKHORZ in the
        /// normal state. The plain fallback is the same blended fill used by the other track
        /// glyphs.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g,
                    Convert.ToInt32(UxThemePart.SBP_LOWERTRACKHORZ), Convert.ToInt32(UxThemeState.SCRBS_NORMAL), 
                    Control.RectangleToWindowfulParent(control, bounds));
            }
            else
                RenderNonThemed(g, bounds);
        }

        protected void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            Color startColor = SystemColors.ControlLight;
            Color endColor = SystemColors.ControlLightLight;

            using (Brush brush = GraphicsUtilities.GetBlendedBrush(startColor, endColor))
                g.FillRectangle(brush, bounds);
        }
    }

    [Serializable]
    public class HorizontalScrollBarNextHoveredTrackGlyph : Glyph
    {
        /// <summary>
        /// Draws the track area after the thumb using part SBP_UPPERTRACKHORZ in the hot state. The
        /// blended fallback is drawn under the right-to-left shift, which is undone afterward.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g,
                    Convert.ToInt32(UxThemePart.SBP_UPPERTRACKHORZ), Convert.ToInt32(UxThemeState.SCRBS_HOT), 
                    Control.RectangleToWindowfulParent(control, bounds));
            }
            else
            {
                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(Control.RtlCorrectionOffset, 0);

                RenderNonThemed(g, bounds);

                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
            }
        }

        protected void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            Color startColor = SystemColors.ControlLight;
            Color endColor = SystemColors.ControlLightLight;

            using (Brush brush = GraphicsUtilities.GetBlendedBrush(startColor, endColor))
                g.FillRectangle(brush, bounds);
        }
    }

    [Serializable]
    public class VerticalScrollBarHoveredThumbGripperGlyph : Glyph
    {
        /// <summary>
        /// Draws only when a "SCROLLBAR" theme handle exists. Without one, nothing is painted.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g,
                    Convert.ToInt32(UxThemePart.SBP_GRIPPERVERT), Convert.ToInt32(UxThemeState.SCRBS_HOVER),
                    Control.RectangleToWindowfulParent(control, bounds));
            }
        }
    }

    [Serializable]
    public class FormFrameBottomBorderGlyph : Glyph
    {
        /// <summary>
        /// Chooses between the active and inactive frame state and border color. It starts out
        /// true.
        /// </summary>
        bool _Active = true;
        public bool Active
        {
            get { return _Active; }
            set { _Active = value; }
        }

        /// <summary>
        /// Draws only when control is a FormFrameBottomBorder and returns at once otherwise. It
        /// draws through a device context (hdc), not a Graphics.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, IntPtr hdc, Rectangle bounds)
        {
            FormFrameBottomBorder fFrame = control as FormFrameBottomBorder;

            if (fFrame == null)
                return;

            // Draw border.
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "WINDOW");
            if (themeHandle != IntPtr.Zero)
            {
                // The themed rectangle is widened by the widths of the owning frame's left and
                // right borders so the bottom frame part also spans the corners. It is passed as
                // both the drawing rectangle and the clip rectangle. For example, left 8 and right
                // 208 with 8-pixel borders become 0 and 216.
                WinApi.RECT rect = new WinApi.RECT(bounds);
                rect.left -= fFrame.FormFrame.LeftBorder.Width;
                rect.right += fFrame.FormFrame.RightBorder.Width;

                UxThemeUtilities.DrawThemeBackground(themeHandle, hdc,
                    Convert.ToInt32(UxThemePart.WP_FRAMEBOTTOM), Convert.ToInt32(Active ? 
                    UxThemeState.FS_ACTIVE : UxThemeState.FS_INACTIVE), ref rect, ref rect);
            }
            else
            {
                WinApi.RECT rect = new WinApi.RECT(bounds);
                // The brush is created, used for one fill and deleted right away.
                IntPtr brush = WinApi.CreateSolidBrush(GdiUtilities.ColorToRgb(Active ? SystemColors.ActiveBorder : SystemColors.InactiveBorder));
                WinApi.FillRect(hdc, ref rect, brush);
                WinApi.DeleteObject(brush);

                WinApi.POINT p = new WinApi.POINT();
                // blackPen holds whatever pen was selected in hdc before. The first line goes on
                // the last row in ControlDarkDark. Selecting the ControlDark pen returns the
                // ControlDarkDark pen, which is then deleted, and the second line goes on the row
                // above. Selecting blackPen again returns the ControlDark pen, which is deleted,
                // leaving hdc with its earlier pen.
                IntPtr blackPen = WinApi.SelectObject(hdc, WinApi.CreatePen(0, 0, GdiUtilities.ColorToRgb(SystemColors.ControlDarkDark)));
                WinApi.MoveToEx(hdc, bounds.Left, bounds.Bottom - 1, ref p);
                WinApi.LineTo(hdc, bounds.Right, bounds.Bottom - 1);
                WinApi.DeleteObject(WinApi.SelectObject(hdc, WinApi.CreatePen(0, 0, GdiUtilities.ColorToRgb(SystemColors.ControlDark))));
                WinApi.MoveToEx(hdc, bounds.Left, bounds.Bottom - 2, ref p);
                WinApi.LineTo(hdc, bounds.Right, bounds.Bottom - 2);
                WinApi.DeleteObject(WinApi.SelectObject(hdc, blackPen));

                // Draw 3D frame.
                if (FormFrameTitleBarGlyph.Border3DFrame(fFrame.FormFrame))
                {
                    // EDGE_SUNKEN combines the outer and inner sunken bits, 0x0002 | 0x0008 =
                    // 0x000A. The BF flags select the left, right and bottom sides and leave out
                    // the top.
                    const int BDR_SUNKENOUTER = 0x0002;
                    const int BDR_SUNKENINNER = 0x0008;
                    const int EDGE_SUNKEN = (BDR_SUNKENOUTER | BDR_SUNKENINNER);
                    const int BF_LEFT = 0x0001;
                    const int BF_RIGHT = 0x0004;
                    const int BF_BOTTOM = 0x0008;

                    // rect still has the size of bounds here. It is cut to one 3D border height
                    // below its top and widened by one 3D border width on each side. With a 2x2
                    // Border3DSize and bounds X=8, Y=100, Width=200, the edge is drawn from left 6
                    // to right 210 and from top 100 to bottom 102.
                    rect.bottom = rect.top + SystemInformation.Border3DSize.Height;
                    rect.left -= SystemInformation.Border3DSize.Width;
                    rect.right += SystemInformation.Border3DSize.Width;

                    WinApi.DrawEdge(hdc, ref rect, EDGE_SUNKEN, BF_LEFT | BF_RIGHT | BF_BOTTOM);
                }
            }
        }
    }

    [Serializable]
    public class CheckBoxGlyphUncheckedDisabled : CheckBoxGlyphBase
    {
        /// <summary>
        /// Draws at bounds.Location in the renderer's own size. The themed path uses
        /// CBS_UNCHECKEDDISABLED from ThemeState.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            CheckBoxRenderer.DrawCheckBox(g, bounds.Location, CheckBoxState.UncheckedDisabled);
        }

        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.CBS_UNCHECKEDDISABLED; }
        }
    }

    [Serializable]
    public class CheckBoxGlyphUncheckedHovered : CheckBoxGlyphBase
    {
        /// <summary>
        /// Draws at bounds.Location in the renderer's own size. The themed path uses
        /// CBS_UNCHECKEDHOT.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            CheckBoxRenderer.DrawCheckBox(g, bounds.Location, CheckBoxState.UncheckedHot);
        }

        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.CBS_UNCHECKEDHOT; }
        }
    }

    [Serializable]
    public class ButtonGlyphHovered : ButtonGlyphBase
    {
        /// <summary>
        /// The plain drawing uses the Normal push button state, stretched to fill bounds. The
        /// themed drawing uses PBS_HOT.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            ButtonRenderer.DrawButton(g, bounds, PushButtonState.Normal);
        }

        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.PBS_HOT; }
        }
    }

    /// <summary>
    /// Adds nothing, so it draws exactly like FormFrameBottomBorderGlyph and likewise draws only
    /// for a FormFrameBottomBorder control.
    /// </summary>
    [Serializable]
    public class StatusBarBottomBorderGlyph : FormFrameBottomBorderGlyph
    {
    }

    [Serializable]
    public class TabGlyphLeftDisabled : TabGlyphLeftBase
    {
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.TABS_DISABLED; }
        }
    }

    [Serializable]
    public class TabLineRightGlyph : Glyph
    {
        /// <summary>
        /// Draws the tab page into a bitmap 1 pixel wide and as tall as bounds, then copies that
        /// single column to the left edge of bounds over a Control-colored fill. For example,
        /// bounds (50,10,3,80) give a 1x80 bitmap drawn at x = 50, and the other two columns keep
        /// the fill.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            g.FillRectangle(SystemBrushes.Control, bounds);

            Rectangle sourceRect = new Rectangle(0, 0, 1, bounds.Height);
            using (Bitmap gfxBmp = new Bitmap(sourceRect.Width, sourceRect.Height))
            {
                using (Graphics gfxBmpGraphics = Graphics.FromImage(gfxBmp))
                    TabPageGlyphBase.DrawTabPage(control, gfxBmpGraphics, sourceRect);
                
                Rectangle targetRect = new Rectangle(bounds.Left, bounds.Top, 1, bounds.Height);
                
                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(Control.RtlCorrectionOffset, 0);
                
                g.DrawImageUnscaledAndClipped(gfxBmp, targetRect);
                
                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
            }
        }
    }

    [Serializable]
    public class RadioButtonGlyphUncheckedHovered : RadioButtonGlyphBase
    {
        /// <summary>
        /// Draws at bounds.Location in the renderer's own size. The themed path uses
        /// RBS_UNCHECKEDHOT.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            RadioButtonRenderer.DrawRadioButton(g, bounds.Location, RadioButtonState.UncheckedHot);
        }

        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.RBS_UNCHECKEDHOT; }
        }
    }

    [Serializable]
    public class PopupMenuToggleButtonPressedImageDecorationNormalGlyph : Glyph
    {
        /// <summary>
        /// The themed path draws the menu check background with the MCB_BITMAP state.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "MENU");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g, Convert.ToInt32(UxThemePart.MENU_POPUPCHECKBACKGROUND),
                    Convert.ToInt32(UxThemeState.MCB_BITMAP), Control.RectangleToWindowfulParent(control, bounds));
            }
            else
                RenderNonThemed(g, bounds);
        }

        protected virtual void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.ControlLightLight, bounds);

            // DrawRectangle covers Width + 1 by Height + 1 pixels, so the size is cut by 1 to keep
            // the outline inside bounds. A 16x16 area gives a 15x15 rectangle that touches pixels
            // 0 through 15.
            Rectangle rect = bounds;
            rect.Width -= 1;
            rect.Height -= 1;

            g.DrawRectangle(SystemPens.ControlDark, rect);
        }
    }

    [Serializable]
    public class PopupMenuItemSelectionGlyph : Glyph
    {
        /// <summary>
        /// The themed path draws a hot popup menu item. Without a theme, the MenuHighlight fill is
        /// drawn under the right-to-left shift, which is undone afterward.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr theme = UxThemeHandleCache.GetThemeHandle(control, "MENU");
            if (theme != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(theme, g, Convert.ToInt32(UxThemePart.MENU_POPUPITEM), Convert.ToInt32(UxThemeState.MPI_HOT),
                    Control.RectangleToWindowfulParent(control, bounds));
            }
            else
            {
                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(Control.RtlCorrectionOffset, 0);
                
                RenderNonThemed(g, bounds);

                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
            }
        }

        protected virtual void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.MenuHighlight, bounds);
        }
    }

    [Serializable]
    public class SystemPopupMenuSeparatorSkin : PopupMenuSeparatorSkin
    {
        /// <summary>
        /// The height is measured again on each read with a Graphics from the invisible dummy
        /// window, which is disposed afterward. It uses the MENU_POPUPSEPARATOR part size at the
        /// enum's default state when a "MENU" theme exists and the base height otherwise. The
        /// setter discards any value.
        /// </summary>
        public override int SeparatorHeight
        {
            get
            {
                using (Graphics g = Control.InvisibleDummyWindow.CreateGraphics())
                {
                    IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(Control.InvisibleDummyWindow, "MENU");
                    if (themeHandle != IntPtr.Zero)
                        return UxThemeUtilities.GetThemePartSize(themeHandle, g, UxThemePart.MENU_POPUPSEPARATOR, default(UxThemeState)).Height;
                    else
                        return base.SeparatorHeight;
                }
            }
            set
            { }
        }
    }

    [Serializable]
    public class PopupMenuScrollButtonGlyphHovered : Glyph
    {
        /// <summary>
        /// The ControlLightLight fill is always drawn first. A hot themed push button, or a plain
        /// pressed button, is then drawn on top of it.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            g.FillRectangle(SystemBrushes.ControlLightLight, bounds);

            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "BUTTON");
            if (themeHandle != IntPtr.Zero)
                UxThemeUtilities.DrawThemeBackground(themeHandle, g, Convert.ToInt32(UxThemePart.BP_PUSHBUTTON),
                    Convert.ToInt32(UxThemeState.PBS_HOT), Control.RectangleToWindowfulParent(control, bounds));
            else
                RenderNonThemed(control, g, bounds);
        }

        protected virtual void RenderNonThemed(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds)
        {
            ButtonRenderer.DrawButton(g, bounds, PushButtonState.Pressed);
        }
    }

    [Serializable]
    public class TooltipGlyph : Glyph
    {
        /// <summary>
        /// The themed path draws the standard tooltip part in its normal state.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "TOOLTIP");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g,
                    Convert.ToInt32(UxThemePart.TTP_STANDARD), Convert.ToInt32(UxThemeState.TS_NORMAL), 
                    Control.RectangleToWindowfulParent(control, bounds));
            }
            else
                RenderNonThemed(g, bounds);
        }

        /// <summary>
        /// The fallback fills with the Info color, then draws a ControlDark outline cut by 1 in
        /// width and height so it stays inside bounds.
        /// </summary>
        protected void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            g.FillRectangle(SystemBrushes.Info, bounds);

            Rectangle rect = bounds;
            rect.Width -= 1;
            rect.Height -= 1;

            g.DrawRectangle(SystemPens.ControlDark, rect);
        }
    }

    [Serializable]
    public class VerticalScrollBarNormalThumbGripperGlyph : Glyph
    {
        /// <summary>
        /// Draws only when a "SCROLLBAR" theme handle exists. Without one, nothing is painted.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
            if (themeHandle != IntPtr.Zero)
            {
                UxThemeUtilities.DrawThemeBackground(themeHandle, g,
                    Convert.ToInt32(UxThemePart.SBP_GRIPPERVERT), Convert.ToInt32(UxThemeState.SCRBS_NORMAL),
                    Control.RectangleToWindowfulParent(control, bounds));
            }
        }
    }

    [Serializable]
    public class VerticalScrollBarDisabledNextButtonGlyph : VerticalScrollBarNextButtonBaseGlyph
    {
        /// <summary>
        /// Gives VerticalScrollBarNextButtonBaseGlyph the disabled down-arrow theme state and, for
        /// plain drawing, the Inactive button state.
        /// </summary>
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.ABS_DOWNDISABLED; }
        }

        protected override ButtonState ButtonState
        {
            get { return ButtonState.Inactive; }
        }
    }

    [Serializable]
    public class TabGlyphTopHovered : TabGlyphTopBase
    {
        /// <summary>
        /// Supplies only the hot tab state to TabGlyphTopBase.
        /// </summary>
        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.TABS_HOT; }
        }
    }

    [Serializable]
    public class TabLineBottomGlyph : Glyph
    {
        /// <summary>
        /// Draws the tab page into a bitmap 1 pixel high and as wide as bounds, then copies that
        /// single row to the top row of bounds over a Control-colored fill, under the right-to-left
        /// shift.
        /// </summary>
        public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
        {
            g.FillRectangle(SystemBrushes.Control, bounds);

            Rectangle sourceRect = new Rectangle(0, 0, bounds.Width, 1);
            using (Bitmap gfxBmp = new Bitmap(sourceRect.Width, sourceRect.Height))
            {
                using (Graphics gfxBmpGraphics = Graphics.FromImage(gfxBmp))
                    TabPageGlyphBase.DrawTabPage(control, gfxBmpGraphics, sourceRect);

                Rectangle targetRect = new Rectangle(bounds.X, bounds.Top, bounds.Width, 1);
                
                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(Control.RtlCorrectionOffset, 0);
                
                g.DrawImageUnscaledAndClipped(gfxBmp, targetRect);
                
                if (control.RightToLeft == RightToLeft.Yes)
                    g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
            }
        }
    }
    
    [Serializable]
    public class SplitButtonGlyphHovered : SplitButtonGlyphBase
    {
        /// <summary>
        /// The plain drawing uses the Normal push button state, stretched to fill bounds. The
        /// themed drawing uses PBS_HOT.
        /// </summary>
        protected override void RenderNonThemed(Graphics g, Rectangle bounds)
        {
            ButtonRenderer.DrawButton(g, bounds, PushButtonState.Normal);
        }

        protected override UxThemeState ThemeState
        {
            get { return UxThemeState.PBS_HOT; }
        }
    }
}
