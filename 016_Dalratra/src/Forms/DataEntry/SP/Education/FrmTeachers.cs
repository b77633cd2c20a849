/*
 * A data-entry form for teacher records, saved to the SCTSTIMPLOY table, with a role grid saved to
 * SCTSTIMPLOYRoles. At load it reads the parent row of the teachers' account and keeps it in
 * KeysToSave["Acc"]. Just before an insert, that parent supplies the new account built into
 * ExtraToSave["Acc"]. After a successful insert, a new record or a loaded record, that entry is
 * set back to null, so a built account never outlives one insert. Four radio buttons share the
 * StTy field, and three of them each show and require their own number field.
 */
using System;
using System.Collections.Generic;
using System.Text;
using Dalratra.Classes;
using Dalratra.Controls;
using System.Windows.Forms;


namespace Dalratra.Forms.DataEntry.SP.Education
{
    /// <summary>
    /// Two toggle buttons in the navigation bar are each linked to one of two group boxes that sit
    /// at the same spot; GrInformations starts hidden.
    /// </summary>
    public class FrmTeachers : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData TxAcc;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber CardNumber;
        private Dalratra.Controls.EnterDataXtra.XtrDataText AgentName;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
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
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrInformations;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;

        #region Form Constructors

            /// <summary>
            /// InitializeComponent has to run before TxMail.LostFocus is hooked, because TxMail is
            /// created inside it.
            /// </summary>
            public FrmTeachers()
            {
                components = null;
                InitializeComponent();
                CardSecurityType = CardSecurityType.Card;
                SecurityCardName = AccSystems.Levels._1_EducationalSituation;
                TxMail.LostFocus += Dalratra.Classes.FormOperations.TxMail_LostFocus;
                // This handler is attached here in code, while the other record events are wired
                // inside InitializeComponent.
                DataWillBeInserted += Frm_DataWillBeInserted;
            }

        #endregion

        /// <summary>
        /// Builds the new teacher's account from AgentName and a number under the parent stored at
        /// load. The query adds one to the highest Acc among rows with AccType 6 under that parent,
        /// so a highest Acc of 4 gives 5, and no rows give 1. This runs only before an insert.
        /// </summary>
        private void Frm_DataWillBeInserted(object sender, BooleanEventArgs e)
        {
            //So that we can determain the Account field
            ExtraToSave["Acc"] = DatabaseValues.BuidAccount(AgentName.Text, SpFun.GetString("Select isnull(max(cast(Acc as int)),0)+1 as Acc from AccTree where AccTree.RecParent="
                + KeysToSave["Acc"]
                + " and AccTree.AccType=6", DataAccessingType.CodeTable));
        }

        private void FrmTeachers_FormWillBeLoad(object sender, System.EventArgs e)
        {
            // Looks up the parent of the teachers' account inside the university account system;
            // no match gives an empty string.
            string RecPar = SpFun.GetString("Select RecParent from AccTree"
                + " where AccSystemLoad=" + DatabaseProperties.UniversityAccSystemLoad
                + " and Acc=" + DatabaseProperties.TeachersAcc, DataAccessingType.ReadOnly);

            if (RecPar.Length == 0)
            {
                SpFun.MsgBox("برجاء التسجيل في هيكل الحسابات على حساب معينين هيئة تدريس");
                // The method does not return here, so the key and grid columns below are still set
                // up even when opening is cancelled.
                CancelOpenForm = true;
            }
            // Frm_DataWillBeInserted reads this as the RecParent to number new accounts under.
            KeysToSave["Acc"] = RecPar;

            string CocSub = DatabaseProperties.GeneralProperties.GetKey("PoCoSubForTeachers");
            // A configured cost-centre key becomes a condition on Factory5; a blank key is passed
            // on unchanged as the column's search condition.
            if (!SpFun.NoText(CocSub)) CocSub = DatabaseValues.CostCenterCondition(CocSub, Text_Fields.Factory5);
            TvMthds.AddSearchColumn(Word_Title.Section, Words.TitleCenter, true, ICardType.CostCenters, 180, "", null, "", "", CocSub);

            // The header texts of these three columns match the texts of Rdu1, Rdu2 and Rdu3.
            TvMthds.AddNumber("SchTms", "الفترة كاملة", false, "", "", DatabaseProperties.ValuesFormat);
            TvMthds.AddNumber("WDay", "XtrRd", false, "", "", DatabaseProperties.ValuesFormat);
            TvMthds.AddNumber("HrNrmls", "ساعات زيادة في الشهر", false, "", "", DatabaseProperties.ValuesFormat);
            TvMthds.AddTextColumn("ApDept", Translator.Term("ApDept"), 135, false);
        }

        private void Rdu1_CheckedChanged(object sender, System.EventArgs e)
        {
            // Ties both visibility and the required flag to the check state, so an unchecked
            // option hides its number and saving stops demanding it. Rdu0 has no handler; choosing
            // it unchecks the other three, which hides every number field.
            Nmb1.IsNeeded = Nmb1.Visible = Rdu1.Checked;
        }

        private void Rdu2_CheckedChanged(object sender, System.EventArgs e)
        {
            Nmb2.IsNeeded = Nmb2.Visible = Rdu2.Checked;
        }

        private void Rdu3_CheckedChanged(object sender, System.EventArgs e)
        {
            // Rdu3 also shows the percent label beside Nmb3.
            Nmb3.IsNeeded = Nmb3.Visible = LplPrcntge.Visible = Rdu3.Checked;
        }

        private void FrmTeachers_DataInsertedSuccessfully(object sender, System.EventArgs e)
        {
            // Clearing the built account after each insert means the next insert computes a fresh
            // number.
            ExtraToSave["Acc"] = null;
        }

        private void FrmTeachers_DataRecordNew(object sender, System.EventArgs e)
        {
            // A new record must not carry an account built for an earlier one.
            ExtraToSave["Acc"] = null;
        }

        private void FrmTeachers_DataRecordLoaded(object sender, System.EventArgs e)
        {
            // A loaded record keeps its stored account, so no built value should be saved over it.
            ExtraToSave["Acc"] = null;
        }

        #region Dispose

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Gen Method

        /// <summary>
        /// Sets layout, SaveInField bindings and event wiring. Rdu0 to Rdu3 all save to StTy with
        /// CheckedValue 0 to 3, and Rdu0 is the default. Nmb1 to Nmb3 and the percent label start
        /// hidden, and the grid saves its rows on its own through AutoSaveData.
        /// </summary>
        private void InitializeComponent()
        {
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.AgentName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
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
            this.TvMthds = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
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
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrInformations = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.separator5 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvMthds)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.obdavoGroupBox3.SuspendLayout();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrInformations.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(723, 421);
            this.BtnClose.TabIndex = 13;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(629, 421);
            this.BtnDelete.TabIndex = 12;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(535, 421);
            this.BtnUpdate.TabIndex = 11;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(441, 421);
            this.BtnNew.TabIndex = 10;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(347, 421);
            this.BtnInsert.TabIndex = 9;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(251, 420);
            this.BtnPrint.TabIndex = 8;
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = " TxAcc";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = "حساب خلوي واحد";
            this.TxAcc.LabelText = "الحسابات";
            this.TxAcc.LabelTip = "";
            this.TxAcc.Location = new System.Drawing.Point(369, 41);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "TxAcc";
            this.TxAcc.ReadOnly = true;
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "Acc";
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 2;
            this.TxAcc.TabStop = false;
            this.TxAcc.Text = "                                                            ";
            this.TxAcc.TextEditorWidth = 203;
            this.TxAcc.Value = "";
            this.TxAcc.ValueEquation = "";
            this.TxAcc.Word = "الحسابات";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "Sercom";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "حساب خلوي واحد";
            this.securityComboBox1.LabelText = "مركز التكلفة";
            this.securityComboBox1.Location = new System.Drawing.Point(227, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(234, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 6;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 122;
            // 
            // CardNumber
            // 
            this.CardNumber.ActivateAltAction = false;
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.CharsList = "";
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = "###000";
            this.CardNumber.FormatType = IFormatetype.Custom;
            this.CardNumber.Id = "CardNumber";
            this.CardNumber.IsNeeded = false;
            this.CardNumber.IsUnique = false;
            this.CardNumber.LabelAreaWidthTemplate = "m";
            this.CardNumber.LabelText = "رقم القيد";
            this.CardNumber.LabelTip = "";
            this.CardNumber.Location = new System.Drawing.Point(10, 9);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "CardNumber";
            this.CardNumber.Size = new System.Drawing.Size(199, 21);
            this.CardNumber.TabIndex = 0;
            this.CardNumber.TextEditorWidth = 124;
            this.CardNumber.UseGroupStartNumber = false;
            this.CardNumber.Value = 0D;
            this.CardNumber.ValueEquation = "";
            this.CardNumber.Word = "رقم القيد";
            // 
            // AgentName
            // 
            this.AgentName.ActivateAltAction = false;
            this.AgentName.CharsList = "";
            this.AgentName.ClearOnNew = true;
            this.AgentName.Id = "AccountName";
            this.AgentName.IsNeeded = true;
            this.AgentName.IsUnique = true;
            this.AgentName.LabelAreaWidthTemplate = "m";
            this.AgentName.LabelText = "اسم الحساب";
            this.AgentName.LabelTip = "";
            this.AgentName.Location = new System.Drawing.Point(10, 41);
            this.AgentName.MaxLength = 256;
            this.AgentName.Name = "AgentName";
            this.AgentName.RelatedLabel = null;
            this.AgentName.ReserveWord = "";
            this.AgentName.SaveInField = "AgentName";
            this.AgentName.Size = new System.Drawing.Size(312, 21);
            this.AgentName.TabIndex = 1;
            this.AgentName.TabStop = false;
            this.AgentName.Text = "                                                            ";
            this.AgentName.TextEditorWidth = 237;
            this.AgentName.ValueEquation = "";
            this.AgentName.Word = "اسم الحساب";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.BtBrowse);
            this.GrGeneral.Controls.Add(this.xtrDataText1);
            this.GrGeneral.Controls.Add(this.enterImageData1);
            this.GrGeneral.Controls.Add(this.xtrDataDate1);
            this.GrGeneral.Controls.Add(this.TxNationalNumber);
            this.GrGeneral.Controls.Add(this.TxLevel);
            this.GrGeneral.Controls.Add(this.TxWork);
            this.GrGeneral.Controls.Add(this.TxNationality);
            this.GrGeneral.Controls.Add(this.TxFullAdress);
            this.GrGeneral.Controls.Add(this.TxMobile);
            this.GrGeneral.Controls.Add(this.TxPhone2);
            this.GrGeneral.Controls.Add(this.TxPhone);
            this.GrGeneral.Controls.Add(this.TxMail);
            this.GrGeneral.Location = new System.Drawing.Point(135, 68);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = this.obdavoToggleButton2;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(675, 346);
            this.GrGeneral.TabIndex = 3;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Text = "الربع العام";
            this.GrGeneral.Word = "الربع العام";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "BtnBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(451, 276);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtnBacth";
            this.BtBrowse.Size = new System.Drawing.Size(217, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 10;
            this.BtBrowse.Text = "...جاري التحميل";
            this.BtBrowse.Word = "...جاري التحميل";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "Nationality";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "m";
            this.xtrDataText1.LabelText = "ApDept";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(14, 304);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "ApDept";
            this.xtrDataText1.Size = new System.Drawing.Size(654, 21);
            this.xtrDataText1.TabIndex = 5;
            this.xtrDataText1.Text = "                                                            ";
            this.xtrDataText1.TextEditorWidth = 579;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "ApDept";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(448, 16);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Pic";
            this.enterImageData1.Size = new System.Drawing.Size(217, 256);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 40;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "...جاري التحميل";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45437D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.xtrDataDate1.Id = "BrthDt";
            this.xtrDataDate1.LabelAreaWidthTemplate = "aaaaaaaaaaaaaaaaaaaaaaaa";
            this.xtrDataDate1.LabelText = "تاريخ الميلاد";
            this.xtrDataDate1.Location = new System.Drawing.Point(38, 278);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "BrthDt";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "BrthDt";
            this.xtrDataDate1.Size = new System.Drawing.Size(214, 21);
            this.xtrDataDate1.TabIndex = 9;
            this.xtrDataDate1.Text = "5/27/2024 12:00 AM";
            this.xtrDataDate1.TextEditorWidth = 145;
            this.xtrDataDate1.Value = new System.DateTime(2024, 5, 27, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "تاريخ الميلاد";
            // 
            // TxNationalNumber
            // 
            this.TxNationalNumber.ActivateAltAction = false;
            this.TxNationalNumber.CharsList = "";
            this.TxNationalNumber.ClearOnNew = true;
            this.TxNationalNumber.Id = "NationalNumber";
            this.TxNationalNumber.IsNeeded = false;
            this.TxNationalNumber.IsUnique = false;
            this.TxNationalNumber.LabelAreaWidthTemplate = "m";
            this.TxNationalNumber.LabelText = "الرقم القومي";
            this.TxNationalNumber.LabelTip = "";
            this.TxNationalNumber.Location = new System.Drawing.Point(14, 251);
            this.TxNationalNumber.MaxLength = 256;
            this.TxNationalNumber.Name = "NationalNumber";
            this.TxNationalNumber.RelatedLabel = null;
            this.TxNationalNumber.ReserveWord = "";
            this.TxNationalNumber.SaveInField = "NatIdNo";
            this.TxNationalNumber.Size = new System.Drawing.Size(415, 21);
            this.TxNationalNumber.TabIndex = 8;
            this.TxNationalNumber.Text = "                                                            ";
            this.TxNationalNumber.TextEditorWidth = 327;
            this.TxNationalNumber.ValueEquation = "";
            this.TxNationalNumber.Word = "الرقم القومي";
            // 
            // TxLevel
            // 
            this.TxLevel.ActivateAltAction = false;
            this.TxLevel.CharsList = "";
            this.TxLevel.ClearOnNew = true;
            this.TxLevel.Id = "Level";
            this.TxLevel.IsNeeded = false;
            this.TxLevel.IsUnique = false;
            this.TxLevel.LabelAreaWidthTemplate = "m";
            this.TxLevel.LabelText = "المؤهل العلمي";
            this.TxLevel.LabelTip = "";
            this.TxLevel.Location = new System.Drawing.Point(14, 224);
            this.TxLevel.MaxLength = 256;
            this.TxLevel.Name = "TxLevel";
            this.TxLevel.RelatedLabel = null;
            this.TxLevel.ReserveWord = "";
            this.TxLevel.SaveInField = "Level";
            this.TxLevel.Size = new System.Drawing.Size(415, 21);
            this.TxLevel.TabIndex = 7;
            this.TxLevel.Text = "                                                            ";
            this.TxLevel.TextEditorWidth = 340;
            this.TxLevel.ValueEquation = "";
            this.TxLevel.Word = "المؤهل العلمي";
            // 
            // TxWork
            // 
            this.TxWork.ActivateAltAction = false;
            this.TxWork.CharsList = "";
            this.TxWork.ClearOnNew = true;
            this.TxWork.Id = "WorkPlace";
            this.TxWork.IsNeeded = false;
            this.TxWork.IsUnique = false;
            this.TxWork.LabelAreaWidthTemplate = "m";
            this.TxWork.LabelText = "مكان العمل الحالي";
            this.TxWork.LabelTip = "";
            this.TxWork.Location = new System.Drawing.Point(14, 198);
            this.TxWork.MaxLength = 256;
            this.TxWork.Name = "TxWork";
            this.TxWork.RelatedLabel = null;
            this.TxWork.ReserveWord = "";
            this.TxWork.SaveInField = "WrkPlc";
            this.TxWork.Size = new System.Drawing.Size(384, 21);
            this.TxWork.TabIndex = 6;
            this.TxWork.Text = "                                                            ";
            this.TxWork.TextEditorWidth = 309;
            this.TxWork.ValueEquation = "";
            this.TxWork.Word = "مكان العمل الحالي";
            // 
            // TxNationality
            // 
            this.TxNationality.ActivateAltAction = false;
            this.TxNationality.CharsList = "";
            this.TxNationality.ClearOnNew = true;
            this.TxNationality.Id = "Nationality";
            this.TxNationality.IsNeeded = false;
            this.TxNationality.IsUnique = false;
            this.TxNationality.LabelAreaWidthTemplate = "m";
            this.TxNationality.LabelText = "Nat";
            this.TxNationality.LabelTip = "";
            this.TxNationality.Location = new System.Drawing.Point(14, 173);
            this.TxNationality.MaxLength = 256;
            this.TxNationality.Name = "TxNationality";
            this.TxNationality.RelatedLabel = null;
            this.TxNationality.ReserveWord = "";
            this.TxNationality.SaveInField = "Nat";
            this.TxNationality.Size = new System.Drawing.Size(415, 21);
            this.TxNationality.TabIndex = 5;
            this.TxNationality.Text = "                                                            ";
            this.TxNationality.TextEditorWidth = 340;
            this.TxNationality.ValueEquation = "";
            this.TxNationality.Word = "Nat";
            // 
            // TxFullAdress
            // 
            this.TxFullAdress.ActivateAltAction = false;
            this.TxFullAdress.CharsList = "";
            this.TxFullAdress.ClearOnNew = true;
            this.TxFullAdress.Id = "Address";
            this.TxFullAdress.IsNeeded = false;
            this.TxFullAdress.IsUnique = false;
            this.TxFullAdress.LabelAreaWidthTemplate = "m";
            this.TxFullAdress.LabelText = "العنوان بالتفصيل";
            this.TxFullAdress.LabelTip = "";
            this.TxFullAdress.Location = new System.Drawing.Point(14, 125);
            this.TxFullAdress.MaxLength = 256;
            this.TxFullAdress.Multiline = true;
            this.TxFullAdress.Name = "TxFullAdress";
            this.TxFullAdress.RelatedLabel = null;
            this.TxFullAdress.ReserveWord = "";
            this.TxFullAdress.SaveInField = "Address";
            this.TxFullAdress.Size = new System.Drawing.Size(415, 42);
            this.TxFullAdress.TabIndex = 4;
            this.TxFullAdress.Text = "                                                            ";
            this.TxFullAdress.TextEditorWidth = 340;
            this.TxFullAdress.ValueEquation = "";
            this.TxFullAdress.Word = "العنوان بالتفصيل";
            // 
            // TxMobile
            // 
            this.TxMobile.ActivateAltAction = false;
            this.TxMobile.CharsList = "";
            this.TxMobile.ClearOnNew = true;
            this.TxMobile.Id = "Mobile";
            this.TxMobile.IsNeeded = false;
            this.TxMobile.IsUnique = false;
            this.TxMobile.LabelAreaWidthTemplate = "m";
            this.TxMobile.LabelText = "Mobile";
            this.TxMobile.LabelTip = "";
            this.TxMobile.Location = new System.Drawing.Point(14, 98);
            this.TxMobile.MaxLength = 256;
            this.TxMobile.Name = "TxMobile";
            this.TxMobile.RelatedLabel = null;
            this.TxMobile.ReserveWord = "";
            this.TxMobile.SaveInField = "Mobile";
            this.TxMobile.Size = new System.Drawing.Size(415, 21);
            this.TxMobile.TabIndex = 3;
            this.TxMobile.Text = "                                                            ";
            this.TxMobile.TextEditorWidth = 340;
            this.TxMobile.ValueEquation = "";
            this.TxMobile.Word = "Mobile";
            // 
            // TxPhone2
            // 
            this.TxPhone2.ActivateAltAction = false;
            this.TxPhone2.CharsList = "";
            this.TxPhone2.ClearOnNew = true;
            this.TxPhone2.Id = "Phone";
            this.TxPhone2.IsNeeded = false;
            this.TxPhone2.IsUnique = false;
            this.TxPhone2.LabelAreaWidthTemplate = "m";
            this.TxPhone2.LabelText = "تليفون آخر";
            this.TxPhone2.LabelTip = "";
            this.TxPhone2.Location = new System.Drawing.Point(14, 71);
            this.TxPhone2.MaxLength = 256;
            this.TxPhone2.Name = "TxPhone2";
            this.TxPhone2.RelatedLabel = null;
            this.TxPhone2.ReserveWord = "";
            this.TxPhone2.SaveInField = "Phone2";
            this.TxPhone2.Size = new System.Drawing.Size(415, 21);
            this.TxPhone2.TabIndex = 2;
            this.TxPhone2.Text = "                                                            ";
            this.TxPhone2.TextEditorWidth = 340;
            this.TxPhone2.ValueEquation = "";
            this.TxPhone2.Word = "تليفون آخر";
            // 
            // TxPhone
            // 
            this.TxPhone.ActivateAltAction = false;
            this.TxPhone.CharsList = "";
            this.TxPhone.ClearOnNew = true;
            this.TxPhone.Id = "Phone";
            this.TxPhone.IsNeeded = false;
            this.TxPhone.IsUnique = false;
            this.TxPhone.LabelAreaWidthTemplate = "m";
            this.TxPhone.LabelText = "Phone";
            this.TxPhone.LabelTip = "";
            this.TxPhone.Location = new System.Drawing.Point(14, 44);
            this.TxPhone.MaxLength = 256;
            this.TxPhone.Name = "TxPhone";
            this.TxPhone.RelatedLabel = null;
            this.TxPhone.ReserveWord = "";
            this.TxPhone.SaveInField = "Phone";
            this.TxPhone.Size = new System.Drawing.Size(415, 21);
            this.TxPhone.TabIndex = 1;
            this.TxPhone.Text = "                                                            ";
            this.TxPhone.TextEditorWidth = 340;
            this.TxPhone.ValueEquation = "";
            this.TxPhone.Word = "Phone";
            // 
            // TxMail
            // 
            this.TxMail.ActivateAltAction = false;
            this.TxMail.CharsList = "";
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "Mail";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "m";
            this.TxMail.LabelText = "البريد الإلكتروني";
            this.TxMail.LabelTip = "";
            this.TxMail.Location = new System.Drawing.Point(14, 17);
            this.TxMail.MaxLength = 256;
            this.TxMail.Name = "TxMail";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "Mail";
            this.TxMail.Size = new System.Drawing.Size(415, 21);
            this.TxMail.TabIndex = 0;
            this.TxMail.Text = "                                                            ";
            this.TxMail.TextEditorWidth = 340;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = "البريد الإلكتروني";
            // 
            // TvMthds
            // 
            this.TvMthds.AfectRowSaveEvent = false;
            this.TvMthds.AllowAddRows = true;
            this.TvMthds.AllowDeleteRows = true;
            this.TvMthds.AllowRemoveSeparateCol = true;
            this.TvMthds.AllowUserToSortData = true;
            this.TvMthds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvMthds.AutoLoadData = true;
            this.TvMthds.AutoRecalculate = true;
            this.TvMthds.AutoSaveData = true;
            this.TvMthds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvMthds.BackColorOddRows = System.Drawing.Color.White;
            this.TvMthds.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvMthds.ClearOnNew = true;
            this.TvMthds.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvMthds.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvMthds.CurrencyField = "";
            this.TvMthds.CustomShowSource = "";
            this.TvMthds.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvMthds.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvMthds.EndEditByArrows = true;
            this.TvMthds.Header.Height = 20;
            this.TvMthds.IsNeeded = false;
            this.TvMthds.Location = new System.Drawing.Point(3, 17);
            this.TvMthds.MainField = "CostDs";
            this.TvMthds.MinRowsCount = 100;
            this.TvMthds.Name = "TvMthds";
            this.TvMthds.NeedToSetChange = true;
            this.TvMthds.ProcessEnter = false;
            this.TvMthds.ProcessTab = false;
            this.TvMthds.RecordGuideField = "";
            this.TvMthds.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvMthds.SaveinTable = "SCTSTIMPLOYRoles";
            this.TvMthds.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvMthds.ShowControlsInAllCells = false;
            this.TvMthds.ShowNumbers = true;
            this.TvMthds.Size = new System.Drawing.Size(653, 131);
            this.TvMthds.TabIndex = 1;
            this.TvMthds.UniqueRowKey = false;
            this.TvMthds.UseProgramStyle = true;
            this.TvMthds.WindowKey = "";
            this.TvMthds.Word = "";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TvMthds);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(9, 16);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "لا يوجد حسابات مغيرة لها";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(659, 154);
            this.obdavoGroupBox1.TabIndex = 6;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "الحسابات المغيرة لها";
            this.obdavoGroupBox1.Word = "الحسابات المغيرة لها";
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.CheckedValue = 1;
            this.Rdu1.DefaultValue = false;
            this.Rdu1.Id = "RdBtn";
            this.Rdu1.Location = new System.Drawing.Point(9, 16);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "RdBtn";
            this.Rdu1.SaveInField = "StTy";
            this.Rdu1.Size = new System.Drawing.Size(101, 18);
            this.Rdu1.TabIndex = 0;
            this.Rdu1.Text = "الفترة كاملة";
            this.Rdu1.Word = "الفترة كاملة";
            this.Rdu1.CheckedChanged += new System.EventHandler(this.Rdu1_CheckedChanged);
            // 
            // Rdu2
            // 
            this.Rdu2.AutoLoadFromRecord = true;
            this.Rdu2.AutoSaveFromRecord = true;
            this.Rdu2.CheckedValue = 2;
            this.Rdu2.DefaultValue = false;
            this.Rdu2.Id = "RdBtn";
            this.Rdu2.Location = new System.Drawing.Point(153, 16);
            this.Rdu2.MyControl = null;
            this.Rdu2.Name = "RdBtn";
            this.Rdu2.SaveInField = "StTy";
            this.Rdu2.Size = new System.Drawing.Size(137, 18);
            this.Rdu2.TabIndex = 1;
            this.Rdu2.Text = "XtrRd";
            this.Rdu2.Word = "XtrRd";
            this.Rdu2.CheckedChanged += new System.EventHandler(this.Rdu2_CheckedChanged);
            // 
            // Rdu3
            // 
            this.Rdu3.AutoLoadFromRecord = true;
            this.Rdu3.AutoSaveFromRecord = true;
            this.Rdu3.CheckedValue = 3;
            this.Rdu3.DefaultValue = false;
            this.Rdu3.Id = "RdBtn";
            this.Rdu3.Location = new System.Drawing.Point(295, 16);
            this.Rdu3.MyControl = null;
            this.Rdu3.Name = "RdBtn";
            this.Rdu3.SaveInField = "StTy";
            this.Rdu3.Size = new System.Drawing.Size(101, 18);
            this.Rdu3.TabIndex = 2;
            this.Rdu3.Text = "ساعات زيادة في الشهر";
            this.Rdu3.Word = "ساعات زيادة في الشهر";
            this.Rdu3.CheckedChanged += new System.EventHandler(this.Rdu3_CheckedChanged);
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.Rdu0);
            this.obdavoGroupBox3.Controls.Add(this.LplPrcntge);
            this.obdavoGroupBox3.Controls.Add(this.Nmb3);
            this.obdavoGroupBox3.Controls.Add(this.Nmb2);
            this.obdavoGroupBox3.Controls.Add(this.Nmb1);
            this.obdavoGroupBox3.Controls.Add(this.Rdu2);
            this.obdavoGroupBox3.Controls.Add(this.Rdu3);
            this.obdavoGroupBox3.Controls.Add(this.Rdu1);
            this.obdavoGroupBox3.Location = new System.Drawing.Point(9, 270);
            this.obdavoGroupBox3.Name = "obdavoGroupBox3";
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(656, 67);
            this.obdavoGroupBox3.TabIndex = 7;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Text = "صورة الحساب النشط";
            this.obdavoGroupBox3.Word = "صورة الحساب النشط";
            // 
            // Rdu0
            // 
            this.Rdu0.AutoLoadFromRecord = true;
            this.Rdu0.AutoSaveFromRecord = true;
            this.Rdu0.CheckedValue = 0;
            this.Rdu0.DefaultValue = true;
            this.Rdu0.Id = "RdBtn";
            this.Rdu0.Location = new System.Drawing.Point(442, 16);
            this.Rdu0.MyControl = null;
            this.Rdu0.Name = "RdBtn";
            this.Rdu0.SaveInField = "StTy";
            this.Rdu0.Size = new System.Drawing.Size(65, 18);
            this.Rdu0.TabIndex = 19;
            this.Rdu0.Text = "لا يوجد";
            this.Rdu0.Word = "لا يوجد";
            // 
            // LplPrcntge
            // 
            this.LplPrcntge.Id = "RDLbl2";
            this.LplPrcntge.Location = new System.Drawing.Point(420, 37);
            this.LplPrcntge.Name = "RDLbl2";
            this.LplPrcntge.Size = new System.Drawing.Size(33, 21);
            this.LplPrcntge.TabIndex = 18;
            this.LplPrcntge.Text = "٪";
            this.LplPrcntge.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LplPrcntge.Visible = false;
            // 
            // Nmb3
            // 
            this.Nmb3.ActivateAltAction = false;
            this.Nmb3.AllowNegative = true;
            this.Nmb3.AllowPart = true;
            this.Nmb3.AutoNumber = false;
            this.Nmb3.CharsList = "";
            this.Nmb3.ClearOnNew = true;
            this.Nmb3.DefaultValue = 0D;
            this.Nmb3.FormatCostom = "##,##,#00.#0";
            this.Nmb3.FormatType = IFormatetype.Ammount;
            this.Nmb3.Id = "RDNmb2";
            this.Nmb3.IsNeeded = false;
            this.Nmb3.IsUnique = false;
            this.Nmb3.LabelAreaWidthTemplate = "";
            this.Nmb3.LabelTip = "";
            this.Nmb3.Location = new System.Drawing.Point(301, 37);
            this.Nmb3.MaxLength = 256;
            this.Nmb3.Name = "RDNmb2";
            this.Nmb3.RelatedLabel = null;
            this.Nmb3.ReserveWord = "";
            this.Nmb3.SaveInField = "Prcntge";
            this.Nmb3.Size = new System.Drawing.Size(115, 21);
            this.Nmb3.TabIndex = 5;
            this.Nmb3.TextEditorWidth = 109;
            this.Nmb3.UseGroupStartNumber = false;
            this.Nmb3.Value = 0D;
            this.Nmb3.ValueEquation = "";
            this.Nmb3.Visible = false;
            this.Nmb3.Word = "";
            // 
            // Nmb2
            // 
            this.Nmb2.ActivateAltAction = false;
            this.Nmb2.AllowNegative = true;
            this.Nmb2.AllowPart = true;
            this.Nmb2.AutoNumber = false;
            this.Nmb2.CharsList = "";
            this.Nmb2.ClearOnNew = true;
            this.Nmb2.DefaultValue = 0D;
            this.Nmb2.FormatCostom = "##,##,#00.#0";
            this.Nmb2.FormatType = IFormatetype.Ammount;
            this.Nmb2.Id = "RDNmb1";
            this.Nmb2.IsNeeded = false;
            this.Nmb2.IsUnique = false;
            this.Nmb2.LabelAreaWidthTemplate = "";
            this.Nmb2.LabelTip = "";
            this.Nmb2.Location = new System.Drawing.Point(158, 37);
            this.Nmb2.MaxLength = 256;
            this.Nmb2.Name = "RDNmb1";
            this.Nmb2.RelatedLabel = null;
            this.Nmb2.ReserveWord = "";
            this.Nmb2.SaveInField = "PrcntgeProfs";
            this.Nmb2.Size = new System.Drawing.Size(115, 21);
            this.Nmb2.TabIndex = 4;
            this.Nmb2.TextEditorWidth = 109;
            this.Nmb2.UseGroupStartNumber = false;
            this.Nmb2.Value = 0D;
            this.Nmb2.ValueEquation = "";
            this.Nmb2.Visible = false;
            this.Nmb2.Word = "";
            // 
            // Nmb1
            // 
            this.Nmb1.ActivateAltAction = false;
            this.Nmb1.AllowNegative = true;
            this.Nmb1.AllowPart = true;
            this.Nmb1.AutoNumber = false;
            this.Nmb1.CharsList = "";
            this.Nmb1.ClearOnNew = true;
            this.Nmb1.DefaultValue = 0D;
            this.Nmb1.FormatCostom = "##,##,#00.#0";
            this.Nmb1.FormatType = IFormatetype.Ammount;
            this.Nmb1.Id = "RDNmb0";
            this.Nmb1.IsNeeded = false;
            this.Nmb1.IsUnique = false;
            this.Nmb1.LabelAreaWidthTemplate = "";
            this.Nmb1.LabelTip = "";
            this.Nmb1.Location = new System.Drawing.Point(14, 37);
            this.Nmb1.MaxLength = 256;
            this.Nmb1.Name = "RDNmb0";
            this.Nmb1.RelatedLabel = null;
            this.Nmb1.ReserveWord = "";
            this.Nmb1.SaveInField = "PrcntgeGrad";
            this.Nmb1.Size = new System.Drawing.Size(115, 21);
            this.Nmb1.TabIndex = 3;
            this.Nmb1.TextEditorWidth = 109;
            this.Nmb1.UseGroupStartNumber = false;
            this.Nmb1.Value = 0D;
            this.Nmb1.ValueEquation = "";
            this.Nmb1.Visible = false;
            this.Nmb1.Word = "";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "Paper";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "m";
            this.xtrDataText2.LabelText = "صورة الحساب الفرعي";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(9, 233);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Multiline = true;
            this.xtrDataText2.Name = "CostDscrp";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Dscrp";
            this.xtrDataText2.Size = new System.Drawing.Size(657, 34);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.Text = "                                                            ";
            this.xtrDataText2.TextEditorWidth = 582;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "صورة الحساب الفرعي";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Id = "SchNavigationBar";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(7, 68);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 280);
            this.obdavoNavigationBar1.TabIndex = 56;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator1
            // 
            this.separator1.Id = "separator1";
            this.separator1.Location = new System.Drawing.Point(2, 2);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "BtGnrl";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrGeneral;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "LeftNilix";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "الربع العام";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "الربع العام";
            // 
            // separator2
            // 
            this.separator2.Id = "separator2";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "BtMain";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrInformations;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "LeftNilix";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "الربع العام";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "الربع العام";
            // 
            // GrInformations
            // 
            this.GrInformations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInformations.BackColor = System.Drawing.Color.Transparent;
            this.GrInformations.Controls.Add(this.xtrSearchData5);
            this.GrInformations.Controls.Add(this.xtrSearchData4);
            this.GrInformations.Controls.Add(this.xtrSearchData1);
            this.GrInformations.Controls.Add(this.obdavoGroupBox1);
            this.GrInformations.Controls.Add(this.obdavoGroupBox3);
            this.GrInformations.Controls.Add(this.xtrDataText2);
            this.GrInformations.Location = new System.Drawing.Point(135, 68);
            this.GrInformations.Name = "GrInformations";
            this.GrInformations.RelatedControl = this.obdavoToggleButton1;
            this.GrInformations.ReplasmentLabel = "";
            this.GrInformations.Size = new System.Drawing.Size(675, 346);
            this.GrInformations.TabIndex = 57;
            this.GrInformations.TabStop = false;
            this.GrInformations.Text = "الربع العام";
            this.GrInformations.Visible = false;
            this.GrInformations.Word = "الربع العام";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = false;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "BrtchCat";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "aaaaaaaaaaaaaaaaaaaaaaaa";
            this.xtrSearchData5.LabelText = "BrtchCat";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(9, 204);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "BrtchCat";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "BrtchCat";
            this.xtrSearchData5.SearchAutoType = ICardType.Branches;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData5.TabIndex = 48;
            this.xtrSearchData5.Text = "                                                            ";
            this.xtrSearchData5.TextEditorWidth = 197;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "BrtchCat";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = false;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "Prjct";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "aaaaaaaaaaaaaaaaaaaaaaaa";
            this.xtrSearchData4.LabelText = "Prjct";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(316, 176);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "Prjct";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "Prjct";
            this.xtrSearchData4.SearchAutoType = ICardType.Projects;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData4.TabIndex = 46;
            this.xtrSearchData4.Text = "                                                            ";
            this.xtrSearchData4.TextEditorWidth = 197;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "Prjct";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "BrthPlc";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "aaaaaaaaaaaaaaaaaaaaaaaa";
            this.xtrSearchData1.LabelText = "مركز التكلفة";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(9, 176);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "BrthPlc";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "SerComt";
            this.xtrSearchData1.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData1.TabIndex = 47;
            this.xtrSearchData1.Text = "                                                            ";
            this.xtrSearchData1.TextEditorWidth = 197;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "مركز التكلفة";
            // 
            // separator5
            // 
            this.separator5.Id = "separator5";
            this.separator5.Location = new System.Drawing.Point(2, 76);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // FrmTeachers
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(819, 451);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.TxAcc);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.AgentName);
            this.Controls.Add(this.GrInformations);
            this.Controls.Add(this.GrGeneral);
            this.Name = "FrmTeachers";
            this.SaveInTable = "SCTSTIMPLOY";
            this.Text = "تسجيل مدرس";
            this.Word = "تسجيل مدرس";
            this.DataInsertedSuccessfully += new System.EventHandler(this.FrmTeachers_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmTeachers_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.FrmTeachers_DataRecordNew);
            this.FormWillBeLoad += new System.EventHandler(this.FrmTeachers_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.GrInformations, 0);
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
            this.Controls.SetChildIndex
            (this.obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvMthds)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox3.ResumeLayout(false);
            this.obdavoGroupBox3.PerformLayout();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrInformations.ResumeLayout(false);
            this.GrInformations.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    

        #endregion
    }
}
