// Declarations that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.XtraControls
{
    /// <summary>Values the program chooses between.</summary>
    public enum SelectedType
    {
        Hours,
        Minuts,
        AmPm
    }
}

namespace Dalratra
{
    /// <summary>Values the program chooses between.</summary>
    public enum SpElementType
    {
        None,
        Title,
        Right,
        Left,
        Label,
        Input,
        Select,
        FieldSet,
        Legend,
        Div,
        Table,
        Tr,
        Td,
        Option,
        Img
    }

    /// <summary>Values the program chooses between.</summary>
    public enum GridReportCurrentGrid
    {
        Details,
        Header,
        Footer
    }
}

namespace Dalratra.Forms.Inherits
{
    /// <summary>Values the program chooses between.</summary>
    public enum TvType
    {
        Accounts,
        ItemsGroups,
        CostCenters,
        Projects,
        Branchs,
        Stories,
        AgentsGroups
    }
}

namespace Dalratra.Forms.DataEntry.Warehouses.RelatedTools
{
    /// <summary>Values the program chooses between.</summary>
    public enum BillTotalType
    {
        NetBeforeBillDiscount,
        Discount1,
        DiscountValue,
        FinalNetTotal,
        TotalValue,
        ExtraValue,
        TaxValue,
        DiscountRatio,
        ExtraRatio,
        TaxRatio,
        BillTax,
        Discounts,
        Extras,
        DiscountsAffectPrice,
        DiscountsAffectTax,
        AffectedDiscounts,
        AffectedExtras
    }
}

namespace Dalratra.Forms.DataEntry.HR
{
    /// <summary>Values the program chooses between.</summary>
    public enum HrRuleType
    {
        All,
        TimeAbsence,
        EarlyLeave,
        EarlyEntrance,
        LateLeave,
        LateEntrance
    }
}

namespace Dalratra.Forms.Tools
{
    /// <summary>Values the program chooses between.</summary>
    public enum CardNatureType
    {
        Receept,
        Request,
        Payment,
        ChequeRequest,
        Cheque,
        PaymentRequest,
        ServiceInvoice
    }
}

namespace Dalratra.Forms.DataEntry.Warehouses
{
    /// <summary>Values the program chooses between.</summary>
    public enum OfferCondition
    {
        None,
        AnyOfThem,
        AllItemsShouldbeTogether
    }

    /// <summary>Values the program chooses between.</summary>
    public enum OfferType
    {
        DiscountForBillTotal,
        DiscountForItems,
        Gifts,
        FixedTotalValue,
        FixedPrice
    }
}

namespace Dalratra.Forms.Reports
{
    /// <summary>Values the program chooses between.</summary>
    public enum PayMethods
    {
        Cash,
        Credit,
        Postdated
    }
}

namespace Dalratra.Forms.DataEntry.Tools
{
    /// <summary>Values the program chooses between.</summary>
    public enum ReportType
    {
        ExtraExportedFieldsForReportDefinition,
        ReportControlsDefinition,
        LoadOatimationForReportDefinition,
        FootersForReportDefinition,
        ReportViewCommand,
        ReportOjtionsString,
        ReportOjtionsCheck,
        ReportOjtionsCombo,
        ReportCondtion
    }
}
