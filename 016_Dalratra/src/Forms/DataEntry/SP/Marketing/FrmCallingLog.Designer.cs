namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    partial class FrmCallingLog
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Controls.EnterDataXtra.XtrDateControl ED;
        private Controls.VSControls.ObdavoSplitContainer Pnl;
        private Controls.Ribbon.XtrCheckBox Chk;
        private Controls.XtraControls.XtrRibbon.XtrButton BtSave;
        private Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Controls.EnterDataXtra.XtrAutoSaveGrid TvM;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrAutoSaveGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrAutoSaveGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrAutoSaveGrid1RowTextColCellStyle;
        private Controls.EnterDataXtra.XtrAutoSaveGrid TvS;
        private Controls.XtraControls.XtrRibbon.XtrToggleButton Tgb;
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
            this.components = new System.ComponentModel.Container();
            this.ED = new Dalratra.Controls.EnterDataXtra.XtrDateControl();
            this.Pnl = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvM = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            this.xtrAutoSaveGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrAutoSaveGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrAutoSaveGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.TvS = new Dalratra.Controls.EnterDataXtra.XtrAutoSaveGrid();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Chk = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Tgb = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)this.Errp).BeginInit();
            this.Pnl.Panel1.SuspendLayout();
            this.Pnl.Panel2.SuspendLayout();
            this.Pnl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvS)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ED
            // 
            this.ED.AllowNullValues = false;
            this.ED.DateFormat = Dalratra.DateFormats.MinusShort;
            this.ED.DateType = Dalratra.IDateType.Miladi;
            this.ED.DateValue = 41663D;
            this.ED.DefaultValue = new System.DateTime(((long)(0)));
            this.ED.Id = "ED";
            this.ED.LabelAreaWidthTemplate = "XXXXXXXXX";
            this.ED.LabelText = "ED";
            this.ED.Location = new System.Drawing.Point(7, 16);
            this.ED.MinimumSize = new System.Drawing.Size(50, 21);
            this.ED.Name = "ED";
            this.ED.Size = new System.Drawing.Size(275, 21);
            this.ED.TabIndex = 1;
            this.ED.Text = "xtrDateControl2";
            this.ED.TextEditorWidth = 170;
            this.ED.Value = new System.DateTime(2014, 1, 26, 0, 0, 0, 0);
            this.ED.Word = "ED";
            // 
            // Pnl
            // 
            this.Pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl.BackColor = System.Drawing.Color.Transparent;
            this.Pnl.Location = new System.Drawing.Point(5, 51);
            this.Pnl.Name = "Pnl";
            this.Pnl.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Pnl.Panel1
            // 
            this.Pnl.Panel1.Controls.Add(this.TvM);
            this.Pnl.Panel1Word = "";
            // 
            // Pnl.Panel2
            // 
            this.Pnl.Panel2.Controls.Add(this.TvS);
            this.Pnl.Panel2.Controls.Add(this.obdavoLabel1);
            this.Pnl.Panel2Collapsed = true;
            this.Pnl.Panel2Word = "";
            this.Pnl.Size = new System.Drawing.Size(623, 337);
            this.Pnl.SplitterDistance = 220;
            this.Pnl.TabIndex = 2;
            // 
            // TvM
            // 
            this.TvM.AfectRowSaveEvent = true;
            this.TvM.AllowAddRows = true;
            this.TvM.AllowDeleteRows = true;
            this.TvM.AutoLoadData = true;
            this.TvM.AutoSave = true;
            this.TvM.AutoSaveData = true;
            this.TvM.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvM.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Thin;
            this.TvM.ClearOnNew = true;
            this.TvM.CurrencyField = "";
            this.TvM.DefaultCol.CellStyle = this.xtrAutoSaveGrid1DefaultCellStyle;
            this.TvM.DefaultCol.ColHdrStyle = this.xtrAutoSaveGrid1DefaultColHdrStyle;
            this.TvM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvM.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvM.GroupBox.Visible = true;
            this.TvM.Header.Height = 19;
            this.TvM.IsNeeded = true;
            this.TvM.Location = new System.Drawing.Point(0, 0);
            this.TvM.MainField = "";
            this.TvM.MinRowsCount = 0;
            this.TvM.Name = "TvM";
            this.TvM.ProcessEnter = false;
            this.TvM.ProcessTab = false;
            this.TvM.RecordGuideField = "ModifyDateTime";
            this.TvM.RowTextCol.CellStyle = this.xtrAutoSaveGrid1RowTextColCellStyle;
            this.TvM.SaveinTable = "@CallingLog";
            this.TvM.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleRange;
            this.TvM.ShowControlsInAllCells = false;
            this.TvM.ShowNumbers = true;
            this.TvM.Size = new System.Drawing.Size(623, 337);
            this.TvM.TabIndex = 0;
            this.TvM.TreeCol = null;
            this.TvM.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvM.UseProgramStyle = true;
            this.TvM.WindowKey = "";
            this.TvM.Word = "";
            // 
            // TvS
            // 
            this.TvS.AfectRowSaveEvent = true;
            this.TvS.AllowAddRows = true;
            this.TvS.AllowDeleteRows = true;
            this.TvS.AutoLoadData = true;
            this.TvS.AutoSave = true;
            this.TvS.AutoSaveData = true;
            this.TvS.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvS.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Thin;
            this.TvS.ClearOnNew = true;
            this.TvS.CurrencyField = "";
            this.TvS.DefaultCol.CellStyle = this.xtrAutoSaveGrid1DefaultCellStyle;
            this.TvS.DefaultCol.ColHdrStyle = this.xtrAutoSaveGrid1DefaultColHdrStyle;
            this.TvS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvS.Header.Height = 19;
            this.TvS.IsNeeded = true;
            this.TvS.Location = new System.Drawing.Point(0, 22);
            this.TvS.MainField = "CallingLogKey";
            this.TvS.MinRowsCount = 0;
            this.TvS.Name = "TvS";
            this.TvS.ProcessEnter = false;
            this.TvS.ProcessTab = false;
            this.TvS.RecordGuideField = "CallingLogDetailKey";
            this.TvS.RowTextCol.CellStyle = this.xtrAutoSaveGrid1RowTextColCellStyle;
            this.TvS.SaveinTable = "@CallingLogDetail";
            this.TvS.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultipleRange;
            this.TvS.ShowControlsInAllCells = false;
            this.TvS.ShowNumbers = true;
            this.TvS.Size = new System.Drawing.Size(150, 24);
            this.TvS.TabIndex = 1;
            this.TvS.TreeCol = null;
            this.TvS.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvS.UseProgramStyle = true;
            this.TvS.WindowKey = "";
            this.TvS.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel1.Id = "CallingLog";
            this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(150, 22);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Text = "جزئیات";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "جزئیات";
            // 
            // Chk
            // 
            this.Chk.Checked = true;
            this.Chk.CheckState = System.Windows.Forms.CheckState.Checked;
            this.Chk.Id = "";
            this.Chk.Location = new System.Drawing.Point(403, 16);
            this.Chk.Name = "Chk";
            this.Chk.Size = new System.Drawing.Size(99, 23);
            this.Chk.TabIndex = 3;
            this.Chk.Text = "در همین لحظه";
            this.Chk.Word = "در همین لحظه";
            this.Chk.CheckedChanged += new System.EventHandler(this.Chk_CheckedChanged);
            // 
            // BtSave
            // 
            this.BtSave.Id = "SaveButton";
            this.BtSave.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtSave.Location = new System.Drawing.Point(502, 12);
            this.BtSave.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(118, 28);
            this.BtSave.TabIndex = 4;
            this.BtSave.Text = "ذخیره نهایی";
            this.BtSave.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtSave.Visible = false;
            this.BtSave.Word = "ذخیره نهایی";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.Tgb);
            this.obdavoGroupBox1.Controls.Add(this.ED);
            this.obdavoGroupBox1.Controls.Add(this.BtSave);
            this.obdavoGroupBox1.Controls.Add(this.Chk);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(4, -2);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(625, 48);
            this.obdavoGroupBox1.TabIndex = 5;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Word = "";
            // 
            // Tgb
            // 
            this.Tgb.Id = "";
            this.Tgb.Location = new System.Drawing.Point(285, 12);
            this.Tgb.Name = "Tgb";
            this.Tgb.Size = new System.Drawing.Size(112, 28);
            this.Tgb.TabIndex = 5;
            this.Tgb.Text = "جزئیات";
            this.Tgb.Word = "جزئیات";
            this.Tgb.PressedChanged += new System.EventHandler(this.Tgb_PressedChanged);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "CloseButton";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(473, 397);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(151, 30);
            this.BtClose.TabIndex = 6;
            this.BtClose.Text = "بستن فرم";
            this.BtClose.Word = "بستن فرم";
            // 
            // FrmCallingLog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(633, 436);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.Pnl);
            this.Name = "FrmCallingLog";
            this.Text = "گزارش تماس";
            this.Word = "گزارش تماس";
            this.FormLoaded += new System.EventHandler(this.FrmCallingLog_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmCallingLog_FormWillBeLoad);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FrmCallingLog_KeyPress);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.Pnl.Panel1.ResumeLayout(false);
            this.Pnl.Panel2.ResumeLayout(false);
            this.Pnl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvS)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
