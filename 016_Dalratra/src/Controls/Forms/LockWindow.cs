/*
 * Locks the application: LockAll hides the main window and shows a borderless, always-on-top panel
 * naming the current user that refuses to close until that user's password is accepted again. The
 * form's background colour equals its transparency key, so only the rounded shape drawn in OnPaint
 * and the buttons show. LocalPrepare runs before the panel is shown because it fixes colours, text
 * and drawing rectangles from the current size and sets up the tray icon. Two buttons minimise the
 * panel, one of them to the tray, and the third opens the log-in dialog that unlocks and restores
 * the main window.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using Dalratra.Classes;
using Dalratra.Properties;
using Dalratra.Forms.Tools;

namespace Dalratra.Controls.Forms
{
    /// <summary>
    /// Summary description for LockWindow.
    /// </summary>
    public class LockWindow : EmptyMovingForm
    {
        //**********************************************************************
        public LockWindow()
        {
            InitializeComponent();
        }
        //**********************************************************************
        //**********************************************************************
        bool Allowclose;
        private Dalratra.Controls.XtraControls.XtrRibbon.ImageButton BtLoc1;
        Color MyColor = Color.Transparent;
        /// <summary>
        /// Main window state saved by LockAll and put back on unlock.
        /// </summary>
        FormWindowState OldState;
        private Dalratra.Controls.XtraControls.XtrRibbon.ImageButton BtLoc2;
        StringFormat TFrmt = new StringFormat();
        Font FntTxt, FntUsr;
        RectangleF RcTxt, RcUsr;
        Rectangle RndBorder, BrdBorder;
        string Txt = "", Usr = "";
        private Dalratra.Controls.XtraControls.XtrRibbon.ImageButton BtUnlock;
        private NotifyIcon Ntf;
        //**********************************************************************
        private void LocalPrepare()
        {
            AutoSetColor = false;
            // The user's colour fills the panel unless it is transparent, in which case the style
            // colour is used.
            MyColor = DatabaseProperties.CurrentUserColor;
            if (MyColor.ToArgb() == Color.Transparent.ToArgb())
                MyColor = ProgramProperties.StyleFormColor;
            
            // Rectangles follow the current size; at 257 pixels wide the fill is 253 wide from x=1
            // and the border 255 wide from x=0.
            RndBorder = new Rectangle(1, 1, this.Width - 4, this.Height - 4);
            BrdBorder = new Rectangle(0, 0, this.Width - 2, this.Height - 2);
            Txt = ProgramLanguage.Term("البرنامج مقفول بكلمة مرور");
            Usr = DatabaseProperties.CurrentUserName;
            FntTxt = new Font(this.Font.Name, 16);
            FntUsr = new Font(this.Font.Name, 20);
            // The message takes a 30-pixel band near the top and the user name the 35-pixel band
            // under it, both centred by TFrmt and above the buttons at y=100.
            RcTxt = new RectangleF(0, 5, this.Width, 30);
            RcUsr = new RectangleF(0, 38, this.Width, 35);
            TFrmt.Alignment = StringAlignment.Center;
            TFrmt.LineAlignment = StringAlignment.Center;
            // NotifyIcon.Text on .NET Framework rejects more than 63 characters with
            // ArgumentException, so a long window title plus user name is cut to that length.
            string NtfText = Program.MainForm.Text + " - " + Usr + " : ";
            Ntf.Text = NtfText.Length > 63 ? NtfText.Substring(0, 63) : NtfText;
            // The tray icon depends on the program type, with Icon03 for any type not listed.
            switch (Statics.ProgramType)
            {
                case TypeProgram.Xtra:
                    Ntf.Icon = ProgramIcons.Xtra;
                    break;
                case TypeProgram.Mini_Xtra:
                    Ntf.Icon = Resources.XtraMini;
                    break;
                case TypeProgram.GarlaTro_Mini:
                    Ntf.Icon = Resources.Icon05;
                    break;
                case TypeProgram.Qawi:
                    Ntf.Icon = Resources.Icon06;
                    break;
                    
                default:
                    Ntf.Icon = Resources.Icon03;
                    break;
            }
            // Stays hidden until BtLoc1 sends the panel to the tray; double-clicking it then
            // restores the panel.
            Ntf.Visible = false;
            Ntf.DoubleClick += new EventHandler(Ntf_DoubleClick);
        }

        void Ntf_DoubleClick(object sender, EventArgs e)
        {
            RestoreToNormal();
        }

        void RestoreToNormal()
        {
            this.WindowState = FormWindowState.Normal;
            Ntf.Visible = false;
            ShowInTaskbar = true;
        }
        //**********************************************************************
        public void LockAll()
        {
            LocalPrepare();
            // The state is saved before minimising so unlock can restore it, and the main window
            // is also hidden so it stays out of view while locked.
            OldState = Program.MainForm.WindowState;
            Program.MainForm.WindowState = FormWindowState.Minimized;
            Program.MainForm.Visible = false;
            ShowMeAsDialog();
        }
        //**********************************************************************
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // Only the unlock path sets Allowclose, so any other close, such as Alt+F4, is
            // cancelled while locked.
            if (Allowclose)
                base.OnFormClosing(e);
            else
            {
                e.Cancel = true;
            }
        }
        //**********************************************************************
        protected override void OnPaint(PaintEventArgs e)
        {
            // The fill is drawn first, then the border and both text lines on top of it, and
            // base.OnPaint runs last.
            MiGraphics.FillRoundRectangle(RndBorder, e.Graphics, MyColor, MyColor, 20);
            MiGraphics.DrawRoundRectangle(BrdBorder, e.Graphics, Color.DarkSlateBlue, 25, 3);
            e.Graphics.DrawString(Txt, FntTxt, Brushes.DarkBlue, RcTxt, TFrmt);
            e.Graphics.DrawString(Usr, FntUsr, Brushes.DarkRed, RcUsr, TFrmt);
            base.OnPaint(e);
        }
        //**********************************************************************
        private void imageButton3_Click(object sender, EventArgs e)
        {
            FrmLogIn NewFrm = new FrmLogIn();
            // TopMost is dropped so the log-in dialog can appear above the panel, and it is set
            // again afterwards whether or not the log-in succeeded.
            TopMost = false;
            // The user name box is disabled so only the locked user can sign back in.
            NewFrm.TxUserName.Enabled = false;
            // This local Txt hides the field of the same name. The log-in gives the user name
            // when it accepts the password and "" otherwise; only an accepted log-in unlocks.
            string Txt = NewFrm.OpendByUser(DatabaseProperties.DatabaseName, Usr);
            if (Txt.Length > 0)
            {
                // Close must be allowed before this.Close, or OnFormClosing would cancel it and
                // leave the panel up over the restored window.
                Allowclose = true;
                Program.MainForm.ShowInTaskbar = true;
                Program.MainForm.Visible = true;
                Program.MainForm.WindowState = OldState;
                this.Close();
            }
            this.TopMost = true;
        }
        //**********************************************************************
        private void BtLoc2_Click(object sender, EventArgs e)
        {
            // Minimises the panel but keeps its taskbar entry, unlike BtLoc1.
            this.WindowState = FormWindowState.Minimized;
        }
        //**********************************************************************
        private void BtLoc1_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
            // Shows the tray icon and drops the taskbar entry; the balloon repeats the tray text
            // with a 2000 ms timeout.
            Ntf.Visible = true;
            ShowInTaskbar = false;
            Ntf.ShowBalloonTip(2000, ProgramLanguage.Term("تنبيه"), Ntf.Text, ToolTipIcon.Info);
            
        }
        //**********************************************************************
        #region Windows Form Designer generated code
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The background colour equals TransparencyKey, so every pixel not covered by OnPaint's
        /// drawing or a button is see-through.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.BtLoc1 = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
            this.BtLoc2 = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
            this.BtUnlock = new Dalratra.Controls.XtraControls.XtrRibbon.ImageButton();
            this.Ntf = new System.Windows.Forms.NotifyIcon(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtLoc1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtLoc2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtUnlock)).BeginInit();
            this.SuspendLayout();
            // 
            // BtLoc1
            // 
            this.BtLoc1.BackColor = System.Drawing.Color.Transparent;
            this.BtLoc1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtLoc1.Image = global::Dalratra.Properties.Resources.Pic052;
            this.BtLoc1.Location = new System.Drawing.Point(12, 100);
            this.BtLoc1.Name = "BtLoc1";
            this.BtLoc1.Size = new System.Drawing.Size(68, 68);
            this.BtLoc1.TabIndex = 1;
            this.BtLoc1.TabStop = false;
            this.BtLoc1.Click += new System.EventHandler(this.BtLoc1_Click);
            // 
            // BtLoc2
            // 
            this.BtLoc2.BackColor = System.Drawing.Color.Transparent;
            this.BtLoc2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtLoc2.Image = global::Dalratra.Properties.Resources.Pic051;
            this.BtLoc2.Location = new System.Drawing.Point(94, 100);
            this.BtLoc2.Name = "BtLoc2";
            this.BtLoc2.Size = new System.Drawing.Size(68, 68);
            this.BtLoc2.TabIndex = 1;
            this.BtLoc2.TabStop = false;
            this.BtLoc2.Click += new System.EventHandler(this.BtLoc2_Click);
            // 
            // BtUnlock
            // 
            this.BtUnlock.BackColor = System.Drawing.Color.Transparent;
            this.BtUnlock.Cursor = System.Windows.Forms.Cursors.Hand;
            this.BtUnlock.Image = global::Dalratra.Properties.Resources.Pic050;
            this.BtUnlock.Location = new System.Drawing.Point(176, 100);
            this.BtUnlock.Name = "BtUnlock";
            this.BtUnlock.Size = new System.Drawing.Size(68, 68);
            this.BtUnlock.TabIndex = 1;
            this.BtUnlock.TabStop = false;
            this.BtUnlock.Click += new System.EventHandler(this.imageButton3_Click);
            // 
            // Ntf
            // 
            this.Ntf.Text = "Log On";
            this.Ntf.Visible = true;
            // 
            // LockWindow
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.ClientSize = new System.Drawing.Size(257, 180);
            this.Controls.Add(this.BtLoc1);
            this.Controls.Add(this.BtUnlock);
            this.Controls.Add(this.BtLoc2);
            this.Font = new System.Drawing.Font("Times New Roman", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LockWindow";
            this.ShowInTaskbar = true;
            this.Text = "LockWindow";
            this.TopMost = true;
            this.TransparencyKey = System.Drawing.Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtLoc1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtLoc2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtUnlock)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion
    }
}
