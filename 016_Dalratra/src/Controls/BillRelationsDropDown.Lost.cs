using Dalratra.Forms.InheritsXtra;

namespace Dalratra.Controls
{
    partial class BillRelationsDropDown
    {
        /// <summary>Without prices from the imported bill, with the group policy checked.</summary>
        public BillRelationsDropDown(GenaralControls.SpDropDown DrpBtn, DataForm DataFrm, Controls.EnterDataXtra.XtrEnterDataGrid eTv, string _paymentBond)
            : this(DrpBtn, DataFrm, eTv, _paymentBond, false)
        {
        }
    }
}
