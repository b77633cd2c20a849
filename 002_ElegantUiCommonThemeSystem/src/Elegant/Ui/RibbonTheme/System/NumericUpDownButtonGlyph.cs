/*
 * Paints one spin button of an up/down control, drawing the up or down arrow as chosen by
 * UpButton. With visual styles on, it picks a Spin element from the hover state, then replaces it
 * with the disabled or pressed element. Right-to-left controls are painted into an offscreen
 * bitmap and drawn through a TextureGlyph. Without visual styles, it draws a classic scroll
 * button.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.RibbonTheme.System
{
	[Serializable]
	public class NumericUpDownButtonGlyph : Glyph
	{
		/// <summary>
		/// Backing field for UpButton; false, the default, selects the down arrow.
		/// </summary>
		private bool _UpButton;

		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			// The cast throws unless the control is an Elegant.Ui.Control, whose State and Hovered
			// drive the element choice.
			Elegant.Ui.Control o_control = (Elegant.Ui.Control)control;
			bool pressed = o_control.State.Equals(NumericUpDownButtonState.UpDownButtonPressed);
			
			if (UxThemeUtilities.IsThemed())
			{
				VisualStyleRenderer visualStyleRenderer;
				if (UpButton)
				{
					visualStyleRenderer = new VisualStyleRenderer(o_control.Hovered
						 ? VisualStyleElement.Spin.Up.Hot : VisualStyleElement.Spin.Up.Normal);
				}
				else
				{
					visualStyleRenderer = new VisualStyleRenderer(o_control.Hovered
						 ? VisualStyleElement.Spin.Down.Hot : VisualStyleElement.Spin.Down.Normal);
				}


				// Disabled is checked before pressed, and either one replaces the hot or normal
				// element chosen above.
				if (!control.Enabled)
				{
					visualStyleRenderer.SetParameters(UpButton
						? VisualStyleElement.Spin.Up.Disabled : VisualStyleElement.Spin.Down.Disabled);
				}
				else if (pressed)
				{
					visualStyleRenderer.SetParameters(UpButton
						? VisualStyleElement.Spin.Up.Pressed : VisualStyleElement.Spin.Down.Pressed);
				}

				if (control.RightToLeft == RightToLeft.Yes)
				{
					// The bounds are widened by the RTL correction offset before the bitmap is
					// sized, so the offscreen image covers the widened area.
					bounds.Width += Control.RtlCorrectionOffset;
					using (Bitmap mirroredBitmap = new Bitmap(bounds.Width, bounds.Height))
					{
						using (Graphics mirroredGraphics = Graphics.FromImage(mirroredBitmap))
						{
							visualStyleRenderer.DrawBackground(mirroredGraphics,
								new Rectangle(Point.Empty, bounds.Size));
						}

						using (TextureGlyph mirroredGlyph =
							new TextureGlyph("", Padding.Empty, mirroredBitmap))
						{
							mirroredGlyph.GlyphAlignment = DockStyle.Fill;
							mirroredGlyph.Render(control, g, bounds);
						}
					}
				}
				else
				{
					visualStyleRenderer.DrawBackground(g, bounds);
				}
			}
			else
			{
				if (UpButton)
				{
					// Here pressed is checked before disabled, the opposite order from the themed
					// branch.
					ControlPaint.DrawScrollButton(
						g,
						bounds,
						ScrollButton.Up,
						(pressed ? ButtonState.Pushed : control.Enabled ?
						ButtonState.Normal : ButtonState.Inactive));
				}
				else
				{
					ControlPaint.DrawScrollButton(
						g,
						bounds,
						ScrollButton.Down,
						(pressed ? ButtonState.Pushed : control.Enabled ?
						ButtonState.Normal : ButtonState.Inactive));
				}
			}
		}

		public bool UpButton
		{
			get { return _UpButton; }
			set { _UpButton = value; }
		}
	}
}
