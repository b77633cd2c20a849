using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Dalratra.Controls;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Forms.DataEntry.Tools
{
  /// <summary>
  /// This class (FrmUsersGroupsAdministration) to insert or update User's Groups .
  /// </summary>
  public partial class FrmUsersGroupsAdministration : FormDataEntryXtra
  {
    /// <summary>
    /// Initializes the component.
    /// </summary>
    private void InitializeComponent()
    {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmUsersGroupsAdministration));
      this.TxName = new Dalratra.Controls.EnterDataXtra.XtrDataText();
      this.securityComboBox1 = new Dalratra.Controls.EnterDataXtra.SecurityComboBox();
      this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
      this.ChkUser = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.nV1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
      this.TgbGeneral = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrGenerals = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.SrhMainGroup = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
      this.TvOptn = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
      this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.TvMnus = new Dalratra.Controls.EnterData.ViewData.Tree.HjStyledTreeView();
      this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
      this.separator1 = new Elegant.Ui.Separator();
      this.TgbCards = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCards = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvCards = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
      this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
      this.separator4 = new Elegant.Ui.Separator();
      this.TgbRules = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrBonds = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvBonds = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator2 = new Elegant.Ui.Separator();
      this.TgbBills = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrBills = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.obdavoSplitContainer2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
      this.TvBills = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.TvPOS = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator3 = new Elegant.Ui.Separator();
      this.TgbTransactions = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrTransactions = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvTransactions = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator5 = new Elegant.Ui.Separator();
      this.TgbReports = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrReports = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvReports = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator6 = new Elegant.Ui.Separator();
      this.TgbPrices = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrPrices = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvPrices = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator7 = new Elegant.Ui.Separator();
      this.obdavoToggleButton1 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrAdministrations = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvAdmins = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator8 = new Elegant.Ui.Separator();
      this.BtInitialInfo = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.TbInitialInfo = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData15 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.ChkSOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
      this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvSCards = new Dalratra.Controls.ViewData.CompleteTree();
      this.ChkSPCashAc = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.SrhSPCashAc = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.ChkSPStore = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.ChkSPBranch = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.ChkSPProject = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.SrhSPStore = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.ChkSPCost = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.SrhSPBranch = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.SrhSPProject = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.SrhSPCost = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
      this.xtrDataNumber1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
      this.SrpInitialInfo = new Elegant.Ui.Separator();
      this.obdavoToggleButton6 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.TbTax = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData16 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.TvTaxItems = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
      this.separator19 = new Elegant.Ui.Separator();
      this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
      this.CmbViewType = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
      this.mGr1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.nV2 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
      this.BtCardsAccounts = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCardsAccounts = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData13 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData4 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.CrdAccounts = new Dalratra.Controls.ViewData.CompleteTree();
      this.separator12 = new Elegant.Ui.Separator();
      this.BtCardsCostCenters = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCardsCostCenters = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData14 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData5 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.CrdCostCenters = new Dalratra.Controls.ViewData.CompleteTree();
      this.separator13 = new Elegant.Ui.Separator();
      this.BtCardsProjects = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCardsProjects = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.CrdProjects = new Dalratra.Controls.ViewData.CompleteTree();
      this.enterCheckBoxData9 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData1 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.separator11 = new Elegant.Ui.Separator();
      this.BtCardsBranches = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCardsBranches = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData10 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData2 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.CrdBranches = new Dalratra.Controls.ViewData.CompleteTree();
      this.separator10 = new Elegant.Ui.Separator();
      this.BtCardsStores = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCardsStores = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData12 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData3 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.CrdStores = new Dalratra.Controls.ViewData.CompleteTree();
      this.separator9 = new Elegant.Ui.Separator();
      this.BtCardsGroups = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrCardsGroups = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.enterCheckBoxData11 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData6 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.CrdGroups = new Dalratra.Controls.ViewData.CompleteTree();
      this.separator14 = new Elegant.Ui.Separator();
      this.obdavoToggleButton2 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrAgentsGroups = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.CrdAgentsGroups = new Dalratra.Controls.ViewData.CompleteTree();
      this.enterCheckBoxData8 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.enterCheckBoxData7 = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.separator15 = new Elegant.Ui.Separator();
      this.mGr0 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.ChkSeparateGroup = new Dalratra.Controls.EnterData.EnterCheckBoxData();
      this.mGr2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.obdavoNavigationBar1 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
      this.obdavoToggleButton3 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.obdavoGroupBox10 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.separator16 = new Elegant.Ui.Separator();
      this.mGr3 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.obdavoNavigationBar2 = new Dalratra.Controls.Ribbon.ObdavoNavigationBar();
      this.obdavoToggleButton5 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrHrCards = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvHrCards = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator17 = new Elegant.Ui.Separator();
      this.obdavoToggleButton4 = new Dalratra.Controls.Ribbon.ObdavoToggleButton();
      this.GrSalarySlip = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
      this.TvSalarySip = new Dalratra.Controls.EnterDataXtra.AthDataGridD();
      this.separator18 = new Elegant.Ui.Separator();
      ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
      this.nV1.SuspendLayout();
      this.GrGenerals.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer1)).BeginInit();
      this.obdavoSplitContainer1.Panel1.SuspendLayout();
      this.obdavoSplitContainer1.Panel2.SuspendLayout();
      this.obdavoSplitContainer1.SuspendLayout();
      this.GrCards.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvCards)).BeginInit();
      this.GrBonds.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvBonds)).BeginInit();
      this.GrBills.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.obdavoSplitContainer2)).BeginInit();
      this.obdavoSplitContainer2.Panel1.SuspendLayout();
      this.obdavoSplitContainer2.Panel2.SuspendLayout();
      this.obdavoSplitContainer2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvBills)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.TvPOS)).BeginInit();
      this.GrTransactions.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvTransactions)).BeginInit();
      this.GrReports.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvReports)).BeginInit();
      this.GrPrices.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvPrices)).BeginInit();
      this.GrAdministrations.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvAdmins)).BeginInit();
      this.TbInitialInfo.SuspendLayout();
      this.obdavoGroupBox2.SuspendLayout();
      this.obdavoGroupBox1.SuspendLayout();
      this.TbTax.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvTaxItems)).BeginInit();
      this.mGr1.SuspendLayout();
      this.nV2.SuspendLayout();
      this.GrCardsAccounts.SuspendLayout();
      this.GrCardsCostCenters.SuspendLayout();
      this.GrCardsProjects.SuspendLayout();
      this.GrCardsBranches.SuspendLayout();
      this.GrCardsStores.SuspendLayout();
      this.GrCardsGroups.SuspendLayout();
      this.GrAgentsGroups.SuspendLayout();
      this.mGr0.SuspendLayout();
      this.mGr2.SuspendLayout();
      this.obdavoNavigationBar1.SuspendLayout();
      this.mGr3.SuspendLayout();
      this.obdavoNavigationBar2.SuspendLayout();
      this.GrHrCards.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvHrCards)).BeginInit();
      this.GrSalarySlip.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.TvSalarySip)).BeginInit();
      this.SuspendLayout();
      //
      // BtnClose
      //
      this.BtnClose.Location = new System.Drawing.Point(788, 631);
      //
      // BtnDelete
      //
      this.BtnDelete.Location = new System.Drawing.Point(694, 631);
      //
      // BtnUpdate
      //
      this.BtnUpdate.Location = new System.Drawing.Point(600, 631);
      //
      // BtnNew
      //
      this.BtnNew.Location = new System.Drawing.Point(506, 631);
      //
      // BtnInsert
      //
      this.BtnInsert.Location = new System.Drawing.Point(412, 631);
      //
      // BtnPrint
      //
      this.BtnPrint.Location = new System.Drawing.Point(312, 631);
      //
      // TxName
      //
      this.TxName.ActivateAltAction = false;
      this.TxName.CharsList = "";
      this.TxName.ClearOnNew = true;
      this.TxName.Id = EncodedStrings.Get(1213036);
      this.TxName.IsNeeded = true;
      this.TxName.IsUnique = true;
      this.TxName.LabelAreaWidthTemplate = EncodedStrings.Get(105874);
      this.TxName.LabelText = EncodedStrings.Get(106930);
      this.TxName.LabelTip = "";
      this.TxName.Location = new System.Drawing.Point(10, 9);
      this.TxName.MaxLength = 256;
      this.TxName.Name = EncodedStrings.Get(99424);
      this.TxName.RelatedLabel = null;
      this.TxName.ReserveWord = "";
      this.TxName.SaveInField = EncodedStrings.Get(106910);
      this.TxName.Size = new System.Drawing.Size(321, 21);
      this.TxName.TabIndex = 4;
      this.TxName.TextEditorWidth = 216;
      this.TxName.ValueEquation = "";
      this.TxName.Word = EncodedStrings.Get(106930);
      //
      // securityComboBox1
      //
      this.securityComboBox1.DrawMode = System.Windows.Forms.DrawMode.Normal;
      this.securityComboBox1.DroppedDown = false;
      this.securityComboBox1.Editable = false;
      this.securityComboBox1.FormatInfo = null;
      this.securityComboBox1.FormatString = "";
      this.securityComboBox1.FormattingEnabled = false;
      this.securityComboBox1.Id = EncodedStrings.Get(1213112);
      this.securityComboBox1.ItemHeight = 23;
      this.securityComboBox1.LabelAreaWidthTemplate = EncodedStrings.Get(104786);
      this.securityComboBox1.LabelText = EncodedStrings.Get(99844);
      this.securityComboBox1.Location = new System.Drawing.Point(356, 9);
      this.securityComboBox1.Name = EncodedStrings.Get(99864);
      this.securityComboBox1.Size = new System.Drawing.Size(195, 21);
      this.securityComboBox1.Sorted = false;
      this.securityComboBox1.TabIndex = 17;
      this.securityComboBox1.TabStop = false;
      this.securityComboBox1.TextEditorWidth = 107;
      //
      // xtrDataText1
      //
      this.xtrDataText1.ActivateAltAction = false;
      this.xtrDataText1.CharsList = "";
      this.xtrDataText1.ClearOnNew = true;
      this.xtrDataText1.Id = EncodedStrings.Get(1213188);
      this.xtrDataText1.IsNeeded = false;
      this.xtrDataText1.IsUnique = true;
      this.xtrDataText1.LabelAreaWidthTemplate = EncodedStrings.Get(104786);
      this.xtrDataText1.LabelText = EncodedStrings.Get(93508);
      this.xtrDataText1.LabelTip = "";
      this.xtrDataText1.Location = new System.Drawing.Point(8, 15);
      this.xtrDataText1.MaxLength = 256;
      this.xtrDataText1.Name = EncodedStrings.Get(100398);
      this.xtrDataText1.RelatedLabel = null;
      this.xtrDataText1.ReserveWord = "";
      this.xtrDataText1.SaveInField = EncodedStrings.Get(903846);
      this.xtrDataText1.Size = new System.Drawing.Size(321, 21);
      this.xtrDataText1.TabIndex = 4;
      this.xtrDataText1.TextEditorWidth = 216;
      this.xtrDataText1.ValueEquation = "";
      this.xtrDataText1.Word = EncodedStrings.Get(93508);
      //
      // ChkUser
      //
      this.ChkUser.CommandKey = "";
      this.ChkUser.DefaultValue = false;
      this.ChkUser.Id = EncodedStrings.Get(1213264);
      this.ChkUser.Location = new System.Drawing.Point(383, 39);
      this.ChkUser.Name = EncodedStrings.Get(1213340);
      this.ChkUser.SaveInField = EncodedStrings.Get(1213358);
      this.ChkUser.Size = new System.Drawing.Size(135, 21);
      this.ChkUser.TabIndex = 24;
      this.ChkUser.Text = EncodedStrings.Get(1213374);
      this.ChkUser.Value = 0;
      this.ChkUser.Word = EncodedStrings.Get(1213374);
      this.ChkUser.CheckedChanged += new System.EventHandler(this.ChkUser_CheckedChanged);
      //
      // nV1
      //
      this.nV1.BackColor = System.Drawing.Color.Transparent;
      this.nV1.Controls.Add(this.TgbGeneral);
      this.nV1.Controls.Add(this.separator1);
      this.nV1.Controls.Add(this.TgbCards);
      this.nV1.Controls.Add(this.separator4);
      this.nV1.Controls.Add(this.TgbRules);
      this.nV1.Controls.Add(this.separator2);
      this.nV1.Controls.Add(this.TgbBills);
      this.nV1.Controls.Add(this.separator3);
      this.nV1.Controls.Add(this.TgbTransactions);
      this.nV1.Controls.Add(this.separator5);
      this.nV1.Controls.Add(this.TgbReports);
      this.nV1.Controls.Add(this.separator6);
      this.nV1.Controls.Add(this.TgbPrices);
      this.nV1.Controls.Add(this.separator7);
      this.nV1.Controls.Add(this.obdavoToggleButton1);
      this.nV1.Controls.Add(this.separator8);
      this.nV1.Controls.Add(this.BtInitialInfo);
      this.nV1.Controls.Add(this.SrpInitialInfo);
      this.nV1.Controls.Add(this.obdavoToggleButton6);
      this.nV1.Controls.Add(this.separator19);
      this.nV1.Id = EncodedStrings.Get(1213396);
      this.nV1.Location = new System.Drawing.Point(2, 16);
      this.nV1.Name = EncodedStrings.Get(1213472);
      this.nV1.Size = new System.Drawing.Size(127, 535);
      this.nV1.TabIndex = 25;
      this.nV1.Text = EncodedStrings.Get(185034);
      this.nV1.UseTabToNavigate = false;
      this.nV1.UseVisualThemeForBackground = false;
      this.nV1.WrapNavigation = false;
      //
      // TgbGeneral
      //
      this.TgbGeneral.Id = EncodedStrings.Get(1213482);
      this.TgbGeneral.Location = new System.Drawing.Point(2, 2);
      this.TgbGeneral.MyGroupBox = this.GrGenerals;
      this.TgbGeneral.Name = EncodedStrings.Get(1213558);
      this.TgbGeneral.Pressed = true;
      this.TgbGeneral.RadioGroupName = EncodedStrings.Get(184638);
      this.TgbGeneral.Size = new System.Drawing.Size(123, 28);
      this.TgbGeneral.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(EncodedStrings.Get(32664), ((System.Drawing.Image)(resources.GetObject(EncodedStrings.Get(1213582)))))});
      this.TgbGeneral.TabIndex = 5;
      this.TgbGeneral.Text = EncodedStrings.Get(185306);
      this.TgbGeneral.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TgbGeneral.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TgbGeneral.Word = EncodedStrings.Get(185306);
      //
      // GrGenerals
      //
      this.GrGenerals.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GrGenerals.BackColor = System.Drawing.Color.Transparent;
      this.GrGenerals.Controls.Add(this.SrhMainGroup);
      this.GrGenerals.Controls.Add(this.obdavoSplitContainer1);
      this.GrGenerals.Controls.Add(this.xtrDataText1);
      this.GrGenerals.Location = new System.Drawing.Point(132, 12);
      this.GrGenerals.Name = EncodedStrings.Get(1213644);
      this.GrGenerals.RelatedControl = this.TgbGeneral;
      this.GrGenerals.ReplasmentLabel = "";
      this.GrGenerals.Size = new System.Drawing.Size(732, 547);
      this.GrGenerals.TabIndex = 27;
      this.GrGenerals.TabStop = false;
      this.GrGenerals.Word = "";
      //
      // SrhMainGroup
      //
      this.SrhMainGroup.ClearOnNew = true;
      this.SrhMainGroup.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
      this.SrhMainGroup.DefaultValue = "";
      this.SrhMainGroup.Id = EncodedStrings.Get(1213668);
      this.SrhMainGroup.IsNeeded = false;
      this.SrhMainGroup.IsUnique = false;
      this.SrhMainGroup.LabelAreaWidthTemplate = EncodedStrings.Get(104786);
      this.SrhMainGroup.LabelText = EncodedStrings.Get(111396);
      this.SrhMainGroup.LabelTip = "";
      this.SrhMainGroup.Location = new System.Drawing.Point(8, 43);
      this.SrhMainGroup.MaxLength = 256;
      this.SrhMainGroup.Name = EncodedStrings.Get(1087362);
      this.SrhMainGroup.RelatedLabel = null;
      this.SrhMainGroup.SaveInField = EncodedStrings.Get(106864);
      this.SrhMainGroup.SearchAutoType = Dalratra.Classes.ICardType.UsersGroups;
      this.SrhMainGroup.SearchCondition = "";
      this.SrhMainGroup.SearchType = Dalratra.Controls.SearchType.Normal;
      this.SrhMainGroup.Size = new System.Drawing.Size(321, 21);
      this.SrhMainGroup.TabIndex = 28;
      this.SrhMainGroup.Text = EncodedStrings.Get(3296);
      this.SrhMainGroup.TextEditorWidth = 204;
      this.SrhMainGroup.Value = "";
      this.SrhMainGroup.ValueEquation = "";
      this.SrhMainGroup.Word = EncodedStrings.Get(111396);
      this.SrhMainGroup.ValueChanged += new System.EventHandler(this.SrhMainGroup_ValueChanged);
      //
      // obdavoSplitContainer1
      //
      this.obdavoSplitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
      this.obdavoSplitContainer1.Location = new System.Drawing.Point(5, 67);
      this.obdavoSplitContainer1.Name = EncodedStrings.Get(160622);
      //
      // obdavoSplitContainer1.Panel1
      //
      this.obdavoSplitContainer1.Panel1.Controls.Add(this.TvOptn);
      this.obdavoSplitContainer1.Panel1.Controls.Add(this.obdavoLabel1);
      this.obdavoSplitContainer1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.obdavoSplitContainer1.Panel1Word = "";
      //
      // obdavoSplitContainer1.Panel2
      //
      this.obdavoSplitContainer1.Panel2.Controls.Add(this.TvMnus);
      this.obdavoSplitContainer1.Panel2.Controls.Add(this.obdavoLabel2);
      this.obdavoSplitContainer1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.obdavoSplitContainer1.Panel2Word = "";
      this.obdavoSplitContainer1.Size = new System.Drawing.Size(722, 473);
      this.obdavoSplitContainer1.SplitterDistance = 361;
      this.obdavoSplitContainer1.TabIndex = 27;
      //
      // TvOptn
      //
      this.TvOptn.CheckBoxes = true;
      this.TvOptn.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TvOptn.ImageIndex = 0;
      this.TvOptn.Location = new System.Drawing.Point(0, 20);
      this.TvOptn.Name = EncodedStrings.Get(1175076);
      this.TvOptn.SelectedImageIndex = 0;
      this.TvOptn.Size = new System.Drawing.Size(361, 453);
      this.TvOptn.TabIndex = 25;
      this.TvOptn.AfterCheck += new System.Windows.Forms.TreeViewEventHandler(this.TvOptn_AfterCheck);
      //
      // obdavoLabel1
      //
      this.obdavoLabel1.AutoSize = false;
      this.obdavoLabel1.Dock = System.Windows.Forms.DockStyle.Top;
      this.obdavoLabel1.Id = EncodedStrings.Get(1213744);
      this.obdavoLabel1.Location = new System.Drawing.Point(0, 0);
      this.obdavoLabel1.Name = EncodedStrings.Get(105316);
      this.obdavoLabel1.Size = new System.Drawing.Size(361, 20);
      this.obdavoLabel1.TabIndex = 24;
      this.obdavoLabel1.Text = EncodedStrings.Get(59772);
      this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.obdavoLabel1.Word = EncodedStrings.Get(59772);
      //
      // TvMnus
      //
      this.TvMnus.CheckBoxes = true;
      this.TvMnus.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TvMnus.ImageIndex = 0;
      this.TvMnus.Location = new System.Drawing.Point(0, 20);
      this.TvMnus.Name = EncodedStrings.Get(1175168);
      this.TvMnus.SelectedImageIndex = 0;
      this.TvMnus.Size = new System.Drawing.Size(357, 453);
      this.TvMnus.TabIndex = 26;
      //
      // obdavoLabel2
      //
      this.obdavoLabel2.AutoSize = false;
      this.obdavoLabel2.Dock = System.Windows.Forms.DockStyle.Top;
      this.obdavoLabel2.Id = EncodedStrings.Get(1213820);
      this.obdavoLabel2.Location = new System.Drawing.Point(0, 0);
      this.obdavoLabel2.Name = EncodedStrings.Get(105426);
      this.obdavoLabel2.Size = new System.Drawing.Size(357, 20);
      this.obdavoLabel2.TabIndex = 25;
      this.obdavoLabel2.Text = EncodedStrings.Get(170406);
      this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
      this.obdavoLabel2.Word = EncodedStrings.Get(170406);
      //
      // separator1
      //
      this.separator1.Id = EncodedStrings.Get(1213896);
      this.separator1.Location = new System.Drawing.Point(2, 32);
      this.separator1.Name = EncodedStrings.Get(33008);
      this.separator1.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      this.separator1.Size = new System.Drawing.Size(123, 5);
      this.separator1.TabIndex = 6;
      //
      // TgbCards
      //
      this.TgbCards.Id = EncodedStrings.Get(1213972);
      this.TgbCards.Location = new System.Drawing.Point(2, 39);
      this.TgbCards.MyGroupBox = this.GrCards;
      this.TgbCards.Name = EncodedStrings.Get(1214048);
      this.TgbCards.RadioGroupName = EncodedStrings.Get(184638);
      this.TgbCards.Size = new System.Drawing.Size(123, 28);
      this.TgbCards.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(EncodedStrings.Get(32664), global::Dalratra.Properties.Resources.Pic066)});
      this.TgbCards.TabIndex = 1;
      this.TgbCards.Text = EncodedStrings.Get(50260);
      this.TgbCards.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TgbCards.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TgbCards.Word = EncodedStrings.Get(50260);
      //
      // GrCards
      //
      this.GrCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GrCards.BackColor = System.Drawing.Color.Transparent;
      this.GrCards.Controls.Add(this.TvCards);
      this.GrCards.Location = new System.Drawing.Point(132, 12);
      this.GrCards.Name = EncodedStrings.Get(1134790);
      this.GrCards.RelatedControl = this.TgbCards;
      this.GrCards.ReplasmentLabel = "";
      this.GrCards.Size = new System.Drawing.Size(732, 547);
      this.GrCards.TabIndex = 26;
      this.GrCards.TabStop = false;
      this.GrCards.Visible = false;
      this.GrCards.Word = "";
      //
      // TvCards
      //
      this.TvCards.AfectRowSaveEvent = false;
      this.TvCards.AllowAddRows = false;
      this.TvCards.AllowDeleteRows = false;
      this.TvCards.AllowRemoveSeparateCol = true;
      this.TvCards.AllowUserToSortData = true;
      this.TvCards.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TvCards.AutoLoadData = false;
      this.TvCards.AutoRecalculate = true;
      this.TvCards.AutoSaveData = false;
      this.TvCards.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.TvCards.BackColorOddRows = System.Drawing.Color.White;
      this.TvCards.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
      this.TvCards.ClearOnNew = true;
      this.TvCards.Color_CurrentCell = System.Drawing.Color.Empty;
      this.TvCards.Color_HoverCell = System.Drawing.Color.Empty;
      this.TvCards.CurrencyField = "";
      this.TvCards.CustomShowSource = "";
      this.TvCards.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.TvCards.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.TvCards.EndEditByArrows = true;
      this.TvCards.Header.Height = 20;
      this.TvCards.IsNeeded = true;
      this.TvCards.Location = new System.Drawing.Point(7, 16);
      this.TvCards.MainField = EncodedStrings.Get(20124);
      this.TvCards.MinRowsCount = 0;
      this.TvCards.Name = EncodedStrings.Get(1214068);
      this.TvCards.NeedToSetChange = true;
      this.TvCards.ProcessEnter = false;
      this.TvCards.ProcessTab = false;
      this.TvCards.RecordGuideField = EncodedStrings.Get(1246);
      this.TvCards.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowText;
      this.TvCards.SaveinTable = EncodedStrings.Get(1175430);
      this.TvCards.ShowControlsInAllCells = false;
      this.TvCards.ShowNumbers = true;
      this.TvCards.ShowUnifyWidthMenu = true;
      this.TvCards.Size = new System.Drawing.Size(716, 522);
      this.TvCards.TabIndex = 0;
      this.TvCards.UniqueRowKey = false;
      this.TvCards.UseProgramStyle = true;
      this.TvCards.WindowKey = "";
      this.TvCards.Word = "";
      //
      // separator4
      //
      this.separator4.Id = EncodedStrings.Get(1214086);
      this.separator4.Location = new System.Drawing.Point(2, 69);
      this.separator4.Name = EncodedStrings.Get(38152);
      this.separator4.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      this.separator4.Size = new System.Drawing.Size(123, 5);
      this.separator4.TabIndex = 7;
      //
      // TgbRules
      //
      this.TgbRules.Id = EncodedStrings.Get(1214162);
      this.TgbRules.Location = new System.Drawing.Point(2, 76);
      this.TgbRules.MyGroupBox = this.GrBonds;
      this.TgbRules.Name = EncodedStrings.Get(1214238);
      this.TgbRules.RadioGroupName = EncodedStrings.Get(184638);
      this.TgbRules.Size = new System.Drawing.Size(123, 28);
      this.TgbRules.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(EncodedStrings.Get(32664), global::Dalratra.Properties.Resources.BondsSmall)});
      this.TgbRules.TabIndex = 8;
      this.TgbRules.Text = EncodedStrings.Get(52250);
      this.TgbRules.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TgbRules.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TgbRules.Word = EncodedStrings.Get(52250);
      //
      // GrBonds
      //
      this.GrBonds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GrBonds.BackColor = System.Drawing.Color.Transparent;
      this.GrBonds.Controls.Add(this.TvBonds);
      this.GrBonds.Location = new System.Drawing.Point(132, 12);
      this.GrBonds.Name = EncodedStrings.Get(52232);
      this.GrBonds.RelatedControl = this.TgbRules;
      this.GrBonds.ReplasmentLabel = "";
      this.GrBonds.Size = new System.Drawing.Size(732, 547);
      this.GrBonds.TabIndex = 28;
      this.GrBonds.TabStop = false;
      this.GrBonds.Visible = false;
      this.GrBonds.Word = "";
      //
      // TvBonds
      //
      this.TvBonds.AfectRowSaveEvent = false;
      this.TvBonds.AllowAddRows = false;
      this.TvBonds.AllowDeleteRows = false;
      this.TvBonds.AllowRemoveSeparateCol = true;
      this.TvBonds.AllowUserToSortData = true;
      this.TvBonds.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TvBonds.AutoLoadData = false;
      this.TvBonds.AutoRecalculate = true;
      this.TvBonds.AutoSaveData = false;
      this.TvBonds.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.TvBonds.BackColorOddRows = System.Drawing.Color.White;
      this.TvBonds.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
      this.TvBonds.ClearOnNew = true;
      this.TvBonds.Color_CurrentCell = System.Drawing.Color.Empty;
      this.TvBonds.Color_HoverCell = System.Drawing.Color.Empty;
      this.TvBonds.CurrencyField = "";
      this.TvBonds.CustomShowSource = "";
      this.TvBonds.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.TvBonds.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.TvBonds.EndEditByArrows = true;
      this.TvBonds.Header.Height = 20;
      this.TvBonds.IsNeeded = true;
      this.TvBonds.Location = new System.Drawing.Point(7, 16);
      this.TvBonds.MainField = EncodedStrings.Get(20124);
      this.TvBonds.MinRowsCount = 0;
      this.TvBonds.Name = EncodedStrings.Get(250708);
      this.TvBonds.NeedToSetChange = true;
      this.TvBonds.ProcessEnter = false;
      this.TvBonds.ProcessTab = false;
      this.TvBonds.RecordGuideField = EncodedStrings.Get(1246);
      this.TvBonds.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowText;
      this.TvBonds.SaveinTable = EncodedStrings.Get(1175642);
      this.TvBonds.ShowControlsInAllCells = false;
      this.TvBonds.ShowNumbers = true;
      this.TvBonds.ShowUnifyWidthMenu = true;
      this.TvBonds.Size = new System.Drawing.Size(716, 522);
      this.TvBonds.TabIndex = 0;
      this.TvBonds.UniqueRowKey = false;
      this.TvBonds.UseProgramStyle = true;
      this.TvBonds.WindowKey = "";
      this.TvBonds.Word = "";
      //
      // separator2
      //
      this.separator2.Id = EncodedStrings.Get(1214258);
      this.separator2.Location = new System.Drawing.Point(2, 106);
      this.separator2.Name = EncodedStrings.Get(35222);
      this.separator2.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      this.separator2.Size = new System.Drawing.Size(123, 5);
      this.separator2.TabIndex = 9;
      //
      // TgbBills
      //
      this.TgbBills.Id = EncodedStrings.Get(1214334);
      this.TgbBills.Location = new System.Drawing.Point(2, 113);
      this.TgbBills.MyGroupBox = this.GrBills;
      this.TgbBills.Name = EncodedStrings.Get(1214410);
      this.TgbBills.RadioGroupName = EncodedStrings.Get(184638);
      this.TgbBills.Size = new System.Drawing.Size(123, 28);
      this.TgbBills.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(EncodedStrings.Get(32664), global::Dalratra.Properties.Resources.SmallBill)});
      this.TgbBills.TabIndex = 10;
      this.TgbBills.Text = EncodedStrings.Get(39818);
      this.TgbBills.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TgbBills.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TgbBills.Word = EncodedStrings.Get(39818);
      //
      // GrBills
      //
      this.GrBills.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GrBills.BackColor = System.Drawing.Color.Transparent;
      this.GrBills.Controls.Add(this.obdavoSplitContainer2);
      this.GrBills.Location = new System.Drawing.Point(132, 12);
      this.GrBills.Name = EncodedStrings.Get(1175810);
      this.GrBills.RelatedControl = this.TgbBills;
      this.GrBills.ReplasmentLabel = "";
      this.GrBills.Size = new System.Drawing.Size(732, 547);
      this.GrBills.TabIndex = 29;
      this.GrBills.TabStop = false;
      this.GrBills.Visible = false;
      this.GrBills.Word = "";
      //
      // obdavoSplitContainer2
      //
      this.obdavoSplitContainer2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.obdavoSplitContainer2.BackColor = System.Drawing.Color.Transparent;
      this.obdavoSplitContainer2.Location = new System.Drawing.Point(7, 13);
      this.obdavoSplitContainer2.Name = EncodedStrings.Get(1058892);
      this.obdavoSplitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
      //
      // obdavoSplitContainer2.Panel1
      //
      this.obdavoSplitContainer2.Panel1.Controls.Add(this.TvBills);
      this.obdavoSplitContainer2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.obdavoSplitContainer2.Panel1Word = "";
      //
      // obdavoSplitContainer2.Panel2
      //
      this.obdavoSplitContainer2.Panel2.Controls.Add(this.TvPOS);
      this.obdavoSplitContainer2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
      this.obdavoSplitContainer2.Panel2Word = "";
      this.obdavoSplitContainer2.Size = new System.Drawing.Size(719, 527);
      this.obdavoSplitContainer2.SplitterDistance = 259;
      this.obdavoSplitContainer2.TabIndex = 1;
      //
      // TvBills
      //
      this.TvBills.AfectRowSaveEvent = false;
      this.TvBills.AllowAddRows = false;
      this.TvBills.AllowDeleteRows = false;
      this.TvBills.AllowRemoveSeparateCol = true;
      this.TvBills.AllowUserToSortData = true;
      this.TvBills.AutoLoadData = false;
      this.TvBills.AutoRecalculate = true;
      this.TvBills.AutoSaveData = false;
      this.TvBills.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.TvBills.BackColorOddRows = System.Drawing.Color.White;
      this.TvBills.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
      this.TvBills.ClearOnNew = true;
      this.TvBills.Color_CurrentCell = System.Drawing.Color.Empty;
      this.TvBills.Color_HoverCell = System.Drawing.Color.Empty;
      this.TvBills.CurrencyField = "";
      this.TvBills.CustomShowSource = "";
      this.TvBills.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.TvBills.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.TvBills.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TvBills.EndEditByArrows = true;
      this.TvBills.Header.Height = 20;
      this.TvBills.IsNeeded = true;
      this.TvBills.Location = new System.Drawing.Point(0, 0);
      this.TvBills.MainField = EncodedStrings.Get(20124);
      this.TvBills.MinRowsCount = 0;
      this.TvBills.Name = EncodedStrings.Get(241670);
      this.TvBills.NeedToSetChange = true;
      this.TvBills.ProcessEnter = false;
      this.TvBills.ProcessTab = false;
      this.TvBills.RecordGuideField = EncodedStrings.Get(1246);
      this.TvBills.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowText;
      this.TvBills.SaveinTable = EncodedStrings.Get(1175846);
      this.TvBills.ShowControlsInAllCells = false;
      this.TvBills.ShowNumbers = true;
      this.TvBills.ShowUnifyWidthMenu = true;
      this.TvBills.Size = new System.Drawing.Size(719, 259);
      this.TvBills.TabIndex = 0;
      this.TvBills.UniqueRowKey = false;
      this.TvBills.UseProgramStyle = true;
      this.TvBills.WindowKey = "";
      this.TvBills.Word = "";
      //
      // TvPOS
      //
      this.TvPOS.AfectRowSaveEvent = false;
      this.TvPOS.AllowAddRows = false;
      this.TvPOS.AllowDeleteRows = false;
      this.TvPOS.AllowRemoveSeparateCol = true;
      this.TvPOS.AllowUserToSortData = true;
      this.TvPOS.AutoLoadData = false;
      this.TvPOS.AutoRecalculate = true;
      this.TvPOS.AutoSaveData = false;
      this.TvPOS.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.TvPOS.BackColorOddRows = System.Drawing.Color.White;
      this.TvPOS.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
      this.TvPOS.ClearOnNew = true;
      this.TvPOS.Color_CurrentCell = System.Drawing.Color.Empty;
      this.TvPOS.Color_HoverCell = System.Drawing.Color.Empty;
      this.TvPOS.CurrencyField = "";
      this.TvPOS.CustomShowSource = "";
      this.TvPOS.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.TvPOS.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.TvPOS.Dock = System.Windows.Forms.DockStyle.Fill;
      this.TvPOS.EndEditByArrows = true;
      this.TvPOS.Header.Height = 20;
      this.TvPOS.IsNeeded = true;
      this.TvPOS.Location = new System.Drawing.Point(0, 0);
      this.TvPOS.MainField = EncodedStrings.Get(20124);
      this.TvPOS.MinRowsCount = 0;
      this.TvPOS.Name = EncodedStrings.Get(1214430);
      this.TvPOS.NeedToSetChange = true;
      this.TvPOS.ProcessEnter = false;
      this.TvPOS.ProcessTab = false;
      this.TvPOS.RecordGuideField = EncodedStrings.Get(1246);
      this.TvPOS.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.RowText;
      this.TvPOS.SaveinTable = EncodedStrings.Get(1175846);
      this.TvPOS.ShowControlsInAllCells = false;
      this.TvPOS.ShowNumbers = true;
      this.TvPOS.ShowUnifyWidthMenu = true;
      this.TvPOS.Size = new System.Drawing.Size(719, 264);
      this.TvPOS.TabIndex = 1;
      this.TvPOS.UniqueRowKey = false;
      this.TvPOS.UseProgramStyle = true;
      this.TvPOS.WindowKey = "";
      this.TvPOS.Word = "";
      //
      // separator3
      //
      this.separator3.Id = EncodedStrings.Get(1214444);
      this.separator3.Location = new System.Drawing.Point(2, 143);
      this.separator3.Name = EncodedStrings.Get(35976);
      this.separator3.Orientation = Elegant.Ui.SeparatorOrientation.Horizontal;
      this.separator3.Size = new System.Drawing.Size(123, 5);
      this.separator3.TabIndex = 11;
      //
      // TgbTransactions
      //
      this.TgbTransactions.Id = EncodedStrings.Get(1214520);
      this.TgbTransactions.Location = new System.Drawing.Point(2, 150);
      this.TgbTransactions.MyGroupBox = this.GrTransactions;
      this.TgbTransactions.Name = EncodedStrings.Get(1214596);
      this.TgbTransactions.RadioGroupName = EncodedStrings.Get(184638);
      this.TgbTransactions.Size = new System.Drawing.Size(123, 28);
      this.TgbTransactions.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage(EncodedStrings.Get(32664), global::Dalratra.Properties.Resources.Pic003)});
      this.TgbTransactions.TabIndex = 12;
      this.TgbTransactions.Text = EncodedStrings.Get(1061574);
      this.TgbTransactions.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.TgbTransactions.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
      this.TgbTransactions.Word = EncodedStrings.Get(1061574);
      //
      // GrTransactions
      //
      this.GrTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.GrTransactions.BackColor = System.Drawing.Color.Transparent;
      this.GrTransactions.Controls.Add(this.TvTransactions);
      this.GrTransactions.Location = new System.Drawing.Point(132, 12);
      this.GrTransactions.Name = EncodedStrings.Get(1214630);
      this.GrTransactions.RelatedControl = this.TgbTransactions;
      this.GrTransactions.ReplasmentLabel = "";
      this.GrTransactions.Size = new System.Drawing.Size(732, 547);
      this.GrTransactions.TabIndex = 30;
      this.GrTransactions.TabStop = false;
      this.GrTransactions.Visible = false;
      this.GrTransactions.Word = "";
      //
      // TvTransactions
      //
      this.TvTransactions.AfectRowSaveEvent = false;
      this.TvTransactions.AllowAddRows = false;
      this.TvTransactions.AllowDeleteRows = false;
      this.TvTransactions.AllowRemoveSeparateCol = true;
      this.TvTransactions.AllowUserToSortData = true;
      this.TvTransactions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
      this.TvTransactions.AutoLoadData = false;
      this.TvTransactions.AutoRecalculate = true;
      this.TvTransactions.AutoSaveData = false;
      this.TvTransactions.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
      this.TvTransactions.BackColorOddRows = System.Drawing.Color.White;
      this.TvTransactions.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
      this.TvTransactions.ClearOnNew = true;
      this.TvTransactions.Color_CurrentCell = System.Drawing.Color.Empty;
      this.TvTransactions.Color_HoverCell = System.Drawing.Color.Empty;
      this.TvTransactions.CurrencyField = "";
      this.TvTransactions.CustomShowSource = "";
      this.TvTransactions.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
      this.TvTransactions.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
      this.TvTransactions.EndEditByArrows = true;
      this.TvTransactions.Header.Height = 20;
      this.InitializeComponentPart2();
      this.InitializeComponentPart3();
      this.InitializeComponentPart4();
    }
  }
}
