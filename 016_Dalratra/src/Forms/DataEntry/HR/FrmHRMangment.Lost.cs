using System;

namespace Dalratra.Forms.DataEntry.HR
{
    partial class FrmHRMangment
    {
        /// <summary>Each progress step takes the next employee row of the rests calculation (km).</summary>
        private void F_CurrentStepChanged(object sender, EventArgs e)
        {
            km(sender, e);
        }
    }
}
