namespace Dalratra.Controls.ForProgram
{
    /// <summary>
    /// The program's own button captions. The resource table is not in the project: each name is
    /// its English caption, which the buttons translate as a term through Word.
    /// </summary>
    internal static class rsForProg
    {
        internal static string GetString(string Name)
        {
            return Name;
        }
    }
}
