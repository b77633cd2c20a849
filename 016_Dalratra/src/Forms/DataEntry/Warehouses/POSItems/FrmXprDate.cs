/*
 * Shows the stock rows that a database function returns for one item in a store, split by expiry
 * date, patch code and creation date, and lets the user choose rows and quantities from them.
 * GetDate_Patch is the entry point. It records the caller's grid row, builds the grid columns,
 * reads the item's units into CmbUnit, calls LoadData, and then either returns at once or shows
 * the form as a dialog first. LoadData subtracts what other rows of the caller's grid already use
 * for the same item; InitializeData collects those rows into LoadQt and GetUsedDate sums them.
 * NmbQty and NmbVQty spread a requested amount over the rows and keep unit and variable-unit
 * quantities in step through BenchMark and VUFactor. The result is a yDataTable of the chosen
 * rows, built only after Accepted is set.
 */
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.POSItems
{
	public class FrmXprDate :Dalratra.Controls.Forms.XtrForm
	{
		#region Variables ...
		/// <summary>
		/// These flags decide which optional columns are queried, shown in Tv and copied into the
		/// result. The grid-based constructor copies them from the visibility of the matching
		/// caller columns.
		/// </summary>
		bool LoadForDates = true;
		bool LoadForPatches = true;
		bool LoadForGenerateData = false;
		/// <summary>
		/// Holds the caller grid's other rows for the same item. GetUsedDate reads it so that stock
		/// already taken on those rows is not offered again.
		/// </summary>
		System.Collections.Generic.List<RowExpiryInfo> LoadQt = null;
		#region Contained Components ...
		private Dalratra.Controls.XtraControls.XtrGrid.xGrid Tv;
		System.ComponentModel.IContainer components = null;
		private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton xtrButton1;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtOK;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbTotal;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbQty;
		private Dalratra.Controls.EnterDataXtra.XtrDataCombo CmbUnit;
		private Dalratra.Controls.EnterDataXtra.XtrNumeric NmbVariableUnit;
		private Dalratra.Controls.EnterDataXtra.XtrDataNumber NmbVQty;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtUR;
		private Dalratra.Controls.XtraControls.XtrRibbon.XtrButton BtVUR;
		/// <summary>
		/// One row of the caller's grid as InitializeData captures it. Both constructors set Factor
		/// to zero. The first stores the patch code through CString and leaves VUnit empty and VQty
		/// zero.
		/// </summary>
		private struct RowExpiryInfo {
			public string PatchCode;
			public string ItemID;
			public string VUnit;
			public int RowIndex;
			public byte Unit;
			public object Expiry;
			public double Qty;
			public double VQty;
			public double Factor;
			public RowExpiryInfo(string _itm, int _rw, object _exp, double _qt, byte _unt, object _ptch) {
				ItemID = _itm;
				RowIndex = _rw;
				Expiry = _exp;
				Qty = _qt;
				Unit = _unt;
				Factor = 0d;
				VUnit = "";
				VQty = 0d;
				PatchCode = _ptch.CString();
			}
			public RowExpiryInfo(string _itm, int _rw, object _exp, double _qt, byte _unt, double _vqt, string _vunt) {
				ItemID = _itm;
				RowIndex = _rw;
				Expiry = _exp;
				Qty = _qt;
				Unit = _unt;
				Factor = 0d;
				VUnit = _vunt;
				VQty = _vqt;
				PatchCode = "";
			}
		}
		#endregion
		/// <summary>
		/// Stays null when the form is built with the flags-only constructor. InitializeData and
		/// FrmXprDate_Shown then return early, so nothing is subtracted and no variable unit is
		/// preset.
		/// </summary>
		Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid Gv = null;
        double ToDate = 0;
		bool ReadUnPosted = false;
		#endregion
		#region Constructions ...
		public FrmXprDate(Dalratra.Controls.EnterDataXtra.XtrEnterDataGrid iGv, bool _readUnPosted)
        {
            InitializeComponent();
            ReadUnPosted = _readUnPosted;
            Gv = iGv;
			Tv.WindowKey = "FrmXprDate";
			LoadForDates = iGv.Cols["Pack.Date"].Visible;
			LoadForPatches = iGv.Cols["Pack.PatchCode"].Visible;
			// Pack.Create_Date is checked only when the caller grid has that key, so
			// LoadForGenerateData stays false otherwise.
			if (iGv.Cols.KeyExists("Pack.Create_Date")) LoadForGenerateData = iGv.Cols["Pack.Create_Date"].Visible;
			LoadQt = new System.Collections.Generic.List<RowExpiryInfo>();
		}
		/// <summary>
		/// Sums the quantities in LoadQt whose expiry equals FDate and, when patches are loaded,
		/// whose patch code equals Ptch. The sum is expressed in the unit LoadData is showing, and
		/// the caller subtracts it from each stock row.
		/// </summary>
		private double GetUsedDate(string ImK, int Unt, object FDate, double Fctr, object Ptch) {
			if (LoadQt == null) return 0;
			double Ret = 0;
			double n = 0;
			foreach(RowExpiryInfo inf in LoadQt) {
				if (FDate.IsEqualDate(inf.Expiry) && 
				    (!LoadForPatches || Ptch.IsEqualString(inf.PatchCode))) {
					// Unt comes from LoadData as CmbUnit.SelectedIndex + 1, which matches the unit
					// codes 1 to 3 added to CmbUnit. An entry in another unit is scaled by
					// ItemUnitVactor for its own unit and then by Ratio with the current
					// BenchMark.
					if (inf.Unit != Unt) {
						n = inf.Qty * Classes.DatabaseValues.ItemUnitVactor(ImK, inf.Unit);
						n = n.Ratio(Fctr);
						Ret += n;
					} else Ret += inf.Qty;
				}
			}
			return Ret;
		}
        /// <summary>
        /// Rebuilds LoadQt from every caller row except Rw whose I._Key aux value matches Rw's,
        /// compared case-insensitively. Each row's quantity is O.Qty_C plus O.Qty_B.
        /// </summary>
        private void InitializeData(int Rw) {
			if (LoadQt == null) LoadQt = new System.Collections.Generic.List<RowExpiryInfo>(); else LoadQt.Clear();
			if (Gv == null) return;
			string _itm = Gv.Cells[Rw, "I._Key"].AuxValue.CString().ToLowerInvariant();
            for (int i = 0; i < Gv.Rows.Count; i++) {
			    if (i!= Rw && Gv.Cells[i, "I._Key"].AuxValue.CString().ToLowerInvariant() == _itm)
			        LoadQt.Add(new RowExpiryInfo(_itm, i, Gv["Pack.Date", i], 
			                            Gv["O.Qty_C", i].CNumber() +
			                            Gv["O.Qty_B", i].CNumber(), 
					  	                (byte)Gv["O.Unit", i].CInt(), 
			                            Gv["Pack.PatchCode", i]));
			}
		}

		public FrmXprDate(bool _dates, bool _patches)
		{
			InitializeComponent();
			Tv.WindowKey = "FrmXprDate";
			LoadForDates = _dates;
			LoadForPatches = _patches;
			LoadQt = new System.Collections.Generic.List<RowExpiryInfo>();
		}

		#endregion
		#region Main Procedures ...
		/// <summary>
		/// -1 means not yet computed. LoadData fills it with the QTY_1 total on its first run only,
		/// so later reloads after a unit change keep the first total.
		/// </summary>
		double MaxValue = -1;
		
        string ItmK = "";
        System.Collections.Generic.List<Int2Double2> ListInfo = null;
        void LoadData()
        {
            if (ListInfo == null) ListInfo = new System.Collections.Generic.List<Int2Double2>();
            else ListInfo.Clear();
            Tv.Rows.Clear();
            double BenchMark = 1;
            // BenchMark is the factor of the shown unit: index 0 gives 1, index 1 gives QTR_A and
            // index 2 gives QTR_C, as read in GetDate_Patch.
            if (CmbUnit.SelectedIndex > 1) BenchMark = Factors.Value2;
            else if (CmbUnit.SelectedIndex > 0) BenchMark = Factors.Value1;
            string Sql = "Exec " + BenchMark.ToString(DatabaseProperties.U6DFormat) + ", " + ItmK + DatabaseProperties.sWhrParam;
			// Quotes are stripped before StoreID is tested. An empty StoreID keeps the Exec
			// statement; otherwise the select is used. A StoreID shorter than 30 characters is
			// inserted as it stands, and a longer one is wrapped in quotes.
			StoreID = StoreID.Replace("'", "");
			if (!StoreID.NoText()) {
				Sql = "Select " + BenchMark.ToString(DatabaseProperties.U6DFormat) +
				      " As Factor, [PACK], [INFO01]," +
				      (LoadForDates ? "[DATE], " : "") +
				      (LoadForPatches ? "[PATCHCODE], " : "") +
				      (LoadForGenerateData ? "[CREATE_DATE], " : "") +
				      "[ROW], [QTY], [VQTY], [V_TYPE], [VUNIT], " +
				      (ReadUnPosted ? "" : "[WQTY] ") +
				      "From [dbo].[FUNC_ORD_STK_DETAIL] (" +
				      ItmK + DatabaseProperties.sWhrParam +
				      (StoreID.Length < 30 ? StoreID : "'" + StoreID + "'") +
				      (Statics.SeparateGroup ? DatabaseProperties.sPrmC + Statics.CurrentGroup + DatabaseProperties.sPrmC : "") +
				      DatabaseProperties.sPrmC +
				      (ToDate > 0 ? ("'" + ( ToDate + 1).ToString(DatabaseProperties.DateFormatDB)) : "") +
				      DatabaseProperties.sPrmC +
				      (LoadForDates ? "[DATE], " : "") +
				      (LoadForPatches ? "[PATCHCODE], " : "") +
				      (LoadForGenerateData ? "[CREATE_DATE], " : "") +
				      DatabaseProperties.sPrmC + (LoadForDates
				                                  ? "[DATE], "
				                                  : "");
			}
			double Qty = 0;
			System.Data.DataTable Dt = Sql.GetTable(DataAccessingType.Miner);
			for (int i = 0; i < Dt.Rows.Count; i++)
            {
                EvteRio.Windows.iGridLib.iGRow nR = Tv.Rows.Add();
				// ListInfo gets one entry per result row, in the same order as Tv's rows, holding
				// ROW in Double1. LoadVariableUnit indexes it by grid row, so the two must stay
				// aligned.
				ListInfo.Add(new Int2Double2(0, 0, Dt.Rows[i]["ROW"].CNumber(), 0));
				if (LoadForDates) {
					// The raw DATE value is kept in the row Tag, and SelectedItem returns it
					// instead of the formatted cell text.
					nR.Tag = Dt.Rows[i]["DATE"];
					if (!Dt.Rows[i]["DATE"].NoText())
                    	nR.Cells["DATE"].Value = Dt.Rows[i]["DATE"].CDate().ToString(DatabaseProperties.DateFormat);
                }
				if (LoadForPatches && Dt.Columns.IndexOf("PATCHCODE") > 0)
					nR.Cells["PATCHCODE"].Value = Dt.Rows[i]["PATCHCODE"];
				if (LoadForGenerateData) {
					if (!Dt.Rows[i]["CREATE_DATE"].NoText()) {
						nR.Cells["CREATE_DATE"].Value = Dt.Rows[i]["CREATE_DATE"].CDate().ToString(DatabaseProperties.DateFormat);
						nR.Cells["CREATE_DATE"].AuxValue = Dt.Rows[i]["CREATE_DATE"];
					}
				}
                // When the result has no DATE column, a null date is passed to GetUsedDate, so
                // matching depends on how IsEqualDate treats null.
                if (Dt.Columns.IndexOf("DATE") > 0) {
					Qty = Dt.Rows[i]["QTY"].CNumber() - 
					GetUsedDate(ItmK, CmbUnit.SelectedIndex + 1, Dt.Rows[i]["DATE"], BenchMark, Dt.Rows[i]["PATCHCODE"]);
				} else {
					Qty = Dt.Rows[i]["QTY"].CNumber() - 
					GetUsedDate(ItmK, CmbUnit.SelectedIndex + 1, null, BenchMark, Dt.Rows[i]["PATCHCODE"]);
				}
                // Number and QTY_1 both start at the available quantity. Only Number is changed
                // later; QTY_1 stays as the cap that NmbQty_ValueChanged distributes against.
                nR.Cells["Number"].Value = Qty;
				nR.Cells["QTY_1"].Value = Qty;
				if (ActiveSalePrice)
					if (Dt.Columns.IndexOf("INFO01") > -1)
						nR.Cells["INFO01"].Value = Dt.Rows[i]["INFO01"];
			}
			// The grid is editable, and the quantity and total editors are visible, only when the
			// Navigator_Price setting is on.
			Tv.ReadOnly = !DatabaseProperties.GeneralProperties.GetBoolean("MainValues.Navigator_Price");
			NmbQty.Visible = NmbTotal.Visible = !Tv.ReadOnly;
			if (MaxValue < 0) MaxValue = Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.GetTotal(Tv, "QTY_1");
			if (MaxValue > 0) {
				// Setting NmbQty to 1 fires NmbQty_ValueChanged. A value already above zero is
				// re-applied directly, because assigning the same value would not raise the event.
				if (NmbQty.Value <= 0) NmbQty.Value = 1;
				else NmbQty_ValueChanged(NmbQty, null);
				NmbQty.Select();
			}
			if (!Tv.ReadOnly) Tv.RowMode = false;
			LoadVariableUnit();
		}
		object _selectedItem = null;
		/// <summary>
		/// Returns null until Accepted is set. If no row is checked, it falls back to the current
		/// cell's row and then leaves out the Number column. If there are no rows at all, it
		/// returns whatever _selectedItem already holds, such as the Tag stored by SelectAndClose.
		/// </summary>
		private object SelectedItem {
			get {
				if (!Accepted) return null;
				System.Collections.Generic.List<int> rows = SelectedRows;
				bool LoadSelected = true;
				if (rows.Count == 0 && Tv.CurCell != null) {
					rows.Add(Tv.CurCell.RowIndex);
					LoadSelected = false;
				}
				if (rows.Count > 0) {
					Dalratra.Classes.yDataTable rDt = new Dalratra.Classes.yDataTable();
					if (LoadForDates) 
						rDt.AddColumn("Date", "Date", OptionType.Date);
					if (LoadForPatches) 
						rDt.AddColumn("PatchCode", "PatchCode", OptionType.Date);
					if (LoadSelected) {
						rDt.AddColumn("Number", "Number", OptionType.Number);
					}
					if (ActiveSalePrice)
						rDt.AddColumn("INF01", "Number", OptionType.Number);
					if (LoadForGenerateData)
						rDt.AddColumn("CREATE_DATE", "CREATE_DATE", OptionType.Date);
					rDt.AddColumn("Unit", "Unit", OptionType.Number);
					if (!cueVarUnit.NoText()) {
						rDt.AddColumn("VUnit", "VUnit", OptionType.Number);
						rDt.AddColumn("VNumber", "VNumber", OptionType.Number);
					}
					foreach (int i in rows) {
						Dalratra.Classes.yDataRow iRw = rDt.AddRow();
						if (LoadForDates)
							iRw["Date"] = Tv.Rows[i].Tag;
						if (LoadForPatches)
							iRw["PatchCode"] = Tv.Cells[i, "PATCHCODE"].Value;
						if (LoadForGenerateData)
							iRw["CREATE_DATE"] = Tv.Cells[i, "CREATE_DATE"].AuxValue;
						if (LoadSelected) {
							// With Navigator_Price off the grid is read-only, so each chosen row
							// counts as one.
							if (DatabaseProperties.GeneralProperties.GetBoolean("MainValues.Navigator_Price"))
								iRw["Number"] = Tv.Cells[i, "Number"].Value;
							else
								iRw["Number"] = 1;
						}
						iRw["Unit"] = CmbUnit.Value;
						if (ActiveSalePrice)
							iRw["INF01"] = Tv.Cells[i, "INFO01"].Value;
						// cueVarUnit is non-empty only after LoadVariableUnit found a variable
						// unit for the item.
						if (!cueVarUnit.NoText()) {
							iRw["VUnit"] = cueVarUnit;
							iRw["VNumber"] = Tv.Cells[i, "VNumber"].Value;
						}
					}
					_selectedItem = rDt;
				}
				return _selectedItem;
			}
		}

		/// <summary>
		/// A row counts only when its Selected cell holds true and its Number is above zero.
		/// Without a Selected column, only the current cell's row is returned.
		/// </summary>
		private System.Collections.Generic.List<int> SelectedRows {
			get {
				System.Collections.Generic.List<int> Ret = new System.Collections.Generic.List<int>();
				if (Tv.Cols.KeyExists("Selected")) {
					for (int i = 0; i < Tv.Rows.Count; i++) {
						if (Tv.Cells[i, "Selected"].Value is bool && 
						    (bool)Tv.Cells[i, "Selected"].Value && 
						    Tv.Cells[i, "Number"].Value.CNumber() > 0) {
							Ret.Add(i);
						}
					}
				} else if (Tv.CurCell != null) Ret.Add(Tv.CurCell.RowIndex);
				return Ret;
			}
		}
		bool ActiveSalePrice = false;
		string StoreID = "";
		TowDoubleValues Factors = new TowDoubleValues(0, 0);
		/// <summary>
		/// The order matters. CurDataRow and InitializeData must run before LoadData uses LoadQt,
		/// and the columns must exist before LoadData fills cells by key.
		/// </summary>
		public object GetDate_Patch(string Itm, string StrID, bool _detailSalesPrice, int ForUnit, double DefQty, int RwIx, bool _auto, double _toDate)
		{
			CurDataRow = RwIx;
            ToDate = _toDate;
            InitializeData(RwIx);
			// A negative DefQty leaves NmbQty unchanged.
			if (DefQty >= 0) NmbQty.Value = DefQty;
			ActiveSalePrice = _detailSalesPrice;
			StoreID = StrID;
			ItmK = Itm;
			if (LoadForDates) Tv.Cols.Add("DATE", Translator.Term("Expiry"), 125).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			if (LoadForPatches) Tv.Cols.Add("PATCHCODE", Translator.Term("Patch_No"), 125).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			if (LoadForGenerateData) Tv.Cols.Add("CREATE_DATE", Translator.Term("Create_Date"), 125).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			if (ActiveSalePrice) Tv.Cols.Add("INFO01", ProgramLanguage.Term("Price"), 125).CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetFieldFormat(Tv.Cols.Add("Number", Translator.Term("Number"), 125), DatabaseProperties.ValuesFormat);
			Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetFieldFormat(Tv.Cols.Add("VNumber", Translator.Term("VNumber"), 125), DatabaseProperties.ValuesFormat);
            // Only one of Number and VNumber stays visible, according to the unit usage setting;
            // SetTotal still keeps both filled.
            switch (DatabaseProperties.UnitUsage)
            {
                case yUnitUsage.Unit:
                    Tv.Cols["VNumber"].Visible = false;
                    break;
                case yUnitUsage.VariableUnits:
                    Tv.Cols["Number"].Visible = false;
                    break;
            }
			EvteRio.Windows.iGridLib.iGCol col = Tv.Cols.Add("QTY_1", Translator.Term("QTY_1"), 125);
			col.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetFieldFormat(col, DatabaseProperties.ValuesFormat);
			col = Tv.Cols.Add("VQty", Translator.Term("V_Qty") + " [" + Translator.Term("QTY_1") + "]", 125);
			col.CellStyle.ReadOnly = EvteRio.Windows.iGridLib.iGBool.False;
			Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.SetFieldFormat(col, DatabaseProperties.ValuesFormat);
			if (DatabaseProperties.GeneralProperties.GetBoolean("MainValues.Navigator_Price"))
				Dalratra.Controls.EnterDataXtra.RelatedClasses.XtrGridTools.AddBooleanCol(Tv, "Selected", "Selected");
			Dalratra.Classes.TBReader rdr = ("Select I.[UNIT], I.UNIT_A, I.QTR_A, I.UNIT_C, I.QTR_C From [dbo].FUNC2_ItemsAsWMWM(1) As I Where I.ItemID = "
			                             + Itm + ";").GetTBReader(DataAccessingType.Miner);
			if (rdr.Read()) {
				CmbUnit.AddItem(1, rdr.GetString(0).IsEmpty(Term("Main_Unit")));
				Factors.Value1 = rdr.GetDouble("QTR_A");
				Factors.Value2 = rdr.GetDouble("QTR_C");
				if (Factors.Value1 > 0) CmbUnit.AddItem(2, rdr.GetString("UNIT_A").IsEmpty(Term("Sub_Unit_1")));
				if (Factors.Value2 > 0) CmbUnit.AddItem(3, rdr.GetString("UNIT_C").IsEmpty(Term("Sub_Unit_2")));
				// ForUnit is a 1-based unit code turned into a combo index. For example, 2 becomes
				// index 1, the first sub unit, and any value above 3 falls back to index 0. If
				// ForUnit names a sub unit that was not added, it points past the list.
				if (ForUnit >3) ForUnit = 0;
				if (ForUnit > 0) ForUnit--;
				CmbUnit.SelectedIndex = ForUnit;
			}
			// The handler is attached only after the initial SelectedIndex is set, so that
			// selection does not trigger a reload; LoadData runs once, explicitly, on the next
			// line.
			CmbUnit.SelectedIndexChanged += new System.EventHandler(CmbUnit_SelectedIndexChanged);
			LoadData();
			// Because | binds tighter than &&, this reads as (exactly one row or _auto) and more
			// than one column. In that case the dialog is skipped, the first row is accepted and
			// cell [0,1] becomes current. With no rows the dialog is not shown and, since nothing
			// is accepted, null is returned.
			if (Tv.Rows.Count == 1 | 
			    _auto && Tv.Cols.Count > 1) {
				Accepted = true;
				Tv.CurCell = Tv.Cells[0,1];
				return SelectedItem;
			} else {
				if (Tv.Rows.Count > 1) ShowMeAsDialog();
				return SelectedItem;
			}
		}
		
		/// <summary>
		/// Switching the unit reloads the grid so that quantities and used amounts are recomputed
		/// with the new BenchMark.
		/// </summary>
		void CmbUnit_SelectedIndexChanged(object sender, System.EventArgs e)
		{
			LoadData();
		}
		#endregion
		#region Other Procedures ...
		/// <summary>
		/// Defaults the current row to the first row and keeps its Tag. SelectedItem replaces that
		/// value whenever it finds rows.
		/// </summary>
		void SelectAndClose() {
			if (Tv.CurRow == null && Tv.Rows.Count > 0) Tv.CurRow = Tv.Rows[0];
			_selectedItem = Tv.CurRow.Tag;
			Close();
		}
		bool Accepted = false;
		void BtOK_Click(object sender, System.EventArgs e)
		{
			Accepted = true;
			SelectAndClose();
		}
		/// <summary>
		/// With Navigator_Price on, a double-click past the first column is treated as cell editing
		/// and not as confirmation.
		/// </summary>
		void Tv_CellDoubleClick(object sender, EvteRio.Windows.iGridLib.iGCellDoubleClickEventArgs e)
		{
			if (Tv.CurRow != null && 
			    (Tv.CurCell.ColIndex < 1 || !DatabaseProperties.GeneralProperties.GetBoolean("MainValues.Navigator_Price")))
				BtOK_Click(BtOK, null);
		}
		#endregion
		void Tv_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
		{
			if (e.KeyCode == System.Windows.Forms.Keys.Return) {
				BtOK_Click(sender, null);
			}
		}
		#region Auto Calculations ...
		/// <summary>
		/// When NQty is true, Number is pushed into VNumber; otherwise VNumber is converted back
		/// into Number. NmbTotal then sums Number over the checked rows with a positive Number.
		/// Without a Selected column it returns before the total and leaves NmbTotal unchanged.
		/// </summary>
		void SetTotal(bool NQty) {
			if (Tv.Rows.Count == 0) return;
			if (!Tv.Cols.KeyExists("VNumber")) return;
			if (!Tv.Cols.KeyExists("Number")) return;
			double BenchMark = 1;
			if (CmbUnit.SelectedIndex  > 0) BenchMark = CmbUnit.SelectedIndex > 1 ? Factors.Value2 : Factors.Value1;
			for (int i = 0; i < Tv.Rows.Count; i++)
			{
				if (NQty) {
					Tv.Cells[i, "VNumber"].Value = (Tv.Cells[i, "Number"].Value.CNumber() * BenchMark).Ratio(VUFactor);
				} else {
					Tv.Cells[i, "Number"].Value = (Tv.Cells[i, "VNumber"].Value.CNumber() * VUFactor).Ratio(BenchMark);
				}
			}
			double Ret = 0;
			if (!Tv.Cols.KeyExists("Selected") || !Tv.Cols.KeyExists("Number")) return;
			for (int i = 0; i < Tv.Rows.Count; i++)
			{
				if (Tv.Cells[i, "Selected"].Value is bool && 
				    (bool)Tv.Cells[i, "Selected"].Value && 
				    Tv.Cells[i, "Number"].Value.CNumber() > 0) {
					Ret += Tv.Cells[i, "Number"].Value.CNumber();
				}
			}
			NmbTotal.Value = Ret;
		}
		/// <summary>
		/// Editing any cell checks its row. Editing Number drives VNumber; an edit in any other
		/// column recomputes Number from VNumber.
		/// </summary>
		void Tv_AfterCommitEdit(object sender, EvteRio.Windows.iGridLib.iGAfterCommitEditEventArgs e)
		{
			if (Tv.Cols.KeyExists("Selected"))
				Tv.Cells[e.RowIndex, "Selected"].Value = true;
			SetTotal(Tv.Cols[e.ColIndex].Key.IsEqualString("Number"));
		}
		void FrmXprDate_FormLoaded(object sender, System.EventArgs e)
		{
		}

		/// <summary>
		/// Fills rows in grid order, each up to its QTY_1. For example, N = 10 with QTY_1 values 4,
		/// 0 and 8 gives Number 4, skips the second row and gives 6 to the third. Any later row
		/// with stock gets 0 and is unchecked.
		/// </summary>
		void NmbQty_ValueChanged(object sender, System.EventArgs e)
		{
			double N = (double)NmbQty.Value;
			double AQty = 0;
			if (N <= 0) return;
			for (int i = 0; i < Tv.Rows.Count; i++) {
				AQty = Tv.Cells[i, "QTY_1"].Value.CNumber();
				if (AQty <= 0 ) continue;
				if (AQty > N ) AQty = N;
				Tv.Cells[i, "Number"].Value = AQty;
				if (Tv.Cols.KeyExists("Selected"))
					Tv.Cells[i, "Selected"].Value = AQty > 0;
				N -= AQty;
			}
			SetTotal(true);
			LoadVUFactor(false);
		}
		#endregion
		
		int CurDataRow = 0;
		
		System.Windows.Forms.Timer Tmr = null;
		/// <summary>
		/// The 100 ms timer moves focus after the form is visible. A Pack.Size value on the caller
		/// row presets NmbVariableUnit, and its ValueChanged handler then reloads the variable
		/// unit.
		/// </summary>
		void FrmXprDate_Shown(object sender, System.EventArgs e)
		{
            switch (DatabaseProperties.UnitUsage)
            {
                case yUnitUsage.Unit:
                    NmbVariableUnit.Visible = NmbVQty.Visible = BtVUR.Visible = false;
                    break;
                case yUnitUsage.VariableUnits:
                    NmbQty.Visible = CmbUnit.Visible = BtUR.Visible = false;
                    break;
            }
            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 100;
            Tmr.Tick += new System.EventHandler(Tmr_Tick);
            Tmr.Start();
			if (Gv == null) return;
			string USed = Gv["Pack.Size", CurDataRow].CString();
			string UID = Gv["I._Key", CurDataRow].CString();
			if (!USed.NoText()) {
				NmbVariableUnit.Value = (int)("Select Top 1 V_NUMBER From [dbo].[FUNC_ItemVUnits](0, null) Where NUMBER = " + UID +
				                            " And V_UNIT = " + USed + ";").GetNumber(DataAccessingType.Miner);
			}
		}

		/// <summary>
		/// Runs once: focuses NmbQty when it is visible and positive, otherwise NmbVQty, then
		/// stops.
		/// </summary>
		void Tmr_Tick(object sender, System.EventArgs e)
		{
            if (NmbQty.Visible && NmbQty.Value > 0 ) {
                NmbQty.Select();
                NmbQty.Focus();
            } else if (NmbVQty.Visible) {
                NmbVQty.Select();
                NmbVQty.Focus();
            }
			Tmr.Stop();
		}

		void NmbVariableUnit_ValueChanged(object sender, System.EventArgs e)
		{
			LoadVariableUnit();
			SetTotal(false);
		}
		/// <summary>
		/// LoadVUFactor writes NmbQty or NmbVQty, and both ValueChanged handlers call back into it;
		/// this flag makes the nested call return at once.
		/// </summary>
		bool InCaculateVU = false;
		/// <summary>
		/// When NUnit is true, NmbQty is derived from NmbVQty through VUFactor and BenchMark;
		/// otherwise NmbVQty is derived from NmbQty.
		/// </summary>
		void LoadVUFactor(bool NUnit) {
			if (InCaculateVU) return;
			InCaculateVU = true;
			double BenchMark = 1;
			if (CmbUnit.SelectedIndex > 0) BenchMark = CmbUnit.SelectedIndex > 1 ? Factors.Value2 : Factors.Value1;
            if (NUnit)
            {
                NmbQty.Value = ((NmbVQty.Value * VUFactor).Ratio(BenchMark));
			}
            else {
				NmbVQty.Value = ((NmbQty.Value * BenchMark).Ratio(VUFactor));
			}
			InCaculateVU = false;
		}
		string cueVarUnit = "";
		string VUText = "";
		string VUbText = "";
		double VUFactor = 0;
		/// <summary>
		/// Reads only the first variable-unit row for the item. When none exists, cueVarUnit stays
		/// empty, VUFactor keeps its earlier value and the VQty cells are left as they are.
		/// </summary>
		void LoadVariableUnit() {
			cueVarUnit = "";
			NmbVQty.LabelText = NmbQty.LabelText;
			Dalratra.Classes.TBReader rd = ("SELECT V_NUMBER, V_UNIT, V_TYPE, VLINK, [dbo].FUNC_ItemVUnits(" + NmbVariableUnit.Value.ToString(DatabaseProperties.GeneralNumberFormat) +
			                       ").VFactor AS FACTOR FROM [dbo].FUNC_ItemVUnits(1, " + ItmK + ");").GetTBReader(DataAccessingType.Miner);
			if (rd.Read()) {
				cueVarUnit = rd.GetString("V_UNIT");
				if (VUText.Length == 0) VUText = Term("Qty_1_1");
				if (VUbText.Length == 0) VUbText = Term("QTY_1");
				Tv.Cols["VQty"].Text = rd.GetString("V_TYPE");
				NmbVQty.LabelText = rd.GetString("V_TYPE");
				for (int i = 0; i < Tv.Rows.Count; i++) {
					VUFactor = rd.GetDouble("QTY") * rd.GetDouble("FACTOR");
					if (DatabaseProperties.GeneralProperties.GetBoolean("MainValues.Sources_Meters_F10")) {
						Tv.Cells[i, "VQty"].Value = (ListInfo[i].Double1).Ratio(VUFactor);
					} else {
						Tv.Cells[i, "VQty"].Value = (ListInfo[i].Double1).Ratio(VUFactor);
					}
				}
			}
			// Runs whether or not a unit was found, so NmbVQty always reflects the current NmbQty.
			LoadVUFactor(false);
		}
		void NmbVQty_ValueChanged(object sender, System.EventArgs e)
		{
			LoadVUFactor(true);
		}

		/// <summary>
		/// Re-applies the current NmbQty to the rows even when its value has not changed.
		/// </summary>
		void BtUR_Click(object sender, System.EventArgs e)
		{
			NmbQty_ValueChanged(sender, e);
		}

		/// <summary>
		/// Recomputes NmbQty from NmbVQty; the change then spreads the new amount over the rows
		/// through NmbQty_ValueChanged.
		/// </summary>
		void BtVUR_Click(object sender, System.EventArgs e)
		{
			LoadVUFactor(true);
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Builds the fixed controls and wires the grid, button, editor and form events. The
		/// CmbUnit handler and the dynamic grid columns are added later, in GetDate_Patch.
		/// </summary>
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmXprDate));
			Tv = new Dalratra.Controls.XtraControls.XtrGrid.xGrid();
			eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
			eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			xtrButton1 = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			BtOK = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			NmbTotal = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			NmbQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			CmbUnit = new Dalratra.Controls.EnterDataXtra.XtrDataCombo();
			NmbVariableUnit = new Dalratra.Controls.EnterDataXtra.XtrNumeric();
			NmbVQty = new Dalratra.Controls.EnterDataXtra.XtrDataNumber();
			BtUR = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			BtVUR = new Dalratra.Controls.XtraControls.XtrRibbon.XtrButton();
			((System.ComponentModel.ISupportInitialize)Errp).BeginInit();
			((System.ComponentModel.ISupportInitialize)Tv).BeginInit();
			((System.ComponentModel.ISupportInitialize)NmbVariableUnit).BeginInit();
			this.SuspendLayout();
			// 
			// Tv
			// 
			Tv.AllowRemoveSeparateCol = true;
			Tv.AllowUserToSortData = true;
			Tv.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
			Tv.AutoRecalculate = true;
			Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
			Tv.Color_CurrentCell = System.Drawing.Color.Empty;
			Tv.Color_HoverCell = System.Drawing.Color.Empty;
			Tv.DefaultAutoGroupRow.Height = 19;
			Tv.DefaultCol.CellStyle = eGrid1DefaultCellStyle;
			Tv.DefaultCol.ColHdrStyle = eGrid1DefaultColHdrStyle;
			Tv.DefaultRow.Height = 19;
			Tv.DefaultRow.NormalCellHeight = 19;
			Tv.EndEditByArrows = true;
			Tv.Font = new System.Drawing.Font("Segoe UI", 8.5f);
			Tv.Header.Height = 20;
			Tv.Location = new System.Drawing.Point(3, 60);
			Tv.Name = "Tv";
			Tv.RowMode = true;
			Tv.SelectionMode = EvteRio.Windows.iGridLib.iGSelectionMode.MultiExtended;
			Tv.Size = new System.Drawing.Size(690, 240);
			Tv.SortByLevels = true;
			Tv.TabIndex = 0;
			Tv.UniqueRowKey = false;
			Tv.UseProgramStyle = true;
			Tv.WindowKey = "";
			Tv.Word = "";
			Tv.AfterCommitEdit += new EvteRio.Windows.iGridLib.iGAfterCommitEditEventHandler(Tv_AfterCommitEdit);
			Tv.CellDoubleClick += new EvteRio.Windows.iGridLib.iGCellDoubleClickEventHandler(Tv_CellDoubleClick);
			Tv.KeyDown += new System.Windows.Forms.KeyEventHandler(Tv_KeyDown);
			// 
			// xtrButton1
			// 
			xtrButton1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			xtrButton1.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			xtrButton1.Id = "00000000-0000-0000-0000-000000000001";
			xtrButton1.Location = new System.Drawing.Point(415, 307);
			xtrButton1.MyCommand = FormCommand.CloseForm;
			xtrButton1.Name = "xtrButton1";
			xtrButton1.Size = new System.Drawing.Size(132, 23);
			xtrButton1.TabIndex = 2;
			xtrButton1.Text = "Cancel";
			xtrButton1.Word = "Cancel";
			// 
			// BtOK
			// 
			BtOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
			BtOK.Id = "00000000-0000-0000-0000-000000000002";
			BtOK.Location = new System.Drawing.Point(555, 307);
			BtOK.MyCommand = FormCommand.None;
			BtOK.Name = "BtOK";
			BtOK.Size = new System.Drawing.Size(132, 23);
			BtOK.TabIndex = 2;
			BtOK.Text = "OK";
			BtOK.Word = "OK";
			BtOK.Click += new System.EventHandler(BtOK_Click);
			// 
			// NmbTotal
			// 
			NmbTotal.ActivateAltAction = false;
			NmbTotal.AllowNegative = true;
			NmbTotal.AllowPart = true;
			NmbTotal.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
			NmbTotal.AutoNumber = false;
			NmbTotal.CharsList = "";
			NmbTotal.ClearOnNew = true;
			NmbTotal.DefaultValue = 0d;
			NmbTotal.FormatCostom = "#,##0.##";
			NmbTotal.FormatType = IFormatetype.Custom;
			NmbTotal.Id = "00000000-0000-0000-0000-000000000003";
			NmbTotal.IsNeeded = false;
			NmbTotal.IsUnique = false;
			NmbTotal.LabelAreaWidthTemplate = "0000000000";
			NmbTotal.LabelText = "Total";
			NmbTotal.LabelTip = "";
			NmbTotal.Location = new System.Drawing.Point(10, 309);
			NmbTotal.MaxLength = 256;
			NmbTotal.Name = "NmbTotal";
			NmbTotal.RelatedLabel = null;
			NmbTotal.ReserveWord = "";
			NmbTotal.SaveInField = "";
			NmbTotal.Size = new System.Drawing.Size(264, 21);
			NmbTotal.TabIndex = 3;
			NmbTotal.TextEditorWidth = 201;
			NmbTotal.UseGroupStartNumber = false;
			NmbTotal.Value = 0d;
			NmbTotal.ValueEquation = "";
			NmbTotal.Visible = false;
			NmbTotal.Word = "Total";
			// 
			// NmbQty
			// 
			NmbQty.ActivateAltAction = false;
			NmbQty.AllowNegative = true;
			NmbQty.AllowPart = true;
			NmbQty.AutoNumber = false;
			NmbQty.CharsList = "";
			NmbQty.ClearOnNew = true;
			NmbQty.DefaultValue = 0d;
			NmbQty.FormatCostom = "#,##0.##";
			NmbQty.FormatType = IFormatetype.Quantity;
			NmbQty.Id = "00000000-0000-0000-0000-000000000004";
			NmbQty.IsNeeded = false;
			NmbQty.IsUnique = false;
			NmbQty.LabelAreaWidthTemplate = "0000000000";
			NmbQty.LabelText = "Number";
			NmbQty.LabelTip = "";
			NmbQty.Location = new System.Drawing.Point(351, 6);
			NmbQty.MaxLength = 256;
			NmbQty.Name = "NmbQty";
			NmbQty.RelatedLabel = null;
			NmbQty.ReserveWord = "";
			NmbQty.SaveInField = "";
			NmbQty.Size = new System.Drawing.Size(209, 21);
			NmbQty.TabIndex = 4;
			NmbQty.TextEditorWidth = 146;
			NmbQty.UseGroupStartNumber = false;
			NmbQty.Value = 0d;
			NmbQty.ValueEquation = "";
			NmbQty.Word = "Number";
			NmbQty.ValueChanged += new System.EventHandler(NmbQty_ValueChanged);
			// 
			// CmbUnit
			// 
			CmbUnit.ClearOnNew = false;
			CmbUnit.DataValue = null;
			CmbUnit.DefaultValue = null;
			CmbUnit.DisplayMemberIsTerm = false;
			CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
			CmbUnit.DroppedDown = false;
			CmbUnit.Editable = false;
			CmbUnit.FormatInfo = null;
			CmbUnit.FormatString = "";
			CmbUnit.FormattingEnabled = false;
			CmbUnit.Id = "00000000-0000-0000-0000-000000000005";
			CmbUnit.IsNeeded = false;
			CmbUnit.LabelAreaWidthTemplate = "00000000000";
			CmbUnit.LabelText = "Unit";
			CmbUnit.Location = new System.Drawing.Point(10, 6);
			CmbUnit.Name = "CmbUnit";
			CmbUnit.OrderField = "1";
			CmbUnit.ReserveWord = "";
			CmbUnit.SaveInField = "";
			CmbUnit.SearchCondition = "";
			CmbUnit.Size = new System.Drawing.Size(264, 21);
			CmbUnit.Sorted = false;
			CmbUnit.SourceStatement = "";
			CmbUnit.TabIndex = 5;
			CmbUnit.TextEditorWidth = 194;
			CmbUnit.ValueMemberType = Dalratra.Controls.EnterDataXtra.XtrValueMemberType.Number;
			CmbUnit.ValueType = Dalratra.Controls.EnterDataXtra.XtrComboValueType.ValueMember;
			CmbUnit.Word = "Unit";
			// 
			// NmbVariableUnit
			// 
			NmbVariableUnit.BannerTextStyle = System.Drawing.FontStyle.Regular;
			NmbVariableUnit.EditorImage = null;
			NmbVariableUnit.Id = "00000000-0000-0000-0000-000000000006";
			NmbVariableUnit.LabelText = "V_Qty";
			NmbVariableUnit.Location = new System.Drawing.Point(10, 33);
			NmbVariableUnit.Name = "NmbVariableUnit";
			NmbVariableUnit.Size = new System.Drawing.Size(264, 21);
			NmbVariableUnit.TabIndex = 6;
			NmbVariableUnit.TextEditorWidth = 178;
			NmbVariableUnit.Value = 1m;
			NmbVariableUnit.Word = "V_Qty";
			NmbVariableUnit.ValueChanged += new System.EventHandler(NmbVariableUnit_ValueChanged);
			// 
			// NmbVQty
			// 
			NmbVQty.ActivateAltAction = false;
			NmbVQty.AllowNegative = true;
			NmbVQty.AllowPart = true;
			NmbVQty.AutoNumber = false;
			NmbVQty.CharsList = "";
			NmbVQty.ClearOnNew = true;
			NmbVQty.DefaultValue = 0d;
			NmbVQty.FormatCostom = "#,##0.##";
			NmbVQty.FormatType = IFormatetype.Quantity;
			NmbVQty.Id = "00000000-0000-0000-0000-000000000007";
			NmbVQty.IsNeeded = false;
			NmbVQty.IsUnique = false;
			NmbVQty.LabelAreaWidthTemplate = "0000000000";
			NmbVQty.LabelTip = "";
			NmbVQty.Location = new System.Drawing.Point(351, 33);
			NmbVQty.MaxLength = 256;
			NmbVQty.Name = "NmbVQty";
			NmbVQty.RelatedLabel = null;
			NmbVQty.ReserveWord = "";
			NmbVQty.SaveInField = "";
			NmbVQty.Size = new System.Drawing.Size(209, 21);
			NmbVQty.TabIndex = 4;
			NmbVQty.TextEditorWidth = 146;
			NmbVQty.UseGroupStartNumber = false;
			NmbVQty.Value = 0d;
			NmbVQty.ValueEquation = "";
			NmbVQty.Word = "";
			NmbVQty.ValueChanged += new System.EventHandler(NmbVQty_ValueChanged);
			// 
			// BtUR
			// 
			BtUR.BackgroundImage = (System.Drawing.Image)resources.GetObject("BtUR.BackgroundImage");
			BtUR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Zoom;
			BtUR.Id = "00000000-0000-0000-0000-000000000008";
			BtUR.Location = new System.Drawing.Point(564, 6);
			BtUR.MyCommand = FormCommand.None;
			BtUR.Name = "BtUR";
			BtUR.Size = new System.Drawing.Size(79, 21);
			BtUR.TabIndex = 7;
			BtUR.Text = "Apply";
			BtUR.Word = "Apply";
			BtUR.Click += new System.EventHandler(BtUR_Click);
			// 
			// BtVUR
			// 
			BtVUR.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
			BtVUR.Id = "00000000-0000-0000-0000-000000000009";
			BtVUR.Location = new System.Drawing.Point(564, 33);
			BtVUR.MyCommand = FormCommand.None;
			BtVUR.Name = "BtVUR";
			BtVUR.Size = new System.Drawing.Size(79, 21);
			BtVUR.TabIndex = 8;
			BtVUR.Text = "Apply";
			BtVUR.Word = "Apply";
			BtVUR.Click += new System.EventHandler(BtVUR_Click);
			// 
			// FrmXprDate
			// 
			this.AcceptButton = BtOK;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6f, 13f);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.CancelButton = xtrButton1;
			this.ClientSize = new System.Drawing.Size(696, 336);
			this.Controls.Add(BtVUR);
			this.Controls.Add(BtUR);
			this.Controls.Add(NmbVariableUnit);
			this.Controls.Add(CmbUnit);
			this.Controls.Add(NmbVQty);
			this.Controls.Add(NmbQty);
			this.Controls.Add(BtOK);
			this.Controls.Add(NmbTotal);
			this.Controls.Add(xtrButton1);
			this.Controls.Add(Tv);
			this.Font = new System.Drawing.Font("Tahoma", 8.5f);
			this.Name = "FrmXprDate";
			this.Text = "Expiry_Dates";
			this.Word = "Expiry_Dates";
			this.FormLoaded += new System.EventHandler(FrmXprDate_FormLoaded);
			this.Shown += new System.EventHandler(FrmXprDate_Shown);
			((System.ComponentModel.ISupportInitialize)Errp).EndInit();
			((System.ComponentModel.ISupportInitialize)Tv).EndInit();
			((System.ComponentModel.ISupportInitialize)NmbVariableUnit).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}
