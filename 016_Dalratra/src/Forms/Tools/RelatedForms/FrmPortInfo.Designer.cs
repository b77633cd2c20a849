using Dalratra.Classes;
namespace Dalratra.Forms.Tools.RelatedForms
{
    partial class FrmPortInfo
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.label1 = new Elegant.Ui.Label();
            this.C3 = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.C1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.C2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.label3 = new Elegant.Ui.Label();
            this.label2 = new Elegant.Ui.Label();
            this.label4 = new Elegant.Ui.Label();
            this.C4 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.label5 = new Elegant.Ui.Label();
            this.C5 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.label6 = new Elegant.Ui.Label();
            this.C6 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrButton2 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = false;
            this.label1.Location = new System.Drawing.Point(10, 10);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 21);
            this.label1.TabIndex = 1;
            this.label1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C3
            // 
            this.C3.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.C3.DroppedDown = false;
            this.C3.FormatInfo = null;
            this.C3.FormatString = "";
            this.C3.FormattingEnabled = false;
            this.C3.Location = new System.Drawing.Point(114, 70);
            this.C3.Name = "C3";
            this.C3.Size = new System.Drawing.Size(220, 21);
            this.C3.Sorted = false;
            this.C3.TabIndex = 3;
            this.C3.TextEditorWidth = 201;
            this.C3.Word = "";
            // 
            // C1
            // 
            this.C1.AllowNegative = true;
            this.C1.AllowPart = true;
            this.C1.AutoNumber = false;
            this.C1.ClearOnNew = false;
            this.C1.DefaultValue = 0D;
            this.C1.FormatCostom = "### ### ### ### ##0.##";
            this.C1.FormatType = IFormatetype.Custom;
            this.C1.IsNeeded = false;
            this.C1.IsUnique = false;
            this.C1.LabelAreaWidthTemplate = "";
            this.C1.Location = new System.Drawing.Point(114, 10);
            this.C1.MaxLength = 256;
            this.C1.Name = "C1";
            this.C1.RelatedLabel = null;
            this.C1.ReserveWord = "";
            this.C1.SaveInField = "";
            this.C1.Size = new System.Drawing.Size(220, 21);
            this.C1.TabIndex = 4;
            this.C1.TextEditorWidth = 214;
            this.C1.Value = 9600D;
            this.C1.ValueEquation = "";
            this.C1.Word = "";
            // 
            // C2
            // 
            this.C2.AllowNegative = true;
            this.C2.AllowPart = true;
            this.C2.AutoNumber = false;
            this.C2.ClearOnNew = false;
            this.C2.DefaultValue = 0D;
            this.C2.FormatCostom = "### ### ### ### ##0.##";
            this.C2.FormatType = IFormatetype.Custom;
            this.C2.IsNeeded = false;
            this.C2.IsUnique = false;
            this.C2.LabelAreaWidthTemplate = "";
            this.C2.Location = new System.Drawing.Point(114, 40);
            this.C2.MaxLength = 256;
            this.C2.Name = "C2";
            this.C2.RelatedLabel = null;
            this.C2.ReserveWord = "";
            this.C2.SaveInField = "";
            this.C2.Size = new System.Drawing.Size(220, 21);
            this.C2.TabIndex = 6;
            this.C2.TextEditorWidth = 214;
            this.C2.Value = 8D;
            this.C2.ValueEquation = "";
            this.C2.Word = "";
            // 
            // label3
            // 
            this.label3.AutoSize = false;
            this.label3.Location = new System.Drawing.Point(10, 40);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(90, 21);
            this.label3.TabIndex = 7;
            this.label3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.AutoSize = false;
            this.label2.Location = new System.Drawing.Point(10, 70);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 21);
            this.label2.TabIndex = 8;
            this.label2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = false;
            this.label4.Location = new System.Drawing.Point(10, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(90, 21);
            this.label4.TabIndex = 10;
            this.label4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C4
            // 
            this.C4.AllowNegative = true;
            this.C4.AllowPart = true;
            this.C4.AutoNumber = false;
            this.C4.ClearOnNew = false;
            this.C4.DefaultValue = 0D;
            this.C4.FormatCostom = "### ### ### ### ##0.##";
            this.C4.FormatType = IFormatetype.Custom;
            this.C4.IsNeeded = false;
            this.C4.IsUnique = false;
            this.C4.LabelAreaWidthTemplate = "";
            this.C4.Location = new System.Drawing.Point(114, 100);
            this.C4.MaxLength = 256;
            this.C4.Name = "C4";
            this.C4.RelatedLabel = null;
            this.C4.ReserveWord = "";
            this.C4.SaveInField = "";
            this.C4.Size = new System.Drawing.Size(220, 21);
            this.C4.TabIndex = 9;
            this.C4.TextEditorWidth = 214;
            this.C4.Value = 100D;
            this.C4.ValueEquation = "";
            this.C4.Word = "";
            // 
            // label5
            // 
            this.label5.AutoSize = false;
            this.label5.Location = new System.Drawing.Point(10, 130);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 21);
            this.label5.TabIndex = 12;
            this.label5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C5
            // 
            this.C5.ClearOnNew = false;
            this.C5.DataValue = null;
            this.C5.DefaultValue = null;
            this.C5.DisplayMemberIsTerm = false;
            this.C5.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.C5.DroppedDown = false;
            this.C5.Editable = false;
            this.C5.FormatInfo = null;
            this.C5.FormatString = "";
            this.C5.FormattingEnabled = false;
            this.C5.IsNeeded = false;
            this.C5.Location = new System.Drawing.Point(114, 130);
            this.C5.Name = "C5";
            this.C5.ReserveWord = "";
            this.C5.SaveInField = "";
            this.C5.SearchCondition = "";
            this.C5.Size = new System.Drawing.Size(220, 21);
            this.C5.Sorted = false;
            this.C5.SourceStatement = "";
            this.C5.TabIndex = 11;
            this.C5.TextEditorWidth = 201;
            this.C5.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.C5.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.C5.Word = "";
            // 
            // label6
            // 
            this.label6.AutoSize = false;
            this.label6.Location = new System.Drawing.Point(10, 160);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 21);
            this.label6.TabIndex = 14;
            this.label6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // C6
            // 
            this.C6.ClearOnNew = false;
            this.C6.DataValue = null;
            this.C6.DefaultValue = null;
            this.C6.DisplayMemberIsTerm = false;
            this.C6.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.C6.DroppedDown = false;
            this.C6.Editable = false;
            this.C6.FormatInfo = null;
            this.C6.FormatString = "";
            this.C6.FormattingEnabled = false;
            this.C6.IsNeeded = false;
            this.C6.Location = new System.Drawing.Point(114, 160);
            this.C6.Name = "C6";
            this.C6.ReserveWord = "";
            this.C6.SaveInField = "";
            this.C6.SearchCondition = "";
            this.C6.Size = new System.Drawing.Size(220, 21);
            this.C6.Sorted = false;
            this.C6.SourceStatement = "";
            this.C6.TabIndex = 13;
            this.C6.TextEditorWidth = 201;
            this.C6.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.C6.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.C6.Word = "";
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Location = new System.Drawing.Point(248, 199);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(87, 28);
            this.BtAccept.TabIndex = 15;
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // xtrButton2
            // 
            this.xtrButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrButton2.Location = new System.Drawing.Point(153, 199);
            this.xtrButton2.MyCommand = FormCommand.CloseForm;
            this.xtrButton2.Name = "xtrButton2";
            this.xtrButton2.Size = new System.Drawing.Size(87, 28);
            this.xtrButton2.TabIndex = 15;
            // 
            // FrmPortInfo
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.ClientSize = new System.Drawing.Size(344, 238);
            this.Controls.Add(this.xtrButton2);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.C6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.C5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.C4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.C2);
            this.Controls.Add(this.C1);
            this.Controls.Add(this.C3);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font(this.Font.FontFamily, 8.5F);
            this.Name = "FrmPortInfo";
            this.RightToLeftLayout = false;
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Elegant.Ui.Label label1;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox C3;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber C1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber C2;
        private Elegant.Ui.Label label3;
        private Elegant.Ui.Label label2;
        private Elegant.Ui.Label label4;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber C4;
        private Elegant.Ui.Label label5;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo C5;
        private Elegant.Ui.Label label6;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo C6;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton2;
    }
}
