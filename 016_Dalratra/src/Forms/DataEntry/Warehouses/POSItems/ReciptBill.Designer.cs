using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
    partial class ReciptBill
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
            this.BtRecipt = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TxPaid = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmbs = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            this.TxRest = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.ChkTables = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkOutword = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.xtrButton2 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = false;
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
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 30;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(12, 44);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ReadOnly = true;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(478, 247);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            // 
            // BtRecipt
            // 
            this.BtRecipt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRecipt.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.BtRecipt.Id = "00000000-0000-0000-0000-000000000001";
            this.BtRecipt.Location = new System.Drawing.Point(496, 258);
            this.BtRecipt.MyCommand = FormCommand.None;
            this.BtRecipt.Name = "BtRecipt";
            this.BtRecipt.Size = new System.Drawing.Size(229, 62);
            this.BtRecipt.TabIndex = 2;
            this.BtRecipt.Text = "Receipt";
            this.BtRecipt.Word = "Receipt";
            this.BtRecipt.Click += new System.EventHandler(this.BtRecipt_Click);
            // 
            // TxPaid
            // 
            this.TxPaid.AllowNegative = true;
            this.TxPaid.AllowPart = true;
            this.TxPaid.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxPaid.AutoNumber = false;
            this.TxPaid.CharsList = "";
            this.TxPaid.ClearOnNew = true;
            this.TxPaid.DefaultValue = 0D;
            this.TxPaid.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxPaid.FormatCostom = "#,##0.00";
            this.TxPaid.FormatType = IFormatetype.Custom;
            this.TxPaid.Id = "00000000-0000-0000-0000-000000000002";
            this.TxPaid.IsNeeded = false;
            this.TxPaid.IsUnique = false;
            this.TxPaid.LabelAreaWidthTemplate = "Paid";
            this.TxPaid.LabelText = "Paid";
            this.TxPaid.Location = new System.Drawing.Point(12, 300);
            this.TxPaid.MaxLength = 256;
            this.TxPaid.Name = "TxPaid";
            this.TxPaid.RelatedLabel = null;
            this.TxPaid.ReserveWord = "";
            this.TxPaid.SaveInField = "";
            this.TxPaid.Size = new System.Drawing.Size(321, 31);
            this.TxPaid.TabIndex = 3;
            this.TxPaid.TextEditorWidth = 252;
            this.TxPaid.Value = 0D;
            this.TxPaid.ValueEquation = "";
            this.TxPaid.Word = "Paid";
            this.TxPaid.TextChanged += new System.EventHandler(this.TxPaid_TextChanged);
            // 
            // Nmbs
            // 
            this.Nmbs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Nmbs.AutoSentKey = true;
            this.Nmbs.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.Nmbs.ForeColor = System.Drawing.Color.DimGray;
            this.Nmbs.Location = new System.Drawing.Point(496, 12);
            this.Nmbs.Name = "Nmbs";
            this.Nmbs.Size = new System.Drawing.Size(231, 243);
            this.Nmbs.StyleColor = System.Drawing.Color.Gainsboro;
            this.Nmbs.StyleColor2 = System.Drawing.Color.LightGray;
            this.Nmbs.TabIndex = 59;
            // 
            // TxRest
            // 
            this.TxRest.AllowNegative = true;
            this.TxRest.AllowPart = true;
            this.TxRest.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TxRest.AutoNumber = false;
            this.TxRest.CharsList = "";
            this.TxRest.ClearOnNew = true;
            this.TxRest.DefaultValue = 0D;
            this.TxRest.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TxRest.FormatCostom = "#,##0.00";
            this.TxRest.FormatType = IFormatetype.Custom;
            this.TxRest.Id = "00000000-0000-0000-0000-000000000003";
            this.TxRest.IsNeeded = false;
            this.TxRest.IsUnique = false;
            this.TxRest.LabelAreaWidthTemplate = "Paid";
            this.TxRest.LabelText = "Rest";
            this.TxRest.Location = new System.Drawing.Point(12, 335);
            this.TxRest.MaxLength = 256;
            this.TxRest.Name = "TxRest";
            this.TxRest.ReadOnly = true;
            this.TxRest.RelatedLabel = null;
            this.TxRest.ReserveWord = "";
            this.TxRest.SaveInField = "";
            this.TxRest.Size = new System.Drawing.Size(321, 31);
            this.TxRest.TabIndex = 60;
            this.TxRest.TextEditorWidth = 252;
            this.TxRest.Value = 0D;
            this.TxRest.ValueEquation = "";
            this.TxRest.Word = "Rest";
            // 
            // ChkTables
            // 
            this.ChkTables.Checked = true;
            this.ChkTables.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkTables.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkTables.Id = "00000000-0000-0000-0000-000000000004";
            this.ChkTables.Location = new System.Drawing.Point(12, 10);
            this.ChkTables.Name = "ChkTables";
            this.ChkTables.Size = new System.Drawing.Size(168, 23);
            this.ChkTables.TabIndex = 61;
            this.ChkTables.Text = "Tables";
            this.ChkTables.Word = "Tables";
            this.ChkTables.CheckedChanged += new System.EventHandler(this.ChkTables_CheckedChanged);
            // 
            // ChkOutword
            // 
            this.ChkOutword.Checked = true;
            this.ChkOutword.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkOutword.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ChkOutword.Id = "00000000-0000-0000-0000-000000000005";
            this.ChkOutword.Location = new System.Drawing.Point(281, 10);
            this.ChkOutword.Name = "ChkOutword";
            this.ChkOutword.Size = new System.Drawing.Size(168, 23);
            this.ChkOutword.TabIndex = 61;
            this.ChkOutword.Text = "Outward";
            this.ChkOutword.Word = "Outward";
            this.ChkOutword.CheckedChanged += new System.EventHandler(this.ChkOutword_CheckedChanged);
            // 
            // xtrButton2
            // 
            this.xtrButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrButton2.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrButton2.Id = "00000000-0000-0000-0000-000000000006";
            this.xtrButton2.Location = new System.Drawing.Point(496, 328);
            this.xtrButton2.MyCommand = FormCommand.CloseForm;
            this.xtrButton2.Name = "xtrButton2";
            this.xtrButton2.Size = new System.Drawing.Size(229, 35);
            this.xtrButton2.TabIndex = 62;
            this.xtrButton2.Text = "Close";
            this.xtrButton2.Word = "Close";
            // 
            // ReciptBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(734, 372);
            this.Controls.Add(this.xtrButton2);
            this.Controls.Add(this.ChkOutword);
            this.Controls.Add(this.ChkTables);
            this.Controls.Add(this.TxRest);
            this.Controls.Add(this.Nmbs);
            this.Controls.Add(this.TxPaid);
            this.Controls.Add(this.BtRecipt);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ReciptBill";
            this.Text = "Receipt";
            this.Word = "Receipt";
            this.FormWillBeLoad += new System.EventHandler(this.ReciptBill_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.ReciptBill_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRecipt;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber TxPaid;
        private Dalratra.Controls.EnterDataXtra.NumberButtons Nmbs;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber TxRest;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkTables;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkOutword;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton2;
    }
}
