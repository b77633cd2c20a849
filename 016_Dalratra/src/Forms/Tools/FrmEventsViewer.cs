/*
 * Shows a live, read-only list of access and event records by polling the database on a timer once
 * the form is shown. On first show the form fills the option checklist and grid columns, loads
 * device and process labels into Lst, and starts the timer. Each tick loads the group/user tree if
 * it is empty and then adds records newer than LID. LID is the shared high-water mark: RecallUsers
 * seeds it with the largest current AccessRecords ID, so only records added later are listed, and
 * LoadReport advances it after each batch. The checked users in the tree are cached in _usRs and
 * dropped whenever a check changes; they feed the SQL filter that MyCondition builds and
 * MyStatement wraps into the full query.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using BSE.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.CYDETOR.CompatibleWithProgram;
using Dalratra.Controls.Customize;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.Forms;
using Dalratra.Controls.XtraControls.XtrToolStrip;
namespace Dalratra.Forms.Tools {
    /// <summary>
    /// Event viewer
    /// </summary>
    public class FrmEventsViewer : XtrForm {
        /// <summary>Tmr</summary>
        private Timer Tmr;
        /// <summary>LID</summary>
        int LID = 0;
        /// <summary>Lst</summary>
        List<TowStringsValue> Lst;
        /// <summary>InLoadReport</summary>
        bool InLoadReport = false;

        /// <summary>
        /// Container for non-visual components; LocalPrepare adds the polling timer to it.
        /// </summary>
        private IContainer components = null;
        private XtrEnterDataGrid Tv;
        protected XtrToolStrip xtrToolStrip1;
        private XtrToolStripButton BtReafresh;
        private ToolStripSeparator toolStripSeparator1;
        private XtrToolStripButton BtViewVecation;
        private XtrPanel xtrPanel2;
        private XtrTabPanel TabMain;
        private XtrAnderControlList TbLst;
        private XtrAnderControl TbConsts1;
        private XtrAnderControl TbOptions2;
        internal StyledCheckBoxes ChkOptions;
        private iGCellStyle xGrid1DefaultCellStyle;
        private iGColHdrStyle xGrid1DefaultColHdrStyle;
        private iGCellStyle xGrid1RowTextColCellStyle;
        /// <summary>
        /// Check tree of groups and their users; its checked user nodes decide whose records the
        /// query returns.
        /// </summary>
        private YXTreeView Tn;
        private ObdavoLabel obdavoLabel1;
        private XtrAnderControl PnlSources;
        internal StyledCheckBoxes styledCheckBoxes1;

        /// <summary>Constructor</summary>
        public FrmEventsViewer() {
            // InitializeComponent has to run first because the lines after it use Tn and Tv. The
            // two images give index 0 to group nodes and index 1 to user nodes, which is how
            // RecallUsers uses them.
            InitializeComponent();
            // Setup that touches the database waits for the Shown event instead of running in the
            // constructor.
            Shown += FrmEventsViewer_Shown;
            Tn.AddImage(Properties.Resources.Group);
            Tn.AddImage(Properties.Resources.Pic043);
            Tv.AllowAddRows = false;
            Tv.AllowDeleteRows = false;
            Lst = new List<TowStringsValue>();

        }
        /// <summary>FrmEventsViewer_Shown</summary>
        private void FrmEventsViewer_Shown(object sender, EventArgs e) {
            LocalPrepare();
        }
        /// <summary>LocalPrepare</summary>
        private void LocalPrepare() {
            // Passing components adds the timer to the form's container, so Dispose releases it.
            // The first tick comes after 1000 ms, and Tmr_Tick then raises the interval to 10000
            // ms.
            Tmr = new Timer(components);
            Tmr.Interval = 1000;
            Tmr.Tick += Tmr_Tick;
            Tmr.Start();
            TbConsts1.IsExpand = true;

            // Each choice is added already checked; MyCondition reads the checked items by Name
            // when it builds the filter.
            ChkOptions.AddChoice("Side", "Side", true);
            ChkOptions.AddChoice("Event", "Event description", true);
            ChkOptions.AddChoice("Stamp", "Stamp description", true);
            ChkOptions.AddChoice("Vacation", "Vacation description", true);
            ChkOptions.AddChoice("Alter program", "Alter program description", true);
            ChkOptions.AddChoice("User logging,AccessSuccess", "User logging description", true);
            ChkOptions.AddChoice("User logging,AccessFailed", "User login / failed", true);
            // These column keys are the names LoadReport writes into. FirstStamp and LastStamp
            // both receive PDateTime but show it as a short date and as hours:minutes.
            Tv.AddTextColumn("Side", "Side", 100, true);
            Tv.AddTextColumn("EventDescr", "Event description", 100, true);
            Tv.AddTextColumn("EventType", "EventType", 100, true);
            Tv.AddTextColumn("EventTypeDescr", "EventTypeDescr", 100, true);
            Tv.AddDateColumn("FirstStamp", "FirstStamp", 100, false, DatabaseProperties.ShortDateFormat);
            Tv.AddDateColumn("LastStamp", "LastStamp", 100, false, "HH:mm");
            Tv.AddTextColumn("Users", "Users", 100, true);
            // Lst has to be filled before the first tick, because MyStatement turns it into the
            // Side CASE expression.
            LoadSources();
            Tn.AfterCheck += Tn_AfterCheck;
        }
        /// <summary>Tn_AfterCheck</summary>
        private void Tn_AfterCheck(object sender, TreeViewEventArgs e) {
            // Dropping the cache makes LvUsers rebuild from the current checks on its next read,
            // so a checkbox change reaches the next query.
            _usRs?.Clear();
        }
        /// <summary>LoadSources</summary>
        private void LoadSources() {
            // Each entry pairs a key with its translated label: device SIDs first, then process
            // IDs, both in nSort order, then four fixed keys. MyStatement matches
            // AccessRecords.DeviceSID against these keys, and a key found twice takes the label of
            // its first WHEN.
            TBReader Tr = SpFun.GetTBReader("Select DeviceSID,KeyDescr From Devices order by nSort", DataAccessingType.SerialAccess);
            while (Tr.Read()) {
                Lst.Add(new TowStringsValue(Tr.GetString("DeviceSID"), Translator.Term(Tr.GetString("KeyDescr"))));
            }
            Tr = SpFun.GetTBReader("Select ID,KeyDescr From Processes order by nSort", DataAccessingType.SerialAccess);
            while (Tr.Read()) {
                Lst.Add(new TowStringsValue(Tr.GetString("ID"), Translator.Term(Tr.GetString("KeyDescr"))));
            }
            Lst.Add(new TowStringsValue("-1", Translator.Term("Sync Users file")));
            Lst.Add(new TowStringsValue("-2", Translator.Term("System Message")));
            Lst.Add(new TowStringsValue("-3", Translator.Term("Other Notes")));
            Lst.Add(new TowStringsValue("100", Translator.Term("Physical Error")));
            
        }
        /// <summary>ShowMe</summary>
        public new void ShowMe() {
            base.ShowMe();
        }
        /// <summary>Tmr_Tick</summary>
        private void Tmr_Tick(object sender, EventArgs e) {
            // InLoadReport keeps a tick from starting a new load while the previous one is still
            // running.
            if (InLoadReport) return;
            InLoadReport = true;
            // The interval is raised only once: the first tick comes at 1000 ms and later ticks
            // every 10000 ms.
            if(Tmr.Interval<10000) Tmr.Interval = 10000;
            // An empty tree means the groups are not loaded yet, so they are loaded before the
            // query. LoadReport returns early while no user is checked.
            if(Tn.Nodes.Count<1) RecallUsers();
            LoadReport();
            InLoadReport = false;
        }
        /// <summary>RecallUsers</summary>
        void RecallUsers() {
            // LID is seeded only while it is below 1, using the largest existing AccessRecords ID,
            // so the list starts with records added after this point. A later refresh keeps the
            // current LID.
            if(LID<1) LID = SpFun.CInt(SpFun.GetNumber("Select Max(ID) From AccessRecords",DataAccessingType.DirectAccess));
            Tn.Nodes.Clear();
            // Each row pairs a condition with the entry whose Value equals its Descr. That gives
            // one group (keyed by Descr, captioned by Value) and one user (keyed by UserSID,
            // captioned by ParentDescr).
            TBReader Tr = SpFun.GetTBReader("SELECT   dbo.XtCo_Conditions.Value, dbo.XtCo_Conditions.Descr, dbo.XtCo_AnotherDescrsAndConditions.Value AS UserSID, dbo.XtCo_AnotherDescrsAndConditions.Descr AS ParentDescr "
                                            + "FROM      dbo.XtCo_Conditions INNER JOIN "
                                            + "          dbo.XtCo_AnotherDescrsAndConditions ON dbo.XtCo_Conditions.Descr = dbo.XtCo_AnotherDescrsAndConditions.Value", DataAccessingType.Normal);
            while (Tr.Read()) {
                // Reuses the group node when its key already exists, so several users of one group
                // land under one node. Null keys become empty strings, and a null caption becomes
                // the translated New Node.
                TreeNode N = Tn.Nodes.IndexOfKey(SpFun.IsNull(Tr["Descr"],"").ToString()) < 0 ? Tn.Nodes.Add(SpFun.IsNull(Tr["Descr"], "").ToString(), SpFun.CString(SpFun.IsNull(Tr["Value"], ProgramLanguage.Term("New Node"))), 0, 0) : Tn.Nodes.Find(SpFun.IsNull(Tr["Descr"], "").ToString(), false)[0];
                N.Checked = true;
                // User nodes use image 1 and start checked; their Name, the UserSID, is what
                // LvUsers collects.
                N.Nodes.Add(SpFun.IsNull(Tr["UserSID"], "").ToString(), SpFun.IsNull(Tr["ParentDescr"], ProgramLanguage.Term("New Node")).ToString(), 1, 1).Checked = true;
                
            }
            // Clears the cache so LvUsers reads the rebuilt tree.
            _usRs?.Clear();
        }
        /// <summary>LoadReport</summary>
        private void LoadReport() {
            // Skips the full query when no AccessRecords ID is above LID or when no user is
            // checked.
            if (SpFun.GetNumber("Select count(ID) from AccessRecords Where ID>" + LID, DataAccessingType.DirectAccess) < 1 || LvUsers.Count<1) return;
            TBReader Tr =SpFun.GetTBReader(MyStatement(), DataAccessingType.Normal);
            while (Tr.Read()) {
                // Each row is inserted at index 0 and rows arrive ordered by PDateTime, so the
                // latest row read ends up at the top. The row key is the record ID.
                Tv.Rows.Insert(0).Key = Tr.GetString("i");
                Tv["Side", 0] = Tr["Side"];
                Tv["EventDescr", 0] = Tr["EventDescr"];
                Tv["EventType", 0] = Tr["EventType"];
                Tv["EventTypeDescr", 0] = Tr.IsNull("EventTypeDescr", "EventType");
                Tv["FirstStamp", 0] = Tr["PDateTime"];
                Tv["LastStamp", 0] = Tr["PDateTime"];
            }
            // Moves LID to the i of the last row read, so the next tick asks only for IDs above
            // it. With no rows, LID stays the same.
            if(Tr.Count>0) LID = SpFun.CInt(Tr.Rows[Tr.Count - 1]["i"]);
        }

        private void BtReafresh_Click(object sender, EventArgs e) {
            // Rebuilds the group and user tree from the database, which resets every node to
            // checked and clears the user cache.
            RecallUsers();
        }
        List<string> _usRs;
        /// <summary>
        /// Names of checked user nodes under every group, cached in _usRs. An empty result is not
        /// kept, so the list is rebuilt on each read until some user is checked.
        /// </summary>
        List<string> LvUsers {
            get {
                if (_usRs == null || _usRs.Count == 0) {
                    _usRs = new List<string>();
                    foreach (TreeNode N in Tn.Nodes) {
                        foreach (TreeNode N2 in N.Nodes) {
                            if (N2.Checked) _usRs.Add(N2.Name);
                        }
                    }
                }
                return _usRs;
            }
        }
        /// <summary>
        /// Builds the Where clause from groups: the ID bound, event types and sides, which the users
        /// group is ANDed with. For example, with LID 500 and nothing else added, it gives roughly
        /// " Where ( ( ID&gt;500 ) ) AND ( (1&lt;&gt;1) )".
        /// </summary>
        string MyCondition() {
            // The ID bound is always present, so the check below always wraps it in parentheses.
            string strCondition = " ID>" + LID;
            if (strCondition.Length > 0) {
                strCondition = " ( " + strCondition + " ) ";
            }
            string strThisC = "";
            string strThisC2 = "";
            foreach (ListViewItem I in ChkOptions.Items) {
                if (I.Checked) {
                    // Every checked option adds a Side test; only options whose EnCoding.Val is
                    // above 9 also add an EventType test.
                    if (EnCoding.Val(I.Name) > 9) {
                        if (strThisC2.Length > 2) strThisC2 += " Or ";
                        strThisC2 += " EventType = " + I.Name;
                    }
                    if (strThisC.Length > 2) strThisC += " Or ";
                    strThisC += " Side = " + I.Name;
                }
            }
            if (strThisC2.Length > 2) {
                // The event-type tests are ANDed with the ID bound.
                if (strCondition.Length > 2) strCondition = " ( " + strCondition + " ) and (" + strThisC2 + ")"; else strCondition = " ( " + strThisC2 + ")";
            }
            if (strThisC.Length > 2) {
                strThisC = " ( " + strThisC + " ) ";
                // The side tests are joined with OR to everything built so far, and the next block
                // wraps that whole part in parentheses.
                if (strCondition.Length > 3) strCondition += " OR ";
                strCondition += strThisC;
            }
            // Starts the users group with an always-false test, so with no qualifying users the
            // AND below matches no rows.
            strThisC = " (1<>1)";

            foreach (string Us in LvUsers) {
                // Only user keys longer than 20 characters are added, with single quotes doubled
                // for the SQL literal. With one such key K the group becomes " (  (1<>1) OR
                // (AccessRecords.UserSID = 'K') ) ".
                if (Us.Length > 20) strThisC += " OR ";
                if (Us.Length > 20) strThisC = strThisC + " (AccessRecords.UserSID = '" + Us.Replace("'", "''") + "') ";
            }
            if (strThisC.Length > 2) {
                strThisC = " ( " + strThisC + " ) ";
                if (strCondition.Length > 3) strCondition = " ( " + strCondition + " ) AND ";
                strCondition += strThisC;
            }
            if (strCondition.Trim().Length > 3) strCondition =" Where "+ strCondition;
            return strCondition;
        }
        string MyStatement() {
            // Maps EventType codes to translated labels inside SQL; a code that is not listed
            // gives NULL, since the CASE has no ELSE.
            string sqlEventType = " CASE EventType WHEN 112 THEN '" + ProgramLanguage.Term("Work shift") + "' WHEN 113 THEN '" + ProgramLanguage.Term("AccessSuccess") + "' WHEN 114 THEN '" + ProgramLanguage.Term("AccessFailed") + "' WHEN 130 THEN '" + ProgramLanguage.Term("LogOff") + "' WHEN 500 THEN '" + ProgramLanguage.Term("Alter program") + "' WHEN 501 THEN '" + ProgramLanguage.Term("Vacation") + "' WHEN 502 THEN '" + ProgramLanguage.Term("Condition") + "' When '-1' then '" + ProgramLanguage.Term("Sync Users file") + "' When -2 then '" + ProgramLanguage.Term("System Message") + "'";
            sqlEventType += " END ";
            string sqlSide = "";
            string sqlSr;
            // Builds one WHEN per Lst entry, doubling single quotes in both keys and labels.
            foreach (TowStringsValue V in Lst) {
                if (!SpFun.NoText(sqlSide)) sqlSide += " ";
                sqlSide = sqlSide + " WHEN '" + (V.Value1 ?? "").Replace("'", "''") + "' THEN '" + (V.Value2 ?? "").Replace("'", "''") + "'";
            }
            sqlSide = " CASE AccessRecords.DeviceSID " + sqlSide + " END ";
            // The inner select names ID as i and picks the Users text by UserSID prefix: F plus a
            // digit gives the employee name, A plus a digit gives the program user name, and
            // anything else gives the raw SID. The outer select over ret takes the MyCondition
            // filter and sorts by PDateTime.
            sqlSr = "select * FROM ( Select AccessRecords.ID as i, " + sqlSide + "As Side, Processes.KeyDescr As EventType, ReportEvents.KeyDescr As EventDescr, AccessRecords.PDateTime,  Employee.EmployeeName, ProgramUsers.NameAndFamily, " + sqlEventType + "AS EventTypeDescr   , 	(CASE  		WHEN AccessRecords.UserSID LIKE 'F[0-9]%' THEN Employee.EmployeeName 		WHEN AccessRecords.UserSID LIKE 'A[0-9]%' THEN ProgramUsers.NameAndFamily 	ELSE AccessRecords.UserSID  	END) AS Users From view_AccessRecords AccessRecords  Left outer join  Processes on AccessRecords.EventType = Processes.ID  left outer join ReportEvents on AccessRecords.PortNo = ReportEvents.ReportID  left outer join Devices on AccessRecords.DeviceSID = Devices.DeviceSID  Left outer join  (Select ProgramUsers.UserSID,NameAndFamily   From ProgramUsers ) as ProgramUsers  on AccessRecords.UserSID = ProgramUsers.UserSID  LeFt outer join  (Select Employee.EmployeeSID,EmployeeName   From Employee ) as Employee  on AccessRecords.UserSID = Employee.EmployeeSID ) ret "
                           + MyCondition()
                           +  " Order By PDateTime";
            return sqlSr;
        }
        /// <summary>Dispose</summary>
        protected override void Dispose(bool disposing) {
            // components holds the timer from LocalPrepare, so disposing it stops and frees the
            // timer.
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>InitializeComponent</summary>
        private void InitializeComponent() {
            components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FrmEventsViewer));
            Tv = new XtrEnterDataGrid();
            xtrToolStrip1 = new XtrToolStrip();
            BtReafresh = new XtrToolStripButton();
            toolStripSeparator1 = new ToolStripSeparator();
            BtViewVecation = new XtrToolStripButton();
            xtrPanel2 = new XtrPanel();
            TabMain = new XtrTabPanel();
            TbLst = new XtrAnderControlList();
            TbConsts1 = new XtrAnderControl();
            obdavoLabel1 = new ObdavoLabel();
            Tn = new YXTreeView();
            TbOptions2 = new XtrAnderControl();
            ChkOptions = new StyledCheckBoxes();
            PnlSources = new XtrAnderControl();
            styledCheckBoxes1 = new StyledCheckBoxes();
            xGrid1DefaultCellStyle = new iGCellStyle(true);
            xGrid1DefaultColHdrStyle = new iGColHdrStyle(true);
            xGrid1RowTextColCellStyle = new iGCellStyle(true);
            ((ISupportInitialize)Errp).BeginInit();
            ((ISupportInitialize)Tv).BeginInit();
            xtrToolStrip1.SuspendLayout();
            TabMain.SuspendLayout();
            TbLst.SuspendLayout();
            TbConsts1.SuspendLayout();
            TbOptions2.SuspendLayout();
            PnlSources.SuspendLayout();
            SuspendLayout();
            // Tv
            Tv.AfectRowSaveEvent = false;
            Tv.AllowAddRows = false;
            Tv.AllowDeleteRows = false;
            Tv.AllowUserToSortData = true;
            Tv.AutoLoadData = true;
            Tv.AutoSaveData = true;
            Tv.BackColorEvenRows = Color.LemonChiffon;
            Tv.BorderStyle = iGBorderStyle.Sunken;
            Tv.ClearOnNew = true;
            Tv.CurrencyField = "";
            Tv.Dock = DockStyle.Fill;
            Tv.ForeColor = SystemColors.WindowText;
            Tv.Header.Height = 19;
            Tv.IsNeeded = true;
            Tv.Location = new Point(286, 46);
            Tv.MainField = "";
            Tv.MinRowsCount = 0;
            Tv.Name = "Tv";
            Tv.NeedToSetChange = true;
            Tv.ProcessEnter = false;
            Tv.ProcessTab = false;
            Tv.ReadOnly = true;
            Tv.RecordGuideField = "i";
            Tv.SaveinTable = "";
            Tv.SelectionMode = iGSelectionMode.MultiExtended;
            Tv.ShowControlsInAllCells = false;
            Tv.ShowNumbers = true;
            Tv.Size = new Size(509, 339);
            Tv.TabIndex = 45;
            Tv.TreeCol = null;
            Tv.TreeLines.Color = SystemColors.WindowText;
            Tv.UseProgramStyle = true;
            Tv.WindowKey = "";
            Tv.Word = "";
            // xtrToolStrip1
            xtrToolStrip1.AutoPrepareSystemMode = false;
            xtrToolStrip1.AutoSize = false;
            xtrToolStrip1.Font = new Font("Segoe UI", 9f);
            xtrToolStrip1.GripStyle = ToolStripGripStyle.Hidden;
            xtrToolStrip1.ImageScalingSize = new Size(28, 28);
            xtrToolStrip1.Items.AddRange(new ToolStripItem[] { BtReafresh, toolStripSeparator1, BtViewVecation });
            xtrToolStrip1.Location = new Point(286, 0);
            xtrToolStrip1.Name = "xtrToolStrip1";
            xtrToolStrip1.Size = new Size(509, 46);
            xtrToolStrip1.TabIndex = 44;
            xtrToolStrip1.Text = "xtrToolStrip1";
            // BtReafresh
            BtReafresh.BackgroundImageLayout = ImageLayout.Stretch;
            BtReafresh.Image = (Image)resources.GetObject("BtReafresh.Image");
            BtReafresh.ImageScaling = ToolStripItemImageScaling.None;
            BtReafresh.ImageTransparentColor = Color.Magenta;
            BtReafresh.MyCommand = FormCommand.None;
            BtReafresh.Name = "BtReafresh";
            BtReafresh.Size = new Size(89, 43);
            BtReafresh.Text = "Refresh";
            BtReafresh.Word = "Refresh";
            BtReafresh.Click += BtReafresh_Click;
            // toolStripSeparator1
            toolStripSeparator1.Name = "toolStripSeparator1";
            toolStripSeparator1.Size = new Size(6, 46);
            // BtViewVecation
            BtViewVecation.Enabled = false;
            BtViewVecation.Image = Properties.Resources.Preview;
            BtViewVecation.ImageTransparentColor = Color.Magenta;
            BtViewVecation.MyCommand = FormCommand.None;
            BtViewVecation.Name = "BtViewVecation";
            BtViewVecation.Size = new Size(64, 43);
            BtViewVecation.Text = "View";
            BtViewVecation.Word = "View";
            // xtrPanel2
            xtrPanel2.Dock = DockStyle.Fill;
            xtrPanel2.Location = new Point(286, 0);
            xtrPanel2.Name = "xtrPanel2";
            xtrPanel2.Size = new Size(509, 385);
            xtrPanel2.TabIndex = 43;
            // TabMain
            TabMain.AllowMinimize = true;
            TabMain.AssociatedSplitter = null;
            TabMain.AutoSetDock = false;
            TabMain.BackColor = Color.Transparent;
            TabMain.CaptionFont = new Font("Tahoma", 14.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TabMain.CaptionHeight = 27;
            TabMain.ChangeOnIconClick = false;
            TabMain.ColorScheme = ColorScheme.Custom;
            TabMain.Controls.Add(TbLst);
            TabMain.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TabMain.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TabMain.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TabMain.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TabMain.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TabMain.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TabMain.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TabMain.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TabMain.CustomColors.CaptionText = SystemColors.ControlText;
            TabMain.CustomColors.CollapsedCaptionText = SystemColors.ControlText;
            TabMain.CustomColors.ContentGradientBegin = SystemColors.ButtonFace;
            TabMain.CustomColors.ContentGradientEnd = Color.FromArgb(252, 252, 252);
            TabMain.CustomColors.InnerBorderColor = SystemColors.Window;
            TabMain.Dock = DockStyle.Left;
            TabMain.ForeColor = SystemColors.ControlText;
            TabMain.Image = null;
            TabMain.IsExpand = true;
            TabMain.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            TabMain.Location = new Point(0, 0);
            TabMain.MinimumSize = new Size(27, 27);
            TabMain.Name = "TabMain";
            TabMain.PanelStyle = PanelStyle.Office2007;
            TabMain.ShowExpandIcon = true;
            TabMain.ShowXPanderPanelProfessionalStyle = true;
            TabMain.Size = new Size(286, 385);
            TabMain.TabIndex = 42;
            TabMain.Text = "Events";
            TabMain.ToolTipTextCloseIcon = null;
            TabMain.ToolTipTextExpandIconPanelCollapsed = null;
            TabMain.ToolTipTextExpandIconPanelExpanded = null;
            TabMain.Word = "Events";
            // TbLst
            TbLst.CaptionStyle = CaptionStyle.Normal;
            TbLst.ColorScheme = ColorScheme.Custom;
            TbLst.Controls.Add(TbConsts1);
            TbLst.Controls.Add(TbOptions2);
            TbLst.Controls.Add(PnlSources);
            TbLst.Dock = DockStyle.Fill;
            TbLst.GradientBackground = Color.Empty;
            TbLst.Location = new Point(0, 28);
            TbLst.Name = "TbLst";
            TbLst.PanelColors = null;
            TbLst.PanelStyle = PanelStyle.Office2007;
            TbLst.ShowExpandIcon = true;
            TbLst.Size = new Size(286, 356);
            TbLst.TabIndex = 0;
            TbLst.Text = "TbLst";
            // TbConsts1
            TbConsts1.AllowMinimize = true;
            TbConsts1.CaptionFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TbConsts1.CaptionHeight = 26;
            TbConsts1.ColorScheme = ColorScheme.Custom;
            TbConsts1.Controls.Add(obdavoLabel1);
            TbConsts1.Controls.Add(Tn);
            TbConsts1.CustomColors.BackColor = SystemColors.Control;
            TbConsts1.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbConsts1.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbConsts1.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbConsts1.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbConsts1.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbConsts1.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbConsts1.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbConsts1.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbConsts1.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbConsts1.CustomColors.CaptionText = SystemColors.ControlText;
            TbConsts1.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbConsts1.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbConsts1.CustomColors.InnerBorderColor = SystemColors.Window;
            TbConsts1.Expand = true;
            TbConsts1.Font = new Font("Tahoma", 8f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TbConsts1.ForeColor = SystemColors.ControlText;
            TbConsts1.Image = null;
            TbConsts1.IsExpand = true;
            TbConsts1.Name = "TbConsts1";
            TbConsts1.PanelStyle = PanelStyle.Office2007;
            TbConsts1.Size = new Size(286, 304);
            TbConsts1.TabIndex = 0;
            TbConsts1.Text = "Users";
            TbConsts1.ToolTipTextCloseIcon = null;
            TbConsts1.ToolTipTextExpandIconPanelCollapsed = null;
            TbConsts1.ToolTipTextExpandIconPanelExpanded = null;
            TbConsts1.Word = "Users";
            // obdavoLabel1
            obdavoLabel1.Id = "3f2b6c1e-8d4a-4b7e-9c21-5a6e0d7f4b10";
            obdavoLabel1.Location = new Point(12, 34);
            obdavoLabel1.Name = "obdavoLabel1";
            obdavoLabel1.Size = new Size(48, 13);
            obdavoLabel1.TabIndex = 1;
            obdavoLabel1.Text = "Groups";
            obdavoLabel1.Word = "Groups";
            // Tn
            Tn.AllowDrop = true;
            Tn.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Tn.CheckAllChilds = false;
            Tn.CheckBoxes = true;
            Tn.ImageIndex = 0;
            Tn.ImageSize = new Size(16, 16);
            Tn.Location = new Point(12, 54);
            Tn.Name = "Tn";
            Tn.RightToLeftLayout = true;
            Tn.SelectedImageIndex = 0;
            Tn.Size = new Size(262, 237);
            Tn.TabIndex = 0;
            // TbOptions2
            TbOptions2.AllowMinimize = true;
            TbOptions2.CaptionFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            TbOptions2.CaptionHeight = 26;
            TbOptions2.ColorScheme = ColorScheme.Custom;
            TbOptions2.Controls.Add(ChkOptions);
            TbOptions2.CustomColors.BackColor = SystemColors.Control;
            TbOptions2.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            TbOptions2.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            TbOptions2.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            TbOptions2.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            TbOptions2.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            TbOptions2.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            TbOptions2.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            TbOptions2.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            TbOptions2.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            TbOptions2.CustomColors.CaptionText = SystemColors.ControlText;
            TbOptions2.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            TbOptions2.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            TbOptions2.CustomColors.InnerBorderColor = SystemColors.Window;
            TbOptions2.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            TbOptions2.ForeColor = SystemColors.ControlText;
            TbOptions2.Image = null;
            TbOptions2.IsExpand = false;
            TbOptions2.Name = "TbOptions2";
            TbOptions2.PanelStyle = PanelStyle.Office2007;
            TbOptions2.Size = new Size(286, 26);
            TbOptions2.TabIndex = 2;
            TbOptions2.Text = "Options";
            TbOptions2.ToolTipTextCloseIcon = null;
            TbOptions2.ToolTipTextExpandIconPanelCollapsed = null;
            TbOptions2.ToolTipTextExpandIconPanelExpanded = null;
            TbOptions2.Word = "Options";
            // ChkOptions
            ChkOptions.CheckBoxes = true;
            ChkOptions.DefaultValue = new string[0];
            ChkOptions.Dock = DockStyle.Fill;
            ChkOptions.HeaderStyle = ColumnHeaderStyle.None;
            ChkOptions.LineAfter = -1;
            ChkOptions.LineBefore = -1;
            ChkOptions.Location = new Point(1, 26);
            ChkOptions.Name = "ChkOptions";
            ChkOptions.RightToLeftLayout = true;
            ChkOptions.SaveInField = "";
            ChkOptions.Size = new Size(284, 278);
            ChkOptions.TabIndex = 36;
            ChkOptions.UseCompatibleStateImageBehavior = false;
            ChkOptions.Value = "";
            ChkOptions.ValueType = IValueType.ItemsValues;
            ChkOptions.View = View.Details;
            // PnlSources
            PnlSources.AllowMinimize = true;
            PnlSources.CaptionFont = new Font("Tahoma", 9f, FontStyle.Bold, GraphicsUnit.Point, 0);
            PnlSources.CaptionHeight = 26;
            PnlSources.ColorScheme = ColorScheme.Custom;
            PnlSources.Controls.Add(styledCheckBoxes1);
            PnlSources.CustomColors.BackColor = SystemColors.Control;
            PnlSources.CustomColors.BorderColor = Color.FromArgb(184, 184, 184);
            PnlSources.CustomColors.CaptionCheckedGradientBegin = Color.Empty;
            PnlSources.CustomColors.CaptionCheckedGradientEnd = Color.Empty;
            PnlSources.CustomColors.CaptionCheckedGradientMiddle = Color.Empty;
            PnlSources.CustomColors.CaptionCloseIcon = SystemColors.ControlText;
            PnlSources.CustomColors.CaptionExpandIcon = SystemColors.ControlText;
            PnlSources.CustomColors.CaptionGradientBegin = Color.FromArgb(252, 252, 252);
            PnlSources.CustomColors.CaptionGradientEnd = SystemColors.ButtonFace;
            PnlSources.CustomColors.CaptionGradientMiddle = Color.FromArgb(248, 248, 248);
            PnlSources.CustomColors.CaptionPressedGradientBegin = Color.FromArgb(153, 204, 255);
            PnlSources.CustomColors.CaptionPressedGradientEnd = Color.FromArgb(153, 204, 255);
            PnlSources.CustomColors.CaptionPressedGradientMiddle = Color.FromArgb(153, 204, 255);
            PnlSources.CustomColors.CaptionSelectedGradientBegin = Color.FromArgb(194, 224, 255);
            PnlSources.CustomColors.CaptionSelectedGradientEnd = Color.FromArgb(194, 224, 255);
            PnlSources.CustomColors.CaptionSelectedGradientMiddle = Color.FromArgb(194, 224, 255);
            PnlSources.CustomColors.CaptionSelectedText = SystemColors.ControlText;
            PnlSources.CustomColors.CaptionText = SystemColors.ControlText;
            PnlSources.CustomColors.FlatCaptionGradientBegin = Color.FromArgb(248, 248, 248);
            PnlSources.CustomColors.FlatCaptionGradientEnd = Color.FromArgb(252, 252, 252);
            PnlSources.CustomColors.InnerBorderColor = SystemColors.Window;
            PnlSources.Font = new Font("Tahoma", 9f, FontStyle.Regular, GraphicsUnit.Point, 0);
            PnlSources.ForeColor = SystemColors.ControlText;
            PnlSources.Image = null;
            PnlSources.IsExpand = false;
            PnlSources.Name = "PnlSources";
            PnlSources.PanelStyle = PanelStyle.Office2007;
            PnlSources.Size = new Size(286, 26);
            PnlSources.TabIndex = 3;
            PnlSources.Text = "Sources";
            PnlSources.ToolTipTextCloseIcon = null;
            PnlSources.ToolTipTextExpandIconPanelCollapsed = null;
            PnlSources.ToolTipTextExpandIconPanelExpanded = null;
            PnlSources.Visible = false;
            PnlSources.Word = "Sources";
            // styledCheckBoxes1
            styledCheckBoxes1.CheckBoxes = true;
            styledCheckBoxes1.DefaultValue = new string[0];
            styledCheckBoxes1.Dock = DockStyle.Fill;
            styledCheckBoxes1.HeaderStyle = ColumnHeaderStyle.None;
            styledCheckBoxes1.LineAfter = -1;
            styledCheckBoxes1.LineBefore = -1;
            styledCheckBoxes1.Location = new Point(1, 26);
            styledCheckBoxes1.Name = "styledCheckBoxes1";
            styledCheckBoxes1.RightToLeftLayout = true;
            styledCheckBoxes1.SaveInField = "";
            styledCheckBoxes1.Size = new Size(284, 278);
            styledCheckBoxes1.TabIndex = 36;
            styledCheckBoxes1.UseCompatibleStateImageBehavior = false;
            styledCheckBoxes1.Value = "";
            styledCheckBoxes1.ValueType = IValueType.ItemsValues;
            styledCheckBoxes1.View = View.Details;
            // FrmEventsViewer
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            ClientSize = new Size(795, 385);
            Controls.Add(Tv);
            Controls.Add(xtrToolStrip1);
            Controls.Add(xtrPanel2);
            Controls.Add(TabMain);
            Font = new Font("Microsoft Sans Serif", 8.5f);
            Name = "FrmEventsViewer";
            Text = "Events viewer";
            Word = "Events viewer";
            ((ISupportInitialize)Errp).EndInit();
            ((ISupportInitialize)Tv).EndInit();
            xtrToolStrip1.ResumeLayout(false);
            xtrToolStrip1.PerformLayout();
            TabMain.ResumeLayout(false);
            TbLst.ResumeLayout(false);
            TbConsts1.ResumeLayout(false);
            TbConsts1.PerformLayout();
            TbOptions2.ResumeLayout(false);
            PnlSources.ResumeLayout(false);
            ResumeLayout(false);
        }
    }
}
