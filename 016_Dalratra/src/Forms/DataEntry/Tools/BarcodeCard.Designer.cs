using System;

namespace Dalratra.Forms.DataEntry.Tools
{
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.EnterDataXtra;
    using Dalratra.Controls.Ribbon;

    public partial class BarcodeCard
    {

        private System.ComponentModel.IContainer components;

        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private EnterCheckBoxData ChkCardType;
        private XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private ObdavoLabel obdavoLabel1;
        private SecurityComboBox securityComboBox1;
        private XtrDataCombo CmbDateFormat;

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
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoLabel1 = new ObdavoLabel();
            this.securityComboBox1 = new SecurityComboBox();
            this.ChkCardType = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.CmbDateFormat = new XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(661, 298);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(567, 298);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(473, 298);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(379, 298);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(285, 298);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(192, 297);

            // 
            // xtrDataText1
            // 
            this.xtrDataText1.CharsList = "";
			
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "PW";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "بطاقة";
            this.xtrDataText1.LabelText = "الاسم";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "tbxarabicname";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Namaa";
            this.xtrDataText1.Size = new System.Drawing.Size(319, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 214;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "الاسم";

            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
			
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "بطاقة";
            this.xtrDataText2.LabelText = "البيان";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 70);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "tbxEnglishName";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "البيان";
            this.xtrDataText2.Size = new System.Drawing.Size(737, 21);
            this.xtrDataText2.TabIndex = 5;
            this.xtrDataText2.TextEditorWidth = 668;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "البيان";

            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Single;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(10, 127);
            this.Tv.MainField = "Code";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "TV";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "BarcodeCardParts";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRange;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(738, 162);
            this.Tv.TabIndex = 6;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.Tv_CellValueChanged);
            this.Tv.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(this.Tv_AfterCommitEdit);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.obdavoLabel1.Id = "";
            this.obdavoLabel1.Location = new System.Drawing.Point(28, 103);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(695, 21);
            this.obdavoLabel1.TabIndex = 7;
            this.obdavoLabel1.Text = "========================================";
            this.obdavoLabel1.Word = "========================================";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "بطاقة";
            this.securityComboBox1.LabelText = "الفئة";
            this.securityComboBox1.Location = new System.Drawing.Point(351, 9);
            this.securityComboBox1.Name = "cmbsbType";
            this.securityComboBox1.Size = new System.Drawing.Size(169, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 11;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 87;
            // 
            // ChkCardType
            // 
            this.ChkCardType.CommandKey = "";
            this.ChkCardType.DefaultValue = true;
            this.ChkCardType.Id = "";
            this.ChkCardType.Location = new System.Drawing.Point(10, 38);
            this.ChkCardType.Name = "ChkCardType";
            this.ChkCardType.SaveInField = "UnBar";
            this.ChkCardType.Size = new System.Drawing.Size(226, 23);
            this.ChkCardType.TabIndex = 12;
            this.ChkCardType.Text = "نوع المطابقة(يتكون الرمز من أجزاء متطابقة)";
            this.ChkCardType.Value = 0;
            this.ChkCardType.Word = "نوع المطابقة(يتكون الرمز من أجزاء متطابقة)";
            // 
            // CmbDateFormat
            // 
            this.CmbDateFormat.ClearOnNew = false;
            this.CmbDateFormat.DataValue = "";
            this.CmbDateFormat.DefaultValue = null;
            this.CmbDateFormat.DisplayMemberIsTerm = false;
            this.CmbDateFormat.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDateFormat.DroppedDown = false;
            this.CmbDateFormat.FormatInfo = null;
            this.CmbDateFormat.FormatString = "";
            this.CmbDateFormat.FormattingEnabled = false;
            this.CmbDateFormat.Id = "";
            this.CmbDateFormat.IsNeeded = false;
            this.CmbDateFormat.LabelText = "شكل التاريخ";
            this.CmbDateFormat.Location = new System.Drawing.Point(285, 38);
            this.CmbDateFormat.Name = "cmbodate";
            this.CmbDateFormat.OrderField = "Code";
            this.CmbDateFormat.ReserveWord = "";
            this.CmbDateFormat.SaveInField = "Type";
            this.CmbDateFormat.SearchCondition = "";
            this.CmbDateFormat.Size = new System.Drawing.Size(234, 21);
            this.CmbDateFormat.Sorted = false;
            this.CmbDateFormat.SourceStatement = "";
            this.CmbDateFormat.TabIndex = 13;
            this.CmbDateFormat.TextEditorWidth = 215;
            this.CmbDateFormat.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbDateFormat.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.Text;
            this.CmbDateFormat.Word = "شكل التاريخ";
            // 
            // BarcodeCard
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(757, 328);
            this.Controls.Add(this.CmbDateFormat);
            this.Controls.Add(this.ChkCardType);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Name = "BarcodeCard";
            this.SaveInTable = "BarcodeCards";
            this.Text = "شكل الرمز";
            this.Word = "شكل الرمز";
            this.FormWillBeLoad += new System.EventHandler(this.BarcodeCard_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.BarcodeCard_FormLoaded);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.ChkCardType, 0);
            this.Controls.SetChildIndex(this.CmbDateFormat, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
