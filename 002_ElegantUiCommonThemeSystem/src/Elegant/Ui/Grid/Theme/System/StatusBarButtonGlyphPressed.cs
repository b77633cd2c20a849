/*
 * Supplies the pressed look to the shared status-bar button glyph base: the pressed UxTheme button
 * state when themed, and a pressed push button otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Grid.Theme.System
{
	[Serializable]
	public class StatusBarButtonGlyphPressed : StatusBarButtonGlyphBase
	{
		protected override void RenderNonThemed(Graphics g, Rectangle bounds)
		{
			ButtonRenderer.DrawButton(g, bounds, PushButtonState.Pressed);
		}

		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.ButtonPressed; }
		}
	}
}
