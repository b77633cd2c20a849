using Dalratra.Classes;
namespace Dalratra.Forms.DataEntry.HR
{
    partial class HrContractedOvertime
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
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.EdFDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.EdTDate = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.BtBuild = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.GrEquation = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.RcSalaryFunction = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TvAgnts = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.ChkActivated = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.dataScriptingText1 = new Dalratra.Controls.EnterDataXtra.DataScriptingText();
            this.SrhPermanenceCards = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.GrEquation.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvAgnts)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 581);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 581);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 581);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 581);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 581);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(125, 581);
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = true;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "Label Width Template";
            this.xtrDataNumber1.LabelText = "Number";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 10);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "lnc_number";
            this.xtrDataNumber1.Size = new System.Drawing.Size(263, 21);
            this.xtrDataNumber1.TabIndex = 4;
            this.xtrDataNumber1.TextEditorWidth = 158;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Number";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xtrDataText1";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "Label Width Template";
            this.xtrDataText1.LabelText = "Name";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 40);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "lnc_name";
            this.xtrDataText1.Size = new System.Drawing.Size(764, 21);
            this.xtrDataText1.TabIndex = 5;
            this.xtrDataText1.TextEditorWidth = 641;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "Name";
            // 
            // EdFDate
            // 
            this.EdFDate.AllowNullValues = false;
            this.EdFDate.DateFormat = DateFormats.MinusShort;
            this.EdFDate.DateType = IDateType.Miladi;
            this.EdFDate.DateValue = 45862D;
            this.EdFDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EdFDate.Id = "EdFDate";
            this.EdFDate.LabelAreaWidthTemplate = "Label Width Template";
            this.EdFDate.LabelText = "FromDate";
            this.EdFDate.Location = new System.Drawing.Point(10, 102);
            this.EdFDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdFDate.Name = "EdFDate";
            this.EdFDate.OnlyDate = false;
            this.EdFDate.RelatedTimeControl = null;
            this.EdFDate.SaveInField = "lnc_fromdate";
            this.EdFDate.Size = new System.Drawing.Size(263, 21);
            this.EdFDate.TabIndex = 6;
            this.EdFDate.Text = "2025-07-26";
            this.EdFDate.TextEditorWidth = 182;
            this.EdFDate.Value = new System.DateTime(2025, 7, 26, 0, 0, 0, 0);
            this.EdFDate.ValueEquation = "";
            this.EdFDate.Word = "FromDate";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "securityComboBox1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "Level";
            this.securityComboBox1.LabelText = "Level";
            this.securityComboBox1.Location = new System.Drawing.Point(285, 10);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(201, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 7;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 71;
            // 
            // EdTDate
            // 
            this.EdTDate.AllowNullValues = true;
            this.EdTDate.DateFormat = DateFormats.MinusShort;
            this.EdTDate.DateType = IDateType.Miladi;
            this.EdTDate.DateValue = 45862D;
            this.EdTDate.DefaultValue = new System.DateTime(((long)(0)));
            this.EdTDate.Id = "EdTDate";
            this.EdTDate.LabelAreaWidthTemplate = "Label Width Template";
            this.EdTDate.LabelText = "ToDate";
            this.EdTDate.Location = new System.Drawing.Point(310, 102);
            this.EdTDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdTDate.Name = "EdTDate";
            this.EdTDate.OnlyDate = false;
            this.EdTDate.RelatedTimeControl = null;
            this.EdTDate.SaveInField = "lnc_todate";
            this.EdTDate.Size = new System.Drawing.Size(275, 21);
            this.EdTDate.TabIndex = 6;
            this.EdTDate.Text = "2025-07-26";
            this.EdTDate.TextEditorWidth = 170;
            this.EdTDate.Value = new System.DateTime(2025, 7, 26, 0, 0, 0, 0);
            this.EdTDate.ValueEquation = "";
            this.EdTDate.Word = "ToDate";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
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
            this.Tv.EndEditByArrows = true;
            this.Tv.Header.Height = 20;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(265, 280);
            this.Tv.MainField = "lnc_code";
            this.Tv.MinRowsCount = 50;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "tb_griddata";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(512, 290);
            this.Tv.TabIndex = 48;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // BtBuild
            // 
            this.BtBuild.Id = "BtBuild";
            this.BtBuild.Location = new System.Drawing.Point(505, 253);
            this.BtBuild.MyCommand = FormCommand.None;
            this.BtBuild.Name = "BtBuild";
            this.BtBuild.PauseEvent = false;
            this.BtBuild.Size = new System.Drawing.Size(206, 23);
            this.BtBuild.TabIndex = 49;
            this.BtBuild.Text = "Build";
            this.BtBuild.Word = "Build";
            this.BtBuild.Click += new System.EventHandler(this.BtBuild_Click);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(274, 253);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(144, 23);
            this.obdavoLabel1.TabIndex = 50;
            this.obdavoLabel1.Text = "Days";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Days";
            // 
            // GrEquation
            // 
            this.GrEquation.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrEquation.BackColor = System.Drawing.Color.Transparent;
            this.GrEquation.Controls.Add(this.RcSalaryFunction);
            this.GrEquation.Location = new System.Drawing.Point(10, 130);
            this.GrEquation.Name = "GrEquation";
            this.GrEquation.RelatedControl = null;
            this.GrEquation.ReplasmentLabel = "";
            this.GrEquation.Size = new System.Drawing.Size(403, 120);
            this.GrEquation.TabIndex = 80;
            this.GrEquation.TabStop = false;
            this.GrEquation.Text = "Equation";
            this.GrEquation.Word = "Equation";
            // 
            // RcSalaryFunction
            // 
            this.RcSalaryFunction.AcceptsTab = true;
            this.RcSalaryFunction.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.RcSalaryFunction.AutoLoadFromSource = true;
            this.RcSalaryFunction.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.RcSalaryFunction.Font = new System.Drawing.Font("Tahoma", 10F);
            this.RcSalaryFunction.Location = new System.Drawing.Point(3, 17);
            this.RcSalaryFunction.Name = "RcSalaryFunction";
            this.RcSalaryFunction.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.RcSalaryFunction.SaveInField = "lnc_equation";
            this.RcSalaryFunction.Size = new System.Drawing.Size(397, 100);
            this.RcSalaryFunction.TabIndex = 6;
            this.RcSalaryFunction.Text = "";
            this.RcSalaryFunction.Value = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Font = new System.Drawing.Font("Tahoma", 10F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Underline))));
            this.obdavoLabel2.Id = "obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(20, 253);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(169, 23);
            this.obdavoLabel2.TabIndex = 50;
            this.obdavoLabel2.Text = "Employees";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Employees";
            // 
            // TvAgnts
            // 
            this.TvAgnts.AfectRowSaveEvent = false;
            this.TvAgnts.AllowAddRows = true;
            this.TvAgnts.AllowDeleteRows = true;
            this.TvAgnts.AllowRemoveSeparateCol = true;
            this.TvAgnts.AllowUserToSortData = true;
            this.TvAgnts.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.TvAgnts.AutoLoadData = true;
            this.TvAgnts.AutoRecalculate = true;
            this.TvAgnts.AutoSaveData = true;
            this.TvAgnts.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvAgnts.BackColorOddRows = System.Drawing.Color.White;
            this.TvAgnts.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvAgnts.ClearOnNew = true;
            this.TvAgnts.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvAgnts.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvAgnts.CurrencyField = "";
            this.TvAgnts.CustomShowSource = "";
            this.TvAgnts.EndEditByArrows = true;
            this.TvAgnts.Header.Height = 20;
            this.TvAgnts.IsNeeded = true;
            this.TvAgnts.Location = new System.Drawing.Point(10, 280);
            this.TvAgnts.MainField = "lnc_code";
            this.TvAgnts.MinRowsCount = 50;
            this.TvAgnts.Name = "TvAgnts";
            this.TvAgnts.NeedToSetChange = true;
            this.TvAgnts.ProcessEnter = false;
            this.TvAgnts.ProcessTab = false;
            this.TvAgnts.RecordGuideField = "";
            this.TvAgnts.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvAgnts.SaveinTable = "tb_griddata";
            this.TvAgnts.ShowControlsInAllCells = false;
            this.TvAgnts.ShowNumbers = true;
            this.TvAgnts.ShowUnifyWidthMenu = true;
            this.TvAgnts.Size = new System.Drawing.Size(250, 290);
            this.TvAgnts.TabIndex = 48;
            this.TvAgnts.UniqueRowKey = false;
            this.TvAgnts.UseProgramStyle = true;
            this.TvAgnts.WindowKey = "";
            this.TvAgnts.Word = "";
            // 
            // ChkActivated
            // 
            this.ChkActivated.CommandKey = "";
            this.ChkActivated.DefaultValue = false;
            this.ChkActivated.Id = "ChkActivated";
            this.ChkActivated.Location = new System.Drawing.Point(596, 102);
            this.ChkActivated.Name = "ChkActivated";
            this.ChkActivated.SaveInField = "lnc_activated";
            this.ChkActivated.Size = new System.Drawing.Size(128, 21);
            this.ChkActivated.TabIndex = 85;
            this.ChkActivated.Text = "Activated";
            this.ChkActivated.Value = 0;
            this.ChkActivated.Word = "Activated";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.dataScriptingText1);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(423, 130);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(353, 120);
            this.obdavoGroupBox1.TabIndex = 80;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Condition";
            this.obdavoGroupBox1.Word = "Condition";
            // 
            // dataScriptingText1
            // 
            this.dataScriptingText1.AcceptsTab = true;
            this.dataScriptingText1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataScriptingText1.AutoLoadFromSource = true;
            this.dataScriptingText1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.dataScriptingText1.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dataScriptingText1.Location = new System.Drawing.Point(3, 17);
            this.dataScriptingText1.Name = "dataScriptingText1";
            this.dataScriptingText1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dataScriptingText1.SaveInField = "lnc_condition";
            this.dataScriptingText1.Size = new System.Drawing.Size(347, 100);
            this.dataScriptingText1.TabIndex = 6;
            this.dataScriptingText1.Text = "";
            this.dataScriptingText1.Value = "";
            // 
            // SrhPermanenceCards
            // 
            this.SrhPermanenceCards.ClearOnNew = true;
            this.SrhPermanenceCards.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhPermanenceCards.DefaultValue = "";
            this.SrhPermanenceCards.Id = "SrhPermanenceCards";
            this.SrhPermanenceCards.IsNeeded = false;
            this.SrhPermanenceCards.IsUnique = false;
            this.SrhPermanenceCards.LabelAreaWidthTemplate = "Permanence Template";
            this.SrhPermanenceCards.LabelText = "PermanenceCard";
            this.SrhPermanenceCards.LabelTip = "";
            this.SrhPermanenceCards.Location = new System.Drawing.Point(10, 72);
            this.SrhPermanenceCards.MaxLength = 256;
            this.SrhPermanenceCards.Name = "SrhPermanenceCards";
            this.SrhPermanenceCards.RelatedLabel = null;
            this.SrhPermanenceCards.SaveInField = "lnc_permanencecard";
            this.SrhPermanenceCards.SearchAutoType = ICardType.HRPermanenceCards;
            this.SrhPermanenceCards.SearchCondition = "";
            this.SrhPermanenceCards.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPermanenceCards.Size = new System.Drawing.Size(299, 21);
            this.SrhPermanenceCards.TabIndex = 86;
            this.SrhPermanenceCards.Text = "PermanenceCard";
            this.SrhPermanenceCards.TextEditorWidth = 194;
            this.SrhPermanenceCards.Value = "";
            this.SrhPermanenceCards.ValueEquation = "";
            this.SrhPermanenceCards.Word = "PermanenceCard";
            // 
            // HrContractedOvertime
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 611);
            this.Controls.Add(this.SrhPermanenceCards);
            this.Controls.Add(this.ChkActivated);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TvAgnts);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.EdFDate);
            this.Controls.Add(this.EdTDate);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.GrEquation);
            this.Controls.Add(this.BtBuild);
            this.Controls.Add(this.obdavoLabel1);
            this.Name = "HrContractedOvertime";
            this.SaveInTable = "lnc_contractedovertime";
            this.Text = "ContractedOvertime";
            this.Word = "ContractedOvertime";
            this.FormLoaded += new System.EventHandler(this.HrContractedOvertime_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.HrContractedOvertime_FormWillBeLoad);
            this.Controls.SetChildIndex(this.obdavoLabel1, 0);
            this.Controls.SetChildIndex(this.BtBuild, 0);
            this.Controls.SetChildIndex(this.GrEquation, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.EdTDate, 0);
            this.Controls.SetChildIndex(this.EdFDate, 0);
            this.Controls.SetChildIndex(this.obdavoLabel2, 0);
            this.Controls.SetChildIndex(this.TvAgnts, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.ChkActivated, 0);
            this.Controls.SetChildIndex(this.SrhPermanenceCards, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.GrEquation.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvAgnts)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdFDate;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EdTDate;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtBuild;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrEquation;
        private Dalratra.Controls.EnterDataXtra.DataScriptingText RcSalaryFunction;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvAgnts;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkActivated;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.EnterDataXtra.DataScriptingText dataScriptingText1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhPermanenceCards;
    }
}
