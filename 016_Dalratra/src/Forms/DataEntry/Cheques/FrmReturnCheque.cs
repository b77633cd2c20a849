/*
 * Defines two return-cheque entry forms on FrmCheque. FrmReturnCheque is keyed "ChqRet" with
 * source DtaChqRet, and FrmReturnEndorsementCheque is keyed "ChqEndrsRet" with source
 * DtaChqEndrsRet. Each calls LocFields after its keys are set and makes the counter account
 * required. Each also adds a SrhSource box that picks a non-suspended treasury of the branch and
 * saves it to ToID. Focusing a blank collect-notes box fills it with a return note built from the
 * cheque number, amount, account name, counter-account name and bank name. The classes otherwise
 * differ only in tab index and the endorsement form's Word.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Cheques
{
    public class FrmReturnCheque : FrmCheque
    {
        #region Construct

        public FrmReturnCheque()
        {
            InitializeComponent();
            FormKey = "ChqRet";
            Name = FormKey;

            // Runs after InitializeComponent, FormKey and Name, so SrhSource and the final form
            // key already exist when it is called.
            LocFields();

            // Required here, while the payment and receipt forms leave the counter account
            // optional.
            SrhCntrAccount.IsNeeded = true;

            TxCollectNotes.GotFocus += TxCollectNotes_GotFocus;
        }

        private void TxCollectNotes_GotFocus(object sender, EventArgs e)
        {
            SetNotText(TxCollectNotes);
        }

        /// <summary>
        /// No date is read, so unlike the payment and receipt notes this works without a due date.
        /// Both counter accounts are looked up by name through DatabaseValues.AccountName. The
        /// wording is chosen by ProgramLanguage.IsSecondLang.
        /// </summary>
        private void SetNotText(Elegant.Ui.TextBox Txt)
        {
            if (Txt.Text.Trim().Length == 0)
            {
                var T = "";
                if (ProgramLanguage.IsSecondLang)
                    T = "برگشت" + @" شیک دریافت" + @" به شماره" +
                        NmbCheque.Number.ToString() + @" مبلغ" + NmbValue.Number.ToString() + @" از " +
                        DatabaseValues.AccountName(SrhAccount.Value) + @" به " +
                        DatabaseValues.AccountName(SrhCntrAccount.Value) + @" به اسم " + TxBnkName.Text;
                else
                    T = @"برگشت" + @" از شیک دریافتنی" + @"به شماره" +
                        NmbCheque.Number.ToString() + @" مبلغ" + NmbValue.Number.ToString() + @" از " +
                        DatabaseValues.AccountName(SrhAccount.Value) + @" به " +
                        DatabaseValues.AccountName(SrhCntrAccount.Value) + @" به اسم " + TxBnkName.Text;
                // Reached only when the box was blank, so existing text is kept.
                Txt.Text = T;
            }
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
            this.SrhSource = new Dalratra.Controls.EnterData.EnterBySearch();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.SrhSource);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCntrAccount, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxBnkName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhSource, 0);
            // 
            // SrhSource
            // 
            this.SrhSource.AlwaysSearch = false;
            this.SrhSource.AutoSave = true;
            this.SrhSource.ClearOnNew = true;
            this.SrhSource.DefaultKey = "";
            this.SrhSource.Id = "مبدا برگشت";
            this.SrhSource.IsNeeded = false;
            this.SrhSource.LabelAreaWidthTemplate = "W";
            this.SrhSource.Location = new System.Drawing.Point(25, 157);
            this.SrhSource.Name = "SrhSource";
            this.SrhSource.OrderByColumn = "";
            this.SrhSource.RelatedLabel = null;
            this.SrhSource.ReturnFields = "DTAL, Title, DTA";
            this.SrhSource.SaveInField = "ToID";
            this.SrhSource.SearchFor = Dalratra.SearchControlType.EntriesPosted;
            this.SrhSource.SearchIDField = "Code";
            this.SrhSource.SearchinFields = "Title";
            this.SrhSource.SearchSource = "Title as DTAL, Description as Title,ID as DTA from Treasuries where Branch = @Bran" +
    "ch and Suspended = 0";
            this.SrhSource.Size = new System.Drawing.Size(260, 21);
            this.SrhSource.TabIndex = 69;
            this.SrhSource.TextEditorWidth = 155;
            this.SrhSource.Value = "";
            this.SrhSource.Word = "صندوق برگشتی";
            // 
            // FrmReturnCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 394);
            this.MyDataSource = "DtaChqRet";
            this.Name = "FrmReturnCheque";
            this.Text = "FrmReturnCheque";
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// A treasury picker: SearchSource lists only treasuries of the current branch with
        /// Suspended = 0. The value is saved to ToID and it is optional (IsNeeded false).
        /// </summary>
        private Controls.EnterData.EnterBySearch SrhSource;
    }

    /// <summary>
    /// Mirrors FrmReturnCheque with its own form key, data source and Word. It also has its own
    /// copy of the note-building logic, so a change to one note format has to be repeated in the
    /// other.
    /// </summary>
    public class FrmReturnEndorsementCheque : FrmCheque
    {
        #region Construct

        public FrmReturnEndorsementCheque()
        {
            InitializeComponent();
            FormKey = "ChqEndrsRet";
            Name = FormKey;

            // Called after the form key is set, in the same order as in FrmReturnCheque.
            LocFields();

            SrhCntrAccount.IsNeeded = true;

            TxCollectNotes.GotFocus += TxCollectNotes_GotFocus;
        }

        private void TxCollectNotes_GotFocus(object sender, EventArgs e)
        {
            SetNotText(TxCollectNotes);
        }

        /// <summary>
        /// Builds the same return note as FrmReturnCheque, appending the numbers directly instead
        /// of calling ToString, which gives the same result in string concatenation.
        /// </summary>
        private void SetNotText(Elegant.Ui.TextBox Txt)
        {
            if (Txt.Text.Trim().Length == 0)
            {
                var T = "";
                if (ProgramLanguage.IsSecondLang)
                    T = "برگشت" + @" شیک دریافت" + @" به شماره" +
                        NmbCheque.Number + @" مبلغ" + NmbValue.Number + @" از " +
                        DatabaseValues.AccountName(SrhAccount.Value) + @" به " +
                        DatabaseValues.AccountName(SrhCntrAccount.Value) + @" به اسم " + TxBnkName.Text;
                else
                    T = @"برگشت" + @" از شیک دریافتنی" + @"به شماره" +
                        NmbCheque.Number + @" مبلغ" + NmbValue.Number + @" از " +
                        DatabaseValues.AccountName(SrhAccount.Value) + @" به " +
                        DatabaseValues.AccountName(SrhCntrAccount.Value) + @" به اسم " + TxBnkName.Text;
                Txt.Text = T;
            }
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
            this.SrhSource = new Dalratra.Controls.EnterData.EnterBySearch();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.SrhSource);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCntrAccount, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxBnkName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhSource, 0);
            // 
            // SrhSource
            // 
            this.SrhSource.AlwaysSearch = false;
            this.SrhSource.AutoSave = true;
            this.SrhSource.ClearOnNew = true;
            this.SrhSource.DefaultKey = "";
            this.SrhSource.Id = "مبدا برگشت";
            this.SrhSource.IsNeeded = false;
            this.SrhSource.LabelAreaWidthTemplate = "W";
            this.SrhSource.Location = new System.Drawing.Point(25, 157);
            this.SrhSource.Name = "SrhSource";
            this.SrhSource.OrderByColumn = "";
            this.SrhSource.RelatedLabel = null;
            this.SrhSource.ReturnFields = "DTAL, Title, DTA";
            this.SrhSource.SaveInField = "ToID";
            this.SrhSource.SearchFor = Dalratra.SearchControlType.EntriesPosted;
            this.SrhSource.SearchIDField = "Code";
            this.SrhSource.SearchinFields = "Title";
            this.SrhSource.SearchSource = "Title as DTAL, Description as Title,ID as DTA from Treasuries where Branch = @Bran" +
    "ch and Suspended = 0";
            this.SrhSource.Size = new System.Drawing.Size(260, 21);
            this.SrhSource.TabIndex = 70;
            this.SrhSource.TextEditorWidth = 155;
            this.SrhSource.Value = "";
            this.SrhSource.Word = "صندوق برگشتی";
            // 
            // FrmReturnEndorsementCheque
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(776, 394);
            this.MyDataSource = "DtaChqEndrsRet";
            this.Name = "FrmReturnEndorsementCheque";
            this.Text = "FrmReturnCheque";
            this.Word = "مبدا برگشت";
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        #endregion

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Same treasury picker as in FrmReturnCheque, placed at tab index 70.
        /// </summary>
        private Controls.EnterData.EnterBySearch SrhSource;
    }
}
