using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;

namespace TransactionsController.Forms
{
    public class FrmSignIn : FrmOKCancel
    {
        private IContainer components = null;
        private SbLabel LbConnectString;
        private SbTextBox TbLogin;
        private SbTextBox TbPassword;
        private SbLabel LbPassword;
        private SbButton BtSignUp;

        public FrmSignIn()
        {
            InitializeComponents();
        }

        public void ShowMe()
        {
            ShowMe(true);
        }

        private bool Login()
        {
            if (!ServiceTools.LogIn(TbLogin.Text, TbPassword.Text))
                return false;
            Close();
            return true;
        }

        private void BtSignUpClick(object c, EventArgs e)
        {
            TowStringsAndBoolean answer = new FrmSignUp().ShowMe();
            if (answer.Boolean)
            {
                TbLogin.Text = answer.Value1;
                TbPassword.Text = answer.Value2;
                Login();
            }
        }

        private void FrmSignInOKEvent(object c, System.ComponentModel.CancelEventArgs e)
        {
            // A failed sign-in keeps the dialog open.
            e.Cancel = !Login();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponents()
        {
            this.LbConnectString = new TransactionsController.Controls.SbLabel();
            this.TbLogin = new TransactionsController.Controls.SbTextBox();
            this.TbPassword = new TransactionsController.Controls.SbTextBox();
            this.LbPassword = new TransactionsController.Controls.SbLabel();
            this.BtSignUp = new TransactionsController.Controls.SbButton();
            this.SuspendLayout();
            // 
            // BtOK
            // 
            this.BtOK.Location = new System.Drawing.Point(193, 116);
            this.BtOK.Size = new System.Drawing.Size(108, 23);
            this.BtOK.Text = "Sign In";
            this.BtOK.Word = "Sign In";
            // 
            // BtCancel
            // 
            this.BtCancel.Location = new System.Drawing.Point(102, 116);
            // 
            // LbConnectString
            // 
            this.LbConnectString.Location = new System.Drawing.Point(6, 3);
            this.LbConnectString.Name = "LBLLogin";
            this.LbConnectString.Size = new System.Drawing.Size(141, 20);
            this.LbConnectString.TabIndex = 0;
            this.LbConnectString.Text = "Login:";
            this.LbConnectString.TextAlign = ContentAlignment.MiddleLeft;
            this.LbConnectString.Word = "Login:";
            // 
            // TbLogin
            // 
            this.TbLogin.IsNeeded = false;
            this.TbLogin.Location = new System.Drawing.Point(42, 26);
            this.TbLogin.Name = "LBLLogin";
            this.TbLogin.Size = new System.Drawing.Size(257, 20);
            this.TbLogin.TabIndex = 1;
            // 
            // TbPassword
            // 
            this.TbPassword.IsNeeded = false;
            this.TbPassword.Location = new System.Drawing.Point(42, 82);
            this.TbPassword.Name = "LBLPassword";
            this.TbPassword.PasswordChar = '*';
            this.TbPassword.Size = new System.Drawing.Size(257, 20);
            this.TbPassword.TabIndex = 3;
            // 
            // LbPassword
            // 
            this.LbPassword.Location = new System.Drawing.Point(6, 59);
            this.LbPassword.Name = "LBLPassword";
            this.LbPassword.Size = new System.Drawing.Size(141, 20);
            this.LbPassword.TabIndex = 2;
            this.LbPassword.Text = "Password:";
            this.LbPassword.TextAlign = ContentAlignment.MiddleLeft;
            this.LbPassword.Word = "Password:";
            // 
            // BtSignUp
            // 
            this.BtSignUp.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtSignUp.Location = new System.Drawing.Point(9, 116);
            this.BtSignUp.Name = "LBLSignIn";
            this.BtSignUp.Size = new System.Drawing.Size(85, 23);
            this.BtSignUp.TabIndex = 4;
            this.BtSignUp.Text = "SignUp";
            this.BtSignUp.UseVisualStyleBackColor = true;
            this.BtSignUp.Word = "SignUp";
            this.BtSignUp.Click += new System.EventHandler(this.BtSignUpClick);
            // 
            // FrmSignIn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(311, 148);
            this.Controls.Add(this.BtSignUp);
            this.Controls.Add(this.TbPassword);
            this.Controls.Add(this.LbPassword);
            this.Controls.Add(this.TbLogin);
            this.Controls.Add(this.LbConnectString);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LBLSignIn";
            this.Text = "Sign In";
            this.Word = "Sign In";
            this.OKEvent += new System.ComponentModel.CancelEventHandler(this.FrmSignInOKEvent);
            this.Controls.SetChildIndex(this.LbConnectString, 0);
            this.Controls.SetChildIndex(this.TbLogin, 0);
            this.Controls.SetChildIndex(this.LbPassword, 0);
            this.Controls.SetChildIndex(this.TbPassword, 0);
            this.Controls.SetChildIndex(this.BtSignUp, 0);
            this.Controls.SetChildIndex(this.BtOK, 0);
            this.Controls.SetChildIndex(this.BtCancel, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
