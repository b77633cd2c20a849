/*
 * Builds SQL text for data-entry forms by filling placeholders with values taken from grid cells,
 * form controls, data rows and the current record guide. GetParams finds %name; markers.
 * GetShowStatement, GetStatement, the ReplaceParams overloads and GetCommand then resolve each
 * marker in a fixed order: grid columns first, then controls matched by SaveInField or by name,
 * sometimes on a related form. Text values are quoted with apostrophes doubled, numbers and
 * booleans are inserted bare, and dates go through SpFun.GetDateValue. Most builders finish with
 * DatabaseValues.GetCurrentUserCondition. ShowData and LoadDefaultValueForGrid run the finished
 * statements and load the results into grids.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;
using Dalratra.Forms.DataEntry.Custumize.Tools;
using Dalratra.Controls.Forms;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using static Dalratra.Controls.EnterDataXtra.XtrRadioButton;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class StatementsTools
    {
        /// <summary>
        /// Backing field for JSonClass. It is created on the first read and then shared by every
        /// caller, because the class is static.
        /// </summary>
        private static JsonStatementTools _jsonClass = null;
        /// <summary>
        /// Trims the condition and removes one leading "and" or "or" word so it can follow a fresh
        /// where. " and x=1" becomes " x=1". "android=1" is left unchanged because StartsWithWord
        /// needs a word boundary after "and". Only one keyword is removed: after "and" goes, the
        /// remaining text starts with a space, so the "or" check no longer matches.
        /// </summary>
        public static string AddToWhere(string Cnd)
        {
            Cnd = Cnd.Trim();
            if (StartsWithWord(Cnd.ToLowerInvariant(), "and")) Cnd = Cnd.Substring(3);
            if (StartsWithWord(Cnd.ToLowerInvariant(), "or")) Cnd = Cnd.Substring(2);
            return Cnd;
        }
        public static JsonStatementTools JSonClass
        {
            get
            {
                if( _jsonClass == null)
                _jsonClass = new JsonStatementTools();
                return _jsonClass;
            }
        }
        /// <summary>
        /// Doubles every apostrophe so the value can sit inside a SQL string literal. For example,
        /// it's becomes it''s. A null value gives an empty string.
        /// </summary>
        private static string EscapeQuotes(string Vl)
        {
            return Vl == null ? "" : Vl.Replace("'", "''");
        }
        /// <summary>
        /// Letters, digits and underscore count as part of an identifier. StartsWithWord and the
        /// DataRow ReplaceParams use this to find word boundaries.
        /// </summary>
        private static bool IsNameChar(char Ch)
        {
            return char.IsLetterOrDigit(Ch) || Ch == '_';
        }
        /// <summary>
        /// True when Txt begins with Word and the character after it, if any, is not an identifier
        /// character. "or(x)" matches "or" and "order" does not. The comparison is case-sensitive,
        /// so callers lower-case Txt first.
        /// </summary>
        internal static bool StartsWithWord(string Txt, string Word)
        {
            return Txt.StartsWith(Word) && (Txt.Length == Word.Length || !IsNameChar(Txt[Word.Length]));
        }
        public static string GetShowStatement(XtrEnterDataGrid Tv, TBReader HRd)
        {
            return GetShowStatement(Tv, HRd, false);
        }

        /// <summary>
        /// Resolves the %name; markers in the grid's ShowStatement. A marker naming one of the
        /// grid's own columns becomes a qualified column reference, SaveinTable.name. Any other
        /// marker is read from HRd by that column name. Failing that, it is read through the form
        /// control with that name, using the column given by its SaveInField. Markers that none of
        /// these resolve stay in the text unchanged.
        /// </summary>
        public static string GetShowStatement(XtrEnterDataGrid Tv, TBReader HRd,bool ForceCalc )
        {
            bool CrdsEmpty = false;
            string Qry = Tv.ShowStatement;
            string Fld = "";
            // Unless ForceCalc is set, the statement is returned as it is when IndexOf("%") is
            // below 1. That covers a statement with no marker and also one whose only % sits at
            // index 0.
            if (!ForceCalc && Qry.IndexOf("%") < 1) return Qry;
            foreach (TowStringsValue Tmp in GetParams(Qry))
            {
                // Value1 is the whole marker including % and ;, and Value2 is the bare name
                // between them.
                if (Tv.Cols.KeyExists(Tmp.Value2))
                    Qry = Qry.Replace(Tmp.Value1, Tv.SaveinTable + "." + Tmp.Value2);
                else
                {
                    // CrdsEmpty is reset for each marker. It ends up true only when HRd holds a
                    // column named exactly like the marker; otherwise the control fallback below
                    // runs.
                    CrdsEmpty = false;
                    if (HRd != null)
                    {
                        if (HRd.ColumnExsits(Tmp.Value2))
                        {
                            CrdsEmpty = true;
                            Qry = ReplaceParam(Qry, Tmp.Value1, HRd[Tmp.Value2]);
                        }
                        if (!CrdsEmpty)
                        {
                            // Fallback: the control named by the marker supplies the column name
                            // to read from HRd, through its SaveInField.
                            Control ThisCr = SpFun.FindControl(Tmp.Value2, Tv.MyForm);
                            Fld = SpFun.GetSaveInField( ThisCr);
                            if (!SpFun.NoText(Fld))
                            {
                                if (HRd.ColumnExsits(Fld))
                                    Qry = ReplaceParam(Qry, Tmp.Value1, HRd[Fld]);
                            }
                        }
                    }
                }

            }

            return Qry;
        }
        /// <summary>
        /// Formats Ov for SQL and substitutes it for every case-insensitive occurrence of Prm,
        /// using Replace. A DateTime goes through GetDateValue. A number uses "#.00000", so 12.5
        /// gives "12.50000" and 0.5 gives ".50000". Other non-empty values are quoted and escaped.
        /// An empty value yields an empty string, which removes the marker.
        /// </summary>
        private static string ReplaceParam(string Qr, string Prm, object Ov)
        {
            string Str = "";
            if (Ov is DateTime)
                Str = SpFun.GetDateValue((DateTime)Ov).ToString();
            else if (SpFun.IsNumber(Ov))
                Str = SpFun.CNumber(Ov).ToString("#.00000");
            else if (!SpFun.NoText(Ov))
                Str = "'" + EscapeQuotes(Ov.ToString()) + "'";
            return Replace(Qr, Prm, Str);
        }
        /// <summary>
        /// Collects every %name; marker, pairing each ";" with the most recent "%" before it.
        /// "a=%x; and b=%yy;" yields ("%x;","x") and ("%yy;","yy"). For "%a%b;" the later % wins,
        /// giving ("%b;","b").
        /// </summary>
        public static List<TowStringsValue> GetParams(string Qry)
        {
            List<TowStringsValue> ThisList = new List<TowStringsValue>();

            int Fx = 1;
            for (int i = 0; i < Qry.Length; i++)
            {
                if (Qry.Substring(i, 1) == "%")
                    Fx = i;
                else
                    if (Qry.Substring(i, 1) == ";")
                    {
                        // Value1 spans from the % through the ; inclusive, which is i-Fx+1
                        // characters. Value2 is the i-Fx-1 characters between the two delimiters.
                        if (i > Fx)
                            ThisList.Add(new TowStringsValue(Qry.Substring(Fx, (i - Fx) + 1), Qry.Substring(Fx + 1, (i - Fx - 1))));
                    }
            }
            return ThisList;
        }

        public static string GetStatement(XtrForm MyForm, string TmpQry, int RowIndex, int ColIndex, XtrEnterDataGrid sender, Strings4AndInt2 Tf)
        {
            TmpQry = TmpQry.ToLowerInvariant();
            string Cnd = "";
            if (MyForm is DataForm)
            {
                // The form guide is used only when it is longer than 10 characters. A shorter
                // guide makes @thisguid vanish from the text.
                TmpQry = TmpQry.Replace("@thisguid", ((DataForm)MyForm).CurrentGuide.Length > 10 ? "'" + EscapeQuotes(((DataForm)MyForm).CurrentGuide) + "'" : "");

                // @parent prefers the row's own Key. It falls back to the form guide, under the
                // same length rule, and otherwise is replaced by nothing.
                TmpQry = TmpQry.Replace("@parent", !SpFun.NoText(sender.Rows[RowIndex].Key) ? "'" + EscapeQuotes(sender.Rows[RowIndex].Key) + "'" :
                    (((DataForm)MyForm).CurrentGuide.Length > 10 ? "'" + EscapeQuotes(((DataForm)MyForm).CurrentGuide) + "'" : ""));
            }
            //TmpQry String Represent the statement
            foreach (iGCol igColTmp in sender.Cols)
            {
                // Column keys are lower-cased so they match the already lower-cased template.
                Cnd = SpFun.CString(igColTmp.Key).ToLowerInvariant().Trim();
                if (Cnd.Length > 0)
                {
                    // The cell value is inserted exactly as sender.GetValue returns it; no quoting
                    // is added here.
                    TmpQry = TmpQry.Replace("%" + Cnd + ";", sender.GetValue(RowIndex, SpFun.CString(igColTmp.Key)));
                }
            }
            int i;
            int j;
            string Com;
            string sl;
            i = 0;
            j = 0;
            Com="";
            sl="";
             // Walks the remaining markers left to right. i is the position of %, and j is the
             // position of the next ; after it.
             i = TmpQry.IndexOf("%");
            while (i > -1)
            {
                j = TmpQry.IndexOf(";", i);
                if (j > -1)
                {
                    int OldL=   TmpQry.Length;
                   
                    Com = TmpQry.Substring(i + 1, j - (i + 1));
                    // A control is looked up first by SaveInField and then by control name.
                    Control ThisC = SpFun.FindControlBySaveInField(Com, MyForm);
                    if (ThisC == null)   ThisC = SpFun.FindControl(Com, MyForm);
                    if( ThisC == null )
                    {
                        // With no matching control, the marker is handed to GetCommand, which also
                        // understands @thisguid and dotted grid references. A non-empty result
                        // replaces the marker; otherwise the marker is left in place.
                        string TmpStr=SpFun.CString(GetCommand("%" + Com + ";", MyForm));
                        if( !SpFun.NoText(TmpStr))
                              TmpQry = TmpQry.Substring(0, i) + TmpStr + TmpQry.Substring(j + 1);

                    }
                    if (ThisC != null)
                    {
                        string TmpStr=SpFun.GetValue(ThisC).Value1;
                        TmpQry = TmpQry.Substring(0, i) + SpFun.GetValue(ThisC).Value1 + TmpQry.Substring(j + 1);
                    }
                    // Moves j by the change in length so it points at the last inserted character.
                    // Example: a 5-character marker "%qty;" at i=4, j=8, replaced by "12", moves j
                    // to 8-3=5. An unresolved marker leaves j on its own ";", so the next search
                    // starts past it and the marker is not found again.
                    j-=(OldL-TmpQry.Length);
                }
                else
                {
                    break;
                }
                // Searching stops once j reaches the end of the text.
                if( j<TmpQry.Length )
                    i = TmpQry.IndexOf("%", j);
                else
                {
                    break;
                }
            }
            TmpQry = DatabaseValues.GetCurrentUserCondition(TmpQry);
            return TmpQry;
        }
        /// <summary>
        /// Returns the alias after the first " as ", so "a.Name as CustName" gives "CustName". The
        /// match ignores case but keeps the original text. A " as " at position 0 is ignored
        /// because i must be above 0.
        /// </summary>
        public static string GetFieldNameFromQuery(this string Fld)
        {
            int i = Fld.ToLowerInvariant().IndexOf(" as ");
            if (i > 0)
            {
                Fld = Fld.Substring(i + 4);
            }
            return Fld;
        }
        /// <summary>
        /// Statements starting with select or update come back unchanged. Anything else is treated
        /// as a table or view expression, so "Items where x=1" becomes "select*from Items where
        /// x=1".
        /// </summary>
        public static string GetSelect(string Stmnt)
        {
            string Qry = Stmnt.ToLowerInvariant().Trim();
            if (Qry.StartsWith("select") || Qry.StartsWith("update"))
                return Stmnt;
            return "select*from " + Stmnt;
        }
        /// <summary>
        /// Scans the space-separated words backwards for "where". The scan gives up at a word that
        /// is exactly ";", "," or "(", so a where that appears only before an open subquery does
        /// not count. For example, "select * from t where a in ( select x from y" gives false.
        /// Separators attached to a word, as in "a,b", do not stop the scan.
        /// </summary>
        public static bool HasWhereCondition(string Stmnt)
        {
            List<string> Lst = GetAllWords(Stmnt);
            for (int i = Lst.Count - 1; i >= 0; i--)
            {
                if (Lst[i] == ";" || Lst[i] == "," || Lst[i] == "(")
                    return false;
                else if (Lst[i] == "where")
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Lower-cases the text, turns CRLF pairs into spaces, then splits on newlines and single
        /// spaces. Repeated spaces produce empty entries, and those entries stay in the list.
        /// </summary>
        public static List<string> GetAllWords(string Stmnt)
        {
            Stmnt = Stmnt.Trim().ToLowerInvariant();
            while (Stmnt.IndexOf("\r\n") > 0)
                Stmnt = Stmnt.Replace("\r\n", " ");
            List<string> Lst = new List<string>();
            foreach (string T in Stmnt.Split('\n'))
            {
                foreach (string K in T.Split(' '))
                    Lst.Add(K);
            }
            return Lst;
        }
        /// <summary>
        /// Spaces and line breaks are removed before the prefix test, so "  \r\n SELECT x"
        /// qualifies. Update and insert statements qualify as well.
        /// </summary>
        public static bool IsSelectStatement(this string Stmnt)
        {
            Stmnt = Stmnt.Trim().ToLowerInvariant().Replace(" ", "").Replace("\n", "").Replace("\r", "");
            return Stmnt.StartsWith("select") ||
                Stmnt.StartsWith("update") || Stmnt.StartsWith("insert");
        }
        /// <summary>
        /// Replaces every case-insensitive occurrence of OldText while keeping the case of the
        /// surrounding text. After each replacement the search resumes at i+NewText.Length+1.
        /// Example: Replace("A=%X; or %x;", "%x;", "5") gives "A=5 or %x;", then resumes at index
        /// 4, finds the second marker at 7 and returns "A=5 or 5".
        /// </summary>
        public static string Replace(string Stmnt, string OldText, string NewText)
        {
            int i = Stmnt.ToLowerInvariant().IndexOf(OldText.ToLowerInvariant());
            while (i > -1)
            {
                string L = Stmnt.Substring(0, i);
                L += NewText;
                string R = Stmnt.Substring(i + OldText.Length);
                if( SpFun.NoText( NewText) )
                    L+="";
                L += R;
                Stmnt = L;
                if (i + NewText.Length + 1 < Stmnt.Length)
                    i = Stmnt.ToLowerInvariant().IndexOf(OldText.ToLowerInvariant(), i + NewText.Length + 1);
                else
                    i = -1;
            }
            return Stmnt;
        }
        /// <summary>Puts a command's value in place of its Mark: as quoted SQL text when the command holds a select.</summary>
        internal static string ReplaceWithValue(string Stmnt, string Mark, string Vlu)
        {
            // The select test looks at the whole Stmnt, not at Vlu, so any "select" anywhere in
            // the statement (in any case) turns on quoting. it's then becomes 'it''s'.
            return Replace(Stmnt, Mark, Stmnt.ToLowerInvariant().IndexOf("select") > -1 ? "'" + Vlu.Replace("'", "''") + "'" : Vlu);
        }
        
        public static string ReplaceParams(XtrEnterDataGrid Tv, string Qr, int Rw)
        {
            string Str = "";
            object Ov = null;
            Form MyFrm=Tv.FindForm();

            foreach (TowStringsValue Tf in GetParams(Qr))
            {
                if (Tv.Cols.KeyExists(Tf.Value2))
                {
                    Ov = Tv[Tf.Value2, Rw];
                    // Convert.ToByte turns true into 1 and false into 0, which suits bit columns.
                    if (Ov is bool)
                        Str = Convert.ToByte(Ov).ToString();
                    else
                    {
                        Str = SpFun.CString(Ov);
                        Str = SpFun.NoText(Str) ? "" : ("'" + EscapeQuotes(Str) + "'");
                    }
                    Qr = Qr.Replace(Tf.Value1, Str);
                }
                else if (Tf.Value2 == "@thisguid" && MyFrm is DataForm)
                {
                    if (SpFun.NoText(((DataForm)MyFrm).CurrentGuide))
                        Qr = Qr.Replace(Tf.Value1, "");
                    else
                        Qr = Qr.Replace(Tf.Value1, "'" + EscapeQuotes(((DataForm)MyFrm).CurrentGuide) + "'");
                }
                else 
                {
                    Str = "";
                    Control ThisC = SpFun.FindControlBySaveInField(Tf.Value2, MyFrm);
                    if( ThisC== null )  ThisC = SpFun.FindControl(Tf.Value2, MyFrm);
                    // Value1 of SpFun.GetValue is inserted as it is. When no control is found, the
                    // marker is removed rather than left in place.
                    if (ThisC != null)
                         Str = SpFun.GetValue(ThisC).Value1;
                    Str = SpFun.NoText(Str) ? "" : Str;
                    Qr = Qr.Replace(Tf.Value1, Str);
                }
            }
            Qr = DatabaseValues.GetCurrentUserCondition(Qr);
            return Qr;
        }

        public static string ReplaceParams(string Qry, DataRow Rd)
        {
            return ReplaceParams(Qry, Rd, true);
        }
        public static string ReplaceParams(string Qry, DataRow Rd,bool WithSQLTerms )
        {
            return ReplaceParams(Qry, Rd,0, WithSQLTerms);
        }
        public static string ReplaceParams(string Qry, DataRow Rd,int Tp,bool WithSQLTerms)
        {
            switch (Tp)
            {
                case 1:
                    return ReplaceParams(Qry, Rd, "%", ";",WithSQLTerms);
                default:
                    return ReplaceParams(Qry, Rd, "@", "",WithSQLTerms);
            }
        }
        /// <summary>
        /// Splits on commas that sit outside parentheses, so "a, f(b,c), d" gives "a", " f(b,c)"
        /// and " d". Pieces are not trimmed, and empty input yields one empty string. Quotes are
        /// not tracked, so a comma inside a string literal at depth zero still splits. A surplus
        /// ")" makes the depth negative, and then later commas are kept.
        /// </summary>
        public static List<string> SplitByComma(string Qry)
        {
            List<string> Lst = new List<string>();
            int j = 0;
            string Nw = "";
            foreach (char ch in Qry)
            {
                switch (ch)
                {
                    case '(':
                        j++;
                        Nw+=ch.ToString();
                        break;
                    case ')':
                        j--;
                        Nw+=ch.ToString();
                        break;
                    case ',':
                        if (j == 0)
                        {
                            Lst.Add(Nw);
                            Nw = "";
                        }
                        else Nw += ch.ToString();
                        break;
                    default:
                        Nw += ch.ToString();
                        break;
                }
            }
            Lst.Add(Nw);
            return Lst;
        }
        /// <summary>
        /// For each column of Rd's table, in table order, replaces every case-insensitive
        /// occurrence of StartWith+ColumnName+EndWith with the row's value. Numbers and bools
        /// become double text, so true gives 1. DateTime goes through GetDateValue. Non-empty text
        /// becomes N'…' when WithSQLTerms is set, or raw text otherwise. Empty values become an
        /// empty string.
        /// </summary>
        public static string ReplaceParams(string Qry, DataRow Rd, string StartWith, string EndWith, bool WithSQLTerms)
        {
            string Str = WithSQLTerms ? "" : "";
            string ParamWord = "";
            foreach (DataColumn ThisC in Rd.Table.Columns)
            {
                ParamWord = StartWith + ThisC.ColumnName + EndWith;
                ParamWord = ParamWord.ToLowerInvariant();
                int i = Qry.ToLowerInvariant().IndexOf(ParamWord);
                while (i > -1)
                {
                    // With no closing delimiter, a match followed by an identifier character is
                    // skipped. That way @Qty does not consume the start of @QtyTotal.
                    if (string.IsNullOrEmpty(EndWith) && i + ParamWord.Length < Qry.Length && IsNameChar(Qry[i + ParamWord.Length]))
                    {
                        i = Qry.ToLowerInvariant().IndexOf(ParamWord, i + ParamWord.Length);
                        continue;
                    }
                    Str = WithSQLTerms ? "" : "";
                    if ((Rd[ThisC] is int || Rd[ThisC] is double || Rd[ThisC] is byte || Rd[ThisC] is bool) || (Rd[ThisC] is float))
                        Str = System.Convert.ToDouble(Rd[ThisC]).ToString();
                    else if (Rd[ThisC] is DateTime)
                        Str = SpFun.GetDateValue((DateTime)Rd[ThisC]).ToString();
                    else if (!SpFun.NoText(Rd[ThisC]))
                        Str = WithSQLTerms ? "N'" + EscapeQuotes(SpFun.CString(Rd[ThisC])) + "'" : SpFun.CString(Rd[ThisC]);
                    Qry = Qry.Substring(0, i) + Str + Qry.Substring(i + ParamWord.Length);
                    // The search resumes after the inserted value, so a value that contains the
                    // marker text is not substituted again.
                    i = Qry.ToLowerInvariant().IndexOf(ParamWord, i + Str.Length);
                }
            }
            return Qry;
        }
        /// <summary>
        /// Builds a condition for card guide GD. The card's type from CardsTree chooses the source
        /// table and the show-mode properties. Each property found in Cardsproperties adds
        /// source.column='value'. Then the card's MainType text is appended as-is, and finally
        /// GroupConditions is appended in parentheses. Parts are joined with " and ". For example,
        /// a Projects card with PrjShowMode 2 gives "&lt;source&gt;.PrjShowMode='2'". When nothing
        /// is found the result is empty.
        /// </summary>
        public static string GetCardCondition(string GD)
        {
            ICardType Tp = (ICardType)(int)SpFun.GetNumber("Select CardType from CardsTree where GuideCode='" + EscapeQuotes(GD) + "'", DataAccessingType.DalratraCompany);
            string Tbl = DatabaseValues.GetCardSourceTable(Tp);
            string TShStmnt = "";
            TBReader ThisRd = SpFun.GetTBReader("Select * from CardsTree where GuideCode='" + EscapeQuotes(GD) + "'", DataAccessingType.DalratraCompany);
            DataTable Tbl1 = null;
            foreach (TowStringsValue Str in GetConditions(Tp))
            {
                // These lookups run through ThisRd.GetTable. Only the first returned row is used.
                Tbl1 = ThisRd.GetTable("Select PropertyValue from Cardsproperties where PropertyName='" + Str.Value1 + "'");
                if (Tbl1.Rows.Count > 0)
                {
                    if (TShStmnt.Length > 0) TShStmnt += " and ";
                    TShStmnt += Tbl + "." + Str.Value2 + "='" + EscapeQuotes(SpFun.CString(Tbl1.Rows[0]["PropertyValue"])) + "'";
                }
            }
            Tbl1 = ThisRd.GetTable("Select MainType from CardsTree where GuideCode='" + EscapeQuotes(GD) + "'");
            if (Tbl1.Rows.Count > 0)
            {
                if (TShStmnt.Length > 0) TShStmnt += " and ";
                // MainType is stored as ready-made condition text, so it is appended without
                // quoting.
                TShStmnt += SpFun.CString(Tbl1.Rows[0]["MainType"]);
            }
            Tbl1 = ThisRd.GetTable("Select PropertyValue from Cardsproperties where PropertyName='GroupConditions'");
            if (Tbl1.Rows.Count > 0)
            {
                if (TShStmnt.Length > 0) TShStmnt += " and ";
                TShStmnt += " ( " + SpFun.CString(Tbl1.Rows[0]["PropertyValue"]) + " ) ";
            }
            return TShStmnt;
        }

        /// <summary>
        /// Maps a card type to a pair: the property name to read and the column to compare. The two
        /// names are the same in every case. ItemsGroups and Branches share ShowMode, and every
        /// unlisted type uses AcShowMode.
        /// </summary>
        private static List<TowStringsValue> GetConditions(ICardType Tp)
        {
            List<TowStringsValue> Lst = new List<TowStringsValue>();
            switch (Tp)
            {
                case ICardType.ItemsGroups:
                    Lst.Add(new TowStringsValue("ShowMode", "ShowMode"));
                    break;
                case ICardType.Category:
                    Lst.Add(new TowStringsValue("CatShowMode", "CatShowMode"));
                    break;
                case ICardType.CostCenters:
                    Lst.Add(new TowStringsValue("CCShowMode", "CCShowMode"));
                    break;
                case ICardType.Projects:
                    Lst.Add(new TowStringsValue("PrjShowMode", "PrjShowMode"));
                    break;
                case ICardType.Branches:
                    Lst.Add(new TowStringsValue("ShowMode", "ShowMode"));
                    break;
                default:
                    Lst.Add(new TowStringsValue("AcShowMode", "AcShowMode"));
                    break;
            }
            return Lst;
        }
        /// <summary>
        /// Loads the grid's rows with a filter built from its saved keys. Each KeysToSave entry
        /// with a value adds SaveinTable.key='value'. Each ExtraValuesToSave entry adds its value,
        /// bare for number, date and checkbox types and quoted otherwise. ExtraOnShowStatement is
        /// appended last. The filter joins ShowStatement with " and " or " where ", and rows are
        /// ordered by ID, newest first. Example: key ("HeadGuid","abc") on table Lines gives "
        /// where Lines.HeadGuid='abc' order by Lines.ID DESC".
        /// </summary>
        public static void ShowData(XtrAutoSaveGrid Tv)
        {
            string TShStmnt = "";
            foreach (TowStringsValue Tf in Tv.KeysToSave)
            {
                if (!SpFun.NoText(Tf.Value2))
                {
                    if (TShStmnt.Length > 0) TShStmnt += " and ";
                    TShStmnt += Tv.SaveinTable + "." + Tf.Value1 + "='" + EscapeQuotes(Tf.Value2) + "'";
                }
            }
            if (Tv.ExtraValuesToSave.Count > 0)
            {
                foreach (ObjectValue Tf in Tv.ExtraValuesToSave)
                {
                    if (TShStmnt.Length > 0) TShStmnt += " and ";
                    TShStmnt += Tv.SaveinTable + "." + Tf.Name + "=";
                    switch (Tf.ValueType)
                    {
                        case Dalratra.Forms.Tools.Messages.ValueType.Number:
                        case Dalratra.Forms.Tools.Messages.ValueType.Date:
                        case Dalratra.Forms.Tools.Messages.ValueType.CheckBox:
                            TShStmnt += SpFun.CString(Tf.Value);
                            break;
                        default:
                            TShStmnt += "'" + EscapeQuotes(SpFun.CString(Tf.Value)) + "'";
                            break;
                    }
                }
            }
            if (!SpFun.NoText(Tv.ExtraOnShowStatement))
            {
               // An extra statement that starts with "or" is appended directly with no separator.
               // Any other extra statement is joined with " and ".
               if (TShStmnt.Length > 0 && !StartsWithWord(Tv.ExtraOnShowStatement.Trim().ToLowerInvariant(), "or"))
                        TShStmnt += " and ";
               string NewStatem = Tv.ExtraOnShowStatement;
                
               NewStatem = DatabaseValues.GetCurrentUserCondition(NewStatem);
               TShStmnt += NewStatem;
            }
            if (TShStmnt.Length > 0)
            {
                // HasWhereCondition decides whether ShowStatement already has an open where to
                // extend.
                TShStmnt = (HasWhereCondition(Tv.ShowStatement) ? " and " : " where ") + TShStmnt;
            }
            XtrGridTools.ShowGridData(Tv, SpFun.GetTable(Tv.ShowStatement + TShStmnt + " order by " + Tv.SaveinTable+".ID DESC", DataAccessingType.DalratraGlobal));
        }
        /// <summary>
        /// The helper object is not stored here. Anything it does happens while it is being
        /// constructed.
        /// </summary>
        public static void SetTv(XtrAutoSaveGrid Tv,String MyCard )
        {
            
            AutoGridGritTool MyAuto = new AutoGridGritTool(Tv, MyCard); 
        }
        /// <summary>
        /// Maps a card type to the guide column that stores it. Every type not listed falls back to
        /// Guide_CC.
        /// </summary>
        public static string GetSaveInField(ICardType Tp)
        {
            switch (Tp)
            {
                case ICardType.AgentsCards:
                    return "Guide_Agent";
                case ICardType.Projects:
                    return "Guide_PRJ";
                case ICardType.Branches:
                    return "Guide_Branch";
                case ICardType.Items:
                    return "Guide_Item";
            }
            return "Guide_CC";
        }
              
        /// <summary>
        /// Expands the placeholders in Qry against Cr using GetCommand. It adds "select*from " when
        /// the result does not start with select, then returns the first value from the global
        /// database. An empty command returns an empty string without querying.
        /// </summary>
        public static object GetValue( Control Cr,String Qry)
        {

           string Q = GetCommand(Qry, Cr);
           if (Q.Length > 0)
           {
               if( !Q.Trim().ToLowerInvariant().StartsWith("select") )
               Q="select*from "+Q;
               return SpFun.GetObject(Q, DataAccessingType.DalratraGlobal);
           }
            else
                   return "";
        }
        /// <summary>
        /// Resolves a name to a control or a grid value. A dotted name with three or more parts
        /// finds the grid named by the first part. With four parts, parts three and four give the
        /// column and the mode; with three parts, parts two and three give them. The mode goes to
        /// XtrGridTools.GetColViewValue, and modes below 4 are typed String, others Number. For
        /// example, "lines.qty.0" gives a String ValueItem for column qty. Dotted names that do not
        /// match this shape return null.
        /// </summary>
        public static object FindThisControl(String CrName, Control MnCr, int FrmIX)
        {

            if (CrName.IndexOf(".") > 0)
            {
                String[] SpTf = CrName.Split('.');
                if (SpTf.Length > 2)
                {
                    object Object = FindThisControl(SpTf[0], MnCr, FrmIX + 1);
                    if (Object is iGrid)
                    {
                        iGrid TmpiG = (iGrid)Object;
                        int Cx;
                        if (SpTf.Length > 3)
                        {
                            // EnCoding.Val converts the mode segment to a number.
                            Cx = (int)EnCoding.Val(SpTf[3]);
                            return new ValueItem(SpTf[2], SpTf[2], XtrGridTools.GetColViewValue(TmpiG, Cx, SpTf[2]), Cx < 4 ? Dalratra.Forms.Tools.Messages.ValueType.String : Dalratra.Forms.Tools.Messages.ValueType.Number);
                        }
                        else
                        {
                            Cx = (int)EnCoding.Val(SpTf[2]);
                            return new ValueItem(SpTf[1], SpTf[1], XtrGridTools.GetColViewValue(TmpiG, Cx, SpTf[1]), Cx < 4 ? Dalratra.Forms.Tools.Messages.ValueType.String : Dalratra.Forms.Tools.Messages.ValueType.Number);
                        }
                    }
                }
                return null;
            }
            else
            {
                // A plain name is matched by control name first and then by SaveInField.
                Control ThisC = SpFun.FindControl(CrName, MnCr, FrmIX + 1);
                if (ThisC == null)
                    ThisC = FindControlBySaveInField(CrName, MnCr);
                // A name still not found is looked up on the related form. FrmIX rises with each
                // hop and the search stops at 4, which ends a chain or cycle of related forms.
                if (ThisC == null && MnCr is XtrForm && FrmIX < 4)
                {
                    if (((XtrForm)MnCr).RelatedForm != null)
                        return FindThisControl(CrName, ((XtrForm)MnCr).RelatedForm, FrmIX + 1);
                }

                return ThisC;
            }
        }
        /// <summary>
        /// Only search controls produce a condition; every other control gives an empty string.
        /// </summary>
        public static string GetCondition(Control Cr,string Fld)
        {
            if (Cr is XtrSearchData)
                return GetCondition((XtrSearchData)Cr, Fld);
            else return "";
        }
        /// <summary>
        /// An empty search gives no condition. Card types that have a DatabaseValues helper build
        /// their own condition, which may cover a tree of values. Branches and all other types fall
        /// through to a plain Fld='value' comparison.
        /// </summary>
        public static string GetCondition(XtrSearchData Cr, string Fld)
        {
            if (Cr.IsEmpty)
                return "";
            else
                switch (Cr.SearchAutoType)
                {
                    case ICardType.CostCenters:
                        return DatabaseValues.CostCenterCondition(Cr.Value, Fld);
                    case ICardType.MainAccounts:
                    case ICardType.AllAccounts:
                        return DatabaseValues.AccountCondition(Cr.Value, Fld);
                    case ICardType.Projects:
                        return DatabaseValues.ProjectsCondition(Cr.Value, Fld);
                    case ICardType.Stores:
                        return DatabaseValues.StoreCondition(Cr.Value, Fld);
                    case ICardType.ItemsGroups:
                        return DatabaseValues.GroupCondition(Cr.Value, Fld);
                    case ICardType.AgentsGroups:
                        return DatabaseValues.AgentsGroupCondition(Cr.Value, Fld);
                    case ICardType.Branches:
                        break;
                }
                return Fld + "='" + EscapeQuotes(Cr.Value) + "'";
        }
        /// <summary>
        /// Returns the display value behind CrName. A grid ValueItem gives its Value, and a control
        /// is read through GetViewValue. When nothing is found on an XtrForm, the lookup is retried
        /// on its RelatedForm. IxOrder above 3 stops that retry chain with null.
        /// </summary>
        public static object GetCrValue(string CrName, Control MnCr, int IxOrder)
        {
            if (IxOrder > 3) return null;
            object ThisC = FindThisControl(CrName, MnCr, 0);
            if (ThisC is ValueItem)
            {
                return ((ValueItem)ThisC).Value;
            }
            else
            {
                if (ThisC is Control)
                {
                    Control TmpCr = (Control)ThisC;
                    if (TmpCr != null)
                        return GetViewValue(TmpCr);
                }
                else if (MnCr is XtrForm)
                {
                    if (((XtrForm)MnCr).RelatedForm != null)
                        return GetCrValue(CrName, ((XtrForm)MnCr).RelatedForm, IxOrder + 1);
                }
                return null;
            }

        }

        /// <summary>
        /// Chooses by exact runtime type name, so subclasses fall through to Text. A date control
        /// gives DateValue plus 2, and DateValue of 5 or less counts as empty and gives an empty
        /// string. A checkbox gives 1 or 0.
        /// </summary>
        public static object GetViewValue(Control Cr)
        {
            switch (Cr.GetType().Name)
            {
                case "XtrDataDate":
                    if (((XtrDataDate)Cr).DateValue > 5.0)
                        return ((XtrDataDate)Cr).DateValue + 2;
                    return "";
                case "XtrDataNumber":
                    return ((XtrDataNumber)Cr).Value;
                case "EnterCheckBoxData":
                    return Convert.ToByte(((EnterCheckBoxData)Cr).Checked);
                default:
                    return Cr.Text;
            }
        }

        /// <summary>
        /// This overload goes to the query overload with an empty query, not to GetViewValue.
        /// </summary>
        public static object GetValue(Control Cr)
        {
            return GetValue(Cr,"");
        }
        

        /// <summary>
        /// Reads the cell's AuxValue and formats it by the column type stored in the column Tag.
        /// SearshData values are quoted, Text values are N'-quoted, and Number and untyped columns
        /// are returned unchanged. An empty AuxValue is replaced by ReplaceEmpty when that is
        /// non-empty; otherwise it is returned as it is.
        /// </summary>
        public static object GetFromXtrEnterDataGrid(XtrEnterDataGrid Tv, string Fld, int Rw, string ReplaceEmpty)
        {
            XtrColType MyType=XtrColType.None;
            if (Tv.Cols[Fld].Tag is XtrColInformations)
            {
                   MyType=((XtrColInformations)(Tv.Cols[Fld].Tag)).ColType; 
            }
            
                 object Rs= Tv.Cells[Rw, Fld].AuxValue;
                     if (!SpFun.NoText(Rs))
                     {
                         switch (MyType)
                         {
                             case XtrColType.Number:
                                 break;
                             case XtrColType.SearshData:
                                 Rs = "'"+EscapeQuotes(SpFun.CString(Rs)) + "'";
                                 break;
                             case XtrColType.Text:
                                 Rs = "N'" + EscapeQuotes(SpFun.CString(Rs)) + "'";
                                 break;
                         }
                     }
                     else if (!SpFun.NoText(ReplaceEmpty))
                         Rs = ReplaceEmpty;
            return Rs;
        }
        /// <summary>
        /// Fld has the form "col", "col.mode" or "col.x.mode". The last part is the mode when the
        /// second part is non-empty, and the default is 5. Mode 0 gives the column total. Mode 1
        /// counts non-empty cells, also skipping zeros in numeric columns, so 5, 0, "" and 3 count
        /// 2. Modes 2 and 3 give an empty string. Mode 4 reads the first row, and other modes read
        /// the current row. Names not in Cols are looked up in ExstraCols.
        /// </summary>
        public static object GetFromXtrEnterDataGrid(XtrEnterDataGrid Tv, string Fld, bool NullIsEmpty)
        {
            string[] LstFld = Fld.Split('.');
            int Fx = 5;

            Fld = LstFld[0];
            if (LstFld.Length > 1 && !SpFun.NoText(LstFld[1]))
                Fx = (int)EnCoding.Val(LstFld[LstFld.Length - 1]);
            if (Tv.Cols.KeyExists(Fld))
            {
                switch (Fx)
            {
                case 0:
                    return Tv.GetTotal(Fld);
                case 1://counter
                    int i = 0;
                    if (Tv.Cols.KeyExists(Fld))
                    {
                        bool CheckZero = false;
                        if (Tv.Cols[Fld].Tag is XtrColInformations )
                        {
                            switch (((XtrColInformations)(Tv.Cols[Fld].Tag)).ColType)
                            {
                                case XtrColType.Number:
                                case XtrColType.NumberView:
                                    CheckZero = true;
                                    break;
                            }
                        }
                        
                        for (int j = 0; j < Tv.Rows.Count; j++)
                        {
                                if (!SpFun.NoText(Tv[Fld, j]) && (!CheckZero || Tv.GetNumber(j, Fld)!=0))
                                    i++;
                        }
                    }
                    return i;
                case 2:
                    break;
                case 3:
                    break;
                default:
                    object Va = null;
                    string Vh = "";
                    if (LstFld.Length > 1)
                        Fx = SpFun.CInt(LstFld[LstFld.Length - 1]);
                    switch (Fx)
                    {
                        case 4://first cell row
                            Vh = Tv.Cells[0, Fld].Text;
                            Va = Tv[Fld, 0];
                            break;
                        default:
                            if (Tv.CurCell != null)
                            {
                                Vh = Tv.Cells[Tv.CurCell.RowIndex, Fld].Text;
                                Va = Tv[Fld, Tv.CurCell.RowIndex];
                            }
                            break;
                    }
                    if (!SpFun.NoText(Va))
                    {
                        // Numbers are returned raw, bools as 1 or 0, and dates through
                        // GetDateValue. Other values are quoted text, or the cell's displayed text
                        // when NullIsEmpty is set.
                        if (Va is double || Va is int || Va is byte)
                        {
                            return Va;
                        }
                        else
                            if (Va is bool)
                            {
                                return Convert.ToByte(Va);
                            }
                            else
                                if (Va is DateTime)
                                {
                                    return SpFun.GetDateValue((DateTime)Va);
                                }
                        return NullIsEmpty ? Vh : "'" + EscapeQuotes(SpFun.CString(Va)) + "'";
                    }
                    break;
            }
                }
            else
            {
                // The extra column is chosen by its lower-cased name compared with the second part
                // unchanged, so that part must be lower case to match. Its ColFunction is then
                // queried against the main column cell's AuxValue.
                foreach(ValueCol ThisCol in Tv.ExstraCols)
                   {
                       if( LstFld.Length > 1 && ThisCol.ColName.ToLowerInvariant()==LstFld[1])
                       {
                            int k = SpFun.CInt(LstFld[LstFld.Length - 1]);
                            switch (k)
                            {
                                case 4://first cell row
                                    // The first-row query uses the company data access and the
                                    // current-row query uses the global one.
                                    if(!SpFun.NoText(Tv.Cells[0,ThisCol.MainColParameter].AuxValue))
                                        return SpFun.GetString("select "+ThisCol.ColFunction+
                                            " from "+Tv.Cells[0,ThisCol.MainColParameter].AuxValue.ToString()+
                                            "'", DataAccessingType.DalratraCompany);
                                    break;
                                default:
                                     if (Tv.CurCell != null && !SpFun.NoText(Tv.Cells[Tv.CurCell.RowIndex, ThisCol.MainColParameter].AuxValue))
                                        return SpFun.GetString("select " + ThisCol.ColFunction +
                                            " from " + Tv.Cells[Tv.CurCell.RowIndex, ThisCol.MainColParameter].AuxValue.ToString() +
                                            "'", DataAccessingType.DalratraGlobal);
                                    break;
                            }
                       }
                   }
            }
            if (NullIsEmpty)
                    return "";
                else
                    return "";
        }
        /// <summary>
        /// Formats a control's value for SQL, choosing by exact type name. A grid passes Prm on as
        /// the field spec. Text, search and combo values are quoted, and an empty search gives an
        /// empty string. A checkbox gives 1 or 0, and date and number controls give their raw
        /// values. XtrDataTime and any other type give an empty string.
        /// </summary>
        public static object GetValue(String Prm, Control Cr, bool NullIsEmpty)
        {
            switch (Cr.GetType().Name)
            {
                case "XtrEnterDataGrid":
                    return GetFromXtrEnterDataGrid((XtrEnterDataGrid)Cr, Prm, NullIsEmpty);
                case "XtrDataDate":
                    return ((XtrDataDate)Cr).DateValue;
                case "XtrDataText":
                    return  "'"+EscapeQuotes(Cr.Text)+"'";
                case "XtrDataNumber":
                    return ((XtrDataNumber)Cr).Value;
                case "XtrSearchData":
                    return SpFun.NoText(((XtrSearchData)Cr).Value) ? "" : "'" + EscapeQuotes(((XtrSearchData)Cr).Value) + "'";
                case "XtrDataCombo":
                    return "'" + EscapeQuotes(SpFun.CString(((XtrDataCombo)Cr).Value)) + "'";
                case "XtrDataTime":
                    break;
                case "EnterCheckBoxData":
                    return Convert.ToByte(((EnterCheckBoxData)Cr).Checked);
                    
            }
            return "";
        }
        /// <summary>
        /// Depth-first search of MainCr and its children for the first control whose SaveInField
        /// equals Fld, ignoring case. A control of one of the listed types has its children
        /// skipped. XtrDataNumber is read through XtrDataText's SaveInField.
        /// </summary>
        public static Control FindControlBySaveInField(string Fld, Control MainCr)
        {
            Fld = Fld.ToLowerInvariant();
            switch (MainCr.GetType().Name)
            {
                case "XtrDataText":
                case "XtrDataNumber":
                    if (((XtrDataText)MainCr).SaveInField.ToLowerInvariant() == Fld)
                        return MainCr;
                    break;
                case "XtrDataDate":
                    if (((XtrDataDate)MainCr).SaveInField.ToLowerInvariant() == Fld)
                        return MainCr;
                    break;
                case "XtrSearchData":
                    if (((XtrSearchData)MainCr).SaveInField.ToLowerInvariant() == Fld)
                        return MainCr;
                    break;
                case "XtrDataCombo":
                    if (((XtrDataCombo)MainCr).SaveInField.ToLowerInvariant() == Fld)
                        return MainCr;
                    break;
                case "XtrDataTime":
                    if (((XtrDataTime)MainCr).SaveInField.ToLowerInvariant() == Fld)
                        return MainCr;
                    break;
                case "EnterCheckBoxData":
                    if (((EnterCheckBoxData)MainCr).SaveInField.ToLowerInvariant() == Fld)
                        return MainCr;
                    break;
                case "XtrRadioButton":
                    // Radio buttons that share a field match only when checked, so the result is
                    // the option currently selected.
                    if (SpFun.IsEqualString(((XtrDataRadio)MainCr).SaveInField, Fld))
                        if (((XtrDataRadio)MainCr).Checked) return MainCr;
                    break;
                default:
                    Control ResitedControl = null;
                    foreach (Control ThisC in MainCr.Controls)
                    {
                        ResitedControl = FindControlBySaveInField(Fld, ThisC);
                        if (ResitedControl != null)
                            return ResitedControl;
                    }
                    break;
            }
            return null;
        }
        /// <summary>
        /// Case-insensitive test for the %Prm; marker.
        /// </summary>
        public static bool StatementContains(this string Qr, string Prm)
        {
            Qr = Qr.ToLowerInvariant();
            Prm = Prm.ToLowerInvariant();
            return (Qr.Contains("%" + Prm + ";"));
                         
        }
        /// <summary>
        /// Uses the default delimiters % and ; with NullIsEmpty off.
        /// </summary>
        public static string GetCommand(this string Cmd, Control MainCr)
        {
            return GetCommand(Cmd, MainCr, false);
        }
        public static string GetCommand(string Cmd, Control MainCr, bool NullIsEmpty)
        {
            return GetCommand(Cmd, MainCr, NullIsEmpty,"%",";");
        }
        public static string GetCommand(string Cmd, Control MainCr, bool NullIsEmpty,string dl,string dr)
        {
            bool LeaveWithNoQoute = true;
            object ThisCt = null;
            int i = 0;
            int j = 0;
            string SwCmd = "";
            string Cmd1 = "";
            string Cmd2 = "";
            try
            {
                // The loop continues while both delimiters still occur at or after i.
                while (Cmd.IndexOf(dl, i) > -1 && Cmd.IndexOf(dr, i) > -1)
                {
                    i = Cmd.IndexOf(dl, i);
                    j = Cmd.IndexOf(dr, i);
                    if (j > i)
                    {
                        SwCmd = Cmd.Substring(i + 1, j - 1 - i).Trim().ToLowerInvariant();
                        if(SwCmd=="@thisguid")
                        {
                            // The hosting form is cast to DataForm. Any other form throws here,
                            // the catch below ends the substitution and the remaining markers stay
                            // as they are.
                            string TmpGd=((DataForm)MainCr.FindForm()).CurrentGuide;
                            if (SpFun.NoText(TmpGd))
                                Cmd2 = "";
                            else
                                Cmd2 = "'" + EscapeQuotes(TmpGd) + "'";
                            Cmd1 = Cmd.Substring(0, i);
                            Cmd1 += Cmd2;
                            Cmd1 += Cmd.Substring(j + 1);
                            Cmd = Cmd1;
                            i += Cmd2.Length;
                        }
                        else
                        {
                            bool Jo = true;
                            string SwCmd2 = "";
                            if (SwCmd.IndexOf(".") > 0)
                            {
                                // Dotted references turn off the final arithmetic evaluation for
                                // the whole command.
                                LeaveWithNoQoute = false;
                                String[] Lst = SwCmd.Split('.');
                                if (Lst.Length > 0 && !SpFun.NoText(Lst[1]))
                                {
                                    ThisCt = FindThisControl(Lst[0], MainCr, 0);
                                    if (ThisCt is XtrEnterDataGrid)
                                    {
                                        // Joins the parts after the grid name with dots, skipping
                                        // empty parts. "lines.qty.1" gives the field spec "qty.1".
                                        for (int k = 1; k < Lst.Length; k++)
                                        {
                                            while (Lst.Length > k && !SpFun.NoText(Lst[k]))
                                            {
                                                if (SwCmd2.Length > 0) SwCmd2 += ".";
                                                SwCmd2 += Lst[k];
                                                k++;
                                            }
                                        }
                                        Jo = false;
                                    }
                                }
                            }
                            if (Jo)
                                ThisCt = FindThisControl(SwCmd, MainCr, 0);
                            if (ThisCt is ValueItem)
                            {
                                // A non-numeric ValueItem also turns off the final evaluation, so
                                // its text is not evaluated as an expression.
                                if (((ValueItem)ThisCt).ItemType != Dalratra.Forms.Tools.Messages.ValueType.Number)
                                    LeaveWithNoQoute = false;
                            }

                            if (ThisCt is Control)
                                Cmd2 =
                                    SpFun.GetValue((Control)ThisCt, SwCmd2, NullIsEmpty).Value1;
                            else if (ThisCt is ValueItem)
                                Cmd2 = SpFun.CString(((ValueItem)ThisCt).Value);
                            else
                                Cmd2 = "";

                            Cmd1 = Cmd.Substring(0, i);
                            Cmd1 += Cmd2;
                            Cmd1 += Cmd.Substring(j + 1);
                            Cmd = Cmd1;
                            // i moves past the inserted text, so a value that contains dl is not
                            // treated as a new marker.
                            i += Cmd2.Length;

                        }
                    }
                }
            }
            catch (Exception)
            {
            }
            // The user condition is applied even when an exception ended the substitution early.
            Cmd = DatabaseValues.GetCurrentUserCondition(Cmd);
            
            // A result that looks like a plain expression is evaluated. That means no "select", no
            // apostrophe, and a "(" or space after the first character. For example, "%qty; *
            // %price;" with 3 and 2.5 becomes "3 * 2.5", and that text is passed to
            // SpFun.Calculate.
            if (LeaveWithNoQoute && Cmd.ToLowerInvariant().IndexOf("select" )<0 && Cmd.IndexOf("'")<0 && (Cmd.IndexOf("(")>0 || Cmd.IndexOf(" ")>0))
                return SpFun.CString(SpFun.Calculate(Cmd));
            else
                return Cmd;
        }
        /// <summary>
        /// Writes Vlu into a control, choosing by exact type name. Text and number controls keep a
        /// manually set value unless ForceChange is set. A checkbox takes a bool, or treats any
        /// number above 0 as checked. Date and time controls reset DateValue to 0 on empty input. A
        /// grid ignores Vlu and reloads its default rows, with ResitByCr as the triggering control.
        /// A null Cr and unlisted types are ignored.
        /// </summary>
        public static void SetValue(Control Cr, object Vlu, bool ForceChange, Control ResitByCr)
        {
            if (Cr == null)
                return;
            switch (Cr.GetType().Name)
            {
                case "EnterCheckBoxData":
                    if (Vlu is bool)
                        ((EnterCheckBoxData)Cr).Checked = Convert.ToBoolean(Vlu);
                    else
                        ((EnterCheckBoxData)Cr).Checked = SpFun.CInt(Vlu) > 0;
                    break;
                case "XtrDataText":
                    if (!((XtrDataText)Cr).ManualSet | ForceChange)
                        Cr.Text = SpFun.CString(Vlu);
                    break;
                case "XtrDataNumber":
                    if (!((XtrDataNumber)Cr).ManualSet | ForceChange)
                        ((XtrDataNumber)Cr).Value = SpFun.CNumber(Vlu);
                    break;
                case "XtrDataDate":
                    if (!SpFun.NoText(Vlu))
                        ((XtrDataDate)Cr).Value = SpFun.CDate(Vlu);
                    else
                        ((XtrDataDate)Cr).DateValue = 0;
                    break;
                case "XtrDataTime":
                    if (!SpFun.NoText(Vlu))
                        ((XtrDataTime)Cr).Value = SpFun.CDate(Vlu);
                    else
                        ((XtrDataTime)Cr).DateValue = 0;
                    break;
                case "XtrEnterDataGrid":
                    LoadDefaultValueForGrid((XtrEnterDataGrid)Cr,ResitByCr,false);
                    break;
                case "XtrSearchData":
                    ((XtrSearchData)Cr).Value = SpFun.CString(Vlu);
                    break;
            }
        }
        /// <summary>
        /// True when Cmd refers to Cr, either as %name; or as %SaveInField;. A grid counts when
        /// "name." appears after the first character of Cmd. A null control, or one whose
        /// SaveInField is empty and not referenced by name, gives false.
        /// </summary>
        private static bool ControlInCommand(string Cmd, Control Cr)
        {
            if (Cr == null)
                return false;
            else
            {
                Cmd = Cmd.ToLowerInvariant();
                if (Cmd.IndexOf("%" + Cr.Name.ToLowerInvariant() + ";") < 0)
                {
                    string TmpName = "";
                    if (Cr is XtrSearchData)
                        TmpName = ((XtrSearchData)Cr).SaveInField;
                    else if (Cr is XtrDataText)
                        TmpName = ((XtrDataText)Cr).SaveInField;
                    else if (Cr is XtrDataDate)
                        TmpName = ((XtrDataDate)Cr).SaveInField;
                    else if (Cr is XtrDataNumber)
                        TmpName = ((XtrDataNumber)Cr).SaveInField;
                    else if (Cr is XtrEnterDataGrid)
                    {
                        TmpName = Cr.Name.ToLowerInvariant();
                        return (Cmd.IndexOf(TmpName + ".") > 0);
                    }
                    if (SpFun.NoText(TmpName))
                        return false;
                    TmpName = TmpName.ToLowerInvariant();
                    if (Cmd.IndexOf("%" + TmpName + ";") < 0)
                        return false;
                }
                return true;
            }
        }

        /// <summary>
        /// Reloads the grid from its DefaultValue query. Unless ForceView is set, this happens only
        /// when ResitByCr appears in that query, and the query must start with select, update or
        /// insert. Matching result columns are copied row by row. No rows, or an unresolved
        /// command, still clears the grid through NewRecord.
        /// </summary>
        private static void LoadDefaultValueForGrid(XtrEnterDataGrid Cr, Control ResitByCr,bool ForceView)
        {
            string ThisQry = Cr.DefaultValue.ToLowerInvariant().Trim();
            if (!ForceView && !ControlInCommand(ThisQry, ResitByCr))
                return;
            if (!IsSelectStatement(ThisQry))
                return;
            Form MyFrm = Cr.FindForm();
            // Each of " =", "==", "set=" and "values=" has its "=" replaced with N', so "set=x"
            // becomes "setN'x".
            string[] lst = { " ", "=", "set", "values" };
            foreach (string any in lst)
                ThisQry = ThisQry.Replace(any + "=", any + "N'");
            // Placeholders are expanded against the whole form before the query runs on the global
            // database.
            TBReader Rx = SpFun.GetTBReader(GetCommand(ThisQry, MyFrm), DataAccessingType.DalratraGlobal);
            if (Rx.Count > 0)
            {
                Cr.NewRecord();
                // The row count only grows to fit the result; it never shrinks here.
                if (Cr.Rows.Count < Rx.Rows.Count)
                    Cr.Rows.Count = Rx.Rows.Count;
                // Only result columns whose names are also grid column keys are copied; other
                // columns are ignored.
                List<String> Lst = new List<string>();
                foreach (DataColumn Uit in Rx.Columns)
                {
                    if (Cr.Cols.KeyExists(Uit.ColumnName))
                        Lst.Add(Uit.ColumnName);
                }
                while (Rx.Read())
                {
                    foreach (string Tm in Lst)
                        Cr[Tm, Rx.CurrentRowIndex] = Rx[Tm];
                }
            }
            else
                Cr.NewRecord();
            Cr.RefreshGrid();
        }
    }
}
