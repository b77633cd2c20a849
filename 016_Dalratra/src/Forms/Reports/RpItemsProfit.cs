/*
 * Builds one SQL statement from the user's filter and field choices, runs it, and fills a report
 * grid with per-item sale, purchase, cost and balance figures plus footer totals. FormReady runs
 * LocalLoad, which registers every report field in ReportFlds together with the options and the
 * unit and price combos, and BeforePrepare registers the extra condition fields. When the report
 * loads, GetStatement is called and each returned row is written into eTv. GetStatement takes the
 * column lists from GetFields, the price-type dependent cost expressions from GetCostField and
 * GetCostCurrencyField, and the where clause from GetCondition. The price combo selects those cost
 * expressions and, through LoadCostRules, which price fields are forced. The unit combo picks the
 * icItems.Factor column, and the ratio and balance-profit columns are computed in C# per row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;

using Dalratra.Classes;
using Dalratra.Controls;
using Dalratra.Controls.EnterData;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.Ribbon;
using Dalratra.Forms.Inherits;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports
{
    public partial class RpItemsProfit : FinalReport
    {
        /// <summary>
        /// Ordered pairs of checkbox key and query column, filled by AddReportField in LocalLoad.
        /// The order sets the SQL column order, so the first pair with both parts, icItems.IDCode,
        /// is the column that order by 1 sorts on. Pairs with an empty query column are computed in
        /// C# and never reach SQL. The list is null until LocalLoad runs, so GetFields and
        /// ReportWillBeLoad need LocalLoad to have run first.
        /// </summary>
        List<TowStringsValue> ReportFlds = null;

        GeneralReportFields PFields = null;

        /// <summary>
        /// Pairs of condition field id and condition column recorded by LocalAddConditionField;
        /// every call in BeforePrepare passes an empty column.
        /// </summary>
        List<TowStringsValue> ExConditions = null;

        /// <summary>
        /// Container released in Dispose when it is not null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private ObdavoLabel LpAgentGroup;
        private XtrSearchData SrhAgentsGroups;
        private XtrSearchData SrhItem;
        private XtrSearchData SrhGroup;
        private XtrSearchData SrhCostCenter;
        private XtrSearchData SrhStore;
        private ObdavoLabel obdavoLabel4;
        private XtrSearchData SrhCat01;
        private ObdavoLabel obdavoLabel8;
        private ObdavoLabel obdavoLabel7;
        private XtrSearchData SrhCat05;
        private ObdavoLabel obdavoLabel5;
        private XtrSearchData SrhCat04;
        private XtrSearchData SrhCat02;
        private ObdavoLabel obdavoLabel6;
        private XtrSearchData SrhCat03;
        private XtrSearchData SrhBranch;
        private XtrSearchData SrhProject;
        private XtrSearchData SrhAgent;
        /// <summary>
        /// Its selected id is mapped to a PriceType through DatabaseValues.GetPriceType, and that
        /// type chooses the cost expressions in GetCostField and GetCostCurrencyField.
        /// </summary>
        private EnterComboData CmbPrice;
        /// <summary>
        /// Holds the unit ids 0, 1, 2, 3, 6 and 10 loaded in LocalLoad; GetStatement appends the
        /// selected id to icItems.Factor.
        /// </summary>
        private EnterComboData CmbUnit;
        private XtrEnterDataGrid TvReportFields;
        /// <summary>
        /// Item level filter, shown only while unit 10 is selected; its value then becomes an
        /// icItems.ItemLevel condition on the icItems join in GetStatement.
        /// </summary>
        private XtrNumeric NbLvl;

        public RpItemsProfit()
        {
            InitializeComponent();
            eTv.Details.GroupBox.Visible = true;

            PFields = new GeneralReportFields();

            // Both combos drive derived state: a price change re-runs LoadCostRules and a unit
            // change toggles NbLvl.
            CmbPrice.SelectedIndexChanged += new EventHandler(CmbPrice_SelectedIndexChanged);
            CmbUnit.SelectedIndexChanged += new EventHandler(CmbUnit_SelectedIndexChanged);
        }

        /// <summary>
        /// Only unit id 10 shows the level box. Switching from 10 to 3, for example, hides it, and
        /// GetStatement then adds no level condition.
        /// </summary>
        void CmbUnit_SelectedIndexChanged(object sender, EventArgs e)
        {
            NbLvl.Visible = SpFun.CInt(CmbUnit.SelectedValue) == 10;
        }

        /// <summary>
        /// A different price type can change which price fields are forced, so the rules are
        /// applied again on every price change.
        /// </summary>
        void CmbPrice_SelectedIndexChanged(object sender, EventArgs e)
        {
            LoadCostRules();
        }

        /// <summary>
        /// Forces price fields to true from the configured list, but only when detailed pricing by
        /// info is on, the no_search_card option is off and the selected price is a cost price.
        /// Each call first clears the read-only flag on nine price fields, and any early return
        /// leaves them in that state.
        /// </summary>
        void LoadCostRules()
        {
            foreach (string iFd in new string[]{"obdavoChkCustomerPrice", "obdavoChkLastCustomerPrice", "obdavoChkLastCustomerPriceWithDetails", "obdavoChkMaxPurchasePrice", "obdavoChkMinPurchasePrice",
            "obdavoChkLastPurchasePrice", "obdavoChkLastSalePrice", "obdavoChkSavedCostPrice", "obdavoChkFIFO"})
                SetFieldReadOnly(iFd, false);

            if (!DatabaseProperties.DetailPriceByInfo) return;
            if (this["no_search_card"] || !IsCostPrice) return;
            foreach (string iFld in DatabaseProperties.PriceDetailedFields)
            {
                // Configured names are compared in lower case, and unknown names are ignored. The
                // mapping is not by equal name: esychkwholeprice forces obdavoChkCustomerPrice,
                // esychkenduserprice forces obdavoChkSavedCostPrice, and esychkcustomerprice forces
                // obdavoChkLastCustomerPrice.
                string tmpStr = iFld.ToLowerInvariant();
                switch (tmpStr)
                {
                    case "esychkagentprice":
                        SetFieldForceValue("obdavoChkAgentPrice", SpBoolean.True);
                        break;
                    case "esychkwholeprice":
                        SetFieldForceValue("obdavoChkCustomerPrice", SpBoolean.True);
                        break;
                    case "esychkenduserprice":
                        SetFieldForceValue("obdavoChkSavedCostPrice", SpBoolean.True);
                        break;
                    case "esychkcustomerprice":
                        SetFieldForceValue("obdavoChkLastCustomerPrice", SpBoolean.True);
                        break;
                    case "esychklastcustomerpricewithdetails":
                        SetFieldForceValue("obdavoChkLastCustomerPriceWithDetails", SpBoolean.True);
                        break;
                    case "esychkmaxpurchaseprice":
                        SetFieldForceValue("obdavoChkMaxPurchasePrice", SpBoolean.True);
                        break;
                    case "esychkminpurchaseprice":
                        SetFieldForceValue("obdavoChkMinPurchasePrice", SpBoolean.True);
                        break;
                    case "esychklastpurchaseprice":
                        SetFieldForceValue("obdavoChkLastPurchasePrice", SpBoolean.True);
                        break;
                    case "esychklastsaleprice":
                        SetFieldForceValue("obdavoChkLastSalePrice", SpBoolean.True);
                        break;
                }
            }
        }

        /// <summary>
        /// Computed again on each read from the current combo value, through the same GetPriceType
        /// mapping that MyPrice uses.
        /// </summary>
        bool IsCostPrice
        {
            get
            {
                return DatabaseValues.PriceIsCost(DatabaseValues.GetPriceType(SpFun.CString(CmbPrice.SelectedValue)));
            }
        }

        /// <summary>
        /// LocalLoad fills the unit combo, so the level box visibility is recomputed afterwards to
        /// match the unit that ends up selected.
        /// </summary>
        void RpItemsProfit_FormReady(object sender, EventArgs e)
        {
            LocalLoad();
            NbLvl.Visible = SpFun.CInt(CmbUnit.SelectedValue) == 10;
        }

        /// <summary>
        /// Shorthand with an empty format; the five-argument overload supplies the term flag.
        /// </summary>
        void AddReportField(string Fd, string QryFd, string Trm, bool Chked)
        {
            AddReportField(Fd, QryFd, Trm, Chked, "");
        }

        /// <summary>
        /// Passes IsTrm as true.
        /// </summary>
        void AddReportField(string Fd, string QryFd, string Trm, bool Chked, string Frmt)
        {
            AddReportField(Fd, QryFd, Trm, Chked, Frmt, true);
        }

        /// <summary>
        /// Registers the field with the base report through AddField and records the
        /// checkbox-to-column pair in ReportFlds, creating the list on first use. Calling it twice
        /// with the same key adds two pairs.
        /// </summary>
        void AddReportField(string Fd, string QryFd, string Trm, bool Chked, string Frmt, bool IsTrm)
        {
            AddField(Fd, Trm, Chked, IsTrm, Frmt);
            if (ReportFlds == null) ReportFlds = new List<TowStringsValue>();
            ReportFlds.Add(new TowStringsValue(Fd, QryFd));
        }

        /// <summary>
        /// Runs from FormReady. The order of the AddReportField calls here becomes the order of
        /// ReportFlds and therefore of the SQL select and group-by lists.
        /// </summary>
        void LocalLoad()
        {
            AddReportField("obdavoChkItemCode", "icItems.IDCode", "{4451}", true);
            AddReportField("obdavoChkItemName", "icItems.Name", "{312}", false);
            AddReportField("obdavoChkGroup", "icItems.GroupName", "{68}", false);
            // obdavoChkEndUserPrice and obdavoChkWholePrice share the query column UsrPrice, as do
            // later groups on P5Price, LastCaseCustomerPrice, LastCaseCustomerPriceWithDetails,
            // MaxPrice and CastCustomerPrice. ReportWillBeLoad writes the same reader column into
            // every partner's cell.
            AddReportField("obdavoChkEndUserPrice", "UsrPrice", "{228116}", false);
            AddReportField("obdavoChkWholePrice", "UsrPrice", "{92812}", false);
            AddReportField("obdavoChkAgent", "AgentName", "{93792}", false);
            AddReportField("obdavoChkAgentGroup", "AgGroupName", "{108632}", false);
            AddReportField("obdavoChkCustomer", "CustomerName", "{115190}", false);
            AddReportField("obdavoChkSupplier", "SupplierName", "{23734}", false);
            AddReportField("obdavoChkPrice5", "P5Price", "{432060}", false);
            AddReportField("obdavoChkPrice6", "P5Price", "{432102}", false);
            AddReportField("obdavoChkPrice7", "P5Price", "{116702}", false);
            AddReportField("obdavoChkSpecialPrice", "P5Price", "obdavoChkSpecialPrice", false);
            AddReportField("obdavoChkStore", "StoreName", "{176192}", false);
            AddReportField("obdavoChkLastCustomerCost", "LastCaseCustomerPrice", "{432280}", false);
            AddReportField("obdavoChkLastCustomerPrice", "LastCaseCustomerPrice", "{432316}", false);
            AddReportField("obdavoChkLastCustomerCostWithDetails", "LastCaseCustomerPriceWithDetails", "{432352}", false);
            AddReportField("obdavoChkLastCustomerPriceWithDetails", "LastCaseCustomerPriceWithDetails", "{119970}", false);
            AddReportField("obdavoChkMaxPurchaseCost", "MaxPrice", "{432404}", false);
            AddReportField("obdavoChkMaxPurchasePrice", "MaxPrice", "{93624}", false);
            AddReportField("obdavoChkCustomerCost", "CastCustomerPrice", "{432664}", false);
            AddReportField("obdavoChkCustomerPrice", "CastCustomerPrice", "{432688}", false);
            AddReportField("LastBillCustomerName", "LastBillCustomerName", "{731884}", false);
            AddReportField("LastBillCustomerCode", "LastBillCustomerCode", "{731918}", false);
            AddReportField("LastBillAccountName", "LastBillAccountName", "{731962}", false);
            // LastSaleDate is the only column-backed field here with a format, the database date
            // format.
            AddReportField("LastSaleDate", "LastSaleDate", "{732008}", false, DatabaseProperties.DateFormat);
            AddReportField("obdavoChkMinPurchasePrice", "MinPrice", "{94014}", false);
            AddReportField("obdavoChkLastPurchasePrice", "LastPurchasePrice", "{94060}", false);
            AddReportField("obdavoChkLastSalePrice", "LastSalePrice", "{94106}", false);
            AddReportField("obdavoChkSavedCostPrice", "SavedCostPrice", "{94152}", false);
            AddReportField("obdavoChkFIFO", "FIFOPrice", "{94198}", false);
            AddReportField("ItemBarCode", "ItemBarCode", "{253984}", false);
            AddReportField("obdavoChkCatName1", "CatName1", "{20080}", false);
            AddReportField("obdavoChkCatName2", "CatName2", "{20093}", false);
            AddReportField("obdavoChkCatName3", "CatName3", "{165852}", false);
            AddReportField("obdavoChkCatName4", "CatName4", "{165934}", false);
            AddReportField("obdavoChkCatName5", "CatName5", "{166016}", false);

            // Computed columns: the empty query column keeps them out of GetFields and out of the
            // generic copy loop, and ReportWillBeLoad fills each one by name. All are checked by
            // default. Their term is either a key or a formula text built with Term, e.g.
            // Term("purchase_quantity") + " / " + Term("sale_quantity").
            AddReportField("obdavoChkSaleQuantity", "", "obdavoChkSaleQuantity", true, DatabaseProperties.QuantityFormat);
            AddReportField("obdavoChkPurchaseQuantity", "", "obdavoChkPurchaseQuantity", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleCostRate", "", Term("purchase_quantity") + " / " + Term("sale_quantity"), true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleValue", "", "sale_value", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleProfit", "", Term("sale_value") + " / purchase_quantity * 100", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleProfitRatePercent", "", "not_acceptable_sale_value", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleNotAcceptableValue", "", Term("not_acceptable_sale_value") + " / purchase_quantity * 100", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleRateAcceptable", "", "sale_profit", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleRateNotAcceptable", "", Term("sale_profit") + " / purchase_quantity * 100", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkBalanceSaleQuantity", "", "purchase_value", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkSaleProfitRate", "", Term("purchase_value") + " / " + Term("sale_quantity"), true, DatabaseProperties.ValuesFormat);
            AddReportField("inventory_cost", "", "inventory_cost", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkBalanceProfit", "", "inventory_cost_rate", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkBalanceProfitRate", "", "balance_profit", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkBalanceProfitRatePercent", "", Term("balance_profit") + " / " + Term("sale_quantity"), true, DatabaseProperties.ValuesFormat);
            AddReportField("cast_balance", "", Term("balance_profit") + " / " + Term("purchase_value") + " * 100", true, DatabaseProperties.ValuesFormat);
            AddReportField("obdavoChkBalanceSaleRate", "", Term("balance_profit") + " / " + Term("inventory_cost") + " * 100", true, DatabaseProperties.ValuesFormat);

            // The third option's default comes from the general property of the same name.
            // GetStatement reads it through this[...] to choose between the currency-rate ratio
            // and RpRate.
            ChkOptions.AddChoice("obdavoChkAverageWithTax", "{20764}", true);
            ChkOptions.AddChoice("obdavoChkNotShowItemWithoutTransaction", "{20775}", false);
            ChkOptions.AddChoice("obdavoChkNotShowItemIfZeroBalance", "{20774}", DatabaseProperties.GeneralProperties.GetBoolean("obdavoChkNotShowItemIfZeroBalance"));

            // Unit ids double as column suffixes. GetStatement appends the id to icItems.Factor
            // but sends 0 as 1, so ids 0 and 1 both use icItems.Factor1. Id 6 also multiplies by
            // icItems.WeightKilo, and id 10 adds the item-level condition.
            System.Data.DataTable tblUnit = new System.Data.DataTable();
            tblUnit.Columns.Add("id", typeof(int));
            tblUnit.Columns.Add("name", typeof(string));
            tblUnit.Rows.Add(new object[] { 0, Translator.Term("{142}") });
            tblUnit.Rows.Add(new object[] { 1, Translator.Term("{20629}") });
            tblUnit.Rows.Add(new object[] { 2, Translator.Term("{312}") });
            tblUnit.Rows.Add(new object[] { 3, Translator.Term("{20629} {313}") });
            tblUnit.Rows.Add(new object[] { 6, Translator.Term("{244}") });
            tblUnit.Rows.Add(new object[] { 10, Translator.Term("{24022}") });

            CmbUnit.LoadTable(tblUnit, "name", "id");

            // The prices table gets a name column filled by translating each row's label; its id
            // column is the value GetPriceType later reads.
            System.Data.DataTable tblPrice = DatabaseValues.PricesTable(false);
            tblPrice.Columns.Add("name", typeof(string));
            foreach (DataRow iRw in tblPrice.Rows)
                iRw["name"] = Translator.Term(iRw["label"].ToString());
            CmbPrice.DisplayMember = "name";
            CmbPrice.ValueMember = "id";
            CmbPrice.DataSource = tblPrice;
            // Any exception from selecting the first price is swallowed, and the combo keeps
            // whatever selection it had.
            try { CmbPrice.SelectedIndex = 0; }
            catch { }

            // Each category box reads its own general property. For SrhCat03 the key is
            // category03, and a value X becomes the search condition Category='X'. An empty
            // property leaves the box without a condition.
            foreach (XtrSearchData iCnt in new XtrSearchData[] { SrhCat01, SrhCat02, SrhCat03, SrhCat04, SrhCat05 })
            {
                string Nme = iCnt.Name.Replace("SrhCat", "");
                Nme = "category" + Nme;
                string tmp = DatabaseProperties.GeneralProperties.GetKey(Nme);
                if (!tmp.NoText()) iCnt.SearchCondition = "Category='" + tmp + "'";
            }
        }

        /// <summary>
        /// Read fresh on each access; GetCostField and GetStatement read it several times while
        /// building one statement, all from the same combo value.
        /// </summary>
        PriceType MyPrice { get { return DatabaseValues.GetPriceType(SpFun.CString(CmbPrice.SelectedValue)); } }

        /// <summary>
        /// Builds a column name from a price-specific prefix, the chosen currency value and a fixed
        /// suffix. For WholePrice with currency 2 it gives
        /// CaseWholePriceCurrency2AgentPriceCurrency. Any price type not listed falls to the
        /// CastAverage prefix. The name is the first argument of
        /// dbo.icExBaseAccoutCurrencyToAnotherCurrencyValue in inventory_cost.
        /// </summary>
        string GetCostCurrencyField()
        {
            switch (MyPrice)
            {
                case PriceType.AgentPrice:
                    return "CaseAgentPriceCurrency" + SrhCurrency.Value + "AgentPriceCurrency";
                case PriceType.WholePrice:
                    return "CaseWholePriceCurrency" + SrhCurrency.Value + "AgentPriceCurrency";
                case PriceType.EndUserPrice:
                    return "CaseEndUserPriceCurrency" + SrhCurrency.Value + "AgentPriceCurrency";
                case PriceType.Price5:
                    return "CasePrice5Currency" + SrhCurrency.Value + "AgentPriceCurrency";
                case PriceType.Price6:
                    return "CasePrice6Currency" + SrhCurrency.Value + "AgentPriceCurrency";
                case PriceType.Price7:
                    return "CasePrice7Currency" + SrhCurrency.Value + "AgentPriceCurrency";
                case PriceType.StanderCost:
                    return "CaseStanderCost" + SrhCurrency.Value + "AgentPriceCurrency";
                default:
                    return "CastAverage" + SrhCurrency.Value + "AgentPriceCurrency";
            }
        }

        /// <summary>
        /// Returns the unit-cost expression used in not_acceptable_sale_value, where it is wrapped
        /// as isnull((expr),0). Fixed price types map to an icItems column. The date-based and
        /// averaging types return a select over icGetMatrialCastCurrencyByID, which the surrounding
        /// parentheses turn into a scalar subquery per line.
        /// </summary>
        string GetCostField()
        {
            switch (MyPrice)
            {
                case PriceType.AgentPrice:
                    return "icItems.CasePrice";
                case PriceType.WholePrice:
                    return "icItems.CasePrice2";
                case PriceType.EndUserPrice:
                    return "icItems.CasePrice1";
                case PriceType.Price5:
                    return "icItems.CasePrice3";
                case PriceType.Price6:
                    return "icItems.CasePrice4";
                case PriceType.Price7:
                    return "icItems.CasePrice6";
                case PriceType.StanderCost:
                    return "icItems.CastStanderCost";
                case PriceType.CostByDate:
                    // Thirteen arguments: GoodId, the numeric PriceType, the currency, then ten
                    // optional ones that GetFieldForCost turns into an expression or null. The
                    // subqueries refer to temp_inventory_materials, so they are correlated to the
                    // current bill line of the inner select in GetStatement.
                    return "select icGetMatrialCastCurrencyByID(GoodId, " + (int)MyPrice + "," + SrhCurrency.Value + "," +
                        GetFieldForCost("(case when IsInput<>0 or GoodInputOutput is not null then GoodAddDate else DocValue end)", "esychkPriceCostInputDate") + "," +
                        GetFieldForCost("(select max(DocValue) from slBillsView WHERE (SlBillsView.DocType = 7) AND SlBillsView.GoodID=temp_inventory_materials.GoodID AND Id<temp_inventory_materials.BillId)",
                                                    "esychkPriceCostSearchDate") + "," +
                        GetFieldForCost("(case when DocType=7 then null else (select min(DocValue) from slBillsView WHERE (SlBillsView.DocType = 6) AND SlBillsView.GoodId=temp_inventory_materials.GoodId AND Id>temp_inventory_materials.BillId)end)",
                                                "esychkPriceCostEndDate") + "," +
                        GetFieldForCost("(case when DocType=7 then null else GoodOutputDate end)", "esychkPriceCostOutputDate") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceFirstType", "esychkPriceCostLastPriceFirstType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceSecondType", "esychkPriceCostLastPriceSecondType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceThirdType", "esychkPriceCostLastPriceThirdType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceFourthType", "esychkPriceCostLastPriceFourthType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceFifthType", "esychkPriceCostLastPriceFifthType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceSixthType", "esychkPriceCostLastPriceSixthType") + ")";

                // Same argument list as the CostByDate branch; these three types differ from it
                // only in the PriceType number passed second.
                case PriceType.CostAverage:
                case PriceType.LastPurchasePrice:
                case PriceType.FIFO:
                    return "select icGetMatrialCastCurrencyByID(GoodId, " + (int)MyPrice + ", " + SrhCurrency.Value + "," +
                        GetFieldForCost("(case when IsInput<>0 or GoodInputOutput is not null then GoodAddDate else DocValue end)", "esychkPriceCostInputDate") + "," +
                        GetFieldForCost("(select max(DocValue) from slBillsView WHERE (SlBillsView.DocType = 7) AND SlBillsView.GoodID=temp_inventory_materials.GoodID AND Id<temp_inventory_materials.BillId)",
                                                    "esychkPriceCostSearchDate") + "," +
                        GetFieldForCost("(case when DocType=7 then null else (select min(DocValue) from slBillsView WHERE (SlBillsView.DocType = 6) AND SlBillsView.GoodId=temp_inventory_materials.GoodId AND Id>temp_inventory_materials.BillId)end)",
                                                "esychkPriceCostEndDate") + "," +
                        GetFieldForCost("(case when DocType=7 then null else GoodOutputDate end)", "esychkPriceCostOutputDate") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceFirstType", "esychkPriceCostLastPriceFirstType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceSecondType", "esychkPriceCostLastPriceSecondType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceThirdType", "esychkPriceCostLastPriceThirdType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceFourthType", "esychkPriceCostLastPriceFourthType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceFifthType", "esychkPriceCostLastPriceFifthType") + "," +
                        GetFieldForCost("obdavoChkPriceCostLastPriceSixthType", "esychkPriceCostLastPriceSixthType") + ")";

                // Calls DatabaseVoids.CheckSavedCostPrices each time a statement is built for this
                // price type, before returning the stored column.
                case PriceType.SavedCostPrice:
                    DatabaseVoids.CheckSavedCostPrices();
                    return "icItems.SavedCostPrice";
            }
            // Any other price type gets an empty expression.
            return "";
        }

        /// <summary>
        /// Returns Fld when the form's no_search_card option is set or the general property OpName
        /// is true, and otherwise the SQL literal null. Either way one argument is produced, so the
        /// function's argument count stays fixed whichever options are off.
        /// </summary>
        string GetFieldForCost(string Fld, string OpName)
        {
            if (this["no_search_card"] || DatabaseProperties.GeneralProperties.GetBoolean(OpName)) return Fld;
            else return "null";
        }

        /// <summary>
        /// The leading comma lets the result follow ",total_forcast" directly in GetStatement.
        /// SavedCostPrice passes the bill's DocRate as the rate argument, and every other price
        /// type passes 1.
        /// </summary>
        string GetBillRateField()
        {
            switch (MyPrice)
            {
                case PriceType.SavedCostPrice:
                    return ",SlBillsView.DocRate";
                default:
                    return ",1";
            }
        }

        /// <summary>
        /// Also starts with a comma so it can be appended after another argument. It is empty when
        /// DatabaseValues.IsCalculatingPrice reports the price type as calculating.
        /// </summary>
        string GetFinalCostField()
        {
            if (DatabaseValues.IsCalculatingPrice(MyPrice)) return "";
            else return ",temp_inventory_materials.CastQuantity";
        }

        /// <summary>
        /// The inner select gives one row per bill line joined to its item. Its quantities are
        /// split by DocType, with 6 feeding sale_quantity and 7 feeding purchase_quantity, and the
        /// values and costs are derived from those quantities. The outer select sums them per group
        /// of report fields and orders by the first column.
        /// </summary>
        string GetStatement()
        {
            // Outside the main currency, inventory cost adds rate and costs, both scaled by
            // DocRate. In the main currency, only the rate is used, multiplied either by the
            // currency-rate ratio (when obdavoChkNotShowItemIfZeroBalance is set) or by RpRate.
            // RpRate is written with up to ten decimals and no trailing zeros, e.g. 1 becomes "1"
            // and 0.5 becomes "0.5".
            string tmpInv = !IsMainCr ? "(SlBillsView.DocRateCurrency" + SrhCurrency.Value + "*total_forcast*SlBillsView.DocRate)+(SlBillsView.DocCostsCurrency" + SrhCurrency.Value + "*total_forcast*SlBillsView.DocRate)" :
                "(SlBillsView.DocRateCurrency" + SrhCurrency.Value + "*total_forcast*" +
                (this["obdavoChkNotShowItemIfZeroBalance"] ? "SlBillsView.DocRateCurrency" + SrhCurrency.Value + "/SlBillsView.DocRate" : RpRate.ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture)) + ")";

            // Per-line costs in the chosen currency, added to the sale cost in
            // not_acceptable_sale_value.
            string tmpCst = "SlBillsView.DocCostsCurrency" + SrhCurrency.Value + "*total_forcast";

            // Unit id as text for the icItems.Factor suffix. For example, unit 2 gives
            // icItems.Factor2: purchase_value is purchase quantity * Factor2 * DocValue, and the
            // sale quantity in inventory_cost is divided by Factor2.
            string tmpUnit = SpFun.CString(CmbUnit.SelectedValue);
            if (SpFun.CInt(CmbUnit.SelectedValue) == 0)
                tmpUnit = "1";

            // GetFields(0) ends with a comma so the case expressions follow it directly.
            // GetFields(2) supplies the outer select list and GetFields(1) the group by. The
            // item-level condition sits in the icItems join, not in the where clause.
            string Def = "select " + GetFields(2) +
                ",sum(purchase_quantity) as purchase_quantity,sum(sale_quantity) as sale_quantity,sum(sale_value) as sale_value" +
                ",sum(not_acceptable_sale_value) as not_acceptable_sale_value,sum(purchase_value) as purchase_value,sum(inventory_cost) as inventory_cost from (select " +
                GetFields(0) +
                "(case when SlBillsView.DocType=6 then SlBillsView.TotalQuantity else 0 end) as sale_quantity" +
                ",(case when SlBillsView.DocType=7 then SlBillsView.TotalQuantity else 0 end) as purchase_quantity" +
                ",(case when SlBillsView.DocType=6 then SlBillsView.DocValueCurrency" + SrhCurrency.Value + " else 0 end)*" +
                (this["obdavoChkNotShowItemIfZeroBalance"] ? "SlBillsView.DocRateCurrency" + SrhCurrency.Value + "/SlBillsView.DocRateInBase" : RpRate.ToString("0.##########", System.Globalization.CultureInfo.InvariantCulture)) +
                " as sale_value,(case when SlBillsView.DocType=6 then SlBillsView.TotalQuantity else 0 end)*isnull((" + GetCostField() +
                "),0)+" + tmpCst +
                " as not_acceptable_sale_value,(case when SlBillsView.DocType=7 then SlBillsView.TotalQuantity else 0 end)*icItems.Factor" + tmpUnit +
                "*isnull(SlBillsView.DocValue,0) as purchase_value,(case when SlBillsView.DocType=6 then SlBillsView.TotalQuantity else 0 end)/icItems.Factor" + tmpUnit +
                "*" + (SpFun.CInt(CmbUnit.SelectedValue) == 6 ? "icItems.WeightKilo" : "1") +
                "*dbo.icExBaseAccoutCurrencyToAnotherCurrencyValue(" + GetCostCurrencyField() +
                ",total_forcast" + GetBillRateField() +
                ")+" + tmpInv +
                " as inventory_cost from temp_inventory_materials inner join SlBillsView on SlBillsView.Id = temp_inventory_materials.BillId inner join icItems on icItems.Id = temp_inventory_materials.GoodId" +
                (SpFun.CInt(CmbUnit.SelectedValue) == 10 ? " and icItems.ItemLevel=" + NbLvl.Value.ToString("") + " " : " ") +
                "left outer join icCategory as c1 on (icItems.Category = c1.Category) and (c1.REF = 1)" +
                GetCondition() + ") as tmpProfit group by " + GetFields(1) + " order by 1";

            return Def;
        }

        string GetCondition()
        {
            // The where clause always exists and starts from the source condition, so every later
            // AddCondition can append with "and".
            string tmpCnd = " where (" + GetSourceCondition("temp_inventory_materials") + ")";
            tmpCnd = AddCondition(tmpCnd, GetDateCondition("SlBillsView"));
            tmpCnd = AddCondition(tmpCnd, GetPostedRole("SlBillsView.DocPosted"));
            // Each search box adds its condition only when StatementsTools.GetCondition returns
            // text for it.
            tmpCnd = AddCondition(SrhGroup, tmpCnd, "icItems.GroupName");
            tmpCnd = AddCondition(SrhItem, tmpCnd, "icItems.Id");
            tmpCnd = AddCondition(SrhStore, tmpCnd, "stoName");
            tmpCnd = AddCondition(SrhAgentsGroups, tmpCnd, "AgName");
            tmpCnd = AddCondition(SrhCostCenter, tmpCnd, "CostCenterName");
            tmpCnd = AddCondition(SrhProject, tmpCnd, "temp_inventory_materials.ProjectName");
            tmpCnd = AddCondition(SrhBranch, tmpCnd, "temp_inventory_materials.DocBranchName");
            tmpCnd = AddCondition(SrhAgent, tmpCnd, "vEx_SlBillCtos.[name]");
            tmpCnd = AddCondition(SrhCat01, tmpCnd, "icItems.Category");
            tmpCnd = AddCondition(SrhCat02, tmpCnd, "icItems.Category2");
            tmpCnd = AddCondition(SrhCat03, tmpCnd, "icItems.Category3");
            tmpCnd = AddCondition(SrhCat04, tmpCnd, "icItems.Category4");
            tmpCnd = AddCondition(SrhCat05, tmpCnd, "icItems.Category5");

            // Level-0 extra conditions, the level LocalAddConditionField registers with in
            // BeforePrepare.
            tmpCnd = AddCondition(tmpCnd, GetExtraCondition(0));

            string condCnd = "";
            // Level 5 is the level obdavoChkProjects is registered with in BeforePrepare.
            List<TowStringsValue> extCnd = GetValuesOfLevel(5);
            if (extCnd.Count > 0)
            {
                foreach (TowStringsValue tsv in extCnd)
                {
                    // Each entry's Value2 is a query wrapped as a derived table, and its first
                    // column supplies one value per row.
                    TBReader Rd = SpFun.GetTBReader("select * from (" + tsv.Value2 + ") as CndValues", DataAccessingType.ReadOnly);
                    while (Rd.Read())
                    {
                        if (condCnd.Length > 0) condCnd += " or ";
                        // Each row yields one alternative from the Value1 template: ConditionCode
                        // becomes icItems.Id and ConditionValue becomes the quoted value with
                        // single quotes doubled, e.g. ab'c becomes 'ab''c'. All alternatives are
                        // joined with "or" and the group is added once with "and". When no rows
                        // come back, condCnd stays empty and the where clause is unchanged.
                        condCnd += "(" + tsv.Value1.Replace(ConditionCode, "icItems.Id").Replace(ConditionValue, "'" + ("" + Rd.GetString(0)).Replace("'", "''") + "'") + ")";
                    }
                }
                tmpCnd = AddCondition(tmpCnd, condCnd);
            }
            return tmpCnd;
        }

        /// <summary>
        /// For the listed lower-case names the result is the OR of the related checkboxes. Any
        /// other name is looked up in ChkFields exactly as given.
        /// </summary>
        bool IsChecked(string iChkIm)
        {
            switch (iChkIm.ToLowerInvariant())
            {
                case "esychkenduserprice":
                case "esychkwholeprice":
                    return ChkFields.Items["obdavoChkEndUserPrice"].Checked || ChkFields.Items["obdavoChkWholePrice"].Checked;
                case "esychkprice5":
                case "esychkprice6":
                case "esychkprice7":
                case "esychkspecialprice":
                    return ChkFields.Items["obdavoChkPrice5"].Checked || ChkFields.Items["obdavoChkPrice6"].Checked || ChkFields.Items["obdavoChkPrice7"].Checked || ChkFields.Items["obdavoChkSpecialPrice"].Checked;
                case "esychklastcustomercost":
                case "esychklastcustomerprice":
                    return ChkFields.Items["obdavoChkLastCustomerCost"].Checked || ChkFields.Items["obdavoChkLastCustomerPrice"].Checked;
                case "esychklastcustomercostwithdetails":
                case "esychklastcustomerpricewithdetails":
                    return ChkFields.Items["obdavoChkLastCustomerCostWithDetails"].Checked || ChkFields.Items["obdavoChkLastCustomerPriceWithDetails"].Checked;
                case "esychkmaxpurchasecost":
                case "esychkmaxpurchaseprice":
                    return ChkFields.Items["obdavoChkMaxPurchaseCost"].Checked || ChkFields.Items["obdavoChkMaxPurchasePrice"].Checked;
                case "esychkcustomercost":
                case "esychkcustomerprice":
                    return ChkFields.Items["obdavoChkCustomerCost"].Checked || ChkFields.Items["obdavoChkCustomerPrice"].Checked;
            }
            return ChkFields.Items[iChkIm].Checked;
        }

        /// <summary>
        /// Appends NewCnt in parentheses after "and". For example, " where (s)" with "x=1" becomes
        /// " where (s) and (x=1)". Empty text leaves OldCnt as it is.
        /// </summary>
        string AddCondition(string OldCnt, string NewCnt)
        {
            if (!NewCnt.NoText())
                return OldCnt + " and (" + NewCnt + ")";
            return OldCnt;
        }

        /// <summary>
        /// StatementsTools builds the condition from the control's value and the column, and the
        /// result is appended like any other condition.
        /// </summary>
        string AddCondition(System.Windows.Forms.Control Cr, string Stmnt, string Fld)
        {
            return AddCondition(Stmnt, Dalratra.Forms.DataEntry.Custumize.Tools.StatementsTools.GetCondition(Cr, Fld));
        }

        /// <summary>
        /// Tp 0 gives the inner select list: each entry ends with a comma for the expressions that
        /// follow, and unchecked fields appear as null so the row shape stays fixed. Tp 1 gives the
        /// group-by list, prefixed by four temp_inventory_materials columns. Tp 2 gives the outer
        /// select list. Only pairs with both names take part.
        /// </summary>
        string GetFields(byte Tp)
        {
            string tmpStr = "";
            bool chk = false;
            foreach (TowStringsValue iStv in ReportFlds)
            {
                if (!iStv.Value1.NoText() && !iStv.Value2.NoText())
                {
                    // The second field of each pair sharing a query column is skipped, so the
                    // shared column appears once. IsChecked makes either partner's checkbox select
                    // it. For example, obdavoChkEndUserPrice and obdavoChkWholePrice both map to
                    // UsrPrice, and only the first is emitted.
                    switch (iStv.Value1.ToLowerInvariant())
                    {
                        case "esychkwholeprice":
                        case "esychkprice6":
                        case "esychkprice7":
                        case "esychkspecialprice":
                        case "esychklastcustomerprice":
                        case "esychklastcustomerpricewithdetails":
                        case "esychkmaxpurchaseprice":
                        case "esychkcustomerprice":
                            continue;
                    }
                    chk = IsChecked(iStv.Value1);
                    if (Tp == 0)
                    {
                        if (chk) tmpStr = tmpStr + " " + iStv.Value2;
                        else tmpStr = tmpStr + " null as " + iStv.Value2;
                        tmpStr += ",";
                        continue;
                    }
                    // For Tp 1 and 2 every field is listed, checked or not. The Tp 1 prefix
                    // already ends with a comma, so the first field follows it without another.
                    if (tmpStr.Length > 0) tmpStr += ",";
                    else if (Tp == 1) tmpStr = @"temp_inventory_materials.[FinishDate],
		temp_inventory_materials.[NearlyFinishDate],
		temp_inventory_materials.[ItemBarCodeSearch],temp_inventory_materials.[IdCode],";
                    tmpStr = tmpStr + " " + iStv.Value2;
                }
            }
            return tmpStr;
        }

        /// <summary>
        /// Ten condition fields go through LocalAddConditionField at level 0, and the projects
        /// field is added directly at level 5; these are the two levels GetCondition reads.
        /// </summary>
        void RpItemsProfit_BeforePrepare(object sender, EventArgs e)
        {
            LocalAddConditionField("obdavoChkCategory01", "", "{20080}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkCategory02", "", "{20093}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkCategory03", "", "{20106}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkCategory04", "", "{20119}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkCategory05", "", "{20136}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkCategory06", "", "{114794}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkCategory07", "", "{114830}", ValueType.Search, 0, ICardType.Category);
            LocalAddConditionField("obdavoChkAgents", "", "{115190}", ValueType.Search, 0, ICardType.AddressesCards);
            LocalAddConditionField("obdavoChkAddressCards", "", "{23734}", ValueType.Search, 0, ICardType.AddressesCards);
            LocalAddConditionField("obdavoChkUsers", "", "{133260}", ValueType.Search, 0, ICardType.Users);
            AddConditionField("obdavoChkProjects", Translator.Term("{38}"), ValueType.Search, (byte)5, ICardType.DynamicItems);
        }

        /// <summary>
        /// Records the field in ExConditions, creating the list on first use, then registers it
        /// with the base form.
        /// </summary>
        void LocalAddConditionField(string FldID, string CndFld, string FldText, ValueType FldType, byte Lvl, ICardType Ctp)
        {
            if (ExConditions == null) ExConditions = new List<TowStringsValue>();
            ExConditions.Add(new TowStringsValue(FldID, CndFld));
            AddConditionField(FldID, FldText, FldType, Lvl, Ctp);
        }

        /// <summary>
        /// Runs the statement, sizes the grid to the row count and writes each row, then adds
        /// footer totals and ratios.
        /// </summary>
        void RpItemsProfit_ReportWillBeLoad(object sender, System.ComponentModel.CancelEventArgs e)
        {
            double TotPurVal = 0;
            double TotInvCost = 0;
            double TotBalProfit = 0;

            Dalratra.Classes.TBReader Dr = Dalratra.Classes.SpFun.ThreadGetTbReader(GetStatement());
            // A null reader ends the handler before the grid or footer is touched.
            if (Dr == null) return;
            // Rows are allocated up front so that cells can be addressed by Dr.CurrentRowIndex.
            eTv.Details.Rows.Count = Dr.Count;
            eTv.FooterValuesType = ReportGridFooterValues.Row0TermRow1Value;
            while (Dr.Read())
            {
                foreach (TowStringsValue iStv in ReportFlds)
                {
                    if (!iStv.Value1.NoText() && !iStv.Value2.NoText())
                        eTv.Details.Cells[Dr.CurrentRowIndex, iStv.Value1].Value = Dr[iStv.Value2.Substring(iStv.Value2.LastIndexOf('.') + 1)];
                }
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleQuantity"].Value = Dr["sale_quantity"];
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkPurchaseQuantity"].Value = Dr["purchase_quantity"];
                // Worked numbers for one row: with sale_value 1000, not_acceptable_sale_value 800
                // and purchase_quantity 50, obdavoChkSaleRateAcceptable is 200 and
                // obdavoChkSaleRateNotAcceptable is 200 / 50 * 100 = 400. With purchase_value 1200
                // and inventory_cost 900, obdavoChkBalanceProfitRate is 300, cast_balance is 300 /
                // 1200 * 100 = 25, and obdavoChkBalanceSaleRate is 300 / 900 * 100 ≈ 33.33.
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleCostRate"].Value = SpFun.Ratio(Dr["purchase_quantity"], Dr["sale_quantity"]);
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleValue"].Value = Dr["sale_value"];
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleProfit"].Value = SpFun.Ratio(Dr["sale_value"], Dr["purchase_quantity"]) * 100;
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleProfitRatePercent"].Value = Dr["not_acceptable_sale_value"];
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleNotAcceptableValue"].Value = SpFun.Ratio(Dr["not_acceptable_sale_value"], Dr["purchase_quantity"]) * 100;
                // This difference is taken from the reader values, and the next line divides the
                // same difference by purchase_quantity.
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleRateAcceptable"].Value = SpFun.CNumber(Dr["sale_value"]) - SpFun.CNumber(Dr["not_acceptable_sale_value"]);
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleRateNotAcceptable"].Value = SpFun.Ratio(SpFun.CNumber(Dr["sale_value"]) - SpFun.CNumber(Dr["not_acceptable_sale_value"]), Dr["purchase_quantity"]) * 100;
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceSaleQuantity"].Value = Dr["purchase_value"];
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkSaleProfitRate"].Value = SpFun.Ratio(Dr["purchase_value"], Dr["sale_quantity"]);
                eTv.Details.Cells[Dr.CurrentRowIndex, "inventory_cost"].Value = Dr["inventory_cost"];
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfit"].Value = SpFun.Ratio(Dr["inventory_cost"], Dr["sale_quantity"]);
                // Each of these cells is read back from values already written in this row.
                // obdavoChkBalanceSaleQuantity and inventory_cost must be set before
                // obdavoChkBalanceProfitRate, and obdavoChkBalanceProfitRate before the three ratios
                // that follow. Reordering these assignments would read stale or empty cells.
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfitRate"].Value = SpFun.CNumber(eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceSaleQuantity"].Value) -
                    SpFun.CNumber(eTv.Details.Cells[Dr.CurrentRowIndex, "inventory_cost"].Value);
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfitRatePercent"].Value = SpFun.Ratio(eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfitRate"].Value, Dr["sale_quantity"]);
                eTv.Details.Cells[Dr.CurrentRowIndex, "cast_balance"].Value = SpFun.Ratio(eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfitRate"].Value,
                    eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceSaleQuantity"].Value) * 100;
                eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceSaleRate"].Value = SpFun.Ratio(eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfitRate"].Value,
                    eTv.Details.Cells[Dr.CurrentRowIndex, "inventory_cost"].Value) * 100;

                // Footer sums; the profit total adds the per-row cell just computed rather than a
                // reader column.
                TotPurVal += Dr.GetDouble("purchase_value");
                TotInvCost += Dr.GetDouble("inventory_cost");
                TotBalProfit += SpFun.CNumber(eTv.Details.Cells[Dr.CurrentRowIndex, "obdavoChkBalanceProfitRate"].Value);
            }

            eTv.AddFooterValue("total_purchase_value", TotPurVal, DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue("inventory_cost", TotInvCost, DatabaseProperties.ValuesFormat);
            eTv.AddFooterValue("balance_profit", TotBalProfit, DatabaseProperties.ValuesFormat);

            // Footer ratios come from the sums, not from an average of row ratios. Rows with
            // profit 300 and 100 on purchase value 1200 and 800 give 400 / 2000 * 100 = 20, not
            // 18.75, the mean of 25 and 12.5.
            eTv.AddFooterValue(SpFun.Ratio(TotBalProfit, TotPurVal) * 100, Term("balance_profit") + " / " + Term("purchase_value") + " * 100", DatabaseProperties.RatioFormat);
            eTv.AddFooterValue(SpFun.Ratio(TotBalProfit, TotInvCost) * 100, Term("balance_profit") + " / " + Term("inventory_cost") + " * 100", DatabaseProperties.RatioFormat);

            AddDateToHeaders(true);
        }

        /// <summary>
        /// Disposes the component container when disposing, then lets the base form release its own
        /// resources.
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
        /// Lays out the filter controls. CmbUnit, CmbPrice, NbLvl and the store, item, group and
        /// agent-group searches go on TbConsts, while the agent, category, branch, project and
        /// cost-center searches go on TbMoreOptions. Each category search is tied to a label
        /// through RelatedLabel. NbLvl starts hidden, and the FormReady, ReportWillBeLoad and
        /// BeforePrepare handlers are attached near the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.TvReportFields = new XtrEnterDataGrid();
            this.LpAgentGroup = new ObdavoLabel();
            this.SrhAgentsGroups = new XtrSearchData();
            this.SrhGroup = new XtrSearchData();
            this.SrhItem = new XtrSearchData();
            this.SrhCostCenter = new XtrSearchData();
            this.SrhStore = new XtrSearchData();
            this.obdavoLabel4 = new ObdavoLabel();
            this.SrhCat01 = new XtrSearchData();
            this.obdavoLabel5 = new ObdavoLabel();
            this.SrhCat02 = new XtrSearchData();
            this.SrhCat03 = new XtrSearchData();
            this.obdavoLabel6 = new ObdavoLabel();
            this.SrhCat04 = new XtrSearchData();
            this.obdavoLabel7 = new ObdavoLabel();
            this.SrhCat05 = new XtrSearchData();
            this.obdavoLabel8 = new ObdavoLabel();
            this.SrhProject = new XtrSearchData();
            this.SrhBranch = new XtrSearchData();
            this.SrhAgent = new XtrSearchData();
            this.CmbPrice = new EnterComboData();
            this.CmbUnit = new EnterComboData();
            this.NbLvl = new XtrNumeric();
            ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).BeginInit();
            this.TbFields.SuspendLayout();
            this.TbConsts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).BeginInit();
            this.TbMoreOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).BeginInit();
            this.SuspendLayout();
            // 
            // TvReportFields
            // 
            this.TvReportFields.AfectRowSaveEvent = false;
            this.TvReportFields.AllowAddRows = true;
            this.TvReportFields.AllowDeleteRows = true;
            this.TvReportFields.AllowRemoveSeparateCol = true;
            this.TvReportFields.AllowUserToSortData = true;
            this.TvReportFields.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.TvReportFields.AutoLoadData = true;
            this.TvReportFields.AutoRecalculate = true;
            this.TvReportFields.AutoSaveData = true;
            this.TvReportFields.BackColorEvenRows = System.Drawing.Color.LemonChiffon;
            this.TvReportFields.BackColorOddRows = System.Drawing.Color.White;
            this.TvReportFields.BorderStyle = EvteRio.Windows.iGridLib.iGBorderStyle.Sunken;
            this.TvReportFields.ClearOnNew = true;
            this.TvReportFields.Color_CurrentCell = System.Drawing.Color.Empty;
            this.TvReportFields.Color_HoverCell = System.Drawing.Color.Empty;
            this.TvReportFields.CurrencyField = "";
            this.TvReportFields.CustomShowSource = "";
            this.TvReportFields.EndEditByArrows = true;
            this.TvReportFields.Footer.Height = 16;
            this.TvReportFields.IsNeeded = true;
            this.TvReportFields.Location = new System.Drawing.Point(3, 16);
            this.TvReportFields.MainField = "";
            this.TvReportFields.MinRowsCount = 100;
            this.TvReportFields.Name = "TvReportFields";
            this.TvReportFields.NeedToSetChange = true;
            this.TvReportFields.ProcessEnter = false;
            this.TvReportFields.ProcessTab = false;
            this.TvReportFields.RecordGuideField = "";
            this.TvReportFields.RowHeader.Visible = true;
            this.TvReportFields.RowHeader.Width = 5;
            this.TvReportFields.RowSelectionInCellMode = EvteRio.Windows.iGridLib.iGRowSelectionInCellModeTypes.MultipleRows;
            this.TvReportFields.SaveinTable = "";
            this.TvReportFields.ShowControlsInAllCells = false;
            this.TvReportFields.ShowNumbers = true;
            this.TvReportFields.ShowUnifyWidthMenu = true;
            this.TvReportFields.Size = new System.Drawing.Size(430, 697);
            this.TvReportFields.TabIndex = 0;
            this.TvReportFields.UniqueRowKey = false;
            this.TvReportFields.UseProgramStyle = true;
            this.TvReportFields.WindowKey = "";
            this.TvReportFields.Word = "";
            // 
            // TbFields
            // 
            this.TbFields.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbFields.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbFields.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbFields.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbFields.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbFields.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbFields.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbFields.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbFields.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbFields.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbFields.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbFields.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbFields.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbFields.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbFields.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbFields.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            // 
            // TbConsts
            // 
            this.TbConsts.Controls.Add(this.CmbUnit);
            this.TbConsts.Controls.Add(this.CmbPrice);
            this.TbConsts.Controls.Add(this.SrhStore);
            this.TbConsts.Controls.Add(this.LpAgentGroup);
            this.TbConsts.Controls.Add(this.SrhAgentsGroups);
            this.TbConsts.Controls.Add(this.SrhItem);
            this.TbConsts.Controls.Add(this.SrhGroup);
            this.TbConsts.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConsts.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConsts.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConsts.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConsts.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConsts.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConsts.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConsts.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConsts.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConsts.Expand = true;
            this.TbConsts.IsExpand = true;
            this.TbConsts.Size = new System.Drawing.Size(286, 481);
            this.TbConsts.Controls.SetChildIndex(this.SrhGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhItem, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhAgentsGroups, 0);
            this.TbConsts.Controls.SetChildIndex(this.LpAgentGroup, 0);
            this.TbConsts.Controls.SetChildIndex(this.SrhStore, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbPrice, 0);
            this.TbConsts.Controls.SetChildIndex(this.CmbUnit, 0);
            // 
            // TbReport
            // 
            this.TbReport.Size = new System.Drawing.Size(812, 101);
            // 
            // TbMoreOptions
            // 
            this.TbMoreOptions.Controls.Add(this.SrhAgent);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel8);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel7);
            this.TbMoreOptions.Controls.Add(this.SrhCat05);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel5);
            this.TbMoreOptions.Controls.Add(this.SrhCat04);
            this.TbMoreOptions.Controls.Add(this.SrhCat02);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel6);
            this.TbMoreOptions.Controls.Add(this.SrhCat03);
            this.TbMoreOptions.Controls.Add(this.obdavoLabel4);
            this.TbMoreOptions.Controls.Add(this.SrhCat01);
            this.TbMoreOptions.Controls.Add(this.SrhBranch);
            this.TbMoreOptions.Controls.Add(this.SrhProject);
            this.TbMoreOptions.Controls.Add(this.SrhCostCenter);
            this.TbMoreOptions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbMoreOptions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbMoreOptions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbMoreOptions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbMoreOptions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbMoreOptions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbMoreOptions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbMoreOptions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbMoreOptions.Visible = true;
            // 
            // GBx
            // 
            this.GBx.Location = new System.Drawing.Point(0, 155);
            this.GBx.Size = new System.Drawing.Size(812, 753);
            // 
            // TbConditions
            // 
            this.TbConditions.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.TbConditions.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.TbConditions.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.TbConditions.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.TbConditions.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.TbConditions.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.TbConditions.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.TbConditions.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.TbConditions.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.TbConditions.Size = new System.Drawing.Size(286, 416);
            this.TbConditions.Visible = true;
            // 
            // ChkPrintOptions
            // 
            this.ChkPrintOptions.Size = new System.Drawing.Size(271, 0);
            // 
            // GrOthers
            // 
            this.GrOthers.CustomColors.BackColor = System.Drawing.SystemColors.Control;
            this.GrOthers.CustomColors.BorderColor = System.Drawing.Color.FromArgb(184, 184, 184);
            this.GrOthers.CustomColors.CaptionCheckedGradientBegin = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientEnd = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCheckedGradientMiddle = System.Drawing.Color.Empty;
            this.GrOthers.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.GrOthers.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.CaptionPressedGradientBegin = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientEnd = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionPressedGradientMiddle = System.Drawing.Color.FromArgb(153, 204, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedGradientMiddle = System.Drawing.Color.FromArgb(194, 224, 255);
            this.GrOthers.CustomColors.CaptionSelectedText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.GrOthers.CustomColors.FlatCaptionGradientBegin = System.Drawing.Color.FromArgb(248, 248, 248);
            this.GrOthers.CustomColors.FlatCaptionGradientEnd = System.Drawing.Color.FromArgb(252, 252, 252);
            this.GrOthers.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.GrOthers.Expand = false;
            this.GrOthers.IsExpand = false;
            // 
            // GrpCustomize
            // 
            this.GrpCustomize.Size = new System.Drawing.Size(812, 735);
            // 
            // Fv
            // 
            this.Fv.Location = new System.Drawing.Point(4, 159);
            this.Fv.Size = new System.Drawing.Size(796, 743);
            // 
            // GrExlExport
            // 
            this.GrExlExport.Location = new System.Drawing.Point(4, 159);
            this.GrExlExport.Size = new System.Drawing.Size(796, 743);
            // 
            // ChkFields
            // 
            this.ChkFields.Size = new System.Drawing.Size(284, 0);
            // 
            // GrPivotTable
            // 
            this.GrPivotTable.Location = new System.Drawing.Point(4, 159);
            this.GrPivotTable.Size = new System.Drawing.Size(796, 743);
            // 
            // LpAgentGroup
            // 
            this.LpAgentGroup.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000001";
            this.LpAgentGroup.Location = new System.Drawing.Point(6, 314);
            this.LpAgentGroup.Name = "LpAgentGroup";
            this.LpAgentGroup.Size = new System.Drawing.Size(222, 13);
            this.LpAgentGroup.TabIndex = 47;
            this.LpAgentGroup.Text = "{108632}";
            this.LpAgentGroup.Word = "{108632}";
            // 
            // SrhAgentsGroups
            // 
            this.SrhAgentsGroups.ClearOnNew = true;
            this.SrhAgentsGroups.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgentsGroups.DefaultValue = "";
            this.SrhAgentsGroups.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000002";
            this.SrhAgentsGroups.IsNeeded = false;
            this.SrhAgentsGroups.IsUnique = false;
            this.SrhAgentsGroups.LabelAreaWidthTemplate = "";
            this.SrhAgentsGroups.LabelTip = "";
            this.SrhAgentsGroups.Location = new System.Drawing.Point(12, 329);
            this.SrhAgentsGroups.MaxLength = 256;
            this.SrhAgentsGroups.Name = "SrhAgentsGroups";
            this.SrhAgentsGroups.RelatedLabel = this.LpAgentGroup;
            this.SrhAgentsGroups.SaveInField = "";
            this.SrhAgentsGroups.SearchAutoType = ICardType.AgentsGroups;
            this.SrhAgentsGroups.SearchCondition = "";
            this.SrhAgentsGroups.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgentsGroups.Size = new System.Drawing.Size(222, 21);
            this.SrhAgentsGroups.TabIndex = 46;
            this.SrhAgentsGroups.Text = "";
            this.SrhAgentsGroups.TextEditorWidth = 105;
            this.SrhAgentsGroups.Value = "";
            this.SrhAgentsGroups.ValueEquation = "";
            this.SrhAgentsGroups.Word = "";
            // 
            // SrhGroup
            // 
            this.SrhGroup.ClearOnNew = true;
            this.SrhGroup.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhGroup.DefaultValue = "";
            this.SrhGroup.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000003";
            this.SrhGroup.IsNeeded = false;
            this.SrhGroup.IsUnique = false;
            this.SrhGroup.LabelAreaWidthTemplate = "";
            this.SrhGroup.LabelText = "{95104}";
            this.SrhGroup.LabelTip = "";
            this.SrhGroup.Location = new System.Drawing.Point(7, 34);
            this.SrhGroup.MaxLength = 256;
            this.SrhGroup.Name = "SrhGroup";
            this.SrhGroup.RelatedLabel = null;
            this.SrhGroup.SaveInField = "";
            this.SrhGroup.SearchAutoType = ICardType.ItemsGroups;
            this.SrhGroup.SearchCondition = "";
            this.SrhGroup.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhGroup.Size = new System.Drawing.Size(230, 21);
            this.SrhGroup.TabIndex = 42;
            this.SrhGroup.Text = "";
            this.SrhGroup.TextEditorWidth = 192;
            this.SrhGroup.Value = "";
            this.SrhGroup.ValueEquation = "";
            this.SrhGroup.Word = "{95104}";
            // 
            // SrhItem
            // 
            this.SrhItem.ClearOnNew = true;
            this.SrhItem.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhItem.DefaultValue = "";
            this.SrhItem.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000004";
            this.SrhItem.IsNeeded = false;
            this.SrhItem.IsUnique = false;
            this.SrhItem.LabelAreaWidthTemplate = "";
            this.SrhItem.LabelText = "{204994}";
            this.SrhItem.LabelTip = "";
            this.SrhItem.Location = new System.Drawing.Point(7, 65);
            this.SrhItem.MaxLength = 256;
            this.SrhItem.Name = "SrhItem";
            this.SrhItem.RelatedLabel = null;
            this.SrhItem.SaveInField = "";
            this.SrhItem.SearchAutoType = ICardType.Items;
            this.SrhItem.SearchCondition = "";
            this.SrhItem.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhItem.Size = new System.Drawing.Size(230, 21);
            this.SrhItem.TabIndex = 42;
            this.SrhItem.Text = "";
            this.SrhItem.TextEditorWidth = 199;
            this.SrhItem.Value = "";
            this.SrhItem.ValueEquation = "";
            this.SrhItem.Word = "{204994}";
            // 
            // SrhCostCenter
            // 
            this.SrhCostCenter.ClearOnNew = true;
            this.SrhCostCenter.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCostCenter.DefaultValue = "";
            this.SrhCostCenter.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000005";
            this.SrhCostCenter.IsNeeded = false;
            this.SrhCostCenter.IsUnique = false;
            this.SrhCostCenter.LabelAreaWidthTemplate = "";
            this.SrhCostCenter.LabelText = "{93834}";
            this.SrhCostCenter.LabelTip = "";
            this.SrhCostCenter.Location = new System.Drawing.Point(11, 35);
            this.SrhCostCenter.MaxLength = 256;
            this.SrhCostCenter.Name = "SrhCostCenter";
            this.SrhCostCenter.RelatedLabel = null;
            this.SrhCostCenter.SaveInField = "";
            this.SrhCostCenter.SearchAutoType = ICardType.CostCenters;
            this.SrhCostCenter.SearchCondition = "";
            this.SrhCostCenter.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCostCenter.Size = new System.Drawing.Size(222, 21);
            this.SrhCostCenter.TabIndex = 46;
            this.SrhCostCenter.Text = "";
            this.SrhCostCenter.TextEditorWidth = 105;
            this.SrhCostCenter.Value = "";
            this.SrhCostCenter.ValueEquation = "";
            this.SrhCostCenter.Word = "{93834}";
            // 
            // SrhStore
            // 
            this.SrhStore.ClearOnNew = true;
            this.SrhStore.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhStore.DefaultValue = "";
            this.SrhStore.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000006";
            this.SrhStore.IsNeeded = false;
            this.SrhStore.IsUnique = false;
            this.SrhStore.LabelAreaWidthTemplate = "";
            this.SrhStore.LabelText = "{254008}";
            this.SrhStore.LabelTip = "";
            this.SrhStore.Location = new System.Drawing.Point(7, 158);
            this.SrhStore.MaxLength = 256;
            this.SrhStore.Name = "SrhStore";
            this.SrhStore.RelatedLabel = null;
            this.SrhStore.SaveInField = "";
            this.SrhStore.SearchAutoType = ICardType.Stores;
            this.SrhStore.SearchCondition = "";
            this.SrhStore.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhStore.Size = new System.Drawing.Size(230, 21);
            this.SrhStore.TabIndex = 48;
            this.SrhStore.Text = "";
            this.SrhStore.TextEditorWidth = 195;
            this.SrhStore.Value = "";
            this.SrhStore.ValueEquation = "";
            this.SrhStore.Word = "{254008}";
            // 
            // NbLvl
            // 
            this.TbConsts.Controls.Add(this.NbLvl);
            this.NbLvl.Location = new System.Drawing.Point(200, 127);
            this.NbLvl.Size = new System.Drawing.Size(80, 21);
            this.NbLvl.LabelAreaWidthTemplate = "XXXXX";
            this.NbLvl.Word = "{24022}";
            this.NbLvl.Visible = false;
            // 
            // obdavoLabel4
            // 
            this.obdavoLabel4.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000007";
            this.obdavoLabel4.Location = new System.Drawing.Point(6, 155);
            this.obdavoLabel4.Name = "obdavoLabel4";
            this.obdavoLabel4.Size = new System.Drawing.Size(222, 16);
            this.obdavoLabel4.TabIndex = 49;
            this.obdavoLabel4.Text = "{94014}";
            this.obdavoLabel4.Word = "{94014}";
            // 
            // SrhCat01
            // 
            this.SrhCat01.ClearOnNew = true;
            this.SrhCat01.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat01.DefaultValue = "";
            this.SrhCat01.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000008";
            this.SrhCat01.IsNeeded = false;
            this.SrhCat01.IsUnique = false;
            this.SrhCat01.LabelAreaWidthTemplate = "";
            this.SrhCat01.LabelTip = "";
            this.SrhCat01.Location = new System.Drawing.Point(11, 172);
            this.SrhCat01.MaxLength = 256;
            this.SrhCat01.Name = "SrhCat01";
            this.SrhCat01.RelatedLabel = this.obdavoLabel4;
            this.SrhCat01.SaveInField = "";
            this.SrhCat01.SearchAutoType = ICardType.Category;
            this.SrhCat01.SearchCondition = "";
            this.SrhCat01.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat01.Size = new System.Drawing.Size(222, 21);
            this.SrhCat01.TabIndex = 48;
            this.SrhCat01.Text = "";
            this.SrhCat01.TextEditorWidth = 105;
            this.SrhCat01.Value = "";
            this.SrhCat01.ValueEquation = "";
            this.SrhCat01.Word = "";
            // 
            // obdavoLabel5
            // 
            this.obdavoLabel5.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000009";
            this.obdavoLabel5.Location = new System.Drawing.Point(6, 196);
            this.obdavoLabel5.Name = "obdavoLabel5";
            this.obdavoLabel5.Size = new System.Drawing.Size(222, 16);
            this.obdavoLabel5.TabIndex = 51;
            this.obdavoLabel5.Text = "{94060}";
            this.obdavoLabel5.Word = "{94060}";
            // 
            // SrhCat02
            // 
            this.SrhCat02.ClearOnNew = true;
            this.SrhCat02.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat02.DefaultValue = "";
            this.SrhCat02.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000010";
            this.SrhCat02.IsNeeded = false;
            this.SrhCat02.IsUnique = false;
            this.SrhCat02.LabelAreaWidthTemplate = "";
            this.SrhCat02.LabelTip = "";
            this.SrhCat02.Location = new System.Drawing.Point(11, 213);
            this.SrhCat02.MaxLength = 256;
            this.SrhCat02.Name = "SrhCat02";
            this.SrhCat02.RelatedLabel = this.obdavoLabel5;
            this.SrhCat02.SaveInField = "";
            this.SrhCat02.SearchAutoType = ICardType.Category;
            this.SrhCat02.SearchCondition = "";
            this.SrhCat02.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat02.Size = new System.Drawing.Size(222, 21);
            this.SrhCat02.TabIndex = 50;
            this.SrhCat02.Text = "";
            this.SrhCat02.TextEditorWidth = 105;
            this.SrhCat02.Value = "";
            this.SrhCat02.ValueEquation = "";
            this.SrhCat02.Word = "";
            // 
            // SrhCat03
            // 
            this.SrhCat03.ClearOnNew = true;
            this.SrhCat03.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat03.DefaultValue = "";
            this.SrhCat03.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000011";
            this.SrhCat03.IsNeeded = false;
            this.SrhCat03.IsUnique = false;
            this.SrhCat03.LabelAreaWidthTemplate = "";
            this.SrhCat03.LabelTip = "";
            this.SrhCat03.Location = new System.Drawing.Point(11, 254);
            this.SrhCat03.MaxLength = 256;
            this.SrhCat03.Name = "SrhCat03";
            this.SrhCat03.RelatedLabel = this.obdavoLabel6;
            this.SrhCat03.SaveInField = "";
            this.SrhCat03.SearchAutoType = ICardType.Category;
            this.SrhCat03.SearchCondition = "";
            this.SrhCat03.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat03.Size = new System.Drawing.Size(222, 21);
            this.SrhCat03.TabIndex = 48;
            this.SrhCat03.Text = "";
            this.SrhCat03.TextEditorWidth = 105;
            this.SrhCat03.Value = "";
            this.SrhCat03.ValueEquation = "";
            this.SrhCat03.Word = "";
            // 
            // obdavoLabel6
            // 
            this.obdavoLabel6.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000012";
            this.obdavoLabel6.Location = new System.Drawing.Point(6, 237);
            this.obdavoLabel6.Name = "obdavoLabel6";
            this.obdavoLabel6.Size = new System.Drawing.Size(222, 16);
            this.obdavoLabel6.TabIndex = 49;
            this.obdavoLabel6.Text = "{94106}";
            this.obdavoLabel6.Word = "{94106}";
            // 
            // SrhCat04
            // 
            this.SrhCat04.ClearOnNew = true;
            this.SrhCat04.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat04.DefaultValue = "";
            this.SrhCat04.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000013";
            this.SrhCat04.IsNeeded = false;
            this.SrhCat04.IsUnique = false;
            this.SrhCat04.LabelAreaWidthTemplate = "";
            this.SrhCat04.LabelTip = "";
            this.SrhCat04.Location = new System.Drawing.Point(11, 295);
            this.SrhCat04.MaxLength = 256;
            this.SrhCat04.Name = "SrhCat04";
            this.SrhCat04.RelatedLabel = this.obdavoLabel7;
            this.SrhCat04.SaveInField = "";
            this.SrhCat04.SearchAutoType = ICardType.Category;
            this.SrhCat04.SearchCondition = "";
            this.SrhCat04.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat04.Size = new System.Drawing.Size(222, 21);
            this.SrhCat04.TabIndex = 50;
            this.SrhCat04.Text = "";
            this.SrhCat04.TextEditorWidth = 105;
            this.SrhCat04.Value = "";
            this.SrhCat04.ValueEquation = "";
            this.SrhCat04.Word = "";
            // 
            // obdavoLabel7
            // 
            this.obdavoLabel7.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000014";
            this.obdavoLabel7.Location = new System.Drawing.Point(6, 278);
            this.obdavoLabel7.Name = "obdavoLabel7";
            this.obdavoLabel7.Size = new System.Drawing.Size(222, 16);
            this.obdavoLabel7.TabIndex = 51;
            this.obdavoLabel7.Text = "{94152}";
            this.obdavoLabel7.Word = "{94152}";
            // 
            // SrhCat05
            // 
            this.SrhCat05.ClearOnNew = true;
            this.SrhCat05.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhCat05.DefaultValue = "";
            this.SrhCat05.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000015";
            this.SrhCat05.IsNeeded = false;
            this.SrhCat05.IsUnique = false;
            this.SrhCat05.LabelAreaWidthTemplate = "";
            this.SrhCat05.LabelTip = "";
            this.SrhCat05.Location = new System.Drawing.Point(11, 336);
            this.SrhCat05.MaxLength = 256;
            this.SrhCat05.Name = "SrhCat05";
            this.SrhCat05.RelatedLabel = this.obdavoLabel8;
            this.SrhCat05.SaveInField = "";
            this.SrhCat05.SearchAutoType = ICardType.Category;
            this.SrhCat05.SearchCondition = "";
            this.SrhCat05.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhCat05.Size = new System.Drawing.Size(222, 21);
            this.SrhCat05.TabIndex = 50;
            this.SrhCat05.Text = "";
            this.SrhCat05.TextEditorWidth = 105;
            this.SrhCat05.Value = "";
            this.SrhCat05.ValueEquation = "";
            this.SrhCat05.Word = "";
            // 
            // obdavoLabel8
            // 
            this.obdavoLabel8.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000016";
            this.obdavoLabel8.Location = new System.Drawing.Point(6, 319);
            this.obdavoLabel8.Name = "obdavoLabel8";
            this.obdavoLabel8.Size = new System.Drawing.Size(222, 16);
            this.obdavoLabel8.TabIndex = 51;
            this.obdavoLabel8.Text = "{94198}";
            this.obdavoLabel8.Word = "{94198}";
            // 
            // SrhProject
            // 
            this.SrhProject.ClearOnNew = true;
            this.SrhProject.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhProject.DefaultValue = "";
            this.SrhProject.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000017";
            this.SrhProject.IsNeeded = false;
            this.SrhProject.IsUnique = false;
            this.SrhProject.LabelAreaWidthTemplate = "";
            this.SrhProject.LabelText = "{328}";
            this.SrhProject.LabelTip = "";
            this.SrhProject.Location = new System.Drawing.Point(11, 65);
            this.SrhProject.MaxLength = 256;
            this.SrhProject.Name = "SrhProject";
            this.SrhProject.RelatedLabel = null;
            this.SrhProject.SaveInField = "";
            this.SrhProject.SearchAutoType = ICardType.Projects;
            this.SrhProject.SearchCondition = "";
            this.SrhProject.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhProject.Size = new System.Drawing.Size(222, 21);
            this.SrhProject.TabIndex = 46;
            this.SrhProject.Text = "";
            this.SrhProject.TextEditorWidth = 105;
            this.SrhProject.Value = "";
            this.SrhProject.ValueEquation = "";
            this.SrhProject.Word = "{328}";
            // 
            // SrhBranch
            // 
            this.SrhBranch.ClearOnNew = true;
            this.SrhBranch.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhBranch.DefaultValue = "";
            this.SrhBranch.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000018";
            this.SrhBranch.IsNeeded = false;
            this.SrhBranch.IsUnique = false;
            this.SrhBranch.LabelAreaWidthTemplate = "";
            this.SrhBranch.LabelText = "{346}";
            this.SrhBranch.LabelTip = "";
            this.SrhBranch.Location = new System.Drawing.Point(11, 95);
            this.SrhBranch.MaxLength = 256;
            this.SrhBranch.Name = "SrhBranch";
            this.SrhBranch.RelatedLabel = null;
            this.SrhBranch.SaveInField = "";
            this.SrhBranch.SearchAutoType = ICardType.Branches;
            this.SrhBranch.SearchCondition = "";
            this.SrhBranch.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhBranch.Size = new System.Drawing.Size(222, 21);
            this.SrhBranch.TabIndex = 46;
            this.SrhBranch.Text = "";
            this.SrhBranch.TextEditorWidth = 105;
            this.SrhBranch.Value = "";
            this.SrhBranch.ValueEquation = "";
            this.SrhBranch.Word = "{346}";
            // 
            // SrhAgent
            // 
            this.SrhAgent.ClearOnNew = true;
            this.SrhAgent.CostomFilter = CustomSecurityFilter.NeedToSet;
            this.SrhAgent.DefaultValue = "";
            this.SrhAgent.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000019";
            this.SrhAgent.IsNeeded = false;
            this.SrhAgent.IsUnique = false;
            this.SrhAgent.LabelAreaWidthTemplate = "";
            this.SrhAgent.LabelText = "{93792}";
            this.SrhAgent.LabelTip = "";
            this.SrhAgent.Location = new System.Drawing.Point(11, 125);
            this.SrhAgent.MaxLength = 256;
            this.SrhAgent.Name = "SrhAgent";
            this.SrhAgent.RelatedLabel = null;
            this.SrhAgent.SaveInField = "";
            this.SrhAgent.SearchAutoType = ICardType.AgentsCards;
            this.SrhAgent.SearchCondition = "";
            this.SrhAgent.SearchType = Dalratra.Controls.SearchType.Normal;
            this.SrhAgent.Size = new System.Drawing.Size(222, 21);
            this.SrhAgent.TabIndex = 53;
            this.SrhAgent.Text = "";
            this.SrhAgent.TextEditorWidth = 105;
            this.SrhAgent.Value = "";
            this.SrhAgent.ValueEquation = "";
            this.SrhAgent.Word = "{93792}";
            // 
            // CmbPrice
            // 
            this.CmbPrice.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbPrice.CharsList = "";
            this.CmbPrice.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbPrice.DroppedDown = false;
            this.CmbPrice.Editable = false;
            this.CmbPrice.FormatInfo = null;
            this.CmbPrice.FormatString = "";
            this.CmbPrice.FormattingEnabled = false;
            this.CmbPrice.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000020";
            this.CmbPrice.IsNeeded = false;
            this.CmbPrice.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.CmbPrice.LoadFromTable = "";
            this.CmbPrice.Location = new System.Drawing.Point(7, 96);
            this.CmbPrice.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbPrice.Name = "CmbPrice";
            this.CmbPrice.SaveInField = "";
            this.CmbPrice.Size = new System.Drawing.Size(260, 21);
            this.CmbPrice.Sorted = false;
            this.CmbPrice.TabIndex = 50;
            this.CmbPrice.TermValueMember = "";
            this.CmbPrice.TextEditorWidth = 190;
            this.CmbPrice.ValueText = "";
            this.CmbPrice.ValueType = ComboValueType.Text;
            this.CmbPrice.Word = "{111136}";
            // 
            // CmbUnit
            // 
            this.CmbUnit.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right;
            this.CmbUnit.CharsList = "";
            this.CmbUnit.DrawMode = System.Windows.Forms.DrawMode.Normal;
            this.CmbUnit.DroppedDown = false;
            this.CmbUnit.Editable = false;
            this.CmbUnit.FormatInfo = null;
            this.CmbUnit.FormatString = "";
            this.CmbUnit.FormattingEnabled = false;
            this.CmbUnit.Id = "3c6f2b10-7a41-4d2e-9b01-5e0a1c000021";
            this.CmbUnit.IsNeeded = false;
            this.CmbUnit.LabelAreaWidthTemplate = "XXXXXXXXXX";
            this.CmbUnit.LoadFromTable = "";
            this.CmbUnit.Location = new System.Drawing.Point(7, 127);
            this.CmbUnit.MinimumSize = new System.Drawing.Size(150, 21);
            this.CmbUnit.Name = "CmbUnit";
            this.CmbUnit.SaveInField = "";
            this.CmbUnit.Size = new System.Drawing.Size(190, 21);
            this.CmbUnit.Sorted = false;
            this.CmbUnit.TabIndex = 51;
            this.CmbUnit.TermValueMember = "";
            this.CmbUnit.TextEditorWidth = 190;
            this.CmbUnit.ValueText = "";
            this.CmbUnit.ValueType = ComboValueType.Text;
            this.CmbUnit.Word = "{94392}";
            // 
            // RpItemsProfit
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(812, 908);
            this.LoadEnteries = false;
            this.Name = "RpItemsProfit";
            this.Text = "RpItemsProfit";
            this.ViewConstsTab = true;
            this.ViewFieldsTab = true;
            this.ViewMainConstsTab = true;
            this.ViewOptionsTab = true;
            this.Word = "{29282}";
            this.FormReady += new System.EventHandler(this.RpItemsProfit_FormReady);
            this.ReportWillBeLoad += new System.ComponentModel.CancelEventHandler(this.RpItemsProfit_ReportWillBeLoad);
            this.BeforePrepare += new System.EventHandler(this.RpItemsProfit_BeforePrepare);
            this.Controls.SetChildIndex(this.GrPivotTable, 0);
            this.Controls.SetChildIndex(this.Fv, 0);
            this.Controls.SetChildIndex(this.GrExlExport, 0);
            this.Controls.SetChildIndex(this.GBx, 0);
            this.Controls.SetChildIndex(this.GrpCustomize, 0);
            ((System.ComponentModel.ISupportInitialize)(this.TvReportFields)).EndInit();
            this.TbFields.ResumeLayout(false);
            this.TbConsts.ResumeLayout(false);
            this.TbConsts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TbReport)).EndInit();
            this.TbMoreOptions.ResumeLayout(false);
            this.TbMoreOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Errp)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
