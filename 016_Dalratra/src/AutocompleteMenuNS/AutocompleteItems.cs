/*
 * Adds autocomplete to a plain WinForms text box. AddItem fills the item list, SetAutocompleteMenu
 * hooks the box's KeyDown, TextChanged and LostFocus events, and each text change finds the word
 * fragment before the caret and shows a drop-down of longer items that start with it. While the
 * drop-down is open, KeyDown moves the selection, and Choose replaces the whole word around the
 * caret with the chosen item's Text. The box, the items and the list are per-menu state that all
 * the handlers share.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace AutocompleteMenuNS
{
    /// <summary>A word the menu offers: Text is written into the box; ItemName is the stored name a script keeps for it.</summary>
    public class AutocompleteItem
    {
        public string Text;
        public int ImageIndex;
        public string MenuText;
        public string ToolTipTitle;
        public string ToolTipText;
        public string ItemName;

        public AutocompleteItem(string Text, int ImageIndex) : this(Text, ImageIndex, null, null, null, null)
        {
        }

        public AutocompleteItem(string Text, int ImageIndex, string MenuText, string ToolTipTitle, string ToolTipText, string ItemName = null)
        {
            // Null text becomes empty, so the StartsWith filter never meets a null. An empty Text
            // is never listed, because it can never be longer than the fragment.
            this.Text = Text ?? "";
            this.ImageIndex = ImageIndex;
            this.MenuText = MenuText;
            this.ToolTipTitle = ToolTipTitle;
            this.ToolTipText = ToolTipText;
            this.ItemName = ItemName;
        }

        public override string ToString()
        {
            // The ListBox shows each item through ToString, so MenuText is what the user sees when
            // it is set, while Text is what gets written into the box.
            return MenuText ?? Text;
        }
    }

    /// <summary>The text box a menu serves, as the menu reads and changes it.</summary>
    public interface ITextBoxWrapper
    {
        Control TargetControl { get; }
        string Text { get; }
        int SelectionStart { get; set; }
        int SelectionLength { get; set; }
        string SelectedText { get; set; }
    }

    /// <summary>
    /// A list that drops under a text box while the user types a word: the items that start with the typed
    /// fragment (the characters before the caret that match SearchPattern) are listed; Enter, Tab (when
    /// AllowsTabKey) or a click writes the chosen item in place of the fragment, Escape closes the list.
    /// </summary>
    public class AutocompleteMenu
    {
        readonly List<AutocompleteItem> items = new List<AutocompleteItem>();
        readonly ListBox list = new ListBox { IntegralHeight = true, Height = 120, Width = 220 };
        /// <summary>
        /// AutoClose is off, so the drop-down never closes by itself. The handlers close it on
        /// Escape, on a choice, on focus loss, or when no item matches.
        /// </summary>
        readonly ToolStripDropDown drop = new ToolStripDropDown { AutoClose = false, Padding = Padding.Empty };
        TextBoxBase box;

        public RightToLeft RightToLeft { get { return list.RightToLeft; } set { list.RightToLeft = value; } }
        public bool AllowsTabKey;
        public ImageList ImageList;
        /// <summary>
        /// The pattern is tested against one character at a time, so it must describe a single word
        /// character. The default accepts letters, digits, underscore and dots.
        /// </summary>
        public string SearchPattern = @"[\w\.]";
        public int MinFragmentLength = 2;

        public AutocompleteMenu()
        {
            // AutoSize is off, so the host is given the list's fixed size; without that it would
            // not show the whole list.
            drop.Items.Add(new ToolStripControlHost(list) { Padding = Padding.Empty, Margin = Padding.Empty, AutoSize = false, Size = list.Size });
            list.MouseClick += (s, e) => Choose();
        }

        /// <summary>The items the menu offers.</summary>
        public IEnumerable<AutocompleteItem> sourceItems { get { return items; } }

        public void AddItem(AutocompleteItem Item)
        {
            items.Add(Item);
        }

        /// <summary>Makes Menu serve the box (null stops this menu serving it).</summary>
        public void SetAutocompleteMenu(Control Target, AutocompleteMenu Menu)
        {
            var tb = Target as TextBoxBase;
            if (tb == null) return;
            if (Menu == null)
            {
                // Detaches only when this instance is the one serving tb; in every other case
                // nothing changes.
                if (box == tb) { tb.KeyDown -= Box_KeyDown; tb.TextChanged -= Box_TextChanged; tb.LostFocus -= Box_LostFocus; box = null; drop.Close(); }
                return;
            }
            // The handlers attached are Menu's, so Menu's box, items and settings serve this box
            // even when the call is made on another instance.
            Menu.box = tb;
            tb.KeyDown += Menu.Box_KeyDown;
            tb.TextChanged += Menu.Box_TextChanged;
            tb.LostFocus += Menu.Box_LostFocus;
        }

        /// <summary>
        /// Walks left from the caret while each character matches SearchPattern, and ignores
        /// SelectionLength. For example, with "x = sel.ta" and the caret at 10, the walk stops at
        /// the space at index 3, so start is 4 and the fragment is "sel.ta".
        /// </summary>
        string Fragment(out int start)
        {
            start = box.SelectionStart;
            var re = new Regex(SearchPattern);
            while (start > 0 && re.IsMatch(box.Text[start - 1].ToString())) start--;
            return box.Text.Substring(start, box.SelectionStart - start);
        }

        void Box_TextChanged(object sender, EventArgs e)
        {
            // Only a focused box reacts, so text set from code while the box has no focus doesn't
            // open the list.
            if (box == null || !box.Focused) return;
            int start;
            string frag = Fragment(out start);
            list.Items.Clear();
            if (frag.Length >= MinFragmentLength)
                foreach (var it in items)
                    if (it.Text.StartsWith(frag, StringComparison.OrdinalIgnoreCase) && it.Text.Length > frag.Length) list.Items.Add(it);
            // A fragment shorter than MinFragmentLength leaves the list empty, so the drop-down
            // closes here as well.
            if (list.Items.Count == 0) { drop.Close(); return; }
            // Selecting the first match lets Enter choose it at once, without the user moving
            // through the list.
            list.SelectedIndex = 0;
            // Takes its position from the character before the caret, clamped to 0 when the caret
            // is at the start. The list drops one font height plus 2 pixels below that point.
            Point p = box.GetPositionFromCharIndex(Math.Max(0, box.SelectionStart - 1));
            drop.Show(box, new Point(p.X, p.Y + box.Font.Height + 2));
        }

        void Box_KeyDown(object sender, KeyEventArgs e)
        {
            // While the drop-down is hidden, every key reaches the box untouched.
            if (!drop.Visible) return;
            switch (e.KeyCode)
            {
                case Keys.Down: if (list.SelectedIndex < list.Items.Count - 1) list.SelectedIndex++; e.Handled = true; break;
                case Keys.Up: if (list.SelectedIndex > 0) list.SelectedIndex--; e.Handled = true; break;
                case Keys.Escape: drop.Close(); e.Handled = true; break;
                // SuppressKeyPress stops Enter from also putting a line break into the box.
                case Keys.Enter: Choose(); e.Handled = e.SuppressKeyPress = true; break;
                // Without AllowsTabKey, Tab is left to the box and its normal focus handling.
                case Keys.Tab: if (AllowsTabKey) { Choose(); e.Handled = e.SuppressKeyPress = true; } break;
            }
        }

        void Box_LostFocus(object sender, EventArgs e)
        {
            // A click in the list gives the list focus first, so the list stays open for the
            // MouseClick that makes the choice.
            if (!list.Focused) drop.Close();
        }

        void Choose()
        {
            var it = list.SelectedItem as AutocompleteItem;
            // The list is closed before the checks, so a click with nothing selected still
            // dismisses it.
            drop.Close();
            if (it == null || box == null) return;
            int caret = box.SelectionStart, start;
            Fragment(out start);
            var re = new Regex(SearchPattern);
            int end = caret;
            while (end < box.TextLength && re.IsMatch(box.Text[end].ToString())) end++;
            box.Select(start, end - start);
            box.SelectedText = it.Text;
            box.Focus();
        }
    }
}
