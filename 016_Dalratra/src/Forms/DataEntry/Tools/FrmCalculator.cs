/*
 * Wraps a calculator control in a fixed-size form. GetNumber shows the form through ShowMeAsDialog
 * and then reads the control's MyNum, while the Shown handler gives the control focus.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class FrmCalculator : XtrForm
    {
        #region Class Constructors

        public FrmCalculator()
        {
            components = null;
            InitializeComponent();
        }

        #endregion

        #region Events

        /// <summary>
        /// Wired in InitializeComponent; selecting the calculator once the form is visible sends
        /// keyboard input to it without a click.
        /// </summary>
        private void FrmCalculator_Shown(object sender, EventArgs e)
        {
            xtrCalc1.Select();
        }

        #endregion

        #region Methods

        /// <summary>
        /// MyNum is read only after ShowMeAsDialog returns, so the result is whatever the control
        /// holds when that call ends.
        /// </summary>
        public double GetNumber()
        {
            ShowMeAsDialog();

            return xtrCalc1.MyNum;
        }

        #endregion

        #region Protected Methods

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Private Methods

        private void InitializeComponent()
        {
            xtrCalc1 = new Controls.XtraControls.XtrCalculator.XtrCalc();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            SuspendLayout();

            // 
            // xtrCalc1
            // 
            xtrCalc1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtrCalc1.Location = new System.Drawing.Point(0, 0);
            xtrCalc1.Name = "XtrCalc1";
            xtrCalc1.ShowList = true;
            xtrCalc1.Size = new System.Drawing.Size(322, 330);
            xtrCalc1.TabIndex = 0;
            xtrCalc1.Text = "XtrCalc1";

            AutoScaleDimensions = new System.Drawing.SizeF(6, 13);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(322, 330);
            Controls.Add(xtrCalc1);
            Font = new System.Drawing.Font("Arial Unicode MS", 8.5F);
            MaximizeBox = false;
            MaximumSize = new System.Drawing.Size(338, 369);
            Name = "FrmCalculator";
            Text = "Calculator";
            Word = "Calculator";
            Shown += new EventHandler(FrmCalculator_Shown);
            ((System.ComponentModel.ISupportInitialize)(Errp)).EndInit();
            ResumeLayout(false);
        }

        #endregion

        #region Variables declarations

        internal Controls.XtraControls.XtrCalculator.XtrCalc xtrCalc1;

        #endregion

        #region Components

        private System.ComponentModel.IContainer components;

        #endregion
    }
}
