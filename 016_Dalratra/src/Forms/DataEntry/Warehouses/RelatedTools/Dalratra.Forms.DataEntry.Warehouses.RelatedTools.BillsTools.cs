/*
 * Works out a reference unit price for a bill detail row in EGDetails, then uses it to check
 * prices the user enters and to set the row's tax. LocalItemPrice queries the item price tables
 * for the active price type. If that finds nothing, it falls back to the customer's card price
 * type, the auto-change values, PrcCr.GetPrice and the secondary type myPriceType2. AllowPrice
 * compares the row's entered price with that reference using the form's access-level limits.
 * GetRecordTaxValue and SetRation turn a tax ratio into grid values and call RecalcRow so the
 * dependent columns follow.
 */
using System;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public partial class BillsTools
	{
		#region LocalItemPrice
		/// <summary>
		/// Returns the price in Number1 together with its currency and rate; a blank currency
		/// becomes DefaultCurrency with rate 1. When unt is above 1, the unit number is appended to
		/// the price column name, so unit 2 of WholePrice reads WholePrice2.
		/// </summary>
		private String2Double6 LocalItemPrice(int Rw, int unt)
		{
			double Ret_Val = 0;
			// UseMyPriceTypes is false when TempPriceType overrides the main type; the loop then
			// makes one pass with no fallbacks. AllowedToUse limits the myPriceType2 retry to a
			// single attempt.
			bool UseMyPriceTypes = true;
			bool AllowedToUse = true;
			string ItemCode = SpFun.CString(EGDetails[Columns.Col00Code, Rw]);
			string ItemLevel = SpFun.CString(EGDetails[Columns.Col02Hide, Rw]);
			PriceType LocalPriceType = myPriceType;
			if (TempPriceType != PriceType.MainPrice)
			{
				UseMyPriceTypes = false;
				LocalPriceType = TempPriceType;
			}
			// Each pass ends in return, break or continue; continue restarts the lookup with a
			// changed LocalPriceType.
			while (true)
			{
				Dalratra.Classes.TBReader TRFAT = null;
				// With variable unit prices the lookup is filtered by the row's ItemLevel column;
				// otherwise it is filtered by item code.
				if (UseVariableUnitPrice && !SpFun.NoText(ItemLevel))
				{
					switch (LocalPriceType)
					{
						case PriceType.AgentPrice:
						case PriceType.WholePrice:
						case PriceType.EndUserPrice:
						case PriceType.StanderCost:
							// Variable-unit databases select the row by ItemLevel; other databases
							// pick the per-unit column through the unt suffix.
							if (DatabaseProperties.UnitUsage == Dalratra.Classes.yUnitUsage.VariableUnits)
								TRFAT = SpFun.GetTBReader(@"Select " + LocalPriceType.ToString() + @",Currency From ItemInformations,ItemPrices Where " + LocalPriceType.ToString() + @"=ItemPrices.PriceRow And ItemCode=ItemInformations.ItemCode And ItemPrices.ItemLevel=" + ItemLevel + @"  And Code =", Dalratra.DataAccessingType.Text);
							else
								TRFAT = SpFun.GetTBReader(@"Select " + LocalPriceType.ToString() + (unt > 1 ? unt.ToString() : "") +
												",Currency From ItemInformations,ItemPrices Where " + LocalPriceType.ToString() + "=ItemPrices.PriceRow And ItemCode=ItemInformations.ItemCode And ItemPrices.ItemLevel" +
												"=ItemPrices.PriceRow And ItemInformations.ItemCode=" + ItemCode + "  And Code =", Dalratra.DataAccessingType.Text);
							break;
						// The column names for these types are "Price" followed by the enum name.
						case PriceType.Price5:
						case PriceType.Price6:
						case PriceType.Price7:
							if (DatabaseProperties.UnitUsage == Dalratra.Classes.yUnitUsage.VariableUnits)
								TRFAT = SpFun.GetTBReader(@"Select Price" + LocalPriceType.ToString() + @",Currency From ItemInformations,ItemPrices Where Price" + LocalPriceType.ToString() + @"=ItemPrices.PriceRow And ItemCode=ItemInformations.ItemCode And ItemPrices.ItemLevel=" + ItemLevel + @"  And Code =", Dalratra.DataAccessingType.Text);
							else
								TRFAT = SpFun.GetTBReader(@"Select Price" + LocalPriceType.ToString() +
												(unt > 1 ? unt.ToString() : "") + ",Currency From ItemInformations,ItemPrices Where Price" + LocalPriceType.ToString() + "=ItemPrices.PriceRow And ItemCode=ItemInformations.ItemCode And ItemPrices.ItemLevel" +
												"=ItemPrices.PriceRow And ItemInformations.ItemCode =" + ItemCode + "  And Code =", Dalratra.DataAccessingType.Text);
							break;
						case PriceType.CustomerCardPrice:
							// Reads the customer's own price type; if it differs from myPriceType,
							// the loop runs again with that type. Otherwise, or with no agent, a
							// zero price is returned.
							if (!SrhAgent.IsEmpty)
							{
								LocalPriceType = (PriceType)(byte)SpFun.GetNumber(@"Select PriceType From CustomerInformations where Customer Like " + SrhAgent.Value + "  And Code =", DataAccessingType.Text);
								if (LocalPriceType != myPriceType)
								{
									continue;
								}
							}
							return new String2Double6("", "", Ret_Val, 0, 0, 1, 0, 0);
						case PriceType.CostAverage:
						// CostAverage and any type not listed above read WeightedAverage, so TRFAT
						// is always set before Read.
						default: TRFAT = SpFun.GetTBReader(@"Select WeightedAverage,Currency From ItemInformations Where ItemCode =" + ItemLevel + "  And Code =", Dalratra.DataAccessingType.Text); break;
					}
					if (TRFAT.Read())
					{
						Ret_Val = TRFAT.GetDouble(@"Number1");
						// Only a positive price ends the search; zero or negative drops through to
						// the fallbacks below.
						if (Ret_Val > 0)
						{
							if (SpFun.NoText(TRFAT[@"Currency"])) return new String2Double6(DatabaseProperties.DefaultCurrency, "", Ret_Val, 0, 0, 1, 0, 0);
							return new String2Double6(SpFun.CString(TRFAT[@"Currency"]), "", Ret_Val, 0, 0, Dalratra.Classes.DatabaseValues.CurrencyRate(SpFun.CString(TRFAT[@"Currency"])), 0, 0);
						}
					}
				}
				else if (!UseVariableUnitPrice && !SpFun.NoText(ItemCode))
				{
					switch (LocalPriceType)
					{
						case PriceType.AgentPrice:
						case PriceType.WholePrice:
						case PriceType.EndUserPrice:
						case PriceType.StanderCost:
							TRFAT = SpFun.GetTBReader(@"Select " + LocalPriceType.ToString() +
											(unt > 1 ? unt.ToString() : "") + ",Currency From ItemInformations,ItemPrices Where " + LocalPriceType.ToString() + "=ItemPrices.PriceRow And ItemCode=ItemInformations.ItemCode And ItemPrices.ItemLevel" +
											"=ItemPrices.PriceRow And ItemInformations.ItemCode=" + ItemCode + "  And Code =", Dalratra.DataAccessingType.Text);
							break;
						case PriceType.Price5:
						case PriceType.Price6:
						case PriceType.Price7:
							TRFAT = SpFun.GetTBReader(@"Select Price" + LocalPriceType.ToString() +
											(unt > 1 ? unt.ToString() : "") + ",Currency From ItemInformations,ItemPrices Where Price" + LocalPriceType.ToString() + "=ItemPrices.PriceRow And ItemCode=ItemInformations.ItemCode And ItemPrices.ItemLevel" +
											"=ItemPrices.PriceRow And ItemInformations.ItemCode =" + ItemCode + "  And Code =", Dalratra.DataAccessingType.Text);
							break;
						// Without an agent this case leaves TRFAT null, and CostAverage never sets
						// it, hence the null check before Read.
						case PriceType.CustomerCardPrice:
							if (!SrhAgent.IsEmpty)
							{
								LocalPriceType = (PriceType)(byte)SpFun.GetNumber(@"Select PriceType From CustomerInformations where Customer Like " + SrhAgent.Value + "  And Code =", DataAccessingType.Text);
								if (LocalPriceType != myPriceType)
								{
									continue;
								}
								return new String2Double6("", "", Ret_Val, 0, 0, 1, 0, 0);
							}
							break;
						case PriceType.CostAverage:
							break;
					}
					if (TRFAT != null && TRFAT.Read())
					{
						Ret_Val = TRFAT.GetDouble(@"Number1");
						if (Ret_Val > 0)
						{
							if (SpFun.NoText(TRFAT[@"Currency"])) return new String2Double6(DatabaseProperties.DefaultCurrency, "", Ret_Val, 0, 0, 1, 0, 0);
							return new String2Double6(SpFun.CString(TRFAT[@"Currency"]), "", Ret_Val, 0, 0, Dalratra.Classes.DatabaseValues.CurrencyRate(SpFun.CString(TRFAT[@"Currency"])), 0, 0);
						}
					}
				}
				// Fallback order: TmpPrc, then TmpTotl spread over the row quantity, then PrcCr at
				// the bill date, then one retry with myPriceType2.
				if (UseMyPriceTypes)
				{
					if (AutoChangePrice && TmpPrc > 0)
					{
						Ret_Val = TmpPrc;
						break;
					}
					if (AutoChangePrice && TmpTotl > 0)
					{
						Ret_Val = SpFun.Ratio(TmpTotl, EGDetails.GetNumber(Rw, Columns.Col04Number1));
						break;
					}
					// 0.9999 is added to the bill date value so the lookup is taken at the end of
					// that day.
					String2Double6 PP = PrcCr.GetPrice(Rw, myPriceType, SpFun.GetDateValue(eDate.Value.Date) + 0.9999);
					if (PP.Number1 > 0)
					{
						return PP;
					}
					if (myPriceType2 != PriceType.MainPrice && myPriceType2 != LocalPriceType && AllowedToUse)
					{
						LocalPriceType = myPriceType2;
						AllowedToUse = false;
						continue;
					}
					break;
				}
				else
				{
					break;
				}
			}
			// If every step left the price at zero, PrcCr is asked again for myPriceType2 without
			// a date.
			if (Ret_Val == 0 && myPriceType2 != PriceType.MainPrice)
			{
				return PrcCr.GetPrice(Rw, myPriceType2);
			}
			else return new String2Double6("", "", Ret_Val, 0, 0, 1, 0, 0);
		}
		#endregion
        /// <summary>
        /// Passes at once unless price conditions apply at invoice level. Otherwise every row that
        /// has an item code must pass AllowChangePrice, and the first failure returns false.
        /// </summary>
        private bool PricesAllowed()
        {
			if (!BillStaticTools.PricesConditionsAtInvoiceLevel) return true;
			for (int Rw = 0; Rw < EGDetails.Rows.Count; Rw++)
			{
				if (!SpFun.NoText(EGDetails.Cells[Rw, Classes.DataBaseConstants.BillDetailsColums.ItemCodeColumn].AuxValue))
				{
					if (!AllowChangePrice(Rw)) return false;
				}
			}
			return true;
        }
        #region PriceSecure
        /// <summary>
        /// Admin group members always pass. The reference is the looked-up unit price times the
        /// quantity, made positive; a zero reference lets any price through.
        /// </summary>
        private bool AllowPrice(int Rw)
		{
			if (Dalratra.Classes.Statics.IsAdminGroup) return true;
			double RecQty = SpFun.CNumber(EGDetails[Columns.Col04Number1, Rw]);
			double UserPrice = LocalItemPrice(Rw, (int)EnCoding.Val(EGDetails[Columns.Col09Unit, Rw])).Number1 * RecQty;
			if (UserPrice < 0) UserPrice *= -1;
			if (UserPrice == 0) return true;
			double CrntPrice = EGDetails.GetNumber(Rw, "Col" + RecQty + "Number") - EGDetails.GetNumber(Rw, Columns.Col08Dsrc);
			double DifferentPrice = 0;
			// Both limit checks are skipped while either break flag is set.
			if (!BreackCheckForPermissions)
				if (!EGDetails.BreakForInternalTasks)
				{
					// Upper limit. A nonzero RelatedNum2 names a price type that caps the entered
					// price, scaled by NmbRate. Otherwise a percentage is used: ExtraRatio 10 on a
					// reference of 500 allows 50, so an entered 560 (difference 60 at rate 1) is
					// refused.
					if (Frm.AccessLevel.RelatedNum2 > 0)
					{
						if (CrntPrice > (PrcCr.GetPrice(Rw, (PriceType)Frm.AccessLevel.RelatedNum2).Number1 / NmbRate.Value))
						{
							SpFun.MsgBox("قيمت وارد شده باوجود تخفیف کامل برای شما در نظر گرفته نشده است");
							return false;
						}
					}
					else
					{
						DifferentPrice = ((IsPosted ? Frm.AccessLevel.ExtraRatio : Frm.AccessLevel.UnPostedExtraRatio) * UserPrice) / 100;
						if (DifferentPrice < 0) DifferentPrice *= -1;
						double PriceDifference = Math.Round(CrntPrice - UserPrice, 3) * NmbRate.Value;
						if (PriceDifference < 0) PriceDifference *= -1;
						// The difference is rounded up to 0.1 before it is compared. An
						// UnlimitedExtras setting above zero lifts the limit for bills in its
						// matching posted state.
						if (Dalratra.Classes.Methods.SpMath.CEILING(PriceDifference, 0.1) > Math.Round(DifferentPrice, 1) &&
							(Frm.AccessLevel.UnlimitedExtrasPosted <= 0 || !Frm.IsPosted) && (Frm.AccessLevel.UnlimitedExtrasUnPosted <= 0 || Frm.IsPosted))
						{
							SpFun.MsgBox("قيمت وارد شده باوجود تخفیف کامل برای شما در نظر گرفته نشده است");
							return false;
						}
					}
					// Lower limit, built the same way from RelatedNum1 or the discount ratio.
					// DiscountRatio 5 on 200 allows 10, so 185 is refused; this side does not
					// scale by NmbRate.
					if (Frm.AccessLevel.RelatedNum1 > 0)
					{
						if (CrntPrice < (PrcCr.GetPrice(Rw, (PriceType)Frm.AccessLevel.RelatedNum1).Number1 / NmbRate.Value))
						{
							SpFun.MsgBox("قيمت وارد شده باوجود تخفیف کامل برای شما در نظر گرفته نشده است");
							return false;
						}
					}
					else
					{
						DifferentPrice = ((IsPosted ? Frm.AccessLevel.DiscountRatio : Frm.AccessLevel.UnPostedDiscountRatio) * UserPrice) / 100;
						if (Math.Round(UserPrice - CrntPrice, 4) > DifferentPrice)
						{
							SpFun.MsgBox("قيمت وارد شده کمتر از حدمجاز برای شما در نظر گرفته شده است");
							return false;
						}
					}
				}
			return true;
		}
		#endregion
		/// <summary>
		/// Takes the user's tax ratio for the item, or BillTaxRatio when that is zero, and turns it
		/// into an amount from the row total.
		/// </summary>
		private double GetRecordTaxValue(int Rw)
		{
			string FC = EGDetails.GetString(Rw, Classes.DataBaseConstants.BillDetailsColums.ItemCodeColumn);
			double TaxValue = DatabaseProperties.CurrentUser.GetItemTax(FC, Dalratra.Classes.DatabaseValues.GetItemTax(FC, myPriceType));
			if (TaxValue == 0) TaxValue = BillTaxRatio;
			if (TaxValue > 0)
			{
				if (TaxInludeInValue)
				{
					// The tax is already inside the total: 1090 at 9 gives 1090 − 1090/109×100 =
					// 90.
					TaxValue = SpFun.CNumber(EGDetails[Classes.DataBaseConstants.BillDetailsColums.TotalColumn, Rw]) - SpFun.CNumber(EGDetails[Classes.DataBaseConstants.BillDetailsColums.TotalColumn, Rw]) / (100 + TaxValue) * 100;
				}
				else
				{
					// Tax is added on top: 1000 at 9 gives 90.
					TaxValue = SpFun.CNumber(EGDetails[Classes.DataBaseConstants.BillDetailsColums.TotalColumn, Rw]) * TaxValue / 100;
				}
			}
			return TaxValue;
		}
		/// <summary>
		/// Looks up the column's XtrColInformations by field name and passes it on.
		/// </summary>
		private void RecalcRow(int Rw, string Fd) { RecalcRow(Rw, (Dalratra.XtrColInformations)EGDetails.Cols[Fd].Tag, EGDetails); }
        private void SetRation(int Rw, bool SetNewPrice)
		{
			// When item tax is off, the ratio is cleared. If the total already holds the tax and
			// no new price is being set, the tax is taken out of the total and NeedResitPrices is
			// raised.
			if (!Taxing.ItemsTax)
			{
				EGDetails[Classes.DataBaseConstants.BillDetailsColums.MoreValueRatioColumn, Rw] = 0;
				RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Classes.DataBaseConstants.BillDetailsColums.MoreValueRatioColumn].Tag, EGDetails);
				if (TaxInludeInValue && !SetNewPrice)
				{
					double TaxValue7 = GetRecordTaxValue(Rw);
					if (TaxValue7 > 0)
					{
						EGDetails[Classes.DataBaseConstants.BillDetailsColums.TotalColumn, Rw] = SpFun.CNumber(EGDetails[Classes.DataBaseConstants.BillDetailsColums.TotalColumn, Rw]) - TaxValue7;
						RecalcRow(Rw, Classes.DataBaseConstants.BillDetailsColums.TotalColumn);
						NeedResitPrices = true;
					}
				}
			}
			else if (SrhAgent != null)
			{
				if (Dalratra.Classes.DatabaseValues.AllowTaxForAgent(SrhAgent.Value) || !Taxing.CheckConditions || SrhAgent.Value.Length == 0)
				{
					string FC = EGDetails[Classes.DataBaseConstants.BillDetailsColums.ItemCodeColumn, Rw].ToString();
					if (DatabaseProperties.TaxForEachPrice)
					{
						double Tax = DatabaseProperties.CurrentUser.GetItemTax(FC, Dalratra.Classes.DatabaseValues.GetItemTax(FC, myPriceType));
						if (Tax > 0)
						{
							EGDetails[Classes.DataBaseConstants.BillDetailsColums.MoreValueRatioColumn, Rw] = Tax;
							RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Classes.DataBaseConstants.BillDetailsColums.MoreValueRatioColumn].Tag, EGDetails);
						}
					}
					else
					{
						// The rate is read from the PayingTaxTypeForItemsInfo column named by the
						// item code.
						double Tax = DatabaseProperties.CurrentUser.GetItemTax(FC, SpFun.GetNumber("Select " + FC + " from PayingTaxTypeForItemsInfo where Code=", Dalratra.DataAccessingType.Text));
						// With a rounding mode set, the rounded tax amount goes into
						// Col16CalcedVat instead of setting the ratio.
						if (TaxRound.IntKey > 0)
						{
							Tax = EGDetails.GetNumber(Rw, Classes.DataBaseConstants.BillDetailsColums.TotalColumn) * Tax / 100;
							Tax = SpFun.GetRound(Tax, TaxRound.Value, (RoundType)TaxRound.IntKey);
							EGDetails[Columns.Col16CalcedVat, Rw] = Tax;
							RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Columns.Col16CalcedVat].Tag, EGDetails);
						}
						else if (Tax > 0)
						{
							EGDetails[Classes.DataBaseConstants.BillDetailsColums.MoreValueRatioColumn, Rw] = Tax;
							RecalcRow(Rw, (XtrColInformations)EGDetails.Cols[Classes.DataBaseConstants.BillDetailsColums.MoreValueRatioColumn].Tag, EGDetails);
						}
					}
				}
			}
		}
	}
}
