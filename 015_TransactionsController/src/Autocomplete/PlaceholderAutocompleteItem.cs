/*
 * Offers an autocomplete entry that appears when a '}' lies before the typed fragment on its line;
 * choosing it moves the text after that brace onto a new line and auto-indents it.
 */
using System;
using FastColoredTextBoxNS;
using System.Windows.Forms;

namespace Autocomplete
{
    class PlaceholderAutocompleteItem : AutocompleteItem
    {
        Place enterPlace;

        public override CompareResult Compare(string fragmentText)
        {
            var range = Parent.Fragment.Clone();
            // Walks left from the fragment start toward column 0; the first '}' met fixes
            // enterPlace, which GetTextForReplace reads, so Compare must have run first.
            while (range.Start.iChar > 0)
            {
                if (range.CharBeforeStart == '}')
                {
                    enterPlace = range.Start;
                    return CompareResult.Visible;
                }
                range.GoLeft();
            }
            return CompareResult.Hidden;
        }

        public override string GetTextForReplace()
        {
            // The menu's own fragment is widened back to the brace, so '}foo' is replaced by '}',
            // a line break and 'foo'.
            var range = Parent.Fragment;
            range.Start = enterPlace;
            range.End = range.End;
            return Environment.NewLine + range.Text;
        }

        public override void OnSelected(AutocompleteMenu popupMenu, SelectedEventArgs e)
        {
            base.OnSelected(popupMenu, e);
            if (Parent.Fragment.tb.AutoIndent)
                Parent.Fragment.tb.DoAutoIndent();
        }

        public override string ToolTipTitle
        {
            get
            {
                return "";
            }
        }
    }
}
