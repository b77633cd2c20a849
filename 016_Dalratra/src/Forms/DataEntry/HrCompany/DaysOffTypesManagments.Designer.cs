using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HrCompany
{
    partial class DaysOffTypesManagments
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtTypes = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbTypeID = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(440, 242);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(346, 242);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(252, 242);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(158, 242);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(64, 242);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(438, 209);
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "3b0f6a2e-1c4d-4e8a-9f21-6d7c8b9a0e11";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "Latin Name";
            this.TxName.LabelText = "Name";
            this.TxName.Location = new System.Drawing.Point(10, 39);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "ArName";
            this.TxName.Size = new System.Drawing.Size(414, 21);
            this.TxName.TabIndex = 48;
            this.TxName.TextEditorWidth = 309;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "5c2e8b4f-3d6a-4f1b-8c32-7e8d9cab1f22";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "Latin Name";
            this.xtrDataNumber1.LabelText = "Number";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "ID";
            this.xtrDataNumber1.Size = new System.Drawing.Size(225, 21);
            this.xtrDataNumber1.TabIndex = 47;
            this.xtrDataNumber1.Text = "100";
            this.xtrDataNumber1.TextEditorWidth = 120;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Number";
            // 
            // TxLatinName
            // 
            this.TxLatinName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxLatinName.CharsList = "";
            this.TxLatinName.ClearOnNew = true;
            this.TxLatinName.Id = "7d4a0c6b-5e8f-4a2c-9d43-8f9eadbc2a33";
            this.TxLatinName.IsNeeded = false;
            this.TxLatinName.IsUnique = true;
            this.TxLatinName.LabelAreaWidthTemplate = "Latin Name";
            this.TxLatinName.LabelText = "Latin Name";
            this.TxLatinName.Location = new System.Drawing.Point(10, 69);
            this.TxLatinName.MaximumSize = new System.Drawing.Size(338, 21);
            this.TxLatinName.MaxLength = 256;
            this.TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxLatinName.Name = "TxLatinName";
            this.TxLatinName.RelatedLabel = null;
            this.TxLatinName.ReserveWord = "";
            this.TxLatinName.SaveInField = "LatinName";
            this.TxLatinName.Size = new System.Drawing.Size(338, 21);
            this.TxLatinName.TabIndex = 49;
            this.TxLatinName.TextEditorWidth = 184;
            this.TxLatinName.ValueEquation = "";
            this.TxLatinName.Word = "Latin Name";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "9e6b2d8c-7f0a-4b3d-8e54-a0afbecd3b44";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "Latin Name";
            this.xtrDataText1.LabelText = "Notes";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 129);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Multiline = true;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Notes";
            this.xtrDataText1.Size = new System.Drawing.Size(516, 68);
            this.xtrDataText1.TabIndex = 49;
            this.xtrDataText1.TextEditorWidth = 429;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Notes";
            // 
            // BtTypes
            // 
            this.BtTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtTypes.Id = "b18c4e0d-9a1b-4c4e-9f65-b1b0cfde4c55";
            this.BtTypes.Location = new System.Drawing.Point(64, 209);
            this.BtTypes.MyCommand = FormCommand.None;
            this.BtTypes.Name = "BtTypes";
            this.BtTypes.Size = new System.Drawing.Size(182, 23);
            this.BtTypes.TabIndex = 50;
            this.BtTypes.Text = "Types";
            this.BtTypes.Word = "Types";
            this.BtTypes.Click += new System.EventHandler(this.BtTypes_Click);
            // 
            // CmbTypeID
            // 
            this.CmbTypeID.ClearOnNew = false;
            this.CmbTypeID.DataValue = null;
            this.CmbTypeID.DefaultValue = null;
            this.CmbTypeID.DisplayMemberIsTerm = false;
            this.CmbTypeID.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTypeID.DroppedDown = false;
            this.CmbTypeID.Editable = false;
            this.CmbTypeID.FormatInfo = null;
            this.CmbTypeID.FormatString = "";
            this.CmbTypeID.FormattingEnabled = false;
            this.CmbTypeID.Id = "d3ae6f1e-0b2c-4d5f-8a76-c2c1d0ef5d66";
            this.CmbTypeID.IsNeeded = true;
            this.CmbTypeID.LabelAreaWidthTemplate = "Latin Name";
            this.CmbTypeID.LabelText = "Type";
            this.CmbTypeID.Location = new System.Drawing.Point(10, 99);
            this.CmbTypeID.Name = "CmbTypeID";
            this.CmbTypeID.OrderField = "OrderID";
            this.CmbTypeID.ReserveWord = "";
            this.CmbTypeID.SaveInField = "TypeID";
            this.CmbTypeID.SearchCondition = "";
            this.CmbTypeID.Size = new System.Drawing.Size(338, 21);
            this.CmbTypeID.Sorted = false;
            this.CmbTypeID.SourceStatement = "";
            this.CmbTypeID.TabIndex = 51;
            this.CmbTypeID.TextEditorWidth = 319;
            this.CmbTypeID.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbTypeID.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbTypeID.Word = "Type";
            // 
            // DaysOffTypesManagments
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(536, 272);
            this.Controls.Add(this.CmbTypeID);
            this.Controls.Add(this.BtTypes);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TxLatinName);
            this.Name = "DaysOffTypesManagments";
            this.SaveInTable = "DaysOffTypes";
            this.Text = "Days Off Types";
            this.Word = "Days Off Types";
            this.FormLoaded += new System.EventHandler(this.DaysOffTypesManagments_FormLoaded);
            this.DataRecordNew += new System.EventHandler(this.DaysOffTypesManagments_DataRecordNew);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxLatinName, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.BtTypes, 0);
            this.Controls.SetChildIndex(this.CmbTypeID, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLatinName;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtTypes;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbTypeID;
    }
}
