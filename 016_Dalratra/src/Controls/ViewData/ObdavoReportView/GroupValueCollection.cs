/*
 * Holds a tree of GroupValue items: FindRow searches it depth-first by row index, and GetTotal
 * sums the in and out totals of the top-level items.
 */
using System;
using System.Collections.Generic;

namespace Dalratra.Controls.ViewData.ObdavoReportView
{
    public class GroupValueCollection : List<GroupValue>
    {
        public GroupValue? FindRow(Int32 Rw)
        {
            return FindRow(Rw, this);
        }

        /// <summary>
        /// Visits each item before its children, so the first match in that order wins; null Childs
        /// are skipped, and null means no row matched.
        /// </summary>
        public GroupValue? FindRow(Int32 Rw, GroupValueCollection Chlds)
        {
            GroupValue? ReturnData = null;
            foreach (GroupValue item in Chlds)
            {
                if (item.RowIndex == Rw) return item;
                if (item.Childs != null)
                {
                    ReturnData = FindRow(Rw, item.Childs);
                    if (ReturnData.HasValue) return ReturnData;
                }
            }
            return null;
        }

        public ReportReturnValue GetTotal()
        {
            double D = 0;
            double C = 0;
            foreach (GroupValue item in this)
            {
                ReportReturnValue TmpReturnValue = item.GetTotals();
                D += TmpReturnValue.ValueIn;
                C += TmpReturnValue.ValueOut;
            }
            // D collects ValueIn and C collects ValueOut; an empty collection gives 0 and 0.
            ReportReturnValue ReturnData = new ReportReturnValue(D , C);
            return ReturnData;
        }
    }
}
