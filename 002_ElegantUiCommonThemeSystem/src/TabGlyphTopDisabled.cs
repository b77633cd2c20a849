/*
 * Gives the shared top-tab glyph base the active-disabled tab theme state.
 */
using System;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TabGlyphTopDisabled : TabGlyphTopBase
	{
		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.TabActiveDisabled; }
		}
	}
}
