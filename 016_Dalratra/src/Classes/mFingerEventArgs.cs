/*
 * Holds a finger event's badge id, card guid and time.
 */
using System;

namespace Dalratra.Classes{
	public class mFingerEventArgs{
		public int FgID=0;
		public string CardGuide="";
		public DateTime InTime;
	}
}
