/*
 * Image box whose only change from its base is the picture its constructor assigns.
 */
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public class DesignAttachFile : DesignImageBox
    {
        public DesignAttachFile()
        {
            Img = Resources.Pic025;
        }
    }
}
