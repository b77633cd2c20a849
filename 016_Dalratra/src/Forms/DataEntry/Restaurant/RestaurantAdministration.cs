/*
 * A settings form for a restaurant module, built on ManagmentForm. Most controls carry a
 * SaveInField name (cost center, two projects, two void field and category pairs, default
 * quantity), so storing their values is left to the base form. The load handlers fill the two
 * void-field combos and the option checkboxes and expand the panels. The Users button opens
 * RestaurantUsers for the chosen cost center. The Currencies button edits the Categories rows of
 * Type 73 in a grid and, on accept, replaces them all.
 */
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ElnoRa;
using Dalratra.Controls.XtraControls.XtrRibbon;

namespace Dalratra.Forms.DataEntry.Restaurant
{
    public class RestaurantAdministration : Dalratra.Forms.InheritsXtra.ManagmentForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Cost center picker saved as RestaurantCostCenter; the Users button needs it filled
        /// before it opens anything.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData1;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtUsers;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData2;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData3;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData4;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox1;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbVoidField;
        private Dalratra.Controls.Ribbon.ObdavoGroupBox obdavoGroupBox2;
        private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbVoidField2;
        private Dalratra.Controls.EnterDataXtra.XtrSearchData xtrSearchData5;
        /// <summary>
        /// Default quantity, stored as RestaurantDefaultQuantity, with a default value of 1.
        /// </summary>
        private Dalratra.Controls.EnterDataXtra.XtrDataNumeric xtrDataNumeric1;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel4;

        public RestaurantAdministration()
            : base()
        {
            //Needed for Elegant.Ui Designer support
            #region -- Needed for Elegant.Ui Designer support --

            base.BeforeConstructorSupport();
            this.components = null;

            #endregion

            InitializeComponent();
        }

        private void BtUsers_Click(object sender, System.EventArgs e)
        {
            // With no cost center chosen, only the error is shown on that control and the users
            // form is not opened.
            if (xtrSearchData1.Value.NoText())
            {
                ShowError(xtrSearchData1);
            }
            else new RestaurantUsers().ShowMe(xtrSearchData1.Value);
        }

        /// <summary>
        /// Both combos are locked so only the items added at load can be picked.
        /// </summary>
        private void RestaurantAdministration_FormLoaded(object sender, System.EventArgs e)
        { CmbVoidField2.Editable = CmbVoidField.Editable = false; }

        private void RestaurantAdministration_FormWillBeLoad(object sender, System.EventArgs e)
        {
            // Each combo gets the same six pairs: "9749"/"@" first, then Room1/Room#1 through
            // Room5/Room#5, since the loop runs for i = 1 to 5.
            CmbVoidField.AddItem("9749", "@");
            CmbVoidField2.AddItem("9749", "@");
            for (int i = 1; i < 6; i++)
            {
                CmbVoidField.AddItem("Room" + i, "Room#" + i);
                CmbVoidField2.AddItem("Room" + i, "Room#" + i);
            }
            // Index 0 selects the first pair added, so each combo starts on a known entry.
            CmbVoidField2.SelectedIndex = CmbVoidField.SelectedIndex = 0;
            ChkOptions.AddChoice("UnderInventory", "RepetitionUnderInventory", false);
            ChkOptions.AddChoice("RestrictedTakeCurrent", "RestrictedTakeCurrent", false);
            // The designer leaves Options collapsed; it is expanded here, and Constants is
            // expanded later in Shown.
            TbOptions2.IsExpand = true;
        }

        private void RestaurantAdministration_Shown(object sender, System.EventArgs e) { TbConsts1.IsExpand = true; }

        private void xtrButton1_Click(object sender, System.EventArgs e)
        {
            // The grid has three columns: a currency search, a required text value, and a required
            // rate formatted with DatabaseProperties.ValuesFormat.
            SpDetailsColCollection c = new SpDetailsColCollection();
            c.AddSearchCol("Currency", "CostCenters", false, ICardType.Currency);
            c.AddTextCol("CurrencyValue", "CurrencyValue", true);
            c.AddNumber("CurrencyRate", "CurrencyRate", true, "", "", DatabaseProperties.ValuesFormat);
            // The grid opens with the current Type 73 rows and uses the button's Word as its
            // title.
            DataBoxResault DBR = SpFun.EnterData(new yDataTable(CurrencyCategories()), c, xtrButton1.Word);
            if (DBR.Accepted)
            {
                // Runs only when the grid is accepted; a cancel leaves the table untouched. Every
                // Type 73 row is deleted and the grid rows are inserted again, so the grid content
                // becomes the whole set.
                DataFunctions.ExcuteThis("DELETE FROM Categories WHERE Type=73");
                // An empty Currency is written as NULL. Single quotes are doubled inside each
                // quoted literal, and the rate is written as the plain number CNumber returns.
                foreach (yDataRow DTR in DBR.Data.Rows)
                    SpFun.InsertValues(53, "Type, Code, Word, WordToFind", "73, " + (!DTR["Currency"].NoText() ? "'" + DTR["Currency"].CString().Replace("'", "''") + "'" : "NULL") + ", N'" + DTR["CurrencyValue"].CString().Replace("'", "''") + "', " + DTR["CurrencyRate"].CNumber().ToString());
            }
        }
        /// <summary>
        /// Reads the Type 73 rows that the Currencies grid starts from.
        /// </summary>
        private System.Data.DataTable CurrencyCategories() { return SpFun.GetTable("SELECT * FROM Categories WHERE 0=0 AND Type=73  sorthere    00AND Code=@@iEnterOnQuery  ORDER BY Word", DataAccessingType.Select); }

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.BtUsers = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrDataNumeric1 = new Dalratra.Controls.EnterDataXtra.XtrDataNumeric();
            this.obdavoGroupBox2 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbVoidField2 = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData5 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.CmbVoidField = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
            this.xtrSearchData4 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData3 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric1)).BeginInit();
            this.obdavoGroupBox2.SuspendLayout();
            this.obdavoGroupBox1.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtAccept
            // 
            this.BtAccept.Location = new System.Drawing.Point(523, 472);
            // 
            // BtClose
            // 
            this.BtClose.Location = new System.Drawing.Point(407, 472);
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "RestaurantAdministration.xtrSearchData1";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(10, 53);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "RestaurantCostCenter";
            this.xtrSearchData1.SearchAutoType = ICardType.CostCenters;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData1.TabIndex = 9;
            this.xtrSearchData1.Text = "SearchData";
            this.xtrSearchData1.TextEditorWidth = 225;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "";
            // 
            // BtUsers
            // 
            this.BtUsers.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.BtUsers.Id = "RestaurantAdministration.BtUsers";
            this.BtUsers.Location = new System.Drawing.Point(299, 13);
            this.BtUsers.MyCommand = FormCommand.None;
            this.BtUsers.Name = "BtUsers";
            this.BtUsers.Size = new System.Drawing.Size(327, 21);
            this.BtUsers.TabIndex = 10;
            this.BtUsers.Text = "Users";
            this.BtUsers.Word = "Users";
            this.BtUsers.Click += new System.EventHandler(this.BtUsers_Click);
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
            this.TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.TabMain.Location = new System.Drawing.Point(0, 0);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 511);
            this.TabMain.TabIndex = 36;
            this.TabMain.Text = "Settings";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "Settings";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Controls.Add(this.TbOptions2);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 482);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLst";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.obdavoLabel4);
            this.TbConsts1.Controls.Add(this.xtrDataNumeric1);
            this.TbConsts1.Controls.Add(this.obdavoGroupBox2);
            this.TbConsts1.Controls.Add(this.obdavoGroupBox1);
            this.TbConsts1.Controls.Add(this.obdavoLabel3);
            this.TbConsts1.Controls.Add(this.xtrSearchData3);
            this.TbConsts1.Controls.Add(this.obdavoLabel2);
            this.TbConsts1.Controls.Add(this.xtrSearchData2);
            this.TbConsts1.Controls.Add(this.obdavoLabel1);
            this.TbConsts1.Controls.Add(this.xtrSearchData1);
            this.TbConsts1.Controls.Add(this.xtrButton1);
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
            this.TbConsts1.Expand = true;
            this.TbConsts1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 456);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "Constants";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "Constants";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "RestaurantAdministration.obdavoLabel4";
            this.obdavoLabel4.Location = new System.Drawing.Point(219, 356);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(55, 21);
            this.obdavoLabel4.TabIndex = 18;
            this.obdavoLabel4.Text = "Units";
            this.obdavoLabel4.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel4.Word = "Units";
            // 
            // xtrDataNumeric1
            // 
            this.xtrDataNumeric1.BannerTextStyle = System.Drawing.FontStyle.Regular;
            this.xtrDataNumeric1.DefaultValue = 1;
            this.xtrDataNumeric1.EditorImage = null;
            this.xtrDataNumeric1.Id = "RestaurantAdministration.xtrDataNumeric1";
            this.xtrDataNumeric1.LabelAreaWidthTemplate = "WWWWWWWWWWWW";
            this.xtrDataNumeric1.LabelText = "DefaultQuantity";
            this.xtrDataNumeric1.Location = new System.Drawing.Point(11, 356);
            this.xtrDataNumeric1.Name = "xtrDataNumeric1";
            this.xtrDataNumeric1.SaveInField = "RestaurantDefaultQuantity";
            this.xtrDataNumeric1.Size = new System.Drawing.Size(202, 21);
            this.xtrDataNumeric1.TabIndex = 17;
            this.xtrDataNumeric1.TextEditorWidth = 85;
            this.xtrDataNumeric1.Word = "DefaultQuantity";
            // 
            // obdavoGroupBox2
            // 
            this.obdavoGroupBox2.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox2.Controls.Add(this.CmbVoidField2);
            this.obdavoGroupBox2.Controls.Add(this.xtrSearchData5);
            this.obdavoGroupBox2.Location = new System.Drawing.Point(4, 273);
            this.obdavoGroupBox2.Name = "obdavoGroupBox2";
            this.obdavoGroupBox2.RelatedControl = null;
            this.obdavoGroupBox2.ReplasmentLabel = "";
            this.obdavoGroupBox2.Size = new System.Drawing.Size(276, 71);
            this.obdavoGroupBox2.TabIndex = 16;
            this.obdavoGroupBox2.TabStop = false;
            this.obdavoGroupBox2.Text = "VoidField2";
            this.obdavoGroupBox2.Word = "VoidField2";
            // 
            // CmbVoidField2
            // 
            this.CmbVoidField2.ClearOnNew = false;
            this.CmbVoidField2.DataValue = null;
            this.CmbVoidField2.DefaultValue = null;
            this.CmbVoidField2.DisplayMemberIsTerm = false;
            this.CmbVoidField2.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbVoidField2.DroppedDown = false;
            this.CmbVoidField2.Editable = false;
            this.CmbVoidField2.FormatInfo = null;
            this.CmbVoidField2.FormatString = "";
            this.CmbVoidField2.FormattingEnabled = false;
            this.CmbVoidField2.Id = "RestaurantAdministration.CmbVoidField2";
            this.CmbVoidField2.IsNeeded = false;
            this.CmbVoidField2.LabelAreaWidthTemplate = "WWWWWWWW";
            this.CmbVoidField2.LabelText = "Field";
            this.CmbVoidField2.Location = new System.Drawing.Point(16, 15);
            this.CmbVoidField2.Name = "CmbVoidField2";
            this.CmbVoidField2.OrderField = "Word";
            this.CmbVoidField2.ReserveWord = "";
            this.CmbVoidField2.SaveInField = "RestaurantVoidField2";
            this.CmbVoidField2.SearchCondition = "";
            this.CmbVoidField2.Size = new System.Drawing.Size(221, 21);
            this.CmbVoidField2.Sorted = false;
            this.CmbVoidField2.SourceStatement = "";
            this.CmbVoidField2.TabIndex = 15;
            this.CmbVoidField2.TextEditorWidth = 139;
            this.CmbVoidField2.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbVoidField2.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbVoidField2.Word = "Field";
            // 
            // xtrSearchData5
            // 
            this.xtrSearchData5.ClearOnNew = true;
            this.xtrSearchData5.DefaultValue = "";
            this.xtrSearchData5.Id = "RestaurantAdministration.xtrSearchData5";
            this.xtrSearchData5.IsNeeded = false;
            this.xtrSearchData5.IsUnique = false;
            this.xtrSearchData5.LabelAreaWidthTemplate = "WWWWWWWW";
            this.xtrSearchData5.LabelText = "CategoryType";
            this.xtrSearchData5.Location = new System.Drawing.Point(16, 41);
            this.xtrSearchData5.MaxLength = 256;
            this.xtrSearchData5.Name = "xtrSearchData5";
            this.xtrSearchData5.RelatedLabel = null;
            this.xtrSearchData5.SaveInField = "RestaurantVoidCategory2";
            this.xtrSearchData5.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData5.SearchCondition = "";
            this.xtrSearchData5.Size = new System.Drawing.Size(221, 21);
            this.xtrSearchData5.TabIndex = 14;
            this.xtrSearchData5.Text = "SearchData";
            this.xtrSearchData5.TextEditorWidth = 152;
            this.xtrSearchData5.Value = "";
            this.xtrSearchData5.ValueEquation = "";
            this.xtrSearchData5.Word = "CategoryType";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.CmbVoidField);
            this.obdavoGroupBox1.Controls.Add(this.xtrSearchData4);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(4, 186);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.RelatedControl = null;
            this.obdavoGroupBox1.ReplasmentLabel = "";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(276, 71);
            this.obdavoGroupBox1.TabIndex = 16;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "VoidField";
            this.obdavoGroupBox1.Word = "VoidField";
            // 
            // CmbVoidField
            // 
            this.CmbVoidField.ClearOnNew = false;
            this.CmbVoidField.DataValue = null;
            this.CmbVoidField.DefaultValue = null;
            this.CmbVoidField.DisplayMemberIsTerm = false;
            this.CmbVoidField.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbVoidField.DroppedDown = false;
            this.CmbVoidField.Editable = false;
            this.CmbVoidField.FormatInfo = null;
            this.CmbVoidField.FormatString = "";
            this.CmbVoidField.FormattingEnabled = false;
            this.CmbVoidField.Id = "RestaurantAdministration.CmbVoidField";
            this.CmbVoidField.IsNeeded = false;
            this.CmbVoidField.LabelAreaWidthTemplate = "WWWWWWWW";
            this.CmbVoidField.LabelText = "Field";
            this.CmbVoidField.Location = new System.Drawing.Point(16, 15);
            this.CmbVoidField.Name = "CmbVoidField";
            this.CmbVoidField.OrderField = "Word";
            this.CmbVoidField.ReserveWord = "";
            this.CmbVoidField.SaveInField = "RestaurantVoidField";
            this.CmbVoidField.SearchCondition = "";
            this.CmbVoidField.Size = new System.Drawing.Size(221, 21);
            this.CmbVoidField.Sorted = false;
            this.CmbVoidField.SourceStatement = "";
            this.CmbVoidField.TabIndex = 15;
            this.CmbVoidField.TextEditorWidth = 139;
            this.CmbVoidField.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.String;
            this.CmbVoidField.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
            this.CmbVoidField.Word = "Field";
            // 
            // xtrSearchData4
            // 
            this.xtrSearchData4.ClearOnNew = true;
            this.xtrSearchData4.DefaultValue = "";
            this.xtrSearchData4.Id = "RestaurantAdministration.xtrSearchData4";
            this.xtrSearchData4.IsNeeded = false;
            this.xtrSearchData4.IsUnique = false;
            this.xtrSearchData4.LabelAreaWidthTemplate = "WWWWWWWW";
            this.xtrSearchData4.LabelText = "CategoryType";
            this.xtrSearchData4.Location = new System.Drawing.Point(16, 41);
            this.xtrSearchData4.MaxLength = 256;
            this.xtrSearchData4.Name = "xtrSearchData4";
            this.xtrSearchData4.RelatedLabel = null;
            this.xtrSearchData4.SaveInField = "RestaurantVoidCategory";
            this.xtrSearchData4.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData4.SearchCondition = "";
            this.xtrSearchData4.Size = new System.Drawing.Size(221, 21);
            this.xtrSearchData4.TabIndex = 14;
            this.xtrSearchData4.Text = "SearchData";
            this.xtrSearchData4.TextEditorWidth = 152;
            this.xtrSearchData4.Value = "";
            this.xtrSearchData4.ValueEquation = "";
            this.xtrSearchData4.Word = "CategoryType";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.AutoSize = false;
            this.obdavoLabel3.Id = "RestaurantAdministration.obdavoLabel3";
            this.obdavoLabel3.Location = new System.Drawing.Point(6, 137);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(256, 22);
            this.obdavoLabel3.TabIndex = 13;
            this.obdavoLabel3.Text = "SecondProject";
            this.obdavoLabel3.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel3.Word = "SecondProject";
            // 
            // xtrSearchData3
            // 
            this.xtrSearchData3.ClearOnNew = true;
            this.xtrSearchData3.DefaultValue = "";
            this.xtrSearchData3.Id = "RestaurantAdministration.xtrSearchData3";
            this.xtrSearchData3.IsNeeded = false;
            this.xtrSearchData3.IsUnique = false;
            this.xtrSearchData3.LabelAreaWidthTemplate = "";
            this.xtrSearchData3.Location = new System.Drawing.Point(10, 159);
            this.xtrSearchData3.MaxLength = 256;
            this.xtrSearchData3.Name = "xtrSearchData3";
            this.xtrSearchData3.RelatedLabel = null;
            this.xtrSearchData3.SaveInField = "RestaurantProject2";
            this.xtrSearchData3.SearchAutoType = ICardType.Projects;
            this.xtrSearchData3.SearchCondition = "";
            this.xtrSearchData3.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData3.TabIndex = 14;
            this.xtrSearchData3.Text = "SearchData";
            this.xtrSearchData3.TextEditorWidth = 225;
            this.xtrSearchData3.Value = "";
            this.xtrSearchData3.ValueEquation = "";
            this.xtrSearchData3.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.AutoSize = false;
            this.obdavoLabel2.Id = "RestaurantAdministration.obdavoLabel2";
            this.obdavoLabel2.Location = new System.Drawing.Point(6, 83);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(256, 22);
            this.obdavoLabel2.TabIndex = 11;
            this.obdavoLabel2.Text = "Project";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Project";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "RestaurantAdministration.xtrSearchData2";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(10, 105);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "RestaurantProject";
            this.xtrSearchData2.SearchAutoType = ICardType.Projects;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.Size = new System.Drawing.Size(231, 21);
            this.xtrSearchData2.TabIndex = 12;
            this.xtrSearchData2.Text = "SearchData";
            this.xtrSearchData2.TextEditorWidth = 225;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.AutoSize = false;
            this.obdavoLabel1.Id = "RestaurantAdministration.obdavoLabel1";
            this.obdavoLabel1.Location = new System.Drawing.Point(6, 31);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(256, 22);
            this.obdavoLabel1.TabIndex = 0;
            this.obdavoLabel1.Text = "CostCenter";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "CostCenter";
            // 
            // xtrButton1
            // 
            this.xtrButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.xtrButton1.Id = "RestaurantAdministration.xtrButton1";
            this.xtrButton1.Location = new System.Drawing.Point(10, 423);
            this.xtrButton1.MyCommand = FormCommand.None;
            this.xtrButton1.Name = "xtrButton1";
            this.xtrButton1.Size = new System.Drawing.Size(265, 21);
            this.xtrButton1.TabIndex = 10;
            this.xtrButton1.Text = "Currencies";
            this.xtrButton1.Word = "Currencies";
            this.xtrButton1.Click += new System.EventHandler(this.xtrButton1_Click);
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
            this.TbOptions2.Text = "Options";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "Options";
            // 
            // ChkOptions
            // 
            this.ChkOptions.CheckBoxes = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ChkOptions.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.ChkOptions.Location = new System.Drawing.Point(1, 26);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.RightToLeftLayout = true;
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.Size = new System.Drawing.Size(284, 225);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // RestaurantAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(639, 511);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.BtUsers);
            this.Font = new System.Drawing.Font("Segoe UI", 8.5F);
            this.Name = "RestaurantAdministration";
            this.Text = "RestaurantAdministration";
            this.Word = "RestaurantAdministration";
            this.FormWillBeLoad += new System.EventHandler(this.RestaurantAdministration_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.RestaurantAdministration_Shown);
            this.FormLoaded += new System.EventHandler(this.RestaurantAdministration_FormLoaded);
            this.Controls.SetChildIndex(this.BtUsers, 0);
            this.Controls.SetChildIndex(this.BtClose, 0);
            this.Controls.SetChildIndex(this.BtAccept, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtrDataNumeric1)).EndInit();
            this.obdavoGroupBox2.ResumeLayout(false);
            this.obdavoGroupBox2.PerformLayout();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.TbOptions2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
