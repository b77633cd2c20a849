using System;
using Dalratra;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Gym
{
	public class FrmCoachCard : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
	{
		public FrmCoachCard() : base()
		{
			components = null;

			//This call is required by the designer.
			InitializeComponent();
			CardSecurityType = global::Dalratra.CardSecurityType.Card;
			SecurityCardName = "FrmCoachCard";

			TxMail.LostFocus += Dalratra.Classes.FormOperations.TxMail_LostFocus;
			DataWillBeInserted += Frm_DataWillBeInserted;
		}


		private void Frm_DataWillBeInserted(object sender, BooleanEventArgs e)
		{
			ExtraToSave["AccountCode"] = Dalratra.Classes.DatabaseValues.BuidAccount(AgentName.Text, Dalratra.Classes.SpFun.GetString("Select AccountText from NormalAccounts where Accountcode =" + KeysToSave["type"] + " and guide = 9 and cardnmbr ='" + CardNumber.Value + "'", DataAccessingType.ByLastActive));
		}

		private void FrmTeachers_FormWillBeLoad(object sender, System.EventArgs e)
		{
			string logGymTeachersAccountCode = Dalratra.Classes.SpFun.GetString("Select Distinct photo1 from log_form where WindowKey = 1559938", DataAccessingType.ByAccountCode);
			if (logGymTeachersAccountCode.Length == 0)
			{
				Dalratra.Classes.SpFun.MsgBox("Not Logical Situation");
				CancelOpenForm = true;
			}

			KeysToSave["type"] = logGymTeachersAccountCode;

			TvMthds.AddSearchColumn("AccountCode", "Methods", true, ICardType.CostCenters, 135, "");
			TvMthds.AddTextColumn("Remarks", Translator.Term("Remarks"), 135, false);
		}

		private void Rdu1_CheckedChanged(object sender, System.EventArgs e)
		{
			Nmb1.IsNeeded = Nmb1.Visible = Rdu1.Checked;
		}

		private void Rdu2_CheckedChanged(object sender, System.EventArgs e)
		{
			Nmb2.IsNeeded = Nmb2.Visible = Rdu2.Checked;
		}

		private void Rdu3_CheckedChanged(object sender, System.EventArgs e)
		{
			LplPrcntge.Visible = Nmb3.IsNeeded = Nmb3.Visible = Rdu3.Checked;
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.AgentName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxNationalNumber = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxLevel = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxWork = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNationality = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxFullAdress = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMobile = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPhone2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxPhone = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxMail = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TvMthds = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Rdu2 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Rdu3 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.obdavoGroupBox3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.Rdu0 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.LplPrcntge = new Elegant.Ui.Label();
            this.Nmb3 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmb2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Nmb1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvMthds)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.obdavoGroupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(709, 452);
            this.BtnClose.TabIndex = 13;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(615, 452);
            this.BtnDelete.TabIndex = 12;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(521, 452);
            this.BtnUpdate.TabIndex = 11;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(427, 452);
            this.BtnNew.TabIndex = 10;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(333, 452);
            this.BtnInsert.TabIndex = 9;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(237, 452);
            this.BtnPrint.TabIndex = 8;
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = "AA8GXZrNwJB";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = "حساب_و_حساب";
            this.TxAcc.LabelText = "Account";
            this.TxAcc.Location = new System.Drawing.Point(369, 41);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.ReadOnly = true;
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "AccountCode";
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 2;
            this.TxAcc.TabStop = false;
            this.TxAcc.Text = "";
            this.TxAcc.TextEditorWidth = 203;
            this.TxAcc.Value = "";
            this.TxAcc.Word = "Account";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "AA8GXZrNwZF";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "حساب_و_حساب";
            this.securityComboBox1.LabelText = "Acc No";
            this.securityComboBox1.Location = new System.Drawing.Point(228, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(234, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 6;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 122;
            // 
            // CardNumber
            // 
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0;
            this.CardNumber.FormatCostom = "###";
            this.CardNumber.FormatType = IFormatetype.Custom;
            this.CardNumber.Id = "AA8GXZrNwZU";
            this.CardNumber.IsNeeded = false;
            this.CardNumber.IsUnique = false;
            this.CardNumber.LabelAreaWidthTemplate = "CardNum_Metric";
            this.CardNumber.LabelText = "Card Number";
            this.CardNumber.Location = new System.Drawing.Point(10, 9);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "CardNumber";
            this.CardNumber.Size = new System.Drawing.Size(199, 21);
            this.CardNumber.TabIndex = 0;
            this.CardNumber.TextEditorWidth = 124;
            this.CardNumber.Value = 0;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = "Card Number";
            // 
            // AgentName
            // 
            this.AgentName.ClearOnNew = true;
            this.AgentName.Id = "AA8GXZrNxga";
            this.AgentName.IsNeeded = true;
            this.AgentName.IsUnique = true;
            this.AgentName.LabelAreaWidthTemplate = "CardNum_Metric";
            this.AgentName.LabelText = "Name";
            this.AgentName.Location = new System.Drawing.Point(10, 41);
            this.AgentName.MaxLength = 256;
            this.AgentName.Name = "AgentName";
            this.AgentName.RelatedLabel = null;
            this.AgentName.ReserveWord = "";
            this.AgentName.SaveInField = "AgentName";
            this.AgentName.Size = new System.Drawing.Size(312, 21);
            this.AgentName.TabIndex = 1;
            this.AgentName.TabStop = false;
            this.AgentName.Text = "";
            this.AgentName.TextEditorWidth = 237;
            this.AgentName.ValueEquation = "";
            this.AgentName.Word = "Name";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.BtBrowse);
            this.obdavoGroupBox2.Controls.Add(this.enterImageData1);
            this.obdavoGroupBox2.Controls.Add(this.xtrDataDate1);
            this.obdavoGroupBox2.Controls.Add(this.TxNationalNumber);
            this.obdavoGroupBox2.Controls.Add(this.TxLevel);
            this.obdavoGroupBox2.Controls.Add(this.TxWork);
            this.obdavoGroupBox2.Controls.Add(this.TxNationality);
            this.obdavoGroupBox2.Controls.Add(this.TxFullAdress);
            this.obdavoGroupBox2.Controls.Add(this.TxMobile);
            this.obdavoGroupBox2.Controls.Add(this.TxPhone2);
            this.obdavoGroupBox2.Controls.Add(this.TxPhone);
            this.obdavoGroupBox2.Controls.Add(this.TxMail);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(10, 65);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(512, 308);
            this.obdavoGroupBox2.TabIndex = 3;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "Personal Data";
            this.obdavoGroupBox2.Word = "Personal Data";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "AA9wPMrNwJB";
            this.BtBrowse.Location = new System.Drawing.Point(306, 278);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(196, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 10;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = (System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right);
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(306, 16);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Image";
            this.enterImageData1.Size = new System.Drawing.Size(196, 256);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 40;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 42369;
            this.xtrDataDate1.DefaultValue = new System.DateTime(0L);
            this.xtrDataDate1.Id = "AA9wPMrNwJc";
            this.xtrDataDate1.LabelAreaWidthTemplate = "آخرد_فترة_العمل";
            this.xtrDataDate1.LabelText = "Birth Date";
            this.xtrDataDate1.Location = new System.Drawing.Point(38, 278);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.SaveInField = "BirthDate";
            this.xtrDataDate1.Size = new System.Drawing.Size(214, 21);
            this.xtrDataDate1.TabIndex = 9;
            this.xtrDataDate1.Text = "18/01/423";
            this.xtrDataDate1.TextEditorWidth = 145;
            this.xtrDataDate1.Value = new System.DateTime(2016, 1, 2, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "Birth Date";
            // 
            // TxNationalNumber
            // 
            this.TxNationalNumber.ClearOnNew = true;
            this.TxNationalNumber.Id = "AA9wPMrNwip";
            this.TxNationalNumber.IsNeeded = false;
            this.TxNationalNumber.IsUnique = false;
            this.TxNationalNumber.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxNationalNumber.LabelText = "National Number";
            this.TxNationalNumber.Location = new System.Drawing.Point(14, 251);
            this.TxNationalNumber.MaxLength = 256;
            this.TxNationalNumber.Name = "TxNationalNumber";
            this.TxNationalNumber.RelatedLabel = null;
            this.TxNationalNumber.ReserveWord = "";
            this.TxNationalNumber.SaveInField = "NationalNumber";
            this.TxNationalNumber.Size = new System.Drawing.Size(281, 21);
            this.TxNationalNumber.TabIndex = 8;
            this.TxNationalNumber.Text = "";
            this.TxNationalNumber.TextEditorWidth = 193;
            this.TxNationalNumber.ValueEquation = "";
            this.TxNationalNumber.Word = "National Number";
            // 
            // TxLevel
            // 
            this.TxLevel.ClearOnNew = true;
            this.TxLevel.Id = "AA9wPMrNwqK";
            this.TxLevel.IsNeeded = false;
            this.TxLevel.IsUnique = false;
            this.TxLevel.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxLevel.LabelText = "Career Level";
            this.TxLevel.Location = new System.Drawing.Point(14, 224);
            this.TxLevel.MaxLength = 256;
            this.TxLevel.Name = "TxLevel";
            this.TxLevel.RelatedLabel = null;
            this.TxLevel.ReserveWord = "";
            this.TxLevel.SaveInField = "Level";
            this.TxLevel.Size = new System.Drawing.Size(281, 21);
            this.TxLevel.TabIndex = 7;
            this.TxLevel.Text = "";
            this.TxLevel.TextEditorWidth = 206;
            this.TxLevel.ValueEquation = "";
            this.TxLevel.Word = "Career Level";
            // 
            // TxWork
            // 
            this.TxWork.ClearOnNew = true;
            this.TxWork.Id = "AA9wPMrNwqR";
            this.TxWork.IsNeeded = false;
            this.TxWork.IsUnique = false;
            this.TxWork.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxWork.LabelText = "Work Place";
            this.TxWork.Location = new System.Drawing.Point(14, 198);
            this.TxWork.MaxLength = 256;
            this.TxWork.Name = "TxWork";
            this.TxWork.RelatedLabel = null;
            this.TxWork.ReserveWord = "";
            this.TxWork.SaveInField = "WorkPlace";
            this.TxWork.Size = new System.Drawing.Size(281, 21);
            this.TxWork.TabIndex = 6;
            this.TxWork.Text = "";
            this.TxWork.TextEditorWidth = 206;
            this.TxWork.ValueEquation = "";
            this.TxWork.Word = "Work Place";
            // 
            // TxNationality
            // 
            this.TxNationality.ClearOnNew = true;
            this.TxNationality.Id = "AA9wPMrNwqe";
            this.TxNationality.IsNeeded = false;
            this.TxNationality.IsUnique = false;
            this.TxNationality.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxNationality.LabelText = "Nationality";
            this.TxNationality.Location = new System.Drawing.Point(14, 173);
            this.TxNationality.MaxLength = 256;
            this.TxNationality.Name = "TxNationality";
            this.TxNationality.RelatedLabel = null;
            this.TxNationality.ReserveWord = "";
            this.TxNationality.SaveInField = "Nationality";
            this.TxNationality.Size = new System.Drawing.Size(281, 21);
            this.TxNationality.TabIndex = 5;
            this.TxNationality.Text = "";
            this.TxNationality.TextEditorWidth = 206;
            this.TxNationality.ValueEquation = "";
            this.TxNationality.Word = "Nationality";
            // 
            // TxFullAdress
            // 
            this.TxFullAdress.ClearOnNew = true;
            this.TxFullAdress.Id = "AA9wPMrNwqr";
            this.TxFullAdress.IsNeeded = false;
            this.TxFullAdress.IsUnique = false;
            this.TxFullAdress.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxFullAdress.LabelText = "Full Adress";
            this.TxFullAdress.Location = new System.Drawing.Point(14, 125);
            this.TxFullAdress.MaxLength = 256;
            this.TxFullAdress.Multiline = true;
            this.TxFullAdress.Name = "TxFullAdress";
            this.TxFullAdress.RelatedLabel = null;
            this.TxFullAdress.ReserveWord = "";
            this.TxFullAdress.SaveInField = "FulllAdress";
            this.TxFullAdress.Size = new System.Drawing.Size(281, 42);
            this.TxFullAdress.TabIndex = 4;
            this.TxFullAdress.Text = "";
            this.TxFullAdress.TextEditorWidth = 206;
            this.TxFullAdress.ValueEquation = "";
            this.TxFullAdress.Word = "Full Adress";
            // 
            // TxMobile
            // 
            this.TxMobile.ClearOnNew = true;
            this.TxMobile.Id = "AA9wPMrNwq2";
            this.TxMobile.IsNeeded = false;
            this.TxMobile.IsUnique = false;
            this.TxMobile.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxMobile.LabelText = "Mobile";
            this.TxMobile.Location = new System.Drawing.Point(14, 98);
            this.TxMobile.MaxLength = 256;
            this.TxMobile.Name = "TxMobile";
            this.TxMobile.RelatedLabel = null;
            this.TxMobile.ReserveWord = "";
            this.TxMobile.SaveInField = "Mobile";
            this.TxMobile.Size = new System.Drawing.Size(281, 21);
            this.TxMobile.TabIndex = 3;
            this.TxMobile.Text = "";
            this.TxMobile.TextEditorWidth = 206;
            this.TxMobile.ValueEquation = "";
            this.TxMobile.Word = "Mobile";
            // 
            // TxPhone2
            // 
            this.TxPhone2.ClearOnNew = true;
            this.TxPhone2.Id = "AA9wPMrNwq4";
            this.TxPhone2.IsNeeded = false;
            this.TxPhone2.IsUnique = false;
            this.TxPhone2.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxPhone2.LabelText = "Phone 2";
            this.TxPhone2.Location = new System.Drawing.Point(14, 71);
            this.TxPhone2.MaxLength = 256;
            this.TxPhone2.Name = "TxPhone2";
            this.TxPhone2.RelatedLabel = null;
            this.TxPhone2.ReserveWord = "";
            this.TxPhone2.SaveInField = "Phone2";
            this.TxPhone2.Size = new System.Drawing.Size(281, 21);
            this.TxPhone2.TabIndex = 2;
            this.TxPhone2.Text = "";
            this.TxPhone2.TextEditorWidth = 206;
            this.TxPhone2.ValueEquation = "";
            this.TxPhone2.Word = "Phone 2";
            // 
            // TxPhone
            // 
            this.TxPhone.ClearOnNew = true;
            this.TxPhone.Id = "AA9wPMrNwq5";
            this.TxPhone.IsNeeded = false;
            this.TxPhone.IsUnique = false;
            this.TxPhone.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxPhone.LabelText = "Phone";
            this.TxPhone.Location = new System.Drawing.Point(14, 44);
            this.TxPhone.MaxLength = 256;
            this.TxPhone.Name = "TxPhone";
            this.TxPhone.RelatedLabel = null;
            this.TxPhone.ReserveWord = "";
            this.TxPhone.SaveInField = "Phone";
            this.TxPhone.Size = new System.Drawing.Size(281, 21);
            this.TxPhone.TabIndex = 1;
            this.TxPhone.Text = "";
            this.TxPhone.TextEditorWidth = 206;
            this.TxPhone.ValueEquation = "";
            this.TxPhone.Word = "Phone";
            // 
            // TxMail
            // 
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "AA9wPMrNwq6";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "CardNum_Metric";
            this.TxMail.LabelText = "Email Adress";
            this.TxMail.Location = new System.Drawing.Point(14, 17);
            this.TxMail.MaxLength = 256;
            this.TxMail.Name = "TxMail";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "Mail";
            this.TxMail.Size = new System.Drawing.Size(281, 21);
            this.TxMail.TabIndex = 0;
            this.TxMail.Text = "";
            this.TxMail.TextEditorWidth = 206;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = "Email Adress";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel1.Id = "AA89rSzNwq8";
            this.obdavoLabel1.Location = new System.Drawing.Point(3, 17);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(263, 22);
            this.obdavoLabel1.TabIndex = 0;
            this.obdavoLabel1.Text = "Methods";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Methods";
            // 
            // TvMthds
            // 
            this.TvMthds.AfectRowSaveEvent = false;
            this.TvMthds.AllowAddRows = true;
            this.TvMthds.AllowDeleteRows = true;
            this.TvMthds.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.TvMthds.AutoLoadData = true;
            this.TvMthds.AutoSaveData = true;
            this.TvMthds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvMthds.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.TvMthds.ClearOnNew = true;
            this.TvMthds.CurrencyField = "";
            this.TvMthds.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvMthds.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvMthds.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvMthds.Header.Height = 20;
            this.TvMthds.IsNeeded = true;
            this.TvMthds.Location = new System.Drawing.Point(3, 38);
            this.TvMthds.MainField = "lngBal";
            this.TvMthds.MinRowsCount = 100;
            this.TvMthds.Name = "TvMthds";
            this.TvMthds.NeedToSetChange = true;
            this.TvMthds.ProcessEnter = false;
            this.TvMthds.ProcessTab = false;
            this.TvMthds.RecordGuideField = "";
            this.TvMthds.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvMthds.SaveinTable = "ItemTrans";
            this.TvMthds.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvMthds.ShowControlsInAllCells = false;
            this.TvMthds.ShowNumbers = true;
            this.TvMthds.Size = new System.Drawing.Size(263, 241);
            this.TvMthds.TabIndex = 1;
            this.TvMthds.TreeCol = null;
            this.TvMthds.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvMthds.UseProgramStyle = true;
            this.TvMthds.WindowKey = "";
            this.TvMthds.Word = "";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TvMthds);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel1);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(528, 163);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "Methods";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(269, 282);
            this.obdavoGroupBox1.TabIndex = 6;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Word = "";
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.CheckedValue = 1;
            this.Rdu1.DefaultValue = false;
            this.Rdu1.Id = "AA8jlvzNwoZ";
            this.Rdu1.Location = new System.Drawing.Point(9, 13);
            this.Rdu1.Name = "Rdu1";
            this.Rdu1.SaveInField = "Person";
            this.Rdu1.Size = new System.Drawing.Size(101, 18);
            this.Rdu1.TabIndex = 0;
            this.Rdu1.Text = "Men";
            this.Rdu1.Visible = false;
            this.Rdu1.Word = "Men";
            this.Rdu1.CheckedChanged += new System.EventHandler(this.Rdu1_CheckedChanged);
            // 
            // Rdu2
            // 
            this.Rdu2.AutoLoadFromRecord = true;
            this.Rdu2.CheckedValue = 2;
            this.Rdu2.DefaultValue = false;
            this.Rdu2.Id = "AA8GXZrNw5K";
            this.Rdu2.Location = new System.Drawing.Point(53, 13);
            this.Rdu2.Name = "Rdu2";
            this.Rdu2.SaveInField = "Person";
            this.Rdu2.Size = new System.Drawing.Size(137, 18);
            this.Rdu2.TabIndex = 1;
            this.Rdu2.Text = "Hour & Percentage";
            this.Rdu2.Word = "Hour & Percentage";
            this.Rdu2.CheckedChanged += new System.EventHandler(this.Rdu2_CheckedChanged);
            // 
            // Rdu3
            // 
            this.Rdu3.AutoLoadFromRecord = true;
            this.Rdu3.CheckedValue = 3;
            this.Rdu3.DefaultValue = false;
            this.Rdu3.Id = "AA8GXZrNvqv";
            this.Rdu3.Location = new System.Drawing.Point(229, 13);
            this.Rdu3.Name = "Rdu3";
            this.Rdu3.SaveInField = "Person";
            this.Rdu3.Size = new System.Drawing.Size(101, 18);
            this.Rdu3.TabIndex = 2;
            this.Rdu3.Text = "Percentage";
            this.Rdu3.Word = "Percentage";
            this.Rdu3.CheckedChanged += new System.EventHandler(this.Rdu3_CheckedChanged);
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.Rdu0);
            this.obdavoGroupBox3.Controls.Add(this.LplPrcntge);
            this.obdavoGroupBox3.Controls.Add(this.Nmb3);
            this.obdavoGroupBox3.Controls.Add(this.Nmb2);
            this.obdavoGroupBox3.Controls.Add(this.Nmb1);
            this.obdavoGroupBox3.Controls.Add(this.Rdu2);
            this.obdavoGroupBox3.Controls.Add(this.Rdu3);
            this.obdavoGroupBox3.Controls.Add(this.Rdu1);
            this.obdavoGroupBox3.Location = new System.Drawing.Point(10, 379);
            this.obdavoGroupBox3.Name = "obdavoGroupBox3";
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(516, 66);
            this.obdavoGroupBox3.TabIndex = 7;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Text = "method";
            this.obdavoGroupBox3.Word = "method";
            // 
            // Rdu0
            // 
            this.Rdu0.AutoLoadFromRecord = true;
            this.Rdu0.CheckedValue = 0;
            this.Rdu0.DefaultValue = true;
            this.Rdu0.Id = "AA98GXZrNwpK";
            this.Rdu0.Location = new System.Drawing.Point(442, 13);
            this.Rdu0.Name = "Rdu0";
            this.Rdu0.SaveInField = "Person";
            this.Rdu0.Size = new System.Drawing.Size(65, 18);
            this.Rdu0.TabIndex = 19;
            this.Rdu0.Text = "None";
            this.Rdu0.Word = "None";
            // 
            // LplPrcntge
            // 
            this.LplPrcntge.Id = "AA9wPMrNwpM";
            this.LplPrcntge.Location = new System.Drawing.Point(355, 37);
            this.LplPrcntge.Name = "LplPrcntge";
            this.LplPrcntge.Size = new System.Drawing.Size(33, 21);
            this.LplPrcntge.TabIndex = 18;
            this.LplPrcntge.Text = "20 %";
            this.LplPrcntge.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LplPrcntge.Visible = false;
            // 
            // Nmb3
            // 
            this.Nmb3.AllowNegative = true;
            this.Nmb3.AllowPart = true;
            this.Nmb3.AutoNumber = false;
            this.Nmb3.ClearOnNew = true;
            this.Nmb3.DefaultValue = 0;
            this.Nmb3.FormatCostom = "N2";
            this.Nmb3.FormatType = IFormatetype.Ammount;
            this.Nmb3.Id = "AA9wPMrNwtM";
            this.Nmb3.IsNeeded = false;
            this.Nmb3.IsUnique = false;
            this.Nmb3.LabelAreaWidthTemplate = "";
            this.Nmb3.Location = new System.Drawing.Point(235, 37);
            this.Nmb3.MaxLength = 256;
            this.Nmb3.Name = "Nmb3";
            this.Nmb3.RelatedLabel = null;
            this.Nmb3.ReserveWord = "";
            this.Nmb3.SaveInField = "Total";
            this.Nmb3.Size = new System.Drawing.Size(115, 21);
            this.Nmb3.TabIndex = 5;
            this.Nmb3.TextEditorWidth = 109;
            this.Nmb3.Value = 0;
            this.Nmb3.ValueEquation = "";
            this.Nmb3.Visible = false;
            this.Nmb3.Word = "";
            // 
            // Nmb2
            // 
            this.Nmb2.AllowNegative = true;
            this.Nmb2.AllowPart = true;
            this.Nmb2.AutoNumber = false;
            this.Nmb2.ClearOnNew = true;
            this.Nmb2.DefaultValue = 0;
            this.Nmb2.FormatCostom = "N2";
            this.Nmb2.FormatType = IFormatetype.Ammount;
            this.Nmb2.Id = "AA9wPMrNws4";
            this.Nmb2.IsNeeded = false;
            this.Nmb2.IsUnique = false;
            this.Nmb2.LabelAreaWidthTemplate = "";
            this.Nmb2.Location = new System.Drawing.Point(58, 37);
            this.Nmb2.MaxLength = 256;
            this.Nmb2.Name = "Nmb2";
            this.Nmb2.RelatedLabel = null;
            this.Nmb2.ReserveWord = "";
            this.Nmb2.SaveInField = "Hour";
            this.Nmb2.Size = new System.Drawing.Size(115, 21);
            this.Nmb2.TabIndex = 4;
            this.Nmb2.TextEditorWidth = 109;
            this.Nmb2.Value = 0;
            this.Nmb2.ValueEquation = "";
            this.Nmb2.Visible = false;
            this.Nmb2.Word = "";
            // 
            // Nmb1
            // 
            this.Nmb1.AllowNegative = true;
            this.Nmb1.AllowPart = true;
            this.Nmb1.AutoNumber = false;
            this.Nmb1.ClearOnNew = true;
            this.Nmb1.DefaultValue = 0;
            this.Nmb1.FormatCostom = "N2";
            this.Nmb1.FormatType = IFormatetype.Ammount;
            this.Nmb1.Id = "AA9wPMrNwsZ";
            this.Nmb1.IsNeeded = false;
            this.Nmb1.IsUnique = false;
            this.Nmb1.LabelAreaWidthTemplate = "";
            this.Nmb1.Location = new System.Drawing.Point(14, 37);
            this.Nmb1.MaxLength = 256;
            this.Nmb1.Name = "Nmb1";
            this.Nmb1.RelatedLabel = null;
            this.Nmb1.ReserveWord = "";
            this.Nmb1.SaveInField = "HourRate";
            this.Nmb1.Size = new System.Drawing.Size(115, 21);
            this.Nmb1.TabIndex = 3;
            this.Nmb1.TextEditorWidth = 109;
            this.Nmb1.Value = 0;
            this.Nmb1.ValueEquation = "";
            this.Nmb1.Visible = false;
            this.Nmb1.Word = "";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "AA9wPMrNwiH";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "CardNum_Metric";
            this.xtrDataText1.LabelText = "Remarks";
            this.xtrDataText1.Location = new System.Drawing.Point(531, 128);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Multiline = true;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Remarks";
            this.xtrDataText1.Size = new System.Drawing.Size(266, 35);
            this.xtrDataText1.TabIndex = 5;
            this.xtrDataText1.Text = "";
            this.xtrDataText1.TextEditorWidth = 191;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Remarks";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "AA9wPMrNwqT";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "CardNum_Metric";
            this.xtrDataText2.LabelText = "Career Type";
            this.xtrDataText2.Location = new System.Drawing.Point(531, 101);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "CarrerType";
            this.xtrDataText2.Size = new System.Drawing.Size(266, 21);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.Text = "";
            this.xtrDataText2.TextEditorWidth = 191;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "Career Type";
            // 
            // enterTextData2
            // 
            this.enterTextData2.ClearOnNew = true;
            this.enterTextData2.Id = "AA8jlvzNwgo";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = false;
            this.enterTextData2.LabelAreaWidthTemplate = "CardNum_Metric";
            this.enterTextData2.LabelText = "WorkHour";
            this.enterTextData2.Location = new System.Drawing.Point(531, 74);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.ReserveWord = "";
            this.enterTextData2.SaveInField = "WorkHour";
            this.enterTextData2.Size = new System.Drawing.Size(266, 21);
            this.enterTextData2.TabIndex = 14;
            this.enterTextData2.TextEditorWidth = 167;
            this.enterTextData2.ValueEquation = "";
            this.enterTextData2.Word = "WorkHour";
            // 
            // FrmCoachCard
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0F, 13.0F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(805, 483);
            this.Controls.Add(this.enterTextData2);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.obdavoGroupBox3);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.obdavoGroupBox2);
            this.Controls.Add(this.TxAcc);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.AgentName);
            this.Name = "FrmCoachCard";
            this.SaveInTable = "NormalAccounts";
            this.Text = "Coach Card";
            this.Word = "Coach Card";
            this.FormWillBeLoad += this.FrmTeachers_FormWillBeLoad;
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.AgentName, 0);
            this.Controls.SetChildIndex(this.CardNumber, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.TxAcc, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox2, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox3, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.enterTextData2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvMthds)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox3.ResumeLayout(false);
            this.obdavoGroupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

		private System.ComponentModel.IContainer components;
		private Dalratra.Controls.EnterDataXtra.XtrSearchData TxAcc;
		private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber CardNumber;
		private Dalratra.Controls.EnterDataXtra.XtrDataText AgentName;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxNationality;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxFullAdress;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxMobile;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxPhone2;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxPhone;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxMail;
		private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxNationalNumber;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxLevel;
		private Dalratra.Controls.EnterDataXtra.XtrDataText TxWork;
		private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
		private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvMthds;
		private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
		private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
		private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
		private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
		private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu2;
		private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu3;
		private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox3;
		private Elegant.Ui.Label LplPrcntge;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb3;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb2;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber Nmb1;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
		private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
		private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu0;
		private Dalratra.Controls.EnterDataXtra.XtrDataText enterTextData2;
	}
}
