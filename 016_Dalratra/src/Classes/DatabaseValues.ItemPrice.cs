/*
 * Looks up one item price for a requested price type, unit and currency by building SQL text and
 * reading results through SpFun. ItemPrice first prepares its inputs, escaping and quoting text so
 * later queries can paste it in directly. It may then refuse the price under group rules, or
 * replace the price type with the one stored on the customer account. Each price type either
 * returns a value at once (cost functions, customer prices) or leaves it in Rv, which is divided
 * by Rte at the end. Zero is returned both when no row is found and when the rules block the
 * price.
 */
using System;
using System.Text;
using System.Data;

namespace Dalratra.Classes {
    public static partial class DatabaseValues {
        #region Item Price
        /// <summary>
        /// Itm and AgentID are used through Length and Replace before any check, so they must not
        /// be null.
        /// </summary>
        public static double ItemPrice(string Itm, string AgentID, int Unt, PriceType Ptp, string ForCr, double Rte, double ToDate, string CostCenter, string Project, string Branch, string StoreID,
            bool CheckRules, string _patchCode, double ForQty, string Cat1, string Cat2, string Cat3, string Cat4, string Cat5) {
            double Rv = 0;
            string _unt = "";

            // An empty item code returns 0 before any database access.
            if (Itm.Length == 0) return 0;
            // Quotes are doubled in place, so every query below puts Itm and AgentID between
            // quotes without escaping them again.
            Itm = Itm.Replace("'", "''");
            AgentID = AgentID.Replace("'", "''");
            // _unt is the column suffix for the requested unit. Unit 3 reads columns such as
            // Price3 or AgentPrice3; unit 1 or less adds no suffix and reads Price or AgentPrice.
            if (Unt > 1) _unt = Unt.ToString();
            // The categories become complete SQL literals, quotes included, ready to pass as
            // arguments to the FIFO and last-purchase functions.
            Cat1 = Cat1.NoText() ? "''" : "'" + Cat1.Replace("'", "''") + "'";
            Cat2 = Cat2.NoText() ? "''" : "'" + Cat2.Replace("'", "''") + "'";
            Cat3 = Cat3.NoText() ? "''" : "'" + Cat3.Replace("'", "''") + "'";
            Cat4 = Cat4.NoText() ? "''" : "'" + Cat4.Replace("'", "''") + "'";
            Cat5 = Cat5.NoText() ? "''" : "'" + Cat5.Replace("'", "''") + "'";

            // With ForexItemPrice on, a missing currency is taken from the item's own CurrencyUnit
            // before the default currency below is considered.
            if (DatabaseProperties.GeneralProperties.GetBoolean("ForexItemPrice")) {
                if (ForCr.NoText()) ForCr = SpFun.GetString("Select CurrencyUnit from Items where ItemCode = '" + Itm + "'");
            }

            // Outside the admin group, an ROState below 0 for the current group, price type and
            // item blocks the price, and 0 is returned.
            if (CheckRules && !Statics.IsAdminGroup) {
                if (SpFun.GetNumber("Select ROState from ROIMs where GroupID = " + Statics.CurrentGroup +
                    " and PriceType = " + ((byte)Ptp).ToString() + " and ItemCode = '" + Itm + "'", DataAccessingType.SecuredAccess) < 0) return 0;
            }

            // For a type value of 0 or a customer-card request, with an AgentID longer than five
            // characters, the account's stored PriceType replaces the requested one. A stored
            // value above 100 falls back to None, and a stored 0 keeps the requested type.
            if (AgentID.Length > 5 && ((byte)Ptp == 0 || Ptp == PriceType.CustomerCardPrice)) {
                PriceType ptpp = (PriceType)(byte)SpFun.GetNumber("Select PriceType from Accounts where AccountID = '" + AgentID + "'");
                if ((byte)ptpp < 0 || (byte)ptpp > 100) ptpp = PriceType.None;
                Ptp = ((byte)ptpp != 0 ? ptpp : Ptp);
            }

            // Escaping comes after the default is chosen, so a default currency is quoted the same
            // way as one passed in.
            if (ForCr.NoText()) ForCr = DatabaseProperties.DefaultCurrency;
            if (ForCr != null) ForCr = ForCr.Replace("'", "''");
            // These become complete SQL literals, passed as the trailing arguments of the cost
            // functions below.
            CostCenter = CostCenter.NoText() ? "''" : "'" + CostCenter.Replace("'", "''") + "'";
            Project = Project.NoText() ? "''" : "'" + Project.Replace("'", "''") + "'";
            Branch = Branch.NoText() ? "''" : "'" + Branch.Replace("'", "''") + "'";
            StoreID = StoreID.NoText() ? "''" : "'" + StoreID.Replace("'", "''") + "'";
            _patchCode = _patchCode.NoText() ? "''" : "'" + _patchCode.Replace("'", "''") + "'";
            switch (Ptp) {
                // Uses the ItemPriceWR row with the highest ItemID for this account and item. For
                // requested unit N, OneUnitPWT is ItemPrice + DiscountValue + ExtraChargeValue,
                // plus (ItemPrice + DiscountValue) divided by (UnitN quantity × DecimalN / 100) +
                // 1. The value is returned as is when its currency equals ForCr. Otherwise it is
                // converted with the row's rate and CurrencyRate(ForCr). Either way the final Rte
                // division is skipped.
                case PriceType.CustomerPriceWithoutTax:
                    if (AgentID.Length > 0) {
                        TBReader wto = SpFun.GetTBReader("Select ExtraWithoutTaxCur,ExtraWithoutTaxRt,ItemPrice+DiscountValue+ExtraChargeValue+" +
                            "(ItemPrice+DiscountValue)/((Unit" + Unt.ToString() + "Quantity*(Decimal" + Unt.ToString() + "/100.0))+1) as OneUnitPWT" +
                            " from ItemPriceWR where AccountID Like '" + AgentID + "' and ItemCode = '" + Itm + "'" +
                            " and ItemID = (Select Max(ItemID) from ItemPriceWR where AccountID Like '" + AgentID + "' and ItemCode = '" + Itm + "'" +
                            " and ItemCode Like '" + Itm + "') Order By ItemID", DataAccessingType.DirectAccess);
                        if (wto.Read()) {
                            if (wto.GetString("ExtraWithoutTaxCur") == ForCr) return wto.GetDouble("OneUnitPWT");
                            return ((wto.GetDouble("OneUnitPWT") * wto.GetDouble("ExtraWithoutTaxRt")) / (CurrencyRate(ForCr)));
                        }
                        return 0;
                    }
                    return 0;

                // For units above 1, the item's MinPurchasePrice is multiplied by that unit's
                // Price column from the active ItemPrice row.
                case PriceType.MinPurchasePrice:
                    if (Unt > 1) Rv = SpFun.GetNumber("Select MinPurchasePrice from Items where ItemCode = '" + Itm + "'")
                         * SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    else Rv = SpFun.GetNumber("Select MinPurchasePrice from Items where ItemCode = '" + Itm + "'");
                    break;

                // With a currency set, the stored price is handled in one of three ways. It is
                // kept as is when the row has no currency. It is multiplied by Rte when the row's
                // currency matches ForCr, ignoring case. Otherwise it is multiplied by
                // CurrencyRate of the row's currency. No active row returns 0. Example: stored 10
                // in the same currency with Rte 5 gives 50, and the final division by Rte gives
                // 10; another currency with rate 3 gives 30, then 6.
                case PriceType.AgentPrice:
                    if (ForCr.Length > 0) {
                        TBReader sag = SpFun.GetTBReader("Select AgentPrice" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (sag.Read()) {
                            if (sag["CurrencyUnit"].NoText()) Rv = sag[0].CNumber();
                            else {
                                if (sag["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = sag[0].CNumber() * Rte;
                                else Rv = sag[0].CNumber() * CurrencyRate(sag["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select AgentPrice" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;

                // Same currency handling as AgentPrice, reading the EndUserPrice column for the
                // unit.
                case PriceType.EndUserPrice:
                    if (ForCr.Length > 0) {
                        TBReader seu = SpFun.GetTBReader("Select EndUserPrice" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (seu.Read()) {
                            if (seu["CurrencyUnit"].NoText()) Rv = seu[0].CNumber();
                            else {
                                if (seu["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = seu[0].CNumber() * Rte;
                                else Rv = seu[0].CNumber() * CurrencyRate(seu["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select EndUserPrice" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;

                // Same currency handling as AgentPrice, reading the WholePrice column for the
                // unit.
                case PriceType.WholePrice:
                    if (ForCr.Length > 0) {
                        TBReader swp = SpFun.GetTBReader("Select WholePrice" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (swp.Read()) {
                            if (swp["CurrencyUnit"].NoText()) Rv = swp[0].CNumber();
                            else {
                                if (swp["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = swp[0].CNumber() * Rte;
                                else Rv = swp[0].CNumber() * CurrencyRate(swp["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select WholePrice" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;

                // Same currency handling as AgentPrice, reading the Price column for the unit.
                case PriceType.StanderCost:
                    if (ForCr.Length > 0) {
                        TBReader scs = SpFun.GetTBReader("Select Price" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (scs.Read()) {
                            if (scs["CurrencyUnit"].NoText()) Rv = scs[0].CNumber();
                            else {
                                if (scs["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = scs[0].CNumber() * Rte;
                                else Rv = scs[0].CNumber() * CurrencyRate(scs["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;

                // The cost functions compute the value in the database and return it directly, so
                // Rte is not applied. A blank currency is sent as SQL null, and the prepared
                // literals fill the remaining arguments.
                case PriceType.CostAverage:
                    return SpFun.GetNumber("Select dbo.GetItemCostAverage(" + Unt.ToString() + ",'" + Itm + "'," + ToDate.ToString() +
                        (ForCr.Length > 0 ? ",'" + ForCr + "'" : ",null") +
                        "," + CostCenter + "," + Project + "," + Branch + "," + StoreID + "," + _patchCode + ")");
                case PriceType.CostByDate:
                    return SpFun.GetNumber("Select dbo.GetItemCostAtDate(" + Unt.ToString() + ",'" + Itm + "'," + ToDate.ToString() +
                        (ForCr.Length > 0 ? ",'" + ForCr + "'" : ",null") +
                        "," + CostCenter + "," + Project + "," + Branch + "," + StoreID + "," + _patchCode + ")");
                // FIFO also passes the five category literals and ForQty, placed just before the
                // packet code.
                case PriceType.FIFO:
                    return SpFun.GetNumber("Select dbo.GetItemFIFOCost(" + Unt.ToString() + ",'" + Itm + "'," + ToDate.ToString() +
                        (ForCr.Length > 0 ? ",'" + ForCr + "'" : ",null") +
                        "," + CostCenter + "," + Project + "," + Branch + "," +
                        StoreID + "," + Cat1 + "," + Cat2 + "," + Cat3 + "," +
                        Cat4 + "," + Cat5 + "," + ForQty.ToString("") + "," + _patchCode + ")");
                case PriceType.MaxPurchasePrice:
                    if (Unt > 1) Rv = SpFun.GetNumber("Select MaxPurchasePrice from Items where ItemCode = '" + Itm + "'")
                         * SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    else Rv = SpFun.GetNumber("Select MaxPurchasePrice from Items where ItemCode = '" + Itm + "'");
                    break;

                case PriceType.LastPurchasePrice:
                    // The database function is used unless CalculateBestPrice is on and
                    // ForexItemPrice is off; DetailPriceByInfo forces the function in every case.
                    if (!(DatabaseProperties.GeneralProperties.GetBoolean("CalculateBestPrice") &&
                        !DatabaseProperties.GeneralProperties.GetBoolean("ForexItemPrice")) || DatabaseProperties.DetailPriceByInfo) {
                        return SpFun.GetNumber("Select dbo.GetItemLastPurchasePrice(" + Unt.ToString() + ",'" + Itm + "'," + ToDate.ToString() +
                            (ForCr.Length > 0 ? ",'" + ForCr + "'" : ",null") +
                            "," + CostCenter + "," + Project + "," + Branch + "," + StoreID + "," +
                            Cat1 + "," + Cat2 + "," + Cat3 + "," + Cat4 + "," + Cat5 + "," + _patchCode + ")");
                    }
                    // Otherwise, the ItemPriceWR row for account 29 first takes the currency of
                    // this item's PurchaseItems line with the highest InvoiceID from any other
                    // account. Its Price1 plus discount and extra charge is then read, multiplied
                    // by the unit's Price column for units above 1.
                    DataFunctions.ExcuteThis("Update ItemPriceWR Set CurrencyUnit = (Select top (1) CurrencyUnit from PurchaseItems where ItemCode = ItemPriceWR.ItemCode" +
                        " and AccountID Not Like 29 Order by InvoiceID Desc) where AccountID = 29 and ItemCode = '" + Itm + "'", 600);
                    if (Unt > 1) Rv = SpFun.GetNumber("Select Price1 + DiscountValue + ExtraChargeValue from ItemPriceWR where AccountID = 29 and ItemCode = '" + Itm + "'")
                         * SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    else Rv = SpFun.GetNumber("Select Price1 + DiscountValue + ExtraChargeValue from ItemPriceWR where AccountID = 29 and ItemCode = '" + Itm + "'");
                    break;
                case PriceType.LastSalePrice:
                    // Reads GetItemLastPurchaseUnitPrice for the item with its GroupID and group
                    // name; the result then goes through the final Rte division.
                    double sal = SpFun.GetNumber("Select dbo.[GetItemLastPurchaseUnitPrice]('" + Itm + "',Items.GroupID,dbo.[GetGroupName](Items.GroupID)) from Items where ItemCode = '" + Itm + "'");
                    Rv = sal;
                    break;
                case PriceType.CustomerPrice:
                    if (AgentID.Length > 0) {
                        // SelfCorrectItemPriceWRByAccountID runs first, so the row read next
                        // reflects its changes. Only a row stored in the requested currency ForCr
                        // is used.
                        DataFunctions.ExcuteThis("Exec SelfCorrectItemPriceWRByAccountID '" + AgentID + "','" + Itm + "'");
                        TBReader sd = SpFun.GetTBReader("Select *,ItemPrice+DiscountValue+ExtraChargeValue as OneUnitPWT,PriceUnit as CUQ" +
                            " from ItemPriceWR where CurrencyUnit = '" + ForCr + "' and ItemCode = '" + Itm + "' and AccountID Like '" + AgentID + "'", DataAccessingType.DirectAccess);
                        if (sd.Read()) {
                            // A price stored for the requested unit is returned as is. Otherwise
                            // it is divided by the stored unit's UnitN field to get one base unit,
                            // then multiplied by the requested unit's field. Example: 120 stored
                            // for unit 3 with Unit3 12, and requested unit 2 with Unit2 6, gives
                            // 120 / 12 = 10, then 10 × 6 = 60.
                            if (sd.GetInt("CUQ") == Unt) return sd.GetDouble("OneUnitPWT");
                            else {
                                double wtm = sd.GetDouble("OneUnitPWT");
                                if (sd.GetInt("CUQ") > 1) wtm = wtm / sd.GetDouble("Unit" + sd.GetInt("CUQ").ToString());
                                if (Unt > 1) wtm = wtm * sd.GetDouble("Unit" + Unt.ToString());
                                return wtm;
                            }
                        }
                        return 0;
                    }
                    return 0;

                // Reads the Price column for the unit, with the same currency handling as
                // StanderCost.
                case PriceType.Price5:
                    if (ForCr.Length > 0) {
                        TBReader s5 = SpFun.GetTBReader("Select Price" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (s5.Read()) {
                            if (s5["CurrencyUnit"].NoText()) Rv = s5[0].CNumber();
                            else {
                                if (s5["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = s5[0].CNumber() * Rte;
                                else Rv = s5[0].CNumber() * CurrencyRate(s5["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;
                // Same query and currency handling as Price5.
                case PriceType.Price6:
                    if (ForCr.Length > 0) {
                        TBReader s6 = SpFun.GetTBReader("Select Price" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (s6.Read()) {
                            if (s6["CurrencyUnit"].NoText()) Rv = s6[0].CNumber();
                            else {
                                if (s6["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = s6[0].CNumber() * Rte;
                                else Rv = s6[0].CNumber() * CurrencyRate(s6["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;
                // Same query and currency handling as Price5.
                case PriceType.Price7:
                    if (ForCr.Length > 0) {
                        TBReader s7 = SpFun.GetTBReader("Select Price" + _unt + ", CurrencyUnit from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'", DataAccessingType.DirectAccess);
                        if (s7.Read()) {
                            if (s7["CurrencyUnit"].NoText()) Rv = s7[0].CNumber();
                            else {
                                if (s7["CurrencyUnit"].CString().ToLowerInvariant() == ForCr.ToLowerInvariant()) Rv = s7[0].CNumber() * Rte;
                                else Rv = s7[0].CNumber() * CurrencyRate(s7["CurrencyUnit"].CString());
                            }
                        }
                        else return 0;
                    }
                    else Rv = SpFun.GetNumber("Select Price" + _unt + " from ItemPrice where Inactive = 0 and ItemCode = '" + Itm + "'");
                    break;

            }

            // Only prices left in Rv reach this step. A positive price is divided by a positive
            // Rte; a zero or negative rate leaves it unchanged.
            if (Rv > 0 && Rte > 0) {
                Rv /= Rte;
            }

            return Rv;
        }
        #endregion
    }
}
