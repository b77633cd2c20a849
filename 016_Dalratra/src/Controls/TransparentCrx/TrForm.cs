using System.Reflection;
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
            // Mono's ListView draws its items in a child control of its own (item_control) and hands BackColor on to it: it accepts a transparent one too
            object Items = typeof(ListView).GetField("item_control", BindingFlags.Instance | BindingFlags.NonPublic)?.GetValue(this);
            if (Items != null)
                typeof(Control).GetMethod("SetStyle", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(Items, new object[] { ControlStyles.SupportsTransparentBackColor, true });
        }
    }
}
