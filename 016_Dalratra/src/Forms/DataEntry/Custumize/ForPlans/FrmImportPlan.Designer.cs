namespace Dalratra.Forms.DataEntry.Custumize.ForPlans
{
    partial class FrmImportPlan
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
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Tv = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(8, 8);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
            this.obdavoSplitContainer1.Panel1Word = "";
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(546, 382);
            this.obdavoSplitContainer1.SplitterDistance = 294;
            this.obdavoSplitContainer1.TabIndex = 11;
            // 
            // Tv
            // 
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ImageIndex = 0;
            this.Tv.Location = new System.Drawing.Point(0, 13);
            this.Tv.Name = "Tv";
            this.Tv.SelectedImageIndex = 0;
            this.Tv.Size = new System.Drawing.Size(294, 369);
            this.Tv.TabIndex = 0;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel1.Id = "ObdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel1.Name = "ObdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(294, 13);
            this.obdavoLabel1.TabIndex = 1;
            this.obdavoLabel1.Text = "obdavoLabel1";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "obdavoLabel1";
            // 
            // FrmImportPlan
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(561, 436);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmImportPlan";
            this.Text = "FrmImportPlan";
            this.Word = "FrmImportPlan";
            this.Shown += new System.EventHandler(this.FrmImportPlan_Shown);
            this.FormLoaded += new System.EventHandler(this.FrmImportPlan_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel1.PerformLayout();
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        private Controls.EnterData.ViewData.Tree.HjStyledTreeView Tv;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
    }
}
