/*
 * Gives a GlassPanel-based control that paints overlay images over its whole surface and holds a
 * ServiceItem passed to LoadData. AddExtraImage fills the overlay list that the Paint handler
 * draws, and ServiceID is read from a ServieForLoad stored in Tag.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Service.Components
{
    public class ServiceControl : GlassPanel
    {
        public List<Image> ExtraImages = null;

        public ServiceControl()
        {
            // Overlays are drawn on each repaint, so list changes show only after the control
            // repaints.
            this.Paint += ServiceControl_Paint;
        }

        private void ServiceControl_Paint(object sender, PaintEventArgs e)
        {
            if (ExtraImages != null && ExtraImages.Count > 0)
            {
                // Each image is stretched to the full control size in list order, so later entries
                // cover earlier ones.
                foreach (Image im in ExtraImages)
                {
                    // A null entry draws the BtDelete resource instead, so AddExtraImage(null,
                    // ...) marks the control with it.
                    if (im == null)
                        e.Graphics.DrawImage(Dalratra.Properties.Resources.BtDelete, 0, 0, this.Width, this.Height);
                    else
                        e.Graphics.DrawImage(im, 0, 0, this.Width, this.Height);
                }
            }
        }

        public void AddExtraImage(Image Ig,bool ClearOLD)
        {
            if (ExtraImages ==null)
                ExtraImages = new List<Image>();
            // When ClearOLD is true, Ig becomes the only overlay.
            if (ClearOLD)
                ExtraImages.Clear();
            ExtraImages.Add(Ig);
        }

        public ServiceItem MyData;
        public int ShapeType = 0;
        public List<Image> RelatedImage = new List<Image>();

        public void LoadData(ServiceItem FromData)
        {
            MyData = FromData;
        }

        public string ServiceID
        {
            get
            {
                string Vv = "";
                // If Tag is not a ServieForLoad, the result is an empty string.
                if (Tag is ServieForLoad)
                    Vv = ((ServieForLoad)Tag).ServiceID;
                return Vv;
            }
        }
    }

    public struct ServiceValue
    {
        public string ValueID;
        public Image ValueImage;
        public StringAndObjectCollection Properties;

        public ServiceValue(string ValueName)
        {
            ValueImage = null;
            ValueID = ValueName;           
            Properties = new StringAndObjectCollection();
        }        
    }
}
