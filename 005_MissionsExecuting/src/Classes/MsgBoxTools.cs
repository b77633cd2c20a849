using System.Windows.Forms;

namespace MissionsExecuting.Classes
{
    public static class MsgBoxTools
    {
        /// <summary>Asks a yes/no question; true when the user answers Yes.</summary>
        public static bool ShowQuastion(string Msg)
        {
            return MessageBox.Show(Msg, Application.ProductName, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes;
        }
    }
}
