namespace Dalratra.Forms.DataEntry
{
    partial class AccountsCards
    {
        static class IFiletype
        {
            internal const int Image = 0;
        }
    }
}
