using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Manufacture
{
    partial class ProductionOrderTypes : FormDataEntryXtra
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl PnlFields;
        internal Controls.Explorer.StyledCheckBoxes ChkFields;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        internal Controls.Explorer.StyledCheckBoxes ChkOptions;
        private XtrDataText xtrDataText1;
        private XtrDataText xtrDataText2;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        internal XtrSearchData SrhStore;
        private Controls.Ribbon.ObdavoLabel obdavoLabel3;
        internal XtrSearchData xtrSearchData2;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        internal XtrSearchData xtrSearchData1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbStores;
        private XtrEnterDataGrid TvStores;
        private Controls.Ribbon.ObdavoLabel obdavoLabel4;
        internal XtrSearchData xtrSearchData3;


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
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
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            TabMain = new Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            TbLst = new Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            TbConsts1 = new Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            obdavoLabel4 = new Controls.Ribbon.ObdavoLabel();
            xtrSearchData3 = new Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel3 = new Controls.Ribbon.ObdavoLabel();
            xtrSearchData2 = new Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel2 = new Controls.Ribbon.ObdavoLabel();
            xtrSearchData1 = new Controls.EnterDataXtra.XtrSearchData();
            obdavoLabel1 = new Controls.Ribbon.ObdavoLabel();
            SrhStore = new Controls.EnterDataXtra.XtrSearchData();
            PnlFields = new Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            ChkFields = new Controls.Explorer.StyledCheckBoxes();
            TbOptions2 = new Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            ChkOptions = new Controls.Explorer.StyledCheckBoxes();
            TbStores = new Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            TvStores = new Controls.EnterDataXtra.XtrEnterDataGrid();
            xtrDataText1 = new Controls.EnterDataXtra.XtrDataText();
            xtrDataText2 = new Controls.EnterDataXtra.XtrDataText();
            ((System.ComponentModel.ISupportInitialize)(Errp)).BeginInit();
            TabMain.SuspendLayout();
            TbLst.SuspendLayout();
            TbConsts1.SuspendLayout();
            PnlFields.SuspendLayout();
            TbOptions2.SuspendLayout();
            TbStores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)TvStores).BeginInit();
            SuspendLayout();
            // 
            // BtnClose
            // 
            BtnClose.Location = new System.Drawing.Point(677, 402);
            // 
            // BtnDelete
            // 
            BtnDelete.Location = new System.Drawing.Point(583, 402);
            // 
            // BtnUpdate
            // 
            BtnUpdate.Location = new System.Drawing.Point(489, 402);
            // 
            // BtnNew
            // 
            BtnNew.Location = new System.Drawing.Point(395, 402);
            // 
            // BtnInsert
            // 
            BtnInsert.Location = new System.Drawing.Point(301, 402);
            // 
            // BtnPrint
            // 
            BtnPrint.Location = new System.Drawing.Point(679, 372);
            // 
            // TabMain
            // 
            TabMain.AllowMinimize = false;
            TabMain.AssociatedSplitter = null;
            TabMain.AutoSetDock = false;
            TabMain.BackColor = System.Drawing.Color.Transparent;
            TabMain.CaptionFont = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TabMain.CaptionHeight = 27;
            TabMain.ChangeOnIconClick = false;
            TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TabMain.Controls.Add(TbLst);
            TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TabMain.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TabMain.Dock = System.Windows.Forms.DockStyle.Left;
            TabMain.ForeColor = System.Drawing.SystemColors.ControlText;
            TabMain.Image = null;
            TabMain.IsExpand = true;
            TabMain.Location = new System.Drawing.Point(0, 0);
            TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            TabMain.Name = Dalratra.Methods.StringTable.Get(155412);
            TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TabMain.ShowExpandIcon = true;
            TabMain.ShowXPanderPanelProfessionalStyle = true;
            TabMain.Size = new System.Drawing.Size(286, 432);
            TabMain.TabIndex = 35;
            TabMain.Text = Dalratra.Methods.StringTable.Get(51102);
            TabMain.ToolTipTextCloseIcon = null;
            TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            TabMain.ToolTipTextExpandIconPanelExpanded = null;
            TabMain.Word = Dalratra.Methods.StringTable.Get(51102);
            // 
            // TbLst
            // 
            TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbLst.Controls.Add(TbConsts1);
            TbLst.Controls.Add(PnlFields);
            TbLst.Controls.Add(TbOptions2);
            TbLst.Controls.Add(TbStores);
            TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            TbLst.GradientBackground = System.Drawing.Color.Empty;
            TbLst.Location = new System.Drawing.Point(0, 28);
            TbLst.Name = Dalratra.Methods.StringTable.Get(155430);
            TbLst.PanelColors = null;
            TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbLst.ShowExpandIcon = true;
            TbLst.Size = new System.Drawing.Size(286, 403);
            TbLst.TabIndex = 0;
            TbLst.Text = Dalratra.Methods.StringTable.Get(155444);
            // 
            // TbConsts1
            // 
            TbConsts1.AllowMinimize = true;
            TbConsts1.CaptionFont = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TbConsts1.CaptionHeight = 26;
            TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbConsts1.Controls.Add(obdavoLabel4);
            TbConsts1.Controls.Add(xtrSearchData3);
            TbConsts1.Controls.Add(obdavoLabel3);
            TbConsts1.Controls.Add(xtrSearchData2);
            TbConsts1.Controls.Add(obdavoLabel2);
            TbConsts1.Controls.Add(xtrSearchData1);
            TbConsts1.Controls.Add(obdavoLabel1);
            TbConsts1.Controls.Add(SrhStore);
            TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbConsts1.Expand = true;
            TbConsts1.Font = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            TbConsts1.Image = null;
            TbConsts1.IsExpand = true;
            TbConsts1.Name = Dalratra.Methods.StringTable.Get(234650);
            TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbConsts1.Size = new System.Drawing.Size(286, 325);
            TbConsts1.TabIndex = 0;
            TbConsts1.Text = Dalratra.Methods.StringTable.Get(67434);
            TbConsts1.ToolTipTextCloseIcon = null;
            TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            TbConsts1.Word = Dalratra.Methods.StringTable.Get(67434);
            // 
            // obdavoLabel4
            // 
            obdavoLabel4.Id = Dalratra.Methods.StringTable.Get(1389718);
            obdavoLabel4.Location = new System.Drawing.Point(10, 173);
            obdavoLabel4.Name = Dalratra.Methods.StringTable.Get(192850);
            obdavoLabel4.Size = new System.Drawing.Size(131, 13);
            obdavoLabel4.TabIndex = 45;
            obdavoLabel4.Text = Methods.StringTable.Get(177902);
            obdavoLabel4.Word = Methods.StringTable.Get(177902);
            // 
            // xtrSearchData3
            // 
            xtrSearchData3.ClearOnNew = true;
            xtrSearchData3.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData3.DefaultValue = "";
            xtrSearchData3.Id = Dalratra.Methods.StringTable.Get(1389794);
            xtrSearchData3.IsNeeded = false;
            xtrSearchData3.IsUnique = false;
            xtrSearchData3.LabelAreaWidthTemplate = "";
            xtrSearchData3.LabelTip = "";
            xtrSearchData3.Location = new System.Drawing.Point(23, 189);
            xtrSearchData3.MaxLength = 256;
            xtrSearchData3.Name = Dalratra.Methods.StringTable.Get(1060800);
            xtrSearchData3.RelatedLabel = null;
            xtrSearchData3.SaveInField = Dalratra.Methods.StringTable.Get(1389870);
            xtrSearchData3.SearchAutoType = ICardType.ManufatureBillType;
            xtrSearchData3.SearchCondition = "";
            xtrSearchData3.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData3.Size = new System.Drawing.Size(222, 21);
            xtrSearchData3.TabIndex = 44;
            xtrSearchData3.Text = Dalratra.Methods.StringTable.Get(3296);
            xtrSearchData3.TextEditorWidth = 216;
            xtrSearchData3.Value = "";
            xtrSearchData3.ValueEquation = "";
            xtrSearchData3.Word = "";
            // 
            // obdavoLabel3
            // 
            obdavoLabel3.Id = Dalratra.Methods.StringTable.Get(1389918);
            obdavoLabel3.Location = new System.Drawing.Point(10, 122);
            obdavoLabel3.Name = Dalratra.Methods.StringTable.Get(193066);
            obdavoLabel3.Size = new System.Drawing.Size(131, 13);
            obdavoLabel3.TabIndex = 43;
            obdavoLabel3.Text = Methods.StringTable.Get(1389994);
            obdavoLabel3.Word = Methods.StringTable.Get(1389994);
            // 
            // xtrSearchData2
            // 
            xtrSearchData2.ClearOnNew = true;
            xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData2.DefaultValue = "";
            xtrSearchData2.Id = Dalratra.Methods.StringTable.Get(1390030);
            xtrSearchData2.IsNeeded = false;
            xtrSearchData2.IsUnique = false;
            xtrSearchData2.LabelAreaWidthTemplate = "";
            xtrSearchData2.LabelTip = "";
            xtrSearchData2.Location = new System.Drawing.Point(23, 138);
            xtrSearchData2.MaxLength = 256;
            xtrSearchData2.Name = Dalratra.Methods.StringTable.Get(1060908);
            xtrSearchData2.RelatedLabel = null;
            xtrSearchData2.SaveInField = Dalratra.Methods.StringTable.Get(1360190);
            xtrSearchData2.SearchAutoType = ICardType.TransferWithEntry;
            xtrSearchData2.SearchCondition = "";
            xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData2.Size = new System.Drawing.Size(222, 21);
            xtrSearchData2.TabIndex = 42;
            xtrSearchData2.Text = Dalratra.Methods.StringTable.Get(3296);
            xtrSearchData2.TextEditorWidth = 216;
            xtrSearchData2.Value = "";
            xtrSearchData2.ValueEquation = "";
            xtrSearchData2.Word = "";
            // 
            // obdavoLabel2
            // 
            obdavoLabel2.Id = Dalratra.Methods.StringTable.Get(1390106);
            obdavoLabel2.Location = new System.Drawing.Point(10, 76);
            obdavoLabel2.Name = Dalratra.Methods.StringTable.Get(105426);
            obdavoLabel2.Size = new System.Drawing.Size(115, 13);
            obdavoLabel2.TabIndex = 41;
            obdavoLabel2.Text = Methods.StringTable.Get(1390182);
            obdavoLabel2.Word = Methods.StringTable.Get(1390182);
            // 
            // xtrSearchData1
            // 
            xtrSearchData1.ClearOnNew = true;
            xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            xtrSearchData1.DefaultValue = "";
            xtrSearchData1.Id = Dalratra.Methods.StringTable.Get(1390214);
            xtrSearchData1.IsNeeded = false;
            xtrSearchData1.IsUnique = false;
            xtrSearchData1.LabelAreaWidthTemplate = "";
            xtrSearchData1.LabelTip = "";
            xtrSearchData1.Location = new System.Drawing.Point(23, 92);
            xtrSearchData1.MaxLength = 256;
            xtrSearchData1.Name = Dalratra.Methods.StringTable.Get(108660);
            xtrSearchData1.RelatedLabel = null;
            xtrSearchData1.SaveInField = Dalratra.Methods.StringTable.Get(1156472);
            xtrSearchData1.SearchAutoType = ICardType.BillsTypes;
            xtrSearchData1.SearchCondition = Dalratra.Methods.StringTable.Get(1390290);
            xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            xtrSearchData1.Size = new System.Drawing.Size(222, 21);
            xtrSearchData1.TabIndex = 40;
            xtrSearchData1.Text = Dalratra.Methods.StringTable.Get(3296);
            xtrSearchData1.TextEditorWidth = 216;
            xtrSearchData1.Value = "";
            xtrSearchData1.ValueEquation = "";
            xtrSearchData1.Word = "";
            // 
            // obdavoLabel1
            // 
            obdavoLabel1.Id = Dalratra.Methods.StringTable.Get(1390314);
            obdavoLabel1.Location = new System.Drawing.Point(10, 30);
            obdavoLabel1.Name = Dalratra.Methods.StringTable.Get(105316);
            obdavoLabel1.Size = new System.Drawing.Size(48, 13);
            obdavoLabel1.TabIndex = 39;
            obdavoLabel1.Text = Methods.StringTable.Get(254008);
            obdavoLabel1.Word = Methods.StringTable.Get(254008);
            // 
            // SrhStore
            // 
            SrhStore.ClearOnNew = true;
            SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            SrhStore.DefaultValue = "";
            SrhStore.Id = Dalratra.Methods.StringTable.Get(1390390);
            SrhStore.IsNeeded = true;
            SrhStore.IsUnique = false;
            SrhStore.LabelAreaWidthTemplate = "";
            SrhStore.LabelTip = "";
            SrhStore.Location = new System.Drawing.Point(23, 46);
            SrhStore.MaxLength = 256;
            SrhStore.Name = Dalratra.Methods.StringTable.Get(242530);
            SrhStore.RelatedLabel = null;
            SrhStore.SaveInField = Dalratra.Methods.StringTable.Get(1156220);
            SrhStore.SearchAutoType = ICardType.Stores;
            SrhStore.SearchCondition = "";
            SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            SrhStore.Size = new System.Drawing.Size(222, 21);
            SrhStore.TabIndex = 38;
            SrhStore.Text = Dalratra.Methods.StringTable.Get(3296);
            SrhStore.TextEditorWidth = 216;
            SrhStore.Value = "";
            SrhStore.ValueEquation = "";
            SrhStore.Word = "";
            // 
            // PnlFields
            // 
            PnlFields.AllowMinimize = true;
            PnlFields.CaptionFont = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PnlFields.CaptionHeight = 26;
            PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            PnlFields.Controls.Add(ChkFields);
            PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            PnlFields.Font = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            PnlFields.Image = null;
            PnlFields.IsExpand = false;
            PnlFields.Name = Dalratra.Methods.StringTable.Get(1163898);
            PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            PnlFields.Size = new System.Drawing.Size(286, 26);
            PnlFields.TabIndex = 1;
            PnlFields.Text = Dalratra.Methods.StringTable.Get(104052);
            PnlFields.ToolTipTextCloseIcon = null;
            PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            PnlFields.Word = Dalratra.Methods.StringTable.Get(104052);
            // 
            // ChkFields
            // 
            ChkFields.CheckBoxes = true;
            ChkFields.DefaultValue = new string[0];
            ChkFields.Dock = System.Windows.Forms.DockStyle.Fill;
            ChkFields.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            ChkFields.LineAfter = -1;
            ChkFields.LineBefore = -1;
            ChkFields.Location = new System.Drawing.Point(1, 26);
            ChkFields.Name = Dalratra.Methods.StringTable.Get(395312);
            ChkFields.RightToLeftLayout = true;
            ChkFields.SaveInField = Dalratra.Methods.StringTable.Get(104052);
            ChkFields.ShowItemToolTips = true;
            ChkFields.Size = new System.Drawing.Size(284, 325);
            ChkFields.TabIndex = 0;
            ChkFields.UseCompatibleStateImageBehavior = false;
            ChkFields.Value = "";
            ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbOptions2
            // 
            TbOptions2.AllowMinimize = true;
            TbOptions2.CaptionFont = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TbOptions2.CaptionHeight = 26;
            TbOptions2.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbOptions2.Controls.Add(ChkOptions);
            TbOptions2.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbOptions2.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbOptions2.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbOptions2.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbOptions2.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbOptions2.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions2.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbOptions2.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions2.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbOptions2.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbOptions2.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbOptions2.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbOptions2.Font = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            TbOptions2.Image = null;
            TbOptions2.IsExpand = false;
            TbOptions2.Name = Dalratra.Methods.StringTable.Get(240094);
            TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbOptions2.Size = new System.Drawing.Size(286, 26);
            TbOptions2.TabIndex = 2;
            TbOptions2.Text = Dalratra.Methods.StringTable.Get(155510);
            TbOptions2.ToolTipTextCloseIcon = null;
            TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            TbOptions2.Word = Dalratra.Methods.StringTable.Get(155510);
            // 
            // ChkOptions
            // 
            ChkOptions.CheckBoxes = true;
            ChkOptions.DefaultValue = new string[0];
            ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            ChkOptions.LineAfter = -1;
            ChkOptions.LineBefore = -1;
            ChkOptions.Location = new System.Drawing.Point(1, 26);
            ChkOptions.Name = Dalratra.Methods.StringTable.Get(235236);
            ChkOptions.RightToLeftLayout = true;
            ChkOptions.SaveInField = "";
            ChkOptions.ShowItemToolTips = true;
            ChkOptions.Size = new System.Drawing.Size(284, 299);
            ChkOptions.TabIndex = 36;
            ChkOptions.UseCompatibleStateImageBehavior = false;
            ChkOptions.Value = "";
            ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // TbStores
            // 
            TbStores.AllowMinimize = true;
            TbStores.CaptionFont = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TbStores.CaptionHeight = 26;
            TbStores.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            TbStores.Controls.Add(TvStores);
            TbStores.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            TbStores.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            TbStores.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            TbStores.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            TbStores.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            TbStores.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            TbStores.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            TbStores.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            TbStores.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            TbStores.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            TbStores.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            TbStores.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            TbStores.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            TbStores.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            TbStores.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            TbStores.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            TbStores.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            TbStores.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            TbStores.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            TbStores.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            TbStores.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            TbStores.Font = new System.Drawing.Font(Dalratra.Methods.StringTable.Get(44896), 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            TbStores.ForeColor = System.Drawing.SystemColors.ControlText;
            TbStores.Image = null;
            TbStores.IsExpand = false;
            TbStores.Name = Dalratra.Methods.StringTable.Get(1390466);
            TbStores.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            TbStores.Size = new System.Drawing.Size(286, 26);
            TbStores.TabIndex = 3;
            TbStores.Text = Dalratra.Methods.StringTable.Get(1390486);
            TbStores.ToolTipTextCloseIcon = null;
            TbStores.ToolTipTextExpandIconPanelCollapsed = null;
            TbStores.ToolTipTextExpandIconPanelExpanded = null;
            TbStores.Word = Dalratra.Methods.StringTable.Get(1390486);
            // 
            // TvStores
            // 
            TvStores.AfectRowSaveEvent = false;
            TvStores.AllowAddRows = true;
            TvStores.AllowDeleteRows = true;
            TvStores.AllowRemoveSeparateCol = true;
            TvStores.AllowUserToSortData = true;
            TvStores.AutoLoadData = true;
            TvStores.AutoRecalculate = true;
            TvStores.AutoSaveData = true;
            TvStores.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            TvStores.BackColorOddRows = System.Drawing.Color.White;
            TvStores.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Flat;
            TvStores.ClearOnNew = true;
            TvStores.Color_CurrentCell = System.Drawing.Color.Empty;
            TvStores.Color_HoverCell = System.Drawing.Color.Empty;
            TvStores.CurrencyField = "";
            TvStores.CustomShowSource = "";
            TvStores.Dock = System.Windows.Forms.DockStyle.Fill;
            TvStores.Header.Height = 21;
            TvStores.IsNeeded = false;
            TvStores.Location = new System.Drawing.Point(1, 26);
            TvStores.MainField = Dalratra.Methods.StringTable.Get(106864);
            TvStores.MinRowsCount = 0;
            TvStores.Name = Dalratra.Methods.StringTable.Get(1217530);
            TvStores.NeedToSetChange = true;
            TvStores.ProcessEnter = false;
            TvStores.ProcessTab = false;
            TvStores.RecordGuideField = "";
            TvStores.SaveinTable = Dalratra.Methods.StringTable.Get(1131362);
            TvStores.ShowControlsInAllCells = false;
            TvStores.ShowNumbers = true;
            TvStores.Size = new System.Drawing.Size(284, 299);
            TvStores.TabIndex = 0;
            TvStores.UniqueRowKey = false;
            TvStores.UseProgramStyle = true;
            TvStores.Visible = false;
            TvStores.WindowKey = "";
            TvStores.Word = "";
            // 
            // xtrDataText1
            // 
            xtrDataText1.ActivateAltAction = false;
            xtrDataText1.CharsList = "";
            xtrDataText1.ClearOnNew = true;
            xtrDataText1.Id = Dalratra.Methods.StringTable.Get(1390524);
            xtrDataText1.IsNeeded = true;
            xtrDataText1.IsUnique = true;
            xtrDataText1.LabelAreaWidthTemplate = Methods.StringTable.Get(105874);
            xtrDataText1.LabelText = Methods.StringTable.Get(93876);
            xtrDataText1.LabelTip = "";
            xtrDataText1.Location = new System.Drawing.Point(301, 42);
            xtrDataText1.MaxLength = 256;
            xtrDataText1.Name = Dalratra.Methods.StringTable.Get(100398);
            xtrDataText1.RelatedLabel = null;
            xtrDataText1.ReserveWord = "";
            xtrDataText1.SaveInField = Dalratra.Methods.StringTable.Get(251450);
            xtrDataText1.Size = new System.Drawing.Size(432, 21);
            xtrDataText1.TabIndex = 36;
            xtrDataText1.TextEditorWidth = 327;
            xtrDataText1.ValueEquation = "";
            xtrDataText1.Word = Dalratra.Methods.StringTable.Get(93876);
            // 
            // xtrDataText2
            // 
            xtrDataText2.ActivateAltAction = false;
            xtrDataText2.CharsList = "";
            xtrDataText2.ClearOnNew = true;
            xtrDataText2.Id = Dalratra.Methods.StringTable.Get(1390600);
            xtrDataText2.IsNeeded = false;
            xtrDataText2.IsUnique = true;
            xtrDataText2.LabelAreaWidthTemplate = Methods.StringTable.Get(105874);
            xtrDataText2.LabelText = Methods.StringTable.Get(93508);
            xtrDataText2.LabelTip = "";
            xtrDataText2.Location = new System.Drawing.Point(301, 74);
            xtrDataText2.MaxLength = 256;
            xtrDataText2.Name = Dalratra.Methods.StringTable.Get(100532);
            xtrDataText2.RelatedLabel = null;
            xtrDataText2.ReserveWord = "";
            xtrDataText2.SaveInField = Dalratra.Methods.StringTable.Get(256612);
            xtrDataText2.Size = new System.Drawing.Size(432, 21);
            xtrDataText2.TabIndex = 37;
            xtrDataText2.TextEditorWidth = 327;
            xtrDataText2.ValueEquation = "";
            xtrDataText2.Word = Dalratra.Methods.StringTable.Get(93508);

            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(773, 432);
            Controls.Add(xtrDataText2);
            Controls.Add(xtrDataText1);
            Controls.Add(TabMain);
            Name = Dalratra.Methods.StringTable.Get(31358);
            SaveInTable = Dalratra.Methods.StringTable.Get(1132738);
            Text = Dalratra.Methods.StringTable.Get(31310);
            Word = Dalratra.Methods.StringTable.Get(31310);
            FormWillBeLoad += new System.EventHandler(ProductionOrderTypes_FormWillBeLoad);
            FormClosed += new System.Windows.Forms.FormClosedEventHandler(ProductionOrderTypes_FormClosed);
            Controls.SetChildIndex(BtnClose, 0);
            Controls.SetChildIndex(BtnPrint, 0);
            Controls.SetChildIndex(BtnDelete, 0);
            Controls.SetChildIndex(BtnUpdate, 0);
            Controls.SetChildIndex(BtnNew, 0);
            Controls.SetChildIndex(BtnInsert, 0);
            Controls.SetChildIndex(TabMain, 0);
            Controls.SetChildIndex(xtrDataText1, 0);
            Controls.SetChildIndex(xtrDataText2, 0);
            ((System.ComponentModel.ISupportInitialize)(Errp)).EndInit();
            TabMain.ResumeLayout(false);
            TbLst.ResumeLayout(false);
            TbConsts1.ResumeLayout(false);
            TbConsts1.PerformLayout();
            PnlFields.ResumeLayout(false);
            TbOptions2.ResumeLayout(false);
            TbStores.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)TvStores).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
        #endregion
    }
}
