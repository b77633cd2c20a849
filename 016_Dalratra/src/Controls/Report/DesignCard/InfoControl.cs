/*
 * Shows a piece of information on a report card, selected by InfoType and read through
 * DatabaseValues.GetInformation. Choosing a type also sets a default format, and both setters
 * refresh Text straight away. For that reason MyForm should be set beforehand, and a custom Format
 * should be set after InfoType.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Controls.Report.DesignCard
{
    public class InfoControl : Dalratra.Controls.Report.DesignCard.LabelControl
    {
        private int _tp = 0;
        public int InfoType
        {
            get
            {
                return _tp;
            }
            set
            {
                _tp = value;
                // Types 1 to 3 get date or time patterns, where hh is a 12-hour clock. Types 0, 4,
                // 6, 7 and 8 clear the format, and any other value keeps the previous format.
                switch (value)
                {
                    case 0 :
                    case 6 :
                    case 7 :
                    case 8 :
                        _frmt = "";
                        break;
                    case 1 :
                        _frmt = "g yyyy/MM/dd hh:mm:ss";
                        break;
                    case 2 :
                        _frmt = "hh:mm:ss";
                        break;
                    case 3 :
                        _frmt = "dd/MM/yyyy";
                        break;
                    case 4:
                        _frmt = "";
                        break;
                }
                ResetValue();
            }
        }
        private String _frmt = "";
        public String Format
        {
            get
            {
                return _frmt;
            }
            set
            {
                _frmt = value;
                ResetValue();
            }
        }
        public Form MyForm = null;
        public String Value
        {
            get
            {
                // The value is worked out again on every read; Text holds only the copy taken at
                // the last ResetValue.
                return Dalratra.Classes.DatabaseValues.GetInformation(_tp, _frmt, null, MyForm);
            }
        }
        private void ResetValue()
        {
            Text = Value;
        }
        public InfoControl() : base()
        {
            PublicDtls.CheckUp();
        }
    }
}
