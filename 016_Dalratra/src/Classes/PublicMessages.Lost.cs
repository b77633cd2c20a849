namespace Dalratra.Classes
{
    partial class PublicMessages
    {
        public const string EntryStockTransfaringImageGuide = "EntryStockTransfaringImageGuide";
    }
}
