/*
 * A data-entry card form for records with a code, name, notes, image, account lookups and two
 * grids. The constructor sets the card's security and a data condition taken from a general
 * property. Choosing a cost center in SrhMainCost runs ChangeCode, which proposes a new code
 * unless a record is being shown. Edits and row deletions in Tv, and each loaded record, recompute
 * TxCount through SetLsnsCount. Before the form loads, TvTchr gets its columns and a menu item
 * that runs a database command for the selected row's key.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Properties;

namespace Dalratra.Forms.DataEntry.SP.Education
{
    public partial class MethodsCards : FormDataEntryXtra
    {
    #region Windows Form Designer generated code

        public MethodsCards()
        {
            //
            // Required designer variable.
            //
            this.components = null;

            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            this.CardSecurityType = CardSecurityType.Card; //Dar el tipo de seguridad para la tarjeta!
            this.SecurityCardName = EncodedStrings.Get(860);

            // Only a non-empty property value is turned into a cost-center condition; otherwise
            // the raw value becomes DataCondition as it stands.
            string costContion = DatabaseProperties.GeneralProperties.GetKey(EncodedStrings.Get(1312274));
            if (!SpFun.NoText(costContion))
                costContion = DatabaseValues.CostCenterCondition(costContion, EncodedStrings.Get(1312320));

            this.DataCondition = costContion;

        }

    #endregion

        private void ChangeCode()
        {
            // Skipped while InShowData is set, so filling SrhMainCost for a shown record does not
            // replace that record's stored code.
            if (!InShowData)
            {
                // With a cost center chosen, a new code is asked from NewCostCenter under it; with
                // none, the code is cleared.
                if (SrhMainCost.Value.Length > 0)
                    this.TxCode.Text = DatabaseValues.NewCostCenter(this.SrhMainCost.Value, 1);
                else
                    TxCode.Text = "";

            }
        }

        private void MethodsCards_FormWillBeLoad(object sender, EventArgs e)
        {
            Tv.AddTextColumn(EncodedStrings.Get(113862), EncodedStrings.Get(1312366), 150, true);
            Tv.AddTextColumn(EncodedStrings.Get(99302));

            TvTchr.AddTextColumn(EncodedStrings.Get(108938), EncodedStrings.Get(1301212), 125, true);
            TvTchr.AddTextColumn(EncodedStrings.Get(23498), EncodedStrings.Get(23498), 125, true);
            TvTchr.AddTextColumn(EncodedStrings.Get(111160), EncodedStrings.Get(111160), 125, true);
            TvTchr.AddTextColumn(EncodedStrings.Get(23512), EncodedStrings.Get(23512), 125, true);
            TvTchr.AddTextColumn(EncodedStrings.Get(99302), EncodedStrings.Get(99302), 125, true);

            // The menu item on the read-only TvTchr grid is its only action, handled by
            // MethodsCards_Click.
            TvTchr.AddMenuItem(EncodedStrings.Get(898800), Translator.Term(EncodedStrings.Get(1023416))).Click += new System.EventHandler(this.MethodsCards_Click);
        }
        private void MethodsCards_Click(object sender, EventArgs e)
        {
            // Nothing happens without a current cell; keys of five characters or fewer, such as an
            // empty one, are also ignored.
            if (TvTchr.CurCell == null) return;
            string key = SpFun.CString(TvTchr.CurCell.RowKey);
            if (key.Length > 5)
                DatabaseVoids.RunCommand(EncodedStrings.Get(1312394), 0, key, "");
        }

        private void SrhMainCost_ValueChanged(object sender, EventArgs e)
        {
            this.ChangeCode();
        }

        private void MethodsCards_DataRecordNew(object sender, EventArgs e)
        {
            this.ChangeCode();
        }

        private void Tv_ValueChanged(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e)
        {
            this.SetLsnsCount();
        }

        private void MethodsCards_DataRecordLoaded(object sender, EventArgs e)
        {
            this.SetLsnsCount();
        }

        private void Tv_RowDeleted(object sender, EventArgs e)
        {
            SetLsnsCount();
        }

        private void SetLsnsCount()
        {
            // Single quotes in the guide are doubled so it stays one SQL literal. A new record
            // with an empty guide adds 0.
            int lsns = this.CurrentGuide.Length > 0 ? Dalratra.Classes.Education.MethodLesons(this.CurrentGuide) - (int)SpFun.GetNumber(EncodedStrings.Get(1312424) + CurrentGuide.Replace("'", "''") + EncodedStrings.Get(12), DataAccessingType.SqlStatement) : 0;
            // One row of Tv is left out of the count. Example: 4 rows, MethodLesons 10 and a query
            // result of 3 give 3 + 7 = 10.
            TxCount.Value = Tv.Rows.Count - 1 + lsns;
        }
        

        
    #region EndUserInterface

        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.Ribbon.ObdavoButton BtBrowse;
        private Dalratra.Controls.EnterData.EnterImageData enterImageData1;
        /// <summary>
        /// Its ValueChanged handler proposes TxCode from the selected cost center.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainCost;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxName;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCode;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber TxCount;
        /// <summary>
        /// Edits and deletions in this grid update TxCount; its rows save automatically.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        /// <summary>
        /// Read-only, with no added rows and no automatic saving.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvTchr;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            if( disposing && (components != null) )
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

        /// <summary>
        /// Also wires the handlers that keep TxCode and TxCount in step: SrhMainCost.ValueChanged,
        /// Tv.RowDeleted, Tv.CellValueChanged, and the form's load, record-loaded and new-record
        /// events.
        /// </summary>
        private void InitializeComponent() 
        {
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.BtBrowse = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.enterImageData1 = new Dalratra.Controls.EnterData.EnterImageData();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxCount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new iGCellStyle(true);
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvTchr = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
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
            this.BtnClose.Location = new System.Drawing.Point(609, 482);
            this.BtnClose.TabIndex = 16;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(515, 482);
            this.BtnDelete.TabIndex = 15;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(421, 482);
            this.BtnUpdate.TabIndex = 14;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(327, 482);
            this.BtnNew.TabIndex = 13;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(233, 482);
            this.BtnInsert.TabIndex = 12;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(72, 481);
            this.BtnPrint.Size = new System.Drawing.Size(147, 23);
            this.BtnPrint.TabIndex = 11;
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = EncodedStrings.Get(1312678);
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.xtrDataText1.LabelText = EncodedStrings.Get(93508);
            this.xtrDataText1.Location = new System.Drawing.Point(8, 127);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.MinimumSize = new System.Drawing.Size(100, 21);
            this.xtrDataText1.Name = EncodedStrings.Get(100398);
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = EncodedStrings.Get(100868);
            this.xtrDataText1.Size = new System.Drawing.Size(462, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 280;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = EncodedStrings.Get(93508);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = EncodedStrings.Get(1312754);
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.securityComboBox1.LabelText = EncodedStrings.Get(99844);
            this.securityComboBox1.Location = new System.Drawing.Point(8, 11);
            this.securityComboBox1.Name = EncodedStrings.Get(99864);
            this.securityComboBox1.Size = new System.Drawing.Size(261, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 0;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 131;
            // 
            // BtBrowse
            // 
            this.BtBrowse.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.BtBrowse.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtBrowse.Id = EncodedStrings.Get(1312830);
            this.BtBrowse.Location = new System.Drawing.Point(497, 212);
            this.BtBrowse.MyCommand = "";
            this.BtBrowse.Name = EncodedStrings.Get(99654);
            this.BtBrowse.Size = new System.Drawing.Size(202, 21);
            this.BtBrowse.StartLocation = new System.Drawing.Point(0, 0);
            this.BtBrowse.TabIndex = 17;
            this.BtBrowse.Text = EncodedStrings.Get(99674);
            this.BtBrowse.Word = EncodedStrings.Get(99674);
            // 
            // enterImageData1
            // 
            this.enterImageData1.Anchor = ((AnchorStyles)((AnchorStyles.Top | AnchorStyles.Right)));
            this.enterImageData1.BackColor = System.Drawing.Color.Transparent;
            this.enterImageData1.BorderStyle = BorderStyle.FixedSingle;
            this.enterImageData1.BrowseButton = this.BtBrowse;
            this.enterImageData1.FileType = 0;
            this.enterImageData1.ImageLocation = EncodedStrings.Get(99706);
            this.enterImageData1.Location = new System.Drawing.Point(497, 40);
            this.enterImageData1.MyFunction = "";
            this.enterImageData1.Name = EncodedStrings.Get(99712);
            this.enterImageData1.SaveInField = EncodedStrings.Get(99746);
            this.enterImageData1.Size = new System.Drawing.Size(202, 169);
            this.enterImageData1.SizeMode = PictureBoxSizeMode.Zoom;
            this.enterImageData1.TabIndex = 55;
            this.enterImageData1.TabStop = false;
            this.enterImageData1.Word = EncodedStrings.Get(99674);
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                                        | AnchorStyles.Right)));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Id = EncodedStrings.Get(1312906);
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.SrhMainCost.LabelText = EncodedStrings.Get(1312982);
            this.SrhMainCost.Location = new System.Drawing.Point(8, 40);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = EncodedStrings.Get(99174);
            this.SrhMainCost.RelatedLabel = null;
            this.SrhMainCost.SaveInField = EncodedStrings.Get(115726);
            this.SrhMainCost.SearchAutoType = ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.Size = new System.Drawing.Size(349, 21);
            this.SrhMainCost.TabIndex = 1;
            this.SrhMainCost.Text = EncodedStrings.Get(3296);
            this.SrhMainCost.TextEditorWidth = 167;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = EncodedStrings.Get(1312982);
            this.SrhMainCost.ValueChanged += new EventHandler(this.SrhMainCost_ValueChanged);
            // 
            // TxNotes
            // 
            this.TxNotes.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = EncodedStrings.Get(1313008);
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.TxNotes.LabelText = EncodedStrings.Get(99302);
            this.TxNotes.Location = new System.Drawing.Point(8, 272);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxNotes.Name = EncodedStrings.Get(160752);
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = EncodedStrings.Get(99302);
            this.TxNotes.Size = new System.Drawing.Size(689, 21);
            this.TxNotes.TabIndex = 9;
            this.TxNotes.TextEditorWidth = 496;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = EncodedStrings.Get(99302);
            // 
            // TxName
            // 
            this.TxName.Anchor = ((AnchorStyles)(((AnchorStyles.Top | AnchorStyles.Left)
                        | AnchorStyles.Right)));
            this.TxName.CharsList = "";
            this.TxName.ClearOnNew = true;
            this.TxName.Id = EncodedStrings.Get(1313084);
            this.TxName.IsNeeded = true;
            this.TxName.IsUnique = true;
            this.TxName.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.TxName.LabelText = EncodedStrings.Get(27508);
            this.TxName.Location = new System.Drawing.Point(8, 98);
            this.TxName.MaxLength = 256;
            this.TxName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxName.Name = EncodedStrings.Get(99424);
            this.TxName.RelatedLabel = null;
            this.TxName.ReserveWord = "";
            this.TxName.SaveInField = EncodedStrings.Get(304);
            this.TxName.Size = new System.Drawing.Size(462, 21);
            this.TxName.TabIndex = 3;
            this.TxName.TextEditorWidth = 280;
            this.TxName.ValueEquation = "";
            this.TxName.Word = EncodedStrings.Get(27508);
            // 
            // TxCode
            // 
            this.TxCode.CharsList = "";
            this.TxCode.ClearOnNew = true;
            this.TxCode.Id = EncodedStrings.Get(1313160);
            this.TxCode.IsNeeded = true;
            this.TxCode.IsUnique = true;
            this.TxCode.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.TxCode.LabelText = EncodedStrings.Get(93380);
            this.TxCode.Location = new System.Drawing.Point(8, 69);
            this.TxCode.MaxLength = 256;
            this.TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCode.Name = EncodedStrings.Get(99542);
            this.TxCode.RelatedLabel = null;
            this.TxCode.ReserveWord = "";
            this.TxCode.SaveInField = EncodedStrings.Get(99558);
            this.TxCode.Size = new System.Drawing.Size(291, 21);
            this.TxCode.TabIndex = 2;
            this.TxCode.TextEditorWidth = 174;
            this.TxCode.ValueEquation = "";
            this.TxCode.Word = EncodedStrings.Get(93380);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = false;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = EncodedStrings.Get(1313236);
            this.xtrSearchData1.IsNeeded = true;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.xtrSearchData1.LabelText = EncodedStrings.Get(166722);
            this.xtrSearchData1.Location = new System.Drawing.Point(8, 185);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = EncodedStrings.Get(108660);
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = EncodedStrings.Get(100038);
            this.xtrSearchData1.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(375, 21);
            this.xtrSearchData1.TabIndex = 6;
            this.xtrSearchData1.Text = EncodedStrings.Get(3296);
            this.xtrSearchData1.TextEditorWidth = 282;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = EncodedStrings.Get(166722);
            // 
            // TxCount
            // 
            this.TxCount.AllowNegative = false;
            this.TxCount.AllowPart = false;
            this.TxCount.AutoNumber = false;
            this.TxCount.CharsList = "";
            this.TxCount.ClearOnNew = true;
            this.TxCount.DefaultValue = ((double)(0));
            this.TxCount.FormatCostom = EncodedStrings.Get(103728);
            this.TxCount.FormatType = IFormatetype.Custom;
            this.TxCount.Id = EncodedStrings.Get(1313312);
            this.TxCount.IsNeeded = false;
            this.TxCount.IsUnique = false;
            this.TxCount.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.TxCount.LabelText = EncodedStrings.Get(1304834);
            this.TxCount.Location = new System.Drawing.Point(438, 243);
            this.TxCount.MaxLength = 256;
            this.TxCount.Name = EncodedStrings.Get(1313388);
            this.TxCount.ReadOnly = true;
            this.TxCount.RelatedLabel = null;
            this.TxCount.ReserveWord = "";
            this.TxCount.SaveInField = "";
            this.TxCount.Size = new System.Drawing.Size(261, 21);
            this.TxCount.TabIndex = 8;
            this.TxCount.TextEditorWidth = 156;
            this.TxCount.Value = ((double)(0));
            this.TxCount.ValueEquation = "";
            this.TxCount.Word = EncodedStrings.Get(1304834);
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = iGBorderStyle.None;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.Dock = DockStyle.Fill;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(0, 19);
            this.Tv.MainField = EncodedStrings.Get(106864);
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = EncodedStrings.Get(105910);
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = EncodedStrings.Get(1313406);
            this.Tv.SelectionMode = iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(334, 157);
            this.Tv.TabIndex = 9;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.RowDeleted += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.Tv_RowDeleted);
            this.Tv.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.Tv_ValueChanged);
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = ((double)(0));
            this.xtrDataNumber2.FormatCostom = EncodedStrings.Get(18462);
            this.xtrDataNumber2.FormatType = IFormatetype.Ammount;
            this.xtrDataNumber2.Id = EncodedStrings.Get(1313422);
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.xtrDataNumber2.LabelText = EncodedStrings.Get(596154);
            this.xtrDataNumber2.Location = new System.Drawing.Point(8, 156);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = EncodedStrings.Get(297364);
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = EncodedStrings.Get(1069436);
            this.xtrDataNumber2.Size = new System.Drawing.Size(266, 21);
            this.xtrDataNumber2.TabIndex = 5;
            this.xtrDataNumber2.TextEditorWidth = 161;
            this.xtrDataNumber2.Value = ((double)(0));
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = EncodedStrings.Get(596154);
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((AnchorStyles)((((AnchorStyles.Top | AnchorStyles.Bottom) 
            | AnchorStyles.Left) 
            | AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(8, 302);
            this.obdavoSplitContainer1.Name = EncodedStrings.Get(160622);
            // 
            // Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvTchr);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel2);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel1);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(689, 176);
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
            this.TvTchr.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvTchr.BorderStyle = iGBorderStyle.None;
            this.TvTchr.ClearOnNew = true;
            this.TvTchr.CurrencyField = "";
            this.TvTchr.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvTchr.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvTchr.Dock = DockStyle.Fill;
            this.TvTchr.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvTchr.Header.Height = 20;
            this.TvTchr.IsNeeded = false;
            this.TvTchr.Location = new System.Drawing.Point(0, 19);
            this.TvTchr.MainField = EncodedStrings.Get(1100348);
            this.TvTchr.MinRowsCount = 0;
            this.TvTchr.Name = EncodedStrings.Get(1313498);
            this.TvTchr.NeedToSetChange = true;
            this.TvTchr.ProcessEnter = false;
            this.TvTchr.ProcessTab = false;
            this.TvTchr.ReadOnly = true;
            this.TvTchr.RecordGuideField = EncodedStrings.Get(217712);
            this.TvTchr.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvTchr.SaveinTable = EncodedStrings.Get(1313514);
            this.TvTchr.SelectionMode = iGSelectionMode.MultiExtended;
            this.TvTchr.ShowControlsInAllCells = false;
            this.TvTchr.ShowNumbers = true;
            this.TvTchr.Size = new System.Drawing.Size(351, 157);
            this.TvTchr.TabIndex = 10;
            this.TvTchr.TreeCol = null;
            this.TvTchr.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvTchr.UseProgramStyle = true;
            this.TvTchr.WindowKey = "";
            this.TvTchr.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Dock = DockStyle.Top;
            this.obdavoLabel2.Id = EncodedStrings.Get(1313530);
            this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel2.Name = EncodedStrings.Get(105426);
            this.obdavoLabel2.Size = new System.Drawing.Size(351, 19);
            this.obdavoLabel2.TabIndex = 58;
            this.obdavoLabel2.Text = EncodedStrings.Get(1313606);
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = EncodedStrings.Get(1313606);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = DockStyle.Top;
            this.obdavoLabel1.Id = EncodedStrings.Get(1313626);
            this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel1.Name = EncodedStrings.Get(105316);
            this.obdavoLabel1.Size = new System.Drawing.Size(334, 19);
            this.obdavoLabel1.TabIndex = 57;
            this.obdavoLabel1.Text = EncodedStrings.Get(1304834);
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = EncodedStrings.Get(1304834);
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = false;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = EncodedStrings.Get(1313702);
            this.xtrSearchData2.IsNeeded = true;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.xtrSearchData2.LabelText = EncodedStrings.Get(1313778);
            this.xtrSearchData2.Location = new System.Drawing.Point(8, 214);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = EncodedStrings.Get(1060908);
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = EncodedStrings.Get(1313804);
            this.xtrSearchData2.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(375, 21);
            this.xtrSearchData2.TabIndex = 7;
            this.xtrSearchData2.Text = EncodedStrings.Get(3296);
            this.xtrSearchData2.TextEditorWidth = 282;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = EncodedStrings.Get(1313778);
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = false;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = EncodedStrings.Get(1313838);
            this.xtrSearchData3.IsNeeded = true;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = EncodedStrings.Get(107614);
            this.xtrSearchData3.LabelText = EncodedStrings.Get(331272);
            this.xtrSearchData3.Location = new System.Drawing.Point(8, 243);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = EncodedStrings.Get(1060800);
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = EncodedStrings.Get(1313914);
            this.xtrSearchData3.SearchAutoType = ICardType.NormalAccounts;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.Size = new System.Drawing.Size(375, 21);
            this.xtrSearchData3.TabIndex = 7;
            this.xtrSearchData3.Text = EncodedStrings.Get(3296);
            this.xtrSearchData3.TextEditorWidth = 282;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = EncodedStrings.Get(331272);
            // 
            // MethodsCards
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(705, 512);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.TxCount);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.enterImageData1);
            this.Controls.Add(this.SrhMainCost);
            this.Controls.Add(this.TxNotes);
            this.Controls.Add(this.TxName);
            this.Controls.Add(this.TxCode);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Name = EncodedStrings.Get(1313948);
            this.SaveInTable = EncodedStrings.Get(115710);
            this.Text = EncodedStrings.Get(1313976);
            this.Word = EncodedStrings.Get(1313976);
            this.FormWillBeLoad += new EventHandler(this.MethodsCards_FormWillBeLoad);
            this.DataRecordLoaded += new EventHandler(this.MethodsCards_DataRecordLoaded);
            this.DataRecordNew += new EventHandler(this.MethodsCards_DataRecordNew);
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
            this.Controls.SetChildIndex(this.SrhMainCost, 0);
            this.Controls.SetChildIndex(this.enterImageData1, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.TxCount, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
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
        
    #endregion



    }

}
