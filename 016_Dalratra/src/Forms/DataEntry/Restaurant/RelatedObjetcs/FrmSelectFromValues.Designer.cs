namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    partial class FrmSelectFromValues
    {
        private System.ComponentModel.IContainer components = null;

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
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 25;
            this.Tv.Location = new System.Drawing.Point(3, 3);
            this.Tv.Name = "Tv";
            this.Tv.ReadOnly = true;
            this.Tv.RowMode = true;
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.SingleRow;
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.Size = new System.Drawing.Size(427, 267);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            // 
            // FrmSelectFromValues
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(433, 313);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmSelectFromValues";
            this.Text = "Select";
            this.Word = "Select";
            this.FormWillBeLoad += new System.EventHandler(this.FrmSelectFromValues_FormWillBeLoad);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmSelectFromValues_Accepted);
            this.Shown += new System.EventHandler(this.FrmSelectFromValues_Shown);
            this.SizeChanged += new System.EventHandler(this.FrmSelectFromValues_SizeChanged);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }

        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
    }
}
