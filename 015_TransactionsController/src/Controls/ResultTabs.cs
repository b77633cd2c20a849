using System.Windows.Forms;

namespace TransactionsController.Controls
{
    /// <summary>
    /// Creates a control for Results Tabs
    /// </summary>
    public class ResultTabs : TabControl
    {
        /// <summary>
        /// Adds nothing to TabControl; it gives the results tabs their own type.
        /// </summary>
        public ResultTabs()
        {
        }
    }
}
