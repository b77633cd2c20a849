// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.Tools
{
    partial class PrintBarcode
    {
        static class SpQueryString
        {
            internal const string ItemsLabels = "";
            internal const string IxmetecOdeList = "";
            internal const string UserPricesAll = "";
            internal const string UserPricesCondition = "";
        }
    }
}
