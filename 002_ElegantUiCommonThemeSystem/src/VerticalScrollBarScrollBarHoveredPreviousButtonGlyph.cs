/*
 * Gives the vertical scroll-bar previous-button base its hovered look; the classic button state
 * stays normal.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class VerticalScrollBarScrollBarHoveredPreviousButtonGlyph :
		VerticalScrollBarPreviousButtonBaseGlyph
	{
		protected override UxThemeState ThemeState
		{
			get
			{
				// On OS major version 5 or below the plain hot arrow state is used; later versions
				// get the scroll-hot arrow state.
				if (Environment.OSVersion.Version.Major <= 5)
					return UxThemeState.ArrowButtonHot;
				return UxThemeState.ArrowButtonScrollHot;
			}
		}

		protected override ButtonState ButtonState
		{
			get { return ButtonState.Normal; }
		}
	}
}
