namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    partial class Details01Control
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
            this.BtSetPlan = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.Pic1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Pic1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtSetPlan
            // 
            this.BtSetPlan.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtSetPlan.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtSetPlan.Enabled = false;
            this.BtSetPlan.Id = "BtSetPlan";
            this.BtSetPlan.Location = new System.Drawing.Point(193, 277);
            this.BtSetPlan.MyCommand = "";
            this.BtSetPlan.Name = "BtSetPlan";
            this.BtSetPlan.Size = new System.Drawing.Size(163, 33);
            this.BtSetPlan.StartLocation = new System.Drawing.Point(0, 0);
            this.BtSetPlan.TabIndex = 32;
            this.BtSetPlan.Text = "SetPlan";
            this.BtSetPlan.Word = "SetPlan";
            this.BtSetPlan.Click += new System.EventHandler(this.BtSetPlan_Click);
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "BtBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(9, 277);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(163, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 32;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // Pic1
            // 
            this.Pic1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Pic1.BackColor = System.Drawing.Color.Transparent;
            this.Pic1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Pic1.BrowseButton = this.BtBrowse;
            this.Pic1.ImageLocation = "";
            this.Pic1.Location = new System.Drawing.Point(9, 41);
            this.Pic1.Name = "Pic1";
            this.Pic1.SaveInField = "";
            this.Pic1.Size = new System.Drawing.Size(347, 231);
            this.Pic1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.Pic1.TabIndex = 33;
            this.Pic1.TabStop = false;
            this.Pic1.Word = "Browse";
            this.Pic1.ValueChanged += new System.EventHandler(this.Pic1_ValueChanged);
            // 
            // TxName
            // 
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "TxName";
            this.TxName.IsNeeded = false;
            this.TxName.IsUnique = false;
            this.TxName.LabelAreaWidthTemplate = "Description";
            this.TxName.LabelText = "Description";
            this.TxName.Location = new System.Drawing.Point(9, 10);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "";
            this.TxName.Size = new System.Drawing.Size(347, 21);
            this.TxName.TabIndex = 0;
            this.TxName.TextEditorWidth = 278;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Description";
            // 
            // Details01Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.BtSetPlan);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.Pic1);
            this.Controls.Add(this.TxName);
            this.Name = "Details01Control";
            this.Size = new System.Drawing.Size(365, 320);
            ((System.ComponentModel.ISupportInitialize)(this.Pic1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.Ribbon.ObdavoButton BtSetPlan;
        public Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        public Dalratra.Controls.EnterData.EnterImageData Pic1;
    }
}
