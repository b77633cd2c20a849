/*
 * Fills the whole bounds with the system control color, with no theme lookup and no dependence on
 * control state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class TabLineToolBarRightGlyph : Glyph
	{
		public override void Render(global::System.Windows.Forms.Control control, Graphics g, Rectangle bounds, bool rtlCorrection)
		{
			g.FillRectangle(SystemBrushes.Control, bounds);
		}
	}
}
