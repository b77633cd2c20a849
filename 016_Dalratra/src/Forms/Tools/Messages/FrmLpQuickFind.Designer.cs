using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.Forms;
using Dalratra.Controls.SpLaptikaControls;

namespace Dalratra.Forms.Tools.Messages
{
    partial class FrmLpQuickFind : XtrForm
    {
        private IContainer components;
        private LpQuickFind _lpQuickFind1;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this._lpQuickFind1 = new Dalratra.Controls.SpLaptikaControls.LpQuickFind();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // _lpQuickFind1
            // 
            this._lpQuickFind1.Dock = System.Windows.Forms.DockStyle.Fill;
            this._lpQuickFind1.Location = new System.Drawing.Point(0, 0);
            this._lpQuickFind1.Name = "_lpQuickFind1";
            this._lpQuickFind1.Size = new System.Drawing.Size(661, 410);
            this._lpQuickFind1.TabIndex = 1;
            this._lpQuickFind1.Text = "lP_QuickFind";
            this._lpQuickFind1.WithoutImage = false;
            // 
            // FrmLpQuickFind
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(661, 410);
            this.Controls.Add(this._lpQuickFind1);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmLpQuickFind";
            this.Text = "جستجوی سریع";
            this.Word = "جستجوی سریع";
            this.FormLoaded += new System.EventHandler(this.FrmLpQuickFind_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
