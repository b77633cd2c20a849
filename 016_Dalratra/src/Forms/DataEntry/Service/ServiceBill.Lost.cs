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
