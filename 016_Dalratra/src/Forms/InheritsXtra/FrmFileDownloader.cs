/*
 * Downloads one file from a URL into a subfolder of the system temp path while a modal progress
 * dialog is shown. DownloadThis sets the path and URL, starts a 500 ms timer, starts the download
 * and shows the dialog. The downloader's events record the total size, the bytes read and
 * completion in fields. The timer reads those fields to update the progress bar and label, and it
 * closes the form once completion is flagged. The constructor deletes and recreates the temp
 * subfolder, so each new instance clears files left there earlier.
 */
using Downloader;
namespace Dalratra.Forms.InheritsXtra
{
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Classes.Methods;
    using Dalratra.Controls.Forms;
    using Dalratra.Controls.XtraControls.XtrRibbon;

    public class FrmFileDownloader : XtrForm
    {
        private Downloader.Downloader Dn = new Downloader.Downloader();
        /// <summary>
        /// Set only in Dn_DownloadCompleted. DownloadThis checks it after the dialog closes to
        /// decide what to return.
        /// </summary>
        public bool DoneWell = false;
        /// <summary>
        /// Polled by Tmr_Tick, which closes the form once it becomes true.
        /// </summary>
        public bool DownloadDone = false;
        public event EventHandler DownloadComplated;
        private System.Windows.Forms.Timer Tmr;
        private string FrmText = "";
        /// <summary>
        /// Readed and CurFileSize are written by the progress handler and read by the timer tick.
        /// </summary>
        private int Readed = 0;
        private int CurFileSize = 0;
        private string Trm0 = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028536);
        private string _tempFolder = "";
        private IContainer components = null;
        private XtrButton BtCancel;
        private Elegant.Ui.Label Lp;
        private Elegant.Ui.ProgressBar Pgs;

        public FrmFileDownloader()
        {
            CO5sEPhCP6SpH4XhV2.NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            this.InitializeComponent();
            this.TopMost = true;
            this.Tmr = new System.Windows.Forms.Timer();
            this.Tmr.Tick += new EventHandler(this.Tmr_Tick);
            this.Tmr.Interval = 500;
            this.Dn.DownloadProgressChanged += new EventHandler<DownloadProgressEventArgs>(this.Dn_DownloadProgressChanged);
            this.Dn.DownloadError += new EventHandler<DownloadErrorEventArgs>(this.Dn_DownloadError);
            this.Dn.DownloadCompleted += new EventHandler<DownloadCompleteEventArgs>(this.Dn_DownloadCompleted);
            this.DownloadComplated += new EventHandler(this.QuickDownloader_DownloadComplated);
            this.SetTempFolder();
        }

        public string DownloadThis(string Src, string Txt)
        {
            this.FrmText = Txt;
            this.Trm0 = ProgramLanguage.Term(this.Trm0);
            // The path is the temp folder plus the current tick count plus the URL's last four
            // characters. For example, ".../a.zip" gives "<ticks>.zip". A URL shorter than four
            // characters makes Substring throw.
            string path = this._tempFolder + DateTime.Now.Ticks + Src.Substring(Src.Length - 4);
            this.Dn.DownloadPath = path;
            this.Dn.FileURL = Src;
            // The timer starts before the download so progress is polled from the beginning.
            // ShowMeAsDialog then shows the form until the timer or the cancel button closes it.
            this.Tmr.Start();
            this.Dn.TryDownload();
            this.ShowMeAsDialog();
            // If the form closes before completion is recorded, DoneWell is still false and an
            // empty string is returned.
            if (this.DoneWell)
            {
                return this.Dn.DownloadPath;
            }
            return "";
        }

        private void QuickDownloader_DownloadComplated(object sender, EventArgs e)
        {
        }

        private void Dn_DownloadCompleted(object sender, DownloadCompleteEventArgs e)
        {
            // Success needs the bytes read to equal the reported size and that size to exceed 5.
            // For example, a size of 2048 with 2048 bytes read gives true.
            this.DoneWell = (this.CurFileSize == this.Readed) && (this.CurFileSize > 5);
            this.DownloadDone = true;
        }

        private void Dn_DownloadError(object sender, DownloadErrorEventArgs e)
        {
        }

        private void Dn_DownloadProgressChanged(object sender, DownloadProgressEventArgs e)
        {
            // The total size is captured from the first event that reports more than 5 bytes, and
            // later totals are ignored.
            if (this.CurFileSize < 5)
            {
                int totalBytes = (int) e.TotalBytes;
                if (totalBytes > 5)
                {
                    this.CurFileSize = totalBytes;
                }
            }
            this.Readed = (int) e.BytesRead;
        }

        private void GridExporter_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped on closing so Tick no longer updates or closes the form.
            this.Tmr.Stop();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            base.Close();
        }

        private void FrmFileDownloader_FormLoaded(object sender, EventArgs e)
        {
            if (!SpFun.NoText(this.FrmText))
            {
                this.Text = this.FrmText;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.BtCancel = new XtrButton();
            this.Pgs = new Elegant.Ui.ProgressBar();
            this.Lp = new Elegant.Ui.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            base.SuspendLayout();
            this.BtCancel.DialogResult = DialogResult.Cancel;
            this.BtCancel.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028620);
            this.BtCancel.Location = new Point(300, 0x52);
            this.BtCancel.MyCommand = FormCommand.CloseForm;
            this.BtCancel.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130404);
            this.BtCancel.Size = new Size(0x6d, 30);
            this.BtCancel.TabIndex = 1;
            this.BtCancel.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94836);
            this.BtCancel.UseWaitCursor = true;
            this.BtCancel.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94836);
            this.BtCancel.Click += new EventHandler(this.BtCancel_Click);
            this.Pgs.DesiredWidth = 0x18f;
            this.Pgs.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028696);
            this.Pgs.Location = new Point(10, 40);
            this.Pgs.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(207834);
            this.Pgs.Size = new Size(399, 0x23);
            this.Pgs.TabIndex = 2;
            this.Pgs.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225300);
            this.Pgs.UseWaitCursor = true;
            this.Lp.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028772);
            this.Lp.Location = new Point(10, 9);
            this.Lp.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225188);
            this.Lp.Size = new Size(399, 0x1a);
            this.Lp.TabIndex = 3;
            this.Lp.TextAlignment = ContentAlignment.MiddleCenter;
            this.Lp.UseWaitCursor = true;
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            base.ClientSize = new Size(0x1a2, 0x76);
            base.Controls.Add(this.Lp);
            base.Controls.Add(this.Pgs);
            base.Controls.Add(this.BtCancel);
            this.Font = new Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5f);
            base.FormBorderStyle = FormBorderStyle.FixedSingle;
            base.MaximizeBox = false;
            base.MinimizeBox = false;
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028848);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028536);
            this.UseWaitCursor = true;
            Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028536);
            this.FormClosing += new FormClosingEventHandler(this.GridExporter_FormClosing);
            base.FormLoaded += new EventHandler(this.FrmFileDownloader_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        private void SetTempFolder()
        {
            this._tempFolder = Path.GetTempPath();
            // The separator is added only if it is missing, so the subfolder name is never joined
            // without one.
            if (!this._tempFolder.EndsWith(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706)))
            {
                this._tempFolder = this._tempFolder + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
            }
            this._tempFolder = this._tempFolder + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028580);
            // A failed delete is ignored. After a short pause, the folder is created if it does
            // not exist, and errors from that step are ignored too.
            try
            {
                if (Directory.Exists(this._tempFolder))
                {
                    Directory.Delete(this._tempFolder, true);
                }
            }
            catch (Exception)
            {
            }
            Thread.Sleep(100);
            try
            {
                if (!Directory.Exists(this._tempFolder))
                {
                    Directory.CreateDirectory(this._tempFolder);
                }
            }
            catch
            {
            }
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            if (this.DownloadDone)
            {
                base.Close();
            }
            else
            {
                // Maximum is raised to cover both the reported size and the bytes read before
                // Value is set, so Value never exceeds Maximum. For example, with Maximum 100 and
                // Readed 150, Maximum becomes 150.
                if ((this.Pgs.Value == 0) && (this.CurFileSize > 0))
                {
                    this.Pgs.Maximum = this.CurFileSize;
                }
                if (this.Pgs.Maximum < this.CurFileSize)
                {
                    this.Pgs.Maximum = this.CurFileSize;
                }
                if (this.Pgs.Maximum < this.Readed)
                {
                    this.Pgs.Maximum = this.Readed;
                }
                this.Pgs.Value = this.Readed;
                // The label shows the translated term, the bytes read so far and the reported
                // total size.
                this.Lp.Text = this.Trm0 + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028562) + this.Readed.ToString() + l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028570) + this.CurFileSize.ToString();
            }
        }
    }
}
