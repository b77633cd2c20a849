/*
 * Builds and fills a sales profitability report grid, with quantity, cost and value totals in its
 * footer. When the form is ready it fills the general-cost combo from the prices table and forces
 * some columns left-to-right. Before the report is prepared it registers the filter fields. The
 * threaded load handler clears CstDt, chooses the TmStoreBalance source query from the CostTypes
 * option and calls LoadData. LoadData reads rows from RpData into the grid and then sums the
 * grid's columns for the footer.
 */
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.Inherits;
using Dalratra.Controls.ViewData;
using ValueType = Dalratra.Forms.Tools.Messages.ValueType;

namespace Dalratra.Forms.Reports {
    public partial class ProfitabilityOfSalesXtr:FinalReport {
        /// <summary>
        /// Because the test reduces to (Item or QtyIn or QtyOut or CatergPrice), the query comes
        /// back unchanged if any of those is selected. Only when none is selected is Qr wrapped as
        /// subquery SpSPOneP, selecting each report field's field list and grouping by its group
        /// list. Definitions whose list is empty are skipped, and with no group columns the Group
        /// BY clause is left out.
        /// </summary>
        string PrepareSelect(string Qr) {
            if(!(!IsSelected("Item") && !IsSelected("QtyIn") && !IsSelected("QtyOut"))|| IsSelected("CatergPrice")) return Qr;
            else {
                string Flds = "";
                string FldsGroup = "";
                string FldsG;
                foreach(string Def in GetReportFields()) {
                    FldsG = GetFldList(Def);
                    if(!SpFun.NoText(FldsG)) {
                        if(Flds.Length>0) Flds += ",";
                        Flds += FldsG;
                    }
                    FldsG = GetFldListGroup(Def);
                    if(!SpFun.NoText(FldsG)) {
                        if(FldsGroup.Length>0) FldsGroup += ",";
                        FldsGroup += FldsG;
                    }

                }
                if(FldsGroup.Length>0)FldsGroup="Group BY " + FldsGroup;
                return "Select " + Flds + " From (" + Qr+ ") SpSPOneP "+ FldsGroup;
            }
        }

        /// <summary>
        /// QtyIn and QtyOut are reset here so a reload does not add to the previous totals. If
        /// RpData returns null the method stops before any footer is added.
        /// </summary>
        void LoadData() {
            QtyIn = 0;
            QtyOut = 0;

            eTv.Details.Rows.Clear();
            SqlDataReader Rd = RpData();
            if (Rd == null) return;
            while (Rd.Read()) {
                LoadRow(Rd, eTv.Details);
                
            }
            // Value totals are summed from the grid cells after every row is loaded, not while
            // reading the rows.
            double TotalValues = 0;
            double TotalCosts = 0;
            double TotalGeneralCosts=0;
            foreach (iGRow Row in eTv.Details.Rows) {
                TotalValues+=EnCoding.Val(Row.Cells["LineTotal"].Value);
                TotalCosts += EnCoding.Val(Row.Cells["TotalCostLine"].Value);
                TotalGeneralCosts += EnCoding.Val(Row.Cells["TotalGeneralCostLine"].Value);

            }

            Rd.Close();
            // Quantity footers are always shown, while the value footers depend on the Values
            // option. For example, QtyIn 120 and QtyOut 45 give a BalQty of 75.
            bool WithValue = this["Values"];
            eTv.AddFooterValue("QtyIn", QtyIn, DatabaseProperties.QuantityFormat).Width=150;
            if(WithValue) eTv.AddFooterValue("TotalGeneralCostLine", TotalGeneralCosts, DatabaseProperties.ValuesFormat).Width = 150;
            eTv.AddFooterValue("QtyOut", QtyOut, DatabaseProperties.QuantityFormat).Width = 150;
            if(WithValue) eTv.AddFooterValue("TotalCostLine", TotalCosts, DatabaseProperties.ValuesFormat).Width = 150;
            eTv.AddFooterValue("BalQty", QtyIn - QtyOut, DatabaseProperties.QuantityFormat).Width = 150;
            // BalValue is the line cost total minus the general cost total, both taken from the
            // sums above.
            if(WithValue) eTv.AddFooterValue("BalValue", TotalCosts - TotalGeneralCosts, DatabaseProperties.ValuesFormat).Width = 150;

            if (WithValue) eTv.AddFooterValue("LineTotal", TotalValues, DatabaseProperties.ValuesFormat).Width = 150;
            // The ratio footer runs its own query: the LineTotal sum over RpCondition, with isnull
            // turning an empty result into 1.
            eTv.AddFooterValue("RevenuesRatio", SpFun.GetNumber("Select isnull(sum(LineTotal),1) From("+RpCondition+") Tb ",DataAccessingType.Sql),"RevenuesRatio").Width = 150;
            if (this.WithExtraFields) {
                foreach (TowStringsValue Extra in this.ExtraFields) {
                    // Each extra field's top header cell spans both header rows.
                    eTv.Details.Header.Cells[0,Extra.Value1].SpanRows=2;
                }
            }
        }

        /// <summary>
        /// Choosing an item clears the group and the reverse, so at most one of them filters.
        /// Clearing sets an empty value, which fails the length test in the other handler, so the
        /// two do not keep triggering each other.
        /// </summary>
        private void SrhItem_ValueChanged(object sender, EventArgs e) {
            if (SrhItem.Value.Length > 0) SrhGroup.Value = "";
        }

        private void SrhGroup_ValueChanged(object sender, EventArgs e) {
            if (SrhGroup.Value.Length > 0) SrhItem.Value = "";
        }

        private void ProfitabilityOfSales_ReportWillBeView(object sender, EventArgs e) {
            // The report title is added centred, in 12-point bold blue.
            Font SubFont = new Font(this.Font.Name, 12, FontStyle.Bold);
            AddHeaderText(this.Text, SideControl.Middle, SubFont, Color.Blue);
        }

        private void ProfitabilityOfSalesXtr_ReportWillBeLoad(object sender, CancelEventArgs e) {
           
        }

        private void ProfitabilityOfSalesXtr_FormReady(object sender, EventArgs e) {
            LoadiCols();
            LocalLoad();
            // The combo is read-only and lists only price rows whose GroupType is not 5 and is
            // below 8 or equal to 17. So type 3 and type 17 are listed, while types 5 and 9 are
            // not.
            ChkFields.ItemChecked+=MyView_ItemChecked;
            CmbGenCost.Editable = false;
            int GT=0;
            foreach (System.Data.DataRow Row in DatabaseValues.PricesTable().Rows) {
                GT=SpFun.CInt(Row["GroupType"]);
                if(GT != 5 && (GT<8 || GT==17)) CmbGenCost.AddItem(Row["Name"], SpFun.CString(Row["Code"]));
            }
            if (CmbGenCost.Items.Count > 0) CmbGenCost.SelectedIndex = 0;
            // The exception field list is loaded only the first time. Each pair maps a grid column
            // to the exception field name that forces that column left-to-right.
            if(EnForceFields==null) EnForceFields = DatabaseValues.GetLangExeptionsFields(ICardType.Items);
            foreach(TowStringsValue St in new TowStringsValue[]{
                new TowStringsValue("QtyIn","TotalQtyIn"),
                new TowStringsValue("QtyOut","TotalQtyOut"),
                new TowStringsValue("CatergPrice","CatergPrice") }) {
                    if (EnForceFields.IndexOf(St.Value2) >= 0) eTv.Details.SetColForceLeftToRight(St.Value1);
                }
        }

        private void ProfitabilityOfSalesXtr_Shown(object sender, EventArgs e) {
               // A 44-pixel header leaves room for the two header rows that the extra fields span
               // in LoadData.
               eTv.Details.Header.Height=44;
        }

        private void ProfitabilityOfSalesXtr_ReportWillBeLoadInThread(object sender, EventArgs e) {
            // CstDt is emptied before loading. The CostTypes option chooses which TmStoreBalance
            // columns SrcQry reads: item code, out, quantity out, account and cost, or out, code
            // in, quantity in, in and cost.
            DataFunctions.ExcuteThis("Delete From CstDt");
            SrcQry=(ChkOptions["CostTypes"].Checked)  ? "Select  ItCode,TOut,QtyOut,ParAcc,TotalCostLine From TmStoreBalance" : "Select  TOut,CodeIn,QtyIn,TIn,TotalCostLine From TmStoreBalance";
            LoadData();
        }

        private void ProfitabilityOfSalesXtr_BeforePrepare(object sender, EventArgs e) {
            // Each filter is registered with a translated label and a value type. Search filters
            // are bound to a card type: items, item groups, agent groups or categories.
            AddConditionField("IDate", Translator.Term("Date"), ValueType.Date);
            AddConditionField("Items", Translator.Term("Item"), ValueType.Search, 0, ICardType.Items);
            AddConditionField("ItemsGroups", Translator.Term("ItemsGroup"), ValueType.Search, 0, ICardType.ItemsGroups);
            AddConditionField("ItemsGroupsR", Translator.Term("FId"), ValueType.Search, 0, ICardType.ItemsGroups);
            AddConditionField("ParGrpD", Translator.Term("AccountsGroup"),ValueType.Search, 0, ICardType.AgentsGroups);
            AddConditionField("ItemsGroupCode", Translator.Term("FCode"), ValueType.Search, 0, ICardType.ItemsGroups);
            AddConditionField("QuantityType", Translator.Term("ReportType"),ValueType.Number);
            AddConditionField("CatergPrice", Translator.Term("CatergCost"),ValueType.Text);
            AddConditionField("CategoryType", Translator.Term("CategoryType"), ValueType.Search, 0, ICardType.Category);
            AddConditionField("CategoryCode", Translator.Term("CategoryCode"), ValueType.Search, 0, ICardType.Category);
        }

        /// <summary>
        /// Disposes the designer components container, if any, before the base form is disposed.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && components != null) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
