using System;
using System.Text;
using Microsoft.VisualBasic;

namespace Dalratra.Classes
{
    /// <summary>Reading numbers out of text, SQL filters of coded fields and the codes of groups.</summary>
    public static class EnCoding
    {
        /// <summary>The number at the start of the text, as Visual Basic's Val reads it ("12abc" gives 12, "" gives 0).</summary>
        public static double Val(object Vlu)
        {
            string s = SpFun.CString(Vlu).Trim().Replace(",", "");
            if (s.Length == 0) return 0;
            try { return Conversion.Val(s); }
            catch (OverflowException) { return 0; }
        }

        /// <summary>SQL condition of a text field equal to the value.</summary>
        public static string GetTextFilter(string Field, object Vlu)
        {
            return Field + "=N'" + SpFun.OnSqlInjection(SpFun.CString(Vlu)) + "'";
        }

        /// <summary>SQL condition of a number field equal to the value.</summary>
        public static string GetNumericFilter(string Field, object Vlu)
        {
            return Field + "=" + Val(Vlu).ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>The code saved for a user's group: the group, user and database guides hashed together.</summary>
        public static string GroupCoding(string Group, string User, string Db)
        {
            return SpFun.GetPass(SpFun.CString(Group), SpFun.CString(User) + SpFun.CString(Db));
        }

        /// <summary>The group back from a code written by GroupCoding.</summary>
        public static string GroupIDFromCoding(string Code, string Key)
        {
            return SpFun.GetTextFromPass(Code, Key);
        }

        /// <summary>A password saved scrambled against the key.</summary>
        public static string PassCode(string Key, string Txt)
        {
            return SpFun.GetPass(Txt, Key);
        }

        public static void MsgBox(string Msg)
        {
            SpFun.MsgBox(Msg);
        }
    }
}
