/*
 * Enables transparent backgrounds before building the layout, since the designer sets BackColor to
 * Transparent.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Report.ReportOptions
{
    public partial class PreviewOptions : UserControl
    {
        public PreviewOptions()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            InitializeComponent();
        }
    }
}
