/*
 * A picker dialog for choosing items from the same group as a given item, returning the choice as
 * two strings. ShowMe finds the item's group, loads that group's stock items into Dt, and opens
 * the dialog only when rows exist. FormLoaded then fills the grid from Dt and pre-ticks rows whose
 * ID is in the incoming list. Each tick lives in the row's Choice cell image index, and a left
 * click or Space toggles it. Save rebuilds both strings from the ticked rows, while Cancel returns
 * the values passed in.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Xml.Serialization;
namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    public class FrmRelatedItems : Dalratra.Controls.Forms.XtrForm
    {
        /// <summary>
        /// Value1 holds the names text and Value2 the comma-separated IDs; ShowMe seeds both with
        /// the caller's values, so Cancel or an empty group returns the input unchanged.
        /// </summary>
        TowStringsValue rtValue = new TowStringsValue();
        string GrID = "";
        DataTable Dt = null;
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.ForProgram.EGrid Tv;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtSave;
        private System.Windows.Forms.ImageList Imgs;
        public TowStringsValue ShowMe(string Vls, string Txt, string ItmID)
        {
            rtValue.Value1 = Txt;
            rtValue.Value2 = Vls;
            // An empty group ID skips the query and leaves Dt null, which is why FormLoaded checks
            // GrID again before it reads Dt.
            GrID = Classes.DatabaseValues.ItemGroup(ItmID);
             if (GrID.Length>0)
            {                 Dt = Classes.SpFun.GetTable("Select * From Master..StockItem Where ItemClass= " + GrID.Replace("'", "''"), Dalratra.DataAccessingType.Access);
                 // The dialog opens only when the group has at least one item; otherwise rtValue
                 // goes back untouched.
                 if (Dt.Rows.Count>0) ShowMeAsDialog();;
            }
            return rtValue;
        }
        public FrmRelatedItems()
        {
            InitializeComponent();
        }

        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void BtSave_Click(object sender, EventArgs e)
        {
            string Vls = "";
            string Txt = "";
            // Separators are added only between entries: ticking rows with keys A and C gives
            // Value2 "A,C" and the two names joined by CRLF.
            for (int I = 0; I < Tv.Rows.Count; I++ )
                if (this[I])
                {                     if (Vls.Length > 0) Vls += ",";
                    if (Txt.Length > 0) Txt += "\r\n";
                     Vls += Classes.SpFun.CString(Tv.Rows[I].Key);                     Txt += Classes.SpFun.CString(Tv.Cells[I, "Name"].Value);               
                }
            rtValue.Value2 = Vls;
            rtValue.Value1 = Txt;
            Close();            
        }
        private void AddChoice()
        {
            var C = Tv.AddColumn("Choice", Translator.Term("Choice"));
            C.Width = 100;
            C.CellStyle.TypeFlags = EvteRio.Windows.iGridLib.iGCellTypeFlags.ComboPreferValue;
            C.ImageIndex = 1;
            Tv.CellMouseUp +=Tv_CellMouseUp;
            Tv.KeyDown += Tv_KeyDown;
        }
         /// <summary>
         /// The grid is read-only, so the tick is flipped here on left mouse-up for the current
         /// row.
         /// </summary>
         void Tv_CellMouseUp(object sender, EvteRio.Windows.iGridLib.iGCellMouseUpEventArgs e)
        {
            if (Tv.CurCell != null && e.Button == System.Windows.Forms.MouseButtons.Left)
            {
                this[Tv.CurCell.RowIndex] = !this[Tv.CurCell.RowIndex];
            }
        }
        /// <summary>
        /// A row counts as chosen when its Choice image index is above 0; in Imgs, index 1 is
        /// Checked.png and index 0 is Unchecked.png.
        /// </summary>
        bool this[int Rw] {
            get {
                return (Tv.Cells[Rw, "Choice"].ImageIndex > 0 ? true : false); ;
                }
            set {
                if (value)  Tv.Cells[Rw, "Choice"].ImageIndex = 1;
                else Tv.Cells[Rw, "Choice"].ImageIndex = 0;
            }
        }
        void Tv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            if (Tv.CurCell != null && e.KeyCode == System.Windows.Forms.Keys.Space)
            {
                this[Tv.CurCell.RowIndex] = !this[Tv.CurCell.RowIndex];
            }
        }
        private bool InRange(string ID)
        {
            // Each listed entry is trimmed, so "A, B" still matches "B", but ID itself is not
            // trimmed; an empty Value2 splits into one empty entry.
            string[] X = rtValue.Value2.Split(',');
            foreach (string X1 in X) if (X1.Trim() == ID) return true;
            return false;
        }
        private void FrmRelatedItems_FormLoaded(object sender, EventArgs e)
        {            Tv.AddColumn("Name", Translator.Term("Name"));
            AddChoice();
            if (GrID.Length > 0)
            {                for (int I = 0; I < Dt.Rows.Count; I++)
                {
                    var R = Tv.Rows.Add();
                    R.Key =Classes.SpFun.CString(Dt.Rows[I]["ItemID"]);
                    R.Cells["Name"].Value = Dt.Rows[I]["Name"];
                    // Rows already in the caller's ID list start ticked, so saving without changes
                    // keeps the prior selection.
                    this[R.Index] = InRange(R.Key);
                }            }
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmRelatedItems));
            this.Tv = new Dalratra.Controls.ForProgram.EGrid();
            this.Imgs = new System.Windows.Forms.ImageList(this.components);
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtSave = new Dalratra.Controls.Ribbon.ObdavoButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoFillColumnSize = false;
            this.Tv.DefaultRow.Height = 34;
            this.Tv.FieldsToFill = "";
            this.Tv.Font = new System.Drawing.Font("Tahoma", 11F);
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 24;
            this.Tv.ImageList = this.Imgs;
            this.Tv.Location = new System.Drawing.Point(6, 34);
            this.Tv.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Tv.Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.ReadOnly = true;
            this.Tv.RecalcCol1 = false;
            this.Tv.RowHieght = 34;
            this.Tv.RowMode = true;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.Size = new System.Drawing.Size(320, 242);
            this.Tv.SortByLevels = true;
            this.Tv.TabIndex = 10;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.UseUltraColors = true;
            this.Tv.Word = "";
            // 
            // Imgs
            // 
            this.Imgs.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("Imgs.ImageStream")));
            this.Imgs.TransparentColor = System.Drawing.Color.Transparent;
            this.Imgs.Images.SetKeyName(0, "Unchecked.png");
            this.Imgs.Images.SetKeyName(1, "Checked.png");
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(5, 6);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(322, 23);
            this.obdavoLabel1.TabIndex = 9;
            this.obdavoLabel1.Text = "Select the related items";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Select the related items";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.obdavoButton1.Id = "obdavoButton1";
            this.obdavoButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoButton1.Location = new System.Drawing.Point(47, 282);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(136, 36);
            this.obdavoButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("obdavoButton1.SmallImages"))))});
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 8;
            this.obdavoButton1.Text = "Cancel";
            this.obdavoButton1.Word = "Cancel";
            this.obdavoButton1.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSave.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSave.Id = "BtSave";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(190, 282);
            this.BtSave.MyCommand = "";
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(136, 36);
            this.BtSave.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("BtSave.SmallImages"))))});
            this.BtSave.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSave.TabIndex = 7;
            this.BtSave.Text = "Save";
            this.BtSave.Word = "Save";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // FrmRelatedItems
            // 
            this.AcceptButton = this.BtSave;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.obdavoButton1;
            this.ClientSize = new System.Drawing.Size(331, 322);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.obdavoButton1);
            this.Controls.Add(this.BtSave);
            this.Font = new System.Drawing.Font("Tahoma", 10F);
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.Name = "FrmRelatedItems";
            this.Text = "Related Items";
            this.TopMost = true;
            this.Word = "Related Items";
            this.FormLoaded += new System.EventHandler(this.FrmRelatedItems_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
