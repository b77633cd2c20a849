/*
 * Compares tree nodes by their text, ordinally and ignoring case, so they sort alphabetically.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Collections;

namespace Dalratra.Controls
{
    public class NodeSorter : IComparer
    {
        public int Compare(object x, object y)
        {
            TreeNode tx = x as TreeNode;
            TreeNode ty = y as TreeNode;

            // A null or non-node argument counts as equal to anything.
            if (tx == null || ty == null)
                return 0;

            return string.Compare(tx.Text, ty.Text, StringComparison.OrdinalIgnoreCase);
        }
    }
}
