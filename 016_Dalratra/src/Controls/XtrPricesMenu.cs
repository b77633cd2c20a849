/*
 * Adds a prices submenu to a data-entry grid's menu and captions each entry with the price the
 * current row would get under that price type. A click on an entry writes that price into the
 * grid. The constructor stores the controls it reads from: rate, agent, Crr, cost, project,
 * branch, store and date. It then fills the submenu through PrepareMe. Each time the submenu
 * opens, MnPrices_BeforeDropDown recomputes the captions for the current row. PriceMenu_Click maps
 * the clicked entry to a PriceType and applies it to the selected rows, the current row or every
 * filled row; in variable-unit databases it hands pricing to the owning form's BillsTools, and
 * each click that gets through its early returns ends by raising PriceChanged.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using System.Data;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms.DataEntry.Warehouses;
using Dalratra.Forms.DataEntry.Warehouses.RelatedTools;
using Dalratra.Classes;
using Dalratra.Controls.XtraControls.XtrPopup;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Controls.XtraControls;

namespace Dalratra.Controls
{
    /// <summary>
    /// Keeps only references to the host controls plus two lazily filled caches; every price is
    /// recomputed from the controls' current values when the menu opens or is clicked, so edits on
    /// the form are picked up without any refresh call.
    /// </summary>
    public class XtrPricesMenu
    {

        /// <summary>
        /// Created on the grid in the constructor; PrepareMe adds its items, and both event
        /// handlers look items up by name.
        /// </summary>
        XtrPopupItem MnPrices;
        XtrDataDate EDt;
        /// <summary>
        /// Returns 0 when no date control was supplied. Otherwise Date drops the time of day and
        /// 0.999 is added: if GetDateValue gives 45000 for the chosen day, EDate is 45000.999, just
        /// below 45001. Only a few price lookups receive it.
        /// </summary>
        private double EDate { get { if (EDt != null) return EDt.Value.Date.GetDateValue() + 0.999; else return 0; } }
        /// <summary>
        /// The grid whose menu hosts the submenu; every row read and every price write goes through
        /// it by column key.
        /// </summary>
        XtrEnterDataGrid EGDetails;
        /// <summary>
        /// Read fresh as rt in both handlers. A value of zero or less makes clicks do nothing and
        /// sends the caption refresh into its unformatted, rate-less branches.
        /// </summary>
        XtrDataNumber NmbRate;
        /// <summary>
        /// Its value is passed to every ItemPrice call but never to VariableUnitPrice.
        /// </summary>
        XtrSearchData SrhAgent;
        /// <summary>
        /// Its emptiness gates the whole caption refresh, and its value is passed to the price
        /// lookups and embedded in both rate queries.
        /// </summary>
        XtrSearchData Crr;
        XtrSearchData SrhCo;
        /// <summary>
        /// Returns the search value only when the matching general-property flag is on and a
        /// control was supplied; a disabled flag or a null control both give an empty string, so
        /// callers need no null check. ProjectID, BranchID and StoreID follow the same pattern with
        /// their own flags.
        /// </summary>
        private string CostID { get { if (DatabaseProperties.GeneralProperties.GetBoolean(EncodedStrings.Get(17040)) && SrhCo != null) return SrhCo.Value; else return ""; } }
        XtrSearchData SrhPr;
        private string ProjectID { get { if (DatabaseProperties.GeneralProperties.GetBoolean(EncodedStrings.Get(17090)) && SrhPr != null) return SrhPr.Value; else return ""; } }
        XtrSearchData SrhBr;
        private string BranchID { get { if (DatabaseProperties.GeneralProperties.GetBoolean(EncodedStrings.Get(17134)) && SrhBr != null) return SrhBr.Value; else return ""; } }
        /// <summary>
        /// In variable-unit databases it reads the current row's cell from its column; in any other
        /// unit mode it is empty. MnPrices_BeforeDropDown uses that emptiness to choose between
        /// VariableUnitPrice and ItemPrice. Being a getter, it is re-read on each use.
        /// </summary>
        private string VariableUnit { get { if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits) return EGDetails[EncodedStrings.Get(217330), EGDetails.CurCell.RowIndex].CString(); else return ""; } }
        XtrSearchData SrhSt;
        private string StoreID { get { if (DatabaseProperties.GeneralProperties.GetBoolean(EncodedStrings.Get(17176)) && SrhSt != null) return SrhSt.Value; else return ""; } }

        /// <summary>
        /// Gives the current row's cell only when its flag is on and a current cell exists;
        /// otherwise it falls through to an empty string.
        /// </summary>
        private string PatchCode { get { if (DatabaseProperties.GeneralProperties.GetBoolean(EncodedStrings.Get(171670))) { if (EGDetails.CurCell != null) return EGDetails[EncodedStrings.Get(251930), EGDetails.CurCell.RowIndex].CString(); } return ""; } }

        /// <summary>
        /// Raised at the end of a click that passes the rate check and the BillsTools checks;
        /// PrepareMe subscribes an internal handler, so the delegate already has a subscriber when
        /// PriceMenu_Click invokes it without a null check.
        /// </summary>
        public event EventHandler PriceChanged;
        public XtrPricesMenu(
            XtrEnterDataGrid ForGrid,
            XtrDataNumber RateControl,
            XtrSearchData AgentControl,
            XtrSearchData MyCrr,
            XtrSearchData _srhCo,
            XtrSearchData _srhPr,
            XtrSearchData _srhBr,
            XtrSearchData _srhSt,
            XtrDataDate _edt)
        {
            // The cached form and BillsTools start null so that MyForm and MyBillTools resolve
            // them on first use rather than here.
            _mFrm = null;
            _myBillTools = null;
            EDt = _edt;
            SrhAgent = AgentControl;
            NmbRate = RateControl;
            EGDetails = ForGrid;
            SrhCo = _srhCo;
            SrhPr = _srhPr;
            SrhBr = _srhBr;
            SrhSt = _srhSt;
            Crr = MyCrr;
            // The same encoded key serves as the item's name and, translated, as its caption.
            MnPrices = EGDetails.AddMenuItem(EncodedStrings.Get(192476), Translator.Term(EncodedStrings.Get(192476)));
            // The handler never sets e.Cancel; it only rewrites item captions each time the
            // submenu starts opening.
            MnPrices.Openning += new System.ComponentModel.CancelEventHandler(MnPrices_BeforeDropDown);
            // Must run after MnPrices is created, because it adds items to MnPrices.
            PrepareMe();
        }

        /// <summary>
        /// Returns the current row's value in column Fld, or null when there is no current cell or
        /// the grid has no column with that key.
        /// </summary>
        object GetVaueFromGrid(string GrName, string Fld)
        {
            var gr = EGDetails;
            if (gr.CurCell == null) return null;
            else
            {
                // Checking the key first lets grids that lack a category column still be priced;
                // the missing column simply yields null.
                if (gr.Cols.KeyExists(Fld))
                {
                    return gr[Fld, gr.CurCell.RowIndex];
                }
            }
            return null;
        }

        /// <summary>
        /// Each CategoryNN property reads one category column from the current row through
        /// GetVaueFromGrid and converts it with CString. All five are passed to every price lookup
        /// in both handlers.
        /// </summary>
        string Category01 { get { return GetVaueFromGrid(EncodedStrings.Get(217308), EncodedStrings.Get(394)).CString(); } }
        string Category02 { get { return GetVaueFromGrid(EncodedStrings.Get(217308), EncodedStrings.Get(418)).CString(); } }
        string Category03 { get { return GetVaueFromGrid(EncodedStrings.Get(217308), EncodedStrings.Get(442)).CString(); } }
        string Category04 { get { return GetVaueFromGrid(EncodedStrings.Get(217308), EncodedStrings.Get(466)).CString(); } }
        string Category05 { get { return GetVaueFromGrid(EncodedStrings.Get(217308), EncodedStrings.Get(490)).CString(); } }

        /// <summary>
        /// Rewrites each existing item's caption as translated label, fragment, price, fragment and
        /// rate text. There are four branches: variable units or not, each split on whether the
        /// rate is positive. An item is touched only if ItemExists finds it, because the items come
        /// from PricesTable rows and need not cover every price type.
        /// </summary>
        void MnPrices_BeforeDropDown(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With Crr empty nothing is rewritten, so captions keep whatever they showed at the
            // previous opening.
            if (Crr.IsEmpty) return;
            // Plain captions are restored when more than one cell is selected, no cell is current,
            // or the current row's key column is empty. The right side of || only runs when
            // CurCell is non-null, because the left side is true whenever CurCell is null.
            if (!(EGDetails.SelectedCells.Count <= 1 && EGDetails.CurCell != null) || (EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].NoText()))
            {
                // Resetting to Translator.Term(item.Word) drops any price and rate text added at
                // an earlier opening.
                foreach (XtrPopupItem item in MnPrices.Items)
                {
                    item.Text = Translator.Term(item.Word);
                }
            }
            else
            {
                // The current row's key value, read once and reused in the rate query and in the
                // positive-rate branches.
                var LenVal = EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString();
                var rt = NmbRate.Value;
                var _myRate = "";
                // The query runs only when the Crr value is longer than one character. Single
                // quotes in both values are doubled so they stay inside the SQL string literals
                // built from the encoded fragments.
                if (Crr.Value.Length > 1)
                    _myRate = (EncodedStrings.Get(1812732) + LenVal.Replace("'", "''") + EncodedStrings.Get(10032) + Crr.Value.Replace("'", "''") + EncodedStrings.Get(124748)).GetString(DataAccessingType.ExecuteScalar);
                // An empty scalar result leaves _myRate empty, so no prefix is added and those
                // captions end right after the price text.
                if (_myRate.Length > 0)
                    _myRate = EncodedStrings.Get(1028562) + _myRate;
                // Built from the Crr value alone and fetched through the cached scalar call,
                // whereas _myRate also includes the row's key and is queried on every opening.
                var _myCurRate = (EncodedStrings.Get(1812774) + Crr.Value.Replace("'", "''") + EncodedStrings.Get(12)).GetString(DataAccessingType.ExecuteScalarCached);
                // A non-empty VariableUnit selects VariableUnitPrice, which takes the unit, store,
                // cost and categories but no agent, project, branch or patch code; otherwise
                // ItemPrice gets the full set of filters.
                if (VariableUnit.NoText() == false)
                {
                    // With a positive rate, prices are formatted with ValuesFormat and the lookups
                    // receive the Crr value and rt.
                    if (rt > 0)
                    {
                        // The agent, whole, end-user, standard-cost and Price5 to Price7 entries
                        // end with _myRate, while the customer-price and cost entries below end
                        // with _myCurRate.
                        if (MnPrices.ItemExists(EncodedStrings.Get(94424))) MnPrices[EncodedStrings.Get(94424)].Text = Translator.Term(EncodedStrings.Get(117524)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.AgentPrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(94448))) MnPrices[EncodedStrings.Get(94448)].Text = Translator.Term(EncodedStrings.Get(117776)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.WholePrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(94472))) MnPrices[EncodedStrings.Get(94472)].Text = Translator.Term(EncodedStrings.Get(117642)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.EndUserPrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117400))) MnPrices[EncodedStrings.Get(117400)].Text = Translator.Term(EncodedStrings.Get(93532)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.StanderCost, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117894))) MnPrices[EncodedStrings.Get(117894)].Text = Translator.Term(EncodedStrings.Get(117894)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.Price5, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117910))) MnPrices[EncodedStrings.Get(117910)].Text = Translator.Term(EncodedStrings.Get(117910)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.Price6, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117950))) MnPrices[EncodedStrings.Get(117950)].Text = Translator.Term(EncodedStrings.Get(117950)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.Price7, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812884))) MnPrices[EncodedStrings.Get(1812884)].Text = Translator.Term(EncodedStrings.Get(1812914)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.CustomerPrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(146992))) MnPrices[EncodedStrings.Get(146992)].Text = Translator.Term(EncodedStrings.Get(220386)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.CostAverage, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(147068))) MnPrices[EncodedStrings.Get(147068)].Text = Translator.Term(EncodedStrings.Get(218086)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.LastPurchasePrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(147030))) MnPrices[EncodedStrings.Get(147030)].Text = Translator.Term(EncodedStrings.Get(458490)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.CostByDate, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812946))) MnPrices[EncodedStrings.Get(1812946)].Text = Translator.Term(EncodedStrings.Get(480634)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(LenVal, VariableUnit, PriceType.FIFO, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", Crr.Value, rt).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                    }
                    else
                    {
                        // With a rate of zero or less, this branch passes an empty Crr value and a
                        // rate of 1 and re-reads the key cell instead of LenVal. It appends no
                        // rate text, and except for the customer price it concatenates the raw
                        // double without ValuesFormat.
                        if (MnPrices.ItemExists(EncodedStrings.Get(94424))) MnPrices[EncodedStrings.Get(94424)].Text = Translator.Term(EncodedStrings.Get(117524)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.AgentPrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(94448))) MnPrices[EncodedStrings.Get(94448)].Text = Translator.Term(EncodedStrings.Get(117776)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.WholePrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(94472))) MnPrices[EncodedStrings.Get(94472)].Text = Translator.Term(EncodedStrings.Get(117642)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.EndUserPrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117400))) MnPrices[EncodedStrings.Get(117400)].Text = Translator.Term(EncodedStrings.Get(93532)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.StanderCost, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117894))) MnPrices[EncodedStrings.Get(117894)].Text = Translator.Term(EncodedStrings.Get(117894)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.Price5, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117910))) MnPrices[EncodedStrings.Get(117910)].Text = Translator.Term(EncodedStrings.Get(117910)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.Price6, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117950))) MnPrices[EncodedStrings.Get(117950)].Text = Translator.Term(EncodedStrings.Get(117950)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.Price7, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812884))) MnPrices[EncodedStrings.Get(1812884)].Text = Translator.Term(EncodedStrings.Get(1812914)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.CustomerPrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(146992))) MnPrices[EncodedStrings.Get(146992)].Text = Translator.Term(EncodedStrings.Get(220386)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.CostAverage, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(147068))) MnPrices[EncodedStrings.Get(147068)].Text = Translator.Term(EncodedStrings.Get(218086)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.LastPurchasePrice, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(147030))) MnPrices[EncodedStrings.Get(147030)].Text = Translator.Term(EncodedStrings.Get(458490)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.CostByDate, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812946))) MnPrices[EncodedStrings.Get(1812946)].Text = Translator.Term(EncodedStrings.Get(480634)) + EncodedStrings.Get(732) + DatabaseValues.VariableUnitPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), VariableUnit, PriceType.FIFO, StoreID, CostID, Category01, Category02, Category03, Category04, Category05, "", "", 1d) + EncodedStrings.Get(738);
                    }
                }
                else
                {
                    // Each ItemPrice call gets the agent value, the row's integer from its own
                    // column, Crr and rt, plus the cost, project, branch, store and patch filters.
                    if (rt > 0)
                    {
                        // The date argument is 0 for most types; in this branch only
                        // LastPurchasePrice and CostByDate receive EDate.
                        if (MnPrices.ItemExists(EncodedStrings.Get(94424))) MnPrices[EncodedStrings.Get(94424)].Text = Translator.Term(EncodedStrings.Get(117524)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.AgentPrice, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(94448))) MnPrices[EncodedStrings.Get(94448)].Text = Translator.Term(EncodedStrings.Get(117776)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.WholePrice, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(94472))) MnPrices[EncodedStrings.Get(94472)].Text = Translator.Term(EncodedStrings.Get(117642)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.EndUserPrice, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117400))) MnPrices[EncodedStrings.Get(117400)].Text = Translator.Term(EncodedStrings.Get(93532)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.StanderCost, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117894))) MnPrices[EncodedStrings.Get(117894)].Text = Translator.Term(EncodedStrings.Get(117894)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.Price5, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117910))) MnPrices[EncodedStrings.Get(117910)].Text = Translator.Term(EncodedStrings.Get(117910)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.Price6, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(117950))) MnPrices[EncodedStrings.Get(117950)].Text = Translator.Term(EncodedStrings.Get(117950)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.Price7, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812884))) MnPrices[EncodedStrings.Get(1812884)].Text = Translator.Term(EncodedStrings.Get(1812914)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.CustomerPrice, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(146992))) MnPrices[EncodedStrings.Get(146992)].Text = Translator.Term(EncodedStrings.Get(220386)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.CostAverage, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(147068))) MnPrices[EncodedStrings.Get(147068)].Text = Translator.Term(EncodedStrings.Get(218086)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.LastPurchasePrice, Crr.Value, rt, EDate, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(147030))) MnPrices[EncodedStrings.Get(147030)].Text = Translator.Term(EncodedStrings.Get(458490)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.CostByDate, Crr.Value, rt, EDate, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812946))) MnPrices[EncodedStrings.Get(1812946)].Text = Translator.Term(EncodedStrings.Get(480634)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(LenVal, SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.FIFO, Crr.Value, rt, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738) + _myCurRate;
                    }
                    else
                    {
                        // Here NmbRate.Value is passed as the rate, and EDate goes to CostAverage
                        // and LastPurchasePrice. CostByDate and FIFO get an empty patch code
                        // instead of PatchCode. Results are appended unformatted except the
                        // customer price. These argument sets differ from the positive-rate
                        // branch, so compare both when changing either.
                        if (MnPrices.ItemExists(EncodedStrings.Get(94424))) MnPrices[EncodedStrings.Get(94424)].Text = Translator.Term(EncodedStrings.Get(117524)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.AgentPrice, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(94448))) MnPrices[EncodedStrings.Get(94448)].Text = Translator.Term(EncodedStrings.Get(117776)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.WholePrice, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(94472))) MnPrices[EncodedStrings.Get(94472)].Text = Translator.Term(EncodedStrings.Get(117642)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.EndUserPrice, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117400))) MnPrices[EncodedStrings.Get(117400)].Text = Translator.Term(EncodedStrings.Get(93532)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.StanderCost, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117894))) MnPrices[EncodedStrings.Get(117894)].Text = Translator.Term(EncodedStrings.Get(117894)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.Price5, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117910))) MnPrices[EncodedStrings.Get(117910)].Text = Translator.Term(EncodedStrings.Get(117910)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.Price6, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(117950))) MnPrices[EncodedStrings.Get(117950)].Text = Translator.Term(EncodedStrings.Get(117950)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.Price7, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812884))) MnPrices[EncodedStrings.Get(1812884)].Text = Translator.Term(EncodedStrings.Get(1812914)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.CustomerPrice, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05).ToString(DatabaseProperties.ValuesFormat) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(146992))) MnPrices[EncodedStrings.Get(146992)].Text = Translator.Term(EncodedStrings.Get(220386)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.CostAverage, Crr.Value, NmbRate.Value, EDate, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(147068))) MnPrices[EncodedStrings.Get(147068)].Text = Translator.Term(EncodedStrings.Get(218086)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.LastPurchasePrice, Crr.Value, NmbRate.Value, EDate, CostID, ProjectID, BranchID, StoreID, true, PatchCode, 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(147030))) MnPrices[EncodedStrings.Get(147030)].Text = Translator.Term(EncodedStrings.Get(458490)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.CostByDate, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, "", 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                        if (MnPrices.ItemExists(EncodedStrings.Get(1812946))) MnPrices[EncodedStrings.Get(1812946)].Text = Translator.Term(EncodedStrings.Get(480634)) + EncodedStrings.Get(732) + DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), PriceType.FIFO, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, "", 0d, Category01, Category02, Category03, Category04, Category05) + EncodedStrings.Get(738);
                    }
                }
            }
        }

        /// <summary>
        /// Adds one submenu item per row of DatabaseValues.PricesTable, subscribes PriceMenu_Click
        /// to each, then subscribes the internal PriceChanged handler. It is public, and each
        /// further call adds another set of items and another handler.
        /// </summary>
        public void PrepareMe()
        {
            // Both item arguments come from the same column: the first has one encoded fragment
            // removed, the second is unchanged. The handlers find items by name, so only items
            // whose name equals one of their keys get a caption or a price type other than None.
            foreach (DataRow row in DatabaseValues.PricesTable().Rows)
                MnPrices.AddItemWithWord(row[EncodedStrings.Get(111078)].ToString().Replace(EncodedStrings.Get(3296), ""), row[EncodedStrings.Get(111078)].ToString()).Click += new EventHandler(PriceMenu_Click);
            PriceChanged += new EventHandler(XtrPricesMenu_PriceChanged);
        }

        /// <summary>
        /// Resolves the grid's form on first access and caches it only when it is a DataForm. If
        /// the grid has no form or it is another type, the field stays null and the lookup repeats
        /// next time.
        /// </summary>
        public Dalratra.Forms.InheritsXtra.DataForm MyForm
        {
            get
            {
                if (_mFrm == null)
                {
                    var fr = EGDetails.FindForm();
                    if (fr is DataForm) _mFrm = (DataForm)fr;
                }
                return _mFrm;
            }
        }

        DataForm _mFrm;
        BillsTools _myBillTools;
        /// <summary>
        /// Takes BillsTools from the form when it is a FrmBill, POS or EntryStockTransfer and
        /// caches the first non-null result. Any other form gives null, which makes the
        /// variable-unit click paths return early.
        /// </summary>
        private BillsTools MyBillTools
        {
            get
            {
                if (_myBillTools == null)
                {
                    if (MyForm is FrmBill) _myBillTools = ((FrmBill)MyForm).MyBillsTools;
                    else if (MyForm is POS) _myBillTools = ((POS)MyForm).MyBillsTools;
                    else if (MyForm is EntryStockTransfer) _myBillTools = ((EntryStockTransfer)MyForm).MyBillsTools;
                }
                return _myBillTools;
            }
        }

        /// <summary>
        /// Subscribed by PrepareMe so that invoking PriceChanged at the end of PriceMenu_Click
        /// always has at least one handler.
        /// </summary>
        void XtrPricesMenu_PriceChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Maps the clicked item's name to a PriceType, then applies it in one of three scopes: the
        /// selected cells when BillsTools exists, otherwise the current row, otherwise every row
        /// with a key value. Variable-unit databases route through BillsTools.SetPrice with
        /// TempPriceType set. Other databases write the price to the target column, call RecalcRow
        /// and raise the grid's after-change for that column.
        /// </summary>
        void PriceMenu_Click(object sender, EventArgs e)
        {
            var rt = NmbRate.Value;
            // A rate of zero or less ends the click with no change and no PriceChanged; it also
            // keeps the divisions by rt below from dividing by zero.
            if (rt <= 0) return;
            PriceType MyMenuCostType = PriceType.None;
            var menuName = ((Control)sender).Name;
            // A name that matches no key leaves PriceType.None, which is still passed on to the
            // lookups and to BillsTools.
            if (menuName == EncodedStrings.Get(94424))
                MyMenuCostType = PriceType.AgentPrice;
            else if (menuName == EncodedStrings.Get(94448))
                MyMenuCostType = PriceType.WholePrice;
            else if (menuName == EncodedStrings.Get(94472))
                MyMenuCostType = PriceType.EndUserPrice;
            else if (menuName == EncodedStrings.Get(117400))
                MyMenuCostType = PriceType.StanderCost;
            else if (menuName == EncodedStrings.Get(117894))
                MyMenuCostType = PriceType.Price5;
            else if (menuName == EncodedStrings.Get(117910))
                MyMenuCostType = PriceType.Price6;
            else if (menuName == EncodedStrings.Get(117950))
                MyMenuCostType = PriceType.Price7;
            else if (menuName == EncodedStrings.Get(1812884))
                MyMenuCostType = PriceType.CustomerPrice;
            else if (menuName == EncodedStrings.Get(146992))
                MyMenuCostType = PriceType.CostAverage;
            else if (menuName == EncodedStrings.Get(147068))
                MyMenuCostType = PriceType.LastPurchasePrice;
            else if (menuName == EncodedStrings.Get(1812946))
                MyMenuCostType = PriceType.FIFO;
            else if (menuName == EncodedStrings.Get(147030))
                MyMenuCostType = PriceType.CostByDate;
            // The target column's Tag, cast to XtrColInformations, is handed to RecalcRow after
            // each price write; the explicit cast throws if the Tag holds another type.
            XtrColInformations ci = (XtrColInformations)EGDetails.Cols[EncodedStrings.Get(178656)].Tag;
            // The selection path needs BillsTools even for non-variable units. Without BillsTools,
            // a multi-cell selection falls back to the current row or, with no current cell, to
            // all rows.
            if (MyBillTools != null && EGDetails.SelectedCells.Count > 0)
            {
                // TempPriceType is cleared before and after the loop so the chosen type applies
                // only to the SetPrice calls made inside it.
                MyBillTools.TempPriceType = PriceType.None;
                // The loop runs once per selected cell, not per row, so a row with two selected
                // cells is priced twice; rows with an empty key column are skipped.
                for (int i = 0; i < EGDetails.SelectedCells.Count; i++)
                {
                    if (EGDetails[EncodedStrings.Get(222182), EGDetails.SelectedCells[i].RowIndex].NoText() == false)
                    {
                        if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
                        {
                            if (MyBillTools == null) return;
                            MyBillTools.TempPriceType = MyMenuCostType;
                            MyBillTools.SetPrice(EGDetails.SelectedCells[i].RowIndex);
                        }
                        else
                        {
                            // Passes the Crr value and the current rate with a zero date and an
                            // empty patch code, and stores the result as returned; the other two
                            // paths instead divide a rate-less lookup by rt.
                            EGDetails[EncodedStrings.Get(178656), EGDetails.SelectedCells[i].RowIndex] = DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.SelectedCells[i].RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.SelectedCells[i].RowIndex].CInt(), MyMenuCostType, Crr.Value, NmbRate.Value, 0, CostID, ProjectID, BranchID, StoreID, true, "", 0d, Category01, Category02, Category03, Category04, Category05);
                            EnterDataXtra.RelatedClasses.XtrGridTools.RecalcRow(EGDetails.SelectedCells[i].RowIndex, ci, EGDetails);
                            EGDetails.SetAfterCellValueChanged(EGDetails.CurCell.RowIndex, EncodedStrings.Get(178656));
                        }
                    }
                }
                MyBillTools.TempPriceType = PriceType.None;
            }
            else if (EGDetails.CurCell != null)
            {
                // For variable units the chosen type reaches BillsTools through TempPriceType and
                // SetPrice applies it to the current row; a missing BillsTools returns before
                // PriceChanged is raised.
                if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
                {
                    if (MyBillTools == null) return;
                    MyBillTools.TempPriceType = MyMenuCostType;
                    MyBillTools.SetPrice(EGDetails.CurCell.RowIndex);
                }
                else
                {
                    // The lookup gets an empty Crr value and a rate of 0, then the result is
                    // divided by rt: an ItemPrice of 150 with rt 1.5 writes 100 into the cell.
                    EGDetails[EncodedStrings.Get(178656), EGDetails.CurCell.RowIndex] = DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), EGDetails.CurCell.RowIndex].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), EGDetails.CurCell.RowIndex].CInt(), MyMenuCostType, "", 0) / rt;
                    EnterDataXtra.RelatedClasses.XtrGridTools.RecalcRow(EGDetails.CurCell.RowIndex, ci, EGDetails);
                    EGDetails.SetAfterCellValueChanged(EGDetails.CurCell.RowIndex, EncodedStrings.Get(178656));
                }
            }
            else
            {
                // Runs only when no cell is current, so PatchCode is always empty here. The
                // lookups also receive EDate and the cost, project, branch and store filters.
                for (int i = 0; i < EGDetails.Rows.Count; i++)
                {
                    if (EGDetails[EncodedStrings.Get(222182), i].NoText() == false)
                    {
                        if (DatabaseProperties.UnitUsage == yUnitUsage.VariableUnits)
                        {
                            // Returning here ends the whole loop at the first keyed row and skips
                            // PriceChanged, so with variable units and no BillsTools no row
                            // changes.
                            if (MyBillTools == null) return;
                            MyBillTools.TempPriceType = MyMenuCostType;
                            MyBillTools.SetPrice(i);
                        }
                        else
                        {
                            // Same division as the current-row path: the rate-less lookup result
                            // is divided by rt before it is stored.
                            EGDetails[EncodedStrings.Get(178656), i] = DatabaseValues.ItemPrice(EGDetails[EncodedStrings.Get(222182), i].CString(), SrhAgent.Value, EGDetails[EncodedStrings.Get(94392), i].CInt(), MyMenuCostType, "", 0, EDate, CostID, ProjectID, BranchID, StoreID, true, PatchCode) / rt;
                            EnterDataXtra.RelatedClasses.XtrGridTools.RecalcRow(i, ci, EGDetails);
                            EGDetails.SetAfterCellValueChanged(i, EncodedStrings.Get(178656));
                        }
                    }
                }
            }
            // Raised once per completed click with the clicked item as sender, after whichever of
            // the three paths ran.
            PriceChanged(sender, e);

        }
    }
}
