/*
 * Text box that edits a time of day as "HH:mm", with " AM" or " PM" appended in 12-hour view. The
 * arrow keys and the mouse wheel step the highlighted hour, minute or AM/PM part. Hours (0–23) and
 * minutes are kept in two private fields. Every change rewrites Text, and the highlight is then
 * reapplied at fixed character positions. Value combines those fields with the date of an optional
 * related date control, or with the OLE Automation base date when none is set, and DateValue gives
 * the same moment as a number.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;

namespace Dalratra.Controls.XtraControls
{
    public class TimeSet : Elegant.Ui.TextBox
    {
        #region Property

        /// <summary>
        /// When true, a null Value still shows "00:00" instead of clearing the text.
        /// </summary>
        public bool IsNeeded
        {
            get => _ndd;
            set => _ndd = value;
        }

        /// <summary>
        /// When set, Value reads and writes its date part through this control and keeps only the
        /// time here.
        /// </summary>
        public EnterDataXtra.XtrDateControl RelatedDateValue
        {
            get => _rtlDate;
            set => _rtlDate = value;
        }

        /// <summary>
        /// Get If Date Can be Equal_to Nul
        /// </summary>
        private bool _ndd;

        /// <summary>
        /// Get and Set Date Control Related To This time Control
        /// </summary>
        public EnterDataXtra.XtrDateControl _rtlDate;




        #endregion

        #region Value Treatment

        public DateTime? Value
        {
            get
            {
                if (_rtlDate != null)
                {
                    var Vrd=_rtlDate.Value;
                    Vrd = Vrd.AddHours(Hrt);
                    return Vrd.AddMinutes(Mnt);
                }
                // Without a related date the time is added to FromOADate(0), the OLE Automation
                // base date at midnight, so this getter never returns null.
                var VRt = DateTime.FromOADate(0);
                VRt = VRt.AddHours(Hrt);
                return VRt.AddMinutes(Mnt);
            }
            set
            {
                // The related control receives only the date part; the hour and minute are stored
                // below.
                if (_rtlDate != null && value != null) _rtlDate.Value = value.Value.Date;

                if (value != null)
                {
                    Mnt = value.Value.Minute;
                    Hrt = value.Value.Hour;
                    Text = HrText() + ":" + Mnt.ToString("00");
                    SetDayState();
                }
                else
                {
                    // Null resets both fields to zero, so a later read of Value returns midnight
                    // rather than null.
                    Mnt = 0;
                    Hrt = 0;
                    if (IsNeeded)
                    {
                        Text= HrText() + ":" + Mnt.ToString("00");
                        SetDayState();
                    }
                    else Text = "";
                }
            }
        }




        public double DateValue
        {
            get
            {
                if (_rtlDate != null)
                {
                    var Rtb=Value;
                    if (Rtb!=null)
                    {
                        var Rvlb=_rtlDate.Value;
                        Rvlb = Rvlb.AddHours(Rtb.Value.Hour);
                        // Every branch adds 1E-07 days, about 8.6 milliseconds, to the returned
                        // number.
                        return SpFun.GetDateValue(Rvlb.AddMinutes(Rtb.Value.Minute)) + 1E-07;
                    }
                    else
                    {
                        var Rvlb=_rtlDate.Value;
                        Rvlb = Rvlb.AddHours(Hrt);
                        Rvlb = Rvlb.AddMinutes(Mnt);
                        return Rvlb.ToOADate() + 0.0000001;
                    }

                }
                var Vlb=Value;
                if (Vlb != null) return SpFun.GetDateValue(Vlb.Value) + 0.0000001;
                else
                {
                    var Vlbd = DateTime.FromOADate(0);
                        Vlbd = Vlbd.AddHours(Hrt);
                        Vlbd = Vlbd.AddMinutes(Mnt);
                        return Vlbd.ToOADate() + 0.0000001;
                }

            }
            set
            {
                // Zero or a negative number clears the value. For example, 0.5 becomes
                // FromOADate(0.5), midday on the base date, giving hour 12 and minute 0, and it
                // also writes that date to a related control.
                if (value > 0) Value = DateTime.FromOADate(value);
                else
                {
                    Value = null;
                }

            }
        }



        #endregion

        #region Select And Enter Data

        /// <summary>
        /// Curent Textbox Selection
        /// </summary>
        private SelectedType Selection
        {
            get => _Sctn;
            set
            {
                _Sctn = value;
                SetSelection();
            }
        }
        /// <summary>
        /// Starts on minutes, so the wheel and the arrow keys change minutes until a click or the
        /// Left key picks another part.
        /// </summary>
        private SelectedType _Sctn = SelectedType.Minuts;

        /// <summary>
        /// The offsets assume the "HH:mm AM" layout: hours at 0–1, the colon at 2, minutes at 3–4,
        /// a space at 5 and AM/PM at 6–7.
        /// </summary>
        private void SetSelection()
        {
            switch (_Sctn)
            {
                case SelectedType.Hours:
                {
                    SelectionStart = 0;
                    SelectionLength = 2;
                    break;
                }
                case SelectedType.Minuts:
                {
                    SelectionStart = 3;
                    SelectionLength = 2;
                    break;
                }
                case SelectedType.AmPm:
                {
                    SelectionStart = 6;
                    SelectionLength = 2;
                    break;
                }
            }
        }

        #endregion

        #region View Mode

        /// <summary>
        /// Which View Mode its  Displayed : 24 Time Or Am Pm
        /// </summary>
        public bool View24
        {
            get => _flTime;
            set => _flTime = value;
        }

        /// <summary>
        /// Rolling past 59 carries into the hour. For example, 23:59 plus one minute sets
        /// ValueHours to 24, which wraps to 0 and gives 00:00 without changing the related date.
        /// </summary>
        private int ValueMinuts
        {
            get => Mnt;
            set
            {
                if (value > 59)
                {
                    // ValueHours rewrites Text with the old minutes, and the assignment below then
                    // overwrites it with the new ones.
                    ValueHours++;
                    value = 0;
                }
                else if (value < 0)
                {
                    ValueHours--;
                    value = 59;
                }
                Mnt = value;
                Text = HrText() + ":" + value.ToString("00");
                SetDayState();
            }
        }

        private void SetDayState()
        {
            // Hours 12–23 get PM and hours 0–11 get AM, and this only happens in 12-hour view.
            if (!_flTime)
            {
              if (ValueHours > 11) Text = Text + " " + PmTxt;
              else Text = Text + " " + Amtxt;
            }
        }

        private int ValueHours
        {
            get => Hrt;
            set
            {
                // Hours wrap within 0–23 without changing the minutes, so 23 plus one becomes 0
                // and 0 minus one becomes 23.
                if (value > 23) value = 0;
                if (value < 0) value = 23;
                Hrt = value;
                Text = HrText() + ":" + ValueMinuts.ToString("00");
                SetDayState();
            }
        }

        //if its maded by 12 and if not
        private string HrText()
        {
            if (View24) return Hrt.ToString("00");

            // Only hours above 12 are shifted, so hour 0 shows "00 AM", 12 shows "12 PM" and 13
            // shows "01 PM".
            if (Hrt > 12)
            {
                return (Hrt - 12).ToString("00");
            }
            return Hrt.ToString("00");

        }
        /// <summary>
        /// True means 24-hour view, which is the default and leaves out the AM/PM suffix.
        /// </summary>
        private bool _flTime = true;
        private int Mnt = 0;

        private int Hrt = 0;
        private string Amtxt = "AM";
        private string PmTxt = "PM";


        #endregion

        #region Events

        /// <summary>
        /// Maps the caret position after the click to a part: positions 0–3 pick hours, 4–6 pick
        /// minutes and 7–8 pick AM/PM. The Selection setter then highlights that part, and any
        /// other position keeps the current selection.
        /// </summary>
        protected override void OnMouseUp(MouseEventArgs e)
        {
            switch (SelectionStart)
            {
                case 0:
                case 1:
                case 2:
                case 3:
                {
                    Selection = SelectedType.Hours;
                    break;
                }
                case 4:
                case 5:
                case 6:
                {
                    Selection = SelectedType.Minuts;
                    break;
                }
                case 7:
                case 8:
                {
                    Selection = SelectedType.AmPm;
                    break;
                }
            }
            base.OnMouseUp(e);
        }
        protected override void OnKeyUp(KeyEventArgs e)
        {
            // Reapplies the highlight after each key, so the caret snaps back onto the active
            // part.
            SetSelection();
        }
        protected override void OnKeyPress(KeyPressEventArgs e)
        {
        }
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            // Turning the wheel forward (positive Delta) lowers the selected value, and turning it
            // backward raises it.
            switch (Selection)
            {
                case SelectedType.Minuts:
                {
                    if (e.Delta > 0) ValueMinuts--;
                    else ValueMinuts++;
                    break;
                }
                case SelectedType.Hours:
                {
                    if (e.Delta > 0) ValueHours--;
                    else ValueHours++;
                    break;
                }
                case SelectedType.AmPm:
                {
                    // Toggles by 12 hours: 5 becomes 17 and 17 becomes 5, 12 becomes 24, which
                    // ValueHours wraps to 0, and 0 becomes 12.
                    if (Hrt > 12) ValueHours -= 12;
                    else ValueHours += 12;
                    break;
                }
            }
            SetSelection();
        }
        protected override void OnKeyDown(KeyEventArgs e)
        {

            switch (e.KeyCode)
            {
                // Up lowers and Down raises the selected part, matching the wheel direction.
                case Keys.Up:
                {
                    switch (Selection)
                    {
                        case SelectedType.Minuts:
                        {
                            ValueMinuts--; break;
                        }
                        case SelectedType.Hours: ValueHours--; break;
                        case SelectedType.AmPm:
                        {
                            if (Hrt > 12) ValueHours -= 12;
                            else ValueHours += 12;
                            break;
                        }
                    }
                    break;
                }
                case Keys.Down:
                {
                    switch (Selection)
                    {
                        case SelectedType.Minuts:
                        {
                            ValueMinuts++; break;
                        }
                        case SelectedType.Hours: ValueHours++; break;
                        case SelectedType.AmPm:
                        {
                            if (Hrt > 12) ValueHours -= 12;
                            else ValueHours += 12;
                            break;
                        }
                    }
                    break;
                }
                case Keys.Left:
                {
                    switch (Selection)
                    {
                        case SelectedType.Minuts: Selection = SelectedType.Hours; break;
                        case SelectedType.AmPm: Selection = SelectedType.Minuts; break;
                        default: Selection = SelectedType.Hours; break;
                    }

                    break;
                }
                // Right reaches AM/PM only in 12-hour view, because 24-hour view shows no suffix
                // to select.
                case Keys.Right:
                {
                    switch (Selection)
                    {
                        case SelectedType.Hours:
                        {
                            Selection = SelectedType.Minuts;
                            break;
                        }
                        case SelectedType.Minuts:
                        {
                            if (!_flTime) Selection = SelectedType.AmPm;
                            break;
                        }
                    }
                    break;
                }
            }
        }

        #endregion
    }
}
