// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.Reports
{
    partial class InventoryCheckListXtra
    {
        /// <summary>
        /// Being const, each value here is copied into every expression that uses it at compile
        /// time, so a change takes effect only when this assembly is rebuilt.
        /// </summary>
        const string DateRefField = "";
        const string IdField = "";
        /// <summary>
        /// Each key from here on holds its own name without the leading underscore, so _cCost is
        /// the text cCost; editing a value, not renaming the constant, is what changes the text it
        /// matches.
        /// </summary>
        const string _AmountCol = "AmountCol";
        const string _Cat1 = "Cat1";
        const string _Cat2 = "Cat2";
        const string _Cat3 = "Cat3";
        const string _Cat4 = "Cat4";
        const string _Cat5 = "Cat5";
        const string _CurrencyCol = "CurrencyCol";
        const string _FullNote = "FullNote";
        const string _ModelCol = "ModelCol";
        const string _ModelCol2 = "ModelCol2";
        const string _NetCol = "NetCol";
        const string _Price2 = "Price2";
        const string _Price3 = "Price3";
        const string _ProfitCol = "ProfitCol";
        const string _SecColumn = "SecColumn";
        const string _SecCost = "SecCost";
        const string _TypeCol = "TypeCol";
        const string _UnitPrice = "UnitPrice";
        const string _cBrnch = "cBrnch";
        const string _cCln1 = "cCln1";
        const string _cCln2 = "cCln2";
        const string _cCln3 = "cCln3";
        const string _cCln4 = "cCln4";
        const string _cCln5 = "cCln5";
        const string _cCost = "cCost";
        const string _cPrjct = "cPrjct";
        const string _cStore = "cStore";
    }
}
