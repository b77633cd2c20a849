using Dalratra.Classes;
namespace Dalratra.Forms.Tools
{
    partial class ImportExternalData
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExternalData));
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.TxLoc = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.BtBrowse = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbSheet = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.NmbFlds = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.Pgs = new Dalratra.Controls.Ribbon.ObdavoProgressBar();
            this.LpRead = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbDataType = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.GrMain = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.CmbCardID = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.CmbTable = new Dalratra.Controls.EnterDataXtra.XtrComboBox();
            this.ChkShowNotImported = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkShowImported = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.BtForm = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbFlds)).BeginInit();
            this.GrMain.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.xtrAnderControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(742, 423);
            // 
            // CmbType
            // 
            this.CmbType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbType.DroppedDown = false;
            this.CmbType.FormatInfo = null;
            this.CmbType.FormatString = "";
            this.CmbType.FormattingEnabled = false;
            this.CmbType.Id = "ImportExternalData.CmbType";
            this.CmbType.LabelAreaWidthTemplate = "Document type:";
            this.CmbType.LabelText = "DocumentType";
            this.CmbType.Location = new System.Drawing.Point(10, 9);
            this.CmbType.Name = "CmbType";
            this.CmbType.Size = new System.Drawing.Size(263, 21);
            this.CmbType.Sorted = false;
            this.CmbType.TabIndex = 10;
            this.CmbType.TextEditorWidth = 244;
            this.CmbType.Word = "DocumentType";
            // 
            // TxLoc
            // 
            this.TxLoc.ActivateAltAction = false;
            this.TxLoc.CharsList = "";
            this.TxLoc.ClearOnNew = true;
            this.TxLoc.Id = "ImportExternalData.TxLoc";
            this.TxLoc.IsNeeded = false;
            this.TxLoc.IsUnique = false;
            this.TxLoc.LabelAreaWidthTemplate = "Data type:";
            this.TxLoc.LabelText = "FileLocation";
            this.TxLoc.LabelTip = "";
            this.TxLoc.Location = new System.Drawing.Point(332, 9);
            this.TxLoc.MaxLength = 256;
            this.TxLoc.Name = "TxLoc";
            this.TxLoc.ReadOnly = true;
            this.TxLoc.RelatedLabel = null;
            this.TxLoc.ReserveWord = "";
            this.TxLoc.SaveInField = "";
            this.TxLoc.Size = new System.Drawing.Size(441, 21);
            this.TxLoc.TabIndex = 11;
            this.TxLoc.TextEditorWidth = 378;
            this.TxLoc.ValueEquation = "";
            this.TxLoc.Word = "FileLocation";
            // 
            // BtBrowse
            // 
            this.BtBrowse.Id = "ImportExternalData.BtBrowse";
            this.BtBrowse.Location = new System.Drawing.Point(774, 9);
            this.BtBrowse.MyCommand = FormCommand.None;
            this.BtBrowse.Name = "BtBrowse";
            this.BtBrowse.PauseEvent = false;
            this.BtBrowse.Size = new System.Drawing.Size(75, 21);
            this.BtBrowse.TabIndex = 12;
            this.BtBrowse.Text = "Browse";
            this.BtBrowse.Word = "Browse";
            this.BtBrowse.Click += new System.EventHandler(this.BtBrowse_Click);
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BackColorOddRows = System.Drawing.Color.White;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.Tv.ClearOnNew = true;
            this.Tv.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Tv.Color_HoverCell = System.Drawing.Color.Empty;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.EndEditByArrows = true;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(3, 16);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(558, 338);
            this.Tv.TabIndex = 13;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.BeforeRowDeleted += new Dalratra.Controls.EnterData.CancelRowEventHandler(this.Tv_BeforeRowDeleted);
            this.Tv.CellMouseEnter += new EvteRio.Windows.iGridLib.iGCellMouseEnterLeaveEventHandler(this.Tv_CellMouseEnter);
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrButton1.Id = "ImportExternalData.xtrButton1";
            this.xtrButton1.Location = new System.Drawing.Point(14, 423);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.PauseEvent = false;
            this.xtrButton1.Size = new System.Drawing.Size(107, 30);
            this.xtrButton1.TabIndex = 16;
            this.xtrButton1.Text = "Import";
            this.xtrButton1.Word = "Import";
            this.xtrButton1.Click += new System.EventHandler(this.xtrButton1_Click);
            // 
            // CmbSheet
            // 
            this.CmbSheet.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSheet.DroppedDown = false;
            this.CmbSheet.FormatInfo = null;
            this.CmbSheet.FormatString = "";
            this.CmbSheet.FormattingEnabled = false;
            this.CmbSheet.Id = "ImportExternalData.CmbSheet";
            this.CmbSheet.LabelAreaWidthTemplate = "Data type:";
            this.CmbSheet.LabelText = "Sheet";
            this.CmbSheet.Location = new System.Drawing.Point(332, 38);
            this.CmbSheet.Name = "CmbSheet";
            this.CmbSheet.Size = new System.Drawing.Size(296, 21);
            this.CmbSheet.Sorted = false;
            this.CmbSheet.TabIndex = 10;
            this.CmbSheet.TextEditorWidth = 220;
            this.CmbSheet.Word = "Sheet";
            this.CmbSheet.SelectedIndexChanged += new System.EventHandler(this.CmbSheet_SelectedIndexChanged);
            // 
            // NmbFlds
            // 
            this.NmbFlds.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbFlds.DefaultValue = 1;
            this.NmbFlds.EditorImage = null;
            this.NmbFlds.Id = "ImportExternalData.NmbFlds";
            this.NmbFlds.LabelAreaWidthTemplate = "Columns:";
            this.NmbFlds.LabelText = "ColumnsCount";
            this.NmbFlds.Location = new System.Drawing.Point(723, 38);
            this.NmbFlds.Maximum = new decimal(new int[] { 40, 0, 0, 0 });
            this.NmbFlds.Minimum = new decimal(new int[] { 3, 0, 0, 0 });
            this.NmbFlds.Name = "NmbFlds";
            this.NmbFlds.SaveInField = "ImportColumnsCount";
            this.NmbFlds.Size = new System.Drawing.Size(126, 21);
            this.NmbFlds.TabIndex = 62;
            this.NmbFlds.TextEditorWidth = 58;
            this.NmbFlds.Value = new decimal(new int[] { 10, 0, 0, 0 });
            this.NmbFlds.Word = "ColumnsCount";
            this.NmbFlds.ValueChanged += new System.EventHandler(this.NmbFlds_ValueChanged);
            // 
            // Pgs
            // 
            this.Pgs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Pgs.DesiredWidth = 520;
            this.Pgs.Id = "ImportExternalData.Pgs";
            this.Pgs.Location = new System.Drawing.Point(221, 423);
            this.Pgs.Name = "Pgs";
            this.Pgs.Size = new System.Drawing.Size(520, 30);
            this.Pgs.TabIndex = 63;
            this.Pgs.Text = "Progress";
            this.Pgs.Visible = false;
            // 
            // LpRead
            // 
            this.LpRead.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.LpRead.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.LpRead.Id = "ImportExternalData.LpRead";
            this.LpRead.Location = new System.Drawing.Point(130, 423);
            this.LpRead.Name = "LpRead";
            this.LpRead.Size = new System.Drawing.Size(90, 30);
            this.LpRead.TabIndex = 15;
            this.LpRead.Text = "Reading";
            this.LpRead.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpRead.Visible = false;
            this.LpRead.Word = "Reading";
            // 
            // CmbDataType
            // 
            this.CmbDataType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDataType.DroppedDown = false;
            this.CmbDataType.FormatInfo = null;
            this.CmbDataType.FormatString = "";
            this.CmbDataType.FormattingEnabled = false;
            this.CmbDataType.Id = "ImportExternalData.CmbDataType";
            this.CmbDataType.LabelAreaWidthTemplate = "Data type:";
            this.CmbDataType.LabelText = "DataType";
            this.CmbDataType.Location = new System.Drawing.Point(10, 38);
            this.CmbDataType.Name = "CmbDataType";
            this.CmbDataType.Size = new System.Drawing.Size(263, 21);
            this.CmbDataType.Sorted = false;
            this.CmbDataType.TabIndex = 10;
            this.CmbDataType.TextEditorWidth = 187;
            this.CmbDataType.Word = "DataType";
            this.CmbDataType.SelectedIndexChanged += new System.EventHandler(this.CmbDataType_SelectedIndexChanged_1);
            // 
            // GrMain
            // 
            this.GrMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.GrMain.BackColor = System.Drawing.Color.Transparent;
            this.GrMain.Controls.Add(this.Tv);
            this.GrMain.Controls.Add(this.TabMain);
            this.GrMain.Location = new System.Drawing.Point(10, 63);
            this.GrMain.Name = "GrMain";
            this.GrMain.RelatedControl = null;
            this.GrMain.ReplasmentLabel = "";
            this.GrMain.Size = new System.Drawing.Size(839, 357);
            this.GrMain.TabIndex = 64;
            this.GrMain.TabStop = false;
            this.GrMain.Word = "";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = true;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Segoe UI", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Location = new System.Drawing.Point(561, 16);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(275, 338);
            this.TabMain.TabIndex = 35;
            this.TabMain.Text = "Options";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Options";
            this.TabMain.ExpandClick += new System.EventHandler<System.EventArgs>(this.TabMain_ExpandClick);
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
            this.TbLst.Size = new System.Drawing.Size(275, 309);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.CmbCardID);
            this.TbConsts1.Controls.Add(this.CmbTable);
            this.TbConsts1.Controls.Add(this.ChkShowNotImported);
            this.TbConsts1.Controls.Add(this.ChkShowImported);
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
            this.TbConsts1.Expand = true;
            this.TbConsts1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(275, 283);
            this.TbConsts1.TabIndex = 1;
            this.TbConsts1.Text = "Settings";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "Settings";
            // 
            // CmbCardID
            // 
            this.CmbCardID.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCardID.DroppedDown = false;
            this.CmbCardID.FormatInfo = null;
            this.CmbCardID.FormatString = "";
            this.CmbCardID.FormattingEnabled = false;
            this.CmbCardID.Id = "ImportExternalData.CmbCardID";
            this.CmbCardID.LabelAreaWidthTemplate = "Data type:";
            this.CmbCardID.LabelText = "CardID";
            this.CmbCardID.Location = new System.Drawing.Point(18, 121);
            this.CmbCardID.Name = "CmbCardID";
            this.CmbCardID.Size = new System.Drawing.Size(213, 21);
            this.CmbCardID.Sorted = false;
            this.CmbCardID.TabIndex = 11;
            this.CmbCardID.TextEditorWidth = 137;
            this.CmbCardID.Visible = false;
            this.CmbCardID.Word = "CardID";
            // 
            // CmbTable
            // 
            this.CmbTable.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbTable.DroppedDown = false;
            this.CmbTable.FormatInfo = null;
            this.CmbTable.FormatString = "";
            this.CmbTable.FormattingEnabled = false;
            this.CmbTable.Id = "ImportExternalData.CmbTable";
            this.CmbTable.LabelAreaWidthTemplate = "Data type:";
            this.CmbTable.LabelText = "Table";
            this.CmbTable.Location = new System.Drawing.Point(18, 152);
            this.CmbTable.Name = "CmbTable";
            this.CmbTable.Size = new System.Drawing.Size(213, 21);
            this.CmbTable.Sorted = false;
            this.CmbTable.TabIndex = 11;
            this.CmbTable.TextEditorWidth = 137;
            this.CmbTable.Visible = false;
            this.CmbTable.Word = "Table";
            // 
            // ChkShowNotImported
            // 
            this.ChkShowNotImported.Checked = true;
            this.ChkShowNotImported.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkShowNotImported.Id = "ImportExternalData.ChkShowNotImported";
            this.ChkShowNotImported.Location = new System.Drawing.Point(18, 68);
            this.ChkShowNotImported.Name = "ChkShowNotImported";
            this.ChkShowNotImported.Size = new System.Drawing.Size(240, 23);
            this.ChkShowNotImported.TabIndex = 0;
            this.ChkShowNotImported.Text = "ShowNotImported";
            this.ChkShowNotImported.Word = "ShowNotImported";
            this.ChkShowNotImported.CheckedChanged += new System.EventHandler(this.ChkShowNotImported_CheckedChanged);
            // 
            // ChkShowImported
            // 
            this.ChkShowImported.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkShowImported.Checked = true;
            this.ChkShowImported.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkShowImported.Id = "ImportExternalData.ChkShowImported";
            this.ChkShowImported.Location = new System.Drawing.Point(18, 39);
            this.ChkShowImported.Name = "ChkShowImported";
            this.ChkShowImported.Size = new System.Drawing.Size(240, 23);
            this.ChkShowImported.TabIndex = 0;
            this.ChkShowImported.Text = "ShowImported";
            this.ChkShowImported.Word = "ShowImported";
            this.ChkShowImported.CheckedChanged += new System.EventHandler(this.ChkShowImported_CheckedChanged);
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.ChkOptions);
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
            this.xtrAnderControl1.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(275, 26);
            this.xtrAnderControl1.TabIndex = 2;
            this.xtrAnderControl1.Text = "ImportOptions";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Visible = false;
            this.xtrAnderControl1.Word = "ImportOptions";
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.LineAfter = -1;
            this.ChkOptions.LineBefore = -1;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(273, 257);
            this.ChkOptions.TabIndex = 3;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // BtForm
            // 
            this.BtForm.Id = "ImportExternalData.BtForm";
            this.BtForm.Location = new System.Drawing.Point(274, 38);
            this.BtForm.MyCommand = FormCommand.None;
            this.BtForm.Name = "BtForm";
            this.BtForm.PauseEvent = false;
            this.BtForm.Size = new System.Drawing.Size(23, 21);
            this.BtForm.TabIndex = 12;
            this.BtForm.Text = "...";
            this.BtForm.Word = "...";
            this.BtForm.Click += new System.EventHandler(this.BtForm_Click);
            // 
            // ImportExternalData
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(858, 461);
            this.Controls.Add(this.GrMain);
            this.Controls.Add(this.Pgs);
            this.Controls.Add(this.NmbFlds);
            this.Controls.Add(this.xtrButton1);
            this.Controls.Add(this.BtForm);
            this.Controls.Add(this.BtBrowse);
            this.Controls.Add(this.LpRead);
            this.Controls.Add(this.TxLoc);
            this.Controls.Add(this.CmbDataType);
            this.Controls.Add(this.CmbSheet);
            this.Controls.Add(this.CmbType);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.Name = "ImportExternalData";
            this.Text = "LoadingToData";
            this.Word = "LoadingToData";
            this.FormLoaded += new System.EventHandler(this.ImportExternalData_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.ImportExternalData_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ImportExternalData_FormClosed);
            this.Shown += new System.EventHandler(this.ImportExternalData_Shown);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.CmbSheet, 0);
            this.Controls.SetChildIndex(this.CmbDataType, 0);
            this.Controls.SetChildIndex(this.TxLoc, 0);
            this.Controls.SetChildIndex(this.LpRead, 0);
            this.Controls.SetChildIndex(this.BtBrowse, 0);
            this.Controls.SetChildIndex(this.BtForm, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.xtrButton1, 0);
            this.Controls.SetChildIndex(this.NmbFlds, 0);
            this.Controls.SetChildIndex(this.Pgs, 0);
            this.Controls.SetChildIndex(this.GrMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NmbFlds)).EndInit();
            this.GrMain.ResumeLayout(false);
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.xtrAnderControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbType;
        private Dalratra.Controls.EnterDataXtra.XtrDataText TxLoc;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtBrowse;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbSheet;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric NmbFlds;
        private Dalratra.Controls.Ribbon.ObdavoProgressBar Pgs;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpRead;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbDataType;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrMain;
        internal Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkShowNotImported;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkShowImported;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtForm;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbTable;
        private Dalratra.Controls.EnterDataXtra.XtrComboBox CmbCardID;
    }
}
