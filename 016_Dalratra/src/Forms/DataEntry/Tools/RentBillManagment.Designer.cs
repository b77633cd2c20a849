using Dalratra.Classes;
using Dalratra.Controls;

namespace Dalratra.Forms.DataEntry.Tools
{
    partial class RentBillManagment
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
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.PnlFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.PnlSorted = new Dalratra.Controls.Explorer.ObdavoUpDownCheckboxes();
            this.CmbPriceType = new Dalratra.Controls.EnterData.EnterComboData();
            this.enterBySearch6 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch3 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch2 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch1 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbSide = new Dalratra.Controls.EnterData.EnterComboData();
            this.TxEnName = new Dalratra.Controls.EnterData.EnterTextData();
            this.TxArName = new Dalratra.Controls.EnterData.EnterTextData();
            this.NmbBTp = new Dalratra.Controls.EnterData.EnterNumberData();
            this.enterBySearch4 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.enterBySearch10 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.CmbBillTp = new Dalratra.Controls.EnterData.EnterComboData();
            this.enterBySearch12 = new Dalratra.Controls.EnterData.EnterBySearch();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSorted)).BeginInit();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.enterBySearch12);
            this.obdavoPanel1.Controls.Add(this.CmbBillTp);
            this.obdavoPanel1.Controls.Add(this.enterBySearch10);
            this.obdavoPanel1.Controls.Add(this.NmbBTp);
            this.obdavoPanel1.Controls.Add(this.CmbPriceType);
            this.obdavoPanel1.Controls.Add(this.enterBySearch6);
            this.obdavoPanel1.Controls.Add(this.enterBySearch4);
            this.obdavoPanel1.Controls.Add(this.enterBySearch3);
            this.obdavoPanel1.Controls.Add(this.enterBySearch2);
            this.obdavoPanel1.Controls.Add(this.enterBySearch1);
            this.obdavoPanel1.Controls.Add(this.CmbSide);
            this.obdavoPanel1.Controls.Add(this.TxEnName);
            this.obdavoPanel1.Controls.Add(this.TxArName);
            this.obdavoPanel1.Controls.Add(this.obdavoUnderControl1);
            this.obdavoPanel1.Size = new System.Drawing.Size(916, 515);
            this.obdavoPanel1.Controls.SetChildIndex(this.obdavoUnderControl1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxArName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.TxEnName, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbSide, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch1, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch2, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch3, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch4, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch6, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbPriceType, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.NmbBTp, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.MySec, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch10, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.CmbBillTp, 0);
            this.obdavoPanel1.Controls.SetChildIndex(this.enterBySearch12, 0);
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.PnlFields,
            this.PnlOptions,
            this.PnlSorted});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 515);
            this.obdavoUnderControl1.TabIndex = 12;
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
            this.PnlFields.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlFields.Location = new System.Drawing.Point(12, 12);
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.SaveInField = "ViewFields";
            this.PnlFields.Size = new System.Drawing.Size(186, 23);
            this.PnlFields.TabIndex = 2;
            this.PnlFields.Text = "Fields";
            this.PnlFields.Value = "";
            this.PnlFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.PnlFields.Word = "Fields";
            // 
            // PnlOptions
            // 
            this.PnlOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlOptions.Animate = true;
            this.PnlOptions.Collapsed = true;
            this.PnlOptions.DefaultValue = new string[0];
            this.PnlOptions.ExpandedHeight = 275;
            this.PnlOptions.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlOptions.Location = new System.Drawing.Point(12, 47);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.SaveInField = "";
            this.PnlOptions.Size = new System.Drawing.Size(186, 23);
            this.PnlOptions.TabIndex = 4;
            this.PnlOptions.Text = "Options";
            this.PnlOptions.Value = "";
            this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.PnlOptions.Word = "Options";
            // 
            // PnlSorted
            // 
            this.PnlSorted.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlSorted.Animate = true;
            this.PnlSorted.Collapsed = true;
            this.PnlSorted.ExpandedHeight = 200;
            this.PnlSorted.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.PnlSorted.Location = new System.Drawing.Point(12, 82);
            this.PnlSorted.Name = "PnlSorted";
            this.PnlSorted.SaveInField = "SortFields";
            this.PnlSorted.Size = new System.Drawing.Size(186, 23);
            this.PnlSorted.TabIndex = 6;
            this.PnlSorted.Text = "Sorting";
            this.PnlSorted.Value = "";
            this.PnlSorted.Word = "Sorting";
            // 
            // CmbPriceType
            // 
            this.CmbPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPriceType.DroppedDown = false;
            this.CmbPriceType.Editable = false;
            this.CmbPriceType.FormatInfo = null;
            this.CmbPriceType.FormatString = "";
            this.CmbPriceType.FormattingEnabled = false;
            this.CmbPriceType.Id = "00000000-0000-0000-0000-000000000001";
            this.CmbPriceType.IsNeeded = true;
            this.CmbPriceType.LabelAreaWidthTemplate = "LabelWidth";
            this.CmbPriceType.LoadFromTable = "";
            this.CmbPriceType.Location = new System.Drawing.Point(227, 155);
            this.CmbPriceType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPriceType.Name = "CmbPriceType";
            this.CmbPriceType.SaveInField = "PriceType";
            this.CmbPriceType.Size = new System.Drawing.Size(294, 21);
            this.CmbPriceType.Sorted = false;
            this.CmbPriceType.TabIndex = 37;
            this.CmbPriceType.TermValueMember = "";
            this.CmbPriceType.TextEditorWidth = 164;
            this.CmbPriceType.ValueText = "";
            this.CmbPriceType.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbPriceType.Word = "PriceType";
            // 
            // enterBySearch6
            // 
            this.enterBySearch6.AlwaysSearch = false;
            this.enterBySearch6.AutoSave = true;
            this.enterBySearch6.AutoSetButtonLeft = true;
            this.enterBySearch6.ClearOnNew = true;
            this.enterBySearch6.DefaultKey = "";
            this.enterBySearch6.Id = "00000000-0000-0000-0000-000000000002";
            this.enterBySearch6.IsNeeded = false;
            this.enterBySearch6.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch6.Location = new System.Drawing.Point(219, 281);
            this.enterBySearch6.Name = "enterBySearch6";
            this.enterBySearch6.OrderByColumn = "";
            this.enterBySearch6.RelatedLabel = null;
            this.enterBySearch6.ReturnFields = "AccountName";
            this.enterBySearch6.SaveInField = "AccountID";
            this.enterBySearch6.SearchFor = SearchControlType.Accounts;
            this.enterBySearch6.SearchIDField = "ID";
            this.enterBySearch6.SearchinFields = "AccountName";
            this.enterBySearch6.SearchSource = "Accounts";
            this.enterBySearch6.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch6.TabIndex = 34;
            this.enterBySearch6.TextEditorWidth = 185;
            this.enterBySearch6.Value = "";
            this.enterBySearch6.Word = "Account";
            // 
            // enterBySearch3
            // 
            this.enterBySearch3.AlwaysSearch = false;
            this.enterBySearch3.AutoSave = true;
            this.enterBySearch3.AutoSetButtonLeft = true;
            this.enterBySearch3.ClearOnNew = true;
            this.enterBySearch3.DefaultKey = "";
            this.enterBySearch3.Id = "00000000-0000-0000-0000-000000000003";
            this.enterBySearch3.IsNeeded = false;
            this.enterBySearch3.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch3.Location = new System.Drawing.Point(562, 281);
            this.enterBySearch3.Name = "enterBySearch3";
            this.enterBySearch3.OrderByColumn = "";
            this.enterBySearch3.RelatedLabel = null;
            this.enterBySearch3.ReturnFields = "AccountName";
            this.enterBySearch3.SaveInField = "OppositeAccountID";
            this.enterBySearch3.SearchFor = SearchControlType.Accounts;
            this.enterBySearch3.SearchIDField = "ID";
            this.enterBySearch3.SearchinFields = "AccountName";
            this.enterBySearch3.SearchSource = "Accounts";
            this.enterBySearch3.Size = new System.Drawing.Size(298, 21);
            this.enterBySearch3.TabIndex = 31;
            this.enterBySearch3.TextEditorWidth = 181;
            this.enterBySearch3.Value = "";
            this.enterBySearch3.Word = "OppositeAccount";
            // 
            // enterBySearch2
            // 
            this.enterBySearch2.AlwaysSearch = false;
            this.enterBySearch2.AutoSave = true;
            this.enterBySearch2.AutoSetButtonLeft = true;
            this.enterBySearch2.ClearOnNew = true;
            this.enterBySearch2.DefaultKey = "";
            this.enterBySearch2.Id = "00000000-0000-0000-0000-000000000004";
            this.enterBySearch2.IsNeeded = false;
            this.enterBySearch2.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch2.Location = new System.Drawing.Point(562, 239);
            this.enterBySearch2.Name = "enterBySearch2";
            this.enterBySearch2.OrderByColumn = "";
            this.enterBySearch2.RelatedLabel = null;
            this.enterBySearch2.ReturnFields = "StorName";
            this.enterBySearch2.SaveInField = "StorID";
            this.enterBySearch2.SearchFor = SearchControlType.Stors;
            this.enterBySearch2.SearchIDField = "ID";
            this.enterBySearch2.SearchinFields = "StorName";
            this.enterBySearch2.SearchSource = "Stors";
            this.enterBySearch2.Size = new System.Drawing.Size(298, 21);
            this.enterBySearch2.TabIndex = 30;
            this.enterBySearch2.TextEditorWidth = 181;
            this.enterBySearch2.Value = "";
            this.enterBySearch2.Word = "Store";
            // 
            // enterBySearch1
            // 
            this.enterBySearch1.AlwaysSearch = false;
            this.enterBySearch1.AutoSave = true;
            this.enterBySearch1.AutoSetButtonLeft = true;
            this.enterBySearch1.ClearOnNew = true;
            this.enterBySearch1.DefaultKey = "";
            this.enterBySearch1.Id = "00000000-0000-0000-0000-000000000005";
            this.enterBySearch1.IsNeeded = true;
            this.enterBySearch1.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch1.Location = new System.Drawing.Point(219, 239);
            this.enterBySearch1.Name = "enterBySearch1";
            this.enterBySearch1.OrderByColumn = "";
            this.enterBySearch1.RelatedLabel = null;
            this.enterBySearch1.ReturnFields = "CurrencyName";
            this.enterBySearch1.SaveInField = "CurrencyID";
            this.enterBySearch1.SearchFor = SearchControlType.Currencies;
            this.enterBySearch1.SearchIDField = "ID";
            this.enterBySearch1.SearchinFields = "CurrencyName";
            this.enterBySearch1.SearchSource = "Currencies";
            this.enterBySearch1.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch1.TabIndex = 29;
            this.enterBySearch1.TextEditorWidth = 185;
            this.enterBySearch1.Value = "";
            this.enterBySearch1.Word = "Currency";
            // 
            // CmbSide
            // 
            this.CmbSide.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSide.DroppedDown = false;
            this.CmbSide.Editable = false;
            this.CmbSide.FormatInfo = null;
            this.CmbSide.FormatString = "";
            this.CmbSide.FormattingEnabled = false;
            this.CmbSide.Id = "00000000-0000-0000-0000-000000000006";
            this.CmbSide.IsNeeded = true;
            this.CmbSide.LabelAreaWidthTemplate = "LabelWidth";
            this.CmbSide.LoadFromTable = "";
            this.CmbSide.Location = new System.Drawing.Point(227, 119);
            this.CmbSide.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbSide.Name = "CmbSide";
            this.CmbSide.SaveInField = "BillSide";
            this.CmbSide.Size = new System.Drawing.Size(294, 21);
            this.CmbSide.Sorted = false;
            this.CmbSide.TabIndex = 27;
            this.CmbSide.TermValueMember = "";
            this.CmbSide.TextEditorWidth = 164;
            this.CmbSide.ValueText = "";
            this.CmbSide.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbSide.Word = "BillSide";
            // 
            // TxEnName
            // 
            this.TxEnName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxEnName.CaptionLenght = 18;
            this.TxEnName.CaptionWidth = 125;
            this.TxEnName.Id = "00000000-0000-0000-0000-000000000007";
            this.TxEnName.IsNeeded = false;
            this.TxEnName.IsUnique = true;
            this.TxEnName.LabelAreaWidthTemplate = "LabelWidth";
            this.TxEnName.Location = new System.Drawing.Point(227, 83);
            this.TxEnName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxEnName.Name = "TxEnName";
            this.TxEnName.PassChar = '\0';
            this.TxEnName.RelatedLabel = null;
            this.TxEnName.SaveInField = "EnName";
            this.TxEnName.Size = new System.Drawing.Size(565, 21);
            this.TxEnName.TabIndex = 26;
            this.TxEnName.Text = "TxEnName";
            this.TxEnName.TextEditorWidth = 208;
            this.TxEnName.Value = "TxEnName";
            this.TxEnName.Word = "EnName";
            // 
            // TxArName
            // 
            this.TxArName.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.TxArName.CaptionLenght = 18;
            this.TxArName.CaptionWidth = 125;
            this.TxArName.Id = "00000000-0000-0000-0000-000000000008";
            this.TxArName.IsNeeded = true;
            this.TxArName.IsUnique = true;
            this.TxArName.LabelAreaWidthTemplate = "LabelWidth";
            this.TxArName.Location = new System.Drawing.Point(227, 47);
            this.TxArName.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxArName.Name = "TxArName";
            this.TxArName.PassChar = '\0';
            this.TxArName.RelatedLabel = null;
            this.TxArName.SaveInField = "ArName";
            this.TxArName.Size = new System.Drawing.Size(565, 21);
            this.TxArName.TabIndex = 25;
            this.TxArName.Text = "TxArName";
            this.TxArName.TextEditorWidth = 208;
            this.TxArName.Value = "TxArName";
            this.TxArName.Word = "ArName";
            // 
            // NmbBTp
            // 
            this.NmbBTp.AllowPart = true;
            this.NmbBTp.AutoNumber = false;
            this.NmbBTp.CaptionLenght = 18;
            this.NmbBTp.CaptionWidth = 125;
            this.NmbBTp.ClearOnNew = false;
            this.NmbBTp.Formatetype = IFormatetype.Custom;
            this.NmbBTp.Id = "00000000-0000-0000-0000-000000000009";
            this.NmbBTp.IsNeeded = false;
            this.NmbBTp.IsUnique = false;
            this.NmbBTp.LabelAreaWidthTemplate = "LabelWidth";
            this.NmbBTp.Location = new System.Drawing.Point(696, 9);
            this.NmbBTp.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbBTp.Name = "NmbBTp";
            this.NmbBTp.Number = 0D;
            this.NmbBTp.NumberCustomFormat = "#0";
            this.NmbBTp.PassChar = '\0';
            this.NmbBTp.RelatedLabel = null;
            this.NmbBTp.ReserveWord = "";
            this.NmbBTp.SaveInField = "BillType";
            this.NmbBTp.Size = new System.Drawing.Size(164, 21);
            this.NmbBTp.TabIndex = 39;
            this.NmbBTp.Text = "0";
            this.NmbBTp.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbBTp.TextEditorWidth = 47;
            this.NmbBTp.Value = "0";
            this.NmbBTp.Visible = false;
            this.NmbBTp.Word = "";
            // 
            // enterBySearch4
            // 
            this.enterBySearch4.AlwaysSearch = false;
            this.enterBySearch4.AutoSave = true;
            this.enterBySearch4.AutoSetButtonLeft = true;
            this.enterBySearch4.ClearOnNew = true;
            this.enterBySearch4.DefaultKey = "";
            this.enterBySearch4.Id = "00000000-0000-0000-0000-00000000000a";
            this.enterBySearch4.IsNeeded = false;
            this.enterBySearch4.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch4.Location = new System.Drawing.Point(562, 323);
            this.enterBySearch4.Name = "enterBySearch4";
            this.enterBySearch4.OrderByColumn = "";
            this.enterBySearch4.RelatedLabel = null;
            this.enterBySearch4.ReturnFields = "AccountName";
            this.enterBySearch4.SaveInField = "SecondAccountID";
            this.enterBySearch4.SearchFor = SearchControlType.Accounts;
            this.enterBySearch4.SearchIDField = "ID";
            this.enterBySearch4.SearchinFields = "AccountName";
            this.enterBySearch4.SearchSource = "Accounts";
            this.enterBySearch4.Size = new System.Drawing.Size(298, 21);
            this.enterBySearch4.TabIndex = 32;
            this.enterBySearch4.TextEditorWidth = 181;
            this.enterBySearch4.Value = "";
            this.enterBySearch4.Word = "SecondAccount";
            // 
            // enterBySearch10
            // 
            this.enterBySearch10.AlwaysSearch = false;
            this.enterBySearch10.AutoSave = true;
            this.enterBySearch10.AutoSetButtonLeft = true;
            this.enterBySearch10.ClearOnNew = true;
            this.enterBySearch10.DefaultKey = "";
            this.enterBySearch10.Id = "00000000-0000-0000-0000-00000000000b";
            this.enterBySearch10.IsNeeded = true;
            this.enterBySearch10.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch10.Location = new System.Drawing.Point(219, 323);
            this.enterBySearch10.Name = "enterBySearch10";
            this.enterBySearch10.OrderByColumn = "";
            this.enterBySearch10.RelatedLabel = null;
            this.enterBySearch10.ReturnFields = "Name";
            this.enterBySearch10.SaveInField = "CostCenter";
            this.enterBySearch10.SearchFor = SearchControlType.Others;
            this.enterBySearch10.SearchIDField = "ID";
            this.enterBySearch10.SearchinFields = "Name";
            this.enterBySearch10.SearchSource = "CostCenters";
            this.enterBySearch10.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch10.TabIndex = 40;
            this.enterBySearch10.TextEditorWidth = 185;
            this.enterBySearch10.Value = "";
            this.enterBySearch10.Word = "CostCenter";
            // 
            // CmbBillTp
            // 
            this.CmbBillTp.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBillTp.DroppedDown = false;
            this.CmbBillTp.Editable = false;
            this.CmbBillTp.FormatInfo = null;
            this.CmbBillTp.FormatString = "";
            this.CmbBillTp.FormattingEnabled = false;
            this.CmbBillTp.Id = "00000000-0000-0000-0000-00000000000c";
            this.CmbBillTp.IsNeeded = true;
            this.CmbBillTp.LabelAreaWidthTemplate = "ShortLabelWidth";
            this.CmbBillTp.LoadFromTable = "";
            this.CmbBillTp.Location = new System.Drawing.Point(559, 119);
            this.CmbBillTp.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbBillTp.Name = "CmbBillTp";
            this.CmbBillTp.SaveInField = "BillKind";
            this.CmbBillTp.Size = new System.Drawing.Size(233, 21);
            this.CmbBillTp.Sorted = false;
            this.CmbBillTp.TabIndex = 41;
            this.CmbBillTp.TermValueMember = "";
            this.CmbBillTp.TextEditorWidth = 127;
            this.CmbBillTp.ValueText = "";
            this.CmbBillTp.ValueType = Dalratra.Controls.EnterData.ComboValueType.ValueMember;
            this.CmbBillTp.Visible = false;
            this.CmbBillTp.Word = "BillKind";
            // 
            // enterBySearch12
            // 
            this.enterBySearch12.AlwaysSearch = false;
            this.enterBySearch12.AutoSave = true;
            this.enterBySearch12.AutoSetButtonLeft = true;
            this.enterBySearch12.ClearOnNew = true;
            this.enterBySearch12.DefaultKey = "";
            this.enterBySearch12.Id = "00000000-0000-0000-0000-00000000000d";
            this.enterBySearch12.IsNeeded = false;
            this.enterBySearch12.LabelAreaWidthTemplate = "LabelWidth";
            this.enterBySearch12.Location = new System.Drawing.Point(219, 369);
            this.enterBySearch12.Name = "enterBySearch12";
            this.enterBySearch12.OrderByColumn = "";
            this.enterBySearch12.RelatedLabel = null;
            this.enterBySearch12.ReturnFields = "Name";
            this.enterBySearch12.SaveInField = "ProjectID";
            this.enterBySearch12.SearchFor = SearchControlType.Others;
            this.enterBySearch12.SearchIDField = "ID";
            this.enterBySearch12.SearchinFields = "Name";
            this.enterBySearch12.SearchSource = "Projects";
            this.enterBySearch12.Size = new System.Drawing.Size(302, 21);
            this.enterBySearch12.TabIndex = 42;
            this.enterBySearch12.TextEditorWidth = 185;
            this.enterBySearch12.Value = "";
            this.enterBySearch12.Word = "Project";
            // 
            // RentBillManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(916, 515);
            this.MyDataSource = "RentBills";
            this.MySecurityType = SecurityType.ByAllow;
            this.Name = "RentBillManagment";
            this.Text = "RentBillManagment";
            this.Word = "RentBills";
            this.Load += new System.EventHandler(this.RentBillManagment_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.RentBillManagment_FormClosing);
            this.DataInsertSuccessfuly += new System.EventHandler(this.RentBillManagment_DataInsertSuccessfuly);
            this.DataUpdatedSuccessfuly += new System.EventHandler(this.RentBillManagment_DataUpdatedSuccessfuly);
            this.BeforeDataUpdate += new System.ComponentModel.CancelEventHandler(this.RentBillManagment_BeforeDataUpdate);
            this.DataRecordNew += new System.ComponentModel.CancelEventHandler(this.RentBillManagment_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.RentBillManagment_FormLoaded);
            this.DataWillBeDeleted += new System.ComponentModel.CancelEventHandler(this.RentBillManagment_DataWillBeDeleted);
            this.DeleteFailed += new System.EventHandler(this.RentBillManagment_DeleteFailed);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PnlFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PnlSorted)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlFields;
        private Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls PnlOptions;
        private Dalratra.Controls.EnterData.EnterComboData CmbPriceType;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch6;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch3;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch2;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch1;
        private Dalratra.Controls.EnterData.EnterComboData CmbSide;
        private Dalratra.Controls.EnterData.EnterTextData TxEnName;
        private Dalratra.Controls.EnterData.EnterTextData TxArName;
        private Dalratra.Controls.EnterData.EnterNumberData NmbBTp;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch4;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch10;
        private Dalratra.Controls.Explorer.ObdavoUpDownCheckboxes PnlSorted;
        private Dalratra.Controls.EnterData.EnterComboData CmbBillTp;
        private Dalratra.Controls.EnterData.EnterBySearch enterBySearch12;
    }
}
