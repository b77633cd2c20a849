/*
 * Draws a hovered gallery item. With a TOOLBAR theme handle it draws the button-item part in its
 * hover state; otherwise it draws a classic normal button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class GalleryItemHoveredGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "TOOLBAR");
			if (themeHandle != IntPtr.Zero)
			{
				UxThemeUtilities.DrawThemeBackground
				(
					themeHandle,
					g,
					Convert.ToInt32(UxThemePart.ButtonItem),
					Convert.ToInt32(UxThemeState.ButtonHover),
					Control.RectangleToWindowfulParent(control, bounds)
				);
				// Themed drawing returns early, so no RTL translation is applied on this path.
				return;
			}
			// The shift by the correction offset is undone right after drawing, leaving the
			// Graphics transform as the caller passed it.
			if (control.RightToLeft == RightToLeft.Yes)
				g.TranslateTransform(Control.RtlCorrectionOffset, 0);
			RenderNonThemed(g, bounds);
			if (control.RightToLeft == RightToLeft.Yes)
				g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
		}

		protected void RenderNonThemed(Graphics g, Rectangle bounds)
		{
			ControlPaint.DrawButton(g, bounds, ButtonState.Normal);
		}
	}
}
