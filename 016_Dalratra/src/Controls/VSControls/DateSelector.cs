/*
 * Date entry control built from a centred text box, two one-day step buttons and a drop-down
 * holding a month calendar, whose SelectionStart stores the current value. Most changes go through
 * SetDate(DateTime), which adjusts the date, stores it in the calendar and calls ShowDate to write
 * the Miladi or Hijri text and raise ValueChanged. Typed text is parsed by SetMiladiDate or
 * SetHijriDate on Enter or on losing focus after an edit. Keys and the mouse wheel step by days or
 * months. Value handling stays off until PrepareMe sets Prepared, and an empty text box stands for
 * a null date, read as DateTime.FromOADate(0).
 */
using Elegant.Ui;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Controls.VSControls
{
    public class DateSelector : System.Windows.Forms.Control
    {
        Elegant.Ui.Button BN;
        Elegant.Ui.Button BP;
        DropDown Dd;
        Elegant.Ui.TextBox Tx;
        private PopupMenu Pmdt;
        /// <summary>
        /// The pop-up calendar doubles as the value store; MaxSelectionCount is 1, so
        /// SelectionStart is the single selected date.
        /// </summary>
        MonthCalendar _vlu;
        #region  Constructors and Validations

        /// <summary>
        /// Creates and lays out the child controls. It runs only from the constructor when
        /// ProgramProperties.ProgramLoaded is true, so every member that touches Tx, _vlu or the
        /// buttons needs it to have run.
        /// </summary>
        private void InitializeMe()
        {
            /////// FOur Components (-,+, dropdown, Textbox 
            ///                
            #region Initialize And Set Properties
            BN = new Elegant.Ui.Button();
            BP = new Elegant.Ui.Button();
            Dd = new DropDown();
            Tx = new Elegant.Ui.TextBox();
            Pmdt = new PopupMenu();
            _vlu = new MonthCalendar(); 
            // 
            // BN
            //                         
            _vlu.MaxSelectionCount = 1; 
            this.SuspendLayout(); 
            this.BN.Dock = System.Windows.Forms.DockStyle.Right;
            this.BN.Font = new System.Drawing.Font("Arial", 11F);
            this.BN.Id = "1yCaNDcyHeZc4nihB76zkgrFz62Ym7u61n";
            this.BN.Location = new System.Drawing.Point(335, 0);
            this.BN.Name = "DtBN";
            this.BN.Size = new System.Drawing.Size(73, 26);
            this.BN.TabIndex = 0; 
            // 
            // BP
            // 
            this.BP.Dock = System.Windows.Forms.DockStyle.Left;
            this.BP.Font = new System.Drawing.Font("Arial", 11F);
            this.BP.Id = "14ZBxB9WEgRmzy6uP6tv8vC8oQFa8tHMFM";
            this.BP.Location = new System.Drawing.Point(0, 0);
            this.BP.Name = "DtBP";
            this.BP.Size = new System.Drawing.Size(73, 26);
            this.BP.TabIndex = 1; 
            // 
            // Dd
            // 
            this.Dd.Font = new System.Drawing.Font("Arial", 11F);
            this.Dd.Id = "1kDnUG2PkFMxqoZfVgnhEjenrzAfVyVk3X";
            this.Dd.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("dropDown1.LargeImages", global::Dalratra.Properties.Resources.Calnr)});
            this.Dd.Location = new System.Drawing.Point(290, 0);
            this.Dd.Name = "DtDD";
            this.Dd.Popup = this.Pmdt;
            this.Dd.Size = new System.Drawing.Size(45, 26);
            this.Dd.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("dropDown1.SmallImages", global::Dalratra.Properties.Resources.Calnr)});
            this.Dd.TabIndex = 2; 
            // 
            // Tx
            // 
            this.Tx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tx.Font = new System.Drawing.Font("Arial", 11F);
            this.Tx.Id = "1ZKfwjzQE4DjE2YcrhmLUHsgKE22w8on1t";
            this.Tx.Location = new System.Drawing.Point(73, 0);
            this.Tx.Name = "DtTX";
            this.Tx.Size = new System.Drawing.Size(217, 26);
            this.Tx.TabIndex = 3;
            this.Tx.TextEditorWidth = 247; 
            this.Tx.TextAlign = HorizontalAlignment.Center;
            // 
            // Pmdt
            // 
            this.Pmdt.Items.Add(this._vlu);
            this.Pmdt.HideByClickingOnParentControl = true; 
             

            #endregion


          


            #region Add Controls and Events
            // In right-to-left layout the drop-down docks left, the arrow texts swap and each
            // button's Click goes to the other's handler, so BP moves forward and BN moves back.
            // In both branches Tx is added first so that, docked Fill, it takes the width left
            // over by the edge-docked controls.
            if (ProgramProperties.RightToLeft == System.Windows.Forms.RightToLeft.Yes)
            {
                this.Dd.Dock = System.Windows.Forms.DockStyle.Left; 
                this.BN.Text = "→"; 
                this.BP.Text = "⟹";

                this.Controls.Add(this.Tx);
                this.Controls.Add(this.Dd);
                this.Controls.Add(this.BP);
                this.Controls.Add(this.BN);

                this.BP.Click += new System.EventHandler(this.BN_Click);
                this.BN.Click += new System.EventHandler(this.BP_Click);

            }
            else
            {                
                this.Dd.Dock = System.Windows.Forms.DockStyle.Right; 
                this.BN.Text = "⟹"; 
                this.BP.Text = "→"; 

                this.Controls.Add(this.Tx);
                this.Controls.Add(this.BP);
                this.Controls.Add(this.Dd);
                this.Controls.Add(this.BN);

                this.BN.Click += new System.EventHandler(this.BN_Click);
                this.BP.Click += new System.EventHandler(this.BP_Click);
            }

            this.Font = new System.Drawing.Font("Arial", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "DataDateSelector";
            this.Size = new System.Drawing.Size(408, 26);
            this.ResumeLayout(false);
            this.PerformLayout();            
            #endregion



            // ShowDate raises ValueChanged without a null test, so the empty handler attached here
            // keeps that raise from meeting an empty delegate.
            if (ProgramProperties.ProgramLoaded)
            {
                #region Events
                _vlu.DateSelected += new DateRangeEventHandler(_vlu_DateSelected);
                this.ValueChanged += new EventHandler(HjDataHijriDate_ValueChanged);
                #endregion
            }

        }



        /// <summary>
        /// Moves one day on from the stored date; SetDate redisplays it and raises ValueChanged.
        /// </summary>
        private void BN_Click(object sender, System.EventArgs e)
        {
            SetDate(_vlu.SelectionStart.AddDays(+1));
        }

        private void BP_Click(object sender, System.EventArgs e)
        {
            SetDate(_vlu.SelectionStart.AddDays(-1));
        }

        /// <summary>
        /// ShowDate raises this with the control as sender, and the null path of SetDate raises it
        /// with a null sender; the event arguments are null in both cases.
        /// </summary>
        public event EventHandler ValueChanged;



        /// <summary>
        /// The children are built only when the program is loaded, and PrepareMe must still be
        /// called before the control accepts values.
        /// </summary>
        public DateSelector()
        {
            if (ProgramProperties.ProgramLoaded)
                InitializeMe();
        }

        #endregion



        #region Properties
        /// <summary>
        /// The date type chooses the parser in SetDate(string) and the rendering in ShowDate; the
        /// defaults are Miladi and MinusShort, which is dd-MM-yyyy.
        /// </summary>
        IDateType _dtTp = IDateType.Miladi;
        DateFormats _dtFrmt = DateFormats.MinusShort; 
        /// <summary>
        /// After PrepareMe, changing the format sends the stored date back through SetDate, so the
        /// text is rewritten and ValueChanged is raised.
        /// </summary>
        public DateFormats DateFormat
        {
            get { return _dtFrmt; }
            set { _dtFrmt = value; if (Prepared) SetDate(_vlu.SelectionStart); }
        }


        public IDateType DateType
        {
            get { return _dtTp; }
            set { _dtTp = value; if (Prepared) SetDate(_vlu.SelectionStart); }
        }


        #endregion
        #region Events

        void HjDataHijriDate_ValueChanged(object sender, EventArgs e)
        {            
        }

        /// <summary>
        /// TextChanged sets this flag and ShowDate clears it, so true means the box holds typed
        /// text that has not been parsed yet. LostFocus and Enter parse the text only in that case.
        /// </summary>
        bool NeedToReset = false;
        void HjDataHijriDate_TextChanged(object sender, EventArgs e)
        {
            NeedToReset = true;
        }
        void HjDataHijriDate_LostFocus(object sender, EventArgs e)
        {
            if (NeedToReset)
            {
                SetDate(Tx.Text);
            }
        }
        /// <summary>
        /// The flag flips on each wheel event, so only every other event moves the date: wheel up
        /// goes back one day and wheel down goes forward one.
        /// </summary>
        bool InWeel = false;
        void HjDataHijriDate_MouseWheel(object sender, MouseEventArgs e)
        {
            if (InWeel)
            {
                InWeel = false;
                return;
            }
            InWeel = true;
            if (e.Delta > 0)
                SetDate(_vlu.SelectionStart.AddDays(-1));
            else
                SetDate(_vlu.SelectionStart.AddDays(+1));

        }
        /// <summary>
        /// F2 sets today. Up and Down move one day and PageUp and PageDown move one month, after
        /// CheckDate has turned an empty value into today so the step starts from a real date.
        /// </summary>
        void HjDataHijriDate_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.F2:
                    SetDate(DateTime.Now.Date);
                    break;
                case Keys.Up:
                    CheckDate();
                    SetDate(_vlu.SelectionStart.AddDays(-1));
                    break;
                case Keys.Down:
                    CheckDate();
                    SetDate(_vlu.SelectionStart.AddDays(+1));
                    break;
                case Keys.PageUp:
                    CheckDate();
                    if (_dtTp == IDateType.Miladi)
                        SetDate(_vlu.SelectionStart.AddMonths(-1));
                    else//Hijri
                        {
                            // Hijri months have 29 or 30 days, so stepping back subtracts the
                            // length of the previous Hijri month. In month 1 of year y it uses
                            // month 12 of year y-1.
                            System.Globalization.HijriCalendar hc = new System.Globalization.HijriCalendar(); 
                        int m = hc.GetMonth(_vlu.SelectionStart);
                        int y = hc.GetYear(_vlu.SelectionStart);
                        m--;
                            if(m < 1)
                            {
                                m = 12;
                                y--; 
                            }
                        SetDate(_vlu.SelectionStart.AddDays(-hc.GetDaysInMonth(y,m) )); 
                        }
                    break;
                case Keys.PageDown:
                    CheckDate();
                    if (_dtTp == IDateType.Miladi)
                        SetDate(_vlu.SelectionStart.AddMonths(+1));
                    else//Hijri
                    {
                        // Adding the current Hijri month's length keeps the day number when the
                        // next month is at least as long. From day 30 of a 30-day month followed
                        // by a 29-day month, it lands on day 1 of the month after that.
                        System.Globalization.HijriCalendar hc = new System.Globalization.HijriCalendar();

                        SetDate(_vlu.SelectionStart.AddDays(hc.GetDaysInMonth(hc.GetYear(_vlu.SelectionStart), hc.GetMonth(_vlu.SelectionStart))));
                    }
                    break;
                // With nulls disallowed, an empty box becomes today first. Edited text is then
                // parsed, and with nulls allowed an empty box clears the value through
                // SetDate(string).
                case Keys.Return:
                    if (!AllowNullValues)
                        CheckDate();
                   
                    if (NeedToReset)
                        SetDate(Tx.Text);
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// DateValue reads 0 for an empty text box, so an empty control gets today and a set date
        /// is left alone.
        /// </summary>
        private void CheckDate()
        {
            if (DateValue < 1) Value = DateTime.Now.Date; 
        }
        /// <summary>
        /// Reads parts 0, 1 and 2 from SpFun.SplitAll as day, month and year, starting from 1
        /// January of the current year. It moves to the typed Hijri year, rewinds to day 1 of that
        /// Hijri year, then adds month-1 months and day-1 days. A missing month gives month 1, and
        /// a missing year keeps the Hijri year containing that 1 January. A day of 0, no parts or
        /// any exception give today.
        /// </summary>
        private void SetHijriDate(string Vlu)
        {
            
            DateTime dtt = new DateTime(
                DateTime.Now.Year, 1, 1);
            try
            {
                System.Globalization.HijriCalendar hc = new System.Globalization.HijriCalendar();
                int[] sa = SpFun.SplitAll(Vlu);
                int i;
                // i is the Hijri year of that 1 January, so AddYears by sa[2] - i lands in the
                // typed Hijri year.
                i = hc.GetYear(dtt);
                if (sa.Length != 0)
                {
                    if (sa.Length > 2)
                        if (sa[2] > 0)
                        {
                            // Short years are widened: 45 becomes 1445 and 5 becomes 1405 on the
                            // first line, and a three-digit 445 becomes 1445 on the second.
                            if (sa[2] < 100) sa[2] += 1400;
                            if (sa[2] < 1000) sa[2] += 1000;
                            dtt = hc.AddYears(dtt, sa[2] - i);
                        }
                    if (dtt.Year < 1901) dtt = dtt.AddYears(DateTime.Now.Year - 1);
                    // Rewinds to day 1 of the Hijri year: a Hijri day-of-year of 120 moves back
                    // 119 days.
                    int dd = hc.GetDayOfYear(dtt);
                    dtt = dtt.AddDays(-(dd - 1));

                    if (sa.Length > 1)
                        if (sa[1] > 0)
                            dtt = hc.AddMonths(dtt, sa[1] - 1);
                    if (sa[0] > 0)
                        dtt = hc.AddDays(dtt, sa[0] - 1);
                    else
                    {
                        dtt = DateTime.Now.Date;
                    }
                }
                else dtt = DateTime.Now.Date;
            }
            catch
            {
                dtt = DateTime.Now.Date;
            }
            SetDate(dtt);
        }
        /// <summary>
        /// Builds the date from 0001-01-01 with AddYears(year-1), AddMonths(month-1) and
        /// AddDays(day-1), reading parts as day, month, year. With fewer than three parts the
        /// current year is used. A missing or 0 month gives the current month, and a day of 0 or no
        /// parts give today. Days roll forward: 31-2-2024 is 1 February plus 30 days, which is 2
        /// March 2024.
        /// </summary>
        private void SetMiladiDate(string Vlu)
        {
            DateTime dtt;
            dtt = new DateTime();
            int[] sa = SpFun.SplitAll(Vlu);
            if (sa.Length != 0)
            {
                if (sa.Length > 2)
                {
                    // A year part of 0 or less leaves the year at 1, and SetDate later moves it to
                    // the current year.
                    if (sa[2] > 0)
                    {
                        // Two-digit years above 70 map to the 1900s and the rest to the 2000s (85
                        // → 1985, 15 → 2015). Three-digit years above 800 gain 1000 (985 → 1985)
                        // and the rest 2000 (125 → 2125). Years of 9999 or more become 9999.
                        if (sa[2] < 100)
                        {
                            if (sa[2] > 70)
                                dtt = dtt.AddYears(sa[2] - 1 + 1900);
                            else
                                dtt = dtt.AddYears(sa[2] - 1 + 2000);
                        }
                        else
                            if (sa[2] < 1000)
                        {
                            if (sa[2] > 800)
                                dtt = dtt.AddYears(sa[2] - 1 + 1000);
                            else
                                dtt = dtt.AddYears(sa[2] - 1 + 2000);
                        }
                        else if (sa[2] < 9999)
                        {
                            dtt = dtt.AddYears(sa[2] - 1);
                        }
                        else
                        {

                            dtt = dtt.AddYears(- 1+ 9999);
                        }
                    }
                }
                else
                    dtt = dtt.AddYears(DateTime.Now.Year - 1);
                if (sa.Length > 1 && sa[1] > 0)
                    dtt = dtt.AddMonths(sa[1] - 1);
                else
                    dtt = dtt.AddMonths(DateTime.Now.Month - 1);
                if (sa[0] > 0)
                    dtt = dtt.AddDays(sa[0] - 1);
                else
                {
                    dtt = DateTime.Now.Date;
                }
            }
            else dtt = DateTime.Now.Date;
            SetDate(dtt);
        }

        /// <summary>
        /// When true, an empty box is a valid value: SetDate clears the text instead of putting in
        /// today, and Enter leaves the box empty.
        /// </summary>
        bool _allowNull = false;
        public bool AllowNullValues
        {
            get { return _allowNull; }
            set { _allowNull = value; }

        }


        /// <summary>
        /// The null test reads Tx.Text, not Vlu. Its DateTime.FromOADate(0) call relies on
        /// SetDate(DateTime) for the Prepared check, and any other text goes to the parser for the
        /// current date type.
        /// </summary>
        private void SetDate(string Vlu)
        {

            if(AllowNullValues && Tx.Text.Trim().Length < 1)
            {
                this.SetDate(DateTime.FromOADate(0));
                return; 
            }

            if (!Prepared) return; 

            if(_dtTp == IDateType.Miladi)
                SetMiladiDate(Vlu);
            else//Hijri
                SetHijriDate(Vlu); 
        }

        /// <summary>
        /// Makes nested calls return at once, since writing Tx.Text or raising ValueChanged can
        /// lead back into SetDate before the first call has finished.
        /// </summary>
        bool InSet = false; 
        private void SetDate(System.DateTime Dte)
        {
            if (!Prepared || InSet) return;
            InSet = true; 

            // Null value: the text is cleared and ValueChanged is raised with a null sender; the
            // calendar is left as it is.
            if (AllowNullValues && Dte.ToOADate() < 1)
            {
                Tx.Text = "";
                NeedToReset = false;
                ValueChanged(null, null);
            }
            else
            {
                // Years before 1900, such as the year 1 left by SetMiladiDate when the year part
                // is 0 or less, move to the current year and keep their month and day.
                if (Dte.Year < 1900)
                {
                    Dte = Dte.AddYears(DateTime.Now.Year - Dte.Year);
                }

                if (Dte.ToOADate() < 1)
                {
                    Dte = DateTime.Now.Date;
                }


                _vlu.SelectionStart = Dte;
                ShowDate();
            }
            InSet = false; 
        }
        /// <summary>
        /// Miladi text comes from DateTime.ToString patterns. Hijri text is built from
        /// HijriCalendar parts with spaced separators, and the long forms pad the day to two digits
        /// and the year to four and take the month text from SpFun.MnthName. A format that is not
        /// listed leaves the box empty, which then reads as the null value.
        /// </summary>
        private void ShowDate()
        {
            DateTime Dtee = _vlu.SelectionStart;
            string Dte = "";
            switch (_dtTp)
            {
                case IDateType.Miladi:
                    switch (_dtFrmt)
                    {
                        case DateFormats.MinusLong:
                            Dte = Dtee.ToString("dd-MMM-yyyy");
                            break;
                        case DateFormats.MinusShort:
                            Dte = Dtee.ToString("dd-MM-yyyy");
                            break;
                        case DateFormats.SlachLong:
                            Dte = Dtee.ToString("dd/MMM/yyyy");
                            break;
                        case DateFormats.SlachShort:
                            Dte = Dtee.ToString("dd/MM/yyyy");
                            break;
                        default:
                            break;
                    }
                    break;
                case IDateType.Hijri:
                    System.Globalization.HijriCalendar hc = new System.Globalization.HijriCalendar();
                    switch (_dtFrmt)
                    {
                        case DateFormats.MinusLong:
                            Dte = hc.GetDayOfMonth(Dtee).ToString("00") + " - " + SpFun.MnthName(hc.GetMonth(Dtee)) + " - " + hc.GetYear(Dtee).ToString("0000");
                            break;
                        case DateFormats.MinusShort:
                            Dte = hc.GetDayOfMonth(Dtee) + " - " + hc.GetMonth(Dtee) + " - " + hc.GetYear(Dtee);
                            break;
                        case DateFormats.SlachLong:
                            Dte = hc.GetDayOfMonth(Dtee).ToString("00") + " / " + SpFun.MnthName(hc.GetMonth(Dtee)) + " / " + hc.GetYear(Dtee).ToString("0000");
                            break;
                        case DateFormats.SlachShort:
                            Dte = hc.GetDayOfMonth(Dtee) + " / " + hc.GetMonth(Dtee) + " / " + hc.GetYear(Dtee);
                            break;
                        default:
                            break;
                    }
                    break;
                default:
                    break;
            }

          

            // NeedToReset is cleared after the text is written because writing fires TextChanged,
            // which sets the flag. In the other order, the displayed text would count as an
            // unparsed edit.
            Tx.Text = Dte;
            ValueChanged(this, null);
            NeedToReset = false;
        }
        /// <summary>
        /// Empty text reads as 0; otherwise the getter returns SpFun.GetDateValue of Value. Setting
        /// a positive number stores DateTime.FromOADate(value + 2), while zero or less gives today,
        /// or the null value when nulls are allowed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never), Browsable(false)]
        public double DateValue
        {
            get
            {
                if (Tx.Text.Length < 1)
                    return 0;
                if (Prepared)
                    return SpFun.GetDateValue(Value);
                else return 0;
            }
            set
            {
                if (Prepared)
                {

                    if (value > 0)


                        SetDate(DateTime.FromOADate(value + 2)); 
                    else if (!AllowNullValues)
                        SetDate(DateTime.Now.Date);
                    else SetDate(DateTime.FromOADate(0)); 
                }
            }
        }


        /// <summary>
        /// Empty text reads as DateTime.FromOADate(0), the null value. Before PrepareMe the getter
        /// returns the current time and the setter does nothing.
        /// </summary>
        public DateTime Value
        {
            get
            {
                if (Tx.Text.Length < 1)
                    return DateTime.FromOADate(0); 
                if (Prepared)
                    return _vlu.SelectionStart;
                else return DateTime.Now;
            }
            set
            {
                if (Prepared)
                    SetDate(value);
            }
        }



        #endregion
        #region Calendar Pop Up

        /// <summary>
        /// The calendar already holds the picked date, so only the text and ValueChanged need
        /// updating before the pop-up closes.
        /// </summary>
        void _vlu_DateSelected(object sender, DateRangeEventArgs e)
        {
            ShowDate();
            Pmdt.Hide();
        }
        void _vlu_DateChanged(object sender, DateRangeEventArgs e)
        {
        }
        #endregion

        /// <summary>
        /// Relies on InitializeMe having created the children. A positive Statics.DateType selects
        /// Hijri, whose setter already redisplays, and then today is set. The text-box handlers are
        /// attached only here, so typing, Enter and the wheel have no effect before this call.
        /// </summary>
        public void PrepareMe()
        {
            Prepared = true; 
            if (Statics.DateType > 0) 
                this.DateType = IDateType.Hijri;

            SetDate(DateTime.Now.Date);
            this.Tx.KeyDown += new KeyEventHandler(HjDataHijriDate_KeyDown);
            this.Tx.KeyPress += new KeyPressEventHandler(XtrDateControl_KeyPress);
            this.Tx.MouseWheel += new MouseEventHandler(HjDataHijriDate_MouseWheel);
            this.Tx.LostFocus += new EventHandler(HjDataHijriDate_LostFocus);
            this.Tx.TextChanged += new EventHandler(HjDataHijriDate_TextChanged);


        }

        /// <summary>
        /// Typing * replaces the character with '\0' and sets today.
        /// </summary>
        private void XtrDateControl_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '*')
            {
                e.KeyChar = '\0';
                SetDate(DateTime.Now.Date);
            }

        }

        void mBt_Click(object sender, EventArgs e)
        {
            this.Select();
            CheckDate(); 
            Point pt = this.PointToScreen(
                System.Drawing.Point.Empty);
            if (this.RightToLeft == RightToLeft.Yes)
                pt.X -= 290 - this.Width + this.Width;
            pt.Y += Height +2;

        }

        /// <summary>
        /// PrepareMe is the only place this is set, and it gates every read and write of the value.
        /// </summary>
        bool Prepared = false; 
    }
}
