using System.Windows.Forms;

namespace Help.Classes
{
    /// <summary>What a menu item does: nothing, open a window, or switch the language.</summary>
    public enum Commands
    {
        None,
        Win,
        LngCmd
    }
}

namespace Help
{
    public static class Commands
    {
        /// <summary>
        /// Win opens the window named by Para1 (any letter case) in the main window, or brings it
        /// forward when it is open already; LngCmd switches to the language numbered by Para1
        /// (0 English, 1 Arabic, 2 Turkish, 3 Chinese, 4 French) and captions the open windows again.
        /// </summary>
        public static void RunCommand(Classes.Commands Cmd, string Para1)
        {
            switch (Cmd)
            {
                case Classes.Commands.Win:
                    switch (Para1.ToLowerInvariant())
                    {
                        case "frmindex":
                            foreach (Form Frm in Program.FrmMain.MdiChildren)
                            {
                                if (Frm is SpForms.FrmIndex)
                                {
                                    Frm.Activate();
                                    return;
                                }
                            }
                            new SpForms.FrmIndex { MdiParent = Program.FrmMain }.Show();
                            break;
                    }
                    break;
                case Classes.Commands.LngCmd:
                    Classes.Translator.CurrentLanguageID = int.Parse(Para1);
                    foreach (Form Frm in Application.OpenForms)
                    {
                        if (Frm is ElnoRa.EmptyForm) ((ElnoRa.EmptyForm)Frm).PrepareForLanguage();
                    }
                    break;
            }
        }
    }
}
