/*
 * A data-entry form for slip type records, saved to the SlipTypes table through the inherited
 * FormDataEntryXtra machinery, which raises the load, save and close events handled here. Before a
 * save, a chosen payroll voucher is checked against the stored option and flagged in the
 * administration properties. Closing the form reloads the salary slip cards.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Classes.Database;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra;

namespace Dalratra.Forms.DataEntry.HR
{
    public class FrmSlipTypes : FormDataEntryXtra
    {
        private IContainer components = null;
        private XtrDataNumber NmbCardNumber;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private XtrSearchData SrhPayrollBond;
        private EnterCheckBoxData ChkAutoGenerate;
        private XtrDataText xtrDataText3;
        private XtrSearchData SrhCurrency;
        private XtrSearchData xtrSearchData1;
        private XtrDataCombo CmbSide;

        public FrmSlipTypes()
        {
            InitializeComponent();
            this.KeysToSave["GDICCounter"] = "1";
            this.SecurityType = global::Dalratra.SecurityType.ByAllow;
        }

        private void FrmSlipTypes_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Runs on every close, whether or not anything was saved.
            DatabaseOperations.LoadSalarySlipCards();
        }

        private void FrmSlipTypes_FormLoaded(object sender, EventArgs e)
        {
            this.SrhCurrency.DefaultValue = DatabaseProperties.DefaultCurrency;
        }

        private void FrmSlipTypes_BeforeDataSave(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // An empty voucher skips the confirmation and both property writes.
            if (!SpFun.NoText(this.SrhPayrollBond.Value))
            {
                // Both sides are lower-cased, so a difference only in letter case does not count
                // as a change. The option is looked up by the lower-cased field name
                // "payrollbond".
                if (this.SrhPayrollBond.Value.ToLowerInvariant() != DatabaseProperties.GetGuidOption(this.SrhPayrollBond.SaveInField.ToLowerInvariant()))
                {
                    // Declining sets e.Cancel, which aborts the save and writes neither property.
                    if (!SpFun.BooleanMessege("DatabasePropertiesConfirmChange"))
                    {
                        e.Cancel = true;
                        return;
                    }

                    // The priority flag is written only when the voucher differs from the stored
                    // option.
                    AdministrationsPropertis.Properties[AdministrationsType.BondsManagment, this.SrhPayrollBond.Value, "priority"] = "1";
                }

                // The autocreate flag is written for any non-empty voucher, whether it changed or
                // not.
                AdministrationsPropertis.Properties[AdministrationsType.BondsManagment, this.SrhPayrollBond.Value, "autocreate"] = 1;
            }
        }

        private void FrmSlipTypes_FormWillBeLoad(object sender, EventArgs e)
        {
            // Items carry the numbers 0 (debit) and 1 (credit), which are stored in the Side field
            // because the value member type is Number.
            this.CmbSide.AddItem(0, "بدهکار");
            this.CmbSide.AddItem(1, "بستانکار");
            this.CmbSide.SelectedIndex = 0;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.NmbCardNumber = new XtrDataNumber();
            this.xtrDataText1 = new XtrDataText();
            this.xtrDataText2 = new XtrDataText();
            this.SrhPayrollBond = new XtrSearchData();
            this.ChkAutoGenerate = new EnterCheckBoxData();
            this.xtrDataText3 = new XtrDataText();
            this.SrhCurrency = new XtrSearchData();
            this.xtrSearchData1 = new XtrSearchData();
            this.CmbSide = new XtrDataCombo();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new Point(571, 284);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new Point(477, 284);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new Point(383, 284);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new Point(289, 284);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new Point(195, 284);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new Point(98, 284);
            // 
            // NmbCardNumber
            // 
            this.NmbCardNumber.AllowNegative = true;
            this.NmbCardNumber.AllowPart = true;
            this.NmbCardNumber.AutoNumber = true;
            this.NmbCardNumber.CharsList = "";
            this.NmbCardNumber.ClearOnNew = true;
            this.NmbCardNumber.DefaultValue = 0D;
            this.NmbCardNumber.FormatCostom = "0";
            this.NmbCardNumber.FormatType = IFormatetype.Custom;
            this.NmbCardNumber.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b01";
            this.NmbCardNumber.IsNeeded = true;
            this.NmbCardNumber.IsUnique = true;
            this.NmbCardNumber.LabelAreaWidthTemplate = "00000000000";
            this.NmbCardNumber.LabelText = "Card number";
            this.NmbCardNumber.Location = new Point(11, 12);
            this.NmbCardNumber.MaxLength = 256;
            this.NmbCardNumber.Name = "NmbCardNumber";
            this.NmbCardNumber.RelatedLabel = null;
            this.NmbCardNumber.ReserveWord = "";
            this.NmbCardNumber.SaveInField = "CardNumber";
            this.NmbCardNumber.Size = new Size(219, 21);
            this.NmbCardNumber.TabIndex = 4;
            this.NmbCardNumber.TextEditorWidth = 144;
            this.NmbCardNumber.Value = 0D;
            this.NmbCardNumber.ValueEquation = "";
            this.NmbCardNumber.Word = "Card number";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b02";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText1.LabelText = "Name";
            this.xtrDataText1.Location = new Point(11, 44);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Name";
            this.xtrDataText1.Size = new Size(355, 21);
            this.xtrDataText1.TabIndex = 5;
            this.xtrDataText1.TextEditorWidth = 250;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Name";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b03";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText2.LabelText = "Latin name";
            this.xtrDataText2.Location = new Point(11, 76);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "LatinName";
            this.xtrDataText2.Size = new Size(355, 21);
            this.xtrDataText2.TabIndex = 5;
            this.xtrDataText2.TextEditorWidth = 250;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "Latin name";
            // 
            // SrhPayrollBond
            // 
            this.SrhPayrollBond.ClearOnNew = true;
            this.SrhPayrollBond.DefaultValue = "";
            this.SrhPayrollBond.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b04";
            this.SrhPayrollBond.IsNeeded = false;
            this.SrhPayrollBond.IsUnique = false;
            this.SrhPayrollBond.LabelAreaWidthTemplate = "00000000000";
            this.SrhPayrollBond.LabelText = "Payroll voucher";
            this.SrhPayrollBond.Location = new Point(11, 108);
            this.SrhPayrollBond.MaxLength = 256;
            this.SrhPayrollBond.Name = "SrhPayrollBond";
            this.SrhPayrollBond.RelatedLabel = null;
            this.SrhPayrollBond.SaveInField = "PayrollBond";
            this.SrhPayrollBond.SearchAutoType = ICardType.NormalBonds;
            this.SrhPayrollBond.SearchCondition = "";
            this.SrhPayrollBond.Size = new Size(355, 21);
            this.SrhPayrollBond.TabIndex = 6;
            this.SrhPayrollBond.Text = "";
            this.SrhPayrollBond.TextEditorWidth = 238;
            this.SrhPayrollBond.Value = "";
            this.SrhPayrollBond.ValueEquation = "";
            this.SrhPayrollBond.Word = "Payroll voucher";
            // 
            // ChkAutoGenerate
            // 
            this.ChkAutoGenerate.CommandKey = "";
            this.ChkAutoGenerate.DefaultValue = false;
            this.ChkAutoGenerate.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b05";
            this.ChkAutoGenerate.Location = new Point(420, 108);
            this.ChkAutoGenerate.Name = "ChkAutoGenerate";
            this.ChkAutoGenerate.SaveInField = "AutoGenerate";
            this.ChkAutoGenerate.Size = new Size(141, 21);
            this.ChkAutoGenerate.TabIndex = 85;
            this.ChkAutoGenerate.Text = "Auto generate";
            this.ChkAutoGenerate.Value = 0;
            this.ChkAutoGenerate.Word = "Auto generate";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b06";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText3.LabelText = "Description";
            this.xtrDataText3.Location = new Point(11, 204);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Multiline = true;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "Description";
            this.xtrDataText3.Size = new Size(644, 71);
            this.xtrDataText3.TabIndex = 86;
            this.xtrDataText3.TextEditorWidth = 569;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "Description";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b07";
            this.SrhCurrency.IsNeeded = false;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "00000000000";
            this.SrhCurrency.LabelText = "Currency";
            this.SrhCurrency.Location = new Point(10, 172);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new Size(355, 21);
            this.SrhCurrency.TabIndex = 6;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 238;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "Currency";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b08";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "00000000000";
            this.xtrSearchData1.LabelText = "Account";
            this.xtrSearchData1.Location = new Point(11, 140);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Account";
            this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new Size(355, 21);
            this.xtrSearchData1.TabIndex = 6;
            this.xtrSearchData1.Text = "";
            this.xtrSearchData1.TextEditorWidth = 238;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "Account";
            // 
            // CmbSide
            // 
            this.CmbSide.ClearOnNew = false;
            this.CmbSide.DataValue = null;
            this.CmbSide.DefaultValue = null;
            this.CmbSide.DisplayMemberIsTerm = false;
            this.CmbSide.DrawMode = DrawMode.Normal;
            this.CmbSide.DroppedDown = false;
            this.CmbSide.Editable = false;
            this.CmbSide.FormatInfo = null;
            this.CmbSide.FormatString = "";
            this.CmbSide.FormattingEnabled = false;
            this.CmbSide.Id = "3b1f6c2a-8d4e-4a7b-9c11-5e2f0a6d7b09";
            this.CmbSide.IsNeeded = false;
            this.CmbSide.LabelAreaWidthTemplate = "0000000";
            this.CmbSide.LabelText = "Side";
            this.CmbSide.Location = new Point(420, 140);
            this.CmbSide.Name = "CmbSide";
            this.CmbSide.OrderField = "ID";
            this.CmbSide.ReserveWord = "";
            this.CmbSide.SaveInField = "Side";
            this.CmbSide.SearchCondition = "";
            this.CmbSide.Size = new Size(235, 21);
            this.CmbSide.Sorted = false;
            this.CmbSide.SourceStatement = "";
            this.CmbSide.TabIndex = 87;
            this.CmbSide.TextEditorWidth = 153;
            this.CmbSide.ValueMemberType = XtrValueMemberType.Number;
            this.CmbSide.ValueType = XtrComboValueType.ValueMember;
            this.CmbSide.Word = "Side";
            // 
            // FrmSlipTypes
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(667, 314);
            this.Controls.Add(this.CmbSide);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.ChkAutoGenerate);
            this.Controls.Add(this.NmbCardNumber);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.SrhPayrollBond);
            this.Name = "FrmSlipTypes";
            this.SaveInTable = "SlipTypes";
            this.Text = "Slip types";
            this.Word = "Slip types";
            this.FormClosed += new FormClosedEventHandler(this.FrmSlipTypes_FormClosed);
            this.BeforeDataSave += new CancelEventHandler(this.FrmSlipTypes_BeforeDataSave);
            this.FormWillBeLoad += new EventHandler(this.FrmSlipTypes_FormWillBeLoad);
            this.FormLoaded += new EventHandler(this.FrmSlipTypes_FormLoaded);
            this.Controls.SetChildIndex(this.SrhPayrollBond, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.NmbCardNumber, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.ChkAutoGenerate, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            this.Controls.SetChildIndex(this.CmbSide, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
