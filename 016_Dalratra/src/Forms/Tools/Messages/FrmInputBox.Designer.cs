namespace Dalratra.Forms.Tools.Messages
{
    partial class FrmInputBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInputBox));
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BTOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.Pic = new System.Windows.Forms.PictureBox();
            this.Lpl = new Elegant.Ui.Label();
            this.Txt = new Elegant.Ui.TextBox();
            this.BtBrowse = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Cmb = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.eDt = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).BeginInit();
            this.SuspendLayout();
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "BtnCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(267, 97);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(112, 36);
            this.BtCancel.StartLocation = new System.Drawing.Point(0, 0);
            this.BtCancel.TabIndex = 5;
            this.BtCancel.Text = "بازگشت";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "بازگشت";
            this.BtCancel.Click += new System.EventHandler(this.BtCancel_Click);
            // 
            // BTOK
            // 
            this.BTOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BTOK.Id = "BtnInSure";
            this.BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTOK.Location = new System.Drawing.Point(392, 97);
            this.BTOK.MyCommand = "";
            this.BTOK.Name = "BTOK";
            this.BTOK.Size = new System.Drawing.Size(112, 36);
            this.BTOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Assets/16/o1.png", ((System.Drawing.Image)(resources.GetObject("BTOK.SmallImages"))))});
            this.BTOK.StartLocation = new System.Drawing.Point(0, 0);
            this.BTOK.TabIndex = 4;
            this.BTOK.Text = "تائيد";
            this.BTOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTOK.Word = "تائيد";
            this.BTOK.Click += new System.EventHandler(this.BTOK_Click);
            // 
            // Pic
            // 
            this.Pic.BackColor = System.Drawing.Color.Transparent;
            this.Pic.Image = ((System.Drawing.Image)(resources.GetObject("Pic.Image")));
            this.Pic.Location = new System.Drawing.Point(12, 12);
            this.Pic.Name = "Pic";
            this.Pic.Size = new System.Drawing.Size(102, 118);
            this.Pic.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Pic.TabIndex = 6;
            this.Pic.TabStop = false;
            // 
            // Lpl
            // 
            this.Lpl.Id = "Lb";
            this.Lpl.Location = new System.Drawing.Point(117, 9);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(308, 50);
            this.Lpl.TabIndex = 7;
            this.Lpl.Text = "label1";
            this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Txt
            // 
            this.Txt.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Txt.Id = "Txt";
            this.Txt.Location = new System.Drawing.Point(118, 63);
            this.Txt.Name = "Txt";
            this.Txt.Size = new System.Drawing.Size(306, 21);
            this.Txt.TabIndex = 8;
            this.Txt.TextEditorWidth = 300;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.Id = "BtBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(429, 62);
            this.BtBrowse.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(75, 23);
            this.BtBrowse.TabIndex = 9;
            this.BtBrowse.Text = "انتخاب";
            this.BtBrowse.Visible = false;
            this.BtBrowse.Word = "انتخاب";
            this.BtBrowse.Click += new System.EventHandler(this.BtBrowse_Click);
            // 
            // Cmb
            // 
            this.Cmb.ClearOnNew = false;
            this.Cmb.DataValue = "";
            this.Cmb.DefaultValue = null;
            this.Cmb.DisplayMemberIsTerm = false;
            this.Cmb.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.Cmb.DroppedDown = false;
            this.Cmb.FormatInfo = null;
            this.Cmb.FormatString = "";
            this.Cmb.FormattingEnabled = false;
            this.Cmb.Id = "Txt";
            this.Cmb.IsNeeded = false;
            this.Cmb.Location = new System.Drawing.Point(118, 63);
            this.Cmb.Name = "Cmb";
            this.Cmb.OrderField = "KeyCode";
            this.Cmb.ReserveWord = "";
            this.Cmb.SaveInField = "";
            this.Cmb.SearchCondition = "";
            this.Cmb.Size = new System.Drawing.Size(306, 21);
            this.Cmb.Sorted = false;
            this.Cmb.SourceStatement = "";
            this.Cmb.TabIndex = 10;
            this.Cmb.TextEditorWidth = 287;
            this.Cmb.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.Cmb.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.Cmb.Visible = false;
            this.Cmb.Word = "";
            // 
            // eDt
            // 
            this.eDt.AllowNullValues = false;
            this.eDt.DateFormat = Dalratra.DateFormats.MinusShort;
            this.eDt.DateType = Dalratra.IDateType.Miladi;
            this.eDt.DateValue = 43705D;
            this.eDt.DefaultValue = new System.DateTime(0L);
            this.eDt.Id = "Txt";
            this.eDt.LabelAreaWidthTemplate = "";
            this.eDt.Location = new System.Drawing.Point(118, 63);
            this.eDt.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDt.Name = "eDt";
            this.eDt.OnlyDate = false;
            this.eDt.SaveInField = "";
            this.eDt.Size = new System.Drawing.Size(306, 21);
            this.eDt.TabIndex = 11;
            this.eDt.Text = "شنبه30 اسفندماه 1397";
            this.eDt.TextEditorWidth = 300;
            this.eDt.Value = new System.DateTime(2019, 8, 30, 0, 0, 0, 0);
            this.eDt.ValueEquation = "";
            this.eDt.Visible = false;
            this.eDt.Word = "";
            // 
            // FrmInputBox
            // 
            this.AcceptButton = this.BTOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtCancel;
            this.ClientSize = new System.Drawing.Size(513, 142);
            this.Controls.Add(this.eDt);
            this.Controls.Add(this.Cmb);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.Txt);
            this.Controls.Add(this.Lpl);
            this.Controls.Add(this.Pic);
            this.Controls.Add(this.BtCancel);
            this.Controls.Add(this.BTOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmInputBox";
            this.Text = "FrmInputBox";
            this.TopMost = true;
            this.FormLoaded += new System.EventHandler(this.FrmInputBox_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Pic)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.ForProgram.ObdavoCancelButton BtCancel;
        private Dalratra.Controls.ForProgram.ObdavoOKButton BTOK;
        private System.Windows.Forms.PictureBox Pic;
        private Elegant.Ui.Label Lpl;
        private Elegant.Ui.TextBox Txt;
        private Controls.XtraControls.XtrRibbon.XtrButton BtBrowse;
        private Controls.EnterDataXtra.XtrDataCombo Cmb;
        private Controls.EnterDataXtra.XtrDataDate eDt;
    }
}
