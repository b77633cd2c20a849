namespace Dalratra.Forms.DataEntry.Custumize
{
    partial class FrmTowTable
    {

        private Dalratra.Classes.TowStringsValueCollection Prp;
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
            this.components = new System.ComponentModel.Container();
            this.TvSv = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkSave = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtRefresh = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Pnl = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvMain = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvSv)).BeginInit();
            this.Pnl.Panel1.SuspendLayout();
            this.Pnl.Panel2.SuspendLayout();
            this.Pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvMain)).BeginInit();
            this.SuspendLayout();
            // 
            // TvSv
            // 
            this.TvSv.AfectRowSaveEvent = true;
            this.TvSv.AllowAddRows = true;
            this.TvSv.AllowDeleteRows = true;
            this.TvSv.AutoLoadData = true;
            this.TvSv.AutoSave = true;
            this.TvSv.AutoSaveData = true;
            this.TvSv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvSv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvSv.ClearOnNew = true;
            this.TvSv.CurrencyField = "";
            this.TvSv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvSv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvSv.GroupBox.Visible = true;
            this.TvSv.Header.Height = 20;
            this.TvSv.IsNeeded = true;
            this.TvSv.Location = new System.Drawing.Point(0, 0);
            this.TvSv.MainField = "";
            this.TvSv.MinRowsCount = 100;
            this.TvSv.Name = "TvSv";
            this.TvSv.NeedToSetChange = true;
            this.TvSv.ProcessEnter = false;
            this.TvSv.ProcessTab = false;
            this.TvSv.RecordGuideField = "LanguageID";
            this.TvSv.SaveinTable = "PlanPropertyColTable";
            this.TvSv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvSv.ShowControlsInAllCells = false;
            this.TvSv.ShowNumbers = true;
            this.TvSv.Size = new System.Drawing.Size(491, 452);
            this.TvSv.TabIndex = 85;
            this.TvSv.TreeCol = null;
            this.TvSv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvSv.UseProgramStyle = true;
            this.TvSv.WindowKey = "";
            this.TvSv.Word = "";
            // 
            // BtSave
            // 
            this.BtSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtSave.Id = "BtSave";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(248, 462);
            this.BtSave.MyCommand = Classes.FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(149, 24);
            this.BtSave.TabIndex = 87;
            this.BtSave.Text = "SaveForm";
            this.BtSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtSave.Visible = false;
            this.BtSave.Word = "SaveForm";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // ChkSave
            // 
            this.ChkSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkSave.Checked = true;
            this.ChkSave.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkSave.Id = "ChkSave";
            this.ChkSave.Location = new System.Drawing.Point(9, 464);
            this.ChkSave.Name = "ChkSave";
            this.ChkSave.Size = new System.Drawing.Size(108, 22);
            this.ChkSave.TabIndex = 88;
            this.ChkSave.Text = "AutoSave";
            this.ChkSave.Word = "AutoSave";
            this.ChkSave.CheckedChanged += new System.EventHandler(this.ChkSave_CheckedChanged);
            // 
            // BtRefresh
            // 
            this.BtRefresh.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtRefresh.Id = "BtRefresh";
            this.BtRefresh.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtRefresh.Location = new System.Drawing.Point(130, 462);
            this.BtRefresh.MyCommand = Classes.FormCommand.None;
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.Size = new System.Drawing.Size(108, 24);
            this.BtRefresh.TabIndex = 86;
            this.BtRefresh.Text = "Refresh";
            this.BtRefresh.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtRefresh.Word = "Refresh";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Id = "BtClose";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(665, 462);
            this.BtClose.MyCommand = Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(110, 24);
            this.BtClose.TabIndex = 89;
            this.BtClose.Text = "Close";
            this.BtClose.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtClose.Word = "Close";
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtPrint.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtPrint.Id = "BtPrint";
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.Location = new System.Drawing.Point(410, 462);
            this.BtPrint.MyCommand = Classes.FormCommand.RecordPrint;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(154, 24);
            this.BtPrint.TabIndex = 90;
            this.BtPrint.Text = "Print";
            this.BtPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtPrint.Word = "Print";
            // 
            // Pnl
            // 
            this.Pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl.BackColor = System.Drawing.Color.Transparent;
            this.Pnl.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Pnl.Location = new System.Drawing.Point(5, 5);
            this.Pnl.Name = "Pnl";
            // 
            // Pnl.Panel1
            // 
            this.Pnl.Panel1.Controls.Add(this.TvMain);
            this.Pnl.Panel1Word = "";
            // 
            // Pnl.Panel2
            // 
            this.Pnl.Panel2.Controls.Add(this.TvSv);
            this.Pnl.Panel2Word = "";
            this.Pnl.Size = new System.Drawing.Size(774, 452);
            this.Pnl.SplitterDistance = 279;
            this.Pnl.TabIndex = 91;
            // 
            // TvMain
            // 
            this.TvMain.AfectRowSaveEvent = true;
            this.TvMain.AllowAddRows = true;
            this.TvMain.AllowDeleteRows = true;
            this.TvMain.AutoLoadData = true;
            this.TvMain.AutoSave = true;
            this.TvMain.AutoSaveData = true;
            this.TvMain.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvMain.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvMain.ClearOnNew = true;
            this.TvMain.CurrencyField = "";
            this.TvMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvMain.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvMain.GroupBox.Visible = true;
            this.TvMain.Header.Height = 20;
            this.TvMain.IsNeeded = true;
            this.TvMain.Location = new System.Drawing.Point(0, 0);
            this.TvMain.MainField = "";
            this.TvMain.MinRowsCount = 100;
            this.TvMain.Name = "TvMain";
            this.TvMain.NeedToSetChange = true;
            this.TvMain.ProcessEnter = false;
            this.TvMain.ProcessTab = false;
            this.TvMain.RecordGuideField = "LanguageID";
            this.TvMain.SaveinTable = "PlanPropertyColTable";
            this.TvMain.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvMain.ShowControlsInAllCells = false;
            this.TvMain.ShowNumbers = true;
            this.TvMain.Size = new System.Drawing.Size(279, 452);
            this.TvMain.TabIndex = 86;
            this.TvMain.TreeCol = null;
            this.TvMain.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvMain.UseProgramStyle = true;
            this.TvMain.WindowKey = "";
            this.TvMain.Word = "";
            // 
            // DetailsDataEntry
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 492);
            this.Controls.Add(this.Pnl);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.ChkSave);
            this.Controls.Add(this.BtRefresh);
            this.Name = "DetailsDataEntry";
            this.Text = "DetailsDataEntry";
            this.FormLoaded += new System.EventHandler(this.DetailsDataEntry_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvSv)).EndInit();
            this.Pnl.Panel1.ResumeLayout(false);
            this.Pnl.Panel2.ResumeLayout(false);
            this.Pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvMain)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        internal Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid TvSv;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkSave;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtRefresh;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        public Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPrint;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer Pnl;
        internal Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid TvMain;
    }
}
