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

        /// <summary>Runs the statement on the program's database; the count of rows it changed.</summary>
        public static int ExcuteThis(this string Stmnt)
        {
            return DataFunctions.ExcuteThis(Stmnt);
        }

        /// <summary>The names of the fields a condition script names in brackets ("[Qty] > 0").</summary>
        public static System.Collections.Generic.List<string> GetFieldsFromScript(this string Script)
        {
            var Lst = new System.Collections.Generic.List<string>();
            foreach (System.Text.RegularExpressions.Match m in System.Text.RegularExpressions.Regex.Matches(CString(Script), @"\[([^\]]+)\]"))
                if (!Lst.Contains(m.Groups[1].Value)) Lst.Add(m.Groups[1].Value);
            return Lst;
        }

        /// <summary>Whether the named program part (an .exe or .dll) is in the program's folder.</summary>
        public static bool IsInstalled(this string Part)
        {
            string Dir = AppDomain.CurrentDomain.BaseDirectory;
            return System.IO.File.Exists(System.IO.Path.Combine(Dir, Part + ".exe")) || System.IO.File.Exists(System.IO.Path.Combine(Dir, Part + ".dll"));
        }

        /// <summary>The condition that bit Bit of the field is set.</summary>
        public static string PartBitGetProperty(this string Fld, int Bit)
        {
            return "(" + Fld + " & " + (1 << Bit).ToString() + ") <> 0";
        }

        /// <summary>The text with the letters that are written in more than one form (alef, yeh, kaf, teh marbuta) in one form, as the database's ToSimilar function compares them.</summary>
        public static string ToSimilar(this string Txt)
        {
            return CString(Txt).Replace('\u0623', '\u0627').Replace('\u0625', '\u0627').Replace('\u0622', '\u0627')
                .Replace('\u0649', '\u064A').Replace('\u06CC', '\u064A').Replace('\u06A9', '\u0643').Replace('\u0629', '\u0647');
        }

        static string SearchFields(string Txt, string[] Flds, string Before, string After)
        {
            if (NoText(Txt) || Flds == null || Flds.Length == 0) return "";
            string V = OnSqlInjection(Txt);
            var Parts = new System.Collections.Generic.List<string>();
            foreach (string F in Flds) if (!NoText(F)) Parts.Add(F + (Before == "=" ? " = N'" + V + "'" : " LIKE N'" + Before + V + After + "'"));
            return string.Join(" OR ", Parts.ToArray());
        }

        /// <summary>The condition that one of the fields holds exactly the text.</summary>
        public static string SearchEqualFields(this string Txt, params string[] Flds) { return SearchFields(Txt, Flds, "=", ""); }

        /// <summary>The search by equal value the search box offers (as SearchEqualFields).</summary>
        public static string SearchCasecateFields(this string Txt, params string[] Flds) { return SearchFields(Txt, Flds, "=", ""); }

        /// <summary>The condition that one of the fields starts with the text.</summary>
        public static string SearchStartOfFields(this string Txt, params string[] Flds) { return SearchFields(Txt, Flds, "", "%"); }

        /// <summary>The condition that one of the fields ends with the text.</summary>
        public static string SearchEndOfFields(this string Txt, params string[] Flds) { return SearchFields(Txt, Flds, "%", ""); }
            /// <summary>Reports the error as the program reports a failed statement.</summary>
        public static void ShowError(this Exception Ex, string Txt)
        {
            DatabaseVoids.ShowError(Ex, Txt);
        }

        /// <summary>The picture in greys (for printing in black).</summary>
        public static Bitmap GetBlackImage(this Bitmap Img)
        {
            if (Img == null) return null;
            var Bmp = new Bitmap(Img.Width, Img.Height);
            var Cm = new System.Drawing.Imaging.ColorMatrix(new[] {
                new float[] { .299f, .299f, .299f, 0, 0 }, new float[] { .587f, .587f, .587f, 0, 0 }, new float[] { .114f, .114f, .114f, 0, 0 },
                new float[] { 0, 0, 0, 1, 0 }, new float[] { 0, 0, 0, 0, 1 } });
            using (var G = Graphics.FromImage(Bmp))
            using (var Ia = new System.Drawing.Imaging.ImageAttributes())
            {
                Ia.SetColorMatrix(Cm);
                G.DrawImage(Img, new Rectangle(0, 0, Img.Width, Img.Height), 0, 0, Img.Width, Img.Height, GraphicsUnit.Pixel, Ia);
            }
            return Bmp;
        }

        /// <summary>The whole part of the number.</summary>
        public static int Int(this double Vlu)
        {
            return (int)Vlu;
        }

        public static int ToInt(this double Vlu)
        {
            return (int)Vlu;
        }

        /// <summary>The amount in words with the currency's unit names (see NumberToString).</summary>
        public static string GetNumberStringForCurrency(this double Nmb, string CrID, string Frmt, bool ShowCrName, int Lng)
        {
            return NumberToString.GetNumberStringForCurrency(Nmb, CrID, Frmt, ShowCrName, Lng);
        }

        /// <summary>Sets the dialog's title and filter as the program's file dialogs have them.</summary>
        public static void PrepareFileDialog(this FileDialog Fd, string FltrTrm, string FltrEx)
        {
            Voids.PrepareFileDialog(Fd, FltrTrm, FltrEx);
        }

        /// <summary>Adds the control at that place among the others.</summary>
        public static void Insert(this Control.ControlCollection Ctls, int Idx, Control Ct)
        {
            Ctls.Add(Ct);
            Ctls.SetChildIndex(Ct, Idx);
        }

        /// <summary>Starts the designer's initialisation of an error provider (its ISupportInitialize).</summary>
        public static void BeginInit(this ErrorProvider Ep)
        {
            ((System.ComponentModel.ISupportInitialize)Ep).BeginInit();
        }

        /// <summary>Ends the designer's initialisation of an error provider (its ISupportInitialize).</summary>
        public static void EndInit(this ErrorProvider Ep)
        {
            ((System.ComponentModel.ISupportInitialize)Ep).EndInit();
        }
    }
}
