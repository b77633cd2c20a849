/*
 * Label subclass that adds no behaviour beyond the standard Label.
 */
using System.Windows.Forms;
namespace KeyActivationDemo.Controls
{
    public class SpLabel : Label
    {

        public SpLabel()
        {

        }
    }
}
