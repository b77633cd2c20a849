/*
 * Draws a text box border. With a COMBOBOX theme handle, it draws the theme's border part in a
 * state chosen from the control; otherwise it draws a sunken 3D border.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TextBoxBorderGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "COMBOBOX");
			if (themeHandle != IntPtr.Zero)
			{
				// Disabled takes priority over focused, which takes priority over hovered; if none
				// applies, the normal state is kept.
				UxThemeState themeState = UxThemeState.ComboBoxBorderNormal;
				// The cast throws unless the control is an Elegant.Ui.Control.
				Elegant.Ui.Control o_control = (Elegant.Ui.Control)control;
				if (!o_control.Enabled)
				{
					themeState = UxThemeState.ComboBoxBorderDisabled;
				}
				else if (o_control.Focused)
				{
					themeState = UxThemeState.ComboBoxBorderFocused;
				}
				else if (o_control.Hovered)
				{
					themeState = UxThemeState.ComboBoxBorderHot;
				}
				UxThemeUtilities.DrawThemeBackground
				(
					themeHandle,
					g,
					Convert.ToInt32(UxThemePart.Border),
					Convert.ToInt32(themeState),
					Control.RectangleToWindowfulParent(control, bounds)
				);
				return;
			}

			// For right-to-left controls the drawing shifts left by the correction offset, the
			// opposite direction from the classic scroll and gallery glyphs, and shifts back
			// afterwards.
			if (control.RightToLeft == RightToLeft.Yes)
				g.TranslateTransform(-Control.RtlCorrectionOffset, 0);
			Border3DPainter.Draw(control, g, bounds, Border3DStyle.Sunken);
			if (control.RightToLeft == RightToLeft.Yes)
				g.TranslateTransform(Control.RtlCorrectionOffset, 0);
		}
	}
}
