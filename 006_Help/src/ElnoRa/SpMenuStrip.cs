using System.Windows.Forms;

namespace Help.ElnoRa
{
    /// <summary>The main window's menu bar; its SpToolStripMenuItem entries run their commands.</summary>
    public class SpMenuStrip : MenuStrip
    {
    }
}
