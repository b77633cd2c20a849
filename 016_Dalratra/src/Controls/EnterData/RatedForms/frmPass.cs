/*
 * A password-change dialog that collects the current password, a new password and its
 * confirmation. OK copies the texts into Rt only when the new password matches its confirmation.
 * The FormClosing handler refuses to close until OK or Cancel has set AcceptClose. PassInfo can
 * hide the current-password field and returns Rt. GetPassInfo always shows that field and also
 * returns whether OK was pressed.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;

namespace Dalratra.Controls.EnterData.RatedForms
{
	public class FrmPass : XtrForm
	{
		private PassRt Rt;  //استراکچر اطلاعات گذرواژه
		private bool Accepted;  //تایید شده است
		private bool AcceptClose;  //قابل بستن است

		private System.ComponentModel.IContainer components = null;

		private EnterTextData TxOldPass;
		private EnterTextData TxConfirmPass;
		private EnterTextData TxPass;
		private System.Windows.Forms.PictureBox pictureBox1;
		private ObdavoCancelButton BtCancel;
		private ObdavoOKButton BtOK;

		public FrmPass()
		{
			Rt = new PassRt();
			Accepted = false;
			AcceptClose = false;

			InitializeComponent();
		}

		//نمایش فرم بصورت غیرمتعارف
		public PassRt PassInfo(bool ShowOldPass)
		{
			TxOldPass.Visible = ShowOldPass;

			Voids.ShowNormalForm(this, true);

			// Rt is filled only by BtOK_Click, so after Cancel it is returned as the constructor
			// built it.
			return Rt;
		}

		//نمایش فرم بصورت متعارف
		public TowStringsIntBoolean GetPassInfo()
		{
			TxOldPass.Visible = true;

			ShowMeAsDialog();

			// Accepted lets the caller tell OK from Cancel.
			return new TowStringsIntBoolean(Rt.OldPass, Rt.NewPass, this.Accepted);
		}

		//دکمه تایید مقدارهای فرم
		private void BtOK_Click(object sender, EventArgs e)
		{
			//بررسی اینکه دو گذرواژه برابر باشند
			if (TxPass.Text != TxConfirmPass.Text)
			{
				// On a mismatch the form stays open and Rt is left unchanged.
				ShowTip(TxConfirmPass, Translator.Term("تکرار گذرواژه با گذرواژه جدید برابر نمی باشد"));
                return;
			}

			Rt.OldPass = TxOldPass.Text;
			Rt.NewPass = TxPass.Text;

			AcceptClose = true;
			Accepted = true;
			Close();
		}

		//دکمه انصراف
		private void BtCancel_Click(object sender, EventArgs e)
		{
			AcceptClose = true;
			Accepted = false;
			Close();
		}
		private void FrmPass_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Any close not started by BtOK_Click or BtCancel_Click is cancelled, including the
			// title-bar close button.
			e.Cancel = !AcceptClose;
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

		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmPass));
			TxOldPass = new EnterTextData();
			TxPass = new EnterTextData();
			TxConfirmPass = new EnterTextData();
			pictureBox1 = new System.Windows.Forms.PictureBox();
			BtCancel = new ObdavoCancelButton();
			BtOK = new ObdavoOKButton();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
			this.SuspendLayout();
			// 
			// TxOldPass
			// 
			TxOldPass.CaptionLenght = 18;
			TxOldPass.CaptionWidth = 125;
			TxOldPass.Id = "10";
			TxOldPass.IsNeeded = false;
			TxOldPass.IsUnique = false;
			TxOldPass.LabelAreaWidthTemplate = "987667";
			TxOldPass.Location = new System.Drawing.Point(193, 9);
			TxOldPass.MaxLength = 256;
			TxOldPass.MinimumSize = new System.Drawing.Size(100, 21);
			TxOldPass.MinLength = 0;
			TxOldPass.Name = "TxOldPass";
			TxOldPass.PassChar = '*';
			TxOldPass.PasswordChar = '*';
			TxOldPass.RelatedLabel = null;
			TxOldPass.SaveInField = "";
			TxOldPass.Size = new System.Drawing.Size(250, 21);
			TxOldPass.TabIndex = 0;
			TxOldPass.TextEditorWidth = 244;
			TxOldPass.Value = "";
			TxOldPass.Word = "گذرواژه فعلی";
			// 
			// TxPass
			// 
			TxPass.CaptionLenght = 18;
			TxPass.CaptionWidth = 125;
			TxPass.Id = "0";
			TxPass.IsNeeded = false;
			TxPass.IsUnique = false;
			TxPass.LabelAreaWidthTemplate = "987667";
			TxPass.Location = new System.Drawing.Point(193, 78);
			TxPass.MaxLength = 256;
			TxPass.MinimumSize = new System.Drawing.Size(100, 21);
			TxPass.MinLength = 0;
			TxPass.Name = "TxPass";
			TxPass.PassChar = '*';
			TxPass.PasswordChar = '*';
			TxPass.RelatedLabel = null;
			TxPass.SaveInField = "";
			TxPass.Size = new System.Drawing.Size(250, 21);
			TxPass.TabIndex = 1;
			TxPass.TextEditorWidth = 244;
			TxPass.Value = "";
			TxPass.Word = "گذرواژه جدید";
			// 
			// TxConfirmPass
			// 
			TxConfirmPass.CaptionLenght = 18;
			TxConfirmPass.CaptionWidth = 125;
			TxConfirmPass.Id = "4";
			TxConfirmPass.IsNeeded = false;
			TxConfirmPass.IsUnique = false;
			TxConfirmPass.LabelAreaWidthTemplate = "987667";
			TxConfirmPass.Location = new System.Drawing.Point(193, 120);
			TxConfirmPass.MaxLength = 256;
			TxConfirmPass.MinimumSize = new System.Drawing.Size(100, 21);
			TxConfirmPass.MinLength = 0;
			TxConfirmPass.Name = "TxConfirmPass";
			TxConfirmPass.PassChar = '*';
			TxConfirmPass.PasswordChar = '*';
			TxConfirmPass.RelatedLabel = null;
			TxConfirmPass.SaveInField = "";
			TxConfirmPass.Size = new System.Drawing.Size(250, 21);
			TxConfirmPass.TabIndex = 2;
			TxConfirmPass.TextEditorWidth = 244;
			TxConfirmPass.Value = "";
			TxConfirmPass.Word = "تکرار گذرواژه جدید";
			// 
			// pictureBox1
			// 
			this.pictureBox1.BackColor = System.Drawing.Color.Transparent;
			this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
			this.pictureBox1.Location = new System.Drawing.Point(15, 4);
			this.pictureBox1.Name = "pictureBox1";
			this.pictureBox1.Size = new System.Drawing.Size(140, 138);
			this.pictureBox1.TabIndex = 1;
			this.pictureBox1.TabStop = false;
			// 
			// BtCancel
			// 
			BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			BtCancel.BackColor = System.Drawing.SystemColors.Control;
			BtCancel.CommandType = CommandType.None;
			BtCancel.DialogResult = DialogResult.Cancel;
			BtCancel.Id = "75";
			BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtCancel.Location = new System.Drawing.Point(220, 154);
			BtCancel.MyCommand = "";
			BtCancel.Name = "BtCancel";
			BtCancel.Size = new System.Drawing.Size(108, 44);
			BtCancel.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("439", ((System.Drawing.Image)(resources.GetObject("BtCancel.SmallImages"))))});
			BtCancel.StartLocation = new System.Drawing.Point(0, 0);
			BtCancel.TabIndex = 4;
			BtCancel.Text = "انصراف";
			BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			BtCancel.Word = "انصراف";
			BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
			// 
			// BtOK
			// 
			BtOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			BtOK.CommandType = CommandType.None;
			BtOK.DialogResult = DialogResult.Cancel;
			BtOK.Id = "76";
			BtOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtOK.Location = new System.Drawing.Point(335, 154);
			BtOK.MyCommand = "";
			BtOK.Name = "BtOK";
			BtOK.Size = new System.Drawing.Size(108, 44);
			BtOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("439", ((System.Drawing.Image)(resources.GetObject("BtOK.SmallImages"))))});
			BtOK.StartLocation = new System.Drawing.Point(0, 0);
			BtOK.TabIndex = 3;
			BtOK.Text = "تایید اطلاعات";
			BtOK.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			BtOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
			BtOK.Word = "تایید اطلاعات";
			BtOK.Click += new System.EventHandler(this.BtOK_Click);
			// 
			// FrmPass
			// 
			this.AcceptButton = this.BtOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = this.BtCancel;
			this.ClientSize = new System.Drawing.Size(454, 210);
			this.Controls.Add(BtCancel);
			this.Controls.Add(BtOK);
			this.Controls.Add(this.pictureBox1);
			this.Controls.Add(TxConfirmPass);
			this.Controls.Add(TxPass);
			this.Controls.Add(TxOldPass);
			this.Font = new System.Drawing.Font("Tahoma", 8.5F);
			this.Name = "FrmPass";
			this.Text = "FrmPass";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmPass_FormClosing);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}
