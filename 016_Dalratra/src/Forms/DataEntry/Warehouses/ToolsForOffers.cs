/*
 * Applies the active sales offers to the rows of a bill grid, writing gift rows, fixed totals and
 * discounts back into the grid as its contents change. ToolsForOffers loads the current offers
 * once and hooks the grid and form: cell edits and new records schedule a recalculation through a
 * 200 ms timer, and row deletion recalculates at once. Each recalculation first strips earlier
 * offer output and snapshots the billable rows into a BillRowsCollection of base-unit quantities
 * and net prices. For each offer it then calls OfferExists repeatedly; each call books quantities
 * on a cloned snapshot and returns that snapshot only when the offer's required quantity is fully
 * booked. The resulting discounts, fixed totals and gift rows are then written to the grid, with
 * BreakCalculation set while gift rows are filled in so grid events do not start another pass.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Dalratra.Forms.InheritsXtra;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using Dalratra.Classes;
using System.Windows.Forms;
using Dalratra.Controls;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// Snapshot of the billable grid rows, one entry per row that has an item code and a total,
    /// holding quantities in base units and prices net of tax when totals include it. BillRowinfo
    /// is a struct, so entries are value copies and any change must be written back by index to
    /// take effect.
    /// </summary>
    public class BillRowsCollection : List<BillRowinfo>
    {
        /// <summary>
        /// Set once AgentGroupID has run its lookup, so the database is queried at most once per
        /// collection; Clone copies both this flag and the cached value.
        /// </summary>
        private bool AgentGroupLoaded = false;
        /// <summary>
        /// Search controls that supply the agent, cost center, project and branch stored in every
        /// entry.
        /// </summary>
        XtrSearchData SrhAgent;
        XtrSearchData SrhCostCenter;
        XtrSearchData SrhProject;
        XtrSearchData SrhBranch;
        XtrEnterDataGrid EGDetails;
        /// <summary>
        /// When set, each row's Tax is subtracted from its total before the unit price is derived.
        /// </summary>
        bool TotalIncludeTax = false;
        /// <summary>
        /// Make LoadFromBillGrid strip earlier discounts or gift-only rows from the grid while it
        /// reads it.
        /// </summary>
        bool ClearDiscounts = false;
        bool ClearGifts = false;
        /// <summary>
        /// Sum of the current Quantity of every entry; booking lowers Quantity below MainQuantity,
        /// so the offer loops use this to tell whether a pass booked anything and whether anything
        /// is left.
        /// </summary>
        public double RestQuantity
        {
            get
            {
                double rv = 0;
                foreach (BillRowinfo bri in this) rv += bri.Quantity;
                return rv;
            }
        }
        /// <summary>
        /// Shares the grid, search controls and cached agent group by reference and copies each row
        /// through BillRowinfo.Clone, so OfferExists can book against the copy and drop it when the
        /// offer is not met; the tax and clearing flags are not copied and keep their defaults.
        /// </summary>
        public BillRowsCollection Clone()
        {
            BillRowsCollection rv = new BillRowsCollection();
            rv.AgentGroupLoaded = AgentGroupLoaded;
            rv._agentGroup = _agentGroup;
            rv.SrhAgent = SrhAgent;
            rv.SrhCostCenter = SrhCostCenter;
            rv.SrhProject = SrhProject;
            rv.SrhBranch = SrhBranch;
            rv.EGDetails = EGDetails;
            foreach (BillRowinfo bri in this)
            {
                rv.Add(bri.Clone());
            }
            return rv;
        }
        /// <summary>
        /// Stores the controls and flags, then reads the grid at once; with either clearing flag
        /// set, building the collection also edits the grid.
        /// </summary>
        public BillRowsCollection(XtrEnterDataGrid _eGDetails, XtrSearchData _srhAgent, XtrSearchData _srhCostCenter, XtrSearchData _srhProject, XtrSearchData _srhBranch, bool _taxInTotal,bool _clearDiscounts, bool _clearGifts)
        {
            TotalIncludeTax = _taxInTotal;
            EGDetails = _eGDetails;
            SrhAgent = _srhAgent;
            SrhCostCenter = _srhCostCenter;
            SrhProject = _srhProject;
            SrhBranch = _srhBranch;
            ClearDiscounts = _clearDiscounts;
            ClearGifts = _clearGifts;
            LoadFromBillGrid();
        }
        /// <summary>
        /// Has no grid or search controls, so it only serves as a container to be filled, as Clone
        /// does.
        /// </summary>
        public BillRowsCollection() { }
        private string _agentGroup = "";
        /// <summary>
        /// Looks up the agent's group on first read; when the agent field is empty the value stays
        /// the empty string and is still marked loaded, so a later agent selection is not seen by
        /// this collection.
        /// </summary>
        public string AgentGroupID
        {
            get
            {
                if (!AgentGroupLoaded)
                {
                    if (!SpFun.NoText(SrhAgent.Value)) _agentGroup =
                        DatabaseValues.AgentGroup(SrhAgent.Value);
                    AgentGroupLoaded = true;
                }
                return _agentGroup;
            }
        }
        public void LoadFromBillGrid()
        {
            // Rebuilding from scratch keeps each entry's RowIndex aligned with the current grid
            // row, which BookToOffer and the offer code use as the key.
            Clear();
            for (int i = 0; i < EGDetails.Rows.Count; i++)
            {
                // Clears earlier offer discounts from the row and recalculates it, so the
                // TotalValue read below carries no previous discount.
                if (ClearDiscounts)
                {
                    EGDetails.Cells[i, "DiscountedTotal"].AuxValue = null;
                    EGDetails.Cells[i, "DiscountedTotal"].Value = null;

                    EGDetails.Cells[i, "Discount"].AuxValue = null;
                    EGDetails.Cells[i, "Discount"].Value = null;


                    EGDetails.InRecalcRow = false;
                    EGDetails.CalcedFields.Add("TotalAmount");

                    // The recalculation starts from the settings held in the TotalValue column's
                    // Tag.
                    XtrGridTools.RecalcRow(i, (XtrColInformations)EGDetails.Cols["TotalValue"].Tag, EGDetails);
                }
                if (ClearGifts)
                {
                    // A gift-only row (extra quantity with zero quantity) is removed; after
                    // RemoveAt the next row has moved into index i, so the loop repeats on it
                    // while rows remain, and a row with a real quantity only loses its extra
                    // quantity.
                    while (SpFun.CNumber(EGDetails["ExtraQuantity", i]) > 0)
                    {
                        EGDetails["ExtraQuantity", i] = null;
                        if (SpFun.CNumber(EGDetails["Quantity", i]) == 0)
                        {
                            EGDetails.Rows.RemoveAt(i);
                            if (i < EGDetails.Rows.Count)
                            {
                                continue;
                            }
                        }
                        break;
                    }
                }

                // Rows without an item code, or whose total SpFun.NoNumber rejects, get no entry.
                if (!SpFun.NoText(EGDetails["CardCode", i]) && !SpFun.NoNumber(EGDetails["TotalValue", i]))
                {
                    double QTY = SpFun.CNumber(EGDetails["Quantity", i]);
                    double conv = 1;
                    double amt = SpFun.CNumber(EGDetails["TotalValue", i]);
                    // Returns hold a negative quantity and total; taking absolute values lets the
                    // same offer rules apply, and the sign is restored when results are written
                    // back to the grid.
                    if (QTY < 0) QTY *= -1;
                    if (amt < 0) amt *= -1;
                    // A unit above 1 is converted to base units with the item's unit factor, so
                    // the stored quantity is QTY*conv and the price is per base unit.
                    if (SpFun.CInt(EGDetails["Unit", i]) > 1) conv *= DatabaseValues.ItemUnitVactor(SpFun.CString(EGDetails["CardCode", i]), (byte)SpFun.CInt(EGDetails["Unit", i]));
                    // Example: quantity -3 in unit 2 with factor 12 and TotalValue -360, tax not
                    // in total, gives quantity 36 and price 360/36 = 10; with tax included, the
                    // row's Tax is taken off the amount first.
                    Add(new BillRowinfo(i, SpFun.CString(EGDetails["CardCode", i]), QTY * conv, 
                        TotalIncludeTax ? SpFun.Ratio((amt - EGDetails.GetNumber(i, "Tax")), QTY * conv) : SpFun.Ratio( amt, QTY * conv),
                        TotalIncludeTax ? amt - EGDetails.GetNumber(i, "Tax") : amt,
                   SrhAgent.Value, AgentGroupID, SpFun.IsEmpty(SpFun.CString(EGDetails["ShowedCardName", i]), SrhCostCenter.Value),
                                   SrhProject.Value, SrhBranch.Value));
                }
            }
        }

        /// <summary>
        /// Books quantity on the first entry whose RowIndex matches the grid row, and does nothing
        /// when no entry matches.
        /// </summary>
        public void BookToOffer(int RwIndex, DefinedOffer OfferID, double Qty)
        {
            for (int i = 0; i < Count; i++)
            {
                if (this[i].RowIndex == RwIndex)
                {
                    this[i].BookToOffer(OfferID, Qty);
                    return;
                }
            }
        }
    }
    /// <summary>
    /// Keeps a bill grid's offer results in step with its rows: it loads the active offers, listens
    /// to grid and form events, and rewrites gifts, fixed totals and discounts on each
    /// recalculation.
    /// </summary>
    public class ToolsForOffers
    {
        XtrEnterDataGrid Tv;
        DataForm Frm;
        public bool TotalIncludeTax = false;
        /// <summary>
        /// Active offers in OfferRow order; it stays null when none are active, and in that case
        /// the constructor hooks no events, so the recalculation code is never reached.
        /// </summary>
        private List<DefinedOffer> LocalOffers;
        XtrSearchData SrhCostCenter;
        XtrSearchData SrhProject;
        XtrSearchData SrhBranch;
        XtrSearchData SrhAgent;
        /// <summary>
        /// Debounce timer, created on first use and then reused.
        /// </summary>
        Timer Tmr = null;
        /// <summary>
        /// Set while gift rows are filled in at the end of RecalcOffers, so the grid events this
        /// raises do not schedule another pass.
        /// </summary>
        public bool BreakCalculation = false;
        public event EventHandler AfterCheckOffers;
        public ToolsForOffers(XtrEnterDataGrid EGDetails, DataForm _frm, XtrSearchData _costCr, XtrSearchData _projectCr,XtrSearchData _branchCr, XtrSearchData _agentCr)
        {
            SrhCostCenter = _costCr;
            SrhProject = _projectCr;
            SrhBranch = _branchCr;
            SrhAgent = _agentCr;


            // Loads only offers that are not stopped and whose optional start and finish dates
            // bracket the server's current date, together with the item name.
            TBReader tb = SpFun.GetTBReader(
                    @"Select Off.*,I.CardName From DefinedOffers Off Left Join Items as I on I.CardCode=Off.CardCode 
                    Where Stop = 0 And (StartDate Is Null Or StartDate <= GetDate()) And (FinishDate Is Null Or FinishDate >= GetDate()) Order By OfferRow", 
                        DataAccessingType.YYDataAccess);
            // With no active offers the constructor returns before storing the form or hooking any
            // event, so the object does nothing.
            if (tb.Count > 0)
            {
                LocalOffers = new List<DefinedOffer>();
                while (tb.Read()) LocalOffers.Add(new DefinedOffer(tb));
            }
            else return;

            Frm = _frm;
            // Whether grid totals include tax is a per-form setting whose key embeds the form
            // name.
            TotalIncludeTax =SpFun.GetBoolean("TaxInTotalAmount" + Frm.Name.ToString() + "Show", DataAccessingType.YYDataAccess);
            Tv = EGDetails;
            Tv.RowDeleted += new RowEventHandler(Tv_RowDeleted);
            Tv.AfterCellValueChanged += new CellEventHandler(Tv_AfterCellValueChanged);
            Frm.DataRecordNew += new EventHandler(Frm_DataRecordNew);
            // The AfterCheckOffers handler marks the form's data as changed.
            AfterCheckOffers += new EventHandler(ToolsForOffers_AfterCheckOffers);
        }

        void Tv_RowDeleted(object sender, EventArgs e)
        {
            if (BreakCalculation) return;
            // A deletion recalculates at once, without the timer.
            RecalcOffers();
        }
        /// <summary>
        /// Builds a fresh snapshot of the grid; with the clearing flags set it also removes old
        /// discounts or gift-only rows from the grid.
        /// </summary>
        public BillRowsCollection GetGridItemsRowsIndex(bool ClearDiscounts, bool ClearGifts)
        {
            return new BillRowsCollection(Tv, SrhAgent, SrhCostCenter, SrhProject,SrhBranch, TotalIncludeTax, ClearDiscounts, ClearGifts);
        }
        void Frm_DataRecordNew(object sender, EventArgs e)
        {
            // Gift row indices kept from the previous record do not apply to a new one.
            if (ExtraRows != null) ExtraRows.Clear();
            RecalcOffersJob();
        }
        /// <summary>
        /// Debounces recalculation: each call restarts the 200 ms timer, so a burst of cell edits
        /// leads to one RecalcOffers 200 ms after the last edit. Calls made while the form is not
        /// ready for data are dropped.
        /// </summary>
        private void RecalcOffersJob()
        {
            if (!Frm.ReadyForData) return;
            if (Tmr == null)
            {
                Tmr = new Timer();
                Tmr.Tick += new EventHandler(Tmr_Tick);
                Tmr.Interval = 200;
            }
            Tmr.Stop();
            Tmr.Start();
        }

        void Tmr_Tick(object sender, EventArgs e)
        {
            // Stopping first makes the timer fire only once per scheduling.
            Tmr.Stop();
            RecalcOffers();
        }
        void ToolsForOffers_AfterCheckOffers(object sender, EventArgs e)
        {
            Frm.DataChanged = true;
        }

        void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, CellEventArgs e)
        {
            if (BreakCalculation) return;

            RecalcOffersJob();
        }
        /// <summary>
        /// Returns the first row with no item code, or Rows.Count when every row is filled; when
        /// XtrGridTools.IsNewRow reports that index, SetRowsCount is called with it.
        /// </summary>
        int NewRowIndex()
        {
            int rv = 0;
            while (rv < Tv.Rows.Count && !SpFun.NoText(Tv["cardcode", rv])) rv++;
            if (XtrGridTools.IsNewRow(Tv, rv)) XtrGridTools.SetRowsCount(rv, Tv);
            return rv;
        }
        /// <summary>
        /// Finds an existing gift row to merge into. Only rows tagged InOffer are considered,
        /// matched on the item code held in the cell's AuxValue, ignoring case, and on the unit;
        /// returns -1 when none match.
        /// </summary>
        int FindRowIndex(string Im, int Unt)
        {
            Im = Im.ToLowerInvariant();
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (Tv.Rows[i].Tag is OfferBillRowInfo && ((OfferBillRowInfo)Tv.Rows[i].Tag).InOffer)
                {
                    if (Tv.Cells[i, "cardcode"].AuxValue != null)
                    {
                        if (SpFun.CString(Tv.Cells[i, "cardcode"].AuxValue).ToLowerInvariant() == Im &&
                            SpFun.CInt(Tv["Unit", i]) == Unt) return i;
                    }
                }
            }
            return -1;
        }

        /// <summary>
        /// Grid indices of rows written by AddGift; an index can appear more than once when several
        /// gifts merge into the same row.
        /// </summary>
        List<int> ExtraRows = null;

        /// <summary>
        /// Adds the gift to a matching gift row, or else to the first free row. The offer quantity
        /// is in base units and is divided by UnitFactor, so 24 pieces with a factor of 12 adds 2
        /// to the row. With InExtraQuantity set the amount goes to ExtraQuantity and Quantity is
        /// cleared; either way the row's totals are set to zero.
        /// </summary>
        private void AddGift(OfferRelatedInfo Inf, bool InExtraQuantity)
        {
            double QTY = 0;
            int RI = FindRowIndex(Inf.CardID, Inf.Unit);
            if (RI < 0)
                RI = NewRowIndex();
            else
            {
                if (InExtraQuantity) QTY = SpFun.CNumber(Tv["ExtraQuantity", RI]);
                else QTY = SpFun.CNumber(Tv["Quantity", RI]);
            }
            Tv["cardcode", RI] = Inf.CardID;
            if (InExtraQuantity)
            {
                Tv["ExtraQuantity", RI] = QTY + Inf.Quantity / Inf.UnitFactor;
                Tv["Quantity", RI] = null;
            }
            else Tv["Quantity", RI] = QTY + Inf.Quantity / Inf.UnitFactor;
            Tv["Unit", RI] = Inf.Unit;
            Tv["TotalValue", RI] = Tv["TotalAmount", RI] = 0;
            // Tagging the row InOffer lets FindRowIndex merge later gifts into it and lets the
            // next RecalcOffers remove it.
            Tv.Rows[RI].CellStyle.ReadOnly = iGBool.False;
            Tv.Rows[RI].Tag = new OfferBillRowInfo(true);
            if (ExtraRows == null) ExtraRows = new List<int>();
            ExtraRows.Add(RI);
        }
        /// <summary>
        /// Clears Discount and DiscountedTotal only on rows whose DiscountedTotal AuxValue is
        /// positive, then asks the form to recalculate.
        /// </summary>
        private void ClearOLDDiscounts()
        {
            for (int i = 0; i < Tv.Rows.Count; i++)
            {
                if (SpFun.CNumber(Tv.Cells[i, "DiscountedTotal"].AuxValue) > 0)
                {
                    Tv["Discount", i] = null;
                    Tv["DiscountedTotal", i] = null;
                }

            }
            Frm.SetNeedToRecalcEvent();
        }
        void RecalcOffers()
        {
            // Keeps at least five rows and an empty last row, growing five rows at a time and
            // renumbering, so NewRowIndex can find a free row for gifts.
            while (Tv.Rows.Count < 5 || !SpFun.NoText(Tv["CardCode", Tv.Rows.Count - 1]))
            {
                Tv.Rows.Count += 5;
                XtrGridTools.SetNumberCol(Tv);
            }
            ClearOLDDiscounts();
            // Gift rows from the previous pass are removed before the offers are evaluated again;
            // walking from the last row down keeps each removal from shifting rows not yet
            // visited.
            if (ExtraRows != null)
            {
                for (int i = Tv.Rows.Count - 1; i >= 0; i--)
                {
                    iGRow rw = Tv.Rows[i];
                    if (rw.Tag is OfferBillRowInfo)
                    {
                        if (((OfferBillRowInfo)rw.Tag).InOffer)
                        {
                            rw.CellStyle.ReadOnly = iGBool.True;
                            Tv.Rows.RemoveAt(rw.Index);
                        }
                    }
                }
                ExtraRows.Clear();
            }
            // The first pass decides what BillRowsCollection must clear from the grid. A discount
            // offer, or a gift or fixed-total offer with an Add_To_Discounts item, sets
            // UseDiscountsCol and leaves the scan at once through FindColumns, so later offers are
            // not examined.
            bool UseDiscountsCol = false;
            bool UseGiftsCol = false;
            foreach (DefinedOffer Off in LocalOffers)
            {
                Off.Clear();
                switch (Off.OfferType)
                {
                    case OfferType.DiscountForBillTotal:
                        UseDiscountsCol = true;
                        goto FindColumns;
                    case OfferType.DiscountForItems:
                        UseDiscountsCol = true;
                        goto FindColumns;
                    case OfferType.Gifts:
                    case OfferType.FixedTotalValue:
                        foreach (OfferRelatedInfo Inf in Off.BillItems)
                        {
                            switch (Inf.ExtraQuantityRule)
                            {
                                case ExtraQuantityRule.Add_To_Discounts:
                                    UseDiscountsCol = true;
                                    goto FindColumns;
                            }
                        }
                        // This is an assignment, not an OR, so the last Gifts or FixedTotalValue
                        // offer reached decides whether gift-only rows are cleared.
                        UseGiftsCol = Off.OfferType == OfferType.Gifts;
                        break;

                }
            }
        // Booking state from the first pass is reset before the offers are applied to the new
        // snapshot.
        FindColumns:
            foreach (DefinedOffer ClrOff in LocalOffers) ClrOff.Clear();
            // Each successful OfferExists result replaces RowsCollection, so later offers only see
            // the quantity that earlier offers left unbooked.
            BillRowsCollection RowsCollection = GetGridItemsRowsIndex(UseDiscountsCol, UseGiftsCol);
            int OfferTimes = 0;
            BillRowsCollection RetLst;
            foreach (DefinedOffer Off in LocalOffers)
            {
                switch (Off.OfferType)
                {
                    // Applies the offer repeatedly. A returned snapshot with no booked row jumps
                    // to NextOffer without counting; each success counts one application and
                    // adopts the returned snapshot, and the loop stops when nothing is left or
                    // OfferExists returns null.
                    case OfferType.Gifts:
                    case OfferType.FixedTotalValue:
                    case OfferType.FixedPrice:
                        RetLst = OfferExists(Off, RowsCollection, true);
                        OfferTimes = 0;
                        while (RetLst != null)
                        {
                            foreach (BillRowinfo Brw in RetLst)
                            {
                                if (Brw.Quantity != Brw.MainQuantity) goto TimeFound;
                            }
                            goto NextOffer;
                        TimeFound:
                            OfferTimes++;
                            RowsCollection = RetLst;
                            if (RetLst.RestQuantity <= 0) break;
                            // Later calls pass IsFirst as false, which only changes the gift test
                            // in OfferExists.
                            RetLst = OfferExists(Off, RowsCollection, false);
                        }
                        break;
                    // Item discounts repeat only while each call lowers the remaining quantity;
                    // other item conditions leave RowsCollection unchanged. OfferTimes is not
                    // reset in this branch, so it keeps any count left by earlier offers.
                    case OfferType.DiscountForItems:
                        switch (Off.OfferItemsCondition)
                        {
                            case OfferCondition.None:
                            case OfferCondition.AnyOfThem:
                                RetLst = OfferExists(Off, RowsCollection, true);
                                while (RetLst != null && RetLst.RestQuantity < RowsCollection.RestQuantity)
                                {
                                    OfferTimes++;
                                    RowsCollection = RetLst;
                                    RetLst = OfferExists(Off, RowsCollection, false);
                                }
                                break;
                        }
                        break;
                    // Other offer types, such as bill-total discounts, skip the application step
                    // and the result step below.
                    default:
                        continue;
                }
            NextOffer:
                double TotalItemsDiscounts = 0;
                switch (Off.OfferType)
                {
                    case OfferType.FixedPrice:
                        foreach (BillRowinfo Brw in RowsCollection)
                        {
                            if (Brw.QuantityInOffer > 0)
                            {
                                // The quantity beyond the leftover is charged at the fixed price
                                // in form currency, and the leftover at the row's own price.
                                // Example: fixed 8, base quantity 10, leftover 4, price 10, rate 1
                                // gives 8*6 + 10*4 = 88.
                                double TotalOfferValue = Brw.FixedTotalPrice * (Brw.MainQuantity - Brw.Quantity) / Frm.CardRate.Value + (Brw.Price * Brw.Quantity);
                                // Return rows keep their negative sign.
                                if (Tv.GetNumber(Brw.RowIndex, "Quantity") < 0) TotalOfferValue *= -1;
                                
                                Tv["TotalValue", Brw.RowIndex] = TotalOfferValue;
                            }
                        }
                        break;

                    // Each counted application adds every OfferItems gift once, merging into
                    // existing gift rows, and runs OfferTimes down to 0.
                    case OfferType.Gifts:
                        while (OfferTimes > 0)
                        {
                            foreach (OfferRelatedInfo Inf in Off.OfferItems)
                                AddGift(Inf, Off.UseGiftsCol);
                            OfferTimes--;
                        }
                        // Gifts that OfferExists attached to source rows are added next. When the
                        // stored source row has a larger MainQuantity than the same row in the
                        // current snapshot, it is replaced by the current one first.
                        if (Off.OfferGiftsOnItems != null)
                        {
                            // Per source row, the quantity already taken by earlier gifts in this
                            // loop; it is added to that row's rest quantity for the next gift on
                            // the same row.
                            IntAndDoubleCollection SourceRestColls = new IntAndDoubleCollection();
                            for (int I = 0; I < Off.OfferGiftsOnItems.Count; I++)
                            {
                                OfferRelatedInfo Inf = Off.OfferGiftsOnItems[I];
                                foreach (BillRowinfo Brw in RowsCollection)
                                {
                                    if (Inf.SourceRow != null && Brw.RowIndex == Inf.SourceRow.Value.RowIndex)
                                    {
                                        if (Inf.SourceRow.Value.MainQuantity > Brw.MainQuantity)
                                        {
                                            Inf.SourceRow = Brw;
                                            Off.OfferGiftsOnItems[I] = Inf;
                                        }
                                        break;
                                    }
                                }
                                AddGift(Inf, Off.UseGiftsCol);
                                if (Inf.SourceRow != null && Inf.SourceRow.Value.Quantity > 0)
                                {
                                    // RestQty is the offer's rest quantity for the source row plus
                                    // earlier shortfalls on that row, and OfferQty is the quantity
                                    // the offer needs from that row.
                                    double RestQty = Off.GetRestQuantity(Inf.SourceRow.Value, true) + SourceRestColls[Inf.SourceRow.Value.RowIndex];
                                    double OfferQty = Off.GetOfferQuantity(Inf.SourceRow.Value);
                                    if (RestQty > 0 && RestQty < OfferQty) //البند باقي منه كمية
                                    {
                                        //البند الذي وجدت معه الهدية هل سيبقى منه كميات كافية لإكمال مجموعة العرض مرة أخرى؟
                                        switch (Inf.ExtraQuantityRule)
                                        {
                                            // Split_Gifts adds a further gift whose ratio argument
                                            // is the missing share: with OfferQty 10 and RestQty 4
                                            // it is (10-4)/10 = 0.6.
                                            case ExtraQuantityRule.Split_Gifts:
                                                AddGift(new OfferRelatedInfo(Inf.ExtraQuantityRule, Inf.SourceRow, Inf.ByOffer, Inf.CardID, Inf.CardType, Inf.Unit, Inf.TotalValue,
                                                   SpFun.Ratio(OfferQty - RestQty, OfferQty), 0), Off.UseGiftsCol);
                                                break;
                                            // Add_To_Discounts instead discounts the source row by
                                            // its price for the missing quantity, in form currency
                                            // and spread over OfferQty: price 10, rate 1, OfferQty
                                            // 10 and RestQty 4 give 10*6/10 = 6.
                                            case ExtraQuantityRule.Add_To_Discounts:
                                                int SrcPos = RowsCollection.FindIndex(r => r.RowIndex == Inf.SourceRow.Value.RowIndex);
                                                BillRowinfo newBrw = RowsCollection[SrcPos];
                                                newBrw.DiscountedValue += SpFun.Ratio((RowsCollection[SrcPos].Price * (OfferQty - RestQty)) / Frm.CardRate.Value, OfferQty);
                                                RowsCollection[SrcPos] = newBrw;
                                                break;
                                        }
                                    }
                                    // Recorded for every source row that still has quantity,
                                    // whether or not a split or discount was applied.
                                    SourceRestColls[Inf.SourceRow.Value.RowIndex] += OfferQty - RestQty;
                                }
                            }
                        }
                        break;
                }
            }
            // Discounts collected on the final snapshot are written to the grid. DiscountedTotal
            // takes the sign of the row's quantity and Discount is its ratio to TotalValue, so 6
            // on a total of 60 gives 0.1; each row is then recalculated from the DiscountedTotal
            // column.
            if (OfferTimes > 0 | UseDiscountsCol)
            {
                foreach (BillRowinfo Brw in RowsCollection)
                {
                    if (Brw.DiscountedValue > 0)
                    {
                        if (Tv.GetNumber(Brw.RowIndex, "Quantity") < 0)
                            Tv["DiscountedTotal", Brw.RowIndex] = Brw.DiscountedValue * -1;
                        else Tv["DiscountedTotal", Brw.RowIndex] = Brw.DiscountedValue;
                        Tv["Discount", Brw.RowIndex] = SpFun.Ratio(Brw.DiscountedValue, Tv["TotalValue", Brw.RowIndex]);
                        Tv.CalcedFields.Clear();
                        XtrGridTools.RecalcRow(Brw.RowIndex, (XtrColInformations)Tv.Cols["DiscountedTotal"].Tag, Tv);
                    }
                }
            }
            // Gift rows are completed through XtrGridTools.SelectDate once per index, using the
            // form's cost center and document date; BreakCalculation keeps the grid events raised
            // meanwhile from scheduling another pass.
            if (ExtraRows != null)
            {
                BreakCalculation = true;
                List<int> Done = new List<int>();
                string CostCtr = ControlsLibraries.GetValueFromForm(Tv, "CostCr");
                foreach (int RI in ExtraRows)
                {
                    if (Done.IndexOf(RI) < 0)
                    {
                        XtrGridTools.SelectDate(RI, Tv, false, false, CostCtr, Frm.DataDateControl.DateValue, false);
                        Done.Add(RI);
                    }
                }
                BreakCalculation = false;
            }
            Frm.SetNeedToRecalcEvent();

        }
      /// <summary>
      /// Tries one application of offer Im against a copy of Lst. For each offer item it scans the
      /// rows that still have quantity, books matching quantity and records each booked row's
      /// value. It returns the booked copy only when the offer's required quantity is fully booked,
      /// after adding any value or discount adjustment and registering a gift; otherwise it returns
      /// null with Lst untouched, though the offer's own booking state has still changed.
      /// </summary>
      private   BillRowsCollection OfferExists(DefinedOffer Im, BillRowsCollection Lst, bool IsFirst)
        {
            if (Im.BillItems != null && Im.BillItems.Count > 0 && Lst != null && Lst.Count > 0)
            {
                // The offer's booking counters start empty for each attempt.
                Im.ClearBooked();
                OfferRelatedInfoCollection BillItemsInOffer = Im.BillItems.Clone();
                List<IntAndDouble> UsedRows = new List<IntAndDouble>();
                double AfterOfferTotalValue = 0;
                //بناء على المخطط المعد مسبقاً
                BillRowsCollection ScanBillItems = Lst.Clone();
                // Counter counts matched rows; under AnyOfThem it is lowered once per offer item
                // scanned, so it stays positive only when matches outnumber the offer items
                // scanned.
                int Counter = 0;
                int RetRowIndex = -1;

                // Last matched row and its position; it becomes the source row of any gift.
                BillRowinfo? lgb = null;
                int LgbPos = -1;
                double booked = 0;
                for (int I = 0; I < BillItemsInOffer.Count; I++)
                {
                    OfferRelatedInfo OrItm = Im.BillItems[I];
                    for (int J = 0; J < ScanBillItems.Count; J++)
                    {
                        BillRowinfo BiItm = ScanBillItems[J];
                        // Rows already fully booked are skipped.
                        if (BiItm.Quantity > 0)
                        {
                            // Index of the offer item that matches this product and the row's
                            // agent, cost center, project and branch, or negative when none does.
                            int ret = Im.ProductInOfferBill(BiItm.ProductID, BiItm.AgentID, BiItm.CostCenterID, BiItm.ProjectID, BiItm.BranchID);
                            if (ret >= 0)
                            {
                                RetRowIndex = ret;
                                // BookFromQuantity returns how much of the row's quantity the
                                // offer takes; BiItm is a copy, so once booked it must be stored
                                // back, as happens before each exit from this branch.
                                booked = Im.BookFromQuantity(BiItm.RowIndex, ret, BiItm.Quantity);
                                Counter++;
                                lgb = BiItm;
                                LgbPos = J;
                                BiItm.BookToOffer(Im, booked);
                                // The fixed price comes from the first offer item matched for this
                                // row.
                                if (BiItm.FixedTotalPrice == 0) BiItm.FixedTotalPrice = Im.BillItems[ret].PriceValue;
                                // UsedRows stores the row's position with its booked value in form
                                // currency, while AfterOfferTotalValue sums the same value
                                // unconverted.
                                UsedRows.Add(new IntAndDouble(J, booked * BiItm.Price / Frm.CardRate.Value));
                                AfterOfferTotalValue += (booked * BiItm.Price);

                                //هل لازالت الكمية باقية في البند بعد إقراص المجموعة من مجموع الكمية لهذا البند؟
                                if (Im.GetRestQuantity(ScanBillItems[J], false) == 0)
                                {
                                    ScanBillItems[J] = BiItm;
                                    goto OfferChecked;
                                }
                                else if (Im.OfferItemsCondition == OfferCondition.AnyOfThem && J >= ScanBillItems.Count - 1)
                                {
                                    return null;
                                }
                            }
                            ScanBillItems[J] = BiItm;
                        }
                    }
                    // Once the offer needs no more quantity, the remaining offer items are not
                    // scanned.
                    if (Im.RestQuantity == 0) break;
                    if (Im.OfferItemsCondition == OfferCondition.AnyOfThem) Counter--;
                }
            // A Counter that is not positive, or quantity still required, means the offer is not
            // met.
            OfferChecked:
                if (Counter <= 0) return null;
                else
                {
                    // Fully booked: value or discount adjustments are applied to the booked rows.
                    if (Im.RestQuantity <= 0)
                    {
                        //حصة البند من إجمالي كل البنود في هذه المجموعة
                        if (Im.OfferValue > 0 && AfterOfferTotalValue > Im.OfferValue)
                        {
                            //هل القيمة التي جمعت من كل بنود المجموعة هي أكبر من القيمة التي يجب أن تكون المجموعة مستحقة لها؟
                            double rt = 1 - SpFun.Ratio(Im.OfferValue, AfterOfferTotalValue);
                            // Spreads the excess over the booked rows by value: an offer value of
                            // 80 on 100 collected gives rt = 0.2, so rows worth 60 and 40 get 12
                            // and 8, rounded to 5 places.
                            foreach (IntAndDouble Ind in UsedRows)
                            {
                                BillRowinfo dd = ScanBillItems[Ind.IntKey];
                                dd.DiscountedValue +=  Math.Round(Ind.Value * rt, 5);
                                ScanBillItems[Ind.IntKey] = dd;
                            }
                        }
                        else if (Im.OfferDiscount > 0 && AfterOfferTotalValue > Im.OfferDiscount)
                        {
                            double rt = 1 - SpFun.Ratio(Im.OfferValue, AfterOfferTotalValue);
                            // Each booked row gains its value times OfferDiscount, so 0.1 on a row
                            // worth 50 adds 5.
                            foreach (IntAndDouble Ind in UsedRows)
                            {
                                BillRowinfo dd = ScanBillItems[Ind.IntKey];
                                dd.DiscountedValue += Math.Round((Ind.Value * Im.OfferDiscount), 5);
                                ScanBillItems[Ind.IntKey] = dd;
                            }
                        }
                        else
                        {
                            // With no value or discount set, Gifts and FixedPrice offers keep the
                            // booking as it is, while other types under AnyOfThem fail.
                            switch (Im.OfferType)
                            {
                                case OfferType.Gifts:
                                case OfferType.FixedPrice:
                                    foreach (IntAndDouble Ind in UsedRows)
                                    {
                                        BillRowinfo dd = ScanBillItems[Ind.IntKey];
                                        ScanBillItems[Ind.IntKey] = dd;
                                    }
                                    break;
                                default:
                                    if (Im.OfferItemsCondition == OfferCondition.AnyOfThem) return null;
                                    break;
                            }
                        }
                        // A gift is registered on the offer, sourced from the last matched row,
                        // when the last matched offer item has gifts and quantity is still left in
                        // the copy, or this is the first attempt and that item's quantity is zero,
                        // or AnyOfThem matched; && binds tighter than ||, so the AnyOfThem test
                        // pairs with Counter > 0.
                        if (lgb.HasValue && (LgbPos >= 0 && 
                            (ScanBillItems.RestQuantity>0 || ((IsFirst && Im.BillItems[RetRowIndex].Quantity == 0)) ||
                            Im.OfferItemsCondition == OfferCondition.AnyOfThem && Counter > 0) && BillItemsInOffer[RetRowIndex].Gifts > 0))
                            Im.AddGift(new OfferRelatedInfo(Im.BillItems[RetRowIndex].ExtraQuantityRule, ScanBillItems[LgbPos], Im, lgb.Value.ProductID, ICardType.Items,
                                BillItemsInOffer[RetRowIndex].Unit, BillItemsInOffer[RetRowIndex].Gifts, BillItemsInOffer[RetRowIndex].Gifts, 0));
                        return ScanBillItems;
                    }
                    else return null;
                }
            }
            else return null;
        }
        /// <summary>
        /// Removes from FromLst the first occurrence of each value in Lst; values not present are
        /// ignored and further duplicates stay.
        /// </summary>
        private void RemoveListRows(List<int> FromLst, List<int> Lst)
        {
            foreach (int IRC in Lst)
            {
                for (int I3 = 0; I3 < FromLst.Count; I3++)
                {
                    if (IRC == FromLst[I3])
                    {
                        FromLst.RemoveAt(I3);
                        break;
                    }
                }
            }
        }
    }
}
