using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs
{
    partial class FrmSelectCredit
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
            this.GrCards = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.numberButtons1 = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            this.NmbValue = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCreditCard = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // GrCards
            // 
            this.GrCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCards.AutoScroll = true;
            this.GrCards.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrCards.Location = new System.Drawing.Point(12, 12);
            this.GrCards.Name = "GrCards";
            this.GrCards.SaveValue = "";
            this.GrCards.Size = new System.Drawing.Size(190, 330);
            this.GrCards.TabIndex = 6;
            // 
            // numberButtons1
            // 
            this.numberButtons1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.numberButtons1.AutoSentKey = true;
            this.numberButtons1.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold);
            this.numberButtons1.ForeColor = System.Drawing.Color.DimGray;
            this.numberButtons1.Location = new System.Drawing.Point(507, 12);
            this.numberButtons1.Name = "numberButtons1";
            this.numberButtons1.Size = new System.Drawing.Size(249, 335);
            this.numberButtons1.StyleColor = System.Drawing.Color.Gainsboro;
            this.numberButtons1.StyleColor2 = System.Drawing.Color.LightGray;
            this.numberButtons1.TabIndex = 7;
            this.numberButtons1.Text = "numberButtons1";
            // 
            // NmbValue
            // 
            this.NmbValue.AllowNegative = true;
            this.NmbValue.AllowPart = true;
            this.NmbValue.AutoNumber = false;
            this.NmbValue.CharsList = "";
            this.NmbValue.ClearOnNew = true;
            this.NmbValue.DefaultValue = 0D;
            this.NmbValue.Font = new System.Drawing.Font("Tahoma", 14F);
            this.NmbValue.FormatCostom = "#,##0.00";
            this.NmbValue.FormatType = IFormatetype.Custom;
            this.NmbValue.Id = "4a7d2c10-5e3b-4f81-a6c2-0d9e1b7f3a01";
            this.NmbValue.IsNeeded = true;
            this.NmbValue.IsUnique = false;
            this.NmbValue.LabelAreaWidthTemplate = "";
            this.NmbValue.Location = new System.Drawing.Point(232, 247);
            this.NmbValue.MaxLength = 256;
            this.NmbValue.Name = "NmbValue";
            this.NmbValue.RelatedLabel = null;
            this.NmbValue.ReserveWord = "";
            this.NmbValue.SaveInField = "Value";
            this.NmbValue.Size = new System.Drawing.Size(242, 32);
            this.NmbValue.TabIndex = 8;
            this.NmbValue.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbValue.TextEditorWidth = 236;
            this.NmbValue.Value = 0D;
            this.NmbValue.ValueEquation = "";
            this.NmbValue.Word = "";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Font = new System.Drawing.Font("Tahoma", 14F);
            this.SrhCurrency.Id = "4a7d2c10-5e3b-4f81-a6c2-0d9e1b7f3a02";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.Location = new System.Drawing.Point(216, 157);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "Currency";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.Size = new System.Drawing.Size(242, 32);
            this.SrhCurrency.TabIndex = 9;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SrhCurrency.TextEditorWidth = 53;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "";
            // 
            // SrhCreditCard
            // 
            this.SrhCreditCard.ClearOnNew = true;
            this.SrhCreditCard.DefaultValue = "";
            this.SrhCreditCard.Font = new System.Drawing.Font("Tahoma", 14F);
            this.SrhCreditCard.Id = "4a7d2c10-5e3b-4f81-a6c2-0d9e1b7f3a03";
            this.SrhCreditCard.IsNeeded = true;
            this.SrhCreditCard.IsUnique = false;
            this.SrhCreditCard.LabelAreaWidthTemplate = "";
            this.SrhCreditCard.Location = new System.Drawing.Point(216, 62);
            this.SrhCreditCard.MaxLength = 256;
            this.SrhCreditCard.Name = "SrhCreditCard";
            this.SrhCreditCard.RelatedLabel = null;
            this.SrhCreditCard.SaveInField = "CreditCard";
            this.SrhCreditCard.SearchAutoType = ICardType.CreditCards;
            this.SrhCreditCard.SearchCondition = "";
            this.SrhCreditCard.Size = new System.Drawing.Size(242, 32);
            this.SrhCreditCard.TabIndex = 9;
            this.SrhCreditCard.Text = "";
            this.SrhCreditCard.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.SrhCreditCard.TextEditorWidth = 53;
            this.SrhCreditCard.Value = "";
            this.SrhCreditCard.ValueEquation = "";
            this.SrhCreditCard.Word = "";
            this.SrhCreditCard.ValueChanged += new System.EventHandler(this.SrhCreditCard_ValueChanged);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Font = new System.Drawing.Font("Tahoma", 14F);
            this.obdavoLabel1.Id = "4a7d2c10-5e3b-4f81-a6c2-0d9e1b7f3a04";
            this.obdavoLabel1.Location = new System.Drawing.Point(216, 25);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(281, 32);
            this.obdavoLabel1.TabIndex = 10;
            this.obdavoLabel1.Text = "Credit Card";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Credit Card";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Font = new System.Drawing.Font("Tahoma", 14F);
            this.obdavoLabel2.Id = "4a7d2c10-5e3b-4f81-a6c2-0d9e1b7f3a05";
            this.obdavoLabel2.Location = new System.Drawing.Point(216, 125);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(281, 32);
            this.obdavoLabel2.TabIndex = 10;
            this.obdavoLabel2.Text = "Currency";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "Currency";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Font = new System.Drawing.Font("Tahoma", 14F);
            this.obdavoLabel3.Id = "4a7d2c10-5e3b-4f81-a6c2-0d9e1b7f3a06";
            this.obdavoLabel3.Location = new System.Drawing.Point(232, 215);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(242, 32);
            this.obdavoLabel3.TabIndex = 10;
            this.obdavoLabel3.Text = "Value";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "Value";
            // 
            // FrmSelectCredit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(764, 410);
            this.Controls.Add(this.obdavoLabel3);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.SrhCreditCard);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbValue);
            this.Controls.Add(this.numberButtons1);
            this.Controls.Add(this.GrCards);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmSelectCredit";
            this.Text = "Credit Card";
            this.Word = "Credit Card";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmSelectCredit_Accepted);
            this.FormLoaded += new System.EventHandler(this.FrmSelectCredit_FormLoaded);
            this.Controls.SetChildIndex(this.GrCards, 0);
            this.Controls.SetChildIndex(this.numberButtons1, 0);
            this.Controls.SetChildIndex(this.NmbValue, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.SrhCreditCard, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.obdavoLabel3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup GrCards;
        private Dalratra.Controls.EnterDataXtra.NumberButtons numberButtons1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbValue;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCreditCard;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
    }
}
