/*
 * Exposes the images of the project's resource file by name and centres an image on a button.
 */
using System.Drawing;
using System.Windows.Forms;

namespace TransactionsController.Classes
{
    /// <summary>The program's pictures, from Properties/Resources.resx.</summary>
    public static class Pics
    {
        private static Image Get(string Name)
        {
            // Each access goes back to the resource manager; a name it lacks gives null, which the
            // cast passes through as null.
            return (Image)Properties.Resources.ResourceManager.GetObject(Name);
        }

        /// <summary>
        /// Each property name equals its resource key; renaming one without the other makes the
        /// property return null.
        /// </summary>
        public static Image Picture001 => Get("Picture001");
        public static Image Picture002 => Get("Picture002");
        public static Image Picture003 => Get("Picture003");
        public static Image Picture004 => Get("Picture004");
        public static Image Picture005 => Get("Picture005");
        public static Image Picture006 => Get("Picture006");
        public static Image Picture007 => Get("Picture007");
        public static Image Picture008 => Get("Picture008");
        public static Image Picture009 => Get("Picture009");
        public static Image Picture010 => Get("Picture010");
        public static Image Picture011 => Get("Picture011");
        public static Image Picture012 => Get("Picture012");
        public static Image Picture013 => Get("Picture013");
        public static Image Picture014 => Get("Picture014");
        public static Image Picture031 => Get("Picture031");
        public static Image Play => Get("Play");
        public static Image Puse => Get("Puse");
        public static Image Stop => Get("Stop");

        /// <summary>Shows the picture centred on the button.</summary>
        public static void SetPic(Button Bt, Image Img)
        {
            // A null image clears the button's picture.
            Bt.Image = Img;
            // Centred alignment overrides any alignment the designer set.
            Bt.ImageAlign = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
