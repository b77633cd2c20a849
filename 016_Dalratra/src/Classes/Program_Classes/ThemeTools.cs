/*
 * Keeps the application-wide ribbon theme, orb style and color table in static fields. Each setter
 * stores its value and then raises ThemeChanged with null sender and arguments, even if the value
 * is unchanged, so handlers must read the properties again to learn what changed.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Classes.Program_Classes
{
	public static class ThemeTools
	{
		private static RibbonTheme _curRibbonTheme = RibbonTheme.Normal;

		private static RibbonOrbStyle _curRibbonOrbStyle = RibbonOrbStyle.Office_2007;

		/// <summary>
		/// Stays null until a caller assigns ColorTable.
		/// </summary>
		private static RibbonProfesionalRendererColorTable _colorTabe = null;

		public static event EventHandler ThemeChanged;

		public static RibbonTheme AppRibbonTheme
		{
			get
			{
				return _curRibbonTheme;
			}
			set
			{
				_curRibbonTheme = value;
				// Without subscribers the event field is null, and invoking it would throw.
				if (ThemeChanged != null)
				{
					ThemeChanged(null, null);
				}
			}
		}

		public static RibbonOrbStyle AppRibbonStyle
		{
			get
			{
				return _curRibbonOrbStyle;
			}
			set
			{
				_curRibbonOrbStyle = value;
				if (ThemeChanged != null)
				{
					ThemeChanged(null, null);
				}
			}
		}

		public static RibbonProfesionalRendererColorTable ColorTable
		{
			get
			{
				return _colorTabe;
			}
			set
			{
				_colorTabe = value;
				if (ThemeChanged != null)
				{
					ThemeChanged(null, null);
				}
			}
		}
	}
}
