// This maker's Xtra library, absent from the repo: the members 016 calls, written from its
// callers. Xtra.Reports.DvRowChangedEventHandler: a row of a data list view changed (its key and
// index), as the POS forms handle it.
namespace Xtra.Reports
{
    public delegate void DvRowChangedEventHandler(string rowKey, int rowIndex);
}
