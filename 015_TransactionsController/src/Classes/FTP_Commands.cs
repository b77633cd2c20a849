/*
 * Runs FTP operations named by text commands, using FtpWebRequest and WebClient. ExcuteFTPCommand
 * splits the command text with Rp_Commands.GetCommandsArgs, maps the first word to an FTPCommand
 * with CommandFromText, and passes the remaining words to RunFTPCommand, which checks the required
 * arguments and calls one helper. Only FTP_FilesList produces a table; the other commands run for
 * their side effect and yield null. Each helper first replaces the "$DATABASEPATH$" token with
 * "/", and several use GetDirIndex slash counts to reject paths too short to name anything on the
 * server.
 */
using System;
using System.Net;
using System.IO;
using System.Collections.Generic;
using System.Data;

namespace TransactionsController.Classes
{
    public static class FTP_Commands
    {
        /// <summary>
        /// Cleared at the start of every ExcuteFTPCommand call; nothing in this class sets it to
        /// any other value.
        /// </summary>
        public static string QuickCommand = "";

        /// <summary>
        /// Returns the enum names, in the same order as GetCommandsList, so they match the text
        /// that CommandFromText accepts.
        /// </summary>
        public static List<string> GetCommands()
        {
            List<string> CommandList = new List<string>();
            foreach (FTPCommand Cmd in GetCommandsList())
                CommandList.Add(Cmd.ToString());
            return CommandList;
        }

        public static string GetCommandTip(string Cmd)
        {
            // Drops a leading "-- " marker and upper-cases the text, so "-- ftp_uploadfile"
            // resolves the same as "FTP_UploadFile". The numbered "Command" entries in each tip
            // are Args[1] to Args[4] as read by RunFTPCommand.
            Cmd = (Cmd.Replace("-- ", "").Trim()).ToUpper();
            switch (CommandFromText(Cmd))
            {
                case FTPCommand.FTP_BuildDirectory:
                    return Translator.Term("FTPBuildDir") +
                    ", " + Translator.Term("Command") + " 1: " + Translator.Term("Path") +
                    ", " + Translator.Term("Command") + " 2: " + Translator.Term("Username") +
                    ", " + Translator.Term("Command") + " 3: " + Translator.Term("Password");
                    
                case FTPCommand.FTP_DeleteDirectory:
                    return Translator.Term("FTPDeleteDir") +
                    ", " + Translator.Term("Command") + " 1: " + Translator.Term("Path") +
                    ", " + Translator.Term("Command") + " 2: " + Translator.Term("Username") +
                    ", " + Translator.Term("Command") + " 3: " + Translator.Term("Password");

                case FTPCommand.FTP_UploadFile:
                    return Translator.Term("FTPUploadFile") +
                    ", " + Translator.Term("Command") + " 1: " + Translator.Term("FileDir") +
                    ", " + Translator.Term("Command") + " 2: " + Translator.Term("Path") +
                    ", " + Translator.Term("Command") + " 3: " + Translator.Term("Username") +
                    ", " + Translator.Term("Command") + " 4: " + Translator.Term("Password");

                case FTPCommand.FTP_DownloadFile:
                    return Translator.Term("FTPPurgeDownloaded") +
                    ", " + Translator.Term("Command") + " 1: " + Translator.Term("Path") +
                    ", " + Translator.Term("Command") + " 2: " + Translator.Term("DestinationDir") +
                    ", " + Translator.Term("Command") + " 3: " + Translator.Term("Username") +
                    ", " + Translator.Term("Command") + " 4: " + Translator.Term("Password");

                case FTPCommand.FTP_DeleteFile:
                    return Translator.Term("FTPDeleteFile") +
                    ", " + Translator.Term("Command") + " 1: " + Translator.Term("Path") +
                    ", " + Translator.Term("Command") + " 2: " + Translator.Term("Username") +
                    ", " + Translator.Term("Command") + " 3: " + Translator.Term("Password");

                // FTP_FilesList, FTP_None and unknown text all fall through to the empty tip.
                case FTPCommand.FTP_FilesList:
                    break;
            }
            return "";
        }

        public static List<FTPCommand> GetCommandsList()
        {
            List<FTPCommand> CommandList = new List<FTPCommand>();

            CommandList.Add(FTPCommand.FTP_BuildDirectory);
            CommandList.Add(FTPCommand.FTP_DeleteDirectory);
            CommandList.Add(FTPCommand.FTP_UploadFile);
            CommandList.Add(FTPCommand.FTP_DownloadFile);
            CommandList.Add(FTPCommand.FTP_DeleteFile);
            CommandList.Add(FTPCommand.FTP_FilesList);
            
            return CommandList;
        }

        /// <summary>
        /// Returns null when the text has no words, and also when the command produced no table,
        /// which is every command except FTP_FilesList.
        /// </summary>
        public static DataReader ExcuteFTPCommand(string Cmd, SpConnection Cnn)
        {
            QuickCommand = "";
            DataReader DTR = null;
            // get command name and set rest in a list
            List<string> Args = Rp_Commands.GetCommandsArgs(Cmd);
            if (Args.Count > 0)
            {
                DataTable dtb = RunFTPCommand(CommandFromText(Args[0]), Args, Cnn);
                if (dtb != null) return new DataReader(dtb);
            }
            return DTR;
        }

        public static DataTable RunFTPCommand(FTPCommand Cmd, List<string> Args, SpConnection Cnn)
        {
            DataTable dtb = null;
            // decodes arguments
            string _C = "";
            string _a = "";
            string _b = "";
            string _c = "";
            string _d = "";
            if (Args.Count > 0) _C = Args[0];
            if (Args.Count > 1) _a = Args[1];
            if (Args.Count > 2) _b = Args[2];
            if (Args.Count > 3) _c = Args[3];
            if (Args.Count > 4) _d = Args[4];
            // Every case returns null before any network call when a required argument is missing;
            // credentials are never required.
            switch (Cmd)
            {
                case FTPCommand.FTP_BuildDirectory:
                    if (Functions.NoValue(_a)) return null;
                    BuildFolder(_a, _b, _c);                    
                    break;

                case FTPCommand.FTP_DeleteDirectory:
                    if (Functions.NoValue(_a)) return null;
                    DeleteFolder(_a, _b, _c);
                    break;

                case FTPCommand.FTP_UploadFile:
                    if (Functions.NoValue(_a) || Functions.NoValue(_b)) return null;
                    UploadFile(_a, _b, _c, _d);
                    break;

                case FTPCommand.FTP_DownloadFile:
                    if (Functions.NoValue(_a) || Functions.NoValue(_b)) return null;
                    DownloadFile(_a, _b, _c, _d);
                    break;

                case FTPCommand.FTP_DeleteFile:
                    if (Functions.NoValue(_a)) return null;
                    DeleteFile(_a, _b, _c);
                    break;

                case FTPCommand.FTP_FilesList:
                    if (Functions.NoValue(_a)) return null;
                    List<string> Files = GetFilesName(_a, _b, _c);
                    dtb = new DataTable();
                    dtb.Columns.Add("VALUE");
                    dtb.Columns.Add("DISPLAY");
                    if (!_a.EndsWith("/")) _a = _a + "/";
                    foreach (string S in Files) dtb.Rows.Add(_a + S, S);
                    break;
            }
            
            return dtb;
        }

        /// <summary>
        /// True when the first word is one of the FTP command names, in any case.
        /// </summary>
        public static bool IsFTPCommand(string Cmd)
        {
            List<string> Args = Rp_Commands.GetCommandsArgs(Cmd);
            if (Args.Count < 1) return false;
            string _cmd = Args[0].ToUpper();
            foreach (FTPCommand Command in GetCommandsList())
            {
                if (((Command.ToString()).ToUpper()).Equals(_cmd))
                    return true;
            }
            
            return false;
        }

        /// <summary>
        /// Matching ignores case and surrounding spaces. Text that matches nothing returns
        /// FTP_None, which GetCommandsList never includes, so RunFTPCommand falls through its
        /// switch and returns null.
        /// </summary>
        public static FTPCommand CommandFromText(string Cmd)
        {
            Cmd = (Cmd.Trim()).ToUpper();
            foreach (FTPCommand Command in GetCommandsList())
            {
                if (((Command.ToString()).ToUpper()).Equals(Cmd))
                    return Command;
            }
            return FTPCommand.FTP_None;
        }

        /// <summary>
        /// Returns true without sending MKD when the directory already answers NLST. Any exception
        /// while creating the directory is caught, and the method reports false instead of
        /// throwing.
        /// </summary>
        public static bool BuildFolder(string _lc, string _us, string _ps)
        {
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            if (GetDirIndex(_lc, '/') < 3) return false;
            if (DirectoryExist(_lc, _us, _ps)) return true;
            bool Result = true;
            try
            {
                WebRequest G_request = WebRequest.Create(_lc);
                G_request.Method = "MKD";
                G_request.Credentials = new NetworkCredential(_us, _ps);
                FtpWebResponse G_response = (FtpWebResponse)G_request.GetResponse();
                try
                {
                    Console.WriteLine(G_response.StatusCode);
                }
                finally
                {
                    if (G_response != null)
                        ((IDisposable)G_response).Dispose();
                }
            }
            catch (Exception)
            {
                Result = false;
            }
            return Result;
        }

        /// <summary>
        /// The path must have at least three slashes, the same rule as BuildFolder. Only
        /// WebException is caught; other exceptions propagate to the caller.
        /// </summary>
        public static bool DirectoryExist(string _lc, string _us, string _ps)
        {
            // returns True if exist or False if not.
            bool Result = false;
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            if (GetDirIndex(_lc, '/') < 3) return false;
            try
            {
                FtpWebRequest G_request = (FtpWebRequest)WebRequest.Create(_lc);
                G_request.Credentials = new NetworkCredential(_us, _ps);
                G_request.Method = "NLST";
                FtpWebResponse G_response = (FtpWebResponse)G_request.GetResponse();
                try
                {
                    Result = true;
                    G_response.Close();
                }
                finally
                {
                    if (G_response != null)
                        ((IDisposable)G_response).Dispose();
                }
            }
            catch (WebException ex)
            {
                // Every WebException ends in false, whether the server reports the file as
                // unavailable, sends another status, or sends no response.
                if (ex.Response != null)
                {
                    FtpWebResponse G_response = (FtpWebResponse)ex.Response;
                    if (G_response.StatusCode == FtpStatusCode.ActionNotTakenFileUnavailable)
                    {
                        return false;
                    } // Directory Not Exist
                }
            }

            return Result;
        }

        public static void UploadFile(string _src, string _lc, string _us, string _ps)
        {
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            string FN = GetFileName(_lc, true);
            // GetFileName counts only '/' separators, so a source path written with backslashes
            // yields an empty name here.
            if (FN.Length == 0)
            {
                FN = GetFileName(_src, false);
                if (!_lc.EndsWith("/")) _lc = _lc + "/";
                _lc = _lc + FN;
            }
            WebClient G_request = new WebClient();
            try
            {
                G_request.Credentials = new NetworkCredential(_us, _ps);
                // The file is sent with the STOR method; errors from the upload propagate to the
                // caller.
                G_request.UploadFile(_lc, "STOR", _src);
            }
            finally
            {
                if (G_request != null)
                    G_request.Dispose();
            }
        }

        public static void DownloadFile(string _lc, string _to, string _us, string _ps)
        {
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            string FN = GetFileName(_to, false);
            if (FN.Length == 0)
            {
                FN = GetFileName(_lc, true);
                if (!_to.EndsWith("/")) _to = _to + "/";
                _to = _to + FN;
            }
            WebClient G_request = new WebClient();
            try
            {
                G_request.Credentials = new NetworkCredential(_us, _ps);
                G_request.DownloadFile(_lc, _to);
            }
            finally
            {
                if (G_request != null)
                    G_request.Dispose();
            }
        }

        /// <summary>
        /// Issues NLST and keeps only the text after the last '/' of each returned line.
        /// </summary>
        public static List<string> GetFilesName(string _lc, string _us, string _ps)
        {
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            try
            {
                FtpWebRequest G_request = (FtpWebRequest)WebRequest.Create(_lc);
                G_request.Credentials = new NetworkCredential(_us, _ps);
                G_request.Method = "NLST";
                FtpWebResponse G_response = (FtpWebResponse)G_request.GetResponse();
                StreamReader G_streamReader = new StreamReader(G_response.GetResponseStream());
                List<string> Files = new List<string>();
                string S = G_streamReader.ReadLine();
                // Reading stops at the end of the stream or at the first empty line, so entries
                // after a blank line are not returned.
                while (!String.IsNullOrEmpty(S))
                {
                    string[] ArrData = S.Split(new char[] { '/' });
                    S = ArrData[ArrData.Length - 1];
                    Files.Add(S);
                    S = G_streamReader.ReadLine();
                }

                G_streamReader.Close();
                return Files;
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Paths with fewer than three slashes are ignored silently. Unlike BuildFolder, a failed
        /// RMD throws to the caller.
        /// </summary>
        public static void DeleteFolder(string _lc, string _us, string _ps)
        {
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            if (GetDirIndex(_lc, '/') < 3) return;
            FtpWebRequest G_request = (FtpWebRequest)WebRequest.Create(_lc);
            G_request.Method = "RMD";
            G_request.Credentials = new NetworkCredential(_us, _ps);
            WebResponse G_response = G_request.GetResponse();
            G_response.Close();                    
        }

        /// <summary>
        /// No slash-count guard is applied here. A failed DELE surfaces as an exception from
        /// GetResponse.
        /// </summary>
        public static void DeleteFile(string _lc, string _us, string _ps)
        {
            _lc = _lc.Replace("$DATABASEPATH$", "/");
            FtpWebRequest G_request = (FtpWebRequest)WebRequest.Create(_lc);
            G_request.Method = "DELE";
            G_request.Credentials = new NetworkCredential(_us, _ps);
            WebResponse G_response = G_request.GetResponse();
            G_response.Close();
        }

        /// <summary>
        /// Counts how many times E occurs in c; the callers use this count as a rough path depth.
        /// </summary>
        static int GetDirIndex(string c, char E)
        {
            int j = 0;
            foreach (char e in c.ToCharArray(0, c.Length))
                if (e == E) j++;
            return j;
        }

        public static string GetFileName(string lc, bool ftpsrc)
        {
            lc = lc.Replace("$DATABASEPATH$", "/");
            // order: /DirPath/FileName.pdf = LocalPath
            // order: ftp://remotepath/FileName.pdf = LocalPath
            if (ftpsrc && (GetDirIndex(lc, '/') < 3)) return "";
            if (GetDirIndex(lc, '/') < 2) return "";
            int X = 0;
            while ((X < lc.Length) && (lc.IndexOf("/", X + 1) > 0)) X = lc.IndexOf("/", X + 1);
            // X is always less than lc.Length here, so this check always passes. A trailing slash
            // puts X at Length - 1, and Substring(Length) returns "".
            if (X < lc.Length) return lc.Substring(X + 1);
            return "";
        }
    }
}
