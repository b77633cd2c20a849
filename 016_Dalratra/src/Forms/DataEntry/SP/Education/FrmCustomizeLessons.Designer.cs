namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class FrmCustomizeLessons
    {
        #region Private Fields

        private System.ComponentModel.IContainer components = null;

        #endregion

        #region Class Functions and Procedures

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) { components.Dispose(); }

            base.Dispose(disposing);
        }

        #endregion
        
        #region Windows Form Designer generated code
        
        private void InitializeComponent()
        {
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Tv
            // 
            this.Tv.AllowAddRows = false;
            this.Tv.Header.Height = 19;
            this.Tv.MainField = this.DecodeText("BwsBDgUd");
            this.Tv.MinRowsCount = 0;
            this.Tv.RecordGuideField = this.DecodeText("DgsdEwQGFyw1ESQIKgs=");
            this.Tv.SaveinTable = this.DecodeText("UxQGFbptUBU6HRsWFTwWAzoNDBYPRR7ARBQqEwQAOhYoATY8ExsOGFADLQEG");
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            // 
            // FrmCustomizeLessons
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(341, 344);
            this.GuideField = this.DecodeText("DgsdEwQGFyw1ESQIKgs=");
            this.MainField = this.DecodeText("BwsBDgUd");
            this.Name = this.DecodeText("HxEbGgQQByg8ERYFGW8FEyARGBgN");
            this.SaveInTable = this.DecodeText("UxQGFbptUBU6HRsWFTwWAzoNDBYPRR7ARBQqEwQAOhYoATY8ExsOGFADLQEG");
            this.Text = this.DecodeText("BwoRFQgIHgwBACEWChsKDUweBwoXHQ==");
            this.Word = this.DecodeText("BwoRFQgIHgwBACEWChsKDUweBwoXHQ==");
            this.FormLoaded += new System.EventHandler(this.FrmCustomizeLessons_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmCustomizeLessons_FormWillBeLoad);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
