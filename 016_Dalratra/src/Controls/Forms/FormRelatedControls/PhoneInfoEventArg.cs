/*
 * Holds a caller's number and call time; the four On fields are set first and PrepareDate turns
 * them into CallTime.
 */
using System;
namespace Dalratra.Controls.Forms.FormRelatedControls
{
    public class PhoneInfoEventArg
    {
        public string Text = "";
        private string _pNmb = "";
        private DateTime _tm;
        public int OnHour, OnMinute, OnMonth, OnDay;
        public void PrepareDate()
        {
            // Uses the current year; a zero month or day throws.
            _tm = new DateTime(DateTime.Now.Year, OnMonth, OnDay, OnHour, OnMinute, 0);
        }
        public DateTime CallTime { get { return _tm; } set { _tm = value; } }
        public string PhoneNumber { get { return _pNmb; } set { _pNmb = value; } }
        public void Clear()
        {
            _pNmb = "";
            _tm = DateTime.FromOADate(0);
        }
    }
}
