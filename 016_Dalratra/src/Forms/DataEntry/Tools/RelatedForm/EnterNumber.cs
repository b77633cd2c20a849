/*
 * Collects one line of text in a modal dialog and hands it back with an accept flag. ShowMe seeds
 * the text box, optionally masks it, shows the form and returns Rt once ShowMeAsDialog has
 * returned. Only Accepted, reached by Return in the text box, sets the flag to true; Escape or any
 * other way of closing leaves the initial empty, false result. Focus is steered back to the text
 * box when the form is shown, when it gains focus and after on-screen button presses.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Forms;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public partial class EnterNumber : XtrForm
    {
        /// <summary>
        /// Result handed out by ShowMe; stays ("", false) unless Accepted runs before the form
        /// closes.
        /// </summary>
        private StringAndBool Rt;
        private IContainer components;
        private NumberButtons Tv;
        private Elegant.Ui.TextBox Tx;

        public EnterNumber()
        {
            this.Rt = new StringAndBool("", false);
            this.components = null;
            this.InitializeComponent();

            this.Tv["OK"].StyleColor2 = System.Drawing.Color.Green;

            this.Tx.KeyDown += new KeyEventHandler(Tx_KeyDown);
        }


        /// <summary>
        /// Escape closes without touching Rt, so the caller sees false; Return stores the typed
        /// text before closing.
        /// </summary>
        private void Tx_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    Close();
                    break;
                case Keys.Return:
                    Accepted();
                    break;
            }
        }

        protected override void OnGotFocus(System.EventArgs e)
        {
            base.OnGotFocus(e);

            Tx.Select();
        }

        private void Tv_ButtonWillClick(object sender, EventArgs e)
        { }

        /// <summary>
        /// A press of the button whose value is "OK" returns early without refocusing; every other
        /// button press puts focus back in the text box.
        /// </summary>
        private void Tv_ButtonClicked(NumberSingleButton sender, ButtonEventArgs e)
        {
            string Tp;

            Tp = e.Value;

            if (Tp != "OK")
            { }
            else
                return;

            Tx.Select();
        }

        private void Accepted()
        {
            Rt = new StringAndBool(Tx.Text, true);

            Close();
        }

        /// <summary>
        /// A PsChar of character zero keeps the box's current password character. Existing text is
        /// preselected so that typing replaces it.
        /// </summary>
        public StringAndBool ShowMe(string OldV, char PsChar)
        {
            if (PsChar != Convert.ToChar(0))
                Tx.PasswordChar = PsChar;

            Tx.Text = OldV;

            if (SpFun.NoText(Tx.Text) == false)
            {
                Tx.SelectAll();
            }

            this.ShowMeAsDialog();

            return Rt;
        }

        /// <summary>
        /// Reading order is forced to left-to-right each time the form is shown.
        /// </summary>
        private void EnterNumber_Shown(object sender, EventArgs e)
        {
            Tx.Select();
            Tx.RightToLeft = System.Windows.Forms.RightToLeft.No;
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
            this.Tv = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            this.Tx = new Elegant.Ui.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // Tv
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Tv.Font = new System.Drawing.Font("Microsoft Sans Serif", 24F, System.Drawing.FontStyle.Bold);
            this.Tv.ForeColor = System.Drawing.Color.DimGray;
            this.Tv.Location = new System.Drawing.Point(12, 67);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(464, 337);
            this.Tv.StyleColor = System.Drawing.Color.Gainsboro;
            this.Tv.StyleColor2 = System.Drawing.Color.LightGray;
            this.Tv.TabIndex = 3;
            this.Tv.TabStop = false;
            this.Tv.Text = "Numerical buttons";
            this.Tv.ButtonWillClick += new EventHandler(this.Tv_ButtonWillClick);
            this.Tv.ButtonClicked += new ButtonEventHandler(this.Tv_ButtonClicked);
            // Tx
            this.Tx.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Tx.Id = "InputControlWithStringView";
            this.Tx.Location = new System.Drawing.Point(12, 13);
            this.Tx.Name = "Tx";
            this.Tx.Size = new System.Drawing.Size(462, 42);
            this.Tx.TabIndex = 0;
            this.Tx.Text = "inputControlWithStringView1";
            this.Tx.TextEditorWidth = 456;
            // EnterNumber
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(484, 411);
            this.Controls.Add(this.Tx);
            this.Controls.Add(this.Tv);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.5F);
            this.Name = "EnterNumber";
            this.Text = "EnterNumber";
            this.Word = "EnterNumber";
            this.Shown += new EventHandler(this.EnterNumber_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
