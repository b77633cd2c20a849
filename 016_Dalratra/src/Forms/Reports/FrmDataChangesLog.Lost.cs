// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.Reports
{
    partial class FrmDataChangesLog
    {
        const string MainField = "";
        const string MainTable = "";
    }
}
