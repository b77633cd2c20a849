using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using VelviVan.IxmetecControls.lListView;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// مجموعه ای از آیتم های گرافیکی برای جست و جو فابل های کتابخانه در این مجموعه
    /// </summary>
    public class lTileViewList : UserControl
    {
        /// <summary>
        /// اشیای موجود در لیست
        /// این مجموعه مستقل از گروه هی مجازی است که ارای آن را دارند
        /// </summary>
        public List<lTileViewItem> Items = null;
        /// <summary>
        /// One flow panel per distinct group text, kept in creation order.
        /// </summary>
        private List<lAutoFlowControl> Groups = null;
        /// <summary>
        /// مجموعه ای از آیتم های گرافیکی برای جست و جو فابل های کتابخانه در این مجموعه
        /// </summary>
        public lTileViewList()
            : base()
        {
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            BackColor = Color.Transparent;
            MinimumSize = new Size(100, 100);
            Size = new Size(100, 100);
            Groups = new List<lAutoFlowControl>();
            AutoScroll = true;
            Margin = new Padding(0);
            Items = new List<lTileViewItem>();
        }
        /// <summary>
        /// درگره افزودن آیتم به مجموعه
        /// </summary>
        /// <param name="LvName">عنوان</param>
        /// <param name="LvText">متن</param>
        /// <param name="Icn">تصویر</param>
        /// <param name="_group">گروه مجازی</param>
        /// <returns></returns>
        public lTileViewItem AddCheckItem(string LvName, string LvText, Image Icn, string _group)
        {
            lTileViewCheckItem Cr = new lTileViewCheckItem(Icn, LvText);
            Cr.Name = LvName;
            AddItem(Cr, _group);
            return Cr;
        }
        /// <summary>
        /// دریافت خودکار آیتم های انتخاب شده
        /// </summary>
        /// <returns>مجموعه ای از آیتم های انتخاب شده</returns>
        public List<lTileViewItem> GetCheckedItems()
        {
            List<lTileViewItem> Lst = new List<lTileViewItem>();
            // Only check items are considered, and the result follows insertion order across all
            // groups.
            foreach (lTileViewItem A in Items)
            {
                if (A is lTileViewCheckItem)
                {
                    if (((lTileViewCheckItem)A).Checked) Lst.Add(A);
                }
            }
            return Lst;
        }
        private lTileViewItem AddItem(lTileViewItem Cr, string _group)
        {
            lAutoFlowControl Ct = GetGroup(_group);
            Ct.Controls.Add(Cr);
            Items.Add(Cr);
            return Cr;
        }
        private lAutoFlowControl GetGroup(string _group)
        {
            foreach (lAutoFlowControl C in Groups)
            {
                // Groups match on exact, case-sensitive Text; an unknown name creates a new group.
                if (C.Text == _group) return C;
            }
            return AddGroup(_group);
        }
        /// <summary>
        /// پاک کردن همه آیتم های درون لیست
        /// </summary>
        public void Clear()
        {
            // Removes groups, their panels and items together, so Items and the panels stay in
            // step.
            Groups.Clear();
            Controls.Clear();
            Items.Clear();
        }
        private lAutoFlowControl AddGroup(string _text)
        {
            lAutoFlowControl lCntr = new lAutoFlowControl();
            lCntr.Text = _text;
            Controls.Add(lCntr);
            // Docked controls lay out from the back of the z-order. Bringing each new group to the
            // front before docking it to Top therefore puts it below the earlier groups.
            lCntr.BringToFront();
            Groups.Add(lCntr);
            lCntr.Dock = DockStyle.Top;
            return lCntr;
        }
    }
}
