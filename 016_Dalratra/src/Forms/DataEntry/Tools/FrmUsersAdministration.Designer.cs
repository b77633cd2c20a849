namespace Dalratra.Forms.DataEntry.Tools
{
    partial class FrmUsersAdministration
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbGroup = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbLanguage = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhPOS = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxPass = new Dalratra.Controls.EnterDataXtra.SpXtrDataText();
            this.TxRePass = new Dalratra.Controls.EnterDataXtra.SpXtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(532, 335);
            this.BtnClose.TabIndex = 14;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(438, 335);
            this.BtnDelete.TabIndex = 13;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(344, 335);
            this.BtnUpdate.TabIndex = 12;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(250, 335);
            this.BtnNew.TabIndex = 11;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(156, 335);
            this.BtnInsert.TabIndex = 10;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(61, 334);
            this.BtnPrint.TabIndex = 9;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "cmbSecurityCard";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.securityComboBox1.LabelText = "Security Card";
            this.securityComboBox1.Location = new System.Drawing.Point(10, 10);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(223, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 135;
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "chbAdmin";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(479, 72);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "ISNULL(Adm,0)";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(121, 21);
            this.enterCheckBoxData2.TabIndex = 8;
            this.enterCheckBoxData2.Text = "Administrator";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "Administrator";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "txUser";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrDataText1.LabelText = "User Name";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 72);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "UserName";
            this.xtrDataText1.Size = new System.Drawing.Size(415, 21);
            this.xtrDataText1.TabIndex = 2;
            this.xtrDataText1.TextEditorWidth = 340;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "User Name";
            // 
            // CmbGroup
            // 
            this.CmbGroup.CharsList = "";
            this.CmbGroup.ClearOnNew = false;
            this.CmbGroup.DataValue = null;
            this.CmbGroup.DefaultValue = null;
            this.CmbGroup.DisplayMemberIsTerm = false;
            this.CmbGroup.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbGroup.DroppedDown = false;
            this.CmbGroup.Editable = false;
            this.CmbGroup.FormatInfo = null;
            this.CmbGroup.FormatString = "";
            this.CmbGroup.FormattingEnabled = false;
            this.CmbGroup.Id = "cmbGroup";
            this.CmbGroup.IsNeeded = true;
            this.CmbGroup.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.CmbGroup.LabelText = "الاي المستخدم";
            this.CmbGroup.Location = new System.Drawing.Point(10, 41);
            this.CmbGroup.Name = "CmbGroup";
            this.CmbGroup.OrderField = "";
            this.CmbGroup.ReserveWord = "";
            this.CmbGroup.SaveInField = "";
            this.CmbGroup.SearchCondition = "";
            this.CmbGroup.Size = new System.Drawing.Size(293, 21);
            this.CmbGroup.Sorted = false;
            this.CmbGroup.SourceStatement = "";
            this.CmbGroup.TabIndex = 1;
            this.CmbGroup.TextEditorWidth = 205;
            this.CmbGroup.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbGroup.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbGroup.Word = "الاي المستخدم";
            // 
            // CmbLanguage
            // 
            this.CmbLanguage.CharsList = "";
            this.CmbLanguage.ClearOnNew = false;
            this.CmbLanguage.DataValue = null;
            this.CmbLanguage.DefaultValue = null;
            this.CmbLanguage.DisplayMemberIsTerm = false;
            this.CmbLanguage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLanguage.DroppedDown = false;
            this.CmbLanguage.Editable = false;
            this.CmbLanguage.FormatInfo = null;
            this.CmbLanguage.FormatString = "";
            this.CmbLanguage.FormattingEnabled = false;
            this.CmbLanguage.Id = "cmbLang";
            this.CmbLanguage.IsNeeded = false;
            this.CmbLanguage.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.CmbLanguage.LabelText = "لغة البرنامج";
            this.CmbLanguage.Location = new System.Drawing.Point(10, 134);
            this.CmbLanguage.Name = "CmbLanguage";
            this.CmbLanguage.OrderField = "";
            this.CmbLanguage.ReserveWord = "";
            this.CmbLanguage.SaveInField = "Lang";
            this.CmbLanguage.SearchCondition = "";
            this.CmbLanguage.Size = new System.Drawing.Size(262, 21);
            this.CmbLanguage.Sorted = false;
            this.CmbLanguage.SourceStatement = "";
            this.CmbLanguage.TabIndex = 5;
            this.CmbLanguage.TextEditorWidth = 174;
            this.CmbLanguage.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbLanguage.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbLanguage.Word = "لغة البرنامج";
            // 
            // SrhPOS
            // 
            this.SrhPOS.ClearOnNew = true;
            this.SrhPOS.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPOS.DefaultValue = "";
            this.SrhPOS.Id = "cdCPos";
            this.SrhPOS.IsNeeded = false;
            this.SrhPOS.IsUnique = false;
            this.SrhPOS.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.SrhPOS.LabelText = "POS";
            this.SrhPOS.LabelTip = "";
            this.SrhPOS.Location = new System.Drawing.Point(320, 165);
            this.SrhPOS.MaxLength = 256;
            this.SrhPOS.Name = "SrhPOS";
            this.SrhPOS.RelatedLabel = null;
            this.SrhPOS.SaveInField = "DrawerNo";
            this.SrhPOS.SearchAutoType = Dalratra.Classes.ICardType.POSTypes;
            this.SrhPOS.SearchCondition = "";
            this.SrhPOS.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPOS.Size = new System.Drawing.Size(262, 21);
            this.SrhPOS.TabIndex = 6;
            this.SrhPOS.Text = "xtrSearchData11";
            this.SrhPOS.TextEditorWidth = 187;
            this.SrhPOS.Value = "";
            this.SrhPOS.ValueEquation = "";
            this.SrhPOS.Word = "POS";
            // 
            // TxPass
            // 
            this.TxPass.ActivateAltAction = false;
            this.TxPass.CharsList = "";
            this.TxPass.ClearOnNew = true;
            this.TxPass.Id = "TxPass";
            this.TxPass.IsNeeded = false;
            this.TxPass.IsUnique = false;
            this.TxPass.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.TxPass.LabelText = "Password";
            this.TxPass.LabelTip = "";
            this.TxPass.Location = new System.Drawing.Point(11, 103);
            this.TxPass.MaxLength = 256;
            this.TxPass.Name = "TxPass";
            this.TxPass.PasswordChar = '*';
            this.TxPass.RelatedLabel = null;
            this.TxPass.ReserveWord = "";
            this.TxPass.SaveInField = "";
            this.TxPass.Size = new System.Drawing.Size(261, 21);
            this.TxPass.TabIndex = 3;
            this.TxPass.TextEditorWidth = 186;
            this.TxPass.Value = "";
            this.TxPass.ValueEquation = "";
            this.TxPass.Word = "Password";
            // 
            // TxRePass
            // 
            this.TxRePass.ActivateAltAction = false;
            this.TxRePass.CharsList = "";
            this.TxRePass.ClearOnNew = true;
            this.TxRePass.Id = "TxRePass";
            this.TxRePass.IsNeeded = false;
            this.TxRePass.IsUnique = false;
            this.TxRePass.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.TxRePass.LabelText = "Password Again";
            this.TxRePass.LabelTip = "";
            this.TxRePass.Location = new System.Drawing.Point(321, 103);
            this.TxRePass.MaxLength = 256;
            this.TxRePass.Name = "TxRePass";
            this.TxRePass.PasswordChar = '*';
            this.TxRePass.RelatedLabel = null;
            this.TxRePass.ReserveWord = "";
            this.TxRePass.SaveInField = "";
            this.TxRePass.Size = new System.Drawing.Size(261, 21);
            this.TxRePass.TabIndex = 4;
            this.TxRePass.TextEditorWidth = 186;
            this.TxRePass.Value = "";
            this.TxRePass.ValueEquation = "";
            this.TxRePass.Word = "Password Again";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "txSys";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrDataText4.LabelText = "Notes";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(10, 289);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Multiline = true;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "Notes";
            this.xtrDataText4.Size = new System.Drawing.Size(590, 32);
            this.xtrDataText4.TabIndex = 7;
            this.xtrDataText4.TextEditorWidth = 515;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "Notes";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "srhAgent";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.SrhAgent.LabelText = "Agent";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 165);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agent";
            this.SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(262, 21);
            this.SrhAgent.TabIndex = 6;
            this.SrhAgent.Text = "xtrSearchData11";
            this.SrhAgent.TextEditorWidth = 187;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "Agent";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "cdOption";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrSearchData1.LabelText = "بطاقة الخيارات";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(321, 134);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Op_cd";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.OptionCard;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(261, 21);
            this.xtrSearchData1.TabIndex = 6;
            this.xtrSearchData1.Text = "xtrSearchData11";
            this.xtrSearchData1.TextEditorWidth = 186;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "بطاقة الخيارات";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "txName";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrDataText2.LabelText = "Full Name";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(321, 41);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Name";
            this.xtrDataText2.Size = new System.Drawing.Size(279, 21);
            this.xtrDataText2.TabIndex = 2;
            this.xtrDataText2.TextEditorWidth = 204;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "Full Name";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "txTree";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(239, 10);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "SupUser";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(95, 21);
            this.enterCheckBoxData1.TabIndex = 8;
            this.enterCheckBoxData1.Text = "SupUser";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "SupUser";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "ShCost";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrSearchData2.LabelText = "مركز الكلفة";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(10, 196);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "CostCenter";
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(262, 21);
            this.xtrSearchData2.TabIndex = 15;
            this.xtrSearchData2.Text = "xtrSearchData11";
            this.xtrSearchData2.TextEditorWidth = 187;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "مركز الكلفة";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "ShBrnch";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrSearchData3.LabelText = "الفرع";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(10, 227);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "Branch";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(262, 21);
            this.xtrSearchData3.TabIndex = 16;
            this.xtrSearchData3.Text = "xtrSearchData11";
            this.xtrSearchData3.TextEditorWidth = 187;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "الفرع";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "ShPrj";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrSearchData4.LabelText = "المشروع";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(320, 196);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "Proj";
            this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(262, 21);
            this.xtrSearchData4.TabIndex = 16;
            this.xtrSearchData4.Text = "xtrSearchData11";
            this.xtrSearchData4.TextEditorWidth = 187;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "المشروع";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "ShStr";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrSearchData5.LabelText = "المخزن";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(10, 258);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "store_src";
            this.xtrSearchData5.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(262, 21);
            this.xtrSearchData5.TabIndex = 17;
            this.xtrSearchData5.Text = "xtrSearchData11";
            this.xtrSearchData5.TextEditorWidth = 187;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "المخزن";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "ShAcc";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = " ˙˙˙˙˙˙˙˙ ";
            this.xtrSearchData6.LabelText = "حساب افتراضي";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(320, 258);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "Account";
            this.xtrSearchData6.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(262, 21);
            this.xtrSearchData6.TabIndex = 16;
            this.xtrSearchData6.Text = "xtrSearchData11";
            this.xtrSearchData6.TextEditorWidth = 187;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "حساب افتراضي";
            // 
            // FrmUsersAdministration
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(628, 365);
            this.Controls.Add(this.xtrSearchData5);
            this.Controls.Add(this.xtrSearchData6);
            this.Controls.Add(this.xtrSearchData4);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.SrhPOS);
            this.Controls.Add(this.CmbLanguage);
            this.Controls.Add(this.CmbGroup);
            this.Controls.Add(this.TxRePass);
            this.Controls.Add(this.TxPass);
            this.Controls.Add(this.xtrDataText4);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.enterCheckBoxData1);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.securityComboBox1);
            this.GuideField = "GlobalID";
            this.Name = "FrmUsersAdministration";
            this.SaveInTable = "Users";
            this.Text = "Security Card";
            this.Word = "Security Card";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmUsersAdministrationSp_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.FrmUsersAdministrationSp_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.FrmUsersAdministrationSp_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.FrmUsersAdministrationSp_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText4, 0);
            this.Controls.SetChildIndex(this.TxPass, 0);
            this.Controls.SetChildIndex(this.TxRePass, 0);
            this.Controls.SetChildIndex(this.CmbGroup, 0);
            this.Controls.SetChildIndex(this.CmbLanguage, 0);
            this.Controls.SetChildIndex(this.SrhPOS, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData4, 0);
            this.Controls.SetChildIndex(this.xtrSearchData6, 0);
            this.Controls.SetChildIndex(this.xtrSearchData5, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbGroup;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbLanguage;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhPOS;
        private Dalratra.Controls.EnterDataXtra.SpXtrDataText TxPass;
        private Dalratra.Controls.EnterDataXtra.SpXtrDataText TxRePass;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        #endregion
    }
}
