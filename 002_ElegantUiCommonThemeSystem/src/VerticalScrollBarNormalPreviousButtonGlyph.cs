/*
 * Gives the vertical scroll-bar previous-button base its normal look: the normal arrow theme state
 * and the normal classic button state.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class VerticalScrollBarNormalPreviousButtonGlyph : VerticalScrollBarPreviousButtonBaseGlyph
	{
		protected override UxThemeState ThemeState
		{
			get { return UxThemeState.ArrowButtonNormal; }
		}

		protected override ButtonState ButtonState
		{
			get { return ButtonState.Normal; }
		}
	}
}
