/*
 * Builds the bill entry form: each input control maps to a Bills column through SaveInField, the
 * two grids store rows in BillDetails and BillProperties, and the record lifecycle events are
 * wired to handlers.
 */
using FastReport;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Management;
using System.Runtime.CompilerServices;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public partial class FrmBill : FormDataEntryXtra
    {
        /// <summary>
        /// Layout stays suspended until every control is configured. The read-only totals with an
        /// empty SaveInField are only displayed and not saved.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataTime1 = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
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
            this.TxNote2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNote3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNote5 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxNote4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SpBill = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.EGDetails = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.EGOthers = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.NmbPointOfSale = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProductAc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCreditCard = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbNetTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpNetTotal = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpEx = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbEx = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpDs = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDs = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpTotal = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbLcTax = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpDisc = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NmbDisc = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LpDiscRatio = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.NbDiscRatio = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.BtnPayments = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtEntry = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.BtRBill = new Dalratra.Controls.GenaralControls.SpDropDown();
            this.BtPayment = new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.PaymentsDetailsButton();
            this.NmbTax = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.LplTax = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhCurrentStage = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.ChkLockRelations = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAddress = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpBill)).BeginInit();
            this.SpBill.Panel1.SuspendLayout();
            this.SpBill.Panel2.SuspendLayout();
            this.SpBill.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGOthers)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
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
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(410, 458);
            this.BtnPrint.MyCommand = FormCommand.QuickPrint;
            this.BtnPrint.Size = new System.Drawing.Size(142, 33);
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
            this.xtrDataNumber1.DefaultValue = ((double)(0.0));
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "N_Main";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "ENID20074542750769116";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "0123456789012";
            this.xtrDataNumber1.LabelText = "رقم الفاتورة";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 10);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "BillNumber";
            this.xtrDataNumber1.Size = new System.Drawing.Size(181, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = "xtrDataCombo1";
            this.xtrDataNumber1.TextEditorWidth = 112;
            this.xtrDataNumber1.UseGroupStartNumber = true;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "رقم الفاتورة";
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.InDate.DateType = Dalratra.IDateType.Miladi;
            this.InDate.DateValue = 46001D;
            this.InDate.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate.Id = "ENID20074543850600213";
            this.InDate.LabelAreaWidthTemplate = "0123456789012";
            this.InDate.LabelText = "تاريخ الفاتورة";
            this.InDate.Location = new System.Drawing.Point(10, 64);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = "xtrDataDate1";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = this.xtrDataTime1;
            this.InDate.SaveInField = "BillDate";
            this.InDate.Size = new System.Drawing.Size(181, 21);
            this.InDate.TabIndex = 4;
            this.InDate.Text = "xtrDataDate1";
            this.InDate.TextEditorWidth = 112;
            this.InDate.Value = new System.DateTime(2025, 12, 12, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "تاريخ الفاتورة";
            // 
            // xtrDataTime1
            // 
            this.xtrDataTime1.AllowNull = true;
            this.xtrDataTime1.DateValue = 2.3148148148148147E-06D;
            this.xtrDataTime1.Id = "ENID200755091935504";
            this.xtrDataTime1.IsNeeded = false;
            this.xtrDataTime1.LabelText = "";
            this.xtrDataTime1.Location = new System.Drawing.Point(194, 64);
            this.xtrDataTime1.MyLabel = null;
            this.xtrDataTime1.Name = "xtrDataTime1";
            this.xtrDataTime1.RelatedDateValue = null;
            this.xtrDataTime1.SaveInField = "";
            this.xtrDataTime1.Size = new System.Drawing.Size(102, 21);
            this.xtrDataTime1.TabIndex = 47;
            this.xtrDataTime1.TextEditorWidth = 96;
            this.xtrDataTime1.Value = null;
            this.xtrDataTime1.ValueEquation = "";
            this.xtrDataTime1.ValueNumber = 0D;
            this.xtrDataTime1.View12Hours = true;
            this.xtrDataTime1.ViewSeconds = true;
            this.xtrDataTime1.Word = "";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "ENID20074542447573221";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "0123456789012";
            this.securityComboBox1.LabelText = "العملة";
            this.securityComboBox1.Location = new System.Drawing.Point(307, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 87;
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdDoneIN.DateType = Dalratra.IDateType.Miladi;
            this.EdDoneIN.DateValue = 46001D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "ENID200715581495236";
            this.EdDoneIN.LabelAreaWidthTemplate = "0123456789012";
            this.EdDoneIN.LabelText = "تاريخ التسجيل";
            this.EdDoneIN.Location = new System.Drawing.Point(491, 9);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "PublishDate";
            this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
            this.EdDoneIN.TabIndex = 2;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "xtrDataDate1";
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new System.DateTime(2025, 12, 12, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاريخ التسجيل";
            // 
            // CmbPayMethod
            // 
            this.CmbPayMethod.CharsList = "";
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
            this.CmbPayMethod.Id = "ENID200746081081380";
            this.CmbPayMethod.IsNeeded = false;
            this.CmbPayMethod.LabelAreaWidthTemplate = "0123456789012";
            this.CmbPayMethod.LabelText = "طريقة الدفع";
            this.CmbPayMethod.Location = new System.Drawing.Point(10, 91);
            this.CmbPayMethod.Name = "CmbPayMethod";
            this.CmbPayMethod.OrderField = "ID";
            this.CmbPayMethod.ReserveWord = "";
            this.CmbPayMethod.SaveInField = "PayMethod";
            this.CmbPayMethod.SearchCondition = "";
            this.CmbPayMethod.Size = new System.Drawing.Size(181, 21);
            this.CmbPayMethod.Sorted = false;
            this.CmbPayMethod.SourceStatement = "";
            this.CmbPayMethod.TabIndex = 7;
            this.CmbPayMethod.TextEditorWidth = 81;
            this.CmbPayMethod.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPayMethod.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPayMethod.Word = "طريقة الدفع";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "ENID200743303303378";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "0123456789012";
            this.SrhCurrency.LabelText = "العملة";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(307, 37);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CurrencyID";
            this.SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(261, 21);
            this.SrhCurrency.TabIndex = 19;
            this.SrhCurrency.Text = "xtrSearchData1";
            this.SrhCurrency.TextEditorWidth = 192;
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
            this.NmbRate.DefaultValue = ((double)(0));
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = "N_Main";
            this.NmbRate.FormatType = Dalratra.IFormatetype.Rate;
            this.NmbRate.Id = "ENID200743747873291";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "0123456789012";
            this.NmbRate.LabelText = "CurrencyRate";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(601, 37);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "CurrencyRate";
            this.NmbRate.ScreenTip.Text = "سعر التحويل";
            this.NmbRate.Size = new System.Drawing.Size(159, 21);
            this.NmbRate.TabIndex = 3;
            this.NmbRate.TextEditorWidth = 90;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = ((double)(0));
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "CurrencyRate";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "ENID200746080481390";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "0123456789012";
            this.SrhCostCenter.LabelText = "مركز التكلفة";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(307, 64);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenterID";
            this.SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(261, 21);
            this.SrhCostCenter.TabIndex = 5;
            this.SrhCostCenter.Text = "xtrSearchData1";
            this.SrhCostCenter.TextEditorWidth = 192;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "مركز التكلفة";
            // 
            // SrhAgAccount
            // 
            this.SrhAgAccount.ClearOnNew = true;
            this.SrhAgAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgAccount.DefaultValue = "";
            this.SrhAgAccount.Id = "ENID200747148193669";
            this.SrhAgAccount.IsNeeded = true;
            this.SrhAgAccount.IsUnique = false;
            this.SrhAgAccount.LabelAreaWidthTemplate = "0123456789012";
            this.SrhAgAccount.LabelText = "حساب الصندوق";
            this.SrhAgAccount.LabelTip = "";
            this.SrhAgAccount.Location = new System.Drawing.Point(601, 64);
            this.SrhAgAccount.MaxLength = 256;
            this.SrhAgAccount.Name = "SrhAgAccount";
            this.SrhAgAccount.RelatedLabel = null;
            this.SrhAgAccount.SaveInField = "BankAccountID";
            this.SrhAgAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhAgAccount.SearchCondition = "";
            this.SrhAgAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgAccount.Size = new System.Drawing.Size(248, 21);
            this.SrhAgAccount.TabIndex = 6;
            this.SrhAgAccount.Text = "xtrSearchData1";
            this.SrhAgAccount.TextEditorWidth = 179;
            this.SrhAgAccount.Value = "";
            this.SrhAgAccount.ValueEquation = "";
            this.SrhAgAccount.Word = "حساب الصندوق";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "ENID20074548929522";
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "0123456789012";
            this.SrhAgent.LabelText = "الوكيل";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 37);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agent";
            this.SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(257, 21);
            this.SrhAgent.TabIndex = 1;
            this.SrhAgent.Text = "xtrSearchData1";
            this.SrhAgent.TextEditorWidth = 188;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "الوكيل";
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "ENID200760956549899";
            this.SrhStore.IsNeeded = true;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "0123456789012";
            this.SrhStore.LabelText = "المحل";
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(601, 91);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "StoreGuid";
            this.SrhStore.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(248, 21);
            this.SrhStore.TabIndex = 10;
            this.SrhStore.Text = "xtrSearchData1";
            this.SrhStore.TextEditorWidth = 221;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "المحل";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "ENID200746082681395";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "0123456789012";
            this.xtrDataText1.LabelText = "BillNote";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 143);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "BillNote";
            this.xtrDataText1.Size = new System.Drawing.Size(583, 21);
            this.xtrDataText1.TabIndex = 15;
            this.xtrDataText1.TextEditorWidth = 514;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "BillNote";
            // 
            // TxNote2
            // 
            this.TxNote2.ActivateAltAction = false;
            this.TxNote2.CharsList = "";
            this.TxNote2.ClearOnNew = true;
            this.TxNote2.Id = "ENID200746084881400";
            this.TxNote2.IsNeeded = false;
            this.TxNote2.IsUnique = false;
            this.TxNote2.LabelAreaWidthTemplate = "0123456789012";
            this.TxNote2.LabelText = "العنوان";
            this.TxNote2.LabelTip = "";
            this.TxNote2.Location = new System.Drawing.Point(10, 117);
            this.TxNote2.MaxLength = 256;
            this.TxNote2.Name = "TxNote2";
            this.TxNote2.RelatedLabel = null;
            this.TxNote2.ReserveWord = "";
            this.TxNote2.SaveInField = "Address";
            this.TxNote2.Size = new System.Drawing.Size(286, 21);
            this.TxNote2.TabIndex = 11;
            this.TxNote2.TextEditorWidth = 217;
            this.TxNote2.ValueEquation = "";
            this.TxNote2.Word = "العنوان";
            // 
            // TxNote3
            // 
            this.TxNote3.ActivateAltAction = false;
            this.TxNote3.CharsList = "";
            this.TxNote3.ClearOnNew = true;
            this.TxNote3.Id = "ENID200746084881401";
            this.TxNote3.IsNeeded = false;
            this.TxNote3.IsUnique = false;
            this.TxNote3.LabelAreaWidthTemplate = "012345678901234567890";
            this.TxNote3.LabelText = "رقم الهاتف";
            this.TxNote3.LabelTip = "";
            this.TxNote3.Location = new System.Drawing.Point(601, 143);
            this.TxNote3.MaxLength = 256;
            this.TxNote3.Name = "TxNote3";
            this.TxNote3.RelatedLabel = null;
            this.TxNote3.ReserveWord = "";
            this.TxNote3.SaveInField = "Note1";
            this.TxNote3.Size = new System.Drawing.Size(271, 21);
            this.TxNote3.TabIndex = 12;
            this.TxNote3.TextEditorWidth = 210;
            this.TxNote3.ValueEquation = "";
            this.TxNote3.Word = "رقم الهاتف";
            // 
            // TxNote5
            // 
            this.TxNote5.ActivateAltAction = false;
            this.TxNote5.CharsList = "";
            this.TxNote5.ClearOnNew = true;
            this.TxNote5.Id = "ENID200781742163334";
            this.TxNote5.IsNeeded = false;
            this.TxNote5.IsUnique = false;
            this.TxNote5.LabelAreaWidthTemplate = "012345678901234";
            this.TxNote5.LabelText = "فاتورة رقم";
            this.TxNote5.LabelTip = "";
            this.TxNote5.Location = new System.Drawing.Point(307, 173);
            this.TxNote5.MaxLength = 256;
            this.TxNote5.Name = "TxNote5";
            this.TxNote5.RelatedLabel = null;
            this.TxNote5.ReserveWord = "";
            this.TxNote5.SaveInField = "Note4";
            this.TxNote5.Size = new System.Drawing.Size(261, 21);
            this.TxNote5.TabIndex = 14;
            this.TxNote5.TextEditorWidth = 198;
            this.TxNote5.ValueEquation = "";
            this.TxNote5.Visible = false;
            this.TxNote5.Word = "فاتورة رقم";
            // 
            // TxNote4
            // 
            this.TxNote4.ActivateAltAction = false;
            this.TxNote4.CharsList = "";
            this.TxNote4.ClearOnNew = true;
            this.TxNote4.Id = "ENID200781742198287";
            this.TxNote4.IsNeeded = false;
            this.TxNote4.IsUnique = false;
            this.TxNote4.LabelAreaWidthTemplate = "012345678901234567890";
            this.TxNote4.LabelText = "الفترة من";
            this.TxNote4.LabelTip = "";
            this.TxNote4.Location = new System.Drawing.Point(6, 173);
            this.TxNote4.MaxLength = 256;
            this.TxNote4.Name = "TxNote4";
            this.TxNote4.RelatedLabel = null;
            this.TxNote4.ReserveWord = "";
            this.TxNote4.SaveInField = "Note3";
            this.TxNote4.Size = new System.Drawing.Size(244, 21);
            this.TxNote4.TabIndex = 13;
            this.TxNote4.TextEditorWidth = 183;
            this.TxNote4.ValueEquation = "";
            this.TxNote4.Visible = false;
            this.TxNote4.Word = "الفترة من";
            // 
            // SpBill
            // 
            this.SpBill.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpBill.BackColor = System.Drawing.Color.Transparent;
            this.SpBill.Location = new System.Drawing.Point(10, 167);
            this.SpBill.Name = "splitContainer1";
            this.SpBill.Orientation = System.Windows.Forms.Orientation.Horizontal;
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
            this.SpBill.Size = new System.Drawing.Size(866, 260);
            this.SpBill.SplitterDistance = 163;
            this.SpBill.TabIndex = 2;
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
            this.EGDetails.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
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
            this.EGDetails.MainField = "sn";
            this.EGDetails.MinRowsCount = 1000;
            this.EGDetails.Name = "EGDetails";
            this.EGDetails.NeedToSetChange = true;
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.ProcessTab = false;
            this.EGDetails.RecordGuideField = "";
            this.EGDetails.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGDetails.SaveinTable = "BillDetails";
            this.EGDetails.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.ShowNumbers = true;
            this.EGDetails.ShowUnifyWidthMenu = true;
            this.EGDetails.Size = new System.Drawing.Size(866, 163);
            this.EGDetails.TabIndex = 0;
            this.EGDetails.UniqueRowKey = false;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.WindowKey = "";
            this.EGDetails.Word = "المواد";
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
            this.EGOthers.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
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
            this.EGOthers.MainField = "sn";
            this.EGOthers.MinRowsCount = 100;
            this.EGOthers.Name = "EGOthers";
            this.EGOthers.NeedToSetChange = true;
            this.EGOthers.ProcessEnter = false;
            this.EGOthers.ProcessTab = false;
            this.EGOthers.RecordGuideField = "";
            this.EGOthers.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGOthers.SaveinTable = "BillProperties";
            this.EGOthers.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGOthers.ShowControlsInAllCells = false;
            this.EGOthers.ShowNumbers = true;
            this.EGOthers.ShowUnifyWidthMenu = true;
            this.EGOthers.Size = new System.Drawing.Size(866, 93);
            this.EGOthers.TabIndex = 0;
            this.EGOthers.UniqueRowKey = false;
            this.EGOthers.UseProgramStyle = true;
            this.EGOthers.WindowKey = "";
            this.EGOthers.Word = "الحقول";
            // 
            // NmbPointOfSale
            // 
            this.NmbPointOfSale.ActivateAltAction = false;
            this.NmbPointOfSale.AllowNegative = true;
            this.NmbPointOfSale.AllowPart = false;
            this.NmbPointOfSale.AutoNumber = false;
            this.NmbPointOfSale.CharsList = "";
            this.NmbPointOfSale.ClearOnNew = true;
            this.NmbPointOfSale.DefaultValue = ((double)(0));
            this.NmbPointOfSale.ExtraKeysCondition = null;
            this.NmbPointOfSale.FormatCostom = "N_Main";
            this.NmbPointOfSale.FormatType = Dalratra.IFormatetype.Custom;
            this.NmbPointOfSale.Id = "ENID200746082259349";
            this.NmbPointOfSale.IsNeeded = false;
            this.NmbPointOfSale.IsUnique = false;
            this.NmbPointOfSale.LabelAreaWidthTemplate = "0123456789012";
            this.NmbPointOfSale.LabelText = "رقم المعاملة";
            this.NmbPointOfSale.LabelTip = "";
            this.NmbPointOfSale.Location = new System.Drawing.Point(307, 198);
            this.NmbPointOfSale.MaxLength = 256;
            this.NmbPointOfSale.Name = "NmbPointOfSale";
            this.NmbPointOfSale.RelatedLabel = null;
            this.NmbPointOfSale.ReserveWord = "";
            this.NmbPointOfSale.SaveInField = "RecNo";
            this.NmbPointOfSale.Size = new System.Drawing.Size(181, 21);
            this.NmbPointOfSale.TabIndex = 0;
            this.NmbPointOfSale.TabStop = false;
            this.NmbPointOfSale.Text = "xtrDataCombo1";
            this.NmbPointOfSale.TextEditorWidth = 112;
            this.NmbPointOfSale.UseGroupStartNumber = false;
            this.NmbPointOfSale.Value = 1D;
            this.NmbPointOfSale.ValueEquation = "";
            this.NmbPointOfSale.Visible = false;
            this.NmbPointOfSale.Word = "رقم المعاملة";
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate1.DateValue = 46001D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = "ENID200756916910128";
            this.xtrDataDate1.LabelAreaWidthTemplate = "0123456789012";
            this.xtrDataDate1.LabelText = "تاريخ التسليم";
            this.xtrDataDate1.Location = new System.Drawing.Point(6, 198);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "BarCode";
            this.xtrDataDate1.Size = new System.Drawing.Size(244, 21);
            this.xtrDataDate1.TabIndex = 45;
            this.xtrDataDate1.Text = "xtrDataDate1";
            this.xtrDataDate1.TextEditorWidth = 159;
            this.xtrDataDate1.Value = new System.DateTime(2025, 12, 12, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Visible = false;
            this.xtrDataDate1.Word = "تاريخ التسليم";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "ENID200747287299068";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "0123456789012";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(601, 117);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "Branch";
            this.SrhBranch.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(248, 21);
            this.SrhBranch.TabIndex = 17;
            this.SrhBranch.Text = "xtrSearchData1";
            this.SrhBranch.TextEditorWidth = 179;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // SrhProductAc
            // 
            this.SrhProductAc.ClearOnNew = true;
            this.SrhProductAc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProductAc.DefaultValue = "";
            this.SrhProductAc.Id = "ENID2007593313116164";
            this.SrhProductAc.IsNeeded = false;
            this.SrhProductAc.IsUnique = false;
            this.SrhProductAc.LabelAreaWidthTemplate = "0123456789012";
            this.SrhProductAc.LabelText = "حساب المادة";
            this.SrhProductAc.LabelTip = "";
            this.SrhProductAc.Location = new System.Drawing.Point(601, 173);
            this.SrhProductAc.MaxLength = 256;
            this.SrhProductAc.Name = "SrhProductAc";
            this.SrhProductAc.RelatedLabel = null;
            this.SrhProductAc.SaveInField = "ProductAccount";
            this.SrhProductAc.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.SrhProductAc.SearchCondition = "";
            this.SrhProductAc.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProductAc.Size = new System.Drawing.Size(244, 21);
            this.SrhProductAc.TabIndex = 18;
            this.SrhProductAc.Text = "xtrSearchData1";
            this.SrhProductAc.TextEditorWidth = 151;
            this.SrhProductAc.Value = "";
            this.SrhProductAc.ValueEquation = "";
            this.SrhProductAc.Visible = false;
            this.SrhProductAc.Word = "حساب المادة";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "ENID200720083176557";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "0123456789012";
            this.SrhProject.LabelText = "ProjectID";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(307, 117);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "ProjectID";
            this.SrhProject.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(261, 21);
            this.SrhProject.TabIndex = 16;
            this.SrhProject.Text = "xtrSearchData1";
            this.SrhProject.TextEditorWidth = 192;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "ProjectID";
            // 
            // SrhCreditCard
            // 
            this.SrhCreditCard.ClearOnNew = true;
            this.SrhCreditCard.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCreditCard.DefaultValue = "";
            this.SrhCreditCard.Id = "ENID200747408506082";
            this.SrhCreditCard.IsNeeded = true;
            this.SrhCreditCard.IsUnique = false;
            this.SrhCreditCard.LabelAreaWidthTemplate = "0123456789012";
            this.SrhCreditCard.LabelText = "حساب العملاء";
            this.SrhCreditCard.LabelTip = "";
            this.SrhCreditCard.Location = new System.Drawing.Point(307, 91);
            this.SrhCreditCard.MaxLength = 256;
            this.SrhCreditCard.Name = "SrhCreditCard";
            this.SrhCreditCard.RelatedLabel = null;
            this.SrhCreditCard.SaveInField = "CustomerID";
            this.SrhCreditCard.SearchAutoType = Dalratra.Classes.ICardType.CreditCards;
            this.SrhCreditCard.SearchCondition = "";
            this.SrhCreditCard.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCreditCard.Size = new System.Drawing.Size(261, 21);
            this.SrhCreditCard.TabIndex = 9;
            this.SrhCreditCard.Text = "xtrSearchData1";
            this.SrhCreditCard.TextEditorWidth = 197;
            this.SrhCreditCard.Value = "";
            this.SrhCreditCard.ValueEquation = "";
            this.SrhCreditCard.Word = "حساب العملاء";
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
            this.NmbNetTotal.DefaultValue = ((double)(0));
            this.NmbNetTotal.ExtraKeysCondition = null;
            this.NmbNetTotal.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.NmbNetTotal.FormatCostom = "N_Main";
            this.NmbNetTotal.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbNetTotal.Id = "ENID200746083487399";
            this.NmbNetTotal.IsNeeded = false;
            this.NmbNetTotal.IsUnique = false;
            this.NmbNetTotal.LabelAreaWidthTemplate = "";
            this.NmbNetTotal.LabelTip = "";
            this.NmbNetTotal.Location = new System.Drawing.Point(10, 497);
            this.NmbNetTotal.MaxLength = 256;
            this.NmbNetTotal.Name = "NmbNetTotal";
            this.NmbNetTotal.ReadOnly = true;
            this.NmbNetTotal.RelatedLabel = this.LpNetTotal;
            this.NmbNetTotal.ReserveWord = "اجمالي الصافي";
            this.NmbNetTotal.SaveInField = "";
            this.NmbNetTotal.Size = new System.Drawing.Size(129, 22);
            this.NmbNetTotal.TabIndex = 23;
            this.NmbNetTotal.TabStop = false;
            this.NmbNetTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbNetTotal.TextEditorWidth = 123;
            this.NmbNetTotal.UseGroupStartNumber = false;
            this.NmbNetTotal.Value = ((double)(0));
            this.NmbNetTotal.ValueEquation = "";
            this.NmbNetTotal.Word = "";
            // 
            // LpNetTotal
            // 
            this.LpNetTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpNetTotal.Font = new System.Drawing.Font("Times New Roman", 9F);
            this.LpNetTotal.Id = "ENID200747552170109";
            this.LpNetTotal.Location = new System.Drawing.Point(10, 477);
            this.LpNetTotal.Name = "obdavoLabel2";
            this.LpNetTotal.Size = new System.Drawing.Size(129, 16);
            this.LpNetTotal.TabIndex = 24;
            this.LpNetTotal.Text = "اجمالي الصافي";
            this.LpNetTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpNetTotal.Word = "اجمالي الصافي";
            // 
            // LpEx
            // 
            this.LpEx.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpEx.Id = "ENID200747596633295";
            this.LpEx.Location = new System.Drawing.Point(140, 477);
            this.LpEx.Name = "obdavoLabel3";
            this.LpEx.Size = new System.Drawing.Size(129, 16);
            this.LpEx.TabIndex = 26;
            this.LpEx.Text = "اجمالي الربح";
            this.LpEx.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpEx.Word = "اجمالي الربح";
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
            this.NmbEx.DefaultValue = ((double)(0));
            this.NmbEx.ExtraKeysCondition = null;
            this.NmbEx.FormatCostom = "N_Main";
            this.NmbEx.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbEx.Id = "ENID200747547188099";
            this.NmbEx.IsNeeded = false;
            this.NmbEx.IsUnique = false;
            this.NmbEx.LabelAreaWidthTemplate = "";
            this.NmbEx.LabelTip = "";
            this.NmbEx.Location = new System.Drawing.Point(140, 497);
            this.NmbEx.MaxLength = 256;
            this.NmbEx.Name = "NmbEx";
            this.NmbEx.ReadOnly = true;
            this.NmbEx.RelatedLabel = this.LpEx;
            this.NmbEx.ReserveWord = "اجمالي الربح";
            this.NmbEx.SaveInField = "";
            this.NmbEx.Size = new System.Drawing.Size(129, 21);
            this.NmbEx.TabIndex = 25;
            this.NmbEx.TabStop = false;
            this.NmbEx.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbEx.TextEditorWidth = 123;
            this.NmbEx.UseGroupStartNumber = false;
            this.NmbEx.Value = ((double)(0));
            this.NmbEx.ValueEquation = "";
            this.NmbEx.Word = "";
            // 
            // LpDs
            // 
            this.LpDs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDs.Id = "ENID20074754771222";
            this.LpDs.Location = new System.Drawing.Point(140, 433);
            this.LpDs.Name = "obdavoLabel2";
            this.LpDs.Size = new System.Drawing.Size(129, 16);
            this.LpDs.TabIndex = 30;
            this.LpDs.Text = "مجموع الخصومات";
            this.LpDs.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDs.Word = "مجموع الخصومات";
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
            this.NmbDs.DefaultValue = ((double)(0));
            this.NmbDs.ExtraKeysCondition = null;
            this.NmbDs.FormatCostom = "N_Main";
            this.NmbDs.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbDs.Id = "ENID200747547209131";
            this.NmbDs.IsNeeded = false;
            this.NmbDs.IsUnique = false;
            this.NmbDs.LabelAreaWidthTemplate = "";
            this.NmbDs.LabelTip = "";
            this.NmbDs.Location = new System.Drawing.Point(140, 453);
            this.NmbDs.MaxLength = 256;
            this.NmbDs.Name = "NmbDs";
            this.NmbDs.ReadOnly = true;
            this.NmbDs.RelatedLabel = this.LpDs;
            this.NmbDs.ReserveWord = "مجموع الخصومات";
            this.NmbDs.SaveInField = "";
            this.NmbDs.Size = new System.Drawing.Size(129, 21);
            this.NmbDs.TabIndex = 22;
            this.NmbDs.TabStop = false;
            this.NmbDs.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDs.TextEditorWidth = 123;
            this.NmbDs.UseGroupStartNumber = false;
            this.NmbDs.Value = ((double)(0));
            this.NmbDs.ValueEquation = "";
            this.NmbDs.Word = "";
            // 
            // LpTotal
            // 
            this.LpTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpTotal.Id = "ENID200747620888594";
            this.LpTotal.Location = new System.Drawing.Point(12, 433);
            this.LpTotal.Name = "obdavoLabel2";
            this.LpTotal.Size = new System.Drawing.Size(125, 16);
            this.LpTotal.TabIndex = 28;
            this.LpTotal.Text = "اجمالي القائمة";
            this.LpTotal.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpTotal.Word = "اجمالي القائمة";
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
            this.NmbTotal.DefaultValue = ((double)(0));
            this.NmbTotal.ExtraKeysCondition = null;
            this.NmbTotal.FormatCostom = "N_Main";
            this.NmbTotal.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbTotal.Id = "ENID200747554177067";
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(10, 453);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "NmbTotal";
            this.NmbTotal.ReadOnly = true;
            this.NmbTotal.RelatedLabel = this.LpTotal;
            this.NmbTotal.ReserveWord = "اجمالي القائمة";
            this.NmbTotal.SaveInField = "";
            this.NmbTotal.Size = new System.Drawing.Size(129, 21);
            this.NmbTotal.TabIndex = 27;
            this.NmbTotal.TabStop = false;
            this.NmbTotal.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTotal.TextEditorWidth = 123;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = ((double)(0));
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "";
            // 
            // NmbLcTax
            // 
            this.NmbLcTax.ActivateAltAction = false;
            this.NmbLcTax.AllowNegative = true;
            this.NmbLcTax.AllowPart = true;
            this.NmbLcTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbLcTax.AutoNumber = false;
            this.NmbLcTax.CharsList = "";
            this.NmbLcTax.ClearOnNew = true;
            this.NmbLcTax.DefaultValue = ((double)(0));
            this.NmbLcTax.ExtraKeysCondition = null;
            this.NmbLcTax.FormatCostom = "N_Main";
            this.NmbLcTax.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbLcTax.Id = "ENID200720084276585";
            this.NmbLcTax.IsNeeded = false;
            this.NmbLcTax.IsUnique = false;
            this.NmbLcTax.LabelAreaWidthTemplate = "";
            this.NmbLcTax.LabelTip = "";
            this.NmbLcTax.Location = new System.Drawing.Point(270, 497);
            this.NmbLcTax.MaxLength = 256;
            this.NmbLcTax.Name = "NmbLcTax";
            this.NmbLcTax.ReadOnly = true;
            this.NmbLcTax.RelatedLabel = null;
            this.NmbLcTax.ReserveWord = "الضريبة";
            this.NmbLcTax.SaveInField = "LcTaxValue";
            this.NmbLcTax.Size = new System.Drawing.Size(56, 21);
            this.NmbLcTax.TabIndex = 25;
            this.NmbLcTax.TabStop = false;
            this.NmbLcTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbLcTax.TextEditorWidth = 50;
            this.NmbLcTax.UseGroupStartNumber = false;
            this.NmbLcTax.Value = ((double)(0));
            this.NmbLcTax.ValueEquation = "";
            this.NmbLcTax.Visible = false;
            this.NmbLcTax.Word = "";
            this.NmbLcTax.MouseHover += new System.EventHandler(this.NmbLcTax_MouseHover);
            // 
            // LpDisc
            // 
            this.LpDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDisc.Id = "ENID200747550678726";
            this.LpDisc.Location = new System.Drawing.Point(10, 433);
            this.LpDisc.Name = "obdavoLabel1";
            this.LpDisc.Size = new System.Drawing.Size(74, 16);
            this.LpDisc.TabIndex = 30;
            this.LpDisc.Text = "خصم مسموح";
            this.LpDisc.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDisc.Visible = false;
            this.LpDisc.Word = "خصم مسموح";
            // 
            // NmbDisc
            // 
            this.NmbDisc.ActivateAltAction = false;
            this.NmbDisc.AllowNegative = true;
            this.NmbDisc.AllowPart = true;
            this.NmbDisc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDisc.AutoNumber = false;
            this.NmbDisc.CharsList = "";
            this.NmbDisc.ClearOnNew = true;
            this.NmbDisc.DefaultValue = ((double)(0));
            this.NmbDisc.ExtraKeysCondition = null;
            this.NmbDisc.FormatCostom = "N_Main";
            this.NmbDisc.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbDisc.Id = "ENID200747763498720";
            this.NmbDisc.IsNeeded = false;
            this.NmbDisc.IsUnique = false;
            this.NmbDisc.LabelAreaWidthTemplate = "";
            this.NmbDisc.LabelTip = "";
            this.NmbDisc.Location = new System.Drawing.Point(10, 453);
            this.NmbDisc.MaxLength = 256;
            this.NmbDisc.Name = "NmbDisc";
            this.NmbDisc.ReadOnly = true;
            this.NmbDisc.RelatedLabel = this.LpDisc;
            this.NmbDisc.ReserveWord = "خصم مسموح";
            this.NmbDisc.SaveInField = "DiscountValue";
            this.NmbDisc.Size = new System.Drawing.Size(74, 21);
            this.NmbDisc.TabIndex = 23;
            this.NmbDisc.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDisc.TextEditorWidth = 68;
            this.NmbDisc.UseGroupStartNumber = false;
            this.NmbDisc.Value = ((double)(0));
            this.NmbDisc.ValueEquation = "";
            this.NmbDisc.Visible = false;
            this.NmbDisc.Word = "";
            this.NmbDisc.ValueChanged += new System.EventHandler(this.NmbDisc_TextChanged);
            // 
            // LpDiscRatio
            // 
            this.LpDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpDiscRatio.Id = "ENID200747768677821";
            this.LpDiscRatio.Location = new System.Drawing.Point(85, 433);
            this.LpDiscRatio.Name = "obdavoLabel2";
            this.LpDiscRatio.Size = new System.Drawing.Size(54, 16);
            this.LpDiscRatio.TabIndex = 32;
            this.LpDiscRatio.Text = "نسبة";
            this.LpDiscRatio.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpDiscRatio.Visible = false;
            this.LpDiscRatio.Word = "نسبة";
            // 
            // NbDiscRatio
            // 
            this.NbDiscRatio.ActivateAltAction = false;
            this.NbDiscRatio.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NbDiscRatio.CharsList = "";
            this.NbDiscRatio.ClearOnNew = true;
            this.NbDiscRatio.Id = "ENID200747770907821";
            this.NbDiscRatio.IsNeeded = false;
            this.NbDiscRatio.IsUnique = false;
            this.NbDiscRatio.LabelAreaWidthTemplate = "";
            this.NbDiscRatio.LabelTip = "";
            this.NbDiscRatio.Location = new System.Drawing.Point(85, 453);
            this.NbDiscRatio.MaxLength = 256;
            this.NbDiscRatio.Name = "NbDiscRatio";
            this.NbDiscRatio.ReadOnly = true;
            this.NbDiscRatio.RelatedLabel = this.LpDiscRatio;
            this.NbDiscRatio.ReserveWord = "نسبة";
            this.NbDiscRatio.SaveInField = "";
            this.NbDiscRatio.Size = new System.Drawing.Size(54, 21);
            this.NbDiscRatio.TabIndex = 24;
            this.NbDiscRatio.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NbDiscRatio.TextEditorWidth = 48;
            this.NbDiscRatio.ValueEquation = "";
            this.NbDiscRatio.Visible = false;
            this.NbDiscRatio.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "ENID200747769696470";
            this.BtBrowse.Location = new System.Drawing.Point(598, 458);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.SecurityKey = null;
            this.BtBrowse.Size = new System.Drawing.Size(139, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 20;
            this.BtBrowse.Text = "متابعة اختيار الصورة";
            this.BtBrowse.Word = "متابعة اختيار الصورة";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "بحث عن صورة";
            this.enterImageData1.IsNeeded = false;
            this.enterImageData1.Location = new System.Drawing.Point(556, 458);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "picImage";
            this.enterImageData1.RelatedValue = null;
            this.enterImageData1.SaveInField = "SearchImage";
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 43;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "متابعة اختيار الصورة";
            // 
            // BtnPayments
            // 
            this.BtnPayments.Id = "ENID20074775281723";
            this.BtnPayments.Location = new System.Drawing.Point(192, 91);
            this.BtnPayments.MyCommand = FormCommand.None;
            this.BtnPayments.Name = "BtnPayments";
            this.BtnPayments.PauseEvent = false;
            this.BtnPayments.Size = new System.Drawing.Size(104, 21);
            this.BtnPayments.TabIndex = 8;
            this.BtnPayments.Text = "الدفعات";
            this.BtnPayments.Visible = false;
            this.BtnPayments.Word = "الدفعات";
            this.BtnPayments.VisibleChanged += new System.EventHandler(this.BtnPayments_VisibleChanged);
            // 
            // BtEntry
            // 
            this.BtEntry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEntry.Id = "ENID200748307830487";
            this.BtEntry.Location = new System.Drawing.Point(598, 430);
            this.BtEntry.MyCommand = FormCommand.None;
            this.BtEntry.Name = "BtEntry";
            this.BtEntry.PauseEvent = false;
            this.BtEntry.Size = new System.Drawing.Size(139, 23);
            this.BtEntry.TabIndex = 27;
            this.BtEntry.Text = "القيد المحاسبي";
            this.BtEntry.Word = "القيد المحاسبي";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "ENID20074832494737";
            this.xtrToggleButton1.Location = new System.Drawing.Point(742, 458);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(132, 33);
            this.xtrToggleButton1.TabIndex = 19;
            this.xtrToggleButton1.Text = "ترك الصورة فارغة";
            this.xtrToggleButton1.Word = "ترك الصورة فارغة";
            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = "ENID20074832959055";
            this.BtRBill.Location = new System.Drawing.Point(742, 430);
            this.BtRBill.Name = "BtRBill";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new System.Drawing.Size(132, 23);
            this.BtRBill.TabIndex = 44;
            this.BtRBill.Text = "فواتير العكس";
            this.BtRBill.Word = "فواتير العكس";
            // 
            // BtPayment
            // 
            this.BtPayment.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPayment.Id = "ENID200720045856378";
            this.BtPayment.Location = new System.Drawing.Point(410, 430);
            this.BtPayment.MyCommand = FormCommand.None;
            this.BtPayment.Name = "BtPayment";
            this.BtPayment.NmbNetTotal = this.NmbNetTotal;
            this.BtPayment.PauseEvent = false;
            this.BtPayment.Size = new System.Drawing.Size(182, 23);
            this.BtPayment.TabIndex = 27;
            this.BtPayment.Text = "حالة الدفع";
            this.BtPayment.Word = "حالة الدفع";
            // 
            // NmbTax
            // 
            this.NmbTax.ActivateAltAction = false;
            this.NmbTax.AllowNegative = true;
            this.NmbTax.AllowPart = true;
            this.NmbTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbTax.AutoNumber = false;
            this.NmbTax.CharsList = "";
            this.NmbTax.ClearOnNew = true;
            this.NmbTax.DefaultValue = ((double)(0));
            this.NmbTax.ExtraKeysCondition = null;
            this.NmbTax.FormatCostom = "N_Main";
            this.NmbTax.FormatType = Dalratra.IFormatetype.Ammount;
            this.NmbTax.Id = "ENID200748350857117";
            this.NmbTax.IsNeeded = false;
            this.NmbTax.IsUnique = false;
            this.NmbTax.LabelAreaWidthTemplate = "";
            this.NmbTax.LabelTip = "";
            this.NmbTax.Location = new System.Drawing.Point(270, 453);
            this.NmbTax.MaxLength = 256;
            this.NmbTax.Name = "NmbTax";
            this.NmbTax.ReadOnly = true;
            this.NmbTax.RelatedLabel = this.LplTax;
            this.NmbTax.ReserveWord = "الضريبة";
            this.NmbTax.SaveInField = "";
            this.NmbTax.Size = new System.Drawing.Size(129, 21);
            this.NmbTax.TabIndex = 22;
            this.NmbTax.TabStop = false;
            this.NmbTax.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbTax.TextEditorWidth = 123;
            this.NmbTax.UseGroupStartNumber = false;
            this.NmbTax.Value = ((double)(0));
            this.NmbTax.ValueEquation = "";
            this.NmbTax.Word = "";
            // 
            // LplTax
            // 
            this.LplTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LplTax.Id = "ENID200748356350930";
            this.LplTax.Location = new System.Drawing.Point(270, 433);
            this.LplTax.Name = "obdavoLabel2";
            this.LplTax.Size = new System.Drawing.Size(129, 16);
            this.LplTax.TabIndex = 30;
            this.LplTax.Text = "الضريبة";
            this.LplTax.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LplTax.Word = "الضريبة";
            // 
            // SrhCurrentStage
            // 
            this.SrhCurrentStage.ClearOnNew = true;
            this.SrhCurrentStage.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrentStage.DefaultValue = "";
            this.SrhCurrentStage.Id = "ENID201064159785540";
            this.SrhCurrentStage.IsNeeded = false;
            this.SrhCurrentStage.IsUnique = false;
            this.SrhCurrentStage.LabelAreaWidthTemplate = "0123456789012";
            this.SrhCurrentStage.LabelText = "المرحلة الحالية";
            this.SrhCurrentStage.LabelTip = "";
            this.SrhCurrentStage.Location = new System.Drawing.Point(4, 224);
            this.SrhCurrentStage.MaxLength = 256;
            this.SrhCurrentStage.Name = "SrhCurrentStage";
            this.SrhCurrentStage.RelatedLabel = null;
            this.SrhCurrentStage.SaveInField = "StageId";
            this.SrhCurrentStage.SearchAutoType = Dalratra.Classes.ICardType.Stages;
            this.SrhCurrentStage.SearchCondition = "";
            this.SrhCurrentStage.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrentStage.Size = new System.Drawing.Size(261, 21);
            this.SrhCurrentStage.TabIndex = 16;
            this.SrhCurrentStage.Text = "xtrSearchData1";
            this.SrhCurrentStage.TextEditorWidth = 192;
            this.SrhCurrentStage.Value = "";
            this.SrhCurrentStage.ValueEquation = "";
            this.SrhCurrentStage.Visible = false;
            this.SrhCurrentStage.Word = "المرحلة الحالية";
            // 
            // ChkLockRelations
            // 
            this.ChkLockRelations.CommandKey = "";
            this.ChkLockRelations.DefaultValue = false;
            this.ChkLockRelations.Id = "ENID200515540055957";
            this.ChkLockRelations.Location = new System.Drawing.Point(765, 37);
            this.ChkLockRelations.Name = "ChkLockRelations";
            this.ChkLockRelations.SaveInField = "";
            this.ChkLockRelations.Size = new System.Drawing.Size(109, 21);
            this.ChkLockRelations.TabIndex = 46;
            this.ChkLockRelations.Text = "القيود الامانية";
            this.ChkLockRelations.Value = 0;
            this.ChkLockRelations.Word = "القيود الامانية";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "ENID201104835587845";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "0123456789012";
            this.xtrSearchData1.LabelText = "الفاتورة السابقة";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(307, 224);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "BillRecNo";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.EntryBills;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(261, 21);
            this.xtrSearchData1.TabIndex = 48;
            this.xtrSearchData1.Text = "xtrSearchData1";
            this.xtrSearchData1.TextEditorWidth = 192;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Visible = false;
            this.xtrSearchData1.Word = "الفاتورة السابقة";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "ENID201158681368458";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "0123456789012";
            this.xtrSearchData3.LabelText = "التصنيف الاول";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(601, 198);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "CatNumber";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(261, 21);
            this.xtrSearchData3.TabIndex = 50;
            this.xtrSearchData3.Text = "xtrSearchData1";
            this.xtrSearchData3.TextEditorWidth = 192;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Visible = false;
            this.xtrSearchData3.Word = "التصنيف الاول";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "ENID20115868136845";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "0123456789012";
            this.xtrSearchData2.LabelText = "التصنيف الثاني";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(601, 224);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "CatNumber2";
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(261, 21);
            this.xtrSearchData2.TabIndex = 51;
            this.xtrSearchData2.Text = "xtrSearchData1";
            this.xtrSearchData2.TextEditorWidth = 192;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Visible = false;
            this.xtrSearchData2.Word = "التصنيف الثاني";
            // 
            // SrhAddress
            // 
            this.SrhAddress.ClearOnNew = false;
            this.SrhAddress.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAddress.DefaultValue = "";
            this.SrhAddress.Id = "ENID201160971843544";
            this.SrhAddress.IsNeeded = false;
            this.SrhAddress.IsUnique = false;
            this.SrhAddress.LabelAreaWidthTemplate = "0123456789012012345678901";
            this.SrhAddress.LabelText = "عنوان المستفيد";
            this.SrhAddress.LabelTip = "";
            this.SrhAddress.Location = new System.Drawing.Point(252, 254);
            this.SrhAddress.MaxLength = 256;
            this.SrhAddress.Name = "SrhAddress";
            this.SrhAddress.RelatedLabel = null;
            this.SrhAddress.SaveInField = "AddressBookId";
            this.SrhAddress.SearchAutoType = Dalratra.Classes.ICardType.AddressesCards;
            this.SrhAddress.SearchCondition = "";
            this.SrhAddress.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAddress.Size = new System.Drawing.Size(378, 21);
            this.SrhAddress.TabIndex = 52;
            this.SrhAddress.Text = "xtrSearchData1";
            this.SrhAddress.TextEditorWidth = 279;
            this.SrhAddress.Value = "";
            this.SrhAddress.ValueEquation = "";
            this.SrhAddress.Visible = false;
            this.SrhAddress.Word = "عنوان المستفيد";
            // 
            // FrmBill
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = this.SrhCurrency;
            this.CardDateControl = this.EdDoneIN;
            this.CardRate = this.NmbRate;
            this.ClientSize = new System.Drawing.Size(882, 528);
            this.Controls.Add(this.SrhAddress);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.ChkLockRelations);
            this.Controls.Add(this.TxNote5);
            this.Controls.Add(this.TxNote4);
            this.Controls.Add(this.NmbPointOfSale);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.xtrDataTime1);
            this.Controls.Add(this.SrhBranch);
            this.Controls.Add(this.SrhProductAc);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.SrhProject);
            this.Controls.Add(this.BtPayment);
            this.Controls.Add(this.BtEntry);
            this.Controls.Add(this.BtnPayments);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.SrhCurrentStage);
            this.Controls.Add(this.LpDiscRatio);
            this.Controls.Add(this.NbDiscRatio);
            this.Controls.Add(this.LpDisc);
            this.Controls.Add(this.NmbDisc);
            this.Controls.Add(this.LpDs);
            this.Controls.Add(this.NmbDs);
            this.Controls.Add(this.LpTotal);
            this.Controls.Add(this.NmbTotal);
            this.Controls.Add(this.LplTax);
            this.Controls.Add(this.NmbTax);
            this.Controls.Add(this.SpBill);
            this.Controls.Add(this.TxNote2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.SrhStore);
            this.Controls.Add(this.SrhAgAccount);
            this.Controls.Add(this.SrhCreditCard);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.TxNote3);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.LpNetTotal);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.CmbPayMethod);
            this.Controls.Add(this.NmbNetTotal);
            this.Controls.Add(this.LpEx);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.NmbEx);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.NmbLcTax);
            this.DataDateControl = this.InDate;
            this.Name = "FrmBill";
            this.PostedField = "PointOfSale"; 
            this.SaveInTable = "Bills";
            this.Text = "";
            this.AfterRecordLoad += new System.EventHandler(this.FrmBill_AfterRecordLoad);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.FrmBill_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.FrmBill_BeforeDataInsert);
            this.BeforeDataDelete += new System.ComponentModel.CancelEventHandler(this.FrmBill_BeforeDataDelete);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmBillXtr_BeforeDataSave);
            this.DataDeletedSuccessfully += new System.EventHandler(this.FrmBill_DataDeletedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.FrmBillXtr_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.FrmBillXtr_DataRecordNew);
            this.DataWillBeUpdated += new System.EventHandler(this.FrmBill_DataWillBeUpdated);
            this.DataWillBeInserted += new Dalratra.BooleanEventHandler(this.FrmBill_DataWillBeInserted);
            this.DataWillBeDeleted += new System.EventHandler(this.FrmBill_DataWillBeDeleted);
            this.DataDeleteFailed += new System.EventHandler(this.FrmBill_DataDeleteFailed);
            this.FormLoaded += new System.EventHandler(this.FrmBill_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.FrmBillXtr_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmBill_FormClosed);
            this.Shown += new System.EventHandler(this.FrmBill_Shown);
            this.Controls.SetChildIndex(this.NmbLcTax, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.NmbEx, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.LpEx, 0);
            this.Controls.SetChildIndex(this.NmbNetTotal, 0);
            this.Controls.SetChildIndex(this.CmbPayMethod, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.LpNetTotal, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.TxNote3, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.SrhCreditCard, 0);
            this.Controls.SetChildIndex(this.SrhAgAccount, 0);
            this.Controls.SetChildIndex(this.SrhStore, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.TxNote2, 0);
            this.Controls.SetChildIndex(this.SpBill, 0);
            this.Controls.SetChildIndex(this.NmbTax, 0);
            this.Controls.SetChildIndex(this.LplTax, 0);
            this.Controls.SetChildIndex(this.NmbTotal, 0);
            this.Controls.SetChildIndex(this.LpTotal, 0);
            this.Controls.SetChildIndex(this.NmbDs, 0);
            this.Controls.SetChildIndex(this.LpDs, 0);
            this.Controls.SetChildIndex(this.NmbDisc, 0);
            this.Controls.SetChildIndex(this.LpDisc, 0);
            this.Controls.SetChildIndex(this.NbDiscRatio, 0);
            this.Controls.SetChildIndex(this.LpDiscRatio, 0);
            this.Controls.SetChildIndex(this.SrhCurrentStage, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtnPayments, 0);
            this.Controls.SetChildIndex(this.BtEntry, 0);
            this.Controls.SetChildIndex(this.BtPayment, 0);
            this.Controls.SetChildIndex(this.SrhProject, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.SrhProductAc, 0);
            this.Controls.SetChildIndex(this.SrhBranch, 0);
            this.Controls.SetChildIndex(this.xtrDataTime1, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.NmbPointOfSale, 0);
            this.Controls.SetChildIndex(this.TxNote4, 0);
            this.Controls.SetChildIndex(this.TxNote5, 0);
            this.Controls.SetChildIndex(this.ChkLockRelations, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.SrhAddress, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.SpBill.Panel1.ResumeLayout(false);
            this.SpBill.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpBill)).EndInit();
            this.SpBill.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.EGDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EGOthers)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
