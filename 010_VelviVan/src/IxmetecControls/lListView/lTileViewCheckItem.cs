/*
 * Pairs an icon button with a check box in one tile and keeps the button's pressed state and the
 * check state equal in both directions. The tile copies its parent's RightToLeft onto itself and
 * its children. It moves the button to the side that matches that direction.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.ComponentModel;

namespace VelviVan.IxmetecControls.lListView
{
    [ToolboxItem(false)]
    public class lTileViewCheckItem : lTileViewItem
    {
        /// <summary>
        /// تنظیم یا بیرون دادن خصوصیت چک کردن
        /// </summary>
        public bool Checked { get { return this.Chk.Checked; } set { this.Chk.Checked = value; } }

        /// <summary>
        /// تنظیم یا بیرون دادن تصویر نمایشی به در کنار متن
        /// </summary>
        public Image Icon { get { return this.Btn.Icon; } }

        lCheckBox Chk = null;
        lPressedButton Btn = null;
        /// <summary>
        /// Set while one handler is copying state, so the other handler's echo returns at once
        /// instead of bouncing the change back.
        /// </summary>
        bool InCheck = false;

        protected override void OnParentChanged(EventArgs e)
        {
            base.OnParentChanged(e);
            if (Parent != null)
                Parent.RightToLeftChanged += new EventHandler(Parent_RightToLeftChanged);
            SetRightToLeft();
        }

        void Parent_RightToLeftChanged(object sender, EventArgs e)
        {
            SetRightToLeft();
        }
        void SetRightToLeft()
        {
            if (Parent == null) return;
            // Children get the same direction, so the check box text follows the parent.
            RightToLeft = Parent.RightToLeft;
            foreach (Control c in Controls)
                c.RightToLeft = RightToLeft;
        }
        /// <summary>
        /// ایجاد یک نمونه از حالت نمایشی فعال و غیر فعال
        /// </summary>
        /// <param name="_icn">تصویر نمایشی</param>
        /// <param name="_txt">متن قابل درج</param>
        public lTileViewCheckItem(Image _icn,string _txt)
            : base()
        {
            MinimumSize = Size = new Size(170, 40);
            Btn = new lPressedButton();
            Btn.Icon = _icn;
            Controls.Add(Btn);
            Btn.Dock = DockStyle.Left;
            Btn.Width = 40;
            Btn.ShowBorder = false;
            Chk = new lCheckBox();
            Chk.Text = _txt;
            Controls.Add(Chk);
            Chk.Dock = DockStyle.Fill;
            // Brought to the front so that docking lays it out after the 40 px button and Fill
            // takes only the remaining width.
            Chk.BringToFront();

            Chk.CheckedChanged += new EventHandler(Chk_CheckedChanged);
            Btn.PressedChanged += new EventHandler(Btn_PressedChanged);
        }

        /// <summary>
        /// Example: a click presses the button, so InCheck is set and Chk.Checked becomes true. The
        /// resulting Chk_CheckedChanged sees InCheck and returns.
        /// </summary>
        void Btn_PressedChanged(object sender, EventArgs e)
        {
            if (InCheck) return;
            InCheck = true;
            Chk.Checked = Btn.Pressed;
            InCheck = false;
        }

        void Chk_CheckedChanged(object sender, EventArgs e)
        {
            if (InCheck) return;
            InCheck = true;
            Btn.Pressed = Chk.Checked;
            InCheck = false;
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            base.OnRightToLeftChanged(e);

            // The button docks on the right in right-to-left mode and on the left otherwise,
            // mirroring the tile.
            Btn.Dock = RightToLeft == RightToLeft.Yes ? DockStyle.Right : DockStyle.Left;
        }
      
    }
}
