/*
 * Backs a data-entry form whose record holds an operation number, a date, an agent picked by
 * search, document text, an image, an optional related bill, and two point amounts: one added and
 * one deducted. After each record loads, and whenever either amount changes, CheckNeeded resets
 * which amount fields are marked as needed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.Data.Common;
using FastReport;
using ComponentFactory.Krypton.Toolkit;
using Dalratra.Classes;


namespace Dalratra.Forms.DataEntry.Warehouses.ForPoints
{
    public class TransferPointsActions : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private System.ComponentModel.IContainer components = null;

        public TransferPointsActions()
        {
            InitializeComponent();
            SecurityType = SecurityType.ByAllow;

        }

        private void TransferPointsActions_FormWillBeLoad(object sender, EventArgs e)
        {
            


        }

        private void BtRelateBill_ValueChanged(object sender, EventArgs e)
        {
            
        }

        private void TransferPointsActions_DataRecordLoaded(object sender, EventArgs e)
        {
            // The related-bill button is hidden by default and is shown only when the loaded
            // record has a value for it.
            BtRelateBill.Visible = !BtRelateBill.IsEmpty;
            
            // Called after the record's values are in place, so the needed flags match that
            // record's amounts.
            CheckNeeded();
        }

        private void NmbAdd_TextChanged(object sender, EventArgs e)
        {

        }

        private void NmbAdd_ValueChanged(object sender, EventArgs e)
        {
            CheckNeeded();
           
        }

        private void NmbDsc_ValueChanged(object sender, EventArgs e)
        {
            CheckNeeded();
           
        }

        private void CheckNeeded()
        {
            // A field is needed whenever the other field is not positive. With Add 5 and Dsc 0,
            // Dsc is not needed but Add still is. If both are 0, both are needed; if both are
            // positive, neither is. A negative amount counts as not positive.
            NmbDsc.IsNeeded = !(NmbAdd.Value > 0);
            NmbAdd.IsNeeded = !(NmbDsc.Value > 0);
            
        }

        private void TransferPointsActions_Click(object sender, EventArgs e)
        {

        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on explicit disposal; the base cleanup runs
            // either way.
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
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.InDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
          
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
          
            this.BtRelateBill = new Dalratra.Controls.EnterDataXtra.XtrDataButton();
            this.NmbAdd = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbDsc = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();

            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(412, 202);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(318, 202);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(224, 202);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(130, 202);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(36, 202);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(9, 160);
            this.BtnPrint.Size = new System.Drawing.Size(88, 33);
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = true;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.FormatCostom = ModFenbetoParam.ReadParams(103728);
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = ModFenbetoParam.ReadParams(1711082);
            this.xtrDataNumber2.IsNeeded = true;
            this.xtrDataNumber2.IsUnique = true;
            this.xtrDataNumber2.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.xtrDataNumber2.LabelText = "رقم العملية";
            this.xtrDataNumber2.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = ModFenbetoParam.ReadParams(297364);
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = ModFenbetoParam.ReadParams(106886);
            this.xtrDataNumber2.Size = new System.Drawing.Size(240, 21);
            this.xtrDataNumber2.TabIndex = 5;
            this.xtrDataNumber2.TextEditorWidth = 168;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "رقم العملية";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = ModFenbetoParam.ReadParams(1711158);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.securityComboBox1.LabelText = "الموقع";
            this.securityComboBox1.Location = new System.Drawing.Point(259, 39);
            this.securityComboBox1.Name = ModFenbetoParam.ReadParams(99864);
            this.securityComboBox1.Size = new System.Drawing.Size(240, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 4;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 158;
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 43780D;
            this.InDate.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate.Id = ModFenbetoParam.ReadParams(1645774);
            this.InDate.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.InDate.LabelText = "التاريخ";
            this.InDate.Location = new System.Drawing.Point(10, 39);
            this.InDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate.Name = ModFenbetoParam.ReadParams(258486);
            this.InDate.OnlyDate = false;
            this.InDate.SaveInField = ModFenbetoParam.ReadParams(23212);
            this.InDate.Size = new System.Drawing.Size(240, 21);
            this.InDate.TabIndex = 6;
            this.InDate.Text = "11/13/2019 14:48:12";
            this.InDate.TextEditorWidth = 171;
            this.InDate.Value = new System.DateTime(2019, 11, 13, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "التاريخ";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = ModFenbetoParam.ReadParams(1646458);
            this.SrhAgent.IsNeeded = true;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.SrhAgent.LabelText = "جهة التخليص";
            this.SrhAgent.Location = new System.Drawing.Point(10, 69);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = ModFenbetoParam.ReadParams(242770);
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = ModFenbetoParam.ReadParams(217712);
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(350, 21);
            this.SrhAgent.TabIndex = 7;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 281;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "جهة التخليص";

            // 
            // xtrDataText2
            // 
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = ModFenbetoParam.ReadParams(1641364);
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.xtrDataText2.LabelText = "المستندات";
            this.xtrDataText2.Location = new System.Drawing.Point(10, 99);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = ModFenbetoParam.ReadParams(100532);
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = ModFenbetoParam.ReadParams(99302);
            this.xtrDataText2.Size = new System.Drawing.Size(490, 21);
            this.xtrDataText2.TabIndex = 8;
            this.xtrDataText2.TextEditorWidth = 421;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "المستندات";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = ModFenbetoParam.ReadParams(1648674);
            this.BtBrowse.Location = new System.Drawing.Point(361, 160);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = ModFenbetoParam.ReadParams(99654);
            this.BtBrowse.Size = new System.Drawing.Size(139, 33);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 44;
            this.BtBrowse.Text = "استعراض";
            this.BtBrowse.Word = "استعراض";

            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "";
            this.enterImageData1.Location = new System.Drawing.Point(320, 160);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = ModFenbetoParam.ReadParams(99712);
            this.enterImageData1.SaveInField = ModFenbetoParam.ReadParams(99746);
            this.enterImageData1.Size = new System.Drawing.Size(37, 33);
            this.enterImageData1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 45;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "استعراض";
            
            // 
            // BtRelateBill
            // 
            this.BtRelateBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRelateBill.Id = ModFenbetoParam.ReadParams(1711234);
            this.BtRelateBill.Location = new System.Drawing.Point(130, 160);
            this.BtRelateBill.Name = ModFenbetoParam.ReadParams(1073514);
            this.BtRelateBill.SaveInField = ModFenbetoParam.ReadParams(102468);
            this.BtRelateBill.SearshAutoType = ICardType.EntryBills;
            this.BtRelateBill.Size = new System.Drawing.Size(186, 33);
            this.BtRelateBill.TabIndex = 61;
            this.BtRelateBill.Value = "";
            this.BtRelateBill.Visible = false;
            this.BtRelateBill.ValueChanged += new System.EventHandler(this.BtRelateBill_ValueChanged);
            // 
            // NmbAdd
            // 
            this.NmbAdd.AllowNegative = true;
            this.NmbAdd.AllowPart = true;
            this.NmbAdd.AutoNumber = false;
            this.NmbAdd.CharsList = "";
            this.NmbAdd.ClearOnNew = true;
            this.NmbAdd.DefaultValue = 0D;
            this.NmbAdd.FormatCostom = ModFenbetoParam.ReadParams(18462);
            this.NmbAdd.FormatType = IFormatetype.Custom;
            this.NmbAdd.Id = ModFenbetoParam.ReadParams(1711310);
            this.NmbAdd.IsNeeded = false;
            this.NmbAdd.IsUnique = false;
            this.NmbAdd.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.NmbAdd.LabelText = "نقاط مضافة";
            this.NmbAdd.Location = new System.Drawing.Point(10, 129);
            this.NmbAdd.MaxLength = 256;
            this.NmbAdd.Name = ModFenbetoParam.ReadParams(1711386);
            this.NmbAdd.RelatedLabel = null;
            this.NmbAdd.ReserveWord = "";
            this.NmbAdd.SaveInField = ModFenbetoParam.ReadParams(895012);
            this.NmbAdd.Size = new System.Drawing.Size(230, 21);
            this.NmbAdd.TabIndex = 62;
            this.NmbAdd.TextEditorWidth = 161;
            this.NmbAdd.Value = 0D;
            this.NmbAdd.ValueEquation = "";
            this.NmbAdd.Word = "نقاط مضافة";
            this.NmbAdd.TextChanged += new System.EventHandler(this.NmbAdd_TextChanged);
            this.NmbAdd.ValueChanged += new System.EventHandler(this.NmbAdd_ValueChanged);
            // 
            // NmbDsc
            // 
            this.NmbDsc.AllowNegative = true;
            this.NmbDsc.AllowPart = true;
            this.NmbDsc.AutoNumber = false;
            this.NmbDsc.CharsList = "";
            this.NmbDsc.ClearOnNew = true;
            this.NmbDsc.DefaultValue = 0D;
            this.NmbDsc.FormatCostom = ModFenbetoParam.ReadParams(18462);
            this.NmbDsc.FormatType = IFormatetype.Custom;
            this.NmbDsc.Id = ModFenbetoParam.ReadParams(1711402);
            this.NmbDsc.IsNeeded = false;
            this.NmbDsc.IsUnique = false;
            this.NmbDsc.LabelAreaWidthTemplate = ModFenbetoParam.ReadParams(105584);
            this.NmbDsc.LabelText = "نقاط محسومة";
            this.NmbDsc.Location = new System.Drawing.Point(259, 129);
            this.NmbDsc.MaxLength = 256;
            this.NmbDsc.Name = ModFenbetoParam.ReadParams(1711478);
            this.NmbDsc.RelatedLabel = null;
            this.NmbDsc.ReserveWord = "";
            this.NmbDsc.SaveInField = ModFenbetoParam.ReadParams(668656);
            this.NmbDsc.Size = new System.Drawing.Size(230, 21);
            this.NmbDsc.TabIndex = 62;
            this.NmbDsc.TextEditorWidth = 161;
            this.NmbDsc.Value = 0D;
            this.NmbDsc.ValueEquation = "";
            this.NmbDsc.Word = "نقاط محسومة";
            this.NmbDsc.ValueChanged += new System.EventHandler(this.NmbDsc_ValueChanged);
           
            // 
            // TransferPointsActions
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(508, 232);
            this.Controls.Add(this.NmbDsc);
            this.Controls.Add(this.NmbAdd);
            this.Controls.Add(this.BtRelateBill);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.SrhAgent);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.securityComboBox1);
            this.Name = ModFenbetoParam.ReadParams(27860);
            this.SaveInTable = ModFenbetoParam.ReadParams(1711494);
            this.Text = ModFenbetoParam.ReadParams(27810);
            this.Word = ModFenbetoParam.ReadParams(27810);
            this.Click += new System.EventHandler(this.TransferPointsActions_Click);
            this.FormWillBeLoad += new System.EventHandler(this.TransferPointsActions_FormWillBeLoad);
            this.DataRecordLoaded += new System.EventHandler(this.TransferPointsActions_DataRecordLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.SrhAgent, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtRelateBill, 0);
            this.Controls.SetChildIndex(this.NmbAdd, 0);
            this.Controls.SetChildIndex(this.NmbDsc, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.enterImageData1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate;
        public Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        public Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        public Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataButton BtRelateBill;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbAdd;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbDsc;
    }
}
