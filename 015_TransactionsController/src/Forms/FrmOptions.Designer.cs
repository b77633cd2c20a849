using System.Windows.Forms;
using System.Drawing;
using System.ComponentModel;
using TransactionsController.Classes;
using TransactionsController.Controls;

namespace TransactionsController.Forms
{
    partial class FrmOptions
    {
        private System.ComponentModel.IContainer components = null;
        
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null)) 
                components.Dispose();
            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.slbMarketingPassword = new TransactionsController.Controls.SbLabel();
            this.edtMarketingPass = new TransactionsController.Controls.SpDataTextBox();
            this.slbAdminPassword = new TransactionsController.Controls.SbLabel();
            this.slbCardLifeTime = new TransactionsController.Controls.SbLabel();
            this.edtMaxDaysCardLogined = new TransactionsController.Controls.SpDataNumberBox();
            this.chbUseFaceRecognition = new TransactionsController.Controls.SpDataCheckBox();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(190, 130);
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(98, 130);
            // 
            // slbMarketingPassword
            // 
            this.slbMarketingPassword.AutoSize = true;
            this.slbMarketingPassword.Location = new System.Drawing.Point(3, 9);
            this.slbMarketingPassword.Name = "slbMarketingPassword";
            this.slbMarketingPassword.Size = new System.Drawing.Size(95, 13);
            this.slbMarketingPassword.TabIndex = 11;
            this.slbMarketingPassword.Text = "Marketing_Pass";
            this.slbMarketingPassword.Word = "Marketing_Pass";
            // 
            // edtMarketingPass
            // 
            this.edtMarketingPass.DataSource = "MarketingPass";
            this.edtMarketingPass.IsNeeded = false;
            this.edtMarketingPass.KeyLocation = "Marketing";
            this.edtMarketingPass.KeyType = SpKeyActivationType.LocalMachine;
            this.edtMarketingPass.Location = new System.Drawing.Point(85, 6);
            this.edtMarketingPass.Name = "edtMarketingPass";
            this.edtMarketingPass.Size = new System.Drawing.Size(192, 20);
            this.edtMarketingPass.TabIndex = 8;
            // 
            // slbAdminPassword
            // 
            this.slbAdminPassword.AutoSize = true;
            this.slbAdminPassword.Location = new System.Drawing.Point(4, 39);
            this.slbAdminPassword.Name = "slbAdminPassword";
            this.slbAdminPassword.Size = new System.Drawing.Size(74, 13);
            this.slbAdminPassword.TabIndex = 9;
            this.slbAdminPassword.Text = "Admin_Pass";
            this.slbAdminPassword.Word = "Admin_Pass";
            // 
            // slbCardLifeTime
            // 
            this.slbCardLifeTime.AutoSize = true;
            this.slbCardLifeTime.Location = new System.Drawing.Point(4, 65);
            this.slbCardLifeTime.Name = "slbCardLifeTime";
            this.slbCardLifeTime.Size = new System.Drawing.Size(55, 13);
            this.slbCardLifeTime.TabIndex = 10;
            this.slbCardLifeTime.Text = "Card_Life";
            this.slbCardLifeTime.Word = "Card_Life";
            // 
            // edtMaxDaysCardLogined
            // 
            this.edtMaxDaysCardLogined.DataSource = "MaxDaysCardLoggedInTheApp";
            this.edtMaxDaysCardLogined.KeyLocation = "Marketing";
            this.edtMaxDaysCardLogined.KeyType = SpKeyActivationType.LocalMachine;
            this.edtMaxDaysCardLogined.Location = new System.Drawing.Point(85, 62);
            this.edtMaxDaysCardLogined.Name = "edtMaxDaysCardLogined";
            this.edtMaxDaysCardLogined.Size = new System.Drawing.Size(100, 20);
            this.edtMaxDaysCardLogined.TabIndex = 7;
            // 
            // chbUseFaceRecognition
            // 
            this.chbUseFaceRecognition.AutoSize = true;
            this.chbUseFaceRecognition.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUseFaceRecognition.DataSource = "UseFaceRecognition";
            this.chbUseFaceRecognition.KeyLocation = "Use_Recognition";
            this.chbUseFaceRecognition.KeyType = SpKeyActivationType.NotSet;
            this.chbUseFaceRecognition.Location = new System.Drawing.Point(33, 94);
            this.chbUseFaceRecognition.Name = "chbUseFaceRecognition";
            this.chbUseFaceRecognition.Size = new System.Drawing.Size(171, 17);
            this.chbUseFaceRecognition.TabIndex = 12;
            this.chbUseFaceRecognition.Text = "Person_Recognition";
            this.chbUseFaceRecognition.UseVisualStyleBackColor = true;
            this.chbUseFaceRecognition.Word = "Person_Recognition";
            // 
            // FrmOptions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(284, 162);
            this.Controls.Add(this.chbUseFaceRecognition);
            this.Controls.Add(this.slbMarketingPassword);
            this.Controls.Add(this.edtMarketingPass);
            this.Controls.Add(this.slbAdminPassword);
            this.Controls.Add(this.slbCardLifeTime);
            this.Controls.Add(this.edtMaxDaysCardLogined);
            this.Name = "FrmOptions";
            this.ShowIcon = false;
            this.Text = "Options";
            this.Word = "Options";
            this.Controls.SetChildIndex(this.BtOK, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.Controls.SetChildIndex(this.edtMaxDaysCardLogined, 0);
            this.Controls.SetChildIndex(this.slbCardLifeTime, 0);
            this.Controls.SetChildIndex(this.slbAdminPassword, 0);
            this.Controls.SetChildIndex(this.edtMarketingPass, 0);
            this.Controls.SetChildIndex(this.slbMarketingPassword, 0);
            this.Controls.SetChildIndex(this.chbUseFaceRecognition, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        private SbLabel slbMarketingPassword;
        private SpDataTextBox edtMarketingPass;
        private SbLabel slbAdminPassword;
        private SbLabel slbCardLifeTime;
        private SpDataNumberBox edtMaxDaysCardLogined;
        private SpDataCheckBox chbUseFaceRecognition;
    }
}
