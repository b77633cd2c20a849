namespace Help.Classes
{
    public static class Voids
    {
        /// <summary>The note in the main window's status bar, in the current language; the bar shows only while there is a note.</summary>
        public static void SetLabelText(string Txt)
        {
            Program.FrmMain.LpNotes.Text = Translator.Term(Txt);
            Program.FrmMain.Stts.Visible = !Functions.NoValue(Txt);
        }
    }
}
