/*
 * Lists due commercial papers from Table_013_Total, joined to accounts and currencies, and lets
 * the user mark rows and update their status, dates or bank in the database. StartLoadReport runs
 * the query from MyStatement and MyCondition through RpData and fills the detail grid. It also
 * adds up per-currency totals in DbTotals for the footer and keeps each row's loaded
 * ACT_CHK/PD_Chk flags in OLDLoadedData. The toolbar buttons created in GeneralLoad act on rows
 * whose Chk cell is ticked, run UPDATE statements keyed by Tr_UNKey, and then call LocalReload.
 * SaveData relies on the grid row Tag set during loading to find each row's original flags.
 */
using System;
using System.ComponentModel;
using System.Text;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Forms.Inherits;
using Dalratra.Forms.Tools;
using Dalratra.Properties;
using StringAndBool = StaticClasses.StringAndBool;

namespace Dalratra.Forms.Reports.DinamicReports
{
	public partial class DueNotePapers : FinalReport
	{
		//-------------------------- Initialize --------------------------
		private string[] RpFields = new string[] { "Tr_Days", "Tr_Kind", "CoAc_Code", "CoAc_OldCode", "CoAc_Name", "CoAc_LatinName", "Bc_PersonFullName", "CR_Name" };
		//----------------------------------------------------------------
		System.Collections.Generic.List<StringAndObject> _bnkList = null;
		/// <summary>
		/// Built on the first read and cached in _bnkList, so later reads return the same list for
		/// the life of the form. It stays empty when the BanksGp setting has no text. Each entry
		/// pairs an account name, used as display text, with its Ac_Code.
		/// </summary>
		System.Collections.Generic.List<StringAndObject> BanksList { get {
				if (_bnkList == null)
				{
					_bnkList = new System.Collections.Generic.List<StringAndObject>();
					// BanksGp is used as an account-code prefix: every account whose Ac_Code
					// starts with it is listed. Quotes are doubled so the value stays inside the
					// SQL literal.
					string BankGp = DatabaseProperties.GeneralProperties.GetKey("BanksGp"); 
					if (!SpFun.NoText(BankGp))
					{
						TBReader tb =SpFun.GetTBReader("Select Ac_Code,Ac_Name, ac_latinName from Table_033_Accounts where Ac_Code like '" + BankGp.Replace("'", "''") + "%'", DataAccessingType.Reader);
						while (tb.Read()) _bnkList.Add(new StringAndObject(tb.GetString("Ac_Name"), tb["Ac_Code"]));
					}

				}
				return _bnkList;
			}
			
		}

		/// <summary>
		/// Set again at the start of each load. When true, the Ac_Name column shows Ac_LatinName
		/// and falls back to Ac_Name when that is empty.
		/// </summary>
		private bool UseLatinName = false;

		/// <summary>
		/// Rows are keyed by CR_UNKey and columns by CrCode, plus a leading CrName label column;
		/// the footer grid is rebuilt from this table after each load.
		/// </summary>
		private yDataTable DbTotals = null;
		//------------------------------------------------

		private System.Collections.Generic.List<StringAndTowBool> OLDLoadedData = null;

		//------------------------- Menu Events -------------------------

		private void DueNotePapers_Select_Click(object sender, System.EventArgs e)
		{
			// Ticks Chk on the rows SelectedRows returns, which is every row when nothing is
			// selected.
			foreach (int i in SelectedRows())
			{
				eTv.Details.Cells[i, "Chk"].Value = true;
			}
		}

		/// <summary>
		/// Returns grid indices of rows whose Chk cell converts to true, in grid order. When
		/// nothing is ticked the list is empty, so the action buttons send no updates but still
		/// reload.
		/// </summary>
		private System.Collections.Generic.List<int> CheckedRows()
		{
			System.Collections.Generic.List<int> li = new System.Collections.Generic.List<int>();
			foreach (iGRow r in eTv.Details.Rows)
				if (SpFun.CBoolean(r.Cells["Chk"].Value)) li.Add(r.Index);
			return li;
		}

		/// <summary>
		/// Merges the rows of selected cells with selected rows and drops duplicates with IndexOf.
		/// For example, two selected cells in row 3 plus row 3 itself give [3].
		/// </summary>
		private System.Collections.Generic.List<int> SelectedRows()
		{
			System.Collections.Generic.List<int> li = new System.Collections.Generic.List<int>();
			if (eTv.Details.SelectedCells.Count > 0)
			{
				foreach (iGCell c in eTv.Details.SelectedCells) if (li.IndexOf(c.RowIndex) < 0) li.Add(c.RowIndex);
			}
			if (eTv.Details.SelectedRows.Count > 0)
			{
				foreach (iGRow r in eTv.Details.SelectedRows) if (li.IndexOf(r.Index) < 0) li.Add(r.Index);
			}
			// With no selection at all, every row index is returned.
			if (li.Count < 1)
			{
				foreach (iGRow r in eTv.Details.Rows) li.Add(r.Index);				
			}
			return li;
		}

		private void DueNotePapers_Delay_Click(object sender, System.EventArgs e)
		{
			// The current cell only gates the action; the new date is written to the checked rows,
			// not to the current one.
			if (eTv.Details.CurCell == null) return;
			StringAndBool res = SpFun.InpuBox("Due date", "", "", Dalratra.Forms.Tools.Messages.ValueType.Date);
			if (!res.BoolValue) return;
			foreach (int i in CheckedRows())
			{
				// The entered date is converted by CNumber and formatted with the invariant
				// culture, so the SQL literal always uses a dot as decimal separator.
				DataFunctions.ExcuteThis("Update Table_013_Total Set PD_Date =" + SpFun.CNumber(res.StringValue).ToString(System.Globalization.CultureInfo.InvariantCulture) + " Where Tr_UNKey=" + SpFun.CString(eTv.Details.Rows[i].Key) + ";");
				// After each row's update, CheckBondEntry receives that row's Tr_Number, looked up
				// by its key.
				DatabaseValues.CheckBondEntry(SpFun.GetString("Select Tr_Number from Table_013_Total Where Tr_Ukey=" + SpFun.CString(eTv.Details.Rows[i].Key) + ";", DataAccessingType.SqlServer));

			}
			LocalReload();
		}

		private void DueNotePapers_Click(object sender, System.EventArgs e)
		{
			// SaveData asks for a payment date; the reload below runs even if that prompt is
			// cancelled.
			SaveData();
			LocalReload();
		}

		/// <summary>
		/// Keys are collected before ReloadReport because reloading rebuilds the rows and their
		/// indices. Afterwards only keys that still exist are ticked again, so rows the filters now
		/// exclude lose their mark.
		/// </summary>
		private void LocalReload()
		{
			System.Collections.Generic.List<string> li = new System.Collections.Generic.List<string>();
			foreach (int i in CheckedRows())
			{
				li.Add(eTv.Details.Rows[i].Key);
			}
			ReloadReport();
			foreach (string s in li)
			{
				if (eTv.Details.Rows.KeyExists(s)) eTv.Details.Rows[s].Cells["Chk"].Value = true;
			}

		}

		/// <summary>
		/// Toggles Tr_Status for each checked row: 2 becomes 1 and any other value becomes 2, e.g.
		/// 0 → 2, 2 → 1, 1 → 2.
		/// </summary>
		private void DueNotePapers_Click2(object sender, EventArgs e)
		{
			foreach (int i in CheckedRows())
			{
				DataFunctions.ExcuteThis("With T As (Select * From Table_013_Total Where Tr_UNKey=" + eTv.Details.Rows[i].Key + ") Update T Set Tr_Status =(Case Tr_status when  2 then  1  Else 2 end)");
			}
			LocalReload();
		}

		/// <summary>
		/// Sets Tr_Status to 0 on every checked row.
		/// </summary>
		private void DueNotePapers_Return_Click(object sender, EventArgs e)
		{
			foreach (int i in CheckedRows())
			{
				DataFunctions.ExcuteThis("With T As (Select * From Table_013_Total Where Tr_UNKey=" + eTv.Details.Rows[i].Key + ") Update T Set Tr_Status =0");
			}
			LocalReload();
		}

		/// <summary>
		/// The combo offers BanksList names. On confirm, each checked row gets BankAccount set to
		/// the chosen value and Tr_SubDoc set to its own Tr_UNKey. Cancelling skips the reload.
		/// </summary>
		private void DueNotePapers_ChangeBank_Click(object sender, EventArgs e)
		{
			StringAndBool res = SpFun.InpuBox("Bank", "", "", Dalratra.Forms.Tools.Messages.ValueType.Combo, BanksList);
			if (res.BoolValue)
			{

				foreach (int i in CheckedRows())
				{
					DataFunctions.ExcuteThis("With Bk As (Select * From Table_013_Total Where Tr_UNKey=" + eTv.Details.Rows[i].Key + ") Update Bk Set Tr_SubDoc=Tr_UNKey, BankAccount='" + SpFun.CString(res.StringValue).Replace("'", "''") + "'");

				}
				LocalReload();
			}
			
		}


		/// <summary>
		/// Uses the current cell's row key rather than the checked rows, and opens the transaction
		/// by its Tr_Number through the ShowTransaction command.
		/// </summary>
		private void GotoTransaction_Click(object sender, EventArgs e)
		{

			if (eTv.Details.CurCell != null)
			{
				string TrNumber =SpFun.GetString("Select Tr_Number from Table_013_Total Where Tr_Ukey=" + SpFun.CString(eTv.Details.CurCell.RowKey) + ";", DataAccessingType.SqlServer);
				Dalratra.Classes.DatabaseVoids.RunCommand("ShowTransaction", 0, "", TrNumber);
			}

		}

		/// <summary>
		/// Only the footer mode and the context-menu entry are set here; the detail columns and
		/// buttons are created later in GeneralLoad, when FormReady fires.
		/// </summary>
		public DueNotePapers()
		{
			InitializeComponent();
			eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
			eTv.AddMenu("Go to transaction", "Transaction").Click += new EventHandler(GotoTransaction_Click);
			eTv.Footer.Header.Visible = true;
		}

		/// <summary>
		/// Column keys added here must match the cell keys StartLoadReport writes, including each
		/// name in RpFields. The Chk, ACT_CHK, PD_Chk and ChkReturn checkbox columns are added
		/// separately in the Shown handler.
		/// </summary>
		private void GeneralLoad()
		{
			eTv.Details.Cols.Clear();
			AddField("Tr_Date", "Due date", true, DatabaseProperties.DateFormat);
			AddField("Tr_Number", "تاریخ سند", false, DatabaseProperties.DateFormat);
			AddField("PD_Date", "Payment date", false, DatabaseProperties.DateFormat);
			AddField("Ac_Name", true);
			AddField("Ac_OldCode", true);
			AddField("ActPD_Date", "Actual payment date", true);
			AddField("SourceType", "Source", true);
			AddField("ActPD_OldDate", "Previous date", true);
			AddField("Status", "Status", true);
			AddField("صندوق و بانک", true);
			AddField("ActAC_Code", "Counter account", false);
			AddField("PDBC_PersonFullName", "Person", false);
			AddField("BankAccount", "Bank", false);
			AddField("Bc_Person", "صندوقدار", false);
			AddField("Tr_UNKey", "بانک طرف حساب", true);
			AddField("Tr_SubDoc", "Sub document", false);
			AddField("LotStNote", "Note", false);
			AddField("CoAc_Code", "CoAc_Code", false);
			AddField("CoAc_OldCode", "Old code", false);
			AddField("CoAc_Name", "Account name", false);
			AddField("CoAc_LatinName", "CoAc_LatinName", false);
			AddField("Bc_PersonFullName", "Full name", false);
			AddField("CR_Name", "Currency", false);
			AddField("Val_Income", "Val_Income", true, DatabaseProperties.ValuesFormat);
			AddField("Val_Cost", "Val_Cost", true, DatabaseProperties.ValuesFormat);
			AddField("DetialKey", "Detail key", true);
			AddField("Tr_Notes", "Notes", true);
			AddField("CostwithTR", false);
			AddField("CurrencyRate", "CurrencyRate", false, DatabaseProperties.RateFormat);
			AddField("CnvPrecudre", false);
			AddField("Tr_Days", "Days", false);
			AddField("Tr_Kind", "Kind", false);
			AddField("CrRate", false);
			AddRpButton("Chk", "Chk", Dalratra.Properties.Resources.Pic109).Click += new EventHandler(DueNotePapers_Select_Click);
			AddRpButton("Delay", "Delay", Dalratra.Properties.Resources.Pic120).Click += new EventHandler(DueNotePapers_Delay_Click);
			AddRpButton("PD_Chk", "PD_Check", Dalratra.Properties.Resources.Pic189).Click += new EventHandler(DueNotePapers_Click2);
			// This is the first read of BanksList, so it runs the bank query; the ChangeBank
			// button is added only when at least one bank account was found.
			if (BanksList.Count > 0) AddRpButton("ChangeBank", "Change bank", Dalratra.Properties.Resources.Pic002).Click += new EventHandler(DueNotePapers_ChangeBank_Click);
			AddRpButton("Save", "Save and reload", Dalratra.Classes.ProgramResource.SaveAndReLoad).Click += new EventHandler(DueNotePapers_Click);
			AddRpButton("Return", "Return", Dalratra.Properties.Resources.Pic105).Click += new EventHandler(DueNotePapers_Return_Click);
			// These choice keys are read back through this[...] in GetCheckCnd to build the status
			// filter.
			ChkOptions.AddChoice("Chk1", Translator.Term("Status 1"), false);
			ChkOptions.AddChoice("Chk0", Translator.Term("Commercial papers"), true);
			ChkOptions.AddChoice("ChkBarat", Translator.Term("Barats"), false);
			ChkOptions.AddChoice("ChkNoComm", Translator.Term("Not committed"), false);
			ChkOptions.AddChoice("ChkReturn1", Translator.Term("PD_Check"), true);
			ChkOptions.AddChoice("ChkReturn2", Translator.Term("Not returned"), true);
			eTv.Details.GroupBox.Visible = true;
		}

		private void DueNotePapers_FormReady(object sender, System.EventArgs e)
		{
			GeneralLoad();
		}

		//------------------------ Report Events ------------------------

		private void DueNotePapers_ReportWillBeLoadInThread(object sender, System.EventArgs e)
		{
			// Fills the grid and footer, then writes the header.
			StartLoadReport();
			LoadHead();
		}

		private void LoadHead()
		{
			// Adds the chosen account to header row 0 only when an account filter is set.
			if (SrhAccount.Value.Length > 0) this.AddValueToHeader(0, SrhAccount.LabelText + "  :  " + SrhAccount.Text);
		}

		private void StartLoadReport()
		{
			// CrName holds each footer row's label; currency columns are added by AddValueToTotals
			// as new codes appear in the data.
			if (DbTotals == null) DbTotals = new yDataTable(); else DbTotals.Clear();
			DbTotals.AddColumn("CrName", ProgramLanguage.Term("Currency"), OptionType.Text);

			double Cost = 0, Income = 0;
			UseLatinName = ProgramLanguage.IsSecondLang;
			System.Data.DataTable dt = RpData();
			// On a null table the load stops before OLDLoadedData is reset and before the footer
			// is rebuilt.
			if (dt == null) return;
			if (OLDLoadedData == null) OLDLoadedData = new System.Collections.Generic.List<StringAndTowBool>(); else OLDLoadedData.Clear();
			for (int i = 0; i < dt.Rows.Count; i++)
			{
				iGRow r = eTv.Details.Rows.Add();
				// The ChkReturn1 cell is editable only for Tr_Type 3 with Tr_PapersType 2, the
				// same rows the Barats option selects.
				if (SpFun.CInt(dt.Rows[i]["Tr_Type"]) == 3 && SpFun.CInt(dt.Rows[i]["Tr_PapersType"]) == 2) r.Cells["ChkReturn1"].ReadOnly = iGBool.False;
				// Key carries Tr_UNKey for every action button; Tag holds the load index i, which
				// is also the position in OLDLoadedData.
				r.Key = dt.Rows[i]["Tr_UNKey"].ToString(); r.Tag = i;
				r.Cells["Tr_Date"].Value = dt.Rows[i]["Tr_Date"];
				r.Cells["Tr_Number"].Value = dt.Rows[i]["Tr_Number"];
				if (UseLatinName) r.Cells["Ac_Name"].Value = dt.Rows[i]["Ac_LatinName"];
				if (SpFun.NoText(r.Cells["Ac_Name"].Value)) r.Cells["Ac_Name"].Value = dt.Rows[i]["Ac_Name"];
				r.Cells["Ac_OldCode"].Value = dt.Rows[i]["Ac_OldCode"];
				r.Cells["PD_Date"].Value = dt.Rows[i]["PD_Date"];
				r.Cells["ActPD_Date"].Value = dt.Rows[i]["ActPD_Date"];
				r.Cells["صندوق و بانک"].Value = dt.Rows[i]["صندوق و بانک"];
				r.Cells["ActAC_Code"].Value = dt.Rows[i]["ActAC_Code"];
				r.Cells["PDBC_PersonFullName"].Value = dt.Rows[i]["PDBC_PersonFullName"];
				r.Cells["Bc_Person"].Value = dt.Rows[i]["Bc_Person"];
				r.Cells["Tr_UNKey"].Value = dt.Rows[i]["Tr_UNKey"];
				r.Cells["Tr_SubDoc"].Value = dt.Rows[i]["Tr_SubDoc"];
				r.Cells["LotStNote"].Value = dt.Rows[i]["LotStNote"];
				r.Cells["DetialKey"].Value = dt.Rows[i]["DetialKey"];
				r.Cells["ChkReturn1"].Value = dt.Rows[i]["ChkReturn1"];
				r.Cells["ActPD_OldDate"].Value = dt.Rows[i]["ActPD_OldDate"];
				r.Cells["SourceType"].Value = dt.Rows[i]["SourceType"];
				r.Cells["CrRate"].Value = dt.Rows[i]["CrRate"];

				// When the row's currency is the selected one, the base debit/credit values are
				// shown as they are. Otherwise the second-currency values are divided by NmbRate,
				// e.g. ValInCredit2 500 at rate 250 shows 2.
				if (SpFun.CString(dt.Rows[i]["CrCode"]) == SrhCurrency.Value)
				{
					// The larger side is added to Income, otherwise to Cost; a tie adds the debit
					// to Cost.
					if (SpFun.CNumber(dt.Rows[i]["ValInDebit"]) < SpFun.CNumber(dt.Rows[i]["ValInCredit"])) Income += SpFun.CNumber(dt.Rows[i]["ValInCredit"]); else Cost += SpFun.CNumber(dt.Rows[i]["ValInDebit"]);
					r.Cells["Val_Income"].Value = SpFun.CNumber(dt.Rows[i]["ValInCredit"]);
					r.Cells["Val_Cost"].Value = SpFun.CNumber(dt.Rows[i]["ValInDebit"]);
				}
				else
				{
					if (SpFun.CNumber(dt.Rows[i]["ValInDebit2"]) < SpFun.CNumber(dt.Rows[i]["ValInCredit2"])) Income += SpFun.CNumber(dt.Rows[i]["ValInCredit2"]); else Cost += SpFun.CNumber(dt.Rows[i]["ValInDebit2"]);
					r.Cells["Val_Income"].Value = SpFun.CNumber(dt.Rows[i]["ValInCredit2"]) / this.NmbRate.Value;
					r.Cells["Val_Cost"].Value = SpFun.CNumber(dt.Rows[i]["ValInDebit2"]) / this.NmbRate.Value;
				}

				r.Cells["CostwithTR"].Value = dt.Rows[i]["CrName"];
				r.Cells["Tr_Notes"].Value = dt.Rows[i]["Tr_Notes"];
				// Ratio of second-currency to base amounts. For example, debit2 0 plus credit2 500
				// over debit 0 plus credit 2 gives 250.
				r.Cells["CurrencyRate"].Value = (SpFun.CNumber(dt.Rows[i]["ValInDebit2"]) + SpFun.CNumber(dt.Rows[i]["ValInCredit2"]))/(SpFun.CNumber(dt.Rows[i]["ValInDebit"]) + SpFun.CNumber(dt.Rows[i]["ValInCredit"]));
				r.Cells["CnvPrecudre"].Value = dt.Rows[i]["CnvPrecudre"];
				r.Cells["ACT_CHK"].Value = dt.Rows[i]["ACT_CHK"];
				r.Cells["ChkReturn"].Value = dt.Rows[i]["ChkReturn"];
				r.Cells["Status"].Value = dt.Rows[i]["Tr_Status"];
				r.Cells["BankAccount"].Value = dt.Rows[i]["BankAccount"];
				// Each name in RpFields must exist both as a query column and as a grid column
				// key.
				foreach (string s in RpFields) r.Cells[s].Value = dt.Rows[i][s];


				this.AddValueToTotals(dt.Rows[i]);
				// Keeps ACT_CHK and PD_Chk as loaded, in load order. SaveData reads this list
				// through the load index kept in each grid row's Tag.
				OLDLoadedData.Add(new StringAndTowBool(dt.Rows[i]["Tr_UNKey"].ToString(), SpFun.CBoolean(dt.Rows[i]["ACT_CHK"]), SpFun.CBoolean(dt.Rows[i]["PD_Chk"])));
 

			}

			// Footer rows and columns are created only when missing, with columns 125 wide, and
			// every cell is then overwritten from DbTotals.
			foreach (yDataRow r in DbTotals.Rows)
			{
				if (!eTv.Footer.Rows.KeyExists(r.RowKey))
				{
					iGRow f = eTv.Footer.Rows.Add(); f.Key = r.RowKey;
				}
				foreach (yDataColumn c in DbTotals.Cols)
				{
					if (!eTv.Footer.Cols.KeyExists(c.Key)) eTv.Footer.Cols.Add(c.Key, c.Text, 125);
					eTv.Footer.Cells[r.RowKey, c.Key].Value = r[c.Key];
				}
			}


		}

		/// <summary>
		/// Adds both debit and credit to the cell at the row's CR_UNKey and CrCode. For example,
		/// debit 100 and credit 0 raise that cell from 40 to 140. In the second language a new
		/// row's label is Ac_LatinName, or Ac_Name when the Latin name is null.
		/// </summary>
		private void AddValueToTotals(System.Data.DataRow Dr)
		{
			string colkey = SpFun.CString(Dr["CrCode"]);
			string rwKey = SpFun.CString(Dr["CR_UNKey"]);
			if (!DbTotals.ColumnExist(colkey)) DbTotals.AddColumn(colkey, SpFun.CString(Dr["CrName"]), OptionType.Text);
			if (!DbTotals.RowExist(rwKey))
			{
				DbTotals.AddRow(rwKey);
				DbTotals[rwKey, "CrName"] = ProgramLanguage.IsSecondLang ? SpFun.CString(SpFun.IsNull(Dr["Ac_LatinName"], Dr["Ac_Name"])) : SpFun.CString(Dr["Ac_Name"]);
			}
			DbTotals[rwKey, colkey] = SpFun.CNumber(DbTotals[rwKey, colkey]) + SpFun.CNumber(Dr["ValInDebit"]) + SpFun.CNumber(Dr["ValInCredit"]); 
		}

		//-------------------------- Load Data --------------------------

		private string MyCondition
		{
			get
			{
				// Each non-empty part is wrapped and joined with AND. The first part has no AND
				// prefix, and the whole result gets " WHERE " only when something was added.
				string MyC = "";
				string STR = DateCondition; if (STR.Length > 0) MyC = "(" + STR + ")";
				STR = GetCheckCnd(); if (STR.Length > 0) { if (MyC.Length > 0) MyC += " AND (" + STR + ")"; else MyC = "(" + STR + ")"; }
				STR = LocalSourceCondition("Tr_SourceType"); if (STR.Length > 0) { if (MyC.Length > 0) MyC += " AND (" + STR + ")"; else MyC = "(" + STR + ")"; }

				if (SrhAccount.Value.Length > 0) { if (MyC.Length > 0) MyC += " AND (" + DatabaseValues.AccountCondition(SrhAccount.Value, "LOT1") + ")"; else MyC = "(" + DatabaseValues.AccountCondition(SrhAccount.Value, "LOT1") + ")"; }
				if (SrhMainCost.Value.Length > 0) { if (MyC.Length > 0) MyC += " AND [Bc_MainCode] LIKE '" + SrhMainCost.Value.Replace("'", "''") + "%'"; else MyC = "[Bc_MainCode] LIKE '" + SrhMainCost.Value.Replace("'", "''") + "%'"; }
				if (!SrhCoAccount.IsEmpty) { if (MyC.Length > 0) MyC += " AND (" + DatabaseValues.AccountCondition(SrhCoAccount.Value, "LOT2") + ")"; else MyC = "(" + DatabaseValues.AccountCondition(SrhCoAccount.Value, "LOT2") + ")"; }

				// A DateValue of 0 or less means that bound is unset.
				if (this.eDFromEdit.DateValue > 0) { if (MyC.Length > 0) MyC += " AND (Tr_date >= " + eDFromEdit.DateValue.ToString() + ")"; else MyC = "(Tr_date >= " + eDFromEdit.DateValue.ToString() + ")"; }
				// The upper bound also lets PD_CHK = 1 rows through, whatever their Tr_date.
				if (this.eDToEdit.DateValue > 0) { if (MyC.Length > 0) MyC += " AND (Tr_date <= " + eDToEdit.DateValue.ToString() + " OR PD_CHK =1)"; else MyC = "(Tr_date <= " + eDToEdit.DateValue.ToString() + " OR PD_CHK =1)"; }

				if (MyC.Length > 0) MyC = " WHERE " + MyC;
				return MyC;
			}
		}

		/// <summary>
		/// Status options are OR-ed into STR. A return filter goes into STR2 only when exactly one
		/// of ChkReturn1/ChkReturn2 is ticked; with both or neither, returns are not filtered.
		/// </summary>
		private string GetCheckCnd()
		{
			string STR = "";
			string STR2 = "";
			if (this["Chk1"]) STR = "Tr_Status =1";
			if (this["Chk0"])
			{
				if (!SpFun.NoText(STR)) STR += " or ";
				STR += "Tr_Status < 3 and Tr_Status > 0 and (Tr_Type = 3 and Tr_PapersType in (0,1))";
			}
			if (this["ChkBarat"])
			{
				if (!SpFun.NoText(STR)) STR += " or ";
				STR += "Tr_Status < 3 and Tr_Status > 0 and (Tr_Type = 3 and Tr_PapersType in (2))";
			}
			if (this["ChkNoComm"])
			{
				if (!SpFun.NoText(STR)) STR += " or ";
				STR += "(Tr_Type = 1 or (Tr_Type = 3 and Tr_PapersType in (0,1,2)) or ((Tr_Type = 4 or Tr_Type = 5) and Tr_PapersType in (1,2,3))) and Tr_Status = 0";
			}

			if (!(this["ChkReturn1"] == this["ChkReturn2"]))
			{
				if (this["ChkReturn1"]) STR2 = "ChkReturn = 1 "; else STR2 = "ChkReturn = 0 ";
			}

			string STR3 = "";
			// If only one part has text, it is wrapped alone; if both do, they are joined with
			// AND; if neither does, the result is empty. Example: Chk0 alone with both return
			// options ticked gives "(Tr_Status < 3 ... )".
			if (!(SpFun.NoText(STR) == SpFun.NoText(STR2)))
				STR3 = "(" + STR + STR2 + ")";
			else if (!SpFun.NoText(STR)) STR3 = "(" + STR + ") AND (" + STR2 + ")";
			return STR3;
		}

		private string MyStatement
		{
			get
			{
				// The inner query is wrapped as DueNotes so MyCondition can filter its joined and
				// computed columns. ValInCredit2 is Tr_Val when the currency matches, otherwise
				// Tr_BaseVal times NmbRate written with up to ten invariant decimals.
				string TTT = "SELECT * FROM (SELECT Tr.*, Ac.Ac_Name, Ac.Ac_LatinName, Ac.Ac_OldCode, Cr.CrName, Cr.CrCode, (CASE WHEN ('" + SpFun.CString(SrhCurrency.Value).Replace("'", "''") + "') = Cr.CrCode THEN Tr.Tr_Val ELSE Tr.Tr_BaseVal * (" + NmbRate.Value.ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture) + ") END) AS ValInCredit2, " +
					 "(CASE Tr.Tr_Status WHEN 1 THEN N'" + Term("Chk1") + "' WHEN 2 THEN N'" + Term("Chk2") + "' ELSE N'' END) AS StatusText, " +
					 "(CASE WHEN Tr.ACT_CHK = 1 THEN N'" + Term("ACT_CHK") + "' ELSE N'' END) AS ActText, " +
					 "(CASE WHEN Tr.PD_CHK = 1 THEN N'" + Term("PD_Chk") + "' ELSE N'' END) AS PDText " +
					 "FROM Table_013_Total AS Tr LEFT JOIN Table_033_Accounts AS Ac ON Tr.Ac_Code = Ac.Ac_Code LEFT JOIN Table_022_Currency AS Cr ON Tr.Tr_Currency = Cr.CrUKey) AS DueNotes" + MyCondition;
				return TTT;
			}
		}
		private System.Data.DataTable RpData()
		{
			return SpFun.GetTable(MyStatement, DataAccessingType.Report);
		}

		#region Save Data

		private void SaveData()
		{
			string STR = "", STR2 = "";
			// The prompt defaults to today's date, and an empty answer falls back to TodayValue.
			StringAndBool res = SpFun.InpuBox("Payment date", "", DateTime.Now.Date.ToString("yyyy/MM/dd"), Dalratra.Forms.Tools.Messages.ValueType.Date);
			if (!res.BoolValue) return;
			if (SpFun.NoText(res.StringValue)) res.StringValue = SpFun.TodayValue().ToString();

			foreach (int i in CheckedRows())
			{
				// Only checked rows with ChkReturn ticked are written; the other checked rows just
				// show a message.
				if (SpFun.CBoolean(eTv.Details.Cells[i, "ChkReturn"].Value))
				{
					eTv.Details.Cells[i, "ACT_CHK"].Value = true;
					StringAndTowBool Loaded = this.OLDLoadedData[(int)eTv.Details.Rows[i].Tag];
					// ACT_CHK has just been set, so a row is written only when its ACT_CHK or
					// PD_Chk now differs from the flags recorded at load time.
					if (Loaded.Bool1 != SpFun.CBoolean(this.eTv.Details.Cells[i, "ACT_CHK"].Value) || Loaded.Bool2 != SpFun.CBoolean(this.eTv.Details.Cells[i, "PD_Chk"].Value))
					{
						STR = "";
						// ChkReturn1 ticked gives status 132 and stamps ActPD_Date with today;
						// otherwise the status is 131.
						if (SpFun.CBoolean(eTv.Details.Cells[i, "ChkReturn1"].Value)) STR = " , Tr_Status =132 , ActPD_Date =" + SpFun.TodayValue().ToString() + ""; else STR = " , Tr_Status =131";
						if (SpFun.CNumber(eTv.Details.Cells[i, "ACT_CHK"].Value) > 0)
						{
							// A row whose due date is later than the entered payment date is
							// skipped with a message; STR2 is left unchanged for it.
							if ((SpFun.GetDateValue(eTv.Details.Cells[i, "Tr_Date"].Value)) > (SpFun.CNumber(res.StringValue)))
							{
								SpFun.MsgBox("زمان سند دستور پرداخت مختل می باشد.");
								continue;
							}
							DataFunctions.ExcuteThis("update table_013_total set Tr_AllowedDate = " + SpFun.CNumber(res.StringValue).ToString(System.Globalization.CultureInfo.InvariantCulture) + STR + " Where Tr_UNKey=" + SpFun.CString(eTv.Details.Rows[i].Key) + ";");
                        }
						else DataFunctions.ExcuteThis("Update table_013_total set Tr_AllowedDate = 0" + STR + " Where Tr_UNKey=" + SpFun.CString(eTv.Details.Rows[i].Key) + ";");

						// STR2 holds the last written key, so CheckBondEntry runs for each written
						// row when the next written row comes; the line after the loop covers the
						// final one.
						if (!SpFun.IsEqualString(STR2, eTv.Details.Rows[i].Key))
						{
							if (!SpFun.NoText(STR2)) DatabaseValues.CheckBondEntry(SpFun.GetString("Select Tr_Number from Table_013_Total Where Tr_Ukey=" + STR2 + ";", DataAccessingType.SqlServer));
						}
						STR2 = SpFun.CString(eTv.Details.Rows[i].Key);

					}
				}
				else
				{
					SpFun.MsgBox("زمان سند دستور پرداخت مختل می باشد.");
				}
			}
			if (!SpFun.NoText(STR2)) DatabaseValues.CheckBondEntry(SpFun.GetString("Select Tr_Number from Table_013_Total Where Tr_Ukey=" + STR2 + ";", DataAccessingType.SqlServer));
		}
		#endregion

		private void DueNotePapers_Shown(object sender, EventArgs e)
		{
			// Unlocks the whole grid, then adds the checkbox columns. Chk and PD_Chk stay
			// read-only and are set by code; ACT_CHK and ChkReturn can be edited.
			eTv.Details.ReadOnly = false;
			for (int i = 0; i < eTv.Details.Cols.Count; i++) eTv.Details.Cols[i].CellStyle.ReadOnly = iGBool.False;
			ControlsLibraries.AddCheckBokToeGrid(eTv.Details, "Chk", "Chk").CellStyle.ReadOnly = iGBool.True;
			eTv.Details.Cols["Chk"].Move(1);
			ControlsLibraries.AddCheckBokToeGrid(eTv.Details, "ACT_CHK", "ACT_CHK").CellStyle.ReadOnly = iGBool.False;
			ControlsLibraries.AddCheckBokToeGrid(eTv.Details, "PD_Chk", "PD_Check").CellStyle.ReadOnly = iGBool.True;
			ControlsLibraries.AddCheckBokToeGrid(eTv.Details, "ChkReturn", "CHESKOKHI").CellStyle.ReadOnly = iGBool.False;
			this.EDToDate.Value = DateTime.Now.Date;
			// The footer is cleared before this first load so StartLoadReport rebuilds its rows
			// and columns from scratch.
			eTv.Footer.Cols.Clear();
			eTv.Footer.Rows.Clear();
			StartLoadReport();
			LoadHead();
			eTv.Footer.LoadStyle();
			eTv.Footer.SetColsWidth();
			eTv.Footer.Height = 65;
		}

		private void DueNotePapers_ReportWillBeView(object sender, EventArgs e)
		{
		}
	}
}
