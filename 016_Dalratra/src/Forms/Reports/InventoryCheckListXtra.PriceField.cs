/*
 * Builds text fragments for the inventory check list report from the report's price settings.
 * GetPriceField picks a price expression from MyPrice and the cost-price flags, and sets
 * CustomPriceField as a side effect. CheckStatement wraps a caller's statement with that
 * expression and GetZeroCondition. SplitCostPrice builds pieces from the entries in
 * GeneralConsts.Items.
 */
#region Imports

using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Forms.Inherits;
using static Dalratra.Classes.ConstantValues;
using Control = System.Windows.Forms.Control;
using StringAndBool = StaticClasses.StringAndBool;

#endregion

namespace Dalratra.Forms.Reports
{
	public partial class InventoryCheckListXtra : FinalReport
	{
        #region Methods
        #region private

        string GetPriceField()
		{
			// Reset on every call, because only the cost branches below set it again; without
			// this, a value from an earlier call would remain.
			CustomPriceField = string.Empty;
            string s = Decode(0);
            // Simplified, this runs when IsCostPrice is set and at least one holds: RateByDate is
            // set, the general property is false, or MyPrice is SavedCostPrice.
            if (IsCostPrice && (!(!RateByDate && DatabaseProperties.GeneralProperties.GetBoolean(Decode(146158))) || MyPrice == PriceType.SavedCostPrice))
            {
                switch (MyPrice)
                {
                    case PriceType.CostAverage:
                    case PriceType.LastPurchasePrice:
                    case PriceType.CostByDate:
                    case PriceType.FIFO:
                        double dtdt = EDToDate.DateValue;
                        // The date is compared as a number: 45000 becomes 45000.9999, while values
                        // of 5 or less pass through unchanged.
                        if (dtdt > 5) dtdt += 0.9999;
                        // The fragment joins MyPrice as a byte, the adjusted date, GetValue(1) and
                        // ten GetFieldForCost pairs. The same separator goes between the parts,
                        // except before the last pair.
                        s = Decode(610222) + (byte) MyPrice + Decode(610248) + dtdt + Decode(10616) + GetValue(1) + Decode(10616) +
                            GetFieldForCost(Decode(610282), Decode(17040)) + Decode(10616) +
                            GetFieldForCost(Decode(610310), Decode(17090)) + Decode(10616) +
                            GetFieldForCost(Decode(610332), Decode(17134)) + Decode(10616) +
                            GetFieldForCost(Decode(434754), Decode(17176)) + Decode(10616) +
                            GetFieldForCost(Decode(610352), Decode(17216)) + Decode(10616) +
                            GetFieldForCost(Decode(610380), Decode(17266)) + Decode(10616) +
                            GetFieldForCost(Decode(610408), Decode(17316)) + Decode(10616) +
                            GetFieldForCost(Decode(610436), Decode(17366)) + Decode(10616) +
                            GetFieldForCost(Decode(610464), Decode(17416)) + Decode(610492) +
                            GetFieldForCost(Decode(610522), Decode(171670)) + Decode(738);
                        // Only these four price types take this CustomPriceField value.
                        CustomPriceField = Decode(610548);
                        break;
                    case PriceType.SavedCostPrice:
                        CustomPriceField = Decode(610564);
                        break;
                    default:
                        s = Decode(0);
                        break;
                }
            }
            // The suffix is added only when SpFun.NoText reports that s has text.
            if (!SpFun.NoText(s)) s += Decode(610588);
            return s;
        }
		string CheckStatement(string Stmnt)
		{
			string s = "";
			// This call also refreshes CustomPriceField, so read that field after this method
			// returns.
			s = GetPriceField();
			Stmnt = Decode(15204) + s + Decode(610614) + Stmnt + Decode(610638) + GetZeroCondition;
			return Stmnt;
		}

		string SplitCostPrice(int Tp)
		{
			switch (Tp)
			{
				case 0:
					// Which fragment is returned depends only on whether GeneralConsts.Items has
					// any entries.
					return GeneralConsts.Items.Count > 0 ? Decode(744) : Decode(103728);
				case 1:
					string res = "";
					foreach (StringAndBool SB in GeneralConsts.Items)
					{
						// Lower-casing makes the match case-insensitive. Items that match none of
						// the eight values add nothing.
						string col = SB.StringValue.ToLowerInvariant();
						if (col == Decode(433904))
							res += Decode(122704) + RPSource + Decode(610996);
						else if (col == Decode(433954))
							res += Decode(122704) + RPSource + Decode(611058);
						else if (col == Decode(433998))
							res += Decode(122704) + RPSource + Decode(611108);
						else if (col == Decode(434080))
							res += Decode(122704) + RPSource + Decode(611154);
						else if (col == Decode(434130))
							res += Decode(122704) + RPSource + Decode(611216);
						else if (col == Decode(434180))
							res += Decode(122704) + RPSource + Decode(611278);
						else if (col == Decode(434230))
							res += Decode(122704) + RPSource + Decode(611340);
						else if (col == Decode(434280))
							res += Decode(122704) + RPSource + Decode(611402);
					}
					// The closing fragment is added even when no item matched.
					return res + Decode(133424);
			}
			// Any Tp value other than 0 or 1 returns an empty string.
			return "";
		}

		#endregion
		#endregion
	}


}
