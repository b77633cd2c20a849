// Declarations of Dalratra.Controls.Ribbon that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Controls.Ribbon
{
    public enum CommandType
    {
        None,
        OpenCard,
        Operation,
        Report,
        Administration,
        FormBuilder,
        RestaurantPOS,
        Bond,
        SMSWebMission,
        SalarySlip,
        POS,
        RestaurantPlanView,
        QuickCommand,
        NotePaper,
        Borrow,
        Workflow,
        InventoryAdjustment,
        StockTransfareWithEntry,
        Invoice,
        DialogBuilder,
        OperationBuilder,
        GeneralAdministration,
        ExpensesDistribution,
        ProductionOrder,
        ManufatureBill,
        ProductionOrderList,
        ManufatureBillStages,
        ServicesBill,
        GeneralAttendance,
        FullAttendance,
        TouchPOS,
        AssetsBill,
        Contract,
        Entry
    }

}
