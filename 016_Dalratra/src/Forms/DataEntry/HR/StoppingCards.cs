/*
 * A data-entry form for stopping-card records stored in the StoppingCards table, with each input
 * control bound to a column through SaveInField. The base form raises save, insert, update and
 * delete events, and these handlers hook into that cycle. Before saving, a blank description is
 * filled with a placeholder. After an insert or update, AfterSave passes the agent to
 * HRStaticsTools.CheckEmployee only when this card is the agent's latest. After a delete, it
 * passes the agent every time.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.HR
{
    public class StoppingCards : FormDataEntryXtra
    {
        #region Constructors

        public StoppingCards()
        {
            InitializeComponent();
            KeysToSave["ContractNo"] = "ContractNo";
            SecurityType = SecurityType.ByLevel;
            SecurityCardName = "StoppingCards";
        }

        #endregion

        #region Define Variables

        private IContainer components;
        private xGrid Tv;
        private ObdavoLabel obdavoLabel1;
        private ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        private XtrDataText TxDescription;
        private XtrDataDate eDExpDate;
        private XtrDataDate eDDate;
        private XtrSearchData SrhContract;
        private SecurityComboBox securityComboBox1;
        private XtrDataNumber xtrDataNumber1;
        public XtrSearchData SrhAgent;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhBranch;
        private XtrSearchData SrhCostCenter;


        #endregion

        #region Methods and Functions

        private void StoppingCards_SaveButtonClicked(object sender, EventArgs e)
        {
            // TxDescription is marked IsNeeded, so a blank value gets the localized placeholder
            // term before the base form saves.
            if (TxDescription.Text.NoText())
                TxDescription.Text = ProgramLanguage.Term("TextPlaceholder");
        }

        private void FrmBeginningCard_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            AfterSave();
        }

        private void FrmBeginningCard_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            AfterSave();
        }

        /// <summary>
        /// Runs the employee check only when no other card for this agent, excluding this StopNo,
        /// has a Date on or after this card's date. For example, another card dated 10 March blocks
        /// the check for a card dated 1 March but not for one dated 20 March.
        /// </summary>
        private void AfterSave()
        {
            string agentNo = SrhAgent.Value;
            if (agentNo.NoText()) return;

            // Doubling single quotes keeps the agent number inside the SQL literal. Invariant
            // culture keeps StopNo's decimal separator a dot.
            object LastTransationDate =
               SpFun.GetObject(
                    "SELECT MAX(Date)  FROM StoppingCards Where AgentNo='" + agentNo.Replace("'", "''") + "' AND StopNo<>" +
                    Convert.ToString(xtrDataNumber1.Value, System.Globalization.CultureInfo.InvariantCulture), DataAccessingType.Instance);
            // With no other cards MAX yields a non-DateTime value, so the check runs.
            if (LastTransationDate is DateTime)
                if (((DateTime)LastTransationDate).GetDateValue() >= eDDate.DateValue)
                    return;
            HRStaticsTools.CheckEmployee(SrhAgent.Value);
        }

        private void StoppingCards_DataDeletedSuccessfully(object sender, EventArgs e)
        {
            // After a delete the agent is re-checked without the date comparison.
            HRStaticsTools.CheckEmployee(SrhAgent.Value);
        }

        private void StoppingCards_FormLoaded(object sender, EventArgs e)
        {

        }

        #endregion

        #region Cleaning Up

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #endregion

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            Tv = new xGrid();
            obdavoLabel1 = new ObdavoLabel();
            BtBrowse = new ObdavoButton();
            enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            TxDescription = new XtrDataText();
            eDExpDate = new XtrDataDate();
            eDDate = new XtrDataDate();
            SrhContract = new XtrSearchData();
            securityComboBox1 = new SecurityComboBox();
            SrhAgent = new XtrSearchData();
            xtrDataNumber1 = new XtrDataNumber();
            SrhProject = new XtrSearchData();
            SrhBranch = new XtrSearchData();
            SrhCostCenter = new XtrSearchData();
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)Tv).BeginInit();
            ((ISupportInitialize)enterImageData1).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new Point(601, 409);
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new Point(507, 409);
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new Point(413, 409);
            // 
            // BtnNew
            // 
            BtnNew.Location = new Point(319, 409);
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new Point(225, 409);
            // 
            // BtnPrint
            // 
            BtnPrint.Location = new Point(603, 379);
            // 
            // Tv
            // 
            Tv.AllowRemoveSeparateCol = true;
            Tv.AllowUserToSortData = true;
            Tv.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tv.AutoRecalculate = true;
            Tv.BackColorEvenRows = Color.LemonChiffon;
            Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Dark3D;
            Tv.Color_CurrentCell = Color.Empty;
            Tv.Color_HoverCell = Color.Empty;
            Tv.EndEditByArrows = true;
            Tv.Header.Height = 20;
            Tv.Location = new Point(380, 60);
            Tv.Name = "Tv";
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.ShowControlsInAllCells = false;
            Tv.ShowUnifyWidthMenu = true;
            Tv.Size = new Size(308, 333);
            Tv.TabIndex = 109;
            Tv.UniqueRowKey = false;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Id = "ObdavoLabel1";
            obdavoLabel1.Location = new Point(380, 41);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new Size(250, 16);
            obdavoLabel1.TabIndex = 108;
            obdavoLabel1.Text = "obdavoLabel1";
            obdavoLabel1.TextAlignment = ContentAlignment.MiddleCenter;
            obdavoLabel1.Word = "obdavoLabel1";
            // 
            // BtBrowse
            // 
            BtBrowse.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            BtBrowse.CommandType = CommandType.None;
            BtBrowse.Id = "ButtonBrowse";
            BtBrowse.Location = new Point(235, 305);
            BtBrowse.MyCommand = "";
            BtBrowse.Name = "BtBrowse";
            BtBrowse.SecurityKey = null;
            BtBrowse.Size = new Size(125, 88);
            BtBrowse.StartLocation = new Point(0, 0);
            BtBrowse.TabIndex = 106;
            BtBrowse.Text = "উন্মুক্ত";
            BtBrowse.Word = "উন্মুক্ত";
            // 
            // enterImageData1
            // 
            enterImageData1.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            enterImageData1.BackColor = Color.Transparent;
            enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            enterImageData1.BrowseButton = BtBrowse;
            enterImageData1.FileType = Classes.DocFileType.Image;
            enterImageData1.ImageLocation = "";
            enterImageData1.IsNeeded = false;
            enterImageData1.Location = new Point(10, 304);
            enterImageData1.MyFunction = "";
            enterImageData1.Name = "enterImageData1";
            enterImageData1.RelatedValue = null;
            enterImageData1.SaveInField = "";
            enterImageData1.Size = new Size(222, 88);
            enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            enterImageData1.TabIndex = 107;
            enterImageData1.TabStop = false;
            enterImageData1.Word = "উন্মুক্ত";
            // 
            // TxDescription
            // 
            TxDescription.ActivateAltAction = false;
            TxDescription.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            TxDescription.CharsList = "";
            TxDescription.ClearOnNew = true;
            TxDescription.Id = "TxDescription";
            TxDescription.IsNeeded = true;
            TxDescription.IsUnique = false;
            TxDescription.LabelAreaWidthTemplate = "00000000000000000";
            TxDescription.LabelText = "বিবরণ";
            TxDescription.LabelTip = "";
            TxDescription.Location = new Point(10, 160);
            TxDescription.MaxLength = 256;
            TxDescription.Multiline = true;
            TxDescription.Name = "U:\\Share\\Common\\2021\\Xtra\\2.4.120\\Forms\\DataEntry\\HR\\TxDescription";
            TxDescription.RelatedLabel = null;
            TxDescription.ReserveWord = "";
            TxDescription.SaveInField = "TxDescription";
            TxDescription.Size = new Size(350, 45);
            TxDescription.TabIndex = 105;
            TxDescription.TextEditorWidth = 275;
            TxDescription.ValueEquation = "";
            TxDescription.Word = "বিবরণ";
            // 
            // eDExpDate
            // 
            eDExpDate.AllowNullValues = true;
            eDExpDate.DateFormat = DateFormats.MinusShort;
            eDExpDate.DateType = IDateType.Miladi;
            eDExpDate.DateValue = 45613D;
            eDExpDate.DefaultValue = new DateTime(0);
            eDExpDate.Id = "EDExpDate";
            eDExpDate.LabelAreaWidthTemplate = "1111111111111111";
            eDExpDate.LabelText = "সংযোগ তারিখ";
            eDExpDate.Location = new Point(10, 130);
            eDExpDate.MinimumSize = new Size(50, 21);
            eDExpDate.Name = "eDExpDate";
            eDExpDate.OnlyDate = false;
            eDExpDate.ReadOnly = true;
            eDExpDate.RelatedTimeControl = null;
            eDExpDate.SaveInField = "ExpDate";
            eDExpDate.Size = new Size(305, 21);
            eDExpDate.TabIndex = 101;
            eDExpDate.Text = "01/01/1970(rdlfEv)";
            eDExpDate.TextEditorWidth = 151;
            eDExpDate.Value = new DateTime(2024, 11, 19, 0, 0, 0, 0);
            eDExpDate.ValueEquation = "";
            eDExpDate.Word = "সংযোগ তারিখ";
            // 
            // eDDate
            // 
            eDDate.AllowNullValues = false;
            eDDate.DateFormat = DateFormats.MinusShort;
            eDDate.DateType = IDateType.Miladi;
            eDDate.DateValue = 45613D;
            eDDate.DefaultValue = new DateTime(0);
            eDDate.Id = "EDDate";
            eDDate.LabelAreaWidthTemplate = "1111111111111111";
            eDDate.LabelText = "তারিখ";
            eDDate.Location = new Point(10, 40);
            eDDate.MinimumSize = new Size(50, 21);
            eDDate.Name = "eDDate";
            eDDate.OnlyDate = false;
            eDDate.RelatedTimeControl = null;
            eDDate.SaveInField = "Date";
            eDDate.Size = new Size(189, 21);
            eDDate.TabIndex = 102;
            eDDate.Text = "01/01/1970(rdlfEv)";
            eDDate.TextEditorWidth = 114;
            eDDate.Value = new DateTime(2024, 11, 19, 0, 0, 0, 0);
            eDDate.ValueEquation = "";
            eDDate.Word = "তারিখ";
            // 
            // SrhContract
            // 
            SrhContract.ClearOnNew = true;
            SrhContract.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhContract.DefaultValue = "";
            SrhContract.Id = "SrhContract";
            SrhContract.IsNeeded = false;
            SrhContract.IsUnique = false;
            SrhContract.LabelAreaWidthTemplate = "00000000000000000";
            SrhContract.LabelText = "চুক্তি নং";
            SrhContract.LabelTip = "";
            SrhContract.Location = new Point(10, 100);
            SrhContract.MaxLength = 256;
            SrhContract.Name = "SrhContract";
            SrhContract.RelatedLabel = null;
            SrhContract.SaveInField = "ContractNo";
            SrhContract.SearchAutoType = ICardType.HRContracts;
            SrhContract.SearchCondition = "";
            SrhContract.SearchType = SearchType.Normal;
            SrhContract.Size = new Size(305, 21);
            SrhContract.TabIndex = 104;
            SrhContract.Text = "hr9हीच";
            SrhContract.TextEditorWidth = 230;
            SrhContract.Value = "";
            SrhContract.ValueEquation = "";
            SrhContract.Word = "চুক্তি নং";
            // 
            // securityComboBox1
            // 
            securityComboBox1.DrawMode = DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.Id = "ProjectNo";
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = "0000000000000000000";
            securityComboBox1.LabelText = "কম্পানি";
            securityComboBox1.Location = new Point(216, 10);
            securityComboBox1.Name = "ProjectNo";
            securityComboBox1.Size = new Size(191, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 100;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 127;
            // 
            // SrhAgent
            // 
            SrhAgent.ClearOnNew = true;
            SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhAgent.DefaultValue = "";
            SrhAgent.Id = "SrhAgent";
            SrhAgent.IsNeeded = true;
            SrhAgent.IsUnique = false;
            SrhAgent.LabelAreaWidthTemplate = "00000000000000000";
            SrhAgent.LabelText = "কর্মচারীর নাম";
            SrhAgent.LabelTip = "";
            SrhAgent.Location = new Point(10, 70);
            SrhAgent.MaxLength = 256;
            SrhAgent.Name = "AgentNo";
            SrhAgent.RelatedLabel = null;
            SrhAgent.SaveInField = "AgentNo";
            SrhAgent.SearchAutoType = ICardType.AllAgents;
            SrhAgent.SearchCondition = "Status=-2";
            SrhAgent.SearchType = SearchType.Normal;
            SrhAgent.Size = new Size(305, 21);
            SrhAgent.TabIndex = 103;
            SrhAgent.Text = "hr9हीच";
            SrhAgent.TextEditorWidth = 230;
            SrhAgent.Value = "";
            SrhAgent.ValueEquation = "";
            SrhAgent.Word = "কর্মচারীর নাম";
            // 
            // xtrDataNumber1
            // 
            xtrDataNumber1.ActivateAltAction = false;
            xtrDataNumber1.AllowNegative = true;
            xtrDataNumber1.AllowPart = true;
            xtrDataNumber1.AutoNumber = true;
            xtrDataNumber1.CharsList = "";
            xtrDataNumber1.ClearOnNew = true;
            xtrDataNumber1.DefaultValue = 0D;
            xtrDataNumber1.FormatCostom = "#,##,###,##,##,##,##,###0.###";
            xtrDataNumber1.FormatType = IFormatetype.Custom;
            xtrDataNumber1.Id = "StopNo";
            xtrDataNumber1.IsNeeded = true;
            xtrDataNumber1.IsUnique = true;
            xtrDataNumber1.LabelAreaWidthTemplate = "00000000000000000";
            xtrDataNumber1.LabelText = "ক্রমিক নং";
            xtrDataNumber1.LabelTip = "";
            xtrDataNumber1.Location = new Point(10, 10);
            xtrDataNumber1.MaxLength = 256;
            xtrDataNumber1.Name = "SMaikSaihaNo";
            xtrDataNumber1.RelatedLabel = null;
            xtrDataNumber1.ReserveWord = "";
            xtrDataNumber1.SaveInField = "StopNo";
            xtrDataNumber1.Size = new Size(189, 21);
            xtrDataNumber1.TabIndex = 99;
            xtrDataNumber1.TabStop = false;
            xtrDataNumber1.TextEditorWidth = 114;
            xtrDataNumber1.UseGroupStartNumber = false;
            xtrDataNumber1.Value = 0D;
            xtrDataNumber1.ValueEquation = "";
            xtrDataNumber1.Word = "ক্রমিক নং";
            // 
            // SrhProject
            // 
            SrhProject.ClearOnNew = true;
            SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhProject.DefaultValue = "";
            SrhProject.Id = "ProjectCode";
            SrhProject.IsNeeded = false;
            SrhProject.IsUnique = false;
            SrhProject.LabelAreaWidthTemplate = "000000000000000000";
            SrhProject.LabelText = "প্রজেক্ট";
            SrhProject.LabelTip = "";
            SrhProject.Location = new Point(10, 274);
            SrhProject.MaxLength = 256;
            SrhProject.Name = "SrhProject";
            SrhProject.RelatedLabel = null;
            SrhProject.SaveInField = "ProjectNo";
            SrhProject.SearchAutoType = ICardType.Projects;
            SrhProject.SearchCondition = "";
            SrhProject.SearchType = SearchType.Normal;
            SrhProject.Size = new Size(274, 21);
            SrhProject.TabIndex = 110;
            SrhProject.Text = "hr9हीच";
            SrhProject.TextEditorWidth = 205;
            SrhProject.Value = "";
            SrhProject.ValueEquation = "";
            SrhProject.Word = "প্রজেক্ট";
            // 
            // SrhBranch
            // 
            SrhBranch.ClearOnNew = true;
            SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhBranch.DefaultValue = "";
            SrhBranch.Id = "OrgLocationCode";
            SrhBranch.IsNeeded = false;
            SrhBranch.IsUnique = false;
            SrhBranch.LabelAreaWidthTemplate = "000000000000000000";
            SrhBranch.LabelText = "শাখা";
            SrhBranch.LabelTip = "";
            SrhBranch.Location = new Point(10, 244);
            SrhBranch.MaxLength = 256;
            SrhBranch.Name = "SrhBranch";
            SrhBranch.RelatedLabel = null;
            SrhBranch.SaveInField = "OrgLocationCode";
            SrhBranch.SearchAutoType = ICardType.Branches;
            SrhBranch.SearchCondition = "";
            SrhBranch.SearchType = SearchType.Normal;
            SrhBranch.Size = new Size(274, 21);
            SrhBranch.TabIndex = 111;
            SrhBranch.Text = "hr9हीच";
            SrhBranch.TextEditorWidth = 205;
            SrhBranch.Value = "";
            SrhBranch.ValueEquation = "";
            SrhBranch.Word = "শাখা";
            // 
            // SrhCostCenter
            // 
            SrhCostCenter.ClearOnNew = true;
            SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhCostCenter.DefaultValue = "";
            SrhCostCenter.Id = "CostCode";
            SrhCostCenter.IsNeeded = false;
            SrhCostCenter.IsUnique = false;
            SrhCostCenter.LabelAreaWidthTemplate = "000000000000000000";
            SrhCostCenter.LabelText = "কস্ট সেন্টার";
            SrhCostCenter.LabelTip = "";
            SrhCostCenter.Location = new Point(10, 214);
            SrhCostCenter.MaxLength = 256;
            SrhCostCenter.Name = "CostCode";
            SrhCostCenter.RelatedLabel = null;
            SrhCostCenter.SaveInField = "CostNo";
            SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            SrhCostCenter.SearchCondition = "";
            SrhCostCenter.SearchType = SearchType.Normal;
            SrhCostCenter.Size = new Size(274, 21);
            SrhCostCenter.TabIndex = 112;
            SrhCostCenter.Text = "hr9हीच";
            SrhCostCenter.TextEditorWidth = 205;
            SrhCostCenter.Value = "";
            SrhCostCenter.ValueEquation = "";
            SrhCostCenter.Word = "কস্ট সেন্টার";
            // 
            // StoppingCards
            // 
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(697, 439);
            Controls.Add(SrhProject);
            Controls.Add(SrhBranch);
            Controls.Add(SrhCostCenter);
            Controls.Add(Tv);
            Controls.Add(obdavoLabel1);
            Controls.Add(BtBrowse);
            Controls.Add(enterImageData1);
            Controls.Add(TxDescription);
            Controls.Add(eDExpDate);
            Controls.Add(eDDate);
            Controls.Add(SrhContract);
            Controls.Add(securityComboBox1);
            Controls.Add(SrhAgent);
            Controls.Add(xtrDataNumber1);
            Name = "frmExpiredAgAgment";
            SaveInTable = "StoppingCards";
            Text = "বিপরীত চুক্তি (Y5jote)";
            Word = "বিপরীত চুক্তি (Y5jote)";
            SaveButtonClicked += StoppingCards_SaveButtonClicked;
            DataUpdateSuccessfully += FrmBeginningCard_DataUpdateSuccessfully;
            DataInsertedSuccessfully += FrmBeginningCard_DataInsertedSuccessfully;
            DataDeletedSuccessfully += StoppingCards_DataDeletedSuccessfully;
            FormLoaded += StoppingCards_FormLoaded;
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(xtrDataNumber1, 0);
            Controls.SetChildIndex(SrhAgent, 0);
            Controls.SetChildIndex(securityComboBox1, 0);
            Controls.SetChildIndex(SrhContract, 0);
            Controls.SetChildIndex(eDDate, 0);
            Controls.SetChildIndex(eDExpDate, 0);
            Controls.SetChildIndex(TxDescription, 0);
            Controls.SetChildIndex(enterImageData1, 0);
            Controls.SetChildIndex(BtBrowse, 0);
            Controls.SetChildIndex(obdavoLabel1, 0);
            Controls.SetChildIndex(Tv, 0);
            Controls.SetChildIndex(SrhCostCenter, 0);
            Controls.SetChildIndex(SrhBranch, 0);
            Controls.SetChildIndex(SrhProject, 0);
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)Tv).EndInit();
            ((ISupportInitialize)enterImageData1).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
