using System.Windows.Forms;

namespace Dalratra.Controls.VSControls
{
    partial class ToolStripCheckBox
    {
        /// <summary>A tool-strip item hosting a check box (CheckBoxControl).</summary>
        public ToolStripCheckBox() : base(new CheckBox())
        {
        }
    }
}
