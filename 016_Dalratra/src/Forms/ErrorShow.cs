/*
 * Shows styled text runs in a read-only rich text box and can send that text to a database table.
 * AddText stores each run as an ErrText in Lst, and FormLoaded joins the runs into the box, then
 * styles each run's range by selecting it. Send starts a five-second timer whose ticks step
 * through Stp: open SrvCnn, insert the text with the computer and user names, then report and
 * stop. Runs added after FormLoaded stay in Lst but are not shown.
 */
using Dalratra.Classes;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Elegant.Ui;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms;
using System;

namespace Dalratra.Forms
{
    public struct ErrText
    {
        public Color Color;
        public Font Font;
        public string Text;
        public HorizontalAlignment TextAlignment;

        public ErrText(Color BColor, Font Fnt, string Txt, HorizontalAlignment Almnt)
        {
            Color = BColor;
            Font = Fnt;
            Text = Txt;
            TextAlignment = Almnt;
        }
    }


    /// <inheritdoc />
    public partial class FrmErrorShow : XtrForm
    {
        public List<ErrText> Lst;
        private int Rw;
        /// <summary>
        /// Step of the send sequence: -1 idle, 0 open the connection, 1 insert, 2 finish; each
        /// successful tick adds one.
        /// </summary>
        private int Stp = -1;
        private SqlConnection SrvCnn;

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        private System.Windows.Forms.RichTextBox Rc;
        private XtrButton BtClose;
        private ObdavoLabel Lpl;
        private System.Windows.Forms.Timer Tmr;
        private XtrButton BtSend;
        private XtrButton BtUpdate;
        private static string MyConnectionString()
        {
            return "user id=USER_ID;password=PASSWORD;initial catalog=TaldeNorSetup;Data Source=192.168.1.2;Pooling=False";
        }

        /// <inheritdoc />
        public FrmErrorShow()
        {
            AutoLoadStyle = false;
            //
            // Required for Windows Form Designer support
            //

            InitializeComponent();
            Rc.TabStop = false;
            BtClose.DefaultSmallImage = ProgramResource.BtCancel;
            BtSend.DefaultSmallImage = ProgramResource.ICON06;
            Lst = new List<ErrText>();
        }

        private void FrmErrorShow_FormLoaded(object sender, EventArgs e)
        {
            Rc.RightToLeft = RightToLeft.No;

            foreach (var T in Lst)
                Rc.Text += T.Text;

            var CrPos = 0;
            foreach (var T in Lst)
            {
                try
                {
                    // When a run would pass the end of the text, its start is pulled back; for a
                    // 20-character text, a 10-character run and CrPos 15, 15 + 10 > 20 gives CrPos
                    // = 20 - 10 + 3 = 13.
                    if (CrPos + T.Text.Length > Rc.Text.Length) CrPos = Rc.Text.Length - T.Text.Length + 3;
                    Rc.Select(CrPos, T.Text.Length);
                    Rc.SelectionFont = T.Font;
                    Rc.SelectionColor = T.Color;
                    Rc.SelectionAlignment = T.TextAlignment;
                }
                catch { }

                // Each run moves the start by its length minus 2, so a 12-character run starting
                // at 0 leaves the next one starting at 10.
                CrPos += (T.Text.Length - 2);
            }
            Rc.SelectionStart = 0;
            Rc.SelectionLength = 0;
        }

        /// <inheritdoc />
        public void AddText(string Tx)
        {
            AddText(Tx, Color.Black);
        }

        /// <inheritdoc />
        public void AddText(string Tx, Color Clr)
        {
            AddText(Tx, Clr, Rc.Font.Size, HorizontalAlignment.Left);
        }

        /// <inheritdoc />
        public void AddText(string Tx, Color Clr, float Fsz, HorizontalAlignment Almnt)
        {
            // Style follows color: red gives bold, black gives regular, and any other color gives
            // bold, italic and underlined.
            var Fns = FontStyle.Regular;
            if (Clr == Color.Red)
                Fns = FontStyle.Bold;
            else if (Clr != Color.Black)
                Fns = FontStyle.Bold | FontStyle.Italic | FontStyle.Underline;

            // The box font name is kept with the requested size, and GlobalCls.lf is appended so
            // each run ends its own line.
            Lst.Add(new ErrText(Clr, new Font(Rc.Font.Name, Fsz, Fns), Tx + GlobalCls.lf, Almnt));
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Rc.Select(0, 27);
            Rc.SelectionColor = Color.Red;
        }

        private void Tmr_Tick(object sender, EventArgs e)
        {
            try
            {
                switch (Stp)
                {
                    case -1:
                        Lpl.Text = ProgramLanguage.Term(Classes.ArabicNumber.Global2Arabic(236004));
                        break;
                    case 0:
                        Lpl.Text = ProgramLanguage.Term(Classes.ArabicNumber.Global2Arabic(236054));
                        SrvCnn = new SqlConnection(MyConnectionString());
                        SrvCnn.Open();
                        break;
                    case 1:
                        // Returning here skips Stp++, so step 1 is tried again on the next tick
                        // until the connection is open.
                        if (SrvCnn == null) return;
                        if (SrvCnn.State != ConnectionState.Open) return;
                        Lpl.Text = ProgramLanguage.Term(Classes.ArabicNumber.Global2Arabic(236108));
                        var Cmd = "INSERT INTO Real_Windows_Errors (StrComputerName,StrUserName,StrErrorLog) VALUES" +
                                  "  (@ComputerName,@UserName,@ErrorLog)";
                        var scm = new SqlCommand(Cmd, SrvCnn);
                        scm.Parameters.AddWithValue("@ComputerName", ProgramProperties.ProgamName ?? "");
                        scm.Parameters.AddWithValue("@UserName", Program.MainForm.Lpdng.Text ?? "");
                        // Line feeds become the four characters backslash, r, backslash, n, so the
                        // stored log holds one line plus a final newline.
                        scm.Parameters.AddWithValue("@ErrorLog", Rc.Text.Replace("\n", "\\r\\n") + "\n");
                        scm.ExecuteNonQuery();
                        break;
                    case 2:
                        Lpl.Text = ProgramLanguage.Term(Classes.ArabicNumber.Global2Arabic(236188));
                        Tmr.Enabled = false;
                        // Stp++ below still runs, so Stp ends at 0 while the timer stays off.
                        Stp = -1;
                        break;
                }
            }
            catch (Exception)
            {
                // Returning skips Stp++, so Stp stays -1 and a later Send starts again from step
                // 0.
                Stp = -1;
                Tmr.Enabled = false;
                Lpl.Text = ProgramLanguage.Term(Classes.ArabicNumber.Global2Arabic(236320));
                BtSend.Enabled = true;
                return;
            }
            Stp++;
        }

        private void BtSend_Click(object sender, EventArgs e)
        {
            Lpl.Text = ProgramLanguage.Term(Classes.ArabicNumber.Global2Arabic(236004));
            // With the 5000 ms interval, step 0 runs about 5 seconds after the click, step 1 at 10
            // seconds and step 2 at 15.
            Stp = 0;
            // Send is re-enabled only in the failure path, so a second click cannot restart the
            // sequence while it runs.
            BtSend.Enabled = false;
            Tmr.Enabled = true;
        }

        private void BtUpdate_Click(object sender, EventArgs e)
        {
            Close();
            DatabaseVoids.RunCommand("AlvaliaUpdate.exe");
        }

        private void FrmErrorShow_Load(object sender, EventArgs e)
        {

        }

        private void FrmErrorShow_FormClosed(object sender, FormClosedEventArgs e)
        {

        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Tmr is created inside the components container, so Dispose releases it together with the
        /// form.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            Rc = new System.Windows.Forms.RichTextBox();
            BtClose = new XtrButton();
            Lpl = new ObdavoLabel();
            Tmr = new System.Windows.Forms.Timer(components);
            BtSend = new XtrButton();
            BtUpdate = new XtrButton();
            ((ISupportInitialize)Errp).BeginInit();
            this.SuspendLayout();

            Rc.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Rc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            Rc.Font = new Font(Classes.ArabicNumber.Global2Arabic(44896), 10f);
            Rc.Location = new Point(5, 31);
            Rc.Name = Classes.ArabicNumber.Global2Arabic(236392);
            Rc.ReadOnly = true;
            Rc.Size = new Size(596, 298);
            Rc.TabIndex = 14;
            Rc.Text = "";

            BtClose.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            BtClose.Id = Classes.ArabicNumber.Global2Arabic(236400);
            BtClose.ImageAlign = ContentAlignment.MiddleLeft;
            BtClose.Location = new Point(489, 334);
            BtClose.MyCommand = FormCommand.CloseForm;
            BtClose.Name = Classes.ArabicNumber.Global2Arabic(129498);
            BtClose.Size = new Size(107, 30);
            BtClose.TabIndex = 15;
            BtClose.Text = Classes.ArabicNumber.Global2Arabic(129516);
            BtClose.Word = Classes.ArabicNumber.Global2Arabic(129516);

            Lpl.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right);
            Lpl.Font = new Font(Classes.ArabicNumber.Global2Arabic(44896), 10f);
            Lpl.Id = Classes.ArabicNumber.Global2Arabic(236476);
            Lpl.Location = new Point(5, 4);
            Lpl.Name = Classes.ArabicNumber.Global2Arabic(207954);
            Lpl.Size = new Size(596, 21);
            Lpl.TabIndex = 16;
            Lpl.Text = Classes.ArabicNumber.Global2Arabic(236552);
            Lpl.TextAlignment = ContentAlignment.MiddleCenter;
            Lpl.Word = Classes.ArabicNumber.Global2Arabic(236552);

            Tmr.Interval = 5000;
            Tmr.Tick += new EventHandler(Tmr_Tick);

            BtSend.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            BtSend.Id = Classes.ArabicNumber.Global2Arabic(236580);
            BtSend.ImageAlign = ContentAlignment.MiddleLeft;
            BtSend.Location = new Point(167, 334);
            BtSend.MyCommand = FormCommand.None;
            BtSend.Name = Classes.ArabicNumber.Global2Arabic(236656);
            BtSend.Size = new Size(309, 30);
            BtSend.TabIndex = 17;
            BtSend.Text = Classes.ArabicNumber.Global2Arabic(236672);
            BtSend.Word = Classes.ArabicNumber.Global2Arabic(236672);
            BtSend.Click += new EventHandler(BtSend_Click);

            BtUpdate.Anchor = (System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);
            BtUpdate.Id = Classes.ArabicNumber.Global2Arabic(236758);
            BtUpdate.Location = new Point(25, 334);
            BtUpdate.MyCommand = FormCommand.None;
            BtUpdate.Name = Classes.ArabicNumber.Global2Arabic(236834);
            BtUpdate.Size = new Size(129, 30);
            BtUpdate.TabIndex = 18;
            BtUpdate.Text = Classes.ArabicNumber.Global2Arabic(33794);
            BtUpdate.Visible = false;
            BtUpdate.Word = Classes.ArabicNumber.Global2Arabic(33794);
            BtUpdate.Click += new EventHandler(BtUpdate_Click);

            AllowSaveStyle = false;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            CancelButton = BtClose;
            this.ClientSize = new Size(605, 373);
            this.Controls.Add(BtUpdate);
            this.Controls.Add(BtSend);
            this.Controls.Add(Lpl);
            this.Controls.Add(BtClose);
            this.Controls.Add(Rc);
            this.Font = new Font(Classes.ArabicNumber.Global2Arabic(44896), 8.5f);
            this.Name = Classes.ArabicNumber.Global2Arabic(236854);
            this.Text = Classes.ArabicNumber.Global2Arabic(236882);
            Word = Classes.ArabicNumber.Global2Arabic(236882);
            FormLoaded += new EventHandler(FrmErrorShow_FormLoaded);
            FormClosed += new FormClosedEventHandler(FrmErrorShow_FormClosed);
            Load += new EventHandler(FrmErrorShow_Load);
            ((ISupportInitialize)Errp).EndInit();

            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
