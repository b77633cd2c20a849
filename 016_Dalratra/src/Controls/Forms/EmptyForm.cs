/*
 * Provides a fixed-size, always-on-top window whose caption follows Word and whose icon is chosen
 * from the running program type at the moment it is shown; callers set Word, then call ShowMe,
 * which shows the form modelessly.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Controls.Forms
{
    public class EmptyForm : Form
    {
        private string wrd = "";
        public string Word
        {
            get { return wrd; }
            set
            {
                // Storing the value also copies it into the caption, so Word and Text stay equal
                // unless Text is set directly.
                wrd = value;
                this.Text = wrd;
            }
        }
        public EmptyForm()
        {
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MinimizeBox = false;
            MaximizeBox = false;
            TopMost = true;
        }
        public void ShowMe()
        {
            ShowMe(null);
        }
        public void ShowMe(Form OnForm)
        {
            // Only four program types get their own icon; every other value falls through to
            // Icon03.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                    this.Icon = ProgramIcons.Xtra;
                    break;
                case TypeProgram.Mini_Xtra:
                    this.Icon = Properties.Resources.XtraMini;
                    break;
                case TypeProgram.GarlaTro_Mini:
                    this.Icon = Properties.Resources.Icon05;
                    break;
                case TypeProgram.Qawi:
                    this.Icon = Properties.Resources.Icon06;
                    break;
                default:
                    this.Icon = Properties.Resources.Icon03;
                    break;
            }
            // With an owner the window is shown as owned by that form; ShowMe() passes null, so it
            // shows unowned.
            if (OnForm == null)
                base.Show();
            else
                base.Show(OnForm);
        }
    }
}
