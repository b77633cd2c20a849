namespace Dalratra.Controls.Report.ReportOptions
{
    partial class PreviewOptions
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PreviewOptions));
            this.button1 = new Elegant.Ui.Button();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.UdZoom = new System.Windows.Forms.NumericUpDown();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.UdPages = new System.Windows.Forms.NumericUpDown();
            this.BtPrint = new Elegant.Ui.Button();
            this.TsMove = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            this.PPrev = new System.Windows.Forms.ToolStripButton();
            this.TxRecord = new System.Windows.Forms.ToolStripTextBox();
            this.PNext = new System.Windows.Forms.ToolStripButton();
            ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UdPages)).BeginInit();
            this.TsMove.SuspendLayout();
            this.SuspendLayout();
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Id = "30";
            this.button1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("Zomm.png"))))});
            this.button1.Location = new System.Drawing.Point(24, 3);
            this.button1.Name = "controlPanelButton2";
            this.button1.Size = new System.Drawing.Size(82, 60);
            this.button1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("zomm16.png"))))});
            this.button1.TabIndex = 21;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel2.Id = "19";
            this.obdavoLabel2.Location = new System.Drawing.Point(141, 38);
            this.obdavoLabel2.Name = "tPRZooming";
            this.obdavoLabel2.Size = new System.Drawing.Size(109, 19);
            this.obdavoLabel2.TabIndex = 20;
            this.obdavoLabel2.Text = "tPRZooming";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "";
            // 
            // UdZoom
            // 
            this.UdZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UdZoom.Location = new System.Drawing.Point(253, 37);
            this.UdZoom.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.UdZoom.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.UdZoom.Name = "mtbZoom";
            this.UdZoom.Size = new System.Drawing.Size(54, 20);
            this.UdZoom.TabIndex = 19;
            this.UdZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UdZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "18";
            this.obdavoLabel1.Location = new System.Drawing.Point(141, 12);
            this.obdavoLabel1.Name = "tPRPages";
            this.obdavoLabel1.Size = new System.Drawing.Size(109, 19);
            this.obdavoLabel1.TabIndex = 18;
            this.obdavoLabel1.Text = "tPRPages";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "";
            // 
            // UdPages
            // 
            this.UdPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UdPages.Location = new System.Drawing.Point(253, 11);
            this.UdPages.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.UdPages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UdPages.Name = "mtbPages";
            this.UdPages.Size = new System.Drawing.Size(54, 20);
            this.UdPages.TabIndex = 17;
            this.UdPages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UdPages.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPrint.Id = "20";
            this.BtPrint.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("print33.png"))))});
            this.BtPrint.Location = new System.Drawing.Point(440, 3);
            this.BtPrint.Name = "controlPanelButton1";
            this.BtPrint.Size = new System.Drawing.Size(82, 60);
            this.BtPrint.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Default", ((System.Drawing.Image)(resources.GetObject("print16.png"))))});
            this.BtPrint.TabIndex = 16;
            // 
            // TsMove
            // 
            this.TsMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TsMove.AutoSize = false;
            this.TsMove.BackColor = System.Drawing.Color.Transparent;
            this.TsMove.Dock = System.Windows.Forms.DockStyle.None;
            this.TsMove.Font = new System.Drawing.Font("Vazir", 9F);
            this.TsMove.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsMove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PPrev,
            this.TxRecord,
            this.PNext});
            this.TsMove.Location = new System.Drawing.Point(310, 2);
            this.TsMove.Name = "tsHMenu";
            this.TsMove.Size = new System.Drawing.Size(125, 29);
            this.TsMove.TabIndex = 15;
            this.TsMove.Text = "tableNavigationToolStrip1";
            // 
            // PPrev
            // 
            this.PPrev.AutoSize = false;
            this.PPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PPrev.Image = ((System.Drawing.Image)(resources.GetObject("PPrev.Image")));
            this.PPrev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PPrev.Name = "tltrSBTMoveBack";
            this.PPrev.RightToLeftAutoMirrorImage = true;
            this.PPrev.Size = new System.Drawing.Size(26, 26);
            this.PPrev.Text = "toolStripButton1";
            // 
            // TxRecord
            // 
            this.TxRecord.AccessibleName = "intCurrentRow";
            this.TxRecord.AutoSize = false;
            this.TxRecord.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.TxRecord.Name = "TxRecord";
            this.TxRecord.ReadOnly = true;
            this.TxRecord.Size = new System.Drawing.Size(50, 21);
            this.TxRecord.Text = "0";
            this.TxRecord.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxRecord.ToolTipText = "i1311";
            // 
            // PNext
            // 
            this.PNext.AutoSize = false;
            this.PNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PNext.Image = ((System.Drawing.Image)(resources.GetObject("PNext.Image")));
            this.PNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PNext.Name = "tltrlSBTMoveNext";
            this.PNext.RightToLeftAutoMirrorImage = true;
            this.PNext.Size = new System.Drawing.Size(26, 26);
            this.PNext.Text = "toolStripButton2";
            // 
            // PreviewOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.button1);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.UdZoom);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.UdPages);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.TsMove);
            this.Name = "PreviewOptions";
            this.Size = new System.Drawing.Size(527, 66);
            ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UdPages)).EndInit();
            this.TsMove.ResumeLayout(false);
            this.TsMove.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
        private global::Elegant.Ui.Button button1;
        global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private global::System.Windows.Forms.NumericUpDown UdZoom;
        global::Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private global::System.Windows.Forms.NumericUpDown UdPages;
        private global::Elegant.Ui.Button BtPrint;
        global::Dalratra.Controls.VSControls.ObdavoToolStrip TsMove;
        global::System.Windows.Forms.ToolStripButton PPrev;
        private global::System.Windows.Forms.ToolStripTextBox TxRecord;
        private global::System.Windows.Forms.ToolStripButton PNext;

        private Controls.ViewData.ObdavoPrintReportView _myView;
        public Controls.ViewData.ObdavoPrintReportView MyView
        {
            get
            {
                return _myView;
            }
            set
            {
                _myView = value;
            }
        }
    }
}
