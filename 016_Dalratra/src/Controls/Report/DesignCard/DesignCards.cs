/*
 * Holds report-printing helpers: grid extensions that look up an image row height, and a
 * quick-print dialog. FrmQuickPrint lists the ReportSettings rows whose ReportID equals the owning
 * form's name and lets the user edit a copy count for each one. It then either prints each report
 * that many times, or closes and runs the form's record-print command for preview. The grid is
 * filled on FormLoaded, so its rows exist only after the form has loaded.
 */
using System;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Controls.Forms;
using Dalratra.Controls;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.XtraControls.XtrGrid;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Controls.Report.DesignCard
{
    public class ControlDesigner
    {
        Control Cr, Frm;
        public ControlDesigner(Control ForControl, Control MainControl)
        {
            PublicDtls.CheckUp();
            Cr = ForControl; Frm = MainControl;
        }
    }
    public static class EGridTools
    {
        /// <summary>
        /// As soon as any extra column is an Image column, this returns MyHight from the
        /// ReportSettings row for GID; when there is none it returns 0. The xGrid overload also
        /// accepts ImageLocation columns.
        /// </summary>
        public static int EGridImageHight(this Dalratra.Controls.ForProgram.EGrid Gv, int GID)
        {
            for (int i = 0; i < Gv.ExstraCols.Count; i++)
            {
                if (Gv.ExstraCols[i].MyType == ValueColType.Image) return (int)SpFun.GetNumber("select MyHight from ReportSettings where rs_id="+GID, DataAccessingType.CommandWithCashing);
            }
            return 0;
        }
        public static int EGridImageHight(this Dalratra.Controls.XtraControls.XtrGrid.xGrid Gv, Int32 GID)
        {
            for (int i = 0; i < Gv.ExstraCols.Count; i++)
            {
                switch (Gv.ExstraCols[i].MyType)
                {
                    case ValueColType.Image:
                    case ValueColType.ImageLocation :
                        return (int)SpFun.GetNumber("select MyHight from ReportSettings where rs_id=" + GID, DataAccessingType.CommandWithCashing);
                    default :
                        break;
                }
            }
            return 0;
        }
    }
    public class FrmQuickPrint : Dalratra.Controls.Forms.XtrForm
    {
        Dalratra.Forms.InheritsXtra.DataForm Frm;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton PtPreview;

        public FrmQuickPrint(Dalratra.Forms.InheritsXtra.DataForm ForForm)
        {
            PublicDtls.CheckUp();
            InitializeComponent();
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtAccept.DefaultSmallImage = ProgramResource.PrintDoc;
            // This runs after InitializeComponent, so it overrides the designer's AllowAddRows =
            // true and keeps the list limited to the loaded reports.
            Tv.AllowAddRows = false;
            Tv.AllowDeleteRows = false;
            Frm = ForForm;
        }

        private void FrmQuickPrint_FormLoaded(object sender, EventArgs e)
        {
            Tv.AddTextColumn("-").CellStyle.ReadOnly = iGBool.True;
            Tv.AddNumber("Ctr", "Ctr", false).Width = 100;
            // Single quotes in the form name are doubled so the name fits inside the quoted SQL
            // literal. Each row's Key keeps rs_id for later use, and PrintWith fills column 2 as
            // the starting copy count.
            Classes.TBReader tb= SpFun.GetTBReader("Select * from ReportSettings where ReportID='" + Frm.Name.Replace("'", "''") + "'", DataAccessingType.CommandWithCashing);
            while (tb.Read())
            {
                var NewRw = Tv.Rows.Add();
                NewRw.Key = tb["rs_id"].ToString();
                Tv[1,NewRw.Index] = SpFun.CString(tb["Title"]);
                Tv[2, NewRw.Index] = SpFun.CString(tb["PrintWith"]);
            }
        }

        private void BtAccept_Click(object sender, EventArgs e)
        {
            // The form marks its data for printing before any report runs. Each row then records
            // rs_id and its count in TempReportData and calls QuickPrint once per copy, numbering
            // copies from 1; a count of 3 prints copies 1, 2 and 3, and a count of 0 only inserts
            // the row. An exception inside one row ends that row, and the loop continues with the
            // next.
            Frm.SetDataWillBePrint();
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                try
                {
                    DataFunctions.ExcuteThis("insert into TempReportData(rs_id,ControlIndex) values(" + SpFun.CString(Tv.Rows[i].Key) + "," + SpFun.CInt(Tv[2, i]).ToString() + ")");
                    for (int x = 0; x < SpFun.CInt(Tv[2, i]); x++) Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.QuickPrint(Frm, SpFun.CString(Tv.Rows[i].Key), "", x + 1);
                } catch { }
            }
            this.Close();
        }

        private void PtPreview_Click(object sender, EventArgs e)
        {
            Close();
            // The dialog is closed first. TempID takes the grid row index of the current cell, or
            // else of the current row, and keeps its earlier value when there is neither.
            if (Tv.CurCell != null) Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.TempID = Tv.CurCell.RowIndex;
            else if (Tv.CurRow != null) Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.TempID = Tv.CurRow.Index;
            Dalratra.Forms.InheritsXtra.RelatedClasses.DataEntryMethods.RunFormCommand(Frm, FormCommand.RecordPrint);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.PtPreview = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtAccept.Id = "BtAccept";
            this.BtAccept.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new Point(247, 249);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new Size(207, 30);
            this.BtAccept.TabIndex = 8;
            this.BtAccept.Text = "";
            this.BtAccept.Word = "";
            this.BtAccept.Click += new EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtClose.DialogResult = DialogResult.Cancel;
            this.BtClose.Id = "BtClose";
            this.BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            this.BtClose.Location = new Point(13, 249);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new Size(207, 30);
            this.BtClose.TabIndex = 9;
            this.BtClose.Text = "";
            this.BtClose.Word = "";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = false;
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new Point(12, 12);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(442, 195);
            this.Tv.TabIndex = 10;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.Word = "";
            // 
            // PtPreview
            // 
            this.PtPreview.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.PtPreview.Id = "PtPreview";
            this.PtPreview.ImageAlign = ContentAlignment.MiddleLeft;
            this.PtPreview.Location = new Point(13, 214);
            this.PtPreview.MyCommand = FormCommand.None;
            this.PtPreview.Name = "PtPreview";
            this.PtPreview.Size = new Size(207, 30);
            this.PtPreview.TabIndex = 11;
            this.PtPreview.Text = "";
            this.PtPreview.Word = "";
            this.PtPreview.Click += new EventHandler(this.PtPreview_Click);
            // 
            // FrmQuickPrint
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(466, 288);
            this.Controls.Add(this.PtPreview);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Name = "FrmQuickPrint";
            this.Text = "FrmQuickPrint";
            this.Word = "";
            this.FormLoaded += new EventHandler(this.FrmQuickPrint_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
