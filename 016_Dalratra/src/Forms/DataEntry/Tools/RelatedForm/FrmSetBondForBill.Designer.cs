using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Tools.RelatedForm
{
    partial class FrmSetBondForBill
    {
        private System.ComponentModel.IContainer components = null;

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
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkPaid = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkOnlyAddItems = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkPCash = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkRtlToBondBills = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkRtlBills = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Lpl = new Elegant.Ui.Label();
            this.eDToDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eDFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.NmbBillNum = new Dalratra.Controls.Ribbon.ObdavoNumeric();
            this.CmbView = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtView = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtEmpty = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
            this.xGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.CmbDbs = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbBillNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.Id = "00000000-0000-0000-0000-000000000001";
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(649, 377);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(116, 30);
            this.BtAccept.TabIndex = 9;
            this.BtAccept.Text = "Accept";
            this.BtAccept.Word = "Accept";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.Id = "00000000-0000-0000-0000-000000000002";
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(408, 377);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(116, 30);
            this.BtClose.TabIndex = 10;
            this.BtClose.Text = "Close";
            this.BtClose.Word = "Close";
            // 
            // SrhAccount
            // 
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = "00000000-0000-0000-0000-000000000003";
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "Account Name";
            this.SrhAccount.LabelText = "Account";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(14, 124);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = null;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(251, 21);
            this.SrhAccount.TabIndex = 11;
            this.SrhAccount.Text = "Search";
            this.SrhAccount.TextEditorWidth = 176;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "Account";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.ChkPaid);
            this.obdavoGroupBox1.Controls.Add(this.ChkOnlyAddItems);
            this.obdavoGroupBox1.Controls.Add(this.ChkPCash);
            this.obdavoGroupBox1.Controls.Add(this.ChkRtlToBondBills);
            this.obdavoGroupBox1.Controls.Add(this.ChkRtlBills);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel1);
            this.obdavoGroupBox1.Controls.Add(this.SrhAgent);
            this.obdavoGroupBox1.Controls.Add(this.Lpl);
            this.obdavoGroupBox1.Controls.Add(this.eDToDate);
            this.obdavoGroupBox1.Controls.Add(this.eDFDate);
            this.obdavoGroupBox1.Controls.Add(this.NmbBillNum);
            this.obdavoGroupBox1.Controls.Add(this.CmbView);
            this.obdavoGroupBox1.Controls.Add(this.CmbType);
            this.obdavoGroupBox1.Controls.Add(this.SrhAccount);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(12, 7);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(319, 398);
            this.obdavoGroupBox1.TabIndex = 12;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Search";
            this.obdavoGroupBox1.Word = "Search";
            // 
            // ChkPaid
            // 
            this.ChkPaid.Id = "00000000-0000-0000-0000-000000000004";
            this.ChkPaid.Location = new System.Drawing.Point(14, 291);
            this.ChkPaid.Name = "ChkPaid";
            this.ChkPaid.Size = new System.Drawing.Size(251, 20);
            this.ChkPaid.TabIndex = 23;
            this.ChkPaid.Text = "Paid";
            this.ChkPaid.Word = "Paid";
            this.ChkPaid.CheckedChanged += new System.EventHandler(this.ChkPaid_CheckedChanged);
            // 
            // ChkOnlyAddItems
            // 
            this.ChkOnlyAddItems.Id = "00000000-0000-0000-0000-000000000005";
            this.ChkOnlyAddItems.Location = new System.Drawing.Point(14, 269);
            this.ChkOnlyAddItems.Name = "ChkOnlyAddItems";
            this.ChkOnlyAddItems.Size = new System.Drawing.Size(251, 20);
            this.ChkOnlyAddItems.TabIndex = 22;
            this.ChkOnlyAddItems.Text = "Only Add Items";
            this.ChkOnlyAddItems.Word = "Only Add Items";
            this.ChkOnlyAddItems.CheckedChanged += new System.EventHandler(this.ChkRtlBills_CheckedChanged);
            // 
            // ChkPCash
            // 
            this.ChkPCash.Checked = true;
            this.ChkPCash.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkPCash.Id = "00000000-0000-0000-0000-000000000006";
            this.ChkPCash.Location = new System.Drawing.Point(14, 247);
            this.ChkPCash.Name = "ChkPCash";
            this.ChkPCash.Size = new System.Drawing.Size(251, 20);
            this.ChkPCash.TabIndex = 22;
            this.ChkPCash.Text = "Bonded Bills";
            this.ChkPCash.Word = "Bonded Bills";
            this.ChkPCash.CheckedChanged += new System.EventHandler(this.ChkRtlBills_CheckedChanged);
            // 
            // ChkRtlToBondBills
            // 
            this.ChkRtlToBondBills.Id = "00000000-0000-0000-0000-000000000007";
            this.ChkRtlToBondBills.Location = new System.Drawing.Point(14, 225);
            this.ChkRtlToBondBills.Name = "ChkRtlToBondBills";
            this.ChkRtlToBondBills.Size = new System.Drawing.Size(251, 20);
            this.ChkRtlToBondBills.TabIndex = 21;
            this.ChkRtlToBondBills.Text = "Incoming";
            this.ChkRtlToBondBills.Word = "Incoming";
            this.ChkRtlToBondBills.CheckedChanged += new System.EventHandler(this.ChkRtlBills_CheckedChanged);
            // 
            // ChkRtlBills
            // 
            this.ChkRtlBills.Id = "00000000-0000-0000-0000-000000000008";
            this.ChkRtlBills.Location = new System.Drawing.Point(14, 203);
            this.ChkRtlBills.Name = "ChkRtlBills";
            this.ChkRtlBills.Size = new System.Drawing.Size(251, 20);
            this.ChkRtlBills.TabIndex = 21;
            this.ChkRtlBills.Text = "Incoming";
            this.ChkRtlBills.Word = "Incoming";
            this.ChkRtlBills.CheckedChanged += new System.EventHandler(this.ChkRtlBills_CheckedChanged);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "00000000-0000-0000-0000-000000000009";
            this.obdavoLabel1.Location = new System.Drawing.Point(242, 70);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(68, 20);
            this.obdavoLabel1.TabIndex = 20;
            this.obdavoLabel1.Text = "Number";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Number";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "00000000-0000-0000-0000-00000000000a";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "Account Name";
            this.SrhAgent.LabelText = "F_Description";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(14, 97);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(251, 21);
            this.SrhAgent.TabIndex = 19;
            this.SrhAgent.Text = "Search";
            this.SrhAgent.TextEditorWidth = 176;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "F_Description";
            // 
            // Lpl
            // 
            this.Lpl.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.Lpl.Font = new System.Drawing.Font("Arial", 10F, (System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic));
            this.Lpl.Id = "00000000-0000-0000-0000-00000000000b";
            this.Lpl.Location = new System.Drawing.Point(14, 321);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(293, 31);
            this.Lpl.TabIndex = 18;
            this.Lpl.Text = "Bill";
            this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // eDToDate
            // 
            this.eDToDate.AllowNullValues = true;
            this.eDToDate.DateFormat = DateFormats.MinusShort;
            this.eDToDate.DateType = IDateType.Miladi;
            this.eDToDate.DateValue = 45427D;
            this.eDToDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDToDate.Id = "00000000-0000-0000-0000-00000000000c";
            this.eDToDate.LabelAreaWidthTemplate = "From Date";
            this.eDToDate.LabelText = "To Date";
            this.eDToDate.Location = new System.Drawing.Point(14, 178);
            this.eDToDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDToDate.Name = "eDToDate";
            this.eDToDate.OnlyDate = false;
            this.eDToDate.RelatedTimeControl = null;
            this.eDToDate.SaveInField = "";
            this.eDToDate.Size = new System.Drawing.Size(251, 21);
            this.eDToDate.TabIndex = 17;
            this.eDToDate.Text = "17-05-2024";
            this.eDToDate.TextEditorWidth = 146;
            this.eDToDate.Value = new System.DateTime(2024, 5, 17, 0, 0, 0, 0);
            this.eDToDate.ValueEquation = "";
            this.eDToDate.Word = "To Date";
            // 
            // eDFDate
            // 
            this.eDFDate.AllowNullValues = true;
            this.eDFDate.DateFormat = DateFormats.MinusShort;
            this.eDFDate.DateType = IDateType.Miladi;
            this.eDFDate.DateValue = 45427D;
            this.eDFDate.DefaultValue = new System.DateTime(((long)(0)));
            this.eDFDate.Id = "00000000-0000-0000-0000-00000000000d";
            this.eDFDate.LabelAreaWidthTemplate = "From Date";
            this.eDFDate.LabelText = "From Date";
            this.eDFDate.Location = new System.Drawing.Point(14, 151);
            this.eDFDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDFDate.Name = "eDFDate";
            this.eDFDate.OnlyDate = false;
            this.eDFDate.RelatedTimeControl = null;
            this.eDFDate.SaveInField = "";
            this.eDFDate.Size = new System.Drawing.Size(251, 21);
            this.eDFDate.TabIndex = 16;
            this.eDFDate.Text = "17-05-2024";
            this.eDFDate.TextEditorWidth = 146;
            this.eDFDate.Value = new System.DateTime(2024, 5, 17, 0, 0, 0, 0);
            this.eDFDate.ValueEquation = "";
            this.eDFDate.Word = "From Date";
            // 
            // NmbBillNum
            // 
            this.NmbBillNum.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbBillNum.EditorImage = null;
            this.NmbBillNum.Id = "00000000-0000-0000-0000-00000000000e";
            this.NmbBillNum.IntValue = 0;
            this.NmbBillNum.LabelText = "Bill Num";
            this.NmbBillNum.Location = new System.Drawing.Point(40, 70);
            this.NmbBillNum.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.NmbBillNum.Name = "NmbBillNum";
            this.NmbBillNum.Size = new System.Drawing.Size(197, 21);
            this.NmbBillNum.TabIndex = 15;
            this.NmbBillNum.TextEditorWidth = 119;
            this.NmbBillNum.Word = "Bill Num";
            // 
            // CmbView
            // 
            this.CmbView.ClearOnNew = false;
            this.CmbView.DataValue = null;
            this.CmbView.DefaultValue = null;
            this.CmbView.DisplayMemberIsTerm = false;
            this.CmbView.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbView.DroppedDown = false;
            this.CmbView.Editable = false;
            this.CmbView.FormatInfo = null;
            this.CmbView.FormatString = "";
            this.CmbView.FormattingEnabled = false;
            this.CmbView.Id = "00000000-0000-0000-0000-00000000000f";
            this.CmbView.IsNeeded = false;
            this.CmbView.LabelAreaWidthTemplate = "Account Name";
            this.CmbView.LabelText = "View";
            this.CmbView.Location = new System.Drawing.Point(14, 16);
            this.CmbView.Name = "CmbView";
            this.CmbView.OrderField = "Number";
            this.CmbView.ReserveWord = "";
            this.CmbView.SaveInField = "";
            this.CmbView.SearchCondition = "";
            this.CmbView.Size = new System.Drawing.Size(251, 21);
            this.CmbView.Sorted = false;
            this.CmbView.SourceStatement = "";
            this.CmbView.TabIndex = 14;
            this.CmbView.TextEditorWidth = 232;
            this.CmbView.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbView.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbView.Visible = false;
            this.CmbView.Word = "View";
            // 
            // CmbType
            // 
            this.CmbType.ClearOnNew = false;
            this.CmbType.DataValue = null;
            this.CmbType.DefaultValue = null;
            this.CmbType.DisplayMemberIsTerm = false;
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.Editable = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "00000000-0000-0000-0000-000000000010";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "Account Name";
            this.CmbType.LabelText = "Bill Type";
            this.CmbType.Location = new System.Drawing.Point(14, 43);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "Number";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(251, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 14;
            this.CmbType.TextEditorWidth = 232;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "Bill Type";
            // 
            // BtView
            // 
            this.BtView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtView.Id = "00000000-0000-0000-0000-000000000011";
            this.BtView.Location = new System.Drawing.Point(23, 362);
            this.BtView.MyCommand = FormCommand.None;
            this.BtView.Name = "BtView";
            this.BtView.Size = new System.Drawing.Size(293, 30);
            this.BtView.TabIndex = 13;
            this.BtView.Text = "View Bill";
            this.BtView.Word = "View Bill";
            // 
            // BtEmpty
            // 
            this.BtEmpty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtEmpty.Id = "00000000-0000-0000-0000-000000000012";
            this.BtEmpty.Location = new System.Drawing.Point(529, 377);
            this.BtEmpty.MyCommand = FormCommand.None;
            this.BtEmpty.Name = "BtEmpty";
            this.BtEmpty.Size = new System.Drawing.Size(116, 30);
            this.BtEmpty.TabIndex = 14;
            this.BtEmpty.Text = "Empty";
            this.BtEmpty.Word = "Empty";
            this.BtEmpty.Click += new System.EventHandler(this.BtEmpty_Click);
            // 
            // Tv
            // 
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoRecalculate = true;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.DefaultCol.CellStyle = this.xGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xGrid1DefaultColHdrStyle;
            this.Tv.EndEditByArrows = true;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Location = new System.Drawing.Point(338, 13);
            this.Tv.Name = "Tv";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.Size = new System.Drawing.Size(427, 357);
            this.Tv.TabIndex = 15;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(this.Tv_CellDoubleClick);
            // 
            // CmbDbs
            // 
            this.CmbDbs.ClearOnNew = false;
            this.CmbDbs.DataValue = null;
            this.CmbDbs.DefaultValue = null;
            this.CmbDbs.DisplayMemberIsTerm = false;
            this.CmbDbs.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDbs.DroppedDown = false;
            this.CmbDbs.Editable = false;
            this.CmbDbs.FormatInfo = null;
            this.CmbDbs.FormatString = "";
            this.CmbDbs.FormattingEnabled = false;
            this.CmbDbs.Id = "00000000-0000-0000-0000-000000000013";
            this.CmbDbs.IsNeeded = false;
            this.CmbDbs.LabelAreaWidthTemplate = "Account Name";
            this.CmbDbs.LabelText = "View";
            this.CmbDbs.Location = new System.Drawing.Point(338, 13);
            this.CmbDbs.Name = "CmbDbs";
            this.CmbDbs.OrderField = "Number";
            this.CmbDbs.ReserveWord = "";
            this.CmbDbs.SaveInField = "";
            this.CmbDbs.SearchCondition = "";
            this.CmbDbs.Size = new System.Drawing.Size(279, 21);
            this.CmbDbs.Sorted = false;
            this.CmbDbs.SourceStatement = "";
            this.CmbDbs.TabIndex = 16;
            this.CmbDbs.TextEditorWidth = 191;
            this.CmbDbs.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDbs.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDbs.Visible = false;
            this.CmbDbs.Word = "View";
            // 
            // FrmSetBondForBill
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(774, 416);
            this.Controls.Add(this.BtView);
            this.Controls.Add(this.CmbDbs);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtEmpty);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.BtClose);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "FrmSetBondForBill";
            this.Text = "Set Bond For Bill";
            this.Word = "Set Bond For Bill";
            this.FormLoaded += new System.EventHandler(this.FrmSetBondForBill_FormLoaded);
            this.Shown += new System.EventHandler(this.FrmSetBondForBill_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NmbBillNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAccount;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtView;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtEmpty;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbType;
        private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDToDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDFDate;
        private Dalratra.Controls.Ribbon.ObdavoNumeric NmbBillNum;
        private Elegant.Ui.Label Lpl;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkRtlBills;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkPCash;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkRtlToBondBills;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbView;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkOnlyAddItems;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbDbs;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkPaid;
    }
}
