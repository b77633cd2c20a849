using EncodedText;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Tools
{
    partial class ManufactureModelsManagment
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManufactureModelsManagment));
            this.SrhCurrency = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbMnfcInput = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmpPriceType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.GrInPut = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData16 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmbMnfcOutput = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData8 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData9 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData10 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.PnlSettings = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.Gps = new Dalratra.Controls.ViewData.CompleteTree();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrInPut.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts.SuspendLayout();
            this.PnlSettings.SuspendLayout();
            this.xtrAnderControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 514);
            this.BtnClose.TabIndex = 11;
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 514);
            this.BtnDelete.TabIndex = 10;
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 514);
            this.BtnUpdate.TabIndex = 9;
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 514);
            this.BtnNew.TabIndex = 8;
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 514);
            this.BtnInsert.TabIndex = 7;
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(525, 9);
            this.BtnPrint.TabIndex = 12;
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCurrency.DefaultValue = "";
            this.SrhCurrency.Id = TextTable.Get(1160690);
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.IsUnique = false;
            this.SrhCurrency.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.SrhCurrency.LabelText = TextTable.Get(109904);
            this.SrhCurrency.Location = new System.Drawing.Point(10, 35);
            this.SrhCurrency.MaxLength = 256;
            this.SrhCurrency.Name = TextTable.Get(395224);
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.SaveInField = TextTable.Get(1160766);
            this.SrhCurrency.SearchAutoType = ICardType.Currency;
            this.SrhCurrency.SearchCondition = "";
            this.SrhCurrency.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCurrency.Size = new System.Drawing.Size(226, 21);
            this.SrhCurrency.TabIndex = 3;
            this.SrhCurrency.Text = TextTable.Get(3296);
            this.SrhCurrency.TextEditorWidth = 133;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.ValueEquation = "";
            this.SrhCurrency.Word = TextTable.Get(109904);
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = TextTable.Get(1160802);
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrDataText2.LabelText = TextTable.Get(93508);
            this.xtrDataText2.Location = new System.Drawing.Point(297, 66);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = TextTable.Get(100532);
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = TextTable.Get(256612);
            this.xtrDataText2.Size = new System.Drawing.Size(396, 21);
            this.xtrDataText2.TabIndex = 2;
            this.xtrDataText2.TextEditorWidth = 303;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = TextTable.Get(93508);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = TextTable.Get(1160878);
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrDataText1.LabelText = TextTable.Get(27508);
            this.xtrDataText1.Location = new System.Drawing.Point(297, 37);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = TextTable.Get(100398);
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = TextTable.Get(251450);
            this.xtrDataText1.Size = new System.Drawing.Size(396, 21);
            this.xtrDataText1.TabIndex = 1;
            this.xtrDataText1.TextEditorWidth = 303;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = TextTable.Get(27508);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = TextTable.Get(1160954);
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData1.LabelText = TextTable.Get(1157364);
            this.xtrSearchData1.Location = new System.Drawing.Point(21, 46);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = TextTable.Get(108660);
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = TextTable.Get(1157394);
            this.xtrSearchData1.SearchAutoType = ICardType.AgentsCards;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData1.TabIndex = 1;
            this.xtrSearchData1.Text = TextTable.Get(3296);
            this.xtrSearchData1.TextEditorWidth = 300;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = TextTable.Get(1157364);
            // 
            // CmbMnfcInput
            // 
            this.CmbMnfcInput.ClearOnNew = false;
            this.CmbMnfcInput.DataValue = null;
            this.CmbMnfcInput.DefaultValue = null;
            this.CmbMnfcInput.DisplayMemberIsTerm = false;
            this.CmbMnfcInput.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbMnfcInput.DroppedDown = false;
            this.CmbMnfcInput.Editable = false;
            this.CmbMnfcInput.FormatInfo = null;
            this.CmbMnfcInput.FormatString = "";
            this.CmbMnfcInput.FormattingEnabled = false;
            this.CmbMnfcInput.Id = TextTable.Get(1161030);
            this.CmbMnfcInput.IsNeeded = false;
            this.CmbMnfcInput.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.CmbMnfcInput.LabelText = TextTable.Get(23892);
            this.CmbMnfcInput.Location = new System.Drawing.Point(21, 18);
            this.CmbMnfcInput.Name = TextTable.Get(1161106);
            this.CmbMnfcInput.OrderField = TextTable.Get(23232);
            this.CmbMnfcInput.ReserveWord = "";
            this.CmbMnfcInput.SaveInField = TextTable.Get(1156472);
            this.CmbMnfcInput.SearchCondition = "";
            this.CmbMnfcInput.Size = new System.Drawing.Size(350, 21);
            this.CmbMnfcInput.Sorted = false;
            this.CmbMnfcInput.SourceStatement = "";
            this.CmbMnfcInput.TabIndex = 0;
            this.CmbMnfcInput.TextEditorWidth = 244;
            this.CmbMnfcInput.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbMnfcInput.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbMnfcInput.Word = TextTable.Get(23892);
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = TextTable.Get(1161134);
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData3.LabelText = TextTable.Get(1161210);
            this.xtrSearchData3.Location = new System.Drawing.Point(297, 95);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = TextTable.Get(1060800);
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = TextTable.Get(1161266);
            this.xtrSearchData3.SearchAutoType = ICardType.MunefactureMethod;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(396, 21);
            this.xtrSearchData3.TabIndex = 4;
            this.xtrSearchData3.Text = TextTable.Get(3296);
            this.xtrSearchData3.TextEditorWidth = 249;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = TextTable.Get(1161210);
            // 
            // CmpPriceType
            // 
            this.CmpPriceType.ClearOnNew = false;
            this.CmpPriceType.DataValue = null;
            this.CmpPriceType.DefaultValue = null;
            this.CmpPriceType.DisplayMemberIsTerm = false;
            this.CmpPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpPriceType.DroppedDown = false;
            this.CmpPriceType.Editable = false;
            this.CmpPriceType.FormatInfo = null;
            this.CmpPriceType.FormatString = "";
            this.CmpPriceType.FormattingEnabled = false;
            this.CmpPriceType.Id = TextTable.Get(1161318);
            this.CmpPriceType.IsNeeded = false;
            this.CmpPriceType.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.CmpPriceType.LabelText = TextTable.Get(111136);
            this.CmpPriceType.Location = new System.Drawing.Point(297, 8);
            this.CmpPriceType.Name = TextTable.Get(1156326);
            this.CmpPriceType.OrderField = TextTable.Get(23232);
            this.CmpPriceType.ReserveWord = "";
            this.CmpPriceType.SaveInField = "PriceType";
            this.CmpPriceType.SearchCondition = "";
            this.CmpPriceType.Size = new System.Drawing.Size(215, 21);
            this.CmpPriceType.Sorted = false;
            this.CmpPriceType.SourceStatement = "";
            this.CmpPriceType.TabIndex = 0;
            this.CmpPriceType.TextEditorWidth = 109;
            this.CmpPriceType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmpPriceType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmpPriceType.Word = TextTable.Get(111136);
            // 
            // GrInPut
            // 
            this.GrInPut.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.GrInPut.BackColor = System.Drawing.Color.Transparent;
            this.GrInPut.Controls.Add(this.xtrSearchData13);
            this.GrInPut.Controls.Add(this.xtrSearchData12);
            this.GrInPut.Controls.Add(this.xtrSearchData11);
            this.GrInPut.Controls.Add(this.xtrSearchData2);
            this.GrInPut.Controls.Add(this.CmbMnfcInput);
            this.GrInPut.Controls.Add(this.xtrSearchData1);
            this.GrInPut.Location = new System.Drawing.Point(296, 121);
            this.GrInPut.Name = TextTable.Get(1161394);
            this.GrInPut.RelatedControl = null;
            this.GrInPut.ReplasmentLabel = "";
            this.GrInPut.Size = new System.Drawing.Size(478, 192);
            this.GrInPut.TabIndex = 5;
            this.GrInPut.TabStop = false;
            this.GrInPut.Text = TextTable.Get(1161412);
            this.GrInPut.Word = TextTable.Get(1161412);
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = TextTable.Get(1161454);
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData13.LabelText = TextTable.Get(110014);
            this.xtrSearchData13.Location = new System.Drawing.Point(21, 158);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = TextTable.Get(1156962);
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = TextTable.Get(1156996);
            this.xtrSearchData13.SearchAutoType = ICardType.Branches;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData13.TabIndex = 5;
            this.xtrSearchData13.Text = TextTable.Get(3296);
            this.xtrSearchData13.TextEditorWidth = 300;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = TextTable.Get(110014);
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = TextTable.Get(1161530);
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData12.LabelText = TextTable.Get(109980);
            this.xtrSearchData12.Location = new System.Drawing.Point(21, 130);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = TextTable.Get(1157104);
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = TextTable.Get(1132614);
            this.xtrSearchData12.SearchAutoType = ICardType.Projects;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData12.TabIndex = 4;
            this.xtrSearchData12.Text = TextTable.Get(3296);
            this.xtrSearchData12.TextEditorWidth = 300;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = TextTable.Get(109980);
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = TextTable.Get(1161606);
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData11.LabelText = TextTable.Get(331450);
            this.xtrSearchData11.Location = new System.Drawing.Point(21, 102);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = TextTable.Get(1157214);
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = TextTable.Get(1157248);
            this.xtrSearchData11.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData11.TabIndex = 3;
            this.xtrSearchData11.Text = TextTable.Get(3296);
            this.xtrSearchData11.TextEditorWidth = 300;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = TextTable.Get(331450);
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = TextTable.Get(1161682);
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData2.LabelText = TextTable.Get(331546);
            this.xtrSearchData2.Location = new System.Drawing.Point(20, 74);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = TextTable.Get(1060908);
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = TextTable.Get(1156220);
            this.xtrSearchData2.SearchAutoType = ICardType.Stores;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData2.TabIndex = 2;
            this.xtrSearchData2.Text = TextTable.Get(3296);
            this.xtrSearchData2.TextEditorWidth = 300;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = TextTable.Get(331546);
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData14);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData15);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData16);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData5);
            this.obdavoGroupBox1.Controls.Add(this.CmbMnfcOutput);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData4);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(296, 319);
            this.obdavoGroupBox1.Name = TextTable.Get(191680);
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(478, 191);
            this.obdavoGroupBox1.TabIndex = 6;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = TextTable.Get(1161758);
            this.obdavoGroupBox1.Word = TextTable.Get(1161758);
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = TextTable.Get(1161802);
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData14.LabelText = TextTable.Get(110014);
            this.xtrSearchData14.Location = new System.Drawing.Point(21, 153);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = TextTable.Get(1161878);
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = TextTable.Get(1161912);
            this.xtrSearchData14.SearchAutoType = ICardType.Branches;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData14.TabIndex = 8;
            this.xtrSearchData14.Text = TextTable.Get(3296);
            this.xtrSearchData14.TextEditorWidth = 300;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = TextTable.Get(110014);
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = TextTable.Get(1161944);
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData15.LabelText = TextTable.Get(109980);
            this.xtrSearchData15.Location = new System.Drawing.Point(21, 126);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = TextTable.Get(1162020);
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = TextTable.Get(1162054);
            this.xtrSearchData15.SearchAutoType = ICardType.Projects;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData15.TabIndex = 7;
            this.xtrSearchData15.Text = TextTable.Get(3296);
            this.xtrSearchData15.TextEditorWidth = 300;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = TextTable.Get(109980);
            // 
            // xtrSearchData16
            // 
            this.xtrSearchData16.ClearOnNew = true;
            this.xtrSearchData16.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData16.DefaultValue = "";
            this.xtrSearchData16.Id = TextTable.Get(1162088);
            this.xtrSearchData16.IsNeeded = false;
            this.xtrSearchData16.IsUnique = false;
            this.xtrSearchData16.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData16.LabelText = TextTable.Get(331450);
            this.xtrSearchData16.Location = new System.Drawing.Point(21, 99);
            this.xtrSearchData16.MaxLength = 256;
            this.xtrSearchData16.Name = TextTable.Get(1162164);
            this.xtrSearchData16.RelatedLabel = null;
            this.xtrSearchData16.SaveInField = TextTable.Get(1162198);
            this.xtrSearchData16.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData16.SearchCondition = "";
            this.xtrSearchData16.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData16.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData16.TabIndex = 6;
            this.xtrSearchData16.Text = TextTable.Get(3296);
            this.xtrSearchData16.TextEditorWidth = 300;
            this.xtrSearchData16.Value = "";
            this.xtrSearchData16.ValueEquation = "";
            this.xtrSearchData16.Word = TextTable.Get(331450);
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = TextTable.Get(1162238);
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData5.LabelText = TextTable.Get(331546);
            this.xtrSearchData5.Location = new System.Drawing.Point(21, 72);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = TextTable.Get(1077698);
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = TextTable.Get(1162314);
            this.xtrSearchData5.SearchAutoType = ICardType.Stores;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData5.TabIndex = 2;
            this.xtrSearchData5.Text = TextTable.Get(3296);
            this.xtrSearchData5.TextEditorWidth = 300;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = TextTable.Get(331546);
            // 
            // CmbMnfcOutput
            // 
            this.CmbMnfcOutput.ClearOnNew = false;
            this.CmbMnfcOutput.DataValue = null;
            this.CmbMnfcOutput.DefaultValue = null;
            this.CmbMnfcOutput.DisplayMemberIsTerm = false;
            this.CmbMnfcOutput.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbMnfcOutput.DroppedDown = false;
            this.CmbMnfcOutput.Editable = false;
            this.CmbMnfcOutput.FormatInfo = null;
            this.CmbMnfcOutput.FormatString = "";
            this.CmbMnfcOutput.FormattingEnabled = false;
            this.CmbMnfcOutput.Id = TextTable.Get(1162344);
            this.CmbMnfcOutput.IsNeeded = false;
            this.CmbMnfcOutput.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.CmbMnfcOutput.LabelText = TextTable.Get(23892);
            this.CmbMnfcOutput.Location = new System.Drawing.Point(21, 18);
            this.CmbMnfcOutput.Name = TextTable.Get(1162420);
            this.CmbMnfcOutput.OrderField = TextTable.Get(23232);
            this.CmbMnfcOutput.ReserveWord = "";
            this.CmbMnfcOutput.SaveInField = TextTable.Get(1156628);
            this.CmbMnfcOutput.SearchCondition = "";
            this.CmbMnfcOutput.Size = new System.Drawing.Size(350, 21);
            this.CmbMnfcOutput.Sorted = false;
            this.CmbMnfcOutput.SourceStatement = "";
            this.CmbMnfcOutput.TabIndex = 0;
            this.CmbMnfcOutput.TextEditorWidth = 244;
            this.CmbMnfcOutput.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbMnfcOutput.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbMnfcOutput.Word = TextTable.Get(23892);
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = TextTable.Get(1162450);
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = TextTable.Get(107614);
            this.xtrSearchData4.LabelText = TextTable.Get(1157364);
            this.xtrSearchData4.Location = new System.Drawing.Point(21, 45);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = TextTable.Get(1077548);
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = TextTable.Get(1162526);
            this.xtrSearchData4.SearchAutoType = ICardType.AgentsCards;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData4.TabIndex = 1;
            this.xtrSearchData4.Text = TextTable.Get(3296);
            this.xtrSearchData4.TextEditorWidth = 300;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = TextTable.Get(1157364);
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = TextTable.Get(1162556);
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = TextTable.Get(105584);
            this.xtrSearchData6.LabelText = TextTable.Get(805610);
            this.xtrSearchData6.Location = new System.Drawing.Point(10, 64);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = TextTable.Get(1077848);
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = TextTable.Get(394);
            this.xtrSearchData6.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(226, 21);
            this.xtrSearchData6.TabIndex = 4;
            this.xtrSearchData6.Text = TextTable.Get(3296);
            this.xtrSearchData6.TextEditorWidth = 157;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = TextTable.Get(805610);
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = TextTable.Get(1162632);
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = TextTable.Get(105584);
            this.xtrSearchData7.LabelText = TextTable.Get(805634);
            this.xtrSearchData7.Location = new System.Drawing.Point(10, 93);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = TextTable.Get(1108782);
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = TextTable.Get(418);
            this.xtrSearchData7.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(226, 21);
            this.xtrSearchData7.TabIndex = 4;
            this.xtrSearchData7.Text = TextTable.Get(3296);
            this.xtrSearchData7.TextEditorWidth = 157;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = TextTable.Get(805634);
            // 
            // xtrSearchData8
            // 
            this.xtrSearchData8.ClearOnNew = true;
            this.xtrSearchData8.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData8.DefaultValue = "";
            this.xtrSearchData8.Id = TextTable.Get(1162708);
            this.xtrSearchData8.IsNeeded = false;
            this.xtrSearchData8.IsUnique = false;
            this.xtrSearchData8.LabelAreaWidthTemplate = TextTable.Get(105584);
            this.xtrSearchData8.LabelText = TextTable.Get(805658);
            this.xtrSearchData8.Location = new System.Drawing.Point(10, 122);
            this.xtrSearchData8.MaxLength = 256;
            this.xtrSearchData8.Name = TextTable.Get(1104032);
            this.xtrSearchData8.RelatedLabel = null;
            this.xtrSearchData8.SaveInField = TextTable.Get(442);
            this.xtrSearchData8.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData8.SearchCondition = "";
            this.xtrSearchData8.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData8.Size = new System.Drawing.Size(226, 21);
            this.xtrSearchData8.TabIndex = 4;
            this.xtrSearchData8.Text = TextTable.Get(3296);
            this.xtrSearchData8.TextEditorWidth = 157;
            this.xtrSearchData8.Value = "";
            this.xtrSearchData8.ValueEquation = "";
            this.xtrSearchData8.Word = TextTable.Get(805658);
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = TextTable.Get(1162784);
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = TextTable.Get(105584);
            this.xtrSearchData9.LabelText = TextTable.Get(805682);
            this.xtrSearchData9.Location = new System.Drawing.Point(10, 151);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = TextTable.Get(1115472);
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = TextTable.Get(466);
            this.xtrSearchData9.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(226, 21);
            this.xtrSearchData9.TabIndex = 4;
            this.xtrSearchData9.Text = TextTable.Get(3296);
            this.xtrSearchData9.TextEditorWidth = 157;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = TextTable.Get(805682);
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = true;
            this.xtrSearchData10.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = TextTable.Get(1162860);
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = TextTable.Get(105584);
            this.xtrSearchData10.LabelText = TextTable.Get(805706);
            this.xtrSearchData10.Location = new System.Drawing.Point(10, 180);
            this.xtrSearchData10.MaxLength = 256;
            this.xtrSearchData10.Name = TextTable.Get(1162936);
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = TextTable.Get(490);
            this.xtrSearchData10.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData10.Size = new System.Drawing.Size(226, 21);
            this.xtrSearchData10.TabIndex = 4;
            this.xtrSearchData10.Text = TextTable.Get(3296);
            this.xtrSearchData10.TextEditorWidth = 157;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = TextTable.Get(805706);
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font(TextTable.Get(44896), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            this.TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(234620))));
            this.TabMain.IsExpand = true;
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = TextTable.Get(155412);
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 544);
            this.TabMain.TabIndex = 34;
            this.TabMain.Text = TextTable.Get(51102);
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = TextTable.Get(51102);
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts);
            this.TbLst.Controls.Add(this.PnlSettings);
            this.TbLst.Controls.Add(this.xtrAnderControl1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = TextTable.Get(155430);
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 515);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = TextTable.Get(155444);
            // 
            // TbConsts
            // 
            this.TbConsts.AllowMinimize = true;
            this.TbConsts.CaptionFont = new System.Drawing.Font(TextTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.CaptionHeight = 26;
            this.TbConsts.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts.Controls.Add(this.xtrSearchData6);
            this.TbConsts.Controls.Add(this.xtrSearchData7);
            this.TbConsts.Controls.Add(this.xtrSearchData8);
            this.TbConsts.Controls.Add(this.xtrSearchData9);
            this.TbConsts.Controls.Add(this.xtrSearchData10);
            this.TbConsts.Controls.Add(this.SrhCurrency);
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
            this.TbConsts.Font = new System.Drawing.Font(TextTable.Get(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(394678))));
            this.TbConsts.IsExpand = true;
            this.TbConsts.Name = TextTable.Get(394710);
            this.TbConsts.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts.Size = new System.Drawing.Size(286, 463);
            this.TbConsts.TabIndex = 0;
            this.TbConsts.Text = TextTable.Get(67434);
            this.TbConsts.ToolTipTextCloseIcon = null;
            this.TbConsts.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts.Word = TextTable.Get(67434);
            // 
            // PnlSettings
            // 
            this.PnlSettings.AllowMinimize = true;
            this.PnlSettings.CaptionFont = new System.Drawing.Font(TextTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlSettings.CaptionHeight = 26;
            this.PnlSettings.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlSettings.Controls.Add(this.ChkOptions);
            this.PnlSettings.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlSettings.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlSettings.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlSettings.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlSettings.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlSettings.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlSettings.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlSettings.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlSettings.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlSettings.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlSettings.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlSettings.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlSettings.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlSettings.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlSettings.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlSettings.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlSettings.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlSettings.Font = new System.Drawing.Font(TextTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(1156670))));
            this.PnlSettings.IsExpand = false;
            this.PnlSettings.Name = TextTable.Get(1156708);
            this.PnlSettings.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlSettings.Size = new System.Drawing.Size(286, 26);
            this.PnlSettings.TabIndex = 4;
            this.PnlSettings.Text = TextTable.Get(155510);
            this.PnlSettings.ToolTipTextCloseIcon = null;
            this.PnlSettings.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlSettings.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlSettings.Word = TextTable.Get(155510);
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
            this.ChkOptions.Name = TextTable.Get(235236);
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = TextTable.Get(104052);
            this.ChkOptions.Size = new System.Drawing.Size(284, 437);
            this.ChkOptions.TabIndex = 35;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font(TextTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.Gps);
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
            this.xtrAnderControl1.Font = new System.Drawing.Font(TextTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = ((System.Drawing.Image)(resources.GetObject(TextTable.Get(1162970))));
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = TextTable.Get(235200);
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(286, 26);
            this.xtrAnderControl1.TabIndex = 5;
            this.xtrAnderControl1.Text = TextTable.Get(60206);
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = TextTable.Get(60206);
            // 
            // Gps
            // 
            this.Gps.AutoCheck = true;
            this.Gps.AutoFillData = true;
            this.Gps.CardGuide = TextTable.Get(1246);
            this.Gps.CheckBoxes = true;
            this.Gps.DefaultChecked = true;
            this.Gps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gps.FullAutoLoad = false;
            this.Gps.GrupBy = "";
            this.Gps.ImageIndex = 0;
            this.Gps.Location = new System.Drawing.Point(1, 26);
            this.Gps.MainField = TextTable.Get(106864);
            this.Gps.Name = TextTable.Get(1163018);
            this.Gps.OrderColumn = "";
            this.Gps.SaveCardField = "";
            this.Gps.SaveInTable = "";
            this.Gps.SaveMainField = "";
            this.Gps.SaveMainGroupField = "";
            this.Gps.SelectedImageIndex = 0;
            this.Gps.Size = new System.Drawing.Size(284, 437);
            this.Gps.SlaveCardGuide = "";
            this.Gps.SlaveMainField = "";
            this.Gps.SlaveSaveCardField = "";
            this.Gps.SlaveSaveInTable = "";
            this.Gps.SlaveSaveMainField = "";
            this.Gps.Slavetable = "";
            this.Gps.SlaveTextField1 = "";
            this.Gps.SlaveTextField2 = "";
            this.Gps.TabIndex = 1;
            this.Gps.TableName = TextTable.Get(1163028);
            this.Gps.TextField1 = TextTable.Get(24022);
            this.Gps.TextField2 = TextTable.Get(106910);
            // 
            // ManufactureModelsManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 544);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.obdavoGroupBox1);
            this.Controls.Add(this.GrInPut);
            this.Controls.Add(this.CmpPriceType);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Name = TextTable.Get(31728);
            this.SaveInTable = TextTable.Get(1163044);
            this.Text = TextTable.Get(31670);
            this.Word = TextTable.Get(31670);
            this.FormWillBeLoad += new System.EventHandler(this.FrmMunefactureBillsManagment_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.ManufactureModelsManagment_Shown);
            this.DataRecordNew += new System.EventHandler(this.ManufactureModelsManagment_DataRecordNew);
            this.BeforeDataSave += new System.ComponentModel.CancelEventHandler(this.FrmMunefactureBillsManagment_BeforeDataSave);
            this.DataUpdateSuccessfully += new System.EventHandler(this.ManufactureModelsManagment_DataUpdateSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.ManufactureModelsManagment_DataRecordLoaded);
            this.DataInsertedSuccessfully += new System.EventHandler(this.ManufactureModelsManagment_DataInsertedSuccessfully);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FrmMunefactureBillsManagment_FormClosing);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.CmpPriceType, 0);
            this.Controls.SetChildIndex(this.GrInPut, 0);
            this.Controls.SetChildIndex(this.obdavoGroupBox1, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrInPut.ResumeLayout(false);
            this.GrInPut.PerformLayout();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            this.PnlSettings.ResumeLayout(false);
            this.xtrAnderControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhCurrency;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText2;
        private Dalratra.Controls.EnterDataXtra.XtrDataText xtrDataText1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbMnfcInput;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmpPriceType;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrInPut;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbMnfcOutput;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData6;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData7;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData8;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData9;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData10;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlSettings;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl xtrAnderControl1;
        private Dalratra.Controls.ViewData.CompleteTree Gps;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData13;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData12;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData11;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData14;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData15;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData16;
    }
}
