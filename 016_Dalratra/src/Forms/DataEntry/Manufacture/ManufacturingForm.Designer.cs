using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Classes;

#pragma warning disable CS1591
namespace Dalratra.Forms.DataEntry.Manufacture
{
    public partial class ManufacturingForm
    {
        private void InitializeComponent()
        {
            SrhCurrency = new XtrSearchData();
            NmbRate = new XtrDataNumber();
            TxNotes = new XtrDataText();
            xtrDataNumber1 = new XtrDataNumber();
            securityComboBox1 = new SecurityComboBox();
            SrhManufacture = new XtrSearchData();
            SrhAgent1 = new XtrSearchData();
            SrhAgent2 = new XtrSearchData();
            NmbOut = new XtrDataNumber();
            NmbIn = new XtrDataNumber();
            NmbDifference = new XtrDataNumber();
            BtBill1 = new XtrButton();
            BtBill2 = new XtrButton();
            BtPosted = new XtrToggleButton();
            SrhStore2 = new XtrSearchData();
            SrhStore1 = new XtrSearchData();
            EdDoneIN = new XtrDataDate();
            BillDate = new XtrDataDate();
            xtrDataTime1 = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            InDate2 = new XtrDataDate();
            xtrDataTime2 = new Dalratra.Controls.EnterDataXtra.XtrDataTime();
            TxNotes2 = new XtrDataText();
            BtRecalc = new XtrButton();
            SrhCost1 = new XtrSearchData();
            SrhCost2 = new XtrSearchData();
            SrhProject1 = new XtrSearchData();
            SrhProject2 = new XtrSearchData();
            xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            xtrDataText3 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            xtrDataText4 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            SrhBranch2 = new XtrSearchData();
            SrhBranch1 = new XtrSearchData();
            xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            NmbCount = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            BtRelateBill = new XtrDataButton();
            BtRBill = new Dalratra.Controls.GenaralControls.SpDropDown();
            obdavoNavigationBar1 = new Controls.Ribbon.ObdavoNavigationBar();
            separator5 = new Elegant.Ui.Separator();
            BtForManufactInfos = new Controls.Ribbon.ObdavoToggleButton();
            GrForManufactInfos = new Controls.Ribbon.ObdavoGroupBox();
            separator1 = new Elegant.Ui.Separator();
            BtManufactedInfos = new Controls.Ribbon.ObdavoToggleButton();
            GrManufactedInfos = new Controls.Ribbon.ObdavoGroupBox();
            separator2 = new Elegant.Ui.Separator();
            BtForManufactDetails = new Controls.Ribbon.ObdavoToggleButton();
            GrForManufactDetails = new Controls.Ribbon.ObdavoGroupBox();
            obdavoSplitContainer2 = new Controls.VSControls.ObdavoSplitContainer();
            EGBill1Items = new XtrEnterDataGrid();
            EGBill1Acc = new XtrEnterDataGrid();
            separator3 = new Elegant.Ui.Separator();
            BtManufacturedDetails = new Controls.Ribbon.ObdavoToggleButton();
            GrManufacturedDetails = new Controls.Ribbon.ObdavoGroupBox();
            obdavoSplitContainer3 = new Controls.VSControls.ObdavoSplitContainer();
            EGBill2Items = new XtrEnterDataGrid();
            EGBill2Acc = new XtrEnterDataGrid();
            separator4 = new Elegant.Ui.Separator();
            BtView = new XtrButton();
            ((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NmbCount).BeginInit();
            obdavoNavigationBar1.SuspendLayout();
            GrForManufactInfos.SuspendLayout();
            GrManufactedInfos.SuspendLayout();
            GrForManufactDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer2).BeginInit();
            obdavoSplitContainer2.Panel1.SuspendLayout();
            obdavoSplitContainer2.Panel2.SuspendLayout();
            obdavoSplitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)EGBill1Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EGBill1Acc).BeginInit();
            GrManufacturedDetails.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer3).BeginInit();
            obdavoSplitContainer3.Panel1.SuspendLayout();
            obdavoSplitContainer3.Panel2.SuspendLayout();
            obdavoSplitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)EGBill2Items).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EGBill2Acc).BeginInit();
            SuspendLayout();

            this.BtnClose.Location = new System.Drawing.Point(888, 532);
            this.BtnClose.TabIndex = 25;
            this.BtnDelete.Location = new System.Drawing.Point(794, 532);
            this.BtnDelete.TabIndex = 24;
            this.BtnUpdate.Location = new System.Drawing.Point(700, 532);
            this.BtnUpdate.TabIndex = 23;
            this.BtnNew.Location = new System.Drawing.Point(606, 532);
            this.BtnNew.TabIndex = 22;
            this.BtnInsert.Location = new System.Drawing.Point(512, 532);
            this.BtnInsert.TabIndex = 21;
            this.BtnPrint.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtnPrint.Location = new System.Drawing.Point(888, 503);
            this.BtnPrint.TabIndex = 20;

            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = "ManufacturingForm.Designer.SrhCurrency";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = "99  ";
            this.SrhCurrency.LabelText = "نوع العملة";
            this.SrhCurrency.LabelTip = "";
            this.SrhCurrency.Location = new System.Drawing.Point(349, 37);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = "CUTID";
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(211, 21);
            this.SrhCurrency.TabIndex = 4;
            this.SrhCurrency.Text = "";
            this.SrhCurrency.TextEditorWidth = 142;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = "نوع العملة";

            // 
            // NmbRate
            // 
            this.NmbRate.ActivateAltAction = false;
            this.NmbRate.AllowNegative = true;
            this.NmbRate.AllowPart = true;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CharsList = "";
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.DefaultValue = 0D;
            this.NmbRate.ExtraKeysCondition = null;
            this.NmbRate.FormatCostom = null;
            this.NmbRate.FormatType = IFormatetype.Rate;
            this.NmbRate.Id = "ManufacturingForm.Designer.NmbRate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "";
            this.NmbRate.LabelText = "معدل العملة";
            this.NmbRate.LabelTip = "";
            this.NmbRate.Location = new System.Drawing.Point(619, 37);
            this.NmbRate.MaxLength = 256;
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.RelatedLabel = null;
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "BILLRATE";
            this.NmbRate.ScreenTip.Text = "أدخل معدل سعر التحويل للعمله المتعامل بها";
            this.NmbRate.Size = new System.Drawing.Size(154, 21);
            this.NmbRate.TabIndex = 5;
            this.NmbRate.TextEditorWidth = 85;
            this.NmbRate.UseGroupStartNumber = false;
            this.NmbRate.Value = 0D;
            this.NmbRate.ValueEquation = "";
            this.NmbRate.Word = "معدل العملة";

            // 
            // TxNotes
            // 
            this.TxNotes.ActivateAltAction = false;
            this.TxNotes.CharsList = "";
            this.TxNotes.ClearOnNew = true;
            this.TxNotes.Id = "ManufacturingForm.Designer.TxNotes";
            this.TxNotes.IsNeeded = false;
            this.TxNotes.IsUnique = false;
            this.TxNotes.LabelAreaWidthTemplate = "99  ";
            this.TxNotes.LabelText = "ملاحظات";
            this.TxNotes.LabelTip = "";
            this.TxNotes.Location = new System.Drawing.Point(14, 111);
            this.TxNotes.MaxLength = 256;
            this.TxNotes.Name = "TxNotes";
            this.TxNotes.RelatedLabel = null;
            this.TxNotes.ReserveWord = "";
            this.TxNotes.SaveInField = "BILLNOTE";
            this.TxNotes.Size = new System.Drawing.Size(755, 21);
            this.TxNotes.TabIndex = 9;
            this.TxNotes.TextEditorWidth = 351;
            this.TxNotes.ValueEquation = "";
            this.TxNotes.Word = "ملاحظات";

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
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = null;
            this.xtrDataNumber1.FormatType = IFormatetype.Custom;
            this.xtrDataNumber1.Id = "ManufacturingForm.Designer.xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = true;
            this.xtrDataNumber1.IsUnique = true;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "99  ";
            this.xtrDataNumber1.LabelText = "رقم الفاتورة";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(9, 6);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "BILLNUM";
            this.xtrDataNumber1.Size = new System.Drawing.Size(181, 21);
            this.xtrDataNumber1.TabIndex = 0;
            this.xtrDataNumber1.TabStop = false;
            this.xtrDataNumber1.Text = "1";
            this.xtrDataNumber1.TextEditorWidth = 112;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 1D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "رقم الفاتورة";

            // 
            // securityComboBox1
            // 
            this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.securityComboBox1.DroppedDown = false;
            this.securityComboBox1.Editable = false;
            this.securityComboBox1.FormatInfo = null;
            this.securityComboBox1.FormatString = "";
            this.securityComboBox1.FormattingEnabled = false;
            this.securityComboBox1.Id = "ManufacturingForm.Designer.securityComboBox1";
            this.securityComboBox1.ItemHeight = 23;
            this.securityComboBox1.LabelAreaWidthTemplate = "                   ";
            this.securityComboBox1.LabelText = "نوع الفاتورة";
            this.securityComboBox1.Location = new System.Drawing.Point(197, 6);
            this.securityComboBox1.Name = "securityComboBox1";
            this.securityComboBox1.Size = new System.Drawing.Size(179, 21);
            this.securityComboBox1.Sorted = false;
            this.securityComboBox1.TabIndex = 1;
            this.securityComboBox1.TabStop = false;
            this.securityComboBox1.TextEditorWidth = 109;

            // 
            // SrhManufacture
            // 
            this.SrhManufacture.ClearOnNew = true;
            this.SrhManufacture.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhManufacture.DefaultValue = "";
            this.SrhManufacture.Id = "ManufacturingForm.Designer.SrhManufacture";
            this.SrhManufacture.IsNeeded = false;
            this.SrhManufacture.IsUnique = false;
            this.SrhManufacture.LabelAreaWidthTemplate = "99  ";
            this.SrhManufacture.LabelText = "طريقة التصنيع";
            this.SrhManufacture.LabelTip = "";
            this.SrhManufacture.Location = new System.Drawing.Point(9, 37);
            this.SrhManufacture.MaxLength = 256;
            this.SrhManufacture.Name = "SrhManufacture";
            this.SrhManufacture.RelatedLabel = null;
            this.SrhManufacture.SaveInField = "INSID";
            this.SrhManufacture.SearchAutoType = ICardType.MunefactureMethod;
            this.SrhManufacture.SearchCondition = "ABS(INSTYPE) = 5";
            this.SrhManufacture.SearchType = SearchType.Normal;
            this.SrhManufacture.Size = new System.Drawing.Size(280, 21);
            this.SrhManufacture.TabIndex = 3;
            this.SrhManufacture.Text = "";
            this.SrhManufacture.TextEditorWidth = 179;
            this.SrhManufacture.Value = "";
            this.SrhManufacture.ValueEquation = "";
            this.SrhManufacture.Word = "طريقة التصنيع";
            this.SrhManufacture.ValueChanged += new System.EventHandler(SrhManufacture_ValueChanged);

            // 
            // SrhAgent1
            // 
            this.SrhAgent1.ClearOnNew = true;
            this.SrhAgent1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent1.DefaultValue = "";
            this.SrhAgent1.Id = "ManufacturingForm.Designer.SrhAgent1";
            this.SrhAgent1.IsNeeded = true;
            this.SrhAgent1.IsUnique = false;
            this.SrhAgent1.LabelAreaWidthTemplate = "99  ";
            this.SrhAgent1.LabelText = "المنفذ";
            this.SrhAgent1.LabelTip = "";
            this.SrhAgent1.Location = new System.Drawing.Point(14, 18);
            this.SrhAgent1.MaxLength = 256;
            this.SrhAgent1.Name = "SrhAgent1";
            this.SrhAgent1.RelatedLabel = null;
            this.SrhAgent1.SaveInField = "AGNTEXID";
            this.SrhAgent1.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent1.SearchCondition = "";
            this.SrhAgent1.SearchType = SearchType.Normal;
            this.SrhAgent1.Size = new System.Drawing.Size(322, 21);
            this.SrhAgent1.TabIndex = 6;
            this.SrhAgent1.Text = "";
            this.SrhAgent1.TextEditorWidth = 253;
            this.SrhAgent1.Value = "";
            this.SrhAgent1.ValueEquation = "";
            this.SrhAgent1.Word = "المنفذ";

            // 
            // SrhAgent2
            // 
            this.SrhAgent2.ClearOnNew = true;
            this.SrhAgent2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent2.DefaultValue = "";
            this.SrhAgent2.Id = "ManufacturingForm.Designer.SrhAgent2";
            this.SrhAgent2.IsNeeded = true;
            this.SrhAgent2.IsUnique = false;
            this.SrhAgent2.LabelAreaWidthTemplate = "99  ";
            this.SrhAgent2.LabelText = "المنفذ";
            this.SrhAgent2.LabelTip = "";
            this.SrhAgent2.Location = new System.Drawing.Point(11, 18);
            this.SrhAgent2.MaxLength = 256;
            this.SrhAgent2.Name = "SrhAgent2";
            this.SrhAgent2.RelatedLabel = null;
            this.SrhAgent2.SaveInField = "AGNTINID";
            this.SrhAgent2.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent2.SearchCondition = "";
            this.SrhAgent2.SearchType = SearchType.Normal;
            this.SrhAgent2.Size = new System.Drawing.Size(322, 21);
            this.SrhAgent2.TabIndex = 10;
            this.SrhAgent2.Text = "";
            this.SrhAgent2.TextEditorWidth = 253;
            this.SrhAgent2.Value = "";
            this.SrhAgent2.ValueEquation = "";
            this.SrhAgent2.Word = "المنفذ";

            // 
            // NmbOut
            // 
            this.NmbOut.ActivateAltAction = false;
            this.NmbOut.AllowNegative = true;
            this.NmbOut.AllowPart = true;
            this.NmbOut.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbOut.AutoNumber = false;
            this.NmbOut.CharsList = "";
            this.NmbOut.ClearOnNew = true;
            this.NmbOut.DefaultValue = 0D;
            this.NmbOut.ExtraKeysCondition = null;
            this.NmbOut.FormatCostom = null;
            this.NmbOut.FormatType = IFormatetype.Ammount;
            this.NmbOut.Id = "ManufacturingForm.Designer.NmbOut";
            this.NmbOut.IsNeeded = false;
            this.NmbOut.IsUnique = false;
            this.NmbOut.LabelAreaWidthTemplate = "                                                                  ";
            this.NmbOut.LabelText = "الخامات";
            this.NmbOut.LabelTip = "";
            this.NmbOut.Location = new System.Drawing.Point(9, 504);
            this.NmbOut.MaxLength = 256;
            this.NmbOut.Name = "NmbOut";
            this.NmbOut.ReadOnly = true;
            this.NmbOut.RelatedLabel = null;
            this.NmbOut.ReserveWord = "الخامات";
            this.NmbOut.SaveInField = "";
            this.NmbOut.Size = new System.Drawing.Size(257, 21);
            this.NmbOut.TabIndex = 17;
            this.NmbOut.TabStop = false;
            this.NmbOut.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbOut.TextEditorWidth = 158;
            this.NmbOut.UseGroupStartNumber = false;
            this.NmbOut.Value = 0D;
            this.NmbOut.ValueEquation = "";
            this.NmbOut.Word = "الخامات";

            // 
            // NmbIn
            // 
            this.NmbIn.ActivateAltAction = false;
            this.NmbIn.AllowNegative = true;
            this.NmbIn.AllowPart = true;
            this.NmbIn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbIn.AutoNumber = false;
            this.NmbIn.CharsList = "";
            this.NmbIn.ClearOnNew = true;
            this.NmbIn.DefaultValue = 0D;
            this.NmbIn.ExtraKeysCondition = null;
            this.NmbIn.FormatCostom = null;
            this.NmbIn.FormatType = IFormatetype.Ammount;
            this.NmbIn.Id = "ManufacturingForm.Designer.NmbIn";
            this.NmbIn.IsNeeded = false;
            this.NmbIn.IsUnique = false;
            this.NmbIn.LabelAreaWidthTemplate = "                                                                  ";
            this.NmbIn.LabelText = "المنتجات";
            this.NmbIn.LabelTip = "";
            this.NmbIn.Location = new System.Drawing.Point(275, 504);
            this.NmbIn.MaxLength = 256;
            this.NmbIn.Name = "NmbIn";
            this.NmbIn.ReadOnly = true;
            this.NmbIn.RelatedLabel = null;
            this.NmbIn.ReserveWord = "المنتجات";
            this.NmbIn.SaveInField = "";
            this.NmbIn.Size = new System.Drawing.Size(257, 21);
            this.NmbIn.TabIndex = 18;
            this.NmbIn.TabStop = false;
            this.NmbIn.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbIn.TextEditorWidth = 158;
            this.NmbIn.UseGroupStartNumber = false;
            this.NmbIn.Value = 0D;
            this.NmbIn.ValueEquation = "";
            this.NmbIn.Word = "المنتجات";

            // 
            // NmbDifference
            // 
            this.NmbDifference.ActivateAltAction = false;
            this.NmbDifference.AllowNegative = true;
            this.NmbDifference.AllowPart = true;
            this.NmbDifference.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.NmbDifference.AutoNumber = false;
            this.NmbDifference.CharsList = "";
            this.NmbDifference.ClearOnNew = true;
            this.NmbDifference.DefaultValue = 0D;
            this.NmbDifference.ExtraKeysCondition = null;
            this.NmbDifference.FormatCostom = null;
            this.NmbDifference.FormatType = IFormatetype.Ammount;
            this.NmbDifference.Id = "ManufacturingForm.Designer.NmbDifference";
            this.NmbDifference.IsNeeded = false;
            this.NmbDifference.IsUnique = false;
            this.NmbDifference.LabelAreaWidthTemplate = "                                                                  ";
            this.NmbDifference.LabelText = "الهالك";
            this.NmbDifference.LabelTip = "";
            this.NmbDifference.Location = new System.Drawing.Point(9, 534);
            this.NmbDifference.MaxLength = 256;
            this.NmbDifference.Name = "NmbDifference";
            this.NmbDifference.ReadOnly = true;
            this.NmbDifference.RelatedLabel = null;
            this.NmbDifference.ReserveWord = "الهالك";
            this.NmbDifference.SaveInField = "";
            this.NmbDifference.Size = new System.Drawing.Size(257, 21);
            this.NmbDifference.TabIndex = 19;
            this.NmbDifference.TabStop = false;
            this.NmbDifference.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbDifference.TextEditorWidth = 158;
            this.NmbDifference.UseGroupStartNumber = false;
            this.NmbDifference.Value = 0D;
            this.NmbDifference.ValueEquation = "";
            this.NmbDifference.Word = "الهالك";

            // 
            // BtBill1
            // 
            this.BtBill1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBill1.Id = "ManufacturingForm.Designer.BtBill1";
            this.BtBill1.Location = new System.Drawing.Point(11, 395);
            this.BtBill1.MyCommand = FormCommand.None;
            this.BtBill1.Name = "BtBill1";
            this.BtBill1.PauseEvent = false;
            this.BtBill1.Size = new System.Drawing.Size(433, 23);
            this.BtBill1.TabIndex = 15;
            this.BtBill1.Word = "";

            // 
            // BtBill2
            // 
            this.BtBill2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtBill2.Id = "ManufacturingForm.Designer.BtBill2";
            this.BtBill2.Location = new System.Drawing.Point(11, 395);
            this.BtBill2.MyCommand = FormCommand.None;
            this.BtBill2.Name = "BtBill2";
            this.BtBill2.PauseEvent = false;
            this.BtBill2.Size = new System.Drawing.Size(428, 23);
            this.BtBill2.TabIndex = 16;
            this.BtBill2.Word = "";

            // 
            // BtPosted
            // 
            this.BtPosted.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPosted.Id = "ManufacturingForm.Designer.BtPosted";
            this.BtPosted.Location = new System.Drawing.Point(794, 503);
            this.BtPosted.Name = "BtPosted";
            this.BtPosted.Size = new System.Drawing.Size(88, 23);
            this.BtPosted.TabIndex = 26;
            this.BtPosted.Word = "";

            // 
            // SrhStore2
            // 
            this.SrhStore2.ClearOnNew = true;
            this.SrhStore2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore2.DefaultValue = "";
            this.SrhStore2.Id = "ManufacturingForm.Designer.SrhStore2";
            this.SrhStore2.IsNeeded = true;
            this.SrhStore2.IsUnique = false;
            this.SrhStore2.LabelAreaWidthTemplate = "99  ";
            this.SrhStore2.LabelText = "المخزن";
            this.SrhStore2.LabelTip = "";
            this.SrhStore2.Location = new System.Drawing.Point(11, 50);
            this.SrhStore2.MaxLength = 256;
            this.SrhStore2.Name = "SrhStore2";
            this.SrhStore2.RelatedLabel = null;
            this.SrhStore2.SaveInField = "INID";
            this.SrhStore2.SearchAutoType = ICardType.Stores;
            this.SrhStore2.SearchCondition = "";
            this.SrhStore2.SearchType = SearchType.Normal;
            this.SrhStore2.Size = new System.Drawing.Size(322, 21);
            this.SrhStore2.TabIndex = 11;
            this.SrhStore2.Text = "";
            this.SrhStore2.TextEditorWidth = 253;
            this.SrhStore2.Value = "";
            this.SrhStore2.ValueEquation = "";
            this.SrhStore2.Word = "المخزن";

            // 
            // SrhStore1
            // 
            this.SrhStore1.ClearOnNew = true;
            this.SrhStore1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore1.DefaultValue = "";
            this.SrhStore1.Id = "ManufacturingForm.Designer.SrhStore1";
            this.SrhStore1.IsNeeded = true;
            this.SrhStore1.IsUnique = false;
            this.SrhStore1.LabelAreaWidthTemplate = "99  ";
            this.SrhStore1.LabelText = "المخزن";
            this.SrhStore1.LabelTip = "";
            this.SrhStore1.Location = new System.Drawing.Point(14, 49);
            this.SrhStore1.MaxLength = 256;
            this.SrhStore1.Name = "SrhStore1";
            this.SrhStore1.RelatedLabel = null;
            this.SrhStore1.SaveInField = "INSID";
            this.SrhStore1.SearchAutoType = ICardType.Stores;
            this.SrhStore1.SearchCondition = "";
            this.SrhStore1.SearchType = SearchType.Normal;
            this.SrhStore1.Size = new System.Drawing.Size(322, 21);
            this.SrhStore1.TabIndex = 7;
            this.SrhStore1.Text = "";
            this.SrhStore1.TextEditorWidth = 253;
            this.SrhStore1.Value = "";
            this.SrhStore1.ValueEquation = "";
            this.SrhStore1.Word = "المخزن";

            // 
            // EdDoneIN
            // 
            this.EdDoneIN.AllowNullValues = false;
            this.EdDoneIN.DateFormat = DateFormats.MinusShort;
            this.EdDoneIN.DateType = IDateType.Miladi;
            this.EdDoneIN.DateValue = 45761D;
            this.EdDoneIN.DefaultValue = new System.DateTime(0L);
            this.EdDoneIN.Enabled = false;
            this.EdDoneIN.Id = "ManufacturingForm.Designer.EdDoneIN";
            this.EdDoneIN.LabelAreaWidthTemplate = "";
            this.EdDoneIN.LabelText = "تاريخ التنفيذ";
            this.EdDoneIN.Location = new System.Drawing.Point(388, 6);
            this.EdDoneIN.MinimumSize = new System.Drawing.Size(50, 21);
            this.EdDoneIN.Name = "EdDoneIN";
            this.EdDoneIN.OnlyDate = false;
            this.EdDoneIN.RelatedTimeControl = null;
            this.EdDoneIN.SaveInField = "INDONE";
            this.EdDoneIN.Size = new System.Drawing.Size(172, 21);
            this.EdDoneIN.TabIndex = 2;
            this.EdDoneIN.TabStop = false;
            this.EdDoneIN.Text = "١٩/٠١/١٩٨١";
            this.EdDoneIN.TextEditorWidth = 115;
            this.EdDoneIN.Value = new System.DateTime(2025, 4, 16, 0, 0, 0, 0);
            this.EdDoneIN.ValueEquation = "";
            this.EdDoneIN.Word = "تاريخ التنفيذ";

            // 
            // BillDate
            // 
            this.BillDate.AllowNullValues = false;
            this.BillDate.DateFormat = DateFormats.MinusShort;
            this.BillDate.DateType = IDateType.Miladi;
            this.BillDate.DateValue = 45761D;
            this.BillDate.DefaultValue = new System.DateTime(0L);
            this.BillDate.Id = "ManufacturingForm.Designer.BillDate";
            this.BillDate.LabelAreaWidthTemplate = "99  ";
            this.BillDate.LabelText = "التاريخ";
            this.BillDate.Location = new System.Drawing.Point(14, 80);
            this.BillDate.MinimumSize = new System.Drawing.Size(50, 21);
            this.BillDate.Name = "BillDate";
            this.BillDate.OnlyDate = false;
            this.BillDate.RelatedTimeControl = xtrDataTime1;
            this.BillDate.SaveInField = "BILLDATE";
            this.BillDate.Size = new System.Drawing.Size(174, 21);
            this.BillDate.TabIndex = 8;
            this.BillDate.Text = "١٩/٠١/١٩٨١";
            this.BillDate.TextEditorWidth = 105;
            this.BillDate.Value = new System.DateTime(2025, 4, 16, 0, 0, 0, 0);
            this.BillDate.ValueEquation = "";
            this.BillDate.Word = "التاريخ";

            // 
            // xtrDataTime1
            // 
            this.xtrDataTime1.AllowNull = true;
            this.xtrDataTime1.DateValue = 2.31482E-06D;
            this.xtrDataTime1.Id = "ManufacturingForm.Designer.xtrDataTime1";
            this.xtrDataTime1.IsNeeded = false;
            this.xtrDataTime1.LabelText = "";
            this.xtrDataTime1.Location = new System.Drawing.Point(191, 80);
            this.xtrDataTime1.MyLabel = null;
            this.xtrDataTime1.Name = "xtrDataTime1";
            this.xtrDataTime1.RelatedDateValue = null;
            this.xtrDataTime1.SaveInField = "";
            this.xtrDataTime1.Size = new System.Drawing.Size(102, 21);
            this.xtrDataTime1.TabIndex = 62;
            this.xtrDataTime1.TextEditorWidth = 96;
            this.xtrDataTime1.Value = null;
            this.xtrDataTime1.ValueEquation = "";
            this.xtrDataTime1.ValueNumber = 0D;
            this.xtrDataTime1.View12Hours = true;
            this.xtrDataTime1.ViewSeconds = true;
            this.xtrDataTime1.Word = "";

            // 
            // InDate2
            // 
            this.InDate2.AllowNullValues = true;
            this.InDate2.DateFormat = DateFormats.MinusShort;
            this.InDate2.DateType = IDateType.Miladi;
            this.InDate2.DateValue = 45761D;
            this.InDate2.DefaultValue = new System.DateTime(0L);
            this.InDate2.Id = "ManufacturingForm.Designer.InDate2";
            this.InDate2.LabelAreaWidthTemplate = "99  ";
            this.InDate2.LabelText = "التاريخ";
            this.InDate2.Location = new System.Drawing.Point(11, 82);
            this.InDate2.MinimumSize = new System.Drawing.Size(50, 21);
            this.InDate2.Name = "InDate2";
            this.InDate2.OnlyDate = false;
            this.InDate2.RelatedTimeControl = xtrDataTime2;
            this.InDate2.SaveInField = "InDate2";
            this.InDate2.Size = new System.Drawing.Size(174, 21);
            this.InDate2.TabIndex = 12;
            this.InDate2.Text = "١٩/٠١/١٩٨١";
            this.InDate2.TextEditorWidth = 105;
            this.InDate2.Value = new System.DateTime(2025, 4, 16, 0, 0, 0, 0);
            this.InDate2.ValueEquation = "";
            this.InDate2.Word = "التاريخ";

            // 
            // xtrDataTime2
            // 
            this.xtrDataTime2.AllowNull = true;
            this.xtrDataTime2.DateValue = 2.31482E-06D;
            this.xtrDataTime2.Id = "ManufacturingForm.Designer.xtrDataTime2";
            this.xtrDataTime2.IsNeeded = false;
            this.xtrDataTime2.LabelText = "";
            this.xtrDataTime2.Location = new System.Drawing.Point(188, 82);
            this.xtrDataTime2.MyLabel = null;
            this.xtrDataTime2.Name = "xtrDataTime2";
            this.xtrDataTime2.RelatedDateValue = null;
            this.xtrDataTime2.SaveInField = "";
            this.xtrDataTime2.Size = new System.Drawing.Size(102, 21);
            this.xtrDataTime2.TabIndex = 63;
            this.xtrDataTime2.TextEditorWidth = 96;
            this.xtrDataTime2.Value = null;
            this.xtrDataTime2.ValueEquation = "";
            this.xtrDataTime2.ValueNumber = 0D;
            this.xtrDataTime2.View12Hours = true;
            this.xtrDataTime2.ViewSeconds = true;
            this.xtrDataTime2.Word = "";

            // 
            // TxNotes2
            // 
            this.TxNotes2.ActivateAltAction = false;
            this.TxNotes2.CharsList = "";
            this.TxNotes2.ClearOnNew = true;
            this.TxNotes2.Id = "ManufacturingForm.Designer.TxNotes2";
            this.TxNotes2.IsNeeded = false;
            this.TxNotes2.IsUnique = false;
            this.TxNotes2.LabelAreaWidthTemplate = "99  ";
            this.TxNotes2.LabelText = "ملاحظات";
            this.TxNotes2.LabelTip = "";
            this.TxNotes2.Location = new System.Drawing.Point(11, 114);
            this.TxNotes2.MaxLength = 256;
            this.TxNotes2.Name = "TxNotes2";
            this.TxNotes2.RelatedLabel = null;
            this.TxNotes2.ReserveWord = "";
            this.TxNotes2.SaveInField = "INNOTE";
            this.TxNotes2.Size = new System.Drawing.Size(476, 21);
            this.TxNotes2.TabIndex = 13;
            this.TxNotes2.TextEditorWidth = 346;
            this.TxNotes2.ValueEquation = "";
            this.TxNotes2.Word = "ملاحظات";

            // 
            // BtRecalc
            // 
            this.BtRecalc.Id = "ManufacturingForm.Designer.BtRecalc";
            this.BtRecalc.Location = new System.Drawing.Point(9, 450);
            this.BtRecalc.MyCommand = FormCommand.None;
            this.BtRecalc.Name = "BtRecalc";
            this.BtRecalc.PauseEvent = false;
            this.BtRecalc.Size = new System.Drawing.Size(181, 44);
            this.BtRecalc.TabIndex = 46;
            this.BtRecalc.Text = "إعادة حساب";
            this.BtRecalc.Word = "إعادة حساب";
            this.BtRecalc.Click += BtRecalc_Click;

            // 
            // SrhCost1
            // 
            this.SrhCost1.ClearOnNew = true;
            this.SrhCost1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCost1.DefaultValue = "";
            this.SrhCost1.Id = "ManufacturingForm.Designer.SrhCost1";
            this.SrhCost1.IsNeeded = false;
            this.SrhCost1.IsUnique = false;
            this.SrhCost1.LabelAreaWidthTemplate = "99  ";
            this.SrhCost1.LabelText = "مركز التكلفة";
            this.SrhCost1.LabelTip = "";
            this.SrhCost1.Location = new System.Drawing.Point(14, 142);
            this.SrhCost1.MaxLength = 256;
            this.SrhCost1.Name = "SrhCost1";
            this.SrhCost1.RelatedLabel = null;
            this.SrhCost1.SaveInField = "CSID";
            this.SrhCost1.SearchAutoType = ICardType.CostCenters;
            this.SrhCost1.SearchCondition = "";
            this.SrhCost1.SearchType = SearchType.Normal;
            this.SrhCost1.Size = new System.Drawing.Size(322, 21);
            this.SrhCost1.TabIndex = 7;
            this.SrhCost1.Text = "";
            this.SrhCost1.TextEditorWidth = 253;
            this.SrhCost1.Value = "";
            this.SrhCost1.ValueEquation = "";
            this.SrhCost1.Word = "مركز التكلفة";

            // 
            // SrhCost2
            // 
            this.SrhCost2.ClearOnNew = true;
            this.SrhCost2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCost2.DefaultValue = "";
            this.SrhCost2.Id = "ManufacturingForm.Designer.SrhCost2";
            this.SrhCost2.IsNeeded = false;
            this.SrhCost2.IsUnique = false;
            this.SrhCost2.LabelAreaWidthTemplate = "99  ";
            this.SrhCost2.LabelText = "مركز التكلفة";
            this.SrhCost2.LabelTip = "";
            this.SrhCost2.Location = new System.Drawing.Point(11, 146);
            this.SrhCost2.MaxLength = 256;
            this.SrhCost2.Name = "SrhCost2";
            this.SrhCost2.RelatedLabel = null;
            this.SrhCost2.SaveInField = "CSINID";
            this.SrhCost2.SearchAutoType = ICardType.CostCenters;
            this.SrhCost2.SearchCondition = "";
            this.SrhCost2.SearchType = SearchType.Normal;
            this.SrhCost2.Size = new System.Drawing.Size(322, 21);
            this.SrhCost2.TabIndex = 11;
            this.SrhCost2.Text = "";
            this.SrhCost2.TextEditorWidth = 253;
            this.SrhCost2.Value = "";
            this.SrhCost2.ValueEquation = "";
            this.SrhCost2.Word = "مركز التكلفة";

            // 
            // SrhProject1
            // 
            this.SrhProject1.ClearOnNew = true;
            this.SrhProject1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject1.DefaultValue = "";
            this.SrhProject1.Id = "ManufacturingForm.Designer.SrhProject1";
            this.SrhProject1.IsNeeded = false;
            this.SrhProject1.IsUnique = false;
            this.SrhProject1.LabelAreaWidthTemplate = "99  ";
            this.SrhProject1.LabelText = "المشروع";
            this.SrhProject1.LabelTip = "";
            this.SrhProject1.Location = new System.Drawing.Point(14, 173);
            this.SrhProject1.MaxLength = 256;
            this.SrhProject1.Name = "SrhProject1";
            this.SrhProject1.RelatedLabel = null;
            this.SrhProject1.SaveInField = "PROJID";
            this.SrhProject1.SearchAutoType = ICardType.Projects;
            this.SrhProject1.SearchCondition = "";
            this.SrhProject1.SearchType = SearchType.Normal;
            this.SrhProject1.Size = new System.Drawing.Size(322, 21);
            this.SrhProject1.TabIndex = 7;
            this.SrhProject1.Text = "";
            this.SrhProject1.TextEditorWidth = 253;
            this.SrhProject1.Value = "";
            this.SrhProject1.ValueEquation = "";
            this.SrhProject1.Word = "المشروع";

            // 
            // SrhProject2
            // 
            this.SrhProject2.ClearOnNew = true;
            this.SrhProject2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject2.DefaultValue = "";
            this.SrhProject2.Id = "ManufacturingForm.Designer.SrhProject2";
            this.SrhProject2.IsNeeded = false;
            this.SrhProject2.IsUnique = false;
            this.SrhProject2.LabelAreaWidthTemplate = "99  ";
            this.SrhProject2.LabelText = "المشروع";
            this.SrhProject2.LabelTip = "";
            this.SrhProject2.Location = new System.Drawing.Point(11, 178);
            this.SrhProject2.MaxLength = 256;
            this.SrhProject2.Name = "SrhProject2";
            this.SrhProject2.RelatedLabel = null;
            this.SrhProject2.SaveInField = "PROINID";
            this.SrhProject2.SearchAutoType = ICardType.Projects;
            this.SrhProject2.SearchCondition = "";
            this.SrhProject2.SearchType = SearchType.Normal;
            this.SrhProject2.Size = new System.Drawing.Size(322, 21);
            this.SrhProject2.TabIndex = 11;
            this.SrhProject2.Text = "";
            this.SrhProject2.TextEditorWidth = 253;
            this.SrhProject2.Value = "";
            this.SrhProject2.ValueEquation = "";
            this.SrhProject2.Word = "المشروع";

            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "ManufacturingForm.Designer.xtrDataText1";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = false;
            this.xtrDataText1.LabelAreaWidthTemplate = "99  ";
            this.xtrDataText1.LabelText = "ملاحظات";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(14, 235);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "EXTEDNOTE1";
            this.xtrDataText1.Size = new System.Drawing.Size(322, 21);
            this.xtrDataText1.TabIndex = 47;
            this.xtrDataText1.TextEditorWidth = 253;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "ملاحظات";

            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "ManufacturingForm.Designer.xtrDataText2";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "99  ";
            this.xtrDataText2.LabelText = "ملاحظات";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(14, 266);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "EXTEDNOTE2";
            this.xtrDataText2.Size = new System.Drawing.Size(322, 21);
            this.xtrDataText2.TabIndex = 48;
            this.xtrDataText2.TextEditorWidth = 253;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "ملاحظات";

            // 
            // xtrDataText3
            // 
            this.xtrDataText3.ActivateAltAction = false;
            this.xtrDataText3.CharsList = "";
            this.xtrDataText3.ClearOnNew = true;
            this.xtrDataText3.Id = "ManufacturingForm.Designer.xtrDataText3";
            this.xtrDataText3.IsNeeded = false;
            this.xtrDataText3.IsUnique = false;
            this.xtrDataText3.LabelAreaWidthTemplate = "99  ";
            this.xtrDataText3.LabelText = "ملاحظات";
            this.xtrDataText3.LabelTip = "";
            this.xtrDataText3.Location = new System.Drawing.Point(11, 242);
            this.xtrDataText3.MaxLength = 256;
            this.xtrDataText3.Name = "xtrDataText3";
            this.xtrDataText3.RelatedLabel = null;
            this.xtrDataText3.ReserveWord = "";
            this.xtrDataText3.SaveInField = "EXTINNOTE1";
            this.xtrDataText3.Size = new System.Drawing.Size(322, 21);
            this.xtrDataText3.TabIndex = 49;
            this.xtrDataText3.TextEditorWidth = 253;
            this.xtrDataText3.ValueEquation = "";
            this.xtrDataText3.Word = "ملاحظات";

            // 
            // xtrDataText4
            // 
            this.xtrDataText4.ActivateAltAction = false;
            this.xtrDataText4.CharsList = "";
            this.xtrDataText4.ClearOnNew = true;
            this.xtrDataText4.Id = "ManufacturingForm.Designer.xtrDataText4";
            this.xtrDataText4.IsNeeded = false;
            this.xtrDataText4.IsUnique = false;
            this.xtrDataText4.LabelAreaWidthTemplate = "99  ";
            this.xtrDataText4.LabelText = "ملاحظات";
            this.xtrDataText4.LabelTip = "";
            this.xtrDataText4.Location = new System.Drawing.Point(11, 274);
            this.xtrDataText4.MaxLength = 256;
            this.xtrDataText4.Name = "xtrDataText4";
            this.xtrDataText4.RelatedLabel = null;
            this.xtrDataText4.ReserveWord = "";
            this.xtrDataText4.SaveInField = "EXTINNOTE2";
            this.xtrDataText4.Size = new System.Drawing.Size(322, 21);
            this.xtrDataText4.TabIndex = 50;
            this.xtrDataText4.TextEditorWidth = 253;
            this.xtrDataText4.ValueEquation = "";
            this.xtrDataText4.Word = "ملاحظات";

            // 
            // SrhBranch2
            // 
            this.SrhBranch2.ClearOnNew = true;
            this.SrhBranch2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch2.DefaultValue = "";
            this.SrhBranch2.Id = "ManufacturingForm.Designer.SrhBranch2";
            this.SrhBranch2.IsNeeded = false;
            this.SrhBranch2.IsUnique = false;
            this.SrhBranch2.LabelAreaWidthTemplate = "99  ";
            this.SrhBranch2.LabelText = "الفرع";
            this.SrhBranch2.LabelTip = "";
            this.SrhBranch2.Location = new System.Drawing.Point(11, 210);
            this.SrhBranch2.MaxLength = 256;
            this.SrhBranch2.Name = "SrhBranch2";
            this.SrhBranch2.RelatedLabel = null;
            this.SrhBranch2.SaveInField = "BRNINID";
            this.SrhBranch2.SearchAutoType = ICardType.Branches;
            this.SrhBranch2.SearchCondition = "";
            this.SrhBranch2.SearchType = SearchType.Normal;
            this.SrhBranch2.Size = new System.Drawing.Size(322, 21);
            this.SrhBranch2.TabIndex = 52;
            this.SrhBranch2.Text = "";
            this.SrhBranch2.TextEditorWidth = 253;
            this.SrhBranch2.Value = "";
            this.SrhBranch2.ValueEquation = "";
            this.SrhBranch2.Word = "الفرع";

            // 
            // SrhBranch1
            // 
            this.SrhBranch1.ClearOnNew = true;
            this.SrhBranch1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch1.DefaultValue = "";
            this.SrhBranch1.Id = "ManufacturingForm.Designer.SrhBranch1";
            this.SrhBranch1.IsNeeded = false;
            this.SrhBranch1.IsUnique = false;
            this.SrhBranch1.LabelAreaWidthTemplate = "99  ";
            this.SrhBranch1.LabelText = "الفرع";
            this.SrhBranch1.LabelTip = "";
            this.SrhBranch1.Location = new System.Drawing.Point(14, 204);
            this.SrhBranch1.MaxLength = 256;
            this.SrhBranch1.Name = "SrhBranch1";
            this.SrhBranch1.RelatedLabel = null;
            this.SrhBranch1.SaveInField = "BRNID";
            this.SrhBranch1.SearchAutoType = ICardType.Branches;
            this.SrhBranch1.SearchCondition = "";
            this.SrhBranch1.SearchType = SearchType.Normal;
            this.SrhBranch1.Size = new System.Drawing.Size(322, 21);
            this.SrhBranch1.TabIndex = 51;
            this.SrhBranch1.Text = "";
            this.SrhBranch1.TextEditorWidth = 253;
            this.SrhBranch1.Value = "";
            this.SrhBranch1.ValueEquation = "";
            this.SrhBranch1.Word = "الفرع";

            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "ManufacturingForm.Designer.xtrSearchData4";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "99  ";
            this.xtrSearchData4.LabelText = "فئة مشكلة التكلفة";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(14, 297);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "CATYID";
            this.xtrSearchData4.SearchAutoType = ICardType.Category;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(261, 21);
            this.xtrSearchData4.TabIndex = 17;
            this.xtrSearchData4.Text = "";
            this.xtrSearchData4.TextEditorWidth = 192;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "فئة مشكلة التكلفة";

            // 
            // NmbCount
            // 
            this.NmbCount.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.NmbCount.DecimalPlaces = 2;
            this.NmbCount.DefaultValue = 1;
            this.NmbCount.EditorImage = null;
            this.NmbCount.Id = "ManufacturingForm.Designer.NmbCount";
            this.NmbCount.LabelAreaWidthTemplate = "";
            this.NmbCount.LabelText = "عدد المنتج";
            this.NmbCount.Location = new System.Drawing.Point(298, 80);
            this.NmbCount.Maximum = new decimal(new int[]{
            100000,
            0,
            0,
            0});
            this.NmbCount.Minimum = new decimal(new int[]{
            1,
            0,
            0,
            131072});
            this.NmbCount.Name = "NmbCount";
            this.NmbCount.SaveInField = "INCOUNT";
            this.NmbCount.Size = new System.Drawing.Size(136, 21);
            this.NmbCount.TabIndex = 54;
            this.NmbCount.TextEditorWidth = 68;
            this.NmbCount.Value = new decimal(new int[]{
            1,
            0,
            0,
            0});
            this.NmbCount.Word = "عدد المنتج";
            this.NmbCount.DataValueChanged += new System.EventHandler(NmbCount_TextChanged);

            // 
            // BtRelateBill
            // 
            this.BtRelateBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRelateBill.Id = "ManufacturingForm.Designer.BtRelateBill";
            this.BtRelateBill.Location = new System.Drawing.Point(635, 503);
            this.BtRelateBill.Name = "BtRelateBill";
            this.BtRelateBill.SaveInField = "INRELATEBILL";
            this.BtRelateBill.SearshAutoType = ICardType.AllBills;
            this.BtRelateBill.Size = new System.Drawing.Size(153, 23);
            this.BtRelateBill.TabIndex = 60;
            this.BtRelateBill.Value = "";
            this.BtRelateBill.Visible = false;

            // 
            // BtRBill
            // 
            this.BtRBill.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtRBill.Enabled = false;
            this.BtRBill.Id = "ManufacturingForm.Designer.BtRBill";
            this.BtRBill.Location = new System.Drawing.Point(377, 532);
            this.BtRBill.Name = "BtRBill";
            this.BtRBill.PrepareChildItems = false;
            this.BtRBill.Size = new System.Drawing.Size(129, 23);
            this.BtRBill.TabIndex = 61;
            this.BtRBill.Text = "عرض الفواتير المرتبطة";
            this.BtRBill.Word = "عرض الفواتير المرتبطة";

            // 
            // obdavoNavigationBar1
            // 
            this.obdavoNavigationBar1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoNavigationBar1.Controls.Add(separator5);
            this.obdavoNavigationBar1.Controls.Add(BtForManufactInfos);
            this.obdavoNavigationBar1.Controls.Add(separator1);
            this.obdavoNavigationBar1.Controls.Add(BtManufactedInfos);
            this.obdavoNavigationBar1.Controls.Add(separator2);
            this.obdavoNavigationBar1.Controls.Add(BtForManufactDetails);
            this.obdavoNavigationBar1.Controls.Add(separator3);
            this.obdavoNavigationBar1.Controls.Add(BtManufacturedDetails);
            this.obdavoNavigationBar1.Controls.Add(separator4);
            this.obdavoNavigationBar1.Id = "ManufacturingForm.Designer.obdavoNavigationBar1";
            this.obdavoNavigationBar1.Location = new System.Drawing.Point(11, 64);
            this.obdavoNavigationBar1.Name = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.Size = new System.Drawing.Size(176, 295);
            this.obdavoNavigationBar1.TabIndex = 64;
            this.obdavoNavigationBar1.Text = "obdavoNavigationBar1";
            this.obdavoNavigationBar1.UseTabToNavigate = false;
            this.obdavoNavigationBar1.UseVisualThemeForBackground = false;
            this.obdavoNavigationBar1.WrapNavigation = false;

            // 
            // separator5
            // 
            this.separator5.Id = "ManufacturingForm.Designer.separator5";
            this.separator5.Location = new System.Drawing.Point(2, 2);
            this.separator5.Name = "separator5";
            this.separator5.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator5.Size = new System.Drawing.Size(172, 5);
            this.separator5.TabIndex = 8;

            // 
            // BtForManufactInfos
            // 
            this.BtForManufactInfos.Id = "ManufacturingForm.Designer.BtForManufactInfos";
            this.BtForManufactInfos.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtForManufactInfos.Location = new System.Drawing.Point(2, 9);
            this.BtForManufactInfos.MyGroupBox = GrForManufactInfos;
            this.BtForManufactInfos.Name = "BtForManufactInfos";
            this.BtForManufactInfos.Pressed = true;
            this.BtForManufactInfos.RadioGroupName = "ForManufacturingTab";
            this.BtForManufactInfos.Size = new System.Drawing.Size(172, 28);
            this.BtForManufactInfos.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtForManufactInfos.TabIndex = 0;
            this.BtForManufactInfos.Text = "الخامات";
            this.BtForManufactInfos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtForManufactInfos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtForManufactInfos.Word = "الخامات";

            // 
            // GrForManufactInfos
            // 
            this.GrForManufactInfos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrForManufactInfos.BackColor = System.Drawing.Color.Transparent;
            this.GrForManufactInfos.Controls.Add(SrhAgent1);
            this.GrForManufactInfos.Controls.Add(TxNotes);
            this.GrForManufactInfos.Controls.Add(SrhStore1);
            this.GrForManufactInfos.Controls.Add(xtrDataTime1);
            this.GrForManufactInfos.Controls.Add(SrhCost1);
            this.GrForManufactInfos.Controls.Add(SrhProject1);
            this.GrForManufactInfos.Controls.Add(BillDate);
            this.GrForManufactInfos.Controls.Add(xtrDataText1);
            this.GrForManufactInfos.Controls.Add(xtrDataText2);
            this.GrForManufactInfos.Controls.Add(SrhBranch1);
            this.GrForManufactInfos.Controls.Add(xtrSearchData4);
            this.GrForManufactInfos.Controls.Add(NmbCount);
            this.GrForManufactInfos.Controls.Add(BtBill1);
            this.GrForManufactInfos.Location = new System.Drawing.Point(197, 64);
            this.GrForManufactInfos.Name = "GrForManufactInfos";
            this.GrForManufactInfos.RelatedControl = BtForManufactInfos;
            this.GrForManufactInfos.ReplasmentLabel = "";
            this.GrForManufactInfos.Size = new System.Drawing.Size(779, 430);
            this.GrForManufactInfos.TabIndex = 85;
            this.GrForManufactInfos.TabStop = false;
            this.GrForManufactInfos.Text = "الخامات";
            this.GrForManufactInfos.Word = "الخامات";

            // 
            // separator1
            // 
            this.separator1.Id = "ManufacturingForm.Designer.separator1";
            this.separator1.Location = new System.Drawing.Point(2, 39);
            this.separator1.Name = "separator1";
            this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator1.Size = new System.Drawing.Size(172, 5);
            this.separator1.TabIndex = 10;

            // 
            // BtManufactedInfos
            // 
            this.BtManufactedInfos.Id = "ManufacturingForm.Designer.BtManufactedInfos";
            this.BtManufactedInfos.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtManufactedInfos.Location = new System.Drawing.Point(2, 46);
            this.BtManufactedInfos.MyGroupBox = GrManufactedInfos;
            this.BtManufactedInfos.Name = "BtManufactedInfos";
            this.BtManufactedInfos.RadioGroupName = "ForManufacturingTab";
            this.BtManufactedInfos.Size = new System.Drawing.Size(172, 28);
            this.BtManufactedInfos.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtManufactedInfos.TabIndex = 9;
            this.BtManufactedInfos.Text = "المنتجات";
            this.BtManufactedInfos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtManufactedInfos.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtManufactedInfos.Word = "المنتجات";

            // 
            // GrManufactedInfos
            // 
            this.GrManufactedInfos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrManufactedInfos.BackColor = System.Drawing.Color.Transparent;
            this.GrManufactedInfos.Controls.Add(SrhAgent2);
            this.GrManufactedInfos.Controls.Add(TxNotes2);
            this.GrManufactedInfos.Controls.Add(xtrDataTime2);
            this.GrManufactedInfos.Controls.Add(SrhStore2);
            this.GrManufactedInfos.Controls.Add(SrhCost2);
            this.GrManufactedInfos.Controls.Add(SrhProject2);
            this.GrManufactedInfos.Controls.Add(InDate2);
            this.GrManufactedInfos.Controls.Add(xtrDataText3);
            this.GrManufactedInfos.Controls.Add(xtrDataText4);
            this.GrManufactedInfos.Controls.Add(SrhBranch2);
            this.GrManufactedInfos.Controls.Add(BtBill2);
            this.GrManufactedInfos.Location = new System.Drawing.Point(197, 64);
            this.GrManufactedInfos.Name = "GrManufactedInfos";
            this.GrManufactedInfos.RelatedControl = BtManufactedInfos;
            this.GrManufactedInfos.ReplasmentLabel = "";
            this.GrManufactedInfos.Size = new System.Drawing.Size(779, 430);
            this.GrManufactedInfos.TabIndex = 86;
            this.GrManufactedInfos.TabStop = false;
            this.GrManufactedInfos.Text = "المنتجات";
            this.GrManufactedInfos.Visible = false;
            this.GrManufactedInfos.Word = "المنتجات";

            // 
            // separator2
            // 
            this.separator2.Id = "ManufacturingForm.Designer.separator2";
            this.separator2.Location = new System.Drawing.Point(2, 76);
            this.separator2.Name = "separator2";
            this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator2.Size = new System.Drawing.Size(172, 5);
            this.separator2.TabIndex = 2;

            // 
            // BtForManufactDetails
            // 
            this.BtForManufactDetails.Id = "ManufacturingForm.Designer.BtForManufactDetails";
            this.BtForManufactDetails.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtForManufactDetails.Location = new System.Drawing.Point(2, 83);
            this.BtForManufactDetails.MyGroupBox = GrForManufactDetails;
            this.BtForManufactDetails.Name = "BtForManufactDetails";
            this.BtForManufactDetails.RadioGroupName = "ForManufacturingTab";
            this.BtForManufactDetails.Size = new System.Drawing.Size(172, 28);
            this.BtForManufactDetails.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtForManufactDetails.TabIndex = 12;
            this.BtForManufactDetails.Text = "تفاصيل المنفذ";
            this.BtForManufactDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtForManufactDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtForManufactDetails.Word = "تفاصيل المنفذ";

            // 
            // GrForManufactDetails
            // 
            this.GrForManufactDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrForManufactDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrForManufactDetails.Controls.Add(obdavoSplitContainer2);
            this.GrForManufactDetails.Location = new System.Drawing.Point(197, 64);
            this.GrForManufactDetails.Name = "GrForManufactDetails";
            this.GrForManufactDetails.RelatedControl = BtForManufactDetails;
            this.GrForManufactDetails.ReplasmentLabel = "";
            this.GrForManufactDetails.Size = new System.Drawing.Size(779, 430);
            this.GrForManufactDetails.TabIndex = 87;
            this.GrForManufactDetails.TabStop = false;
            this.GrForManufactDetails.Text = "محزومة بتفاصيل المنفذ";
            this.GrForManufactDetails.Visible = false;
            this.GrForManufactDetails.Word = "محزومة بتفاصيل المنفذ";

            // 
            // obdavoSplitContainer2
            // 
            this.obdavoSplitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer2.Location = new System.Drawing.Point(3, 17);
            this.obdavoSplitContainer2.Name = "obdavoSplitContainer2";
            this.obdavoSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer2.Panel1
            // 
            this.obdavoSplitContainer2.Panel1.Controls.Add(EGBill1Items);
            this.obdavoSplitContainer2.Panel1Word = "";
            // 
            // obdavoSplitContainer2.Panel2
            // 
            this.obdavoSplitContainer2.Panel2.Controls.Add(EGBill1Acc);
            this.obdavoSplitContainer2.Panel2Word = "";
            this.obdavoSplitContainer2.Size = new System.Drawing.Size(773, 410);
            this.obdavoSplitContainer2.SplitterDistance = 254;
            this.obdavoSplitContainer2.TabIndex = 1;

            // 
            // EGBill1Items
            // 
            this.EGBill1Items.AfectRowSaveEvent = false;
            this.EGBill1Items.AllowAddRows = true;
            this.EGBill1Items.AllowDeleteRows = true;
            this.EGBill1Items.AllowRemoveSeparateCol = true;
            this.EGBill1Items.AllowUserToSortData = true;
            this.EGBill1Items.AutoLoadData = true;
            this.EGBill1Items.AutoRecalculate = true;
            this.EGBill1Items.AutoSaveData = true;
            this.EGBill1Items.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill1Items.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill1Items.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.EGBill1Items.ClearOnNew = true;
            this.EGBill1Items.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill1Items.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill1Items.CurrencyField = "";
            this.EGBill1Items.CustomShowSource = "";
            this.EGBill1Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill1Items.EndEditByArrows = true;
            this.EGBill1Items.Header.Height = 20;
            this.EGBill1Items.IsNeeded = true;
            this.EGBill1Items.Location = new System.Drawing.Point(0, 0);
            this.EGBill1Items.MainField = "INMATID";
            this.EGBill1Items.MinRowsCount = 100;
            this.EGBill1Items.Name = "EGBill1Items";
            this.EGBill1Items.NeedToSetChange = true;
            this.EGBill1Items.ProcessEnter = false;
            this.EGBill1Items.ProcessTab = false;
            this.EGBill1Items.RecordGuideField = "";
            this.EGBill1Items.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGBill1Items.SaveinTable = "BILLINMAT";
            this.EGBill1Items.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill1Items.ShowControlsInAllCells = false;
            this.EGBill1Items.ShowNumbers = true;
            this.EGBill1Items.ShowUnifyWidthMenu = true;
            this.EGBill1Items.Size = new System.Drawing.Size(773, 254);
            this.EGBill1Items.TabIndex = 0;
            this.EGBill1Items.UniqueRowKey = false;
            this.EGBill1Items.UseProgramStyle = true;
            this.EGBill1Items.WindowKey = "";
            this.EGBill1Items.Word = "فاتورة الخامات";

            // 
            // EGBill1Acc
            // 
            this.EGBill1Acc.AfectRowSaveEvent = false;
            this.EGBill1Acc.AllowAddRows = true;
            this.EGBill1Acc.AllowDeleteRows = true;
            this.EGBill1Acc.AllowRemoveSeparateCol = true;
            this.EGBill1Acc.AllowUserToSortData = true;
            this.EGBill1Acc.AutoLoadData = true;
            this.EGBill1Acc.AutoRecalculate = true;
            this.EGBill1Acc.AutoSaveData = true;
            this.EGBill1Acc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill1Acc.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill1Acc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.EGBill1Acc.ClearOnNew = true;
            this.EGBill1Acc.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill1Acc.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill1Acc.CurrencyField = "";
            this.EGBill1Acc.CustomShowSource = "";
            this.EGBill1Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill1Acc.EndEditByArrows = true;
            this.EGBill1Acc.Header.Height = 20;
            this.EGBill1Acc.IsNeeded = false;
            this.EGBill1Acc.Location = new System.Drawing.Point(0, 0);
            this.EGBill1Acc.MainField = "INMATID";
            this.EGBill1Acc.MinRowsCount = 25;
            this.EGBill1Acc.Name = "EGBill1Acc";
            this.EGBill1Acc.NeedToSetChange = true;
            this.EGBill1Acc.ProcessEnter = false;
            this.EGBill1Acc.ProcessTab = false;
            this.EGBill1Acc.RecordGuideField = "";
            this.EGBill1Acc.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGBill1Acc.SaveinTable = "BILLINMATACC";
            this.EGBill1Acc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill1Acc.ShowControlsInAllCells = false;
            this.EGBill1Acc.ShowNumbers = true;
            this.EGBill1Acc.ShowUnifyWidthMenu = true;
            this.EGBill1Acc.Size = new System.Drawing.Size(773, 152);
            this.EGBill1Acc.TabIndex = 0;
            this.EGBill1Acc.UniqueRowKey = false;
            this.EGBill1Acc.UseProgramStyle = true;
            this.EGBill1Acc.WindowKey = "";
            this.EGBill1Acc.Word = "تفاصيل اضافية";

            // 
            // separator3
            // 
            this.separator3.Id = "ManufacturingForm.Designer.separator3";
            this.separator3.Location = new System.Drawing.Point(2, 113);
            this.separator3.Name = "separator3";
            this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator3.Size = new System.Drawing.Size(172, 5);
            this.separator3.TabIndex = 11;

            // 
            // BtManufacturedDetails
            // 
            this.BtManufacturedDetails.Id = "ManufacturingForm.Designer.BtManufacturedDetails";
            this.BtManufacturedDetails.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtManufacturedDetails.Location = new System.Drawing.Point(2, 120);
            this.BtManufacturedDetails.MyGroupBox = GrManufacturedDetails;
            this.BtManufacturedDetails.Name = "BtManufacturedDetails";
            this.BtManufacturedDetails.RadioGroupName = "ForManufacturingTab";
            this.BtManufacturedDetails.Size = new System.Drawing.Size(172, 28);
            this.BtManufacturedDetails.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Controls.ControlsImages.BtMainMenu_Ticket", global::Dalratra.Properties.Resources.POSS)});
            this.BtManufacturedDetails.TabIndex = 14;
            this.BtManufacturedDetails.Text = "تفاصيل المنفذ";
            this.BtManufacturedDetails.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtManufacturedDetails.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtManufacturedDetails.Word = "تفاصيل المنفذ";

            // 
            // GrManufacturedDetails
            // 
            this.GrManufacturedDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrManufacturedDetails.BackColor = System.Drawing.Color.Transparent;
            this.GrManufacturedDetails.Controls.Add(obdavoSplitContainer3);
            this.GrManufacturedDetails.Location = new System.Drawing.Point(197, 64);
            this.GrManufacturedDetails.Name = "GrManufacturedDetails";
            this.GrManufacturedDetails.RelatedControl = BtManufacturedDetails;
            this.GrManufacturedDetails.ReplasmentLabel = "";
            this.GrManufacturedDetails.Size = new System.Drawing.Size(779, 430);
            this.GrManufacturedDetails.TabIndex = 88;
            this.GrManufacturedDetails.TabStop = false;
            this.GrManufacturedDetails.Text = "محزومة بتفاصيل المنتج";
            this.GrManufacturedDetails.Visible = false;
            this.GrManufacturedDetails.Word = "محزومة بتفاصيل المنتج";

            // 
            // obdavoSplitContainer3
            // 
            this.obdavoSplitContainer3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoSplitContainer3.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer3.Location = new System.Drawing.Point(3, 17);
            this.obdavoSplitContainer3.Name = "obdavoSplitContainer3";
            this.obdavoSplitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer3.Panel1
            // 
            this.obdavoSplitContainer3.Panel1.Controls.Add(EGBill2Items);
            this.obdavoSplitContainer3.Panel1Word = "";
            // 
            // obdavoSplitContainer3.Panel2
            // 
            this.obdavoSplitContainer3.Panel2.Controls.Add(EGBill2Acc);
            this.obdavoSplitContainer3.Panel2Word = "";
            this.obdavoSplitContainer3.Size = new System.Drawing.Size(773, 410);
            this.obdavoSplitContainer3.SplitterDistance = 254;
            this.obdavoSplitContainer3.TabIndex = 1;

            // 
            // EGBill2Items
            // 
            this.EGBill2Items.AfectRowSaveEvent = false;
            this.EGBill2Items.AllowAddRows = true;
            this.EGBill2Items.AllowDeleteRows = true;
            this.EGBill2Items.AllowRemoveSeparateCol = true;
            this.EGBill2Items.AllowUserToSortData = true;
            this.EGBill2Items.AutoLoadData = true;
            this.EGBill2Items.AutoRecalculate = true;
            this.EGBill2Items.AutoSaveData = true;
            this.EGBill2Items.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill2Items.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill2Items.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.EGBill2Items.ClearOnNew = true;
            this.EGBill2Items.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill2Items.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill2Items.CurrencyField = "";
            this.EGBill2Items.CustomShowSource = "";
            this.EGBill2Items.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill2Items.EndEditByArrows = true;
            this.EGBill2Items.Header.Height = 20;
            this.EGBill2Items.IsNeeded = true;
            this.EGBill2Items.Location = new System.Drawing.Point(0, 0);
            this.EGBill2Items.MainField = "INMATID";
            this.EGBill2Items.MinRowsCount = 100;
            this.EGBill2Items.Name = "EGBill2Items";
            this.EGBill2Items.NeedToSetChange = true;
            this.EGBill2Items.ProcessEnter = false;
            this.EGBill2Items.ProcessTab = false;
            this.EGBill2Items.RecordGuideField = "";
            this.EGBill2Items.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGBill2Items.SaveinTable = "BILLINMAT";
            this.EGBill2Items.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill2Items.ShowControlsInAllCells = false;
            this.EGBill2Items.ShowNumbers = true;
            this.EGBill2Items.ShowUnifyWidthMenu = true;
            this.EGBill2Items.Size = new System.Drawing.Size(773, 254);
            this.EGBill2Items.TabIndex = 0;
            this.EGBill2Items.UniqueRowKey = false;
            this.EGBill2Items.UseProgramStyle = true;
            this.EGBill2Items.WindowKey = "";
            this.EGBill2Items.Word = "فاتورة الخامات";

            // 
            // EGBill2Acc
            // 
            this.EGBill2Acc.AfectRowSaveEvent = false;
            this.EGBill2Acc.AllowAddRows = true;
            this.EGBill2Acc.AllowDeleteRows = true;
            this.EGBill2Acc.AllowRemoveSeparateCol = true;
            this.EGBill2Acc.AllowUserToSortData = true;
            this.EGBill2Acc.AutoLoadData = true;
            this.EGBill2Acc.AutoRecalculate = true;
            this.EGBill2Acc.AutoSaveData = true;
            this.EGBill2Acc.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.EGBill2Acc.BackColorOddRows = System.Drawing.Color.White;
            this.EGBill2Acc.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.EGBill2Acc.ClearOnNew = true;
            this.EGBill2Acc.Color_CurrentCell = System.Drawing.Color.Empty;
            this.EGBill2Acc.Color_HoverCell = System.Drawing.Color.Empty;
            this.EGBill2Acc.CurrencyField = "";
            this.EGBill2Acc.CustomShowSource = "";
            this.EGBill2Acc.Dock = System.Windows.Forms.DockStyle.Fill;
            this.EGBill2Acc.EndEditByArrows = true;
            this.EGBill2Acc.Header.Height = 20;
            this.EGBill2Acc.IsNeeded = false;
            this.EGBill2Acc.Location = new System.Drawing.Point(0, 0);
            this.EGBill2Acc.MainField = "INMATID";
            this.EGBill2Acc.MinRowsCount = 25;
            this.EGBill2Acc.Name = "EGBill2Acc";
            this.EGBill2Acc.NeedToSetChange = true;
            this.EGBill2Acc.ProcessEnter = false;
            this.EGBill2Acc.ProcessTab = false;
            this.EGBill2Acc.RecordGuideField = "";
            this.EGBill2Acc.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.EGBill2Acc.SaveinTable = "BILLINMATACC";
            this.EGBill2Acc.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.EGBill2Acc.ShowControlsInAllCells = false;
            this.EGBill2Acc.ShowNumbers = true;
            this.EGBill2Acc.ShowUnifyWidthMenu = true;
            this.EGBill2Acc.Size = new System.Drawing.Size(773, 152);
            this.EGBill2Acc.TabIndex = 0;
            this.EGBill2Acc.UniqueRowKey = false;
            this.EGBill2Acc.UseProgramStyle = true;
            this.EGBill2Acc.WindowKey = "";
            this.EGBill2Acc.Word = "تفاصيل اضافية";

            // 
            // separator4
            // 
            this.separator4.Id = "ManufacturingForm.Designer.separator4";
            this.separator4.Location = new System.Drawing.Point(2, 150);
            this.separator4.Name = "separator4";
            this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
            this.separator4.Size = new System.Drawing.Size(172, 5);
            this.separator4.TabIndex = 13;

            // 
            // BtView
            // 
            this.BtView.Id = "ManufacturingForm.Designer.BtView";
            this.BtView.Location = new System.Drawing.Point(9, 398);
            this.BtView.MyCommand = FormCommand.None;
            this.BtView.Name = "BtView";
            this.BtView.PauseEvent = false;
            this.BtView.Size = new System.Drawing.Size(181, 44);
            this.BtView.TabIndex = 89;
            this.BtView.Text = "عرض الكميات";
            this.BtView.Word = "عرض الكميات";
            this.BtView.Click += new System.EventHandler(this.BtView_Click);
            // 
            // ManufacturingForm
            // 
            this.AllowPrinting = true;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CardCurrency = SrhCurrency;
            this.CardDateControl = EdDoneIN;
            this.CardRate = NmbRate;
            this.ClientSize = new System.Drawing.Size(984, 562);
            this.Controls.Add(this.BtView);
            this.Controls.Add(this.obdavoNavigationBar1);
            this.Controls.Add(this.BtRBill);
            this.Controls.Add(this.BtRelateBill);
            this.Controls.Add(this.BtRecalc);
            this.Controls.Add(this.EdDoneIN);
            this.Controls.Add(this.BtPosted);
            this.Controls.Add(this.NmbDifference);
            this.Controls.Add(this.NmbIn);
            this.Controls.Add(this.NmbOut);
            this.Controls.Add(this.SrhManufacture);
            this.Controls.Add(this.SrhCurrency);
            this.Controls.Add(this.NmbRate);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.securityComboBox1);
            this.Controls.Add(GrManufactedInfos);
            this.Controls.Add(GrForManufactInfos);
            this.Controls.Add(GrManufacturedDetails);
            this.Controls.Add(GrForManufactDetails);
            this.DataDateControl = BillDate;
            this.Name = "ManufacturingForm";
            this.PostedField = "BILLPOSTED";
            this.SaveInTable = "BILL";
            this.Text = "النموذج الهندسي";
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(ManufacturingForm_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(ManufacturingForm_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(ManufacturingForm_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(ManufacturingForm_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(ManufacturingForm_DataRecordNew);
            this.DataWillBeInserted += new Dalratra.BooleanEventHandler(ManufacturingForm_DataWillBeInserted);
            this.DataWillBeDeleted += new System.EventHandler(ManufacturingForm_DataWillBeDeleted);
            this.ValueChanged += new System.EventHandler(ManufacturingForm_ValueChanged);
            this.FormLoaded += new System.EventHandler(ManufaturingForm_FormLoaded);
            this.FormWillBeLoad += new System.EventHandler(ManufacturingForm_FormWillBeLoad);
            this.Shown += new System.EventHandler(ManufacturingForm_Shown);
            this.Controls.SetChildIndex(this.GrForManufactDetails, 0);
            this.Controls.SetChildIndex(this.GrManufacturedDetails, 0);
            this.Controls.SetChildIndex(this.GrForManufactInfos, 0);
            this.Controls.SetChildIndex(this.GrManufactedInfos, 0);
            this.Controls.SetChildIndex(this.securityComboBox1, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.NmbRate, 0);
            this.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.Controls.SetChildIndex(this.SrhManufacture, 0);
            this.Controls.SetChildIndex(this.NmbOut, 0);
            this.Controls.SetChildIndex(this.NmbIn, 0);
            this.Controls.SetChildIndex(this.NmbDifference, 0);
            this.Controls.SetChildIndex(this.BtPosted, 0);
            this.Controls.SetChildIndex(this.EdDoneIN, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtRecalc, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.BtRelateBill, 0);
            this.Controls.SetChildIndex(this.BtRBill, 0);
            this.Controls.SetChildIndex(this.obdavoNavigationBar1, 0);
            this.Controls.SetChildIndex(this.BtView, 0);
            ((System.ComponentModel.ISupportInitialize)Errp).EndInit();
            ((System.ComponentModel.ISupportInitialize)NmbCount).EndInit();
            obdavoNavigationBar1.ResumeLayout(false);
            obdavoNavigationBar1.PerformLayout();
            GrForManufactInfos.ResumeLayout(false);
            GrForManufactInfos.PerformLayout();
            GrManufactedInfos.ResumeLayout(false);
            GrManufactedInfos.PerformLayout();
            GrForManufactDetails.ResumeLayout(false);
            obdavoSplitContainer2.Panel1.ResumeLayout(false);
            obdavoSplitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer2).EndInit();
            obdavoSplitContainer2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)EGBill1Items).EndInit();
            ((System.ComponentModel.ISupportInitialize)EGBill1Acc).EndInit();
            GrManufacturedDetails.ResumeLayout(false);
            obdavoSplitContainer3.Panel1.ResumeLayout(false);
            obdavoSplitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)obdavoSplitContainer3).EndInit();
            obdavoSplitContainer3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)EGBill2Items).EndInit();
            ((System.ComponentModel.ISupportInitialize)EGBill2Acc).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
#pragma warning restore CS1591
