/*
 * Plain OK/Cancel dialog: the constructor only runs InitializeComponent, which sets a 553 by 362
 * client area, the font and the captions, and adds no controls of its own.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    public class FrmStartPlanWizar : FormOKCancel
    {
        private IContainer components;

        public FrmStartPlanWizar()
        {
            this.components = null;
            this.InitializeComponent();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            ((ISupportInitialize)this.Errp).BeginInit();
            base.SuspendLayout();
            base.AutoScaleDimensions = new SizeF(6f, 13f);
            base.AutoScaleMode = AutoScaleMode.Font;
            base.ClientSize = new Size(553, 362);
            base.Font = new Font("Microsoft Sans Serif", 8.5f);
            base.Name = "FrmStartPlanWizar";
            this.Text = "FrmStartPlanWizar";
            ((ISupportInitialize)this.Errp).EndInit();
            base.ResumeLayout(false);
        }
    }
}
