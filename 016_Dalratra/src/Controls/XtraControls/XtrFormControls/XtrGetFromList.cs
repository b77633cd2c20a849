/*
 * Creates a borderless form filled by an EGrid. PrepareMe copies the right-to-left settings and
 * the form colour from the program settings.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;

namespace Dalratra.Controls.XtraControls.XtrFormControls
{
    public class XtrGetFromList : Form
    {
        private EGrid Tv; 
        private double RtDouble;
        private string RtString;
        public XtrGetFromList()
        {
            Tv = new EGrid();
            FormBorderStyle = FormBorderStyle.None;
            Tv.Dock = DockStyle.Fill;
            Controls.Add(Tv);
        }
        
        private void PrepareMe()
        {
            RightToLeftLayout = ProgramLanguage.IsRightToLeft;
            RightToLeft = ProgramProperties.RightToLeft;
            BackColor = ProgramProperties.StyleFormColor;
        }

        /// <summary>
        /// Both arguments are ignored, and the method returns the current value of the RtDouble
        /// field.
        /// </summary>
        public double FindItemEstablishDate(string Itm, string Srt)
        {
            return RtDouble;
        }

    }
}
