using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// یک منو بسیار سریع برای دسترسی به امکانات بدون منو
    /// </summary>
    public class lImageQuickMenu
    {
        /// <summary>
        /// مجموعه پرونده ها
        /// </summary>
        public List<lFileinfo> Files = null;
        #region "Events"
        /// <summary>
        /// اتفاق جاری در هر بار تغییر در محیط نمایش  تصویر
        /// </summary>
        public event EventHandler CurrentFileChanged;
        /// <summary>
        /// اتفاقی که در حال حذف یک پرونده از مجموعه رخ می دهد
        /// در صورت تائید خود کاربر ، باید نتیجه را به حالت ناتایید برگرداند
        /// در این صورت پرونده از مجموعه حذف نخواهد شد
        /// </summary>
        public event System.ComponentModel.CancelEventHandler FileWillBeDeleted;
        /// <summary>
        /// رخ داده زمانی که نگره جاری پرونده تغییر میابد
        /// </summary>
        public event EventHandler FileChanged;
        #endregion
        /// <summary>
        /// تعداد هدایتگر های پرونده
        /// </summary>
        public int Count
        {
            get
            {
                if (Files == null) return 0; else return Files.Count;
            }
        }
        /// <summary>
        /// آرایه ای از نام پرونده های هدایتگر
        /// </summary>
        public String[] FilesNames
        {
            get
            {
                // Returns null rather than an empty array when Files is null.
                if (Files == null) return null; else
                {
                    List<String> Rt = new List<string>();
                    foreach (lFileinfo fo in Files)
                    {
                        Rt.Add(fo.FileName);
                    }
                    return Rt.ToArray();
                }
                
            }
        }
        /// <summary>
        /// چهارچوب پیش فرض منو
        /// </summary>
        private lQuickPopupMenu Mnu = null;
        private PictureBox Cr = null;
        /// <summary>
        /// رویداد فشار دکمه ویرایش پرونده تصویر
        /// </summary>
        public event EventHandler EditFileButtonClicked;
        void B1_Click(object sender, EventArgs e)
        {
            // Raised with null EventArgs.
            if (EditFileButtonClicked!= null)EditFileButtonClicked(this,null);
        }
        /// <summary>
        /// ثبت تابع گرافیکی که
        /// باید در آن امکان نمایش داده های باینری تصاویر وجود داشته باشد
        /// البته هر خصوصیتی که نیازمند نمایش تصویر است، همان خصوصیت به این مجموعه ارجاع داده خواهد شد
        /// </summary>
        /// <param name="_pic"></param>
        public void SetImageBox(PictureBox _pic)
        {
            Cr = _pic;
        }
        /// <summary>
        /// دکمه ویرایش پرونده تصویر
        /// </summary>
        public lFlatButton B1 = null;
        /// <summary>
        /// دکمه قبلی
        /// </summary>
        public lFlatButton BP = null;
        /// <summary>
        /// دکمه بعدی
        /// </summary>
        public lFlatButton BN = null;
        /// <summary>
        /// دکمه اضافه کردن پرونده جدید
        /// </summary>
        public lFlatButton BA = null;
        /// <summary>
        /// دکمه حذف پرونده جاری
        /// </summary>
        public lFlatButton BD = null;
        /// <summary>
        /// دکمه ذخیره پرونده جاری
        /// </summary>
        public lFlatButton BS = null;
        /// <summary>
        /// دکمه باز کردن پرونده جاری
        /// </summary>
        public lFlatButton BO = null;
        /// <summary>
        /// پرونده جاری
        /// </summary>
        public int CurFile = 0;
        /// <summary>
        /// 
        /// یک منو بسیار سریع برای دسترسی به امکانات بدون منو
        /// نوع دیگر برای نمایش در حالت غیر موردی به صورت پیش فرض
        /// </summary>
        /// <param name="_frm">نگره فرم</param>
        public lImageQuickMenu(Form _frm)
        {
            // This constructor makes no popup and sets no image box. SetImageBox must be called
            // before SetCurrentItem or SetValue, which write to it. BS and BO are created but left
            // to the caller to place.
            LocalPrepare();
            _frm.Controls.Add(B1);
            _frm.Controls.Add(BP);
            _frm.Controls.Add(BN);
            _frm.Controls.Add(BA);
            _frm.Controls.Add(BD);
        }
        /// <summary>
        /// Creates the file list and all seven buttons. Only BP, BN, BA, BD and B1 get click
        /// handlers here, so BS and BO do nothing until the caller wires them.
        /// </summary>
        private void LocalPrepare()
        {
            Files = new List<lFileinfo>();
            B1 = new lFlatButton(Resources.Pic002, Resources.Pic002, new Size(28, 28), lInternelCommand.ViewWindow);
            BP = new lFlatButton(Resources.Pic003, Resources.Pic005, new Size(28, 28), lInternelCommand.Previous);
            BN = new lFlatButton(Resources.Pic004, Resources.Pic006, new Size(28, 28), lInternelCommand.Next);
            BA = new lFlatButton(Resources.Pic012, Resources.Pic014, new Size(28, 28), lInternelCommand.Add);
            BD = new lFlatButton(Resources.Pic011, Resources.Pic013, new Size(28, 28), lInternelCommand.Delete);
            BS = new lFlatButton(Resources.Pic011, Resources.Pic013, new Size(28, 28), lInternelCommand.Save);
            BO = new lFlatButton(Resources.Pic011, Resources.Pic013, new Size(28, 28), lInternelCommand.Open);
            BP.Click += new EventHandler(BP_Click);
            BN.Click += new EventHandler(BN_Click);
            BA.Click += new EventHandler(BA_Click);
            BD.Click += new EventHandler(BD_Click);
            B1.Click += new EventHandler(B1_Click);
        }
        /// <summary>
        /// نوع نمایش با منوی برنامه نویسی شده وابسته
        /// </summary>
        /// <param name="_pic">نگره جعبه تصویر</param>
        public lImageQuickMenu(PictureBox _pic)
        {
            Mnu = new lQuickPopupMenu();
            Cr = _pic;
            Mnu.SetOwner(_pic);
            Control OJ = new Control();
            // Strip of five 28-pixel buttons placed 34 pixels apart from x = 4: at 4, 38, 72, 106
            // and 140. The last one ends at 168, inside the 172-pixel width.
            OJ.Size = new Size(170 + 2, 30);
            // LocalPrepare must run before the buttons are added to the strip, because it creates
            // them.
            LocalPrepare();
            OJ.Controls.Add(B1);
            OJ.Controls.Add(BP);
            OJ.Controls.Add(BN);
            OJ.Controls.Add(BA);
            OJ.Controls.Add(BD);
            int XP = 4;
            foreach (lFlatButton Bt in new lFlatButton[]{ BP, BN,BD, BA, B1})
            {
                Bt.Location = new Point(XP, 1);
                XP += 34;
            }
            Mnu.AddItem(OJ);
            // The menu pops up each time the pointer enters the picture box.
            Cr.MouseEnter += new EventHandler(Cr_MouseEnter);
            // With no files yet, this clamps to -1: Delete is disabled and the image is cleared.
            SetCurrentItem(0);
        }

        void BD_Click(object sender, EventArgs e)
        {
            if (FileWillBeDeleted != null)
            {
                // Cancel starts false; a handler sets it true to keep the file.
                System.ComponentModel.CancelEventArgs Cx = new CancelEventArgs(false);
                FileWillBeDeleted(this, Cx);
                if (Cx.Cancel) return;
            }
            if (CurFile < Files.Count)
            {
                Files.RemoveAt(CurFile);
                // FileChanged handlers run before the index moves below.
                if (FileChanged!=null)FileChanged(this,null);
            }
            // Moves to the previous file, or stays at 0; only an empty set gives -1, the state
            // with no current file.
            SetCurrentItem(Math.Max(CurFile - 1, 0));
        }

        void BA_Click(object sender, EventArgs e)
        {
           AddFile();
        }
        /// <summary>
        /// درگره نمایش کادر باز کردن پرونده جدید
        /// و افزودن آن به مجموعه 
        /// </summary>
        public void AddFile()
        {
            System.Windows.Forms.OpenFileDialog Op = new OpenFileDialog();
            GeneralTools.AddFormateToDialogs(Op, ".bmp;*.jpg;*.png;*.jpeg", "Images");
            GeneralTools.AddFormateToDialogs(Op, ".xls;*.xlsx", "Excel");
            GeneralTools.AddFormateToDialogs(Op, ".doc;*.docx", "Word");
            GeneralTools.AddFormateToDialogs(Op, ".pdf", "PDF");
            GeneralTools.AddFormateToDialogs(Op, ".*", "All Files");
            if (Op.ShowDialog() == DialogResult.OK)
            {
                AddFile(Op.FileName);
                // Only this overload raises FileChanged; AddFile(string) does not.
                if (FileChanged != null) FileChanged(this, null);
            }
        }
        /// <summary>
        /// فرخوانی فرمان ذخیره پرونده جاری
        /// دریافت نام پرونده مورد نظر هنگام ذخیره سازی
        /// و ذخیره سازی پرونده جاری
        /// </summary>
        /// <returns></returns>
        public string SaveCuurentFile()
        {
            // Precondition: CurrentFile is not null, which MultiFilesSelector checks before
            // calling. Nothing is written when the chosen location is null or empty, and the
            // location is returned either way.
            string FLoc = GeneralTools.GetSaveLocation(CurrentFile.FileExtention);
            if (!String.IsNullOrEmpty(FLoc))
            {
                GeneralTools.SaveBytesToFile(CurrentFile.FileData, FLoc);
            }
            return FLoc;
        }
        /// <summary>
        /// افزودن پرونده بر اساس مسیر پرونده
        /// </summary>
        /// <param name="FLoc">مسیر پرونده</param>
        public void AddFile(string FLoc)
        {
            string Fname = GeneralTools.GetFileName(FLoc);
            lFileType Ft = GeneralTools.GetFileType(Fname);
            byte[] Fdtye = GeneralTools.GetFileBytes(FLoc); 

            Files.Add(new lFileinfo(Ft,Fname,Fdtye));
            // The added file becomes current.
            SetCurrentItem(Files.Count - 1);
        }
        void BN_Click(object sender, EventArgs e)
        {
            SetCurrentItem(CurFile + 1);
        }

        void BP_Click(object sender, EventArgs e)
        {
            SetCurrentItem(CurFile - 1);
        }
        /// <summary>
        /// یک آیتم از مجموعه تصاویر را می خواند
        /// </summary>
        /// <param name="Ix"></param>
        public void SetCurrentItem(int Ix)
        {
            // Only the upper end is clamped. Any negative index means no current file, and an
            // empty list gives -1.
            if (Ix >= Files.Count) Ix = Files.Count - 1;
            CurFile = Ix;
            // Next is enabled only below the last index, and Previous only above 0.
            BN.Enabled = Ix < Files.Count - 1;
            BP.Enabled = Ix > 0;
            if (Ix < 0)
            {
                BD.Enabled = false;
                Cr.Image = null;
            }
            else
            {
                BD.Enabled = true;
                Cr.Image = Files[Ix].FileImage;
                // CurrentFileChanged is raised only when a file is shown.
                if (CurrentFileChanged != null) CurrentFileChanged(this, null);
            }
        }
        void Cr_MouseEnter(object sender, EventArgs e)
        {
            Mnu.Popup();
        }
        /// <summary>
        /// ایجاد ذخیره سازی بایتی از محتویات مجموعه
        /// </summary>
        /// <returns>آرایه بایتی</returns>
        public byte[] ToBytes()
        {
            // Produces the same concatenated record format that SetValue reads.
            List<byte> RtLst = new List<byte>();
            foreach (lFileinfo FInf in Files)
            {
                foreach (byte Bt in FInf.ToBytes()) RtLst.Add(Bt);
            }
            return RtLst.ToArray();
        }
        #region "Property"
        /// <summary>
        /// شماره پرونده جاری
        /// </summary>
        public int CurrentFileIndex
        {
            get
            {
                return CurFile;
            }
        }
        /// <summary>
        /// دریافت پرونده جاری
        /// </summary>
        public lFileinfo CurrentFile
        {
            get
            {
                // Returns null for any index outside the list, including -1.
                if (CurFile >= Files.Count || CurFile < 0) return null; else return Files[CurFile];
            }
        }
        /// <summary>
        /// قرار دادن مجموعه ای از پرونده ها به صورت یکجا به مجموعه مورد نظر
        /// حتما به روند چرخه این مجموعه توجه گردد
        /// </summary>
        /// <param name="Db"></param>
        public void SetValue(object Db)
        {
            // Null and anything other than a byte array are ignored and leave the current files in
            // place, unlike the byte[] overload, which clears first.
            if (Db == null) return;
            if (Db is byte[]) SetValue((byte[])Db);
        }

        /// <summary>
        /// قرار دادن مجموعه ای از پرونده ها به صورت یکجا به مجموعه مورد نظر
        /// حتما به روند چرخه این مجموعه توجه گردد
        /// </summary>
        /// <param name="Db"></param>
        public void SetValue(byte[] Db)
        {
            // Clears before the null check, so a null array empties the set without raising
            // FileChanged.
            Cr.Image = null;
            Files.Clear();
            if (Db == null) return;
            List<byte> DfDt = new List<byte>();
            String Fname = "";
            lFileType Ft = lFileType.Unknown;
            Int32 RLen = 0;
            int Ix = 0;
            // Same record layout as lFileinfoCollection.SetValue: type at 0, Int32 length at 1-4,
            // name at 6-299, data from 400, and the next record at 400 plus the length.
            while (Ix < Db.Length - 5)
            {
                Ft = (lFileType)Db[Ix];
                DfDt.Clear();
                for (int Hg = 1; Hg <= 4; Hg++)
                {
                    Ix += 1;
                    DfDt.Add(Db[Ix]);
                }
                RLen = BitConverter.ToInt32(DfDt.ToArray(), 0);
                // Returning here keeps the records read so far but skips the SetCurrentItem and
                // FileChanged calls at the end.
                if (RLen > Db.Length) return;
                Ix += 1;
                DfDt.Clear();
                for (int Hg = 6; Hg <= 299; Hg++)
                {
                    Ix += 1;
                    DfDt.Add(Db[Ix]);
                }
                Fname = Encoding.UTF8.GetString(DfDt.ToArray()).Replace("\0", "");
                DfDt.Clear();
                Ix += 100;
                for (int Hg = 0; Hg < RLen; Hg++)
                {
                    Ix += 1;
                    DfDt.Add(Db[Ix]);
                }
                Files.Add(new lFileinfo(Ft, Fname, DfDt.ToArray()));
                Ix += 1;
            }
            // Makes the first file current, or -1 when none were read, before listeners rebuild.
            SetCurrentItem(0);
            if (FileChanged!=null)FileChanged(this,null);
        }
        #endregion
    }
}
