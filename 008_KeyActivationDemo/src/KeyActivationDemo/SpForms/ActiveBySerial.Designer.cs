namespace KeyActivationDemo.SpForms
{
    partial class ActiveBySerial
    {
        private void InitializeComponent()
        {
            this.LbSerial = new KeyActivationDemo.Controls.SpLabel();
            this.TxtSerial = new KeyActivationDemo.Controls.SpTextBox();
            this.BtActive = new KeyActivationDemo.Controls.SpButton();
            this.BtClose = new KeyActivationDemo.Controls.SpButton();
            this.LbMessage = new KeyActivationDemo.Controls.SpLabel();
            this.SuspendLayout();
            // 
            // LbSerial
            // 
            this.LbSerial.AutoSize = true;
            this.LbSerial.Location = new System.Drawing.Point(12, 15);
            this.LbSerial.Name = "LbSerial";
            this.LbSerial.Text = "Serial";
            // 
            // TxtSerial
            // 
            this.TxtSerial.Location = new System.Drawing.Point(70, 12);
            this.TxtSerial.Name = "TxtSerial";
            this.TxtSerial.Size = new System.Drawing.Size(300, 20);
            // 
            // BtActive
            // 
            this.BtActive.Location = new System.Drawing.Point(214, 70);
            this.BtActive.Name = "BtActive";
            this.BtActive.Size = new System.Drawing.Size(75, 25);
            this.BtActive.Text = "Activate";
            this.BtActive.Click += new System.EventHandler(this.BtActive_Click);
            // 
            // BtClose
            // 
            this.BtClose.CommandType = KeyActivationDemo.CommandType.CloseForm;
            this.BtClose.Location = new System.Drawing.Point(295, 70);
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(75, 25);
            this.BtClose.Text = "Close";
            // 
            // LbMessage
            // 
            this.LbMessage.Location = new System.Drawing.Point(12, 42);
            this.LbMessage.Name = "LbMessage";
            this.LbMessage.Size = new System.Drawing.Size(358, 20);
            // 
            // ActiveBySerial
            // 
            this.AcceptButton = this.BtActive;
            this.CancelButton = this.BtClose;
            this.ClientSize = new System.Drawing.Size(384, 107);
            this.Controls.Add(this.LbSerial);
            this.Controls.Add(this.TxtSerial);
            this.Controls.Add(this.LbMessage);
            this.Controls.Add(this.BtActive);
            this.Controls.Add(this.BtClose);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ActiveBySerial";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private KeyActivationDemo.Controls.SpLabel LbSerial;
        private KeyActivationDemo.Controls.SpTextBox TxtSerial;
        private KeyActivationDemo.Controls.SpButton BtActive;
        private KeyActivationDemo.Controls.SpButton BtClose;
        private KeyActivationDemo.Controls.SpLabel LbMessage;
    }
}
