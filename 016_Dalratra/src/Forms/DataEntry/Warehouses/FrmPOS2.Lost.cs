namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmPOS2
    {
        /// <summary>Hidden text under an id (the hidden texts are not in this build): "" for every id.</summary>
        static string n(string Id) { return ""; }
    }
}
