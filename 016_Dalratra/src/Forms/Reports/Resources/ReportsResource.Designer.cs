namespace Dalratra.Forms.Reports.Resources
{
    /// <summary>The images of the reports' buttons (the "show report" button, large and small).</summary>
    internal class ReportsResource
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (object.ReferenceEquals(resourceMan, null))
                    resourceMan = new global::System.Resources.ResourceManager("Dalratra.Forms.Reports.Resources.ReportsResource", typeof(ReportsResource).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap RpShow { get { object obj = ResourceManager.GetObject("RpShow", null); return ((System.Drawing.Bitmap)(obj)); } }

        internal static System.Drawing.Bitmap ShowRpS { get { object obj = ResourceManager.GetObject("ShowRpS", null); return ((System.Drawing.Bitmap)(obj)); } }
    }
}
