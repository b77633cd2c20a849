namespace Dalratra.Forms.DataEntry.Custumize
{
    partial class FrmAddColumn
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbColType;

        public Dalratra.Controls.EnterDataXtra.XtrDataText TName;

        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbCardTp;

        public Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbFileType;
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
            this.CmbColType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbCardTp = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbFileType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // CmbColType
            // 
            this.CmbColType.CharsList = "";
            this.CmbColType.ClearOnNew = false;
            this.CmbColType.DataValue = null;
            this.CmbColType.DefaultValue = null;
            this.CmbColType.DisplayMemberIsTerm = false;
            this.CmbColType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbColType.DroppedDown = false;
            this.CmbColType.Editable = false;
            this.CmbColType.FormatInfo = null;
            this.CmbColType.FormatString = "";
            this.CmbColType.FormattingEnabled = false;
            this.CmbColType.Id = "1581664";
            this.CmbColType.IsNeeded = true;
            this.CmbColType.LabelAreaWidthTemplate = "label type      0";
            this.CmbColType.LabelText = "Entity type";
            this.CmbColType.Location = new System.Drawing.Point(17, 64);
            this.CmbColType.Name = "CmbColType";
            this.CmbColType.OrderField = "";
            this.CmbColType.ReserveWord = "";
            this.CmbColType.SaveInField = "";
            this.CmbColType.SearchCondition = "";
            this.CmbColType.Size = new System.Drawing.Size(336, 21);
            this.CmbColType.Sorted = false;
            this.CmbColType.SourceStatement = "";
            this.CmbColType.TabIndex = 1;
            this.CmbColType.TextEditorWidth = 248;
            this.CmbColType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbColType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbColType.Word = "Entity type";
            this.CmbColType.SelectedIndexChanged += new System.EventHandler(this.CmbColType_SelectedIndexChanged);
            // 
            // TName
            // 
            this.TName.ActivateAltAction = false;
            this.TName.CharsList = "";
            this.TName.ClearOnNew = true;
            this.TName.Id = "1581764";
            this.TName.IsNeeded = true;
            this.TName.IsUnique = false;
            this.TName.LabelAreaWidthTemplate = "label type      0";
            this.TName.LabelText = "Col name";
            this.TName.LabelTip = "";
            this.TName.Location = new System.Drawing.Point(17, 18);
            this.TName.MaxLength = 256;
            this.TName.Name = "TName";
            this.TName.RelatedLabel = null;
            this.TName.ReserveWord = "";
            this.TName.SaveInField = "";
            this.TName.Size = new System.Drawing.Size(336, 21);
            this.TName.TabIndex = 0;
            this.TName.TextEditorWidth = 261;
            this.TName.ValueEquation = "";
            this.TName.Word = "Col name";
            // 
            // CmbCardTp
            // 
            this.CmbCardTp.CharsList = "";
            this.CmbCardTp.ClearOnNew = false;
            this.CmbCardTp.DataValue = null;
            this.CmbCardTp.DefaultValue = null;
            this.CmbCardTp.DisplayMemberIsTerm = false;
            this.CmbCardTp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCardTp.DroppedDown = false;
            this.CmbCardTp.Editable = false;
            this.CmbCardTp.FormatInfo = null;
            this.CmbCardTp.FormatString = "";
            this.CmbCardTp.FormattingEnabled = false;
            this.CmbCardTp.Id = "1581840";
            this.CmbCardTp.IsNeeded = false;
            this.CmbCardTp.LabelAreaWidthTemplate = "label type      0";
            this.CmbCardTp.LabelText = "Card type";
            this.CmbCardTp.Location = new System.Drawing.Point(17, 100);
            this.CmbCardTp.Name = "CmbCardTp";
            this.CmbCardTp.OrderField = "";
            this.CmbCardTp.ReserveWord = "";
            this.CmbCardTp.SaveInField = "";
            this.CmbCardTp.SearchCondition = "";
            this.CmbCardTp.Size = new System.Drawing.Size(336, 21);
            this.CmbCardTp.Sorted = false;
            this.CmbCardTp.SourceStatement = "";
            this.CmbCardTp.TabIndex = 2;
            this.CmbCardTp.TextEditorWidth = 248;
            this.CmbCardTp.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbCardTp.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbCardTp.Visible = false;
            this.CmbCardTp.Word = "Card type";
            // 
            // CmbFileType
            // 
            this.CmbFileType.CharsList = "";
            this.CmbFileType.ClearOnNew = false;
            this.CmbFileType.DataValue = null;
            this.CmbFileType.DefaultValue = null;
            this.CmbFileType.DisplayMemberIsTerm = false;
            this.CmbFileType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbFileType.DroppedDown = false;
            this.CmbFileType.Editable = false;
            this.CmbFileType.FormatInfo = null;
            this.CmbFileType.FormatString = "";
            this.CmbFileType.FormattingEnabled = false;
            this.CmbFileType.Id = "1581970";
            this.CmbFileType.IsNeeded = false;
            this.CmbFileType.LabelAreaWidthTemplate = "label type      0";
            this.CmbFileType.LabelText = "file type";
            this.CmbFileType.Location = new System.Drawing.Point(17, 121);
            this.CmbFileType.Name = "CmbFileType";
            this.CmbFileType.OrderField = "";
            this.CmbFileType.ReserveWord = "";
            this.CmbFileType.SaveInField = "";
            this.CmbFileType.SearchCondition = "";
            this.CmbFileType.Size = new System.Drawing.Size(336, 21);
            this.CmbFileType.Sorted = false;
            this.CmbFileType.SourceStatement = "";
            this.CmbFileType.TabIndex = 2;
            this.CmbFileType.TextEditorWidth = 248;
            this.CmbFileType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbFileType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbFileType.Visible = false;
            this.CmbFileType.Word = "file type";
            // 
            // FrmAddColumn
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(387, 202);
            this.Controls.Add(this.CmbFileType);
            this.Controls.Add(this.CmbCardTp);
            this.Controls.Add(this.CmbColType);
            this.Controls.Add(this.TName);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmAddColumn";
            this.Text = "Add taxonomy tag";
            this.Word = "Add taxonomy tag";
            this.Accepted += new System.ComponentModel.CancelEventHandler(this.FrmAddColumn_Accepted);
            this.Controls.SetChildIndex(this.TName, 0);
            this.Controls.SetChildIndex(this.CmbColType, 0);
            this.Controls.SetChildIndex(this.CmbCardTp, 0);
            this.Controls.SetChildIndex(this.CmbFileType, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
