/*
 * Chooses a size folder from a DPI ratio and builds embedded-resource names from it to load grid,
 * tool strip and operator bitmaps; InitResSizePrefix must run before the LoadBitmapDpi methods,
 * which read its static prefix.
 */
using System.Drawing;

namespace EvteRio.Windows.iGridLib.Filtering
{
	internal class HelperTools
	{
		private static string fResSizePrefix;

		public static void InitResSizePrefix(float dpiRatio)
		{
			// A ratio of 1.25 yields Size16., 1.75 yields Size24. and 2.5 yields Size32.
			if (dpiRatio < 1.5) // DPI: 96
				fResSizePrefix = "Size16.";
			else if (dpiRatio < 2.0f) // DPI: 144
				fResSizePrefix = "Size24.";
			else if (dpiRatio < 3.0f) // DPI: 192
				fResSizePrefix = "Size32.";
			else // DPI: >=288
				fResSizePrefix = "Size48.";
		}

		public static Bitmap LoadBitmapDpiCustomFilterGrid(string imageFile)
		{
			return LoadBitmapResource("Resources.CustomFilterGrid." + fResSizePrefix + imageFile);
		}

		public static Bitmap LoadBitmapDpiMainToolStrip(string imageFile)
		{
			return LoadBitmapResource("Resources.MainToolStrip." + fResSizePrefix + imageFile);
		}

		public static Bitmap LoadBitmapDpiCustomFilterOperator(string imageFile)
		{
			return LoadBitmapResource("Resources.CustomFilterOperators." + fResSizePrefix + imageFile);
		}

		public static Bitmap LoadBitmapResource(string resPath)
		{
			// Bitmap(Type, string) looks the name up in that type's assembly, under the type's
			// namespace.
			return new Bitmap(typeof(iGAutoFilterManager), resPath);
		}
	}
} // end of namespace
