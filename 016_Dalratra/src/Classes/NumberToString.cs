/*
 * Turns numbers into words in Arabic, English, French or Turkish, optionally followed by a
 * currency or unit name. The currency entry point reads the currency's names from tblCurrencies
 * through SpFun.GetString. It splits a double into a whole part and a fraction taken from its
 * formatted text, and words each part through GetNumberString. GetNumberString picks a language
 * builder by language ID. Each builder returns fixed words for small values and recursively splits
 * larger ones at hundreds, thousands, millions and milliards. All members are static and keep no
 * state between calls.
 */
using System;
using System.Linq;
using System.Text;

namespace Dalratra.Classes
{
    public static class NumberToString
    {
            public static string GetNumberStringForCurrency(double Nmb, string CrID, string Frmt, bool ShowCrName)
            {
                // Uses ProgramLanguage.CurrentLanguageID as the language.
                return GetNumberStringForCurrency(Nmb, CrID, Frmt, ShowCrName, ProgramLanguage.CurrentLanguageID);
            }
            /// <summary>
            /// The whole part is worded with the name from s1. A nonzero fraction is added after
            /// term 257004 and worded with the name from s2. For 12.35 with Frmt "0.00" this gives
            /// the words for 12, the term, then the words for 35.
            /// </summary>
            public static string GetNumberStringForCurrency(double Nmb, string CrID, string Frmt, bool ShowCrName, int Lng)
            {
                string s1 = "";
                string s2 = "";
                // CrID is pasted into the SQL text of the queries below, so only letters and
                // digits are kept.
                string SafeCrID = SafeID(CrID);

                if (Lng < 0)
                {
                    Lng = ProgramLanguage.CurrentLanguageID;
                }

                // The per-language columns are read only when Lng is not the main language. For
                // the main language, or when SpFun.NoText is true for either result, the matching
                // Default column is read instead.
                if (ProgramLanguage.MainLangID != Lng)
                {
                    s1 = SpFun.GetString("SELECT CurrencyDescr FROM tblCurrencies WHERE CurrencyID=" + SafeCrID + ";");
                    s2 = SpFun.GetString("SELECT CurrencyLeftDescr FROM tblCurrencies WHERE CurrencyID=" + SafeCrID + ";");
                }

                if (SpFun.NoText(s1)) s1 = SpFun.GetString("SELECT DefaultCurrencyDescr FROM tblCurrencies WHERE CurrencyID=" + SafeCrID + ";");
                if (SpFun.NoText(s2)) s2 = SpFun.GetString("SELECT DefaultCurrencyLeftDescr FROM tblCurrencies WHERE CurrencyID=" + SafeCrID + ";");

                // The cast truncates toward zero. The fraction is read from the text produced by
                // Frmt, so its rounding follows the format. Only a "." is looked for, so Frc stays
                // 0 whenever the formatted text has none.
                long Bm = (long)Nmb, Frc = 0;
                if (Nmb.ToString(Frmt).IndexOf(".") > -1)
                {
                    // Frc is the text after the period handed to EnCoding.Val, so its size depends
                    // on the decimals in Frmt: 12.5 gives "5" under "0.0" but "50" under "0.00".
                    // The carry below turns 12.996 under "0.00" ("13.00") into Bm 13.
                    Frc = (long)EnCoding.Val(Nmb.ToString(Frmt).Substring(Nmb.ToString(Frmt).IndexOf(".") + 1));
                    // Rounding in the format can carry into the whole part, leaving a zero fraction.
                    if (Frc == 0 && Math.Abs(Nmb - Bm) >= 0.5) Bm += Math.Sign(Nmb);
                }
                if (Nmb < 0) Nmb *= -1;
                // Bm keeps its sign through the carry (-12.996 under "0.00" gives Bm -13). Only
                // its magnitude is passed on, so negative amounts are worded without a sign.
                if (Bm < 0) Bm *= -1;
                string S = GetNumberString(Bm, s1, ShowCrName, Lng);
                // The fraction part and its joining term are added only when Frc is positive.
                if (Frc > 0)
                {
                    S += " " + ProgramLanguage.Term("257004", Lng) + " " + GetNumberString(Frc, s2, ShowCrName, Lng);
                }
                return S;
            }

            /// <summary>
            /// Keeps each character that char.IsLetterOrDigit accepts, Unicode letters included,
            /// and drops all others. Null gives an empty string.
            /// </summary>
            private static string SafeID(string ID)
            {
                if (ID == null) return "";
                StringBuilder sb = new StringBuilder();
                foreach (char ch in ID)
                {
                    if (char.IsLetterOrDigit(ch)) sb.Append(ch);
                }
                return sb.ToString();
            }

            public static string GetNumberString(long Nmb, string CrNm, bool ShowCrName)
            {
                // Uses ProgramLanguage.CurrentLanguageID as the language.
                return GetNumberString(Nmb, CrNm, ShowCrName, ProgramLanguage.CurrentLanguageID);
            }
            /// <summary>
            /// Words the magnitude of Nmb in the language chosen by Lng. CrNm is appended when
            /// ShowCrName is true, and the Arabic builder also reads it for gender and for the
            /// forms of 1 and 2.
            /// </summary>
            public static string GetNumberString(long Nmb, string CrNm, bool ShowCrName, int Lng)
            {
                if (Nmb < 0) Nmb *= -1;
                // In an unchecked context, negating long.MinValue gives long.MinValue again, so
                // only that value reaches this branch. It adds the number SpFun.CInt reads from
                // the last digit and negates again, which yields a positive value.
                if (Nmb < 0) 
                {
                    Nmb += SpFun.CInt(Nmb.ToString().Substring(Nmb.ToString().Length - 1));
                    Nmb *= -1;
                }

                if (Lng < 0) Lng = ProgramLanguage.CurrentLanguageID;

                // Case 2 goes to the Turkish builder, 1 to the Arabic, 4 to the French, and every
                // other ID to the English.
                switch (Lng)
                {
                    case 2:
                        return GetTrNumberString(Nmb, CrNm, ShowCrName);
                    case 1:
                        // IsMale is false when CrNm ends with the kasratan mark ٍ, so CrNm must
                        // not be null here. IsOnly is passed as true, so 1 and 2 are worded from
                        // the name itself.
                        return GetArNumberString(Nmb, CrNm, !CrNm.EndsWith("ٍ"), true, ShowCrName);
                    case 4:
                        return GetFrNumberString(Nmb, CrNm, ShowCrName);
                    default :
                        return GetEnNumberString(Nmb, CrNm, ShowCrName);
                }
             
            }

            /// <summary>
            /// Appends CrName after one space when it is non-empty and ShowCrName is true; CrName
            /// must not be null.
            /// </summary>
            public static string GetFrNumberString(Int64 Nmb, string CrName, bool ShowCrName)
            {
                string S = GetFrenshNumber(Nmb);
                if (CrName.Length > 0 & ShowCrName)
                {
                    S += " " + CrName;
                }
                return S;
            }

            private static string GetFrenshNumber(Int64 N)
            {
                return GetFrenshNumber(N, true);
            }
            /// <summary>
            /// WDx is true for a value that stands alone. Callers pass false when more words
            /// follow. That drops "-dix" from 70 and 90, because the unit is then worded as a teen,
            /// and drops the plural s from exact hundreds.
            /// </summary>
            private static string GetFrenshNumber(Int64 N, bool WDx)
            {
                string S = "", b = "";
                Int64 R = 0;
                if (N == 0) S = "zéro";
                else if (N == 1) S = "un";
                else if (N == 2) S = "deux";
                else if (N == 3) S = "trois";
                else if (N == 4) S = "quatre";
                else if (N == 5) S = "cinq";
                else if (N == 6) S = "six";
                else if (N == 7) S = "sept";
                else if (N == 8) S = "huit";
                else if (N == 9) S = "neuf";
                else if (N == 10) S = "dix";
                else if (N == 11) S = "onze";
                else if (N == 12) S = "douze";
                else if (N == 13) S = "treize";
                else if (N == 14) S = "quatorze";
                else if (N == 15) S = "quinze";
                else if (N == 16) S = "seize";
                else if (N == 20) S = "vingt";
                else if (N == 30) S = "trente";
                else if (N == 40) S = "quarante";
                else if (N == 50) S = "cinquante";
                else if (N == 60) S = "soixante";
                else if (N == 70)
                {
                    S = "soixante";
                    if (WDx) S += "-dix";
                }
                else if (N == 80) S = "quatre-vingts";
                else if (N == 90)
                {
                    S = "quatre-vingt";
                    if (WDx) S += "-dix";
                }
                else if (N < 100)
                {
                    // For 17–99 that are not round tens, the tens word comes from a call with WDx
                    // false and the unit follows after a hyphen. The hyphen becomes "-et-" when
                    // the unit is 1 and N is below 80. So 21 gives R = 1, b = "-et-" and
                    // "vingt-et-un", and 17 gives "dix-sept".
                    R = N % 10;
                    if (R == 1)
                    {
                        if (N < 80) b = "-et-";
                        else if (N < 90) b = "-";
                        else b = "-";
                    }
                    else
                    {
                        b = "-";
                    }
                    // In 71–79 and 91–99 the unit is raised by ten, so it is worded as a teen
                    // after "soixante" or "quatre-vingt". 75 gives R = 15 and "soixante-quinze",
                    // 71 gives "soixante-et-onze" and 92 gives "quatre-vingt-douze".
                    if ((70 < N & N < 80) | (90 < N & N < 100)) R = R + 10;
                    S = GetFrenshNumber(N - (N % 10), false) + b + GetFrenshNumber(R);
                }
                else if (N == 100) S = "cent";
                else if (N == 200 | N == 300 | N == 400 | N == 500 | N == 600 | N == 700 | N == 800 | N == 900)
                {
                    // For exact hundreds from 200 to 900, the plural s is added only when WDx is
                    // true, so 300 alone gives "trois cents".
                    S = GetFrenshNumber(N / 100) + " " + GetFrenshNumber(100);
                    if (WDx) S += "s";
                }
                else if (N < 1000)
                {
                    // Other values below 1000 always have R > 0 here, since 100 and the exact
                    // hundreds are caught above. The hundreds word is therefore built with WDx
                    // false and takes no s: 345 gives "trois cent quarante-cinq" and 150 gives
                    // "cent cinquante".
                    R = N % 100;
                    S = GetFrenshNumber(N - R, (R == 0 & WDx));
                    if (R > 0) S += " " + GetFrenshNumber(R);
                }
                else if (N == 1000) S = "mille";
                else if (N < 1000000)
                {
                    // From 1001 to 999999, a count of 2 or more is worded with WDx false before
                    // "mille", and 1001–1999 start with "mille" alone. 2500 gives R = 500 and
                    // "deux mille cinq cents".
                    R = N % 1000;
                    if (N >= 2000)
                    {
                        S = GetFrenshNumber((N - R) / 1000, false) + " " + GetFrenshNumber(1000);
                    }
                    else S = GetFrenshNumber(1000);
                    if (R > 0) S += " " + GetFrenshNumber(R);
                }
                else if (N < 1000000000)
                {
                    // The count of millions uses the default WDx of true. "million" takes an s
                    // only when the value is at least two million and nothing follows, so 2000000
                    // gives "deux millions" and 1000005 gives "un million cinq".
                    R = N % 1000000;
                    S = GetFrenshNumber((N - R) / 1000000) + " " + "million";
                    if (N >= 2000000 & R == 0) S += "s";
                    if (R > 0) S += " " + GetFrenshNumber(R);
                }
                else
                {
                    // Milliards follow the same rule. A count of a thousand or more milliards
                    // recurses through the branches above.
                    R = N % 1000000000;
                    S = GetFrenshNumber((N - R) / 1000000000) + " " + "milliard";
                    if (N >= 2000000000 & R == 0) S += "s";
                    if (R > 0) S += " " + GetFrenshNumber(R);
                }

                return S;
            }


            /// <summary>
            /// Appends CrName after one space when it is non-empty and ShowCrName is true.
            /// </summary>
            public static string GetTrNumberString(long Nmb, string CrName, bool ShowCrName)
            {
                string S = GetTrNumberString(Nmb);
                if (CrName.Length > 0 & ShowCrName)
                {
                    S += " " + CrName;
                }
                return S;
            }

            /// <summary>
            /// Returns the words in the switch for exact values. Every other value is split into a
            /// count and a remainder, each worded by a recursive call and joined with single
            /// spaces. GetNumberString passes only non-negative values here.
            /// </summary>
            public static string GetTrNumberString(long Nmb)
            {
                string S = "";

                switch(Nmb)
                { 
                    case 0: return "Sıfır"; 
                    case 1: return "Bir"; 
                    case 2: return "İki"; 
                    case 3: return "Üç"; 
                    case 4: return "Dört"; 
                    case 5: return "Beş"; 
                    case 6: return "Altı"; 
                    case 7: return "Yedi"; 
                    case 8: return "Sekiz"; 
                    case 9: return "Dokuz"; 
                    case 10: return "On"; 
                    case 20: return "Yirmi"; 
                    case 30: return "Otuz"; 
                    case 40: return "Kırk"; 
                    case 50: return "Elli"; 
                    case 60: return "Altmış"; 
                    case 70: return "Yetmiş"; 
                    case 80: return "Seksen"; 
                    case 90: return "Doksan"; 
                    case 100: return "Yüz"; 
                    case 1000: return "Bin"; 
                    case 1000000: return "Milyon"; 
                    case 1000000000: return "Milyar"; 
                    default:
                        {
                            // Two-digit values give the tens word, then the unit: 45 gives "Kırk
                            // Beş".
                            if (Nmb < 100) return GetTrNumberString(Nmb - (Nmb % 10)) + " " + GetTrNumberString(Nmb % 10);
                            else if (Nmb < 200) return GetTrNumberString(100) + " " + GetTrNumberString((Nmb - 100));
                            else if (Nmb < 1000)
                            {
                                // The hundreds count comes first, then "Yüz", then the remainder
                                // if any: 345 gives "Üç Yüz Kırk Beş".
                                S = GetTrNumberString((Nmb - (Nmb % 100)) / 100) + " " + GetTrNumberString(100);
                                if (Nmb % 100 > 0) S += " " + GetTrNumberString(Nmb % 100);
                                return S;
                            }
                            else if (Nmb < 2000) return GetTrNumberString(1000) + " " + GetTrNumberString((Nmb - 1000));
                            else if (Nmb < 1000000)
                            {
                                S = GetTrNumberString((Nmb - (Nmb % 1000)) / 1000) + " " + GetTrNumberString(1000);
                                if (Nmb % 1000 > 0) S += " " + GetTrNumberString(Nmb % 1000);
                                return S;
                            }
                            else if (Nmb < 2000000) return GetTrNumberString(1000000) + " " + GetTrNumberString((Nmb - 1000000));
                            else if (Nmb < 1000000000)
                            {
                                S = GetTrNumberString((Nmb - (Nmb % 1000000)) / 1000000) + " " + GetTrNumberString(1000000);
                                if (Nmb % 1000000 > 0) S += " " + GetTrNumberString(Nmb % 1000000);
                                return S;
                            }
                            else if (Nmb < 2000000000) return GetTrNumberString(1000000000) + " " + GetTrNumberString((Nmb - 1000000000));
                            else
                            {
                                // From two milliard up, the value is formatted as plain digits and
                                // split as text. All but the last nine digits give the milliard
                                // count and the last nine give the rest: 3000000005 gives "Üç
                                // Milyar Beş".
                                string S2 = Nmb.ToString("#########0");
                                return GetTrNumberString((long)EnCoding.Val(S2.Substring(0, S2.Length - 9))) + " " + GetTrNumberString(1000000000) + " " + GetTrNumberString((long)EnCoding.Val(S2.Substring(S2.Length - 9)));
                            }
                        }
                }

            }

            /// <summary>
            /// Builds the form used for a count of two from a name. Every non-empty space-separated
            /// word gets "ان" appended, and the words are rejoined with single spaces.
            /// </summary>
            private static string GetBothInArabic(string CrName) 
            {
                string[] s = CrName.Split(new char[]{' '});
                string s1 = "";
                string s2 = "";

                foreach (string c in s)
                {
                    s2 = c.Trim();
                    if (s2.Length > 0)
                    {
                        // A trailing kasratan ٍ is removed before the suffix is added.
                        if (s2.EndsWith("ٍ")) s1 += s2.Substring(0, s2.Length-1) + "ان";
                        else s1 += s2 + "ان";

                        s1 += " ";
                    }
                }
                return s1.Trim();
            }

            /// <summary>
            /// Words a number with no name and IsOnly false. nGetArNumberString calls it for every
            /// sub-part, so compound parts never use the IsOnly forms of 1, 2 or 200.
            /// </summary>
            public static string GetArNumberString(Int64 Nmb, bool IsMale)
            {
                return nGetArNumberString(Nmb, "", IsMale, false);
            }
            /// <summary>
            /// Words Bm, then places the name according to the count.
            /// </summary>
            private static string GetArNumberString(Int64 Bm, string CrName, bool IsMale, bool IsOnly, bool ShowCrName)
            {
                // The IsOnly forms of 1 and 2 are built from the name, so with no name the plain
                // numerals are used instead.
                if (CrName.Length == 0)
                {
                    IsOnly = false;
                }
                string s = nGetArNumberString(Bm, CrName, IsMale, IsOnly);
                // For 0 the name follows the number, and for 1 and 2 nothing is added here. Counts
                // 3–10 take the plural from GroupName. Above 10, the plural is used when the last
                // two digits are 3–10 and the name as given otherwise. So 105 ends in 05 and takes
                // the plural, while 120 and 113 take the name.
                if (CrName.Length > 0 & ShowCrName)
                {
                    if (Bm == 0) s = s.Trim() + " " + CrName.Trim();
                    else if (Bm >= 3)
                    {
                        if (Bm < 11) s += " " + GroupName(CrName);
                        else if (EnCoding.Val(Bm.ToString().Substring(Bm.ToString().Length - 2, 2)) < 11 && EnCoding.Val(Bm.ToString().Substring(Bm.ToString().Length - 2, 2)) > 2)
                            s += " " + GroupName(CrName);
                        else s = s.Trim() + " " + CrName.Trim();
                    }
                }
                return s;
            }

            /// <summary>
            /// Puts the name into its plural form. The first word is looked up in a fixed list, and
            /// other first words ending in dammatan ٌ have that mark replaced by "ات". If no plural
            /// is found, the name is returned unchanged.
            /// </summary>
            private static string GroupName(string CrName) 
            { 
                string GrpName = "";
                string[] s = CrName.Trim().Split(new char[] { ' ' });
                string s2 = s[0];
                switch (s2)
                { 
                    case "ليرة": GrpName = "ليرات"; break;
                    case "دينار": GrpName = "دنانير"; break;
                    case "قطعة": GrpName = "قطع"; break;
                    case "ساعة":
                    case "دقيقة":
                    case "شيكل":
                    case "نوع":
                    case "جرام":
                    case "قرش":
                    case "ريال": GrpName = s2 + "ات"; break;
                    default :
                        {
                            if (s2.EndsWith("ٌ")) GrpName = s2.Substring(0, s2.Length-1) + "ات";
                            break;
                        }
                }
                    

                // Each later word gets an ending to follow the plural. A dammatan ending is kept
                // and a kasratan ending becomes "اً". A shadda ending gets ٌ appended, and any
                // other ending gets "اً" appended.
                if (GrpName.Length > 0)
                {
                    for (int i = 1; i < s.Length; i++)
                    {
                        if (s[i].Trim().Length > 0)
                        {
                            if (s[i].Trim().EndsWith("ٌ")) GrpName += " " + s[i];
                            else if (s[i].Trim().EndsWith("ٍ")) GrpName += " " + s[i].Substring(0, s[i].Length - 1) + "اً";
                            else if (s[i].Trim().EndsWith("ّ")) GrpName += " " + s[i] + "ٌ";
                            else GrpName += " " + s[i] + "اً";
                        }
                    }
                }
                else return CrName;

                return GrpName;
            }

            /// <summary>
            /// IsMale sets the gender of the numerals. IsOnly switches 1, 2 and 200 to their IsOnly
            /// forms, and for 1 and 2 those forms are built from CrName.
            /// </summary>
            private static string nGetArNumberString(Int64 Bm, string CrName, bool IsMale, bool IsOnly)
            {
                if (Bm == 0) return "صفر";
                else if (Bm == 1)
                {
                    if (IsOnly)
                    {
                        if (IsMale) return CrName + "اًٌ";
                        else return CrName + "اًة";
                    }
                    else
                    {
                        if (IsMale) return "واحدٌ";
                        else return "واحدةٌ";
                    }
                }
                else if (Bm == 2)
                {
                    if (IsOnly)
                    {
                        if (IsMale) return GetBothInArabic(CrName) + "ًِ";
                        else return GetBothInArabic(CrName) + "تِ";
                    }
                    else
                    {
                        if (IsMale) return "إثنانِ";
                        else return "إثنتانِ";
                    }
                }
                else if (Bm == 3)
                {
                    if (IsMale) return "ثلاثةٌ";
                    else return "ثلاثٌ";
                }
                else if (Bm == 4)
                {
                    if (IsMale) return "أربعةٌ";
                    else return "أربعٌ";
                }
                else if (Bm == 5)
                {
                    if (IsMale) return "خمسةٌ";
                    else return "خمسٌ";
                }
                else if (Bm == 6)
                {
                    if (IsMale) return "ستةٌ";
                    else return "ستٌ";
                }
                else if (Bm == 7)
                {
                    if (IsMale) return "سبعةٌ";
                    else return "سبعٌ";
                }
                else if (Bm == 8)
                {
                    if (IsMale) return "ثمانيةٌ";
                    else return "ثمانٍ";
                }
                else if (Bm == 9)
                {
                    if (IsMale) return "تسعةٌ";
                    else return "تسعٌ";
                }
                else if (Bm == 10)
                {
                    if (IsMale) return "عشرةٌ";
                    else return "عشرٌ";
                }
                else if (Bm == 11)
                {
                    if (IsMale) return "أحَدَ عشَرَ";
                    else return "إحْدى عشْرة";
                }
                else if (Bm == 12)
                {
                    if (IsMale) return "إثنا عشَرَ";
                    else return "إثنتا عشْرة";
                }
                else if (Bm < 20)
                {
                    // In 13–19 the unit takes the requested gender and ten takes the opposite one.
                    // So 15 with IsMale true joins the male 5 to the female 10.
                    return GetArNumberString((Bm - 10), IsMale) + " " + GetArNumberString(10, !IsMale);
                }
                else if (Bm == 20) return "عشرون";
                else if (Bm == 30) return "ثلاثون";
                else if (Bm == 40) return "أربعون";
                else if (Bm == 50) return "خمسون";
                else if (Bm == 60) return "ستون";
                else if (Bm == 70) return "سبعون";
                else if (Bm == 80) return "ثمانون";
                else if (Bm == 90) return "تسعون";
                else if (Bm == 100) return "مائة";
                else if (Bm < 100)
                {
                    // For 21–99 that are not round tens, the unit digit is read from the two-digit
                    // text and worded before the tens, with "و" between them. A unit of 1 uses its
                    // own male or female word, and 45 becomes the word for 5, "و", then the word
                    // for 40.
                    int i = (int)EnCoding.Val(Bm.ToString().Substring(1, 1));
                    switch (i)
                    { 
                        case 1:
                            {
                                if (IsMale) return "واحدٌ و" + GetArNumberString(Bm - i, true);
                                else return "إحدى و" + GetArNumberString(Bm - i, true);
                            }
                        default : return GetArNumberString(i, IsMale) + "و" + GetArNumberString(Bm - i, IsMale);
                    }
                    
                }
                else if (Bm == 200) 
                {
                    // The IsOnly form is used only when 200 is the whole top-level value.
                    if (IsOnly) return "مئتا";
                    else return "مئتانِ";
                }
                else if (Bm < 1000) 
                {
                    int i;
                    switch (Bm)
                    {
                        case 300:
                        case 400:
                        case 500:
                        case 600:
                        case 700:
                        case 800:
                        case 900:
                            {
                                // The first digit is worded in the female form and joined to
                                // "مائة" with no space.
                                return GetArNumberString((int)EnCoding.Val(Bm.ToString().Substring(0, 1)), false) + "مائة";
                            }
                        default :
                            // i is the last two digits and is never 0 here, since 100 and the
                            // exact hundreds are caught above. The hundreds part is worded as
                            // female, and remainders of 1 and 2 are always male. For 305, the word
                            // for 300 is followed by "و" and 5 in the requested gender.
                            i = (int)EnCoding.Val(Bm.ToString().Substring(1, 2));
                            if (i < 3) return GetArNumberString(Bm - i, false) + "و" + GetArNumberString(i, true);
                            else return GetArNumberString(Bm - i, false) + "و" + GetArNumberString(i, IsMale);
                    }
                }
                else if (Bm < 1000000)
                {
                    string s = "";
                    // i is the thousands count taken from all but the last three digits, and j is
                    // the rest. 2500 gives i = 2 and j = 500, so "ألفان" is followed by "و" and
                    // the words for 500. Counts of 3–10 use "آلاف" and counts from 11 use "ألف";
                    // counts are always worded as male.
                    Int64 i = (Int64)EnCoding.Val(Bm.ToString().Substring(0, Bm.ToString().Length - 3));
                    Int64 j = (Int64)EnCoding.Val(Bm.ToString().Substring(Bm.ToString().Length - 3, 3));
                    if (i == 1) s = " ألْف";
                    else if (i == 2)
                    {
                        if (j > 0) s = "ألفان";
                        else s = "ألفانِ";
                    }
                    else if (i < 11)
                    {
                        s = GetArNumberString(i, true) + " آلاف";
                    }
                    else
                    {
                        s = GetArNumberString(i, true) + " ألف";
                    }

                    // A nonzero remainder is worded in the requested gender and attached right
                    // after s with "و".
                    if (j > 0) return s + "و" + GetArNumberString(j, IsMale);
                    else
                    {
                        // With no remainder, every kasratan followed by a space is removed from s.
                        return s.Replace("ٍ ", "");
                    }
                }
                else if (Bm < 1000000000)
                {
                    string s = "";
                    // Millions follow the thousands pattern with a six-digit remainder. A count of
                    // 2 and counts of 3–10 have their own words.
                    Int64 i = (Int64)EnCoding.Val(Bm.ToString().Substring(0, Bm.ToString().Length - 6));
                    Int64 j = (Int64)EnCoding.Val(Bm.ToString().Substring(Bm.ToString().Length - 6, 6));
                    if (i == 1) s = " مِلْيون";
                    else if (i == 2)
                    {
                        if (j > 0) s = "مليونان";
                        else s = "مليونانِ";
                    }
                    else if (i < 11)
                    {
                        s = GetArNumberString(i, true) + " ملايينَ";
                    }
                    else
                    {
                        s = GetArNumberString(i, true) + " مليون";
                    }

                    if (j > 0) return s + "و" + GetArNumberString(j, IsMale);
                    else
                    {
                        return s.Replace("ٍ ", "");
                    }
                }
                else 
                {
                    string s = "";
                    // From a milliard up, the remainder is the last nine digits. A larger count
                    // recurses through the smaller branches.
                    Int64 i = (Int64)EnCoding.Val(Bm.ToString().Substring(0, Bm.ToString().Length - 9));
                    Int64 j = (Int64)EnCoding.Val(Bm.ToString().Substring(Bm.ToString().Length - 9, 9));
                    if (i == 1) s = " مِلْيارُ";
                    else if (i == 2)
                    {
                        if (j > 0) s = "ملياران";
                        else s = "ملياران";
                    }
                    else if (i < 11)
                    {
                        s = GetArNumberString(i, true) + " مليارات";
                    }
                    else
                    {
                        s = GetArNumberString(i, true) + " ملياراً";
                    }

                    if (j > 0) return s + "و" + GetArNumberString(j, IsMale);
                    else
                    {
                        return s.Replace("ٍ ", "");
                    }
                }
            }

            /// <summary>
            /// Appends CrName after one space when it is non-empty and ShowCrName is true.
            /// </summary>
            public static string GetEnNumberString(Int64 Nmb, string CrName, bool ShowCrName)
            {
                string S = GetEnNumberString(Nmb);
                if (CrName.Length > 0 & ShowCrName)
                {
                    S += " " + CrName;
                }
                return S;
            }

            /// <summary>
            /// Exact values up to 20 and round tens are returned directly. Larger values are split,
            /// as decimal text, into a leading count and a remainder. The two are joined by the
            /// plural scale word and "And" when the remainder is nonzero, or by the singular scale
            /// word alone when it is zero.
            /// </summary>
            public static string GetEnNumberString(Int64 Nmb)
            {
                if (Nmb == 0) return "Zero"; 
                else if (Nmb == 1) return "One";
                else if (Nmb == 2) return "Two";
                else if (Nmb == 3) return "Three";
                else if (Nmb == 4) return "Four";
                else if (Nmb == 5) return "Five";
                else if (Nmb == 6) return "Six";
                else if (Nmb == 7) return "Seven";
                else if (Nmb == 8) return "Eight";
                else if (Nmb == 9) return "Nine";
                else if (Nmb == 10) return "Ten";
                else if (Nmb == 11) return "Eleven";
                else if (Nmb == 12) return "Twelve";
                else if (Nmb == 13) return "Thirteen";
                else if (Nmb == 14) return "Fourteen";
                else if (Nmb == 15) return "Fifteen";
                else if (Nmb == 16) return "Sixteen";
                else if (Nmb == 17) return "Seventeen";
                else if (Nmb == 18) return "Eighteen";
                else if (Nmb == 19) return "Nineteen";
                else if (Nmb == 20) return "Twenty";
                else if (Nmb == 30) return "Thirty";
                else if (Nmb == 40) return "Forty";
                else if (Nmb == 50) return "Fifty";
                else if (Nmb == 60) return "Sixty";
                else if (Nmb == 70) return "Seventy";
                else if (Nmb == 80) return "Eighty";
                else if (Nmb == 90) return "Ninety";
                else if (Nmb < 100)
                {
                    // For 21–99 that are not round tens, the second digit is the unit: 45 gives
                    // "Forty Five".
                    int i = (int)EnCoding.Val(Nmb.ToString().Substring(1, 1));
                    if (i > 0) return GetEnNumberString(Nmb - i) + " " + GetEnNumberString(i);
                    else return GetEnNumberString(Nmb);
                }
                else if (Nmb < 1000)
                {
                    // For 345, i = 45 from the last two digits and j = 3, giving "Three Hundreds
                    // And Forty Five". 300 gives "Three Hundred".
                    Int64 i = (Int64)EnCoding.Val(Nmb.ToString().Substring(1, 2));
                    Int64 j = (Int64)EnCoding.Val(Nmb.ToString().Substring(0, 1));

                    if (i > 0)
                    {
                        return GetEnNumberString(j) + " Hundreds And " + GetEnNumberString(i);
                    }
                    else
                    {
                        return GetEnNumberString(j) + " Hundred";
                    }
                }
                else if (Nmb < 1000000)
                {
                    // The last three digits are split off: 2500 gives "Two Thousands And Five
                    // Hundred" and 7000 gives "Seven Thousand".
                    Int64 i = (Int64)EnCoding.Val(Nmb.ToString().Substring(Nmb.ToString().Length - 3, 3));
                    Int64 j = (Int64)EnCoding.Val(Nmb.ToString().Substring(0, Nmb.ToString().Length - 3));


                    if (i > 0)
                    {
                        return GetEnNumberString(j) + " Thousands And " + GetEnNumberString(i);
                    }
                    else
                    {
                        return GetEnNumberString(j) + " Thousand";
                    }
                }
                else if (Nmb < 1000000000)
                {
                    // Six digits are split off: 2000005 gives "Two Millions And Five".
                    Int64 i = (Int64)EnCoding.Val(Nmb.ToString().Substring(Nmb.ToString().Length - 6, 6));
                    Int64 j = (Int64)EnCoding.Val(Nmb.ToString().Substring(0, Nmb.ToString().Length - 6));


                    if (i > 0)
                    {
                        return GetEnNumberString(j) + " Millions And " + GetEnNumberString(i);
                    }
                    else
                    {
                        return GetEnNumberString(j) + " Million";
                    }
                }
                else
                {
                    // Nine digits are split off, and a count of a thousand or more milliards
                    // recurses through the smaller branches.
                    Int64 i = (Int64)EnCoding.Val(Nmb.ToString().Substring(Nmb.ToString().Length - 9, 9));
                    Int64 j = (Int64)EnCoding.Val(Nmb.ToString().Substring(0, Nmb.ToString().Length - 9));

                    if (i > 0)
                    {
                        return GetEnNumberString(j) + " Billions And " + GetEnNumberString(i);
                    }
                    else
                    {
                        return GetEnNumberString(j) + " Billion";
                    }
                }
            }
        }
    }
