/*
 * Edits attendance records on top of FormDataEntryXtra, whose record events drive the whole flow.
 * The constructor points the tree Ctv at its source and save tables and fills both checkbox lists
 * with field choices. Loading a record resets the column selection and fills the tree for
 * CurrentGuide. A new record unchecks the tree and hides Btn. After an insert or update the tree
 * is written only if it changed, and an update also writes the columns picked in FrmEditCols.
 * Closing the form always reloads general attendance data.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Elegant.Ui;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Forms.DataEntry.HR;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Forms.Tools.RelatedForms;
namespace Dalratra.Forms.DataEntry.Tools
{
    public class AttendanceAdministration : FormDataEntryXtra
    {
        /// <summary>
        /// Column choices returned by FrmEditCols. The load and new-record handlers reset this to a
        /// fresh instance, and only the update handler writes it out, so choices made before an
        /// insert are not saved by this form.
        /// </summary>
        private BoolAnd5StringsInt ColsValues;

        private IContainer components;

        private XtrDataText xtrDataText1;

        private XtrDataText xtrDataText2;

        private XtrTabPanel TabMain;

        private XtrAnderControlList TbLst;

        private XtrAnderControl TbConsts1;

        private XtrAnderControl PnlFields;

        private XtrAnderControl TbOptions;

        private CompleteTree Ctv;

        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkFields;

        private XtrSearchData xtrSearchData11;

        private XtrSearchData xtrSearchData12;

        private XtrSearchData xtrSearchData13;

        private XtrSearchData xtrSearchData14;

        private XtrSearchData xtrSearchData15;

        private XtrButton Btn;

        private XtrSearchData SrhMainAttendance;

        internal Dalratra.Controls.Explorer.StyledCheckBoxes ChkOptions;

        private XtrSearchData xtrSearchData1;

        private XtrSearchData xtrSearchData2;

        private XtrSearchData SrhShift;

        private XtrDataNumber NmbInFrom;

        private XtrDataNumber NmbOutFrom;

        private XtrDataNumber NmbInTo;

        private XtrDataNumber NmbOutTo;

        private ObdavoGroupBox GrPeriods;

        public AttendanceAdministration()
        {
            // Replaced again by both the load and new-record handlers, so this value only matters
            // until the first record event.
            this.ColsValues = default(BoolAnd5StringsInt);
           
            this.components = null;
            this.InitializeComponent();
            // These assignments must follow InitializeComponent. The designer sets TableName to
            // "CtvTableName" and SaveCardField to "", and running it afterwards would overwrite
            // the values set here.
            this.Ctv.TableName = "MainAttendance";
            this.Ctv.MainField = "Fld3419";
            this.Ctv.TextField1 = "Fld224";
            this.Ctv.SaveInTable = "Attendance";
            this.Ctv.SaveMainField = "Fld3419";
            this.Ctv.SaveCardField = "Fld16738";
            // AddChoice takes two field names and a flag. The unconditional calls below add 25
            // choices to ChkFields, and the HR branch appends seven more after them.
            this.ChkFields.AddChoice("Fld1327", "Fld1202", true);
            this.ChkFields.AddChoice("Fld16738", "Fld16739", true);
            this.ChkFields.AddChoice("Fld16740", "Fld16741", true);
            this.ChkFields.AddChoice("Fld16742", "Fld16743", false);
            this.ChkFields.AddChoice("Fld16744", "Fld16745", false);
            this.ChkFields.AddChoice("Fld16746", "Fld16747", true);
            this.ChkFields.AddChoice("Fld16748", "Fld16749", true);
            this.ChkFields.AddChoice("Fld3488", "Fld3489", false);
            this.ChkFields.AddChoice("Fld98", "Fld98", false);
            this.ChkFields.AddChoice("Fld99", "Fld99", false);
            this.ChkFields.AddChoice("Fld100", "Fld100", false);
            this.ChkFields.AddChoice("Fld153186", "Fld153190", false);
            this.ChkFields.AddChoice("Fld153276", "Fld153280", false);
            this.ChkFields.AddChoice("Fld153366", "Fld153370", false);
            this.ChkFields.AddChoice("Fld153456", "Fld153463", false);
            this.ChkFields.AddChoice("Fld153553", "Fld153557", false);
            this.ChkFields.AddChoice("Fld4709", "Fld153644", false);
            this.ChkFields.AddChoice("Fld8065", "Fld153731", false);
            this.ChkFields.AddChoice("Fld70", "Fld70", true);
            this.ChkFields.AddChoice("Fld8044", "Fld153818", false);
            this.ChkFields.AddChoice("Fld26", "Fld153901", true);
            this.ChkFields.AddChoice("Fld5533", "Fld153991", true);
            this.ChkFields.AddChoice("Fld16750", "Fld16752", true);
            this.ChkFields.AddChoice("Fld153113", "Fld154081", true);
            this.ChkFields.AddChoice("ChoiceKey", "ChoiceWord", true);
            this.ChkOptions.AddChoice("Fld1814", "Fld1818", true);
            this.ChkOptions.AddChoice("Fld1819", "Fld1822", true);
            this.ChkOptions.AddChoice("Fld1823", "Fld1824", false);
            this.ChkOptions.AddChoice("Fld1825", "Fld1827", false);
            this.ChkOptions.AddChoice("Fld1828", "Fld1829", false);
            this.ChkOptions.AddChoice("Fld1830", "Fld1831", false);
            // The extra choices are added only when the HR setting is on when the form is
            // constructed; changing the setting later has no effect on an open form.
            if (HRStaticsTools.FullAttendanceOptions)
            {
                this.ChkFields.AddChoice("Fld1214", "Fld1217", true);
                this.ChkFields.AddChoice("Fld1218", "Fld1219", true);
                this.ChkFields.AddChoice("Fld1220", "Fld1221", true);
                this.ChkFields.AddChoice("Fld1222", "Fld1226", true);
                this.ChkFields.AddChoice("Fld1227", "Fld1229", true);
                this.ChkFields.AddChoice("Fld1230", "Fld1240", true);
                this.ChkFields.AddChoice("Fld1241", "Fld3488", true);
            }
            // Wired here rather than in InitializeComponent; the other form events are attached in
            // the designer code.
            this.FormClosing += this.AttendanceAdministration_FormClosing;
        }


        /// <summary>
        /// Runs on every close, whether or not anything was inserted or updated.
        /// </summary>
        private void AttendanceAdministration_FormClosing(object sender, FormClosingEventArgs e)
        {
            DatabaseOperations.LoadGeneralAttendance();
        }

        private void AttendanceAdministration_DataInsertedSuccessfully(object sender, EventArgs e)
        {
            // The tree is saved under the record just inserted, and only when it reports a change.
            // No column values are saved on this path.
            if (this.Ctv.ValueChanged)
            {
                this.Ctv.SaveData(this.CurrentGuide);
            }
            this.SaveView();
        }

        private void AttendanceAdministration_DataUpdateSuccessfully(object sender, EventArgs e)
        {
            // Column values are written before the tree. If Btn was never used, this writes the
            // empty instance created when the record loaded.
            this.SaveColumndValues();
            if (this.Ctv.ValueChanged)
            {
                this.Ctv.SaveData(this.CurrentGuide);
            }
            this.SaveView();
        }

        private void SaveView()
        {
        }

        private void AttendanceAdministration_DataRecordNew(object sender, EventArgs e)
        {
            // Clears the check state of every node directly in Ctv.Nodes, so a new record starts
            // with nothing selected.
            foreach (TreeNode treeNode in this.Ctv.Nodes)
            {
                treeNode.Checked = false;
            }
            // Hidden because Btn_Click opens the column editor for CurrentGuide, which needs a
            // loaded record; DataRecordLoaded shows it again.
            this.Btn.Visible = false;
            this.ColsValues = new BoolAnd5StringsInt();
        }

        private void AttendanceAdministration_DataRecordLoaded(object sender, EventArgs e)
        {
            this.Btn.Visible = true;
            // Reset before loading so column choices made for the previous record are not saved
            // against this one.
            this.ColsValues = new BoolAnd5StringsInt();
            this.Ctv.LoadData(this.CurrentGuide);
        }

        private void Btn_Click(object sender, EventArgs e)
        {
            BoolAnd5StringsInt boolAnd5StringsInt = new FrmEditCols().ShowMe(ICardType.AttendanceTypes, this.CurrentGuide);
            // A false BoolValue from the dialog keeps the previous ColsValues unchanged.
            if (boolAnd5StringsInt.BoolValue)
            {
                this.ColsValues = boolAnd5StringsInt;
            }
        }

        private void SaveColumndValues()
        {
            DataEntryMethods.SaveColumndValues(this.ColsValues, this.CurrentGuide);
        }

        private void ChkOptions_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            // Item names are lowercased, so matching ignores case. Only two names have an effect;
            // any other item returns without changing the layout.
            string text = e.Item.Name.ToLowerInvariant();
            if (!(text == "fld1826"))
            {
                if (!(text == "fld1832"))
                {
                    return;
                }
            }
            else
            {
                // The shift search control follows the check state of its option: shown when
                // checked, hidden when unchecked.
                this.SrhShift.Visible = e.Item.Checked;
                return;
            }
            // Shows or hides the whole group of four period numbers at once. The designer starts
            // this group hidden.
            this.GrPeriods.Visible = e.Item.Checked;
        }

        private void AttendanceAdministration_FormLoaded(object sender, EventArgs e)
        {
            // Each label joins two looked-up terms with a space and then appends the suffix text.
            // The first term gives the direction (Fld151070 for in, Fld151032 for out) and the
            // second gives the bound (Fld15156 for from, Fld15168 for to). For example, NmbOutTo
            // gets Term("Fld151032") + " " + Term("Fld15168") + "LabelSuffix".
            this.NmbInFrom.LabelText = this.Term("Fld151070") + " " + this.Term("Fld15156") + "LabelSuffix";
            this.NmbInTo.LabelText = this.Term("Fld151070") + " " + this.Term("Fld15168") + "LabelSuffix";
            this.NmbOutFrom.LabelText = this.Term("Fld151032") + " " + this.Term("Fld15156") + "LabelSuffix";
            this.NmbOutTo.LabelText = this.Term("Fld151032") + " " + this.Term("Fld15168") + "LabelSuffix";
        }

        protected override void Dispose(bool disposing)
        {
            // Only managed components are released, and only when called with disposing true; the
            // base class handles the rest.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout code. The left TabMain panel holds three sections, and only TbOptions
        /// starts expanded. GrPeriods starts hidden, and the record events are attached to their
        /// handlers near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AttendanceAdministration));
            this.xtrDataText1 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.xtrDataText2 = new Dalratra.Controls.EnterDataXtra.XtrDataText();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbOptions = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.PnlFields = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.Ctv = new Dalratra.Controls.ViewData.CompleteTree();
            this.xtrSearchData11 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData12 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData13 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData14 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData15 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.Btn = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.SrhMainAttendance = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.xtrSearchData2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhShift = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.NmbInFrom = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbOutFrom = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbInTo = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.NmbOutTo = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
            this.GrPeriods = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbOptions.SuspendLayout();
            this.PnlFields.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.GrPeriods.SuspendLayout();
            this.SuspendLayout();
            // 
            // BtnClose
            // 
            this.BtnClose.Location = new System.Drawing.Point(688, 511);
            // 
            // BtnDelete
            // 
            this.BtnDelete.Location = new System.Drawing.Point(594, 511);
            // 
            // BtnUpdate
            // 
            this.BtnUpdate.Location = new System.Drawing.Point(500, 511);
            // 
            // BtnNew
            // 
            this.BtnNew.Location = new System.Drawing.Point(406, 511);
            // 
            // BtnInsert
            // 
            this.BtnInsert.Location = new System.Drawing.Point(312, 511);
            // 
            // BtnPrint
            // 
            this.BtnPrint.Location = new System.Drawing.Point(687, 374);
            // 
            // xtrDataText1
            // 
            this.xtrDataText1.ActivateAltAction = false;
            this.xtrDataText1.CharsList = "";
            this.xtrDataText1.ClearOnNew = true;
            this.xtrDataText1.Id = "xtrDataText1Id";
            this.xtrDataText1.IsNeeded = true;
            this.xtrDataText1.IsUnique = true;
            this.xtrDataText1.LabelAreaWidthTemplate = "LabelAreaTemplateText";
            this.xtrDataText1.LabelText = "xtrDataText1Word";
            this.xtrDataText1.LabelTip = "";
            this.xtrDataText1.Location = new System.Drawing.Point(300, 40);
            this.xtrDataText1.MaxLength = 256;
            this.xtrDataText1.Name = "xtrDataText1";
            this.xtrDataText1.RelatedLabel = null;
            this.xtrDataText1.ReserveWord = "";
            this.xtrDataText1.SaveInField = "xtrDataText1Field";
            this.xtrDataText1.Size = new System.Drawing.Size(310, 21);
            this.xtrDataText1.TabIndex = 4;
            this.xtrDataText1.TextEditorWidth = 205;
            this.xtrDataText1.ValueEquation = "";
            this.xtrDataText1.Word = "xtrDataText1Word";
            // 
            // xtrDataText2
            // 
            this.xtrDataText2.ActivateAltAction = false;
            this.xtrDataText2.CharsList = "";
            this.xtrDataText2.ClearOnNew = true;
            this.xtrDataText2.Id = "xtrDataText2Id";
            this.xtrDataText2.IsNeeded = false;
            this.xtrDataText2.IsUnique = false;
            this.xtrDataText2.LabelAreaWidthTemplate = "LabelAreaTemplateText";
            this.xtrDataText2.LabelText = "xtrDataText2Word";
            this.xtrDataText2.LabelTip = "";
            this.xtrDataText2.Location = new System.Drawing.Point(300, 71);
            this.xtrDataText2.MaxLength = 256;
            this.xtrDataText2.Name = "xtrDataText2";
            this.xtrDataText2.RelatedLabel = null;
            this.xtrDataText2.ReserveWord = "";
            this.xtrDataText2.SaveInField = "xtrDataText2Field";
            this.xtrDataText2.Size = new System.Drawing.Size(310, 21);
            this.xtrDataText2.TabIndex = 4;
            this.xtrDataText2.TextEditorWidth = 205;
            this.xtrDataText2.ValueEquation = "";
            this.xtrDataText2.Word = "xtrDataText2Word";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = false;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TabMain.CaptionHeight = 27;
            this.TabMain.ChangeOnIconClick = false;
            this.TabMain.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TabMain.Controls.Add(this.TbLst);
            this.TabMain.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TabMain.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TabMain.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TabMain.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TabMain.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.TabMain.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.TabMain.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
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
            this.TabMain.Size = new System.Drawing.Size(286, 541);
            this.TabMain.TabIndex = 58;
            this.TabMain.Text = "TabMainWord";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "TabMainWord";
            // 
            // TbLst
            // 
            this.TbLst.CaptionStyle = BSE.Windows.Forms.CaptionStyle.Normal;
            this.TbLst.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbLst.Controls.Add(this.TbOptions);
            this.TbLst.Controls.Add(this.PnlFields);
            this.TbLst.Controls.Add(this.TbConsts1);
            this.TbLst.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TbLst.GradientBackground = System.Drawing.Color.Empty;
            this.TbLst.Location = new System.Drawing.Point(0, 28);
            this.TbLst.Name = "TbLst";
            this.TbLst.PanelColors = null;
            this.TbLst.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbLst.ShowExpandIcon = true;
            this.TbLst.Size = new System.Drawing.Size(286, 512);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "TbLstText";
            // 
            // TbOptions
            // 
            this.TbOptions.AllowMinimize = true;
            this.TbOptions.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions.CaptionHeight = 26;
            this.TbOptions.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbOptions.Controls.Add(this.ChkOptions);
            this.TbOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbOptions.Expand = true;
            this.TbOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbOptions.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions.Image = ((System.Drawing.Image)(resources.GetObject("TbOptions.Image")));
            this.TbOptions.IsExpand = true;
            this.TbOptions.Name = "TbOptions";
            this.TbOptions.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions.Size = new System.Drawing.Size(286, 460);
            this.TbOptions.TabIndex = 3;
            this.TbOptions.Text = "TbOptionsWord";
            this.TbOptions.ToolTipTextCloseIcon = null;
            this.TbOptions.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions.Word = "TbOptionsWord";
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
            this.ChkOptions.SaveInField = "FieldsWord";
            this.ChkOptions.ShowItemToolTips = true;
            this.ChkOptions.Size = new System.Drawing.Size(284, 434);
            this.ChkOptions.TabIndex = 37;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            this.ChkOptions.ItemChecked += new System.Windows.Forms.ItemCheckedEventHandler(this.ChkOptions_ItemChecked);
            // 
            // PnlFields
            // 
            this.PnlFields.AllowMinimize = true;
            this.PnlFields.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.CaptionHeight = 26;
            this.PnlFields.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.PnlFields.Controls.Add(this.ChkFields);
            this.PnlFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.PnlFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.PnlFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.PnlFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.PnlFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.PnlFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.PnlFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.PnlFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.PnlFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.PnlFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.PnlFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.PnlFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.PnlFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.PnlFields.ForeColor = System.Drawing.SystemColors.ControlText;
            this.PnlFields.Image = ((System.Drawing.Image)(resources.GetObject("PnlFields.Image")));
            this.PnlFields.IsExpand = false;
            this.PnlFields.Name = "PnlFields";
            this.PnlFields.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.PnlFields.Size = new System.Drawing.Size(286, 26);
            this.PnlFields.TabIndex = 1;
            this.PnlFields.Text = "FieldsWord";
            this.PnlFields.ToolTipTextCloseIcon = null;
            this.PnlFields.ToolTipTextExpandIconPanelCollapsed = null;
            this.PnlFields.ToolTipTextExpandIconPanelExpanded = null;
            this.PnlFields.Word = "FieldsWord";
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
            this.ChkFields.SaveInField = "FieldsWord";
            this.ChkFields.ShowItemToolTips = true;
            this.ChkFields.Size = new System.Drawing.Size(284, 434);
            this.ChkFields.TabIndex = 36;
            this.ChkFields.UseCompatibleStateImageBehavior = false;
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.View = System.Windows.Forms.View.Details;
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.Ctv);
            this.TbConsts1.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts1.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts1.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts1.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts1.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts1.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts1.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts1.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = ((System.Drawing.Image)(resources.GetObject("TbConsts1.Image")));
            this.TbConsts1.IsExpand = false;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 26);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "TbConsts1Word";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "TbConsts1Word";
            // 
            // Ctv
            // 
            this.Ctv.AutoCheck = true;
            this.Ctv.AutoFillData = true;
            this.Ctv.CardGuide = "CardGuide";
            this.Ctv.CheckBoxes = true;
            this.Ctv.DefaultChecked = true;
            this.Ctv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Ctv.FullAutoLoad = false;
            this.Ctv.GrupBy = "";
            this.Ctv.ImageIndex = 0;
            this.Ctv.Location = new System.Drawing.Point(1, 26);
            this.Ctv.MainField = "Fld3419";
            this.Ctv.Name = "Ctv";
            this.Ctv.OrderColumn = "";
            this.Ctv.SaveCardField = "";
            this.Ctv.SaveInTable = "CtvSaveInTable";
            this.Ctv.SaveMainField = "";
            this.Ctv.SaveMainGroupField = "";
            this.Ctv.SelectedImageIndex = 0;
            this.Ctv.Size = new System.Drawing.Size(284, 434);
            this.Ctv.SlaveCardGuide = "";
            this.Ctv.SlaveMainField = "";
            this.Ctv.SlaveSaveCardField = "";
            this.Ctv.SlaveSaveInTable = "";
            this.Ctv.SlaveSaveMainField = "";
            this.Ctv.Slavetable = "";
            this.Ctv.SlaveTextField1 = "";
            this.Ctv.SlaveTextField2 = "";
            this.Ctv.TabIndex = 0;
            this.Ctv.TableName = "CtvTableName";
            this.Ctv.TextField1 = "";
            this.Ctv.TextField2 = "";
            // 
            // xtrSearchData11
            // 
            this.xtrSearchData11.ClearOnNew = true;
            this.xtrSearchData11.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData11.DefaultValue = "";
            this.xtrSearchData11.Id = "xtrSearchData11Id";
            this.xtrSearchData11.IsNeeded = false;
            this.xtrSearchData11.IsUnique = false;
            this.xtrSearchData11.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData11.LabelText = "Fld153557";
            this.xtrSearchData11.LabelTip = "";
            this.xtrSearchData11.Location = new System.Drawing.Point(300, 224);
            this.xtrSearchData11.MaxLength = 256;
            this.xtrSearchData11.Name = "xtrSearchData11";
            this.xtrSearchData11.RelatedLabel = null;
            this.xtrSearchData11.SaveInField = "Fld153553";
            this.xtrSearchData11.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData11.SearchCondition = "";
            this.xtrSearchData11.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData11.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData11.TabIndex = 69;
            this.xtrSearchData11.Text = "SearchText";
            this.xtrSearchData11.TextEditorWidth = 204;
            this.xtrSearchData11.Value = "";
            this.xtrSearchData11.ValueEquation = "";
            this.xtrSearchData11.Word = "Fld153557";
            // 
            // xtrSearchData12
            // 
            this.xtrSearchData12.ClearOnNew = true;
            this.xtrSearchData12.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData12.DefaultValue = "";
            this.xtrSearchData12.Id = "xtrSearchData12Id";
            this.xtrSearchData12.IsNeeded = false;
            this.xtrSearchData12.IsUnique = false;
            this.xtrSearchData12.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData12.LabelText = "Fld153463";
            this.xtrSearchData12.LabelTip = "";
            this.xtrSearchData12.Location = new System.Drawing.Point(300, 194);
            this.xtrSearchData12.MaxLength = 256;
            this.xtrSearchData12.Name = "xtrSearchData12";
            this.xtrSearchData12.RelatedLabel = null;
            this.xtrSearchData12.SaveInField = "Fld153456";
            this.xtrSearchData12.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData12.SearchCondition = "";
            this.xtrSearchData12.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData12.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData12.TabIndex = 68;
            this.xtrSearchData12.Text = "SearchText";
            this.xtrSearchData12.TextEditorWidth = 204;
            this.xtrSearchData12.Value = "";
            this.xtrSearchData12.ValueEquation = "";
            this.xtrSearchData12.Word = "Fld153463";
            // 
            // xtrSearchData13
            // 
            this.xtrSearchData13.ClearOnNew = true;
            this.xtrSearchData13.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData13.DefaultValue = "";
            this.xtrSearchData13.Id = "xtrSearchData13Id";
            this.xtrSearchData13.IsNeeded = false;
            this.xtrSearchData13.IsUnique = false;
            this.xtrSearchData13.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData13.LabelText = "Fld153370";
            this.xtrSearchData13.LabelTip = "";
            this.xtrSearchData13.Location = new System.Drawing.Point(300, 164);
            this.xtrSearchData13.MaxLength = 256;
            this.xtrSearchData13.Name = "xtrSearchData13";
            this.xtrSearchData13.RelatedLabel = null;
            this.xtrSearchData13.SaveInField = "Fld153366";
            this.xtrSearchData13.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData13.SearchCondition = "";
            this.xtrSearchData13.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData13.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData13.TabIndex = 67;
            this.xtrSearchData13.Text = "SearchText";
            this.xtrSearchData13.TextEditorWidth = 204;
            this.xtrSearchData13.Value = "";
            this.xtrSearchData13.ValueEquation = "";
            this.xtrSearchData13.Word = "Fld153370";
            // 
            // xtrSearchData14
            // 
            this.xtrSearchData14.ClearOnNew = true;
            this.xtrSearchData14.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData14.DefaultValue = "";
            this.xtrSearchData14.Id = "xtrSearchData14Id";
            this.xtrSearchData14.IsNeeded = false;
            this.xtrSearchData14.IsUnique = false;
            this.xtrSearchData14.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData14.LabelText = "Fld153280";
            this.xtrSearchData14.LabelTip = "";
            this.xtrSearchData14.Location = new System.Drawing.Point(300, 134);
            this.xtrSearchData14.MaxLength = 256;
            this.xtrSearchData14.Name = "xtrSearchData14";
            this.xtrSearchData14.RelatedLabel = null;
            this.xtrSearchData14.SaveInField = "Fld153276";
            this.xtrSearchData14.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData14.SearchCondition = "";
            this.xtrSearchData14.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData14.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData14.TabIndex = 66;
            this.xtrSearchData14.Text = "SearchText";
            this.xtrSearchData14.TextEditorWidth = 204;
            this.xtrSearchData14.Value = "";
            this.xtrSearchData14.ValueEquation = "";
            this.xtrSearchData14.Word = "Fld153280";
            // 
            // xtrSearchData15
            // 
            this.xtrSearchData15.ClearOnNew = true;
            this.xtrSearchData15.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData15.DefaultValue = "";
            this.xtrSearchData15.Id = "xtrSearchData15Id";
            this.xtrSearchData15.IsNeeded = false;
            this.xtrSearchData15.IsUnique = false;
            this.xtrSearchData15.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData15.LabelText = "Fld153190";
            this.xtrSearchData15.LabelTip = "";
            this.xtrSearchData15.Location = new System.Drawing.Point(300, 105);
            this.xtrSearchData15.MaxLength = 256;
            this.xtrSearchData15.Name = "xtrSearchData15";
            this.xtrSearchData15.RelatedLabel = null;
            this.xtrSearchData15.SaveInField = "Fld153186";
            this.xtrSearchData15.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData15.SearchCondition = "";
            this.xtrSearchData15.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData15.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData15.TabIndex = 65;
            this.xtrSearchData15.Text = "SearchText";
            this.xtrSearchData15.TextEditorWidth = 204;
            this.xtrSearchData15.Value = "";
            this.xtrSearchData15.ValueEquation = "";
            this.xtrSearchData15.Word = "Fld153190";
            // 
            // Btn
            // 
            this.Btn.Id = "BtnId";
            this.Btn.Location = new System.Drawing.Point(300, 360);
            this.Btn.MyCommand = FormCommand.None;
            this.Btn.Name = "Btn";
            this.Btn.Size = new System.Drawing.Size(326, 23);
            this.Btn.TabIndex = 70;
            this.Btn.Text = "BtnWord";
            this.Btn.Word = "BtnWord";
            this.Btn.Click += new System.EventHandler(this.Btn_Click);
            // 
            // SrhMainAttendance
            // 
            this.SrhMainAttendance.ClearOnNew = true;
            this.SrhMainAttendance.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhMainAttendance.DefaultValue = "";
            this.SrhMainAttendance.Id = "SrhMainAttendanceId";
            this.SrhMainAttendance.IsNeeded = false;
            this.SrhMainAttendance.IsUnique = false;
            this.SrhMainAttendance.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.SrhMainAttendance.LabelText = "SrhMainAttendanceWord";
            this.SrhMainAttendance.LabelTip = "";
            this.SrhMainAttendance.Location = new System.Drawing.Point(300, 394);
            this.SrhMainAttendance.MaxLength = 256;
            this.SrhMainAttendance.Name = "SrhMainAttendance";
            this.SrhMainAttendance.RelatedLabel = null;
            this.SrhMainAttendance.SaveInField = "SrhMainAttendanceField";
            this.SrhMainAttendance.SearchAutoType = ICardType.AttendanceTypes;
            this.SrhMainAttendance.SearchCondition = "";
            this.SrhMainAttendance.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhMainAttendance.Size = new System.Drawing.Size(326, 21);
            this.SrhMainAttendance.TabIndex = 71;
            this.SrhMainAttendance.Text = "SearchText";
            this.SrhMainAttendance.TextEditorWidth = 204;
            this.SrhMainAttendance.Value = "";
            this.SrhMainAttendance.ValueEquation = "";
            this.SrhMainAttendance.Word = "SrhMainAttendanceWord";
            // 
            // xtrSearchData1
            // 
            this.xtrSearchData1.ClearOnNew = true;
            this.xtrSearchData1.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData1.DefaultValue = "";
            this.xtrSearchData1.Id = "xtrSearchData1Id";
            this.xtrSearchData1.IsNeeded = false;
            this.xtrSearchData1.IsUnique = false;
            this.xtrSearchData1.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData1.LabelText = "Fld153644";
            this.xtrSearchData1.LabelTip = "";
            this.xtrSearchData1.Location = new System.Drawing.Point(300, 255);
            this.xtrSearchData1.MaxLength = 256;
            this.xtrSearchData1.Name = "xtrSearchData1";
            this.xtrSearchData1.RelatedLabel = null;
            this.xtrSearchData1.SaveInField = "Fld4709";
            this.xtrSearchData1.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData1.SearchCondition = "";
            this.xtrSearchData1.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData1.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData1.TabIndex = 72;
            this.xtrSearchData1.Text = "SearchText";
            this.xtrSearchData1.TextEditorWidth = 204;
            this.xtrSearchData1.Value = "";
            this.xtrSearchData1.ValueEquation = "";
            this.xtrSearchData1.Word = "Fld153644";
            // 
            // xtrSearchData2
            // 
            this.xtrSearchData2.ClearOnNew = true;
            this.xtrSearchData2.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.xtrSearchData2.DefaultValue = "";
            this.xtrSearchData2.Id = "xtrSearchData2Id";
            this.xtrSearchData2.IsNeeded = false;
            this.xtrSearchData2.IsUnique = false;
            this.xtrSearchData2.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.xtrSearchData2.LabelText = "Fld153731";
            this.xtrSearchData2.LabelTip = "";
            this.xtrSearchData2.Location = new System.Drawing.Point(300, 286);
            this.xtrSearchData2.MaxLength = 256;
            this.xtrSearchData2.Name = "xtrSearchData2";
            this.xtrSearchData2.RelatedLabel = null;
            this.xtrSearchData2.SaveInField = "Fld8065";
            this.xtrSearchData2.SearchAutoType = ICardType.CategoriesTypes;
            this.xtrSearchData2.SearchCondition = "";
            this.xtrSearchData2.SearchType = Dalratra.Controls.SearchType.Normal;
            this.xtrSearchData2.Size = new System.Drawing.Size(326, 21);
            this.xtrSearchData2.TabIndex = 73;
            this.xtrSearchData2.Text = "SearchText";
            this.xtrSearchData2.TextEditorWidth = 204;
            this.xtrSearchData2.Value = "";
            this.xtrSearchData2.ValueEquation = "";
            this.xtrSearchData2.Word = "Fld153731";
            // 
            // SrhShift
            // 
            this.SrhShift.ClearOnNew = true;
            this.SrhShift.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhShift.DefaultValue = "";
            this.SrhShift.Id = "SrhShiftId";
            this.SrhShift.IsNeeded = false;
            this.SrhShift.IsUnique = false;
            this.SrhShift.LabelAreaWidthTemplate = "LabelAreaTemplateSearch";
            this.SrhShift.LabelText = "SrhShiftWord";
            this.SrhShift.LabelTip = "";
            this.SrhShift.Location = new System.Drawing.Point(300, 328);
            this.SrhShift.MaxLength = 256;
            this.SrhShift.Name = "SrhShift";
            this.SrhShift.RelatedLabel = null;
            this.SrhShift.SaveInField = "SrhShiftField";
            this.SrhShift.SearchAutoType = ICardType.HRPermanenceCards;
            this.SrhShift.SearchCondition = "";
            this.SrhShift.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhShift.Size = new System.Drawing.Size(326, 21);
            this.SrhShift.TabIndex = 73;
            this.SrhShift.Text = "SearchText";
            this.SrhShift.TextEditorWidth = 204;
            this.SrhShift.Value = "";
            this.SrhShift.ValueEquation = "";
            this.SrhShift.Word = "SrhShiftWord";
            // 
            // NmbInFrom
            // 
            this.NmbInFrom.ActivateAltAction = false;
            this.NmbInFrom.AllowNegative = true;
            this.NmbInFrom.AllowPart = true;
            this.NmbInFrom.AutoNumber = false;
            this.NmbInFrom.CharsList = "";
            this.NmbInFrom.ClearOnNew = true;
            this.NmbInFrom.DefaultValue = 0D;
            this.NmbInFrom.FormatCostom = "NumberFormat";
            this.NmbInFrom.FormatType = IFormatetype.Custom;
            this.NmbInFrom.Id = "NmbInFromId";
            this.NmbInFrom.IsNeeded = false;
            this.NmbInFrom.IsUnique = false;
            this.NmbInFrom.LabelAreaWidthTemplate = "LabelAreaTemplateNumber";
            this.NmbInFrom.LabelTip = "";
            this.NmbInFrom.Location = new System.Drawing.Point(9, 17);
            this.NmbInFrom.MaxLength = 256;
            this.NmbInFrom.Name = "NmbInFrom";
            this.NmbInFrom.RelatedLabel = null;
            this.NmbInFrom.ReserveWord = "";
            this.NmbInFrom.SaveInField = "NmbInFromField";
            this.NmbInFrom.Size = new System.Drawing.Size(220, 21);
            this.NmbInFrom.TabIndex = 74;
            this.NmbInFrom.TextEditorWidth = 115;
            this.NmbInFrom.UseGroupStartNumber = false;
            this.NmbInFrom.Value = 0D;
            this.NmbInFrom.ValueEquation = "";
            this.NmbInFrom.Word = "";
            // 
            // NmbOutFrom
            // 
            this.NmbOutFrom.ActivateAltAction = false;
            this.NmbOutFrom.AllowNegative = true;
            this.NmbOutFrom.AllowPart = true;
            this.NmbOutFrom.AutoNumber = false;
            this.NmbOutFrom.CharsList = "";
            this.NmbOutFrom.ClearOnNew = true;
            this.NmbOutFrom.DefaultValue = 0D;
            this.NmbOutFrom.FormatCostom = "NumberFormat";
            this.NmbOutFrom.FormatType = IFormatetype.Custom;
            this.NmbOutFrom.Id = "NmbOutFromId";
            this.NmbOutFrom.IsNeeded = false;
            this.NmbOutFrom.IsUnique = false;
            this.NmbOutFrom.LabelAreaWidthTemplate = "LabelAreaTemplateNumber";
            this.NmbOutFrom.LabelTip = "";
            this.NmbOutFrom.Location = new System.Drawing.Point(248, 17);
            this.NmbOutFrom.MaxLength = 256;
            this.NmbOutFrom.Name = "NmbOutFrom";
            this.NmbOutFrom.RelatedLabel = null;
            this.NmbOutFrom.ReserveWord = "";
            this.NmbOutFrom.SaveInField = "NmbOutFromField";
            this.NmbOutFrom.Size = new System.Drawing.Size(220, 21);
            this.NmbOutFrom.TabIndex = 74;
            this.NmbOutFrom.TextEditorWidth = 115;
            this.NmbOutFrom.UseGroupStartNumber = false;
            this.NmbOutFrom.Value = 0D;
            this.NmbOutFrom.ValueEquation = "";
            this.NmbOutFrom.Word = "";
            // 
            // NmbInTo
            // 
            this.NmbInTo.ActivateAltAction = false;
            this.NmbInTo.AllowNegative = true;
            this.NmbInTo.AllowPart = true;
            this.NmbInTo.AutoNumber = false;
            this.NmbInTo.CharsList = "";
            this.NmbInTo.ClearOnNew = true;
            this.NmbInTo.DefaultValue = 0D;
            this.NmbInTo.FormatCostom = "NumberFormat";
            this.NmbInTo.FormatType = IFormatetype.Custom;
            this.NmbInTo.Id = "NmbInToId";
            this.NmbInTo.IsNeeded = false;
            this.NmbInTo.IsUnique = false;
            this.NmbInTo.LabelAreaWidthTemplate = "LabelAreaTemplateNumber";
            this.NmbInTo.LabelTip = "";
            this.NmbInTo.Location = new System.Drawing.Point(9, 51);
            this.NmbInTo.MaxLength = 256;
            this.NmbInTo.Name = "NmbInTo";
            this.NmbInTo.RelatedLabel = null;
            this.NmbInTo.ReserveWord = "";
            this.NmbInTo.SaveInField = "NmbInToField";
            this.NmbInTo.Size = new System.Drawing.Size(220, 21);
            this.NmbInTo.TabIndex = 74;
            this.NmbInTo.TextEditorWidth = 115;
            this.NmbInTo.UseGroupStartNumber = false;
            this.NmbInTo.Value = 0D;
            this.NmbInTo.ValueEquation = "";
            this.NmbInTo.Word = "";
            // 
            // NmbOutTo
            // 
            this.NmbOutTo.ActivateAltAction = false;
            this.NmbOutTo.AllowNegative = true;
            this.NmbOutTo.AllowPart = true;
            this.NmbOutTo.AutoNumber = false;
            this.NmbOutTo.CharsList = "";
            this.NmbOutTo.ClearOnNew = true;
            this.NmbOutTo.DefaultValue = 0D;
            this.NmbOutTo.FormatCostom = "NumberFormat";
            this.NmbOutTo.FormatType = IFormatetype.Custom;
            this.NmbOutTo.Id = "NmbOutToId";
            this.NmbOutTo.IsNeeded = false;
            this.NmbOutTo.IsUnique = false;
            this.NmbOutTo.LabelAreaWidthTemplate = "LabelAreaTemplateNumber";
            this.NmbOutTo.LabelTip = "";
            this.NmbOutTo.Location = new System.Drawing.Point(248, 51);
            this.NmbOutTo.MaxLength = 256;
            this.NmbOutTo.Name = "NmbOutTo";
            this.NmbOutTo.RelatedLabel = null;
            this.NmbOutTo.ReserveWord = "";
            this.NmbOutTo.SaveInField = "NmbOutToField";
            this.NmbOutTo.Size = new System.Drawing.Size(220, 21);
            this.NmbOutTo.TabIndex = 74;
            this.NmbOutTo.TextEditorWidth = 115;
            this.NmbOutTo.UseGroupStartNumber = false;
            this.NmbOutTo.Value = 0D;
            this.NmbOutTo.ValueEquation = "";
            this.NmbOutTo.Word = "";
            // 
            // GrPeriods
            // 
            this.GrPeriods.BackColor = System.Drawing.Color.Transparent;
            this.GrPeriods.Controls.Add(this.NmbOutFrom);
            this.GrPeriods.Controls.Add(this.NmbOutTo);
            this.GrPeriods.Controls.Add(this.NmbInFrom);
            this.GrPeriods.Controls.Add(this.NmbInTo);
            this.GrPeriods.Location = new System.Drawing.Point(293, 419);
            this.GrPeriods.Name = "GrPeriods";
            this.GrPeriods.RelatedControl = null;
            this.GrPeriods.ReplasmentLabel = "";
            this.GrPeriods.Size = new System.Drawing.Size(483, 85);
            this.GrPeriods.TabIndex = 75;
            this.GrPeriods.TabStop = false;
            this.GrPeriods.Text = "Fld1827";
            this.GrPeriods.Visible = false;
            this.GrPeriods.Word = "Fld1827";
            // 
            // AttendanceAdministration
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(784, 541);
            this.Controls.Add(this.GrPeriods);
            this.Controls.Add(this.SrhShift);
            this.Controls.Add(this.xtrSearchData2);
            this.Controls.Add(this.xtrSearchData1);
            this.Controls.Add(this.SrhMainAttendance);
            this.Controls.Add(this.Btn);
            this.Controls.Add(this.xtrSearchData11);
            this.Controls.Add(this.xtrSearchData12);
            this.Controls.Add(this.xtrSearchData13);
            this.Controls.Add(this.xtrSearchData14);
            this.Controls.Add(this.xtrSearchData15);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.xtrDataText1);
            this.Controls.Add(this.xtrDataText2);
            this.Name = "AttendanceAdministration";
            this.SaveInTable = "FormSaveInTable";
            this.Text = "FormWord";
            this.Word = "FormWord";
            this.DataUpdateSuccessfully += new System.EventHandler(this.AttendanceAdministration_DataUpdateSuccessfully);
            this.DataInsertedSuccessfully += new System.EventHandler(this.AttendanceAdministration_DataInsertedSuccessfully);
            this.DataRecordLoaded += new System.EventHandler(this.AttendanceAdministration_DataRecordLoaded);
            this.DataRecordNew += new System.EventHandler(this.AttendanceAdministration_DataRecordNew);
            this.FormLoaded += new System.EventHandler(this.AttendanceAdministration_FormLoaded);
            this.Controls.SetChildIndex(this.xtrDataText2, 0);
            this.Controls.SetChildIndex(this.xtrDataText1, 0);
            this.Controls.SetChildIndex(this.BtnClose, 0);
            this.Controls.SetChildIndex(this.BtnPrint, 0);
            this.Controls.SetChildIndex(this.BtnDelete, 0);
            this.Controls.SetChildIndex(this.BtnUpdate, 0);
            this.Controls.SetChildIndex(this.BtnNew, 0);
            this.Controls.SetChildIndex(this.BtnInsert, 0);
            this.Controls.SetChildIndex(this.TabMain, 0);
            this.Controls.SetChildIndex(this.xtrSearchData15, 0);
            this.Controls.SetChildIndex(this.xtrSearchData14, 0);
            this.Controls.SetChildIndex(this.xtrSearchData13, 0);
            this.Controls.SetChildIndex(this.xtrSearchData12, 0);
            this.Controls.SetChildIndex(this.xtrSearchData11, 0);
            this.Controls.SetChildIndex(this.Btn, 0);
            this.Controls.SetChildIndex(this.SrhMainAttendance, 0);
            this.Controls.SetChildIndex(this.xtrSearchData1, 0);
            this.Controls.SetChildIndex(this.xtrSearchData2, 0);
            this.Controls.SetChildIndex(this.SrhShift, 0);
            this.Controls.SetChildIndex(this.GrPeriods, 0);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbOptions.ResumeLayout(false);
            this.PnlFields.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.GrPeriods.ResumeLayout(false);
            this.GrPeriods.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
