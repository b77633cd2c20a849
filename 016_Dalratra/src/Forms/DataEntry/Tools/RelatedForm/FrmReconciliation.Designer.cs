namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    partial class FrmReconciliation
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
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.TxCap = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.eDt = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxNote = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhCrd = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtAdd = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtDelete = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.GrBalance = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.bTv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.BtGetBalance = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.GrBalance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bTv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 19;
            this.Tv.Location = new System.Drawing.Point(12, 12);
            this.Tv.Name = "Tv";
            this.Tv.ReadOnly = true;
            this.Tv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle;
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.Size = new System.Drawing.Size(340, 313);
            this.Tv.TabIndex = 1;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.Word = "";
            // 
            // TxCap
            // 
            this.TxCap.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCap.ClearOnNew = true;
            this.TxCap.Id = "xg3di12";
            this.TxCap.IsNeeded = false;
            this.TxCap.IsUnique = false;
            this.TxCap.LabelAreaWidthTemplate = "نوع حساب دوم";
            this.TxCap.LabelText = "توضیحات";
            this.TxCap.Location = new System.Drawing.Point(366, 43);
            this.TxCap.MaxLength = 256;
            this.TxCap.Name = "TxCap";
            this.TxCap.RelatedLabel = null;
            this.TxCap.ReserveWord = "";
            this.TxCap.SaveInField = "";
            this.TxCap.Size = new System.Drawing.Size(305, 21);
            this.TxCap.TabIndex = 2;
            this.TxCap.TextEditorWidth = 236;
            this.TxCap.Word = "توضیحات";
            // 
            // eDt
            // 
            this.eDt.AllowNullValues = false;
            this.eDt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.eDt.DateFormat = Dalratra.DateFormats.MinusShort;
            this.eDt.DateType = Dalratra.IDateType.Miladi;
            this.eDt.DateValue = 41575;
            this.eDt.DefaultValue = new System.DateTime(((long)(0)));
            this.eDt.Id = "xg3di13";
            this.eDt.LabelAreaWidthTemplate = "نوع حساب دوم";
            this.eDt.LabelText = "تاریخ";
            this.eDt.Location = new System.Drawing.Point(366, 74);
            this.eDt.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDt.Name = "eDt";
            this.eDt.SaveInField = "";
            this.eDt.Size = new System.Drawing.Size(285, 21);
            this.eDt.TabIndex = 3;
            this.eDt.Text = "۰۴/۰۱/۱۳۹۳";
            this.eDt.TextEditorWidth = 216;
            this.eDt.Value = new System.DateTime(2013, 10, 30, 0, 0, 0, 0);
            this.eDt.Word = "تاریخ";
            // 
            // TxNote
            // 
            this.TxNote.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNote.ClearOnNew = true;
            this.TxNote.Id = "xg3di14";
            this.TxNote.IsNeeded = false;
            this.TxNote.IsUnique = false;
            this.TxNote.LabelAreaWidthTemplate = "نوع حساب دوم";
            this.TxNote.LabelText = "متن بایگانی";
            this.TxNote.Location = new System.Drawing.Point(366, 232);
            this.TxNote.MaxLength = 256;
            this.TxNote.Multiline = true;
            this.TxNote.Name = "TxNote";
            this.TxNote.RelatedLabel = null;
            this.TxNote.ReserveWord = "";
            this.TxNote.SaveInField = "";
            this.TxNote.Size = new System.Drawing.Size(329, 89);
            this.TxNote.TabIndex = 4;
            this.TxNote.TextEditorWidth = 236;
            this.TxNote.Word = "متن بایگانی";
            // 
            // SrhCrd
            // 
            this.SrhCrd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCrd.ClearOnNew = true;
            this.SrhCrd.DefaultValue = "";
            this.SrhCrd.Id = "xg3di15";
            this.SrhCrd.IsNeeded = false;
            this.SrhCrd.LabelAreaWidthTemplate = "نوع حساب دوم";
            this.SrhCrd.Location = new System.Drawing.Point(366, 12);
            this.SrhCrd.Name = "SrhCrd";
            this.SrhCrd.RelatedLabel = null;
            this.SrhCrd.SaveInField = "IDa";
            this.SrhCrd.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhCrd.SearchCondition = "";
            this.SrhCrd.Size = new System.Drawing.Size(285, 21);
            this.SrhCrd.TabIndex = 5;
            this.SrhCrd.Text = "چک";
            this.SrhCrd.TextEditorWidth = 216;
            this.SrhCrd.Value = "";
            this.SrhCrd.Word = "";
            // 
            // BtAdd
            // 
            this.BtAdd.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAdd.Id = "xg3di16";
            this.BtAdd.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAdd.Location = new System.Drawing.Point(366, 332);
            this.BtAdd.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtAdd.Name = "BtAdd";
            this.BtAdd.Size = new System.Drawing.Size(102, 30);
            this.BtAdd.TabIndex = 12;
            this.BtAdd.Text = "اضافه کردن";
            this.BtAdd.Word = "اضافه کردن";
            this.BtAdd.Click += new System.EventHandler(this.BtAdd_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "xg3di17";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(593, 332);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(102, 30);
            this.BtClose.TabIndex = 13;
            this.BtClose.Text = "خروج";
            this.BtClose.Word = "خروج";
            // 
            // BtDelete
            // 
            this.BtDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtDelete.Id = "xg3di18";
            this.BtDelete.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtDelete.Location = new System.Drawing.Point(478, 332);
            this.BtDelete.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDelete.Name = "BtDelete";
            this.BtDelete.Size = new System.Drawing.Size(102, 30);
            this.BtDelete.TabIndex = 14;
            this.BtDelete.Text = "پاک کردن";
            this.BtDelete.Word = "پاک کردن";
            this.BtDelete.Click += new System.EventHandler(this.BtDelete_Click);
            // 
            // GrBalance
            // 
            this.GrBalance.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrBalance.BackColor = System.Drawing.Color.Transparent;
            this.GrBalance.Controls.Add(this.bTv);
            this.GrBalance.Location = new System.Drawing.Point(356, 130);
            this.GrBalance.Name = "GrBalance";
            this.GrBalance.ReplasmentLabel = "";
            this.GrBalance.Size = new System.Drawing.Size(344, 96);
            this.GrBalance.TabIndex = 15;
            this.GrBalance.TabStop = false;
            this.GrBalance.Text = "مانده";
            this.GrBalance.Word = "مانده";
            // 
            // bTv
            // 
            this.bTv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.bTv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.bTv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle1;
            this.bTv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle1;
            this.bTv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.bTv.Header.Height = 19;
            this.bTv.Location = new System.Drawing.Point(3, 16);
            this.bTv.Name = "bTv";
            this.bTv.ReadOnly = true;
            this.bTv.RowTextCol.CellStyle = this.xGrid1RowTextColCellStyle1;
            this.bTv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.bTv.Size = new System.Drawing.Size(338, 77);
            this.bTv.TabIndex = 0;
            this.bTv.TreeCol = null;
            this.bTv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.bTv.UseProgramStyle = true;
            this.bTv.Word = "";
            // 
            // BtGetBalance
            // 
            this.BtGetBalance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtGetBalance.Id = "xg3di19";
            this.BtGetBalance.Location = new System.Drawing.Point(355, 101);
            this.BtGetBalance.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtGetBalance.Name = "BtGetBalance";
            this.BtGetBalance.Size = new System.Drawing.Size(345, 23);
            this.BtGetBalance.TabIndex = 16;
            this.BtGetBalance.Text = "استعلام مانده حساب";
            this.BtGetBalance.Word = "استعلام مانده حساب";
            this.BtGetBalance.Click += new System.EventHandler(this.BtGetBalance_Click);
            // 
            // FrmReconciliation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 371);
            this.Controls.Add(this.BtGetBalance);
            this.Controls.Add(this.GrBalance);
            this.Controls.Add(this.BtDelete);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.SrhCrd);
            this.Controls.Add(this.BtAdd);
            this.Controls.Add(this.TxNote);
            this.Controls.Add(this.eDt);
            this.Controls.Add(this.TxCap);
            this.Controls.Add(this.Tv);
            this.Name = "FrmReconciliation";
            this.Text = "کدگذاری سند";
            this.Word = "کدگذاری سند";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.GrBalance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bTv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #region Form objects defines 
        #region Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
        // default cell style for main "Tv"
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        // default column header style for main "Tv"
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        // cell style for the row text column for main "Tv"
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        #endregion Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCap;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDt;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNote;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCrd;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAdd;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtDelete;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBalance;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtGetBalance;
        #region Dalratra.Controls.XtraControls.XtrGrid.xGrid bTv
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid bTv;
        // default cell style for "bTv"
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle1;
        // default column header style for "bTv"
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle1;
        // cell style for the row text column for "bTv"
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle1;
        #endregion Dalratra.Controls.XtraControls.XtrGrid.xGrid bTv
        #endregion
    }
}
