using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Forms;

namespace Dalratra.Forms.Tools.Messages
{
    partial class FrmAllInfo:XtrForm
    {
        private IContainer components;
        private RichTextBox Rc;
        private Dalratra.Controls.EnterDataXtra.SpDataButton spDataButton1;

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
            this.Rc = new System.Windows.Forms.RichTextBox();
            this.spDataButton1 = new Dalratra.Controls.EnterDataXtra.SpDataButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // Rc
            // 
            this.Rc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)  
            | System.Windows.Forms.AnchorStyles.Left)  
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Rc.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.Rc.Font = new System.Drawing.Font("Times New Roman", 10F);
            this.Rc.Location = new System.Drawing.Point(5, 5);
            this.Rc.Name = "Rc";
            this.Rc.ReadOnly = true;
            this.Rc.Size = new System.Drawing.Size(274, 214);
            this.Rc.TabIndex = 15;
            this.Rc.Text = "";
            // 
            // spDataButton1
            // 
            this.spDataButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.spDataButton1.DataSource = "";
            this.spDataButton1.Id = "apply_button";
            this.spDataButton1.Location = new System.Drawing.Point(157, 229);
            this.spDataButton1.MainField = "";
            this.spDataButton1.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.spDataButton1.Name = "spDataButton1";
            this.spDataButton1.Size = new System.Drawing.Size(120, 25);
            this.spDataButton1.TabIndex = 16;
            this.spDataButton1.Text = "تائید";
            this.spDataButton1.Value = null;
            this.spDataButton1.ValueType = Dalratra.Classes.ControlType.None;
            this.spDataButton1.Word = "تائید";
            // 
            // FrmAllInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 262);
            this.Controls.Add(this.spDataButton1);
            this.Controls.Add(this.Rc);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmAllInfo";
            this.Text = "گزارش پیغام ها";
            this.Word = "گزارش پیغام ها";
            this.FormLoaded += new System.EventHandler(this.FrmAllInfo_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }
        
        #endregion
    }
}
