using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterData;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;

namespace Dalratra.Forms.DataEntry.Tools
{
    partial class FrmNotePaperAdministration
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
            this.GrTrms = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.TxCr = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxDb = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.enterBySearch6 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterTextData2 = new Dalratra.Controls.EnterData.EnterTextData();
            this.enterTextData1 = new Dalratra.Controls.EnterData.EnterTextData();
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.PnlFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.ChkSearchBy = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.SrhCollectAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.SrhIntermediateAcc = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbBondType = new Dalratra.Controls.EnterData.EnterNumberData();
            this.CmbDefPay = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmbOtherBond = new Dalratra.Controls.EnterData.EnterComboData();
            this.GrOtherEntry = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbCredit = new Dalratra.Controls.EnterData.EnterComboData();
            this.CmdDebit = new Dalratra.Controls.EnterData.EnterComboData();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrTrms.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSearchBy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).BeginInit();
            this.GrOtherEntry.SuspendLayout();
            this.SuspendLayout();
            // 
            // MySec
            // 
            this.MySec.Location = new System.Drawing.Point(214, 9);
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.GrOtherEntry);
            this.obdavoPanel1.Controls.Add(this.CmbOtherBond);
            this.obdavoPanel1.Controls.Add(this.CmbDefPay);
            this.obdavoPanel1.Controls.Add(this.NmbBondType);
            this.obdavoPanel1.Controls.Add(this.SrhIntermediateAcc);
            this.obdavoPanel1.Controls.Add(this.SrhCollectAcc);
            this.obdavoPanel1.Controls.Add(this.GrTrms);
            this.obdavoPanel1.Controls.Add(this.enterCheckBoxData1);
            this.obdavoPanel1.Controls.Add(this.enterBySearch6);
            this.obdavoPanel1.Controls.Add(this.SrhCurrency);
            this.obdavoPanel1.Controls.Add(this.enterTextData2);
            this.obdavoPanel1.Controls.Add(this.enterTextData1);
            this.obdavoPanel1.Controls.Add(this.obdavoUnderControl1);
            this.obdavoPanel1.Size = new System.Drawing.Size(765, 459);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterTextData2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCurrency, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch6, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterCheckBoxData1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrTrms, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhCollectAcc, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.SrhIntermediateAcc, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbBondType, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbDefPay, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbOtherBond, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.GrOtherEntry, 0);
            // 
            // GrTrms
            // 
            this.GrTrms.BackColor = System.Drawing.Color.Transparent;
            this.GrTrms.Controls.Add(this.TxCr);
            this.GrTrms.Controls.Add(this.TxDb);
            this.GrTrms.Enabled = false;
            this.GrTrms.Location = new System.Drawing.Point(215, 283);
            this.GrTrms.Name = "GrTrms";
            this.GrTrms.ReplasmentLabel = "";
            this.GrTrms.Size = new System.Drawing.Size(540, 49);
            this.GrTrms.TabIndex = 13;
            this.GrTrms.TabStop = false;
            this.GrTrms.Word = "";
            // 
            // TxCr
            // 
            this.TxCr.CaptionLenght = 18;
            this.TxCr.CaptionWidth = 125;
            this.TxCr.Id = "IdTxCr";
            this.TxCr.IsNeeded = false;
            this.TxCr.IsUnique = false;
            this.TxCr.LabelAreaWidthTemplate = "LabelTemplateGroup";
            this.TxCr.Location = new System.Drawing.Point(277, 17);
            this.TxCr.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxCr.MinLength = 0;
            this.TxCr.Name = "TxCr";
            this.TxCr.PassChar = '\0';
            this.TxCr.RelatedLabel = null;
            this.TxCr.SaveInField = "CrField";
            this.TxCr.Size = new System.Drawing.Size(252, 21);
            this.TxCr.TabIndex = 1;
            this.TxCr.Text = "TxCrValue";
            this.TxCr.TextEditorWidth = 183;
            this.TxCr.Value = "TxCrValue";
            this.TxCr.Word = "Cr";
            // 
            // TxDb
            // 
            this.TxDb.CaptionLenght = 18;
            this.TxDb.CaptionWidth = 125;
            this.TxDb.Id = "IdTxDb";
            this.TxDb.IsNeeded = false;
            this.TxDb.IsUnique = false;
            this.TxDb.LabelAreaWidthTemplate = "LabelTemplateGroup";
            this.TxDb.Location = new System.Drawing.Point(11, 17);
            this.TxDb.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxDb.MinLength = 0;
            this.TxDb.Name = "TxDb";
            this.TxDb.PassChar = '\0';
            this.TxDb.RelatedLabel = null;
            this.TxDb.SaveInField = "DbField";
            this.TxDb.Size = new System.Drawing.Size(252, 21);
            this.TxDb.TabIndex = 0;
            this.TxDb.Text = "TxDbValue";
            this.TxDb.TextEditorWidth = 183;
            this.TxDb.Value = "TxDbValue";
            this.TxDb.Word = "Db";
            // 
            // enterCheckBoxData1
            // 
            this.enterCheckBoxData1.CommandKey = "";
            this.enterCheckBoxData1.DefaultValue = false;
            this.enterCheckBoxData1.Id = "IdCheckBox1";
            this.enterCheckBoxData1.Location = new System.Drawing.Point(215, 261);
            this.enterCheckBoxData1.Name = "enterCheckBoxData1";
            this.enterCheckBoxData1.SaveInField = "CheckField";
            this.enterCheckBoxData1.Size = new System.Drawing.Size(299, 23);
            this.enterCheckBoxData1.TabIndex = 12;
            this.enterCheckBoxData1.Text = "CheckWord";
            this.enterCheckBoxData1.Value = 0;
            this.enterCheckBoxData1.Word = "CheckWord";
            // 
            // enterBySearch6
            // 
            this.enterBySearch6.AlwaysSearch = false;
            this.enterBySearch6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterBySearch6.AutoSave = true;
            this.enterBySearch6.AutoSetButtonLeft = true;
            this.enterBySearch6.ClearOnNew = true;
            this.enterBySearch6.DefaultKey = "";
            this.enterBySearch6.Id = "IdSearch6";
            this.enterBySearch6.IsNeeded = false;
            this.enterBySearch6.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.enterBySearch6.Location = new System.Drawing.Point(274, 111);
            this.enterBySearch6.Name = "enterBySearch6";
            this.enterBySearch6.OrderByColumn = "";
            this.enterBySearch6.RelatedLabel = null;
            this.enterBySearch6.ReturnFields = "AccountFields";
            this.enterBySearch6.SaveInField = "AccountField";
            this.enterBySearch6.SearchFor = SearchControlType.Accounts;
            this.enterBySearch6.SearchIDField = "IdField";
            this.enterBySearch6.SearchinFields = "AccountFields";
            this.enterBySearch6.SearchSource = "AccountsSource";
            this.enterBySearch6.Size = new System.Drawing.Size(428, 21);
            this.enterBySearch6.TabIndex = 2;
            this.enterBySearch6.TextEditorWidth = 311;
            this.enterBySearch6.Value = "";
            this.enterBySearch6.Word = "AccountWord";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.AutoSetButtonLeft = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "IdCurrency";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.SrhCurrency.Location = new System.Drawing.Point(274, 204);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.RelatedLabel = null;
            this.SrhCurrency.ReturnFields = "CurrencyFields";
            this.SrhCurrency.SaveInField = "CurrencyField";
            this.SrhCurrency.SearchFor = SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = "IdField";
            this.SrhCurrency.SearchinFields = "CurrencyFields";
            this.SrhCurrency.SearchSource = "CurrenciesSource";
            this.SrhCurrency.Size = new System.Drawing.Size(314, 21);
            this.SrhCurrency.TabIndex = 5;
            this.SrhCurrency.TextEditorWidth = 161;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "CurrencyWord";
            // 
            // enterTextData2
            // 
            this.enterTextData2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData2.CaptionLenght = 18;
            this.enterTextData2.CaptionWidth = 125;
            this.enterTextData2.Id = "IdText2";
            this.enterTextData2.IsNeeded = false;
            this.enterTextData2.IsUnique = true;
            this.enterTextData2.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.enterTextData2.Location = new System.Drawing.Point(274, 80);
            this.enterTextData2.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData2.MinLength = 0;
            this.enterTextData2.Name = "enterTextData2";
            this.enterTextData2.PassChar = '\0';
            this.enterTextData2.RelatedLabel = null;
            this.enterTextData2.SaveInField = "Text2Field";
            this.enterTextData2.Size = new System.Drawing.Size(428, 21);
            this.enterTextData2.TabIndex = 1;
            this.enterTextData2.Text = "enterTextData2";
            this.enterTextData2.TextEditorWidth = 311;
            this.enterTextData2.Value = "enterTextData2";
            this.enterTextData2.Word = "Text2Word";
            // 
            // enterTextData1
            // 
            this.enterTextData1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.enterTextData1.CaptionLenght = 18;
            this.enterTextData1.CaptionWidth = 125;
            this.enterTextData1.Id = "IdText1";
            this.enterTextData1.IsNeeded = true;
            this.enterTextData1.IsUnique = true;
            this.enterTextData1.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.enterTextData1.Location = new System.Drawing.Point(274, 49);
            this.enterTextData1.MinimumSize = new System.Drawing.Size(100, 21);
            this.enterTextData1.MinLength = 0;
            this.enterTextData1.Name = "enterTextData1";
            this.enterTextData1.PassChar = '\0';
            this.enterTextData1.RelatedLabel = null;
            this.enterTextData1.SaveInField = "Text1Field";
            this.enterTextData1.Size = new System.Drawing.Size(428, 21);
            this.enterTextData1.TabIndex = 0;
            this.enterTextData1.Text = "enterTextData1";
            this.enterTextData1.TextEditorWidth = 311;
            this.enterTextData1.Value = "enterTextData1";
            this.enterTextData1.Word = "Text1Word";
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlFields,
            this.ChkSearchBy,
            this.PnlOptions});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 459);
            this.obdavoUnderControl1.TabIndex = 24;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            // 
            // PnlFields
            // 
            this.PnlFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlFields.Animate = true;
            this.PnlFields.Collapsed = true;
            this.PnlFields.DefaultValue = new string[0];
            this.PnlFields.ExpandedHeight = 275;
            this.PnlFields.Font = new System.Drawing.Font("PanelFont", 8.25F);
            this.PnlFields.Location = new System.Drawing.Point(12, 12);
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.SaveInField = "FieldsField";
            this.PnlFields.Size = new System.Drawing.Size(186, 23);
            this.PnlFields.TabIndex = 2;
            this.PnlFields.Text = "ChoicesText";
            this.PnlFields.Value = "";
            this.PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlFields.Word = "FieldsWord";
            // 
            // ChkSearchBy
            // 
            this.ChkSearchBy.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkSearchBy.Animate = true;
            this.ChkSearchBy.Collapsed = true;
            this.ChkSearchBy.DefaultValue = new string[0];
            this.ChkSearchBy.ExpandedHeight = 275;
            this.ChkSearchBy.Font = new System.Drawing.Font("PanelFont", 8.25F);
            this.ChkSearchBy.Location = new System.Drawing.Point(12, 47);
            this.ChkSearchBy.Name = "ChkSearchBy";
            this.ChkSearchBy.SaveInField = "SearchByField";
            this.ChkSearchBy.Size = new System.Drawing.Size(186, 23);
            this.ChkSearchBy.TabIndex = 3;
            this.ChkSearchBy.Text = "ChoicesText";
            this.ChkSearchBy.Value = "";
            this.ChkSearchBy.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkSearchBy.Word = "SearchByWord";
            // 
            // PnlOptions
            // 
            this.PnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlOptions.Animate = true;
            this.PnlOptions.Collapsed = true;
            this.PnlOptions.DefaultValue = new string[0];
            this.PnlOptions.ExpandedHeight = 275;
            this.PnlOptions.Font = new System.Drawing.Font("PanelFont", 8.25F);
            this.PnlOptions.Location = new System.Drawing.Point(12, 82);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.SaveInField = "";
            this.PnlOptions.Size = new System.Drawing.Size(186, 23);
            this.PnlOptions.TabIndex = 4;
            this.PnlOptions.Text = "OptionsText";
            this.PnlOptions.Value = "";
            this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.PnlOptions.Word = "OptionsWord";
            // 
            // SrhCollectAcc
            // 
            this.SrhCollectAcc.AlwaysSearch = false;
            this.SrhCollectAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCollectAcc.AutoSave = true;
            this.SrhCollectAcc.AutoSetButtonLeft = true;
            this.SrhCollectAcc.ClearOnNew = true;
            this.SrhCollectAcc.DefaultKey = "";
            this.SrhCollectAcc.Id = "IdCollectAcc";
            this.SrhCollectAcc.IsNeeded = false;
            this.SrhCollectAcc.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.SrhCollectAcc.Location = new System.Drawing.Point(274, 173);
            this.SrhCollectAcc.Name = "SrhCollectAcc";
            this.SrhCollectAcc.OrderByColumn = "";
            this.SrhCollectAcc.RelatedLabel = null;
            this.SrhCollectAcc.ReturnFields = "AccountFields";
            this.SrhCollectAcc.SaveInField = "CollectAccField";
            this.SrhCollectAcc.SearchFor = SearchControlType.Accounts;
            this.SrhCollectAcc.SearchIDField = "IdField";
            this.SrhCollectAcc.SearchinFields = "AccountFields";
            this.SrhCollectAcc.SearchSource = "AccountsSource";
            this.SrhCollectAcc.Size = new System.Drawing.Size(428, 21);
            this.SrhCollectAcc.TabIndex = 4;
            this.SrhCollectAcc.TextEditorWidth = 311;
            this.SrhCollectAcc.Value = "";
            this.SrhCollectAcc.Word = "WGRN4rXKQk24kp6f2Pn";
            // 
            // SrhIntermediateAcc
            // 
            this.SrhIntermediateAcc.AlwaysSearch = false;
            this.SrhIntermediateAcc.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhIntermediateAcc.AutoSave = true;
            this.SrhIntermediateAcc.AutoSetButtonLeft = true;
            this.SrhIntermediateAcc.ClearOnNew = true;
            this.SrhIntermediateAcc.DefaultKey = "";
            this.SrhIntermediateAcc.Id = "IdIntermediateAcc";
            this.SrhIntermediateAcc.IsNeeded = false;
            this.SrhIntermediateAcc.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.SrhIntermediateAcc.Location = new System.Drawing.Point(274, 142);
            this.SrhIntermediateAcc.Name = "SrhIntermediateAcc";
            this.SrhIntermediateAcc.OrderByColumn = "";
            this.SrhIntermediateAcc.RelatedLabel = null;
            this.SrhIntermediateAcc.ReturnFields = "AccountFields";
            this.SrhIntermediateAcc.SaveInField = "IntermediateAccField";
            this.SrhIntermediateAcc.SearchFor = SearchControlType.Accounts;
            this.SrhIntermediateAcc.SearchIDField = "IdField";
            this.SrhIntermediateAcc.SearchinFields = "AccountFields";
            this.SrhIntermediateAcc.SearchSource = "AccountsSource";
            this.SrhIntermediateAcc.Size = new System.Drawing.Size(428, 21);
            this.SrhIntermediateAcc.TabIndex = 3;
            this.SrhIntermediateAcc.TextEditorWidth = 311;
            this.SrhIntermediateAcc.Value = "";
            this.SrhIntermediateAcc.Word = "IntermediateAccWord";
            // 
            // NmbBondType
            // 
            this.NmbBondType.AllowPart = true;
            this.NmbBondType.AutoNumber = false;
            this.NmbBondType.CaptionLenght = 18;
            this.NmbBondType.CaptionWidth = 125;
            this.NmbBondType.ClearOnNew = false;
            this.NmbBondType.Formatetype = IFormatetype.Custom;
            this.NmbBondType.Id = "IdBondType";
            this.NmbBondType.IsNeeded = false;
            this.NmbBondType.IsUnique = false;
            this.NmbBondType.LabelAreaWidthTemplate = "LabelTemplateMain";
            this.NmbBondType.Location = new System.Drawing.Point(480, 14);
            this.NmbBondType.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbBondType.MinLength = 0;
            this.NmbBondType.Name = "NmbBondType";
            this.NmbBondType.Number = 0D;
            this.NmbBondType.NumberCustomFormat = "BondTypeFormat";
            this.NmbBondType.PassChar = '\0';
            this.NmbBondType.RelatedLabel = null;
            this.NmbBondType.ReserveWord = "";
            this.NmbBondType.SaveInField = "BondTypeField";
            this.NmbBondType.Size = new System.Drawing.Size(275, 21);
            this.NmbBondType.TabIndex = 33;
            this.NmbBondType.Text = "BondTypeValue";
            this.NmbBondType.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbBondType.TextEditorWidth = 158;
            this.NmbBondType.Value = "BondTypeValue";
            this.NmbBondType.Visible = false;
            this.NmbBondType.Word = "";
            // 
            // CmbDefPay
            // 
            this.CmbDefPay.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDefPay.DroppedDown = false;
            this.CmbDefPay.Editable = false;
            this.CmbDefPay.FormatInfo = null;
            this.CmbDefPay.FormatString = "";
            this.CmbDefPay.FormattingEnabled = false;
            this.CmbDefPay.Id = "IdDefPay";
            this.CmbDefPay.IsNeeded = true;
            this.CmbDefPay.LabelAreaWidthTemplate = "LabelTemplateCombo";
            this.CmbDefPay.LoadFromTable = "";
            this.CmbDefPay.Location = new System.Drawing.Point(298, 235);
            this.CmbDefPay.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbDefPay.Name = "CmbDefPay";
            this.CmbDefPay.SaveInField = "DefPayField";
            this.CmbDefPay.Size = new System.Drawing.Size(233, 21);
            this.CmbDefPay.Sorted = false;
            this.CmbDefPay.TabIndex = 11;
            this.CmbDefPay.TermValueMember = "";
            this.CmbDefPay.TextEditorWidth = 127;
            this.CmbDefPay.ValueText = "";
            this.CmbDefPay.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbDefPay.Visible = false;
            this.CmbDefPay.Word = "DefPayWord";
            // 
            // CmbOtherBond
            // 
            this.CmbOtherBond.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOtherBond.DroppedDown = false;
            this.CmbOtherBond.Editable = false;
            this.CmbOtherBond.FormatInfo = null;
            this.CmbOtherBond.FormatString = "";
            this.CmbOtherBond.FormattingEnabled = false;
            this.CmbOtherBond.Id = "IdOtherBond";
            this.CmbOtherBond.IsNeeded = true;
            this.CmbOtherBond.LabelAreaWidthTemplate = "LabelTemplateCombo";
            this.CmbOtherBond.LoadFromTable = "";
            this.CmbOtherBond.Location = new System.Drawing.Point(215, 339);
            this.CmbOtherBond.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbOtherBond.Name = "CmbOtherBond";
            this.CmbOtherBond.SaveInField = "OtherBondField";
            this.CmbOtherBond.Size = new System.Drawing.Size(263, 21);
            this.CmbOtherBond.Sorted = false;
            this.CmbOtherBond.TabIndex = 12;
            this.CmbOtherBond.TermValueMember = "";
            this.CmbOtherBond.TextEditorWidth = 157;
            this.CmbOtherBond.ValueText = "";
            this.CmbOtherBond.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbOtherBond.Word = "OtherBondWord";
            // 
            // GrOtherEntry
            // 
            this.GrOtherEntry.BackColor = System.Drawing.Color.Transparent;
            this.GrOtherEntry.Controls.Add(this.CmbCredit);
            this.GrOtherEntry.Controls.Add(this.CmdDebit);
            this.GrOtherEntry.Location = new System.Drawing.Point(215, 363);
            this.GrOtherEntry.Name = "GrOtherEntry";
            this.GrOtherEntry.ReplasmentLabel = "";
            this.GrOtherEntry.Size = new System.Drawing.Size(540, 49);
            this.GrOtherEntry.TabIndex = 34;
            this.GrOtherEntry.TabStop = false;
            this.GrOtherEntry.Visible = false;
            this.GrOtherEntry.Word = "";
            // 
            // CmbCredit
            // 
            this.CmbCredit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbCredit.DroppedDown = false;
            this.CmbCredit.Editable = false;
            this.CmbCredit.FormatInfo = null;
            this.CmbCredit.FormatString = "";
            this.CmbCredit.FormattingEnabled = false;
            this.CmbCredit.Id = "IdCredit";
            this.CmbCredit.IsNeeded = true;
            this.CmbCredit.LabelAreaWidthTemplate = "LabelTemplateGroup";
            this.CmbCredit.LoadFromTable = "";
            this.CmbCredit.Location = new System.Drawing.Point(286, 18);
            this.CmbCredit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbCredit.Name = "CmbCredit";
            this.CmbCredit.SaveInField = "CreditField";
            this.CmbCredit.Size = new System.Drawing.Size(243, 21);
            this.CmbCredit.Sorted = false;
            this.CmbCredit.TabIndex = 13;
            this.CmbCredit.TermValueMember = "";
            this.CmbCredit.TextEditorWidth = 161;
            this.CmbCredit.ValueText = "";
            this.CmbCredit.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbCredit.Word = "Cr";
            // 
            // CmdDebit
            // 
            this.CmdDebit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmdDebit.DroppedDown = false;
            this.CmdDebit.Editable = false;
            this.CmdDebit.FormatInfo = null;
            this.CmdDebit.FormatString = "";
            this.CmdDebit.FormattingEnabled = false;
            this.CmdDebit.Id = "IdDebit";
            this.CmdDebit.IsNeeded = true;
            this.CmdDebit.LabelAreaWidthTemplate = "LabelTemplateGroup";
            this.CmdDebit.LoadFromTable = "";
            this.CmdDebit.Location = new System.Drawing.Point(11, 18);
            this.CmdDebit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmdDebit.Name = "CmdDebit";
            this.CmdDebit.SaveInField = "DebitField";
            this.CmdDebit.Size = new System.Drawing.Size(243, 21);
            this.CmdDebit.Sorted = false;
            this.CmdDebit.TabIndex = 13;
            this.CmdDebit.TermValueMember = "";
            this.CmdDebit.TextEditorWidth = 161;
            this.CmdDebit.ValueText = "";
            this.CmdDebit.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmdDebit.Word = "Db";
            // 
            // FrmNotePaperAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(765, 459);
            this.MyDataSource = "NotePaperSource";
            this.MySecurityType = SecurityType.ByAllow;
            this.Name = "FrmNotePaperAdministration";
            this.Text = "NotePaperAdministrationText";
            this.Word = "NotePaperAdministrationWord";
            this.Load += new System.EventHandler(this.FrmNotePaperAdministration_Load);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.NotePaperAdministration_BeforeDataUpdate_1);
            this.BeforeDataInsert += new System.ComponentModel.CancelEventHandler(this.NotePaperAdministration_BeforeDataInsert);
            this.FormLoaded += new System.EventHandler(this.NotePaperAdministration_FormLoaded);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrTrms.ResumeLayout(false);
            this.GrTrms.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkSearchBy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).EndInit();
            this.GrOtherEntry.ResumeLayout(false);
            this.GrOtherEntry.PerformLayout();
            this.ResumeLayout(false);
        }

        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrTrms;
        private Dalratra.Controls.EnterData.EnterTextData TxCr;
        private Dalratra.Controls.EnterData.EnterTextData TxDb;
        private Dalratra.Controls.EnterData.EnterCheckBoxData enterCheckBoxData1;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch6;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData2;
        private Dalratra.Controls.EnterData.EnterTextData enterTextData1;
        private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlFields;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls ChkSearchBy;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
        private Dalratra.Controls.EnterData.EnterBySearch SrhCollectAcc;
        private Dalratra.Controls.EnterData.EnterBySearch SrhIntermediateAcc;
        private Dalratra.Controls.EnterData.EnterNumberData NmbBondType;
        private Dalratra.Controls.EnterData.EnterComboData CmbDefPay;
        private Dalratra.Controls.EnterData.EnterComboData CmbOtherBond;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrOtherEntry;
        private Dalratra.Controls.EnterData.EnterComboData CmbCredit;
        private Dalratra.Controls.EnterData.EnterComboData CmdDebit;
    }
}
