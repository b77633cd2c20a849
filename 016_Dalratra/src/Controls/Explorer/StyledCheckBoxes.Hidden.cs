using System.Windows.Forms;

namespace Dalratra.Controls.Explorer
{
    public partial class StyledCheckBoxes
    {
        /// <summary>A choice whose key and caption are kept hidden under numbers: the hidden texts are not in this build, so both are "".</summary>
        public ListViewItem AddChoice(int Ky, int term, bool cheched)
        {
            return AddChoice("", "", cheched);
        }
    }
}
