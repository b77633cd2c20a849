/*
 * Looks up item prices and costs for a chosen PriceType, and decides which price types need a
 * calculated cost. VariableUnitPrice first reads the TBInputMatter row for Pr and clears every
 * cost-center, category and patch-code filter that row does not enable. It then either reads a
 * fixed price column from TBSubMatter, calls the AverageCostPrice expression for the calculated
 * cost types, or falls back to matter_price, and divides the result by Rte. The ItemPrice
 * overloads only fill in default arguments and forward toward the overload with the longest
 * parameter list. lItemPrice and GetLastCustomerPrice read purchase history from tbLogMatter
 * instead.
 */
using System;
using System.Linq;
using System.Data;

namespace Dalratra.Classes {
    public static partial class DatabaseValues {

        /// <summary>
        /// Returns 0 without querying when Pr or Im has no text. Every other path divides by Rte,
        /// so Rte 1 keeps the stored value and a stored 50 with Rte 2 comes back as 25.
        /// </summary>
        public static double VariableUnitPrice(string Pr, string Im, PriceType tp, string Store, string CostID, string CatID1, string CatID2, string CatID3, string CatID4, string CatID5, string ptchCode, string Curr, double Rte) {
            if (SpFun.NoText(Pr) || SpFun.NoText(Im)) return 0;
            string Extra = "";
            double CostConv = 1;
            string TPCol = "";
            switch (tp) {
                case PriceType.AgentPrice:
                    TPCol = TPCol = "AgentPrice";
                    break;
                case PriceType.WholePrice:
                    TPCol = "WholePrice";
                    break;
                case PriceType.EndUserPrice:
                    TPCol = "RetailPrice";
                    break;
                case PriceType.Price5:
                    TPCol = "Price5";
                    break;
                case PriceType.Price6:
                    TPCol = "Price6";
                    break;
                case PriceType.Price7:
                    TPCol = "Price7";
                    break;
                case PriceType.StanderCost:
                    TPCol = "StdCost";
                    break;
                case PriceType.CostAverage:
                    break;
            }
            // An unknown Pr returns 0 here, even for price types that never use the TBInputMatter
            // row afterwards.
            TBReader TB = SpFun.GetTBReader("Select * from TBInputMatter where refernce = '" + EscapeSqlLiteral(Pr) + "'", DataAccessingType.Internal);
            if (!TB.Read()) return 0;


            // A filter survives only when both its By… and its Check… flags are true on the row.
            // For example, if ByCategory1 is true but CheckForCategory1 is false, CatID1 becomes
            // "" and is passed as an empty argument to AverageCostPrice.
            if (!TB.GetBoolean("ByCostID") || !TB.GetBoolean("CheckForCost"))
                CostID = "";
            if (!TB.GetBoolean("ByCategory1") || !TB.GetBoolean("CheckForCategory1"))
                CatID1 = "";
            if (!TB.GetBoolean("ByCategory2") || !TB.GetBoolean("CheckForCategory2"))
                CatID2 = "";
            if (!TB.GetBoolean("ByCategory3") || !TB.GetBoolean("CheckForCategory3"))
                CatID3 = "";
            if (!TB.GetBoolean("ByCategory4") || !TB.GetBoolean("CheckForCategory4"))
                CatID4 = "";
            if (!TB.GetBoolean("ByCategory5") || !TB.GetBoolean("CheckForCategory5"))
                CatID5 = "";
            if (!TB.GetBoolean("ByPatchCode") || !TB.GetBoolean("CheckByPatchCode"))
                ptchCode = "";
            // A fixed price type reads its own column from TBSubMatter keyed by Im, but only when
            // the user's security level for that type is above 0. Otherwise the case breaks and
            // reaches the matter_price fallback, not 0. Price7 has no case, so it always takes the
            // fallback.
            switch (tp) {
                case PriceType.AgentPrice:
                    if (SecurityLevelForPrice(PriceType.AgentPrice) > 0)
                        return SpFun.GetNumber("Select AgentPrice from TBSubMatter where Matter = '" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
                    break;
                case PriceType.WholePrice:
                    if (SecurityLevelForPrice(PriceType.WholePrice) > 0)
                        return SpFun.GetNumber("Select WholePrice from TBSubMatter where Matter='" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
                    break;
                case PriceType.EndUserPrice:
                    if (SecurityLevelForPrice(PriceType.EndUserPrice) > 0)
                        return SpFun.GetNumber("Select RetailPrice from TBSubMatter where Matter='" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
                    break;
                case PriceType.Price5:
                    if (SecurityLevelForPrice(PriceType.Price5) > 0)
                        return SpFun.GetNumber("Select Price5 from TBSubMatter where Matter='" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
                    break;
                case PriceType.Price6:
                    if (SecurityLevelForPrice(PriceType.Price6) > 0)
                        return SpFun.GetNumber("Select Price6 from TBSubMatter where Matter='" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
                    break;
                case PriceType.StanderCost:
                    if (SecurityLevelForPrice(PriceType.StanderCost) > 0)
                        return SpFun.GetNumber("Select StdCost from TBSubMatter where Matter = '" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
                    break;
                case PriceType.CostAverage:
                case PriceType.LastPurchasePrice:
                case PriceType.CostByDate:
                case PriceType.FIFO:
                case PriceType.SavedCostPrice:
                    // The type is passed as its byte value, followed by Pr, DefaultCurrency,
                    // CostID, Store, CatID1…CatID5 and Im. An empty filter leaves nothing between
                    // its commas: with only Store "S1" set and Im "I1", the tail reads ',
                    // ,'S1',,,,,,'I1'). These cost types skip the security check used for fixed
                    // prices.
                    return SpFun.GetNumber(@"AverageCostPrice(" + ((byte)tp).ToString() + ",'" + EscapeSqlLiteral(Pr) + "','" + DatabaseProperties.DefaultCurrency + "', " + (SpFun.NoText(CostID) ? "" : "'" + EscapeSqlLiteral(CostID) + "'") + "," +
                        (SpFun.NoText(Store) ? "" : "'" + EscapeSqlLiteral(Store) + "'") + "," + (SpFun.NoText(CatID1) ? "" : "'" + EscapeSqlLiteral(CatID1) + "'") + "," + (SpFun.NoText(CatID2) ? "" : "'" + EscapeSqlLiteral(CatID2) + "'") + "," + (SpFun.NoText(CatID3) ? "" : "'" + EscapeSqlLiteral(CatID3) + "'") + "," +
                        (SpFun.NoText(CatID4) ? "" : "'" + EscapeSqlLiteral(CatID4) + "'") + "," + (SpFun.NoText(CatID5) ? "" : "'" + EscapeSqlLiteral(CatID5) + "'") + ",'" + EscapeSqlLiteral(Im) + "')", DataAccessingType.Internal) / Rte;
                // CustomerPrice breaks to the same matter_price fallback as denied fixed prices.
                case PriceType.CustomerPrice:
                    break;
            }
            return SpFun.GetNumber("select matter_price as price from tbsubmatter where matter='" + EscapeSqlLiteral(Im) + "'", DataAccessingType.Internal) / Rte;
        }
        /// <summary>
        /// True exactly for the five cost types that VariableUnitPrice sends to AverageCostPrice,
        /// so the two lists must change together.
        /// </summary>
        public static bool IsCalculatingPrice(PriceType Ptp) {
            switch (Ptp) {
                case PriceType.CostAverage:
                case PriceType.LastPurchasePrice:
                case PriceType.CostByDate:
                case PriceType.FIFO:
                case PriceType.SavedCostPrice:
                    return true;
            }
            return false;
        }

        
        /// <summary>
        /// CheckRules defaults to true.
        /// </summary>
        public static double ItemPrice(string Itm, int Unt, PriceType Ptp) {
            return ItemPrice(Itm, Unt, Ptp, true);
        }
        /// <summary>
        /// Forwards with an empty agent and currency, Rte 0, ToDate 0 and empty cost center,
        /// project, branch, store and patch code.
        /// </summary>
        public static double ItemPrice(string Itm, int Unt, PriceType Ptp, bool CheckRules) {
            return ItemPrice(Itm, "", Unt, Ptp, "", 0, 0D, "", "", "", "", CheckRules, "");
        }

        
        /// <summary>
        /// Returns the group_id read for the TBItems row whose refernce matches the escaped item
        /// code.
        /// </summary>
        public static string ItemGroup(string Itm) {
            Itm = EscapeSqlLiteral(Itm);
            return SpFun.GetString("Select group_id from TBItems where refernce = '" + Itm + "'", DataAccessingType.Internal);
        }

        
        /// <summary>
        /// SubSql collects the filters shared by both queries, and a zero FD or TD means no bound
        /// on that side. TD is widened by one, so TD 45000 yields Date &lt;= 45001 and still takes
        /// in times later on day 45000.
        /// </summary>
        public static double lItemPrice(string Itm, PriceType Ptp, double Rte, double FD, double TD, string CostCenter, string Project, string Branch) {
            string Sql = "";
            string SubSql = "Refernce = '" + EscapeSqlLiteral(Itm) + "'";
            if (FD > 0) SubSql += " and Date >= " + FD;
            if (TD > 0) SubSql += " and Date <= " + (TD + 1);
            // Matches either the given cst directly or any center listed under it in cost_center
            // with dim_class 5.
            if (!SpFun.NoText(CostCenter))
                SubSql += " and (cst=N'" + EscapeSqlLiteral(CostCenter) + "' OR cst IN (SELECT cost_center.center FROM [cost_center] WHERE cost_center.center_id=N'" + EscapeSqlLiteral(CostCenter) + "' AND cost_center.dim_class=5))";
            if (!SpFun.NoText(Project))
                SubSql += " and prj=N'" + EscapeSqlLiteral(Project) + "'";
            if (!SpFun.NoText(Branch))
                SubSql += " and brnch=N'" + EscapeSqlLiteral(Branch) + "'";
            // CostAverage returns the plain average of Price over the filtered rows.
            // LastPurchasePrice picks the newest NBill matching SubSql and hands SubSql to PLTS as
            // a string argument.
            switch (Ptp) {
                case PriceType.CostAverage:
                    Sql = @"Select avg(Price) from TBLogMatter where " + SubSql;
                    return SpFun.GetNumber(Sql, DataAccessingType.Internal);
                case PriceType.LastPurchasePrice:
                    Sql = @"select [dbo].PLTS(tbLogMatter.Names,'Purchase',0,'" + SubSql + "',tbLogMatter.dDate + ' ' + tbLogMatter.tTime,tbLogMatter.Price) as Price from tbLogMatter where NBill = (select top 1 NBill from tbLogMatter where " + SubSql +
                        " order by Date desc)";
                    break;
                default:
                    break;
            }

            return SpFun.GetNumber(Sql, DataAccessingType.Internal);
        }

        /// <summary>
        /// AgentID must not be null, because its Length is read. An empty AgentID, or no matching
        /// history row, yields a collection with only index 0 set to 0.
        /// </summary>
        public static IntAndDoubleCollection GetLastCustomerPrice(string Itm, string AgentID, int Unt, string ForCr, double Rte) {
            IntAndDoubleCollection Rslt = new IntAndDoubleCollection();
            if (AgentID.Length > 0) {
                // Stores the three prices returned by LastCustomerPrice in #QTPrices, which the
                // next query cross-joins with the agent's log rows for this item.
                DataFunctions.ExcuteThis(@"create table #QTPrices (Price1 float, price2 float, Price3 float)
insert into #QTPrices (Price1, price2 , Price3) exec LastCustomerPrice '" + EscapeSqlLiteral(AgentID) + "', '" + EscapeSqlLiteral(Itm) + "'");
                // Unit comes from the log row, and the TBItems columns u1, u2, … supply the factor
                // for each unit number.
                TBReader _r = SpFun.GetTBReader(@"SELECT top 1 Price1, Price2, Price3, tbLogMatter.Unit, TBItems.* from #QTPrices, tbLogMatter inner join TBItems on TBItems.refernce = tbLogMatter.Refernce where tbLogMatter.Refernce = '" + EscapeSqlLiteral(Itm) + "' and tbLogMatter.Agent = '" + EscapeSqlLiteral(AgentID) + "'", DataAccessingType.Internal);
                if (_r.Read()) {
                    // The price is converted only when the logged unit differs from Unt. It is
                    // divided by the logged unit's factor and then multiplied by the requested
                    // unit's factor, with unit 1 treated as factor 1. For example, price1 12
                    // logged in unit 2 with u2 = 12 gives 1 for unit 1, or 24 for unit 3 when u3 =
                    // 24.
                    if (_r.GetInt("Unit") == Unt) Rslt[0] = _r.GetDouble("price1");
                    else {
                        double Price = _r.GetDouble("price1");
                        if (_r.GetInt("Unit") > 1) Price /= _r.GetDouble("u" + _r.GetInt("Unit").ToString());
                        if (Unt > 1) Price *= _r.GetDouble("u" + Unt.ToString());
                        Rslt[0] = Price;
                    }
                    // price2 and price3 are returned without any unit conversion.
                    Rslt[1] = _r.GetDouble("price2");
                    Rslt[2] = _r.GetDouble("price3");
                }
                else
                    Rslt[0] = 0;
            }
            else Rslt[0] = 0;
            return Rslt;
        }

        /// <summary>
        /// Uses ToDate 0, empty filters, CheckRules true and no patch code.
        /// </summary>
        public static double ItemPrice(string Itm, string AgentID, int Unt, PriceType Ptp, string ForCr, double Rte) {
            return ItemPrice(Itm, AgentID, Unt, Ptp, ForCr, Rte, 0D, "", "", "", "", true, "");
        }
        /// <summary>
        /// Like the shorter overload but passes the cost center, project, branch and optional store
        /// through.
        /// </summary>
        public static double ItemPrice(string Itm, string AgentID, int Unt, PriceType Ptp, string ForCr, double Rte, string CostCenter, string Project, string Branch, string Store = "") {
            return ItemPrice(Itm, AgentID, Unt, Ptp, ForCr, Rte, 0D, CostCenter, Project, Branch, Store, true, "");
        }
        /// <summary>
        /// The admin group is always allowed. Any other group is allowed when at least one
        /// tbuser_price1 row links its id to this price type's byte value in the security database.
        /// </summary>
        public static bool ItemPriceAllowed(PriceType Ptp) {
            if (Statics.IsAdminGroup)
                return true;
            string sql = "select count(tbuser_price)+count(tbuser_price1) as prnts from tbuser_group left join tbuser_price1 on tbuser_group.id = tbuser_price1.parent where tbuser_group.[id]=" + Statics.CurrentGroup + " and tbuser_price1.price_id= " + ((byte)Ptp).ToString();
            return SpFun.GetNumber(sql, DataAccessingType.Security) > 0 ? true : false;
        }

		/// <summary>
		/// The remaining trailing parameters are filled with 0 and empty strings.
		/// </summary>
		public static double ItemPrice(string Itm, string AgentID, int Unt, PriceType Ptp, string ForCr, double Rte, double ToDate, string CostCenter, string Project, string Branch, string StoreID, bool CheckRules, string _patchCode) {
			return ItemPrice(Itm, AgentID, Unt, Ptp, ForCr, Rte, ToDate, CostCenter, Project, Branch, StoreID, CheckRules, _patchCode, 0, "", "", "", "", "");
		}
	}

}
