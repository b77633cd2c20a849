using System.Collections.Generic;
using Microsoft.Win32;

namespace StaticClasses
{
    public enum RegKeyType
    {
        LocalMachine,
        CurrentUser
    }

    public class RegValue
    {
        public string KeyName;
        public object KeyValue;

        public RegValue(string _name, object _value)
        {
            KeyName = _name;
            KeyValue = _value;
        }
    }

    /// <summary>The values of one registry key; TreeKeys holds its subkeys (null when it has none).</summary>
    public class TreeSubKey : List<RegValue>
    {
        public List<TreeSubKey> TreeKeys;
    }

    /// <summary>Registry values under a key path such as @"Software\Product\Part".</summary>
    public static class RegTools
    {
        /// <summary>Which hive the calls without a RegKeyType use: the machine's (true) or the user's.</summary>
        public static bool IsLocalMachine { get; set; } = true;

        private static RegistryKey Root(RegKeyType Tp)
        {
            return Tp == RegKeyType.LocalMachine ? Registry.LocalMachine : Registry.CurrentUser;
        }

        private static RegKeyType Default
        {
            get { return IsLocalMachine ? RegKeyType.LocalMachine : RegKeyType.CurrentUser; }
        }

        public static void SetValueRegestry(string Key, string Name, object Value)
        {
            SetValueRegestry(Default, Key, Name, Value);
        }

        /// <summary>Creates the key when needed; null is stored as "".</summary>
        public static void SetValueRegestry(RegKeyType Tp, string Key, string Name, object Value)
        {
            using (RegistryKey k = Root(Tp).CreateSubKey(Key))
                k.SetValue(Name, Value ?? "");
        }

        public static object GetValueRegestry(string Key, string Name)
        {
            return GetValueRegestry(Default, Key, Name);
        }

        /// <summary>Null when the key or the value does not exist.</summary>
        public static object GetValueRegestry(RegKeyType Tp, string Key, string Name)
        {
            using (RegistryKey k = Root(Tp).OpenSubKey(Key))
                return k == null ? null : k.GetValue(Name);
        }

        public static void DeleteSubTree(string Key)
        {
            Root(Default).DeleteSubKeyTree(Key, false);
        }

        /// <summary>The key's values and, recursively, its subkeys; null when the key does not exist.</summary>
        public static TreeSubKey LoadFullTree(string Key)
        {
            using (RegistryKey k = Root(Default).OpenSubKey(Key))
                return k == null ? null : Load(k);
        }

        private static TreeSubKey Load(RegistryKey K)
        {
            TreeSubKey t = new TreeSubKey();
            foreach (string n in K.GetValueNames()) t.Add(new RegValue(n, K.GetValue(n)));
            foreach (string s in K.GetSubKeyNames())
                using (RegistryKey sk = K.OpenSubKey(s))
                {
                    if (t.TreeKeys == null) t.TreeKeys = new List<TreeSubKey>();
                    t.TreeKeys.Add(Load(sk));
                }
            return t;
        }
    }
}
