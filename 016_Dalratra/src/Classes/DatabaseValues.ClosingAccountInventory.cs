/*
 * Computes the total value of closing inventory for a set of accounts by building one SQL
 * aggregate query as a string and running it through SpFun.GetNumber. The value of each movement
 * row is its unit price, grossed up by its VAT rate and converted with DocCur_REX, then multiplied
 * by its quantity and rounded to 6 decimals. The unit price comes from one of two routes. The
 * first uses the price_calculater function, grouped by the selected detail dimensions; the second
 * uses a per-PriceType expression, usually a lookup of a precomputed UnCost row after the matching
 * DatabaseVoids.Check* call has run. Both routes then share the same joins and the same account,
 * date, service, asset, posting and dimension filters.
 */
using System.Linq;
using System.Data.Common;
using System.Data;
using System.Windows.Forms;
using System.Web;

namespace Dalratra.Classes
{
    public static partial class DatabaseValues
    {
        /// <summary>
        /// Returns 0 when TypePrice is None, and otherwise the single number the query yields. AcID
        /// is inserted verbatim inside "In (...)", so it must already be a comma-separated SQL
        /// value list.
        /// </summary>
        public static double ClosingAccountInventoryTotal(double FDte, double TDte,
            string AcID, PriceType TypePrice, ClosingInventoryType AsType, string JobID,
            bool ReadUnPosted, string BranchID, string ProjectID, bool DetailAssmpItems,
            bool DetailPriceByCostCenter, bool DetailPriceByProject, bool DetailPriceByBranch, string CurID,
            bool DetailPriceByCat1, bool DetailPriceByCat2, bool DetailPriceByCat3, bool DetailPriceByCat4, bool DetailPriceByCat5,
            string CatID01, string CatID02, string CatID03, string CatID04, string CatID05, bool ShowAssets,
            string StorID, bool DetailPriceByStore, bool calculateServiceProduct)
        {
            if (TypePrice == PriceType.None) return 0;
            if (TypePrice == PriceType.SavedCostPrice) TypePrice = PriceType.SavedCostPrice;
            // Every column reference in the query goes through SM0, so this flag chooses which
            // source table is read. For example, DetailAssmpItems=true makes it S12.ItmID and
            // S12.UQty.
            string SM0 = DetailAssmpItems ? "S12" : "S48";
            // When ReadUnPosted is true, no CasTyp restriction is appended. This text is only
            // added at the end, together with ConditionStr.
            string RP = ReadUnPosted ? "" : " And (" + SM0 + ".CasTyp=1) ";
            string AddSql = "";
            string SetPrincing = "";
            bool ed = false;
            string ConditionStr = "";
            // The grouped price_calculater route is tried when the DetailPriceByAccount general
            // property is off or any detail flag is set. DetailPriceByStore alone does not open
            // this block.
            if (!DatabaseProperties.GeneralProperties.GetBoolean("DetailPriceByAccount")
                || DetailPriceByCostCenter || DetailPriceByProject || DetailPriceByBranch
                || DetailPriceByCat1 || DetailPriceByCat2 || DetailPriceByCat3 || DetailPriceByCat4 || DetailPriceByCat5
                )
            {
                switch (TypePrice)
                {
                    case PriceType.CostAverage:
                    case PriceType.LastPurchasePrice:
                    case PriceType.CostByDate:
                    case PriceType.FIFO:
                        // The arguments are the PriceType as a byte, 0, the end date, 1, CurID,
                        // and then nine 0/1 flags in a fixed order. For example, TDte=45000 with a
                        // cost type passes 45000.99999 as the end date.
                        SetPrincing = " Select IntrnlCode,UniCos from price_calculater("
                            + (byte)TypePrice + ",0," + (TDte + (PriceIsCost(TypePrice) ? 0.99999 : 0)) + ",1," + CurID + ","
                            + (DetailPriceByCostCenter ? "1" : "0") + "," //JbID
                            + (DetailPriceByProject ? "1" : "0") + "," //PrjID
                            + (DetailPriceByBranch ? "1" : "0") + "," //BranchID
                            + (DetailPriceByStore ? "1" : "0") + "," //StorID
                            + (DetailPriceByCat1 ? "1" : "0") + "," //CatID01
                            + (DetailPriceByCat2 ? "1" : "0") + ","
                            + (DetailPriceByCat3 ? "1" : "0") + ","
                            + (DetailPriceByCat4 ? "1" : "0") + ","
                            + (DetailPriceByCat5 ? "1" : "0")
                            + ") ";
                        // These columns must list the same dimensions, in the same order, as the
                        // flags sent to price_calculater. They are reused as extra Group By
                        // columns in the inner price lookup and in the outer wrap, so both
                        // groupings stay aligned.
                        AddSql = ((DetailPriceByCostCenter ? "," + SM0 + ".JbID" : "")
                            + (DetailPriceByProject ? "," + SM0 + ".PrjID" : "")
                            + (DetailPriceByBranch ? "," + SM0 + ".BranchID" : "")
                            + (DetailPriceByStore ? "," + SM0 + ".StorID" : "")
                            + (DetailPriceByCat1 ? "," + SM0 + ".CatID01" : "")
                            + (DetailPriceByCat2 ? "," + SM0 + ".CatID02" : "")
                            + (DetailPriceByCat3 ? "," + SM0 + ".CatID03" : "")
                            + (DetailPriceByCat4 ? "," + SM0 + ".CatID04" : "")
                            + (DetailPriceByCat5 ? "," + SM0 + ".CatID05" : ""));
                        break;
                }
                // SetPrincing is non-empty here only for the four price types handled above. Any
                // other type leaves ed false and falls through to the per-type switch below.
                if (!SpFun.NoText(SetPrincing))
                {
                    ed = true;
                    // Averages UniCos over the calculator rows for the item, giving Sum divided by
                    // count. The expression leaves Round, Sum and one inner parenthesis open; the
                    // shared tail appended later closes them.
                    SetPrincing = "Select Round(Sum((IfNull((Select Sum(PRE.UniCos)/count(*) From (" + SetPrincing + ") PRE Where (PRE.IntrnlCode=" + SM0 + ".ItmID) Group By PRE.IntrnlCode" +
                        AddSql + "),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                }
            }
            // The cost center, project and branch conditions are built only on the per-type route.
            // The grouped route relies on the plain equality filters added later.
            if (!ed)
            {
                if (!SpFun.NoText(JobID)) ConditionStr = CostCenterCondition(JobID, SM0 + ".JbID");
                if (!SpFun.NoText(ProjectID))
                {
                    if (ConditionStr.Length > 0) ConditionStr = ConditionStr + " And ";
                    ConditionStr = ConditionStr + ProjectsCondition(ProjectID, SM0 + ".PrjID");
                }
                if (!SpFun.NoText(BranchID))
                {
                    if (ConditionStr.Length > 0) ConditionStr = ConditionStr + " And ";
                    ConditionStr = ConditionStr + BranchsCondition(BranchID, SM0 + ".BranchID");
                }
                // Wraps the joined conditions in one parenthesised And clause, so they attach
                // cleanly after the other Where terms.
                if (ConditionStr.Length > 5) ConditionStr = " And (" + ConditionStr + ")";
                switch (TypePrice)
                {
                    case PriceType.SavedCostPrice:
                        DatabaseVoids.CheckSavedCostPrices();
                        // Takes the unit cost from the S48 row referenced by RefID that has the
                        // same item, batch and storage, with a null batch or storage matching
                        // null. That cost is grossed up by BilTax and converted to CurID at the
                        // end date.
                        SetPrincing = "Select Round(Sum((Select UnCost*(1+0.01*IfNull(BilTax,0))*IfNull(DocCur_REX(" + SM0 + ".DocCURid,'" + CurID + "'," + (TDte + (PriceIsCost(TypePrice) ? 0.99999 : 0)) + "),0) From S48 Where (S48.CasTyp=4) And (S48.ID=" + SM0 + ".RefID) And (S48.ItmID=" + SM0 + ".ItmID) And (IfNull(S48.BchID,'')=IfNull(" + SM0 + ".BchID,'')) And (S48.CasDte<=" + TDte + ") And (IfNull(S48.StgID,'')=IfNull(" + SM0 + ".StgID,''))";
                        // The first entry always has Bool1 false and so adds nothing. Each enabled
                        // dimension adds a match that treats two nulls as equal, so rows without a
                        // cost center or category still find their cost row.
                        foreach (TowStringAndTowBool cr in new TowStringAndTowBool[]
                        {
                            new TowStringAndTowBool("", "", false, false),
                            new TowStringAndTowBool("S48.JbID", "JbID", DetailPriceByCostCenter, false),
                            new TowStringAndTowBool("S48.PrjID", "PrjID", DetailPriceByProject, false),
                            new TowStringAndTowBool("S48.BranchID", "BranchID", DetailPriceByBranch, false),
                            new TowStringAndTowBool("S48.CatID01", "CatID01", DetailPriceByCat1, false),
                            new TowStringAndTowBool("S48.CatID02", "CatID02", DetailPriceByCat2, false),
                            new TowStringAndTowBool("S48.CatID03", "CatID03", DetailPriceByCat3, false),
                            new TowStringAndTowBool("S48.CatID04", "CatID04", DetailPriceByCat4, false),
                            new TowStringAndTowBool("S48.CatID05", "CatID05", DetailPriceByCat5, false)
                        })
                        {
                            if (cr.Bool1) SetPrincing = SetPrincing + " And ((" + cr.Key + "=" + SM0 + "." + cr.Text + ") Or (" + cr.Key + " Is Null And " + SM0 + "." + cr.Text + " Is Null))";
                        }
                        break;
                    case PriceType.AgentPrice:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnAgn,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.CostAverage:
                        DatabaseVoids.CheckCostAvrgPrices();
                        // Reads the precomputed cost row for the item and batch; the Check call
                        // just above must run first. If no row exists, the price becomes 0 through
                        // IfNull.
                        SetPrincing = "Select Round(Sum((IfNull((Select UnCost From S48 Where (S48.CasTyp=9) And (S48.ItmID=" + SM0 + ".ItmID) And (IfNull(S48.BchID,'')=IfNull(" + SM0 + ".BchID,''))),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.LastPurchasePrice:
                        DatabaseVoids.CheckLastCostPrices();
                        SetPrincing = "Select Round(Sum((IfNull((Select UnCost From S48 Where (S48.CasTyp=14) And (S48.ItmID=" + SM0 + ".ItmID) And (IfNull(S48.BchID,'')=IfNull(" + SM0 + ".BchID,''))),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.CostByDate:
                        DatabaseVoids.CheckCostByDatePrices("", "", "");
                        SetPrincing = "Select Round(Sum((IfNull((Select UnCost From S48 Where (S48.CasTyp=15) And (S48.ItmID=" + SM0 + ".ItmID) And (IfNull(S48.BchID,'')=IfNull(" + SM0 + ".BchID,''))),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.FIFO:
                        DatabaseVoids.CheckFIFOPrices("");
                        SetPrincing = "Select Round(Sum((IfNull((Select UnCost From S48 Where (S48.CasTyp=16) And (S48.ItmID=" + SM0 + ".ItmID) And (IfNull(S48.BchID,'')=IfNull(" + SM0 + ".BchID,''))),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.MaxPurchasePrice:
                        // Takes the highest UnCost across the two CasTyp values for the item,
                        // without any batch match. The MinPurchasePrice case below mirrors it with
                        // MIN.
                        SetPrincing = "Select Round(Sum((IfNull((Select MAX(UnCost) From S48 Where (S48.CasTyp=3 OR S48.CasTyp=4) And (S48.ItmID=" + SM0 + ".ItmID)),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.MinPurchasePrice:
                        SetPrincing = "Select Round(Sum((IfNull((Select MIN(UnCost) From S48 Where (S48.CasTyp=3 OR S48.CasTyp=4) And (S48.ItmID=" + SM0 + ".ItmID)),0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.WholePrice:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnPrc,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.StanderCost:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnStdCst,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.Price5:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnPrc5,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.Price6:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnPrc6,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    case PriceType.Price7:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnPrc7,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                    // Any unlisted price type is valued at the standard cost, the same as
                    // StanderCost.
                    default:
                        SetPrincing = "Select Round(Sum((IfNull(" + SM0 + ".UnStdCst,0) * (1+0.01*IfNull(" + SM0 + ".RatVat,0))*IfNull(DocCur_REX(" + SM0 + ".TrmDte," + SM0 + ".DocCURid),0)";
                        break;
                }
            }
            // Closes the three parentheses that every SetPrincing variant leaves open. The inner
            // joins drop rows that lack a matching item, transaction, forward, account or TA
            // record.
            SetPrincing = SetPrincing + ")*" + SM0 + ".UQty),6) AS Proj1 From " + SM0 + " Inner Join Itm On (Itm.IntrnlCode=ItmID) Inner Join Trn On (Trn.TrnCde=TrnCode) Inner Join Fwd On (Fwd.FwdCde=FwdCode) Inner Join Acm On (Fwd.FwdAcm=Acm.AcmCode) Inner Join TA On (Acm.AcmTA=TA.AcmId) Left Join Aco On (TA.AcID=Aco.AcIDInt)";
            double r = 0;
            // Service items are excluded unless calculateServiceProduct is true. In that case,
            // items flagged PrcdWithStok=1 are counted as well.
            SetPrincing = SetPrincing + " Where ((Itm.IsService=0)" + (calculateServiceProduct ? " Or (Itm.PrcdWithStok=1)" : "") + ")";
            if (!ShowAssets) SetPrincing += " And (IfNull(Itm.CstptOrComp,0)=0)";
            // Aco is left-joined, but the BalanceSheet filter on Aco.AccTyp removes any rows that
            // have no Aco match.
            if (AsType == ClosingInventoryType.BalanceSheet)
                SetPrincing = SetPrincing + " And (Aco.AccTyp In (" + AcID + "))";
            else
                SetPrincing = SetPrincing + " And (TA.AcID In (" + AcID + "))";
            // A zero or negative date means no bound on that side.
            if (FDte > 0)
                SetPrincing = SetPrincing + " And Trn.TrmDte>=" + FDte;
            // The end date is truncated to a whole day and then extended by 0.99999 in SQL. For
            // example, TDte=45000.5 gives "<=45000 + 0.99999".
            if (TDte > 0)
                SetPrincing = SetPrincing + " And Trn.TrmDte<=" + (int)TDte + " + 0.99999";
            // These equality filters apply on both routes, and each one is skipped when its ID is
            // empty.
            if (!SpFun.NoText(JobID))
                SetPrincing = SetPrincing + " And " + SM0 + ".JbID = " + Numbers.PowerQueryText(JobID);
            if (!SpFun.NoText(ProjectID))
                SetPrincing = SetPrincing + " And " + SM0 + ".PrjID = " + Numbers.PowerQueryText(ProjectID);
            if (!SpFun.NoText(BranchID))
                SetPrincing = SetPrincing + " And " + SM0 + ".BranchID = " + Numbers.PowerQueryText(BranchID);
            SetPrincing = SetPrincing + RP + ConditionStr;
            // On the grouped route, each item and dimension group forms one row with Proj1, and
            // the outer Select adds up those rows.
            if (ed)
                SetPrincing = "Select Sum(Proj1) From (" + SetPrincing + " Group By ItmID" + AddSql + ") T";
            // If the query finds no rows, the result is whatever SpFun.GetNumber returns for an
            // empty or null Sum.
            r = SpFun.GetNumber(SetPrincing, 6000, (DataAccessingType)8);
            return r;
        }
    }
}
