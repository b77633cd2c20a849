/*
 * Keeps a list of card IDs, all lowercased, so that membership checks with CardAccepted ignore
 * case. IDs come from an arbitrary query, from the relation rows of one main ID, or are added by
 * hand. ExtendLoadedItems then adds the related IDs of the entries already loaded. The relation
 * lookups depend on nTp, the source table number derived from CardType, and do nothing while it is
 * zero or less.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Dalratra;

namespace Dalratra.Classes
{
    public class ListIDCollection : List<string>
    {
        int nTp;
        private ICardType _ctp;
        public ICardType CardType
        {
            get
            {
                return _ctp;
            }
            // Setting the type always recomputes nTp, which keeps CardType and nTp in step.
            set
            {
                _ctp = value;
                nTp = DatabaseValues.GetCardSourceTableNumber(_ctp);
            }
        }
        public ListIDCollection(string Qry)
        {
            nTp = 0;
            _ctp = ICardType.None;
            CardType = ICardType.None;
            var Tbr = SpFun.GetTBReader(Qry, DataAccessingType.CanChangeSQL);
            while (Tbr.Read()) Add(Tbr.GetString("ID").ToLowerInvariant());
        }
        public ListIDCollection(ICardType MTp)
        {
            nTp = 0;
            _ctp = ICardType.None;
            CardType = MTp;
        }
        public ListIDCollection(string MainID,ICardType MTp)
        {
            nTp = 0;
            _ctp = ICardType.None;
            CardType = MTp;
            // nTp was just set by the CardType setter; a table number of zero or less leaves the
            // list empty.
            if (nTp > 0)
            {
                var Tbr = SpFun.GetTBReader("SELECT * FROM System_CardTypesRelations WHERE MainID='" + SqlText(MainID) + "' AND SubTable=" + nTp.ToString() + " ORDER BY ID", DataAccessingType.Normal);
                while (Tbr.Read()) Add(Tbr.GetString("ID").ToLowerInvariant());
            }
        }
        private static string SqlText(string Vl)
        {
            return Vl == null ? "" : Vl.Replace("'", "''");
        }
        public void ExtendLoadedItems()
        {
            if (nTp <= 0) return;
            // Iterates over a copy because AddItem grows this list during the loop. The related
            // IDs it finds are appended but not expanded again, and duplicates are not filtered
            // out.
            foreach (string Itm in this.ToList())
            {
                var Tbr = SpFun.GetTBReader("SELECT * FROM System_CardTypesRelations WHERE MainID='" + SqlText(Itm) + "' AND SubTable=" + nTp.ToString() + " ORDER BY ID", DataAccessingType.Normal);
                while (Tbr.Read()) AddItem(Tbr.GetString("ID"));
            }
        }
        public void AddItem(string CID)
        {
            Add(CID.ToLowerInvariant());
        }
        public bool CardAccepted(string GD)
        {
            GD = GD.ToLowerInvariant();
            foreach (string Itm in this)
            {
                if (Itm == GD) return true;
            }
            return false;
        }
    }
}
