using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

using ComponentFactory.Krypton.Toolkit;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.XtraControls.ControlsTools
{
	/// <summary>
	/// Styler for CustomStyle for iGrid
	/// </summary>
	public class CustomStyler : IiGControlPaint
	{
		private iGrid fGrid;
		#region Styles

		/// <summary>
		/// The style of the grid
		/// </summary>
		public enum CustomStyle
		{
			/// <summary>
			/// Default Windows
			/// </summary>
			Default,

			/// <summary>
			/// Custom style 1
			/// </summary>
            Office2007Blue,

			/// <summary>
			/// Custom style 2
			/// </summary>
			Office2007Black,

			/// <summary>
			/// Custom style 3
			/// </summary>
            Office2007Silver,

			/// <summary>
			/// Office2003
			/// </summary>
			Office2003,
		}

        #endregion Styles

		private IPalette _palette;
		private PaletteRedirect _paletteRedirect;
		/// <summary>
		/// These redirects are shared by header and button drawing, and their Style is reassigned
		/// before every draw, so draws must run one at a time.
		/// </summary>
		private PaletteBackInheritRedirect _paletteBack;
		private PaletteBorderInheritRedirect _paletteBorder;
		private PaletteContentInheritRedirect _paletteContent;
		private PaletteRedirectCheckBox _paletteCheckBox;
		private IDisposable _mementoBack;

		/// <summary>
		/// Main color of the current style.
		/// </summary>
		public Color fStyleMainColor;
		private Color fStyleMainColorDark;

		/// <summary>
		/// Creates new style and subscribes to grid.
		/// </summary>
		/// <param name="grid">iGrid.</param>
		public CustomStyler(iGrid grid)
		{
			fGrid = grid;
			// This routes the grid's control painting through this object. The grid then calls
			// SupportedFunctions to learn which parts to leave here.
			fGrid.CustomControlPaint = this;
			fGrid.CellDynamicFormatting += new iGCellDynamicFormattingEventHandler(fGrid_CellDynamicFormatting);
			// A palette exists from construction, so check-box and button drawing have one before
			// any Style is assigned.
			SetPalette(KryptonManager.CurrentGlobalPalette);
		}

		void fGrid_CellDynamicFormatting(object sender, iGCellDynamicFormattingEventArgs e)
		{
			// Only manual group rows are tinted, and only when a non-default style is set.
			if (fStyle != CustomStyle.Default)
				if (fGrid.Rows[e.RowIndex].Type == iGRowType.ManualGroupRow)
					e.BackColor = fStyleMainColor;

		}

		/// <summary>
		/// Every redirect is rebuilt on top of the new palette, so later Style assignments apply to
		/// the current palette.
		/// </summary>
		private void SetPalette(IPalette palette)
		{
			_palette = palette;
			_paletteRedirect = new PaletteRedirect(_palette);
			_paletteBack = new PaletteBackInheritRedirect(_paletteRedirect);
			_paletteBorder = new PaletteBorderInheritRedirect(_paletteRedirect);
			_paletteContent = new PaletteContentInheritRedirect(_paletteRedirect);
			_paletteCheckBox = new PaletteRedirectCheckBox(_palette, new CheckBoxImages(null));
		}

		#region Style

		/// <summary>
		/// This starts as Default, so SupportedFunctions is 0 and fStyleMainColorDark is unset
		/// until Style is first assigned.
		/// </summary>
		private CustomStyle fStyle = CustomStyle.Default;

        /// <summary>
		/// Gets or sets the style for the grid.
		/// </summary>
		public CustomStyle Style
		{
			get { return fStyle; }
			set
			{
				fStyle = value;
				switch (fStyle)
				{
					case CustomStyle.Office2007Blue:
                        SetPalette(KryptonManager.PaletteOffice2007Blue);
						fStyleMainColor = Color.FromArgb(227, 239, 255);
						break;
					case CustomStyle.Office2007Silver:
                        SetPalette(KryptonManager.PaletteOffice2007Silver);
						fStyleMainColor = Color.Silver;
						break;
					case CustomStyle.Office2003:
						SetPalette(KryptonManager.PaletteProfessionalOffice2003);
						fStyleMainColor = Color.FromArgb(221, 221, 233);
						break;
					case CustomStyle.Office2007Black:
                        SetPalette(KryptonManager.PaletteOffice2007Black);
						fStyleMainColor = Color.FromArgb(221, 221, 233);
						break;
					// Default keeps whichever palette was set last, but SupportedFunctions is 0
					// then, so that palette is not used for grid parts.
					default:
						fStyleMainColor = Color.FromArgb(255, 227, 239, 255);
						break;

				}
				// Each channel is pushed four times as far from 255, so every channel of the main
				// color must be 192 or more or Color.FromArgb throws. Blue (227,239,255) gives
				// (143,191,255), Silver (192,192,192) gives (3,3,3), and (221,221,233) gives
				// (119,119,167).
				fStyleMainColorDark = Color.FromArgb(255 - (255 - fStyleMainColor.R) * 4, 255 - (255 - fStyleMainColor.G) * 4, 255 - (255 - fStyleMainColor.B) * 4);
				// Invalidate repaints the grid with the new colors and the new SupportedFunctions
				// answer.
				fGrid.Invalidate();
			}
		}
		#endregion

		/// <summary>
		/// Supports everything besides checkbox's.
		/// </summary>
		public iGControlPaintFunctions SupportedFunctions
		{
			// Returns 0 for Default, so the grid draws everything itself. Otherwise XOR toggles
			// the CheckBoxButton bit out of SupportsAll, which leaves check boxes to the grid.
			get { return Style == CustomStyle.Default ? 0 : iGControlPaintFunctions.SupportsAll ^ iGControlPaintFunctions.CheckBoxButton; }
		}

		#region CheckBox
		/// <summary>
		/// Gets checkbox size.
		/// </summary>
		/// <returns>Size of checkbox.</returns>
		public Size GetCheckBoxSize()
		{
			if (_palette != null)
			{
				IRenderer renderer = _palette.GetRenderer();
				// The size is measured for an enabled, checked box that is neither tracking nor
				// pressed.
				using (ViewLayoutContext context = new ViewLayoutContext(fGrid, renderer))
					return renderer.RenderGlyph.GetCheckBoxPreferredSize(context, _paletteCheckBox, true, 
						CheckState.Checked, false, false);
			}
			// With no palette, an empty size is returned.
			return Size.Empty;
		}
		/// <summary>
		/// Draws checkbox with current style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Checkbox width.</param>
		/// <param name="height">Checkbox height.</param>
		/// <param name="checkState">Checkbox value.</param>
		/// <param name="controlState">Control state.</param>
		public void DrawCheckBox(Graphics g, int x, int y, int width, int height, CheckState checkState, iGControlState controlState)
		{
			if (_palette != null)
			{
				IRenderer renderer = _palette.GetRenderer();
				// Hot maps to tracking, Focused and Pressed both map to pressed, and every state
				// but Disabled counts as enabled.
				using (RenderContext context = new RenderContext(fGrid, g, new Rectangle(x, y, width, height), renderer))
					renderer.RenderGlyph.DrawCheckBox(context, new Rectangle(x, y, width, height),	_paletteCheckBox, 
						controlState != iGControlState.Disabled, checkState, 
						controlState == iGControlState.Hot, controlState == iGControlState.Focused || controlState == iGControlState.Pressed);
			}
		}
		#endregion

		#region Header
		/// <summary>
		/// Indentation of the header content.
		/// </summary>
		/// <param name="rightToLeft">Directs to where indent edge is.</param>
		/// <returns>Indent.</returns>
		public iGIndent GetHeaderIndent(bool rightToLeft)
		{
			// The same 3-pixel indent is used on all sides, so rightToLeft has no effect.
			return new iGIndent(3, 3, 3, 3);
		}

		/// <summary>
		/// Sort arrow size. This is used to offset sort arrow to the side
		/// to be able to show sort arrows one after another in the header.
		/// </summary>
		/// <returns>Size of sort arrow.</returns>
		public Size GetHeaderSortIconSize()
		{
			// The arrows span 10 by 5 pixels (±5 across, 5 down), so 11 by 6 covers both end
			// pixels.
			return new System.Drawing.Size(11, 6);
		}
		/// <summary>
		/// Draws iGRow header.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the header button.</param>
		/// <param name="height">Height of the header button.</param>
		/// <param name="headerPart">The header part we're drawing.</param>
		/// <param name="controlState">Control state.</param>
		/// <param name="rightToLeft">Directs to where drawing should start.</param>
		public void DrawHeader(System.Drawing.Graphics g, int x, int y, int width, int height, iGHeaderPart headerPart, iGControlState controlState, bool rightToLeft)
		{
			switch (headerPart)
			{
				case iGHeaderPart.SortingArrow:
					// The Graphics belongs to the grid's paint pass, so the smoothing mode is
					// restored after the arrow is filled.
					System.Drawing.Drawing2D.SmoothingMode mode = g.SmoothingMode;
					g.SmoothingMode = SmoothingMode.AntiAlias;
					// The apex sits 3 above the middle and the base 5 below it. For example, with
					// y 0 and height 20, the apex is at 7 and the base at 12.
					System.Drawing.Point center = new System.Drawing.Point(x + width / 2, y + height / 2 -3);
					System.Drawing.Point right = new Point(center.X - 5, center.Y+5);
					System.Drawing.Point left = new Point(center.X + 5, right.Y);
					System.Drawing.Point[] trianglePoints = { center, right, left };

					using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(fStyleMainColorDark))
						g.FillPolygon(brush, trianglePoints, System.Drawing.Drawing2D.FillMode.Winding);

					g.SmoothingMode = mode;
					break;
				case iGHeaderPart.ReverseSortingArrow:
					mode = g.SmoothingMode;
					g.SmoothingMode = SmoothingMode.AntiAlias;
					// The apex sits 3 below the middle and the base 5 above it. For example, with
					// height 20, the apex is at 13 and the base at 8.
					center = new System.Drawing.Point(x + width / 2, y + height / 2 +3);
					right = new Point(center.X - 5, center.Y-5);
					left = new Point(center.X + 5, right.Y);
					trianglePoints = new Point[] { center, right, left };

					using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(fStyleMainColorDark))
						g.FillPolygon(brush, trianglePoints, System.Drawing.Drawing2D.FillMode.Winding);

					g.SmoothingMode = mode;
					break;
				default:
					if (_palette != null)
					{
						IRenderer renderer = _palette.GetRenderer();
						using (RenderContext context = new RenderContext(fGrid, g, new Rectangle(x, y, width, height), renderer))
						{
							// The style must be set on every call because DrawStyledButton
							// switches the same redirects to ButtonGridPanel.
							_paletteBack.Style = PaletteBackStyle.ButtonNavigator;
							_paletteBorder.Style = PaletteBorderStyle.ButtonNavigator;
							// When the palette does not draw a ButtonNavigator back, neither the
							// back nor the border is painted.
							if (_paletteBack.GetBackDraw(PaletteState.Normal) == InheritBool.True)
							{
								PaletteState state = PaletteState.Normal;
								switch (controlState)
								{
									case iGControlState.Normal:
										state = PaletteState.Normal;
										break;
									case iGControlState.Hot:
										state = PaletteState.Tracking;
										break;
									case iGControlState.Focused:
									case iGControlState.Pressed:
										state = PaletteState.Pressed;
										break;
									case iGControlState.Disabled:
										state = PaletteState.Disabled;
										break;
								}
								using (GraphicsPath path = renderer.RenderStandardBorder.GetBackPath(context, new Rectangle(x, y, width, height),
									this._paletteBorder, VisualOrientation.Top, state))
								{
									// DrawBack returns a memento that is passed into the next
									// call. One field serves both header and button drawing.
									this._mementoBack = renderer.RenderStandardBack.DrawBack(context, new Rectangle(x, y, width, height), path,
										_paletteBack, VisualOrientation.Top, state, this._mementoBack);
									// The border starts one pixel left of and above the back but
									// keeps its right and bottom edges. For example, x 10 and
									// width 50 give a back spanning 10..60 and a border spanning
									// 9..60.
									renderer.RenderStandardBorder.DrawBorder(context, new Rectangle(x-1, y-1, width+1, height+1), this._paletteBorder, VisualOrientation.Top, state);
								}
							}
						}
					}
					break;
			}
		}

        #endregion

		#region RowHeader

		/// <summary>
		/// Draws iGRow header.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the header button.</param>
		/// <param name="height">Height of the header button.</param>
		/// <param name="controlState">Control state.</param>
		/// <param name="rightToLeft">Directs to where drawing should start.</param>
		public void DrawRowHdr(System.Drawing.Graphics g, int x, int y, int width, int height, iGControlState controlState, bool rightToLeft)
		{
			// Row headers reuse the column header button look.
			DrawHeader(g, x, y, width, height, iGHeaderPart.Button, controlState, rightToLeft);
		}

		/// <summary>
		/// Indentation of the header content.
		/// </summary>
		/// <param name="rightToLeft">Directs to where indent edge is.</param>
		/// <returns>Indent.</returns>
		public iGIndent GetRowHdrIndent(bool rightToLeft)
		{
			return GetHeaderIndent(rightToLeft);
		}
		#endregion

        #region EllipsisButton

		/// <summary>
		/// Draws ellipsis button with current style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the ellipsis button.</param>
		/// <param name="height">Height of the ellipsis button.</param>
		/// <param name="controlState">Control state.</param>
		public void DrawEllipsisButton(System.Drawing.Graphics g, int x, int y, int width, int height, iGControlState controlState)
		{
			DrawStyledButton(g, x, y, width, height, controlState);
			DrawEllipsisOnButton(g, Color.Black, x, y, width, height);
		}

		/// <summary>
		/// Draws ellipstis over previously drawn button.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="color">Color of three dots.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the ellipsis button.</param>
		/// <param name="height">Height of the ellipsis button.</param>
		private void DrawEllipsisOnButton(System.Drawing.Graphics g, Color color, int x, int y, int width, int height)
		{
			// The dots get a 3-pixel margin on each side, and three dots plus two equal gaps take
			// five dot widths. For example, width 26 gives an inner width of 20 and dots of 4 at
			// offsets 3, 11 and 19.
			width -= 6;
			x += 3;
			int dotSize = width / 5;

			// An inner width under 5 gives a zero dot size, so the button is drawn without dots.
			if (dotSize <= 0) return;
			// The dots sit two thirds down the button, e.g. 12 for height 18.
			y += 2 * height / 3;
			// Half of the leftover inner width is added as an offset to centre the dots, e.g. 1
			// pixel for an inner width of 22.
			x += (width % 5) / 2;

			using (System.Drawing.Brush brush = new System.Drawing.SolidBrush(color))
				for (int i = 0; i < 3; i++)
				{
					g.FillRectangle(brush, x, y, dotSize, dotSize);

					x += 2 * dotSize;
				}
		}

		#endregion

        #region ComboButton

		/// <summary>
		/// Draws combo button with current style. Draws little triangle towards bottom of the combobutton.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of combo button.</param>
		/// <param name="height">Height of combo button.</param>
		/// <param name="controlState">Control state.</param>
		public void DrawComboButton(System.Drawing.Graphics g, int x, int y, int width, int height, iGControlState controlState, bool isHeader)
		{
			DrawStyledButton(g, x, y, width, height, controlState);
			// The button is still drawn when it is too small for the 6-by-3 arrow. Only the arrow
			// is skipped.
			if (width < 7 || height < 6) return;

			System.Drawing.Drawing2D.SmoothingMode mode = g.SmoothingMode;
			g.SmoothingMode = SmoothingMode.AntiAlias;
			// The apex sits 2 below the middle, and the base corners sit 3 up and 3 to each side.
			System.Drawing.Point center = new System.Drawing.Point(x + width / 2, y + height / 2 + 2);
			System.Drawing.Point right = new Point(center.X - 3, center.Y - 3);
			System.Drawing.Point left = new Point(center.X + 3, right.Y);
			System.Drawing.Point[] trianglePoints = { center, right, left };
			// Brushes.Black is a shared system brush, so it is not disposed.
			g.FillPolygon(Brushes.Black, trianglePoints, System.Drawing.Drawing2D.FillMode.Winding);

			g.SmoothingMode = mode;
		}
		#endregion
		/// <summary>
		/// Draw button with the defined style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the button.</param>
		/// <param name="height">Height of the button.</param>
		/// <param name="controlState">Control state.</param>
		private void DrawStyledButton(System.Drawing.Graphics g, int x, int y, int width, int height, iGControlState controlState)
		{
			if (_palette != null)
			{
				IRenderer renderer = _palette.GetRenderer();
				using (RenderContext context = new RenderContext(fGrid, g, new Rectangle(x, y, width, height), renderer))
				{
					// Buttons use the ButtonGridPanel look, while headers use ButtonNavigator.
					_paletteBack.Style = PaletteBackStyle.ButtonGridPanel;
					_paletteBorder.Style = PaletteBorderStyle.ButtonGridPanel;

					// A control state outside the four listed ones stays Normal.
					PaletteState state = PaletteState.Normal;
					switch (controlState)
					{
						case iGControlState.Normal:
							state = PaletteState.Normal;
							break;
						case iGControlState.Hot:
							state = PaletteState.Tracking;
							break;
						case iGControlState.Focused:
						case iGControlState.Pressed:
							state = PaletteState.Pressed;
							break;
						case iGControlState.Disabled:
							state = PaletteState.Disabled;
							break;
					}
					using (GraphicsPath path = renderer.RenderStandardBorder.GetBackPath(context, 
						new Rectangle(x, y, width, height), this._paletteBorder, VisualOrientation.Top,  state))
					{
						this._mementoBack = renderer.RenderStandardBack.DrawBack(context, 
							new Rectangle(x, y, width, height), path, _paletteBack, VisualOrientation.Top, 
							state, this._mementoBack);
						// Unlike the header, the border here uses the same rectangle as the back.
						renderer.RenderStandardBorder.DrawBorder(context, new Rectangle(x, y, width, height), 
							this._paletteBorder, VisualOrientation.Top, state);
					}
				}
			}
		}

		#region An unimplemented methods

		/// <summary>
		/// Draws GroupBox background with current style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the GroupBox.</param>
		/// <param name="height">Height of the GroupBox.</param>
		/// <param name="rightToLeft">Directs to where background drawing should start.</param>
		public void DrawGroupBoxBackground(System.Drawing.Graphics g, int x, int y, int width, int height, bool rightToLeft)
		{
			// Width and height must be positive for LinearGradientBrush. The gradient runs from
			// the main color to white at 45 degrees.
			using (LinearGradientBrush brush = new LinearGradientBrush(new System.Drawing.Rectangle(x, y, width, height), fStyleMainColor,
					System.Drawing.Color.White, 45f))
			{
				g.FillRectangle(brush, x, y, width, height);
			}
		}
		/// <summary>
		/// OS controls user interface fore color.
		/// </summary>
		public System.Drawing.Color ControlsForeColor
		{
			// These colors follow the OS theme, not the selected style.
			get { return System.Drawing.SystemColors.ControlText; }
		}
		/// <summary>
		/// OS controls user interface back color.
		/// </summary>
		public System.Drawing.Color ControlsBackColor
		{
			get { return System.Drawing.SystemColors.Control; }
		}
		/// <summary>
		/// OS controls user interface fore color when disabled.
		/// </summary>
		public System.Drawing.Color ControlsDisabledForeColor
		{
			get { return System.Drawing.SystemColors.ControlDark; }
		}
		/// <summary>
		/// Draws scrollbars with current style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the scrollbar.</param>
		/// <param name="height">Height of the scrollbar.</param>
		/// <param name="scrollPart">Part which scrollbar to draw.</param>
		/// <param name="controlState">Control state.</param>
		public void DrawScrollBar(System.Drawing.Graphics g, int x, int y, int width, int height, iGScrollBarPart scrollPart, iGControlState controlState)
		{
		}
		/// <summary>
		/// Draws scrollbar custom button of current style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the scrollbar custom button.</param>
		/// <param name="height">Height of the scrollbar custom button.</param>
		/// <param name="controlState">Control state.</param>
		public void DrawScrollBarCustomButton(System.Drawing.Graphics g, int x, int y, int width, int height, iGControlState controlState)
		{
		}
		/// <summary>
		/// Throws exception. Makes no sence.
		/// </summary>
		public iGIndent GetScrollBarCustomButtonIndent
		{
			get { throw new Exception("This method is not implemented because it's supported function, but makes no sence."); }
		}
		/// <summary>
		/// Throws exception. Makes no sence.
		/// </summary>
		public bool OffsetScrollBarCustomButtonImageWhenPressed
		{
			get { throw new Exception("This method is not implemented because it's supported function, but makes no sence."); }
		}
		/// <summary>
		/// Draws sizebox with current style.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the sizebox.</param>
		/// <param name="height">Height of the sizebox.</param>
		/// <param name="align">Align, which way the drawing should start.</param>
		public void DrawSizeBox(System.Drawing.Graphics g, int x, int y, int width, int height, iGSizeBoxAlign align)
		{
		}
		/// <summary>
		/// Draws tree expand/collapse node button.
		/// </summary>
		/// <param name="g">Graphics.</param>
		/// <param name="x">X coordinate.</param>
		/// <param name="y">Y coordinate.</param>
		/// <param name="width">Width of the button.</param>
		/// <param name="height">Height of the button.</param>
		/// <param name="expanded">Expand/collapse state.</param>
		public void DrawTreeButton(System.Drawing.Graphics g, int x, int y, int width, int height, bool expanded)
		{
		}
		/// <summary>
		/// Throws exception. Makes no sence.
		/// </summary>
		/// <returns>Nothing.</returns>
		public System.Drawing.Size GetTreeButtonSize()
		{
			throw new Exception("This method is not implemented because it's supported function, but makes no sence.");
		}
		/// <summary>
		/// Method empty. Nothing to react with changing view style.
		/// </summary>
		public void OnSettingChange()
		{
		}
		#endregion
	}
}
