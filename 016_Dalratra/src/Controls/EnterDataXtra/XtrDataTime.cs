/*
 * Time entry control bound to a record field. SetValue loads the field named by SaveInField into
 * Value, or clears Value when the field holds no text. TimeValue turns the held time of day into
 * decimal hours. Word sets the label from a key, and ValueEquation, MyLabel and IsNeeded are plain
 * stored settings.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterData.YXDateTime;
using Elegant.Ui;


namespace Dalratra.Controls.EnterDataXtra
{
    public class XtrDataTime : YxTimeControl
    {
        public int AnchorInDesign;

        /// <summary>
        /// Gives hours as a fraction: 13:30 is 48600 seconds, and 48600 / 3600 = 13.5. Returns 0
        /// when Value is null or DateValue is not positive.
        /// </summary>
        public double TimeValue
        {
            get
            {
                if (this.Value.HasValue && (this.DateValue > 0)) return this.Value.Value.TimeOfDay.TotalSeconds / 3600;
                return 0;
            }
        }
        private string _equation;
        public string ValueEquation { get { return _equation; } set { _equation = value; } }
        private Elegant.Ui.Label _mLabel;
        public Elegant.Ui.Label MyLabel { get { return _mLabel; } set { _mLabel = value; } }
        private bool _ndd;
        public bool IsNeeded { get { return _ndd; } set { _ndd = value; } }

        public override string LabelText
        {
            get
            {
                return base.LabelText;
            }
            set
            {
                base.LabelText = value;
            }
        }

        /// <summary>
        /// The getter adds a fixed small offset to ValueNumber, while the setter stores the number
        /// unchanged, so reading back gives a slightly larger value than was set.
        /// </summary>
        public double DateValue
        {
            get
            {
                double mvl = this.ValueNumber;
                mvl = mvl + 0.00000231482d;
                return mvl;
            }
            set
            {
                ValueNumber = value;
            }
        }
        private string _fld;

        public void SetValue(TBReader Ord)
        {
            if (this.SaveInField.Length > 0)
            {
                if (!Classes.SpFun.NoText(Ord[this.SaveInField]))                
                {
                    DateTime mrDate = Classes.SpFun.CDate(Ord[this.SaveInField]);
                    this.Value = mrDate;
                    // Also moves the separate date control, when present, to the date part alone,
                    // without the time.
                    if (this._rtlDate != null) this._rtlDate.Value = mrDate.Date;
                }
                else
                {
                    this.Value = null;
                }
            }
        }

        public string SaveInField { get { return _fld; } set { _fld = value; } }

        string wrd;
        public string Word
        {
            get
            {
                return wrd;
            }
            set
            {
                wrd = value;
                base.LabelText = wrd;
            }
        }

        public XtrDataTime()
        {
            AnchorInDesign = 0;
            _equation = "";
            _ndd = false;
            _fld = "";
            wrd = "";
        }
    }
}
