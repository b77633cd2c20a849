/*
 * Holds two lists of grid rows, one for bill rows and one for offer rows, both null until
 * assigned.
 */
using System.Collections.Generic;
using EvteRio.Windows.iGridLib;

namespace Dalratra.Forms.DataEntry.Warehouses
{
    public class OfferInfo
    {
        public List<iGRow> BillRows;
        public List<iGRow> OfferRows;

        public OfferInfo()
        {
            BillRows = null;
            OfferRows = null;
        }
    }
}
