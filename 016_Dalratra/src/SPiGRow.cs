/*
 * Pairs an iGrid row with a string key, which is stored exactly as given.
 */
namespace Dalratra
{
    using EvteRio.Windows.iGridLib;

    public struct SPiGRow
    {
        public string RwKey;
        public iGRow Rw;

        public SPiGRow(string _rwKey, iGRow _rw)
        {
            Rw = _rw;
            RwKey = _rwKey;
        }
    }
}
