/*
 * Wires the bill's item grid (EGDetails) to one or more account grids that carry debit and credit
 * lines in the bill currency and in a second currency. AddAccountsGrid sets up each account grid's
 * columns and events and registers it in AccGrds. When the form is shown, Frm_Shown attaches a
 * locker and currency lookup to every registered grid. Edits, pastes and loaded records then flow
 * back into discount, tax and total recalculation. Agent changes and record loads refill the grids
 * with default accounts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Forms.DataEntry.Accounting;
using Dalratra.Forms.InheritsXtra;
#pragma warning disable 1591
namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
	public partial class BillsTools
	{
		/// <summary>
		/// Does nothing unless a cell is current, an agent is chosen and the current row has an
		/// item code. The price lookup also takes the row's Fld16 value. Element 0 is scaled only
		/// by the currency rate. Elements 1 to 3 are first multiplied by the row's Fld6 ratio.
		/// </summary>
		public void CallGetPriceForm()
		{
			if (EGDetails.CurCell==null)return;
			if(SpFun.NoText(this.SrhAgent.Value))return;
			string ItemCode =SpFun.CString(EGDetails["ItemCode", EGDetails.CurCell.RowIndex]);
			if(SpFun.NoText(ItemCode))return;
			IntAndDoubleCollection LastPrice = new FrmGetPriceAgent().GetPrice(this.SrhAgent.Value, ItemCode, EGDetails.GetInt(EGDetails.CurCell.RowIndex, "Fld16"));
			// An empty result leaves the row untouched.
			if (LastPrice.Items.Count > 0) {
				double Ratio = EGDetails.GetNumber(EGDetails.CurCell.RowIndex, "Fld6");
				double Currencyrate = NmbRate.Value;
				EGDetails["Fld4", EGDetails.CurCell.RowIndex] = SpFun.Ratio(LastPrice[0], Currencyrate);
				EGDetails["PRECDISCOUNT", EGDetails.CurCell.RowIndex] = SpFun.Ratio(LastPrice[1] * Ratio, Currencyrate);
				EGDetails["INSURANCEAMOUNTU", EGDetails.CurCell.RowIndex] = SpFun.Ratio(LastPrice[2] * Ratio, Currencyrate);
				EGDetails["Fld19", EGDetails.CurCell.RowIndex] = SpFun.Ratio(LastPrice[3] * Ratio, Currencyrate);
			}
		}

		void AddItem_Click(object sender, EventArgs e)
		{
			DatabaseVoids.RunCommand("ItemAddingForm", 0, "", "");
		}

		void ShowItemActv(object sender, EventArgs e)
		{
			if(EGDetails.CurCell!=null){
				// Continues only when the row style's ReadOnly is not iGBool.False.
				if(EGDetails.CurCell.Row.CellStyle.ReadOnly==iGBool.False)return;
				string ItemCode =SpFun.CString(EGDetails["ItemCode", EGDetails.CurCell.RowIndex]);
				if (ItemCode.Length > 0) DatabaseVoids.RunCommand("ItemGroupEntry", 0, ItemCode, "");
			}
		}

		void FrmBill_Click(object sender, EventArgs e)
		{
			// The bill currency and rate are passed so exported values can be related to the
			// bill's currency.
			XtrGridTools.ExportBillItems(this.EGDetails, this.SrhCurrency.Value, this.NmbRate.Value);
		}

		void ImportItems_Click(object sender, EventArgs e)
		{
			XtrGridTools.ImportBillItems(this.EGDetails, this.SrhCurrency.Value, this.NmbRate.Value);
		}

		/// <summary>
		/// Each account grid is paired with the bill total control used for percentage tips. The
		/// grid is kept in AccGrds so that later record loads and the Shown handler reach it.
		/// </summary>
		public void AddAccountsGrid(XtrEnterDataGrid EGOthers, XtrDataNumber iNmbTotal)
		{
			if(AccGrds==null)AccGrds=new List<XtrEnterDataGrid>();
			// These grids are saved with the bill, so the generic saving rules are turned off.
			EGOthers.IgnoreDataSavingRules=true;
			NmbTotal=iNmbTotal;
			EGOthers.AddSearchColumn("AccountCode", "AccountCode", true, ICardType.NormalAccounts, 250, "");
			// Debit and DebitU are added as linked columns, each naming the other and a credit
			// counterpart.
			EGOthers.AddNumber("Debit", "Debit", true, 175, "DebitText", "Credit", null, DatabaseProperties.ValuesFormat, 0.0, "DebitU");
			EGOthers.AddNumber("DebitU", "DebitU", true, 175, "DebitUText", "CreditU", null, DatabaseProperties.ValuesFormat, 0.0, "Debit");
			EGOthers.AddTextColumn("Notes");
			EGOthers.AddSearchColumn("CurrencyCode", "CurrencyCode", false, ICardType.NormalAccounts);
			EGOthers.AddSearchColumn("Ctrnum", "Ctrnum", false, ICardType.CostCenters);
			EGOthers.AddSearchColumn("CenterF31", "CenterF31", true, ICardType.Currency, 150, "", SrhCurrency);
			EGOthers.AddNumberView("CurrencyRate", "CurrencyRate", 125, "CurrencyRateText", "CenterF31", DatabaseProperties.RateFormat, "", this.NmbRate, true);
			EGOthers.AddNumber("Credit", "Credit", false, 125, "CreditText", "Debit", null, DatabaseProperties.ValuesFormat, 0.0, "CreditU");
			EGOthers.AddNumber("CreditU", "CreditU", false, 125, "CreditUText", "DebitU", null, DatabaseProperties.ValuesFormat, 0.0, "Credit");
			iGCol AddedBoolean = EGOthers.AddBoolean("Fld8", "Fld8");
			// The Fld8 and Fld10 flags default to checked when the order settings RateToCenter and
			// ValuesToCenter are set.
			if (this.MyOrd.GetBoolean("RateToCenter")) AddedBoolean.DefaultCellValue = true;
			AddedBoolean = EGOthers.AddBoolean("Fld10", "Fld10");
			if (this.MyOrd.GetBoolean("ValuesToCenter")) AddedBoolean.DefaultCellValue = true;
			EGOthers.RowWillBeSaved += new RowEventHandler(EGOthers_RowWillBeSaved);
			EGOthers.CellMouseEnter += new iGCellMouseEnterLeaveEventHandler(EGOthers_CellMouseEnter);
			EGOthers.AfterCellValueChanged += new CellEventHandler(EGOthers_ValueChanged);
			EGOthers.AfterDataPast += new EventHandler(EGOthers_AfterDataPast);
			AccGrds.Add(EGOthers);
			Frm.DataRecordLoaded += new EventHandler(FrmAcc_DataRecordLoaded);
			SrhAgent.ValueChanged += new EventHandler(SrhAgent_Acc_ValueChanged);
			// The Tag holds only the most recently added grid, so an agent change refreshes that
			// grid alone.
			SrhAgent.Tag = EGOthers;
			Frm.Shown+=new EventHandler(Frm_Shown);

			if (NormalBill) {
				// For normal bills, the discount account (CenterF59) and the tax account (Branch)
				// become fallback accounts when the agent has none.
				if (!SpFun.NoText(MyOrd["CenterF59"])) OthAcc.Add(SpFun.CString(MyOrd["CenterF59"]));
				if (!SpFun.NoText(MyOrd["Branch"])) OthAcc.Add(SpFun.CString(MyOrd["Branch"]));

			}


		}

		void Frm_Shown(object sender, EventArgs e)
		{
			foreach (XtrEnterDataGrid AccGrd in AccGrds) {
				// EgCls keeps only the last locker created. EGOthers_ValueChanged reads its InWork
				// flag, so it relies on this handler having run.
				EgCls = new EntryGridLocker((FormDataEntryXtra)Frm, AccGrd, "Credit", "Debit", "CreditU", "DebitU", "", "", SrhCurrency, NmbRate);
				EgCls.NeedRecalcTotals += EgCls_NeedRecalcTotals;
				EgCls.ForceExactCardCurrency = true;
				// Links each row's account code to its currency and rate columns, using the form
				// date.
				ControlsLibraries.AddAccountCurrencyGridLoc(Frm, AccGrd, "AccountCode", "CenterF31", "CurrencyRate", SrhCurrency, Frm.DataDateControl);
			}
		}

		void EgCls_NeedRecalcTotals(object sender, EventArgs e)
		{
			OnNeedToRecalc(this, e);
		}

		void SrhAgent_Acc_ValueChanged(object sender, EventArgs e)
		{
			Control SrhA = (Control)sender;
			SetOtherAccounts((XtrEnterDataGrid)SrhA.Tag);
		}

		void FrmAcc_DataRecordLoaded(object sender, EventArgs e)
		{
			foreach (XtrEnterDataGrid AccGrd in AccGrds) SetOtherAccounts(AccGrd);
		}

		void EGOthers_AfterDataPast(object sender, EventArgs e)
		{
			RecalcAftedDiscountsChenged();
			RecalcTotals();
		}

		private void EGOthers_RowWillBeSaved(XtrEnterDataGrid EGOthers, RowEventArgs e)
		{
			AccountingPublicTools.CheckRowCurrencyBeforeSave(EGOthers, SrhCurrency, NmbRate, e.RowIndex, "Debit", "DebitU", "Credit", "CreditU");
		}

		void EGOthers_CellMouseEnter(object sender, iGCellMouseEnterLeaveEventArgs e)
		{
			XtrEnterDataGrid EG = (XtrEnterDataGrid)sender;
			string colkey = EG.Cols[e.ColIndex].Key;
			if (colkey != "Debit" && colkey != "Credit" && colkey != "DebitU" && colkey != "CreditU") return;
			// Example: with Debit 50 and a bill total of 200, the tip shows 25.
			double ss = SpFun.CNumber(EG["Debit", e.RowIndex]) + SpFun.CNumber(EG["DebitU", e.RowIndex]);
			if (ss > 0.0)
			{
				if (SpFun.CString(EG["CenterF31", e.RowIndex]).ToLowerInvariant() == SrhCurrency.Value.ToLowerInvariant())
					Frm.ShowTip(EG, e.Bounds.Location, "Percentage: " + (SpFun.Ratio(ss, NmbTotal.Value) * 100).ToString("0.##"));
				else
				{
					// When the row currency differs from the bill currency, the percentage is
					// taken from the credit side converted by the bill rate instead.
					ss = SpFun.Ratio(SpFun.CNumber(EG["Credit", e.RowIndex]) + SpFun.CNumber(EG["CreditU", e.RowIndex]), NmbRate.Value);
					Frm.ShowTip(EG, e.Bounds.Location, "Percentage: " + (SpFun.Ratio(ss, NmbTotal.Value) * 100).ToString("0.##"));

				}
			}
		}

		void EGOthers_ValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
		{
			RecalcAftedDiscountsChenged();
			// Discount markers are always cleared. Table recalculation is skipped while the locker
			// is adjusting values or the form is loading a record, so those internal writes do not
			// trigger it.
			if (EgCls.InWork || Frm.InShowData) return;
			RecalcForDiscountsAndExtrasTable();
			RecalcTotals();

		}

		private bool RecalcForDiscounts
		{
			get
			{
					// Computed once and cached. It is true only for a stock-to-stock FrmBill whose
					// order has an Fld10 column that is false.
					if (spRecalcForDiscounts == SpBoolean.NotSet) {
					if (BillFeatures == iBillFeatures.StockToStockBill && MyOrd.ColumnExsits("Fld10") && !MyOrd.GetBoolean("Fld10") && Frm is FrmBill) spRecalcForDiscounts = SpBoolean.True; else spRecalcForDiscounts = SpBoolean.False;
				}
				return spRecalcForDiscounts == SpBoolean.True;
			}
		}

		/// <summary>
		/// Spreads the discount account's total and the tax account's total over the item rows in
		/// proportion to each row's net value. It then rewrites the tax line in the account grid.
		/// </summary>
		private void RecalcForDiscountsAndExtrasTable()
		{

			if (RecalcForDiscounts)
			{
				List<int> ItemRows = new List<int>();
				double EsCSum = 0.0;
				int iDiscount = -1;
                double DiscountAll = 0.0, Extras = 0.0, ItemsTotal=0.0;
                double SS2 = 0.0;
				for (int iRow = 0; iRow < EGDetails.Rows.Count; iRow++)
				{
					// Only rows with a chosen item take part. Their Fld23 and Fld24 are cleared
					// here before being refilled.
					if (!SpFun.NoText(EGDetails.Cells[iRow, "ItemCode"].AuxValue))
					{
						ItemRows.Add(iRow);
						// Net row value is Fld5 plus INSURANCEAMOUNTU minus PRECDISCOUNT.
						SS2 = SpFun.CNumber(EGDetails["Fld5", iRow])+SpFun.CNumber(EGDetails["INSURANCEAMOUNTU", iRow]) - SpFun.CNumber(EGDetails["PRECDISCOUNT", iRow]);
						ItemsTotal += SS2;
						EGDetails["Fld23", iRow] = null;
						EGDetails["Fld24", iRow] = null;
						EGDetails["Fld19", iRow] = SS2 * SpFun.CNumber(EGDetails["Fld15", iRow]) / 100.0;
						Extras += SpFun.CNumber(EGDetails["Fld19", iRow]);
					}
				}
				string DsCode = MyOrd.GetString("CenterF59").ToLowerInvariant();
                string EsCode = MyOrd.GetString("Branch").ToLowerInvariant();
				XtrEnterDataGrid AEG = ((FrmBill)Frm).EGOthers;
				int NewAccRow = -1;
				for (int iA = 0; iA < AEG.Rows.Count; iA++)
				{
					if (SpFun.CString(AEG.Cells[iA, "AccountCode"].AuxValue).ToLowerInvariant() == DsCode)
						DiscountAll += SpFun.CNumber(AEG["Debit", iA]) - SpFun.CNumber(AEG["DebitU", iA]);
					if (SpFun.CString(AEG.Cells[iA, "AccountCode"].AuxValue).ToLowerInvariant() == EsCode)
					{
						iDiscount = iA;
						EsCSum += SpFun.CNumber(AEG["DebitU", iA]) - SpFun.CNumber(AEG["Debit", iA]);
					}
					// The first row without an account is kept as the place to add a tax line when
					// none exists.
					if (NewAccRow < 0 && SpFun.NoText(AEG.Cells[iA, "AccountCode"].AuxValue)) NewAccRow = iA;
				}
				double RowSum = 0.0, RowsTotal = 0.0;
				foreach (int iR in ItemRows)
				{
					RowSum = SpFun.CNumber(EGDetails["Fld5", iR]) + SpFun.CNumber(EGDetails["INSURANCEAMOUNTU", iR]) - SpFun.CNumber(EGDetails["PRECDISCOUNT", iR]);
					// Example: with net values 300 and 100 and a discount total of 40, Fld23
					// becomes 30 and 10. With Fld15 at 10, Fld19 becomes 27 and 9, and RowsTotal
					// becomes 436.
					EGDetails["Fld23", iR] = (SpFun.Ratio(RowSum, ItemsTotal) * DiscountAll);
					EGDetails["Fld24", iR] = (SpFun.Ratio(RowSum, ItemsTotal) * EsCSum);
					EGDetails["Fld19", iR] = ((SpFun.CNumber(EGDetails["Fld5", iR]) + SpFun.CNumber(EGDetails["INSURANCEAMOUNTU", iR]) - SpFun.CNumber(EGDetails["PRECDISCOUNT", iR]) - SpFun.CNumber(EGDetails["Fld23", iR])) * SpFun.CNumber(EGDetails["Fld15", iR]) / 100.0);
					RowsTotal += SpFun.CNumber(EGDetails["Fld5", iR]) + SpFun.CNumber(EGDetails["INSURANCEAMOUNTU", iR]) - SpFun.CNumber(EGDetails["PRECDISCOUNT", iR]) + SpFun.CNumber(EGDetails["Fld19", iR]);
				}

				//Adding Tax Table Row
				if (Taxing == null || Taxing.BillTax || !Taxing.ItemsTax)
				{
					// Bill-level tax needs a positive ratio and a tax account code. If there is
					// neither an existing tax row nor a blank row, nothing is written.
					if (BillTaxRatio > 0.0 && !SpFun.NoText(EsCode))
					{
						if (iDiscount < 0) iDiscount = NewAccRow;
						if (iDiscount >= 0)
						{
							if (SpFun.NoText(AEG.Cells[iDiscount, "AccountCode"].AuxValue)) AEG["AccountCode", iDiscount] = EsCode;
							//Correcting Discount Value to include Discount Add;
							RowsTotal -= DiscountAll;
							// Continuing the example, 436 minus 40 is 396, and at a ratio of 15
							// the tax is 59.4. CreditU is that amount times the row's
							// CurrencyRate.
							EsCSum = RowsTotal * BillTaxRatio / 100.0;
							AEG["Credit", iDiscount] = null;
							AEG["DebitU", iDiscount] = EsCSum;
							AEG["CreditU", iDiscount] = EsCSum * SpFun.CNumber(AEG["CurrencyRate", iDiscount]);
						}
					}
				}
			}
		}

		/// <summary>
		/// Applies only to FrmBill forms. If a recalcfornewdiscount marker points at the account
		/// grid's current row, all temporary markers are cleared. The discount totals are reset in
		/// every case where the grid exists.
		/// </summary>
		private void RecalcAftedDiscountsChenged()
		{
			XtrEnterDataGrid EGA = null;
            if (Frm is FrmBill) EGA = ((FrmBill)Frm).EGOthers;
			if (EGA == null) return;
			if (EGA.CurCell != null)
			{
				if (EGA.TempObjects != null && EGA.TempObjects.Items != null)
				{
					foreach (lFastComponent Recalc in EGA.TempObjects.Items)
					{
						if (Recalc.Name.ToLowerInvariant().StartsWith("recalcfornewdiscount"))
						{
							if (SpFun.CInt(Recalc.Value) == EGA.CurCell.RowIndex)
							{
								EGA.TempObjects.Clear();
								break;
							}
						}
					}
				}

			}
			ResitNewTotal_Discount(0.0, 0.0, 0.0, false);

		}

		/// <summary>
		/// The agent's own accounts win. OthAcc is used only when there is no agent or it has no
		/// accounts. Codes already present are skipped, and each missing one goes into the first
		/// available row.
		/// </summary>
		void SetOtherAccounts(XtrEnterDataGrid EGOthers)
		{
			List<string> ItemsList = null;
			if (SrhAgent.Value.Length > 0)
			{
				ItemsList= DatabaseValues.GetAgentAccounts(SrhAgent.Value);
			}
			if (ItemsList == null || ItemsList.Count == 0) ItemsList = OthAcc;
			foreach (string Item in ItemsList)
			{
				if (EGOthers.IndexOfValue("AccountCode",Item) < 0)
				{
					EGOthers["AccountCode",XtrGridTools.FirstAvaiableRow(EGOthers)] = Item;
				}
			}
		}



	}

}
