/*
 * A form with a bottom-right close button that keeps its place as the form is resized. SetLoc puts
 * the button 25 pixels in from the right edge and lH pixels up from the bottom, and it runs on
 * every SizeChanged. The button's DialogResult is Cancel, so a form shown modally and closed with
 * it reports Cancel.
 */
using System;
using System.Windows.Forms;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Classes;

namespace Dalratra.Controls.Forms
{
    /// <summary>
    /// Summary description for XtrCloseForm.
    /// </summary>
    public class XtrCloseForm : XtrForm
    {
        public XtrButton BtClose;
        //********************************************************************
        private int wL  = 132; 
        /// <summary>
        /// Distance from the form's bottom edge to the button's top, applied at the next SetLoc.
        /// </summary>
        internal int lH = 77; 
        
        internal int lW
        {
            get
            {
                return wL;
            }
            set
            {
                wL = value;
                SetLoc();
            }
        }

        internal void SetLoc()
        {
            // For a 300 by 262 form and the 107-pixel button: x = 300 - (107 + 25) = 168, y = 262
            // - 77 = 185.
            BtClose.Location = new System.Drawing.Point(this.Width - (BtClose.Width + 25), this.Height - lH);
        }
        //********************************************************************
        public XtrCloseForm()
        {
            InitializeComponent();
            // The image is assigned here because the button only exists once InitializeComponent
            // has created it.
            BtClose.DefaultSmallImage = ProgramResource.BtAccept;
            this.SizeChanged += new EventHandler(XtrCloseForm_SizeChanged);
        }
        //********************************************************************
        void  XtrCloseForm_SizeChanged(object sender, EventArgs e)
        {
            this.SetLoc();
        }
        //********************************************************************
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

        private void InitializeComponent()
        {
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "BTNOK";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(168, 223);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(107, 30);
            this.BtClose.TabIndex = 8;
            this.BtClose.Text = "  موافق  ";
            this.BtClose.Word = "  موافق  ";
            // 
            // XtrCloseForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.BtClose);
            this.Name = "XtrCloseForm";
            this.Text = "XtrCloseForm";
            this.ResumeLayout(false);

        }
        #endregion
    }
}
