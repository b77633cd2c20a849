namespace Dalratra.Forms
{
    partial class FrmMainPage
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
          this.components = new System.ComponentModel.Container();
          this.eGrd = new Dalratra.Controls.EnterData.EnterDataGrid();
          this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
          this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
          this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
          this.CrBlnce = new Dalratra.Controls.EnterData.EnterComboData();
          this.CntxMv = new System.Windows.Forms.ContextMenuStrip(this.components);
          this.mvNxtToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.mvPrevToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
          this.NmbSumDebit = new Dalratra.Controls.EnterData.NumberView();
          this.NmbSumCredit = new Dalratra.Controls.EnterData.NumberView();
          this.LbDb = new Dalratra.Controls.Ribbon.ObdavoLabel();
          this.LbCr = new Dalratra.Controls.Ribbon.ObdavoLabel();
          this.obdavoPanel1.SuspendLayout();
          ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
          ((System.ComponentModel.ISupportInitialize)(this.eGrd)).BeginInit();
          this.CntxMv.SuspendLayout();
          this.SuspendLayout();
          // 
          // obdavoPanel1
          // 
          this.obdavoPanel1.Controls.Add(this.LbCr);
          this.obdavoPanel1.Controls.Add(this.LbDb);
          this.obdavoPanel1.Controls.Add(this.NmbSumCredit);
          this.obdavoPanel1.Controls.Add(this.NmbSumDebit);
          this.obdavoPanel1.Controls.Add(this.CrBlnce);
          this.obdavoPanel1.Controls.Add(this.eGrd);
          this.obdavoPanel1.Size = new System.Drawing.Size(759, 480);
          // 
          // eGrd
          // 
          this.eGrd.AllowAddRows = true;
          this.eGrd.AllowDeleteRow = false;
          this.eGrd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
          this.eGrd.AutoFillColumnSize = false;
          this.eGrd.AutoLoadFormData = true;
          this.eGrd.AutoSaveWithForm = true;
          this.eGrd.CurrentID = "";
          this.eGrd.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
          this.eGrd.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
          this.eGrd.EntersColumns = new string[] {
        "Process",
        "Debtor",
        "Creditor",
        "Account",
        "CheckIn"};
          this.eGrd.FieldsToFill = "";
          this.eGrd.Font = new System.Drawing.Font("Segoe UI", 8.5F);
          this.eGrd.ForeColor = System.Drawing.SystemColors.WindowText;
          this.eGrd.Header.Height = 20;
          this.eGrd.IDField = "ProcessItem";
          this.eGrd.IsNeeded = false;
          this.eGrd.KeyField = "";
          this.eGrd.Location = new System.Drawing.Point(6, 6);
          this.eGrd.MainField = "";
          this.eGrd.Name = "eGrd";
          this.eGrd.ProcessEnter = false;
          this.eGrd.ReCalcMyForm = false;
          this.eGrd.RowHieght = 16;
          this.eGrd.RowsCount = 0;
          this.eGrd.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
          this.eGrd.SaveInTable = "";
          this.eGrd.ShowControlsInAllCells = false;
          this.eGrd.Size = new System.Drawing.Size(746, 421);
          this.eGrd.TabIndex = 1;
          this.eGrd.TreeCol = null;
          this.eGrd.TreeLines.Color = System.Drawing.SystemColors.WindowText;
          this.eGrd.Word = "";
          this.eGrd.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.eGrd_AfterCommitEdit_1);
          // 
          // CrBlnce
          // 
          this.CrBlnce.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
          this.CrBlnce.DrawMode = System.Windows.Forms.DrawMode.Normal;
          this.CrBlnce.DroppedDown = false;
          this.CrBlnce.Editable = false;
          this.CrBlnce.Font = new System.Drawing.Font("Segoe UI", 10F);
          this.CrBlnce.FormatInfo = null;
          this.CrBlnce.FormatString = "";
          this.CrBlnce.FormattingEnabled = false;
          this.CrBlnce.Id = "bead87a3-4fa1-44b5-80a5-a568d535d2e2";
          this.CrBlnce.IsNeeded = false;
          this.CrBlnce.LabelAreaWidthTemplate = "_BALANCE_";
          this.CrBlnce.LoadFromTable = "";
          this.CrBlnce.Location = new System.Drawing.Point(385, 439);
          this.CrBlnce.MinimumSize = new System.Drawing.Size(150, 21);
          this.CrBlnce.Name = "CrBlnce";
          this.CrBlnce.SaveInField = "";
          this.CrBlnce.Size = new System.Drawing.Size(367, 24);
          this.CrBlnce.Sorted = false;
          this.CrBlnce.TabIndex = 2;
          this.CrBlnce.TermValueMember = "";
          this.CrBlnce.TextEditorWidth = 219;
          this.CrBlnce.ValueText = "";
          this.CrBlnce.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
          this.CrBlnce.Word = "Balance";
          // 
          // CntxMv
          // 
          this.CntxMv.Font = new System.Drawing.Font("Tahoma", 9F);
          this.CntxMv.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mvNxtToolStripMenuItem,
            this.mvPrevToolStripMenuItem});
          this.CntxMv.Name = "CntxMv";
          this.CntxMv.Size = new System.Drawing.Size(175, 48);
          // 
          // mvNxtToolStripMenuItem
          // 
          this.mvNxtToolStripMenuItem.Name = "mvNxtToolStripMenuItem";
          this.mvNxtToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)(((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.Back)));
          this.mvNxtToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
          this.mvNxtToolStripMenuItem.Text = "Move Next";
          this.mvNxtToolStripMenuItem.Visible = false;
          this.mvNxtToolStripMenuItem.Click += new System.EventHandler(this.mvNxtToolStripMenuItem_Click);
          // 
          // mvPrevToolStripMenuItem
          // 
          this.mvPrevToolStripMenuItem.Name = "mvPrevToolStripMenuItem";
          this.mvPrevToolStripMenuItem.ShortcutKeys = ((System.Windows.Forms.Keys)((((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Space)
            | System.Windows.Forms.Keys.RButton) | System.Windows.Forms.Keys.MButton)));
          this.mvPrevToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
          this.mvPrevToolStripMenuItem.Text = "Move Previous";
          this.mvPrevToolStripMenuItem.Visible = false;
          this.mvPrevToolStripMenuItem.Click += new System.EventHandler(this.mvPrevToolStripMenuItem_Click);
          // 
          // NmbSumDebit
          // 
          this.NmbSumDebit.AllowPart = true;
          this.NmbSumDebit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.NmbSumDebit.Formatetype = Dalratra.IFormatetype.Custom;
          this.NmbSumDebit.Id = "c1c0e3e0-a92d-11de-abc1-0019b9e1b0c9";
          this.NmbSumDebit.Location = new System.Drawing.Point(6, 453);
          this.NmbSumDebit.MyControl1 = null;
          this.NmbSumDebit.MyControl2 = null;
          this.NmbSumDebit.MyField = "";
          this.NmbSumDebit.Name = "NmbSumDebit";
          this.NmbSumDebit.Number = 0;
          this.NmbSumDebit.NumberCustomFormat = "#,##0.##";
          this.NmbSumDebit.RatedControl = null;
          this.NmbSumDebit.ReadOnly = true;
          this.NmbSumDebit.ReserveWord = "";
          this.NmbSumDebit.Size = new System.Drawing.Size(155, 21);
          this.NmbSumDebit.TabIndex = 3;
          this.NmbSumDebit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.NmbSumDebit.TextEditorWidth = 149;
          // 
          // NmbSumCredit
          // 
          this.NmbSumCredit.AllowPart = true;
          this.NmbSumCredit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.NmbSumCredit.Formatetype = Dalratra.IFormatetype.Custom;
          this.NmbSumCredit.Id = "c1c0e3e1-a92d-11de-abc1-0019b9e1b0c9";
          this.NmbSumCredit.Location = new System.Drawing.Point(163, 453);
          this.NmbSumCredit.MyControl1 = null;
          this.NmbSumCredit.MyControl2 = null;
          this.NmbSumCredit.MyField = "";
          this.NmbSumCredit.Name = "NmbSumCredit";
          this.NmbSumCredit.Number = 0;
          this.NmbSumCredit.NumberCustomFormat = "#,##0.##";
          this.NmbSumCredit.RatedControl = null;
          this.NmbSumCredit.ReadOnly = true;
          this.NmbSumCredit.ReserveWord = "";
          this.NmbSumCredit.Size = new System.Drawing.Size(155, 21);
          this.NmbSumCredit.TabIndex = 4;
          this.NmbSumCredit.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
          this.NmbSumCredit.TextEditorWidth = 149;
          // 
          // LbDb
          // 
          this.LbDb.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.LbDb.Id = "dde782c0-8363-4bfb-8c0c-ee60109e8219";
          this.LbDb.Location = new System.Drawing.Point(9, 432);
          this.LbDb.Name = "LbDb";
          this.LbDb.Size = new System.Drawing.Size(149, 17);
          this.LbDb.TabIndex = 5;
          this.LbDb.Text = "_DEBT_";
          this.LbDb.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
          this.LbDb.Word = "Debtor";
          // 
          // LbCr
          // 
          this.LbCr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
          this.LbCr.Id = "e53bc6b7-efca-438a-855e-b4273f50c6c6";
          this.LbCr.Location = new System.Drawing.Point(166, 432);
          this.LbCr.Name = "LbCr";
          this.LbCr.Size = new System.Drawing.Size(149, 17);
          this.LbCr.TabIndex = 6;
          this.LbCr.Text = "_CRED_";
          this.LbCr.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
          this.LbCr.Word = "Creditor";
          // 
          // FrmMainPage
          // 
          this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
          this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
          this.ClientSize = new System.Drawing.Size(759, 480);
          this.ContextMenuStrip = this.CntxMv;
          this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
          this.Name = "FrmMainPage";
          this.RightToLeftLayout = true;
          this.Text = "FrmMainPage";
          this.Load += new System.EventHandler(this.FrmMainPage_Load);
          this.Shown += new System.EventHandler(this.FrmMainPage_Shown);
          this.Controls.SetChildIndex(this.obdavoPanel1, 0);
          this.obdavoPanel1.ResumeLayout(false);
          this.obdavoPanel1.PerformLayout();
          ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
          ((System.ComponentModel.ISupportInitialize)(this.eGrd)).EndInit();
          this.CntxMv.ResumeLayout(false);
          this.ResumeLayout(false);

        }

        #endregion

        public Dalratra.Controls.EnterData.EnterDataGrid eGrd;
        private Dalratra.Controls.EnterData.EnterComboData CrBlnce;
        public System.Windows.Forms.ContextMenuStrip CntxMv;
        private System.Windows.Forms.ToolStripMenuItem mvNxtToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem mvPrevToolStripMenuItem;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle enterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle enterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.Ribbon.ObdavoLabel LbCr;
        private Dalratra.Controls.Ribbon.ObdavoLabel LbDb;
        private Dalratra.Controls.EnterData.NumberView NmbSumCredit;
        private Dalratra.Controls.EnterData.NumberView NmbSumDebit;
    }
}
