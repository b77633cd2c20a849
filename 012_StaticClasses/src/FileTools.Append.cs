using System.IO;

namespace StaticClasses
{
    public static partial class FileTools
    {
        /// <summary>Appends the text and a line break to the file Lc, creating its folder first.</summary>
        public static void AddTextToFile(string Txt, string Lc)
        {
            string dir = Path.GetDirectoryName(Lc);
            if (!string.IsNullOrEmpty(dir)) Directory.CreateDirectory(dir);
            File.AppendAllText(Lc, (Txt ?? "") + System.Environment.NewLine);
        }
    }
}
