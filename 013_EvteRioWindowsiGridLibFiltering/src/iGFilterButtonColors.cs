/*
 * Holds the three colors used to draw the filter button, each starting at a fixed default. Every
 * property has a private ShouldSerialize and Reset method that the Windows Forms designer finds by
 * name, so designer code stores a color only when it differs from its default, and Reset restores
 * that default. The internal constructor means instances come only from the library itself.
 */
using System.Drawing;
using System.ComponentModel;

namespace EvteRio.Windows.iGridLib.Filtering
{
	/// <summary>
	/// Provides all necessary colors to draw the automatic filter button.
	/// </summary>
	public sealed class iGFilterButtonColors
	{
		private static readonly Color cDefaultBackColor = Color.GhostWhite;
		private static readonly Color cDefaultBackColorHot = Color.BlanchedAlmond;
		private static readonly Color cDefaultForeColor = Color.FromArgb(30, 30, 30);
		/// <summary>
		/// Because the fields start at the defaults, a new instance has nothing to serialize.
		/// </summary>
		private Color fBackColor = cDefaultBackColor;
		private Color fBackColorHot = cDefaultBackColorHot;
		private Color fForeColor = cDefaultForeColor;

		internal iGFilterButtonColors()
		{ }

		#region Design time properties

		/// <summary>
		/// Repaint tells the property grid to redraw after a change.
		/// </summary>
		[Description("The basic color of the filter button background when the mouse pointer is not over it.")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public Color BackColor
		{
			get { return fBackColor; }
			set { fBackColor = value; }
		}

		private bool ShouldSerializeBackColor()
		{
			// Setting a color back to its default makes this false, so the value is left out of
			// designer code.
			return (fBackColor != cDefaultBackColor);
		}

		private void ResetBackColor()
		{
			fBackColor = cDefaultBackColor;
		}

		[Description("The basic color of the filter button background when the mouse pointer is over it or the filter box is opened.")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public Color BackColorHot
		{
			get { return fBackColorHot; }
			set { fBackColorHot = value; }
		}

		private bool ShouldSerializeBackColorHot()
		{
			return (fBackColorHot != cDefaultBackColorHot);
		}

		private void ResetBackColorHot()
		{
			fBackColorHot = cDefaultBackColorHot;
		}

		[Description("The main color used to draw the filter button contents and its border.")]
		[RefreshProperties(RefreshProperties.Repaint)]
		public Color ForeColor
		{
			get { return fForeColor; }
			set { fForeColor = value; }
		}

		private bool ShouldSerializeForeColor()
		{
			return (fForeColor != cDefaultForeColor);
		}

		private void ResetForeColor()
		{
			fForeColor = cDefaultForeColor;
		}

		#endregion
	}
} // end of namespace
