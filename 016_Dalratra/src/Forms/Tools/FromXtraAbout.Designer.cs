using Ln = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto;
namespace Dalratra.Forms.Tools
{
    partial class FromXtraAbout
    {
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
            this.SuspendLayout();
            // 
            // FromXtraAbout
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.ClientSize = new System.Drawing.Size(538, 242);
            this.Name = Ln.qZdWvqGMnV(249048);
            this.Load += new System.EventHandler(this.FromAbout_Load);
            this.Shown += new System.EventHandler(this.FromAbout_Shown);
            this.ResumeLayout(false);
        }
    }
}
