/*
 * Turns an attendance transaction into a FingerIn event that carries the badge number, the time
 * and the card guid stored for that badge on one of the Devices serials. SetFingerIn raises the
 * same event with only an id. FingerIn is invoked directly, so a handler must be attached before
 * either path runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Suprema;
using System.Data;
using System.Data.SqlClient;
using Elegant.Ui;
namespace Dalratra.Classes{
	
	public class FingersMinitor{
		
		public event mFingerEventHandler FingerIn;
		public List<IntAndString> Devices;
		
				
		
		private void Hd1_OnAttTransactionEx(string EnrollNumber, int IsInValid, int AttState, int VerifyMethod, int Year, int Month, int Day, int Hour, int Minute, int Second, int WorkCode){
			// Checked holds the trimmed serials already queried, so a serial listed twice is
			// looked up only once; empty serials are skipped.
			List<string> Checked=new List<string>();
			string CardGuid="";
			// The loop stops at the first device whose serial has a card saved for this badge.
			// An empty CardGuid means no event is raised.
			foreach (IntAndString MDev in Devices){
				if (MDev.StringValue.Length>0){
					if (Checked.IndexOf(MDev.StringValue.Trim())<0){
						CardGuid=SpFun.GetString("select  cart_Guid  from Depart_conn where device_serial='"+MDev.StringValue.Replace("'","''")+"' and badge_no='"+(""+EnrollNumber).Replace("'","''")+"'" ,DataAccessingType.ZkSoftware);
						Checked.Add(MDev.StringValue.Trim());
						if (CardGuid.Length>0) break;
					}
				}
			}
			
			if (CardGuid.Length>0){
				mFingerEventArgs M=new mFingerEventArgs();
				M.FgID=SpFun.CInt(EnrollNumber);
				M.InTime=new DateTime(Year,Month,Day,Hour,Minute,Second);
				M.CardGuide=CardGuid;
				FingerIn(M);
			}
		}
		private void Hd1_OnFinger(){
			
		}
		
		private void FingerClasses_FingerIn(mFingerEventArgs Fngr){
		
		}
		/// <summary>
		/// CardGuide stays empty and InTime keeps its default value.
		/// </summary>
		public void SetFingerIn(int FgID){
			mFingerEventArgs M=new mFingerEventArgs();
			M.FgID=FgID;
			FingerIn(M);
		}
		
	}
}
