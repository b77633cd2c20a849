/*
 * Links an agent search box to an item entry grid. When the agent value changes, rows are read
 * from s_AgentsBalance using that value and the form's name, and each row fills the next grid row.
 * Each filled row is checked with DatabaseVoids.CheckItmQuantity, using the balance and
 * minimum-limit flags and the store value. On a zero result the row gets default values and
 * RowLoaded is raised, and a handler can cancel to remove the row. On any other result the row is
 * removed unless the access level allows MinusOut.
 */
using System;
using System.Windows.Forms;
using EvteRio.Windows.iGridLib;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using Dalratra.Forms.InheritsXtra;
using Dalratra.Forms;
namespace Dalratra.Controls
{
    public class AgentCustomItems
    {
        public event EnterDataXtra.RelatedClasses.CancelCellEventHandler RowLoaded;
        /// <summary>
        /// Holds Frm.Name, which the constructor sets and the query uses as its CurType value.
        /// </summary>
        string BTp = "";
        XtrSearchData Ag = null;
        XtrEnterDataGrid Tv = null;
        DataForm Frm = null;
        /// <summary>
        /// Passed unchanged as the first argument of every CheckItmQuantity call.
        /// </summary>
        int MSide = 0;
        bool CheckForBalance = false;
        bool CheckForMinLimit = false;
        XtrSearchData SrhStore = null;
        AccessLevel AccessLevel = default;
        /// <summary>
        /// Frm must not be null, because its Name is read here. Ag may be null, and then no change
        /// handler is attached.
        /// </summary>
        public AgentCustomItems(DataForm mFrm , int BSide , XtrSearchData SrhAg , XtrEnterDataGrid eTv , bool ChkBalance , bool ChkLimit , XtrSearchData SrhStr , AccessLevel AcLvl)
        {
            this.CheckForBalance = ChkBalance;
            this.CheckForMinLimit = ChkLimit;
            this.SrhStore = SrhStr;
            this.AccessLevel = AcLvl;
            Ag = SrhAg;
            Tv = eTv;
            Frm = mFrm;
            MSide = BSide;
            if (Ag != null)
                Ag.ValueChanged += new EventHandler(Ag_ValueChanged);
            BTp = Frm.Name;
            // The empty self-handler keeps RowLoaded non-null, so raising it in Ag_ValueChanged
            // never hits a null delegate.
            RowLoaded += new EnterDataXtra.RelatedClasses.CancelCellEventHandler(AgentCustomItems_RowLoaded);
        }
        void AgentCustomItems_RowLoaded(XtrEditableGrid sender, EnterDataXtra.RelatedClasses.CancelCellEventArgs e)
        {
        }
        void AgentCustomItems_RowLoaded(object sender, Dalratra.Controls.EnterData.CancelRowEventArgs e)
        {
        }
        void Ag_ValueChanged(object sender, EventArgs e)
        {
            // Values shorter than five characters are ignored; for example "1234" returns before
            // any query.
            if (Ag.Value.Length < 5)
                return;
            // Nothing is loaded while Frm.InShowData is true.
            if (Frm.InShowData)
                return;
            TBReader Rd = SpFun.GetTBReader("Select * from s_AgentsBalance " + Ag.Value + " and CurType=" + BTp + " order by ID", DataAccessingType.OnlineConnection);
            if (Rd.Count < 1)
                return;
            Tv.NewRecord();
            // Cntr is the grid row being written. It only advances when a row is kept, so the next
            // reader row reuses a removed row's index.
            int Cntr = 0;
            while (Rd.Read())
            {
                Tv["IDMeasure", Cntr] = Rd[0];
                // The amount checked is Quantity plus Bonus, read from the row just assigned.
                if (DatabaseVoids.CheckItmQuantity(MSide, SpFun.CString(Tv["IDMeasure", Cntr]), SpFun.CNumber(Tv["Quantity", Cntr]) + SpFun.CNumber(Tv["Bonus", Cntr]),
                    CheckForBalance, CheckForMinLimit, SrhStore.Value, SpFun.CInt(Tv["CodGoodsItem", Cntr]), false, "") == 0)
                {
                    Tv["Quantity", Cntr] = 1;
                    Tv["CodGoodsItem", Cntr] = 1;
                    EnterDataXtra.RelatedClasses.CancelCellEventArgs E = new EnterDataXtra.RelatedClasses.CancelCellEventArgs(Cntr, Tv.Cols["IDMeasure"].Index);
                    // The event is raised with a null sender, and handlers signal rejection
                    // through E.Cancel.
                    RowLoaded(null,E);
                    if (E.Cancel)
                    {
                        Tv.RemoveRow(Cntr);
                    }
                    else
                        Cntr++;
                }
                else
                {
                    // Rows failing the check are dropped only when MinusOut is below 1.
                    if (this.AccessLevel.MinusOut < 1)
                        Tv.RemoveRow(Cntr);
                }
            }
        }
    }
}
