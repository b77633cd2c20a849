// Lost names of RpItemsProfit: the placeholders of a project condition's template. Nothing shows
// their text, so they keep the text of their name (value lost).
namespace Dalratra.Forms.Reports
{
    partial class RpItemsProfit
    {
        const string ConditionCode = "ConditionCode";
        const string ConditionValue = "ConditionValue";
    }
}
