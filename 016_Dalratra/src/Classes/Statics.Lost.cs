// Lost names of Statics: the empty guide, the settings-key prefix of a bill's print count (nothing shows
// another, so it keeps the text of its name), the branch code.
// value lost: the "" texts stood for pieces of SQL and bill-type keys that the code does not show.
using System.Collections.Generic;

namespace Dalratra.Classes
{
    partial class Statics
    {
        /// <summary>The tabs of the main window's ribbon that carry a permission tag (SetMustHided switches on the tag).</summary>
        public sealed class MainRibbonTabs
        {
            public IEnumerable<Elegant.Ui.RibbonTabPage> Pages
            {
                get
                {
                    if (Program.MainForm == null || Program.MainForm.RbMain == null) return new Elegant.Ui.RibbonTabPage[0];
                    return System.Linq.Enumerable.Where(Program.MainForm.RbMain.TabPages, T => T.Tag != null);
                }
            }
        }

        static readonly MainRibbonTabs DTabs = new MainRibbonTabs();

        public const string EmptyGuide = "00000000-0000-0000-0000-000000000000";
        public const string BillTranPrint = "BillTranPrint";
        public const string CommandBill = "";
        public const string CompinedBill = "";
        public const string LoiginUserInformationView = "";

        /// <summary>The branch number this installation works for (0: the main branch).</summary>
        public static int BranchCode;

        public static string ChangeValueTo(string Field)
        {
            return "";
        }
    }
}
