/*
 * Holds TuchButton controls in a flow panel and gives every button one shared size, 100 by 100
 * until DefaultSize is set.
 */
namespace Dalratra.Controls.ElnoRa
{
    using System.Windows.Forms;
    using System.Drawing;

    public class ListTuchButtons : FlowLayoutPanel
    {
        Size _dfSize;
        public Size DefaultSize
        {
            get { return _dfSize; }
            // Setting it resizes and repaints every child already in the panel, whatever its type,
            // while AddButton applies it to buttons added later.
            set
            {
                _dfSize = value;
                foreach (Control Cc in Controls)
                {
                    Cc.Size = _dfSize;
                    Cc.Refresh();
                }
            }
        }

        public TuchButton AddButton(string Txt)
        {
            TuchButton NBtn = new TuchButton();
            NBtn.Size = _dfSize;
            NBtn.Text = Txt;
            Controls.Add(NBtn);
            return NBtn;
        }

        public ListTuchButtons()
        {
            _dfSize = new Size(100, 100);
        }
    }
}
