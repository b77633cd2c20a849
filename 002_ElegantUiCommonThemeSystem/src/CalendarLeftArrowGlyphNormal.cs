/*
 * Draws the calendar left-arrow bitmap resource centered in the given bounds, and shrinks it only
 * when the bounds are smaller than the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class CalendarLeftArrowGlyphNormal : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			Bitmap image = Elegant.Ui.Properties.Resources.CalendarLeftArrow;

			Size size = image.Size;
			if (bounds.Width < size.Width)
				size.Width = bounds.Width;
			if (bounds.Height < size.Height)
				size.Height = bounds.Height;
			// Each offset is half the leftover space, rounded down. For example, a 9x7 image in
			// 20x10 bounds is offset by 5 and 1.
			Size borderSize = new Size((bounds.Width - size.Width) / 2, (bounds.Height - size.Height) / 2);
			bounds.Offset(borderSize.Width, borderSize.Height);
			bounds.Height = size.Height < bounds.Height ? size.Height : bounds.Height;
			bounds.Width = size.Width < bounds.Width ? size.Width : bounds.Width;

			// The whole source image is scaled into the clipped rectangle, so bounds that are too
			// small squash it rather than crop it.
			g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
		}
	}
}
