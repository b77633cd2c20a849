/*
 * Base form that provides an error marker, timed tooltips and a preparation step that runs before
 * the form is shown. ShowError marks a control on Errp and starts a background thread that waits
 * five seconds and then clears Errp on the UI thread. ShowMe and ShowMeAsDialog both call
 * PrepareMe, which sets the font, the back color, the right-to-left setting, per-control language
 * preparation and the translated Word title. Both then show the form with Program.MainForm as
 * owner.
 */
using System;
using System.Threading;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Application = System.Windows.Forms.Application;
using Control = System.Windows.Forms.Control;

namespace Dalratra.Controls.Forms
{
    public partial class XtraForm : Form
    {
        public ErrorProvider Errp;
        private Thread MyThead;
        private string _wrd;

        public void ShowError(Elegant.Ui.Control Fr)
        {
            ControlsLibraries.ShowAndGotoControl(Fr);
            Errp.SetError(Fr, "Wrong");

            // Each call starts its own timer thread, and ClearErrorIcon clears every error, so an
            // error set 3 seconds after another one is cleared 2 seconds later.
            MyThead = new Thread(ThreadWork);
            MyThead.IsBackground = true;

            MyThead.Start();
        }

        public void ShowError(Control Fr)
        {
            ControlsLibraries.ShowAndGotoControl(Fr);
            Errp.SetError(Fr, "Wrong");

            MyThead = new Thread(ThreadWork);
            MyThead.IsBackground = true;

            MyThead.Start();
        }

        /// <summary>
        /// Exceptions are swallowed, so if the form closed during the wait, the failed Invoke ends
        /// the thread quietly.
        /// </summary>
        private void ThreadWork()
        {
            try
            {
                Thread.Sleep(5000);
                this.Invoke(new MethodInvoker(ClearErrorIcon));
            }
            catch
            {
            }
        }

        public XtraForm()
        {
            MyThead = null;
            _wrd = "";
            InitializeComponent();
            Errp = new ErrorProvider();
            FormClosed += XtraForm_FormClosed;
        }

        private void XtraForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Disposes the form once it closes, so an instance cannot be shown again.
            base.Dispose();
        }

        public void ShowMe()
        {
            PrepareMe();
            this.Show(Program.MainForm);


        }

        /// <summary>
        /// Shows Tip
        /// </summary>
        public void ShowTip(Control Cr, string Stmnt)
        {
            ShowTip(Cr, null, Stmnt);
        }

        /// <summary>
        /// Shows Tip
        /// </summary>
        public void ShowTip(Control Cr, System.Drawing.Point? Pnt, string Stmnt)
        {
            if (Pnt.HasValue)
                Tlp.Show(Stmnt, Cr, Pnt.Value, 3000);
            else
                Tlp.Show(Stmnt, Cr, 3000);
        }

        public void ShowMeAsDialog()
        {
            PrepareMe();
            this.ShowDialog(Program.MainForm);
        }

        internal void PrepareMe()
        {
            // Keeps the font family and forces the size to 8.25 points.
            this.Font = new System.Drawing.Font(this.Font.Name, 8.25F);
            this.BackColor = ProgramProperties.StyleFormColor;

            // Right-to-left follows the current language only on forms with RightToLeftLayout
            // enabled, which the designer sets.
            if (RightToLeftLayout)
            {
                if (ProgramLanguage.CurrentLanguage.IsRightToLeft)
                    RightToLeft = RightToLeft.Yes;
                else
                    RightToLeft = RightToLeft.No;
            }
            // Only direct child controls are passed here.
            foreach (System.Windows.Forms.Control X in Controls)
                Voids.PrepareForLanguage(X, this);

            // Word must be set before the form is shown, because the title is taken from it here.
            Text = Translator.Term(_wrd);
            DatabaseVoids.AddTabViewItem(this);
        }

        public string Word
        {
            get { return _wrd; }
            set
            {
                _wrd = value;
            }
        }

        private void XtraForm_Load(object sender, EventArgs e)
        {

        }

        private void ClearErrorIcon()
        {
            Errp.Clear();
        }

    }
}
