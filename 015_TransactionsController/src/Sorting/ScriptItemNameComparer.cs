/*
 * Orders script items by name with culture-sensitive string comparison; a null name sorts before
 * any non-null one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.OleDb;
using TransactionsController.Classes;
using Models;


namespace Sorting
{
    class ScriptItemNameComparer : IComparer<ScriptItem>
    {
        public int Compare(ScriptItem x, ScriptItem y)
        {
            return string.Compare(x.Name, y.Name);
        }
    }
}
