/*
 * Sets up a 557 by 324 designer form whose title and Word property are both the key
 * AVAILABLE_UPDATES. It adds no controls or behaviour of its own beyond the XtrForm base.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Dalratra.Forms.Tools.RelatedForms
{
    public class FrmAvailableUpdates : Dalratra.Controls.Forms.XtrForm
    {
        public FrmAvailableUpdates():base()
        {
            InitializeComponent();
        }

        private System.ComponentModel.IContainer components = null;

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
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmAvailableUpdates
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(557, 324);
            this.Name = "FrmAvailableUpdates";
            this.Text = "AVAILABLE_UPDATES";
            this.Word = "AVAILABLE_UPDATES";
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
