using System.Drawing;
using System.Windows.Forms;
using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    /// <summary>
    /// Creates a control for Logs
    /// </summary>
    public class ResultRichText : RichTextBox
    {
        /// <summary>
        /// Log text starts out in Tahoma at 10 points.
        /// </summary>
        public ResultRichText()
        {
            Font = new Font("Tahoma", 10);
        }
    }
}
