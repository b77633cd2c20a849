// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class MenuActionsFormLoader
    {
        static class SpText
        {
            internal const string SeqForm = "";
        }
    }
}
