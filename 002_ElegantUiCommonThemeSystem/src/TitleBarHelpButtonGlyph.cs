/*
 * Tells the shared title-bar button glyph base to draw the help button, as both the classic
 * caption button type and the theme part.
 */
using System;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TitleBarHelpButtonGlyph : TitleBarButtonGlyphBase
	{
		protected override CaptionButton CaptionButtonType
		{
			get { return CaptionButton.Help; }
		}

		protected override UxThemePart ThemePart
		{
			get { return UxThemePart.HelpBoxButton; }
		}
	}
}
