using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Win32;

namespace MissionsExecuting.Classes
{
    /// <summary>
    /// A mission folder: a folder on disk and the registry key (under HKEY_CURRENT_USER) that keeps its data.
    /// Properties are the key's values; SubFolders are the missions under it, one subkey per subfolder on disk.
    /// </summary>
    public class yRegMissionFolder
    {
        /// <summary>Each mission's file in its folder: Name=Value lines (connection string, icon, language options …).</summary>
        public const string MissionFile = "Mission.ini";

        public string RegKey;
        public string Location;
        public Dictionary<string, string> Properties = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
        public yRegMissionFolderCollection SubFolders = new yRegMissionFolderCollection();

        public yRegMissionFolder(string _regKey, string _location)
        {
            RegKey = _regKey;
            Location = _location;
            Load();
        }

        /// <summary>Reads the key's values and its missions' subkeys from the registry.</summary>
        void Load()
        {
            Properties.Clear();
            SubFolders.Clear();
            using (RegistryKey k = Registry.CurrentUser.OpenSubKey(RegKey))
            {
                if (k == null) return;
                foreach (string n in k.GetValueNames()) Properties[n] = Convert.ToString(k.GetValue(n));
                // key names are case-insensitive (Mono keeps them lower-cased): the folder on disk gives the case
                string[] Dirs = Directory.Exists(Location) ? Directory.GetDirectories(Location) : new string[0];
                foreach (string s in k.GetSubKeyNames())
                    SubFolders.Add(new yRegMissionFolder(RegKey + "\\" + s, Dirs.FirstOrDefault(d =>
                        string.Equals(Path.GetFileName(d), s, StringComparison.OrdinalIgnoreCase)) ?? Path.Combine(Location, s)));
            }
        }

        /// <summary>
        /// Rebuilds every mission's data from the disk: the missions' subkeys are removed, then each subfolder
        /// of Location gets a new subkey holding the Name=Value lines of its mission file.
        /// </summary>
        public void ReCreateTheSubfolders()
        {
            using (RegistryKey k = Registry.CurrentUser.CreateSubKey(RegKey))
            {
                foreach (string s in k.GetSubKeyNames()) k.DeleteSubKeyTree(s);
                if (Directory.Exists(Location))
                    foreach (string d in Directory.GetDirectories(Location))
                        using (RegistryKey sk = k.CreateSubKey(Path.GetFileName(d)))
                        {
                            string f = Path.Combine(d, MissionFile);
                            if (!File.Exists(f)) continue;
                            foreach (string l in File.ReadAllLines(f))
                            {
                                int i = l.IndexOf('=');
                                if (i > 0) sk.SetValue(l.Substring(0, i).Trim(), l.Substring(i + 1).Trim());
                            }
                        }
            }
            Load();
        }
    }
}
