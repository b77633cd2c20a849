/*
 * Date picker control that stores a field name, read-only and clear-on-new flags and a default
 * date, none of which this code reads. DateValue gives the selected date as a number through
 * SpFun.GetDateValue: 0 when no date is selected, and the time of day is kept only when
 * SaveLoadTime is true. LoadMe sets the label from Word, so Word must be set before LoadMe is
 * called.
 */
using System;
using System.Windows.Forms;
using Xtra.Reports;
using Dalratra.Classes;

namespace Dalratra.Controls.EnterData {
	public class EnterDateData : ObdavoDateTimePicker {
        private string _myField;
		public string SaveInField {
			get { return _myField; }
            set { _myField = value; }
        }
        private bool _rdOnly;
        public bool ReadOnly {
            get { return _rdOnly; }
            set { _rdOnly = value; }
        }
        private bool _clrNew;
        public bool ClearOnNew {
            get { return _clrNew; }
            set { _clrNew = value; }
        }
		public EnterDateData() {
            _myField = "";
            _rdOnly = false;
            _clrNew = false;
            // The default date starts as the moment of construction, with its time of day.
            _ndt = DateTime.Now;
            _useDefaultDate = false;
            _svAndTime = false;
            wrd = "";
            LabelAreaWidthTemplate = "Date Of Birth x";
        }
        private DateTime _ndt;
        public DateTime DefaultDate {
            get {
                return _ndt;

            }
            set {
                _ndt = value;
            }
        }
        private bool _useDefaultDate;
        public bool UseDefaultDate {
            get {
                return _useDefaultDate;

            }
            set {
                _useDefaultDate = value;
            }
        }
        public void Today() {
            // Uses midnight of today, so the time part is zero even when SaveLoadTime is true.
            Value = DateTime.Now.Date;
        }
        public void LoadMe(System.Windows.Forms.Control MnCr) {
            // The label is the translation of Word at the time of this call; a later change to
            // Word does not update it.
            LabelText = Translator.Term(this.wrd);

        }
        private bool _svAndTime;
        public bool SaveLoadTime {
            get {
                return _svAndTime;

            }
            set {
                _svAndTime = value;
            }
        }
        public double DateValue {
            get {
                // An empty value reads as 0, which the setter turns back into an empty value when
                // AllowEmptyDate is true.
                if (!this.Value.HasValue) return 0;
                else if (_svAndTime) return SpFun.GetDateValue(this.Value.Value);
                else return SpFun.GetDateValue(this.Value.Value.Date);
            }
            set {
                // Ignores SaveLoadTime, so a fractional value keeps its time. FromOADate throws
                // outside its range; 0 clears a field that allows an empty date.
                if (value == 0 && AllowEmptyDate) Value = null;
                else Value = DateTime.FromOADate(value);
            }
        }
        internal string wrd;
        public string Word {
            get {
                return wrd;

            }
            set {
                wrd = value;
            }
        }

    }
}
