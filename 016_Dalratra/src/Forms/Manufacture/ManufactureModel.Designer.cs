using Dalratra.Classes;
namespace Dalratra.Forms.Manufacture
{
    partial class ManufactureModel
    {
        private System.ComponentModel.IContainer components = null;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxCode;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLatinName;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxItemName;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer Splt;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer2;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGOutputItems;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGOutputAcc;
        private Dalratra.Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer3;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGInputItems;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid EGInputAcc;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbRate;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhMainMethod;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu2;
        private Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio Rdu1;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpActive;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkClassificationCard;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrInfo;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrManufacturingStages;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvManufactringStages;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;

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
            TxCode = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            TxLatinName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            TxItemName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            Splt = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            obdavoSplitContainer2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            EGOutputItems = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            EGOutputAcc = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            obdavoSplitContainer3 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            EGInputItems = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            EGInputAcc = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            NmbRate = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            SrhMainMethod = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            Rdu2 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            Rdu1 = new Dalratra.Controls.EnterDataXtra.XtrRadioButton.XtrDataRadio();
            LpActive = new Dalratra.Controls.Ribbon.ObdavoLabel();
            xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            ChkClassificationCard = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            separator3 = new Elegant.Ui.Separator();
            obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            separator2 = new Elegant.Ui.Separator();
            obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrInfo = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            separator1 = new Elegant.Ui.Separator();
            obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            GrManufacturingStages = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            TvManufactringStages = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            separator5 = new Elegant.Ui.Separator();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Splt).BeginInit();
            Splt.Panel1.SuspendLayout();
            Splt.Panel2.SuspendLayout();
            Splt.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer2).BeginInit();
            obdavoSplitContainer2.Panel1.SuspendLayout();
            obdavoSplitContainer2.Panel2.SuspendLayout();
            obdavoSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)EGOutputItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EGOutputAcc).BeginInit();
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer3).BeginInit();
            obdavoSplitContainer3.Panel1.SuspendLayout();
            obdavoSplitContainer3.Panel2.SuspendLayout();
            obdavoSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)EGInputItems).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EGInputAcc).BeginInit();
            obdavoNavigationBar1.SuspendLayout();
            GrGeneral.SuspendLayout();
            GrInfo.SuspendLayout();
            GrManufacturingStages.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvManufactringStages).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new System.Drawing.Point(822, 531);
            BtnClose.TabIndex = 13;
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new System.Drawing.Point(728, 531);
            BtnDelete.TabIndex = 12;
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new System.Drawing.Point(634, 531);
            BtnUpdate.TabIndex = 11;
            // 
            // BtnNew
            // 
            BtnNew.Location = new System.Drawing.Point(540, 531);
            BtnNew.TabIndex = 10;
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new System.Drawing.Point(446, 531);
            BtnInsert.TabIndex = 9;
            // 
            // BtnPrint
            // 
            BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            BtnPrint.Location = new System.Drawing.Point(144, 529);
            BtnPrint.Size = new System.Drawing.Size(181, 23);
            BtnPrint.TabIndex = 8;
            // 
            // TxCode
            // 
            TxCode.ActivateAltAction = false;
            TxCode.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TxCode.CharsList = "";
            TxCode.ClearOnNew = true;
            TxCode.Id = "TxCode";
            TxCode.IsNeeded = false;
            TxCode.IsUnique = true;
            TxCode.LabelAreaWidthTemplate = "مستخدم";
            TxCode.LabelText = "كود الصنف";
            TxCode.LabelTip = "";
            TxCode.Location = new System.Drawing.Point(585, 39);
            TxCode.MaximumSize = new System.Drawing.Size(287, 21);
            TxCode.MaxLength = 256;
            TxCode.MinimumSize = new System.Drawing.Size(100, 21);
            TxCode.Name = "TxCode";
            TxCode.RelatedLabel = null;
            TxCode.ReserveWord = "";
            TxCode.SaveInField = "ItemCode";
            TxCode.Size = new System.Drawing.Size(287, 21);
            TxCode.TabIndex = 2;
            TxCode.TextEditorWidth = 96;
            TxCode.ValueEquation = "";
            TxCode.Word = "كود الصنف";
            // 
            // TxLatinName
            // 
            TxLatinName.ActivateAltAction = false;
            TxLatinName.CharsList = "";
            TxLatinName.ClearOnNew = true;
            TxLatinName.Id = "TxLatinName";
            TxLatinName.IsNeeded = false;
            TxLatinName.IsUnique = true;
            TxLatinName.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            TxLatinName.LabelText = "الاسم";
            TxLatinName.LabelTip = "";
            TxLatinName.Location = new System.Drawing.Point(8, 21);
            TxLatinName.MaxLength = 256;
            TxLatinName.MinimumSize = new System.Drawing.Size(100, 21);
            TxLatinName.Name = "TxLatinName";
            TxLatinName.RelatedLabel = null;
            TxLatinName.ReserveWord = "";
            TxLatinName.SaveInField = "LatinName";
            TxLatinName.Size = new System.Drawing.Size(358, 21);
            TxLatinName.TabIndex = 3;
            TxLatinName.TextEditorWidth = 271;
            TxLatinName.ValueEquation = "";
            TxLatinName.Word = "الاسم";
            // 
            // TxItemName
            // 
            TxItemName.ActivateAltAction = false;
            TxItemName.CharsList = "";
            TxItemName.ClearOnNew = true;
            TxItemName.Id = "TxItemName";
            TxItemName.IsNeeded = true;
            TxItemName.IsUnique = true;
            TxItemName.LabelAreaWidthTemplate = "مستخدم";
            TxItemName.LabelText = "البيان";
            TxItemName.LabelTip = "";
            TxItemName.Location = new System.Drawing.Point(10, 39);
            TxItemName.MaxLength = 256;
            TxItemName.MinimumSize = new System.Drawing.Size(100, 21);
            TxItemName.Name = "TxItemName";
            TxItemName.RelatedLabel = null;
            TxItemName.ReserveWord = "";
            TxItemName.SaveInField = "Name";
            TxItemName.Size = new System.Drawing.Size(362, 21);
            TxItemName.TabIndex = 1;
            TxItemName.TextEditorWidth = 269;
            TxItemName.ValueEquation = "";
            TxItemName.Word = "البيان";
            // 
            // securityComboBox1
            // 
            securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            securityComboBox1.DroppedDown = false;
            securityComboBox1.Editable = false;
            securityComboBox1.FormatInfo = null;
            securityComboBox1.FormatString = "";
            securityComboBox1.FormattingEnabled = false;
            securityComboBox1.Id = "securityComboBox1";
            securityComboBox1.ItemHeight = 23;
            securityComboBox1.LabelAreaWidthTemplate = "مستخدم";
            securityComboBox1.LabelText = "الأولوية";
            securityComboBox1.Location = new System.Drawing.Point(384, 9);
            securityComboBox1.Name = "SecCmb";
            securityComboBox1.Size = new System.Drawing.Size(168, 21);
            securityComboBox1.Sorted = false;
            securityComboBox1.TabIndex = 20;
            securityComboBox1.TabStop = false;
            securityComboBox1.TextEditorWidth = 86;
            // 
            // xtrDataNumber1
            // 
            xtrDataNumber1.ActivateAltAction = false;
            xtrDataNumber1.AllowNegative = true;
            xtrDataNumber1.AllowPart = false;
            xtrDataNumber1.AutoNumber = true;
            xtrDataNumber1.CharsList = "";
            xtrDataNumber1.ClearOnNew = true;
            xtrDataNumber1.DefaultValue = 0d;
            xtrDataNumber1.FormatCostom = "000000";
            xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            xtrDataNumber1.Id = "NmbSerial";
            xtrDataNumber1.IsNeeded = true;
            xtrDataNumber1.IsUnique = true;
            xtrDataNumber1.LabelAreaWidthTemplate = "مستخدم";
            xtrDataNumber1.LabelText = "المسلسل";
            xtrDataNumber1.LabelTip = "";
            xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            xtrDataNumber1.MaxLength = 256;
            xtrDataNumber1.Name = "NmbSerial";
            xtrDataNumber1.RelatedLabel = null;
            xtrDataNumber1.ReserveWord = "";
            xtrDataNumber1.SaveInField = "Serial";
            xtrDataNumber1.Size = new System.Drawing.Size(220, 21);
            xtrDataNumber1.TabIndex = 0;
            xtrDataNumber1.TabStop = false;
            xtrDataNumber1.Text = "0";
            xtrDataNumber1.TextEditorWidth = 127;
            xtrDataNumber1.UseGroupStartNumber = false;
            xtrDataNumber1.Value = 1d;
            xtrDataNumber1.ValueEquation = "";
            xtrDataNumber1.Word = "المسلسل";
            // 
            // xtrDataText1
            // 
            xtrDataText1.ActivateAltAction = false;
            xtrDataText1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = "TxSystemDescription";
            xtrDataText1.IsNeeded = false;
            xtrDataText1.IsUnique = false;
            xtrDataText1.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            xtrDataText1.LabelText = "Description";
            xtrDataText1.LabelTip = "";
            xtrDataText1.Location = new System.Drawing.Point(8, 247);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = "TxSystemDescription";
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = "Description";
            xtrDataText1.Size = new System.Drawing.Size(737, 21);
            xtrDataText1.TabIndex = 6;
            xtrDataText1.TextEditorWidth = 661;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = "Description";
            // 
            // Splt
            // 
            Splt.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            Splt.BackColor = System.Drawing.Color.Transparent;
            Splt.Location = new System.Drawing.Point(7, 20);
            Splt.Name = "Splt";
            // 
            // Splt.Panel1
            // 
            Splt.Panel1.Controls.Add(obdavoSplitContainer2);
            Splt.Panel1Word = "";
            // 
            // Splt.Panel2
            // 
            Splt.Panel2.Controls.Add(obdavoSplitContainer3);
            Splt.Panel2Word = "";
            Splt.Size = new System.Drawing.Size(753, 435);
            Splt.SplitterDistance = 376;
            Splt.SplitterWidth = 5;
            Splt.TabIndex = 7;
            // 
            // obdavoSplitContainer2
            // 
            obdavoSplitContainer2.BackColor = System.Drawing.Color.Transparent;
            obdavoSplitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            obdavoSplitContainer2.Location = new System.Drawing.Point(0, 0);
            obdavoSplitContainer2.Name = "obdavoSplitContainer2";
            obdavoSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer2.Panel1
            // 
            obdavoSplitContainer2.Panel1.Controls.Add(EGOutputItems);
            obdavoSplitContainer2.Panel1.Controls.Add(obdavoLabel1);
            obdavoSplitContainer2.Panel1Word = "";
            // 
            // obdavoSplitContainer2.Panel2
            // 
            obdavoSplitContainer2.Panel2.Controls.Add(EGOutputAcc);
            obdavoSplitContainer2.Panel2Word = "";
            obdavoSplitContainer2.Size = new System.Drawing.Size(376, 435);
            obdavoSplitContainer2.SplitterDistance = 288;
            obdavoSplitContainer2.TabIndex = 0;
            // 
            // EGOutputItems
            // 
            EGOutputItems.AfectRowSaveEvent = false;
            EGOutputItems.AllowAddRows = true;
            EGOutputItems.AllowDeleteRows = true;
            EGOutputItems.AllowRemoveSeparateCol = true;
            EGOutputItems.AllowUserToSortData = true;
            EGOutputItems.AutoLoadData = true;
            EGOutputItems.AutoRecalculate = true;
            EGOutputItems.AutoSaveData = true;
            EGOutputItems.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            EGOutputItems.BackColorOddRows = System.Drawing.Color.White;
            EGOutputItems.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            EGOutputItems.ClearOnNew = true;
            EGOutputItems.Color_CurrentCell = System.Drawing.Color.Empty;
            EGOutputItems.Color_HoverCell = System.Drawing.Color.Empty;
            EGOutputItems.CurrencyField = "";
            EGOutputItems.CustomShowSource = "";
            EGOutputItems.Dock = System.Windows.Forms.DockStyle.Fill;
            EGOutputItems.EndEditByArrows = true;
            EGOutputItems.Header.Height = 20;
            EGOutputItems.IsNeeded = true;
            EGOutputItems.Location = new System.Drawing.Point(0, 19);
            EGOutputItems.MainField = "ItemCode";
            EGOutputItems.MinRowsCount = 100;
            EGOutputItems.Name = "EGOutputItems";
            EGOutputItems.NeedToSetChange = true;
            EGOutputItems.ProcessEnter = false;
            EGOutputItems.ProcessTab = false;
            EGOutputItems.RecordGuideField = "";
            EGOutputItems.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ClickCell;
            EGOutputItems.SaveinTable = "ManufactureModels_ItemsList";
            EGOutputItems.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            EGOutputItems.ShowControlsInAllCells = false;
            EGOutputItems.ShowNumbers = true;
            EGOutputItems.ShowUnifyWidthMenu = true;
            EGOutputItems.Size = new System.Drawing.Size(376, 269);
            EGOutputItems.TabIndex = 0;
            EGOutputItems.UniqueRowKey = false;
            EGOutputItems.UseProgramStyle = true;
            EGOutputItems.WindowKey = "";
            EGOutputItems.Word = "بيان الاصناف والمخرجات";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.AutoSize = false;
            obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            obdavoLabel1.Id = "obdavoLabel1";
            obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new System.Drawing.Size(376, 19);
            obdavoLabel1.TabIndex = 2;
            obdavoLabel1.Text = "المخرجات";
            obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel1.Word = "المخرجات";
            // 
            // EGOutputAcc
            // 
            EGOutputAcc.AfectRowSaveEvent = false;
            EGOutputAcc.AllowAddRows = true;
            EGOutputAcc.AllowDeleteRows = true;
            EGOutputAcc.AllowRemoveSeparateCol = true;
            EGOutputAcc.AllowUserToSortData = true;
            EGOutputAcc.AutoLoadData = true;
            EGOutputAcc.AutoRecalculate = true;
            EGOutputAcc.AutoSaveData = true;
            EGOutputAcc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            EGOutputAcc.BackColorOddRows = System.Drawing.Color.White;
            EGOutputAcc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            EGOutputAcc.ClearOnNew = true;
            EGOutputAcc.Color_CurrentCell = System.Drawing.Color.Empty;
            EGOutputAcc.Color_HoverCell = System.Drawing.Color.Empty;
            EGOutputAcc.CurrencyField = "";
            EGOutputAcc.CustomShowSource = "";
            EGOutputAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            EGOutputAcc.EndEditByArrows = true;
            EGOutputAcc.Header.Height = 20;
            EGOutputAcc.IsNeeded = false;
            EGOutputAcc.Location = new System.Drawing.Point(0, 0);
            EGOutputAcc.MainField = "ItemCode";
            EGOutputAcc.MinRowsCount = 25;
            EGOutputAcc.Name = "EGOutputAcc";
            EGOutputAcc.NeedToSetChange = true;
            EGOutputAcc.ProcessEnter = false;
            EGOutputAcc.ProcessTab = false;
            EGOutputAcc.RecordGuideField = "";
            EGOutputAcc.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ClickCell;
            EGOutputAcc.SaveinTable = "ManufactureModels_AccountsList";
            EGOutputAcc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            EGOutputAcc.ShowControlsInAllCells = false;
            EGOutputAcc.ShowNumbers = true;
            EGOutputAcc.ShowUnifyWidthMenu = true;
            EGOutputAcc.Size = new System.Drawing.Size(376, 143);
            EGOutputAcc.TabIndex = 0;
            EGOutputAcc.UniqueRowKey = false;
            EGOutputAcc.UseProgramStyle = true;
            EGOutputAcc.WindowKey = "";
            EGOutputAcc.Word = "العمليات الاخرى";
            // 
            // obdavoSplitContainer3
            // 
            obdavoSplitContainer3.BackColor = System.Drawing.Color.Transparent;
            obdavoSplitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            obdavoSplitContainer3.Location = new System.Drawing.Point(0, 0);
            obdavoSplitContainer3.Name = "obdavoSplitContainer3";
            obdavoSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer3.Panel1
            // 
            obdavoSplitContainer3.Panel1.Controls.Add(EGInputItems);
            obdavoSplitContainer3.Panel1.Controls.Add(obdavoLabel2);
            obdavoSplitContainer3.Panel1Word = "";
            // 
            // obdavoSplitContainer3.Panel2
            // 
            obdavoSplitContainer3.Panel2.Controls.Add(EGInputAcc);
            obdavoSplitContainer3.Panel2Word = "";
            obdavoSplitContainer3.Size = new System.Drawing.Size(372, 435);
            obdavoSplitContainer3.SplitterDistance = 288;
            obdavoSplitContainer3.TabIndex = 0;
            // 
            // EGInputItems
            // 
            EGInputItems.AfectRowSaveEvent = false;
            EGInputItems.AllowAddRows = true;
            EGInputItems.AllowDeleteRows = true;
            EGInputItems.AllowRemoveSeparateCol = true;
            EGInputItems.AllowUserToSortData = true;
            EGInputItems.AutoLoadData = true;
            EGInputItems.AutoRecalculate = true;
            EGInputItems.AutoSaveData = true;
            EGInputItems.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            EGInputItems.BackColorOddRows = System.Drawing.Color.White;
            EGInputItems.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            EGInputItems.ClearOnNew = true;
            EGInputItems.Color_CurrentCell = System.Drawing.Color.Empty;
            EGInputItems.Color_HoverCell = System.Drawing.Color.Empty;
            EGInputItems.CurrencyField = "";
            EGInputItems.CustomShowSource = "";
            EGInputItems.Dock = System.Windows.Forms.DockStyle.Fill;
            EGInputItems.EndEditByArrows = true;
            EGInputItems.Header.Height = 20;
            EGInputItems.IsNeeded = true;
            EGInputItems.Location = new System.Drawing.Point(0, 19);
            EGInputItems.MainField = "ItemCode";
            EGInputItems.MinRowsCount = 100;
            EGInputItems.Name = "EGInputItems";
            EGInputItems.NeedToSetChange = true;
            EGInputItems.ProcessEnter = false;
            EGInputItems.ProcessTab = false;
            EGInputItems.RecordGuideField = "";
            EGInputItems.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ClickCell;
            EGInputItems.SaveinTable = "ManufactureModels_ItemsList";
            EGInputItems.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            EGInputItems.ShowControlsInAllCells = false;
            EGInputItems.ShowNumbers = true;
            EGInputItems.ShowUnifyWidthMenu = true;
            EGInputItems.Size = new System.Drawing.Size(372, 269);
            EGInputItems.TabIndex = 0;
            EGInputItems.UniqueRowKey = false;
            EGInputItems.UseProgramStyle = true;
            EGInputItems.WindowKey = "";
            EGInputItems.Word = "بيان الاصناف والمخرجات";
            EGInputItems.CellValueChanged += EGInputItems_ValueChanged;
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.AutoSize = false;
            obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            obdavoLabel2.Id = "obdavoLabel1";
            obdavoLabel2.Location = new System.Drawing.Point(0, 0);
            obdavoLabel2.Name = "obdavoLabel2";
            obdavoLabel2.Size = new System.Drawing.Size(372, 19);
            obdavoLabel2.TabIndex = 2;
            obdavoLabel2.Text = "الخامات / المدخلات";
            obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            obdavoLabel2.Word = "الخامات / المدخلات";
            // 
            // EGInputAcc
            // 
            EGInputAcc.AfectRowSaveEvent = false;
            EGInputAcc.AllowAddRows = true;
            EGInputAcc.AllowDeleteRows = true;
            EGInputAcc.AllowRemoveSeparateCol = true;
            EGInputAcc.AllowUserToSortData = true;
            EGInputAcc.AutoLoadData = true;
            EGInputAcc.AutoRecalculate = true;
            EGInputAcc.AutoSaveData = true;
            EGInputAcc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            EGInputAcc.BackColorOddRows = System.Drawing.Color.White;
            EGInputAcc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            EGInputAcc.ClearOnNew = true;
            EGInputAcc.Color_CurrentCell = System.Drawing.Color.Empty;
            EGInputAcc.Color_HoverCell = System.Drawing.Color.Empty;
            EGInputAcc.CurrencyField = "";
            EGInputAcc.CustomShowSource = "";
            EGInputAcc.Dock = System.Windows.Forms.DockStyle.Fill;
            EGInputAcc.EndEditByArrows = true;
            EGInputAcc.Header.Height = 20;
            EGInputAcc.IsNeeded = false;
            EGInputAcc.Location = new System.Drawing.Point(0, 0);
            EGInputAcc.MainField = "ItemCode";
            EGInputAcc.MinRowsCount = 25;
            EGInputAcc.Name = "EGInputAcc";
            EGInputAcc.NeedToSetChange = true;
            EGInputAcc.ProcessEnter = false;
            EGInputAcc.ProcessTab = false;
            EGInputAcc.RecordGuideField = "";
            EGInputAcc.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ClickCell;
            EGInputAcc.SaveinTable = "ManufactureModels_AccountsList";
            EGInputAcc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            EGInputAcc.ShowControlsInAllCells = false;
            EGInputAcc.ShowNumbers = true;
            EGInputAcc.ShowUnifyWidthMenu = true;
            EGInputAcc.Size = new System.Drawing.Size(372, 143);
            EGInputAcc.TabIndex = 0;
            EGInputAcc.UniqueRowKey = false;
            EGInputAcc.UseProgramStyle = true;
            EGInputAcc.WindowKey = "";
            EGInputAcc.Word = "العمليات الاخرى";
            // 
            // SrhCurrency
            // 
            SrhCurrency.ClearOnNew = true;
            SrhCurrency.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhCurrency.DefaultValue = "";
            SrhCurrency.Id = "SrhCurrency";
            SrhCurrency.IsNeeded = true;
            SrhCurrency.IsUnique = false;
            SrhCurrency.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            SrhCurrency.LabelText = "العملة";
            SrhCurrency.LabelTip = "";
            SrhCurrency.Location = new System.Drawing.Point(7, 53);
            SrhCurrency.MaxLength = 256;
            SrhCurrency.Name = "SrhCurrency";
            SrhCurrency.RelatedLabel = null;
            SrhCurrency.SaveInField = "Currency";
            SrhCurrency.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            SrhCurrency.SearchCondition = "";
            SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhCurrency.Size = new System.Drawing.Size(358, 21);
            SrhCurrency.TabIndex = 4;
            SrhCurrency.Text = "xtrSearchData1";
            SrhCurrency.TextEditorWidth = 271;
            SrhCurrency.Value = "";
            SrhCurrency.ValueEquation = "";
            SrhCurrency.Word = "العملة";
            // 
            // NmbRate
            // 
            NmbRate.ActivateAltAction = false;
            NmbRate.AllowNegative = true;
            NmbRate.AllowPart = true;
            NmbRate.AutoNumber = false;
            NmbRate.CharsList = "";
            NmbRate.ClearOnNew = false;
            NmbRate.DefaultValue = 0d;
            NmbRate.FormatCostom = "###,###,###,###,###,##0.##";
            NmbRate.FormatType = Dalratra.IFormatetype.Rate;
            NmbRate.Id = "NmbRate";
            NmbRate.IsNeeded = true;
            NmbRate.IsUnique = false;
            NmbRate.LabelAreaWidthTemplate = "مستخدم";
            NmbRate.LabelText = "Rate";
            NmbRate.LabelTip = "";
            NmbRate.Location = new System.Drawing.Point(493, 53);
            NmbRate.MaxLength = 256;
            NmbRate.Name = "NmbRate";
            NmbRate.RelatedLabel = null;
            NmbRate.ReserveWord = "";
            NmbRate.SaveInField = "Rate";
            NmbRate.ScreenTip.Text = "سعر الصرف يتحدد على اساس التاريخ، ولكن يمكن تعديله عند التعامل على الأصناف بالكميات.";
            NmbRate.Size = new System.Drawing.Size(189, 21);
            NmbRate.TabIndex = 5;
            NmbRate.TextEditorWidth = 120;
            NmbRate.UseGroupStartNumber = false;
            NmbRate.Value = 0d;
            NmbRate.ValueEquation = "";
            NmbRate.Word = "Rate";
            // 
            // SrhMainMethod
            // 
            SrhMainMethod.ClearOnNew = true;
            SrhMainMethod.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            SrhMainMethod.DefaultValue = "";
            SrhMainMethod.Id = "SrhMainMethod";
            SrhMainMethod.IsNeeded = false;
            SrhMainMethod.IsUnique = false;
            SrhMainMethod.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            SrhMainMethod.LabelText = "نب خاص بالطريقة";
            SrhMainMethod.LabelTip = "";
            SrhMainMethod.Location = new System.Drawing.Point(8, 215);
            SrhMainMethod.MaxLength = 256;
            SrhMainMethod.Name = "SrhMainMethod";
            SrhMainMethod.RelatedLabel = null;
            SrhMainMethod.SaveInField = "MainModel";
            SrhMainMethod.SearchAutoType = Dalratra.Classes.ICardType.AllManufactureMethods;
            SrhMainMethod.SearchCondition = "";
            SrhMainMethod.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhMainMethod.Size = new System.Drawing.Size(358, 21);
            SrhMainMethod.TabIndex = 21;
            SrhMainMethod.Text = "xtrSearchData1";
            SrhMainMethod.TextEditorWidth = 289;
            SrhMainMethod.Value = "";
            SrhMainMethod.ValueEquation = "";
            SrhMainMethod.Word = "نب خاص بالطريقة";
            // 
            // Rdu2
            // 
            Rdu2.AutoLoadFromRecord = true;
            Rdu2.AutoSaveFromRecord = true;
            Rdu2.CheckedValue = 0;
            Rdu2.DefaultValue = false;
            Rdu2.Id = "Rdu2";
            Rdu2.Location = new System.Drawing.Point(672, 21);
            Rdu2.MyControl = null;
            Rdu2.Name = "Rdu2";
            Rdu2.SaveInField = "Active";
            Rdu2.Size = new System.Drawing.Size(98, 21);
            Rdu2.TabIndex = 23;
            Rdu2.Text = "غير فعال";
            Rdu2.Word = "غير فعال";
            // 
            // Rdu1
            // 
            Rdu1.AutoLoadFromRecord = true;
            Rdu1.AutoSaveFromRecord = true;
            Rdu1.Checked = true;
            Rdu1.CheckedValue = 1;
            Rdu1.DefaultValue = true;
            Rdu1.Id = "Rdu1";
            Rdu1.Location = new System.Drawing.Point(587, 21);
            Rdu1.MyControl = null;
            Rdu1.Name = "Rdu1";
            Rdu1.SaveInField = "Active";
            Rdu1.Size = new System.Drawing.Size(73, 21);
            Rdu1.TabIndex = 22;
            Rdu1.Text = "فعال";
            Rdu1.Word = "فعال";
            // 
            // LpActive
            // 
            LpActive.AutoSize = false;
            LpActive.Id = "LpActive";
            LpActive.Location = new System.Drawing.Point(493, 21);
            LpActive.Name = "LpActive";
            LpActive.Size = new System.Drawing.Size(80, 21);
            LpActive.TabIndex = 24;
            LpActive.Text = "الحالة";
            LpActive.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            LpActive.Word = "الحالة";
            // 
            // xtrDataDate1
            // 
            xtrDataDate1.AllowNullValues = false;
            xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            xtrDataDate1.DateValue = 45626d;
            xtrDataDate1.DefaultValue = new System.DateTime(0L);
            xtrDataDate1.Id = "xtrDataDate1";
            xtrDataDate1.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            xtrDataDate1.LabelText = "التاريخ";
            xtrDataDate1.Location = new System.Drawing.Point(397, 39);
            xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            xtrDataDate1.Name = "xtrDataDate1";
            xtrDataDate1.OnlyDate = false;
            xtrDataDate1.RelatedTimeControl = null;
            xtrDataDate1.SaveInField = "Date";
            xtrDataDate1.Size = new System.Drawing.Size(155, 21);
            xtrDataDate1.TabIndex = 25;
            xtrDataDate1.Text = "11/02/2024";
            xtrDataDate1.TextEditorWidth = 98;
            xtrDataDate1.Value = new System.DateTime(2024, 12, 2, 0, 0, 0, 0);
            xtrDataDate1.ValueEquation = "";
            xtrDataDate1.Word = "التاريخ";
            // 
            // ChkClassificationCard
            // 
            ChkClassificationCard.CommandKey = "";
            ChkClassificationCard.DefaultValue = false;
            ChkClassificationCard.Id = "ChkClassificationCard";
            ChkClassificationCard.Location = new System.Drawing.Point(233, 9);
            ChkClassificationCard.Name = "ChkClassificationCard";
            ChkClassificationCard.SaveInField = "ManufactureExpensesDetail";
            ChkClassificationCard.Size = new System.Drawing.Size(146, 21);
            ChkClassificationCard.TabIndex = 51;
            ChkClassificationCard.Text = "تصنيف تكاليف التصنيع";
            ChkClassificationCard.Value = 0;
            ChkClassificationCard.Word = "تصنيف تكاليف التصنيع";
            ChkClassificationCard.CheckedChanged += enterCheckBoxData2_CheckedChanged;
            // 
            // obdavoNavigationBar1
            // 
            obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            obdavoNavigationBar1.Controls.Add(separator3);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton2);
            obdavoNavigationBar1.Controls.Add(separator2);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton1);
            obdavoNavigationBar1.Controls.Add(separator1);
            obdavoNavigationBar1.Controls.Add(obdavoToggleButton3);
            obdavoNavigationBar1.Controls.Add(separator5);
            obdavoNavigationBar1.Id = "obdavoNavigationBar1";
            obdavoNavigationBar1.Location = new System.Drawing.Point(9, 63);
            obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            obdavoNavigationBar1.Size = new System.Drawing.Size(132, 371);
            obdavoNavigationBar1.TabIndex = 83;
            obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            obdavoNavigationBar1.UseTabToNavigate = false;
            obdavoNavigationBar1.UseVisualThemeForBackground = false;
            obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator3
            // 
            separator3.Id = "separator3";
            separator3.Location = new System.Drawing.Point(2, 2);
            separator3.Name = "separator3";
            separator3.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            separator3.Size = new System.Drawing.Size(128, 5);
            separator3.TabIndex = 12;
            // 
            // obdavoToggleButton2
            // 
            obdavoToggleButton2.Id = "obdavoToggleButton2";
            obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("LargeImage", Dalratra.Properties.Resources.POSS) });
            obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            obdavoToggleButton2.MyGroupBox = GrGeneral;
            obdavoToggleButton2.Name = "obdavoToggleButton2";
            obdavoToggleButton2.Pressed = true;
            obdavoToggleButton2.RadioGroupName = "Tab";
            obdavoToggleButton2.Size = new System.Drawing.Size(128, 28);
            obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("LargeImage", Dalratra.Properties.Resources.POSS) });
            obdavoToggleButton2.TabIndex = 0;
            obdavoToggleButton2.Text = "4559BC0CE9CFEFBC99CEB5CABCC898C59530D8C59824D889D884D89330CAC29C3F2044";
            obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton2.Word = "4559BC0CE9CFEFBC99CEB5CABCC898C59530D8C59824D889D884D89330CAC29C3F2044";
            // 
            // GrGeneral
            // 
            GrGeneral.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrGeneral.BackColor = System.Drawing.Color.Transparent;
            GrGeneral.Controls.Add(Splt);
            GrGeneral.Location = new System.Drawing.Point(144, 63);
            GrGeneral.Name = "GrGeneral";
            GrGeneral.RelatedControl = obdavoToggleButton2;
            GrGeneral.ReplasmentLabel = "";
            GrGeneral.Size = new System.Drawing.Size(766, 463);
            GrGeneral.TabIndex = 84;
            GrGeneral.TabStop = false;
            GrGeneral.Text = "4559BC0CE9CFEFBC99CEB5CABCC898C59530D8C59824D889D884D89330CAC29C3F2044";
            GrGeneral.Word = "4559BC0CE9CFEFBC99CEB5CABCC898C59530D8C59824D889D884D89330CAC29C3F2044";
            // 
            // separator2
            // 
            separator2.Id = "separator2";
            separator2.Location = new System.Drawing.Point(2, 39);
            separator2.Name = "separator2";
            separator2.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            separator2.Size = new System.Drawing.Size(128, 5);
            separator2.TabIndex = 2;
            // 
            // obdavoToggleButton1
            // 
            obdavoToggleButton1.Id = "obdavoToggleButton1";
            obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("LargeImage", Dalratra.Properties.Resources.POSS) });
            obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            obdavoToggleButton1.MyGroupBox = GrInfo;
            obdavoToggleButton1.Name = "obdavoToggleButton1";
            obdavoToggleButton1.RadioGroupName = "Tab";
            obdavoToggleButton1.Size = new System.Drawing.Size(128, 28);
            obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("LargeImage", Dalratra.Properties.Resources.POSS) });
            obdavoToggleButton1.TabIndex = 9;
            obdavoToggleButton1.Text = "4559C3B5C6B8D88F2044";
            obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton1.Word = "4559C3B5C6B8D88F2044";
            // 
            // GrInfo
            // 
            GrInfo.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrInfo.BackColor = System.Drawing.Color.Transparent;
            GrInfo.Controls.Add(xtrSearchData3);
            GrInfo.Controls.Add(xtrSearchData2);
            GrInfo.Controls.Add(xtrSearchData1);
            GrInfo.Controls.Add(TxLatinName);
            GrInfo.Controls.Add(xtrDataText1);
            GrInfo.Controls.Add(NmbRate);
            GrInfo.Controls.Add(SrhCurrency);
            GrInfo.Controls.Add(SrhMainMethod);
            GrInfo.Controls.Add(LpActive);
            GrInfo.Controls.Add(Rdu1);
            GrInfo.Controls.Add(Rdu2);
            GrInfo.Location = new System.Drawing.Point(144, 63);
            GrInfo.Name = "GrInfo";
            GrInfo.RelatedControl = obdavoToggleButton1;
            GrInfo.ReplasmentLabel = "";
            GrInfo.Size = new System.Drawing.Size(766, 463);
            GrInfo.TabIndex = 85;
            GrInfo.TabStop = false;
            GrInfo.Text = "4559C3B5C6B8D88F2044";
            GrInfo.Visible = false;
            GrInfo.Word = "4559C3B5C6B8D88F2044";
            // 
            // xtrSearchData3
            // 
            xtrSearchData3.ClearOnNew = true;
            xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            xtrSearchData3.DefaultValue = "";
            xtrSearchData3.Id = "xtrSearchData1";
            xtrSearchData3.IsNeeded = false;
            xtrSearchData3.IsUnique = false;
            xtrSearchData3.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            xtrSearchData3.LabelText = "Branch";
            xtrSearchData3.LabelTip = "";
            xtrSearchData3.Location = new System.Drawing.Point(8, 165);
            xtrSearchData3.MaxLength = 256;
            xtrSearchData3.Name = "xtrSearchData3";
            xtrSearchData3.RelatedLabel = null;
            xtrSearchData3.SaveInField = "Branch";
            xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            xtrSearchData3.SearchCondition = "";
            xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData3.Size = new System.Drawing.Size(358, 21);
            xtrSearchData3.TabIndex = 26;
            xtrSearchData3.Text = "xtrSearchData1";
            xtrSearchData3.TextEditorWidth = 271;
            xtrSearchData3.Value = "";
            xtrSearchData3.ValueEquation = "";
            xtrSearchData3.Word = "Branch";
            // 
            // xtrSearchData2
            // 
            xtrSearchData2.ClearOnNew = true;
            xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            xtrSearchData2.DefaultValue = "";
            xtrSearchData2.Id = "xtrSearchData2";
            xtrSearchData2.IsNeeded = false;
            xtrSearchData2.IsUnique = false;
            xtrSearchData2.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            xtrSearchData2.LabelText = "Project";
            xtrSearchData2.LabelTip = "";
            xtrSearchData2.Location = new System.Drawing.Point(8, 131);
            xtrSearchData2.MaxLength = 256;
            xtrSearchData2.Name = "xtrSearchData2";
            xtrSearchData2.RelatedLabel = null;
            xtrSearchData2.SaveInField = "Project";
            xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            xtrSearchData2.SearchCondition = "";
            xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData2.Size = new System.Drawing.Size(358, 21);
            xtrSearchData2.TabIndex = 26;
            xtrSearchData2.Text = "xtrSearchData1";
            xtrSearchData2.TextEditorWidth = 271;
            xtrSearchData2.Value = "";
            xtrSearchData2.ValueEquation = "";
            xtrSearchData2.Word = "Project";
            // 
            // xtrSearchData1
            // 
            xtrSearchData1.ClearOnNew = true;
            xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            xtrSearchData1.DefaultValue = "";
            xtrSearchData1.Id = "xtrSearchData1";
            xtrSearchData1.IsNeeded = false;
            xtrSearchData1.IsUnique = false;
            xtrSearchData1.LabelAreaWidthTemplate = "بالانجليزية / باللاتيني";
            xtrSearchData1.LabelText = "مركز تكلفة";
            xtrSearchData1.LabelTip = "";
            xtrSearchData1.Location = new System.Drawing.Point(8, 97);
            xtrSearchData1.MaxLength = 256;
            xtrSearchData1.Name = "xtrSearchData1";
            xtrSearchData1.RelatedLabel = null;
            xtrSearchData1.SaveInField = "CostCenter";
            xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            xtrSearchData1.SearchCondition = "";
            xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData1.Size = new System.Drawing.Size(358, 21);
            xtrSearchData1.TabIndex = 25;
            xtrSearchData1.Text = "xtrSearchData1";
            xtrSearchData1.TextEditorWidth = 271;
            xtrSearchData1.Value = "";
            xtrSearchData1.ValueEquation = "";
            xtrSearchData1.Word = "مركز تكلفة";
            // 
            // separator1
            // 
            separator1.Id = "separator1";
            separator1.Location = new System.Drawing.Point(2, 76);
            separator1.Name = "separator1";
            separator1.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            separator1.Size = new System.Drawing.Size(128, 5);
            separator1.TabIndex = 10;
            // 
            // obdavoToggleButton3
            // 
            obdavoToggleButton3.Id = "obdavoToggleButton3";
            obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("LargeImage", Dalratra.Properties.Resources.POSS) });
            obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            obdavoToggleButton3.MyGroupBox = GrManufacturingStages;
            obdavoToggleButton3.Name = "obdavoToggleButton3";
            obdavoToggleButton3.RadioGroupName = "Tab";
            obdavoToggleButton3.Size = new System.Drawing.Size(128, 28);
            obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] { new Elegant.Ui.ControlImage("LargeImage", Dalratra.Properties.Resources.POSS) });
            obdavoToggleButton3.TabIndex = 11;
            obdavoToggleButton3.Text = "4559CDC6C2D196CEB9CC9D2044";
            obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            obdavoToggleButton3.Word = "4559CDC6C2D196CEB9CC9D2044";
            // 
            // GrManufacturingStages
            // 
            GrManufacturingStages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            GrManufacturingStages.BackColor = System.Drawing.Color.Transparent;
            GrManufacturingStages.Controls.Add(TvManufactringStages);
            GrManufacturingStages.Location = new System.Drawing.Point(144, 63);
            GrManufacturingStages.Name = "GrManufacturingStages";
            GrManufacturingStages.RelatedControl = obdavoToggleButton3;
            GrManufacturingStages.ReplasmentLabel = "";
            GrManufacturingStages.Size = new System.Drawing.Size(766, 463);
            GrManufacturingStages.TabIndex = 86;
            GrManufacturingStages.TabStop = false;
            GrManufacturingStages.Text = "4559CDC6C2D196CEB9CC9D2044";
            GrManufacturingStages.Visible = false;
            GrManufacturingStages.Word = "4559CDC6C2D196CEB9CC9D2044";
            // 
            // TvManufactringStages
            // 
            TvManufactringStages.AfectRowSaveEvent = false;
            TvManufactringStages.AllowAddRows = true;
            TvManufactringStages.AllowDeleteRows = true;
            TvManufactringStages.AllowRemoveSeparateCol = true;
            TvManufactringStages.AllowUserToSortData = true;
            TvManufactringStages.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            TvManufactringStages.AutoLoadData = true;
            TvManufactringStages.AutoRecalculate = true;
            TvManufactringStages.AutoSaveData = true;
            TvManufactringStages.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvManufactringStages.BackColorOddRows = System.Drawing.Color.White;
            TvManufactringStages.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            TvManufactringStages.ClearOnNew = true;
            TvManufactringStages.Color_CurrentCell = System.Drawing.Color.Empty;
            TvManufactringStages.Color_HoverCell = System.Drawing.Color.Empty;
            TvManufactringStages.CurrencyField = "";
            TvManufactringStages.CustomShowSource = "";
            TvManufactringStages.EndEditByArrows = true;
            TvManufactringStages.Header.Height = 20;
            TvManufactringStages.IsNeeded = false;
            TvManufactringStages.Location = new System.Drawing.Point(10, 20);
            TvManufactringStages.MainField = "ItemCode";
            TvManufactringStages.MinRowsCount = 25;
            TvManufactringStages.Name = "EGInputAcc";
            TvManufactringStages.NeedToSetChange = true;
            TvManufactringStages.ProcessEnter = false;
            TvManufactringStages.ProcessTab = false;
            TvManufactringStages.RecordGuideField = "";
            TvManufactringStages.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.ClickCell;
            TvManufactringStages.SaveinTable = "ManufactureModels_ManufacturingStages";
            TvManufactringStages.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            TvManufactringStages.ShowControlsInAllCells = false;
            TvManufactringStages.ShowNumbers = true;
            TvManufactringStages.ShowUnifyWidthMenu = true;
            TvManufactringStages.Size = new System.Drawing.Size(745, 432);
            TvManufactringStages.TabIndex = 0;
            TvManufactringStages.UniqueRowKey = false;
            TvManufactringStages.UseProgramStyle = true;
            TvManufactringStages.WindowKey = "";
            TvManufactringStages.Word = "";
            // 
            // separator5
            // 
            separator5.Id = "separator5";
            separator5.Location = new System.Drawing.Point(2, 113);
            separator5.Name = "separator5";
            separator5.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            separator5.Size = new System.Drawing.Size(128, 5);
            separator5.TabIndex = 8;
            // 
            // ManufactureModel
            // 
            AllowPrinting = true;
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CardCurrency = SrhCurrency;
            CardRate = NmbRate;
            ClientSize = new System.Drawing.Size(918, 561);
            Controls.Add(obdavoNavigationBar1);
            Controls.Add(ChkClassificationCard);
            Controls.Add(xtrDataDate1);
            Controls.Add(xtrDataNumber1);
            Controls.Add(securityComboBox1);
            Controls.Add(TxCode);
            Controls.Add(TxItemName);
            Controls.Add(GrGeneral);
            Controls.Add(GrManufacturingStages);
            Controls.Add(GrInfo);
            Name = "ManufactureModel";
            SaveInTable = "ManufactureModels";
            Text = "تصنيع آلي";
            Word = "تصنيع آلي";
            DataUpdateSuccessfully += ManufactureModel_DataUpdateSuccessfully;
            DataInsertedSuccessfully += ManufactureModel_DataInsertedSuccessfully;
            DataRecordLoaded += ManufactureModel_DataRecordLoaded;
            DataRecordNew += ManufactureModel_DataRecordNew;
            FormLoaded += ManufactureModel_FormLoaded;
            FormWillBeLoad += ManufactureModel_FormWillBeLoad;
            Shown += ManufactureModel_Shown;
            Controls.SetChildIndex(GrInfo, 0);
            Controls.SetChildIndex(GrManufacturingStages, 0);
            Controls.SetChildIndex(GrGeneral, 0);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(TxItemName, 0);
            Controls.SetChildIndex(TxCode, 0);
            Controls.SetChildIndex(securityComboBox1, 0);
            Controls.SetChildIndex(xtrDataNumber1, 0);
            Controls.SetChildIndex(xtrDataDate1, 0);
            Controls.SetChildIndex(ChkClassificationCard, 0);
            Controls.SetChildIndex(obdavoNavigationBar1, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            Splt.Panel1.ResumeLayout(false);
            Splt.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)Splt).EndInit();
            Splt.ResumeLayout(false);
            obdavoSplitContainer2.Panel1.ResumeLayout(false);
            obdavoSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer2).EndInit();
            obdavoSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)EGOutputItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)EGOutputAcc).EndInit();
            obdavoSplitContainer3.Panel1.ResumeLayout(false);
            obdavoSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer3).EndInit();
            obdavoSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)EGInputItems).EndInit();
            ((System.ComponentModel.ISupportInitialize)EGInputAcc).EndInit();
            obdavoNavigationBar1.ResumeLayout(false);
            obdavoNavigationBar1.PerformLayout();
            GrGeneral.ResumeLayout(false);
            GrInfo.ResumeLayout(false);
            GrInfo.PerformLayout();
            GrManufacturingStages.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvManufactringStages).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
