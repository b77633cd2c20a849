/*
 * Asks the database through MyTools for an update URL, shows the release notes returned for the
 * current version and language, and downloads the file into the temp folder with Downloader. The
 * Downloader event handlers only set fields (TotalBytes, Readed, FileSize, ReadyToClose). A 500 ms
 * timer reads those fields to move the progress bar and, once ReadyToClose is set, closes the
 * form. After ShowMe(true) returns, ShowMe hands back the filled result only if the bytes read
 * matched FileSize, and an empty result otherwise.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.IO;
using Initializing.Controls;
using Downloader;

namespace Initializing {
    public class FrmDownload : EmptyForm
    {
        /// <summary>
        /// Taken from the reported total while it is below 1000000; once set at or above that it no
        /// longer follows later reports.
        /// </summary>
        int FileSize = 0;
        bool DownloadComplated = false;
        string DownloadToLink = "";
        ThreeStringsAndInt Rt=new ThreeStringsAndInt();
        bool ReadyToClose = false;
        int TotalBytes = 0;
        int Readed = 0;

        System.Windows.Forms.Timer Tmr;

        private Downloader.Downloader Dn;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Label LpN;
        private EmptyLabel emptyLabel1;
        private System.Windows.Forms.ProgressBar Pg;
        private EmptyButton BtCancel;
        private EmptyButton BtStop;
        private System.ComponentModel.IContainer components = null;

        public FrmDownload()
        {
            InitializeComponent();
            panel1.SizeChanged += new System.EventHandler(FrmDownload_SizeChanged);
            Load += new System.EventHandler(FrmDownload_Load);
            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 500;
            Tmr.Tick += new System.EventHandler(Tmr_Tick);
        }

        private void Tmr_Tick(object sender, EventArgs e) {

            if (ReadyToClose) {
                // Success means every byte was read, e.g. Readed 52000 of FileSize 52000; an error
                // that stops at 30000 gives false and ShowMe returns an empty result.
                DownloadComplated = Readed==FileSize;
                Tmr.Stop();
                Rt.Value2 = DownloadToLink;
                // Number stays 0 unless more than 100 bytes were expected.
                if (FileSize > 100) Rt.Number = 1;
                Close();
            } else {
                // Maximum only grows, and Value is set only below Maximum, so it always stays
                // within the bar's range.
                if (TotalBytes > Pg.Maximum) Pg.Maximum = TotalBytes;
                if (Readed < Pg.Maximum) Pg.Value = Readed;
            }
        }

        private void FrmDownload_Load(object sender, EventArgs e) {
            SetSize();
        }

        private void FrmDownload_SizeChanged(object sender, EventArgs e) {
          SetSize();
        }

        private void SetSize() {
            LpN.MinimumSize = new Size(panel1.Width-12, 0);
        }

        public ThreeStringsAndInt ShowMe() {


            // Any failure of this call is ignored and the lookup below still runs.
            try { MyTools.ExecuteThis("exec dbo.Prc003 " + ((int)MyTools.ProgramType).ToString() + ",Null"); }
            catch { }

            // An empty result skips the whole download and makes ShowMe return an empty result.
            string DownUrl = MyTools.GetString("Select dbo.Fun003(" + ((int)MyTools.ProgramType).ToString() + ")").Trim();

            if (DownUrl.Length > 0) {

                string LNews="";

                // Joins the first column of each row with blank lines between them; language ID 0
                // is sent when no current language is set.
                foreach (System.Data.DataRow Dr in MyTools.GetTable("Select * From dbo.Fun002(" + MyTools.MyVersion + "," + ((Translator.CurrentLanguage == null ) ? "0" : Translator.CurrentLanguage.ID.ToString()) + ")").Rows) {
                    if (LNews.Length > 0) LNews += " \n \n ";
                    LNews += MyTools.CString(Dr[0]);
                }

                LpN.Text = LNews;

                string Tl = Path.GetTempPath();
                if (!Tl.EndsWith("\\")) Tl += "\\";

                // The file name is the last segment after '/', e.g. ".../files/setup.zip" gives
                // "setup.zip"; a URL ending in '/' gives an empty name and DownloadToLink stays
                // "".
                string[] arDownl = DownUrl.Split(new char[] { '/' });
                string DonlFileName = arDownl[arDownl.Length - 1];

                    if (DonlFileName.Length > 0) DownloadToLink = Tl + DonlFileName;

                    Rt.Value1 = Tl;
                
                    // A leftover file of the same name is removed first; if that fails the message
                    // is shown and the download still starts.
                    if (System.IO.File.Exists(DownloadToLink)) {
                        try {
                            System.IO.File.Delete(DownloadToLink);
                        } catch (Exception Ex) {
                            MyTools.MsgBox(Ex.Message);
                        }
                    }

                    Dn.DownloadPath = DownloadToLink;
                    Dn.FileURL = DownUrl;

                    Dn.DownloadProgressChanged += new EventHandler<DownloadProgressEventArgs>(Dn_DownloadProgressChanged);
                    Dn.DownloadError += new EventHandler<DownloadErrorEventArgs>(Dn_DownloadError);
                    Dn.DownloadCompleted += new EventHandler<DownloadCompleteEventArgs>(Dn_DownloadCompleted);
                    // Handlers are attached before the download starts, and the timer starts after
                    // it, so every event only updates fields that the timer reads later.
                    Dn.TryDownload();

                    Tmr.Start();

                    ShowMe(true);
                }

            if (DownloadComplated) return Rt; else return new ThreeStringsAndInt("","",0);
        }

        private void Dn_DownloadCompleted(object sender, DownloadCompleteEventArgs e)
        {
            ReadyToClose = true;
        }

        private void Dn_DownloadError(object sender, DownloadErrorEventArgs e)
        {
            ReadyToClose = true;
        }

        private void Dn_DownloadProgressChanged(object sender, DownloadProgressEventArgs e)
        {
            TotalBytes = (int) e.TotalBytes;

            // Example: the first report of 2500000 sets FileSize (it was 0); later reports leave
            // it alone because it is now at least 1000000.
            if (TotalBytes > 0 && FileSize < 1000000) FileSize = TotalBytes;

            Readed = (int) e.BytesRead;
        }

        /// <summary>
        /// Cancel ends the whole application, not just this form.
        /// </summary>
        private void BtCancel_Click(object sender, EventArgs e) {
          Application.Exit();
        }

        private void BtStop_Click(object sender, EventArgs e) {
            // A single button toggles between pausing and resuming, and its caption is switched to
            // match.
            if (Dn.IsRunning) {
                Dn.Stop();
                BtStop.Text = Translator.Term("Continue");
            } else { 
                Dn.Resume();
                BtStop.Text = Translator.Term("Stop");
            }
        }

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.Dn = new Downloader.Downloader();
            this.panel1 = new System.Windows.Forms.Panel();
            this.LpN = new System.Windows.Forms.Label();
            this.emptyLabel1 = new EmptyLabel();
            this.Pg = new System.Windows.Forms.ProgressBar();
            this.BtCancel = new EmptyButton();
            this.BtStop = new EmptyButton();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // Dn
            // 
            this.Dn.DownloadPath = null;
            this.Dn.FileURL = null;
            this.Dn.LoginPassword = null;
            this.Dn.LoginUsername = null;
            this.Dn.ProxyURL = null;
            // 
            // panel1
            // 
            this.panel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.LpN);
            this.panel1.Location = new System.Drawing.Point(8, 32);
            this.panel1.Margin = new System.Windows.Forms.Padding(4);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(427, 203);
            this.panel1.TabIndex = 1;
            // 
            // LpN
            // 
            this.LpN.AutoSize = true;
            this.LpN.Dock = System.Windows.Forms.DockStyle.Top;
            this.LpN.Location = new System.Drawing.Point(0, 0);
            this.LpN.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.LpN.MaximumSize = new System.Drawing.Size(440, 0);
            this.LpN.Name = "LpN";
            this.LpN.Size = new System.Drawing.Size(0, 19);
            this.LpN.TabIndex = 1;
            // 
            // emptyLabel1
            // 
            this.emptyLabel1.AutoSize = true;
            this.emptyLabel1.Location = new System.Drawing.Point(4, 7);
            this.emptyLabel1.Name = "emptyLabel1";
            this.emptyLabel1.Size = new System.Drawing.Size(91, 19);
            this.emptyLabel1.TabIndex = 2;
            this.emptyLabel1.Text = "What's New";
            this.emptyLabel1.Word = "What's New";
            // 
            // Pg
            // 
            this.Pg.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Pg.Location = new System.Drawing.Point(8, 240);
            this.Pg.Name = "Pg";
            this.Pg.Size = new System.Drawing.Size(427, 23);
            this.Pg.TabIndex = 3;
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.Location = new System.Drawing.Point(299, 269);
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(136, 27);
            this.BtCancel.TabIndex = 4;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.UseVisualStyleBackColor = true;
            this.BtCancel.Word = "Cancel";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BtStop
            // 
            this.BtStop.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtStop.Location = new System.Drawing.Point(157, 269);
            this.BtStop.Name = "BtStop";
            this.BtStop.Size = new System.Drawing.Size(136, 27);
            this.BtStop.TabIndex = 4;
            this.BtStop.Text = "Stop";
            this.BtStop.UseVisualStyleBackColor = true;
            this.BtStop.Word = "Stop";
            this.BtStop.Click += new System.EventHandler(this.BtStop_Click);
            // 
            // FrmDownload
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(442, 303);
            this.Controls.Add(this.BtStop);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.Pg);
            this.Controls.Add(this.emptyLabel1);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Margin = new System.Windows.Forms.Padding(4);
            this.MinimumSize = new System.Drawing.Size(458, 342);
            this.Name = "FrmDownload";
            this.Text = "Downloading";
            this.TopMost = true;
            this.Word = "Downloading";
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
