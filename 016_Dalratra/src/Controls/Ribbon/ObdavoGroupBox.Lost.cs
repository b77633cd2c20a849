using System.Windows.Forms;

namespace Dalratra.Controls.Ribbon
{
    partial class ObdavoGroupBox
    {
        /// <summary>The anchor of the caption word (the designer sets it).</summary>
        public AnchorStyles WordAnchor { get; set; } = AnchorStyles.None;
    }
}
