using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>
    /// The prices of a bill's rows: the price of the row's item (column ItemCode) in the row's unit (column Units)
    /// for a price type, for the bill's agent, currency and rate, cost center, project, branch and store.
    /// Afeected tells the bill to let the agents' custom prices change the rows' prices.
    /// </summary>
    public class PriceControler
    {
        readonly XtrEnterDataGrid Grd;
        readonly XtrSearchData Agent, Currency, CostCenter, Project, Branch, Store;
        readonly XtrDataNumber Rate;
        public bool Afeected;

        public PriceControler(string OptionName, bool Afeected, XtrEnterDataGrid Grd, XtrSearchData Agent, XtrSearchData Currency, XtrDataNumber Rate,
            XtrSearchData CostCenter, XtrSearchData Project, XtrSearchData Branch, XtrSearchData Store)
        {
            this.Afeected = Afeected;
            this.Grd = Grd;
            this.Agent = Agent; this.Currency = Currency; this.Rate = Rate;
            this.CostCenter = CostCenter; this.Project = Project; this.Branch = Branch; this.Store = Store;
        }

        static string Val(XtrSearchData S)
        {
            return S == null ? "" : SpFun.CString(S.Value);
        }

        /// <summary>The item (Text1), its unit (Text2) and its price (Number1) for that row.</summary>
        public String2Double6 GetPrice(int Rw, PriceType Tp)
        {
            return GetPrice(Rw, Tp, 0D);
        }

        public String2Double6 GetPrice(int Rw, PriceType Tp, double ToDate)
        {
            string Itm = Grd == null ? "" : Grd.GetString(Rw, "ItemCode");
            int Unt = Grd == null ? 0 : SpFun.CInt(Grd["Units", Rw]);
            var R = new String2Double6(Itm, Unt.ToString());
            if (SpFun.NoText(Itm)) return R;
            double Rte = Rate == null ? 1 : Rate.Value;
            R.Number1 = DatabaseValues.ItemPrice(Itm, Val(Agent), Unt, Tp, Val(Currency), Rte <= 0 ? 1 : Rte, ToDate, Val(CostCenter), Val(Project), Val(Branch), Val(Store), true, "");
            return R;
        }

        public double QuickPrice(int Rw, PriceType Tp, double ToDate)
        {
            return GetPrice(Rw, Tp, ToDate).Number1;
        }
    }
}
