using System;
using System.Data;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// One offer loaded from its row, with its item and group entries, the filters an invoice line
    /// must pass, and the quantities booked against it.
    /// </summary>
    public class DefinedOffer
    {

        ListIDCollection CostID;
        ListIDCollection ProjectID;
        ListIDCollection BranchID;
        ListIDCollection AgentGroupID;
        ListIDCollection AgentID;

        public bool UseGiftsCol;
        /// <summary>
        /// قائمة أصناف العرض
        /// </summary>
        public OfferRelatedInfoCollection BillItems;
        /// <summary>
        /// قائمة أصناف العرض
        /// </summary>
        public OfferRelatedInfoCollection OfferItems;

        /// <summary>
        /// قائمة الهدايا العينية عندما يرتبط الحسم بصنف الفاتورة
        /// </summary>
        public OfferRelatedInfoCollection OfferGiftsOnItems;

        DataRow MyRow;

        public AgentOptions AgenInfos;

        /// <summary>
        /// المفتاح الرئيسي في جدول العروض - كود العرض
        /// </summary>
        public string OfferID
        {
            get { return SpFun.CString(MyRow["OfferID"]); }
        }

        public void AddGift(OfferRelatedInfo _gift)
        {
            // The gift list is created on first use, so it stays null for offers without gifts.
            if (OfferGiftsOnItems == null) OfferGiftsOnItems = new OfferRelatedInfoCollection();

            OfferGiftsOnItems.Add(_gift);
        }

        public void Clear()
        {
            // Clears gifts only; booked quantities are reset by ClearBooked.
            if (OfferGiftsOnItems != null)
                OfferGiftsOnItems.Clear();
        }


        /// <summary>
        /// نوع العرض
        /// </summary>
        public OfferType OfferType
        {
            get { return (OfferType)SpFun.CInt(MyRow["OfferType"]); }
        }

        /// <summary>
        /// شرط العرض
        /// ALL THEM يعني الكل
        /// ANY OF يعني أي منها 
        /// </summary>
        public OfferCondition OfferItemsCondition
        {
            get { return (OfferCondition)SpFun.CInt(MyRow["Condition"]); }
        }

        /// <summary>
        /// قيمة حسم العرض
        /// </summary>
        public double OfferDiscount
        {
            // Stored as a percentage, so 15 becomes 0.15.
            get { return SpFun.CNumber(MyRow["Discount"]) / 100; }
        }

        /// <summary>
        /// الكمية المتبقية من أصناف العرض في الفاتورة التي بديت بالنسبة لنفس المغلب.. كما يمكن تحديد ليتم اعتبارها للفواتير التالية أو لا
        /// </summary>
        public double GetRestQuantity(BillRowinfo BInf, bool CloseRest)
        {
            double Rst = 0;
            switch (OfferItemsCondition)
            {
                // AnyOfThem adds the remainder of every entry that matches the line, either by
                // group membership or by exact item ID, so a line matching two entries counts
                // twice. With CloseRest set, BookToOffer is called with the whole line quantity
                // once for each matching entry.
                case OfferCondition.AnyOfThem:
                    foreach (OfferRelatedInfo Rij in BillItems)
                    {
                        if (Rij.CardType == ICardType.ItemsGroups)
                        {
                            if (DatabaseValues.CardRelatedToMainCard(ICardType.Items, BInf.ProductID, Rij.CardID))
                            {
                                Rst += Rij.Quantity;
                                if (CloseRest && BInf.Quantity > 0)
                                    BInf.BookToOffer(this, BInf.Quantity);
                            }
                        }
                        else if (SpFun.IsEqualString(Rij.CardID, BInf.ProductID))
                        {
                            Rst += Rij.Quantity;

                            if (CloseRest && BInf.Quantity > 0)
                                BInf.BookToOffer(this, BInf.Quantity);

                        }
                    }
                    break;

                // Other conditions ignore the line and CloseRest and return the offer-wide
                // remainder.
                default:
                    return RestQuantity;
            }

            return Rst;
        }



        /// <summary>
        /// الكمية التي يمكن حجزها بالنسبة لهذا الصنف
        /// الحجوزات المعتمدة
        /// </summary>
        public double GetOfferQuantity(BillRowinfo BInf)
        {
            double Rst = 0;
            switch (OfferItemsCondition)
            {
                // Group matches add the entry's OfferQuantity as it is; exact item matches
                // multiply it by UnitFactor.
                case OfferCondition.AnyOfThem:
                    foreach (OfferRelatedInfo Rij in BillItems)
                    {
                        if (Rij.CardType == ICardType.ItemsGroups)
                        {
                            if (DatabaseValues.CardRelatedToMainCard(ICardType.Items, BInf.ProductID, Rij.CardID))
                                Rst += Rij.OfferQuantity;
                        }
                        else if (SpFun.IsEqualString(Rij.CardID, BInf.ProductID))
                            Rst += Rij.OfferQuantity * Rij.UnitFactor;
                    }
                    break;

                // Other conditions return the offer-wide bookable total, not a figure for this
                // line.
                default:
                    return OfferQuantity;
            }

            return Rst;
        }

        /// <summary>
        /// الكمية المتبقية من المطلوب في هذا العرض
        /// مرتبطة بالتطابق في عدد الأصناف
        /// </summary>
        public double RestQuantity
        {
            get
            {
                double Rst = 0;
                switch (OfferItemsCondition)
                {
                    // Under AllItemsShouldbeTogether the remainders are added, so 5, 3 and 8 give
                    // 16.
                    case OfferCondition.AllItemsShouldbeTogether:
                        foreach (OfferRelatedInfo Rij in BillItems)
                        {
                            Rst += Rij.Quantity;
                        }
                        break;

                    default:
                        foreach (OfferRelatedInfo Rij in BillItems)
                        {
                            // Every entry must still be covered. Any exhausted entry makes the
                            // whole offer 0; otherwise the smallest remainder wins. For example,
                            // remainders 5, 3 and 8 give 3, and 5, 0 and 8 give 0. The Rst == 0
                            // test lets the first entry set the starting value.
                            if (Rij.Quantity == 0)
                                return 0;
                            else if (Rij.Quantity < Rst || Rst == 0)
                                Rst = Rij.Quantity;
                        }
                        break;
                }

                return Rst;
            }
        }
        /// <summary>
        /// الكمية التي يمكن حجزها من هذا العرض
        /// </summary>
        public double OfferQuantity
        {
            get
            {
                double Rst = 0;
                switch (OfferItemsCondition)
                {
                    case OfferCondition.AllItemsShouldbeTogether:
                        foreach (OfferRelatedInfo Rij in BillItems)
                        {
                            Rst += Rij.OfferQuantity;
                        }
                        break;

                    // Only AllItemsShouldbeTogether has a bookable total; every other condition
                    // reports 0.
                    default:
                        return 0;
                }

                return Rst;
            }
        }


        /// <summary>
        /// قيمة العرض
        /// </summary>
        public double OfferValue
        {
            get { return SpFun.CNumber(MyRow["OfferValue"]); }
        }

        /// <summary>
        /// حجز العرض من صنف الفاتورة
        /// العائد: قيمة الكمية المحجوزة
        /// استنفاذ الكمية مرتبط بالموافقة على فتح بديل
        /// </summary>
        /// <param name="RwIndex"></param>
        /// <param name="Ix"></param>
        /// <param name="Qty"></param>
        /// <returns></returns>
        public double BookFromQuantity(int RwIndex, int Ix, double Qty)
        {
            //
            //  الكمية الأريد حجزها
            //  الكمية المتبقية في العرض من هذا الصنف
            //  احجز الأصغر
            //
            double Rst = 0;
            // Books the smaller of the request and what the entry still has, so asking for 10 with
            // 4 left books and returns 4. Ix must be a valid BillItems index, or the indexer
            // throws ArgumentOutOfRangeException.
            double Max = BillItems[Ix].Quantity;
            if (Qty <= Max) Rst = Qty;
            else Rst = Max;

            // The indexer returns a struct copy, but the copy shares the stored entry's booking
            // list, so the booking still lands on the stored entry.
            BillItems[Ix].BookQuantity(RwIndex, Rst);

            return Rst;
        }

        public void ClearBooked()
        {
            foreach (OfferRelatedInfo BillItem in BillItems)
                BillItem.ClearBooked();
        }

        public DefinedOffer(TBReader Rd)
        {
            UseGiftsCol = false;

            MyRow = null;
            AgenInfos = null;

            // MyRow must be set before the Offers_Items queries below, because OfferID reads it;
            // with MyRow still null those queries would throw NullReferenceException.
            MyRow = Rd.CurrentRow;

            // Each list is built only when its column has text; a null list makes the matching
            // check below accept every value.
            if (!SpFun.NoText(Rd["CostIDs"])) CostID = new ListIDCollection(Rd.GetString("CostIDs"), ICardType.CostCenters);
            if (!SpFun.NoText(Rd["ProjectIDs"])) ProjectID = new ListIDCollection(Rd.GetString("ProjectIDs"), ICardType.Projects);
            if (!SpFun.NoText(Rd["BranchIDs"])) BranchID = new ListIDCollection(Rd.GetString("BranchIDs"), ICardType.Branches);
            if (!SpFun.NoText(Rd["AgentGroupIDs"])) AgentGroupID = new ListIDCollection(Rd.GetString("AgentGroupIDs"), ICardType.AgentsGroups);
            if (!SpFun.NoText(Rd["AgentIDs"])) AgentID = new ListIDCollection(Rd.GetString("AgentIDs"), ICardType.AllAgents);

            AgenInfos = new AgentOptions(Rd.GetString("UseOrder"), Rd.GetString("HistoryForm"), Rd.GetString("HistoryMethod"),
               Rd.GetString("AgentGroupIDs"), Rd.GetString("InsertForm"), Rd.GetString("InsertMethod"),
               "", "", "", "");

            BillItems = new OfferRelatedInfoCollection();
            UseGiftsCol = Rd.GetBoolean("UseGiftsCol"); ;

            // Rows are read in ID order so an entry's index stays the same between loads;
            // BookFromQuantity addresses entries by that index. An empty CardType column marks a
            // single item, any value marks an item group, and the entry total is always 0.
            TBReader Rdr = SpFun.GetTBReader("Select * from Offers_Items Where [OfferID] = " + SpFun.CInt(OfferID) + " Order By ID", DataAccessingType.Reader);
            //
            //OfferItem
            //
            while (Rdr.Read())
            {
                BillItems.AddItem(
                  null,
                  null,
                SpFun.CString(Rdr.IsNull("CardType", "CardID")),
                SpFun.NoText(Rdr["CardType"]) ? ICardType.Items : ICardType.ItemsGroups, //الحجز من الأصناف أو مجموعات الأصناف
                Rdr.GetInt("Unit"),
                0, //Total IS NOT IMPORTED
                Rdr.GetDouble("Quantity"),
                Rdr.GetDouble("TransQuantity"),
               (ExtraQuantityRule)SpFun.CInt(Rdr["ExtraQuantityRule"]),
               Rdr.GetDouble("GiftValue"));
            }

            OfferItems = new OfferRelatedInfoCollection();
            //
            //الحسم بالنسبة للأصناف المرتبطة
            // 
            Rdr = SpFun.GetTBReader("Select * from Offers_Items Where [OfferID] = " + SpFun.CInt(OfferID) + " Order By ID", DataAccessingType.Reader);

            while (Rdr.Read())
            {
                OfferRelatedInfo NwInf = OfferItems.AddItem(
                SpFun.CString(Rdr.IsNull("CardType", "CardID")),
                SpFun.NoText(Rdr["CardType"]) ? ICardType.Items : ICardType.ItemsGroups, //الحجز من الأصناف أو مجموعات الأصناف
                Rdr.GetInt("Unit"),
                0, //Total IS NOT IMPORTED
                Rdr.GetDouble("Quantity"));
            }
        }

        /// <summary>
        /// إظهار قيمة المحتوى في المنطقة بالعملات الفعلية لفرض الموافقة أو الرفض على العرض
        /// بالنسبة للعرض المرتبط بالفاتورة كلها
        /// </summary>
        public void ResitOfferValues()
        {
            // Clearing every entry's bookings returns each remainder to its full offer quantity.
            if (BillItems == null) return;

            for (int i = 0; i < BillItems.Count; i++)
                BillItems[i].ResitCalculatedValues();
        }

        public int ProductInOfferBill(string Im, string _agent, string _costCenter, string _project, string _branch)
        {
            // Checks run in order: agent, cost centre, project, branch, then agent options. The
            // first rejection returns -1; otherwise the item's match index is returned.
            if (AgentAccepted(_agent) == false)
                return -1;
            else if (CostCenterAccepted(_costCenter) == false)
                return -1;
            else if (ProjectAccepted(_project) == false)
                return -1;
            else if (BranchAccepted(_branch) == false)
                return -1;
            else
            {
                if (AgenInfos != null)
                {
                    if (!AgenInfos.Contains(new AgentOptions(_agent)))
                        return -1;
                }

                return ItemAccepted(Im);
            }

        }

        /// <summary>
        /// هل يقبل العرض هذا الصنف
        /// </summary>
        /// <param name="CardID"></param>
        /// <returns></returns>
        public int ItemAccepted(string CardID)
        {
            //
            //  Karar : هل الصنف موجود في قائمة أصناف العرض
            //
            if (BillItems == null)
                return -1;
            else
            {
                //
                //  أولاً بحث في قائمة الأصناف
                //  إذا كان الصنف غير موجود أبحث عن مجموعه في قائمة مجموعات الأصناف
                //
                int Ix = BillItems.FindIndex(CardID, ICardType.Items);
                // With no exact item entry, look up the item's group and take the first group
                // entry related to it.
                if (Ix < 0)
                {
                    string SGroup = DatabaseValues.ItemGroup(CardID);

                    System.Collections.Generic.List<OfferRelatedInfo> Grp = BillItems.GetTypeList(ICardType.ItemsGroups);
                    for (int i = 0; i < Grp.Count; i++)
                    {
                        OfferRelatedInfo Inf = Grp[i];

                        if (DatabaseValues.CardRelatedToMainCard(ICardType.ItemsGroups, SGroup, Inf.CardID))
                        {
                            Ix = BillItems.FindIndex(Inf.CardID, ICardType.ItemsGroups);
                            break;
                        }
                    }
                }


                // -1 when neither an item entry nor a group entry matches.
                return Ix;
            }
        }
        /// <summary>
        /// check if the source match the criteria
        /// </summary>
        /// <returns></returns>
        public bool CostCenterAccepted(string CardID)
        {
            //
            //الشروط المحددة لمراكز الكلفة
            //
            if (CostID == null || CostID.Count == 0) return true; else return CostID.CardAccepted(CardID);
        }

        /// <summary>
        /// check if the source match the criteria
        /// </summary>
        /// <returns></returns>
        public bool ProjectAccepted(string CardID)
        {
            //
            //الشروط المحددة للمشاريع
            //
            if (ProjectID == null || ProjectID.Count == 0) return true; else return ProjectID.CardAccepted(CardID);
        }

        /// <summary>
        /// check if the source match the criteria
        /// </summary>
        /// <returns></returns>
        public bool BranchAccepted(string CardID)
        {
            //
            //الشروط المحددة للفروع
            //
            if (BranchID == null || BranchID.Count == 0) return true; else return BranchID.CardAccepted(CardID);
        }

        /// <summary>
        /// check if the source match the criteria
        /// </summary>
        /// <returns></returns>
        public bool AgentAccepted(string CardID)
        {
            // The agent list takes precedence. The group list is consulted only when the agent
            // list is null or empty, and when both are empty everyone is accepted.
            if (AgentID != null && AgentID.Count > 0) return AgentID.CardAccepted(CardID);
            else if (AgentGroupID != null && AgentGroupID.Count > 0) return AgentGroupID.CardAccepted(CardID);
            else return true;
        }

    }
}
