/*
 * Moves Office documents and raw bytes through the user's temp folder. Byte arrays are written to
 * a named temp file, and the method returns its path. Excel workbooks and Word documents are saved
 * to a path through the interop SaveAs calls. A file is read back into bytes by first copying it
 * to a fresh temp file and reading that copy. Each method deletes any existing file with the
 * target name before writing, so repeated calls with the same name replace the earlier output. The
 * DocToBytes overloads chain the save and the read in one call and return null when any step
 * throws.
 */
using Microsoft.Office.Interop.Excel;
using System;
using System.IO;
using System.Reflection;

namespace Dalratra.Classes
{
    public static class OfficeTools
    {
        /// <summary>
        /// Lets callers pass a stored value straight through. Null gives null, and any other value
        /// must be a byte[] or the cast throws InvalidCastException.
        /// </summary>
        public static object BytesToTempDoc(string DocName, object Value)
        {
            if (Value != null) return BytesToTempDoc(DocName, (byte[])Value);
            else return null;
        }

        public static object BytesToTempDoc(string DocName, byte[] Value)
        {
            var Bts = Value;
            // ".pdf" is always appended to DocName, so "inv" becomes "<temp>\inv.pdf" whatever the
            // bytes contain.
            var Tempfl = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DocName + ".pdf");
            string FName = (string)Tempfl;
            // The old file is removed first, so if it is locked by another process, File.Delete
            // throws before anything is written.
            if (System.IO.File.Exists(FName)) System.IO.File.Delete(FName);
            File.WriteAllBytes(FName, Bts);

            // Returns the full temp path, not the bytes, typed as object.
            return Tempfl;
        }

        public static string SaveToTemp(ref Workbook CurDoc, string DocName)
        {
            // Missing.Value fills every optional COM parameter that is not set, so Excel uses its
            // own default for it.
            object missing = System.Reflection.Missing.Value;
            // The extension test ignores case, so "Book.XLSX" is kept as it is while "Book"
            // becomes "Book.xlsx".
            if (!DocName.ToLowerInvariant().EndsWith(".xlsx"))
                DocName += ".xlsx";

            object dest = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DocName);
            string FName = (string)dest;
            if (System.IO.File.Exists(FName)) System.IO.File.Delete(FName);
            // The arguments follow Workbook.SaveAs order, and only the file name and the access
            // mode (xlNoChange) are given. After the call, the open workbook is bound to the temp
            // path.
            CurDoc.SaveAs(dest,
                missing,
                missing,
                missing,
                missing,
                missing,
                XlSaveAsAccessMode.xlNoChange,
                missing,
                missing,
                missing,
                missing,
                missing);

            // The caller gets the path only; reading the file back goes through FileToBytes.
            return FName;
        }

        /// <summary>
        /// Unlike the Excel overload, DocName is used exactly as given: no temp folder is prepended
        /// and no extension is added. A bare name therefore resolves against the current directory.
        /// </summary>
        public static string SaveToTemp(Microsoft.Office.Interop.Word.Document CurDoc, string DocName)
        {
            object missing = System.Reflection.Missing.Value;
            object _dest = DocName;
            string FName = (string)_dest;
            if (System.IO.File.Exists(FName)) System.IO.File.Delete(FName);
            object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
            // Only the destination is passed; every other SaveAs argument is Missing, so Word
            // applies its defaults.
            CurDoc.SaveAs(ref _dest,
                           ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                           ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                           ref missing);

            return FName;
        }

        /// <summary>
        /// Returns null when tempFile does not exist. Otherwise the file is copied to a private
        /// temp file, the copy is read and then deleted, and the original is left untouched.
        /// </summary>
        public static byte[] FileToBytes(string tempFile)
        {
            byte[] data = null;
            if (System.IO.File.Exists(tempFile))
            {
                System.IO.FileInfo FiWdDb = new System.IO.FileInfo(tempFile);
                // GetTempFileName creates an empty zero-byte file, which is removed here before
                // the copy takes its name.
                string DtFlNm = System.IO.Path.GetTempFileName();
                if (System.IO.File.Exists(DtFlNm)) System.IO.File.Delete(DtFlNm);

                FiWdDb.CopyTo(DtFlNm, true);
                data = System.IO.File.ReadAllBytes(DtFlNm);
                System.IO.File.Delete(DtFlNm);
            }
            return data;
        }

        /// <summary>
        /// Saves the Word document to "&lt;temp&gt;\DocName.pdf", then reads it back the same way
        /// FileToBytes does. A null document, or any exception in the save or read, yields null
        /// because the catch swallows everything. The saved temp file stays on disk.
        /// </summary>
        public static byte[] DocToBytes(Microsoft.Office.Interop.Word.Document CurDoc, string DocName)
        {
            byte[] data = null;
            try
            {
                object missing = System.Reflection.Missing.Value;
                if (CurDoc != null)
                {
                    object TpDc = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DocName + ".pdf");
                    string FName = (string)TpDc;
                    if (System.IO.File.Exists(FName)) System.IO.File.Delete(FName);
                    object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                    CurDoc.SaveAs(ref TpDc,
                                   ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                                   ref missing, ref missing, ref missing, ref missing, ref missing, ref missing, ref missing,
                                   ref missing);

                    // The FileInfo is built after SaveAs, so it points at the file Word has just
                    // written.
                    System.IO.FileInfo FiWdDb = new System.IO.FileInfo(FName);

                    string DtFlNm = System.IO.Path.GetTempFileName();
                    if (System.IO.File.Exists(DtFlNm)) System.IO.File.Delete(DtFlNm);

                    FiWdDb.CopyTo(DtFlNm, true);

                    data = System.IO.File.ReadAllBytes(DtFlNm);

                    System.IO.File.Delete(DtFlNm);
                }
            }
            catch
            {

            }

            return data;
        }
        /// <summary>
        /// The Excel counterpart saves to "&lt;temp&gt;\DocName.xlsx" and reads back through a temp
        /// copy. It returns null for a null workbook or on any exception.
        /// </summary>
        public static byte[] DocToBytes(Workbook CurDoc, string DocName)
        {
            byte[] data = null;
            try
            {
                object missing = System.Reflection.Missing.Value;
                if (CurDoc != null)
                {
                    object TpDc = System.IO.Path.Combine(System.IO.Path.GetTempPath(), DocName + ".xlsx");
                    string FName = (string)TpDc;
                    if (System.IO.File.Exists(FName)) System.IO.File.Delete(FName);
                    object format = Microsoft.Office.Interop.Word.WdSaveFormat.wdFormatDocument;
                    CurDoc.SaveAs(TpDc,
                                   missing, missing, missing, missing, missing, XlSaveAsAccessMode.xlNoChange, missing, missing,
                                   missing, missing, missing);

                    System.IO.FileInfo FiWdDb = new System.IO.FileInfo(FName);

                    string DtFlNm = System.IO.Path.GetTempFileName();
                    if (System.IO.File.Exists(DtFlNm)) System.IO.File.Delete(DtFlNm);

                    FiWdDb.CopyTo(DtFlNm, true);

                    data = System.IO.File.ReadAllBytes(DtFlNm);

                    System.IO.File.Delete(DtFlNm);
                }
            }
            catch
            {

            }

            return data;
        }
    }
}
