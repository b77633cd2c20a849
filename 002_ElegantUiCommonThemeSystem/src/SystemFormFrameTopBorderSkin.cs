/*
 * Supplies top-left and top-right region mask glyphs for a form frame, built from the active
 * window caption of the current visual style. The caption is rendered once into a bitmap at its
 * true size and split into a left half and a right half, each wrapped in a TextureGlyph. Both
 * glyphs are cached together with the WINDOW theme handle they came from and are rebuilt only when
 * that handle changes. Dispose releases them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class SystemFormFrameTopBorderSkin : FormFrameTopBorderSkin
	{
		/// <summary>
		/// The theme handle the cached glyphs were built from; a different handle means they must
		/// be rebuilt.
		/// </summary>
		private IntPtr _WindowThemeHandleCache;
		private TextureGlyph _LeftRegionMaskGlyph;
		private TextureGlyph _RightRegionMaskGlyph;

		/// <summary>
		/// Returns null when there is no WINDOW theme handle or the caption has no size; otherwise
		/// returns the cached or newly built glyph for the requested side.
		/// </summary>
		private Glyph GetRegionMaskGlyph(bool left)
		{
			IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(Control.InvisibleDummyWindow.Handle, "WINDOW");
			if (themeHandle == IntPtr.Zero)
				return null;

			bool isThemeChanged = themeHandle != _WindowThemeHandleCache;
			if (!isThemeChanged)
			{
				if (!left)
					return _RightRegionMaskGlyph;
				return _LeftRegionMaskGlyph;
			}
			// The handle is stored before rebuilding. If the part size then proves empty, later
			// calls with the same handle return the cleared null glyphs without trying again.
			_WindowThemeHandleCache = themeHandle;

			// Both old glyphs are disposed and cleared before new ones are built for the changed
			// theme.
			if (_LeftRegionMaskGlyph != null)
			{
				_LeftRegionMaskGlyph.Dispose();
				_LeftRegionMaskGlyph = null;
			}
			if (_RightRegionMaskGlyph != null)
			{
				_RightRegionMaskGlyph.Dispose();
				_RightRegionMaskGlyph = null;
			}

			VisualStyleRenderer visualStyleRenderer =
				new VisualStyleRenderer(VisualStyleElement.Window.Caption.Active);
			Size partSize;
			using (Graphics graphics = Control.InvisibleDummyWindow.CreateGraphics())
			{
				partSize = visualStyleRenderer.GetPartSize(graphics, ThemeSizeType.True);
			}
			if (partSize == Size.Empty)
				return null;

			// The full caption bitmap is temporary; only the two cut-out bitmaps are passed to the
			// new glyphs.
			using (Bitmap postAccentBitmap = new Bitmap(partSize.Width, partSize.Height))
			{
				using (Graphics postAccentGraphics = Graphics.FromImage(postAccentBitmap))
				{
					visualStyleRenderer.DrawBackground(
						postAccentGraphics,
						new Rectangle(Point.Empty, partSize));
				}

				{
					// The left piece takes the rounded-down half. For example, a 25-pixel caption
					// gives 12 pixels on the left and 13 on the right, copied from source x 12.
					Bitmap leftBitmap = new Bitmap(partSize.Width / 2, partSize.Height);
					using (Graphics leftGraphics = Graphics.FromImage(leftBitmap))
					{
						leftGraphics.DrawImage(
							postAccentBitmap, Point.Empty);
					}

					_LeftRegionMaskGlyph = new TextureGlyph("", Padding.Empty, leftBitmap);

					{
						Bitmap rightBitmap = new Bitmap(
							partSize.Width - (partSize.Width / 2),
							partSize.Height);

						using (Graphics rightGraphics = Graphics.FromImage(rightBitmap))
						{
							rightGraphics.DrawImage(
								postAccentBitmap,
								new Rectangle(Point.Empty, rightBitmap.Size),
								new Rectangle(
									partSize.Width - rightBitmap.Width,
									0,
									rightBitmap.Width,
									rightBitmap.Height),
								GraphicsUnit.Pixel);
						}

						_RightRegionMaskGlyph = new TextureGlyph(
							"", Padding.Empty, rightBitmap);
					}
				}
			}

			if (!left)
				return _RightRegionMaskGlyph;
			return _LeftRegionMaskGlyph;
		}

		/// <summary>
		/// Disposes and clears both cached glyphs only when disposing is true, then lets the base
		/// dispose.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
				if (_LeftRegionMaskGlyph != null)
				{
					_LeftRegionMaskGlyph.Dispose();
					_LeftRegionMaskGlyph = null;
				}
				if (_RightRegionMaskGlyph != null)
				{
					_RightRegionMaskGlyph.Dispose();
					_RightRegionMaskGlyph = null;
				}
			}
			base.Dispose(disposing);
		}

		public override Glyph TopLeftCornerRegionMaskGlyph
		{
			get { return GetRegionMaskGlyph(true); }
		}

		public override Glyph TopRightCornerRegionMaskGlyph
		{
			get { return GetRegionMaskGlyph(false); }
		}
	}
}
