/*
 * Lays out the subscription card form. It creates the data-entry controls, each tied through
 * SaveInField to a column of the Subscriptions table, and places the inherited command buttons
 * along the bottom. It passes the currency, done-in date and rate controls to the base form, and
 * wires the form's lifecycle events to handlers in the other partial.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Elegant.Ui;
using FastReport;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.Gym;
using Dalratra.Forms.InheritsXtra;
namespace Dalratra.Forms.DataEntry.Gym {
    partial class FrmSubscriptionsCards {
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
            // The container is released only on an explicit Dispose, and base.Dispose runs in both
            // cases.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            NmbCount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            eDDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            SrhAgAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            SrhContractAcc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhCashAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            eDEndDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            TgState = new XtrToggleButton();
            BtEntry = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(532, 300);
            this.BtnClose.TabIndex = 15;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(438, 300);
            this.BtnDelete.TabIndex = 14;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(344, 300);
            this.BtnUpdate.TabIndex = 13;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(250, 300);
            this.BtnNew.TabIndex = 12;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(156, 300);
            this.BtnInsert.TabIndex = 11;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(60, 300);
            this.BtnPrint.TabIndex = 16;
            // 
            // NmbValue
            // 
            NmbValue.AllowNegative = true;
            NmbValue.AllowPart = true;
            NmbValue.AutoNumber = false;
            NmbValue.CharsList = "";
            NmbValue.ClearOnNew = true;
            NmbValue.DefaultValue = 0.0;
            NmbValue.FormatCostom = "n2";
            NmbValue.FormatType = Dalratra.IFormatetype.Ammount;
            NmbValue.Id = "1124";
            NmbValue.IsNeeded = true;
            NmbValue.IsUnique = false;
            NmbValue.LabelAreaWidthTemplate = "0000000000";
            NmbValue.LabelText = "Value";
            NmbValue.Location = new System.Drawing.Point(6, 138);
            NmbValue.MaxLength = 256;
            NmbValue.Name = "NmbValue";
            NmbValue.RelatedLabel = null;
            NmbValue.ReserveWord = "";
            NmbValue.SaveInField = "Value";
            NmbValue.Size = new System.Drawing.Size(248, 21);
            NmbValue.TabIndex = 4;
            NmbValue.TextEditorWidth = 179;
            NmbValue.Value = 0.0;
            NmbValue.ValueEquation = "";
            NmbValue.Word = "Value";
            // 
            // NmbCount
            // 
            NmbCount.AllowNegative = true;
            NmbCount.AllowPart = false;
            NmbCount.AutoNumber = false;
            NmbCount.CharsList = "";
            NmbCount.ClearOnNew = true;
            NmbCount.DefaultValue = 1.0;
            NmbCount.FormatCostom = "0";
            NmbCount.FormatType = Dalratra.IFormatetype.Custom;
            NmbCount.Id = "1127";
            NmbCount.IsNeeded = true;
            NmbCount.IsUnique = false;
            NmbCount.LabelAreaWidthTemplate = "0000000000000";
            NmbCount.LabelText = "Count";
            NmbCount.Location = new System.Drawing.Point(308, 138);
            NmbCount.MaxLength = 256;
            NmbCount.Name = "NmbCount";
            NmbCount.RelatedLabel = null;
            NmbCount.ReserveWord = "";
            NmbCount.SaveInField = "Count";
            NmbCount.Size = new System.Drawing.Size(122, 21);
            NmbCount.TabIndex = 6;
            NmbCount.Text = "0";
            NmbCount.TextEditorWidth = 71;
            NmbCount.Value = 1.0;
            NmbCount.ValueEquation = "";
            NmbCount.Word = "Count";
            // 
            // CmbType
            // 
            CmbType.ClearOnNew = false;
            CmbType.DataValue = null;
            CmbType.DefaultValue = null;
            CmbType.DisplayMember = "Word";
            CmbType.DisplayMemberIsTerm = false;
            CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            CmbType.DroppedDown = false;
            CmbType.Editable = false;
            CmbType.FormatInfo = null;
            CmbType.FormatString = "";
            CmbType.FormattingEnabled = false;
            CmbType.Id = "1128";
            CmbType.IsNeeded = false;
            CmbType.LabelAreaWidthTemplate = "0000000000";
            CmbType.LabelText = "CardType";
            CmbType.Location = new System.Drawing.Point(6, 170);
            CmbType.Name = "CmbType";
            CmbType.OrderField = "ID";
            CmbType.ReserveWord = "";
            CmbType.SaveInField = "CardType";
            CmbType.SearchCondition = "";
            CmbType.Size = new System.Drawing.Size(248, 21);
            CmbType.Sorted = false;
            CmbType.SourceStatement = "Select *  from HCardTypes where type='GymCard' Order by ID";
            CmbType.TabIndex = 5;
            CmbType.TextEditorWidth = 166;
            CmbType.ValueMember = "ID";
            CmbType.ValueMemberType = XtrValueMemberType.String;
            CmbType.ValueType = XtrComboValueType.ValueMember;
            CmbType.Word = "CardType";
            CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged_1);
            // 
            // EdDoneIN
            // 
            EdDoneIN.AllowNullValues = false;
            EdDoneIN.DateFormat = DateFormats.MinusShort;
            EdDoneIN.DateType = Dalratra.IDateType.Miladi;
            EdDoneIN.DateValue = 44183.0;
            EdDoneIN.DefaultValue = new DateTime(0L);
            EdDoneIN.Enabled = false;
            EdDoneIN.Id = "1129";
            EdDoneIN.LabelAreaWidthTemplate = "00000000000000000";
            EdDoneIN.LabelText = "DoneIN";
            EdDoneIN.Location = new System.Drawing.Point(232, 10);
            EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            EdDoneIN.Name = "EdDoneIN";
            EdDoneIN.OnlyDate = false;
            EdDoneIN.SaveInField = "DoneIN";
            EdDoneIN.Size = new System.Drawing.Size(154, 21);
            EdDoneIN.TabIndex = 15;
            EdDoneIN.TabStop = false;
            EdDoneIN.Text = "xtrDataDate2";
            EdDoneIN.TextEditorWidth = 97;
            EdDoneIN.Value = new DateTime(2020, 12, 20, 0, 0, 0, 0);
            EdDoneIN.ValueEquation = "";
            EdDoneIN.Word = "DoneIN";
            // 
            // eDDate
            // 
            eDDate.AllowNullValues = false;
            eDDate.DateFormat = DateFormats.MinusShort;
            eDDate.DateType = Dalratra.IDateType.Miladi;
            eDDate.DateValue = 44183.0;
            eDDate.DefaultValue = new DateTime(0L);
            eDDate.Id = "1130";
            eDDate.LabelAreaWidthTemplate = "0000000000";
            eDDate.LabelText = "Date";
            eDDate.Location = new System.Drawing.Point(6, 42);
            eDDate.MinimumSize = new System.Drawing.Size(50, 21);
            eDDate.Name = "eDDate";
            eDDate.OnlyDate = false;
            eDDate.SaveInField = "Date";
            eDDate.Size = new System.Drawing.Size(215, 21);
            eDDate.TabIndex = 1;
            eDDate.Text = "xtrDataDate1";
            eDDate.TextEditorWidth = 209;
            eDDate.Value = new DateTime(2020, 12, 20, 0, 0, 0, 0);
            eDDate.ValueEquation = "";
            eDDate.Word = "Date";
            // 
            // SrhAgAccount
            // 
            SrhAgAccount.ClearOnNew = true;
            SrhAgAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAgAccount.DefaultValue = "";
            SrhAgAccount.Id = "1131";
            SrhAgAccount.IsNeeded = true;
            SrhAgAccount.IsUnique = false;
            SrhAgAccount.LabelAreaWidthTemplate = "00000000000000";
            SrhAgAccount.LabelText = "AgAccount";
            SrhAgAccount.Location = new System.Drawing.Point(308, 74);
            SrhAgAccount.MaxLength = 256;
            SrhAgAccount.Name = "SrhAgAccount";
            SrhAgAccount.ReadOnly = true;
            SrhAgAccount.RelatedLabel = null;
            SrhAgAccount.SaveInField = "AgAccount";
            SrhAgAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            SrhAgAccount.SearchCondition = "";
            SrhAgAccount.Size = new System.Drawing.Size(257, 21);
            SrhAgAccount.TabIndex = 14;
            SrhAgAccount.Text = "xtrSearchData1";
            SrhAgAccount.TextEditorWidth = 164;
            SrhAgAccount.Value = "";
            SrhAgAccount.ValueEquation = "";
            SrhAgAccount.Word = "AgAccount";
            // 
            // SrhAgent
            // 
            SrhAgent.ClearOnNew = true;
            SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAgent.DefaultValue = "";
            SrhAgent.Id = "1132";
            SrhAgent.IsNeeded = true;
            SrhAgent.IsUnique = false;
            SrhAgent.LabelAreaWidthTemplate = "0000000000";
            SrhAgent.LabelText = "Agent";
            SrhAgent.Location = new System.Drawing.Point(6, 74);
            SrhAgent.MaxLength = 256;
            SrhAgent.Name = "SrhAgent";
            SrhAgent.RelatedLabel = null;
            SrhAgent.SaveInField = "Agent";
            SrhAgent.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            SrhAgent.SearchCondition = "";
            SrhAgent.Size = new System.Drawing.Size(248, 21);
            SrhAgent.TabIndex = 3;
            SrhAgent.Text = "xtrSearchData1";
            SrhAgent.TextEditorWidth = 179;
            SrhAgent.Value = "";
            SrhAgent.ValueEquation = "";
            SrhAgent.Word = "Agent";
            // 
            // xtrDataNumber1
            // 
            xtrDataNumber1.AllowNegative = true;
            xtrDataNumber1.AllowPart = false;
            xtrDataNumber1.AutoNumber = true;
            xtrDataNumber1.CharsList = "";
            xtrDataNumber1.ClearOnNew = true;
            xtrDataNumber1.DefaultValue = 0.0;
            xtrDataNumber1.FormatCostom = "0";
            xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            xtrDataNumber1.Id = "1133";
            xtrDataNumber1.IsNeeded = true;
            xtrDataNumber1.IsUnique = true;
            xtrDataNumber1.LabelAreaWidthTemplate = "0000000000";
            xtrDataNumber1.LabelText = "CardID";
            xtrDataNumber1.Location = new System.Drawing.Point(6, 10);
            xtrDataNumber1.MaxLength = 256;
            xtrDataNumber1.Name = "xtrDataNumber1";
            xtrDataNumber1.RelatedLabel = null;
            xtrDataNumber1.ReserveWord = "";
            xtrDataNumber1.SaveInField = "ID";
            xtrDataNumber1.Size = new System.Drawing.Size(215, 21);
            xtrDataNumber1.TabIndex = 0;
            xtrDataNumber1.Text = "0";
            xtrDataNumber1.TextEditorWidth = 110;
            xtrDataNumber1.Value = 1.0;
            xtrDataNumber1.ValueEquation = "";
            xtrDataNumber1.Word = "CardID";
            // 
            // xtrDataNumber2
            // 
            xtrDataNumber2.AllowNegative = true;
            xtrDataNumber2.AllowPart = true;
            xtrDataNumber2.AutoNumber = false;
            xtrDataNumber2.CharsList = "";
            xtrDataNumber2.ClearOnNew = true;
            xtrDataNumber2.DefaultValue = 0.0;
            xtrDataNumber2.FormatCostom = "n2";
            xtrDataNumber2.FormatType = Dalratra.IFormatetype.Ammount;
            xtrDataNumber2.Id = "1134";
            xtrDataNumber2.IsNeeded = false;
            xtrDataNumber2.IsUnique = false;
            xtrDataNumber2.LabelAreaWidthTemplate = "0000000000";
            xtrDataNumber2.LabelText = "AmountN";
            xtrDataNumber2.Location = new System.Drawing.Point(6, 202);
            xtrDataNumber2.MaxLength = 256;
            xtrDataNumber2.Name = "xtrDataNumber2";
            xtrDataNumber2.RelatedLabel = null;
            xtrDataNumber2.ReserveWord = "";
            xtrDataNumber2.SaveInField = "AmountN";
            xtrDataNumber2.Size = new System.Drawing.Size(248, 21);
            xtrDataNumber2.TabIndex = 7;
            xtrDataNumber2.TextEditorWidth = 179;
            xtrDataNumber2.Value = 0.0;
            xtrDataNumber2.ValueEquation = "";
            xtrDataNumber2.Word = "AmountN";
            // 
            // SrhCurrency
            // 
            SrhCurrency.ClearOnNew = true;
            SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCurrency.DefaultValue = "";
            SrhCurrency.Id = "1135";
            SrhCurrency.IsNeeded = false;
            SrhCurrency.IsUnique = false;
            SrhCurrency.LabelAreaWidthTemplate = "0000000000";
            SrhCurrency.LabelText = "Currency";
            SrhCurrency.Location = new System.Drawing.Point(6, 266);
            SrhCurrency.MaxLength = 256;
            SrhCurrency.Name = "SrhCurrency";
            SrhCurrency.ReadOnly = true;
            SrhCurrency.RelatedLabel = null;
            SrhCurrency.SaveInField = "Currency";
            SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            SrhCurrency.SearchCondition = "";
            SrhCurrency.Size = new System.Drawing.Size(248, 21);
            SrhCurrency.TabIndex = 9;
            SrhCurrency.TabStop = false;
            SrhCurrency.Text = "xtrSearchData1";
            SrhCurrency.TextEditorWidth = 179;
            SrhCurrency.Value = "";
            SrhCurrency.ValueEquation = "";
            SrhCurrency.Word = "Currency";
            // 
            // NmbRate
            // 
            NmbRate.AllowNegative = true;
            NmbRate.AllowPart = true;
            NmbRate.AutoNumber = false;
            NmbRate.CharsList = "";
            NmbRate.ClearOnNew = false;
            NmbRate.DefaultValue = 0.0;
            NmbRate.FormatCostom = "n2";
            NmbRate.FormatType = Dalratra.IFormatetype.Rate;
            NmbRate.Id = "1136";
            NmbRate.IsNeeded = false;
            NmbRate.IsUnique = false;
            NmbRate.LabelAreaWidthTemplate = "0000000000000";
            NmbRate.LabelText = "Rate";
            NmbRate.Location = new System.Drawing.Point(298, 266);
            NmbRate.MaxLength = 256;
            NmbRate.Name = "NmbRate";
            NmbRate.ReadOnly = true;
            NmbRate.RelatedLabel = null;
            NmbRate.ReserveWord = "";
            NmbRate.SaveInField = "Rate";
            NmbRate.Size = new System.Drawing.Size(122, 21);
            NmbRate.TabIndex = 10;
            NmbRate.TabStop = false;
            NmbRate.TextEditorWidth = 71;
            NmbRate.Value = 0.0;
            NmbRate.ValueEquation = "";
            NmbRate.Word = "Rate";
            // 
            // xtrDataText1
            // 
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = "1137";
            xtrDataText1.IsNeeded = false;
            xtrDataText1.IsUnique = false;
            xtrDataText1.LabelAreaWidthTemplate = "0000000000";
            xtrDataText1.LabelText = "Remark";
            xtrDataText1.Location = new System.Drawing.Point(6, 234);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = "xtrDataText1";
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = "Remark";
            xtrDataText1.Size = new System.Drawing.Size(607, 21);
            xtrDataText1.TabIndex = 8;
            xtrDataText1.TextEditorWidth = 502;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = "Remark";
            // 
            // SrhContractAcc
            // 
            SrhContractAcc.ClearOnNew = true;
            SrhContractAcc.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhContractAcc.DefaultValue = "";
            SrhContractAcc.Id = "1138";
            SrhContractAcc.IsNeeded = true;
            SrhContractAcc.IsUnique = false;
            SrhContractAcc.LabelAreaWidthTemplate = "00000000000000";
            SrhContractAcc.LabelText = "ContractAcc";
            SrhContractAcc.Location = new System.Drawing.Point(308, 106);
            SrhContractAcc.MaxLength = 256;
            SrhContractAcc.Name = "SrhContractAcc";
            SrhContractAcc.ReadOnly = true;
            SrhContractAcc.RelatedLabel = null;
            SrhContractAcc.SaveInField = "ContractAcc";
            SrhContractAcc.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            SrhContractAcc.SearchCondition = "";
            SrhContractAcc.Size = new System.Drawing.Size(257, 21);
            SrhContractAcc.TabIndex = 17;
            SrhContractAcc.Text = "xtrSearchData1";
            SrhContractAcc.TextEditorWidth = 164;
            SrhContractAcc.Value = "";
            SrhContractAcc.ValueEquation = "";
            SrhContractAcc.Word = "ContractAcc";
            // 
            // SrhCashAccount
            // 
            SrhCashAccount.ClearOnNew = true;
            SrhCashAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCashAccount.DefaultValue = "";
            SrhCashAccount.Id = "1140";
            SrhCashAccount.IsNeeded = true;
            SrhCashAccount.IsUnique = false;
            SrhCashAccount.LabelAreaWidthTemplate = "00000000000000";
            SrhCashAccount.LabelText = "اساس نقدي";
            SrhCashAccount.Location = new System.Drawing.Point(308, 202);
            SrhCashAccount.MaxLength = 256;
            SrhCashAccount.Name = "SrhCashAccount";
            SrhCashAccount.RelatedLabel = null;
            SrhCashAccount.SaveInField = "CashAccount";
            SrhCashAccount.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            SrhCashAccount.SearchCondition = "";
            SrhCashAccount.Size = new System.Drawing.Size(257, 21);
            SrhCashAccount.TabIndex = 17;
            SrhCashAccount.Text = "xtrSearchData1";
            SrhCashAccount.TextEditorWidth = 164;
            SrhCashAccount.Value = "";
            SrhCashAccount.ValueEquation = "";
            SrhCashAccount.Word = "اساس نقدي";
            // 
            // SrhCostCenter
            // 
            SrhCostCenter.ClearOnNew = true;
            SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCostCenter.DefaultValue = "";
            SrhCostCenter.Id = "1141";
            SrhCostCenter.IsNeeded = true;
            SrhCostCenter.IsUnique = false;
            SrhCostCenter.LabelAreaWidthTemplate = "0000000000";
            SrhCostCenter.LabelText = "مركزالكلفة";
            SrhCostCenter.Location = new System.Drawing.Point(6, 106);
            SrhCostCenter.MaxLength = 256;
            SrhCostCenter.Name = "SrhCostCenter";
            SrhCostCenter.RelatedLabel = null;
            SrhCostCenter.SaveInField = "CCID";
            SrhCostCenter.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            SrhCostCenter.SearchCondition = "CCForm = 'Sports'";
            SrhCostCenter.Size = new System.Drawing.Size(248, 21);
            SrhCostCenter.TabIndex = 3;
            SrhCostCenter.Text = "xtrSearchData1";
            SrhCostCenter.TextEditorWidth = 179;
            SrhCostCenter.Value = "";
            SrhCostCenter.ValueEquation = "";
            SrhCostCenter.Word = "مركزالكلفة";
            // 
            // eDEndDate
            // 
            eDEndDate.AllowNullValues = false;
            eDEndDate.DateFormat = DateFormats.MinusShort;
            eDEndDate.DateType = Dalratra.IDateType.Miladi;
            eDEndDate.DateValue = 44183.0;
            eDEndDate.DefaultValue = new DateTime(0L);
            eDEndDate.Id = "1142";
            eDEndDate.LabelAreaWidthTemplate = "00000000000000";
            eDEndDate.LabelText = "ExpireDate";
            eDEndDate.Location = new System.Drawing.Point(307, 42);
            eDEndDate.MinimumSize = new System.Drawing.Size(50, 21);
            eDEndDate.Name = "eDEndDate";
            eDEndDate.OnlyDate = false;
            eDEndDate.SaveInField = "ExpireDate";
            eDEndDate.Size = new System.Drawing.Size(219, 21);
            eDEndDate.TabIndex = 18;
            eDEndDate.Text = "xtrDataDate1";
            eDEndDate.TextEditorWidth = 150;
            eDEndDate.Value = new DateTime(2020, 12, 20, 0, 0, 0, 0);
            eDEndDate.ValueEquation = "";
            eDEndDate.Word = "ExpireDate";
            // 
            // TgState
            // 
            TgState.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            TgState.Id = "1143";
            TgState.Location = new System.Drawing.Point(438, 138);
            TgState.Name = "TgState";
            TgState.Size = new System.Drawing.Size(175, 21);
            TgState.TabIndex = 19;
            TgState.Word = "";
            // 
            // BtEntry
            // 
            BtEntry.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            BtEntry.Id = "1144";
            BtEntry.Location = new System.Drawing.Point(438, 265);
            BtEntry.MyCommand = FormCommand.None;
            BtEntry.Name = "BtEntry";
            BtEntry.Size = new System.Drawing.Size(182, 23);
            BtEntry.TabIndex = 20;
            BtEntry.TabStop = false;
            BtEntry.Text = "عرض شاشة القيد";
            BtEntry.Word = "عرض شاشة القيد";
            // 
            // FrmSubscriptionsCards
            // 
            AllowPrinting = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CardCurrency = SrhCurrency;
            CardDateControl = EdDoneIN;
            CardRate = NmbRate;
            ClientSize = new System.Drawing.Size(628, 330);
            Controls.Add(BtEntry);
            Controls.Add(TgState);
            Controls.Add(eDEndDate);
            Controls.Add(SrhCashAccount);
            Controls.Add(SrhContractAcc);
            Controls.Add(xtrDataText1);
            Controls.Add(SrhCurrency);
            Controls.Add(NmbRate);
            Controls.Add(xtrDataNumber1);
            Controls.Add(EdDoneIN);
            Controls.Add(eDDate);
            Controls.Add(SrhAgAccount);
            Controls.Add(SrhCostCenter);
            Controls.Add(SrhAgent);
            Controls.Add(xtrDataNumber2);
            Controls.Add(NmbValue);
            Controls.Add(NmbCount);
            Controls.Add(CmbType);
            Name = "FrmSubscriptionsCards";
            SaveInTable = "Subscriptions";
            Text = "بطاقة اشتراك";
            Word = "بطاقة اشتراك";
            FormWillBeLoad += new System.EventHandler(this.FrmSubscriptionsCards_FormWillBeLoad);
            DataUpdateSuccessfully += new System.EventHandler(this.FrmSubscriptionsCards_DataUpdateSuccessfully);
            FormLoaded += new System.EventHandler(this.FrmSubscriptionsCards_FormLoaded);
            DataWillBeUpdated += new System.EventHandler(this.FrmSubscriptionsCards_DataWillBeUpdated);
            DataRecordNew += new System.EventHandler(this.FrmSubscriptionsCards_DataRecordNew);
            DataInsertedSuccessfully += new System.EventHandler(this.FrmSubscriptionsCards_DataInsertedSuccessfully);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(CmbType, 0);
            Controls.SetChildIndex(NmbCount, 0);
            Controls.SetChildIndex(NmbValue, 0);
            Controls.SetChildIndex(xtrDataNumber2, 0);
            Controls.SetChildIndex(SrhAgent, 0);
            Controls.SetChildIndex(SrhCostCenter, 0);
            Controls.SetChildIndex(SrhAgAccount, 0);
            Controls.SetChildIndex(eDDate, 0);
            Controls.SetChildIndex(EdDoneIN, 0);
            Controls.SetChildIndex(xtrDataNumber1, 0);
            Controls.SetChildIndex(NmbRate, 0);
            Controls.SetChildIndex(SrhCurrency, 0);
            Controls.SetChildIndex(xtrDataText1, 0);
            Controls.SetChildIndex(SrhContractAcc, 0);
            Controls.SetChildIndex(SrhCashAccount, 0);
            Controls.SetChildIndex(eDEndDate, 0);
            Controls.SetChildIndex(TgState, 0);
            Controls.SetChildIndex(BtEntry, 0);
            ((System.ComponentModel.ISupportInitialize)(Errp)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        private XtrDataNumber NmbValue;
        private XtrDataNumber NmbCount;
        private XtrDataCombo CmbType;
        private XtrDataDate EdDoneIN;
        private XtrDataDate eDDate;
        private XtrSearchData SrhAgAccount;
        private XtrSearchData SrhAgent;
        /// <summary>
        /// Auto-numbered, unique and required, this control fills the ID column; the user does not
        /// type it.
        /// </summary>
        private XtrDataNumber xtrDataNumber1;
        private XtrDataNumber xtrDataNumber2;
        /// <summary>
        /// Read-only and without a tab stop, this control and NmbRate are filled by the form itself
        /// and the base form through CardCurrency and CardRate.
        /// </summary>
        private XtrSearchData SrhCurrency;
        private XtrDataNumber NmbRate;
        private XtrDataText xtrDataText1;
        private XtrSearchData SrhContractAcc;
        private XtrSearchData SrhCashAccount;
        private XtrSearchData SrhCostCenter;
        private XtrDataDate eDEndDate;
        private XtrToggleButton TgState;

        private XtrButton BtEntry;
    }
}
