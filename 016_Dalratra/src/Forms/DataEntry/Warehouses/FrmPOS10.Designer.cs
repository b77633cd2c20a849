namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class FrmPOS10
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Base layout values for this form. The constructor calls this before any positioning.
        /// </summary>
        private void LoadMine()
        {
            TxBlnce.LabelAreaWidthTemplate = "265122";
            TxBlnce.Size = new System.Drawing.Size(177, 21);
            TxBlnce.TextEditorWidth = 126;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            // Base client size. The constructor later widens the form to 1200.
            this.ClientSize = new System.Drawing.Size(1008, 728);
            this.Name = "M_POSBasic";
            this.Text = "POs Basic (Dev).";
            // These keys identify each grid's stored settings, so they must stay distinct and
            // stable.
            GrGroups.SaveValue = "FrmPOSGroups";
            GrItems.SaveValue = "FrmPOSItems";
            // Resumes the layout that was suspended before initialization, then applies the
            // pending layout.
            this.POSButtonsPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
