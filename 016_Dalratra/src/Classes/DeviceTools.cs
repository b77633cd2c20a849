/*
 * Talks to fingerprint and attendance hardware through one of three vendor libraries, chosen by
 * the DeviceTypeID of the DeviceInfo given to the constructor. OpenDevice connects or initializes
 * the library for that type and returns 1 when it is ready. FingerGetAttLog handles type 11 only:
 * it opens the device, reads its stored attendance records, writes each one to the database and
 * returns them as a table. DeviceLibrary exposes the library object for the current type, which
 * stays null until OpenDevice creates it. The Suprema fields are static, so all instances share
 * them.
 */
using System;
using System.Windows.Forms;
using Suprema;
using zkemkeeper;
using System.Data.SqlClient;
namespace Dalratra.Classes{
	public class DeviceTools{
		int DvTpID;
		public object DeviceLibrary{
			get{
				switch (DvTpID){
					case 13:
						return SupremaScnr;
					case 12:
						return ZKT;
					default :
						return Cl1;
				}
			}
		}
		private static Suprema.UFScanner SupremaScnr;
		private static Suprema.UFScannerManager SupremaMngr;
		
		CZKEMClass Cl1;
		
		AxZKFPEngXControl.AxZKFPEngX ZKT;
		int fpCache=0;

		/// <summary>
		/// Set to false only when the type 12 engine fails to initialize in OpenDevice.
		/// </summary>
		public bool DeviceReady=true;
		DeviceInfo Tp;

		public DeviceTools(DeviceInfo TypeID){
			
			DvTpID=0;
			Tp=TypeID;
			DvTpID=Tp.DeviceTypeID;
		}
		public Dalratra.Classes.TBReader FingerGetAttLog(){
			return FingerGetAttLog(true);
		}
		/// <summary>
		/// Returns null for any type other than 11, when the connection fails, or when the device
		/// has no log data to read; otherwise returns a table with UserID and Date columns.
		/// </summary>
		public Dalratra.Classes.TBReader FingerGetAttLog(bool DeleteOldData){
			Dalratra.Classes.TBReader ReturnThis=null;
			int idwMachineNumber=-1;
			
			switch (DvTpID){
				case 11:
					
					idwMachineNumber=OpenDevice();
					if (idwMachineNumber>-1){
						string sdwEnrollNumber = "";
						int idwVerifyMode = 0;
						int idwInOutMode = 0;
						int idwYear = 0;
						int idwMonth = 0;
						int idwDay = 0;
						int idwHour = 0;
						int idwMinute = 0;
						int idwSecond = 0;
						int idwWorkcode = 0;
						
				    	// The device is disabled while its log is read and enabled again
				    	// afterwards, whether or not the read succeeded.
				    	Cl1.EnableDevice(idwMachineNumber,false);
				    	
				    	if(Cl1.ReadGeneralLogData(idwMachineNumber))
				    	{
				    		ReturnThis=new Dalratra.Classes.TBReader();
				    		ReturnThis.Columns.Add("UserID",typeof(string));
				    		ReturnThis.Columns.Add("Date",typeof(DateTime));
				    		int BadgeNo=0;
				    		// Old rows are matched by the machine number from OpenDevice, which is
				    		// 1 on a successful connection.
				    		if (DeleteOldData)
				    			DataFunctions.ExcuteThis("delete from zksoftware where device_serial="+idwMachineNumber.ToString());
				    		
				    		while (Cl1.SSR_GetGeneralLogData(idwMachineNumber,out sdwEnrollNumber,out idwVerifyMode
				            ,out idwInOutMode,out idwYear,out idwMonth,out idwDay,out idwHour,
				            out idwMinute,out idwSecond,ref idwWorkcode)){
				    			//General Logs Event
				    			
				    			int SerialNO=idwInOutMode;
				    			BadgeNo=(int) EnCoding.Val(sdwEnrollNumber) ;
				    			// Records whose enroll number gives a badge of zero or less are
				    			// neither stored nor returned.
				    			if (BadgeNo>0){
									SpFun.InsertValues(115,"device_serial,badge_NO,recordDate",SerialNO.ToString()+","+BadgeNo.ToString()+","+SpFun.GetDateValue(new DateTime(idwYear,idwMonth,idwDay,idwHour,idwMinute,idwSecond)).ToString());
									ReturnThis.Rows.Add(new object[]{BadgeNo,new DateTime(idwYear,idwMonth,idwDay,idwHour,idwMinute,idwSecond)});
								}
				    		}
				    	}
				    	Cl1.EnableDevice(idwMachineNumber,true);
					}
					

					
					break;
				}
			
			return ReturnThis;
		}
		/// <summary>
		/// Returns 1 when the device is ready, 0 when the type 12 engine fails, and -1 when a type
		/// 11 connection fails or the type is not handled; only the -1 case shows the error
		/// message. Exceptions are swallowed and the value reached so far is returned.
		/// </summary>
		public int OpenDevice(){
			int idwMachineNumber=-1;
			try{
				switch (DvTpID){
					case 11:
						if (Cl1==null) Cl1=new CZKEMClass();
				    	switch (Tp.ConnectionType){
				    		case Dalratra.Classes.YXConnectionType.IP:
								// The communication password is set only when Info02 gives a
								// positive number, and a connection type other than IP leaves the
								// result at -1.
								int PsWD=(int) EnCoding.Val( SpFun.CString( Tp.Info02) ); 
				    			if (PsWD>0) Cl1.SetCommPassword(PsWD);
				    			if (Cl1.Connect_Net(Tp.ConnectionTo,Tp.Port)){
				    				idwMachineNumber=1;
				    			}
				    			break;
				    	}

						break;
					case 13:
						if (SupremaScnr==null)
						{
							SupremaMngr = new Suprema.UFScannerManager(Program.MainForm);
							idwMachineNumber=1;
						}
						else
							idwMachineNumber=1;
						
						break;
					case 12:
						// The ActiveX control is built in code with its state read from FrmMain's
						// resources, and CreateControl has to run before the engine methods can be
						// called.
						System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
			            this.ZKT = new AxZKFPEngXControl.AxZKFPEngX();
			            this.ZKT.Enabled = true;
			            this.ZKT.Location = new System.Drawing.Point(9, 394);
			            this.ZKT.Name = "ZKT";
			            this.ZKT.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("ZKT.OcxState")));
			            try{
			            	ZKT.CreateControl();
			            	idwMachineNumber=ZKT.CreateFPCacheDB();
				            if (ZKT.InitEngine()!=0){
				            	DeviceReady=false;
				            	idwMachineNumber=0;
				            }
				            else
				            	idwMachineNumber=1;
			            }
			            catch{
			            	idwMachineNumber=0;
			            }

			            break;
				}

			    if (idwMachineNumber<0){

			    	SpFun.MsgBox("تعذر الإتصال بالدوايز" );
			    }
			    }
			catch (Exception){
				
		    }
			return idwMachineNumber;
		}
		private static void SupremaMngr_ScannerEvent(object sender, UFScannerManagerScannerEventArgs e)
		{
		}
	}
}
