using System.Windows.Forms;

namespace Dalratra.Controls.TransparentCrx
{
    /// <summary>A double-buffered form whose controls and background may be transparent.</summary>
    public class TrForm : Form
    {
        public TrForm()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer | ControlStyles.AllPaintingInWmPaint, true);
        }
    }

    /// <summary>A double-buffered list view that accepts a transparent BackColor.</summary>
    public class TrListView : ListView
    {
        public TrListView()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor | ControlStyles.OptimizedDoubleBuffer, true);
        }
    }
}
