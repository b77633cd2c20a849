/*
 * Text box where a time such as "3:45 PM" is typed and turned into a nullable DateTime. Typing
 * only sets a Changed flag. Leaving the box or pressing Enter runs SetValue, which parses the text
 * into Hours and Minits, builds vlu, and has ShowTime rewrite the text in 12- or 24-hour form. The
 * time is added to the related date control's value when one is set, and to the OLE Automation
 * base date otherwise. Arrow keys move the selection among the hour, minute and AM/PM fields and
 * step the value. Value and DateValue do nothing while ProgramLoaded is false.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui;

namespace Dalratra.Controls.XtraControls
{
    public class XtrTimeControl : Elegant.Ui.TextBox
    {

        private string _wrd = "";
        private SelectedType _lstTp = SelectedType.Hours;
        /// <summary>
        /// When true, an empty box yields midnight of the base date instead of null.
        /// </summary>
        private bool _ndd = false;
        private bool Changed = false;
        private bool stl24 = false;     // 24 ساعت؟
        /// <summary>
        /// Hours and Minits hold the last parsed or assigned time. ShowTime reads Hours for its
        /// 12-hour decisions, so they must agree with vlu.
        /// </summary>
        public int Hours = 0 ;
        public int Minits = 0;
        public Dalratra.Controls.EnterDataXtra.XtrDateControl _rtlDate;
        /// <summary>
        /// The parsed time; null means no value.
        /// </summary>
        private DateTime? vlu = null;


        public string Word 
        {
            get
            {
                return _wrd;
            }
            set
            {
                _wrd = value;
                this.LabelText = _wrd;
            }

        }

        public void PrepareMe()
        {
            if (_wrd.Length > 0) this.LabelText = Translator.Term(_wrd);
        }

        /// <summary>
        /// The getter derives the field from the caret position to fit the "hh:mm AM" layout:
        /// positions 0–2 are hours, 3–5 minutes, and 6 onward AM/PM. The setter selects that
        /// field's characters and records it in _lstTp.
        /// </summary>
        private SelectedType SlTp
        {
            get
            {
                if (this.SelectionStart <= 2) _lstTp = SelectedType.Hours;
                else if (this.SelectionStart <= 5) _lstTp = SelectedType.Minuts;
                else _lstTp = SelectedType.AmPm;
                return _lstTp;
            }
            set
            {
                _lstTp = value;
                switch (_lstTp)
                {
                    case SelectedType.Hours:
                        this.SelectionStart = 0;
                        this.SelectionLength = 2;
                        break;
                    case SelectedType.Minuts:
                        this.SelectionStart = 3;
                        this.SelectionLength = 2;
                        break;
                    case SelectedType.AmPm:
                        this.SelectionStart = 6;
                        // The AM/PM selection runs from position 6 to the end. Math.Max keeps the
                        // length at 0 when the text is shorter than 6 characters.
                        this.SelectionLength = Math.Max(0, this.Text.Length - 6);
                        break;
                }

            }
        }


        public bool View24
        {
            get
            {
                return stl24;
            }
            set
            {
                stl24 = value;
            }
        }


        public bool IsNeeded
        {
            get
            {
                return _ndd;
            }
            set
            {
                _ndd = value;
            }
        }


        public Dalratra.Controls.EnterDataXtra.XtrDateControl RelatedDateValue
        {
            get
            {
                return _rtlDate;
            }
            set
            {
                _rtlDate = value;
            }
        }

        public XtrTimeControl()
        {
            LostFocus += TimeSet_LostFocus;
            TextChanged += TimeSet_TextChanged;
            MouseUp += TimeSet_MouseUp;
        }

        private void TimeSet_MouseUp(object sender, MouseEventArgs e)
        {
            // Only a plain click, with no drag selection, snaps the selection to the field under
            // the caret.
            if (this.SelectionLength == 0)
            {
                if (this.SelectionStart <= 2) SlTp = SelectedType.Hours;
                else if (this.SelectionStart <= 5) SlTp = SelectedType.Minuts;
                else SlTp = SelectedType.AmPm;   
            }
        }

        private void TimeSet_TextChanged(object sender, EventArgs e)
        {
            Changed = true;
        }

        private void TimeSet_LostFocus(object sender, EventArgs e)
        {
            // Parsing only after an edit keeps a simple focus change from rewriting the text.
            if (Changed) SetValue();
        }


        /// <summary>
        /// Example: "3:45 pm" splits on spaces into "3:45" and "pm", so IsPM is 12. "3:45" splits
        /// on ':' into Hours 3 and Minits 45. Since 3+12 is below 24, Hours becomes 15, and vlu is
        /// the base date plus 15h45m.
        /// </summary>
        private void SetValue()
        {
            Hours = 0;
            Minits = 0;

            int IsPM = 0;
            if (this.Text.Trim().Length > 0)
            {
                String[] vls = this.Text.Split(' ');
                if (vls.Length > 1)
                {
                    // Only the last space-separated word is checked; "p", "pm", "p.m" or the
                    // translated PM term add 12 hours, and any other word leaves the hour as typed.
                    String w = vls[vls.Length-1].Trim().ToLowerInvariant(); 
                    if (w == "p" || w == "pm" || w == "p.m" || w == Translator.Term("PM").Trim().ToLowerInvariant()) IsPM = 12;
                }
                vls = vls[0].Split(':');
                Hours = (int)Dalratra.Classes.EnCoding.Val(vls[0]);
                if (vls.Length > 1) Minits = (int)Dalratra.Classes.EnCoding.Val(vls[1]);
                // An hour above 23 is replaced by the current hour. PM is skipped when it would
                // reach 24, so "12 pm" stays 12 while "11 pm" becomes 23.
                if (Hours > 23) Hours = DateTime.Now.Hour;
                else if (IsPM > 0 && Hours + IsPM < 24)
                {
                    Hours += IsPM;
                }

                // Minutes above 59 are reset to 0, not carried into the hour.
                if (Minits > 59) Minits = 0;
                if (_rtlDate != null)
                {
                    // With a related date control, the time is added to that control's Value, so
                    // the result carries its date.
                    vlu = _rtlDate.Value.AddHours(Hours).AddMinutes(Minits);
                }
                else
                {
                    // Without a related date, the time is counted from OADate 0.
                    vlu = DateTime.FromOADate(0).AddHours(Hours).AddMinutes(Minits);
                }
            }
            else SetNoValue();
            ShowTime();
        }

        /// <summary>
        /// Clears both parts. The result is null unless the field is required (_ndd), in which case
        /// it is midnight of the base date.
        /// </summary>
        private void SetNoValue()
        {
            Minits = Hours = 0;
            if (_ndd) vlu = DateTime.FromOADate(0).AddHours(Hours).AddMinutes(Minits);
            else vlu = null;
        }

        /// <summary>
        /// In 12-hour mode, hours above 12 lose 12, so 15 shows as "3", while 0 shows as "0".
        /// Minutes are not zero-padded, so 15:05 shows as "3:5 PM". Changed is reset even when vlu
        /// is null, so empty text stays as it is.
        /// </summary>
        private void ShowTime()
        {
            if (vlu != null)
            {
                if (!stl24)
                {
                    if (Hours > 12) this.Text = ((DateTime)vlu).TimeOfDay.Hours - 12 + "";
                    else this.Text = ((DateTime)vlu).TimeOfDay.Hours + "";
                }
                else this.Text = ((DateTime)vlu).Hour + "";
                this.Text = this.Text + ":" + ((DateTime)vlu).TimeOfDay.Minutes;
                if (!stl24)
                {
                    if (Hours > 11) this.Text = this.Text + " " + Translator.Term("PM");
                    else this.Text = this.Text + " " + Translator.Term("AM"); 
                }

            }
            Changed = false;
        }


        protected override void OnKeyUp(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Enter:
                    SetValue();
                    break;

                case Keys.Left:
                    // Left only reselects the hour field when the caret is already in it; from the
                    // other fields the default caret movement stands.
                    switch (SlTp)
                    {
                        case SelectedType.Hours:
                            SlTp = SelectedType.Hours;
                            break;
                    }
                    break;

                case Keys.Right:
                    // Right cycles through the fields: hours to minutes, minutes to AM/PM, and
                    // AM/PM back to hours.
                    switch (SlTp)
                    {
                        case SelectedType.Minuts:
                            SlTp = SelectedType.AmPm;
                            break;
                        case SelectedType.AmPm:
                            SlTp = SelectedType.Hours;
                            break;
                        default :
                            SlTp = SelectedType.Minuts;
                            break;
                    }
                    break;

                case Keys.Up:
                    // Up works on _lstTp, the field last computed by SlTp. AM/PM toggles 12 hours,
                    // hours drop by one above 0, and minutes drop by one unless the time is 0:00.
                    // Assigning Value refreshes Hours, Minits and the text, so SlTp is set again
                    // afterwards to reselect the field.
                    if (!vlu.HasValue) break;
                    switch (_lstTp)
                    {
                        case SelectedType.AmPm:
                            if (vlu.Value.TimeOfDay.Hours > 11) Value = vlu.Value.AddHours(-12);
                            else Value = vlu.Value.AddHours(12);
                            break;
                        case SelectedType.Hours:
                            if (Hours > 0) Value = vlu.Value.AddHours(-1);
                            break;
                        case SelectedType.Minuts:
                            if (Minits + Hours > 0) Value = vlu.Value.AddMinutes(-1);
                            break;
                    }
                    SlTp = _lstTp;
                    
                    break;

                case Keys.Down:
                    if (!vlu.HasValue) break;
                    switch (_lstTp)
                    {
                        case SelectedType.AmPm:
                            if (vlu.Value.TimeOfDay.Hours > 11) Value = vlu.Value.AddHours(-12);
                            else Value = vlu.Value.AddHours(12);
                            break;
                        case SelectedType.Hours:
                            // Hours step up only below 23. A minute step past 59 rolls into the
                            // next hour through AddMinutes, and the Value setter then picks up the
                            // new hour.
                            if (Hours < 23) Value = vlu.Value.AddHours(1);
                            break;
                        case SelectedType.Minuts:
                            if (Minits + Hours < 82) Value = vlu.Value.AddMinutes(1);
                            break;
                    }
                    SlTp = _lstTp;
                    break;
            }
        }


        /// <summary>
        /// Returns 0 before the program has loaded or when there is no value. Reading Value first
        /// re-parses the text. A value of 0 or less clears the control.
        /// </summary>
        public double DateValue
        {
            get
            {
                if (!Dalratra.Classes.ProgramProperties.ProgramLoaded) return 0;
                double res = 0;
                if (Value != null)
                {
                    res = Dalratra.Classes.SpFun.GetDateValue((DateTime)vlu);
                    if (res < 0) res += 2;
                }
                return res;
            }
            set
            {
                if (!Dalratra.Classes.ProgramProperties.ProgramLoaded) return;
                if (value > 0)
                {
                    Value = DateTime.FromOADate(value);
                }
                else Value = null;
            }
        }

        public DateTime? Value
        {
            get
            {
                if (!Dalratra.Classes.ProgramProperties.ProgramLoaded) return null;
                // Every read re-parses the current text, so reading Value commits pending typing
                // and rewrites the displayed text.
                SetValue();
                return vlu;
            }
            set
            {
                if (!Dalratra.Classes.ProgramProperties.ProgramLoaded) return;
                vlu = value;
                if (vlu != null)
                {
                    Minits = ((DateTime)vlu).Minute;
                    Hours = ((DateTime)vlu).Hour;
                }
                else
                {
                    SetNoValue();
                }

                ShowTime();
            }
        }
    }
}
