/*
 * Runs slash-prefixed text commands against local files, folders, archives, images, Excel sheets,
 * XML files and an SpConnection database. GetCommandsArgs recognises a command by matching its
 * first word against Items and the command lists of Dvc_Commands and FTP_Commands, then splits the
 * rest into arguments. ExcuteLocalCommand switches on that first element, calls the matching
 * helper and returns its DataReader, or null when the command only has side effects. Text output
 * travels through the static QuickCommand field, which is cleared on entry and wrapped into a
 * one-column "Result" table at the end. Most helpers swallow exceptions and report failure as
 * false, null or an error-text row.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections.Generic;
using System.IO;
using StaticClasses;
using Ionic.Zip;
using System.Drawing.Imaging;

namespace TransactionsController.Classes
{
    /// <summary>
    /// All state is static (Items and QuickCommand), so every caller in the process shares it.
    /// </summary>
    public static class Rp_Commands
    {
        /// <summary>
        /// The recognised command names. They are compared lower-cased and trimmed, so their casing
        /// here does not matter, but each one also needs a lower-case case label in
        /// ExcuteLocalCommand to do anything, and a case in GetCommandTip to get a hint.
        /// </summary>
        public static string[] Items = new string[] {"/File.export",
            "/File.import"
            , "/File.excel",
            "/File.delete"
            , "/File.rebuild"
            , "/Dir.local"
            , "/Files.local"
            , "/Dir.new"
            , "/Dir.delete"
            , "/Compress"
            , "/Extract"
            , "/File.copy"
            , "/File.ImportData"
            , "/Tip"
            , "/ExpImg"
            , "/Export"
            , "/File.ExportData"
            , "/File.importx"
            , "/Sql"
            , "/Cmd"
            , "/Tmplt"
            };

        /// <summary>
        /// Builds a usage hint for one command name by joining translated terms with literal
        /// brackets around the argument groups. Names not handled here are passed on to
        /// FTP_Commands when it claims them, otherwise to Dvc_Commands.
        /// </summary>
        public static string GetCommandTip(string Cmd)
        {
            // Every occurrence of Vars.i.SPACE is removed, not just the ends, so the caller must
            // pass the command name alone: with an argument attached, the argument is glued onto
            // the name, no case matches and the lookup falls through to the FTP and device hints.
            Cmd = Cmd.Replace(Vars.i.SPACE, "").Trim().ToLower();
            switch (Cmd)
            {
                case "/file.import":
                    return (Translator.Term("/File.import") + " {" + Translator.Term("XFileName") + "}");
                case "/file.export": return (Translator.Term("/File.export") + " {" + Translator.Term("XFileName")
                    + "} --{" + Translator.Term("SQL-Query") + "}");
                case "/file.rebuild":
                    return (Translator.Term("/File.rebuild") + " {" + Translator.Term("XFileName")
                    + " " + Translator.Term("TableName") + "}");

                case "/file.delete":
                    // The translation key here is "/File.deleteFile", not the command name, so the
                    // translator needs that key for this hint.
                    return (Translator.Term("/File.deleteFile") + " {"+Translator.Term("XFileName") + "}");
                case "/file.excel":
                    return (Translator.Term("/File.excel") + " {" + Translator.Term("XFileName")
                    + " " + Translator.Term("SheetIndex") + "}(" + Translator.Term("SheetName") + ")");

                case "/dir.local":
                    return (Translator.Term("/Directory.local") + " {" + Translator.Term("Location") + "}");

                case "/files.local":
                    return (Translator.Term("/Files.local") + " {" + Translator.Term("Location") + "}");

                case "/dir.new":
                    return (Translator.Term("/Directory.new") + " {" + Translator.Term("Location") + "}");
                case "/dir.delete":
                    return (Translator.Term("/Directory.delete") + " {" + Translator.Term("Location") + "}");

                case "/compress":
                    return (Translator.Term("/Compress") + " {" + Translator.Term("Location")
                    + " " + Translator.Term("CompressedFilePath") + "}");

                case "/extract":
                    return (Translator.Term("/Extract") + " {" + Translator.Term("CompressedFile")
                    + " " + Translator.Term("Location") + "}");

                case "/file.copy":
                    return (Translator.Term("/File.copy") + " {" + Translator.Term("From")
                    + " " + Translator.Term("To") + " " + Translator.Term("(ovrWrite)") + "}");

                case "/tip":
                    return (Translator.Term("/Tip") + " " + Translator.Term("XFilePath") + "(or "
                    + Translator.Term("TableName ") + ")"
                       + " (" + Translator.Term("Format") + ") (" + Translator.Term("Width")
                       + ") (" + Translator.Term("Height") + ")");
                case "/expimg":
                    return (Translator.Term("/ExpImg") + " " + Translator.Term("SelectQry")
                    + " " + Translator.Term("XFilePath") + " (" + Translator.Term("Format") + ") (" + Translator.Term("Width")
                       + ") (" + Translator.Term("Height") + ")");

                case "/sql":
                    return (Translator.Term("/Sql") + " " + Translator.Term("Query")
                        + " " + Translator.Term("OR") + " _$...{...:" + Translator.Term("XFilePath") + "}");

                case "/cmd":
                    return (Translator.Term("/Cmd") + " " + Translator.Term("Query")
                        + " " + Translator.Term("OR") + " _$...{...:" + Translator.Term("XFilePath") + "}");

                case "/tmplt":
                    return (Translator.Term("/Tmplt") + " " + Translator.Term("TemplatePath"));

                case "/export":
                    return (Translator.Term("/Export") + " (" + Translator.Term("EventID")
                        + ") (" + Translator.Term("Update") + ")");

                case "/file.exportdata":
                    return (Translator.Term("/File.ExportData") + " " + Translator.Term("XFilePath")
                        + " " + Translator.Term("EventID"));

                case "/file.importdata":
                    return (Translator.Term("/File.ImportData") + " " + Translator.Term("XFilePath")
                        + " " + Translator.Term("TableName"));

                case "/file.importx":
                    return (Translator.Term("/File.importx") + " " + Translator.Term("XFilePath"));
            }
            // Cmd is already lower-cased and stripped here, so the FTP and device tip lookups
            // receive that normalised form.
            if (FTP_Commands.IsFTPCommand(Cmd)) return FTP_Commands.GetCommandTip(Cmd);
            else return Dvc_Commands.GetCommandTip(Cmd);
        }

        /// <summary>
        /// Text result of the last ExcuteLocalCommand call. Within this class only /tmplt sets it,
        /// and it is reset to empty at the start of each call, so it never carries output from one
        /// command into the next.
        /// </summary>
        public static string QuickCommand = "";
        /// <summary>
        /// Precondition: Cmd must start with a recognised command (IsCommand is true), because for
        /// unknown text GetCommandsArgs returns an empty list and Args[0] throws
        /// IndexOutOfRangeException. A command with too few arguments does nothing and returns
        /// null. Device and FTP names pass parsing but match no case here, so they also return
        /// null.
        /// </summary>
        public static DataReader ExcuteLocalCommand(string Cmd, SpConnection Spp)
        {
            DataTable tbl = null;
            Cmd = Cmd.Trim();
            Rp_Commands.QuickCommand = "";
            string Qry = "", Lc = "", Tlc = "";
            DataReader Result = null;
            // Args[0] is the lower-cased command name, and any further elements are the arguments
            // as split by GetCommandsArgs.
            string[] Args = Rp_Commands.GetCommandsArgs(Cmd).ToArray();
            switch (Args[0])
            {
                case "/file.export":
                    Rp_Commands.ExportToXml(Args, Spp); break;
                case "/file.import":
                    // Only read-style commands return a DataReader directly. File, folder and
                    // archive commands run for their side effects, break out of the switch and end
                    // with a null Result.
                    if (Args.Length > 1) return Rp_Commands.ImportFromXml(Args[1]); break;
                case "/file.delete":
                    if (Args.Length > 1) Rp_Commands.DeleteFile(Args[1]); break;
                case "/file.excel":
                    if (Args.Length > 1)
                    {
                        // Lc doubles as the sheet selector here; when it is absent it stays "" and
                        // GetDataFromExcelSheet then picks the first sheet.
                        if (Args.Length > 2) Lc = Args[2];
                        return Rp_Commands.GetDataFromExcelSheet(Args[1], Lc);
                    }
                    break;
                case "/file.rebuild":
                    // Needs both the XML path (Args[1]) and the target table name (Args[2]); the
                    // table is dropped and recreated from the file.
                    if (Args.Length > 2) return Rp_Commands.ReBuildTableFromXML(Args[1], Args[2], Spp);
                    break;
                case "/dir.local":
                    // With no argument, the empty string makes GetLocalDirectories list the ready
                    // drives instead of a folder's subfolders.
                    if (Args.Length > 1) return Rp_Commands.GetLocalDirectories(Args[1]);
                    else return Rp_Commands.GetLocalDirectories("");
                case "/files.local":
                    if (Args.Length > 1) return Rp_Commands.GetLocalFiles(Args[1]);
                    break;
                case "/dir.new":
                    if (Args.Length > 1) Rp_Commands.BuildDirectory(Args[1]);
                    break;
                case "/dir.delete":
                    if(Args.Length > 1) Rp_Commands.DeleteDirectory(Args[1]);
                    break;
                case "/compress":
                    if (Args.Length > 2) Rp_Commands.CompressLocation(Args[1], Args[2]);
                    break;
                case "/extract":
                    if (Args.Length > 2) Rp_Commands.ExtractFile(Args[1], Args[2]);
                    break;
                case "/file.copy":
                    if (Args.Length > 2)
                    {
                        bool ovrWrite = true;
                        // Overwrite defaults to true. A fourth argument turns it off unless,
                        // lower-cased, it equals Vars.CHECK_UPGRADE or parses to a positive
                        // number: "0" or "no" gives false, "1" gives true.
                        if (Args.Length > 3) ovrWrite = Args[3].ToLower() == Vars.CHECK_UPGRADE || Functions.ParseDecimalString(Args[3]) > 0;
                        Rp_Commands.CopyLocation(Args[1], Args[2], ovrWrite);
                    }
                    break;
                case "/file.importdata":
                    if (Args.Length > 2) return Rp_Commands.ImportDataFromXML(Args[1], Args[2], Spp);
                    break;
                case "/tip":
                    if (Args.Length > 1) Rp_Commands.SaveTipsFromDataTable(Args, Spp);
                    break;
                case "/expimg":
                    if (Args.Length > 1) Rp_Commands.ExportImge(Args, Spp);
                    break;
                case "/export":
                    // The event id falls back to "5" when no argument is given.
                    string EID = "5";
                    if (Args.Length > 1) EID = Args[1];
                    bool IsUpdate = false;
                    if (Args.Length > 2)
                    {
                        // Either the upgrade or the update keyword marks the export as an update;
                        // any other text leaves IsUpdate false.
                        switch (Args[2].ToLower().Trim())
                        {
                            case Vars.CHECK_UPGRADE: IsUpdate = true; break;
                            case Vars.CHECK_UPDATE: IsUpdate = true; break;
                        }
                    }
                    Rp_Commands.ExportEvent(EID, IsUpdate, Spp); break;
                case "/sql":
                    if (Args.Length > 1)
                    {
                        // The query is taken from the raw command text rather than from Args, so
                        // quotes and commas inside it are not split apart. The start is the last
                        // position of the command name plus its length plus one separator
                        // character: for "/sql select 1" that is 0 + 4 + 1 = 5, giving "select 1".
                        Qry = (Lc = Cmd.Substring(Cmd.ToLower().LastIndexOf(Args[0])
                            + Args[0].Length + 1).Trim()); Tlc = "";
                        // A NewFileToken after the first character splits the text: the part
                        // before it, less one character, stays the query, and everything from one
                        // character after the token's start goes to Tlc as the settings location.
                        // A token at position 0 is ignored and the whole text stays the query.
                        int Lcp = Qry.IndexOf(Instructions.NewFileToken);
                        if (Lcp > 0)
                        {
                            Qry = Qry.Substring(0, Qry.IndexOf(Instructions.NewFileToken) - 1);
                            if (Lcp > 0) Tlc = Lc.Substring(Lcp + 1);
                        }
                        // The only difference from /cmd is the Execute flag passed to
                        // WebAppTools.ReadFile: false here, true there.
                        Result = new DataReader(Rp_Commands.GetTableFromLocation(Qry.Trim(), false, Tlc.Trim()));
                    }
                    break;
                case "/cmd":
                    if (Args.Length > 1)
                    {
                        Qry = (Lc = Cmd.Substring(Cmd.ToLower().LastIndexOf(Args[0])
                            + Args[0].Length + 1).Trim()); Tlc = "";
                        int Lcp = Qry.IndexOf(Instructions.NewFileToken);
                        if (Lcp > 0)
                        {
                            Qry = Qry.Substring(0, Qry.IndexOf(Instructions.NewFileToken) - 1);
                            if (Lcp > 0) Tlc = Lc.Substring(Lcp + 1);
                        }
                        Result = new DataReader(Rp_Commands.GetTableFromLocation(Qry.Trim(), true, Tlc.Trim()));
                    }
                    break;
                case "/tmplt":
                    // The whole Args array, command name included, is handed to the template
                    // printer, and its returned text becomes this call's result through
                    // QuickCommand.
                    Rp_Commands.QuickCommand = FastReportClass.PrintTemplate(Args);
                    break;
                case "/file.exportdata":
                    if (Args.Length > 2)
                    {
                        // Args[1] is the output path and Args[2] the event id, converted with
                        // Functions.CInt.
                        return Rp_Commands.FullExportXML(Functions.CInt(Args[2]), Args[1], Spp);
                    }
                    break;
                case "/file.importx":
                    if (Args.Length > 1)
                    {
                        return Rp_Commands.FullImportXML(Args[1], Spp);
                    }
                    break;
            }
            // Only runs when no case set Result, so a command that returns its own reader earlier
            // never reaches this wrapping.
            if (Result == null && !Functions.NoValue(Rp_Commands.QuickCommand))
            {
                tbl = new DataTable();
                tbl.Columns.Add(new DataColumn("Result", typeof(string)));
                tbl.Rows.Add(Rp_Commands.QuickCommand);
                Result = new DataReader(tbl);
            }
            return Result;
        }

        /// <summary>
        /// Wraps the text returned by WebAppTools.ReadFile in a one-row, one-column "Result" table
        /// so that /sql and /cmd can return it as a DataReader.
        /// </summary>
        private static DataTable GetTableFromLocation(string Lc, bool Execute, string SettingsLoc)
        {
            string Qry = "";
            Qry = WebAppTools.ReadFile(Lc, Execute, SettingsLoc);
            DataTable tbl = new DataTable();
            tbl.Columns.Add(new DataColumn("Result", typeof(string)));
            tbl.Rows.Add(Qry);
            return tbl;
        }

        /// <summary>
        /// Calls the ExportEvent stored procedure unless the connection's database name is one of
        /// four fixed names, for which nothing is sent. Apostrophes in the id are doubled. Example:
        /// EventID "5" with IsUpdate false sends "EXEC ExportEvent '5', 1;", while IsUpdate true
        /// sends "EXEC ExportEvent '5';".
        /// </summary>
        private static void ExportEvent(string EventID, bool IsUpdate, SpConnection Spp)
        {
            switch (Spp.DatabaseName.ToLower())
            {
                case "staticdata..loginform":
                case "staticdata..mainform":
                case "staticdata..settings":
                case "staticdata..mail_settings":
                    return;
            }
            string Qry = "EXEC ExportEvent '" + EventID.Replace("'", "''") + "'"
                + (IsUpdate ? "" : ", 1") + ";";
            Spp.Excute(Qry);
        }

        /// <summary>
        /// Args[1] is the source image, Args[2] an optional target path, Args[3] the format, and
        /// Args[4] and Args[5] the width and height. Without a target the converted image replaces
        /// the source file; with one, any existing target file is replaced. Every failure, from a
        /// missing image to a save error, ends silently.
        /// </summary>
        private static void ExportImge(string[] Args, SpConnection Spp)
        {
            string Lc = "", Tlc = "";
            int Width = 0, Height = 0;
            if (Args.Length < 2) return;
            Lc = Args[1];
            if (Functions.NoValue(Lc)) return;
            if (Args.Length > 2) Tlc = Args[2];
            ImageFormat Format = ImageFormat.Jpeg;
            string tmp;
            if (Args.Length > 3)
            {
                tmp = Args[3].ToLower();
                // Only the TIF and BMP keywords change the format; any other text, or none, keeps
                // JPEG.
                if (tmp == Vars.i.TIF) Format = ImageFormat.Tiff;
                else if (tmp == Vars.i.BMP) Format = ImageFormat.Bmp;
            }
            // The parsed value is cast to int, truncating it: "120.7" becomes 120. A missing size
            // stays 0 and is passed on as 0.
            if (Args.Length > 4) Width = (int)Functions.ParseDecimalString(Args[4]);
            if (Args.Length > 5) Height = (int)Functions.ParseDecimalString(Args[5]);
            Image Img = ZipTools.GetImageFromLoc(Lc);
            if (Img == null) return;
            Image NewImg = ZipTools.ConvertImageFile(Img, Width, Height);
            if (NewImg == null) return;
            if (Functions.NoValue(Tlc))
            {
                try
                {
                    if (File.Exists(Lc))
                    {
                        // Img is disposed before the delete, releasing any hold it has on the
                        // source file before the same path is written again.
                        Img.Dispose();
                        File.Delete(Lc);
                    }
                    NewImg.Save(Lc, Format);
                }
                catch (Exception) { }
            }
            else
            {
                try
                {
                    if (File.Exists(Tlc)) File.Delete(Tlc);
                    NewImg.Save(Tlc, Format);
                }
                catch { }
            }
        }

        /// <summary>
        /// Re-encodes every image stored in one column of a table: Args[1] is the table name,
        /// Args[2] the column, and Args[3] to Args[5] give format, width and height as in
        /// ExportImge. The table must have a Cmd column, because each row is read and written back
        /// by its Cmd value.
        /// </summary>
        private static void SaveTipsFromDataTable(string[] Args, SpConnection Spp)
        {
            string Tlc = "", ColName = "";
            int Width = 0, Height = 0;
            if (Args.Length < 3) return;
            ImageFormat Format = ImageFormat.Jpeg;
            Tlc = Args[1]; ColName = Args[2];
            // Returns silently unless INFORMATION_SCHEMA shows a column of that name in a table of
            // that name.
            if (Spp.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.COLUMNS WHERE COLUMN_NAME = '"
                + ColName.Replace("'", "''") + "' AND TABLE_NAME = '" + Tlc.Replace("'", "''") + "'") < 1) return;
            string tmp;

            if (Args.Length > 3)
            {
                tmp = Args[3].ToLower();
                if (tmp == Vars.i.TIF) Format = ImageFormat.Tiff;
                else if (tmp == Vars.i.BMP) Format = ImageFormat.Bmp;
            }
            if (Args.Length > 4) Width = (int)Functions.ParseDecimalString(Args[4]);
            if (Args.Length > 5) Height = (int)Functions.ParseDecimalString(Args[5]);
            DataReader Rd = Spp.GetTable("SELECT Cmd, [" + ColName + "] FROM " + Tlc);
            string Qry_;
            while (Rd.Read())
            {
                // The string from ZipTools.ConvertImage is placed straight into the UPDATE as the
                // new value, so it must already be a complete SQL literal; an empty result leaves
                // that row unchanged.
                Qry_ = ZipTools.ConvertImage(Rd[ColName],
                    Format, Width, Height);
                if (!Functions.NoValue(Qry_))
                {
                    Spp.Excute("UPDATE " + Tlc + " SET [" + ColName + "] = " + Qry_
                        + " WHERE Cmd = '" + Rd.GetString("Cmd").Replace("'", "''") + "'");
                }
            }
        }

        /// <summary>
        /// True only when the lower-cased text starts with Vars.i.SLASH and GetCommandsArgs finds a
        /// known first word in one of the three command lists.
        /// </summary>
        public static bool IsCommand(string Cmd)
        {
            Cmd = Cmd.ToLower().Trim();
            if (Cmd.StartsWith(Vars.i.SLASH))
            {
                List<string> Items = Rp_Commands.GetCommandsArgs(Cmd);
                return Items.Count > 0;
            }
            else return false;
        }

        /// <summary>
        /// Splits command text into the lower-cased command name followed by its arguments. The
        /// name is checked against Items first, then the device commands, then the FTP commands. An
        /// unrecognised name returns an empty list, which IsCommand relies on.
        /// </summary>
        public static List<string> GetCommandsArgs(string Cmd)
        {
            List<string> Result = new List<string>();
            bool hCmd = false;
            // The first word ends at the first Vars.i.SPACE only when that is past index 3;
            // otherwise the whole text is used. For "/sql select 1" the space is at 4, so the word
            // is "/sql"; for "/Compress" with no space, the whole text is.
            string TmpCmd = (Cmd.IndexOf(Vars.i.SPACE) > 3
                ? Cmd.Substring(0, Cmd.IndexOf(Vars.i.SPACE)) : Cmd).ToLower();
            string Item = "";
            while (TmpCmd.StartsWith("\t") || TmpCmd.StartsWith("\n")) TmpCmd = TmpCmd.Substring(1);
            foreach (string item in Rp_Commands.Items)
            {
                Item = item;
                Item = Item.ToLower().Trim();
                if (Item == TmpCmd.Trim())
                {
                    hCmd = true;
                    break;
                }
            }

            if (!hCmd)
            {
                foreach (string item in Dvc_Commands.GetCommands())
                {
                    Item = item;
                    Item = Item.ToLower().Trim();
                    if (Item == TmpCmd.Trim())
                    {
                        hCmd = true;
                        break;
                    }
                }
            }

            if (!hCmd)
            {
                foreach (string item in FTP_Commands.GetCommands())
                {
                    Item = item;
                    Item = Item.ToLower().Trim();
                    if (Item == TmpCmd.Trim())
                    {
                        hCmd = true;
                        break;
                    }
                }
            }

            if (hCmd)
            {
                Result.Add(TmpCmd);
                // The arguments are whatever follows the name's length in the original text,
                // trimmed.
                string Char = Cmd.Substring(TmpCmd.Length).Trim();
                string xChar = "";
                int CharInxx = Char.IndexOf(Vars.i.RQUOT);
                int CharInxxx = Char.IndexOf(Vars.i.QUOT);
                // When both quote marks occur, the one found first becomes the splitter. If only
                // RQUOT occurs, CharInxxx is -1, the comparison fails and QUOT is chosen, which is
                // absent, so that text falls through to the comma-only split below.
                if (CharInxx > -1 || CharInxxx > -1)
                {
                    if (CharInxx >= 0 && CharInxx < CharInxxx)
                    {
                        xChar = Vars.i.RQUOT;
                    }
                    else
                    {
                        xChar = Vars.i.QUOT;
                    }
                }

                if (xChar.Length > 0 && Char.Length > 0 && Char.IndexOf(xChar) > -1)
                {
                    // After splitting on the quote mark, a piece that starts with "select" is kept
                    // whole, so commas inside a query do not break it; every other piece is split
                    // on commas and empty parts are dropped.
                    foreach (string item in Char.Split(new char[] { xChar[0] }))
                    {
                        if (item.Trim().ToLower().StartsWith("select")) Result.Add(item.Trim());
                        else
                            foreach (string itemI in item.Split(new char[] { ',' }))
                                if (itemI.Trim().Length > 0) Result.Add(itemI.Trim());
                    }
                }
                else if (Char.IndexOf(Vars.i.QUOT) > -1)
                {
                    foreach (string item in Char.Split(new char[] { '\'' }))
                    {
                        if (item.Trim().ToLower().StartsWith("select")) Result.Add(item.Trim());
                        else
                            foreach (string itemI in item.Split(new char[] { ',' }))
                                if (itemI.Trim().Length > 0) Result.Add(itemI.Trim());
                    }
                }
                else
                {
                    // Plain arguments are comma-separated: "/dir.new c:\a, c:\b" yields
                    // "/dir.new", "c:\a" and "c:\b".
                    foreach (string item in Char.Split(new char[] { ',' }))
                        if (item.Trim().Length > 0) Result.Add(item.Trim());
                }
            }
            return Result;
        }

        /// <summary>
        /// Recursive splitter: text containing Vars.i.QUOT is cut on apostrophes and each piece is
        /// processed again, a piece starting with Vars.i.RIGHT is kept whole, comma lists are split
        /// and each part processed again, and empty text adds nothing.
        /// </summary>
        private static List<string> GetArgs(string Cmd)
        {
            Cmd = Cmd.Trim();
            List<string> Result = new List<string>();
            if (Cmd.IndexOf(Vars.i.QUOT) > -1)
            {
                foreach (string item in Cmd.Split(new char[] { '\'' }))
                {
                    Result.AddRange(Rp_Commands.GetArgs(item));
                }
            }
            else if (Cmd.ToLower().StartsWith(Vars.i.RIGHT))
            {
                Result.Add(Cmd);
            }
            else if (Cmd.IndexOf(Vars.i.COMMA) > -1)
            {
                foreach (string item in Cmd.Split(new char[] { ',' }))
                {
                    Result.AddRange(Rp_Commands.GetArgs(item));
                }
            }
            else if (Cmd.Length > 0) Result.Add(Cmd);
            return Result;
        }

        #region File      
        /// <summary>
        /// Args[1] is the query run through Spp.GetResult and Args[2] the target path with both
        /// quote marks removed; with fewer than three elements nothing is written.
        /// </summary>
        public static void ExportToXml(String[] Args, SpConnection Spp)
        {
            if (Args.Length > 2)
            {
                Rp_Commands.ExportToXml(Spp.GetResult(Args[1]), Args[2]
                    .Replace(Vars.i.RQUOT, "").Replace(Vars.i.QUOT, ""));
            }
        }

        /// <summary>
        /// An empty result writes nothing and leaves any existing file in place. The layout is a
        /// Header root holding a Columns element, where each column gets an element carrying its
        /// .NET type name, followed by a Datas element with one element per row. Column names are
        /// used directly as XML element names.
        /// </summary>
        public static void ExportToXml(DataReader Rd, string Lc)
        {
            if (Rd.Count < 1) return;
            // A path with no Vars.i.DOT after its first character gets the XML extension appended.
            if (Lc.IndexOf(Vars.i.DOT) < 1) Lc += Vars.i.DOT + Vars.i.XML;
            // An existing file that cannot be deleted aborts the export before anything is
            // written; a missing file counts as deleted.
            if (!Rp_Commands.DeleteFile(Lc)) return;
            Rp_Commands.CheckFileDirecory(Lc);
            System.Xml.XmlWriter Wxml = System.Xml.XmlWriter.Create(Lc);
            Wxml.WriteStartElement(Vars.i.Header);
            Wxml.WriteStartElement(Vars.i.Columns);
            foreach (System.Data.DataColumn col in Rd.DataColumns)
            {
                Wxml.WriteStartElement(col.ColumnName);
                Wxml.WriteStartElement(Vars.i.COLUMN_TYPE);
                Wxml.WriteString(col.DataType.ToString());
                Wxml.WriteEndElement();
                Wxml.WriteEndElement();
            }

            Wxml.WriteEndElement();
            Wxml.WriteStartElement(Vars.i.Datas);
            while (Rd.Read())
            {
                // The row index is appended to the DATA prefix, so every row element has a
                // distinct name.
                Wxml.WriteStartElement(Vars.i.DATA + Rd.CurrentRowIndex.ToString());
                foreach (System.Data.DataColumn col in Rd.DataColumns)
                {
                    switch (col.DataType.ToString().ToLower())
                    {
                        // Binary columns are never written, so the file carries their type but no
                        // data for them.
                        case Vars.BYTE_ARRAY_TYPE:
                            break;
                        case Vars.DATE_TIME_TYPE:
                            if (!Functions.NoValue(Rd[col.ColumnName]))
                            {
                                Wxml.WriteStartElement(col.ColumnName);
                                // The date is written with the current culture's
                                // DateTime.ToString, with every Vars.i.COMMA replaced by
                                // Vars.i.DOT.
                                Wxml.WriteString(Rd.GetDateTimeValue(col.ColumnName).ToString()
                                    .Replace(Vars.i.COMMA, Vars.i.DOT));
                                Wxml.WriteEndElement();
                            }
                            break;
                        case Vars.INT_TYPE:
                            // Integer columns are written on every row, unlike the other types,
                            // which are left out when they have no value.
                            Wxml.WriteStartElement(col.ColumnName);
                            Wxml.WriteValue(Rd.GetInt(col.ColumnName));
                            Wxml.WriteEndElement();
                            break;
                        default:
                            if (!Functions.NoValue(Rd[col.ColumnName]))
                            {
                                Wxml.WriteStartElement(col.ColumnName);
                                Wxml.WriteString(Rd.GetString(col.ColumnName));
                                Wxml.WriteEndElement();
                            }
                            break;
                    }
                }
                Wxml.WriteEndElement();
            }

            Wxml.WriteEndElement();
            Wxml.WriteEndElement();
            Wxml.Close();
        }

        /// <summary>
        /// Drops the column named by Vars.i.TABLENAME before the table joins the set.
        /// DataSet.Tables.Add throws if the table already belongs to another DataSet or if the set
        /// already holds a table of the same name.
        /// </summary>
        private static void AddTableToDataSet(DataSet ds, DataTable myT)
        {
            if (myT.Columns.IndexOf(Vars.i.TABLENAME) >= 0) myT.Columns.Remove(Vars.i.TABLENAME);
            ds.Tables.Add(myT);
        }

        /// <summary>
        /// Loads the file with FileTools.LoadXMLFile and hands the tree to SpDataSet.SaveFrom for
        /// storing through Spp. Any exception is swallowed, and null is returned whether or not the
        /// import worked.
        /// </summary>
        public static DataReader FullImportXML(string Lc, SpConnection Spp)
        {
            try
            {                
                TreeObject R = FileTools.LoadXMLFile(Lc);
                SpDataSet Sd = new SpDataSet();
                Sd.SaveFrom(R, Spp);
            }
            catch (Exception)
            {
            }
            return null;
        }

        /// <summary>
        /// Collects one record and its related rows into a DataSet and passes it, with a list of
        /// settings pairs, relations and event names, to EventXmlExporter.Export, which writes it
        /// to Lc. Returns null in every case, so failure is only visible as a missing file.
        /// </summary>
        public static DataReader FullExportXML(int EvntID, string Lc, SpConnection Spp)
        {
            DataReader EvnTable = Spp.GetTable("SELECT TableName, ProcessID"
                + ", XmlLoc, UpdateXmlLoc, UpgradeXmlLoc FROM Events");
            if (EvnTable.MyData == null) return null;
            // The event's table name, without the prefix before its first '_'.
            string tblName = EvnTable.Read() ? EvnTable.GetString("TableName") : "";
            // IndexOf returns -1 when there is no '_', so the Substring starts at 0 and the name
            // is kept whole; "abc_Orders" becomes "Orders".
            tblName = tblName.Substring(tblName.IndexOf('_') + 1);
            EvnTable = Spp.GetTable("SELECT Cols_LocalLoc, Cast_LocalLoc, Tst_LocalLoc"
                + ", XmlLoc, UpdateXmlLoc, UpgradeXmlLoc, ProcID, EvntType"
                + " FROM Tables WHERE TableID = " + EvntID.ToString());

            if (EvnTable == null || !EvnTable.Read()) return null;
            // ImportFolder starts as the name of the XmlLOC column and is later used as a column
            // name in the queries, while Val, the row's XmlLOC value, is the key value and xVal,
            // the row's UpdateXmlLOC value, is the table name.
            string ImportFolder = Vars.i.XmlLOC;
            string Val = EvnTable.GetString(Vars.i.XmlLOC);
            string xVal = EvnTable.GetString(Vars.i.UpdateXmlLOC);
            int PrID = EvnTable.GetInt("ProcID"), EvnID = EvnTable.GetInt("EvntType");
            // For process events, the key column switches to the one named by
            // Vars.i.Cast_LocalLoc.
            if (EvnID == (int)Events.Process) ImportFolder = Vars.i.Cast_LocalLoc;

            // Any of the output path, key column, key value or table name being empty ends the
            // export with null.
            foreach (string item in new string[] { Lc, ImportFolder, Val, xVal })
                if (Functions.NoValue(item))
                    return null;

            DataReader c = Spp.GetTable("SELECT * FROM " + xVal + " WHERE " + ImportFolder
                + " = '" + Val.Replace("'", "''") + "'");
            if (c != null)
            {
                if (c.Read())
                {
                    DataRow Rw = c.Row;
                    string NLoc = "";
                    if (!Functions.NoValue(Rw[ImportFolder]))
                    {
                        // The key value read from the first matching row is queried again with TOP
                        // 1, and only that single row forms the main table of the DataSet.
                        NLoc = "SELECT TOP 1 * FROM " + xVal + " WHERE " + ImportFolder
                            + " = '" + Functions.CString(Rw[ImportFolder]).Replace("'", "''") + "'";
                        DataReader Nc = Spp.GetTable(NLoc);
                        DataTable NLTbl;
                        if (Nc != null)
                        {
                            if (Nc.Read())
                            {
                                ThreeStringsValuesCollections Relations = new ThreeStringsValuesCollections();
                                List<TowStringsValue> StCol = new List<TowStringsValue>();
                                DataSet Ds = new DataSet();
                                NLTbl = Nc.MyData;
                                NLTbl.TableName = xVal;
                                Rp_Commands.AddTableToDataSet(Ds, NLTbl);
                                // PrID 0, 1 and 2 select the label stored under MyTableName in the
                                // settings list below.
                                switch (PrID)
                                {
                                    case 0: NLoc = "SetCursorIn"; break;
                                    case 1: NLoc = "TestTrigger"; break;
                                    case 2: NLoc = "Process"; break;
                                }
                                StCol.Add(new TowStringsValue("MyServer", Spp.DatabaseName));
                                StCol.Add(new TowStringsValue("MyTableType", Functions.CString(PrID)));
                                StCol.Add(new TowStringsValue("MyTableName", NLoc));
                                StCol.Add(new TowStringsValue("MyUser", tblName));
                                StCol.Add(new TowStringsValue("MyAdminName", EvnTable.GetString("MyAdminName")));
                                StCol.Add(new TowStringsValue("MyComputerName", EvnTable.GetString("MyComputerName")));
                                StCol.Add(new TowStringsValue("MyHardDiskId", EvnTable.GetString("MyHardDiskId")));
                                StCol.Add(new TowStringsValue("MyMACID", EvnTable.GetString("MyMACID")));
                                StCol.Add(new TowStringsValue("TableName", ImportFolder));
                                StCol.Add(new TowStringsValue("Cols_LocalLoc", xVal));
                                StCol.Add(new TowStringsValue("Cast_LocalLoc", Val));
                                StCol.Add(new TowStringsValue("Tst_LocalLoc", EvnTable.GetString("Tst_LocalLoc")));

                                // Child tables are the Tables rows whose ParentTable is xVal and
                                // whose UpdateXmlLOC value differs from it. Each one's rows whose
                                // ForeignKey column equals Val join the DataSet, and a relation of
                                // table, "=" and foreign key is recorded, but only when that table
                                // returned rows.
                                EvnTable = Spp.GetTable("SELECT * FROM Tables WHERE ParentTable = '" + xVal.Replace("'", "''")
                                    + "' AND " + Vars.i.UpdateXmlLOC + " <> '" + xVal.Replace("'", "''") + "'");
                                while (EvnTable.Read())
                                {
                                    NLoc = "SELECT * FROM " + EvnTable.GetString(Vars.i.UpdateXmlLOC) + " WHERE "
                                        + EvnTable.GetString("ForeignKey") + " = '" + Val.Replace("'", "''") + "'";
                                    DataReader Rd = Spp.GetTable(NLoc);
                                    if (Rd.MyData != null && Rd.Count > 0)
                                    {
                                        Relations.Add(EvnTable.GetString(Vars.i.UpdateXmlLOC), "=", EvnTable.GetString("ForeignKey"));
                                        Rd.MyData.TableName = EvnTable.GetString(Vars.i.UpdateXmlLOC);
                                        Rp_Commands.AddTableToDataSet(Ds, Rd.MyData);
                                    }
                                }

                                // Names of events that share this XmlLoc and whose EvntType is
                                // either the event type or the process id; Ls stays null when the
                                // query returns no table.
                                EvnTable = Spp.GetTable("SELECT Name FROM Events WHERE XmlLoc = '" + Val.Replace("'", "''")
                                    + "' AND EvntType IN (" + EvnID.ToString() + "," + PrID.ToString() + ")");
                                List<string> Ls = null;
                                if (EvnTable.MyData != null)
                                {
                                    Ls = EvnTable.GetListFromTable("Name");
                                }
                                EventXmlExporter.Export(Lc, tblName, Spp.DatabaseName, Ds, xVal,
                                    StCol, Relations, Ls, EvnTable.MyData);
                            }
                        }
                    }
                }
            }
            return null;
        }

        /// <summary>
        /// Adds rows from an XML file to an existing table, or hands off to ReBuildTableFromXML to
        /// create the table when sys.tables has no table of that name. Returns a reader over an
        /// empty table on success, null when the file or table name is missing, or a single Result
        /// row carrying the error text.
        /// </summary>
        public static DataReader ImportDataFromXML(string Lc, string TblName, SpConnection Spp)
        {
            // The XML extension is appended only when the path does not exist and does not already
            // end with it.
            if (!File.Exists(Lc) && !Lc.ToLower().EndsWith(Vars.i.DOT + Vars.i.XML)) Lc += Vars.i.DOT + Vars.i.XML;
            if (!File.Exists(Lc)) return null;

            string Exec = "";
            DataTable tbl = new DataTable();
            TblName = TblName.Trim();
            if (Functions.NoValue(TblName)) return null;
            if (Spp.GetNumber("SELECT COUNT(*) FROM sys.tables WHERE name = '" + TblName.Replace("'", "''") + "'") < 1)
            {
                return Rp_Commands.ReBuildTableFromXML(Lc, TblName, Spp);
            }
            string TableSql = "";
            bool Done = false;
            try
            {
                System.Xml.XmlDocument Mdoc = new System.Xml.XmlDocument();
                // With no resolver, loading the document fetches no external DTDs or entities.
                Mdoc.XmlResolver = null;
                Mdoc.Load(Lc);
                if (Mdoc.ChildNodes.Count > 0)
                {
                    foreach (System.Xml.XmlNode Colsm in Mdoc.ChildNodes)
                    {
                        // Only root-level elements named Vars.i.TableName are read. Within one,
                        // the column node must come before the rows node, because the rows are
                        // matched against the column list read from it.
                        if (Colsm.Name.ToLower() == Vars.i.TableName)
                        {
                            DataColumnsInformations dci = default(DataColumnsInformations);
                            foreach (System.Xml.XmlNode node in Colsm.ChildNodes)
                            {
                                switch (node.Name.ToLower())
                                {
                                    case Vars.i.COLUMN_NAME:
                                        dci = GetColumnsInformations(node, TblName);
                                        // continue skips the Done check below, so a column node
                                        // never stops the loop.
                                        TableSql = dci.BuildTableStatement; continue;
                                    case Vars.i.COLUMN_TYPE:
                                        // The first non-empty reply from InsertRowsFromXml is an
                                        // error and stops the scan of the whole document.
                                        Exec = InsertRowsFromXml(node, dci.Cols, TblName, Spp);
                                        if (!Functions.NoValue(Exec)) Done = true;
                                        break;
                                }
                                if (Done) break;
                            }
                        }
                        if (Done) break;
                    }
                }
            }
            catch (Exception Err)
            {
                // The exception's full text becomes the result, so the caller sees it in the
                // Result row.
                Exec = "" + Err;
            }
            if (!Functions.NoValue(Exec))
            {
                tbl.Columns.Clear();
                tbl.Rows.Clear();
                tbl.Columns.Add(Vars.i.Result, typeof(string));
                tbl.Rows.Add(new object[] { Exec });
            }
            return new DataReader(tbl);
        }

        /// <summary>
        /// SheetIndex is either a 1-based position or a sheet name, compared case-insensitively. An
        /// empty value picks the first sheet; a missing file, or a selector that matches nothing,
        /// returns null.
        /// </summary>
        public static DataReader GetDataFromExcelSheet(string Lc, string SheetIndex)
        {
            SheetIndex = SheetIndex.Trim().ToLower();
            if (!File.Exists(Lc)) return null;
            int SIndex = (int)Functions.ParseDecimalString(SheetIndex);
            // A number counts as a position only if its integer text reproduces the input exactly:
            // "2" selects the second sheet, but "02" becomes position 0 and can only match a sheet
            // named "02".
            if (SIndex.ToString("0") != SheetIndex)
                SIndex = 0;
            if (Functions.NoValue(SheetIndex)) SIndex = 1;
            ExcelLoader Ex = new ExcelLoader(Lc);
            DataTable Result = null;
            string Nm;

            for (int i = 0; i < Ex.MySheetsNames.Count; i++)
            {
                // At each position the index test comes before the name test, so the first sheet
                // reached by either rule wins.
                if ((i + 1) == SIndex)
                {
                    Result = Ex.GetSheetData(i);
                    break;
                }
                Nm = Ex.MySheetsNames[i];
                if (Nm.ToLower() == SheetIndex) {
                    Result = Ex.GetSheetData(i);
                    break;
                }
            }

            if (Result != null) return new DataReader(Result);
            return null;
        }

        /// <summary>
        /// Drops and recreates the table from the column definitions in the file, then inserts its
        /// rows. Results, error rows and extension handling follow ImportDataFromXML. The drop only
        /// happens once a rows node is reached, so a file without one leaves the table untouched.
        /// </summary>
        public static DataReader ReBuildTableFromXML(string Lc, string TblName, SpConnection Spp)
        {
            if (!File.Exists(Lc) && !Lc.ToLower().EndsWith(Vars.i.DOT + Vars.i.XML)) Lc += Vars.i.DOT + Vars.i.XML;
            if (!File.Exists(Lc)) return null;

            DataTable tbl = new DataTable();
            TblName = TblName.Trim();
            if (Functions.NoValue(TblName)) return null;
            string TableSql = "";
            string Exec = "";
            bool Done = false;
            try
            {
                System.Xml.XmlDocument Mdoc = new System.Xml.XmlDocument();
                Mdoc.XmlResolver = null;
                Mdoc.Load(Lc);
                if (Mdoc.ChildNodes.Count > 0)
                {
                    foreach (System.Xml.XmlNode Colsm in Mdoc.ChildNodes)
                    {
                        if (Colsm.Name.ToLower() == Vars.i.TableName)
                        {
                            DataColumnsInformations dci = default(DataColumnsInformations);
                            foreach (System.Xml.XmlNode node in Colsm.ChildNodes)
                            {
                                switch (node.Name.ToLower())
                                {
                                    case Vars.i.COLUMN_NAME:
                                        dci = GetColumnsInformations(node, TblName);
                                        TableSql = dci.BuildTableStatement; continue;
                                    case Vars.i.COLUMN_TYPE:
                                        // An existing table of this name is dropped first, so its
                                        // previous contents are lost.
                                        if (Spp.GetNumber("SELECT COUNT(*) FROM INFORMATION_SCHEMA.TABLES WHERE TABLE_NAME = '"
                                            + TblName.Replace("'", "''") + "'") > 0)
                                            Spp.Excute(Instructions.DropTableIfExists + TblName);
                                        // A primary key on [ID] is added only when the column SQL
                                        // contains "identity", which happens when a column named
                                        // Vars.i.C_Name was defined.
                                        Spp.Excute("CREATE TABLE " + TblName + " (" + TableSql
                                            + (TableSql.ToLower().IndexOf("identity") > -1
                                                ? ", CONSTRAINT [PK_" + TblName + "] PRIMARY KEY ([ID]))" : ")"));

                                        Exec = InsertRowsFromXml(node, dci.Cols, TblName, Spp);
                                        if (!Functions.NoValue(Exec)) Done = true;
                                        break;
                                }
                                if (Done) break;
                            }
                        }
                        if (Done) break;
                    }
                }
            }
            catch (Exception Err)
            {
                Exec = "" + Err;
            }
            if (!Functions.NoValue(Exec))
            {
                tbl.Columns.Clear();
                tbl.Rows.Clear();
                tbl.Columns.Add(Vars.i.Result, typeof(string));
                tbl.Rows.Add(new object[] { Exec });
            }
            return new DataReader(tbl);
        }

        /// <summary>
        /// Turns a column-definition node into a CREATE TABLE column list and a list of name and
        /// .NET type pairs. Example: table T with Name as string and Qty as int gives "[Name]
        /// [nvarchar](max) NULL, [Qty] [int] NULL CONSTRAINT [DF_T_Qty] DEFAULT ((0))".
        /// </summary>
        private static DataColumnsInformations GetColumnsInformations(System.Xml.XmlNode node, string TblName)
        {
            StringAndTypeCollection cols = new StringAndTypeCollection();
            string TableSql = "";
            foreach (System.Xml.XmlNode col in node.ChildNodes)
            {
                if (TableSql.Length > 1) TableSql += Vars.i.COMMA + Vars.i.SPACE;
                // The column named Vars.i.C_Name is always created as an int identity column
                // called [ID], whatever type text it carries, while the type list keeps its
                // original name.
                if (col.Name.ToLower() == Vars.i.C_Name)
                {
                    TableSql += "[ID] [int] IDENTITY(1,1) NOT NULL";
                    cols.Add(new StringAndType(col.Name, typeof(int)));
                }
                else
                {
                    // Numeric and bit columns get a zero default constraint named DF_, then the
                    // table name, then the column name; text, binary, date and GUID columns get
                    // none.
                    switch (col.InnerText.ToLower())
                    {
                        case Vars.BYTE_ARRAY_TYPE:
                            TableSql += "[" + col.Name + "] [varbinary](max) NULL";
                            cols.Add(new StringAndType(col.Name, typeof(byte[]))); break;
                        case Vars.DATE_TIME_TYPE:
                            TableSql += "[" + col.Name + "] [datetime] NULL";
                            cols.Add(new StringAndType(col.Name, typeof(DateTime))); break;
                        case Vars.DOUBLE_TYPE:
                            TableSql += "[" + col.Name + "] [float] NULL CONSTRAINT [DF_" + TblName
                                + "_" + col.Name + "] DEFAULT ((0))";
                            cols.Add(new StringAndType(col.Name, typeof(double))); break;
                        case Vars.BYTE_TYPE:
                            TableSql += "[" + col.Name + "] [tinyint] NULL CONSTRAINT [DF_" + TblName
                                + "_" + col.Name + "] DEFAULT ((0))";
                            cols.Add(new StringAndType(col.Name, typeof(byte))); break;
                        case Vars.INT_TYPE:
                            TableSql += "[" + col.Name + "] [int] NULL CONSTRAINT [DF_" + TblName
                                + "_" + col.Name + "] DEFAULT ((0))";
                            cols.Add(new StringAndType(col.Name, typeof(int))); break;
                        case Vars.INT_16_TYPE:
                            TableSql += "[" + col.Name + "] [smallint] NULL CONSTRAINT [DF_" + TblName
                                + "_" + col.Name + "] DEFAULT ((0))";
                            cols.Add(new StringAndType(col.Name, typeof(short))); break;
                        case Vars.GUID_TYPE:
                            TableSql += "[" + col.Name + "] [uniqueidentifier] NULL";
                            cols.Add(new StringAndType(col.Name, typeof(Guid))); break;
                        case Vars.BOOL_TYPE:
                            TableSql += "[" + col.Name + "] [bit] NULL CONSTRAINT [DF_" + TblName
                                + "_" + col.Name + "] DEFAULT ((0))";
                            cols.Add(new StringAndType(col.Name, typeof(bool))); break;
                        case Vars.STRING_TYPE:
                            TableSql += "[" + col.Name + "] [nvarchar](max) NULL";
                            cols.Add(new StringAndType(col.Name, typeof(string))); break;
                    }
                }
            }
            return new DataColumnsInformations(cols, TableSql);
        }

        /// <summary>
        /// Inserts each row element of node into TblName as its own INSERT statement and returns ""
        /// on success or the first long reply from Spp.Excute. Columns the table lacks are dropped
        /// from the list first, and so are key columns, leaving their values to the database.
        /// </summary>
        private static string InsertRowsFromXml(System.Xml.XmlNode node, StringAndTypeCollection cols, string TblName, SpConnection Spp)
        {
            string Values = "", Value = "", Cols = "", Exec = "";
            DataReader r = Spp.GetTable("SELECT * FROM " + TblName);
            // The SELECT is used only for its column schema; a reader with no columns is treated
            // as a missing table.
            if (r.DataColumns.Count < 1)
            {
                return "Table does not exist";
            }
            for (int i = 0; i < cols.Items.Count; i++)
            {
                if (!r.ColumnExists(cols.Items[i].Name))
                {
                    cols.Items.RemoveAt(i);
                    i--;
                }
            }

            DataReader PK = Spp.GetTable("SELECT COLUMN_NAME FROM INFORMATION_SCHEMA.KEY_COLUMN_USAGE WHERE TABLE_NAME = '"
                + TblName + "'");
            while (PK.Read())
            {
                for (int i = 0; i < cols.Items.Count; i++)
                {
                    if (cols.Items[i].Name.ToLower() == PK.GetString("COLUMN_NAME").ToLower())
                    {
                        cols.Items.RemoveAt(i);
                        break;
                    }
                }
            }
            foreach (System.Xml.XmlNode Row in node.ChildNodes)
            {
                Values = ""; Cols = ""; Value = "";
                foreach (System.Xml.XmlNode Colsm in Row.ChildNodes)
                {
                    Value = "";
                    // An element whose lookup returns an empty Name, meaning a removed or unknown
                    // column, adds nothing to the INSERT.
                    StringAndType CT = cols[Colsm.Name];
                    if (CT.Name.Length > 0)
                    {
                        switch (cols[Colsm.Name].DataType.ToString().ToLower())
                        {
                            case Vars.BYTE_ARRAY_TYPE: break;
                            case Vars.DATE_TIME_TYPE:
                                if (Colsm.InnerText.Length > 2)
                                {
                                    // The number in the file is reduced by 2 before it is
                                    // inserted: "45000" is sent as 44998.
                                    double DateValue = Functions.CDouble(Colsm.InnerText) - 2d;
                                    Value = DateValue.ToString();
                                }
                                break;
                            case Vars.DOUBLE_TYPE:
                            case Vars.BYTE_TYPE:
                            case Vars.INT_TYPE:
                            case Vars.INT_16_TYPE:
                                if (Colsm.InnerText.Length > 0)
                                {
                                    // Numbers are parsed with Functions.CDouble and written back
                                    // with double.ToString, so integer columns receive the same
                                    // digits.
                                    double NumValue = Functions.CDouble(Colsm.InnerText);
                                    Value = NumValue.ToString();
                                }
                                break;
                            case Vars.GUID_TYPE:
                                Guid GuidValue;
                                if (Colsm.InnerText.Length > 2 && Guid.TryParse(Colsm.InnerText.Trim(), out GuidValue))
                                    Value = "'" + GuidValue.ToString() + "'";
                                break;
                            case Vars.BOOL_TYPE:
                                string BoolText = Colsm.InnerText.Trim();
                                if (BoolText.Length > 0)
                                {
                                    bool BoolValue;
                                    // Accepts "true" or "false", and otherwise treats any non-zero
                                    // number as true: "2" gives 1 and "0" gives 0.
                                    if (!bool.TryParse(BoolText, out BoolValue))
                                        BoolValue = Functions.CDouble(BoolText) != 0;
                                    Value = BoolValue ? "1" : "0";
                                }
                                break;
                            case Vars.STRING_TYPE:
                                if (Colsm.InnerText.Length > 0)
                                    Value = "N'" + Colsm.InnerText.Replace("'", "''") + "'";
                                break;
                        }
                    }
                    // Columns without a value are left out of the INSERT, so the table's defaults
                    // or NULL apply to them.
                    if (Value.Length > 0)
                    {
                        if (Values.Length > 0)
                        {
                            Values += Vars.i.COMMA;
                            Cols += Vars.i.COMMA;
                        }
                        // Closing brackets in the column name are doubled so the bracketed name
                        // stays intact.
                        Cols += "[" + Colsm.Name.Replace("]", "]]") + "]";
                        Values += Value;
                    }
                }
                Values = "INSERT INTO " + TblName + " (" + Cols + ") VALUES (" + Values + ")";
                Exec = Spp.Excute(Values);
                if (Exec.StartsWith("تعداد سطر")) Exec = ""; // SpConnection.Excute's answer on success (the affected-row count)
                // Any other reply longer than 30 characters ends the import and is returned as the
                // error; shorter replies are overwritten by the next row's.
                if (Exec.Length > 30) return Exec;
            }
            return Exec;
        }

        /// <summary>
        /// Reads an XML file into an in-memory DataTable without touching the database. Column
        /// definitions come from the column node and rows from the COLUMN_VALUE node; a parse or
        /// load error replaces the table with a single Result row holding the exception text.
        /// </summary>
        public static DataReader ImportFromXml(string Qry)
        {
            if (!File.Exists(Qry) && !Qry.ToLower().EndsWith(Vars.i.DOT + Vars.i.XML)) Qry += Vars.i.DOT + Vars.i.XML;
            if (!File.Exists(Qry)) return null;

            DataTable tbl = new DataTable();
            try
            {
                System.Xml.XmlDocument Mdoc = new System.Xml.XmlDocument();
                Mdoc.XmlResolver = null;
                Mdoc.Load(Qry);
                if (Mdoc.ChildNodes.Count > 0)
                {
                    foreach (System.Xml.XmlNode Colsm in Mdoc.ChildNodes)
                    {
                        if (Colsm.Name.ToLower() == Vars.i.TableName)
                        {
                            foreach (System.Xml.XmlNode node in Colsm.ChildNodes)
                            {
                                switch (node.Name.ToLower())
                                {
                                    case Vars.i.COLUMN_NAME:
                                        foreach (System.Xml.XmlNode col in node.ChildNodes)
                                        {
                                            switch (col.InnerText.ToLower())
                                            {
                                                case Vars.BYTE_ARRAY_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(byte[]));
                                                    break;
                                                case Vars.DATE_TIME_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(DateTime));
                                                    break;
                                                case Vars.DOUBLE_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(double));
                                                    break;
                                                case Vars.BYTE_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(byte));
                                                    break;
                                                case Vars.INT_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(int));
                                                    break;
                                                case Vars.INT_16_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(short));
                                                    break;
                                                case Vars.GUID_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(Guid));
                                                    break;
                                                case Vars.BOOL_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(bool));
                                                    break;
                                                case Vars.STRING_TYPE:
                                                    tbl.Columns.Add(col.Name, typeof(string));
                                                    break;
                                            }
                                        }
                                        // continue skips straight to the next child; nothing
                                        // follows the switch, so it has the same effect as break.
                                        continue;
                                    case Vars.i.COLUMN_VALUE:
                                        foreach (System.Xml.XmlNode Row in node.ChildNodes)
                                        {
                                            DataRow dataRw = tbl.NewRow();
                                            foreach (System.Xml.XmlNode col in Row.ChildNodes)
                                            {
                                                switch (tbl.Columns[col.Name].DataType.ToString().ToLower())
                                                {
                                                    case Vars.BYTE_ARRAY_TYPE: break;
                                                    // Dates are stored as OLE Automation numbers with
                                                    // Vars.i.COMMA swapped for Vars.i.DOT: 2 is
                                                    // 1900-01-01 and 2.5 is noon that day.
                                                    case Vars.DATE_TIME_TYPE:
                                                        if (col.InnerText.Length > 2)
                                                            dataRw[col.Name] = DateTime.FromOADate(Functions.CDouble(
                                                                col.InnerText.Replace(Vars.i.COMMA, Vars.i.DOT)));
                                                        break;
                                                    case Vars.DOUBLE_TYPE:
                                                    case Vars.BYTE_TYPE:
                                                    case Vars.INT_TYPE:
                                                    case Vars.INT_16_TYPE:
                                                        // The parsed double is stored into the typed column,
                                                        // which converts it to that column's type.
                                                        dataRw[col.Name] = Functions.CDouble(col.InnerText);
                                                        break;
                                                    case Vars.GUID_TYPE:
                                                        dataRw[col.Name] = col.InnerText;
                                                        break;
                                                    case Vars.BOOL_TYPE:
                                                        // Only the exact text "0" reads as false; anything
                                                        // else, including "false", reads as true.
                                                        if (col.InnerText == "0")
                                                            dataRw[col.Name] = false;
                                                        else dataRw[col.Name] = true;
                                                        break;
                                                    case Vars.STRING_TYPE:
                                                        dataRw[col.Name] = col.InnerText; break;
                                                }
                                            }
                                            tbl.Rows.Add(dataRw);
                                        }
                                        break;
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception Err)
            {
                tbl.Columns.Clear();
                tbl.Rows.Clear();
                tbl.Columns.Add(Vars.i.Result, typeof(string));
                tbl.Rows.Add(new object[] { "" + Err });
            }
            return new DataReader(tbl);
        }

        /// <summary>
        /// An empty location lists the ready drives, with the drive name in both columns. Otherwise
        /// it lists the subfolders of Lc as full path and folder name, and a missing folder gives
        /// an empty table.
        /// </summary>
        public static DataReader GetLocalDirectories(string Lc)
        {
            DataTable Result = new DataTable();
            Result.Columns.Add(new DataColumn("Location", typeof(string)));
            Result.Columns.Add(new DataColumn("Name", typeof(string)));
            if (Functions.NoValue(Lc))
            {
                DriveInfo[] di = DriveInfo.GetDrives();
                foreach (DriveInfo t in di)
                    if (t.IsReady)
                        Result.Rows.Add(t.Name, t.Name);
            }
            else
            {
                if (Directory.Exists(Lc))
                {
                    string[] di = Directory.GetDirectories(Lc);
                    foreach (string t in di)
                    {
                        DirectoryInfo Di = new DirectoryInfo(t);
                        Result.Rows.Add(t, Di.Name);
                    }
                }
            }
            return new DataReader(Result);
        }

        /// <summary>
        /// Lists the files directly in Lc as full path, file name, and the name up to its first
        /// Vars.i.DOT in the Type column, or the whole name when there is none. A missing folder
        /// gives an empty table.
        /// </summary>
        public static DataReader GetLocalFiles(string Lc)
        {
            DataTable Result = new DataTable();
            Result.Columns.Add(new DataColumn("Location", typeof(string)));
            Result.Columns.Add(new DataColumn("Name", typeof(string)));
            Result.Columns.Add(new DataColumn("Type", typeof(string)));
            if (Directory.Exists(Lc)) {
                string[] di = Directory.GetFiles(Lc);
                foreach (string t in di) {
                    FileInfo Fi = new FileInfo(t);
                    string x = Fi.Name;
                    if (x.IndexOf(Vars.i.DOT) > -1) x = x.Substring(0, x.IndexOf(Vars.i.DOT));
                    Result.Rows.Add(new object[] { t, Fi.Name, x });
                }
            }
            return new DataReader(Result);
        }

        /// <summary>
        /// Creates the folder part of a file path when it does not exist, so the file can then be
        /// written.
        /// </summary>
        public static void CheckFileDirecory(string XFileName)
        {
            Rp_Commands.CheckAndBuildDirecory(Functions.GetDirectoryFromLocation(XFileName));
        }

        /// <summary>
        /// Directory.CreateDirectory also builds any missing parent folders.
        /// </summary>
        public static void CheckAndBuildDirecory(string XFileName)
        {
            if (!Directory.Exists(XFileName))
                Directory.CreateDirectory(XFileName);
        }

        /// <summary>
        /// Returns false on any exception while creating the folder and true otherwise, including
        /// when it already existed.
        /// </summary>
        public static bool BuildDirectory(string XFileName)
        {
            try
            {
                Rp_Commands.CheckAndBuildDirecory(XFileName);
            }
            catch
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Deletes the folder and everything under it; any failure, including a missing folder,
        /// returns false.
        /// </summary>
        public static bool DeleteDirectory(string XFileName)
        {
            try
            {
                Directory.Delete(XFileName, true);
            }
            catch (Exception)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// A folder is copied by ZipTools.DirectoryCopy and a file by File.Copy; a source that is
        /// neither returns true without copying anything. Any exception returns false.
        /// </summary>
        public static bool CopyLocation(string Lc, string Tlc, bool ovrWrite)
        {
            try
            {
                if (Directory.Exists(Lc)) ZipTools.DirectoryCopy(Lc, Tlc, true, ovrWrite);
                else if (File.Exists(Lc))
                    File.Copy(Lc, Tlc, ovrWrite);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Unpacks the archive at Lc into Tlc through ZipTools, reporting any exception as false.
        /// </summary>
        public static bool ExtractFile(string Lc, string Tlc)
        {
            try
            {
                ZipTools.Extract(Lc, Tlc);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// A target with no Vars.i.DOT anywhere gets the zip extension appended before ZipTools
        /// packs Lc into it; any exception returns false.
        /// </summary>
        public static bool CompressLocation(string Lc, string Tlc)
        {
            try
            {
                if (Tlc.IndexOf(Vars.i.DOT) < 0)
                    Tlc += Vars.i.DOT + Vars.i.zip;
                ZipTools.Compress(Lc, Tlc);
                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true when the file is absent or deleted, and false only when the delete throws;
        /// ExportToXml relies on this to avoid writing over a file it could not remove.
        /// </summary>
        public static bool DeleteFile(string XFileName)
        {
            if (File.Exists(XFileName))
            {
                try
                {
                    File.Delete(XFileName);
                }
                catch
                {
                    return false;
                }
            }
            return true;
        }
        #endregion
    }
}
