/*
 * Event handler that copies the store search control's current value into the static field
 * Statics.TempKeyForInformations.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBill : FormDataEntryXtra
    {
        private void SetStoreTempKey(object snd, EventArgs ev)
        {
            // Each call overwrites whatever value an earlier call stored.
            Statics.TempKeyForInformations = SrhStore.Value;
        }
    }
}
