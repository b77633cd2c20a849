using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Drawing;
using System.Windows.Forms;
using System.Data;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// مجموعه ای از اطلاعات مربوط به فایل های استاندارد این کتابخانه در قالب نوع آبجکت داتنت فِریمورک
    /// </summary>
    public class lFileinfoCollection : List<lFileinfo>
    {
        #region "Add Items"
        /// <summary>
        /// افزودن تصویر به مجموعه
        /// </summary>
        /// <param name="fName">نام تصویر</param>
        /// <param name="Img">تصویر</param>
        public void AddImage(string fName, Image Img)
        {
            if (Img == null) return;
            Add(new lFileinfo(lFileType.Image, fName, GeneralTools.ImageToBytes(Img)));
        }
        #endregion
        /// <summary>
        /// ایجاد ذخیره سازی بایتی از محتویات مجموعه
        /// </summary>
        /// <returns>آرایه بایتی</returns>
        public byte[] ToBytes()
        {
            // Records are concatenated with no count or separator; the reader finds each next
            // record from its length field.
            List<byte> RtLst = new List<byte>();
            foreach (lFileinfo FInf in this)
            {
                foreach (byte Bt in FInf.ToBytes()) RtLst.Add(Bt);
            }
            return RtLst.ToArray();
        }
        /// <summary>
        /// خواندن مقادیر ذخیره سازی شده در مجموعه جاری از طریق آرایه بایتی
        /// </summary>
        /// <param name="Db">آرایه بایتی ذخیره سازی شده از مجموعه فایلهای این کتابخانه</param>
        public void SetValue(byte[] Db)
        {
            Clear();
            if (Db == null) return;
            List<byte> DfDt = new List<byte>();
            String Fname = "";
            lFileType Ft = lFileType.Unknown;
            Int32 RLen = 0;
            int Ix = 0;
            // Record layout, as offsets from the record start: type byte at 0, Int32 data length
            // at 1-4 in BitConverter byte order, byte 5 unused, UTF-8 name at 6-299 with NULs
            // removed, 300-399 unused, data from 400. Example: a length of 10 puts the next record
            // at 410. Five or fewer trailing bytes are ignored.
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
                // A length larger than the whole buffer stops parsing, and records already read
                // stay in the list.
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
                Add(new lFileinfo(Ft, Fname, DfDt.ToArray()));
                Ix += 1;
            }
        }
    }
}
