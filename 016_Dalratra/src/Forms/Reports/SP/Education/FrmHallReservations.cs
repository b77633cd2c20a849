/*
 * Builds a week-style calendar of course sessions and hall reservations from a start date, a day
 * count (1 to 31) and optional hall, project and branch filters. Every filter change reruns
 * LoadData, which empties and refills m_Appointments; the day view reads that same list through
 * Tv_ResolveAppointments and repaints on Invalidate. Course rows become one appointment per
 * allowed weekday or one per timetable row, reservation rows become one appointment each, and
 * AddDate colors each border from the token attendance view that LoadData loads first. A
 * right-click menu and double-click open related forms, and closing any of them reloads the data.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ViewData.HjDayView;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.SP.Education;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.Reports.SP.Education
{
    public partial class FrmHallReservations : XtrCloseForm
    {
        /// <summary>
        /// Shared with the day view by reference, so it must be cleared and refilled in place
        /// rather than replaced.
        /// </summary>
        List<Appointment> m_Appointments;
        ObdavoContexMenuStrip m_Strp;

        public FrmHallReservations()
            :
            base()
        {
            InitializeComponent();
            lW = 180;
            m_Strp = new ObdavoContexMenuStrip();
            m_Appointments = new List<Appointment>();
           
            Tv.DoubleClick += new EventHandler(Tv_DoubleClick);
        }



        private void Tv_DoubleClick(object sender, EventArgs e)
        {
            if (Tv.SelectedAppointment != null)
            {
                OpenCource();
            }
        }

        private void OpenCource()
        {
            FmCources Frm = (FmCources)DatabaseVoids.RunCommand("1000108", 0, Tv.SelectedAppointment.Name, "");
            if (Frm != null) Frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
        }

        /// <summary>
        /// Re-entry guard for both change handlers, so a value change raised while a reload is
        /// running does not start a nested reload.
        /// </summary>
        bool InShow = false;

        /// <summary>
        /// Wired to both the day count and the date control; StartDate is set before the reload and
        /// DaysToShow after, while LoadData reads the controls directly.
        /// </summary>
        private void NmbUpDn_ValueChanged(object sender, EventArgs e)
        {
            if (InShow) return;
            InShow = true;
            Tv.StartDate = eDDate.Value;
            LoadData();
            Tv.DaysToShow = (int)NmbUpDn.Value;
            Tv.Invalidate();
            InShow = false;
        }



        /// <summary>
        /// Handles the hall, project and branch filters.
        /// </summary>
        private void SrhHall_ValueChanged(object sender, EventArgs e)
        {
            if (InShow) return;
            InShow = true;
            LoadData();
            Tv.StartDate = eDDate.Value;
            Tv.Invalidate();
            InShow = false;
        }

        private void LoadData()
        {
            m_Appointments.Clear();

            // Exclusive end of the window in database date values: a start value D with 7 days
            // gives D+8.
            double FwTm = SpFun.GetDateValue(eDDate.Value.Date) + 1 + ((double)NmbUpDn.Value);

            // Selects courses that overlap the window (start before its end, end on or after its
            // start); each filter is added only when its search control has text.
            DataTable TabTmp = SpFun.GetTable(@"SELECT CID, S6, S5, S4, GoDate, EDate, GoDate AS Show1, EDate AS GUDate, NULL AS HallDesc, NULL AS Mnem, Cap6, Cap6 AS CapS, InSet, IsExam,
Roll6 AS Chk6, Roll0 AS Chk0, Roll1 AS Chk1, Roll2 AS Chk2, Roll3 AS Chk3, Roll4 AS Chk4, Roll5 AS Chk5   
FROM SP_Cources
WHERE 1=1" + (SrhHall.Value.Length > 0 ? " AND S4=" + SqlNumber(SrhHall.Value) + "" : "") +
                                    (SrhProject.Value.Length > 0 ? " AND S6=" + SqlNumber(SrhProject.Value) + "" : "") +
                                    (SrhBranch.Value.Length > 0 ? " AND S5=" + SqlNumber(SrhBranch.Value) + "" : "") +
@" AND GoDate<" + FwTm.ToString() + @"
AND EDate>=" + SpFun.GetDateValue(eDDate.Value.Date).ToString() + @"
");

            // Grouped by CID and CDate, so there is one row per course and token date in the
            // window.
            TokenAttendance = new DataView(SpFun.GetTable(@"SELECT CID, CDate FROM SP_TokenAttendance
WHERE CDate>=" + SpFun.GetDateValue(eDDate.Value.Date).ToString() + @"
AND CDate<" + FwTm.ToString() + @"
GROUP BY CID, CDate
"));

            // Must run after TokenAttendance is loaded, since AddDate colors borders from it.
            for (int i = 0; i < TabTmp.Rows.Count; i++)
            {
                AddCource(TabTmp.Rows[i]);
            }

            // Reservation rows become one appointment each, starting at GUDate and ending at Idea,
            // with the end kept as given.
            TabTmp = SpFun.GetTable(
@"SELECT        SP_Halls.Mnem, SP_Halls.Show2, SP_Halls.GUDate, SP_Reservations.CID, SP_Reservations.S4, SP_Halls.Cap5, SP_Halls.Cap6, SP_Cources.Cap6 AS CapS, SP_Reservations.Idea, SP_Cources.IsExam
FROM            SP_Halls INNER JOIN
                         SP_Reservations ON SP_Halls.S13 = SP_Reservations.CID INNER JOIN
                         SP_Cources ON SP_Reservations.S4 = SP_Cources.CID
WHERE (SP_Halls.Cap21 = 'System')" +
(SrhHall.Value.Length > 0 ? " AND SP_Cources.S4=" + SqlNumber(SrhHall.Value) + "" : "") +
(SrhProject.Value.Length > 0 ? " AND S6=" + SqlNumber(SrhProject.Value) + "" : "") +
(SrhBranch.Value.Length > 0 ? " AND S5=" + SqlNumber(SrhBranch.Value) + "" : "") +
@"AND SP_Halls.GUDate <" + FwTm.ToString() + @"
AND SP_Halls.CGoUD >=" + SpFun.GetDateValue(eDDate.Value.Date).ToString() + @"
ORDER BY SP_Halls.GUDate, SP_Halls.CGoUD
");

            for (int i = 0; i < TabTmp.Rows.Count; i++)
            {
                DataRow Dr = TabTmp.Rows[i];

                AddDate(SpFun.CDate(Dr["GUDate"]), Dr["CID"].ToString(),
                   Dr["Mnem"].ToString() + "-" + Dr["Cap6"].ToString() + " [" + FromTerm + ":" + SpFun.CDate(Dr["Show2"]).ToString(DatabaseProperties.ShortDateFormat) +
                   "    " + ToTerm + ":" + SpFun.CDate(Dr["Cap5"]).ToString(DatabaseProperties.ShortDateFormat) +
                     (SrhHall.Value.Length < 5 ? " [" + SpFun.CString(Dr["CapS"]) : "")
                     ,
                   SpFun.CDate(Dr["GUDate"]), SpFun.CDate(Dr["Idea"]), SpFun.CBoolean(Dr["IsExam"]), true
                   );
            }
        }

        /// <summary>
        /// Turns filter text into a numeric SQL literal with the invariant culture: " 12 " gives
        /// "12", "1,200" gives "1200", and text that fails to parse gives NULL, so an equality
        /// filter on it matches no rows.
        /// </summary>
        private static string SqlNumber(string value)
        {
            decimal number;
            if (decimal.TryParse(value.Trim(), NumberStyles.Number, CultureInfo.InvariantCulture, out number))
                return number.ToString(CultureInfo.InvariantCulture);
            return "NULL";
        }

        /// <summary>
        /// A course with a timetable row whose RecID is above zero is drawn from that timetable;
        /// otherwise it is spread over the window by weekday flags.
        /// </summary>
        private void AddCource(DataRow Dr)
        {
            TBReader Rows = SpFun.GetTBReader("SELECT * FROM SP_CourcesTable WHERE CID=" + Dr["CID"].ToString());
            if (Rows.Read() && (Rows.GetInt("RecID") > 0))
            {
                AddCourceByTable(Dr, Rows.GetDate("GoDate"), Rows.GetDate("EDate"));
                return;
            }

            DateTime dtF = Convert.ToDateTime(Dr["Show1"]);

            // Clamps the first day to the window start, keeping the course's time of day.
            if (dtF.ToOADate() < eDDate.Value.ToOADate())
            {
                dtF = eDDate.Value.Date.AddHours(dtF.TimeOfDay.Hours).AddMinutes(dtF.TimeOfDay.Minutes);
            }
            DateTime dtL = Convert.ToDateTime(Dr["GUDate"]);

            // Clamps the last day to start plus the day count, again keeping the time of day.
            if (dtL.ToOADate() > eDDate.Value.ToOADate() + (double)NmbUpDn.Value)
            {
                dtL = eDDate.Value.Date.AddDays((double)NmbUpDn.Value).AddHours(dtL.TimeOfDay.Hours).AddMinutes(dtL.TimeOfDay.Minutes);
            }

            // Inclusive day count, capped at the window length. Example: window from the 10th for
            // 7 days, course from the 8th 09:00 to the 20th 11:00, gives dtF the 10th 09:00, dtL
            // the 17th 11:00, 17-10+1 = 8, capped to 7.
            int CRC = (int)dtL.ToOADate() + 1 - (int)dtF.ToOADate();

            if (CRC > (int)NmbUpDn.Value) CRC = (int)NmbUpDn.Value;

            for (int i = 0; i < CRC; i++)
            {

                if (AllowAddDate(dtF.AddDays(i), Dr))
                {
                    // ExtTimeEnd is false here, so the end is the start plus dtL's time of day
                    // read as a duration: 09:00 plus 11:00 gives 20:00.
                    AddDate(dtF.AddDays(i), Dr["CID"].ToString(),
                       Dr["Mnem"].ToString() + "-" + Dr["Cap6"].ToString() + " [" + FromTerm + ":" + SpFun.CDate(Dr["Show1"]).ToString(DatabaseProperties.ShortDateFormat) +
                       "    " + ToTerm + ":" + SpFun.CDate(Dr["GUDate"]).ToString(DatabaseProperties.ShortDateFormat) +
                         (SrhHall.Value.Length < 5 ? " [" + SpFun.CString(Dr["CapS"]) : "")
                         ,
                       dtF.AddDays(i), dtL.AddDays(i), SpFun.CBoolean(Dr["IsExam"]), false
                       );
                }
            }
        }

        /// <summary>
        /// FDt and TDt only feed the title text; each timetable row in the window becomes its own
        /// appointment.
        /// </summary>
        private void AddCourceByTable(DataRow Dr, DateTime FDt, DateTime TDt)
        {
            // Window is [start, start + days + 1) in database date values.
            double CDt = SpFun.GetDateValue(eDDate.Value.Date);
            double CED = SpFun.GetDateValue(eDDate.Value.Date) + ((double)NmbUpDn.Value) + 1;
            DateTime CT = SpFun.CDate(Dr["GUDate"]);
            int CH = CT.Hour;
            int Cm = CT.Minute;
            // The left join with the IS NULL test drops courses that have a row in IS_Reserved.
            TBReader Rows = SpFun.GetTBReader(
@"SELECT        SP_CourcesTable.*
FROM            SP_CourcesTable INNER JOIN
                         SP_Cources ON SP_CourcesTable.CID = SP_Cources.CID
						 LEFT JOIN IS_Reserved ON SP_Cources.CID=IS_Reserved.ResKY
WHERE (SP_CourcesTable.CID= " + Dr["CID"].ToString() + @")
        AND IS_Reserved.ResKY IS NULL
        AND (SP_CourcesTable.CDate>=" + CDt + " AND CDate<" + CED + @")
			ORDER BY SP_CourcesTable.GoDate
");
            while (Rows.Read())
            {
                DateTime Dt = Rows.GetDate("GUDate");
                // The end is the row's GUDate plus the course's GUDate hour and minute, kept as is
                // since ExtTimeEnd is true.
                AddDate(Dt.Date, Dr["CID"].ToString(),
                        Dr["Mnem"].ToString() + "-" + Dr["Cap6"].ToString() + " [" + FromTerm + ":" + FDt.ToString(DatabaseProperties.ShortDateFormat) +
                       "    " + ToTerm + ":" + TDt.ToString(DatabaseProperties.ShortDateFormat) +
                         (SrhHall.Value.Length < 5 ? " [" + SpFun.CString(Dr["CapS"]) : "")
                       , Rows.GetDate("GUDate"), Rows.GetDate("GUDate").AddHours(CH).AddMinutes(Cm), SpFun.CBoolean(Dr["IsExam"]), true);
            }
        }

        /// <summary>
        /// An empty string marks the term as not yet fetched, so an empty translation is fetched
        /// again on every read.
        /// </summary>
        string _ftmTrm = "";
        string FromTerm
        {
            get
            {
                if (_ftmTrm.Length < 1) _ftmTrm = Translator.Term("1409");
                return _ftmTrm;
            }
        }

        string _toTrm = "";
        string ToTerm
        {
            get
            {
                if (_toTrm.Length < 1) _toTrm = Translator.Term("1217");
                return _toTrm;
            }
        }

        /// <summary>
        /// Callers pass IsExam as InSet. ExtTimeEnd true keeps EndTime as the end; false reads
        /// EndTime's hour and minute as a length added to StartTime.
        /// </summary>
        private void AddDate(DateTime Dte, string Ky, string Txt, DateTime StartTime, DateTime EndTime, bool InSet, bool ExtTimeEnd)
        {

            Appointment Apnt = new Appointment();
            Apnt.Title = Txt;
            Apnt.Name = Ky;
            Apnt.StartDate = StartTime;
            if (ExtTimeEnd) Apnt.EndDate = EndTime; else Apnt.EndDate = StartTime.AddMinutes(EndTime.Hour * 60 + EndTime.Minute);
            Apnt.Color = ProgramProperties.StyleFormColor;
            // Locked appointments are meant to be edited through the course forms, not by dragging
            // in the view.
            Apnt.Locked = true;
            // TokenAttendance stays null until the first LoadData.
            if (TokenAttendance != null)
            {
                // Overwrites the shared view's filter on each call to test for a token row for
                // this course on the appointment's start day: blue if one exists, else green when
                // InSet is true and red otherwise.
                TokenAttendance.RowFilter = "CID=" + Ky + " AND CDate>=" + SpFun.GetDateValue(Apnt.StartDate.Date).ToString() + " AND CDate<" + (SpFun.GetDateValue(Apnt.StartDate.Date) + 1).ToString();
                if (TokenAttendance.ToTable().Rows.Count > 0) Apnt.BorderColor = System.Drawing.Color.Blue;
                else
                  if (InSet) Apnt.BorderColor = System.Drawing.Color.Green; else Apnt.BorderColor = System.Drawing.Color.Red;
            }
            else
            if (InSet) Apnt.BorderColor = System.Drawing.Color.Green; else Apnt.BorderColor = System.Drawing.Color.Red;
            m_Appointments.Add(Apnt);
        }

        /// <summary>
        /// Picks the weekday flag column for the date; Saturday uses Chk6, Sunday to Thursday use
        /// Chk0 to Chk4, and the default branch (Friday) uses Chk5.
        /// </summary>
        private bool AllowAddDate(DateTime Dte, DataRow Dr)
        {

            switch (Dte.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    return SpFun.CNumber(Dr["Chk6"]) > 0;
                case DayOfWeek.Sunday:
                    return SpFun.CNumber(Dr["Chk0"]) > 0;
                case DayOfWeek.Monday:
                    return SpFun.CNumber(Dr["Chk1"]) > 0;
                case DayOfWeek.Tuesday:
                    return SpFun.CNumber(Dr["Chk2"]) > 0;
                case DayOfWeek.Wednesday:
                    return SpFun.CNumber(Dr["Chk3"]) > 0;
                case DayOfWeek.Thursday:
                    return SpFun.CNumber(Dr["Chk4"]) > 0;
                default:
                    return SpFun.CNumber(Dr["Chk5"]) > 0;
            }
        }

        /// <summary>
        /// Opens a new course form prefilled from the dragged range; the time, hall and weekday box
        /// are set after ShowMe.
        /// </summary>
        private void dayView1_NewAppointment(object sender, NewAppointmentEventArgs args)
        {
            FmCources Frm = new FmCources();
            Frm.TxCap.Text = args.Title;
            Frm.EDFDate.DefaultValue = args.StartDate.Date;
            Frm.EDTDate.DefaultValue = args.EndDate.Date;
            Frm.ShowMe();
            // Subtracting the date's OA value leaves only the time of day, so 14:30 becomes a
            // DateTime on the OA base date at 14:30.
            Frm.TmFTime.Value = DateTime.FromOADate(args.StartDate.ToOADate() - args.StartDate.Date.ToOADate());
            Frm.SrhHall.Value = SrhHall.Value;
            switch (args.StartDate.DayOfWeek)
            {
                case DayOfWeek.Saturday:
                    Frm.Chk6.Checked = true;
                    break;
                case DayOfWeek.Sunday:
                    Frm.Chk0.Checked = true;
                    break;
                case DayOfWeek.Monday:
                    Frm.Chk1.Checked = true;

                    break;
                case DayOfWeek.Tuesday:
                    Frm.Chk2.Checked = true;
                    break;
                case DayOfWeek.Wednesday:
                    Frm.Chk3.Checked = true;
                    break;
                case DayOfWeek.Thursday:
                    Frm.Chk4.Checked = true;
                    break;
                case DayOfWeek.Friday:
                    Frm.Chk5.Checked = true;
                    break;
            }
            // Reloads at once rather than when the course form closes.
            LoadData();
            Tv.Invalidate();
        }
        DataView TokenAttendance;

        /// <summary>
        /// Hands over the list itself, so later refills show after the view is invalidated.
        /// </summary>
        private void Tv_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
        {
            args.Appointments = m_Appointments;
        }

        /// <summary>
        /// Builds the right-click menu once, then resets the date control.
        /// </summary>
        private void FrmHallReservations_FormLoaded(object sender, EventArgs e)
        {
            m_Strp.RightToLeft = this.RightToLeft;
            m_Strp.AddButton("TakeAttendance", "TakeAttendance").Click += new EventHandler(m_Strp_Attendance_Click);
            m_Strp.AddButton("ViewCourse", "ViewCourse").Click += new EventHandler(m_Strp_ViewCourse_Click);
            m_Strp.AddButton("ViewCourseAttendance", "ViewCourseAttendance").Click += new EventHandler(FrmAttendanceView_Click);
            m_Strp.PrepareMe();
            eDDate.SetNew();
        }

        private void FrmAttendanceView_Click(object sender, EventArgs e)
        {
            // The appointment Name holds the course CID, set in AddDate.
            new FrmCourseAttendanceView().ShowMe(Tv.SelectedAppointment.Name, this);
        }

        void m_Strp_ViewCourse_Click(object sender, EventArgs e)
        {
            OpenCource();
        }

        void m_Strp_Attendance_Click(object sender, EventArgs e)
        {
            TakeAttendance();
        }

        /// <summary>
        /// The menu is shown only when an appointment is selected, which the menu handlers rely on.
        /// </summary>
        private void Tv_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                if (Tv.SelectedAppointment != null) m_Strp.Show(Tv, e.Location);
            }
        }

        private void TakeAttendance()
        {
            // Looks for an inactive token attendance record for this course on the appointment's
            // day.
            double CDt = SpFun.GetDateValue(Tv.SelectedAppointment.StartDate.Date);
            String CourceID = SpFun.GetString("SELECT ID FROM SP_TokenAttendance WHERE CDate>=" + CDt.ToString() + " AND CDate<" + (CDt + 1).ToString() + " AND Active=0 AND CID=" + Tv.SelectedAppointment.Name);
            CourceAttendance Frm = (CourceAttendance)DatabaseVoids.RunCommand("1000642", 0, CourceID, "");
            // When none is found, the attendance form is given the day and course as defaults for
            // a new entry.
            if (Frm != null && SpFun.NoText(CourceID))
            {
                Frm.CardDate.DefaultValue = Tv.SelectedAppointment.StartDate.Date;
                Frm.SrhCource.DefaultValue = Tv.SelectedAppointment.Name;
            }
            if (Frm != null) Frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed);
        }

        /// <summary>
        /// Shared by every form opened from here; Refresh repaints synchronously after the reload.
        /// </summary>
        void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            LoadData();
            Tv.Refresh();
        }

        private void FrmHallReservations_Shown(object sender, EventArgs e)
        {
            // Starts with the filter panel collapsed.
            TabMain.IsExpand = false;
            if (ProgramProperties.RightToLeft == RightToLeft.Yes)
            {
                TabMain.Dock = DockStyle.Right;
            }
        }
    }
}
