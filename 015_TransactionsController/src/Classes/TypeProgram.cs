/*
 * Byte-backed program kinds; no member has value 2, and default is GarlaTro.
 */
namespace TransactionsController.Classes
{
    public enum TypeProgram: byte
    {
        GarlaTro = 0,
        Xtra = 1,
        Mini_Xtra = 3
    }
}
