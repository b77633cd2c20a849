/*
 * A sign-up dialog collects account, password (entered twice), a required text field and two
 * optional fields, then validates them and submits them through PublicTools when OK is pressed.
 * The OK handler relies on SaveUser, which returns true to mean "keep the dialog open" and false
 * to mean the user was saved. ShowMe then returns the account, password and a success flag held in
 * _mReturnValue.
 */
using System;
using System.Windows.Forms;
using TransactionsController.Classes;
using TransactionsController.Controls;
// ReSharper disable LocalizableElement
namespace TransactionsController.Forms
{
    public class FrmSignUp : FrmOKCancel
    {
        #region Private Vars
        /// <summary>
        /// Starts as ("", "", false) and is replaced only after a successful save, so a cancelled
        /// dialog yields empty strings and false.
        /// </summary>
        private TowStringsAndBoolean _mReturnValue;
        private System.ComponentModel.IContainer _components;
        private SbTextBox txtPassword;
        private SbLabel lblPassword;
        private SbTextBox txtAccount;
        private SbLabel lblAccount;
        private SbTextBox txtRepeatPassword;
        private SbLabel lblRepeatPassword;
        private SbGroupBox grpPassword;
        private SbLabel lblEmail;
        private SbTextBox txtEmail;
        private SbTextBox txtAdditional;
        private SbLabel lblAdditional;
        private SbTextBox txtAdditional2;
        private SbLabel lblAdditional2;
        #endregion

        public FrmSignUp()
        {
            _mReturnValue = new TowStringsAndBoolean("", "", false);
            _components = null;
            InitializeComponent();
        }

        /// <summary>
        /// The flag returned is true only if FrmSignUp_OKEvent completed a save before the dialog
        /// closed.
        /// </summary>
        public TowStringsAndBoolean ShowMe()
        {
            ShowMe(true);
            return _mReturnValue;
        }
        private void FrmSignUp_OKEvent(object c, System.ComponentModel.CancelEventArgs e)
        {
            // SaveUser's result is inverted on purpose: true sets Cancel and keeps the dialog open
            // for correction.
            e.Cancel = SaveUser();
            if (!e.Cancel)
            {
                _mReturnValue = new TowStringsAndBoolean(txtAccount.Text, txtPassword.Text, true);
            }
        }

        public bool SaveUser()
        {
            // Checks run in order and stop at the first failure, each showing a tip beside the
            // offending box.
            if (PublicTools.GetBoolean(StringTable.StringLookup.SS7Fv8Tn35(57660) + txtAccount.Text + StringTable.StringLookup.SS7Fv8Tn35(1604)))
            {
                ShowTip(StringTable.StringLookup.SS7Fv8Tn35(35658), txtAccount);
                return true;
            }
            if (txtRepeatPassword.Text != txtPassword.Text)
            {
                ShowTip(StringTable.StringLookup.SS7Fv8Tn35(35746), txtRepeatPassword);
                return true;
            }
            // If the looked-up marker is missing, IndexOf gives -1, which is less than 2, so the
            // || stops before the second search. That later search starts at the marker's own
            // index, which is already at least 2, so it really tests that a "." appears at or
            // after the marker.
            if (txtEmail.Text.Length < 5 ||
                (txtEmail.Text.IndexOf(StringTable.StringLookup.SS7Fv8Tn35(57702)) < 2 ||
                txtEmail.Text.IndexOf(".", txtEmail.Text.IndexOf(StringTable.StringLookup.SS7Fv8Tn35(57702))) < 2))
            {
                ShowTip(StringTable.StringLookup.SS7Fv8Tn35(35830), txtEmail);
                return true;
            }
            // Declining the confirmation keeps the dialog open without saving.
            if (!Functions.BooleanMsgBox(StringTable.StringLookup.SS7Fv8Tn35(35884)))
            {
                return true;
            }
            var oTable = PublicTools.GetTable(0, StringTable.StringLookup.SS7Fv8Tn35(940) + txtAccount.Text + StringTable.StringLookup.SS7Fv8Tn35(940),
                StringTable.StringLookup.SS7Fv8Tn35(57708) + txtAccount.Text +
                StringTable.StringLookup.SS7Fv8Tn35(57718) + txtPassword.Text +
                StringTable.StringLookup.SS7Fv8Tn35(57718) + txtEmail.Text +
                StringTable.StringLookup.SS7Fv8Tn35(57718) + txtAdditional.Text +
                StringTable.StringLookup.SS7Fv8Tn35(57718) + txtAdditional2.Text +
                StringTable.StringLookup.SS7Fv8Tn35(57708));
            // A readable row keeps the dialog open; an empty result counts as success.
            if (oTable.Read())
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (_components != null))
            {
                _components.Dispose();
            }

            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout and wires OKEvent. Each SetChildIndex(…, 0) call moves that control to
        /// the front, so the last control listed ends up on top.
        /// </summary>
        private void InitializeComponent()
        {
            txtPassword = new SbTextBox();
            lblPassword = new SbLabel();
            txtAccount = new SbTextBox();
            lblAccount = new SbLabel();
            txtRepeatPassword = new SbTextBox();
            lblRepeatPassword = new SbLabel();
            grpPassword = new SbGroupBox();
            lblEmail = new SbLabel();
            txtEmail = new SbTextBox();
            txtAdditional = new SbTextBox();
            lblAdditional = new SbLabel();
            txtAdditional2 = new SbTextBox();
            lblAdditional2 = new SbLabel();
            grpPassword.SuspendLayout();
            SuspendLayout();
            // 
            // BtOK
            // 
            BtOK.Location = new System.Drawing.Point(382, 184);
            BtOK.Size = new System.Drawing.Size(134, 23);
            BtOK.Text = @"?Ayuda2?Crear Usuario";
            BtOK.Word = @"?Ayuda2?Crear Usuario";
            // 
            // BtCancel
            // 
            BtCancel.Location = new System.Drawing.Point(291, 184);
            // 
            // txtPassword
            // 
            txtPassword.IsNeeded = true;
            txtPassword.Location = new System.Drawing.Point(43, 37);
            txtPassword.Name = @"txtPassword";
            txtPassword.PasswordChar = '*';
            txtPassword.Size = new System.Drawing.Size(182, 20);
            txtPassword.TabIndex = 7;
            // 
            // lblPassword
            // 
            lblPassword.Location = new System.Drawing.Point(7, 14);
            lblPassword.Name = @"lblPassword";
            lblPassword.Size = new System.Drawing.Size(130, 20);
            lblPassword.TabIndex = 6;
            lblPassword.Text = @"?20?&Contraseña";
            lblPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblPassword.Word = @"?20?&Contraseña";
            // 
            // txtAccount
            // 
            txtAccount.IsNeeded = true;
            txtAccount.Location = new System.Drawing.Point(42, 30);
            txtAccount.Name = @"txtAccount";
            txtAccount.Size = new System.Drawing.Size(198, 20);
            txtAccount.TabIndex = 5;
            // 
            // lblAccount
            // 
            lblAccount.Location = new System.Drawing.Point(6, 7);
            lblAccount.Name = @"lblAccount";
            lblAccount.Size = new System.Drawing.Size(117, 20);
            lblAccount.TabIndex = 4;
            lblAccount.Text = @"?20?&Cuenta";
            lblAccount.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAccount.Word = @"?20?&Cuenta";
            // 
            // txtRepeatPassword
            // 
            txtRepeatPassword.IsNeeded = true;
            txtRepeatPassword.Location = new System.Drawing.Point(43, 83);
            txtRepeatPassword.Name = @"txtRepeatPassword";
            txtRepeatPassword.PasswordChar = '*';
            txtRepeatPassword.Size = new System.Drawing.Size(182, 20);
            txtRepeatPassword.TabIndex = 9;
            // 
            // lblRepeatPassword
            // 
            lblRepeatPassword.Location = new System.Drawing.Point(7, 60);
            lblRepeatPassword.Name = @"lblRepeatPassword";
            lblRepeatPassword.Size = new System.Drawing.Size(130, 20);
            lblRepeatPassword.TabIndex = 8;
            lblRepeatPassword.Text = @"?20?Rep&etir Contraseña";
            lblRepeatPassword.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblRepeatPassword.Word = @"?20?Rep&etir Contraseña";
            // 
            // grpPassword
            // 
            grpPassword.Controls.Add(txtRepeatPassword);
            grpPassword.Controls.Add(lblPassword);
            grpPassword.Controls.Add(lblRepeatPassword);
            grpPassword.Controls.Add(txtPassword);
            grpPassword.Location = new System.Drawing.Point(9, 67);
            grpPassword.Name = @"grpPassword";
            grpPassword.Size = new System.Drawing.Size(231, 111);
            grpPassword.TabIndex = 10;
            grpPassword.TabStop = false;
            grpPassword.Text = @"?20?&Contraseña";
            grpPassword.Word = @"?20?&Contraseña";
            // 
            // lblEmail
            // 
            lblEmail.Location = new System.Drawing.Point(255, 7);
            lblEmail.Name = @"lblEmail";
            lblEmail.Size = new System.Drawing.Size(117, 20);
            lblEmail.TabIndex = 4;
            lblEmail.Text = @"?20?Nombre";
            lblEmail.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblEmail.Word = @"?20?Nombre";
            // 
            // txtEmail
            // 
            txtEmail.IsNeeded = true;
            txtEmail.Location = new System.Drawing.Point(291, 30);
            txtEmail.Name = @"txtEmail";
            txtEmail.Size = new System.Drawing.Size(222, 20);
            txtEmail.TabIndex = 5;
            // 
            // txtAdditional
            // 
            txtAdditional.IsNeeded = false;
            txtAdditional.Location = new System.Drawing.Point(291, 76);
            txtAdditional.Name = @"txtAdditional";
            txtAdditional.Size = new System.Drawing.Size(222, 20);
            txtAdditional.TabIndex = 12;
            // 
            // lblAdditional
            // 
            lblAdditional.Location = new System.Drawing.Point(255, 53);
            lblAdditional.Name = @"lblAdditional";
            lblAdditional.Size = new System.Drawing.Size(117, 20);
            lblAdditional.TabIndex = 11;
            lblAdditional.Text = @"?20?&Adicional";
            lblAdditional.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAdditional.Word = @"?20?&Adicional";
            // 
            // txtAdditional2
            // 
            txtAdditional2.IsNeeded = false;
            txtAdditional2.Location = new System.Drawing.Point(291, 122);
            txtAdditional2.Multiline = true;
            txtAdditional2.Name = @"txtAdditional2";
            txtAdditional2.Size = new System.Drawing.Size(222, 48);
            txtAdditional2.TabIndex = 14;
            // 
            // lblAdditional2
            // 
            lblAdditional2.Location = new System.Drawing.Point(255, 99);
            lblAdditional2.Name = @"lblAdditional2";
            lblAdditional2.Size = new System.Drawing.Size(117, 20);
            lblAdditional2.TabIndex = 13;
            lblAdditional2.Text = @"?20??Adicional2";
            lblAdditional2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            lblAdditional2.Word = @"?20??Adicional2";
            // 
            // lang_06
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(525, 216);
            Controls.Add(txtAdditional2);
            Controls.Add(lblAdditional2);
            Controls.Add(txtAdditional);
            Controls.Add(lblAdditional);
            Controls.Add(grpPassword);
            Controls.Add(txtEmail);
            Controls.Add(lblEmail);
            Controls.Add(txtAccount);
            Controls.Add(lblAccount);
            Name = @"lang_06";
            Text = @"?80?Crear Usuario";
            Word = @"?80?Crear Usuario";
            OKEvent += FrmSignUp_OKEvent;
            Controls.SetChildIndex(BtOK, 0);
            Controls.SetChildIndex(BtCancel, 0);
            Controls.SetChildIndex(lblAccount, 0);
            Controls.SetChildIndex(txtAccount, 0);
            Controls.SetChildIndex(lblEmail, 0);
            Controls.SetChildIndex(txtEmail, 0);
            Controls.SetChildIndex(grpPassword, 0);
            Controls.SetChildIndex(lblAdditional, 0);
            Controls.SetChildIndex(txtAdditional, 0);
            Controls.SetChildIndex(lblAdditional2, 0);
            Controls.SetChildIndex(txtAdditional2, 0);
            grpPassword.ResumeLayout(false);
            grpPassword.PerformLayout();
            ResumeLayout(false);
            PerformLayout();

        }
    }
}
