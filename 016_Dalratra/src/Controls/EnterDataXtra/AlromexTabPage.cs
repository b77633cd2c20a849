using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterDataXtra
{
    /// <summary>
    /// Word holds the translation key. The raw key is shown until AlromexTabPages.PrepareMe translates
    /// it.
    /// </summary>
    public class AlromexTabPage : TabPage
    {
        private string wrd;
        public string Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                this.Text = wrd;
            }
        }

        public AlromexTabPage()
        {
            wrd = "";
        }
    }
}
