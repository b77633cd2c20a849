using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.GenaralControls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class StockTransfare
    {
        private IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SrhCostCenter = new XtrSearchData();
            this.EdDoneIN = new XtrDataDate();
            this.securityComboBox1 = new SecurityComboBox();
            this.InDate = new XtrDataDate();
            this.xtrDataText1 = new XtrDataText();
            this.SrhToStore = new XtrSearchData();
            this.SrhFromStore = new XtrSearchData();
            this.xtrDataNumber1 = new XtrDataNumber();
            this.xtrToggleButton1 = new XtrToggleButton();
            this.BtBrowse = new ObdavoButton();
            this.enterImageData1 = new EnterImageData();
            this.EGDetails = new XtrEnterDataGrid();
            this.BtRBill = new SpDropDown();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            ((ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((ISupportInitialize)(this.EGDetails)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new Point(668, 481);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new Point(574, 481);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new Point(480, 481);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new Point(386, 481);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new Point(292, 481);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new Point(670, 451);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a01";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "00000000000";
            this.SrhCostCenter.LabelText = "Cost Center";
            this.SrhCostCenter.Location = new Point(213, 38);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenter";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new Size(275, 21);
            this.SrhCostCenter.TabIndex = 55;
            this.SrhCostCenter.Text = "-";
            this.SrhCostCenter.TextEditorWidth = 206;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Cost Center";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 44941D;
            this.EdDoneIN.DefaultValue = new DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a02";
            this.EdDoneIN.LabelAreaWidthTemplate = "00000000000";
            this.EdDoneIN.LabelText = "Done In";
            this.EdDoneIN.Location = new Point(565, 30);
            this.EdDoneIN.MinimumSize = new Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "DoneIn";
            this.EdDoneIN.Size = new Size(172, 21);
            this.EdDoneIN.TabIndex = 54;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "2023-01-17";
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "Done In";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a03";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "00000000000";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new Point(213, 7);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new Size(203, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 49;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 121;
            // 
            // InDate
            // 
            this.InDate.AllowNullValues = false;
            this.InDate.DateFormat = DateFormats.MinusShort;
            this.InDate.DateType = IDateType.Miladi;
            this.InDate.DateValue = 44941D;
            this.InDate.DefaultValue = new DateTime(((long)(0)));
            this.InDate.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a04";
            this.InDate.LabelAreaWidthTemplate = "00000000000";
            this.InDate.LabelText = "Date";
            this.InDate.Location = new Point(7, 38);
            this.InDate.MinimumSize = new Size(50, 21);
            this.InDate.Name = "InDate";
            this.InDate.OnlyDate = false;
            this.InDate.RelatedTimeControl = null;
            this.InDate.SaveInField = "InDate";
            this.InDate.Size = new Size(198, 21);
            this.InDate.TabIndex = 50;
            this.InDate.Text = "2023-01-17";
            this.InDate.TextEditorWidth = 129;
            this.InDate.Value = new DateTime(2023, 1, 17, 0, 0, 0, 0);
            this.InDate.ValueEquation = "";
            this.InDate.Word = "Date";
            this.InDate.ValueChanged += new EventHandler(this.InDate_ValueChanged);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a05";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataText1.LabelText = "Notes";
            this.xtrDataText1.Location = new Point(7, 98);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Notes";
            this.xtrDataText1.Size = new Size(751, 21);
            this.xtrDataText1.TabIndex = 53;
            this.xtrDataText1.TextEditorWidth = 682;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Notes";
            // 
            // SrhToStore
            // 
            this.SrhToStore.ClearOnNew = true;
            this.SrhToStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhToStore.DefaultValue = "";
            this.SrhToStore.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a06";
            this.SrhToStore.IsNeeded = true;
            this.SrhToStore.IsUnique = false;
            this.SrhToStore.LabelAreaWidthTemplate = "00000000000";
            this.SrhToStore.LabelText = "To Store";
            this.SrhToStore.Location = new Point(403, 68);
            this.SrhToStore.MaxLength = 256;
            this.SrhToStore.Name = "SrhToStore";
            this.SrhToStore.RelatedLabel = null;
            this.SrhToStore.SaveInField = "ToStore";
            this.SrhToStore.SearchAutoType = ICardType.Stores;
            this.SrhToStore.SearchCondition = "";
            this.SrhToStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhToStore.Size = new Size(302, 21);
            this.SrhToStore.TabIndex = 52;
            this.SrhToStore.Text = "-";
            this.SrhToStore.TextEditorWidth = 233;
            this.SrhToStore.Value = "";
            this.SrhToStore.ValueEquation = "";
            this.SrhToStore.Word = "To Store";
            // 
            // SrhFromStore
            // 
            this.SrhFromStore.ClearOnNew = true;
            this.SrhFromStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhFromStore.DefaultValue = "";
            this.SrhFromStore.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a07";
            this.SrhFromStore.IsNeeded = true;
            this.SrhFromStore.IsUnique = false;
            this.SrhFromStore.LabelAreaWidthTemplate = "00000000000";
            this.SrhFromStore.LabelText = "From Store";
            this.SrhFromStore.Location = new Point(7, 68);
            this.SrhFromStore.MaxLength = 256;
            this.SrhFromStore.Name = "SrhFromStore";
            this.SrhFromStore.RelatedLabel = null;
            this.SrhFromStore.SaveInField = "Store";
            this.SrhFromStore.SearchAutoType = ICardType.Stores;
            this.SrhFromStore.SearchCondition = "";
            this.SrhFromStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhFromStore.Size = new Size(306, 21);
            this.SrhFromStore.TabIndex = 51;
            this.SrhFromStore.Text = "-";
            this.SrhFromStore.TextEditorWidth = 237;
            this.SrhFromStore.Value = "";
            this.SrhFromStore.ValueEquation = "";
            this.SrhFromStore.Word = "From Store";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = false;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.FormatCostom = "N2";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a08";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "00000000000";
            this.xtrDataNumber1.LabelText = "Number";
            this.xtrDataNumber1.Location = new Point(7, 7);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Number";
            this.xtrDataNumber1.Size = new Size(198, 21);
            this.xtrDataNumber1.TabIndex = 48;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = "1";
            this.xtrDataNumber1.TextEditorWidth = 129;
            this.xtrDataNumber1.UseGroupStartNumber = true;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Number";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.xtrToggleButton1.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a09";
            this.xtrToggleButton1.Location = new Point(291, 451);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new Size(183, 22);
            this.xtrToggleButton1.TabIndex = 59;
            this.xtrToggleButton1.Word = "";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtBrowse.CommandType = CommandType.None;
            this.BtBrowse.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a0a";
            this.BtBrowse.Location = new Point(61, 453);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new Size(103, 51);
            this.BtBrowse.StartLocation = new Point(0, 0);
            this.BtBrowse.TabIndex = 57;
            this.BtBrowse.Text = "Picture";
            this.BtBrowse.Word = "Picture";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.enterImageData1.BackColor = Color.Transparent;
            this.enterImageData1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "NoImage";
            this.enterImageData1.Location = new Point(7, 453);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "ImagePath";
            this.enterImageData1.Size = new Size(51, 51);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 58;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Picture";
            // 
            // EGDetails
            // 
            this.EGDetails.AfectRowSaveEvent = false;
            this.EGDetails.AllowAddRows = true;
            this.EGDetails.AllowDeleteRows = true;
            this.EGDetails.AllowUserToSortData = true;
            this.EGDetails.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.EGDetails.AutoLoadData = true;
            this.EGDetails.AutoRecalculate = true;
            this.EGDetails.AutoSaveData = true;
            this.EGDetails.BackColorEvenRows = Color.LemonChiffon;
            this.EGDetails.BorderStyle = iGBorderStyle.Fixed3D;
            this.EGDetails.ClearOnNew = true;
            this.EGDetails.CurrencyField = "";
            this.EGDetails.CustomShowSource = "";
            this.EGDetails.ForeColor = SystemColors.WindowText;
            this.EGDetails.Header.Height = 20;
            this.EGDetails.IsNeeded = true;
            this.EGDetails.Location = new Point(7, 126);
            this.EGDetails.MainField = Buty.BillName;
            this.EGDetails.MinRowsCount = 1000;
            this.EGDetails.Name = "EGDetails";
            this.EGDetails.NeedToSetChange = true;
            this.EGDetails.ProcessEnter = false;
            this.EGDetails.ProcessTab = false;
            this.EGDetails.RecordGuideField = "";
            this.EGDetails.SaveinTable = "StoreBillsDetails";
            this.EGDetails.SelectionMode = iGSelectionMode.MultiExtended;
            this.EGDetails.ShowControlsInAllCells = false;
            this.EGDetails.ShowNumbers = true;
            this.EGDetails.Size = new Size(751, 321);
            this.EGDetails.TabIndex = 56;
            this.EGDetails.TreeCol = null;
            this.EGDetails.TreeLines.Color = SystemColors.WindowText;
            this.EGDetails.UseProgramStyle = true;
            this.EGDetails.WindowKey = "";
            this.EGDetails.Word = "Items";
            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((AnchorStyles)((AnchorStyles.Bottom | AnchorStyles.Right)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = "3c1f0a52-7d41-4b8e-9a06-2f5e1c7b0a0b";
            this.BtRBill.Location = new Point(170, 453);
            this.BtRBill.Name = "BtRBill";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new Size(102, 52);
            this.BtRBill.TabIndex = 60;
            this.BtRBill.Text = "Related Bills";
            this.BtRBill.Word = "Related Bills";
            // 
            // StockTransfare
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CardDateControl = this.EdDoneIN;
            this.ClientSize = new Size(764, 511);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.EGDetails);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.InDate);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.SrhToStore);
            this.Controls.Add(this.SrhFromStore);
            this.Controls.Add(this.xtrDataNumber1);
            this.DataDateControl = this.InDate;
            this.Name = "StockTransfare";
            this.PostedField = "Posted";
            this.SaveInTable = "StoreBills";
            this.Text = "Stock Transfer";
            this.Word = "Stock Transfer";
            this.Shown += new EventHandler(this.StockTransfareYX_Shown);
            this.BeforeDataDelete += new CancelEventHandler(this.StockTransfare_BeforeDataDelete);
            this.BeforeDataUpdate += new CancelEventHandler(this.StockTransfareYX_BeforeDataUpdate);
            this.DataRecordNew += new EventHandler(this.StockTransfareYX_DataRecordNew);
            this.BeforeDataSave += new CancelEventHandler(this.StockTransfareYX_BeforeDataSave);
            this.DataUpdateSuccessfully += new EventHandler(this.StockTransfareYX_DataUpdateSuccessfully);
            this.DataRecordLoaded += new EventHandler(this.StockTransfareYX_DataRecordLoaded);
            this.DataInsertedSuccessfully += new EventHandler(this.StockTransfareYX_DataSavedSuccessfully);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.SrhFromStore, 0);
            this.Controls.SetChildIndex(this.SrhToStore, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.InDate, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.SrhCostCenter, 0);
            this.Controls.SetChildIndex(this.EGDetails, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            ((ISupportInitialize)(this.enterImageData1)).EndInit();
            ((ISupportInitialize)(this.EGDetails)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private XtrSearchData SrhCostCenter;
        private XtrDataDate EdDoneIN;
        private SecurityComboBox securityComboBox1;
        public XtrDataDate InDate;
        private XtrDataText xtrDataText1;
        private XtrSearchData SrhToStore;
        private XtrSearchData SrhFromStore;
        private XtrDataNumber xtrDataNumber1;
        private XtrToggleButton xtrToggleButton1;
        private ObdavoButton BtBrowse;
        private EnterImageData enterImageData1;
        public XtrEnterDataGrid EGDetails;
        private SpDropDown BtRBill;
    }
}
