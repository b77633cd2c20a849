/*
 * The maximize caption button glyph has two Render overloads. Each shifts the bounds one pixel
 * left when visual styles are off, then hands drawing to the shared title-bar base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TitleBarMaximizeButtonGlyph : TitleBarButtonGlyphBase
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			// The bounds are a struct passed by value, so this shift never reaches the caller.
			if (!UxThemeUtilities.IsThemed())
				bounds.X -= 1;

			base.Render(control, g, bounds, rtlCorrection);
		}

		public override void Render(global::System.Windows.Forms.Control control, IntPtr hdc, Rectangle bounds)
		{
			// The device-context overload applies the same shift, so both drawing paths place the
			// button alike.
			if (!UxThemeUtilities.IsThemed())
				bounds.X -= 1;

			base.Render(control, hdc, bounds);
		}

		protected override CaptionButton CaptionButtonType
		{
			get { return CaptionButton.Maximize; }
		}

		protected override UxThemePart ThemePart
		{
			get { return UxThemePart.MaximizeBoxButton; }
		}
	}
}
