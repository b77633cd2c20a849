namespace Dalratra.Forms.InheritsXtra
{
    partial class DataForm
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
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Font = new System.Drawing.Font("", 8.5F);
            this.Name = "";
            this.Text = "";
            this.FormLoaded += new System.EventHandler(this.DataForm_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.DataForm_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.DataForm_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
