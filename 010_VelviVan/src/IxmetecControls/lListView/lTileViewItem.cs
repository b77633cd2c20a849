using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace VelviVan.IxmetecControls.lListView
{
        [ToolboxItem(false)]
    public class lTileViewItem : Control
    {
        /// <summary>
        /// ایجاد یک نمونه از آیتم نمایشی با پس زمینه شفاف
        /// </summary>
        public lTileViewItem()
            : base()
        {
            // Supports a transparent background, so tiles show the parent's painting behind them.
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.BackColor = Color.Transparent;
        }
    }
}
