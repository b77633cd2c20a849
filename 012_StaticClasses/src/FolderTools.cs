using System.IO;

namespace StaticClasses
{
    public static class FolderTools
    {
        /// <summary>Creates the folder (and its parents) when it does not exist.</summary>
        public static void CheckAndBuildDir(string Lc)
        {
            if (!Directory.Exists(Lc)) Directory.CreateDirectory(Lc);
        }

        /// <summary>Deletes the folder with everything in it, when it exists.</summary>
        public static void CheckAndRemoveDir(string Lc)
        {
            if (Directory.Exists(Lc)) Directory.Delete(Lc, true);
        }

        /// <summary>Copies the folder's files and subfolders into ToLc, replacing files there.</summary>
        public static void CopyFolder(string FromLc, string ToLc)
        {
            CheckAndBuildDir(ToLc);
            foreach (string f in Directory.GetFiles(FromLc))
                File.Copy(f, Path.Combine(ToLc, Path.GetFileName(f)), true);
            foreach (string d in Directory.GetDirectories(FromLc))
                CopyFolder(d, Path.Combine(ToLc, Path.GetFileName(d)));
        }
    }
}
