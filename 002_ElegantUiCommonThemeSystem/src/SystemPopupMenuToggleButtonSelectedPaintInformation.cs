/*
 * The selected toggle-button text in a popup menu uses the menu text color when the hidden dummy
 * window yields a MENU theme handle, and the highlight text color otherwise. Assigned values are
 * still stored in the base.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace Elegant.Ui.Common.Theme.System
{
	[Serializable]
	public class SystemPopupMenuToggleButtonSelectedPaintInformation : PopupMenuToggleButtonPaintInformation
	{
		[XmlIgnore]
		public override Color ForegroundColor
		{
			get
			{
				IntPtr themeHandle = UxThemeHandleCache.GetThemeHandle(Control.InvisibleDummyWindow, "MENU");
				if (themeHandle != IntPtr.Zero)
				{
					return SystemColors.MenuText;
				}
				return SystemColors.HighlightText;
			}
			set
			{
				base.ForegroundColor = value;
			}
		}
	}
}
