/*
 * A base control that accepts transparent back colors and starts with a fully transparent
 * background.
 */
namespace VelviVan.IxmetecControls
{
    public class TransparentControl : System.Windows.Forms.Control
    {
        public TransparentControl()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = System.Drawing.Color.Transparent;
        }
    }
}
