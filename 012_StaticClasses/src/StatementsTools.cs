using System.Collections.Generic;

namespace StaticClasses
{
    /// <summary>Splitting of statement and JSON text.</summary>
    public static class StatementsTools
    {
        public static string[] SplitByChar(string Txt, char Sp)
        {
            return Functions.CString(Txt).Split(Sp);
        }

        /// <summary>
        /// Txt starts with the opening mark. Returns the text of that block (the marks kept only when
        /// KeepMarks), with nested blocks and quoted text inside it; EndAt is the index in Txt of the
        /// closing mark, or the last index when the block is not closed.
        /// </summary>
        public static List<string> SplitbyBlock(string Txt, string Opn, string Cls, bool KeepMarks, out int EndAt)
        {
            int depth = 0;
            bool inQuote = false;
            EndAt = Txt.Length - 1;
            for (int i = 0; i < Txt.Length; i++)
            {
                char c = Txt[i];
                if (c == '"') inQuote = !inQuote;
                else if (inQuote) continue;
                else if (string.CompareOrdinal(Txt, i, Opn, 0, Opn.Length) == 0) depth++;
                else if (string.CompareOrdinal(Txt, i, Cls, 0, Cls.Length) == 0 && --depth == 0)
                {
                    EndAt = i + Cls.Length - 1;
                    break;
                }
            }
            string block = Txt.Substring(0, EndAt + 1);
            if (!KeepMarks)
            {
                if (block.StartsWith(Opn)) block = block.Substring(Opn.Length);
                if (depth == 0 && block.EndsWith(Cls)) block = block.Substring(0, block.Length - Cls.Length);
            }
            return new List<string> { block };
        }

        /// <summary>Trims the names and text values of a node and all its children.</summary>
        public static void NormalizeTreeObject(TreeObject Tr)
        {
            if (Tr == null) return;
            Tr.Name = Functions.CString(Tr.Name).Trim();
            if (Tr.Value is string) Tr.Value = ((string)Tr.Value).Trim();
            if (Tr.Childs != null)
                foreach (TreeObject c in Tr.Childs) NormalizeTreeObject(c);
        }

        /// <summary>
        /// Splits at commas outside single or double quotes; parts are trimmed, empty parts dropped,
        /// and a part wholly inside one pair of quotes loses them ("a, b", 'c' gives a, b and c).
        /// </summary>
        public static List<string> SplitByComma_QuotationSensitive(string Txt)
        {
            List<string> parts = new List<string>();
            char quote = '\0';
            int start = 0;
            Txt = Functions.CString(Txt);
            for (int i = 0; i <= Txt.Length; i++)
            {
                if (i < Txt.Length && quote != '\0')
                {
                    if (Txt[i] == quote) quote = '\0';
                    continue;
                }
                if (i < Txt.Length && (Txt[i] == '"' || Txt[i] == '\''))
                {
                    quote = Txt[i];
                    continue;
                }
                if (i < Txt.Length && Txt[i] != ',') continue;
                string part = Txt.Substring(start, i - start).Trim();
                if (part.Length > 1 && (part[0] == '"' || part[0] == '\'') && part[part.Length - 1] == part[0] && part.IndexOf(part[0], 1) == part.Length - 1)
                    part = part.Substring(1, part.Length - 2);
                if (part.Length > 0) parts.Add(part);
                start = i + 1;
            }
            return parts;
        }
    }
}
