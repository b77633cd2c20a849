/*
 * Stores StringAndType entries in a list that Add appends to, and finds them by name, ignoring
 * case, through the indexer.
 */
namespace PublicTools
{
    using System.Collections.Generic;
    public class StringAndTypeCollection
    {
        public List<StringAndType> Items;
        public StringAndTypeCollection()
        {
            Items = new List<StringAndType>();
        }
        public StringAndType this[string Im]
        {
            get
            {
                Im = Im.ToLowerInvariant();
                // Scans in insertion order, so with duplicate names the first match wins.
                foreach (StringAndType c in Items)
                {
                    if (c.Name.ToLowerInvariant() == Im)
                    {
                        return c;
                    }
                }
                // A miss returns a new empty-named string entry rather than null.
                return new StringAndType("", typeof(string));
            }
        }
        public void Add(StringAndType Im)
        {
            Items.Add(Im);
        }
    }
}
