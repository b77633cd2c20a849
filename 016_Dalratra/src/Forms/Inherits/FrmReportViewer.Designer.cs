namespace Dalratra.Forms.Inherits
{
    partial class FrmReportViewer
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportViewer));
            this.obdavoRibbon1 = new Dalratra.Controls.Ribbon.ObdavoRibbon();
            this.ribbonTabPage1 = new Dalratra.Controls.Ribbon.ObdavoRibbonTabPage();
            this.ribbonGroup1 = new Dalratra.Controls.Ribbon.ObdavoRibbonGroup();
            this.BtRefresh = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtClose = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            this.MyReport = new Dalratra.Controls.ViewData.ObdavoReportGrid();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbon1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage1)).BeginInit();
            this.ribbonTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).BeginInit();
            this.ribbonGroup1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.MyReport);
            this.obdavoPanel1.Controls.Add(this.obdavoRibbon1);
            this.obdavoPanel1.Size = new System.Drawing.Size(841, 782);
            // 
            // obdavoRibbon1
            // 
            this.obdavoRibbon1.ApplicationButtonAccessibleDescription = null;
            this.obdavoRibbon1.ApplicationButtonAccessibleName = null;
            this.obdavoRibbon1.ApplicationButtonAnimationEnabled = false;
            this.obdavoRibbon1.ApplicationButtonStyle = Elegant.Ui.RibbonApplicationButtonStyle.Rectangle;
            this.obdavoRibbon1.ApplicationButtonVisible = false;
            this.obdavoRibbon1.CurrentTabPage = this.ribbonTabPage1;
            this.obdavoRibbon1.CustomTitleBarEnabled = false;
            this.obdavoRibbon1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoRibbon1.HelpButtonAccessibleDescription = null;
            this.obdavoRibbon1.HelpButtonAccessibleName = null;
            this.obdavoRibbon1.Id = "9f242fda-54a3-4c8b-9fc3-d74d6e437ca6";
            this.obdavoRibbon1.Location = new System.Drawing.Point(0, 0);
            this.obdavoRibbon1.MinimizeButtonAccessibleDescription = null;
            this.obdavoRibbon1.MinimizeButtonAccessibleName = null;
            this.obdavoRibbon1.Name = "obdavoRibbon1";
            this.obdavoRibbon1.QuickAccessToolbarPlacementMode = Elegant.Ui.QuickAccessToolbarPlacementMode.Automatic;
            this.obdavoRibbon1.Size = new System.Drawing.Size(841, 124);
            this.obdavoRibbon1.TabIndex = 0;
            this.obdavoRibbon1.TabPages.AddRange(new Elegant.Ui.RibbonTabPage[] {
            this.ribbonTabPage1});
            this.obdavoRibbon1.Text = "obdavoRibbon1";
            // 
            // ribbonTabPage1
            // 
            this.ribbonTabPage1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ribbonTabPage1.Controls.Add(this.ribbonGroup1);
            this.ribbonTabPage1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ribbonTabPage1.ForDatabase = false;
            this.ribbonTabPage1.Id = "2e87abbc-dbbb-422b-a25e-2ac00528e1b4";
            this.ribbonTabPage1.IsPublic = true;
            this.ribbonTabPage1.KeyTip = null;
            this.ribbonTabPage1.Location = new System.Drawing.Point(0, 0);
            this.ribbonTabPage1.MyPanel = null;
            this.ribbonTabPage1.Name = "ribbonTabPage1";
            this.ribbonTabPage1.Size = new System.Drawing.Size(841, 101);
            this.ribbonTabPage1.TabIndex = 0;
            this.ribbonTabPage1.Text = "ribbonTabPage1";
            this.ribbonTabPage1.Word = "Main";
            // 
            // ribbonGroup1
            // 
            this.ribbonGroup1.Controls.Add(this.BtRefresh);
            this.ribbonGroup1.Controls.Add(this.BtClose);
            this.ribbonGroup1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.ribbonGroup1.Id = "37af57e3-7dc0-4c8e-be39-1cd00790046f";
            this.ribbonGroup1.Location = new System.Drawing.Point(4, 3);
            this.ribbonGroup1.Name = "ribbonGroup1";
            this.ribbonGroup1.Size = new System.Drawing.Size(137, 94);
            this.ribbonGroup1.TabIndex = 0;
            this.ribbonGroup1.Word = "";
            // 
            // BtRefresh
            // 
            this.BtRefresh.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtRefresh.Id = "342eefd4-7dd2-4f00-cydetor0-20fb0f05d9ea";
            this.BtRefresh.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("1056377", ((System.Drawing.Image)(resources.GetObject("BtRefresh.LargeImages"))))});
            this.BtRefresh.Location = new System.Drawing.Point(4, 2);
            this.BtRefresh.MyCommand = "";
            this.BtRefresh.Name = "BtRefresh";
            this.BtRefresh.Size = new System.Drawing.Size(63, 72);
            this.BtRefresh.TabIndex = 4;
            this.BtRefresh.Text = "BtClose";
            this.BtRefresh.Word = "UpdateTable";
            this.BtRefresh.Click += new System.EventHandler(this.BtRefresh_Click);
            // 
            // BtClose
            // 
            this.BtClose.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtClose.Id = "1de793be-8323-4c5e-abc2-4f7c6bb2427d";
            this.BtClose.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("1056377", ((System.Drawing.Image)(resources.GetObject("BtClose.LargeImages"))))});
            this.BtClose.Location = new System.Drawing.Point(69, 2);
            this.BtClose.MyCommand = "";
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(63, 72);
            this.BtClose.TabIndex = 5;
            this.BtClose.Text = "BtClose";
            this.BtClose.Word = "cmdClose";
            this.BtClose.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // formFrameSkinner
            // 
            this.formFrameSkinner.Form = this;
            // 
            // MyReport
            // 
            this.MyReport.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MyReport.HeaderVisible = true;
            this.MyReport.Location = new System.Drawing.Point(0, 124);
            this.MyReport.Name = "MyReport";
            this.MyReport.Size = new System.Drawing.Size(841, 658);
            this.MyReport.TabIndex = 1;
            this.MyReport.Text = "obdavoReportGrid1";
            // 
            // FrmReportViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSetSize = false;
            this.ClientSize = new System.Drawing.Size(841, 782);
            this.Name = "FrmReportViewer";
            this.Text = "FrmReportViewer";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.FrmReportViewer_Load);
            this.Shown += new System.EventHandler(this.FrmReportViewer_Shown);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoRibbon1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonTabPage1)).EndInit();
            this.ribbonTabPage1.ResumeLayout(false);
            this.ribbonTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonGroup1)).EndInit();
            this.ribbonGroup1.ResumeLayout(false);
            this.ribbonGroup1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private Dalratra.Controls.Ribbon.ObdavoRibbon obdavoRibbon1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonTabPage ribbonTabPage1;
        private Dalratra.Controls.Ribbon.ObdavoRibbonGroup ribbonGroup1;
        private Elegant.Ui.FormFrameSkinner formFrameSkinner;
        public Dalratra.Controls.ViewData.ObdavoReportGrid MyReport;
        private Dalratra.Controls.Ribbon.ObdavoButton BtRefresh;
        private Dalratra.Controls.Ribbon.ObdavoButton BtClose;

    }
}
