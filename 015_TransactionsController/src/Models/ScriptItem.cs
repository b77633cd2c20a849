/*
 * Holds one script's owner, name and rank as plain public fields.
 */
using System.Windows.Forms;
using TransactionsController.Controls;

namespace Models
{
    internal class ScriptItem
    {
        public ScriptOwner Owner;
        public string Name;
        public int Rank;
    }
}
