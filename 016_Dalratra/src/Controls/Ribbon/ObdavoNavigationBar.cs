/*
 * Navigation bar with a transparent background in place of the visual theme, whose PrepareThis
 * translates its toggle-button children.
 */
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Elegant.Ui;

namespace Dalratra.Controls.Ribbon
{
    public class ObdavoNavigationBar : NavigationBar
    {
        public ObdavoNavigationBar()
        {
            UseVisualThemeForBackground = false;
            BackColor = Color.Transparent;
        }

        public void PrepareThis()
        {
            foreach (System.Windows.Forms.Control C in Controls)
            {
                // Only the two toggle-button types are translated; other direct children are
                // skipped.
                if (C is ObdavoToggleButton ||
                    C is Dalratra.Controls.Customize.SpToggleButton)
                {
                    Voids.PrepareForLanguage(C);
                }
            }
        }
    }
}
