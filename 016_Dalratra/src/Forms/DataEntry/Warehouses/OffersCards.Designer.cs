using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class OffersCards
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OffersCards));
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.EDStartIn = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EDEndIn = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TmStartIn = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.TmEndIn = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            this.xtrDataDate3 = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumeric1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
            this.separator5 = new Elegant.Ui.Separator();
            this.TbConditions = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrGeneral = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.SrhBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCostCenter = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.separator2 = new Elegant.Ui.Separator();
            this.TbItems = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrBillItems = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.ChkItemsIsTotals = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.NmbItemsQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmbItemUseType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.NmbOfferDiscount = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.separator3 = new Elegant.Ui.Separator();
            this.TbAgentInfos = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrAgentInfos = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgentGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.separator1 = new Elegant.Ui.Separator();
            this.TbGifts = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrOfferItems = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.NmbGiftsQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmbGifts = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.ChkGiftsIsTotals = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.ChkGiftsField = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.TvOI = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator4 = new Elegant.Ui.Separator();
            this.TbTotals = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
            this.GrBillTotal = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TvBTotal = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.separator6 = new Elegant.Ui.Separator();
            this.CmbType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric1)).BeginInit();
            this.obdavoNavigationBar1.SuspendLayout();
            this.GrGeneral.SuspendLayout();
            this.GrBillItems.SuspendLayout();
            this.GrAgentInfos.SuspendLayout();
            this.GrOfferItems.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvOI)).BeginInit();
            this.GrBillTotal.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvBTotal)).BeginInit();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(623, 439);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(529, 439);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(435, 439);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(341, 439);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(247, 439);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(144, 438);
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
            this.xtrDataNumber1.FormatCostom = DataColumns.OfferInfo;
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000001";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrDataNumber1.LabelText = "Code";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(10, 9);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "Code";
            this.xtrDataNumber1.Size = new System.Drawing.Size(199, 21);
            this.xtrDataNumber1.TabIndex = 4;
            this.xtrDataNumber1.TextEditorWidth = 127;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "Code";
            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000002";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "LabelWidth";
            this.securityComboBox1.LabelText = "Security";
            this.securityComboBox1.Location = new System.Drawing.Point(258, 9);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(199, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 5;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 117;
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
            this.Tv.IsNeeded = false;
            this.Tv.Location = new System.Drawing.Point(6, 51);
            this.Tv.MainField = "OfferId";
            this.Tv.MinRowsCount = 100;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.RecordGuideField = "";
            this.Tv.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.Tv.SaveinTable = "OffersCardsDetails";
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(573, 245);
            this.Tv.TabIndex = 6;
            this.Tv.UniqueRowKey = false;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            // 
            // EDStartIn
            // 
            this.EDStartIn.AllowNullValues = true;
            this.EDStartIn.DateFormat = DateFormats.MinusShort;
            this.EDStartIn.DateType = IDateType.Miladi;
            this.EDStartIn.DateValue = 45604D;
            this.EDStartIn.DefaultValue = new System.DateTime(((long)(0)));
            this.EDStartIn.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000003";
            this.EDStartIn.LabelAreaWidthTemplate = "LabelWidth";
            this.EDStartIn.LabelText = "Start In";
            this.EDStartIn.Location = new System.Drawing.Point(16, 17);
            this.EDStartIn.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDStartIn.Name = "EDStartIn";
            this.EDStartIn.OnlyDate = false;
            this.EDStartIn.RelatedTimeControl = null;
            this.EDStartIn.SaveInField = "StartIn";
            this.EDStartIn.Size = new System.Drawing.Size(180, 21);
            this.EDStartIn.TabIndex = 10;
            this.EDStartIn.Text = "2024-11-10";
            this.EDStartIn.TextEditorWidth = 75;
            this.EDStartIn.Value = new System.DateTime(2024, 11, 10, 0, 0, 0, 0);
            this.EDStartIn.ValueEquation = "";
            this.EDStartIn.Word = "Start In";
            // 
            // EDEndIn
            // 
            this.EDEndIn.AllowNullValues = true;
            this.EDEndIn.DateFormat = DateFormats.MinusShort;
            this.EDEndIn.DateType = IDateType.Miladi;
            this.EDEndIn.DateValue = 45604D;
            this.EDEndIn.DefaultValue = new System.DateTime(((long)(0)));
            this.EDEndIn.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000004";
            this.EDEndIn.LabelAreaWidthTemplate = "LabelWidth";
            this.EDEndIn.LabelText = "End In";
            this.EDEndIn.Location = new System.Drawing.Point(214, 17);
            this.EDEndIn.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDEndIn.Name = "EDEndIn";
            this.EDEndIn.OnlyDate = false;
            this.EDEndIn.RelatedTimeControl = null;
            this.EDEndIn.SaveInField = "EndIn";
            this.EDEndIn.Size = new System.Drawing.Size(180, 21);
            this.EDEndIn.TabIndex = 10;
            this.EDEndIn.Text = "2024-11-10";
            this.EDEndIn.TextEditorWidth = 75;
            this.EDEndIn.Value = new System.DateTime(2024, 11, 10, 0, 0, 0, 0);
            this.EDEndIn.ValueEquation = "";
            this.EDEndIn.Word = "End In";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000005";
            this.obdavoLabel2.Location = new System.Drawing.Point(214, 46);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(59, 21);
            this.obdavoLabel2.TabIndex = 56;
            this.obdavoLabel2.Text = "End Time";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "End Time";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000006";
            this.obdavoLabel1.Location = new System.Drawing.Point(16, 47);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(58, 21);
            this.obdavoLabel1.TabIndex = 55;
            this.obdavoLabel1.Text = "Start Time";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Start Time";
            // 
            // TmStartIn
            // 
            this.TmStartIn.AllowNull = true;
            this.TmStartIn.DateValue = 2.31482E-06D;
            this.TmStartIn.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000007";
            this.TmStartIn.IsNeeded = false;
            this.TmStartIn.LabelText = "";
            this.TmStartIn.Location = new System.Drawing.Point(78, 46);
            this.TmStartIn.MyLabel = this.obdavoLabel1;
            this.TmStartIn.Name = "TmStartIn";
            this.TmStartIn.RelatedDateValue = this.EDStartIn;
            this.TmStartIn.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.TmStartIn.SaveInField = "StartTime";
            this.TmStartIn.Size = new System.Drawing.Size(118, 21);
            this.TmStartIn.TabIndex = 53;
            this.TmStartIn.TextEditorWidth = 112;
            this.TmStartIn.Value = null;
            this.TmStartIn.ValueEquation = "";
            this.TmStartIn.ValueNumber = 0D;
            this.TmStartIn.View12Hours = true;
            this.TmStartIn.ViewSeconds = false;
            this.TmStartIn.Word = "";
            // 
            // TmEndIn
            // 
            this.TmEndIn.AllowNull = true;
            this.TmEndIn.DateValue = 2.31482E-06D;
            this.TmEndIn.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000008";
            this.TmEndIn.IsNeeded = false;
            this.TmEndIn.LabelText = "";
            this.TmEndIn.Location = new System.Drawing.Point(277, 46);
            this.TmEndIn.MyLabel = this.obdavoLabel2;
            this.TmEndIn.Name = "TmEndIn";
            this.TmEndIn.RelatedDateValue = this.EDEndIn;
            this.TmEndIn.SaveInField = "EndTime";
            this.TmEndIn.Size = new System.Drawing.Size(117, 21);
            this.TmEndIn.TabIndex = 54;
            this.TmEndIn.TextEditorWidth = 111;
            this.TmEndIn.Value = null;
            this.TmEndIn.ValueEquation = "";
            this.TmEndIn.ValueNumber = 0D;
            this.TmEndIn.View12Hours = true;
            this.TmEndIn.ViewSeconds = false;
            this.TmEndIn.Word = "";
            // 
            // xtrDataDate3
            // 
            this.xtrDataDate3.AllowNullValues = false;
            this.xtrDataDate3.DateFormat = DateFormats.MinusShort;
            this.xtrDataDate3.DateType = IDateType.Miladi;
            this.xtrDataDate3.DateValue = 45604D;
            this.xtrDataDate3.DefaultValue = new System.DateTime(((long)(0)));
            this.xtrDataDate3.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000009";
            this.xtrDataDate3.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrDataDate3.LabelText = "Offer Date";
            this.xtrDataDate3.Location = new System.Drawing.Point(378, 38);
            this.xtrDataDate3.MinimumSize = new System.Drawing.Size(50, 21);
            this.xtrDataDate3.Name = "xtrDataDate3";
            this.xtrDataDate3.OnlyDate = false;
            this.xtrDataDate3.RelatedTimeControl = null;
            this.xtrDataDate3.SaveInField = "OfferDate";
            this.xtrDataDate3.Size = new System.Drawing.Size(199, 21);
            this.xtrDataDate3.TabIndex = 10;
            this.xtrDataDate3.Text = "2024-11-10";
            this.xtrDataDate3.TextEditorWidth = 130;
            this.xtrDataDate3.Value = new System.DateTime(2024, 11, 10, 0, 0, 0, 0);
            this.xtrDataDate3.ValueEquation = "";
            this.xtrDataDate3.Word = "Offer Date";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000000a";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "ShortLabel";
            this.xtrDataText1.LabelText = DataColumns.Notes;
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(10, 221);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = DataColumns.Notes;
            this.xtrDataText1.Size = new System.Drawing.Size(560, 21);
            this.xtrDataText1.TabIndex = 57;
            this.xtrDataText1.TextEditorWidth = 491;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = DataColumns.Notes;
            // 
            // enterCheckBoxData2
            // 
            this.enterCheckBoxData2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckBoxData2.CommandKey = "";
            this.enterCheckBoxData2.DefaultValue = false;
            this.enterCheckBoxData2.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000000b";
            this.enterCheckBoxData2.Location = new System.Drawing.Point(583, 38);
            this.enterCheckBoxData2.Name = "enterCheckBoxData2";
            this.enterCheckBoxData2.SaveInField = "Stopped";
            this.enterCheckBoxData2.Size = new System.Drawing.Size(128, 21);
            this.enterCheckBoxData2.TabIndex = 58;
            this.enterCheckBoxData2.Text = "Stopped";
            this.enterCheckBoxData2.Value = 0;
            this.enterCheckBoxData2.Word = "Stopped";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000000c";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "ShortLabel";
            this.xtrDataText2.LabelText = "Name";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(13, 38);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "OfferName";
            this.xtrDataText2.Size = new System.Drawing.Size(363, 21);
            this.xtrDataText2.TabIndex = 57;
            this.xtrDataText2.TextEditorWidth = 294;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "Name";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrDataNumeric1);
            this.obdavoGroupBox1.Controls.Add(this.EDEndIn);
            this.obdavoGroupBox1.Controls.Add(this.EDStartIn);
            this.obdavoGroupBox1.Controls.Add(this.TmEndIn);
            this.obdavoGroupBox1.Controls.Add(this.TmStartIn);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel2);
            this.obdavoGroupBox1.Controls.Add(this.obdavoLabel1);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(9, 14);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(449, 109);
            this.obdavoGroupBox1.TabIndex = 59;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "Offer Period";
            this.obdavoGroupBox1.Word = "Offer Period";
            // 
            // xtrDataNumeric1
            // 
            this.xtrDataNumeric1.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xtrDataNumeric1.DefaultValue = 1;
            this.xtrDataNumeric1.EditorImage = null;
            this.xtrDataNumeric1.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000000d";
            this.xtrDataNumeric1.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrDataNumeric1.LabelText = "Repeat Count";
            this.xtrDataNumeric1.Location = new System.Drawing.Point(16, 75);
            this.xtrDataNumeric1.Name = "xtrDataNumeric1";
            this.xtrDataNumeric1.SaveInField = "RepeatCount";
            this.xtrDataNumeric1.Size = new System.Drawing.Size(180, 21);
            this.xtrDataNumeric1.TabIndex = 57;
            this.xtrDataNumeric1.TextEditorWidth = 112;
            this.xtrDataNumeric1.Word = "Repeat Count";
            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(this.separator5);
            this.obdavoNavigationBar1.Controls.Add(this.TbConditions);
            this.obdavoNavigationBar1.Controls.Add(this.separator2);
            this.obdavoNavigationBar1.Controls.Add(this.TbItems);
            this.obdavoNavigationBar1.Controls.Add(this.separator3);
            this.obdavoNavigationBar1.Controls.Add(this.TbAgentInfos);
            this.obdavoNavigationBar1.Controls.Add(this.separator1);
            this.obdavoNavigationBar1.Controls.Add(this.TbGifts);
            this.obdavoNavigationBar1.Controls.Add(this.separator4);
            this.obdavoNavigationBar1.Controls.Add(this.TbTotals);
            this.obdavoNavigationBar1.Controls.Add(this.separator6);
            this.obdavoNavigationBar1.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000000e";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(7, 102);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(115, 341);
            this.obdavoNavigationBar1.TabIndex = 61;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;
            // 
            // separator5
            // 
            this.separator5.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000000f";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(111, 5);
            this.separator5.TabIndex = 8;
            // 
            // TbConditions
            // 
            this.TbConditions.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000010";
            this.TbConditions.Location = new System.Drawing.Point(2, 9);
            this.TbConditions.MyGroupBox = this.GrGeneral;
            this.TbConditions.Name = "TbConditions";
            this.TbConditions.Pressed = true;
            this.TbConditions.RadioGroupName = "OffersPages";
            this.TbConditions.Size = new System.Drawing.Size(111, 28);
            this.TbConditions.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("TbConditions.SmallImages.Images"))))});
            this.TbConditions.TabIndex = 1;
            this.TbConditions.Text = "General";
            this.TbConditions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbConditions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbConditions.Word = "General";
            // 
            // GrGeneral
            // 
            this.GrGeneral.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrGeneral.BackColor = System.Drawing.Color.Transparent;
            this.GrGeneral.Controls.Add(this.xtrDataNumber2);
            this.GrGeneral.Controls.Add(this.SrhBranch);
            this.GrGeneral.Controls.Add(this.SrhProject);
            this.GrGeneral.Controls.Add(this.SrhCostCenter);
            this.GrGeneral.Controls.Add(this.obdavoGroupBox1);
            this.GrGeneral.Controls.Add(this.xtrDataText1);
            this.GrGeneral.Location = new System.Drawing.Point(126, 97);
            this.GrGeneral.Name = "GrGeneral";
            this.GrGeneral.RelatedControl = this.TbConditions;
            this.GrGeneral.ReplasmentLabel = "";
            this.GrGeneral.Size = new System.Drawing.Size(585, 337);
            this.GrGeneral.TabIndex = 62;
            this.GrGeneral.TabStop = false;
            this.GrGeneral.Text = "General";
            this.GrGeneral.Word = "General";
            // 
            // xtrDataNumber2
            // 
            this.xtrDataNumber2.ActivateAltAction = false;
            this.xtrDataNumber2.AllowNegative = true;
            this.xtrDataNumber2.AllowPart = true;
            this.xtrDataNumber2.AutoNumber = false;
            this.xtrDataNumber2.CharsList = "";
            this.xtrDataNumber2.ClearOnNew = true;
            this.xtrDataNumber2.DefaultValue = 0D;
            this.xtrDataNumber2.FormatCostom = "#,##0.##";
            this.xtrDataNumber2.FormatType = IFormatetype.Custom;
            this.xtrDataNumber2.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000011";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "LongLabelWidth";
            this.xtrDataNumber2.LabelText = "Max Uses Count";
            this.xtrDataNumber2.LabelTip = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(10, 304);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "MaxUsesCount";
            this.xtrDataNumber2.Size = new System.Drawing.Size(338, 21);
            this.xtrDataNumber2.TabIndex = 61;
            this.xtrDataNumber2.TextEditorWidth = 233;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "Max Uses Count";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000012";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "LabelWidth";
            this.SrhBranch.LabelText = "Branch";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(10, 192);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "BranchId";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(337, 21);
            this.SrhBranch.TabIndex = 60;
            this.SrhBranch.Text = "Search";
            this.SrhBranch.TextEditorWidth = 220;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "Branch";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000013";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "LabelWidth";
            this.SrhProject.LabelText = "Project";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(10, 163);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "ProjectId";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(337, 21);
            this.SrhProject.TabIndex = 60;
            this.SrhProject.Text = "Search";
            this.SrhProject.TextEditorWidth = 220;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "Project";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000014";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "LabelWidth";
            this.SrhCostCenter.LabelText = "Cost Center";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(10, 134);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "CostCenterId";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(337, 21);
            this.SrhCostCenter.TabIndex = 60;
            this.SrhCostCenter.Text = "Search";
            this.SrhCostCenter.TextEditorWidth = 220;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "Cost Center";
            // 
            // separator2
            // 
            this.separator2.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000015";
            this.separator2.Location = new System.Drawing.Point(2, 39);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(111, 5);
            this.separator2.TabIndex = 2;
            // 
            // TbItems
            // 
            this.TbItems.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000016";
            this.TbItems.Location = new System.Drawing.Point(2, 46);
            this.TbItems.MyGroupBox = this.GrBillItems;
            this.TbItems.Name = "TbItems";
            this.TbItems.RadioGroupName = "OffersPages";
            this.TbItems.Size = new System.Drawing.Size(111, 28);
            this.TbItems.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("TbItems.SmallImages.Images"))))});
            this.TbItems.TabIndex = 3;
            this.TbItems.Text = "Items";
            this.TbItems.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbItems.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbItems.Word = "Items";
            // 
            // GrBillItems
            // 
            this.GrBillItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrBillItems.BackColor = System.Drawing.Color.Transparent;
            this.GrBillItems.Controls.Add(this.ChkItemsIsTotals);
            this.GrBillItems.Controls.Add(this.NmbItemsQty);
            this.GrBillItems.Controls.Add(this.NmbTotal);
            this.GrBillItems.Controls.Add(this.CmbItemUseType);
            this.GrBillItems.Controls.Add(this.Tv);
            this.GrBillItems.Controls.Add(this.NmbOfferDiscount);
            this.GrBillItems.Location = new System.Drawing.Point(126, 97);
            this.GrBillItems.Name = "GrBillItems";
            this.GrBillItems.RelatedControl = this.TbItems;
            this.GrBillItems.ReplasmentLabel = "";
            this.GrBillItems.Size = new System.Drawing.Size(585, 337);
            this.GrBillItems.TabIndex = 63;
            this.GrBillItems.TabStop = false;
            this.GrBillItems.Text = "Items";
            this.GrBillItems.Visible = false;
            this.GrBillItems.Word = "Items";
            // 
            // ChkItemsIsTotals
            // 
            this.ChkItemsIsTotals.CommandKey = "";
            this.ChkItemsIsTotals.DefaultValue = false;
            this.ChkItemsIsTotals.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000017";
            this.ChkItemsIsTotals.Location = new System.Drawing.Point(371, 21);
            this.ChkItemsIsTotals.Name = "ChkItemsIsTotals";
            this.ChkItemsIsTotals.SaveInField = "ItemsIsTotals";
            this.ChkItemsIsTotals.Size = new System.Drawing.Size(174, 21);
            this.ChkItemsIsTotals.TabIndex = 63;
            this.ChkItemsIsTotals.Text = "Is Totals";
            this.ChkItemsIsTotals.Value = 0;
            this.ChkItemsIsTotals.Word = "Is Totals";
            this.ChkItemsIsTotals.CheckedChanged += new System.EventHandler(this.ChkItemsIsTotals_CheckedChanged);
            // 
            // NmbItemsQty
            // 
            this.NmbItemsQty.ActivateAltAction = false;
            this.NmbItemsQty.AllowNegative = true;
            this.NmbItemsQty.AllowPart = true;
            this.NmbItemsQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbItemsQty.AutoNumber = false;
            this.NmbItemsQty.CharsList = "";
            this.NmbItemsQty.ClearOnNew = true;
            this.NmbItemsQty.DefaultValue = 0D;
            this.NmbItemsQty.FormatCostom = "#,##0.##";
            this.NmbItemsQty.FormatType = IFormatetype.Custom;
            this.NmbItemsQty.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000018";
            this.NmbItemsQty.IsNeeded = false;
            this.NmbItemsQty.IsUnique = false;
            this.NmbItemsQty.LabelAreaWidthTemplate = "LabelWidth";
            this.NmbItemsQty.LabelText = DataColumns.ItemQty;
            this.NmbItemsQty.LabelTip = "";
            this.NmbItemsQty.Location = new System.Drawing.Point(336, 307);
            this.NmbItemsQty.MaxLength = 256;
            this.NmbItemsQty.Name = "NmbItemsQty";
            this.NmbItemsQty.RelatedLabel = null;
            this.NmbItemsQty.ReserveWord = "";
            this.NmbItemsQty.SaveInField = "ItemsQty";
            this.NmbItemsQty.Size = new System.Drawing.Size(234, 21);
            this.NmbItemsQty.TabIndex = 62;
            this.NmbItemsQty.TextEditorWidth = 129;
            this.NmbItemsQty.UseGroupStartNumber = false;
            this.NmbItemsQty.Value = 0D;
            this.NmbItemsQty.ValueEquation = "";
            this.NmbItemsQty.Visible = false;
            this.NmbItemsQty.Word = DataColumns.ItemQty;
            // 
            // NmbTotal
            // 
            this.NmbTotal.ActivateAltAction = false;
            this.NmbTotal.AllowNegative = true;
            this.NmbTotal.AllowPart = true;
            this.NmbTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbTotal.AutoNumber = false;
            this.NmbTotal.CharsList = "";
            this.NmbTotal.ClearOnNew = true;
            this.NmbTotal.DefaultValue = 0D;
            this.NmbTotal.FormatCostom = "#,##0.##";
            this.NmbTotal.FormatType = IFormatetype.Custom;
            this.NmbTotal.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000019";
            this.NmbTotal.IsNeeded = false;
            this.NmbTotal.IsUnique = false;
            this.NmbTotal.LabelAreaWidthTemplate = "LabelWidth";
            this.NmbTotal.LabelText = "Bill Total";
            this.NmbTotal.LabelTip = "";
            this.NmbTotal.Location = new System.Drawing.Point(6, 307);
            this.NmbTotal.MaxLength = 256;
            this.NmbTotal.Name = "NmbTotal";
            this.NmbTotal.RelatedLabel = null;
            this.NmbTotal.ReserveWord = "";
            this.NmbTotal.SaveInField = "BillTotal";
            this.NmbTotal.Size = new System.Drawing.Size(234, 21);
            this.NmbTotal.TabIndex = 62;
            this.NmbTotal.TextEditorWidth = 129;
            this.NmbTotal.UseGroupStartNumber = false;
            this.NmbTotal.Value = 0D;
            this.NmbTotal.ValueEquation = "";
            this.NmbTotal.Word = "Bill Total";
            // 
            // CmbItemUseType
            // 
            this.CmbItemUseType.CharsList = "";
            this.CmbItemUseType.ClearOnNew = false;
            this.CmbItemUseType.DataValue = null;
            this.CmbItemUseType.DefaultValue = null;
            this.CmbItemUseType.DisplayMemberIsTerm = false;
            this.CmbItemUseType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbItemUseType.DroppedDown = false;
            this.CmbItemUseType.Editable = false;
            this.CmbItemUseType.FormatInfo = null;
            this.CmbItemUseType.FormatString = "";
            this.CmbItemUseType.FormattingEnabled = false;
            this.CmbItemUseType.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000001a";
            this.CmbItemUseType.IsNeeded = false;
            this.CmbItemUseType.LabelAreaWidthTemplate = "ShortLabel";
            this.CmbItemUseType.LabelText = "Use Type";
            this.CmbItemUseType.Location = new System.Drawing.Point(9, 21);
            this.CmbItemUseType.Name = "CmbItemUseType";
            this.CmbItemUseType.OrderField = "Id";
            this.CmbItemUseType.ReserveWord = "";
            this.CmbItemUseType.SaveInField = "ItemsUseType";
            this.CmbItemUseType.SearchCondition = "";
            this.CmbItemUseType.Size = new System.Drawing.Size(297, 21);
            this.CmbItemUseType.Sorted = false;
            this.CmbItemUseType.SourceStatement = "";
            this.CmbItemUseType.TabIndex = 61;
            this.CmbItemUseType.TextEditorWidth = 278;
            this.CmbItemUseType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbItemUseType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbItemUseType.Word = "Use Type";
            // 
            // NmbOfferDiscount
            // 
            this.NmbOfferDiscount.ActivateAltAction = false;
            this.NmbOfferDiscount.AllowNegative = true;
            this.NmbOfferDiscount.AllowPart = true;
            this.NmbOfferDiscount.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbOfferDiscount.AutoNumber = false;
            this.NmbOfferDiscount.CharsList = "";
            this.NmbOfferDiscount.ClearOnNew = true;
            this.NmbOfferDiscount.DefaultValue = 0D;
            this.NmbOfferDiscount.FormatCostom = "#,##0.##";
            this.NmbOfferDiscount.FormatType = IFormatetype.Custom;
            this.NmbOfferDiscount.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000001b";
            this.NmbOfferDiscount.IsNeeded = false;
            this.NmbOfferDiscount.IsUnique = false;
            this.NmbOfferDiscount.LabelAreaWidthTemplate = "LabelWidth";
            this.NmbOfferDiscount.LabelText = LanguageSettings.ValueInCurrentLanguage;
            this.NmbOfferDiscount.LabelTip = "";
            this.NmbOfferDiscount.Location = new System.Drawing.Point(6, 307);
            this.NmbOfferDiscount.MaxLength = 256;
            this.NmbOfferDiscount.Name = "NmbOfferDiscount";
            this.NmbOfferDiscount.RelatedLabel = null;
            this.NmbOfferDiscount.ReserveWord = "";
            this.NmbOfferDiscount.SaveInField = "OfferDiscount";
            this.NmbOfferDiscount.Size = new System.Drawing.Size(234, 21);
            this.NmbOfferDiscount.TabIndex = 62;
            this.NmbOfferDiscount.TextEditorWidth = 129;
            this.NmbOfferDiscount.UseGroupStartNumber = false;
            this.NmbOfferDiscount.Value = 0D;
            this.NmbOfferDiscount.ValueEquation = "";
            this.NmbOfferDiscount.Visible = false;
            this.NmbOfferDiscount.Word = LanguageSettings.ValueInCurrentLanguage;
            // 
            // separator3
            // 
            this.separator3.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000001c";
            this.separator3.Location = new System.Drawing.Point(2, 76);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(111, 5);
            this.separator3.TabIndex = 4;
            // 
            // TbAgentInfos
            // 
            this.TbAgentInfos.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000001d";
            this.TbAgentInfos.Location = new System.Drawing.Point(2, 83);
            this.TbAgentInfos.MyGroupBox = this.GrAgentInfos;
            this.TbAgentInfos.Name = "TbAgentInfos";
            this.TbAgentInfos.RadioGroupName = "OffersPages";
            this.TbAgentInfos.Size = new System.Drawing.Size(111, 28);
            this.TbAgentInfos.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic155)});
            this.TbAgentInfos.TabIndex = 11;
            this.TbAgentInfos.Text = "Agent Infos";
            this.TbAgentInfos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbAgentInfos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbAgentInfos.Word = "Agent Infos";
            // 
            // GrAgentInfos
            // 
            this.GrAgentInfos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrAgentInfos.BackColor = System.Drawing.Color.Transparent;
            this.GrAgentInfos.Controls.Add(this.xtrSearchData5);
            this.GrAgentInfos.Controls.Add(this.xtrSearchData6);
            this.GrAgentInfos.Controls.Add(this.xtrSearchData3);
            this.GrAgentInfos.Controls.Add(this.xtrSearchData4);
            this.GrAgentInfos.Controls.Add(this.xtrSearchData1);
            this.GrAgentInfos.Controls.Add(this.xtrSearchData2);
            this.GrAgentInfos.Controls.Add(this.SrhAgentGroup);
            this.GrAgentInfos.Controls.Add(this.SrhAgent);
            this.GrAgentInfos.Location = new System.Drawing.Point(126, 97);
            this.GrAgentInfos.Name = "GrAgentInfos";
            this.GrAgentInfos.RelatedControl = this.TbAgentInfos;
            this.GrAgentInfos.ReplasmentLabel = "";
            this.GrAgentInfos.Size = new System.Drawing.Size(585, 337);
            this.GrAgentInfos.TabIndex = 66;
            this.GrAgentInfos.TabStop = false;
            this.GrAgentInfos.Text = "Agent Infos";
            this.GrAgentInfos.Visible = false;
            this.GrAgentInfos.Word = "Agent Infos";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000001e";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrSearchData5.LabelText = "Category 2";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(10, 270);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "AgentCategory2";
            this.xtrSearchData5.SearchAutoType = ICardType.Category;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(337, 21);
            this.xtrSearchData5.TabIndex = 68;
            this.xtrSearchData5.Text = "Search";
            this.xtrSearchData5.TextEditorWidth = 220;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "Category 2";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000001f";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrSearchData6.LabelText = "Category 1";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(10, 241);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "AgentCategory1";
            this.xtrSearchData6.SearchAutoType = ICardType.Category;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(337, 21);
            this.xtrSearchData6.TabIndex = 67;
            this.xtrSearchData6.Text = "Search";
            this.xtrSearchData6.TextEditorWidth = 220;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "Category 1";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000020";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrSearchData3.LabelText = "Address";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(10, 212);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "AgentAddressId";
            this.xtrSearchData3.SearchAutoType = ICardType.AddressesCards;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(337, 21);
            this.xtrSearchData3.TabIndex = 66;
            this.xtrSearchData3.Text = "Search";
            this.xtrSearchData3.TextEditorWidth = 220;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "Address";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000021";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrSearchData4.LabelText = "Branch";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(10, 183);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "AgentBranchId";
            this.xtrSearchData4.SearchAutoType = ICardType.Branches;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(337, 21);
            this.xtrSearchData4.TabIndex = 65;
            this.xtrSearchData4.Text = "Search";
            this.xtrSearchData4.TextEditorWidth = 220;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "Branch";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000022";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrSearchData1.LabelText = "Project";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 154);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "AgentProjectId";
            this.xtrSearchData1.SearchAutoType = ICardType.Projects;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(337, 21);
            this.xtrSearchData1.TabIndex = 64;
            this.xtrSearchData1.Text = "Search";
            this.xtrSearchData1.TextEditorWidth = 220;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "Project";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000023";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "LabelWidth";
            this.xtrSearchData2.LabelText = "Cost Center";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(10, 125);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "AgentCostCenterId";
            this.xtrSearchData2.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(337, 21);
            this.xtrSearchData2.TabIndex = 63;
            this.xtrSearchData2.Text = "Search";
            this.xtrSearchData2.TextEditorWidth = 220;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "Cost Center";
            // 
            // SrhAgentGroup
            // 
            this.SrhAgentGroup.ClearOnNew = true;
            this.SrhAgentGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentGroup.DefaultValue = "";
            this.SrhAgentGroup.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000024";
            this.SrhAgentGroup.IsNeeded = false;
            this.SrhAgentGroup.IsUnique = false;
            this.SrhAgentGroup.LabelAreaWidthTemplate = "LabelWidth";
            this.SrhAgentGroup.LabelText = "Agents Group";
            this.SrhAgentGroup.LabelTip = "";
            this.SrhAgentGroup.Location = new System.Drawing.Point(10, 46);
            this.SrhAgentGroup.MaxLength = 256;
            this.SrhAgentGroup.Name = "SrhAgentGroup";
            this.SrhAgentGroup.RelatedLabel = null;
            this.SrhAgentGroup.SaveInField = "AgentsGroupId";
            this.SrhAgentGroup.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentGroup.SearchCondition = "";
            this.SrhAgentGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentGroup.Size = new System.Drawing.Size(337, 21);
            this.SrhAgentGroup.TabIndex = 62;
            this.SrhAgentGroup.Text = "Search";
            this.SrhAgentGroup.TextEditorWidth = 220;
            this.SrhAgentGroup.Value = "";
            this.SrhAgentGroup.ValueEquation = "";
            this.SrhAgentGroup.Word = "Agents Group";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000025";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "LabelWidth";
            this.SrhAgent.LabelText = "Agent";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(10, 17);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "AgentId";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(337, 21);
            this.SrhAgent.TabIndex = 61;
            this.SrhAgent.Text = "Search";
            this.SrhAgent.TextEditorWidth = 220;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "Agent";
            // 
            // separator1
            // 
            this.separator1.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000026";
            this.separator1.Location = new System.Drawing.Point(2, 113);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(111, 5);
            this.separator1.TabIndex = 10;
            // 
            // TbGifts
            // 
            this.TbGifts.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000027";
            this.TbGifts.Location = new System.Drawing.Point(2, 120);
            this.TbGifts.MyGroupBox = this.GrOfferItems;
            this.TbGifts.Name = "TbGifts";
            this.TbGifts.RadioGroupName = "OffersPages";
            this.TbGifts.Size = new System.Drawing.Size(111, 28);
            this.TbGifts.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", ((System.Drawing.Image)(resources.GetObject("TbGifts.SmallImages.Images"))))});
            this.TbGifts.TabIndex = 5;
            this.TbGifts.Text = DataColumns.Add;
            this.TbGifts.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbGifts.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbGifts.Word = DataColumns.Add;
            // 
            // GrOfferItems
            // 
            this.GrOfferItems.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrOfferItems.BackColor = System.Drawing.Color.Transparent;
            this.GrOfferItems.Controls.Add(this.NmbGiftsQty);
            this.GrOfferItems.Controls.Add(this.CmbGifts);
            this.GrOfferItems.Controls.Add(this.ChkGiftsIsTotals);
            this.GrOfferItems.Controls.Add(this.ChkGiftsField);
            this.GrOfferItems.Controls.Add(this.TvOI);
            this.GrOfferItems.Location = new System.Drawing.Point(126, 97);
            this.GrOfferItems.Name = "GrOfferItems";
            this.GrOfferItems.RelatedControl = this.TbGifts;
            this.GrOfferItems.ReplasmentLabel = "";
            this.GrOfferItems.Size = new System.Drawing.Size(585, 337);
            this.GrOfferItems.TabIndex = 64;
            this.GrOfferItems.TabStop = false;
            this.GrOfferItems.Text = "Offer Items";
            this.GrOfferItems.Visible = false;
            this.GrOfferItems.Word = "Offer Items";
            // 
            // NmbGiftsQty
            // 
            this.NmbGiftsQty.ActivateAltAction = false;
            this.NmbGiftsQty.AllowNegative = true;
            this.NmbGiftsQty.AllowPart = true;
            this.NmbGiftsQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbGiftsQty.AutoNumber = false;
            this.NmbGiftsQty.CharsList = "";
            this.NmbGiftsQty.ClearOnNew = true;
            this.NmbGiftsQty.DefaultValue = 0D;
            this.NmbGiftsQty.FormatCostom = "#,##0.##";
            this.NmbGiftsQty.FormatType = IFormatetype.Custom;
            this.NmbGiftsQty.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000028";
            this.NmbGiftsQty.IsNeeded = false;
            this.NmbGiftsQty.IsUnique = false;
            this.NmbGiftsQty.LabelAreaWidthTemplate = "LabelWidth";
            this.NmbGiftsQty.LabelText = DataColumns.ItemQty;
            this.NmbGiftsQty.LabelTip = "";
            this.NmbGiftsQty.Location = new System.Drawing.Point(336, 307);
            this.NmbGiftsQty.MaxLength = 256;
            this.NmbGiftsQty.Name = "NmbGiftsQty";
            this.NmbGiftsQty.RelatedLabel = null;
            this.NmbGiftsQty.ReserveWord = "";
            this.NmbGiftsQty.SaveInField = "GiftsQty";
            this.NmbGiftsQty.Size = new System.Drawing.Size(234, 21);
            this.NmbGiftsQty.TabIndex = 63;
            this.NmbGiftsQty.TextEditorWidth = 129;
            this.NmbGiftsQty.UseGroupStartNumber = false;
            this.NmbGiftsQty.Value = 0D;
            this.NmbGiftsQty.ValueEquation = "";
            this.NmbGiftsQty.Visible = false;
            this.NmbGiftsQty.Word = DataColumns.ItemQty;
            // 
            // CmbGifts
            // 
            this.CmbGifts.CharsList = "";
            this.CmbGifts.ClearOnNew = false;
            this.CmbGifts.DataValue = null;
            this.CmbGifts.DefaultValue = null;
            this.CmbGifts.DisplayMemberIsTerm = false;
            this.CmbGifts.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbGifts.DroppedDown = false;
            this.CmbGifts.Editable = false;
            this.CmbGifts.FormatInfo = null;
            this.CmbGifts.FormatString = "";
            this.CmbGifts.FormattingEnabled = false;
            this.CmbGifts.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000029";
            this.CmbGifts.IsNeeded = false;
            this.CmbGifts.LabelAreaWidthTemplate = "ShortLabel";
            this.CmbGifts.LabelText = "Use Type";
            this.CmbGifts.Location = new System.Drawing.Point(13, 21);
            this.CmbGifts.Name = "CmbGifts";
            this.CmbGifts.OrderField = "Id";
            this.CmbGifts.ReserveWord = "";
            this.CmbGifts.SaveInField = "GiftsUseType";
            this.CmbGifts.SearchCondition = "";
            this.CmbGifts.Size = new System.Drawing.Size(297, 21);
            this.CmbGifts.Sorted = false;
            this.CmbGifts.SourceStatement = "";
            this.CmbGifts.TabIndex = 62;
            this.CmbGifts.TextEditorWidth = 278;
            this.CmbGifts.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbGifts.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbGifts.Word = "Use Type";
            // 
            // ChkGiftsIsTotals
            // 
            this.ChkGiftsIsTotals.CommandKey = "";
            this.ChkGiftsIsTotals.DefaultValue = false;
            this.ChkGiftsIsTotals.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000002a";
            this.ChkGiftsIsTotals.Location = new System.Drawing.Point(371, 21);
            this.ChkGiftsIsTotals.Name = "ChkGiftsIsTotals";
            this.ChkGiftsIsTotals.SaveInField = "GiftsIsTotals";
            this.ChkGiftsIsTotals.Size = new System.Drawing.Size(174, 21);
            this.ChkGiftsIsTotals.TabIndex = 59;
            this.ChkGiftsIsTotals.Text = "Is Totals";
            this.ChkGiftsIsTotals.Value = 0;
            this.ChkGiftsIsTotals.Word = "Is Totals";
            this.ChkGiftsIsTotals.CheckedChanged += new System.EventHandler(this.ChkGiftsIsTotals_CheckedChanged);
            // 
            // ChkGiftsField
            // 
            this.ChkGiftsField.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.ChkGiftsField.CommandKey = "";
            this.ChkGiftsField.DefaultValue = false;
            this.ChkGiftsField.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000002b";
            this.ChkGiftsField.Location = new System.Drawing.Point(10, 304);
            this.ChkGiftsField.Name = "ChkGiftsField";
            this.ChkGiftsField.SaveInField = "GiftsField";
            this.ChkGiftsField.Size = new System.Drawing.Size(174, 21);
            this.ChkGiftsField.TabIndex = 59;
            this.ChkGiftsField.Text = "Gifts Field";
            this.ChkGiftsField.Value = 0;
            this.ChkGiftsField.Word = "Gifts Field";
            // 
            // TvOI
            // 
            this.TvOI.AfectRowSaveEvent = false;
            this.TvOI.AllowAddRows = true;
            this.TvOI.AllowDeleteRows = true;
            this.TvOI.AllowRemoveSeparateCol = true;
            this.TvOI.AllowUserToSortData = true;
            this.TvOI.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvOI.AutoLoadData = true;
            this.TvOI.AutoRecalculate = true;
            this.TvOI.AutoSaveData = true;
            this.TvOI.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvOI.BackColorOddRows = System.Drawing.Color.White;
            this.TvOI.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvOI.ClearOnNew = true;
            this.TvOI.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvOI.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvOI.CurrencyField = "";
            this.TvOI.CustomShowSource = "";
            this.TvOI.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvOI.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvOI.EndEditByArrows = true;
            this.TvOI.Header.Height = 20;
            this.TvOI.IsNeeded = false;
            this.TvOI.Location = new System.Drawing.Point(5, 50);
            this.TvOI.MainField = "OfferId";
            this.TvOI.MinRowsCount = 100;
            this.TvOI.Name = "TvOI";
            this.TvOI.NeedToSetChange = true;
            this.TvOI.ProcessEnter = false;
            this.TvOI.ProcessTab = false;
            this.TvOI.RecordGuideField = "";
            this.TvOI.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvOI.SaveinTable = "OffersCardsDetails";
            this.TvOI.ShowControlsInAllCells = false;
            this.TvOI.ShowNumbers = true;
            this.TvOI.Size = new System.Drawing.Size(575, 250);
            this.TvOI.TabIndex = 6;
            this.TvOI.UniqueRowKey = false;
            this.TvOI.UseProgramStyle = true;
            this.TvOI.WindowKey = "";
            this.TvOI.Word = "";
            // 
            // separator4
            // 
            this.separator4.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000002c";
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(111, 5);
            this.separator4.TabIndex = 6;
            // 
            // TbTotals
            // 
            this.TbTotals.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000002d";
            this.TbTotals.Location = new System.Drawing.Point(2, 157);
            this.TbTotals.MyGroupBox = this.GrBillTotal;
            this.TbTotals.Name = "TbTotals";
            this.TbTotals.RadioGroupName = "OffersPages";
            this.TbTotals.Size = new System.Drawing.Size(111, 28);
            this.TbTotals.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Normal", Dalratra.Properties.Resources.Pic065)});
            this.TbTotals.TabIndex = 9;
            this.TbTotals.Text = "Totals";
            this.TbTotals.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.TbTotals.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.TbTotals.Word = "Totals";
            // 
            // GrBillTotal
            // 
            this.GrBillTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrBillTotal.BackColor = System.Drawing.Color.Transparent;
            this.GrBillTotal.Controls.Add(this.TvBTotal);
            this.GrBillTotal.Location = new System.Drawing.Point(126, 97);
            this.GrBillTotal.Name = "GrBillTotal";
            this.GrBillTotal.RelatedControl = this.TbTotals;
            this.GrBillTotal.ReplasmentLabel = "";
            this.GrBillTotal.Size = new System.Drawing.Size(585, 337);
            this.GrBillTotal.TabIndex = 65;
            this.GrBillTotal.TabStop = false;
            this.GrBillTotal.Text = "Totals";
            this.GrBillTotal.Visible = false;
            this.GrBillTotal.Word = "Totals";
            // 
            // TvBTotal
            // 
            this.TvBTotal.AfectRowSaveEvent = false;
            this.TvBTotal.AllowAddRows = true;
            this.TvBTotal.AllowDeleteRows = true;
            this.TvBTotal.AllowRemoveSeparateCol = true;
            this.TvBTotal.AllowUserToSortData = true;
            this.TvBTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TvBTotal.AutoLoadData = true;
            this.TvBTotal.AutoRecalculate = true;
            this.TvBTotal.AutoSaveData = true;
            this.TvBTotal.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvBTotal.BackColorOddRows = System.Drawing.Color.White;
            this.TvBTotal.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard;
            this.TvBTotal.ClearOnNew = true;
            this.TvBTotal.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvBTotal.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvBTotal.CurrencyField = "";
            this.TvBTotal.CustomShowSource = "";
            this.TvBTotal.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvBTotal.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvBTotal.EndEditByArrows = true;
            this.TvBTotal.Header.Height = 20;
            this.TvBTotal.IsNeeded = false;
            this.TvBTotal.Location = new System.Drawing.Point(6, 17);
            this.TvBTotal.MainField = "OfferId";
            this.TvBTotal.MinRowsCount = 100;
            this.TvBTotal.Name = "TvBTotal";
            this.TvBTotal.NeedToSetChange = true;
            this.TvBTotal.ProcessEnter = false;
            this.TvBTotal.ProcessTab = false;
            this.TvBTotal.RecordGuideField = "";
            this.TvBTotal.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvBTotal.SaveinTable = "OffersCardsDetails";
            this.TvBTotal.ShowControlsInAllCells = false;
            this.TvBTotal.ShowNumbers = true;
            this.TvBTotal.Size = new System.Drawing.Size(573, 314);
            this.TvBTotal.TabIndex = 6;
            this.TvBTotal.UniqueRowKey = false;
            this.TvBTotal.UseProgramStyle = true;
            this.TvBTotal.WindowKey = "";
            this.TvBTotal.Word = "";
            // 
            // separator6
            // 
            this.separator6.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000002e";
            this.separator6.Location = new System.Drawing.Point(2, 187);
            this.separator6.Name = "separator6";
            this.separator6.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator6.Size = new System.Drawing.Size(111, 5);
            this.separator6.TabIndex = 12;
            // 
            // CmbType
            // 
            this.CmbType.CharsList = "";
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
            this.CmbType.Id = "0f6a2c10-5b1e-4c7a-9d21-00000000002f";
            this.CmbType.IsNeeded = false;
            this.CmbType.LabelAreaWidthTemplate = "ShortLabel";
            this.CmbType.LabelText = "Type";
            this.CmbType.Location = new System.Drawing.Point(13, 68);
            this.CmbType.Name = "CmbType";
            this.CmbType.OrderField = "Id";
            this.CmbType.ReserveWord = "";
            this.CmbType.SaveInField = "OfferType";
            this.CmbType.SearchCondition = "";
            this.CmbType.Size = new System.Drawing.Size(297, 21);
            this.CmbType.Sorted = false;
            this.CmbType.SourceStatement = "";
            this.CmbType.TabIndex = 61;
            this.CmbType.TextEditorWidth = 278;
            this.CmbType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbType.Word = "Type";
            this.CmbType.SelectedIndexChanged += new System.EventHandler(this.CmbType_SelectedIndexChanged);
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "0f6a2c10-5b1e-4c7a-9d21-000000000030";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(378, 68);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "IsActive";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(128, 21);
            this.enterCheckBoxData1.TabIndex = 58;
            this.enterCheckBoxData1.Text = "Active";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "Active";
            // 
            // OffersCards
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(719, 469);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.CmbType);
            this.Controls.Add(this.xtrDataDate3);
            this.Controls.Add(this.enterCheckBoxData1);
            this.Controls.Add(this.enterCheckBoxData2);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.GrBillItems);
            this.Controls.Add(this.GrAgentInfos);
            this.Controls.Add(this.GrOfferItems);
            this.Controls.Add(this.GrGeneral);
            this.Controls.Add(this.GrBillTotal);
            this.Name = "OffersCards";
            this.SaveInTable = "OffersCards";
            this.Text = "Offers Cards";
            this.Word = "Offers Cards";
            this.DataUpdateSuccessfully += new System.EventHandler(this.OffersCards_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.OffersCards_DataInsertedSuccessfully);
            this.FormLoaded += new System.EventHandler(this.OffersCards_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(this.OffersCards_FormWillBeLoad);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OffersCards_FormClosed);
            this.Controls.SetChildIndex(this.GrBillTotal, 0);
            this.Controls.SetChildIndex(this.GrGeneral, 0);
            this.Controls.SetChildIndex(this.GrOfferItems, 0);
            this.Controls.SetChildIndex(this.GrAgentInfos, 0);
            this.Controls.SetChildIndex(this.GrBillItems, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData2, 0);
            this.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.Controls.SetChildIndex(this.xtrDataDate3, 0);
            this.Controls.SetChildIndex(this.CmbType, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric1)).EndInit();
            this.obdavoNavigationBar1.ResumeLayout(false);
            this.obdavoNavigationBar1.PerformLayout();
            this.GrGeneral.ResumeLayout(false);
            this.GrGeneral.PerformLayout();
            this.GrBillItems.ResumeLayout(false);
            this.GrBillItems.PerformLayout();
            this.GrAgentInfos.ResumeLayout(false);
            this.GrAgentInfos.PerformLayout();
            this.GrOfferItems.ResumeLayout(false);
            this.GrOfferItems.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvOI)).EndInit();
            this.GrBillTotal.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvBTotal)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.SecurityComboBox securityComboBox1;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDStartIn;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDEndIn;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataTime TmStartIn;
        public Dalratra.Controls.EnterDataXtra.XtrDataTime TmEndIn;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate xtrDataDate3;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.Ribbon.ObdavoNavigationBar obdavoNavigationBar1;
        private Elegant.Ui.Separator separator5;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbConditions;
        private Elegant.Ui.Separator separator2;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbItems;
        private Elegant.Ui.Separator separator3;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbGifts;
        private Elegant.Ui.Separator separator4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrGeneral;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBillItems;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrOfferItems;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvOI;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbItemUseType;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric xtrDataNumeric1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhBranch;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhProject;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCostCenter;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbTotals;
        private Elegant.Ui.Separator separator1;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrBillTotal;
        private Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid TvBTotal;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTotal;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbType;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbOfferDiscount;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkGiftsField;
        private Dalratra.Controls.Ribbon.ObdavoToggleButton TbAgentInfos;
        private Elegant.Ui.Separator separator6;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrAgentInfos;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgentGroup;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbGifts;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkGiftsIsTotals;
        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkItemsIsTotals;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbItemsQty;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbGiftsQty;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
    }
}
