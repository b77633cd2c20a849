/*
 * Static helpers that run program startup, apply language settings to whole control trees, open
 * forms by command number and bring the current main form to the front. RunCommand stores the
 * management form in managementForm. mActiveForm reads that field, or SetFrmForActive, to pick the
 * form that SetActiveForm later activates through a shared timer. InitializeProgram sets the
 * thread's date format and subscribes to service and SQL server change events.
 */
using System;
using System.Globalization;
using System.Windows.Forms;
using TransactionsController.Controls;
using TransactionsController.Forms;
namespace TransactionsController.Classes {
	public static class Voids {
		//The Last Created Form ManagerForm
		public static FrmManagment managementForm=null;
		/// <summary>
		/// Fallback form for mActiveForm, consulted only while managementForm is null.
		/// </summary>
		public static SpForm SetFrmForActive = null;
		public static bool StartServiceJobComlated = false;
		/// <summary>
		/// Created on the first SetActiveForm call and reused afterwards; fires every 100 ms while
		/// enabled.
		/// </summary>
		private static Timer activateTimer = null;

		/// <summary>
		/// Only SbToolStripItem items are prepared; other item types are left unchanged.
		/// </summary>
		public static void PrepareForLanguage(ToolStripItem Cr) {
			if(Cr is SbToolStripItem)((SbToolStripItem)Cr).PrepareMe();
		}
		//ProgramLanguageManager
		public static void PrepareForLanguage(Control Cr) {
			// Every control in the tree gets the program-wide direction, whether or not it matches
			// a type below.
			Cr.RightToLeft=ProgramProperties.ProgramRightToLeft;
			// Checks run in order and only the first matching type gets PrepareMe.
			if(Cr is SbLabel) {
				((SbLabel)Cr).PrepareMe();
			} else if(Cr is SbButton) {
				((SbButton)Cr).PrepareMe();
			} else if(Cr is SbGroupBox) {
				((SbGroupBox)Cr).PrepareMe();
			} else if(Cr is SbContextMenuStrip) {
				((SbContextMenuStrip)Cr).PrepareMe();
			} else if(Cr is SbSplitContainer) {
				((SbSplitContainer)Cr).PrepareMe();
			} else if(Cr is SbTreeView) {
				((SbTreeView)Cr).PrepareMe();
			} else if(Cr is SbTabPage) {
				((SbTabPage)Cr).PrepareMe();
			} else if(Cr is SbTabControl) {
				((SbTabControl)Cr).PrepareMe();
			} else if(Cr is SbCheckBox) {
				((SbCheckBox)Cr).PrepareMe();
			} else if(Cr is SbRadioButton) {
				((SbRadioButton)Cr).PrepareMe();
			} else if(Cr is SbToolStrip) {
				((SbToolStrip)Cr).PrepareMe();
			} else if(Cr is TabStrip) {
				((TabStrip)Cr).PrepareMe();
			} else if(Cr is SpListView) {
				((SpListView)Cr).PrepareMe();
			} else if(Cr is SbTimeBox) {
				((SbTimeBox)Cr).PrepareMe();
			}
			// Recursion walks all nested children, so calling this on a form prepares its whole
			// control tree.
			foreach(Control C in Cr.Controls)PrepareForLanguage(C);
		}
		//Starting the Program
		public static void InitializeProgram() {
			// Works on a clone because the thread's current culture can be read-only; the changed
			// copy is assigned back afterwards.
			System.Globalization.CultureInfo CLT1=(System.Globalization.CultureInfo)System.Threading.Thread.CurrentThread.CurrentCulture.Clone();
			DateTimeFormatInfo DTF=CLT1.DateTimeFormat;
			DTF.DateSeparator="/";
			// Short dates become day first, with two-digit day and month and a four-digit year
			// separated by slashes.
			DTF.ShortDatePattern="dd/MM/yyyy";
			System.Threading.Thread.CurrentThread.CurrentCulture=CLT1;
			ServiceTools.ServiceStateChanged+=new EventHandler(StateChanged);
			SQLServersTools.SQLServersChanged+=new System.EventHandler(SQlServerChanged);
		}

		private static void SQlServerChanged(object sender, EventArgs e) {

		}

		private static void StateChanged(object sender,EventArgs e) {
		}

		//0=frmManager
		// 1=frmSQLServerActions
		// 2=frmShareDataOnWiFi
		// 3=frmChangePass
		// 4=frmJobsBuilder
		// 5=frmViewEvents
		// 6=frmShareDataOnWebApp
		// 7=frmOptions
		public static bool RunCommand(int Cmd) {
			return RunCommand(Cmd,"");
		}
		public static bool RunCommand(int Cmd,string Vl1) {
			// Every command is gated on the dongle check; without it a looked-up message is shown
			// and false is returned before any form opens.
			if(!EnterClass.DongleExist()) {
				Functions.MsgBox(StringTable.StringLookup.SS7Fv8Tn35(29516));
				return false;
			}
			switch(Cmd) {
				case 0:
					// Reuses the open management form; FrmFormClosed clears the field so the next
					// call creates a new one.
					if(managementForm==null)managementForm=new FrmManagment();
					managementForm.ShowMe();
					managementForm.FormClosed+=new FormClosedEventHandler(FrmFormClosed);
					break;
				case 1:
					new FrmSQLServer().ShowMe(true,Vl1);
					break;
				// Commands 2 to 6 pass back the form's own ShowMe result, while 0, 1, 7 and 8
				// always report true.
				case 2:
					return new FrmSharePC().ShowMe();
				case 3:
					return new FrmChangePass().ShowMe();
				case 4:
					return new FrmJobsBuilder().ShowMe();
				case 5:
					return new FrmViewEvents().ShowMe();
				case 6:
					return new FrmShareDataOnWebApp().ShowMe();
				case 7:
					new FrmOptions().ShowMe();
					break;
				// Command 8 passes Vl1 to the device connection form.
				case 8:
					new FrmConnectToDevice().ShowMe(Vl1);
					break;
			}
			// Numbers outside 0 to 8 open nothing and still return true.
			return true;
		}
		private static void FrmFormClosed(object sender,FormClosedEventArgs e) {
			managementForm=null;
		}
		//Actie Form(Save any form has _maximized=true for maximize it
		public static void SetActiveForm() {
			// Does nothing if neither tracked form is open.
			if(mActiveForm==null)return;
			if(activateTimer==null) {
				activateTimer=new Timer();
				activateTimer.Interval=100;
				activateTimer.Tick+=new EventHandler(ActivateTimerTick);
			}
			// _maximized stays true until the timer tick activates the form and clears it.
			mActiveForm._maximized=true;
			activateTimer.Enabled=true;
		}
		private static void ActivateTimerTick(object sender,EventArgs e) {
			// If no form is open at the tick, the timer stays enabled and checks again every 100
			// ms.
			if(mActiveForm!=null) {
				StopActivateTimer();
				mActiveForm.Activate();
				mActiveForm._maximized=false;
			}
		}
		private static void StopActivateTimer() {
			activateTimer.Enabled=false;
		}
		/// <summary>
		/// Returns managementForm when it exists and is not closed. SetFrmForActive is checked only
		/// when managementForm is null, so a closed but still referenced management form yields
		/// null.
		/// </summary>
		public static SpForm mActiveForm { get {
				if(managementForm!=null) {
					if(managementForm._formclosed==false)return managementForm;
				}else if(SetFrmForActive!=null) {
					if(SetFrmForActive._formclosed==false)return SetFrmForActive;
				}
				return null; } }
	}
}
