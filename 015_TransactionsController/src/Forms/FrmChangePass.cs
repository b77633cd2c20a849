/*
 * Runs a change-password dialog over the FrmOKCancel base: ShowMe opens it, and the base's OK
 * event runs OKEvent. OKEvent rejects a new password equal to the old one, looks up the MdNo for
 * the typed login and old password, and on a match writes the new password for that MdNo.
 * _ChangeIt records that the write happened and is what ShowMe returns.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Controls;

namespace TransactionsController.Forms
{
	public class FrmChangePass : FrmOKCancel
	{
		#region VARIABLES
		/// <summary>
		/// Starts false and is set true only after the UPDATE call in OKEvent returns without an
		/// exception.
		/// </summary>
		private bool _ChangeIt;
		private System.ComponentModel.IContainer components;
		#endregion VARIABLES

		public FrmChangePass()
		{
			InitializeComponent();
			_ChangeIt = false;
		}

		public bool ShowMe()
		{
			// _ChangeIt is read only after ShowMeDialog returns, so it reports any update OKEvent
			// made while the dialog was open.
			ShowMeDialog("");
			return _ChangeIt;
		}

		void OKEvent(object c, CancelEventArgs e)
		{
			// Old and new password equal: the old-password box is flagged and focus moves to the
			// new one, with no database call.
			if (TbPass.FastText == TbPassNew.FastText)
			{
				ShowControlError(TbPass);
				this.ActiveControl = TbPassNew;
			}
			else
			{
				try
				{
					TransactionsController.Classes.DataReader oTable = TransactionsController.Classes.PublicTools.GetTable(string.Concat(new string[] {
					 "select c.MdNo from cMds c inner join tmd " +
					 "on c.MdSiNo=1 where MdLogin='", EscapeSql(TbLogin.FastText), "' and "+
					 "MdPassword='", EscapeSql(TbPass.FastText), "'"}));

					if (oTable.Read())
					{
						// A row whose first column has no value counts the same as no row at all.
						if (TransactionsController.Classes.Functions.NoValue(oTable[0]))
							TransactionsController.Classes.Functions.MsgBox("WRONG LOGIN OR PASSWORD");
						else
						{
							// The new password and the MdNo found above go with the placeholders
							// @p0 and @p1.
							TransactionsController.Classes.PublicTools.ExcuteThis("UPDATE cMds SET MdPassword = @p0 WHERE MdNo = @p1", TbPassNew.FastText, oTable[0]);
							_ChangeIt = true;
							TransactionsController.Classes.Functions.MsgBox("DONE! YOU CHANGED PASSWORD");
						}
					}
					else
						TransactionsController.Classes.Functions.MsgBox("WRONG LOGIN OR PASSWORD");
				}
				catch 
				{ 
					// Any exception from the lookup or update shows the same message as bad
					// credentials, leaving _ChangeIt false.
					TransactionsController.Classes.Functions.MsgBox("WRONG LOGIN OR PASSWORD"); 
				}
			}
		}

		private static string EscapeSql(string value)
		{
			// Doubles each single quote, e.g. O'Brien becomes O''Brien; null is returned
			// unchanged.
			return value == null ? value : value.Replace("'", "''");
		}

		private void TbLogin_FilterKey(object c, KeyEventArgs e)
		{
			switch (e.KeyCode)
			{
				// F3 in the login box shows the current time in 12-hour hh:mm:ss form.
				case Keys.F3:
					DateTime aux = System.DateTime.Now;
					TransactionsController.Classes.Functions.MsgBox(aux.ToString("hh:mm:ss"));
					break;
			}
		}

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
			this.TbLogin = new TransactionsController.Controls.SbTextBox();
			this.L_Login = new TransactionsController.Controls.SbLabel();
			this.TbPass = new TransactionsController.Controls.SbTextBox();
			this.L_Pass = new TransactionsController.Controls.SbLabel();
			this.TbPassNew = new TransactionsController.Controls.SbTextBox();
			this.L_Pass_New = new TransactionsController.Controls.SbLabel();
			this.SuspendLayout();
			// 
			// BtOK
			// 
			this.BtOK.Location = new System.Drawing.Point(223, 182);
			// 
			// BtCancel
			// 
			this.BtCancel.Location = new System.Drawing.Point(131, 182);
			// 
			// TbLogin
			// 
			this.TbLogin.IsNeeded = false;
			this.TbLogin.Location = new System.Drawing.Point(48, 32);
			this.TbLogin.Name = "TbLogin";
			this.TbLogin.PasswordChar = '*';
			this.TbLogin.Size = new System.Drawing.Size(257, 20);
			this.TbLogin.TabIndex = 5;
			this.TbLogin.FilterKey += new System.Windows.Forms.KeyEventHandler(this.TbLogin_FilterKey);
			// 
			// L_Login
			// 
			this.L_Login.Location = new System.Drawing.Point(12, 9);
			this.L_Login.Name = "L_Login";
			this.L_Login.Size = new System.Drawing.Size(262, 20);
			this.L_Login.TabIndex = 4;
			this.L_Login.Text = "LOGIN";
			this.L_Login.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.L_Login.Word = "LOGIN";
			// 
			// TbPass
			// 
			this.TbPass.IsNeeded = false;
			this.TbPass.Location = new System.Drawing.Point(48, 87);
			this.TbPass.Name = "TbPass";
			this.TbPass.PasswordChar = '*';
			this.TbPass.Size = new System.Drawing.Size(257, 20);
			this.TbPass.TabIndex = 7;
			// 
			// L_Pass
			// 
			this.L_Pass.Location = new System.Drawing.Point(12, 64);
			this.L_Pass.Name = "L_Pass";
			this.L_Pass.Size = new System.Drawing.Size(262, 20);
			this.L_Pass.TabIndex = 6;
			this.L_Pass.Text = "OLD PASSWORD";
			this.L_Pass.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.L_Pass.Word = "OLD PASSWORD";
			// 
			// TbPassNew
			// 
			this.TbPassNew.IsNeeded = false;
			this.TbPassNew.Location = new System.Drawing.Point(48, 150);
			this.TbPassNew.Name = "TbPassNew";
			this.TbPassNew.PasswordChar = '*';
			this.TbPassNew.Size = new System.Drawing.Size(257, 20);
			this.TbPassNew.TabIndex = 9;
			// 
			// L_Pass_New
			// 
			this.L_Pass_New.Location = new System.Drawing.Point(12, 127);
			this.L_Pass_New.Name = "L_Pass_New";
			this.L_Pass_New.Size = new System.Drawing.Size(262, 20);
			this.L_Pass_New.TabIndex = 8;
			this.L_Pass_New.Text = "NEW PASSWORD";
			this.L_Pass_New.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.L_Pass_New.Word = "NEW PASSWORD";
			// 
			// FrmChangePass
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(317, 214);
			this.Controls.Add(this.TbPassNew);
			this.Controls.Add(this.L_Pass_New);
			this.Controls.Add(this.TbPass);
			this.Controls.Add(this.L_Pass);
			this.Controls.Add(this.TbLogin);
			this.Controls.Add(this.L_Login);
			this.Name = "FrmChangePass";
			this.Text = "Change Password";
			this.Word = "Change Password";
			base.OKEvent += new System.ComponentModel.CancelEventHandler(this.OKEvent);
			this.Controls.SetChildIndex(this.BtOK, 0);
			this.Controls.SetChildIndex(this.BtCancel, 0);
			this.Controls.SetChildIndex(this.L_Login, 0);
			this.Controls.SetChildIndex(this.TbLogin, 0);
			this.Controls.SetChildIndex(this.L_Pass, 0);
			this.Controls.SetChildIndex(this.TbPass, 0);
			this.Controls.SetChildIndex(this.L_Pass_New, 0);
			this.Controls.SetChildIndex(this.TbPassNew, 0);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		private TransactionsController.Controls.SbTextBox TbLogin;
		private TransactionsController.Controls.SbLabel L_Login;
		private TransactionsController.Controls.SbTextBox TbPass;
		private TransactionsController.Controls.SbLabel L_Pass;
		private TransactionsController.Controls.SbTextBox TbPassNew;
		private TransactionsController.Controls.SbLabel L_Pass_New;
	}
}
