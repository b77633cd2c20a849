/*
 * Carries the title and the start and end times of a new appointment with an event; all three are
 * set in the constructor and read-only afterward.
 */
namespace Dalratra.Controls.ViewData.HjDayView
{
	using System;
	
	public class NewAppointmentEventArgs : EventArgs
	{
		private string m_Title;
		private DateTime m_StartDate;
		private DateTime m_EndDate;

        public NewAppointmentEventArgs(string title, DateTime start, DateTime end)
		{
			m_Title = title;
			m_StartDate = start;
			m_EndDate = end;
		}

        public string Title
		{
			get { return m_Title; }
		}
		
		public DateTime StartDate
		{
			get { return m_StartDate; }
		}
		
		public DateTime EndDate
		{
			get { return m_EndDate; }
		}
	}
}
