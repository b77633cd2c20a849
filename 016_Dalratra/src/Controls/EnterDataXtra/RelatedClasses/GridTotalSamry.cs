/*
 * Shows the total and count of the grid's selected cells in a control the caller supplies,
 * refreshed on every selection change. When no control is set, it moves the current cell to the
 * first selected cell instead.
 */
using System;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class GridTotalSamry
    {
        private xGrid Tv; 
        public Control PutSumIn;
        public GridTotalSamry(xGrid etv , Control Lp)
        {
            Tv = etv;
            PutSumIn = Lp;
            Tv.SelectionChanged += new EventHandler(Tv_SelectionChanged);

        }

        void Tv_SelectionChanged(object sender, EventArgs e)
        {
            if (PutSumIn != null)
            {
                // With nothing selected, the control keeps its previous text.
                if (Tv.SelectedCells.Count > 0)
                {
                    int Ct = 0;
                    double Total = 0;
                    foreach (iGCell xC in Tv.SelectedCells)
                    {
                        // Cells in collapsed groups or hidden rows are left out of both the total
                        // and the count.
                        if (xC.Row.VisibleParentExpanded && xC.Row.Visible)
                        {
                            Total += EnCoding.Val(xC.Value);
                            // Every visible cell goes into the total, but only cells with text are
                            // counted.
                            if (!SpFun.NoText(xC.Value))
                                Ct += 1;
                        }
                    }
                    PutSumIn.Text = ProgramLanguage.Term("total") + "=" + Total.ToString(DatabaseProperties.ValuesFormat)
                        + "\t" + ProgramLanguage.Term("count") + "=" + Ct.ToString();
                }
            }
            else
                if (Tv.SelectedCells.Count > 0)
                    Tv.CurCell = Tv.SelectedCells[0]; 

        }


    }
}
