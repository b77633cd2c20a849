using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Xml;

namespace StaticClasses
{
    /// <summary>Reading and writing whole files.</summary>
    public static partial class FileTools
    {
        /// <summary>Null when the file does not exist.</summary>
        public static byte[] LoadFileBytes(string Lc)
        {
            if (!File.Exists(Lc)) return null;
            return File.ReadAllBytes(Lc);
        }

        /// <summary>Replaces the file with the bytes.</summary>
        public static bool SaveToFile(string Lc, byte[] Data)
        {
            File.WriteAllBytes(Lc, Data ?? new byte[0]);
            return true;
        }

        /// <summary>Replaces the file with the text (UTF-8); false when it cannot be written.</summary>
        public static bool SaveToFile(string Lc, string Txt)
        {
            try
            {
                File.WriteAllText(Lc, Txt ?? "");
                return true;
            }
            catch (IOException) { return false; }
            catch (UnauthorizedAccessException) { return false; }
        }

        /// <summary>"" when the file does not exist; the encoding is taken from the file's byte order mark.</summary>
        public static string TextFileRead(string Lc)
        {
            if (!File.Exists(Lc)) return "";
            return File.ReadAllText(Lc);
        }

        /// <summary>Replaces the file with the text, written as UTF-16 like 011's PCTools.TextFileSave.</summary>
        public static void TextFileSave(string Lc, string Txt)
        {
            File.WriteAllText(Lc, Txt ?? "", Encoding.Unicode);
        }

        public static bool FileExists(string Lc)
        {
            return File.Exists(Lc);
        }

        /// <summary>True when the file is gone afterwards.</summary>
        public static bool DeleteFile(string Lc)
        {
            try
            {
                if (File.Exists(Lc)) File.Delete(Lc);
            }
            catch (IOException) { }
            catch (UnauthorizedAccessException) { }
            return !File.Exists(Lc);
        }

        /// <summary>Opens the file with its program, asking for administrator rights.</summary>
        public static void ExecuteAsAdmin(string Lc)
        {
            Process.Start(new ProcessStartInfo(Lc) { UseShellExecute = true, Verb = "runas" });
        }

        /// <summary>
        /// The file of an installed font, found by its name in the system font folders (name
        /// "Arial" finds arial.ttf); "" when there is none.
        /// </summary>
        public static string GetFontFileLocation(string FontName)
        {
            string key = Functions.CString(FontName).Replace(" ", "").ToLowerInvariant();
            if (key.Length == 0) return "";
            foreach (string dir in new[] { Environment.GetFolderPath(Environment.SpecialFolder.Fonts), "/usr/share/fonts", "/usr/local/share/fonts" })
            {
                if (string.IsNullOrEmpty(dir) || !Directory.Exists(dir)) continue;
                foreach (string f in Directory.GetFiles(dir, "*.*", SearchOption.AllDirectories))
                {
                    string ext = Path.GetExtension(f).ToLowerInvariant();
                    if ((ext == ".ttf" || ext == ".otf") && Path.GetFileNameWithoutExtension(f).Replace(" ", "").ToLowerInvariant() == key) return f;
                }
            }
            return "";
        }

        /// <summary>
        /// Reads an XML file into a tree: each element becomes a node named by its tag, holding its
        /// child elements, or its text when it has none. Returns the document element's node.
        /// </summary>
        public static TreeObject LoadXMLFile(string Lc)
        {
            XmlDocument doc = new XmlDocument();
            doc.Load(Lc);
            return FromXml(doc.DocumentElement);
        }

        private static TreeObject FromXml(XmlElement El)
        {
            List<TreeObject> childs = null;
            foreach (XmlNode n in El.ChildNodes)
            {
                if (!(n is XmlElement)) continue;
                if (childs == null) childs = new List<TreeObject>();
                childs.Add(FromXml((XmlElement)n));
            }
            if (childs != null) return new TreeObject(El.Name, childs);
            return new TreeObject(El.Name, El.InnerText);
        }

        /// <summary>Writes the trees as XML, the way LoadXMLFile reads them; values as text.</summary>
        public static void ExportXMLFile(string Lc, List<TreeObject> Trees)
        {
            XmlWriterSettings st = new XmlWriterSettings { Indent = true, ConformanceLevel = Trees.Count == 1 ? ConformanceLevel.Document : ConformanceLevel.Fragment };
            using (XmlWriter w = XmlWriter.Create(Lc, st))
                foreach (TreeObject t in Trees) ToXml(w, t);
        }

        private static void ToXml(XmlWriter W, TreeObject T)
        {
            W.WriteStartElement(T.Name);
            if (T.Childs != null)
                foreach (TreeObject c in T.Childs) ToXml(W, c);
            else
                W.WriteString(Functions.CString(T.Value));
            W.WriteEndElement();
        }
    }
}
