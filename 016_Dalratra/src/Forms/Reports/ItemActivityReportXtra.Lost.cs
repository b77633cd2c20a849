// Lost names of ItemActivityReportXtra: two option keys that nothing shows (they keep the text of
// their name) and the report's column keys.
namespace Dalratra.Forms.Reports
{
    partial class ItemActivityReportXtra
    {
        /// <summary>
        /// Declared without an access modifier, this nested class is private to
        /// ItemActivityReportXtra, so its internal constants reach no code outside that class
        /// despite their modifier.
        /// </summary>
        static class countryCode
        {
            internal const string Serialize = "Serialize";
            internal const string X_Total_Report = "X_Total_Report";
        }
        /// <summary>
        /// A column key is its own type, so it cannot be passed where a plain string is expected.
        /// Key is set once by the constructor, and with no Equals override, two instances compare
        /// by reference, not by text.
        /// </summary>
        sealed class ColKey { internal readonly string Key; internal ColKey(string k) { Key = k; } }
        static readonly ColKey BalanceColumn = new ColKey("BalanceColumn");
        static readonly ColKey BuyCostCol = new ColKey("BuyCostCol");
        static readonly ColKey CostCol = new ColKey("CostCol");
        static readonly ColKey DateCol = new ColKey("DateCol");
        static readonly ColKey InCol = new ColKey("InCol");
        static readonly ColKey OutCol = new ColKey("OutCol");
        static readonly ColKey UnitBalanceCol = new ColKey("UnitBalanceCol");
        static readonly ColKey UnitInCol = new ColKey("UnitInCol");
        static readonly ColKey UnitOutCol = new ColKey("UnitOutCol");
        static readonly ColKey UnitVUBalanceCol = new ColKey("UnitVUBalanceCol");
        static readonly ColKey UnitVUInCol = new ColKey("UnitVUInCol");
        static readonly ColKey UnitVUOutCol = new ColKey("UnitVUOutCol");
    }
}
