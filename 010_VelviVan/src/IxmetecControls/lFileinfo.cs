using System;
using System.Drawing;
using System.IO;
using System.Text;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// One stored file of the attachment sets: its type, name and bytes, written as one record of
    /// the blob that lFileinfoCollection.SetValue and lImageQuickMenu.SetValue read.
    /// </summary>
    public class lFileinfo
    {
        public lFileType FileType;
        public string FileName;
        public byte[] FileData;
        private Image _img = null;

        public lFileinfo(lFileType _type, string _name, byte[] _data)
        {
            FileType = _type;
            FileName = _name ?? "";
            FileData = _data ?? new byte[0];
        }

        /// <summary>
        /// Extension of the name without the dot, for example "pdf"; empty when the name has none.
        /// </summary>
        public string FileExtention
        {
            get
            {
                return Path.GetExtension(FileName).TrimStart('.');
            }
        }

        /// <summary>
        /// The picture of an image file, read once from the bytes; null for other types or bytes
        /// that are no image.
        /// </summary>
        public Image FileImage
        {
            get
            {
                if (_img == null && FileType == lFileType.Image && FileData.Length > 0)
                {
                    try { _img = Image.FromStream(new MemoryStream(FileData)); }
                    catch (ArgumentException) { }
                }
                return _img;
            }
        }

        /// <summary>
        /// Record layout: type byte at 0, Int32 data length at 1-4 (BitConverter order), byte 5
        /// unused, UTF-8 name at 6-299 padded with NULs, 300-399 unused, data from 400.
        /// </summary>
        public byte[] ToBytes()
        {
            byte[] rt = new byte[400 + FileData.Length];
            rt[0] = (byte)FileType;
            BitConverter.GetBytes(FileData.Length).CopyTo(rt, 1);
            byte[] nm = Encoding.UTF8.GetBytes(FileName);
            int ln = Math.Min(nm.Length, 294);
            // A name cut at 294 bytes is cut back to the start of a character.
            if (ln < nm.Length) while (ln > 0 && (nm[ln] & 0xC0) == 0x80) ln--;
            Array.Copy(nm, 0, rt, 6, ln);
            FileData.CopyTo(rt, 400);
            return rt;
        }
    }
}
