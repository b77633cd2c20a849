using Dalratra.Classes;
namespace Dalratra.Forms.Tools
{
    partial class FrmEnumerateAgain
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
            this.TvBills = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.BtAccept = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.BtClose = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TvBonds = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TvOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.LplBonds = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbSetBy = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbOperation = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.PGS = new Elegant.Ui.ProgressBar();
            this.GrRePrice = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.BtPricesDetails = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.ChkOp2 = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.ChkOp1 = new Dalratra.Controls.Ribbon.XtrCheckBox();
            this.NmbPrice = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmpPrices = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.GrExpiryDate = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.eDValue = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.GrOptions = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.LpAgent = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhAgent = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrgGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhItem = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.eDF = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eDT = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TvOp = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.EDOpTD = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.EDOpFD = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.TvTrncts = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrRePrice.SuspendLayout();
            this.GrExpiryDate.SuspendLayout();
            this.GrOptions.SuspendLayout();
            this.SuspendLayout();
            // 
            // TvBills
            // 
            this.TvBills.CheckBoxes = true;
            this.TvBills.DefaultValue = new string[0];
            this.TvBills.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvBills.LineAfter = -1;
            this.TvBills.LineBefore = -1;
            this.TvBills.Location = new System.Drawing.Point(489, 25);
            this.TvBills.Name = "TvBills";
            this.TvBills.RightToLeftLayout = true;
            this.TvBills.SaveInField = "";
            this.TvBills.ShowItemToolTips = true;
            this.TvBills.Size = new System.Drawing.Size(229, 360);
            this.TvBills.TabIndex = 5;
            this.TvBills.UseCompatibleStateImageBehavior = false;
            this.TvBills.Value = "";
            this.TvBills.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvBills.View = System.Windows.Forms.View.Details;
            // 
            // BtAccept
            // 
            this.BtAccept.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtAccept.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtAccept.Location = new System.Drawing.Point(241, 304);
            this.BtAccept.MyCommand = FormCommand.None;
            this.BtAccept.Name = "BtAccept";
            this.BtAccept.Size = new System.Drawing.Size(242, 30);
            this.BtAccept.TabIndex = 12;
            this.BtAccept.Text = "موافق";
            this.BtAccept.Word = "موافق";
            this.BtAccept.Click += new System.EventHandler(this.BtAccept_Click);
            // 
            // BtClose
            // 
            this.BtClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtClose.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtClose.Location = new System.Drawing.Point(241, 341);
            this.BtClose.MyCommand = FormCommand.CloseForm;
            this.BtClose.Name = "BtClose";
            this.BtClose.Size = new System.Drawing.Size(242, 30);
            this.BtClose.TabIndex = 13;
            this.BtClose.Text = "إغلاق";
            this.BtClose.Word = "إغلاق";
            // 
            // TvBonds
            // 
            this.TvBonds.CheckBoxes = true;
            this.TvBonds.DefaultValue = new string[0];
            this.TvBonds.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvBonds.LineAfter = -1;
            this.TvBonds.LineBefore = -1;
            this.TvBonds.Location = new System.Drawing.Point(5, 25);
            this.TvBonds.Name = "TvBonds";
            this.TvBonds.RightToLeftLayout = true;
            this.TvBonds.SaveInField = "";
            this.TvBonds.ShowItemToolTips = true;
            this.TvBonds.Size = new System.Drawing.Size(230, 360);
            this.TvBonds.TabIndex = 20;
            this.TvBonds.UseCompatibleStateImageBehavior = false;
            this.TvBonds.Value = "";
            this.TvBonds.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvBonds.View = System.Windows.Forms.View.Details;
            this.TvBonds.VisibleChanged += new System.EventHandler(this.TvBonds_VisibleChanged);
            // 
            // TvOptions
            // 
            this.TvOptions.CheckBoxes = true;
            this.TvOptions.DefaultValue = new string[0];
            this.TvOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvOptions.LineAfter = -1;
            this.TvOptions.LineBefore = -1;
            this.TvOptions.Location = new System.Drawing.Point(241, 37);
            this.TvOptions.Name = "TvOptions";
            this.TvOptions.RightToLeftLayout = true;
            this.TvOptions.SaveInField = "";
            this.TvOptions.ShowItemToolTips = true;
            this.TvOptions.Size = new System.Drawing.Size(242, 146);
            this.TvOptions.TabIndex = 21;
            this.TvOptions.UseCompatibleStateImageBehavior = false;
            this.TvOptions.Value = "";
            this.TvOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvOptions.View = System.Windows.Forms.View.Details;
            // 
            // LplBonds
            // 
            this.LplBonds.Location = new System.Drawing.Point(5, 2);
            this.LplBonds.Name = "LplBonds";
            this.LplBonds.Size = new System.Drawing.Size(230, 20);
            this.LplBonds.TabIndex = 22;
            this.LplBonds.Text = "السندات";
            this.LplBonds.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.LplBonds.Word = "السندات";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Location = new System.Drawing.Point(489, 2);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(229, 20);
            this.obdavoLabel2.TabIndex = 23;
            this.obdavoLabel2.Text = "فواتير النظام";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel2.Word = "فواتير النظام";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Location = new System.Drawing.Point(241, 14);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(242, 20);
            this.obdavoLabel3.TabIndex = 23;
            this.obdavoLabel3.Text = "خيارات";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel3.Word = "خيارات";
            // 
            // CmbSetBy
            // 
            this.CmbSetBy.ClearOnNew = false;
            this.CmbSetBy.DataValue = null;
            this.CmbSetBy.DefaultValue = null;
            this.CmbSetBy.DisplayMemberIsTerm = false;
            this.CmbSetBy.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbSetBy.DroppedDown = false;
            this.CmbSetBy.Editable = false;
            this.CmbSetBy.FormatInfo = null;
            this.CmbSetBy.FormatString = "";
            this.CmbSetBy.FormattingEnabled = false;
            this.CmbSetBy.IsNeeded = false;
            this.CmbSetBy.LabelAreaWidthTemplate = "نوع العملية";
            this.CmbSetBy.LabelText = "حسب";
            this.CmbSetBy.Location = new System.Drawing.Point(241, 217);
            this.CmbSetBy.Name = "CmbSetBy";
            this.CmbSetBy.OrderField = "Vl";
            this.CmbSetBy.ReserveWord = "";
            this.CmbSetBy.SaveInField = "";
            this.CmbSetBy.SearchCondition = "";
            this.CmbSetBy.Size = new System.Drawing.Size(242, 21);
            this.CmbSetBy.Sorted = false;
            this.CmbSetBy.SourceStatement = "";
            this.CmbSetBy.TabIndex = 24;
            this.CmbSetBy.TextEditorWidth = 223;
            this.CmbSetBy.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbSetBy.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbSetBy.Word = "حسب";
            // 
            // CmbOperation
            // 
            this.CmbOperation.ClearOnNew = false;
            this.CmbOperation.DataValue = null;
            this.CmbOperation.DefaultValue = null;
            this.CmbOperation.DisplayMemberIsTerm = false;
            this.CmbOperation.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOperation.DroppedDown = false;
            this.CmbOperation.Editable = false;
            this.CmbOperation.FormatInfo = null;
            this.CmbOperation.FormatString = "";
            this.CmbOperation.FormattingEnabled = false;
            this.CmbOperation.IsNeeded = false;
            this.CmbOperation.LabelAreaWidthTemplate = "نوع العملية";
            this.CmbOperation.LabelText = "العملية";
            this.CmbOperation.Location = new System.Drawing.Point(241, 189);
            this.CmbOperation.Name = "CmbOperation";
            this.CmbOperation.OrderField = "Vl";
            this.CmbOperation.ReserveWord = "";
            this.CmbOperation.SaveInField = "";
            this.CmbOperation.SearchCondition = "";
            this.CmbOperation.Size = new System.Drawing.Size(242, 21);
            this.CmbOperation.Sorted = false;
            this.CmbOperation.SourceStatement = "";
            this.CmbOperation.TabIndex = 24;
            this.CmbOperation.TextEditorWidth = 223;
            this.CmbOperation.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbOperation.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbOperation.Word = "العملية";
            // 
            // PGS
            // 
            this.PGS.DesiredWidth = 723;
            this.PGS.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.PGS.Location = new System.Drawing.Point(0, 387);
            this.PGS.Name = "PGS";
            this.PGS.Size = new System.Drawing.Size(723, 12);
            this.PGS.TabIndex = 25;
            this.PGS.Text = "";
            this.PGS.Visible = false;
            // 
            // GrRePrice
            // 
            this.GrRePrice.BackColor = System.Drawing.Color.Transparent;
            this.GrRePrice.Controls.Add(this.BtPricesDetails);
            this.GrRePrice.Controls.Add(this.ChkOp2);
            this.GrRePrice.Controls.Add(this.ChkOp1);
            this.GrRePrice.Controls.Add(this.NmbPrice);
            this.GrRePrice.Controls.Add(this.CmpPrices);
            this.GrRePrice.Controls.Add(this.obdavoLabel4);
            this.GrRePrice.Location = new System.Drawing.Point(7, 8);
            this.GrRePrice.Name = "GrRePrice";
            this.GrRePrice.RelatedControl = null;
            this.GrRePrice.ReplasmentLabel = "";
            this.GrRePrice.Size = new System.Drawing.Size(228, 144);
            this.GrRePrice.TabIndex = 26;
            this.GrRePrice.TabStop = false;
            this.GrRePrice.Text = "إعادة تسعير الوحدات";
            this.GrRePrice.Visible = false;
            this.GrRePrice.Word = "إعادة تسعير الوحدات";
            // 
            // BtPricesDetails
            // 
            this.BtPricesDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPricesDetails.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtPricesDetails.Location = new System.Drawing.Point(11, 60);
            this.BtPricesDetails.MyCommand = FormCommand.None;
            this.BtPricesDetails.Name = "BtPricesDetails";
            this.BtPricesDetails.Size = new System.Drawing.Size(207, 22);
            this.BtPricesDetails.TabIndex = 29;
            this.BtPricesDetails.Text = "تفاصيل التسعير";
            this.BtPricesDetails.Visible = false;
            this.BtPricesDetails.Word = "تفاصيل التسعير";
            this.BtPricesDetails.Click += new System.EventHandler(this.BtPricesDetails_Click);
            // 
            // ChkOp2
            // 
            this.ChkOp2.Location = new System.Drawing.Point(0, 123);
            this.ChkOp2.Name = "ChkOp2";
            this.ChkOp2.Size = new System.Drawing.Size(218, 18);
            this.ChkOp2.TabIndex = 28;
            this.ChkOp2.Text = "تحديث آخر سعر في بطاقات الوحدات";
            this.ChkOp2.Word = "تحديث آخر سعر في بطاقات الوحدات";
            // 
            // ChkOp1
            // 
            this.ChkOp1.Checked = true;
            this.ChkOp1.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ChkOp1.Enabled = false;
            this.ChkOp1.Location = new System.Drawing.Point(0, 86);
            this.ChkOp1.Name = "ChkOp1";
            this.ChkOp1.Size = new System.Drawing.Size(218, 33);
            this.ChkOp1.TabIndex = 27;
            this.ChkOp1.Text = "تجميد التسعير بعد التعديل";
            this.ChkOp1.Word = "تجميد التسعير بعد التعديل";
            // 
            // NmbPrice
            // 
            this.NmbPrice.ActivateAltAction = false;
            this.NmbPrice.AllowNegative = true;
            this.NmbPrice.AllowPart = true;
            this.NmbPrice.AutoNumber = false;
            this.NmbPrice.CharsList = "";
            this.NmbPrice.ClearOnNew = true;
            this.NmbPrice.DefaultValue = 0D;
            this.NmbPrice.FormatCostom = "#,##0.00";
            this.NmbPrice.FormatType = IFormatetype.Custom;
            this.NmbPrice.IsNeeded = false;
            this.NmbPrice.IsUnique = false;
            this.NmbPrice.LabelAreaWidthTemplate = "السعر المخصوص";
            this.NmbPrice.LabelText = "مخصوص";
            this.NmbPrice.LabelTip = "";
            this.NmbPrice.Location = new System.Drawing.Point(15, 61);
            this.NmbPrice.MaxLength = 256;
            this.NmbPrice.Name = "NmbPrice";
            this.NmbPrice.RelatedLabel = null;
            this.NmbPrice.ReserveWord = "";
            this.NmbPrice.SaveInField = "";
            this.NmbPrice.Size = new System.Drawing.Size(202, 21);
            this.NmbPrice.TabIndex = 26;
            this.NmbPrice.TextEditorWidth = 97;
            this.NmbPrice.UseGroupStartNumber = false;
            this.NmbPrice.Value = 0D;
            this.NmbPrice.ValueEquation = "";
            this.NmbPrice.Visible = false;
            this.NmbPrice.Word = "مخصوص";
            // 
            // CmpPrices
            // 
            this.CmpPrices.ClearOnNew = false;
            this.CmpPrices.DataValue = null;
            this.CmpPrices.DefaultValue = null;
            this.CmpPrices.DisplayMemberIsTerm = false;
            this.CmpPrices.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpPrices.DroppedDown = false;
            this.CmpPrices.Editable = false;
            this.CmpPrices.FormatInfo = null;
            this.CmpPrices.FormatString = "";
            this.CmpPrices.FormattingEnabled = false;
            this.CmpPrices.IsNeeded = false;
            this.CmpPrices.LabelAreaWidthTemplate = "";
            this.CmpPrices.Location = new System.Drawing.Point(15, 36);
            this.CmpPrices.Name = "CmpPrices";
            this.CmpPrices.OrderField = "Vl";
            this.CmpPrices.ReserveWord = "";
            this.CmpPrices.SaveInField = "";
            this.CmpPrices.SearchCondition = "";
            this.CmpPrices.Size = new System.Drawing.Size(202, 21);
            this.CmpPrices.Sorted = false;
            this.CmpPrices.SourceStatement = "";
            this.CmpPrices.TabIndex = 25;
            this.CmpPrices.TextEditorWidth = 96;
            this.CmpPrices.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmpPrices.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmpPrices.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.AutoSize = false;
            this.obdavoLabel4.Location = new System.Drawing.Point(11, 19);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(203, 19);
            this.obdavoLabel4.TabIndex = 2;
            this.obdavoLabel4.Text = "نوع السعر";
            this.obdavoLabel4.Word = "نوع السعر";
            // 
            // GrExpiryDate
            // 
            this.GrExpiryDate.BackColor = System.Drawing.Color.Transparent;
            this.GrExpiryDate.Controls.Add(this.obdavoLabel1);
            this.GrExpiryDate.Controls.Add(this.eDValue);
            this.GrExpiryDate.Location = new System.Drawing.Point(7, 8);
            this.GrExpiryDate.Name = "GrExpiryDate";
            this.GrExpiryDate.RelatedControl = null;
            this.GrExpiryDate.ReplasmentLabel = "";
            this.GrExpiryDate.Size = new System.Drawing.Size(228, 112);
            this.GrExpiryDate.TabIndex = 27;
            this.GrExpiryDate.TabStop = false;
            this.GrExpiryDate.Text = "صلاحية الوحدات من الوثائق";
            this.GrExpiryDate.Visible = false;
            this.GrExpiryDate.Word = "صلاحية الوحدات من الوثائق";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Location = new System.Drawing.Point(11, 21);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(203, 19);
            this.obdavoLabel1.TabIndex = 1;
            this.obdavoLabel1.Text = "تاريخ الصلاحية";
            this.obdavoLabel1.Word = "تاريخ الصلاحية";
            // 
            // eDValue
            // 
            this.eDValue.AllowNullValues = true;
            this.eDValue.DateFormat = DateFormats.MinusShort;
            this.eDValue.DateType = IDateType.Miladi;
            this.eDValue.DateValue = 45445D;
            this.eDValue.DefaultValue = new System.DateTime(((long)(0)));
            this.eDValue.LabelAreaWidthTemplate = "";
            this.eDValue.Location = new System.Drawing.Point(15, 44);
            this.eDValue.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDValue.Name = "eDValue";
            this.eDValue.OnlyDate = false;
            this.eDValue.RelatedTimeControl = null;
            this.eDValue.SaveInField = "";
            this.eDValue.Size = new System.Drawing.Size(199, 21);
            this.eDValue.TabIndex = 0;
            this.eDValue.Text = "";
            this.eDValue.TextEditorWidth = 94;
            this.eDValue.Value = new System.DateTime(2024, 6, 4, 0, 0, 0, 0);
            this.eDValue.ValueEquation = "";
            this.eDValue.Word = "";
            // 
            // GrOptions
            // 
            this.GrOptions.BackColor = System.Drawing.Color.Transparent;
            this.GrOptions.Controls.Add(this.LpAgent);
            this.GrOptions.Controls.Add(this.SrhAgent);
            this.GrOptions.Controls.Add(this.obdavoLabel5);
            this.GrOptions.Controls.Add(this.SrgGroup);
            this.GrOptions.Controls.Add(this.SrhItem);
            this.GrOptions.Controls.Add(this.obdavoLabel6);
            this.GrOptions.Controls.Add(this.eDF);
            this.GrOptions.Controls.Add(this.eDT);
            this.GrOptions.Location = new System.Drawing.Point(7, 152);
            this.GrOptions.Name = "GrOptions";
            this.GrOptions.RelatedControl = null;
            this.GrOptions.ReplasmentLabel = "";
            this.GrOptions.Size = new System.Drawing.Size(228, 219);
            this.GrOptions.TabIndex = 28;
            this.GrOptions.TabStop = false;
            this.GrOptions.Text = "خيارات";
            this.GrOptions.Visible = false;
            this.GrOptions.Word = "خيارات";
            // 
            // LpAgent
            // 
            this.LpAgent.Location = new System.Drawing.Point(7, 17);
            this.LpAgent.Name = "LpAgent";
            this.LpAgent.Size = new System.Drawing.Size(203, 19);
            this.LpAgent.TabIndex = 85;
            this.LpAgent.Text = "المندوب";
            this.LpAgent.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.LpAgent.Word = "المندوب";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(15, 39);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(172, 21);
            this.SrhAgent.TabIndex = 84;
            this.SrhAgent.Text = " ";
            this.SrhAgent.TextEditorWidth = 166;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Location = new System.Drawing.Point(7, 62);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(203, 19);
            this.obdavoLabel5.TabIndex = 85;
            this.obdavoLabel5.Text = "مجموعة الوحدات";
            this.obdavoLabel5.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel5.Word = "مجموعة الوحدات";
            // 
            // SrgGroup
            // 
            this.SrgGroup.ClearOnNew = true;
            this.SrgGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrgGroup.DefaultValue = "";
            this.SrgGroup.IsNeeded = false;
            this.SrgGroup.IsUnique = false;
            this.SrgGroup.LabelAreaWidthTemplate = "";
            this.SrgGroup.LabelTip = "";
            this.SrgGroup.Location = new System.Drawing.Point(15, 84);
            this.SrgGroup.MaxLength = 256;
            this.SrgGroup.Name = "SrgGroup";
            this.SrgGroup.RelatedLabel = null;
            this.SrgGroup.SaveInField = "";
            this.SrgGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrgGroup.SearchCondition = "";
            this.SrgGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrgGroup.Size = new System.Drawing.Size(172, 21);
            this.SrgGroup.TabIndex = 84;
            this.SrgGroup.Text = " ";
            this.SrgGroup.TextEditorWidth = 166;
            this.SrgGroup.Value = "";
            this.SrgGroup.ValueEquation = "";
            this.SrgGroup.Word = "";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(15, 131);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(172, 21);
            this.SrhItem.TabIndex = 3;
            this.SrhItem.Text = " ";
            this.SrhItem.TextEditorWidth = 55;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.AutoSize = false;
            this.obdavoLabel6.Location = new System.Drawing.Point(7, 112);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(203, 19);
            this.obdavoLabel6.TabIndex = 4;
            this.obdavoLabel6.Text = "الوحدة";
            this.obdavoLabel6.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel6.Word = "الوحدة";
            // 
            // eDF
            // 
            this.eDF.AllowNullValues = true;
            this.eDF.DateFormat = DateFormats.MinusShort;
            this.eDF.DateType = IDateType.Miladi;
            this.eDF.DateValue = 45445D;
            this.eDF.DefaultValue = new System.DateTime(((long)(0)));
            this.eDF.LabelAreaWidthTemplate = "إلى تاريخ";
            this.eDF.LabelText = "من تاريخ";
            this.eDF.Location = new System.Drawing.Point(11, 162);
            this.eDF.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDF.Name = "eDF";
            this.eDF.OnlyDate = false;
            this.eDF.RelatedTimeControl = null;
            this.eDF.SaveInField = "";
            this.eDF.Size = new System.Drawing.Size(199, 21);
            this.eDF.TabIndex = 0;
            this.eDF.Text = "";
            this.eDF.TextEditorWidth = 94;
            this.eDF.Value = new System.DateTime(2024, 6, 4, 0, 0, 0, 0);
            this.eDF.ValueEquation = "";
            this.eDF.Word = "من تاريخ";
            // 
            // eDT
            // 
            this.eDT.AllowNullValues = true;
            this.eDT.DateFormat = DateFormats.MinusShort;
            this.eDT.DateType = IDateType.Miladi;
            this.eDT.DateValue = 45445D;
            this.eDT.DefaultValue = new System.DateTime(((long)(0)));
            this.eDT.LabelAreaWidthTemplate = "إلى تاريخ";
            this.eDT.LabelText = "إلى تاريخ";
            this.eDT.Location = new System.Drawing.Point(11, 189);
            this.eDT.MinimumSize = new System.Drawing.Size(50, 21);
            this.eDT.Name = "eDT";
            this.eDT.OnlyDate = false;
            this.eDT.RelatedTimeControl = null;
            this.eDT.SaveInField = "";
            this.eDT.Size = new System.Drawing.Size(199, 21);
            this.eDT.TabIndex = 0;
            this.eDT.Text = "";
            this.eDT.TextEditorWidth = 94;
            this.eDT.Value = new System.DateTime(2024, 6, 4, 0, 0, 0, 0);
            this.eDT.ValueEquation = "";
            this.eDT.Word = "إلى تاريخ";
            // 
            // TvOp
            // 
            this.TvOp.CheckBoxes = true;
            this.TvOp.DefaultValue = new string[0];
            this.TvOp.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvOp.LineAfter = -1;
            this.TvOp.LineBefore = -1;
            this.TvOp.Location = new System.Drawing.Point(264, 357);
            this.TvOp.Name = "TvOp";
            this.TvOp.RightToLeftLayout = true;
            this.TvOp.SaveInField = "";
            this.TvOp.ShowItemToolTips = true;
            this.TvOp.Size = new System.Drawing.Size(229, 27);
            this.TvOp.TabIndex = 29;
            this.TvOp.UseCompatibleStateImageBehavior = false;
            this.TvOp.Value = "";
            this.TvOp.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvOp.View = System.Windows.Forms.View.Details;
            this.TvOp.Visible = false;
            // 
            // EDOpTD
            // 
            this.EDOpTD.AllowNullValues = true;
            this.EDOpTD.DateFormat = DateFormats.MinusShort;
            this.EDOpTD.DateType = IDateType.Miladi;
            this.EDOpTD.DateValue = 45445D;
            this.EDOpTD.DefaultValue = new System.DateTime(((long)(0)));
            this.EDOpTD.LabelAreaWidthTemplate = "إلى تاريخ";
            this.EDOpTD.LabelText = "إلى تاريخ";
            this.EDOpTD.Location = new System.Drawing.Point(259, 274);
            this.EDOpTD.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDOpTD.Name = "EDOpTD";
            this.EDOpTD.OnlyDate = false;
            this.EDOpTD.RelatedTimeControl = null;
            this.EDOpTD.SaveInField = "";
            this.EDOpTD.Size = new System.Drawing.Size(199, 21);
            this.EDOpTD.TabIndex = 0;
            this.EDOpTD.Text = "";
            this.EDOpTD.TextEditorWidth = 94;
            this.EDOpTD.Value = new System.DateTime(2024, 6, 4, 0, 0, 0, 0);
            this.EDOpTD.ValueEquation = "";
            this.EDOpTD.Visible = false;
            this.EDOpTD.Word = "إلى تاريخ";
            // 
            // EDOpFD
            // 
            this.EDOpFD.AllowNullValues = true;
            this.EDOpFD.DateFormat = DateFormats.MinusShort;
            this.EDOpFD.DateType = IDateType.Miladi;
            this.EDOpFD.DateValue = 45445D;
            this.EDOpFD.DefaultValue = new System.DateTime(((long)(0)));
            this.EDOpFD.LabelAreaWidthTemplate = "إلى تاريخ";
            this.EDOpFD.LabelText = "من تاريخ";
            this.EDOpFD.Location = new System.Drawing.Point(259, 247);
            this.EDOpFD.MinimumSize = new System.Drawing.Size(50, 21);
            this.EDOpFD.Name = "EDOpFD";
            this.EDOpFD.OnlyDate = false;
            this.EDOpFD.RelatedTimeControl = null;
            this.EDOpFD.SaveInField = "";
            this.EDOpFD.Size = new System.Drawing.Size(199, 21);
            this.EDOpFD.TabIndex = 0;
            this.EDOpFD.Text = "";
            this.EDOpFD.TextEditorWidth = 94;
            this.EDOpFD.Value = new System.DateTime(2024, 6, 4, 0, 0, 0, 0);
            this.EDOpFD.ValueEquation = "";
            this.EDOpFD.Visible = false;
            this.EDOpFD.Word = "من تاريخ";
            // 
            // TvTrncts
            // 
            this.TvTrncts.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.TvTrncts.CheckBoxes = true;
            this.TvTrncts.DefaultValue = new string[0];
            this.TvTrncts.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.TvTrncts.LineAfter = -1;
            this.TvTrncts.LineBefore = -1;
            this.TvTrncts.Location = new System.Drawing.Point(489, 264);
            this.TvTrncts.Name = "TvTrncts";
            this.TvTrncts.RightToLeftLayout = true;
            this.TvTrncts.SaveInField = "";
            this.TvTrncts.ShowItemToolTips = true;
            this.TvTrncts.Size = new System.Drawing.Size(229, 120);
            this.TvTrncts.TabIndex = 30;
            this.TvTrncts.UseCompatibleStateImageBehavior = false;
            this.TvTrncts.Value = "";
            this.TvTrncts.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.TvTrncts.View = System.Windows.Forms.View.Details;
            this.TvTrncts.Visible = false;
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Location = new System.Drawing.Point(489, 242);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(229, 20);
            this.obdavoLabel7.TabIndex = 31;
            this.obdavoLabel7.Text = "فواتير العمليات";
            this.obdavoLabel7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            this.obdavoLabel7.Visible = false;
            this.obdavoLabel7.Word = "فواتير العمليات";
            // 
            // FrmEnumerateAgain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(723, 399);
            this.Controls.Add(this.obdavoLabel7);
            this.Controls.Add(this.TvTrncts);
            this.Controls.Add(this.TvOp);
            this.Controls.Add(this.GrOptions);
            this.Controls.Add(this.PGS);
            this.Controls.Add(this.CmbSetBy);
            this.Controls.Add(this.CmbOperation);
            this.Controls.Add(this.obdavoLabel2);
            this.Controls.Add(this.EDOpFD);
            this.Controls.Add(this.obdavoLabel3);
            this.Controls.Add(this.EDOpTD);
            this.Controls.Add(this.LplBonds);
            this.Controls.Add(this.TvOptions);
            this.Controls.Add(this.BtClose);
            this.Controls.Add(this.TvBills);
            this.Controls.Add(this.BtAccept);
            this.Controls.Add(this.GrRePrice);
            this.Controls.Add(this.GrExpiryDate);
            this.Controls.Add(this.TvBonds);
            this.Font = new System.Drawing.Font("Tahoma", 8.5F);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmEnumerateAgain";
            this.Text = "إعادة التقدير والصيانة";
            this.Word = "إعادة التقدير والصيانة";
            this.FormLoaded += new System.EventHandler(this.FrmEnumerateAgain_FormLoaded);
            this.Shown += new System.EventHandler(this.FrmEnumerateAgain_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrRePrice.ResumeLayout(false);
            this.GrRePrice.PerformLayout();
            this.GrExpiryDate.ResumeLayout(false);
            this.GrExpiryDate.PerformLayout();
            this.GrOptions.ResumeLayout(false);
            this.GrOptions.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private Dalratra.Controls.Explorer.StyledCheckBoxes TvBills;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtAccept;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtClose;
        private Dalratra.Controls.Explorer.StyledCheckBoxes TvBonds;
        private Dalratra.Controls.Explorer.StyledCheckBoxes TvOptions;
        private Dalratra.Controls.Ribbon.ObdavoLabel LplBonds;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbSetBy;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbOperation;
        private Elegant.Ui.ProgressBar PGS;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrRePrice;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrExpiryDate;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDValue;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmpPrices;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrOptions;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDF;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate eDT;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhItem;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel6;
        private Dalratra.Controls.Explorer.StyledCheckBoxes TvOp;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel5;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrgGroup;
        private Dalratra.Controls.Ribbon.ObdavoLabel LpAgent;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData SrhAgent;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbPrice;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDOpTD;
        private Dalratra.Controls.EnterDataXtra.XtrDataDate EDOpFD;
        private Dalratra.Controls.Explorer.StyledCheckBoxes TvTrncts;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel7;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkOp1;
        private Dalratra.Controls.Ribbon.XtrCheckBox ChkOp2;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtPricesDetails;
    }
}
