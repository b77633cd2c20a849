namespace Dalratra.Forms.DataEntry.Manufacture {
    public partial class ModelsPreview_Compare : Dalratra.Controls.Forms.XtrCloseForm {
        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ModelsPreview_Compare));
            GrMain = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            SpPnl = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            SpM = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            TvIm1 = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            xtrEnterDataGrid2DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            xtrEnterDataGrid2DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            xtrEnterDataGrid2RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            TLp1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            LpIm1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TvIm2 = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            xtrEnterDataGrid3DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            xtrEnterDataGrid3DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            xtrEnterDataGrid3RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            TLp2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            LpIm2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TvR = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            obdavoGroupBox3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            LpR = new Dalratra.Controls.Ribbon.ObdavoLabel();
            TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            LpG2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhGroup2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            CmbViewType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            NmbCount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            BtView = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            LpG1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            Lpi1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            Lp1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhGroup1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            SrhItem1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            Srh1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            Lpi2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            Lp2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            SrhItem2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            Srh2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            xtrDataColor2 = new Dalratra.Controls.EnterDataXtra.XtrDataColor();
            xtrDataColor1 = new Dalratra.Controls.EnterDataXtra.XtrDataColor();
            NmbQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            CmbGenType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            BtGenerate = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            CmbPrice = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            GrMain.SuspendLayout();
            SpPnl.Panel1.SuspendLayout();
            SpPnl.Panel2.SuspendLayout();
            SpPnl.SuspendLayout();
            SpM.Panel1.SuspendLayout();
            SpM.Panel2.SuspendLayout();
            SpM.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TvIm1)).BeginInit();
            obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TvIm2)).BeginInit();
            obdavoGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(TvR)).BeginInit();
            obdavoGroupBox3.SuspendLayout();
            TabMain.SuspendLayout();
            TbLst.SuspendLayout();
            TbConsts1.SuspendLayout();
            xtrAnderControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(668, 493);
            // 
            // GrMain
            // 
            this.GrMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrMain.BackColor = System.Drawing.Color.Transparent;
            this.GrMain.Controls.Add(this.SpPnl);
            this.GrMain.Controls.Add(this.TabMain);
            this.GrMain.Location = new System.Drawing.Point(3, 1);
            this.GrMain.Name = "GrMain";
            this.GrMain.RelatedControl = null;
            this.GrMain.ReplasmentLabel = "";
            this.GrMain.Size = new System.Drawing.Size(778, 484);
            this.GrMain.TabIndex = 1;
            this.GrMain.TabStop = false;
            this.GrMain.Word = "";
            // 
            // SpPnl
            // 
            this.SpPnl.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SpPnl.BackColor = System.Drawing.Color.Transparent;
            this.SpPnl.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.SpPnl.Location = new System.Drawing.Point(3, 16);
            this.SpPnl.Name = "SpPnl";
            this.SpPnl.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // SpPnl.Panel1
            // 
            this.SpPnl.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.SpPnl.Panel1.Controls.Add(this.SpM);
            this.SpPnl.Panel1Word = "";
            // 
            // SpPnl.Panel2
            // 
            this.SpPnl.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.SpPnl.Panel2.Controls.Add(this.TvR);
            this.SpPnl.Panel2.Controls.Add(this.obdavoLabel3);
            this.SpPnl.Panel2.Controls.Add(this.obdavoGroupBox3);
            this.SpPnl.Panel2Word = "";
            this.SpPnl.Size = new System.Drawing.Size(497, 465);
            this.SpPnl.SplitterDistance = 282;
            this.SpPnl.SplitterWidth = 2;
            this.SpPnl.TabIndex = 35;
            // 
            // SpM
            // 
            this.SpM.BackColor = System.Drawing.Color.Transparent;
            this.SpM.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpM.Location = new System.Drawing.Point(0, 0);
            this.SpM.Name = "SpM";
            // 
            // SpM.Panel1
            // 
            this.SpM.Panel1.BackColor = System.Drawing.Color.Transparent;
            this.SpM.Panel1.Controls.Add(this.TvIm1);
            this.SpM.Panel1.Controls.Add(this.TLp1);
            this.SpM.Panel1.Controls.Add(this.obdavoGroupBox1);
            this.SpM.Panel1Word = "";
            // 
            // SpM.Panel2
            // 
            this.SpM.Panel2.BackColor = System.Drawing.Color.Transparent;
            this.SpM.Panel2.Controls.Add(this.TvIm2);
            this.SpM.Panel2.Controls.Add(this.TLp2);
            this.SpM.Panel2.Controls.Add(this.obdavoGroupBox2);
            this.SpM.Panel2Word = "";
            this.SpM.Size = new System.Drawing.Size(495, 280);
            this.SpM.SplitterDistance = 246;
            this.SpM.TabIndex = 36;
            // 
            // TvIm1
            // 
            this.TvIm1.AfectRowSaveEvent = false;
            this.TvIm1.AllowAddRows = true;
            this.TvIm1.AllowDeleteRows = true;
            this.TvIm1.AllowUserToSortData = true;
            this.TvIm1.AutoLoadData = true;
            this.TvIm1.AutoSaveData = true;
            this.TvIm1.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvIm1.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3D;
            this.TvIm1.ClearOnNew = true;
            this.TvIm1.CurrencyField = "";
            this.TvIm1.DefaultCol.CellStyle = this.xtrEnterDataGrid2DefaultCellStyle;
            this.TvIm1.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid2DefaultColHdrStyle;
            this.TvIm1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvIm1.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvIm1.Header.Height = 19;
            this.TvIm1.IsNeeded = true;
            this.TvIm1.Location = new System.Drawing.Point(0, 13);
            this.TvIm1.MainField = "";
            this.TvIm1.MinRowsCount = 100;
            this.TvIm1.Name = "TvIm1";
            this.TvIm1.NeedToSetChange = true;
            this.TvIm1.ProcessEnter = false;
            this.TvIm1.ProcessTab = false;
            this.TvIm1.RecordGuideField = "";
            this.TvIm1.RowTextCol.CellStyle = this.xtrEnterDataGrid2RowTextColCellStyle;
            this.TvIm1.SaveinTable = "";
            this.TvIm1.ShowControlsInAllCells = false;
            this.TvIm1.ShowNumbers = true;
            this.TvIm1.Size = new System.Drawing.Size(246, 230);
            this.TvIm1.TabIndex = 0;
            this.TvIm1.TreeCol = null;
            this.TvIm1.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvIm1.UseProgramStyle = true;
            this.TvIm1.WindowKey = "";
            this.TvIm1.Word = "";
            this.TvIm1.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.TvIm1_CellValueChanged);
            // 
            // TLp1
            // 
            this.TLp1.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLp1.Id = "590";
            this.TLp1.Location = new System.Drawing.Point(0, 0);
            this.TLp1.Name = "TLp1";
            this.TLp1.Size = new System.Drawing.Size(246, 13);
            this.TLp1.TabIndex = 5;
            this.TLp1.Text = "--";
            this.TLp1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TLp1.Word = "--";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.LpIm1);
            this.obdavoGroupBox1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoGroupBox1.Location = new System.Drawing.Point(0, 243);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(246, 37);
            this.obdavoGroupBox1.TabIndex = 6;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Word = "";
            // 
            // LpIm1
            // 
            this.LpIm1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpIm1.Id = "707";
            this.LpIm1.Location = new System.Drawing.Point(3, 16);
            this.LpIm1.Name = "LpIm1";
            this.LpIm1.Size = new System.Drawing.Size(240, 18);
            this.LpIm1.TabIndex = 0;
            this.LpIm1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpIm1.Word = "";
            // 
            // TvIm2
            // 
            this.TvIm2.AfectRowSaveEvent = false;
            this.TvIm2.AllowAddRows = true;
            this.TvIm2.AllowDeleteRows = true;
            this.TvIm2.AllowUserToSortData = true;
            this.TvIm2.AutoLoadData = true;
            this.TvIm2.AutoSaveData = true;
            this.TvIm2.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvIm2.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3D;
            this.TvIm2.ClearOnNew = true;
            this.TvIm2.CurrencyField = "";
            this.TvIm2.DefaultCol.CellStyle = this.xtrEnterDataGrid3DefaultCellStyle;
            this.TvIm2.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid3DefaultColHdrStyle;
            this.TvIm2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvIm2.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvIm2.Header.Height = 19;
            this.TvIm2.IsNeeded = true;
            this.TvIm2.Location = new System.Drawing.Point(0, 13);
            this.TvIm2.MainField = "";
            this.TvIm2.MinRowsCount = 100;
            this.TvIm2.Name = "TvIm2";
            this.TvIm2.NeedToSetChange = true;
            this.TvIm2.ProcessEnter = false;
            this.TvIm2.ProcessTab = false;
            this.TvIm2.RecordGuideField = "";
            this.TvIm2.RowTextCol.CellStyle = this.xtrEnterDataGrid3RowTextColCellStyle;
            this.TvIm2.SaveinTable = "";
            this.TvIm2.ShowControlsInAllCells = false;
            this.TvIm2.ShowNumbers = true;
            this.TvIm2.Size = new System.Drawing.Size(245, 230);
            this.TvIm2.TabIndex = 0;
            this.TvIm2.TreeCol = null;
            this.TvIm2.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvIm2.UseProgramStyle = true;
            this.TvIm2.WindowKey = "";
            this.TvIm2.Word = "";
            this.TvIm2.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.TvIm2_CellValueChanged);
            // 
            // TLp2
            // 
            this.TLp2.Dock = System.Windows.Forms.DockStyle.Top;
            this.TLp2.Id = "590";
            this.TLp2.Location = new System.Drawing.Point(0, 0);
            this.TLp2.Name = "TLp2";
            this.TLp2.Size = new System.Drawing.Size(245, 13);
            this.TLp2.TabIndex = 6;
            this.TLp2.Text = "--";
            this.TLp2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.TLp2.Word = "--";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.LpIm2);
            this.obdavoGroupBox2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoGroupBox2.Location = new System.Drawing.Point(0, 243);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(245, 37);
            this.obdavoGroupBox2.TabIndex = 7;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Word = "";
            // 
            // LpIm2
            // 
            this.LpIm2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpIm2.Id = "707";
            this.LpIm2.Location = new System.Drawing.Point(3, 16);
            this.LpIm2.Name = "LpIm2";
            this.LpIm2.Size = new System.Drawing.Size(239, 18);
            this.LpIm2.TabIndex = 0;
            this.LpIm2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpIm2.Word = "";
            // 
            // TvR
            // 
            this.TvR.AfectRowSaveEvent = false;
            this.TvR.AllowAddRows = true;
            this.TvR.AllowDeleteRows = true;
            this.TvR.AllowUserToSortData = true;
            this.TvR.AutoLoadData = true;
            this.TvR.AutoSaveData = true;
            this.TvR.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvR.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Etched3D;
            this.TvR.ClearOnNew = true;
            this.TvR.CurrencyField = "";
            this.TvR.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvR.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvR.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvR.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvR.Header.Height = 19;
            this.TvR.IsNeeded = true;
            this.TvR.Location = new System.Drawing.Point(0, 13);
            this.TvR.MainField = "";
            this.TvR.MinRowsCount = 100;
            this.TvR.Name = "TvR";
            this.TvR.NeedToSetChange = true;
            this.TvR.ProcessEnter = false;
            this.TvR.ProcessTab = false;
            this.TvR.ReadOnly = true;
            this.TvR.RecordGuideField = "";
            this.TvR.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvR.SaveinTable = "";
            this.TvR.ShowControlsInAllCells = false;
            this.TvR.ShowNumbers = true;
            this.TvR.Size = new System.Drawing.Size(495, 129);
            this.TvR.TabIndex = 0;
            this.TvR.TreeCol = null;
            this.TvR.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvR.UseProgramStyle = true;
            this.TvR.WindowKey = "";
            this.TvR.Word = "";
            this.TvR.CellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.TvR_CellValueChanged);
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoLabel3.Id = "1237";
            this.obdavoLabel3.Location = new System.Drawing.Point(0, 0);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(495, 13);
            this.obdavoLabel3.TabIndex = 6;
            this.obdavoLabel3.Text = "--";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "--";
            // 
            // obdavoGroupBox3
            // 
            this.obdavoGroupBox3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox3.Controls.Add(this.LpR);
            this.obdavoGroupBox3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoGroupBox3.Location = new System.Drawing.Point(0, 142);
            this.obdavoGroupBox3.Name = "obdavoGroupBox3";
            this.obdavoGroupBox3.RelatedControl = null;
            this.obdavoGroupBox3.ReplasmentLabel = "";
            this.obdavoGroupBox3.Size = new System.Drawing.Size(495, 37);
            this.obdavoGroupBox3.TabIndex = 7;
            this.obdavoGroupBox3.TabStop = false;
            this.obdavoGroupBox3.Word = "";
            // 
            // LpR
            // 
            this.LpR.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.LpR.Id = "707";
            this.LpR.Location = new System.Drawing.Point(3, 16);
            this.LpR.Name = "LpR";
            this.LpR.Size = new System.Drawing.Size(489, 18);
            this.LpR.TabIndex = 0;
            this.LpR.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LpR.Word = "";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Right;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(500, 16);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(275, 465);
            this.TabMain.TabIndex = 34;
            this.TabMain.Text = "معاینه مشخصات ، قالب و نوع کالای مدل";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "معاینه مشخصات ، قالب و نوع کالای مدل";
            this.TabMain.SizeChanged += new System.EventHandler(this.TabMain_SizeChanged);
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(275, 436);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "معاینه مشخصات ، قالب و نوع کالای مدل";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.LpG2);
            this.TbConsts1.Controls.Add(this.SrhGroup2);
            this.TbConsts1.Controls.Add(this.CmbViewType);
            this.TbConsts1.Controls.Add(this.NmbCount);
            this.TbConsts1.Controls.Add(this.BtView);
            this.TbConsts1.Controls.Add(this.CmbType);
            this.TbConsts1.Controls.Add(this.LpG1);
            this.TbConsts1.Controls.Add(this.Lpi1);
            this.TbConsts1.Controls.Add(this.Lp1);
            this.TbConsts1.Controls.Add(this.SrhGroup1);
            this.TbConsts1.Controls.Add(this.SrhItem1);
            this.TbConsts1.Controls.Add(this.Srh1);
            this.TbConsts1.Controls.Add(this.Lpi2);
            this.TbConsts1.Controls.Add(this.Lp2);
            this.TbConsts1.Controls.Add(this.SrhItem2);
            this.TbConsts1.Controls.Add(this.Srh2);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(275, 26);
            this.TbConsts1.TabIndex = 1;
            this.TbConsts1.Text = "شاخص های قالب و نوع کالای مدل";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "شاخص های قالب و نوع کالای مدل";
            this.TbConsts1.StyleChanged += new System.EventHandler(this.TbConsts1_StyleChanged);
            this.TbConsts1.SizeChanged += new System.EventHandler(this.TbConsts1_SizeChanged);
            // 
            // LpG2
            // 
            this.LpG2.Id = "590";
            this.LpG2.Location = new System.Drawing.Point(9, 188);
            this.LpG2.Name = "LpG2";
            this.LpG2.Size = new System.Drawing.Size(232, 15);
            this.LpG2.TabIndex = 11;
            this.LpG2.Text = "--";
            this.LpG2.Word = "--";
            // 
            // SrhGroup2
            // 
            this.SrhGroup2.ClearOnNew = true;
            this.SrhGroup2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup2.DefaultValue = "";
            this.SrhGroup2.Id = "687";
            this.SrhGroup2.IsNeeded = false;
            this.SrhGroup2.IsUnique = false;
            this.SrhGroup2.LabelAreaWidthTemplate = "";
            this.SrhGroup2.Location = new System.Drawing.Point(18, 205);
            this.SrhGroup2.MaxLength = 256;
            this.SrhGroup2.Name = "SrhGroup2";
            this.SrhGroup2.RelatedLabel = null;
            this.SrhGroup2.SaveInField = "CardRef";
            this.SrhGroup2.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup2.SearchCondition = "";
            this.SrhGroup2.Size = new System.Drawing.Size(223, 21);
            this.SrhGroup2.TabIndex = 12;
            this.SrhGroup2.Text = "گروه قالب : نوع کالای ثانویه";
            this.SrhGroup2.TextEditorWidth = 217;
            this.SrhGroup2.Value = "";
            this.SrhGroup2.ValueEquation = "";
            this.SrhGroup2.Word = "";
            this.SrhGroup2.ValueChanged += new System.EventHandler(this.SrhGroup2_ValueChanged);
            // 
            // CmbViewType
            // 
            this.CmbViewType.ClearOnNew = false;
            this.CmbViewType.DataValue = null;
            this.CmbViewType.DefaultValue = null;
            this.CmbViewType.DisplayMemberIsTerm = false;
            this.CmbViewType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbViewType.DroppedDown = false;
            this.CmbViewType.Editable = false;
            this.CmbViewType.FormatInfo = null;
            this.CmbViewType.FormatString = "";
            this.CmbViewType.FormattingEnabled = false;
            this.CmbViewType.Id = "688";
            this.CmbViewType.IsNeeded = false;
            this.CmbViewType.LabelAreaWidthTemplate = "@@@@@@@@@@";
            this.CmbViewType.LabelText = "نوع مشاهده نمودار";
            this.CmbViewType.Location = new System.Drawing.Point(9, 349);
            this.CmbViewType.Name = "CmbViewType";
            this.CmbViewType.OrderField = "ItemCode";
            this.CmbViewType.ReserveWord = "";
            this.CmbViewType.SaveInField = "RecStatus";
            this.CmbViewType.SearchCondition = "";
            this.CmbViewType.Size = new System.Drawing.Size(244, 21);
            this.CmbViewType.Sorted = false;
            this.CmbViewType.SourceStatement = "";
            this.CmbViewType.TabIndex = 10;
            this.CmbViewType.TextEditorWidth = 132;
            this.CmbViewType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbViewType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbViewType.Word = "نوع مشاهده نمودار";
            // 
            // NmbCount
            // 
            this.NmbCount.AllowNegative = true;
            this.NmbCount.AllowPart = true;
            this.NmbCount.AutoNumber = false;
            this.NmbCount.CharsList = "";
            this.NmbCount.ClearOnNew = true;
            this.NmbCount.DefaultValue = ((double)(0));
            this.NmbCount.FormatCostom = "n0";
            this.NmbCount.FormatType = Dalratra.Controls.EnterDataXtra.Helper.IFormatetype.Custom;
            this.NmbCount.Id = "689";
            this.NmbCount.IsNeeded = false;
            this.NmbCount.IsUnique = false;
            this.NmbCount.LabelAreaWidthTemplate = "@@@@@@@@@@";
            this.NmbCount.LabelText = "تعداد";
            this.NmbCount.Location = new System.Drawing.Point(9, 322);
            this.NmbCount.MaxLength = 256;
            this.NmbCount.Name = "NmbCount";
            this.NmbCount.RelatedLabel = null;
            this.NmbCount.ReserveWord = "";
            this.NmbCount.SaveInField = "";
            this.NmbCount.Size = new System.Drawing.Size(244, 21);
            this.NmbCount.TabIndex = 9;
            this.NmbCount.TextEditorWidth = 139;
            this.NmbCount.Value = ((double)(0));
            this.NmbCount.ValueEquation = "";
            this.NmbCount.Word = "تعداد";
            // 
            // BtView
            // 
            this.BtView.Id = "596";
            this.BtView.Location = new System.Drawing.Point(18, 376);
            this.BtView.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtView.Name = "BtView";
            this.BtView.Size = new System.Drawing.Size(235, 23);
            this.BtView.TabIndex = 8;
            this.BtView.Text = "معاینه";
            this.BtView.Word = "معاینه";
            this.BtView.Click += new System.EventHandler(this.BtView_Click);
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
            this.CmbType.Id = "690";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "@@@@@@@@@@";
            this.CmbType.LabelText = "نوع";
            this.CmbType.Location = new System.Drawing.Point(9, 33);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "ItemCode";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "RecStatus";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(244, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 0;
            this.CmbType.TextEditorWidth = 132;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "نوع";
            // 
            // LpG1
            // 
            this.LpG1.Id = "590";
            this.LpG1.Location = new System.Drawing.Point(9, 59);
            this.LpG1.Name = "LpG1";
            this.LpG1.Size = new System.Drawing.Size(232, 15);
            this.LpG1.TabIndex = 4;
            this.LpG1.Text = "--";
            this.LpG1.Word = "--";
            // 
            // Lpi1
            // 
            this.Lpi1.Id = "705";
            this.Lpi1.Location = new System.Drawing.Point(9, 102);
            this.Lpi1.Name = "Lpi1";
            this.Lpi1.Size = new System.Drawing.Size(232, 15);
            this.Lpi1.TabIndex = 4;
            this.Lpi1.Text = "--";
            this.Lpi1.Word = "--";
            // 
            // Lp1
            // 
            this.Lp1.Id = "704";
            this.Lp1.Location = new System.Drawing.Point(9, 145);
            this.Lp1.Name = "Lp1";
            this.Lp1.Size = new System.Drawing.Size(232, 15);
            this.Lp1.TabIndex = 4;
            this.Lp1.Text = "--";
            this.Lp1.Word = "--";
            // 
            // SrhGroup1
            // 
            this.SrhGroup1.ClearOnNew = true;
            this.SrhGroup1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhGroup1.DefaultValue = "";
            this.SrhGroup1.Id = "687";
            this.SrhGroup1.IsNeeded = false;
            this.SrhGroup1.IsUnique = false;
            this.SrhGroup1.LabelAreaWidthTemplate = "";
            this.SrhGroup1.Location = new System.Drawing.Point(18, 76);
            this.SrhGroup1.MaxLength = 256;
            this.SrhGroup1.Name = "SrhGroup1";
            this.SrhGroup1.RelatedLabel = null;
            this.SrhGroup1.SaveInField = "CardRef";
            this.SrhGroup1.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.SrhGroup1.SearchCondition = "";
            this.SrhGroup1.Size = new System.Drawing.Size(223, 21);
            this.SrhGroup1.TabIndex = 5;
            this.SrhGroup1.Text = "گروه قالب : نوع کالای مدل";
            this.SrhGroup1.TextEditorWidth = 217;
            this.SrhGroup1.Value = "";
            this.SrhGroup1.ValueEquation = "";
            this.SrhGroup1.Word = "";
            this.SrhGroup1.ValueChanged += new System.EventHandler(this.SrhItem1_ValueChanged);
            // 
            // SrhItem1
            // 
            this.SrhItem1.ClearOnNew = true;
            this.SrhItem1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem1.DefaultValue = "";
            this.SrhItem1.Id = "694";
            this.SrhItem1.IsNeeded = false;
            this.SrhItem1.IsUnique = false;
            this.SrhItem1.LabelAreaWidthTemplate = "";
            this.SrhItem1.Location = new System.Drawing.Point(18, 119);
            this.SrhItem1.MaxLength = 256;
            this.SrhItem1.Name = "SrhItem1";
            this.SrhItem1.RelatedLabel = null;
            this.SrhItem1.SaveInField = "CardRef";
            this.SrhItem1.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem1.SearchCondition = "";
            this.SrhItem1.Size = new System.Drawing.Size(223, 21);
            this.SrhItem1.TabIndex = 5;
            this.SrhItem1.Text = "مدل";
            this.SrhItem1.TextEditorWidth = 217;
            this.SrhItem1.Value = "";
            this.SrhItem1.ValueEquation = "";
            this.SrhItem1.Word = "";
            this.SrhItem1.ValueChanged += new System.EventHandler(this.SrhItem1_ValueChanged);
            // 
            // Srh1
            // 
            this.Srh1.ClearOnNew = true;
            this.Srh1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.Srh1.DefaultValue = "";
            this.Srh1.Id = "695";
            this.Srh1.IsNeeded = false;
            this.Srh1.IsUnique = false;
            this.Srh1.LabelAreaWidthTemplate = "";
            this.Srh1.Location = new System.Drawing.Point(18, 162);
            this.Srh1.MaxLength = 256;
            this.Srh1.Name = "Srh1";
            this.Srh1.RelatedLabel = null;
            this.Srh1.SaveInField = "CardRef";
            this.Srh1.SearchAutoType = Dalratra.Classes.ICardType.MunefactureMethod;
            this.Srh1.SearchCondition = "";
            this.Srh1.Size = new System.Drawing.Size(223, 21);
            this.Srh1.TabIndex = 5;
            this.Srh1.Text = "روش تولید مدل";
            this.Srh1.TextEditorWidth = 217;
            this.Srh1.Value = "";
            this.Srh1.ValueEquation = "";
            this.Srh1.Word = "";
            this.Srh1.ValueChanged += new System.EventHandler(this.Srh1_ValueChanged);
            // 
            // Lpi2
            // 
            this.Lpi2.Id = "705";
            this.Lpi2.Location = new System.Drawing.Point(9, 231);
            this.Lpi2.Name = "Lpi2";
            this.Lpi2.Size = new System.Drawing.Size(232, 15);
            this.Lpi2.TabIndex = 6;
            this.Lpi2.Text = "--";
            this.Lpi2.Word = "--";
            // 
            // Lp2
            // 
            this.Lp2.Id = "704";
            this.Lp2.Location = new System.Drawing.Point(9, 274);
            this.Lp2.Name = "Lp2";
            this.Lp2.Size = new System.Drawing.Size(232, 15);
            this.Lp2.TabIndex = 6;
            this.Lp2.Text = "--";
            this.Lp2.Word = "--";
            // 
            // SrhItem2
            // 
            this.SrhItem2.ClearOnNew = true;
            this.SrhItem2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem2.DefaultValue = "";
            this.SrhItem2.Id = "694";
            this.SrhItem2.IsNeeded = false;
            this.SrhItem2.IsUnique = false;
            this.SrhItem2.LabelAreaWidthTemplate = "";
            this.SrhItem2.Location = new System.Drawing.Point(18, 248);
            this.SrhItem2.MaxLength = 256;
            this.SrhItem2.Name = "SrhItem2";
            this.SrhItem2.RelatedLabel = null;
            this.SrhItem2.SaveInField = "ItemRef";
            this.SrhItem2.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem2.SearchCondition = "";
            this.SrhItem2.Size = new System.Drawing.Size(223, 21);
            this.SrhItem2.TabIndex = 7;
            this.SrhItem2.Text = "مدل";
            this.SrhItem2.TextEditorWidth = 217;
            this.SrhItem2.Value = "";
            this.SrhItem2.ValueEquation = "";
            this.SrhItem2.Word = "";
            this.SrhItem2.ValueChanged += new System.EventHandler(this.SrhItem2_ValueChanged);
            // 
            // Srh2
            // 
            this.Srh2.ClearOnNew = true;
            this.Srh2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.Srh2.DefaultValue = "";
            this.Srh2.Id = "695";
            this.Srh2.IsNeeded = false;
            this.Srh2.IsUnique = false;
            this.Srh2.LabelAreaWidthTemplate = "";
            this.Srh2.Location = new System.Drawing.Point(18, 291);
            this.Srh2.MaxLength = 256;
            this.Srh2.Name = "Srh2";
            this.Srh2.RelatedLabel = null;
            this.Srh2.SaveInField = "ItemRef";
            this.Srh2.SearchAutoType = Dalratra.Classes.ICardType.MunefactureMethod;
            this.Srh2.SearchCondition = "";
            this.Srh2.Size = new System.Drawing.Size(223, 21);
            this.Srh2.TabIndex = 7;
            this.Srh2.Text = "روش تولید مدل";
            this.Srh2.TextEditorWidth = 217;
            this.Srh2.Value = "";
            this.Srh2.ValueEquation = "";
            this.Srh2.Word = "";
            this.Srh2.ValueChanged += new System.EventHandler(this.Srh2_ValueChanged);
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.SrhItem);
            this.xtrAnderControl1.Controls.Add(this.xtrDataColor2);
            this.xtrAnderControl1.Controls.Add(this.xtrDataColor1);
            this.xtrAnderControl1.Controls.Add(this.NmbQty);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel2);
            this.xtrAnderControl1.Controls.Add(this.obdavoLabel1);
            this.xtrAnderControl1.Controls.Add(this.CmbGenType);
            this.xtrAnderControl1.Controls.Add(this.BtGenerate);
            this.xtrAnderControl1.Controls.Add(this.CmbPrice);
            this.xtrAnderControl1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl1.Expand = true;
            this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = true;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(275, 410);
            this.xtrAnderControl1.TabIndex = 2;
            this.xtrAnderControl1.Text = "پیشنهاد قیمت برای مشخصات ، قالب و نوع کالای مدل";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "پیشنهاد قیمت برای مشخصات ، قالب و نوع کالای مدل";
            // 
            // xtrDataColor2
            // 
            this.xtrDataColor2.ColorValue = 16777215;
            this.xtrDataColor2.Id = "722";
            this.xtrDataColor2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xtrDataColor2.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Images"))))});
            this.xtrDataColor2.Location = new System.Drawing.Point(62, 110);
            this.xtrDataColor2.Name = "xtrDataColor2";
            this.xtrDataColor2.SaveInField = "ColorRef";
            this.xtrDataColor2.Size = new System.Drawing.Size(133, 23);
            this.xtrDataColor2.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image1")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image2")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image3")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image4")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image5")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image6")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image7")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image8")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image9")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image10")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image11")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image12")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image13")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image14")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image15")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image16")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image17")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image18")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image19")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image20")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image21")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image22")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image23")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image24")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image25")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image26")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image27")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image28")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image29")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image30")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image31")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image32")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image33")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image34")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image35")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image36")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image37")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image38")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image39")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image40")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image41")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image42")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image43")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image44")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image45")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image46")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image47")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image48")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image49")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image50")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image51")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image52")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image53")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image54")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image55")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image56")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image57")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image58")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image59")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image60")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image61")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image62")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image63")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image64")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image65")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image66")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image67")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image68")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image69")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image70")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image71")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image72")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image73")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image74")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image75")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image76")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image77")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image78")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image79")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image80")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image81")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image82")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image83")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image84")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image85")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image86")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image87")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image88")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image89")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image90")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image91")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image92")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image93")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image94")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image95")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image96")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image97")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image98"))))});
            this.xtrDataColor2.TabIndex = 33;
            this.xtrDataColor2.Text = "رنگ";
            this.xtrDataColor2.Value = System.Drawing.Color.Transparent;
            this.xtrDataColor2.Word = "رنگ";
            this.xtrDataColor2.ValueChanged += new System.EventHandler(this.xtrDataColor2_ValueChanged);
            // 
            // xtrDataColor1
            // 
            this.xtrDataColor1.ColorValue = 16777215;
            this.xtrDataColor1.Id = "721";
            this.xtrDataColor1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.xtrDataColor1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Images1"))))});
            this.xtrDataColor1.Location = new System.Drawing.Point(62, 71);
            this.xtrDataColor1.Name = "xtrDataColor1";
            this.xtrDataColor1.SaveInField = "ColorRef";
            this.xtrDataColor1.Size = new System.Drawing.Size(133, 23);
            this.xtrDataColor1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image1")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image2")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image3")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image4")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image5")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image6")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image7")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image8")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image9")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image10")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image11")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image12")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image13")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image14")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image15")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image16")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image17")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image18")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image19")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image20")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image21")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image22")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image23")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image24")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image25")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image26")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image27")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image28")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image29")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image30")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image31")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image32")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image33")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image34")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image35")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image36")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image37")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image38")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image39")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image40")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image41")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image42")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image43")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image44")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image45")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image46")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image47")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image48")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image49")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image50")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image51")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image52")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image53")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image54")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image55")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image56")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image57")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image58")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image59")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image60")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image61")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image62")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image63")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image64")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image65")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image66")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image67")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image68")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image69")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image70")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image71")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image72")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image73")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image74")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image75")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image76")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image77")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image78")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image79")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image80")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image81")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image82")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image83")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image84")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image85")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image86")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image87")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image88")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image89")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image90")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image91")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image92")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image93")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image94")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image95")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image96")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image97")))),
            new Elegant.Ui.ControlImage("", ((System.Drawing.Image)(resources.GetObject("resource.Image98"))))});
            this.xtrDataColor1.TabIndex = 32;
            this.xtrDataColor1.Text = "رنگ";
            this.xtrDataColor1.Value = System.Drawing.Color.Transparent;
            this.xtrDataColor1.Word = "رنگ";
            this.xtrDataColor1.ValueChanged += new System.EventHandler(this.xtrDataColor1_ValueChanged);
            // 
            // NmbQty
            // 
            this.NmbQty.AllowNegative = true;
            this.NmbQty.AllowPart = true;
            this.NmbQty.AutoNumber = false;
            this.NmbQty.CharsList = "";
            this.NmbQty.ClearOnNew = true;
            this.NmbQty.DefaultValue = ((double)(0));
            this.NmbQty.FormatCostom = "n0";
            this.NmbQty.FormatType = Dalratra.Controls.EnterDataXtra.Helper.IFormatetype.Custom;
            this.NmbQty.Id = "744";
            this.NmbQty.IsNeeded = false;
            this.NmbQty.IsUnique = false;
            this.NmbQty.LabelAreaWidthTemplate = "@@@@@@@@@@";
            this.NmbQty.LabelText = "تولید روزانه";
            this.NmbQty.Location = new System.Drawing.Point(10, 314);
            this.NmbQty.MaxLength = 256;
            this.NmbQty.Name = "NmbQty";
            this.NmbQty.RelatedLabel = null;
            this.NmbQty.ReserveWord = "";
            this.NmbQty.SaveInField = "";
            this.NmbQty.Size = new System.Drawing.Size(244, 21);
            this.NmbQty.TabIndex = 5;
            this.NmbQty.TextEditorWidth = 139;
            this.NmbQty.Value = ((double)(0));
            this.NmbQty.ValueEquation = "";
            this.NmbQty.Visible = false;
            this.NmbQty.Word = "تولید روزانه";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "746";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 216);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(127, 16);
            this.obdavoLabel1.TabIndex = 4;
            this.obdavoLabel1.Text = "نوع استحکام";
            this.obdavoLabel1.Visible = false;
            this.obdavoLabel1.Word = "نوع استحکام";
            // 
            // CmbGenType
            // 
            this.CmbGenType.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbGenType.ClearOnNew = false;
            this.CmbGenType.DataValue = null;
            this.CmbGenType.DefaultValue = null;
            this.CmbGenType.DisplayMemberIsTerm = false;
            this.CmbGenType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbGenType.DroppedDown = false;
            this.CmbGenType.Editable = false;
            this.CmbGenType.FormatInfo = null;
            this.CmbGenType.FormatString = "";
            this.CmbGenType.FormattingEnabled = false;
            this.CmbGenType.Id = "747";
            this.CmbGenType.IsNeeded = false;
            this.CmbGenType.LabelAreaWidthTemplate = "";
            this.CmbGenType.Location = new System.Drawing.Point(23, 238);
            this.CmbGenType.Name = "CmbGenType";
            this.CmbGenType.OrderField = "ItemCode";
            this.CmbGenType.ReserveWord = "";
            this.CmbGenType.SaveInField = "RecStatus";
            this.CmbGenType.SearchCondition = "";
            this.CmbGenType.Size = new System.Drawing.Size(231, 21);
            this.CmbGenType.Sorted = false;
            this.CmbGenType.SourceStatement = "";
            this.CmbGenType.TabIndex = 3;
            this.CmbGenType.TextEditorWidth = 212;
            this.CmbGenType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbGenType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbGenType.Visible = false;
            this.CmbGenType.Word = "";
            this.CmbGenType.SelectedIndexChanged += new System.EventHandler(this.CmbGenType_SelectedIndexChanged);
            // 
            // BtGenerate
            // 
            this.BtGenerate.Id = "743";
            this.BtGenerate.Location = new System.Drawing.Point(23, 341);
            this.BtGenerate.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtGenerate.Name = "BtGenerate";
            this.BtGenerate.Size = new System.Drawing.Size(216, 23);
            this.BtGenerate.TabIndex = 2;
            this.BtGenerate.Text = "تولید قیمت";
            this.BtGenerate.Visible = false;
            this.BtGenerate.Word = "تولید قیمت";
            this.BtGenerate.Click += new System.EventHandler(this.BtGenerate_Click);
            // 
            // CmbPrice
            // 
            this.CmbPrice.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbPrice.ClearOnNew = false;
            this.CmbPrice.DataValue = null;
            this.CmbPrice.DefaultValue = null;
            this.CmbPrice.DisplayMemberIsTerm = false;
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = "745";
            this.CmbPrice.IsNeeded = false;
            this.CmbPrice.LabelAreaWidthTemplate = "@@@@@@@@@@";
            this.CmbPrice.LabelText = "محل قیمت گذاری";
            this.CmbPrice.Location = new System.Drawing.Point(10, 34);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.OrderField = "ItemCode";
            this.CmbPrice.ReserveWord = "";
            this.CmbPrice.SaveInField = "RecStatus";
            this.CmbPrice.SearchCondition = "";
            this.CmbPrice.Size = new System.Drawing.Size(244, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.SourceStatement = "";
            this.CmbPrice.TabIndex = 1;
            this.CmbPrice.TextEditorWidth = 162;
            this.CmbPrice.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPrice.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrice.Word = "محل قیمت گذاری";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "694";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "";
            this.SrhItem.Location = new System.Drawing.Point(23, 287);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = Dalratra.Classes.ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.Size = new System.Drawing.Size(231, 21);
            this.SrhItem.TabIndex = 34;
            this.SrhItem.TextEditorWidth = 114;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "746";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 265);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(127, 16);
            this.obdavoLabel2.TabIndex = 4;
            this.obdavoLabel2.Text = "مدل مرجع پیشنهاد";
            this.obdavoLabel2.Visible = false;
            this.obdavoLabel2.Word = "مدل مرجع پیشنهاد";
            // 
            // ModelsPreview_Compare
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 531);
            this.Controls.Add(this.GrMain);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "ModelsPreview_Compare";
            this.Text = "معاینه مشخصات ، قالب و نوع کالای مدل";
            this.Word = "معاینه مشخصات ، قالب و نوع کالای مدل";
            this.FormWillBeLoad += new System.EventHandler(this.ModelsPreview_Compare_FormWillBeLoad);
            this.FormLoaded += new System.EventHandler(this.ModelsPreview_Compare_FormLoaded);
            this.Controls.SetChildIndex(this.GrMain, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrMain.ResumeLayout(false);
            this.SpPnl.Panel1.ResumeLayout(false);
            this.SpPnl.Panel2.ResumeLayout(false);
            this.SpPnl.Panel2.PerformLayout();
            this.SpPnl.ResumeLayout(false);
            this.SpM.Panel1.ResumeLayout(false);
            this.SpM.Panel1.PerformLayout();
            this.SpM.Panel2.ResumeLayout(false);
            this.SpM.Panel2.PerformLayout();
            this.SpM.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvIm1)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvIm2)).EndInit();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvR)).EndInit();
            this.obdavoGroupBox3.ResumeLayout(false);
            this.obdavoGroupBox3.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.xtrAnderControl1.ResumeLayout(false);
            this.xtrAnderControl1.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
