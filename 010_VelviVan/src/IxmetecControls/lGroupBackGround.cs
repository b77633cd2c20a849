/*
 * A control that accepts transparent back colors and starts transparent; its constructor only sets
 * up the background.
 */
namespace VelviVan.IxmetecControls
{
    public class lGroupBackGround : System.Windows.Forms.Control
    {
        public lGroupBackGround(lTabControl _mp)
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
