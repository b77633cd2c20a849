// Lost names of PublicMessages: the target guide of the stock-transfer image rows (lost: nothing shows it,
// so it keeps the text of its name).
namespace Dalratra.Classes
{
    partial class PublicMessages
    {
        public const string EntryStockTransfaringImageGuide = "EntryStockTransfaringImageGuide";
    }
}
