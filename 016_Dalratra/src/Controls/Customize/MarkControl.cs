/*
 * Derives a control from TranspCtrl whose only customization is a 50 by 50 starting size.
 */
namespace Dalratra.Controls.Customize
{
    public class MarkControl : TranspCtrl
    {
        public MarkControl()
        {
            this.Size = new System.Drawing.Size(50, 50);
        }
    }
}
