namespace Dalratra.Forms.DataEntry.Tools
{
    partial class UsersGroupsAdministrationOLD
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UsersGroupsAdministrationOLD));
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern1 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern1 = new EvteRio.Windows.iGridLib.iGCellPattern();
            EvteRio.Windows.iGridLib.iGRowPattern iGRowPattern2 = new EvteRio.Windows.iGridLib.iGRowPattern();
            EvteRio.Windows.iGridLib.iGCellPattern iGCellPattern2 = new EvteRio.Windows.iGridLib.iGCellPattern();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator1 = new Elegant.Ui.Separator();
            this.toggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrProcesses = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvOptn = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TvMnus = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.separator2 = new Elegant.Ui.Separator();
            this.toggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrCards = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGCards = new Dalratra.Controls.ForProgram.AuthGrid();
            this.authGrid1DefaultCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.authGrid1DefaultColHdrStyle1 = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.authGrid1RowTextColCellStyle1 = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.separator3 = new Elegant.Ui.Separator();
            this.toggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrEntries = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGEntries = new Dalratra.Controls.ForProgram.AuthGrid();
            this.separator4 = new Elegant.Ui.Separator();
            this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrBills = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoSplitContainer2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.eGBills = new Dalratra.Controls.ForProgram.AuthGrid();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.eGPOS = new Dalratra.Controls.ForProgram.AuthGrid();
            this.LpPointsOfSales = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.separator6 = new Elegant.Ui.Separator();
            this.obdavoToggleButton5 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrManufactureBills = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGOperationsBills = new Dalratra.Controls.ForProgram.AuthGrid();
            this.separator9 = new Elegant.Ui.Separator();
            this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrReports = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGReports = new Dalratra.Controls.ForProgram.AuthGrid();
            this.enterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.enterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.separator7 = new Elegant.Ui.Separator();
            this.obdavoToggleButton4 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrPrices = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGPrices = new Dalratra.Controls.ForProgram.AuthGrid();
            this.separator8 = new Elegant.Ui.Separator();
            this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAdministration = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.eGAdministration = new Dalratra.Controls.ForProgram.AuthGrid();
            this.separator5 = new Elegant.Ui.Separator();
            this.authGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.authGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.authGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrProcesses.SuspendLayout();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            this.GrCards.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGCards)).BeginInit();
            this.GrEntries.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGEntries)).BeginInit();
            this.GrBills.SuspendLayout();
            this.obdavoSplitContainer2.Panel1.SuspendLayout();
            this.obdavoSplitContainer2.Panel2.SuspendLayout();
            this.obdavoSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGBills)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGPOS)).BeginInit();
            this.GrManufactureBills.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGOperationsBills)).BeginInit();
            this.GrReports.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGReports)).BeginInit();
            this.GrPrices.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGPrices)).BeginInit();
            this.GrAdministration.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eGAdministration)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.Add(this.enterTextData2);
            this.obdavoPanel1.Controls.Add(this.obdavoNavigationBar1);
            this.obdavoPanel1.Controls.Add(this.GrProcesses);
            this.obdavoPanel1.Controls.Add(this.GrPrices);
            this.obdavoPanel1.Controls.Add(this.GrManufactureBills);
            this.obdavoPanel1.Controls.Add(this.GrEntries);
            this.obdavoPanel1.Controls.Add(this.GrCards);
            this.obdavoPanel1.Controls.Add(this.GrBills);
            this.obdavoPanel1.Controls.Add(this.GrReports);
            this.obdavoPanel1.Controls.Add(this.GrAdministration);
            this.obdavoPanel1.Size = new System.Drawing.Size(750, 544);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrAdministration, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrReports, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrBills, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrCards, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrEntries, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrManufactureBills, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrPrices, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrProcesses, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            // 
            // obdavoNavigationBar1
            //         
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.toggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton2);
            this.obdavoNavigationBar1.Controls.Add(this.separator6);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton5);
            this.obdavoNavigationBar1.Controls.Add(this.separator9);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton3);
            this.obdavoNavigationBar1.Controls.Add(this.separator7);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton4);
            this.obdavoNavigationBar1.Controls.Add(this.separator8);
            this.obdavoNavigationBar1.Controls.Add(this.obdavoToggleButton1);
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Id = "226b869b-7fac-4705-9cde-6f44b41a5d0c";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(9, 88);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 406);
            this.obdavoNavigationBar1.TabIndex = 11;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator1
            // 
            this.separator1.Id = "5b2cb00d-d369-4e9e-b8bc-d8f36127d56d";
            this.separator1.Location = new System.Drawing.Point(2, 2);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 0;
            // 
            // toggleButton1
            // 
            this.toggleButton1.Id = "43f23eb5-7931-4b76-aef9-5a537fe02148";
            this.toggleButton1.Location = new System.Drawing.Point(2, 9);
            this.toggleButton1.MyGroupBox = this.GrProcesses;
            this.toggleButton1.Name = "toggleButton1";
            this.toggleButton1.Pressed = true;
            this.toggleButton1.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.toggleButton1.Size = new System.Drawing.Size(111, 28);
            this.toggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("toggleButton1.SmallImages"))))});
            this.toggleButton1.TabIndex = 1;
            this.toggleButton1.Text = "toggleButton1";
            this.toggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton1.Word = "WhatToDo";
            // 
            // GrProcesses
            // 
            this.GrProcesses.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrProcesses.BackColor = System.Drawing.Color.Transparent;
            this.GrProcesses.Controls.Add(this.obdavoSplitContainer1);
            this.GrProcesses.Location = new System.Drawing.Point(132, 75);
            this.GrProcesses.Name = "GrOperation";
            this.GrProcesses.ReplasmentLabel = "";
            this.GrProcesses.Size = new System.Drawing.Size(606, 422);
            this.GrProcesses.TabIndex = 13;
            this.GrProcesses.TabStop = false;
            this.GrProcesses.Text = "WhatToDo";
            this.GrProcesses.Word = "WhatToDo";
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(3, 13);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvOptn);
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TvMnus);
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel2);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(600, 406);
            this.obdavoSplitContainer1.SplitterDistance = 290;
            this.obdavoSplitContainer1.TabIndex = 2;
            // 
            // TvOptn
            // 
            this.TvOptn.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TvOptn.CheckBoxes = true;
            this.TvOptn.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvOptn.ImageIndex = 0;
            this.TvOptn.Location = new System.Drawing.Point(0, 27);
            this.TvOptn.Name = "TvYesVal";
            this.TvOptn.SelectedImageIndex = 0;
            this.TvOptn.Size = new System.Drawing.Size(290, 379);
            this.TvOptn.TabIndex = 1;
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel1.Id = "3ee76e66-d00f-4cbc-8400-6e59643bd9ec";
            this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(290, 27);
            this.obdavoLabel1.TabIndex = 0;
            this.obdavoLabel1.Text = "الخيارات";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel1.Word = "الخيارات";
            // 
            // TvMnus
            // 
            this.TvMnus.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.TvMnus.CheckBoxes = true;
            this.TvMnus.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvMnus.ImageIndex = 0;
            this.TvMnus.Location = new System.Drawing.Point(0, 27);
            this.TvMnus.Name = "TvNegative";
            this.TvMnus.SelectedImageIndex = 0;
            this.TvMnus.Size = new System.Drawing.Size(306, 379);
            this.TvMnus.TabIndex = 3;
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel2.Id = "a04bf419-33a7-4957-95c2-4c59806eca57";
            this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(306, 27);
            this.obdavoLabel2.TabIndex = 2;
            this.obdavoLabel2.Text = "الاستثناءات";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "الاستثناءات";
            // 
            // separator2
            // 
            this.separator2.Id = "e4cf094c-2f97-4d36-bbdb-366fb5fea3fd";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // toggleButton2
            // 
            this.toggleButton2.Id = "878cfddb-93b8-406f-b0df-61fb68961c0a";
            this.toggleButton2.Location = new System.Drawing.Point(2, 46);
            this.toggleButton2.MyGroupBox = this.GrCards;
            this.toggleButton2.Name = "toggleButton2";
            this.toggleButton2.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.toggleButton2.Size = new System.Drawing.Size(111, 28);
            this.toggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("toggleButton2.SmallImages"))))});
            this.toggleButton2.TabIndex = 3;
            this.toggleButton2.Text = "toggleButton2";
            this.toggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton2.Word = "Cards";
            // 
            // GrCards
            // 
            this.GrCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrCards.BackColor = System.Drawing.Color.Transparent;
            this.GrCards.Controls.Add(this.eGCards);
            this.GrCards.Location = new System.Drawing.Point(132, 75);
            this.GrCards.Name = "GrCards";
            this.GrCards.ReplasmentLabel = "";
            this.GrCards.Size = new System.Drawing.Size(606, 422);
            this.GrCards.TabIndex = 16;
            this.GrCards.TabStop = false;
            this.GrCards.Text = "Cards";
            this.GrCards.Visible = false;
            this.GrCards.Word = "Cards";
            // 
            // eGCards
            // 
            this.eGCards.AllowAddRows = false;
            this.eGCards.AllowDeleteRow = false;
            this.eGCards.AllowPasteData = true;
            this.eGCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGCards.AuthGuide = "1137.426.1137.464";
            this.eGCards.AutoFillColumnSize = false;
            this.eGCards.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGCards.AutoLoadFormData = true;
            this.eGCards.AutoRecalc = true;
            this.eGCards.AutoSaveWithForm = true;
            this.eGCards.CurrentID = "";
            this.eGCards.DefaultCol.CellStyle = this.authGrid1DefaultCellStyle1;
            this.eGCards.DefaultCol.ColHdrStyle = this.authGrid1DefaultColHdrStyle1;
            this.eGCards.EntersColumns = new string[0];
            this.eGCards.FieldsToFill = "";
            this.eGCards.FieldToReturn = "";
            this.eGCards.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGCards.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGCards.Header.Height = 20;
            this.eGCards.IDField = "ID4";
            this.eGCards.IsNeeded = false;
            this.eGCards.KeyField = "KeyVal";
            this.eGCards.LoadFromSource = "";
            this.eGCards.Location = new System.Drawing.Point(3, 16);
            this.eGCards.MainField = "";
            this.eGCards.MainTable = "";
            this.eGCards.Name = "AgCards";
            this.eGCards.OrderByColumn = "";
            this.eGCards.ProcessEnter = false;
            this.eGCards.RecalcCol1 = false;
            this.eGCards.ReCalcMyForm = false;
            this.eGCards.RowHieght = 16;
            this.eGCards.RowsCount = 0;
            this.eGCards.RowTextCol.CellStyle = this.authGrid1RowTextColCellStyle1;
            this.eGCards.SaveInTable = "VouchersProcesses";
            this.eGCards.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGCards.ShowControlsInAllCells = false;
            this.eGCards.Size = new System.Drawing.Size(600, 403);
            this.eGCards.SortByLevels = true;
            this.eGCards.TabIndex = 1;
            this.eGCards.TreeCol = null;
            this.eGCards.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGCards.UseProgramStyle = true;
            this.eGCards.UseUltraColors = true;
            this.eGCards.Word = "";
            // 
            // separator3
            // 
            this.separator3.Id = "c3389dd1-006d-4c80-97e0-aa9a29d30587";
            this.separator3.Location = new System.Drawing.Point(2, 76);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 4;
            // 
            // toggleButton3
            // 
            this.toggleButton3.Id = "3bd4176a-dcdb-446f-bf03-ea1e63b6f671";
            this.toggleButton3.Location = new System.Drawing.Point(2, 83);
            this.toggleButton3.MyGroupBox = this.GrEntries;
            this.toggleButton3.Name = "toggleButton3";
            this.toggleButton3.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.toggleButton3.Size = new System.Drawing.Size(111, 28);
            this.toggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("toggleButton3.SmallImages"))))});
            this.toggleButton3.TabIndex = 5;
            this.toggleButton3.Text = "toggleButton3";
            this.toggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.toggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.toggleButton3.Word = "Entries";
            // 
            // GrEntries
            // 
            this.GrEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrEntries.BackColor = System.Drawing.Color.Transparent;
            this.GrEntries.Controls.Add(this.eGEntries);
            this.GrEntries.Location = new System.Drawing.Point(132, 75);
            this.GrEntries.Name = "GrEntries";
            this.GrEntries.ReplasmentLabel = "";
            this.GrEntries.Size = new System.Drawing.Size(606, 422);
            this.GrEntries.TabIndex = 17;
            this.GrEntries.TabStop = false;
            this.GrEntries.Text = "Entries";
            this.GrEntries.Visible = false;
            this.GrEntries.Word = "Entries";
            // 
            // eGEntries
            // 
            this.eGEntries.AllowAddRows = false;
            this.eGEntries.AllowDeleteRow = false;
            this.eGEntries.AllowPasteData = true;
            this.eGEntries.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGEntries.AuthGuide = "1137.426.1137.464";
            this.eGEntries.AutoFillColumnSize = false;
            this.eGEntries.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGEntries.AutoLoadFormData = true;
            this.eGEntries.AutoRecalc = true;
            this.eGEntries.AutoSaveWithForm = true;
            this.eGEntries.CurrentID = "";
            this.eGEntries.DefaultCol.CellStyle = this.authGrid1DefaultCellStyle1;
            this.eGEntries.DefaultCol.ColHdrStyle = this.authGrid1DefaultColHdrStyle1;
            this.eGEntries.EntersColumns = new string[0];
            this.eGEntries.FieldsToFill = "";
            this.eGEntries.FieldToReturn = "";
            this.eGEntries.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGEntries.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGEntries.Header.Height = 20;
            this.eGEntries.IDField = "ID4";
            this.eGEntries.IsNeeded = false;
            this.eGEntries.KeyField = "KeyVal";
            this.eGEntries.LoadFromSource = "";
            this.eGEntries.Location = new System.Drawing.Point(3, 16);
            this.eGEntries.MainField = "";
            this.eGEntries.MainTable = "";
            this.eGEntries.Name = "AgEntries";
            this.eGEntries.OrderByColumn = "";
            this.eGEntries.ProcessEnter = false;
            this.eGEntries.RecalcCol1 = false;
            this.eGEntries.ReCalcMyForm = false;
            this.eGEntries.RowHieght = 16;
            this.eGEntries.RowsCount = 0;
            this.eGEntries.RowTextCol.CellStyle = this.authGrid1RowTextColCellStyle1;
            this.eGEntries.SaveInTable = "VouchersProcesses";
            this.eGEntries.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGEntries.ShowControlsInAllCells = false;
            this.eGEntries.Size = new System.Drawing.Size(600, 403);
            this.eGEntries.SortByLevels = true;
            this.eGEntries.TabIndex = 0;
            this.eGEntries.TreeCol = null;
            this.eGEntries.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGEntries.UseProgramStyle = true;
            this.eGEntries.UseUltraColors = true;
            this.eGEntries.Word = "";
            // 
            // separator4
            // 
            this.separator4.Id = "2efb7c7d-7bce-4e85-83b5-3269b6e868a3";
            this.separator4.Location = new System.Drawing.Point(2, 113);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 6;
            // 
            // obdavoToggleButton2
            // 
            this.obdavoToggleButton2.Id = "0e8e9603-37db-493d-a4db-dcb31f18b67d";
            this.obdavoToggleButton2.Location = new System.Drawing.Point(2, 120);
            this.obdavoToggleButton2.MyGroupBox = this.GrBills;
            this.obdavoToggleButton2.Name = "obdavoToggleButton2";
            this.obdavoToggleButton2.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.obdavoToggleButton2.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton2.SmallImages"))))});
            this.obdavoToggleButton2.TabIndex = 9;
            this.obdavoToggleButton2.Text = "obdavoToggleButton2";
            this.obdavoToggleButton2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton2.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton2.Word = "Bill";
            // 
            // GrBills
            // 
            this.GrBills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrBills.BackColor = System.Drawing.Color.Transparent;
            this.GrBills.Controls.Add(this.obdavoSplitContainer2);
            this.GrBills.Location = new System.Drawing.Point(132, 75);
            this.GrBills.Name = "GrBills";
            this.GrBills.ReplasmentLabel = "";
            this.GrBills.Size = new System.Drawing.Size(606, 422);
            this.GrBills.TabIndex = 15;
            this.GrBills.TabStop = false;
            this.GrBills.Text = "Bill";
            this.GrBills.Visible = false;
            this.GrBills.Word = "Bill";
            // 
            // obdavoSplitContainer2
            // 
            this.obdavoSplitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer2.Location = new System.Drawing.Point(3, 16);
            this.obdavoSplitContainer2.Name = "obdavoSplitContainer2";
            this.obdavoSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer2.Panel1
            // 
            this.obdavoSplitContainer2.Panel1.Controls.Add(this.eGBills);
            this.obdavoSplitContainer2.Panel1.Controls.Add(this.obdavoLabel3);
            this.obdavoSplitContainer2.Panel1Word = "";
            // 
            // obdavoSplitContainer2.Panel2
            // 
            this.obdavoSplitContainer2.Panel2.Controls.Add(this.eGPOS);
            this.obdavoSplitContainer2.Panel2.Controls.Add(this.LpPointsOfSales);
            this.obdavoSplitContainer2.Panel2Word = "";
            this.obdavoSplitContainer2.Size = new System.Drawing.Size(600, 403);
            this.obdavoSplitContainer2.SplitterDistance = 261;
            this.obdavoSplitContainer2.TabIndex = 6;
            // 
            // eGBills
            // 
            this.eGBills.AllowAddRows = false;
            this.eGBills.AllowDeleteRow = false;
            this.eGBills.AllowPasteData = true;
            this.eGBills.AuthGuide = "1137.426.1137.464";
            this.eGBills.AutoFillColumnSize = false;
            this.eGBills.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGBills.AutoLoadFormData = true;
            this.eGBills.AutoRecalc = true;
            this.eGBills.AutoSaveWithForm = true;
            this.eGBills.CurrentID = "";
            this.eGBills.DefaultCol.CellStyle = this.authGrid1DefaultCellStyle1;
            this.eGBills.DefaultCol.ColHdrStyle = this.authGrid1DefaultColHdrStyle1;
            this.eGBills.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eGBills.EntersColumns = new string[0];
            this.eGBills.FieldsToFill = "";
            this.eGBills.FieldToReturn = "";
            this.eGBills.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGBills.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGBills.Header.Height = 20;
            this.eGBills.IDField = "ID4";
            this.eGBills.IsNeeded = false;
            this.eGBills.KeyField = "KeyVal";
            this.eGBills.LoadFromSource = "";
            this.eGBills.Location = new System.Drawing.Point(0, 18);
            this.eGBills.MainField = "";
            this.eGBills.MainTable = "";
            this.eGBills.Name = "eGBills";
            this.eGBills.OrderByColumn = "";
            this.eGBills.ProcessEnter = false;
            this.eGBills.RecalcCol1 = false;
            this.eGBills.ReCalcMyForm = false;
            this.eGBills.RowHieght = 16;
            this.eGBills.RowsCount = 0;
            this.eGBills.RowTextCol.CellStyle = this.authGrid1RowTextColCellStyle1;
            this.eGBills.SaveInTable = "VouchersProcesses";
            this.eGBills.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGBills.ShowControlsInAllCells = false;
            this.eGBills.Size = new System.Drawing.Size(600, 243);
            this.eGBills.SortByLevels = true;
            this.eGBills.TabIndex = 2;
            this.eGBills.TreeCol = null;
            this.eGBills.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGBills.UseProgramStyle = true;
            this.eGBills.UseUltraColors = true;
            this.eGBills.Word = "";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel3.Id = "ddb89c8b-a99e-4a6c-8996-9cab86169b24";
            this.obdavoLabel3.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(600, 18);
            this.obdavoLabel3.TabIndex = 3;
            this.obdavoLabel3.Text = "Bill";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "Bill";
            // 
            // eGPOS
            // 
            this.eGPOS.AllowAddRows = false;
            this.eGPOS.AllowDeleteRow = false;
            this.eGPOS.AllowPasteData = true;
            this.eGPOS.AuthGuide = "1137.426.1137.464";
            this.eGPOS.AutoFillColumnSize = false;
            this.eGPOS.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGPOS.AutoLoadFormData = true;
            this.eGPOS.AutoRecalc = true;
            this.eGPOS.AutoSaveWithForm = true;
            this.eGPOS.CurrentID = "";
            this.eGPOS.DefaultCol.CellStyle = this.authGrid1DefaultCellStyle1;
            this.eGPOS.DefaultCol.ColHdrStyle = this.authGrid1DefaultColHdrStyle1;
            this.eGPOS.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eGPOS.EntersColumns = new string[0];
            this.eGPOS.FieldsToFill = "";
            this.eGPOS.FieldToReturn = "";
            this.eGPOS.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGPOS.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGPOS.Header.Height = 20;
            this.eGPOS.IDField = "ID4";
            this.eGPOS.IsNeeded = false;
            this.eGPOS.KeyField = "KeyVal";
            this.eGPOS.LoadFromSource = "";
            this.eGPOS.Location = new System.Drawing.Point(0, 18);
            this.eGPOS.MainField = "";
            this.eGPOS.MainTable = "";
            this.eGPOS.Name = "eGPOS";
            this.eGPOS.OrderByColumn = "";
            this.eGPOS.ProcessEnter = false;
            this.eGPOS.RecalcCol1 = false;
            this.eGPOS.ReCalcMyForm = false;
            this.eGPOS.RowHieght = 16;
            this.eGPOS.RowsCount = 0;
            this.eGPOS.RowTextCol.CellStyle = this.authGrid1RowTextColCellStyle1;
            this.eGPOS.SaveInTable = "VouchersProcesses";
            this.eGPOS.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGPOS.ShowControlsInAllCells = false;
            this.eGPOS.Size = new System.Drawing.Size(600, 120);
            this.eGPOS.SortByLevels = true;
            this.eGPOS.TabIndex = 4;
            this.eGPOS.TreeCol = null;
            this.eGPOS.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGPOS.UseProgramStyle = true;
            this.eGPOS.UseUltraColors = true;
            this.eGPOS.Word = "";
            // 
            // LpPointsOfSales
            // 
            this.LpPointsOfSales.AutoSize = false;
            this.LpPointsOfSales.Dock = System.Windows.Forms.DockStyle.Top;
            this.LpPointsOfSales.Id = "a55cb463-15ed-4ffd-bc6a-9c630bfda8a9";
            this.LpPointsOfSales.Location = new System.Drawing.Point(0, 0);
            this.LpPointsOfSales.Name = "LpPointsOfSales";
            this.LpPointsOfSales.Size = new System.Drawing.Size(600, 18);
            this.LpPointsOfSales.TabIndex = 5;
            this.LpPointsOfSales.Text = "نقاط البيع";
            this.LpPointsOfSales.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpPointsOfSales.Word = "نقاط البيع";
            // 
            // separator6
            // 
            this.separator6.Id = "a41776e3-1ed2-46ee-ae3b-2e0a9a27af67";
            this.separator6.Location = new System.Drawing.Point(2, 150);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 10;
            // 
            // obdavoToggleButton5
            // 
            this.obdavoToggleButton5.Id = "573eb86f-2452-4a09-ad8c-37e26cb78e60";
            this.obdavoToggleButton5.Location = new System.Drawing.Point(2, 157);
            this.obdavoToggleButton5.MyGroupBox = this.GrManufactureBills;
            this.obdavoToggleButton5.Name = "obdavoToggleButton5";
            this.obdavoToggleButton5.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.obdavoToggleButton5.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton5.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton5.SmallImages"))))});
            this.obdavoToggleButton5.TabIndex = 15;
            this.obdavoToggleButton5.Text = "obdavoToggleButton5";
            this.obdavoToggleButton5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton5.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton5.Word = "ManufactureBill";
            // 
            // GrManufactureBills
            // 
            this.GrManufactureBills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrManufactureBills.BackColor = System.Drawing.Color.Transparent;
            this.GrManufactureBills.Controls.Add(this.eGOperationsBills);
            this.GrManufactureBills.Location = new System.Drawing.Point(132, 75);
            this.GrManufactureBills.Name = "GrManufactureBills";
            this.GrManufactureBills.ReplasmentLabel = "";
            this.GrManufactureBills.Size = new System.Drawing.Size(606, 422);
            this.GrManufactureBills.TabIndex = 20;
            this.GrManufactureBills.TabStop = false;
            this.GrManufactureBills.Text = "ManufactureBill";
            this.GrManufactureBills.Visible = false;
            this.GrManufactureBills.Word = "ManufactureBill";
            // 
            // eGOperationsBills
            // 
            this.eGOperationsBills.AllowAddRows = false;
            this.eGOperationsBills.AllowDeleteRow = false;
            this.eGOperationsBills.AllowPasteData = true;
            this.eGOperationsBills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGOperationsBills.AuthGuide = "1137.426.1137.464";
            this.eGOperationsBills.AutoFillColumnSize = false;
            this.eGOperationsBills.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGOperationsBills.AutoLoadFormData = true;
            this.eGOperationsBills.AutoRecalc = true;
            this.eGOperationsBills.AutoSaveWithForm = true;
            this.eGOperationsBills.CurrentID = "";
            this.eGOperationsBills.DefaultCol.CellStyle = this.authGrid1DefaultCellStyle1;
            this.eGOperationsBills.DefaultCol.ColHdrStyle = this.authGrid1DefaultColHdrStyle1;
            this.eGOperationsBills.EntersColumns = new string[0];
            this.eGOperationsBills.FieldsToFill = "";
            this.eGOperationsBills.FieldToReturn = "";
            this.eGOperationsBills.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGOperationsBills.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGOperationsBills.Header.Height = 20;
            this.eGOperationsBills.IDField = "ID4";
            this.eGOperationsBills.IsNeeded = false;
            this.eGOperationsBills.KeyField = "KeyVal";
            this.eGOperationsBills.LoadFromSource = "";
            this.eGOperationsBills.Location = new System.Drawing.Point(3, 16);
            this.eGOperationsBills.MainField = "";
            this.eGOperationsBills.MainTable = "";
            this.eGOperationsBills.Name = "AgCards";
            this.eGOperationsBills.OrderByColumn = "";
            this.eGOperationsBills.ProcessEnter = false;
            this.eGOperationsBills.RecalcCol1 = false;
            this.eGOperationsBills.ReCalcMyForm = false;
            this.eGOperationsBills.RowHieght = 16;
            this.eGOperationsBills.RowsCount = 0;
            this.eGOperationsBills.RowTextCol.CellStyle = this.authGrid1RowTextColCellStyle1;
            this.eGOperationsBills.SaveInTable = "VouchersProcesses";
            this.eGOperationsBills.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGOperationsBills.ShowControlsInAllCells = false;
            this.eGOperationsBills.Size = new System.Drawing.Size(600, 403);
            this.eGOperationsBills.SortByLevels = true;
            this.eGOperationsBills.TabIndex = 0;
            this.eGOperationsBills.TreeCol = null;
            this.eGOperationsBills.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGOperationsBills.UseProgramStyle = true;
            this.eGOperationsBills.UseUltraColors = true;
            this.eGOperationsBills.Word = "";
            // 
            // separator9
            // 
            this.separator9.Id = "a909905c-9d89-490e-a69c-2fde4c5fa838";
            this.separator9.Location = new System.Drawing.Point(2, 187);
            this.separator9.Name = "separator9";
            this.separator9.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator9.Size = new System.Drawing.Size(111, 5);
            this.separator9.TabIndex = 16;
            // 
            // obdavoToggleButton3
            // 
            this.obdavoToggleButton3.Id = "e46f6960-34dc-43c1-a871-91ba0383ebea";
            this.obdavoToggleButton3.Location = new System.Drawing.Point(2, 194);
            this.obdavoToggleButton3.MyGroupBox = this.GrReports;
            this.obdavoToggleButton3.Name = "obdavoToggleButton3";
            this.obdavoToggleButton3.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.obdavoToggleButton3.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton3.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton3.SmallImages"))))});
            this.obdavoToggleButton3.TabIndex = 11;
            this.obdavoToggleButton3.Text = "obdavoToggleButton3";
            this.obdavoToggleButton3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton3.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton3.Word = "Reports";
            // 
            // GrReports
            // 
            this.GrReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrReports.BackColor = System.Drawing.Color.Transparent;
            this.GrReports.Controls.Add(this.eGReports);
            this.GrReports.Location = new System.Drawing.Point(132, 75);
            this.GrReports.Name = "GrReports";
            this.GrReports.ReplasmentLabel = "";
            this.GrReports.Size = new System.Drawing.Size(606, 422);
            this.GrReports.TabIndex = 18;
            this.GrReports.TabStop = false;
            this.GrReports.Text = "تقارير";
            this.GrReports.Visible = false;
            this.GrReports.Word = "تقارير";
            // 
            // eGReports
            // 
            this.eGReports.AllowAddRows = false;
            this.eGReports.AllowDeleteRow = false;
            this.eGReports.AllowPasteData = true;
            this.eGReports.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGReports.AuthGuide = "1137.426.1137.464";
            this.eGReports.AutoFillColumnSize = false;
            this.eGReports.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGReports.AutoLoadFormData = true;
            this.eGReports.AutoRecalc = true;
            this.eGReports.AutoSaveWithForm = true;
            this.eGReports.CurrentID = "";
            this.eGReports.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.eGReports.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.eGReports.EntersColumns = new string[0];
            this.eGReports.FieldsToFill = "";
            this.eGReports.FieldToReturn = "";
            this.eGReports.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGReports.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGReports.Header.Height = 20;
            this.eGReports.IDField = "ID4";
            this.eGReports.IsNeeded = false;
            this.eGReports.KeyField = "KeyVal";
            this.eGReports.LoadFromSource = "";
            this.eGReports.Location = new System.Drawing.Point(3, 16);
            this.eGReports.MainField = "";
            this.eGReports.MainTable = "AR.YesVouchers";
            this.eGReports.Name = "Reports";
            this.eGReports.OrderByColumn = "";
            this.eGReports.ProcessEnter = false;
            this.eGReports.RecalcCol1 = false;
            this.eGReports.ReCalcMyForm = false;
            this.eGReports.RowHieght = 16;
            this.eGReports.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern1}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern1});
            this.eGReports.RowsCount = 0;
            this.eGReports.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.eGReports.SaveInTable = "VouchersProcesses";
            this.eGReports.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGReports.ShowControlsInAllCells = false;
            this.eGReports.Size = new System.Drawing.Size(600, 403);
            this.eGReports.SortByLevels = true;
            this.eGReports.TabIndex = 0;
            this.eGReports.TreeCol = null;
            this.eGReports.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGReports.UseProgramStyle = true;
            this.eGReports.UseUltraColors = true;
            this.eGReports.Word = "";
            // 
            // separator7
            // 
            this.separator7.Id = "0eb9a407-7961-47a8-9bca-cd5defc2193d";
            this.separator7.Location = new System.Drawing.Point(2, 224);
            this.separator7.Name = "separator7";
            this.separator7.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator7.Size = new System.Drawing.Size(111, 5);
            this.separator7.TabIndex = 12;
            // 
            // obdavoToggleButton4
            // 
            this.obdavoToggleButton4.Id = "e4116360-c903-463f-8698-b0d6db9346c2";
            this.obdavoToggleButton4.Location = new System.Drawing.Point(2, 231);
            this.obdavoToggleButton4.MyGroupBox = this.GrPrices;
            this.obdavoToggleButton4.Name = "obdavoToggleButton4";
            this.obdavoToggleButton4.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.obdavoToggleButton4.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton4.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton4.SmallImages"))))});
            this.obdavoToggleButton4.TabIndex = 13;
            this.obdavoToggleButton4.Text = "obdavoToggleButton4";
            this.obdavoToggleButton4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton4.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton4.Word = "Prices";
            // 
            // GrPrices
            // 
            this.GrPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrPrices.BackColor = System.Drawing.Color.Transparent;
            this.GrPrices.Controls.Add(this.eGPrices);
            this.GrPrices.Location = new System.Drawing.Point(132, 75);
            this.GrPrices.Name = "GrPrices";
            this.GrPrices.ReplasmentLabel = "";
            this.GrPrices.Size = new System.Drawing.Size(606, 422);
            this.GrPrices.TabIndex = 19;
            this.GrPrices.TabStop = false;
            this.GrPrices.Text = "Entries";
            this.GrPrices.Visible = false;
            this.GrPrices.Word = "Entries";
            // 
            // eGPrices
            // 
            this.eGPrices.AllowAddRows = false;
            this.eGPrices.AllowDeleteRow = false;
            this.eGPrices.AllowPasteData = true;
            this.eGPrices.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGPrices.AuthGuide = "1137.426.1137.464";
            this.eGPrices.AutoFillColumnSize = false;
            this.eGPrices.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGPrices.AutoLoadFormData = true;
            this.eGPrices.AutoRecalc = true;
            this.eGPrices.AutoSaveWithForm = true;
            this.eGPrices.CurrentID = "";
            this.eGPrices.DefaultCol.CellStyle = this.authGrid1DefaultCellStyle1;
            this.eGPrices.DefaultCol.ColHdrStyle = this.authGrid1DefaultColHdrStyle1;
            this.eGPrices.EntersColumns = new string[0];
            this.eGPrices.FieldsToFill = "";
            this.eGPrices.FieldToReturn = "";
            this.eGPrices.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGPrices.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGPrices.Header.Height = 20;
            this.eGPrices.IDField = "ID4";
            this.eGPrices.IsNeeded = false;
            this.eGPrices.KeyField = "KeyVal";
            this.eGPrices.LoadFromSource = "";
            this.eGPrices.Location = new System.Drawing.Point(3, 16);
            this.eGPrices.MainField = "";
            this.eGPrices.MainTable = "";
            this.eGPrices.Name = "eGPrices";
            this.eGPrices.OrderByColumn = "";
            this.eGPrices.ProcessEnter = false;
            this.eGPrices.RecalcCol1 = false;
            this.eGPrices.ReCalcMyForm = false;
            this.eGPrices.RowHieght = 16;
            this.eGPrices.RowsCount = 0;
            this.eGPrices.RowTextCol.CellStyle = this.authGrid1RowTextColCellStyle1;
            this.eGPrices.SaveInTable = "VouchersProcesses";
            this.eGPrices.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGPrices.ShowControlsInAllCells = false;
            this.eGPrices.Size = new System.Drawing.Size(600, 403);
            this.eGPrices.SortByLevels = true;
            this.eGPrices.TabIndex = 0;
            this.eGPrices.TreeCol = null;
            this.eGPrices.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGPrices.UseProgramStyle = true;
            this.eGPrices.UseUltraColors = true;
            this.eGPrices.Word = "";
            // 
            // separator8
            // 
            this.separator8.Id = "72d9b5e0-2c51-46bb-88ec-e349eb8c7af2";
            this.separator8.Location = new System.Drawing.Point(2, 261);
            this.separator8.Name = "separator8";
            this.separator8.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator8.Size = new System.Drawing.Size(111, 5);
            this.separator8.TabIndex = 14;
            // 
            // obdavoToggleButton1
            // 
            this.obdavoToggleButton1.Id = "449f1933-8ef6-426e-bff3-0af468af22ca";
            this.obdavoToggleButton1.Location = new System.Drawing.Point(2, 268);
            this.obdavoToggleButton1.MyGroupBox = this.GrAdministration;
            this.obdavoToggleButton1.Name = "obdavoToggleButton1";
            this.obdavoToggleButton1.RadioGroupName = "089aef4b-5c8e-443b-8885-907814463d5d";
            this.obdavoToggleButton1.Size = new System.Drawing.Size(111, 28);
            this.obdavoToggleButton1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("ToolBar.16x16.button-touch.png", ((System.Drawing.Image)(resources.GetObject("obdavoToggleButton1.SmallImages"))))});
            this.obdavoToggleButton1.TabIndex = 7;
            this.obdavoToggleButton1.Text = "obdavoToggleButton1";
            this.obdavoToggleButton1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoToggleButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.obdavoToggleButton1.Word = "تقارير";
            // 
            // GrAdministration
            // 
            this.GrAdministration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAdministration.BackColor = System.Drawing.Color.Transparent;
            this.GrAdministration.Controls.Add(this.eGAdministration);
            this.GrAdministration.Location = new System.Drawing.Point(132, 75);
            this.GrAdministration.Name = "GrAdministration";
            this.GrAdministration.ReplasmentLabel = "";
            this.GrAdministration.Size = new System.Drawing.Size(606, 422);
            this.GrAdministration.TabIndex = 14;
            this.GrAdministration.TabStop = false;
            this.GrAdministration.Text = "تقارير";
            this.GrAdministration.Visible = false;
            this.GrAdministration.Word = "تقارير";
            // 
            // eGAdministration
            // 
            this.eGAdministration.AllowAddRows = false;
            this.eGAdministration.AllowDeleteRow = false;
            this.eGAdministration.AllowPasteData = true;
            this.eGAdministration.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.eGAdministration.AuthGuide = "1137.426.1137.464";
            this.eGAdministration.AutoFillColumnSize = false;
            this.eGAdministration.AutoHeightRowMode = EvteRio.Windows.iGridLib.iGAutoHeightRowMode.DisplayLines;
            this.eGAdministration.AutoLoadFormData = true;
            this.eGAdministration.AutoRecalc = true;
            this.eGAdministration.AutoSaveWithForm = true;
            this.eGAdministration.CurrentID = "";
            this.eGAdministration.DefaultCol.CellStyle = this.enterDataGrid1DefaultCellStyle;
            this.eGAdministration.DefaultCol.ColHdrStyle = this.enterDataGrid1DefaultColHdrStyle;
            this.eGAdministration.EntersColumns = new string[0];
            this.eGAdministration.FieldsToFill = "";
            this.eGAdministration.FieldToReturn = "";
            this.eGAdministration.Font = new System.Drawing.Font("Neo Sans Arabic", 8.5F);
            this.eGAdministration.ForeColor = System.Drawing.SystemColors.WindowText;
            this.eGAdministration.Header.Height = 20;
            this.eGAdministration.IDField = "ID4";
            this.eGAdministration.IsNeeded = false;
            this.eGAdministration.KeyField = "KeyVal";
            this.eGAdministration.LoadFromSource = "";
            this.eGAdministration.Location = new System.Drawing.Point(3, 16);
            this.eGAdministration.MainField = "";
            this.eGAdministration.MainTable = "AR.YesVouchers";
            this.eGAdministration.Name = "AdminGuideGrid";
            this.eGAdministration.OrderByColumn = "";
            this.eGAdministration.ProcessEnter = false;
            this.eGAdministration.RecalcCol1 = false;
            this.eGAdministration.ReCalcMyForm = false;
            this.eGAdministration.RowHieght = 16;
            this.eGAdministration.Rows.AddRange(new EvteRio.Windows.iGridLib.iGRowPattern[] {
            iGRowPattern2}, new EvteRio.Windows.iGridLib.iGCellPattern[] {
            iGCellPattern2});
            this.eGAdministration.RowsCount = 0;
            this.eGAdministration.RowTextCol.CellStyle = this.enterDataGrid1RowTextColCellStyle;
            this.eGAdministration.SaveInTable = "AuthGuide";
            this.eGAdministration.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiRectangle;
            this.eGAdministration.ShowControlsInAllCells = false;
            this.eGAdministration.Size = new System.Drawing.Size(600, 403);
            this.eGAdministration.SortByLevels = true;
            this.eGAdministration.TabIndex = 0;
            this.eGAdministration.TreeCol = null;
            this.eGAdministration.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.eGAdministration.UseProgramStyle = true;
            this.eGAdministration.UseUltraColors = true;
            this.eGAdministration.Word = "";
            // 
            // separator5
            // 
            this.separator5.Id = "4c219013-77b8-4d75-9a6d-cdd17ad6dd16";
            this.separator5.Location = new System.Drawing.Point(2, 298);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // enterTextData2
            //             
            this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData2.CaptionLenght = 18;
            this.enterTextData2.CaptionWidth = 125;
            this.enterTextData2.Id = "27b36eee-053e-4c30-ab95-f70726001057";
            this.enterTextData2.IsNeeded = true;
            this.enterTextData2.IsUnique = true;
            this.enterTextData2.LabelAreaWidthTemplate = "AAAAAAAAAAAAAAAAAAAAAA";
            this.enterTextData2.Location = new System.Drawing.Point(9, 52);
            this.enterTextData2.MaximumSize = new System.Drawing.Size(347, 21);
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.Name = "Txt_1";
            this.enterTextData2.PassChar = '\0';
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.SaveInField = "YesVouchers.Txt_1";
            this.enterTextData2.Size = new System.Drawing.Size(347, 21);
            this.enterTextData2.TabIndex = 12;
            this.enterTextData2.TextEditorWidth = 230;
            this.enterTextData2.Value = "";
            this.enterTextData2.Word = "Name_AR";
            // 
            // enterTextData1
            //             
            this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "57e61b74-ab26-4f9a-8ee1-38ba637b829c";
            this.enterTextData1.IsNeeded = false;
            this.enterTextData1.IsUnique = true;
            this.enterTextData1.LabelAreaWidthTemplate = "AAAAAAAAAAAAAAAAAAAAAA";
            this.enterTextData1.Location = new System.Drawing.Point(369, 52);
            this.enterTextData1.MaximumSize = new System.Drawing.Size(347, 21);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.Name = "Txt_1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.RelatedLabel = null;
            this.enterTextData1.SaveInField = "YesVouchers.Lnk6";
            this.enterTextData1.Size = new System.Drawing.Size(347, 21);
            this.enterTextData1.TabIndex = 12;
            this.enterTextData1.TextEditorWidth = 230;
            this.enterTextData1.Value = "";
            this.enterTextData1.Word = "Parent_Name";
            // 
            // UsersGroupsAdministrationOLD
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(750, 544);
            this.MyDataSource = "AR.YesVouchers";
            this.MySecurityType = Dalratra.SecurityType.ByAllow;
            this.Name = "UsersGroupsAdministrationOLD";
            this.Text = "FrmUsersAndGroupAdministration";
            this.Word = "UsersGroupsAdministration";
            this.Load += new System.EventHandler(this.FrmUsersGroupsAdministration_Load);
            this.DataInsertSuccessfuly += new System.EventHandler(this.FrmUsersGroupsAdministration_DataInsertSuccessfuly);
            this.RecordShown += new System.EventHandler(this.FrmUsersGroupsAdministration_RecordShown);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.FrmUsersGroupsAdministration_DataUpdatedSuccessfuly);
            this.FormLoaded += new System.EventHandler(this.UsersGroupsAdministration_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrProcesses.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            this.GrCards.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGCards)).EndInit();
            this.GrEntries.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGEntries)).EndInit();
            this.GrBills.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer2.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGBills)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eGPOS)).EndInit();
            this.GrManufactureBills.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGOperationsBills)).EndInit();
            this.GrReports.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGReports)).EndInit();
            this.GrPrices.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGPrices)).EndInit();
            this.GrAdministration.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eGAdministration)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
