using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    partial class FrmAddPaymentMethod
    {
        private System.ComponentModel.IContainer components = null;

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
            this.CmbPayType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtGetNmb = new Elegant.Ui.Button();
            this.SrhCredit = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbPayType
            // 
            this.CmbPayType.ClearOnNew = false;
            this.CmbPayType.DataValue = null;
            this.CmbPayType.DefaultValue = null;
            this.CmbPayType.DisplayMemberIsTerm = false;
            this.CmbPayType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPayType.DroppedDown = false;
            this.CmbPayType.Editable = false;
            this.CmbPayType.Font = new System.Drawing.Font("Tahoma", 12F);
            this.CmbPayType.FormatInfo = null;
            this.CmbPayType.FormatString = "";
            this.CmbPayType.FormattingEnabled = false;
            this.CmbPayType.Id = "3b1f6c2a-7d4e-4a91-8c55-0e2f9a6b1d01";
            this.CmbPayType.IsNeeded = false;
            this.CmbPayType.LabelAreaWidthTemplate = "Payment Type";
            this.CmbPayType.LabelText = "Payment Method";
            this.CmbPayType.Location = new System.Drawing.Point(13, 13);
            this.CmbPayType.Name = "CmbPayType";
            this.CmbPayType.OrderField = orderfield.PayType;
            this.CmbPayType.ReserveWord = "";
            this.CmbPayType.SaveInField = "PayTypeId";
            this.CmbPayType.SearchCondition = "";
            this.CmbPayType.Size = new System.Drawing.Size(367, 28);
            this.CmbPayType.Sorted = false;
            this.CmbPayType.SourceStatement = "";
            this.CmbPayType.TabIndex = 3;
            this.CmbPayType.TextEditorWidth = 225;
            this.CmbPayType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPayType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPayType.Word = "Payment Method";
            this.CmbPayType.SelectedIndexChanged += new System.EventHandler(this.CmbPayType_SelectedIndexChanged);
            // 
            // NmbValue
            // 
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0D;
            this.NmbValue.Font = new System.Drawing.Font("Tahoma", 14F);
            this.NmbValue.FormatCostom = "#,##0.##";
            this.NmbValue.FormatType = IFormatetype.Custom;
            this.NmbValue.Id = "3b1f6c2a-7d4e-4a91-8c55-0e2f9a6b1d02";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "Amount";
            this.NmbValue.LabelText = "Amount";
            this.NmbValue.Location = new System.Drawing.Point(70, 73);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "Amount";
            this.NmbValue.Size = new System.Drawing.Size(310, 32);
            this.NmbValue.TabIndex = 4;
            this.NmbValue.TextEditorWidth = 221;
            this.NmbValue.Value = 0D;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "Amount";
            this.NmbValue.TextChanged += new System.EventHandler(this.NmbValue_TextChanged);
            // 
            // BtGetNmb
            // 
            this.BtGetNmb.Font = new System.Drawing.Font("Tahoma", 14F);
            this.BtGetNmb.Id = "3b1f6c2a-7d4e-4a91-8c55-0e2f9a6b1d03";
            this.BtGetNmb.Location = new System.Drawing.Point(385, 73);
            this.BtGetNmb.Name = "BtGetNmb";
            this.BtGetNmb.Size = new System.Drawing.Size(70, 32);
            this.BtGetNmb.TabIndex = 5;
            this.BtGetNmb.Text = "...";
            this.BtGetNmb.Click += new System.EventHandler(this.BtGetNmb_Click);
            // 
            // SrhCredit
            // 
            this.SrhCredit.ClearOnNew = true;
            this.SrhCredit.DefaultValue = "";
            this.SrhCredit.Font = new System.Drawing.Font("Tahoma", 12F);
            this.SrhCredit.Id = "3b1f6c2a-7d4e-4a91-8c55-0e2f9a6b1d04";
            this.SrhCredit.IsNeeded = false;
            this.SrhCredit.IsUnique = false;
            this.SrhCredit.LabelAreaWidthTemplate = "Payment Type";
            this.SrhCredit.LabelText = "Credit Card";
            this.SrhCredit.Location = new System.Drawing.Point(13, 129);
            this.SrhCredit.MaxLength = 256;
            this.SrhCredit.Name = "SrhCredit";
            this.SrhCredit.RelatedLabel = null;
            this.SrhCredit.SaveInField = "CreditCard";
            this.SrhCredit.SearchAutoType = ICardType.CreditCards;
            this.SrhCredit.SearchCondition = "";
            this.SrhCredit.Size = new System.Drawing.Size(385, 28);
            this.SrhCredit.TabIndex = 6;
            this.SrhCredit.Text = "";
            this.SrhCredit.TextEditorWidth = 214;
            this.SrhCredit.Value = "";
            this.SrhCredit.ValueEquation = "";
            this.SrhCredit.Word = "Credit Card";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Font = new System.Drawing.Font("Tahoma", 12F);
            this.SrhAccount.Id = "3b1f6c2a-7d4e-4a91-8c55-0e2f9a6b1d05";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Payment Type";
            this.SrhAccount.LabelText = "Account";
            this.SrhAccount.Location = new System.Drawing.Point(13, 173);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "Account";
            this.SrhAccount.SearchAutoType = ICardType.NormalAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.Size = new System.Drawing.Size(385, 28);
            this.SrhAccount.TabIndex = 6;
            this.SrhAccount.Text = "";
            this.SrhAccount.TextEditorWidth = 214;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "Account";
            // 
            // FrmAddPaymentMethod
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(489, 260);
            this.Controls.Add(this.BtGetNmb);
            this.Controls.Add(this.SrhCredit);
            this.Controls.Add(this.CmbPayType);
            this.Controls.Add(this.SrhAccount);
            this.Controls.Add(this.NmbValue);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmAddPaymentMethod";
            this.Text = "Payment Method";
            this.Word = "Payment Method";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmAddPaymentMethod_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmAddPaymentMethod_FormLoaded);
            this.Controls.SetChildIndex(this.NmbValue, 0);
            this.Controls.SetChildIndex(this.SrhAccount, 0);
            this.Controls.SetChildIndex(this.CmbPayType, 0);
            this.Controls.SetChildIndex(this.SrhCredit, 0);
            this.Controls.SetChildIndex(this.BtGetNmb, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPayType;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        private Elegant.Ui.Button BtGetNmb;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCredit;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
    }
}
