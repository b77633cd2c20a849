using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.VSControls;

namespace Dalratra.Forms.DataEntry.HR
{
    partial class GeneralAttendance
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
            this.eDate = new Dalratra.Controls.VSControls.DataDateSelector();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.NmbBondNumber = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.BtFlds = new Dalratra.Controls.Ribbon.ObdavoDropDownButton();
            this.SrhCategory01 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory02 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory04 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory03 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory05 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtreQuery = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtReBuild = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(888, 531);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(794, 531);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(700, 531);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(606, 531);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(512, 531);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(369, 530);
            this.BtnPrint.Size = new System.Drawing.Size(136, 23);
            // 
            // eDate
            // 
            this.eDate.AllowNullValues = true;
            this.eDate.DateFormat = DateFormats.MinusShort;
            this.eDate.DateType = IDateType.Miladi;
            this.eDate.Font = new System.Drawing.Font("Tahoma", 12F);
            this.eDate.Location = new System.Drawing.Point(6, 4);
            this.eDate.Margin = new System.Windows.Forms.Padding(4);
            this.eDate.Name = "eDate";
            this.eDate.SaveInField = "dt_att_date";
            this.eDate.Size = new System.Drawing.Size(292, 26);
            this.eDate.TabIndex = 70;
            this.eDate.ValueChanged += new System.EventHandler(this.eDate_ValueChanged);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "GeneralAttendance_xtrDataText1";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.xtrDataText1.LabelText = "str_nt_known";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(204, 37);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "str_nt_known";
            this.xtrDataText1.Size = new System.Drawing.Size(597, 21);
            this.xtrDataText1.TabIndex = 72;
            this.xtrDataText1.TextEditorWidth = 289;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "str_nt_known";
            // 
            // NmbBondNumber
            // 
            this.NmbBondNumber.ActivateAltAction = false;
            this.NmbBondNumber.AllowNegative = true;
            this.NmbBondNumber.AllowPart = false;
            this.NmbBondNumber.AutoNumber = true;
            this.NmbBondNumber.CharsList = "";
            this.NmbBondNumber.ClearOnNew = true;
            this.NmbBondNumber.DefaultValue = 0D;
            this.NmbBondNumber.FormatCostom = "yyyyMMdd";
            this.NmbBondNumber.FormatType = IFormatetype.Custom;
            this.NmbBondNumber.Id = "GeneralAttendance_NmbBondNumber";
            this.NmbBondNumber.IsNeeded = true;
            this.NmbBondNumber.IsUnique = true;
            this.NmbBondNumber.LabelAreaWidthTemplate = "%attendance_policy%";
            this.NmbBondNumber.LabelText = "%attendance%";
            this.NmbBondNumber.LabelTip = "";
            this.NmbBondNumber.Location = new System.Drawing.Point(6, 37);
            this.NmbBondNumber.MaxLength = 256;
            this.NmbBondNumber.Name = "NmbBondNumber";
            this.NmbBondNumber.RelatedLabel = null;
            this.NmbBondNumber.ReserveWord = "";
            this.NmbBondNumber.SaveInField = "nmb_bond_number";
            this.NmbBondNumber.Size = new System.Drawing.Size(185, 21);
            this.NmbBondNumber.TabIndex = 71;
            this.NmbBondNumber.TabStop = false;
            this.NmbBondNumber.Text = "1";
            this.NmbBondNumber.TextEditorWidth = 116;
            this.NmbBondNumber.UseGroupStartNumber = false;
            this.NmbBondNumber.Value = 1D;
            this.NmbBondNumber.ValueEquation = "";
            this.NmbBondNumber.Word = "%attendance%";
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = true;
            this.Tv.AllowAddRows = true;
            this.Tv.AllowDeleteRows = true;
            this.Tv.AllowRemoveSeparateCol = true;
            this.Tv.AllowUserToSortData = true;
            this.Tv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.Tv.AutoLoadData = true;
            this.Tv.AutoRecalculate = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BackColorOddRows = System.Drawing.Color.White;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Light3D;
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
            this.Tv.Location = new System.Drawing.Point(6, 100);
            this.Tv.MainField = "ocd_card_ordering";
            this.Tv.MinRowsCount = 1000;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "str_guid";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "tbl_attendance";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.ShowUnifyWidthMenu = true;
            this.Tv.Size = new System.Drawing.Size(973, 420);
            this.Tv.TabIndex = 73;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.BeforeCellValueChange += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.Tv_BeforeCellValueChange);
            this.Tv.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(this.Tv_AfterCellValueChanged);
            this.Tv.RowSaved += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.Tv_RowSaved);
            this.Tv.RowLoaded += new Dalratra.Controls.EnterDataXtra.RelatedClasses.RowEventHandler(this.Tv_RowLoaded);
            this.Tv.CellEllipsisButtonClick += new EvteRio.Windows.iGridLib.iGEllipsisButtonClickEventHandler(this.Tv_EllipsisButtonClick);
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            this.Tv.KeyDown += new System.Windows.Forms.KeyEventHandler(this.Tv_KeyDown);
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "GeneralAttendance_securityComboBox1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.securityComboBox1.LabelText = "%security_level%";
            this.securityComboBox1.Location = new System.Drawing.Point(308, 8);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(196, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 74;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 126;
            // 
            // BtFlds
            // 
            this.BtFlds.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtFlds.Id = "GeneralAttendance_BtFlds";
            this.BtFlds.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtFlds.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic022)});
            this.BtFlds.Location = new System.Drawing.Point(7, 530);
            this.BtFlds.Name = "BtFlds";
            this.BtFlds.Size = new System.Drawing.Size(116, 23);
            this.BtFlds.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic022)});
            this.BtFlds.TabIndex = 75;
            this.BtFlds.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtFlds.Visible = false;
            this.BtFlds.Word = "%others%";
            // 
            // SrhCategory01
            // 
            this.SrhCategory01.ClearOnNew = true;
            this.SrhCategory01.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory01.DefaultValue = "";
            this.SrhCategory01.Id = "GeneralAttendance_SrhCategory01";
            this.SrhCategory01.IsNeeded = false;
            this.SrhCategory01.IsUnique = false;
            this.SrhCategory01.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCategory01.LabelText = "%permanence_sell_section1%";
            this.SrhCategory01.LabelTip = "";
            this.SrhCategory01.Location = new System.Drawing.Point(6, 109);
            this.SrhCategory01.MaxLength = 256;
            this.SrhCategory01.Name = "SrhCategory01";
            this.SrhCategory01.RelatedLabel = null;
            this.SrhCategory01.SaveInField = "cls_01";
            this.SrhCategory01.SearchAutoType = ICardType.Category;
            this.SrhCategory01.SearchCondition = "";
            this.SrhCategory01.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory01.Size = new System.Drawing.Size(278, 21);
            this.SrhCategory01.TabIndex = 76;
            this.SrhCategory01.Text = "-";
            this.SrhCategory01.TextEditorWidth = 161;
            this.SrhCategory01.Value = "";
            this.SrhCategory01.ValueEquation = "";
            this.SrhCategory01.Visible = false;
            this.SrhCategory01.Word = "%permanence_sell_section1%";
            // 
            // SrhCategory02
            // 
            this.SrhCategory02.ClearOnNew = true;
            this.SrhCategory02.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory02.DefaultValue = "";
            this.SrhCategory02.Id = "GeneralAttendance_SrhCategory02";
            this.SrhCategory02.IsNeeded = false;
            this.SrhCategory02.IsUnique = false;
            this.SrhCategory02.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCategory02.LabelText = "%permanence_sell_section2%";
            this.SrhCategory02.LabelTip = "";
            this.SrhCategory02.Location = new System.Drawing.Point(389, 109);
            this.SrhCategory02.MaxLength = 256;
            this.SrhCategory02.Name = "SrhCategory02";
            this.SrhCategory02.RelatedLabel = null;
            this.SrhCategory02.SaveInField = "cls_02";
            this.SrhCategory02.SearchAutoType = ICardType.Category;
            this.SrhCategory02.SearchCondition = "";
            this.SrhCategory02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory02.Size = new System.Drawing.Size(278, 21);
            this.SrhCategory02.TabIndex = 76;
            this.SrhCategory02.Text = "-";
            this.SrhCategory02.TextEditorWidth = 161;
            this.SrhCategory02.Value = "";
            this.SrhCategory02.ValueEquation = "";
            this.SrhCategory02.Visible = false;
            this.SrhCategory02.Word = "%permanence_sell_section2%";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "GeneralAttendance_xtrSearchData1";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.xtrSearchData1.LabelText = "%permanence_sell_section2%";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(389, 65);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "cls_02";
            this.xtrSearchData1.SearchAutoType = ICardType.Category;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(278, 0);
            this.xtrSearchData1.TabIndex = 76;
            this.xtrSearchData1.Text = "-";
            this.xtrSearchData1.TextEditorWidth = 161;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Visible = false;
            this.xtrSearchData1.Word = "%permanence_sell_section2%";
            // 
            // SrhCategory04
            // 
            this.SrhCategory04.ClearOnNew = true;
            this.SrhCategory04.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory04.DefaultValue = "";
            this.SrhCategory04.Id = "GeneralAttendance_SrhCategory04";
            this.SrhCategory04.IsNeeded = false;
            this.SrhCategory04.IsUnique = false;
            this.SrhCategory04.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCategory04.LabelText = "%permanence_sell_section4%";
            this.SrhCategory04.LabelTip = "";
            this.SrhCategory04.Location = new System.Drawing.Point(389, 139);
            this.SrhCategory04.MaxLength = 256;
            this.SrhCategory04.Name = "SrhCategory04";
            this.SrhCategory04.RelatedLabel = null;
            this.SrhCategory04.SaveInField = "cls_04";
            this.SrhCategory04.SearchAutoType = ICardType.Category;
            this.SrhCategory04.SearchCondition = "";
            this.SrhCategory04.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory04.Size = new System.Drawing.Size(278, 21);
            this.SrhCategory04.TabIndex = 78;
            this.SrhCategory04.Text = "-";
            this.SrhCategory04.TextEditorWidth = 161;
            this.SrhCategory04.Value = "";
            this.SrhCategory04.ValueEquation = "";
            this.SrhCategory04.Visible = false;
            this.SrhCategory04.Word = "%permanence_sell_section4%";
            // 
            // SrhCategory03
            // 
            this.SrhCategory03.ClearOnNew = true;
            this.SrhCategory03.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory03.DefaultValue = "";
            this.SrhCategory03.Id = "GeneralAttendance_SrhCategory03";
            this.SrhCategory03.IsNeeded = false;
            this.SrhCategory03.IsUnique = false;
            this.SrhCategory03.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCategory03.LabelText = "%permanence_sell_section3%";
            this.SrhCategory03.LabelTip = "";
            this.SrhCategory03.Location = new System.Drawing.Point(6, 139);
            this.SrhCategory03.MaxLength = 256;
            this.SrhCategory03.Name = "SrhCategory03";
            this.SrhCategory03.RelatedLabel = null;
            this.SrhCategory03.SaveInField = "cls_03";
            this.SrhCategory03.SearchAutoType = ICardType.Category;
            this.SrhCategory03.SearchCondition = "";
            this.SrhCategory03.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory03.Size = new System.Drawing.Size(278, 21);
            this.SrhCategory03.TabIndex = 77;
            this.SrhCategory03.Text = "-";
            this.SrhCategory03.TextEditorWidth = 161;
            this.SrhCategory03.Value = "";
            this.SrhCategory03.ValueEquation = "";
            this.SrhCategory03.Visible = false;
            this.SrhCategory03.Word = "%permanence_sell_section3%";
            // 
            // SrhCategory05
            // 
            this.SrhCategory05.ClearOnNew = true;
            this.SrhCategory05.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCategory05.DefaultValue = "";
            this.SrhCategory05.Id = "GeneralAttendance_SrhCategory05";
            this.SrhCategory05.IsNeeded = false;
            this.SrhCategory05.IsUnique = false;
            this.SrhCategory05.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.SrhCategory05.LabelText = "%permanence_sell_section5%";
            this.SrhCategory05.LabelTip = "";
            this.SrhCategory05.Location = new System.Drawing.Point(6, 169);
            this.SrhCategory05.MaxLength = 256;
            this.SrhCategory05.Name = "SrhCategory05";
            this.SrhCategory05.RelatedLabel = null;
            this.SrhCategory05.SaveInField = "cls_05";
            this.SrhCategory05.SearchAutoType = ICardType.Category;
            this.SrhCategory05.SearchCondition = "";
            this.SrhCategory05.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCategory05.Size = new System.Drawing.Size(278, 21);
            this.SrhCategory05.TabIndex = 77;
            this.SrhCategory05.Text = "-";
            this.SrhCategory05.TextEditorWidth = 161;
            this.SrhCategory05.Value = "";
            this.SrhCategory05.ValueEquation = "";
            this.SrhCategory05.Visible = false;
            this.SrhCategory05.Word = "%permanence_sell_section5%";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "GeneralAttendance_xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.xtrSearchData2.LabelText = "%permanence_sell_section2%";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(389, 95);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "cls_02";
            this.xtrSearchData2.SearchAutoType = ICardType.Category;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(278, 0);
            this.xtrSearchData2.TabIndex = 78;
            this.xtrSearchData2.Text = "-";
            this.xtrSearchData2.TextEditorWidth = 161;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Visible = false;
            this.xtrSearchData2.Word = "%permanence_sell_section2%";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "GeneralAttendance_xtrSearchData4";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXX";
            this.xtrSearchData4.LabelText = "%permanence_sell_section1%";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(6, 125);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "cls_01";
            this.xtrSearchData4.SearchAutoType = ICardType.Category;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(278, 0);
            this.xtrSearchData4.TabIndex = 77;
            this.xtrSearchData4.Text = "-";
            this.xtrSearchData4.TextEditorWidth = 161;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Visible = false;
            this.xtrSearchData4.Word = "%permanence_sell_section1%";
            // 
            // BtreQuery
            // 
            this.BtreQuery.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtreQuery.Id = "GeneralAttendance_BtreQuery";
            this.BtreQuery.Location = new System.Drawing.Point(802, 37);
            this.BtreQuery.MyCommand = FormCommand.None;
            this.BtreQuery.Name = "BtreQuery";
            this.BtreQuery.Size = new System.Drawing.Size(177, 21);
            this.BtreQuery.TabIndex = 79;
            this.BtreQuery.Text = "%re_query%";
            this.BtreQuery.Word = "%re_query%";
            this.BtreQuery.Click += new System.EventHandler(this.xtrButton1_Click);
            // 
            // BtReBuild
            // 
            this.BtReBuild.Id = "GeneralAttendance_BtReBuild";
            this.BtReBuild.Location = new System.Drawing.Point(623, 37);
            this.BtReBuild.MyCommand = FormCommand.None;
            this.BtReBuild.Name = "BtReBuild";
            this.BtReBuild.Size = new System.Drawing.Size(117, 21);
            this.BtReBuild.TabIndex = 79;
            this.BtReBuild.Word = "";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "GeneralAttendance_xtrDataText2";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.xtrDataText2.LabelText = "%text_from%";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(309, 169);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "permanence_from";
            this.xtrDataText2.Size = new System.Drawing.Size(597, 21);
            this.xtrDataText2.TabIndex = 80;
            this.xtrDataText2.TextEditorWidth = 289;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Visible = false;
            this.xtrDataText2.Word = "%text_from%";
            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "GeneralAttendance_xtrDataText3";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "XXXXXXXXXXXXXXXXXX";
            this.xtrDataText3.LabelText = "%district_from%";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(308, 199);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "province_from";
            this.xtrDataText3.Size = new System.Drawing.Size(597, 21);
            this.xtrDataText3.TabIndex = 81;
            this.xtrDataText3.TextEditorWidth = 289;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Visible = false;
            this.xtrDataText3.Word = "%district_from%";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "GeneralAttendance_xtrSearchData3";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "%attendance_policy%";
            this.xtrSearchData3.LabelText = "%project_id%";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(6, 68);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "nmb_project";
            this.xtrSearchData3.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(250, 21);
            this.xtrSearchData3.TabIndex = 76;
            this.xtrSearchData3.Text = "-";
            this.xtrSearchData3.TextEditorWidth = 128;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "%project_id%";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "GeneralAttendance_xtrSearchData5";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "%attendance_policy%";
            this.xtrSearchData5.LabelText = "str_project";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(335, 68);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "str_project";
            this.xtrSearchData5.SearchAutoType = ICardType.Projects;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(250, 21);
            this.xtrSearchData5.TabIndex = 76;
            this.xtrSearchData5.Text = "-";
            this.xtrSearchData5.TextEditorWidth = 128;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "str_project";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "GeneralAttendance_xtrSearchData6";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "%attendance_policy%";
            this.xtrSearchData6.LabelText = "str_branch";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(664, 68);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "str_branch";
            this.xtrSearchData6.SearchAutoType = ICardType.Branches;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(250, 21);
            this.xtrSearchData6.TabIndex = 76;
            this.xtrSearchData6.Text = "-";
            this.xtrSearchData6.TextEditorWidth = 128;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "str_branch";
            // 
            // GeneralAttendance
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 561);
            this.Controls.Add(this.xtrDataText3);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.BtreQuery);
            this.Controls.Add(this.SrhCategory04);
            this.Controls.Add(this.SrhCategory05);
            this.Controls.Add(this.SrhCategory03);
            this.Controls.Add(this.SrhCategory02);
            this.Controls.Add(this.xtrSearchData6);
            this.Controls.Add(this.xtrSearchData5);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.SrhCategory01);
            this.Controls.Add(this.BtFlds);
            this.Controls.Add(this.Tv);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.NmbBondNumber);
            this.Controls.Add(this.eDate);
            this.Name = "fil_operation_management";
            this.SaveInTable = "tbl_attendance_header";
            this.Text = "fil_operation_management";
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.GeneralAttendance_BeforeDataUpdate);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.GeneralAttendance_BeforeDataInsert);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.GeneralAttendance_BeforeDataSave);
            this.FormLoaded += new System.EventHandler(this.GeneralAttendance_FormLoaded);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.eDate, 0);
            this.Controls.SetChildIndex(this.NmbBondNumber, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.Tv, 0);
            this.Controls.SetChildIndex(this.BtFlds, 0);
            this.Controls.SetChildIndex(this.SrhCategory01, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData5, 0);
            this.Controls.SetChildIndex(this.xtrSearchData6, 0);
            this.Controls.SetChildIndex(this.SrhCategory02, 0);
            this.Controls.SetChildIndex(this.SrhCategory03, 0);
            this.Controls.SetChildIndex(this.SrhCategory05, 0);
            this.Controls.SetChildIndex(this.SrhCategory04, 0);
            this.Controls.SetChildIndex(this.BtreQuery, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText3, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private Dalratra.Controls.VSControls.DataDateSelector eDate;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbBondNumber;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.Ribbon.ObdavoDropDownButton BtFlds;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory01;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory02;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory04;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory03;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCategory05;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtreQuery;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtReBuild;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
    }
}
