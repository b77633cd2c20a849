using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools
{
    partial class HRImportFilesTypes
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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxDefLocation = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbDateFormat = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbSplitter = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TxSplitter = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbFlds = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbFlds)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(506, 287);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(412, 287);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(318, 287);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(224, 287);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(130, 287);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(33, 287);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = null;
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "a8d05ab8-44a9-452f-b378-38c654217972";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "á";
            this.xtrDataNumber1.LabelText = "ID";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "ID";
            this.xtrDataNumber1.Size = new System.Drawing.Size(233, 21);
            this.xtrDataNumber1.TabIndex = 55;
            this.xtrDataNumber1.TextEditorWidth = 158;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "ID";
            // 
            // TxName
            // 
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "ba4fd3fc-b615-4b6a-a247-96198356e20f";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "á";
            this.TxName.LabelText = "Name";
            this.TxName.Location = new System.Drawing.Point(10, 40);
            this.TxName.MaxLength = 256;
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(520, 21);
            this.TxName.TabIndex = 54;
            this.TxName.TextEditorWidth = 445;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // TxDefLocation
            // 
            this.TxDefLocation.CharsList = "";
            this.TxDefLocation.ClearOnNew = true;
            this.TxDefLocation.Id = "153e8b4b-9523-4418-9ebe-5d54771291be";
            this.TxDefLocation.IsNeeded = false;
            this.TxDefLocation.IsUnique = false;
            this.TxDefLocation.LabelAreaWidthTemplate = "á";
            this.TxDefLocation.LabelText = "DefLocation";
            this.TxDefLocation.Location = new System.Drawing.Point(10, 102);
            this.TxDefLocation.MaxLength = 256;
            this.TxDefLocation.Name = "TxDefLocation";
            this.TxDefLocation.RelatedLabel = null;
            this.TxDefLocation.ReserveWord = "";
            this.TxDefLocation.SaveInField = "DefLocation";
            this.TxDefLocation.Size = new System.Drawing.Size(424, 21);
            this.TxDefLocation.TabIndex = 54;
            this.TxDefLocation.TextEditorWidth = 337;
            this.TxDefLocation.ValueEquation = "";
            this.TxDefLocation.Word = "DefLocation";
            this.TxDefLocation.TextChanged += new System.EventHandler(this.TxDefLocation_TextChanged);
            // 
            // BtBrowse
            // 
            this.BtBrowse.Id = "a7d806ca-6765-4f00-aa53-83154e55a1f1";
            this.BtBrowse.Location = new System.Drawing.Point(441, 102);
            this.BtBrowse.MyCommand = FormCommand.None;
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new System.Drawing.Size(89, 21);
            this.BtBrowse.TabIndex = 56;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            this.BtBrowse.Click += new System.EventHandler(this.BtBrowse_Click);
            // 
            // CmbDateFormat
            // 
            this.CmbDateFormat.ClearOnNew = false;
            this.CmbDateFormat.DataValue = null;
            this.CmbDateFormat.DefaultValue = null;
            this.CmbDateFormat.DisplayMemberIsTerm = false;
            this.CmbDateFormat.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDateFormat.DroppedDown = false;
            this.CmbDateFormat.Editable = false;
            this.CmbDateFormat.FormatInfo = null;
            this.CmbDateFormat.FormatString = "";
            this.CmbDateFormat.FormattingEnabled = false;
            this.CmbDateFormat.Id = "4564df58-a688-4f1d-82de-059314e9e8ea";
            this.CmbDateFormat.IsNeeded = false;
            this.CmbDateFormat.LabelAreaWidthTemplate = "á";
            this.CmbDateFormat.LabelText = "SequenceOfDate";
            this.CmbDateFormat.Location = new System.Drawing.Point(10, 71);
            this.CmbDateFormat.Name = "CmbDateFormat";
            this.CmbDateFormat.OrderField = "";
            this.CmbDateFormat.ReserveWord = "";
            this.CmbDateFormat.SaveInField = "ColumnType";
            this.CmbDateFormat.SearchCondition = "";
            this.CmbDateFormat.Size = new System.Drawing.Size(302, 21);
            this.CmbDateFormat.Sorted = false;
            this.CmbDateFormat.SourceStatement = "";
            this.CmbDateFormat.TabIndex = 57;
            this.CmbDateFormat.TextEditorWidth = 283;
            this.CmbDateFormat.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbDateFormat.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDateFormat.Word = "SequenceOfDate";
            // 
            // Tv
            // 
            this.Tv.AllowUserToSortData = false;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.Location = new System.Drawing.Point(10, 160);
            this.Tv.Name = "Tv";
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.Size = new System.Drawing.Size(584, 118);
            this.Tv.TabIndex = 58;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.obdavoLabel1.Id = "866c0895-8e0c-4ce2-9f9c-31d51bbaf66f";
            this.obdavoLabel1.Location = new System.Drawing.Point(20, 134);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(147, 18);
            this.obdavoLabel1.TabIndex = 59;
            this.obdavoLabel1.Text = "Column and types";
            this.obdavoLabel1.Word = "Column and types";
            // 
            // CmbSplitter
            // 
            this.CmbSplitter.ClearOnNew = false;
            this.CmbSplitter.DataValue = null;
            this.CmbSplitter.DefaultValue = null;
            this.CmbSplitter.DisplayMemberIsTerm = false;
            this.CmbSplitter.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSplitter.DroppedDown = false;
            this.CmbSplitter.Editable = false;
            this.CmbSplitter.FormatInfo = null;
            this.CmbSplitter.FormatString = "";
            this.CmbSplitter.FormattingEnabled = false;
            this.CmbSplitter.Id = "c69206dd-8db7-4e9f-ac8c-cc23b90a54c2";
            this.CmbSplitter.IsNeeded = false;
            this.CmbSplitter.LabelAreaWidthTemplate = "á";
            this.CmbSplitter.LabelText = "Splitter";
            this.CmbSplitter.Location = new System.Drawing.Point(363, 71);
            this.CmbSplitter.Name = "CmbSplitter";
            this.CmbSplitter.OrderField = "";
            this.CmbSplitter.ReserveWord = "";
            this.CmbSplitter.SaveInField = "Splitter";
            this.CmbSplitter.SearchCondition = "";
            this.CmbSplitter.Size = new System.Drawing.Size(167, 21);
            this.CmbSplitter.Sorted = false;
            this.CmbSplitter.SourceStatement = "";
            this.CmbSplitter.TabIndex = 57;
            this.CmbSplitter.TextEditorWidth = 79;
            this.CmbSplitter.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbSplitter.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbSplitter.Word = "Splitter";
            this.CmbSplitter.SelectedIndexChanged += new System.EventHandler(this.CmbSplitter_SelectedIndexChanged);
            // 
            // TxSplitter
            // 
            this.TxSplitter.CharsList = "";
            this.TxSplitter.ClearOnNew = true;
            this.TxSplitter.Id = "85c71089-7dc4-4071-a199-44e3d786476e";
            this.TxSplitter.IsNeeded = false;
            this.TxSplitter.IsUnique = false;
            this.TxSplitter.LabelAreaWidthTemplate = "";
            this.TxSplitter.Location = new System.Drawing.Point(532, 71);
            this.TxSplitter.MaxLength = 256;
            this.TxSplitter.Name = "TxSplitter";
            this.TxSplitter.RelatedLabel = null;
            this.TxSplitter.ReserveWord = "";
            this.TxSplitter.SaveInField = "T_Splitter";
            this.TxSplitter.Size = new System.Drawing.Size(62, 21);
            this.TxSplitter.TabIndex = 60;
            this.TxSplitter.TextEditorWidth = 56;
            this.TxSplitter.ValueEquation = "";
            this.TxSplitter.Visible = false;
            this.TxSplitter.Word = "";
            this.TxSplitter.TextChanged += new System.EventHandler(this.TxSplitter_TextChanged);
            // 
            // NmbFlds
            // 
            this.NmbFlds.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbFlds.DefaultValue = 1;
            this.NmbFlds.EditorImage = null;
            this.NmbFlds.Id = "ca91e5e0-2575-4551-b01a-3eb4b9d6c9a8";
            this.NmbFlds.LabelAreaWidthTemplate = "wwwwwwwáááá";
            this.NmbFlds.LabelText = "SepsNumber";
            this.NmbFlds.Location = new System.Drawing.Point(475, 131);
            this.NmbFlds.Name = "NmbFlds";
            this.NmbFlds.SaveInField = "FldsNumber";
            this.NmbFlds.Size = new System.Drawing.Size(117, 21);
            this.NmbFlds.TabIndex = 61;
            this.NmbFlds.TextEditorWidth = 49;
            this.NmbFlds.Word = "SepsNumber";
            this.NmbFlds.ValueChanged += new System.EventHandler(this.NmbFlds_ValueChanged);
            // 
            // HRImportFilesTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(602, 317);
            this.Controls.Add(this.NmbFlds);
            this.Controls.Add(this.TxSplitter);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.CmbSplitter);
            this.Controls.Add(this.CmbDateFormat);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.TxDefLocation);
            this.Controls.Add(this.TxName);
            this.Name = "HRImportFilesTypes";
            this.SaveInTable = "[dbo].[ExcelImporterTypes]";
            this.Text = "HRImportFilesTypes";
            this.Word = "HRImportFilesTypes";
            this.FormWillBeLoad += new System.EventHandler(this.HRImportFilesTypes_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.HRImportFilesTypes_Shown);
            this.DataUpdateSuccessfully += new System.EventHandler(this.HRImportFilesTypes_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.HRImportFilesTypes_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.HRImportFilesTypes_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.HRImportFilesTypes_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxDefLocation, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.CmbDateFormat, 0);
            this.Controls.SetChildIndex(this.CmbSplitter, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.TxSplitter, 0);
            this.Controls.SetChildIndex(this.NmbFlds, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbFlds)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Controls.EnterDataXtra.XtrDataText TxName;
        private Controls.EnterDataXtra.XtrDataText TxDefLocation;
        private Controls.XtraControls.XtrRibbon.XtrButton BtBrowse;
        private Controls.EnterDataXtra.XtrDataCombo CmbDateFormat;
        private Controls.XtraControls.XtrGrid.xGrid Tv;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Controls.EnterDataXtra.XtrDataCombo CmbSplitter;
        private Controls.EnterDataXtra.XtrDataText TxSplitter;
        private Controls.EnterDataXtra.XtrDataNumeric NmbFlds;
    }
}
