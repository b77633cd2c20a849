using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    partial class FrmHalls
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.CardNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(561, 217);
            this.BtnClose.TabIndex = 10;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(466, 217);
            this.BtnDelete.TabIndex = 9;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(371, 217);
            this.BtnUpdate.TabIndex = 8;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(276, 217);
            this.BtnNew.TabIndex = 7;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(181, 217);
            this.BtnInsert.TabIndex = 6;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(453, 188);
            this.BtnPrint.Size = new System.Drawing.Size(196, 23);
            this.BtnPrint.TabIndex = 5;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = "1305480";
            this.BtBrowse.Location = new System.Drawing.Point(453, 158);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(196, 23);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 4;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.Location = new System.Drawing.Point(453, 33);
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "imageField";
            this.enterImageData1.Size = new System.Drawing.Size(196, 117);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 40;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // TxName
            // 
            this.TxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "1305556";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            this.TxName.LabelText = "Name";
            this.TxName.Location = new System.Drawing.Point(10, 55);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(439, 21);
            this.TxName.TabIndex = 1;
            this.TxName.TextEditorWidth = 226;
            this.TxName.Word = "Name";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "1305632";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            this.securityComboBox1.LabelText = "Card Name";
            this.securityComboBox1.Location = new System.Drawing.Point(261, 13);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(188, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 44;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 106;
            // 
            // CardNumber
            // 
            this.CardNumber.AllowNegative = false;
            this.CardNumber.AllowPart = false;
            this.CardNumber.AutoNumber = true;
            this.CardNumber.ClearOnNew = true;
            this.CardNumber.DefaultValue = 0D;
            this.CardNumber.FormatCostom = "0";
            this.CardNumber.FormatType = IFormatetype.Custom;
            this.CardNumber.Id = "1305708";
            this.CardNumber.IsNeeded = false;
            this.CardNumber.IsUnique = false;
            this.CardNumber.LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            this.CardNumber.LabelText = "Card Number";
            this.CardNumber.Location = new System.Drawing.Point(10, 13);
            this.CardNumber.MaxLength = 256;
            this.CardNumber.Name = "CardNumber";
            this.CardNumber.RelatedLabel = null;
            this.CardNumber.ReserveWord = "";
            this.CardNumber.SaveInField = "CardNumber";
            this.CardNumber.Size = new System.Drawing.Size(184, 21);
            this.CardNumber.TabIndex = 0;
            this.CardNumber.Text = "0";
            this.CardNumber.TextEditorWidth = 112;
            this.CardNumber.Value = 0D;
            this.CardNumber.Word = "Card Number";
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "1305784";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            this.TxNotes.LabelText = "Notes";
            this.TxNotes.Location = new System.Drawing.Point(10, 140);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Multiline = true;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Notes";
            this.TxNotes.Size = new System.Drawing.Size(439, 71);
            this.TxNotes.TabIndex = 3;
            this.TxNotes.TextEditorWidth = 370;
            this.TxNotes.Word = "Notes";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = false;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "1305860";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "MMMMMMMMMMMMMMMMMMMM";
            this.xtrDataNumber1.LabelText = "Hall Count";
            this.xtrDataNumber1.Location = new System.Drawing.Point(60, 92);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "HallCount";
            this.xtrDataNumber1.Size = new System.Drawing.Size(226, 21);
            this.xtrDataNumber1.TabIndex = 2;
            this.xtrDataNumber1.Text = "0";
            this.xtrDataNumber1.TextEditorWidth = 121;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.Word = "Hall Count";
            // 
            // FrmHalls
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(656, 248);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.CardNumber);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Name = "FrmHalls";
            this.SaveInTable = "Halls";
            this.Text = "FrmHalls";
            this.Word = "FrmHalls";
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.CardNumber, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber CardNumber;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
    }
}
