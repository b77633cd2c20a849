namespace Dalratra.Forms.Reports
{
    partial class RpItemsProfit
    {
        const string ConditionCode = "ConditionCode";
        const string ConditionValue = "ConditionValue";
    }
}
