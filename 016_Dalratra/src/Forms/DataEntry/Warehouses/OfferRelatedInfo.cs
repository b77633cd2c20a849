/*
 * Describes one item or item group tied to an offer and keeps a collection of such entries. Each
 * entry converts its offered quantity to base units with the unit factor at construction. It then
 * records bookings as (row index, quantity) pairs, so the remaining Quantity is the offered amount
 * minus everything booked. The collection's AddItem overloads lower-case card IDs, and both
 * FindIndex overloads lower-case their argument before comparing, so lookups ignore case.
 */
using System.Collections.Generic;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>
    /// تقدم هذه البنية معلومات عن صنف مرتبط بحسم ما
    /// </summary>
    public struct OfferRelatedInfo
    {
        public ExtraQuantityRule ExtraQuantityRule;


        /// <summary>
        /// صنف أو مجموعة أصناف
        /// </summary>
        public string CardID;
        /// <summary>
        /// الوحدة المستعملة
        /// </summary>
        public int Unit;

        /// <summary>
        /// إن كان الحسم مرتبطاً بقيمة فاتورة فإن
        /// السطر المصدر
        /// </summary>
        public BillRowinfo? SourceRow;

        /// <summary>
        /// صنف .. مجموعة أصناف
        /// </summary>
        public ICardType CardType;

        public double Gifts; //هدايا عينية مرتبطة بهذا الصنف

        /// <summary>
        /// قيمة المبيع من الصنف
        /// </summary>
        public double TotalValue;
        /// <summary>
        /// سعر الوحدة
        /// </summary>
        public double PriceValue;

        /// <summary>
        /// مبيعات
        /// </summary>
        public DefinedOffer ByOffer;

        /// <summary>
        /// الأرقام المحجوزة - هل يحتاج لهذا باعتبار أن الصنف لا يتكرر
        /// </summary>
        List<IntAndDouble> BookedQuantities;


        /// <summary>
        /// Sums the quantity of every booking entry, and an empty list gives 0.
        /// </summary>
        public double BookedQuantity
        {
            get
            {
                double Rst = 0;
                foreach (IntAndDouble Inf in BookedQuantities)
                {
                    Rst += Inf.Value;
                }
                return Rst;
            }
        }

        public void ClearBooked()
        {
            if (BookedQuantities != null)
                BookedQuantities.Clear();
        }

        /// <summary>
        /// الكميات المتبقية في هذا العرض بعد الحجز
        /// </summary>
        public double Quantity
        {
            // Remaining quantity in base units. For example, 2 boxes at factor 12 give 24, and
            // bookings of 5 and 7 leave 12.
            get { return _offerQuantity - BookedQuantity; }
        }

        double _fctr;
        /// <summary>
        /// عامل تحويل الوحدة
        /// </summary>
        public double UnitFactor
        {
            get
            {
                // A zero factor means not yet known. A unit of 1 or less is taken as factor 1
                // without a database lookup, and any other unit is looked up and cached.
                if (_fctr == 0)
                {
                    if (Unit > 1)
                        _fctr = DatabaseValues.ItemUnitVactor(CardID, (byte)Unit);
                    else
                        _fctr = 1;
                }
                return _fctr;
            }
        }

        double _offerQuantity;
        /// <summary>
        /// الكمية في العرض
        /// </summary>
        public double OfferQuantity
        {
            get { return _offerQuantity; }
        }

        public void ResitCalculatedValues()
        {
            BookedQuantities.Clear();
        }

        /// <summary>
        /// Each call appends a separate entry, so two bookings for the same row index are summed by
        /// BookedQuantity, not merged.
        /// </summary>
        public void BookQuantity(int RowIndex, double Quantity)
        {
            BookedQuantities.Add(new IntAndDouble(RowIndex, Quantity));
        }

        public OfferRelatedInfo(
            ExtraQuantityRule _extraQuantityRule,
            BillRowinfo? _sourceRow,
            DefinedOffer _byOffer,
            string _cardID,
            ICardType _cardType,
            int _unt,
            double _totalValue,
            double _quantity,
            double _priceValue)
        {
            // The factor is looked up for every unit here, including unit 1, so the getter's own
            // lookup only runs when this returns 0 or on a default-constructed value.
            _fctr = DatabaseValues.ItemUnitVactor(_cardID, (byte)_unt);

            SourceRow = _sourceRow;

            // Stores the offer quantity in base units. For example, 3 units at factor 6 store 18.
            _offerQuantity = _quantity * _fctr;

            CardID = _cardID;
            Unit = _unt;
            CardType = _cardType;
            TotalValue = _totalValue;
            Gifts = 0;
            ByOffer = _byOffer;

            ExtraQuantityRule = _extraQuantityRule;

            // Each constructed entry gets its own booking list, which BookQuantity, ClearBooked
            // and ResitCalculatedValues all act on.
            BookedQuantities = new List<IntAndDouble>();

            PriceValue = _priceValue;
        }
    }

    public class OfferRelatedInfoCollection : List<OfferRelatedInfo>
    {
        public OfferRelatedInfo AddItem(
             string _cardID,
            ICardType _cardType,
            int _unit,
            double _totalValue,
            double _quantity)
        {
            // This shorter overload has no source row and no owning offer, a price of 0 and the
            // CheckConditionAll rule. It returns the stored copy.
            OfferRelatedInfo NI = new OfferRelatedInfo
           (
               ExtraQuantityRule.CheckConditionAll,
               null,
               null,
               _cardID.ToLowerInvariant(),
                _cardType,
                _unit,
                _totalValue,
                _quantity,
                0
           );

            Add(NI);

            return NI;
        }


        public void AddItem(
            BillRowinfo? _rwInf,
            DefinedOffer _byOffer,
            string _cardID,
            ICardType _cardType,
            int _unit,
            double _totalValue,
            double _quantity,
            double _gifts,
             ExtraQuantityRule _extraQuantityRule,
            double _priceValue)
        {

            OfferRelatedInfo NI = new OfferRelatedInfo(
                _extraQuantityRule,
                _rwInf,
                _byOffer,
               _cardID.ToLowerInvariant(),
                _cardType,
                _unit,
                _totalValue,
                _quantity,
                _priceValue);
            // Gifts is set after construction because the constructor always zeroes it.
            NI.Gifts = _gifts;
            Add(NI);

        }

        public bool CardExists(string _cid, ICardType _tp)
        {
            return FindIndex(_cid, _tp) > -1;
        }

        /// <summary>
        /// Matches on both ID and type, so the same ID listed once as an item and once as a group
        /// is found separately. The first match in list order wins.
        /// </summary>
        public int FindIndex(string _cid, ICardType _tp)
        {
            _cid = _cid.ToLowerInvariant();

            for (int i = 0; i < this.Count; i++)
            {
                if (_cid == this[i].CardID && this[i].CardType == _tp) return i;
            }

            return -1;
        }

        /// <summary>
        /// إعادة قاءمة بالبنود من نوع معين
        /// </summary>
        /// <param name="Tp"></param>
        /// <returns></returns>
        public List<OfferRelatedInfo> GetTypeList(ICardType Tp)
        {
            // Returns struct copies of matching entries in the collection's order, so index
            // positions differ from those of the full list.
            List<OfferRelatedInfo> Rst = new List<OfferRelatedInfo>();

            foreach (OfferRelatedInfo Inf in this)
            {
                if (Inf.CardType == Tp) Rst.Add(Inf);
            }
            return Rst;
        }

        /// <summary>
        /// Matches on ID alone and returns the first entry of any type.
        /// </summary>
        public int FindIndex(string _cid)
        {
            _cid = _cid.ToLowerInvariant();

            for (int i = 0; i < this.Count; i++)
                if (_cid == this[i].CardID) return i;

            return -1;
        }

        /// <summary>
        /// Copies each struct, but every copy still refers to the same booking list object.
        /// Bookings made through the clone therefore also change the original's remaining Quantity.
        /// </summary>
        public OfferRelatedInfoCollection Clone()
        {
            OfferRelatedInfoCollection Rst = new OfferRelatedInfoCollection();
            foreach (OfferRelatedInfo Inf in this)
            {
                Rst.Add(Inf); ;
            }

            return Rst;
        }
    }

}
