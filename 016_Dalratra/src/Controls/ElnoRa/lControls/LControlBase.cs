/*
 * Abstract base that holds a single string, read and written through Word, with no other behavior.
 */
using System.Windows.Forms;
using VelviVan.IxmetecControls;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrGrid;


namespace Dalratra.Controls.ElnoRa.lControls
{
    public abstract class LControlBase
    {
        string sw;

        public string Word { get { return sw; } set { sw = value; } }
    }
}
