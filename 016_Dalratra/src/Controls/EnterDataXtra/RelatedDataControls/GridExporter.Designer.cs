namespace Dalratra.Controls.EnterDataXtra.RelatedDataControls
{
    partial class GridExporter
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
            this.BtCancel = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Pgs = new Elegant.Ui.ProgressBar();
            this.Lp = new Elegant.Ui.Label();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "yg2_BtCancel";
            this.BtCancel.Location = new System.Drawing.Point(300, 82);
            this.BtCancel.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(109, 30);
            this.BtCancel.TabIndex = 1;
            this.BtCancel.Text = "إلغاء";
            this.BtCancel.UseWaitCursor = true;
            this.BtCancel.Word = "إلغاء";
            // 
            // Pgs
            // 
            this.Pgs.DesiredWidth = 399;
            this.Pgs.Id = "roA_Pgs";
            this.Pgs.Location = new System.Drawing.Point(10, 40);
            this.Pgs.Name = "roA_Pgs";
            this.Pgs.Size = new System.Drawing.Size(399, 35);
            this.Pgs.TabIndex = 2;
            this.Pgs.Text = "";
            this.Pgs.UseWaitCursor = true;
            // 
            // Lp
            // 
            this.Lp.Id = "lsE_Lp";
            this.Lp.Location = new System.Drawing.Point(10, 9);
            this.Lp.Name = "lsE_Lp";
            this.Lp.Size = new System.Drawing.Size(399, 26);
            this.Lp.TabIndex = 3;
            this.Lp.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.Lp.UseWaitCursor = true;
            // 
            // GridExporter
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(418, 118);
            this.Controls.Add(this.Lp);
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.BtCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "aEo_GridExporter";
            this.Text = "رفع الجدول إلي إكسل";
            this.UseWaitCursor = true;
            this.Word = "رفع الجدول إلي إكسل";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.GridExporter_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCancel;
        private Elegant.Ui.ProgressBar Pgs;
        private Elegant.Ui.Label Lp;
    }
}
