/*
 * Moves file contents held as byte arrays between memory, the application's temp folder and
 * external programs, and maps file types to extensions, icons and labels. OpenSaveFile splits a
 * stored blob into its content and a trailing file name, and GetFromFileName picks a type from
 * that name. OpenFile then writes the bytes to a timestamped temp file and sends it to an Excel
 * opener, a Word opener or the shell. A one-second timer polls a flag set by SetFileSaved and
 * raises FileSaved with the temp path as sender. SupportedFiles is built once, on first use, from
 * ProgramProperties.SupportedFile with the per-type helpers.
 */
using System;
using System.Collections.Generic;
using System.Text;

using System.Windows.Forms;
using Microsoft.Office.Interop.Excel;
using Microsoft.Office.Interop.Word;
using Dalratra.Controls.EnterData;
using System.IO;
using System.Drawing;

using System.Threading;


namespace Dalratra.Classes.Database
{
    #region spFilesTools
    public partial class spFilesTools
    {
        #region Members

        /// <summary>
        /// Set by SetFileSaved and cleared by the next timer tick, which raises FileSaved once.
        /// </summary>
        private bool CallSaveMethod = false;
        /// <summary>
        /// Kept across calls to OpenInTemp. After the first successful save it holds the full path
        /// of the temp file.
        /// </summary>
        private string DefTempLoc = "";
        /// <summary>
        /// Holds Missing.Value, which Office interop calls take as the placeholder for omitted
        /// optional arguments.
        /// </summary>
        private object ObMiss = System.Reflection.Missing.Value;
        private System.Windows.Forms.Timer Tmr = null;
        private string TempPath = "";
        #endregion

        #region spFilesTools
        public spFilesTools()
        {
            // The timer starts in the constructor and keeps running, checking the saved flag every
            // 1000 ms.
            Tmr = new System.Windows.Forms.Timer();
            Tmr.Interval = 1000;
            Tmr.Tick += new EventHandler(_tmr_Tick);
            Tmr.Start();
            // Attaching this empty handler means FileSaved already has a subscriber when the tick
            // invokes it directly.
            FileSaved += new EventHandler(spFilesTools_FileSaved);
        }
        #endregion

        #region Stream
        public Stream GetStreamFromBytes(byte[] byteArray)
        {
            System.IO.Stream stream = new MemoryStream(byteArray);
            return stream;
        }


        public string GetStreamTextFromBytes(byte[] byteArray)
        {
            MemoryStream stream = new MemoryStream(byteArray);
            // StreamReader picks the encoding from a byte order mark if one is present, and reads
            // the text as UTF-8 otherwise.
            string str = new StreamReader(stream).ReadToEnd();
            return str;
        }

        #endregion

        #region Open File

        /// <summary>
        /// Expects the file content, then the four marker bytes tested below, then the file name as
        /// UTF-8. Input that is not a byte array, or that has no marker, opens nothing.
        /// </summary>
        public void OpenSaveFile(object Oj)
        {
            if (Oj is byte[])
            {
                var _file = (byte[])Oj;
                List<byte> _fileName = new List<byte>();
                // Scans backward from the last byte, prepending each byte to the name until the
                // zero that ends the marker is found. For example, with 10 content bytes, the
                // marker at 10..13 and the name "a.pdf" at 14..18, the loop stops at n=13 with the
                // name taken from bytes 14..18.
                for (var n = _file.Length-1; n > 5; n--)
                {
                    if (_file[n] == 0 && _file[n - 1] == 0xFC && _file[n - 2] == 0xFB && _file[n - 3] == 0xFA)
                    {
                        List<byte> _prefile = new List<byte>(_file);
                        // A name shorter than three bytes aborts without opening anything.
                        if (_fileName.Count < 3)
                            return;
                        string _fName = System.Text.Encoding.UTF8.GetString(_fileName.ToArray());

                        // Removes everything from the first marker byte to the end. In the
                        // example, this removes 19-10=9 bytes starting at index 10, which leaves
                        // bytes 0..9.
                        _prefile.RemoveRange(n - 3, _prefile.Count - (n - 3));
                        Oj = _prefile.ToArray();
                        this.OpenFile(GetFromFileName(_fName), ref Oj);
                        return;
                    }
                    else
                    {
                        _fileName.Insert(0, _file[n]);
                    }
                }

            }
        }

        /// <summary>
        /// Tests the dot-separated parts from last to first and returns the type of the first
        /// recognised extension. For example, "report.pdf.bak" skips "bak" and returns PDF, and a
        /// name without a dot is tested whole. With no match the result is All.
        /// </summary>
        public spFileType GetFromFileName(string Lc)
        {
            spFileType _final = spFileType.All;
            string[] _exts = Lc.Split('.');
            for (var n = _exts.Length - 1; n > -1; n--)
            {
                if (!SpFun.NoText(_exts[n]))
                {
                    string _fe = _exts[n].ToLowerInvariant().Trim();
                    switch (_fe)
                    {
                        case "xls":
                        case "xlsx":
                        case "xlsm":
                            return spFileType.Excel;
                        case "doc":
                        case "docx":
                        case "docm":
                            return spFileType.Word;
                        case "pdf":
                            return spFileType.PDF;
                        case "jpg":
                        case "jpeg":
                        case "bmp":
                        case "png":
                        case "gif":
                        case "tif":
                            return spFileType.Image;
                        case "zip":
                            return spFileType.Zip;
                        case "rar":
                            return spFileType.Rar;
                    }
                }
            }

            return _final;
        }

        void spFilesTools_FileSaved(object sender, EventArgs e)
        {
        }

        public string GetAppTempPath()
        {
            // One folder per program under the system temp path, created when missing so that
            // callers can write into it directly.
            string _saveFile = Path.Combine(Path.GetTempPath(), ProgramProperties.ProgamName + "_OpenTemp");
            if (!Directory.Exists(_saveFile))
                Directory.CreateDirectory(_saveFile);
            return _saveFile;
        }

        /// <summary>
        /// A missing file counts as success. False is returned only when the delete throws.
        /// </summary>
        public bool DeleteFile(string Fln)
        {
            if (File.Exists(Fln))
            {
                try
                {
                    File.Delete(Fln);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }


        /// <summary>
        /// True when the folder already exists or was created, and false only when creation throws.
        /// </summary>
        public bool CheckAndBuildeDirectory(string Pth)
        {
            if (!Directory.Exists(Pth))
            {
                try
                {
                    Directory.CreateDirectory(Pth);
                }
                catch (Exception ex)
                {
                    return false;
                }
            }
            return true;
        }
        /// <summary>
        /// Save given bytes into a file in the given folder
        /// </summary>
        public string SaveBytesToFile(byte[] Fl, string Pth, string FName)
        {
            if (!DeleteFile(Pth))
                return "";
            // The folder is created only when a file name is given. Null or empty content then
            // returns an empty string without writing anything.
            if (!SpFun.NoText(FName))
            {
                if (!CheckAndBuildeDirectory(Pth))
                    return "";
            }

            if (Fl == null)
                return "";
            if (Fl.Length == 0)
                return "";

            // Path.Combine returns FName unchanged when it is already a full path, which is the
            // case when OpenInTemp passes a stored location.
            Pth = Path.Combine(Pth, FName);

            return SaveBytesToFile(Fl, Pth);
        }
        /// <summary>
        /// Save given file to disk
        /// </summary>
        public string SaveBytesToFile(byte[] Fl, string Pth)
        {
            // Overwrites any existing file. Exceptions are not caught here, so they reach the
            // caller.
            File.WriteAllBytes(Pth, Fl);
            return Pth;
        }
        /// <summary>
        /// Get temp file name from its extension
        /// </summary>
        public string GetTempFileName(string Extn)
        {
            // The type is consulted only when Extn is empty.
            return GetTempFileName((spFileType)byte.MaxValue, Extn);
        }
        /// <summary>
        /// Get temp file name from its type
        /// </summary>
        public string GetTempFileName(spFileType Tp)
        {
            return GetTempFileName(Tp, "");
        }
        /// <summary>
        /// Get temp file name by giving type and extension
        /// </summary>
        public string GetTempFileName(spFileType Tp, string Extn)
        {
            string _tmpExt = Extn;
            // Without an explicit extension, the first one listed for the type is used unless it
            // contains a wildcard. This is why All, which lists "*.*", produces no extension.
            if (SpFun.NoText(Extn))
            {
                List<string> _exts = GetFileExtensions(Tp);
                if (_exts.Count > 0 && _exts[0].IndexOfAny(new char[] { '*', '?' }) < 0)
                    _tmpExt = _exts[0];
            }

            // The extension must be longer than two characters. For example, Excel gives
            // "TmpExtraFile_<ticks>.xls", while a two-letter extension gives "", which callers
            // treat as a failure.
            if (_tmpExt.Length > 2)
                return "TmpExtraFile_" + DateTime.Now.Ticks + "." + _tmpExt;
            else
                return "";
        }
        /// <summary>
        /// Create a temp folder and write file in it
        /// </summary>
        public string OpenInTemp(byte[] Oj, string Extn)
        {
            // Only the first call builds a name. Later calls reuse the stored full path, so each
            // call overwrites the same file.
            if (SpFun.NoText(DefTempLoc))
            {
                DefTempLoc = GetTempFileName(Extn);
            }
            if (SpFun.NoText(DefTempLoc))
                return "";

            // An empty result (empty content or a failed delete) resets DefTempLoc to "", so the
            // next call builds a fresh name.
            DefTempLoc = SaveBytesToFile(Oj, GetAppTempPath(), DefTempLoc);
            return DefTempLoc;
        }
        /// <summary>
        /// Create a temp file and open it by its spFileType
        /// </summary>
        public void OpenFile(spFileType Tp, ref object Oj)
        {
            if (Oj is byte[])
            {
                // Types with no usable extension, such as All, stop here without writing a file.
                string _tempLoc = GetTempFileName(Tp);
                if (SpFun.NoText(_tempLoc))
                    return;
                _tempLoc = SaveBytesToFile((byte[])Oj, GetAppTempPath(), _tempLoc);

                // Excel and Word go to dedicated openers, which receive Oj by reference. Every
                // other type is handed to the shell.
                switch (Tp)
                {
                    case spFileType.Excel:
                        OpenExcelFile(_tempLoc, ref Oj);
                        break;
                    case spFileType.Word:
                        OpenWordFile(_tempLoc, ref Oj);
                        break;
                    default:
                        OpenOtherFile(_tempLoc, ref Oj);
                        break;
                }
            }
        }

        /// <summary>
        /// Read the given file and return its content as string
        /// </summary>
        /// <param name="Lc">File Address</param>
        public string ReadTextFile(string Lc)
        {
            return SpFun.ReadTextFile(Lc);
        }



        /// <summary>
        /// Only records the path and sets the flag; the timer raises the event later. If this is
        /// called twice before a tick, only the last path is reported.
        /// </summary>
        private void SetFileSaved(string TmpFile)
        {
            TempPath = TmpFile;
            CallSaveMethod = true;
        }

        void _tmr_Tick(object sender, EventArgs e)
        {
            if (CallSaveMethod)
            {
                CallSaveMethod = false;
                FileSaved(TempPath, null);
            }
        }

        public event EventHandler FileSaved;

        public void OpenOtherFile(string Pth, ref object Rt)
        {
            // Process.Start with a file path opens it in the program associated with its
            // extension. Rt is not used.
            System.Diagnostics.Process.Start(Pth);
        }

        #endregion

        #region Image and Files

        public void SetValueForImage(EnterImageData Pc, object Rt)
        {
            // Requires more than one byte. When given, it shows the icon for the control's file
            // type and stores the bytes. Otherwise it only clears the image and leaves
            // RelatedValue as it was.
            if ((Rt is byte[]) && ((byte[])Rt).Length > 1)
            {
                Pc.Image = ExternalValues.FileTools.GetFileTypeImage((spFileType)Pc.FileType);
                Pc.RelatedValue = Rt;
            }
            else
                Pc.Image = null;
        }

        /// <summary>
        /// Returns null when the file does not exist.
        /// </summary>
        public byte[] FileToByteArrey(string tempFile)
        {
            byte[] _final = null;
            if (File.Exists(tempFile))
                _final = File.ReadAllBytes(tempFile);

            return _final;
        }

        public System.Drawing.Image GetFileTypeImage(spFileType Tp)
        {

            // Image, Multiple_Image and every unlisted type share the same view icon.
            switch (Tp)
            {
                case spFileType.All:
                    return Dalratra.Properties.Resources.Pic057;
                case spFileType.PDF:
                    return Dalratra.Properties.Resources.Pic054;
                case spFileType.Excel:
                    return Dalratra.Properties.Resources.Pic055;
                case spFileType.Image:
                case spFileType.Multiple_Image:
                    return ProgramIcons.ViewImage;
                case spFileType.Word:
                    return Dalratra.Properties.Resources.Pic056;
                default:
                    break;
            }
            return ProgramIcons.ViewImage;
        }


        List<spSupportedFile> _supportedFiles = null;

        public List<spSupportedFile> SupportedFiles
        {
            get
            {
                // Built on the first access only, so later changes to
                // ProgramProperties.SupportedFile are not reflected in the list.
                if (_supportedFiles == null)
                {
                    _supportedFiles = new List<spSupportedFile>();
                    foreach (var Fl in ProgramProperties.SupportedFile)
                    {
                        _supportedFiles.Add(new spSupportedFile(Fl, GetFileViewText(Fl), GetFileExtensions(Fl), FileTypeNeedTranslate(Fl)));
                    }
                }
                return _supportedFiles;
            }
        }



        public string GetFileViewText(spFileType Tp)
        {
            // Two types get fixed labels, one of them passed through ProgramLanguage.Term. All
            // other types use the enum name, for example "PDF".
            switch (Tp)
            {
                case spFileType.Multiple_Files:
                    return ProgramLanguage.Term("فایل های متفرقه");
                case spFileType.All:
                    return "هر فایلی";
            }
            return Tp.ToString();
        }

        public bool FileTypeNeedTranslate(spFileType Tp)
        {
            // Marks the types whose labels are expected to go through translation.
            switch (Tp)
            {
                case spFileType.Image:
                case spFileType.Multiple_Files:
                case spFileType.All:
                    return true;
            }
            return false;
        }

        public string GetFileExtensionsAsText(spFileType Tp)
        {
            string _final = "";
            // For example, Excel gives ".xls,.xlsx,.xlsm" and All gives ".*.*". A type with no
            // listed extensions gives "".
            foreach (var s in GetFileExtensions(Tp))
            {
                if (_final.Length > 0)
                    _final += ",";
                _final += "." + s;
            }
            return _final;
        }

        public void PrepareForFile(EnterImageData Pc, OpenFileDialog Dg, Control Bt)
        {
            // Constructing ImageForFile with the control, dialog and button is the whole effect of
            // this method, because the instance is not stored.
            ImageForFile _fil = new ImageForFile(Pc, Dg, Bt);
        }

        /// <summary>
        /// Extensions are returned without dots, and All returns only a wildcard. FastReport's
        /// "frf" is listed here but not in GetFromFileName, so name-based detection never yields
        /// FastReport.
        /// </summary>
        public List<string> GetFileExtensions(spFileType Tp)
        {
            List<string> _final = new List<string>();
            switch (Tp)
            {
                case spFileType.All:
                    _final.Add("*.*");
                    break;
                case spFileType.Excel:
                    _final.Add("xls");
                    _final.Add("xlsx");
                    _final.Add("xlsm");
                    break;
                case spFileType.Word:
                    _final.Add("doc");
                    _final.Add("docx");
                    _final.Add("docm");
                    break;
                case spFileType.PDF:
                    _final.Add("pdf");
                    break;
                case spFileType.Image:
                    _final.Add("jpg");
                    _final.Add("jpeg");
                    _final.Add("bmp");
                    _final.Add("png");
                    _final.Add("gif");
                    _final.Add("tif");
                    break;
                case spFileType.Zip:
                    _final.Add("zip");
                    break;
                case spFileType.Rar:
                    _final.Add("rar");
                    break;
                case spFileType.FastReport:
                    _final.Add("frf");
                    break;
                default:
                    break;
            }
            return _final;
        }
        #endregion
    }
    #endregion
}
