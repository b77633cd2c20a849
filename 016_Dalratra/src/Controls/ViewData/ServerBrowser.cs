/*
 * Shows the drives, folders and, optionally, files of the database server's machine as a lazily
 * loaded tree, with listings obtained by calling SQL table functions through SpFun.GetTable.
 * Reload clears the grid and adds one root row per drive, loads each drive's first level, and then
 * collapses everything. Before a collapsed row expands, the level below its children is loaded, so
 * child rows already know whether they have contents. After a row changes state, its open
 * descendants are collapsed. The InShow flag stops these handlers from reacting to the Expanded
 * changes that loading itself makes.
 */
using StaticClasses;
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using System.Data;
using System.Drawing;
using Dalratra.GlobalObjects;
using System.ComponentModel;

namespace Dalratra.Controls.ViewData
{
    public class ServerBrowser : TreeGrid
    {
		private bool _showFiles;
		private bool InShow;
		string FilesEx;
		public bool ShowFiles {get {
			return _showFiles;}
			set {_showFiles = value;}}
		
		public ServerBrowser()
		{
			this.SuspendLayout();
			_showFiles = false;
			InShow = false;
			FilesEx = "";
			this.AutoLoadCols = false;
			this.AutoLoadData = false;
			this.AutoFillColumnSize = true;
			BeforeRowStateChanged += new iGBeforeRowStateChangedEventHandler(ServerBrowser_BeforeRowStateChanged);
            AfterRowStateChanged += new iGAfterRowStateChangedEventHandler(ServerBrowser_AfterRowStateChanged);
            InitializeComponent();
            this.ResumeLayout(false);
		}

        /// <summary>
        /// Rows after the changed row belong to it until one appears at its level or shallower.
        /// Every expanded row among them is collapsed, so reopening a folder shows only its first
        /// level.
        /// </summary>
        private void ServerBrowser_AfterRowStateChanged(object sender, iGAfterRowStateChangedEventArgs e)
        {
            if (InShow) return;
            for (int i = e.RowIndex + 1; i < this.Rows.Count; i++)
            {
                if (Rows[i].Level <= Rows[e.RowIndex].Level) return;
                if (this.Rows[i].Expanded) Rows[i].Expanded = false;
            }
        }

        /// <summary>
        /// Acts only when the row is about to open. If its first child is followed by a row no
        /// deeper than that child, the children's contents were never loaded, so they are loaded
        /// now. If a deeper grandchild already follows, nothing is reloaded.
        /// </summary>
        private void ServerBrowser_BeforeRowStateChanged(object sender, iGBeforeRowStateChangedEventArgs e)
        {
            if (InShow || this.Rows[e.RowIndex].Expanded) return;
            InShow = true;
            if (Rows.Count == e.RowIndex + 1)
            {
                LoadND(Rows[e.RowIndex]);
            }
            else
            {
                if (Rows[e.RowIndex + 1].Level > Rows[e.RowIndex].Level && Rows.Count > e.RowIndex + 2)
                {
                    if (Rows[e.RowIndex + 2].Level <= Rows[e.RowIndex + 1].Level)
                    {
                        LoadND(Rows[e.RowIndex]);
                    }
                }
                else
                    if (Rows[e.RowIndex + 1].Level > Rows[e.RowIndex].Level)
                {
                    LoadND(Rows[e.RowIndex]);
                }
            }
            InShow = false;
        }

        /// <summary>
        /// Calls LoadPath for each row beneath Nd, then advances i by the number of rows LoadPath
        /// reports. This steps over the rows just added, so the loop goes on to Nd's next child and
        /// does not descend into them.
        /// </summary>
        void LoadND(iGRow Nd)
        {
            for (int i = Nd.Index + 1; i < Rows.Count; i++)
            {
                if (Rows[i].Level <= Nd.Level) return;
                
                i += LoadPath(Rows[i]);
            }
        }

		
		/// <summary>
		/// FilesEx is still empty at this point, so the first load applies no extension filter.
		/// </summary>
		public void LocalPrepare()
		{
			Cols.Add("FileName", Translator.Term("Drive/Folder/File"), 225);
			PrepareThis();
			Reload(FilesEx);
			SetColsWidth();
		}
		
		 /// <summary>
		 /// The extension is lower-cased here because LoadPath compares it against lower-cased file
		 /// names.
		 /// </summary>
		 public void Reload(string Extn){
		 	FilesEx = Extn.ToLowerInvariant();
		 	Rows.Clear();
		 	LoadDrivers();
		 }
		 
		/// <summary>
		/// A child's key is the parent key with a trailing backslash added, followed by the name;
		/// "C:" and "Data" give "C:\Data". Single quotes in the key are doubled so the key fits
		/// inside the N'...' literal. An extension longer than two characters filters files by
		/// suffix, while folders are always added. For example, with ".txt", the name "Notes.TXT"
		/// lower-cases to "notes.txt", which ends in ".txt". When any row is added, the node is
		/// marked expanded with a visible expanded tree button. The return value is the number of
		/// rows added.
		/// </summary>
		int LoadPath(iGRow nNode)
		{
			 BoolAndInt ItCounted =new BoolAndInt(FilesEx.Length > 2);
			 string Fe="";
			 DataTable dt;
			 string safeKey = (nNode.Key ?? "").Replace("'", "''");
			 if(_showFiles)
			 	dt = SpFun.GetTable("Select * From wsTreeGridFilesInFolder(N'" + safeKey + "')", MyGlobal.ActiveUser.ServerName);
			 else dt = SpFun.GetTable("Select * From wsTreeGridFoldersInFolder(N'" + safeKey + "')", MyGlobal.ActiveUser.ServerName);
            if (dt.Rows.Count > 0)
            {
            	string pC=nNode.Key;
                if(!pC.EndsWith("\\")) pC+="\\";
                dt.DefaultView.Sort = "FName";
                dt = dt.DefaultView.ToTable();
                if (_showFiles)
                {
                    foreach (DataRow Rw in dt.Rows)
                    {
                    	if(FilesEx.Length > 2
                    	   && Convert.ToByte(Rw["IsFile"]) > 0)
                    	{
                    		Fe = Rw["FName"].ToString().ToLowerInvariant();
                    		if(Fe.Length >= FilesEx.Length){
                    			Fe = Fe.Substring(Fe.Length-FilesEx.Length,FilesEx.Length);
                    		if(Fe == FilesEx){
			                    AddNode(pC + Rw["FName"].ToString(), nNode.Key, Rw["FName"].ToString(), Convert.ToByte(Rw["IsFile"]) + 1);
			                    ItCounted.Number+=1;
                    		}
                    		}
                    	}else{
		                    AddNode(pC + Rw["FName"].ToString(), nNode.Key, Rw["FName"].ToString(), Convert.ToByte(Rw["IsFile"]) + 1);
		                    ItCounted.Number+=1;
                    		}
                    }
                }else{
                	foreach (DataRow Rw in dt.Rows)
                    {
                    	ItCounted.Number++;
                    	AddNode(pC + Rw["FName"].ToString(), nNode.Key, Rw["FName"].ToString(), 1);
                    }}
            }
            if(ItCounted.Bool)
            {
            	if( ItCounted.Number > 0 )
            	{
            		nNode.Expanded = true;
            		nNode.TreeButton = iGTreeButtonState.Visible | iGTreeButtonState.Expanded;
            	}
            	return ItCounted.Number;
            }else
            {
            	if( dt.Rows.Count > 0 )
            	{
            		nNode.Expanded = true;
            		nNode.TreeButton = iGTreeButtonState.Visible | iGTreeButtonState.Expanded;
            	}
            	return dt.Rows.Count; 
            }
		}

        /// <summary>
        /// When files are hidden, a drive row is added only if its fourth column is below 8. After
        /// the first level of every drive is loaded, all rows are collapsed. Because InShow is
        /// false here, this collapse runs the after-state handler, while the before-state handler
        /// returns early because those rows are still expanded.
        /// </summary>
        private void LoadDrivers()
        {
            DataTable dt = SpFun.GetTable("Select * From wsTwFGetDrivers()", MyGlobal.ActiveUser.ServerName);
            foreach (DataRow Rw in dt.Rows)
            {
            	if(SpFun.CNumber(Rw[3]) < 8 || _showFiles)
            	LoadPath( AddNode(Rw["DriveID"].ToString(), "", Rw["DriveID"].ToString(), 0) );
            }

            for (int i = 0; i < Rows.Count; i++)
            {
                if(Rows[i].Expanded) Rows[i].Expanded = false;
            }
        }



        /// <summary>
        /// The image list keys are closed folder, open folder and file, at indices 0, 1 and 2.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServerBrowser));
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("_ImageList.ImageStream")));
            this.Img.Images.SetKeyName(0, "folder_close.ico");
            this.Img.Images.SetKeyName(1, "folder_open.ico");
            this.Img.Images.SetKeyName(2, "file.ico");
            // 
            // CompIgTree
            // 

            this.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.Both;
            this.Header.Height = 20;
            this.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
