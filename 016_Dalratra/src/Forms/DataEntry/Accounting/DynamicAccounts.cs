/*
 * A data-entry form for a record saved to table AccountingEntry, with code, name and statement
 * fields, a type combo, and a grid whose rows are saved to AccountingEntryData. The combo chooses
 * whether the grid's search column lists all accounts (index 0) or items (index 1). Each change of
 * the combo and each loaded record rebuilds the grid's columns to match, keeping only column 0.
 * When a record loads, the grid is rebuilt, given a show statement and filled for CurrentGuide,
 * with AutoLoadData switched on just for that call.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using System.Web;
using System.Data.SqlClient;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Accounting
{
    public class DynamicAccounts : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        public DynamicAccounts()
        {
            InitializeComponent();
        }
        private void DynamicAccounts_FormWillBeLoad(object sender, EventArgs e)
        {
            this.PrepareGrids();
        }

        void PrepareGrids()
        {
            LoadForAccounts();
            // Item values 1 and 2 correspond to SelectedIndex 0 and 1 in PrepareGrid. The handler
            // is attached after the default selection, so setting index 0 here does not rebuild
            // the columns LoadForAccounts just added.
            CmbAcType.AddItem(1, "LoadForAccounts".Term());
            CmbAcType.AddItem(2, "Items".Term());
            CmbAcType.SelectedIndex = 0;
            CmbAcType.SelectedIndexChanged += new EventHandler(CmbAcType_SelectedIndexChanged);
        }

        void CmbAcType_SelectedIndexChanged(object sender, EventArgs e)
        {
            PrepareGrid();
        }

        void PrepareGrid()
        {
            // Drops every column but the first, so the Load methods can add their search and
            // Balance columns without duplicating them. An index other than 0 or 1 leaves only
            // that first column.
            while (Tv.Cols.Count > 1)
                Tv.Cols.RemoveAt(1);
            switch (CmbAcType.SelectedIndex)
            {
                case 0:
                    LoadForAccounts();
                    break;
                case 1:
                    LoadForItems();
                    break;
            }
        }

        void LoadForAccounts()
        {
            Tv.AddSearchColumn("Account", "Account", true, ICardType.AllAccounts);
            LoadGeneral();
        }

        void LoadForItems()
        {
            Tv.AddSearchColumn("Account", "Item", true, ICardType.Items);
            LoadGeneral();
        }

        /// <summary>
        /// Shared by both modes, so the Balance text column always follows the search column.
        /// </summary>
        void LoadGeneral()
        {
            Tv.AddTextColumn("Balance");
        }

        private void DynamicAccounts_DataRecordLoaded(object sender, EventArgs e)
        {
            PrepareGrid();
            Tv.ShowStatement = XtrGridTools.GetShowStatement(Tv);
            Tv.AutoLoadData = true;
            XtrGridTools.ShowGridData(Tv, CurrentGuide);
            Tv.AutoLoadData = false;
        }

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
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbAcType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(443, 421);
            this.BtnClose.TabIndex = 10;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(349, 421);
            this.BtnDelete.TabIndex = 9;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(255, 421);
            this.BtnUpdate.TabIndex = 8;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(161, 421);
            this.BtnNew.TabIndex = 7;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(67, 421);
            this.BtnInsert.TabIndex = 6;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(445, 391);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "1795018";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "ترافيك صادر و وارد";
            this.xtrDataText1.LabelText = "حركة بيان";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 102);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = "TxStatement";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Statement";
            this.xtrDataText1.Size = new System.Drawing.Size(503, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 364;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "حركة بيان";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "1795094";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "ترافيك صادر و وارد";
            this.securityComboBox1.LabelText = "_عالم ـالسجل";
            this.securityComboBox1.Location = new System.Drawing.Point(10, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(250, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 120;
            // 
            // TxName
            // 
            this.TxName.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "1795170";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "ترافيك صادر و وارد";
            this.TxName.LabelText = "الاسم";
            this.TxName.Location = new System.Drawing.Point(10, 71);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "Name";
            this.TxName.Size = new System.Drawing.Size(503, 21);
            this.TxName.TabIndex = 3;
            this.TxName.TextEditorWidth = 364;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "الاسم";
            // 
            // TxCode
            // 
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = "1795246";
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = "ترافيك صادر و وارد";
            this.TxCode.LabelText = "رقم تسلسلي";
            this.TxCode.Location = new System.Drawing.Point(10, 40);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = "TxCode";
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = "Code";
            this.TxCode.Size = new System.Drawing.Size(250, 21);
            this.TxCode.TabIndex = 1;
            this.TxCode.TextEditorWidth = 133;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = "رقم تسلسلي";
            // 
            // CmbAcType
            // 
            this.CmbAcType.ClearOnNew = false;
            this.CmbAcType.DataValue = null;
            this.CmbAcType.DefaultValue = null;
            this.CmbAcType.DisplayMemberIsTerm = false;
            this.CmbAcType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbAcType.DroppedDown = false;
            this.CmbAcType.Editable = false;
            this.CmbAcType.FormatInfo = null;
            this.CmbAcType.FormatString = "";
            this.CmbAcType.FormattingEnabled = false;
            this.CmbAcType.Id = "1795322";
            this.CmbAcType.IsNeeded = false;
            this.CmbAcType.LabelAreaWidthTemplate = "مفرد بالعملة الاساسية";
            this.CmbAcType.LabelText = "هذا الترافيك هو";
            this.CmbAcType.Location = new System.Drawing.Point(282, 40);
            this.CmbAcType.Name = "CmbTrafficType";
            this.CmbAcType.OrderField = "";
            this.CmbAcType.ReserveWord = "";
            this.CmbAcType.SaveInField = "TrafficType";
            this.CmbAcType.SearchCondition = "";
            this.CmbAcType.Size = new System.Drawing.Size(231, 21);
            this.CmbAcType.Sorted = false;
            this.CmbAcType.SourceStatement = "";
            this.CmbAcType.TabIndex = 2;
            this.CmbAcType.TextEditorWidth = 149;
            this.CmbAcType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbAcType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbAcType.Word = "هذا الترافيك هو";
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
            this.Tv.AutoLoadData = false;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(8, 133);
            this.Tv.MainField = "Guide";
            this.Tv.MinRowsCount = 1000;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "AccountingEntryData";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(522, 278);
            this.Tv.TabIndex = 5;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // DynamicAccounts
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(539, 451);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.CmbAcType);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxCode);
            this.Name = "DynamicAccounts";
            this.SaveInTable = "AccountingEntry";
            this.Text = "معلومات حسابات عرضية";
            this.Word = "معلومات حسابات عرضية";
            this.FormWillBeLoad += new System.EventHandler(this.DynamicAccounts_FormWillBeLoad);
            this.DataRecordLoaded += new System.EventHandler(this.DynamicAccounts_DataRecordLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TxCode, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.CmbAcType, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

        private XtrDataText xtrDataText1;
        private SecurityComboBox securityComboBox1;
        private XtrDataText TxName;
        private XtrDataText TxCode;
        public  XtrDataCombo CmbAcType;
        private XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private IContainer components = null;
    }
}
