/*
 * Fills a read-only grid, Tv, with rows from a query built in code, and fills a second grid, TvG,
 * from a totals query that wraps the same statement. PrepareGrids defines the columns of both
 * grids, and FormLoaded adds the option checkboxes and narrows the two category pickers. Shown and
 * the refresh button both call LoadData. Both queries embed the filter text that GetCondition
 * builds from the search boxes, the checked options and the date range. The view and cutoff
 * buttons pass the current row key of Tv on to other commands, so SetCurCell enables them only
 * while Tv has a current cell.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Microsoft.Win32;
using Dalratra.Classes;
using static StringTable;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using Dalratra.Controls.VSControls;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>
    /// Query-driven list form; its only state is its controls, and every query is rebuilt from
    /// their current values.
    /// </summary>
    public class ViewVacations : Controls.Forms.XtrForm
    {
        #region Constructor

        /// <summary>
        /// Disposed in Dispose when it is not null; nothing shown here assigns it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        public ViewVacations()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
            // The designer creates the options panel collapsed, so it is opened here after
            // InitializeComponent has run.
            TbOptions2.IsExpand = true;

            // Both handlers are wired once here, so saving and loading a customized style also
            // saves or restores the data control values through DataEntryMethods.
            CustomizeStyleSaved += new System.EventHandler(ViewVacations_CustomizeStyleSaved);
            CustomizeStyleLoaded += new System.EventHandler(ViewVacations_CustomizeStyleLoaded);
        }

        #endregion //Constructor

        #region Vars

        #endregion //Vars

        #region Procedures

        private void ViewVacations_CustomizeStyleLoaded(object sender, EventArgs e)
        {
            // Passes the whole form so that DataEntryMethods can reach its data controls.
            DataEntryMethods.LoadDataControlCostomize(this);
        }

        private void ViewVacations_CustomizeStyleSaved(object sender, EventArgs e)
        {
            // Unlike the load path, saving also passes the form's Word.
            DataEntryMethods.SaveDataControlsValues(this, Word);
        }

        /// <summary>
        /// Runs from FormWillBeLoad and only adds columns, so each call appends another full set;
        /// it is called once per form.
        /// </summary>
        void PrepareGrids()
        {
            // Tv is display-only: users cannot add rows, delete rows or edit cells.
            Tv.AllowAddRows = Tv.AllowDeleteRows = false;
            Tv.ReadOnly = true;
            Tv.AddTextColumn(Te(106910), Te(107220), 150, true);
            Tv.AddTextColumn(Te(25518), Te(680), 150, false);
            Tv.AddTextColumn(Te(901578));
            Tv.AddTextColumn(Te(910648));
            Tv.AddTextColumn(Te(1410590), Te(680), 150, false);
            Tv.AddTextColumn(Te(572856), Te(1449232), 150, false);
            Tv.AddTextColumn(Te(572936), Te(1448330), 150, false);
            Tv.AddTextColumn(Te(1529814), Te(1529832), 100, false);
            Tv.AddDateColumn(Te(1529864), Te(294340), 150, false, DatabaseProperties.DateFormat);
            Tv.AddDateColumn(Te(1529892), Te(294448), 150, false, DatabaseProperties.DateFormat);
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(Tv, Te(1424350), Te(911826), 150, false, Te(1501214));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddTime(Tv, Te(1424226), Te(911848), 150, false, Te(1501214));
            // Set after the columns are added, because the designer leaves it false.
            Tv.AfectRowSaveEvent = true;
            //--
            TvG.AddTextColumn(Te(25518), Te(680), 150, false);
            TvG.AddTextColumn(Te(901578));
            TvG.AddTextColumn(Te(910648));
            TvG.AddNumber(Te(221704), Te(554), false, "", "", Te(103728));
            TvG.AddTextColumn(Te(1529916), Te(1501166), 140, false);
            TvG.AddTextColumn(Te(1410590), Te(680), 150, false);
            TvG.AddTextColumn(Te(572856), Te(1449232), 150, false);
            TvG.AddTextColumn(Te(572936), Te(1448330), 150, false);
        }

        /// <summary>
        /// Runs on FormLoaded; each of the eight choices is added with its initial checked state,
        /// the fifth and seventh checked and their partners, the sixth and eighth, unchecked.
        /// </summary>
        private void ViewVacations_FormLoaded(object sender, EventArgs e)
        {
            TbConsts1.IsExpand = true;
            // The first four choices are the status choices that GetCondition compares as a group.
            ChkOptions.AddChoice(Te(1529940), true, Classes.ProgramLanguage.Term(Te(1529832)) + Te(225038) + Classes.ProgramLanguage.Term(Te(422216)) + Te(738));
            ChkOptions.AddChoice(Te(1529956), true, Classes.ProgramLanguage.Term(Te(1529832)) + Te(225038) + Classes.ProgramLanguage.Term(Te(32664)) + Te(738));
            ChkOptions.AddChoice(Te(1529978), true, Classes.ProgramLanguage.Term(Te(1529832)) + Te(225038) + Classes.ProgramLanguage.Term(Te(422226)) + Te(738));
            ChkOptions.AddChoice(Te(1530000), true, Classes.ProgramLanguage.Term(Te(1529832)) + Te(225038) + Classes.ProgramLanguage.Term(Te(422242)) + Te(738));
            ChkOptions.AddChoice(Te(1530018), true, Classes.ProgramLanguage.Term(Te(1530038)));
            ChkOptions.AddChoice(Te(1530062), false, Classes.ProgramLanguage.Term(Te(1530084)));
            ChkOptions.AddChoice(Te(1530110), true, Classes.ProgramLanguage.Term(Te(1530148)));
            ChkOptions.AddChoice(Te(1530188), false, Classes.ProgramLanguage.Term(Te(1530232)));
            //----
            string I = DatabaseProperties.GetGuidOption(Te(1449394));
            if (!SpFun.NoText(I))
                SrhCategory1.SearchCondition = Te(430454) + I + Te(12);
            // The same variable is reused for the second option; each category picker is narrowed
            // only when its option has text.
            I = DatabaseProperties.GetGuidOption(Te(1448886));
            if (!SpFun.NoText(I))
                SrhCategory2.SearchCondition = Te(430454) + I + Te(12);

            // The instance is not kept; any link between Tv and the Lpdng status label is made by
            // its constructor.
            new GridTotalSamry(Tv, Lpdng);
        }

        private void BtVacationsCards_Click(object sender, EventArgs e)
        {
            // Runs the same command as the view button, but with no row key.
            DatabaseVoids.RunCommand(Te(64494));
        }

        private void ViewVacations_FormWillBeLoad(object sender, EventArgs e)
        {
            PrepareGrids();
        }

        private void BtReafresh_Click(object sender, EventArgs e)
        {
            LoadData();
        }

        /// <summary>
        /// WithOrdr appends the trailing Te(1532512) part; MyTotalsStatement passes false because
        /// it wraps this statement inside a larger one.
        /// </summary>
        private string MyStatement(bool WithOrdr)
        {
            // GetCondition is evaluated on every call, so each load reads the controls as they are
            // at that moment.
            return
                Te(1530280) +
                Classes.ProgramLanguage.Term(Te(1446532)) + Te(132060) + Classes.ProgramLanguage.Term(Te(1446498)) + Te(1530716) + Classes.ProgramLanguage.Term(Te(422216)) + Te(1532296) + Classes.ProgramLanguage.Term(Te(32664)) + Te(1532316) +
                Classes.ProgramLanguage.Term(Te(422226)) + Te(1532336) + Classes.ProgramLanguage.Term(Te(422242)) + Te(1532356) +
                GetCondition() +
                Te(347478) + (WithOrdr ? Te(1532512) : "");
        }

        /// <summary>
        /// Both grids are refilled before SetCurCell runs, because the current cell of Tv may be
        /// gone after the reload.
        /// </summary>
        private void LoadData()
        {
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(Tv,SpFun.GetTable(MyStatement(true)));
            Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.ShowGridData(TvG,SpFun.GetTable(MyTotalsStatement()));
            SetCurCell();
        }

        private string MyTotalsStatement()
        {
            // The inner statement is the main one without its ordering part, so the totals cover
            // exactly the rows shown in Tv.
            string Stm = Te(1532548) + MyStatement(false) + Te(1533466);
            return Stm;
        }

        /// <summary>
        /// Looks up a choice by item Name; the first match gives its Checked state, and a name with
        /// no match reads as false.
        /// </summary>
        bool this[string OpName]
        {
            get
            {
                // غير حساسة لحالة الأحرف
                OpName = OpName.ToLowerInvariant();
                foreach (ListViewItem i in ChkOptions.Items)
                {
                    if (i.Name.ToLowerInvariant() == OpName)
                        return i.Checked;
                }
                return false;
            }
        }

        /// <summary>
        /// Every part is appended to S already carrying its own leading text, so S stays empty when
        /// no filter is active.
        /// </summary>
        private string GetCondition()
        {
            // The employee and section filters are applied only when their value is longer than
            // five characters, so empty or short values add nothing; quotes in the employee value
            // are doubled, as for SQL string literals.
            string S = "";
            //---
            if (SrhEmployee.Value.Length > 5)
                S += Te(1533644) + SrhEmployee.Value.Replace("'", "''") + Te(12);
            //---
            if (SrhSection.Value.Length > 5)
                S += Te(122704) + DatabaseValues.AgentsGroupCondition(SrhSection.Value, Te(1533696));
            //----
            bool SameOptions = this[Te(1529940)] == this[Te(1529956)];
            // The four status choices give a filter only when they disagree; all checked or all
            // unchecked both mean no status filter.
            SameOptions = SameOptions && this[Te(1529956)] == this[Te(1529978)] && this[Te(1529978)] == this[Te(1530000)];
            if (!SameOptions)
            {
                // C joins the fragments for the checked status choices with Te(131122). For
                // example, if only the first and third are checked, C is Te(1533744) + Te(131122)
                // + Te(1533820).
                string C = "";
                //--
                if (this[Te(1529940)])
                    C = Te(1533744);
                if (this[Te(1529956)])
                {
                    // The separator is added only before a second or later fragment, so there is
                    // never a leading one.
                    if (C.Length > 0)
                        C += Te(131122);
                    C += Te(1533782);
                }
                //--
                if (this[Te(1529978)])
                {
                    if (C.Length > 0)
                        C += Te(131122);
                    C += Te(1533820);
                }
                //--
                if (this[Te(1530000)])
                {
                    if (C.Length > 0)
                        C += Te(131122);
                    C += Te(1533858);
                }
                // Reached only when at least one status choice is checked and at least one is not,
                // so C is never empty here.
                S += Te(134254) + C + Te(738);
            }
            //----
            if (!SpFun.NoText(SrhCategory1.Value))
                S += Te(1533896) + SrhCategory1.Value.Replace("'", "''") + Te(9166);
            // Each category filter is added only when its picker has text, with quotes doubled in
            // the same way.
            if (!SpFun.NoText(SrhCategory2.Value))
                S += Te(1533948) + SrhCategory2.Value.Replace("'", "''") + Te(9166);
            //--
            if (!(this[Te(1530018)] == this[Te(1530062)]))
            {
                // The fifth and sixth choices act as a pair: when both are checked or both are
                // unchecked there is no filter, and otherwise the checked one picks which fragment
                // is used. Today's value is inserted twice into that fragment.
                if (this[Te(1530018)])
                    S += Te(1534000) + SpFun.TodayValue() + Te(1534046) + SpFun.TodayValue() + Te(738);
                else
                    S += Te(1534090) + SpFun.TodayValue() + Te(1534136) + SpFun.TodayValue() + Te(738);
            }
            //--
            if (!(this[Te(1530110)] == this[Te(1530188)]))
            {
                // The seventh and eighth choices follow the same pairing rule, with fixed
                // fragments.
                if (this[Te(1530110)])
                    S += Te(1534178);
                else
                    S += Te(1534228);

            }
            // A DateValue of zero or less means no lower bound.
            if (eFD.DateValue > 0)
            {
                S += Te(1534278) + eFD.DateValue.ToString();
            }
            if (eTD.DateValue > 0)
            {
                // The upper bound is one day past the chosen date: a DateValue of 100 is written
                // as 101.
                S += Te(1534366) + (eTD.DateValue + 1).ToString();
            }
            // The returned text is inserted into MyStatement, between the fixed body and the
            // Te(347478) part.
            return S;
        }

        private void Tv_CurCellChanged(object sender, EventArgs e)
        {
            SetCurCell();
        }

        private void SetCurCell()
        {
            // The cast to object makes this a plain reference test that ignores any == operator on
            // the cell type; both buttons share the same enabled state.
            BtCuttoff.Enabled= BtViewVecation.Enabled = (object)Tv.CurCell != null;
        }

        private void BtViewVecation_Click(object sender, EventArgs e)
        {
            // The button is disabled whenever CurCell is null, so the row key is read only while a
            // cell is current.
            DatabaseVoids.RunCommand(Te(64494), 0, Tv.CurCell.RowKey);
        }

        private void ViewVacations_Shown(object sender, EventArgs e)
        {
            LoadData();
        }

        private void BtCuttoff_Click(object sender, EventArgs e)
        {
            // The explicit cast throws if the command returns another form type, while a null
            // result passes through and is skipped.
            CutoffVacation f =(CutoffVacation) DatabaseVoids.RunCommand(Te(1426644));
            if(f!=null)
            {
                // Setting DefaultValue as well keeps the row key of the chosen row as the picker's
                // default.
                f.SrhVacation.Value=f.SrhVacation.DefaultValue = Tv.CurCell.RowKey;
            }
        }

        #endregion //Procedures

        #region Vars - Consts

        #endregion //Vars - Consts

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Managed components are released only on an explicit dispose, never from a finalizer.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewVacations));
            this.SrhEmployee = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhSection = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TabMain = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel();
            this.TbLst = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList();
            this.TbConsts1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.eTD = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.eFD = new Dalratra.Controls.EnterDataXtra.XtrDataDate();
            this.SrhCategory2 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.SrhCategory1 = new Dalratra.Controls.EnterDataXtra.XtrSearchData();
            this.obdavoLabel4 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.obdavoLabel3 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.TbOptions2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl();
            this.ChkOptions = new Dalratra.Controls.Explorer.StyledCheckBoxes();
            this.xtrPanel1 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrPanel();
            this.xtrPanel2 = new Dalratra.Controls.CYDETOR.CompatibleWithProgram.XtrPanel();
            this.xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
            this.xtrToolStrip1 = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStrip();
            this.xtrToolStripCheckBox1 = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox();
            this.xtrToolStripCheckBox2 = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox();
            this.BtReafresh = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.BtVacationsCards = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            this.BtCuttoff = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            this.BtViewVecation = new Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripButton();
            this.Tv = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            this.xtrEnterDataGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.xtrEnterDataGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.xtrEnterDataGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.obdavoStatusBar1 = new Dalratra.Controls.Ribbon.ObdavoStatusBar();
            this.statusBarNotificationsArea1 = new Elegant.Ui.StatusBarNotificationsArea();
            this.statusBarControlsArea1 = new Elegant.Ui.StatusBarControlsArea();
            this.statusBarPane3 = new Elegant.Ui.StatusBarPane();
            this.Lpdng = new Elegant.Ui.Label();
            this.obdavoSplitContainer1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.TvG = new Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.TabMain.SuspendLayout();
            this.TbLst.SuspendLayout();
            this.TbConsts1.SuspendLayout();
            this.TbOptions2.SuspendLayout();
            this.xtrToolStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
            this.obdavoStatusBar1.SuspendLayout();
            this.statusBarControlsArea1.SuspendLayout();
            this.statusBarPane3.SuspendLayout();
            this.obdavoSplitContainer1.Panel1.SuspendLayout();
            this.obdavoSplitContainer1.Panel2.SuspendLayout();
            this.obdavoSplitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TvG)).BeginInit();
            this.SuspendLayout();
            // 
            // SrhEmployee
            // 
            this.SrhEmployee.ClearOnNew = true;
            this.SrhEmployee.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhEmployee.DefaultValue = "";
            this.SrhEmployee.Id = "B2D5iUTx7UcXk4CWAq";
            this.SrhEmployee.IsNeeded = false;
            this.SrhEmployee.IsUnique = false;
            this.SrhEmployee.LabelAreaWidthTemplate = "";
            this.SrhEmployee.Location = new System.Drawing.Point(10, 59);
            this.SrhEmployee.MaxLength = 256;
            this.SrhEmployee.Name = "SrhEmployee";
            this.SrhEmployee.RelatedLabel = null;
            this.SrhEmployee.SaveInField = "";
            this.SrhEmployee.SearchAutoType = Dalratra.Classes.ICardType.AllAgents;
            this.SrhEmployee.SearchCondition = "(sCanEmpl <> 0)";
            this.SrhEmployee.Size = new System.Drawing.Size(233, 21);
            this.SrhEmployee.TabIndex = 1;
            this.SrhEmployee.Text = "";
            this.SrhEmployee.TextEditorWidth = 227;
            this.SrhEmployee.Value = "";
            this.SrhEmployee.ValueEquation = "";
            this.SrhEmployee.Word = "";
            // 
            // SrhSection
            // 
            this.SrhSection.ClearOnNew = true;
            this.SrhSection.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhSection.DefaultValue = "";
            this.SrhSection.Id = "0iyfHGvqB";
            this.SrhSection.IsNeeded = false;
            this.SrhSection.IsUnique = false;
            this.SrhSection.LabelAreaWidthTemplate = "";
            this.SrhSection.Location = new System.Drawing.Point(10, 110);
            this.SrhSection.MaxLength = 256;
            this.SrhSection.Name = "SrhSecHR";
            this.SrhSection.RelatedLabel = null;
            this.SrhSection.SaveInField = "";
            this.SrhSection.SearchAutoType = Dalratra.Classes.ICardType.HRSectionsGuide;
            this.SrhSection.SearchCondition = "";
            this.SrhSection.Size = new System.Drawing.Size(233, 21);
            this.SrhSection.TabIndex = 1;
            this.SrhSection.Text = "";
            this.SrhSection.TextEditorWidth = 227;
            this.SrhSection.Value = "";
            this.SrhSection.ValueEquation = "";
            this.SrhSection.Word = "";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Id = "5k6mzY887Q";
            this.obdavoLabel2.Location = new System.Drawing.Point(10, 92);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(48, 13);
            this.obdavoLabel2.TabIndex = 37;
            this.obdavoLabel2.Text = "الموظف";
            this.obdavoLabel2.Word = "الموظف";
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Id = "2r4h9d64Ek0S3WQ6";
            this.obdavoLabel1.Location = new System.Drawing.Point(10, 39);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(48, 13);
            this.obdavoLabel1.TabIndex = 37;
            this.obdavoLabel1.Text = "القسم";
            this.obdavoLabel1.Word = "القسم";
            // 
            // TabMain
            // 
            this.TabMain.AllowMinimize = true;
            this.TabMain.AssociatedSplitter = null;
            this.TabMain.AutoSetDock = false;
            this.TabMain.BackColor = System.Drawing.Color.Transparent;
            this.TabMain.CaptionFont = new System.Drawing.Font("Verdana", 14.25F, System.Drawing.FontStyle.Bold);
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
            this.TabMain.Location = new System.Drawing.Point(0, 46);
            this.TabMain.MinimumSize = new System.Drawing.Size(27, 27);
            this.TabMain.Name = "TabMain";
            this.TabMain.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TabMain.ShowExpandIcon = true;
            this.TabMain.ShowXPanderPanelProfessionalStyle = true;
            this.TabMain.Size = new System.Drawing.Size(286, 432);
            this.TabMain.TabIndex = 36;
            this.TabMain.Text = "الإعدادات";
            this.TabMain.ToolTipTextCloseIcon = null;
            this.TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            this.TabMain.ToolTipTextExpandIconPanelExpanded = null;
            this.TabMain.Word = "الإعدادات";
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
            this.TbLst.Size = new System.Drawing.Size(286, 403);
            this.TbLst.TabIndex = 0;
            this.TbLst.Text = "إعدادات";
            // 
            // TbConsts1
            // 
            this.TbConsts1.AllowMinimize = true;
            this.TbConsts1.CaptionFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
            this.TbConsts1.CaptionHeight = 26;
            this.TbConsts1.ColorScheme = BSE.Windows.Forms.ColorScheme.Custom;
            this.TbConsts1.Controls.Add(this.eTD);
            this.TbConsts1.Controls.Add(this.eFD);
            this.TbConsts1.Controls.Add(this.SrhCategory2);
            this.TbConsts1.Controls.Add(this.SrhCategory1);
            this.TbConsts1.Controls.Add(this.obdavoLabel4);
            this.TbConsts1.Controls.Add(this.obdavoLabel3);
            this.TbConsts1.Controls.Add(this.obdavoLabel2);
            this.TbConsts1.Controls.Add(this.obdavoLabel1);
            this.TbConsts1.Controls.Add(this.SrhEmployee);
            this.TbConsts1.Controls.Add(this.SrhSection);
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
            this.TbConsts1.Font = new System.Drawing.Font("Verdana", 8F);
            this.TbConsts1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbConsts1.Image = null;
            this.TbConsts1.IsExpand = true;
            this.TbConsts1.Name = "TbConsts1";
            this.TbConsts1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbConsts1.Size = new System.Drawing.Size(286, 377);
            this.TbConsts1.TabIndex = 0;
            this.TbConsts1.Text = "قيم ثابتة";
            this.TbConsts1.ToolTipTextCloseIcon = null;
            this.TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            this.TbConsts1.Word = "قيم ثابتة";
            // 
            // eTD
            // 
            this.eTD.AllowNullValues = true;
            this.eTD.DateFormat = Dalratra.DateFormats.MinusShort;
            this.eTD.DateType = Dalratra.IDateType.Miladi;
            this.eTD.DateValue = 44318;
            this.eTD.DefaultValue = new System.DateTime(((long)(0)));
            this.eTD.Id = "1f4d3VnNh";
            this.eTD.LabelAreaWidthTemplate = "دفتر اليومية";
            this.eTD.LabelText = "متاريخ";
            this.eTD.Location = new System.Drawing.Point(10, 306);
            this.eTD.MinimumSize = new System.Drawing.Size(50, 21);
            this.eTD.Name = "DEntrTm";
            this.eTD.OnlyDate = false;
            this.eTD.SaveInField = "";
            this.eTD.Size = new System.Drawing.Size(233, 21);
            this.eTD.TabIndex = 49;
            this.eTD.Text = "01/01/1800";
            this.eTD.TextEditorWidth = 128;
            this.eTD.Value = new System.DateTime(2021, 5, 4, 0, 0, 0, 0);
            this.eTD.ValueEquation = "";
            this.eTD.Word = "متاريخ";
            // 
            // eFD
            // 
            this.eFD.AllowNullValues = true;
            this.eFD.DateFormat = Dalratra.DateFormats.MinusShort;
            this.eFD.DateType = Dalratra.IDateType.Miladi;
            this.eFD.DateValue = 44318;
            this.eFD.DefaultValue = new System.DateTime(((long)(0)));
            this.eFD.Id = "A3qQFJ05V";
            this.eFD.LabelAreaWidthTemplate = "دفتر اليومية";
            this.eFD.LabelText = "من تاريخ";
            this.eFD.Location = new System.Drawing.Point(10, 272);
            this.eFD.MinimumSize = new System.Drawing.Size(50, 21);
            this.eFD.Name = "DEntrFm";
            this.eFD.OnlyDate = false;
            this.eFD.SaveInField = "";
            this.eFD.Size = new System.Drawing.Size(233, 21);
            this.eFD.TabIndex = 48;
            this.eFD.Text = "01/01/1800";
            this.eFD.TextEditorWidth = 128;
            this.eFD.Value = new System.DateTime(2021, 5, 4, 0, 0, 0, 0);
            this.eFD.ValueEquation = "";
            this.eFD.Word = "من تاريخ";
            // 
            // SrhCategory2
            // 
            this.SrhCategory2.ClearOnNew = true;
            this.SrhCategory2.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory2.DefaultValue = "";
            this.SrhCategory2.Id = "9t3p9BeIZ7FeqYh";
            this.SrhCategory2.IsNeeded = false;
            this.SrhCategory2.IsUnique = false;
            this.SrhCategory2.LabelAreaWidthTemplate = "";
            this.SrhCategory2.Location = new System.Drawing.Point(10, 225);
            this.SrhCategory2.MaxLength = 256;
            this.SrhCategory2.Name = "SrhCategory2";
            this.SrhCategory2.RelatedLabel = null;
            this.SrhCategory2.SaveInField = "sCategory";
            this.SrhCategory2.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory2.SearchCondition = "";
            this.SrhCategory2.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory2.TabIndex = 47;
            this.SrhCategory2.Text = "";
            this.SrhCategory2.TextEditorWidth = 227;
            this.SrhCategory2.Value = "";
            this.SrhCategory2.ValueEquation = "";
            this.SrhCategory2.Word = "";
            // 
            // SrhCategory1
            // 
            this.SrhCategory1.ClearOnNew = true;
            this.SrhCategory1.CostomFilter = Dalratra.CustomSecurityFilter.NeedToSet;
            this.SrhCategory1.DefaultValue = "";
            this.SrhCategory1.Id = "2S1c2lRvG3CpQEoQi";
            this.SrhCategory1.IsNeeded = false;
            this.SrhCategory1.IsUnique = false;
            this.SrhCategory1.LabelAreaWidthTemplate = "";
            this.SrhCategory1.Location = new System.Drawing.Point(10, 173);
            this.SrhCategory1.MaxLength = 256;
            this.SrhCategory1.Name = "SrhCategory";
            this.SrhCategory1.RelatedLabel = null;
            this.SrhCategory1.SaveInField = "sParentCategory";
            this.SrhCategory1.SearchAutoType = Dalratra.Classes.ICardType.Category;
            this.SrhCategory1.SearchCondition = "";
            this.SrhCategory1.Size = new System.Drawing.Size(233, 21);
            this.SrhCategory1.TabIndex = 46;
            this.SrhCategory1.Text = "";
            this.SrhCategory1.TextEditorWidth = 227;
            this.SrhCategory1.Value = "";
            this.SrhCategory1.ValueEquation = "";
            this.SrhCategory1.Word = "";
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "5q7E1Y2A8z0l3rk";
            this.obdavoLabel4.Location = new System.Drawing.Point(8, 151);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(98, 13);
            this.obdavoLabel4.TabIndex = 37;
            this.obdavoLabel4.Text = "الفئة الرئيسية";
            this.obdavoLabel4.Word = "الفئة الرئيسية";
            // 
            // obdavoLabel3
            // 
            this.obdavoLabel3.Id = "4xpWP6YQ5AwFNbV7";
            this.obdavoLabel3.Location = new System.Drawing.Point(8, 203);
            this.obdavoLabel3.Name = "obdavoLabel3";
            this.obdavoLabel3.Size = new System.Drawing.Size(98, 13);
            this.obdavoLabel3.TabIndex = 37;
            this.obdavoLabel3.Text = "الفئة الفرعية";
            this.obdavoLabel3.Word = "الفئة الفرعية";
            // 
            // TbOptions2
            // 
            this.TbOptions2.AllowMinimize = true;
            this.TbOptions2.CaptionFont = new System.Drawing.Font("Verdana", 9F, System.Drawing.FontStyle.Bold);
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
            this.TbOptions2.Font = new System.Drawing.Font("Verdana", 9F);
            this.TbOptions2.ForeColor = System.Drawing.SystemColors.ControlText;
            this.TbOptions2.Image = null;
            this.TbOptions2.IsExpand = false;
            this.TbOptions2.Name = "TbOptions2";
            this.TbOptions2.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.TbOptions2.Size = new System.Drawing.Size(286, 26);
            this.TbOptions2.TabIndex = 2;
            this.TbOptions2.Text = "خيارات";
            this.TbOptions2.ToolTipTextCloseIcon = null;
            this.TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            this.TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            this.TbOptions2.Word = "خيارات";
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
            this.ChkOptions.Size = new System.Drawing.Size(284, 258);
            this.ChkOptions.TabIndex = 36;
            this.ChkOptions.UseCompatibleStateImageBehavior = false;
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.ItemsValues;
            this.ChkOptions.View = System.Windows.Forms.View.Details;
            // 
            // xtrPanel1
            // 
            this.xtrPanel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.xtrPanel1.Location = new System.Drawing.Point(286, 323);
            this.xtrPanel1.Name = "xtrPanel1";
            this.xtrPanel1.Size = new System.Drawing.Size(499, 42);
            this.xtrPanel1.TabIndex = 37;
            // 
            // xtrPanel2
            // 
            this.xtrPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtrPanel2.Location = new System.Drawing.Point(286, 0);
            this.xtrPanel2.Name = "xtrPanel2";
            this.xtrPanel2.Size = new System.Drawing.Size(499, 323);
            this.xtrPanel2.TabIndex = 38;
            // 
            // xtrButton1
            // 
            this.xtrButton1.Id = "syEFTtyuPuak51m";
            this.xtrButton1.Location = new System.Drawing.Point(594, 333);
            this.xtrButton1.MyCommand = Dalratra.Classes.FormCommand.CloseForm;
            this.xtrButton1.Name = "btTabDefult";
            this.xtrButton1.Size = new System.Drawing.Size(182, 23);
            this.xtrButton1.TabIndex = 39;
            this.xtrButton1.Text = "إغلاق النافذة";
            this.xtrButton1.Word = "إغلاق النافذة";
            // 
            // xtrToolStrip1
            // 
            this.xtrToolStrip1.AutoPrepareSystemMode = false;
            this.xtrToolStrip1.AutoSize = false;
            this.xtrToolStrip1.Font = new System.Drawing.Font("Times New Roman Bold", 9F);
            this.xtrToolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.xtrToolStrip1.ImageScalingSize = new System.Drawing.Size(28, 28);
            this.xtrToolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.xtrToolStripCheckBox1,
            this.xtrToolStripCheckBox2,
            this.BtReafresh,
            this.toolStripSeparator1,
            this.BtVacationsCards,
            this.BtCuttoff,
            this.BtViewVecation});
            this.xtrToolStrip1.Location = new System.Drawing.Point(0, 0);
            this.xtrToolStrip1.Name = "xtrToolStrip1";
            this.xtrToolStrip1.Size = new System.Drawing.Size(865, 46);
            this.xtrToolStrip1.TabIndex = 40;
            this.xtrToolStrip1.Text = "xtrToolStrip1";
            // 
            // xtrToolStripCheckBox1
            // 
            this.xtrToolStripCheckBox1.BackColor = System.Drawing.Color.Transparent;
            this.xtrToolStripCheckBox1.Checked = true;
            this.xtrToolStripCheckBox1.Name = "BnEmpl";
            this.xtrToolStripCheckBox1.Size = new System.Drawing.Size(108, 43);
            this.xtrToolStripCheckBox1.Text = "الموظفين";
            this.xtrToolStripCheckBox1.Word = "الموظفين";
            // 
            // xtrToolStripCheckBox2
            // 
            this.xtrToolStripCheckBox2.BackColor = System.Drawing.Color.Transparent;
            this.xtrToolStripCheckBox2.Checked = true;
            this.xtrToolStripCheckBox2.Name = "BnSec";
            this.xtrToolStripCheckBox2.Size = new System.Drawing.Size(115, 43);
            this.xtrToolStripCheckBox2.Text = "الأقسام";
            this.xtrToolStripCheckBox2.Word = "الأقسام";
            // 
            // BtReafresh
            // 
            this.BtReafresh.AutoSize = false;
            this.BtReafresh.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.BtReafresh.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.BtReafresh.Image = ((System.Drawing.Image)(resources.GetObject("BtReafresh.Image")));
            this.BtReafresh.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.BtReafresh.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtReafresh.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtReafresh.Name = "BtReafresh";
            this.BtReafresh.Size = new System.Drawing.Size(43, 41);
            this.BtReafresh.Text = "تحديث";
            this.BtReafresh.Word = "تحديث";
            this.BtReafresh.Click += new System.EventHandler(this.BtReafresh_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 46);
            // 
            // BtVacationsCards
            // 
            this.BtVacationsCards.Image = global::Dalratra.Properties.Resources.Pic017;
            this.BtVacationsCards.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtVacationsCards.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtVacationsCards.Name = "BtVacationsCards";
            this.BtVacationsCards.Size = new System.Drawing.Size(63, 43);
            this.BtVacationsCards.Text = "بطاقة";
            this.BtVacationsCards.Word = "بطاقة";
            this.BtVacationsCards.Click += new System.EventHandler(this.BtVacationsCards_Click);
            // 
            // BtCuttoff
            // 
            this.BtCuttoff.Image = global::Dalratra.Properties.Resources.Pic076;
            this.BtCuttoff.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtCuttoff.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtCuttoff.Name = "BtCuttoff";
            this.BtCuttoff.Size = new System.Drawing.Size(124, 43);
            this.BtCuttoff.Text = "قطع إجازة";
            this.BtCuttoff.Word = "قطع إجازة";
            this.BtCuttoff.Click += new System.EventHandler(this.BtCuttoff_Click);
            // 
            // BtViewVecation
            // 
            this.BtViewVecation.Enabled = false;
            this.BtViewVecation.Image = global::Dalratra.Properties.Resources.Preview;
            this.BtViewVecation.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.BtViewVecation.MyCommand = Dalratra.Classes.FormCommand.None;
            this.BtViewVecation.Name = "BtViewVecation";
            this.BtViewVecation.Size = new System.Drawing.Size(64, 43);
            this.BtViewVecation.Text = "عرض";
            this.BtViewVecation.Word = "عرض";
            this.BtViewVecation.Click += new System.EventHandler(this.BtViewVecation_Click);
            // 
            // Tv
            // 
            this.Tv.AfectRowSaveEvent = false;
            this.Tv.AllowAddRows = false;
            this.Tv.AllowDeleteRows = false;
            this.Tv.AllowUserToSortData = true;
            this.Tv.AutoLoadData = true;
            this.Tv.AutoSaveData = true;
            this.Tv.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.Tv.ClearOnNew = true;
            this.Tv.CurrencyField = "";
            this.Tv.CustomShowSource = "";
            this.Tv.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.Tv.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.ForeColor = System.Drawing.SystemColors.WindowText;
            this.Tv.GroupBox.Visible = true;
            this.Tv.Header.Height = 19;
            this.Tv.IsNeeded = true;
            this.Tv.Location = new System.Drawing.Point(0, 0);
            this.Tv.MainField = "";
            this.Tv.MinRowsCount = 0;
            this.Tv.Name = "Tv";
            this.Tv.NeedToSetChange = true;
            this.Tv.ProcessEnter = false;
            this.Tv.ProcessTab = false;
            this.Tv.ReadOnly = true;
            this.Tv.RecordGuideField = "RecordGuide";
            this.Tv.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.Tv.SaveinTable = "";
            this.Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.Tv.ShowControlsInAllCells = false;
            this.Tv.ShowNumbers = true;
            this.Tv.Size = new System.Drawing.Size(579, 295);
            this.Tv.TabIndex = 41;
            this.Tv.TreeCol = null;
            this.Tv.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.Tv.UseProgramStyle = true;
            this.Tv.WindowKey = "";
            this.Tv.Word = "";
            this.Tv.CurCellChanged += new System.EventHandler(this.Tv_CurCellChanged);
            // 
            // obdavoStatusBar1
            // 
            this.obdavoStatusBar1.Controls.Add(this.statusBarNotificationsArea1);
            this.obdavoStatusBar1.Controls.Add(this.statusBarControlsArea1);
            this.obdavoStatusBar1.ControlsArea = this.statusBarControlsArea1;
            this.obdavoStatusBar1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.obdavoStatusBar1.Id = "5T11shRqFAEm8hZE";
            this.obdavoStatusBar1.IntegrateWithForm = false;
            this.obdavoStatusBar1.Location = new System.Drawing.Point(286, 456);
            this.obdavoStatusBar1.Name = "obdavoStatusBar1";
            this.obdavoStatusBar1.NotificationsArea = this.statusBarNotificationsArea1;
            this.obdavoStatusBar1.Size = new System.Drawing.Size(579, 22);
            this.obdavoStatusBar1.TabIndex = 42;
            this.obdavoStatusBar1.Text = "statusStrip1";
            // 
            // statusBarNotificationsArea1
            // 
            this.statusBarNotificationsArea1.AutoSize = true;
            this.statusBarNotificationsArea1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBarNotificationsArea1.Id = "0FT31uiiOAN9eBe";
            this.statusBarNotificationsArea1.Location = new System.Drawing.Point(0, 0);
            this.statusBarNotificationsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarNotificationsArea1.Name = "statusBarNotificationsArea1";
            this.statusBarNotificationsArea1.Size = new System.Drawing.Size(224, 22);
            this.statusBarNotificationsArea1.TabIndex = 1;
            // 
            // statusBarControlsArea1
            // 
            this.statusBarControlsArea1.AutoSize = true;
            this.statusBarControlsArea1.Controls.Add(this.statusBarPane3);
            this.statusBarControlsArea1.Dock = System.Windows.Forms.DockStyle.Right;
            this.statusBarControlsArea1.Id = "xnY94a61A7zXKmkP";
            this.statusBarControlsArea1.Location = new System.Drawing.Point(224, 0);
            this.statusBarControlsArea1.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarControlsArea1.Name = "statusBarControlsArea1";
            this.statusBarControlsArea1.Size = new System.Drawing.Size(355, 22);
            this.statusBarControlsArea1.TabIndex = 0;
            // 
            // statusBarPane3
            // 
            this.statusBarPane3.AutoSize = true;
            this.statusBarPane3.Controls.Add(this.Lpdng);
            this.statusBarPane3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBarPane3.Id = "SeEDYlSF0i9Vt6w";
            this.statusBarPane3.Location = new System.Drawing.Point(0, 0);
            this.statusBarPane3.MaximumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.MinimumSize = new System.Drawing.Size(0, 22);
            this.statusBarPane3.Name = "statusBarPane3";
            this.statusBarPane3.Size = new System.Drawing.Size(319, 22);
            this.statusBarPane3.TabIndex = 1;
            // 
            // Lpdng
            // 
            this.Lpdng.AutoSize = false;
            this.Lpdng.Id = "X3a5Mlw0vPl06LgQ";
            this.Lpdng.Location = new System.Drawing.Point(5, 2);
            this.Lpdng.Name = "Lpdng";
            this.Lpdng.Size = new System.Drawing.Size(289, 19);
            this.Lpdng.TabIndex = 7;
            // 
            // obdavoSplitContainer1
            // 
            this.obdavoSplitContainer1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoSplitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoSplitContainer1.Location = new System.Drawing.Point(286, 46);
            this.obdavoSplitContainer1.Name = "obdavoSplitContainer1";
            this.obdavoSplitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // obdavoSplitContainer1.Panel1
            // 
            this.obdavoSplitContainer1.Panel1.Controls.Add(this.Tv);
            this.obdavoSplitContainer1.Panel1Word = "";
            // 
            // obdavoSplitContainer1.Panel2
            // 
            this.obdavoSplitContainer1.Panel2.Controls.Add(this.TvG);
            this.obdavoSplitContainer1.Panel2Word = "";
            this.obdavoSplitContainer1.Size = new System.Drawing.Size(579, 410);
            this.obdavoSplitContainer1.SplitterDistance = 295;
            this.obdavoSplitContainer1.TabIndex = 43;
            // 
            // TvG
            // 
            this.TvG.AfectRowSaveEvent = false;
            this.TvG.AllowAddRows = false;
            this.TvG.AllowDeleteRows = false;
            this.TvG.AllowUserToSortData = true;
            this.TvG.AutoLoadData = true;
            this.TvG.AutoSaveData = true;
            this.TvG.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvG.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.TvG.ClearOnNew = true;
            this.TvG.CurrencyField = "";
            this.TvG.CustomShowSource = "";
            this.TvG.DefaultCol.CellStyle = this.xtrEnterDataGrid1DefaultCellStyle;
            this.TvG.DefaultCol.ColHdrStyle = this.xtrEnterDataGrid1DefaultColHdrStyle;
            this.TvG.Dock = System.Windows.Forms.DockStyle.Fill;
            this.TvG.ForeColor = System.Drawing.SystemColors.WindowText;
            this.TvG.Header.Height = 19;
            this.TvG.IsNeeded = true;
            this.TvG.Location = new System.Drawing.Point(0, 0);
            this.TvG.MainField = "";
            this.TvG.MinRowsCount = 0;
            this.TvG.Name = "TvG";
            this.TvG.NeedToSetChange = true;
            this.TvG.ProcessEnter = false;
            this.TvG.ProcessTab = false;
            this.TvG.ReadOnly = true;
            this.TvG.RecordGuideField = "RecordGuide";
            this.TvG.RowTextCol.CellStyle = this.xtrEnterDataGrid1RowTextColCellStyle;
            this.TvG.SaveinTable = "";
            this.TvG.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
            this.TvG.ShowControlsInAllCells = false;
            this.TvG.ShowNumbers = true;
            this.TvG.Size = new System.Drawing.Size(579, 111);
            this.TvG.TabIndex = 42;
            this.TvG.TreeCol = null;
            this.TvG.TreeLines.Color = System.Drawing.SystemColors.WindowText;
            this.TvG.UseProgramStyle = true;
            this.TvG.WindowKey = "";
            this.TvG.Word = "";
            // 
            // ViewVacations
            // 
            this.ClientSize = new System.Drawing.Size(865, 478);
            this.Controls.Add(this.obdavoSplitContainer1);
            this.Controls.Add(this.obdavoStatusBar1);
            this.Controls.Add(this.TabMain);
            this.Controls.Add(this.xtrToolStrip1);
            this.Font = new System.Drawing.Font("Verdana", 8.5F);
            this.Name = "LogFM520L";
            this.Text = "الإجازات";
            this.Word = "الإجازات";
            this.FormWillBeLoad += new System.EventHandler(this.ViewVacations_FormWillBeLoad);
            this.Shown += new System.EventHandler(this.ViewVacations_Shown);
            this.FormLoaded += new System.EventHandler(this.ViewVacations_FormLoaded);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.TabMain.ResumeLayout(false);
            this.TbLst.ResumeLayout(false);
            this.TbConsts1.ResumeLayout(false);
            this.TbConsts1.PerformLayout();
            this.TbOptions2.ResumeLayout(false);
            this.xtrToolStrip1.ResumeLayout(false);
            this.xtrToolStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
            this.obdavoStatusBar1.ResumeLayout(false);
            this.obdavoStatusBar1.PerformLayout();
            this.statusBarControlsArea1.ResumeLayout(false);
            this.statusBarControlsArea1.PerformLayout();
            this.statusBarPane3.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel1.ResumeLayout(false);
            this.obdavoSplitContainer1.Panel2.ResumeLayout(false);
            this.obdavoSplitContainer1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TvG)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion //Windows Form Designer generated code

        private Controls.EnterDataXtra.XtrSearchData SrhEmployee;
        private Controls.EnterDataXtra.XtrSearchData SrhSection;
        private Controls.CYDETOR.CompatibleWithProgram.XtrTabPanel TabMain;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControlList TbLst;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbConsts1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrAnderControl TbOptions2;
        /// <summary>
        /// Read by name through the indexer; it holds the eight choices added in FormLoaded.
        /// </summary>
        internal Controls.Explorer.StyledCheckBoxes ChkOptions;
        private Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrPanel xtrPanel1;
        private Controls.CYDETOR.CompatibleWithProgram.XtrPanel xtrPanel2;
        private Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
        protected Controls.XtraControls.XtrToolStrip.XtrToolStrip xtrToolStrip1;
        private Controls.XtraControls.XtrToolStrip.XtrToolStripButton BtReafresh;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private Controls.XtraControls.XtrToolStrip.XtrToolStripButton BtVacationsCards;
        private Controls.XtraControls.XtrToolStrip.XtrToolStripButton BtViewVecation;
        /// <summary>
        /// The main grid; its current cell decides whether the view and cutoff buttons are enabled.
        /// </summary>
        private Controls.EnterDataXtra.XtrEnterDataGrid Tv;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle xtrEnterDataGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle xtrEnterDataGrid1RowTextColCellStyle;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox xtrToolStripCheckBox1;
        private Dalratra.Controls.XtraControls.XtrToolStrip.XtrToolStripCheckBox xtrToolStripCheckBox2;
        private Controls.EnterDataXtra.XtrSearchData SrhCategory2;
        private Controls.EnterDataXtra.XtrSearchData SrhCategory1;
        private Controls.Ribbon.ObdavoLabel obdavoLabel4;
        private Controls.Ribbon.ObdavoLabel obdavoLabel3;
        private Controls.Ribbon.ObdavoStatusBar obdavoStatusBar1;
        private Elegant.Ui.StatusBarNotificationsArea statusBarNotificationsArea1;
        private Elegant.Ui.StatusBarControlsArea statusBarControlsArea1;
        private Elegant.Ui.StatusBarPane statusBarPane3;
        /// <summary>
        /// Passed to GridTotalSamry together with Tv when the form loads.
        /// </summary>
        public Elegant.Ui.Label Lpdng;
        private Controls.XtraControls.XtrToolStrip.XtrToolStripButton BtCuttoff;
        /// <summary>
        /// Upper date bound, sent to the query as its value plus one.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataDate eTD;
        /// <summary>
        /// Lower date bound, used as is when its value is above zero.
        /// </summary>
        private Controls.EnterDataXtra.XtrDataDate eFD;
        private Controls.VSControls.ObdavoSplitContainer obdavoSplitContainer1;
        /// <summary>
        /// Totals grid; its columns come from PrepareGrids and its rows from MyTotalsStatement.
        /// </summary>
        private Controls.EnterDataXtra.XtrEnterDataGrid TvG;
    }
}
