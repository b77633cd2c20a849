namespace Dalratra.Forms.InheritsXtra.HTMLPrint
{
    partial class JsPrintPrepview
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
            this.CmbPage = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbPrinter = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.Rd01 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.Rd02 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.Rd03 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton();
            this.Nmb1 = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.Nmb2 = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
            this.TxPages = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb2)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbPage
            // 
            this.CmbPage.ClearOnNew = false;
            this.CmbPage.DataValue = null;
            this.CmbPage.DefaultValue = null;
            this.CmbPage.DisplayMemberIsTerm = false;
            this.CmbPage.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPage.DroppedDown = false;
            this.CmbPage.Editable = false;
            this.CmbPage.FormatInfo = null;
            this.CmbPage.FormatString = "";
            this.CmbPage.FormattingEnabled = false;
            this.CmbPage.Id = "JsPrintPrepview.CmbPage";
            this.CmbPage.IsNeeded = false;
            this.CmbPage.LabelAreaWidthTemplate = "Printer name:";
            this.CmbPage.LabelText = "Page";
            this.CmbPage.Location = new System.Drawing.Point(10, 39);
            this.CmbPage.Name = "CmbPage";
            this.CmbPage.OrderField = "ID";
            this.CmbPage.ReserveWord = "";
            this.CmbPage.SaveInField = "";
            this.CmbPage.SearchCondition = "";
            this.CmbPage.Size = new System.Drawing.Size(330, 21);
            this.CmbPage.Sorted = false;
            this.CmbPage.SourceStatement = "";
            this.CmbPage.TabIndex = 10;
            this.CmbPage.TextEditorWidth = 224;
            this.CmbPage.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPage.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPage.Word = "Page";
            // 
            // CmbPrinter
            // 
            this.CmbPrinter.ClearOnNew = false;
            this.CmbPrinter.DataValue = "";
            this.CmbPrinter.DefaultValue = null;
            this.CmbPrinter.DisplayMemberIsTerm = false;
            this.CmbPrinter.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrinter.DroppedDown = false;
            this.CmbPrinter.FormatInfo = null;
            this.CmbPrinter.FormatString = "";
            this.CmbPrinter.FormattingEnabled = false;
            this.CmbPrinter.Id = "JsPrintPrepview.CmbPrinter";
            this.CmbPrinter.IsNeeded = false;
            this.CmbPrinter.LabelAreaWidthTemplate = "Printer name:";
            this.CmbPrinter.LabelText = "Printer";
            this.CmbPrinter.Location = new System.Drawing.Point(10, 9);
            this.CmbPrinter.Name = "CmbPrinter";
            this.CmbPrinter.OrderField = "ID";
            this.CmbPrinter.ReserveWord = "";
            this.CmbPrinter.SaveInField = "";
            this.CmbPrinter.SearchCondition = "";
            this.CmbPrinter.Size = new System.Drawing.Size(330, 21);
            this.CmbPrinter.Sorted = false;
            this.CmbPrinter.SourceStatement = "";
            this.CmbPrinter.TabIndex = 9;
            this.CmbPrinter.TextEditorWidth = 224;
            this.CmbPrinter.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPrinter.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbPrinter.Word = "Printer";
            this.CmbPrinter.SelectedIndexChanged += new System.EventHandler(this.CmbPrinter_SelectedIndexChanged);
            // 
            // Rd01
            // 
            this.Rd01.Checked = true;
            this.Rd01.Id = "JsPrintPrepview.Rd01";
            this.Rd01.Location = new System.Drawing.Point(13, 83);
            this.Rd01.MyControl = null;
            this.Rd01.Name = "Rd01";
            this.Rd01.Size = new System.Drawing.Size(127, 23);
            this.Rd01.TabIndex = 11;
            this.Rd01.Text = "All";
            this.Rd01.Word = "All";
            this.Rd01.CheckedChanged += new System.EventHandler(this.Rd_CheckedChanged);
            // 
            // Rd02
            // 
            this.Rd02.Id = "JsPrintPrepview.Rd02";
            this.Rd02.Location = new System.Drawing.Point(13, 125);
            this.Rd02.MyControl = null;
            this.Rd02.Name = "Rd02";
            this.Rd02.Size = new System.Drawing.Size(51, 21);
            this.Rd02.TabIndex = 12;
            this.Rd02.Text = "From";
            this.Rd02.Word = "From";
            this.Rd02.CheckedChanged += new System.EventHandler(this.Rd_CheckedChanged);
            // 
            // Rd03
            // 
            this.Rd03.Id = "JsPrintPrepview.Rd03";
            this.Rd03.Location = new System.Drawing.Point(13, 166);
            this.Rd03.MyControl = null;
            this.Rd03.Name = "Rd03";
            this.Rd03.Size = new System.Drawing.Size(127, 21);
            this.Rd03.TabIndex = 13;
            this.Rd03.Text = "Pages";
            this.Rd03.Word = "Pages";
            this.Rd03.CheckedChanged += new System.EventHandler(this.Rd_CheckedChanged);
            // 
            // Nmb1
            // 
            this.Nmb1.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.Nmb1.EditorImage = null;
            this.Nmb1.Enabled = false;
            this.Nmb1.Id = "JsPrintPrepview.Nmb1";
            this.Nmb1.Location = new System.Drawing.Point(74, 125);
            this.Nmb1.Name = "Nmb1";
            this.Nmb1.Size = new System.Drawing.Size(75, 21);
            this.Nmb1.TabIndex = 14;
            this.Nmb1.Word = "";
            // 
            // Nmb2
            // 
            this.Nmb2.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.Nmb2.EditorImage = null;
            this.Nmb2.Enabled = false;
            this.Nmb2.Id = "JsPrintPrepview.Nmb2";
            this.Nmb2.LabelAreaWidthTemplate = "To:";
            this.Nmb2.LabelText = "To";
            this.Nmb2.Location = new System.Drawing.Point(166, 125);
            this.Nmb2.Name = "Nmb2";
            this.Nmb2.Size = new System.Drawing.Size(97, 21);
            this.Nmb2.TabIndex = 14;
            this.Nmb2.TextEditorWidth = 58;
            this.Nmb2.Word = "To";
            // 
            // TxPages
            // 
            this.TxPages.CharsList = "";
            this.TxPages.ClearOnNew = true;
            this.TxPages.Enabled = false;
            this.TxPages.Id = "JsPrintPrepview.TxPages";
            this.TxPages.IsNeeded = false;
            this.TxPages.IsUnique = false;
            this.TxPages.LabelAreaWidthTemplate = "";
            this.TxPages.Location = new System.Drawing.Point(35, 193);
            this.TxPages.MaxLength = 256;
            this.TxPages.Name = "TxPages";
            this.TxPages.RelatedLabel = null;
            this.TxPages.ReserveWord = "";
            this.TxPages.SaveInField = "";
            this.TxPages.Size = new System.Drawing.Size(259, 21);
            this.TxPages.TabIndex = 15;
            this.TxPages.TextEditorWidth = 253;
            this.TxPages.ValueEquation = "";
            this.TxPages.Word = "";
            this.TxPages.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.TxPages_KeyPress);
            // 
            // JsPrintPrepview
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(411, 273);
            this.Controls.Add(this.TxPages);
            this.Controls.Add(this.Nmb2);
            this.Controls.Add(this.Nmb1);
            this.Controls.Add(this.Rd03);
            this.Controls.Add(this.Rd02);
            this.Controls.Add(this.Rd01);
            this.Controls.Add(this.CmbPage);
            this.Controls.Add(this.CmbPrinter);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "JsPrintPrepview";
            this.Text = "Print";
            this.Word = "Print";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.JsPrintPrepview_Accepted);
            this.FormLoaded += new System.EventHandler(this.JsPrintPrepview_FormLoaded);
            this.Controls.SetChildIndex(this.CmbPrinter, 0);
            this.Controls.SetChildIndex(this.CmbPage, 0);
            this.Controls.SetChildIndex(this.Rd01, 0);
            this.Controls.SetChildIndex(this.Rd02, 0);
            this.Controls.SetChildIndex(this.Rd03, 0);
            this.Controls.SetChildIndex(this.Nmb1, 0);
            this.Controls.SetChildIndex(this.Nmb2, 0);
            this.Controls.SetChildIndex(this.TxPages, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Nmb2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPage;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbPrinter;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton Rd01;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton Rd02;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton Rd03;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric Nmb1;
        private Dalratra.Controls.EnterDataXtra.XtrNumeric Nmb2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxPages;
    }
}
