/*
 * Shows one button per active POS row from the database and colors each button by whether its
 * address answers a ping. A thread-pool timer pings the listed addresses and stores the results in
 * IpLst. A UI timer reads IpLst to repaint the buttons, so IpLst is the state the two timers
 * share. A click runs the POS bill command only if the last ping to that address succeeded, and
 * LoadData, called on FormLoaded, starts it all.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls.XtrRibbon;
using System.Net.NetworkInformation;
using System.Drawing;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools {
    public class FrmOnlinePOS : XtrForm {
        List<TowStringsIntBoolean> IpLst = null;
        System.Threading.Timer Tmr = null;
        TimerCallback MethodTrm = null;
        System.Windows.Forms.Timer nTmr = null;

        /// <summary>
        /// Stays true during a ping pass, so timer callbacks that fire meanwhile return at once
        /// instead of starting a second pass.
        /// </summary>
        bool _working = false;
        private System.ComponentModel.IContainer components = null;
        private SpFlowLayoutPanel SpFl;
        private XtrButton BtClose;
        #region Constructores
        public FrmOnlinePOS() {
            InitializeComponent();
            IpLst = new List<TowStringsIntBoolean>();
        }
        #endregion Constructores
        #region Voids
        
        public void ShowWindow() {
            ShowMe();
        }
        private void LoadData() {
            // Each row adds a button and a list entry that starts as unreachable; with no rows the
            // timers still start but have nothing to do.
            TBReader T = SpFun.GetTBReader("Select ipAdress,POSName,POSID from dbo.POSSets Where IpId>0 and ativo=1 Order By POSName", DataAccessingType.Auto);
            while (T.Read()) {
                AddButton(T.GetString("ipAdress"), T.GetString("POSName"), T.GetString("POSID"));
                IpLst.Add(new TowStringsIntBoolean(T.GetString("ipAdress"), T.GetString("POSID"), false));
            }
            MethodTrm = MethodWork;
            Tmr = new System.Threading.Timer(MethodTrm, null, 500, 500);
            nTmr = new System.Windows.Forms.Timer();
            // Repainting runs here on the UI thread, because MethodWork runs on a thread-pool
            // thread.
            nTmr.Interval = 1500;
            nTmr.Tick += NTmr_Tick;
            nTmr.Start();
        }
        /// <summary>
        /// Linear search by control name; the first match wins if two rows share an address, and
        /// null comes back when none matches.
        /// </summary>
        private Button GetButton(String BtName) {
            foreach (Button j in SpFl.Controls) {
                if (j.Name == BtName)
                    return j;
            }
            return null;
        }

        private void NTmr_Tick(Object sender, EventArgs e) {
            // Any exception ends this repaint and is ignored; the next tick repaints every button
            // again.
            try {
                foreach (TowStringsIntBoolean j in IpLst) {
                    Button BT = GetButton(j.Value1);
                    if (BT != null) {
                        if (j.BoolValue)
                            BT.BackColor = Color.LightGreen;
                        else
                            BT.BackColor = Color.PaleVioletRed;
                    }
                }
            } catch (Exception ) {
            }
        }
        public bool Working {
            get {
                return _working;
            }
        }

        private void MethodWork(object state) {
            if (_working)
                return;
            _working = true;
            // Ping.Send(string) waits up to its default 5 s timeout, so two unreachable addresses
            // make one pass take about 10 s, and the roughly twenty callbacks fired meanwhile
            // return through the _working check.
            for (int i = 0; i < IpLst.Count; i++) {
                Ping PI = new Ping();
                bool ok = false;
                try {
                    // A failed send, such as an unresolvable name, leaves ok false, so the POS
                    // counts as offline.
                    PingReply PR = PI.Send(IpLst[i].Value1);
                    ok = (PR.Status == IPStatus.Success);
                } catch (Exception) {
                }
                // The entry is replaced with a new object carrying the ping result; Value1 is the
                // address that also names the button and is pinged, Value2 is the POS ID.
                IpLst[i] = new TowStringsIntBoolean(IpLst[i].Value1, IpLst[i].Value2, ok);
            }
            _working = false;
        }
        /// <summary>
        /// Stops ping polling, updates the Sessions row for Statics.CurrentSPID and resets the
        /// database connection; the UI timer is left to Dispose.
        /// </summary>
        public void Cancel() {
            lock (MethodTrm) {
                Tmr.Change(1, 1);
                Tmr.Dispose();
            }
            pDispose();
            Thread.EndThreadAffinity();
            Tmr = null;
            MethodTrm = null;
            DataFunctions.ExcuteThis("Update SqlClients.dbo.Sessions Set Catalog=000 Where id=" + Statics.CurrentSPID, false);
            DatabaseVoids.ResetConnection();
        }
        /// <summary>
        /// Dispose(WaitHandle) signals the handle once pending callbacks finish, but WaitOne(1)
        /// waits at most 1 ms, so a ping pass may still be running on return.
        /// </summary>
        public void pDispose() {
            lock (Tmr) {
                using (WaitHandle waitHandle = new EventWaitHandle(false, EventResetMode.ManualReset)) {
                    Tmr.Dispose(waitHandle);
                    waitHandle.WaitOne(1);
                    waitHandle.Close();
                }
            }
        }
        private void AddButton(string BtName, string BtText, string POSID) {
            var BT = new Button();
            BT.Text = BtText;
            BT.Name = BtName;
            // Bt_Click passes this lowercased POS ID to the POS bill command.
            BT.Tag = POSID.ToLowerInvariant();
            BT.Size = new Size(100, 100);
            BT.Click += Bt_Click;
            SpFl.Controls.Add(BT);
        }
        /// <summary>
        /// Matches the button name against the addresses ignoring case, and only an entry whose
        /// last ping succeeded allows the click; otherwise shows an error box.
        /// </summary>
        private bool AllowPOS(Object vb) {
            String s = SpFun.CString(vb);
            s = s.ToLowerInvariant();
            foreach (var j in IpLst) {
                if (j.Value1.ToLowerInvariant() == s && j.BoolValue)
                    return true;
            }
            SpFun.MsgBox("Erro with button");
            return false;
        }
        private void Bt_Click(Object sender, EventArgs e) {
            if(AllowPOS(((Control)sender).Name))
                DatabaseVoids.RunCommand(ICardType.POSBill, SpFun.CString(((Control)sender).Tag));
        }

        #endregion Voids

        protected override void Dispose(bool disposing) {
            if (disposing) {
                // The UI timer is stopped before it is disposed, then the thread-pool timer is
                // released if it is still set.
                if (nTmr != null) {
                    nTmr.Stop();
                    nTmr.Dispose();
                }
                if (Tmr != null)
                    Tmr.Dispose();
            }
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
      
        private void InitializeComponent() {
            this.SpFl = new Dalratra.Controls.ElnoRa.SpFlowLayoutPanel();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // SpFl
            // 
            this.SpFl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpFl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpFl.Location = new System.Drawing.Point(8, 8);
            this.SpFl.Name = "SpFl";
            this.SpFl.Size = new System.Drawing.Size(445, 338);
            this.SpFl.TabIndex = 1;
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.Id = "BT_CLOSE";
            this.BtClose.Location = new System.Drawing.Point(287, 353);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(165, 30);
            this.BtClose.TabIndex = 2;
            this.BtClose.Text = "Sair do POS Online";
            this.BtClose.Word = "Sair do POS Online";
            // 
            // FrmOnlinePOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 392);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.SpFl);
            this.Font = new System.Drawing.Font("Leelawadee", 8.5F);
            this.Name = "FrmOnlinePOS";
            this.Text = "Frm POS ONLINE";
            this.Word = "Frm POS ONLINE";
            this.FormLoaded += new System.EventHandler(this.FrmOnlinePOS_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        private void FrmOnlinePOS_FormLoaded(object sender,EventArgs e) {
            LoadData();
        }
    }
}
