/*
 * Declares an internal class ServerFolderBrowser that has no members.
 */
using System.Windows.Forms;
using Microsoft.Win32;

namespace Dalratra.Controls.Sittings
{
    internal class ServerFolderBrowser
    {
    }
}
