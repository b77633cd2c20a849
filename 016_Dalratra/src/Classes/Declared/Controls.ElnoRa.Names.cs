// Declarations of Dalratra.Controls.ElnoRa that the program uses and that were lost: the column, setting and term names of the restaurant point of sale's details list, each the text of its name; the list's calculation, recalculation and view statements, its view and search conditions and its stage and item queries, whose text nothing shows, keep the text of their name as well.

namespace Dalratra.Controls.ElnoRa
{
    /// <summary>
    /// Like every const in these classes, BasicCurrency is compiled into each caller's code, so
    /// changing its text takes effect only in code that is built again against it.
    /// </summary>
    public static class AccountsIDs
    {
        public const string BasicCurrency = "BasicCurrency";
    }

    /// <summary>
    /// Holds one setting name. Because it is const, the same text is fixed at compile time wherever
    /// it is used.
    /// </summary>
    public static class DatabaseGeneralProperties
    {
        public const string PropertiesBranchGuide = "PropertiesBranchGuide";
    }

    /// <summary>
    /// Holds a single view condition name. Being const, it can serve as a case label in a switch
    /// statement.
    /// </summary>
    public static class FieldViewCondition
    {
        public const string NotZero = "NotZero";
    }

    /// <summary>
    /// PosItems and PosItemsWithCost differ only by a suffix, so a starts-with test on "PosItems"
    /// matches both, while an equality test matches only one.
    /// </summary>
    public static class QueryCondition
    {
        public const string Stages = "Stages";
        public const string PosItemsWithCost = "PosItemsWithCost";
        public const string PosItems = "PosItems";
    }

    /// <summary>
    /// Column and term names of the details list. Many come in pairs where the second name adds
    /// Title, as Value and ValueTitle or StoreLimit and StoreLimitTitle, and each member of a pair
    /// is a distinct string.
    /// </summary>
    public static class SpecialsCols
    {
        public const string Unit = "Unit";
        public const string Quantity = "Quantity";
        public const string ItemID = "ItemID";
        public const string UnitNet = "UnitNet";
        /// <summary>
        /// CategoryID here and SqlString.CategoryID hold the same text, so the two compare equal
        /// under == even though they sit in different classes.
        /// </summary>
        public const string CategoryID = "CategoryID";
        public const string BarCodeID = "BarCodeID";
        public const string Ratio1ID = "Ratio1ID";
        public const string Ratio2ID = "Ratio2ID";
        public const string Ratio3ID = "Ratio3ID";
        public const string ItemsFilter = "ItemsFilter";
        public const string SubDiscount = "SubDiscount";
        public const string SubDiscountTitle = "SubDiscountTitle";
        public const string SubDiscountRatio = "SubDiscountRatio";
        public const string SubDiscountRatio2 = "SubDiscountRatio2";
        public const string OrderSubTotal = "OrderSubTotal";
        public const string PriceInTax = "PriceInTax";
        public const string PriceInTaxTitle = "PriceInTaxTitle";
        public const string Ratio1 = "Ratio1";
        public const string Ratio2 = "Ratio2";
        public const string ActualTax = "ActualTax";
        public const string ActualTaxTitle = "ActualTaxTitle";
        public const string UnitValue = "UnitValue";
        public const string LineTitle = "LineTitle";
        public const string CostCenterType = "CostCenterType";
        public const string Value = "Value";
        public const string ValueTitle = "ValueTitle";
        public const string SubDiscountRatioTitle = "SubDiscountRatioTitle";
        public const string SubDiscountRatio2Title = "SubDiscountRatio2Title";
        public const string TaxValue = "TaxValue";
        public const string Ratio1Title = "Ratio1Title";
        public const string Ratio2Title = "Ratio2Title";
        public const string StoreLimit = "StoreLimit";
        public const string StoreLimitTitle = "StoreLimitTitle";
        public const string StoreID = "StoreID";
        public const string Notes = "Notes";
        public const string BillNumber = "BillNumber";
        public const string BillNumberTitle = "BillNumberTitle";
        public const string ID = "ID";
        public const string Line = "Line";
        /// <summary>
        /// LT_Col0 to LT_Col4 differ only in their last digit. The text for index n is "LT_Col"
        /// followed by n, so index 3 gives LT_Col3; index 5 names none of them.
        /// </summary>
        public const string LT_Col0 = "LT_Col0";
        public const string LT_Col1 = "LT_Col1";
        public const string LT_Col2 = "LT_Col2";
        public const string LT_Col3 = "LT_Col3";
        public const string LT_Col4 = "LT_Col4";
        public const string EntryBillID = "EntryBillID";
        public const string StageID = "StageID";
        public const string ItemName = "ItemName";
        public const string Balance = "Balance";
        public const string Category = "Category";
        public const string UnitTitle = "UnitTitle";
        public const string PriceTitle = "PriceTitle";
    }

    /// <summary>
    /// Names of the list's statements. Most come as a Calc and a Changed pair for one column, as
    /// ValueCalc and ValueChanged or Ratio1Calc and Ratio1Changed.
    /// </summary>
    public static class SqlString
    {
        public const string CategoryID = "CategoryID";
        public const string QuantityChanged = "QuantityChanged";
        public const string UnitChanged = "UnitChanged";
        public const string SubDiscountCalc = "SubDiscountCalc";
        public const string PriceInTaxChanged = "PriceInTaxChanged";
        public const string ActualTaxChanged = "ActualTaxChanged";
        public const string NotesField = "NotesField";
        public const string QuantityCalc = "QuantityCalc";
        public const string ValueCalc = "ValueCalc";
        public const string ValueChanged = "ValueChanged";
        public const string SubDiscountChanged = "SubDiscountChanged";
        public const string SubDiscountRatioCalc = "SubDiscountRatioCalc";
        public const string SubDiscountRatioChanged = "SubDiscountRatioChanged";
        public const string SubDiscountRatio2Calc = "SubDiscountRatio2Calc";
        public const string SubDiscountRatio2Changed = "SubDiscountRatio2Changed";
        public const string TaxValueCalc = "TaxValueCalc";
        /// <summary>
        /// PriceInTaxIncludedCalc and PriceInTaxCalc are separate names, as are the ActualTax and
        /// UnitValue pairs below, so each of the two calculations is found under its own text.
        /// </summary>
        public const string PriceInTaxIncludedCalc = "PriceInTaxIncludedCalc";
        public const string PriceInTaxCalc = "PriceInTaxCalc";
        public const string Ratio1Calc = "Ratio1Calc";
        public const string Ratio1Changed = "Ratio1Changed";
        public const string Ratio2Calc = "Ratio2Calc";
        public const string Ratio2Changed = "Ratio2Changed";
        public const string ActualTaxIncludedCalc = "ActualTaxIncludedCalc";
        public const string ActualTaxCalc = "ActualTaxCalc";
        public const string UnitValueIncludedCalc = "UnitValueIncludedCalc";
        public const string UnitValueCalc = "UnitValueCalc";
        public const string StoreLimitCalc = "StoreLimitCalc";
        public const string ItemNameField = "ItemNameField";
        public const string BalanceStart = "BalanceStart";
        public const string BalanceEnd = "BalanceEnd";
        /// <summary>
        /// The Text and Name pairs, such as StoreText and StoreName or UnitText and UnitName, are
        /// distinct strings. Using one in place of the other selects a different entry.
        /// </summary>
        public const string QuantityText = "QuantityText";
        public const string QuantityPerRatio = "QuantityPerRatio";
        public const string StoreText = "StoreText";
        public const string StoreName = "StoreName";
        public const string CategoryText = "CategoryText";
        public const string CategoryName = "CategoryName";
        public const string UnitText = "UnitText";
        public const string UnitName = "UnitName";
        public const string OrderSubTotalText = "OrderSubTotalText";
        public const string OrderSubTotalField = "OrderSubTotalField";
        public const string PriceText = "PriceText";
        public const string UnitNetText = "UnitNetText";
    }

    /// <summary>
    /// The nested Settings class makes the full reference XtraMasterConfig.Settings.UseMultiCosts,
    /// but its text is only UseMultiCosts, without the outer class names.
    /// </summary>
    public static class XtraMasterConfig
    {
        public static class Settings
        {
            public const string UseMultiCosts = "UseMultiCosts";
        }
    }

}
