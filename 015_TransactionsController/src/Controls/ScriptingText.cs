/*
 * Colours SQL in a FastColoredTextBox editor. Style() removes all four styles from the whole text
 * and then applies them again, so it can be called after every edit without the styles building
 * up.
 */
using System.Drawing;
using System.Text.RegularExpressions;
using FastColoredTextBoxNS;

namespace TransactionsController.Controls
{
    /// <summary>
    /// Query and command editor: Style() colours SQL keywords, the local "/" commands, quoted
    /// text and comments.
    /// </summary>
    public class ScriptingText : FastColoredTextBox
    {
        static readonly TextStyle KeywordStyle = new TextStyle(Brushes.Blue, null, FontStyle.Regular);
        static readonly TextStyle CommandStyle = new TextStyle(Brushes.DarkMagenta, null, FontStyle.Bold);
        static readonly TextStyle StringStyle = new TextStyle(Brushes.Brown, null, FontStyle.Regular);
        static readonly TextStyle CommentStyle = new TextStyle(Brushes.Green, null, FontStyle.Italic);

        public ScriptingText()
        {
            Font = new Font(FontFamily.GenericMonospace, 10F);
        }

        public void Style()
        {
            Range.ClearStyle(KeywordStyle, CommandStyle, StringStyle, CommentStyle);
            // Matches whole words in any case. Each pattern scans the whole text on its own, so a
            // keyword inside quotes or a comment also gets a style.
            Range.SetStyle(KeywordStyle, @"\b(select|insert|into|update|delete|from|where|and|or|not|null|set|values|exec|create|drop|alter|table|order|by|group|having|join|on|as|top|if|exists|begin|end)\b", RegexOptions.IgnoreCase);
            // Matches a "/" word at the start or after whitespace, and the whitespace before it is
            // coloured too. It also matches case-sensitive words that begin FTP_ or Dvc_.
            Range.SetStyle(CommandStyle, @"(^|\s)/[\w.]+|\b(FTP|Dvc)_\w+");
            Range.SetStyle(StringStyle, @"'[^']*'|""[^""]*""");
            // Multiline lets $ stop at each line break, so a comment runs from -- to the end of
            // its own line only.
            Range.SetStyle(CommentStyle, @"--.*$", RegexOptions.Multiline);
        }
    }
}
