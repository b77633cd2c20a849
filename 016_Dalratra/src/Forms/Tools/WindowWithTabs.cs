/*
 * An MDI container that hosts child data-entry forms. Before load, two switcher buttons are added.
 * One lists every open child as a FormHolderButton in a drop-down panel, and the other opens a new
 * child through RunCommand. SetRForms runs when the form is shown, after each resize and after a
 * new child opens. It sizes all children to fill the window once the program is loaded and hooks
 * the newest child's FormClosed and DataRecordNew events. A child that starts a new record while
 * others are open is closed shortly afterwards by a timer.
 */
using System;
using System.Windows.Forms;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Controls.XtraControls.XtrPopup;
using Dalratra.Classes;
using System.Drawing;
using Dalratra.Controls.ForProgram;
using Dalratra.Classes.Reporting;
namespace Dalratra.Forms.Tools
{
    public class WindowWithTabs : Controls.Forms.XtrForm
    {
        private Form TmpFrm;
        private Timer Tmr;
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.XtraControls.XtrPopup.XtrButtonsSwitcher Btswt;
        private System.Windows.Forms.FlowLayoutPanel Pnl;
        public WindowWithTabs()
        {
            InitializeComponent();
        }
        private void WindowWithTabs_FormWillBeLoad(object sender, EventArgs e)
        {
            Text = Dalratra.Classes.DatabaseValues.BillName(Name);
            Pnl.BackColor = ProgramProperties.StyleFormColor;
            Btswt.AddItem(RunCmds.FrmPOS77Name, Translator.Term(RunCmds.FrmPOS77Name), new System.Drawing.Point(0, 0)).Click += new EventHandler(WindowWithTabsShow_Click);
            Btswt.AddItem(RunCmds.FrmPOS77Name, Translator.Term(RunCmds.FrmPOS77Name), new System.Drawing.Point(1, 0)).Click += new EventHandler(WindowWithTabsNew_Click);
            Shown += new EventHandler(WindowWithTabs_Shown);
        }
        private void WindowWithTabs_Shown(object sender, EventArgs e)
        {
            SetRForms();
        }
        private void SetRForms()
        {
            if (ProgramProperties.ProgramLoaded == true)
            {
                // For a window 1024 wide and 768 high, each child becomes 1004 by 725 and sits at
                // the top-left corner.
                Size s = new Size(Width - 20, Height-43);
                foreach (Form f in this.MdiChildren)
                {
                    f.Location = new Point(0, 0);
                    f.Size = s;
                }
            }
            if (MdiChildren.Length > 0)
            {
                // Only the newest child, the last in MdiChildren, is hooked here, and the cast
                // requires it to be a DataForm.
                MdiChildren[MdiChildren.Length - 1].FormClosed += new FormClosedEventHandler(WindowWithTabs_FormClosed);
                ((DataForm)MdiChildren[MdiChildren.Length - 1]).DataRecordNew += new EventHandler(WindowWithTabs_DataRecordNew);
            }
        }
        private void PrepareForClose(Form _frm)
        {
            if (Tmr==null)
            {
                // The timer is created once and reused. The close runs from its tick about 50 ms
                // later, after the DataRecordNew handler has returned, rather than inside it.
                Tmr = new Timer();
                Tmr.Interval = 50;
                Tmr.Tick += new EventHandler(Tmr_Tick);
            }
            // Only one pending form is held, so a second call before the tick replaces it.
            TmpFrm = _frm;
            Tmr.Start();
        }
        private void Tmr_Tick(object sender, EventArgs e)
        {
            Tmr.Stop();
            TmpFrm.Close();
        }
        private void WindowWithTabs_DataRecordNew(object sender, EventArgs e)
        {
            // The last remaining child is never closed this way. With two or more children, a
            // sender that is ReadyForData gets closed.
            if (MdiChildren.Length > 1)
                if (((FormDataEntryXtra)sender).ReadyForData == true)
                {
                    PrepareForClose((Form)sender);
                }
        }
        private void WindowWithTabs_FormClosed(object sender, FormClosedEventArgs e)
        {
            // When fewer than two children remain, the closed form's DataChanged flag is cleared.
            if (this.MdiChildren.Length < 2)
            {
                FormDataEntryXtra f = (FormDataEntryXtra)sender;
                f.DataChanged = false;
            }
        }
        protected override void OnSizeChanged(EventArgs e)
        {
            base.OnSizeChanged(e);
            SetRForms();
        }
        private void WindowWithTabsNew_Click(object sender, EventArgs e)
        {
            Pnl.Hide();
            DatabaseVoids.RunCommand(RunCmds.FrmPOS77Name, 0,Name, "", null, false, this);
            SetRForms();
        }
        private void WindowWithTabsShow_Click(object sender, EventArgs e)
        {
            Pnl.BringToFront();
            Pnl.Controls.Clear();
            foreach (Form f in this.MdiChildren)
            {
                FormHolderButton f2 = new FormHolderButton(f);
                f2.Size = new Size(Pnl.Width - 35, 30);
                Pnl.Controls.Add(f2);
                // A label reads like "Title 2-150.00 -Table5 ": the window title, the button's
                // position in the panel, the child's net total and, if set, its table. Every child
                // is cast to POS.
                f2.Text = Text + " " + Pnl.Controls.Count.ToString() + "-" + ((POS)f).NmbNetTotal.Text + " ";
                if (((POS)f).CmbTables.Text.Length > 0)
                    f2.Text = f2.Text + "-" + ((POS)f).CmbTables.Text + " ";
            }
            // Each button takes 40 pixels plus 15 overall, so five children give 215, capped at
            // the height below the panel's top.
            int h = Pnl.Controls.Count * 40+15;
            if (h > this.Height - Pnl.Top)
                h = this.Height - Pnl.Top;
            Pnl.Height = h;
            Pnl.Show();
        }
        private void cBt_Click(object sender, EventArgs e)
        {
            Pnl.Hide();
        }
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.Btswt = new Dalratra.Controls.XtraControls.XtrPopup.XtrButtonsSwitcher();
            this.Pnl = new System.Windows.Forms.FlowLayoutPanel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Btswt
            // 
            this.Btswt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Btswt.BackColor = System.Drawing.Color.LightYellow;
            this.Btswt.Location = new System.Drawing.Point(790, 2);
            this.Btswt.Name = "Btswt";
            this.Btswt.Size = new System.Drawing.Size(214, 30);
            this.Btswt.TabIndex = 2;
            this.Btswt.Text = "dalratraButtonsSwitcher1";
            // 
            // Pnl
            // 
            this.Pnl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.Pnl.AutoScroll = true;
            this.Pnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pnl.Location = new System.Drawing.Point(790, 38);
            this.Pnl.Name = "Pnl";
            this.Pnl.Padding = new System.Windows.Forms.Padding(7);
            this.Pnl.Size = new System.Drawing.Size(214, 41);
            this.Pnl.TabIndex = 4;
            this.Pnl.Visible = false;
            // 
            // WindowWithTabs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Controls.Add(this.Pnl);
            this.Controls.Add(this.Btswt);
            this.IsMdiContainer = true;
            this.Name = "WindowWithTabs";
            this.Text = "WindowWithTabs";
            this.FormWillBeLoad += new System.EventHandler(this.WindowWithTabs_FormWillBeLoad);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
