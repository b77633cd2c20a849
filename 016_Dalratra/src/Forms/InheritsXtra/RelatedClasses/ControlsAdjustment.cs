using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.InheritsXtra.RelatedClasses
{
    /// <summary>Limits the category searches of a card (category 1..5) to the categories under the root the
    /// general options give for that card type and category number (option "&lt;CardType&gt;Category&lt;n&gt;").</summary>
    public class ControlsAdjustment
    {
        /// <summary>The condition of category search n of the card type, joined to the extra condition Cndt.</summary>
        public string GetExtraContidion(string Cndt, ICardType CardType, int CategoryNo)
        {
            string Root = DatabaseProperties.GetGuidOption(CardType.ToString() + "Category" + CategoryNo.ToString());
            if (SpFun.NoText(Root)) return SpFun.CString(Cndt);
            string C = "(" + DatabaseValues.CategoriesCondition(Root) + ")";
            return SpFun.NoText(Cndt) ? C : "(" + Cndt + ") AND " + C;
        }

        /// <summary>Sets the search box of category n back to the general condition of the card type.</summary>
        public void ResitGeneralConditions(XtrSearchData Srh, ICardType CardType, int CategoryNo)
        {
            if (Srh != null) Srh.SearchCondition = GetExtraContidion("", CardType, CategoryNo);
        }
    }
}
