using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Drawing;

namespace VelviVan.IxmetecControls
{
    /// <summary>
    /// General struct used to recived and send return value
    /// we create general getter with define data types because we want get data and the type of return
    /// for exmaple all images byte are impage so the system but know to use it as image
    /// </summary>
    public struct lReturnValue
    {
        /// <summary>
        /// Accept is true only when the user confirmed; Value carries the payload.
        /// </summary>
        public bool Accept;
        public object Value;

        public lReturnValue(bool _accept, object _value)
        {
            Accept = _accept;
            Value = _value;
        }
    }

    /// <summary>
    /// Used to get the type by file name extention
    /// </summary>
    public struct StringAndFileType
    {
        public String Text;
        public lFileType FileType;
        public StringAndFileType(String _text, lFileType _fileType)
        {
            Text = _text;
            FileType = _fileType;
        }
    }

    /// <summary>
    /// Dynamic properites list
    /// </summary>
    public class lPropertyValueCollection
    {
        //all properties list
        public List<lPropertyValue> Items = null;
        public lPropertyValueCollection()
        {
            Items = new List<lPropertyValue>();
        }

        //simple method to add property
        public void AddProperty(string _pName, object _pValue)
        {
            Items.Add(new lPropertyValue(_pName, _pValue));
        }

        //check are the property already exsits on this list
        public int IndexOF(string _pName)
        {
            // Names are compared in invariant lower case and the first match wins. A null name
            // throws.
            string pn = _pName.ToLowerInvariant();
            for (int i = 0; i < Items.Count; i++)
            {
                if (Items[i].Name.ToLowerInvariant() == pn) return i;
            }
            return -1;
        }

        /// <summary>
        /// Get returns null both for a missing name and for a stored null. Set replaces the entry
        /// in place and keeps its position, but stores the name with the casing given.
        /// </summary>
        public object this[string _pName]
        {
            get
            {
                int i = IndexOF(_pName);
                if (i >= 0) return Items[i].Value;
                return null;
            }
            set
            {
                int i = IndexOF(_pName);
                if (i < 0)
                    AddProperty(_pName, value);
                else Items[i] = new lPropertyValue(_pName, value);
            }
        }


    }

    /// <summary>
    /// Property struct
    /// </summary>
    public struct lPropertyValue
    {
        //Name
        public string Name;
        //value
        public object Value;
        public lPropertyValue(string _name, object _value)
        {
            Name = _name;
            Value = _value;
        }
    }
    public static class GeneralTools
    {
        //this method use to open New chooser of multi select files selector
        //the old value is byte (zip) with all selected files , the form allow some properites
        //the return is lReturnValue
        //--Value (zip byte of all new files)
        //--Accept  (if ok is pressed or No)
        public static lReturnValue ShowMultiFileForm(byte[] _oldVal, lPropertyValueCollection frmProperties)
        {
            //init my selector
            MultiFilesSelector myForm = new MultiFilesSelector();
            //setup properties
            foreach (lPropertyValue lpp in frmProperties.Items)
            {
                // Names are matched in any case. Unknown names, null values and a non-Color
                // formcolor are ignored. A null frmProperties throws.
                switch (lpp.Name.ToLowerInvariant())
                {
                    case "formcolor":
                        if (lpp.Value is Color) myForm.BackColor = (Color)lpp.Value;
                        break;
                    case "closetext":
                        if (lpp.Value != null) myForm.ButtonCloseText = lpp.Value.ToString();
                        break;
                    case "addtext":
                        if (lpp.Value != null) myForm.ButtonAddText = lpp.Value.ToString();
                        break;
                    case "nexttext":
                        if (lpp.Value != null) myForm.ButtonNextText = lpp.Value.ToString();
                        break;
                    case "previoustext":
                        if (lpp.Value != null) myForm.ButtonPreviousText = lpp.Value.ToString();
                        break;
                    case "deletetext":
                        if (lpp.Value != null) myForm.ButtonDeleteText = lpp.Value.ToString();
                        break;
                }
            }

            //return lReturnValue
            return myForm.ShowMe(_oldVal);
          
        }


        //this methos used to Get a file name with fliter that include the file Ext
        /// <summary>
        /// Get a file name with fliter that include the file Ext
        /// </summary>
        /// <param name="Ext"></param>
        /// <returns></returns>
        public static string GetSaveLocation(string Ext)
        {
            //Save picture dialog
            SaveFileDialog sv = new SaveFileDialog();
            //file title
            sv.Title = "Save As";
            //Filtering by ext --> pdf txt etc
            PrepareFileDialog(sv, "Selected File Type", Ext);
            //If the user Saved, we will be here with out save location
            if (sv.ShowDialog() == DialogResult.OK)
                return sv.FileName;
            else return "";
        }


        /// <summary>
        /// open Default Attached Program
        /// </summary>
        /// <param name="filePath"></param>
        public static void OpenFile(string filePath)
        {
            try
            {
                // UseShellExecute opens the file with its associated program. Any failure is
                // swallowed, so the caller gets no signal.
                var info = new ProcessStartInfo(filePath)
                {
                    UseShellExecute = true
                };
                Process.Start(info);
            }
            catch (Exception)
            {
            }
        }
        /// <summary>
        /// Get an random full path of temp folder with name and file Ext
        /// </summary>
        /// <param name="Ext"></param>
        /// <returns></returns>
        public static string QuickSaveTempLocation(string Ext)
        {
            // Ext is passed without a dot; for example "pdf" gives File_<ticks>.pdf in the temp
            // folder. Two calls within the same tick return the same path.
            Ext = "File_" + DateTime.Now.Ticks.ToString() + "." + Ext;
            Ext = Path.Combine(Path.GetTempPath(), Ext);
            return Ext;
        }

        /// <summary>
        /// Save array of byte as file Fl is the byte 
        /// path is the save path
        /// </summary>
        /// <param name="Fl"></param>
        /// <param name="Pth"></param>
        /// <returns></returns>
        public static string SaveBytesToFile(byte[] Fl, string Pth)
        {
            // Overwrites an existing file at Pth.
            File.WriteAllBytes(Pth, Fl);
            return Pth;
        }


        /// <summary>
        /// Quick setup for file dialogs
        /// </summary>
        /// <param name="Fd"></param>
        /// <param name="FltrTrm"></param>
        /// <param name="FltrEx"></param>
        public static void PrepareFileDialog(FileDialog Fd, string FltrTrm, string FltrEx)
        {
            // A filter is made of description|pattern pairs; for example "pdf" gives "Selected
            // File Type|*.pdf|All Files|*.*". An empty or null extension leaves only All Files.
            if (string.IsNullOrEmpty(FltrEx))
                Fd.Filter = "All Files|*.*";
            else
                Fd.Filter = FltrTrm + "|*." + FltrEx + "|All Files|*.*";
        }

        //Method to get file as byte array just give him  path

        /// <summary>
        /// get File Bytes
        /// </summary>
        /// <param name="Lc"></param>
        /// <returns></returns>
        public static byte[] GetFileBytes(string Lc)
        {
            // Returns null when the file is missing. The whole file is read in one call, and the
            // int cast limits it to files under 2 GB.
            if (File.Exists(Lc))
            {
                // Disposing the stream releases the file; the reader is not disposed on its own.
                using (Stream stmFile = FileToStream(Lc))
                {
                    BinaryReader brFile = new BinaryReader(stmFile);
                    return brFile.ReadBytes((int)stmFile.Length);
                }
            }
            else return null;

        }

        public static byte[] ImageToBytes(Image imageIn)
        {
            if (imageIn != null)
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    imageIn.Save(ms, imageIn.RawFormat);
                    return ms.ToArray();
                }
            }
            return null;
        }

        /// <summary>
        /// convert file loacation to Stream
        /// </summary>
        /// <param name="FlName"></param>
        /// <returns></returns>
        public static Stream FileToStream(string FlName)
        {
            // Returns the reader's underlying file stream. The caller owns it and must dispose it
            // to free the file handle.
            if (!File.Exists(FlName)) return null;
            StreamReader red = new StreamReader(FlName);
            return red.BaseStream;
        }


        /// <summary>
        /// Get file type by file name ext
        /// all file types ion this method
        /// </summary>
        /// <returns></returns>
        public static List<StringAndFileType> GetAllFileTypes()
        {
            // A new list is built on every call. Extensions are lower case, without the dot.
            List<StringAndFileType> rt = new List<StringAndFileType>();
            rt.Add(new StringAndFileType("jpg", lFileType.Image));
            rt.Add(new StringAndFileType("jpeg", lFileType.Image));
            rt.Add(new StringAndFileType("bmp", lFileType.Image));
            rt.Add(new StringAndFileType("png", lFileType.Image));
            rt.Add(new StringAndFileType("xls", lFileType.Excel));
            rt.Add(new StringAndFileType("xlsx", lFileType.Excel));
            rt.Add(new StringAndFileType("doc", lFileType.Word));
            rt.Add(new StringAndFileType("docx", lFileType.Word));
            rt.Add(new StringAndFileType("pdf", lFileType.PDF));
            return rt;
        }

        public static lFileType GetFileType(string FLoc)
        {
            // The extension is matched as a suffix without a dot, case-insensitively. "a.PDF"
            // gives PDF, and "notes.mydoc" also ends with "doc" and gives Word.
            FLoc = FLoc.ToLowerInvariant();
            foreach (StringAndFileType stfl in GeneralTools.GetAllFileTypes())
            {
                if (FLoc.EndsWith(stfl.Text)) return stfl.FileType;
            }
            return lFileType.Unknown;
        }


        public static void AddFormateToDialogs(OpenFileDialog FileDialog, string FileFormat, string FileFormatName)
        {
            // FileFormat is appended after "*", so it is passed with its leading dot; for example
            // ".pdf" becomes "*.pdf".
            if (FileDialog.Filter.Length > 0)
            {
                FileDialog.Filter += "*|" + FileFormatName + "|*" + FileFormat;
            }
            else
                FileDialog.Filter += FileFormatName + "|*" + FileFormat;
        }


        /// <summary>
        /// Get file name from location c:/ x/ / x/  x/ etc return x.ext
        /// </summary>
        /// <param name="FLoc"></param>
        /// <returns></returns>
        public static string GetFileName(string FLoc)
        {
            // Drops everything up to the last backslash: "c:\a\b.txt" gives "b.txt". Forward
            // slashes are kept, and a path with no backslash is returned unchanged.
            while (FLoc.IndexOf("\\") >= 0)
            {
                FLoc = FLoc.Substring((FLoc.IndexOf("\\") + 1));
            }
            return FLoc;
        }


    }


}
