// Event handler types of the data-entry grids, with the senders and arguments their handlers take.
namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public delegate void RowEventHandler(XtrEnterDataGrid sender, RowEventArgs e);

    public delegate void CellEventHandler(XtrEnterDataGrid sender, CellEventArgs e);

    public delegate void CancelCellEventHandler(XtrEditableGrid sender, CancelCellEventArgs e);
}

namespace Dalratra.Controls.EnterData
{
    public delegate void ColEventHandler(object sender, ColEventArgs e);

    public delegate void RowEventHandler(object sender, RowEventArgs e);

    public delegate void CancelRowEventHandler(object sender, CancelRowEventArgs e);
}
