namespace Dalratra.Forms.Reports
{
    partial class ListPreview
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtView;

        private Elegant.Ui.TextBox TxCnt;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;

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
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtView = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TxCnt = new Elegant.Ui.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Office2007;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.eGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.eGrid1DefaultColHdrStyle;
            this.Tv.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(3, 3);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.eGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(543, 486);
            this.Tv.SortByLevels = true;
            this.Tv.TabIndex = 0;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Id = "BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(549, 442);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(113, 41);
            this.BtClose.TabIndex = 1;
            this.BtClose.Text = "إغلاق هذه الشاشة";
            this.BtClose.Word = "إغلاق هذه الشاشة";
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // BtView
            // 
            this.BtView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtView.Id = "BtView";
            this.BtView.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.BtView.Location = new System.Drawing.Point(552, 58);
            this.BtView.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtView.Name = "BtView";
            this.BtView.Size = new System.Drawing.Size(113, 82);
            this.BtView.TabIndex = 1;
            this.BtView.Text = "عرض الناتج";
            this.BtView.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.BtView.Word = "عرض الناتج";
            this.BtView.Click += new System.EventHandler(this.BtView_Click);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(553, 4);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(112, 23);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Text = "هـ";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "هـ";
            // 
            // TxCnt
            // 
            this.TxCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TxCnt.Id = "TxCnt";
            this.TxCnt.Location = new System.Drawing.Point(553, 31);
            this.TxCnt.Name = "TxCnt";
            this.TxCnt.ReadOnly = true;
            this.TxCnt.Size = new System.Drawing.Size(109, 21);
            this.TxCnt.TabIndex = 3;
            this.TxCnt.Text = "0";
            this.TxCnt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxCnt.TextEditorWidth = 103;
            // 
            // ListPreview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(671, 492);
            this.Controls.Add(this.TxCnt);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.BtView);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.Tv);
            this.Name = "ListPreview";
            this.Text = "معاينة التشعبات";
            this.Word = "معاينة التشعبات";
            this.Load += new System.EventHandler(this.ListPreview_Load);
            this.FormLoaded += new System.EventHandler(this.ListPreview_AfterPrepare);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
