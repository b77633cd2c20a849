/*
 * Paints a normal popup-menu scroll button. It first fills the bounds with the light control
 * color, then draws the button from the BUTTON theme or, when there is no theme handle, through
 * the overridable classic renderer.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class PopupMenuScrollButtonGlyphNormal : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			// The fill runs before either branch, so both the themed part and the classic button
			// are drawn over a solid background.
			g.FillRectangle(SystemBrushes.ControlLightLight, bounds);

			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "BUTTON");
			if (themeHandle != IntPtr.Zero)
			{
				UxThemeUtilities.DrawThemeBackground
				(
					themeHandle,
					g,
					Convert.ToInt32(UxThemePart.MenuPopupScrollButton),
					Convert.ToInt32(UxThemeState.ArrowButtonNormal),
					Control.RectangleToWindowfulParent(control, bounds)
				);
			}
			else
			{
				RenderNonThemed(control, g, bounds);
			}
		}

		/// <summary>
		/// Virtual so that subclasses can replace the unthemed appearance.
		/// </summary>
		protected virtual void RenderNonThemed(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds)
		{
			ButtonRenderer.DrawButton(g, bounds, PushButtonState.Normal);
		}
	}
}
