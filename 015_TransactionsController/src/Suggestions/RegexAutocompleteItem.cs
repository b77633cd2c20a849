/*
 * Offers a suggestion whose pattern is a regular expression. When the typed fragment matches, the
 * suggestion text is rebuilt from the match's first three groups and is shown only if it still
 * begins with that fragment.
 */
using System;
using System.Linq;
using FastColoredTextBoxNS;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using TransactionsController.Classes;

namespace Suggestions
{
    class RegexAutocompleteItem : AutocompleteItem
    {
        public RegexAutocompleteItem(string snippet)
            : base("")
        {
            snippetText = snippet;
        }

        string snippetText;

        public override CompareResult Compare(string fragmentText)
        {
            if (Regex.IsMatch(fragmentText, snippetText))
            {
                Text = ReplaceCeremonialText(fragmentText);
                // A rebuilt text that no longer starts with what was typed is hidden.
                if (Text.StartsWith(fragmentText))
                    return CompareResult.Visible;
            }
            return CompareResult.Hidden;
        }

        public string ReplaceCeremonialText(string fragmentText)
        {
            var m = Regex.Match(fragmentText, snippetText);
            if (m == null) return fragmentText;
            // If groups 1 and 3 are both empty the fragment is kept unchanged; otherwise groups
            // 'a', 'b', 'c' are joined as 'a b c' with single spaces.
            if (m.Groups[1].Value == "" && m.Groups[3].Value == "") return fragmentText;
            return string.Join("", new string[] { m.Groups[1].Value, " ", m.Groups[2].Value, " ", m.Groups[3].Value });
        }

        public override string ToolTipTitle
        {
            get
            {
                return Text;
            }
        }
    }
}
