/*
 * A list of column descriptors that also carries the header settings (row count, header height,
 * main header height) each column reads through its MyHr reference. Lookups return a list index,
 * or -1 when nothing matches. A new collection starts with one header row 20 units high.
 */
using System;
using System.Collections.Generic;

namespace Dalratra.Controls.Report.ForFastReport
{
    public class FastGridColInfoCollection:List<FastGridColInfo>
    {
        public int HeaderRowsCount;
        public float HeaderHieght;
        public double MainHeaderHieght;
        /// <summary>
        /// Walks backward from Chx down to 0 and returns the first index whose column has more than
        /// one header. For example, if only column 2 qualifies, Chx 4 returns 2. Chx must be below
        /// Count, and every column visited needs non-null Headers.
        /// </summary>
        public int FindByChidlIndex(int Chx)
        {
            while (Chx > -1)
            {
                if (this[Chx].Headers.Count > 1) return Chx;
                Chx--;
            }
            return -1;
        }

        public int FindByName(string Ky)
        {
            // Both sides are lowercased with the invariant culture, so the match ignores case;
            // with duplicate names the lowest index wins.
            Ky = Ky.ToLowerInvariant();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Name.ToLowerInvariant() == Ky) return i;
            }
            return -1;
        }

        public void CloneProperties(FastGridColInfoCollection ToIm)
        {
            // Copies only the header settings, not the columns themselves.
            ToIm.HeaderRowsCount = this.HeaderRowsCount;
            ToIm.HeaderHieght = HeaderHieght;
            ToIm.MainHeaderHieght = MainHeaderHieght;
        }

        public FastGridColInfoCollection():base()
        {
            HeaderRowsCount = 1;
            HeaderHieght = 20.0f;
            MainHeaderHieght = 0f;
        }
    }
}
