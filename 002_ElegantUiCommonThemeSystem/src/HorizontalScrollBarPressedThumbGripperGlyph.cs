/*
 * Draws the pressed gripper of a horizontal scroll-bar thumb using the thumb-gripper part of the
 * SCROLLBAR theme.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class HorizontalScrollBarPressedThumbGripperGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "SCROLLBAR");
			// Nothing is drawn when no theme handle is returned, because this glyph has no classic
			// branch.
			if (themeHandle != IntPtr.Zero)
			{
				UxThemeUtilities.DrawThemeBackground
				(
					themeHandle,
					g,
					Convert.ToInt32(UxThemePart.ThumbGripper),
					Convert.ToInt32(UxThemeState.ThumbGripperPressed),
					Control.RectangleToWindowfulParent(control, bounds)
				);
			}
		}
	}
}
