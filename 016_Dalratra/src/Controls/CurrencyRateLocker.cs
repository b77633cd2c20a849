/*
 * Keeps a rate number control in step with a currency search control: each time the currency
 * changes, the rate is reloaded from the database and the field is made read-only when the
 * currency is the default one.
 */
using System;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Controls
{
    public class CurrencyRateLocker
    {
        XtrDataNumber Nmb;
        XtrSearchData Srh;
        DataForm Frm;
        public CurrencyRateLocker(XtrDataNumber NmbRate, XtrSearchData CurrencyControl,DataForm InFrm)
        {
            Nmb = NmbRate;
            Srh = CurrencyControl;
            Frm = InFrm;
            Srh.ValueChanged += new EventHandler(Srh_ValueChanged);
        }

        void Srh_ValueChanged(object sender, EventArgs e)
        {
            // Skipped while the form is showing a stored record, so the stored rate is not
            // replaced by a fresh lookup.
            if (Frm != null)
                if (Frm.InShowData)
                    return;

            Nmb.Value = DatabaseValues.CurrencyRate(Srh.Value);
            Nmb.ReadOnly = Srh.Value.ToLowerInvariant() == DatabaseProperties.DefaultCurrency.ToLowerInvariant();
        }
    }
}
