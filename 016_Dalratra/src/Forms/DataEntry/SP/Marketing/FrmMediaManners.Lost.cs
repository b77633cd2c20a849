// value lost: the "" constants stood for pieces of SQL or text that the code does not show.
namespace Dalratra.Forms.DataEntry.SP.Marketing
{
    partial class FrmMediaManners
    {
        const string ColMediaIdNo = "";
    }
}
