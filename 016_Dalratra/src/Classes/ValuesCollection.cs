/*
 * Stores named values in insertion order, with name lookups that ignore case and a Value shortcut
 * for the first entry.
 */
using System;
using System.Collections.Generic;
using Dalratra;

namespace Dalratra.Classes
{
    public class ValuesCollection
    {
        public List<StringAndObject> Items;
        public ValuesCollection()
        {
            Items = new List<StringAndObject>();
        }
        public void AddItem(string Vl1, object Vl2)
        {
            Items.Add(new StringAndObject(Vl1, Vl2));
        }
        public int Count
        {
            get
            {
                return Items.Count;
            }
        }
        /// <summary>
        /// Returns the value added first, or null when the collection is empty.
        /// </summary>
        public object Value
        {
            get
            {
                if (Items.Count > 0) return Items[0].Value;
                else return null;
            }
        }
        /// <summary>
        /// The getter returns null both for a missing name and for a name stored with a null value,
        /// so callers cannot tell the two apart.
        /// </summary>
        public object this[string Vl1] 
        {
            get
            {
                Vl1 = Vl1.ToLowerInvariant();
                foreach (StringAndObject v in Items)
                {
                    if (v.Name.ToLowerInvariant() == Vl1) return v.Value;
                }
                return null;
            }
            // Replaces the first entry whose name matches ignoring case, taking the new spelling
            // of the name, or appends a new entry when none matches.
            set
            {
                var V1Lw = Vl1.ToLowerInvariant();
                for (int v = 0; v < Items.Count; v++)
                {
                    if (Items[v].Name.ToLowerInvariant() == V1Lw)
                    {
                        Items[v] = new StringAndObject(Vl1, value);
                        return;
                    }
                }
                Items.Add(new StringAndObject(Vl1, value));
            }
        }
    }
}
