/*
 * Provides static helpers used across the server: loose value conversions that treat digit-only
 * strings as numbers, thin file and folder wrappers that quietly skip missing files, and a lazily
 * created settings object with helpers for its shared-library list. The conversions build on one
 * another: CBool and CInt ask AllowValueAs, which asks IsNumber, so a value counts as numeric only
 * when IsNumber accepts it.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text;
using WebSockets;

namespace SoltaTro.LocalClasses
{
    //BASIC FUNCTIONS TO HELP THE CLASSES
    public static class ValueHelpers
    {
        /// <summary>
        /// True for null and for values whose text is empty or only whitespace.
        /// </summary>
        public static bool NoText(Object oj)
        {
            if (oj ==null) return true;
            return oj.ToString().Trim().Length == 0;
        }
    
        public static string CString(Object Obc)
        { 
            if (Obc != null) return Obc.ToString();
            return "";
        }

        public static bool CBool(Object mOb)
        {
            // Order matters: a real bool is returned as is, and a number is true when its integer
            // value is above zero (CBool("3") is true, CBool("0") false). Only other text is
            // compared with "true", ignoring case.
            if (AllowValueAs(lValueType.Boolean, mOb)) return (bool)mOb;
            if (AllowValueAs(lValueType.Number, mOb)) return (CInt(mOb)>0);
            switch (CString(mOb).ToLowerInvariant())
            {
                case "true":
                    return true;
            }
            return false;

        }

        public static int CInt(Object mOb)
        {
            // Strings get here only when made of digits, so CInt("42") is 42 while CInt("-42") and
            // CInt("4.2") are 0; a double is rounded by Convert.ToInt32, so 2.7 gives 3.
            if (AllowValueAs(lValueType.Number, mOb)) return Convert.ToInt32(mOb) ;
            return 0;

        }

        /// <summary>
        /// Every character other than the ASCII digits is deleted before converting, separators,
        /// signs and decimal points included: "$1,200" becomes "1200" and gives 1200.
        /// </summary>
        public static double CNumber(string mOb)
        {
            string s = mOb;
            string mObS = mOb.ToString();
            for (int n = 0; n < mObS.Length; n++)
                switch (mObS[n])
                {
                    case '0':
                    case '1':
                    case '2':
                    case '3':
                    case '4':
                    case '5':
                    case '6':
                    case '7':
                    case '8':
                    case '9':
                        break;
                    default:
                        s = s.Replace(mObS[n].ToString(), "");
                        break;
                }
            return Convert.ToDouble(s);
        }

        public static bool IsNumber(Object mOb)
        {
            // Only these four runtime types and non-empty strings of ASCII digits count; long,
            // decimal and strings containing a sign, point or space do not.
            if (mOb is double || mOb is int || mOb is byte || mOb is float) return true;
            if (mOb is string)
            {
                string mObS = mOb.ToString();
                if (mObS.Length == 0) return false;
                for (int n = 0; n < mObS.Length; n++)
                    switch (mObS[n])
                    {
                        case '0':
                        case '1':
                        case '2':
                        case '3':
                        case '4':
                        case '5':
                        case '6':
                        case '7':
                        case '8':
                        case '9':
                            break;
                        default:
                            return false;
                    }
                return true;
            }
            return false;
        }

        public static bool AllowValueAs(lValueType vtp, object vu)
        {
            switch (vtp)
            {
                case lValueType.Number:
                    if (ValueHelpers.IsNumber(vu)) return true;
                    break;
                case lValueType.Boolean:
                    if (vu is bool) return true;
                    break;
                // Any other requested type accepts every value.
                default:
                    return true;
            }
            return false;
        }

    }
    //FILE TOOLS TO HELP READ OR WRITE FILES 
    public static class PCTools
    {
        public static string LocalFolder
        {
            get
            {
                // The empty string marks the folder as not yet computed; after the first call the
                // cached path, always ending in a backslash, is returned.
                if (string.IsNullOrEmpty(localFolder))
                {
                    localFolder = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                    if (!localFolder.EndsWith("\\")) localFolder += "\\";
                }
                return localFolder;
            }
        }
        static string localFolder = "";

        public static bool FileExists(string lc)
        {
            return File.Exists(lc);
        }
        public static bool DirectoryExists(string Lc)
        {
            return Directory.Exists(Lc);
        }
        public static string[] GetFilesInFolder(string Lc)
        {
            return Directory.GetFiles(Lc);
        }
        public static void FileDelete(string lc)
        {
            if (!FileExists(lc)) return;
            File.Delete(lc);
        }
        public static string TextFileRead(string FlName)
        {
            // A missing file reads as an empty string rather than throwing.
            if (!File.Exists(FlName)) return "";

            StreamReader stReader = new StreamReader(FlName);
            var TxValue = stReader.ReadToEnd();
            stReader.Close();
            return TxValue;

        }
        public static void TextFileSave(string Pth, string TxValue)
        {
            // The old file is removed and an empty one created, so the append-mode writer starts
            // at the beginning and the text, written in UTF-16 (Encoding.Unicode), replaces the
            // whole contents.
            FileDelete(Pth);
            File.Create(Pth).Close();
            var ss = new StreamWriter(Pth, true, Encoding.Unicode);
            ss.Write(TxValue);
            ss.Close();
        }

        public static bool FileCopy(string fLc, string tLc)
        {
            // Returns false without copying when the source is missing; an existing target is
            // deleted first because File.Copy without overwrite fails on an existing file.
            if (!File.Exists(fLc)) return false;
            FileDelete(tLc);
            File.Copy(fLc, tLc);
            return true;
        }
        public static string GetNameFromLocation(string lc)
        {
            while (lc.Contains("\\")) lc = lc.Substring(lc.IndexOf("\\") + 1);
            while (lc.Contains("/")) lc = lc.Substring(lc.IndexOf("/") + 1);
            // Everything up to the last backslash and then the last slash is dropped, and the text
            // is cut at the first dot: "C:\lib\my.util.dll" gives "my".
            if (lc.Contains(".")) lc = lc.Substring(0, lc.IndexOf(".")); //REMOVE EXTENSION WHEN AVAIL
            return lc;
        }
    }
    //SETTINGS FOR CONFIG FILE 
    public static class Settings
    {
        public static DefaultSettings Default
        {
            get
            {
                // Created on first access and shared by every later caller.
                if (defaultInstance == null) defaultInstance = new DefaultSettings();
                return defaultInstance;
            }
        }
        static DefaultSettings defaultInstance = null;

        private static string WebRootFolder
        {
            get
            {
                // A blank configured root falls back to the program folder; otherwise a trailing
                // backslash is added when missing.
                if (ValueHelpers.NoText(Default.DefaultWebRoot))
                    return PCTools.LocalFolder;
                if (!Default.DefaultWebRoot.EndsWith(@"\"))
                    return Default.DefaultWebRoot + @"\";
                return Default.DefaultWebRoot;
            }
        }



        public static void AddPublicSharedLib(string lc, string lname)
        {
            Default.SharedExt.Add(new lShareLib(WebSockets.LocalClasses.lShareLibType.Library, lc, lname));
        }


        public static List<string> GetListOfLibraries()
        {
            var s = new List<string>();
            foreach (lShareLib slib in Default.SharedExt)
            {
                // Each entry joins location and share name with a backslash, so location "C:\libs"
                // and name "chat" give "C:\libs\chat".
                s.Add(slib.LibLocation + @"\" + slib.ShareName);
            }
            return s;
        }

    }
}
