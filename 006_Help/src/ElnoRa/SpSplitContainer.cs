using System.Windows.Forms;

namespace Help.ElnoRa
{
    /// <summary>The index window's split between the topic tree and the page.</summary>
    public class SpSplitContainer : SplitContainer
    {
    }
}
