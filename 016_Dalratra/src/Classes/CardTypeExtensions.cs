using System;

namespace Dalratra.Classes
{
    /// <summary>Search settings of a card type, read from its row of the Types table.</summary>
    public static class CardTypeExtensions
    {
        public static FourStringsValues GetSearchInformation(this ICardType Tp)
        {
            return SpFun.GetSearchInformation(Tp);
        }

        /// <summary>The field that links a card to its parent in the card type's tree.</summary>
        public static string GetMainField(this ICardType Tp)
        {
            return DatabaseValues.GetMainField(Tp);
        }

        /// <summary>The source of the tree of the card type's search.</summary>
        public static string DefaultTreeSearchSource(this ICardType Tp)
        {
            return DatabaseValues.DefaultTreeSearchSource(Tp);
        }

        /// <summary>The fields the search of the card type is ordered by.</summary>
        public static string[] DefaultSearchOrder(this ICardType Tp)
        {
            return DatabaseValues.DefaultSearchOrder(Tp);
        }
    }

    public static partial class SpFun
    {
        /// <summary>
        /// Search settings of a card type from the Types table: the fields shown (comma list), the key
        /// field, the table searched and the code field (Value1 to Value4).
        /// </summary>
        public static FourStringsValues GetSearchInformation(ICardType Tp)
        {
            TBReader r = GetTBReader("SELECT SearchTable, SearchKey, SearchName, SearchCode FROM Types WHERE TypesID = " + ((int)Tp).ToString(), DataAccessingType.Direct);
            if (r == null || !r.Read()) return new FourStringsValues("");
            return new FourStringsValues(r.GetString("SearchName"), r.GetString("SearchKey"), r.GetString("SearchTable"), r.GetString("SearchCode"));
        }
    }
}
