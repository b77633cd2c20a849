using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    
    public partial class AgentsCards : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        
        #region Windows Form Designer generated code
        
        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AgentsCards));
            this.CmbPref = new Controls.EnterDataXtra.XtrDataCombo();
            this.CmbSuffix = new Controls.EnterDataXtra.XtrDataCombo();
            this.TxName = new Controls.EnterDataXtra.XtrDataText();
            this.enterTextData2 = new Controls.EnterDataXtra.XtrDataText();
            this.TxPhone = new Controls.EnterDataXtra.XtrDataText();
            this.TxPhone2 = new Controls.EnterDataXtra.XtrDataText();
            this.enterTextData5 = new Controls.EnterDataXtra.XtrDataText();
            this.TxLatinName = new Controls.EnterDataXtra.XtrDataText();
            this.TxtAdress = new Controls.EnterDataXtra.XtrDataText();
            this.enterTextData9 = new Controls.EnterDataXtra.XtrDataText();
            this.TxAcc = new Controls.EnterDataXtra.XtrSearchData();
            this.TxMobile = new Controls.EnterDataXtra.XtrDataText();
            this.TxMainAcc = new Controls.EnterDataXtra.XtrSearchData();
            this.ChkBIAcc = new Controls.Ribbon.XtrCheckBox();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.BtBrowse = new Controls.Ribbon.ObdavoButton();
            this.securityComboBox1 = new Controls.EnterDataXtra.SecurityComboBox();
            this.xtrDataText2 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Controls.EnterDataXtra.XtrDataNumber();
            this.CmbPriceType = new Controls.EnterDataXtra.XtrDataCombo();
            this.ChkNotActive = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoNavigationBar1 = new Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxIBAN = new Controls.EnterDataXtra.XtrDataText();
            this.TxMail = new Controls.EnterDataXtra.XtrDataText();
            this.eDBirthdate = new Controls.EnterDataXtra.XtrDataDate();
            this.SrhMainGroup = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText21 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText14 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText17 = new Controls.EnterDataXtra.XtrDataText();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrProperties = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumber3 = new Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber4 = new Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumber7 = new Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDuration = new Controls.EnterDataXtra.XtrDataNumber();
            this.CmbDueAgeType = new Controls.EnterDataXtra.XtrDataCombo();
            this.obdavoGroupBox3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumber5 = new Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber6 = new Controls.EnterDataXtra.XtrDataNumber();
            this.BtRtl = new Controls.GenaralControls.SpDropDown();
            this.GrItems = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvItems = new Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkCreditNotAllowed = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator3 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrCategories = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataText4 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText12 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText7 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText11 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText10 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText6 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText5 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText9 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText8 = new Controls.EnterDataXtra.XtrDataText();
            this.SrhMainAgent = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhRegionID = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhAddress = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData10 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData8 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData9 = new Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCardCategory2 = new Controls.EnterDataXtra.XtrSearchData();
            this.SrhItemCardCategory1 = new Controls.EnterDataXtra.XtrSearchData();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Controls.Ribbon.ObdavoToggleButton();
            this.GrTaxInfo = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataText24 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText23 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText22 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText16 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText19 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText20 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText18 = new Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText15 = new Controls.EnterDataXtra.XtrDataText();
            this.CmbTaxType = new Controls.EnterDataXtra.XtrDataCombo();
            this.xtrDataText13 = new Controls.EnterDataXtra.XtrDataText();
            this.SrhTaxAccount = new Controls.EnterDataXtra.XtrSearchData();
            this.TxTaxCode = new Controls.EnterDataXtra.XtrDataText();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.separator4 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrDataNumber2 = new Controls.EnterDataXtra.XtrDataNumber();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrProperties.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            this.obdavoGroupBox2.SuspendLayout();
            this.obdavoGroupBox3.SuspendLayout();
            this.GrItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvItems)).BeginInit();
            this.GrCategories.SuspendLayout();
            this.GrTaxInfo.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(739, 550);
            this.BtnClose.TabIndex = 11;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(645, 550);
            this.BtnDelete.TabIndex = 10;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(551, 550);
            this.BtnUpdate.TabIndex = 9;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(457, 550);
            this.BtnNew.TabIndex = 8;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(363, 550);
            this.BtnInsert.TabIndex = 7;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left;
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(6, 454);
            this.BtnPrint.Size = new System.Drawing.Size(157, 23);
            this.BtnPrint.TabIndex = 13;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            // 
            // CmbPref
            // 
            this.CmbPref.CharsList = "";
            this.CmbPref.ClearOnNew = false;
            this.CmbPref.DataValue = "";
            this.CmbPref.DefaultValue = null;
            this.CmbPref.DisplayMemberIsTerm = false;
            this.CmbPref.DrawMode = DrawMode.Normal;
            this.CmbPref.DroppedDown = false;
            this.CmbPref.FormatInfo = null;
            this.CmbPref.FormatString = "";
            this.CmbPref.FormattingEnabled = false;
            this.CmbPref.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669642);
            this.CmbPref.IsNeeded = false;
            this.CmbPref.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.CmbPref.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111420);
            this.CmbPref.Location = new System.Drawing.Point(12, 17);
            this.CmbPref.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPref.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669718);
            this.CmbPref.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111420);
            this.CmbPref.ReserveWord = "";
            this.CmbPref.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111420);
            this.CmbPref.SearchCondition = "";
            this.CmbPref.Size = new System.Drawing.Size(306, 21);
            this.CmbPref.Sorted = false;
            this.CmbPref.SourceStatement = "";
            this.CmbPref.TabIndex = 0;
            this.CmbPref.TextEditorWidth = 224;
            this.CmbPref.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPref.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbPref.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111420);
            // 
            // CmbSuffix
            // 
            this.CmbSuffix.CharsList = "";
            this.CmbSuffix.ClearOnNew = false;
            this.CmbSuffix.DataValue = "";
            this.CmbSuffix.DefaultValue = null;
            this.CmbSuffix.DisplayMemberIsTerm = false;
            this.CmbSuffix.DrawMode = DrawMode.Normal;
            this.CmbSuffix.DroppedDown = false;
            this.CmbSuffix.FormatInfo = null;
            this.CmbSuffix.FormatString = "";
            this.CmbSuffix.FormattingEnabled = false;
            this.CmbSuffix.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669736);
            this.CmbSuffix.IsNeeded = false;
            this.CmbSuffix.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.CmbSuffix.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111486);
            this.CmbSuffix.Location = new System.Drawing.Point(335, 17);
            this.CmbSuffix.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbSuffix.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669812);
            this.CmbSuffix.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111486);
            this.CmbSuffix.ReserveWord = "";
            this.CmbSuffix.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111486);
            this.CmbSuffix.SearchCondition = "";
            this.CmbSuffix.Size = new System.Drawing.Size(307, 21);
            this.CmbSuffix.Sorted = false;
            this.CmbSuffix.SourceStatement = "";
            this.CmbSuffix.TabIndex = 1;
            this.CmbSuffix.TextEditorWidth = 225;
            this.CmbSuffix.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbSuffix.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbSuffix.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111486);
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669834);
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508);
            this.TxName.LabelTip = "";
            this.TxName.Location = new System.Drawing.Point(13, 37);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99424);
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108938);
            this.TxName.Size = new System.Drawing.Size(395, 21);
            this.TxName.TabIndex = 0;
            this.TxName.TextEditorWidth = 296;
            this.TxName.ValueEquation = "";
            this.TxName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(27508);
            // 
            // enterTextData2
            // 
            this.enterTextData2.ActivateAltAction = false;
            this.enterTextData2.CharsList = "";
            this.enterTextData2.ClearOnNew = true;
            this.enterTextData2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669910);
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = false;
            this.enterTextData2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.enterTextData2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016);
            this.enterTextData2.LabelTip = "";
            this.enterTextData2.Location = new System.Drawing.Point(12, 256);
            this.enterTextData2.MaxLength = 256;
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064774);
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.ReserveWord = "";
            this.enterTextData2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016);
            this.enterTextData2.Size = new System.Drawing.Size(339, 21);
            this.enterTextData2.TabIndex = 10;
            this.enterTextData2.TextEditorWidth = 270;
            this.enterTextData2.ValueEquation = "";
            this.enterTextData2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111016);
            // 
            // TxPhone
            // 
            this.TxPhone.ActivateAltAction = false;
            this.TxPhone.CharsList = "";
            this.TxPhone.ClearOnNew = true;
            this.TxPhone.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1669986);
            this.TxPhone.IsNeeded = false;
            this.TxPhone.IsUnique = false;
            this.TxPhone.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxPhone.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
            this.TxPhone.LabelTip = "";
            this.TxPhone.Location = new System.Drawing.Point(12, 45);
            this.TxPhone.MaxLength = 256;
            this.TxPhone.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxPhone.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316736);
            this.TxPhone.RelatedLabel = null;
            this.TxPhone.ReserveWord = "";
            this.TxPhone.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
            this.TxPhone.Size = new System.Drawing.Size(306, 21);
            this.TxPhone.TabIndex = 2;
            this.TxPhone.TextEditorWidth = 237;
            this.TxPhone.ValueEquation = "";
            this.TxPhone.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23498);
            // 
            // TxPhone2
            // 
            this.TxPhone2.ActivateAltAction = false;
            this.TxPhone2.CharsList = "";
            this.TxPhone2.ClearOnNew = true;
            this.TxPhone2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670062);
            this.TxPhone2.IsNeeded = false;
            this.TxPhone2.IsUnique = false;
            this.TxPhone2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxPhone2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111176);
            this.TxPhone2.LabelTip = "";
            this.TxPhone2.Location = new System.Drawing.Point(335, 45);
            this.TxPhone2.MaxLength = 256;
            this.TxPhone2.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxPhone2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316640);
            this.TxPhone2.RelatedLabel = null;
            this.TxPhone2.ReserveWord = "";
            this.TxPhone2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111160);
            this.TxPhone2.Size = new System.Drawing.Size(307, 21);
            this.TxPhone2.TabIndex = 3;
            this.TxPhone2.TextEditorWidth = 238;
            this.TxPhone2.ValueEquation = "";
            this.TxPhone2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111176);
            // 
            // enterTextData5
            // 
            this.enterTextData5.ActivateAltAction = false;
            this.enterTextData5.CharsList = "";
            this.enterTextData5.ClearOnNew = true;
            this.enterTextData5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670138);
            this.enterTextData5.IsNeeded = false;
            this.enterTextData5.IsUnique = false;
            this.enterTextData5.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.enterTextData5.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111270);
            this.enterTextData5.LabelTip = "";
            this.enterTextData5.Location = new System.Drawing.Point(335, 101);
            this.enterTextData5.MaximumSize = new System.Drawing.Size(338, 21);
            this.enterTextData5.MaxLength = 256;
            this.enterTextData5.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1066534);
            this.enterTextData5.RelatedLabel = null;
            this.enterTextData5.ReserveWord = "";
            this.enterTextData5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111270);
            this.enterTextData5.Size = new System.Drawing.Size(307, 21);
            this.enterTextData5.TabIndex = 7;
            this.enterTextData5.TextEditorWidth = 238;
            this.enterTextData5.ValueEquation = "";
            this.enterTextData5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111270);
            // 
            // TxLatinName
            // 
            this.TxLatinName.ActivateAltAction = false;
            this.TxLatinName.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670214);
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = false;
            this.TxLatinName.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxLatinName.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
            this.TxLatinName.LabelTip = "";
            this.TxLatinName.Location = new System.Drawing.Point(476, 37);
            this.TxLatinName.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLatinName.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(107754);
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100868);
            this.TxLatinName.Size = new System.Drawing.Size(338, 21);
            this.TxLatinName.TabIndex = 1;
            this.TxLatinName.TextEditorWidth = 184;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93508);
            // 
            // TxtAdress
            // 
            this.TxtAdress.ActivateAltAction = false;
            this.TxtAdress.CharsList = "";
            this.TxtAdress.ClearOnNew = true;
            this.TxtAdress.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670290);
            this.TxtAdress.IsNeeded = false;
            this.TxtAdress.IsUnique = false;
            this.TxtAdress.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxtAdress.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111218);
            this.TxtAdress.LabelTip = "";
            this.TxtAdress.Location = new System.Drawing.Point(12, 392);
            this.TxtAdress.MaxLength = 510;
            this.TxtAdress.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxtAdress.Multiline = true;
            this.TxtAdress.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145996);
            this.TxtAdress.RelatedLabel = null;
            this.TxtAdress.ReserveWord = "";
            this.TxtAdress.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111194);
            this.TxtAdress.Size = new System.Drawing.Size(630, 33);
            this.TxtAdress.TabIndex = 21;
            this.TxtAdress.TextEditorWidth = 531;
            this.TxtAdress.ValueEquation = "";
            this.TxtAdress.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111218);
            // 
            // enterTextData9
            // 
            this.enterTextData9.ActivateAltAction = false;
            this.enterTextData9.CharsList = "";
            this.enterTextData9.ClearOnNew = true;
            this.enterTextData9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670366);
            this.enterTextData9.IsNeeded = false;
            this.enterTextData9.IsUnique = false;
            this.enterTextData9.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.enterTextData9.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111610);
            this.enterTextData9.LabelTip = "";
            this.enterTextData9.Location = new System.Drawing.Point(12, 101);
            this.enterTextData9.MaximumSize = new System.Drawing.Size(338, 21);
            this.enterTextData9.MaxLength = 256;
            this.enterTextData9.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1105006);
            this.enterTextData9.RelatedLabel = null;
            this.enterTextData9.ReserveWord = "";
            this.enterTextData9.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111610);
            this.enterTextData9.Size = new System.Drawing.Size(306, 21);
            this.enterTextData9.TabIndex = 6;
            this.enterTextData9.TextEditorWidth = 237;
            this.enterTextData9.ValueEquation = "";
            this.enterTextData9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111610);
            // 
            // TxAcc
            // 
            this.TxAcc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TxAcc.ClearOnNew = true;
            this.TxAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.TxAcc.DefaultValue = "";
            this.TxAcc.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670442);
            this.TxAcc.IsNeeded = true;
            this.TxAcc.IsUnique = false;
            this.TxAcc.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.TxAcc.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484540);
            this.TxAcc.LabelTip = "";
            this.TxAcc.Location = new System.Drawing.Point(5, 551);
            this.TxAcc.MaximumSize = new System.Drawing.Size(302, 21);
            this.TxAcc.MaxLength = 256;
            this.TxAcc.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1102336);
            this.TxAcc.RelatedLabel = null;
            this.TxAcc.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(109002);
            this.TxAcc.SearchAutoType = ICardType.NormalAccounts;
            this.TxAcc.SearchCondition = "";
            this.TxAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.TxAcc.Size = new System.Drawing.Size(302, 21);
            this.TxAcc.TabIndex = 6;
            this.TxAcc.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxAcc.TextEditorWidth = 203;
            this.TxAcc.Value = "";
            this.TxAcc.ValueEquation = "";
            this.TxAcc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(484540);
            // 
            // TxMobile
            // 
            this.TxMobile.ActivateAltAction = false;
            this.TxMobile.CharsList = "";
            this.TxMobile.ClearOnNew = true;
            this.TxMobile.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670518);
            this.TxMobile.IsNeeded = false;
            this.TxMobile.IsUnique = false;
            this.TxMobile.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxMobile.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23512);
            this.TxMobile.LabelTip = "";
            this.TxMobile.Location = new System.Drawing.Point(12, 73);
            this.TxMobile.MaxLength = 256;
            this.TxMobile.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxMobile.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1316544);
            this.TxMobile.RelatedLabel = null;
            this.TxMobile.ReserveWord = "";
            this.TxMobile.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23512);
            this.TxMobile.Size = new System.Drawing.Size(306, 21);
            this.TxMobile.TabIndex = 4;
            this.TxMobile.TextEditorWidth = 237;
            this.TxMobile.ValueEquation = "";
            this.TxMobile.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23512);
            // 
            // TxMainAcc
            // 
            this.TxMainAcc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.TxMainAcc.ClearOnNew = false;
            this.TxMainAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.TxMainAcc.DefaultValue = "";
            this.TxMainAcc.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670594);
            this.TxMainAcc.IsNeeded = false;
            this.TxMainAcc.IsUnique = false;
            this.TxMainAcc.LabelAreaWidthTemplate = "";
            this.TxMainAcc.LabelTip = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338256);
            this.TxMainAcc.Location = new System.Drawing.Point(24, 521);
            this.TxMainAcc.MaximumSize = new System.Drawing.Size(250, 21);
            this.TxMainAcc.MaxLength = 256;
            this.TxMainAcc.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338368);
            this.TxMainAcc.ReadOnly = true;
            this.TxMainAcc.RelatedLabel = null;
            this.TxMainAcc.SaveInField = "";
            this.TxMainAcc.SearchAutoType = ICardType.MainAccounts;
            this.TxMainAcc.SearchCondition = "";
            this.TxMainAcc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.TxMainAcc.Size = new System.Drawing.Size(250, 21);
            this.TxMainAcc.TabIndex = 31;
            this.TxMainAcc.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.TxMainAcc.TextEditorWidth = 244;
            this.TxMainAcc.Value = "";
            this.TxMainAcc.ValueEquation = "";
            this.TxMainAcc.Word = "";
            // 
            // ChkBIAcc
            // 
            this.ChkBIAcc.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.ChkBIAcc.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670670);
            this.ChkBIAcc.Location = new System.Drawing.Point(5, 494);
            this.ChkBIAcc.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338208);
            this.ChkBIAcc.Size = new System.Drawing.Size(164, 23);
            this.ChkBIAcc.TabIndex = 5;
            this.ChkBIAcc.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338256);
            this.ChkBIAcc.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1338256);
            this.ChkBIAcc.CheckedChanged += ChkBIAcc_CheckedChanged;
            // 
            // enterImageData1
            // 
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99706);
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(6, 257);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99712);
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99746);
            this.enterImageData1.Size = new System.Drawing.Size(157, 162);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 27;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
            // 
            // BtBrowse
            // 
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670746);
            this.BtBrowse.Location = new System.Drawing.Point(6, 426);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99654);
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(157, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 12;
            this.BtBrowse.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
            this.BtBrowse.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99674);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670822);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.securityComboBox1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99844);
            this.securityComboBox1.Location = new System.Drawing.Point(314, 9);
            this.securityComboBox1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99864);
            this.securityComboBox1.Size = new System.Drawing.Size(224, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 112;
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670898);
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23446);
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(12, 129);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100532);
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23446);
            this.xtrDataText2.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText2.TabIndex = 8;
            this.xtrDataText2.TextEditorWidth = 237;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23446);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1670974);
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataNumber1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112050);
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(12, 46);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297590);
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112010);
            this.xtrDataNumber1.Size = new System.Drawing.Size(267, 21);
            this.xtrDataNumber1.TabIndex = 1;
            this.xtrDataNumber1.TextEditorWidth = 159;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(112050);
            // 
            // CmbPriceType
            // 
            this.CmbPriceType.CharsList = "";
            this.CmbPriceType.ClearOnNew = false;
            this.CmbPriceType.DataValue = null;
            this.CmbPriceType.DefaultValue = null;
            this.CmbPriceType.DisplayMemberIsTerm = false;
            this.CmbPriceType.DrawMode = DrawMode.Normal;
            this.CmbPriceType.DroppedDown = false;
            this.CmbPriceType.Editable = false;
            this.CmbPriceType.FormatInfo = null;
            this.CmbPriceType.FormatString = "";
            this.CmbPriceType.FormattingEnabled = false;
            this.CmbPriceType.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671050);
            this.CmbPriceType.IsNeeded = false;
            this.CmbPriceType.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.CmbPriceType.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111136);
            this.CmbPriceType.Location = new System.Drawing.Point(12, 17);
            this.CmbPriceType.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1181658);
            this.CmbPriceType.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbPriceType.ReserveWord = "";
            this.CmbPriceType.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111100);
            this.CmbPriceType.SearchCondition = "";
            this.CmbPriceType.Size = new System.Drawing.Size(267, 21);
            this.CmbPriceType.Sorted = false;
            this.CmbPriceType.SourceStatement = "";
            this.CmbPriceType.TabIndex = 0;
            this.CmbPriceType.TextEditorWidth = 155;
            this.CmbPriceType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPriceType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPriceType.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111136);
            // 
            // ChkNotActive
            // 
            this.ChkNotActive.CommandKey = "";
            this.ChkNotActive.DefaultValue = false;
            this.ChkNotActive.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1549070);
            this.ChkNotActive.Location = new System.Drawing.Point(221, 9);
            this.ChkNotActive.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1103314);
            this.ChkNotActive.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101006);
            this.ChkNotActive.Size = new System.Drawing.Size(83, 21);
            this.ChkNotActive.TabIndex = 41;
            this.ChkNotActive.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101028);
            this.ChkNotActive.Value = 0;
            this.ChkNotActive.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101028);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671126);
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(5, 61);
            this.obdavoNavigationBar1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185034);
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(159, 193);
            this.obdavoNavigationBar1.TabIndex = 42;
            this.obdavoNavigationBar1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185034);
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671202);
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(39050);
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(155, 5);
            this.separator5.TabIndex = 8;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671278);
            this.toggleButton1.Location = new System.Drawing.Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrGeneral;
            this.toggleButton1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1076412);
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1076442)))))});
            this.toggleButton1.Size = new System.Drawing.Size(155, 28);
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | (AnchorStyles.Right);
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.TxIBAN);
            this.GrGeneral.Controls.Add(this.TxMail);
            this.GrGeneral.Controls.Add(this.eDBirthdate);
            this.GrGeneral.Controls.Add(this.SrhMainGroup);
            this.GrGeneral.Controls.Add(this.CmbPref);
            this.GrGeneral.Controls.Add(this.CmbSuffix);
            this.GrGeneral.Controls.Add(this.xtrDataText21);
            this.GrGeneral.Controls.Add(this.enterTextData5);
            this.GrGeneral.Controls.Add(this.enterTextData2);
            this.GrGeneral.Controls.Add(this.TxPhone);
            this.GrGeneral.Controls.Add(this.xtrDataText2);
            this.GrGeneral.Controls.Add(this.xtrDataText14);
            this.GrGeneral.Controls.Add(this.TxtAdress);
            this.GrGeneral.Controls.Add(this.TxPhone2);
            this.GrGeneral.Controls.Add(this.xtrDataText17);
            this.GrGeneral.Controls.Add(this.TxMobile);
            this.GrGeneral.Controls.Add(this.enterTextData9);
            this.GrGeneral.Location = new System.Drawing.Point(172, 63);
            this.GrGeneral.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185324);
            this.GrGeneral.RelatedControl = this.toggleButton1;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(655, 443);
            this.GrGeneral.TabIndex = 3;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            this.GrGeneral.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(185306);
            // 
            // TxIBAN
            // 
            this.TxIBAN.ActivateAltAction = false;
            this.TxIBAN.CharsList = "";
            this.TxIBAN.ClearOnNew = true;
            this.TxIBAN.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671354);
            this.TxIBAN.IsNeeded = false;
            this.TxIBAN.IsUnique = false;
            this.TxIBAN.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxIBAN.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(902096);
            this.TxIBAN.LabelTip = "";
            this.TxIBAN.Location = new System.Drawing.Point(364, 287);
            this.TxIBAN.MaxLength = 256;
            this.TxIBAN.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxIBAN.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1413824);
            this.TxIBAN.RelatedLabel = null;
            this.TxIBAN.ReserveWord = "";
            this.TxIBAN.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(902096);
            this.TxIBAN.Size = new System.Drawing.Size(277, 21);
            this.TxIBAN.TabIndex = 60;
            this.TxIBAN.TextEditorWidth = 208;
            this.TxIBAN.ValueEquation = "";
            this.TxIBAN.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(902096);
            // 
            // TxMail
            // 
            this.TxMail.ActivateAltAction = false;
            this.TxMail.CharsList = "";
            this.TxMail.ClearOnNew = true;
            this.TxMail.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671430);
            this.TxMail.IsNeeded = false;
            this.TxMail.IsUnique = false;
            this.TxMail.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxMail.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111258);
            this.TxMail.LabelTip = "";
            this.TxMail.Location = new System.Drawing.Point(335, 73);
            this.TxMail.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxMail.MaxLength = 256;
            this.TxMail.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxMail.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1146640);
            this.TxMail.RelatedLabel = null;
            this.TxMail.ReserveWord = "";
            this.TxMail.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111244);
            this.TxMail.Size = new System.Drawing.Size(307, 21);
            this.TxMail.TabIndex = 24;
            this.TxMail.TextEditorWidth = 238;
            this.TxMail.ValueEquation = "";
            this.TxMail.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111258);
            // 
            // eDBirthdate
            // 
            this.eDBirthdate.AllowNullValues = true;
            this.eDBirthdate.DateFormat = DateFormats.MinusShort;
            this.eDBirthdate.DateType = IDateType.Miladi;
            this.eDBirthdate.DateValue = 46001D;
            this.eDBirthdate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDBirthdate.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671506);
            this.eDBirthdate.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.eDBirthdate.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111966);
            this.eDBirthdate.Location = new System.Drawing.Point(12, 159);
            this.eDBirthdate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDBirthdate.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671582);
            this.eDBirthdate.OnlyDate = false;
            this.eDBirthdate.RelatedTimeControl = null;
            this.eDBirthdate.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111944);
            this.eDBirthdate.Size = new System.Drawing.Size(249, 21);
            this.eDBirthdate.TabIndex = 23;
            this.eDBirthdate.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671608);
            this.eDBirthdate.TextEditorWidth = 144;
            this.eDBirthdate.Value = new System.DateTime(2025, 12, 12, 0, 0, 0, 0);
            this.eDBirthdate.ValueEquation = "";
            this.eDBirthdate.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111966);
            // 
            // SrhMainGroup
            // 
            this.SrhMainGroup.ClearOnNew = false;
            this.SrhMainGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainGroup.DefaultValue = "";
            this.SrhMainGroup.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671630);
            this.SrhMainGroup.IsNeeded = false;
            this.SrhMainGroup.IsUnique = false;
            this.SrhMainGroup.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.SrhMainGroup.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111396);
            this.SrhMainGroup.LabelTip = "";
            this.SrhMainGroup.Location = new System.Drawing.Point(12, 318);
            this.SrhMainGroup.MaxLength = 256;
            this.SrhMainGroup.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1087362);
            this.SrhMainGroup.RelatedLabel = null;
            this.SrhMainGroup.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(362);
            this.SrhMainGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhMainGroup.SearchCondition = "";
            this.SrhMainGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainGroup.Size = new System.Drawing.Size(339, 21);
            this.SrhMainGroup.TabIndex = 22;
            this.SrhMainGroup.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhMainGroup.TextEditorWidth = 240;
            this.SrhMainGroup.Value = "";
            this.SrhMainGroup.ValueEquation = "";
            this.SrhMainGroup.ValueChanged += SrhMainGroup_ValueChanged;
            this.SrhMainGroup.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111396);
            // 
            // xtrDataText21
            // 
            this.xtrDataText21.ActivateAltAction = false;
            this.xtrDataText21.CharsList = "";
            this.xtrDataText21.ClearOnNew = true;
            this.xtrDataText21.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671706);
            this.xtrDataText21.IsNeeded = false;
            this.xtrDataText21.IsUnique = false;
            this.xtrDataText21.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText21.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111522);
            this.xtrDataText21.LabelTip = "";
            this.xtrDataText21.Location = new System.Drawing.Point(364, 256);
            this.xtrDataText21.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText21.MaxLength = 256;
            this.xtrDataText21.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText21.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1413612);
            this.xtrDataText21.RelatedLabel = null;
            this.xtrDataText21.ReserveWord = "";
            this.xtrDataText21.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111502);
            this.xtrDataText21.Size = new System.Drawing.Size(278, 21);
            this.xtrDataText21.TabIndex = 7;
            this.xtrDataText21.TextEditorWidth = 209;
            this.xtrDataText21.ValueEquation = "";
            this.xtrDataText21.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111522);
            // 
            // xtrDataText14
            // 
            this.xtrDataText14.ActivateAltAction = false;
            this.xtrDataText14.CharsList = "";
            this.xtrDataText14.ClearOnNew = true;
            this.xtrDataText14.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671782);
            this.xtrDataText14.IsNeeded = false;
            this.xtrDataText14.IsUnique = false;
            this.xtrDataText14.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText14.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            this.xtrDataText14.LabelTip = "";
            this.xtrDataText14.Location = new System.Drawing.Point(12, 349);
            this.xtrDataText14.MaxLength = 510;
            this.xtrDataText14.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText14.Multiline = true;
            this.xtrDataText14.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145890);
            this.xtrDataText14.RelatedLabel = null;
            this.xtrDataText14.ReserveWord = "";
            this.xtrDataText14.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            this.xtrDataText14.Size = new System.Drawing.Size(630, 33);
            this.xtrDataText14.TabIndex = 21;
            this.xtrDataText14.TextEditorWidth = 531;
            this.xtrDataText14.ValueEquation = "";
            this.xtrDataText14.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(99302);
            // 
            // xtrDataText17
            // 
            this.xtrDataText17.ActivateAltAction = false;
            this.xtrDataText17.CharsList = "";
            this.xtrDataText17.ClearOnNew = true;
            this.xtrDataText17.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671858);
            this.xtrDataText17.IsNeeded = false;
            this.xtrDataText17.IsUnique = false;
            this.xtrDataText17.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText17.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(902128);
            this.xtrDataText17.LabelTip = "";
            this.xtrDataText17.Location = new System.Drawing.Point(12, 287);
            this.xtrDataText17.MaxLength = 256;
            this.xtrDataText17.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText17.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1413718);
            this.xtrDataText17.RelatedLabel = null;
            this.xtrDataText17.ReserveWord = "";
            this.xtrDataText17.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(902108);
            this.xtrDataText17.Size = new System.Drawing.Size(339, 21);
            this.xtrDataText17.TabIndex = 4;
            this.xtrDataText17.TextEditorWidth = 270;
            this.xtrDataText17.ValueEquation = "";
            this.xtrDataText17.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(902128);
            // 
            // separator2
            // 
            this.separator2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1671934);
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35222);
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(155, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672010);
            this.toggleButton2.Location = new System.Drawing.Point(2, 46);
            this.toggleButton2.MyGroupBox = this.GrProperties;
            this.toggleButton2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1105444);
            this.toggleButton2.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1105474)))))});
            this.toggleButton2.Size = new System.Drawing.Size(155, 28);
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(888456);
            this.toggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(888456);
            // 
            // GrProperties
            // 
            this.GrProperties.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | (AnchorStyles.Right);
            this.GrProperties.BackColor = System.Drawing.Color.Transparent;
            this.GrProperties.Controls.Add(this.obdavoGroupBox1);
            this.GrProperties.Controls.Add(this.obdavoGroupBox2);
            this.GrProperties.Controls.Add(this.obdavoGroupBox3);
            this.GrProperties.Controls.Add(this.BtRtl);
            this.GrProperties.Controls.Add(this.GrItems);
            this.GrProperties.Controls.Add(this.ChkCreditNotAllowed);
            this.GrProperties.Controls.Add(this.xtrDataNumber1);
            this.GrProperties.Controls.Add(this.CmbPriceType);
            this.GrProperties.Location = new System.Drawing.Point(172, 63);
            this.GrProperties.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672086);
            this.GrProperties.RelatedControl = this.toggleButton2;
            this.GrProperties.ReplasmentLabel = "";
            this.GrProperties.Size = new System.Drawing.Size(655, 443);
            this.GrProperties.TabIndex = 4;
            this.GrProperties.TabStop = false;
            this.GrProperties.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(888456);
            this.GrProperties.Visible = false;
            this.GrProperties.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(888456);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber3);
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumber4);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(12, 228);
            this.obdavoGroupBox1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(191680);
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(308, 79);
            this.obdavoGroupBox1.TabIndex = 55;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064134);
            this.obdavoGroupBox1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064134);
            // 
            // xtrDataNumber3
            // 
            this.xtrDataNumber3.ActivateAltAction = false;
            this.xtrDataNumber3.AllowNegative = true;
            this.xtrDataNumber3.AllowPart = true;
            this.xtrDataNumber3.AutoNumber = false;
            this.xtrDataNumber3.CharsList = "";
            this.xtrDataNumber3.ClearOnNew = true;
            this.xtrDataNumber3.DefaultValue = 0D;
            this.xtrDataNumber3.ExtraKeysCondition = null;
            this.xtrDataNumber3.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.xtrDataNumber3.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672114);
            this.xtrDataNumber3.IsNeeded = false;
            this.xtrDataNumber3.IsUnique = false;
            this.xtrDataNumber3.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            this.xtrDataNumber3.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110136);
            this.xtrDataNumber3.LabelTip = "";
            this.xtrDataNumber3.Location = new System.Drawing.Point(13, 17);
            this.xtrDataNumber3.MaxLength = 256;
            this.xtrDataNumber3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297482);
            this.xtrDataNumber3.RelatedLabel = null;
            this.xtrDataNumber3.ReserveWord = "";
            this.xtrDataNumber3.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110116);
            this.xtrDataNumber3.Size = new System.Drawing.Size(268, 21);
            this.xtrDataNumber3.TabIndex = 0;
            this.xtrDataNumber3.TextEditorWidth = 151;
            this.xtrDataNumber3.UseGroupStartNumber = false;
            this.xtrDataNumber3.Value = 0D;
            this.xtrDataNumber3.ValueEquation = "";
            this.xtrDataNumber3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110136);
            // 
            // xtrDataNumber4
            // 
            this.xtrDataNumber4.ActivateAltAction = false;
            this.xtrDataNumber4.AllowNegative = true;
            this.xtrDataNumber4.AllowPart = true;
            this.xtrDataNumber4.AutoNumber = false;
            this.xtrDataNumber4.CharsList = "";
            this.xtrDataNumber4.ClearOnNew = true;
            this.xtrDataNumber4.DefaultValue = 0D;
            this.xtrDataNumber4.ExtraKeysCondition = null;
            this.xtrDataNumber4.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.xtrDataNumber4.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672190);
            this.xtrDataNumber4.IsNeeded = false;
            this.xtrDataNumber4.IsUnique = false;
            this.xtrDataNumber4.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            this.xtrDataNumber4.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110192);
            this.xtrDataNumber4.LabelTip = "";
            this.xtrDataNumber4.Location = new System.Drawing.Point(13, 49);
            this.xtrDataNumber4.MaxLength = 256;
            this.xtrDataNumber4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297242);
            this.xtrDataNumber4.RelatedLabel = null;
            this.xtrDataNumber4.ReserveWord = "";
            this.xtrDataNumber4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110170);
            this.xtrDataNumber4.Size = new System.Drawing.Size(268, 21);
            this.xtrDataNumber4.TabIndex = 1;
            this.xtrDataNumber4.TextEditorWidth = 151;
            this.xtrDataNumber4.UseGroupStartNumber = false;
            this.xtrDataNumber4.Value = 0D;
            this.xtrDataNumber4.ValueEquation = "";
            this.xtrDataNumber4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110192);
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.xtrDataNumber7);
            this.obdavoGroupBox2.Controls.Add(this.NmbDuration);
            this.obdavoGroupBox2.Controls.Add(this.CmbDueAgeType);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(10, 101);
            this.obdavoGroupBox2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(157244);
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(308, 79);
            this.obdavoGroupBox2.TabIndex = 49;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111720);
            this.obdavoGroupBox2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111720);
            // 
            // xtrDataNumber7
            // 
            this.xtrDataNumber7.ActivateAltAction = false;
            this.xtrDataNumber7.AllowNegative = true;
            this.xtrDataNumber7.AllowPart = true;
            this.xtrDataNumber7.AutoNumber = false;
            this.xtrDataNumber7.CharsList = "";
            this.xtrDataNumber7.ClearOnNew = true;
            this.xtrDataNumber7.DefaultValue = 0D;
            this.xtrDataNumber7.ExtraKeysCondition = null;
            this.xtrDataNumber7.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
            this.xtrDataNumber7.FormatType = IFormatetype.Custom;
            this.xtrDataNumber7.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672266);
            this.xtrDataNumber7.IsNeeded = false;
            this.xtrDataNumber7.IsUnique = false;
            this.xtrDataNumber7.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187672);
            this.xtrDataNumber7.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752);
            this.xtrDataNumber7.LabelTip = "";
            this.xtrDataNumber7.Location = new System.Drawing.Point(157, 19);
            this.xtrDataNumber7.MaxLength = 256;
            this.xtrDataNumber7.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672342);
            this.xtrDataNumber7.RelatedLabel = null;
            this.xtrDataNumber7.ReserveWord = "";
            this.xtrDataNumber7.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111774);
            this.xtrDataNumber7.Size = new System.Drawing.Size(143, 21);
            this.xtrDataNumber7.TabIndex = 3;
            this.xtrDataNumber7.TextEditorWidth = 74;
            this.xtrDataNumber7.UseGroupStartNumber = false;
            this.xtrDataNumber7.Value = 0D;
            this.xtrDataNumber7.ValueEquation = "";
            this.xtrDataNumber7.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(4752);
            // 
            // NmbDuration
            // 
            this.NmbDuration.ActivateAltAction = false;
            this.NmbDuration.AllowNegative = true;
            this.NmbDuration.AllowPart = true;
            this.NmbDuration.AutoNumber = false;
            this.NmbDuration.CharsList = "";
            this.NmbDuration.ClearOnNew = true;
            this.NmbDuration.DefaultValue = 0D;
            this.NmbDuration.ExtraKeysCondition = null;
            this.NmbDuration.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
            this.NmbDuration.FormatType = IFormatetype.Custom;
            this.NmbDuration.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672374);
            this.NmbDuration.IsNeeded = false;
            this.NmbDuration.IsUnique = false;
            this.NmbDuration.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187672);
            this.NmbDuration.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111754);
            this.NmbDuration.LabelTip = "";
            this.NmbDuration.Location = new System.Drawing.Point(12, 19);
            this.NmbDuration.MaxLength = 256;
            this.NmbDuration.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(789004);
            this.NmbDuration.RelatedLabel = null;
            this.NmbDuration.ReserveWord = "";
            this.NmbDuration.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111738);
            this.NmbDuration.Size = new System.Drawing.Size(138, 21);
            this.NmbDuration.TabIndex = 3;
            this.NmbDuration.TextEditorWidth = 69;
            this.NmbDuration.UseGroupStartNumber = false;
            this.NmbDuration.Value = 0D;
            this.NmbDuration.ValueEquation = "";
            this.NmbDuration.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111754);
            // 
            // CmbDueAgeType
            // 
            this.CmbDueAgeType.CharsList = "";
            this.CmbDueAgeType.ClearOnNew = false;
            this.CmbDueAgeType.DataValue = null;
            this.CmbDueAgeType.DefaultValue = null;
            this.CmbDueAgeType.DisplayMemberIsTerm = false;
            this.CmbDueAgeType.DrawMode = DrawMode.Normal;
            this.CmbDueAgeType.DroppedDown = false;
            this.CmbDueAgeType.Editable = false;
            this.CmbDueAgeType.FormatInfo = null;
            this.CmbDueAgeType.FormatString = "";
            this.CmbDueAgeType.FormattingEnabled = false;
            this.CmbDueAgeType.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672450);
            this.CmbDueAgeType.IsNeeded = false;
            this.CmbDueAgeType.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(187672);
            this.CmbDueAgeType.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680);
            this.CmbDueAgeType.Location = new System.Drawing.Point(12, 48);
            this.CmbDueAgeType.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672526);
            this.CmbDueAgeType.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbDueAgeType.ReserveWord = "";
            this.CmbDueAgeType.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111696);
            this.CmbDueAgeType.SearchCondition = "";
            this.CmbDueAgeType.Size = new System.Drawing.Size(267, 21);
            this.CmbDueAgeType.Sorted = false;
            this.CmbDueAgeType.SourceStatement = "";
            this.CmbDueAgeType.TabIndex = 2;
            this.CmbDueAgeType.TextEditorWidth = 155;
            this.CmbDueAgeType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbDueAgeType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDueAgeType.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680);
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.xtrDataNumber5);
            this.obdavoGroupBox3.Controls.Add(this.xtrDataNumber6);
            this.obdavoGroupBox3.Location = new System.Drawing.Point(12, 352);
            this.obdavoGroupBox3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1317058);
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(361, 79);
            this.obdavoGroupBox3.TabIndex = 48;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064134);
            this.obdavoGroupBox3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064134);
            // 
            // xtrDataNumber5
            // 
            this.xtrDataNumber5.ActivateAltAction = false;
            this.xtrDataNumber5.AllowNegative = true;
            this.xtrDataNumber5.AllowPart = true;
            this.xtrDataNumber5.AutoNumber = false;
            this.xtrDataNumber5.CharsList = "";
            this.xtrDataNumber5.ClearOnNew = true;
            this.xtrDataNumber5.DefaultValue = 0D;
            this.xtrDataNumber5.ExtraKeysCondition = null;
            this.xtrDataNumber5.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.xtrDataNumber5.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672556);
            this.xtrDataNumber5.IsNeeded = false;
            this.xtrDataNumber5.IsUnique = false;
            this.xtrDataNumber5.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            this.xtrDataNumber5.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064228);
            this.xtrDataNumber5.LabelTip = "";
            this.xtrDataNumber5.Location = new System.Drawing.Point(13, 17);
            this.xtrDataNumber5.MaxLength = 256;
            this.xtrDataNumber5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1251236);
            this.xtrDataNumber5.RelatedLabel = null;
            this.xtrDataNumber5.ReserveWord = "";
            this.xtrDataNumber5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064298);
            this.xtrDataNumber5.Size = new System.Drawing.Size(326, 21);
            this.xtrDataNumber5.TabIndex = 0;
            this.xtrDataNumber5.TextEditorWidth = 209;
            this.xtrDataNumber5.UseGroupStartNumber = false;
            this.xtrDataNumber5.Value = 0D;
            this.xtrDataNumber5.ValueEquation = "";
            this.xtrDataNumber5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064228);
            // 
            // xtrDataNumber6
            // 
            this.xtrDataNumber6.ActivateAltAction = false;
            this.xtrDataNumber6.AllowNegative = true;
            this.xtrDataNumber6.AllowPart = true;
            this.xtrDataNumber6.AutoNumber = false;
            this.xtrDataNumber6.CharsList = "";
            this.xtrDataNumber6.ClearOnNew = true;
            this.xtrDataNumber6.DefaultValue = 0D;
            this.xtrDataNumber6.ExtraKeysCondition = null;
            this.xtrDataNumber6.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(18462);
            this.xtrDataNumber6.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber6.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672632);
            this.xtrDataNumber6.IsNeeded = false;
            this.xtrDataNumber6.IsUnique = false;
            this.xtrDataNumber6.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(88810);
            this.xtrDataNumber6.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064412);
            this.xtrDataNumber6.LabelTip = "";
            this.xtrDataNumber6.Location = new System.Drawing.Point(13, 49);
            this.xtrDataNumber6.MaxLength = 256;
            this.xtrDataNumber6.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1253632);
            this.xtrDataNumber6.RelatedLabel = null;
            this.xtrDataNumber6.ReserveWord = "";
            this.xtrDataNumber6.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064484);
            this.xtrDataNumber6.Size = new System.Drawing.Size(326, 21);
            this.xtrDataNumber6.TabIndex = 1;
            this.xtrDataNumber6.TextEditorWidth = 209;
            this.xtrDataNumber6.UseGroupStartNumber = false;
            this.xtrDataNumber6.Value = 0D;
            this.xtrDataNumber6.ValueEquation = "";
            this.xtrDataNumber6.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064412);
            // 
            // BtRtl
            // 
            this.BtRtl.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.BtRtl.Enabled = false;
            this.BtRtl.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672708);
            this.BtRtl.Location = new System.Drawing.Point(328, 312);
            this.BtRtl.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672784);
            this.BtRtl.PrepareChildItems = false;
            this.BtRtl.Size = new System.Drawing.Size(304, 23);
            this.BtRtl.TabIndex = 47;
            this.BtRtl.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672798);
            this.BtRtl.Visible = false;
            this.BtRtl.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672798);
            // 
            // GrItems
            // 
            this.GrItems.BackColor = System.Drawing.Color.Transparent;
            this.GrItems.Controls.Add(this.TvItems);
            this.GrItems.Controls.Add(this.enterCheckBoxData3);
            this.GrItems.Location = new System.Drawing.Point(323, 17);
            this.GrItems.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1128388);
            this.GrItems.RelatedControl = null;
            this.GrItems.ReplasmentLabel = "";
            this.GrItems.Size = new System.Drawing.Size(319, 290);
            this.GrItems.TabIndex = 8;
            this.GrItems.TabStop = false;
            this.GrItems.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672820);
            this.GrItems.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672820);
            // 
            // TvItems
            // 
            this.TvItems.AfectRowSaveEvent = false;
            this.TvItems.AllowAddRows = true;
            this.TvItems.AllowDeleteRows = true;
            this.TvItems.AllowRemoveSeparateCol = true;
            this.TvItems.AllowUserToSortData = true;
            this.TvItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | (AnchorStyles.Right);
            this.TvItems.AutoLoadData = true;
            this.TvItems.AutoRecalculate = true;
            this.TvItems.AutoSaveData = true;
            this.TvItems.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvItems.BackColorOddRows = System.Drawing.Color.White;
            this.TvItems.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvItems.ClearOnNew = true;
            this.TvItems.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvItems.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvItems.CurrencyField = "";
            this.TvItems.CustomShowSource = "";
            this.TvItems.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvItems.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvItems.EndEditByArrows = true;
            this.TvItems.Header.Height = 20;
            this.TvItems.IsNeeded = false;
            this.TvItems.Location = new System.Drawing.Point(12, 38);
            this.TvItems.MainField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(217712);
            this.TvItems.MinRowsCount = 0;
            this.TvItems.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672872);
            this.TvItems.NeedToSetChange = true;
            this.TvItems.ProcessEnter = false;
            this.TvItems.ProcessTab = false;
            this.TvItems.RecordGuideField = "";
            this.TvItems.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvItems.SaveinTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672890);
            this.TvItems.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvItems.ShowControlsInAllCells = false;
            this.TvItems.ShowNumbers = true;
            this.TvItems.ShowUnifyWidthMenu = true;
            this.TvItems.Size = new System.Drawing.Size(295, 240);
            this.TvItems.TabIndex = 42;
            this.TvItems.UniqueRowKey = false;
            this.TvItems.UseProgramStyle = true;
            this.TvItems.WindowKey = "";
            this.TvItems.Word = "";
            // 
            // enterCheckBoxData3
            // 
            this.enterCheckBoxData3.CommandKey = "";
            this.enterCheckBoxData3.DefaultValue = false;
            this.enterCheckBoxData3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672906);
            this.enterCheckBoxData3.Location = new System.Drawing.Point(12, 17);
            this.enterCheckBoxData3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1220916);
            this.enterCheckBoxData3.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1672982);
            this.enterCheckBoxData3.Size = new System.Drawing.Size(292, 17);
            this.enterCheckBoxData3.TabIndex = 41;
            this.enterCheckBoxData3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673014);
            this.enterCheckBoxData3.Value = 0;
            this.enterCheckBoxData3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673014);
            // 
            // ChkCreditNotAllowed
            // 
            this.ChkCreditNotAllowed.CommandKey = "";
            this.ChkCreditNotAllowed.DefaultValue = false;
            this.ChkCreditNotAllowed.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673096);
            this.ChkCreditNotAllowed.Location = new System.Drawing.Point(393, 352);
            this.ChkCreditNotAllowed.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673172);
            this.ChkCreditNotAllowed.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673214);
            this.ChkCreditNotAllowed.Size = new System.Drawing.Size(249, 23);
            this.ChkCreditNotAllowed.TabIndex = 2;
            this.ChkCreditNotAllowed.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673250);
            this.ChkCreditNotAllowed.Value = 0;
            this.ChkCreditNotAllowed.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673250);
            // 
            // separator3
            // 
            this.separator3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673308);
            this.separator3.Location = new System.Drawing.Point(2, 76);
            this.separator3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(35976);
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(155, 5);
            this.separator3.TabIndex = 4;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673384);
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton1.MyGroupBox = this.GrCategories;
            this.obdavoToggleButton1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212160);
            this.obdavoToggleButton1.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(resources.GetObject(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212196)))))});
            this.obdavoToggleButton1.Size = new System.Drawing.Size(155, 28);
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51624);
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51624);
            // 
            // GrCategories
            // 
            this.GrCategories.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | (AnchorStyles.Right);
            this.GrCategories.BackColor = System.Drawing.Color.Transparent;
            this.GrCategories.Controls.Add(this.xtrDataText4);
            this.GrCategories.Controls.Add(this.xtrDataText12);
            this.GrCategories.Controls.Add(this.xtrDataText7);
            this.GrCategories.Controls.Add(this.xtrDataText11);
            this.GrCategories.Controls.Add(this.xtrDataText10);
            this.GrCategories.Controls.Add(this.xtrDataText3);
            this.GrCategories.Controls.Add(this.xtrDataText6);
            this.GrCategories.Controls.Add(this.xtrDataText5);
            this.GrCategories.Controls.Add(this.xtrDataText9);
            this.GrCategories.Controls.Add(this.xtrDataText8);
            this.GrCategories.Controls.Add(this.SrhMainAgent);
            this.GrCategories.Controls.Add(this.SrhRegionID);
            this.GrCategories.Controls.Add(this.SrhAddress);
            this.GrCategories.Controls.Add(this.xtrSearchData3);
            this.GrCategories.Controls.Add(this.xtrSearchData2);
            this.GrCategories.Controls.Add(this.xtrSearchData10);
            this.GrCategories.Controls.Add(this.xtrSearchData5);
            this.GrCategories.Controls.Add(this.xtrSearchData4);
            this.GrCategories.Controls.Add(this.xtrSearchData1);
            this.GrCategories.Controls.Add(this.xtrSearchData8);
            this.GrCategories.Controls.Add(this.xtrSearchData9);
            this.GrCategories.Controls.Add(this.xtrSearchData7);
            this.GrCategories.Controls.Add(this.SrhItemCardCategory2);
            this.GrCategories.Controls.Add(this.SrhItemCardCategory1);
            this.GrCategories.Location = new System.Drawing.Point(172, 63);
            this.GrCategories.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673460);
            this.GrCategories.RelatedControl = this.obdavoToggleButton1;
            this.GrCategories.ReplasmentLabel = "";
            this.GrCategories.Size = new System.Drawing.Size(655, 443);
            this.GrCategories.TabIndex = 43;
            this.GrCategories.TabStop = false;
            this.GrCategories.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51624);
            this.GrCategories.Visible = false;
            this.GrCategories.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(51624);
            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673488);
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText4.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113942);
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(335, 292);
            this.xtrDataText4.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100840);
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113918);
            this.xtrDataText4.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText4.TabIndex = 22;
            this.xtrDataText4.TextEditorWidth = 208;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113942);
            // 
            // xtrDataText12
            // 
            this.xtrDataText12.ActivateAltAction = false;
            this.xtrDataText12.CharsList = "";
            this.xtrDataText12.ClearOnNew = true;
            this.xtrDataText12.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673564);
            this.xtrDataText12.IsNeeded = false;
            this.xtrDataText12.IsUnique = false;
            this.xtrDataText12.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText12.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114392);
            this.xtrDataText12.LabelTip = "";
            this.xtrDataText12.Location = new System.Drawing.Point(335, 404);
            this.xtrDataText12.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText12.MaxLength = 256;
            this.xtrDataText12.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText12.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318274);
            this.xtrDataText12.RelatedLabel = null;
            this.xtrDataText12.ReserveWord = "";
            this.xtrDataText12.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114366);
            this.xtrDataText12.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText12.TabIndex = 30;
            this.xtrDataText12.TextEditorWidth = 208;
            this.xtrDataText12.ValueEquation = "";
            this.xtrDataText12.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114392);
            // 
            // xtrDataText7
            // 
            this.xtrDataText7.ActivateAltAction = false;
            this.xtrDataText7.CharsList = "";
            this.xtrDataText7.ClearOnNew = true;
            this.xtrDataText7.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673640);
            this.xtrDataText7.IsNeeded = false;
            this.xtrDataText7.IsUnique = false;
            this.xtrDataText7.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText7.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114110);
            this.xtrDataText7.LabelTip = "";
            this.xtrDataText7.Location = new System.Drawing.Point(12, 348);
            this.xtrDataText7.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText7.MaxLength = 256;
            this.xtrDataText7.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText7.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144916);
            this.xtrDataText7.RelatedLabel = null;
            this.xtrDataText7.ReserveWord = "";
            this.xtrDataText7.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114086);
            this.xtrDataText7.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText7.TabIndex = 25;
            this.xtrDataText7.TextEditorWidth = 207;
            this.xtrDataText7.ValueEquation = "";
            this.xtrDataText7.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114110);
            // 
            // xtrDataText11
            // 
            this.xtrDataText11.ActivateAltAction = false;
            this.xtrDataText11.CharsList = "";
            this.xtrDataText11.ClearOnNew = true;
            this.xtrDataText11.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673716);
            this.xtrDataText11.IsNeeded = false;
            this.xtrDataText11.IsUnique = false;
            this.xtrDataText11.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText11.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114334);
            this.xtrDataText11.LabelTip = "";
            this.xtrDataText11.Location = new System.Drawing.Point(12, 404);
            this.xtrDataText11.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText11.MaxLength = 256;
            this.xtrDataText11.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText11.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1318416);
            this.xtrDataText11.RelatedLabel = null;
            this.xtrDataText11.ReserveWord = "";
            this.xtrDataText11.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114310);
            this.xtrDataText11.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText11.TabIndex = 29;
            this.xtrDataText11.TextEditorWidth = 207;
            this.xtrDataText11.ValueEquation = "";
            this.xtrDataText11.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114334);
            // 
            // xtrDataText10
            // 
            this.xtrDataText10.ActivateAltAction = false;
            this.xtrDataText10.CharsList = "";
            this.xtrDataText10.ClearOnNew = true;
            this.xtrDataText10.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673792);
            this.xtrDataText10.IsNeeded = false;
            this.xtrDataText10.IsUnique = false;
            this.xtrDataText10.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText10.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114222);
            this.xtrDataText10.LabelTip = "";
            this.xtrDataText10.Location = new System.Drawing.Point(12, 376);
            this.xtrDataText10.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText10.MaxLength = 256;
            this.xtrDataText10.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText10.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144488);
            this.xtrDataText10.RelatedLabel = null;
            this.xtrDataText10.ReserveWord = "";
            this.xtrDataText10.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114198);
            this.xtrDataText10.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText10.TabIndex = 27;
            this.xtrDataText10.TextEditorWidth = 207;
            this.xtrDataText10.ValueEquation = "";
            this.xtrDataText10.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114222);
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673868);
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText3.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113886);
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(12, 292);
            this.xtrDataText3.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100666);
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113862);
            this.xtrDataText3.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText3.TabIndex = 21;
            this.xtrDataText3.TextEditorWidth = 207;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113886);
            // 
            // xtrDataText6
            // 
            this.xtrDataText6.ActivateAltAction = false;
            this.xtrDataText6.CharsList = "";
            this.xtrDataText6.ClearOnNew = true;
            this.xtrDataText6.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1673944);
            this.xtrDataText6.IsNeeded = false;
            this.xtrDataText6.IsUnique = false;
            this.xtrDataText6.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText6.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114054);
            this.xtrDataText6.LabelTip = "";
            this.xtrDataText6.Location = new System.Drawing.Point(335, 320);
            this.xtrDataText6.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText6.MaxLength = 256;
            this.xtrDataText6.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText6.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1145058);
            this.xtrDataText6.RelatedLabel = null;
            this.xtrDataText6.ReserveWord = "";
            this.xtrDataText6.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114030);
            this.xtrDataText6.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText6.TabIndex = 24;
            this.xtrDataText6.TextEditorWidth = 208;
            this.xtrDataText6.ValueEquation = "";
            this.xtrDataText6.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114054);
            // 
            // xtrDataText5
            // 
            this.xtrDataText5.ActivateAltAction = false;
            this.xtrDataText5.CharsList = "";
            this.xtrDataText5.ClearOnNew = true;
            this.xtrDataText5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674020);
            this.xtrDataText5.IsNeeded = false;
            this.xtrDataText5.IsUnique = false;
            this.xtrDataText5.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText5.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113998);
            this.xtrDataText5.LabelTip = "";
            this.xtrDataText5.Location = new System.Drawing.Point(12, 320);
            this.xtrDataText5.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText5.MaxLength = 256;
            this.xtrDataText5.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1143084);
            this.xtrDataText5.RelatedLabel = null;
            this.xtrDataText5.ReserveWord = "";
            this.xtrDataText5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113974);
            this.xtrDataText5.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText5.TabIndex = 23;
            this.xtrDataText5.TextEditorWidth = 207;
            this.xtrDataText5.ValueEquation = "";
            this.xtrDataText5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(113998);
            // 
            // xtrDataText9
            // 
            this.xtrDataText9.ActivateAltAction = false;
            this.xtrDataText9.CharsList = "";
            this.xtrDataText9.ClearOnNew = true;
            this.xtrDataText9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674096);
            this.xtrDataText9.IsNeeded = false;
            this.xtrDataText9.IsUnique = false;
            this.xtrDataText9.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText9.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114278);
            this.xtrDataText9.LabelTip = "";
            this.xtrDataText9.Location = new System.Drawing.Point(335, 376);
            this.xtrDataText9.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText9.MaxLength = 256;
            this.xtrDataText9.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144632);
            this.xtrDataText9.RelatedLabel = null;
            this.xtrDataText9.ReserveWord = "";
            this.xtrDataText9.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114254);
            this.xtrDataText9.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText9.TabIndex = 28;
            this.xtrDataText9.TextEditorWidth = 208;
            this.xtrDataText9.ValueEquation = "";
            this.xtrDataText9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114278);
            // 
            // xtrDataText8
            // 
            this.xtrDataText8.ActivateAltAction = false;
            this.xtrDataText8.CharsList = "";
            this.xtrDataText8.ClearOnNew = true;
            this.xtrDataText8.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674172);
            this.xtrDataText8.IsNeeded = false;
            this.xtrDataText8.IsUnique = false;
            this.xtrDataText8.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataText8.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114166);
            this.xtrDataText8.LabelTip = "";
            this.xtrDataText8.Location = new System.Drawing.Point(335, 348);
            this.xtrDataText8.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText8.MaxLength = 256;
            this.xtrDataText8.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText8.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1144774);
            this.xtrDataText8.RelatedLabel = null;
            this.xtrDataText8.ReserveWord = "";
            this.xtrDataText8.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114142);
            this.xtrDataText8.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText8.TabIndex = 26;
            this.xtrDataText8.TextEditorWidth = 208;
            this.xtrDataText8.ValueEquation = "";
            this.xtrDataText8.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114166);
            // 
            // SrhMainAgent
            // 
            this.SrhMainAgent.ClearOnNew = true;
            this.SrhMainAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainAgent.DefaultValue = "";
            this.SrhMainAgent.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674248);
            this.SrhMainAgent.IsNeeded = false;
            this.SrhMainAgent.IsUnique = false;
            this.SrhMainAgent.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.SrhMainAgent.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114586);
            this.SrhMainAgent.LabelTip = "";
            this.SrhMainAgent.Location = new System.Drawing.Point(12, 107);
            this.SrhMainAgent.MaxLength = 256;
            this.SrhMainAgent.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(991304);
            this.SrhMainAgent.RelatedLabel = null;
            this.SrhMainAgent.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(514);
            this.SrhMainAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhMainAgent.SearchCondition = "";
            this.SrhMainAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainAgent.Size = new System.Drawing.Size(277, 21);
            this.SrhMainAgent.TabIndex = 15;
            this.SrhMainAgent.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhMainAgent.TextEditorWidth = 178;
            this.SrhMainAgent.Value = "";
            this.SrhMainAgent.ValueEquation = "";
            this.SrhMainAgent.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114586);
            // 
            // SrhRegionID
            // 
            this.SrhRegionID.ClearOnNew = false;
            this.SrhRegionID.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhRegionID.DefaultValue = "";
            this.SrhRegionID.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674324);
            this.SrhRegionID.IsNeeded = false;
            this.SrhRegionID.IsUnique = false;
            this.SrhRegionID.LabelAreaWidthTemplate = "";
            this.SrhRegionID.LabelTip = "";
            this.SrhRegionID.Location = new System.Drawing.Point(448, 245);
            this.SrhRegionID.MaxLength = 256;
            this.SrhRegionID.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674400);
            this.SrhRegionID.ReadOnly = true;
            this.SrhRegionID.RelatedLabel = null;
            this.SrhRegionID.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115208);
            this.SrhRegionID.SearchAutoType = ICardType.AddressesCards;
            this.SrhRegionID.SearchCondition = "";
            this.SrhRegionID.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhRegionID.Size = new System.Drawing.Size(162, 21);
            this.SrhRegionID.TabIndex = 14;
            this.SrhRegionID.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhRegionID.TextEditorWidth = 156;
            this.SrhRegionID.Value = "";
            this.SrhRegionID.ValueEquation = "";
            this.SrhRegionID.Word = "";
            // 
            // SrhAddress
            // 
            this.SrhAddress.ClearOnNew = false;
            this.SrhAddress.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAddress.DefaultValue = "";
            this.SrhAddress.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674426);
            this.SrhAddress.IsNeeded = false;
            this.SrhAddress.IsUnique = false;
            this.SrhAddress.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.SrhAddress.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115190);
            this.SrhAddress.LabelTip = "";
            this.SrhAddress.Location = new System.Drawing.Point(12, 245);
            this.SrhAddress.MaxLength = 256;
            this.SrhAddress.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1649798);
            this.SrhAddress.RelatedLabel = null;
            this.SrhAddress.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115168);
            this.SrhAddress.SearchAutoType = ICardType.AddressesCards;
            this.SrhAddress.SearchCondition = "";
            this.SrhAddress.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAddress.Size = new System.Drawing.Size(378, 21);
            this.SrhAddress.TabIndex = 13;
            this.SrhAddress.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhAddress.TextEditorWidth = 279;
            this.SrhAddress.Value = "";
            this.SrhAddress.ValueEquation = "";
            this.SrhAddress.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(115190);
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674502);
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrSearchData3.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114646);
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(335, 107);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1060800);
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114622);
            this.xtrSearchData3.SearchAutoType = ICardType.AgentsCards;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData3.TabIndex = 8;
            this.xtrSearchData3.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData3.TextEditorWidth = 173;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114646);
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = false;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674578);
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrSearchData2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111366);
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(335, 149);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1060908);
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111340);
            this.xtrSearchData2.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData2.TabIndex = 12;
            this.xtrSearchData2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData2.TextEditorWidth = 178;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111366);
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = false;
            this.xtrSearchData10.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674654);
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrSearchData10.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008);
            this.xtrSearchData10.LabelTip = "";
            this.xtrSearchData10.Location = new System.Drawing.Point(12, 209);
            this.xtrSearchData10.MaxLength = 256;
            this.xtrSearchData10.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1162936);
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674730);
            this.xtrSearchData10.SearchAutoType = ICardType.Stores;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData10.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData10.TabIndex = 11;
            this.xtrSearchData10.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData10.TextEditorWidth = 178;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008);
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = false;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674752);
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrSearchData5.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(335, 179);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1077698);
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            this.xtrSearchData5.SearchAutoType = ICardType.Branches;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData5.TabIndex = 11;
            this.xtrSearchData5.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData5.TextEditorWidth = 178;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = false;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674828);
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrSearchData4.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(12, 179);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1077548);
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            this.xtrSearchData4.SearchAutoType = ICardType.Projects;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData4.TabIndex = 9;
            this.xtrSearchData4.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData4.TextEditorWidth = 178;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674904);
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrSearchData1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(12, 149);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108660);
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(304);
            this.xtrSearchData1.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData1.TabIndex = 10;
            this.xtrSearchData1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData1.TextEditorWidth = 178;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.Anchor = AnchorStyles.Top | AnchorStyles.Left | (AnchorStyles.Right);
            this.xtrSearchData8.ClearOnNew = false;
            this.xtrSearchData8.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1674980);
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrSearchData8.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114794);
            this.xtrSearchData8.LabelTip = "";
            this.xtrSearchData8.Location = new System.Drawing.Point(333, 47);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1104032);
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(466);
            this.xtrSearchData8.SearchAutoType = ICardType.Category;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData8.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData8.TabIndex = 2;
            this.xtrSearchData8.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData8.TextEditorWidth = 163;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114794);
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.Anchor = AnchorStyles.Top | AnchorStyles.Left | (AnchorStyles.Right);
            this.xtrSearchData9.ClearOnNew = false;
            this.xtrSearchData9.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675056);
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrSearchData9.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114830);
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(12, 77);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1115472);
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(490);
            this.xtrSearchData9.SearchAutoType = ICardType.Category;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData9.TabIndex = 1;
            this.xtrSearchData9.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData9.TextEditorWidth = 163;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114830);
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.Anchor = AnchorStyles.Top | AnchorStyles.Left | (AnchorStyles.Right);
            this.xtrSearchData7.ClearOnNew = false;
            this.xtrSearchData7.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675132);
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrSearchData7.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114758);
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(12, 47);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1108782);
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(442);
            this.xtrSearchData7.SearchAutoType = ICardType.Category;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(277, 21);
            this.xtrSearchData7.TabIndex = 1;
            this.xtrSearchData7.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.xtrSearchData7.TextEditorWidth = 163;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114758);
            // 
            // SrhItemCardCategory2
            // 
            this.SrhItemCardCategory2.Anchor = AnchorStyles.Top | AnchorStyles.Left | (AnchorStyles.Right);
            this.SrhItemCardCategory2.ClearOnNew = false;
            this.SrhItemCardCategory2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory2.DefaultValue = "";
            this.SrhItemCardCategory2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675208);
            this.SrhItemCardCategory2.IsNeeded = false;
            this.SrhItemCardCategory2.IsUnique = false;
            this.SrhItemCardCategory2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.SrhItemCardCategory2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114722);
            this.SrhItemCardCategory2.LabelTip = "";
            this.SrhItemCardCategory2.Location = new System.Drawing.Point(333, 17);
            this.SrhItemCardCategory2.MaxLength = 256;
            this.SrhItemCardCategory2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1104140);
            this.SrhItemCardCategory2.RelatedLabel = null;
            this.SrhItemCardCategory2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(418);
            this.SrhItemCardCategory2.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory2.SearchCondition = "";
            this.SrhItemCardCategory2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory2.Size = new System.Drawing.Size(277, 21);
            this.SrhItemCardCategory2.TabIndex = 2;
            this.SrhItemCardCategory2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhItemCardCategory2.TextEditorWidth = 163;
            this.SrhItemCardCategory2.Value = "";
            this.SrhItemCardCategory2.ValueEquation = "";
            this.SrhItemCardCategory2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114722);
            // 
            // SrhItemCardCategory1
            // 
            this.SrhItemCardCategory1.Anchor = AnchorStyles.Top | AnchorStyles.Left | (AnchorStyles.Right);
            this.SrhItemCardCategory1.ClearOnNew = false;
            this.SrhItemCardCategory1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItemCardCategory1.DefaultValue = "";
            this.SrhItemCardCategory1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675284);
            this.SrhItemCardCategory1.IsNeeded = false;
            this.SrhItemCardCategory1.IsUnique = false;
            this.SrhItemCardCategory1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.SrhItemCardCategory1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114686);
            this.SrhItemCardCategory1.LabelTip = "";
            this.SrhItemCardCategory1.Location = new System.Drawing.Point(12, 17);
            this.SrhItemCardCategory1.MaxLength = 256;
            this.SrhItemCardCategory1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1104260);
            this.SrhItemCardCategory1.RelatedLabel = null;
            this.SrhItemCardCategory1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(394);
            this.SrhItemCardCategory1.SearchAutoType = ICardType.Category;
            this.SrhItemCardCategory1.SearchCondition = "";
            this.SrhItemCardCategory1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItemCardCategory1.Size = new System.Drawing.Size(277, 21);
            this.SrhItemCardCategory1.TabIndex = 1;
            this.SrhItemCardCategory1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhItemCardCategory1.TextEditorWidth = 163;
            this.SrhItemCardCategory1.Value = "";
            this.SrhItemCardCategory1.ValueEquation = "";
            this.SrhItemCardCategory1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114686);
            // 
            // separator1
            // 
            this.separator1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675360);
            this.separator1.Location = new System.Drawing.Point(2, 113);
            this.separator1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(33008);
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(155, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675436);
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton2.MyGroupBox = this.GrTaxInfo;
            this.obdavoToggleButton2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(212444);
            this.obdavoToggleButton2.RadioGroupName = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(184638);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(32664), ((System.Drawing.Image)(Dalratra.Properties.Resources.Pic201)))});
            this.obdavoToggleButton2.Size = new System.Drawing.Size(155, 28);
            this.obdavoToggleButton2.TabIndex = 11;
            this.obdavoToggleButton2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675512);
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675512);
            // 
            // GrTaxInfo
            // 
            this.GrTaxInfo.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | (AnchorStyles.Right);
            this.GrTaxInfo.BackColor = System.Drawing.Color.Transparent;
            this.GrTaxInfo.Controls.Add(this.xtrDataText24);
            this.GrTaxInfo.Controls.Add(this.xtrDataText23);
            this.GrTaxInfo.Controls.Add(this.xtrDataText22);
            this.GrTaxInfo.Controls.Add(this.xtrDataText1);
            this.GrTaxInfo.Controls.Add(this.xtrDataText16);
            this.GrTaxInfo.Controls.Add(this.xtrDataText19);
            this.GrTaxInfo.Controls.Add(this.xtrDataText20);
            this.GrTaxInfo.Controls.Add(this.xtrDataText18);
            this.GrTaxInfo.Controls.Add(this.xtrDataText15);
            this.GrTaxInfo.Controls.Add(this.CmbTaxType);
            this.GrTaxInfo.Controls.Add(this.xtrDataText13);
            this.GrTaxInfo.Controls.Add(this.SrhTaxAccount);
            this.GrTaxInfo.Controls.Add(this.TxTaxCode);
            this.GrTaxInfo.Controls.Add(this.enterCheckBoxData1);
            this.GrTaxInfo.Location = new System.Drawing.Point(172, 63);
            this.GrTaxInfo.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675532);
            this.GrTaxInfo.RelatedControl = this.obdavoToggleButton2;
            this.GrTaxInfo.ReplasmentLabel = "";
            this.GrTaxInfo.Size = new System.Drawing.Size(655, 443);
            this.GrTaxInfo.TabIndex = 44;
            this.GrTaxInfo.TabStop = false;
            this.GrTaxInfo.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675512);
            this.GrTaxInfo.Visible = false;
            this.GrTaxInfo.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675512);
            // 
            // xtrDataText24
            // 
            this.xtrDataText24.ActivateAltAction = false;
            this.xtrDataText24.CharsList = "";
            this.xtrDataText24.ClearOnNew = true;
            this.xtrDataText24.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675554);
            this.xtrDataText24.IsNeeded = false;
            this.xtrDataText24.IsUnique = false;
            this.xtrDataText24.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText24.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675630);
            this.xtrDataText24.LabelTip = "";
            this.xtrDataText24.Location = new System.Drawing.Point(10, 318);
            this.xtrDataText24.MaxLength = 256;
            this.xtrDataText24.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText24.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675662);
            this.xtrDataText24.RelatedLabel = null;
            this.xtrDataText24.ReserveWord = "";
            this.xtrDataText24.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675692);
            this.xtrDataText24.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText24.TabIndex = 63;
            this.xtrDataText24.TextEditorWidth = 237;
            this.xtrDataText24.ValueEquation = "";
            this.xtrDataText24.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675630);
            // 
            // xtrDataText23
            // 
            this.xtrDataText23.ActivateAltAction = false;
            this.xtrDataText23.CharsList = "";
            this.xtrDataText23.ClearOnNew = true;
            this.xtrDataText23.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675730);
            this.xtrDataText23.IsNeeded = false;
            this.xtrDataText23.IsUnique = false;
            this.xtrDataText23.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText23.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675806);
            this.xtrDataText23.LabelTip = "";
            this.xtrDataText23.Location = new System.Drawing.Point(10, 286);
            this.xtrDataText23.MaxLength = 256;
            this.xtrDataText23.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText23.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675836);
            this.xtrDataText23.RelatedLabel = null;
            this.xtrDataText23.ReserveWord = "";
            this.xtrDataText23.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675866);
            this.xtrDataText23.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText23.TabIndex = 62;
            this.xtrDataText23.TextEditorWidth = 237;
            this.xtrDataText23.ValueEquation = "";
            this.xtrDataText23.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675806);
            // 
            // xtrDataText22
            // 
            this.xtrDataText22.ActivateAltAction = false;
            this.xtrDataText22.CharsList = "";
            this.xtrDataText22.ClearOnNew = true;
            this.xtrDataText22.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675902);
            this.xtrDataText22.IsNeeded = false;
            this.xtrDataText22.IsUnique = false;
            this.xtrDataText22.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText22.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675978);
            this.xtrDataText22.LabelTip = "";
            this.xtrDataText22.Location = new System.Drawing.Point(333, 173);
            this.xtrDataText22.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText22.MaxLength = 256;
            this.xtrDataText22.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText22.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676004);
            this.xtrDataText22.RelatedLabel = null;
            this.xtrDataText22.ReserveWord = "";
            this.xtrDataText22.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675978);
            this.xtrDataText22.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText22.TabIndex = 61;
            this.xtrDataText22.TextEditorWidth = 208;
            this.xtrDataText22.ValueEquation = "";
            this.xtrDataText22.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1675978);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676034);
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23528);
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 141);
            this.xtrDataText1.MaximumSize = new System.Drawing.Size(338, 21);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(100398);
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23528);
            this.xtrDataText1.Size = new System.Drawing.Size(307, 21);
            this.xtrDataText1.TabIndex = 61;
            this.xtrDataText1.TextEditorWidth = 208;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23528);
            // 
            // xtrDataText16
            // 
            this.xtrDataText16.ActivateAltAction = false;
            this.xtrDataText16.CharsList = "";
            this.xtrDataText16.ClearOnNew = true;
            this.xtrDataText16.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676110);
            this.xtrDataText16.IsNeeded = false;
            this.xtrDataText16.IsUnique = false;
            this.xtrDataText16.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText16.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23750);
            this.xtrDataText16.LabelTip = "";
            this.xtrDataText16.Location = new System.Drawing.Point(10, 235);
            this.xtrDataText16.MaxLength = 256;
            this.xtrDataText16.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText16.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1558204);
            this.xtrDataText16.RelatedLabel = null;
            this.xtrDataText16.ReserveWord = "";
            this.xtrDataText16.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114506);
            this.xtrDataText16.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText16.TabIndex = 58;
            this.xtrDataText16.TextEditorWidth = 237;
            this.xtrDataText16.ValueEquation = "";
            this.xtrDataText16.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23750);
            // 
            // xtrDataText19
            // 
            this.xtrDataText19.ActivateAltAction = false;
            this.xtrDataText19.CharsList = "";
            this.xtrDataText19.ClearOnNew = true;
            this.xtrDataText19.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676186);
            this.xtrDataText19.IsNeeded = false;
            this.xtrDataText19.IsUnique = false;
            this.xtrDataText19.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText19.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676262);
            this.xtrDataText19.LabelTip = "";
            this.xtrDataText19.Location = new System.Drawing.Point(10, 111);
            this.xtrDataText19.MaxLength = 256;
            this.xtrDataText19.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText19.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1559186);
            this.xtrDataText19.RelatedLabel = null;
            this.xtrDataText19.ReserveWord = "";
            this.xtrDataText19.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676302);
            this.xtrDataText19.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText19.TabIndex = 59;
            this.xtrDataText19.TextEditorWidth = 237;
            this.xtrDataText19.ValueEquation = "";
            this.xtrDataText19.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676262);
            // 
            // xtrDataText20
            // 
            this.xtrDataText20.ActivateAltAction = false;
            this.xtrDataText20.CharsList = "";
            this.xtrDataText20.ClearOnNew = true;
            this.xtrDataText20.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676338);
            this.xtrDataText20.IsNeeded = false;
            this.xtrDataText20.IsUnique = false;
            this.xtrDataText20.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText20.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676414);
            this.xtrDataText20.LabelTip = "";
            this.xtrDataText20.Location = new System.Drawing.Point(10, 204);
            this.xtrDataText20.MaxLength = 256;
            this.xtrDataText20.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText20.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676448);
            this.xtrDataText20.RelatedLabel = null;
            this.xtrDataText20.ReserveWord = "";
            this.xtrDataText20.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676478);
            this.xtrDataText20.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText20.TabIndex = 59;
            this.xtrDataText20.TextEditorWidth = 237;
            this.xtrDataText20.ValueEquation = "";
            this.xtrDataText20.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676414);
            // 
            // xtrDataText18
            // 
            this.xtrDataText18.ActivateAltAction = false;
            this.xtrDataText18.CharsList = "";
            this.xtrDataText18.ClearOnNew = true;
            this.xtrDataText18.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676510);
            this.xtrDataText18.IsNeeded = false;
            this.xtrDataText18.IsUnique = false;
            this.xtrDataText18.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText18.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676586);
            this.xtrDataText18.LabelTip = "";
            this.xtrDataText18.Location = new System.Drawing.Point(10, 173);
            this.xtrDataText18.MaxLength = 256;
            this.xtrDataText18.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText18.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1558428);
            this.xtrDataText18.RelatedLabel = null;
            this.xtrDataText18.ReserveWord = "";
            this.xtrDataText18.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676612);
            this.xtrDataText18.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText18.TabIndex = 59;
            this.xtrDataText18.TextEditorWidth = 237;
            this.xtrDataText18.ValueEquation = "";
            this.xtrDataText18.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676586);
            // 
            // xtrDataText15
            // 
            this.xtrDataText15.ActivateAltAction = false;
            this.xtrDataText15.CharsList = "";
            this.xtrDataText15.ClearOnNew = true;
            this.xtrDataText15.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676636);
            this.xtrDataText15.IsNeeded = false;
            this.xtrDataText15.IsUnique = false;
            this.xtrDataText15.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText15.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676712);
            this.xtrDataText15.LabelTip = "";
            this.xtrDataText15.Location = new System.Drawing.Point(335, 141);
            this.xtrDataText15.MaxLength = 256;
            this.xtrDataText15.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText15.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1557546);
            this.xtrDataText15.RelatedLabel = null;
            this.xtrDataText15.ReserveWord = "";
            this.xtrDataText15.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114426);
            this.xtrDataText15.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText15.TabIndex = 60;
            this.xtrDataText15.TextEditorWidth = 237;
            this.xtrDataText15.ValueEquation = "";
            this.xtrDataText15.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676712);
            // 
            // CmbTaxType
            // 
            this.CmbTaxType.CharsList = "";
            this.CmbTaxType.ClearOnNew = false;
            this.CmbTaxType.DataValue = null;
            this.CmbTaxType.DefaultValue = null;
            this.CmbTaxType.DisplayMemberIsTerm = false;
            this.CmbTaxType.DrawMode = DrawMode.Normal;
            this.CmbTaxType.DroppedDown = false;
            this.CmbTaxType.Editable = false;
            this.CmbTaxType.FormatInfo = null;
            this.CmbTaxType.FormatString = "";
            this.CmbTaxType.FormattingEnabled = false;
            this.CmbTaxType.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676740);
            this.CmbTaxType.IsNeeded = false;
            this.CmbTaxType.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.CmbTaxType.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680);
            this.CmbTaxType.Location = new System.Drawing.Point(335, 17);
            this.CmbTaxType.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676816);
            this.CmbTaxType.OrderField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23232);
            this.CmbTaxType.ReserveWord = "";
            this.CmbTaxType.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676840);
            this.CmbTaxType.SearchCondition = "";
            this.CmbTaxType.Size = new System.Drawing.Size(267, 21);
            this.CmbTaxType.Sorted = false;
            this.CmbTaxType.SourceStatement = "";
            this.CmbTaxType.TabIndex = 57;
            this.CmbTaxType.TextEditorWidth = 155;
            this.CmbTaxType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbTaxType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbTaxType.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(680);
            this.CmbTaxType.SelectedIndexChanged += CmbTaxType_SelectedIndexChanged;
            // 
            // xtrDataText13
            // 
            this.xtrDataText13.ActivateAltAction = false;
            this.xtrDataText13.CharsList = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText13.ClearOnNew = true;
            this.xtrDataText13.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676858);
            this.xtrDataText13.IsNeeded = false;
            this.xtrDataText13.IsUnique = true;
            this.xtrDataText13.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.xtrDataText13.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23658);
            this.xtrDataText13.LabelTip = "";
            this.xtrDataText13.Location = new System.Drawing.Point(10, 80);
            this.xtrDataText13.MaxLength = 256;
            this.xtrDataText13.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText13.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1557176);
            this.xtrDataText13.RelatedLabel = null;
            this.xtrDataText13.ReserveWord = "";
            this.xtrDataText13.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(114546);
            this.xtrDataText13.Size = new System.Drawing.Size(306, 21);
            this.xtrDataText13.TabIndex = 56;
            this.xtrDataText13.TextEditorWidth = 180;
            this.xtrDataText13.ValueEquation = "";
            this.xtrDataText13.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(23658);
            // 
            // SrhTaxAccount
            // 
            this.SrhTaxAccount.ClearOnNew = true;
            this.SrhTaxAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhTaxAccount.DefaultValue = "";
            this.SrhTaxAccount.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1676934);
            this.SrhTaxAccount.IsNeeded = false;
            this.SrhTaxAccount.IsUnique = false;
            this.SrhTaxAccount.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.SrhTaxAccount.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331072);
            this.SrhTaxAccount.LabelTip = "";
            this.SrhTaxAccount.Location = new System.Drawing.Point(10, 404);
            this.SrhTaxAccount.MaximumSize = new System.Drawing.Size(302, 21);
            this.SrhTaxAccount.MaxLength = 256;
            this.SrhTaxAccount.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1677010);
            this.SrhTaxAccount.RelatedLabel = null;
            this.SrhTaxAccount.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1642198);
            this.SrhTaxAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhTaxAccount.SearchCondition = "";
            this.SrhTaxAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhTaxAccount.Size = new System.Drawing.Size(302, 21);
            this.SrhTaxAccount.TabIndex = 55;
            this.SrhTaxAccount.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhTaxAccount.TextEditorWidth = 203;
            this.SrhTaxAccount.Value = "";
            this.SrhTaxAccount.ValueEquation = "";
            this.SrhTaxAccount.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(331072);
            // 
            // TxTaxCode
            // 
            this.TxTaxCode.ActivateAltAction = false;
            this.TxTaxCode.CharsList = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxTaxCode.ClearOnNew = true;
            this.TxTaxCode.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1677040);
            this.TxTaxCode.IsNeeded = false;
            this.TxTaxCode.IsUnique = true;
            this.TxTaxCode.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(105584);
            this.TxTaxCode.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110096);
            this.TxTaxCode.LabelTip = "";
            this.TxTaxCode.Location = new System.Drawing.Point(10, 49);
            this.TxTaxCode.MaxLength = 256;
            this.TxTaxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxTaxCode.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1064600);
            this.TxTaxCode.RelatedLabel = null;
            this.TxTaxCode.ReserveWord = "";
            this.TxTaxCode.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110078);
            this.TxTaxCode.Size = new System.Drawing.Size(306, 21);
            this.TxTaxCode.TabIndex = 53;
            this.TxTaxCode.TextEditorWidth = 207;
            this.TxTaxCode.ValueEquation = "";
            this.TxTaxCode.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110096);
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = true;
            this.enterCheckBoxData1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1677116);
            this.enterCheckBoxData1.Location = new System.Drawing.Point(12, 18);
            this.enterCheckBoxData1.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1098708);
            this.enterCheckBoxData1.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111280);
            this.enterCheckBoxData1.Size = new System.Drawing.Size(130, 21);
            this.enterCheckBoxData1.TabIndex = 52;
            this.enterCheckBoxData1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111308);
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(111308);
            // 
            // separator4
            // 
            this.separator4.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1677192);
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(38152);
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(155, 5);
            this.separator4.TabIndex = 12;
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.ExtraKeysCondition = null;
            this.xtrDataNumber2.FormatCostom = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(103728);
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1677268);
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1083282);
            this.xtrDataNumber2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92668);
            this.xtrDataNumber2.LabelTip = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(13, 9);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(297364);
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(106886);
            this.xtrDataNumber2.Size = new System.Drawing.Size(198, 21);
            this.xtrDataNumber2.TabIndex = 2;
            this.xtrDataNumber2.TextEditorWidth = 93;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(92668);
            // 
            // AgentsCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(835, 580);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.ChkNotActive);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.ChkBIAcc);
            this.Controls.Add(this.TxMainAcc);
            this.Controls.Add(this.TxAcc);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxLatinName);
            this.Controls.Add(this.GrCategories);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrTaxInfo);
            this.Controls.Add(this.GrProperties);
            this.ControlToGetNewText = this.TxName;
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(1032);
            this.SaveInTable = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(110930);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48694);
            this.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(48694);
            this.BeforeDataUpdate += AgentsCards_BeforeDataUpdate;
            this.BeforeDataInsert += AgentsCards_BeforeDataInsert;
            this.BeforeDataSave += AgentsCards_BeforeDataSave;
            this.DataUpdateSuccessfully += AgentsCards_DataUpdateSuccessfully;
            this.DataRecordLoaded += AgentCards_RecordShown;
            this.DataRecordNew += AgentCards_DataRecordNew;
            this.DataWillBeUpdated += AgentsCards_DataWillBeUpdated;
            this.DataWillBeInserted += AgentCards_DataWillBeInsert;
            this.FormLoaded += AgentCards_FormLoaded;
            this.Shown += AgentsCards_Shown;
            this.Controls.SetChildIndex(this.GrProperties, 0);
            this.Controls.SetChildIndex(this.GrTaxInfo, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.GrCategories, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxAcc, 0);
            this.Controls.SetChildIndex(this.TxMainAcc, 0);
            this.Controls.SetChildIndex(this.ChkBIAcc, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.ChkNotActive, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrProperties.ResumeLayout(false);
            this.GrProperties.PerformLayout();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            this.obdavoGroupBox3.ResumeLayout(false);
            this.obdavoGroupBox3.PerformLayout();
            this.GrItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvItems)).EndInit();
            this.GrCategories.ResumeLayout(false);
            this.GrCategories.PerformLayout();
            this.GrTaxInfo.ResumeLayout(false);
            this.GrTaxInfo.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
