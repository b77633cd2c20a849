/*
 * Ribbon date picker: a text box shows the date in DatabaseProperties.DateFormat, a drop-down
 * button opens a month calendar in a popup, and a bottom row of buttons steps one day or jumps to
 * today. The calendar's SelectionStart holds the date. The buttons and the Date property write it,
 * and its DateChanged handler rewrites the text. DateJusted records whether the text still matches
 * the calendar, so typed text is parsed only when focus leaves after an edit.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Properties;

namespace Dalratra.Controls.Ribbon
{
    public class MainPageDate : Elegant.Ui.Panel
    {
        public MainPageDate() {
            BtsPnls = new Elegant.Ui.Panel();
            BtNext = new Elegant.Ui.Button();
            BtPrev = new Elegant.Ui.Button();
            BtToday = new Elegant.Ui.Button();
            Txt = new Elegant.Ui.TextBox();
            DateJusted = false;
            InChange = false;
            InitializeComponent();
            // The calendar lives inside the popup Pm that Bt opens, and picking a day hides the
            // popup.
            Pm.Items.Add(Clndr);
            Clndr.DateSelected += new DateRangeEventHandler(Clndr_DateSelected);
            Bt.ImageAlign = ContentAlignment.MiddleCenter;
            Bt.Text = "";
            Bt.TextImageRelation = TextImageRelation.ImageAboveText;
            Bt.DefaultLargeImage = Resources.Calnr;
            Bt.DefaultSmallImage = Resources.Calnr;
            Controls.Add(Bt);
            BtsPnls.Height = 25;
            BtsPnls.Dock = DockStyle.Bottom;
            BtsPnls.Id = "BtsPnl";
            BtNext.Id = "BtDateNext";
            BtPrev.Id="BtDatePrev";
            BtToday.Id="BtToday";
            BtNext.Width = 50;
            BtPrev.Width = 50;
            BtsPnls.Controls.Add(BtNext);
            BtsPnls.Controls.Add(BtPrev);
            BtsPnls.Controls.Add(BtToday);
            Bt.BringToFront();
            BtNext.Dock = DockStyle.Right;
            BtPrev.Dock = DockStyle.Left;
            BtToday.Dock = DockStyle.Fill;
            BtNext.TabStop = false;
            BtPrev.TabStop = false;
            BtToday.TabStop = false;
            Txt.Multiline = true;
            Txt.Id = "TxtDateS";
            Txt.Font = new System.Drawing.Font(Font.Name, 9.0f);
            Txt.TextAlign = HorizontalAlignment.Center;
            BtNext.Text = "<";
            BtPrev.Text = ">";
            BtToday.Text = Translator.Term("Today");
            // Each button, and Bt, passes focus to this panel when it gets focus, so none of them
            // keeps it.
            BtNext.GotFocus += new EventHandler(BtNext_GotFocus);
            BtNext.Click += new EventHandler(BtNext_Click);
            BtPrev.GotFocus += new EventHandler(BtNext_GotFocus);
            BtPrev.Click += new EventHandler(BtPrev_Click);
            BtToday.GotFocus += new EventHandler(BtNext_GotFocus);
            BtToday.Click += new EventHandler(BtToday_Click);
            Bt.GotFocus += new EventHandler(BtNext_GotFocus);
            Controls.Add(BtsPnls);
            Controls.Add(Txt);
            Txt.Dock = DockStyle.Fill;
            // Brought to front so that, docked Fill, it takes the space left by Bt on the left and
            // the button row at the bottom.
            Txt.BringToFront();
            Txt.LostFocus += new EventHandler(Txt_LostFocus);
            Txt.TextChanged += new EventHandler(Txt_TextChanged);
            Txt.KeyDown+=new KeyEventHandler(Txt_KeyDown);
            Clndr.MaxSelectionCount = 1;
            Clndr.DateChanged += new DateRangeEventHandler(Clndr_DateChanged);
            // Starts on today. The text is set and DateJusted is raised afterwards, so this
            // initial text is not parsed back on the first focus loss.
            Clndr.SelectionStart = DateTime.Now.Date;
            Txt.Text = Clndr.SelectionStart.ToString(DatabaseProperties.DateFormat);
            DateJusted = true;
        }

        Elegant.Ui.PopupMenu Pm;
        MonthCalendar Clndr;
        Elegant.Ui.DropDown Bt;
        Elegant.Ui.Panel BtsPnls;
        Elegant.Ui.Button BtNext;
        Elegant.Ui.Button BtPrev;
        Elegant.Ui.Button BtToday;
        Elegant.Ui.TextBox Txt;
        public double DateValue { get { return SpFun.GetDateValue(Clndr.SelectionStart); } }
        public DateTime Date
        {
            get { return Clndr.SelectionStart; }
            set { Clndr.SelectionStart = value; }
        }
        /// <summary>
        /// Uses today's date with no time part, matching the constructor.
        /// </summary>
        void BtToday_Click(object sender, EventArgs e)
        {
            Clndr.SelectionStart = DateTime.Now.Date;
        }

        void BtPrev_Click(object sender, EventArgs e)
        {
            Clndr.SelectionStart = Clndr.SelectionStart.AddDays(-1);
        }

        void BtNext_Click(object sender, EventArgs e)
        {
            Clndr.SelectionStart = Clndr.SelectionStart.AddDays(1);
        }
        /// <summary>
        /// True while the text shows the calendar's date. Any text change clears it, and calendar
        /// updates and SetDate set it again.
        /// </summary>
        bool DateJusted;
        bool InChange;
        void Txt_TextChanged(object sender, EventArgs e)
        {
            if (InChange) return;
            InChange = true;
            DateJusted = false;
            InChange = false;
        }

        void Clndr_DateChanged(object sender, DateRangeEventArgs e)
        {
            // Writing Text fires Txt_TextChanged, which clears DateJusted, so the flag is set back
            // to true afterwards. Without that, the next focus loss would reparse the text just
            // written.
            Txt.Text = Clndr.SelectionStart.ToString(DatabaseProperties.DateFormat);
            DateJusted = true;
        }
        /// <summary>
        /// Text is read in DatabaseProperties.DateFormat first, then by DateTime.Parse in the
        /// current culture. Text that does not parse resets the date to today.
        /// </summary>
        void SetDate()
        {
            try
            {
                DateTime d;
                if (DateTime.TryParseExact(Txt.Text, DatabaseProperties.DateFormat, CultureInfo.CurrentCulture, DateTimeStyles.AllowWhiteSpaces, out d))
                    Clndr.SelectionStart = d;
                else
                    Clndr.SelectionStart = DateTime.Parse(Txt.Text);
            }
            catch
            {
                Clndr.SelectionStart = DateTime.Now.Date;
            }
            DateJusted = true;
        }
        void Txt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter moves focus to the panel, so Txt_LostFocus parses what was typed.
            if (e.KeyCode==Keys.Return)
            {
                Select();
            }
        }
        void Txt_LostFocus(object sender, EventArgs e)
        {
            // Text written by code leaves DateJusted true, so only user edits reach SetDate.
            if (!DateJusted) SetDate();
        }

        void BtNext_GotFocus(object sender, EventArgs e)
        {
            Select();
        }

        void Clndr_DateSelected(object sender, DateRangeEventArgs e)
        {
            Pm.Hide();
        }

        private void InitializeComponent()
        {
            this.Bt = new Elegant.Ui.DropDown();
            this.Pm = new Elegant.Ui.PopupMenu();
            this.Clndr = new System.Windows.Forms.MonthCalendar();
            ((System.ComponentModel.ISupportInitialize)(this.Pm)).BeginInit();
            this.SuspendLayout();
            // 
            // Bt
            // 
            this.Bt.Dock = System.Windows.Forms.DockStyle.Left;
            this.Bt.Id = "BtDate";
            this.Bt.Location = new System.Drawing.Point(0, 0);
            this.Bt.Name = "Bt";
            this.Bt.Popup = this.Pm;
            this.Bt.Size = new System.Drawing.Size(50, 0);
            this.Bt.TabIndex = 0;
            this.Bt.Text = "الاشتراك";
            // 
            // Pm
            // 
            this.Pm.PlacementMode = Elegant.Ui.PopupPlacementMode.BottomCenter;
            this.Pm.Size = new System.Drawing.Size(100, 100);
            // 
            // Clndr
            // 
            this.Clndr.Location = new System.Drawing.Point(0, 0);
            this.Clndr.Name = "Clndr";
            this.Clndr.TabIndex = 0;
            ((System.ComponentModel.ISupportInitialize)(this.Pm)).EndInit();
            this.ResumeLayout(false);

        }

       
    }
}
