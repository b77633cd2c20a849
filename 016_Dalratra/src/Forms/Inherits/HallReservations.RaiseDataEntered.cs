/*
 * Blocks the calling thread for ten milliseconds, then calls ff only if EntredDataComplated is
 * set; also declares a four-string row struct.
 */
using System.Threading;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Inherits
{
    public partial class HallReservations : XtraForm
    {
        private void RaiseDataEntered()
        {
            Thread.Sleep(10);

            // When the flag is false, nothing further happens.
            if (EntredDataComplated) ff.Invoke(null, null);
        }

        private struct GridRowItem
        {
            public string Item;
            public string Col;
            public string Col2;
            public string Col3;
        }
    }
}
