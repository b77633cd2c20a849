// Stands in for the Rockey4ND dongle library: no dongle is ever found, so every call answers
// "no dongle" and leaves the data unchanged.
namespace Rockey4NDControl
{
    public class Rockey4ND
    {
        /// <summary>The library's error code for "no dongle found".</summary>
        public const ulong ERR_NO_ROCKEY = 3;

        public ulong FindPort(ushort function, ref ushort handle, ref uint lp1, ref uint lp2,
            ref ushort p1, ref ushort p2, ref ushort p3, ref ushort p4, byte[] buffer)
        {
            return ERR_NO_ROCKEY;
        }
    }
}
