using System;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// Wraps a side panel and an optional splitter and exposes them as one expandable designer
    /// property.
    /// </summary>
    [Serializable, TypeConverter(typeof(ExpandableObjectConverter))]
    public class lTabProperties
    {
        Control Cr;
        Splitter Spp;
        /// <summary>
        /// تنظیم یا بازگرداندن عرض
        /// </summary>
        public int Width { get { return Cr.Width; } set { Cr.Width = value; } }
        /// <summary>
        /// تنظیم یا بازگرداندن ویژیبیلیتی
        /// </summary>
        public bool Visible { get { return Cr.Visible; } set { Cr.Visible = value; if (Spp != null)Spp.Visible = value; } }
        /// <summary>
        /// تنظیم یا بازگرداندن فیکس بودن
        /// </summary>
        public bool Fixed {get{
            // With no splitter the side always reports as fixed, and setting Fixed has no effect.
            if (Spp != null) return !Spp.Enabled;
            else return true;
        }set{
            if (Spp != null) Spp.Enabled = !value;

        }}
        /// <summary>
        /// تنظیم یا بازگرداندن رنگ پس زمینه
        /// </summary>
        public Color BackColor { get { return Cr.BackColor; } set { Cr.BackColor = value; } }

        /// <summary>
        /// بازگرداندن کنترل کالکشن داخل کج
        /// </summary>
        public Control.ControlCollection Controls { get { return Cr.Controls; } }

        /// <summary>
        /// بازگرداندن پنل
        /// </summary>
        public Control Panel { get { return Cr; } }

        /// <summary>
        /// ایجاد ارایه یک پراپرتی داخل کج
        /// </summary>
        /// <param name="_Cr">پنل داخل کنترل</param>
        public lTabProperties(Control _Cr) { Cr = _Cr; Spp = null; }
        /// <summary>
        /// ایجاد ارایه یک پراپرتی داخل کج
        /// </summary>
        /// <param name="_Cr">پنل داخل کنترل</param>
        /// <param name="_Spp">اسپلیتر جدا کننده دو قسمت</param>
        public lTabProperties(Control _Cr, Splitter _Spp) { Cr = _Cr; Spp = _Spp; }

        /// <summary>
        /// The panel and the splitter dock to the same edge; SetLTR mirrors this to the left.
        /// </summary>
        public void SetRTL()
        {
            Cr.Dock = DockStyle.Right;
            if (Spp != null) Spp.Dock = DockStyle.Right;
        }
        public void SetLTR()
        {
            Cr.Dock = DockStyle.Left;
            if (Spp != null) Spp.Dock = DockStyle.Left;
        }
    }
}
