/*
 * Mirrors the horizontal layout of a container's direct children when its RightToLeft becomes Yes.
 * Each child's position is reflected across the container's width, and left and right are swapped
 * in corner anchors.
 */
using System;
using System.Windows.Forms;

namespace Dalratra.Controls
{
    public class GroupsRightToLeftPrepare
    {
        private Control MyCr;

        public GroupsRightToLeftPrepare(Control Cr)
        {
            MyCr = Cr;
            MyCr.RightToLeftChanged += new EventHandler(Cr_RightToLeftChanged);
        }

        void Cr_RightToLeftChanged(object sender, EventArgs e)
        {
            // Switching to No or Inherit runs nothing, so the earlier layout is not restored.
            if (MyCr.RightToLeft == RightToLeft.Yes)
            {
                foreach (Control Cr in MyCr.Controls)
                {
                    // Example: container width 300, child Left 20 and Width 100 gives Left
                    // 300-(100+20)=180, so the child's right edge sits 20 from the container's
                    // right side.
                    Cr.Left = MyCr.Width - (Cr.Width + Cr.Left);
                    
                    // Only these four two-side anchors are swapped; other combinations such as
                    // Top|Left|Right stay unchanged.
                    if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Left))
                        Cr.Anchor = AnchorStyles.Top | AnchorStyles.Right;
                    else if (Cr.Anchor == (AnchorStyles.Top | AnchorStyles.Right))
                        Cr.Anchor = AnchorStyles.Top | AnchorStyles.Left;
                    else if (Cr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Right))
                        Cr.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
                    else if (Cr.Anchor == (AnchorStyles.Bottom | AnchorStyles.Left))
                        Cr.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
                }
            }
        }
    }
}
