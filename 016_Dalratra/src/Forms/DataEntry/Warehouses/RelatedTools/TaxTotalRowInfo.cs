/*
 * Stores per-row ratio and round-up settings keyed by Index, and looks them up by that key rather
 * than by list position.
 */
using System;
using System.Collections.Generic;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class TaxTotalRowInfo
    {
        public bool RatioCalculationAsDivision;
        public int Index;
        public Double Ratio;
        public Double RoundUp;
        public TaxTotalRowInfo(int rIx)
        {
            Index = rIx;
            Ratio = 0;
            RoundUp = 0;
            RatioCalculationAsDivision = false;
        }
    }

    public class TaxTotalRowInfoCollection : List<TaxTotalRowInfo>
    {
        /// <summary>
        /// Replaces the first entry with a matching Index in place, so its list position is kept;
        /// appends only when none matches.
        /// </summary>
        public void SetInfo(TaxTotalRowInfo Inf) 
        {
            int Ind = Inf.Index;
            for (int i = 0; i < this.Count; i++)
            {
                if (this[i].Index == Ind)
                {
                    this[i] = Inf;
                    return;
                }           
            }
            this.Add(Inf);
        }
        /// <summary>
        /// Never returns null: a missing index gets a new zeroed entry that is added to the list,
        /// so lookups can grow the collection.
        /// </summary>
        public TaxTotalRowInfo FindThis(int Ix)
        {
            foreach (TaxTotalRowInfo trI in this)
            {
                if (trI.Index == Ix)
                    return trI;
            }
            TaxTotalRowInfo NewTRInfo = new TaxTotalRowInfo(Ix);
            this.Add(NewTRInfo);
            return NewTRInfo;
        }
    }
}
