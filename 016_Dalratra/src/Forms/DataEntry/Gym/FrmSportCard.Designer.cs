using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.VSControls;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Gym
{
    public partial class FrmSportCard
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

        private SecurityComboBox securityComboBox1;
        private ObdavoButton BtBrowse;
        private EnterImageData enterImageData1;
        private XtrDataText TxNotes;
        private XtrDataText TxName;
        private XtrDataText TxCode;
        private XtrSearchData SrhRevAc;
        private XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrDataNumber xtrDataNumber2;
        private ObdavoSplitContainer obdavoSplitContainer1;
        private XtrEnterDataGrid TvTchr;
        private ObdavoLabel obdavoLabel2;
        private ObdavoLabel obdavoLabel1;
        private XtrSearchData SrhFeeAc;
        private XtrDataCombo CmbCardType;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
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
            this.securityComboBox1 = new SecurityComboBox();
            this.BtBrowse = new ObdavoButton();
            this.enterImageData1 = new EnterImageData();
            this.TxNotes = new XtrDataText();
            this.TxName = new XtrDataText();
            this.TxCode = new XtrDataText();
            this.SrhRevAc = new XtrSearchData();
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.xtrDataNumber2 = new XtrDataNumber();
            this.obdavoSplitContainer1 = new ObdavoSplitContainer();
            this.TvTchr = new XtrEnterDataGrid();
            this.obdavoLabel2 = new ObdavoLabel();
            this.obdavoLabel1 = new ObdavoLabel();
            this.SrhFeeAc = new XtrSearchData();
            this.CmbCardType = new XtrDataCombo();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            ((ISupportInitialize)(this.enterImageData1)).BeginInit();
            ((ISupportInitialize)(this.Tv)).BeginInit();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((ISupportInitialize)(this.TvTchr)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new Point(609, 482);
            this.BtnClose.TabIndex = 16;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new Point(515, 482);
            this.BtnDelete.TabIndex = 15;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new Point(421, 482);
            this.BtnUpdate.TabIndex = 14;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new Point(327, 482);
            this.BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new Point(233, 482);
            this.BtnInsert.TabIndex = 12;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new Point(72, 481);
            this.BtnPrint.Size = new Size(147, 23);
            this.BtnPrint.TabIndex = 11;
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "FrmSportCard.securityComboBox1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "Label Area Width";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new Point(8, 11);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new Size(261, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 131;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.BtBrowse.CommandType = CommandType.None;
            this.BtBrowse.Id = "FrmSportCard.BtBrowse";
            this.BtBrowse.Location = new Point(497, 185);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.Size = new Size(202, 21);
            this.BtBrowse.StartLocation = new Point(0, 0);
            this.BtBrowse.TabIndex = 17;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.enterImageData1.BackColor = Color.Transparent;
            this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = "Image";
            this.enterImageData1.Location = new Point(497, 40);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = "enterImageData1";
            this.enterImageData1.SaveInField = "Picture";
            this.enterImageData1.Size = new Size(202, 137);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 55;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = "Browse";
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "FrmSportCard.TxNotes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "Label Area Width";
            this.TxNotes.LabelText = "CartdUpdate";
            this.TxNotes.Location = new Point(8, 214);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.MinimumSize = new Size(100, 21);
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "CartdUpdate";
            this.TxNotes.Size = new Size(689, 21);
            this.TxNotes.TabIndex = 9;
            this.TxNotes.TextEditorWidth = 496;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "CartdUpdate";
            // 
            // TxName
            // 
            this.TxName.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "FrmSportCard.TxName";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "Label Area Width";
            this.TxName.LabelText = "Name";
            this.TxName.Location = new Point(8, 69);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Nm";
            this.TxName.Size = new Size(462, 21);
            this.TxName.TabIndex = 3;
            this.TxName.TextEditorWidth = 280;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "Name";
            // 
            // TxCode
            // 
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "FrmSportCard.TxCode";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "Label Area Width";
            this.TxCode.LabelText = "Code";
            this.TxCode.Location = new Point(8, 40);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "CardCode";
            this.TxCode.Size = new Size(291, 21);
            this.TxCode.TabIndex = 2;
            this.TxCode.TextEditorWidth = 174;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "Code";
            // 
            // SrhRevAc
            // 
            this.SrhRevAc.ClearOnNew = true;
            this.SrhRevAc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhRevAc.DefaultValue = "";
            this.SrhRevAc.Id = "FrmSportCard.SrhRevAc";
            this.SrhRevAc.IsNeeded = true;
            this.SrhRevAc.IsUnique = false;
            this.SrhRevAc.LabelAreaWidthTemplate = "Label Area Width";
            this.SrhRevAc.LabelText = "Revenue Account";
            this.SrhRevAc.Location = new Point(8, 156);
            this.SrhRevAc.MaxLength = 256;
            this.SrhRevAc.Name = "SrhRevAc";
            this.SrhRevAc.RelatedLabel = null;
            this.SrhRevAc.SaveInField = "RevAc";
            this.SrhRevAc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhRevAc.SearchCondition = "";
            this.SrhRevAc.Size = new Size(375, 21);
            this.SrhRevAc.TabIndex = 6;
            this.SrhRevAc.Text = "Search";
            this.SrhRevAc.TextEditorWidth = 282;
            this.SrhRevAc.Value = "";
            this.SrhRevAc.ValueEquation = "";
            this.SrhRevAc.Word = "Revenue Account";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.Fixed3D;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.Dock = DockStyle.Fill;
            this.Tv.ForeColor = SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new Point(0, 19);
            this.Tv.MainField = "VGuide";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "CardsValues";
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new Size(334, 216);
            this.Tv.TabIndex = 9;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.RowDeleted += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.Tv_RowDeleted);
            this.Tv.CellValueChanged += new CellEventHandler(this.Tv_ValueChanged);
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.FormatCostom = "#,##0.00";
            this.xtrDataNumber2.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber2.Id = "FrmSportCard.xtrDataNumber2";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "Label Area Width";
            this.xtrDataNumber2.LabelText = "Lessons Count";
            this.xtrDataNumber2.Location = new Point(8, 127);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "Count";
            this.xtrDataNumber2.Size = new Size(261, 21);
            this.xtrDataNumber2.TabIndex = 5;
            this.xtrDataNumber2.TextEditorWidth = 168;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "Lessons Count";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.obdavoSplitContainer1.BackColor = Color.Transparent;
            this.obdavoSplitContainer1.Location = new Point(8, 238);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvTchr);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel2);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel1);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new Size(689, 235);
            this.obdavoSplitContainer1.SplitterDistance = 351;
            this.obdavoSplitContainer1.TabIndex = 10;
            // 
            // TvTchr
            // 
            this.TvTchr.AfectRowSaveEvent = true;
            this.TvTchr.AllowAddRows = false;
            this.TvTchr.AllowDeleteRows = true;
            this.TvTchr.AllowUserToSortData = true;
            this.TvTchr.AutoLoadData = true;
            this.TvTchr.AutoSaveData = false;
            this.TvTchr.BackColorEvenRows = Color.LemonChiffon;
            this.TvTchr.BorderStyle = iGBorderStyle.Fixed3D;
            this.TvTchr.ClearOnNew = true;
            this.TvTchr.CurrencyField = "";
            this.TvTchr.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvTchr.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvTchr.Dock = DockStyle.Fill;
            this.TvTchr.ForeColor = SystemColors.WindowText;
            this.TvTchr.Header.Height = 20;
            this.TvTchr.IsNeeded = false;
            this.TvTchr.Location = new Point(0, 19);
            this.TvTchr.MainField = "CardGuide";
            this.TvTchr.MinRowsCount = 0;
            this.TvTchr.Name = "TvTchr";
            this.TvTchr.NeedToSetChange = true;
            this.TvTchr.ProcessEnter = false;
            this.TvTchr.ProcessTab = false;
            this.TvTchr.ReadOnly = true;
            this.TvTchr.RecordGuideField = "TchrGuide";
            this.TvTchr.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvTchr.SaveinTable = "CardsTeachers";
            this.TvTchr.SelectionMode = iGSelectionMode.MultiExtended;
            this.TvTchr.ShowControlsInAllCells = false;
            this.TvTchr.ShowNumbers = true;
            this.TvTchr.Size = new Size(351, 216);
            this.TvTchr.TabIndex = 10;
            this.TvTchr.TreeCol = null;
            this.TvTchr.TreeLines.Color = SystemColors.WindowText;
            this.TvTchr.UseProgramStyle = true;
            this.TvTchr.WindowKey = "";
            this.TvTchr.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Dock = DockStyle.Top;
            this.obdavoLabel2.Id = "FrmSportCard.obdavoLabel2";
            this.obdavoLabel2.Location = new Point(0, 0);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new Size(351, 19);
            this.obdavoLabel2.TabIndex = 58;
            this.obdavoLabel2.Text = "Teachers";
            this.obdavoLabel2.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "Teachers";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = DockStyle.Top;
            this.obdavoLabel1.Id = "FrmSportCard.obdavoLabel1";
            this.obdavoLabel1.Location = new Point(0, 0);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new Size(334, 19);
            this.obdavoLabel1.TabIndex = 57;
            this.obdavoLabel1.Text = "Prices";
            this.obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "Prices";
            // 
            // SrhFeeAc
            // 
            this.SrhFeeAc.ClearOnNew = true;
            this.SrhFeeAc.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhFeeAc.DefaultValue = "";
            this.SrhFeeAc.Id = "FrmSportCard.SrhFeeAc";
            this.SrhFeeAc.IsNeeded = true;
            this.SrhFeeAc.IsUnique = false;
            this.SrhFeeAc.LabelAreaWidthTemplate = "Label Area Width";
            this.SrhFeeAc.LabelText = "Fee Account";
            this.SrhFeeAc.Location = new Point(8, 185);
            this.SrhFeeAc.MaxLength = 256;
            this.SrhFeeAc.Name = "SrhFeeAc";
            this.SrhFeeAc.RelatedLabel = null;
            this.SrhFeeAc.SaveInField = "FeeAc";
            this.SrhFeeAc.SearchAutoType = ICardType.NormalAccounts;
            this.SrhFeeAc.SearchCondition = "";
            this.SrhFeeAc.Size = new Size(375, 21);
            this.SrhFeeAc.TabIndex = 7;
            this.SrhFeeAc.Text = "Search";
            this.SrhFeeAc.TextEditorWidth = 282;
            this.SrhFeeAc.Value = "";
            this.SrhFeeAc.ValueEquation = "";
            this.SrhFeeAc.Word = "Fee Account";
            // 
            // CmbCardType
            // 
            this.CmbCardType.ClearOnNew = false;
            this.CmbCardType.DataValue = null;
            this.CmbCardType.DefaultValue = null;
            this.CmbCardType.DisplayMemberIsTerm = false;
            this.CmbCardType.DrawMode = DrawMode.Normal;
            this.CmbCardType.DroppedDown = false;
            this.CmbCardType.Editable = false;
            this.CmbCardType.FormatInfo = null;
            this.CmbCardType.FormatString = "";
            this.CmbCardType.FormattingEnabled = false;
            this.CmbCardType.Id = "FrmSportCard.CmbCardType";
            this.CmbCardType.IsNeeded = false;
            this.CmbCardType.LabelAreaWidthTemplate = "Label Area Width";
            this.CmbCardType.LabelText = "Card Type";
            this.CmbCardType.Location = new Point(8, 98);
            this.CmbCardType.Name = "CmbCardType";
            this.CmbCardType.OrderField = "Ord";
            this.CmbCardType.ReserveWord = "";
            this.CmbCardType.SaveInField = "CardType";
            this.CmbCardType.SearchCondition = "";
            this.CmbCardType.Size = new Size(261, 21);
            this.CmbCardType.Sorted = false;
            this.CmbCardType.SourceStatement = "";
            this.CmbCardType.TabIndex = 56;
            this.CmbCardType.TextEditorWidth = 242;
            this.CmbCardType.ValueMemberType = XtrValueMemberType.Number;
            this.CmbCardType.ValueType = XtrComboValueType.ValueMember;
            this.CmbCardType.Word = "Card Type";
            // 
            // FrmSportCard
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(705, 512);
            this.Controls.Add(this.CmbCardType);
            this.Controls.Add(this.SrhFeeAc);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.SrhRevAc);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxCode);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Name = "FrmSportCard";
            this.SaveInTable = "Cards";
            this.Text = "Sport Card";
            this.Word = "Sport Card";
            this.FormWillBeLoad += new EventHandler(this.MethodsCards_FormWillBeLoad);
            this.BeforeDataSave += new CancelEventHandler(this.FrmSportCard_BeforeDataSave);
            this.FormLoaded += new EventHandler(this.FrmSportCard_FormLoaded);
            this.DataRecordLoaded += new EventHandler(this.MethodsCards_DataRecordLoaded);
            this.DataRecordNew += new EventHandler(this.MethodsCards_DataRecordNew);
            this.SaveButtonClicked += new EventHandler(this.FrmSportCard_SaveButtonClicked);
            this.Controls.SetChildIndex(this.obdavoSplitContainer1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.TxNotes, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhRevAc, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.SrhFeeAc, 0);
            this.Controls.SetChildIndex(this.CmbCardType, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            ((ISupportInitialize)(this.enterImageData1)).EndInit();
            ((ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((ISupportInitialize)(this.TvTchr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
