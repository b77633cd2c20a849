/*
 * Carries a date range with an event, together with an appointment list that starts empty and that
 * handlers can fill; the range and the list can each be replaced through their setters.
 */
namespace Dalratra.Controls.ViewData.HjDayView
{
	using System;
	using System.Collections.Generic;
	
	public class ResolveAppointmentsEventArgs : EventArgs
	{
		private DateTime m_StartDate;
		private DateTime m_EndDate;
		private List<Appointment> m_Appointments;

		public ResolveAppointmentsEventArgs(DateTime start, DateTime end)
		{
			m_StartDate = start;
			m_EndDate = end;
			m_Appointments = new List<Appointment>();
		}
		
		public DateTime StartDate
		{
			get { return m_StartDate; }
			set {m_StartDate = value;}
		}
		
		public DateTime EndDate
		{
			get {return m_EndDate;}
			set {m_EndDate = value;}
		}
		
		public List<Appointment> Appointments
		{
			get {return m_Appointments;}
			set {m_Appointments = value;}
		}
	}
}
