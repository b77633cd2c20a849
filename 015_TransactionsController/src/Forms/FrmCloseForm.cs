/*
 * Shows a resizable form with one Cancel button that closes it. OnSizeChanged keeps the button
 * pinned near the bottom-right corner.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using TransactionsController.Controls;

namespace TransactionsController.Forms
{
	public class FrmCloseForm : SpForm
	{
		private System.ComponentModel.IContainer components = null;

		public FrmCloseForm()
		{
			InitializeComponent();
		}

		protected override void OnSizeChanged(EventArgs e)
		{
			// Uses the outer Width and Height, so a 300×300 form places the button at (195, 235).
			BtCancel.Location = new Point(this.Width - 105, this.Height - 65);
			base.OnSizeChanged(e);
		}

		private void BtCancel_Click(object c, EventArgs e)
		{
			// Also the form's CancelButton, so Esc triggers this too.
			this.Close();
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
			this.BtCancel = new TransactionsController.Controls.SbButton();
			this.SuspendLayout();
			// 
			// BtCancel
			// 
			this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.BtCancel.Location = new System.Drawing.Point(195, 235);
			this.BtCancel.Name = "BtCancel";
			this.BtCancel.Size = new System.Drawing.Size(85, 23);
			this.BtCancel.TabIndex = 2;
			this.BtCancel.Text = "Cancel";
			this.BtCancel.UseVisualStyleBackColor = true;
			this.BtCancel.Word = "Cancel";
			this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
			// 
			// FrmCloseForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BtCancel;
			this.ClientSize = new System.Drawing.Size(284, 262);
			this.Controls.Add(this.BtCancel);
			this.Name = "FrmCloseForm";
			this.Text = "FrmCloseForm";
			this.ResumeLayout(false);

		}
		#endregion

		public TransactionsController.Controls.SbButton BtCancel;
	}

}
