// Lost names of CardsCrossReports: option keys and captions and the key of the empty-code column,
// which nothing shows under another text; they keep the text of their name.
namespace Dalratra.Forms.Reports
{
    partial class CardsCrossReports
    {
        const string RepHideZeroBalance = "RepHideZeroBalance";
        const string RepOption = "RepOption";
        const string RepOptionOption = "RepOptionOption";
        const string RepZerosBalRows = "RepZerosBalRows";
        const string Text_EmptyKey = "Text_EmptyKey";
    }
}
