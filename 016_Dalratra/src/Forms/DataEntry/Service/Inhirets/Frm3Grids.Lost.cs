// Lost name of Frm3Grids: the command a tax void row opens. No RunCommand case shows which one,
// so it keeps the text of its name (value lost).
namespace Dalratra.Forms.DataEntry.Service.Inhirets
{
    partial class Frm3Grids
    {
        static class Commands
        {
            internal const string VoidTax = "VoidTax";
        }
    }
}
