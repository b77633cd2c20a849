/*
 * A PictureBox subclass that adds no members or behavior of its own.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Customize
{
    public class MarksImage:PictureBox
    {
    }
}
