using Dalratra.Controls.EnterData;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.EnterDataXtra;
using XTC = Dalratra.Controls.EnterDataXtra.XtrDataCombo;

namespace Dalratra.Forms.DataEntry.Tools
{
    partial class FrmInventoryAdjustmentTypes
    {
        /// <summary>
        /// مورد نیاز طراح Windows Form .
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private Dalratra.Controls.EnterData.EnterCheckBoxData ChkCustomPrice;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox GrCustomPrice;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber2;
        private Dalratra.Controls.EnterDataXtra.XtrDataNumber xtrDataNumber1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbInput;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbOutput;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmpPriceType;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmpOut;
        private XTC CmpIn;
        private XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private XtrAnderControl PnlSettings;
        internal StyledCheckBoxes PnlOptions;
        private XtrDataText xtrDataText2;
        private XtrDataText xtrDataText1;
        private XtrSearchData xtrSearchData13;
        private XtrSearchData xtrSearchData12;
        private XtrSearchData xtrSearchData11;
        private XtrSearchData xtrSearchData3;
        private Dalratra.Controls.Ribbon.ObdavoLabel Lp1;

        /// <summary>
        /// پاک کردن تمام منابعی که استفاده می شوند.
        /// </summary>
        /// <param name="disposing">اگر منابع مدیریت شده باید حذف شوند مقدار true است؛ در غیر این صورت false است.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// متد پشتیبانی طراح - این متد را با ویرایشگر کد تغییر ندهید.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmInventoryAdjustmentTypes));
            this.ChkCustomPrice = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.GrCustomPrice = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.xtrDataNumber2 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.CmbInput = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbOutput = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.CmpPriceType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmpOut = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmpIn = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.PnlSettings = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.PnlOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Lp1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.GrCustomPrice.SuspendLayout();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.PnlSettings.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(758, 531);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(664, 531);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(570, 531);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(476, 531);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(382, 531);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(760, 501);
            // 
            // ChkCustomPrice
            // 
            this.ChkCustomPrice.CommandKey = "";
            this.ChkCustomPrice.DefaultValue = false;
            this.ChkCustomPrice.Id = "cmZw";
            this.ChkCustomPrice.Location = new System.Drawing.Point(298, 415);
            this.ChkCustomPrice.Name = "ChkCustomPrice";
            this.ChkCustomPrice.SaveInField = "CustomePrice";
            this.ChkCustomPrice.Size = new System.Drawing.Size(194, 23);
            this.ChkCustomPrice.TabIndex = 25;
            this.ChkCustomPrice.Text = "قیمتهای Custom";
            this.ChkCustomPrice.Value = 0;
            this.ChkCustomPrice.Visible = false;
            this.ChkCustomPrice.Word = "قیمتهای Custom";
            // 
            // GrCustomPrice
            // 
            this.GrCustomPrice.BackColor = System.Drawing.Color.Transparent;
            this.GrCustomPrice.Controls.Add(this.xtrDataNumber2);
            this.GrCustomPrice.Controls.Add(this.xtrDataNumber1);
            this.GrCustomPrice.Controls.Add(this.CmbInput);
            this.GrCustomPrice.Controls.Add(this.CmbOutput);
            this.GrCustomPrice.Enabled = false;
            this.GrCustomPrice.Location = new System.Drawing.Point(298, 441);
            this.GrCustomPrice.Name = "GrCustomPrice";
            this.GrCustomPrice.RelatedControl = null;
            this.GrCustomPrice.ReplasmentLabel = "";
            this.GrCustomPrice.Size = new System.Drawing.Size(309, 82);
            this.GrCustomPrice.TabIndex = 24;
            this.GrCustomPrice.TabStop = false;
            this.GrCustomPrice.Visible = false;
            this.GrCustomPrice.Word = "";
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
            this.xtrDataNumber2.ExtraKeysCondition = null;
            this.xtrDataNumber2.FormatCostom = "N2";
            this.xtrDataNumber2.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber2.Id = "Cf84";
            this.xtrDataNumber2.IsNeeded = false;
            this.xtrDataNumber2.IsUnique = false;
            this.xtrDataNumber2.LabelAreaWidthTemplate = "";
            this.xtrDataNumber2.LabelText = "خروجی";
            this.xtrDataNumber2.LabelTip = "";
            this.xtrDataNumber2.Location = new System.Drawing.Point(237, 47);
            this.xtrDataNumber2.MaxLength = 256;
            this.xtrDataNumber2.Name = "xtrDataNumber2";
            this.xtrDataNumber2.RelatedLabel = null;
            this.xtrDataNumber2.ReserveWord = "";
            this.xtrDataNumber2.SaveInField = "DecOutMonyProcentag";
            this.xtrDataNumber2.Size = new System.Drawing.Size(66, 21);
            this.xtrDataNumber2.TabIndex = 19;
            xtrDataNumber2.TextEditorWidth = 51;
            this.xtrDataNumber2.UseGroupStartNumber = false;
            this.xtrDataNumber2.Value = 0D;
            this.xtrDataNumber2.ValueEquation = "";
            this.xtrDataNumber2.Word = "خروجی";
            // 
            // xtrDataNumber1
            // 
            this.xtrDataNumber1.ActivateAltAction = false;
            this.xtrDataNumber1.AllowNegative = true;
            this.xtrDataNumber1.AllowPart = true;
            this.xtrDataNumber1.AutoNumber = false;
            this.xtrDataNumber1.CharsList = "";
            this.xtrDataNumber1.ClearOnNew = true;
            this.xtrDataNumber1.DefaultValue = 0D;
            this.xtrDataNumber1.ExtraKeysCondition = null;
            this.xtrDataNumber1.FormatCostom = "N2";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Custom;
            this.xtrDataNumber1.Id = "Vxcv";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "";
            this.xtrDataNumber1.LabelText = "خروجی";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(237, 17);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "DecOutMony";
            this.xtrDataNumber1.Size = new System.Drawing.Size(66, 21);
            this.xtrDataNumber1.TabIndex = 19;
            xtrDataNumber1.TextEditorWidth = 51;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "خروجی";
            // 
            // CmbInput
            // 
            this.CmbInput.CharsList = "";
            this.CmbInput.ClearOnNew = false;
            this.CmbInput.DataValue = null;
            this.CmbInput.DefaultValue = null;
            this.CmbInput.DisplayMemberIsTerm = false;
            this.CmbInput.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbInput.DroppedDown = false;
            this.CmbInput.Editable = false;
            this.CmbInput.FormatInfo = null;
            this.CmbInput.FormatString = "";
            this.CmbInput.FormattingEnabled = false;
            this.CmbInput.Id = "RfDr";
            this.CmbInput.IsNeeded = false;
            this.CmbInput.LabelAreaWidthTemplate = "000";
            this.CmbInput.LabelText = "نوع";
            this.CmbInput.Location = new System.Drawing.Point(4, 47);
            this.CmbInput.Name = "CmbInput";
            this.CmbInput.OrderField = "OrderID";
            this.CmbInput.ReserveWord = "";
            this.CmbInput.SaveInField = "JoinOutLedger";
            this.CmbInput.SearchCondition = "";
            this.CmbInput.Size = new System.Drawing.Size(230, 21);
            this.CmbInput.Sorted = false;
            this.CmbInput.SourceStatement = "";
            this.CmbInput.TabIndex = 18;
            CmbInput.TextEditorWidth = 124;
            this.CmbInput.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbInput.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbInput.Word = "نوع";
            // 
            // CmbOutput
            // 
            this.CmbOutput.CharsList = "";
            this.CmbOutput.ClearOnNew = false;
            this.CmbOutput.DataValue = null;
            this.CmbOutput.DefaultValue = null;
            this.CmbOutput.DisplayMemberIsTerm = false;
            this.CmbOutput.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbOutput.DroppedDown = false;
            this.CmbOutput.Editable = false;
            this.CmbOutput.FormatInfo = null;
            this.CmbOutput.FormatString = "";
            this.CmbOutput.FormattingEnabled = false;
            this.CmbOutput.Id = "bNyz";
            this.CmbOutput.IsNeeded = false;
            this.CmbOutput.LabelAreaWidthTemplate = "000";
            this.CmbOutput.LabelText = "نوع";
            this.CmbOutput.Location = new System.Drawing.Point(4, 17);
            this.CmbOutput.Name = "CmbOutput";
            this.CmbOutput.OrderField = "OrderID";
            this.CmbOutput.ReserveWord = "";
            this.CmbOutput.SaveInField = "JoinInLedger";
            this.CmbOutput.SearchCondition = "";
            this.CmbOutput.Size = new System.Drawing.Size(230, 21);
            this.CmbOutput.Sorted = false;
            this.CmbOutput.SourceStatement = "";
            this.CmbOutput.TabIndex = 17;
            CmbOutput.TextEditorWidth = 124;
            this.CmbOutput.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbOutput.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbOutput.Word = "نوع";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "dVhS";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "000000";
            this.xtrSearchData2.LabelText = "پس انداز مورد نظر";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(298, 144);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "StartOnTreasuryPath";
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(266, 21);
            this.xtrSearchData2.TabIndex = 23;
            this.xtrSearchData2.Text = ".";
            xtrSearchData2.TextEditorWidth = 173;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "پس انداز مورد نظر";
            // 
            // CmpPriceType
            // 
            this.CmpPriceType.CharsList = "";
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
            this.CmpPriceType.Id = "FBQX";
            this.CmpPriceType.IsNeeded = false;
            this.CmpPriceType.LabelAreaWidthTemplate = "000000";
            this.CmpPriceType.LabelText = "نوع قیمت";
            this.CmpPriceType.Location = new System.Drawing.Point(619, 219);
            this.CmpPriceType.Name = "CmpPriceType";
            this.CmpPriceType.OrderField = "OrderID";
            this.CmpPriceType.ReserveWord = "";
            this.CmpPriceType.SaveInField = "PriceType";
            this.CmpPriceType.SearchCondition = "";
            this.CmpPriceType.Size = new System.Drawing.Size(215, 21);
            this.CmpPriceType.Sorted = false;
            this.CmpPriceType.SourceStatement = "";
            this.CmpPriceType.TabIndex = 22;
            CmpPriceType.TextEditorWidth = 109;
            this.CmpPriceType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmpPriceType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmpPriceType.Word = "نوع قیمت";
            // 
            // CmpOut
            // 
            this.CmpOut.CharsList = "";
            this.CmpOut.ClearOnNew = false;
            this.CmpOut.DataValue = null;
            this.CmpOut.DefaultValue = null;
            this.CmpOut.DisplayMemberIsTerm = false;
            this.CmpOut.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpOut.DroppedDown = false;
            this.CmpOut.Editable = false;
            this.CmpOut.FormatInfo = null;
            this.CmpOut.FormatString = "";
            this.CmpOut.FormattingEnabled = false;
            this.CmpOut.Id = "zYQZ";
            this.CmpOut.IsNeeded = true;
            this.CmpOut.LabelAreaWidthTemplate = "000";
            this.CmpOut.LabelText = "کاهش موجودی";
            this.CmpOut.Location = new System.Drawing.Point(298, 113);
            this.CmpOut.Name = "CmpOut";
            this.CmpOut.OrderField = "OrderID";
            this.CmpOut.ReserveWord = "";
            this.CmpOut.SaveInField = "JoinOut";
            this.CmpOut.SearchCondition = "";
            this.CmpOut.Size = new System.Drawing.Size(264, 21);
            this.CmpOut.Sorted = false;
            this.CmpOut.SourceStatement = "";
            this.CmpOut.TabIndex = 20;
            CmpOut.TextEditorWidth = 182;
            this.CmpOut.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmpOut.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmpOut.Word = "کاهش موجودی";
            // 
            // CmpIn
            // 
            this.CmpIn.CharsList = "";
            this.CmpIn.ClearOnNew = false;
            this.CmpIn.DataValue = null;
            this.CmpIn.DefaultValue = null;
            this.CmpIn.DisplayMemberIsTerm = false;
            this.CmpIn.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmpIn.DroppedDown = false;
            this.CmpIn.Editable = false;
            this.CmpIn.FormatInfo = null;
            this.CmpIn.FormatString = "";
            this.CmpIn.FormattingEnabled = false;
            this.CmpIn.Id = "xcZA";
            this.CmpIn.IsNeeded = true;
            this.CmpIn.LabelAreaWidthTemplate = "000";
            this.CmpIn.LabelText = "افزایش موجودی";
            this.CmpIn.Location = new System.Drawing.Point(570, 113);
            this.CmpIn.Name = "CmpIn";
            this.CmpIn.OrderField = "OrderID";
            this.CmpIn.ReserveWord = "";
            this.CmpIn.SaveInField = "JoinIn";
            this.CmpIn.SearchCondition = "";
            this.CmpIn.Size = new System.Drawing.Size(264, 21);
            this.CmpIn.Sorted = false;
            this.CmpIn.SourceStatement = "";
            this.CmpIn.TabIndex = 21;
            CmpIn.TextEditorWidth = 182;
            this.CmpIn.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmpIn.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmpIn.Word = "افزایش موجودی";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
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
            this.TabMain.Image = ((System.Drawing.Image)(resources.GetObject("TabMain.Image")));
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 561);
            this.TabMain.TabIndex = 34;
            this.TabMain.Text = "نوع تسویه گر";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "نوع تسویه گر";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.PnlSettings);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 532);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "تنظیمات";
            // 
            // PnlSettings
            // 
            this.PnlSettings.AllowMinimize = true;
            this.PnlSettings.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlSettings.CaptionHeight = 26;
            this.PnlSettings.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlSettings.Controls.Add(this.PnlOptions);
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
            this.PnlSettings.Expand = true;
            this.PnlSettings.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlSettings.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlSettings.Image = ((System.Drawing.Image)(resources.GetObject("PnlSettings.Image")));
            this.PnlSettings.IsExpand = true;
            this.PnlSettings.Name = "PnlSettings";
            this.PnlSettings.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlSettings.Size = new System.Drawing.Size(286, 532);
            this.PnlSettings.TabIndex = 4;
            this.PnlSettings.Text = "تنظیمات";
            this.PnlSettings.ToolTipTextCloseIcon = null;
            this.PnlSettings.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlSettings.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlSettings.Word = "تنظیمات";
            // 
            // PnlOptions
            // 
            this.PnlOptions.CheckBoxes = true;
            this.PnlOptions.DefaultValue = new string[0];
            this.PnlOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.PnlOptions.LineAfter = -1;
            this.PnlOptions.LineBefore = -1;
            this.PnlOptions.Location = new System.Drawing.Point(1, 26);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.RightToLeftLayout = true;
            this.PnlOptions.SaveInField = "TipOpers";
            this.PnlOptions.ShowItemToolTips = true;
            this.PnlOptions.Size = new System.Drawing.Size(284, 506);
            this.PnlOptions.TabIndex = 35;
            this.PnlOptions.UseCompatibleStateImageBehavior = false;
            this.PnlOptions.Value = "";
            this.PnlOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.PnlOptions.View = System.Windows.Forms.View.Details;
            this.PnlOptions.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.PnlOptions_ItemChecked);
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "TYXc";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = true;
            this.xtrDataText2.LabelAreaWidthTemplate = "0000000000000000";
            this.xtrDataText2.LabelText = "نام انگلیسی";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(298, 74);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "DescriptionL2";
            this.xtrDataText2.Size = new System.Drawing.Size(353, 21);
            this.xtrDataText2.TabIndex = 35;
            xtrDataText2.TextEditorWidth = 272;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "نام انگلیسی";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "ZSzv";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "0000000000000000";
            this.xtrDataText1.LabelText = "نام فارسی";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(298, 43);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Description";
            this.xtrDataText1.Size = new System.Drawing.Size(353, 21);
            this.xtrDataText1.TabIndex = 36;
            xtrDataText1.TextEditorWidth = 248;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "نام فارسی";
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = "fsfS";
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "000000";
            this.xtrSearchData13.LabelText = "شعبه";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(298, 385);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = "xtrSearchData13";
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = "BranchName";
            this.xtrSearchData13.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData13.TabIndex = 41;
            this.xtrSearchData13.Text = ".";
            xtrSearchData13.TextEditorWidth = 300;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "شعبه";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "HITa";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "000000";
            this.xtrSearchData12.LabelText = "پروژه";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(298, 357);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = "xtrSearchData12";
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "ProjectCode";
            this.xtrSearchData12.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData12.TabIndex = 40;
            this.xtrSearchData12.Text = ".";
            xtrSearchData12.TextEditorWidth = 300;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "پروژه";
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = "QztN";
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = "000000";
            this.xtrSearchData11.LabelText = "مرکز هزینه";
            this.xtrSearchData11.LabelTip = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(298, 329);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = "xtrSearchData11";
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = "CostCenter";
            this.xtrSearchData11.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData11.TabIndex = 39;
            this.xtrSearchData11.Text = ".";
            xtrSearchData11.TextEditorWidth = 300;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = "مرکز هزینه";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "eXwW";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "000000";
            this.xtrSearchData3.LabelText = "حساب معین";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(298, 299);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "AgentLedgerAuto";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.AgentsCards;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(393, 21);
            this.xtrSearchData3.TabIndex = 37;
            this.xtrSearchData3.Text = ".";
            xtrSearchData3.TextEditorWidth = 300;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "حساب معین";
            // 
            // Lp1
            // 
            this.Lp1.AutoSize = false;
            this.Lp1.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lp1.ForeColor = System.Drawing.Color.Red;
            this.Lp1.Id = "Yppw";
            this.Lp1.Location = new System.Drawing.Point(298, 180);
            this.Lp1.Name = "Lp1";
            this.Lp1.Size = new System.Drawing.Size(309, 105);
            this.Lp1.TabIndex = 42;
            this.Lp1.Text = "-";
            this.Lp1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lp1.UseVisualThemeForForeground = false;
            this.Lp1.Word = "-";
            // 
            // FrmInventoryAdjustmentTypes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(854, 561);
            this.Controls.Add(this.Lp1);
            this.Controls.Add(this.xtrSearchData13);
            this.Controls.Add(this.xtrSearchData12);
            this.Controls.Add(this.xtrSearchData11);
            this.Controls.Add(this.xtrSearchData3);
            this.Controls.Add(this.xtrDataText2);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.ChkCustomPrice);
            this.Controls.Add(this.GrCustomPrice);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.CmpPriceType);
            this.Controls.Add(this.CmpOut);
            this.Controls.Add(this.CmpIn);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "FrmInventoryAdjustmentTypes";
            this.SaveInTable = "IngTypes2";
            this.Text = "نوع تسویه گر";
            this.Word = "نوع تسویه گر";
            this.FormLoaded += new System.EventHandler(this.FrmInventoryAdjustmentTypes_FormLoaded);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FrmInventoryAdjustmentTypes_FormClosed);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.CmpIn, 0);
            this.Controls.SetChildIndex(this.CmpOut, 0);
            this.Controls.SetChildIndex(this.CmpPriceType, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.GrCustomPrice, 0);
            this.Controls.SetChildIndex(this.ChkCustomPrice, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrSearchData3, 0);
            this.Controls.SetChildIndex(this.xtrSearchData11, 0);
            this.Controls.SetChildIndex(this.xtrSearchData12, 0);
            this.Controls.SetChildIndex(this.xtrSearchData13, 0);
            this.Controls.SetChildIndex(this.Lp1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.GrCustomPrice.ResumeLayout(false);
            this.GrCustomPrice.PerformLayout();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.PnlSettings.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
