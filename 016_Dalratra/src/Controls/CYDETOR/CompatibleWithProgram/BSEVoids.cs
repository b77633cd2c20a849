/*
 * Maps the program's selected theme to a caption gradient end colour and writes it into a BSE
 * CustomColors set, so code outside the panel classes can apply the same theme colour.
 */
using System.Drawing;
using BSE.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.CYDETOR.CompatibleWithProgram
{
    public class BSEVoids
    {
        public static void PrepareCustomColors(CustomColors Vlu)
        {
            Vlu.CaptionGradientEnd = CaptionGradientEnd;
        }

        /// <summary>
        /// This value is recomputed from ProgramProperties.SelectedTheme on every read, and each
        /// theme gives the same colour that XtrAnderControl.PrepareMe and XtrTabPanel.PrepareMe
        /// assign. The four-argument FromArgb takes alpha first, so the Office2007Blue colour is
        /// partly transparent.
        /// </summary>
        public static Color CaptionGradientEnd
        {
            get
            {
                switch (ProgramProperties.SelectedTheme)
                {
                    case SelectedTheme.Office2010Black:
                        return Color.DarkGray;
                    case SelectedTheme.Office2007Black:
                        return Color.Black;
                    case SelectedTheme.Office2010Blue:
                        return Color.LightBlue;
                    case SelectedTheme.Office2007Blue:
                        return Color.FromArgb(143, 191, 219, 255);
                    case SelectedTheme.Office2010TP:
                        return Color.Blue;
                    case SelectedTheme.Office2007Silver:
                        return Color.Silver;
                    case SelectedTheme.Office2010Silver:
                        return Color.LightGray;
                    case SelectedTheme.Windows7:
                        return Color.FromArgb(219, 220, 231, 245);

                    // Themes that are not listed fall back to the system button face colour, which
                    // is also the end colour XtrTabPanel's InitializeComponent starts with.
                    default:
                        return System.Drawing.SystemColors.ButtonFace;
                }
            }
        }

    }
}
