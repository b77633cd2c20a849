/*
 * Carries one Appointment with an event; it is set in the constructor and read-only afterward.
 */
namespace Dalratra.Controls.ViewData.HjDayView
{
	using System;
	
	public class AppointmentEventArgs : EventArgs
	{
		private Appointment m_Appointment;
		
		public AppointmentEventArgs(Appointment appointment)
		{
			m_Appointment = appointment;
		}
		
		public Appointment Appointment
		{
			get {return m_Appointment;}
		}
	}
}
