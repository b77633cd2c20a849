using System.Drawing;
using System.Resources;

namespace VelviVan
{
    /// <summary>
    /// Images of the library, read from the embedded Resources.resx (resource name
    /// VelviVan.Resources); the images are blank placeholders.
    /// </summary>
    internal class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null) resourceMan = new ResourceManager("VelviVan.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static Bitmap Pic001 { get { return (Bitmap)ResourceManager.GetObject("Pic001"); } }
        internal static Bitmap Pic002 { get { return (Bitmap)ResourceManager.GetObject("Pic002"); } }
        internal static Bitmap Pic003 { get { return (Bitmap)ResourceManager.GetObject("Pic003"); } }
        internal static Bitmap Pic004 { get { return (Bitmap)ResourceManager.GetObject("Pic004"); } }
        internal static Bitmap Pic005 { get { return (Bitmap)ResourceManager.GetObject("Pic005"); } }
        internal static Bitmap Pic006 { get { return (Bitmap)ResourceManager.GetObject("Pic006"); } }
        internal static Bitmap Pic011 { get { return (Bitmap)ResourceManager.GetObject("Pic011"); } }
        internal static Bitmap Pic012 { get { return (Bitmap)ResourceManager.GetObject("Pic012"); } }
        internal static Bitmap Pic013 { get { return (Bitmap)ResourceManager.GetObject("Pic013"); } }
        internal static Bitmap Pic014 { get { return (Bitmap)ResourceManager.GetObject("Pic014"); } }
        internal static Bitmap close { get { return (Bitmap)ResourceManager.GetObject("close"); } }
        internal static Bitmap restore { get { return (Bitmap)ResourceManager.GetObject("restore"); } }
        internal static Bitmap maximize { get { return (Bitmap)ResourceManager.GetObject("maximize"); } }
        internal static Bitmap iconS { get { return (Bitmap)ResourceManager.GetObject("iconS"); } }
    }
}

namespace VelviVan.Properties
{
    /// <summary>
    /// lGroupControl reads its close icon as Properties.Resources; it is the same image.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap Pic001 { get { return global::VelviVan.Resources.Pic001; } }
    }
}
