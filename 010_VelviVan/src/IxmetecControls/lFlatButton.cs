using System;
using System.Windows.Forms;
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// یک کلاس دکمه ترجیحا بدون چهارچوب
    /// در واقع برای استفاده از دکمه های ساخته شده از تصاویر
    /// که به صورت مسطح ایجاد شده اند لزومی به رسم مرز بیرونی ندارند
    /// از چهارچوب  استفاده شده است
    /// </summary>
    public class lFlatButton : Button
    {
        /// <summary>
        /// تصویر زمانی که دکمه فعال است
        /// </summary>
        public Image ImgEn = null;
        /// <summary>
        /// تصویر زمانی که دکمه غیر فال است
        /// </summary>
        public Image ImgDs = null;
        /// <summary>
        /// فرمان برنامه نویسی داخلی
        /// </summary>
        public lInternelCommand MyCommand = lInternelCommand.None;
        /// <summary>
        /// سازنده
        /// </summary>
        /// <param name="img">تصویر فعال</param>
        /// <param name="Dsblimg">تصویر غیر فعال</param>
        /// <param name="sz">گستره دکمه</param>
        /// <param name="_myCmd">فرمان داخلی دکمه</param>
        public lFlatButton(Image img, Image Dsblimg, Size sz, lInternelCommand _myCmd)
            : base()
        {
            MyCommand = _myCmd;
            ImgEn = img;
            ImgDs = Dsblimg;
            FlatStyle = FlatStyle.Flat;
            Size = sz;
            BackgroundImage = img;
            BackgroundImageLayout = ImageLayout.Zoom;
        }
        public lFlatButton Clone()
        {
            // Copies images, size, command and text only. Location, click handlers and other state
            // are not carried over.
            lFlatButton a = new lFlatButton(ImgEn, ImgDs, Size, MyCommand);
            a.Text = Text;
            return a;
        }
        protected override void OnEnabledChanged(EventArgs e)
        {
            base.OnEnabledChanged(e);
            // When no disabled image is given, a disabled button shows no background.
            BackgroundImage = Enabled ? ImgEn : ImgDs;
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            // Right-to-left is always forced back to No. The reassignment re-enters this handler
            // once, and the check stops it there.
            if (RightToLeft==System.Windows.Forms.RightToLeft.Yes) RightToLeft = RightToLeft.No;
        }
    }
}
