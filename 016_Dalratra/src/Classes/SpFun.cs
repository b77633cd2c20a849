using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Dalratra.Classes
{
    /// <summary>
    /// The program's central helpers: value conversions, text tests, dates and numbers.
    /// Database members are in SpFun.Data.cs, screens, files and images in SpFun.Ui.cs.
    /// </summary>
    public static partial class SpFun
    {
        /// <summary>Format that writes digits as Latin digits whatever the culture.</summary>
        public static readonly NumberFormatInfo EnglishDigit = CultureInfo.InvariantCulture.NumberFormat;

        /// <summary>Joins an INSERT's column list to its values (DataEntryMethods' card and extra-control inserts).</summary>
        public const string WriteLine = ") VALUES (";

        /// <summary>Value saved in the EntryBy column: the current user.</summary>
        public static string EntryBy { get { return Statics.CurrentUser; } }

        /// <summary>The colours a design cell offers; the first stands for "no colour".</summary>
        public static System.Drawing.Color[] AllowColors = { System.Drawing.Color.Transparent, System.Drawing.Color.Black, System.Drawing.Color.White, System.Drawing.Color.Gray, System.Drawing.Color.Red, System.Drawing.Color.Orange, System.Drawing.Color.Yellow, System.Drawing.Color.Green, System.Drawing.Color.Blue, System.Drawing.Color.Navy, System.Drawing.Color.Purple, System.Drawing.Color.Brown };

        #region Conversions
        public static string CString(this object Vlu)
        {
            if (Vlu == null || Vlu is DBNull) return "";
            return Vlu.ToString();
        }

        public static string CString(this object Vlu, string Frmt)
        {
            if (Vlu is IFormattable) return ((IFormattable)Vlu).ToString(Frmt, null);
            return CString(Vlu);
        }

        /// <summary>Null, DBNull and blank text count as no text.</summary>
        public static bool NoText(this object Vlu)
        {
            return CString(Vlu).Trim().Length == 0;
        }

        /// <summary>No text, or a number that is zero.</summary>
        public static bool NoValue(this object Vlu)
        {
            if (NoText(Vlu)) return true;
            if (Vlu is IConvertible && !(Vlu is string) && !(Vlu is bool) && !(Vlu is DateTime))
                return CNumber(Vlu) == 0;
            return false;
        }

        /// <summary>The value as a number: text is read from its start (Val), anything unreadable gives 0.</summary>
        public static double CNumber(this object Vlu)
        {
            if (NoText(Vlu)) return 0;
            if (Vlu is bool) return (bool)Vlu ? 1 : 0;
            if (Vlu is DateTime) return ((DateTime)Vlu).ToOADate();
            if (Vlu is string) return EnCoding.Val((string)Vlu);
            try { return Convert.ToDouble(Vlu, CultureInfo.InvariantCulture); }
            catch { return EnCoding.Val(CString(Vlu)); }
        }

        /// <summary>The value as a number rounded to Digits decimals.</summary>
        public static double CNumber(this object Vlu, int Digits)
        {
            return Math.Round(CNumber(Vlu), Digits);
        }

        public static int CInt(this object Vlu)
        {
            double d = CNumber(Vlu);
            if (d > int.MaxValue || d < int.MinValue) return 0;
            return (int)Math.Round(d);
        }

        public static int CInt32(object Vlu)
        {
            return CInt(Vlu);
        }

        public static bool CBoolean(this object Vlu)
        {
            if (NoText(Vlu)) return false;
            if (Vlu is bool) return (bool)Vlu;
            string s = CString(Vlu).Trim();
            bool b;
            if (bool.TryParse(s, out b)) return b;
            return CNumber(Vlu) != 0;
        }

        /// <summary>The value as a date: a date, a saved day number (OADate) or date text; otherwise DateTime.MinValue.</summary>
        public static DateTime CDate(this object Vlu)
        {
            if (Vlu is DateTime) return (DateTime)Vlu;
            if (NoText(Vlu)) return DateTime.MinValue;
            if (Vlu is double || Vlu is int || Vlu is long || Vlu is float || Vlu is decimal)
                return DateTime.FromOADate(CNumber(Vlu));
            DateTime d;
            if (DateTime.TryParse(CString(Vlu), out d)) return d;
            if (IsNumber(Vlu)) return DateTime.FromOADate(CNumber(Vlu));
            return DateTime.MinValue;
        }

        /// <summary>A time text ("13:45") as today's date at that time; DateTime.MinValue when it is no time.</summary>
        public static DateTime CTime(this string Vlu)
        {
            TimeSpan t;
            if (TimeSpan.TryParse(CString(Vlu).Trim(), out t)) return DateTime.Today.Add(t);
            DateTime d;
            if (DateTime.TryParse(CString(Vlu), out d)) return d;
            return DateTime.MinValue;
        }

        public static double CPositive(double Vlu)
        {
            return Vlu < 0 ? 0 : Vlu;
        }

        public static bool IsNumber(this object Vlu)
        {
            if (Vlu is double || Vlu is int || Vlu is long || Vlu is float || Vlu is decimal || Vlu is short || Vlu is byte) return true;
            double d;
            return double.TryParse(CString(Vlu).Trim(), NumberStyles.Any, CultureInfo.InvariantCulture, out d);
        }

        /// <summary>Only digits (no sign, point or spaces).</summary>
        public static bool IsPureNumber(string Vlu)
        {
            return !NoText(Vlu) && Vlu.All(char.IsDigit);
        }

        public static bool NoNumber(this object Vlu)
        {
            return CNumber(Vlu) == 0;
        }

        public static bool NoNumber(this object Vlu, int Digits)
        {
            return CNumber(Vlu, Digits) == 0;
        }

        /// <summary>The number, or Other when it is zero.</summary>
        public static double IsNoNumber(this object Vlu, double Other)
        {
            double d = CNumber(Vlu);
            return d == 0 ? Other : d;
        }

        /// <summary>Vlu, or Other when Vlu is null or DBNull.</summary>
        public static object IsNull(this object Vlu, object Other)
        {
            return (Vlu == null || Vlu is DBNull) ? Other : Vlu;
        }

        /// <summary>The text of Vlu, or of Other when Vlu has no text.</summary>
        public static string IsEmpty(this object Vlu, object Other)
        {
            return NoText(Vlu) ? CString(Other) : CString(Vlu);
        }

        public static bool IsGuid(this string Vlu)
        {
            Guid g;
            return Guid.TryParse(CString(Vlu).Trim(), out g);
        }

        public static bool IsDate(string Vlu)
        {
            DateTime d;
            return DateTime.TryParse(CString(Vlu), out d);
        }

        public static string NewGuide()
        {
            return Guid.NewGuid().ToString();
        }

        /// <summary>A guide that marks a value not saved yet.</summary>
        public static string GetTempGuid()
        {
            return "~" + Guid.NewGuid().ToString("N");
        }
        #endregion

        #region Comparing
        /// <summary>Equal text, case and surrounding spaces ignored.</summary>
        public static bool IsEqualString(string V1, string V2)
        {
            return string.Equals(CString(V1).Trim(), CString(V2).Trim(), StringComparison.OrdinalIgnoreCase);
        }

        /// <summary>Equal numbers to the fourth decimal.</summary>
        public static bool IsEqualInt(object V1, object V2)
        {
            return Math.Round(CNumber(V1) - CNumber(V2), 4) == 0;
        }

        public static bool IsEqualDate(this object V1, object V2)
        {
            return CDate(V1).Date == CDate(V2).Date;
        }

        /// <summary>Whether Item is one of the items of a list separated by commas or semicolons.</summary>
        public static bool InRange(this string Item, string Lst)
        {
            if (NoText(Lst)) return false;
            foreach (string s in Lst.Split(new[] { ',', ';' }))
                if (IsEqualString(s.Trim('\'', ' ', '[', ']'), Item)) return true;
            return false;
        }

        public static bool Between(int Vlu, int From, int To)
        {
            return Vlu >= From && Vlu <= To;
        }

        public static bool InRange(this string Item, string[] Lst)
        {
            return Lst != null && Array.Exists(Lst, s => IsEqualString(s, Item));
        }

        public static bool KeyExist(this string Key, string Keys)
        {
            return InRange(Key, Keys);
        }

        public static bool KeyExist(this string Key, string[] Keys)
        {
            return InRange(Key, Keys);
        }

        public static bool ArreyContainvalue(string[] Arry, string Vlu)
        {
            return InRange(Vlu, Arry);
        }

        public static bool EnumContainValue(Type EnumType, int From, int Vlu)
        {
            return Vlu >= From && Enum.IsDefined(EnumType, Vlu);
        }

        public static int IndexOf(int Vlu, List<IntAndInt> Lst)
        {
            for (int i = 0; i < Lst.Count; i++)
                if (Lst[i].IntKey == Vlu) return i;
            return -1;
        }
        #endregion

        #region Numbers
        /// <summary>V1 / V2, or 0 when V2 is 0.</summary>
        public static double Ratio(this double V1, double V2)
        {
            return V2 == 0 ? 0 : V1 / V2;
        }

        /// <summary>Rounds to the nearest multiple of Step (Step 0 leaves the value).</summary>
        public static double MathRoundNumber(double Vlu, double Step)
        {
            if (Step == 0) return Vlu;
            return Math.Round(Vlu / Step, MidpointRounding.AwayFromZero) * Step;
        }

        public static double MathRoundUpNumber(double Vlu, double Step)
        {
            if (Step == 0) return Vlu;
            return Math.Ceiling(Math.Round(Vlu / Step, 8)) * Step;
        }

        public static double MathRoundDownNumber(double Vlu, double Step)
        {
            if (Step == 0) return Vlu;
            return Math.Floor(Math.Round(Vlu / Step, 8)) * Step;
        }

        public static double GetRound(double Vlu, double Step, RoundType Tp)
        {
            switch (Tp)
            {
                case RoundType.Up: return MathRoundUpNumber(Vlu, Step);
                case RoundType.Down: return MathRoundDownNumber(Vlu, Step);
                default: return MathRoundNumber(Vlu, Step);
            }
        }

        /// <summary>Evaluates an arithmetic expression ("2*(3+4)"); 0 when it is no expression.</summary>
        public static double Calculate(this string Expression)
        {
            if (NoText(Expression)) return 0;
            try
            {
                using (var dt = new DataTable())
                    return CNumber(dt.Compute(Expression.Replace("%", "/100"), ""));
            }
            catch { return 0; }
        }

        public static double GetCalculate(this string Expression)
        {
            return Calculate(Expression);
        }

        /// <summary>The numbers of a text separated by commas or semicolons.</summary>
        public static int[] SplitAll(string Vlu)
        {
            return CString(Vlu).Split(new[] { ',', ';' }, StringSplitOptions.RemoveEmptyEntries).Select(s => CInt(s)).ToArray();
        }

        /// <summary>A version text as one number, each part taking three digits ("1.2.3" gives 1002003).</summary>
        public static double VersionNumber(string Version)
        {
            double n = 0;
            foreach (string p in CString(Version).Split('.')) n = n * 1000 + CNumber(p);
            return n;
        }

        /// <summary>Column letters of Excel for a 1-based column number (1 is A, 27 is AA).</summary>
        public static string ExcelColumnName(int Col)
        {
            string s = "";
            while (Col > 0)
            {
                int m = (Col - 1) % 26;
                s = (char)('A' + m) + s;
                Col = (Col - m) / 26;
            }
            return s;
        }

        /// <summary>Column and row (both 1-based) of an Excel cell name ("B3").</summary>
        public static IntAndInt GetExcelCellPosetion(string Cell)
        {
            int col = 0, i = 0;
            Cell = CString(Cell).Trim().ToUpperInvariant();
            for (; i < Cell.Length && char.IsLetter(Cell[i]); i++) col = col * 26 + (Cell[i] - 'A' + 1);
            return new IntAndInt(col, CInt(Cell.Substring(i)));
        }
        #endregion

        #region Text
        /// <summary>Text with tabs and repeated spaces removed.</summary>
        public static string NetText(this string Txt)
        {
            Txt = CString(Txt).Replace("\t", " ").Trim();
            while (Txt.Contains("  ")) Txt = Txt.Replace("  ", " ");
            return Txt;
        }

        /// <summary>Doubles the quotes of a value put into SQL text.</summary>
        public static string OnSqlInjection(string Vlu)
        {
            return CString(Vlu).Replace("'", "''");
        }

        public static string RightChars(string Txt, int Count)
        {
            Txt = CString(Txt);
            return Count >= Txt.Length ? Txt : Txt.Substring(Txt.Length - Count);
        }

        public static string LeftChars(string Txt, int Count)
        {
            Txt = CString(Txt);
            return Count >= Txt.Length ? Txt : Txt.Substring(0, Count);
        }

        public static bool FirstLetterIsCapital(string Txt)
        {
            return !NoText(Txt) && char.IsUpper(Txt[0]);
        }

        public static string NewLine()
        {
            return Environment.NewLine;
        }

        /// <summary>Adds " WHERE " to an empty condition and " AND " to one that has text.</summary>
        public static void AddWhereOrAnd(ref string Cnd)
        {
            Cnd = NoText(Cnd) ? " WHERE " : Cnd + " AND ";
        }

        /// <summary>The next value of a code: its last number part plus one ("A009" gives "A010").</summary>
        public static string CopyAndNewValue(this string Vlu)
        {
            Vlu = CString(Vlu);
            int i = Vlu.Length;
            while (i > 0 && char.IsDigit(Vlu[i - 1])) i--;
            if (i == Vlu.Length) return Vlu;
            string num = Vlu.Substring(i);
            return Vlu.Substring(0, i) + (long.Parse(num) + 1).ToString(new string('0', num.Length));
        }

        /// <summary>Two values in one item: the field and its format.</summary>
        public static TowStringsValue GetTowStringsValues(string V1, string V2)
        {
            return new TowStringsValue(V1, V2);
        }

        public static List<TowStringsValue> SortTowStringsList(List<TowStringsValue> Lst)
        {
            return Lst.OrderBy(v => v.Value1).ToList();
        }

        /// <summary>
        /// A condition that finds the words of a text in any of the fields (each may be a comma list),
        /// written so that SQL and a DataView's RowFilter both take it.
        /// </summary>
        public static string SearchRandomFields(this string Txt, params string[] Fields)
        {
            var words = NetText(Txt).Split(' ').Where(w => w.Length > 0).ToList();
            Fields = Fields.SelectMany(f => SplitTop(f)).Select(f => f.Trim()).Where(f => f.Length > 0).ToArray();
            if (words.Count == 0 || Fields.Length == 0) return "";
            return "(" + string.Join(" AND ", words.Select(w =>
                "(" + string.Join(" OR ", Fields.Select(f => f + " LIKE '%" + OnSqlInjection(w) + "%'")) + ")")) + ")";
        }

        public static string SearchStatement(string Txt, string Field)
        {
            return SearchRandomFields(Txt, new[] { Field });
        }

        public static string SearchStatement(string Txt, string Field1, string Field2)
        {
            return SearchRandomFields(Txt, new[] { Field1, Field2 });
        }

        /// <summary>A field written as a select column: "Table.[Field]" when a table is given.</summary>
        public static string ToSQLSelect(string Field, string Table)
        {
            Field = CString(Field).Trim();
            if (!Field.StartsWith("[")) Field = "[" + Field + "]";
            return NoText(Table) ? Field : Table + "." + Field;
        }

        /// <summary>A value as SQL text: quoted text, a number, a date number, NULL.</summary>
        public static string ValueToSQLText(object Vlu)
        {
            if (Vlu == null || Vlu is DBNull) return "NULL";
            if (Vlu is bool) return (bool)Vlu ? "1" : "0";
            if (Vlu is DateTime) return GetDateValue((DateTime)Vlu).ToString(EnglishDigit);
            if (Vlu is string || Vlu is Guid) return "N'" + OnSqlInjection(Vlu.ToString()) + "'";
            if (Vlu is byte[]) return ConvertBytesToString((byte[])Vlu);
            return Convert.ToString(Vlu, CultureInfo.InvariantCulture);
        }

        public static string ValueToSQLText(object Vlu, XtrColType Tp)
        {
            switch (Tp)
            {
                case XtrColType.Number: return CNumber(Vlu).ToString(EnglishDigit);
                case XtrColType.Date: return GetDateValue(CDate(Vlu)).ToString(EnglishDigit);
                case XtrColType.CheckBox: return CBoolean(Vlu) ? "1" : "0";
                default: return "N'" + OnSqlInjection(CString(Vlu)) + "'";
            }
        }

        /// <summary>A value as text to show: dates in the short date format, numbers in the values format.</summary>
        public static string ValueToViewText(object Vlu)
        {
            if (Vlu is DateTime) return ((DateTime)Vlu).ToString(DatabaseProperties.ShortDateFormat);
            if (Vlu is double || Vlu is decimal || Vlu is float) return CNumber(Vlu).ToString(DatabaseProperties.ValuesFormat);
            return CString(Vlu);
        }

        public static string SQLString(DbType Tp, string Vlu)
        {
            switch (Tp)
            {
                case DbType.String:
                case DbType.AnsiString:
                case DbType.Guid:
                    return "'" + OnSqlInjection(Vlu) + "'";
                default:
                    return CString(Vlu);
            }
        }

        /// <summary>The kind of cell a field of that SQL type (or type name) is shown in.</summary>
        public static XtrColType GetSQLFieldType(string Tp)
        {
            switch (CString(Tp).ToLowerInvariant().Split('(')[0].Trim())
            {
                case "number": case "double": case "float": case "real": case "int": case "integer": case "bigint": case "smallint": case "tinyint": case "decimal": case "numeric": case "money": return XtrColType.Number;
                case "date": case "datetime": case "smalldatetime": case "datetime2": return XtrColType.Date;
                case "bool": case "boolean": case "checkbox": case "bit": return XtrColType.CheckBox;
                case "image": case "varbinary": return XtrColType.Image;
                default: return XtrColType.Text;
            }
        }

        /// <summary>Letters of a text scrambled against a key (the same call turns it back).</summary>
        public static string EnCryptPhrase(string Txt, bool Encrypt)
        {
            return GetPass(Txt, Encrypt ? "Phrase" : "Phrase");
        }

        /// <summary>The public form of a temporary key ("~..." keys lose their mark).</summary>
        public static string GetPublicKey(string Key)
        {
            return CString(Key).TrimStart('~');
        }

        /// <summary>Name and key of a text written "Name[ID]".</summary>
        public static TowStringsValue GetNameIDFromText(string Txt)
        {
            Txt = CString(Txt);
            int i = Txt.LastIndexOf('[');
            if (i < 0 || !Txt.EndsWith("]")) return new TowStringsValue(Txt, "");
            return new TowStringsValue(Txt.Substring(0, i).Trim(), Txt.Substring(i + 1, Txt.Length - i - 2));
        }

        public static string GetPropertiesDelimiter()
        {
            return "|";
        }

        public static string MnthName(int Month)
        {
            if (Month < 1 || Month > 12) return "";
            return CultureInfo.CurrentCulture.DateTimeFormat.GetMonthName(Month);
        }

        /// <summary>Picks the second-language text when the program shows its second language.</summary>
        public static string IsSecondLanguage(object SecondLang, object FirstLang)
        {
            return CString(ProgramLanguage.IsSecondLang && !NoText(SecondLang) ? SecondLang : FirstLang);
        }

        /// <summary>Scrambles a text against a key so it can be saved; GetTextFromPass turns it back.</summary>
        public static string GetPass(string Txt, string Key)
        {
            byte[] t = Encoding.UTF8.GetBytes(CString(Txt));
            byte[] k = Encoding.UTF8.GetBytes(NoText(Key) ? "Key" : Key);
            for (int i = 0; i < t.Length; i++) t[i] ^= k[i % k.Length];
            return Convert.ToBase64String(t);
        }

        public static string GetTextFromPass(string Pass, string Key)
        {
            try
            {
                byte[] t = Convert.FromBase64String(CString(Pass));
                byte[] k = Encoding.UTF8.GetBytes(NoText(Key) ? "Key" : Key);
                for (int i = 0; i < t.Length; i++) t[i] ^= k[i % k.Length];
                return Encoding.UTF8.GetString(t);
            }
            catch (FormatException) { return ""; }
        }
        #endregion

        #region Dates
        public static DateTime Now()
        {
            return DateTime.Now;
        }

        /// <summary>The program's working date (Statics.TodayValue when set).</summary>
        public static DateTime Today()
        {
            return Statics.TodayValue.HasValue ? Statics.TodayValue.Value.Date : DateTime.Today;
        }

        /// <summary>The date as the day number it is saved as (OADate without the time).</summary>
        public static double GetDateValue(this DateTime Dt)
        {
            return Math.Floor(Dt.ToOADate());
        }

        public static double GetDateValue(DateTime? Dt)
        {
            return Dt.HasValue ? GetDateValue(Dt.Value) : 0;
        }

        public static double TodayValue()
        {
            return GetDateValue(Today());
        }

        /// <summary>Date and time as the number they are saved as.</summary>
        public static double NowValue()
        {
            return DateTime.Now.ToOADate();
        }

        /// <summary>A date with its time as the number it is saved as.</summary>
        public static string GetDateSaveValue(DateTime Dt)
        {
            return Dt.ToOADate().ToString(EnglishDigit);
        }

        public static DateTime? GetDateFromText(string Txt)
        {
            DateTime d;
            if (DateTime.TryParse(CString(Txt), out d)) return d;
            return null;
        }

        public static DateTime? GetDateFromFormatText(string Txt, string Frmt)
        {
            DateTime d;
            if (DateTime.TryParseExact(CString(Txt).Trim(), Frmt, CultureInfo.InvariantCulture, DateTimeStyles.None, out d)) return d;
            return GetDateFromText(Txt);
        }

        /// <summary>The date of Dt with the time of a time text.</summary>
        public static DateTime? GetTimeDate(string Time, DateTime? Dt)
        {
            DateTime t = CTime(Time);
            if (t == DateTime.MinValue) return Dt;
            return (Dt.HasValue ? Dt.Value.Date : DateTime.Today) + t.TimeOfDay;
        }

        public static DateTime GetMiladiDate(DateTime Dt)
        {
            return Dt;
        }

        /// <summary>Adds Count units to a date; the unit is d (days), w (weeks), m (months) or y (years), as text or its number 0-3.</summary>
        public static DateTime AddDate(DateTime Dt, object Unit, int Count)
        {
            switch (CString(Unit).Trim().ToLowerInvariant())
            {
                case "1": case "w": case "week": case "weeks": return Dt.AddDays(7 * Count);
                case "2": case "m": case "month": case "months": return Dt.AddMonths(Count);
                case "3": case "y": case "year": case "years": return Dt.AddYears(Count);
                default: return Dt.AddDays(Count);
            }
        }

        public static string DateTimeToString(DateTime Dt, string Frmt)
        {
            return Dt.ToString(NoText(Frmt) ? DatabaseProperties.ShortDateFormat : Frmt);
        }

        /// <summary>SQL condition of a field between two dates (day numbers, both days included).</summary>
        public static string GetDateCondition(DateTime From, DateTime To, string Field)
        {
            return "(" + Field + " >= " + GetDateValue(From).ToString(EnglishDigit) + " AND " + Field + " < " +
                   (GetDateValue(To) + 1).ToString(EnglishDigit) + ")";
        }

        public static string GetDateCondition(DateTime? From, DateTime? To, string Field)
        {
            return GetDateCondition(From ?? DateTime.MinValue, To ?? DateTime.MaxValue.Date.AddDays(-1), Field);
        }
        #endregion
    }
}
