using System.Drawing;
using System.Resources;

namespace Help.Properties
{
    /// <summary>
    /// The program's resources, read from the embedded Properties/Resources.resx (resource name
    /// Help.Properties.Resources): the tree images (blank placeholders), the Links topic tree and
    /// the Languages terms.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new ResourceManager("Help.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Pic001 { get { return (Bitmap)ResourceManager.GetObject("Pic001"); } }
        internal static Bitmap Pic002 { get { return (Bitmap)ResourceManager.GetObject("Pic002"); } }
    }
}
