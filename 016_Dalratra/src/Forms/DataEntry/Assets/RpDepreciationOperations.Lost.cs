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
