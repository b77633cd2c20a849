/*
 * Context menu whose PrepareMe applies the program's right-to-left setting and passes each
 * top-level item to Voids.PrepareForLanguage; the constructor ignores its container.
 */
using System.Windows.Forms;
using System.ComponentModel;

using TransactionsController.Classes;

namespace TransactionsController.Controls
{
    public class SbContextMenuStrip : ContextMenuStrip
    {
        public SbContextMenuStrip(IContainer ICrn)
        {
        }

        public void PrepareMe()
        {
            RightToLeft = ProgramProperties.ProgramRightToLeft;

            foreach (ToolStripItem tsi in Items)
                Classes.Voids.PrepareForLanguage(tsi);
        }
    }
}
