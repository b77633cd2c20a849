using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry
{
	public partial class ClosingAccounts : FormDataEntryXtra
	{
		private System.ComponentModel.IContainer components = null;

		private XtrDataText enterTextData2;
		private XtrDataText enterTextData1;
		private XtrDataText enterTextData4;
		private XtrSearchData enterBySearch2;
		private XtrDataText enterTextData3;
		private SecurityComboBox securityComboBox1;
		private EnterCheckBoxData xtrCheckBox1;
		private XtrDataText xtrDataText1;
		private XtrDataText xtrDataText2;
		private XtrSearchData SrhBeginningInventoryAccount;
		private XtrSearchData SrhClosingInventoryAccount;
		private XtrSearchData SrhBalanceAccount;

		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		/// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Component Designer generated code

		/// <summary> 
		/// Required method for Designer support - do not modify 
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.enterTextData2 = new XtrDataText();
			this.enterTextData1 = new XtrDataText();
			this.enterTextData4 = new XtrDataText();
			this.enterBySearch2 = new XtrSearchData();
			this.enterTextData3 = new XtrDataText();
			this.securityComboBox1 = new SecurityComboBox();
			this.xtrCheckBox1 = new EnterCheckBoxData();
			this.xtrDataText1 = new XtrDataText();
			this.xtrDataText2 = new XtrDataText();
			this.SrhBeginningInventoryAccount = new XtrSearchData();
			this.SrhClosingInventoryAccount = new XtrSearchData();
			this.SrhBalanceAccount = new XtrSearchData();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			this.SuspendLayout();
			// BtnClose
			// 
			this.BtnClose.Location = new System.Drawing.Point(569, 342);
			this.BtnClose.TabIndex = 9;
			// 
			// BtnDelete
			// 
			this.BtnDelete.Location = new System.Drawing.Point(475, 342);
			this.BtnDelete.TabIndex = 8;
			// 
			// BtnUpdate
			// 
			this.BtnUpdate.Location = new System.Drawing.Point(381, 342);
			this.BtnUpdate.TabIndex = 7;
			// 
			// BtnNew
			// 
			this.BtnNew.Location = new System.Drawing.Point(287, 342);
			this.BtnNew.TabIndex = 6;
			// 
			// BtnInsert
			// 
			this.BtnInsert.Location = new System.Drawing.Point(193, 342);
			this.BtnInsert.TabIndex = 5;
			// 
			// BtnPrint
			// 
			this.BtnPrint.Location = new System.Drawing.Point(94, 342);
			// 
			// enterTextData2
			// 
			this.enterTextData2.ActivateAltAction = false;
			this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																				| System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.enterTextData2.CharsList = "";
			this.enterTextData2.ClearOnNew = true;
			this.enterTextData2.Id = "145196623";
			this.enterTextData2.IsNeeded = true;
			this.enterTextData2.IsUnique = true;
			this.enterTextData2.LabelAreaWidthTemplate = "2345-876";
			this.enterTextData2.LabelText = "إسم الحساب";
			this.enterTextData2.Location = new System.Drawing.Point(10, 69);
			this.enterTextData2.MaxLength = 256;
			this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
			this.enterTextData2.Name = "enterTextData2";
			this.enterTextData2.RelatedLabel = null;
			this.enterTextData2.ReserveWord = "";
			this.enterTextData2.SaveInField = "AccountName";
			this.enterTextData2.Size = new System.Drawing.Size(607, 21);
			this.enterTextData2.TabIndex = 1;
			this.enterTextData2.TextEditorWidth = 276;
			this.enterTextData2.ValueEquation = "";
			this.enterTextData2.Word = "إسم الحساب";
			// 
			// enterTextData1
			// 
			this.enterTextData1.ActivateAltAction = false;
			this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																				| System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.enterTextData1.CharsList = "";
			this.enterTextData1.ClearOnNew = true;
			this.enterTextData1.Id = "145196655";
			this.enterTextData1.IsNeeded = true;
			this.enterTextData1.IsUnique = true;
			this.enterTextData1.LabelAreaWidthTemplate = "2345-876";
			this.enterTextData1.LabelText = "رمز المرجع";
			this.enterTextData1.Location = new System.Drawing.Point(10, 39);
			this.enterTextData1.MaxLength = 256;
			this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
			this.enterTextData1.Name = "enterTextData1";
			this.enterTextData1.RelatedLabel = null;
			this.enterTextData1.ReserveWord = "";
			this.enterTextData1.SaveInField = "RefCode";
			this.enterTextData1.Size = new System.Drawing.Size(365, 21);
			this.enterTextData1.TabIndex = 0;
			this.enterTextData1.TextEditorWidth = 248;
			this.enterTextData1.ValueEquation = "";
			this.enterTextData1.Word = "رمز المرجع";
			// 
			// enterTextData4
			// 
			this.enterTextData4.ActivateAltAction = false;
			this.enterTextData4.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																				| System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.enterTextData4.CharsList = "";
			this.enterTextData4.ClearOnNew = true;
			this.enterTextData4.Id = "145196691";
			this.enterTextData4.IsNeeded = false;
			this.enterTextData4.IsUnique = false;
			this.enterTextData4.LabelAreaWidthTemplate = "2345-876";
			this.enterTextData4.LabelText = "ملاحظة";
			this.enterTextData4.Location = new System.Drawing.Point(10, 279);
			this.enterTextData4.MaxLength = 256;
			this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
			this.enterTextData4.Multiline = true;
			this.enterTextData4.Name = "enterTextData4";
			this.enterTextData4.RelatedLabel = null;
			this.enterTextData4.ReserveWord = "";
			this.enterTextData4.SaveInField = "ملاحظة";
			this.enterTextData4.Size = new System.Drawing.Size(644, 51);
			this.enterTextData4.TabIndex = 4;
			this.enterTextData4.TextEditorWidth = 443;
			this.enterTextData4.ValueEquation = "";
			this.enterTextData4.Word = "ملاحظة";
			// 
			// enterBySearch2
			// 
			this.enterBySearch2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.enterBySearch2.ClearOnNew = false;
			this.enterBySearch2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.enterBySearch2.DefaultValue = "";
			this.enterBySearch2.Id = "145196734";
			this.enterBySearch2.IsNeeded = false;
			this.enterBySearch2.IsUnique = false;
			this.enterBySearch2.LabelAreaWidthTemplate = "2345-876";
			this.enterBySearch2.LabelText = "الفئة الرئيسية";
			this.enterBySearch2.Location = new System.Drawing.Point(10, 129);
			this.enterBySearch2.MaxLength = 256;
			this.enterBySearch2.Name = "enterBySearch2";
			this.enterBySearch2.RelatedLabel = null;
			this.enterBySearch2.SaveInField = "RelatedGroup";
			this.enterBySearch2.SearchAutoType = Dalratra.Classes.ICardType.ClosingAccounts;
			this.enterBySearch2.SearchCondition = "";
			this.enterBySearch2.SearchType = Dalratra.Controls.SearchType.Normal;
			this.enterBySearch2.Size = new System.Drawing.Size(365, 21);
			this.enterBySearch2.TabIndex = 3;
			this.enterBySearch2.Text = "";
			this.enterBySearch2.TextEditorWidth = 248;
			this.enterBySearch2.Value = "";
			this.enterBySearch2.ValueEquation = "";
			this.enterBySearch2.Word = "الفئة الرئيسية";
			// 
			// enterTextData3
			// 
			this.enterTextData3.ActivateAltAction = false;
			this.enterTextData3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																				| System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.enterTextData3.CharsList = "";
			this.enterTextData3.ClearOnNew = true;
			this.enterTextData3.Id = "145196761";
			this.enterTextData3.IsNeeded = false;
			this.enterTextData3.IsUnique = true;
			this.enterTextData3.LabelAreaWidthTemplate = "2345-876";
			this.enterTextData3.LabelText = "إسم الحساب إ";
			this.enterTextData3.Location = new System.Drawing.Point(10, 99);
			this.enterTextData3.MaxLength = 256;
			this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
			this.enterTextData3.Name = "enterTextData3";
			this.enterTextData3.RelatedLabel = null;
			this.enterTextData3.ReserveWord = "";
			this.enterTextData3.SaveInField = "AccountName2";
			this.enterTextData3.Size = new System.Drawing.Size(607, 21);
			this.enterTextData3.TabIndex = 2;
			this.enterTextData3.TextEditorWidth = 276;
			this.enterTextData3.ValueEquation = "";
			this.enterTextData3.Word = "إسم الحساب إ";
			// 
			// securityComboBox1
			// 
			this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
			this.securityComboBox1.DroppedDown = false;
			this.securityComboBox1.Editable = false;
			this.securityComboBox1.FormatInfo = null;
			this.securityComboBox1.FormatString = "";
			this.securityComboBox1.FormattingEnabled = false;
			this.securityComboBox1.Id = "145196839";
			this.securityComboBox1.ItemHeight = 23;
			this.securityComboBox1.LabelAreaWidthTemplate = "2345-876";
			this.securityComboBox1.LabelText = "الفرع";
			this.securityComboBox1.Location = new System.Drawing.Point(10, 9);
			this.securityComboBox1.Name = "securityComboBox1";
			this.securityComboBox1.Size = new System.Drawing.Size(261, 21);
			this.securityComboBox1.Sorted = false;
			this.securityComboBox1.TabIndex = 10;
			this.securityComboBox1.TabStop = false;
			this.securityComboBox1.TextEditorWidth = 131;
			// 
			// xtrCheckBox1
			// 
			this.xtrCheckBox1.CommandKey = "";
			this.xtrCheckBox1.DefaultValue = true;
			this.xtrCheckBox1.Id = "1065250";
			this.xtrCheckBox1.Location = new System.Drawing.Point(425, 39);
			this.xtrCheckBox1.Name = "xtrCheckBox1";
			this.xtrCheckBox1.SaveInField = "Visible";
			this.xtrCheckBox1.Size = new System.Drawing.Size(142, 23);
			this.xtrCheckBox1.TabIndex = 58;
			this.xtrCheckBox1.Text = "مرئي لدى المستخدم";
			this.xtrCheckBox1.Value = 0;
			this.xtrCheckBox1.Word = "مرئي لدى المستخدم";
			// 
			// xtrDataText1
			// 
			this.xtrDataText1.ActivateAltAction = false;
			this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																				| System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.xtrDataText1.CharsList = "";
			this.xtrDataText1.ClearOnNew = true;
			this.xtrDataText1.Id = "145196799";
			this.xtrDataText1.IsNeeded = false;
			this.xtrDataText1.IsUnique = false;
			this.xtrDataText1.LabelAreaWidthTemplate = "2345-876";
			this.xtrDataText1.LabelText = "عدد الدورة";
			this.xtrDataText1.Location = new System.Drawing.Point(10, 159);
			this.xtrDataText1.MaxLength = 256;
			this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
			this.xtrDataText1.Name = "xtrDataText1";
			this.xtrDataText1.RelatedLabel = null;
			this.xtrDataText1.ReserveWord = "";
			this.xtrDataText1.SaveInField = "NumPeriod";
			this.xtrDataText1.Size = new System.Drawing.Size(319, 21);
			this.xtrDataText1.TabIndex = 59;
			this.xtrDataText1.TextEditorWidth = 202;
			this.xtrDataText1.ValueEquation = "";
			this.xtrDataText1.Word = "عدد الدورة";
			// 
			// xtrDataText2
			// 
			this.xtrDataText2.ActivateAltAction = false;
			this.xtrDataText2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
																				| System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.xtrDataText2.CharsList = "";
			this.xtrDataText2.ClearOnNew = true;
			this.xtrDataText2.Id = "145196834";
			this.xtrDataText2.IsNeeded = false;
			this.xtrDataText2.IsUnique = false;
			this.xtrDataText2.LabelAreaWidthTemplate = "2345-876";
			this.xtrDataText2.LabelText = "رمز التأشيرة";
			this.xtrDataText2.Location = new System.Drawing.Point(338, 159);
			this.xtrDataText2.MaxLength = 256;
			this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
			this.xtrDataText2.Name = "xtrDataText2";
			this.xtrDataText2.RelatedLabel = null;
			this.xtrDataText2.ReserveWord = "";
			this.xtrDataText2.SaveInField = "TrCode";
			this.xtrDataText2.Size = new System.Drawing.Size(319, 21);
			this.xtrDataText2.TabIndex = 59;
			this.xtrDataText2.TextEditorWidth = 201;
			this.xtrDataText2.ValueEquation = "";
			this.xtrDataText2.Word = "رمز التأشيرة";
			// 
			// SrhBeginningInventoryAccount
			// 
			this.SrhBeginningInventoryAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.SrhBeginningInventoryAccount.ClearOnNew = false;
			this.SrhBeginningInventoryAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhBeginningInventoryAccount.DefaultValue = "";
			this.SrhBeginningInventoryAccount.Id = "145196862";
			this.SrhBeginningInventoryAccount.IsNeeded = false;
			this.SrhBeginningInventoryAccount.IsUnique = false;
			this.SrhBeginningInventoryAccount.LabelAreaWidthTemplate = "2345-876";
			this.SrhBeginningInventoryAccount.Location = new System.Drawing.Point(10, 189);
			this.SrhBeginningInventoryAccount.MaxLength = 256;
			this.SrhBeginningInventoryAccount.Name = "SrhBeginningInventoryAccount";
			this.SrhBeginningInventoryAccount.RelatedLabel = null;
			this.SrhBeginningInventoryAccount.SaveInField = "omniRelatedBeginningAccount";
			this.SrhBeginningInventoryAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
			this.SrhBeginningInventoryAccount.SearchCondition = "";
			this.SrhBeginningInventoryAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhBeginningInventoryAccount.Size = new System.Drawing.Size(416, 21);
			this.SrhBeginningInventoryAccount.TabIndex = 60;
			this.SrhBeginningInventoryAccount.Text = "";
			this.SrhBeginningInventoryAccount.TextEditorWidth = 299;
			this.SrhBeginningInventoryAccount.Value = "";
			this.SrhBeginningInventoryAccount.ValueEquation = "";
			this.SrhBeginningInventoryAccount.Word = "";
			// 
			// SrhClosingInventoryAccount
			// 
			this.SrhClosingInventoryAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.SrhClosingInventoryAccount.ClearOnNew = false;
			this.SrhClosingInventoryAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhClosingInventoryAccount.DefaultValue = "";
			this.SrhClosingInventoryAccount.Id = "145196898";
			this.SrhClosingInventoryAccount.IsNeeded = false;
			this.SrhClosingInventoryAccount.IsUnique = false;
			this.SrhClosingInventoryAccount.LabelAreaWidthTemplate = "2345-876";
			this.SrhClosingInventoryAccount.Location = new System.Drawing.Point(10, 219);
			this.SrhClosingInventoryAccount.MaxLength = 256;
			this.SrhClosingInventoryAccount.Name = "SrhClosingInventoryAccount";
			this.SrhClosingInventoryAccount.RelatedLabel = null;
			this.SrhClosingInventoryAccount.SaveInField = "omniRelatedClosingAccount";
			this.SrhClosingInventoryAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
			this.SrhClosingInventoryAccount.SearchCondition = "";
			this.SrhClosingInventoryAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhClosingInventoryAccount.Size = new System.Drawing.Size(416, 21);
			this.SrhClosingInventoryAccount.TabIndex = 60;
			this.SrhClosingInventoryAccount.Text = "";
			this.SrhClosingInventoryAccount.TextEditorWidth = 299;
			this.SrhClosingInventoryAccount.Value = "";
			this.SrhClosingInventoryAccount.ValueEquation = "";
			this.SrhClosingInventoryAccount.Word = "";
			// 
			// SrhBalanceAccount
			// 
			this.SrhBalanceAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
																				| System.Windows.Forms.AnchorStyles.Right)));
			this.SrhBalanceAccount.ClearOnNew = false;
			this.SrhBalanceAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
			this.SrhBalanceAccount.DefaultValue = "";
			this.SrhBalanceAccount.Id = "145196934";
			this.SrhBalanceAccount.IsNeeded = false;
			this.SrhBalanceAccount.IsUnique = false;
			this.SrhBalanceAccount.LabelAreaWidthTemplate = "2345-876";
			this.SrhBalanceAccount.Location = new System.Drawing.Point(10, 249);
			this.SrhBalanceAccount.MaxLength = 256;
			this.SrhBalanceAccount.Name = "SrhBalanceAccount";
			this.SrhBalanceAccount.RelatedLabel = null;
			this.SrhBalanceAccount.SaveInField = "omniRelatedBalanceAccount";
			this.SrhBalanceAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
			this.SrhBalanceAccount.SearchCondition = "";
			this.SrhBalanceAccount.SearchType = Dalratra.Controls.SearchType.Normal;
			this.SrhBalanceAccount.Size = new System.Drawing.Size(416, 21);
			this.SrhBalanceAccount.TabIndex = 60;
			this.SrhBalanceAccount.Text = "";
			this.SrhBalanceAccount.TextEditorWidth = 299;
			this.SrhBalanceAccount.Value = "";
			this.SrhBalanceAccount.ValueEquation = "";
			this.SrhBalanceAccount.Word = "";
			// 
			// ClosingAccounts
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.ClientSize = new System.Drawing.Size(665, 372);
			this.Controls.Add(this.SrhBalanceAccount);
			this.Controls.Add(this.SrhClosingInventoryAccount);
			this.Controls.Add(this.SrhBeginningInventoryAccount);
			this.Controls.Add(this.xtrDataText2);
			this.Controls.Add(this.xtrDataText1);
			this.Controls.Add(this.xtrCheckBox1);
			this.Controls.Add(this.securityComboBox1);
			this.Controls.Add(this.enterTextData3);
			this.Controls.Add(this.enterTextData4);
			this.Controls.Add(this.enterBySearch2);
			this.Controls.Add(this.enterTextData2);
			this.Controls.Add(this.enterTextData1);
			this.Name = "ClosingAccounts";
			this.SaveInTable = "ClosingAccounts";
			this.Text = "الحسابات الختامية";
			this.Word = "الحسابات الختامية";
			this.FormLoaded += new System.EventHandler(this.ClosingAccounts_FormLoaded);
			this.Controls.SetChildIndex(this.BtnClose, 0);
			this.Controls.SetChildIndex(this.BtnPrint, 0);
			this.Controls.SetChildIndex(this.BtnDelete, 0);
			this.Controls.SetChildIndex(this.BtnUpdate, 0);
			this.Controls.SetChildIndex(this.BtnNew, 0);
			this.Controls.SetChildIndex(this.BtnInsert, 0);
			this.Controls.SetChildIndex(this.enterTextData1, 0);
			this.Controls.SetChildIndex(this.enterTextData2, 0);
			this.Controls.SetChildIndex(this.enterBySearch2, 0);
			this.Controls.SetChildIndex(this.enterTextData4, 0);
			this.Controls.SetChildIndex(this.enterTextData3, 0);
			this.Controls.SetChildIndex(this.securityComboBox1, 0);
			this.Controls.SetChildIndex(this.xtrCheckBox1, 0);
			this.Controls.SetChildIndex(this.xtrDataText1, 0);
			this.Controls.SetChildIndex(this.xtrDataText2, 0);
			this.Controls.SetChildIndex(this.SrhBeginningInventoryAccount, 0);
			this.Controls.SetChildIndex(this.SrhClosingInventoryAccount, 0);
			this.Controls.SetChildIndex(this.SrhBalanceAccount, 0);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}


		#endregion
	}
}
