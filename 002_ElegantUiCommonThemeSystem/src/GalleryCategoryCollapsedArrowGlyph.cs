/*
 * Draws the collapsed gallery-category arrow bitmap centered in the given bounds, and shrinks it
 * only when the bounds are smaller than the image.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class GalleryCategoryCollapsedArrowGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			Bitmap image = Elegant.Ui.Properties.Resources.GalleryCategoryExpandButtonCollapsed;

			Size size = image.Size;
			if (bounds.Width < size.Width)
				size.Width = bounds.Width;
			if (bounds.Height < size.Height)
				size.Height = bounds.Height;
			// Each offset is half the leftover space, rounded down. For example, a 10x10 image in
			// 15x10 bounds gives offsets 2 and 0.
			Size borderSize = new Size((bounds.Width - size.Width) / 2, (bounds.Height - size.Height) / 2);
			bounds.Offset(borderSize.Width, borderSize.Height);
			bounds.Height = size.Height < bounds.Height ? size.Height : bounds.Height;
			bounds.Width = size.Width < bounds.Width ? size.Width : bounds.Width;

			// The full image is scaled into the clipped rectangle, not cropped.
			g.DrawImage(image, bounds, 0, 0, image.Width, image.Height, GraphicsUnit.Pixel);
		}
	}
}
