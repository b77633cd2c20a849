using System.IO;
using System.Windows.Forms;
using System.Xml;
using TransactionsController.Classes;

namespace TransactionsController
{
    /// <summary>The short forms the program's files call on strings, values, XML nodes and lists.</summary>
    public static class Extensions
    {
        public static bool NoValue(this object Vt) { return Functions.NoValue(Vt); }
        public static string CString(this object Vt) { return Functions.CString(Vt); }
        public static bool CBoolean(this object Vt)
        {
            string s = Functions.CString(Vt).Trim().ToLower();
            double d;
            return s == "true" || (double.TryParse(s, out d) && d > 0);
        }
        public static string NetIDValue(this string Vt) { return Functions.NetIDValue(Vt); }
        public static double ParseDecimalString(this string Vt) { return Functions.ParseDecimalString(Vt ?? ""); }
        public static int VLength(this string Vt) { return Functions.Len(Vt); }
        public static int VPosOF(this string Vt, string Part) { return Vt.IndexOf(Part); }
        public static string GetCopy(this string Vt, int Start, int Length) { return Vt.Substring(Start, Length); }
        public static string RemovePart(this string Vt, string Part, string NewPart) { return Vt.Replace(Part, NewPart); }

        /// <summary>Puts a parameter's value in the text in place of its name.</summary>
        public static string P(this string Vt, string Name, string Value) { return Vt.Replace(Name, Value); }

        public static void VcreateFolder(this string Folder) { Directory.CreateDirectory(Folder); }
        public static void DeleteFile(this string File_) { if (File.Exists(File_)) File.Delete(File_); }
        public static string[] GetFilesInFolder(this string Folder) { return Directory.GetFiles(Folder); }

        /// <summary>The child elements of that name.</summary>
        public static XmlNodeList Nodes(this XmlNode Node, string Name) { return Node.SelectNodes(Name); }

        /// <summary>The attribute's value; "" when it is missing.</summary>
        public static string Attribute(this XmlNode Node, string Name)
        {
            XmlAttribute a = Node.Attributes == null ? null : Node.Attributes[Name];
            return a == null ? "" : a.Value;
        }

        /// <summary>Empties the list without repainting for every item.</summary>
        public static void ClearEx(this ListView.ListViewItemCollection Items)
        {
            ListView lv = Items.Count > 0 ? Items[0].ListView : null;
            lv?.BeginUpdate();
            Items.Clear();
            lv?.EndUpdate();
        }

        /// <summary>Gives a tool strip the program's look: flat, no grip, the program's direction.</summary>
        public static void Style(this ToolStrip Ts)
        {
            Ts.GripStyle = ToolStripGripStyle.Hidden;
            Ts.RenderMode = ToolStripRenderMode.System;
            Ts.RightToLeft = ProgramProperties.ProgramRightToLeft;
        }
    }
}
