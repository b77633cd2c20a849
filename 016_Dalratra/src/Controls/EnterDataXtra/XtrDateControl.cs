/*
 * Provides a text-box date entry whose value lives in the selection of a MonthCalendar that opens
 * in a dropdown, shown as text either with DateTime's own calendar (Miladi) or with HijriCalendar.
 * Typed text goes through SetDate(string) to SetMiladiDate or SetHijriDate, and both end in
 * SetDate(DateTime). That method stores the date in the calendar and passes any time of day to a
 * linked time control, then ShowDate formats the text and raises ValueChanged. PrepareMe must run
 * first: until then the Value and DateValue setters do nothing and no key, wheel or focus handlers
 * are attached. XtrDataDate adds record loading, a default-value equation and a current-time
 * refresh.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Globalization;
using Dalratra.Classes;
using System.Drawing;


namespace Dalratra.Controls.EnterDataXtra
{
    [DefaultEvent("ValueChanged")]
    public class XtrDateControl : Elegant.Ui.TextBox
    {

        /// <summary>
        /// Optional linked time control: SetDate writes the time of day into it and the Value
        /// getter reads the time back from it.
        /// </summary>
        private XtrDataTime _myTimer;
        /// <summary>
        /// Evaluated once by XtrDataDate.SetNew for a default date and used by XtrDataDate.SetValue
        /// when no save field is set.
        /// </summary>
        private string _equation = "";


        public bool IsVisible = true;
        #region Variables

        private DateTime _dfValue;

        public  event EventHandler ValueChanged;


        private IDateType _dtTp = IDateType.Miladi;
        private DateFormats _dtFrmt = DateFormats.MinusShort;

        private bool _allowNull = false;
        /// <summary>
        /// Set by any text edit and cleared by ShowDate and the key handlers; while it is set,
        /// Enter or losing focus reparses the typed text.
        /// </summary>
        private bool NeedToReset = false;
        /// <summary>
        /// Flips on every wheel event, so only every other event moves the date.
        /// </summary>
        private bool InWeel = false;
        private bool _onlDate = false;

        //Controls
        private XtrPopupButton mBt = new XtrPopupButton();

        /// <summary>
        /// The calendar selection is the one store of the date; Text is only its formatted view,
        /// and Value reads SelectionStart, not Text.
        /// </summary>
        private MonthCalendar _vlu = new MonthCalendar();
        /// <summary>
        /// Hosts the calendar inside the Dpp dropdown that the calendar button opens.
        /// </summary>
        private ToolStripControlHost Cnt;
        private ToolStripDropDown Dpp = new ToolStripDropDown();

        private string _wrd = string.Empty;

        #endregion

        #region Properties

        public XtrDataTime RelatedTimeControl
        {
            get { return _myTimer; }
            set { _myTimer = value; }
        }

        public string ValueEquation
        {
            get { return _equation; }
            set { _equation = value; }
        }

        public DateTime DefaultValue
        {
            get { return _dfValue; }
            set { _dfValue = value; }
        }

        public bool AllowNullValues
        {
            get { return _allowNull; }
            set
            {
                _allowNull = value;
            }
        }

        public DateFormats DateFormat
        {
            get { return _dtFrmt; }
            set {
                _dtFrmt = value;
                // Re-renders the current selection, which also raises ValueChanged.
                SetDate(_vlu.SelectionStart);
            }
        }

        public IDateType DateType
        {
            get { return _dtTp; }
            set {
                _dtTp = value;
                SetDate(_vlu.SelectionStart);
                }
        }

        void HjDataHijriDate_ValueChanged(object sender, EventArgs e)
        {

        }
        void HjDataHijriDate_TextChanged(object sender, EventArgs e)
        {
            // Any change, including ShowDate's own assignment, marks the text for reparsing;
            // ShowDate clears the flag again right after.
            NeedToReset = true;
        }

        void HjDataHijriDate_LostFocus(object sender, EventArgs e)
        {
            // Commits a hand-typed date when focus leaves.
            if (NeedToReset) SetDate(this.Text);
        }

        void HjDataHijriDate_MouseWheel(object sender, MouseEventArgs e)
        {
            if (ReadOnly) return;

            // Skips this event and clears the flag, so two wheel events give one step.
            if (InWeel)
            {
                InWeel = false;
                return;
            }

            InWeel = true;
            // Wheel forward (positive Delta) goes back a day, like the Up key.
            if (e.Delta > 0)
                SetDate(_vlu.SelectionStart.AddDays(-1));
            else
                SetDate(_vlu.SelectionStart.AddDays(1));
        }

        void HjDataHijriDate_KeyDown(object sender, KeyEventArgs e)
        {

            if (ReadOnly)
            {
                switch (e.KeyCode)
                {
                    case Keys.Enter:
                        // Only Enter is handled while read-only: a single-line box moves focus on
                        // with a Tab when the "RenterByEnter" setting is true.
                        if (!Multiline && DatabaseProperties.GeneralProperties.GetBoolean("RenterByEnter")) SendKeys.Send("{TAB}");
                        break;

                }

            }
            else
            {

                switch (e.KeyCode)
                {

                    case Keys.PageUp:
                        // CheckDate first, so an empty field steps from today rather than from the
                        // old calendar selection.
                        CheckDate();
                        if (_dtTp == IDateType.Miladi)
                        SetDate(_vlu.SelectionStart.AddMonths(-1));
                        else
                        {
                            //In Hijri
                            HijriCalendar CstCld = new HijriCalendar();
                          
                            // Stepping back by the previous Hijri month's length keeps the day
                            // number: from day 10 of month 9, subtracting the days of month 8
                            // lands on day 10 of month 8. Month 1 wraps to month 12 of the year
                            // before, so GetDaysInMonth gets a valid pair.
                            int mnth = CstCld.GetMonth(_vlu.SelectionStart);
                            int yer = CstCld.GetYear(_vlu.SelectionStart);
                            mnth--;
                            if (mnth < 1)
                            {
                                mnth = 12;
                                yer--;

                            }
                            SetDate(_vlu.SelectionStart.AddDays(-CstCld.GetDaysInMonth(yer,mnth)));
                        }


                        // Keeps a later Enter or LostFocus from reparsing the text ShowDate has
                        // just written.
                        NeedToReset = false;
                        break;

                    case Keys.PageDown:
                        CheckDate();
                        if (_dtTp == IDateType.Miladi)
                            SetDate(_vlu.SelectionStart.AddMonths(1));
                        else
                        {
                            HijriCalendar CstCld = new HijriCalendar();
                            // Adds the length of the current Hijri month, which moves to the same
                            // day number in the next month.
                            SetDate(_vlu.SelectionStart.AddDays(CstCld.GetDaysInMonth(CstCld.GetYear(_vlu.SelectionStart),
                                CstCld.GetMonth(_vlu.SelectionStart)
                                )));
                        }

                        NeedToReset = false;
                        break;

                    case Keys.F2:
                        SetDate(DateTime.Now.Date);
                        NeedToReset = false;
                        break;

                    case Keys.Enter:
                        // An empty field becomes today first; typed text is then parsed only if it
                        // was edited, and focus may move on as in the read-only case.
                        CheckDate();
                        if (NeedToReset) SetDate(this.Text);
                        NeedToReset = false;
                        if (!Multiline && DatabaseProperties.GeneralProperties.GetBoolean("RenterByEnter")) SendKeys.Send("{TAB}");
                        break;

                    case Keys.Up:
                        CheckDate();
                        // Up goes one day back and Down one day forward.
                        SetDate(_vlu.SelectionStart.AddDays(-1));
                        NeedToReset = false;
                        break;

                    case Keys.Down:
                        CheckDate();
                        SetDate(_vlu.SelectionStart.AddDays(1));
                        NeedToReset = false;
                        break;



                }
            }
        }

        private void CheckDate()
        {
            // DateValue is 0 when the text is empty, so this fills in today; before PrepareMe the
            // Value setter ignores it.
            if (this.DateValue < 1) this.Value = DateTime.Now.Date;
        }

        /// <summary>
        /// Reads the numbers from SpFun.SplitAll as day, month and year (indices 0, 1, 2) of a
        /// Hijri date; anything that throws falls back to today.
        /// </summary>
        private void SetHijriDate(string Vlu)
        {

                // The anchor is 1 January of this year; y1 is its Hijri year, so the typed year is
                // applied as a difference.
                DateTime HDte =new DateTime(DateTime.Now.Year,1,1);

                try
                {
                    HijriCalendar IsCal = new HijriCalendar();
                    int[] VluE = SpFun.SplitAll(Vlu);

                    int y1 = IsCal.GetYear(HDte);

                    if (VluE.Length > 0)
                    {
                        if (VluE.Length > 2)
                            if (VluE[2] > 0)
                            {
                                // Expands short years: 45 becomes 1445, 445 becomes 1445 on the
                                // next line, and 1445 is kept.
                                if (VluE[2] < 100) VluE[2] += 1400;
                                if (VluE[2] < 1000) VluE[2] += 1000;
                                HDte = IsCal.AddYears(HDte, VluE[2] - y1);
                            }
                        

                        if (HDte.Year < 1901) HDte = HDte.AddYears(DateTime.Now.Year - 1);

                        // Goes back to day 1 of the Hijri year so month and day can be added as
                        // offsets.
                        int dayn = IsCal.GetDayOfYear(HDte);
                        HDte = HDte.AddDays(1 - dayn);
                       

                        // Example "5/3/1445": year 1445, plus 2 months gives month 3, plus 4 days
                        // gives day 5.
                        if (VluE.Length > 1)
                            if (VluE[1] > 0)
                                HDte = IsCal.AddMonths(HDte, VluE[1] - 1);
                        // A day of 0 drops the typed month and year and uses today.
                        if (VluE[0] > 0)
                            HDte = IsCal.AddDays(HDte, VluE[0] - 1);
                        else
                        {
                            HDte = DateTime.Now.Date;
                        }
                    }
                    else
                    {
                        HDte = DateTime.Now.Date;
                    }

                }
                catch 
                {
                    // Any error in the Hijri arithmetic, such as a date outside HijriCalendar's
                    // range, ends at today.
                    HDte = DateTime.Now.Date;
                }
                SetDate(HDte);
        }

        private void SetMiladiDate(string Vlu)
        {

            DateTime SetDte;

            // new DateTime() is 1 January of year 1, so adding n - 1 years gives year n. A year
            // part of 0 or less leaves year 1, which SetDate moves to the current year unless
            // nulls are allowed.
            SetDte = new DateTime();
            int[] VluE = SpFun.SplitAll(Vlu);

            if (VluE.Length > 0)
            {
                if (VluE.Length > 2)
                {
                    if (VluE[2] > 0)
                    {
                        if (VluE[2] < 100)
                        {

                            // Two-digit years: 85 gives 1985, 70 gives 2070, 24 gives 2024.
                            if (VluE[2] > 70)
                                SetDte = SetDte.AddYears((VluE[2] - 1) + 1900);
                            else
                                SetDte = SetDte.AddYears((VluE[2] - 1) + 2000);
                        }
                        else if (VluE[2] < 1000)
                        {
                            // Three-digit years: 985 gives 1985, 124 gives 2124.
                            if (VluE[2] > 800)
                                SetDte = SetDte.AddYears((VluE[2] - 1) + 1000);
                            else
                                SetDte = SetDte.AddYears((VluE[2] - 1) + 2000);
                        }
                        else if (VluE[2] < 9999)
                        {
                            SetDte = SetDte.AddYears(VluE[2] - 1);
                        }
                        else
                        {
                            // Years of 9999 or more give year 9999.
                            SetDte = SetDte.AddYears(9998);
                        }
                     
                    }
                }
                else
                    SetDte = SetDte.AddYears(DateTime.Now.Year - 1);

                // A missing or zero month uses the current month; AddMonths rolls values above 12
                // into the next year, so 14 gives February.
                if (VluE.Length > 1 && VluE[1] > 0)
                    SetDte = SetDte.AddMonths(VluE[1] - 1);
                else
                    SetDte = SetDte.AddMonths(DateTime.Now.Month - 1);

                // AddDays rolls over too: "31/2" in a non-leap year gives 3 March. A day of 0
                // discards the rest and uses today.
                if (VluE[0] > 0)
                    SetDte = SetDte.AddDays(VluE[0] - 1);
                else
                {
                    SetDte = DateTime.Now.Date;
                }

            }
            else
            {
                // Empty input with nulls allowed clears the text and raises ValueChanged, but
                // leaves the calendar selection, so Value still returns the old date.
                if (_allowNull)
                {
                    this.Text = "";
                    ValueChanged(this, null);
                    return;
                }

                SetDte = DateTime.Now.Date;
            }

            SetDate(SetDte);
        }

        /// <summary>
        /// Chooses the parser by DateType, so the same text reads differently in Hijri mode.
        /// </summary>
        public void SetDate(string Vlu)
        {
            if (this.DateType == IDateType.Miladi)
                SetMiladiDate(Vlu);
            else
                SetHijriDate(Vlu);
        }

        private void SetDate(DateTime Dte)
        {
     
            // Clearing the text here means a null date leaves the box empty.
            this.Text = "";
            bool EmptyDate = true;

            if (_myTimer != null)
            {
                // A midnight time sets the timer to null, so Value then returns the date alone.
                if (Dte.TimeOfDay.TotalSeconds > 0)
                    _myTimer.Value = Dte;
                else
                    _myTimer.Value = null;
            }

            if (!_allowNull)
            {
                bool AddedDay = false;

                // Without nulls, years before 1900 move to this year and keep month and day, e.g.
                // 5 March of year 1 becomes 5 March of this year.
                if (Dte.Year < 1900) Dte = Dte.AddYears(DateTime.Now.Year - Dte.Year);

                if (Dte.ToOADate() < 1) Dte = DateTime.Now.Date;
               
            }
            else
            {
                // With nulls, a date before OLE Automation day 1, such as default(DateTime),
                // empties the control and returns; the calendar keeps its old date and
                // ValueChanged is not raised.
                if (Dte.ToOADate() < 1)
                {
                    this.DateValue = 0;
                     return;
                }
            }


            _vlu.SelectionStart = Dte;

            ShowDate();
        }

        /// <summary>
        /// Formats the calendar selection; the Slach formats use dots in Miladi and slashes in
        /// Hijri.
        /// </summary>
        private void ShowDate()
        {

            DateTime Dte = _vlu.SelectionStart;
            string Str = "";

            switch (_dtTp)
            {
                case IDateType.Miladi:
                    switch (_dtFrmt)
                    {
                        case DateFormats.MinusLong:
                            // MMM gives the current culture's month abbreviation, e.g.
                            // 05-Mar-2024.
                            Str = Dte.ToString("dd-MMM-yyyy");
                            break;

                        case DateFormats.MinusShort:
                            Str = Dte.ToString("dd-MM-yyyy");
                            break;

                        case DateFormats.SlachLong:
                            Str = Dte.ToString("dd.MMM.yyyy");
                            break;

                        case DateFormats.SlachShort:
                            Str = Dte.ToString("dd.MM.yyyy");
                            break;


                    }
                    break;

                case IDateType.Hijri:
                    HijriCalendar Hj = new HijriCalendar();
                    switch (_dtFrmt)
                    {
                        case DateFormats.MinusLong:
                            // Long Hijri forms take the month name from SpFun.MnthName; short
                            // forms give plain numbers such as 5-9-1445.
                            Str = Hj.GetDayOfMonth(Dte).ToString("##") + '-' + SpFun.MnthName(Hj.GetMonth(Dte)) + '-' + Hj.GetYear(Dte).ToString("####");
                            break;

                        case DateFormats.MinusShort:
                            Str = Hj.GetDayOfMonth(Dte) + "-" + Hj.GetMonth(Dte) + '-' + Hj.GetYear(Dte);
                            break;

                        case DateFormats.SlachLong:
                            Str = Hj.GetDayOfMonth(Dte).ToString("##") + '/' + SpFun.MnthName(Hj.GetMonth(Dte)) + '/' + Hj.GetYear(Dte).ToString("####");
                            break;

                        case DateFormats.SlachShort:
                            Str = Hj.GetDayOfMonth(Dte) + "/" + Hj.GetMonth(Dte) + '/' + Hj.GetYear(Dte);
                            break;
                    }

                    break;


            }




            this.Text = Str;
            ValueChanged(this, null);
            // Must follow the Text assignment, whose TextChanged has just set the flag again.
            NeedToReset = false;
        }

        public bool OnlyDate
        {
            get { return _onlDate; }
            set { _onlDate = value; }
        }
     
        /// <summary>
        /// 0 for empty text; otherwise GetDateValue of Value, dropping the time when OnlyDate is
        /// set.
        /// </summary>
        public double DateValue
        {
            get
            {
                if (this.Text.Length > 0)
                {
                    if (_onlDate)
                        return this.Value.Date.GetDateValue();
                    else
                        return this.Value.GetDateValue();
                }
                else
                    return 0;
            }
            set
            {
                // Ignored before PrepareMe; a value of 0 or less clears the box when nulls are
                // allowed and shows today otherwise.
                if (Prepared) 
                    if (value > 0)
                        SetDate(DateTime.FromOADate(value + 2));
                    else
                    {
                        if (_allowNull)
                            this.Text = "";
                        else
                            SetDate(DateTime.Now.Date);
                    }
            }
        }

        public DateTime Value
        {
            // Joins the calendar's date with the timer's time of day when the timer holds one.
            get
            {
                DateTime dt = _vlu.SelectionStart;

                if (_myTimer != null)
                {
                    if (_myTimer.Value.HasValue)
                    {
                        dt = dt.Date;
                        dt = dt.Add(_myTimer.Value.Value.TimeOfDay);
                    }
                }
                return dt;
            }
            // Ignored before PrepareMe.
            set { if (Prepared) SetDate(value); }
        }

        #endregion

        public XtrDateControl()
        {
            LabelAreaWidthTemplate = " عربى   ";
            Cnt = new ToolStripControlHost(_vlu);
            // Keeps ValueChanged non-null, so the raises in ShowDate and SetMiladiDate cannot
            // throw.
            this.ValueChanged += new EventHandler(HjDataHijriDate_ValueChanged);
            this.MinimumSize = new System.Drawing.Size(50, 21);
            SetBtn();
            SetBtLoc();
            Dpp.Items.Add(Cnt);
            // Single-day selection keeps SelectionStart the only date.
            _vlu.MaxSelectionCount = 1;
            _vlu.DateSelected += new DateRangeEventHandler(_vlu_DateSelected);
            this.SizeChanged += new EventHandler(XtrDateControl_SizeChanged);
            _vlu.DateChanged += new DateRangeEventHandler(_vlu_DateChanged);
            this.ReadOnlyChanged += new EventHandler(XtrDateControl_ReadOnlyChanged);
        }

        void XtrDateControl_ReadOnlyChanged(object sender, EventArgs e)
        {
            mBt.Enabled = !this.ReadOnly;
        }

        void _vlu_DateSelected(object sender, DateRangeEventArgs e)
        {
            // A click has already set SelectionStart, so the text is only re-rendered; unlike
            // SetDate, the related time control is not touched.
            Dpp.Hide();
            ShowDate();
        }

        void _vlu_DateChanged(object sender, DateRangeEventArgs e)
        {
        }

        private void SetBtLoc()
        {
            // Square button inset 2 px: at Height 21 it is 17 by 17 at x = Width - 19.
            mBt.Size = new Size(this.Height - 4, this.Height - 4);
            mBt.Location = new Point(this.Width - (mBt.Width + 2), 2);
        }

        private void XtrDateControl_SizeChanged(object sender, EventArgs e)
        {
            SetBtLoc();
        }
        public string Word
        {
            get { return _wrd; }
            set 
            {
                _wrd = value;
                this.LabelText = _wrd;
            }
        }

        public bool Prepared = false;

        /// <summary>
        /// Runs once; the guard also stops the handlers below from being attached twice.
        /// </summary>
        public   void PrepareMe()
        {
            if (Prepared) return;
            // Set before the first value, because the Value and DateValue setters check it.
            Prepared = true;
            if (_wrd.Length > 0) 
                this.LabelText = Translator.Term(_wrd);

            // Setting DateType re-renders at once.
            if (Statics.DateType > 0) this.DateType = IDateType.Hijri;
            if (_allowNull)
                this.DateValue = 0;
            else
                SetDate(DateTime.Now.Date);

            this.KeyDown += new KeyEventHandler(HjDataHijriDate_KeyDown);
            this.KeyPress += new KeyPressEventHandler(XtrDateControl_KeyPress);
            this.MouseWheel += new MouseEventHandler(HjDataHijriDate_MouseWheel);
            this.LostFocus += new EventHandler(HjDataHijriDate_LostFocus);
            this.TextChanged += new EventHandler(HjDataHijriDate_TextChanged);
            
            
        }
        

        public void ResetBt()
        {
            // Moves the button back into this control and brings it in front of the text area.
            this.Parent.Controls.Add(mBt);

            this.Controls.Add(mBt);
            mBt.BringToFront();
        }

        void XtrDateControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            char Ke1 = e.KeyChar;
            switch (Ke1)
            {
                case '*':
                      // Swallows '*' so it is not typed, and shows today instead.
                      e.KeyChar = '\0';
                      SetDate(DateTime.Now.Date);
                       break;
            }
        }

        void SetBtn()
        {
            mBt.Image = ProgramResource.OldCalender;
            mBt.Click += new EventHandler(mBt_Click);
            // Tab skips the button.
            mBt.TabStop = false;
            this.Controls.Add(mBt);
            mBt.BringToFront();
        }

        void mBt_Click(object sender, EventArgs e)
        {
            this.Select();
            // An empty field gets today, so the calendar opens on a date.
            CheckDate();
            Point P1=this.PointToScreen(Point.Empty);


            if (this.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
                P1.X = P1.X - (290 - this.Width + this.Width);

            // Opens the popup in screen coordinates, 2 px below the box.
            P1.Y = P1.Y + this.Height + 2;

            Dpp.Show(P1);
        }
    }

    /// <summary>
    /// Adds record loading, default dates from an equation and a current-time refresh to the date
    /// box.
    /// </summary>
    public class XtrDataDate : XtrDateControl
    {
        public int AnchorInDesign = 0;
        private string _sFld= "";
        
        /// <summary>
        /// Remembers whether the equation gave a date, so it is run only once.
        /// </summary>
        private SpBoolean defValueEq = SpBoolean.NotSet;

        System.Windows.Forms.Form mFrm = null;

        public  void RefreshTime()
        {
            DateTime ne=SpFun.Now();
            // Without a visible time control, keeps the date and puts in SpFun.Now's time.
            if (this.RelatedTimeControl == null || !this.RelatedTimeControl.Visible)
                this.Value = new DateTime(this.Value.Year, this.Value.Month, this.Value.Day,ne.Hour,ne.Minute,ne.Second);
        }
        public string SaveInField
        {
            get { return _sFld; }
            set { _sFld = value; }
        }

        public void SetNew()
        {
            // Only select statements are run; anything else, or a non-date result, records False
            // and is not tried again.
            if (defValueEq == SpBoolean.NotSet && !SpFun.NoText(this.ValueEquation))
            {
                object Cm = null;
                string Cmmnd = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.GetCommand(this.ValueEquation, this.FindForm());
                if (Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.IsSelectStatement(Cmmnd))
                    Cm = SpFun.GetObject(Cmmnd);

                if (Cm is DateTime)
                {
                    this.DefaultValue = (DateTime)Cm;
                    defValueEq = SpBoolean.True;
                }
                else
                    defValueEq = SpBoolean.False;
            }

            // A default whose GetDateValue exceeds 5 wins; otherwise the box is emptied if
            // allowed, else given now (with a time control) or today.
            if (this.DefaultValue.GetDateValue() > 5)
                this.Value = this.DefaultValue;
            else
                if (AllowNullValues)
                    DateValue = 0;
                else
                    if (RelatedTimeControl != null)
                        Value = SpFun.Now();
                    else
                        Value = SpFun.Today();
        }


        private void SetValueChanged()
        {
            // The form is looked up once and cached; only a DataForm gets DataChanged.
            if (mFrm == null) mFrm = this.FindForm();

            if (mFrm is Dalratra.Forms.InheritsXtra.DataForm)
            {
                ((Dalratra.Forms.InheritsXtra.DataForm)mFrm).DataChanged = true;
            }
        }
        public void SetValue(Dalratra.Classes.TBReader Ord)
        {
            // A save field takes precedence over the equation; with neither, the value is left as
            // it is.
            if (SaveInField.Length > 0)
                this.Value = SpFun.CDate(Ord[SaveInField]);
            else if (ValueEquation.Length > 0)
                this.DateValue = SpFun.GetDateValueFromEuation(Ord, ValueEquation);
        }
        /// <summary>
        /// Hides rather than overrides the base PrepareMe, so the read-only step runs only through
        /// an XtrDataDate reference; an equation with no save field makes the box read-only.
        /// </summary>
        public void PrepareMe()
        {
            base.PrepareMe();
            if (this.ValueEquation.Length > 0 && _sFld.NoText()) this.ReadOnly = true;
        }
    }
}
