/*
 * Builds a data-entry window whose controls each map through SaveInField to a column of the
 * Contracts table: title, description, currency, account, cost center, contract type, fee amount
 * and bond. The constructor lays the controls out first and only then sets the key, the default
 * currency and the type choices. The option checkboxes are added later, when FormLoaded fires.
 */
using System;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools
{
    public class FrmContractAdministration : FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components;
        private Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
        private Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
        private Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Controls.EnterDataXtra.XtrDataCombo CmbType;
        /// <summary>
        /// Its Id reads NotificationDelayPeroid, but its value is saved into the Fees column.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Controls.EnterDataXtra.XtrSearchData xtrSearchData3;

        public FrmContractAdministration()
        {
            //
            // Required for Windows Form Designer support
            //
            components = null;

            // Has to run first, because SrhCurrency and CmbType are null until it creates them.
            InitializeComponent();
            SecurityType = SecurityType.ByAllow;
            KeysToSave["ContractId"] = "0";
            // Replaces the empty DefaultValue set by the designer with the database's default
            // currency.
            SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
            CmbType.AddItem(0, "عقد مالي");
            CmbType.AddItem(1, "عقد عملاء محتمل");
            // Selects the item with value 0.
            CmbType.SelectedIndex = 0;
        }

        #region texts and configuration
        /// <summary>
        /// Adds the two option checkboxes to the collapsed panel on the left.
        /// </summary>
        private void FrmContractAdministration_FormLoaded(object sender, System.EventArgs e)
        {
            PnlOptions.AddChoice("CanRemove", false, Translator.Term("ContractCanRemove"));
            PnlOptions.AddChoice("BankId", "UseCenterCurrency", false);
        }
        #endregion

        #region Dispose
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(597, 456);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(503, 456);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(409, 456);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(315, 456);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(221, 456);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(599, 427);
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlOptions});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 487);
            this.obdavoUnderControl1.TabIndex = 12;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            // 
            // PnlOptions
            // 
            this.PnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlOptions.Animate = true;
            this.PnlOptions.Collapsed = true;
            this.PnlOptions.DefaultValue = new string[0];
            this.PnlOptions.ExpandedHeight = 275;
            this.PnlOptions.Font = new System.Drawing.Font("Arial Unicode MS", 8.25F);
            this.PnlOptions.Location = new System.Drawing.Point(12, 12);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.SaveInField = "";
            this.PnlOptions.Size = new System.Drawing.Size(186, 23);
            this.PnlOptions.TabIndex = 4;
            this.PnlOptions.Text = "الأختيارات";
            this.PnlOptions.Value = "";
            this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.PnlOptions.Word = "إختيارات";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "ContractName";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "العنوان : ";
            this.xtrDataText1.LabelText = "العنوان";
            this.xtrDataText1.Location = new System.Drawing.Point(230, 37);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "ContractName";
            this.xtrDataText1.Size = new System.Drawing.Size(321, 21);
            this.xtrDataText1.TabIndex = 13;
            this.xtrDataText1.TextEditorWidth = 228;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "العنوان";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "ContractDesc";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "الوصف : ";
            this.xtrDataText2.LabelText = "الوصف";
            this.xtrDataText2.Location = new System.Drawing.Point(230, 74);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "ContractDesc";
            this.xtrDataText2.Size = new System.Drawing.Size(321, 21);
            this.xtrDataText2.TabIndex = 14;
            this.xtrDataText2.TextEditorWidth = 228;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "الوصف";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "ContractCurrencyId";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "نوع العملة : ";
            this.SrhCurrency.LabelText = "نوع العملة";
            this.SrhCurrency.Location = new System.Drawing.Point(230, 111);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CurrencyId";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new System.Drawing.Size(278, 21);
            this.SrhCurrency.TabIndex = 15;
            this.SrhCurrency.Text = "أختيار";
            this.SrhCurrency.TextEditorWidth = 161;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "نوع العملة";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "ContractAccountId";
            this.xtrSearchData2.IsNeeded = true;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "مخصص لحساب : ";
            this.xtrSearchData2.LabelText = "مخصص لحساب";
            this.xtrSearchData2.Location = new System.Drawing.Point(230, 153);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "AccountId";
            this.xtrSearchData2.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(278, 21);
            this.xtrSearchData2.TabIndex = 16;
            this.xtrSearchData2.Text = "أختيار";
            this.xtrSearchData2.TextEditorWidth = 161;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.Word = "مخصص لحساب";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "ContractTypeId";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "نوع العقد مالي ... : ";
            this.CmbType.LabelText = "النوع";
            this.CmbType.Location = new System.Drawing.Point(248, 231);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "Word";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "ContractTypeId";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(187, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 17;
            this.CmbType.TextEditorWidth = 141;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "النوع";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "01,234,567,890.0000";
            this.xtrDataNumber1.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber1.Id = "NotificationDelayPeroid";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "المكافأة المالية : ";
            this.xtrDataNumber1.LabelText = "قيمة المخالفة";
            this.xtrDataNumber1.Location = new System.Drawing.Point(230, 272);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Fees";
            this.xtrDataNumber1.Size = new System.Drawing.Size(266, 21);
            this.xtrDataNumber1.TabIndex = 18;
            this.xtrDataNumber1.TextEditorWidth = 161;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "قيمة المخالفة";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "NotificationBondId";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "السند للنظام المالي : ";
            this.xtrSearchData1.LabelText = "السند للنظام المالي";
            this.xtrSearchData1.Location = new System.Drawing.Point(230, 307);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "NotificationBondId";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalBonds;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(278, 21);
            this.xtrSearchData1.TabIndex = 15;
            this.xtrSearchData1.Text = "أختيار";
            this.xtrSearchData1.TextEditorWidth = 161;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.Word = "السند للنظام المالي";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "ContractCostCenterId";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "مركز التكلفة : ";
            this.xtrSearchData3.LabelText = "مركز التكلفة";
            this.xtrSearchData3.Location = new System.Drawing.Point(230, 192);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "CostCenterId";
            this.xtrSearchData3.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.Size = new System.Drawing.Size(278, 21);
            this.xtrSearchData3.TabIndex = 19;
            this.xtrSearchData3.Text = "أختيار";
            this.xtrSearchData3.TextEditorWidth = 161;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.Word = "مركز التكلفة";
            // 
            // FrmContractAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(693, 487);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.obdavoUnderControl1);
            this.Name = "FrmContractAdministration";
            this.SaveInTable = "Contracts";
            this.Text = "FrmContractAdministration";
            this.Word = "FrmContractAdministration";
            this.FormLoaded += new System.EventHandler(this.FrmContractAdministration_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
