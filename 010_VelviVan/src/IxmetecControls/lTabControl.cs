using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// Starts at 200x200. The size handler does nothing.
    /// </summary>
    public class lNormalTabControl : Control
    {
        /// <summary>
        /// ایجاد یک نمونه از کنترل ساده تب
        /// </summary>
        public lNormalTabControl()
        {
            Size = new Size(200, 200);
            this.SizeChanged += new EventHandler(lTabControl_SizeChanged);
        }

        private void lTabControl_SizeChanged(object sender, EventArgs e)
        {
        }

    }

    public class lTabControlCollection : List<lTabControl>
    {
        /// <summary>
        /// ایجاد کولکشنی از تب های کنترل
        /// </summary>
        public lTabControlCollection():base(){}
    }

    /// <summary>
    /// One tab page that flows boxes and groups. Its visibility is driven by the Pressed state of
    /// its header label.
    /// </summary>
    public class lTabControl : FlowLayoutPanel
    {

        /// <summary>
        /// Selected, and the Text setter, both dereference the label, so TitleControl must be set
        /// first.
        /// </summary>
        public bool Selected { get { return _hdrLabel.Pressed; } set { _hdrLabel.Pressed = value; } }

        /// <summary>
        /// بازگرداندن کنترل عنوان
        /// </summary>
        public lPageLabel TitleControl { get { return _hdrLabel; } set { _hdrLabel = value; } }

        private lPageLabel _hdrLabel = null;

        /// <summary>
        /// بازگرداندن یا تنظیم متن عنوان
        /// </summary>
        public string Text { get { if (_hdrLabel != null) return _hdrLabel.Text; else return ""; } set { _hdrLabel.Text = value; } }
        /// <summary>
        /// ایجاد نمونه از کنترل تب چند قسمتی
        /// </summary>
        public lTabControl()
        {
            Padding = new Padding(5);
            AutoScroll = true;
            this.SizeChanged+=new EventHandler(lTabControl_SizeChanged);            
        }

        private void lTabControl_SizeChanged(object sender, EventArgs e)
        {
            ResitWidth();
        }
        /// <summary>
        /// ایجاد نمونه جعبه در تب فعال
        /// </summary>
        /// <returns></returns>
        public lControlHolder AddHolder()
        {
            lControlHolder box = new lControlHolder(this);
            this.Controls.Add(box);
            return box;
        }

        private int _boxsInRow = 1;
        /// <summary>
        /// تنظیم یا بازگرداندن تعداد جعبه در هر ردیف
        /// </summary>
        public int BoxesInRow 
        { 
            get { return _boxsInRow; } 
            set 
            {
                _boxsInRow = value;
                // Clamped to 1..3 boxes per row.
                if (_boxsInRow < 1) _boxsInRow = 1;
                else if (_boxsInRow > 3) _boxsInRow = 3;
                ResitWidth();
            } 
        }
        private int _boxWidth = 0;
        private void ResitWidth()
        {
            // Clearing the cache makes BoxWidth recompute from the current Width before every
            // child is resized.
            _boxWidth = 0;
            foreach (Control con in Controls) con.Width = BoxWidth;
        }
        /// <summary>
        /// پهنای جعبه به پیکسل
        /// </summary>
        public int BoxWidth
        {
            get
            {
                if (_boxWidth == 0)
                {
                    // For example, Width 600 with 2 per row gives (600 - 4*5 - 22) / 2 = 279.
                    _boxWidth = (Width - ((_boxsInRow + 2) * 5) -22) / _boxsInRow;
                }
                return _boxWidth;
            }
        }
        /// <summary>
        /// بازگرداندن گروهی از ترتیب ایندکس
        /// </summary>
        /// <param name="Idx"></param>
        /// <returns></returns>
        public lGroupControl GetGroupByIndex(int Idx)
        {
            // A negative Idx fails in the Controls indexer. The cast throws if that child is not
            // an lGroupControl, such as a holder from AddHolder.
            if (Idx < Controls.Count)
                return (lGroupControl)Controls[Idx];
            return null;
        }


        /// <summary>
        /// ایجاد گروه در تب اصلی
        /// </summary>
        /// <param name="_txt">عنوان گروه</param>
        /// <param name="_icn">آیکون گروه</param>
        /// <returns></returns>
        public lGroupControl AddGroup(string _txt, Image _icn)
        {
            // A new group takes the current BoxWidth; later width changes reach it through
            // ResitWidth.
            lGroupControl grup = new lGroupControl(this,BoxWidth, _txt, _icn);
            this.Controls.Add(grup);
            return grup;
        }
    }
}
