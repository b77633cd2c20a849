/*
 * Drives a payment-cheque entry form built on FrmCheque, keyed "Cheque" and bound to the
 * DtaCheques data source. When the notes box or the collect-notes box gets focus while it is
 * blank, SetNotText writes a ready-made note into it. The note is built from the values already
 * entered: account, amount, payee, cheque number and due date. Those fields should therefore be
 * filled before either notes box is entered.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Cheques
{
    public class FrmPayCheque : FrmCheque
    {
        #region Construct

        public FrmPayCheque()
        {
            // InitializeComponent runs first, so the designer's Name "FrmPayCheque" is then
            // replaced by FormKey a few lines below.
            InitializeComponent();
            FormKey = "Cheque";
            SrhCntrAccount.Word = "سند صرف";
            SrhCntrAccount.IsNeeded = true;
            Name = FormKey;

            // This overrides the true set above, so the counter account ends up optional on this
            // form.
            SrhCntrAccount.IsNeeded = false;

            TxNotes.GotFocus += TxNotes_GotFocus;
            // This handler fills TxCollectNotes, not the bank-name box its name suggests.
            TxCollectNotes.GotFocus += TxBnkName_GotFocus;
        }

        private void TxBnkName_GotFocus(object sender, EventArgs e)
        {
            SetNotText(TxCollectNotes);
        }

        private void TxNotes_GotFocus(object sender, EventArgs e)
        {
            SetNotText(TxNotes);
        }

        /// <summary>
        /// Writes only into a blank or whitespace-only box, so text the user typed is never
        /// replaced. The payee part uses TxBnkName when it has text; otherwise it uses the counter
        /// account's name. For example, with an empty bank name and a chosen counter account, that
        /// account's name is used. The two branches differ only in fixed wording, chosen by
        /// ProgramLanguage.IsSecondLang.
        /// </summary>
        private void SetNotText(Elegant.Ui.TextBox Txt)
        {
            if (Txt.Text.Trim().Length == 0)
            {
                var T = "";
                if (ProgramLanguage.IsSecondLang)
                {
                    T = @"شیک پرداخت" + @" به حساب " + DatabaseValues.AccountName(SrhAccount.Value) +
                        @" مبلغ " + NmbValue.Number + @" ریال به " ;
                    if (TxBnkName.Text.Length > 0)
                        T += TxBnkName.Text;
                    else T += DatabaseValues.AccountName(SrhCntrAccount.Value);
                    // eDDueDate must hold a date here, because its Value.Value is read and then
                    // formatted with DatabaseProperties.DateFormat.
                    T+= @" شماره شیک " + NmbCheque.Number + @" مورخ " + eDDueDate.Value.Value.ToString(DatabaseProperties.DateFormat);
                }
                else
                {
                    T = @"شیک پرداختنی" + @" از حساب " + DatabaseValues.AccountName(SrhAccount.Value) +
                        @" مبلغ " + NmbValue.Number + @" ریال به " ;
                    if (TxBnkName.Text.Length > 0)
                        T += TxBnkName.Text; else T += DatabaseValues.AccountName(SrhCntrAccount.Value);
                    T += @" شماره شیک " + NmbCheque.Number + @" مورخ " + eDDueDate.Value.Value.ToString(DatabaseProperties.DateFormat);
                }

                Txt.Text = T;
            }
        }

        private void FrmPayCheque_DataRecordNew(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        #region Designer Created Code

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
            obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) (this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // FrmPayCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 394);
            this.MyDataSource = "DtaCheques";
            this.Name = "FrmPayCheque";
            this.Text = "FrmPayCheque";
            this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.FrmPayCheque_DataRecordNew);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            obdavoPanel1.ResumeLayout(false);
            obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) (this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        /// <summary>
        /// InitializeComponent never assigns this field, so it stays null and Dispose skips it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
    }
}
