/*
 * Time-only picker with a check box that exchanges times as an int through TimeValue. An unchecked
 * box reads as 0; a checked one converts its hour, minute and second. The date part is pinned to a
 * fixed day in both the setter and PrepareMe.
 */
using System;
using System.Windows.Forms;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SbTimeBox : DateTimePicker
    {
        public SbTimeBox()
        {
            ShowCheckBox = true;
            Format = DateTimePickerFormat.Time;
            ShowCheckBox = true;
            // The box starts unchecked, so Value reads 0 until the user ticks it.
            Checked = false;
        }

        public int Value
        {
            get
            {
                if (!this.Checked) return 0;
                else
                {
                    int h = base.Value.Hour;
                    int m = base.Value.Minute;
                    int s = base.Value.Second;

                    return new TimeValue(h, m, s).Value;
                }
            }
            set
            {
                TimeValue TVlu = new TimeValue(value);
                // The setter leaves Checked as it is, so on an unchecked box any value set here
                // still reads back as 0.
                base.Value = new DateTime(1900, 1, 1, TVlu.Hours, TVlu.Minutes, TVlu.Seconds);
            }
        }

        public void PrepareMe()
        {
            base.Value = new DateTime(1900, 1, 1);
        }
    }
}
