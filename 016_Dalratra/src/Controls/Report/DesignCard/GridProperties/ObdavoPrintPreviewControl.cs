/*
 * A print preview whose zoom cycles on each click: fitted to the control, then actual size, then
 * double size, then fitted again.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Report.DesignCard.GridProperties
{
    public class ObdavoPrintPreviewControl : System.Windows.Forms.PrintPreviewControl
    {
        /// <summary>
        /// 0 means AutoZoom is on; 1 and 2 match the fixed Zoom factor in use.
        /// </summary>
        private byte CurZoom;
        public ObdavoPrintPreviewControl()
        {
            this.Click += new System.EventHandler(ObdavoPrintPreviewControl_Click);
            this.CurZoom = 0;
        }

        private void ObdavoPrintPreviewControl_Click(object sender, System.EventArgs e)
        {
            if (this.CurZoom == 0)
            {
                this.AutoZoom = false;
                this.CurZoom = 1;
                this.Zoom = 1;
            }
            else
            {
                if (this.CurZoom == 1)
                {
                    this.AutoZoom = false;
                    this.CurZoom = 2;
                    this.Zoom = 2;
                }
                else
                {
                    // Turning AutoZoom back on lets the control choose a zoom that fits the page
                    // again.
                    this.AutoZoom = true;
                    this.CurZoom = 0;
                }
            }
        }
    }
}
