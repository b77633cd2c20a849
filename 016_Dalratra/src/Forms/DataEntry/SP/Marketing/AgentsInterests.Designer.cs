namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    partial class AgentsInterests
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
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.Header.Height = 19;
            this.Tv.MainField = "cID";
            this.Tv.SaveinTable = "Table_AgentsInterests";
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // AgentsInterests
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(341, 344);
            this.Name = "AgentsInterests";
            this.SaveInTable = "Table_AgentsInterests";
            this.Text = "Agents Interests";
            this.Word = "Agents Interests";
            this.FormWillBeLoad += new System.EventHandler(this.FrmMeidaTypes_FormWillBeLoad);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
