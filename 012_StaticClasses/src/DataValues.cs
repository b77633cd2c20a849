/*
 * Static conversion helpers that keep no state: they turn a DateTime into a shifted OLE Automation
 * day number, shrink and hex-encode an image or rebuild one from a Bitmap or byte array, render
 * byte arrays as Base64 or 0x-prefixed hex, and filter a DataTable into a new table.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows;
using System.Windows.Forms;
using Newtonsoft.Json;

namespace StaticClasses
{
    public static class DataValues
    {
        #region Date Conversion Handling Functions
        public static double GetDateValue(DateTime Dtp)
        {
            return GetDateValue(Dtp, true);
        }

        public static double GetDateValue(DateTime Dtp, bool IgnoreTime)
        {
            double val = 0;
            try
            {
                // Both branches that see a value above 2 subtract 2, so the time-of-day test
                // changes nothing; values of 2 or less pass through unshifted. Example: 45000.5
                // becomes 44998.5.
                if (Dtp.TimeOfDay.TotalSeconds > 1 && Dtp.ToOADate() > 2)
                {
                    val = Dtp.ToOADate() - 2;
                }
                else if (Dtp.ToOADate() > 2)
                    val = Dtp.ToOADate() - 2;
                else
                    val = Dtp.ToOADate();
            }
            catch
            {
            }

            // With IgnoreTime any result below 10 is reported as 0, which covers DateTime.MinValue
            // (OA value 0) and a conversion failure that leaves val at 0.
            if (IgnoreTime && val < 10)
                return 0;
            else
                return val;
        }

        #endregion
        #region Converting Image To Text
        public static string ConvertImageToString(Image Img, System.Drawing.Imaging.ImageFormat ForType)
        {
            if (Img != null)
            {
                int wid = Img.Width;
                int hgt = Img.Height;
                // Halves both sides until the pixel count is at most 5,000,000, keeping the aspect
                // ratio: 4000 x 3000 (12M) becomes 2000 x 1500 (3M).
                while (wid * hgt > 5000000)
                {
                    wid = wid / 2;
                    hgt = hgt / 2;
                }
                Bitmap Img2 = new Bitmap(Img, new System.Drawing.Size(wid, hgt));
                System.IO.MemoryStream ms = new System.IO.MemoryStream();
                try
                {
                    // A failed save is swallowed, leaving the result as "0x" followed by whatever
                    // bytes reached the stream.
                    Img2.Save(ms, ForType);
                }
                catch
                {
                }
                byte[] imgData = ms.ToArray();

                var sb = new StringBuilder();
                for (var i = 0; i < imgData.Length; i++)
                {
                    // Lowercase hex, two digits per byte; a null image returns the literal text
                    // NULL instead.
                    sb.AppendFormat("{0:x2}", imgData[i]);
                }
                return "0x" + sb;
            }
            else
                return "NULL";

        }

        public static Image CImage(object Img)
        {
            if (!Functions.NoValue(Img))
            {
                try
                {
                    // Only an exact Bitmap or byte[] type is converted; other types, arrays
                    // shorter than two bytes and decode failures all return null.
                    if (Img.GetType() == typeof(Bitmap))
                    {
                        return (Image)Img;
                    }
                    else if (Img.GetType() == typeof(byte[]))
                    {
                        byte[] bArr = (byte[])Img;
                        if (bArr.Length < 2)
                            return null;
                        System.IO.MemoryStream ms = new System.IO.MemoryStream(bArr);
                        return Image.FromStream(ms);
                    }

                    return null;
                }
                catch (Exception ex)
                {
                    return null;
                }
            }
            else
                return null;

        }
        #endregion
        #region Converting Text Tools

        public static string BytesToBaseString(byte[] Vlu)
        {
            if (Functions.NoValue(Vlu))
                return "";
            else
                return Convert.ToBase64String(Vlu);
        }

        public static string BytesToString(byte[] Vlu)
        {
            // Uppercase hex with the dashes removed, so {0x0A, 0xFF} gives "0x0AFF".
            return $"0x{BitConverter.ToString(Vlu).Replace("-", "")}";
        }
        #endregion
        #region Data Handling
        // Getting A Table From Another
        public static DataTable GetTable(DataTable Dt, string Cnd)
        {
            // RowFilter takes a DataView filter expression; ToTable copies the matching rows into
            // a new table with the same columns, leaving Dt unchanged.
            DataView MyDv = new DataView(Dt) { RowFilter = Cnd };
            return MyDv.ToTable();
        }
        #endregion
    }
}
