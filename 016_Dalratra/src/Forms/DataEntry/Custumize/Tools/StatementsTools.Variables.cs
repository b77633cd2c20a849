using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    public static partial class StatementsTools
    {
        // The variables an expression names are written in brackets: [Variable_<name>] for the
        // value, with _ID or _Description for the record's key or description (as [..._Total]
        // names a total).
        public const string ValueVariable = "[Variable_";
        public const string SpecialTextMarkr = "]";
        public const string SpecialTextID = "_ID]";
        public const string SpecialTextDescription = "_Description]";

        /// <summary>Whether the text is a database statement (a query, a change or a procedure call) rather than plain text.</summary>
        public static bool IsQuery(string Stmnt)
        {
            string s = SpFun.CString(Stmnt).Trim().ToLowerInvariant();
            foreach (string k in new[] { "select ", "select\r", "select\n", "update ", "insert ", "delete ", "exec ", "execute ", "with " })
                if (s.StartsWith(k)) return true;
            return false;
        }
    }
}
