/*
 * Lays out a report screen with a fixed-width filter pane beside a report grid. The filter pane
 * holds currency, rate and from/to date inputs above collapsible checkbox lists of fields, options
 * and report sources. On Load, PrepareThis sets the default currency, ties currency changes to the
 * rate box and clears both dates, but only once ProgramProperties.ProgramLoaded is true. The View
 * button raises ReportWillLoad only when the base form's DataNotReady check passes. Subscribers
 * can then read DataSourceCondition and DateCondition, join them with AddCondition, and call
 * LoadCols to build the grid columns.
 */
namespace Dalratra.Forms.Inherits
{
    using Dalratra.Classes;
    using Dalratra.Controls.EnterData;
    using Dalratra.Controls.Explorer;
    using Dalratra.Controls.Ribbon;
    using Dalratra.Controls.ViewData;
    using Dalratra.Controls.VSControls;
    using Dalratra.Controls.Forms;
    using System;
    using System.ComponentModel;
    using System.Data;
    using System.Drawing;
    using System.Windows.Forms;
    using XPExplorerBar;

    public class FrmReportOffice : ObdavoRibbonForm
    {
        public event EventHandler ReportWillLoad;

        /// <summary>
        /// Stays empty until PrepareThis fills it from DatabaseProperties.DefaultCurrency; a
        /// non-empty value set before that is kept.
        /// </summary>
        private string DefaultCurrncy = "";
        /// <summary>
        /// DataSourceCondition writes this string unchanged on the left of every comparison it
        /// builds.
        /// </summary>
        private string _dataSourceField = ((Dalratra.Classes.DatabaseDesign.BillsDesign.FldRecID + "|") + Dalratra.Classes.DatabaseDesign.EntriesDesign.FldRecID) + "";
        private string _dateField = Dalratra.Classes.DatabaseDesign.BillsDesign.FldDate;
        private IContainer components = null;
        private ObdavoUnderControl obdavoUnderControl1;
        public ObdavoCheckboxesTabControls ChkFields;
        public ObdavoCheckboxesTabControls ChkOptions;
        public ObdavoCheckboxesTabControls ChkReportSources;
        private ObdavoButton BtHide;
        public Dalratra.Controls.EnterData.EnterDateData EDToDate;
        public Dalratra.Controls.EnterData.EnterNumberData NmbRate;
        public Dalratra.Controls.EnterData.EnterDateData EDFDate;
        public ObdavoPanel PnlOptions;
        private ObdavoButton obdavoButton1;
        public ObdavoPanel PnlButtons;
        internal ObdavoReportGrid eGrd;
        public Dalratra.Controls.EnterData.EnterBySearch SrhCurrency;
        private ObdavoSplitContainer Sp1;
        public ObdavoSplitContainer Sp2;

        public FrmReportOffice()
        {
            this.InitializeComponent();
            // This empty handler keeps ReportWillLoad from being null, so obdavoButton1_Click can
            // raise it without a null check.
            this.ReportWillLoad += new EventHandler(this.FrmReportOffice_ReportWillLoad);
        }

        public string NumberToShow(double Nmb)
        {
            return Nmb.ToString(DatabaseProperties.ValuesFormat);
        }

        private void FrmReportOffice_ReportWillLoad(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Each call adds one more ValueChanged subscription. The handler is attached before
        /// ResetCurrency, so the rate can follow if assigning Value raises the event.
        /// </summary>
        public void PrepareThis()
        {
            if (this.DefaultCurrncy.Length == 0)
            {
                this.DefaultCurrncy = DatabaseProperties.DefaultCurrency;
            }
            this.SrhCurrency.ValueChanged += new EventHandler(this._myCr_ValueChanged);
            this.ResetCurrency();
            this.EDFDate.Value = null;
            this.EDToDate.Value = null;
        }

		private void BtHide_Click(object sender, EventArgs e)
		{
			// Collapsing Panel1 hides the whole filter pane, and the button caption is flipped to
			// show the opposite action.
			if (!this.Sp1.Panel1Collapsed)
			{
				this.Sp1.Panel1Collapsed = true;
				this.BtHide.Text = Translator.Term("Show Filter") + " >>";
			}
			else
			{
				this.Sp1.Panel1Collapsed = false;
				this.BtHide.Text = Translator.Term("Hide Filter") + " <<";
			}
		}

		internal void LoadEntriesSources()
		{
			DataTable objTable = SpFun.GetTable("Reports_Choices_Entries", DataAccessingType.StoredProcedure);
			foreach (DataRow rw in objTable.Rows)
			{
				// The first column of each row is the source id, which becomes the choice key;
				// every choice starts checked and shows the entry's display name.
				this.ChkReportSources.AddChoice(rw[0].ToString(), true, DatabaseValues.EntryName(rw[0].ToString()));
			}
		}

		internal void LoadBillsSources()
		{
			DataTable objTable = SpFun.GetTable("Reports_Choices_Bills", DataAccessingType.StoredProcedure);
			foreach (DataRow rw in objTable.Rows)
			{
				this.ChkReportSources.AddChoice(rw[0].ToString(), true, DatabaseValues.BillName(rw[0].ToString()));
			}
		}

		/// <summary>
		/// Entries sources are added before bills sources.
		/// </summary>
		internal void LoadReportSource()
		{
			this.LoadEntriesSources();
			this.LoadBillsSources();
		}

		private void ResetCurrency()
		{
			this.SrhCurrency.Value = this.DefaultCurrncy;
		}

		private void _myCr_ValueChanged(object sender, EventArgs e)
		{
			// An empty currency leaves the previous rate in NmbRate unchanged.
			if (this.SrhCurrency.Value.Length > 0)
			{
				this.NmbRate.Number = DatabaseValues.CurrencyRate(this.SrhCurrency.Value);
			}
		}

		private void FrmReportOffice_Load(object sender, EventArgs e)
		{
			// While the program is not loaded, no preparation runs and the currency handler is
			// never attached.
			if (ProgramProperties.ProgramLoaded)
			{
				this.PrepareThis();
			}
		}

		private bool ReadyToLoad
		{
			get
			{
				return !base.DataNotReady();
			}
		}

		private void obdavoButton1_Click(object sender, EventArgs e)
		{
			if (this.ReadyToLoad)
			{
				this.ReportWillLoad(sender, e);
			}
		}

		public string DataSourceField
		{
			get
			{
				return this._dataSourceField;
			}
			set
			{
				this._dataSourceField = value;
			}
		}

		/// <summary>
		/// For example, "" plus "A=1" gives "WHERE A=1", and a further "B=2" gives "WHERE A=1 AND
		/// B=2".
		/// </summary>
		internal void AddCondition(ref string MainStatement, string LocalStatement)
		{
			if (MainStatement.Length > 0)
			{
				MainStatement = (MainStatement + " AND ") + LocalStatement;
			}
			else
			{
				MainStatement = (MainStatement + "WHERE ") + LocalStatement;
			}
		}

		public string DataSourceCondition
		{
			get
			{
				string sCondition = "";
				// The key is each checked item's Name, not its Text. For field F with items 3 and
				// 7 checked, the result is "F = 3  OR F = 7 ". With nothing checked, the result is
				// "".
				for (int i = 0; i < this.ChkReportSources.MyView.CheckedItems.Count; i++)
				{
					if (i > 0)
					{
						sCondition = sCondition + " OR ";
					}
					sCondition = ((sCondition + this._dataSourceField) + " = ") + this.ChkReportSources.MyView.CheckedItems[i].Name + " ";
				}
				return sCondition;
			}
		}

		public string DateField
		{
			get
			{
				return this._dateField;
			}
			set
			{
				this._dateField = value;
			}
		}

		public void LoadCols(ObdavoReportGrid Grd)
		{
			// Existing columns are cleared first, so repeated calls rebuild the grid's columns
			// instead of appending to them.
			Grd.Details.Cols.Clear();
			foreach (ListViewItem item in this.ChkFields.MyView.CheckedItems)
			{
				Grd.AddCol(item.Name, item.Text, 150);
			}
		}

		public string DateCondition
		{
			get
			{
				string sCondition = "";
				// Only a DateValue above zero counts as a bound. With from 100 and to 200 the
				// result is "F >= 100 AND F <= 200", and with neither it is "". The doubles go
				// through ToString with the current culture.
				if (this.EDFDate.DateValue > 0.0)
				{
					sCondition = this._dateField + " >= " + this.EDFDate.DateValue.ToString();
				}
				if (this.EDToDate.DateValue > 0.0)
				{
					if (sCondition.Length > 0)
					{
						sCondition = (sCondition + " AND " + this._dateField) + " <= " + this.EDToDate.DateValue.ToString();
					}
					else
					{
						sCondition = (this._dateField + " <= ") + this.EDToDate.DateValue.ToString();
					}
				}
				return sCondition;
			}
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && (this.components != null))
			{
				this.components.Dispose();
			}
			base.Dispose(disposing);
		}
 
		/// <summary>
		/// Sp1 keeps the filter pane (Sp2) at a fixed size on one side, with the grid under the
		/// button panel on the other side. Sp2 stacks the input panel above the checkbox expandos.
		/// </summary>
		private void InitializeComponent()
		{
            this.Sp1 = new ObdavoSplitContainer();
            this.Sp2 = new ObdavoSplitContainer();
            this.PnlOptions = new ObdavoPanel();
            this.SrhCurrency = new Dalratra.Controls.EnterData.EnterBySearch();
            this.NmbRate = new Dalratra.Controls.EnterData.EnterNumberData();
            this.EDToDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.EDFDate = new Dalratra.Controls.EnterData.EnterDateData();
            this.obdavoUnderControl1 = new ObdavoUnderControl();
            this.ChkFields = new ObdavoCheckboxesTabControls();
            this.ChkOptions = new ObdavoCheckboxesTabControls();
            this.ChkReportSources = new ObdavoCheckboxesTabControls();
            this.eGrd = new Dalratra.Controls.ViewData.ObdavoReportGrid();
            this.PnlButtons = new ObdavoPanel();
            this.obdavoButton1 = new ObdavoButton();
            this.BtHide = new ObdavoButton();
            this.obdavoPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.Sp1.Panel1.SuspendLayout();
            this.Sp1.Panel2.SuspendLayout();
            this.Sp1.SuspendLayout();
            this.Sp2.Panel1.SuspendLayout();
            this.Sp2.Panel2.SuspendLayout();
            this.Sp2.SuspendLayout();
            this.PnlOptions.SuspendLayout();
            this.obdavoUnderControl1.BeginInit();
            this.obdavoUnderControl1.SuspendLayout();
            this.ChkFields.BeginInit();
            this.ChkOptions.BeginInit();
            this.ChkReportSources.BeginInit();
            this.PnlButtons.SuspendLayout();
            base.SuspendLayout();
            this.obdavoPanel1.Controls.Add(this.Sp1);
            this.obdavoPanel1.Size = new System.Drawing.Size(0x377, 0x23c);
            this.Errp.RightToLeft = true;
            this.Sp1.BackColor = System.Drawing.Color.Transparent;
            this.Sp1.Dock = DockStyle.Fill;
            this.Sp1.FixedPanel = FixedPanel.Panel1;
            this.Sp1.IsSplitterFixed = true;
            this.Sp1.Location = new System.Drawing.Point(0, 0);
            this.Sp1.Name = "Sp1";
            this.Sp1.Panel1.Controls.Add(this.Sp2);
            this.Sp1.Panel1.RightToLeft = RightToLeft.No;
            this.Sp1.Panel1Word = "";
            this.Sp1.Panel2.Controls.Add(this.eGrd);
            this.Sp1.Panel2.Controls.Add(this.PnlButtons);
            this.Sp1.Panel2.RightToLeft = RightToLeft.No;
            this.Sp1.Panel2Word = "";
            this.Sp1.Size = new System.Drawing.Size(0x377, 0x23c);
            this.Sp1.SplitterDistance = 0xe0;
            this.Sp1.TabIndex = 0;
            this.Sp2.BackColor = System.Drawing.Color.Transparent;
            this.Sp2.Dock = DockStyle.Fill;
            this.Sp2.Location = new System.Drawing.Point(0, 0);
            this.Sp2.Name = "Sp2";
            this.Sp2.Orientation = Orientation.Horizontal;
            this.Sp2.Panel1.Controls.Add(this.PnlOptions);
            this.Sp2.Panel1.RightToLeft = RightToLeft.No;
            this.Sp2.Panel1Word = "";
            this.Sp2.Panel2.Controls.Add(this.obdavoUnderControl1);
            this.Sp2.Panel2.RightToLeft = RightToLeft.No;
            this.Sp2.Panel2Word = "";
            this.Sp2.Size = new System.Drawing.Size(0xe0, 0x23c);
            this.Sp2.SplitterDistance = 0xcf;
            this.Sp2.TabIndex = 1;
            this.PnlOptions.Controls.Add(this.SrhCurrency);
            this.PnlOptions.Controls.Add(this.NmbRate);
            this.PnlOptions.Controls.Add(this.EDToDate);
            this.PnlOptions.Controls.Add(this.EDFDate);
            this.PnlOptions.Dock = DockStyle.Fill;
            this.PnlOptions.Id = "PnlOptionsId";
            this.PnlOptions.Location = new System.Drawing.Point(0, 0);
            this.PnlOptions.Name = "PnlOptions";
            this.PnlOptions.Size = new System.Drawing.Size(0xe0, 0xcf);
            this.PnlOptions.TabIndex = 0x18;
            this.PnlOptions.Text = "PnlOptions";
            this.SrhCurrency.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.SrhCurrency.AutoSave = true;
            this.SrhCurrency.ClearOnNew = true;
            this.SrhCurrency.DefaultKey = "";
            this.SrhCurrency.Id = "SrhCurrencyId";
            this.SrhCurrency.IsNeeded = true;
            this.SrhCurrency.LabelAreaWidthTemplate = "";
            this.SrhCurrency.Location = new System.Drawing.Point(12, 0x9b);
            this.SrhCurrency.Name = "SrhCurrency";
            this.SrhCurrency.OrderByColumn = "";
            this.SrhCurrency.ReturnFields = "|";
            this.SrhCurrency.SaveInField = "|";
            this.SrhCurrency.SearchFor = SearchControlType.Currencies;
            this.SrhCurrency.SearchIDField = "";
            this.SrhCurrency.SearchinFields = "|";
            this.SrhCurrency.SearchSource = "";
            this.SrhCurrency.Size = new System.Drawing.Size(0xa5, 0x15);
            this.SrhCurrency.TabIndex = 0x16;
            this.SrhCurrency.TextEditorWidth = 0x9f;
            this.SrhCurrency.Value = "";
            this.SrhCurrency.Word = "|Currency|";
            this.NmbRate.AllowPart = true;
            this.NmbRate.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.NmbRate.AutoNumber = false;
            this.NmbRate.CaptionLenght = 0x12;
            this.NmbRate.CaptionWidth = 0x7d;
            this.NmbRate.ClearOnNew = false;
            this.NmbRate.Formatetype = IFormatetype.Rate;
            this.NmbRate.Id = "NmbRateId";
            this.NmbRate.IsNeeded = true;
            this.NmbRate.IsUnique = false;
            this.NmbRate.LabelAreaWidthTemplate = "This is a Witdth Template";
            this.NmbRate.Location = new System.Drawing.Point(10, 0xb5);
            this.NmbRate.MaximumSize = new System.Drawing.Size(0xce, 0x15);
            this.NmbRate.MinimumSize = new System.Drawing.Size(100, 0x15);
            this.NmbRate.Name = "NmbRate";
            this.NmbRate.Number = 0.0;
            this.NmbRate.NumberCustomFormat = "";
            this.NmbRate.PassChar = '\0';
            this.NmbRate.ReserveWord = "";
            this.NmbRate.SaveInField = "|";
            this.NmbRate.Size = new System.Drawing.Size(0xce, 0x15);
            this.NmbRate.TabIndex = 0x15;
            this.NmbRate.TextAlign = HorizontalAlignment.Center;
            this.NmbRate.TextEditorWidth = 0x59;
            this.NmbRate.Value = "";
            this.NmbRate.Word = "|";
            this.EDToDate.AllowEmptyDate = true;
            this.EDToDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.EDToDate.ClearOnNew = false;
            this.EDToDate.CustomFormat = "dd/MM/yyy";
            this.EDToDate.DateValue = -2.0;
            this.EDToDate.DefaultDate = new DateTime(0x7db, 12, 0x1c, 0x12, 10, 0x13, 0x389);
            this.EDToDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.EDToDate.Id = "EDToDateId";
            this.EDToDate.LabelAreaWidthTemplate = "This is a Witdth Template";
            this.EDToDate.Location = new System.Drawing.Point(12, 0x80);
            this.EDToDate.Name = "EDToDate";
            this.EDToDate.ReadOnly = false;
            this.EDToDate.SaveInField = "";
            this.EDToDate.Size = new System.Drawing.Size(200, 0x15);
            this.EDToDate.TabIndex = 0x14;
            this.EDToDate.TextEditorWidth = 0xb5;
            this.EDToDate.UseDefaultDate = false;
            this.EDToDate.Value = new DateTime?(new DateTime(0x76b, 12, 30, 0, 0, 0, 0));
            this.EDToDate.Word = "|Date|";
            this.EDFDate.AllowEmptyDate = true;
            this.EDFDate.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.EDFDate.ClearOnNew = false;
            this.EDFDate.CustomFormat = "dd/MM/yyy";
            this.EDFDate.DateValue = -2.0;
            this.EDFDate.DefaultDate = new DateTime(0x7db, 12, 0x1c, 0x12, 10, 0x13, 0x39d);
            this.EDFDate.Format = Elegant.Ui.DateTimePickerFormat.Custom;
            this.EDFDate.Id = "EDFDateId";
            this.EDFDate.LabelAreaWidthTemplate = "This is a Witdth Template";
            this.EDFDate.Location = new System.Drawing.Point(12, 0x64);
            this.EDFDate.Name = "EDFDate";
            this.EDFDate.ReadOnly = false;
            this.EDFDate.SaveInField = "";
            this.EDFDate.Size = new System.Drawing.Size(200, 0x15);
            this.EDFDate.TabIndex = 0x13;
            this.EDFDate.TextEditorWidth = 0xb5;
            this.EDFDate.UseDefaultDate = false;
            this.EDFDate.Value = new DateTime?(new DateTime(0x76b, 12, 30, 0, 0, 0, 0));
            this.EDFDate.Word = "|From Date|";
            this.obdavoUnderControl1.AutoScrollMargin = new System.Drawing.Size(12, 12);
            this.obdavoUnderControl1.Dock = DockStyle.Fill;
            this.obdavoUnderControl1.Expandos.AddRange(new Expando[] { this.ChkFields, this.ChkOptions, this.ChkReportSources });
            this.obdavoUnderControl1.Location = new System.Drawing.Point(0, 0);
            this.obdavoUnderControl1.Name = "obdavoUnderControl1";
            this.obdavoUnderControl1.Size = new System.Drawing.Size(0xe0, 0x169);
            this.obdavoUnderControl1.TabIndex = 1;
            this.obdavoUnderControl1.Text = "obdavoUnderControl1";
            this.ChkFields.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ChkFields.Animate = true;
            this.ChkFields.Collapsed = true;
            this.ChkFields.DefaultValue = new string[0];
            this.ChkFields.ExpandedHeight = 0x113;
            this.ChkFields.Font = new Font("Arial", 8.25f);
            this.ChkFields.Location = new System.Drawing.Point(12, 12);
            this.ChkFields.Name = "ChkFields";
            this.ChkFields.SaveInField = "";
            this.ChkFields.Size = new System.Drawing.Size(200, 0x17);
            this.ChkFields.TabIndex = 0;
            this.ChkFields.Text = "ChkFields";
            this.ChkFields.Value = "";
            this.ChkFields.ValueType = IValueType.String;
            this.ChkFields.Visible = false;
            this.ChkFields.Word = "|Fields|";
            this.ChkOptions.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ChkOptions.Animate = true;
            this.ChkOptions.Collapsed = true;
            this.ChkOptions.DefaultValue = new string[0];
            this.ChkOptions.ExpandedHeight = 0x113;
            this.ChkOptions.Font = new Font("Arial", 8.25f);
            this.ChkOptions.Location = new System.Drawing.Point(12, 0x2f);
            this.ChkOptions.Name = "ChkOptions";
            this.ChkOptions.SaveInField = "";
            this.ChkOptions.Size = new System.Drawing.Size(200, 0x17);
            this.ChkOptions.TabIndex = 1;
            this.ChkOptions.Text = "ChkOptions";
            this.ChkOptions.Value = "";
            this.ChkOptions.ValueType = IValueType.String;
            this.ChkOptions.Word = "";
            this.ChkReportSources.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.ChkReportSources.Animate = true;
            this.ChkReportSources.Collapsed = true;
            this.ChkReportSources.DefaultValue = new string[0];
            this.ChkReportSources.ExpandedHeight = 0x113;
            this.ChkReportSources.Font = new Font("Arial", 8.25f);
            this.ChkReportSources.Location = new System.Drawing.Point(12, 0x52);
            this.ChkReportSources.Name = "ChkReportSources";
            this.ChkReportSources.SaveInField = "";
            this.ChkReportSources.Size = new System.Drawing.Size(200, 0x17);
            this.ChkReportSources.TabIndex = 2;
            this.ChkReportSources.Text = "ChkReportSources";
            this.ChkReportSources.Value = "";
            this.ChkReportSources.ValueType = IValueType.String;
            this.ChkReportSources.Word = "";
            this.eGrd.CountField = "";
            this.eGrd.Dock = DockStyle.Fill;
            this.eGrd.HeaderVisible = false;
            this.eGrd.Location = new System.Drawing.Point(0, 80);
            this.eGrd.Name = "eGrd";
            this.eGrd.Size = new System.Drawing.Size(0x293, 0x1ec);
            this.eGrd.TabIndex = 1;
            this.eGrd.Text = "eGrd";
            this.eGrd.TotalField1 = "";
            this.PnlButtons.Controls.Add(this.obdavoButton1);
            this.PnlButtons.Controls.Add(this.BtHide);
            this.PnlButtons.Dock = DockStyle.Top;
            this.PnlButtons.Id = "PnlButtonsId";
            this.PnlButtons.Location = new System.Drawing.Point(0, 0);
            this.PnlButtons.Name = "PnlButtons";
            this.PnlButtons.Size = new System.Drawing.Size(0x293, 80);
            this.PnlButtons.TabIndex = 0;
            this.PnlButtons.Text = "PnlButtons";
            this.obdavoButton1.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.obdavoButton1.Id = "obdavoButton1Id";
            this.obdavoButton1.Location = new System.Drawing.Point(1, 0x1c);
            this.obdavoButton1.MyCommand = "";
            this.obdavoButton1.Name = "obdavoButton1";
            this.obdavoButton1.Size = new System.Drawing.Size(0x4c, 50);
            this.obdavoButton1.StartLocation = new System.Drawing.Point(0, 0);
            this.obdavoButton1.TabIndex = 0;
            this.obdavoButton1.Text = "obdavoButton1";
            this.obdavoButton1.TextImageRelation = TextImageRelation.ImageAboveText;
            this.obdavoButton1.Word = "|View|";
            this.obdavoButton1.Click += new EventHandler(this.obdavoButton1_Click);
            this.BtHide.CommandType = Dalratra.Controls.Ribbon.CommandType.None;
            this.BtHide.Id = "BtHideId";
            this.BtHide.Location = new System.Drawing.Point(1, 2);
            this.BtHide.MyCommand = "";
            this.BtHide.Name = "BtHide";
            this.BtHide.Size = new System.Drawing.Size(0x4c, 0x18);
            this.BtHide.StartLocation = new System.Drawing.Point(0, 0);
            this.BtHide.TabIndex = 0;
            this.BtHide.Text = "obdavoButton1";
            this.BtHide.Word = "|Hide Filter| <<";
            this.BtHide.Click += new EventHandler(this.BtHide_Click);
            this.AutoScaleDimensions = new SizeF(6f, 13f);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(0x377, 0x23c);
            this.Name = "FrmReportOffice";
            this.Text = "FrmReportOffice";
            this.WindowState = FormWindowState.Maximized;
            this.Load += new EventHandler(this.FrmReportOffice_Load);
            this.obdavoPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.Sp1.Panel1.ResumeLayout(false);
            this.Sp1.Panel2.ResumeLayout(false);
            this.Sp1.ResumeLayout(false);
            this.Sp2.Panel1.ResumeLayout(false);
            this.Sp2.Panel2.ResumeLayout(false);
            this.Sp2.ResumeLayout(false);
            this.PnlOptions.ResumeLayout(false);
            this.PnlOptions.PerformLayout();
            this.obdavoUnderControl1.EndInit();
            this.obdavoUnderControl1.ResumeLayout(false);
            this.ChkFields.EndInit();
            this.ChkOptions.EndInit();
            this.ChkReportSources.EndInit();
            this.PnlButtons.ResumeLayout(false);
            base.ResumeLayout(false);
		}
	}
}
