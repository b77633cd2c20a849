using System.Windows.Forms;
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// یک منو برای نمایش سریع به غیر از منوی برنامه
    /// این درگره منو سعی میکند مختصات خود را با مختضات مورد نظر در صفحه تطابق دهد
    /// </summary>
    public class lQuickPopupMenu : ToolStripDropDown
    {
        /// <summary>
        /// Owner control that the parameterless Popup anchors to; it is set through SetOwner.
        /// </summary>
        Control MCr = null;
        /// <summary>
        /// گستره پیش فرض هر یک از موراد داخل منو
        /// </summary>
        public Size DefaulItemSize = new Size(24, 24);
        /// <summary>
        /// یک منو بسیار سریع برای دسترسی به امکانات بدون منو
        /// </summary>
        public lQuickPopupMenu()
        {
            this.TopLevel = true;
        }
        /// <summary>
        /// یک درگره کنترول برای اضافه کردن مورد جدید به داخل منو
        /// </summary>
        /// <param name="Cr">کنترول مورد نظر</param>
        /// <returns></returns>
        public Control AddItem(Control Cr)
        {
            ToolStripControlHost Host = new ToolStripControlHost(Cr);
            Items.Add(Host);
            return Cr;
        }
        public ToolStripButton AddButton(string bKy,string bTx,Image bIg)
        {
            ToolStripButton Bt = new ToolStripButton();
            Bt.Image = bIg;
            Bt.ImageScaling = ToolStripItemImageScaling.SizeToFit;
            // DefaulItemSize is read when each button is made, so changing it affects only buttons
            // added later.
            Bt.Size = DefaulItemSize;
            Items.Add(Bt);
            return Bt;
        }
        public void SetOwner(Control _mainControl)
        {
            MCr = _mainControl;
        }
        /// <summary>
        /// همان فرخونی
        /// درگره نمایش منوی شناور
        /// </summary>
        public void Popup()
        {
            // Without an owner, nothing is shown.
            if (MCr == null) return;
            Point Pnt = MCr.PointToScreen(new Point(0, 0));
            // In right-to-left mode the right edges of the menu and the owner line up.
            if (RightToLeft == RightToLeft.Yes) Pnt.X += MCr.Width - this.Width;
            // Places the menu's bottom 4 pixels above the owner's top edge, using the menu's
            // current height.
            Pnt.Y -= Height+4;
            this.Popup(Pnt);
        }
        Form _mFrm = null;
        private Form MyForm
        {
            get
            {
                if (_mFrm == null)
                {
                    if (MCr != null) _mFrm = MCr.FindForm();
                }
                return _mFrm;
            }
        }
        /// <summary>
        /// نمایش منو
        /// </summary>
        /// <param name="_x">مختص افقی نمایش</param>
        /// <param name="_y">مختص عمودی نمایش</param>
        public void Popup(int _x, int _y)
        {
            this.Popup(new Point(_x, _y));
        }
        /// <summary>
        /// درگره نمایش منو
        /// </summary>
        /// <param name="_pont"></param>
        public void Popup(Point _pont)
        {
            Show(_pont);
        }
       
    }
}
