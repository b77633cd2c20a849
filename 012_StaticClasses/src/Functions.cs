using System;
using System.IO;
using System.IO.Compression;
using System.Text;

namespace StaticClasses
{
    /// <summary>
    /// Value conversions shared by the StaticClasses tools (same rules as 011's ValueHelpers).
    /// </summary>
    public static class Functions
    {
        public static string CString(object Vlu)
        {
            if (Vlu == null) return "";
            return Vlu.ToString();
        }

        /// <summary>Null, DBNull, blank text and a numeric zero count as no value.</summary>
        public static bool NoValue(object Vlu)
        {
            if (Vlu == null) return true;
            if (Vlu is int || Vlu is long || Vlu is short || Vlu is byte || Vlu is double || Vlu is float || Vlu is decimal)
                return Convert.ToDouble(Vlu) == 0;
            return NoText(Vlu);
        }

        /// <summary>Null, DBNull and text that is empty or only whitespace count as no text.</summary>
        public static bool NoText(object Vlu)
        {
            return CString(Vlu).Trim().Length == 0;
        }

        /// <summary>Numbers are rounded; text is read as a number (Val), so text that is no number gives 0.</summary>
        public static int CInt(object Vlu)
        {
            if (Vlu is bool) return (bool)Vlu ? 1 : 0;
            return (int)Math.Round(CDouble(Vlu));
        }

        public static double CDouble(object Vlu)
        {
            if (NoText(Vlu)) return 0;
            if (Vlu is string) return Val(Vlu);
            try { return Convert.ToDouble(Vlu); } catch { return 0; }
        }

        /// <summary>The number at the start of the text, as Visual Basic's Val reads it ("12abc" gives 12).</summary>
        public static double Val(object Vlu)
        {
            return Microsoft.VisualBasic.Conversion.Val(CString(Vlu));
        }

        /// <summary>Only a digit string or a number counts as Number, only a bool as Boolean; other types allow any value.</summary>
        public static bool AllowValueAs(lValueType vtp, object Vu)
        {
            switch (vtp)
            {
                case lValueType.Number:
                    return IsNumber(Vu);
                case lValueType.Boolean:
                    return Vu is bool;
            }
            return true;
        }

        /// <summary>The folder part of a path, with its closing separator ("C:\a\b.txt" gives "C:\a\").</summary>
        public static string GetDirectoryFromLocation(string Loc)
        {
            Loc = CString(Loc);
            return Loc.Substring(0, Loc.LastIndexOfAny(new[] { '\\', '/' }) + 1);
        }

        /// <summary>Text packed with GZip (UTF-8) and written as Base64; Decompress reverses it.</summary>
        public static string Compress(string Txt)
        {
            byte[] b = Encoding.UTF8.GetBytes(CString(Txt));
            using (MemoryStream ms = new MemoryStream())
            {
                using (GZipStream gz = new GZipStream(ms, CompressionMode.Compress)) gz.Write(b, 0, b.Length);
                return Convert.ToBase64String(ms.ToArray());
            }
        }

        /// <summary>Text that is no Base64 GZip throws (callers catch it).</summary>
        public static string Decompress(string Txt)
        {
            using (GZipStream gz = new GZipStream(new MemoryStream(Convert.FromBase64String(CString(Txt))), CompressionMode.Decompress))
            using (StreamReader rd = new StreamReader(gz, Encoding.UTF8))
                return rd.ReadToEnd();
        }

        public static bool IsNumber(object Vlu)
        {
            if (Vlu is double || Vlu is int || Vlu is byte || Vlu is float || Vlu is long || Vlu is short || Vlu is decimal) return true;
            string s = Vlu as string;
            if (string.IsNullOrEmpty(s)) return false;
            foreach (char c in s)
                if (c < '0' || c > '9') return false;
            return true;
        }
    }
}
