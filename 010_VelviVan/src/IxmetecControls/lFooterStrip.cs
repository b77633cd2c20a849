/*
 * A plain control whose background starts as the Snow color.
 */
namespace VelviVan.IxmetecControls
{
    public class lFooterStrip : System.Windows.Forms.Control
    {
        public lFooterStrip()
        {
            this.BackColor = System.Drawing.Color.Snow;
        }
    }
}
