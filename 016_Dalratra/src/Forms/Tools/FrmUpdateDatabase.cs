/*
 * A fixed-size dialog that lays out option check boxes, a hidden progress label and bar, and OK
 * and Cancel buttons, then decides on load which monitoring options to show. The constructor
 * builds the controls before setting the caption, and the load handler reads database properties
 * to toggle visibility.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using static SupportingFiles.UpForControls;

namespace Dalratra.Forms.Tools
{
    public class FrmUpdateDatabase : Dalratra.Controls.Forms.XtrForm
    {
        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        public Dalratra.Controls.Ribbon.ObdavoProgressBar mPGS;
        public Dalratra.Controls.ForProgram.ObdavoOKButton BTOK;
        public Dalratra.Controls.Ribbon.ObdavoLabel LbProgress;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpCap;
        public Dalratra.Controls.Ribbon.XtrCheckBox ChkUpdateEntries;
        public Dalratra.Controls.Ribbon.XtrCheckBox ChkUpdateMonitoring;
        public Dalratra.Controls.Ribbon.XtrCheckBox ChkUpdateCosts;
        public Dalratra.Controls.Ribbon.XtrCheckBox ChkUpdateIndexes;
        public Dalratra.Controls.Ribbon.XtrCheckBox ChkRmvMonitoring;
        public Dalratra.Controls.Ribbon.XtrCheckBox ShShrink;

        public FrmUpdateDatabase()
        {
            InitializeComponent();
            // This must run after InitializeComponent, because LpCap is null until that method
            // creates it.
            LpCap.Word = s.DB_Optimiz;
        }

        private void FrmUpdateDatabase_FormLoaded(object sender, EventArgs e)
        {
            // Any failure in the property read or the count query is swallowed, so both monitoring
            // boxes keep their designer default of hidden.
            try
            {
                // The two monitoring boxes never both show: at level 2 only ChkUpdateMonitoring
                // appears, while at level 0 ChkRmvMonitoring appears only when the count query
                // returns more than zero.
                ChkUpdateMonitoring.Visible = DatabaseProperties.MonitoringLevel > 0;
                if (DatabaseProperties.MonitoringLevel < 1)
                    ChkRmvMonitoring.Visible = SpFun.GetNumber(s.CountMonitoredPersons, DataAccessingType.StaticData) > 0;
            }
            catch { }
        }

        private void ChkUpdateEntries_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void FrmUpdateDatabase_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        #region Disposing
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
        #endregion

        /// <summary>
        /// Errp is not declared in this class, so it comes from the XtrForm base.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUpdateDatabase));
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BTOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.LbProgress = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.mPGS = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            this.LpCap = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.ChkUpdateEntries = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkUpdateMonitoring = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkUpdateCosts = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkUpdateIndexes = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkRmvMonitoring = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ShShrink = new Dalratra.Controls.Ribbon.XtrCheckBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.Id = "039bef63-2b12-43d2-805e-8f9d5063e458";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(173, 309);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(112, 36);
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 5;
            this.BtCancel.Text = "البند";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "البند";
            // 
            // BTOK
            // 
            this.BTOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BTOK.Id = "6ee7ef2e-13e1-45cf-9360-a3b913c0f7ab";
            this.BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTOK.Location = new System.Drawing.Point(296, 309);
            this.BTOK.MyCommand = "";
            this.BTOK.Name = "BTOK";
            this.BTOK.Size = new System.Drawing.Size(179, 36);
            this.BTOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ok", ((System.Drawing.Image)(resources.GetObject("BTOK.SmallImages"))))});
            this.BTOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BTOK.TabIndex = 4;
            this.BTOK.Text = "الخط";
            this.BTOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTOK.Word = "الخط";
            // 
            // LbProgress
            // 
            this.LbProgress.Id = "ec20acb8-3ed3-4abc-bf20-9c503ea63144";
            this.LbProgress.Location = new System.Drawing.Point(14, 245);
            this.LbProgress.Name = "LbProgress";
            this.LbProgress.Size = new System.Drawing.Size(456, 23);
            this.LbProgress.TabIndex = 5;
            this.LbProgress.Text = "";
            this.LbProgress.Visible = false;
            this.LbProgress.Word = "";
            // 
            // mPGS
            // 
            this.mPGS.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.mPGS.Id = "85dc624a-f2ba-452b-976b-da1558b505f0";
            this.mPGS.Location = new System.Drawing.Point(14, 275);
            this.mPGS.MaximumSize = new System.Drawing.Size(456, 23);
            this.mPGS.Name = "mPGS";
            this.mPGS.DesiredWidth = 456;
            this.mPGS.Size = new System.Drawing.Size(456, 23);
            this.mPGS.TabIndex = 4;
            this.mPGS.Text = "";
            this.mPGS.Visible = false;
            // 
            // LpCap
            // 
            this.LpCap.Id = "044e94d2-f3ef-4edf-8a32-71a5c4f6f1e9";
            this.LpCap.Location = new System.Drawing.Point(14, 13);
            this.LpCap.Name = "LpCap";
            this.LpCap.Size = new System.Drawing.Size(456, 95);
            this.LpCap.TabIndex = 6;
            this.LpCap.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpCap.Word = "";
            // 
            // ChkUpdateEntries
            // 
            this.ChkUpdateEntries.Id = "0607e2de-b5e5-4ae4-8c5b-958990a8f420";
            this.ChkUpdateEntries.Location = new System.Drawing.Point(14, 117);
            this.ChkUpdateEntries.Name = "ChkUpdateEntries";
            this.ChkUpdateEntries.Size = new System.Drawing.Size(456, 23);
            this.ChkUpdateEntries.TabIndex = 7;
            this.ChkUpdateEntries.Text = "XtraCheckBox1";
            this.ChkUpdateEntries.Word = "XtraCheckBox1";
            this.ChkUpdateEntries.CheckedChanged += ChkUpdateEntries_CheckedChanged;
            // 
            // ChkUpdateMonitoring
            // 
            this.ChkUpdateMonitoring.Id = "c9c0e900-1e36-436d-b075-7d6415aecfb6";
            this.ChkUpdateMonitoring.Location = new System.Drawing.Point(281, 181);
            this.ChkUpdateMonitoring.Name = "ChkUpdateMonitoring";
            this.ChkUpdateMonitoring.Size = new System.Drawing.Size(189, 23);
            this.ChkUpdateMonitoring.TabIndex = 7;
            this.ChkUpdateMonitoring.Text = "XtraCheckBox2";
            this.ChkUpdateMonitoring.Visible = false;
            this.ChkUpdateMonitoring.Word = "XtraCheckBox2";
            // 
            // ChkUpdateCosts
            // 
            this.ChkUpdateCosts.ForeColor = System.Drawing.Color.Red;
            this.ChkUpdateCosts.Id = "97f1908d-8f9b-4908-a69e-f15ce3512253";
            this.ChkUpdateCosts.Location = new System.Drawing.Point(14, 213);
            this.ChkUpdateCosts.Name = "ChkUpdateCosts";
            this.ChkUpdateCosts.Size = new System.Drawing.Size(456, 23);
            this.ChkUpdateCosts.TabIndex = 8;
            this.ChkUpdateCosts.Text = "XtraCheckBox3";
            this.ChkUpdateCosts.UseVisualThemeForForeground = false;
            this.ChkUpdateCosts.Word = "XtraCheckBox3";
            // 
            // ChkUpdateIndexes
            // 
            this.ChkUpdateIndexes.Id = "5c6b11f8-1317-4c4f-b660-9abefeb68b18";
            this.ChkUpdateIndexes.Location = new System.Drawing.Point(14, 149);
            this.ChkUpdateIndexes.Name = "ChkUpdateIndexes";
            this.ChkUpdateIndexes.Size = new System.Drawing.Size(226, 23);
            this.ChkUpdateIndexes.TabIndex = 7;
            this.ChkUpdateIndexes.Text = "XtraCheckBox2";
            this.ChkUpdateIndexes.Word = "XtraCheckBox2";
            // 
            // ChkRmvMonitoring
            // 
            this.ChkRmvMonitoring.Id = "e808683c-155e-4a23-920b-b43a922a3b9c";
            this.ChkRmvMonitoring.Location = new System.Drawing.Point(281, 149);
            this.ChkRmvMonitoring.Name = "ChkRmvMonitoring";
            this.ChkRmvMonitoring.Size = new System.Drawing.Size(189, 23);
            this.ChkRmvMonitoring.TabIndex = 7;
            this.ChkRmvMonitoring.Text = "XtraCheckBox2";
            this.ChkRmvMonitoring.Visible = false;
            this.ChkRmvMonitoring.Word = "XtraCheckBox2";
            // 
            // ShShrink
            // 
            this.ShShrink.Id = "54b91eff-1ba9-45c3-9627-8def5f2f119b";
            this.ShShrink.Location = new System.Drawing.Point(14, 181);
            this.ShShrink.Name = "ShShrink";
            this.ShShrink.Size = new System.Drawing.Size(226, 23);
            this.ShShrink.TabIndex = 9;
            this.ShShrink.Text = "XtraCheckBox2";
            this.ShShrink.Word = "XtraCheckBox2";
            // 
            // FrmUpdateDatabase
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 354);
            this.Controls.Add(this.ShShrink);
            this.Controls.Add(this.ChkUpdateCosts);
            this.Controls.Add(this.ChkUpdateEntries);
            this.Controls.Add(this.ChkRmvMonitoring);
            this.Controls.Add(this.ChkUpdateIndexes);
            this.Controls.Add(this.ChkUpdateMonitoring);
            this.Controls.Add(this.LpCap);
            this.Controls.Add(this.LbProgress);
            this.Controls.Add(this.mPGS);
            this.Controls.Add(this.BTOK);
            this.Controls.Add(this.BtCancel);
            this.Font = new System.Drawing.Font("Arial Unicode MS", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmUpdateDatabase";
            this.Text = "الخط";
            this.Word = "الخط";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmUpdateDatabase_FormClosed);
            this.FormLoaded += FrmUpdateDatabase_FormLoaded;
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
