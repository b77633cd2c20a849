// Declarations of Dalratra.Classes.Database that the program uses and that were lost: value sets, their member names as the callers write them.

namespace Dalratra.Classes.Database
{
    public enum AdministrationsType
    {
        BondsManagment,
        BillsManagment,
        PointOfSaleManagment,
        UsersGroupsAdministration,
        RentBillManagment,
        ContractsAdministration,
        ManufactureModelsManagment,
        NotePaperAdministration
    }

    public enum OfflineEventType
    {
        RecordUpdate,
        RecordDelete,
        RecordInsert
    }

    public enum yTaxMethod
    {
        None,
        Syria,
        NotSet,
        Jordan,
        Non,
        Simple,
        Rules,
        OnDay,
        OnBill,
        OnBillItems,
        OnBillPart,
        First,
        DoubleEntry
    }

}
