/*
 * Gives the vertical scroll-bar next-button base its hovered look; the classic button state stays
 * normal.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class VerticalScrollBarScrollBarHoveredNextButtonGlyph : VerticalScrollBarNextButtonBaseGlyph
	{
		protected override UxThemeState ThemeState
		{
			get
			{
				// On OS major version 5 or below the plain down-hot state is used; later versions
				// get the scroll-hot down state.
				if (Environment.OSVersion.Version.Major <= 5)
					return UxThemeState.ArrowButtonDownHot;
				return UxThemeState.ArrowButtonDownScrollHot;
			}
		}

		protected override ButtonState ButtonState
		{
			get { return ButtonState.Normal; }
		}
	}
}
