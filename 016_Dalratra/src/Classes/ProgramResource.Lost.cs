namespace Dalratra.Classes
{
    partial class ProgramResource
    {
        /// <summary>
        /// Each property fetches the object by name from ResourceManager under resourceCulture on
        /// every read; a missing resource casts to null, and an object of another type makes the
        /// cast throw.
        /// </summary>
        internal static System.Drawing.Bitmap DalratraTitle { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("DalratraTitle", resourceCulture); } }
        internal static System.Drawing.Bitmap QawiIcon { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("QawiIcon", resourceCulture); } }
        internal static System.Drawing.Bitmap QawiTitle { get { return (System.Drawing.Bitmap)ResourceManager.GetObject("QawiTitle", resourceCulture); } }
    }
}
