/*
 * Shows a fixed-size progress window for a counted task. ShowMe sets the bar's maximum to the
 * count and shows the form only when that count is positive. Callers then advance the bar once per
 * finished item with AddStep, which closes the form when the maximum is reached.
 */
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Classes;


using System.Drawing;

namespace Dalratra.Forms.Tools
{
    public class EmptyProgress : XtrForm
    {
        private System.ComponentModel.IContainer components;
        private Elegant.Ui.Label Lp;
        private Elegant.Ui.ProgressBar Pgs;
        private Controls.XtraControls.XtrRibbon.XtrButton BtCancel;
        public EmptyProgress()
        {
            InitializeComponent();
        }
        public void ShowMe(int Cnt,XtrForm MnFrm)
        {
            Pgs.Value = 0;
            Pgs.Maximum = Cnt;
            TopMost = true;
            if (Cnt > 0)
                base.ShowMe(false, null);
        }
        public void AddStep()
        {
            Pgs.Value = Pgs.Value + 1;
            // With Cnt 3, the third AddStep brings Value to 3 and closes the window.
            if (Pgs.Value >= Pgs.Maximum)
                Close();
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent()
        {
            this.Lp = new Elegant.Ui.Label();
            this.Pgs = new Elegant.Ui.ProgressBar();
            this.BtCancel = new Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Lp
            // 
            this.Lp.Id = "Control13";
            this.Lp.Location = new System.Drawing.Point(7, 5);
            this.Lp.Name = "Lp";
            this.Lp.Size = new System.Drawing.Size(399, 26);
            this.Lp.TabIndex = 6;
            this.Lp.Text = "Load Data...";
            this.Lp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lp.UseWaitCursor = true;
            // 
            // Pgs
            // 
            this.Pgs.DesiredWidth = 399;
            this.Pgs.Id = "Control15";
            this.Pgs.Location = new System.Drawing.Point(7, 36);
            this.Pgs.Name = "Pgs";
            this.Pgs.Size = new System.Drawing.Size(399, 35);
            this.Pgs.TabIndex = 5;
            this.Pgs.Text = "progressBar2";
            this.Pgs.UseWaitCursor = true;
            // 
            // BtCancel
            // 
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "Control19";
            this.BtCancel.Location = new System.Drawing.Point(297, 78);
            this.BtCancel.MyCommand = FormCommand.CloseForm;
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(109, 30);
            this.BtCancel.TabIndex = 4;
            this.BtCancel.Text = "Close";
            this.BtCancel.UseWaitCursor = true;
            this.BtCancel.Word = "Close";
            // 
            // EmptyProgress
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(413, 113);
            this.ControlBox = false;
            this.Controls.Add(this.Lp);
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.BtCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "EmptyProgress";
            this.Text = "Loading data....";
            this.Word = "Loading data....";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
