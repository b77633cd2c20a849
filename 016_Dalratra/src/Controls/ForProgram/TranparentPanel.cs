/*
 * Panel that turns off theme-driven colours and takes a transparent background.
 */
using System.Windows.Forms;
using System.Drawing;
using StaticClasses;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.ForProgram
{
    public class TranparentPanel : ObdavoPanel
    {
        public TranparentPanel()
        {
            UseVisualThemeForBackground = false;
            UseVisualThemeForForeground = false;

            // Must be set before assigning BackColor, because WinForms otherwise rejects a
            // transparent back colour.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            
            BackColor = Color.Transparent;
        }


    }

}
