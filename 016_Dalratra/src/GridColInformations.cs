/*
 * Pairs a grid column index with the XtrColInformations for that column.
 */
namespace Dalratra
{
    public struct GridColInformations
    {
        public int ColIndex;
        public XtrColInformations ColInformation;

        public GridColInformations(int _colIndex, XtrColInformations _colInformation)
        {
            ColIndex = _colIndex;
            ColInformation = _colInformation;
        }
    }
}
