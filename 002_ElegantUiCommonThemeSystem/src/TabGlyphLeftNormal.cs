/*
 * Gives the shared left-tab glyph base the active-normal tab theme state.
 */
using System;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TabGlyphLeftNormal : TabGlyphLeftBase
	{
		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.TabActiveNormal; }
		}
	}
}
