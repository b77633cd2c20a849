/*
 * Subclasses of Elegant.Ui controls, most of them empty, so the project uses its own type names.
 * The two transparent panels each enable transparent back colors in their constructor.
 */
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using VelviVan.IxmetecControls;

namespace Dalratra.Controls.Ribbon
{
    #region obdavo components

    public class ObdavoControl: Elegant.Ui.Control
    {
    }

    public class ObdavoPanel : Elegant.Ui.Panel
    {
    }

    public class ObdavoComboBox : Elegant.Ui.ComboBox
    {
    }

    public class ObdavoTranparentPanel : ObdavoPanel
    {
        public ObdavoTranparentPanel()
        {
            // Windows Forms rejects Color.Transparent as BackColor unless this style is set first,
            // so the order matters.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }

    public class EmptyTranparentPanel : Elegant.Ui.Control
    {
        public EmptyTranparentPanel()
        {
            // Same order as above, but derived straight from Elegant.Ui.Control rather than a
            // panel.
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
        }
    }

    public partial class ObdavoProgressBar : Elegant.Ui.ProgressBar
    {
    }
 

    #endregion
}
