/*
 * A text box that edits a time of day. The text is "hh:mm:ss" followed by a marker (ص before noon,
 * م from noon) in 12-hour view, or "HH:mm" or "HH:mm:ss" in 24-hour view, and the parsed value is
 * kept in _dT. OnKeyPress filters typing, while arrow keys, the mouse wheel and F2 act on one
 * segment at a time: SelectedType finds the segment under the caret, GetSelection gives its start
 * and length, and AddValue or SetSelectedValue rewrites it. AddValue, Enter and losing focus end
 * in ResetbyText, which splits the text into digit runs and rebuilds a DateTime on _dT's date. It
 * hands that value to SetTime, which rewrites Text in canonical form and raises ValueChanged. Hour
 * overflow moves _dT across midnight through the AddDay and BackDay events, and Value can take its
 * date from a linked XtrDateControl.
 */
using System;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Controls.EnterData.YXDateTime
{
    public class YxTimeControl : Elegant.Ui.TextBox
    {
        /// <summary>
        /// Linked date control; when it holds a positive DateValue, Value takes year, month and day
        /// from it and only the time from _dT.
        /// </summary>
        public XtrDateControl _rtlDate;
        public XtrDateControl RelatedDateValue
        {
            get { return _rtlDate; }
            set { _rtlDate = value; }
        }

        public event EventHandler ValueChanged;
        public event EventHandler AddDay;
        public event EventHandler BackDay;
        public event EventHandler PublicSet;

        /// <summary>
        /// Holds both date and time; Text is its rendered form, and ResetbyText re-derives it from
        /// Text after edits.
        /// </summary>
        private DateTime? _dT;

        /// <summary>
        /// Numeric form of Value through SpFun; reads 0 when there is no value, and setting zero or
        /// less clears the control through SetTime(null).
        /// </summary>
        public double ValueNumber
        {
            get
            {
                if (!Value.HasValue)
                    return 0;
                return SpFun.GetDateValue((DateTime)Value, false);
            }
            set
            {
                if (value > 0)
                {
                    SetTime(SpFun.CDate(value));
                }
                else
                    SetTime(null);
            }
        }
        /// <summary>
        /// Date used by SetDate when it is called with null.
        /// </summary>
        public DateTime? DefaultDate;
        /// <summary>
        /// When true, a null value gives empty text; when false, SetTime substitutes the current
        /// time for null.
        /// </summary>
        private bool _alNull;
        public bool AllowNull
        {
            get { return _alNull; }
            set { _alNull = value; }
        }

        public YxTimeControl()
        {
            // Defaults: null allowed, seconds shown, 12-hour view with marker.
            _alNull = true;
            InWeel = false;
            Tt = "";
            _viewseconds = true;
            _view12 = true;
            
            // The control subscribes to its own events so each has a handler when it raises them
            // directly, with no null check.
            AddDay += YxTimeControl_AddDay;
            BackDay += YxTimeControl_BackDay;
            LostFocus += YxTimeControl_LostFocus;
            MouseWheel += YxTimeControl_MouseWheel;
            ValueChanged += YxTimeControl_ValueChanged;
            PublicSet += YxTimeControl_PublicSet;
        }
        void YxTimeControl_PublicSet(object sender, EventArgs e){}
        void YxTimeControl_ValueChanged(object sender, EventArgs e){}

        /// <summary>
        /// Toggled on each wheel event, so only every second wheel event changes the value.
        /// </summary>
        bool InWeel;
        void YxTimeControl_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ReadOnly)
                return;

            if (InWeel)
            {
                InWeel = false;
                return;
            }
            InWeel = true;
            // Wheel up (positive Delta) decrements the segment under the caret and wheel down
            // increments it, the same as the Up and Down keys.
            if (e.Delta > 0) AddValue(-1, SelectedType);
            else AddValue(1, SelectedType);
        }

        void YxTimeControl_LostFocus(object sender, EventArgs e)
        {
            // Leaving the control reparses whatever was typed and rewrites it in canonical form.
            ResetbyText();
        }

        void YxTimeControl_BackDay(object sender, EventArgs e)
        {
            // Raised by AddValue when the hour drops below 0; AddValue has already set the current
            // time if the control was empty, so _dT has a value here. The earlier date survives
            // the following ResetbyText because that method builds on _dT's date.
            _dT = _dT.Value.AddDays(-1);
            ValueChanged(this, e);
        }

        void YxTimeControl_AddDay(object sender, EventArgs e)
        {
            // Raised by AddValue when the hour passes 23; moves _dT forward one day in the same
            // way.
            _dT = _dT.Value.AddDays(1);
            ValueChanged(this, e);
        }

        protected override void OnRightToLeftChanged(EventArgs e)
        {
            // Forces left-to-right whenever the property changes, so the time always reads hours
            // first.
            if (RightToLeft != RightToLeft.No) RightToLeft = RightToLeft.No;

            base.OnRightToLeftChanged(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Digits, the marker letters (م, ص and Latin m, p, b in either case), ':', Backspace
            // and Space pass; any other character is replaced by NUL so it is not typed.
            switch (e.KeyChar)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case 'م':
                case 'M':
                case 'm':
                case 'ص':
                case 'p':
                case 'P':
                case 'B':
                case 'b':
                case ':':
                case (char)(Keys.Back):
                case (char)(Keys.Space):
                    break;

                default:
                    e.KeyChar = (char)0;
                    break;
            }
        }

        /// <summary>
        /// Segment index at the end of the selection: 0 hour, 1 minute, 2 second, 3 marker. Every
        /// ':' before SelectionStart+SelectionLength counts, and a space counts only after a ':'
        /// and when it is not the second of two spaces. Example: in "03:15:20 م" with the minutes
        /// selected (start 3, length 2), only the ':' at index 2 is passed, giving 1.
        /// </summary>
        byte SelectedType
        {
            get
            {
                byte Ret = 0;

                for (int XA = 0; XA < SelectionStart + SelectionLength; XA++)
                {
                    switch (Text.Substring(XA, 1))
                    {
                        case (":"):
                            Ret++;
                            break;

                        case (" "):
                            if (Ret > 0)
                            {
                                if (Text.Substring(XA - 1, 1) != (" ")) Ret++;
                            }
                            break;
                    }
                }

                return Ret;
            }
        }
        
        /// <summary>
        /// F2 loads the current time, Escape raises PublicSet, and Enter reparses and then raises
        /// PublicSet. Left and Right move the caret one character inside a segment, but next to ':'
        /// or ' ' they call SetSelectedValue to clamp the segment and jump to the next one.
        /// </summary>
        protected override void OnKeyDown(KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case (Keys.F2):
                    SetTime(DateTime.Now);
                    break;

                case (Keys.Escape):
                    PublicSet(this, e);
                    break;

                case (Keys.Return):
                    ResetbyText();
                    PublicSet(this, e);
                    break;

                case (Keys.Left):
                    if (SelectionStart > 0)
                    {
                        switch (Text.Substring(SelectionStart - 1, 1))
                        {
                            case (":"):
                            case (" "):
                                SetSelectedValue(true);
                                break;

                            default:
                                SelectionStart--;
                                SelectionLength = 0;
                                break;
                        }
                    }
                    break;

                case (Keys.Right):
                    if ((SelectionStart + SelectionLength) < Text.Length)
                    {
                        switch (Text.Substring(SelectionStart + SelectionLength, 1))
                        {
                            case (":"):
                            case (" "):
                                SetSelectedValue(false);
                                break;

                            default:
                                SelectionStart++;
                                SelectionLength = 0;
                                break;
                        }
                    }
                    break;

                case (Keys.Up):
                    AddValue(-1, SelectedType);
                    break;

                case (Keys.Down):
                    AddValue(1, SelectedType);
                    break;

                case (Keys.Shift):
                    return;
                case (Keys.Back):
                    return;
            }

            // Every key that did not return earlier is marked handled.
            e.Handled = true;
        }
        /// <summary>
        /// Start index (IntKey) and length (IntValue) of one segment of Text.
        /// </summary>
        class IntAndInt
        {
            public int IntKey;
            public int IntValue;
        }

        /// <summary>
        /// Finds segment Tp by searching for ':' and ' ' separators. For "03:15:20 م", 0 gives
        /// (0,2), 1 gives (3,2), 2 gives (6,2), and any other value gives (9,1).
        /// </summary>
        IntAndInt GetSelection(byte Tp)
        {
            int xd = 0;
            int yd = 0;

            switch (Tp)
            {
                case 0:
                    // The hour ends at the first ':'; if there is none at index 1 or later, it
                    // ends at the first space.
                    xd = Text.IndexOf(":");
                    if (xd < 1)
                        xd = Text.IndexOf(" ");
                    return new IntAndInt(){IntKey= 0,IntValue=xd};

                case 1:
                    xd = Text.IndexOf(":");
                    if (xd < 1)
                        xd = Text.IndexOf(" ");

                    // Minutes start after the first separator and end at the next ':' or space, or
                    // two characters on. The end is clamped to the text length and the length
                    // capped at 2. For "13:15" no separator follows, so the end is 5 and the
                    // result is (3,2).
                    xd += 1;
                    yd = Text.IndexOf(":", xd + 1);
                    if (yd < xd) yd = Text.IndexOf(" ", xd);
                    if (yd < xd) yd = xd + 2;
                    while (yd > Text.Length) yd -= 1;
                    yd -= xd;
                    if (yd > 2) yd = 2;

                    return new IntAndInt() { IntKey = xd, IntValue = yd };

                case 2:
                    yd = Text.IndexOf(":");
                    if (yd < 1)
                        yd = Text.IndexOf(" ");

                    xd = Text.IndexOf(":", yd + 1);
                    if (xd < 1)
                        xd = Text.IndexOf(" ", yd + 1);

                    xd += 1;
                    yd = Text.IndexOf(":", xd + 1);
                    if (yd < xd) yd = Text.IndexOf(" ", xd);
                    if (yd < xd) yd = xd + 2;
                    while (yd > Text.Length) yd -= 1;
                    yd -= xd;

                    if (yd > 2) yd = 2;

                    return new IntAndInt() { IntKey = xd, IntValue = yd };

                default:
                    // The marker starts one past the separator after the seconds. When no
                    // separator is found, IntKey stays -1, which AddValue and SetTmTp treat as no
                    // marker.
                    yd = Text.IndexOf(":");
                    if (yd < 1)
                        yd = Text.IndexOf(" ");

                    xd = Text.IndexOf(":", yd + 1);
                    if (xd < 1)
                        xd = Text.IndexOf(" ", yd + 1);

                    yd = Text.IndexOf(":", xd + 1);
                    if (yd < 1)
                        yd = Text.IndexOf(" ", xd + 1);
                    if (yd > 0) yd++;
                    return new IntAndInt() { IntKey = yd, IntValue = Text.Length - yd };
            }
        }

        /// <summary>
        /// Replaces everything from the marker's start with م when AsPM is true, else ص; nothing
        /// changes when no marker start above 0 is found.
        /// </summary>
        void SetTmTp(bool AsPM)
        {
            IntAndInt Se = GetSelection(3);
            if (Se.IntKey > 0)
            {
                if (AsPM) Text = Text.Substring(0, Se.IntKey) + "م";
                else Text = Text.Substring(0, Se.IntKey) + "ص";
            }
        }

        /// <summary>
        /// Value of a segment through EnCoding.Val, cast to byte; 0 when the segment is not found
        /// or empty.
        /// </summary>
        byte GetValue(byte StctTp)
        {
            IntAndInt Se = GetSelection(StctTp);
            if (Se.IntKey > -1 && Se.IntValue > 0) return (byte)Dalratra.Classes.EnCoding.Val(Text.Substring(Se.IntKey, Se.IntValue));
            else
                return 0;
        }

        /// <summary>
        /// If the typed hour exceeds 11, marks the time as afternoon. A later reparse keeps "15 م"
        /// at 15:00 because ResetbyText adds 12 only to hours below 12.
        /// </summary>
        void SetTimeType()
        {
            if (GetValue(0) > 11) SetTmTp(true);
        }

        /// <summary>
        /// Steps segment StctTp by Vlu with wraparound, then reparses. An empty control starts from
        /// the current time.
        /// </summary>
        public void AddValue(int Vlu, byte StctTp)
        {
            if (!Value.HasValue)
                SetTime(DateTime.Now);

            IntAndInt Se = GetSelection(StctTp);
            if (Se.IntKey < 0) return;
            SelectionStart = Se.IntKey;
            SelectionLength = Se.IntValue;
            // Copy of the segment position, because BackDay, AddDay, SetTmTp and the recursive
            // AddValue calls change Text and the selection before the new digits are written.
            IntAndInt Se2 = new IntAndInt() { IntKey = SelectionStart, IntValue = SelectionLength };

            int z = 0;
            switch (StctTp)
            {
                case 0:
                    z = (int)Dalratra.Classes.EnCoding.Val(SelectedText) + Vlu;
                    // The hour wraps in 0..23: below 0 becomes 23 on the previous day, and above
                    // 23 becomes 0 with the before-noon marker on the next day.
                    if (z < 0)
                    {
                        z = 23;
                        BackDay(this,null);
                    }
                    else if (z > 23)
                    {
                        z = 0;
                        SetTmTp(false);
                        AddDay(this, null);
                    }

                    SelectionStart = Se2.IntKey;
                    SelectionLength = Se2.IntValue;
                    SelectedText = z.ToString("00");
                    break;

                case 1:
                    z = (int)Dalratra.Classes.EnCoding.Val(SelectedText) + Vlu;
                    // Minutes carry into the hour through a recursive AddValue on segment 0, which
                    // reparses before this call writes the wrapped minute. Example: "10:59:30 ص"
                    // plus 1 turns the hour into 11, then the minute becomes "00", giving
                    // 11:00:30.
                    if (z < 0)
                    {
                        AddValue(-1, 0);
                        z = 59;
                    }
                    else if (z > 59)
                    {
                        AddValue(1, 0);
                        z = 0;
                    }
                    SelectionStart = Se2.IntKey;
                    SelectionLength = Se2.IntValue;
                    SelectedText = z.ToString("00");
                    break;

                case 2:
                    // Seconds carry into the minutes the same way, and that can carry on into the
                    // hour.
                    z = (int)Dalratra.Classes.EnCoding.Val(SelectedText) + Vlu;
                    if (z < 0)
                    {
                        AddValue(-1, 1);
                        z = 59;
                    }
                    else if (z > 59)
                    {
                        AddValue(1, 1);
                        z = 0;
                    }
                    SelectionStart = Se2.IntKey;
                    SelectionLength = Se2.IntValue;
                    SelectedText = z.ToString("00");
                    break;

                default:
                    // The marker is normalised, not toggled: text starting with م or p becomes م,
                    // and anything else, including empty, becomes ص.
                    string X = SelectedText.ToLowerInvariant();

                    if (X.Length > 0)
                        switch (X.Substring(0, 1).ToLowerInvariant())
                        {
                            case ("م"):
                            case ("p"):
                                SelectedText = "م";
                                break;
                            default: SelectedText = "ص";
                                break;
                        }
                    else
                        SelectedText = "ص";

                    
                    break;
            }
            // Restores the segment selection, then reparses the text into _dT and rewrites it
            // canonically.
            SelectionStart = Se2.IntKey;
            SelectionLength = Se2.IntValue;
            ResetbyText();
        }

        /// <summary>
        /// Runs when an arrow key crosses a separator. It clamps the current segment (hour to 23,
        /// minutes and seconds to 59) or flips the marker in 12-hour view, then selects the
        /// neighbouring segment. It edits Text directly and does not reparse.
        /// </summary>
        void SetSelectedValue(bool ArLeft)
        {
            byte T = SelectedType;
            int xd = 0;
            IntAndInt Se = GetSelection(T);
            switch (T)
            {
                case 0:
                    // The hour is read from the start of the text, since it always begins at index
                    // 0.
                    xd = (int)Dalratra.Classes.EnCoding.Val(Text.Substring(0, Se.IntValue));

                    if (xd > 23) xd = 23;
                    Text = xd.ToString("00") + Text.Substring(Se.IntValue);
                    break;

                case 1:
                    xd = (int)Dalratra.Classes.EnCoding.Val(Text.Substring(Se.IntKey, Se.IntValue));
                    if (xd > 59) xd = 59;
                    Text = Text.Substring(0, Se.IntKey) + xd.ToString("00") + Text.Substring(Se.IntKey + Se.IntValue);
                    break;

                case 2:
                    xd = (int)Dalratra.Classes.EnCoding.Val(Text.Substring(Se.IntKey, Se.IntValue));
                    if (xd > 59) xd = 59;
                    Text = Text.Substring(0, Se.IntKey) + xd.ToString("00") + Text.Substring(Se.IntKey + Se.IntValue);
                    break;

                default:
                    // Moving off the marker flips it: م or p becomes ص, and anything else becomes
                    // م.
                    if (Se.IntKey > 0 && _view12)
                    {

                        string xs = Text.Substring(Se.IntKey);

                        switch (xs.Trim().Substring(0, 1).ToLowerInvariant())
                        {
                            case ("م"):
                            case ("p"):
                                xs = "ص";
                                break;

                            default:
                                xs = "م";
                                break;
                        }

                        Text = Text.Substring(0, Se.IntKey) + xs;
                        
                    }
                    break;
            }

            if (ArLeft)
            {

                // Left: from minutes to hour; from seconds, SetTimeType runs first and then
                // minutes are selected; otherwise the seconds are selected.
                switch (T)
                {
                    case 1:
                        SelectionStart = 0;
                        SelectionLength = GetSelection(0).IntValue;
                        return;

                    case 2:
                        SetTimeType();
                        Se = GetSelection(1);

                        SelectionStart = Se.IntKey;
                        SelectionLength = Se.IntValue;
                        return;

                    default:
                        Se = GetSelection(2);

                        SelectionStart = Se.IntKey;
                        SelectionLength = Se.IntValue;
                        return;
                }
            }
            else
                switch (T)
                {
                    case 0:
                        SetTimeType();
                        Se = GetSelection(1);

                        SelectionStart = Se.IntKey;
                        SelectionLength = Se.IntValue;
                        return;

                    case 1:
                        Se = GetSelection(2);

                        SelectionStart = Se.IntKey;
                        SelectionLength = Se.IntValue;
                        return;

                    default:

                        Se = GetSelection(3);
                        SelectionStart = Se.IntKey;
                        SelectionLength = Se.IntValue;
                        return;
                }
        }

        /// <summary>
        /// Parses Text back into a time and stores it through SetTime; blank text clears the value.
        /// </summary>
        void ResetbyText()
        {
            System.Collections.Generic.List<string> zString = new System.Collections.Generic.List<string>();

            string X = SpFun.NetText(Text).ToLowerInvariant();

            if (X.Length > 0)
            {
                int X1 = 0;
                int X2 = 0;

                // Splits the text into digit runs; each non-digit ends a run, and empty runs are
                // dropped. Once three runs are collected, the rest of the text from the current
                // character, trimmed, becomes a fourth marker item. Example: "03:15:20 م" gives
                // "03", "15", "20", "م".
                for (X2 = 0; X2 < X.Length; X2++)
                {
                    if (zString.Count > 2)
                    {
                        zString.Add(X.Substring(X2).Trim());
                        break;
                    }
                    switch (X.Substring(X2, 1))
                    {
                        case ("0"):
                        case ("1"):
                        case ("2"):
                        case ("3"):
                        case ("4"):
                        case ("5"):
                        case ("6"):
                        case ("7"):
                        case ("8"):
                        case ("9"):
                            break;
                        default:
                            if (X2 > X1)
                                zString.Add(X.Substring(X1, X2 - X1));
                            X1 = X2 + 1;
                            break;
                    }
                }

                if (X2 > X.Length) X2 -= 1;

                // Adds a run that reaches the end of the text, such as "15" in "13:15".
                if (X2 > X1) zString.Add(X.Substring(X1, X2 - X1));

                DateTime DT;

                // Keeps _dT's date, including any shift from AddDay or BackDay, and builds the
                // time up from midnight; with no previous value it uses today.
                if (_dT.HasValue) DT = new DateTime(_dT.Value.Year, _dT.Value.Month, _dT.Value.Day);
                else DT = DateTime.Now.Date;

                for (int YA = 0; YA < zString.Count; YA++)
                {
                    switch (YA)
                    {
                        case 0:
                            int p = (int)Dalratra.Classes.EnCoding.Val(zString[YA]);
                            // A 12 whose marker does not start with م or p is the midnight hour,
                            // so "12:05:00 ص" becomes 00:05:00.
                            if (p == 12 && zString.Count > 3 )
                            {
                                if (zString[3].Length > 0)
                                    switch (zString[3].Substring(0, 1))
                                    {
                                        case (("م")):
                                        case (("p")):
                                            break;
                                        default:
                                            p = 0;
                                            break;
                                    }
                            }
                            // Pieces out of range are not rejected; AddHours and AddMinutes carry
                            // them, so "10:75" becomes 11:15.
                            DT = DT.AddHours(p);
                            break;

                        case 1:
                            DT = DT.AddMinutes(Dalratra.Classes.EnCoding.Val(zString[YA]));
                            break;

                        case 2:
                            DT = DT.AddSeconds(Dalratra.Classes.EnCoding.Val(zString[YA]));
                            break;

                        default:
                            // The marker adds 12 only when the hour is below 12: "03:15:20 م"
                            // becomes 15:15:20, and "12:05:00 م" stays 12:05.
                            if (DT.Hour < 12)
                                if (zString[YA].Length > 0)
                                    switch (zString[YA].Substring(0, 1))
                                    {
                                        case (("م")):
                                        case (("p")):
                                            DT = DT.AddHours(12);
                                            break;
                                    }
                            break;
                    }
                }
                SetTime(DT);
            }
            else
                SetTime(null);
        }

        public DateTime? Value
        {
            get
            {
                // Blank text reads as null whatever _dT holds; otherwise the linked date control,
                // when it has a positive DateValue, supplies the date.
                if (Text.Trim().Length > 0)
                {
                    if (_rtlDate!=null && _rtlDate.DateValue>0)
                        return new DateTime(_rtlDate.Value.Year,
                            _rtlDate.Value.Month, _rtlDate.Value.Day, _dT.Value.Hour,
                            _dT.Value.Minute, _dT.Value.Second);
                    return _dT;
                }
                return null;
            }
            // Setting goes through SetTime, so the text and the stored value change together.
            set { SetTime(value); }
        }


        /// <summary>
        /// When false, SetTime drops the seconds from the stored value, but in 12-hour view the
        /// text still shows ":ss", as 00.
        /// </summary>
        private bool _viewseconds;
        public bool ViewSeconds { get { return _viewseconds; } set { _viewseconds = value; } }
        private bool _view12;
        public bool View12Hours
        {
            get { return _view12; }
            set
            {
                _view12 = value;
            }
        }

        string Tt;
        /// <summary>
        /// Stores a value and renders it. Null with AllowNull clears the text and returns without
        /// raising ValueChanged; null without AllowNull becomes the current time.
        /// </summary>
        void SetTime(DateTime? Dt)
        {
            if (!_viewseconds && Dt.HasValue)
                Dt = Dt.Value.AddSeconds(-Dt.Value.Second);

            _dT = Dt;
            if (!_dT.HasValue)
            {
                if (_alNull)
                {
                    Text = "";
                    return;
                }
                _dT = DateTime.Now;
            }
            string FrormatSeconds = "";
            if (_viewseconds || _view12) FrormatSeconds = ":ss";

            if (_view12)
            {
                // The marker comes from the 24-hour hour: 12 to 23 give م and 0 to 11 give ص. The
                // text uses "hh", so 15:30:00 renders as "03:30:00 م".
                Tt = _dT.Value.Hour > 11 ? "م" : "ص";
                Text = _dT.Value.ToString("hh:mm" + FrormatSeconds + " ") + Tt;
            }
            else
                Text = _dT.Value.ToString("HH:mm" + FrormatSeconds ?? "hh:mm:ss");
            ValueChanged(this, null);
        }

        /// <summary>
        /// Moves the value to NewDt's date, or to DefaultDate when NewDt is null, keeping the time
        /// of day. Nothing happens when the control is blank or both dates are null.
        /// </summary>
        public void SetDate(DateTime? NewDt)
        {
            if (!Value.HasValue) return;

                if (NewDt.HasValue)
                    SetTime(new DateTime(NewDt.Value.Year, NewDt.Value.Month, NewDt.Value.Day,
                        _dT.Value.Hour, _dT.Value.Minute, _dT.Value.Second));
                else if (DefaultDate.HasValue)
                    SetTime(new DateTime(DefaultDate.Value.Year, DefaultDate.Value.Month,
                        DefaultDate.Value.Day, _dT.Value.Hour, _dT.Value.Minute, _dT.Value.Second));
        }
    }
}
