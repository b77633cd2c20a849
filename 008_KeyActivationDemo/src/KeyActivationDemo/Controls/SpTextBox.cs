/*
 * TextBox subclass that adds no behaviour beyond the standard TextBox.
 */
using System.Windows.Forms;

namespace KeyActivationDemo.Controls
{
    public class SpTextBox : TextBox
    {
        public SpTextBox()
        {

        }
    }
}
