/*
 * Base form and an OK/Cancel dialog built on it. ShowMe translates the caption, picks an owner,
 * stores the record key and shows the form, and the Load handler raises RecordNeedToLoad when that
 * key is non-blank. Validation feedback goes through an ErrorProvider that a 3-second timer
 * clears. On OK, FrmOKCancel walks its controls, marks the first one that is not ready, and closes
 * only if no OKEvent handler cancels.
 */
using System;




using System.Windows.Forms;

using System.Threading;


using System.Drawing;

using System.ComponentModel;




using TransactionsController.Classes;

using TransactionsController.Forms;



namespace TransactionsController.Controls

{
    public class SpForm : Form

    {

        /// <summary>
        /// The constructor subscribes an empty handler, so the Invoke in the Load handler never
        /// finds it null.
        /// </summary>
        public event EventHandler RecordNeedToLoad;

        public string CurrentID;

        public bool _maximized, _formclosed;

        ToolTip sTip;

        ErrorProvider ErrProv;

        String _Word;

        System.Windows.Forms.Timer ShwTime;

        IContainer components;



        internal void ShowControlError(Control c)

        {

            // Enabling the timer schedules ShwTime_Tick, which clears every error on the form
            // after about 3000 ms, not just this one.
            ErrProv.SetError(c, "!");

            ShwTime.Enabled = true;

        }



        public SpForm()

        {

            CurrentID = "";

            _Word = "";



            ErrProv = new ErrorProvider();



            ShwTime = new System.Windows.Forms.Timer();

            ShwTime.Interval = 3000;

            ShwTime.Tick += new EventHandler(ShwTime_Tick);



            sTip = new ToolTip();



            ErrProv.BlinkStyle = ErrorBlinkStyle.BlinkIfDifferentError;

            StartPosition = FormStartPosition.CenterScreen;

            KeyPreview = true;

            RecordNeedToLoad += new EventHandler(SpForm_RecordNeedToLoad);

            Load += new EventHandler(SpForm_Load);

            FormClosed += new FormClosedEventHandler(SpForm_FormClosed);

        }



        void SpForm_FormClosed(object sender, FormClosedEventArgs e)

        {

            _formclosed = true;

            TransactionsController.Classes.Voids.SetActiveForm();

        }



        void SpForm_Load(object sender, EventArgs e)

        {

            // Whitespace-only keys count as empty; for example "  " trims to length 0, so no load
            // is requested.
            if (CurrentID.Trim().Length > 0)

            {

                RecordNeedToLoad.Invoke(this, null);

            }

        }



        void SpForm_RecordNeedToLoad(object sender, EventArgs e)

        {



        }



        void ShwTime_Tick(object sender, EventArgs e)

        {

            ShwTime.Enabled = false;

            ErrProv.Clear();

        }



        public void ClearError()

        {

            ErrProv.Clear();

        }



        public void ShowTip(Control Cr, string Msg)

        {

            sTip.Show(Msg, Cr, 3000);

        }



        public void ShowTip(string Trm, Control Cr)

        {

            sTip.Show(Translator.Term(Trm), Cr, 3000);

        }



        public string Word

        {

            set

            {

                _Word = value;

                // The raw key is shown until PrepareForLanguage replaces Text with its
                // translation.
                this.Text = _Word;

            }

            get

            {

                return _Word;

            }

        }



        public void ShowMe(Form MyMainForm, bool AsModel, string ByKey)

        {

            PrepareForLanguage();



            // Every form except the management form itself defaults to the management form as
            // owner; if that is also null, the form is shown without an owner.
            if (MyMainForm == null && this.GetType() != (typeof(TransactionsController.Forms.FrmManagment)))

                MyMainForm = TransactionsController.Classes.Voids.managementForm;



            // This must be set before Show or ShowDialog, because the Load handler reads it when
            // the form first loads.
            CurrentID = ByKey;

            if (MyMainForm != null)

            {

                // ShowDialog blocks until the form closes; Show returns at once.
                if (AsModel)

                    this.ShowDialog(MyMainForm);

                else

                    this.Show(MyMainForm);

            }

            else

            {

                if (AsModel)

                    this.ShowDialog();

                else

                    this.Show();

            }

        }



        public void PrepareForLanguage()

        {

            this.Text = Translator.Term(_Word);

            TransactionsController.Classes.Voids.PrepareForLanguage(this);

        }



        public void ShowMe()

        {

            ShowMe(null, false, "");

        }



        public void ShowMe(string ByKey)

        {

            ShowMe(null, false, ByKey);

        }



        public void ShowMe(bool AsDialog)

        {

            ShowMe(null, AsDialog, "");

        }



        public void ShowMe(bool AsDialog, string ByKey)

        {

            ShowMe(null, AsDialog, ByKey);

        }

    }



    [DefaultEvent("OKEvent")]

    public class FrmOKCancel : SpForm

    {

        public event  System.ComponentModel.CancelEventHandler OKEvent;
        IContainer components = null;
        public SbButton BtOK;
        public SbButton BtCancel;



        public FrmOKCancel()

        {

            components = null;

            this.InitializeComponent();

            OKEvent += new CancelEventHandler(FrmOKCancel_OKEvent);

        }



        void FrmOKCancel_OKEvent(object sender, CancelEventArgs e)

        {

        }



        void BtCancel_Click(object sender, EventArgs e)

        {

            this.Close();

        }



        /// <summary>
        /// Stores the key and passes it to ShowMe(true, Fky), so the Load handler sees this
        /// key.
        /// </summary>
        public void ShowMeDialog(string Fky)

        {

            CurrentID = Fky;

            ShowMe(true, Fky);

        }

        void BtOK_Click(object sender, EventArgs e)

        {

            ClearError();

            // Validation stops at the first control that is not ready, so only that control gets
            // an error mark.
            if (AllIsOK(this))

            {

                CancelEventArgs Cn = new CancelEventArgs();

                // Handlers set Cn.Cancel to keep the dialog open; the constructor's own empty
                // handler keeps the event non-null.
                OKEvent(sender, Cn);



                if (!Cn.Cancel) this.Close();

            }

        }



        bool AllIsOK(Control c)

        {

            // Text and combo boxes are checked as leaves; any other control is searched
            // recursively through its children, so boxes inside panels are reached.
            if (c is SbTextBox)

            {

                if (((SbTextBox)c).IsReady()) { return true; }

                else { ShowControlError(c); return false; }

            }

            else if (c is SbComboBox)

            {

                if (((SbComboBox)c).IsReady()) { return true; }

                else { ShowControlError(c); return false; }

            }

            else

            {

                foreach (Control C in c.Controls)

                {

                    if (!AllIsOK(C)) return false;

                }

            }

            return true;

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
        /// Places both buttons at the bottom right. Enter triggers BtOK through AcceptButton, and
        /// Escape triggers BtCancel through CancelButton, which also carries DialogResult.Cancel.
        /// </summary>
        private void InitializeComponent()

        {

            this.BtOK = new SbButton();

            this.BtCancel = new SbButton();



            this.SuspendLayout();



            this.BtOK.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);

            this.BtOK.Image = TransactionsController.Properties.Resources.Pic006;

            this.BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.BtOK.Location = new System.Drawing.Point(190, 230);

            this.BtOK.Name = "BtOK";

            this.BtOK.Size = new System.Drawing.Size(85, 23);

            this.BtOK.TabIndex = 0;

            this.BtOK.Text = "OK";

            this.BtOK.UseVisualStyleBackColor = true;

            this.BtOK.Word = "OK";

            this.BtOK.Click += new System.EventHandler(this.BtOK_Click);



            this.BtCancel.Anchor = (System.Windows.Forms.AnchorStyles)(System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right);

            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;

            this.BtCancel.Image = TransactionsController.Properties.Resources.Pic002;

            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;

            this.BtCancel.Location = new System.Drawing.Point(98, 230);

            this.BtCancel.Name = "BtCancel";

            this.BtCancel.Size = new System.Drawing.Size(85, 23);

            this.BtCancel.TabIndex = 1;

            this.BtCancel.Text = "Cancel";

            this.BtCancel.UseVisualStyleBackColor = true;

            this.BtCancel.Word = "Cancel";

            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);



            this.AcceptButton = this.BtOK;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);

            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;

            this.CancelButton = this.BtCancel;



            this.ClientSize = new System.Drawing.Size(284, 262);



            this.Controls.Add(this.BtCancel);

            this.Controls.Add(this.BtOK);



            this.Name = "FrmOKCancel";

            this.Text = "FrmOKCancel";



            this.ResumeLayout(false);

        }

    }

}
