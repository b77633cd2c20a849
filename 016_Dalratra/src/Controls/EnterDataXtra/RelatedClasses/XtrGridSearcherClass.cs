/*
 * Finds the next grid cell whose text contains a search string. FindNext normalizes and lowercases
 * the text, then CheckForFind rebuilds the list of keyed columns and picks a start row from the
 * current cell. Rows are then scanned column by column, and the current cell moves to the first
 * match.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Dalratra.Classes;
using Dalratra.Controls.EnterDataXtra;
using EvteRio.Windows.iGridLib;
using Dalratra.Controls.XtraControls.XtrGrid;

namespace Dalratra.Controls.EnterDataXtra.RelatedClasses
{
    public class XtrGridSearcherClass
    {
        private xGrid MyGrd;
        private int StartRow = 0;
        private List<string> SrhCols = null;

        public XtrGridSearcherClass(xGrid Grd)
        {
            MyGrd = Grd;


        }

        private bool CheckForFind(string Tt)
        {
            if (!(MyGrd.Rows.Count > 0 && MyGrd.Cols.Count > 0))
                return false;
            if (SpFun.NoText(Tt))
                return false;
            

            if (SrhCols == null)
                SrhCols = new List<string>();
            else
                SrhCols.Clear();
            

            for(int iC = 0; iC < MyGrd.Cols.Count;iC++)
            {
                if (!SpFun.NoText(MyGrd.Cols[iC].Key))
                    SrhCols.Add(MyGrd.Cols[iC].Key);
            }
            // With no current cell, the first cell becomes current and StartRow keeps its last
            // value, which is 0 on the first search.
            if (MyGrd.CurCell == null)
                MyGrd.CurCell = MyGrd.Cells[0,0];
            else
            {
                // The search starts after the current row and wraps to 0 from the last row. With
                // 10 rows and the current cell in row 4, the scan begins at row 5.
                if (MyGrd.CurCell.RowIndex < MyGrd.Rows.Count - 1)
                    StartRow = MyGrd.CurCell.RowIndex + 1;
                else
                    StartRow = 0;
            }
            return true;
        }

        public bool FindNext(string Tt)
        {
            bool Allow = true;

            Tt = SpFun.NetText(Tt).ToLowerInvariant();
            if (!(CheckForFind(Tt)))
                return false;
            // Runs at most twice: first from StartRow to the end, then over every row from 0. In
            // the example, rows 5 to 9 are checked again before false is returned.
            while (true)
            {
                for (int iRw = StartRow; iRw < MyGrd.Rows.Count; iRw++)
                {
                    if (ExistInRow(Tt, iRw, false))
                        return true;
                }
                if (!(Allow))
                    return false;
                Allow = false;
                StartRow = 0;
            }
        }
        /// <summary>
        /// Dsc reverses the column order. FindNext always passes false, so columns are tried in
        /// column index order.
        /// </summary>
        private bool ExistInRow(string Tt, int Rw, bool Dsc)
        {
            if (Dsc)
            {
                for (int iC = SrhCols.Count - 1; iC > -1; iC--)
                {
                    if (ExistIn(Tt, MyGrd.Cells[Rw, SrhCols[iC]]))
                    {
                        MyGrd.CurCell = MyGrd.Cells[Rw, SrhCols[iC]];
                        return true;
                    }
                }
            }
            else
                for (int iC = 0; iC < SrhCols.Count; iC++)
                {
                    if (ExistIn(Tt, MyGrd.Cells[Rw, SrhCols[iC]]))
                    {
                        MyGrd.CurCell = MyGrd.Cells[Rw, SrhCols[iC]];
                        return true;
                    }
                }
            return false;
        }

        private bool ExistIn(string Tt , iGCell Gd)
        {
            // Matches on either AuxValue or Value. The match ignores case because both sides are
            // lowercased.
            return (SpFun.CString(Gd.AuxValue).ToLowerInvariant().Contains(Tt)
                || SpFun.CString( Gd.Value).ToLowerInvariant().Contains(Tt));
        }

    }
}
