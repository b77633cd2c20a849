/*
 * Shows an always-on-top progress dialog that advances a progress bar one step per timer tick and
 * rewrites a label with the step count. StartProgress sets the term and the step count, starts the
 * timer, calls ShowMeAsDialog, and then returns DoneSuccessfully. Each tick raises TextWillChange,
 * rebuilds the label, raises CurrentStepChanged, then either moves to the next step or, once past
 * the last step, raises ProgressEnd and closes. Closing while the timer still runs marks the run
 * as unsuccessful.
 */
using Elegant.Ui;
using Xtra.Common;
using Dalratra.Classes;
using Dalratra.Controls;
using System;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using l2vD8Fitdl8qSVEp19;
using CO5sEPhCP6SpH4XhV2;

namespace Dalratra.Forms.InheritsXtra
{
    public class ProgressForm : XtrForm
    {
        string Trm0;
        /// <summary>
        /// The progress bar's value is the only store of the current step.
        /// </summary>
        internal int CurrentStep
        {
            get { return Pgs.Value; }
            set { Pgs.Value = value; }
        }
        /// <summary>
        /// Added to the label on the next tick, and only when it is non-empty.
        /// </summary>
        internal string CurrentText = "";
        bool InProgress = false;
        Boolean DoneSuccessfully = true;

        public event EventHandler CurrentStepChanged;
        void ProgressForm_TextWillChange(object sender, EventArgs e)
        {            
        }
        
        void ProgressForm_CurrentStepChanged(object sender, EventArgs e)
        {
        }
        public event EventHandler TextWillChange;
        Timer Tmr;
        public ProgressForm()
        {
            NJOADhoFiIhdt67r9V.c7qQbgazhIZnZ();
            Trm0 = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028886);
            InitializeComponent();
            TopMost = true;
            Tmr = new Timer();
            Tmr.Tick += new EventHandler(Tmr_Tick);
            this.CurrentStepChanged += new EventHandler(ProgressForm_CurrentStepChanged);
            this.TextWillChange += new EventHandler(ProgressForm_TextWillChange);
            Tmr.Interval = 100;
        }
        
        /// <summary>
        /// An empty ProgressTerm keeps the default term, which still goes through
        /// ProgramLanguage.Term.
        /// </summary>
        public bool StartProgress(string ProgressTerm, int StpsCount)
        {
            if (ProgressTerm.Length > 0)
                Trm0 = ProgressTerm;
            Trm0 = ProgramLanguage.Term(Trm0);
            Pgs.Value = 0;

            // With StpsCount 3, steps 0, 1 and 2 each take a tick, and the form closes on the
            // fourth tick, when CurrentStep is 3.
            Pgs.Maximum = StpsCount;
            Tmr.Start();
            ShowMeAsDialog();
            return this.DoneSuccessfully;
        }
        public event EventHandler ProgressEnd;
        void Tmr_Tick(object sender, EventArgs e)
        {
            // If a tick arrives while the previous one is still running, it slows the timer by 5
            // ms. Each completed step speeds it up by 5 ms, down to a floor of 5 ms.
            if (InProgress)
            {
                Tmr.Interval += 5;
                return;
            }
            InProgress = true;
            // The constructor subscribes an empty handler to this event and to CurrentStepChanged,
            // so both Invoke calls have a target.
            TextWillChange.Invoke(null, null);
            this.Lp.Text = Trm0 + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(893546) + (this.CurrentStep + 1).ToString() + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028570) + Pgs.Maximum.ToString() + mEqmoE9UxRmX9ogcto.qZdWvqGMnV(893556) + (this.CurrentText.Length > 0 ? mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296) + this.CurrentText : "");
            CurrentStepChanged.Invoke(null, null);

            if (CurrentStep > Pgs.Maximum - 1)
            {
                Tmr.Stop();
                if (ProgressEnd != null)
                    ProgressEnd(this, null);
                Close();
                InProgress = false;
                return;
            }
            CurrentStep++;
            if (Tmr.Interval > 5)
                Tmr.Interval -= 5;
            InProgress = false;
        }

        /// <summary>
        /// A normal finish stops the timer before Close, so only an early close, such as Cancel,
        /// clears the flag.
        /// </summary>
        private void GridExporter_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (Tmr.Enabled)
                DoneSuccessfully = false;
            Tmr.Stop();
        }

        private void BtCancel_Click(object sender, EventArgs e)
        {
            Close();
        }        

        private System.ComponentModel.IContainer components = null;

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
            this.BtCancel = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Pgs = new Elegant.Ui.ProgressBar();
            this.Lp = new Elegant.Ui.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028620);
            this.BtCancel.Location = new System.Drawing.Point(466, 82);
            this.BtCancel.MyCommand = FormCommand.CloseForm;
            this.BtCancel.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130404);
            this.BtCancel.Size = new System.Drawing.Size(109, 30);
            this.BtCancel.TabIndex = 1;
            this.BtCancel.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94836);
            this.BtCancel.UseWaitCursor = true;
            this.BtCancel.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94836);
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // Pgs
            // 
            this.Pgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pgs.DesiredWidth = 565;
            this.Pgs.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028696);
            this.Pgs.Location = new System.Drawing.Point(10, 40);
            this.Pgs.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(207834);
            this.Pgs.Size = new System.Drawing.Size(565, 35);
            this.Pgs.TabIndex = 2;
            this.Pgs.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225300);
            this.Pgs.UseWaitCursor = true;
            // 
            // Lp
            // 
            this.Lp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Lp.Id = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028772);
            this.Lp.Location = new System.Drawing.Point(10, 9);
            this.Lp.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(225188);
            this.Lp.Size = new System.Drawing.Size(565, 26);
            this.Lp.TabIndex = 3;
            this.Lp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lp.UseWaitCursor = true;
            // 
            // ProgressForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(584, 118);
            this.Controls.Add(this.Lp);
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.BtCancel);
            this.Font = new System.Drawing.Font(mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106784), 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028904);
            this.Text = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028932);
            this.TopMost = true;
            this.UseWaitCursor = true;
            this.Word = mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1028932);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridExporter_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCancel;
        private Elegant.Ui.ProgressBar Pgs;
        public Elegant.Ui.Label Lp;
    }
}
