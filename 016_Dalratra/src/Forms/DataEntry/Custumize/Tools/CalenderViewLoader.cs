/*
 * Shows rows as a day-view calendar. A DayView fills the form, and the find group holds a
 * days-to-show number (1 to 31) and a start date. On property load, DynamicPropertyType rows for
 * this form name the columns that hold the date, the time of day and a duration in minutes. Reload
 * yields appointments only once all three are set. Reload then rebuilds the shared appointment
 * list from the query, and the DayView reads that list through ResolveAppointments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.ViewData.HjDayView;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
	public class CalenderViewLoader : MenuActionsFormLoader
	{
		private bool FLoad;
		/// <summary>
		/// True only when all three field names are non-empty; until then reload leaves the
		/// calendar empty.
		/// </summary>
		private bool ConstsReady;
		private string FieldDate;
		private string FieldTime;
		private string FieldPeriod;
		private DayView Dv;
		private XtrNumeric Nm;
		private XtrDateControl Dt;

		private Control Cr1;
		private Control Cr2;

		private TBReader CurData;
		/// <summary>
		/// One list, refilled in place by reload and handed by reference to the DayView.
		/// </summary>
		private List<Appointment> m_Appointments;
		
		public CalenderViewLoader()
		{
			FLoad = false;
			ConstsReady = false;
			FieldDate = "";
			FieldTime = "";
			FieldPeriod = "";
			CurData = null;
			m_Appointments = new List<Appointment>();
			LocalInitializing();
		}

		private void LocalInitializing()
		{
			Dv = new DayView();
			Nm = new XtrNumeric();
			Dt = new XtrDateControl();
			Cr1 = new Control();
			Cr2 = new Control();
			Controls.Add(Dv);
			Dv.Dock = DockStyle.Fill;
			Dv.BringToFront(); 
			GrFind.Visible = true;
			GrFind.Controls.Clear();
			Dt.LabelAreaWidthTemplate = Nm.LabelAreaWidthTemplate = "__________";

			Dt.MinimumSize = Nm.MinimumSize = Dt.Size = Nm.Size = new Size(250, 20);
			Nm.Word = "نمایش";
			Dt.Word = "تا تاریخ";

			Cr1.BackColor = Cr2.BackColor = ProgramProperties.StyleBackgroundColor;
			Cr1.Size = Cr2.Size = new Size(250, 3);
			GrFind.Controls.Add(Cr1);
			GrFind.Controls.Add(Nm);
			GrFind.Controls.Add(Cr2);
			GrFind.Controls.Add(Dt);
			Dt.Left = Nm.Left = 10;
			GrFind.AutoSize = false;
			GrFind.MinimumSize = new Size(500, GrFind.Height);
			Nm.Maximum = 31;
			Nm.Minimum = 1;
			Dt.ValueChanged += new EventHandler(Dt_ValueChanged);
			Nm.ValueChanged += new EventHandler(Nm_ValueChanged);
			// Set after the handlers are attached, so the initial value can reach DaysToShow
			// through Nm_ValueChanged.
			Nm.Value = 7;
			this.DataPropertyLoad += new EventHandler(CalenderViewLoader_DataPropertyLoad);
			this.DataReload += new EventHandler(CalenderViewLoader_DataReload);
			Dv.ResolveAppointments += new ResolveAppointmentsEventHandler(Dv_ResolveAppointments);
		}

		void Dv_ResolveAppointments(object sender, ResolveAppointmentsEventArgs args)
		{
			// Passes the live list, so entries added by reload appear after Dv.Invalidate.
			args.Appointments = this.m_Appointments;
		}

		void CalenderViewLoader_DataReload(object sender, EventArgs e)
		{
			// Cleared before the ConstsReady check, so an unconfigured form shows no stale
			// entries.
			m_Appointments.Clear();
			if (!ConstsReady) return;
			string cd = LocalDataCondition;
			string Qr = Qry;
			TBReader Reader = SpFun.GetTBReader(Qr, DataAccessingType.dtbCheckAccess);
			while (Reader.Read())
			{
				if (Reader[FieldDate] is DateTime)
				{
					// The date part starts at midnight, and only the hour and minute of the time
					// column are added. For example, a time of 09:30 with a period of 45 gives a
					// 09:30 to 10:15 appointment. Seconds are dropped.
					DateTime Dtm = ((DateTime)Reader[FieldDate]).Date;
					if (Reader[FieldTime] is DateTime)
					{
						DateTime Tm = (DateTime)Reader[FieldTime];
						Dtm=Dtm.AddHours(Tm.Hour);
						Dtm = Dtm.AddMinutes(Tm.Minute);
					}

					DateTime Dt2 = Dtm.AddMinutes(Reader.GetInt(FieldPeriod));
					// Key comes from the row's Guide.ID and the title is the start date in the
					// short date format; the end is already absolute, so the 5-argument overload
					// is used.
					AddDate(Reader.GetString("Guide.ID"), Dtm.ToString(DatabaseProperties.ShortDateFormat),
						 Dtm, Dt2, false);
				}
			}
			Dv.Invalidate();
		}

		private void AddDate(string Ky, string Txt,
			DateTime StartTime, DateTime EndTime, bool InSet)
		{
			AddDate(Ky, Txt, StartTime, EndTime, InSet, true);
		}

		/// <summary>
		/// When ExtTimeEnd is false, EndTime is read as a duration. For example, 01:30 ends the
		/// appointment 90 minutes after StartTime.
		/// </summary>
		private void AddDate(string Ky, string Txt,
			DateTime StartTime, DateTime EndTime, bool InSet, bool ExtTimeEnd)
		{
			Appointment app = new Appointment();
			app.Title = Txt;
			app.Name = Ky;
			app.StartDate = StartTime;
			if (ExtTimeEnd)
				app.EndDate = EndTime;
			else
				app.EndDate = StartTime.AddMinutes(EndTime.Hour*60+EndTime.Minute);
			app.Color = ProgramProperties.StyleFormColor;
			app.Locked = true;
			app.BorderColor = Color.Blue;
			m_Appointments.Add(app);
		}

		private void CalenderViewLoader_DataPropertyLoad(object sender, EventArgs e)
		{
			if(FLoad) return;
			// Keys are matched case-insensitively and unknown keys are ignored; a repeated key
			// keeps its last value.
			TBReader Reader = SpFun.GetTBReader("select * from DynamicPropertyType where ReferenceType=2 and ReferenceID=" + FormPropertyID.ToString(),
				DataAccessingType.dtbNone);
			while (Reader.Read())
				switch (Reader.GetString("PropertyKey").ToLowerInvariant())
				{
					case "calendertime":
						FieldTime = Reader.GetString("PropertyValue");
						break;
					case "period":
						FieldPeriod = Reader.GetString("PropertyValue");
						break;
					case "calenderdate":
						FieldDate = Reader.GetString("PropertyValue");
						break;
				}

			ConstsReady = !(SpFun.NoText(FieldPeriod) || SpFun.NoText(FieldTime) || SpFun.NoText(FieldDate));
		}

		void Nm_ValueChanged(object sender, EventArgs e)
		{
			Dv.DaysToShow = (int)Nm.Value;
		}

		void Dt_ValueChanged(object sender, EventArgs e)
		{
			Dv.StartDate = Dt.Value;
		}

		public void ShowMe(string _cardID)
		{
			// CurrentGuide must be set before the base ShowMe runs.
			CurrentGuide = _cardID;
			ShowMe();
		}
	}
}
