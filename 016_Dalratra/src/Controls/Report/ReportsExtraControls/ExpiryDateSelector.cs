/*
 * A fixed-size user control holding two date editors, all created by InitializeComponent.
 */
using System.Windows.Forms;

namespace Dalratra.Controls.Report.ReportsExtraControls
{
    public partial class ExpiryDateSelector : UserControl
    {
        public ExpiryDateSelector()
        {
            InitializeComponent();
        }
    }
}
