using Dalratra.Classes;
namespace Dalratra.Forms.Reports
{
    partial class ItemActivityReportXtra
    {
        private void InitializeComponent()
        {
            this.TvReportFields = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.TxSerial = new Dalratra.Controls.EnterData.EnterTextData();
            this.CmbUnit = new Dalratra.Controls.EnterData.EnterComboData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhMainCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpCostCenter = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgentsGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpAgentGroup = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAccount = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpAccount = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpProject = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.LpBranch = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.LpVariableUnits = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhVariableUnit = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhImC1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhImC2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NbLvl = new Dalratra.Controls.EnterDataXtra.XtrNumeric();

            ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).BeginInit();
            this.TbFields.SuspendLayout();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NbLvl)).BeginInit();
            this.SuspendLayout();
            // 
            // TvReportFields
            // 
            this.TvReportFields.AfectRowSaveEvent = false;
            this.TvReportFields.AllowAddRows = true;
            this.TvReportFields.AllowDeleteRows = true;
            this.TvReportFields.AllowRemoveSeparateCol = true;
            this.TvReportFields.AllowUserToSortData = true;
            this.TvReportFields.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvReportFields.AutoLoadData = true;
            this.TvReportFields.AutoRecalculate = true;
            this.TvReportFields.AutoSaveData = true;
            this.TvReportFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvReportFields.BackColorOddRows = System.Drawing.Color.White;
            this.TvReportFields.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            this.TvReportFields.ClearOnNew = true;
            this.TvReportFields.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvReportFields.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvReportFields.CurrencyField = "";
            this.TvReportFields.CustomShowSource = "";
            this.TvReportFields.EndEditByArrows = true;
            this.TvReportFields.Footer.Height = 16;
            this.TvReportFields.IsNeeded = true;
            this.TvReportFields.Location = new System.Drawing.Point(3, 16);
            this.TvReportFields.MainField = "";
            this.TvReportFields.MinRowsCount = 100;
            this.TvReportFields.Name = "TvReportFields";
            this.TvReportFields.NeedToSetChange = true;
            this.TvReportFields.ProcessEnter = false;
            this.TvReportFields.ProcessTab = false;
            this.TvReportFields.RecordGuideField = "";
            this.TvReportFields.RowHeader.Visible = true;
            this.TvReportFields.RowHeader.Width = 5;
            this.TvReportFields.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvReportFields.SaveinTable = "";
            this.TvReportFields.ShowControlsInAllCells = false;
            this.TvReportFields.ShowNumbers = true;
            this.TvReportFields.ShowUnifyWidthMenu = true;
            this.TvReportFields.Size = new System.Drawing.Size(463, 571);
            this.TvReportFields.TabIndex = 0;
            this.TvReportFields.UniqueRowKey = false;
            this.TvReportFields.UseProgramStyle = true;
            this.TvReportFields.WindowKey = "";
            this.TvReportFields.Word = "";
            // 
            // TbFields
            // 
            this.TbFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.NbLvl);
            this.TbConsts.Controls.Add(this.TxSerial);
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.Controls.Add(this.SrhAgent);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 516);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgent, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            this.TbConsts.Controls.SetChildIndex(this.TxSerial, 0);
            this.TbConsts.Controls.SetChildIndex(this.NbLvl, 0);

            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(892, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhImC2);
            this.TbMoreOptions.Controls.Add(this.SrhImC1);
            this.TbMoreOptions.Controls.Add(this.LpVariableUnits);
            this.TbMoreOptions.Controls.Add(this.SrhVariableUnit);
            this.TbMoreOptions.Controls.Add(this.LpBranch);
            this.TbMoreOptions.Controls.Add(this.LpProject);
            this.TbMoreOptions.Controls.Add(this.LpCostCenter);
            this.TbMoreOptions.Controls.Add(this.LpAccount);
            this.TbMoreOptions.Controls.Add(this.LpAgentGroup);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhAccount);
            this.TbMoreOptions.Controls.Add(this.SrhAgentsGroup);
            this.TbMoreOptions.Controls.Add(this.SrhMainCost);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 120);
            this.GBx.Size = new System.Drawing.Size(884, 730);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 385);
            this.TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(872, 609);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(876, 720);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Location = new System.Drawing.Point(4, 159);
            this.GrExlExport.Size = new System.Drawing.Size(876, 720);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // GrPivotTable
            // 
            this.GrPivotTable.Location = new System.Drawing.Point(4, 159);
            this.GrPivotTable.Size = new System.Drawing.Size(876, 720);
            
            // TxSerial
            // 
            this.TxSerial.CaptionLenght = 18;
            this.TxSerial.CaptionWidth = 125;
            this.TxSerial.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(477818);
            this.TxSerial.IsNeeded = false;
            this.TxSerial.IsUnique = false;
            this.TxSerial.LabelAreaWidthTemplate = "معرف المستند،000000000";
            this.TxSerial.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456716);
            this.TxSerial.LabelTip = "";
            this.TxSerial.Location = new System.Drawing.Point(13, 166);
            this.TxSerial.MaxLength = 256;
            this.TxSerial.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxSerial.MinLength = 0;
            this.TxSerial.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456696);
            this.TxSerial.PassChar = '\0';
            this.TxSerial.RelatedLabel = null;
            this.TxSerial.SaveInField = "";
            this.TxSerial.Size = new System.Drawing.Size(257, 21);
            this.TxSerial.TabIndex = 5;
            this.TxSerial.TextEditorWidth = 251;
            this.TxSerial.Value = "";
            this.TxSerial.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(456716);
            this.TxSerial.TextChanged += new System.EventHandler(this.TxSerial_TextChanged);
            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.CmbUnit.CharsList = "";
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(477894);
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "المخزن :،00000000000";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(38, 112);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(455344);
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(216, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 3;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 146;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbUnit.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(94392);
            // 
            // SrhItem
            // 
            this.SrhItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(477970);
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "المخزن :،00000000000";
            this.SrhItem.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994);
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(13, 31);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(130594);
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(222, 21);
            this.SrhItem.TabIndex = 0;
            this.SrhItem.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhItem.TextEditorWidth = 87;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(204994);
            this.SrhItem.ValueChanged += new System.EventHandler(this.SrhItem_ValueChanged);
            // 
            // SrhGroup
            // 
            this.SrhGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478046);
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "المخزن :،00000000000";
            this.SrhGroup.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104);
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(13, 58);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(116572);
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhGroup.TabIndex = 1;
            this.SrhGroup.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhGroup.TextEditorWidth = 87;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(95104);
            this.SrhGroup.ValueChanged += new System.EventHandler(this.SrhGroup_ValueChanged);
            // 
            // SrhStore
            // 
            this.SrhStore.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478122);
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "المخزن :،00000000000";
            this.SrhStore.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008);
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(13, 139);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(242530);
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(222, 21);
            this.SrhStore.TabIndex = 4;
            this.SrhStore.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhStore.TextEditorWidth = 216;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(254008);
            // 
            // SrhAgent
            // 
            this.SrhAgent.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478198);
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "المخزن :،00000000000";
            this.SrhAgent.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792);
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(13, 85);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(242770);
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 2;
            this.SrhAgent.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhAgent.TextEditorWidth = 216;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93792);
            
            // 
            // SrhMainCost
            // 
            this.SrhMainCost.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhMainCost.ClearOnNew = false;
            this.SrhMainCost.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainCost.DefaultValue = "";
            this.SrhMainCost.Font = new System.Drawing.Font(l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(44896), 8.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.SrhMainCost.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478274);
            this.SrhMainCost.IsNeeded = false;
            this.SrhMainCost.IsUnique = false;
            this.SrhMainCost.LabelAreaWidthTemplate = "";
            this.SrhMainCost.LabelTip = "";
            this.SrhMainCost.Location = new System.Drawing.Point(21, 136);
            this.SrhMainCost.MaximumSize = new System.Drawing.Size(232, 21);
            this.SrhMainCost.MaxLength = 256;
            this.SrhMainCost.Name = "SrhMainCost";
            this.SrhMainCost.RelatedLabel = this.LpCostCenter;
            this.SrhMainCost.SaveInField = "ECU_INWARD_COST_GROUP_CARD_NO";
            this.SrhMainCost.SearchAutoType = ICardType.CostCenters;
            this.SrhMainCost.SearchCondition = "";
            this.SrhMainCost.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainCost.Size = new System.Drawing.Size(222, 21);
            this.SrhMainCost.TabIndex = 71;
            this.SrhMainCost.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhMainCost.TextEditorWidth = 216;
            this.SrhMainCost.Value = "";
            this.SrhMainCost.ValueEquation = "";
            this.SrhMainCost.Word = "";
            // 
            // LpCostCenter
            // 
            this.LpCostCenter.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478350);
            this.LpCostCenter.Location = new System.Drawing.Point(9, 116);
            this.LpCostCenter.Name = "LpCostCenter";
            this.LpCostCenter.Size = new System.Drawing.Size(93, 16);
            this.LpCostCenter.TabIndex = 74;
            this.LpCostCenter.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            this.LpCostCenter.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpCostCenter.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(93834);
            // 
            // SrhAgentsGroup
            // 
            this.SrhAgentsGroup.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAgentsGroup.ClearOnNew = true;
            this.SrhAgentsGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentsGroup.DefaultValue = "";
            this.SrhAgentsGroup.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478454);
            this.SrhAgentsGroup.IsNeeded = false;
            this.SrhAgentsGroup.IsUnique = false;
            this.SrhAgentsGroup.LabelAreaWidthTemplate = "";
            this.SrhAgentsGroup.LabelTip = "";
            this.SrhAgentsGroup.Location = new System.Drawing.Point(21, 50);
            this.SrhAgentsGroup.MaxLength = 256;
            this.SrhAgentsGroup.Name = "SrhAgentsGroup";
            this.SrhAgentsGroup.RelatedLabel = this.LpAgentGroup;
            this.SrhAgentsGroup.SaveInField = "";
            this.SrhAgentsGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentsGroup.SearchCondition = "";
            this.SrhAgentsGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentsGroup.Size = new System.Drawing.Size(222, 21);
            this.SrhAgentsGroup.TabIndex = 72;
            this.SrhAgentsGroup.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhAgentsGroup.TextEditorWidth = 216;
            this.SrhAgentsGroup.Value = "";
            this.SrhAgentsGroup.ValueEquation = "";
            this.SrhAgentsGroup.Word = "";
            // 
            // LpAgentGroup
            // 
            this.LpAgentGroup.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478562);
            this.LpAgentGroup.Location = new System.Drawing.Point(9, 30);
            this.LpAgentGroup.Name = "LpAgentGroup";
            this.LpAgentGroup.Size = new System.Drawing.Size(93, 16);
            this.LpAgentGroup.TabIndex = 74;
            this.LpAgentGroup.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108632);
            this.LpAgentGroup.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAgentGroup.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(108632);
            // 
            // SrhAccount
            // 
            this.SrhAccount.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhAccount.ClearOnNew = true;
            this.SrhAccount.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAccount.DefaultValue = "";
            this.SrhAccount.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478666);
            this.SrhAccount.IsNeeded = false;
            this.SrhAccount.IsUnique = false;
            this.SrhAccount.LabelAreaWidthTemplate = "";
            this.SrhAccount.LabelTip = "";
            this.SrhAccount.Location = new System.Drawing.Point(21, 93);
            this.SrhAccount.MaxLength = 256;
            this.SrhAccount.Name = "SrhAccount";
            this.SrhAccount.RelatedLabel = this.LpAccount;
            this.SrhAccount.SaveInField = "";
            this.SrhAccount.SearchAutoType = ICardType.AllAccounts;
            this.SrhAccount.SearchCondition = "";
            this.SrhAccount.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAccount.Size = new System.Drawing.Size(222, 21);
            this.SrhAccount.TabIndex = 73;
            this.SrhAccount.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhAccount.TextEditorWidth = 216;
            this.SrhAccount.Value = "";
            this.SrhAccount.ValueEquation = "";
            this.SrhAccount.Word = "";
            
            // 
            // LpAccount
            // 
            this.LpAccount.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478742);
            this.LpAccount.Location = new System.Drawing.Point(9, 73);
            this.LpAccount.Name = "LpAccount";
            this.LpAccount.Size = new System.Drawing.Size(93, 16);
            this.LpAccount.TabIndex = 74;
            this.LpAccount.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            this.LpAccount.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAccount.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(101270);
            // 
            // SrhProject
            // 
            this.SrhProject.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478840);
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(21, 179);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = this.LpProject;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(222, 21);
            this.SrhProject.TabIndex = 73;
            this.SrhProject.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhProject.TextEditorWidth = 216;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "";
            // 
            // LpProject
            // 
            this.LpProject.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(478916);
            this.LpProject.Location = new System.Drawing.Point(9, 159);
            this.LpProject.Name = "LpProject";
            this.LpProject.Size = new System.Drawing.Size(93, 16);
            this.LpProject.TabIndex = 74;
            this.LpProject.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            this.LpProject.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpProject.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(328);
            // 
            // SrhBranch
            // 
            this.SrhBranch.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479014);
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(21, 222);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = this.LpBranch;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(222, 21);
            this.SrhBranch.TabIndex = 73;
            this.SrhBranch.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhBranch.TextEditorWidth = 216;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "";
            // 
            // LpBranch
            // 
            this.LpBranch.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479090);
            this.LpBranch.Location = new System.Drawing.Point(9, 202);
            this.LpBranch.Name = "LpBranch";
            this.LpBranch.Size = new System.Drawing.Size(93, 16);
            this.LpBranch.TabIndex = 74;
            this.LpBranch.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            this.LpBranch.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpBranch.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(346);
            // 
            // LpVariableUnits
            // 
            this.LpVariableUnits.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479186);
            this.LpVariableUnits.Location = new System.Drawing.Point(9, 248);
            this.LpVariableUnits.Name = "LpVariableUnits";
            this.LpVariableUnits.Size = new System.Drawing.Size(93, 16);
            this.LpVariableUnits.TabIndex = 76;
            this.LpVariableUnits.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119738);
            this.LpVariableUnits.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpVariableUnits.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(119738);
            // 
            // SrhVariableUnit
            // 
            this.SrhVariableUnit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhVariableUnit.ClearOnNew = true;
            this.SrhVariableUnit.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhVariableUnit.DefaultValue = "";
            this.SrhVariableUnit.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479296);
            this.SrhVariableUnit.IsNeeded = false;
            this.SrhVariableUnit.IsUnique = false;
            this.SrhVariableUnit.LabelAreaWidthTemplate = "";
            this.SrhVariableUnit.LabelTip = "";
            this.SrhVariableUnit.Location = new System.Drawing.Point(21, 268);
            this.SrhVariableUnit.MaxLength = 256;
            this.SrhVariableUnit.Name = "SrhVariableUnit";
            this.SrhVariableUnit.RelatedLabel = this.LpVariableUnits;
            this.SrhVariableUnit.SaveInField = "";
            this.SrhVariableUnit.SearchAutoType = ICardType.VariableUnits;
            this.SrhVariableUnit.SearchCondition = "[eitk_items_kind_br] = 2";
            this.SrhVariableUnit.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhVariableUnit.Size = new System.Drawing.Size(222, 21);
            this.SrhVariableUnit.TabIndex = 75;
            this.SrhVariableUnit.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhVariableUnit.TextEditorWidth = 216;
            this.SrhVariableUnit.Value = "";
            this.SrhVariableUnit.ValueEquation = "";
            this.SrhVariableUnit.Word = "";
            // 
            // SrhImC1
            // 
            this.SrhImC1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhImC1.ClearOnNew = true;
            this.SrhImC1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhImC1.DefaultValue = "";
            this.SrhImC1.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479448);
            this.SrhImC1.IsNeeded = false;
            this.SrhImC1.IsUnique = false;
            this.SrhImC1.LabelAreaWidthTemplate = "";
            this.SrhImC1.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165688);
            this.SrhImC1.LabelTip = "";
            this.SrhImC1.Location = new System.Drawing.Point(9, 296);
            this.SrhImC1.MaxLength = 256;
            this.SrhImC1.Name = "SrhImC1";
            this.SrhImC1.RelatedLabel = null;
            this.SrhImC1.SaveInField = "";
            this.SrhImC1.SearchAutoType = ICardType.Category;
            this.SrhImC1.SearchCondition = "";
            this.SrhImC1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhImC1.Size = new System.Drawing.Size(234, 21);
            this.SrhImC1.TabIndex = 77;
            this.SrhImC1.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhImC1.TextEditorWidth = 228;
            this.SrhImC1.Value = "";
            this.SrhImC1.ValueEquation = "";
            this.SrhImC1.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165688);
            // 
            // SrhImC2
            // 
            this.SrhImC2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhImC2.ClearOnNew = true;
            this.SrhImC2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhImC2.DefaultValue = "";
            this.SrhImC2.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479542);
            this.SrhImC2.IsNeeded = false;
            this.SrhImC2.IsUnique = false;
            this.SrhImC2.LabelAreaWidthTemplate = "";
            this.SrhImC2.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165770);
            this.SrhImC2.LabelTip = "";
            this.SrhImC2.Location = new System.Drawing.Point(9, 324);
            this.SrhImC2.MaxLength = 256;
            this.SrhImC2.Name = "SrhImC2";
            this.SrhImC2.RelatedLabel = null;
            this.SrhImC2.SaveInField = "";
            this.SrhImC2.SearchAutoType = ICardType.Category;
            this.SrhImC2.SearchCondition = "";
            this.SrhImC2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhImC2.Size = new System.Drawing.Size(234, 21);
            this.SrhImC2.TabIndex = 78;
            this.SrhImC2.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(3296);
            this.SrhImC2.TextEditorWidth = 228;
            this.SrhImC2.Value = "";
            this.SrhImC2.ValueEquation = "";
            this.SrhImC2.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(165770);
            // 
            // NbLvl
            // 
            this.NbLvl.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NbLvl.EditorImage = null;
            this.NbLvl.Id = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479636);
            this.NbLvl.LabelText = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(176192);
            this.NbLvl.Location = new System.Drawing.Point(38, 311);
            this.NbLvl.Maximum = 20;
            this.NbLvl.Name = "NbLvl";
            this.NbLvl.Size = new System.Drawing.Size(184, 21);
            this.NbLvl.TabIndex = 71;
            this.NbLvl.TextEditorWidth = 53;
            this.NbLvl.Visible = false;
            this.NbLvl.Word = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(176192);

            // 
            // ItemActivityReportXtra
            // 
            this.AllowAddField = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(892, 885);
            this.DataSourceField = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(102156);
            this.DateField = "ECU_DOC_DATE";
            this.LoadEnteries = false;
            this.Name = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479736);
            this.Text = l2vD8Fitdl8qSVEp19.mEqmoE9UxRmX9ogcto.qZdWvqGMnV(479736);
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.WithReservedRules = true;
            this.Word = "Inward_Daily_Register_New";
            this.FormReady += new System.EventHandler(this.ItemActivityReportDalratra_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.ItemActivityReportXtra_ReportWillBeLoad);
            this.BeforePrepare += new System.EventHandler(this.ItemActivityReportXtra_BeforePrepare);
            this.Shown += new System.EventHandler(this.ItemActivityReportXtra_Shown);
            this.Controls.SetChildIndex(this.GrPivotTable, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).EndInit();
            this.TbFields.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NbLvl)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
