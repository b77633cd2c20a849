using Dalratra.Classes;
namespace Dalratra.Forms.InheritsXtra
{
    partial class FastPrintForm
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
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtEdit = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkViewAll = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtCustomize = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(4, 4);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 20;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(536, 254);
            this.Tv.TabIndex = 3;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "Fast Print";
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPrint.Id = "FastPrintForm.BtPrint";
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.Location = new System.Drawing.Point(9, 261);
            this.BtPrint.MyCommand = FormCommand.None;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(123, 30);
            this.BtPrint.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", Dalratra.Properties.Resources.BTPrint)});
            this.BtPrint.TabIndex = 4;
            this.BtPrint.Text = "Print";
            this.BtPrint.Word = "Print";
            this.BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            // 
            // BtEdit
            // 
            this.BtEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEdit.Id = "FastPrintForm.BtEdit";
            this.BtEdit.Location = new System.Drawing.Point(9, 302);
            this.BtEdit.MyCommand = FormCommand.None;
            this.BtEdit.Name = "BtEdit";
            this.BtEdit.Size = new System.Drawing.Size(160, 30);
            this.BtEdit.TabIndex = 4;
            this.BtEdit.Text = "Preview";
            this.BtEdit.Word = "Preview";
            this.BtEdit.Click += new System.EventHandler(this.BtPreview_Click);
            // 
            // ChkViewAll
            // 
            this.ChkViewAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkViewAll.Id = "FastPrintForm.ChkViewAll";
            this.ChkViewAll.Location = new System.Drawing.Point(143, 265);
            this.ChkViewAll.Name = "ChkViewAll";
            this.ChkViewAll.Size = new System.Drawing.Size(140, 23);
            this.ChkViewAll.TabIndex = 5;
            this.ChkViewAll.Text = "View all";
            this.ChkViewAll.Word = "View all";
            this.ChkViewAll.CheckedChanged += new System.EventHandler(this.ChkViewAll_CheckedChanged);
            // 
            // BtCustomize
            // 
            this.BtCustomize.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtCustomize.Id = "FastPrintForm.BtCustomize";
            this.BtCustomize.Location = new System.Drawing.Point(179, 302);
            this.BtCustomize.MyCommand = FormCommand.None;
            this.BtCustomize.Name = "BtCustomize";
            this.BtCustomize.Size = new System.Drawing.Size(160, 30);
            this.BtCustomize.TabIndex = 4;
            this.BtCustomize.Text = "Customize";
            this.BtCustomize.Word = "Customize";
            this.BtCustomize.Click += new System.EventHandler(this.BtCustomize_Click);
            // 
            // FastPrintForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(544, 341);
            this.Controls.Add(this.ChkViewAll);
            this.Controls.Add(this.BtCustomize);
            this.Controls.Add(this.BtEdit);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FastPrintForm";
            this.Text = "Fast Print";
            this.Word = "Fast Print";
            this.FormWillBeLoad += new System.EventHandler(this.FastPrintForm_FormWillBeLoad);
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FastPrintForm_Accepted);
            this.Shown += new System.EventHandler(this.FastPrintForm_Shown);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtPrint, 0);
            this.Controls.SetChildIndex(this.BtEdit, 0);
            this.Controls.SetChildIndex(this.BtCustomize, 0);
            this.Controls.SetChildIndex(this.ChkViewAll, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
        }

        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEdit;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkViewAll;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCustomize;
    }
}
