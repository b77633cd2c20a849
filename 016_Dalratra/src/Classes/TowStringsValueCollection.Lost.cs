using StaticClasses;

namespace Dalratra.Classes
{
    partial class TowStringsValueCollection
    {
        /// <summary>The value (Value2) of the pair at that place; writing past the last pair adds empty pairs up to it.</summary>
        public string this[int Ix]
        {
            get { return Ix >= 0 && Ix < Items.Count ? Items[Ix].Value2 : ""; }
            set
            {
                while (Items.Count <= Ix) Items.Add(new TowStringsValue("", ""));
                Items[Ix] = new TowStringsValue(Items[Ix].Value1, value);
            }
        }
    }
}
