/*
 * Declares a Button subclass that adds no members of its own.
 */
using System.Windows.Forms;

namespace MissionsExecuting.Controls
{
    public class yButton : Button
    {
    }
}
