/*
 * Draws the pressed right arrow of a horizontal scroll bar. It uses the SCROLLBAR theme's arrow
 * part when a handle exists, and a classic pushed right scroll button otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class HorizontalScrollBarPressedNextButtonGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
			if (themeHandle != IntPtr.Zero)
			{
				UxThemeUtilities.DrawThemeBackground
				(
					themeHandle,
					g,
					Convert.ToInt32(UxThemePart.ArrowBox),
					Convert.ToInt32(UxThemeState.ArrowButtonRightPressed),
					Control.RectangleToWindowfulParent(control, bounds)
				);
				// Themed drawing returns early, so the RTL shift applies only to classic drawing.
				return;
			}
			// For right-to-left controls the classic button is drawn shifted by the correction
			// offset, and the negative translate afterwards puts the caller's Graphics transform
			// back.
			if (control.RightToLeft ==
				RightToLeft.Yes)
				g.TranslateTransform(Control.RtlCorrectionOffset, 0);
			RenderNonThemed(g, bounds);
			if (control.RightToLeft ==
				RightToLeft.Yes)
				g.TranslateTransform(
					-Control.RtlCorrectionOffset, 0);
		}

		protected void RenderNonThemed(Graphics g, Rectangle bounds)
		{
			ControlPaint.DrawScrollButton(g, bounds, ScrollButton.Right, ButtonState.Pushed);
		}
	}
}
