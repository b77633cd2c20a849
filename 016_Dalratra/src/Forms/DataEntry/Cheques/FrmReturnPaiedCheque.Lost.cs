// Lost declarations of FrmReturnPaiedCheque: the data and search sources and the journal details
// table, which nothing shows (they keep the text of their name); the number of Key.FormKey is not
// in the code (0).
namespace Dalratra.Forms.DataEntry.Cheques
{
    partial class FrmReturnPaiedCheque
    {
        enum Key { FormKey }

        static class Vars
        {
            internal const string CHECQUECTR = "CHECQUECTR";
            internal const string CHEQUECTR = "CHEQUECTR";
            internal const string JOURNALDetail = "JOURNALDetail";
        }
    }
}
