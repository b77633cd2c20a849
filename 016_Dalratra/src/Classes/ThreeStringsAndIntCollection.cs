/*
 * Keeps ThreeStringsAndInt entries in insertion order and looks them up by Value1, ignoring case.
 */
using System;
using System.Collections.Generic;
using Dalratra;

namespace Dalratra.Classes
{
    public class ThreeStringsAndIntCollection
    {
        public List<ThreeStringsAndInt> Items;
        public ThreeStringsAndIntCollection()
        {
            Items = new List<ThreeStringsAndInt>();
        }
        public void AddValue(string V1, string V2, int Im)
        {
            AddValue(V1, V2, "", Im);
        }
        public void AddValue(string V1, string V2, string V3, int Im)
        {
            Items.Add(new ThreeStringsAndInt(V1, V2, V3, Im));
        }
        /// <summary>
        /// A missing key returns a new blank entry that is not added to Items, and a null key
        /// throws.
        /// </summary>
        public ThreeStringsAndInt this[string Ky]
        {
            get
            {
                Ky = Ky.ToLowerInvariant();
                foreach (ThreeStringsAndInt Itm in Items)
                {
                    if (Itm.Value1.ToLowerInvariant() == Ky) return Itm;
                }
                return new ThreeStringsAndInt("", "", "", 0);
            }
            // Replaces the first entry whose Value1 matches Ky, or appends a new one. In both
            // cases the stored key is value.Value1, not Ky, so assigning this["a"] a value whose
            // Value1 is "b" stores the entry under "b".
            set
            {
                Ky = Ky.ToLowerInvariant();
                for (int i = 0; i < Items.Count; i++)
                {
                    if (Ky == Items[i].Value1.ToLowerInvariant())
                    {
                        Items[i] = new ThreeStringsAndInt(value.Value1, value.Value2, value.Value3, value.Number);
                        return;
                    }
                }
                AddValue(value.Value1, value.Value2, value.Value3, value.Number);
            }
        }
    }
}
