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
