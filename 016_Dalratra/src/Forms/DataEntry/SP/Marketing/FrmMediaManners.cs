/*
 * Presents a single-record entry form on FormDataEntryXtra whose four editors save by SaveInField
 * into Doc.Tables.Sp_SupportTable. They are an auto-numbered, unique mnmNo; a required, unique
 * Description; an oMediaID chosen through a search filtered by its SearchCondition; and an
 * optional multiline Note.
 */
using System.ComponentModel;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    /// <summary>
    /// FrmMediaManners
    /// </summary>
    public partial class FrmMediaManners : FormDataEntryXtra
    {
        #region Designer
        private IContainer components;

        #region FormDataEntryXtra Methods

        public FrmMediaManners()
        {
            InitializeComponent();
            // Runs after InitializeComponent, so the editors and base controls already exist when
            // the ID key in KeysToSave is mapped to ColMediaIdNo.
            KeysToSave["ID"] = ColMediaIdNo;
            SecurityType = SecurityType.ByAllow;
        }

        #endregion

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
            xtrSearchData1 = new XtrSearchData();
            xtrDataText1 = new XtrDataText();
            xtrDataText2 = new XtrDataText();
            xtrDataNumber1 = new XtrDataNumber();
            ((ISupportInitialize)(Errp)).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new System.Drawing.Point(441, 186);
            BtnClose.TabIndex = 8;
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new System.Drawing.Point(346, 186);
            BtnDelete.TabIndex = 7;
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new System.Drawing.Point(251, 186);
            BtnUpdate.TabIndex = 6;
            // 
            // BtnNew
            // 
            BtnNew.Location = new System.Drawing.Point(156, 186);
            BtnNew.TabIndex = 5;
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new System.Drawing.Point(61, 186);
            BtnInsert.TabIndex = 4;
            // 
            // BtnPrint
            // 
            BtnPrint.Location = new System.Drawing.Point(438, 32);
            BtnPrint.TabIndex = 9;
            // 
            // xtrSearchData1
            // 
            xtrSearchData1.ClearOnNew = true;
            xtrSearchData1.DefaultValue = "";
            xtrSearchData1.Id = "1298774";
            xtrSearchData1.IsNeeded = true;
            xtrSearchData1.LabelAreaWidthTemplate = "AAAA";
            xtrSearchData1.LabelText = "رسانه";
            xtrSearchData1.Location = new System.Drawing.Point(10, 73);
            xtrSearchData1.Name = "xtrSearchData1";
            xtrSearchData1.RelatedLabel = null;
            xtrSearchData1.SaveInField = "oMediaID";
            xtrSearchData1.SearchAutoType = ICardType.Category;
            xtrSearchData1.SearchCondition = "((TableName = 'oMedia')) AND ((ID <> 24))";
            xtrSearchData1.Size = new System.Drawing.Size(340, 21);
            xtrSearchData1.TabIndex = 2;
            xtrSearchData1.Text = "xtrSearchData1";
            xtrSearchData1.TextEditorWidth = 223;
            xtrSearchData1.Value = "";
            xtrSearchData1.Word = "رسانه";
            // 
            // xtrDataText1
            // 
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = "1298976";
            xtrDataText1.IsNeeded = true;
            xtrDataText1.IsUnique = true;
            xtrDataText1.LabelAreaWidthTemplate = "AAAA";
            xtrDataText1.LabelText = "عنوان";
            xtrDataText1.Location = new System.Drawing.Point(10, 41);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = "xtrDataText1";
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = "Description";
            xtrDataText1.Size = new System.Drawing.Size(340, 21);
            xtrDataText1.TabIndex = 1;
            xtrDataText1.Text = "xtrDataText1";
            xtrDataText1.TextEditorWidth = 235;
            xtrDataText1.Word = "عنوان";
            // 
            // xtrDataText2
            // 
            xtrDataText2.ClearOnNew = true;
            xtrDataText2.Id = "1299052";
            xtrDataText2.IsNeeded = false;
            xtrDataText2.IsUnique = false;
            xtrDataText2.LabelAreaWidthTemplate = "AAAA";
            xtrDataText2.LabelText = "Note";
            xtrDataText2.Location = new System.Drawing.Point(10, 107);
            xtrDataText2.MaxLength = 256;
            xtrDataText2.Multiline = true;
            xtrDataText2.Name = "xtrDataText2";
            xtrDataText2.RelatedLabel = null;
            xtrDataText2.ReserveWord = "";
            xtrDataText2.SaveInField = "Note";
            xtrDataText2.Size = new System.Drawing.Size(516, 65);
            xtrDataText2.TabIndex = 3;
            xtrDataText2.Text = "xtrDataText2";
            xtrDataText2.TextEditorWidth = 441;
            xtrDataText2.Word = "Note";
            // 
            // xtrDataNumber1
            // 
            xtrDataNumber1.AllowNegative = true;
            xtrDataNumber1.AllowPart = false;
            xtrDataNumber1.AutoNumber = true;
            xtrDataNumber1.ClearOnNew = true;
            xtrDataNumber1.DefaultValue = 0D;
            xtrDataNumber1.FormatCostom = "";
            xtrDataNumber1.FormatType = IFormatetype.Custom;
            xtrDataNumber1.Id = "1299128";
            xtrDataNumber1.IsNeeded = true;
            xtrDataNumber1.IsUnique = true;
            xtrDataNumber1.LabelAreaWidthTemplate = "AAAA";
            xtrDataNumber1.LabelText = "شناسه";
            xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            xtrDataNumber1.MaxLength = 256;
            xtrDataNumber1.Name = "xtrDataNumber1";
            xtrDataNumber1.RelatedLabel = null;
            xtrDataNumber1.ReserveWord = "";
            xtrDataNumber1.SaveInField = "mnmNo";
            xtrDataNumber1.Size = new System.Drawing.Size(181, 21);
            xtrDataNumber1.TabIndex = 0;
            xtrDataNumber1.TabStop = false;
            xtrDataNumber1.Text = "xtrDataNumber1";
            xtrDataNumber1.TextEditorWidth = 112;
            xtrDataNumber1.Value = 1D;
            xtrDataNumber1.Word = "شناسه";
            // 
            // FrmMediaManners
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(536, 217);
            Controls.Add(xtrDataNumber1);
            Controls.Add(xtrDataText2);
            Controls.Add(xtrDataText1);
            Controls.Add(xtrSearchData1);
            Name = "FrmMediaManners";
            SaveInTable = Doc.Tables.Sp_SupportTable;
            Text = "FrmMediaManners";
            Word = "روش های رسانه ای";
            Controls.SetChildIndex(xtrSearchData1, 0);
            Controls.SetChildIndex(xtrDataText1, 0);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(xtrDataText2, 0);
            Controls.SetChildIndex(xtrDataNumber1, 0);
            ((ISupportInitialize)(Errp)).EndInit();
            ResumeLayout(false);
            PerformLayout();

        }
        #endregion
        #region Controls

        private XtrSearchData xtrSearchData1;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private XtrDataNumber xtrDataNumber1;
        #endregion
    }
}
