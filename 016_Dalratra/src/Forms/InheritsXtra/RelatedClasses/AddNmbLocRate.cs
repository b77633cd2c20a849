/*
 * Keeps three number boxes consistent so that rate value equals amount times rate. Changing the
 * amount or the rate recomputes the rate value, and changing the rate value recomputes the rate by
 * dividing by the amount. NotInSet is cleared around each write, so the ValueChanged event that
 * write raises does not start a second recalculation. The rate value box is enabled and disabled
 * together with the rate box.
 */
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using static Dalratra.Classes.Constants;
using Dalratra.Classes;


namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    public class AddNmbLocRate
    {
        private XtrDataNumber _myNmb;
        private XtrDataNumber _myNmbRateValue;
        private XtrDataNumber _myNmbRate;
        private DataForm MyForm;
        private bool NotInSet;
        public AddNmbLocRate(XtrDataNumber Nmb,XtrDataNumber NmbRateValue ,XtrDataNumber NmbRate, DataForm ForForm)
        {
            NotInSet = true;
            _myNmb = Nmb;
            _myNmbRate = NmbRate;
            _myNmbRateValue   = NmbRateValue;
            _myNmbRate.EnabledChanged += new System.EventHandler(_myNmbRate_EnabledChanged);
            MyForm = ForForm;
            Nmb.ValueChanged += new System.EventHandler(Nmb_ValueChanged);
            NmbRate.ValueChanged += new System.EventHandler(NmbRate_ValueChanged);
            NmbRateValue.ValueChanged += new System.EventHandler(NmbRateValue_ValueChanged);

        }


        private void _myNmbRate_EnabledChanged(object sender, System.EventArgs e)
        {
            _myNmbRateValue.Enabled = _myNmbRate.Enabled;
        }
        private void NmbRateValue_ValueChanged(object sender, System.EventArgs e)
        {
            // Skipped while MyForm.InSetNewRecord is set. Example: amount 4 and rate value 10 give
            // rate 2.5; an amount of zero or less leaves the rate unchanged and avoids dividing by
            // zero.
            if (NotInSet && !MyForm.InSetNewRecord)
            {
                NotInSet = false;
                if (_myNmb.Value > 0)
                    _myNmbRate.Value = _myNmbRateValue.Value / _myNmb.Value;
                NotInSet = true;
                 
            }
        }

        private void NmbRate_ValueChanged(object sender, System.EventArgs e)
        {
            if (NotInSet)
            {
                NotInSet = false;
                _myNmbRateValue.Value = _myNmb.Value * _myNmbRate.Value;
                NotInSet = true;
            }
        }

        private void Nmb_ValueChanged(object sender, System.EventArgs e)
        {
            if (NotInSet)
            {
                NotInSet = false;
                _myNmbRateValue.Value = _myNmb.Value * _myNmbRate.Value;
                NotInSet = true;
            }
        }
 
    }
}
