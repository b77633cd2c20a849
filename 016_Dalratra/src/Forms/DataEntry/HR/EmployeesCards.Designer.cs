using System;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HR
{
    public partial class EmployeesCards : FormDataEntryXtra
    {
        private void InitializeComponent()
        {
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.TbGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataText21 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText17 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxIBAN = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataRadio1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataText14 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxtAdress = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.xtrDataDate3 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate4 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eDBiginningDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TxMail = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhSection = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterTextData7 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterTextData2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrSalary = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.enterCheckBoxData8 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.enterCheckBoxData7 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData5 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData6 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData4 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.SrhVacationsObtainable = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhPermanenceCards = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbAbsenteeDayDiscount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbHourRebateAllowance = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbExtraAttendanceDaySalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbOvertimeHourSalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbBasicSalary = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvExtras = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrInformations = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eDExpDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhCategory05 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory04 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory03 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.ShrCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.ImgView = new Dalratra.Controls.EnterData.EnterImageData();
            this.TvInfo = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator3 = new Elegant.Ui.Separator();
            this.obdavoToggleButton4 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrSummary = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoGroupBox5 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvBiginning = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoGroupBox3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvVacations = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.obdavoGroupBox4 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvContracts = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator4 = new Elegant.Ui.Separator();
            this.obdavoToggleButton5 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.TvInialInfo = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.GrInsurance = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvInsurance = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoGroupBox6 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvOLDVacations = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle2 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.separator6 = new Elegant.Ui.Separator();
            this.obdavoToggleButton6 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GtGenAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.GrOpAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvOpAccounts = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator7 = new Elegant.Ui.Separator();
            this.obdavoToggleButton7 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrCustom = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvAttByWeekday = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.separator8 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.ChkNotActive = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.TbGeneral.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.GrSalary.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvExtras)).BeginInit();
            this.GrInformations.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).BeginInit();
            this.GrSummary.SuspendLayout();
            this.obdavoGroupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvBiginning)).BeginInit();
            this.obdavoGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvVacations)).BeginInit();
            this.obdavoGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvContracts)).BeginInit();
            this.TvInialInfo.SuspendLayout();
            this.GrInsurance.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvInsurance)).BeginInit();
            this.obdavoGroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvOLDVacations)).BeginInit();
            this.GtGenAccounts.SuspendLayout();
            this.GrOpAccounts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvOpAccounts)).BeginInit();
            this.GrCustom.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvAttByWeekday)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(774, 571);

            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(680, 571);

            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(586, 571);

            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(492, 571);

            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(398, 571);

            // 
            // BtnPrint

            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPrint.Location = new System.Drawing.Point(9, 530);
            this.BtnPrint.Size = new System.Drawing.Size(113, 62);
            this.BtnPrint.TextImageRelation =  System.Windows.Forms.TextImageRelation.ImageAboveText;

            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton4);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton5);
            this.obdavoNavigationBar1.Controls.Add(this.separator6);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton6);
            this.obdavoNavigationBar1.Controls.Add(this.separator7);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton7);
            this.obdavoNavigationBar1.Controls.Add(this.separator8);
            this.obdavoNavigationBar1.Id = "1413308";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 85);
            this.obdavoNavigationBar1.Name = "Wnnochmsobasjcs";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 353);
            this.obdavoNavigationBar1.TabIndex = 8;
            this.obdavoNavigationBar1.Text = "Wnnochmsobasjcs";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "1413384";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "Zssaxsepaugon";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "1413460";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.TbGeneral;
            this.obdavoToggleButton2.Name = "Qbonsbonegengl";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "Bsnqoejgpfmd";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "Bsnqoejgpfmd";
            // 
            // TbGeneral
            // 
            this.TbGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TbGeneral.BackColor = System.Drawing.Color.Transparent;
            this.TbGeneral.Controls.Add(this.xtrDataText21);
            this.TbGeneral.Controls.Add(this.xtrDataText17);
            this.TbGeneral.Controls.Add(this.TxIBAN);
            this.TbGeneral.Controls.Add(this.xtrDataRadio1);
            this.TbGeneral.Controls.Add(this.Rdu1);
            this.TbGeneral.Controls.Add(this.obdavoLabel2);
            this.TbGeneral.Controls.Add(this.xtrDataText14);
            this.TbGeneral.Controls.Add(this.TxtAdress);
            this.TbGeneral.Controls.Add(this.BtBrowse);
            this.TbGeneral.Controls.Add(this.enterImageData1);
            this.TbGeneral.Controls.Add(this.xtrDataDate3);
            this.TbGeneral.Controls.Add(this.xtrDataDate4);
            this.TbGeneral.Controls.Add(this.eDBiginningDate);
            this.TbGeneral.Controls.Add(this.xtrDataDate1);
            this.TbGeneral.Controls.Add(this.TxMail);
            this.TbGeneral.Controls.Add(this.SrhSection);
            this.TbGeneral.Controls.Add(this.xtrSearchData1);
            this.TbGeneral.Controls.Add(this.TxAcc);
            this.TbGeneral.Controls.Add(this.enterTextData7);
            this.TbGeneral.Controls.Add(this.enterTextData4);
            this.TbGeneral.Controls.Add(this.enterTextData3);
            this.TbGeneral.Controls.Add(this.enterTextData2);
            this.TbGeneral.Location = new System.Drawing.Point(127, 65);
            this.TbGeneral.Name = "Uoedonmeleeoqwf";
            this.TbGeneral.RelatedControl = this.obdavoToggleButton2;
            this.TbGeneral.ReplasmentLabel = "";
            this.TbGeneral.Size = new System.Drawing.Size(731, 488);
            this.TbGeneral.TabIndex = 23;
            this.TbGeneral.TabStop = false;
            this.TbGeneral.Text = "Bsnqoejgpfmd";
            this.TbGeneral.Word = "Bsnqoejgpfmd";
            // 
            // xtrDataText21
            // 
            this.xtrDataText21.ActivateAltAction = false;
            this.xtrDataText21.CharsList = "";
            this.xtrDataText21.ClearOnNew = true;
            this.xtrDataText21.Id = "1413536";
            this.xtrDataText21.IsNeeded = false;
            this.xtrDataText21.IsUnique = false;
            this.xtrDataText21.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText21.LabelText = "Yvtymxdlbav Totuw";
            this.xtrDataText21.LabelTip = "";
            this.xtrDataText21.Location = new System.Drawing.Point(12, 386);
            this.xtrDataText21.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText21.MaxLength = 256;
            this.xtrDataText21.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText21.Name = "Khqjpkjdigllb";
            this.xtrDataText21.RelatedLabel = null;
            this.xtrDataText21.ReserveWord = "";
            this.xtrDataText21.SaveInField = "Bkldctuiosy";
            this.xtrDataText21.Size = new System.Drawing.Size(338, 21);
            this.xtrDataText21.TabIndex = 54;
            this.xtrDataText21.TextEditorWidth = 269;
            this.xtrDataText21.ValueEquation = "";
            this.xtrDataText21.Word = "Yvtymxdlbav Totuw";
            // 
            // xtrDataText17
            // 
            this.xtrDataText17.ActivateAltAction = false;
            this.xtrDataText17.CharsList = "";
            this.xtrDataText17.ClearOnNew = true;
            this.xtrDataText17.Id = "1413642";
            this.xtrDataText17.IsNeeded = false;
            this.xtrDataText17.IsUnique = false;
            this.xtrDataText17.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText17.LabelText = "Yknr wox";
            this.xtrDataText17.LabelTip = "";
            this.xtrDataText17.Location = new System.Drawing.Point(459, 352);
            this.xtrDataText17.MaxLength = 256;
            this.xtrDataText17.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText17.Name = "Jizhydtwd";
            this.xtrDataText17.RelatedLabel = null;
            this.xtrDataText17.ReserveWord = "";
            this.xtrDataText17.SaveInField = "Rezlvwm";
            this.xtrDataText17.Size = new System.Drawing.Size(262, 21);
            this.xtrDataText17.TabIndex = 53;
            this.xtrDataText17.TextEditorWidth = 193;
            this.xtrDataText17.ValueEquation = "";
            this.xtrDataText17.Word = "Yknr wox";
            // 
            // TxIBAN
            // 
            this.TxIBAN.ActivateAltAction = false;
            this.TxIBAN.CharsList = "";
            this.TxIBAN.ClearOnNew = true;
            this.TxIBAN.Id = "1413748";
            this.TxIBAN.IsNeeded = false;
            this.TxIBAN.IsUnique = false;
            this.TxIBAN.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.TxIBAN.LabelText = "Duts";
            this.TxIBAN.LabelTip = "";
            this.TxIBAN.Location = new System.Drawing.Point(12, 352);
            this.TxIBAN.MaxLength = 256;
            this.TxIBAN.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxIBAN.Name = "Mcvbgisr";
            this.TxIBAN.RelatedLabel = null;
            this.TxIBAN.ReserveWord = "";
            this.TxIBAN.SaveInField = "Duts";
            this.TxIBAN.Size = new System.Drawing.Size(341, 21);
            this.TxIBAN.TabIndex = 52;
            this.TxIBAN.TextEditorWidth = 272;
            this.TxIBAN.ValueEquation = "";
            this.TxIBAN.Word = "Duts";
            // 
            // xtrDataRadio1
            // 
            this.xtrDataRadio1.AutoLoadFromRecord = true;
            this.xtrDataRadio1.AutoSaveFromRecord = true;
            this.xtrDataRadio1.CheckedValue = 1;
            this.xtrDataRadio1.DefaultValue = true;
            this.xtrDataRadio1.Id = "1413840";
            this.xtrDataRadio1.Location = new System.Drawing.Point(595, 19);
            this.xtrDataRadio1.MyControl = null;
            this.xtrDataRadio1.Name = "Kyywro1";
            this.xtrDataRadio1.SaveInField = "Hefx";
            this.xtrDataRadio1.Size = new System.Drawing.Size(68, 21);
            this.xtrDataRadio1.TabIndex = 51;
            this.xtrDataRadio1.Text = "Hefx";
            this.xtrDataRadio1.Word = "Hefx";
            // 
            // Rdu1
            // 
            this.Rdu1.AutoLoadFromRecord = true;
            this.Rdu1.AutoSaveFromRecord = true;
            this.Rdu1.Checked = true;
            this.Rdu1.CheckedValue = 0;
            this.Rdu1.DefaultValue = true;
            this.Rdu1.Id = "1413916";
            this.Rdu1.Location = new System.Drawing.Point(513, 19);
            this.Rdu1.MyControl = null;
            this.Rdu1.Name = "Rdu1";
            this.Rdu1.SaveInField = "Hefx";
            this.Rdu1.Size = new System.Drawing.Size(68, 21);
            this.Rdu1.TabIndex = 51;
            this.Rdu1.Text = "Bat";
            this.Rdu1.Word = "Bat";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "1413992";
            this.obdavoLabel2.Location = new System.Drawing.Point(431, 19);
            this.obdavoLabel2.Name = "Dricnsfy";
            this.obdavoLabel2.Size = new System.Drawing.Size(68, 21);
            this.obdavoLabel2.TabIndex = 50;
            this.obdavoLabel2.Text = "Hefx";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Hefx";
            // 
            // xtrDataText14
            // 
            this.xtrDataText14.ActivateAltAction = false;
            this.xtrDataText14.CharsList = "";
            this.xtrDataText14.ClearOnNew = true;
            this.xtrDataText14.Id = "1414068";
            this.xtrDataText14.IsNeeded = false;
            this.xtrDataText14.IsUnique = false;
            this.xtrDataText14.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText14.LabelText = "Atkiijqo";
            this.xtrDataText14.LabelTip = "";
            this.xtrDataText14.Location = new System.Drawing.Point(12, 447);
            this.xtrDataText14.MaxLength = 510;
            this.xtrDataText14.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText14.Name = "Goopksww";
            this.xtrDataText14.RelatedLabel = null;
            this.xtrDataText14.ReserveWord = "";
            this.xtrDataText14.SaveInField = "Atkiijqo";
            this.xtrDataText14.Size = new System.Drawing.Size(704, 21);
            this.xtrDataText14.TabIndex = 49;
            this.xtrDataText14.TextEditorWidth = 635;
            this.xtrDataText14.ValueEquation = "";
            this.xtrDataText14.Word = "Atkiijqo";
            // 
            // TxtAdress
            // 
            this.TxtAdress.ActivateAltAction = false;
            this.TxtAdress.CharsList = "";
            this.TxtAdress.ClearOnNew = true;
            this.TxtAdress.Id = "1414144";
            this.TxtAdress.IsNeeded = false;
            this.TxtAdress.IsUnique = false;
            this.TxtAdress.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.TxtAdress.LabelText = "Ctkgtw";
            this.TxtAdress.LabelTip = "";
            this.TxtAdress.Location = new System.Drawing.Point(12, 417);
            this.TxtAdress.MaxLength = 510;
            this.TxtAdress.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxtAdress.Name = "Zxcpkylg";
            this.TxtAdress.RelatedLabel = null;
            this.TxtAdress.ReserveWord = "";
            this.TxtAdress.SaveInField = "Dtkvg";
            this.TxtAdress.Size = new System.Drawing.Size(704, 21);
            this.TxtAdress.TabIndex = 48;
            this.TxtAdress.TextEditorWidth = 635;
            this.TxtAdress.ValueEquation = "";
            this.TxtAdress.Word = "Ctkgtw";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "1414220";
            this.BtBrowse.Location = new System.Drawing.Point(459, 320);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "Ghyzvpt";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(260, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 46;
            this.BtBrowse.Text = "Aca";
            this.BtBrowse.Word = "Aca";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = IImageFileType.NoFixType;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(459, 48);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "Bwsfemqco";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "Xszdm";
            this.enterImageData1.Size = new System.Drawing.Size(260, 264);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 47;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Aca";
            // 
            // xtrDataDate3
            // 
            this.xtrDataDate3.AllowNullValues = true;
            this.xtrDataDate3.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate3.DateType = IDateType.Miladi;
            this.xtrDataDate3.DateValue = 45884D;
            this.xtrDataDate3.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate3.Id = "1414296";
            this.xtrDataDate3.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataDate3.LabelText = "Yymhkyyb qgxaiop";
            this.xtrDataDate3.Location = new System.Drawing.Point(12, 140);
            this.xtrDataDate3.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate3.Name = "Rudpegbsszx";
            this.xtrDataDate3.OnlyDate = true;
            this.xtrDataDate3.RelatedTimeControl = null;
            this.xtrDataDate3.SaveInField = "Mfbzjc";
            this.xtrDataDate3.Size = new System.Drawing.Size(196, 21);
            this.xtrDataDate3.TabIndex = 45;
            this.xtrDataDate3.Text = "00/00/0000";
            this.xtrDataDate3.TextEditorWidth = 127;
            this.xtrDataDate3.Value = new System.DateTime(2025, 8, 17, 0, 0, 0, 0);
            this.xtrDataDate3.ValueEquation = "";
            this.xtrDataDate3.Word = "Yymhkyyb qgxaiop";
            // 
            // xtrDataDate4
            // 
            this.xtrDataDate4.AllowNullValues = true;
            this.xtrDataDate4.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate4.DateType = IDateType.Miladi;
            this.xtrDataDate4.DateValue = 45884D;
            this.xtrDataDate4.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate4.Id = "1414372";
            this.xtrDataDate4.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataDate4.LabelText = "Obrlpknxp Pbp wr";
            this.xtrDataDate4.Location = new System.Drawing.Point(229, 140);
            this.xtrDataDate4.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate4.Name = "Dbab";
            this.xtrDataDate4.OnlyDate = true;
            this.xtrDataDate4.RelatedTimeControl = null;
            this.xtrDataDate4.SaveInField = "Arhki";
            this.xtrDataDate4.Size = new System.Drawing.Size(196, 21);
            this.xtrDataDate4.TabIndex = 44;
            this.xtrDataDate4.Text = "00/00/0000";
            this.xtrDataDate4.TextEditorWidth = 127;
            this.xtrDataDate4.Value = new System.DateTime(2025, 8, 17, 0, 0, 0, 0);
            this.xtrDataDate4.ValueEquation = "";
            this.xtrDataDate4.Word = "Obrlpknxp Pbp wr";
            // 
            // eDBiginningDate
            // 
            this.eDBiginningDate.AllowNullValues = true;
            this.eDBiginningDate.DateFormat = DateFormats.MinusShort;
            this.eDBiginningDate.DateType = IDateType.Miladi;
            this.eDBiginningDate.DateValue = 45884D;
            this.eDBiginningDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDBiginningDate.Id = "1414448";
            this.eDBiginningDate.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.eDBiginningDate.LabelText = "Bootqrbi wrgxaio";
            this.eDBiginningDate.Location = new System.Drawing.Point(12, 111);
            this.eDBiginningDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDBiginningDate.Name = "Bootqrbiwrgxaio";
            this.eDBiginningDate.OnlyDate = true;
            this.eDBiginningDate.RelatedTimeControl = null;
            this.eDBiginningDate.SaveInField = "Bentobrog";
            this.eDBiginningDate.Size = new System.Drawing.Size(282, 21);
            this.eDBiginningDate.TabIndex = 44;
            this.eDBiginningDate.Text = "00/00/0000";
            this.eDBiginningDate.TextEditorWidth = 213;
            this.eDBiginningDate.Value = new System.DateTime(2025, 8, 17, 0, 0, 0, 0);
            this.eDBiginningDate.ValueEquation = "";
            this.eDBiginningDate.Word = "Bootqrbi wrgxaio";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = true;
            this.xtrDataDate1.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate1.DateType = IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45884D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = "1414524";
            this.xtrDataDate1.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataDate1.LabelText = "Znllomdd";
            this.xtrDataDate1.Location = new System.Drawing.Point(12, 291);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "Khffffcrrr";
            this.xtrDataDate1.OnlyDate = true;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "Znllomdd";
            this.xtrDataDate1.Size = new System.Drawing.Size(282, 21);
            this.xtrDataDate1.TabIndex = 43;
            this.xtrDataDate1.Text = "00/00/0000";
            this.xtrDataDate1.TextEditorWidth = 213;
            this.xtrDataDate1.Value = new System.DateTime(2025, 8, 17, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "Znllomdd";
            // 
            // TxMail
            // 
            this.TxMail.ActivateAltAction = false;
            this.TxMail.CharsList = "";
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = "1414600";
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.TxMail.LabelText = "Y-Qozl";
            this.TxMail.LabelTip = "";
            this.TxMail.Location = new System.Drawing.Point(12, 261);
            this.TxMail.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxMail.MaxLength = 256;
            this.TxMail.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxMail.Name = "Zllb";
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = "Bnbo";
            this.TxMail.Size = new System.Drawing.Size(338, 21);
            this.TxMail.TabIndex = 36;
            this.TxMail.TextEditorWidth = 269;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = "Y-Qozl";
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = false;
            this.SrhSection.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = "1414676";
            this.SrhSection.IsNeeded = true;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhSection.LabelText = "AQR";
            this.SrhSection.LabelTip = "";
            this.SrhSection.Location = new System.Drawing.Point(12, 21);
            this.SrhSection.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "Xjiu";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = "XjiuEpabst";
            this.SrhSection.SearchAutoType = ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhSection.Size = new System.Drawing.Size(302, 21);
            this.SrhSection.TabIndex = 39;
            this.SrhSection.Text = "xtrSearchData1";
            this.SrhSection.TextEditorWidth = 233;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "AQR";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "1414752";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrSearchData1.LabelText = "Pfetf rxaio wx";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(12, 322);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "Eedrsootwwsl";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Petiyzw";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(341, 21);
            this.xtrSearchData1.TabIndex = 39;
            this.xtrSearchData1.Text = "xtrSearchData1";
            this.xtrSearchData1.TextEditorWidth = 205;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "Pfetf rxaio wx";
            // 
            // TxAcc
            // 
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = "1414828";
            this.TxAcc.IsNeeded = false;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.TxAcc.LabelText = "Nuc wax";
            this.TxAcc.LabelTip = "";
            this.TxAcc.Location = new System.Drawing.Point(12, 51);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = "Ozcochjg";
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = "Kzcoh";
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 39;
            this.TxAcc.Text = "xtrSearchData1";
            this.TxAcc.TextEditorWidth = 222;
            this.TxAcc.Value = "";
            this.TxAcc.ValueEquation = "";
            this.TxAcc.Word = "Nuc wax";
            // 
            // enterTextData7
            // 
            this.enterTextData7.ActivateAltAction = false;
            this.enterTextData7.CharsList = "";
            this.enterTextData7.ClearOnNew = true;
            this.enterTextData7.Id = "1414904";
            this.enterTextData7.IsNeeded = false;
            this.enterTextData7.IsUnique = false;
            this.enterTextData7.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.enterTextData7.LabelText = "Lnxrk";
            this.enterTextData7.LabelTip = "";
            this.enterTextData7.Location = new System.Drawing.Point(12, 231);
            this.enterTextData7.MaxLength = 256;
            this.enterTextData7.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData7.Name = "Ycodchbgd";
            this.enterTextData7.RelatedLabel = null;
            this.enterTextData7.ReserveWord = "";
            this.enterTextData7.SaveInField = "Lnxrk";
            this.enterTextData7.Size = new System.Drawing.Size(338, 21);
            this.enterTextData7.TabIndex = 32;
            this.enterTextData7.TextEditorWidth = 269;
            this.enterTextData7.ValueEquation = "";
            this.enterTextData7.Word = "Lnxrk";
            // 
            // enterTextData4
            // 
            this.enterTextData4.ActivateAltAction = false;
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "1414980";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.enterTextData4.LabelText = "Tsiltop DQ";
            this.enterTextData4.LabelTip = "";
            this.enterTextData4.Location = new System.Drawing.Point(12, 201);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Name = "Goznogsf";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "Tsiltop";
            this.enterTextData4.Size = new System.Drawing.Size(338, 21);
            this.enterTextData4.TabIndex = 31;
            this.enterTextData4.TextEditorWidth = 269;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "Tsiltop DQ";
            // 
            // enterTextData3
            // 
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "1415056";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = false;
            this.enterTextData3.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.enterTextData3.LabelText = "PQ";
            this.enterTextData3.LabelTip = "";
            this.enterTextData3.Location = new System.Drawing.Point(12, 171);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "Zdomkj";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "PQ";
            this.enterTextData3.Size = new System.Drawing.Size(338, 21);
            this.enterTextData3.TabIndex = 30;
            this.enterTextData3.TextEditorWidth = 269;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "PQ";
            // 
            // enterTextData2
            // 
            this.enterTextData2.ActivateAltAction = false;
            this.enterTextData2.CharsList = "";
            this.enterTextData2.ClearOnNew = true;
            this.enterTextData2.Id = "1415132";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = false;
            this.enterTextData2.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.enterTextData2.LabelText = "Fhoqv-";
            this.enterTextData2.LabelTip = "";
            this.enterTextData2.Location = new System.Drawing.Point(12, 81);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "Bzecfeih";
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.ReserveWord = "";
            this.enterTextData2.SaveInField = "Fhoqv-";
            this.enterTextData2.Size = new System.Drawing.Size(282, 21);
            this.enterTextData2.TabIndex = 29;
            this.enterTextData2.TextEditorWidth = 213;
            this.enterTextData2.ValueEquation = "";
            this.enterTextData2.Word = "Fhoqv-";
            // 
            // separator2
            // 
            this.separator2.Id = "1415208";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "Yzpvdcsfseepgr";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "1415284";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrSalary;
            this.obdavoToggleButton1.Name = "Qbpooonsbondrr";
            this.obdavoToggleButton1.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "Rcyww";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "Rcyww";
            // 
            // GrSalary
            // 
            this.GrSalary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrSalary.BackColor = System.Drawing.Color.Transparent;
            this.GrSalary.Controls.Add(this.xtrSearchData3);
            this.GrSalary.Controls.Add(this.xtrSearchData2);
            this.GrSalary.Controls.Add(this.enterCheckBoxData8);
            this.GrSalary.Controls.Add(this.obdavoGroupBox2);
            this.GrSalary.Controls.Add(this.SrhVacationsObtainable);
            this.GrSalary.Controls.Add(this.SrhPermanenceCards);
            this.GrSalary.Controls.Add(this.NmbAbsenteeDayDiscount);
            this.GrSalary.Controls.Add(this.NmbHourRebateAllowance);
            this.GrSalary.Controls.Add(this.NmbExtraAttendanceDaySalary);
            this.GrSalary.Controls.Add(this.NmbOvertimeHourSalary);
            this.GrSalary.Controls.Add(this.NmbBasicSalary);
            this.GrSalary.Controls.Add(this.obdavoGroupBox1);
            this.GrSalary.Location = new System.Drawing.Point(127, 65);
            this.GrSalary.Name = "Chnhwrbtlmkk";
            this.GrSalary.RelatedControl = this.obdavoToggleButton1;
            this.GrSalary.ReplasmentLabel = "";
            this.GrSalary.Size = new System.Drawing.Size(731, 488);
            this.GrSalary.TabIndex = 36;
            this.GrSalary.TabStop = false;
            this.GrSalary.Text = "Rcyww";
            this.GrSalary.Visible = false;
            this.GrSalary.Word = "Rcyww";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "1415396";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrSearchData3.LabelText = "Adus utqu";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(381, 138);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "Yyoyebbsnk";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "Dntqxwdsj";
            this.xtrSearchData3.SearchAutoType = ICardType.AllAdministrationCards;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(299, 21);
            this.xtrSearchData3.TabIndex = 84;
            this.xtrSearchData3.Text = "xtrSearchData1";
            this.xtrSearchData3.TextEditorWidth = 194;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "Adus utqu";
            this.xtrSearchData3.ValueChanged += new System.EventHandler(this.xtrSearchData3_ValueChanged);
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "1415554";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "Yvtymxdlbav";
            this.xtrSearchData2.LabelText = "Aloton op wryoa";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(10, 140);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "Flzzpshdz";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "Lgojvm";
            this.xtrSearchData2.SearchAutoType = ICardType.Currency;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(329, 21);
            this.xtrSearchData2.TabIndex = 83;
            this.xtrSearchData2.Text = "xtrSearchData1";
            this.xtrSearchData2.TextEditorWidth = 212;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "Aloton op wryoa";
            // 
            // enterCheckBoxData8
            // 
            this.enterCheckBoxData8.CommandKey = "";
            this.enterCheckBoxData8.DefaultValue = false;
            this.enterCheckBoxData8.Id = "1415630";
            this.enterCheckBoxData8.Location = new System.Drawing.Point(381, 51);
            this.enterCheckBoxData8.Name = "Peevibzjuumqyyf";
            this.enterCheckBoxData8.SaveInField = "Ccdd";
            this.enterCheckBoxData8.Size = new System.Drawing.Size(199, 19);
            this.enterCheckBoxData8.TabIndex = 82;
            this.enterCheckBoxData8.Text = "Gtwswmsdh wzseatbzf rm";
            this.enterCheckBoxData8.Value = 0;
            this.enterCheckBoxData8.Word = "Gtwswmsdh wzseatbzf rm";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData7);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData5);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData6);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData3);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData4);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData2);
            this.obdavoGroupBox2.Controls.Add(this.enterCheckBoxData1);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(6, 164);
            this.obdavoGroupBox2.Name = "Pnnceegffwnixhix";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(719, 42);
            this.obdavoGroupBox2.TabIndex = 81;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "Ayehwss tv hitzaaaqtpz";
            this.obdavoGroupBox2.Word = "Ayehwss tv hitzaaaqtpz";
            // 
            // enterCheckBoxData7
            // 
            this.enterCheckBoxData7.CommandKey = "";
            this.enterCheckBoxData7.DefaultValue = false;
            this.enterCheckBoxData7.Id = "1415790";
            this.enterCheckBoxData7.Location = new System.Drawing.Point(312, 17);
            this.enterCheckBoxData7.Name = "Tzdjfrxkfmbsoi";
            this.enterCheckBoxData7.SaveInField = "By5";
            this.enterCheckBoxData7.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData7.TabIndex = 49;
            this.enterCheckBoxData7.Text = "By5";
            this.enterCheckBoxData7.Value = 0;
            this.enterCheckBoxData7.Word = "By5";
            // 
            // enterCheckBoxData5
            // 
            this.enterCheckBoxData5.CommandKey = "";
            this.enterCheckBoxData5.DefaultValue = false;
            this.enterCheckBoxData5.Id = "1415866";
            this.enterCheckBoxData5.Location = new System.Drawing.Point(603, 17);
            this.enterCheckBoxData5.Name = "Main5";
            this.enterCheckBoxData5.SaveInField = "Madd5";
            this.enterCheckBoxData5.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData5.TabIndex = 48;
            this.enterCheckBoxData5.Text = "Main";
            this.enterCheckBoxData5.Value = 0;
            this.enterCheckBoxData5.Word = "Main";
            // 
            // enterCheckBoxData6
            // 
            this.enterCheckBoxData6.CommandKey = "";
            this.enterCheckBoxData6.DefaultValue = false;
            this.enterCheckBoxData6.Id = "1415942";
            this.enterCheckBoxData6.Location = new System.Drawing.Point(215, 17);
            this.enterCheckBoxData6.Name = "Tzoosnzmbvvp";
            this.enterCheckBoxData6.SaveInField = "By4";
            this.enterCheckBoxData6.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData6.TabIndex = 47;
            this.enterCheckBoxData6.Text = "By4";
            this.enterCheckBoxData6.Value = 0;
            this.enterCheckBoxData6.Word = "By4";
            // 
            // enterCheckBoxData3
            // 
            this.enterCheckBoxData3.CommandKey = "";
            this.enterCheckBoxData3.DefaultValue = false;
            this.enterCheckBoxData3.Id = "1416018";
            this.enterCheckBoxData3.Location = new System.Drawing.Point(506, 17);
            this.enterCheckBoxData3.Name = "Skiye4";
            this.enterCheckBoxData3.SaveInField = "Arr4";
            this.enterCheckBoxData3.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData3.TabIndex = 46;
            this.enterCheckBoxData3.Text = "4nc";
            this.enterCheckBoxData3.Value = 0;
            this.enterCheckBoxData3.Word = "4nc";
            // 
            // enterCheckBoxData4
            // 
            this.enterCheckBoxData4.CommandKey = "";
            this.enterCheckBoxData4.DefaultValue = false;
            this.enterCheckBoxData4.Id = "1416094";
            this.enterCheckBoxData4.Location = new System.Drawing.Point(118, 17);
            this.enterCheckBoxData4.Name = "Tzepooj3";
            this.enterCheckBoxData4.SaveInField = "By3";
            this.enterCheckBoxData4.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData4.TabIndex = 45;
            this.enterCheckBoxData4.Text = "By3";
            this.enterCheckBoxData4.Value = 0;
            this.enterCheckBoxData4.Word = "By3";
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "1416170";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(409, 17);
            this.enterCheckBoxData2.Name = "Oogzwzxjgez";
            this.enterCheckBoxData2.SaveInField = "Dasv";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData2.TabIndex = 44;
            this.enterCheckBoxData2.Text = "Dasv";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "Dasv";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "1416246";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(21, 17);
            this.enterCheckBoxData1.Name = "Tzcvaz2";
            this.enterCheckBoxData1.SaveInField = "Arr2";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(91, 19);
            this.enterCheckBoxData1.TabIndex = 43;
            this.enterCheckBoxData1.Text = "2nd";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "2nd";
            // 
            // SrhVacationsObtainable
            // 
            this.SrhVacationsObtainable.ClearOnNew = true;
            this.SrhVacationsObtainable.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhVacationsObtainable.DefaultValue = "";
            this.SrhVacationsObtainable.Id = "1416322";
            this.SrhVacationsObtainable.IsNeeded = false;
            this.SrhVacationsObtainable.IsUnique = false;
            this.SrhVacationsObtainable.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhVacationsObtainable.LabelText = "Noieetrt iemcs ni egvoa";
            this.SrhVacationsObtainable.LabelTip = "";
            this.SrhVacationsObtainable.Location = new System.Drawing.Point(381, 19);
            this.SrhVacationsObtainable.MaxLength = 256;
            this.SrhVacationsObtainable.Name = "Pcacaffyawzqxgg";
            this.SrhVacationsObtainable.RelatedLabel = null;
            this.SrhVacationsObtainable.SaveInField = "Dntouhks1";
            this.SrhVacationsObtainable.SearchAutoType = ICardType.HRVacation_Types;
            this.SrhVacationsObtainable.SearchCondition = "";
            this.SrhVacationsObtainable.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhVacationsObtainable.Size = new System.Drawing.Size(299, 21);
            this.SrhVacationsObtainable.TabIndex = 79;
            this.SrhVacationsObtainable.Text = "xtrSearchData1";
            this.SrhVacationsObtainable.TextEditorWidth = 194;
            this.SrhVacationsObtainable.Value = "";
            this.SrhVacationsObtainable.ValueEquation = "";
            this.SrhVacationsObtainable.Word = "Noieetrt iemcs ni egvoa";
            this.SrhVacationsObtainable.ValueChanged += new System.EventHandler(this.SrhVacationsObtainable_ValueChanged);
            // 
            // SrhPermanenceCards
            // 
            this.SrhPermanenceCards.ClearOnNew = true;
            this.SrhPermanenceCards.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPermanenceCards.DefaultValue = "";
            this.SrhPermanenceCards.Id = "1416490";
            this.SrhPermanenceCards.IsNeeded = false;
            this.SrhPermanenceCards.IsUnique = false;
            this.SrhPermanenceCards.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhPermanenceCards.LabelText = "Dophwito glu brd";
            this.SrhPermanenceCards.LabelTip = "";
            this.SrhPermanenceCards.Location = new System.Drawing.Point(10, 19);
            this.SrhPermanenceCards.MaxLength = 256;
            this.SrhPermanenceCards.Name = "Bzxxrkcziferifi";
            this.SrhPermanenceCards.RelatedLabel = null;
            this.SrhPermanenceCards.SaveInField = "Dophwito glu brd";
            this.SrhPermanenceCards.SearchAutoType = ICardType.HRPermanenceCards;
            this.SrhPermanenceCards.SearchCondition = "";
            this.SrhPermanenceCards.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPermanenceCards.Size = new System.Drawing.Size(299, 21);
            this.SrhPermanenceCards.TabIndex = 79;
            this.SrhPermanenceCards.Text = "xtrSearchData1";
            this.SrhPermanenceCards.TextEditorWidth = 194;
            this.SrhPermanenceCards.Value = "";
            this.SrhPermanenceCards.ValueEquation = "";
            this.SrhPermanenceCards.Word = "Dophwito glu brd";
            // 
            // NmbAbsenteeDayDiscount
            // 
            this.NmbAbsenteeDayDiscount.ActivateAltAction = false;
            this.NmbAbsenteeDayDiscount.AllowNegative = true;
            this.NmbAbsenteeDayDiscount.AllowPart = true;
            this.NmbAbsenteeDayDiscount.AutoNumber = false;
            this.NmbAbsenteeDayDiscount.CharsList = "";
            this.NmbAbsenteeDayDiscount.ClearOnNew = true;
            this.NmbAbsenteeDayDiscount.DefaultValue = 0D;
            this.NmbAbsenteeDayDiscount.ExtraKeysCondition = null;
            this.NmbAbsenteeDayDiscount.FormatCostom = "au3*Sapa";
            this.NmbAbsenteeDayDiscount.FormatType = IFormatetype.Ammount;
            this.NmbAbsenteeDayDiscount.Id = "1416606";
            this.NmbAbsenteeDayDiscount.IsNeeded = false;
            this.NmbAbsenteeDayDiscount.IsUnique = false;
            this.NmbAbsenteeDayDiscount.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.NmbAbsenteeDayDiscount.LabelText = "Gcputut rccucpght epv boec ne tkgmrf";
            this.NmbAbsenteeDayDiscount.LabelTip = "";
            this.NmbAbsenteeDayDiscount.Location = new System.Drawing.Point(10, 109);
            this.NmbAbsenteeDayDiscount.MaxLength = 256;
            this.NmbAbsenteeDayDiscount.Name = "Hvukziyfriymxijxy";
            this.NmbAbsenteeDayDiscount.RelatedLabel = null;
            this.NmbAbsenteeDayDiscount.ReserveWord = "";
            this.NmbAbsenteeDayDiscount.SaveInField = "Dhrsosdpzc";
            this.NmbAbsenteeDayDiscount.Size = new System.Drawing.Size(329, 21);
            this.NmbAbsenteeDayDiscount.TabIndex = 40;
            this.NmbAbsenteeDayDiscount.TextEditorWidth = 208;
            this.NmbAbsenteeDayDiscount.UseGroupStartNumber = false;
            this.NmbAbsenteeDayDiscount.Value = 0D;
            this.NmbAbsenteeDayDiscount.ValueEquation = "";
            this.NmbAbsenteeDayDiscount.Word = "Gcputut rccucpght epv boec ne tkgmrf";
            // 
            // NmbHourRebateAllowance
            // 
            this.NmbHourRebateAllowance.ActivateAltAction = false;
            this.NmbHourRebateAllowance.AllowNegative = true;
            this.NmbHourRebateAllowance.AllowPart = true;
            this.NmbHourRebateAllowance.AutoNumber = false;
            this.NmbHourRebateAllowance.CharsList = "";
            this.NmbHourRebateAllowance.ClearOnNew = true;
            this.NmbHourRebateAllowance.DefaultValue = 0D;
            this.NmbHourRebateAllowance.ExtraKeysCondition = null;
            this.NmbHourRebateAllowance.FormatCostom = "au3*Sapa";
            this.NmbHourRebateAllowance.FormatType = IFormatetype.Ammount;
            this.NmbHourRebateAllowance.Id = "1416776";
            this.NmbHourRebateAllowance.IsNeeded = false;
            this.NmbHourRebateAllowance.IsUnique = false;
            this.NmbHourRebateAllowance.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.NmbHourRebateAllowance.LabelText = "Iczootps t rot tta rdoayt l pl";
            this.NmbHourRebateAllowance.LabelTip = "";
            this.NmbHourRebateAllowance.Location = new System.Drawing.Point(381, 109);
            this.NmbHourRebateAllowance.MaxLength = 256;
            this.NmbHourRebateAllowance.Name = "Izjpfrhfqbiiwxpsq";
            this.NmbHourRebateAllowance.RelatedLabel = null;
            this.NmbHourRebateAllowance.ReserveWord = "";
            this.NmbHourRebateAllowance.SaveInField = "Eiy_mqewkz";
            this.NmbHourRebateAllowance.Size = new System.Drawing.Size(329, 21);
            this.NmbHourRebateAllowance.TabIndex = 40;
            this.NmbHourRebateAllowance.TextEditorWidth = 208;
            this.NmbHourRebateAllowance.UseGroupStartNumber = false;
            this.NmbHourRebateAllowance.Value = 0D;
            this.NmbHourRebateAllowance.ValueEquation = "";
            this.NmbHourRebateAllowance.Word = "Iczootps t rot tta rdoayt l pl";
            // 
            // NmbExtraAttendanceDaySalary
            // 
            this.NmbExtraAttendanceDaySalary.ActivateAltAction = false;
            this.NmbExtraAttendanceDaySalary.AllowNegative = true;
            this.NmbExtraAttendanceDaySalary.AllowPart = true;
            this.NmbExtraAttendanceDaySalary.AutoNumber = false;
            this.NmbExtraAttendanceDaySalary.CharsList = "";
            this.NmbExtraAttendanceDaySalary.ClearOnNew = true;
            this.NmbExtraAttendanceDaySalary.DefaultValue = 0D;
            this.NmbExtraAttendanceDaySalary.ExtraKeysCondition = null;
            this.NmbExtraAttendanceDaySalary.FormatCostom = "au3*Sapa";
            this.NmbExtraAttendanceDaySalary.FormatType = IFormatetype.Ammount;
            this.NmbExtraAttendanceDaySalary.Id = "1416946";
            this.NmbExtraAttendanceDaySalary.IsNeeded = false;
            this.NmbExtraAttendanceDaySalary.IsUnique = false;
            this.NmbExtraAttendanceDaySalary.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.NmbExtraAttendanceDaySalary.LabelText = "Posroesl ces aiay";
            this.NmbExtraAttendanceDaySalary.LabelTip = "";
            this.NmbExtraAttendanceDaySalary.Location = new System.Drawing.Point(10, 79);
            this.NmbExtraAttendanceDaySalary.MaxLength = 256;
            this.NmbExtraAttendanceDaySalary.Name = "Vpsnhqbedmnsxpsef";
            this.NmbExtraAttendanceDaySalary.RelatedLabel = null;
            this.NmbExtraAttendanceDaySalary.ReserveWord = "";
            this.NmbExtraAttendanceDaySalary.SaveInField = "Oo_aeafw";
            this.NmbExtraAttendanceDaySalary.Size = new System.Drawing.Size(329, 21);
            this.NmbExtraAttendanceDaySalary.TabIndex = 39;
            this.NmbExtraAttendanceDaySalary.TextEditorWidth = 217;
            this.NmbExtraAttendanceDaySalary.UseGroupStartNumber = false;
            this.NmbExtraAttendanceDaySalary.Value = 0D;
            this.NmbExtraAttendanceDaySalary.ValueEquation = "";
            this.NmbExtraAttendanceDaySalary.Word = "Posroesl ces aiay";
            // 
            // NmbOvertimeHourSalary
            // 
            this.NmbOvertimeHourSalary.ActivateAltAction = false;
            this.NmbOvertimeHourSalary.AllowNegative = true;
            this.NmbOvertimeHourSalary.AllowPart = true;
            this.NmbOvertimeHourSalary.AutoNumber = false;
            this.NmbOvertimeHourSalary.CharsList = "";
            this.NmbOvertimeHourSalary.ClearOnNew = true;
            this.NmbOvertimeHourSalary.DefaultValue = 0D;
            this.NmbOvertimeHourSalary.ExtraKeysCondition = null;
            this.NmbOvertimeHourSalary.FormatCostom = "au3*Sapa";
            this.NmbOvertimeHourSalary.FormatType = IFormatetype.Ammount;
            this.NmbOvertimeHourSalary.Id = "1417138";
            this.NmbOvertimeHourSalary.IsNeeded = false;
            this.NmbOvertimeHourSalary.IsUnique = false;
            this.NmbOvertimeHourSalary.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.NmbOvertimeHourSalary.LabelText = "Izgltpsl tst pqloayt sy";
            this.NmbOvertimeHourSalary.LabelTip = "";
            this.NmbOvertimeHourSalary.Location = new System.Drawing.Point(381, 79);
            this.NmbOvertimeHourSalary.MaxLength = 256;
            this.NmbOvertimeHourSalary.Name = "Bpbulnrhizebzrizjui";
            this.NmbOvertimeHourSalary.RelatedLabel = null;
            this.NmbOvertimeHourSalary.ReserveWord = "";
            this.NmbOvertimeHourSalary.SaveInField = "Glbmlvjpyu";
            this.NmbOvertimeHourSalary.Size = new System.Drawing.Size(329, 21);
            this.NmbOvertimeHourSalary.TabIndex = 39;
            this.NmbOvertimeHourSalary.TextEditorWidth = 217;
            this.NmbOvertimeHourSalary.UseGroupStartNumber = false;
            this.NmbOvertimeHourSalary.Value = 0D;
            this.NmbOvertimeHourSalary.ValueEquation = "";
            this.NmbOvertimeHourSalary.Word = "Izgltpsl tst pqloayt sy";
            // 
            // NmbBasicSalary
            // 
            this.NmbBasicSalary.ActivateAltAction = false;
            this.NmbBasicSalary.AllowNegative = true;
            this.NmbBasicSalary.AllowPart = true;
            this.NmbBasicSalary.AutoNumber = false;
            this.NmbBasicSalary.CharsList = "";
            this.NmbBasicSalary.ClearOnNew = true;
            this.NmbBasicSalary.DefaultValue = 0D;
            this.NmbBasicSalary.ExtraKeysCondition = null;
            this.NmbBasicSalary.FormatCostom = "au3*Sapa";
            this.NmbBasicSalary.FormatType = IFormatetype.Ammount;
            this.NmbBasicSalary.Id = "1417304";
            this.NmbBasicSalary.IsNeeded = false;
            this.NmbBasicSalary.IsUnique = false;
            this.NmbBasicSalary.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.NmbBasicSalary.LabelText = "Suoom bakby";
            this.NmbBasicSalary.LabelTip = "";
            this.NmbBasicSalary.Location = new System.Drawing.Point(10, 49);
            this.NmbBasicSalary.MaxLength = 256;
            this.NmbBasicSalary.Name = "Snmtlvmxjcbzfzibh";
            this.NmbBasicSalary.RelatedLabel = null;
            this.NmbBasicSalary.ReserveWord = "";
            this.NmbBasicSalary.SaveInField = "Caidem";
            this.NmbBasicSalary.Size = new System.Drawing.Size(329, 21);
            this.NmbBasicSalary.TabIndex = 38;
            this.NmbBasicSalary.TextEditorWidth = 224;
            this.NmbBasicSalary.UseGroupStartNumber = false;
            this.NmbBasicSalary.Value = 0D;
            this.NmbBasicSalary.ValueEquation = "";
            this.NmbBasicSalary.Word = "Suoom bakby";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.TvExtras);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(6, 209);
            this.obdavoGroupBox1.Name = "Olgdgmzwjwch";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(719, 272);
            this.obdavoGroupBox1.TabIndex = 37;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Xjoft";
            this.obdavoGroupBox1.Word = "Xjoft";
            // 
            // TvExtras
            // 
            this.TvExtras.AfectRowSaveEvent = false;
            this.TvExtras.AllowAddRows = true;
            this.TvExtras.AllowDeleteRows = true;
            this.TvExtras.AllowRemoveSeparateCol = true;
            this.TvExtras.AllowUserToSortData = true;
            this.TvExtras.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvExtras.AutoLoadData = true;
            this.TvExtras.AutoRecalculate = true;
            this.TvExtras.AutoSaveData = true;
            this.TvExtras.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvExtras.BackColorOddRows = System.Drawing.Color.White;
            this.TvExtras.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvExtras.ClearOnNew = true;
            this.TvExtras.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvExtras.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvExtras.CurrencyField = "";
            this.TvExtras.CustomShowSource = "";
            this.TvExtras.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvExtras.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvExtras.EndEditByArrows = true;
            this.TvExtras.Header.Height = 20;
            this.TvExtras.IsNeeded = false;
            this.TvExtras.Location = new System.Drawing.Point(6, 20);
            this.TvExtras.MainField = "Poin";
            this.TvExtras.MinRowsCount = 100;
            this.TvExtras.Name = "Xtrseqvwltqmfehb";
            this.TvExtras.NeedToSetChange = true;
            this.TvExtras.ProcessEnter = false;
            this.TvExtras.ProcessTab = false;
            this.TvExtras.RecordGuideField = "";
            this.TvExtras.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvExtras.SaveinTable = "Jizmwyfw";
            this.TvExtras.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvExtras.ShowControlsInAllCells = false;
            this.TvExtras.ShowNumbers = true;
            this.TvExtras.ShowUnifyWidthMenu = true;
            this.TvExtras.Size = new System.Drawing.Size(707, 246);
            this.TvExtras.TabIndex = 0;
            this.TvExtras.UniqueRowKey = false;
            this.TvExtras.UseProgramStyle = true;
            this.TvExtras.WindowKey = "";
            this.TvExtras.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "1417490";
            this.separator1.Location = new System.Drawing.Point(2, 76);
            this.separator1.Name = "Bmhhgmhfe";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "1417566";
            this.obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton3.MyGroupBox = this.GrInformations;
            this.obdavoToggleButton3.Name = "Buodknaflem";
            this.obdavoToggleButton3.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.TabIndex = 11;
            this.obdavoToggleButton3.Text = "Yo-xw";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "Yo-xw";
            // 
            // GrInformations
            // 
            this.GrInformations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInformations.BackColor = System.Drawing.Color.Transparent;
            this.GrInformations.Controls.Add(this.eDExpDate);
            this.GrInformations.Controls.Add(this.SrhCategory05);
            this.GrInformations.Controls.Add(this.SrhCategory04);
            this.GrInformations.Controls.Add(this.SrhCategory03);
            this.GrInformations.Controls.Add(this.SrhCategory02);
            this.GrInformations.Controls.Add(this.SrhCategory01);
            this.GrInformations.Controls.Add(this.xtrSearchData5);
            this.GrInformations.Controls.Add(this.xtrSearchData4);
            this.GrInformations.Controls.Add(this.ShrCostCenter);
            this.GrInformations.Controls.Add(this.xtrDataText3);
            this.GrInformations.Controls.Add(this.xtrDataText1);
            this.GrInformations.Controls.Add(this.xtrDataText4);
            this.GrInformations.Controls.Add(this.xtrDataText5);
            this.GrInformations.Controls.Add(this.xtrDataText2);
            this.GrInformations.Controls.Add(this.obdavoLabel1);
            this.GrInformations.Controls.Add(this.obdavoButton1);
            this.GrInformations.Controls.Add(this.ImgView);
            this.GrInformations.Controls.Add(this.TvInfo);
            this.GrInformations.Location = new System.Drawing.Point(127, 65);
            this.GrInformations.Name = "Llm-mde";
            this.GrInformations.RelatedControl = this.obdavoToggleButton3;
            this.GrInformations.ReplasmentLabel = "";
            this.GrInformations.Size = new System.Drawing.Size(731, 488);
            this.GrInformations.TabIndex = 43;
            this.GrInformations.TabStop = false;
            this.GrInformations.Text = "Yo-xw";
            this.GrInformations.Visible = false;
            this.GrInformations.Word = "Yo-xw";
            // 
            // eDExpDate
            // 
            this.eDExpDate.AllowNullValues = true;
            this.eDExpDate.DateFormat = DateFormats.MinusShort;
            this.eDExpDate.DateType = IDateType.Miladi;
            this.eDExpDate.DateValue = 45884D;
            this.eDExpDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDExpDate.Id = "1417642";
            this.eDExpDate.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.eDExpDate.LabelText = "Rddccaebg wkaza";
            this.eDExpDate.Location = new System.Drawing.Point(369, 92);
            this.eDExpDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDExpDate.Name = "Yoctratialq";
            this.eDExpDate.OnlyDate = false;
            this.eDExpDate.ReadOnly = true;
            this.eDExpDate.RelatedTimeControl = null;
            this.eDExpDate.SaveInField = "";
            this.eDExpDate.Size = new System.Drawing.Size(294, 21);
            this.eDExpDate.TabIndex = 56;
            this.eDExpDate.Text = "0000/00/00 00:00";
            this.eDExpDate.TextEditorWidth = 161;
            this.eDExpDate.Value = new System.DateTime(2025, 8, 17, 0, 0, 0, 0);
            this.eDExpDate.ValueEquation = "";
            this.eDExpDate.Word = "Rddccaebg wkaza";
            // 
            // SrhCategory05
            // 
            this.SrhCategory05.ClearOnNew = false;
            this.SrhCategory05.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory05.DefaultValue = "";
            this.SrhCategory05.Id = "1417844";
            this.SrhCategory05.IsNeeded = false;
            this.SrhCategory05.IsUnique = false;
            this.SrhCategory05.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhCategory05.LabelText = "BxkPQ 5";
            this.SrhCategory05.LabelTip = "";
            this.SrhCategory05.Location = new System.Drawing.Point(369, 167);
            this.SrhCategory05.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhCategory05.MaxLength = 256;
            this.SrhCategory05.Name = "Sennho5";
            this.SrhCategory05.RelatedLabel = null;
            this.SrhCategory05.SaveInField = "Lnbcw5";
            this.SrhCategory05.SearchAutoType = ICardType.Category;
            this.SrhCategory05.SearchCondition = "";
            this.SrhCategory05.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory05.Size = new System.Drawing.Size(294, 21);
            this.SrhCategory05.TabIndex = 55;
            this.SrhCategory05.Text = "xtrSearchData1";
            this.SrhCategory05.TextEditorWidth = 182;
            this.SrhCategory05.Value = "";
            this.SrhCategory05.ValueEquation = "";
            this.SrhCategory05.Word = "BxkPQ 5";
            // 
            // SrhCategory04
            // 
            this.SrhCategory04.ClearOnNew = false;
            this.SrhCategory04.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory04.DefaultValue = "";
            this.SrhCategory04.Id = "1417920";
            this.SrhCategory04.IsNeeded = false;
            this.SrhCategory04.IsUnique = false;
            this.SrhCategory04.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhCategory04.LabelText = "BxkPQ 4";
            this.SrhCategory04.LabelTip = "";
            this.SrhCategory04.Location = new System.Drawing.Point(12, 167);
            this.SrhCategory04.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhCategory04.MaxLength = 256;
            this.SrhCategory04.Name = "Sennho4";
            this.SrhCategory04.RelatedLabel = null;
            this.SrhCategory04.SaveInField = "Lnbcw4";
            this.SrhCategory04.SearchAutoType = ICardType.Category;
            this.SrhCategory04.SearchCondition = "";
            this.SrhCategory04.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory04.Size = new System.Drawing.Size(294, 21);
            this.SrhCategory04.TabIndex = 55;
            this.SrhCategory04.Text = "xtrSearchData1";
            this.SrhCategory04.TextEditorWidth = 182;
            this.SrhCategory04.Value = "";
            this.SrhCategory04.ValueEquation = "";
            this.SrhCategory04.Word = "BxkPQ 4";
            // 
            // SrhCategory03
            // 
            this.SrhCategory03.ClearOnNew = false;
            this.SrhCategory03.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory03.DefaultValue = "";
            this.SrhCategory03.Id = "1417996";
            this.SrhCategory03.IsNeeded = false;
            this.SrhCategory03.IsUnique = false;
            this.SrhCategory03.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhCategory03.LabelText = "BxkPQ 3";
            this.SrhCategory03.LabelTip = "";
            this.SrhCategory03.Location = new System.Drawing.Point(369, 142);
            this.SrhCategory03.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhCategory03.MaxLength = 256;
            this.SrhCategory03.Name = "Sennho3";
            this.SrhCategory03.RelatedLabel = null;
            this.SrhCategory03.SaveInField = "Lnbcw3";
            this.SrhCategory03.SearchAutoType = ICardType.Category;
            this.SrhCategory03.SearchCondition = "";
            this.SrhCategory03.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory03.Size = new System.Drawing.Size(294, 21);
            this.SrhCategory03.TabIndex = 55;
            this.SrhCategory03.Text = "xtrSearchData1";
            this.SrhCategory03.TextEditorWidth = 182;
            this.SrhCategory03.Value = "";
            this.SrhCategory03.ValueEquation = "";
            this.SrhCategory03.Word = "BxkPQ 3";
            // 
            // SrhCategory02
            // 
            this.SrhCategory02.ClearOnNew = false;
            this.SrhCategory02.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory02.DefaultValue = "";
            this.SrhCategory02.Id = "1418072";
            this.SrhCategory02.IsNeeded = false;
            this.SrhCategory02.IsUnique = false;
            this.SrhCategory02.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhCategory02.LabelText = "BxkPQ 2";
            this.SrhCategory02.LabelTip = "";
            this.SrhCategory02.Location = new System.Drawing.Point(12, 142);
            this.SrhCategory02.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhCategory02.MaxLength = 256;
            this.SrhCategory02.Name = "Sennho2";
            this.SrhCategory02.RelatedLabel = null;
            this.SrhCategory02.SaveInField = "Lnbcw2";
            this.SrhCategory02.SearchAutoType = ICardType.Category;
            this.SrhCategory02.SearchCondition = "";
            this.SrhCategory02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory02.Size = new System.Drawing.Size(294, 21);
            this.SrhCategory02.TabIndex = 55;
            this.SrhCategory02.Text = "xtrSearchData1";
            this.SrhCategory02.TextEditorWidth = 182;
            this.SrhCategory02.Value = "";
            this.SrhCategory02.ValueEquation = "";
            this.SrhCategory02.Word = "BxkPQ 2";
            // 
            // SrhCategory01
            // 
            this.SrhCategory01.ClearOnNew = false;
            this.SrhCategory01.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory01.DefaultValue = "";
            this.SrhCategory01.Id = "1418148";
            this.SrhCategory01.IsNeeded = false;
            this.SrhCategory01.IsUnique = false;
            this.SrhCategory01.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.SrhCategory01.LabelText = "BxkPQ 1";
            this.SrhCategory01.LabelTip = "";
            this.SrhCategory01.Location = new System.Drawing.Point(369, 117);
            this.SrhCategory01.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhCategory01.MaxLength = 256;
            this.SrhCategory01.Name = "Sennho1";
            this.SrhCategory01.RelatedLabel = null;
            this.SrhCategory01.SaveInField = "Lnbcw1";
            this.SrhCategory01.SearchAutoType = ICardType.Category;
            this.SrhCategory01.SearchCondition = "";
            this.SrhCategory01.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory01.Size = new System.Drawing.Size(294, 21);
            this.SrhCategory01.TabIndex = 55;
            this.SrhCategory01.Text = "xtrSearchData1";
            this.SrhCategory01.TextEditorWidth = 182;
            this.SrhCategory01.Value = "";
            this.SrhCategory01.ValueEquation = "";
            this.SrhCategory01.Word = "BxkPQ 1";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = false;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "1418224";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrSearchData5.LabelText = "Pdy";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(12, 92);
            this.xtrSearchData5.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "Xwsote";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "Pdy";
            this.xtrSearchData5.SearchAutoType = ICardType.Branches;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData5.TabIndex = 55;
            this.xtrSearchData5.Text = "xtrSearchData1";
            this.xtrSearchData5.TextEditorWidth = 225;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "Pdy";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = false;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "1418300";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrSearchData4.LabelText = "Ohxvedmx";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(369, 67);
            this.xtrSearchData4.MaximumSize = new System.Drawing.Size(302, 21);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "Bwqpr";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "Ohxvedmx";
            this.xtrSearchData4.SearchAutoType = ICardType.Projects;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(294, 21);
            this.xtrSearchData4.TabIndex = 54;
            this.xtrSearchData4.Text = "xtrSearchData1";
            this.xtrSearchData4.TextEditorWidth = 225;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "Ohxvedmx";
            // 
            // ShrCostCenter
            // 
            this.ShrCostCenter.ClearOnNew = false;
            this.ShrCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.ShrCostCenter.DefaultValue = "";
            this.ShrCostCenter.Id = "1418376";
            this.ShrCostCenter.IsNeeded = false;
            this.ShrCostCenter.IsUnique = false;
            this.ShrCostCenter.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.ShrCostCenter.LabelText = "Twlmhwa krtpk";
            this.ShrCostCenter.LabelTip = "";
            this.ShrCostCenter.Location = new System.Drawing.Point(12, 67);
            this.ShrCostCenter.MaximumSize = new System.Drawing.Size(302, 21);
            this.ShrCostCenter.MaxLength = 256;
            this.ShrCostCenter.Name = "Yijlntfyfgfaycutt";
            this.ShrCostCenter.RelatedLabel = null;
            this.ShrCostCenter.SaveInField = "Rleihykqct";
            this.ShrCostCenter.SearchAutoType = ICardType.CostCenters;
            this.ShrCostCenter.SearchCondition = "";
            this.ShrCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.ShrCostCenter.Size = new System.Drawing.Size(294, 21);
            this.ShrCostCenter.TabIndex = 53;
            this.ShrCostCenter.Text = "xtrSearchData1";
            this.ShrCostCenter.TextEditorWidth = 225;
            this.ShrCostCenter.Value = "";
            this.ShrCostCenter.ValueEquation = "";
            this.ShrCostCenter.Word = "Twlmhwa krtpk";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "1418452";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText3.LabelText = "Jejoebm";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(12, 42);
            this.xtrDataText3.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText3.Name = "Zxindkmp";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "Jejoebm";
            this.xtrDataText3.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText3.TabIndex = 52;
            this.xtrDataText3.TextEditorWidth = 225;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "Jejoebm";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1418528";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText1.LabelText = "Sohuh nsry";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(369, 17);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "Ldrwupzez";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Sohuh nsry";
            this.xtrDataText1.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText1.TabIndex = 51;
            this.xtrDataText1.TextEditorWidth = 225;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Sohuh nsry";
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "1418604";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText4.LabelText = "Ciolu";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(369, 42);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText4.Name = "Zxavefളg";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "Ciolu";
            this.xtrDataText4.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText4.TabIndex = 51;
            this.xtrDataText4.TextEditorWidth = 225;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "Ciolu";
            // 
            // xtrDataText5
            // 
            this.xtrDataText5.ActivateAltAction = false;
            this.xtrDataText5.CharsList = "";
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = "1418680";
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText5.LabelText = "Hfdypyy yng";
            this.xtrDataText5.LabelTip = "";
            this.xtrDataText5.Location = new System.Drawing.Point(12, 117);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText5.Name = "Qgkbzhewbzv";
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = "Hfdypyy yng";
            this.xtrDataText5.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText5.TabIndex = 51;
            this.xtrDataText5.TextEditorWidth = 225;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Word = "Hfdypyy yng";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "1418756";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataText2.LabelText = "Aezvuc tbut";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(12, 17);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText2.Name = "Kcztar tgmz";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "Aezvuc tbut";
            this.xtrDataText2.Size = new System.Drawing.Size(294, 21);
            this.xtrDataText2.TabIndex = 51;
            this.xtrDataText2.TextEditorWidth = 225;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "Aezvuc tbut";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("Mcuyjci Sobc", 11F);
            this.obdavoLabel1.Id = "1418832";
            this.obdavoLabel1.Location = new System.Drawing.Point(15, 195);
            this.obdavoLabel1.Name = "Ftmzxxwwwahhiii";
            this.obdavoLabel1.Size = new System.Drawing.Size(704, 20);
            this.obdavoLabel1.TabIndex = 50;
            this.obdavoLabel1.Text = "Rylcoisfyae sfqr";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Rylcoisfyae sfqr";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "1418946";
            this.obdavoButton1.Location = new System.Drawing.Point(459, 453);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "Kux";
            this.obdavoButton1.SecurityKey = null;
            this.obdavoButton1.Size = new System.Drawing.Size(260, 23);
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 48;
            this.obdavoButton1.Text = "Aca";
            this.obdavoButton1.Word = "Aca";
            // 
            // ImgView
            // 
            this.ImgView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ImgView.BackColor = System.Drawing.Color.Transparent;
            this.ImgView.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ImgView.BrowseButton = this.obdavoButton1;
            this.ImgView.FileType = IImageFileType.NoFixType;
            this.ImgView.ImageLocation = "";
            this.ImgView.IsNeeded = false;
            this.ImgView.Location = new System.Drawing.Point(459, 217);
            this.ImgView.MyFunction = "";
            this.ImgView.Name = "Rxjzqdei";
            this.ImgView.RelatedValue = null;
            this.ImgView.SaveInField = "";
            this.ImgView.Size = new System.Drawing.Size(260, 233);
            this.ImgView.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ImgView.TabIndex = 49;
            this.ImgView.TabStop = false;
            this.ImgView.Word = "Aca";
            // 
            // TvInfo
            // 
            this.TvInfo.AfectRowSaveEvent = false;
            this.TvInfo.AllowAddRows = true;
            this.TvInfo.AllowDeleteRows = true;
            this.TvInfo.AllowRemoveSeparateCol = true;
            this.TvInfo.AllowUserToSortData = true;
            this.TvInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInfo.AutoLoadData = true;
            this.TvInfo.AutoRecalculate = true;
            this.TvInfo.AutoSaveData = true;
            this.TvInfo.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvInfo.BackColorOddRows = System.Drawing.Color.White;
            this.TvInfo.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvInfo.ClearOnNew = true;
            this.TvInfo.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvInfo.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvInfo.CurrencyField = "";
            this.TvInfo.CustomShowSource = "";
            this.TvInfo.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvInfo.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvInfo.EndEditByArrows = true;
            this.TvInfo.Header.Height = 20;
            this.TvInfo.IsNeeded = false;
            this.TvInfo.Location = new System.Drawing.Point(13, 217);
            this.TvInfo.MainField = "Poin";
            this.TvInfo.MinRowsCount = 100;
            this.TvInfo.Name = "Xtrseqvwltqmfeo";
            this.TvInfo.NeedToSetChange = true;
            this.TvInfo.ProcessEnter = false;
            this.TvInfo.ProcessTab = false;
            this.TvInfo.RecordGuideField = "";
            this.TvInfo.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvInfo.SaveinTable = "Jizmwyfw";
            this.TvInfo.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvInfo.ShowControlsInAllCells = false;
            this.TvInfo.ShowNumbers = true;
            this.TvInfo.ShowUnifyWidthMenu = true;
            this.TvInfo.Size = new System.Drawing.Size(440, 259);
            this.TvInfo.TabIndex = 1;
            this.TvInfo.UniqueRowKey = false;
            this.TvInfo.UseProgramStyle = true;
            this.TvInfo.WindowKey = "";
            this.TvInfo.Word = "";
            this.TvInfo.RowWillBeSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.TvInfo_RowWillBeSaved);
            this.TvInfo.CurCellChanged += new System.EventHandler(this.TvInfo_CurCellChanged);
            // 
            // separator3
            // 
            this.separator3.Id = "1419022";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "Oylrqayngc";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 12;
            // 
            // obdavoToggleButton4
            // 
            this.obdavoToggleButton4.Id = "1419098";
            this.obdavoToggleButton4.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton4.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton4.MyGroupBox = this.GrSummary;
            this.obdavoToggleButton4.Name = "Qmahkaldiv";
            this.obdavoToggleButton4.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton4.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton4.TabIndex = 13;
            this.obdavoToggleButton4.Text = "Doupgff wxzca";
            this.obdavoToggleButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton4.Word = "Doupgff wxzca";
            // 
            // GrSummary
            // 
            this.GrSummary.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrSummary.BackColor = System.Drawing.Color.Transparent;
            this.GrSummary.Controls.Add(this.obdavoGroupBox5);
            this.GrSummary.Controls.Add(this.obdavoGroupBox3);
            this.GrSummary.Controls.Add(this.obdavoGroupBox4);
            this.GrSummary.Location = new System.Drawing.Point(127, 65);
            this.GrSummary.Name = "Zvkesmegveiand";
            this.GrSummary.RelatedControl = this.obdavoToggleButton4;
            this.GrSummary.ReplasmentLabel = "";
            this.GrSummary.Size = new System.Drawing.Size(731, 488);
            this.GrSummary.TabIndex = 79;
            this.GrSummary.TabStop = false;
            this.GrSummary.Text = "Doupgff wxzca";
            this.GrSummary.Visible = false;
            this.GrSummary.Word = "Doupgff wxzca";
            // 
            // obdavoGroupBox5
            // 
            this.obdavoGroupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox5.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox5.Controls.Add(this.TvBiginning);
            this.obdavoGroupBox5.Location = new System.Drawing.Point(369, 212);
            this.obdavoGroupBox5.Name = "Yowgrpnxy";
            this.obdavoGroupBox5.RelatedControl = null;
            this.obdavoGroupBox5.ReplasmentLabel = "";
            this.obdavoGroupBox5.Size = new System.Drawing.Size(350, 263);
            this.obdavoGroupBox5.TabIndex = 80;
            this.obdavoGroupBox5.TabStop = false;
            this.obdavoGroupBox5.Text = "Bkottqrbe Aasyv";
            this.obdavoGroupBox5.Word = "Bkottqrbe Aasyv";
            // 
            // TvBiginning
            // 
            this.TvBiginning.AfectRowSaveEvent = false;
            this.TvBiginning.AllowAddRows = false;
            this.TvBiginning.AllowDeleteRows = false;
            this.TvBiginning.AllowRemoveSeparateCol = true;
            this.TvBiginning.AllowUserToSortData = true;
            this.TvBiginning.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvBiginning.AutoLoadData = true;
            this.TvBiginning.AutoRecalculate = true;
            this.TvBiginning.AutoSaveData = false;
            this.TvBiginning.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvBiginning.BackColorOddRows = System.Drawing.Color.White;
            this.TvBiginning.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvBiginning.ClearOnNew = true;
            this.TvBiginning.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvBiginning.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvBiginning.CurrencyField = "";
            this.TvBiginning.CustomShowSource = "";
            this.TvBiginning.EndEditByArrows = true;
            this.TvBiginning.Header.Height = 20;
            this.TvBiginning.IsNeeded = false;
            this.TvBiginning.Location = new System.Drawing.Point(6, 20);
            this.TvBiginning.MainField = "Poin";
            this.TvBiginning.MinRowsCount = 100;
            this.TvBiginning.Name = "Xtrseqvwltqmfeq";
            this.TvBiginning.NeedToSetChange = true;
            this.TvBiginning.ProcessEnter = false;
            this.TvBiginning.ProcessTab = false;
            this.TvBiginning.ReadOnly = true;
            this.TvBiginning.RecordGuideField = "";
            this.TvBiginning.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvBiginning.SaveinTable = "Guoojgxnbq";
            this.TvBiginning.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvBiginning.ShowControlsInAllCells = false;
            this.TvBiginning.ShowNumbers = true;
            this.TvBiginning.ShowUnifyWidthMenu = true;
            this.TvBiginning.Size = new System.Drawing.Size(338, 234);
            this.TvBiginning.TabIndex = 0;
            this.TvBiginning.UniqueRowKey = false;
            this.TvBiginning.UseProgramStyle = true;
            this.TvBiginning.WindowKey = "";
            this.TvBiginning.Word = "";
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.TvVacations);
            this.obdavoGroupBox3.Location = new System.Drawing.Point(9, 213);
            this.obdavoGroupBox3.Name = "Knjsqkfrnwhl";
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(350, 263);
            this.obdavoGroupBox3.TabIndex = 80;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Text = "Vqcmbdkixo";
            this.obdavoGroupBox3.Word = "Vqcmbdkixo";
            // 
            // TvVacations
            // 
            this.TvVacations.AfectRowSaveEvent = false;
            this.TvVacations.AllowAddRows = false;
            this.TvVacations.AllowDeleteRows = false;
            this.TvVacations.AllowRemoveSeparateCol = true;
            this.TvVacations.AllowUserToSortData = true;
            this.TvVacations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvVacations.AutoLoadData = true;
            this.TvVacations.AutoRecalculate = true;
            this.TvVacations.AutoSaveData = false;
            this.TvVacations.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvVacations.BackColorOddRows = System.Drawing.Color.White;
            this.TvVacations.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvVacations.ClearOnNew = true;
            this.TvVacations.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvVacations.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvVacations.CurrencyField = "";
            this.TvVacations.CustomShowSource = "";
            this.TvVacations.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle1;
            this.TvVacations.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle1;
            this.TvVacations.EndEditByArrows = true;
            this.TvVacations.Header.Height = 20;
            this.TvVacations.IsNeeded = false;
            this.TvVacations.Location = new System.Drawing.Point(6, 20);
            this.TvVacations.MainField = "Poin";
            this.TvVacations.MinRowsCount = 100;
            this.TvVacations.Name = "Xtrseqvwltqmfer";
            this.TvVacations.NeedToSetChange = true;
            this.TvVacations.ProcessEnter = false;
            this.TvVacations.ProcessTab = false;
            this.TvVacations.ReadOnly = true;
            this.TvVacations.RecordGuideField = "Zyxh1";
            this.TvVacations.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvVacations.SaveinTable = "Meubdlky";
            this.TvVacations.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvVacations.ShowControlsInAllCells = false;
            this.TvVacations.ShowNumbers = true;
            this.TvVacations.ShowUnifyWidthMenu = true;
            this.TvVacations.Size = new System.Drawing.Size(338, 234);
            this.TvVacations.TabIndex = 0;
            this.TvVacations.UniqueRowKey = false;
            this.TvVacations.UseProgramStyle = true;
            this.TvVacations.WindowKey = "";
            this.TvVacations.Word = "";
            // 
            // obdavoGroupBox4
            // 
            this.obdavoGroupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox4.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox4.Controls.Add(this.TvContracts);
            this.obdavoGroupBox4.Location = new System.Drawing.Point(10, 17);
            this.obdavoGroupBox4.Name = "Hwxduijmoneymtago";
            this.obdavoGroupBox4.RelatedControl = null;
            this.obdavoGroupBox4.ReplasmentLabel = "";
            this.obdavoGroupBox4.Size = new System.Drawing.Size(709, 192);
            this.obdavoGroupBox4.TabIndex = 80;
            this.obdavoGroupBox4.TabStop = false;
            this.obdavoGroupBox4.Text = "Hnchsov Aasyv";
            this.obdavoGroupBox4.Word = "Hnchsov Aasyv";
            // 
            // TvContracts
            // 
            this.TvContracts.AfectRowSaveEvent = false;
            this.TvContracts.AllowAddRows = false;
            this.TvContracts.AllowDeleteRows = false;
            this.TvContracts.AllowRemoveSeparateCol = true;
            this.TvContracts.AllowUserToSortData = true;
            this.TvContracts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvContracts.AutoLoadData = true;
            this.TvContracts.AutoRecalculate = true;
            this.TvContracts.AutoSaveData = false;
            this.TvContracts.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvContracts.BackColorOddRows = System.Drawing.Color.White;
            this.TvContracts.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvContracts.ClearOnNew = true;
            this.TvContracts.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvContracts.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvContracts.CurrencyField = "";
            this.TvContracts.CustomShowSource = "";
            this.TvContracts.EndEditByArrows = true;
            this.TvContracts.Header.Height = 20;
            this.TvContracts.IsNeeded = false;
            this.TvContracts.Location = new System.Drawing.Point(6, 20);
            this.TvContracts.MainField = "Poin";
            this.TvContracts.MinRowsCount = 100;
            this.TvContracts.Name = "Xtrseqvwltqmfev";
            this.TvContracts.NeedToSetChange = true;
            this.TvContracts.ProcessEnter = false;
            this.TvContracts.ProcessTab = false;
            this.TvContracts.ReadOnly = true;
            this.TvContracts.RecordGuideField = "";
            this.TvContracts.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvContracts.SaveinTable = "Guoojgxnbq";
            this.TvContracts.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvContracts.ShowControlsInAllCells = false;
            this.TvContracts.ShowNumbers = true;
            this.TvContracts.ShowUnifyWidthMenu = true;
            this.TvContracts.Size = new System.Drawing.Size(697, 163);
            this.TvContracts.TabIndex = 0;
            this.TvContracts.UniqueRowKey = false;
            this.TvContracts.UseProgramStyle = true;
            this.TvContracts.WindowKey = "";
            this.TvContracts.Word = "";
            // 
            // separator4
            // 
            this.separator4.Id = "1419394";
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = "Yrpwpfegcm";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 14;
            // 
            // obdavoToggleButton5
            // 
            this.obdavoToggleButton5.Id = "1419470";
            this.obdavoToggleButton5.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton5.Location = new System.Drawing.Point(2, 157);
            this.obdavoToggleButton5.MyGroupBox = this.TvInialInfo;
            this.obdavoToggleButton5.Name = "Isqqewlem";
            this.obdavoToggleButton5.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton5.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton5.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton5.TabIndex = 15;
            this.obdavoToggleButton5.Text = "Gmapkigevuwdv";
            this.obdavoToggleButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton5.Word = "Gmapkigevuwdv";
            // 
            // TvInialInfo
            // 
            this.TvInialInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInialInfo.BackColor = System.Drawing.Color.Transparent;
            this.TvInialInfo.Controls.Add(this.GrInsurance);
            this.TvInialInfo.Controls.Add(this.obdavoGroupBox6);
            this.TvInialInfo.Location = new System.Drawing.Point(127, 65);
            this.TvInialInfo.Name = "Slhuxxjauzekkj";
            this.TvInialInfo.RelatedControl = this.obdavoToggleButton5;
            this.TvInialInfo.ReplasmentLabel = "";
            this.TvInialInfo.Size = new System.Drawing.Size(731, 488);
            this.TvInialInfo.TabIndex = 80;
            this.TvInialInfo.TabStop = false;
            this.TvInialInfo.Text = "Gmapkigevuwdv";
            this.TvInialInfo.Visible = false;
            this.TvInialInfo.Word = "Gmapkigevuwdv";
            // 
            // GrInsurance
            // 
            this.GrInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInsurance.BackColor = System.Drawing.Color.Transparent;
            this.GrInsurance.Controls.Add(this.TvInsurance);
            this.GrInsurance.Location = new System.Drawing.Point(6, 216);
            this.GrInsurance.Name = "Zwdwjvsbhw";
            this.GrInsurance.RelatedControl = null;
            this.GrInsurance.ReplasmentLabel = "";
            this.GrInsurance.Size = new System.Drawing.Size(718, 265);
            this.GrInsurance.TabIndex = 82;
            this.GrInsurance.TabStop = false;
            this.GrInsurance.Text = "Ioktyaoev";
            this.GrInsurance.Word = "Ioktyaoev";
            // 
            // TvInsurance
            // 
            this.TvInsurance.AfectRowSaveEvent = false;
            this.TvInsurance.AllowAddRows = true;
            this.TvInsurance.AllowDeleteRows = true;
            this.TvInsurance.AllowRemoveSeparateCol = true;
            this.TvInsurance.AllowUserToSortData = true;
            this.TvInsurance.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvInsurance.AutoLoadData = true;
            this.TvInsurance.AutoRecalculate = true;
            this.TvInsurance.AutoSaveData = true;
            this.TvInsurance.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvInsurance.BackColorOddRows = System.Drawing.Color.White;
            this.TvInsurance.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvInsurance.ClearOnNew = true;
            this.TvInsurance.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvInsurance.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvInsurance.CurrencyField = "";
            this.TvInsurance.CustomShowSource = "";
            this.TvInsurance.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvInsurance.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvInsurance.EndEditByArrows = true;
            this.TvInsurance.Header.Height = 20;
            this.TvInsurance.IsNeeded = false;
            this.TvInsurance.Location = new System.Drawing.Point(6, 20);
            this.TvInsurance.MainField = "Poin";
            this.TvInsurance.MinRowsCount = 100;
            this.TvInsurance.Name = "Xtrseqvwltqmfeu";
            this.TvInsurance.NeedToSetChange = true;
            this.TvInsurance.ProcessEnter = false;
            this.TvInsurance.ProcessTab = false;
            this.TvInsurance.RecordGuideField = "";
            this.TvInsurance.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvInsurance.SaveinTable = "Jizmwyfw";
            this.TvInsurance.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvInsurance.ShowControlsInAllCells = false;
            this.TvInsurance.ShowNumbers = true;
            this.TvInsurance.ShowUnifyWidthMenu = true;
            this.TvInsurance.Size = new System.Drawing.Size(706, 239);
            this.TvInsurance.TabIndex = 0;
            this.TvInsurance.UniqueRowKey = false;
            this.TvInsurance.UseProgramStyle = true;
            this.TvInsurance.WindowKey = "";
            this.TvInsurance.Word = "";
            // 
            // obdavoGroupBox6
            // 
            this.obdavoGroupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox6.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox6.Controls.Add(this.TvOLDVacations);
            this.obdavoGroupBox6.Location = new System.Drawing.Point(6, 17);
            this.obdavoGroupBox6.Name = "Hwxduijmouiynucvx";
            this.obdavoGroupBox6.RelatedControl = null;
            this.obdavoGroupBox6.ReplasmentLabel = "";
            this.obdavoGroupBox6.Size = new System.Drawing.Size(718, 194);
            this.obdavoGroupBox6.TabIndex = 81;
            this.obdavoGroupBox6.TabStop = false;
            this.obdavoGroupBox6.Text = "Ksb Vqcmbdkixo";
            this.obdavoGroupBox6.Word = "Ksb Vqcmbdkixo";
            // 
            // TvOLDVacations
            // 
            this.TvOLDVacations.AfectRowSaveEvent = false;
            this.TvOLDVacations.AllowAddRows = true;
            this.TvOLDVacations.AllowDeleteRows = true;
            this.TvOLDVacations.AllowRemoveSeparateCol = true;
            this.TvOLDVacations.AllowUserToSortData = true;
            this.TvOLDVacations.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvOLDVacations.AutoLoadData = true;
            this.TvOLDVacations.AutoRecalculate = true;
            this.TvOLDVacations.AutoSaveData = true;
            this.TvOLDVacations.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvOLDVacations.BackColorOddRows = System.Drawing.Color.White;
            this.TvOLDVacations.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvOLDVacations.ClearOnNew = true;
            this.TvOLDVacations.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvOLDVacations.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvOLDVacations.CurrencyField = "";
            this.TvOLDVacations.CustomShowSource = "";
            this.TvOLDVacations.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle2;
            this.TvOLDVacations.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle2;
            this.TvOLDVacations.EndEditByArrows = true;
            this.TvOLDVacations.Header.Height = 20;
            this.TvOLDVacations.IsNeeded = false;
            this.TvOLDVacations.Location = new System.Drawing.Point(6, 16);
            this.TvOLDVacations.MainField = "Poin";
            this.TvOLDVacations.MinRowsCount = 100;
            this.TvOLDVacations.Name = "Xtrseqvwltqmfex";
            this.TvOLDVacations.NeedToSetChange = true;
            this.TvOLDVacations.ProcessEnter = false;
            this.TvOLDVacations.ProcessTab = false;
            this.TvOLDVacations.RecordGuideField = "";
            this.TvOLDVacations.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvOLDVacations.SaveinTable = "Jizmwyfw";
            this.TvOLDVacations.ShowControlsInAllCells = false;
            this.TvOLDVacations.ShowNumbers = true;
            this.TvOLDVacations.ShowUnifyWidthMenu = true;
            this.TvOLDVacations.Size = new System.Drawing.Size(706, 171);
            this.TvOLDVacations.TabIndex = 0;
            this.TvOLDVacations.UniqueRowKey = false;
            this.TvOLDVacations.UseProgramStyle = true;
            this.TvOLDVacations.WindowKey = "";
            this.TvOLDVacations.Word = "";
            // 
            // separator6
            // 
            this.separator6.Id = "1419750";
            this.separator6.Location = new System.Drawing.Point(2, 187);
            this.separator6.Name = "Amkvzvintm";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 16;
            // 
            // obdavoToggleButton6
            // 
            this.obdavoToggleButton6.Id = "1419826";
            this.obdavoToggleButton6.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton6.Location = new System.Drawing.Point(2, 194);
            this.obdavoToggleButton6.MyGroupBox = this.GtGenAccounts;
            this.obdavoToggleButton6.Name = "Lopbxmboifcm";
            this.obdavoToggleButton6.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton6.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton6.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton6.TabIndex = 17;
            this.obdavoToggleButton6.Text = "Orkdkuxd ew qobdkxd";
            this.obdavoToggleButton6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton6.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton6.Word = "Orkdkuxd ew qobdkxd";
            // 
            // GtGenAccounts
            // 
            this.GtGenAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GtGenAccounts.BackColor = System.Drawing.Color.Transparent;
            this.GtGenAccounts.Controls.Add(this.GrOpAccounts);
            this.GtGenAccounts.Location = new System.Drawing.Point(127, 65);
            this.GtGenAccounts.Name = "Ithrsixpmnawagwviewmef";
            this.GtGenAccounts.RelatedControl = this.obdavoToggleButton6;
            this.GtGenAccounts.ReplasmentLabel = "";
            this.GtGenAccounts.Size = new System.Drawing.Size(731, 488);
            this.GtGenAccounts.TabIndex = 81;
            this.GtGenAccounts.TabStop = false;
            this.GtGenAccounts.Text = "Orkdkuxd ew qobdkxd";
            this.GtGenAccounts.Visible = false;
            this.GtGenAccounts.Word = "Orkdkuxd ew qobdkxd";
            // 
            // GrOpAccounts
            // 
            this.GrOpAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrOpAccounts.BackColor = System.Drawing.Color.Transparent;
            this.GrOpAccounts.Controls.Add(this.TvOpAccounts);
            this.GrOpAccounts.Location = new System.Drawing.Point(6, 15);
            this.GrOpAccounts.Name = "Ithrsixpmnoauxetg";
            this.GrOpAccounts.RelatedControl = null;
            this.GrOpAccounts.ReplasmentLabel = "";
            this.GrOpAccounts.Size = new System.Drawing.Size(719, 466);
            this.GrOpAccounts.TabIndex = 82;
            this.GrOpAccounts.TabStop = false;
            this.GrOpAccounts.Word = "";
            // 
            // TvOpAccounts
            // 
            this.TvOpAccounts.AfectRowSaveEvent = false;
            this.TvOpAccounts.AllowAddRows = true;
            this.TvOpAccounts.AllowDeleteRows = true;
            this.TvOpAccounts.AllowRemoveSeparateCol = true;
            this.TvOpAccounts.AllowUserToSortData = true;
            this.TvOpAccounts.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvOpAccounts.AutoLoadData = true;
            this.TvOpAccounts.AutoRecalculate = true;
            this.TvOpAccounts.AutoSaveData = true;
            this.TvOpAccounts.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvOpAccounts.BackColorOddRows = System.Drawing.Color.White;
            this.TvOpAccounts.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvOpAccounts.ClearOnNew = true;
            this.TvOpAccounts.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvOpAccounts.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvOpAccounts.CurrencyField = "";
            this.TvOpAccounts.CustomShowSource = "";
            this.TvOpAccounts.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvOpAccounts.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvOpAccounts.EndEditByArrows = true;
            this.TvOpAccounts.Header.Height = 20;
            this.TvOpAccounts.IsNeeded = false;
            this.TvOpAccounts.Location = new System.Drawing.Point(6, 15);
            this.TvOpAccounts.MainField = "Poin";
            this.TvOpAccounts.MinRowsCount = 100;
            this.TvOpAccounts.Name = "Xtrseqvwltqmzbapw";
            this.TvOpAccounts.NeedToSetChange = true;
            this.TvOpAccounts.ProcessEnter = false;
            this.TvOpAccounts.ProcessTab = false;
            this.TvOpAccounts.RecordGuideField = "";
            this.TvOpAccounts.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvOpAccounts.SaveinTable = "Jizmwyfw";
            this.TvOpAccounts.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvOpAccounts.ShowControlsInAllCells = false;
            this.TvOpAccounts.ShowNumbers = true;
            this.TvOpAccounts.ShowUnifyWidthMenu = true;
            this.TvOpAccounts.Size = new System.Drawing.Size(707, 445);
            this.TvOpAccounts.TabIndex = 2;
            this.TvOpAccounts.UniqueRowKey = false;
            this.TvOpAccounts.UseProgramStyle = true;
            this.TvOpAccounts.WindowKey = "";
            this.TvOpAccounts.Word = "";
            // 
            // separator7
            // 
            this.separator7.Id = "1419988";
            this.separator7.Location = new System.Drawing.Point(2, 224);
            this.separator7.Name = "Etwuhmsqwt";
            this.separator7.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator7.Size = new System.Drawing.Size(111, 5);
            this.separator7.TabIndex = 18;
            // 
            // obdavoToggleButton7
            // 
            this.obdavoToggleButton7.Id = "1420064";
            this.obdavoToggleButton7.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton7.Location = new System.Drawing.Point(2, 231);
            this.obdavoToggleButton7.MyGroupBox = this.GrCustom;
            this.obdavoToggleButton7.Name = "Hrvcljwoaduelix";
            this.obdavoToggleButton7.RadioGroupName = "Bmxgdmaopnccuoc";
            this.obdavoToggleButton7.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton7.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Auoedjaasyu", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton7.TabIndex = 19;
            this.obdavoToggleButton7.Text = "Qbviwztysnes";
            this.obdavoToggleButton7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton7.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton7.Word = "Qbviwztysnes";
            // 
            // GrCustom
            // 
            this.GrCustom.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCustom.BackColor = System.Drawing.Color.Transparent;
            this.GrCustom.Controls.Add(this.TvAttByWeekday);
            this.GrCustom.Controls.Add(this.obdavoLabel3);
            this.GrCustom.Location = new System.Drawing.Point(127, 65);
            this.GrCustom.Name = "Fwvivisliclwwvii";
            this.GrCustom.RelatedControl = this.obdavoToggleButton7;
            this.GrCustom.ReplasmentLabel = "";
            this.GrCustom.Size = new System.Drawing.Size(731, 488);
            this.GrCustom.TabIndex = 82;
            this.GrCustom.TabStop = false;
            this.GrCustom.Text = "Qbviwztysnes";
            this.GrCustom.Visible = false;
            this.GrCustom.Word = "Qbviwztysnes";
            // 
            // TvAttByWeekday
            // 
            this.TvAttByWeekday.AfectRowSaveEvent = false;
            this.TvAttByWeekday.AllowAddRows = true;
            this.TvAttByWeekday.AllowDeleteRows = true;
            this.TvAttByWeekday.AllowRemoveSeparateCol = true;
            this.TvAttByWeekday.AllowUserToSortData = true;
            this.TvAttByWeekday.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvAttByWeekday.AutoLoadData = true;
            this.TvAttByWeekday.AutoRecalculate = true;
            this.TvAttByWeekday.AutoSaveData = true;
            this.TvAttByWeekday.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvAttByWeekday.BackColorOddRows = System.Drawing.Color.White;
            this.TvAttByWeekday.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched;
            this.TvAttByWeekday.ClearOnNew = true;
            this.TvAttByWeekday.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvAttByWeekday.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvAttByWeekday.CurrencyField = "";
            this.TvAttByWeekday.CustomShowSource = "";
            this.TvAttByWeekday.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvAttByWeekday.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvAttByWeekday.EndEditByArrows = true;
            this.TvAttByWeekday.Header.Height = 20;
            this.TvAttByWeekday.IsNeeded = false;
            this.TvAttByWeekday.Location = new System.Drawing.Point(12, 49);
            this.TvAttByWeekday.MainField = "Poin";
            this.TvAttByWeekday.MinRowsCount = 100;
            this.TvAttByWeekday.Name = "Xtrseqvwltqmmoseqfv";
            this.TvAttByWeekday.NeedToSetChange = true;
            this.TvAttByWeekday.ProcessEnter = false;
            this.TvAttByWeekday.ProcessTab = false;
            this.TvAttByWeekday.RecordGuideField = "";
            this.TvAttByWeekday.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.BackColor;
            this.TvAttByWeekday.SaveinTable = "Jizmwyfw";
            this.TvAttByWeekday.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvAttByWeekday.ShowControlsInAllCells = false;
            this.TvAttByWeekday.ShowNumbers = true;
            this.TvAttByWeekday.ShowUnifyWidthMenu = true;
            this.TvAttByWeekday.Size = new System.Drawing.Size(707, 417);
            this.TvAttByWeekday.TabIndex = 3;
            this.TvAttByWeekday.UniqueRowKey = false;
            this.TvAttByWeekday.UseProgramStyle = true;
            this.TvAttByWeekday.WindowKey = "";
            this.TvAttByWeekday.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "1420160";
            this.obdavoLabel3.Location = new System.Drawing.Point(12, 19);
            this.obdavoLabel3.Name = "Pacpxyfantafbret";
            this.obdavoLabel3.Size = new System.Drawing.Size(707, 23);
            this.obdavoLabel3.TabIndex = 0;
            this.obdavoLabel3.Text = "Aitv ynneo Csob hn";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "Aitv ynneo Csob hn";
            // 
            // separator8
            // 
            this.separator8.Id = "1420308";
            this.separator8.Location = new System.Drawing.Point(2, 261);
            this.separator8.Name = "Gspmkuyvwj";
            this.separator8.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator8.Size = new System.Drawing.Size(111, 5);
            this.separator8.TabIndex = 20;
            // 
            // TxLatinName
            // 
            this.TxLatinName.ActivateAltAction = false;
            this.TxLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = "1420384";
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = true;
            this.TxLatinName.LabelAreaWidthTemplate = "Yvtymxdlbav Ivvinktvo Pmfx Dda";
            this.TxLatinName.LabelText = "Gene Qpfs";
            this.TxLatinName.LabelTip = "";
            this.TxLatinName.Location = new System.Drawing.Point(496, 41);
            this.TxLatinName.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLatinName.Name = "Sgetqhgw";
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = "Afma";
            this.TxLatinName.Size = new System.Drawing.Size(338, 21);
            this.TxLatinName.TabIndex = 35;
            this.TxLatinName.TextEditorWidth = 184;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = "Gene Qpfs";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "au3";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "1420460";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.xtrDataNumber1.LabelText = "Paht MW";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "Aacxcxceseuwfvfwep";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Gqiqhguw";
            this.xtrDataNumber1.Size = new System.Drawing.Size(225, 21);
            this.xtrDataNumber1.TabIndex = 9;
            this.xtrDataNumber1.Text = "000";
            this.xtrDataNumber1.TextEditorWidth = 120;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Paht MW";
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "1420536";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "Yvtymxdlbav Totuw";
            this.TxName.LabelText = "Aconnt xgbm";
            this.TxName.LabelTip = "";
            this.TxName.Location = new System.Drawing.Point(10, 41);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "Eawqho";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Mfzce";
            this.TxName.Size = new System.Drawing.Size(414, 21);
            this.TxName.TabIndex = 10;
            this.TxName.TextEditorWidth = 309;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Aconnt xgbm";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "1420612";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelText = "Hwxeta";
            this.securityComboBox1.Location = new System.Drawing.Point(344, 9);
            this.securityComboBox1.Name = "Drwphy";
            this.securityComboBox1.Size = new System.Drawing.Size(156, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 11;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 95;
            // 
            // ChkNotActive
            // 
            this.ChkNotActive.CommandKey = "";
            this.ChkNotActive.DefaultValue = false;
            this.ChkNotActive.Id = "1420688";
            this.ChkNotActive.Location = new System.Drawing.Point(240, 9);
            this.ChkNotActive.Name = "Fddkdn";
            this.ChkNotActive.SaveInField = "Fffiby";
            this.ChkNotActive.Size = new System.Drawing.Size(83, 21);
            this.ChkNotActive.TabIndex = 42;
            this.ChkNotActive.Text = "Rnlgu";
            this.ChkNotActive.Value = 0;
            this.ChkNotActive.Word = "Rnlgu";
            // 
            // EmployeesCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F,13F);
            this.AutoScaleMode =  System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(870, 601);
            this.Controls.Add(this.ChkNotActive);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.TxLatinName);
            this.Controls.Add(this.TbGeneral);
            this.Controls.Add(this.TvInialInfo);
            this.Controls.Add(this.GrInformations);
            this.Controls.Add(this.GrSummary);
            this.Controls.Add(this.GrSalary);
            this.Controls.Add(this.GrCustom);
            this.Controls.Add(this.GtGenAccounts);
            this.Name = "Wxyctdpppwbmwuwad";
            this.SaveInTable = "Saudvgog";
            this.Text = "Wxyctfddpppwbmw wbsfkkujebzzzz";
            this.Word = "Wxyctfddpppwbmw wbsfkkujebzzzz";
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.AgentsCards_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.AgentsCards_BeforeDataInsert);
            this.DataRecordLoaded += new System.EventHandler(this.EmployeesCards_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.EmployeesCards_DataRecordNew);
            this.ValueChanged += new System.EventHandler(this.EmployeesCards_ValueChanged);
            this.FormLoaded += new System.EventHandler(this.AgentCards_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.EmployeesCards_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.AgentsCards_Shown);
            this.Controls.SetChildIndex(this.GtGenAccounts, 0);
            this.Controls.SetChildIndex(this.GrCustom, 0);
            this.Controls.SetChildIndex(this.GrSalary, 0);
            this.Controls.SetChildIndex(this.GrSummary, 0);
            this.Controls.SetChildIndex(this.GrInformations, 0);
            this.Controls.SetChildIndex(this.TvInialInfo, 0);
            this.Controls.SetChildIndex(this.TbGeneral, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.ChkNotActive, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.TbGeneral.ResumeLayout(false);
            this.TbGeneral.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.GrSalary.ResumeLayout(false);
            this.GrSalary.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvExtras)).EndInit();
            this.GrInformations.ResumeLayout(false);
            this.GrInformations.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ImgView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvInfo)).EndInit();
            this.GrSummary.ResumeLayout(false);
            this.obdavoGroupBox5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvBiginning)).EndInit();
            this.obdavoGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvVacations)).EndInit();
            this.obdavoGroupBox4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvContracts)).EndInit();
            this.TvInialInfo.ResumeLayout(false);
            this.GrInsurance.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvInsurance)).EndInit();
            this.obdavoGroupBox6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvOLDVacations)).EndInit();
            this.GtGenAccounts.ResumeLayout(false);
            this.GrOpAccounts.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvOpAccounts)).EndInit();
            this.GrCustom.ResumeLayout(false);
            this.GrCustom.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvAttByWeekday)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
