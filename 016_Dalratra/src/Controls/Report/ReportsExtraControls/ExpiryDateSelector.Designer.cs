namespace Dalratra.Controls.Report.ReportsExtraControls
{
    partial class ExpiryDateSelector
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.eDTDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eDFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SuspendLayout();
            // 
            // eDTDate
            // 
            eDTDate.AllowNullValues = true;
            eDTDate.DateFormat = DateFormats.MinusShort;
            eDTDate.DateType = IDateType.Miladi;
            eDTDate.DateValue = 41265D;
            eDTDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDTDate.Id = "480";
            this.eDTDate.LabelAreaWidthTemplate = "000000000000000000000000";
            this.eDTDate.LabelText = "";
            this.eDTDate.Location = new System.Drawing.Point(8, 37);
            this.eDTDate.Name = "eDTDate";
            this.eDTDate.SaveInField = "";
            this.eDTDate.Size = new System.Drawing.Size(231, 21);
            this.eDTDate.TabIndex = 1;
            this.eDTDate.Text = "01/01/2010";
            this.eDTDate.TextEditorWidth = 162;
            this.eDTDate.Value = new System.DateTime(2012, 12, 24, 0, 0, 0, 0);
            this.eDTDate.Word = "";
            // 
            // eDFDate
            // 
            eDFDate.AllowNullValues = true;
            eDFDate.DateFormat = DateFormats.MinusShort;
            eDFDate.DateType = IDateType.Miladi;
            eDFDate.DateValue = 41265D;
            eDFDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDFDate.Id = "490";
            this.eDFDate.LabelAreaWidthTemplate = "000000000000000000000000";
            this.eDFDate.LabelText = "";
            this.eDFDate.Location = new System.Drawing.Point(8, 9);
            this.eDFDate.Name = "eDFDate";
            this.eDFDate.SaveInField = "";
            this.eDFDate.Size = new System.Drawing.Size(231, 21);
            this.eDFDate.TabIndex = 0;
            this.eDFDate.Text = "01/01/2010";
            this.eDFDate.TextEditorWidth = 162;
            this.eDFDate.Value = new System.DateTime(2012, 12, 24, 0, 0, 0, 0);
            this.eDFDate.Word = "";
            // 
            // ExpiryDateSelector
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Controls.Add(this.eDTDate);
            this.Controls.Add(this.eDFDate);
            this.MaximumSize = new System.Drawing.Size(248, 68);
            this.MinimumSize = new System.Drawing.Size(248, 68);
            this.Name = "ExpiryDateSelector";
            this.Size = new System.Drawing.Size(248, 68);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        public global::Dalratra.Controls.EnterDataXtra.XtrDataDate eDFDate;
        public global::Dalratra.Controls.EnterDataXtra.XtrDataDate eDTDate;
    }
}
