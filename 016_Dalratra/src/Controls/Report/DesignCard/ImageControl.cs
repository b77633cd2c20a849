/*
 * Paints a report image on a design card over a transparent background, starting with a default
 * icon until Img is replaced.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;

namespace Dalratra.Controls.Report.DesignCard
{
    /// <summary>
    /// تصویر گزارش
    /// </summary>
    public class ImageControl : System.Windows.Forms.Control
    {
        public Image Img = ProgramIcons.ViewImage;
        public String FieldSource = "";
        public BorderLines Borders = BorderLines.None;
        public ImageControl()
            : base()
        {
            PublicDtls.CheckUp();
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            Paint += new PaintEventHandler(ImageControl_Paint);
        }
        void ImageControl_Paint(object sender, PaintEventArgs e)
        {
            // The image is stretched into the client area, offset by one pixel at the top and
            // left, and its aspect ratio is not kept.
            e.Graphics.DrawImage(Img, new Rectangle(1, 1, Width - 1, Height - 1)); 
        }
    }
}
