using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.Warehouses.TouchPOS
{
    public partial class FrmTouchPOS : Dalratra.Forms.InheritsXtra.DataForm
    {
        #region Windows Form Designer generated code
        private void InitializeComponent()
        {
            this.GrGroups = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.numberButtons1 = new Dalratra.Controls.EnterDataXtra.NumberButtons();
            this.GrItems = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.GrItemDetails = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.Tv = new Dalratra.Controls.ElnoRa.DataListDetailsView();
            this.SrhCostCenter = new Dalratra.Controls.ElnoRa.SpSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Lpl = new Elegant.Ui.Label();
            this.BtSave = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtNew = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.NmbOrder = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.GrDetails = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbDownPayment = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.GrCr = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbRest = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.GrCurrencies = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButtonsGroup();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SppTp = new Dalratra.Controls.ElnoRa.SpSplitSearshButton();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.BtCloseOrder = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtPrint = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.DTm = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SpButtons = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.GrInfo = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.ATv = new Dalratra.Controls.ElnoRa.DataListDetailsView();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.EdInDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.GrPayments = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.PTv = new Dalratra.Controls.ElnoRa.DataListDetailsView();
            this.BtPayMethod = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtCancelRecord = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.BtSplit = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtBack = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtPosted = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.SpSplitBill = new Dalratra.Forms.DataEntry.Restaurant.RelatedObjetcs.SplitTablePanel();
            this.BtCloseCash = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrDetails.SuspendLayout();
            this.GrCr.SuspendLayout();
            this.SpButtons.Panel1.SuspendLayout();
            this.SpButtons.Panel2.SuspendLayout();
            this.SpButtons.SuspendLayout();
            this.GrInfo.Panel1.SuspendLayout();
            this.GrInfo.Panel2.SuspendLayout();
            this.GrInfo.SuspendLayout();
            this.GrPayments.SuspendLayout();
            this.SuspendLayout();
            // 
            // GrGroups
            // 
            this.GrGroups.AutoScroll = true;
            this.GrGroups.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrGroups.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrGroups.Location = new System.Drawing.Point(0, 0);
            this.GrGroups.Name = "GrGroups";
            this.GrGroups.SaveValue = "";
            this.GrGroups.Size = new System.Drawing.Size(179, 251);
            this.GrGroups.TabIndex = 1;
            // 
            // numberButtons1
            // 
            this.numberButtons1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.numberButtons1.AutoSentKey = true;
            this.numberButtons1.Font = new System.Drawing.Font("Tahoma", 18F, System.Drawing.FontStyle.Bold);
            this.numberButtons1.ForeColor = System.Drawing.Color.DimGray;
            this.numberButtons1.Location = new System.Drawing.Point(7, 331);
            this.numberButtons1.Name = "numberButtons1";
            this.numberButtons1.Size = new System.Drawing.Size(181, 186);
            this.numberButtons1.StyleColor = System.Drawing.Color.Gainsboro;
            this.numberButtons1.StyleColor2 = System.Drawing.Color.LightGray;
            this.numberButtons1.TabIndex = 2;
            this.numberButtons1.Text = "numberButtons1";
            this.numberButtons1.ButtonClicked += new Dalratra.Controls.EnterDataXtra.ButtonEventHandler(this.numberButtons1_ButtonClicked);
            // 
            // GrItems
            // 
            this.GrItems.AutoScroll = true;
            this.GrItems.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrItems.Dock = System.Windows.Forms.DockStyle.Fill;
            this.GrItems.Location = new System.Drawing.Point(0, 0);
            this.GrItems.Name = "GrItems";
            this.GrItems.SaveValue = "";
            this.GrItems.Size = new System.Drawing.Size(356, 251);
            this.GrItems.TabIndex = 4;
            // 
            // GrItemDetails
            // 
            this.GrItemDetails.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrItemDetails.AutoScroll = true;
            this.GrItemDetails.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrItemDetails.Location = new System.Drawing.Point(191, 330);
            this.GrItemDetails.Name = "GrItemDetails";
            this.GrItemDetails.SaveValue = "";
            this.GrItemDetails.Size = new System.Drawing.Size(355, 139);
            this.GrItemDetails.TabIndex = 5;
            // 
            // Tv
            // 
            this.Tv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.Tv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.Tv.ClearType = Dalratra.Controls.ElnoRa.CleatType.ClearItems;
            this.Tv.IsNedded = true;
            this.Tv.Location = new System.Drawing.Point(550, 96);
            this.Tv.MainField = "Code";
            this.Tv.Name = "Tv";
            this.Tv.QtyField = "Qty";
            this.Tv.ReadOnly = false;
            this.Tv.SaveInTable = "Details";
            this.Tv.SelectableRow = true;
            this.Tv.Size = new System.Drawing.Size(227, 266);
            this.Tv.TabIndex = 6;
            this.Tv.Word = "PurchaseBill";
            this.Tv.RowMouseDown += new System.Windows.Forms.MouseEventHandler(this.Tv_RowMouseDown);
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhCostCenter.BackColor = System.Drawing.Color.Gainsboro;
            this.SrhCostCenter.Enabled = false;
            this.SrhCostCenter.ExtraCondition = "";
            this.SrhCostCenter.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.SrhCostCenter.Image = global::Dalratra.Properties.Resources.Pic022;
            this.SrhCostCenter.ImageSize = new System.Drawing.Size(16, 16);
            this.SrhCostCenter.Location = new System.Drawing.Point(76, 7);
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.SaveInField = "CenterCode";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.Size = new System.Drawing.Size(147, 26);
            this.SrhCostCenter.TabIndex = 69;
            this.SrhCostCenter.Value = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.obdavoLabel1.Id = "Lpl100";
            this.obdavoLabel1.Location = new System.Drawing.Point(9, 7);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(64, 26);
            this.obdavoLabel1.TabIndex = 70;
            this.obdavoLabel1.Text = "مركز التكلفة";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "مركز التكلفة";
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Font = new System.Drawing.Font("Tahoma", 12F);
            this.SrhItem.Id = null;
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "";
            this.SrhItem.Location = new System.Drawing.Point(551, 64);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.Size = new System.Drawing.Size(193, 27);
            this.SrhItem.TabIndex = 71;
            this.SrhItem.Text = "xtrSearchData1";
            this.SrhItem.TextEditorWidth = 187;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "";
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // Lpl
            // 
            this.Lpl.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.Lpl.Font = new System.Drawing.Font("Tahoma", 12F);
            this.Lpl.Id = "70998";
            this.Lpl.Location = new System.Drawing.Point(551, 38);
            this.Lpl.Name = "Lpl";
            this.Lpl.Size = new System.Drawing.Size(227, 20);
            this.Lpl.TabIndex = 72;
            this.Lpl.Text = "ObdavoLabel1";
            this.Lpl.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // BtSave
            // 
            this.BtSave.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtSave.Font = new System.Drawing.Font("Tahoma", 20F);
            this.BtSave.Id = "48340";
            this.BtSave.Location = new System.Drawing.Point(551, 472);
            this.BtSave.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtSave.Name = "BtSave";
            this.BtSave.Size = new System.Drawing.Size(224, 80);
            this.BtSave.TabIndex = 73;
            this.BtSave.Text = "حفظ";
            this.BtSave.Word = "حفظ";
            this.BtSave.Click += new System.EventHandler(this.BtSave_Click);
            // 
            // BtNew
            // 
            this.BtNew.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtNew.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtNew.Id = "48338";
            this.BtNew.Location = new System.Drawing.Point(443, 472);
            this.BtNew.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtNew.Name = "BtNew";
            this.BtNew.Size = new System.Drawing.Size(100, 80);
            this.BtNew.TabIndex = 73;
            this.BtNew.Text = "جديد";
            this.BtNew.Word = "جديد";
            this.BtNew.Click += new System.EventHandler(this.xtrButton2_Click);
            // 
            // NmbOrder
            // 
            this.NmbOrder.AllowNegative = true;
            this.NmbOrder.AllowPart = true;
            this.NmbOrder.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.NmbOrder.AutoNumber = true;
            this.NmbOrder.CharsList = "";
            this.NmbOrder.ClearOnNew = true;
            this.NmbOrder.DefaultValue = 0D;
            this.NmbOrder.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.NmbOrder.FormatCostom = "";
            this.NmbOrder.FormatType = IFormatetype.Custom;
            this.NmbOrder.Id = "ErVCXzG";
            this.NmbOrder.IsNeeded = true;
            this.NmbOrder.IsUnique = false;
            this.NmbOrder.LabelAreaWidthTemplate = "";
            this.NmbOrder.LabelText = "الرقم";
            this.NmbOrder.Location = new System.Drawing.Point(227, 7);
            this.NmbOrder.MaxLength = 256;
            this.NmbOrder.Name = "NmbOrder";
            this.NmbOrder.RelatedLabel = null;
            this.NmbOrder.ReserveWord = "";
            this.NmbOrder.SaveInField = "Code";
            this.NmbOrder.Size = new System.Drawing.Size(187, 26);
            this.NmbOrder.TabIndex = 74;
            this.NmbOrder.TextEditorWidth = 83;
            this.NmbOrder.Value = 0D;
            this.NmbOrder.ValueEquation = "";
            this.NmbOrder.Word = "الرقم";
            // 
            // GrDetails
            // 
            this.GrDetails.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrDetails.Controls.Add(this.NmbDownPayment);
            this.GrDetails.Controls.Add(this.GrCr);
            this.GrDetails.Controls.Add(this.SrhAgent);
            this.GrDetails.Location = new System.Drawing.Point(0, 0);
            this.GrDetails.Name = "GrDetails";
            this.GrDetails.RelatedControl = null;
            this.GrDetails.ReplasmentLabel = "";
            this.GrDetails.Size = new System.Drawing.Size(339, 251);
            this.GrDetails.TabIndex = 75;
            this.GrDetails.TabStop = false;
            this.GrDetails.Word = "";
            // 
            // NmbDownPayment
            // 
            this.NmbDownPayment.AllowNegative = true;
            this.NmbDownPayment.AllowPart = true;
            this.NmbDownPayment.AutoNumber = false;
            this.NmbDownPayment.CharsList = "";
            this.NmbDownPayment.ClearOnNew = true;
            this.NmbDownPayment.DefaultValue = 0D;
            this.NmbDownPayment.Font = new System.Drawing.Font("Tahoma", 12F);
            this.NmbDownPayment.FormatCostom = "";
            this.NmbDownPayment.FormatType = IFormatetype.Ammount;
            this.NmbDownPayment.Id = "48419";
            this.NmbDownPayment.IsNeeded = false;
            this.NmbDownPayment.IsUnique = false;
            this.NmbDownPayment.LabelAreaWidthTemplate = "الباقي للتقديم:";
            this.NmbDownPayment.LabelText = "المقدم";
            this.NmbDownPayment.Location = new System.Drawing.Point(8, 52);
            this.NmbDownPayment.MaxLength = 256;
            this.NmbDownPayment.Name = "NmbDownPayment";
            this.NmbDownPayment.RelatedLabel = null;
            this.NmbDownPayment.ReserveWord = "";
            this.NmbDownPayment.SaveInField = "DownPayment";
            this.NmbDownPayment.Size = new System.Drawing.Size(324, 27);
            this.NmbDownPayment.TabIndex = 74;
            this.NmbDownPayment.TextEditorWidth = 243;
            this.NmbDownPayment.Value = 0D;
            this.NmbDownPayment.ValueEquation = "";
            this.NmbDownPayment.Word = "المقدم";
            this.NmbDownPayment.TextChanged += new System.EventHandler(this.NmbDownPayment_TextChanged);
            this.NmbDownPayment.Enter += new System.EventHandler(this.NmbDownPayment_Enter);
            this.NmbDownPayment.Leave += new System.EventHandler(this.NmbDownPayment_Leave);
            // 
            // GrCr
            // 
            this.GrCr.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrCr.BackColor = System.Drawing.Color.Transparent;
            this.GrCr.Controls.Add(this.NmbRest);
            this.GrCr.Controls.Add(this.GrCurrencies);
            this.GrCr.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GrCr.Location = new System.Drawing.Point(6, 83);
            this.GrCr.Name = "GrCr";
            this.GrCr.RelatedControl = null;
            this.GrCr.ReplasmentLabel = "";
            this.GrCr.Size = new System.Drawing.Size(327, 162);
            this.GrCr.TabIndex = 76;
            this.GrCr.TabStop = false;
            this.GrCr.Text = "طرق الدفع";
            this.GrCr.Word = "طرق الدفع";
            // 
            // NmbRest
            // 
            this.NmbRest.AllowNegative = true;
            this.NmbRest.AllowPart = true;
            this.NmbRest.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.NmbRest.AutoNumber = false;
            this.NmbRest.CharsList = "";
            this.NmbRest.ClearOnNew = true;
            this.NmbRest.DefaultValue = 0D;
            this.NmbRest.Font = new System.Drawing.Font("Tahoma", 12F);
            this.NmbRest.FormatCostom = "";
            this.NmbRest.FormatType = IFormatetype.Ammount;
            this.NmbRest.Id = null;
            this.NmbRest.IsNeeded = false;
            this.NmbRest.IsUnique = false;
            this.NmbRest.LabelAreaWidthTemplate = "";
            this.NmbRest.LabelText = "الباقي";
            this.NmbRest.Location = new System.Drawing.Point(5, 128);
            this.NmbRest.MaxLength = 256;
            this.NmbRest.Name = "NmbRest";
            this.NmbRest.ReadOnly = true;
            this.NmbRest.RelatedLabel = null;
            this.NmbRest.ReserveWord = "";
            this.NmbRest.SaveInField = "Rest";
            this.NmbRest.Size = new System.Drawing.Size(317, 27);
            this.NmbRest.TabIndex = 74;
            this.NmbRest.TextEditorWidth = 201;
            this.NmbRest.Value = 0D;
            this.NmbRest.ValueEquation = "";
            this.NmbRest.Word = "الباقي";
            // 
            // GrCurrencies
            // 
            this.GrCurrencies.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrCurrencies.AutoScroll = true;
            this.GrCurrencies.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.GrCurrencies.Location = new System.Drawing.Point(5, 22);
            this.GrCurrencies.Name = "GrCurrencies";
            this.GrCurrencies.SaveValue = "";
            this.GrCurrencies.Size = new System.Drawing.Size(317, 100);
            this.GrCurrencies.TabIndex = 5;
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Font = new System.Drawing.Font("Tahoma", 12F);
            this.SrhAgent.Id = "70700";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "الباقي للتقديم:";
            this.SrhAgent.LabelText = "رقم المحاسب";
            this.SrhAgent.Location = new System.Drawing.Point(8, 18);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "Agent";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.Size = new System.Drawing.Size(287, 27);
            this.SrhAgent.TabIndex = 74;
            this.SrhAgent.Text = "xtrSearchData1";
            this.SrhAgent.TextEditorWidth = 206;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "رقم المحاسب";
            // 
            // SppTp
            // 
            this.SppTp.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SppTp.Font = new System.Drawing.Font("Tahoma", 12F);
            this.SppTp.InSelectState = true;
            this.SppTp.Location = new System.Drawing.Point(94, 38);
            this.SppTp.MyLabel = this.obdavoLabel5;
            this.SppTp.Name = "SppTp";
            this.SppTp.SaveInField1 = "CostCenter";
            this.SppTp.SaveInField2 = "ProjectNo";
            this.SppTp.SaveTypeField = "ProjectType";
            this.SppTp.SearchAutoType = ICardType.Projects;
            this.SppTp.Size = new System.Drawing.Size(452, 31);
            this.SppTp.TabIndex = 77;
            this.SppTp.Text = "splitSearshButton1";
            this.SppTp.Value = "";
            this.SppTp.Word1 = "مركز تكلفة";
            this.SppTp.Word2 = "العمل";
            this.SppTp.WordIsNotSelected = "غير محدد";
            this.SppTp.WordWhenCase1 = "مركز تكلفة:";
            this.SppTp.WordWhenCase2 = "رقم العمل:";
            this.SppTp.ValueWillLoad += new Dalratra.Controls.ElnoRa.SerachButtonValueWillLoad(this.SppTp_ValueWillLoad);
            this.SppTp.ValueCalled += new Dalratra.Controls.ElnoRa.SerachButtonValueCalled(this.SppTp_ValueCalled);
            this.SppTp.WillSearch += new Dalratra.Controls.ElnoRa.SearchButtonClicked(this.SppTp_WillSearch);
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Font = new System.Drawing.Font("Tahoma", 12F);
            this.obdavoLabel5.Id = "Lpl100";
            this.obdavoLabel5.Location = new System.Drawing.Point(7, 38);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(84, 31);
            this.obdavoLabel5.TabIndex = 70;
            this.obdavoLabel5.Text = "غير محدد";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = "غير محدد";
            // 
            // BtCloseOrder
            // 
            this.BtCloseOrder.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtCloseOrder.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtCloseOrder.Id = "70997";
            this.BtCloseOrder.Location = new System.Drawing.Point(191, 472);
            this.BtCloseOrder.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtCloseOrder.Name = "BtCloseOrder";
            this.BtCloseOrder.Size = new System.Drawing.Size(105, 80);
            this.BtCloseOrder.TabIndex = 73;
            this.BtCloseOrder.Text = "المقدم";
            this.BtCloseOrder.Word = "المقدم";
            this.BtCloseOrder.Click += new System.EventHandler(this.BtCloseOrder_Click);
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtPrint.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtPrint.Id = "70984";
            this.BtPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPrint.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("PrintOrder/30X30", global::Dalratra.Properties.Resources.Pic088)});
            this.BtPrint.Location = new System.Drawing.Point(302, 515);
            this.BtPrint.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(135, 37);
            this.BtPrint.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("PrintOrder/30X30", global::Dalratra.Properties.Resources.Pic088)});
            this.BtPrint.TabIndex = 73;
            this.BtPrint.Text = "طباعة الطلب";
            this.BtPrint.Word = "طباعة الطلب";
            this.BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            // 
            // DTm
            // 
            this.DTm.AllowNull = true;
            this.DTm.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.DTm.DateValue = 2.31482E-06D;
            this.DTm.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.DTm.Id = "ErVCXzG";
            this.DTm.IsNeeded = false;
            this.DTm.LabelAreaWidthTemplate = "";
            this.DTm.LabelText = "";
            this.DTm.Location = new System.Drawing.Point(469, 7);
            this.DTm.MyLabel = null;
            this.DTm.Name = "DTm";
            this.DTm.ReadOnly = true;
            this.DTm.RelatedDateValue = null;
            this.DTm.SaveInField = "";
            this.DTm.Size = new System.Drawing.Size(94, 26);
            this.DTm.TabIndex = 76;
            this.DTm.TextEditorWidth = 88;
            this.DTm.Value = null;
            this.DTm.ValueEquation = "";
            this.DTm.ValueNumber = 0D;
            this.DTm.View12Hours = true;
            this.DTm.ViewSeconds = false;
            this.DTm.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.obdavoLabel2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.obdavoLabel2.Id = "Lpl100";
            this.obdavoLabel2.Location = new System.Drawing.Point(420, 7);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(49, 26);
            this.obdavoLabel2.TabIndex = 70;
            this.obdavoLabel2.Text = "الوقت";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "الوقت";
            // 
            // SpButtons
            // 
            this.SpButtons.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SpButtons.BackColor = System.Drawing.Color.Transparent;
            this.SpButtons.Location = new System.Drawing.Point(7, 76);
            this.SpButtons.Name = "SpButtons";
            // 
            // SpButtons.Panel1
            // 
            this.SpButtons.Panel1.Controls.Add(this.GrGroups);
            this.SpButtons.Panel1Word = "";
            // 
            // SpButtons.Panel2
            // 
            this.SpButtons.Panel2.Controls.Add(this.GrItems);
            this.SpButtons.Panel2Word = "";
            this.SpButtons.Size = new System.Drawing.Size(539, 251);
            this.SpButtons.SplitterDistance = 179;
            this.SpButtons.TabIndex = 77;
            // 
            // GrInfo
            // 
            this.GrInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrInfo.BackColor = System.Drawing.Color.Transparent;
            this.GrInfo.Location = new System.Drawing.Point(7, 75);
            this.GrInfo.Name = "GrInfo";
            // 
            // GrInfo.Panel1
            // 
            this.GrInfo.Panel1.Controls.Add(this.GrDetails);
            this.GrInfo.Panel1Word = "";
            // 
            // GrInfo.Panel2
            // 
            this.GrInfo.Panel2.Controls.Add(this.ATv);
            this.GrInfo.Panel2.Controls.Add(this.obdavoLabel4);
            this.GrInfo.Panel2.Controls.Add(this.EdInDate);
            this.GrInfo.Panel2Word = "";
            this.GrInfo.Size = new System.Drawing.Size(538, 251);
            this.GrInfo.SplitterDistance = 339;
            this.GrInfo.TabIndex = 78;
            this.GrInfo.Visible = false;
            // 
            // ATv
            // 
            this.ATv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.ATv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.ATv.ClearType = Dalratra.Controls.ElnoRa.CleatType.ClearNumber;
            this.ATv.IsNedded = false;
            this.ATv.Location = new System.Drawing.Point(4, 66);
            this.ATv.MainField = "Code";
            this.ATv.Name = "ATv";
            this.ATv.QtyField = "";
            this.ATv.ReadOnly = true;
            this.ATv.SaveInTable = "";
            this.ATv.SelectableRow = false;
            this.ATv.Size = new System.Drawing.Size(188, 182);
            this.ATv.TabIndex = 6;
            this.ATv.Word = "رقم الطاولة";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.obdavoLabel4.Font = new System.Drawing.Font("Tahoma", 12F);
            this.obdavoLabel4.Id = "Lpl100";
            this.obdavoLabel4.Location = new System.Drawing.Point(4, 36);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(188, 27);
            this.obdavoLabel4.TabIndex = 70;
            this.obdavoLabel4.Text = "رقم الطاولة";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel4.Word = "رقم الطاولة";
            // 
            // EdInDate
            // 
            this.EdInDate.AllowNullValues = false;
            this.EdInDate.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.EdInDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdInDate.DateType = IDateType.Miladi;
            this.EdInDate.DateValue = 43788D;
            this.EdInDate.DefaultValue = new System.DateTime(1, 1, 1, 0, 0, 0, 0);
            this.EdInDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.EdInDate.Id = ",hyLJm";
            this.EdInDate.LabelAreaWidthTemplate = "تاريخ الإدخال";
            this.EdInDate.LabelText = "التاريخ";
            this.EdInDate.Location = new System.Drawing.Point(7, 6);
            this.EdInDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdInDate.Name = "EdInDate";
            this.EdInDate.OnlyDate = false;
            this.EdInDate.SaveInField = "InDate";
            this.EdInDate.Size = new System.Drawing.Size(185, 27);
            this.EdInDate.TabIndex = 71;
            this.EdInDate.Text = "EdInDate";
            this.EdInDate.TextEditorWidth = 131;
            this.EdInDate.Value = new System.DateTime(2019, 11, 21, 0, 0, 0, 0);
            this.EdInDate.ValueEquation = "";
            this.EdInDate.Word = "التاريخ";
            // 
            // GrPayments
            // 
            this.GrPayments.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.GrPayments.BackColor = System.Drawing.Color.Transparent;
            this.GrPayments.Controls.Add(this.PTv);
            this.GrPayments.Controls.Add(this.BtPayMethod);
            this.GrPayments.Font = new System.Drawing.Font("Tahoma", 12F);
            this.GrPayments.Location = new System.Drawing.Point(191, 330);
            this.GrPayments.Name = "GrPayments";
            this.GrPayments.RelatedControl = null;
            this.GrPayments.ReplasmentLabel = "";
            this.GrPayments.Size = new System.Drawing.Size(355, 139);
            this.GrPayments.TabIndex = 79;
            this.GrPayments.TabStop = false;
            this.GrPayments.Text = "طرق الدفع";
            this.GrPayments.Visible = false;
            this.GrPayments.Word = "طرق الدفع";
            // 
            // PTv
            // 
            this.PTv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.PTv.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PTv.ClearType = Dalratra.Controls.ElnoRa.CleatType.ClearItems;
            this.PTv.IsNedded = false;
            this.PTv.Location = new System.Drawing.Point(6, 23);
            this.PTv.MainField = "Code";
            this.PTv.Name = "PTv";
            this.PTv.QtyField = "";
            this.PTv.ReadOnly = true;
            this.PTv.SaveInTable = "";
            this.PTv.SelectableRow = false;
            this.PTv.Size = new System.Drawing.Size(243, 109);
            this.PTv.TabIndex = 7;
            this.PTv.Word = "طرق الدفع";
            this.PTv.RowMouseDown += new System.Windows.Forms.MouseEventHandler(this.PTv_RowMouseDown);
            // 
            // BtPayMethod
            // 
            this.BtPayMethod.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtPayMethod.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtPayMethod.Id = "70965";
            this.BtPayMethod.Location = new System.Drawing.Point(252, 23);
            this.BtPayMethod.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtPayMethod.Name = "BtPayMethod";
            this.BtPayMethod.Size = new System.Drawing.Size(100, 109);
            this.BtPayMethod.TabIndex = 73;
            this.BtPayMethod.Text = "نوع الدفع";
            this.BtPayMethod.Word = "نوع الدفع";
            this.BtPayMethod.Click += new System.EventHandler(this.BtPayMethod_Click);
            // 
            // BtCancelRecord
            // 
            this.BtCancelRecord.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtCancelRecord.BackColor = System.Drawing.Color.DarkOrange;
            this.BtCancelRecord.Enabled = false;
            this.BtCancelRecord.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtCancelRecord.Id = "70966";
            this.BtCancelRecord.Location = new System.Drawing.Point(550, 368);
            this.BtCancelRecord.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtCancelRecord.Name = "BtCancelRecord";
            this.BtCancelRecord.Size = new System.Drawing.Size(227, 50);
            this.BtCancelRecord.TabIndex = 73;
            this.BtCancelRecord.Text = "الغاء الصنف من الفاتورة";
            this.BtCancelRecord.Word = "الغاء الصنف من الفاتورة";
            this.BtCancelRecord.Click += new System.EventHandler(this.BtCancelRecord_Click);
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.xtrDataNumber2.AutoNumber = true;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.Font = new System.Drawing.Font("Tahoma", 11.25F);
            this.xtrDataNumber2.FormatCostom = "";
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = "70996";
            this.xtrDataNumber2.IsNeeded = true;
            this.xtrDataNumber2.IsUnique = true;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "";
            this.xtrDataNumber2.LabelText = "الطاولة";
            this.xtrDataNumber2.Location = new System.Drawing.Point(567, 7);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "DinningTable";
            this.xtrDataNumber2.Size = new System.Drawing.Size(211, 26);
            this.xtrDataNumber2.TabIndex = 74;
            this.xtrDataNumber2.TextEditorWidth = 122;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "الطاولة";
            // 
            // BtSplit
            // 
            this.BtSplit.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtSplit.BackColor = System.Drawing.Color.DarkOrange;
            this.BtSplit.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtSplit.Id = "70999";
            this.BtSplit.Location = new System.Drawing.Point(550, 422);
            this.BtSplit.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtSplit.Name = "BtSplit";
            this.BtSplit.Size = new System.Drawing.Size(227, 46);
            this.BtSplit.TabIndex = 80;
            this.BtSplit.Text = "تقسيم الحساب";
            this.BtSplit.Word = "تقسيم الحساب";
            this.BtSplit.Click += new System.EventHandler(this.BtSplit_Click);
            // 
            // BtBack
            // 
            this.BtBack.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            this.BtBack.BackColor = System.Drawing.Color.DarkOrange;
            this.BtBack.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtBack.Id = "70998";
            this.BtBack.Location = new System.Drawing.Point(550, 368);
            this.BtBack.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtBack.Name = "BtBack";
            this.BtBack.Size = new System.Drawing.Size(227, 50);
            this.BtBack.TabIndex = 80;
            this.BtBack.Text = "عودة لتقديم";
            this.BtBack.Visible = false;
            this.BtBack.Word = "عودة لتقديم";
            this.BtBack.Click += new System.EventHandler(this.BtBack_Click);
            // 
            // BtPosted
            // 
            this.BtPosted.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtPosted.Font = new System.Drawing.Font("Tahoma", 12F);
            this.BtPosted.Id = null;
            this.BtPosted.Location = new System.Drawing.Point(302, 472);
            this.BtPosted.Name = "BtPosted";
            this.BtPosted.Size = new System.Drawing.Size(135, 37);
            this.BtPosted.TabIndex = 73;
            this.BtPosted.Text = "مرحلة";
            this.BtPosted.Word = "مرحلة";
            // 
            // SpSplitBill
            // 
            this.SpSplitBill.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.SpSplitBill.CloneGrid = null;
            this.SpSplitBill.Location = new System.Drawing.Point(7, 75);
            this.SpSplitBill.Name = "SpSplitBill";
            this.SpSplitBill.Size = new System.Drawing.Size(539, 252);
            this.SpSplitBill.TabIndex = 81;
            this.SpSplitBill.Visible = false;
            this.SpSplitBill.SelectionChanged += new System.EventHandler(this.SpSplitBill_SelectionChanged);
            // 
            // BtCloseCash
            // 
            this.BtCloseCash.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtCloseCash.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BtCloseCash.Id = "70999";
            this.BtCloseCash.Location = new System.Drawing.Point(94, 520);
            this.BtCloseCash.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtCloseCash.Name = "BtCloseCash";
            this.BtCloseCash.Size = new System.Drawing.Size(92, 32);
            this.BtCloseCash.TabIndex = 82;
            this.BtCloseCash.Text = "اغلاق الصندوق";
            this.BtCloseCash.Word = "اغلاق الصندوق";
            this.BtCloseCash.Click += new System.EventHandler(this.BtCloseCash_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.BtClose.Font = new System.Drawing.Font("Tahoma", 10F);
            this.BtClose.Id = "70992";
            this.BtClose.Location = new System.Drawing.Point(7, 520);
            this.BtClose.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(84, 32);
            this.BtClose.TabIndex = 82;
            this.BtClose.Text = "اغلاق";
            this.BtClose.Word = "اغلاق";
            // 
            // FrmTouchPOS
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.BtCloseCash);
            this.Controls.Add(this.SpSplitBill);
            this.Controls.Add(this.BtSplit);
            this.Controls.Add(this.GrPayments);
            this.Controls.Add(this.SppTp);
            this.Controls.Add(this.SrhCostCenter);
            this.Controls.Add(this.obdavoLabel5);
            this.Controls.Add(this.obdavoLabel1);
            this.Controls.Add(this.BtSave);
            this.Controls.Add(this.BtNew);
            this.Controls.Add(this.Lpl);
            this.Controls.Add(this.DTm);
            this.Controls.Add(this.NmbOrder);
            this.Controls.Add(this.xtrDataNumber2);
            this.Controls.Add(this.SrhItem);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.BtCloseOrder);
            this.Controls.Add(this.GrItemDetails);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.BtPrint);
            this.Controls.Add(this.BtPosted);
            this.Controls.Add(this.numberButtons1);
            this.Controls.Add(this.GrInfo);
            this.Controls.Add(this.SpButtons);
            this.Controls.Add(this.BtBack);
            this.Controls.Add(this.BtCancelRecord);
            this.Name = "FrmTouchPOS";
            this.PostedField = "Posted";
            this.SaveInTable = "Orders";
            this.Text = "نقطة البيع";
            this.DataWillBeInserted += new Dalratra.BooleanEventHandler(this.RestaurantPOS_DataWillBeInserted);
            this.Shown += new System.EventHandler(this.RestaurantPOS_Shown);
            this.DataWillBeUpdated += new System.EventHandler(this.RestaurantPOS_DataWillBeUpdated);
            this.DataRecordLoaded += new System.EventHandler(this.RestaurantPOS_DataRecordLoaded);
            this.FormLoaded += new System.EventHandler(this.RestaurantPOS_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrDetails.ResumeLayout(false);
            this.GrDetails.PerformLayout();
            this.GrCr.ResumeLayout(false);
            this.GrCr.PerformLayout();
            this.SpButtons.Panel1.ResumeLayout(false);
            this.SpButtons.Panel2.ResumeLayout(false);
            this.SpButtons.ResumeLayout(false);
            this.GrInfo.Panel1.ResumeLayout(false);
            this.GrInfo.Panel2.ResumeLayout(false);
            this.GrInfo.Panel2.PerformLayout();
            this.GrInfo.ResumeLayout(false);
            this.GrPayments.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        #endregion
    }
}
