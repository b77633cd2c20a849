/*
 * A subclass of FormFrameSkinner that adds nothing to it.
 */
using System.Windows.Forms;
using Elegant.Ui;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.Components
{
    public class XtrFormFrameSkinner : FormFrameSkinner
    {
    }
}
