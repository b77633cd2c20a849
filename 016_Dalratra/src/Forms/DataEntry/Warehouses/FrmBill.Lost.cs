// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmBill
    {
        const string NumberMask = "";

        /// <summary>Information panels are keyed by the bill's store (SetStoreTempKey).</summary>
        private void Statics_InfoWillShow(object sender, System.EventArgs e)
        {
            SetStoreTempKey(sender, e);
        }
    }
}
