/*
 * A data-entry form for currency records, built on FormDataEntryXtra, that keeps two rate fields
 * as reciprocals of each other and copies two name fields into labels beside another number field.
 * Handlers attached in InitializeComponent respond to text edits and to the base form's new-record
 * and record-loaded events. The shared InSet flag stops the two rate handlers from triggering each
 * other. Print, copy and paste are hidden at construction.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry{
    public class CurrenciesCards : InheritsXtra.FormDataEntryXtra {
        /// <summary>
        /// Set while one rate field is being written from the other, so the resulting TextChanged
        /// on that field returns at once instead of writing back.
        /// </summary>
        bool InSet;
        private System.ComponentModel.IContainer components = null;
        private XtrDataText TxCrrName;
        private XtrDataText enterTextData5;
        private XtrDataText enterTextData4;
        private XtrDataText TxPrtname;
        private XtrDataText enterTextData2;
        private XtrDataNumber NmbRate;
        private XtrDataNumber NmbPrtt;
        private ObdavoLabel LpPName;
        private XtrDataNumber NmbEquivalent;
        private SecurityComboBox securityComboBox1;
        public CurrenciesCards() {
            InSet = false;
            InitializeComponent();
            BtnPrint.Visible = false;
            MnCopy.Visible = MnPaste.Visible = false;
            this.Shown += CurrenciesCards_Shown;
        }
        private void CurrenciesCards_Shown(object sender, EventArgs e) {
            ExtraCheck();
        }
        private void ExtraCheck() {
            // Disabled only when the database tax method is Syria, and re-checked on show, load
            // and new.
            enterTextData4.Enabled = !(DatabaseProperties.TaxMethod == Dalratra.Classes.Database.yTaxMethod.Syria);
        }
        private void enterTextData1_TextChanged(object sender, EventArgs e) {
            this.Setlppt();
        }
        private void enterNumberData1_TextChanged(object sender, EventArgs e) {
            if (InSet) return;
            InSet = true;
            Setlppt();
            // For example, a rate of 4 sets the equivalent to SpFun.Ratio(1, 4).
            NmbEquivalent.Value = SpFun.Ratio(1, NmbRate.Value);
            InSet = false;
        }
        private void Setlppt() {
            // A currency name of "Dollar" gives the label "Dollar 1"; an empty name clears it.
            if (TxCrrName.Text.Length > 0) NmbPrtt.LabelText = TxCrrName.Text + " 1";
            else NmbPrtt.LabelText = "";
            if (TxPrtname.Text.Length > 0) LpPName.Text = TxPrtname.Text;
            else LpPName.Text = "";
        }
        private void enterTextData3_TextChanged(object sender, EventArgs e) {
            this.Setlppt();
        }
        private void CurrenciesCards_RecordShown(object sender, EventArgs e) {
            // Both rate fields are hidden when CurrentGuide equals the default currency.
            NmbEquivalent.Visible = NmbRate.Visible = CurrentGuide != DatabaseProperties.DefaultCurrency;
            ExtraCheck();
        }
        private void CurrenciesCards_DataRecordNew(object sender, EventArgs e)
        {
            // A new record has no guide yet, so both rate fields are always shown.
            NmbEquivalent.Visible = NmbRate.Visible = true;
            NmbPrtt.Visible = true;
            ExtraCheck();
        }
        private void NmbEquivalent_TextChanged(object sender, EventArgs e)
        {
            if (InSet) return;
            InSet = true;
            this.NmbRate.Value = SpFun.Ratio(1, this.NmbEquivalent.Value);
            InSet = false;
        }
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        private void InitializeComponent() {
            TxCrrName = new XtrDataText();
            enterTextData2 = new XtrDataText();
            TxPrtname = new XtrDataText();
            enterTextData4 = new XtrDataText();
            enterTextData5 = new XtrDataText();
            NmbRate = new XtrDataNumber();
            NmbPrtt = new XtrDataNumber();
            LpPName = new ObdavoLabel();
            NmbEquivalent = new XtrDataNumber();
            securityComboBox1 = new SecurityComboBox();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            this.SuspendLayout();
            //
            // BtnClose
            //
            BtnClose.Location = new Point(466, 265);
            BtnClose.TabIndex = 13;
            //
            // BtnDelete
            //
            BtnDelete.Location = new Point(372, 265);
            BtnDelete.TabIndex = 12;
            //
            // BtnUpdate
            //
            BtnUpdate.Location = new Point(278, 265);
            BtnUpdate.TabIndex = 11;
            //
            // BtnNew
            //
            BtnNew.Location = new Point(184, 265);
            BtnNew.TabIndex = 10;
            //
            // BtnInsert
            //
            BtnInsert.Location = new Point(90, 265);
            BtnInsert.TabIndex = 9;
            //
            // BtnPrint
            //
            BtnPrint.Location = new Point(464, 232);
            BtnPrint.TabIndex = 14;
            //
            // TxCrrName
            //
            TxCrrName.ClearOnNew = true;
            TxCrrName.Id = "";
            TxCrrName.IsNeeded = true;
            TxCrrName.IsUnique = true;
            TxCrrName.LabelAreaWidthTemplate = "";
            TxCrrName.LabelText = "";
            TxCrrName.Location = new Point(10, 47);
            TxCrrName.MaxLength = 256;
            TxCrrName.MinimumSize = new Size(100, 21);
            TxCrrName.Name = "";
            TxCrrName.RelatedLabel = null;
            TxCrrName.ReserveWord = "";
            TxCrrName.SaveInField = "";
            TxCrrName.Size = new Size(250, 21);
            TxCrrName.TabIndex = 1;
            TxCrrName.TextEditorWidth = 244;
            TxCrrName.ValueEquation = "";
            TxCrrName.Word = "";
            TxCrrName.TextChanged += new EventHandler(enterTextData1_TextChanged);
            //
            // enterTextData2
            //
            enterTextData2.ClearOnNew = true;
            enterTextData2.Id = "";
            enterTextData2.IsNeeded = false;
            enterTextData2.IsUnique = false;
            enterTextData2.LabelAreaWidthTemplate = "";
            enterTextData2.LabelText = "";
            enterTextData2.Location = new Point(279, 176);
            enterTextData2.MaxLength = 256;
            enterTextData2.MinimumSize = new Size(100, 21);
            enterTextData2.Name = "";
            enterTextData2.RelatedLabel = null;
            enterTextData2.ReserveWord = "";
            enterTextData2.SaveInField = "";
            enterTextData2.Size = new Size(250, 21);
            enterTextData2.TabIndex = 7;
            enterTextData2.TextEditorWidth = 244;
            enterTextData2.ValueEquation = "";
            enterTextData2.Word = "";
            //
            // TxPrtname
            //
            TxPrtname.ClearOnNew = true;
            TxPrtname.Id = "";
            TxPrtname.IsNeeded = true;
            TxPrtname.IsUnique = false;
            TxPrtname.LabelAreaWidthTemplate = "";
            TxPrtname.LabelText = "";
            TxPrtname.Location = new Point(10, 176);
            TxPrtname.MaxLength = 256;
            TxPrtname.MinimumSize = new Size(100, 21);
            TxPrtname.Name = "";
            TxPrtname.RelatedLabel = null;
            TxPrtname.ReserveWord = "";
            TxPrtname.SaveInField = "";
            TxPrtname.Size = new Size(250, 21);
            TxPrtname.TabIndex = 6;
            TxPrtname.TextEditorWidth = 244;
            TxPrtname.ValueEquation = "";
            TxPrtname.Word = "";
            TxPrtname.TextChanged += new EventHandler(enterTextData3_TextChanged);
            //
            // enterTextData4
            //
            enterTextData4.ClearOnNew = true;
            enterTextData4.Id = "";
            enterTextData4.IsNeeded = false;
            enterTextData4.IsUnique = true;
            enterTextData4.LabelAreaWidthTemplate = "";
            enterTextData4.LabelText = "";
            enterTextData4.Location = new Point(10, 82);
            enterTextData4.MaxLength = 256;
            enterTextData4.MinimumSize = new Size(100, 21);
            enterTextData4.Name = "";
            enterTextData4.RelatedLabel = null;
            enterTextData4.ReserveWord = "";
            enterTextData4.SaveInField = "";
            enterTextData4.Size = new Size(250, 21);
            enterTextData4.TabIndex = 3;
            enterTextData4.TextEditorWidth = 244;
            enterTextData4.ValueEquation = "";
            enterTextData4.Word = "";
            //
            // enterTextData5
            //
            enterTextData5.ClearOnNew = true;
            enterTextData5.Id = "";
            enterTextData5.IsNeeded = false;
            enterTextData5.IsUnique = true;
            enterTextData5.LabelAreaWidthTemplate = "";
            enterTextData5.LabelText = "";
            enterTextData5.Location = new Point(279, 47);
            enterTextData5.MaxLength = 256;
            enterTextData5.MinimumSize = new Size(100, 21);
            enterTextData5.Name = "";
            enterTextData5.RelatedLabel = null;
            enterTextData5.ReserveWord = "";
            enterTextData5.SaveInField = "";
            enterTextData5.Size = new Size(250, 21);
            enterTextData5.TabIndex = 2;
            enterTextData5.TextEditorWidth = 244;
            enterTextData5.ValueEquation = "";
            enterTextData5.Word = "";
            //
            // NmbRate
            //
            NmbRate.AllowNegative = true;
            NmbRate.AllowPart = true;
            NmbRate.AutoNumber = false;
            NmbRate.ClearOnNew = true;
            NmbRate.DefaultValue = 0d;
            NmbRate.FormatCostom = "";
            NmbRate.FormatType = IFormatetype.Rate;
            NmbRate.Id = "";
            NmbRate.IsNeeded = true;
            NmbRate.IsUnique = false;
            NmbRate.LabelAreaWidthTemplate = "";
            NmbRate.LabelText = "";
            NmbRate.Location = new Point(10, 119);
            NmbRate.MaxLength = 256;
            NmbRate.MinimumSize = new Size(100, 21);
            NmbRate.Name = "";
            NmbRate.RelatedLabel = null;
            NmbRate.ReserveWord = "";
            NmbRate.SaveInField = "";
            NmbRate.Size = new Size(271, 21);
            NmbRate.TabIndex = 4;
            NmbRate.Text = "";
            NmbRate.TextAlign = HorizontalAlignment.Center;
            NmbRate.TextEditorWidth = 265;
            NmbRate.Value = 1d;
            NmbRate.ValueEquation = "";
            NmbRate.Word = "";
            NmbRate.TextChanged += new EventHandler(enterNumberData1_TextChanged);
            //
            // NmbPrtt
            //
            NmbPrtt.AllowNegative = true;
            NmbPrtt.AllowPart = false;
            NmbPrtt.AutoNumber = false;
            NmbPrtt.ClearOnNew = false;
            NmbPrtt.DefaultValue = 0d;
            NmbPrtt.FormatCostom = "";
            NmbPrtt.FormatType = IFormatetype.Custom;
            NmbPrtt.Id = "";
            NmbPrtt.IsNeeded = true;
            NmbPrtt.IsUnique = false;
            NmbPrtt.LabelAreaWidthTemplate = "";
            NmbPrtt.Location = new Point(31, 219);
            NmbPrtt.MaxLength = 256;
            NmbPrtt.MinimumSize = new Size(100, 21);
            NmbPrtt.Name = "";
            NmbPrtt.RelatedLabel = null;
            NmbPrtt.ReserveWord = "";
            NmbPrtt.SaveInField = "";
            NmbPrtt.Size = new Size(250, 21);
            NmbPrtt.TabIndex = 8;
            NmbPrtt.Text = "";
            NmbPrtt.TextAlign = HorizontalAlignment.Center;
            NmbPrtt.TextEditorWidth = 244;
            NmbPrtt.Value = 100d;
            NmbPrtt.ValueEquation = "";
            NmbPrtt.Word = "";
            //
            // LpPName
            //
            LpPName.Id = "";
            LpPName.Location = new Point(292, 219);
            LpPName.Name = "";
            LpPName.Size = new Size(166, 21);
            LpPName.TabIndex = 19;
            LpPName.TextAlignment = ContentAlignment.MiddleLeft;
            LpPName.Word = "";
            //
            // NmbEquivalent
            //
            NmbEquivalent.AllowNegative = true;
            NmbEquivalent.AllowPart = true;
            NmbEquivalent.AutoNumber = false;
            NmbEquivalent.ClearOnNew = true;
            NmbEquivalent.DefaultValue = 0d;
            NmbEquivalent.FormatCostom = "";
            NmbEquivalent.FormatType = IFormatetype.Rate;
            NmbEquivalent.Id = "";
            NmbEquivalent.IsNeeded = false;
            NmbEquivalent.IsUnique = false;
            NmbEquivalent.LabelAreaWidthTemplate = "";
            NmbEquivalent.LabelText = "";
            NmbEquivalent.Location = new Point(331, 119);
            NmbEquivalent.MaxLength = 256;
            NmbEquivalent.MinimumSize = new Size(100, 21);
            NmbEquivalent.Name = "";
            NmbEquivalent.RelatedLabel = null;
            NmbEquivalent.ReserveWord = "";
            NmbEquivalent.SaveInField = "";
            NmbEquivalent.Size = new Size(221, 21);
            NmbEquivalent.TabIndex = 5;
            NmbEquivalent.TabStop = false;
            NmbEquivalent.Text = "";
            NmbEquivalent.TextAlign = HorizontalAlignment.Center;
            NmbEquivalent.TextEditorWidth = 215;
            NmbEquivalent.Value = 1d;
            NmbEquivalent.ValueEquation = "";
            NmbEquivalent.Word = "";
            NmbEquivalent.TextChanged += new EventHandler(NmbEquivalent_TextChanged);
            //
            // securityComboBox1
            //
            securityComboBox1.DrawMode = DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.Id = "";
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = "";
            securityComboBox1.LabelText = "";
            securityComboBox1.Location = new Point(10, 12);
            securityComboBox1.Name = "";
            securityComboBox1.Size = new Size(261, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 0;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 131;
            //
            // CurrenciesCards
            //
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(562, 295);
            this.Controls.Add(securityComboBox1);
            this.Controls.Add(NmbEquivalent);
            this.Controls.Add(NmbRate);
            this.Controls.Add(LpPName);
            this.Controls.Add(enterTextData5);
            this.Controls.Add(enterTextData4);
            this.Controls.Add(TxPrtname);
            this.Controls.Add(enterTextData2);
            this.Controls.Add(TxCrrName);
            this.Controls.Add(NmbPrtt);
            this.Name = "";
            SaveInTable = "";
            this.Text = "";
            Word = "";
            DataRecordNew += new EventHandler(CurrenciesCards_DataRecordNew);
            DataRecordLoaded += new EventHandler(CurrenciesCards_RecordShown);
            this.Controls.SetChildIndex(NmbPrtt, 0);
            this.Controls.SetChildIndex(TxCrrName, 0);
            this.Controls.SetChildIndex(enterTextData2, 0);
            this.Controls.SetChildIndex(TxPrtname, 0);
            this.Controls.SetChildIndex(enterTextData4, 0);
            this.Controls.SetChildIndex(enterTextData5, 0);
            this.Controls.SetChildIndex(LpPName, 0);
            this.Controls.SetChildIndex(NmbRate, 0);
            this.Controls.SetChildIndex(NmbEquivalent, 0);
            this.Controls.SetChildIndex(BtnPrint, 0);
            this.Controls.SetChildIndex(BtnClose, 0);
            this.Controls.SetChildIndex(BtnDelete, 0);
            this.Controls.SetChildIndex(BtnUpdate, 0);
            this.Controls.SetChildIndex(BtnNew, 0);
            this.Controls.SetChildIndex(BtnInsert, 0);
            this.Controls.SetChildIndex(securityComboBox1, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
