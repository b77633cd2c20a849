/*
 * Detects sales offers while a bill's detail grid is being edited, and writes each triggered
 * offer's items into the grid. OffersTools.PrepareMe loads the non-deleted offers as
 * OfferCardClass cards; once the form is shown, it hooks the grid's cell-change event. An edit to
 * a pricing column gathers the ordinary grid rows as ItemInfo values and asks each card whether it
 * is triggered. For a triggered card, the offer items are placed in empty rows and the triggering
 * rows are tagged. RowSaveInfo row tags are the shared state that marks offer rows and consumed
 * rows, so later checks skip them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Controls.EnterDataXtra.RelatedClasses;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterData;
using Dalratra.Forms.InheritsXtra;
using System.Windows.Forms;

namespace Dalratra.Forms.DataEntry.Warehouses
{

    /// <summary>
    /// Keeps a list of grid rows tied to one offer card and drops a row from that list when the
    /// grid deletes it.
    /// </summary>
    public class RowRelatedOffer {
        public List<iGRow> Rows;
        public OfferCardClass OfferCard;
        XtrEnterDataGrid Tv;
        public iGRow MyRow;

        public RowRelatedOffer(XtrEnterDataGrid _tv,List<iGRow> Rws, iGRow inRw, OfferCardClass OfrCrd) {
            Tv = _tv;
            Rows = Rws;
            OfferCard = OfrCrd;
            MyRow = inRw;
            // Subscribing here ties this object to the grid's events for as long as the grid
            // lives.
            Tv.CellValueChanged += Tv_CellValueChanged;
            Tv.BeforeRowDeleted += Tv_BeforeRowDeleted;
        }

        void Tv_CellValueChanged(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e) {
        }

        /// <summary>
        /// Matches by row index, so RemoveAll drops every listed row whose index equals the deleted
        /// one.
        /// </summary>
        void Tv_BeforeRowDeleted(object sender, Dalratra.Controls.EnterData.CancelRowEventArgs e) {
            if (InRange(e.RowIndex)) Rows.RemoveAll(r => r.Index == e.RowIndex);
        }

        bool InRange(iGRow RwIx) {
            return InRange(RwIx.Index);
        }

        /// <summary>
        /// Linear scan of Rows by index; an empty list gives false.
        /// </summary>
        bool InRange(int RwIx) {
            foreach (iGRow iRow in Rows) {
                if(iRow.Index == RwIx) return  true;
            }
            return false;
        }

    }


    /// <summary>
    /// The list of offer cards for one grid, filled by PrepareMe, together with the grid logic that
    /// re-checks the offers after relevant edits.
    /// </summary>
    public class OffersTools:List<OfferCardClass>{

        
        XtrEnterDataGrid Tv;
        DataForm Frm;

        /// <summary>
        /// The grid and form must be supplied here, because KeysCols, GetEmptyRow and PrepareMe all
        /// dereference them.
        /// </summary>
        public OffersTools(XtrEnterDataGrid _gv, DataForm _frm) {

            Tv = null;
            Frm = null;
            _keyCols = null;
            _tf = null;
            Frm= _frm;
            Tv = _gv;
        }

        

        /// <summary>
        /// Lazily filled cache of column indexes; it stays null until KeysCols is first read.
        /// </summary>
        List<int> _keyCols;

        /// <summary>
        /// Builds the index list on first use from the six columns that can change whether an offer
        /// applies; each named column must exist in the grid by then.
        /// </summary>
        List<int> KeysCols { 
            get{
                if(_keyCols==null){
                    _keyCols = new List<int>();
                    _keyCols.Add(Tv.Cols["product_id"].Index);
                    _keyCols.Add(Tv.Cols["quantity"].Index);
                    _keyCols.Add(Tv.Cols["unitvalue"].Index);
                    _keyCols.Add(Tv.Cols["totalvalue"].Index);
                    _keyCols.Add(Tv.Cols["discvalue"].Index);
                    _keyCols.Add(Tv.Cols["gifts_val"].Index);
                }
                return _keyCols;
            }
        
        }

        /// <summary>
        /// True when the edited column index is one of the cached key columns, so edits to any
        /// other column never trigger an offer check.
        /// </summary>
        bool CollAffectOperations(int Fw) {
            foreach (int iV in KeysCols) {
                if(iV == Fw) return true;
            }
            return false;
        
        }

        /// <summary>
        /// Attached only in Frm_Shown, so edits made while the form is loading do not trigger offer
        /// checks.
        /// </summary>
        void Tv_AfterCellValueChanged(XtrEnterDataGrid sender, Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventArgs e) {
            if(CollAffectOperations(e.ColIndex))
            RecheakOffers(e.RowIndex);
        }

        /// <summary>
        /// Re-evaluates every offer card against the current grid contents; the row index only
        /// decides whether the check runs.
        /// </summary>
        void RecheakOffers(int Rw) {
            // An edit to a row that AddOffer itself filled (IsOffer) must not start another round
            // of offer matching.
            if(Tv.Rows[Rw].Tag is RowSaveInfo){
                RowSaveInfo InRw = (RowSaveInfo)Tv.Rows[Rw].Tag;
                if(InRw.IsOffer) return;
            }
            // Collected once and shared by every card in this pass.
            List<ItemInfo> inLst = GetGridItems();
            foreach (OfferCardClass iOffer in this) {
                List<ItemInfo> nRt = iOffer.OfferActivated(inLst);
                if ((nRt != null) && (nRt.Count > 0)) {
                    AddOffer(iOffer, nRt);
                }
            }

        }

        /// <summary>
        /// Nullable so the column tag is read and cast only on the first access to
        /// TotalValueRecalcing.
        /// </summary>
        XtrColInformations? _tf;
        


        /// <summary>
        /// The totalvalue column's tag cast to XtrColInformations; the cast throws if that tag
        /// holds another type.
        /// </summary>
        XtrColInformations TotalValueRecalcing { 
            get{
                if (!_tf.HasValue)
                    _tf = (XtrColInformations)Tv.Cols["totalvalue"].Tag;
                return _tf.Value;
            
            }
        }

        /// <summary>
        /// First places each offer item in an empty grid row, then tags every triggering row that
        /// has a grid row with this offer and its related rows.
        /// </summary>
        void AddOffer(OfferCardClass Ofr, List<ItemInfo> nRt) {
            for (int i = 0; i < Ofr.OfferItems.Count; i++) {
                // ItemInfo is a struct, so iInx is a copy; the row set on it reaches the card only
                // through the write-back further down.
                ItemInfo iInx=Ofr.OfferItems[i];
                RowSaveInfo InRw;
                // Returns the first row with an empty product, or the first of ten new rows.
                int j = GetEmptyRow();
                iGRow RwTrg = Tv.Rows[j];

                if (RwTrg.Tag is RowSaveInfo)
                    InRw = (RowSaveInfo)RwTrg.Tag;
                
                else
                    InRw = new RowSaveInfo();

                Tv["product_id", j] = iInx.ItemID;
                Tv["quantity", j] = iInx.Quantity;
                Tv["totalvalue", j] = iInx.TotalValue;
                // Marks the row so GetGridItems and RecheakOffers treat it as an offer row, not a
                // purchased item.
                InRw.IsOffer = true;
                RwTrg.Tag = InRw;
                iInx.MyRow = RwTrg;
                // Stores the updated copy back so the card remembers which grid row holds this
                // offer item.
                Ofr.OfferItems[i] = iInx;
                // Recomputes the row from the totalvalue column's settings after quantity and
                // total were written.
                XtrGridTools.RecalcRow(j, TotalValueRecalcing, Tv);

            }

            // Rows tagged here get OfferOfCurrentRow set, which excludes them from later
            // GetGridItems calls, so the same purchase cannot trigger the offer again.
            for (int i = 0; i < nRt.Count;i++ ) {
                RowSaveInfo InRw = null;
                // Entries without a grid row, such as offer items added in the ForceTogether
                // branch of OfferActivated, are skipped.
                if (nRt[i].MyRow == null) continue;
                if (nRt[i].MyRow.Tag is RowSaveInfo)
                    InRw = (RowSaveInfo)nRt[i].MyRow.Tag;
                else
                    InRw = new RowSaveInfo();

                InRw.OfferOfCurrentRow = Ofr;
                InRw.SetRelatedRowsInOffer(nRt);
                nRt[i].MyRow.Tag = InRw;
            }
            
        }

        /// <summary>
        /// A row counts as empty when its product_id cell has no text.
        /// </summary>
        int GetEmptyRow() {
            int i = 0;
            for ( i = 0; i < Tv.Rows.Count; i++) {
                if (SpFun.NoText(Tv["product_id", i]))
                    return i;
            }
            // When no row is free, i equals the old row count after the loop, so the returned
            // index is the first of the ten appended rows.
            Tv.Rows.Count += 10;
            Tv.RefreshGrid();
            return i;
        }

        /// <summary>
        /// Turns each ordinary grid row into an ItemInfo that carries its product, quantity, a
        /// value and its own iGRow.
        /// </summary>
        List<ItemInfo> GetGridItems() {
            List<ItemInfo> InLst = new List<ItemInfo>();
            for (int i = 0; i < Tv.Rows.Count; i++) {
                // Rows filled by an offer, or already used to trigger one, are left out.
                bool TakeIt = true;
                if (Tv.Rows[i].Tag is RowSaveInfo) {
                    RowSaveInfo RwSvInfo=(RowSaveInfo)Tv.Rows[i].Tag;
                    if(RwSvInfo.IsOffer || (RwSvInfo.OfferOfCurrentRow!=null)) TakeIt=false;

                }
                if (TakeIt) {
                    // The value passed is unitvalue + gifts_val − discvalue; for example, 10 + 2 −
                    // 3 gives 9.
                    ItemInfo InInfo = new ItemInfo(
                        SpFun.CString(Tv["product_id", i])
                        , SpFun.CNumber(Tv["quantity", i])
                        , SpFun.CNumber(Tv["unitvalue", i])
                        + SpFun.CNumber(Tv["gifts_val", i])
                        - SpFun.CNumber(Tv["discvalue", i])
                        , Tv.Rows[i]);
                    // Blank rows, and rows whose quantity or value is zero or negative, never
                    // reach the offer checks.
                    if (!SpFun.NoText(InInfo.ItemID) && InInfo.Quantity > 0 && InInfo.TotalValue > 0)
                        InLst.Add(InInfo);
                }
            }
            return InLst;
        }

        /// <summary>
        /// Builds one card per offer header row, giving each card the item rows whose off_item_id
        /// equals the header's off_id.
        /// </summary>
        public void PrepareMe() {

            TBReader I_Rd = SpFun.GetTBReader("select * from sales_offers where off_deleted=0", DataAccessingType.DataBase);



            // The whole items table is read once, and each offer filters it with GetTable instead
            // of issuing a new database query.
            TBReader IT_Rd = SpFun.GetTBReader("select * from sales_offers_tables", DataAccessingType.DataBase);
            while (I_Rd.Read()) {
                OfferCardClass OrdCrd = new OfferCardClass();
                OrdCrd.PrepareMe(I_Rd, IT_Rd.GetTable("select * from sales_offers_items where off_item_id=" + I_Rd.GetString("off_id")), SpFun.GetTable("SELECT gro_iden,gro_code, siof_exact_quantity as siif_quantity, sagi_itemvalue AS siif_totalvalue FROM  sales_agreement_group where 1=2", DataAccessingType.Direct));

                Add(OrdCrd);


            }

            // The grid handler is attached only when the form is shown.
            Frm.Shown += new EventHandler(Frm_Shown);
        }

        /// <summary>
        /// From here on, every cell edit that passes CollAffectOperations re-runs RecheakOffers.
        /// </summary>
        void Frm_Shown(object sender, EventArgs e) {
            Tv.AfterCellValueChanged += new Dalratra.Controls.EnterDataXtra.RelatedClasses.CellEventHandler(Tv_AfterCellValueChanged);
        }

    }

    /// <summary>
    /// One offer: BillItems are the purchases that trigger it, and OfferItems are what it adds to
    /// the bill.
    /// </summary>
    public class OfferCardClass {
        public List<ItemInfo> OfferItems;
        public List<ItemInfo> BillItems;
        public bool CheckItems;
        public bool ForceTogether;
        public string CardName;
        public int OfferType;
        public double OfferValue;
        public DateTime? DateStart;
        public DateTime? DateEnd;
        public DateTime? TimeStart;
        public DateTime? TimeEnd;

        /// <summary>
        /// Merges entries with the same ItemID, keeping the source entries in RelatedInfos.
        /// Example: A 2/10 and A 3/15 become A 5/25, with both originals related.
        /// </summary>
        List<ItemInfo> ItemsTotals(List<ItemInfo> Lst) {
            List<ItemInfo> NewLst = new List<ItemInfo>();
            bool FoundIt = false;
            foreach (ItemInfo IM in Lst) {
                FoundIt = false;
                for (int i = 0; i < NewLst.Count; i++) {
                    // Merged entries get a null MyRow; the grid rows stay reachable only through
                    // RelatedInfos.
                    if (SpFun.IsEqualString(IM.ItemID, NewLst[i].ItemID)) {
                        ItemInfo IncrIt = new ItemInfo(NewLst[i].ItemID
                            , NewLst[i].Quantity + IM.Quantity
                            , NewLst[i].TotalValue + IM.TotalValue
                            , null);
                        IncrIt.RelatedInfos = NewLst[i].RelatedInfos;
                        if(IncrIt.RelatedInfos==null)IncrIt.RelatedInfos=new List<ItemInfo>();
                        IncrIt.RelatedInfos.Add(IM);
                        NewLst[i] = IncrIt;
                        FoundIt = true;
                        break;
                    }
                }
                if (!FoundIt) {
                    ItemInfo _i=(new ItemInfo(IM.ItemID, IM.Quantity, IM.TotalValue, null)) ;                    
                    _i.RelatedInfos=new List<ItemInfo>();
                    _i.RelatedInfos.Add(IM);
                    NewLst.Add(_i);
                }
            }
            return NewLst;
        }

        /// <summary>
        /// Doubles single quotes so the text can sit inside a quoted SQL literal; null passes
        /// through unchanged.
        /// </summary>
        static string SqlText(string s) {
            return s == null ? s : s.Replace("'", "''");
        }

        /// <summary>
        /// Collects list entries whose product belongs to group Im until both the quantity and the
        /// value of Im are reached; returns null otherwise.
        /// </summary>
        public List<ItemInfo> IsOfferGroup(ItemInfo Im, List<ItemInfo> nLst) {
            List<ItemInfo> MyNewLst = new List<ItemInfo>();
            double _q = 0d;
            double _t = 0d;
            foreach (ItemInfo iOf in nLst) {
                // One database query per candidate entry decides group membership.
                if (SpFun.GetBoolean("select count(*) from item_group_relation where rec_itemgroup='" + SqlText(iOf.ItemID) + "' and CONTAINS('item_groups','" + SqlText(Im.ItemID) + "')", DataAccessingType.DataBase)) {
                    _q += iOf.Quantity;
                    _t += iOf.TotalValue;
                    MyNewLst.Add(iOf);
                    // Example: for a group needing 5/50, entries 3/30 and then 2/25 reach 5/55 and
                    // stop the scan with both entries kept.
                    if (_q >= Im.Quantity && _t >= Im.TotalValue) {
                        break;
                    }
                }
            }
            // A partial match is discarded, so the caller gets either enough items or null.
            if (MyNewLst.Count > 0 && _q >= Im.Quantity && _t >= Im.TotalValue) {
                return MyNewLst;
            }
            else
                return null;

        }


        /// <summary>
        /// Returns the grid items that trigger this offer, an empty list when nothing matches, or
        /// null when the offer has no BillItems or a required item is missing.
        /// </summary>
        public List<ItemInfo> OfferActivated(List<ItemInfo> nLst) {

            // An offer with no trigger items can never activate.
            if (BillItems.Count == 0)
                return null;

            // Works on per-product totals, so several rows of one product can together reach a
            // threshold.
            List<ItemInfo> myLst = ItemsTotals(nLst);

            List<ItemInfo> EfItms = new List<ItemInfo>();


            // Every BillItem must be satisfied, and the first failure cancels the whole offer.
            if (ForceTogether) {
                foreach (ItemInfo iBil in BillItems) {
                    // Group requirements add their matched product totals to the result.
                    if (iBil.IsGroup) {
                        List<ItemInfo> myItmInf = IsOfferGroup(iBil, myLst);
                        if (myItmInf == null) return null;

                        foreach (ItemInfo iGm in myItmInf) {
                            EfItms.Add(iGm);
                        }
                    }

                    else {
                        // A single product requirement is only checked here, not added to the
                        // result.
                        if (!ItemInOffer(iBil, myLst, false).HasValue) return null;
                    }
                }
                // Non-group OfferItems are added to the result as well.
                foreach (ItemInfo iOf in OfferItems) {
                    if (!iOf.IsGroup)
                        EfItms.Add(iOf);
                }
            }
            else {

                // Otherwise one product total is enough: the first that meets any BillItem's
                // thresholds supplies the result.
                foreach (ItemInfo iBil in myLst) {
                    if (ItemInOffer(iBil, BillItems, true).HasValue) {
                        // The original grid rows behind a merged total are returned, because those
                        // carry MyRow.
                        if(iBil.RelatedInfos!=null && iBil.RelatedInfos.Count>0){
                            foreach (ItemInfo RelInfo in iBil.RelatedInfos)
                                EfItms.Add(RelInfo);
                        }
                        else
                            EfItms.Add(iBil);
                        // Stops after the first matching product, so at most one product triggers
                        // the offer per check.
                        break;

                    }


                  
                }
            }

            return EfItms;

        }

        /// <summary>
        /// IsG chooses the comparison direction: true finds a list entry whose requirement Im
        /// meets, and false finds a list entry that meets Im's requirement.
        /// </summary>
        ItemInfo? ItemInOffer(ItemInfo Im, List<ItemInfo> nLst, bool IsG) {



            foreach (ItemInfo iBil in nLst) {
                // For example, a requirement of 3/30 in nLst matches Im with 5/50.
                if (IsG) {
                    if (SpFun.IsEqualString(iBil.ItemID, Im.ItemID) && iBil.Quantity <= Im.Quantity && iBil.TotalValue <= Im.TotalValue)
                        return iBil;
                }
                else {
                    // For example, a grid total of 5/50 in nLst matches a requirement Im of 3/30.
                    if (SpFun.IsEqualString(iBil.ItemID, Im.ItemID) && iBil.Quantity >= Im.Quantity && iBil.TotalValue >= Im.TotalValue)
                        return iBil;
                }
            }
            return null;

        }

        public OfferCardClass() {

            OfferItems = null;
            BillItems = null;
            OfferItems = new List<ItemInfo>();
            BillItems = new List<ItemInfo>();
        }


        /// <summary>
        /// Fills the card from the header reader HRd, the item rows DRd and the group rows GrpRd.
        /// </summary>
        public void PrepareMe(TBReader HRd, DataTable DRd, DataTable GrpRd) {

            CardName = HRd.GetString("off_name");
            OfferType = HRd.GetInt("off_type");
            OfferValue = HRd.GetDouble("off_val");
            // A value above zero sets CheckItems, and exactly 2 also sets ForceTogether.
            CheckItems = HRd.GetInt("off_select_products") > 0;
            ForceTogether = HRd.GetInt("off_select_products") == 2;
            // A date field that is not a DateTime, such as a database null, leaves its property
            // null.
            if (HRd["off_date"] is DateTime) DateStart = (DateTime)HRd["off_date"];
            if (HRd["off_enddate"] is DateTime) DateEnd = (DateTime)HRd["off_enddate"];
            if (HRd["off_time"] is DateTime) TimeStart = (DateTime)HRd["off_time"];
            if (HRd["off_endtime"] is DateTime) TimeEnd = (DateTime)HRd["off_endtime"];

            // Each group row becomes a BillItem flagged with IsGroup.
            foreach (DataRow iRw in GrpRd.Rows) {
                ItemInfo inIt = new ItemInfo(
                    SpFun.CString(iRw["gro_iden"]),
                    SpFun.CNumber(iRw["quantity"]),
                    SpFun.CNumber(iRw["siif_totalvalue"]), null, true);
                BillItems.Add(inIt);

            }

            foreach (DataRow iRw in DRd.Rows) {
                ItemInfo inIt = new ItemInfo(
                    SpFun.CString(iRw["off_item"]),
                    SpFun.CNumber(iRw["quantity"]),
                    SpFun.CNumber(iRw["siif_totalvalue"]), null);
                // off_list 1 adds the item to OfferItems and 0 adds it to BillItems; any other
                // value is ignored.
                switch (SpFun.CInt(iRw["off_list"])) {
                    case 1:
                        OfferItems.Add(inIt);
                        break;
                    case 0:
                        BillItems.Add(inIt);
                        break;
                }
            }
            // The reorder is done in place on the same list.
            BillItems=SortDesc(BillItems);
        }

        /// <summary>
        /// Swaps entries in place whenever the later entry has a larger quantity or a larger value
        /// than the current one; lists with fewer than two entries come back untouched.
        /// </summary>
        public List<ItemInfo> SortDesc(List<ItemInfo> Lst) {
            if (Lst.Count < 2) return Lst;
            ItemInfo Iftm;
            for (int i = 0; i < Lst.Count; i++) {
                for (int j = 1; j < Lst.Count; j++) {
                    if (Lst[j].Quantity > Lst[i].Quantity || Lst[j].TotalValue > Lst[i].TotalValue) {
                        Iftm = Lst[i];
                        Lst[i] = Lst[j];
                        Lst[j] = Iftm;
                    }
                }
            
            
            }
            return Lst;
                
        
        }
       
    }

    /// <summary>
    /// One product line or group requirement; as a struct it is copied on assignment, so list
    /// entries must be written back after changes.
    /// </summary>
    public struct ItemInfo {
        public string ItemID;
        public bool IsGroup;
        public double Quantity;
        public double TotalValue;
        /// <summary>
        /// The grid row the item came from or was placed in; null for merged totals and for offer
        /// definitions not yet placed.
        /// </summary>
        public iGRow MyRow;
        /// <summary>
        /// Set only by ItemsTotals, to the source entries behind a merged total.
        /// </summary>
        public List<ItemInfo> RelatedInfos;

        public ItemInfo(string _itemID, double _quantity, double _totalValue, iGRow _inRw) {
            MyRow = _inRw;
            ItemID = _itemID;
            Quantity = _quantity;
            TotalValue = _totalValue;
            IsGroup = false;
            RelatedInfos = null;
        
        }
        /// <summary>
        /// Same as the four-argument form, but it lets the caller flag the entry as a group
        /// requirement.
        /// </summary>
        public ItemInfo(string _itemID, double _quantity, double _totalValue, iGRow _inRw, bool _isGroup) {
            MyRow = _inRw;
            ItemID = _itemID;
            Quantity = _quantity;
            TotalValue = _totalValue;
            IsGroup = _isGroup;
            RelatedInfos = null;

        }



    }

    /// <summary>
    /// Holds one flag telling whether a bill row is in an offer.
    /// </summary>
    public struct OfferBillRowInfo {
        public bool InOffer;

        public OfferBillRowInfo(bool _inOffer) {
            InOffer = _inOffer;
        }
    
    }

    /// <summary>
    /// Factory methods for the other offer tools, plus a cached flag telling whether any offer is
    /// currently active.
    /// </summary>
    public static class OffersProperties {

        /// <summary>
        /// Builds the SpOffersTools variant from the grid, the form and the four search controls,
        /// and attaches the shared AfterCheckOffers handler.
        /// </summary>
        public static Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SpOffersTools CheckAndPrepareOffersSQL(XtrEnterDataGrid EGDetails, Dalratra.Forms.InheritsXtra.DataForm _frm, XtrSearchData _costCr, XtrSearchData _projectCr, XtrSearchData _branchCr, XtrSearchData _agentCr) {
            Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SpOffersTools cl = new Dalratra.Forms.DataEntry.Warehouses.RelatedTools.SpOffersTools(EGDetails, _frm, _costCr, _projectCr, _branchCr, _agentCr);
            cl.AfterCheckOffers += new EventHandler(Cl1_AfterCheckOffers);
            return cl;

        }

        /// <summary>
        /// Same as CheckAndPrepareOffersSQL but builds ToolsForOffers.
        /// </summary>
        public static ToolsForOffers CheckAndPrepareOffers(XtrEnterDataGrid EGDetails, DataForm _frm, XtrSearchData _costCr, XtrSearchData _projectCr, XtrSearchData _branchCr, XtrSearchData _agentCr) {
            ToolsForOffers cl = new ToolsForOffers(EGDetails, _frm, _costCr, _projectCr, _branchCr, _agentCr);
            cl.AfterCheckOffers += new EventHandler(Cl1_AfterCheckOffers);
            return cl;

        }

        static void Cl1_AfterCheckOffers(object sender, EventArgs e) {
            
        }
        
        /// <summary>
        /// GeneralProperties["useoffer"] caches the answer: 0 means not yet checked, a positive
        /// value is the count of active offers, and -1 means none.
        /// </summary>
        public static bool UseOffers {
            get {
                int _n = DatabaseProperties.GeneralProperties.GetInt("useoffer");
                // Active means not deleted, already started and with no end date or an end date
                // not yet passed.
                if (_n == 0) {
                    _n = SpFun.CInt(SpFun.GetNumber("select count(*) from sales_offers where off_deleted=0 and (off_enddate is null or off_enddate>=getdate()) and off_date<=getdate()", DataAccessingType.DataBase));
                    // Stores -1 when there are no active offers, so later reads skip the query and
                    // return false.
                    if (_n > 0) DatabaseProperties.GeneralProperties["useoffer"] = _n;
                    else DatabaseProperties.GeneralProperties["useoffer"] = -1;
                }
                return _n > 0;
            }
        }

    }

    /// <summary>
    /// One booking of a quantity and a value against a defined offer.
    /// </summary>
    public struct RelatedOffer {

        public DefinedOffer Offer;
        public string OfferID { get { return Offer.OfferID; } }
        public double Quantity;
        public double TotalValue;

        public RelatedOffer(DefinedOffer _relatedOffer, double _quantity, double _totalValue) {
            Offer = _relatedOffer;            
            Quantity = _quantity;
            TotalValue = _totalValue;
        }

        /// <summary>
        /// Copies the three fields into a new struct; Offer is assigned as it is, not cloned.
        /// </summary>
        public RelatedOffer Clone() {
            return new RelatedOffer() { Offer = Offer,Quantity=Quantity,TotalValue=TotalValue};
        
        }


    }

    /// <summary>
    /// One bill row's pricing, with the quantities booked to offers; Quantity and TotalValue give
    /// what is left after those bookings.
    /// </summary>
    public struct BillRowinfo {
        List<RelatedOffer> RelatedOffers;

        /// <summary>
        /// Sum of all booked quantities; zero when nothing is booked.
        /// </summary>
        public double QuantityInOffer {
            get {
                double _r = 0;
                if (RelatedOffers != null)
                    foreach (RelatedOffer iOf in RelatedOffers) _r += iOf.Quantity;
                return _r;
            }
        }

        public double DiscountedValue;
        public double FixedTotalPrice;
        public double TotalValueInOffer;

        /// <summary>
        /// A plain struct copy would share the RelatedOffers list, so Clone gives the copy its own
        /// list of cloned bookings.
        /// </summary>
        public BillRowinfo Clone() {
            BillRowinfo np = new BillRowinfo(RowIndex, ProductID, MainQuantity, Price, MainTotal, AgentID, AgentGroupID, CostCenterID, ProjectID,BranchID);
            np.DiscountedValue = DiscountedValue;
            np.FixedTotalPrice = FixedTotalPrice;
            if (RelatedOffers != null)
                foreach (RelatedOffer iord in RelatedOffers) {
                    if (np.RelatedOffers == null) np.RelatedOffers = new List<RelatedOffer>();
                    np.RelatedOffers.Add(iord.Clone());
                }
            return np;
        }

        /// <summary>
        /// Books Qty of this row to an offer, checked against the quantity not yet booked.
        /// </summary>
        public void BookToOffer(DefinedOffer ForOffer, double Qty) {
            string _myOffer=ForOffer.OfferID.ToLowerInvariant();
            // Example: MainQuantity 10 with 4 already booked leaves Quantity 6, so booking 7 only
            // shows a message and booking 5 is added.
            if (Qty > Quantity) {
                MessageBox.Show("المطلوب الحجز لقاعدة عرض لا يزيد عن الكميةالمبتاعة كيف كانت تحجز الكمية " + Quantity.ToString() + " من المنتج " + Qty.ToString());
            }
            else {
                // The list is created inside the struct, so the booking persists only when this is
                // called on the stored variable, not on a copy.
                if (RelatedOffers == null) RelatedOffers = new List<RelatedOffer>();
                RelatedOffers.Add(new
                    RelatedOffer(ForOffer, Qty, 0D));
            }


        }



        /// <summary>
        /// Starts with no bookings and with zero discount, fixed price and gifts.
        /// </summary>
        public BillRowinfo(int _rowIndex, string _productID, double _quantity,
                           double _price, double _total, string _agentID,
                           string _agentGroupID, string _costCeterID, string _project, string _branch) {
            RowIndex = _rowIndex;
            ProductID = _productID;
            MainQuantity = _quantity;
            Price = _price;
            MainTotal = _total;
            TotalValueInOffer = 0d;
            RelatedOffers = null;
            AgentID = _agentID;
            AgentGroupID = _agentGroupID;
            _itemGroup = "";
            CostCenterID = _costCeterID;
            ProjectID = _project;
            BranchID = _branch;
            DiscountedValue = 0d;
            FixedTotalPrice = 0d;
            Gifts = 0d;
        }


        public int RowIndex;
        public string ProductID;
        public string AgentID;
        public string AgentGroupID;
        public string CostCenterID;
        public string ProjectID;
        public string BranchID;
        string _itemGroup;

        /// <summary>
        /// Looks up the product's group with DatabaseValues.ItemGroup while the cached value is
        /// empty; an empty result is looked up again on the next read.
        /// </summary>
        public string GroupID {
            get {
                if (SpFun.NoText(_itemGroup))
                    _itemGroup = DatabaseValues.ItemGroup(ProductID);

                return _itemGroup;

            }
        }

        public double MainQuantity;
        public double Gifts;
        public double Price;
        public double MainTotal;

        /// <summary>
        /// Booked quantity times unit price; for example, 4 booked at price 5 gives 20.
        /// </summary>
        public double OfferTotalValue { get { return QuantityInOffer * Price; } }
        /// <summary>
        /// Continuing the example, a MainQuantity of 10 leaves 6, and a MainTotal of 50 gives a
        /// TotalValue of 30.
        /// </summary>
        public double Quantity { get { return MainQuantity - QuantityInOffer; } }
        public double TotalValue { get { return MainTotal - OfferTotalValue; } }

    
    }
}
