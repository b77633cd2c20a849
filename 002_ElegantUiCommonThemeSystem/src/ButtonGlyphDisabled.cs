/*
 * Supplies the disabled look to the shared button glyph base: the disabled UxTheme button state
 * when themed, and a disabled push button otherwise.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class ButtonGlyphDisabled : ButtonGlyphBase
	{
		protected override void RenderNonThemed(Graphics g, Rectangle bounds)
		{
			ButtonRenderer.DrawButton(g, bounds, PushButtonState.Disabled);
		}

		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.ButtonDisabled; }
		}
	}
}
