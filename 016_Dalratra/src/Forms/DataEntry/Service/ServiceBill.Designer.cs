namespace Dalratra.Forms.DataEntry.Service
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using EvteRio.Windows.iGridLib;
    using Elegant.Ui;
    using StaticClasses;
    using FastReport;
    using Microsoft.Win32;
    using System.Drawing.Drawing2D;
    using Dalratra.Forms.DataEntry.Service.Components;

    public partial class ServiceBill : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ServiceBill));
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.CmbPayMethod = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SpBill = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.EGDetails = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.EGOthers = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.TvRpt = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCreditCard = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbNetTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpEx = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbEx = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpDs = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDs = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpTotal = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BillImage = new Dalratra.Controls.EnterData.EnterImageData();
            this.BtnPayments = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtRBill = new Dalratra.Controls.GenaralControls.SpDropDown();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrMain = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ByAddOp = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Components.ServicesViewer();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrBill = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhCashAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbDownPayment = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.separator3 = new Elegant.Ui.Separator();
            this.TgOLD = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAccessories = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.separator4 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrInfo = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.separator1 = new Elegant.Ui.Separator();
            this.xtrEnterDataGrid1DefaultCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle2 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle2 = new EvteRio.Windows.iGridLib.iGCellStyle();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpBill)).BeginInit();
            this.SpBill.Panel1.SuspendLayout();
            this.SpBill.Panel2.SuspendLayout();
            this.SpBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvRpt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillImage)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrMain.SuspendLayout();
            this.GrBill.SuspendLayout();
            this.GrAccessories.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(786, 498);
            this.BtnClose.TabIndex = 25;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(692, 498);
            this.BtnDelete.TabIndex = 24;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(598, 498);
            this.BtnUpdate.TabIndex = 23;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(504, 498);
            this.BtnNew.TabIndex = 22;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(410, 498);
            this.BtnInsert.TabIndex = 21;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(5, 403);
            this.BtnPrint.MyCommand = Dalratra.Classes.FormCommand.QuickPrint;
            this.BtnPrint.Size = new System.Drawing.Size(132, 33);
            this.BtnPrint.TabIndex = 26;
            this.BtnPrint.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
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
            this.xtrDataNumber1.FormatCostom = "0000#";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = StringTable.Get(1346098);
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "رقمالفاتورة";
            this.xtrDataNumber1.LabelText = "";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 10);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "NmbSelect";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Number";
            this.xtrDataNumber1.Size = new System.Drawing.Size(170, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = "0";
            this.xtrDataNumber1.TextEditorWidth = 101;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "";
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.InDate.DateType = Dalratra.IDateType.Miladi;
            this.InDate.DateValue = 45559D;
            this.InDate.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate.Id = StringTable.Get(1346174);
            this.InDate.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.InDate.LabelText = "";
            this.InDate.Location = new System.Drawing.Point(183, 10);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "InDate";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = null;
            this.InDate.SaveInField = "InDate";
            this.InDate.Size = new System.Drawing.Size(135, 21);
            this.InDate.TabIndex = 4;
            this.InDate.Text = "2011/08/08";
            this.InDate.TextEditorWidth = 84;
            this.InDate.Value = new System.DateTime(2024, 9, 26, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = StringTable.Get(1346272);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.securityComboBox1.LabelText = "معتمدة";
            this.securityComboBox1.Location = new System.Drawing.Point(332, 10);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(154, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 90;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdDoneIN.DateType = Dalratra.IDateType.Miladi;
            this.EdDoneIN.DateValue = 45559D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = StringTable.Get(1346348);
            this.EdDoneIN.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.EdDoneIN.LabelText = "وقت الدخول";
            this.EdDoneIN.Location = new System.Drawing.Point(495, 10);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "DateIN";
            this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
            this.EdDoneIN.TabIndex = 2;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "2011/08/08";
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new System.DateTime(2024, 9, 26, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "وقت الدخول";
            // 
            // CmbPayMethod
            // 
            this.CmbPayMethod.ClearOnNew = false;
            this.CmbPayMethod.DataValue = null;
            this.CmbPayMethod.DefaultValue = null;
            this.CmbPayMethod.DisplayMemberIsTerm = false;
            this.CmbPayMethod.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPayMethod.DroppedDown = false;
            this.CmbPayMethod.Editable = false;
            this.CmbPayMethod.FormatInfo = null;
            this.CmbPayMethod.FormatString = "";
            this.CmbPayMethod.FormattingEnabled = false;
            this.CmbPayMethod.Id = StringTable.Get(1346424);
            this.CmbPayMethod.IsNeeded = false;
            this.CmbPayMethod.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.CmbPayMethod.LabelText = "طريقة الدفع";
            this.CmbPayMethod.Location = new System.Drawing.Point(9, 77);
            this.CmbPayMethod.Name = "CmbPayMethod";
            this.CmbPayMethod.OrderField = "ordar";
            this.CmbPayMethod.ReserveWord = "";
            this.CmbPayMethod.SaveInField = "PayMethod";
            this.CmbPayMethod.SearchCondition = "";
            this.CmbPayMethod.Size = new System.Drawing.Size(197, 21);
            this.CmbPayMethod.Sorted = false;
            this.CmbPayMethod.SourceStatement = "";
            this.CmbPayMethod.TabIndex = 7;
            this.CmbPayMethod.TextEditorWidth = 115;
            this.CmbPayMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPayMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPayMethod.Word = "طريقة الدفع";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = StringTable.Get(1346552);
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhCurrency.LabelText = "العملة";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(353, 17);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(200, 21);
            this.SrhCurrency.TabIndex = 2;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 131;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "العملة";
            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.FormatCostom = "#####";
            this.NmbRate.FormatType = Dalratra.IFormatetype.Rate;
            this.NmbRate.Id = StringTable.Get(1346628);
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "تقيمالعملة";
            this.NmbRate.LabelText = "تقيم العملة";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(595, 17);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            this.NmbRate.ScreenTip.Text = "";
            this.NmbRate.Size = new System.Drawing.Size(135, 21);
            this.NmbRate.TabIndex = 3;
            this.NmbRate.TextEditorWidth = 84;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "تقيم العملة";
            this.NmbRate.ValueChanged += new System.EventHandler(this.NmbRate_ValueChanged);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = StringTable.Get(1346704);
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhCostCenter.LabelText = "مركز التكلفة";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(353, 49);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(346, 21);
            this.SrhCostCenter.TabIndex = 5;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 277;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مركز التكلفه";
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.ClearOnNew = true;
            this.SrhAgAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgAccount.DefaultValue = "";
            this.SrhAgAccount.Id = StringTable.Get(1346780);
            this.SrhAgAccount.IsNeeded = true;
            this.SrhAgAccount.IsUnique = false;
            this.SrhAgAccount.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhAgAccount.LabelText = "حساب المندوب";
            this.SrhAgAccount.LabelTip = "";
            this.SrhAgAccount.Location = new System.Drawing.Point(9, 17);
            this.SrhAgAccount.MaxLength = 256;
            this.SrhAgAccount.Name = "SrhAgAcn";
            this.SrhAgAccount.RelatedLabel = null;
            this.SrhAgAccount.SaveInField = "AgAccount";
            this.SrhAgAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhAgAccount.SearchCondition = "";
            this.SrhAgAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgAccount.Size = new System.Drawing.Size(292, 21);
            this.SrhAgAccount.TabIndex = 6;
            this.SrhAgAccount.Text = "";
            this.SrhAgAccount.TextEditorWidth = 223;
            this.SrhAgAccount.Value = "";
            this.SrhAgAccount.ValueEquation = "";
            this.SrhAgAccount.Word = "حساب المندوب";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = StringTable.Get(1346856);
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhAgent.LabelText = "مندوب التوزيع";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 37);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "AgentCard";
            this.SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(308, 21);
            this.SrhAgent.TabIndex = 1;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 239;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "مندوب التوزيع";
            this.SrhAgent.ValueChanged += new System.EventHandler(this.SrhAgent_ValueChanged);
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = StringTable.Get(1346932);
            this.SrhStore.IsNeeded = true;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhStore.LabelText = "المخـــزن";
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(9, 49);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "Store";
            this.SrhStore.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(292, 21);
            this.SrhStore.TabIndex = 10;
            this.SrhStore.Text = "";
            this.SrhStore.TextEditorWidth = 223;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "المخـــزن";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = StringTable.Get(1347008);
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.xtrDataText1.LabelText = "الرقم الفريد";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(9, 134);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "TxGUID";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "ReceivedGuid";
            this.xtrDataText1.Size = new System.Drawing.Size(428, 21);
            this.xtrDataText1.TabIndex = 15;
            this.xtrDataText1.TextEditorWidth = 359;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "الرقم الفريد";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = StringTable.Get(1347084);
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "إسم الموظف";
            this.xtrDataText2.LabelText = "إسم الموظف";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(9, 106);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "TxAuthor";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "EmployeeName";
            this.xtrDataText2.Size = new System.Drawing.Size(213, 21);
            this.xtrDataText2.TabIndex = 11;
            this.xtrDataText2.TextEditorWidth = 152;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "إسم الموظف";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = StringTable.Get(1347160);
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "بدايةالدخول";
            this.xtrDataText3.LabelText = "بداية الدخول";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(224, 106);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "EdFirstInDate";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "FirstIn";
            this.xtrDataText3.Size = new System.Drawing.Size(213, 21);
            this.xtrDataText3.TabIndex = 12;
            this.xtrDataText3.TextEditorWidth = 152;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "بداية الدخول";
            // 
            // SpBill
            // 
            this.SpBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpBill.BackColor = System.Drawing.Color.Transparent;
            this.SpBill.Location = new System.Drawing.Point(4, 158);
            this.SpBill.Name = "SpBill";
            // 
            // SpBill.Panel1
            // 
            this.SpBill.Panel1.Controls.Add(this.EGDetails);
            this.SpBill.Panel1Word = "";
            // 
            // SpBill.Panel2
            // 
            this.SpBill.Panel2.Controls.Add(this.EGOthers);
            this.SpBill.Panel2Word = "";
            this.SpBill.Size = new System.Drawing.Size(726, 213);
            this.SpBill.Orientation = System.Windows.Forms.Orientation.Horizontal;
            this.SpBill.SplitterDistance = 133;
            this.SpBill.TabIndex = 19;
            // 
            // EGDetails
            // 
            this.EGDetails.AfectRowSaveEvent = false;
            this.EGDetails.AllowAddRows = true;
            this.EGDetails.AllowDeleteRows = true;
            this.EGDetails.AllowRemoveSeparateCol = true;
            this.EGDetails.AllowUserToSortData = true;
            this.EGDetails.AutoLoadData = true;
            this.EGDetails.AutoRecalculate = true;
            this.EGDetails.AutoSaveData = true;
            this.EGDetails.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGDetails.BackColorOddRows = System.Drawing.Color.White;
            this.EGDetails.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.EGDetails.ClearOnNew = true;
            this.EGDetails.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGDetails.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGDetails.CurrencyField = "";
            this.EGDetails.CustomShowSource = "";
            this.EGDetails.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.EGDetails.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.EGDetails.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGDetails.EndEditByArrows = true;
            this.EGDetails.Header.Height = 20;
            this.EGDetails.IsNeeded = true;
            this.EGDetails.Location = new System.Drawing.Point(0, 0);
            this.EGDetails.MainField = "";
            this.EGDetails.MinRowsCount = 1000;
            this.EGDetails.Name = "EGDetails";
            this.EGDetails.NeedToSetChange = true;
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.ProcessTab = false;
            this.EGDetails.RecordGuideField = "";
            this.EGDetails.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.CurrentCellsOnly;
            this.EGDetails.SaveinTable = "";
            this.EGDetails.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.ShowNumbers = true;
            this.EGDetails.Size = new System.Drawing.Size(726, 133);
            this.EGDetails.TabIndex = 0;
            this.EGDetails.UniqueRowKey = false;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.WindowKey = "";
            this.EGDetails.Word = "";
            // 
            // EGOthers
            // 
            this.EGOthers.AfectRowSaveEvent = false;
            this.EGOthers.AllowAddRows = true;
            this.EGOthers.AllowDeleteRows = true;
            this.EGOthers.AllowRemoveSeparateCol = true;
            this.EGOthers.AllowUserToSortData = true;
            this.EGOthers.AutoLoadData = true;
            this.EGOthers.AutoRecalculate = true;
            this.EGOthers.AutoSaveData = true;
            this.EGOthers.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGOthers.BackColorOddRows = System.Drawing.Color.White;
            this.EGOthers.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.EGOthers.ClearOnNew = true;
            this.EGOthers.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGOthers.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGOthers.CurrencyField = "";
            this.EGOthers.CustomShowSource = "";
            this.EGOthers.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle1;
            this.EGOthers.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle1;
            this.EGOthers.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGOthers.EndEditByArrows = true;
            this.EGOthers.Header.Height = 20;
            this.EGOthers.IsNeeded = false;
            this.EGOthers.Location = new System.Drawing.Point(0, 0);
            this.EGOthers.MainField = "";
            this.EGOthers.MinRowsCount = 100;
            this.EGOthers.Name = "EGOthers";
            this.EGOthers.NeedToSetChange = true;
            this.EGOthers.ProcessEnter = false;
            this.EGOthers.ProcessTab = false;
            this.EGOthers.RecordGuideField = "";
            this.EGOthers.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.CurrentCellsOnly;
            this.EGOthers.SaveinTable = "tblBillOthers";
            this.EGOthers.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGOthers.ShowControlsInAllCells = false;
            this.EGOthers.ShowNumbers = true;
            this.EGOthers.Size = new System.Drawing.Size(726, 76);
            this.EGOthers.TabIndex = 0;
            this.EGOthers.UniqueRowKey = false;
            this.EGOthers.UseProgramStyle = true;
            this.EGOthers.WindowKey = "";
            this.EGOthers.Word = "";
            this.EGOthers.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.EGOthers_ValueChanged);
            this.EGOthers.RowDeleted += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.EGDetails_RowDeleted);
            // 
            // TvRpt
            // 
            this.TvRpt.AllowRemoveSeparateCol = true;
            this.TvRpt.AllowUserToSortData = true;
            this.TvRpt.AutoRecalculate = true;
            this.TvRpt.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvRpt.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvRpt.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvRpt.EndEditByArrows = true;
            this.TvRpt.Header.Height = 20;
            this.TvRpt.Location = new System.Drawing.Point(10, 20);
            this.TvRpt.Name = "TvRpt";
            this.TvRpt.Size = new System.Drawing.Size(715, 400);
            this.TvRpt.TabIndex = 0;
            this.TvRpt.UniqueRowKey = false;
            this.TvRpt.UseProgramStyle = true;
            this.TvRpt.WindowKey = "";
            this.TvRpt.Word = "";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45559D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = StringTable.Get(1347286);
            this.xtrDataDate1.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.xtrDataDate1.LabelText = "تاريخ المسح";
            this.xtrDataDate1.Location = new System.Drawing.Point(379, 37);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "SCnDate";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "SCnDate";
            this.xtrDataDate1.Size = new System.Drawing.Size(181, 21);
            this.xtrDataDate1.TabIndex = 45;
            this.xtrDataDate1.Text = "2011/08/08";
            this.xtrDataDate1.TextEditorWidth = 96;
            this.xtrDataDate1.Value = new System.DateTime(2024, 9, 26, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Visible = false;
            this.xtrDataDate1.Word = "تاريخ المسح";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = StringTable.Get(1347400);
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhBranch.LabelText = "الفرع";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(455, 134);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(244, 21);
            this.SrhBranch.TabIndex = 17;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 175;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "الفرع";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = StringTable.Get(1347494);
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.xtrSearchData2.LabelText = "حساب النصيب";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(582, 37);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData1";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "ManageAccount";
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(259, 21);
            this.xtrSearchData2.TabIndex = 18;
            this.xtrSearchData2.Text = "";
            this.xtrSearchData2.TextEditorWidth = 166;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Visible = false;
            this.xtrSearchData2.Word = "حساب النصيب";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = StringTable.Get(1347570);
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhProject.LabelText = "المشروع";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(455, 106);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "Project";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(244, 21);
            this.SrhProject.TabIndex = 16;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 175;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "المشروع";
            // 
            // SrhCreditCard
            // 
            this.SrhCreditCard.ClearOnNew = true;
            this.SrhCreditCard.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCreditCard.DefaultValue = "";
            this.SrhCreditCard.Id = StringTable.Get(1347646);
            this.SrhCreditCard.IsNeeded = true;
            this.SrhCreditCard.IsUnique = false;
            this.SrhCreditCard.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhCreditCard.LabelText = "بطاقة الإئتمان";
            this.SrhCreditCard.LabelTip = "";
            this.SrhCreditCard.Location = new System.Drawing.Point(353, 77);
            this.SrhCreditCard.MaxLength = 256;
            this.SrhCreditCard.Name = "SrhCreditCard";
            this.SrhCreditCard.RelatedLabel = null;
            this.SrhCreditCard.SaveInField = "";
            this.SrhCreditCard.SearchAutoType = Dalratra.Classes.ICardType.CreditCards;
            this.SrhCreditCard.SearchCondition = "";
            this.SrhCreditCard.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCreditCard.Size = new System.Drawing.Size(270, 21);
            this.SrhCreditCard.TabIndex = 9;
            this.SrhCreditCard.Text = "";
            this.SrhCreditCard.TextEditorWidth = 201;
            this.SrhCreditCard.Value = "";
            this.SrhCreditCard.ValueEquation = "";
            this.SrhCreditCard.Visible = false;
            this.SrhCreditCard.Word = "بطاقة الإئتمان";
            // 
            // NmbNetTotal
            // 
            this.NmbNetTotal.ActivateAltAction = false;
            this.NmbNetTotal.AllowNegative = true;
            this.NmbNetTotal.AllowPart = true;
            this.NmbNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbNetTotal.AutoNumber = false;
            this.NmbNetTotal.CharsList = "";
            this.NmbNetTotal.ClearOnNew = true;
            this.NmbNetTotal.DefaultValue = 0D;
            this.NmbNetTotal.Font = new System.Drawing.Font("Tahoma", 10F);
            this.NmbNetTotal.FormatCostom = "#####";
            this.NmbNetTotal.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbNetTotal.Id = StringTable.Get(1347722);
            this.NmbNetTotal.IsNeeded = false;
            this.NmbNetTotal.IsUnique = false;
            this.NmbNetTotal.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.NmbNetTotal.LabelText = "بعد الضريبة";
            this.NmbNetTotal.LabelTip = "";
            this.NmbNetTotal.Location = new System.Drawing.Point(152, 496);
            this.NmbNetTotal.MaxLength = 256;
            this.NmbNetTotal.Name = "NmbNetTotal";
            this.NmbNetTotal.ReadOnly = true;
            this.NmbNetTotal.RelatedLabel = null;
            this.NmbNetTotal.ReserveWord = "بعد الضريبة";
            this.NmbNetTotal.SaveInField = "";
            this.NmbNetTotal.Size = new System.Drawing.Size(242, 24);
            this.NmbNetTotal.TabIndex = 23;
            this.NmbNetTotal.TabStop = false;
            this.NmbNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbNetTotal.TextEditorWidth = 163;
            this.NmbNetTotal.UseGroupStartNumber = false;
            this.NmbNetTotal.Value = 0D;
            this.NmbNetTotal.ValueEquation = "";
            this.NmbNetTotal.Word = "بعد الضريبة";
            // 
            // LpEx
            // 
            this.LpEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpEx.Id = StringTable.Get(1347824);
            this.LpEx.Location = new System.Drawing.Point(632, 381);
            this.LpEx.Name = "LbVat";
            this.LpEx.Size = new System.Drawing.Size(96, 16);
            this.LpEx.TabIndex = 26;
            this.LpEx.Text = "الضريبة";
            this.LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpEx.Word = "الضريبة";
            // 
            // NmbEx
            // 
            this.NmbEx.ActivateAltAction = false;
            this.NmbEx.AllowNegative = true;
            this.NmbEx.AllowPart = true;
            this.NmbEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbEx.AutoNumber = false;
            this.NmbEx.CharsList = "";
            this.NmbEx.ClearOnNew = true;
            this.NmbEx.DefaultValue = 0D;
            this.NmbEx.FormatCostom = "#####";
            this.NmbEx.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbEx.Id = StringTable.Get(1347900);
            this.NmbEx.IsNeeded = false;
            this.NmbEx.IsUnique = false;
            this.NmbEx.LabelAreaWidthTemplate = "";
            this.NmbEx.LabelTip = "";
            this.NmbEx.Location = new System.Drawing.Point(630, 401);
            this.NmbEx.MaxLength = 256;
            this.NmbEx.Name = "NmbEx";
            this.NmbEx.ReadOnly = true;
            this.NmbEx.RelatedLabel = this.LpEx;
            this.NmbEx.ReserveWord = "الضريبة";
            this.NmbEx.SaveInField = "";
            this.NmbEx.Size = new System.Drawing.Size(100, 21);
            this.NmbEx.TabIndex = 25;
            this.NmbEx.TabStop = false;
            this.NmbEx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbEx.TextEditorWidth = 94;
            this.NmbEx.UseGroupStartNumber = false;
            this.NmbEx.Value = 0D;
            this.NmbEx.ValueEquation = "";
            this.NmbEx.Word = "";
            // 
            // LpDs
            // 
            this.LpDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDs.Id = StringTable.Get(1347990);
            this.LpDs.Location = new System.Drawing.Point(527, 381);
            this.LpDs.Name = "BtDisCount";
            this.LpDs.Size = new System.Drawing.Size(96, 16);
            this.LpDs.TabIndex = 30;
            this.LpDs.Text = "الخصم المسموح به";
            this.LpDs.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDs.Word = "الخصم المسموح به";
            // 
            // NmbDs
            // 
            this.NmbDs.ActivateAltAction = false;
            this.NmbDs.AllowNegative = true;
            this.NmbDs.AllowPart = true;
            this.NmbDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDs.AutoNumber = false;
            this.NmbDs.CharsList = "";
            this.NmbDs.ClearOnNew = true;
            this.NmbDs.DefaultValue = 0D;
            this.NmbDs.FormatCostom = "#####";
            this.NmbDs.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbDs.Id = StringTable.Get(1348066);
            this.NmbDs.IsNeeded = false;
            this.NmbDs.IsUnique = false;
            this.NmbDs.LabelAreaWidthTemplate = "";
            this.NmbDs.LabelTip = "";
            this.NmbDs.Location = new System.Drawing.Point(525, 401);
            this.NmbDs.MaxLength = 256;
            this.NmbDs.Name = "NmbDs";
            this.NmbDs.ReadOnly = true;
            this.NmbDs.RelatedLabel = this.LpDs;
            this.NmbDs.ReserveWord = "الخصم المسموح به";
            this.NmbDs.SaveInField = "";
            this.NmbDs.Size = new System.Drawing.Size(100, 21);
            this.NmbDs.TabIndex = 22;
            this.NmbDs.TabStop = false;
            this.NmbDs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDs.TextEditorWidth = 94;
            this.NmbDs.UseGroupStartNumber = false;
            this.NmbDs.Value = 0D;
            this.NmbDs.ValueEquation = "";
            this.NmbDs.Word = "";
            // 
            // LpTotal
            // 
            this.LpTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpTotal.Id = StringTable.Get(1348156);
            this.LpTotal.Location = new System.Drawing.Point(391, 381);
            this.LpTotal.Name = "labelEx2";
            this.LpTotal.Size = new System.Drawing.Size(125, 16);
            this.LpTotal.TabIndex = 28;
            this.LpTotal.Text = "الإجمالى";
            this.LpTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpTotal.Word = "الإجمالى";
            // 
            // NmbTotal
            // 
            this.NmbTotal.ActivateAltAction = false;
            this.NmbTotal.AllowNegative = true;
            this.NmbTotal.AllowPart = true;
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbTotal.AutoNumber = false;
            this.NmbTotal.CharsList = "";
            this.NmbTotal.ClearOnNew = true;
            this.NmbTotal.DefaultValue = 0D;
            this.NmbTotal.FormatCostom = "#####";
            this.NmbTotal.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbTotal.Id = StringTable.Get(1348250);
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(389, 401);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "NmbTotal";
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = this.LpTotal;
            this.NmbTotal.ReserveWord = "الإجمالى";
            this.NmbTotal.SaveInField = "";
            this.NmbTotal.Size = new System.Drawing.Size(129, 21);
            this.NmbTotal.TabIndex = 27;
            this.NmbTotal.TabStop = false;
            this.NmbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTotal.TextEditorWidth = 123;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = StringTable.Get(1348346);
            this.BtBrowse.Location = new System.Drawing.Point(5, 365);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(132, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 20;
            this.BtBrowse.Text = "تصفح للصورة";
            this.BtBrowse.Word = "تصفح للصورة";
            // 
            // BillImage
            // 
            this.BillImage.BackColor = System.Drawing.Color.Transparent;
            this.BillImage.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.BillImage.BrowseButton = this.BtBrowse;
            this.BillImage.FileType = Dalratra.Controls.EnterData.EnterImageData.ImageType.Images;
            this.BillImage.ImageLocation = "";
            this.BillImage.IsNeeded = false;
            this.BillImage.Location = new System.Drawing.Point(5, 287);
            this.BillImage.MyFunction = "";
            this.BillImage.Name = "BillImage";
            this.BillImage.RelatedValue = null;
            this.BillImage.SaveInField = "BillImage";
            this.BillImage.Size = new System.Drawing.Size(132, 73);
            this.BillImage.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.BillImage.TabIndex = 43;
            this.BillImage.TabStop = false;
            this.BillImage.Word = "تصفح للصورة";
            // 
            // BtnPayments
            // 
            this.BtnPayments.Id = StringTable.Get(1348444);
            this.BtnPayments.Location = new System.Drawing.Point(207, 77);
            this.BtnPayments.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtnPayments.Name = "BtnPayments";
            this.BtnPayments.Size = new System.Drawing.Size(94, 21);
            this.BtnPayments.TabIndex = 8;
            this.BtnPayments.Text = "التفاصيل";
            this.BtnPayments.Visible = false;
            this.BtnPayments.Word = "التفاصيل";
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtEntry.Id = StringTable.Get(1348546);
            this.BtEntry.Location = new System.Drawing.Point(5, 469);
            this.BtEntry.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.Size = new System.Drawing.Size(132, 23);
            this.BtEntry.TabIndex = 27;
            this.BtEntry.Word = "";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrToggleButton1.Id = StringTable.Get(1348622);
            this.xtrToggleButton1.Location = new System.Drawing.Point(5, 441);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(132, 23);
            this.xtrToggleButton1.TabIndex = 19;
            this.xtrToggleButton1.Word = "";
            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = StringTable.Get(1348698);
            this.BtRBill.Location = new System.Drawing.Point(5, 497);
            this.BtRBill.Name = "BtRBill";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new System.Drawing.Size(132, 23);
            this.BtRBill.TabIndex = 44;
            this.BtRBill.Text = "الخصم المسموح به";
            this.BtRBill.Word = "الخصم المسموح به";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.TgOLD);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Id = StringTable.Get(1348820);
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(5, 61);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(132, 223);
            this.obdavoNavigationBar1.TabIndex = 45;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = StringTable.Get(1348896);
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(128, 5);
            this.separator5.TabIndex = 8;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = StringTable.Get(1348972);
            this.toggleButton1.Location = new System.Drawing.Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrMain;
            this.toggleButton1.Name = "TgMain";
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = "Recipt";
            this.toggleButton1.Size = new System.Drawing.Size(128, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringTable.Get(32664), ((System.Drawing.Image)(resources.GetObject("resource.AlternateImage")))),
            }); 
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "عمليات الخدمة";
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "عمليات الخدمة";
            // 
            // GrMain
            // 
            this.GrMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrMain.BackColor = System.Drawing.Color.Transparent;
            this.GrMain.Controls.Add(this.ByAddOp);
            this.GrMain.Controls.Add(this.Tv);
            this.GrMain.Location = new System.Drawing.Point(142, 59);
            this.GrMain.Name = "GrMain";
            this.GrMain.RelatedControl = this.toggleButton1;
            this.GrMain.ReplasmentLabel = "internal";
            this.GrMain.Size = new System.Drawing.Size(736, 432);
            this.GrMain.TabIndex = 46;
            this.GrMain.TabStop = false;
            this.GrMain.Word = "";
            // 
            // ByAddOp
            // 
            this.ByAddOp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.ByAddOp.Id = StringTable.Get(1349070);
            this.ByAddOp.Location = new System.Drawing.Point(633, 17);
            this.ByAddOp.MyCommand = Dalratra.Classes.FormCommand.None;
            this.ByAddOp.Name = "ByAddOp";
            this.ByAddOp.Size = new System.Drawing.Size(96, 110);
            this.ByAddOp.TabIndex = 1;
            this.ByAddOp.Text = "اضافة عمليات الخدمة";
            this.ByAddOp.Visible = false;
            this.ByAddOp.Word = "اضافة عمليات الخدمة";
            this.ByAddOp.Click += new System.EventHandler(this.ByAddOp_Click);
            // 
            // Tv
            // 
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoScroll = true;
            this.Tv.Location = new System.Drawing.Point(9, 17);
            this.Tv.Name = "Tv";
            this.Tv.Size = new System.Drawing.Size(620, 360);
            this.Tv.TabIndex = 0;
            this.Tv.Value = null;
            this.Tv.ValueChanged += new System.EventHandler(this.Tv_ValueChanged);
            // 
            // separator2
            // 
            this.separator2.Id = StringTable.Get(1349194);
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(128, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = StringTable.Get(1349270);
            this.toggleButton2.Location = new System.Drawing.Point(2, 46);
            this.toggleButton2.MyGroupBox = this.GrBill;
            this.toggleButton2.Name = "TgBill";
            this.toggleButton2.RadioGroupName = "Recipt";
            this.toggleButton2.Size = new System.Drawing.Size(128, 28);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringTable.Get(32664), ((System.Drawing.Image)(resources.GetObject("resource.AlternateImage1")))),
            }); 
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = "فاتورة الخدمة";
            this.toggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = "فاتورة الخدمة";
            // 
            // GrBill
            // 
            this.GrBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrBill.BackColor = System.Drawing.Color.Transparent;
            this.GrBill.Controls.Add(this.SrhCashAccount);
            this.GrBill.Controls.Add(this.NmbDownPayment);
            this.GrBill.Controls.Add(this.SrhCurrency);
            this.GrBill.Controls.Add(this.NmbRate);
            this.GrBill.Controls.Add(this.SrhAgAccount);
            this.GrBill.Controls.Add(this.SrhCostCenter);
            this.GrBill.Controls.Add(this.BtnPayments);
            this.GrBill.Controls.Add(this.CmbPayMethod);
            this.GrBill.Controls.Add(this.SrhCreditCard);
            this.GrBill.Controls.Add(this.SrhStore);
            this.GrBill.Controls.Add(this.xtrDataText2);
            this.GrBill.Controls.Add(this.xtrDataText3);
            this.GrBill.Controls.Add(this.xtrDataText1);
            this.GrBill.Controls.Add(this.SrhBranch);
            this.GrBill.Controls.Add(this.SpBill);
            this.GrBill.Controls.Add(this.LpEx);
            this.GrBill.Controls.Add(this.SrhProject);
            this.GrBill.Controls.Add(this.NmbEx);
            this.GrBill.Controls.Add(this.LpDs);
            this.GrBill.Controls.Add(this.LpTotal);
            this.GrBill.Controls.Add(this.NmbDs);
            this.GrBill.Controls.Add(this.NmbTotal);
            this.GrBill.Location = new System.Drawing.Point(142, 59);
            this.GrBill.Name = "GrBill";
            this.GrBill.RelatedControl = this.toggleButton2;
            this.GrBill.ReplasmentLabel = "internal";
            this.GrBill.Size = new System.Drawing.Size(736, 432);
            this.GrBill.TabIndex = 47;
            this.GrBill.TabStop = false;
            this.GrBill.Text = "فاتورة الخدمة";
            this.GrBill.Visible = false;
            this.GrBill.Word = "فاتورة الخدمة";
            // 
            // SrhCashAccount
            // 
            this.SrhCashAccount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.SrhCashAccount.ClearOnNew = true;
            this.SrhCashAccount.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCashAccount.DefaultValue = "";
            this.SrhCashAccount.Id = StringTable.Get(1349346);
            this.SrhCashAccount.IsNeeded = false;
            this.SrhCashAccount.IsUnique = false;
            this.SrhCashAccount.LabelAreaWidthTemplate = "تاريخالفاتورة";
            this.SrhCashAccount.LabelText = "الحساب النقدي";
            this.SrhCashAccount.LabelTip = "";
            this.SrhCashAccount.Location = new System.Drawing.Point(9, 376);
            this.SrhCashAccount.MaxLength = 256;
            this.SrhCashAccount.Name = "SrhCashAcn";
            this.SrhCashAccount.RelatedLabel = null;
            this.SrhCashAccount.SaveInField = "";
            this.SrhCashAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhCashAccount.SearchCondition = "";
            this.SrhCashAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCashAccount.Size = new System.Drawing.Size(292, 21);
            this.SrhCashAccount.TabIndex = 49;
            this.SrhCashAccount.Text = "";
            this.SrhCashAccount.TextEditorWidth = 217;
            this.SrhCashAccount.Value = "";
            this.SrhCashAccount.ValueEquation = "";
            this.SrhCashAccount.Visible = false;
            this.SrhCashAccount.Word = "الحساب النقدي";
            // 
            // NmbDownPayment
            // 
            this.NmbDownPayment.ActivateAltAction = false;
            this.NmbDownPayment.AllowNegative = true;
            this.NmbDownPayment.AllowPart = true;
            this.NmbDownPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDownPayment.AutoNumber = false;
            this.NmbDownPayment.CharsList = "";
            this.NmbDownPayment.ClearOnNew = true;
            this.NmbDownPayment.DefaultValue = 0D;
            this.NmbDownPayment.FormatCostom = "#####";
            this.NmbDownPayment.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbDownPayment.Id = StringTable.Get(1349444);
            this.NmbDownPayment.IsNeeded = false;
            this.NmbDownPayment.IsUnique = false;
            this.NmbDownPayment.LabelAreaWidthTemplate = "";
            this.NmbDownPayment.LabelText = "قيمة المقدم";
            this.NmbDownPayment.LabelTip = "";
            this.NmbDownPayment.Location = new System.Drawing.Point(9, 403);
            this.NmbDownPayment.MaxLength = 256;
            this.NmbDownPayment.Name = "NmbDownPayment";
            this.NmbDownPayment.RelatedLabel = null;
            this.NmbDownPayment.ReserveWord = "";
            this.NmbDownPayment.SaveInField = "DownPayment";
            this.NmbDownPayment.Size = new System.Drawing.Size(213, 21);
            this.NmbDownPayment.TabIndex = 48;
            this.NmbDownPayment.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDownPayment.TextEditorWidth = 132;
            this.NmbDownPayment.UseGroupStartNumber = false;
            this.NmbDownPayment.Value = 0D;
            this.NmbDownPayment.ValueEquation = "";
            this.NmbDownPayment.Visible = false;
            this.NmbDownPayment.Word = "قيمة المقدم";
            // 
            // separator3
            // 
            this.separator3.Id = StringTable.Get(1349520);
            this.separator3.Location = new System.Drawing.Point(2, 76);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(128, 5);
            this.separator3.TabIndex = 4;
            // 
            // TgOLD
            // 
            this.TgOLD.Id = StringTable.Get(1349596);
            this.TgOLD.Location = new System.Drawing.Point(2, 83);
            this.TgOLD.MyGroupBox = this.GrAccessories;
            this.TgOLD.Name = "TgIon";
            this.TgOLD.RadioGroupName = "Recipt";
            this.TgOLD.Size = new System.Drawing.Size(128, 28);
            this.TgOLD.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringTable.Get(32664), ((System.Drawing.Image)(resources.GetObject("resource.AlternateImage2")))),
            }); 
            this.TgOLD.TabIndex = 11;
            this.TgOLD.Text = "إختيار الملاحظات";
            this.TgOLD.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TgOLD.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TgOLD.Word = "إختيار الملاحظات";
            // 
            // GrAccessories
            // 
            this.GrAccessories.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAccessories.BackColor = System.Drawing.Color.Transparent;
            this.GrAccessories.Controls.Add(this.TvRpt);
            this.GrAccessories.Location = new System.Drawing.Point(142, 59);
            this.GrAccessories.Name = "GrIon";
            this.GrAccessories.RelatedControl = this.TgOLD;
            this.GrAccessories.ReplasmentLabel = "internal";
            this.GrAccessories.Size = new System.Drawing.Size(736, 432);
            this.GrAccessories.TabIndex = 48;
            this.GrAccessories.TabStop = false;
            this.GrAccessories.Text = "إختيار الملاحظات";
            this.GrAccessories.Visible = false;
            this.GrAccessories.Word = "إختيار الملاحظات";
            // 
            // separator4
            // 
            this.separator4.Id = StringTable.Get(1349810);
            this.separator4.Location = new System.Drawing.Point(2, 113);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(128, 5);
            this.separator4.TabIndex = 12;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = StringTable.Get(1349886);
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton1.MyGroupBox = this.GrInfo;
            this.obdavoToggleButton1.Name = "TgIon";
            this.obdavoToggleButton1.RadioGroupName = "Recipt";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(128, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(StringTable.Get(32664), ((System.Drawing.Image)(resources.GetObject("resource.AlternateImage3")))),
            }); 
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "عن الخدمة";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "عن الخدمة";
            // 
            // GrInfo
            // 
            this.GrInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInfo.BackColor = System.Drawing.Color.Transparent;
            this.GrInfo.Location = new System.Drawing.Point(142, 59);
            this.GrInfo.Name = "GrIon";
            this.GrInfo.RelatedControl = this.obdavoToggleButton1;
            this.GrInfo.ReplasmentLabel = "internal";
            this.GrInfo.Size = new System.Drawing.Size(736, 432);
            this.GrInfo.TabIndex = 49;
            this.GrInfo.TabStop = false;
            this.GrInfo.Text = "عن الخدمة";
            this.GrInfo.Visible = false;
            this.GrInfo.Word = "عن الخدمة";
            // 
            // separator1
            // 
            this.separator1.Id = StringTable.Get(1349962);
            this.separator1.Location = new System.Drawing.Point(2, 150);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(128, 5);
            this.separator1.TabIndex = 10;
            // 
            // ServiceBill
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(882, 528);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.BillImage);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.NmbNetTotal);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.GrBill);
            this.Controls.Add(this.GrMain);
            this.Controls.Add(this.GrInfo);
            this.Controls.Add(this.GrAccessories);
            this.DataDateControl = this.InDate;
            this.Name = "ServiceBill";
            this.PostedField = "InPosted";
            this.SaveInTable = "tblService";
            this.Text = "";
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.ServiceBill_BeforeDataDelete);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmBillXtr_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.ServiceBill_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.ServiceBill_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmBillXtr_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.FrmBillXtr_DataRecordNew);
            this.DataWillBeDeleted += new System.EventHandler(this.FrmBill_DataWillBeDeleted);
            this.FormLoaded += new System.EventHandler(this.FrmBill_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmBillXtr_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrAccessories, 0);
            this.Controls.SetChildIndex(this.GrInfo, 0);
            this.Controls.SetChildIndex(this.GrMain, 0);
            this.Controls.SetChildIndex(this.GrBill, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.NmbNetTotal, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.BillImage, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.SpBill.Panel1.ResumeLayout(false);
            this.SpBill.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpBill)).EndInit();
            this.SpBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TvRpt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BillImage)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrMain.ResumeLayout(false);
            this.GrBill.ResumeLayout(false);
            this.GrBill.PerformLayout();
            this.GrAccessories.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
