/*
 * Marquee width is fixed at 100 on Vista or later and 40 before that; assigned values are ignored.
 */
using System;

namespace Elegant.Ui
{
	[Serializable]
	public class SystemProgressBarSkin : ProgressBarSkin
	{
		public override int MarqueeWith
		{
			get
			{
				if (!SystemInfo.IsWindowsVistaOrHigher)
					return 40;
				return 100;
			}
			set {}
		}
	}
}
