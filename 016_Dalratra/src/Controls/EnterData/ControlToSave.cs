using System.Windows.Forms;

namespace Dalratra.Controls.EnterData
{
    /// <summary>A control whose value a related form saves in a field.</summary>
    public class ControlToSave
    {
        public Control Control;
        public string SaveInField;
    }
}
