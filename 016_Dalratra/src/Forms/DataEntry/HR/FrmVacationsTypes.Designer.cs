namespace Dalratra.Forms.DataEntry.HR
{
    partial class FrmVacationsTypes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
  
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(439, 61);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1458996";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "89054";
            this.xtrDataText1.LabelText = "89020";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 40);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "104824";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "89020";
            this.xtrDataText1.Size = new System.Drawing.Size(394, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 289;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "89020";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0;
            this.xtrDataNumber1.FormatCostom = "N2";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "1459072";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "89054";
            this.xtrDataNumber1.LabelText = "93970";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 11);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "107702";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "107874";
            this.xtrDataNumber1.Size = new System.Drawing.Size(267, 21);
            this.xtrDataNumber1.TabIndex = 5;
            this.xtrDataNumber1.TextEditorWidth = 162;
            this.xtrDataNumber1.Value = 0;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "93970";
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
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat3DThick;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            // 
            // Tv.DefaultCol
            // 
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            // 
            // Tv.Header
            // 
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(10, 127);
            this.Tv.MainField = "104824";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "106888";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            // 
            // Tv.RowTextCol
            // 
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "dbo.TMPC_Table";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(519, 152);
            this.Tv.TabIndex = 6;
            this.Tv.TreeCol = null;
            // 
            // Tv.TreeLines
            // 
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "1459148";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "89054";
            this.xtrDataText2.LabelText = "94272";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 69);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "97892";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "94272";
            this.xtrDataText2.Size = new System.Drawing.Size(296, 21);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.TextEditorWidth = 191;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "94272";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "1459224";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "89054";
            this.xtrDataText3.LabelText = "94362";
            this.xtrDataText3.Location = new System.Drawing.Point(10, 98);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "107384";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "94362";
            this.xtrDataText3.Size = new System.Drawing.Size(519, 21);
            this.xtrDataText3.TabIndex = 4;
            this.xtrDataText3.TextEditorWidth = 414;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "94362";
            // 
            // FrmVacationsTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 317);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText3);
            this.Name = "1459300";
            this.SaveInTable = "108726";
            this.Text = "105004";
            this.Word = "105004";
            this.FormWillBeLoad += new System.EventHandler(this.FrmVacationsTypes_FormWillBeLoad);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
    }
}
