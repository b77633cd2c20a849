/*
 * Builds a guide-driven window from database rows: PrepareQry reads the guide's properties and, by
 * ControlType, builds the data query (Qry), applies form settings, adds command buttons, fills the
 * condition lists and the values grid, and raises DataPropertyLoad for any other type. The load
 * order is constructor, then FormWillBeLoad calling InternalLoad (grid columns first, then
 * PrepareQry), then Shown, which starts the timer and reloads once. User choices in CmbCndt and
 * TvCndt are rebuilt into DataCndt through SetCondition and AddCondition, then ReCallData runs
 * Tmr_Tick, which raises DataReload and AutoExecuteMissionsCalled. Buttons carry their command
 * tuples in Tag and run them through the shared SpCommandExecuting after an optional pre-check
 * command.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using System.Drawing;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.XtraControls.XtrGrid;
using Dalratra.Controls.XtraControls.XtrRibbon;
using Dalratra.Controls.Explorer;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.DataEntry.Custumize.Tools
{
    #region Base Loader

    public partial class MenuActionsFormLoader : XtrForm
    {
        /// <summary>
        /// Created in the constructor; its ValueCalled, ParamsCalled and DataReload events are
        /// forwarded to this form, and BreakRecallData is stored on it.
        /// </summary>
        SpCommandExecuting MyCmd = null;
        /// <summary>
        /// Cleared only by a "suppressupdate" property with MaxLength above 0; while false no timer
        /// is ever created.
        /// </summary>
        bool AutoUpdate = true;
        /// <summary>
        /// Created only in PrepareQry, when Qry is longer than 10 characters and AutoUpdate is
        /// true; otherwise it stays null.
        /// </summary>
        Timer Tmr;

        /// <summary>
        /// Filled by the ControlType -1 case; Shown only reloads when it has text, and a length
        /// above 10 marks the data as ready.
        /// </summary>
        internal string Qry = "";
        /// <summary>
        /// Maps a group number, as a string, to its ribbon group; created on first use by GetGroup.
        /// </summary>
        StringAndObjectCollection _rtGroups = null;

        public event EventHandler PropertyLoad;
        public event EventHandler NeedToClearCustomize;
        public event EventHandler DataPropertyLoad;
        public event StringAndBoolEventHandler ParamsCalled;
        public event StringAndBoolEventHandler ValueCalled;
        public event EventHandler DataReload;

        /// <summary>
        /// Gets one entry per button row whose AutoActionLevel is above 0; its existence lets
        /// Tmr_Tick raise AutoExecuteMissionsCalled.
        /// </summary>
        public List<Strings6Int3> AutoExecuteAfterRefresh = null;
        /// <summary>
        /// Maps a condition number to its condition text; written by AddCndt and read by
        /// SetCondition.
        /// </summary>
        IntAndStringCollection CndtList = null;

        /// <summary>
        /// When SpFun.NoText reports the entry for Tp as empty, a new group titled with the
        /// "Action" term is stored and added to TbTools; later calls return the stored group.
        /// </summary>
        ObdavoRibbonGroup GetGroup(int Tp)
        {
            if (_rtGroups == null)
            {
                _rtGroups = new StringAndObjectCollection();
            }

            if (SpFun.NoText(_rtGroups[Tp.ToString()]))
            {
                _rtGroups[Tp.ToString()] = new ObdavoRibbonGroup();
                (_rtGroups[Tp.ToString()] as ObdavoRibbonGroup).Text = ProgramLanguage.Term("Action");
                TbTools.Controls.Add(_rtGroups[Tp.ToString()] as ObdavoRibbonGroup);
            }
            return (ObdavoRibbonGroup)_rtGroups[Tp.ToString()];
        }

        internal string SourceID = "";

        internal ICardType SourceType = ICardType.None;
        internal int TotalTypes = 0;

        /// <summary>
        /// Rows whose PropertyText matches an existing button, ignoring case and surrounding
        /// spaces, share that button, so " Post" and "post" give one button whose Tag lists two
        /// commands, run in load order on click.
        /// </summary>
        XtrButton AddButton(TBReader Rd)
        {
            var Bt = FinBtByText(Rd.GetString("PropertyText"));
            if (Bt == null)
            {
                Bt = new XtrButton();

                if (Rd["DefaultImage"] is byte[]) Bt.DefaultSmallImage = Bt.DefaultLargeImage = SpFun.CImage(Rd["DefaultImage"]);
                else Bt.DefaultSmallImage = Bt.DefaultLargeImage = SpResource.BtMethods;

                Bt.Click += new EventHandler(Bt_Click);
                Bt.Text = Rd.GetString("PropertyText");
                Bt.Name = SpFun.NoText(Rd["PropertyName"]) ? Program.QuickOperation + Rd.GetString("DataFieldName") : Rd.GetString("PropertyName");
                GetGroup(0).Controls.Add(Bt);
            }

            // The collection is created whenever the column exists, even if every message is
            // empty, so AllowCommand then looks each button up by name.
            if (Rd.Columns.IndexOf("MsgBeforeCommand") > -1)
            {
                if (MsgsBeforeCommand == null) MsgsBeforeCommand = new TowStringsAndIntCollection();
                if (!SpFun.NoText(Rd["MsgBeforeCommand"]))
                {
                    MsgsBeforeCommand.Items.Add(new TowStringsAndInt(Bt.Name, SpFun.CString(Rd["MsgBeforeCommand"]), 1));
                }
            }

            List<String5IntBool> STg;
            if (Bt.Tag is List<String5IntBool>)
                STg = (List<String5IntBool>)Bt.Tag;
            else
                STg = new List<String5IntBool>();

            STg.Add(new String5IntBool(Rd.GetString("PropertyValue"), Rd.GetString("DefaultValue"), Rd.GetString("DataFieldName"), Rd.GetString("PropertyType"), "", Rd.GetInt("MaxLength"), false));

            // Created on every call, so once any button loads, Tmr_Tick's null check passes even
            // with no auto entries.
            if (AutoExecuteAfterRefresh == null) AutoExecuteAfterRefresh = new List<Strings6Int3>();

            int AutoActionLevel = 0;
            string AutoDateCreation = "";
            if (Rd.ColumnExsits("AutoActionLevel")) AutoActionLevel = Rd.GetInt("AutoActionLevel");
            if (Rd.ColumnExsits("AutoDateCreation")) AutoDateCreation = Rd.GetString("AutoDateCreation");
            // Value4 keeps the button name for AllowCommand, and Value6 and Number1 keep the type
            // and MaxLength that ExecuteAutoMission rebuilds its command from.
            if (AutoActionLevel > 0)
                AutoExecuteAfterRefresh.Add(new Strings6Int3(Rd.GetString("PropertyValue"), Rd.GetString("DefaultValue"), Rd.GetString("DataFieldName"), Bt.Name, AutoDateCreation, Rd.GetString("PropertyType"), Rd.GetInt("MaxLength"), AutoActionLevel, 0));

            Bt.Tag = STg;
            return Bt;
        }

        /// <summary>
        /// Reaches group 0 through GetGroup, so the first lookup also creates and adds that group.
        /// </summary>
        XtrButton FinBtByText(string BtText)
        {
            BtText = BtText.ToLowerInvariant().Trim();
            foreach (Control C in GetGroup(0).Controls)
            {
                if (C.Text.ToLowerInvariant().Trim() == BtText) return (XtrButton)C;
            }

            return null;
        }

        /// <summary>
        /// Declared with new, so it runs only when called through this type; the name and expanded
        /// options are set before the base shows the form.
        /// </summary>
        public new void ShowMe()
        {
            this.Name = CurrentGuide;
            TbOptions.IsExpand = true;
            base.ShowMe();
        }

        /// <summary>
        /// Without a CurrentGuide nothing is queried, Qry stays empty and the form stays not ready.
        /// </summary>
        void PrepareForData()
        {
            if (!SpFun.NoText(CurrentGuide))
            {
                PrepareQry(CurrentGuide);
            }
        }

        /// <summary>
        /// Expands the panels and, when block cards are in use, applies block rules to this form.
        /// </summary>
        private void MenuActionsFormLoader_FormLoaded(object sender, EventArgs e)
        {
            TbConsts.IsExpand = true;
            if (ProgramProperties.RightToLeft == RightToLeft.Yes) TabMain.Dock = DockStyle.Right;

            TabMain.IsExpand = true;
            TabMain.Width = 286;

            if (DatabaseProperties.IsUsingBlockCards) Dalratra.Classes.FormOperations.StaticForms.LoadBlockRules(this);
        }

        /// <summary>
        /// Raised without a null check; the constructor's own subscription gives it a handler.
        /// </summary>
        void AffectReloadData()
        {
            DataReload(null, null);
        }

        /// <summary>
        /// With no pre-check collection every command is allowed; otherwise the button's stored
        /// command, if it has text, runs through MyCmd.PublicCommand and any non-empty result is
        /// shown and blocks the command.
        /// </summary>
        bool AllowCommand(string BtK)
        {
            if (MsgsBeforeCommand == null) return true;

            var Cmd = MsgsBeforeCommand[BtK];

            if (!SpFun.NoText(Cmd.Value2))
            {
                StringAndBool CndParts = new StringAndBool("", true);
                string Rt = MyCmd.PublicCommand(Cmd.Value2, ref CndParts);
                if (!SpFun.NoText(Rt))
                {
                    SpFun.MsgBox(Rt, MyMessageBoxStyle.OKOnly);
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Sets this form as last active before running each command tuple in the button's Tag, in
        /// order.
        /// </summary>
        void Bt_Click(object sender, EventArgs e)
        {
            if (!AllowCommand(((Control)sender).Name)) return;

            Program.MainForm.SetLastActiveForm(this);
            List<String5IntBool> STg = (List<String5IntBool>)((Control)sender).Tag;

            foreach (String5IntBool CStVl in STg)
            {
                MyCmd.ExecuteThis(CStVl, null);
            }
        }

        TowStringsAndIntCollection MsgsBeforeCommand;

        /// <summary>
        /// Goes through the same pre-check as a click, keyed by the stored button name, then runs
        /// the single command rebuilt from the entry.
        /// </summary>
        public void ExecuteAutoMission(Strings6Int3 Im)
        {
            if (!AllowCommand(Im.Value4)) return;

            MyCmd.ExecuteThis(new String5IntBool(Im.Value1, Im.Value2, Im.Value3, Im.Value6, "", Im.Number1, false), null);
        }

        /// <summary>
        /// Stays true until PrepareQry builds a Qry longer than 10 characters; condition handlers
        /// and SetCondition do nothing while it is true.
        /// </summary>
        internal bool DataNotReady = true;
        public string CardID = "";
        internal bool ClearControls = false;

        internal int FormPropertyID;

        /// <summary>
        /// Snapshot of DataCndt after the prestatement and finder conditions; rebuilds reset
        /// DataCndt to it so user choices never pile up.
        /// </summary>
        internal string MainCondition = "";

        /// <summary>
        /// MaxLength acts as a flag, on when above 0; unknown names are passed to PropertyLoad with
        /// the reader as sender.
        /// </summary>
        void LoadProperty(TBReader Rd)
        {
            switch (Rd.GetString("PropertyName").ToLowerInvariant())
            {
                case "visible":
                    TabMain.Visible = Rd.GetInt("MaxLength") > 0;
                    break;
                	
                case "findbox":
                    GrFind.Visible = Rd.GetInt("MaxLength") > 0;
                	break;
                	
                case "suppressupdate":
                    if (Rd.GetInt("MaxLength") > 0) AutoUpdate = false;
                    break;

                default:
                    PropertyLoad(Rd, null);
                    break;
            }
        }

        /// <summary>
        /// MyCmd's events are wired before InitializeComponent, and the own handlers after it give
        /// PropertyLoad, ParamsCalled, DataReload, DataPropertyLoad and NeedToClearCustomize a
        /// subscriber, since several are raised without null checks.
        /// </summary>
        public MenuActionsFormLoader()
        {
            MyCmd = new SpCommandExecuting();
            MyCmd.ValueCalled += new StringAndBoolEventHandler(MyCmd_ValueCalled);
            MyCmd.ParamsCalled += new StringAndBoolEventHandler(MyCmd_ParamsCalled);
            MyCmd.DataReload += new EventHandler(MyCmd_DataReload);

            InitializeComponent();

            PropertyLoad += new EventHandler(MenuActionsFormLoader_PropertyLoad);
            ParamsCalled += new StringAndBoolEventHandler(MenuActionsFormLoader_ParamsCalled);
            DataReload += new EventHandler(MenuActionsFormLoader_DataReload);
            DataPropertyLoad += new EventHandler(MenuActionsFormLoader_DataPropertyLoad);
            FormClosed += new FormClosedEventHandler(MenuActionsFormLoader_FormClosed);
            FormWillBeLoad += new EventHandler(MenuActionsFormLoader_FormWillBeLoad);

            TabMain.IsExpand = true;
            TabMain.MinimumSize = new Size(286, 338);

            NeedToClearCustomize += new EventHandler(MenuActionsFormLoader_NeedToClearCustomize);
        }

        /// <summary>
        /// Empty, but its subscription lets CmbCndt and ChkConditions raise NeedToClearCustomize
        /// without a null check.
        /// </summary>
        void MenuActionsFormLoader_NeedToClearCustomize(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The ValueCol and ResultCol keys are used by PrepareQry and LoadValues, so the columns
        /// must exist before PrepareQry adds rows; InternalLoad keeps that order.
        /// </summary>
        void LocalLoad()
        {
            TvVls.Cols.Add("ValueCol", ProgramLanguage.Term("ValueCol"), 150);
            TvVls.Cols.Add("ResultCol", ProgramLanguage.Term("ResultCol"), 120);

            TvVls.PrepareMe();
        }

        private void MenuActionsFormLoader_FormWillBeLoad(object sender, EventArgs e)
        {
            InternalLoad();
        }

        public void InternalLoad()
        {
            LocalLoad();

            PrepareForData();
        }

        /// <summary>
        /// Any exception from stopping is swallowed, for example when AutoUpdate is true but no
        /// timer was created.
        /// </summary>
        private void MenuActionsFormLoader_FormClosed(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (AutoUpdate) Tmr.Stop();
            }
            catch { }
        }

        void MyCmd_DataReload(object sender, EventArgs e)
        {
            AffectReloadData();
        }

        /// <summary>
        /// Forwarded without a null check; the constructor's subscription supplies a handler.
        /// </summary>
        void MyCmd_ParamsCalled(ref StringAndBool e)
        {
            ParamsCalled(ref e);
        }

        /// <summary>
        /// Checked for null because this form does not subscribe to ValueCalled itself.
        /// </summary>
        void MyCmd_ValueCalled(ref StringAndBool e)
        {
            if (ValueCalled != null) ValueCalled(ref e);
        }

        /// <summary>
        /// Takes CardID from DataValue for a "cardid" row that reaches the default ControlType
        /// case.
        /// </summary>
        private void MenuActionsFormLoader_DataPropertyLoad(object sender, EventArgs e)
        {
            if (sender is TBReader)
            {
                TBReader Rd = ((TBReader)sender);
                if (Rd.ColumnExsits("PropertyValue"))
                {
                    switch (Rd.GetString("PropertyValue").ToLowerInvariant())
                    {
                        case "cardid":
                            CardID = Rd.GetString("DataValue");
                            break;
                    }
                }
            }
        }

        private void MenuActionsFormLoader_DataReload(object sender, EventArgs e)
        {
        }

        private void MenuActionsFormLoader_ParamsCalled(ref StringAndBool e)
        {
        }

        /// <summary>
        /// Takes CardID from PropertyValue; PrepareQry's opening queries have already used CardID
        /// by the time this runs within that call.
        /// </summary>
        private void MenuActionsFormLoader_PropertyLoad(object sender, EventArgs e)
        {
            if (sender is TBReader)
            {
                TBReader Rd = ((TBReader)sender);
                switch (Rd.GetString("PropertyName").ToLowerInvariant())
                {
                    case "cardid":
                        CardID = Rd.GetString("PropertyValue");
                        break;
                }
            }
        }

        /// <summary>
        /// ItemChecked is subscribed only here, after loading, so condition rebuilding reacts only
        /// to item changes from this point on.
        /// </summary>
        private void MenuActionsFormLoader_Shown(object sender, EventArgs e)
        {
            TabMain.IsExpand = false;
            if (!SpFun.NoText(Qry))
            {
                if (AutoUpdate) Tmr.Enabled = true;
                AffectReloadData();
            }

            TvCndt.ItemChecked += new ItemCheckedEventHandler(TvCndt_ItemChecked);
        }

        /// <summary>
        /// Set by BtView_Click around ReCallData so the tick runs even while BreakRecallData is
        /// set.
        /// </summary>
        internal bool ForceRecall = false;

        private void PrepareQry(string Gd)
        {

            foreach (DataRow R in SpFun.GetTable(QAll.q.CardFinder + SpFun.IsEmpty(CardID, Gd) + QAll.q.CardFinder_CNT, DataAccessingType.ForSelect).Rows)
            {
                switch (SpFun.CString(R["PropertyName"]).ToLowerInvariant())
                {
                    case "prestatement":
                        AddCondition(SpFun.CString(R["PropertyValue"]), "");
                        break;
                }
            }

            foreach (DataRow R in SpFun.GetTable(QAll.q.Guide_FinderProperty + SpFun.IsEmpty(CardID, Gd) + QAll.q.Guide_FinderProperty_CNT, DataAccessingType.ForSelect).Rows)
            {
                AddCondition(SpFun.CString(R[0]), "");
            }

            // Captured after both condition queries and before the guide's own properties are
            // read.
            MainCondition = DataCndt;

            TBReader Rd = SpFun.GetTBReader(QAll.q.Guides_CM + Gd + QAll.q.Guides_CM_CNT, DataAccessingType.ForSelect);
            if (Rd.Read())
            {

                this.Text = Rd.GetString("GuideLogName");

                TBReader rd = SpFun.GetTBReader(QAll.q.GuidesProperties_CM + Gd + QAll.q.GuidesProperties_CM_CNT, DataAccessingType.ForSelect);

                while (rd.Read())
                {
                    switch (rd.GetInt("ControlType"))
                    {
                        // Each source row adds two fragments indexed by PrNdx in SpText.SeqForm, a
                        // value column and a length column, each with a null form when the field
                        // is empty; three rows give indexes 0, 1 and 2 for both kinds, then the
                        // list is wrapped with the card source table and any card condition.
                        case -1:
                            SourceID = rd.GetString("DataID");
                            SourceType = (ICardType)SpFun.GetNumber(QAll.q.CardSource_CTP + SourceID + QAll.q.CardSource_CTP_CNT, DataAccessingType.ForSelect);
                            string CardSoureTable = DatabaseValues.GetCardSourceTable(SourceType);

                            TBReader RdGuides = SpFun.GetTBReader(QAll.q.GuideProperty_CM + rd.GetString("LogName") ?? "", DataAccessingType.ForSelect);
                            int PrNdx = 0;
                            TotalTypes = RdGuides.Count;
                            while (RdGuides.Read())
                            {
                                if (!SpFun.NoText(RdGuides["DefaultValue"]))
                                {
                                    Qry = Qry + QAll.q.Guide_AR + RdGuides.GetString("PropertyValue") + QAll.q.Guide_ARAS + RdGuides.GetString("DefaultValue").Replace(QAll.q.NSN, QAll.q.DtPref) + QAll.q.Guide_ARCNT + PrNdx.ToString(SpText.SeqForm);
                                    ClearControls =true;
                                }
                                else Qry = Qry + QAll.q.Guide_ARNULL + PrNdx.ToString(SpText.SeqForm);

                                if (!SpFun.NoNumber(RdGuides["MaxLength"]))
                                    Qry = Qry + QAll.q.Guide_AR + RdGuides.GetString("PropertyValue") + QAll.q.Guide_ARAS + RdGuides.GetString("MaxLength").Replace(QAll.q.NSN, QAll.q.DtPref) + QAll.q.Guide_ARLEN + PrNdx.ToString(SpText.SeqForm);
                                else Qry = Qry + QAll.q.Guide_ARLENNULL + PrNdx.ToString(SpText.SeqForm);

                                PrNdx++;
                            }
                            Qry = QAll.q.Guide_CMPNNT + Qry + QAll.q.Guide_ARCNT2 + CardSoureTable;


                            string GuideCondition = StatementsTools.GetCardCondition(SourceID);
                            if (!SpFun.NoText(GuideCondition)) Qry += QAll.q.Guide_EXCND_1 + GuideCondition + QAll.q.LEnd;
                            break;

                        // Each row goes through LoadProperty, which may switch off the timer or
                        // show TabMain and GrFind.
                        case 0:
                            FormPropertyID = rd.GetInt("GuidesPropertiesID");
                            TBReader RdProperty = SpFun.GetTBReader(QAll.q.GuideProperty_CM + rd.GetString("LogName") ?? "", DataAccessingType.ForSelect);
                            while (RdProperty.Read()) LoadProperty(RdProperty);
                            break;

                        case 1:
                            TBReader bts = SpFun.GetTBReader(QAll.q.GuideProperty_BUTTON + rd.GetString("LogName"), DataAccessingType.ForSelect);
                            while (bts.Read()) AddButton(bts);
                            break;

                        // Item 0, with empty condition text, is added first so index 0 means no
                        // choice; if setting SelectedIndex raises SelectedIndexChanged, the
                        // handler stops at DataNotReady, still true here.
                        case 2:
                            TBReader TConsts = SpFun.GetTBReader(QAll.q.GuideProperty_CM + rd.GetString("LogName") ?? "", DataAccessingType.ForSelect);
                            AddCndt(0, "", QAll.q.NamesSelect);
                            while (TConsts.Read()) AddCndt(TConsts.GetInt("LogName"), TConsts.GetString("PropertyValue"), TConsts.GetString("PropertyName"));
                            CmbCndt.SelectedIndex = 0;
                            CmbCndt.Editable = false;
                            break;

                        // Each row shows its PropertyName and keeps its statement in Tag;
                        // LoadValues later fills ResultCol.
                        case 3:
                            if (!TbValues.Visible) TbValues.Visible = true;
                            TBReader RdValues = SpFun.GetTBReader(QAll.q.GuideProperty_CM + rd.GetString("LogName") ?? "", DataAccessingType.ForSelect);
                            while (RdValues.Read())
                            {
                                iGRow R2 = TvVls.Rows.Add();
                                R2.Cells["ValueCol"].Value = RdValues.GetString("PropertyName");
                                R2.Tag = new TowStringsValue(RdValues.GetString("PropertyValue"), RdValues.GetString("PropertyName"));
                            }
                            break;

                        default:
                            DataPropertyLoad(rd, null);
                            break;
                    }
                }
            }

            // Interval comes from DefaultRefreshSec times 1000 through IsNoNumber, with 25000 ms
            // as the alternative; 30 seconds gives 30000.
            if (Qry.Length > 10)
            {
                DataNotReady = false;
                if (AutoUpdate)
                {
                    Tmr = new Timer();
                    Tmr.Tick += new EventHandler(Tmr_Tick);
                    Tmr.Interval = (int)SpFun.IsNoNumber(Rd.GetInt("DefaultRefreshSec") * 1000, 25000);
                }
            }
        }

        /// <summary>
        /// Replaces the Guide_FVAL_1 marker with Gd wrapped in DtPref, skips statements of 5
        /// characters or fewer, and prefixes MySelect when the text is not a select.
        /// </summary>
        public void LoadValues(string Gd)
        {
            foreach (iGRow R in TvVls.Rows)
            {
                if (R.Tag is TowStringsValue)
                {
                    TowStringsValue BC = (TowStringsValue)R.Tag;
                    string Cnd = BC.Value1.Replace(QAll.q.Guide_FVAL_1, QAll.q.DtPref + Gd + QAll.q.DtPref);
                    if (Cnd.Length > 5)
                    {
                        if (!StatementsTools.IsSelectStatement(Cnd)) Cnd = QAll.q.MySelect + Cnd;
                        R.Cells["ResultCol"].Value = SpFun.GetObject(Cnd, DataAccessingType.CountField);
                    }
                }
            }
        }


        /// <summary>
        /// Only values above 0 also become unchecked TvCndt items named NSSpCndt plus the number;
        /// SetCondition gets the number back by splitting the name on '_' and reading the second
        /// part. A repeated value overwrites its condition text.
        /// </summary>
        void AddCndt(int Vlu, string Cndt, string Txt)
        {
            if (CndtList == null) CndtList = new IntAndStringCollection();

            if (Vlu > 0)
            {
                CmbCndt.AddItem(Vlu, Txt, null);
                TvCndt.AddChoice(QAll.q.NSSpCndt + Vlu.ToString(), false, Txt);
            }
            else
                CmbCndt.AddItem(Vlu, Txt);
            CndtList[Vlu] = Cndt;
        }

        /// <summary>
        /// Prevents a tick from starting while another is still running.
        /// </summary>
        bool InLoad = false;

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Reads as InLoad, or BreakRecallData without ForceRecall.
            if (InLoad || !ForceRecall && BreakRecallData) return;
            InLoad = true;

            AffectReloadData();

            if (AutoExecuteAfterRefresh != null) LoadAutoCommands();
            InLoad = false;
        }

        /// <summary>
        /// Needs both a subscriber and the auto-command list to raise the event.
        /// </summary>
        void LoadAutoCommands()
        {
            if (AutoExecuteMissionsCalled == null) return;
            if (AutoExecuteAfterRefresh == null) return;
            AutoExecuteMissionsCalled(this, null);
        }

        public event EventHandler AutoExecuteMissionsCalled;

        internal bool BreakRecallData { get { return MyCmd.BreakRecallData; } set { MyCmd.BreakRecallData = value; } }

        void BtView_Click(object sender, EventArgs e)
        {
            ForceRecall = true;
            ReCallData();
            ForceRecall = false;
        }

        internal string CustomDataCondition = "";

        public string LocalDataCondition { get { return SpFun.IsEmpty(CustomDataCondition, MainDataCondition); } }

        string _mainDataCondition = "";
        /// <summary>
        /// Set only by TvCndt_ItemChecked while empty, so the first check fixes it for the form's
        /// life.
        /// </summary>
        internal string MainDataCondition { get { return _mainDataCondition; } private set { _mainDataCondition = value; } }

        /// <summary>
        /// The clear event goes out even before data is ready; then DataCndt is reset to
        /// MainCondition and rebuilt.
        /// </summary>
        void CmbCndt_SelectedIndexChanged(object sender, EventArgs e)
        {
            NeedToClearCustomize(null, null);
            if (DataNotReady) return;
            DataCndt = MainCondition;
            SetCondition();
        }

        void SetCondition()
        {
            SetCondition(true);
        }

        /// <summary>
        /// CustomDataCondition is taken before user choices are added. Checked items are each
        /// wrapped in LBeg and LEnd, joined with OrderBeginWith, and added as one condition; the
        /// combo choice is added after. A bad number or empty condition text returns early and
        /// skips the reload.
        /// </summary>
        internal void SetCondition(bool AndReload)
        {
            if (DataNotReady) return;

            int Vlu = 0;
            string Cndt = "", Cndt2 = "";

            if (SpFun.NoText(MainDataCondition))
                CustomDataCondition = DataCndt;
            else
                CustomDataCondition = MainDataCondition;

            if (ChkConditions.Checked)
            {
                foreach (ListViewItem T in TvCndt.CheckedItems)
                {
                    Cndt2 = "";
                    string[] P = T.Name.Split('_');
                    if (P.Length > 1)
                    {
                        Vlu = SpFun.CInt(P[1]);
                        if (Vlu < 0) return;

                        Cndt2 = CndtList[Vlu];
                        if (SpFun.NoText(Cndt2)) return;

                        if (Cndt.Length > 0) Cndt += QAll.q.OrderBeginWith;
                        Cndt = Cndt + QAll.q.LBeg + Cndt2 + QAll.q.LEnd;
                    }
                }

                if (!SpFun.NoText(Cndt)) AddCondition(Cndt, "");
            }

            // Index 0 is the placeholder added by PrepareQry, so it adds no condition.
            if (CmbCndt.SelectedIndex > 0 && !(SpFun.CInt(CmbCndt.Value) < 0))
            {
                Vlu = SpFun.CInt(CmbCndt.Value);
                if (Vlu < 0) return;

                Cndt = CndtList[Vlu];
                if (!SpFun.NoText(Cndt)) AddCondition(Cndt, "");
            }

            if (!AndReload) return;

            ReCallData();
        }

        /// <summary>
        /// The first condition has no separator; with "x" then "y" and an empty CType, DataCndt
        /// becomes LBeg x LEnd, two ANDPLS, LBeg y LEnd.
        /// </summary>
        internal void AddCondition(string Cndt, string CType)
        {
            if (SpFun.NoText(CType)) CType = "";
            if (!SpFun.NoText(DataCndt)) DataCndt = DataCndt + QAll.q.ANDPLS + CType + QAll.q.ANDPLS;
            DataCndt = DataCndt + QAll.q.LBeg + Cndt + QAll.q.LEnd;
        }

        /// <summary>
        /// Stopping and restarting makes the next automatic tick a full interval after a manual
        /// reload; without a timer the tick runs directly.
        /// </summary>
        void ReCallData()
        {
            if (AutoUpdate && Tmr != null)
            {
                Tmr.Stop();
                Tmr_Tick(null, null);
                Tmr.Start();
            }
            else
            {
                Tmr_Tick(Tmr, null);
            }
        }

        internal string DataCndt = "";

        /// <summary>
        /// Unchecking with items checked rebuilds without them, since SetCondition reads them only
        /// while the box is checked.
        /// </summary>
        void ChkConditions_CheckedChanged(object sender, EventArgs e)
        {
            CustomDataCondition = "";
            NeedToClearCustomize(null, null);
            TvCndt.Enabled = ChkConditions.Checked;
            if (TvCndt.CheckedItems.Count > 0) { DataCndt = MainCondition; SetCondition(); }
        }

        void TvCndt_ItemChecked(object sender, ItemCheckedEventArgs e)
        {
            DataCndt = MainCondition;          
            if (SpFun.NoText(MainDataCondition)) MainDataCondition = DataCndt;                     
            SetCondition();         
        }

        private void TxFind_KeyDown(object sender, KeyEventArgs e)
        {
        }

        private void TxFind_KeyPress(object sender, KeyPressEventArgs e)
        {
        }
    }

    #endregion
}
