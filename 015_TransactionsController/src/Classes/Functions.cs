/*
 * Shared helpers for message boxes, value conversion, text cleanup and path handling. Message
 * boxes translate their text through Translator, right-align it for right-to-left layouts and call
 * Voids.SetActiveForm after closing. The conversion helpers turn null into empty text, zero, false
 * or no date instead of throwing, and the numeric parser reads a string digit by digit so stray
 * characters are skipped.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace TransactionsController.Classes
{
    public static class Functions
    {
        public static void MsgBox(string Msg)
        {
            MsgBox(Translator.Term(Msg), MessageBoxButtons.OK, MessageBoxIcon.Information);
        }
        /// <summary>
        /// The text is translated here and the three-argument MsgBox does not translate it again;
        /// the result is true only when the user picks Yes.
        /// </summary>
        public static bool BooleanMsgBox(string Msg)
        {
            return (MsgBox(Translator.Term(Msg), MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes) ? true : false;
        }
        public static DialogResult MsgBox(string Msg, MessageBoxButtons Btns, MessageBoxIcon Icn)
        {
            // ServiceNotification is always set; RightAlign is added only when the program runs
            // right to left.
            MessageBoxOptions oMsgOptions = MessageBoxOptions.ServiceNotification;
            if (ProgramProperties.ProgramRightToLeft == RightToLeft.Yes)
                oMsgOptions |= MessageBoxOptions.RightAlign;
            var Result = MessageBox.Show(Msg, Translator.Term("Message"), Btns, Icn, MessageBoxDefaultButton.Button1, oMsgOptions);
            Voids.SetActiveForm();
            return Result;
        }
        public static string NetIDValue(string Vlu)
        {
            // Keeps only the text after the last dot by dropping the leading character until no
            // dot remains, e.g. " abc.def.ghi " becomes "ghi"; text without a dot is only trimmed.
            Vlu = Vlu.Trim();
            while (Vlu.Contains("."))
                Vlu = Vlu.Substring(1);
            return Vlu;
        }
        public static bool IsEmpty(object j)
        {
            // Null counts as empty; tabs, newlines and spaces anywhere are ignored, so "\t a \n"
            // is not empty but "\t \n" is.
            return (CString(j).Trim().Replace("\t","").Replace("\n","").Replace(" ","").Length==0);
        }
        public static bool NoValue(object j)
        {
            if (j == null)
                return true;
            // Zero in an int, long or double means no value; any other type, including a decimal 0
            // whose text is "0", is judged by its trimmed text.
            if (j is int || j is long || j is double)
                return (Convert.ToDouble(j) == 0);
            else
                return (CString(j).Trim().Length < 1);
        }
        public static string NetText(string Text)
        {
            // Pieces between spaces are rejoined with an apostrophe that KeepText then strips,
            // along with any apostrophes already present, so "a  b\tc" gives "abc".
            string[] Items = Text.Replace("\t", "").Trim().Split(new char[] { ' ' });
            if(Items.Length > 0)
            {
                string O = Items[0];
                for(int I = 1 ; I < Items.Length ; I++)
                {
                    if(Items[I] != "")
                    {
                        O += "'" + Items[I];
                    }
                }
                return KeepText(O);
            }
            else
                return "";
        }
        private static string KeepText(string c)
        {
            string o = "";
            foreach (char h in c)
                if (h != '\'')
                    o += h;
            return o;
        }
        /// <summary>Length of the text; 0 for null.</summary>
        public static int Len(string Vt)
        {
            return Vt == null ? 0 : Vt.Length;
        }
        /// <summary>The value as a date; null when it cannot be read as one.</summary>
        public static DateTime? CDateTime(object Vt)
        {
            if (Vt is DateTime) return (DateTime)Vt;
            DateTime d;
            // DateTime.TryParse uses the current culture, so the same text can read differently
            // under other date formats.
            if (DateTime.TryParse(CString(Vt), out d)) return d;
            return null;
        }
        public static bool CBoolean(Object Vt)
        {
            if (Vt == null)
                return false;
            else
                return Convert.ToBoolean(Vt);
        }
        public static string CString(Object Vt)
        {
            if (Vt == null)
                return "";
            else
                return Vt.ToString();
        }
        public static int CInt(object Vt)
        {
            if (Vt == null)
                return 0;
            else
                return Convert.ToInt32(Vt);
        }
        public static double CDouble(object Vt)
        {
            if (Vt == null)
                return 0;
            else if (Vt.ToString().Length == 0)
                return 0;
            else
                return Convert.ToDouble(Vt);
        }
        internal static double ParseDoubleOrZero(object o)
        {
            return ParseDecimalString(CString(o));
        }
        /// <summary>
        /// Reads the string from right to left, adding each digit times a place value that grows
        /// tenfold; characters other than digits and dots are skipped without moving the place
        /// value, so "1,234" gives 1234.
        /// </summary>
        internal static double ParseDecimalString(string s)
        {
            double Output = 0;
            double Mul = 1;
            for (int i = 0; i < s.Length; i++)
            {
                bool IsNumber = true;
                byte Number = 0;
                string Char = s.Substring(s.Length - 1 - i, 1);
                bool IsNumeric = false;
                switch (Char)
                {
                    case "0":
                        Number = 0;
                        IsNumeric = true;
                        break;
                    case "1":
                        Number = 1;
                        IsNumeric = true;
                        break;
                    case "2":
                        Number = 2;
                        IsNumeric = true;
                        break;
                    case "3":
                        Number = 3;
                        IsNumeric = true;
                        break;
                    case "4":
                        Number = 4;
                        IsNumeric = true;
                        break;
                    case "5":
                        Number = 5;
                        IsNumeric = true;
                        break;
                    case "6":
                        Number = 6;
                        IsNumeric = true;
                        break;
                    case "7":
                        Number = 7;
                        IsNumeric = true;
                        break;
                    case "8":
                        Number = 8;
                        IsNumeric = true;
                        break;
                    case "9":
                        Number = 9;
                        IsNumeric = true;
                        break;
                    case ".":
                        IsNumeric = false;
                        // Digits read so far lie after the point, so dividing by Mul makes them a
                        // fraction and the place value restarts at 1 after the tenfold step below;
                        // "12.5" gives 5, 0.5, 2.5, then 12.5.
                        Output /= Mul;
                        Mul = 0.1;
                        break;
                    default:
                        IsNumber = false;
                        break;
                }

                if (IsNumber)
                {
                    if (IsNumeric)
                        Output += Number * Mul;
                    Mul *= 10;
                }
            }
            if (s.Length > 0)
            {
                // A minus sign counts only as the first character; anywhere else it is skipped
                // like any other non-digit.
                if (s.Substring(0, 1) == "-")
                    return Output * -1;
                else
                    return Output;
            }
            else
                return Output;
        }
        public static string GetFolderLocation()
        {
            FolderBrowserDialog oDir = new FolderBrowserDialog();
            oDir.ShowNewFolderButton = true;
            if (oDir.ShowDialog() == DialogResult.OK)
                return oDir.SelectedPath;
            else
                return "";
        }
        public static string GetDirectoryFromLocation(string Loc)
        {
            // Cuts the file name, extension included, off the end and keeps the trailing
            // separator, e.g. "C:\dir\a.txt" gives "C:\dir\".
            return Loc.Substring(0, Loc.Length - GetFileName(Loc, false).Length);
        }
        /// <summary>
        /// Cuts at the first dot of the file name, so "a.tar.gz" without its extension gives "a".
        /// Both separators count, so "/tmp/a.txt" gives "a.txt" too.
        /// </summary>
        public static string GetFileName(string Lc, bool RemoveExt)
        {
            // Drops everything up to the first separator one step at a time, so a path ending in a
            // separator gives an empty name.
            while (Lc.IndexOfAny(new[] { '\\', '/' }) > -1)
                Lc = Lc.Substring(Lc.IndexOfAny(new[] { '\\', '/' }) + 1);
            if (RemoveExt && Lc.IndexOf(".") > -1)
                Lc = Lc.Substring(0, Lc.IndexOf("."));
            return Lc;
        }
    }
}
