// Lost declarations of EntryStockTransfer: the transfer type's and bills' column names and the
// grid's column keys (in lower case where they are matched against lower-cased keys), which
// nothing shows under another name, keep the text of their name; the "" constants stood for
// pieces of SQL or text that the code does not show (value lost).
namespace Dalratra.Forms.DataEntry.Warehouses
{
    partial class EntryStockTransfer
    {
        const string BillDertStart = "";
        /// <summary>
        /// Each of these is a const string, which the compiler copies into every place that uses
        /// it, so changing the text changes every use of the constant.
        /// </summary>
        const string BillNumber2 = "BillNumber2";
        const string BillingTitleFormat = "";
        const string Card_BalancesV = "";
        const string Card_OperationBalCards = "";
        const string Card_Values = "";
        /// <summary>
        /// DataColumnName and DataGuideField hold text identical to their names, including case.
        /// </summary>
        const string DataColumnName = "DataColumnName";
        const string DataGuideField = "DataGuideField";
        /// <summary>
        /// The Field_ constants drop the prefix in their text: Field_AccAccount holds "AccAccount",
        /// Field_Unit holds "Unit".
        /// </summary>
        const string Field_AccAccount = "AccAccount";
        const string Field_AfterInsertPrint = "AfterInsertPrint";
        const string Field_AfterUpdatePrint = "AfterUpdatePrint";
        const string Field_AgAccount = "AgAccount";
        const string Field_AnotherProductAccount = "AnotherProductAccount";
        const string Field_AnotherProject = "AnotherProject";
        const string Field_AnotherSection = "AnotherSection";
        const string Field_AnotherUnit = "AnotherUnit";
        const string Field_AppendixObjects = "AppendixObjects";
        const string Field_AuxValue = "AuxValue";
        const string Field_BalanceNeedCheck = "BalanceNeedCheck";
        const string Field_BalancePrice = "BalancePrice";
        const string Field_BalanceType = "BalanceType";
        const string Field_BalanceVariablePrice = "BalanceVariablePrice";
        const string Field_BalancesBatchExpiry = "BalancesBatchExpiry";
        const string Field_BalancesKey2 = "BalancesKey2";
        const string Field_BalancesValue = "BalancesValue";
        const string Field_BalancesValue2 = "BalancesValue2";
        const string Field_Branches = "Branches";
        const string Field_BuyerAccount = "BuyerAccount";
        const string Field_BuyerAgent = "BuyerAgent";
        /// <summary>
        /// Challeng, and IndepndantDate further down, are spelled in the text exactly as in the
        /// constant names, so any column or key matched against them must use that spelling.
        /// </summary>
        const string Field_Challeng = "Challeng";
        const string Field_CheckAddExpiryDate = "CheckAddExpiryDate";
        const string Field_CheckIfBatchCodeRepeated = "CheckIfBatchCodeRepeated";
        const string Field_CostCalcNotSure = "CostCalcNotSure";
        const string Field_CostCenters = "CostCenters";
        const string Field_FValue = "FValue";
        const string Field_Finance = "Finance";
        const string Field_ForAcc = "ForAcc";
        const string Field_ForceCustomPrice = "ForceCustomPrice";
        const string Field_GiveWarningOnSellingZeroStock = "GiveWarningOnSellingZeroStock";
        const string Field_Guide = "Guide";
        const string Field_GuideFieldIndex2 = "GuideFieldIndex2";
        const string Field_GuidedField = "GuidedField";
        const string Field_InStore = "InStore";
        const string Field_IndepndantDate = "IndepndantDate";
        const string Field_ItemsCount = "ItemsCount";
        const string Field_ItemsInputRules = "ItemsInputRules";
        const string Field_KeepNote = "KeepNote";
        const string Field_NeedToCheck = "NeedToCheck";
        const string Field_ObjectName = "ObjectName";
        const string Field_ObjectTargetCode = "ObjectTargetCode";
        const string Field_ObjectTargetGuide = "ObjectTargetGuide";
        const string Field_Operand = "Operand";
        const string Field_OperationBalances = "OperationBalances";
        const string Field_OtherAcc = "OtherAcc";
        const string Field_OtherDescription = "OtherDescription";
        const string Field_OtherFValue = "OtherFValue";
        const string Field_OtherSValue = "OtherSValue";
        const string Field_Price = "Price";
        /// <summary>
        /// Price2 and Price2ForInput are separate keys, and neither is a prefix match for the other
        /// under an exact comparison.
        /// </summary>
        const string Field_Price2 = "Price2";
        const string Field_Price2ForInput = "Price2ForInput";
        const string Field_ProductAccount = "ProductAccount";
        const string Field_Project = "Project";
        const string Field_Projects = "Projects";
        const string Field_Quantity = "Quantity";
        const string Field_Rat_Double = "Rat_Double";
        const string Field_RelatedCol = "RelatedCol";
        const string Field_RelatedItem = "RelatedItem";
        const string Field_RelatedReport = "RelatedReport";
        const string Field_SValue = "SValue";
        /// <summary>
        /// SearchInPatchCodes and SearchInPatchCodes1 are distinct keys; the trailing 1 is part of
        /// the text.
        /// </summary>
        const string Field_SearchInPatchCodes = "SearchInPatchCodes";
        const string Field_SearchInPatchCodes1 = "SearchInPatchCodes1";
        const string Field_SearchInVariableUnits = "SearchInVariableUnits";
        const string Field_Section = "Section";
        const string Field_SellerAccount = "SellerAccount";
        const string Field_SellerAgent = "SellerAgent";
        const string Field_ShowItemsTotals = "ShowItemsTotals";
        const string Field_StockQty = "StockQty";
        const string Field_Store = "Store";
        const string Field_ThisIsInVat = "ThisIsInVat";
        const string Field_TypesApear = "TypesApear";
        const string Field_Unit = "Unit";
        const string Field_UseStore = "UseStore";
        const string Field_WinGuide = "WinGuide";
        /// <summary>
        /// ItemColumnName, QtyColumn and Stock2ColumnName differ from their names only in case; for
        /// example, ItemColumnName holds "itemcolumnname".
        /// </summary>
        const string ItemColumnName = "itemcolumnname";
        /// <summary>
        /// PriceColumn and QtyColumn2 keep mixed case. An ordinal comparison with a lower-cased key
        /// does not match them; a comparison that ignores case does.
        /// </summary>
        const string PriceColumn = "PriceColumn";
        const string QtyColumn = "qtycolumn";
        const string QtyColumn2 = "QtyColumn2";
        const string Stock2ColumnName = "stock2columnname";
        /// <summary>
        /// Because this AppSettings is nested in EntryStockTransfer, unqualified references to
        /// AppSettings inside the class resolve to it before any type of that name in an enclosing
        /// or imported namespace.
        /// </summary>
        static class AppSettings
        {
            /// <summary>
            /// Both setting keys are internal constants whose text equals their names, so they are
            /// visible throughout the assembly through EntryStockTransfer.AppSettings only where
            /// the nested class itself is accessible.
            /// </summary>
            internal const string Bill_VerifyExpiryDates = "Bill_VerifyExpiryDates";
            internal const string Time_CardEntryEnabled = "Time_CardEntryEnabled";
        }
    }
}
