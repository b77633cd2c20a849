using System.Windows.Forms;

namespace Help.ElnoRa
{
    /// <summary>
    /// The index window's page view (the shape of 016's exBrowser, with only what the help centre
    /// uses). Under Mono the WebBrowser control renders nothing.
    /// </summary>
    public class exBrowser : WebBrowser
    {
        public exBrowser()
        {
            ScriptErrorsSuppressed = true;
        }

        public void LoadPage(string Url)
        {
            Navigate(Url);
        }
    }
}
