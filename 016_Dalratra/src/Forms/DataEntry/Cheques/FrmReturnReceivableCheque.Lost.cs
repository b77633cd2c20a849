// value lost: the number of Key.FormKey is not in the code (0).
namespace Dalratra.Forms.DataEntry.Cheques
{
    partial class FrmReturnReceivableCheque
    {
        enum Key { FormKey }
    }
}
