namespace Dalratra.Forms.DataEntry.Tools
{
    public partial class PointOfSaleManagment : Dalratra.Forms.InheritsXtra.FormDataEntryXtra
    {
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.CmbPrice2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.ChkDefAcc = new Dalratra.Controls.EnterData.EnterCheckBoxData();
            this.obdavoLabel20 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhPostPrnt = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel18 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.SrhPrnt = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbPriceType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbBill2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbBill = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.TbConsts2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.TxtFormat = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.obdavoLabel6 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel9 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel10 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData9 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData10 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.PnlFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbOptions1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel7 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel5 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel13 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel14 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel12 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel15 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.CmbPostToBill = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel16 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel17 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData16 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrAnderControl3 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.BtLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbOptions3 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.Gps = new Dalratra.Controls.ViewData.CompleteTree();
            this.CntxGroupsAtt = new Dalratra.Controls.VSControls.ObdavoContexMenuStrip();
            this.MnAccessories = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.MnColor = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.MnSort = new Dalratra.Controls.VSControls.ObdavoToolStripItem();
            this.TbOptions4 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.CrdGrd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
            this.xtrAnderControl1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.xtrSearchData7 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtEditPrintTypes = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.Grd = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrAnderControl2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.BtGroups = new Dalratra.Controls.Explorer.XtrFontOptions();
            this.BtItems = new Dalratra.Controls.Explorer.XtrFontOptions();
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.xtrSearchData6 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.TxCardName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.CmbWinForm = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.CmbPOSType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.BtDsRst = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.CmbDefPay = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData25 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData26 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.TbConsts2.SuspendLayout();
            this.PnlFields.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.TbOptions1.SuspendLayout();
            this.xtrAnderControl3.SuspendLayout();
            this.BtLst.SuspendLayout();
            this.TbOptions3.SuspendLayout();
            this.CntxGroupsAtt.SuspendLayout();
            this.TbOptions4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CrdGrd)).BeginInit();
            this.xtrAnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd)).BeginInit();
            this.xtrAnderControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 531);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 531);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 531);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 531);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 531);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(690, 501);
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
            this.TabMain.Image = null;
            this.TabMain.IsExpand = true;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 561);
            this.TabMain.TabIndex = 37;
            this.TabMain.Text = "إعدادات عامة";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "TabMain";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.TbConsts2);
            this.TbLst.Controls.Add(this.PnlFields);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Controls.Add(this.TbOptions1);
            this.TbLst.Controls.Add(this.xtrAnderControl3);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 532);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.CmbPrice2);
            this.TbConsts1.Controls.Add(this.ChkDefAcc);
            this.TbConsts1.Controls.Add(this.obdavoLabel20);
            this.TbConsts1.Controls.Add(this.SrhPostPrnt);
            this.TbConsts1.Controls.Add(this.obdavoLabel18);
            this.TbConsts1.Controls.Add(this.SrhPrnt);
            this.TbConsts1.Controls.Add(this.obdavoLabel1);
            this.TbConsts1.Controls.Add(this.obdavoLabel2);
            this.TbConsts1.Controls.Add(this.CmbPriceType);
            this.TbConsts1.Controls.Add(this.CmbBill2);
            this.TbConsts1.Controls.Add(this.CmbBill);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 26);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "TbConsts1";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "TbConsts1";
            // 
            // CmbPrice2
            // 
            this.CmbPrice2.CharsList = "";
            this.CmbPrice2.ClearOnNew = false;
            this.CmbPrice2.DataValue = null;
            this.CmbPrice2.DefaultValue = null;
            this.CmbPrice2.DisplayMemberIsTerm = false;
            this.CmbPrice2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice2.DroppedDown = false;
            this.CmbPrice2.Editable = false;
            this.CmbPrice2.FormatInfo = null;
            this.CmbPrice2.FormatString = "";
            this.CmbPrice2.FormattingEnabled = false;
            this.CmbPrice2.Id = "CmbPriceName2";
            this.CmbPrice2.IsNeeded = false;
            this.CmbPrice2.LabelAreaWidthTemplate = "---------------";
            this.CmbPrice2.LabelText = "اسم الصنف 2";
            this.CmbPrice2.Location = new System.Drawing.Point(8, 148);
            this.CmbPrice2.Name = "CmbPrice2";
            this.CmbPrice2.OrderField = "Val";
            this.CmbPrice2.ReserveWord = "";
            this.CmbPrice2.SaveInField = "PriceName2";
            this.CmbPrice2.SearchCondition = "";
            this.CmbPrice2.Size = new System.Drawing.Size(266, 21);
            this.CmbPrice2.Sorted = false;
            this.CmbPrice2.SourceStatement = "";
            this.CmbPrice2.TabIndex = 16;
            this.CmbPrice2.TextEditorWidth = 178;
            this.CmbPrice2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPrice2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPrice2.Word = "اسم الصنف 2";
            // 
            // ChkDefAcc
            // 
            this.ChkDefAcc.CommandKey = "";
            this.ChkDefAcc.DefaultValue = false;
            this.ChkDefAcc.Id = "ChkDefAcc";
            this.ChkDefAcc.Location = new System.Drawing.Point(18, 180);
            this.ChkDefAcc.Name = "ChkDefAcc";
            this.ChkDefAcc.SaveInField = "DefAccountType";
            this.ChkDefAcc.Size = new System.Drawing.Size(256, 23);
            this.ChkDefAcc.TabIndex = 15;
            this.ChkDefAcc.Text = "حساب مستخدم التقطيع مباشرة";
            this.ChkDefAcc.Value = 0;
            this.ChkDefAcc.Visible = false;
            this.ChkDefAcc.Word = "حساب مستخدم التقطيع مباشرة";
            // 
            // obdavoLabel20
            // 
            this.obdavoLabel20.Id = "obdavoLabel20";
            this.obdavoLabel20.Location = new System.Drawing.Point(9, 255);
            this.obdavoLabel20.Name = "obdavoLabel20";
            this.obdavoLabel20.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel20.TabIndex = 13;
            this.obdavoLabel20.Text = "جهاز الطباعة بعد الترحيل للفاتوره";
            this.obdavoLabel20.Word = "جهاز الطباعة بعد الترحيل للفاتوره";
            // 
            // SrhPostPrnt
            // 
            this.SrhPostPrnt.ClearOnNew = true;
            this.SrhPostPrnt.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPostPrnt.DefaultValue = "";
            this.SrhPostPrnt.Id = "SrhPostprn";
            this.SrhPostPrnt.IsNeeded = false;
            this.SrhPostPrnt.IsUnique = false;
            this.SrhPostPrnt.LabelAreaWidthTemplate = "";
            this.SrhPostPrnt.LabelTip = "";
            this.SrhPostPrnt.Location = new System.Drawing.Point(18, 274);
            this.SrhPostPrnt.MaxLength = 256;
            this.SrhPostPrnt.Name = "SrhPostprn";
            this.SrhPostPrnt.RelatedLabel = null;
            this.SrhPostPrnt.SaveInField = "PostPrnt";
            this.SrhPostPrnt.SearchAutoType = Dalratra.Classes.ICardType.Templates;
            this.SrhPostPrnt.SearchCondition = "";
            this.SrhPostPrnt.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPostPrnt.Size = new System.Drawing.Size(223, 21);
            this.SrhPostPrnt.TabIndex = 14;
            this.SrhPostPrnt.Text = "null";
            this.SrhPostPrnt.TextEditorWidth = 217;
            this.SrhPostPrnt.Value = "";
            this.SrhPostPrnt.ValueEquation = "";
            this.SrhPostPrnt.Word = "";
            // 
            // obdavoLabel18
            // 
            this.obdavoLabel18.Id = "obdavoLabel18";
            this.obdavoLabel18.Location = new System.Drawing.Point(8, 211);
            this.obdavoLabel18.Name = "obdavoLabel18";
            this.obdavoLabel18.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel18.TabIndex = 13;
            this.obdavoLabel18.Text = "جهاز الطباعة قبل الترحيل للفاتوره";
            this.obdavoLabel18.Word = "جهاز الطباعة قبل الترحيل للفاتوره";
            // 
            // SrhPrnt
            // 
            this.SrhPrnt.ClearOnNew = true;
            this.SrhPrnt.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhPrnt.DefaultValue = "";
            this.SrhPrnt.Id = "SrhPrint";
            this.SrhPrnt.IsNeeded = false;
            this.SrhPrnt.IsUnique = false;
            this.SrhPrnt.LabelAreaWidthTemplate = "";
            this.SrhPrnt.LabelTip = "";
            this.SrhPrnt.Location = new System.Drawing.Point(17, 230);
            this.SrhPrnt.MaxLength = 256;
            this.SrhPrnt.Name = "SrhPrint";
            this.SrhPrnt.RelatedLabel = null;
            this.SrhPrnt.SaveInField = "Prnt";
            this.SrhPrnt.SearchAutoType = Dalratra.Classes.ICardType.Templates;
            this.SrhPrnt.SearchCondition = "";
            this.SrhPrnt.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhPrnt.Size = new System.Drawing.Size(223, 21);
            this.SrhPrnt.TabIndex = 14;
            this.SrhPrnt.Text = "null";
            this.SrhPrnt.TextEditorWidth = 217;
            this.SrhPrnt.Value = "";
            this.SrhPrnt.ValueEquation = "";
            this.SrhPrnt.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(8, 33);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel1.TabIndex = 11;
            this.obdavoLabel1.Text = "سند المبيعات الرئيسي";
            this.obdavoLabel1.Word = "سند المبيعات الرئيسي";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(8, 77);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel2.TabIndex = 12;
            this.obdavoLabel2.Text = "السند الزائد للمبيعات";
            this.obdavoLabel2.Word = "السند الزائد للمبيعات";
            // 
            // CmbPriceType
            // 
            this.CmbPriceType.CharsList = "";
            this.CmbPriceType.ClearOnNew = false;
            this.CmbPriceType.DataValue = null;
            this.CmbPriceType.DefaultValue = null;
            this.CmbPriceType.DisplayMemberIsTerm = false;
            this.CmbPriceType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPriceType.DroppedDown = false;
            this.CmbPriceType.Editable = false;
            this.CmbPriceType.FormatInfo = null;
            this.CmbPriceType.FormatString = "";
            this.CmbPriceType.FormattingEnabled = false;
            this.CmbPriceType.Id = "CmbPrice";
            this.CmbPriceType.IsNeeded = false;
            this.CmbPriceType.LabelAreaWidthTemplate = "---------------";
            this.CmbPriceType.LabelText = "نوع السعر";
            this.CmbPriceType.Location = new System.Drawing.Point(8, 122);
            this.CmbPriceType.Name = "CmbPrice";
            this.CmbPriceType.OrderField = "Val";
            this.CmbPriceType.ReserveWord = "";
            this.CmbPriceType.SaveInField = "PriceType";
            this.CmbPriceType.SearchCondition = "";
            this.CmbPriceType.Size = new System.Drawing.Size(266, 21);
            this.CmbPriceType.Sorted = false;
            this.CmbPriceType.SourceStatement = "";
            this.CmbPriceType.TabIndex = 10;
            this.CmbPriceType.TextEditorWidth = 154;
            this.CmbPriceType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPriceType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPriceType.Word = "نوع السعر";
            // 
            // CmbBill2
            // 
            this.CmbBill2.CharsList = "";
            this.CmbBill2.ClearOnNew = false;
            this.CmbBill2.DataValue = null;
            this.CmbBill2.DefaultValue = null;
            this.CmbBill2.DisplayMemberIsTerm = false;
            this.CmbBill2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBill2.DroppedDown = false;
            this.CmbBill2.Editable = false;
            this.CmbBill2.FormatInfo = null;
            this.CmbBill2.FormatString = "";
            this.CmbBill2.FormattingEnabled = false;
            this.CmbBill2.Id = "CmbBill2";
            this.CmbBill2.IsNeeded = false;
            this.CmbBill2.LabelAreaWidthTemplate = "";
            this.CmbBill2.Location = new System.Drawing.Point(14, 96);
            this.CmbBill2.Name = "CmbBill2";
            this.CmbBill2.OrderField = "Val";
            this.CmbBill2.ReserveWord = "";
            this.CmbBill2.SaveInField = "BillType2";
            this.CmbBill2.SearchCondition = "";
            this.CmbBill2.Size = new System.Drawing.Size(260, 21);
            this.CmbBill2.Sorted = false;
            this.CmbBill2.SourceStatement = "";
            this.CmbBill2.TabIndex = 0;
            this.CmbBill2.TextEditorWidth = 148;
            this.CmbBill2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbBill2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBill2.Word = "";
            // 
            // CmbBill
            // 
            this.CmbBill.CharsList = "";
            this.CmbBill.ClearOnNew = false;
            this.CmbBill.DataValue = null;
            this.CmbBill.DefaultValue = null;
            this.CmbBill.DisplayMemberIsTerm = false;
            this.CmbBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbBill.DroppedDown = false;
            this.CmbBill.Editable = false;
            this.CmbBill.FormatInfo = null;
            this.CmbBill.FormatString = "";
            this.CmbBill.FormattingEnabled = false;
            this.CmbBill.Id = "CmbBill";
            this.CmbBill.IsNeeded = false;
            this.CmbBill.LabelAreaWidthTemplate = "";
            this.CmbBill.Location = new System.Drawing.Point(14, 52);
            this.CmbBill.Name = "CmbBill";
            this.CmbBill.OrderField = "Val";
            this.CmbBill.ReserveWord = "";
            this.CmbBill.SaveInField = "BillType";
            this.CmbBill.SearchCondition = "";
            this.CmbBill.Size = new System.Drawing.Size(260, 21);
            this.CmbBill.Sorted = false;
            this.CmbBill.SourceStatement = "";
            this.CmbBill.TabIndex = 0;
            this.CmbBill.TextEditorWidth = 148;
            this.CmbBill.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbBill.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbBill.Word = "";
            // 
            // TbConsts2
            // 
            this.TbConsts2.AllowMinimize = true;
            this.TbConsts2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts2.CaptionHeight = 26;
            this.TbConsts2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts2.Controls.Add(this.TxtFormat);
            this.TbConsts2.Controls.Add(this.obdavoLabel6);
            this.TbConsts2.Controls.Add(this.xtrSearchData4);
            this.TbConsts2.Controls.Add(this.obdavoLabel4);
            this.TbConsts2.Controls.Add(this.xtrSearchData3);
            this.TbConsts2.Controls.Add(this.obdavoLabel9);
            this.TbConsts2.Controls.Add(this.obdavoLabel10);
            this.TbConsts2.Controls.Add(this.xtrSearchData9);
            this.TbConsts2.Controls.Add(this.xtrSearchData10);
            this.TbConsts2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbConsts2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbConsts2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbConsts2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbConsts2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts2.Image = null;
            this.TbConsts2.IsExpand = false;
            this.TbConsts2.Name = "TbConsts2";
            this.TbConsts2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts2.Size = new System.Drawing.Size(286, 26);
            this.TbConsts2.TabIndex = 1;
            this.TbConsts2.Text = "الإعدادات المحاسبية";
            this.TbConsts2.ToolTipTextCloseIcon = null;
            this.TbConsts2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts2.Word = "الإعدادات المحاسبية";
            // 
            // TxtFormat
            // 
            this.TxtFormat.ActivateAltAction = false;
            this.TxtFormat.CharsList = "";
            this.TxtFormat.ClearOnNew = true;
            this.TxtFormat.Id = "TxtFormat";
            this.TxtFormat.IsNeeded = false;
            this.TxtFormat.IsUnique = true;
            this.TxtFormat.LabelAreaWidthTemplate = "---------------";
            this.TxtFormat.LabelText = "نمط الترقيم للمواديثر";
            this.TxtFormat.LabelTip = "";
            this.TxtFormat.Location = new System.Drawing.Point(10, 210);
            this.TxtFormat.MaxLength = 256;
            this.TxtFormat.Name = "TxtFormat";
            this.TxtFormat.RelatedLabel = null;
            this.TxtFormat.ReserveWord = "";
            this.TxtFormat.SaveInField = "HisNmberFomate";
            this.TxtFormat.Size = new System.Drawing.Size(266, 21);
            this.TxtFormat.TabIndex = 37;
            this.TxtFormat.TextEditorWidth = 167;
            this.TxtFormat.ValueEquation = "";
            this.TxtFormat.Word = "نمط الترقيم للمواديثر";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = "obdavoLabel6";
            this.obdavoLabel6.Location = new System.Drawing.Point(10, 157);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel6.TabIndex = 6;
            this.obdavoLabel6.Text = "فرع حساب النقديه";
            this.obdavoLabel6.Word = "فرع حساب النقديه";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "SrhCashBranch";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "";
            this.xtrSearchData4.LabelTip = "";
            this.xtrSearchData4.Location = new System.Drawing.Point(19, 174);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "SrhCashBranch";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "CashBranch";
            this.xtrSearchData4.SearchAutoType = Dalratra.Classes.ICardType.NormalBonds;
            this.xtrSearchData4.SearchCondition = "No Like \'50%\'";
            this.xtrSearchData4.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData4.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData4.TabIndex = 7;
            this.xtrSearchData4.Text = "null";
            this.xtrSearchData4.TextEditorWidth = 217;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "obdavoLabel4";
            this.obdavoLabel4.Location = new System.Drawing.Point(10, 112);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel4.TabIndex = 4;
            this.obdavoLabel4.Text = "كود حساب النقديه";
            this.obdavoLabel4.Word = "كود حساب النقديه";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "SrhCashAcc";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.LabelTip = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(19, 129);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "SrhCashAcc";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "CashAcc";
            this.xtrSearchData3.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData3.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData3.TabIndex = 5;
            this.xtrSearchData3.Text = "null";
            this.xtrSearchData3.TextEditorWidth = 217;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // obdavoLabel9
            // 
            this.obdavoLabel9.Id = "obdavoLabel9";
            this.obdavoLabel9.Location = new System.Drawing.Point(10, 32);
            this.obdavoLabel9.Name = "obdavoLabel9";
            this.obdavoLabel9.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel9.TabIndex = 0;
            this.obdavoLabel9.Text = "سند المبيعات الرئيسي للحسابات";
            this.obdavoLabel9.Word = "سند المبيعات الرئيسي للحسابات";
            // 
            // obdavoLabel10
            // 
            this.obdavoLabel10.Id = "obdavoLabel10";
            this.obdavoLabel10.Location = new System.Drawing.Point(10, 72);
            this.obdavoLabel10.Name = "obdavoLabel10";
            this.obdavoLabel10.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel10.TabIndex = 2;
            this.obdavoLabel10.Text = "السند الزائد للحسابات";
            this.obdavoLabel10.Word = "السند الزائد للحسابات";
            // 
            // xtrSearchData9
            // 
            this.xtrSearchData9.ClearOnNew = true;
            this.xtrSearchData9.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData9.DefaultValue = "";
            this.xtrSearchData9.Id = "SrhBill";
            this.xtrSearchData9.IsNeeded = false;
            this.xtrSearchData9.IsUnique = false;
            this.xtrSearchData9.LabelAreaWidthTemplate = "";
            this.xtrSearchData9.LabelTip = "";
            this.xtrSearchData9.Location = new System.Drawing.Point(19, 49);
            this.xtrSearchData9.MaxLength = 256;
            this.xtrSearchData9.Name = "SrhBill";
            this.xtrSearchData9.RelatedLabel = null;
            this.xtrSearchData9.SaveInField = "Bill";
            this.xtrSearchData9.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData9.SearchCondition = "";
            this.xtrSearchData9.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData9.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData9.TabIndex = 1;
            this.xtrSearchData9.Text = "null";
            this.xtrSearchData9.TextEditorWidth = 217;
            this.xtrSearchData9.Value = "";
            this.xtrSearchData9.ValueEquation = "";
            this.xtrSearchData9.Word = "";
            // 
            // xtrSearchData10
            // 
            this.xtrSearchData10.ClearOnNew = true;
            this.xtrSearchData10.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData10.DefaultValue = "";
            this.xtrSearchData10.Id = "SrhBill2";
            this.xtrSearchData10.IsNeeded = false;
            this.xtrSearchData10.IsUnique = false;
            this.xtrSearchData10.LabelAreaWidthTemplate = "";
            this.xtrSearchData10.LabelTip = "";
            this.xtrSearchData10.Location = new System.Drawing.Point(19, 89);
            this.xtrSearchData10.MaxLength = 256;
            this.xtrSearchData10.Name = "SrhBill2";
            this.xtrSearchData10.RelatedLabel = null;
            this.xtrSearchData10.SaveInField = "Bill2";
            this.xtrSearchData10.SearchAutoType = Dalratra.Classes.ICardType.NormalAccounts;
            this.xtrSearchData10.SearchCondition = "";
            this.xtrSearchData10.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData10.Size = new System.Drawing.Size(223, 21);
            this.xtrSearchData10.TabIndex = 3;
            this.xtrSearchData10.Text = "null";
            this.xtrSearchData10.TextEditorWidth = 217;
            this.xtrSearchData10.Value = "";
            this.xtrSearchData10.ValueEquation = "";
            this.xtrSearchData10.Word = "";
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.CaptionHeight = 26;
            this.PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlFields.Controls.Add(this.ChkFields);
            this.PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlFields.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = null;
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(286, 26);
            this.PnlFields.TabIndex = 1;
            this.PnlFields.Text = "الحقول المستخدمه";
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = "الحقول المستخدمه";
            // 
            // ChkFields
            // 
            this.ChkFields.CheckBoxes = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkFields.LineAfter = -1;
            this.ChkFields.LineBefore = -1;
            this.ChkFields.Location = new System.Drawing.Point(1, 26);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.RightToLeftLayout = true;
            this.ChkFields.SaveInField = "الحقول المستخدمه";
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(284, 324);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.CaptionHeight = 26;
            this.TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions2.Controls.Add(this.ChkOptions);
            this.TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = null;
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = "TbOptions2";
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(286, 26);
            this.TbOptions2.TabIndex = 2;
            this.TbOptions2.Text = "إعدادات عامة";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "إعدادات عامة";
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
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(284, 376);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions1
            // 
            this.TbOptions1.AllowMinimize = true;
            this.TbOptions1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.CaptionHeight = 26;
            this.TbOptions1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions1.Controls.Add(this.obdavoLabel7);
            this.TbOptions1.Controls.Add(this.xtrSearchData5);
            this.TbOptions1.Controls.Add(this.obdavoLabel5);
            this.TbOptions1.Controls.Add(this.xtrSearchData1);
            this.TbOptions1.Controls.Add(this.obdavoLabel13);
            this.TbOptions1.Controls.Add(this.xtrSearchData12);
            this.TbOptions1.Controls.Add(this.obdavoLabel14);
            this.TbOptions1.Controls.Add(this.obdavoLabel12);
            this.TbOptions1.Controls.Add(this.obdavoLabel15);
            this.TbOptions1.Controls.Add(this.CmbPostToBill);
            this.TbOptions1.Controls.Add(this.xtrSearchData13);
            this.TbOptions1.Controls.Add(this.xtrSearchData14);
            this.TbOptions1.Controls.Add(this.obdavoLabel16);
            this.TbOptions1.Controls.Add(this.obdavoLabel17);
            this.TbOptions1.Controls.Add(this.xtrSearchData15);
            this.TbOptions1.Controls.Add(this.xtrSearchData16);
            this.TbOptions1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions1.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions1.Image = null;
            this.TbOptions1.IsExpand = false;
            this.TbOptions1.Name = "TbOptions1";
            this.TbOptions1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions1.Size = new System.Drawing.Size(286, 26);
            this.TbOptions1.TabIndex = 3;
            this.TbOptions1.Text = "حسابات فواتير المشتريات";
            this.TbOptions1.ToolTipTextCloseIcon = null;
            this.TbOptions1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions1.Word = "حسابات فواتير المشتريات";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = "obdavoLabel7";
            this.obdavoLabel7.Location = new System.Drawing.Point(9, 294);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel7.TabIndex = 17;
            this.obdavoLabel7.Text = "الحساب الدائن السند الزايد للمشتريات";
            this.obdavoLabel7.Word = "الحساب الدائن السند الزايد للمشتريات";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "SrhProcBillCreditBill2";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "";
            this.xtrSearchData5.LabelTip = "";
            this.xtrSearchData5.Location = new System.Drawing.Point(18, 311);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "SrhProcBillCreditBill2";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "ProcBillCreditBill2";
            this.xtrSearchData5.SearchAutoType = Dalratra.Classes.ICardType.ItemsGroups;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData5.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData5.TabIndex = 18;
            this.xtrSearchData5.Text = "null";
            this.xtrSearchData5.TextEditorWidth = 217;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = "obdavoLabel5";
            this.obdavoLabel5.Location = new System.Drawing.Point(9, 245);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel5.TabIndex = 15;
            this.obdavoLabel5.Text = "الحساب المدين السند الزايد للمشتريات";
            this.obdavoLabel5.Word = "الحساب المدين السند الزايد للمشتريات";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "SrhProcBillCreditBill";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(18, 262);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "SrhProcBillCreditBill";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "ProcBillCreditBill";
            this.xtrSearchData1.SearchAutoType = Dalratra.Classes.ICardType.Templates;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData1.TabIndex = 16;
            this.xtrSearchData1.Text = "null";
            this.xtrSearchData1.TextEditorWidth = 217;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // obdavoLabel13
            // 
            this.obdavoLabel13.Id = "obdavoLabel13";
            this.obdavoLabel13.Location = new System.Drawing.Point(8, 195);
            this.obdavoLabel13.Name = "obdavoLabel13";
            this.obdavoLabel13.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel13.TabIndex = 8;
            this.obdavoLabel13.Text = "حساب المشتريات ضريبه 0%";
            this.obdavoLabel13.Word = "حساب المشتريات ضريبه 0%";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "SrhProcTax0";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(17, 212);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = "SrhProcTax0";
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "ProcTax0";
            this.xtrSearchData12.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData12.TabIndex = 9;
            this.xtrSearchData12.Text = "null";
            this.xtrSearchData12.TextEditorWidth = 217;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "";
            // 
            // obdavoLabel14
            // 
            this.obdavoLabel14.Id = "obdavoLabel14";
            this.obdavoLabel14.Location = new System.Drawing.Point(9, 115);
            this.obdavoLabel14.Name = "obdavoLabel14";
            this.obdavoLabel14.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel14.TabIndex = 4;
            this.obdavoLabel14.Text = "حساب المشتريات ضريبه 5%";
            this.obdavoLabel14.Word = "حساب المشتريات ضريبه 5%";
            // 
            // obdavoLabel12
            // 
            this.obdavoLabel12.Id = "obdavoLabel12";
            this.obdavoLabel12.Location = new System.Drawing.Point(8, 344);
            this.obdavoLabel12.Name = "obdavoLabel12";
            this.obdavoLabel12.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel12.TabIndex = 12;
            this.obdavoLabel12.Text = "السند الممكن ترحيل الفاتورة عليه";
            this.obdavoLabel12.Word = "السند الممكن ترحيل الفاتورة عليه";
            // 
            // obdavoLabel15
            // 
            this.obdavoLabel15.Id = "obdavoLabel15";
            this.obdavoLabel15.Location = new System.Drawing.Point(9, 155);
            this.obdavoLabel15.Name = "obdavoLabel15";
            this.obdavoLabel15.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel15.TabIndex = 6;
            this.obdavoLabel15.Text = "حساب المشتريات ضريبه 10%";
            this.obdavoLabel15.Word = "حساب المشتريات ضريبه 10%";
            // 
            // CmbPostToBill
            // 
            this.CmbPostToBill.CharsList = "";
            this.CmbPostToBill.ClearOnNew = false;
            this.CmbPostToBill.DataValue = null;
            this.CmbPostToBill.DefaultValue = null;
            this.CmbPostToBill.DisplayMemberIsTerm = false;
            this.CmbPostToBill.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPostToBill.DroppedDown = false;
            this.CmbPostToBill.Editable = false;
            this.CmbPostToBill.FormatInfo = null;
            this.CmbPostToBill.FormatString = "";
            this.CmbPostToBill.FormattingEnabled = false;
            this.CmbPostToBill.Id = "CmbBillTypePost";
            this.CmbPostToBill.IsNeeded = false;
            this.CmbPostToBill.LabelAreaWidthTemplate = "";
            this.CmbPostToBill.Location = new System.Drawing.Point(14, 363);
            this.CmbPostToBill.Name = "CmbBillTypePost";
            this.CmbPostToBill.OrderField = "Val";
            this.CmbPostToBill.ReserveWord = "";
            this.CmbPostToBill.SaveInField = "BilllTypePost";
            this.CmbPostToBill.SearchCondition = "";
            this.CmbPostToBill.Size = new System.Drawing.Size(260, 22);
            this.CmbPostToBill.Sorted = false;
            this.CmbPostToBill.SourceStatement = "";
            this.CmbPostToBill.TabIndex = 0;
            this.CmbPostToBill.TextEditorWidth = 241;
            this.CmbPostToBill.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbPostToBill.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPostToBill.Word = "";
            this.CmbPostToBill.SelectedIndexChanged += new System.EventHandler(this.CmbPostToBill_SelectedIndexChanged);
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = "SrhProcTax4";
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(18, 132);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = "SrhProcTax4";
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = "ProcTax4";
            this.xtrSearchData13.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData13.TabIndex = 5;
            this.xtrSearchData13.Text = "null";
            this.xtrSearchData13.TextEditorWidth = 217;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "";
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = "SrhProcTax10";
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = "";
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(18, 172);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = "SrhProcTax10";
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = "ProcTax10";
            this.xtrSearchData14.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData14.TabIndex = 7;
            this.xtrSearchData14.Text = "null";
            this.xtrSearchData14.TextEditorWidth = 217;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = "";
            // 
            // obdavoLabel16
            // 
            this.obdavoLabel16.Id = "obdavoLabel16";
            this.obdavoLabel16.Location = new System.Drawing.Point(9, 35);
            this.obdavoLabel16.Name = "obdavoLabel16";
            this.obdavoLabel16.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel16.TabIndex = 0;
            this.obdavoLabel16.Text = "حساب المشتريات ضريبه 1%";
            this.obdavoLabel16.Word = "حساب المشتريات ضريبه 1%";
            // 
            // obdavoLabel17
            // 
            this.obdavoLabel17.Id = "obdavoLabel17";
            this.obdavoLabel17.Location = new System.Drawing.Point(9, 75);
            this.obdavoLabel17.Name = "obdavoLabel17";
            this.obdavoLabel17.Size = new System.Drawing.Size(232, 15);
            this.obdavoLabel17.TabIndex = 2;
            this.obdavoLabel17.Text = "حساب المشتريات ضريبه 2%";
            this.obdavoLabel17.Word = "حساب المشتريات ضريبه 2%";
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = "SrhProcTax1";
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = "";
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(18, 52);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = "SrhProcTax1";
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = "ProcTax1";
            this.xtrSearchData15.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData15.TabIndex = 1;
            this.xtrSearchData15.Text = "null";
            this.xtrSearchData15.TextEditorWidth = 217;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = "";
            // 
            // xtrSearchData16
            // 
            this.xtrSearchData16.ClearOnNew = true;
            this.xtrSearchData16.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData16.DefaultValue = "";
            this.xtrSearchData16.Id = "SrhProcTax2";
            this.xtrSearchData16.IsNeeded = false;
            this.xtrSearchData16.IsUnique = false;
            this.xtrSearchData16.LabelAreaWidthTemplate = "";
            this.xtrSearchData16.LabelTip = "";
            this.xtrSearchData16.Location = new System.Drawing.Point(18, 92);
            this.xtrSearchData16.MaxLength = 256;
            this.xtrSearchData16.Name = "SrhProcTax2";
            this.xtrSearchData16.RelatedLabel = null;
            this.xtrSearchData16.SaveInField = "ProcTax2";
            this.xtrSearchData16.SearchAutoType = Dalratra.Classes.ICardType.CategoriesTypes;
            this.xtrSearchData16.SearchCondition = "";
            this.xtrSearchData16.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData16.Size = new System.Drawing.Size(223, 22);
            this.xtrSearchData16.TabIndex = 3;
            this.xtrSearchData16.Text = "null";
            this.xtrSearchData16.TextEditorWidth = 217;
            this.xtrSearchData16.Value = "";
            this.xtrSearchData16.ValueEquation = "";
            this.xtrSearchData16.Word = "";
            // 
            // xtrAnderControl3
            // 
            this.xtrAnderControl3.AllowMinimize = true;
            this.xtrAnderControl3.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl3.CaptionHeight = 26;
            this.xtrAnderControl3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl3.Controls.Add(this.BtLst);
            this.xtrAnderControl3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl3.Expand = true;
            this.xtrAnderControl3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl3.Image = null;
            this.xtrAnderControl3.IsExpand = true;
            this.xtrAnderControl3.Name = "xtrAnderControl3";
            this.xtrAnderControl3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl3.Size = new System.Drawing.Size(286, 402);
            this.xtrAnderControl3.TabIndex = 6;
            this.xtrAnderControl3.Text = "إعدادات عامة";
            this.xtrAnderControl3.ToolTipTextCloseIcon = null;
            this.xtrAnderControl3.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl3.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl3.Word = "إعدادات عامة";
            // 
            // BtLst
            // 
            this.BtLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.BtLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.BtLst.Controls.Add(this.TbOptions3);
            this.BtLst.Controls.Add(this.TbOptions4);
            this.BtLst.Controls.Add(this.xtrAnderControl1);
            this.BtLst.Controls.Add(this.xtrAnderControl2);
            this.BtLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BtLst.GradientBackground = System.Drawing.Color.Empty;
            this.BtLst.Location = new System.Drawing.Point(0, 26);
            this.BtLst.Name = "BtLst";
            this.BtLst.PanelColors = null;
            this.BtLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.BtLst.ShowExpandIcon = true;
            this.BtLst.Size = new System.Drawing.Size(286, 375);
            this.BtLst.TabIndex = 1;
            this.BtLst.Text = "TbLst";
            // 
            // TbOptions3
            // 
            this.TbOptions3.AllowMinimize = true;
            this.TbOptions3.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions3.CaptionHeight = 26;
            this.TbOptions3.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions3.Controls.Add(this.Gps);
            this.TbOptions3.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions3.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions3.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions3.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions3.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions3.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions3.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions3.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions3.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions3.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions3.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions3.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions3.Image = null;
            this.TbOptions3.IsExpand = false;
            this.TbOptions3.Name = "TbOptions3";
            this.TbOptions3.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions3.Size = new System.Drawing.Size(286, 26);
            this.TbOptions3.TabIndex = 3;
            this.TbOptions3.Text = "المجموعات";
            this.TbOptions3.ToolTipTextCloseIcon = null;
            this.TbOptions3.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions3.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions3.Word = "المجموعات";
            // 
            // Gps
            // 
            this.Gps.AutoCheck = true;
            this.Gps.AutoFillData = true;
            this.Gps.CardGuide = "#";
            this.Gps.CheckBoxes = true;
            this.Gps.ContextMenuStrip = this.CntxGroupsAtt;
            this.Gps.DefaultChecked = true;
            this.Gps.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Gps.FullAutoLoad = true;
            this.Gps.GrupBy = "";
            this.Gps.ImageIndex = 0;
            this.Gps.Location = new System.Drawing.Point(1, 26);
            this.Gps.MainField = "CardNo";
            this.Gps.Name = "Gps";
            this.Gps.OrderColumn = "";
            this.Gps.SaveCardField = "";
            this.Gps.SaveInTable = "";
            this.Gps.SaveMainField = "";
            this.Gps.SaveMainGroupField = "";
            this.Gps.SelectedImageIndex = 0;
            this.Gps.Size = new System.Drawing.Size(284, 271);
            this.Gps.SlaveCardGuide = "";
            this.Gps.SlaveMainField = "";
            this.Gps.SlaveSaveCardField = "";
            this.Gps.SlaveSaveInTable = "";
            this.Gps.SlaveSaveMainField = "";
            this.Gps.Slavetable = "";
            this.Gps.SlaveTextField1 = "";
            this.Gps.SlaveTextField2 = "";
            this.Gps.TabIndex = 0;
            this.Gps.TableName = "Itm_GroupsAccounts";
            this.Gps.TextField1 = "Co_";
            this.Gps.TextField2 = "CoName1";
            // 
            // CntxGroupsAtt
            // 
            this.CntxGroupsAtt.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.MnAccessories,
            this.MnColor,
            this.MnSort});
            this.CntxGroupsAtt.Name = "CntxGroupsAtt";
            this.CntxGroupsAtt.Size = new System.Drawing.Size(183, 70);
            // 
            // MnAccessories
            // 
            this.MnAccessories.Name = "MnAccessories";
            this.MnAccessories.Size = new System.Drawing.Size(182, 22);
            this.MnAccessories.Text = "التحكم ف الاكسسوارات";
            this.MnAccessories.Word = "التحكم ف الاكسسوارات";
            this.MnAccessories.Click += new System.EventHandler(this.MnAccessories_Click);
            // 
            // MnColor
            // 
            this.MnColor.Name = "MnColor";
            this.MnColor.Size = new System.Drawing.Size(182, 22);
            this.MnColor.Text = "تعديل لون الصنف";
            this.MnColor.Word = "تعديل لون الصنف";
            this.MnColor.Click += new System.EventHandler(this.MnColor_Click);
            // 
            // MnSort
            // 
            this.MnSort.Name = "MnSort";
            this.MnSort.Size = new System.Drawing.Size(182, 22);
            this.MnSort.Text = "ترتيب الاصناف فى المجموعه";
            this.MnSort.Word = "ترتيب الاصناف فى المجموعه";
            // 
            // TbOptions4
            // 
            this.TbOptions4.AllowMinimize = true;
            this.TbOptions4.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions4.CaptionHeight = 26;
            this.TbOptions4.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions4.Controls.Add(this.CrdGrd);
            this.TbOptions4.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions4.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.TbOptions4.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions4.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions4.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions4.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions4.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions4.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions4.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions4.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions4.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions4.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions4.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.TbOptions4.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions4.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions4.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.TbOptions4.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions4.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions4.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.TbOptions4.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.TbOptions4.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions4.Expand = true;
            this.TbOptions4.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions4.Image = null;
            this.TbOptions4.IsExpand = true;
            this.TbOptions4.Name = "TbOptions4";
            this.TbOptions4.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions4.Size = new System.Drawing.Size(286, 297);
            this.TbOptions4.TabIndex = 3;
            this.TbOptions4.Text = "مجموعات الحساب";
            this.TbOptions4.ToolTipTextCloseIcon = null;
            this.TbOptions4.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions4.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions4.Word = "مجموعات الحساب";
            // 
            // CrdGrd
            // 
            this.CrdGrd.AfectRowSaveEvent = true;
            this.CrdGrd.AllowAddRows = true;
            this.CrdGrd.AllowDeleteRows = true;
            this.CrdGrd.AllowRemoveSeparateCol = true;
            this.CrdGrd.AllowUserToSortData = true;
            this.CrdGrd.AutoLoadData = true;
            this.CrdGrd.AutoRecalculate = true;
            this.CrdGrd.AutoSaveData = true;
            this.CrdGrd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.CrdGrd.BackColorOddRows = System.Drawing.Color.White;
            this.CrdGrd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard3D;
            this.CrdGrd.ClearOnNew = true;
            this.CrdGrd.Color_CurrentCell = System.Drawing.Color.Empty;
            this.CrdGrd.Color_HoverCell = System.Drawing.Color.Empty;
            this.CrdGrd.CurrencyField = "";
            this.CrdGrd.CustomShowSource = "";
            this.CrdGrd.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.CrdGrd.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.CrdGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.CrdGrd.EndEditByArrows = true;
            this.CrdGrd.Header.Height = 21;
            this.CrdGrd.IsNeeded = false;
            this.CrdGrd.Location = new System.Drawing.Point(1, 26);
            this.CrdGrd.MainField = "CardNo";
            this.CrdGrd.MaximumSize = new System.Drawing.Size(284, 255);
            this.CrdGrd.MinRowsCount = 25;
            this.CrdGrd.Name = "CrdGrd";
            this.CrdGrd.NeedToSetChange = true;
            this.CrdGrd.ProcessEnter = false;
            this.CrdGrd.ProcessTab = false;
            this.CrdGrd.RecordGuideField = "";
            this.CrdGrd.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.CompleteText;
            this.CrdGrd.SaveinTable = "Itm_ptaccounts";
            this.CrdGrd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.CrdGrd.ShowControlsInAllCells = false;
            this.CrdGrd.ShowNumbers = true;
            this.CrdGrd.ShowUnifyWidthMenu = true;
            this.CrdGrd.Size = new System.Drawing.Size(284, 255);
            this.CrdGrd.TabIndex = 0;
            this.CrdGrd.UniqueRowKey = false;
            this.CrdGrd.UseProgramStyle = true;
            this.CrdGrd.WindowKey = "";
            this.CrdGrd.Word = "";
            // 
            // xtrAnderControl1
            // 
            this.xtrAnderControl1.AllowMinimize = true;
            this.xtrAnderControl1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.CaptionHeight = 26;
            this.xtrAnderControl1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl1.Controls.Add(this.xtrSearchData7);
            this.xtrAnderControl1.Controls.Add(this.BtEditPrintTypes);
            this.xtrAnderControl1.Controls.Add(this.Grd);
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
            this.xtrAnderControl1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl1.Image = null;
            this.xtrAnderControl1.IsExpand = false;
            this.xtrAnderControl1.Name = "xtrAnderControl1";
            this.xtrAnderControl1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl1.Size = new System.Drawing.Size(286, 26);
            this.xtrAnderControl1.TabIndex = 4;
            this.xtrAnderControl1.Text = "قائمه المواديثر";
            this.xtrAnderControl1.ToolTipTextCloseIcon = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl1.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl1.Word = "قائمه المواديثر";
            this.xtrAnderControl1.SizeChanged += new System.EventHandler(this.xtrAnderControl1_SizeChanged);
            // 
            // xtrSearchData7
            // 
            this.xtrSearchData7.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrSearchData7.ClearOnNew = true;
            this.xtrSearchData7.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData7.DefaultValue = "";
            this.xtrSearchData7.Id = "xtrSearchData7";
            this.xtrSearchData7.IsNeeded = false;
            this.xtrSearchData7.IsUnique = false;
            this.xtrSearchData7.LabelAreaWidthTemplate = "";
            this.xtrSearchData7.LabelText = "قالب مواديثر المبيعات";
            this.xtrSearchData7.LabelTip = "";
            this.xtrSearchData7.Location = new System.Drawing.Point(8, -35);
            this.xtrSearchData7.MaxLength = 256;
            this.xtrSearchData7.Name = "xtrSearchData7";
            this.xtrSearchData7.RelatedLabel = null;
            this.xtrSearchData7.SaveInField = "HisTmp";
            this.xtrSearchData7.SearchAutoType = Dalratra.Classes.ICardType.Templates;
            this.xtrSearchData7.SearchCondition = "";
            this.xtrSearchData7.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData7.Size = new System.Drawing.Size(240, 21);
            this.xtrSearchData7.TabIndex = 39;
            this.xtrSearchData7.Text = "null";
            this.xtrSearchData7.TextEditorWidth = 234;
            this.xtrSearchData7.Value = "";
            this.xtrSearchData7.ValueEquation = "";
            this.xtrSearchData7.Word = "قالب مواديثر المبيعات";
            // 
            // BtEditPrintTypes
            // 
            this.BtEditPrintTypes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.BtEditPrintTypes.Id = "BtEditPrintTypes";
            this.BtEditPrintTypes.Location = new System.Drawing.Point(33, -7);
            this.BtEditPrintTypes.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtEditPrintTypes.Name = "BtEditPrintTypes";
            this.BtEditPrintTypes.PauseEvent = false;
            this.BtEditPrintTypes.Size = new System.Drawing.Size(217, 23);
            this.BtEditPrintTypes.TabIndex = 38;
            this.BtEditPrintTypes.Text = "تعديل محتويات قائمه قوالب المواديثر";
            this.BtEditPrintTypes.Visible = false;
            this.BtEditPrintTypes.Word = "تعديل محتويات قائمه قوالب المواديثر";
            this.BtEditPrintTypes.Click += new System.EventHandler(this.BtEditPrintTypes_Click);
            // 
            // Grd
            // 
            this.Grd.AfectRowSaveEvent = true;
            this.Grd.AllowAddRows = false;
            this.Grd.AllowDeleteRows = false;
            this.Grd.AllowRemoveSeparateCol = true;
            this.Grd.AllowUserToSortData = true;
            this.Grd.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.Grd.AutoLoadData = true;
            this.Grd.AutoRecalculate = true;
            this.Grd.AutoSaveData = false;
            this.Grd.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Grd.BackColorOddRows = System.Drawing.Color.White;
            this.Grd.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Standard3D;
            this.Grd.ClearOnNew = true;
            this.Grd.Color_CurrentCell = System.Drawing.Color.Empty;
            this.Grd.Color_HoverCell = System.Drawing.Color.Empty;
            this.Grd.CurrencyField = "";
            this.Grd.CustomShowSource = "";
            this.Grd.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Grd.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Grd.EndEditByArrows = true;
            this.Grd.IsNeeded = false;
            this.Grd.Location = new System.Drawing.Point(1, 26);
            this.Grd.MainField = "CardNo";
            this.Grd.MaximumSize = new System.Drawing.Size(284, 255);
            this.Grd.MinRowsCount = 0;
            this.Grd.Name = "CrdGrd";
            this.Grd.NeedToSetChange = true;
            this.Grd.ProcessEnter = false;
            this.Grd.ProcessTab = false;
            this.Grd.RecordGuideField = "#";
            this.Grd.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.CompleteText;
            this.Grd.SaveinTable = "Itm_Forms";
            this.Grd.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Grd.ShowControlsInAllCells = false;
            this.Grd.ShowNumbers = true;
            this.Grd.ShowUnifyWidthMenu = true;
            this.Grd.Size = new System.Drawing.Size(282, 0);
            this.Grd.TabIndex = 0;
            this.Grd.UniqueRowKey = false;
            this.Grd.UseProgramStyle = true;
            this.Grd.Visible = false;
            this.Grd.WindowKey = "";
            this.Grd.Word = "";
            // 
            // xtrAnderControl2
            // 
            this.xtrAnderControl2.AllowMinimize = true;
            this.xtrAnderControl2.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.CaptionHeight = 26;
            this.xtrAnderControl2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.xtrAnderControl2.Controls.Add(this.BtGroups);
            this.xtrAnderControl2.Controls.Add(this.BtItems);
            this.xtrAnderControl2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.xtrAnderControl2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.xtrAnderControl2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.xtrAnderControl2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(153)))), ((int)(((byte)(204)))), ((int)(((byte)(255)))));
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.xtrAnderControl2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.xtrAnderControl2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.xtrAnderControl2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.xtrAnderControl2.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.xtrAnderControl2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.xtrAnderControl2.Image = null;
            this.xtrAnderControl2.IsExpand = false;
            this.xtrAnderControl2.Name = "xtrAnderControl2";
            this.xtrAnderControl2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.xtrAnderControl2.Size = new System.Drawing.Size(286, 26);
            this.xtrAnderControl2.TabIndex = 5;
            this.xtrAnderControl2.Text = "الاصناف والمجموعات";
            this.xtrAnderControl2.ToolTipTextCloseIcon = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelCollapsed = null;
            this.xtrAnderControl2.ToolTipTextExpandIconPanelExpanded = null;
            this.xtrAnderControl2.Word = "الاصناف والمجموعات";
            // 
            // BtGroups
            // 
            this.BtGroups.BackColor = System.Drawing.Color.Transparent;
            this.BtGroups.DefaultValueSize = new System.Drawing.Size(75, 52);
            this.BtGroups.Location = new System.Drawing.Point(12, 163);
            this.BtGroups.Name = "BtGroups";
            this.BtGroups.RelatedControl = null;
            this.BtGroups.ReplasmentLabel = "";
            this.BtGroups.SaveValue = "Group";
            this.BtGroups.Size = new System.Drawing.Size(260, 122);
            this.BtGroups.TabIndex = 1;
            this.BtGroups.TabStop = false;
            this.BtGroups.Text = "المجموعات";
            this.BtGroups.Word = "المجموعات";
            // 
            // BtItems
            // 
            this.BtItems.BackColor = System.Drawing.Color.Transparent;
            this.BtItems.DefaultValueSize = new System.Drawing.Size(75, 52);
            this.BtItems.Location = new System.Drawing.Point(12, 32);
            this.BtItems.Name = "BtItems";
            this.BtItems.RelatedControl = null;
            this.BtItems.ReplasmentLabel = "";
            this.BtItems.SaveValue = "Item";
            this.BtItems.Size = new System.Drawing.Size(260, 122);
            this.BtItems.TabIndex = 0;
            this.BtItems.TabStop = false;
            this.BtItems.Text = "الاصناف";
            this.BtItems.Word = "الاصناف";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "--------------";
            this.xtrSearchData2.LabelText = "المخزن";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(299, 152);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "StoreName";
            this.xtrSearchData2.SearchAutoType = Dalratra.Classes.ICardType.Stores;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(325, 21);
            this.xtrSearchData2.TabIndex = 14;
            this.xtrSearchData2.Text = "null";
            this.xtrSearchData2.TextEditorWidth = 226;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "المخزن";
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
            this.xtrDataNumber1.FormatCostom = "0";
            this.xtrDataNumber1.FormatType = Dalratra.IFormatetype.Ammount;
            this.xtrDataNumber1.Id = "xtrDataNumber1";
            this.xtrDataNumber1.IsNeeded = false;
            this.xtrDataNumber1.IsUnique = false;
            this.xtrDataNumber1.LabelAreaWidthTemplate = "--------------";
            this.xtrDataNumber1.LabelText = "تحويل الاموال ل سند";
            this.xtrDataNumber1.LabelTip = "";
            this.xtrDataNumber1.Location = new System.Drawing.Point(299, 239);
            this.xtrDataNumber1.MaxLength = 256;
            this.xtrDataNumber1.Name = "xtrDataNumber1";
            this.xtrDataNumber1.RelatedLabel = null;
            this.xtrDataNumber1.ReserveWord = "";
            this.xtrDataNumber1.SaveInField = "UseBilAcc";
            this.xtrDataNumber1.Size = new System.Drawing.Size(325, 21);
            this.xtrDataNumber1.TabIndex = 38;
            this.xtrDataNumber1.TextEditorWidth = 319;
            this.xtrDataNumber1.UseGroupStartNumber = false;
            this.xtrDataNumber1.Value = 0D;
            this.xtrDataNumber1.ValueEquation = "";
            this.xtrDataNumber1.Word = "تحويل الاموال ل سند";
            // 
            // xtrSearchData6
            // 
            this.xtrSearchData6.ClearOnNew = true;
            this.xtrSearchData6.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData6.DefaultValue = "";
            this.xtrSearchData6.Id = "xtrSearchData6";
            this.xtrSearchData6.IsNeeded = false;
            this.xtrSearchData6.IsUnique = false;
            this.xtrSearchData6.LabelAreaWidthTemplate = "--------------";
            this.xtrSearchData6.LabelText = "فئة السعر الافتراضيه";
            this.xtrSearchData6.LabelTip = "";
            this.xtrSearchData6.Location = new System.Drawing.Point(299, 210);
            this.xtrSearchData6.MaxLength = 256;
            this.xtrSearchData6.Name = "xtrSearchData6";
            this.xtrSearchData6.RelatedLabel = null;
            this.xtrSearchData6.SaveInField = "PriceClass";
            this.xtrSearchData6.SearchAutoType = Dalratra.Classes.ICardType.Currency;
            this.xtrSearchData6.SearchCondition = "";
            this.xtrSearchData6.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData6.Size = new System.Drawing.Size(325, 21);
            this.xtrSearchData6.TabIndex = 39;
            this.xtrSearchData6.Text = "null";
            this.xtrSearchData6.TextEditorWidth = 226;
            this.xtrSearchData6.Value = "";
            this.xtrSearchData6.ValueEquation = "";
            this.xtrSearchData6.Word = "فئة السعر الافتراضيه";
            // 
            // TxCardName
            // 
            this.TxCardName.ActivateAltAction = false;
            this.TxCardName.CharsList = "";
            this.TxCardName.ClearOnNew = true;
            this.TxCardName.Id = "TxCardName";
            this.TxCardName.IsNeeded = true;
            this.TxCardName.IsUnique = true;
            this.TxCardName.LabelAreaWidthTemplate = "--------------";
            this.TxCardName.LabelText = "اسم الميثير";
            this.TxCardName.LabelTip = "";
            this.TxCardName.Location = new System.Drawing.Point(299, 36);
            this.TxCardName.MaxLength = 256;
            this.TxCardName.Name = "TxCardName";
            this.TxCardName.RelatedLabel = null;
            this.TxCardName.ReserveWord = "";
            this.TxCardName.SaveInField = "Name";
            this.TxCardName.Size = new System.Drawing.Size(377, 21);
            this.TxCardName.TabIndex = 35;
            this.TxCardName.TextEditorWidth = 278;
            this.TxCardName.ValueEquation = "";
            this.TxCardName.Word = "اسم الميثير";
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xtrDataText1";
            this.xtrDataText1.IsNeeded = false;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "--------------";
            this.xtrDataText1.LabelText = "رقم الهاتف";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(299, 65);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "Tel";
            this.xtrDataText1.Size = new System.Drawing.Size(325, 21);
            this.xtrDataText1.TabIndex = 36;
            this.xtrDataText1.TextEditorWidth = 226;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "رقم الهاتف";
            // 
            // CmbWinForm
            // 
            this.CmbWinForm.CharsList = "";
            this.CmbWinForm.ClearOnNew = false;
            this.CmbWinForm.DataValue = null;
            this.CmbWinForm.DefaultValue = null;
            this.CmbWinForm.DisplayMemberIsTerm = false;
            this.CmbWinForm.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbWinForm.DroppedDown = false;
            this.CmbWinForm.Editable = false;
            this.CmbWinForm.FormatInfo = null;
            this.CmbWinForm.FormatString = "";
            this.CmbWinForm.FormattingEnabled = false;
            this.CmbWinForm.Id = "CmbWin";
            this.CmbWinForm.IsNeeded = false;
            this.CmbWinForm.LabelAreaWidthTemplate = "--------------";
            this.CmbWinForm.LabelText = "بيئة ش ع الرئيسي";
            this.CmbWinForm.Location = new System.Drawing.Point(299, 94);
            this.CmbWinForm.Name = "CmbWin";
            this.CmbWinForm.OrderField = "Val";
            this.CmbWinForm.ReserveWord = "";
            this.CmbWinForm.SaveInField = "WindowForm";
            this.CmbWinForm.SearchCondition = "";
            this.CmbWinForm.Size = new System.Drawing.Size(325, 21);
            this.CmbWinForm.Sorted = false;
            this.CmbWinForm.SourceStatement = "";
            this.CmbWinForm.TabIndex = 10;
            this.CmbWinForm.TextEditorWidth = 213;
            this.CmbWinForm.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbWinForm.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbWinForm.Word = "بيئة ش ع الرئيسي";
            this.CmbWinForm.SelectedIndexChanged += new System.EventHandler(this.CmbWinForm_SelectedIndexChanged);
            // 
            // CmbPOSType
            // 
            this.CmbPOSType.CharsList = "";
            this.CmbPOSType.ClearOnNew = false;
            this.CmbPOSType.DataValue = null;
            this.CmbPOSType.DefaultValue = null;
            this.CmbPOSType.DisplayMemberIsTerm = false;
            this.CmbPOSType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPOSType.DroppedDown = false;
            this.CmbPOSType.Editable = false;
            this.CmbPOSType.FormatInfo = null;
            this.CmbPOSType.FormatString = "";
            this.CmbPOSType.FormattingEnabled = false;
            this.CmbPOSType.Id = "CmbPOSType";
            this.CmbPOSType.IsNeeded = false;
            this.CmbPOSType.LabelAreaWidthTemplate = "--------------";
            this.CmbPOSType.LabelText = "نظام التشغيل";
            this.CmbPOSType.Location = new System.Drawing.Point(299, 123);
            this.CmbPOSType.Name = "CmbPOSType";
            this.CmbPOSType.OrderField = "Val";
            this.CmbPOSType.ReserveWord = "";
            this.CmbPOSType.SaveInField = "POSType";
            this.CmbPOSType.SearchCondition = "";
            this.CmbPOSType.Size = new System.Drawing.Size(325, 21);
            this.CmbPOSType.Sorted = false;
            this.CmbPOSType.SourceStatement = "";
            this.CmbPOSType.TabIndex = 10;
            this.CmbPOSType.TextEditorWidth = 213;
            this.CmbPOSType.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbPOSType.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbPOSType.Word = "نظام التشغيل";
            // 
            // BtDsRst
            // 
            this.BtDsRst.Id = "BtDsRst";
            this.BtDsRst.Location = new System.Drawing.Point(629, 122);
            this.BtDsRst.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtDsRst.Name = "BtDsRst";
            this.BtDsRst.PauseEvent = false;
            this.BtDsRst.Size = new System.Drawing.Size(146, 23);
            this.BtDsRst.TabIndex = 38;
            this.BtDsRst.Text = "نظام التشغيل";
            this.BtDsRst.Visible = false;
            this.BtDsRst.Word = "نظام التشغيل";
            this.BtDsRst.Click += new System.EventHandler(this.BtDsRst_Click);
            // 
            // CmbDefPay
            // 
            this.CmbDefPay.CharsList = "";
            this.CmbDefPay.ClearOnNew = false;
            this.CmbDefPay.DataValue = null;
            this.CmbDefPay.DefaultValue = null;
            this.CmbDefPay.DisplayMemberIsTerm = false;
            this.CmbDefPay.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbDefPay.DroppedDown = false;
            this.CmbDefPay.Editable = false;
            this.CmbDefPay.FormatInfo = null;
            this.CmbDefPay.FormatString = "";
            this.CmbDefPay.FormattingEnabled = false;
            this.CmbDefPay.Id = "CmbDefPay";
            this.CmbDefPay.IsNeeded = false;
            this.CmbDefPay.LabelAreaWidthTemplate = "--------------";
            this.CmbDefPay.LabelText = "طريقة الدفع الافتراضيه";
            this.CmbDefPay.Location = new System.Drawing.Point(299, 181);
            this.CmbDefPay.Name = "CmbDefPay";
            this.CmbDefPay.OrderField = "Val";
            this.CmbDefPay.ReserveWord = "";
            this.CmbDefPay.SaveInField = "DefPayType";
            this.CmbDefPay.SearchCondition = "";
            this.CmbDefPay.Size = new System.Drawing.Size(325, 21);
            this.CmbDefPay.Sorted = false;
            this.CmbDefPay.SourceStatement = "";
            this.CmbDefPay.TabIndex = 39;
            this.CmbDefPay.TextEditorWidth = 213;
            this.CmbDefPay.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
            this.CmbDefPay.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbDefPay.Word = "طريقة الدفع الافتراضيه";
            // 
            // xtrSearchData25
            // 
            this.xtrSearchData25.ClearOnNew = true;
            this.xtrSearchData25.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData25.DefaultValue = "";
            this.xtrSearchData25.Id = "xtrSearchData25";
            this.xtrSearchData25.IsNeeded = false;
            this.xtrSearchData25.IsUnique = false;
            this.xtrSearchData25.LabelAreaWidthTemplate = "------------";
            this.xtrSearchData25.LabelText = "المشروع الافتراضي";
            this.xtrSearchData25.LabelTip = "";
            this.xtrSearchData25.Location = new System.Drawing.Point(299, 297);
            this.xtrSearchData25.MaxLength = 256;
            this.xtrSearchData25.Name = "xtrSearchData25";
            this.xtrSearchData25.RelatedLabel = null;
            this.xtrSearchData25.SaveInField = "DefaultProject";
            this.xtrSearchData25.SearchAutoType = Dalratra.Classes.ICardType.Projects;
            this.xtrSearchData25.SearchCondition = "";
            this.xtrSearchData25.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData25.Size = new System.Drawing.Size(325, 21);
            this.xtrSearchData25.TabIndex = 43;
            this.xtrSearchData25.Text = "null";
            this.xtrSearchData25.TextEditorWidth = 244;
            this.xtrSearchData25.Value = "";
            this.xtrSearchData25.ValueEquation = "";
            this.xtrSearchData25.Word = "المشروع الافتراضي";
            // 
            // xtrSearchData26
            // 
            this.xtrSearchData26.ClearOnNew = true;
            this.xtrSearchData26.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData26.DefaultValue = "";
            this.xtrSearchData26.Id = "xtrSearchData26";
            this.xtrSearchData26.IsNeeded = false;
            this.xtrSearchData26.IsUnique = false;
            this.xtrSearchData26.LabelAreaWidthTemplate = "------------";
            this.xtrSearchData26.LabelText = "الفرع الافتراضي";
            this.xtrSearchData26.LabelTip = "";
            this.xtrSearchData26.Location = new System.Drawing.Point(299, 326);
            this.xtrSearchData26.MaxLength = 256;
            this.xtrSearchData26.Name = "xtrSearchData26";
            this.xtrSearchData26.RelatedLabel = null;
            this.xtrSearchData26.SaveInField = "DefaultBranch";
            this.xtrSearchData26.SearchAutoType = Dalratra.Classes.ICardType.Branches;
            this.xtrSearchData26.SearchCondition = "";
            this.xtrSearchData26.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData26.Size = new System.Drawing.Size(325, 21);
            this.xtrSearchData26.TabIndex = 45;
            this.xtrSearchData26.Text = "null";
            this.xtrSearchData26.TextEditorWidth = 245;
            this.xtrSearchData26.Value = "";
            this.xtrSearchData26.ValueEquation = "";
            this.xtrSearchData26.Word = "الفرع الافتراضي";
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = "xtrSearchData11";
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = "------------";
            this.xtrSearchData11.LabelText = "مركز التكاليف";
            this.xtrSearchData11.LabelTip = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(299, 268);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = "xtrSearchData11";
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = "DefaultCostCenter";
            this.xtrSearchData11.SearchAutoType = Dalratra.Classes.ICardType.CostCenters;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(325, 21);
            this.xtrSearchData11.TabIndex = 41;
            this.xtrSearchData11.Text = "null";
            this.xtrSearchData11.TextEditorWidth = 220;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = "مركز التكاليف";
            // 
            // PointOfSaleManagment
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.xtrSearchData25);
            this.Controls.Add(this.xtrSearchData26);
            this.Controls.Add(this.xtrSearchData11);
            this.Controls.Add(this.xtrDataNumber1);
            this.Controls.Add(this.xtrSearchData6);
            this.Controls.Add(this.CmbDefPay);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.BtDsRst);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.TxCardName);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.CmbWinForm);
            this.Controls.Add(this.CmbPOSType);
            this.Name = "PointOfSaleManagment";
            this.SaveInTable = "POSS";
            this.Text = "أعدادات عامة";
            this.Word = "أعدادات عامة";
            this.DataUpdateSuccessfully += new System.EventHandler(this.PointOfSaleManagmentSp_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.PointOfSaleManagmentSp_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.PointOfSaleManagmentSp_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.PointOfSaleManagmentSp_DataRecordNew);
            this.DataWillBeUpdated += new System.EventHandler(this.PointOfSaleManagment_DataWillBeUpdated);
            this.DataWillBeInserted += new Dalratra.BooleanEventHandler(this.PointOfSaleManagment_DataWillBeInserted);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.PointOfSaleManagment_FormClosed);
            this.Shown += new System.EventHandler(this.PointOfSaleManagmentSp_Shown);
            this.Controls.SetChildIndex(this.CmbPOSType, 0);
            this.Controls.SetChildIndex(this.CmbWinForm, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.TxCardName, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.BtDsRst, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.CmbDefPay, 0);
            this.Controls.SetChildIndex(this.xtrSearchData6, 0);
            this.Controls.SetChildIndex(this.xtrDataNumber1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData11, 0);
            this.Controls.SetChildIndex(this.xtrSearchData26, 0);
            this.Controls.SetChildIndex(this.xtrSearchData25, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.TbConsts2.ResumeLayout(false);
            this.TbConsts2.PerformLayout();
            this.PnlFields.ResumeLayout(false);
            this.TbOptions2.ResumeLayout(false);
            this.TbOptions1.ResumeLayout(false);
            this.TbOptions1.PerformLayout();
            this.xtrAnderControl3.ResumeLayout(false);
            this.BtLst.ResumeLayout(false);
            this.TbOptions3.ResumeLayout(false);
            this.CntxGroupsAtt.ResumeLayout(false);
            this.TbOptions4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CrdGrd)).EndInit();
            this.xtrAnderControl1.ResumeLayout(false);
            this.xtrAnderControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grd)).EndInit();
            this.xtrAnderControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
