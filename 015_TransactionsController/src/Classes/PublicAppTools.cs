using System;
using System.Collections.Generic;
using System.Text;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.IO;
using Microsoft.Win32;
using System.Drawing;
using StaticClasses;
using System.Data;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using System.Threading;
using System.ServiceProcess;

namespace TransactionsController.Classes
{
    public class MainServerCommand
    {
        string ForData = "";
        public event MsgEventHandler ResaultReceved;
        public event CommandEventHandler CommandEnded;
        System.Windows.Forms.Timer tmr;
        long Timr = 0;
        int DocUnq = 0;
        bool IsReading = false;
        public MainServerCommand(string ForData)
        {
            this.ForData = ForData;
            tmr = new System.Windows.Forms.Timer();
            // The reply table is polled every 7 seconds.
            tmr.Interval = 7000;
            tmr.Tick += new EventHandler(tmr_Tick);
            // Empty handlers are attached here so that raising either event never finds it null
            // when no caller has subscribed.
            ResaultReceved += new MsgEventHandler(MainServerCommand_ResaultReceved);
            CommandEnded += new CommandEventHandler(MainServerCommand_CommandEnded);
        }
        void MainServerCommand_ResaultReceved(MsgClass c)
        { }

        void MainServerCommand_CommandEnded(bool c)
        { 
        }

        void tmr_Tick(object sender, EventArgs e)
        {
            // A tick that arrives while the result handlers are still running is skipped, so the
            // same rows are not raised twice at once.
            if (IsReading) return;
            // DocUnq starts at the id that SendControl returned and moves to the last row read,
            // so only the rows stored after the command, and not yet raised, are read.
            DataReader Dr = PublicTools.GetTable("select * from ControlTowerDocs where DocUnq>" + DocUnq);
            if (Dr.Count > 0)
            {
                IsReading = true;
                while (Dr.Read())
                {
                    ResaultReceved(new MsgClass(Dr.GetString("DocText")));
                }
                DocUnq = Functions.CInt(Dr.LastRow["DocUnq"]);
                // Only the last row read decides whether the reply is final. A final reply ends
                // the command with IsDanger false.
                if (Functions.CInt(Dr.LastRow["IsFinal"]) == 1) CancellFunc(false);
                IsReading = false;
            }
            else
            {
                // Ticks are 100 ns, so 60 * 1000 * 10000 = 600,000,000 ticks, which is 60 seconds.
                // Timr is set only in SendCommand, so the minute counts from the send, and it is
                // checked only on polls that return no rows.
                if (DateTime.Now.Ticks - Timr > 60 * 1000 * 10000)
                {
                    CancellFunc(true);
                }
            }
        }
        public void CancelRecive()
        {
            CancellFunc(true);
        }
        void CancellFunc(bool IsDanger)
        {
            tmr.Enabled = false;
            CommandEnded(IsDanger);
            // This runs after CommandEnded, so handlers still see the current id.
            DocUnq = 0;
        }

        public void SendCommand(string Cmd)
        {
            // Single quotes are doubled to keep each value inside its T-SQL literal. A null
            // ForData is sent as an empty string.
            DataReader D = PublicTools.GetTable("exec SendControl @ForData='" + (ForData ?? "").Replace("'", "''") + "',@ForCommand='" + Cmd.Replace("'", "''") + "'");
            if (Functions.NoValue(D)) return;
            // When SendControl returns no row, the timer is never started and no events are
            // raised.
            if (D.Read())
            {
                Timr = DateTime.Now.Ticks;
                DocUnq = D.GetInt(0);
                tmr.Enabled = true;
            }
        }
    }
    /// <summary>
    /// تمامی متد های مربوط به فشرده سازی و 
    /// همچنین فراخوانی و تغییر سایز عکس در این کلاس قرار گرفته است
    /// </summary>
    public static class ZipTools
    {
        /// <summary>
        /// تبدیل عکس به یک رشته متنی
        /// </summary>
        /// <param name="Img">عکس مورد نظر</param>
        /// <param name="Frmt">فرمت عکس</param>
        /// <param name="Wth">پهنا</param>
        /// <param name="Hgt">ارتفاع</param>
        /// <returns></returns>
        public static string ConvertImage(object Img, ImageFormat Frmt, int Wth, int Hgt)
        {
            // Any value that is not a byte array or an Image gives null.
            if (Img is byte[])
                return ImageStreamToString(ConvertImage((byte[])Img, Frmt, Wth, Hgt));
            else if (Img is Image)
                return ImageStreamToString(ConvertImage((Image)Img, Frmt, Wth, Hgt));
            else
                return null;
        }
        /// <summary>
        /// تغییر سایز و تبدیل یک تصویر به یک استریم
        /// </summary>
        /// <param name="Img">بایت ها مربوط به تصویر</param>
        /// <param name="Frmt">فرمت تصویر</param>
        /// <param name="Wth">پهنا</param>
        /// <param name="Hgt">ارتفاع</param>
        /// <returns></returns>
        public static MemoryStream ConvertImage(byte[] Img, ImageFormat Frmt, int Wth, int Hgt)
        {
            MemoryStream mstrm = new MemoryStream(Img);
            try
            {
                // Bytes that cannot be decoded as an image give null instead of an exception.
                return ConvertImage(Image.FromStream(mstrm), Frmt, Wth, Hgt);
            }
            catch { return null; }
        }
        public static Image GetImageFromLoc(string Lc)
        {
            try
            {
                if (File.Exists(Lc))
                {
                    Image I = Image.FromFile(Lc);
                    return I;
                }
            }
            catch
            { }
            // A missing file or one that fails to load both give null.
            return null;
        }
        /// <summary>
        /// تغییر سایز یک تصویر
        /// </summary>
        /// <param name="Img">عکس مورد نظر</param>
        /// <param name="Wth">پهنا</param>
        /// <param name="Hgt">ارتفاع</param>
        /// <returns></returns>
        public static Image ConvertImageFile(Image Img,int Wth,int Hgt)
        {
            if (Img == null) return null;
            // A width or height below 1 means keep the source size on that side. The aspect ratio
            // can still shrink the result.
            if (Wth < 1) Wth = Img.Width;
            if (Hgt < 1) Hgt = Img.Height;

            return ResizeImage(Img, new Size(Wth, Hgt));
            
        }
        /// <summary>
        /// تغییر سایز و تبدیل یک تصویر به یک استریم
        /// </summary>
        /// <param name="Img">عکس مورد نظر</param>
        /// <param name="Frmt">فرمت عکس</param>
        /// <param name="Wth">پهنا</param>
        /// <param name="Hgt">ارتفاع</param>
        /// <returns></returns>
        public static MemoryStream ConvertImage(Image Img, ImageFormat Frmt, int Wth, int Hgt)
        {
            if (Img == null) return null;
            // A width or height below 1 means keep the source size on that side.
            if (Wth < 1) Wth = Img.Width;
            if (Hgt < 1) Hgt = Img.Height;
            MemoryStream Ms = new MemoryStream();

            // The returned stream is left positioned at its end. ImageStreamToString uses ToArray,
            // which ignores the position.
            ResizeImage(Img, new Size(Wth, Hgt)).Save(Ms, Frmt);

            return Ms;
        }
        /// <summary>
        /// تبدیل یک استریم به رشته
        /// </summary>
        /// <param name="stream">استریم های مشخص شده</param>
        /// <returns></returns>
        public static string ImageStreamToString(MemoryStream stream)
        {
            try
            {
                byte[] allbyte = stream.ToArray();
                StringBuilder sb = new StringBuilder();
                for (int x = 0; x < allbyte.Length; x++)
                {
                    // Each byte is written as a decimal number followed by a space. Bytes 12, 255
                    // and 0 become "12 255 0" after the trim. An empty stream gives "".
                    sb.Append(allbyte[x] + " ");

                }
                return sb.ToString().Trim();
            }
            catch
            { return ""; }
        }
        /// <summary>
        /// تغییر سایز و باز گرداندن کپی آن
        /// </summary>
        /// <param name="imgToResize"></param>
        /// <param name="size"></param>
        /// <returns></returns>
        public static Image ResizeImage(Image imgToResize, Size size)
        {
            int sourceWidth = imgToResize.Width;
            int sourceHeight = imgToResize.Height;

            float nPercent = 0;
            float nPercentW = 0;
            float nPercentH = 0;

            // نسیت گرایی 
            nPercentW = (size.Width / (float)sourceWidth);
            nPercentH = (size.Height / (float)sourceHeight);

            //بر اساس ضریبی که برای نسبت گری نیاز است ما اندازه را تنظیم می کنیم
            if (nPercentH < nPercentW)
            {
                nPercent = nPercentH;
            }
            else
            {
                nPercent = nPercentW;
            }

            // The cast truncates, so 333.9 becomes 333.
            int destWidth = (int)(sourceWidth * nPercent);
            int destHeight = (int)(sourceHeight * nPercent);
                        
            Bitmap b = new Bitmap(destWidth , destHeight);
            
            Graphics g = Graphics.FromImage(b);
            g.CompositingQuality = CompositingQuality.HighQuality;
            g.InterpolationMode = InterpolationMode.HighQualityBicubic;
            System.Drawing.Imaging.ImageAttributes wrapMode = new System.Drawing.Imaging.ImageAttributes();
            g.DrawImage(imgToResize, 0, 0, destWidth, destHeight);
            // Release the resources of the Graphics object.
            g.Dispose();

            return b;    
        }
        public static bool DirectoryCopy(string sourceDirName, string destDirName, bool copySubDirs,bool ovrt)
        {
            DirectoryInfo dir = new DirectoryInfo(sourceDirName);

            // اگر کاتالوگ وجود نداشت
            if (!dir.Exists)
            {
                return false;
            }
            // The subfolder list is taken before the destination is created. Folders created later
            // are not part of this copy.
            DirectoryInfo[] dirs = dir.GetDirectories();

            // اگر مقصد وجود نداشت
            if (!Directory.Exists(destDirName))
            {
                Directory.CreateDirectory(destDirName);
            }


            // فایل ها از مبدا به مقصد کپی شوند
            FileInfo[] files = dir.GetFiles();
            foreach (FileInfo file in files)
            {
                string temppath = Path.Combine(destDirName, file.Name);
                // When ovrt is false, CopyTo throws if the target file already exists.
                file.CopyTo(temppath, ovrt);
            }

            // اگر لازم باشد پوشه های داخلی کپی شوند
            if (copySubDirs)
            {
                foreach (DirectoryInfo subdir in dirs)
                {
                    string temppath = Path.Combine(destDirName, subdir.Name);
                    // The same overwrite and recursion flags apply at every level.
                    DirectoryCopy(subdir.FullName, temppath, copySubDirs, ovrt);
                }
            }
            return true;
        }
        /// <summary>
        /// متد مربوط به استخراج فایل های مشخص شده در فایل فشرده
        /// </summary>
        /// <param name="zipFileLocation">مکان فایل فشرده</param>
        /// <param name="destination">مکان استخراج</param>
        public static void Extract(string zipFileLocation, string destination)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(zipFileLocation))
            {
                // Files are extracted with the library's default handling of existing files.
                zip.ExtractAll(destination);
            }
        }
        public static void Compress(string Pth, string destination)
        {
            List<string> Lst = new List<string>();
            Lst.Add(Pth);
            ZipTools.Compress(Lst, destination);
        }
        /// <summary>
        /// متد مربوط به فشرده سازی فایل ها و کاتالوگ های مشخص شده
        /// </summary>
        /// <param name="items">فایل ها و کاتالوگ های مورد نظر ما</param>
        /// <param name="destination">مکان ذخیره فایل فشرده شده</param>
        public static void Compress(List<string> items, string destination)
        {
            using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile())
            {
                foreach (string item in items)
                {
                    // Paths that are neither an existing file nor an existing folder are skipped
                    // without notice.
                    if (File.Exists(item))
                    {
                        // The empty path puts the file at the archive root, without its folder
                        // path.
                        zip.AddFile(item,"");
                    }
                    else if (Directory.Exists(item))
                    {
                        // Each folder is stored under its own name at the root of the archive.
                        zip.AddDirectory(item, new DirectoryInfo(item).Name);
                    }
                }
                zip.Save(destination);
            }
        }

    }
}
