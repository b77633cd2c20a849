/*
 * Sets up an HR data-entry form with two grids, extras and insurance, and both grids save into one
 * table. The designer hooks FormWillBeLoad to a handler that runs LocalLoad. LocalLoad applies
 * helper locks to each grid, then adds a PersonID key pair to each grid before resetting that
 * grid's extra keys.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;


namespace Dalratra.Forms.DataEntry.HR
{
    public partial class HRSalariesCalculationTypes : FormDataEntryXtra
    {
        public HRSalariesCalculationTypes()
        {
            components = null;
            InitializeComponent();
            KeysToSave[1] = "";
        }
        void LocalLoad()
        {
            // Locks are applied to both grids before any key pair is added.
            HRStaticsTools.AddDiscountsExtrasLock(TvExtras, this);
            HRStaticsTools.AddInsuranceLock(TvInsurance, this);
            TvExtras.KeysToSave.Add(new TowStringsValue("PersonID", "PersonID"));
            TvExtras.ResetExtraKeys();
            // The insurance grid pairs PersonID with PersonID2, while the extras grid pairs
            // PersonID with itself.
            TvInsurance.KeysToSave.Add(new TowStringsValue("PersonID", "PersonID2"));
            TvInsurance.ResetExtraKeys();
        }
        /// <summary>
        /// The designer subscribes this handler to FormWillBeLoad, so LocalLoad runs from that
        /// event once the constructor has created the grids.
        /// </summary>
        private void HRSalariesCalculationTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }
        private void HRSalariesCalculationTypes_DataInsertedSuccessfully(object sender, EventArgs e)
        {
        }
        private void HRSalariesCalculationTypes_DataUpdateSuccessfully(object sender, EventArgs e)
        {
        }
        private void xtrDataNumeric1_ValueChanged(object sender, EventArgs e)
        {
        }
        private void CmbInvrtl_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
        private void xtrDataDate1_ValueChanged(object sender, EventArgs e)
        { }
        void RecalcDates()
        { }
        private void HRSalariesCalculationTypes_FormLoaded(object sender, EventArgs e)
        { }
    }
}
