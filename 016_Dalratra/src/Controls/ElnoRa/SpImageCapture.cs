// Stands in for the camera capture dialog: shows the camera box (Camera_NET's CameraControl) and takes what it shows.
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.ElnoRa
{
    /// <summary>
    /// Takes a picture from the camera: a dialog showing the camera box; on OK the picture the box
    /// shows at that moment is returned.
    /// </summary>
    public class SpImageCapture : FormOKCancel
    {
        private readonly CamraCapture Cam = new CamraCapture();
        private Image Rt = null;

        public SpImageCapture()
        {
            Word = "Capture Image";
            Size = new Size(400, 300);
            Cam.Location = new Point(10, 10);
            Cam.Size = new Size(364, 200);
            Cam.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Controls.Add(Cam);
            Accepted += SpImageCapture_Accepted;
        }

        private void SpImageCapture_Accepted(object sender, CancelEventArgs e)
        {
            Bitmap Bm = new Bitmap(Cam.Width, Cam.Height);
            Cam.DrawToBitmap(Bm, new Rectangle(0, 0, Cam.Width, Cam.Height));
            Rt = Bm;
        }

        /// <summary>The captured picture, or null when the dialog was closed without OK.</summary>
        public Image GetImage()
        {
            ShowMeAsDialog();
            return Rt;
        }
    }
}