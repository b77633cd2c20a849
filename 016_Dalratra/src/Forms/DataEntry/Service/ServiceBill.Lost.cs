// Lost names of ServiceBill: the command that opens the item card (a RunCommand case) and the
// Persons columns that the bill's query selects under these very names.
namespace Dalratra.Forms.DataEntry.Service
{
    partial class ServiceBill
    {
        static class CardType
        {
            internal const string Items = "Command/NewCardsItem";
        }
        static class Persons
        {
            internal const string Authname = "Authname";
            internal const string Name = "Name";
        }
    }
}
