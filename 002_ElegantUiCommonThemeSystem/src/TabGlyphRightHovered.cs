/*
 * Gives the shared right-tab glyph base the active-hot tab theme state for hovering.
 */
using System;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TabGlyphRightHovered : TabGlyphRightBase
	{
		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.TabActiveHot; }
		}
	}
}
