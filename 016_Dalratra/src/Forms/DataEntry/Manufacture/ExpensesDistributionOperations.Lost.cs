namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class ExpensesDistributionOperations
    {
        static class wordsEx
        {
            /// <summary>Hidden text under an id (the hidden texts are not in this build): "" for every id.</summary>
            internal static string Translated(int Id) { return ""; }
        }
    }
}
