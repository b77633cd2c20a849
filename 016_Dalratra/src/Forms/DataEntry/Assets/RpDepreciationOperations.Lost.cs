// Lost name of RpDepreciationOperations: the command its menu runs to show a depreciation entry.
// No RunCommand case shows which one, so it keeps the text of its name (value lost).
namespace Dalratra.Forms.DataEntry.Assets
{
    partial class RpDepreciationOperations
    {
        static class CardType
        {
            internal const string Dep = "Dep";
        }
    }
}
