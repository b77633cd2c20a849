/*
 * Drives the item detail grid of a bill or stock-transfer form: it shows item info as the user
 * moves between cells, and sets visible columns and serial support from the MyOrd options. It
 * checks serial counts against quantities before saving, applies agent-based pay method limits,
 * and wires the form's save, delete and value-change events once the form loads. It also decides
 * whether the user may change a row's price. LoadItemsStyle fills CodeDv, and CodesReadyForSave
 * checks serials only when CodeDv is set. PreventPayTypes, DefDs and LastAlow are shared between
 * handlers and reset or refilled as the agent or row changes.
 */
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.InheritsXtra.RelatedClasses;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
	public partial class BillsTools
	{
		/// <summary>
		/// Rows with no item code are ignored; for the listed item-related columns the item info
		/// panel is shown for the row's item.
		/// </summary>
		private void EGDetails_CurCellChanged(object sender, EventArgs e)
		{
			if (EGDetails.CurCell == null) return;
			if (SpFun.NoText(EGDetails.Cells[EGDetails.CurCell.RowIndex, "AuxCode"].AuxValue)) return;
			switch (EGDetails.CurCell.ColKey)
			{
				case "BuyD":
				case "BuyP":
				case "BuyS":
				case "Customer":
				case "DiscD":
				case "DiscD2":
				case "DiscD3":
				case "DiscPerc":
				case "Name":
				case "Qnty":
				case "Supplier":
				case "UsedUnit":
					DatabaseVoids.ShowInfo(SpFun.CString(EGDetails.Cells[EGDetails.CurCell.RowIndex, "AuxCode"].AuxValue), ICardType.Items, Frm);
					break;
			}
		}

		/// <summary>
		/// Reads the column's XtrColInformations from its Tag, sets the replacement text and writes
		/// the object back to the Tag.
		/// </summary>
		void SetReplaceValue(string Trm, string CKy)
		{
			XtrColInformations xcd = (XtrColInformations)EGDetails.Cols[CKy].Tag;
			xcd.ReplaceValue = Trm;
			EGDetails.Cols[CKy].Tag = xcd;
		}

		public void LoadItemsStyle()
		{
			// ParseFields is a comma-separated list of column keys; every column except index 0,
			// AuxCode and the XtrColForFilling columns is shown only when its key is listed.
			var flds = MyOrd["ParseFields"].ToString().Split(',');
			foreach (iGCol cl in EGDetails.Cols)
			{
				if (cl.Index > 0 && cl.Key != "AuxCode" && !cl.Key.StartsWith("XtrColForFilling")) cl.Visible = SpFun.InRange(cl.Key, flds);
			}
			WithCodes = NormalBill ? MyOrd.GetBoolean("WithCodes") : MyOrd.GetBoolean("StockTransWithCodes");
			// When codes are enabled but Codes is not listed, it is appended so the serials setup
			// below still runs, provided the grid has a Codes column.
			if (WithCodes && !SpFun.InRange("Codes", flds) && EGDetails.Cols.KeyExists("Codes"))
			{
				flds = (MyOrd.GetString("ParseFields") + ",Codes").Split(',');
			}
			if (SpFun.InRange("Codes", flds))
			{

				// A positive side takes item IDs with a non-empty CB from OItms, otherwise codes
				// come from Extra under a fixed ItmID; a non-null CodeDv makes CodesReadyForSave
				// check serials.
				if (MySide > 0)
				CodeDv = new DataView(SpFun.GetTable("Select CB,ItmID From OItms Where(CB<>'')", DataAccessingType.Related));
				else
				CodeDv = new DataView(SpFun.GetTable("Select Codes As CB, '000-00-000' As ItmID From Extra Where(Codes<>'')", DataAccessingType.Related));

				// Stock transfers pass the Counterpart option as the sign flag, other forms pass
				// PlSign.
				if (Frm is EntryStockTransfer) XtrGridTools.AddSerialsCol(EGDetails, MySide, SpFun.CBoolean(MyOrd["Counterpart"]), SerialsSource);
				else XtrGridTools.AddSerialsCol(EGDetails, MySide, SpFun.CBoolean(MyOrd["PlSign"]), SerialsSource);
			}

			if (SpFun.InRange("XtrColForFilling0", flds)) XtrGridTools.AddFormDataViewField(EGDetails, "XtrColForFilling0", "{0:f}", 100);

			if (NormalBill && !SpFun.NoText(MyOrd["ColumnsArrangment"]))
			EGDetails.ColumnsSort = MyOrd["ColumnsArrangment"].ToString().Split(',');
			// Expiry date tools are added only when the EXD column is visible and the side is
			// negative.
			if (EGDetails.Cols["EXD"].Visible && MySide < 0) XtrGridTools.AddExpiryDateTools(EGDetails);

		}

		/// <summary>
		/// Stops at the first row whose serials do not cover its quantity, shows a message, moves
		/// the current cell to that row's AuxCode and returns false.
		/// </summary>
		public bool CodesReadyForSave()
		{
			if (SpFun.NoText(CodeDv)) return true;
			string cds;
			for (int r = 0; r < EGDetails.Rows.Count; r++)
			{
				cds = SpFun.CString(EGDetails.Cells[r, "AuxCode"].AuxValue);
				// Only codes longer than six characters that appear in CodeDv and have a positive
				// quantity are checked.
				if (cds.Length > 6)
				{
					CodeDv.RowFilter = "ItmID='" + SqlText(cds) + "'";
					if (CodeDv.ToTable().Rows.Count > 0)
					{
						if (SpFun.CInt(EGDetails.Cells[r, "Qnty"].AuxValue) > 0)
						{
							// The row Tag holds the serial list; a row with no list falls through
							// to the message.
							if (!SpFun.NoText(EGDetails.Rows[r].Tag))
							{
								List<SerialDetails> ls_cds = (List<SerialDetails>)EGDetails.Rows[r].Tag;
								if (SpFun.CInt(EGDetails.Cells[r, "Qnty"].AuxValue) == ls_cds.Count) continue;
								double uq = SpFun.CInt(EGDetails.Cells[r, "Qnty"].AuxValue);
								// If the raw quantity doesn't match, it is converted by unit: unit
								// 3 uses Item2Ratio, unit 2 uses Item1Ratio, and other units stay
								// as they are. For example, Qnty 2 in unit 2 with Item1Ratio 12
								// needs 24 serials.
								switch (SpFun.CInt(EGDetails.Cells[r, "UsedUnit"].AuxValue))
								{
									case 3:
										uq *= SpFun.GetNumber("Select Item2Ratio From OItms Where(ItmID='" + SqlText(cds) + "')", DataAccessingType.Related);
										break;

									case 2:
										uq *= SpFun.GetNumber("Select Item1Ratio From OItms Where(ItmID='" + SqlText(cds) + "')", DataAccessingType.Related);
										break;
								}
								// The cast drops any fraction, so 2.5 becomes 2.
								if (ls_cds.Count == (int)uq) continue;
							}
							SpFun.MsgBox(Translator.Term("SerialsAreIncomplete") + SpFun.NewLine() + SpFun.CString(EGDetails.Cells[r, "AuxCode"].Value));
							EGDetails.SetCurCell(r, "AuxCode");
							return false;
						}
					}
				}
			}
			return true;
		}

		void SrhAgent_ValueChanged(object sender, EventArgs e)
		{
			// Restrictions and the default discount are reset first, so an empty or unknown agent
			// leaves none in place.
			if (PreventPayTypes != null) PreventPayTypes.Clear();
			SetItemsDefaultDiscount();
			if (SrhAgent.IsEmpty) return;
			TBReader sred = SpFun.GetTBReader("Select * From OCStd Where CsCode = '" + SqlText(SrhAgent.Value) + "'", DataAccessingType.Related);
			if (!sred.Read()) return;
			int pt = sred.GetInt("BillPayMethod");
			// A BillPayMethod above zero preselects the pay method.
			if (CmbPayMethod != null && pt > 0) CmbPayMethod.SetValue(pt);
			// BanCredBal forbids pay type 2, and the pay method handler runs at once to reset a
			// method that is already forbidden.
			if (sred.GetBoolean("BanCredBal"))
			{
				if (PreventPayTypes != null) PreventPayTypes.Clear(); else PreventPayTypes = new List<int>();
				PreventPayTypes.Add(2);
				if (CmbPayMethod != null) CmbPayMethod_SelectedIndexChanged(CmbPayMethod, null);
			}
		}


		void CmbPayMethod_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Skipped while a record is being shown or a new record is being set up; a forbidden
			// value shows a message and resets the method to 1.
			if (Frm.InShowData || Frm.InSetNewRecord) return;
			if (CmbPayMethod != null && PreventPayTypes != null)
			{
				foreach (int i in PreventPayTypes)
				{
					if (i == SpFun.CInt(CmbPayMethod.Value))
					{
						SpFun.MsgBox("ThisPayMethodIsNotAllowedForThisAgent");
						CmbPayMethod.SetValue(1);
					}
				}
			}
		}
		void Frm_DataRecordLoaded(object sender, EventArgs e)
		{
			SetItemsDefaultDiscount();
			if (NmbRate != null) Frm.LastRate = NmbRate.Value;
		}
		/// <summary>
		/// Visible bill discount minus extra charges, so a discount of 10 with extras of 3 gives 7.
		/// NmbDs is used only when NmbDisc doesn't exist, not when it is hidden.
		/// </summary>
		double GetBillTotalDiscounts()
		{
			double t = 0.0d;
			if (NmbDisc != null)
			{
				if (NmbDisc.Visible) t += NmbDisc.Value;
			}
			else if (NmbDs != null) t += NmbDs.Value;
			if (NmbExtr != null) t -= NmbExtr.Value;
			return t;
		}


		void SetItemsDefaultDiscount()
		{
			DefDs = 0;
			// DefDs stays zero when there is no agent.
			if (SrhAgent != null && SrhAgent.Value.Length > 0) DefDs = DatabaseValues.AgentItemsDiscount(SrhAgent.Value);
		}

		void Frm_FormLoaded(object sender, EventArgs e)
		{
			if (!LocalOptionPrepared)
			{
				// The custom-price flag comes from OpOrd when present, otherwise from MyOrd,
				// unless local options were already prepared.
				AffectCustomPrice = (OpOrd == null ? MyOrd : OpOrd).GetBoolean("AffectCustomPrice");
			}
			// Custom prices apply when forced, or on a normal bill with AffectCustomPrice, because
			// && binds tighter than ||.
			PrcCr = new PriceControler(SpFun.IsEmpty(BillOptionName, Frm.Name), ForceSetCustomPrice || NormalBill && AffectCustomPrice, EGDetails, SrhAgent, SrhCurrency, NmbRate, SrhCostCenter, SrhProject, SrhBranch, SrhStore);
			ShowNameB = EGDetails.Cols["XNAME"].Visible;
			// An explicit BarcodeType wins; otherwise bills and transfers running with serials get
			// an empty list, and the rest use OpOrd's BarcodeType if set, else MyOrd's.
			if (BarcodeType.Length > 0) BFndr = new Controls.BillBarcodeFinder(BarcodeType);
			else if ((Frm is FrmBill || Frm is EntryStockTransfer) && MyOrd.GetBoolean("RunWithSerials")) BFndr = new Controls.BillBarcodeFinder(new List<string>());
			else BFndr = new Controls.BillBarcodeFinder(OpOrd == null || SpFun.NoText(OpOrd["BarcodeType"]) ? MyOrd.GetString("BarcodeType") : OpOrd.GetString("BarcodeType"));
			AllItemsChanged += new System.EventHandler(this.BillsTools_AllItemsChanged);
			if (SrhAgent != null && SrhCurrency != null) Dalratra.Controls.ControlsLibraries.AddPricesMenu(EGDetails, NmbRate, SrhAgent, SrhCurrency, SrhCostCenter, SrhProject, SrhBranch, SrhStore, eDate).PriceChanged += new EventHandler(FrmBill_PriceChanged);
			Frm.BeforeDataUpdate += new CancelEventHandler(Frm_BeforeDataUpdateForCheck);
			Frm.BeforeDataInsert += new CancelEventHandler(Frm_BeforeDataInsertForCheck);
			Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
			// This handler is subscribed after Frm_BeforeDataUpdateForCheck, so it runs later and
			// returns early if that check already cancelled.
			if (Frm.AccessLevel.RelatedNum3 == 0)
			{
				Frm.BeforeDataUpdate += new CancelEventHandler(Frm_BeforeDataUpdate);
				Frm.BeforeDataDelete += new CancelEventHandler(Frm_BeforeDataUpdate);
			}
			if (AffectCustomPrice)
			{
				Frm.ValueChanged += new EventHandler(Frm_ValueChanged);
			}
		}
		void Frm_DataRecordNew(object sender, EventArgs e)
		{
			NeedResitPrices = false;
		}
		/// <summary>
		/// Insert and update run the same two checks and differ only in the flag passed; a failed
		/// quantity check skips the related-data check.
		/// </summary>
		void Frm_BeforeDataInsertForCheck(object sender, CancelEventArgs e)
		{
			if (!QuantitiesAllowed(false))
			{
				e.Cancel = true;
			}
			else if (!CheckRelatedBillData(false))
			{
				e.Cancel = true;
			}
		}

		void Frm_BeforeDataUpdateForCheck(object sender, CancelEventArgs e)
		{
			if (!QuantitiesAllowed(true))
			{
				e.Cancel = true;
			}
			else if(!CheckRelatedBillData(true))
			{
				e.Cancel = true;
			}
		}

		XtrDataDate eDate { get { return Frm.DataDateControl; } }
		void Frm_ValueChanged(object sender, EventArgs e)
		{
			// Prices are recomputed on any form value change, except while loading, while
			// BreakChangePrice is set, before the form is ready, or when BillsPrice1 is on.
			if (Frm.InShowData || Frm.InSetNewRecord || BillStaticTools.BreakChangePrice) return;
			if (!Frm.ReadyForData) return;
			if (DatabaseProperties.GeneralProperties.GetBoolean("BillsPrice1")) return;
			ResetAllPrices();
		}
		public void ResetAllPrices()
		{
			for (int r = 0; r < EGDetails.Rows.Count; r++)
			{
				if (!SpFun.NoText(EGDetails["AuxCode", r])) SetPrice(r);
			}
		}
		void Frm_BeforeDataUpdate(object sender, CancelEventArgs e)
		{
			if (e.Cancel) return;
			e.Cancel = CheckModifyData();
		}


		/// <summary>
		/// Returns true, meaning cancel, when the Extra row for the current guide was last saved by
		/// a different user, compared case-insensitively. With no guide or no row it returns false.
		/// </summary>
		bool CheckModifyData()
		{
			if (SpFun.NoText(Frm.CurrentGuide)) return false;
			TBReader Trd = SpFun.GetTBReader("Select UserName,UpdatedAtDate From Extra Where Guide Like('" + SqlText(SpFun.CString(Frm.CurrentGuide)) + "')", DataAccessingType.BackOffice);
			if (Trd.Read())
			{
				if (Trd.GetString("UserName").ToLowerInvariant() != Statics.CurrentUser.ToLowerInvariant())
				{
					SpFun.MsgBox(ProgramLanguage.Term("ThereIsAnerWhoModifyThis") + " " + Trd.GetString("UpdatedAtDate") + "Id.", MyMessageBoxStyle.OKOnly);
					return true;
				}
			}
			return false;
		}


		void BillsTools_AllItemsChanged(object sender, EventArgs e)
		{

		}

		public event EventHandler AllItemsChanged;

		void FrmBill_PriceChanged(object sender, EventArgs e)
		{
			// Frm_FormLoaded subscribes an empty handler, so AllItemsChanged has a subscriber when
			// raised after load; totals are recalculated after the event.
			AllItemsChanged(EGDetails, e);
			RecalcTotals();
		}

		private bool StopItemNotifications
		{
			get
			{
				// The permission is looked up once and cached in _stopItemNotifications.
				if (_stopItemNotifications == SpBoolean.NotSet) _stopItemNotifications = (SpBoolean)(DatabaseVoids.AllowCommand("Use_StopItemNotifications", ICommandType.Command, false) ? 1 : 0);
				return _stopItemNotifications == SpBoolean.True;
			}
		}

		private bool AllowChangePrice(int Rw)
		{
			// Admins and external checking skip all price checks.
			if (Statics.IsAdminGroup || EGDetails.BreakForExternalCheckingMethods) return true;
			bool StoreItem = DatabaseValues.ItemIsStockItem(EGDetails["AuxCode", Rw].ToString());
			if (Frm.AccessLevel.RelatedNum1 > 0 || Frm.AccessLevel.RelatedNum2 > 0)
			{
				double prc = 0D;
				double rp = 0D;
				double qt = EGDetails.GetNumber(Rw, "Qnty");
				// Effective unit price is (BuyP + DiscD3/qty - DiscD2/qty) times the rate. For
				// example, BuyP 10, DiscD3 4, DiscD2 2, qty 2 and rate 1 give 10 + 2 - 1 = 11.
				prc = (EGDetails.GetNumber(Rw, "BuyP") + SpFun.Ratio(EGDetails.GetNumber(Rw, "DiscD3"), qt) - SpFun.Ratio(EGDetails.GetNumber(Rw, "DiscD2"), qt)) * NmbRate.Value;
				if (BillStaticTools.PricesConditionsAtInvoiceLevel)
				{
					EGDetails.BreakForInternalTasks = true;
					// Subtracts this row's share of the bill discount: the discount per unit of
					// the row's quantity, scaled by the row's DiscD share of the total DiscD.
					prc -= SpFun.Ratio(GetBillTotalDiscounts(), SpFun.CNumber(EGDetails["Qnty", Rw])) * SpFun.Ratio(SpFun.CNumber(EGDetails["DiscD", Rw]), EGDetails.GetTotal("DiscD"));
					EGDetails.BreakForInternalTasks = false;
				}
				if (Frm.AccessLevel.RelatedNum1 > 0)
				{
					rp = DatabaseValues.ItemPrice(EGDetails["AuxCode", Rw].ToString(), EGDetails.GetInt(Rw, "UsedUnit"), (PriceType)Frm.AccessLevel.RelatedNum1, false);
					// Going below the minimum price type, or above the maximum below, shows a
					// message and is blocked unless the user holds the matching override command.
					if (prc < rp)
					{
						SpFun.MsgBox("YouHaveNoPrivilegeToSellBelowThePrice");
						if (!DatabaseVoids.AllowCommand("Use_CanOverridePriceLimit", ICommandType.Command))
							return false;
					}
				}
				if (Frm.AccessLevel.RelatedNum2 > 0)
				{
					rp = DatabaseValues.ItemPrice(EGDetails["AuxCode", Rw].ToString(), EGDetails.GetInt(Rw, "UsedUnit"), (PriceType)Frm.AccessLevel.RelatedNum2, false);
					if (prc > rp)
					{
						SpFun.MsgBox("YouHaveNoPrivilegeToSellAbovePrice");
						if (!DatabaseVoids.AllowCommand("Use_CanOverrideMaxPriceLimit", ICommandType.Command))
							return false;
					}
				}
			}
			else
			{
				if (StoreItem && Frm.AccessLevel.ChangePricesStoreItems == 2)
				{

					// Store items in mode 2 need another user's approval; the result is kept in
					// LastAlow and reused during after-change processing so the prompt isn't
					// repeated.
					if (EGDetails.InAfterChange)
					return LastAlow;

					LastAlow = AllowChangePriceByOtherUser(Rw);
					return LastAlow;
				}
				else if (StoreItem && Frm.AccessLevel.ChangePricesStoreItems == 1)
				{
				return AllowPrice(Rw);
				}
				else if (!StoreItem && Frm.AccessLevel.ChangePricesServiceItems > 0)
				{
					return AllowPrice(Rw);
				}


				// With no change permission, the price must equal the quick price to four decimal
				// places.
				double prc = SpFun.CNumber(EGDetails["BuyP", Rw]);
				double rp = PrcCr.QuickPrice(Rw, myPriceType, eDate.DateValue);
				if (Math.Round(prc, 4) != Math.Round(rp, 4))
				{
					SpFun.MsgBox("YouHaveNoPrivilegeToModifyPrices");
					return false;
				}
				return true;
			}
			return true;
		}
		bool AllowChangePriceByOtherUser(int Rw)
		{
			if (SpFun.NoText(EGDetails["AuxCode", Rw])) return false;
			// The approving user comes from OpendByUser; admin groups pass, and other users need
			// CDBalance 1 in ACEvil, on panel 1 when the item's MinPrcCount is above zero and
			// panel 2 otherwise.
			string sm = new Forms.Tools.FrmLogIn().OpendByUser(Statics.DataConnection.Database, DatabaseProperties.CurrentUserName);
			if (sm.Length > 0)
			{
				sm = DatabaseValues.DatabaseUserGroup(sm);
				if (DatabaseValues.GroupIsAdmin(sm)) return true;
				int acd=(int)SpFun.GetNumber("Select MinPrcCount From Extra Where ItmID='" + SqlText(SpFun.CString(EGDetails["AuxCode", Rw])) + "'", DataAccessingType.Related);
				string sa = acd > 0 ? "1" : "2";
				if ((int)SpFun.GetNumber("Select CDBalance From ACEvil Where Panel=" + sa + " And NewValue = '" + SqlText(Frm.Name) + "' And CsCode = '" + SqlText(sm) + "'", DataAccessingType.BackOffice) == 1) return true;
			}

			SpFun.MsgBox("NoPrivilegeToChngePricesForThisItem");
			return false;
		}

		private static string SqlText(string value)
		{
			// Doubles single quotes for SQL string literals; null yields an empty string.
			return value == null ? "" : value.Replace("'", "''");
		}
	}
}
