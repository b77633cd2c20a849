/*
 * Runs a list of database statements one by one on a background timer while a modal dialog shows
 * each step's caption and a progress bar. RunCommand or GetTbReader loads Items and shows the
 * dialog. Its Shown handler sets CurIndex to 0, which lets the thread-pool callback MethodWork
 * start executing. The UI timer FTmr copies eText and CurIndex to the label and bar, and closes
 * the form once _working turns false. The button, or QuickCommand, calls Cancel, which tears down
 * the timer, kills the current server session and resets the connection.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Classes.Database.ScriptsTools
{
    public class MissionExecuter : XtrForm
    {
        private XtrButton xtrButton1;
        private ObdavoLabel obdavoLabel1;
        private System.Threading.Timer Tmr;
        private ObdavoProgressBar Pgs;
        private System.Windows.Forms.Timer FTmr;
        /// <summary>
        /// Cancel locks on this delegate and then sets it to null, so FTmr_Tick can tell whether
        /// Cancel has already run.
        /// </summary>
        TimerCallback MethodTrm = null;

        public bool QuickCommand = false;
        /// <summary>
        /// Counts FTmr ticks and is never reset.
        /// </summary>
        private int WaitPrd = 0;

        public void Cancel()
        {
            lock (MethodTrm)
            {
                Tmr.Change(1, 1);
                Tmr.Dispose();
            }
            pDispose();
            Thread.EndThreadAffinity();
            Tmr = null;
            MethodTrm = null;
            // Sends a KILL for the session id in Statics.CurrentSPID so a statement still running
            // on the server stops, then closes and rebuilds the connection.
            DataFunctions.ExcuteThis("kill " + Statics.CurrentSPID.ToString(), "SYSTEM-KILL");
            Statics.DataConnection.Close();
            DatabaseVoids.ResetConnection(false);
        }

        public void pDispose()
        {
            lock (Tmr)
            {
                using (WaitHandle dispose = new EventWaitHandle(false, EventResetMode.ManualReset))
                {
                    Tmr.Dispose(dispose);
                    dispose.WaitOne(1);
                    dispose.Close();
                }
            }
        }


        public MissionExecuter()
        {
            Tmr = null;
            FTmr = null;
            MethodTrm = null;
            InitializeComponent();
            MethodTrm = new TimerCallback(MethodWork);
            // Fires every 100 ms from 200 ms after construction, before the dialog is shown;
            // MethodWork ignores those early passes while CurIndex is still -1.
            Tmr = new System.Threading.Timer(MethodTrm, null, 200, 100);
            FTmr = new System.Windows.Forms.Timer();
            FTmr.Tick += new EventHandler(FTmr_Tick);
            FTmr.Interval = 500;
            AutoLoadStyle = false;
        }

        void FTmr_Tick(object sender, EventArgs e)
        {
            WaitPrd++;
            if (!_working)
            {
                FTmr.Stop();
                this.Close();
            }
            else if (obdavoLabel1.Text != eText) obdavoLabel1.Text = eText;
            if (Pgs.Value != CurIndex)
            {
                // Clamps to Maximum; with 3 items Maximum is 4, and CurIndex ends at 4 after the
                // pass that finds no item left.
                if (CurIndex <= Pgs.Maximum) Pgs.Value = CurIndex;
                else Pgs.Value = Pgs.Maximum;
            }

            // With QuickCommand the dialog cancels itself through the button handler from the
            // third tick on, unless Cancel has already cleared MethodTrm.
            if (QuickCommand && WaitPrd > 2 && MethodTrm != null) xtrButton1_Click(null, null);

        }

        private bool _working = false;
        private bool _innerStarted = false;

        public bool Working
        {
            get { return _working; }
        }

        private string eText = "";
        int CurIndex = -1;

        List<TowStringsValue> Items = null;
        TBReader Rt = null;

        private void MethodWork(Object state)
        {
            // _innerStarted skips timer passes that overlap a statement still executing.
            if (_innerStarted || CurIndex < 0) return;
            _innerStarted = true;
            // Once every item has run, one more pass clears _working so FTmr_Tick closes the form.
            if (CurIndex < Items.Count)
            {
                string Str = Items[CurIndex].Value1;
                eText = Items[CurIndex].Value2;
                // With ReturnValue set, the reader is kept in Rt for GetTbReader to return after
                // the dialog closes.
                if (ReturnValue) Rt = SpFun.GetTBReader(Str, DataAccessingType.Reader, 36000);
                else DataFunctions.ExcuteThis(Str, 36000);
                _innerStarted = false;
            }
            else _working = false;
            CurIndex++;
            _innerStarted = false;
        }

        private bool ReturnValue = false;

        public TBReader GetTbReader(string Qr, string _title)
        {
            Items = new List<TowStringsValue>();
            Items.Add(new TowStringsValue(Qr, Term("«ﬁ—¶  ðÿ«⁄ŸÿŸÜŸœ ﬂœ ...")));
            this.Text = _title;
            // Faster UI polling, so the single-query dialog closes soon after the reader is ready.
            FTmr.Interval = 100;
            ReturnValue = true;
            ShowMeAsDialog();
            return Rt;
        }

        public void RunCommand(List<TowStringsValue> Stmnts, string _title)
        {
            Items = Stmnts;
            this.Text = _title;
            ShowMeAsDialog();
        }


        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.Pgs = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.xtrButton1.Id = "33910aae-05de-4a0c-825b-d0e29648ed8c";
            this.xtrButton1.Location = new System.Drawing.Point(447, 99);
            this.xtrButton1.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.Size = new System.Drawing.Size(128, 25);
            this.xtrButton1.TabIndex = 1;
            this.xtrButton1.Text = "«·€ﬂ";
            this.xtrButton1.Word = "«·€ﬂ";
            this.xtrButton1.Click += new System.EventHandler(this.xtrButton1_Click);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "cd9b2b3c-c3cd-44e8-ba73-5a99e98f05a0";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 9);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(566, 49);
            this.obdavoLabel1.TabIndex = 2;
            this.obdavoLabel1.Word = "";
            // 
            // Pgs
            // 
            this.Pgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pgs.DesiredWidth = 565;
            this.Pgs.Id = "0907b47a-98f9-439c-83ee-ffff6144d27a";
            this.Pgs.Location = new System.Drawing.Point(10, 67);
            this.Pgs.Name = "Pgs";
            this.Pgs.Size = new System.Drawing.Size(565, 23);
            this.Pgs.TabIndex = 3;
            this.Pgs.Text = "éîÑð¿åÊ ê§üéÇ ÞÇáÈÍÒóíÌó";
            // 
            // MissionExecuter
            // 
            this.ClientSize = new System.Drawing.Size(584, 133);
            this.ControlBox = false;
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.xtrButton1);
            this.Font = new System.Drawing.Font("«·“Â—«¡", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "MissionExecuter";
            this.TopMost = true;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.MissionExecuter_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.MissionExecuter_FormClosed);
            this.Shown += new System.EventHandler(this.MissionExecuter_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        void MissionExecuter_Shown(object sender, EventArgs e)
        {
            _working = true;
            obdavoLabel1.Text = eText;
            // One more than Items.Count, matching the final pass that moves CurIndex past the last
            // item.
            Pgs.Maximum = Items.Count + 1;
            CurIndex = 0;
            FTmr.Start();
        }

        void MissionExecuter_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        private void MissionExecuter_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (FTmr.Enabled) FTmr.Stop();
        }

        void xtrButton1_Click(object sender, EventArgs e)
        {
            Cancel();
        }
    }

    #endregion
}
