/*
 * Shows a grid of logged events for the record currently open in a data form. ShowMe keeps the
 * form and subscribes to its record-loaded and closed events. The grid columns are created in the
 * Shown handler, which then loads the current record. ShowThRecord queries the #Proc_GetLogg temp
 * table and fills rows by the same column keys. Once the data form closes, NotReady stays true and
 * further loads are ignored. The server version is read on the first load and cached for the rest
 * of the form's life.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Classes;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Forms;
namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class FrmRecordEvents : XtrForm
    {
        /// <summary>
        /// Set by ShowMe and read by the Shown handler without a null check, so ShowMe must run
        /// before the form is shown.
        /// </summary>
        private DataForm Frm;
        private bool NotReady;
        /// <summary>
        /// Three-state cache: NotSet until the first ShowThRecord, then fixed to True or False.
        /// </summary>
        private SpBoolean IsOldVersion;
        private System.ComponentModel.IContainer components = null;
        private xGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        public FrmRecordEvents()
        {
            NotReady = false; IsOldVersion = SpBoolean.NotSet; InitializeComponent();
        }
        public  void ShowMe(DataForm mFrm)
        {
            Frm = mFrm;
           
            Frm.DataRecordLoaded += new EventHandler(Frm_DataRecordLoaded); Frm.FormClosed += new FormClosedEventHandler(Frm_FormClosed); base.ShowMe(Frm);
        }

        private void Frm_FormClosed(object sender, FormClosedEventArgs e)
        {
            NotReady = true;
        }

        private void Frm_DataRecordLoaded(object sender, EventArgs e)
        {
            // Record loads that arrive while this window is hidden are dropped, not queued.
            if(!Visible) return; 
            ShowThRecord(Frm.CurrentGuide);
        }
        public void ShowThRecord(string Record)
        {
            if (NotReady) return;
            if (IsOldVersion == SpBoolean.NotSet)
                if (DatabaseProperties.ServerVersion < 10) IsOldVersion = SpBoolean.True; else IsOldVersion = SpBoolean.False;
            // An empty record returns before Tv.Rows.Clear, so the grid keeps the previous
            // record's rows.
            if (Record.NoText()) return;
            // SQL expression that joins four log columns, converted to nvarchar(max), with
            // underscores; for example the values A, 5, D and U give "A_5_D_U".
            string StCol = "Convert(nvarchar(max),[" + ProgramLanguage.Term("فاکتور") + "])+'_'+Convert(nvarchar(max)," + ProgramLanguage.Term("شماره") + ") + N'_'+Convert(nvarchar(max) , "+ProgramLanguage.Term("تاریخ چاپ  ")+")+'_'+"+
                ProgramLanguage.Term("ثبت کننده عملیات");
            // On servers below version 10, any leftover #Proc_GetLogg is dropped and rebuilt from
            // the log table with the composite text stored as column [حقايق] (each part cut to
            // nvarchar(15)). StCol then just names that column.
            if (IsOldVersion == SpBoolean.True)
            {
                DataFunctions.ExcuteThis("IF OBJECT_ID('tempdb..#Proc_GetLogg') IS NOT NULL DROP TABLE #Proc_GetLogg");
                DataFunctions.ExcuteThis("SELECT *,CONVERT(nvarchar(15),[" + ProgramLanguage.Term("فاکتور") + "]) +N'_'+CONVERT(nvarchar(15)," +
                    ProgramLanguage.Term("شماره") + ")+N'_'+Convert(nvarchar(15) , " + ProgramLanguage.Term("تاریخ چاپ  ") + ")+N'_'+" +
                        ProgramLanguage.Term("ثبت کننده عملیات")+" [حقايق] INTO #Proc_GetLogg FROM [Log" + ProgramLanguage.Term("تاریخ چاپ  ") + "]");
                StCol = "[حقايق]";
            }
            // Finds the distinct operation numbers linked to this receipt number, then joins back
            // to return every log row of those operations, ordered by count*10 (count 3 gives
            // Sorted 30). On the newer-server path this relies on #Proc_GetLogg already existing
            // in the session.
            string BSql = "SELECT d.count*10 Sorted,d.TypeName,d.Date,d.EventType," + StCol + " حقايق FROM (Select Distinct شماره_عمليات from #Proc_GetLogg where " +
                "شماره_رسيد_سند=" + Record + ") s INNER JOIN #Proc_GetLogg d ON d.شماره_عمليات=s.شماره_عمليات ORDER BY Sorted";
            Tv.Rows.Clear();
            TBReader d = BSql.GetTBReader(DataAccessingType.AsClient);
            // Sizing the grid to the reader's row count first makes each CurrentRowIndex a valid
            // row to write into.
            Tv.Rows.Count = d.Count; 
            while (d.Read())
            {
                Tv.Cells[d.CurrentRowIndex, "TypeName"].Value = d["TypeName"];Tv.Cells[d.CurrentRowIndex, "Date"].Value= d["Date"];
                // The same Date value also fills Date1 and Date2; the columns differ only in the
                // display format set in the Shown handler.
                Tv.Cells[d.CurrentRowIndex, "EventType"].Value = d["EventType"];Tv.Cells[d.CurrentRowIndex, "Date1"].Value= d["Date"];
                Tv.Cells[d.CurrentRowIndex, "Date2"].Value= d["Date"]; Tv.Cells[d.CurrentRowIndex, "حقايق"].Value = d["حقايق"];
            }
        }

        /// <summary>
        /// Column keys added here must match the keys used in ShowThRecord. The first record is
        /// loaded only after the columns exist.
        /// </summary>
        private void FrmRecordEvents_Shown(object sender, EventArgs e)
        {
            Tv.Cols.Add("TypeName", ProgramLanguage.Term("نوع عملیات"), 100);
            Tv.Cols.Add("حقايق", ProgramLanguage.Term("حقايق"), 100);
            Tv.Cols.Add("EventType", ProgramLanguage.Term("وضعیت عملیات"), 100);
            // Formatted with the database date format, prefixed by a right-to-left mark; Date1
            // uses the default short date and Date2 has no format.
            Tv.Cols.Add("Date", ProgramLanguage.Term("تاریخ عملیات"), 100).CellStyle.FormatString=ProgramLanguage.RightToLeftMark+"{d:"+DatabaseProperties.DateFormat+"}";
            Tv.Cols.Add("Date1", ProgramLanguage.Term("تاریخ چاپ"), 100).CellStyle.FormatString = ProgramLanguage.RightToLeftMark + "{d}";
            Tv.Cols.Add("Date2", ProgramLanguage.Term("ثبت عملیات"), 100);
            if(Frm.CurrentGuide.Length>0) ShowThRecord(Frm.CurrentGuide);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null) components.Dispose();
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            Tv = new xGrid();
            xGrid1DefaultCellStyle = new iGCellStyle();
            xGrid1DefaultColHdrStyle = new iGColHdrStyle();
            xGrid1RowTextColCellStyle = new iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
            SuspendLayout();
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.AutoRecalculate = true;
            Tv.BorderStyle = iGBorderStyle.Light3D;
            Tv.Color_CurrentCell = Color.Empty;
            Tv.Color_HoverCell = Color.Empty;
            Tv.DefaultCol.CellStyle = xGrid1DefaultCellStyle;
            Tv.DefaultCol.ColHdrStyle = xGrid1DefaultColHdrStyle;
            Tv.EndEditByArrows = true;
            Tv.Location = new Point(2, 2);
            Tv.Name = "Tv";
            Tv.SelectionMode = iGSelectionMode.MultiExtended;
            Tv.ShowUnifyWidthMenu = true;
            Tv.Size = new Size(387, 252);
            Tv.TabIndex = 1;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(391, 256);
            Controls.Add(Tv);
            Font = new Font("Tahoma", 8.5f);
            Name = "FrmRecordEvents";
            Opacity = 0.9;
            Text = "Record Events";
            Word = "Record Events";
            Shown += new EventHandler(FrmRecordEvents_Shown);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)Tv).EndInit();
            ResumeLayout(false);
        }
    }
}
