/*
 * Drives a receipt-cheque entry form on FrmCheque, keyed "ChequeR". It adds a collection-account
 * search box, SrhCollectAccount, which each new record presets to the default cheque-box account.
 * Focusing a blank notes or collect-notes box fills it with a note built from the account, amount,
 * bank name, cheque number and due date. Each time a record is shown, the collected checkbox is
 * enabled only when the summed treasury balance for the current guide in this branch is zero.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Cheques
{
    public class FrmReceiptCheque : FrmCheque
    {
        #region Construct

        public FrmReceiptCheque()
        {
            InitializeComponent();
            FormKey = "ChequeR";
            Name = FormKey;

            SrhCntrAccount.IsNeeded = false;
            ChkCollected.Visible = true;
            TxCollectNotes.GotFocus += TxNotes_GotFocus;
            // Both boxes share one handler that casts sender, so it must only be attached to
            // Elegant.Ui.TextBox controls.
            TxNotes.GotFocus += TxNotes_GotFocus;
        }

        /// <summary>
        /// Unlike the payment form, the counterpart text is always TxBnkName, even when it is
        /// empty. The due date must be set, because its Value.Value is read.
        /// </summary>
        private void SetNotText(Elegant.Ui.TextBox Txt)
        {
            if(Txt.Text.Trim().Length==0)
            { 
                    string T = "";

                    if (ProgramLanguage.IsSecondLang)
                        T = @"شیک دریافت" + @" به حساب " + DatabaseValues.AccountName(SrhAccount.Value) + @" مبلغ " + NmbValue.Number + @" ریال از " + TxBnkName.Text + @" شماره شیک " + NmbCheque.Number + @" مورخ " + eDDueDate.Value.Value.ToString(DatabaseProperties.DateFormat);
                    else T = @"شیک دریافتنی" + @" از حساب " + DatabaseValues.AccountName(SrhAccount.Value) + @" مبلغ " + NmbValue.Number + @" ریال از " + TxBnkName.Text + @" شماره شیک " + NmbCheque.Number + @" مورخ " + eDDueDate.Value.Value.ToString(DatabaseProperties.DateFormat);
                    Txt.Text = T;
            }
        }

        private void TxNotes_GotFocus(object sender, EventArgs e)
        {
            SetNotText((Elegant.Ui.TextBox)sender);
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
        

        private void FrmReceiptCheque_Load(object sender, EventArgs e)
        {

        }

        private void FrmReceiptCheque_RecordShown(object sender, EventArgs e)
        {
            // ISNULL(...,0) treats a guide with no treasury rows as zero, so the box is also
            // enabled then. CurrentGuide is spliced into the SQL text, while @Branch is left as a
            // placeholder alongside DataAccessingType.Branch.
            ChkCollected.Enabled = SpFun.GetNumber(@"SELECT ISNULL(SUM(Balance),0)  from TreasuryAccounts Where (Branch = @Branch) and (Guide = " + CurrentGuide + @")", DataAccessingType.Branch) == 0;
        }

        private void InitializeComponent()
        {
            this.SrhCollectAccount = new Dalratra.Controls.EnterData.EnterBySearch();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.SrhCollectAccount);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCntrAccount, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxBnkName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCollectAccount, 0);
            // 
            // SrhCollectAccount
            // 
            this.SrhCollectAccount.AlwaysSearch = false;
            this.SrhCollectAccount.AutoSave = true;
            this.SrhCollectAccount.ClearOnNew = true;
            this.SrhCollectAccount.DefaultKey = "";
            this.SrhCollectAccount.Id = "کد تفصیلی حساب بستانکار";
            this.SrhCollectAccount.IsNeeded = true;
            this.SrhCollectAccount.LabelAreaWidthTemplate = "W";
            this.SrhCollectAccount.Location = new System.Drawing.Point(25, 157);
            this.SrhCollectAccount.Name = "SrhCollectAccount";
            this.SrhCollectAccount.OrderByColumn = "";
            this.SrhCollectAccount.ReturnFields = "Accounts.Code,GuideMPG.GuideName";
            this.SrhCollectAccount.SaveInField = "Accounts";
            this.SrhCollectAccount.SearchFor = Dalratra.SearchControlType.Accounts;
            this.SrhCollectAccount.SearchIDField = "Code";
            this.SrhCollectAccount.SearchinFields = "Accounts.Code,GuideMPG.GuideName";
            this.SrhCollectAccount.SearchSource = "Accounts.Code , GuideName From Accounts inner join GuideMPG on (Guide = GuideMPG.R" +
    "ecordID and Accounts.Branch = GuideMPG.Branch) Where AccessDenied=0 and [Transac" +
    "tion] = 0";
            this.SrhCollectAccount.Size = new System.Drawing.Size(260, 21);
            this.SrhCollectAccount.TabIndex = 66;
            this.SrhCollectAccount.TextEditorWidth = 155;
            this.SrhCollectAccount.Value = "";
            this.SrhCollectAccount.Word = "بستانکار سند دریافت";
            // 
            // FrmReceiptCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 394);
            this.MyDataSource = "DtaCheques";
            this.Name = "FrmReceiptCheque";
            this.Text = "FrmReceiptCheque";
            this.Load += new System.EventHandler(this.FrmReceiptCheque_Load);
            this.RecordShown += new System.EventHandler(this.FrmReceiptCheque_RecordShown);
            this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.FrmReceiptCheque_DataRecordNew);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        private void FrmReceiptCheque_DataRecordNew(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Every new record starts with the collection account preset to
            // DatabaseProperties.DefaultChequesBoxAccount.
            SrhCollectAccount.Value = DatabaseProperties.DefaultChequesBoxAccount;
        }

        #endregion

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Searches only accounts with AccessDenied=0 and Transaction=0, and its value is stored in
        /// the "Accounts" field.
        /// </summary>
        private Controls.EnterData.EnterBySearch SrhCollectAccount;
    }
}
