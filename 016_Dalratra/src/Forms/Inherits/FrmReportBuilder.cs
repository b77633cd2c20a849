/*
 * Collects report settings (checked fields, options, report sources, a date range and a currency)
 * and turns them into SQL WHERE fragments and grid columns for report forms. Pressing OK runs
 * LoadReport, which checks DataNotReady, raises ReportWillBeLoad so a handler can cancel, and
 * opens a FrmReportViewer. It then adds the checked fields as grid columns when AutoLoadCols is
 * set, and raises StartViewReport with the grid so a handler can fill it. The condition properties
 * read the checkbox lists and date pickers each time they are called, so they follow the current
 * selections. PrepareThis, run from Load once the program is loaded, sets the default currency and
 * its rate used by NumberValue.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Controls.Explorer;
using Dalratra.Controls.ViewData;
using Dalratra.Controls.Forms;
using Dalratra.Classes;
using Dalratra.Controls.Ribbon;
using Dalratra.Controls.EnterData;
using Elegant.Ui;
using Dalratra.Controls.ForProgram;
using ObdavoReportView = Dalratra.Controls.ViewData.ObdavoReportView;

namespace Dalratra.Forms.Inherits
{

    public class FrmReportBuilder : ObdavoRibbonForm
    {
        public FrmReportBuilder()
        {
            this.InitializeComponent();
            // LoadReport and PublicPrepareReport invoke these events directly without a null
            // check, so the empty handlers attached here keep those calls from throwing when no
            // other subscriber exists.
            this.StartViewReport += new EventHandler(this.FrmReportBuilder_StartViewReport);
            this.ReadReport += new EventHandler(this.FrmReportBuilder_ReadReport);
            this.ReportWillBeLoad += new CancelEventHandler(this.FrmReportBuilder_ReportWillBeLoad);
        }

        #region Events

        public event EventHandler ReadReport;
        public event CancelEventHandler ReportWillBeLoad;
        public event EventHandler StartViewReport;

        #endregion Events

        #region Variables

        /// <summary>
        /// Has no default; until it is set, SourceCondition builds clauses that begin with " = "
        /// and no field name.
        /// </summary>
        private string _sourceField;
        /// <summary>
        /// Set by LoadGeneralHead to the header width minus 50.
        /// </summary>
        internal int ReportWdth = 0;
        /// <summary>
        /// Empty until PrepareThis fills it from DatabaseProperties.DefaultCurrency; a value that
        /// is already set is kept.
        /// </summary>
        private string DefaultCurrncy = "";
        private bool _autoLoadCols = true;
        private string _dataSourceField = "EntryCode";
        private bool _autoPrepareGroups = true;
        private string _dateField = "EntryDate";

        #endregion Variables

        #region Copmonentes Functions

        #region Copmonentes Properties

        #region Common Accross all Report ReportSource

        #region SqlFields

        public string SourceField { get { return this._sourceField; } set { this._sourceField = value; } }

        /// <summary>
        /// Joins every checked source with " Or ": with field EntryCode and checked items named 3
        /// and 7 it gives "EntryCode = 3 Or EntryCode = 7 ". Item names go in as-is with no quotes.
        /// Nothing checked gives an empty string.
        /// </summary>
        internal string SourceCondition
        {
            get
            {
                string q = "";
                foreach (ListViewItem li in this.ChkReportSources.MyView.CheckedItems)
                {
                    if (q.Length > 0) q += " Or ";
                    q += this._sourceField + " = " + li.Name + " ";
                }

                return q;
            }
        }

        internal void AddField(string Fld) { this.AddField(Fld, false); }

        /// <summary>
        /// Chained overloads: without text, the display text is Translator.Term of the field name;
        /// without a flag, the field starts unchecked.
        /// </summary>
        internal void AddField(string Fld, bool IsChecked) { this.AddField(Fld, Translator.Term(Fld), IsChecked); }

        internal void AddField(string Fld, string Txt, bool IsChecked)
        {
            this.ChkFields.AddChoice(Fld, IsChecked, Txt);
        }

        /// <summary>
        /// AndPostedRole and PostedRole index ChkOptions by "NotPostedEntry" and "PostedEntry", so
        /// those two options have to be added before either property is read.
        /// </summary>
        internal void AddOption(string Fld) { this.AddOption(Fld, false); }

        internal void AddOption(string Fld, bool IsChecked) { this.AddOption(Fld, Translator.Term(Fld), IsChecked); }

        internal void AddOption(string Fld, string Txt, bool IsChecked)
        {
            this.ChkOptions.AddChoice(Fld, IsChecked, Txt);
        }

        private void FrmReportBuilder_ReportWillBeLoad(object sender, CancelEventArgs e)
        {
        }

        private void FrmReportBuilder_ReadReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each checked field becomes one grid column, keyed by the item Name, captioned by its
        /// Text, at a fixed width of 200, in the order of the checked items.
        /// </summary>
        public void LoadCols(ObdavoReportGrid Grd)
        {
            foreach (ListViewItem li in this.ChkFields.MyView.CheckedItems)
            {
                string s = li.Name;
                Grd.AddCol(li.Name, li.Text, 200);
            }
        }

        private void FrmReportBuilder_StartViewReport(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Raises StartViewReport with the given object as sender and skips DataNotReady,
        /// ReportWillBeLoad and the viewer form.
        /// </summary>
        public void LoadReport(object Egr)
        {
            this.StartViewReport(Egr, new EventArgs());
        }

        #endregion SqlFields

        #region ReportHead

        #region General Head

        /// <summary>
        /// Rebuilds the header as two equal columns over the width minus 50: a header 650 wide
        /// gives 600 and two columns of 300. It adds three rows, right-aligns column 1 and puts the
        /// date range in column 1.
        /// </summary>
        public void LoadGeneralHead(ObdavoReportView.ReportHeader Tv)
        {
            Tv.Cols.Clear();
            Tv.Rows.Clear();
            this.ReportWdth = Tv.Width - 50;
            Tv.Cols.Add().Width = ReportWdth / 2;
            Tv.Cols.Add().Width = ReportWdth / 2;
            Tv.Cols[1].CellStyle.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleRight;
            Tv.Rows.Add();
            Tv.Rows.Add();
            Tv.Rows.Add();
            Tv.AutoResizeCols = true;
            this.GeneralShowDates(1, Tv);
        }

        /// <summary>
        /// Filters only when exactly one of the two options is checked; with both or neither
        /// checked it returns "" and Role is not filtered.
        /// </summary>
        internal string AndPostedRole
        {
            get
            {
                string w = "";
                if (!this.ChkOptions["NotPostedEntry"].Checked && this.ChkOptions["PostedEntry"].Checked) w = " And (Entry.Role = 'Posted')";
                else if (this.ChkOptions["NotPostedEntry"].Checked && !this.ChkOptions["PostedEntry"].Checked) w = " And (Entry.Role = 'NotPosted')";
                return w;
            }
        }

        /// <summary>
        /// Same choice as AndPostedRole but with no leading " And ", for use as a whole condition.
        /// </summary>
        internal string PostedRole
        {
            get
            {
                string w = "";
                if (!this.ChkOptions["NotPostedEntry"].Checked && this.ChkOptions["PostedEntry"].Checked) w = "Entry.Role = 'Posted'";
                else if (this.ChkOptions["NotPostedEntry"].Checked && !this.ChkOptions["PostedEntry"].Checked) w = "Entry.Role = 'NotPosted'";
                return w;
            }
        }

        /// <summary>
        /// A DateValue above 0 means a date is chosen; the designer starts both at -2. The from
        /// date goes to row 0 and the to date to row 1, each as label and date in
        /// DatabaseProperties.DateFormat.
        /// </summary>
        public void GeneralShowDates(int CLIndx, ObdavoReportView.ReportHeader Tv)
        {
            if (this.EDFDate.DateValue > 0) Tv.Cells[0, CLIndx].Value = this.EDFDate.LabelText + ": " + this.EDFDate.Value.Value.ToString(DatabaseProperties.DateFormat);
            if (this.EDToDate.DateValue > 0) Tv.Cells[1, CLIndx].Value = this.EDToDate.LabelText + ": " + this.EDToDate.Value.Value.ToString(DatabaseProperties.DateFormat);
        }

        #endregion General Head

        #endregion ReportHead

        #region Selections

        #region Entries Selections

        /// <summary>
        /// Every Entry row of type 'Entry' is added already checked, shown by
        /// DatabaseValues.EntryName of its code.
        /// </summary>
        internal void LoadEntriesSources()
        {
            DataTable Dt = SpFun.GetTable("Select EntryCode, EntryCode as EntryTerm from Entry where EntryType in ('Entry') order by 2 ASC", DataAccessingType.ReportsTable);
            foreach (DataRow dr in Dt.Rows)
            {
                this.ChkReportSources.AddChoice(dr[0].ToString(), true, DatabaseValues.EntryName(dr[0].ToString()));
            }
        }

        #endregion Entries Selections

        #region Bills Selections

        internal void LoadBillsSources()
        {
            DataTable Dt = SpFun.GetTable("Select EntryCode, EntryCode as EntryTerm from Entry where EntryType in ('Bill') order by 2 ASC", DataAccessingType.ReportsTable);
            foreach (DataRow dr in Dt.Rows)
            {
                this.ChkReportSources.AddChoice(dr[0].ToString(), true, DatabaseValues.BillName(dr[0].ToString()));
            }
        }

        #endregion Bills Selections

        /// <summary>
        /// Entries and bills go into the same ChkReportSources list, so one source condition spans
        /// both.
        /// </summary>
        internal void LoadReportSource()
        {
            this.LoadEntriesSources();
            this.LoadBillsSources();
        }

        #endregion Selections

        #endregion Common Accross all Report ReportSource

        #region Currency Operations

        /// <summary>
        /// ValueChanged is attached before ResetCurrency, so a change raised by the reset fills
        /// NmbRate from the currency. Each call attaches the handler once more.
        /// </summary>
        public void PrepareThis()
        {
            if (this.DefaultCurrncy.Length == 0) this.DefaultCurrncy = DatabaseProperties.DefaultCurrency;
            this.SrhCurrency.ValueChanged += new EventHandler(this._myCr_ValueChanged);
            ResetCurrency();
        }

        private void ResetCurrency()
        {
            this.SrhCurrency.Value = DefaultCurrncy;
        }

        private void _myCr_ValueChanged(object sender, EventArgs ev)
        {
            // An empty currency leaves the current rate unchanged.
            if (SrhCurrency.Value.Length > 0) NmbRate.Number = DatabaseValues.CurrencyRate(SrhCurrency.Value);
        }

        private void FrmReportBuilder_Load(object sender, EventArgs e)
        {
            // Both dates are cleared after preparation, so the form opens with no date range and
            // DateCondition starts empty.
            if (ProgramProperties.ProgramLoaded) this.PrepareThis();
            this.EDFDate.Value = null;
            this.EDToDate.Value = null;
        }

        #endregion Currency Operations

        #region LoadReport

        public bool AutoLoadCols
        {
            set
            {
                this._autoLoadCols = value;
            }

            get
            {
                return this._autoLoadCols;
            }
        }

        public void LoadReport()
        {
            // Order matters: the readiness check comes first, then the cancellable event, and only
            // then is the viewer created.
            if (this.DataNotReady()) return;
            CancelEventArgs ce = new CancelEventArgs();
            this.ReportWillBeLoad(this, ce);
            if (ce.Cancel) return;
            FrmReportViewer Frw = new FrmReportViewer();
            // One flag drives both group preparation and column autosizing in the details.
            Frw.MyReport.AutoPrepareGroups = this._autoPrepareGroups;
            Frw.MyReport.Details.AutoResizeCols = this._autoPrepareGroups;
            Voids.PrepareForLanguage(Frw);
            this.PublicPrepareReport(Frw.MyReport);
            Frw.Text = this.Text;
            Frw.MyMain = this;
            Frw.Show(this);
        }

        /// <summary>
        /// Columns are added before StartViewReport, so handlers see the checked fields already on
        /// the grid.
        /// </summary>
        public void PublicPrepareReport(ObdavoReportGrid Tv)
        {
            if (this._autoLoadCols) this.LoadCols(Tv);
            this.StartViewReport(Tv, new EventArgs());
        }

        public double NumberValue(Object Nmb)
        {
            if (Nmb == null) return 0;
            return Convert.ToDouble(Nmb);
        }

        #endregion LoadReport

        #region Converted Values

        private void BTOK_Click(object sender, EventArgs e)
        {
            this.LoadReport();
        }

        public string DataSourceField { get { return _dataSourceField; } set { this._dataSourceField = value; } }

        public bool AutoPrepareGroups { get { return _autoPrepareGroups; } set { this._autoPrepareGroups = value; } }

        #endregion Converted Values

        #region Converted Number

        /// <summary>
        /// When the row currency equals the selected one, Vlue is shown as is. Otherwise RtValue is
        /// divided by the rate: 1500 at rate 1.5 shows 1000.
        /// </summary>
        public string NumberValue(string Curr, double RtValue, double Vlue, string nFormate)
        {
            if (Curr == this.SrhCurrency.Value) return this.ShowNumber(Vlue, nFormate);
            else return this.ShowNumber(RtValue / (NmbRate.Number), nFormate);
        }

        /// <summary>
        /// Zero comes back as an empty string, so zero cells show blank.
        /// </summary>
        public string ShowNumber(double Nmb, string nFormate){
            if (Nmb == 0) return "";
            return Nmb.ToString(nFormate);
        }

        #endregion Converted Number

        #region Entry Source

        /// <summary>
        /// Parentheses keep the Or chain from binding with the surrounding And terms; with no
        /// sources checked the result is empty.
        /// </summary>
        public string AndDataSourceCondition
        {
            get
            {
                string q = this.DataSourceCondition;
                if (q.Length > 0) q = " And (" + q + ")";
                return q;
            }
        }

        public string DataSourceCondition
        {
            get
            {
                return this.LocalSourceCondition(this._dataSourceField);
            }
        }

        /// <summary>
        /// Builds the same Or chain as SourceCondition over the given field. DataSourceCondition
        /// passes DataSourceField, which defaults to EntryCode.
        /// </summary>
        public string LocalSourceCondition(string SrceField)
        {
            string q = "";
            for (int i = 0; i < this.ChkReportSources.MyView.CheckedItems.Count; i++)
            {
                if (i > 0) q += " Or ";
                q += SrceField + " = " + this.ChkReportSources.MyView.CheckedItems[i].Name + " ";
            }

            return q;
        }

        #endregion EntrySource

        #region Entry SQL Condition

        public string DateField { get { return this._dateField; } set { this._dateField = value; } }

        /// <summary>
        /// Compares the field with the pickers' DateValue numbers: from 100 alone gives "EntryDate
        /// &gt;= 100", and from 100 with to 200 gives "EntryDate &gt;= 100 And EntryDate &lt;=
        /// 200". With neither date chosen it gives "".
        /// </summary>
        public string DateCondition
        {
            get
            {
                string k = "";
                if (this.EDFDate.DateValue > 0) k = this._dateField + " >= " + this.EDFDate.DateValue.ToString();
                if (this.EDToDate.DateValue > 0)
                {
                    if (k.Length > 0) k = k + " And " + this._dateField + " <= " + this.EDToDate.DateValue.ToString();
                    else k = this._dateField + " <= " + this.EDToDate.DateValue.ToString();
                }

                return k;
            }
        }

        public string AndDateCondition
        {
            get
            {
                string k = this.DateCondition;
                if (k.Length > 0) k = " And (" + k + ")";
                return k;
            }
        }

        #endregion Entry SQL Condition      

        #endregion Copmonentes Properties
        #endregion Copmonentes Functions

        #region Disposing Services

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The designer container is disposed only on an explicit dispose, before the base form
            // releases its own resources.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region InitialtionField
        private System.ComponentModel.IContainer components = null;
        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmReportBuilder));
            this.obdavoUnderControl1 = new Dalratra.Controls.Explorer.ObdavoUnderControl();
            this.ChkFields = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.ChkOptions = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.ChkReportSources = new Dalratra.Controls.Explorer.ObdavoCheckboxesTabControls();
            this.obdavoGroupBox1 = new Dalratra.Controls.Ribbon.ObdavoGroupBox();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.EDFDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.EDToDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.BtCancel = new Dalratra.Controls.ForProgram.ObdavoCancelButton();
            this.BTOK = new Dalratra.Controls.ForProgram.ObdavoOKButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).BeginInit();
            this.obdavoGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // obdavoPanel1
            // 
            this.obdavoPanel1.Controls.Add(this.BtCancel);
            this.obdavoPanel1.Controls.Add(this.BTOK);
            this.obdavoPanel1.Controls.Add(this.EDToDate);
            this.obdavoPanel1.Controls.Add(this.EDFDate);
            this.obdavoPanel1.Controls.Add(this.obdavoGroupBox1);
            this.obdavoPanel1.Controls.Add(this.obdavoUnderControl1);
            this.obdavoPanel1.Size = new System.Drawing.Size(593, 450);
            // 
            // obdavoUnderControl1
            // 
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.obdavoUnderControl1.Expandos.AddRange(new XPExplorerBar.Expando[] {
            this.ChkFields,
            this.ChkOptions,
            this.ChkReportSources});
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(210, 450);
            this.obdavoUnderControl1.TabIndex = 0;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            // 
            // ChkFields
            // 
            this.ChkFields.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkFields.Animate = true;
            this.ChkFields.Collapsed = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.ExpandedHeight = 275;
            this.ChkFields.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkFields.Location = new System.Drawing.Point(12, 12);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.SaveInField = "";
            this.ChkFields.Size = new System.Drawing.Size(186, 23);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.Text = "Needed Fields";
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkFields.Word = "NeededFields";
            // 
            // ChkOptions
            // 
            this.ChkOptions.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkOptions.Animate = true;
            this.ChkOptions.Collapsed = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.ExpandedHeight = 275;
            this.ChkOptions.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkOptions.Location = new System.Drawing.Point(12, 47);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.Size = new System.Drawing.Size(186, 23);
            this.ChkOptions.TabIndex = 1;
            this.ChkOptions.Text = "Needed Fields";
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkOptions.Word = "Option";
            // 
            // ChkReportSources
            // 
            this.ChkReportSources.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ChkReportSources.Animate = true;
            this.ChkReportSources.Collapsed = true;
            this.ChkReportSources.DefaultValue = new string[0];
            this.ChkReportSources.ExpandedHeight = 275;
            this.ChkReportSources.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.ChkReportSources.Location = new System.Drawing.Point(12, 82);
            this.ChkReportSources.Name = "ChkReportSources";
            this.ChkReportSources.SaveInField = "";
            this.ChkReportSources.Size = new System.Drawing.Size(186, 23);
            this.ChkReportSources.TabIndex = 2;
            this.ChkReportSources.Text = "Report Sourcess";
            this.ChkReportSources.Value = "";
            this.ChkReportSources.ValueType = Dalratra.Controls.Explorer.IValueType.String;
            this.ChkReportSources.Word = "ReportSources";
            // 
            // obdavoGroupBox1
            // 
            this.obdavoGroupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.obdavoGroupBox1.BackColor = System.Drawing.Color.Transparent;
            this.obdavoGroupBox1.Controls.Add(this.SrhCurrency);
            this.obdavoGroupBox1.Controls.Add(this.NmbRate);
            this.obdavoGroupBox1.Location = new System.Drawing.Point(224, 260);
            this.obdavoGroupBox1.Name = "obdavoGroupBox1";
            this.obdavoGroupBox1.Size = new System.Drawing.Size(353, 123);
            this.obdavoGroupBox1.TabIndex = 1;
            this.obdavoGroupBox1.TabStop = false;
            this.obdavoGroupBox1.Text = "obdavoGroupBox1";
            this.obdavoGroupBox1.Word = "CurrencySection";
            // 
            // SrhCurrency
            // 
            this.SrhCurrency.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "SrhCurr";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "DDDDDDDDDDDDDD";
            this.SrhCurrency.Location = new System.Drawing.Point(18, 30);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.ReturnFields = "CurrName,CurrCRate";
            this.SrhCurrency.SaveInField = "BasicCurr";
            this.SrhCurrency.SearchIDField = "CurrencyCode";
            this.SrhCurrency.SearchinFields = "CurrName,CurrCRate";
            this.SrhCurrency.SearchSource = "Select * from Currency";
            this.SrhCurrency.Size = new System.Drawing.Size(265, 21);
            this.SrhCurrency.TabIndex = 18;
            this.SrhCurrency.TextEditorWidth = 196;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "BasicCurr";
            // 
            // NmbRate
            // 
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 18;
            this.NmbRate.CaptionWidth = 125;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = IFormatetype.Rate;
            this.NmbRate.Id = "NmbRate";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "DDDDDDDDDDDDDD";
            this.NmbRate.Location = new System.Drawing.Point(78, 74);
            this.NmbRate.MaximumSize = new System.Drawing.Size(206, 21);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 21);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0D;
            this.NmbRate.NumberCustomFormat = "000,000.00";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.SaveInField = "CRate";
            this.NmbRate.Size = new System.Drawing.Size(206, 21);
            this.NmbRate.TabIndex = 17;
            this.NmbRate.Text = "0";
            this.NmbRate.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 89;
            this.NmbRate.Value = "0";
            this.NmbRate.Word = "CRate";
            // 
            // EDFDate
            // 
            this.EDFDate.AllowEmptyDate = true;
            this.EDFDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EDFDate.CustomFormat = "yyyy/MM/dd hh:mm";
            this.EDFDate.DateValue = -2;
            this.EDFDate.Format = Elegant.Ui.DateTimePickerFormat.ShortDateLongTime;
            this.EDFDate.Id = "obdavoDate";
            this.EDFDate.LabelAreaWidthTemplate = "DDDDD";
            this.EDFDate.Location = new System.Drawing.Point(257, 180);
            this.EDFDate.Name = "EDFDate";
            this.EDFDate.SaveInField = "";
            this.EDFDate.Size = new System.Drawing.Size(279, 21);
            this.EDFDate.TabIndex = 2;
            this.EDFDate.TextEditorWidth = 149;
            this.EDFDate.Value = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.EDFDate.Word = "FromDate";
            // 
            // EDToDate
            // 
            this.EDToDate.AllowEmptyDate = true;
            this.EDToDate.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.EDToDate.CustomFormat = "yyyy/MM/dd hh:mm";
            this.EDToDate.DateValue = -2;
            this.EDToDate.Format = Elegant.Ui.DateTimePickerFormat.ShortDateLongTime;
            this.EDToDate.Id = "obdavoDate";
            this.EDToDate.LabelAreaWidthTemplate = "DDDDD";
            this.EDToDate.Location = new System.Drawing.Point(257, 221);
            this.EDToDate.Name = "EDToDate";
            this.EDToDate.SaveInField = "";
            this.EDToDate.Size = new System.Drawing.Size(279, 21);
            this.EDToDate.TabIndex = 3;
            this.EDToDate.TextEditorWidth = 149;
            this.EDToDate.Value = new System.DateTime(1899, 12, 30, 0, 0, 0, 0);
            this.EDToDate.Word = "ToDate";
            // 
            // BtCancel
            // 
            this.BtCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BtCancel.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtCancel.Id = "BtCancel";
            this.BtCancel.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BtCancel.Location = new System.Drawing.Point(343, 400);
            this.BtCancel.MyCommand = "";
            this.BtCancel.Name = "BtCancel";
            this.BtCancel.Size = new System.Drawing.Size(112, 36);
            this.BtCancel.TabIndex = 33;
            this.BtCancel.Text = "Cancel";
            this.BtCancel.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BtCancel.Word = "Cancel";
            // 
            // BTOK
            // 
            this.BTOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.BTOK.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BTOK.Id = "BTOK";
            this.BTOK.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.BTOK.Location = new System.Drawing.Point(468, 400);
            this.BTOK.MyCommand = "";
            this.BTOK.Name = "BTOK";
            this.BTOK.Size = new System.Drawing.Size(112, 36);
            this.BTOK.SmallImages.Images.AddRange(new Elegant.Ui.ControlImage[] {
            new Elegant.Ui.ControlImage("OK", ((System.Drawing.Image)(resources.GetObject("BTOK.SmallImages"))))});
            this.BTOK.TabIndex = 32;
            this.BTOK.Text = "OK";
            this.BTOK.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.BTOK.Word = "Apply";
            this.BTOK.Click += new System.EventHandler(this.BTOK_Click);
            // 
            // FrmReportBuilder
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(593, 450);
            this.Name = "FrmReportBuilder";
            this.Text = "Report Builder";
            this.Load += new System.EventHandler(this.FrmReportBuilder_Load);
            this.obdavoPanel1.ResumeLayout(false);
            this.obdavoPanel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obdavoUnderControl1)).EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ChkFields)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkOptions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ChkReportSources)).EndInit();
            this.obdavoGroupBox1.ResumeLayout(false);
            this.obdavoGroupBox1.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion
        #endregion InitialtionField

        #region Fields
        /// <summary>
        /// DateValue on these pickers decides whether a bound is chosen: values above 0 count, and
        /// the designer starts both at -2.
        /// </summary>
        public EnterDateData EDToDate;
        public EnterDateData EDFDate;
        private ObdavoCancelButton BtCancel;
        public ObdavoCheckboxesTabControls ChkFields;
        public ObdavoCheckboxesTabControls ChkOptions;
        public ObdavoCheckboxesTabControls ChkReportSources;
        internal EnterBySearch SrhCurrency;
        public EnterNumberData NmbRate;
        private ObdavoOKButton BTOK;
        private ObdavoUnderControl obdavoUnderControl1;
        private ObdavoGroupBox obdavoGroupBox1;
        #endregion Fields
    }
}
