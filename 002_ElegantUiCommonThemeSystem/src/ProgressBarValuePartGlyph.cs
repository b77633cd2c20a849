/*
 * Paints the filled part of a progress bar. With a PROGRESS theme handle, the bounds grow by 2
 * pixels on every side. Vista or later then draws the bar-filling part in one call, while XP draws
 * one chunk into a small bitmap and tiles it across the bar. Without a theme handle, the bounds
 * are filled with the highlight color.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class ProgressBarValuePartGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(control, "PROGRESS");
			if (themeHandle != IntPtr.Zero)
			{
				// For example, bounds (10, 10, 50, 8) become (8, 8, 54, 12).
				bounds.X -= 2;
				bounds.Y -= 2;
				bounds.Height += 4;
				bounds.Width += 4;
				if (SystemInfo.IsWindowsVistaOrHigher)
				{
					UxThemeUtilities.DrawThemeBackground
					(
						themeHandle,
						g,
						Convert.ToInt32(UxThemePart.BarFilling),
						0,
						Control.RectangleToWindowfulParent(control, bounds)
					);
				}
				else if (SystemInfo.IsWindowsXPOrHigher)
				{
					// The bitmap is one chunk plus one gap wide and 6 pixels shorter than the
					// grown bounds. The chunk is drawn at its left edge, and the gap stays
					// transparent. The original height must exceed 2 so the bitmap height stays
					// positive.
					using (Bitmap image = new Bitmap(
						ProgressBarRenderer.ChunkThickness + ProgressBarRenderer.ChunkSpaceThickness,
						bounds.Height - 6))
					{
						using (Graphics imageGraphics = Graphics.FromImage(image))
						{
							UxThemeUtilities.DrawThemeBackground
							(
								themeHandle,
								imageGraphics,
								Convert.ToInt32(UxThemePart.Chunk),
								0,
								new Rectangle(0, 0,
								ProgressBarRenderer.ChunkThickness,
								image.Height)
							);
						}

						// The caller's clip is saved and restored after tiling. The temporary
						// clip, in control coordinates, runs from x 4 up to one pixel short of the
						// control's right edge.
						Region region = g.Clip;
						g.SetClip(new Rectangle(4, 0,
							control.Width - 5,
							control.Height));

						// Copies start 4 pixels into the grown bounds and advance one chunk plus
						// gap at a time, so the last copy may be cut by the clip.
						for (int i = 4; i < bounds.Width; i += image.Width)
						{
							int x = bounds.X + i;
							g.DrawImage(image, x, bounds.Y + 3);
						}

						g.Clip = region;
						region.Dispose();
					}
				}
			}
			else
			{
				RenderNonThemed(g, bounds);
			}
		}

		private void RenderNonThemed(
			Graphics g,
			Rectangle bounds)
		{
			g.FillRectangle(SystemBrushes.Highlight, bounds);
		}
	}
}
