using System.Windows.Forms;
using Dalratra.Controls.EnterDataXtra;

namespace Dalratra.Forms.Reports
{
    partial class EventsViewer
    {
        /// <summary>Takes a parameter control (and a search box's button) off the report's parameters.</summary>
        void RemoveCellRow(Control Cr)
        {
            Control P = Cr.Parent;
            if (P == null) return;
            if (Cr is XtrSearchData && ((XtrSearchData)Cr).mBt != null) P.Controls.Remove(((XtrSearchData)Cr).mBt);
            P.Controls.Remove(Cr);
        }
    }
}
