/*
 * Hosts a report screen with two tabs: a setup page where the user picks currency, date range,
 * options, fields and report sources and loads the result into a report grid, and a preview page
 * that renders that grid for printing. Handlers of ReportWillLoad and ReportWillBeView do the
 * loading; the condition properties turn the current selections into SQL text fragments (source,
 * security, posted and date filters) for those handlers to append to their queries. Loading runs
 * from the Show button or the F5 menu item, which raise ReportWillLoad and then reapply the grid
 * style. PrepareThis sets the default currency, clears the dates and registers the form as a tab
 * view; the Load handler calls it once the program is loaded. The preview tab copies watermark and
 * line style to the viewer and redraws, while page count, zoom and page stepping change the viewer
 * directly.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.ViewData;
using Dalratra.Classes;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;
using DataAccessingType = Dalratra.DataAccessingType;

namespace Dalratra.Forms.Inherits
{
	/// <remarks>
	/// <h4>Version</h4>
	/// 2.6.1.1
	/// </remarks>
	public class FrmMainReport : Dalratra.Controls.Forms.ObdavoRibbonForm
	{
		private System.ComponentModel.IContainer components;
        /// <summary>
        /// Raised by the Show button and the refresh menu item before the grid style is reapplied;
        /// handlers are expected to fill eGrd from the current selections.
        /// </summary>
        public event EventHandler ReportWillLoad;
		private Elegant.Ui.FormFrameSkinner formFrameSkinner;
		private Dalratra.Controls.VSControls.TabStrip tabStrip1;
		private Dalratra.Controls.VSControls.TabStripButton tabStripButton1;
		private Dalratra.Controls.VSControls.TabStripButton tabStripButton2;
		public Dalratra.Controls.Ribbon.ObdavoPanel PnlReport;
		public Dalratra.Controls.Ribbon.ObdavoPanel PnlView;
		public Dalratra.Controls.VSControls.ObdavoSplitContainer Sp2;
		public Dalratra.Controls.Ribbon.ObdavoPanel PnlOptions;
		public Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
		public Dalratra.Controls.EnterData.EnterNumberData NmbRate;
		public Dalratra.Controls.EnterData.EnterDateData EDToDate;
		public Dalratra.Controls.EnterData.EnterDateData EDFDate;
		private Dalratra.Controls.Explorer.ObdavoUnderControl obdavoUnderControl1;
		public Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls ChkFields;
		public Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls ChkOptions;
		public Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls ChkReportSources;
		public Dalratra.Controls.Ribbon.ObdavoPanel PnlButtons;
		private Dalratra.Controls.Ribbon.ObdavoButton obdavoButton1;
		private Dalratra.Controls.Ribbon.ObdavoButton BtHide;
        /// <summary>
        /// Raised when the preview tab is clicked, before watermark and line style are copied to
        /// the preview and it is redrawn.
        /// </summary>
        public event EventHandler ReportWillBeView;
        public Elegant.Ui.ProgressBar PGs;
        /// <summary>
        /// Column names used by SourceAthCndt to build security filters; an empty name leaves that
        /// document type out of the filter.
        /// </summary>
        string _securityLevelFieldForBills;
        string _securityLevelFieldForBonds;
        string _securityLevelFieldForEntries;
        /// <summary>
        /// Column names paired with the security fields: a zero value selects the first browse
        /// level, any other value the second.
        /// </summary>
        string _postedFieldForEntries;
        string _postedFieldForBills;
        string _postedFieldForBonds;
        /// <summary>
        /// Preview that renders eGrd; it is built with eGrd in InitializeComponent and also
        /// receives it through MyReportGrid.
        /// </summary>
        protected Dalratra.Controls.ViewData.ObdavoPrintReportView Tv;
        private Dalratra.Controls.Ribbon.ObdavoPanel obdavoPanel2;
        private Elegant.Ui.Button button1;
        private Dalratra.Controls.EnterData.EnterComboData CmbLineType;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel2;
        private NumericUpDown UdZoom;
        private Dalratra.Controls.Ribbon.ObdavoLabel obdavoLabel1;
        private NumericUpDown UdPages;
        private Elegant.Ui.Button BtPrint;
        private Dalratra.Controls.VSControls.ObdavoToolStrip TsMove;
        private ToolStripButton PPrev;
        private ToolStripTextBox TxRecord;
        private ToolStripButton PNext;
        private Dalratra.Controls.EnterData.EnterTextData TxWaterMark;
        /// <summary>
        /// Starts empty and is filled from DatabaseProperties.DefaultCurrency by PrepareThis, so a
        /// value set before that call is kept.
        /// </summary>
        string DefaultCurrncy;
        /// <summary>
        /// Column compared with each checked source ID in the source conditions; defaults to
        /// DataSource.
        /// </summary>
        string _dataSourceField;
        /// <summary>
        /// Column compared with the from and to dates in DateCondition; defaults to AddDate.
        /// </summary>
        string _dateField;
        private EvteRio.Windows.iGridLib.iGCellStyle reportGrid1DefaultCellStyle;
        private EvteRio.Windows.iGridLib.iGColHdrStyle reportGrid1DefaultColHdrStyle;
        private EvteRio.Windows.iGridLib.iGCellStyle reportGrid1RowTextColCellStyle;
        public Dalratra.Controls.ViewData.ObdavoReportGrid eGrd;
        public Dalratra.Controls.VSControls.ObdavoSplitContainer Sp1;
        private System.Windows.Forms.ContextMenuStrip MainCtx;
        private System.Windows.Forms.ToolStripMenuItem refreashToolStripMenuItem;
		
        public FrmMainReport()
		{
			//
			// Required for Windows Form Designer support
			//
			_securityLevelFieldForBills="";
			_securityLevelFieldForBonds="";
			_securityLevelFieldForEntries="";
			_postedFieldForEntries="";
			_postedFieldForBills="";
			_postedFieldForBonds="";
			DefaultCurrncy = "";
			_dataSourceField="DataSource";
			_dateField="AddDate";
			InitializeComponent();
            // eGrd only exists once InitializeComponent has run, so its group box is hidden after
            // that call.
            eGrd.Details.GroupBox.Visible = false;
            //
			// Loading Evennts
            //
            ReportWillLoad += new EventHandler(FrmReportOffice_ReportWillLoad);
			ReportWillBeView += new EventHandler(FrmMainReport_ReportWillBeView);
		}
		/// <summary>
		/// Wraps DataSourceCondition as " And (...)" so it can be appended to a WHERE clause that
		/// already exists; no checked sources gives an empty string, which leaves the clause
		/// unchanged.
		/// </summary>
		public string AndDataSourceCondition
		{
			get
			{
				string LocalStatement = DataSourceCondition;
				if(LocalStatement.Length > 0)
					LocalStatement = " And (" + LocalStatement + ")";
                return LocalStatement;
            }
        }
        /// <summary>
        /// Same wrapping for DateCondition; with neither date set it returns an empty string.
        /// </summary>
        public string AndDateCondition
        {
            get
            {
                string LocalStatement = DateCondition;
                if (LocalStatement.Length > 0)
                    LocalStatement = " And (" + LocalStatement + ")";
                return LocalStatement;
            }
        }
        public double NumberValue(object Nmb)
        {
            if (Nmb == null) return 0;
            return Convert.ToDouble(Nmb);
        }
        /// <summary>
        /// Amounts already in the chosen currency are shown as they are; others are divided by the
        /// rate, so RtValue 300 with NmbRate 3 shows 100 in nFormate.
        /// </summary>
        public string NumberValue(string Curr, double RtValue, double Vlue, string nFormate)
        {
            if (Curr == SrhCurrency.Value)
                return ShowNumber(Vlue, nFormate);
            return ShowNumber(RtValue / NmbRate.Number, nFormate);
        }
        /// <summary>
        /// Gives only the comparison part for a posted column: "UnPosted" alone gives " &lt;&gt; 0
        /// ", "Posted" alone gives " = 0 ", and both or neither give an empty string, meaning no
        /// filter.
        /// </summary>
        internal string PostedRole
        {
            get{
                string LocalCondition="";
                if (!ChkOptions["#PostedEntries#"].Checked && ChkOptions["#UnPostedEntries#"].Checked)
                {
                    LocalCondition = " <> 0 ";
                }
                else if (ChkOptions["#PostedEntries#"].Checked && !ChkOptions["#UnPostedEntries#"].Checked)
                {
                    LocalCondition = " = 0 ";
                }
                return LocalCondition;
            }
        }
        /// <summary>
        /// Same choice as PostedRole, written as a full " And (Posted ...) " clause on a column
        /// literally named Posted.
        /// </summary>
        internal string AndPostedRole
        {
            get
            {
                string LocalCondition = "";
                if (!ChkOptions["#PostedEntries#"].Checked && ChkOptions["#UnPostedEntries#"].Checked)
                {
                    LocalCondition = " And (Posted <> 0) ";
                }
                else if (ChkOptions["#PostedEntries#"].Checked && !ChkOptions["#UnPostedEntries#"].Checked)
                {
                    LocalCondition = " And (Posted = 0) ";
                }
                return LocalCondition;
            }
        }
        public string DataSourceCondition
        {
            get
            {
                return LocalSourceCondition(_dataSourceField);
            }

        }
        public string SecurityLevelFieldForBills
        {
            get
            {
                return _securityLevelFieldForBills;
            }
            set
            {
                _securityLevelFieldForBills = value;
            }
        }
        public string SecurityLevelFieldForBonds
        {
            get
            {
                return _securityLevelFieldForBonds;
            }
            set
            {
                _securityLevelFieldForBonds = value;
            }
        }
        public string SecurityLevelFieldForEntries
        {
            get
            {
                return _securityLevelFieldForEntries;
            }
            set
            {
                _securityLevelFieldForEntries = value;
            }
        }
        public string PostedFieldForEntries
        {
            get
            {
                return _postedFieldForEntries;
            }
            set
            {
                _postedFieldForEntries = value;
            }
        }
        public string PostedFieldForBills
        {
            get
            {
                return _postedFieldForBills;
            }
            set
            {
                _postedFieldForBills = value;
            }
        }
        public string PostedFieldForBonds
        {
            get
            {
                return _postedFieldForBonds;
            }
            set
            {
                _postedFieldForBonds = value;
            }
        }
        /// <summary>
        /// Builds one equality per checked source, joined by Or; with no sources checked it returns
        /// an empty string. Admin groups get bare equalities, for example DataSource='A' Or
        /// DataSource='B'. Other groups also get an And (security) part on each source that has
        /// one, and because And binds tighter than Or, each security part applies only to its own
        /// source.
        /// </summary>
        public string LocalSourceCondition(string SrceField)
        {
            string ConditionStatement="";
            if (DatabaseValues.IsAdminGroup)
            {
                for (int i = 0; i < ChkReportSources.MyView.CheckedItems.Count; i++)
                {
                    if (i > 0) ConditionStatement += " Or ";
                    ConditionStatement += SrceField + "='" + ChkReportSources.MyView.CheckedItems[i].Name + "'";
                }
            }
            else
            {
                for (int i = 0; i < ChkReportSources.MyView.CheckedItems.Count; i++)
                {
                    if (i > 0) ConditionStatement += " Or ";
                    string SourceSecurity = SourceAthCndt(ChkReportSources.MyView.CheckedItems[i].Name);
                    if (SourceSecurity.Length > 0)
                        ConditionStatement += SrceField + "='" + ChkReportSources.MyView.CheckedItems[i].Name + "' And (" + SourceSecurity + ")";
                    else
                        ConditionStatement += SrceField + "='" + ChkReportSources.MyView.CheckedItems[i].Name + "'";
                }
            }
            return ConditionStatement;
        }
        /// <summary>
        /// Starts with "(1=0" so every part can be added with " Or " and the text stays valid. Each
        /// part allows rows whose level is null, rows at or below IntKey while the posted column is
        /// 0, and rows at or below IntValue otherwise. With only the bill fields set and levels 3
        /// and 5 the result is (1=0 Or L Is Null Or (L&lt;=3 And P=0) Or (L&lt;=5 And P&lt;&gt;0)).
        /// </summary>
        private string SourceAthCndt(string SourceID)
        {
            string LocalCondition="(1=0";
            if(_securityLevelFieldForBills.Length > 0)
            {
                IntAndInt bl=DatabaseValues.BrowseLevelForBill(SourceID);
                LocalCondition += " Or " + _securityLevelFieldForBills + " Is Null Or (" + _securityLevelFieldForBills + "<=" + bl.IntKey + " And " + _postedFieldForBills + "=0) Or (" + _securityLevelFieldForBills + "<=" + bl.IntValue + " And " + _postedFieldForBills + "<>0)";
            }
            // The bond part is skipped for source ID "27"; the entries part below also reads its
            // levels from BrowseLevelForBonds.
            if(_securityLevelFieldForBonds.Length > 0 && SourceID != "27")
            {
                IntAndInt bl=DatabaseValues.BrowseLevelForBonds(SourceID);
                if (LocalCondition.Length > 0) LocalCondition += " Or ";
                LocalCondition += _securityLevelFieldForBonds + " Is Null Or (" + _securityLevelFieldForBonds + "<=" + bl.IntKey + " And " + _postedFieldForBonds + "=0) Or (" + _securityLevelFieldForBonds + "<=" + bl.IntValue + " And " + _postedFieldForBonds + "<>0)";
            }
            if (_securityLevelFieldForEntries.Length > 0)
            {
                IntAndInt bl = DatabaseValues.BrowseLevelForBonds(SourceID);
                if (LocalCondition.Length > 0) LocalCondition += " Or ";
                LocalCondition += _securityLevelFieldForEntries + " Is Null Or (" + _securityLevelFieldForEntries + "<=" + bl.IntKey + " And " + _postedFieldForEntries + "=0) Or (" + _securityLevelFieldForEntries + "<=" + bl.IntValue + " And " + _postedFieldForEntries + "<>0)";
            }
            LocalCondition += ")";
            // When no field is configured only "(1=0)" remains, which is exactly 5 characters, so
            // an empty string is returned and the caller adds no security clause.
            return (LocalCondition.Length > 5) ? LocalCondition : "";
        }
        /// <summary>
        /// Same Or-joined equality list as the admin branch of LocalSourceCondition, with no
        /// security parts for any group.
        /// </summary>
        internal string SourceCondition
        {
            get
            {
                string ConditionStatement="";
                foreach(ListViewItem Item in ChkReportSources.MyView.CheckedItems)
                {
                    if (ConditionStatement.Length > 0) ConditionStatement += " Or ";
                    ConditionStatement += _dataSourceField + "='" + Item.Name + "'";
                }
                return ConditionStatement;
            }
        }
        public string ShowNumber(double Nmb, string nFormate)
        {
            // Zero is shown as an empty string, so zero amounts appear as blank cells.
            if (Nmb == 0d) return "";
            return Nmb.ToString(nFormate);
        }
        private void FrmMainReport_ReportWillBeView(object sender, EventArgs e)
        {
        }
        private void FrmReportOffice_ReportWillLoad(object sender, EventArgs e)
        {
            
        }
        public string NumberToShow(double Nmb)
        {
            return Nmb.ToString(DatabaseProperties.ValuesFormat);
        }
        /// <summary>
        /// The date pickers are cleared so that the date filter is off until the user picks dates;
        /// AddTabViewItem receives the whole form.
        /// </summary>
        public void PrepareThis()
        {
            if (DefaultCurrncy.Length == 0) DefaultCurrncy = DatabaseProperties.DefaultCurrency;
            SrhCurrency.ValueChanged += _myCr_ValueChanged;
            ResetCurrency();
            EDFDate.Value=null;
            EDToDate.Value=null;
            DatabaseVoids.AddTabViewItem(this);
        }
        private void BtHide_Click(object sender, EventArgs e)
        {
            // Collapsing Panel1 of Sp1 hides the options and sources column and leaves the grid;
            // the button caption is rebuilt from the translated term each time.
            if (!Sp1.Panel1Collapsed)
            {
                Sp1.Panel1Collapsed = true; BtHide.Text = Translator.Term("Show") + " Sources";
            }
            else
            {
                Sp1.Panel1Collapsed = false; BtHide.Text = Translator.Term("Hide") + " Sources";
            }
        }
        /// <summary>
        /// Admin groups list every entry ID; other groups list only the IDs the current group may
        /// read in the view from GetViewName(25). Each ID is added as a checked choice with its
        /// entry name as the caption.
        /// </summary>
        internal void LoadEntriesSources()
        {
            System.Data.DataTable Tb;
            if (DatabaseValues.IsAdminGroup)
                Tb = SpFun.GetTable("Select Top (100) Percent EntryID from Entries Group By EntryID Order By EntryID", DataAccessingType.ReturnData);
            else
                Tb = SpFun.GetTable("Select Distinct EntryID " + DatabaseValues.GroupOperations.GetViewName(25) + " where (Reading=1) And GroupID=" + Statics.CurrentGroup + " Order By EntryID", DataAccessingType.ReturnData);
            foreach (System.Data.DataRow Rw in Tb.Rows)
            {
                ChkReportSources.AddChoice(Rw[0].ToString(), true,DatabaseValues.EntryName(Rw[0].ToString()));
            }
        }
        /// <summary>
        /// Admin groups list bill classes of BillClassType 0; other groups list the bill IDs their
        /// group may read.
        /// </summary>
        internal void LoadBillsSources()
        {
            System.Data.DataTable Tb;
            if (DatabaseValues.IsAdminGroup)
            {
                Tb = SpFun.GetTable("SELECT billid From BillClasses Where (BillClassType=0) Order By BillID", DataAccessingType.ReturnData);
            }
            else
                Tb = SpFun.GetTable("SELECT Distinct BillID From BillOperations Where Reading=1 And GroupID=" + Statics.CurrentGroup + " Order By BillID", DataAccessingType.ReturnData);
            foreach (System.Data.DataRow Rw in Tb.Rows)
            {
                ChkReportSources.AddChoice(Rw[0].ToString(), true,DatabaseValues.BillName(Rw[0].ToString()));
            }
        }
        /// <summary>
        /// Entries are added before bills into the same source list, and the IDs added become the
        /// values matched in the source conditions.
        /// </summary>
        internal void LoadReportSource()
        {
            LoadEntriesSources();
            LoadBillsSources();
        }
        private void ResetCurrency()
        {
            SrhCurrency.Value = DefaultCurrncy;
        }

        private void _myCr_ValueChanged(object sender, EventArgs e)
        {
            // An empty currency leaves the rate as it was; otherwise the rate is looked up for the
            // chosen currency.
            if (SrhCurrency.Value.Length > 0)
                NmbRate.Number = DatabaseValues.CurrencyRate(SrhCurrency.Value);
        }

        private void FrmReportOffice_Load(object sender, EventArgs e)
        {
            // Nothing is prepared while ProgramLoaded is false, so no database lookups run during
            // that state.
            if (ProgramProperties.ProgramLoaded)
            {
                PrepareThis();
                eGrd.Details.AutoResizeCols=false;
                eGrd.Header.Visible = false;
                eGrd.Footer.Visible=true;
                eGrd.Details.RowModeHasCurCell = true;
            }
        }
        private bool ReadyToLoad
        {
            get
            {
                return !DataNotReady();
            }
        }

        private void obdavoButton1_Click(object sender, EventArgs e)
        {
            // Stops at once when DataNotReady reports true, so ReportWillLoad is not raised and
            // the grid style is not reloaded.
            if (DataNotReady()) return;
            if (ReadyToLoad)
            {
                ReportWillLoad(sender, e);
                // Runs after the load handlers, so the saved style is applied to the columns they
                // created.
                eGrd.Details.LoadStyle();
            }
        }
        public string DataSourceField
        {
            get { return _dataSourceField; }
            set { _dataSourceField = value; }
        }
        /// <summary>
        /// MainStatement must hold only the conditions gathered so far: the first call adds " Where
        /// X", later calls add " And Y", giving " Where X And Y".
        /// </summary>
        internal void AddCondition(ref string MainStatement, string LocalStatement)
        {
            if (MainStatement.Length > 0)
                MainStatement = MainStatement + " And " + LocalStatement;
            else
                MainStatement = MainStatement + " Where " + LocalStatement;

        }
        public string DateField
        {
            get { return _dateField; }
            set { _dateField = value; }
        }
        /// <summary>
        /// Clears all columns first so that repeated loads do not stack copies; LocalLoacCols adds
        /// to what is already there.
        /// </summary>
        public void LoadCols(ObdavoReportGrid Grd)
        {
            Grd.ClearCols();
           LocalLoacCols(Grd);
        }
        public void LocalLoacCols(ObdavoReportGrid Grd)
        {
            // Each checked field becomes a 150-wide column keyed by its Name with its Text as
            // caption; items with an empty Name are skipped.
            foreach (ListViewItem ChkItem in ChkFields.MyView.CheckedItems)
            {
                switch (ChkItem.Name)
                {
                    case "":
                        break;
                    default:
                        Grd.AddCol(ChkItem.Name,ChkItem.Text,150);
                        break;
                }
            }
        }

        /// <summary>
        /// The from date is exclusive and the to date inclusive; a DateValue of 0 or less turns
        /// that bound off. From 100 and to 200 give "AddDate&gt; 100 And AddDate&lt;=200".
        /// </summary>
        public string DateCondition
        {
            get
            {
                string Condition = "";
                if (EDFDate.DateValue > 0)
                    Condition = _dateField + "> " + EDFDate.DateValue;
                if (EDToDate.DateValue > 0)
                {
                    if (Condition.Length > 0)
                        Condition = Condition + " And " + _dateField + "<=" + EDToDate.DateValue;
                    else
                        Condition = _dateField + "<=" + EDToDate.DateValue;
                }
                return Condition;
            }
        }

        private void tabStripButton2_Click(object sender, EventArgs e)
        {
            // Raised first so that handlers can prepare the data before the preview settings are
            // applied and it is redrawn.
            ReportWillBeView(sender, e);
            Tv.WootermarkText = TxWaterMark.Text.Trim();
            // Index 1 is Solid, 2 is Dot and 3 is DashDot. Any other index, including 0 for Normal
            // and -1 for no selection, leaves the current style as it is.
            switch (CmbLineType.SelectedIndex)
            {
                case 1:
                    Tv.TableLines.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
                    break;
                case 2:
                    Tv.TableLines.DashStyle = System.Drawing.Drawing2D.DashStyle.Dot;
                    break;
                case 3:
                    Tv.TableLines.DashStyle = System.Drawing.Drawing2D.DashStyle.DashDot;
                    break;
            }
            // The preview is redrawn only here, after the watermark and line style are set.
            Tv.InvalidatePreview();
        }

        /// <summary>
        /// Printing always starts from the first page (StartPage 0), whatever page the preview shows.
        /// </summary>
        private void BtPrint_Click(object sender, EventArgs e)
        {
            Tv.StartPage = 0;
            
            Tv.PrintReport(true);
        }

        private void Tv_PrintingFinished(object sender, EventArgs e)
        {
            ResetCurPage();
            ResetPagesCount();
        }

        private void ResetPagesCount()
        {
            // Value is reset to 1 before Maximum changes, so the selection stays in range when the
            // new page count is smaller.
            UdPages.Value = 1;
            UdPages.Maximum = Tv.PagesCount;
        }

        private void ResetCurPage()
        {
            // The current page is read back from the toolbar text; page 1 of 3 disables Previous
            // and enables Next.
            int cur = (int)EnCoding.Val(this.TxRecord.Text);
            PPrev.Enabled = cur > 1;
            PNext.Enabled = Tv.PagesCount > cur;
        }
        /// <summary>
        /// One-based page number kept in TxRecord; the setter refreshes the step buttons and sets
        /// the zero-based StartPage, so page 2 gives StartPage 1.
        /// </summary>
        int CurPage
        {
            get { return (int)EnCoding.Val(this.TxRecord.Text); }
            set
            {
                this.TxRecord.Text = value.ToString();
                ResetCurPage();
                Tv.StartPage = value - 1;
            }
        }

        private void TxRecord_TextChanged(object sender, EventArgs e)
        {
            
        }

        private void PNext_Click(object sender, EventArgs e)
        {
            // The getter reads the text, adds one and the setter writes it back, which moves the
            // preview start page.
            CurPage++;
        }

        private void PPrev_Click(object sender, EventArgs e)
        {
            CurPage--;
        }

        private void UdPages_ValueChanged(object sender, EventArgs e)
        {
            SetPages();
        }

        private void SetPages()
        {
            int value = (int)UdPages.Value;
            // Up to three pages are shown in one row; more use two rows with (value - 1) / 2 + 1
            // columns, so 4 gives 2 columns and 5 or 6 give 3.
            switch (value)
            {
                case 1:
                case 2:
                case 3:
                    Tv.Rows = 1;
                    Tv.Columns = value;
                    break;
                default:
                    Tv.Rows = 2;
                    Tv.Columns = (value - 1) / 2 + 1;
                    break;
            }
        }

        private void UdZoom_ValueChanged(object sender, EventArgs e)
        {
            // The spinner holds a percentage from 25 to 300, so it becomes a zoom factor from 0.25
            // to 3.
            double value = (double)UdZoom.Value;
            value /= 100;
            Tv.Zoom = value;
        }

        private void button1_Click(object sender, EventArgs e)
        {
            Tv.ShowSetup();
        }

        private void refreashToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The F5 shortcut runs the same path as the Show button, including the DataNotReady
            // check.
            this.obdavoButton1_Click(sender, e);
        }

        private void obdavoLabel1_Click(object sender, EventArgs e)
        {

        }

        private void obdavoLabel2_Click(object sender, EventArgs e)
        {

        }

        private void TsMove_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        /// <summary>
        /// Builds two panels switched by the tab strip: PnlReport holds the options, the checkbox
        /// groups and eGrd, and PnlView holds the preview bound to eGrd with its print, zoom, page
        /// and watermark controls. It also wires the event handlers above and the F5 refresh item.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Dalratra.Controls.ViewData.ObdavoReportSetup reportSetup1 = new Dalratra.Controls.ViewData.ObdavoReportSetup();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmMainReport));
            this.formFrameSkinner = new Elegant.Ui.FormFrameSkinner();
            this.tabStrip1 = new Dalratra.Controls.VSControls.TabStrip();
            this.tabStripButton1 = new Dalratra.Controls.VSControls.TabStripButton();
            this.PnlReport = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.Sp1 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.Sp2 = new Dalratra.Controls.VSControls.ObdavoSplitContainer();
            this.PnlOptions = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.EDToDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.EDFDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.ChkOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.ChkReportSources = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.eGrd = new Dalratra.Controls.ViewData.ObdavoReportGrid();
            this.PnlButtons = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.obdavoButton1 = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.BtHide = new Dalratra.Controls.Ribbon.ObdavoButton();
            this.tabStripButton2 = new Dalratra.Controls.VSControls.TabStripButton();
            this.PnlView = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.Tv = new Dalratra.Controls.ViewData.ObdavoPrintReportView(this.eGrd);
            this.obdavoPanel2 = new Dalratra.Controls.Ribbon.ObdavoPanel();
            this.button1 = new Elegant.Ui.Button();
            this.CmbLineType = new Dalratra.Controls.EnterData.EnterComboData();
            this.obdavoLabel2 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.UdZoom = new System.Windows.Forms.NumericUpDown();
            this.obdavoLabel1 = new Dalratra.Controls.Ribbon.ObdavoLabel();
            this.UdPages = new System.Windows.Forms.NumericUpDown();
            this.BtPrint = new Elegant.Ui.Button();
            this.TsMove = new Dalratra.Controls.VSControls.ObdavoToolStrip();
            this.PPrev = new System.Windows.Forms.ToolStripButton();
            this.TxRecord = new System.Windows.Forms.ToolStripTextBox();
            this.PNext = new System.Windows.Forms.ToolStripButton();
            this.TxWaterMark = new Dalratra.Controls.EnterData.EnterTextData();
            this.PGs = new Elegant.Ui.ProgressBar();
            this.reportGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.reportGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle(true);
            this.reportGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle(true);
            this.MainCtx = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.refreashToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.tabStrip1.SuspendLayout();
            this.PnlReport.SuspendLayout();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.Panel2.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).BeginInit();
            this.PnlButtons.SuspendLayout();
            this.PnlView.SuspendLayout();
            this.obdavoPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UdPages)).BeginInit();
            this.TsMove.SuspendLayout();
            this.MainCtx.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.PnlReport);
            this.obdavoPanel1.Controls.Add(this.tabStrip1);
            this.obdavoPanel1.Controls.Add(this.PnlView);
            this.obdavoPanel1.Size = new System.Drawing.Size(884, 637);
            // 
            // formFrameSkinner
            // 
            this.formFrameSkinner.Form = this;
            // 
            // tabStrip1
            // 
            this.tabStrip1.AutoSize = false;
            this.tabStrip1.BackColor = System.Drawing.Color.Transparent;
            this.tabStrip1.FlipButtons = true;
            this.tabStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tabStripButton1,
            this.tabStripButton2});
            this.tabStrip1.Location = new System.Drawing.Point(0, 0);
            this.tabStrip1.Name = "tabStrip1";
            this.tabStrip1.RenderStyle = System.Windows.Forms.ToolStripRenderMode.Custom;
            this.tabStrip1.SelectedTab = this.tabStripButton1;
            this.tabStrip1.Size = new System.Drawing.Size(884, 33);
            this.tabStrip1.TabIndex = 2;
            this.tabStrip1.Text = "tabStrip1";
            this.tabStrip1.UseVisualStyles = true;
            // 
            // tabStripButton1
            // 
            this.tabStripButton1.AutoSize = false;
            this.tabStripButton1.Checked = true;
            this.tabStripButton1.HotTextColor = System.Drawing.SystemColors.ControlText;
            this.tabStripButton1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabStripButton1.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tabStripButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabStripButton1.IsSelected = true;
            this.tabStripButton1.Margin = new System.Windows.Forms.Padding(0);
            this.tabStripButton1.MyPanel = this.PnlReport;
            this.tabStripButton1.Name = "tabStripButton1";
            this.tabStripButton1.Padding = new System.Windows.Forms.Padding(0);
            this.tabStripButton1.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tabStripButton1.SelectedTextColor = System.Drawing.SystemColors.ControlText;
            this.tabStripButton1.Size = new System.Drawing.Size(135, 25);
            this.tabStripButton1.Text = "tabStripButton1";
            this.tabStripButton1.Word = "Sources";
            // 
            // PnlReport
            // 
            this.PnlReport.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.PnlReport.Controls.Add(this.Sp1);
            this.PnlReport.Id = "#Report";
            this.PnlReport.Location = new System.Drawing.Point(6, 46);
            this.PnlReport.Name = "PnlReport";
            this.PnlReport.Size = new System.Drawing.Size(872, 585);
            this.PnlReport.TabIndex = 3;
            this.PnlReport.Text = "obdavoPanel2";
            // 
            // Sp1
            // 
            this.Sp1.BackColor = System.Drawing.Color.Transparent;
            this.Sp1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sp1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.Sp1.IsSplitterFixed = true;
            this.Sp1.Location = new System.Drawing.Point(0, 0);
            this.Sp1.Name = "Sp1";
            this.Sp1.Panel1.Controls.Add(this.Sp2);
            this.Sp1.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Sp1.Panel1Word = "";
            this.Sp1.Panel2.Controls.Add(this.eGrd);
            this.Sp1.Panel2.Controls.Add(this.PnlButtons);
            this.Sp1.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Sp1.Panel2Word = "";
            this.Sp1.Size = new System.Drawing.Size(872, 585);
            this.Sp1.SplitterDistance = 224;
            this.Sp1.TabIndex = 1;
            // 
            // Sp2
            // 
            this.Sp2.BackColor = System.Drawing.Color.Transparent;
            this.Sp2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Sp2.Location = new System.Drawing.Point(0, 0);
            this.Sp2.Name = "Sp2";
            this.Sp2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // Sp2.Panel1
            // 
            this.Sp2.Panel1.Controls.Add(this.PnlOptions);
            this.Sp2.Panel1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Sp2.Panel1Word = "";
            // 
            // Sp2.Panel2
            // 
            this.Sp2.Panel2.Controls.Add(this.obdavoUnderControl1);
            this.Sp2.Panel2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Sp2.Panel2Word = "";
            this.Sp2.Size = new System.Drawing.Size(224, 585);
            this.Sp2.SplitterDistance = 210;
            this.Sp2.TabIndex = 1;
            // 
            // PnlOptions
            // 
            this.PnlOptions.Controls.Add(this.SrhCurrency);
            this.PnlOptions.Controls.Add(this.NmbRate);
            this.PnlOptions.Controls.Add(this.EDToDate);
            this.PnlOptions.Controls.Add(this.EDFDate);
            this.PnlOptions.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PnlOptions.Id = "#Methods";
            this.PnlOptions.Location = new System.Drawing.Point(0, 0);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.Size = new System.Drawing.Size(224, 210);
            this.PnlOptions.TabIndex = 24;
            this.PnlOptions.Text = "#Methods";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.AlwaysSearch = false;
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "#CurrencyToConvert";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.Location = new System.Drawing.Point(12, 155);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.ReturnFields = "Caption";
            this.SrhCurrency.SaveInField = "BillCurrency";
            this.SrhCurrency.SearchFor = Dalratra.SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = "CurrencyID";
            this.SrhCurrency.SearchinFields = "Caption";
            this.SrhCurrency.SearchSource = "SearchforCurrency";
            this.SrhCurrency.Size = new System.Drawing.Size(165, 21);
            this.SrhCurrency.TabIndex = 22;
            this.SrhCurrency.TextEditorWidth = 159;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "SearchforCurrency";
            this.SrhCurrency.ValueChanged += new System.EventHandler(this._myCr_ValueChanged);
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = Dalratra.IFormatetype.Rate;
            this.NmbRate.Id = "#CurrencyRate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "#CurrencyReportRate";
            this.NmbRate.Location = new System.Drawing.Point(10, 181);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0;
            this.NmbRate.NumberCustomFormat = "F3";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "Rate";
            this.NmbRate.Size = new System.Drawing.Size(206, 21);
            this.NmbRate.TabIndex = 21;
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 89;
            this.NmbRate.Value = "";
            this.NmbRate.Word = "Rate";
            // 
            // EDToDate
            // 
            this.EDToDate.AllowEmptyDate = true;
            this.EDToDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EDToDate.ClearOnNew = false;
            this.EDToDate.CustomFormat = "d";
            this.EDToDate.DateValue = -2;
            this.EDToDate.DefaultDate = new System.DateTime(2011, 10, 25, 19, 7, 10, 414);
            this.EDToDate.Format = Elegant.Ui.DateTimePickerFormat.Short;
            this.EDToDate.Id = "#ToDateSelect";
            this.EDToDate.LabelAreaWidthTemplate = "#CurrencyReportRate";
            this.EDToDate.Location = new System.Drawing.Point(12, 128);
            this.EDToDate.Name = "EDToDate";
            this.EDToDate.ReadOnly = false;
            this.EDToDate.SaveInField = "";
            this.EDToDate.SaveLoadTime = false;
            this.EDToDate.Size = new System.Drawing.Size(200, 21);
            this.EDToDate.TabIndex = 20;
            this.EDToDate.TextEditorWidth = 181;
            this.EDToDate.UseDefaultDate = false;
            this.EDToDate.Value = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.EDToDate.Word = "DateText";
            // 
            // EDFDate
            // 
            this.EDFDate.AllowEmptyDate = true;
            this.EDFDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.EDFDate.ClearOnNew = false;
            this.EDFDate.CustomFormat = "d";
            this.EDFDate.DateValue = -2;
            this.EDFDate.DefaultDate = new System.DateTime(2011, 10, 25, 19, 7, 10, 447);
            this.EDFDate.Format = Elegant.Ui.DateTimePickerFormat.Short;
            this.EDFDate.Id = "#FromDateSelect";
            this.EDFDate.LabelAreaWidthTemplate = "#CurrencyReportRate";
            this.EDFDate.Location = new System.Drawing.Point(12, 100);
            this.EDFDate.Name = "EDFDate";
            this.EDFDate.ReadOnly = false;
            this.EDFDate.SaveInField = "";
            this.EDFDate.SaveLoadTime = false;
            this.EDFDate.Size = new System.Drawing.Size(200, 21);
            this.EDFDate.TabIndex = 19;
            this.EDFDate.TextEditorWidth = 181;
            this.EDFDate.UseDefaultDate = false;
            this.EDFDate.Value = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.EDFDate.Word = "DateBetween";
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.ChkFields,
            this.ChkOptions,
            this.ChkReportSources});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(224, 371);
            this.obdavoUnderControl1.TabIndex = 1;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            // 
            // ChkFields
            // 
            this.ChkFields.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ChkFields.Animate = true;
            this.ChkFields.Collapsed = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.ExpandedHeight = 275;
            this.ChkFields.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ChkFields.Location = new System.Drawing.Point(12, 12);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.SaveInField = "";
            this.ChkFields.Size = new System.Drawing.Size(200, 23);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.Text = "#Coulms";
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.Visible = false;
            this.ChkFields.Word = "Fields";
            // 
            // ChkOptions
            // 
            this.ChkOptions.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ChkOptions.Animate = true;
            this.ChkOptions.Collapsed = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.ExpandedHeight = 275;
            this.ChkOptions.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ChkOptions.Location = new System.Drawing.Point(12, 47);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.Size = new System.Drawing.Size(200, 23);
            this.ChkOptions.TabIndex = 1;
            this.ChkOptions.Text = "#Coulms";
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.Word = "Options";
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right));
            this.ChkReportSources.Animate = true;
            this.ChkReportSources.Collapsed = true;
            this.ChkReportSources.DefaultValue = new string[0];
            this.ChkReportSources.ExpandedHeight = 275;
            this.ChkReportSources.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.ChkReportSources.Location = new System.Drawing.Point(12, 82);
            this.ChkReportSources.Name = "ChkReportSources";
            this.ChkReportSources.SaveInField = "";
            this.ChkReportSources.Size = new System.Drawing.Size(200, 23);
            this.ChkReportSources.TabIndex = 2;
            this.ChkReportSources.Text = "#Coulms";
            this.ChkReportSources.Value = "";
            this.ChkReportSources.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkReportSources.Word = "Sources";
            // 
            // eGrd
            // 
            this.eGrd.CountField = "";
            this.eGrd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eGrd.FooterHeight = 40;
            this.eGrd.FooterValuesType = Dalratra.Classes.ReportGridFooterValues.None;
            this.eGrd.HeaderVisible = true;
            this.eGrd.Location = new System.Drawing.Point(0, 80);
            this.eGrd.Name = "eGrd";
            this.eGrd.Size = new System.Drawing.Size(644, 505);
            this.eGrd.TabIndex = 1;
            this.eGrd.Text = "eGrd";
            this.eGrd.TotalField1 = "";
            this.eGrd.WithBalance = false;
            // 
            // PnlButtons
            // 
            this.PnlButtons.Controls.Add(this.obdavoButton1);
            this.PnlButtons.Controls.Add(this.BtHide);
            this.PnlButtons.Dock = System.Windows.Forms.DockStyle.Top;
            this.PnlButtons.Id = "#Buttons";
            this.PnlButtons.Location = new System.Drawing.Point(0, 0);
            this.PnlButtons.Name = "PnlButtons";
            this.PnlButtons.Size = new System.Drawing.Size(644, 80);
            this.PnlButtons.TabIndex = 0;
            this.PnlButtons.Text = "obdavoPanel2";
            // 
            // obdavoButton1
            // 
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "Show";
            this.obdavoButton1.Location = new System.Drawing.Point(1, 28);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(76, 50);
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 0;
            this.obdavoButton1.Text = "Show";
            this.obdavoButton1.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageAboveText;
            this.obdavoButton1.Word = "Show";
            this.obdavoButton1.Click += new System.EventHandler(this.obdavoButton1_Click);
            // 
            // BtHide
            // 
            this.BtHide.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtHide.Id = "Refresh";
            this.BtHide.Location = new System.Drawing.Point(1, 2);
            this.BtHide.MyCommand = "";
            this.BtHide.Name = "BtHide";
            this.BtHide.Size = new System.Drawing.Size(76, 24);
            this.BtHide.StartLocation = new System.Drawing.Point(0, 0);
            this.BtHide.TabIndex = 0;
            this.BtHide.Text = "#Hide";
            this.BtHide.Word = "#Hide";
            this.BtHide.Click += new System.EventHandler(this.BtHide_Click);
            // 
            // tabStripButton2
            // 
            this.tabStripButton2.AutoSize = false;
            this.tabStripButton2.HotTextColor = System.Drawing.SystemColors.ControlText;
            this.tabStripButton2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.tabStripButton2.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tabStripButton2.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tabStripButton2.IsSelected = false;
            this.tabStripButton2.Margin = new System.Windows.Forms.Padding(0);
            this.tabStripButton2.MyPanel = this.PnlView;
            this.tabStripButton2.Name = "tabStripButton2";
            this.tabStripButton2.Padding = new System.Windows.Forms.Padding(0);
            this.tabStripButton2.SelectedFont = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.tabStripButton2.SelectedTextColor = System.Drawing.SystemColors.ControlText;
            this.tabStripButton2.Size = new System.Drawing.Size(135, 25);
            this.tabStripButton2.Text = "tabStripButton1";
            this.tabStripButton2.Word = "Show";
            this.tabStripButton2.Click += new System.EventHandler(this.tabStripButton2_Click);
            // 
            // PnlView
            // 
            this.PnlView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.PnlView.Controls.Add(this.Tv);
            this.PnlView.Controls.Add(this.obdavoPanel2);
            this.PnlView.Id = "#Preview";
            this.PnlView.Location = new System.Drawing.Point(6, 33);
            this.PnlView.Name = "PnlView";
            this.PnlView.Size = new System.Drawing.Size(872, 598);
            this.PnlView.TabIndex = 4;
            this.PnlView.Text = "#Methods";
            this.PnlView.Visible = false;
            // 
            // Tv
            // 
            this.Tv.AutoZoom = false;
            this.Tv.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Tv.Location = new System.Drawing.Point(0, 89);
            this.Tv.MyReportGrid = this.eGrd;
            this.Tv.Name = "Tv";
            this.Tv.PrintColored = false;
            this.Tv.ReportSetup = reportSetup1;
            this.Tv.Size = new System.Drawing.Size(872, 509);
            this.Tv.TabIndex = 1;
            this.Tv.WootermarkText = "";
            this.Tv.Zoom = 1;
            this.Tv.PrintingFinished += new System.EventHandler(this.Tv_PrintingFinished);
            // 
            // obdavoPanel2
            // 
            this.obdavoPanel2.Controls.Add(this.button1);
            this.obdavoPanel2.Controls.Add(this.CmbLineType);
            this.obdavoPanel2.Controls.Add(this.obdavoLabel2);
            this.obdavoPanel2.Controls.Add(this.UdZoom);
            this.obdavoPanel2.Controls.Add(this.obdavoLabel1);
            this.obdavoPanel2.Controls.Add(this.UdPages);
            this.obdavoPanel2.Controls.Add(this.BtPrint);
            this.obdavoPanel2.Controls.Add(this.TsMove);
            this.obdavoPanel2.Controls.Add(this.TxWaterMark);
            this.obdavoPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.obdavoPanel2.Id = "#Buttons";
            this.obdavoPanel2.Location = new System.Drawing.Point(0, 0);
            this.obdavoPanel2.Name = "obdavoPanel2";
            this.obdavoPanel2.Size = new System.Drawing.Size(872, 89);
            this.obdavoPanel2.TabIndex = 0;
            this.obdavoPanel2.Text = "obdavoPanel2";
            // 
            // button1
            // 
            this.button1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.button1.Id = "Setting";
            this.button1.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Icons", ((System.Drawing.Image)(resources.GetObject("button1.LargeImages"))))});
            this.button1.Location = new System.Drawing.Point(482, 0);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(82, 82);
            this.button1.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Icons", ((System.Drawing.Image)(resources.GetObject("button1.SmallImages"))))});
            this.button1.TabIndex = 14;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // CmbLineType
            // 
            this.CmbLineType.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbLineType.DroppedDown = false;
            this.CmbLineType.Editable = false;
            this.CmbLineType.FormatInfo = null;
            this.CmbLineType.FormatString = "";
            this.CmbLineType.FormattingEnabled = false;
            this.CmbLineType.Id = "#Lines";
            this.CmbLineType.IsNeeded = false;
            this.CmbLineType.Items.AddRange(new object[] {
            "Normal",
            "Solid",
            "Dotted"});
            this.CmbLineType.LabelAreaWidthTemplate = "#PageOrientation";
            this.CmbLineType.LoadFromTable = "";
            this.CmbLineType.Location = new System.Drawing.Point(1, 38);
            this.CmbLineType.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbLineType.Name = "CmbLineType";
            this.CmbLineType.SaveInField = "";
            this.CmbLineType.Size = new System.Drawing.Size(277, 21);
            this.CmbLineType.Sorted = false;
            this.CmbLineType.TabIndex = 13;
            this.CmbLineType.TermValueMember = "";
            this.CmbLineType.Text = "Normal";
            this.CmbLineType.TextEditorWidth = 147;
            this.CmbLineType.ValueText = "Normal";
            this.CmbLineType.ValueType = Dalratra.Controls.EnterData.ComboValueType.Text;
            this.CmbLineType.Word = "Normal";
            // 
            // obdavoLabel2
            // 
            this.obdavoLabel2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel2.Id = "#Zoom";
            this.obdavoLabel2.Location = new System.Drawing.Point(581, 64);
            this.obdavoLabel2.Name = "obdavoLabel2";
            this.obdavoLabel2.Size = new System.Drawing.Size(109, 19);
            this.obdavoLabel2.TabIndex = 12;
            this.obdavoLabel2.Text = "Zoom";
            this.obdavoLabel2.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel2.Word = "Zoom";
            this.obdavoLabel2.Click += new System.EventHandler(this.obdavoLabel2_Click);
            // 
            // UdZoom
            // 
            this.UdZoom.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UdZoom.Location = new System.Drawing.Point(693, 63);
            this.UdZoom.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.UdZoom.Minimum = new decimal(new int[] {
            25,
            0,
            0,
            0});
            this.UdZoom.Name = "UdZoom";
            this.UdZoom.Size = new System.Drawing.Size(54, 20);
            this.UdZoom.TabIndex = 11;
            this.UdZoom.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UdZoom.Value = new decimal(new int[] {
            100,
            0,
            0,
            0});
            this.UdZoom.ValueChanged += new System.EventHandler(this.UdZoom_ValueChanged);
            // 
            // obdavoLabel1
            // 
            this.obdavoLabel1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoLabel1.Id = "#Pages";
            this.obdavoLabel1.Location = new System.Drawing.Point(581, 38);
            this.obdavoLabel1.Name = "obdavoLabel1";
            this.obdavoLabel1.Size = new System.Drawing.Size(109, 19);
            this.obdavoLabel1.TabIndex = 10;
            this.obdavoLabel1.Text = "Pages";
            this.obdavoLabel1.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.obdavoLabel1.Word = "Pages";
            this.obdavoLabel1.Click += new System.EventHandler(this.obdavoLabel1_Click);
            // 
            // UdPages
            // 
            this.UdPages.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.UdPages.Location = new System.Drawing.Point(693, 37);
            this.UdPages.Maximum = new decimal(new int[] {
            6,
            0,
            0,
            0});
            this.UdPages.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UdPages.Name = "UdPages";
            this.UdPages.Size = new System.Drawing.Size(54, 20);
            this.UdPages.TabIndex = 9;
            this.UdPages.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.UdPages.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.UdPages.ValueChanged += new System.EventHandler(this.UdPages_ValueChanged);
            // 
            // BtPrint
            // 
            this.BtPrint.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.BtPrint.Id = "Print";
            this.BtPrint.LargeImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Icons", ((System.Drawing.Image)(resources.GetObject("BtPrint.LargeImages"))))});
            this.BtPrint.Location = new System.Drawing.Point(750, 0);
            this.BtPrint.Name = "BtPrint";
            this.BtPrint.Size = new System.Drawing.Size(82, 82);
            this.BtPrint.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("Icons", ((System.Drawing.Image)(resources.GetObject("BtPrint.SmallImages"))))});
            this.BtPrint.TabIndex = 6;
            this.BtPrint.Click += new System.EventHandler(this.BtPrint_Click);
            // 
            // TsMove
            // 
            this.TsMove.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.TsMove.AutoSize = false;
            this.TsMove.BackColor = System.Drawing.Color.Transparent;
            this.TsMove.Dock = System.Windows.Forms.DockStyle.None;
            this.TsMove.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.TsMove.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.TsMove.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.PPrev,
            this.TxRecord,
            this.PNext});
            this.TsMove.Location = new System.Drawing.Point(641, 5);
            this.TsMove.Name = "TsMove";
            this.TsMove.Size = new System.Drawing.Size(125, 29);
            this.TsMove.TabIndex = 5;
            this.TsMove.Text = "toolStrip1";
            this.TsMove.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.TsMove_ItemClicked);
            // 
            // PPrev
            // 
            this.PPrev.AutoSize = false;
            this.PPrev.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PPrev.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PPrev.Image = ((System.Drawing.Image)(resources.GetObject("PPrev.Image")));
            this.PPrev.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PPrev.Name = "PPrev";
            this.PPrev.RightToLeftAutoMirrorImage = true;
            this.PPrev.Size = new System.Drawing.Size(26, 26);
            this.PPrev.Text = "#PevPage";
            this.PPrev.Click += new System.EventHandler(this.PPrev_Click);
            // 
            // TxRecord
            // 
            this.TxRecord.AccessibleName = "#MainRecord";
            this.TxRecord.AutoSize = false;
            this.TxRecord.Font = new System.Drawing.Font("Calibri", 8.25F);
            this.TxRecord.Name = "TxRecord";
            this.TxRecord.ReadOnly = true;
            this.TxRecord.Size = new System.Drawing.Size(50, 21);
            this.TxRecord.Text = "0";
            this.TxRecord.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.TxRecord.ToolTipText = "#ToolMainRecord";
            this.TxRecord.TextChanged += new System.EventHandler(this.TxRecord_TextChanged);
            // 
            // PNext
            // 
            this.PNext.AutoSize = false;
            this.PNext.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
            this.PNext.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.PNext.Image = ((System.Drawing.Image)(resources.GetObject("PNext.Image")));
            this.PNext.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.PNext.Name = "PNext";
            this.PNext.RightToLeftAutoMirrorImage = true;
            this.PNext.Size = new System.Drawing.Size(26, 26);
            this.PNext.Text = "#NextPage";
            this.PNext.Click += new System.EventHandler(this.PNext_Click);
            // 
            // TxWaterMark
            // 
            this.TxWaterMark.CaptionLenght = 18;
            this.TxWaterMark.CaptionWidth = 125;
            this.TxWaterMark.Id = "#PageWaterMark";
            this.TxWaterMark.IsNeeded = false;
            this.TxWaterMark.IsUnique = false;
            this.TxWaterMark.LabelAreaWidthTemplate = "#PageOrientation";
            this.TxWaterMark.Location = new System.Drawing.Point(1, 5);
            this.TxWaterMark.MinimumSize = new System.Drawing.Size(100, 21);
            this.TxWaterMark.Name = "TxWaterMark";
            this.TxWaterMark.PassChar = '\0';
            this.TxWaterMark.SaveInField = "";
            this.TxWaterMark.Size = new System.Drawing.Size(277, 21);
            this.TxWaterMark.TabIndex = 0;
            this.TxWaterMark.TextEditorWidth = 271;
            this.TxWaterMark.Value = "";
            this.TxWaterMark.Word = "PageWaterMark";
            // 
            // PGs
            // 
            this.PGs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.PGs.DesiredWidth = 185;
            this.PGs.Id = "#Progress";
            this.PGs.Location = new System.Drawing.Point(681, 10);
            this.PGs.Name = "PGs";
            this.PGs.Size = new System.Drawing.Size(185, 36);
            this.PGs.TabIndex = 2;
            this.PGs.Text = "#Progress";
            this.PGs.Visible = false;
            // 
            // MainCtx
            // 
            this.MainCtx.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.MainCtx.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.refreashToolStripMenuItem});
            this.MainCtx.Name = "MainCtx";
            this.MainCtx.Size = new System.Drawing.Size(139, 26);
            // 
            // refreashToolStripMenuItem
            // 
            this.refreashToolStripMenuItem.Name = "refreashToolStripMenuItem";
            this.refreashToolStripMenuItem.ShortcutKeys = System.Windows.Forms.Keys.F5;
            this.refreashToolStripMenuItem.Size = new System.Drawing.Size(138, 22);
            this.refreashToolStripMenuItem.Text = "#Refreash";
            this.refreashToolStripMenuItem.Visible = false;
            this.refreashToolStripMenuItem.Click += new System.EventHandler(this.refreashToolStripMenuItem_Click);
            // 
            // FrmMainReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(884, 637);
            this.ContextMenuStrip = this.MainCtx;
            this.Controls.Add(this.PGs);
            this.Name = "FrmMainReport";
            this.Text = "FrmMainReport";
            this.Load += new System.EventHandler(this.FrmReportOffice_Load);
            this.Controls.SetChildIndex(this.obdavoPanel1, 0);
            this.Controls.SetChildIndex(this.PGs, 0);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.tabStrip1.ResumeLayout(false);
            this.tabStrip1.PerformLayout();
            this.PnlReport.ResumeLayout(false);
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.Panel2.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).EndInit();
            this.PnlButtons.ResumeLayout(false);
            this.PnlView.ResumeLayout(false);
            this.obdavoPanel2.ResumeLayout(false);
            this.obdavoPanel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.UdZoom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UdPages)).EndInit();
            this.TsMove.ResumeLayout(false);
            this.TsMove.PerformLayout();
            this.MainCtx.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

		}
	}
}
