namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class ProductionOrder
    {
        /// <summary>
        /// المتطلبات المطلوبة لمصمم النماذج
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// تحرير أي موارد كانت قيد الاستخدام.
        /// </summary>
        /// <param name="disposing">صواب إذا كان يجب التخلص من الموارد المدارة، خطأ بخلاف ذلك.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code Windows Form Designer generated

        /// <summary>
        /// الطريقة المطلوبة للمصمم - لا تعدل
        /// المحتوى بهذه الطريقة باستخدام محرر التعليمات البرمجية.
        /// </summary>
        private void InitializeComponent()
        {
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrItems = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvItems = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator1 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhCurrentStage = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhBranch1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCost1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxNotes = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.InDate2 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.separator2 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrRelatedItems = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvRItems = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator3 = new Elegant.Ui.Separator();
            this.BtRTotItems = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrRelatedItemsTotals = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvRTotItems = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator4 = new Elegant.Ui.Separator();
            this.BillDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EdDoneIN = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.BtCalculate = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrDataDate1 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrToggleButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvItems)).BeginInit();
            this.GrGeneral.SuspendLayout();
            this.GrRelatedItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvRItems)).BeginInit();
            this.GrRelatedItemsTotals.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvRTotItems)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(870, 512);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(776, 512);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(682, 512);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(588, 512);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(494, 512);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(397, 512);
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.BtRTotItems);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Id = "0D780061-A3BA-4927-86BF-017974EA49C4";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 75);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 344);
            this.obdavoNavigationBar1.TabIndex = 9;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "5B3C583F-1410-4235-B99F-7D0126FB06D3";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "FA730D92-3A6B-4b04-B0A0-FDC10428F436";
            this.obdavoToggleButton2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 9);
            this.obdavoToggleButton2.MyGroupBox = this.GrItems;
            this.obdavoToggleButton2.Name = "ETIngBt_Main";
            this.obdavoToggleButton2.Pressed = true;
            this.obdavoToggleButton2.RadioGroupName = "335681E1-32A0-4f62-96F7-09A290E14D15";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton2.TabIndex = 0;
            this.obdavoToggleButton2.Text = "الصنف";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "الصنف";
            // 
            // GrItems
            // 
            this.GrItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrItems.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.GrItems.Controls.Add(this.TvItems);
            this.GrItems.Location = new System.Drawing.Point(129, 75);
            this.GrItems.Name = "IxmetecObdavoGroupBox1";
            this.GrItems.RelatedControl = this.obdavoToggleButton2;
            this.GrItems.ReplasmentLabel = "";
            this.GrItems.Size = new System.Drawing.Size(827, 427);
            this.GrItems.TabIndex = 83;
            this.GrItems.TabStop = false;
            this.GrItems.Text = "الصنف";
            this.GrItems.Word = "الصنف";
            // 
            // TvItems
            // 
            this.TvItems.AfectRowSaveEvent = false;
            this.TvItems.AllowAddRows = true;
            this.TvItems.AllowDeleteRows = true;
            this.TvItems.AllowRemoveSeparateCol = true;
            this.TvItems.AllowUserToSortData = true;
            this.TvItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvItems.AutoLoadData = true;
            this.TvItems.AutoRecalculate = true;
            this.TvItems.AutoSaveData = true;
            this.TvItems.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvItems.BackColorOddRows = System.Drawing.Color.White;
            this.TvItems.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3DIn;
            this.TvItems.ClearOnNew = true;
            this.TvItems.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvItems.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvItems.CurrencyField = "";
            this.TvItems.CustomShowSource = "";
            this.TvItems.EndEditByArrows = true;
            this.TvItems.Header.Height = 20;
            this.TvItems.IsNeeded = true;
            this.TvItems.Location = new System.Drawing.Point(10, 20);
            this.TvItems.MainField = "Code";
            this.TvItems.MinRowsCount = 100;
            this.TvItems.Name = "TvDistrubation";
            this.TvItems.NeedToSetChange = true;
            this.TvItems.ProcessEnter = false;
            this.TvItems.ProcessTab = false;
            this.TvItems.RecordGuideField = "";
            this.TvItems.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.DrawFocusRectByCells;
            this.TvItems.SaveinTable = "ManFactSond";
            this.TvItems.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvItems.ShowControlsInAllCells = false;
            this.TvItems.ShowNumbers = true;
            this.TvItems.Size = new System.Drawing.Size(805, 390);
            this.TvItems.TabIndex = 3;
            this.TvItems.UniqueRowKey = false;
            this.TvItems.UseProgramStyle = true;
            this.TvItems.WindowKey = "";
            this.TvItems.Word = "";
            // 
            // separator1
            // 
            this.separator1.Id = "91C46B2F-4792-484d-A8FB-8FB390EC417C";
            this.separator1.Location = new System.Drawing.Point(2, 39);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "FA730D92-3A6B-4b04-B0A0-FDC10428F436";
            this.obdavoToggleButton1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 46);
            this.obdavoToggleButton1.MyGroupBox = this.GrGeneral;
            this.obdavoToggleButton1.Name = "ETIngBt_Main";
            this.obdavoToggleButton1.RadioGroupName = "335681E1-32A0-4f62-96F7-09A290E14D15";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton1.TabIndex = 9;
            this.obdavoToggleButton1.Text = "عام";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "عام";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.GrGeneral.Controls.Add(this.SrhCurrentStage);
            this.GrGeneral.Controls.Add(this.SrhBranch1);
            this.GrGeneral.Controls.Add(this.SrhProject1);
            this.GrGeneral.Controls.Add(this.SrhCost1);
            this.GrGeneral.Controls.Add(this.SrhStore1);
            this.GrGeneral.Controls.Add(this.SrhAgent1);
            this.GrGeneral.Controls.Add(this.TxNotes);
            this.GrGeneral.Controls.Add(this.InDate2);
            this.GrGeneral.Location = new System.Drawing.Point(129, 75);
            this.GrGeneral.Name = "EdNeedGroup";
            this.GrGeneral.RelatedControl = this.obdavoToggleButton1;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(827, 427);
            this.GrGeneral.TabIndex = 84;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Text = "عام";
            this.GrGeneral.Visible = false;
            this.GrGeneral.Word = "عام";
            // 
            // SrhCurrentStage
            // 
            this.SrhCurrentStage.ClearOnNew = true;
            this.SrhCurrentStage.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCurrentStage.DefaultValue = "";
            this.SrhCurrentStage.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.SrhCurrentStage.IsNeeded = false;
            this.SrhCurrentStage.IsUnique = false;
            this.SrhCurrentStage.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.SrhCurrentStage.LabelText = "هنا الطلب";
            this.SrhCurrentStage.LabelTip = "";
            this.SrhCurrentStage.Location = new System.Drawing.Point(11, 227);
            this.SrhCurrentStage.MaxLength = 256;
            this.SrhCurrentStage.Name = "SrhType";
            this.SrhCurrentStage.ReadOnly = true;
            this.SrhCurrentStage.RelatedLabel = null;
            this.SrhCurrentStage.SaveInField = "UpdatNote";
            this.SrhCurrentStage.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCurrentStage.SearchCondition = "";
            this.SrhCurrentStage.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrentStage.Size = new System.Drawing.Size(322, 21);
            this.SrhCurrentStage.TabIndex = 57;
            this.SrhCurrentStage.Text = " ";
            this.SrhCurrentStage.TextEditorWidth = 253;
            this.SrhCurrentStage.Value = "";
            this.SrhCurrentStage.ValueEquation = "";
            this.SrhCurrentStage.Visible = false;
            this.SrhCurrentStage.Word = "هنا الطلب";
            // 
            // SrhBranch1
            // 
            this.SrhBranch1.ClearOnNew = true;
            this.SrhBranch1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhBranch1.DefaultValue = "";
            this.SrhBranch1.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.SrhBranch1.IsNeeded = false;
            this.SrhBranch1.IsUnique = false;
            this.SrhBranch1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.SrhBranch1.LabelText = "هنا الفرع";
            this.SrhBranch1.LabelTip = "";
            this.SrhBranch1.Location = new System.Drawing.Point(11, 197);
            this.SrhBranch1.MaxLength = 256;
            this.SrhBranch1.Name = "EdDesign";
            this.SrhBranch1.RelatedLabel = null;
            this.SrhBranch1.SaveInField = "Branch";
            this.SrhBranch1.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.SrhBranch1.SearchCondition = "";
            this.SrhBranch1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch1.Size = new System.Drawing.Size(322, 21);
            this.SrhBranch1.TabIndex = 57;
            this.SrhBranch1.Text = " ";
            this.SrhBranch1.TextEditorWidth = 253;
            this.SrhBranch1.Value = "";
            this.SrhBranch1.ValueEquation = "";
            this.SrhBranch1.Word = "هنا الفرع";
            // 
            // SrhProject1
            // 
            this.SrhProject1.ClearOnNew = true;
            this.SrhProject1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhProject1.DefaultValue = "";
            this.SrhProject1.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.SrhProject1.IsNeeded = false;
            this.SrhProject1.IsUnique = false;
            this.SrhProject1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.SrhProject1.LabelText = "المشروع";
            this.SrhProject1.LabelTip = "";
            this.SrhProject1.Location = new System.Drawing.Point(11, 168);
            this.SrhProject1.MaxLength = 256;
            this.SrhProject1.Name = "EdRefrenc";
            this.SrhProject1.RelatedLabel = null;
            this.SrhProject1.SaveInField = "Project";
            this.SrhProject1.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.SrhProject1.SearchCondition = "";
            this.SrhProject1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject1.Size = new System.Drawing.Size(322, 21);
            this.SrhProject1.TabIndex = 55;
            this.SrhProject1.Text = " ";
            this.SrhProject1.TextEditorWidth = 253;
            this.SrhProject1.Value = "";
            this.SrhProject1.ValueEquation = "";
            this.SrhProject1.Word = "المشروع";
            // 
            // SrhCost1
            // 
            this.SrhCost1.ClearOnNew = true;
            this.SrhCost1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCost1.DefaultValue = "";
            this.SrhCost1.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.SrhCost1.IsNeeded = false;
            this.SrhCost1.IsUnique = false;
            this.SrhCost1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.SrhCost1.LabelText = "مرکز الکلفة";
            this.SrhCost1.LabelTip = "";
            this.SrhCost1.Location = new System.Drawing.Point(11, 139);
            this.SrhCost1.MaxLength = 256;
            this.SrhCost1.Name = "EdTransactEmp";
            this.SrhCost1.RelatedLabel = null;
            this.SrhCost1.SaveInField = "CostCenter";
            this.SrhCost1.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.SrhCost1.SearchCondition = "";
            this.SrhCost1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCost1.Size = new System.Drawing.Size(322, 21);
            this.SrhCost1.TabIndex = 54;
            this.SrhCost1.Text = " ";
            this.SrhCost1.TextEditorWidth = 253;
            this.SrhCost1.Value = "";
            this.SrhCost1.ValueEquation = "";
            this.SrhCost1.Word = "مرکز الکلفة";
            // 
            // SrhStore1
            // 
            this.SrhStore1.ClearOnNew = true;
            this.SrhStore1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhStore1.DefaultValue = "";
            this.SrhStore1.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.SrhStore1.IsNeeded = false;
            this.SrhStore1.IsUnique = false;
            this.SrhStore1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.SrhStore1.LabelText = "المخزن";
            this.SrhStore1.LabelTip = "";
            this.SrhStore1.Location = new System.Drawing.Point(11, 81);
            this.SrhStore1.MaxLength = 256;
            this.SrhStore1.Name = "EdSt";
            this.SrhStore1.RelatedLabel = null;
            this.SrhStore1.SaveInField = "Store";
            this.SrhStore1.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.SrhStore1.SearchCondition = "";
            this.SrhStore1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore1.Size = new System.Drawing.Size(322, 21);
            this.SrhStore1.TabIndex = 53;
            this.SrhStore1.Text = " ";
            this.SrhStore1.TextEditorWidth = 253;
            this.SrhStore1.Value = "";
            this.SrhStore1.ValueEquation = "";
            this.SrhStore1.Word = "المخزن";
            // 
            // SrhAgent1
            // 
            this.SrhAgent1.ClearOnNew = true;
            this.SrhAgent1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhAgent1.DefaultValue = "";
            this.SrhAgent1.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.SrhAgent1.IsNeeded = false;
            this.SrhAgent1.IsUnique = false;
            this.SrhAgent1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.SrhAgent1.LabelText = "العميل";
            this.SrhAgent1.LabelTip = "";
            this.SrhAgent1.Location = new System.Drawing.Point(11, 52);
            this.SrhAgent1.MaxLength = 256;
            this.SrhAgent1.Name = "EdSource";
            this.SrhAgent1.RelatedLabel = null;
            this.SrhAgent1.SaveInField = "Agent";
            this.SrhAgent1.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.SrhAgent1.SearchCondition = "";
            this.SrhAgent1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent1.Size = new System.Drawing.Size(322, 21);
            this.SrhAgent1.TabIndex = 52;
            this.SrhAgent1.Text = " ";
            this.SrhAgent1.TextEditorWidth = 253;
            this.SrhAgent1.Value = "";
            this.SrhAgent1.ValueEquation = "";
            this.SrhAgent1.Word = "العميل";
            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.TxNotes.LabelText = "التفاصيل";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(11, 110);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "EdRefrenceBill";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "Note";
            this.TxNotes.Size = new System.Drawing.Size(420, 21);
            this.TxNotes.TabIndex = 56;
            this.TxNotes.TextEditorWidth = 351;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "التفاصيل";
            // 
            // InDate2
            // 
            this.InDate2.AllowNullValues = true;
            this.InDate2.DateFormat = Dalratra.DateFormats.MinusShort;
            this.InDate2.DateType = Dalratra.IDateType.Miladi;
            this.InDate2.DateValue = 45418D;
            this.InDate2.DefaultValue = new System.DateTime(((long)(0)));
            this.InDate2.Id = "8BE293A5-FFE4-498d-84B5-A356653D01E2";
            this.InDate2.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.InDate2.LabelText = "تاريخ المرحلة";
            this.InDate2.Location = new System.Drawing.Point(11, 23);
            this.InDate2.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate2.Name = "EdDate2";
            this.InDate2.OnlyDate = false;
            this.InDate2.RelatedTimeControl = null;
            this.InDate2.SaveInField = "BillDate2";
            this.InDate2.Size = new System.Drawing.Size(219, 21);
            this.InDate2.TabIndex = 13;
            this.InDate2.Text = "  /  / ";
            this.InDate2.TextEditorWidth = 150;
            this.InDate2.Value = new System.DateTime(2024, 5, 8, 0, 0, 0, 0);
            this.InDate2.ValueEquation = "";
            this.InDate2.Word = "تاريخ المرحلة";
            // 
            // separator2
            // 
            this.separator2.Id = "91C46B2F-4792-484d-A8FB-8FB390EC417C";
            this.separator2.Location = new System.Drawing.Point(2, 76);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "FA730D92-3A6B-4b04-B0A0-FDC10428F436";
            this.obdavoToggleButton3.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 83);
            this.obdavoToggleButton3.MyGroupBox = this.GrRelatedItems;
            this.obdavoToggleButton3.Name = "ETIngBt_Items";
            this.obdavoToggleButton3.RadioGroupName = "335681E1-32A0-4f62-96F7-09A290E14D15";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.obdavoToggleButton3.TabIndex = 12;
            this.obdavoToggleButton3.Text = "المتطلبات";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "المتطلبات";
            // 
            // GrRelatedItems
            // 
            this.GrRelatedItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrRelatedItems.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.GrRelatedItems.Controls.Add(this.TvRItems);
            this.GrRelatedItems.Location = new System.Drawing.Point(129, 75);
            this.GrRelatedItems.Name = "IxmetecObdavoGroupBox2";
            this.GrRelatedItems.RelatedControl = this.obdavoToggleButton3;
            this.GrRelatedItems.ReplasmentLabel = "";
            this.GrRelatedItems.Size = new System.Drawing.Size(827, 427);
            this.GrRelatedItems.TabIndex = 88;
            this.GrRelatedItems.TabStop = false;
            this.GrRelatedItems.Text = "المتطلبات";
            this.GrRelatedItems.Visible = false;
            this.GrRelatedItems.Word = "المتطلبات";
            // 
            // TvRItems
            // 
            this.TvRItems.AfectRowSaveEvent = false;
            this.TvRItems.AllowAddRows = true;
            this.TvRItems.AllowDeleteRows = true;
            this.TvRItems.AllowRemoveSeparateCol = true;
            this.TvRItems.AllowUserToSortData = true;
            this.TvRItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvRItems.AutoLoadData = true;
            this.TvRItems.AutoRecalculate = false;
            this.TvRItems.AutoSaveData = true;
            this.TvRItems.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvRItems.BackColorOddRows = System.Drawing.Color.White;
            this.TvRItems.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3DIn;
            this.TvRItems.ClearOnNew = true;
            this.TvRItems.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvRItems.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvRItems.CurrencyField = "";
            this.TvRItems.CustomShowSource = "";
            this.TvRItems.EndEditByArrows = true;
            this.TvRItems.Header.Height = 20;
            this.TvRItems.IsNeeded = false;
            this.TvRItems.Location = new System.Drawing.Point(10, 20);
            this.TvRItems.MainField = "Code";
            this.TvRItems.MinRowsCount = 100;
            this.TvRItems.Name = "TvDistrubation";
            this.TvRItems.NeedToSetChange = true;
            this.TvRItems.ProcessEnter = false;
            this.TvRItems.ProcessTab = false;
            this.TvRItems.ReadOnly = true;
            this.TvRItems.RecordGuideField = "";
            this.TvRItems.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.DrawFocusRectByCells;
            this.TvRItems.SaveinTable = "ManFactSond";
            this.TvRItems.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvRItems.ShowControlsInAllCells = false;
            this.TvRItems.ShowNumbers = true;
            this.TvRItems.Size = new System.Drawing.Size(805, 390);
            this.TvRItems.TabIndex = 3;
            this.TvRItems.UniqueRowKey = false;
            this.TvRItems.UseProgramStyle = true;
            this.TvRItems.WindowKey = "";
            this.TvRItems.Word = "";
            // 
            // separator3
            // 
            this.separator3.Id = "A22270B3-C7CF-44a9-B153-8AE4F039C7E1";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 11;
            // 
            // BtRTotItems
            // 
            this.BtRTotItems.Id = "FA730D92-3A6B-4b04-B0A0-FDC10428F436";
            this.BtRTotItems.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.BtRTotItems.Location = new System.Drawing.Point(2, 120);
            this.BtRTotItems.MyGroupBox = this.GrRelatedItemsTotals;
            this.BtRTotItems.Name = "obdavoToggleButton4";
            this.BtRTotItems.RadioGroupName = "335681E1-32A0-4f62-96F7-09A290E14D15";
            this.BtRTotItems.Size = new System.Drawing.Size(111, 28);
            this.BtRTotItems.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", global::Dalratra.Properties.Resources.POSS)});
            this.BtRTotItems.TabIndex = 14;
            this.BtRTotItems.Text = "المتطلبات";
            this.BtRTotItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtRTotItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtRTotItems.Word = "المتطلبات";
            // 
            // GrRelatedItemsTotals
            // 
            this.GrRelatedItemsTotals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrRelatedItemsTotals.BackColor = System.Drawing.Color.Transparent;
            // 
            // 
            // 
            this.GrRelatedItemsTotals.Controls.Add(this.TvRTotItems);
            this.GrRelatedItemsTotals.Location = new System.Drawing.Point(129, 75);
            this.GrRelatedItemsTotals.Name = "obdavoGroupBox1";
            this.GrRelatedItemsTotals.RelatedControl = this.BtRTotItems;
            this.GrRelatedItemsTotals.ReplasmentLabel = "";
            this.GrRelatedItemsTotals.Size = new System.Drawing.Size(827, 427);
            this.GrRelatedItemsTotals.TabIndex = 89;
            this.GrRelatedItemsTotals.TabStop = false;
            this.GrRelatedItemsTotals.Visible = false;
            this.GrRelatedItemsTotals.Word = "";
            // 
            // TvRTotItems
            // 
            this.TvRTotItems.AfectRowSaveEvent = false;
            this.TvRTotItems.AllowAddRows = true;
            this.TvRTotItems.AllowDeleteRows = true;
            this.TvRTotItems.AllowRemoveSeparateCol = true;
            this.TvRTotItems.AllowUserToSortData = true;
            this.TvRTotItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvRTotItems.AutoLoadData = true;
            this.TvRTotItems.AutoRecalculate = false;
            this.TvRTotItems.AutoSaveData = true;
            this.TvRTotItems.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvRTotItems.BackColorOddRows = System.Drawing.Color.White;
            this.TvRTotItems.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3DIn;
            this.TvRTotItems.ClearOnNew = true;
            this.TvRTotItems.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvRTotItems.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvRTotItems.CurrencyField = "";
            this.TvRTotItems.CustomShowSource = "";
            this.TvRTotItems.EndEditByArrows = true;
            this.TvRTotItems.Header.Height = 20;
            this.TvRTotItems.IsNeeded = false;
            this.TvRTotItems.Location = new System.Drawing.Point(10, 20);
            this.TvRTotItems.MainField = "Code";
            this.TvRTotItems.MinRowsCount = 100;
            this.TvRTotItems.Name = "TvDistrubation";
            this.TvRTotItems.NeedToSetChange = true;
            this.TvRTotItems.ProcessEnter = false;
            this.TvRTotItems.ProcessTab = false;
            this.TvRTotItems.ReadOnly = true;
            this.TvRTotItems.RecordGuideField = "";
            this.TvRTotItems.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.DrawFocusRectByCells;
            this.TvRTotItems.SaveinTable = "ManFactSond";
            this.TvRTotItems.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvRTotItems.ShowControlsInAllCells = false;
            this.TvRTotItems.ShowNumbers = true;
            this.TvRTotItems.Size = new System.Drawing.Size(805, 390);
            this.TvRTotItems.TabIndex = 3;
            this.TvRTotItems.UniqueRowKey = false;
            this.TvRTotItems.UseProgramStyle = true;
            this.TvRTotItems.WindowKey = "";
            this.TvRTotItems.Word = "";
            // 
            // separator4
            // 
            this.separator4.Id = "DE265D30-502C-433a-8513-469FD75B016F";
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Vertical;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 13;
            // 
            // BillDate
            // 
            this.BillDate.AllowNullValues = false;
            this.BillDate.DateFormat = Dalratra.DateFormats.MinusShort;
            this.BillDate.DateType = Dalratra.IDateType.Miladi;
            this.BillDate.DateValue = 45418D;
            this.BillDate.DefaultValue = new System.DateTime(((long)(0)));
            this.BillDate.Id = "12771E34-DB34-4ba1-A185-817952005965";
            this.BillDate.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.BillDate.LabelText = "التاريخ";
            this.BillDate.Location = new System.Drawing.Point(9, 42);
            this.BillDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.BillDate.Name = "BillDate";
            this.BillDate.OnlyDate = false;
            this.BillDate.RelatedTimeControl = null;
            this.BillDate.SaveInField = "ManFactDate";
            this.BillDate.Size = new System.Drawing.Size(219, 21);
            this.BillDate.TabIndex = 87;
            this.BillDate.Text = "  /  / ";
            this.BillDate.TextEditorWidth = 150;
            this.BillDate.Value = new System.DateTime(2024, 5, 8, 0, 0, 0, 0);
            this.BillDate.ValueEquation = "";
            this.BillDate.Word = "التاريخ";
            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = Dalratra.DateFormats.MinusShort;
            this.EdDoneIN.DateType = Dalratra.IDateType.Miladi;
            this.EdDoneIN.DateValue = 45418D;
            this.EdDoneIN.DefaultValue = new System.DateTime(((long)(0)));
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "3D28F64E-FC7D-4236-840E-EF6C3CC5EE7F";
            this.EdDoneIN.LabelAreaWidthTemplate = "mmmmmmmmmmmmmmm";
            this.EdDoneIN.LabelText = "تاريخ البدء فعليا";
            this.EdDoneIN.Location = new System.Drawing.Point(431, 9);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "DoneDate";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "ManFactStart";
            this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
            this.EdDoneIN.TabIndex = 86;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "  /  / ";
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new System.DateTime(2024, 5, 8, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاريخ البدء فعليا";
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
            this.xtrDataNumber1.FormatCostom = "00000";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "718AA837-7CFB-4ab1-9BE6-AEC5DEAD054E";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.xtrDataNumber1.LabelText = "رقم الطلب";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(9, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "BatchNumber";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Code";
            this.xtrDataNumber1.Size = new System.Drawing.Size(219, 21);
            this.xtrDataNumber1.TabIndex = 84;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = "000";
            this.xtrDataNumber1.TextEditorWidth = 150;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "رقم الطلب";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "6870E69A-4FCC-40ff-BC5C-B240E7037EE9";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "mmmmmmmmmmmmmmmmmmmmmmmm";
            this.securityComboBox1.LabelText = "نوع الطلب";
            this.securityComboBox1.Location = new System.Drawing.Point(239, 9);
            this.securityComboBox1.Name = "EdType";
            this.securityComboBox1.Size = new System.Drawing.Size(179, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 85;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 109;
            // 
            // BtCalculate
            // 
            this.BtCalculate.Id = "9B6C4255-BFA5-4843-B708-7FEC009C67E6";
            this.BtCalculate.Location = new System.Drawing.Point(468, 42);
            this.BtCalculate.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtCalculate.Name = "BtUpDateOrder";
            this.BtCalculate.Size = new System.Drawing.Size(133, 23);
            this.BtCalculate.TabIndex = 90;
            this.BtCalculate.Text = "تحديث الاجماليات";
            this.BtCalculate.Word = "تحديث الاجماليات";
            this.BtCalculate.Click += new System.EventHandler(this.BtCalculate_Click);
            // 
            // xtrDataDate1
            // 
            this.xtrDataDate1.AllowNullValues = false;
            this.xtrDataDate1.DateFormat = Dalratra.DateFormats.MinusShort;
            this.xtrDataDate1.DateType = Dalratra.IDateType.Miladi;
            this.xtrDataDate1.DateValue = 45418D;
            this.xtrDataDate1.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate1.Id = "915192BA-D408-46a4-93BB-77F980CBCAB1";
            this.xtrDataDate1.LabelAreaWidthTemplate = "mmmmmmmmmmm";
            this.xtrDataDate1.LabelText = "آخر تحديث";
            this.xtrDataDate1.Location = new System.Drawing.Point(239, 42);
            this.xtrDataDate1.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate1.Name = "xtrDataDate1";
            this.xtrDataDate1.OnlyDate = false;
            this.xtrDataDate1.RelatedTimeControl = null;
            this.xtrDataDate1.SaveInField = "BillDate";
            this.xtrDataDate1.Size = new System.Drawing.Size(219, 21);
            this.xtrDataDate1.TabIndex = 87;
            this.xtrDataDate1.Text = "  /  / ";
            this.xtrDataDate1.TextEditorWidth = 150;
            this.xtrDataDate1.Value = new System.DateTime(2024, 5, 8, 0, 0, 0, 0);
            this.xtrDataDate1.ValueEquation = "";
            this.xtrDataDate1.Word = "آخر تحديث";
            // 
            // xtrToggleButton1
            // 
            this.xtrToggleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrToggleButton1.Id = "D6049428-3E4F-4a9d-9194-FC491FAF0C56";
            this.xtrToggleButton1.Location = new System.Drawing.Point(182, 512);
            this.xtrToggleButton1.Name = "xtrToggleButton1";
            this.xtrToggleButton1.Size = new System.Drawing.Size(188, 23);
            this.xtrToggleButton1.TabIndex = 91;
            this.xtrToggleButton1.Word = "";
            // 
            // xtrButton1
            // 
            this.xtrButton1.Id = "CC5C7A2B-49DA-43a9-91DE-E6C4D7EEB0F9";
            this.xtrButton1.Location = new System.Drawing.Point(611, 42);
            this.xtrButton1.MyCommand = Dalratra.Classes.FormCommand.None;
            this.xtrButton1.Name = "BtUpDateOrder";
            this.xtrButton1.Size = new System.Drawing.Size(133, 23);
            this.xtrButton1.TabIndex = 90;
            this.xtrButton1.Text = "ترحيل الرصيد";
            this.xtrButton1.Word = "ترحيل الرصيد";
            this.xtrButton1.Click += new System.EventHandler(this.XtrButton1_Click);
            // 
            // ProductionOrder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(966, 542);
            this.Controls.Add(this.xtrToggleButton1);
            this.Controls.Add(this.xtrButton1);
            this.Controls.Add(this.BtCalculate);
            this.Controls.Add(this.xtrDataDate1);
            this.Controls.Add(this.BillDate);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrRelatedItemsTotals);
            this.Controls.Add(this.GrRelatedItems);
            this.Controls.Add(this.GrItems);
            this.Name = "ProductionOrder";
            this.PostedField = "Posted";
            this.SaveInTable = "ManufacutreBills";
            this.Text = "أمر التصنيع";
            this.Word = "أمر التصنيع";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.ProductionOrder_BeforeDataSave);
            this.FormLoaded += new System.EventHandler(this.ProductionOrder_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.ProductionOrder_FormWillBeLoad);
            this.Controls.SetChildIndex(this.GrItems, 0);
            this.Controls.SetChildIndex(this.GrRelatedItems, 0);
            this.Controls.SetChildIndex(this.GrRelatedItemsTotals, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.BillDate, 0);
            this.Controls.SetChildIndex(this.xtrDataDate1, 0);
            this.Controls.SetChildIndex(this.BtCalculate, 0);
            this.Controls.SetChildIndex(this.xtrButton1, 0);
            this.Controls.SetChildIndex(this.xtrToggleButton1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvItems)).EndInit();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrRelatedItems.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvRItems)).EndInit();
            this.GrRelatedItemsTotals.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvRTotItems)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton2;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrItems;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvItems;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton1;
        private Elegant.Ui.Separator separator1;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate BillDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdDoneIN;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate InDate2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCost1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhStore1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxNotes;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton obdavoToggleButton3;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrRelatedItems;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvRItems;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrRelatedItemsTotals;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvRTotItems;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton BtRTotItems;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtCalculate;
        public Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrToggleButton xtrToggleButton1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrentStage;
    }
}
