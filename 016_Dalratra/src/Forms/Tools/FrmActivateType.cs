/*
 * A dialog for choosing how the program is activated: local dongle, online serial or network
 * dongle, plus whether to ask again. When shown, it loads the current choices and serial keys from
 * ProgramProperties. When accepted, it packs every choice into a ValuesCollection and writes it
 * with SetToRegestry. The key entry group is visible only while the serial option is checked.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Methods;
using Dalratra.Controls.Forms;
using StaticClasses;

namespace Dalratra.Forms.Tools
{
		#region Klass FrmActivateType
		public class FrmActivateType : FormOKCancel
		#region FrmActivateType
		{

			#region DesignerRegion
			private System.ComponentModel.IContainer components;
			private Dalratra.Controls.Ribbon.XtrCheckBox ChkLocalDongle;
			private Dalratra.Controls.Ribbon.XtrCheckBox ChkSerial;
			private Dalratra.Controls.Ribbon.XtrCheckBox ChkNetDongle;
			private Dalratra.Controls.Ribbon.XtrCheckBox ChkDoNotAsk;
			private Dalratra.Controls.Report.DesignCard.ImageBox imageBox1;
			private Dalratra.Controls.Report.DesignCard.ImageBox imageBox2;
			private Dalratra.Controls.Report.DesignCard.ImageBox imageBox3;
		private System.Windows.Forms.PageSetupDialog pageSetupDialog1;
		private Dalratra.Controls.Ribbon.XtrCheckBox ChkAllUsers;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox GrKeys;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxKey2;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxKey1;
		#endregion

		//-----------------------------------------------

		#region Methods
		public FrmActivateType()
			{
				InitializeComponent();
				
				
			}
		/// <summary>
		/// Maps a check state to 1 or -1, so neither state is ever stored as 0.
		/// </summary>
		private int GetCheckValue(bool _vl)
				{
				if (_vl) return 1; else return -1;
				
				}
		private void FrmActivateType_Accepted(object sender, System.ComponentModel.CancelEventArgs e)
				{
				Dalratra.Classes.ProgramProperties.ResitKeys();
				ValuesCollection CL = new ValuesCollection();
				CL.AddItem(RegValues.ActivateBy_LocalDongle,		GetCheckValue(ChkLocalDongle.Checked));
				CL.AddItem(RegValues.ActivateBy_OnlineSerial,		GetCheckValue(ChkSerial.Checked));
				CL.AddItem(RegValues.ActivateBy_NetworkDongle,		GetCheckValue(ChkNetDongle.Checked));
				CL.AddItem(RegValues.ActivateBy_DoNotAskForAsk,		GetCheckValue(ChkDoNotAsk.Checked));
				// Key entries join the collection only when serial activation is chosen. Each key
				// is encrypted with GetStaticEncrypt against the BIOS UUID, so the key fields are
				// left out of the write when serial is unchecked.
				if (ChkSerial.Checked)
					{
					CL.AddItem(RegValues.ActivateBySerial_Key1,	InitializingTools.GetStaticEncrypt(TxKey1.Text, PcTools.BIOS_UUID));
					CL.AddItem(RegValues.ActivateBySerial_Key2, InitializingTools.GetStaticEncrypt(TxKey2.Text, PcTools.BIOS_UUID));
					}
				
				// With ChkAllUsers checked, the real values are first written with the extra flags
				// (true, false, true). Every item is then replaced by a null-valued item with the
				// same name, so the write that follows stores nulls under those names. Without the
				// box, only the final write runs, and it stores the real values.
				if (ChkAllUsers.Checked)
					{
					Dalratra.Classes.ProgramProperties.SetToRegestry(RegValues.CurrentVersion, CL, true, false, true);
					for (int i = 0; i < CL.Count; i++)
							{
							CL.Items[i] = new StringAndObject(CL.Items[i].Name, null);
							}
					}
				Dalratra.Classes.ProgramProperties.SetToRegestry(RegValues.CurrentVersion, CL, true);
				
				// Runs only after the registry write, and only for the network dongle choice.
				if (ChkNetDongle.Checked) CheckNetworkDongle();
				}
		private void FrmActivateType_Shown(object sender, EventArgs e)
				{
				ChkLocalDongle.Checked	= Dalratra.Classes.ProgramProperties.ActivateBy_LocalDongle;
				ChkSerial.Checked		= Dalratra.Classes.ProgramProperties.ActivateBy_OnlineSerial;
				ChkNetDongle.Checked	= Dalratra.Classes.ProgramProperties.ActivateBy_NetworkDongle;
				// A stored 0 for the do-not-ask entry shows the box checked. Accept never writes
				// 0, so this covers a value that reads back as 0; any other value uses the
				// property.
				if (Dalratra.Classes.SpFun.CInt(Dalratra.Classes.ProgramProperties.SingleGetFromRegestry(RegValues.CurrentVersion,RegValues.ActivateBy_DoNotAskForAsk)) == 0)
					ChkDoNotAsk.Checked	= true;
				else
					ChkDoNotAsk.Checked	= Dalratra.Classes.ProgramProperties.ActivateBy_DoNotAskForAsk;
				TxKey1.Text = Dalratra.Classes.ProgramProperties.ActivateBySerial_Key1;
				TxKey2.Text = Dalratra.Classes.ProgramProperties.ActivateBySerial_Key2;
				}
		private void CheckNetworkDongle()
				{
				try
						{
						string pathFull = Application.ExecutablePath;
						// Moves the program's temporary config file onto the executable path plus
						// exeConfig through a shell command. Any exception is swallowed, so
						// accepting still completes.
						Dalratra.Classes.SystemTools.RunCmd("move /Y \"" + Dalratra.Classes.ProgramProperties.ProgamName + "_Temp.config\" \""+ pathFull + Dalratra.Classes.ProgramConsts.exeConfig + "\""); 
						}
				catch
						{
						
						}
				}
		private void ChkSerial_CheckedChanged(object sender, EventArgs e)
		{
			// The designer starts GrKeys hidden. Setting ChkSerial in FrmActivateType_Shown raises
			// this handler and shows the keys when serial is active.
			GrKeys.Visible = ChkSerial.Checked;
			}
		#endregion

		//-----------------------------------------------

		#region DesignerCode

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			// The components container holds the designer-created components and is disposed only
			// on an explicit dispose.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.ChkLocalDongle = new Dalratra.Controls.Ribbon.XtrCheckBox();
			this.ChkSerial = new Dalratra.Controls.Ribbon.XtrCheckBox();
			this.ChkNetDongle = new Dalratra.Controls.Ribbon.XtrCheckBox();
			this.ChkDoNotAsk = new Dalratra.Controls.Ribbon.XtrCheckBox();
			this.imageBox1 = new Dalratra.Controls.Report.DesignCard.ImageBox();
			this.imageBox2 = new Dalratra.Controls.Report.DesignCard.ImageBox();
			this.imageBox3 = new Dalratra.Controls.Report.DesignCard.ImageBox();
			this.pageSetupDialog1 = new System.Windows.Forms.PageSetupDialog();
			this.ChkAllUsers = new Dalratra.Controls.Ribbon.XtrCheckBox();
			this.GrKeys = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
			this.TxKey2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			this.TxKey1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageBox1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageBox2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.imageBox3)).BeginInit();
			this.GrKeys.SuspendLayout();
			this.SuspendLayout();
			// 
			// ChkLocalDongle
			// 
			this.ChkLocalDongle.Id = "b2731f0e-4fe9-465a-bd0a-60843ba3a270";
			this.ChkLocalDongle.Location = new System.Drawing.Point(122, 52);
			this.ChkLocalDongle.Name = "ChkLocalDongle";
			this.ChkLocalDongle.Size = new System.Drawing.Size(297, 23);
			this.ChkLocalDongle.TabIndex = 3;
			this.ChkLocalDongle.Text = "JW¨pU¢Í ÅøÊ";
			this.ChkLocalDongle.Word = "JW¨pU¢Í ÅøÊ";
			// 
			// ChkSerial
			// 
			this.ChkSerial.Id = "3341905b-61c7-402a-a568-f405b33b8036";
			this.ChkSerial.Location = new System.Drawing.Point(122, 268);
			this.ChkSerial.Name = "ChkSerial";
			this.ChkSerial.Size = new System.Drawing.Size(327, 23);
			this.ChkSerial.TabIndex = 3;
			this.ChkSerial.Text = "1. POöğ pWôTîŸp ©ŸQ©ŸTîı SĞ¨  âµ´ b¸VTîTÂ.";
			this.ChkSerial.Word = "1. POöğ pWôTîŸp ©ŸQ©ŸTîı SĞ¨  âµ´ b¸VTîTÂ.";
			this.ChkSerial.CheckedChanged += new System.EventHandler(this.ChkSerial_CheckedChanged);
			// 
			// ChkNetDongle
			// 
			this.ChkNetDongle.Id = "33c44bcf-85ec-4b2a-9226-e9095223565e";
			this.ChkNetDongle.Location = new System.Drawing.Point(122, 161);
			this.ChkNetDongle.Name = "ChkNetDongle";
			this.ChkNetDongle.Size = new System.Drawing.Size(327, 23);
			this.ChkNetDongle.TabIndex = 3;
			this.ChkNetDongle.Text = "iÅøÊ SøÊ sUWÔkT¢•p œU¡ ÅÂŸğYŸÔÍ¢p oÔkT¡ç.";
			this.ChkNetDongle.Word = "iÅøÊ SøÊ sUWÔkT¢•p œU¡ ÅÂŸğYŸÔÍ¢p oÔkT¡ç.";
			// 
			// ChkDoNotAsk
			// 
			this.ChkDoNotAsk.Id = "858179f1-2603-4a38-963f-a812c74dce48";
			this.ChkDoNotAsk.Location = new System.Drawing.Point(19, 440);
			this.ChkDoNotAsk.Name = "ChkDoNotAsk";
			this.ChkDoNotAsk.Size = new System.Drawing.Size(196, 23);
			this.ChkDoNotAsk.TabIndex = 3;
			this.ChkDoNotAsk.Text = "H Ñ¨´ Ùµœp õSUŸQT¡ç";
			this.ChkDoNotAsk.Word = "H Ñ¨´ Ùµœp õSUŸQT¡ç";
			// 
			// imageBox1
			// 
			this.imageBox1.BackColor = System.Drawing.Color.Transparent;
			this.imageBox1.BrowseButton = null;
			this.imageBox1.FileType = Dalratra.Controls.ImageTypes.Bytes;
			this.imageBox1.Image = global::Dalratra.Properties.Resources.Pic196;
			this.imageBox1.ImageLocation = "";
			this.imageBox1.IsNeeded = false;
			this.imageBox1.Location = new System.Drawing.Point(13, 13);
			this.imageBox1.MyFunction = "";
			this.imageBox1.Name = "imageBox1";
			this.imageBox1.RelatedValue = null;
			this.imageBox1.SaveInField = "|";
			this.imageBox1.Size = new System.Drawing.Size(100, 100);
			this.imageBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imageBox1.TabIndex = 4;
			this.imageBox1.TabStop = false;
			this.imageBox1.Word = "";
			// 
			// imageBox2
			// 
			this.imageBox2.BackColor = System.Drawing.Color.Transparent;
			this.imageBox2.BrowseButton = null;
			this.imageBox2.FileType = Dalratra.Controls.ImageTypes.Bytes;
			this.imageBox2.Image = global::Dalratra.Properties.Resources.Pic197;
			this.imageBox2.ImageLocation = "F:\\prs\\Root\\image\\Pics2.jpg";
			this.imageBox2.IsNeeded = false;
			this.imageBox2.Location = new System.Drawing.Point(13, 228);
			this.imageBox2.MyFunction = "";
			this.imageBox2.Name = "imageBox2";
			this.imageBox2.RelatedValue = null;
			this.imageBox2.SaveInField = "|";
			this.imageBox2.Size = new System.Drawing.Size(100, 100);
			this.imageBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imageBox2.TabIndex = 4;
			this.imageBox2.TabStop = false;
			this.imageBox2.Word = "";
			// 
			// imageBox3
			// 
			this.imageBox3.BackColor = System.Drawing.Color.Transparent;
			this.imageBox3.BrowseButton = null;
			this.imageBox3.FileType = Dalratra.Controls.ImageTypes.Bytes;
			this.imageBox3.Image = global::Dalratra.Properties.Resources.Pic195;
			this.imageBox3.ImageLocation = "F:\\prs\\Root\\image\\Pics2.jpg";
			this.imageBox3.IsNeeded = false;
			this.imageBox3.Location = new System.Drawing.Point(13, 120);
			this.imageBox3.MyFunction = "";
			this.imageBox3.Name = "imageBox3";
			this.imageBox3.RelatedValue = null;
			this.imageBox3.SaveInField = "|";
			this.imageBox3.Size = new System.Drawing.Size(100, 100);
			this.imageBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
			this.imageBox3.TabIndex = 4;
			this.imageBox3.TabStop = false;
			this.imageBox3.Word = "";
			// 
			// ChkAllUsers
			// 
			this.ChkAllUsers.Id = "7db03530-ca91-46e5-9f88-88c0d5efb24a";
			this.ChkAllUsers.Location = new System.Drawing.Point(19, 405);
			this.ChkAllUsers.Name = "ChkAllUsers";
			this.ChkAllUsers.Size = new System.Drawing.Size(196, 23);
			this.ChkAllUsers.TabIndex = 3;
			this.ChkAllUsers.Text = "ÃœSÍœl Âµ TÔ‡";
			this.ChkAllUsers.Word = "ÃœSÍœl Âµ TÔ‡";
			// 
			// GrKeys
			// 
			this.GrKeys.BackColor = System.Drawing.Color.Transparent;
			this.GrKeys.Controls.Add(this.TxKey2);
			this.GrKeys.Controls.Add(this.TxKey1);
			this.GrKeys.Location = new System.Drawing.Point(122, 295);
			this.GrKeys.Name = "GrKeys";
			this.GrKeys.RelatedControl = null;
			this.GrKeys.ReplasmentLabel = "";
			this.GrKeys.Size = new System.Drawing.Size(436, 87);
			this.GrKeys.TabIndex = 5;
			this.GrKeys.TabStop = false;
			this.GrKeys.Visible = false;
			this.GrKeys.Word = "";
			// 
			// TxKey2
			// 
			this.TxKey2.ActivateAltAction = false;
			this.TxKey2.CharsList = "";
			this.TxKey2.ClearOnNew = true;
			this.TxKey2.Id = "49a1167a-003f-4066-98ae-16987f34b92e";
			this.TxKey2.IsNeeded = false;
			this.TxKey2.IsUnique = false;
			this.TxKey2.LabelAreaWidthTemplate = "W¨ù‰W";
			this.TxKey2.LabelText = "Â“WP‹ Å";
			this.TxKey2.LabelTip = "";
			this.TxKey2.Location = new System.Drawing.Point(11, 55);
			this.TxKey2.MaxLength = 256;
			this.TxKey2.Name = "TxKey2";
			this.TxKey2.PasswordChar = '*';
			this.TxKey2.RelatedLabel = null;
			this.TxKey2.ReserveWord = "";
			this.TxKey2.SaveInField = "";
			this.TxKey2.Size = new System.Drawing.Size(414, 21);
			this.TxKey2.TabIndex = 0;
			this.TxKey2.TextEditorWidth = 309;
			this.TxKey2.ValueEquation = "";
			this.TxKey2.Word = "Â“WP‹ Å";
			// 
			// TxKey1
			// 
			this.TxKey1.ActivateAltAction = false;
			this.TxKey1.CharsList = "";
			this.TxKey1.ClearOnNew = true;
			this.TxKey1.Id = "e26a05d2-0e43-4f11-8aff-c9c3dabed1b5";
			this.TxKey1.IsNeeded = false;
			this.TxKey1.IsUnique = false;
			this.TxKey1.LabelAreaWidthTemplate = "W¨ù‰W";
			this.TxKey1.LabelText = "  Ñœ Å";
			this.TxKey1.LabelTip = "";
			this.TxKey1.Location = new System.Drawing.Point(11, 22);
			this.TxKey1.MaxLength = 256;
			this.TxKey1.Name = "TxKey1";
			this.TxKey1.PasswordChar = '*';
			this.TxKey1.RelatedLabel = null;
			this.TxKey1.ReserveWord = "";
			this.TxKey1.SaveInField = "";
			this.TxKey1.Size = new System.Drawing.Size(414, 21);
			this.TxKey1.TabIndex = 0;
			this.TxKey1.TextEditorWidth = 309;
			this.TxKey1.ValueEquation = "";
			this.TxKey1.Word = "  Ñœ Å";
			// 
			// FrmActivateType
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(573, 471);
			this.Controls.Add(this.GrKeys);
			this.Controls.Add(this.imageBox3);
			this.Controls.Add(this.imageBox2);
			this.Controls.Add(this.imageBox1);
			this.Controls.Add(this.ChkAllUsers);
			this.Controls.Add(this.ChkDoNotAsk);
			this.Controls.Add(this.ChkNetDongle);
			this.Controls.Add(this.ChkSerial);
			this.Controls.Add(this.ChkLocalDongle);
			this.Font = new System.Drawing.Font("Tidyon", 8.5F);
			this.Name = "FrmActivateType";
			this.Text = "œ˜• Ù• õp¡ç≈";
			this.Word = "œ˜• Ù• õp¡ç≈";
			this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmActivateType_Accepted);
			this.Shown += new System.EventHandler(this.FrmActivateType_Shown);
			this.Controls.SetChildIndex(this.ChkLocalDongle, 0);
			this.Controls.SetChildIndex(this.ChkSerial, 0);
			this.Controls.SetChildIndex(this.ChkNetDongle, 0);
			this.Controls.SetChildIndex(this.ChkDoNotAsk, 0);
			this.Controls.SetChildIndex(this.ChkAllUsers, 0);
			this.Controls.SetChildIndex(this.imageBox1, 0);
			this.Controls.SetChildIndex(this.imageBox2, 0);
			this.Controls.SetChildIndex(this.imageBox3, 0);
			this.Controls.SetChildIndex(this.GrKeys, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageBox1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageBox2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.imageBox3)).EndInit();
			this.GrKeys.ResumeLayout(false);
			this.GrKeys.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
		}
		#endregion
}
#endregion
