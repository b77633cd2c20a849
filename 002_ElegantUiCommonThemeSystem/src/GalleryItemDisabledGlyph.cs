/*
 * Draws a disabled gallery item. With a TOOLBAR theme handle it draws the button-item part in its
 * disabled state; otherwise it draws a classic inactive button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class GalleryItemDisabledGlyph : Glyph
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
					Convert.ToInt32(UxThemeState.ButtonDisabled),
					Control.RectangleToWindowfulParent(control, bounds)
				);
				// Themed drawing returns early, so no RTL translation is applied on this path.
				return;
			}
			// For right-to-left controls the drawing is shifted by the correction offset, and the
			// matching negative translate afterwards restores the caller's Graphics transform.
			if (control.RightToLeft == RightToLeft.Yes)
				g.TranslateTransform(
					Control.RtlCorrectionOffset, 0);
			RenderNonThemed(g, bounds);
			if (control.RightToLeft == RightToLeft.Yes)
				g.TranslateTransform(
					-Control.RtlCorrectionOffset, 0);
		}

		protected void RenderNonThemed(Graphics g, Rectangle bounds)
		{
			ControlPaint.DrawButton(g, bounds, ButtonState.Inactive);
		}
	}
}
