/*
 * Loads an image from a location, shows it in a modal dialog and returns whether the user accepted
 * it. Accepting sets Rt, and CatchThisImage returns Rt after the dialog.
 */
namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    #region name space By Vb important namespaces
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;
    using Dalratra.Classes;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.Forms;

    #endregion

    public class FrmImageCaptured : FormOKCancel
    {

        #region Variables

        private string Lc = "";
        /// <summary>
        /// False until the Accepted handler sets it.
        /// </summary>
        private bool Rt = false;
        private System.ComponentModel.IContainer components = null;
        private EnterImageData Img;

        #endregion

        #region Constructor

        public FrmImageCaptured()
        {
            InitializeComponent();
            this.Accepted += new CancelEventHandler(FrmImageCaptured_Accepted);
            this.Shown += new EventHandler(FrmImageCaptured_Shown);
        }

        void FrmImageCaptured_Shown(object sender, EventArgs e)
        {
            
        }

        void FrmImageCaptured_Accepted(object sender, CancelEventArgs e)
        {
            this.Rt = true;
        }
        #endregion
        #region Functions


        public bool CatchThisImage(string FLc)
        {
            this.Lc = FLc;
            // An exception from loading or showing closes the form, and control falls through to
            // return Rt, which is false if Accept never ran.
            try
            {
                this.Img.Image = SpFun.GetImageFromLocation(this.Lc);
                this.ShowMeAsDialog();
            }
            catch { this.Close(); }
            return Rt;
        }

        #endregion

        #region Designer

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
            this.Img = new EnterImageData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img)).BeginInit();
            this.SuspendLayout();
            // 
            // Img
            // 
            this.Img.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Img.BackColor = System.Drawing.Color.Transparent;
            this.Img.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Img.BrowseButton = null;
            this.Img.ImageLocation = "";
            this.Img.Location = new System.Drawing.Point(12, 12);
            this.Img.Name = "Img";
            this.Img.SaveInField = "";
            this.Img.Size = new System.Drawing.Size(290, 236);
            this.Img.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Img.TabIndex = 3;
            this.Img.TabStop = false;
            this.Img.Word = "";
            // 
            // FrmImageCaptured
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 297);
            this.Controls.Add(this.Img);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmImageCaptured";
            this.Text = "Captured Image";
            this.TopMost = true;
            this.Word = "Captured Image";
            this.Controls.SetChildIndex(this.Img, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Img)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

    }
}
