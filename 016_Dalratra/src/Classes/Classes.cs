/*
 * Holds three small list-backed containers. The first is a grid addressed by row number and column
 * name, where names are added to a shared column list on first use. The second is a list of
 * number-plus-two-flags records with upsert and default-on-missing lookup. The third is a list of
 * quantity and price lots that gives a weighted average cost and consumes lots first in first out.
 * Each class creates its list in its constructor and exposes it as a public field, so outside code
 * can change it directly.
 */
using System;
using System.Collections.Generic;

namespace Dalratra.Classes
{
    public class OGrid
    {
        public List<string> Cols;
        public List<OCelllsCollection> Rows;
        
        public void Clear()
        {
            Rows.Clear();
        }

        public int AddRow()
        {
            Rows.Add(new OCelllsCollection());
            return Rows.Count-1;
        }
        /// <summary>
        /// Even reading a name not yet in Cols appends it, so a lookup grows the column list. The
        /// name's position in Cols becomes the numeric column index.
        /// </summary>
        public StringAndTowObjects this[int Row,string Col]
        {
            get
            {
                if (Cols.IndexOf(Col) < 0) Cols.Add(Col);
                return this[Row, Cols.IndexOf(Col)];
            }

            set
            {
                if (Cols.IndexOf(Col) < 0) Cols.Add(Col);
                this[Row,Cols.IndexOf(Col)] = value;
            }
        }
        StringAndTowObjects this[int Row, int Col]
        {
            get
            {
                // A row or column past the end yields the default value instead of throwing, and
                // the matching setter ignores the write.
                if (Row < Rows.Count && Col < Cols.Count) return Rows[Row][Col];
                else
                    return default(StringAndTowObjects);
            }
            set
            {
                if (Row < Rows.Count && Col < Cols.Count) Rows[Row][Col] = value;
            }
        }
        public OGrid()
        {
            Cols = new List<string>();
            Rows = new List<OCelllsCollection>();
        }
    }

    public class IntAndBoolsCollection
    {
        public List<IntAndBools> Items;
        public void Clear()
        {
            Items.Clear();            
        }
        public IntAndBoolsCollection()
        {
            Items = new List<IntAndBools>();
        }
        /// <summary>
        /// bIx 1 selects Bool1 and 2 selects Bool2. Any other bIx reads as false, and so does any
        /// flag of an unknown number.
        /// </summary>
        public bool this[int Ix, int bIx]
        {
            get
            {
                IntAndBools V = GetItem(Ix);
                switch (bIx)
                {
                    case 1: return V.Bool1;
                    case 2: return V.Bool2;
                }
                return false;
            }
        }
        /// <summary>
        /// A linear search returns the first match. A missing number gives a fresh record with both
        /// flags false, and that record is not stored.
        /// </summary>
        public IntAndBools GetItem(int Ix)
        {
            foreach (IntAndBools o in Items)
            {
                if (o.Number == Ix) return o;
            }
            return new IntAndBools(Ix, false,false);
        }
        /// <summary>
        /// Replaces the first record with this number, otherwise appends a new one.
        /// </summary>
        public void SetValue(int Ix, bool B1,bool B2)
        {
            for (int i = 0; i < Items.Count; i++)
            {
                if(Items[i].Number==Ix)
                {
                    Items[i] = new IntAndBools(Ix, B1, B2);
                    return;
                }
            }
            Items.Add(new IntAndBools(Ix, B1, B2));
        }
    }

    public class CostAvgClass
    {
        public List<TowDoubleValues> Items;
        public void AddPrice(double Qty,double Price)
        {
            Items.Add(new TowDoubleValues(Qty,Price));
        }

        public double GetAvrg()
        {
            TowDoubleValues T = GetTotal();
            return SpFun.Ratio(T.Value2, T.Value1);
        }
        /// <summary>
        /// Value1 sums quantities and Value2 sums quantity times price, so GetAvrg is the
        /// quantity-weighted price. For example, 10 at 2 and 5 at 3 give 35 over 15.
        /// </summary>
        public TowDoubleValues GetTotal()
        {
            TowDoubleValues Total = new TowDoubleValues (0,0);
            for (int i = 0; i < Items.Count; i++)
            {
                Total.Value1 += Items[i].Value1;
                Total.Value2 += Items[i].Value1 * Items[i].Value2;
            }
            return Total;
        }
        public double GetAllPrice()
        {
            double t=0;
            foreach (TowDoubleValues o in Items)
            {
                t += o.Value1 * o.Value2;
            }
            return t;
        }

        /// <summary>
        /// Consumes lots from the front, removing used-up lots and shrinking a partly used one. For
        /// example, lots of 10 at 2 and 5 at 3 with Qty 12 take all of the first (20) and 2 of the
        /// second (6), leaving 3 at 3.
        /// </summary>
        public double GetQty(double Qty)
        {
            TowDoubleValues Total = new TowDoubleValues(0, 0);
            while (Items.Count > 0 && Qty > Total.Value1)
            {
                if (Items[0].Value1 + Total.Value1 > Qty)
                {
                    Total.Value2 += (Qty - Total.Value1) * Items[0].Value2;
                    Items[0] = new TowDoubleValues(Items[0].Value1 - (Qty - Total.Value1), Items[0].Value2);
                    Total.Value1 += Qty-Total.Value1;
                }
                else
                {
                    Total.Value1 += Items[0].Value1;
                    Total.Value2 += Items[0].Value1 * Items[0].Value2;
                    Items.RemoveAt(0);
                }
            }
            // The denominator works out to Qty, so if the lots run out early the cost is spread
            // over the whole requested quantity. For example, Qty 20 against only the 15 above
            // gives 35 over 20.
            return SpFun.Ratio(Total.Value2, Total.Value1 + (Qty - Total.Value1));
        }
        public CostAvgClass()
        {
            Items = new List<TowDoubleValues>();
        }
    }
}
