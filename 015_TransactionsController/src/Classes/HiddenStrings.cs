// Stand-in for the obfuscator's leftovers in SpDataSet, FrmSignUp and Voids: the integer-keyed
// string table (StringTable.StringLookup), the name table (SymbolTable) and the comparers
// (InstanceHolder*) hold hidden text; their text is not recovered, so every id gives "" and no
// comparison matches. The other proxies do the plain work their callers show.
using System;
using System.Collections.Generic;
using StaticClasses;

namespace TransactionsController.Classes
{
    public static class StringTable
    {
        public static class StringLookup
        {
            public static string Get(int Id) { return ""; }
            public static string SS7Fv8Tn35(int Id) { return ""; }
        }
    }

    public static class SymbolTable
    {
        public static readonly object First = null, Eighteenth = null;
        public static string Invoke(string Text, object Id) { return ""; }
        public static string Invoke(TreeObject Node, object Id) { return ""; }
    }

    public static class InstanceHolder028
    {
        public static readonly object Instance1 = null, Instance2 = null;
        public static bool Invoke(string A, string B, object Id) { return false; }
    }

    public static class InstanceHolder065
    {
        public static readonly object Instance1 = null;
        public static string Invoke(string A, string B, string C, object Id) { return ""; }
    }

    public static class InstanceHolder068
    {
        public static readonly object Instance1 = null;
        public static void Invoke(TreeObject Node, string Value, object Id) { }
    }

    /// <summary>A node's children.</summary>
    public static class TreeNodes
    {
        public static readonly object Instance = null;
        public static List<TreeObject> Invoke(TreeObject Node, object Id) { return Node.Childs; }
    }

    /// <summary>A node's value.</summary>
    public static class EnumeratorCurrent
    {
        public static readonly object Instance = null;
        public static object Invoke(TreeObject Node, object Id) { return Node.Value; }
    }

    public static class StringJoiner
    {
        public static readonly object Instance = null;
        public static string Invoke(string[] Parts, object Id) { return string.Concat(Parts); }
    }

    public static class LabelFormatter
    {
        public static readonly object Instance = null;
        public static string Invoke(string A, string B, string C, object Id) { return A + B + C; }
    }

    public static class ConnectionStringBuilder
    {
        public static readonly object Instance = null;
        public static string Invoke(string A, string B, string C, string D, object Id) { return A + B + C + D; }
    }

    public static class ExportPipeline
    {
        public static readonly object First = null;
        public static string Invoke(string A, string B, object Id) { return A + B; }
    }

    /// <summary>A text's length (0 for null).</summary>
    public static class CommandRouter
    {
        public static readonly object Third = null;
        public static int Invoke(string Text, object Id) { return Text == null ? 0 : Text.Length; }
    }

    public static class StringChecker
    {
        public static readonly object Instance = null;
        public static bool Invoke(string Text, string Start, object Id) { return Text.StartsWith(Start, StringComparison.OrdinalIgnoreCase); }
    }

    /// <summary>The field of that name.</summary>
    public static class ZipPackager
    {
        public static readonly object Instance = null;
        public static FieldInfo Invoke(FieldsList Fields, string Name, object Id) { return Fields[Name]; }
    }

    /// <summary>The children of a node that carry the given name.</summary>
    public static class TreeFilter
    {
        public static readonly object Instance = null;
        public static IEnumerable<TreeObject> Invoke(TreeObject Node, string Name, object Id)
        {
            foreach (TreeObject child in Node.Childs ?? new List<TreeObject>())
                if (string.Equals(child.Name, Name, StringComparison.OrdinalIgnoreCase)) yield return child;
        }
    }
}
