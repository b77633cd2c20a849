/*
 * Shows an always-on-top panel of details for one card chosen elsewhere in the program: an
 * account, item, agent, store, branch, project, cost center, item group or variable unit. Callers
 * use one of the two public ShowInfo overloads, which only record the request and restart a timer.
 * When the timer fires, the matching iShowInfo clears the grid and dispatches by card type to a
 * Load method. Each Load method reads the card's row and walks the user's ordered list of field
 * keys, loaded once in PrepareThis from the InfoForm table, adding one translated label and value
 * row per key through AddInfo and AddInfoText. Several item keys also read the current row of the
 * Gr grid and controls on the program's last active form, so results depend on what that form
 * shows when the timer fires. On the ICardType path, user functions from UserFunctions are then
 * run and appended as extra rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.ForProgram;
using Dalratra.Controls.Forms;
using Dalratra.Controls.VSControls;
using Dalratra.Forms.Tools.RelatedForms;

namespace Dalratra.Forms.Tools
{
	/// <summary>
	/// Derives from XtrForm, whose members such as Term, Errp, MnCostomize and UseMyContextMenu are
	/// used here but not declared in this class. The per-type field lists are filled once on Load,
	/// and every later lookup reads them.
	/// </summary>
	public class InformationsForm : XtrForm
	{
		/// <summary>
		/// Last payment of the current account or agent, cached so that the XBAL and YBAL keys
		/// share one database lookup. LoadAccount and LoadAgents reset it to null for each card, so
		/// a previous card's payment is never reused.
		/// </summary>
		StringDateAndDouble? LstAc = null;
		/// <summary>
		/// Ordered field keys to show for items, and the grid's rows follow this order. Each list
		/// below plays the same role for its card type and is filled by LoadInfoDetails.
		/// </summary>
		public List<string> ItemsInfo = new List<string>();
		public List<string> AccountsInfo = new List<string>();
		public List<string> AgentsInfo = new List<string>();
		public List<string> CostCentersInfo = new List<string>();
		public List<string> GroupsInfo = new List<string>();
		public List<string> StoresInfo = new List<string>();
		public List<string> BranchesInfo = new List<string>();
		public List<string> ProjectsInfo = new List<string>();
		public List<string> VariableUnitsInfo = new List<string>();
		public List<string> ClosingAccountsInfo = new List<string>();
		/// <summary>
		/// Chooses which pending request Tmr_Tick replays: 0 for the ICardType overload, 1 for the
		/// SearchControlType overload. Whichever ShowInfo ran last wins.
		/// </summary>
		int FindType = 0;
		/// <summary>
		/// Request data saved by ShowInfo and read back when the timer fires. Each call overwrites
		/// them, so only the latest request survives.
		/// </summary>
		SearchControlType _lastCrdTp = SearchControlType.None;
		string _lastCardID = "";
		/// <summary>
		/// Debounce timer, created on the first request in StartSearch and reused afterwards.
		/// </summary>
		Timer Tmr = null;
		/// <summary>
		/// Card type of the last ICardType request. LoadItem and LoadAgents also use it for their
		/// ViewBalance checks, whichever overload started the lookup.
		/// </summary>
		ICardType InfoCardType = ICardType.None;

		private System.ComponentModel.IContainer components = null;
		/// <summary>
		/// Horizontal split: Panel1 holds the Tv grid and Panel2 holds the Img picture, which stays
		/// collapsed unless a card image is shown.
		/// </summary>
		private ObdavoSplitContainer Sp;
		/// <summary>
		/// Read-only two-column grid of label (Tf) and value (Vw) rows; the columns are added in
		/// PrepareThis.
		/// </summary>
		private EGrid Tv;
		private EvteRio.Windows.iGridLib.iGCellStyle eGrid1DefaultCellStyle;
		private EvteRio.Windows.iGridLib.iGColHdrStyle eGrid1DefaultColHdrStyle;
		private EvteRio.Windows.iGridLib.iGCellStyle eGrid1RowTextColCellStyle;
		private PictureBox Img;

		/// <summary>
		/// Debounces lookups. Each call restarts the timer, so a burst of requests within one
		/// interval yields a single lookup for the last one. The interval is the general setting
		/// TimerSearchInPriceIntervals times ten milliseconds, read only when the timer is created.
		/// A setting of 0 becomes 100, giving 1000 ms, and a setting of 30 gives 300 ms.
		/// </summary>
		void StartSearch()
		{
			if (Tmr == null)
			{
				Tmr = new Timer();
				double Num = DatabaseProperties.GeneralProperties.GetNumber("TimerSearchInPriceIntervals");
				if (Num == 0) Num = 100;

				Tmr.Interval = (int)(Num * 10);
				Tmr.Tick += new EventHandler(Tmr_Tick);
			}
			// Stop before Start resets the countdown. Calling Start alone on a running Windows
			// Forms timer would not restart it.
			Tmr.Stop();
			Tmr.Start();
		}

		/// <summary>
		/// Fires once per burst, because the timer is stopped before any work so it stays idle
		/// until the next ShowInfo. The lookup is skipped when this form is hidden or
		/// Program.FrmInfo has no window handle yet, and the skipped request is not retried.
		/// </summary>
		void Tmr_Tick(object sender, EventArgs e)
		{
			Tmr.Stop();
			if (!Visible || !Program.FrmInfo.IsHandleCreated) return;
			// Replays the last request through the overload that matches the ShowInfo that
			// recorded it.
			switch (FindType)
			{
				case 0:
					{
						iShowInfo(_lastCardID, InfoCardType);
						break;
					}
				case 1:
					{
						iShowInfo(_lastCardID, _lastCrdTp);
						break;
					}
			}
		}

		/// <summary>
		/// Entry point for search controls. It records the request and hands the work to the timer,
		/// so it returns at once and does no database access itself.
		/// </summary>
		public void ShowInfo(string CardID, SearchControlType CrdTp)
		{
			_lastCrdTp = CrdTp;
			_lastCardID = CardID;
			FindType = 1;
			StartSearch();
		}

		/// <summary>
		/// Loads the card for a search-control request. Unlike the ICardType overload, it checks no
		/// browse permission and runs no custom functions.
		/// </summary>
		void iShowInfo(string CardID, SearchControlType CrdTp)
		{
			// Called before any early return, so it runs even for a null or short ID.
			Statics.SetInfoWillShow();
			// A null ID leaves the grid, picture and image pane untouched.
			if (CardID == null) return;
			// Collapses the image pane first; only an IMG key with a non-null picture reopens it,
			// through SetImg.
			Sp.Panel2Collapsed = true;
			// IDs shorter than 20 characters return here after the pane is collapsed but before
			// the grid is cleared, so the previous card's rows stay visible.
			if (CardID.Length < 20) return;

			Tv.Rows.Clear();
			Img.Image = null;
			if (CardID.Length > 0)
			{
				// Card types without a case below leave the grid empty.
				switch (CrdTp)
				{
					case SearchControlType.VariableUnits:
						{
							LoadVariableUnit(CardID);
							break;
						}
					case SearchControlType.Accounts:
						{
							LoadAccount(CardID);
							break;
						}
					case SearchControlType.Items:
						{
							LoadItem(CardID);
							break;
						}
					case SearchControlType.Agents:
						{
							LoadAgents(CardID);
							break;
						}
					case SearchControlType.Branches:
						{
							LoadBranches(CardID);
							break;
						}
					case SearchControlType.CostCenters:
						{
							LoadCostCenters(CardID);
							break;
						}
					case SearchControlType.Groups:
						{
							LoadGroups(CardID);
							break;
						}
					case SearchControlType.Projects:
						{
							LoadProjects(CardID);
							break;
						}
					case SearchControlType.Stors:
						{
							LoadStores(CardID);
							break;
						}
				}
			}
		}

		/// <summary>
		/// Entry point for callers that know the card's ICardType, including the Shown handler.
		/// Like the other overload, it only records the request and restarts the timer.
		/// </summary>
		public void ShowInfo(string CardID, ICardType CrdTp)
		{
			InfoCardType = CrdTp;
			_lastCardID = CardID;
			FindType = 0;
			StartSearch();
		}

		/// <summary>
		/// Loads the card for an ICardType request. It applies the same null and length guards as
		/// the other overload, then a BrowsePosted permission check, then the matching Load method,
		/// and finally the user's custom functions for that type.
		/// </summary>
		void iShowInfo(string CardID, ICardType CrdTp)
		{
			Statics.SetInfoWillShow();
			if (CardID == null) return;
			Sp.Panel2Collapsed = true;
			if (CardID.Length < 20) return;

			// Clears only when rows exist; the search-control overload clears unconditionally.
			if (Tv.Rows.Count > 0) Tv.Rows.Clear();
			Img.Image = null;
			// Without BrowsePosted permission, the grid stays empty and no custom functions run.
			if (!DatabaseValues.AllowAction(PermissionsCommand.BrowsePosted, CardID, CrdTp)) return;
			if (CardID.Length > 0)
			{
				// All account variants go to LoadAccount, and the Normal variants of branches,
				// cost centers and projects share their base loader. Types with no case, such as
				// AllAgents, load nothing here but still reach ShowCustomValues.
				switch (CrdTp)
				{
					case ICardType.MainAccounts:
					case ICardType.NormalAccounts:
					case ICardType.AllAccounts:
						{
							LoadAccount(CardID);
							break;
						}
					case ICardType.VariableUnits:
						{
							LoadVariableUnit(CardID);
							break;
						}
					case ICardType.Items:
						{
							LoadItem(CardID);
							break;
						}
					case ICardType.AgentsCards:
						{
							LoadAgents(CardID);
							break;
						}
					case ICardType.Branches:
					case ICardType.BranchesNormal:
						{
							LoadBranches(CardID);
							break;
						}
					case ICardType.CostCenters:
					case ICardType.CostCentersNormal:
						{
							LoadCostCenters(CardID);
							break;
						}
					case ICardType.ItemsGroups:
						LoadGroups(CardID);
						break;
					case ICardType.Projects:
					case ICardType.ProjectsNormal:
						{
							LoadProjects(CardID);
							break;
						}
					case ICardType.Stores:
						{
							LoadStores(CardID);
							break;
						}
				}
				// Runs after the type's loader, so custom rows always follow the built-in ones,
				// even when a loader returned early on a denied balance.
				ShowCustomValues(CardID, CrdTp);
			}
		}

		/// <summary>
		/// Escapes a value for use inside a single-quoted SQL literal by doubling each single
		/// quote; null becomes an empty string. For example, O'Neil becomes O''Neil.
		/// </summary>
		string SqlStr(string Vl)
		{
			return Vl == null ? "" : Vl.Replace("'", "''");
		}

		/// <summary>
		/// Runs each user function registered for this card type and adds its result as a row
		/// labelled with the function's ID. Main and normal accounts share the AllAccounts
		/// functions, and AllAgents shares the AgentsCards ones, so one definition covers each
		/// family.
		/// </summary>
		void ShowCustomValues(string CardID, ICardType CrdTp)
		{
			switch (CrdTp)
			{
				case ICardType.MainAccounts:
				case ICardType.NormalAccounts:
					CrdTp = ICardType.AllAccounts;
					break;
				case ICardType.AllAgents:
					CrdTp = ICardType.AgentsCards;
					break;
			}
			// The enum's integer value is matched against the Tp column loaded from UserFunctions.
			int Tp = (int)CrdTp;
			List<TowStringsAndInt> Re = GetCustomValuesFor(Tp);
			foreach (TowStringsAndInt Rw in Re)
			{
				// Functions with empty text are skipped.
				if (!Rw.Value2.NoText())
				{
					// StatementsTools.Replace puts the quoted, escaped card ID in place of the
					// C2VAL placeholder, so a card X'Y is inserted as 'X''Y'.
					string SqlValue = Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.Replace(Rw.Value2, "C2VAL", "'" + SqlStr(CardID) + "'");
					// The check ignores case and surrounding spaces, so " SELECT 1" is kept as it
					// is, while "Sum(x) From T" becomes "select Sum(x) From T".
					if (!SqlValue.ToLowerInvariant().Trim().StartsWith("select"))
						SqlValue = "select " + SqlValue;
					// The statement's result comes from the GetString extension. Passing false
					// keeps the function ID as the label, untranslated.
					AddInfo(Rw.Value1, SqlValue.GetString(), false);
				}
			}
		}
		/// <summary>
		/// All user functions with Tp above zero, filled by AddCustomFunctions during Load. It is
		/// null until then, so GetCustomValuesFor depends on Load having run.
		/// </summary>
		List<TowStringsAndInt> Fncts;
		/// <summary>
		/// Returns new copies of the functions whose Number equals Tp, in the Id order they were
		/// loaded, or an empty list when none match.
		/// </summary>
		List<TowStringsAndInt> GetCustomValuesFor(int Tp)
		{
			List<TowStringsAndInt> L = new List<TowStringsAndInt>();
			foreach (TowStringsAndInt Rw in Fncts)
			{
				if (Rw.Number == Tp) L.Add(new TowStringsAndInt(Rw.Value1, Rw.Value2, Rw.Number));
			}
			return L;
		}
		/// <summary>
		/// Shows an account card from ACCT, where CardTp holds the account ID. Nothing is added
		/// when no row matches. Otherwise each key in AccountsInfo adds at most one row, and
		/// unknown keys are ignored.
		/// </summary>
		void LoadAccount(string CardTp)
		{
			DataTable T = SpFun.GetTable("Select * From [ACCT] Where [ACCT]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				LstAc = null;
				for (int Li = 0; Li < AccountsInfo.Count; Li++)
				{
					switch (AccountsInfo[Li])
					{
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["ACNM"].CString());
								break;
							}
						case "XBAL":
							{
								// Whichever of XBAL or YBAL runs first fetches the last payment,
								// and the other reuses it.
								if (!LstAc.HasValue) LstAc = DatabaseValues.GetAccountLastPayment(CardTp);
								// A payment whose OLE Automation date value is 5 or less is shown
								// as an empty cell instead of a date.
								if (LstAc.Value.Date.ToOADate() > 5)
									AddInfo("LastPayment", LstAc.Value.Date.ToString(DatabaseProperties.ShortDateFormat));
								else
									AddInfo("LastPayment", "");
								break;
							}
						case "YBAL":
							{
								if (!LstAc.HasValue) LstAc = DatabaseValues.GetAccountLastPayment(CardTp);
								if (LstAc.Value.Date.ToOADate() > 5)
									AddInfo("LastPaymentValue", LstAc.Value.Double.ToString(DatabaseProperties.ValuesFormat));
								else
									AddInfo("LastPaymentValue", "");
								break;
							}
						case "ITCD":
							{
								AddInfo("Code", T.Rows[0]["ITCD"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("ACNB", T.Rows[0]["ACNB"].CString());
								break;
							}
						case "IMG":
							{
								this.SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
						case "Balance":
							{
								// This is a return, not a break, so a denied ViewBalance also
								// drops every field listed after Balance for this card.
								// A search-control request checks against all accounts, and an
								// ICardType request against the type it set.
								if (!DatabaseValues.AllowAction(PermissionsCommand.ViewBalance, CardTp, FindType == 1 ? ICardType.AllAccounts : InfoCardType)) return;
								// The balance row appears only when AllowShowCardBalance allows it
								// for this account, and it is given in the default currency. When
								// the check fails, the key adds no row and later keys still run.
								if (DatabaseValues.AllowShowCardBalance(ICardType.NormalAccounts, CardTp))
									AddInfo("Balance", DatabaseValues.AccountBalance(CardTp, DatabaseProperties.DefaultCurrency, 1, 0, 0, false).ToString(DatabaseProperties.ValuesFormat));
								break;
							}
						case "AGID":
							{
								// Matches the account ID against AGNN in AGNTS, so a value appears
								// only when an agent record is keyed by this account's ID.
								AddInfo("AgentQualification", SpFun.GetString("Select AGRD From [AGNTS] Where [AGNN]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "LPMV":
							{
								// LPMV matches the account ID against BLNO in BILLS and LPUV
								// against CSNO; both show PCUW formatted as a value.
								AddInfo("LastPriceBuy", SpFun.GetNumber("Select PCUW From [BILLS] Where [BLNO]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat));
								break;
							}
						case "LPUV":
							{
								AddInfo("LastPriceSell", SpFun.GetNumber("Select PCUW From [BILLS] Where [CSNO]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat));
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Shows a variable unit from VRUS. Here Balance and BAL2 to BAL7 are quantities of this
		/// unit, unlike the same keys in LoadItem, so a key's meaning depends on the card type.
		/// Each quantity key lists detail rows, and all except BAL3 and BAL5 end with a Balance
		/// total row.
		/// </summary>
		void LoadVariableUnit(string CardTp)
		{
			double bal = 0;
			TBReader T = SpFun.GetTBReader("Select * From [VRUS] Where [VRU]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Read())
			{
				for (int Li = 0; Li < VariableUnitsInfo.Count; Li++)
				{
					switch (VariableUnitsInfo[Li])
					{
						case "VRUC":
							{
								AddInfo("VRUC", T.GetString("VRUC"));
								break;
							}
						case "ITCD":
							{
								AddInfo("Code", T.GetString("DES"));
								break;
							}
						case "ACNM":
							{
								AddInfo("ACNM", T.GetString("VRUNM"));
								break;
							}
						case "ACNB":
							{
								AddInfo("ACNB", T.GetString("ACNB"));
								break;
							}
						case "Amount":
							{
								// Amount and PINF8 need Statics.TempKeyForInformations to hold
								// text and otherwise add nothing. They differ only in the last
								// flag passed to VariableUnitBalance and share the Amount label.
								if (!Statics.TempKeyForInformations.NoText())
									AddInfoText(ProgramLanguage.Term("Amount"), DatabaseValues.VariableUnitBalance(CardTp, Statics.TempKeyForInformations, "", 0, false).
										ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "PINF8":
							{
								if (!Statics.TempKeyForInformations.NoText())
									AddInfoText(ProgramLanguage.Term("Amount"), DatabaseValues.VariableUnitBalance(CardTp, Statics.TempKeyForInformations, "", 0, true).
										ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "Balance":
							{
								// bal is reset for each key, so the Balance and BAL2 totals never
								// mix. Each reader row adds one line labelled from its Nm and Unt
								// columns, with column 0 as the quantity. For rows of 3 and 4.5
								// the total row shows 7.5.
								bal = 0;
								using (TBReader TR = DatabaseValues.VariableBalances(CardTp, false))
								{
									while (TR.Read())
									{
										bal += TR[0].CNumber();
										AddInfoText(TR["Nm"].CString() + " " + TR["Unt"].CString(), TR[0].CNumber().
											ToString(DatabaseProperties.QuantityFormat));
									}
								}
								AddInfo("Balance", bal.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "BAL2":
							{
								bal = 0;
								// Same as Balance, but with true as the second argument to
								// VariableBalances.
								using (TBReader TR = DatabaseValues.VariableBalances(CardTp, true))
								{
									while (TR.Read())
									{
										bal += TR[0].CNumber();
										AddInfoText(TR["Nm"].CString() + " " + TR["Unt"].CString(), TR[0].CNumber().
											ToString(DatabaseProperties.QuantityFormat));
									}
								}
								AddInfo("Balance", bal.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "BAL3":
							{
								bal = 0;
								// The rules come from GetGeneralItemsRules for this card, and a
								// null reader lists nothing. Across the BAL keys, BAL4 and BAL6
								// pass null rules, BAL6 and BAL7 pass true for both flags, and
								// BAL3 and BAL5 add per-item rows only.
								using (TBReader TR = DatabaseValues.VariableUnitQuantitiesByRules(CardTp, false, false, DataEntry.Warehouses.RelatedTools.BillStaticTools.GetGeneralItemsRules(CardTp, true)))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											AddInfoText(TR.GetString("ItemID") + " " + Translator.Term("Amount"), TR["Balance"].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								break;
							}
						case "BAL4":
							{
								bal = 0;
								using (TBReader TR = DatabaseValues.VariableUnitQuantitiesByRules(CardTp, false, true, null))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											bal += TR.GetDouble("Balance");
											AddInfoText(TR.GetString("ItemID"), TR["Balance"].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								AddInfo("Balance", bal.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "BAL5":
							{
								bal = 0;
								using (TBReader TR = DatabaseValues.VariableUnitQuantitiesByRules(CardTp, true, false, DataEntry.Warehouses.RelatedTools.BillStaticTools.GetGeneralItemsRules(CardTp, true)))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											bal += TR.GetDouble("Balance");
											AddInfoText(TR.GetString("ItemID") + " " + Translator.Term("Amount"), TR["Balance"].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								break;
							}
						case "BAL6":
							{
								bal = 0;
								using (TBReader TR = DatabaseValues.VariableUnitQuantitiesByRules(CardTp, true, true, null))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											bal += TR.GetDouble("Balance");
											AddInfoText(TR.GetString("ItemID"), TR["Balance"].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								AddInfo("Balance", bal.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "BAL7":
							{
								bal = 0;
								using (TBReader TR = DatabaseValues.VariableUnitQuantitiesByRules(CardTp, true, true, DataEntry.Warehouses.RelatedTools.BillStaticTools.GetGeneralItemsRules(CardTp, true)))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											bal += TR.GetDouble("Balance");
											AddInfoText(TR.GetString("ItemID"), TR["Balance"].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								AddInfo("Balance", bal.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Reads column Fld at the current row of the grid named GrName on the program's last
		/// active form. Returns null when that control is not an XtrEnterDataGrid, has no current
		/// cell or lacks the column. Callers convert the result with CString or CInt.
		/// </summary>
		object GetVaueFromGrid(string GrName, string Fld)
		{
			Control Mth2 = SpFun.FindControl(GrName, Program.MainForm.LastActiveForm);
			if (Mth2 is XtrEnterDataGrid)
			{
				var TD = (XtrEnterDataGrid)Mth2;
				if (TD.CurCell == null) return null;
				if (TD.Cols.KeyExists(Fld))
				{
					return TD[Fld, TD.CurCell.RowIndex];
				}
			}
			return null;
		}
		/// <summary>
		/// Cached currency suffix; an empty string means it has not been fetched yet.
		/// </summary>
		string _crSName = "";
		/// <summary>
		/// Shorter overloads forward to the three-argument form with empty or given values.
		/// </summary>
		string CurrencyShort(string Im)
		{
			return CurrencyShort(Im, "", 0);
		}

		string CurrencyShort(string im, int tp)
		{
			return CurrencyShort(im, "", tp);
		}
		/// <summary>
		/// Every overload returns the same cached suffix whatever item, unit or price type is
		/// passed. On first use it reads CrSName from the first row of Curr through the active
		/// connection and prefixes a space, so the result can be appended to a formatted number.
		/// Even an empty name is cached as a single space and never queried again.
		/// </summary>
		string CurrencyShort(string im, string Vu, int tp)
		{
			if (_crSName == "")
			{
				_crSName = " " + SpFun.GetString("Select Top 1 [CrSName] From [Curr]", DataAccessingType.ActiveCon);
			}
			return _crSName;
		}

		/// <summary>
		/// Shows an item from ITEMS. Besides the card row, it reads context from the last active
		/// form: the unit ID and unit number in the current row of its Gr grid, and, for some keys,
		/// its Card1, Date1, Store1 and DESC controls. So the same item can show different values
		/// depending on which form and row are active. Many price keys are hidden when the user's
		/// security level for that price type is 0 or less.
		/// </summary>
		void LoadItem(string CardTp)
		{
			EvteRio.Windows.iGridLib.iGRow rw;
			// Customer set by PINF1 or QTT14. It is declared once per call, so a customer found
			// for PINF1 is still used by QTT14 if Card1 is not found there.
			string Cr = "";
			DataTable T = SpFun.GetTable("Select * From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			// Unit context from the Gr grid's current row. The Balance key may clear IVRUV, and
			// that cleared value then applies to every later key in this call.
			string IVRUV = GetVaueFromGrid("Gr", "ItemVRU").CString();
			int Un = GetVaueFromGrid("Gr", "ItemNmUn").CInt();
			double bal;
			if (T.Rows.Count > 0)
			{
				for (int Li = 0; Li < ItemsInfo.Count; Li++)
				{
					switch (ItemsInfo[Li])
					{
						case "ITCD":
							{
								AddInfo("Code", T.Rows[0]["ITCD"].CString());
								break;
							}
						case "PINF1":
							{
								// The customer is taken from Card1 only when the no-tax customer
								// price level allows it. The row itself depends on the
								// last-customer-price level, so the price may be looked up with an
								// empty customer.
								if (DatabaseValues.SecurityLevelForPrice(PriceType.CustomerPriceWithoutTax) > 0)
								{
									var C = (Control)Program.MainForm.LastActiveForm;
									if (C is XtrForm)
									{
										Control Mth = SpFun.FindControlBySaveInField("Card1", Program.MainForm.LastActiveForm);
										if (Mth != null)
											Cr = SpFun.CrValue(Mth, "", true);
									}
								}
								if (DatabaseValues.SecurityLevelForPrice(PriceType.LastCostomerPrice) > 0)
									AddInfo(Translator.Term("CustomerCustomerPrice") + " " + Term("CustomerPriceWithoutTax"),
										   DatabaseValues.ItemPrice(CardTp, Cr, 1, PriceType.LastCostomerPrice, "", 0).
									ToString(DatabaseProperties.ValuesFormat));
								break;
							}
						case "ItemNmUn1":
							{
								AddInfo("SubUnitFactor", T.Rows[0]["ItemNmUn1"].CString());
								break;
							}
						case "ItemNmUn2":
							{
								AddInfo("ThirdUnitFactor", T.Rows[0]["ItemNmUn2"].CString());
								break;
							}
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["ItemType"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("ItemDetail", T.Rows[0]["ItemDetail"].CString());
								break;
							}
						case "IMG":
							{
								SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
						case "PCLF":
							{
								// Only a bill form supplies this value; for any other active form
								// the key adds no row.
								if ((Control)Program.MainForm.LastActiveForm is Dalratra.Forms.DataEntry.Warehouses.FrmBill)
								{
									int dt = 0;
									Control Mp = SpFun.FindControlBySaveInField("Date1", Program.MainForm.LastActiveForm);
									if (Mp is XtrDataDate)
									{
										// The date control's value is truncated to a whole number,
										// and dt stays 0 when Date1 is missing or is not a date
										// control.
										dt = (int)((XtrDataDate)Mp).DateValue;
									}
									AddInfo("BalanceWithReserved", DatabaseValues.GetItemBalanceWithReserved(CardTp,
										GetVaueFromGrid("Gr", "PINF1").IsEmpty(GetValueFromControl("Store1")), "",
										1, true,
										GetVaueFromGrid("Gr", "DESC").CString(), GetVaueFromGrid("Gr", "ItemITRU").CString(),
										GetVaueFromGrid("Gr", "ItemVRUV").CString(), GetVaueFromGrid("Gr", "CardName1").CString(),
										GetVaueFromGrid("Gr", "CardName2").CString(), GetVaueFromGrid("Gr", "CardName3").CString(),
										dt, 0, "", -1, "", IVRUV,
										"", "", true, Program.MainForm.LastActiveForm.Name).ToString(DatabaseProperties.ValuesFormat));
								}
								break;
							}
						case "Amount":
							{
								// Shown only when Statics.TempKeyForInformations holds text. The
								// card ID falls back to the DESC search control when the grid
								// gives none.
								if (!Statics.TempKeyForInformations.NoText())
								{
									string crd = GetVaueFromGrid("Gr", "DESC").CString();
									string un1 = GetVaueFromGrid("Gr", "ItemITRU").CString();
									string un2 = GetVaueFromGrid("Gr", "ItemVRUV").CString();
									string un3 = GetVaueFromGrid("Gr", "CardName1").CString();
									string un4 = GetVaueFromGrid("Gr", "CardName2").CString();
									string un5 = GetVaueFromGrid("Gr", "CardName3").CString();
									string p1 = GetVaueFromGrid("Gr", "PINF1").CString();
									Control Fd = SpFun.FindControlBySaveInField("Store1", Program.MainForm.LastActiveForm);

									if (crd.NoText())
									{
										Control Fd2 = SpFun.FindControlBySaveInField("DESC", Program.MainForm.LastActiveForm);
										if (Fd2 is XtrSearchData)
											crd = ((XtrSearchData)Fd2).Value;
									}
									if (Fd is XtrSearchData)
										p1 = p1.IsEmpty(((XtrSearchData)Fd).Value);
									// With variable units, a unit ID and a Store1 search control,
									// the quantity is requested for that unit with unit number 1,
									// and the break inside leaves the whole case. Otherwise
									// control reaches the general call below, which uses the
									// grid's unit number and no unit ID.
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
									{
										if (!IVRUV.NoText())
											if (Fd is XtrSearchData)
											{
												AddInfoText(ProgramLanguage.Term("Amount"), DatabaseValues.ItemQuantityWithRules(CardTp,
													p1, 1,
													"", true, false,
													crd, un1, un2,
													un3, un4,
													un5,
													0, 0, "", true, "", false, IVRUV).ToString(DatabaseProperties.QuantityFormat));
												break;
											}
									}
									int NmUn = GetVaueFromGrid("Gr", "ItemNmUn").CInt();
									AddInfoText(ProgramLanguage.Term("Amount"), DatabaseValues.ItemQuantityWithRules(CardTp,
											  p1, NmUn,
											  "", true, false,
											  crd, un1, un2,
											  un3, un4,
											  un5,
											  0, 0, "", false, "", false, "").ToString(DatabaseProperties.QuantityFormat));
								}
								break;
							}
						case "Balance":
							{
								// Returns from LoadItem on a denied ViewBalance, which drops every
								// key after Balance. The check uses InfoCardType whichever
								// overload started the lookup.
								if (!DatabaseValues.AllowAction(PermissionsCommand.ViewBalance, CardTp, InfoCardType)) return;
								bal = 0;
								// Outside variable-unit mode, the unit ID is cleared so
								// ItemBalances gets an empty one, and it stays cleared for later
								// keys.
								if (!(DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)) IVRUV = "";
								using (TBReader TR = DatabaseValues.ItemBalances(CardTp, 1, IVRUV))
								{
									while (TR.Read())
									{
										// Column 0 of each row is the quantity; it is labelled by
										// Nm and Unt and summed into the total row.
										bal += TR[0].CNumber();
										AddInfoText(TR["Nm"].CString() + " " + TR["Unt"].CString(), TR[0].CNumber().
											ToString(DatabaseProperties.QuantityFormat));
									}
								}
								AddInfo("Balance", bal.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "QTT3":
							{
								// QTT3 and QTT4 appear only when the item's second or third unit
								// factor is above zero. They pass unit 2 or 3 to ItemBalances and
								// label the total with that unit's name from ItemUnt1 or ItemUnt2.
								if (T.Rows[0]["ItemNmUn1"].CNumber() > 0)
								{
									double tmpq = 0;
									using (TBReader TR = DatabaseValues.ItemBalances(CardTp, 2, IVRUV))
									{
										while (TR.Read())
										{
											tmpq += TR[0].CNumber();
											AddInfoText(TR["Nm"].CString() + " " + TR["Unt"].CString(), TR[0].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
									rw = AddInfo(Term("Balance") + " " + T.Rows[0]["ItemUnt1"].CString(), tmpq.ToString(DatabaseProperties.QuantityFormat), false);
								}
								break;
							}
						case "QTT4":
							{
								if (T.Rows[0]["ItemNmUn2"].CNumber() > 0)
								{
									double tmpq = 0;
									using (TBReader TR = DatabaseValues.ItemBalances(CardTp, 3, IVRUV))
									{
										while (TR.Read())
										{
											tmpq += TR[0].CNumber();
											AddInfoText(TR["Nm"].CString() + " " + TR["Unt"].CString(), TR[0].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
									rw = AddInfo(Term("Balance") + " " + T.Rows[0]["ItemUnt2"].CString(), tmpq.ToString(DatabaseProperties.QuantityFormat));
								}
								break;
							}
						case "MinQuantity":
							{
								AddInfo("MinQuantity", SpFun.GetString("Select MinQ From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "QTT8":
							{
								AddInfo("MaxQuantity", SpFun.GetString("Select MaxQ From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ReplenishLevel":
							{
								AddInfo("ReplenishLevel", SpFun.GetString("Select RepQ From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ITF1":
							{
								AddInfo("Field1", SpFun.GetString("Select [F1] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ITF2":
							{
								AddInfo("Field2", SpFun.GetString("Select [F2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ITF3":
							{
								AddInfo("Field3", SpFun.GetString("Select [F3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ITF4":
							{
								AddInfo("Field4", SpFun.GetString("Select [F4] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ITF5":
							{
								AddInfo("Field5", SpFun.GetString("Select [F5] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ItemNote":
							{
								AddInfo("ItemNote", SpFun.GetString("Select [Note] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ItemCd1":
							{
								AddInfo("UnitCode1", SpFun.GetString("Select [ItemCd1] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "ItemCd2":
							{
								AddInfo("UnitCode2", SpFun.GetString("Select [ItemCd2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "PRC1":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.AgentPrice) > 0)
								{
									// Each price key reads the VRUS row of the current unit when
									// variable units are used and the grid gives a unit ID, and
									// reads the ITEMS row otherwise. The U2 and U3 keys further
									// down always read ITEMS columns.
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("AgentPrice", SpFun.GetNumber("Select [Price1] From [VRUS] Where [VRU]='" + SqlStr(IVRUV) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, IVRUV, 1));
									else
										AddInfo("AgentPrice", SpFun.GetNumber("Select [Price1] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 1));
								}
								break;
							}
						case "PRC2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.WholePrice) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("WholePrice", SpFun.GetNumber("Select [Price2] From [VRUS] Where [VRU]='" + SqlStr(IVRUV) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, IVRUV, 2));
									else
										AddInfo("WholePrice", SpFun.GetNumber("Select [Price2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 2));
								}
								break;
							}
						case "PRC3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.EndUserPrice) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("EndUserPrice", SpFun.GetNumber("Select [Price3] From [VRUS] Where [VRU]='" + SqlStr(IVRUV) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, IVRUV, 3));
									else
										AddInfo("EndUserPrice", SpFun.GetNumber("Select [Price3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 3));
								}
								break;
							}
						case "PRC5":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.Price5) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("Price5", SpFun.GetNumber("Select [Price5] From [VRUS] Where [VRU]='" + SqlStr(IVRUV) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, IVRUV, 6));
									else
										AddInfo("Price5", SpFun.GetNumber("Select [Price5] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 6));
								}
								break;
							}
						case "PRC6":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.Price6) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("Price6", SpFun.GetNumber("Select [Price6] From [VRUS] Where [VRU]='" + SqlStr(IVRUV) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, IVRUV, 7));
									else
										AddInfo("Price6", SpFun.GetNumber("Select [Price6] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 7));
								}
								break;
							}
						case "PRC4":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.StanderCost) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("StandardPrice", SpFun.GetNumber("Select [Price4] From [VRUS] Where [VRU]='" + SqlStr(IVRUV) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, IVRUV, 4));
									else
										AddInfo("StandardPrice", SpFun.GetNumber("Select [Price4] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 4));
								}
								break;
							}
						case "PRC1U2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.AgentPrice) > 0)
									AddInfoText(Translator.Term("AgentPrice") + " (2)", SpFun.GetNumber("Select [Price1U2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 1));
								break;
							}
						case "PRC2U2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.WholePrice) > 0)
									AddInfoText(Translator.Term("WholePrice") + " (2)", SpFun.GetNumber("Select [Price2U2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 2));
								break;
							}
						case "PRC3U2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.EndUserPrice) > 0)
									AddInfoText(Translator.Term("EndUserPrice") + " (2)", SpFun.GetNumber("Select [Price3U2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 3));
								break;
							}
						case "PRC5U2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.Price5) > 0)
									AddInfoText(Translator.Term("Price5") + " (2)", SpFun.GetNumber("Select [Price5U2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 6));
								break;
							}
						case "PRC6U2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.Price6) > 0)
									AddInfoText(Translator.Term("Price6") + " (2)", SpFun.GetNumber("Select [Price6U2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 7));
								break;
							}
						case "PRC4U2":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.StanderCost) > 0)
									AddInfoText(Translator.Term("StandardPrice") + " (2)", SpFun.GetNumber("Select [Price4U2] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 4));
								break;
							}
						case "PRC1U3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.AgentPrice) > 0)
									AddInfoText(Translator.Term("AgentPrice") + " (3)", SpFun.GetNumber("Select [Price1U3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 1));
								break;
							}
						case "PRC2U3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.WholePrice) > 0)
									AddInfoText(Translator.Term("WholePrice") + " (3)", SpFun.GetNumber("Select [Price2U3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 2));
								break;
							}
						case "PRC3U3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.EndUserPrice) > 0)
									AddInfoText(Translator.Term("EndUserPrice") + " (3)", SpFun.GetNumber("Select [Price3U3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 3));
								break;
							}
						case "PRC5U3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.Price5) > 0)
									AddInfoText(Translator.Term("Price5") + " (3)", SpFun.GetNumber("Select [Price5U3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 6));
								break;
							}
						case "PRC6U3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.Price6) > 0)
									AddInfoText(Translator.Term("Price6") + " (3)", SpFun.GetNumber("Select [Price6U3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 7));
								break;
							}
						case "PRC4U3":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.StanderCost) > 0)
									AddInfoText(Translator.Term("StandardPrice") + " (3)", SpFun.GetNumber("Select [Price4U3] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp, 4));
								break;
							}
						case "STRQ":
							{
								// Lists the item's stock per store from ITSTR under a bold italic
								// group header, and adds nothing when ITSTR has no rows for the
								// item. The header caption depends on the item's StrTp: values 0
								// to 3 pick a translated caption, and any other value leaves the
								// header blank.
								TBReader R = SpFun.GetTBReader("Select [StrNm], [Amount] From [ITSTR] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
								if (R.Rows.Count > 0)
								{
									EvteRio.Windows.iGridLib.iGRow GrpRw = Tv.Rows.Add();
									GrpRw.Type = EvteRio.Windows.iGridLib.iGRowType.ManualGroupRow;
									switch ((int)SpFun.GetNumber("Select [StrTp] From [ITEMS] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString))
									{
										case 0:
											GrpRw.RowTextCell.Value = Translator.Term("StoresView0");
											break;
										case 1:
											GrpRw.RowTextCell.Value = Translator.Term("StoresView1");
											break;
										case 2:
											GrpRw.RowTextCell.Value = Translator.Term("StoresView2");
											break;
										case 3:
											GrpRw.RowTextCell.Value = Translator.Term("StoresView3");
											break;
									}
									GrpRw.RowTextCell.TextAlign = EvteRio.Windows.iGridLib.iGContentAlignment.MiddleCenter;
									GrpRw.CellStyle.Font = new Font(this.Font.Name, 9f, FontStyle.Bold | FontStyle.Italic);
									while (R.Read())
										AddInfoText(R.GetString("StrNm"), R.GetDouble("Amount").ToString(DatabaseProperties.QuantityFormat));
								}
								break;
							}
						case "QTT10":
							{
								// Last purchase price for unit 1; the variable-unit route also
								// passes the grid's card and unit columns. QTT11 and QTT12 give
								// the same price for units 2 and 3, and QTT13 gives the last sale
								// price for unit 1.
								if (DatabaseValues.SecurityLevelForPrice(PriceType.LastPurchasePrice) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("LastPurchasePrice", DatabaseValues.
											VariableUnitPrice(CardTp, IVRUV, PriceType.LastPurchasePrice,
											"", GetVaueFromGrid("Gr", "DESC").CString(), GetVaueFromGrid("Gr", "ItemITRU").CString(),
											GetVaueFromGrid("Gr", "ItemVRUV").CString(), GetVaueFromGrid("Gr", "CardName1").CString(),
											GetVaueFromGrid("Gr", "CardName2").CString(), GetVaueFromGrid("Gr", "CardName3").CString(),
											"", DatabaseProperties.DefaultCurrency, 1).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
									else
										AddInfo("LastPurchasePrice", DatabaseValues.ItemPrice(CardTp, 1, PriceType.LastPurchasePrice).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								}
								break;
							}
						case "QTT11":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.LastPurchasePrice) > 0)
									AddInfo("LastPurchasePrice", DatabaseValues.ItemPrice(CardTp, 2, PriceType.LastPurchasePrice).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								break;
							}
						case "QTT12":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.LastPurchasePrice) > 0)
									AddInfo("LastPurchasePrice", DatabaseValues.ItemPrice(CardTp, 3, PriceType.LastPurchasePrice).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								break;
							}
						case "QTT13":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.LastSalePrice) > 0)
									AddInfo("LastSalePrice", DatabaseValues.ItemPrice(CardTp, 1, PriceType.LastSalePrice).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								break;
							}
						case "QTT14":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.AgentPrice) > 0)
								{
									// Same customer lookup as PINF1; Cr keeps any earlier value
									// when Card1 is not found.
									var C = (Control)Program.MainForm.LastActiveForm;
									if (C is XtrForm)
									{
										Control Mth = SpFun.FindControlBySaveInField("Card1", Program.MainForm.LastActiveForm);
										if (Mth != null)
											Cr = SpFun.CrValue(Mth, "", true);
									}
									AddInfo("CustomerCustomerPrice", DatabaseValues.ItemPrice(CardTp, Cr, 1, PriceType.AgentPrice, "", 0).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								}
								break;
							}
						case "BAL3":
							{
								bal = 0;
								// In LoadItem, BAL3 lists per-rule quantities with no total. It
								// builds the rules with false as the second argument to
								// GetGeneralItemsRules, where LoadVariableUnit passes true.
								using (TBReader TR = DatabaseValues.QuantitiesByRules(CardTp, false, false, DataEntry.Warehouses.RelatedTools.BillStaticTools.GetGeneralItemsRules(CardTp, false)))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											AddInfoText(TR.GetString("ItemID") + " " + Translator.Term("Amount"), TR["Balance"].CNumber().
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								break;
							}
						case "BAL4":
							{
								// Each balance and the total pass through SpFun.Ratio with the
								// divisor D1. D1 is the variable unit's main factor when the grid
								// gives a unit ID, otherwise the item's factor for unit Un when Un
								// is above 1, and otherwise 1. For example, with no unit ID and Un
								// equal to 2, D1 is UnitFact for unit 2.
								double U1 = 0;
								double D1 = 1;

								if (!IVRUV.NoText())
								{
									D1 = DatabaseValues.VariableUnitMainFactor(IVRUV);
								}
								else if (Un > 1)
								{
									D1 = DatabaseValues.UnitFact(CardTp, Un).Value;
								}
								using (TBReader TR = DatabaseValues.QuantitiesByRules(CardTp, false, true, null))
								{
									if (TR != null)
									{
										while (TR.Read())
										{
											U1 += SpFun.Ratio(TR.GetDouble("Balance"), D1);
											AddInfoText(TR.GetString("ItemID"), SpFun.Ratio(TR["Balance"].CNumber(), D1).
												ToString(DatabaseProperties.QuantityFormat));
										}
									}
								}
								AddInfo("Balance", U1.ToString(DatabaseProperties.QuantityFormat));
								break;
							}
						case "BAL5":
							{
								// In LoadItem, BAL5 to BAL7 are average cost prices for units 1 to
								// 3; only BAL5 has a variable-unit route.
								if (DatabaseValues.SecurityLevelForPrice(PriceType.CostAverage) > 0)
								{
									if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits && !string.IsNullOrEmpty(IVRUV))
										AddInfo("AveragePrice", DatabaseValues.
											VariableUnitPrice(CardTp, IVRUV, PriceType.CostAverage,
											"", GetVaueFromGrid("Gr", "DESC").CString(), GetVaueFromGrid("Gr", "ItemITRU").CString(),
											GetVaueFromGrid("Gr", "ItemVRUV").CString(), GetVaueFromGrid("Gr", "CardName1").CString(),
											GetVaueFromGrid("Gr", "CardName2").CString(), GetVaueFromGrid("Gr", "CardName3").CString(),
											"", DatabaseProperties.DefaultCurrency, 1).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
									else
										AddInfo("AveragePrice", DatabaseValues.ItemPrice(CardTp, 1, PriceType.CostAverage).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								}
								break;
							}
						case "BAL6":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.CostAverage) > 0)
									AddInfo(Term("AveragePrice") + " 2", DatabaseValues.ItemPrice(CardTp, 2, PriceType.CostAverage).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								break;
							}
						case "BAL7":
							{
								if (DatabaseValues.SecurityLevelForPrice(PriceType.CostAverage) > 0)
									AddInfo(Term("AveragePrice") + " 3", DatabaseValues.ItemPrice(CardTp, 3, PriceType.CostAverage).ToString(DatabaseProperties.ValuesFormat) + CurrencyShort(CardTp));
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Returns the value of a search control found by its save-in field on the last active
		/// form. Any other control, or none, gives an empty string.
		/// </summary>
		string GetValueFromControl(string CrID)
		{
			Control Cm = SpFun.FindControlBySaveInField(CrID, Program.MainForm.LastActiveForm);
			if (Cm is XtrSearchData)
				return ((XtrSearchData)Cm).Value;
			else return "";
		}

		/// <summary>
		/// Handles only the ITCD, ACNM, ACNB and IMG keys and ignores the rest; the name comes from
		/// the GITCD column of ITMG.
		/// </summary>
		void LoadGroups(string CardTp)
		{
			DataTable T = SpFun.GetTable("Select * From [ITMG] Where [ITCD]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				for (int Li = 0; Li < GroupsInfo.Count; Li++)
				{
					switch (GroupsInfo[Li])
					{
						case "ITCD":
							{
								this.AddInfo("Code", T.Rows[0]["ITCD"].CString());

								break;
							}
						case "ACNM":
							{
								this.AddInfo("ACNM", T.Rows[0]["GITCD"].CString());
								break;
							}
						case "ACNB":
							{
								this.AddInfo("ACNB", T.Rows[0]["ACNB"].CString());
								break;
							}
						case "IMG":
							{
								this.SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
					}
				}
			}
		}
		/// <summary>
		/// Shows an agent from AGNTS keyed by AGNN. Payment, balance, serial and bill keys work on
		/// the agent's linked account from AgentAccount, not on the agent ID. Some labels differ
		/// from the column shown: DES appears as Email, AGNB as Recount, and MinQuantity shows the
		/// name of the agent's AGRP group.
		/// </summary>
		void LoadAgents(string CardTp)
		{
			// Linked account, resolved again by each key that needs it.
			string con = "";
			DataTable T = SpFun.GetTable("Select * From [AGNTS] Where [AGNN]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				LstAc = null;
				for (int Li = 0; Li < AgentsInfo.Count; Li++)
				{
					switch (AgentsInfo[Li])
					{
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["ACNM"].CString());
								break;
							}
						case "XBAL":
							{
								if (!LstAc.HasValue) LstAc = DatabaseValues.GetAccountLastPayment(DatabaseValues.AgentAccount(CardTp));
								if (LstAc.Value.Date.ToOADate() > 5)
									AddInfo("LastPayment", LstAc.Value.Date.ToString(DatabaseProperties.ShortDateFormat));
								else
									AddInfo("LastPayment", "");
								break;
							}
						case "YBAL":
							{
								if (!LstAc.HasValue) LstAc = DatabaseValues.GetAccountLastPayment(DatabaseValues.AgentAccount(CardTp));
								if (LstAc.Value.Date.ToOADate() > 5)
									AddInfo("LastPaymentValue", LstAc.Value.Double.ToString(DatabaseProperties.ValuesFormat));
								else
									AddInfo("LastPaymentValue", "");
								break;
							}
						case "DES":
							{
								AddInfo("Email", T.Rows[0]["DES"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("Recount", T.Rows[0]["AGNB"].CString());
								break;
							}
						case "MinQuantity":
							{
								// Skipped when the agent has no group.
								if (!T.Rows[0]["AGRP"].NoText())
									AddInfo("MinQuantity", SpFun.GetString("Select [Nm] From [AGRP] Where [AGRP]='" + SqlStr(T.Rows[0]["AGRP"].CString()) + "'", DataAccessingType.UseOnlyWantedConString));
								break;
							}
						case "IMG":
							{
								SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
						case "Balance":
							{
								// Same early return as in LoadAccount, but checked against
								// InfoCardType even for search-control requests.
								if (!DatabaseValues.AllowAction(PermissionsCommand.ViewBalance, CardTp, InfoCardType)) return;
								// Visibility is checked with the agent ID as a normal account,
								// while the balance comes from the linked account.
								if (DatabaseValues.AllowShowCardBalance(ICardType.NormalAccounts, CardTp))
									AddInfo("Balance", DatabaseValues.AccountBalance(DatabaseValues.AgentAccount(CardTp), DatabaseProperties.DefaultCurrency, 1, 0, 0).ToString(DatabaseProperties.ValuesFormat));
								break;
							}
						case "CardSerial":
							{
								con = DatabaseValues.AgentAccount(CardTp);

								// These keys also need BrowsePosted on the linked account; a
								// denied check skips only that key.
								if (DatabaseValues.AllowAction(PermissionsCommand.BrowsePosted, con, ICardType.AllAccounts))
									AddInfo("CardSerial", DatabaseValues.AccountCode(con));
								break;
							}
						case "LPMV":
							{
								con = DatabaseValues.AgentAccount(CardTp);

								if (DatabaseValues.AllowAction(PermissionsCommand.BrowsePosted, con, ICardType.AllAccounts))
									AddInfo("LastPriceBuy", SpFun.GetNumber("Select PCUW From [BILLS] Where [BLNO]='" + SqlStr(con) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat));
								break;
							}
						case "LPUV":
							{
								con = DatabaseValues.AgentAccount(CardTp);

								if (DatabaseValues.AllowAction(PermissionsCommand.BrowsePosted, con, ICardType.AllAccounts))
									AddInfo("LastPriceSell", SpFun.GetNumber("Select PCUW From [BILLS] Where [CSNO]='" + SqlStr(con) + "'", DataAccessingType.UseOnlyWantedConString).ToString(DatabaseProperties.ValuesFormat));
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Stores come from STOR, with the name read from STORC; only the ITCD, ACNM, ACNB and IMG
		/// keys are handled.
		/// </summary>
		void LoadStores(string CardTp)
		{
			DataTable T = SpFun.GetTable("Select * From [STOR] Where [STOR]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				for (int Li = 0; Li < StoresInfo.Count; Li++)
				{
					switch (StoresInfo[Li])
					{
						case "ITCD":
							{
								AddInfo("Code", T.Rows[0]["ITCD"].CString());

								break;
							}
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["STORC"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("ACNB", T.Rows[0]["ACNB"].CString());
								break;
							}
						case "IMG":
							{
								SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Projects come from PROJ, with the name from PRJNM; only the ITCD, ACNM, ACNB and IMG
		/// keys are handled.
		/// </summary>
		void LoadProjects(string CardTp)
		{
			DataTable T = SpFun.GetTable("Select * From [PROJ] Where [PROJ]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				for (int Li = 0; Li < ProjectsInfo.Count; Li++)
				{
					switch (ProjectsInfo[Li])
					{
						case "ITCD":
							{
								AddInfo("Code", T.Rows[0]["ITCD"].CString());

								break;
							}
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["PRJNM"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("ACNB", T.Rows[0]["ACNB"].CString());
								break;
							}
						case "IMG":
							{
								SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
					}
				}
			}
		}

		/// <summary>
		/// Branches come from BRAN, with the name from BRANC; besides the four common keys it also
		/// handles VRUC.
		/// </summary>
		void LoadBranches(string CardTp)
		{
			DataTable T = SpFun.GetTable("Select * From [BRAN] Where [BRAN]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				for (int Li = 0; Li < BranchesInfo.Count; Li++)
				{
					switch (BranchesInfo[Li])
					{
						case "ITCD":
							{
								AddInfo("Code", T.Rows[0]["ITCD"].CString());

								break;
							}
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["BRANC"].CString());
								break;
							}
						case "VRUC":
							{
								AddInfo("VRUC", T.Rows[0]["VRUC"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("ACNB", T.Rows[0]["ACNB"].CString());
								break;
							}
						case "IMG":
							{
								SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
					}
				}
			}
		}
		/// <summary>
		/// Cost centers come from COST, with the name from DESC; only the ITCD, ACNM, ACNB and IMG
		/// keys are handled.
		/// </summary>
		void LoadCostCenters(string CardTp)
		{
			DataTable T = SpFun.GetTable("Select * From [COST] Where [COST]='" + SqlStr(CardTp) + "'", DataAccessingType.UseOnlyWantedConString);
			if (T.Rows.Count > 0)
			{
				for (int Li = 0; Li < CostCentersInfo.Count; Li++)
				{
					switch (CostCentersInfo[Li])
					{
						case "ITCD":
							{
								AddInfo("Code", T.Rows[0]["ITCD"].CString());

								break;
							}
						case "ACNM":
							{
								AddInfo("ACNM", T.Rows[0]["DESC"].CString());
								break;
							}
						case "ACNB":
							{
								AddInfo("ACNB", T.Rows[0]["ACNB"].CString());
								break;
							}
						case "IMG":
							{
								SetImg(T.Rows[0]["ACIMG"].CImage());
								break;
							}
					}
				}
			}
		}
		/// <summary>
		/// Opens the image pane only for a non-null picture. A null one collapses the pane and
		/// leaves Img unchanged, which iShowInfo has already cleared for this card.
		/// </summary>
		void SetImg(Image nImg)
		{
			if (nImg != null)
			{
				Sp.Panel2Collapsed = false;
				Img.Image = nImg;
			}
			else Sp.Panel2Collapsed = true;
		}

		/// <summary>
		/// Adds a row whose label is translated first. The three-argument form with false keeps a
		/// label that is already built.
		/// </summary>
		EvteRio.Windows.iGridLib.iGRow AddInfo(string Trm, string Vlu)
		{
			return AddInfo(Trm, Vlu, true);
		}
		EvteRio.Windows.iGridLib.iGRow AddInfo(string Trm, string Vlu, bool IsTrm)
		{
			if (IsTrm) Trm = Translator.Term(Trm);
			return AddInfoText(Trm, Vlu);
		}

		/// <summary>
		/// Adds one grid row with the label in column Tf and the value in Vw, fits its height to
		/// the text and returns the row. Both columns must already exist, so PrepareThis has to run
		/// first.
		/// </summary>
		EvteRio.Windows.iGridLib.iGRow AddInfoText(string Trm, string Vlu)
		{
			EvteRio.Windows.iGridLib.iGRow rw;
			rw = Tv.Rows.Add();
			rw.Cells["Tf"].Value = Trm;
			rw.Cells["Vw"].Value = Vlu;
			rw.AutoHeight();
			return rw;
		}

		/// <summary>
		/// Stores the card to show once the form appears. The field initializer for AutoLoadCr runs
		/// before this constructor body, so this assignment replaces its empty default.
		/// </summary>
		public InformationsForm(iCardInfo _autoLoadCr)
		{
			InitializeComponent();
			MnCostomize.Click += MnCostomize_Click;
			FormClosed += InformationsForm_FormClosed;
			AutoLoadCr = _autoLoadCr;
		}

		/// <summary>
		/// Card auto-loaded by the Shown handler; an empty value means none.
		/// </summary>
		iCardInfo AutoLoadCr = new iCardInfo("", ICardType.None);
		/// <summary>
		/// Stops a pending lookup so the timer cannot fire after the form closes.
		/// </summary>
		void InformationsForm_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (Tmr != null) Tmr.Stop();
		}
		/// <summary>
		/// Opens the field customization form. When that form closes, DatabaseVoids.RunCommand is
		/// called with this form's name.
		/// </summary>
		void MnCostomize_Click(object sender, EventArgs e)
		{
			var Frm = new FrmInformationsCustomize();
			Frm.FormClosed += Frm_FormClosed;
			Frm.ShowMe();

		}

		void Frm_FormClosed(object sender, FormClosedEventArgs e)
		{
			DatabaseVoids.RunCommand("InformationsForm");
		}

		/// <summary>
		/// Sets up the grid and loads the per-user settings; it runs from Load. It reads the
		/// current user's InfoForm rows once and hands each card type's key to LoadInfoDetails,
		/// then loads the custom functions. The lists are only appended to, so a second run would
		/// list every key twice.
		/// </summary>
		public void PrepareThis()
		{
			// Turns on the header, which the designer leaves hidden.
			Tv.Header.Height = 10;
			Tv.Header.Visible = true;
			Tv.RowHeader.Visible = false;
			Tv.Cols.Add("Tf", Term("Word"), 140);
			Tv.Cols.Add("Vw", Term("Value"), 120);
			DataTable T = SpFun.GetTable("Select * From [InfoForm] Where [SON] = '" + SqlStr(Statics.CurrentUser) + "'", DataAccessingType.UseOnlyWantedConString);
			DataView DV = new DataView(T);
			LoadInfoDetails("ITEM", ItemsInfo, DV);
			LoadInfoDetails("ITMG", GroupsInfo, DV);
			LoadInfoDetails("AGNT", AgentsInfo, DV);
			LoadInfoDetails("ACT", AccountsInfo, DV);
			LoadInfoDetails("COST", CostCentersInfo, DV);
			LoadInfoDetails("IIP", ProjectsInfo, DV);
			LoadInfoDetails("BRAN", BranchesInfo, DV);
			LoadInfoDetails("STOR", StoresInfo, DV);
			LoadInfoDetails("CAC", ClosingAccountsInfo, DV);
			LoadInfoDetails("VRUS", VariableUnitsInfo, DV);
			AddCustomFunctions();
		}
		/// <summary>
		/// Fills InLst for one card type from the row whose ManageTp equals nKey. Without such a
		/// row, the defaults ITCD, ACNM, ACNB and IMG apply. Otherwise the first row's
		/// comma-separated Fields value is used in order, skipping empty entries, so
		/// "ITCD,,Balance," gives ITCD then Balance.
		/// </summary>
		void LoadInfoDetails(string nKey, List<string> InLst, DataView Dv)
		{
			Dv.RowFilter = "[ManageTp]='" + nKey + "'";
			if (Dv.ToTable().Rows.Count == 0)
			{
				InLst.Add("ITCD");
				InLst.Add("ACNM");
				InLst.Add("ACNB");
				InLst.Add("IMG");
			}
			else
			{
				foreach (string S in Dv.ToTable().Rows[0]["Fields"].CString().Split(','))
				{
					if (S.Length > 0) InLst.Add(S);
				}
			}
		}
		/// <summary>
		/// Loads every user function with Tp above 0, ordered by Id, over the default user
		/// connection, and replaces any earlier list.
		/// </summary>
		void AddCustomFunctions()
		{
			Fncts = new List<TowStringsAndInt>();
			TBReader TR = SpFun.GetTBReader("Select * From [UserFunctions] Where Tp>0 Order By Id Asc", DataAccessingType.DBConWithDefaultUserAndPass);
			while (TR.Read())
				Fncts.Add(new TowStringsAndInt(TR.GetString("FuncID"), TR.GetString("FuncText"), TR.GetInt("Tp")));
		}

		/// <summary>
		/// Toggles the image pane between shown and collapsed.
		/// </summary>
		void BtImage_Click(object sender, EventArgs e)
		{
			Sp.Panel2Collapsed = !Sp.Panel2Collapsed;
		}

		/// <summary>
		/// PrepareThis creates the columns and loads the settings before the grid style is applied.
		/// </summary>
		private void InformationsForm_Load(object sender, EventArgs e)
		{
			this.PrepareThis();
			this.Tv.LoadStyle();
		}

		/// <summary>
		/// Runs after Load, so the field lists and functions are ready. The card still goes through
		/// the debounce timer rather than loading at once.
		/// </summary>
		private void InformationsForm_Shown(object sender, EventArgs e)
		{
			if (!AutoLoadCr.Value.NoText())
				ShowInfo(AutoLoadCr.Value, AutoLoadCr.CardType);
		}

		/// <summary>
		/// Disposes the designer components container when disposing, then the base form.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Designer layout: the form is top-most at 90 percent opacity, the grid is read-only with
		/// its header hidden until PrepareThis, and the image pane starts collapsed.
		/// </summary>
		private void InitializeComponent()
		{
			this.Sp = new ObdavoSplitContainer();
			this.Tv = new EGrid();
			this.eGrid1DefaultCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			this.eGrid1DefaultColHdrStyle = new EvteRio.Windows.iGridLib.iGColHdrStyle();
			this.Img = new PictureBox();
			this.eGrid1RowTextColCellStyle = new EvteRio.Windows.iGridLib.iGCellStyle();
			((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Sp)).BeginInit();
			this.Sp.Panel1.SuspendLayout();
			this.Sp.Panel2.SuspendLayout();
			this.Sp.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.Tv)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Img)).BeginInit();
			this.SuspendLayout();
			// 
			// Sp
			// 
			this.Sp.BackColor = Color.Transparent;
			this.Sp.Dock = DockStyle.Fill;
			this.Sp.Location = new Point(0, 0);
			this.Sp.Name = "Sp";
			this.Sp.Orientation = Orientation.Horizontal;
			this.Sp.Panel1.Controls.Add(this.Tv);
			this.Sp.Panel1Word = "";
			this.Sp.Panel2.Controls.Add(this.Img);
			this.Sp.Panel2Collapsed = true;
			this.Sp.Panel2Word = "";
			this.Sp.Size = new Size(284, 262);
			this.Sp.SplitterDistance = 100;
			this.Sp.TabIndex = 0;
			// 
			// Tv
			// 
			this.Tv.AllowRemoveSeparateCol = true;
			this.Tv.AutoFillColumnSize = true;
			this.Tv.BackColor = Color.Transparent;
			this.Tv.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.None;
			this.Tv.Color_CurrentCell = Color.Empty;
			this.Tv.Color_HoverCell = Color.Empty;
			this.Tv.DefaultAutoGroupRow.Height = 19;
			this.Tv.DefaultCol.CellStyle = this.eGrid1DefaultCellStyle;
			this.Tv.DefaultCol.ColHdrStyle = this.eGrid1DefaultColHdrStyle;
			this.Tv.DefaultRow.Height = 19;
			this.Tv.DefaultRow.NormalCellHeight = 19;
			this.Tv.Dock = DockStyle.Fill;
			this.Tv.FieldsToFill = "";
			this.Tv.Font = new Font("Tahoma", 8.5F);
			this.Tv.GridLines.Mode = EvteRio.Windows.iGridLib.iGGridLinesMode.None;
			this.Tv.Header.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
			this.Tv.Header.Height = 17;
			this.Tv.Header.SolidSortIconColor = Color.Transparent;
			this.Tv.Header.UseXPStyles = false;
			this.Tv.Header.Visible = false;
			this.Tv.Location = new Point(0, 0);
			this.Tv.Name = "Tv";
			this.Tv.ReadOnly = true;
			this.Tv.RecalcCol1 = false;
			this.Tv.RowHeader.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
			this.Tv.RowHeader.BackColor = Color.Transparent;
			this.Tv.RowHeader.UseXPStyles = false;
			this.Tv.RowHeader.Visible = true;
			this.Tv.RowHieght = 19;
			this.Tv.ScrollBarSettings.Appearance = EvteRio.Windows.iGridLib.iGControlPaintAppearance.StyleFlat;
			this.Tv.ScrollBarSettings.Opacity = 0.8D;
			this.Tv.ScrollBarSettings.UseXPStyles = false;
			this.Tv.Size = new Size(284, 262);
			this.Tv.SortByLevels = true;
			this.Tv.TabIndex = 1;
			this.Tv.UniqueRowKey = false;
			this.Tv.UseProgramStyle = false;
			this.Tv.UseUltraColors = true;
			this.Tv.UseXPStyles = false;
			this.Tv.Word = "";
			// 
			// Img
			// 
			this.Img.Dock = DockStyle.Fill;
			this.Img.Location = new Point(0, 0);
			this.Img.Name = "Img";
			this.Img.Size = new Size(150, 46);
			this.Img.SizeMode = PictureBoxSizeMode.Zoom;
			this.Img.TabIndex = 0;
			this.Img.TabStop = false;
			// 
			// InformationsForm
			// 
			this.AutoScaleDimensions = new SizeF(6F, 13F);
			this.AutoScaleMode = AutoScaleMode.Font;
			this.ClientSize = new Size(284, 262);
			this.Controls.Add(this.Sp);
			this.Font = new Font("Segoe UI", 8.5F);
			this.Name = "InformationsForm";
			this.Opacity = 0.9D;
			this.Text = "Informations";
			this.TopMost = true;
			this.UseMyContextMenu = true;
			this.Word = "Informations";
			this.Load += new EventHandler(this.InformationsForm_Load);
			this.Shown += new EventHandler(this.InformationsForm_Shown);
			((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
			this.Sp.Panel1.ResumeLayout(false);
			this.Sp.Panel2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Sp)).EndInit();
			this.Sp.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.Tv)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Img)).EndInit();
			this.ResumeLayout(false);
		}
	}

}
