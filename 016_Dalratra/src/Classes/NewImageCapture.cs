/*
 * Watches a folder for new files and loads each captured image into listed controls of a form.
 * SetFromLocation must be called after construction: it creates the folder if needed and starts a
 * FileSystemWatcher and a two-second timer. On each tick the last created path is checked with
 * FrmImageCaptured and, if accepted, loaded into every control named in Items. The timer stops
 * when the form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Dalratra.Controls.XtraControls;
using Dalratra.Controls.Forms;
#region Using statements

using System.IO;

using Dalratra.Forms.InheritsXtra;

using Dalratra.Forms.DataEntry.Custumize.Tools;
#endregion

namespace Dalratra.Classes{
    public class NewImageCapture{
    	FileSystemWatcher wTch;
    	string defLoc="";
    	
    	Timer Tmr;
    	string FileToCatch="";
		public List<string> Items;

    	Dalratra.Controls.Forms.XtrForm Frm;
		public void SetFromLocation(string Lc){
			defLoc=Lc;
			// Any failure here is swallowed, leaving no watcher or timer running.
			try{
				if (!Directory.Exists(Lc))
					Directory.CreateDirectory(Lc);
				
				this.wTch=new FileSystemWatcher(Lc);
				wTch.Created+=wTch_Created;
				wTch.Changed+=wTch_Changed;
				this.wTch.EnableRaisingEvents=true;
				// A Windows Forms timer ticks on the UI thread, so controls are updated there
				// rather than on the watcher's thread.
				Tmr=new Timer();
				Tmr.Interval=2000;
				Tmr.Tick+=Tmr_Tick;
				Tmr.Start();

			}
			catch{
				
			}
		}
		
		
		void Tmr_Tick(object sender, EventArgs e)
		{
			// Only the last path recorded since the previous tick is handled; earlier files
			// created within the same two seconds are skipped.
			if (FileToCatch.Length>0){
				string FilTc=FileToCatch;
				FileToCatch="";
				FrmImageCaptured frm=new FrmImageCaptured();

				if (frm.CatchThisImage(FilTc)){
					foreach (string Im in Items){
						// An entry like "GridPhotos.Photo" names a grid and the field to fill,
						// while "ImgBox" names an image control; a grid entry without a field gets
						// nothing.
						string[] sIm=Im.Split('.');
						Control orCr= SpFun.FindControl(sIm[0],Frm);
						if (orCr is Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid && sIm.Length>1 && sIm[1].Length>0)
						{
							SetImageForGrid((Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid)orCr, FilTc, sIm[1]);
						}	
						else if (orCr is Dalratra.Controls.EnterData.EnterImageData)
						{
							SetImageForGrid((Dalratra.Controls.EnterData.EnterImageData)orCr, FilTc);
						}
					}
                }
                
				
			}
		}
		
		private void SetImageForGrid(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Cr, string Lc, string Fld){
			// Row 0 is used when the grid has no current cell.
			int CrRow=0;
			if (Cr.CurCell!=null)
				CrRow=Cr.CurCell.RowIndex;
			
			Cr[Fld, CrRow]= SpFun.GetImageFromLocation(Lc);
		}
		private void SetImageForGrid(Dalratra.Controls.EnterData.EnterImageData Cr, string Lc){
			Cr.Image= SpFun.GetImageFromLocation(Lc);
		}		
		
		
		
		void wTch_Changed(object sender, FileSystemEventArgs e)
		{
		}
		void wTch_Created(object sender, FileSystemEventArgs e)
		{
			FileToCatch=e.FullPath;
		}
		public void AddToList(string CrName){
			Items.Add(CrName);
		}
		public NewImageCapture(Dalratra.Controls.Forms.XtrForm ForFrm){
			Frm=ForFrm;
			Items=new List<string>(); 
			Frm.FormClosed+=Frm_FormClosed;
		}

		void Frm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Tmr!=null) Tmr.Stop();
		}
    }
}
