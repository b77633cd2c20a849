/*
 * Builds SQL filter fragments from checkbox options and per-user security levels, and supplies the
 * setup, display and preview plumbing of this report form. Every ShowMe overload ends in
 * ShowMe(bool, Form), which prepares the form, fills the source checklist from the bill or entry
 * tables, applies right-to-left layout and shows the form owned by a given form or the main form.
 * AddField keeps three things aligned: the field checklist, the detail grid columns and
 * ActiveCols. Two handlers then sync checkbox state and column visibility both ways, with
 * InChangeVisiblety stopping each from re-triggering the other. FinalReport_FormReady sets initial
 * combo values before subscribing their handlers, and CmbStart's index drives the automatic
 * from-date in GetFDate.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using Dalratra.Classes;
namespace Dalratra.Forms.Inherits
{
	public partial class HallReservations : Dalratra.Controls.Forms.XtraForm
	{
		/// <summary>
		/// Appends one clause group for each configured security field (bills, bonds unless
		/// SourceID is EmptyBonds, entries), joined by " AND ", then adds "))". With no field
		/// configured only "))" remains, which is length 2, so the length &gt; 3 test returns "".
		/// </summary>
		private string SourceAthCndt(string SourceID)
		{
			string strCondition = String.Empty;
			if (_securityLevelFieldForBills.Length > 0)
			{
				Dalratra.IntAndInt UsrMx = Dalratra.Classes.DatabaseValues.BrowseLevelForBill(SourceID);
				strCondition = strCondition + _securityLevelFieldForBills + "=0 OR" + _securityLevelFieldForBills + "=" + UsrMx.IntKey.ToString() + " AND " + _postedFieldForBills + ">" + _securityLevelFieldForBills + "=" + UsrMx.IntValue.ToString() + " AND " + _postedFieldForBills;
			}
			if (_securityLevelFieldForBonds.Length > 0 && SourceID != Classes.MyProperties.EmptyBonds)
			{
				Dalratra.IntAndInt UsrMx = Dalratra.Classes.DatabaseValues.BrowseLevelForBonds(SourceID);
				if (strCondition.Length > 0)
				{
					strCondition = strCondition + " AND ";
				}
				strCondition = strCondition + _securityLevelFieldForBonds + "=0 OR" + _securityLevelFieldForBonds + "=" + UsrMx.IntKey.ToString() + " AND " + _postedFieldForBonds + ">" + _securityLevelFieldForBonds + "=" + UsrMx.IntValue.ToString() + " AND " + _postedFieldForBonds;
			}
			if (_securityLevelFieldForEntries.Length > 0)
			{
				Dalratra.IntAndInt UsrMx = Dalratra.Classes.DatabaseValues.BrowseLevelForBonds(SourceID);
				if (strCondition.Length > 0)
				{
					strCondition = strCondition + " AND ";
				}
				strCondition = strCondition + _securityLevelFieldForEntries + "=0 OR" + _securityLevelFieldForEntries + "=" + UsrMx.IntKey.ToString() + " AND " + _postedFieldForEntries + ">" + _securityLevelFieldForEntries + "=" + UsrMx.IntValue.ToString() + " AND " + _postedFieldForEntries;
			}
			strCondition = strCondition + "))";
			if (strCondition.Length > 3)
			{
				return strCondition;
			}
			else
			{
				return "";
			}
		}
		public string AndDataSourceCondition
		{
			get
			{
				// A non-empty condition gets ")" appended; an empty one is returned as is, so
				// callers can concatenate the result unconditionally.
				string btw = DataSourceCondition;
				if (btw.Length > 0)
				{
					btw = "" + btw + ")";
				}
				return btw;
			}
		}
		public string NumberToShow(double Nmb)
		{
			// Formats with the database-wide ValuesFormat so every shown number uses the same
			// pattern.
			return Nmb.ToString(DatabaseProperties.ValuesFormat);
		}
		public double NumberValue(object Nmb)
		{
			if (SpFun.NoText(Nmb))
			{
				return 0;
			}
			else
			{
				return Convert.ToDouble(Nmb);
			}
		}
		public double NumberValue(string Curr, double RtValue, double Vlue)
		{
			// A value already in the selected search currency is returned unchanged. Otherwise the
			// rate-based value is divided by the rate that SrhCurrency_ValueChanged loaded into
			// NmbRate, e.g. 300 at a rate of 3 gives 100.
			if (Curr == SrhCurrency.Value)
			{
				return Vlue;
			}
			else
			{
				return RtValue / NmbRate.Number;
			}
		}
		internal string AndPostedRole
		{
			get
			{
				string rst = "";
				if (!ChkOptions[1].Checked && ChkOptions[0].Checked)
				{
					rst = "";
				}
				else if (ChkOptions[1].Checked && !ChkOptions[0].Checked)
				{
					rst = "";
				}
				return rst;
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
		internal string SecurityConditionForEntries
		{
			get
			{
				// Admin groups get no security filter at all.
				if (Dalratra.Classes.DatabaseValues.IsAdminGroup)
				{
					return "";
				}
				else
				{
					string rtr = "";
					if (_securityLevelFieldForEntries.Length > 0)
					{
						rtr = "";
						// Two alternatives are joined by OR: posted 'F' rows are matched against
						// the EntriesPosted level and 'T' rows against the EntriesUnPosted level.
						rtr = rtr + _postedFieldForEntries + "='F' AND " + _securityLevelFieldForEntries + "=" + Dalratra.Classes.DatabaseValues.SecurityLevel(SearchControlType.EntriesPosted).ToString() + "";
						rtr = rtr + " OR " + _postedFieldForEntries + "='T' AND " + _securityLevelFieldForEntries + "=" + Dalratra.Classes.DatabaseValues.SecurityLevel(SearchControlType.EntriesUnPosted).ToString();
					}
					return rtr;
				}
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
		private int CurPage
		{
			get
			{
				// The page box text is parsed back to a number, so the displayed text is the
				// single store of the current page.
				return (int)Classes.EnCoding.Val(TxRecord.Text);
			}
			set
			{
				// Displays the page with digit grouping, then maps it to the viewer's zero-based
				// StartPage, so page 1 becomes index 0.
				TxRecord.Text = value.ToString("#,##0");
				ResetCurPage();
				Tv.StartPage = value - 1;
			}
		}
		public string DataStockedItemsField
		{
			get
			{
				return _stkItemsfld;
			}
			set
			{
				_stkItemsfld = value;
			}
		}
		internal string GetStockedItems(string StokItmFld)
		{
			string rst = "";
			// A filter is produced only when exactly one of options 5 and 6 is checked. Option 5
			// alone gives "field>0" and option 6 alone gives "field=0". Both or neither give "",
			// meaning no filter.
			if (ChkOptions[5].Checked && !ChkOptions[6].Checked)
			{
				rst = StokItmFld + ">0";
			}
			else if (!ChkOptions[5].Checked && ChkOptions[6].Checked)
			{
				rst = StokItmFld + "=0";
			}
			return rst;
		}
		internal string GetByBaymentCondetion(string FldID)
		{
			string rst = "";
			// If options 10, 11, 12 and 14 are all checked or all unchecked, no payment filter is
			// built. Otherwise each checked option adds one value test.
			if (!(ChkOptions[10].Checked == ChkOptions[11].Checked && ChkOptions[11].Checked == ChkOptions[12].Checked && ChkOptions[12].Checked == ChkOptions[14].Checked))
			{
				if (ChkOptions[10].Checked)
				{
					rst = FldID + "=1";
				}
				if (ChkOptions[11].Checked)
				{
					// The length test adds " OR " only after a first term exists, so with options
					// 10 and 12 checked the result is "F=1 OR F=3".
					if (rst.Length > 2)
						rst += " OR ";
					rst = rst + FldID + "=2";
				}
				if (ChkOptions[12].Checked)
				{
					if (rst.Length > 2)
						rst += " OR ";
					rst = rst + FldID + "=3";
				}
				if (ChkOptions[14].Checked)
				{
					if (rst.Length > 2)
						rst += " OR ";
					rst = rst + FldID + "=4";
				}
			}
			return rst;
		}
		internal string StockedItems
		{
			get
			{
				return GetStockedItems(_stkItemsfld);
			}
		}
		#region Multi Thread-Work
		private void RpThreadWork()
		{
			try
			{
				// RunThread is marshalled onto the form's UI thread. Any exception from Invoke or
				// RunThread is swallowed here.
				Invoke(new MethodInvoker(RunThread));
			}
			catch
			{
			}
		}
		#endregion
		public void ShowMe(int OnID, string OnKey, bool AsModal)
		{
			// The id and key are stored before showing, so the shared ShowMe path can read them.
			LoadCurrenId = OnID;
			LoadCurrentGuide = OnKey;
			ShowMe(AsModal);
		}
		public void ShowMe()
		{
			ShowMe(false, null);
		}
		public void ShowMe(bool AsModal)
		{
			ShowMe(AsModal, null);
		}
		public void ShowMe(Form Frm)
		{
			ShowMe(false, Frm);
		}
		public void ShowMe(bool AsModal, Form Frm)
		{
			PrepareMe();
			eTv.Header.Visible = true;
			Classes.Voids.PrepareForLanguage(RbMainBt);
			RbMainBt.CurrentTabPage = TbReport;
			PnlMain.Dock = DockStyle.Fill;
			PnlMain.BringToFront();
			// The source checklist is filled from entries, bills or both. If neither is loaded,
			// the sources panel is removed from the list.
			if (_loadEntries)
				LoadEntriesSources();
			if (_loadBills)
				LoadBillsSources();
			if (_loadBills == false && _loadEntries == false)
				TbLst.XPanderPanels.RemoveAt(TbSources.TabIndex);
			// The handler is attached before the default currency is assigned, so that assignment
			// already loads the rate into NmbRate.
			SrhCurrency.ValueChanged += new EventHandler(SrhCurrency_ValueChanged);
			SrhCurrency.Value = DatabaseProperties.DefaultCurrency;
			if (Dalratra.Classes.ProgramLanguage.IsRightToLeft)
			{
				TbLst.SetAllCanSet(false);
				PnlMain.RightToLeft = RightToLeft.No;
				TabMain.RightToLeft = RightToLeft.Yes;
                obdavoPanel1.RightToLeft = RightToLeft.Yes;
				PNext.DefaultSmallImage = Properties.Resources.ArrLeft;
				PPrev.DefaultSmallImage = Properties.Resources.ArrRight;
			}
			// The view panel is sized from the fixed form size. With 884x660 it becomes 867 wide
			// and 465 tall, placed at top 157.
			Size = new Size(884, 660);
			PnlView.Height = Height - 195;
			PnlView.Width = Width - 17;
			PnlView.Left = 0;
			PnlView.Top = 157;
			eTv.ClearCols();
			TbConsts.IsExpand = true;
			ReSetAll.Invoke(this, new EventArgs());
			// The owner is the given form or, when none is passed, Program.MainForm. AsModal picks
			// ShowDialog over Show.
			if (Frm != null)
			{
                if (AsModal) 
                    ShowDialog(Frm); 
                else 
                    Show(Frm);
			}
			else
			{
                if (AsModal) 
                    ShowDialog(Program.MainForm); 
                else 
                    Show(Program.MainForm);
			}
		}
		private void SrhCurrency_ValueChanged(object sender, EventArgs e)
		{
			// An empty currency leaves the previous rate in NmbRate.
			if (SrhCurrency.Value.Length > 0)
				NmbRate.Number = Dalratra.Classes.DatabaseValues.CurrencyRate(SrhCurrency.Value);
		}
		public Dalratra.Controls.Ribbon.ObdavoButton AddRpButton(string Trm)
		{
			// The button name is the term with slashes removed, e.g. "Sales/Returns" becomes
			// "SalesReturns". The default report images are used.
			return AddRpButton(Trm.Replace("/", ""), Trm, Dalratra.Forms.Reports.Resources.ReportsResource.RpShow, Dalratra.Forms.Reports.Resources.ReportsResource.ShowRpS);
		}
		public Dalratra.Controls.Ribbon.ObdavoButton AddRpButton(string BtName, string Trm)
		{
			return AddRpButton(BtName, Trm, Dalratra.Forms.Reports.Resources.ReportsResource.RpShow, Dalratra.Forms.Reports.Resources.ReportsResource.ShowRpS);
		}
		public Dalratra.Controls.Ribbon.ObdavoButton AddRpButton(string BtName, string Trm, Image BtImg)
		{
			return AddRpButton(BtName, Trm, BtImg, BtImg);
		}
		/// <summary>
		/// Creates the ribbon button with translated text and adds it to RgRefresh. It is returned
		/// so the caller can attach a click handler.
		/// </summary>
		public Dalratra.Controls.Ribbon.ObdavoButton AddRpButton(string BtName, string Trm, Image BtImg, Image BtImgS)
		{
			Dalratra.Controls.Ribbon.ObdavoButton btw = new Dalratra.Controls.Ribbon.ObdavoButton();
			btw.Name = BtName;
			btw.Text = Translator.Term(Trm);
			btw.DefaultLargeImage = BtImg;
			btw.DefaultSmallImage = BtImgS;
            RgRefresh.Controls.Add(btw);
			return btw;
		}
		internal void LoadBillsSources()
		{
			DataTable dt;
			// Admins see every non-empty bill source in BI00 that is absent from BO00, read from
			// replicated data. Other users also need their group listed in BU00.Granted, read from
			// user data.
			if (Dalratra.Classes.DatabaseValues.IsAdminGroup)
			{
				if (_billToShow == BillMovementType.All)
				{
					dt = SpFun.GetTable("SELECT  SourceID FROM BI00 WHERE SourceID NOT IN(SELECT SourceID FROM BO00) AND SourceID<>'' GROUP BY SourceID ORDER BY SourceID", DataAccessingType.ReplicatedData);
				}
				else
				{
					// InPut keeps sources with PaymentQtyRole=0. Any other non-All movement type
					// keeps PaymentQtyRole<>0.
					if (_billToShow == BillMovementType.InPut)
					{
						dt = SpFun.GetTable("SELECT  SourceID FROM BI00 WHERE SourceID NOT IN(SELECT SourceID FROM BO00) AND SourceID<>''  And PaymentQtyRole=0 GROUP BY SourceID ORDER BY SourceID", DataAccessingType.ReplicatedData);
					}
					else
					{
						dt = SpFun.GetTable("SELECT  SourceID FROM BI00 WHERE SourceID NOT IN(SELECT SourceID FROM BO00) AND SourceID<>''  And PaymentQtyRole<>0 GROUP BY SourceID ORDER BY SourceID", DataAccessingType.ReplicatedData);
					}
				}
			}
			else
			{
				if (_billToShow == BillMovementType.All)
				{
					// The group id is wrapped in semicolons inside the LIKE pattern, so group 1
					// does not match a Granted list that only holds 12.
					dt = SpFun.GetTable("SELECT SourceID FROM BI00 WHERE SourceID<>'' AND SourceID  IN(SELECT SourceID FROM BU00 WHERE  Granted Like '%;" + Classes.Statics.CurrentGroup + ";%') AND SourceID NOT IN(SELECT SourceID FROM BO00) GROUP BY SourceID Order by SourceID", DataAccessingType.UserData);
				}
				else
				{
					if (_billToShow == BillMovementType.InPut)
					{
						dt = SpFun.GetTable("SELECT SourceID FROM BI00 WHERE SourceID<>'' AND SourceID  IN(SELECT SourceID FROM BU00 WHERE  Granted Like '%;" + Classes.Statics.CurrentGroup + ";%') AND SourceID NOT IN(SELECT SourceID FROM BO00) And PaymentQtyRole=0 Group By SourceID Order by SourceID", DataAccessingType.UserData);
					}
					else
					{
						dt = SpFun.GetTable("SELECT SourceID FROM BI00 WHERE SourceID<>'' AND SourceID  IN(SELECT SourceID FROM BU00 WHERE  Granted Like '%;" + Classes.Statics.CurrentGroup + ";%') AND SourceID NOT IN(SELECT SourceID FROM BO00) And PaymentQtyRole<>0 Group By SourceID Order by SourceID", DataAccessingType.UserData);
					}
				}
			}
			// Each source is added checked, keyed by its id and labelled with its bill name.
			foreach (DataRow dr in dt.Rows)
			{
                ChkReportSources.AddChoice(dr[0].ToString(), true, Dalratra.Classes.DatabaseValues.BillName(dr[0].ToString()));
			}
		}
		internal void LoadEntriesSources()
		{
			DataTable dt;
			// EntriesCondition is turned into a WHERE clause only when it is non-empty.
			string SecCond = EntriesCondition;
			if (SecCond.Length > 0)
				SecCond = " WHERE " + SecCond;
			// Admins read all entry sources from AC00. Other users are limited to operations that
			// group view 25 links to the current group, excluding empty IOIDs.
			if (Dalratra.Classes.DatabaseValues.IsAdminGroup)
				dt = SpFun.GetTable("SELECT  AC15.IOID FROM AC00 AC15" + SecCond + " GROUP BY AC15.IOID", DataAccessingType.ReplicatedData);
			else
				dt = SpFun.GetTable("SELECT AC15.IOID FROM " + Classes.DatabaseValues.GroupOperations.GetViewName(25) + " AG15 INNER JOIN AC00 AC15 ON AC15.ID=AG15.OID WHERE AG15.GID=" + Classes.Statics.CurrentGroup + " AND AC15.IOID<>'' " + SecCond + " GROUP BY AC15.IOID ", DataAccessingType.ReplicatedData);
			foreach (DataRow dr in dt.Rows)
				ChkReportSources.AddChoice(dr[0].ToString(), true, Dalratra.Classes.DatabaseValues.EntryName(dr[0].ToString()));
		}
		internal void AddDateToHeaders()
		{
			// Dates go in column 2 unless the header has more than three columns, in which case
			// they go in the last one. With 5 columns that is column 4.
			int ClW = 2;
			if (eTv.Header.Cols.Count > 3)
				ClW = eTv.Header.Cols.Count - 1;
			// A DateValue of 0 means no date is set, so nothing is written for it.
			if (EDFDate.DateValue > 0)
				AddValueToHeader(ClW, EDFDate.LabelText + ": " + EDFDate.Value.ToString(DatabaseProperties.DateFormat));
			if (EDToDate.DateValue > 0)
				AddValueToHeader(ClW, EDToDate.LabelText + ": " + EDToDate.Value.ToString(DatabaseProperties.DateFormat));
		}
		internal void AddValueToHeader(int Col, string Vlu)
		{
			AddColToHeaderIfNeeded(Col);
			// Each header column's Tag counts the rows already used in that column. The next value
			// goes one row lower, and a header row is added when that row does not exist yet. A
			// Tag of 2 writes to row index 2 and stores 3.
			int RwNmb = (int)Classes.SpFun.CNumber(eTv.Header.Cols[Col].Tag) + 1;
			if (RwNmb > eTv.Header.Rows.Count)
				eTv.Header.Rows.Add();
			eTv.Header.Cells[RwNmb - 1, Col].Value = Vlu;
			eTv.Header.Cols[Col].Tag = RwNmb;
		}
		private void AddColToHeaderIfNeeded(int Clw)
		{
			// Columns are added until index Clw exists, and widths are recomputed after each
			// addition.
			while (eTv.Header.Cols.Count < Clw + 1)
			{
				eTv.Header.Cols.Add();
				eTv.Header.SetColsWidth();
			}
		}
		private void SetPages()
		{
			// Lays pages out in a grid. 1–3 pages go in one row. 4–6 pages go in two rows, e.g. 5
			// pages give 3 columns. More pages go in three rows, e.g. 7 or 9 pages give 3 columns
			// and 10 pages give 4.
			int PagesCount = (int)UdPages.Value;
			Tv.AutoZoom = true;
			switch (PagesCount)
			{
				case 1:
				case 2:
				case 3:
					Tv.Rows = 1;
					Tv.Columns = PagesCount;
					break;
				case 4:
				case 5:
				case 6:
					Tv.Rows = 2;
					Tv.Columns = (PagesCount - 1) / 2 + 1;
					break;
				default:
					Tv.Rows = 3;
					Tv.Columns = (PagesCount - 1) / 3 + 1;
					break;
			}
		}
		private void UdPages_ValueChanged(object sender, EventArgs e)
		{
			SetPages();
		}
		private void Tv_PrintStart(object sender, EventArgs e)
		{
			// The view is rebuilt before printing so the printed pages match the current options.
			RefrehsView();
		}
		private void FinalReport_ReportWillBeView(object sender, EventArgs e)
		{
		}
		private void TbPreview_Click(object sender, EventArgs e)
		{
		}
		private void FinalReport_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
		{
		}
		private void FinalReport_ReportWillBeLoadInThread(object sender, EventArgs e)
		{
		}
		private void Details_StyleLoaded(object sender, EventArgs e)
		{
			// After a saved style is applied, each field checkbox is reset from its column's
			// visibility.
			for (int i = 0; i < ActiveCols.Count; i++)
			{
				ChkFields[ActiveCols[i].Item].Checked = eTv.Details.Cols[ActiveCols[i].Col].Visible;
			}
		}
		public void AddField(string KeyField, bool Chk)
		{
			AddField(KeyField, KeyField, Chk);
		}
		public void AddField(string KeyField, string Trm, bool Chk, string Frmt)
		{
			AddField(KeyField, Trm, "", "", Chk, Frmt);
		}
		public void AddField(string KeyField, string Trm, bool Chk)
		{
			AddField(KeyField, Trm, "", "", Chk, "");
		}
		/// <summary>
		/// Registers a field in the checklist, as a 150-wide detail column that is visible only
		/// when checked, and in ActiveCols. The checkbox item and the column share KeyField, which
		/// is how the visibility handlers find each other.
		/// </summary>
		public void AddField(string KeyField, string Trm, string Col2, string Col3, bool Chk, string Frmt)
		{
			string TrmKey = Translator.Term(Trm);
			ChkFields.AddChoice(KeyField, Chk, TrmKey);
			eTv.Details.AddColumn(KeyField, TrmKey, 150, Frmt).Visible = Chk;
			iTmcOl ItMx = new iTmcOl();
			ItMx.Item = KeyField;
			ItMx.Col = KeyField;
			ItMx.Col2 = Col2;
			ItMx.Col3 = Col3;
			ActiveCols.Add(ItMx);
		}
		private void ChkFields_ItemChecked(object sender, ItemCheckedEventArgs e)
		{
			// The guard stops this handler from running when Details_ColVisibleChanged is the one
			// changing state.
			if (InChangeVisiblety)
				return;
			string Index = SpFun.CString(e.Item.Name);
			for (int i = 0; i < ActiveCols.Count; i++)
			{
				if (Index == ActiveCols[i].Item)
				{
					// The flag is raised around the change so the column's visibility event does
					// not write back into the checklist.
					InChangeVisiblety = true;
					eTv.Details.Cols[ActiveCols[i].Col].Visible = e.Item.Checked;
					InChangeVisiblety = false;
					return;
				}
			}
		}
		private void FinalReport_FormReady(object sender, EventArgs e)
		{
			// Saved options load first. Zoom, currency and tooltip setup run only once the program
			// has finished loading.
			LoadSavedOptions();
			if (Dalratra.Classes.ProgramProperties.ProgramLoaded)
			{
				UdZoom.ValueChanged += new EventHandler(UdZoom_ValueChanged);
				SetZoom.Invoke(null, null);
				SrhCurrency.Value = DatabaseProperties.DefaultCurrency;
				SrhCurrency.DefaultValue = SrhCurrency.Value;
				Tlp.ToolTipTitle = Translator.Term("Reports");
			}
			eTv.Details.ColVisibleChanged += new Dalratra.Controls.EnterData.ColEventHandler(Details_ColVisibleChanged);
			CmbCurOptions.Editable = false;
			// Initial selections are made before the handlers are attached, so setup does not
			// trigger option loading or date lookup.
			CmbCurOptions.SelectedIndex = 0;
			CmbCurOptions.SelectedIndexChanged += new EventHandler(CmbCurOptions_SelectedIndexChanged);
			// The item order defines the indexes GetFDate uses: 0 no automatic date, 1 last
			// reconciliation, 2 last close.
			CmbStart.AddItem(Translator.Term("No"));
			CmbStart.AddItem(Translator.Term("LastReconciliation"));
			CmbStart.AddItem(Translator.Term("LastClose"));
			CmbStart.SelectedIndex = 0;
			CmbStart.SelectedIndexChanged += new EventHandler(CmbStart_SelectedIndexChanged);
            if (_lstBlCr != null)
                _lstBlCr.ValueChanged += new EventHandler(_lstBlCr_ValueChanged);
		}
		private void _lstBlCr_ValueChanged(object sender, EventArgs e)
		{
			GetFDate();
		}
		public Dalratra.Controls.EnterDataXtra.XtrSearchData AutoDateControl
		{
			get
			{
				return _lstBlCr;
			}
			set
			{
				_lstBlCr = value;
			}
		}
		private void GetFDate()
		{
            // Nothing happens without an assigned auto-date control. An empty selection clears the
            // from-date to 0.
            if (_lstBlCr != null)
			{
                if (_lstBlCr.Value.Length > 0)
				{
					switch (CmbStart.SelectedIndex)
					{
						case 1:
                            // Dates are only looked up for account card types. Other types leave
                            // the from-date unchanged.
                            switch (_lstBlCr.SearchAutoType)
							{
								case ICardType.MainAccounts:
								case ICardType.NormalAccounts:
								case ICardType.AllAccounts:
                                    EDFDate.DateValue = Dalratra.Classes.DatabaseValues.AccountLastReconciliationDate(_lstBlCr.Value);
									break;
							}
							break;
						case 2:
                            switch (_lstBlCr.SearchAutoType)
							{
								case ICardType.MainAccounts:
								case ICardType.NormalAccounts:
								case ICardType.AllAccounts:
                                    EDFDate.DateValue = Dalratra.Classes.DatabaseValues.AccountLastCloseDate(_lstBlCr.Value, false);
									break;
							}
							break;
					}
				}
				else
					EDFDate.DateValue = 0;
			}
		}
		private void CmbStart_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The from-date can be edited by hand only when no automatic start is chosen.
			EDFDate.Enabled = CmbStart.SelectedIndex == 0;
			GetFDate();
		}
		private void CmbCurOptions_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Index 0 means no saved option is selected, so the save and delete buttons are shown
			// only for real saved options, which are then loaded by their value.
			BtSaveOptions.Visible = BtDeleteSavedOptions.Visible = CmbCurOptions.SelectedIndex > 0;
			if (CmbCurOptions.SelectedIndex > 0)
			{
				LoadOption(CmbCurOptions.Value.ToString());
			}
		}
		private void Details_ColVisibleChanged(object sender, Dalratra.Controls.EnterData.ColEventArgs e)
		{
			if (!InChangeVisiblety)
			{
				InChangeVisiblety = true;
				// Only columns that have a matching checklist item are synced.
				if (ChkFields.Items.IndexOfKey(e.Key) > -1)
					ChkFields[e.Key].Checked = eTv.Details.Cols[e.ColIndex].Visible;
				InChangeVisiblety = false;
			}
		}
		private void BtClose_Click(object sender, EventArgs e)
		{
			Close();
		}
		private void applicationMenu1_ExitButtonClick(object sender, EventArgs e)
		{
			Close();
		}
		private void BtPreview_Click(object sender, EventArgs e)
		{
			RbMainBt.CurrentTabPage = TbPreview;
		}
		private void applicationMenu1_Showing(object sender, EventArgs e)
		{
			SetApSize();
		}
		private void SetApSize()
		{
			// The menu is resized each time it opens, so it follows the form's current width, 100
			// pixels narrower.
			applicationMenu1.Height = 400;
			applicationMenu1.Width = Width - 100;
		}
		private void FinalReport_SizeChanged(object sender, EventArgs e)
		{
		}
	}
}
