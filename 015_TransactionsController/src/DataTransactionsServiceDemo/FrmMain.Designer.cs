using TransactionsController.Controls;
using TransactionsController.Classes;

namespace DataTransactionsServiceDemo
{
    partial class FrmMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMain));
            this.TrayIcon = new System.Windows.Forms.NotifyIcon(this.components);
            this.Ctx = new SbContextMenuStrip(this.components);
            this.ShowProgramMenuItem = new SbToolStripItem();
            this.ServicesControlMenuItem = new SbToolStripItem();
            this.MenuSeparator = new System.Windows.Forms.ToolStripSeparator();
            this.ExitMenuItem = new SbToolStripItem();
            this.BtStart = new System.Windows.Forms.Button();
            this.BtPuse = new System.Windows.Forms.Button();
            this.BtStop = new System.Windows.Forms.Button();
            this.BusyIndicator = new TransactionsController.Controls.TransparentPictureBox();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.ServiceLabel = new SbLabel();
            this.ServiceCombo = new SbComboBox();
            this.BtClose = new System.Windows.Forms.Button();
            this.LogoPicture = new System.Windows.Forms.PictureBox();
            this.BtMain = new SbButton();
            this.Ctx.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).BeginInit();
            this.SuspendLayout();
            // 
            // TrayIcon
            // 
            this.TrayIcon.ContextMenuStrip = this.Ctx;
            this.TrayIcon.Text = "تراکنش ها";
            this.TrayIcon.Visible = true;
            this.TrayIcon.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.TrayIcon_MouseDoubleClick);
            // 
            // Ctx
            // 
            this.Ctx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ShowProgramMenuItem,
            this.ServicesControlMenuItem,
            this.MenuSeparator,
            this.ExitMenuItem});
            this.Ctx.Name = "Ctx";
            this.Ctx.Size = new System.Drawing.Size(172, 76);
            // 
            // ShowProgramMenuItem
            // 
            this.ShowProgramMenuItem.Name = "ShowProgramMenuItem";
            this.ShowProgramMenuItem.Text = "نمایش برنامه";
            this.ShowProgramMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ShowProgramMenuItem.Word = "نمایش برنامه";
            this.ShowProgramMenuItem.Click += new System.EventHandler(this.ShowProgramMenuItem_Click);
            // 
            // ServicesControlMenuItem
            // 
            this.ServicesControlMenuItem.Name = "ServicesControlMenuItem";
            this.ServicesControlMenuItem.Text = "کنترل سرویس ها";
            this.ServicesControlMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ServicesControlMenuItem.Word = "کنترل سرویس ها";
            this.ServicesControlMenuItem.Click += new System.EventHandler(this.mnuRun_Click);
            // 
            // MenuSeparator
            // 
            this.MenuSeparator.Name = "MenuSeparator";
            this.MenuSeparator.Size = new System.Drawing.Size(168, 6);
            // 
            // ExitMenuItem
            // 
            this.ExitMenuItem.Name = "ExitMenuItem";
            this.ExitMenuItem.Text = "خروج از برنامه";
            this.ExitMenuItem.Size = new System.Drawing.Size(171, 22);
            this.ExitMenuItem.Word = "خروج از برنامه";
            this.ExitMenuItem.Click += new System.EventHandler(this.ExitMenuItem_Click);
            // 
            // BtStart
            // 
            this.BtStart.Enabled = false;
            this.BtStart.Location = new System.Drawing.Point(250, 12);
            this.BtStart.Name = "BtStart";
            this.BtStart.Size = new System.Drawing.Size(58, 58);
            this.BtStart.TabIndex = 8;
            this.BtStart.UseVisualStyleBackColor = true;
            this.BtStart.Click += new System.EventHandler(this.BtStart_Click);
            // 
            // BtPuse
            // 
            this.BtPuse.Enabled = false;
            this.BtPuse.Location = new System.Drawing.Point(250, 76);
            this.BtPuse.Name = "BtPuse";
            this.BtPuse.Size = new System.Drawing.Size(58, 58);
            this.BtPuse.TabIndex = 9;
            this.BtPuse.UseVisualStyleBackColor = true;
            this.BtPuse.Click += new System.EventHandler(this.BtPuse_Click);
            // 
            // BtStop
            // 
            this.BtStop.Enabled = false;
            this.BtStop.Location = new System.Drawing.Point(250, 140);
            this.BtStop.Name = "BtStop";
            this.BtStop.Size = new System.Drawing.Size(58, 58);
            this.BtStop.TabIndex = 10;
            this.BtStop.UseVisualStyleBackColor = true;
            this.BtStop.Click += new System.EventHandler(this.BtStop_Click);
            // 
            // BusyIndicator
            // 
            this.BusyIndicator.Image = null;
            this.BusyIndicator.Location = new System.Drawing.Point(130, 114);
            this.BusyIndicator.Name = "BusyIndicator";
            this.BusyIndicator.Size = new System.Drawing.Size(96, 96);
            this.BusyIndicator.TabIndex = 7;
            this.BusyIndicator.Text = "transparentPictureBox1";
            // 
            // StartupTimer
            // 
            this.StartupTimer.Enabled = true;
            this.StartupTimer.Interval = 2000;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // ServiceLabel
            // 
            this.ServiceLabel.AutoSize = true;
            this.ServiceLabel.Location = new System.Drawing.Point(15, 245);
            this.ServiceLabel.Name = "ServiceLabel";
            this.ServiceLabel.Size = new System.Drawing.Size(43, 13);
            this.ServiceLabel.TabIndex = 11;
            this.ServiceLabel.Text = "سرویس:";
            this.ServiceLabel.Word = "سرویس:";
            // 
            // ServiceCombo
            // 
            this.ServiceCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.ServiceCombo.FormattingEnabled = true;
            this.ServiceCombo.Location = new System.Drawing.Point(67, 242);
            this.ServiceCombo.Name = "ServiceCombo";
            this.ServiceCombo.Size = new System.Drawing.Size(176, 21);
            this.ServiceCombo.TabIndex = 12;
            this.ServiceCombo.Value = null;
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(250, 205);
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(58, 58);
            this.BtClose.TabIndex = 13;
            this.BtClose.UseVisualStyleBackColor = true;
            this.BtClose.Click += new System.EventHandler(this.BtClose_Click);
            // 
            // LogoPicture
            // 
            this.LogoPicture.Image = ((System.Drawing.Image)(resources.GetObject("LogoPicture.Image")));
            this.LogoPicture.Location = new System.Drawing.Point(12, 11);
            this.LogoPicture.Name = "LogoPicture";
            this.LogoPicture.Size = new System.Drawing.Size(231, 218);
            this.LogoPicture.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.LogoPicture.TabIndex = 4;
            this.LogoPicture.TabStop = false;
            // 
            // BtMain
            // 
            this.BtMain.Location = new System.Drawing.Point(6, 270);
            this.BtMain.Name = "BtMain";
            this.BtMain.Size = new System.Drawing.Size(302, 26);
            this.BtMain.TabIndex = 14;
            this.BtMain.Text = "کنترل سرویس ها";
            this.BtMain.UseVisualStyleBackColor = true;
            this.BtMain.Word = "کنترل سرویس ها";
            this.BtMain.Click += new System.EventHandler(this.BtMain_Click);
            // 
            // FrmMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(316, 302);
            this.Controls.Add(this.BtMain);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.ServiceCombo);
            this.Controls.Add(this.ServiceLabel);
            this.Controls.Add(this.BusyIndicator);
            this.Controls.Add(this.BtStop);
            this.Controls.Add(this.BtPuse);
            this.Controls.Add(this.BtStart);
            this.Controls.Add(this.LogoPicture);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmMain";
            this.Text = "بسته ی نظارت بر انتقال مبالغ هویتی چک ها";
            this.Resize += new System.EventHandler(this.FrmMain_Resize);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMain_FormClosing);
            this.TextChanged += new System.EventHandler(this.FrmMain_TextChanged);
            this.Ctx.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogoPicture)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.PictureBox LogoPicture;
        private bool isReallyClosed_Variable;
        public TransparentPictureBox BusyIndicator;
        public System.Windows.Forms.Button BtStart;
        public System.Windows.Forms.Button BtPuse;
        public System.Windows.Forms.Button BtStop;
        public System.Windows.Forms.NotifyIcon TrayIcon;
        private SbToolStripItem ShowProgramMenuItem;
        private System.Windows.Forms.ToolStripSeparator MenuSeparator;
        private SbToolStripItem ExitMenuItem;
        private System.Windows.Forms.Timer StartupTimer;
        public SbContextMenuStrip Ctx;
        private SbToolStripItem ServicesControlMenuItem;
        private SbLabel ServiceLabel;
        private SbComboBox ServiceCombo;
        public System.Windows.Forms.Button BtClose;
        public SbButton BtMain;
    }
}
