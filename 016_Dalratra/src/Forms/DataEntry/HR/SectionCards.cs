/*
 * Provides a data-entry form for section records saved to "SectionsTable", with a grid of
 * cost-center rows saved to "CostCentersTable". The constructor builds the controls, sets
 * level-based security and hooks LocalLoad to the base form's FormWillBeLoad event. LocalLoad
 * builds the search and data conditions from MainSectionGuide, adds the grid's columns and sets
 * default values. Picking a main group then looks up that group's account and fills the
 * main-account field.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// الأقسام
    /// </summary>
    public class SectionCards : InheritsXtra.FormDataEntryXtra
    {
        /// <summary>
        /// Read by LocalLoad, so set it before the form loads; null counts as empty only in the
        /// condition strings.
        /// </summary>
        public string MainSectionGuide = "";
        private IContainer components = null;
        private XtrSearchData SrhMainGroup;
        private SecurityComboBox securityComboBox1;
        private XtrSearchData SrhMainAccount;
        private XtrDataText enterTextData3;
        private XtrDataText TxName;
        private XtrDataText enterTextData4;
        private XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private XtrSearchData xtrSearchData1;

        public SectionCards()
        {
            InitializeComponent();

            // Hooked after InitializeComponent, so the controls that LocalLoad sets up already
            // exist.
            FormWillBeLoad += new EventHandler(SectionCards_FormWillBeLoad);


            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "SectionCards";
        }

        /// <summary>
        /// طوال الوقت هتحصل قبل إحمال النافذة
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SectionCards_FormWillBeLoad(object sender, EventArgs e)
        {
            LocalLoad();
        }

        /// <summary>
        /// أول مرة بس
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void SectionCards_FormLoaded(object sender, EventArgs e)
        {

        }
        
        /// <summary>
        /// طوال الوقت
        /// </summary>
        private void LocalLoad()
        {
            // Doubles single quotes so the guide can sit inside a quoted literal: ab'c becomes
            // ab''c.
            string guide = (MainSectionGuide ?? "").Replace("'", "''");

            // The parts are joined with no separators, with the group view name placed between the
            // middle and end parts.
            SrhMainGroup.SearchCondition = "MainGroupCondition.Start" + guide + "MainGroupCondition.Middle" + DatabaseValues.GroupOperations.GetViewName(GroupType.OriginateCards) + "MainGroupCondition.End";
            DataCondition = "MainGroupCondition.Start" + guide + "DataCondition.End";

            Tv.AddSearchColumn("CostCenterField", "SELECT Name FROM CostCenters WHERE CurrentCost = 1", true, ICardType.CostCenters);
            Tv.AddNumber("NUMBER", "NumberSource", false, "", "", "NumberFormat");
            Tv.AddNumber("MEMORY", "MemorySource", false, "", "", "NumberFormat");

            SrhMainGroup.DefaultValue = MainSectionGuide;
            SrhMainAccount.DefaultValue = DatabaseValues.AgentsGroupAccount(MainSectionGuide);
        }

        private void SrhMainGroup_ValueChanged(object sender, EventArgs e)
        {
            // An empty group skips the lookup, so the last account stays in place.
            if (SpFun.NoText(SrhMainGroup.Value)) return;

            SrhMainAccount.Value = DatabaseValues.AgentsGroupAccount(SrhMainGroup.Value);
        }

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
            this.SrhMainGroup = new XtrSearchData();
            this.securityComboBox1 = new SecurityComboBox();
            this.SrhMainAccount = new XtrSearchData();
            this.enterTextData3 = new XtrDataText();
            this.TxName = new XtrDataText();
            this.enterTextData4 = new XtrDataText();
            this.Tv = new XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrSearchData1 = new XtrSearchData();
            ((ISupportInitialize)(this.Errp)).BeginInit();
            ((ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(485, 411);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(391, 411);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(297, 411);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(203, 411);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(109, 411);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(14, 410);
            // 
            // SrhMainGroup
            // 
            this.SrhMainGroup.ClearOnNew = false;
            this.SrhMainGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainGroup.DefaultValue = "";
            this.SrhMainGroup.Id = "SrhMainGroup-Id";
            this.SrhMainGroup.IsNeeded = false;
            this.SrhMainGroup.IsUnique = false;
            this.SrhMainGroup.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.SrhMainGroup.LabelText = "MainGroup";
            this.SrhMainGroup.Location = new System.Drawing.Point(9, 96);
            this.SrhMainGroup.MaxLength = 256;
            this.SrhMainGroup.Name = "SrhMainGroup";
            this.SrhMainGroup.RelatedLabel = null;
            this.SrhMainGroup.SaveInField = "MainGroupField";
            this.SrhMainGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhMainGroup.SearchCondition = "";
            this.SrhMainGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainGroup.Size = new System.Drawing.Size(368, 21);
            this.SrhMainGroup.TabIndex = 8;
            this.SrhMainGroup.Text = "SearchText";
            this.SrhMainGroup.TextEditorWidth = 293;
            this.SrhMainGroup.Value = "";
            this.SrhMainGroup.ValueEquation = "";
            this.SrhMainGroup.Word = "MainGroup";
            this.SrhMainGroup.ValueChanged += new EventHandler(this.SrhMainGroup_ValueChanged);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "securityComboBox1-Id";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.securityComboBox1.LabelText = "SecurityLevel";
            this.securityComboBox1.Location = new System.Drawing.Point(9, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(280, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 11;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 192;
            // 
            // SrhMainAccount
            // 
            this.SrhMainAccount.ClearOnNew = false;
            this.SrhMainAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainAccount.DefaultValue = "";
            this.SrhMainAccount.Id = "SrhMainAccount-Id";
            this.SrhMainAccount.IsNeeded = true;
            this.SrhMainAccount.IsUnique = false;
            this.SrhMainAccount.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.SrhMainAccount.LabelText = "MainAccount";
            this.SrhMainAccount.Location = new System.Drawing.Point(9, 125);
            this.SrhMainAccount.MaxLength = 256;
            this.SrhMainAccount.Name = "SrhMainAccount";
            this.SrhMainAccount.RelatedLabel = null;
            this.SrhMainAccount.SaveInField = "MainAccountField";
            this.SrhMainAccount.SearchAutoType = ICardType.MainAccounts;
            this.SrhMainAccount.SearchCondition = "";
            this.SrhMainAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainAccount.Size = new System.Drawing.Size(368, 21);
            this.SrhMainAccount.TabIndex = 9;
            this.SrhMainAccount.Text = "SearchText";
            this.SrhMainAccount.TextEditorWidth = 300;
            this.SrhMainAccount.Value = "";
            this.SrhMainAccount.ValueEquation = "";
            this.SrhMainAccount.Word = "MainAccount";
            // 
            // enterTextData3
            // 
            this.enterTextData3.ActivateAltAction = false;
            this.enterTextData3.CharsList = "";
            this.enterTextData3.ClearOnNew = true;
            this.enterTextData3.Id = "enterTextData3-Id";
            this.enterTextData3.IsNeeded = false;
            this.enterTextData3.IsUnique = true;
            this.enterTextData3.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.enterTextData3.LabelText = "CodeLabel";
            this.enterTextData3.Location = new System.Drawing.Point(9, 67);
            this.enterTextData3.MaxLength = 256;
            this.enterTextData3.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData3.Name = "enterTextData3";
            this.enterTextData3.RelatedLabel = null;
            this.enterTextData3.ReserveWord = "";
            this.enterTextData3.SaveInField = "CodeField";
            this.enterTextData3.Size = new System.Drawing.Size(408, 21);
            this.enterTextData3.TabIndex = 7;
            this.enterTextData3.TextEditorWidth = 293;
            this.enterTextData3.ValueEquation = "";
            this.enterTextData3.Word = "CodeLabel";
            // 
            // TxName
            // 
            this.TxName.ActivateAltAction = false;
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = "TxName-Id";
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.TxName.LabelText = "NameLabel";
            this.TxName.Location = new System.Drawing.Point(9, 38);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = "TxName";
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = "NameField";
            this.TxName.Size = new System.Drawing.Size(408, 21);
            this.TxName.TabIndex = 6;
            this.TxName.TextEditorWidth = 293;
            this.TxName.ValueEquation = "";
            this.TxName.Word = "NameLabel";
            // 
            // enterTextData4
            // 
            this.enterTextData4.ActivateAltAction = false;
            this.enterTextData4.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left) | AnchorStyles.Right)));
            this.enterTextData4.CharsList = "";
            this.enterTextData4.ClearOnNew = true;
            this.enterTextData4.Id = "enterTextData4-Id";
            this.enterTextData4.IsNeeded = false;
            this.enterTextData4.IsUnique = false;
            this.enterTextData4.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.enterTextData4.LabelText = "NotesField";
            this.enterTextData4.Location = new System.Drawing.Point(9, 183);
            this.enterTextData4.MaxLength = 256;
            this.enterTextData4.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData4.Multiline = true;
            this.enterTextData4.Name = "enterTextData4";
            this.enterTextData4.RelatedLabel = null;
            this.enterTextData4.ReserveWord = "";
            this.enterTextData4.SaveInField = "NotesField";
            this.enterTextData4.Size = new System.Drawing.Size(564, 44);
            this.enterTextData4.TabIndex = 10;
            this.enterTextData4.TextEditorWidth = 489;
            this.enterTextData4.ValueEquation = "";
            this.enterTextData4.Word = "NotesField";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) | AnchorStyles.Left) | AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = (EvteRio.Windows.iGridLib.iGBorderStyle)2;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(9, 235);
            this.Tv.MainField = "MainGroupField";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "CostCentersTable";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(564, 168);
            this.Tv.TabIndex = 12;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "xtrSearchData1-Id";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "LabelWidthTemplate";
            this.xtrSearchData1.LabelText = "AgentLabel";
            this.xtrSearchData1.Location = new System.Drawing.Point(9, 154);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "AgentField";
            this.xtrSearchData1.SearchAutoType = ICardType.AgentsCards;
            this.xtrSearchData1.SearchCondition = "AgentCondition";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(368, 21);
            this.xtrSearchData1.TabIndex = 13;
            this.xtrSearchData1.Text = "SearchText";
            this.xtrSearchData1.TextEditorWidth = 300;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "AgentLabel";
            // 
            // SectionCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(581, 441);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.SrhMainGroup);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.SrhMainAccount);
            this.Controls.Add(this.enterTextData3);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.enterTextData4);
            this.Name = "SectionCards";
            this.SaveInTable = "SectionsTable";
            this.Text = "SectionsTitle";
            this.Word = "SectionsTitle";
            this.FormLoaded += new EventHandler(this.SectionCards_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.enterTextData4, 0);
            this.Controls.SetChildIndex(this.TxName, 0);
            this.Controls.SetChildIndex(this.enterTextData3, 0);
            this.Controls.SetChildIndex(this.SrhMainAccount, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.SrhMainGroup, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            ((ISupportInitialize)(this.Errp)).EndInit();
            ((ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
