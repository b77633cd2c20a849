/*
 * Caches minimum and maximum quantity limits for each item and store, with item and store names
 * lowercased so that lookups ignore letter case. An entry with an empty store holds the item-wide
 * limit. It serves as the fallback when a store has no limit of its own. On a cache miss, GetItem
 * loads the item's rows from the ItemsQuantityLimits table, after checking once whether that table
 * has any data.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data;
using System.Text;
using System.Collections.Generic;

using System.Management;
using System.Security;
using System.Security.Cryptography;
using System.Security.Cryptography.X509Certificates;
using Dalratra.Classes;

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    public class ItemQuantityLimit
    {
        public string Item;
        public string Store;
        public double MinQty;
        public double MaxQty;
        /// <summary>
        /// Without given bounds, the limits default to ±999999999. GetItem returns such an entry
        /// when it finds no stored limit.
        /// </summary>
        public ItemQuantityLimit(string Im,string St)
        {
            Item = Im.ToLowerInvariant();
            Store = St.ToLowerInvariant();
            MinQty = -999999999;
            MaxQty = 999999999;
        }
        public ItemQuantityLimit(string Im, string St, double Mn,double Mx)
        {
            Item = Im.ToLowerInvariant();
            Store = St.ToLowerInvariant();
            MinQty = Mn;
            MaxQty = Mx;
        }
    }

    public class ItemsLimits:List<ItemQuantityLimit>
    {
        SpBoolean CheckData = SpBoolean.NotSet;
        /// <summary>
        /// Removes every entry for the item. Indexes are removed from the highest down, so removing
        /// one does not shift the positions of those still to be removed.
        /// </summary>
        public void Clear(string Im)
        {
            Im = Im.ToLowerInvariant();
            List<int> Ints = GetItemIndexes(Im);
            if (Ints.Count == 0)
                return;
            List<int> Si = new List<int>();
            for (int i = Ints.Count - 1; i >= 0; i--) Si.Add(Ints[i]);
            foreach (int It in Si) RemoveAt(It);
        }
        public List<int> GetItemIndexes(string Im)
        {
            Im = Im.ToLowerInvariant();
            List<int> Ret = new List<int>();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Item == Im)
                    Ret.Add(i);
            }
            return Ret;
        }
        public int GetItemIndex(string Im, string St)
        {
            Im = Im.ToLowerInvariant();
            St = St.ToLowerInvariant();
            for (int i = 0; i < Count; i++)
            {
                if (this[i].Item == Im && this[i].Store == St)
                    return i;
            }
            return -1;
        }
        /// <summary>
        /// Looks up the exact item and store first, then the item-wide entry when a store was
        /// given.
        /// </summary>
        public ItemQuantityLimit GetItem(string Im, string St)
        {
            int jj = GetItemIndex(Im, St);
            if (jj < 0 && !Dalratra.Classes.SpFun.NoText(St))
                jj = GetItemIndex(Im, "");
            if (jj >= 0)
                return this[jj];
            // Whether the table holds any rows is queried only once for each list and remembered
            // in CheckData.
            if (CheckData == SpBoolean.NotSet)
            {

                if (Dalratra.Classes.SpFun.GetNumber("Select Count(DISTINCT ItemName) From ItemsQuantityLimits",
                                                Dalratra.DataAccessingType.ADO) > 0)
                    CheckData = SpBoolean.True;
                else
                    CheckData = SpBoolean.False;
            }
            if (CheckData == SpBoolean.False)
                return new ItemQuantityLimit(Im, St);
            else
            {
                // Single quotes in the item name are doubled before it is placed in the query. The
                // first row read adds the item-wide limit from MinimumQuantity and
                // MaximumQuantity. Each row with a store adds that store's limit from the E
                // columns.
                TBReader Rdr = Dalratra.Classes.SpFun.GetTBReader("Select * From ItemsQuantityLimits WHERE ItemName = '" + Im.Replace("'", "''") + "' ORDER BY Store", Dalratra.DataAccessingType.ODBC);
                while (Rdr.Read())
                {
                    if (Rdr.CurrentRowIndex == 0)
                        Add(new ItemQuantityLimit(Rdr.GetString("ItemName"), "", Rdr.GetDouble("MinimumQuantity"), Rdr.GetDouble("MaximumQuantity")));
                    if (!Dalratra.Classes.SpFun.NoText(Rdr["Store"]))
                        Add(new ItemQuantityLimit(Rdr.GetString("ItemName"), Rdr.GetString("Store"), Rdr.GetDouble("MinimumQuantityE"), Rdr.GetDouble("MaximumQuantityE")));

                }
                if (GetItemIndex(Im, "") < 0)
                    return new ItemQuantityLimit(Im, St);
                // An item-wide entry now exists, so the repeated lookup finds a match and does not
                // recurse again.
                return GetItem(Im,St);
            }
        }
    }
}
