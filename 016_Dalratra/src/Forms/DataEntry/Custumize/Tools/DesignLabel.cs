/*
 * Label that starts with an empty LatinText and centred text, and takes its right-to-left setting
 * from ProgramProperties when it is constructed.
 */
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class DesignLabel : Elegant.Ui.Label
    {
        public string LatinText;
        public DesignLabel()
        {
            LatinText = "";
            RightToLeft = ProgramProperties.RightToLeft;
            TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
        }
    }
}
