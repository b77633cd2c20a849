/*
 * Lists the saved history entries for the table that a given data-entry form writes to, and can
 * reopen one of them. ShowMe keeps the form in Frm, wires the handlers and then shows the window.
 * Grid columns are created in FormWillBeLoad, the caption is set in FormLoaded and the rows are
 * read on Shown. When the current guide value of the form is set, the rows are narrowed to that
 * record. BtOpen passes the selected history row's ID back to the program and runs the command
 * that opens the matching form.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Custumize;
using Dalratra.Forms.DataEntry.DataEntryTools;
using Dalratra.Forms.DataEntry.Warehouses;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class FormChangesLog : XtrCloseForm
    {
        /// <summary>
        /// The source form; every handler reads it, so it must be set by ShowMe before the window
        /// appears.
        /// </summary>
        FormDataEntryXtra Frm;
        private System.ComponentModel.IContainer components = null;
        private xGrid Tv;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        private XtrButton BtOpen;
        public FormChangesLog()
            : base()
        {
            components = null;
            InitializeComponent();
        }
        /// <summary>
        /// Hides the base ShowMe so that Frm is stored and the handlers are attached before
        /// showing; each call attaches them once more.
        /// </summary>
        new public void ShowMe(FormDataEntryXtra _frm)
        {
            Frm = _frm;
            FormWillBeLoad += new EventHandler(FormChangesLog_FormWillBeLoad);
            FormLoaded += new EventHandler(FormChangesLog_FormLoaded);
            Shown += new EventHandler(FormChangesLog_Shown);
            base.ShowMe(_frm);
        }

        void FormChangesLog_Shown(object sender, EventArgs e)
        {
            string FldG = "";
            if (!SpFun.NoText(Frm.CurrentGuide))
            {
                string GuideValue = "" + Frm.CurrentGuide;
                long GuideNumber;
                // Numeric guide values go into the SQL unquoted, so "0042" becomes 42; any other
                // value is quoted with its single quotes doubled, so A'B becomes 'A''B'.
                if (long.TryParse(GuideValue, out GuideNumber)) GuideValue = GuideNumber.ToString();
                else GuideValue = "'" + GuideValue.Replace("'", "''") + "'";
                FldG = " AND " + Frm.GuideField + "=" + GuideValue + "";
            }
            string Str = "SELECT * FROM History WHERE DataTable='" + ("" + Frm.SaveInTable).Replace("'", "''") + "'";
            // The history query is wrapped so the guide condition can be appended after "1=1",
            // whether FldG is empty or starts with " AND".
            Str = "SELECT * FROM (" + Str + ") AS QW WHERE 1=1 " + FldG + "";
            TBReader DR = SpFun.GetTBReader(Str);
            while (DR.Read())
            {
                // The row key keeps the history ID that BtOpen later reads back from the current
                // cell.
                iGRow Rw = Tv.Rows.Add();
                Rw.Key = DR.GetString("ID");
                // Cell keys must match the columns added in FormWillBeLoad, which runs before
                // Shown.
                Rw.Cells["Date"].Value = DR["Date"];
                Rw.Cells["User"].Value = DR["User"];
                Rw.Cells["ComName"].Value = DR["ComputerName"];
                Rw.Cells["WinText"].Value = DR["WinText"];
            }
        }
        void FormChangesLog_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.Cols.Add("Date", Term("DATE"), 150);
            Tv.Cols.Add("User", Term("USER"), 150);
            Tv.Cols.Add("ComName", Term("COMPUTER"), 150);
            Tv.Cols.Add("WinText", Term("WINDOW_TEXT"), 150);
        }
        void FormChangesLog_FormLoaded(object sender, EventArgs e)
        {
            this.Text = Frm.Text + " - " + Term("VIEW_CHANGING_LOG") + "";
        }

        private void BtOpen_Click(object sender, EventArgs e)
        {
            // Without a current cell there is no history row to open.
            if (Tv.CurCell == null) return;
            string ID = SpFun.CString(Tv.CurCell.RowKey);
            // The history ID is registered against Frm before the command runs.
            FormCustomValues.SetLoadHistory(ID, Frm);
            ICardType SType = ICardType.None;
            // A stock transfer form always uses TransferWithEntry; for other forms the type is
            // derived from the table they save to.
            if (Frm is EntryStockTransfer) SType = ICardType.TransferWithEntry;
            else SType = DatabaseValues.GetSourceType(Frm.SaveInTable);
            // Forms built by the designer are reopened through the FormBuilder command; the others
            // use the source type directly.
            if (Frm is DataFormDesignLoader)
            {
                DatabaseVoids.RunCommand(Dalratra.Controls.Ribbon.CommandType.FormBuilder, Frm.Name, SType, ID);
            }
            else
            {
                DatabaseVoids.RunCommand(SType, Frm.Name, ID);
            }
        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.BtOpen = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(219, 249);
            // 
            // Tv
            // 
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat3D;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.Location = new System.Drawing.Point(6, 6);
            this.Tv.Name = "Tv";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.Size = new System.Drawing.Size(323, 236);
            this.Tv.TabIndex = 10;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // BtOpen
            // 
            this.BtOpen.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtOpen.Id = "BtOpen";
            this.BtOpen.Location = new System.Drawing.Point(17, 249);
            this.BtOpen.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtOpen.Name = "BtOpen";
            this.BtOpen.Size = new System.Drawing.Size(195, 30);
            this.BtOpen.TabIndex = 11;
            this.BtOpen.Text = "ارجع للقيمة المسجلة(تحميل البيانات)";
            this.BtOpen.Word = "ارجع للقيمة المسجلة(تحميل البيانات)";
            this.BtOpen.Click += new System.EventHandler(this.BtOpen_Click);
            // 
            // FormChangesLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(335, 287);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtOpen);
            this.Font = new System.Drawing.Font("Arial", 8.5F);
            this.Name = "FormChangesLog";
            this.Text = "FormChangesLog";
            this.Controls.SetChildIndex(this.BtOpen, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
