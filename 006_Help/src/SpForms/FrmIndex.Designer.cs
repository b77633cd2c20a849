namespace Help.SpForms
{
    partial class FrmIndex
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.spSplitContainer1 = new Help.ElnoRa.SpSplitContainer();
            this.Tv = new Help.ElnoRa.SpTreeView();
            this.Wb = new Help.ElnoRa.exBrowser();
            this.spSplitContainer1.Panel1.SuspendLayout();
            this.spSplitContainer1.Panel2.SuspendLayout();
            this.spSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // spSplitContainer1
            // 
            this.spSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.spSplitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.spSplitContainer1.Location = new System.Drawing.Point(0, 0);
            this.spSplitContainer1.Name = "spSplitContainer1";
            // 
            // spSplitContainer1.Panel1
            // 
            this.spSplitContainer1.Panel1.Controls.Add(this.Tv);
            // 
            // spSplitContainer1.Panel2
            // 
            this.spSplitContainer1.Panel2.Controls.Add(this.Wb);
            this.spSplitContainer1.Size = new System.Drawing.Size(453, 283);
            this.spSplitContainer1.SplitterDistance = 234;
            this.spSplitContainer1.TabIndex = 0;
            // 
            // Tv
            // 
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(234, 283);
            this.Tv.TabIndex = 0;
            // 
            // Wb
            // 
            this.Wb.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Wb.Location = new System.Drawing.Point(0, 0);
            this.Wb.MinimumSize = new System.Drawing.Size(20, 20);
            this.Wb.Name = "Wb";
            this.Wb.Size = new System.Drawing.Size(215, 283);
            this.Wb.TabIndex = 0;
            this.Wb.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.Wb_DocumentCompleted);
            // 
            // FrmIndex
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(453, 283);
            this.Controls.Add(this.spSplitContainer1);
            this.IsMaximized = true;
            this.Name = "FrmIndex";
            this.Text = "Index";
            this.Word = "Index";
            this.FormReady += new System.EventHandler(this.FrmIndex_FormReady);
            this.Shown += new System.EventHandler(this.FrmIndex_Shown);
            this.spSplitContainer1.Panel1.ResumeLayout(false);
            this.spSplitContainer1.Panel2.ResumeLayout(false);
            this.spSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Help.ElnoRa.SpSplitContainer spSplitContainer1;
        private Help.ElnoRa.SpTreeView Tv;
        private Help.ElnoRa.exBrowser Wb;
    }
}
