using System;
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Classes
{
    /// <summary>SpFun members that the program calls on a value (value.Val(), "Term".Term() ...).</summary>
    public static partial class SpFun
    {
        /// <summary>The number at the start of the value's text (Visual Basic's Val).</summary>
        public static double Val(this object Vlu)
        {
            return EnCoding.Val(Vlu);
        }

        /// <summary>The translation of a term in the program's language.</summary>
        public static string Term(this string Trm)
        {
            return Translator.Term(Trm);
        }

        /// <summary>A key written in the code, as the lists and grids hold it (without surrounding spaces).</summary>
        public static string Trmd(this string Key)
        {
            return CString(Key).Trim();
        }

        public static decimal ToDec(this int Vlu)
        {
            return Vlu;
        }

        /// <summary>Text kept hidden under a number; the hidden texts are not in this build, so every id gives "".</summary>
        public static string NamedValue(this int Id)
        {
            return "";
        }

        /// <summary>Hidden text under a number (see NamedValue): "" for every id.</summary>
        public static string ToRWords(this int Id)
        {
            return "";
        }

        /// <summary>Hidden text under a number written as text (see NamedValue): "" for every id.</summary>
        public static string ToMyString(this string Id)
        {
            return "";
        }

        public static double Ratio(this object V1, object V2)
        {
            return Ratio(CNumber(V1), CNumber(V2));
        }

        /// <summary>The day number of a value read as a date.</summary>
        public static double GetDateValue(this object Vlu)
        {
            if (Vlu is DateTime) return GetDateValue((DateTime)Vlu);
            if (NoText(Vlu)) return 0;
            return GetDateValue(CDate(Vlu));
        }

        public static bool IsEqualString(this object V1, object V2)
        {
            return IsEqualString(CString(V1), CString(V2));
        }

        /// <summary>The kind of a value: number, date, check or text.</summary>
        public static XtrColType GetValueType(this object Vlu)
        {
            if (Vlu is DateTime) return XtrColType.Date;
            if (Vlu is bool) return XtrColType.CheckBox;
            if (Vlu is Image || Vlu is byte[]) return XtrColType.Image;
            if (Vlu is double || Vlu is int || Vlu is long || Vlu is float || Vlu is decimal || Vlu is short || Vlu is byte) return XtrColType.Number;
            return XtrColType.Text;
        }

        public static string FormatWith(this string Frmt, params object[] Args)
        {
            return string.Format(Frmt, Args);
        }

        /// <summary>How many times a character is in the text.</summary>
        public static int CharCount(this string Txt, char C)
        {
            int n = 0;
            foreach (char x in CString(Txt)) if (x == C) n++;
            return n;
        }

        /// <summary>The colour as the grey of the same brightness (printing in black).</summary>
        public static Color ConvertColorToBlack(this Color Cl)
        {
            int g = (int)Math.Round(Cl.R * 0.299 + Cl.G * 0.587 + Cl.B * 0.114);
            return Color.FromArgb(Cl.A, g, g, g);
        }

        public static string ConvertImageToString(this Image Img, yImageType Tp)
        {
            return ConvertImageToString(Img, Tp != yImageType.PNG);
        }
        /// <summary>The kind of barcode saved in a design as its number.</summary>
        public static Barcode.BarcodeLib.TYPE BarcodeType(this int Kind)
        {
            return System.Enum.IsDefined(typeof(Barcode.BarcodeLib.TYPE), Kind) ? (Barcode.BarcodeLib.TYPE)Kind : Barcode.BarcodeLib.TYPE.CODE128;
        }
    }
}
