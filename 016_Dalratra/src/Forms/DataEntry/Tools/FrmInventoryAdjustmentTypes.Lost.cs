namespace Dalratra.Forms.DataEntry.Tools
{
    partial class FrmInventoryAdjustmentTypes
    {
        static class ll
        {
            /// <summary>Hidden text under an id (the hidden texts are not in this build): "" for every id.</summary>
            internal static string bs(string Id) { return ""; }
        }
    }
}
