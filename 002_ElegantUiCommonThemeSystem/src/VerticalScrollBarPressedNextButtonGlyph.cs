/*
 * Gives the vertical scroll-bar next-button base its pressed look: the pressed down-arrow theme
 * state and the pushed classic button state.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class VerticalScrollBarPressedNextButtonGlyph : VerticalScrollBarNextButtonBaseGlyph
	{
		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.ArrowButtonDownPressed; }
		}

		protected override ButtonState ButtonState
		{
			get { return ButtonState.Pushed; }
		}
	}
}
