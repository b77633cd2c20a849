/*
 * Gives the vertical scroll-bar previous-button base its disabled look: the disabled arrow theme
 * state and the inactive classic button state.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class VerticalScrollBarDisabledPreviousButtonGlyph : VerticalScrollBarPreviousButtonBaseGlyph
	{
		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.ArrowButtonDisabled; }
		}

		protected override ButtonState ButtonState
		{
			get { return ButtonState.Inactive; }
		}
	}
}
